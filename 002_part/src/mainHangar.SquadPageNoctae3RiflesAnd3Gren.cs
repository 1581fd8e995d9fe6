/*
 * Draws the Noctae squad page of the hangar with Unity's immediate-mode GUI, so it must run inside
 * an OnGUI pass where GUI drawing and Event.current are valid. Each call first draws equipment,
 * weapon panels and the squad header. It then draws stat labels and segmented bars for the tsquad
 * component on mySquadPrefabs[activeSquad_id]. While that squad has upgradePoints, six add buttons
 * respond to hover and left click by spending one point and raising one stat directly on the
 * component. Each click also raises that stat's undo_* counter and sets undo_button, after
 * SaveOriginalXP has run. Most text is drawn only when LANG is 0, and time_to_Flash and showPoints
 * are class state that survive between calls.
 */
using UnityEngine;


public partial class mainHangar : MonoBehaviour
{
	// noctae hangar show information
  	public virtual  void Noctae_3Rifles_3Gren ()
	{
		// Drawn first because immediate-mode GUI paints in call order, so everything below lands
		// on top of whatever ShowEquipment_Noctae draws.
		ShowEquipment_Noctae ();	

		//Rifle 1
		GUI.DrawTexture ( new Rect ( Screen.width - 152 , 187 , 152 , 100 ) , weaponConfig , ScaleMode.StretchToFill , true );
		// The -24 and +24 cancel, so the icon sits at Screen.width - 111. On a 1280-wide screen
		// that is x 1169, and its 77 px width ends at 1246, inside the 152 px panel that spans
		// 1128 to 1280.
		GUI.DrawTexture ( new Rect ( Screen.width - 111 - 24 + 24 , 208 , 77 , 22 ) , mp20_icon , ScaleMode.StretchToFill , true );

		//Rifle 2
		GUI.DrawTexture ( new Rect ( Screen.width - 152 , 313 , 152 , 100 ) , weaponConfig , ScaleMode.StretchToFill , true );
		// X is a class field that moves both the launcher icon and the launcher's "3x" count label
		// further down, so the two shift together.
		GUI.DrawTexture ( new Rect ( Screen.width - 111 - 4 + X , 336 , 54 , 25 ) , glauncher_icon , ScaleMode.StretchToFill , true );

		// rifles info
		setTitleColor ();
		// The "Autorifle" title is drawn for every LANG value, while the launcher title next to it
		// and the damage lines are drawn only when LANG is 0.
		GUI.Label ( new Rect ( Screen.width - 138 - 2 , 240 , 208 , 164 ) , "Autorifle");
		if ( LANG == 0 )	GUI.Label ( new Rect ( Screen.width - 138 - 2 , 365 , 208 , 164 ) , "Grenade Launcher");

		setWhite ();
		// The damage figures are fixed text and are not read from the squad component.
		if ( LANG == 0 )	GUI.Label ( new Rect ( Screen.width - 138 - 2 , 255 , 208 , 164 ) , "Damage : 12/26" );
		if ( LANG == 0 )	GUI.Label ( new Rect ( Screen.width - 138 - 2 , 380 , 208 , 164 ) , "Damage : 20/70" );			

		setTitleColor ();
		// Both weapon counts are the literal "3x" and are drawn regardless of LANG.
		GUI.Label ( new Rect ( Screen.width - 138 , 211 , 208 , 164 ) , "3x");
		GUI.Label ( new Rect ( Screen.width - 138 + X , 337 , 208 , 164 ) , "3x");

		GUI.skin.font = aFont16;
		// The cast is applied to GetComponent's result. If the prefab has no tsquad,
		// squad_1_script is null and the Name read below throws. activeSquad_id must also be a
		// valid index into mySquadPrefabs.
		tsquad squad_1_script = (tsquad)mySquadPrefabs [ activeSquad_id ].GetComponent ( typeof ( tsquad ) );
		string name = squad_1_script.Name;		

		setWhite ();
		// Both indices are zero-based and are shown one-based. For example, activeSquad_id 0 and
		// numSquads_id 2 print "Infantry Squads: 1/3", so numSquads_id behaves as the last index
		// rather than a count.
		int id_1 = activeSquad_id + 1;
		int id_2 = numSquads_id + 1;
		if ( LANG == 0 )	GUI.Label ( new Rect ( 17 , 234 , 408 , 164 ) , "Infantry Squads: " + id_1 + "/" + id_2 );

		setTitleColor ();
		// These header lines still use aFont16, which was set above. The switch back to aFont12
		// comes after them.
		if ( LANG == 0 )	GUI.Label ( new Rect ( 15 , 259 , 208 , 164 ) , "CAPTAIN " + name );
		if ( LANG == 0 )	GUI.Label ( new Rect ( 15 , 289 , 208 , 164 ) , "NOCTAE SQUAD");

		// From here on the page uses the 12 px font. Noctae_Info and all the stat rows draw with
		// it.
		GUI.skin.font = aFont12;

		Noctae_Info ();

		setTitleColor ();	
		// The label rows sit to the right of the bars. Their y positions line up with the bar rows
		// at 324, 363, 402, 443, 483 and 523 and with the add buttons on the left.
		if ( LANG == 0 )	GUI.Label ( new Rect ( 174 , 321 , 208 , 164 ) , "Health");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 174 , 359 , 208 , 164 ) , "Armor");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 174 , 398 , 208 , 164 ) , "Accuracy");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 142 , 436 , 118 , 164 ) , "Short Range");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 163 , 450 , 118 , 164 ) , "Bonus");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 142 , 477 , 118 , 164 ) , "Long Range");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 163 , 491 , 118 , 164 ) , "Bonus");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 140 , 521 , 118 , 164 ) , "Cover Bonus");
		// The value for this row is drawn at x 107. Its denominator is chosen by bracket: an
		// Experience of 2500 falls in [2000, 4000) and shows "2500/4000", 8000 shows "8000/12000",
		// and 12000 or more shows the bare number.
		if ( LANG == 0 )	GUI.Label ( new Rect ( 18 , 563 , 208 , 164 ) , "Experience : ");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 18 , 591 , 208 , 164 ) , "Total Kills : ");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 18 , 619 , 208 , 164 ) , "Number Missions : ");
		if ( LANG == 0 )	GUI.Label ( new Rect ( 18 , 647 , 208 , 164 ) , "Command Points : ");

		// Switching to white is also gated on LANG, so for other LANG values the kill, mission and
		// price numbers below keep the title colour set earlier.
		if ( LANG == 0 )	setWhite ();			
		// The printed maximums 230, 230, 80, 10, 10 and 100 match the caps that the add buttons
		// check before allowing another upgrade.
		if ( LANG == 0 )	GUI.Label ( new Rect ( 80 , 373 , 208 , 164 ) , squad_1_script.Armor.ToString() + "/230"  );
		if ( LANG == 0 )	GUI.Label ( new Rect ( 80 , 333 , 208 , 164 ) , squad_1_script.Health.ToString() + "/230"  );
		if ( LANG == 0 )	GUI.Label ( new Rect ( 87 , 412 , 208 , 164 ) , squad_1_script.Accuracy.ToString() + "/80"  );
		if ( LANG == 0 )	GUI.Label ( new Rect ( 68 , 453 , 208 , 164 ) , squad_1_script.ShortRange.ToString() + "/10"  );
		if ( LANG == 0 )	GUI.Label ( new Rect ( 68 , 494 , 208 , 164 ) , squad_1_script.LongRange.ToString() + "/10"  );
		if ( LANG == 0 )	GUI.Label ( new Rect ( 63 , 535 , 208 , 164 ) , squad_1_script.Cover.ToString() + "/100"  );

		// experience		
		if ( squad_1_script.Experience <1000 )	GUI.Label ( new Rect ( 107 , 563 , 208 , 164 ) , squad_1_script.Experience.ToString() + "/1000"  );		
		else if ( squad_1_script.Experience >= 1000 && squad_1_script.Experience <2000 )	GUI.Label ( new Rect ( 107 , 563 , 208 , 164 ) , squad_1_script.Experience.ToString() + "/2000"  );		
		else if ( squad_1_script.Experience >= 2000 && squad_1_script.Experience <4000 )	GUI.Label ( new Rect ( 107 , 563 , 208 , 164 ) , squad_1_script.Experience.ToString() + "/4000"  );				
		else if ( squad_1_script.Experience >= 4000 && squad_1_script.Experience <8000 )	GUI.Label ( new Rect ( 107 , 563 , 208 , 164 ) , squad_1_script.Experience.ToString() + "/8000"  );		
		else if ( squad_1_script.Experience >= 8000 && squad_1_script.Experience <12000 )	GUI.Label ( new Rect ( 107 , 563 , 208 , 164 ) , squad_1_script.Experience.ToString() + "/12000"  );				
		else	GUI.Label ( new Rect ( 107 , 563 , 208 , 164 ) , squad_1_script.Experience.ToString()  );		
		
		// Kills, missions and usePrice are drawn for every LANG value, even though their captions
		// above are drawn only when LANG is 0.
		GUI.Label ( new Rect ( 97 , 591 , 208 , 164 ) , squad_1_script.TotalKills.ToString()  );		
		GUI.Label ( new Rect ( 141 , 619 , 208 , 164 ) , squad_1_script.NumberMissions.ToString()  );									
		// usePrice is the number placed next to the "Command Points" caption.
		GUI.Label ( new Rect ( 151 , 647 , 208 , 164 ) , squad_1_script.usePrice.ToString()  );									

		//Health
		GUI.DrawTexture ( new Rect ( 51 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		// Each bar segment is 6 px wide and placed 7 px apart, starting at x 51. The first nine
		// health segments are always green. Then eight more light up in 10-point steps from 160 to
		// 230. For example, Health 185 passes the 160, 170 and 180 checks, giving 12 green and 5
		// gray segments.
		GUI.DrawTexture ( new Rect ( 58 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 65 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 72 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 79 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 86 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 93 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 100 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 107 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		// Each conditional segment is drawn either green or gray, so the bar always has 17
		// segments whatever the value.
		if ( squad_1_script.Health >= 160 )	GUI.DrawTexture ( new Rect ( 114 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 114 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );
		if ( squad_1_script.Health >= 170 )	GUI.DrawTexture ( new Rect ( 121 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 121 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		if ( squad_1_script.Health >= 180 )	GUI.DrawTexture ( new Rect ( 128 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 128 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Health >= 190 )	GUI.DrawTexture ( new Rect ( 135 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 135 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Health >= 200 )	GUI.DrawTexture ( new Rect ( 142 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 142 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Health >= 210 )	GUI.DrawTexture ( new Rect ( 149 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 149 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Health >= 220 )	GUI.DrawTexture ( new Rect ( 156 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 156 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Health >= 230 )	GUI.DrawTexture ( new Rect ( 163 , 324 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 163 , 324 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		// armor
		GUI.DrawTexture ( new Rect ( 51 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		// Armor uses the same 17-segment scheme as health on row y 363: nine fixed green segments
		// plus one per 10 points from 160 to 230.
		GUI.DrawTexture ( new Rect ( 58 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 65 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 72 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 79 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 86 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 93 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 100 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 107 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		if ( squad_1_script.Armor >= 160 )	GUI.DrawTexture ( new Rect ( 114 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 114 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );
		if ( squad_1_script.Armor >= 170 )	GUI.DrawTexture ( new Rect ( 121 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 121 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		if ( squad_1_script.Armor >= 180 )	GUI.DrawTexture ( new Rect ( 128 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 128 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Armor >= 190 )	GUI.DrawTexture ( new Rect ( 135 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 135 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Armor >= 200 )	GUI.DrawTexture ( new Rect ( 142 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 142 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Armor >= 210 )	GUI.DrawTexture ( new Rect ( 149 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 149 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Armor >= 220 )	GUI.DrawTexture ( new Rect ( 156 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 156 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Armor >= 230 )	GUI.DrawTexture ( new Rect ( 163 , 363 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 163 , 363 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );			

		// accuracy
		GUI.DrawTexture ( new Rect ( 51 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		// Accuracy has ten fixed green segments, then seven conditional ones. The first is
		// strictly above 50, and the rest are at or above 55, 60, 65, 70, 75 and 80. For example,
		// Accuracy 62 passes the first three checks and shows 13 green segments.
		GUI.DrawTexture ( new Rect ( 58 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 65 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 72 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 79 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 86 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 93 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 100 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 107 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture ( new Rect ( 114 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		// At exactly 50 this segment stays gray, because the test is > rather than >=.
		if ( squad_1_script.Accuracy > 50 )	GUI.DrawTexture ( new Rect ( 121 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 121 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );
		if ( squad_1_script.Accuracy >= 55 ) 	GUI.DrawTexture ( new Rect ( 128 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 128 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		if ( squad_1_script.Accuracy >= 60 ) 	GUI.DrawTexture ( new Rect ( 135 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 135 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Accuracy >= 65 ) 	GUI.DrawTexture ( new Rect ( 142 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 142 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Accuracy >= 70 ) 	GUI.DrawTexture ( new Rect ( 149 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 149 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				
		if ( squad_1_script.Accuracy >= 75 ) 	GUI.DrawTexture ( new Rect ( 156 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 156 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Accuracy >= 80 ) 	GUI.DrawTexture ( new Rect ( 163 , 402 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 163 , 402 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		// short range
		if ( squad_1_script.ShortRange >= 1 )	GUI.DrawTexture ( new Rect ( 51 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 51 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		// Short range has no fixed segments: each of the ten lights at one point. ShortRange 3
		// gives 3 green and 7 gray, and 0 leaves the whole bar gray.
		if ( squad_1_script.ShortRange >= 2 )	GUI.DrawTexture ( new Rect ( 58 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 58 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 3 )	GUI.DrawTexture ( new Rect ( 65 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 65 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 4 )	GUI.DrawTexture ( new Rect ( 72 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 72 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 5 )	GUI.DrawTexture ( new Rect ( 79 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 79 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 6 )	GUI.DrawTexture ( new Rect ( 86 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 86 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 7 )	GUI.DrawTexture ( new Rect ( 93 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 93 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 8 )	GUI.DrawTexture ( new Rect ( 100 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 100 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 9 )	GUI.DrawTexture ( new Rect ( 107 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 107 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.ShortRange >= 10 )	GUI.DrawTexture ( new Rect ( 114 , 443 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 114 , 443 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		// long range
		if ( squad_1_script.LongRange >= 1 )	GUI.DrawTexture ( new Rect ( 51 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 51 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		// Long range repeats the short-range scheme on row y 483, with one segment per point up to
		// 10.
		if ( squad_1_script.LongRange >= 2 )	GUI.DrawTexture ( new Rect ( 58 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 58 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 3 )	GUI.DrawTexture ( new Rect ( 65 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 65 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 4 )	GUI.DrawTexture ( new Rect ( 72 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 72 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 5 )	GUI.DrawTexture ( new Rect ( 79 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 79 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 6 )	GUI.DrawTexture ( new Rect ( 86 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 86 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 7 )	GUI.DrawTexture ( new Rect ( 93 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 93 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 8 )	GUI.DrawTexture ( new Rect ( 100 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 100 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 9 )	GUI.DrawTexture ( new Rect ( 107 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 107 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.LongRange >= 10 )	GUI.DrawTexture ( new Rect ( 114 , 483 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 114 , 483 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		

		// cover
		if ( squad_1_script.Cover >= 10 )	GUI.DrawTexture ( new Rect ( 51 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 51 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		// Each cover segment stands for 10 points, so Cover 45 lights four segments and 100 lights
		// all ten.
		if ( squad_1_script.Cover >= 20 )	GUI.DrawTexture ( new Rect ( 58 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 58 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 30 )	GUI.DrawTexture ( new Rect ( 65 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 65 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 40 )	GUI.DrawTexture ( new Rect ( 72 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 72 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 50 )	GUI.DrawTexture ( new Rect ( 79 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 79 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 60 )	GUI.DrawTexture ( new Rect ( 86 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 86 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 70 )	GUI.DrawTexture ( new Rect ( 93 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 93 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 80 )	GUI.DrawTexture ( new Rect ( 100 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 100 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 90 )	GUI.DrawTexture ( new Rect ( 107 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 107 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );		
		if ( squad_1_script.Cover >= 100 )	GUI.DrawTexture ( new Rect ( 114 , 523 , 6 , 14 ) , greenBar , ScaleMode.StretchToFill , true );
		else	GUI.DrawTexture ( new Rect ( 114 , 523 , 6 , 14 ) , grayBar , ScaleMode.StretchToFill , true );				

		// verifica se temos upgrade points
		if ( squad_1_script.upgradePoints > 0 )
		{
			// verfica marks whether the mouse is over the current button and picks the highlighted
			// art. It is reset before each button so one hover cannot light another. poszito holds
			// the mouse y in GUI coordinates.
			int verfica = 0;
			float poszito;

			// A button is live only while its stat is below the cap. At the cap it is drawn with
			// the grayscale hangar_add_BW art and has no hover, tooltip or click.
			if ( squad_1_script.Health < 230 )
			{

				// verifica se mouse esta sobre as letras
				if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
				{
					// Input.mousePosition measures y from the bottom of the screen, while GUI
					// rects measure from the top, so it is flipped here. On a 768-high screen, a
					// mouse y of 434 becomes 334, which falls in the health band. The x test
					// above, 12 to 48, matches the 36 px wide button at x 12.
					poszito = Screen.height - Input.mousePosition.y;

					// The 319-349 band roughly covers the button rect from y 310 to 352. The six
					// bands (319, 358, 397, 436, 475, 514, each 30 px tall) do not overlap, so one
					// click can hit at most one button.
					if ( poszito >= 319 && poszito <= 349 )
					{
						verfica = 1;

						// The tooltip is drawn only while hovering, and it is placed above the
						// stat area so it does not cover the button being pointed at.
						GUI.DrawTexture ( new Rect ( 56 , 150 , 269 , 80 ) , toolTip_Window );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 160 , 538 , 164 ) , "FITNESS PROGRAM ");
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 192 , 538 , 164 ) , "Increase the squad member's health." );

						// se clicou
						if ( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
						{
							// Called before the point is spent and the stat changed, on every
							// accepted click, so it runs while the squad still holds its pre-click
							// values.
							SaveOriginalXP ();

							// The outer upgradePoints > 0 test guards this subtraction. Because
							// the bands are disjoint, a single MouseDown removes at most one
							// point.
							squad_1_script.upgradePoints -= 1;
							squad_1_script.Health += 10;
							// The undo counters count clicks, not stat amounts. One health click
							// adds 10 Health but only 1 to undo_health.
							undo_health += 1;
							undo_button = 1;
						}								
					}

				}

				// With no hover the normal art is drawn, and while hovering the _over art is
				// drawn. This happens in every pass, not just on click.
				if ( verfica == 0 )	GUI.DrawTexture ( new Rect ( 12 , 310 , 36 , 42 ) , hangar_add , ScaleMode.StretchToFill , true );
				else	GUI.DrawTexture ( new Rect ( 12 , 310 , 36 , 42 ) , hangar_add_over , ScaleMode.StretchToFill , true );				
			}
			else	GUI.DrawTexture ( new Rect ( 12 , 310 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );				
		
			if ( squad_1_script.Armor < 230 )
			{
			// Reset here so the health button's hover state does not carry over to the armor
			// button.
			verfica = 0;

			// verifica se mouse esta sobre as letras
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
			{
				poszito = Screen.height - Input.mousePosition.y;

				// The armor band 358-388 corresponds to the button drawn at y 349 with a height of
				// 42.
				if ( poszito >= 358 && poszito <= 388 )
				{
					verfica = 1;

					GUI.DrawTexture ( new Rect ( 56 , 190 , 269 , 80 ) , toolTip_Window );
					if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 200 , 538 , 164 ) , "UPGRADED PERSONAL ARMOR ");
					if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 232 , 538 , 164 ) , "Increase the squad member's armor." );

					// se clicou
					if ( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
					{
						SaveOriginalXP ();

						squad_1_script.upgradePoints -= 1;
						// Armor rises by 10 per point, the same as health, and both are capped at
						// 230.
						squad_1_script.Armor += 10;
						undo_armor += 1;
						undo_button = 1;
					}								
				}
			}

			if ( verfica == 0 )	GUI.DrawTexture ( new Rect ( 12 , 349 , 36 , 42 ) , hangar_add , ScaleMode.StretchToFill , true );
			else	GUI.DrawTexture ( new Rect ( 12 , 349 , 36 , 42 ) , hangar_add_over , ScaleMode.StretchToFill , true );				
			}
			else	GUI.DrawTexture ( new Rect ( 12 , 349 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
		
			// Accuracy is capped at 80, and each point adds 5.
			if ( squad_1_script.Accuracy < 80 )
			{
		        	verfica = 0;
		
					// verifica se mouse esta sobre as letras
					if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
					{
						poszito = Screen.height - Input.mousePosition.y;
		
						if ( poszito >= 397 && poszito <= 427 )
						{
							verfica = 1;
		
							// This tooltip is 297 px wide, wider than the others, to fit the
							// longer accuracy description.
							GUI.DrawTexture ( new Rect ( 56 , 230 , 297 , 80 ) , toolTip_Window );
							if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 240 , 538 , 164 ) , "FIRING RANGE TRAINING ");
							if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 272 , 538 , 164 ) , "Increases the squad members' accuracy." );
		
							// se clicou
							if ( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
							{
								SaveOriginalXP ();
		
								squad_1_script.upgradePoints -= 1;
								squad_1_script.Accuracy += 5;
								undo_accuracy += 1;
								undo_button = 1;
							}								
						}
					}

			if ( verfica == 0 )	GUI.DrawTexture ( new Rect ( 12 , 388 , 36 , 42 ) , hangar_add , ScaleMode.StretchToFill , true );
			else	GUI.DrawTexture ( new Rect ( 12 , 388 , 36 , 42 ) , hangar_add_over , ScaleMode.StretchToFill , true );				
			}			
			else	GUI.DrawTexture ( new Rect ( 12 , 388 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );				
			
			// Short range is capped at 10, and each point adds 1, which matches one bar segment
			// per point.
			if ( squad_1_script.ShortRange < 10 )
			{
	        	verfica = 0;

				// verifica se mouse esta sobre as letras
				if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
				{
					poszito = Screen.height - Input.mousePosition.y;

					if ( poszito >= 436 && poszito <= 466 )
					{
						verfica = 1;

						// The tooltip is 100 px tall because this description runs to four label
						// lines spaced 12 px apart.
						GUI.DrawTexture ( new Rect ( 56 , 270 , 269 , 100 ) , toolTip_Window );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 280 , 538 , 164 ) , "CLOSE COMBAT TRAINING ");
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 312 , 538 , 164 ) , "Increases the squad's proficiency " );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 324 , 538 , 164 ) , "with short range weapons, dealing " );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 336 , 538 , 164 ) , "extra damage.");

						// se clicou
						if ( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
						{
							SaveOriginalXP ();
	
							squad_1_script.upgradePoints -= 1;						
							squad_1_script.ShortRange += 1;															
							undo_short_range_bonus += 1;
							undo_button = 1;
						}								
					}
				}

				if ( verfica == 0 )	GUI.DrawTexture ( new Rect ( 12 , 428 , 36 , 42 ) , hangar_add , ScaleMode.StretchToFill , true );
				else	GUI.DrawTexture ( new Rect ( 12 , 428 , 36 , 42 ) , hangar_add_over , ScaleMode.StretchToFill , true );				
			}			
			else	GUI.DrawTexture ( new Rect ( 12 , 428 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );				
			
			// Long range follows the short-range rules: capped at 10, one point per click, band
			// 475-505.
			if (squad_1_script.LongRange < 10)
	{
	        	verfica = 0;

				// verifica se mouse esta sobre as letras
				if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
				{
					poszito = Screen.height - Input.mousePosition.y;

					if ( poszito >= 475 && poszito <= 505 )
					{
						verfica = 1;

						GUI.DrawTexture ( new Rect ( 56 , 310 , 269 , 100 ) , toolTip_Window );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 320 , 538 , 164 ) , "SHARPSHOOTER TRAINING ");
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 352 , 538 , 164 ) , "Increases the squad's proficiency " );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 364 , 538 , 164 ) , "with long range weapons, dealing " );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 376 , 538 , 164 ) , "extra damage.");

						// se clicou
						if ( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
						{
							SaveOriginalXP ();
	
							squad_1_script.upgradePoints -= 1;						
							squad_1_script.LongRange += 1;	
							undo_long_range_bonus += 1;
							undo_button = 1;
						}								
					}
				}

				if ( verfica == 0 )	GUI.DrawTexture ( new Rect ( 12 , 469 , 36 , 42 ) , hangar_add , ScaleMode.StretchToFill , true );
				else	GUI.DrawTexture ( new Rect ( 12 , 469 , 36 , 42 ) , hangar_add_over , ScaleMode.StretchToFill , true );				
			}			
			else	GUI.DrawTexture ( new Rect ( 12 , 469 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );				
			
			// Cover is capped at 100, and each point adds 10, which lights one more cover segment.
			if ( squad_1_script.Cover < 100 )
			{
	        	verfica = 0;

				// verifica se mouse esta sobre as letras
				if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
				{
					poszito = Screen.height - Input.mousePosition.y;

					if ( poszito >= 514 && poszito <= 544 )
					{
						verfica = 1;

						// This tooltip is 250 by 87 to fit the three-line cover text.
						GUI.DrawTexture ( new Rect ( 56 , 350 , 250 , 87 ) , toolTip_Window );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 360 , 538 , 164 ) , "COVER TACTICS");
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 392 , 538 , 164 ) , "Increases the squad's protection " );
						if ( LANG == 0 )	GUI.Label ( new Rect ( 73 , 404 , 538 , 164 ) , "when in cover.");

						// se clicou
						if ( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
						{
							SaveOriginalXP ();
	
							squad_1_script.upgradePoints -= 1;						
							squad_1_script.Cover += 10;
							undo_cover_bonus += 1;
							undo_button = 1;
						}								
					}
				}

				if ( verfica == 0 )	GUI.DrawTexture ( new Rect ( 12 , 509 , 36 , 42 ) , hangar_add , ScaleMode.StretchToFill , true );
				else	GUI.DrawTexture ( new Rect ( 12 , 509 , 36 , 42 ) , hangar_add_over , ScaleMode.StretchToFill , true );				
			}			
			else	GUI.DrawTexture ( new Rect ( 12 , 509 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );				

			// Every call adds a tenth of the frame time, so the toggle flips after roughly one
			// second of summed deltaTime across calls. For example, at 60 calls per second with a
			// deltaTime of 1/60, each call adds about 0.00167 and the flip comes after about 60
			// calls.
			time_to_Flash += 0.1f * Time.deltaTime;
			if ( time_to_Flash >= 0.1f )
			{
				time_to_Flash = 0;

				// showPoints alternates between 0 and 1, which makes the "Available Points" line
				// below blink. It only advances while the squad has points to spend.
				if ( showPoints == 0 )	showPoints = 1;
				else	showPoints = 0;
			}

			// The font is raised to 16 for the points line only and set back to 12 so that later
			// drawing is unaffected.
			GUI.skin.font = aFont16;
			if ( showPoints == 1 && LANG == 0 )	GUI.Label ( new Rect ( 22 , 696 , 538 , 164 ) , "Available Points : " + squad_1_script.upgradePoints.ToString() );
			GUI.skin.font = aFont12;

		}		
		else
		{
			// With no points left, all six buttons are drawn grayscale at the same rects used
			// above. There is no hover, tooltip or click, and time_to_Flash stops advancing.
			GUI.DrawTexture ( new Rect ( 12 , 310 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture ( new Rect ( 12 , 349 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture ( new Rect ( 12 , 388 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture ( new Rect ( 12 , 428 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture ( new Rect ( 12 , 469 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture ( new Rect ( 12 , 509 , 36 , 42 ) , hangar_add_BW , ScaleMode.StretchToFill , true );
		}
	}
}
