/*
 * Draws the Santos' Raider skill tree for the selected squad with Unity's immediate-mode GUI and
 * handles purchases in the same pass. The method reads the squad's tsquad component once. For each
 * of the nine skills it draws a grey or coloured icon based on that skill's flag and shows a
 * tooltip while the pointer is over the icon. On a left click it checks the prerequisite flags and
 * the point count, then sends the unlock and point messages to the squad prefab and raises the
 * matching undo flags. Connector arrows are chosen from the same flags, and the whole method has
 * to run inside an OnGUI pass because it reads Event.current and calls GUI drawing functions.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour{
	
/// <summary>
/// Tree layout: Barrage leads to Focus, and Focus unlocks one of Shredder or Detonator rounds.
/// Shredder leads to Inspiration and Detonator to Entrench, and either of those unlocks Santo's
/// Elite, which in turn unlocks one of No Mercy or Armored Warfare. A refused left click, or any
/// other mouse button pressed over an icon, starts Play_gui_Error.
/// </summary>
public virtual void  Santos_Raiders (){
		int upgradePoints = 0;
		GUI.skin.font = aFont16;
		// Text is drawn only when LANG is 0; for any other value this method still draws icons and
		// arrows but no captions or tooltips.
		if(LANG == 0)	GUI.Label(new Rect(550 - 100,360 - 123,248,164),"Santos' Raider");
		GUI.skin.font = aFont12;
		// The prefab at activeSquad_id must carry a tsquad component; otherwise the cast yields
		// null and the next line throws. upgradePoints is copied here once and is not re-read
		// after the messages sent below.
		tsquad myValue = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		upgradePoints = myValue.upgradePoints;
		// This first arrow is drawn in colour unconditionally, since Barrage has no prerequisite.
		GUI.DrawTexture(new Rect(424-100,584-123,20,28), smallArrow);
		// Icons use the _BW texture while the skill flag is 0 and the coloured texture otherwise;
		// every skill below follows the same rule.
		if(myValue.santos_barrage == 0)	GUI.DrawTexture(new Rect(448-100,568-123,60,60), skill_Barrage_BW,ScaleMode.StretchToFill, true);
		else 											GUI.DrawTexture(new Rect(448-100,568-123,60,60), skill_Barrage,ScaleMode.StretchToFill, true);
		if(LANG == 0)	GUI.Label(new Rect(451-100,627-123,208,164),"Barrage"); 
		// Input.mousePosition has its origin at the bottom-left while GUI rects use the top-left,
		// so y is flipped into z. Example: with Screen.height 768 and mouse y 300, z is 468,
		// inside 445..505; with x 370, inside 348..408, the pointer is over the Barrage icon at
		// Rect(348,445,60,60). The left x edge is exclusive and the other bounds inclusive.
		if(Input.mousePosition.x> 348){
			if(Input.mousePosition.x < 408){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 445){
					if(z <= 505){
						GUI.DrawTexture(new Rect(448-100,568-123,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) { 
							GUI.Label(new Rect(449,264,608,164), "Hardened training that allows the soldiers to expertly coordinate their fire."); 
							GUI.Label(new Rect(449,276,608,164), "Squad is able to deploy a heavy barrage of fire.");
						}
						setWhite();
						// Event.current is the single event this OnGUI call handles, so at most
						// one purchase happens per call; each failed check in the chain below
						// falls through to the error sound.
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							if(upgradePoints > 0){
								if(myValue.santos_barrage == 0){
									mouse_clicked();
									// The click sound, SaveOriginalXP and SlotUpgraded all run
									// before either message is sent, so whatever SaveOriginalXP
									// records predates this purchase; the unlock message goes out
									// before subTractPoint.
									SaveOriginalXP();
									SlotUpgraded(448-100,568-123);
									// SendMessage calls the named method on the prefab's
									// components synchronously, so any flag it changes is already
									// visible to the drawing code further down this same call.
									mySquadPrefabs[activeSquad_id].SendMessage("Santos_setBarrage");
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									// Each skill has its own undo flag, and undo_button is raised
									// with it; both are set only after a purchase passes every
									// check.
									undo_Santos_setBarrage = 1;
									undo_button = 1;
								}else StartCoroutine(Play_gui_Error());				
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		// The arrow between Barrage and Focus turns coloured once Barrage is owned.
		if(myValue.santos_barrage == 0) GUI.DrawTexture(new Rect(413,461,20,28), smallArrow_BW); 
		else GUI.DrawTexture(new Rect(413,461,20,28), smallArrow); 
		if(myValue.santos_focus == 0) GUI.DrawTexture(new Rect(436,445,60,60), skill_Focus_BW,ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(436,445,60,60), skill_Focus,ScaleMode.StretchToFill, true);
		setBlueish();
		if(LANG == 0)	GUI.Label(new Rect(447,504,208,164),"Focus");
		setWhite();
		// Focus's hover bounds, x 436..496, do not overlap Barrage's 348..408, so one pointer
		// position highlights at most one of the two icons.
		if(Input.mousePosition.x> 436){
			if(Input.mousePosition.x < 496){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 445){
					if(z <= 505){
						GUI.DrawTexture(new Rect(436,445,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) { 
							GUI.Label(new Rect(449,264,608,164), "Advanced training in barrage fire deployment."); 
							GUI.Label(new Rect(449,276,608,164), "Barrage of fire is increased by 5 seconds.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							if(upgradePoints > 0){	
								// Focus requires Barrage. The checks run in order points,
								// prerequisite, already owned, but every failure produces the same
								// error.
								if(myValue.santos_barrage == 1){									
									if(myValue.santos_focus == 0){
										mouse_clicked();
										SaveOriginalXP();
										SlotUpgraded(436,445);
										mySquadPrefabs[activeSquad_id].SendMessage("Santos_SetFocus");
										mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
										undo_Santos_SetFocus = 1;
										undo_button = 1;
									}else StartCoroutine(Play_gui_Error());				
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		
		// Branch arrow from Focus to the shell skills: grey until Focus is owned, plain while
		// neither shell is chosen, then pointing down to Detonator on the lower row (y 529) or up
		// to Shredder on the upper row (y 361). Detonator is tested first.
		if(myValue.santos_focus == 0) GUI.DrawTexture(new Rect(436+66,445-72,50,205), doubleArrow_BW); 
		else if(myValue.santos_he_shells == 0 && myValue.santos_ap_shells== 0) GUI.DrawTexture(new Rect(436+66,445-72,50,205), doubleArrow); 
		else if(myValue.santos_he_shells == 1) GUI.DrawTexture(new Rect(436+66,445-72,50,205), arrow_double_down); 
		else if(myValue.santos_ap_shells == 1) GUI.DrawTexture(new Rect(436+66,445-72,50,205), arrow_double_up); 
		
		// The Elite branch arrow uses the same scheme, but here the upper target is No Mercy and
		// the lower one Armored Warfare, so up means No Mercy.
		if(myValue.santos_elite == 0) GUI.DrawTexture(new Rect(829,373,50,205), doubleArrow_BW); 
		else if(myValue.santos_no_mercy == 0 && myValue.santos_armored_warfare== 0)GUI.DrawTexture(new Rect(829,373,50,205), doubleArrow); 
		else if(myValue.santos_no_mercy == 1) GUI.DrawTexture(new Rect(829,373,50,205), arrow_double_up); 
		else if(myValue.santos_armored_warfare == 1) GUI.DrawTexture(new Rect(829,373,50,205), arrow_double_down); 
		
		
		// The arrow at x 710 joins Inspiration and Entrench to Elite. It stays grey until one of
		// those two is owned, yet it still bends toward whichever shell branch was taken.
		if(myValue.santos_inspiration == 0 && myValue.santos_entrench == 0){
			if(myValue.santos_he_shells == 0 && myValue.santos_ap_shells == 0) GUI.DrawTexture(new Rect(710,373,50,205), doubleArrow2_BW); 
			else if(myValue.santos_he_shells == 1) GUI.DrawTexture(new Rect(710,373,50,205), doubleArrow2_BW_down); 
			else if(myValue.santos_ap_shells == 1) GUI.DrawTexture(new Rect(710,373,50,205), doubleArrow2_BW_up); 
		}else {
			// Once Inspiration or Entrench is owned, the coloured arrow follows the shell flags;
			// if neither shell flag is 1, nothing is drawn at this spot.
			if(myValue.santos_he_shells == 1) GUI.DrawTexture(new Rect(710,373,50,205), doubleArrow2_down); 
			else if(myValue.santos_ap_shells == 1) GUI.DrawTexture(new Rect(710,373,50,205), doubleArrow2_up); 
		}
		
		// The Shredder icon and its small arrow toward Inspiration share one flag, so both change
		// colour together.
		if(myValue.santos_ap_shells == 0) {
			GUI.DrawTexture(new Rect(556,361,60,60), skill_AP_Shells_BW,ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,378,20,28), smallArrow_BW); 
		}else{
			GUI.DrawTexture(new Rect(556,361,60,60), skill_AP_Shells,ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,378,20,28), smallArrow);
		}
		if(LANG == 0){
			GUI.Label(new Rect(556,420,208,164),"Shredder "); 
			GUI.Label(new Rect(561,433,208,164),"rounds"); 
		}
		// The hover area repeats the Shredder icon rect: x 556..616, z 361..421.
		if(Input.mousePosition.x > 556){
			if(Input.mousePosition.x < 616){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 361){
					if(z <= 421){
						GUI.DrawTexture(new Rect(556,361,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "Equips the squad with shredder rounds.");
							GUI.Label(new Rect(449,276,608,164), "Increases weapon damage versus infantry by 20%.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)) {
							// Shredder and Detonator exclude each other: owning Detonator refuses
							// Shredder before points are even checked. Shredder also needs Focus.
							if(myValue.santos_he_shells == 0){
								if(upgradePoints > 0){
									if(myValue.santos_ap_shells == 0){									
										if(myValue.santos_focus == 1){
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(556,361);
											mySquadPrefabs[activeSquad_id].SendMessage("Santos_AP_Shells");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Santos_AP_Shells = 1;
											undo_button = 1;
										}else StartCoroutine(Play_gui_Error());				
									}else StartCoroutine(Play_gui_Error());
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		
		
		if(myValue.santos_inspiration == 0) GUI.DrawTexture(new Rect(645,361,60,60), skill_Inspiration_BW,ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(645,361,60,60), skill_Inspiration,ScaleMode.StretchToFill, true);
		setBlueish();
		if(LANG == 0)	GUI.Label(new Rect(640,420,208,164),"Inspiration");
		setWhite();
		if(Input.mousePosition.x > 645){
			if(Input.mousePosition.x < 705){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 361){
					if(z <= 421){
						GUI.DrawTexture(new Rect(645,361,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "The Raiders inspire their allies with their tactical precision.");
							GUI.Label(new Rect(449,276,608,164), "Nearby allied units increase their attack by 10%.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							if(upgradePoints > 0){
								// Inspiration needs Shredder, so it can only be reached on the
								// upper branch.
								if(myValue.santos_ap_shells == 1){
									if(myValue.santos_inspiration == 0){
										mouse_clicked();
										SaveOriginalXP();
										SlotUpgraded(645,361);
										mySquadPrefabs[activeSquad_id].SendMessage("Santos_Inspiration");
										mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
										undo_Santos_Inspiration = 1;
										undo_button = 1;
									}else StartCoroutine(Play_gui_Error());				
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		
		if(myValue.santos_elite == 0) GUI.DrawTexture(new Rect(633+131,491-53,60,60), skill_Santos_Elite_BW,ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(633+131,491-53,60,60), skill_Santos_Elite,ScaleMode.StretchToFill, true);
		if(LANG == 0)	{
			GUI.Label(new Rect(633+137,550-53,208,164),"Santo's"); 
			GUI.Label(new Rect(779,563-53,208,164),"Elite"); 
		}
		// The Elite icon rect is written as sums (633+131 is 764, 491-53 is 438), while these
		// hover bounds use the literal values 764..824 and 438..498, so both must be changed
		// together.
		if(Input.mousePosition.x > 764){
			if(Input.mousePosition.x < 824){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 438){
					if(z <= 498){
						GUI.DrawTexture(new Rect(633+131,491-53,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "Expert training in barrage fire deployment.");
							GUI.Label(new Rect(449,276,608,164), "Barrage of fire is increased by 5 seconds.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							if(upgradePoints > 0){
								if(myValue.santos_elite == 0){
									// Elite is the join point of the two branches: owning either
									// Inspiration or Entrench is enough.
									if(myValue.santos_inspiration == 1 || myValue.santos_entrench == 1){
										mouse_clicked();
										SaveOriginalXP();
										SlotUpgraded(633+131,491-53);
										mySquadPrefabs[activeSquad_id].SendMessage("Santos_Elites");
										mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
										undo_Santos_Elites = 1;
										undo_button = 1;
									}else StartCoroutine(Play_gui_Error());				
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		
		if(myValue.santos_no_mercy == 0) GUI.DrawTexture(new Rect(883,361,60,60), skill_no_Mercy_BW,ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(883,361,60,60), skill_no_Mercy,ScaleMode.StretchToFill, true);
		setBlueish();
		if(LANG == 0)	{
			GUI.Label(new Rect(882,420,208,164),"No Mercy"); 
		}
		setWhite();
		if(Input.mousePosition.x > 883){
			if(Input.mousePosition.x < 943){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 361){
					if(z <= 421){
						GUI.DrawTexture(new Rect(883,361,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "Mastery in barrage fire deployment.");
							GUI.Label(new Rect(449,276,608,164), "Enemy units are unable to break suppression or fall back.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							// No Mercy is refused when Armored Warfare is owned, and it also needs
							// Elite.
							if(myValue.santos_armored_warfare == 0){
								if(upgradePoints > 0){
									if(myValue.santos_elite == 1){
										if(myValue.santos_no_mercy == 0){
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(883,361);
											mySquadPrefabs[activeSquad_id].SendMessage("Santos_NoMercy");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Santos_NoMercy = 1;
											undo_button = 1;
										}else StartCoroutine(Play_gui_Error());				
									}else StartCoroutine(Play_gui_Error());
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		
		// Detonator sits on the lower row at y 529, directly below Shredder at 361, and its small
		// arrow points toward Entrench.
		if(myValue.santos_he_shells == 0) {
			GUI.DrawTexture(new Rect(556,529,60,60), skill_HE_Shells_BW,ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,546,20,28), smallArrow_BW); 
		}else{
			GUI.DrawTexture(new Rect(556,529,60,60), skill_HE_Shells,ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,546,20,28), smallArrow);
		}
		if(LANG == 0){
			GUI.Label(new Rect(551,588,208,164),"Detonator"); 
			GUI.Label(new Rect(562,600,208,164),"rounds"); 
		}
		if(Input.mousePosition.x > 556){
			if(Input.mousePosition.x < 616){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 529){
					if(z <= 589){
						GUI.DrawTexture(new Rect(556,529,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "Equips the squad with detonator rounds.");
							GUI.Label(new Rect(449,276,608,164), "Increases weapon damage versus armored units or structures by 20%.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)) {
							// This mirrors the Shredder rule: Detonator is refused when Shredder
							// is owned, and it also needs Focus.
							if(myValue.santos_ap_shells == 0){
								if(upgradePoints > 0){
									if(myValue.santos_he_shells == 0){									
										if(myValue.santos_focus == 1){
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(556,529);
											mySquadPrefabs[activeSquad_id].SendMessage("Santos_HE_Shells");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Santos_HE_Shells = 1;
											undo_button = 1;
										}else StartCoroutine(Play_gui_Error());				
									}else StartCoroutine(Play_gui_Error());
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		
		if(myValue.santos_entrench == 0) GUI.DrawTexture(new Rect(645,529,60,60), skill_Entrench_BW,ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(645,529,60,60), skill_Entrench,ScaleMode.StretchToFill, true);
		setBlueish();
		if(LANG == 0)	GUI.Label(new Rect(644,588,208,164),"Entrench");
		setWhite();
		if(Input.mousePosition.x > 645){
			if(Input.mousePosition.x < 705){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 529){
					if(z <= 589){
						GUI.DrawTexture(new Rect(645,529,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "Tactical training & armor optimization.");
							GUI.Label(new Rect(449,276,608,164), "Increases each unit’s armor by 10%.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							if(upgradePoints > 0){
								// Entrench needs Detonator, so it belongs to the lower branch.
								if(myValue.santos_he_shells == 1){
									if(myValue.santos_entrench == 0){
										mouse_clicked();
										SaveOriginalXP();
										SlotUpgraded(645,529);
										mySquadPrefabs[activeSquad_id].SendMessage("Santos_Entrench");
										mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
										undo_Santos_Entrench = 1;
										undo_button = 1;
									}else StartCoroutine(Play_gui_Error());				
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}
		if(myValue.santos_armored_warfare == 0) GUI.DrawTexture(new Rect(883,529,60,60), skill_Armored_Warfare_BW,ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(883,529,60,60), skill_Armored_Warfare,ScaleMode.StretchToFill, true);
		// Unlike the other captions, the colour calls for Armored Warfare sit inside the LANG
		// check, so the colour is switched only when the caption is drawn.
		if(LANG == 0){
		setBlueish();
		GUI.Label(new Rect(885,588,208,164),"Armored");
		GUI.Label(new Rect(886,600,208,164),"Warfare"); 
		setWhite();
		}
		if(Input.mousePosition.x > 883){
			if(Input.mousePosition.x < 943){
				float z = (Screen.height - Input.mousePosition.y);
				if(z >= 529){
					if(z <= 589){
						GUI.DrawTexture(new Rect(883,529,60,60), mouseOver_skill);
						setTitleColor();
						if(LANG == 0) {
							GUI.Label(new Rect(449,264,608,164), "Specialized training that allows soldiers to find weak spots on armored units.");
							GUI.Label(new Rect(449,276,608,164), "Armored units caught in the barrage are stunned for a few seconds.");
						}
						setWhite();
						if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0)){
							// Armored Warfare is refused when No Mercy is owned, and it requires
							// Elite.
							if(myValue.santos_no_mercy == 0){
								if(upgradePoints > 0){
									if(myValue.santos_armored_warfare == 0){
										if(myValue.santos_elite == 1){
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(883,529);
											mySquadPrefabs[activeSquad_id].SendMessage("Santos_Armored_Warfare");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Santos_Armored_Warfare = 1;
											undo_button = 1;
										}else StartCoroutine(Play_gui_Error());				
									}else StartCoroutine(Play_gui_Error());
								}else StartCoroutine(Play_gui_Error());
							}else StartCoroutine(Play_gui_Error());
						}else if (Event.current.type == EventType.MouseDown) StartCoroutine(Play_gui_Error());
					}
				}
			}
		}

		// Leaves the skin font at aFont12 for whatever GUI code runs after this method.
		GUI.skin.font = aFont12;
		
	}

	
}
