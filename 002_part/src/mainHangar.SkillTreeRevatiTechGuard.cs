/*
 * Draws the Revati Tech Guard upgrade tree for the squad at mySquadPrefabs[activeSquad_id] and
 * handles clicks that buy its skills, once per IMGUI event pass. Each node reads one Rev_* field
 * of that squad's tsquad component: 0 draws the grey (_BW) icon and arrow, and any other value
 * draws the coloured ones. The tree runs from Teleportation to the generator upgrade. It then
 * splits into a Cloak row (Tech-Scopes, Tech-Armor, Detonation) and a Shield row (Explosive
 * Shells, Scout Armor, Disable), and Cloak and Shield each refuse a click once the other is owned.
 * A valid left click on a hovered node calls mouse_clicked, SaveOriginalXP and SlotUpgraded, sends
 * the skill message and then subTractPoint to the squad, and sets undo flags; any other mouse-down
 * on a hovered node starts Play_gui_Error.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
	/// <summary>
	/// Draws every node in turn, so within one call, later nodes see any Rev_* change that a
	/// SendMessage handler made for an earlier node.
	/// </summary>
	public virtual void RevatiTech_Guard() {
		// Holds the squad's upgrade points, read once below; a purchase later in this call does
		// not refresh it.
		int avaiblaelvl =  0;
		GUI.skin.font = aFont16;
		// Text labels and descriptions are drawn only when LANG is 0; other values leave the icons
		// without text.
		if ( LANG == 0 ) 
		GUI.Label( new Rect( 450, 237, (248),  164 ) , "Revati Tech Guard");
		GUI.skin.font = aFont12;
		// The active squad prefab must carry a tsquad component; otherwise the cast yields null
		// and the next line throws a NullReferenceException.
		tsquad tsquad_squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent( typeof( tsquad ) );
		avaiblaelvl = tsquad_squad.upgradePoints;
		// This entry arrow into the tree is always drawn coloured, whatever the squad owns.
		GUI.DrawTexture( new Rect(((480 - 100) - 56),  (536 - 75),  20,  28 ), smallArrow);
		// Icon at x = 380 - 32 = 348, y = 536 - 91 = 445, size 60 by 60; the hover test below uses
		// the same box.
		if ( tsquad_squad.Rev_teleportation == 0 ) {
			GUI.DrawTexture( new Rect( ((480 - 100) -  32),  (536 -  91),  60,  60 ), skill_Teleportation_BW, ScaleMode.StretchToFill, true);
		}
		else {
			GUI.DrawTexture( new Rect(((480 - 100) -  32),  (536 -  91),  60,  60 ), skill_Teleportation, ScaleMode.StretchToFill, true);
		}
		if ( LANG == 0 ) 
		GUI.Label( new Rect( ((480 - 100) - 44), (536 -  32), (208),  164 ) , "Teleportation");
		// Input.mousePosition starts at the bottom left and GUI space at the top left, so y is
		// flipped with Screen.height. For example, with a height of 768 and mouse y of 300, GUI y
		// is 468, inside 445..505. x must lie strictly between 348 and 408, while y bounds are
		// inclusive.
		if ( ((!(Input.mousePosition.x <= ((480 - 100) -  32)) && !(Input.mousePosition.x >=((480 - 100) + 28))) &&  (( Screen.height - Input.mousePosition.y) >=(536 -  91))      && ((Screen.height - Input.mousePosition.y) <= ((536 -  91) + 60))) ) {
			// Hover regions of all nodes are disjoint, so at most one description pair is drawn in
			// the shared area at y 264 and 276.
			GUI.DrawTexture( new Rect( ((480 - 100) -  32),  (536 -  91),  60,  60 ), mouseOver_skill, ScaleMode.StretchToFill, true);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the squad with advanced teleportation devices.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Squad earns the teleportation ability.");
			setWhite();
			// Buying needs a left button and at least one point; a left click with zero points
			// falls to the else-if below and plays the error.
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0 &&  avaiblaelvl > 0 ) {
				// Clicking an already owned skill only plays the error and changes nothing.
				if ( tsquad_squad.Rev_teleportation == 0 ) {
					mouse_clicked();
					// SaveOriginalXP runs before both messages, so whatever it records is taken
					// before the squad handles the skill and subTractPoint.
					SaveOriginalXP();
					SlotUpgraded( ((480 - 100) -  32),
					(536 -  91));
					// SendMessage calls the named method on every script of that GameObject
					// immediately; with the default options a missing receiver is logged as an
					// error.
					mySquadPrefabs[activeSquad_id].SendMessage( "sRev_Teleportation" );
					mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
					// Raises this skill's undo flag and the shared undo_button; nothing in this
					// method sets them back to 0.
					undo_sRev_Teleportation =  1;
					undo_button =  1;
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		// The arrow toward the generator turns coloured once Teleportation is owned.
		if ( tsquad_squad.Rev_teleportation == 0 ) {
			GUI.DrawTexture( new Rect(((480 - 100) + 33),  (536 - 75),  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect(((480 - 100) + 33),  (536 - 75),  20,  28 ), smallArrow);
		}
		// Icon at x = 380 + 56 = 436, y 445.
		if ( tsquad_squad.Rev_powerfull_gen == 0 ) {
			GUI.DrawTexture( new Rect( ((480 - 100) +  56),  (536 -  91),  60,  60 ), skill_Powerful_Generator_BW, ScaleMode.StretchToFill, true);
		}
		else {
			GUI.DrawTexture( new Rect(((480 - 100) +  56),  (536 -  91),  60,  60 ), skill_Powerful_Generator, ScaleMode.StretchToFill, true);
		}
		if ( LANG == 0 ) {
			setBlueish();
			GUI.Label( new Rect( ((480 - 100) + 57), (536 -  32), (208),  164 ) , "Upgraded");
			GUI.Label( new Rect( ((480 - 100) + 54), ((536 -  32) +  13), (208),  164 ) , "Generator");
			setWhite();
		}
		// Hover box spans x strictly between 436 and 496 and GUI y from 445 to 505.
		if ( ((!(Input.mousePosition.x <= ((480 - 100) +  56)) && !(Input.mousePosition.x >=((480 - 100) + 116))) &&  (( Screen.height - Input.mousePosition.y) >=(536 -  91))      && ((Screen.height - Input.mousePosition.y) <= ((536 -  91) + 60))) ) {
			GUI.DrawTexture( new Rect( ((480 - 100) +  56),  (536 -  91),  60,  60 ), mouseOver_skill, ScaleMode.StretchToFill, true);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "The teleportation devices are upgraded with powerful generators.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Squad is able to teleport further.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0 &&  avaiblaelvl > 0) {
				// The prerequisite checks for exactly 1, while drawing only tests for 0, so any
				// other non-zero value shows coloured yet blocks this purchase.
				if ( tsquad_squad.Rev_teleportation == 1 ) {
					if ( tsquad_squad.Rev_powerfull_gen == 0 ) {
						mouse_clicked();
						SaveOriginalXP();
						SlotUpgraded( ((480 - 100) +  56),
						(536 -  91));
						mySquadPrefabs[activeSquad_id].SendMessage( "sRev_PowerGen" );
						mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
						undo_sRev_PowerGen =  1;
						undo_button =  1;
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		// Picks the split arrow: grey until the generator is owned, plain coloured while neither
		// branch is taken, and otherwise the up or down variant for the chosen branch.
		if ( tsquad_squad.Rev_powerfull_gen == 0 ) {
			GUI.DrawTexture( new Rect( 502,  373,  50,  205 ), doubleArrow_BW);
		}
		else if ( tsquad_squad.Rev_cloak == 0 && tsquad_squad.Rev_shield == 0 ) {
			GUI.DrawTexture( new Rect( 502,  373,  50,  205 ), doubleArrow);
		}
		else if ( tsquad_squad.Rev_cloak == 1 ) {
			GUI.DrawTexture( new Rect( 502,  373,  50,  205 ), arrow_double_up);
		}
		else if ( tsquad_squad.Rev_shield == 1 ) {
			GUI.DrawTexture( new Rect( 502,  373,  50,  205 ), arrow_double_down);
		}
		// The Cloak row sits at y 361 and the Shield row at y 529; each row's small arrow sits 17
		// pixels lower, right of its icon.
		if ( tsquad_squad.Rev_cloak == 0 ) {
			GUI.DrawTexture( new Rect( 556,  361,  60,  60 ), skill_cloak_BW);
			GUI.DrawTexture( new Rect( 556 +  66,  361 +  17,  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 556,  361,  60,  60 ), skill_cloak);
			GUI.DrawTexture( new Rect( 556 +  66,  361 +  17,  20,  28 ), smallArrow);
		}
		if ( LANG == 0 ) 
		GUI.Label( new Rect( 556 +  12,  361 +  59, (208),  164 ) , "Cloak");
		// Hover box spans x strictly between 556 and 616 and GUI y from 361 to 421.
		if ( ((!(Input.mousePosition.x <= 556) && !(Input.mousePosition.x >= (556 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 361)      && ((Screen.height - Input.mousePosition.y) <= (361 +  60))) ) {
			GUI.DrawTexture( new Rect( 556,  361,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the squad with cloaking devices.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Squad is cloaked for a few seconds after teleporting.");
			setWhite();
			// Unlike the first two nodes, points are checked inside, so a left click with zero
			// points still reaches the error through the nested else.
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				// Cloak is refused once Shield is owned; Shield below applies the reverse check,
				// keeping the two branches exclusive.
				if ( tsquad_squad.Rev_shield == 0) {
					if ( avaiblaelvl > 0 ) {
						if ( tsquad_squad.Rev_cloak == 0 ) {
							// Cloak also requires the generator upgrade to be exactly 1.
							if ( tsquad_squad.Rev_powerfull_gen == 1 ) {
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded(556, 361);
								mySquadPrefabs[activeSquad_id].SendMessage( "sRev_Cloak" );
								mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
								undo_sRev_Cloak =  1;
								undo_button =  1;
							}
							else {
								StartCoroutine(Play_gui_Error());
							}
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		if ( tsquad_squad.Rev_techScopes == 0 ) {
			GUI.DrawTexture( new Rect( 645,  361,  60,  60 ), skill_Tech_Scopes_BW);
			// The arrow x is 649 + 60 = 709, just right of the 60-pixel icon that starts at 645.
			GUI.DrawTexture( new Rect( 649 +  60,  361 +  17,  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 645,  361,  60,  60 ), skill_Tech_Scopes);
			GUI.DrawTexture( new Rect( 649 +  60,  361 +  17,  20,  28 ), smallArrow);
		}
		if ( LANG == 0 ) {
			setBlueish();
			// Label x works out to 645 - 14 = 631.
			GUI.Label( new Rect( 645 +  (114 - 128),  361 +  59, (208),  164 ) , "Tech-Scopes");
			setWhite();
		}
		if ( ((!(Input.mousePosition.x <= 645) && !(Input.mousePosition.x >= (645 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 361)      && ((Screen.height - Input.mousePosition.y) <= (361 +  60))) ) {
			GUI.DrawTexture( new Rect( 645,  361,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the squad with high tech Revati long scopes.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Weapon damage is increased by 20% in long range attacks.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				if ( avaiblaelvl > 0 ) {
					// Tech-Scopes is reachable only through the Cloak branch.
					if ( tsquad_squad.Rev_cloak == 1 ) {
						if ( tsquad_squad.Rev_techScopes == 0 ) {
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded(645, 361);
							mySquadPrefabs[activeSquad_id].SendMessage( "sRev_TechScopes" );
							mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
							undo_sRev_TechScopes =  1;
							undo_button =  1;
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		if ( tsquad_squad.Rev_techArmor == 0 ) {
			GUI.DrawTexture( new Rect( 733,  361,  60,  60 ), skill_Tech_Armor_BW);
			GUI.DrawTexture( new Rect( 733 +  65,  361 +  17,  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 733,  361,  60,  60 ), skill_Tech_Armor);
			GUI.DrawTexture( new Rect( 733 +  65,  361 +  17,  20,  28 ), smallArrow);
		}
		if ( LANG == 0 ) 
		GUI.Label( new Rect( 733 +  (119 - 128),  361 +  59, (208),  164 ) , "Tech-Armor");
		if ( ((!(Input.mousePosition.x <= 733) && !(Input.mousePosition.x >= (733 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 361)      && ((Screen.height - Input.mousePosition.y) <= (361 +  60))) ) {
			GUI.DrawTexture( new Rect( 733,  361,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips squad’s personal armors heavier and stronger segments.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Increases unit’s resistance by 15%.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				if ( avaiblaelvl > 0 ) {
					// Tech-Armor requires Tech-Scopes to be exactly 1.
					if ( tsquad_squad.Rev_techScopes == 1 ) {
						if ( tsquad_squad.Rev_techArmor == 0 ) {
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded(733, 361);
							mySquadPrefabs[activeSquad_id].SendMessage( "sRev_TechArmor" );
							mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
							undo_sRev_TechArmor =  1;
							undo_button =  1;
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		// Detonation ends the Cloak row, so no outgoing arrow is drawn for it.
		if ( tsquad_squad.Rev_detonation == 0 ) {
			GUI.DrawTexture( new Rect( 822,  361,  60,  60 ), skill_Detonator_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 822,  361,  60,  60 ), skill_Detonator);
		}
		// setBlueish and setWhite here run whatever LANG is; only the label itself depends on
		// LANG.
		setBlueish();
		if ( LANG == 0 ) 
		GUI.Label( new Rect( 822 +  (123 - 128),  361 +  59, (208),  164 ) , "Detonation");
		setWhite();
		if ( ((!(Input.mousePosition.x <= 822) && !(Input.mousePosition.x >= (822 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 361)      && ((Screen.height - Input.mousePosition.y) <= (361 +  60))) ) {
			GUI.DrawTexture( new Rect( 822,  361,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the teleportation devices with shroud anti-personnel systems.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Enemy infantry units near the teleported squad are stunned for a few seconds.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				if ( avaiblaelvl > 0 ) {
					// Detonation requires Tech-Armor to be exactly 1.
					if ( tsquad_squad.Rev_techArmor == 1 ) {
						if ( tsquad_squad.Rev_detonation == 0 ) {
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded(822, 361);
							mySquadPrefabs[activeSquad_id].SendMessage( "sRev_Detonation" );
							mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
							undo_sRev_Detonation =  1;
							undo_button =  1;
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		if ( tsquad_squad.Rev_shield == 0 ) {
			GUI.DrawTexture( new Rect( 556,  529,  60,  60 ), skill_Shield_BW);
			GUI.DrawTexture( new Rect( 556 +  66,  529 +  17,  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 556,  529,  60,  60 ), skill_Shield);
			GUI.DrawTexture( new Rect( 556 +  66,  529 +  17,  20,  28 ), smallArrow);
		}
		if ( LANG == 0 ) 
		GUI.Label( new Rect( 556 +  12,  529 +  59, (208),  164 ) , "Shield");
		// Hover box spans x strictly between 556 and 616 and GUI y from 529 to 589.
		if ( ((!(Input.mousePosition.x <= 556) && !(Input.mousePosition.x >= (556 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 529)      && ((Screen.height - Input.mousePosition.y) <= (529 +  60))) ) {
			GUI.DrawTexture( new Rect( 556,  529,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the squad with personal deflector shields.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Damage received is decreased by 30% after teleporting.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				// Shield is refused once Cloak is owned, and like Cloak it also needs the
				// generator upgrade.
				if ( tsquad_squad.Rev_cloak == 0 ) {
					if ( avaiblaelvl > 0 ) {
						if ( tsquad_squad.Rev_shield == 0 ) {
							if ( tsquad_squad.Rev_powerfull_gen == 1 ) {
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded(556, 529);
								mySquadPrefabs[activeSquad_id].SendMessage( "sRev_Shield" );
								mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
								undo_sRev_Shield =  1;
								undo_button =  1;
							}
							else {
								StartCoroutine(Play_gui_Error());
							}
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		if ( tsquad_squad.Rev_explosiveShells == 0 ) {
			GUI.DrawTexture( new Rect( 645,  529,  60,  60 ), skill_Explosive_Rounds_BW);
			GUI.DrawTexture( new Rect( 649 +  60,  529 +  17,  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 645,  529,  60,  60 ), skill_Explosive_Rounds);
			GUI.DrawTexture( new Rect( 649 +  60,  529 +  17,  20,  28 ), smallArrow);
		}
		if ( LANG == 0 ) {
			setBlueish();
			GUI.Label( new Rect( 645 +  1,  529 +  59, (208),  164 ) , "Explosive");
			GUI.Label( new Rect( 645 +  11,  529 +  (59 + 12), (208),  164 ) , "Shells");
			setWhite();
		}
		if ( ((!(Input.mousePosition.x <= 645) && !(Input.mousePosition.x >= (645 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 529)      && ((Screen.height - Input.mousePosition.y) <= (529 +  60))) ) {
			GUI.DrawTexture( new Rect( 645,  529,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the squad’s weapons with explosive shells. ");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Weapon damage is increased by 20% in short range attacks.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				if ( avaiblaelvl > 0 ) {
					if ( tsquad_squad.Rev_explosiveShells == 0 ) {
						// Explosive Shells is reachable only through the Shield branch.
						if ( tsquad_squad.Rev_shield == 1 ) {
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded(645, 529);
							mySquadPrefabs[activeSquad_id].SendMessage( "sRev_ExplosiveShells" );
							mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
							undo_sRev_ExplosiveShells =  1;
							undo_button =  1;
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		if ( tsquad_squad.Rev_scoutArmor == 0 ) {
			GUI.DrawTexture( new Rect( 733,  529,  60,  60 ), skill_Scout_Armor_BW);
			GUI.DrawTexture( new Rect( 733 +  65,  529 +  17,  20,  28 ), smallArrow_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 733,  529,  60,  60 ), skill_Scout_Armor);
			GUI.DrawTexture( new Rect( 733 +  65,  529 +  17,  20,  28 ), smallArrow);
		}
		// These two labels keep the current colour, with no setBlueish call around them.
		if ( LANG == 0 ) {
			GUI.Label( new Rect( 733 +  (139 - 128),  529 +  59, (208),  164 ) , "Scout");
			GUI.Label( new Rect( 733 +  (139 - 128),  529 +  (59 + 13), (208),  164 ) , "Armor");
		}
		if ( ((!(Input.mousePosition.x <= 733) && !(Input.mousePosition.x >= (733 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 529)      && ((Screen.height - Input.mousePosition.y) <= (529 +  60))) ) {
			GUI.DrawTexture( new Rect( 733,  529,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips squad’s personal armors with lighter components.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Squad speed is increased by 15%.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				if ( avaiblaelvl > 0 ) {
					if ( tsquad_squad.Rev_scoutArmor == 0 ) {
						// Scout Armor requires Explosive Shells to be exactly 1.
						if ( tsquad_squad.Rev_explosiveShells == 1 ) {
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded(733, 529);
							mySquadPrefabs[activeSquad_id].SendMessage( "sRev_ScoutArmor" );
							mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
							undo_sRev_ScoutArmor =  1;
							undo_button =  1;
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		// Disable ends the Shield row, so, as with Detonation, no outgoing arrow is drawn.
		if ( tsquad_squad.Rev_disable == 0 ) {
			GUI.DrawTexture( new Rect( 822,  529,  60,  60 ), skill_Disable_BW);
		}
		else {
			GUI.DrawTexture( new Rect( 822,  529,  60,  60 ), skill_Disable);
		}
		setBlueish();
		if ( LANG == 0 ) 
		GUI.Label( new Rect( 822 +  (135 - 128),  529 +  59, (208),  164 ) , "Disable");
		setWhite();
		if ( ((!(Input.mousePosition.x <= 822) && !(Input.mousePosition.x >= (822 +  60))) &&  (( Screen.height - Input.mousePosition.y) >= 529)      && ((Screen.height - Input.mousePosition.y) <= (529 +  60))) ) {
			GUI.DrawTexture( new Rect( 822,  529,  60,  60 ), mouseOver_skill);
			setTitleColor();
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  264, (608),  164 ) , "Equips the teleportation devices with razor anti-armored systems.");
			if ( LANG == 0 ) 
			GUI.Label( new Rect( (450 - 1),  276, (608),  164 ) , "Enemy armored units near the teleported squad are stunned for a few seconds.");
			setWhite();
			if ( Event.current.type == EventType.MouseDown &&  Event.current.button == 0) {
				if ( avaiblaelvl > 0 ) {
					// Disable requires Scout Armor to be exactly 1.
					if ( tsquad_squad.Rev_scoutArmor == 1 ) {
						if ( tsquad_squad.Rev_disable == 0 ) {
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded(822, 529);
							mySquadPrefabs[activeSquad_id].SendMessage( "sRev_Disable" );
							mySquadPrefabs[activeSquad_id].SendMessage( "subTractPoint" );
							undo_sRev_Disable =  1;
							undo_button =  1;
						}
						else {
							StartCoroutine(Play_gui_Error());
						}
					}
					else {
						StartCoroutine(Play_gui_Error());
					}
				}
				else {
					StartCoroutine(Play_gui_Error());
				}
			}
			else if ( Event.current.type == EventType.MouseDown ) {
				StartCoroutine(Play_gui_Error());
			}
		}
		// Leaves the skin font at aFont12 for whatever GUI code draws after this method.
		GUI.skin.font = aFont12;
	}
}
