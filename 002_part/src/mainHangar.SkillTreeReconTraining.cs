/*
 * Draws the recon skill tree for the active squad and lets the player buy skills by left-clicking
 * them. Each call reads the squad's tsquad component and draws every skill icon in grey or in
 * colour from its flag. When the mouse is over a skill's 60x60 box, it highlights the icon and
 * shows a shared description, and a left click checks for an upgrade point, ownership and the
 * prerequisite. A purchase then calls mouse_clicked, SaveOriginalXP and SlotUpgraded in that
 * order, sends the skill and subTractPoint messages to the squad object, and sets an undo flag.
 * Speed Enhance unlocks Cloaking Generator, after which teleportation and smoke grenades are
 * mutually exclusive branches, each leading to three further skills.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

//	recon =========================================================================
    public virtual void  ReconTraining (){
		// Holds the squad's available upgrade points; every purchase check below compares it
		// against zero.
		int points = 0;
		GUI.skin.font = aFont16;
		
		// Text is drawn only when LANG is 0; with any other value the icons and clicks still work
		// but no labels or descriptions appear.
		if (LANG == 0) GUI.Label(new Rect(450,237, 248, 164), "Recon Training");
		
		GUI.skin.font = aFont12;
		
		
		// activeSquad_id must be a valid index into mySquadPrefabs. If the object has no tsquad
		// component, the cast gives null and the field reads below throw.
		tsquad my_tsquad = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		// Points are read once per call. A purchase changes the squad only through SendMessage, so
		// this local value is not decremented within the call.
		points = my_tsquad.upgradePoints;
		
	// speed enhance ==============================	
		GUI.DrawTexture(new Rect(324,461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		// A flag of 0 means not owned and shows the grey icon; any other value shows the coloured
		// one.
		if (my_tsquad.re_speed_enhance == 0) GUI.DrawTexture(new Rect(348,445, 60, 60), skill_Speed_Enchancement_BW, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(348,445, 60, 60), skill_Speed_Enchancement, ScaleMode.StretchToFill, true);
		
		if (LANG == 0) {
			GUI.Label(new Rect(357,504, 208, 164), "Speed");
			GUI.Label(new Rect(350,516, 208, 164), "Enhance");
		}
		
		// Input.mousePosition has its origin at the bottom-left, but x runs the same way as GUI x,
		// so the icon's left and right edges (348 and 408) are compared directly, both exclusive.
		if (Input.mousePosition.x > 348 && Input.mousePosition.x < 408) { //speed_enhance mouse over
			// Converts the mouse y to top-down GUI coordinates. For example, with a screen height
			// of 768 and mouse y 290, vv is 478, which falls inside the icon's 445..505 range.
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 445 && vv <= 505) {
				
				// Drawn after the icon so the hover frame overlays it.
				GUI.DrawTexture(new Rect(348,445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				// The title colour applies only to the description lines; setWhite restores white
				// so that later labels are not tinted.
				setTitleColor();
				if (LANG == 0) {
					// Every skill writes its description at the same place (449,264 and below).
					// Only one icon box can contain the mouse at a time, so only one description
					// shows.
					GUI.Label(new Rect(449,264, 508, 164), "Advanced fitness program combined with neural implants.");
					GUI.Label(new Rect(449,276, 508, 164), "Increases squad speed by 10%");
				}
				setWhite();
				
				// Acts only on the mouse-down event of the left button. The other GUI events in
				// the same frame skip this block, so one press triggers at most one purchase
				// attempt.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					// Checks run in a fixed order: first a point, then that the skill is not yet
					// owned. Either failure plays the error sound and sends nothing.
					if (points > 0) {
						if (my_tsquad.re_speed_enhance == 0) {
						
							// Purchase steps in order: click feedback, then SaveOriginalXP before
							// the squad is changed, then SlotUpgraded with the icon's top-left
							// corner, and finally the two messages to the squad object.
							mouse_clicked();
							
							SaveOriginalXP();
							
							SlotUpgraded(348,445);
							
							// The integer sent is the level the squad should set for this skill.
							// Speed Enhance has a single level.
							mySquadPrefabs[activeSquad_id].SendMessage("Recon_Speed_Enchance", 1);
							mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
							
							// Records which skill was bought this session, and undo_button marks
							// that there is something to undo.
							undo_Recon_Speed_Enchance = 1;
							undo_button = 1;
							
						} else {
							// Clicking a skill that is already owned gives the same error feedback
							// as having no points.
							StartCoroutine(Play_gui_Error());
						} // re speed_enhance
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} //mouse over
		
		
	// cloaking_generator (twice) =================
		if (my_tsquad.re_speed_enhance == 0) GUI.DrawTexture(new Rect(413,461, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(413,461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		
		// Cloak level 0 shows the grey icon. Levels 1 and 2 both show colour here, because the
		// second cloak slot further down tracks level 2.
		if (my_tsquad.re_cloaking_generator == 0) GUI.DrawTexture(new Rect(436,445, 60, 60), skill_Cloaking_Generator_BW, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(436,445, 60, 60), skill_Cloaking_Generator, ScaleMode.StretchToFill, true);
		
		if (LANG == 0) {
			// Alternate skill names are drawn in the bluish colour, and the colour is reset right
			// after the two labels.
			setBlueish();
			GUI.Label(new Rect(438,504, 208, 164), "Cloaking");
			GUI.Label(new Rect(432,516, 208, 164), "Generator");
			setWhite();
		}
		
		if (Input.mousePosition.x > 436 && Input.mousePosition.x < 496) { // cloak mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 445 && vv <= 505) {
				
				GUI.DrawTexture(new Rect(436,445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Equips the squad with Voltron cloaking generators.");
					GUI.Label(new Rect(449,276, 508, 164), "Squad is able to cloak for 5 seconds.");
				}
				setWhite();
				
				
				// Worked case: with 2 points, cloak level 0 and Speed Enhance 0, the point check
				// and the ownership check pass, but the prerequisite check below fails. Only the
				// error plays, and the squad receives nothing.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						if (my_tsquad.re_cloaking_generator == 0) {
						
							// Requires Speed Enhance to be exactly 1 before the first cloak level
							// can be bought.
							if (my_tsquad.re_speed_enhance == 1) {
							
								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(436,445);
								
								// Requests cloak level 1. The second cloak slot sends the same
								// message with 2.
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_CloackGenerator", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								undo_Recon_CloackGenerator = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} // re_speed_enhance = 1
						
							
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_cloaking_generator = 0
						
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
		
		
		// Draws the connector to the two branches. It is grey until the cloak is owned, a plain
		// double arrow while neither branch is chosen, and then points up for teleportation or
		// down for smoke grenades. The purchase checks keep the two branch flags from both being 1
		// through this screen.
		if (my_tsquad.re_cloaking_generator == 0) GUI.DrawTexture(new Rect(502,373, 50, 205), doubleArrow_BW, ScaleMode.StretchToFill, true);
		else if ( (my_tsquad.re_teletransport == 0) && ( my_tsquad.re_smoke_gr == 0)) GUI.DrawTexture(new Rect(502,373, 50, 205), doubleArrow, ScaleMode.StretchToFill, true);
		else if (my_tsquad.re_teletransport == 1) GUI.DrawTexture(new Rect(502,373, 50, 205), arrow_double_up, ScaleMode.StretchToFill, true);
		else if (my_tsquad.re_smoke_gr == 1) GUI.DrawTexture(new Rect(502,373, 50, 205), arrow_double_down, ScaleMode.StretchToFill, true);
		
		
	// teletransport ========================
		if (my_tsquad.re_teletransport == 0) {
			// The teleport icon and its outgoing arrow share the same flag, so the arrow lights up
			// only once teleport is owned.
			GUI.DrawTexture(new Rect(556,361, 60, 60), skill_Teleportation_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		} else {
			GUI.DrawTexture(new Rect(556,361, 60, 60), skill_Teleportation, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		}
		
		// This label is drawn in the default white, unlike the bluish names.
		if (LANG == 0) GUI.Label(new Rect(541,420, 208, 164), "Teleportation");
		
		if (Input.mousePosition.x > 556 && Input.mousePosition.x < 616) { // telleport mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 361 && vv <= 421) {
				
				GUI.DrawTexture(new Rect(556,361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Equips the squad with advanced teleportation devices.");
					GUI.Label(new Rect(449,276, 508, 164), "Squad earns the teleportation ability.");
				}
				setWhite();
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					// The exclusivity check comes first: if smoke grenades are owned, the click
					// fails even when points are available.
					if (my_tsquad.re_smoke_gr == 0) {
						if (points > 0) {
							if (my_tsquad.re_teletransport == 0) {
								// Requires cloak level exactly 1. Level 2 can only be reached
								// after teleport is owned, so this check never blocks a valid
								// path.
								if (my_tsquad.re_cloaking_generator == 1) {
								
									mouse_clicked();
									
									SaveOriginalXP();
									
									SlotUpgraded(556,361);
									
									mySquadPrefabs[activeSquad_id].SendMessage("Recon_Teletransport", 1);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									
									undo_Recon_Teletransport = 1;
									undo_button = 1;
									
								} else {
									StartCoroutine(Play_gui_Error());
								} // cloak generator = 1
								
							} else {
								StartCoroutine(Play_gui_Error());
							} // teletransport
						} else {
							StartCoroutine(Play_gui_Error());
						} // points > 0
					} else {
						StartCoroutine(Play_gui_Error());
					} // smoke_gr
				
				} // mouse click
			}
		} // mouse over
		
		
	// cloaking generator2x ====================
		if (my_tsquad.re_cloaking_generator <= 1) {
			// Shares re_cloaking_generator with the first cloak slot. Levels 0 and 1 show grey
			// here, and only level 2 shows colour.
			GUI.DrawTexture(new Rect(645,361, 60, 60), skill_Cloaking_Generator_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709,378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		} else {
			GUI.DrawTexture(new Rect(645,361, 60, 60), skill_Cloaking_Generator, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709,378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		}
		
		if (LANG == 0) {
			setBlueish();
			GUI.Label(new Rect(646,420, 208, 164), "Cloaking");
			GUI.Label(new Rect(640,433, 208, 164), "Generator");
			setWhite();
		}
		
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705) { // generator2x mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 361 && vv <= 421) {
				
				GUI.DrawTexture(new Rect(645,361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Equips the squad with Voltron cloaking generators.");
					GUI.Label(new Rect(449,276, 508, 164), "Squad is able to cloak for 10 seconds.");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						// Allows buying while the level is 0 or 1. Since teleport itself requires
						// level 1, in practice this raises the cloak from 1 to 2.
						if (my_tsquad.re_cloaking_generator <= 1) {
						
							// Teleport must be owned, which keeps the second cloak level on the
							// teleport branch.
							if (my_tsquad.re_teletransport == 1) {
							
								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(645,361);
								
								// Requests level 2 of the same cloak skill that the first slot set
								// to 1.
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_CloackGenerator", 2);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								// Uses its own undo flag, separate from the first cloak level's.
								undo_Recon_CloackGenerator2 = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} //re_teletransport
						
							
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_cloaking_generator < 2
						
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
	// marksman =========================================================
		if (my_tsquad.re_marksman_specialist == 0) {
			GUI.DrawTexture(new Rect(733,361, 60, 60), skill_Marksman_Specialist_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798,378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		} else {
			GUI.DrawTexture(new Rect(733,361, 60, 60), skill_Marksman_Specialist, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798,378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		}
		
		if (LANG == 0) {
			GUI.Label(new Rect(729,420, 208, 164), "Marksman");
			GUI.Label(new Rect(732,433, 208, 164), "Specialist");
		}
		
		if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793) { // marksman mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 361 && vv <= 421) {
				
				GUI.DrawTexture(new Rect(733,361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Advanced marksman program for sniper specialists.");
					GUI.Label(new Rect(449,276, 508, 164), "Increases each unit’s long range damage by 20%");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						// Marksman requires the second cloak level (value 2). Here the
						// prerequisite is checked before ownership, but both failures give the
						// same error.
						if (my_tsquad.re_cloaking_generator == 2) {
						
							if (my_tsquad.re_marksman_specialist == 0) {

								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(733,361);
								
								// Sends a level of 1 to the squad for Marksman Specialist.
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_Marksman", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								undo_Recon_Marksman = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} // re_marksman
							
							
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_cloaking_generator == 2
					
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
	// HP Shot =================
		if (my_tsquad.re_hp_shot == 0) GUI.DrawTexture(new Rect(822,361, 60, 60), skill_HP_Shot_BW, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(822,361, 60, 60), skill_HP_Shot, ScaleMode.StretchToFill, true);
		
		if (LANG == 0) {
			setBlueish();
			// The slot labelled Laser Marker is tracked by re_hp_shot and bought with the
			// Recon_HpShot message.
			GUI.Label(new Rect(833,420, 208, 164), "Laser");
			GUI.Label(new Rect(827,433, 208, 164), "Marker");
			setWhite();
		}
		
		if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882) { // HP Shot mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 361 && vv <= 421) {
				
				GUI.DrawTexture(new Rect(822,361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Equips the squad with an orbital laser marker.");
					GUI.Label(new Rect(449,276, 508, 164), "Squad is able to call a heavy laser strike from the Paladin.");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						if (my_tsquad.re_hp_shot == 0) {
						
							// Requires Marksman Specialist, which makes this the last skill on the
							// teleport branch.
							if (my_tsquad.re_marksman_specialist == 1) {

								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(822,361);
								
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_HpShot", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								undo_Recon_HpShot = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} //re_marksman = 1		
							
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_hp_shot
					
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
	// some GR ================
		if (my_tsquad.re_smoke_gr == 0) {
			// The smoke grenade icon and its outgoing arrow both follow re_smoke_gr.
			GUI.DrawTexture(new Rect(556,529, 60, 60), skill_Smoke_Grenade_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		} else {
			GUI.DrawTexture(new Rect(556,529, 60, 60), skill_Smoke_Grenade, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(622,546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		}
		
		if (LANG == 0) {
			GUI.Label(new Rect(565,588, 208, 164), "Smoke");
			GUI.Label(new Rect(559,601, 208, 164), "Grenade");
		}
		
		if (Input.mousePosition.x > 556 && Input.mousePosition.x < 616) { // gr mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 529 && vv <= 589) {
				
				GUI.DrawTexture(new Rect(556,529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Equips the squad with smoke grenades.");
					GUI.Label(new Rect(449,276, 540, 164), "Smoke grenades deploy a layer of thick smoke that conceals units and penalizes");
					GUI.Label(new Rect(449,288, 508, 164), "accuracy.");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					// The exclusivity check comes first, mirroring teleport: owning teleport
					// blocks smoke grenades regardless of points.
					if (my_tsquad.re_teletransport == 0) {
						if (points > 0) {
							if (my_tsquad.re_smoke_gr == 0) {
								// Accepts cloak level 1 or 2. Level 2 requires teleport, which
								// this branch already rejects, so only level 1 reaches here in
								// practice.
								if (my_tsquad.re_cloaking_generator >= 1) {

									mouse_clicked();
									
									SaveOriginalXP();
									
									SlotUpgraded(556,529);
									
									// Sends a level of 1 to the squad for the smoke grenade skill.
									mySquadPrefabs[activeSquad_id].SendMessage("Recon_SomeGR", 1);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									
									undo_Recon_SomeGR = 1;
									undo_button = 1;
									
								} else {
									StartCoroutine(Play_gui_Error());
								} // re_cloaking_generator >= 1
							
							} else {
								StartCoroutine(Play_gui_Error());
							} // re_smoke_gr
						} else {
							StartCoroutine(Play_gui_Error());
						} // points > 0
					} else {
						StartCoroutine(Play_gui_Error());
					} // re_teletransport
				} // left click
			}
		} // mouse over
		
	// fiber_plating ================================
		if (my_tsquad.re_fiberPlatig == 0) {
			GUI.DrawTexture(new Rect(645,529, 60, 60), skill_Fiber_Plating_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709,546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		} else {
			GUI.DrawTexture(new Rect(645,529, 60, 60), skill_Fiber_Plating, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(709,546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		}
		
		if (LANG == 0) {
			setBlueish();
			GUI.Label(new Rect(659,588, 208, 164), "Fiber");
			GUI.Label(new Rect(652,601, 208, 164), "Plating");
			setWhite();
		}
		
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705) { // fiber plating mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 529 && vv <= 589) {
				
				GUI.DrawTexture(new Rect(645,529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Equips the squad’s personal armors with advanced fiberplates.");
					GUI.Label(new Rect(449,276, 508, 164), "Increases each unit’s armor by 15%");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						// Fiber Plating requires smoke grenades to be exactly 1. As with Marksman,
						// the prerequisite is checked before ownership.
						if (my_tsquad.re_smoke_gr == 1) {
							if (my_tsquad.re_fiberPlatig == 0) {

								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(645,529);
								
								// Sends a level of 1 to the squad for Fiber Plating.
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_FiberPlatting", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								undo_Recon_FiberPlatting = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} // re_fiberPlatig
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_smoke_gr
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
	// assault specialist ============================		
		if (my_tsquad.re_assault_specialist == 0) {
			GUI.DrawTexture(new Rect(733,529, 60, 60), skill_Assault_Specialist_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798,546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
		} else {
			GUI.DrawTexture(new Rect(733,529, 60, 60), skill_Assault_Specialist, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(798,546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		}
		
		if (LANG == 0) {
			GUI.Label(new Rect(738,588, 208, 164), "Assault");
			GUI.Label(new Rect(733,601, 208, 164), "Specialist");
		}
		
		if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793) { // assault specialist mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 529 && vv <= 589) {
				
				GUI.DrawTexture(new Rect(733,529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Close combat program for assault specialists.");
					GUI.Label(new Rect(449,276, 508, 164), "Increases each unit’s short range damage by 20%");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						if (my_tsquad.re_assault_specialist == 0) {
							// Assault Specialist requires Fiber Plating, continuing the smoke
							// branch.
							if (my_tsquad.re_fiberPlatig == 1) {

								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(733,529);
								
								// Sends a level of 1 to the squad for Assault Specialist.
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_AssaultSpecialist", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								undo_Recon_AssaultSpecialist = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} // re_fiberPlatig
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_assault_specialist
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
	// hp explosive ================
		if (my_tsquad.re_hp_explosive == 0) GUI.DrawTexture(new Rect(822,529, 60, 60), skill_HP_Explosives_BW, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(822,529, 60, 60), skill_HP_Explosives, ScaleMode.StretchToFill, true);
		
		if (LANG == 0) {
			setBlueish();
			// The slot labelled Scanner Probe is tracked by re_hp_explosive and bought with the
			// Recon_HP_Explosive message.
			GUI.Label(new Rect(825,588, 208, 164), "Scanner");
			GUI.Label(new Rect(832,601, 208, 164), "Probe");
			setWhite();
		}
		
		if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882) { // hp explosive mouse over
			float vv = (Screen.height - Input.mousePosition.y);
			
			if (vv >= 529 && vv <= 589) {
				
				GUI.DrawTexture(new Rect(822,529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				
				setTitleColor();
				if (LANG == 0) {
					GUI.Label(new Rect(449,264, 508, 164), "Squad is able to deploy orbital probes from the Paladin.");
					GUI.Label(new Rect(449,276, 540, 164), "The probes reveal the area where they are deployed, clearing the fog of war.");
				}
				setWhite();
				
				
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0) { // left mouse button clicked
					if (points > 0) {
						if (my_tsquad.re_hp_explosive == 0) {
							// Requires Assault Specialist, which makes this the last skill on the
							// smoke branch.
							if (my_tsquad.re_assault_specialist == 1) {

								mouse_clicked();
								
								SaveOriginalXP();
								
								SlotUpgraded(822,529);
								
								// Sends a level of 1 to the squad for this last skill on the smoke
								// branch.
								mySquadPrefabs[activeSquad_id].SendMessage("Recon_HP_Explosive", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								
								undo_Recon_HP_Explosive = 1;
								undo_button = 1;
								
							} else {
								StartCoroutine(Play_gui_Error());
							} //re_assault_specialist
						} else {
							StartCoroutine(Play_gui_Error());
						} // re_hp_explosive
					} else {
						StartCoroutine(Play_gui_Error());
					} // points > 0
				} // left click
			}
		} // mouse over
		
		// Leaves the skin font at aFont12 for any GUI drawn after this method returns.
		GUI.skin.font = aFont12;
	}
}
