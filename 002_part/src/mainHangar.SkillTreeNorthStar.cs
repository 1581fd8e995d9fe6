/*
 * Draws one skill-tree page for the squad selected by activeSquad_id with Unity's immediate-mode
 * GUI, and lets the player buy its skills with upgrade points. Each skill's state is an int flag
 * on the squad's tsquad component: 0 picks a grey icon and arrow, 1 a coloured one. Hovering a 60
 * by 60 icon highlights it and shows its description in a shared text area. A left click buys the
 * skill only when points remain, its prerequisite flag is 1 and the skill is not yet owned. A
 * purchase changes the squad through SendMessage calls and sets undo fields on this class, and any
 * refused click starts the Play_gui_Error coroutine.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Must run inside an OnGUI pass, since it calls GUI functions and reads Event.current. Skills
	/// are handled in a fixed sequence: stealth, then extended generator, then the upper branch (LR
	/// shells, dodger, speed, stun grenade), then the lower branch (SR shells, tough skin, brawler,
	/// incendiary grenade). Stealth has no prerequisite and the extended generator needs stealth.
	/// Both shell skills need the extended generator, and each is refused while the other is owned,
	/// so only one branch can be started.
	/// </summary>
	public virtual void NorthStar ()
	{
		// Read once from the component before any purchase, and never reassigned, so every points
		// check in this call uses the same snapshot.
		int upgradePoints = 0;

		// GUI.skin is shared by all IMGUI code, so a font set here stays in force until changed
		// again.
		GUI.skin.font = aFont16;
		// Titles, labels and tooltips are drawn only when LANG is 0; any other value leaves this
		// page without text.
		if(LANG == 0)
		GUI.Label(new Rect(450,237,248,164), "Northstar Ganger");

		GUI.skin.font = aFont12;		
		// The prefab at activeSquad_id must carry a tsquad component; without one the 'as' cast
		// yields null and the next line throws.
		tsquad squadScript = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
		upgradePoints = squadScript.upgradePoints;

		// The arrow leading into stealth is always coloured because stealth is the root of the
		// tree.
		GUI.DrawTexture(new Rect(324,461,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		// Icon choice follows the owned flag: grey for 0, coloured for any other value.
		if(squadScript.north_stealth == 0)
		{
			GUI.DrawTexture(new Rect(348,445,60,60),skill_Stealth_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(348,445,60,60),skill_Stealth,ScaleMode.ScaleAndCrop,true); 
		}
		if(LANG == 0)
		GUI.Label(new Rect(353,504,208,164), "Stealth");
		// Hit test against the icon rectangle: x must lie strictly between 348 and 408.
		// Input.mousePosition counts y up from the screen bottom while GUI rectangles count down
		// from the top, so y is flipped before the test, which then accepts 445 through 505
		// inclusive. Example: on a 768-pixel-high screen a mouse y of 300 becomes 468, which is
		// inside the icon.
		if(!(Input.mousePosition.x <= 348))
		{
			if(!(Input.mousePosition.x >= 348+60))
			{
				var Yf = Screen.height-Input.mousePosition.y;
				if(!(Yf < 445))
				{
					if(!(Yf > 445+60))
					{
							// Every tooltip on this page is drawn in the area starting at
							// (449,264). No two icon rectangles overlap, so at most one tooltip
							// appears per pass.
							GUI.DrawTexture(new Rect(348,445,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							// The description is drawn in the title colour, and white is restored
							// right after so the later labels are not tinted.
							setTitleColor();
							
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "A lifetime of battle in deadly environments has prepared the gangers for stealth ");
								GUI.Label(new Rect(449,264+12,608,164), "operations.");
								GUI.Label(new Rect(449,264+12+12,608,164), "Squad earns the cloaking ability.");
							}
							
							setWhite();							
							// OnGUI runs for several event types per frame (layout, repaint,
							// input). Gating on MouseDown makes a purchase happen once per click,
							// not once per pass.
							if(Event.current.type == EventType.MouseDown)
							{
								// Right and middle clicks on the icon also reach the error sound
								// rather than being ignored.
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										if(squadScript.north_stealth == 0)
										{
											// Steps of a purchase, in order: click feedback,
											// SaveOriginalXP before the squad changes,
											// SlotUpgraded with this icon's top-left corner, then
											// messages to the squad object to set the skill and
											// take one point. SendMessage finds receivers by
											// method name, so renaming a receiving method breaks
											// the purchase with no compile error.
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(348,445);
											mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_stealth");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											// Records stealth as bought and enables the undo
											// button; each skill below sets its own undo field the
											// same way.
											undo_SetNorth_stealth = 1;
											undo_button = 1;
										}
										else 
											{
												// Reached when stealth is already owned.
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}							
					}
				}
			}
		}


		
		// The arrow after stealth turns coloured once stealth is owned, showing that the extended
		// generator can be bought.
		if(squadScript.north_stealth == 0)
		{
			GUI.DrawTexture(new Rect(413,461,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(413,461,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}

		if(squadScript.north_ext_gen == 0)
		{
			GUI.DrawTexture(new Rect(436,445,60,60),skill_Extended_Generator_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(436,445,60,60),skill_Extended_Generator,ScaleMode.ScaleAndCrop,true); 
		}
		// Some labels switch to the blueish colour and back to white, so neighbouring labels
		// alternate in colour.
		if(LANG == 0)
		{
			setBlueish();
			GUI.Label(new Rect(436,504,208,164), "Extended");
			GUI.Label(new Rect(434,516,208,164), "Generator");
			setWhite();
		}		
		
		if(!(Input.mousePosition.x <= 436))
		{
			if(!(Input.mousePosition.x >= 436+60))
			{
				var Yg = Screen.height-Input.mousePosition.y;
				if(!(Yg < 445))
				{
					if(!(Yg > 445+60))
					{
							GUI.DrawTexture(new Rect(436,445,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							setTitleColor();
							
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "Upgraded generator for the cloaking generator.");
								GUI.Label(new Rect(449,264+12,608,164), "Cloaking ability duration is increased by 5 seconds.");
							}
							
							setWhite();							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										// The prerequisite is checked after the points check, so a
										// click with points left but without stealth is refused.
										if(squadScript.north_stealth == 1)
										{
											if(squadScript.north_ext_gen == 0)
											{
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(436,445);
												mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_ExtGene");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetNorth_ExtGene = 1;
												undo_button = 1;
											}
											else 
											{
												StartCoroutine(Play_gui_Error());
											}	
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}	
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}							
					}
				}
			}
		}		
		
		// The tall double arrow forks toward both shell skills. It is grey until the extended
		// generator is owned, fully coloured while neither branch is taken, then points up for LR
		// shells or down for SR shells. LR is tested first, so if both flags were 1 the up arrow
		// would show.
		if(squadScript.north_ext_gen == 0)
		{
			GUI.DrawTexture(new Rect(502,373,50,205),doubleArrow_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			if(squadScript.north_lr_shells == 0 && squadScript.north_sr_shells == 0)
			{
				GUI.DrawTexture(new Rect(502,373,50,205),doubleArrow,ScaleMode.ScaleAndCrop,true); 
			}
			else
			{
				if(squadScript.north_lr_shells == 1)
				{
					GUI.DrawTexture(new Rect(502,373,50,205),arrow_double_up,ScaleMode.ScaleAndCrop,true); 
				}
				else
				{
					if(squadScript.north_sr_shells == 1)
					{
						GUI.DrawTexture(new Rect(502,373,50,205),arrow_double_down,ScaleMode.ScaleAndCrop,true); 
					}
				}
			}
		}

		// In the two branch rows each icon also draws the arrow to its right, coloured once this
		// skill is owned.
		if(squadScript.north_lr_shells == 0)
		{
			GUI.DrawTexture(new Rect(556,361,60,60),skill_LR_Shells_BW,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(556+66,361+17,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(556,361,60,60),skill_LR_Shells,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(556+66,361+17,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}
		if(LANG == 0)
		GUI.Label(new Rect(556,361+59,208,164), "LR Shells");
		
		if(!(Input.mousePosition.x <= 556))
		{
			if(!(Input.mousePosition.x >= 556+60))
			{
				var Y1 = Screen.height-Input.mousePosition.y;
				if(!(Y1 < 361))
				{
					if(!(Y1 > 361+60))
					{
							GUI.DrawTexture(new Rect(556,361,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "Long range high speed shells.");
								GUI.Label(new Rect(449,264+12,608,164), "Weapon damage is increased by 30% on long range attacks, while unit is cloaked.");
							}
							setWhite();
							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									// Mutual exclusion is checked first: with SR shells owned the
									// click fails even when points are available.
									if(squadScript.north_sr_shells == 0)
									{
										if(upgradePoints > 0)
										{
											if(squadScript.north_lr_shells == 0)
											{
												// Example: with extended generator 1, both shell
												// flags 0 and 2 points, the click buys LR shells.
												// The local point count stays 2 for the rest of this
												// call.
												if(squadScript.north_ext_gen == 1)
												{
													mouse_clicked();
													SaveOriginalXP();
													SlotUpgraded(556,361);
													mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_LR_Shells");
													mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
													undo_SetNorth_LR_Shells = 1;
													undo_button = 1;
												}
												else 
												{
													StartCoroutine(Play_gui_Error());
												}
											}
											else 
												{
													StartCoroutine(Play_gui_Error());	
												}
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
						
					}
				}
			}
		}
		
		// Dodger requires LR shells, the first skill of the upper branch.
		if(squadScript.north_dodger == 0)
		{
			GUI.DrawTexture(new Rect(645,361,60,60),skill_Dodger_BW,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(645+64,361+17,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(645,361,60,60),skill_Dodger,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(645+64,361+17,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}
		setBlueish();
		if(LANG == 0)
		GUI.Label(new Rect(645+8,361+59,208,164), "Dodger");
		setWhite();
		if(!(Input.mousePosition.x <= 645))
		{
			if(!(Input.mousePosition.x >= 645+60))
			{
				var Y2 = Screen.height-Input.mousePosition.y;
				if(!(Y2 < 361))
				{
					if(!(Y2 > 361+60))
					{
							GUI.DrawTexture(new Rect(645,361,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "The battle hardened gangers are experts at evading enemy fire.");
								GUI.Label(new Rect(449,264+12,608,164), "Enemy units firing on the squad have a penalty of 30% to land a hit.");
							}
							setWhite();
							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										// LR shells is the only prerequisite, so a squad that took
										// SR shells can never buy dodger.
										if(squadScript.north_lr_shells == 1) 
										{
											if(squadScript.north_dodger == 0)
											{
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(645,361);
												mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_Dodger");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetNorth_Dodger = 1;
												undo_button = 1;
											}
											else 
											{
												StartCoroutine(Play_gui_Error());
											}
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
						
					}
				}
			}
		}
		
		// Speed requires dodger.
		if(squadScript.north_speed == 0)
		{
			GUI.DrawTexture(new Rect(733,361,60,60),skill_Speed_BW,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(733+65,361+17,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(733,361,60,60),skill_Speed,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(733+65,361+17,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}
		if(LANG == 0)
		GUI.Label(new Rect(733+9,361+59,208,164), "Speed");
		
		if(!(Input.mousePosition.x <= 733))
		{
			if(!(Input.mousePosition.x >= 733+60))
			{
				var Y3 = Screen.height-Input.mousePosition.y;
				if(!(Y3 < 361))
				{
					if(!(Y3 > 361+60))
					{
							GUI.DrawTexture(new Rect(733,361,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);
							
							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "Combination of chemical boosters and muscle implants.");
								GUI.Label(new Rect(449,264+12,608,164), "Increases squad speed by 30% while unit is cloaked.");
							}
							setWhite();
							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										// A refused prerequisite and a refused repeat purchase
										// both give the same error sound.
										if(squadScript.north_dodger == 1)
										{
											if(squadScript.north_speed == 0)
											{
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(733,361);
												mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_Speed");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetNorth_Speed = 1;
												undo_button = 1;
											}
											else 
											{
												StartCoroutine(Play_gui_Error());
											}
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}		
									else 
										{
											StartCoroutine(Play_gui_Error());
										}			
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}	
					}
				}
			}
		}
		
		// Stun grenade ends the upper row, so no trailing arrow is drawn; it requires speed.
		if(squadScript.north_rage_grenade == 0)
		{
			GUI.DrawTexture(new Rect(822,361,60,60),skill_Rage_Grenade_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(822,361,60,60),skill_Rage_Grenade,ScaleMode.ScaleAndCrop,true); 
		}
		
		setBlueish();
		if(LANG == 0)
		GUI.Label(new Rect(822-12,361+59,208,164), "Stun Grenade");
		setWhite();
		
		if(!(Input.mousePosition.x <= 822))
		{
			if(!(Input.mousePosition.x >= 822+60))
			{
				var Y4 = Screen.height-Input.mousePosition.y;
				if(!(Y4 < 361))
				{
					if(!(Y4 > 361+60))
					{
							GUI.DrawTexture(new Rect(822,361,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "Equips the squad with X-29 Stun grenades.");
								GUI.Label(new Rect(449,264+12,608,164), "Infantry caught in the explosion will be stunned for a few seconds.");
							}
							setWhite();
							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										// The ownership check comes before the prerequisite check
										// here. Both lead to the same error, so the order changes
										// only which branch reports the refusal.
										if(squadScript.north_rage_grenade == 0)
										{
											if(squadScript.north_speed == 1)
											{
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(822,361);
												mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_Rage_Grenade");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");	
												undo_SetNorth_Rage_Grenade = 1;
												undo_button = 1;
											}
											else 
											{
												StartCoroutine(Play_gui_Error());
											}
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
						
					}
				}
			}
		}
		
		// The lower branch mirrors the upper one 168 pixels further down, starting with SR shells.
		if(squadScript.north_sr_shells == 0)
		{
			GUI.DrawTexture(new Rect(556,529,60,60),skill_SR_Shells_BW,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(556+66,529+17,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 
		}
		else
		{
			GUI.DrawTexture(new Rect(556,529,60,60),skill_SR_Shells,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(556+66,529+17,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}
		if(LANG == 0)
		GUI.Label(new Rect(556,529+59,208,164), "SR Shells");
		if(!(Input.mousePosition.x <= 556))
		{
			if(!(Input.mousePosition.x >= 556+60))
			{
				var Y5 = Screen.height-Input.mousePosition.y;
				if(!(Y5 <529))
				{
					if(!(Y5 > 529+60))
					{
							GUI.DrawTexture(new Rect(556,529,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "Short range driller shells.");
								GUI.Label(new Rect(449,264+12,608,164), "Weapon damage is increased by 30% on short range attacks, while unit is cloaked.");
							}
							setWhite();
							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									// Refused while LR shells are owned, the counterpart of the
									// check on the LR icon.
									if(squadScript.north_lr_shells == 0)
									{
										if(upgradePoints > 0)
										{
											if(squadScript.north_sr_shells == 0)
											{
												if(squadScript.north_ext_gen == 1)
												{
													mouse_clicked();
													SaveOriginalXP();
													SlotUpgraded(556,529);
													mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_SR_Shells");
													mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
													undo_SetNorth_SR_Shells = 1;
													undo_button = 1;
												}
												else 
												{
													StartCoroutine(Play_gui_Error());
												}
											}
											else 
												{
													StartCoroutine(Play_gui_Error());
												}	
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
					}
				}
			}
		}
		
		// Tough skin requires SR shells. Its arrow rectangle is written as absolute numbers, equal
		// to 645+64 and 529+17.
		if(squadScript.north_toughSkin == 0)
		{
			GUI.DrawTexture(new Rect(645,529,60,60),skill_Tought_Skin_BW,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(709,546,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 	
		}
		else
		{
			GUI.DrawTexture(new Rect(645,529,60,60),skill_Tought_Skin,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(709,546,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}
		setBlueish();
		if(LANG == 0)
		GUI.Label(new Rect(645-5,529+59,208,164), "Tough Skin");
		
		setWhite();
		if(!(Input.mousePosition.x <= 645))
		{
			if(!(Input.mousePosition.x >= 645+60))
			{
				// Same flipped-y test as the other icons, for the rectangle spanning x 645 to 705
				// and y 529 to 589.
				var Y6 = Screen.height-Input.mousePosition.y;
				if(!(Y6 < 529))
				{
					if(!(Y6 > 529+60))
					{
							GUI.DrawTexture(new Rect(645,529,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);
							
							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "Powerful armored skin layer used by pirates and mercenaries.");
								GUI.Label(new Rect(449,264+12,608,164), "Increases each unit’s armor by 20%.");
							}
							setWhite();
							
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										if(squadScript.north_sr_shells == 1)
										{
											if(squadScript.north_toughSkin == 0)
											{
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(645,529);
												mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_ToughSkin");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetNorth_ToughSkin = 1;
												undo_button = 1;
											}
											else 
											{
												StartCoroutine(Play_gui_Error());
											}
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
					}
				}
			}
		}
		
		// Brawler requires tough skin.
		if(squadScript.north_brawler == 0)
		{
			GUI.DrawTexture(new Rect(733,529,60,60),skill_Brawler_BW,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(733+65,529+17,20,28),smallArrow_BW,ScaleMode.ScaleAndCrop,true); 			
		}
		else
		{
			GUI.DrawTexture(new Rect(733,529,60,60),skill_Brawler,ScaleMode.ScaleAndCrop,true); 
			GUI.DrawTexture(new Rect(733+65,529+17,20,28),smallArrow,ScaleMode.ScaleAndCrop,true); 
		}
		if(LANG == 0)
		GUI.Label(new Rect(737,529+59,208,164), "Brawler ");
		
		if(!(Input.mousePosition.x <= 733))
		{
			if(!(Input.mousePosition.x >= 733+60))
			{
				var Y7 = Screen.height-Input.mousePosition.y;
				if(!(Y7 < 529))
				{
					if(!(Y7 > 529+60))
					{
							GUI.DrawTexture(new Rect(733,529,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

							setTitleColor();
							if (LANG == 0)
							{
								GUI.Label(new Rect(449,264,608,164), "A life of fighting turns a ganger into an expert fighter.");
								GUI.Label(new Rect(449,264+12,608,164), "Increases squad melee damage by 30%.");
							}
							setWhite();
							if(Event.current.type == EventType.MouseDown)
							{
								if(Event.current.button == 0)
								{
									if(upgradePoints > 0)
									{
										// Ownership is checked first here, as on the stun grenade
										// icon.
										if(squadScript.north_brawler == 0)
										{
											if(squadScript.north_toughSkin == 1)
											{
												mouse_clicked();
												SaveOriginalXP();
												SlotUpgraded(733,529);
												mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_Brawler");
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetNorth_Brawler = 1;
												undo_button = 1;
											}
											else 
											{
												StartCoroutine(Play_gui_Error());
											}
										}
										else 
											{
												StartCoroutine(Play_gui_Error());
											}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
						
					}
				}
			}
		}
		
		// Incendiary grenade ends the lower branch, so no trailing arrow is drawn; it requires
		// brawler.
		if(squadScript.north_incendiay_grenade == 0)
		{
			GUI.DrawTexture(new Rect(822,529,60,60),skill_Incendiary_Grenade_BW,ScaleMode.ScaleAndCrop,true); 			
		}
		else
		{
			GUI.DrawTexture(new Rect(822,529,60,60),skill_Incendiary_Grenade,ScaleMode.ScaleAndCrop,true); 			
		}
		if(LANG == 0)
		{
			setBlueish();
			GUI.Label(new Rect(818,529+59,208,164), "Incendiary");
			GUI.Label(new Rect(824,529+72,208,164), "Grenade");
			setWhite();
		}
		if(!(Input.mousePosition.x <= 822))
		{
			if(!(Input.mousePosition.x >= 822+60))
			{
				// Same flipped-y test for the rectangle spanning x 822 to 882 and y 529 to 589.
				var abc = Screen.height-Input.mousePosition.y;
				if(!(abc < 529))
				{
					if(!(abc > 529+60))
					{
						GUI.DrawTexture(new Rect(822,529,60,60),mouseOver_skill,ScaleMode.ScaleAndCrop,true);

						setTitleColor();
						if (LANG == 0)
						{
							GUI.Label(new Rect(449,264,608,164), "Equips the squad with PX-11 Flammable grenades.");
							GUI.Label(new Rect(449,264+12,608,164), "Sets an area aflame for a few seconds, damaging everyone in the area.");
						}
						setWhite();
						
						if(Event.current.type == EventType.MouseDown)
						{
							// Unlike the other icons, this one has no separate tooltip block in
							// between, but the same left-button, points, prerequisite and
							// ownership sequence applies.
							if(Event.current.button == 0)
							{
								if(upgradePoints > 0)
								{
									if(squadScript.north_brawler == 1)
									{
										if(squadScript.north_incendiay_grenade == 0)
										{
											mouse_clicked();
											SaveOriginalXP();
											SlotUpgraded(822,529);
											mySquadPrefabs[activeSquad_id].SendMessage("SetNorth_Incendiary_Grenade");
											mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
											undo_SetNorth_Incendiary_Grenade = 1;
											undo_button = 1;
										}
										else 
										{
											StartCoroutine(Play_gui_Error());
										}
									}
									else 
										{
											StartCoroutine(Play_gui_Error());
										}
								}
								else 
									{
										StartCoroutine(Play_gui_Error());
									}
							}
							else 
								{
									StartCoroutine(Play_gui_Error());
								}
						}
					}
				}
			}
		}

		// Restores aFont12 so that GUI code run after this method starts from that skin font,
		// whatever the earlier branches set.
		GUI.skin.font = aFont12;
	}
	
}
