/*
 * Draws one hangar page with Unity's immediate-mode GUI: two weapon cards on the right, the active
 * squad's header and statistics on the left, segmented bars for each statistic, and upgrade
 * buttons. Every pass rebuilds the page from the tsquad component on the active entry of
 * mySquadPrefabs. A purchase changes that component directly, so the bars and numbers show it on
 * the next pass. GUI.skin.font is shared state, so each block sets the font it needs and restores
 * the 12-point font afterwards.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Nothing drawn here persists between GUI events, so the whole page is rebuilt on every call.
	/// The same call also reads Event.current to apply purchases, so it only works while Unity is
	/// processing a GUI event.
	/// </summary>
	public virtual void  Leonis_3Mini_3HeavyRifle ()
	{ 
		ShowEquipment_Leonis();
		
		// The weapon cards are placed relative to Screen.width, so they stay against the right
		// edge at any resolution. Each background is drawn before its icon so the icon lies on top
		// of it.
		GUI.DrawTexture( new Rect( Screen.width - 152, 187,152,100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( Screen.width -111-24 + 20, 209,65,22  ), Hassault_icon, ScaleMode.StretchToFill, true);
	
		GUI.DrawTexture( new Rect( Screen.width - 152, 313,152,100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( Screen.width -111-2   , 336,90,25  ), minigun_icon, ScaleMode.StretchToFill, true);
		
		setTitleColor();
		// Weapon names and damage lines are drawn only when LANG is 0. With any other value the
		// cards show just their icons and the "3x" counts, because those count labels have no
		// language check.
		if(LANG == 0)
		GUI.Label(new Rect( Screen.width - 138 -2,240, 208,164  ), "Storm Rifle");	
		if(LANG == 0)
		GUI.Label(new Rect( Screen.width - 138 -2,365, 208,164  ), "Chaingun"	  );  

		
		setWhite();
		if(LANG == 0)
		GUI.Label(new Rect(Screen.width - 138 -2,255, 208, 164 ), "Damage : 42/34");
		if(LANG == 0)
		GUI.Label(new Rect(Screen.width - 138 -2,380, 208, 164 ), "Damage : 26/45");


		
		setTitleColor();
		GUI.Label(new Rect( Screen.width - 138,211, 208,164  ), "3x");
		GUI.Label(new Rect( Screen.width - 138 + X,337, 208,164  ), "3x");

		GUI.skin.font = aFont16;
		// Precondition: activeSquad_id must be a valid index into mySquadPrefabs, and that prefab
		// must carry a tsquad component. Otherwise the cast yields null and reading Name on the
		// next line throws.
		tsquad squadInfo = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
		string newName =  squadInfo.Name; 
		setWhite();
		// Both indices are shown plus one. For example, activeSquad_id 0 and numSquads_id 2
		// display "Infantry Squads: 1/3".
		int ID = activeSquad_id + 1; int ID2 = numSquads_id + 1;
		if(LANG == 0)
		GUI.Label(new Rect( 17,234, 408,164  ), "Infantry Squads: " + ID + "/" + ID2);
		setTitleColor();
		if(LANG == 0)
		GUI.Label( new Rect(15,259, 208,164), "CAPTAIN " + newName );
		if(LANG == 0)
		GUI.Label(new Rect( 15,289, 208,164  ), "LEONIS SQUAD");

		// This restores the smaller font after the 16-point header, so the stat labels and values
		// below use it.
		GUI.skin.font = aFont12;														 					

		
		Leonis_Info();

		setTitleColor();		
		// This block holds both the stat captions and the numeric values for health, armor,
		// accuracy, short range, long range and cover. For any LANG other than 0 those values
		// disappear as well. The experience, kills, missions and price values further down are
		// drawn regardless of LANG.
		if(LANG == 0)
		{
		GUI.Label(new Rect(174, 321, 208,164), "Health");	
		GUI.Label(new Rect(174, 359, 208,164), "Armor");	
		GUI.Label(new Rect(174, 398, 208,164), "Accuracy");	
			
		GUI.Label(new Rect(142, 436, 118,164), "Short Range");
		GUI.Label(new Rect(163, 450, 118,164), "Bonus");

		GUI.Label(new Rect(142, 477, 118,164), "Long Range");
		GUI.Label(new Rect(163, 491, 118,164), "Bonus");

		GUI.Label(new Rect(140, 521, 118,164), "Cover Bonus");

		GUI.Label(new Rect( 18, 563, 208,164  ), "Experience : " );			
		GUI.Label(new Rect( 18, 591, 208,164  ), "Total Kills : " );
		GUI.Label(new Rect( 18, 619, 208,164  ), "Number Missions : " );			
		GUI.Label(new Rect( 18, 647, 208,164  ), "Command Points : " );
		setWhite();		
			
		GUI.Label(new Rect( 100, 373, 208,164  ), squadInfo.Armor.ToString() );	
		GUI.Label(new Rect( 100, 333, 208,164  ), squadInfo.Health.ToString() );	
		GUI.Label(new Rect( 87, 412, 208,164  ), squadInfo.Accuracy.ToString() + "/80" );	
		GUI.Label(new Rect( 68, 453, 208,164  ), squadInfo.ShortRange.ToString() + "/10" );	
		GUI.Label(new Rect( 68, 494, 208,164  ), squadInfo.LongRange.ToString() + "/10" );
		GUI.Label(new Rect( 63, 535, 208,164  ), squadInfo.Cover.ToString() + "/100" );
		}		
		
		// Experience is shown against the next tier cap: below 1000, 2000, 4000, 8000, then 12000.
		// For example, 1500 shows "1500/2000" and 9000 shows "9000/12000". At 12000 or more only
		// the bare number is shown.
		if(squadInfo.Experience < 1000)
		GUI.Label(new Rect( 107, 563, 208,164  ), squadInfo.Experience.ToString() + "/1000" );		
		else if(squadInfo.Experience >= 1000 && squadInfo.Experience < 2000)
		GUI.Label(new Rect( 107, 563, 208,164  ), squadInfo.Experience.ToString() + "/2000" );		
		else if(squadInfo.Experience >= 2000 && squadInfo.Experience < 4000)
		GUI.Label(new Rect( 107, 563, 208,164  ), squadInfo.Experience.ToString() + "/4000" );	
		else if(squadInfo.Experience >= 4000 && squadInfo.Experience < 8000)
		GUI.Label(new Rect( 107, 563, 208,164  ), squadInfo.Experience.ToString() + "/8000" );	
		else if(squadInfo.Experience >= 8000 && squadInfo.Experience < 12000)
		GUI.Label(new Rect( 107, 563, 208,164  ), squadInfo.Experience.ToString() + "/12000" );	
		else 
		GUI.Label(new Rect( 107, 563, 208,164  ), squadInfo.Experience.ToString() );	
		
		GUI.Label(new Rect( 97, 591, 208,164  ), squadInfo.TotalKills.ToString() );		
		GUI.Label(new Rect( 141, 619, 208,164  ), squadInfo.NumberMissions.ToString()	  );	
		GUI.Label(new Rect( 151, 647, 208,164  ), squadInfo.usePrice.ToString()	  );

		

		// These are the six base buttons, 36x30 and 39 pixels apart vertically. The hover zones
		// checked below match the last four rows exactly: 397–427, 436–466, 475–505 and 514–544.
		// The taller 36x42 textures drawn later cover these.
		GUI.DrawTexture( new Rect( 12,319,36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 12,358,36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 12,397,36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 12,436,36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 12,475,36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 12,514,36,30), hangar_add, ScaleMode.StretchToFill, true);
		



		
		// The health bar always shows 17 green segments, each 6 pixels wide on a 7-pixel step from
		// x 51 to x 163. The segments do not depend on the squad's Health value.
		GUI.DrawTexture( new Rect( 51,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 58,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 65,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 72,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 79,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 86,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 93,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 100,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 107,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 114,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 121,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 128,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 135,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 142,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 149,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 156,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 163,324,6,14 ), greenBar, ScaleMode.StretchToFill, true);

		// The armor bar is drawn the same way as health: 17 fixed green segments, independent of
		// the Armor value.
		GUI.DrawTexture( new Rect( 51,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 58,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 65,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 72,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 79,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 86,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 93,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 100,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 107,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 114,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 121,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 128,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 135,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 142,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 149,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 156,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 163,363,6,14 ), greenBar, ScaleMode.StretchToFill, true);



		
		// The first ten accuracy segments are always green. Only the last seven depend on
		// Accuracy, which matches the "/80" cap shown in the label.
		GUI.DrawTexture( new Rect( 51,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 58,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 65,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 72,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 79,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 86,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 93,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 100,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 107,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture( new Rect( 114,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);

		// This first threshold uses a strict comparison, so Accuracy 50 leaves it gray and 51
		// lights it. The next six light at 55, 60 and so on up to 80. For example, Accuracy 62
		// passes >50, >=55 and >=60, giving 13 of 17 green segments.
		if(squadInfo.Accuracy > 50)
		GUI.DrawTexture( new Rect( 121,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 121,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Accuracy >= 55)
		GUI.DrawTexture( new Rect( 128,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 128,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Accuracy >= 60)
		GUI.DrawTexture( new Rect( 135,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 135,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Accuracy >= 65)
		GUI.DrawTexture( new Rect( 142,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 142,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Accuracy >= 70)
		GUI.DrawTexture( new Rect( 149,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 149,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Accuracy >= 75)
		GUI.DrawTexture( new Rect( 156,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 156,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Accuracy >= 80)
		GUI.DrawTexture( new Rect( 163,402,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 163,402,6,14 ), grayBar, ScaleMode.StretchToFill, true);

		// Short range uses one segment per point, ten segments in all. A value of 0 leaves every
		// segment gray. A value of 4 lights the first four, from x 51 to x 72.
		if(squadInfo.ShortRange >= 1)
		GUI.DrawTexture( new Rect( 51,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 51,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 2)
		GUI.DrawTexture( new Rect( 58,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 58,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 3)
		GUI.DrawTexture( new Rect( 65,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 65,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 4)
		GUI.DrawTexture( new Rect( 72,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 72,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 5)
		GUI.DrawTexture( new Rect( 79,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 79,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 6)
		GUI.DrawTexture( new Rect( 86,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 86,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 7)
		GUI.DrawTexture( new Rect( 93,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 93,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 8)
		GUI.DrawTexture( new Rect( 100,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 100,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 9)
		GUI.DrawTexture( new Rect( 107,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 107,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.ShortRange >= 10)
		GUI.DrawTexture( new Rect( 114,443,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 114,443,6,14 ), grayBar, ScaleMode.StretchToFill, true);		

		// Long range uses the same layout as short range, one segment per point up to 10, on the
		// row at y 483.
		if(squadInfo.LongRange >= 1)
		GUI.DrawTexture( new Rect( 51,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 51,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 2)
		GUI.DrawTexture( new Rect( 58,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 58,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 3)
		GUI.DrawTexture( new Rect( 65,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 65,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 4)
		GUI.DrawTexture( new Rect( 72,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 72,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 5)
		GUI.DrawTexture( new Rect( 79,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 79,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 6)
		GUI.DrawTexture( new Rect( 86,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 86,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 7)
		GUI.DrawTexture( new Rect( 93,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 93,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 8)
		GUI.DrawTexture( new Rect( 100,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 100,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 9)
		GUI.DrawTexture( new Rect( 107,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 107,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.LongRange >= 10)
		GUI.DrawTexture( new Rect( 114,483,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 114,483,6,14 ), grayBar, ScaleMode.StretchToFill, true);		
		
	
		// Cover uses one segment per 10 points, up to 100. For example, Cover 35 passes 10, 20 and
		// 30, lighting three segments.
		if(squadInfo.Cover >= 10 )
		GUI.DrawTexture( new Rect( 51,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 51,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 20)
		GUI.DrawTexture( new Rect( 58,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 58,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 30)
		GUI.DrawTexture( new Rect( 65,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 65,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 40)
		GUI.DrawTexture( new Rect( 72,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 72,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 50)
		GUI.DrawTexture( new Rect( 79,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 79,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 60)
		GUI.DrawTexture( new Rect( 86,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 86,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 70)
		GUI.DrawTexture( new Rect( 93,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 93,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 80)
		GUI.DrawTexture( new Rect( 100,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 100,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 90)
		GUI.DrawTexture( new Rect( 107,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 107,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);
		
		if(squadInfo.Cover >= 100)
		GUI.DrawTexture( new Rect( 114,523,6,14 ), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture( new Rect( 114,523,6,14 ), grayBar, ScaleMode.StretchToFill, true);




			
		// Upgrade buttons are live only while the squad has points to spend. Each purchase spends
		// exactly one point. The hover zones do not overlap, so one click can buy at most one
		// upgrade.
		if(squadInfo.upgradePoints > 0)
		{
			var aBool = 0;	
			
			// Health and armor have no purchase path here. Their buttons are drawn grayed even
			// when points are available.
			GUI.DrawTexture( new Rect( 12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture( new Rect( 12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
				// The accuracy button is live only below 80; at 80 or more it is drawn grayed.
				// aBool is reset for each button so a hover on one row does not switch another
				// row's texture.
				if(squadInfo.Accuracy < 80)
				{
				aBool = 0;
				// The mouse x range 12–48 matches the left column of buttons, which start at x 12
				// and are 36 wide.
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
							// Input.mousePosition counts y from the bottom of the screen, while
							// GUI rectangles count from the top, so y is flipped before testing.
							// For example, with Screen.height 768 and mouse y 356, a is 412, which
							// falls in the accuracy zone 397–427.
							float a = Screen.height - Input.mousePosition.y;
							if(a >= 397 && a <= 427)
							{
							aBool = 1;
							GUI.DrawTexture( new Rect( 56,230,297,80  ), toolTip_Window );
							if(LANG == 0)
							{
							GUI.Label(new Rect( 73,240,538,164), "FIRING RANGE TRAINING " );
							GUI.Label(new Rect( 73,272,538,164), "Increases the squad members' accuracy.");
							}
							// Unity raises MouseDown once per press, and Layout and Repaint passes
							// never match it. So holding the button does not buy repeatedly.
							// Button 0 is the left mouse button. SaveOriginalXP runs before
							// anything changes.
							if(Event.current.type == EventType.MouseDown)
								if(Event.current.button == 0) 
								{
									SaveOriginalXP(); 
									// The change is written straight into the tsquad component on
									// the prefab, so it persists and shows up in the bars on the
									// next pass. Each purchase also bumps the per-stat undo
									// counter and sets undo_button to 1.
									squadInfo.upgradePoints -= 1;
									squadInfo.Accuracy += 5;
									undo_accuracy += 1;
									undo_button = 1;
								}
							}
					}
				
				// aBool selects the highlighted texture while the cursor is inside the zone and
				// the normal texture otherwise.
				if(aBool == 0)
					GUI.DrawTexture( new Rect( 12,388,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture( new Rect( 12,388,36,42), hangar_add_over, ScaleMode.StretchToFill, true);					

				}
				else
				GUI.DrawTexture( new Rect( 12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
				
				// Short range buys +1 per point and is capped by the check at 10; at 10 the button
				// is grayed. The hover zone is 436–466 after the y flip.
				if(squadInfo.ShortRange < 10)
				{
				aBool = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
							float a = Screen.height - Input.mousePosition.y;
							if(a >= 436 && a <= 466)
							{
							aBool = 1;
							GUI.DrawTexture( new Rect( 56,270,269,100  ), toolTip_Window );
							if(LANG == 0)
							{
							GUI.Label(new Rect( 73,280,538,164), "CLOSE COMBAT TRAINING " );
							GUI.Label(new Rect( 73,312,538,164), "Increases the squad's proficiency ");
							GUI.Label(new Rect( 73,324,538,164), "with short range weapons, dealing ");
							GUI.Label(new Rect( 73,336,538,164), "extra damage.");
							}
							// This is the same single-press left-click purchase as accuracy:
							// SaveOriginalXP first, then one point is spent for one step of short
							// range.
							if(Event.current.type == EventType.MouseDown)
								if(Event.current.button == 0) 
								{
								SaveOriginalXP();
								squadInfo.upgradePoints -= 1;
								squadInfo.ShortRange += 1;
								undo_short_range_bonus += 1;
								undo_button = 1;
								}
							}
					}
				
				if(aBool == 0)
					GUI.DrawTexture( new Rect( 12,428,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture( new Rect( 12,428,36,42), hangar_add_over, ScaleMode.StretchToFill, true);					

				}
				else
				GUI.DrawTexture( new Rect( 12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
						
				// Long range follows the same rule as short range: +1 per point, live only below
				// 10, with a hover zone of 475–505.
				if(squadInfo.LongRange < 10)
				{
				aBool = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
							float a = Screen.height - Input.mousePosition.y;
							if(a >= 475 && a <= 505)
							{
							aBool = 1;
							GUI.DrawTexture( new Rect( 56,310,269,100  ), toolTip_Window );
							if(LANG == 0)
							{
							GUI.Label(new Rect( 73,320,538,164), "SHARPSHOOTER TRAINING " );
							GUI.Label(new Rect( 73,352,538,164), "Increases the squad's proficiency ");
							GUI.Label(new Rect( 73,364,538,164), "with long range weapons, dealing ");
							GUI.Label(new Rect( 73,376,538,164), "extra damage.");
							}
							// This is the single-press left-click purchase for long range,
							// recorded in undo_long_range_bonus.
							if(Event.current.type == EventType.MouseDown)
								if(Event.current.button == 0) 
								{
								SaveOriginalXP();
								squadInfo.upgradePoints -= 1;
								squadInfo.LongRange += 1;
								undo_long_range_bonus += 1;
								undo_button = 1;
								}
							}
					}
				
				if(aBool == 0)
					GUI.DrawTexture( new Rect( 12,469,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture( new Rect( 12,469,36,42), hangar_add_over, ScaleMode.StretchToFill, true);					

				}
				else
				GUI.DrawTexture( new Rect( 12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
				
				// Cover buys +10 per point and is live only below 100, matching its ten 10-point
				// bar segments. The hover zone is 514–544.
				if(squadInfo.Cover < 100)
				{
				aBool = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
							float a = Screen.height - Input.mousePosition.y;
							if(a >= 514 && a <= 544)
							{
							aBool = 1;
							GUI.DrawTexture( new Rect( 56,350,250,87  ), toolTip_Window );
							if(LANG == 0)
							{
							GUI.Label(new Rect( 73,360,538,164), "COVER TACTICS" );
							GUI.Label(new Rect( 73,392,538,164), "Increases the squad's protection ");
							GUI.Label(new Rect( 73,404,538,164), "when in cover.");
							}
							// This is the single-press left-click purchase for cover, recorded in
							// undo_cover_bonus.
							if(Event.current.type == EventType.MouseDown)
								if(Event.current.button == 0) 
								{
								SaveOriginalXP();
								squadInfo.upgradePoints -= 1;
								squadInfo.Cover += 10;
								undo_cover_bonus += 1;
								undo_button = 1;
								}
							}
					}
				
				if(aBool == 0)
					GUI.DrawTexture( new Rect( 12,509,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture( new Rect( 12,509,36,42), hangar_add_over, ScaleMode.StretchToFill, true);					

				}
				else
				GUI.DrawTexture( new Rect( 12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
				
			
			
			// The accumulator grows by a tenth of the frame time, so at one call per frame it
			// reaches 0.1 after about one second and then toggles showPoints. Because every call
			// adds Time.deltaTime, the actual period also depends on how many GUI events run per
			// frame.
			time_to_Flash += 0.1f * Time.deltaTime;
			if(time_to_Flash >= 0.1f)
			{
				// The timer is reset to zero rather than reduced by 0.1, so any overshoot is
				// dropped at each toggle.
				time_to_Flash = 0;
				if(showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			
			GUI.skin.font = aFont16;
			// The nested checks mean the points label appears only during the "on" half of the
			// blink and only for LANG 0.
			if(showPoints == 1)
			if(LANG == 0)
			GUI.Label(new Rect( 22,696,538,164  ), "Available Points : " + squadInfo.upgradePoints.ToString());
			// This restores the 12-point font so whatever is drawn after this method does not
			// inherit the larger size.
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six buttons are drawn grayed and no hover zone or click is
			// checked.
			GUI.DrawTexture( new Rect( 12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture( new Rect( 12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture( new Rect( 12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture( new Rect( 12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture( new Rect( 12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture( new Rect( 12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
		
		
	}
	



		
}
