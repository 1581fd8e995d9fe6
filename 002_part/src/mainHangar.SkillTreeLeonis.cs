/*
 * Draws the Leonis Guard skill tree for the selected squad with Unity's immediate-mode GUI and
 * buys skills when a node is left-clicked. Each node's icon is grey or coloured depending on the
 * squad's leonis_* fields. Hovering a node outlines it and shows a two-line description. A click
 * checks upgrade points and the node's prerequisites before sending messages to the squad object
 * that set the skill and spend a point. The tree runs Fortify, then Speed, then one of two
 * exclusive branches, Counter Attack or Entrench, and the last node of either branch unlocks
 * Charged Muscles.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Reads Event.current, so it has to run inside a GUI pass. Every node follows the same order:
	/// draw the icon for its state, draw its label, hit-test the mouse, then handle a click. The
	/// hover rectangles do not overlap, so one call can buy at most one node.
	/// </summary>
	public virtual void Leonis() {
		int temp = 0;
		GUI.skin.font = aFont16;
		GUI.Label(new Rect(450, 237, 300, 164), "Leonis Guard");
		GUI.skin.font = aFont12;
		// All drawing and gating below read this tsquad component on the active squad's prefab.
		// Purchases change it only through SendMessage, never by writing its fields here.
		tsquad mySquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		// Snapshot of the points taken before any purchase in this pass. Every purchase requires
		// it to be above zero.
		temp = mySquad.upgradePoints;
		GUI.DrawTexture(new Rect(324, 461, 20, 28), smallArrow);
		if (mySquad.leonis_fortify == 0) {
			GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Fortify_BW);
		} else {
			GUI.DrawTexture(new Rect(348, 445, 60, 60), skill_Fortify);
		}

		// Labels and descriptions are drawn only when LANG is 0. Any other value leaves the icons
		// without text from this method.
		if (LANG == 0) {
			GUI.Label(new Rect(354, 504, 208, 164), "Fortify");
		}

		// Hover test for the Fortify icon. Input.mousePosition has y measured from the bottom, so
		// mX holds Screen.height minus y, which puts it in the top-down GUI space of the Rect. For
		// example, with a screen height of 768 and mouse y of 300, mX is 468, which falls inside
		// 445..505. x is tested exclusively (348..408) and the flipped y inclusively.
		if (Input.mousePosition.x > 348) {
			if (Input.mousePosition.x < 408) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 445) {
					if (mX <= 505) {
						GUI.DrawTexture(new Rect(348, 445, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							// Every node writes its description to the same two fixed lines.
							// Because only one node can be hovered, the texts never overlap.
							GUI.Label(new Rect(449, 264, 608, 164), "The Guards are trained with the use of the Leonis power shield.");
							GUI.Label(new Rect(449, 276, 608, 164), "Squad earns the Fortify ability, deploying a shield that increases armor by 20%.");
						}

						setWhite();
						// Only a mouse-down is handled. A non-left button, zero points, or an
						// already owned skill each start the Play_gui_Error coroutine instead of
						// buying.
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									if (mySquad.leonis_fortify == 0) {
										// The purchase order is the same for every node:
										// mouse_clicked, SaveOriginalXP, SlotUpgraded with the
										// node's top-left corner, the setter message, then
										// subTractPoint. Afterwards the node's own undo flag and
										// undo_button are raised.
										mouse_clicked();
										SaveOriginalXP();
										SlotUpgraded(348, 445);
										mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setFortify");
										mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
										undo_Leonis_setFortify = 1;
										undo_button = 1;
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
					}
				}
			}
		}

		// The small arrow after Fortify becomes coloured once Fortify is owned, which signals that
		// Speed is now available.
		if (mySquad.leonis_fortify == 0) {
			GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow_BW);
		}
		else {
			GUI.DrawTexture(new Rect(413, 461, 20, 28), smallArrow);
		}

		if (mySquad.leonis_speed == 0) {
			GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Speed_BW);
		}
		else {
			GUI.DrawTexture(new Rect(436, 445, 60, 60), skill_Speed);
		}

		setBlueish();
		if (LANG == 0) {
			GUI.Label(new Rect(444, 504, 208, 164), "Speed");
		}

		setWhite();
		if (Input.mousePosition.x > 436) {
			if (Input.mousePosition.x < 496) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 445) {
					if (mX <= 505) {
						GUI.DrawTexture(new Rect(436, 445, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "Advanced fitness program in harsh environments.");
							GUI.Label(new Rect(449, 276, 608, 164), "Increases squad speed by 15%.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									// Speed requires Fortify to be exactly 1, and the level-1
									// Speed slot itself must still be empty.
									if (mySquad.leonis_fortify == 1) {
										if (mySquad.leonis_speed == 0) {
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(436, 445);
											// The same Leonis_setSpeed message is sent with 2 by
											// the second Speed node, so leonis_speed acts as a
											// level from 0 to 2 rather than a flag.
											mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setSpeed", 1);
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Leonis_setSpeed = 1;
											undo_button = 1;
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
					}
				}
			}
		}

		// The branch arrow stays grey until Speed is owned. After that it is neutral while neither
		// branch is chosen, points up once Counter Attack is owned, and points down once Entrench
		// is at level 1 or higher.
		if (mySquad.leonis_speed == 0) {
			GUI.DrawTexture(new Rect(502, 373, 50, 205), doubleArrow_BW);
		}
		else {
			if (mySquad.leonis_counter_attack == 0 && mySquad.leonis_entrench == 0) {
				GUI.DrawTexture(new Rect(502, 373, 50, 205), doubleArrow);
			}
			else {
				if (mySquad.leonis_counter_attack == 1) {
					GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_up);
				}
				else {
					if (mySquad.leonis_entrench >= 1) {
						GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_down);
					}
				}
			}
		}

		// The arrow into Charged Muscles is coloured once either branch is complete (Speed 2 or
		// Entrench 2). It points up if Counter Attack was the branch taken and down otherwise.
		// Before that it is grey, with its direction taken from the branch chosen so far.
		if (mySquad.leonis_speed == 2 || mySquad.leonis_entrench == 2) {
			if (mySquad.leonis_counter_attack == 1) {
				GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_up);
			}
			else {
				GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_down);
			}
		}
		else {
			if (mySquad.leonis_counter_attack == 0 && mySquad.leonis_entrench == 0) {
				GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_BW);
			}
			else {
				if (mySquad.leonis_counter_attack == 1) {
					GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_BW_up);
				}
				else {
					if (mySquad.leonis_entrench >= 1) {
						GUI.DrawTexture(new Rect(801, 373, 50, 205), doubleArrow2_BW_down);
					}
				}
			}
		}

		if (mySquad.leonis_counter_attack == 0) {
			GUI.DrawTexture(new Rect(556, 361, 60, 60), skill_Counter_Attack_BW);
			GUI.DrawTexture(new Rect(622, 378, 20, 28), smallArrow_BW);
		}
		else {
			GUI.DrawTexture(new Rect(556, 361, 60, 60), skill_Counter_Attack);
			GUI.DrawTexture(new Rect(622, 378, 20, 28), smallArrow);
		}

		if (LANG == 0) {
			GUI.Label(new Rect(561, 420, 208, 164), "Counter");
			GUI.Label(new Rect(564, 433, 208, 164), "Attack");
		}

		if (Input.mousePosition.x > 556) {
			if (Input.mousePosition.x < 616) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 361) {
					if (mX <= 421) {
						GUI.DrawTexture(new Rect(556, 361, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "Guards are trained in rapid fire scenarios from the cover of their shields.");
							GUI.Label(new Rect(449, 276, 608, 164), "Squad’s rate of fire is increased by 15%, while shield is deployed.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								// Counter Attack is refused whenever Entrench has any level.
								// Together with the matching check on Entrench, this makes the two
								// branches mutually exclusive.
								if (mySquad.leonis_entrench == 0) {
									if (temp > 0) {
										if (mySquad.leonis_counter_attack == 0) {
											// Requires level-1 Speed or higher, which is the node
											// just before the branch split.
											if (mySquad.leonis_speed >= 1) {
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(556, 361);
												mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setCounter_Attack");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_Leonis_setCounter_Attack = 1;
												undo_button = 1;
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
							else {
								StartCoroutine(Play_gui_Error());
							}
						}
					}
				}
			}
		}

		// Honor Guard's icon and the arrow after it are coloured only once it is owned.
		if (mySquad.leonis_honor_guard == 0) {
			GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Honor_Guard_BW);
			GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow_BW);
		}
		else {
			GUI.DrawTexture(new Rect(645, 361, 60, 60), skill_Honor_Guard);
			GUI.DrawTexture(new Rect(709, 378, 20, 28), smallArrow);
		}

		setBlueish();
		if (LANG == 0) {
			GUI.Label(new Rect(634, 420, 208, 164), "Honor Guard");
		}

		setWhite();
		if (Input.mousePosition.x > 645) {
			if (Input.mousePosition.x < 705) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 361) {
					if (mX <= 421) {
						GUI.DrawTexture(new Rect(645, 361, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "Advancement in the House's ranks reserved for the best Guards in active duty.");
							GUI.Label(new Rect(449, 276, 608, 164), "Increases each unit’s hit points by 20%.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									// Honor Guard is only reachable through Counter Attack. It
									// checks the prerequisite before checking whether the slot is
									// already owned.
									if (mySquad.leonis_counter_attack == 1) {
										if (mySquad.leonis_honor_guard == 0) {
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(645, 361);
											mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setHonor_Guard");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Leonis_setHonor_Guard = 1;
											undo_button = 1;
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
					}
				}
			}
		}

		// This second Speed node is coloured only at leonis_speed 2. Level 1 from the first Speed
		// node leaves it grey.
		if (mySquad.leonis_speed <= 1) {
			GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Speed_BW);
		}
		else {
			GUI.DrawTexture(new Rect(733, 361, 60, 60), skill_Speed);
		}

		if (LANG == 0) {
			GUI.Label(new Rect(741, 420, 208, 164), "Speed");
		}

		if (Input.mousePosition.x > 733) {
			if (Input.mousePosition.x < 793) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 361) {
					if (mX <= 421) {
						GUI.DrawTexture(new Rect(733, 361, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "Advanced fitness program in harsh environments.");
							GUI.Label(new Rect(449, 276, 608, 164), "Increases squad speed by 15%.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									// Requires Speed to be exactly 1, so it cannot be bought twice
									// or before the first Speed. Honor Guard must also be owned.
									// Buying it raises the level to 2 and sets its own
									// undo_Leonis_setSpeed2 flag.
									if (mySquad.leonis_speed == 1) {
										if (mySquad.leonis_honor_guard == 1) {
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(733, 361);
											mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setSpeed", 2);
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Leonis_setSpeed2 = 1;
											undo_button = 1;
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
					}
				}
			}
		}

		// The lower branch mirrors the upper one, and its icons switch on the same zero/non-zero
		// test.
		if (mySquad.leonis_entrench == 0) {
			GUI.DrawTexture(new Rect(556, 529, 60, 60), skill_Entrench_BW);
			GUI.DrawTexture(new Rect(622, 546, 20, 28), smallArrow_BW);
		}
		else {
			GUI.DrawTexture(new Rect(556, 529, 60, 60), skill_Entrench);
			GUI.DrawTexture(new Rect(622, 546, 20, 28), smallArrow);
		}

		if (LANG == 0) {
			GUI.Label(new Rect(556, 588, 208, 164), "Entrench");
		}

		if (Input.mousePosition.x > 556) {
			if (Input.mousePosition.x < 616) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 529) {
					if (mX <= 589) {
						GUI.DrawTexture(new Rect(556, 529, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "The squad’s expertise at fortifying helps allied units take cover.");
							GUI.Label(new Rect(449, 276, 608, 164), "Friendly units near the squad have their armor increased by 10%.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								// Entrench is refused once Counter Attack is owned, which is the
								// other half of the branch exclusivity. After that it needs
								// points, an empty Entrench slot, and at least level-1 Speed.
								if (mySquad.leonis_counter_attack == 0) {
									if (temp > 0) {
										if (mySquad.leonis_entrench == 0) {
											if (mySquad.leonis_speed >= 1) {
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(556, 529);
												// Leonis_setEntrench takes a level argument just
												// like Speed. 1 is sent here and 2 is sent from the
												// second Entrench node.
												mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setEntrench", 1);
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_Leonis_setEntrench = 1;
												undo_button = 1;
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
							else {
								StartCoroutine(Play_gui_Error());
							}
						}
					}
				}
			}
		}

		if (mySquad.leonis_explosive_shells == 0) {
			GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Explosive_Shells_BW);
			GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow_BW);
		}
		else {
			GUI.DrawTexture(new Rect(645, 529, 60, 60), skill_Explosive_Shells);
			GUI.DrawTexture(new Rect(709, 546, 20, 28), smallArrow);
		}

		if (LANG == 0) {
			setBlueish();
			GUI.Label(new Rect(645, 588, 208, 164), "Explosive");
			GUI.Label(new Rect(655, 602, 208, 164), "Shells");
			setWhite();
		}

		if (Input.mousePosition.x > 645) {
			if (Input.mousePosition.x < 705) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 529) {
					if (mX <= 589) {
						GUI.DrawTexture(new Rect(645, 529, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "Equips the squad’s weapons with explosive shells.");
							GUI.Label(new Rect(449, 276, 608, 164), "Increases weapon damage by 15%.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									// Explosive Shells accepts any Entrench level of 1 or more. It
									// checks the prerequisite before ownership.
									if (mySquad.leonis_entrench >= 1) {
										if (mySquad.leonis_explosive_shells == 0) {
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(645, 529);
											mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setExplosive_Shells");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Leonis_setExplosive_Shells = 1;
											undo_button = 1;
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
					}
				}
			}
		}

		// The second Entrench icon is coloured only when leonis_entrench has reached 2.
		if (mySquad.leonis_entrench <= 1) {
			GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_Entrench_BW);
		}
		else {
			GUI.DrawTexture(new Rect(733, 529, 60, 60), skill_Entrench);
		}

		if (LANG == 0) {
			GUI.Label(new Rect(733, 588, 208, 164), "Entrench");
		}

		if (Input.mousePosition.x > 733) {
			if (Input.mousePosition.x < 793) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 529) {
					if (mX <= 589) {
						GUI.DrawTexture(new Rect(733, 529, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "The squad’s expertise at fortifying helps allied units take cover.");
							GUI.Label(new Rect(449, 276, 608, 164), "Friendly units near the squad have their armor increased by 10%.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									// The level check allows 0 or 1. Explosive Shells must be
									// owned, and it can only be bought after Entrench, so on this
									// path the level goes from 1 to 2. Buying this node sets
									// undo_Leonis_setEntrench2, separate from the level-1 flag.
									if (mySquad.leonis_entrench <= 1) {
										if (mySquad.leonis_explosive_shells == 1) {
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(733, 529);
											mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setEntrench", 2);
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Leonis_setEntrench2 = 1;
											undo_button = 1;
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
					}
				}
			}
		}

		// Charged Muscles is the final node shared by both branches. It has no outgoing arrow.
		if (mySquad.leonis_charged_muscles == 0) {
			GUI.DrawTexture(new Rect(855, 447, 60, 60), skill_Charged_Muscles_BW);
		}
		else {
			GUI.DrawTexture(new Rect(855, 447, 60, 60), skill_Charged_Muscles);
		}

		if (LANG == 0) {
			setBlueish();
			GUI.Label(new Rect(858, 506, 208, 164), "Charged");
			GUI.Label(new Rect(859, 519, 208, 164), "Muscles");
			setWhite();
		}

		if (Input.mousePosition.x > 855) {
			if (Input.mousePosition.x < 915) {
				float mX = Screen.height - Input.mousePosition.y;
				if (mX >= 447) {
					if (mX <= 507) {
						GUI.DrawTexture(new Rect(855, 447, 60, 60), mouseOver_skill);
						setTitleColor();
						if (LANG == 0) {
							GUI.Label(new Rect(449, 264, 608, 164), "The Guards' muscles are supercharged with powerful stimulants.");
							GUI.Label(new Rect(449, 276, 608, 164), "Squad is able to move while the shield is deployed.");
						}

						setWhite();
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if (temp > 0) {
									// Either completed branch unlocks Charged Muscles: Speed at
									// level 2 on the upper path, or Entrench at level 2 on the
									// lower path.
									if (mySquad.leonis_speed == 2 || mySquad.leonis_entrench == 2) {
										if (mySquad.leonis_charged_muscles == 0) {
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(855, 447);
											mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setCharged_Muscles");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_Leonis_setCharged_Muscles = 1;
											undo_button = 1;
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
					}
				}
			}
		}

		// GUI.skin is shared and keeps its font after this method returns. Resetting it to aFont12
		// means later GUI calls in the same pass do not depend on which font a branch left set.
		GUI.skin.font = aFont12;
	}
}
