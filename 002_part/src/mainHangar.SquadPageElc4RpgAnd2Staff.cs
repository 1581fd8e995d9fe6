/*
 * Draws one hangar squad page for an E.L.C. squad armed with a force staff and a rocket launcher,
 * using Unity's immediate-mode GUI, so it only works when called during an OnGUI event. It reads
 * the active squad's tsquad component from the mySquadPrefabs entry picked by activeSquad_id,
 * shows its stats as text and segmented bars, and draws six upgrade buttons. Each button spends
 * one upgradePoint, raises one stat and bumps a matching undo_ counter. Shared class state is read
 * (LANG, fonts, textures, squad indices) and written (squad stats, undo counters, undo_button,
 * time_to_Flash, showPoints), and GUI.skin.font and colour changes persist between the draw calls
 * that follow them.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Lays out a right-hand weapon column and a left-hand stats column, then handles upgrade hovers
/// and clicks, all within one call. IMGUI paints in call order, so any later draw that overlaps an
/// earlier one covers it.
/// </summary>
public virtual void ELC_4rpg_2Staff() { //rocket launcher

		

	 
		// Called before anything else here, so whatever it paints sits underneath this method's
		// textures and labels.
		ShowEquipment_ELC();
		
		// The two weapon cards are anchored to the right screen edge through Screen.width, so they
		// track the screen width while their y positions stay fixed. This first card holds the
		// staff icon and its text at y 208 to 255.
		GUI.DrawTexture( new Rect(Screen.width-152, 187, 152, 100),weaponConfig,ScaleMode.StretchToFill,true);
		// The -24+24 terms cancel, so the icon's left edge is Screen.width-111.
		GUI.DrawTexture( new Rect(Screen.width-111-24+24, 208, 80, 18),staff_icon,ScaleMode.StretchToFill,true);
			
		// The second card repeats the layout 126 pixels lower for the rocket launcher.
		GUI.DrawTexture( new Rect(Screen.width-152, 313 ,152, 100),weaponConfig,ScaleMode.StretchToFill,true);
		GUI.DrawTexture( new Rect(Screen.width-111-4, 336, 90, 25),RocketL_icon,ScaleMode.StretchToFill,true);	
	
		setTitleColor();
		// Text labels throughout are drawn only when LANG is 0, so any other LANG value leaves
		// these spots blank in this method.
		if(LANG==0) GUI.Label( new Rect(Screen.width-138-2, 240, 208, 164),"Force Staff");
		if(LANG==0) GUI.Label( new Rect(Screen.width-138-2, 365, 208, 164),"Rocket Launcher");
		setWhite();
		if(LANG==0) GUI.Label( new Rect(Screen.width-138-2, 255, 208, 164),"Damage : 20/70");
			if(LANG==0) GUI.Label( new Rect(Screen.width-138-2, 380, 208, 164),"Damage : 30/60");

		setTitleColor();
		// The counts are drawn for every LANG value. The 4x label is shifted horizontally by the
		// field X, while the 2x label has no offset.
		GUI.Label( new Rect(Screen.width-138, 211, 208, 164),"2x");
		GUI.Label( new Rect(Screen.width-138+X, 337, 208, 164),"4x");


	// GUI.skin.font is global skin state, so aFont16 stays in effect for every label until the
	// switch to aFont12 below.
	GUI.skin.font = aFont16;
	
	
			// The prefab at activeSquad_id must carry a tsquad component, because squad is
			// dereferenced right away. Every stat and upgrade below reads and writes this one
			// component.
			tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
			string squadCaptainName = squad.Name;
	
			setWhite();
			// The ids are zero-based and numSquads_id is used as the last index, so both get +1
			// for display. For example, activeSquad_id 0 and numSquads_id 2 show "1/3".
			int currentSquad = activeSquad_id+1;
			int totalSquads = numSquads_id+1;
			if(LANG==0) GUI.Label( new Rect(17, 234, 408, 164),"Infantry Squads: "+currentSquad+"/"+totalSquads);
		
			setTitleColor();
			
			if(LANG==0) GUI.Label( new Rect(15, 259, 208, 164),"CAPTAIN "+squadCaptainName);
			if(LANG==0) GUI.Label( new Rect(15, 289, 208, 164),"E.L.C. SQUAD");
			
			GUI.skin.font = aFont12;

			
			// Called between the header and the stat captions, after the font has dropped to
			// aFont12.
			ECL_Info();
						setTitleColor();
						if(LANG==0) GUI.Label( new Rect(174, 321, 208, 164),"Health");	
						if(LANG==0) GUI.Label( new Rect(174, 359, 208, 164),"Armor");	
						if(LANG==0) GUI.Label( new Rect(174, 398, 208, 164),"Accuracy");	

						if(LANG==0) GUI.Label( new Rect(142, 436, 118, 164),"Short Range");	
						if(LANG==0) GUI.Label( new Rect(163, 450, 118, 164),"Bonus");	

						if(LANG==0) GUI.Label( new Rect(142, 477, 118, 164),"Long Range");	
						if(LANG==0) GUI.Label( new Rect(163, 491, 118, 164),"Bonus");	
						
					
						
						
						if(LANG==0) GUI.Label( new Rect(140, 521, 118, 164),"Cover Bonus");
						
						if(LANG==0) GUI.Label( new Rect(18, 563, 208, 164),"Experience : ");
												if(LANG==0) GUI.Label( new Rect(18, 591, 208, 164),"Total Kills : ");
												if(LANG==0) GUI.Label( new Rect(18, 619, 208, 164),"Number Missions : ");
							if(LANG==0) GUI.Label( new Rect(18, 647, 208, 164),"Command Points : ");	
							
				// The colour change is also gated on LANG, so for other languages the title colour
				// stays active for the unconditional experience and count labels below.
				if(LANG==0) setWhite();
				
				// The denominators shown here (230, 230, 80, 10, 10, 100) are the same caps the
				// upgrade blocks check before they offer a button.
				if(LANG==0) GUI.Label( new Rect(80, 373, 208, 164),squad.Armor+"/230");	
				if(LANG==0) GUI.Label( new Rect(80, 333, 208, 164),squad.Health+"/230");	
				if(LANG==0) GUI.Label( new Rect(87, 412, 208, 164),squad.Accuracy+"/80");	
				if(LANG==0) GUI.Label( new Rect(68, 453, 208, 164),squad.ShortRange+"/10");	
				if(LANG==0) GUI.Label( new Rect(68, 494, 208, 164),squad.LongRange+"/10");	
				if(LANG==0) GUI.Label( new Rect(63, 535, 208, 164),squad.Cover+"/100");	
								
						
						
				// Experience is shown against the next threshold in the series 1000, 2000, 4000,
				// 8000, 12000. For example, 1500 shows "1500/2000". At 12000 or more, only the
				// bare number is shown.
				if(squad.Experience<1000) GUI.Label( new Rect(107, 563, 208, 164),squad.Experience+"/1000");
				else if(squad.Experience>=1000 && squad.Experience<2000) GUI.Label( new Rect(107, 563, 208, 164),squad.Experience+"/2000");
				else if(squad.Experience>=2000 && squad.Experience<4000) GUI.Label( new Rect(107, 563, 208, 164),squad.Experience+"/4000");
				else if(squad.Experience>=4000 && squad.Experience<8000) GUI.Label( new Rect(107, 563, 208, 164),squad.Experience+"/8000");
				else if(squad.Experience>=8000 && squad.Experience<12000) GUI.Label( new Rect(107, 563, 208, 164),squad.Experience+"/12000");
				else GUI.Label( new Rect(107, 563, 208, 164),squad.Experience+"");
				
				// These three labels ignore LANG and are drawn in whatever colour is current.
				GUI.Label( new Rect(97, 591, 208, 164),squad.TotalKills+"");
				GUI.Label( new Rect(141, 619, 208, 164),squad.NumberMissions+"");
				GUI.Label( new Rect(151, 647, 208, 164),squad.usePrice+"");
						
			
			
					
					
								// Each bar is built from 6-pixel segments stepped 7 pixels apart,
								// so segment i sits at x = 51 + 7i. Health and armor have 17
								// segments, and the first 9 are always green.
								for(int i=0; i<9; i++){
										GUI.DrawTexture( new Rect(51+(i*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(i*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
									
								}
							
						
									// Health segments 9 to 16 light up at 160, 170 and so on up to
									// 230. For example, Health 185 lights 9, 10 and 11, which
									// gives 12 green segments out of 17.
									if(squad.Health>=160)  GUI.DrawTexture( new Rect(51+(9*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(9*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
										if(squad.Health>=170)  GUI.DrawTexture( new Rect(51+(10*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(10*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Health>=180)  GUI.DrawTexture( new Rect(51+(11*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(11*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Health>=190)  GUI.DrawTexture( new Rect(51+(12*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(12*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Health>=200)  GUI.DrawTexture( new Rect(51+(13*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(13*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Health>=210)  GUI.DrawTexture( new Rect(51+(14*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(14*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Health>=220)  GUI.DrawTexture( new Rect(51+(15*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(15*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Health>=230)  GUI.DrawTexture( new Rect(51+(16*7), 324, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(16*7), 324, 6,14),grayBar,ScaleMode.StretchToFill,true);
									// The armor bar at y 363 uses the same 160 to 230 thresholds
									// as health.
									if(squad.Armor>=160)  GUI.DrawTexture( new Rect(51+(9*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(9*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
										if(squad.Armor>=170)  GUI.DrawTexture( new Rect(51+(10*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(10*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Armor>=180)  GUI.DrawTexture( new Rect(51+(11*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(11*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Armor>=190)  GUI.DrawTexture( new Rect(51+(12*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(12*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Armor>=200)  GUI.DrawTexture( new Rect(51+(13*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(13*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Armor>=210)  GUI.DrawTexture( new Rect(51+(14*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(14*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Armor>=220)  GUI.DrawTexture( new Rect(51+(15*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(15*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Armor>=230)  GUI.DrawTexture( new Rect(51+(16*7), 363, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(16*7), 363, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											
									// Accuracy also has 17 segments, and segments 0 to 9 are
									// always green.
									GUI.DrawTexture( new Rect(51+(0*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(1*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(2*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(3*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(4*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(5*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(6*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(7*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(8*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										GUI.DrawTexture( new Rect(51+(9*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										// Segment 10 needs Accuracy strictly above 50, while
										// segments 11 to 16 need at least 55, 60 and so on up to
										// 80. For example, 62 lights 10, 11 and 12, which gives 13
										// green segments.
										if(squad.Accuracy>50)  GUI.DrawTexture( new Rect(51+(10*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(10*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
										if(squad.Accuracy>=55)  GUI.DrawTexture( new Rect(51+(11*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(11*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Accuracy>=60)  GUI.DrawTexture( new Rect(51+(12*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(12*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Accuracy>=65)  GUI.DrawTexture( new Rect(51+(13*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(13*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Accuracy>=70)  GUI.DrawTexture( new Rect(51+(14*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(14*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Accuracy>=75)  GUI.DrawTexture( new Rect(51+(15*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(15*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
											if(squad.Accuracy>=80)  GUI.DrawTexture( new Rect(51+(16*7), 402, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(16*7), 402, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
																	
									
										
										
								// One pass draws three 10-segment bars. Segment i of the short and
								// long range bars is green when the value is at least i+1. The
								// cover bar needs at least 10*(i+1), so Cover 35 lights 3
								// segments.
								for(int i=0; i<10; i++){
										
										
									if(squad.ShortRange>=(i+1))  GUI.DrawTexture( new Rect(51+(i*7), 443, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(i*7), 443, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
										
									if(squad.LongRange>=(i+1))  GUI.DrawTexture( new Rect(51+(i*7), 483, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(i*7), 483, 6,14),grayBar,ScaleMode.StretchToFill,true);
										
										
									if(squad.Cover>=((i+1)*10))  GUI.DrawTexture( new Rect(51+(i*7), 523, 6,14),greenBar,ScaleMode.StretchToFill,true);
										else  GUI.DrawTexture( new Rect(51+(i*7), 523, 6,14),grayBar,ScaleMode.StretchToFill,true);	
										
								}
										
										
								// Upgrades can be picked only while points remain. Otherwise the
								// else branch at the end draws all six buttons greyed, and no
								// clicks are handled.
								if(squad.upgradePoints>0){
														
										// gotIt records whether the mouse is over the current
										// button, which decides between the normal and hover
										// texture. It is reset before each stat block so that one
										// hover does not carry over to the next button.
										int gotIt = 0;
										// Once a stat reaches its cap, its button is drawn with
										// the BW texture and its hover and click code is skipped.
										if(squad.Health<230){
				
												// Input.mousePosition counts y up from the bottom,
												// while GUI rects count down from the top, so
												// Screen.height minus y converts it. The hit area is
												// x 13 to 47 and y 319 to 349, which lies inside the
												// 36x42 button drawn at 12,310.
												if(Input.mousePosition.x > 12){
														if(Input.mousePosition.x < 48){
																 var pos = Screen.height - Input.mousePosition.y;
																if(pos >= 319){
																	 if(pos <= 349){
																		 gotIt = 1;
																			// The tooltip is drawn only while the mouse is over
																			// the button, above the button column so it does not
																			// cover it.
																			GUI.DrawTexture( new Rect(56, 150, 269,80), toolTip_Window);
																			
																			if(LANG==0) GUI.Label( new Rect(73, 160, 538, 164),"FITNESS PROGRAM ");
																		if(LANG==0) GUI.Label( new Rect(73, 192, 538, 164),"Increase the squad member's health.");	
																			
																			// Only a left-button MouseDown event counts, so one
																			// press spends one point rather than repeating on
																			// every frame the mouse is held over the button.
																			if (Event.current.type ==  EventType.MouseDown && Event.current.button == 0) {
																				// Called before any stat changes, on every upgrade
																				// click.
																				SaveOriginalXP();
																				squad.upgradePoints-=1;
																				squad.Health+=10;
																				
																				// undo_health counts how many health steps were
																				// bought, and undo_button is set to 1. Both are
																				// class fields, so other code can read them to
																				// reverse these changes.
																				undo_health++;
																				undo_button = 1;
																				
																			}
																			
																 }
																 }
														}
												}
												
												
												// The button is drawn after the hover test, so its
												// texture reflects the current frame's hover state.
												if(gotIt==0) GUI.DrawTexture( new Rect(12, 310, 36,42),hangar_add);
										else GUI.DrawTexture( new Rect(12, 310, 36,42),hangar_add_over);
										}//fim 230
										else GUI.DrawTexture( new Rect(12, 310, 36,42),hangar_add_BW);
										
										
										
											// Armor repeats the health pattern, with a hit band of
											// y 358 to 388 and a gain of +10 per point up to 230,
											// recorded in undo_armor.
											if(squad.Armor<230){
												gotIt = 0;
												
												
												if(Input.mousePosition.x > 12){
														if(Input.mousePosition.x < 48){
																 var pos = Screen.height - Input.mousePosition.y;
																if(pos >= 358){
																	 if(pos <= 388){
																		 gotIt = 1;
																			GUI.DrawTexture( new Rect(56, 190, 269,80), toolTip_Window);
																			
																			if(LANG==0) GUI.Label( new Rect(73, 200, 538, 164),"UPGRADED PERSONAL ARMOR ");
																		if(LANG==0) GUI.Label( new Rect(73, 232, 538, 164),"Increase the squad member's armor.");	
																			
																			if (Event.current.type ==  EventType.MouseDown && Event.current.button == 0) {
																				SaveOriginalXP();
																				squad.upgradePoints-=1;
																				squad.Armor+=10;
																				
																				undo_armor++;
																				undo_button = 1;
																				
																			}
																			
																 }
																 }
														}
												}
												
													
												if(gotIt==0) GUI.DrawTexture( new Rect(12, 349, 36,42),hangar_add);
										else GUI.DrawTexture( new Rect(12, 349, 36,42),hangar_add_over);
										}//fim 230
										else GUI.DrawTexture( new Rect(12, 349, 36,42),hangar_add_BW);
											
											
											
											// Accuracy rises 5 per point up to 80, which matches
											// the 5-point steps of its bar. Its tooltip is wider
											// (297) to fit the longer description.
											if(squad.Accuracy<80){
												gotIt = 0;
												
												
												if(Input.mousePosition.x > 12){
														if(Input.mousePosition.x < 48){
																 var pos = Screen.height - Input.mousePosition.y;
																if(pos >= 397){
																	 if(pos <= 427){
																		 gotIt = 1;
																			GUI.DrawTexture( new Rect(56, 230, 297,80), toolTip_Window);
																			
																			if(LANG==0) GUI.Label( new Rect(73, 240, 538, 164),"FIRING RANGE TRAINING ");
																			if(LANG==0) GUI.Label( new Rect(73, 272, 538, 164),"Increases the squad members' accuracy.");	
																			
																			if (Event.current.type ==  EventType.MouseDown && Event.current.button == 0) {
																				SaveOriginalXP();
																				squad.upgradePoints-=1;
																				squad.Accuracy+=5;
																				
																				undo_accuracy++;
																				undo_button = 1;
																				
																			}
																			
																 }
																 }
														}
												}
												
													
													if(gotIt==0) GUI.DrawTexture( new Rect(12, 388, 36,42),hangar_add);
										else GUI.DrawTexture( new Rect(12, 388, 36,42),hangar_add_over);
										
												}
											else GUI.DrawTexture( new Rect(12, 388, 36,42),hangar_add_BW);
										
										
										
											// Short range rises 1 per point up to 10, which is one
											// bar segment per purchase. Its hit band is y 436 to
											// 466.
											if(squad.ShortRange<10){
												gotIt = 0;
												
												
												if(Input.mousePosition.x > 12){
														if(Input.mousePosition.x < 48){
																 var pos = Screen.height - Input.mousePosition.y;
																if(pos >= 436){
																	 if(pos <= 466){
																		 gotIt = 1;
																			GUI.DrawTexture( new Rect(56, 270, 269,100), toolTip_Window);
																			
																			if(LANG==0) GUI.Label( new Rect(73, 280, 538, 164),"CLOSE COMBAT TRAINING ");
																			if(LANG==0) GUI.Label( new Rect(73, 312, 538, 164),"Increases the squad's proficiency ");
																			if(LANG==0) GUI.Label( new Rect(73, 324, 538, 164),"with short range weapons, dealing ");
																			if(LANG==0) GUI.Label( new Rect(73, 336, 538, 164),"extra damage.");
																		if (Event.current.type ==  EventType.MouseDown && Event.current.button == 0) {
																				SaveOriginalXP();
																				squad.upgradePoints-=1;
																				squad.ShortRange+=1;
																				
																				undo_short_range_bonus++;
																				undo_button = 1;
																				
																			}
																			
																 }
																 }
														}
												}
												
												
										if(gotIt==0) GUI.DrawTexture( new Rect(12, 428, 36,42),hangar_add);
										else GUI.DrawTexture( new Rect(12, 428, 36,42),hangar_add_over);
										
										}
										else GUI.DrawTexture( new Rect(12, 428, 36,42),hangar_add_BW);
										
											
											
											// Long range repeats the short range block with a hit
											// band of y 475 to 505, recorded in
											// undo_long_range_bonus.
											if(squad.LongRange<10){
												gotIt = 0;
												
												
												if(Input.mousePosition.x > 12){
														if(Input.mousePosition.x < 48){
																 var pos = Screen.height - Input.mousePosition.y;
																if(pos >= 475){
																	 if(pos <= 505){
																		 gotIt = 1;
																			GUI.DrawTexture( new Rect(56, 310, 269,100), toolTip_Window);
																			
																				if(LANG==0) GUI.Label( new Rect(73, 320, 538, 164),"SHARPSHOOTER TRAINING ");
																			if(LANG==0) GUI.Label( new Rect(73, 352, 538, 164),"Increases the squad's proficiency ");
																			if(LANG==0) GUI.Label( new Rect(73, 364, 538, 164),"with long range weapons, dealing ");
																			if(LANG==0) GUI.Label( new Rect(73, 376, 538, 164),"extra damage.");	
																			
																			if (Event.current.type ==  EventType.MouseDown && Event.current.button == 0) {
																				SaveOriginalXP();
																				squad.upgradePoints-=1;
																				squad.LongRange+=1;
																				
																				undo_long_range_bonus++;
																				undo_button = 1;
																				
																			}
																			
																 }
																 }
														}
												}
												
													if(gotIt==0) GUI.DrawTexture( new Rect(12, 469, 36,42),hangar_add);
										else GUI.DrawTexture( new Rect(12, 469, 36,42),hangar_add_over);
										}
										else  GUI.DrawTexture( new Rect(12, 469, 36,42),hangar_add_BW);
										
										
										
										
											// Cover rises 10 per point up to 100, again one bar
											// segment per purchase. Its hit band is y 514 to 544.
											if(squad.Cover<100){
												gotIt = 0;
												
												
												if(Input.mousePosition.x > 12){
														if(Input.mousePosition.x < 48){
																 var pos = Screen.height - Input.mousePosition.y;
																if(pos >= 514){
																	 if(pos <= 544){
																		 gotIt = 1;
																			GUI.DrawTexture( new Rect(56, 350, 250,87), toolTip_Window);
																			
																			if(LANG==0) GUI.Label( new Rect(73, 360, 538, 164),"COVER TACTICS");
																			if(LANG==0) GUI.Label( new Rect(73, 392, 538, 164),"Increases the squad's protection ");
																			if(LANG==0) GUI.Label( new Rect(73, 404, 538, 164),"when in cover.");	
																			
																			if (Event.current.type ==  EventType.MouseDown && Event.current.button == 0) {
																				SaveOriginalXP();
																				squad.upgradePoints-=1;
																				squad.Cover+=10;
																				
																				undo_cover_bonus++;
																				undo_button = 1;
																				
																			
																}
																 }
														}
														}
												}
												
													if(gotIt==0) GUI.DrawTexture( new Rect(12, 509, 36,42),hangar_add);
										else GUI.DrawTexture( new Rect(12, 509, 36,42),hangar_add_over);
										}
										else  GUI.DrawTexture( new Rect(12, 509, 36,42),hangar_add_BW);
									
									
										
							// The timer adds 0.1*deltaTime on each call and flips showPoints when
							// it reaches 0.1. That takes one second of summed deltaTime, so the
							// flip comes sooner if this runs for several GUI events in the same
							// frame.
							time_to_Flash+=0.1f*Time.deltaTime;
							 if(time_to_Flash>=0.1f){
							 time_to_Flash = 0;
							  if(showPoints==0) showPoints = 1;
							  else showPoints = 0;
							  }
							  
							  
							  
							  GUI.skin.font = aFont16;
							 // Drawing the label only when showPoints is 1 makes "Available
							 // Points" blink, and it appears only while points remain.
							 if(showPoints==1){
							 if(LANG==0) GUI.Label( new Rect(22, 696, 538, 164),"Available Points : "+squad.upgradePoints);	
							}
							
							   // The font goes back to aFont12 after the larger points label.
							   GUI.skin.font = aFont12;
										
					}//no pontos
			   else{
  // With no points left, all six buttons are drawn greyed at the same rects used above.
  GUI.DrawTexture( new Rect(12, 310, 36,42),hangar_add_BW);
				GUI.DrawTexture( new Rect(12, 349, 36,42),hangar_add_BW);
						GUI.DrawTexture( new Rect(12, 388, 36,42),hangar_add_BW);
						GUI.DrawTexture( new Rect(12, 428, 36,42),hangar_add_BW);
								GUI.DrawTexture( new Rect(12, 469, 36,42),hangar_add_BW);
										GUI.DrawTexture( new Rect(12, 509, 36,42),hangar_add_BW);
										
										

              
              
			}

	  
	}//fim
}
