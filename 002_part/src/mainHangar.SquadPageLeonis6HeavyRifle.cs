/*
 * Draws the hangar page for the Leonis squad with the heavy rifle in one immediate-mode GUI pass.
 * It covers the weapon panel, the squad name and count, stat headers and numbers, segmented stat
 * bars and the upgrade buttons. Every figure is read from the tsquad component on the active entry
 * of mySquadPrefabs. An upgrade click writes straight back to that component and bumps shared undo
 * counters, so the next call shows the new value. Text labels appear only when LANG is 0.
 * GUI.skin.font and the label color are global state, so the order of the font and color calls
 * decides each label's look.
 */
using UnityEngine;

public partial class mainHangar	: MonoBehaviour 
{
		/// <summary>
		/// Uses GUI drawing and Event.current, so it must run inside Unity's GUI callback. That
		/// callback can run several times per frame (layout, repaint, input), so every draw repeats
		/// on each pass, while the stat changes happen only on the MouseDown event.
		/// </summary>
		public virtual void Leonis_6HeavyRifle()
		{
				// ShowEquipment_Leonis goes first, so everything drawn afterward paints over its
				// output, since later IMGUI draws cover earlier ones.
				ShowEquipment_Leonis();	
				// The weapon panel and icon are anchored to the right edge by subtracting from
				// Screen.width, while the rest of the page uses fixed left-side coordinates. On a
				// screen 1280 wide, the panel spans x 1128 to 1280 and the icon starts at
				// 1280-111-24+20 = 1165.
				GUI.DrawTexture(new Rect(Screen.width-152,187,152,100),weaponConfig, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(Screen.width-111-24+20,209,65,22),Hassault_icon, ScaleMode.StretchToFill, true);
				setTitleColor();
				// With any LANG other than 0, the weapon name and damage labels are skipped, but
				// the 6x label below is drawn in every language.
				if(LANG==0) GUI.Label(new Rect(Screen.width-138-2,240, 208, 164), "Storm Rifle");	
				setWhite();
				if(LANG==0) GUI.Label(new Rect(Screen.width-138-2,255, 208, 164), "Damage : 42/34");		
				setTitleColor();
				GUI.Label(new Rect(Screen.width-138,211, 208, 164), "6x");	
				// The aFont16 set here stays in force for the squad count, captain and squad
				// labels until aFont12 is set again before Leonis_Info, so moving either
				// assignment changes the font of everything between them.
				GUI.skin.font = aFont16;
				// The local variable shadows its type name. activeSquad_id must be a valid index
				// into mySquadPrefabs, and that object must carry a tsquad component, or the index
				// or the first member access throws and nothing after it is drawn. All upgrade
				// clicks below modify this same component instance.
				tsquad tsquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)); 
				string myName = tsquad.Name;
				setWhite();
				// Both ids are zero-based, so one is added for display. For example,
				// activeSquad_id 0 with numSquads_id 2 shows "Infantry Squads: 1/3".
				int squadId = activeSquad_id+1;
				int numSquads = numSquads_id+1;
				if(LANG==0) GUI.Label(new Rect(17,234, 408,164),("Infantry Squads: " + squadId)+"/" + numSquads);	
				setTitleColor();
				if(LANG==0) GUI.Label(new Rect(15,259, 208, 164), "CAPTAIN "+myName);		
				if(LANG==0) GUI.Label(new Rect(15,289, 208, 164), "LEONIS SQUAD");		
				GUI.skin.font = aFont12;
				// The color is set again right after Leonis_Info, so the headers below get the
				// title color whatever state that call leaves behind.
				Leonis_Info();
				setTitleColor();
				//headers
				if(LANG==0)
				{
					// The headers and the six stat numbers are all inside this LANG 0 block. In
					// any other language, the left column shows only bars, buttons and the
					// experience, kills, missions and command point values.
					GUI.Label(new Rect(174,321,   208, 164), "Health");		
					GUI.Label(new Rect(174,359,   208, 164), "Armor" );		
					GUI.Label(new Rect(174, 398,   208, 164), "Accuracy" );		
					GUI.Label(new Rect(142, 436,118, 164), "Short Range" );	
					GUI.Label(new Rect(163, 450,118, 164), "Bonus" );	
					GUI.Label(new Rect(142, 477,   118, 164), "Long Range" );		
					GUI.Label(new Rect(163, 491,   118, 164), "Bonus" );
					GUI.Label(new Rect(140, 521,   118, 164), "Cover Bonus" );		
					GUI.Label(new Rect(18, 563,   208, 164), "Experience : ");		
					GUI.Label(new Rect(18, 591,   208, 164), "Total Kills : ");		
					GUI.Label(new Rect(18, 619,   208, 164), "Number Missions : ");		
					GUI.Label(new Rect(18, 647,   208, 164), "Command Points : ");			
					//value headers
					setWhite();
					// The printed maxima (80 for accuracy, 10 for both ranges, 100 for cover)
					// equal the caps at which the upgrade buttons further down turn disabled, so a
					// change to one cap belongs in both places. Health and Armor are shown without
					// a maximum.
					GUI.Label(new Rect(100,373,   208, 164), tsquad.Armor.ToString());	
					GUI.Label(new Rect(100,333,   208, 164), tsquad.Health.ToString());	
					GUI.Label(new Rect(87, 412,   208, 164), tsquad.Accuracy.ToString()+"/80");	
					GUI.Label(new Rect(68,453,   208, 164), tsquad.ShortRange.ToString()+"/10");		
					GUI.Label(new Rect(68,494,   208, 164), tsquad.LongRange.ToString()+"/10");	
					GUI.Label(new Rect(63,535,   208, 164), tsquad.Cover.ToString()+"/100");	
				}
				// Experience is shown against the next threshold in the chain 1000, 2000, 4000,
				// 8000, 12000. For example, 2500 fails the first two tests and matches the third,
				// giving "2500/4000". From 12000 up only the bare number appears, and negative
				// values fall into the first branch.
				if(tsquad.Experience< 1000)
					GUI.Label(new Rect(107,563,   208, 164), tsquad.Experience.ToString()+"/1000");
				else if (tsquad.Experience>= 1000 && tsquad.Experience< 2000)
					GUI.Label(new Rect(107,563,   208, 164), tsquad.Experience.ToString()+"/2000");
				else if (tsquad.Experience>= 2000 && tsquad.Experience< 4000)
					GUI.Label(new Rect(107,563,   208, 164), tsquad.Experience.ToString()+"/4000");
				else if (tsquad.Experience>= 4000 && tsquad.Experience< 8000)
					GUI.Label(new Rect(107,563,   208, 164), tsquad.Experience.ToString()+"/8000");
				else if (tsquad.Experience>= 8000 && tsquad.Experience< 12000)
					GUI.Label(new Rect(107,563,   208, 164), tsquad.Experience.ToString()+"/12000");
				else GUI.Label(new Rect(107,563,   208, 164), tsquad.Experience.ToString());
				// These three values are drawn outside the LANG check, and usePrice is what fills
				// the Command Points row.
				GUI.Label(new Rect(97,591,   208, 164), tsquad.TotalKills.ToString());	
				GUI.Label(new Rect(141,619,   208, 164), tsquad.NumberMissions.ToString());		
				GUI.Label(new Rect(151,647,   208, 164), tsquad.usePrice.ToString());	
				//Add buttons
				//--------------------------------------------------------------------//							
				GUI.DrawTexture(new Rect(12,319,   36, 30), hangar_add, ScaleMode.StretchToFill, true);	
				// The y spans of these six add icons match the ranges the upgrade hit tests check
				// further down; the third, for instance, covers 397 to 427. Both branches of the
				// upgrade section then paint taller 36x42 textures over the same spots, so a moved
				// button needs its rect, its overlay and its hit range changed together.
				GUI.DrawTexture(new Rect(12,358,   36, 30), hangar_add, ScaleMode.StretchToFill, true);	
				GUI.DrawTexture(new Rect(12,397,   36, 30), hangar_add, ScaleMode.StretchToFill, true);	
				GUI.DrawTexture(new Rect(12,436,   36, 30), hangar_add, ScaleMode.StretchToFill, true);	
				GUI.DrawTexture(new Rect(12,475,   36, 30), hangar_add, ScaleMode.StretchToFill, true);	
				GUI.DrawTexture(new Rect(12,514,   36, 30), hangar_add, ScaleMode.StretchToFill, true);	
				
				//health Bar System
				GUI.DrawTexture(new Rect(51,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);						
				// The health bar is 17 segments, each 6 px wide at a 7 px pitch from x 51 to x
				// 163. It is always drawn fully green, whatever tsquad.Health holds.
				GUI.DrawTexture(new Rect(58,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(65,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(72,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(79,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(86,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(93,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(100,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(107,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(114,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(121,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(128,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(135,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(142,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(149,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(156,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(163,324,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				
				//armorBar system
				GUI.DrawTexture(new Rect(51,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);						
				// The armor bar uses the same 17-segment layout and is likewise always full,
				// independent of tsquad.Armor.
				GUI.DrawTexture(new Rect(58,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(65,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(72,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(79,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(86,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(93,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(100,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(107,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(114,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(121,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(128,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(135,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(142,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(149,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(156,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(163,363,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				
				//Acccuracy bar system
				GUI.DrawTexture(new Rect(51,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);						
				// The first ten accuracy segments, x 51 to x 114, are always green; only the last
				// seven depend on the Accuracy value.
				GUI.DrawTexture(new Rect(58,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(65,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(72,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(79,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(86,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(93,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(100,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(107,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				GUI.DrawTexture(new Rect(114,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);
				
				// The seven variable segments light at Accuracy above 50, then at 55, 60, 65, 70,
				// 75 and 80 or more. For example, Accuracy 62 passes the first three tests, so 13
				// of 17 segments are green and four are gray.
				if(tsquad.Accuracy>50)				
					GUI.DrawTexture(new Rect(121,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(121,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Accuracy>=55)				
					GUI.DrawTexture(new Rect(128,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else	GUI.DrawTexture(new Rect(128,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Accuracy>=60)				
					GUI.DrawTexture(new Rect(135,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);								
				else GUI.DrawTexture(new Rect(135,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Accuracy>=65)				
					GUI.DrawTexture(new Rect(142,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(142,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Accuracy>=70)				
					GUI.DrawTexture(new Rect(149,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);								
				else GUI.DrawTexture(new Rect(149,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Accuracy>=75)				
					GUI.DrawTexture(new Rect(156,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);								
				else GUI.DrawTexture(new Rect(156,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Accuracy>=80)				
					GUI.DrawTexture(new Rect(163,402,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(163,402,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				
				//Short Range Section
				if(tsquad.ShortRange>=1)				
					GUI.DrawTexture(new Rect(51,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(51,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				// Short range uses ten segments, and segment n, at x = 51 + 7(n-1), turns green
				// once ShortRange is at least n. ShortRange 3 gives three green and seven gray,
				// and any value above 10 looks the same as 10.
				if(tsquad.ShortRange>=2)				
					GUI.DrawTexture(new Rect(58,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);													
				else GUI.DrawTexture(new Rect(58,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=3)				
					GUI.DrawTexture(new Rect(65,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(65,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=4)				
					GUI.DrawTexture(new Rect(72,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(72,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=5)				
					GUI.DrawTexture(new Rect(79,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(79,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=6)				
					GUI.DrawTexture(new Rect(86,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(86,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=7)				
					GUI.DrawTexture(new Rect(93,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(93,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=8)				
					GUI.DrawTexture(new Rect(100,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(100,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=9)				
					GUI.DrawTexture(new Rect(107,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(107,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.ShortRange>=10)				
					GUI.DrawTexture(new Rect(114,443,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(114,443,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				
				//Long Range Section
				if(tsquad.LongRange>=1)				
					GUI.DrawTexture(new Rect(51,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(51,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				// Uses the same ten-step scale as short range, read from LongRange. A value of 0
				// or below leaves all ten segments gray.
				if(tsquad.LongRange>=2)				
					GUI.DrawTexture(new Rect(58,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(58,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=3)				
					GUI.DrawTexture(new Rect(65,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(65,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=4)				
					GUI.DrawTexture(new Rect(72,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(72,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=5)				
					GUI.DrawTexture(new Rect(79,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);								
				else GUI.DrawTexture(new Rect(79,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=6)				
					GUI.DrawTexture(new Rect(86,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(86,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=7)				
					GUI.DrawTexture(new Rect(93,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(93,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=8)				
					GUI.DrawTexture(new Rect(100,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(100,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=9)				
					GUI.DrawTexture(new Rect(107,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(107,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.LongRange>=10)				
					GUI.DrawTexture(new Rect(114,483,   6, 14), greenBar, ScaleMode.StretchToFill, true);										
				else GUI.DrawTexture(new Rect(114,483,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				//Cover Section
				if(tsquad.Cover>=10)				
					GUI.DrawTexture(new Rect(51,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(51,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				// The cover scale counts in tens: segment n is green from Cover 10n. Cover 35
				// lights the 10, 20 and 30 segments and leaves seven gray, which matches the +10
				// each upgrade click adds.
				if(tsquad.Cover>=20)				
					GUI.DrawTexture(new Rect(58,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(58,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=30)				
					GUI.DrawTexture(new Rect(65,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);								
				else GUI.DrawTexture(new Rect(65,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=40)				
					GUI.DrawTexture(new Rect(72,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(72,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=50)				
					GUI.DrawTexture(new Rect(79,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(79,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=60)				
					GUI.DrawTexture(new Rect(86,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(86,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=70)				
					GUI.DrawTexture(new Rect(93,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);								
				else GUI.DrawTexture(new Rect(93,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=80)				
					GUI.DrawTexture(new Rect(100,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(100,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=90)				
					GUI.DrawTexture(new Rect(107,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(107,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);
				
				if(tsquad.Cover>=100)				
					GUI.DrawTexture(new Rect(114,523,   6, 14), greenBar, ScaleMode.StretchToFill, true);									
				else GUI.DrawTexture(new Rect(114,523,   6, 14), grayBar, ScaleMode.StretchToFill, true);			
				
					
					
				// Upgrades are offered only while unspent points remain. Even here the Health and
				// Armor slots are drawn disabled with hangar_add_BW, so only accuracy, short
				// range, long range and cover can be raised. Without points, the else branch draws
				// all six slots disabled.
				if(tsquad.upgradePoints>0)
					{
						// mouse1 records whether the cursor is over the button being handled. Each
						// button block resets it first, so one button's hover state never carries
						// over to the next.
						int mouse1 = 0;																						
						GUI.DrawTexture(new Rect(12,310,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
						GUI.DrawTexture(new Rect(12,349,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						float mLoc;
						
						//accuracy upgrade button
						if(tsquad.Accuracy<80) 
						{
								// The accuracy button is live only while Accuracy is below 80; at
								// 80 or more, the else branch draws it disabled and skips the hit
								// test.
								mouse1 = 0;																						
								// Input.mousePosition has its origin at the bottom left, while GUI
								// rects use the top left. So x is compared directly, but y is
								// flipped to Screen.height minus y before the range test. On a
								// screen 768 high, mouse y 356 gives 412, which lies inside 397 to
								// 427. The x bounds are exclusive and the y bounds inclusive.
								if(Input.mousePosition.x>12 && Input.mousePosition.x<48)
									{
										mLoc = Screen.height-Input.mousePosition.y;
										if(mLoc>=397 && mLoc<=427)
										{
											mouse1 = 1;
											//Tooltip for accuracy upgrade
											GUI.DrawTexture(new Rect(56,230, 297, 80),toolTip_Window);
											// The tooltip is drawn only while the cursor is inside
											// the hit zone. It starts at x 56, clear of the button
											// column, and it paints over the bars and headers
											// drawn earlier.
											if(LANG==0)GUI.Label(new Rect(73,240, 538, 164), "FIRING RANGE TRAINING ");	
											if(LANG==0)GUI.Label(new Rect(73,272, 538, 164), "Increases the squad members' accuracy.");	
												// Only a left-button MouseDown applies the upgrade,
												// so repeated layout and repaint passes don't spend
												// points. Event.current.Use is not called, so GUI
												// code later in the same pass still sees this event.
												if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
											 	{
											 		// Called before the point is spent, on every upgrade
											 		// click of every stat.
											 		SaveOriginalXP();
													tsquad.upgradePoints=tsquad.upgradePoints-1;
													// Each click spends one point and adds 5 accuracy.
													// For example, Accuracy 75 with 2 points becomes 80
													// with 1 point, and the next pass draws this button
													// disabled. The undo_accuracy counter and the
													// undo_button flag record the step.
													tsquad.Accuracy=tsquad.Accuracy+5;
													undo_accuracy++;
													undo_button=1;
											 	}
										}
									}
									
									//Once this is hit the options are changed
									if(mouse1==0) GUI.DrawTexture(new Rect(12,388,   36, 42), hangar_add, ScaleMode.StretchToFill, true);	
									else GUI.DrawTexture(new Rect(12,388,   36, 42), hangar_add_over, ScaleMode.StretchToFill, true);	
						}
						else GUI.DrawTexture(new Rect(12,388,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
									
						//-------------------------------------------------------//				
						if(tsquad.ShortRange<10) 
						{
								// Short range is live below 10 and gains 1 per point, with a hit
								// zone of 436 to 466. A squad at 9 reaches 10 with one click and
								// then shows the disabled icon.
								mouse1 = 0;										
								if(Input.mousePosition.x>12 && Input.mousePosition.x<48)
									{
										mLoc = Screen.height-Input.mousePosition.y;
										if(mLoc>=436 && mLoc<=466)																																							
										{
											// When mouse1 is 1 after the test, the button is drawn
											// with hangar_add_over instead of hangar_add, giving
											// the hover look.
											mouse1 = 1;
											
											//Tooltip for short range upgrade											
											GUI.DrawTexture(new Rect(56,270, 269, 100),toolTip_Window);
											if(LANG==0)GUI.Label(new Rect(73,280, 538, 164), "CLOSE COMBAT TRAINING ");	
											if(LANG==0)GUI.Label(new Rect(73,312, 538, 164), "Increases the squad's proficiency ");	
											if(LANG==0)GUI.Label(new Rect(73,324, 538, 164), "with short range weapons, dealing ");	
											if(LANG==0)GUI.Label(new Rect(73,336, 538, 164), "extra damage.");	
												if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
											 	{
											 		SaveOriginalXP();
													tsquad.upgradePoints=tsquad.upgradePoints-1;
													tsquad.ShortRange=tsquad.ShortRange+1;
													// undo_short_range_bonus counts every short range
													// click, and undo_button is raised the same way as
													// for the other stats.
													undo_short_range_bonus++;
													undo_button=1;
											 	}
										}
									}
									
									//Once this is hit the options are changed
									if(mouse1==0) GUI.DrawTexture(new Rect(12,428,   36, 42), hangar_add, ScaleMode.StretchToFill, true);	
									else GUI.DrawTexture(new Rect(12,428,   36, 42), hangar_add_over, ScaleMode.StretchToFill, true);	
						}
						else GUI.DrawTexture(new Rect(12,428,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						//bottom 2		
						if(tsquad.LongRange<10) 
						{
								// Long range follows the same rules as short range: it is live
								// below 10, gains 1 per click, and uses a hit zone of 475 to 505.
								// Its own counter, undo_long_range_bonus, records each step.
								mouse1 = 0;										
								if(Input.mousePosition.x>12 && Input.mousePosition.x<48)
									{
										mLoc = Screen.height-Input.mousePosition.y;
										if(mLoc>=475 && mLoc<=505)																																							
										{
											mouse1 = 1;
											
											//Tooltip for long range upgrade											
											GUI.DrawTexture(new Rect(56,310, 269, 100),toolTip_Window);
											if(LANG==0)GUI.Label(new Rect(73,320, 538, 164), "SHARPSHOOTER TRAINING ");	
											if(LANG==0)GUI.Label(new Rect(73,352, 538, 164), "Increases the squad's proficiency ");	
											if(LANG==0)GUI.Label(new Rect(73,364, 538, 164), "with long range weapons, dealing ");	
											if(LANG==0)GUI.Label(new Rect(73,376, 538, 164), "extra damage.");	
												if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
											 	{
											 		SaveOriginalXP();
													tsquad.upgradePoints=tsquad.upgradePoints-1;
													tsquad.LongRange=tsquad.LongRange+1;
													undo_long_range_bonus++;
													undo_button=1;
											 	}
										}
									}
									
									//Once this is hit the options are changed
									if(mouse1==0) GUI.DrawTexture(new Rect(12,469,   36, 42), hangar_add, ScaleMode.StretchToFill, true);	
									else GUI.DrawTexture(new Rect(12,469,   36, 42), hangar_add_over, ScaleMode.StretchToFill, true);	
						}
						else GUI.DrawTexture(new Rect(12,469,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						//cover button		
						if(tsquad.Cover<100) 
						{
								// Cover is live below 100, gains 10 per point, and uses a hit zone
								// of 514 to 544. For example, Cover 90 goes to 100 with one click,
								// and the button is disabled on the next pass.
								mouse1 = 0;										
								if(Input.mousePosition.x>12 && Input.mousePosition.x<48)
									{
										mLoc = Screen.height-Input.mousePosition.y;
										if(mLoc>=514 && mLoc<=544)																																							
										{
											mouse1 = 1;
											
											//Tooltip for cover upgrade											
											GUI.DrawTexture(new Rect(56,350, 250, 87),toolTip_Window);
											if(LANG==0)GUI.Label(new Rect(73,360, 538, 164), "COVER TACTICS");	
											if(LANG==0)GUI.Label(new Rect(73,392, 538, 164), "Increases the squad's protection ");	
											if(LANG==0)GUI.Label(new Rect(73,404, 538, 164), "when in cover.");	
												if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
											 	{
											 		SaveOriginalXP();
													tsquad.upgradePoints=tsquad.upgradePoints-1;
													tsquad.Cover=tsquad.Cover+10;
													undo_cover_bonus++;
													undo_button=1;
											 	}
										}
									}
									
									//Once this is hit the options are changed
									if(mouse1==0) GUI.DrawTexture(new Rect(12,509,   36, 42), hangar_add, ScaleMode.StretchToFill, true);	
									else GUI.DrawTexture(new Rect(12,509,   36, 42), hangar_add_over, ScaleMode.StretchToFill, true);	
						}
						else GUI.DrawTexture(new Rect(12,509,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
									
																		
						//point blinky
						time_to_Flash +=0.1f * Time.deltaTime;
						// time_to_Flash grows by 0.1 × Time.deltaTime on each call and flips
						// showPoints once it reaches 0.1, that is, after calls have added up one
						// second of deltaTime. Because GUI code runs for several events per frame,
						// that can take less than one second of real time.
						if(time_to_Flash>=0.1f)
							{
								time_to_Flash=0;
								if(showPoints==0) showPoints=1;
								else showPoints=0;										
							}
							
							// The points label is drawn in aFont16, and the font is set back to
							// aFont12 right after so later GUI code doesn't inherit the larger
							// font.
							GUI.skin.font = aFont16;	
							
						// This if has no braces, so only the label depends on showPoints; the font
						// reset on the next line always runs. The label also needs LANG 0, and
						// while visible it shows the current upgradePoints count.
						if(showPoints==1) 
							if(LANG==0)GUI.Label(new Rect(22,696, 538, 164), "Available Points : " + tsquad.upgradePoints.ToString());	
							GUI.skin.font = aFont12;	
							
							
							
					}
				else //Squad can't be upgraded atm, nice out
					{
						// Without points, all six slots are drawn with hangar_add_BW and no hit
						// tests or click checks run, so clicking them changes nothing.
						GUI.DrawTexture(new Rect(12,310,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
						GUI.DrawTexture(new Rect(12,349,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						GUI.DrawTexture(new Rect(12,388,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						GUI.DrawTexture(new Rect(12,428,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						GUI.DrawTexture(new Rect(12,469,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
						GUI.DrawTexture(new Rect(12,509,   36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
						
					}
	}
}
