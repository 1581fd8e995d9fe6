/*
 * Draws one hangar page for a Noctae squad armed with six autorifles, and lets the player spend
 * that squad's upgrade points on six stats. Noctae_6Rifles reads the active squad's tsquad
 * component from mySquadPrefabs. It prints the squad's name, counters and stat values, draws each
 * stat as a row of green and gray cells, and then handles hover and left-click on six plus
 * buttons. A click writes straight into the tsquad fields and bumps the shared undo_* counters and
 * the undo_button flag after SaveOriginalXP runs. Every call here is Unity IMGUI, so the method
 * has to be reached from an OnGUI pass, and it runs again on each GUI event.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Draws in call order, which IMGUI treats as back to front, and reads input in the same pass.
	/// English text is gated on LANG == 0. With any other LANG value the captions and stat numbers
	/// are skipped, while the bars, buttons and the experience, kill and mission counters still
	/// draw.
	/// </summary>
	public virtual void Noctae_6Rifles()
	{
		// IMGUI paints in the order of the calls, so the equipment view from ShowEquipment_Noctae
		// lies beneath everything drawn after it in this method.
		ShowEquipment_Noctae();
		
		// The weapon card is anchored to the right edge: x is Screen.width - 152 and the width is
		// 152. On a 1280-wide screen it spans x 1128 to 1280 at any resolution.
		GUI.DrawTexture(new Rect( Screen.width - 152, 187 , 152,100 ), weaponConfig , ScaleMode.StretchToFill , true ); 
		GUI.DrawTexture(new Rect( Screen.width - 152, 187 , 152,100 ), weaponConfig , ScaleMode.StretchToFill , true ); 
		// The offset reduces to Screen.width - 111 because the -24 and +24 cancel. On a 1280-wide
		// screen the 77 x 22 icon starts at x 1169, inside the card drawn above.
		GUI.DrawTexture(new Rect( Screen.width - 111-24 + 24, 208 , 77,22 ), mp20_icon , ScaleMode.StretchToFill , true ); 
		setTitleColor();
		GUI.Label( new Rect( Screen.width - 138 - 2  , 240  , 208, 164), "Autorifle");		
		setWhite();
		// This single-line if guards only the next statement. For other LANG values only the
		// damage line is left out, while the "Autorifle" and "6x" labels around it still draw.
		if(LANG == 0)
			GUI.Label( new Rect( Screen.width - 138 - 2  , 255  , 208, 164), "Damage : 26/45");		
		setTitleColor();
		GUI.Label( new Rect( Screen.width - 138   , 211  , 208, 164), "6x");		
		// GUI.skin.font is shared skin state, so the larger font chosen here applies to every
		// label until it is set back to aFont12 after the squad header.
		GUI.skin.font = aFont16;
		
		// activeSquad_id must be a valid index into mySquadPrefabs, and that object must carry a
		// tsquad. The as-cast yields null when the component is absent, and reading Name on the
		// next line would then throw. All later reads and all upgrade writes go to this one
		// component reference.
		tsquad squad_settings = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
		string captain_name = squad_settings.Name;
		
		setWhite();
		// Both counters are shown 1-based, so numSquads_id is read as the index of the last squad.
		// With activeSquad_id 0 and numSquads_id 2 the header reads "Infantry Squads: 1/3".
		int currnetSquad_id = activeSquad_id+1;
		int squadNumber_id = numSquads_id + 1;
		if(LANG == 0)
			GUI.Label( new Rect( 17 , 234 , 408, 164 ), "Infantry Squads: "+currnetSquad_id+"/"+squadNumber_id);	
		setTitleColor();
		
		if(LANG == 0)
			GUI.Label( new Rect( 15 , 259 , 208, 164 ), "CAPTAIN "+captain_name);			
		if(LANG == 0)
			GUI.Label( new Rect( 15 , 289 , 208, 164 ), "NOCTAE SQUAD");		
		// Restores the smaller font, so Noctae_Info and the stat rows below draw with aFont12
		// unless they change it themselves.
		GUI.skin.font = aFont12;
		
		
		Noctae_Info();
		
		
		
		
		
		//skills
		setTitleColor();
		if(LANG == 0)
			GUI.Label( new Rect( 174 , 321 , 208, 164 ), "Health");
		if(LANG == 0)
			GUI.Label( new Rect( 174 , 359 , 208, 164 ), "Armor");		
		if(LANG == 0)
			GUI.Label( new Rect( 174 , 398 , 208, 164 ), "Accuracy");				
		
		if(LANG == 0)
			GUI.Label( new Rect( 142 , 436 , 118, 164 ), "Short Range");				
		if(LANG == 0)
			GUI.Label( new Rect( 163 , 450 , 118, 164 ), "Bonus");				
		
		if(LANG == 0)
			GUI.Label( new Rect( 142 , 477 , 118, 164 ), "Long Range");	
		
		if(LANG == 0)
			GUI.Label( new Rect( 163 , 491 , 118, 164 ), "Bonus");				
		
		if(LANG == 0)
			GUI.Label( new Rect( 140 , 521 , 118, 164 ), "Cover Bonus");					
		
		if(LANG == 0)
			GUI.Label( new Rect( 18 , 563 , 208, 164 ), "Experience : ");					
		if(LANG == 0)
			GUI.Label( new Rect( 18 , 591 , 208, 164 ), "Total Kills : ");					
		if(LANG == 0)
			GUI.Label( new Rect( 18 , 619 , 208, 164 ), "Number Missions : ");					
		if(LANG == 0)
			GUI.Label( new Rect( 18 , 647 , 208, 164 ), "Command Points : ");	
		
		
		// The numeric stat values sit inside one LANG == 0 block, so they disappear for other
		// languages while the bars for the same stats keep drawing. The denominators 230, 230, 80,
		// 10, 10 and 100 are the same values at which each plus button below stops taking clicks.
		if(LANG == 0)
		{
			setWhite();
			GUI.Label( new Rect( 80 , 373 , 208, 164 ), squad_settings.Armor + "/230" 	);	
			GUI.Label( new Rect( 80 , 333, 208, 164 ), squad_settings.Health + "/230" 	);
			
			
			
			GUI.Label( new Rect( 87 , 412 , 208, 164 ), squad_settings.Accuracy + "/80" 	);	
			GUI.Label( new Rect( 68 , 453 , 208, 164 ), squad_settings.ShortRange + "/10" 	);	
			GUI.Label( new Rect( 68 , 494 , 208, 164 ), squad_settings.LongRange + "/10" 	);	
			GUI.Label( new Rect( 63 , 535 , 208, 164 ), squad_settings.Cover + "/100" 	);	
			
		}
		
		// The label shows progress toward the next threshold in the series 1000, 2000, 4000, 8000,
		// 12000. For example, 2500 prints "2500/4000" and exactly 1000 prints "1000/2000". At
		// 12000 or more only the raw number is printed. None of these lines is gated on LANG.
		if(squad_settings.Experience < 1000)
			GUI.Label( new Rect( 107 , 563 , 208, 164 ), squad_settings.Experience + "/1000" 	);	
		else if(squad_settings.Experience >= 1000 && squad_settings.Experience < 2000)
			GUI.Label( new Rect( 107 , 563 , 208, 164 ), squad_settings.Experience + "/2000" 	);	
		else if(squad_settings.Experience >= 2000 && squad_settings.Experience < 4000)
			GUI.Label( new Rect( 107 , 563 , 208, 164 ), squad_settings.Experience + "/4000" 	);	
		else if(squad_settings.Experience >= 4000 && squad_settings.Experience < 8000)
			GUI.Label( new Rect( 107 , 563 , 208, 164 ), squad_settings.Experience + "/8000" 	);	
		else if(squad_settings.Experience >= 8000 && squad_settings.Experience < 12000)
			GUI.Label( new Rect( 107 , 563 , 208, 164 ), squad_settings.Experience + "/12000" 	);	
		else
			GUI.Label( new Rect( 107 , 563 , 208, 164 ), squad_settings.Experience + "" 	);	
		
		
		
		// Kills, missions and usePrice are printed as plain numbers for every LANG value, unlike
		// the stat values above.
		GUI.Label( new Rect( 97 , 591 , 208, 164 ), squad_settings.TotalKills  + "" 	);	
		GUI.Label( new Rect( 141 , 619 , 208, 164 ), squad_settings.NumberMissions + "" 	);	
		GUI.Label( new Rect( 151 , 647 , 208, 164 ), squad_settings.usePrice + "" 	);	
		
		
		
		// Health bar: sixteen 6 x 14 cells, 7 px apart, from x 51 to 163. The first nine are
		// always green, and each of the last seven turns green at one more step of 10 from 160 to
		// 230. For Health 185 the cells for 160, 170 and 180 are green, giving 12 green and 4
		// gray.
		GUI.DrawTexture(new Rect( 51 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 58 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 65 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 72 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 79 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 86 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 93 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 100 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 107 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		
		// Each threshold is tested on its own, so any Health below 160 shows the same nine green
		// cells. The bar only tells values apart from 160 upward.
		if( squad_settings.Health >= 160 )
			GUI.DrawTexture(new Rect( 114 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 114 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Health >= 170 )
			GUI.DrawTexture(new Rect( 121 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 121 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Health >= 180 )
			GUI.DrawTexture(new Rect( 128 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 128 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		if( squad_settings.Health >= 190 )
			GUI.DrawTexture(new Rect( 135 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 135 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Health >= 200 )
			GUI.DrawTexture(new Rect( 142 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 142 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Health >= 210 )
			GUI.DrawTexture(new Rect( 149 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 149 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		if( squad_settings.Health >= 220 )
			GUI.DrawTexture(new Rect( 156 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 156 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Health >= 230 )
			GUI.DrawTexture(new Rect( 163 , 324.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 163 , 324.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		
		
		//armor
		GUI.DrawTexture(new Rect( 51 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		// Armor uses the Health layout one row lower at y 363: nine fixed green cells, then seven
		// cells that turn green at 160 through 230 in steps of 10.
		GUI.DrawTexture(new Rect( 58 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 65 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 72 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 79 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 86 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 93 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 100 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 107 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Armor >= 160 )
			GUI.DrawTexture(new Rect( 114 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 114 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Armor >= 170 )
			GUI.DrawTexture(new Rect( 121 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 121 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Armor >= 180 )
			GUI.DrawTexture(new Rect( 128 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 128 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		if( squad_settings.Armor >= 190 )
			GUI.DrawTexture(new Rect( 135 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 135 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Armor >= 200 )
			GUI.DrawTexture(new Rect( 142 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 142 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Armor >= 210 )
			GUI.DrawTexture(new Rect( 149 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 149 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		if( squad_settings.Armor >= 220 )
			GUI.DrawTexture(new Rect( 156 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 156 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Armor >= 230 )
			GUI.DrawTexture(new Rect( 163 , 363.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 163 , 363.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		// Accuracy row: ten always-green cells from x 51 to 114, then seven cells for the range 50
		// to 80 in steps of 5. Full accuracy at 80 fills all seventeen.
		GUI.DrawTexture(new Rect( 51 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 58 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 65 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 72 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 79 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 86 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 93 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 100 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 107 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		GUI.DrawTexture(new Rect( 114 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		
		// This first test is a strict > 50 while the rest use >=. So Accuracy 50 shows ten green
		// cells, 51 to 54 show eleven, and 55 shows twelve.
		if( squad_settings.Accuracy > 50 )
			GUI.DrawTexture(new Rect( 121 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 121 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Accuracy >= 55 )
			GUI.DrawTexture(new Rect( 128 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 128 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		if( squad_settings.Accuracy >= 60 )
			GUI.DrawTexture(new Rect( 135 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 135 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Accuracy >= 65 )
			GUI.DrawTexture(new Rect( 142 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 142 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Accuracy >= 70 )
			GUI.DrawTexture(new Rect( 149 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 149 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Accuracy >= 75 )
			GUI.DrawTexture(new Rect( 156 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 156 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Accuracy >= 80 )
			GUI.DrawTexture(new Rect( 163 , 402.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 163 , 402.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		
		//short range
		if( squad_settings.ShortRange >= 1 )
			GUI.DrawTexture(new Rect( 51 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 51 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		// The short range row has one cell per point from 1 to 10 and no fixed green cells.
		// ShortRange 0 draws all ten gray, and 4 draws four green followed by six gray.
		if( squad_settings.ShortRange >= 2 )
			GUI.DrawTexture(new Rect( 58 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 58 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 3 )
			GUI.DrawTexture(new Rect( 65 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 65 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 4 )
			GUI.DrawTexture(new Rect( 72 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 72 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 5 )
			GUI.DrawTexture(new Rect( 79 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 79 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 6 )
			GUI.DrawTexture(new Rect( 86 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 86 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 7 )
			GUI.DrawTexture(new Rect( 93 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 93 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 8 )
			GUI.DrawTexture(new Rect( 100 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 100 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 9 )
			GUI.DrawTexture(new Rect( 107 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 107 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.ShortRange >= 10 )
			GUI.DrawTexture(new Rect( 114 , 443.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 114 , 443.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		
		
		//long range
		if( squad_settings.LongRange >= 1 )
			GUI.DrawTexture(new Rect( 51 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 51 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		// Long range mirrors the short range row at y 483: cell n is green when LongRange is at
		// least n, for n from 1 to 10.
		if( squad_settings.LongRange >= 2 )
			GUI.DrawTexture(new Rect( 58 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 58 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 3 )
			GUI.DrawTexture(new Rect( 65 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 65 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 4 )
			GUI.DrawTexture(new Rect( 72 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 72 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 5 )
			GUI.DrawTexture(new Rect( 79 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 79 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 6 )
			GUI.DrawTexture(new Rect( 86 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 86 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 7 )
			GUI.DrawTexture(new Rect( 93 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 93 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 8 )
			GUI.DrawTexture(new Rect( 100 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 100 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 9 )
			GUI.DrawTexture(new Rect( 107 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 107 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.LongRange >= 10 )
			GUI.DrawTexture(new Rect( 114 , 483.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 114 , 483.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		
		
		
		
		//cover
		if( squad_settings.Cover >= 10 )
			GUI.DrawTexture(new Rect( 51 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 51 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		// Cover uses ten cells, one per 10 points, so Cover 45 lights the cells for 10 through 40,
		// giving four green and six gray.
		if( squad_settings.Cover >= 20 )
			GUI.DrawTexture(new Rect( 58 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 58 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 30 )
			GUI.DrawTexture(new Rect( 65 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 65 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 40 )
			GUI.DrawTexture(new Rect( 72 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 72 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 50 )
			GUI.DrawTexture(new Rect( 79 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 79 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 60 )
			GUI.DrawTexture(new Rect( 86 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 86 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 70 )
			GUI.DrawTexture(new Rect( 93 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 93 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 80 )
			GUI.DrawTexture(new Rect( 100 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 100 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 90 )
			GUI.DrawTexture(new Rect( 107 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 107 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		if( squad_settings.Cover >= 100 )
			GUI.DrawTexture(new Rect( 114 , 523.0f , 6,14 ), greenBar , ScaleMode.StretchToFill , true );
		else
			GUI.DrawTexture(new Rect( 114 , 523.0f , 6,14 ), grayBar , ScaleMode.StretchToFill , true );
		
		
		
		//buttons
		
		if(squad_settings.upgradePoints > 0)
		{
			
			// Everything up to the else branch runs only while the squad has upgradePoints left.
			// rollOver records whether the pointer is over the current button and picks the
			// highlighted icon. change_mouse holds the pointer's y in GUI coordinates. Both are
			// reused by the six button blocks, and rollOver is reset at the start of every block
			// after this first one.
			int rollOver = 0;
			float change_mouse = 0;
			//PERSONAL FITNESS
			if(squad_settings.Health < 230)
			{
			
				// Input.mousePosition has its origin at the bottom-left of the screen, while IMGUI
				// measures from the top-left. The x test can therefore be used as is, but y has to
				// be flipped. The x range 12 to 48 lines up with the 36 px wide button drawn at x
				// 12.
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
				{
					// Example: on a 720-high screen, a pointer at mousePosition.y 390 gives
					// change_mouse 330, which falls in the 319 to 349 band of the health button.
					change_mouse = Screen.height - Input.mousePosition.y;
					
					if(change_mouse >= 319 && change_mouse <= 349)
					{
						rollOver = 1;
						GUI.DrawTexture(new Rect( 56 , 150 , 269 ,80 ), toolTip_Window  );
						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 160 , 538, 164 ), "FITNESS PROGRAM " );
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 192 , 538, 164 ), "Increase the squad member's health.");
						
						// A left mouse-down while hovering spends one point, and SaveOriginalXP
						// runs before anything changes. undo_health counts clicks rather than
						// health gained: one click adds 10 health but only 1 to the counter.
						// undo_button is set to 1 by any upgrade.
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							squad_settings.upgradePoints -=1;
							// The button stays live only while Health is below 230. From 220, one
							// click reaches 230, and the next pass draws the gray hangar_add_BW
							// icon instead.
							squad_settings.Health +=10;
							undo_health += 1;
							undo_button = 1;
						}
					}
				}
					
				// The icon is drawn after the tooltip. It uses the highlighted texture only while
				// the pointer is inside this button's hover band.
				if(rollOver == 0)
					GUI.DrawTexture(new Rect( 12 , 310 , 36 ,42 ), hangar_add , ScaleMode.StretchToFill , true );
				else
					GUI.DrawTexture(new Rect( 12 , 310 , 36 ,42 ), hangar_add_over , ScaleMode.StretchToFill , true );
			}
			else
				GUI.DrawTexture(new Rect( 12 , 310 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			
			
			
			
			
			
			// Armor follows the health flow one row lower, with hover band 358 to 388. A click
			// adds 10 armor and 1 to undo_armor, and clicks stop at 230.
			if(squad_settings.Armor < 230)
			{
				rollOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
				{
					change_mouse = Screen.height - Input.mousePosition.y;
					
					// The six hover bands, 319-349, 358-388, 397-427, 436-466, 475-505 and
					// 514-544, do not overlap, so one mouse-down raises at most one stat.
					if(change_mouse >= 358 && change_mouse <= 388)
					{
						rollOver = 1;
						GUI.DrawTexture(new Rect( 56 , 190 , 269 ,80 ), toolTip_Window  );
						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 200 , 538, 164 ), "UPGRADED PERSONAL ARMOR " );
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 232 , 538, 164 ), "Increase the squad member's armor.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							squad_settings.upgradePoints -=1;
							squad_settings.Armor +=10;
							undo_armor += 1;
							undo_button = 1;
						}
					}
				}
				
				if(rollOver == 0)
					GUI.DrawTexture(new Rect( 12 , 349 , 36 ,42 ), hangar_add , ScaleMode.StretchToFill , true );
				else
					GUI.DrawTexture(new Rect( 12 , 349 , 36 ,42 ), hangar_add_over , ScaleMode.StretchToFill , true );
			}
			else
				GUI.DrawTexture(new Rect( 12 , 349 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			
			
			
			
			
			// Accuracy rises by 5 per point and clicks stop at 80. From 75, one click reaches 80,
			// which is the last cell of the accuracy bar.
			if(squad_settings.Accuracy < 80)
			{
				
				rollOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
				{
					change_mouse = Screen.height - Input.mousePosition.y;
					
					if(change_mouse >= 397 && change_mouse <= 427)
					{
						rollOver = 1;
						GUI.DrawTexture(new Rect( 56 , 230 , 297 ,80 ), toolTip_Window  );
						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 240 , 538, 164 ), "FIRING RANGE TRAINING " );						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 272 , 538, 164 ), "Increases the squad members' accuracy.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							squad_settings.upgradePoints -=1;
							squad_settings.Accuracy +=5;
							undo_accuracy += 1;
							undo_button = 1;
						}
					}
				}
				
				if(rollOver == 0)
					GUI.DrawTexture(new Rect( 12 , 388 , 36 ,42 ), hangar_add , ScaleMode.StretchToFill , true );
				else
					GUI.DrawTexture(new Rect( 12 , 388 , 36 ,42 ), hangar_add_over , ScaleMode.StretchToFill , true );			
				
			}
			else
				GUI.DrawTexture(new Rect( 12 , 388 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			
			
			
			
			
			// Short range rises by 1 per point up to 10, so at most ten points go into it from
			// zero. undo_short_range_bonus counts the same clicks.
			if(squad_settings.ShortRange < 10)
			{
				
				rollOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
				{
					change_mouse = Screen.height - Input.mousePosition.y;
					
					if(change_mouse >= 436 && change_mouse <= 466)
					{
						rollOver = 1;
						// The 100 px tall tooltip spans y 270 to 370. That covers the title at 280
						// and the three body lines at 312, 324 and 336.
						GUI.DrawTexture(new Rect( 56 , 270 , 269 ,100 ), toolTip_Window  );
						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 280 , 538, 164 ), "CLOSE COMBAT TRAINING " );
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 312 , 538, 164 ), "Increases the squad's proficiency ");
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 324 , 538, 164 ), "with short range weapons, dealing ");
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 336 , 538, 164 ), "extra damage.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							squad_settings.upgradePoints -=1;
							squad_settings.ShortRange +=1;
							undo_short_range_bonus += 1;
							undo_button = 1;
						}
					}
				}
				
				if(rollOver == 0)
					GUI.DrawTexture(new Rect( 12 , 428 , 36 ,42 ), hangar_add , ScaleMode.StretchToFill , true );
				else
					GUI.DrawTexture(new Rect( 12 , 428 , 36 ,42 ), hangar_add_over , ScaleMode.StretchToFill , true );	
				
			}
			else
				GUI.DrawTexture(new Rect( 12 , 428 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			
			
			
			
			
			
			
			
			
			
			// Long range mirrors short range: +1 per point, capped at 10, hover band 475 to 505,
			// with clicks counted in undo_long_range_bonus.
			if(squad_settings.LongRange < 10)
			{
				
				rollOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
				{
					change_mouse = Screen.height - Input.mousePosition.y;
					
					if(change_mouse >= 475 && change_mouse <= 505)
					{
						rollOver = 1;
						GUI.DrawTexture(new Rect( 56 , 310 , 269 ,100 ), toolTip_Window  );
						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 320 , 538, 164 ), "SHARPSHOOTER TRAINING " );
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 352 , 538, 164 ), "Increases the squad's proficiency ");
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 364 , 538, 164 ), "with long range weapons, dealing ");
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 376 , 538, 164 ), "extra damage.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							squad_settings.upgradePoints -=1;
							squad_settings.LongRange +=1;
							undo_long_range_bonus += 1;
							undo_button = 1;
						}
					}
				}
				
				if(rollOver == 0)
					GUI.DrawTexture(new Rect( 12 , 469 , 36 ,42 ), hangar_add , ScaleMode.StretchToFill , true );
				else
					GUI.DrawTexture(new Rect( 12 , 469 , 36 ,42 ), hangar_add_over , ScaleMode.StretchToFill , true );	
				
			}
			else
				GUI.DrawTexture(new Rect( 12 , 469 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			
			
			
			
			
			
			
			
			// Cover rises by 10 per point with a cap of 100, so ten points from zero fill its ten
			// bar cells. undo_cover_bonus counts the clicks.
			if(squad_settings.Cover < 100)
			{
				
				rollOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
				{
					change_mouse = Screen.height - Input.mousePosition.y;
					
					if(change_mouse >= 514 && change_mouse <= 544)
					{
						rollOver = 1;
						GUI.DrawTexture(new Rect( 56 , 350 , 250 ,87 ), toolTip_Window  );
						
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 360 , 538, 164 ), "COVER TACTICS" );
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 392 , 538, 164 ), "Increases the squad's protection ");
						if(LANG == 0)
							GUI.Label( new Rect( 73 , 404 , 538, 164 ), "when in cover.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							squad_settings.upgradePoints -=1;
							squad_settings.Cover +=10;
							undo_cover_bonus += 1;
							undo_button = 1;
						}
					}
				}
				
				if(rollOver == 0)
					GUI.DrawTexture(new Rect( 12 , 509 , 36 ,42 ), hangar_add , ScaleMode.StretchToFill , true );
				else
					GUI.DrawTexture(new Rect( 12 , 509 , 36 ,42 ), hangar_add_over , ScaleMode.StretchToFill , true );	
				
			}
			else
				GUI.DrawTexture(new Rect( 12 , 509 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			
			
			// Blink timer for the points label. time_to_Flash grows by a tenth of Time.deltaTime
			// on each call, so the 0.1 threshold is crossed once summed deltaTime reaches about
			// one second; the timer then resets and flips showPoints. Both fields keep their
			// values between calls, and the timer only advances while points remain.
			time_to_Flash += 0.1f * Time.deltaTime;
			
			if(time_to_Flash >= 0.1f)
			{
				time_to_Flash = 0;
				
				if(showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			
			
			// The large font is set only for the points label and restored right after, so
			// anything drawn later keeps aFont12.
			GUI.skin.font = aFont16;
			
			// When showPoints is 0 nothing is drawn, which gives the blink. For LANG values other
			// than 0 the label never appears.
			if(showPoints == 1 && LANG == 0)
				GUI.Label( new Rect( 22 , 696 , 538, 164 ), "Available Points : " + squad_settings.upgradePoints.ToString()  );
			
			GUI.skin.font = aFont12;
			
			
		}
		else
		{
			// With no points left, all six plus buttons are drawn gray at the same rects used
			// above, and no hover tooltip or click is handled.
			GUI.DrawTexture(new Rect( 12 , 310 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture(new Rect( 12 , 349 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture(new Rect( 12 , 388 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture(new Rect( 12 , 428 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture(new Rect( 12 , 469 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
			GUI.DrawTexture(new Rect( 12 , 509 , 36 ,42 ), hangar_add_BW , ScaleMode.StretchToFill , true );
		}
	}
}
