/*
 * Draws the heavy-weapons skill tree for the squad at activeSquad_id and lets the player spend
 * that squad's upgrade points on it with the left mouse button. Each of the ten nodes follows one
 * pattern: pick a gray or colored icon and arrow from the squad's spr_ fields, draw its caption,
 * hit-test the mouse, show a description on hover, and on a click check points and prerequisites.
 * A valid purchase runs mouse_clicked, SaveOriginalXP and SlotUpgraded, sends the skill message
 * and "subTractPoint" to the squad prefab, and sets that skill's undo flag plus undo_button. An
 * invalid click starts Play_gui_Error instead. The tree runs Plasteel Armor, then Focused Fire,
 * then forks into two exclusive branches: Explosive Rounds, Plasteel Armor 2, Targeting Drone,
 * Barrier Shield; or AP Rounds, Focused Fire 2, Support Drone, Tactical Strike.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Relies on GUI calls and Event.current, so it only does its work when run during an IMGUI
	/// event pass; every position is a fixed pixel coordinate with a top-left origin.
	/// </summary>
	public virtual void HeavyWeapons()
	{
		// Local copy of the squad's points, read once per call; purchases made through SendMessage
		// below do not change this copy during the same call.
		int upgradePoints = 0;
		
		// The title uses the larger font, and the font is switched back to aFont12 for captions
		// right after.
		GUI.skin.font = aFont16;
		// Captions and descriptions are drawn only when LANG is 0; for other values the icons
		// still draw and clicks still work, just without text.
		if( LANG == 0 )
            GUI.Label( new Rect( 450, 237, 248, 164 ), "Heavy Weapons Training" );
		GUI.skin.font = aFont12;

		// Squad state comes from the tsquad component on the active prefab; every later
		// gray-or-color choice and prerequisite check reads this reference.
		tsquad mySquad = (tsquad)mySquadPrefabs[ activeSquad_id ].GetComponent( typeof(tsquad) );
		upgradePoints = mySquad.upgradePoints;

		
		// Arrow leading into the root node, always colored because that node has no prerequisite.
		GUI.DrawTexture( new Rect( 324, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		// A value of 0 means not bought; any other value, including the second tier's 2, shows the
		// colored icon.
		if( mySquad.spr_plassteel_armor == 0 )
			GUI.DrawTexture( new Rect( 348, 445, 60, 60), skill_PlatSteel_BW, ScaleMode.StretchToFill, true );
		else
			GUI.DrawTexture( new Rect( 348, 445, 60, 60), skill_PlatSteel, ScaleMode.StretchToFill, true );
		if( LANG == 0 )
        {
            GUI.Label( new Rect( 351, 504, 208, 164 ), "Plasteel" );
		    GUI.Label( new Rect( 358, 516, 208, 164 ), "Armor" );
        }
		// Input.mousePosition has its origin at bottom-left while GUI rects start at top-left, so
		// x is tested directly and y is flipped with Screen.height. The x test excludes the edges;
		// the y test includes them. Example: on a 768-pixel-high screen a mouse y of 300 gives
		// 468, which lies inside 445 to 505, so the pointer is over this 60-pixel icon.
		if( Input.mousePosition.x>348 && Input.mousePosition.x<408 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=445 && tmp_mouseRefY<=505 )
			{
				// Highlight frame drawn over the icon while it is hovered.
				GUI.DrawTexture( new Rect( 348, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				// All descriptions share one area at (449, 264). The icon rects do not overlap, so
				// only one node can be hovered at a time and the texts never stack.
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad’s personal armors with plasteel segments." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Increases each unit’s armor by 5%" );
				}
				// Restores the default color so later captions are not tinted by the title color.
				setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					// Reached only on a left-button press over this icon. Each failed check below
					// starts Play_gui_Error instead of buying, so with 0 points every click on any
					// node ends in the error.
					if( upgradePoints>0 )
					{
						// The root node can be bought once; clicking it again while owned is
						// rejected.
						if( mySquad.spr_plassteel_armor == 0 )
						{
							// Every node uses the same purchase sequence: mouse_clicked, then
							// SaveOriginalXP before the squad is changed, then SlotUpgraded with
							// the icon's top-left corner, then the skill message with its tier and
							// finally subTractPoint.
							mouse_clicked();
							SaveOriginalXP();
							SlotUpgraded( 348, 445 );
							// SendMessage finds the receiving method by its name string, so a
							// renamed receiver is not caught by the compiler and only shows up at
							// run time.
							mySquadPrefabs[ activeSquad_id ].SendMessage("Support_PlasteelArmor", 1 );
							mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
							// Records which skill this purchase touched, together with
							// undo_button, for the class's undo handling.
							undo_Support_PlasteelArmor = 1;
							undo_button = 1;
						}
                        else
                        StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// The arrow after the root turns colored once Plasteel Armor is owned, showing that the
		// next node is reachable.
		if( mySquad.spr_plassteel_armor == 0 )
			GUI.DrawTexture( new Rect( 413, 461, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		else
			GUI.DrawTexture( new Rect( 413, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		if( mySquad.spr_focused_fire == 0 )
			GUI.DrawTexture( new Rect( 436, 445, 60, 60), skill_Focused_Fire_BW, ScaleMode.StretchToFill, true );
		else
			GUI.DrawTexture( new Rect( 436, 445, 60, 60), skill_Focused_Fire, ScaleMode.StretchToFill, true );
		if( LANG == 0 )
        {
            // Captions alternate between the blueish tint and white along the tree.
            setBlueish();
		    GUI.Label( new Rect( 439, 504, 208, 164 ), "Focused" );
		    GUI.Label( new Rect( 452, 516, 208, 164 ), "Fire" );
            setWhite();
        }
		if( Input.mousePosition.x>436 && Input.mousePosition.x<496 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=445 && tmp_mouseRefY<=505 )
			{
				GUI.DrawTexture( new Rect( 436, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad’s weapons with plasma chargers." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Increases weapon damage by 5%." );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
					    // Focused Fire needs Plasteel Armor at exactly 1. The checks run in the
					    // order points, prerequisite, not yet owned, and any failure gives the
					    // same error.
					    if( mySquad.spr_plassteel_armor == 1 )
					    {
							if( mySquad.spr_focused_fire == 0 )
							{
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 436, 445 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_FocusFire", 1 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_FocusFire = 1;
								undo_button = 1;
							}
                            else
                            StartCoroutine( Play_gui_Error() );
					    }
                        else
                        StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// The fork arrow shows the branch state. It is gray until Focused Fire is owned, points
		// both ways while neither branch is picked, then points up for Explosive Rounds or down
		// for AP Rounds. Explosive Rounds is tested first, so it decides the arrow if both flags
		// were set.
		if( mySquad.spr_focused_fire == 0 )
			GUI.DrawTexture( new Rect( 502, 373, 50, 205), doubleArrow_BW, ScaleMode.StretchToFill, true );
		else if( mySquad.spr_explosive_rounds == 0 && mySquad.spr_support_ap_rounds == 0 )
			GUI.DrawTexture( new Rect( 502, 373, 50, 205), doubleArrow, ScaleMode.StretchToFill, true );
		else if( mySquad.spr_explosive_rounds == 1 )
			GUI.DrawTexture( new Rect( 502, 373, 50, 205), arrow_double_up, ScaleMode.StretchToFill, true );
		else if( mySquad.spr_support_ap_rounds == 1 )
			GUI.DrawTexture( new Rect( 502, 373, 50, 205), arrow_double_down, ScaleMode.StretchToFill, true );
		// Explosive Rounds heads the upper branch at y 361; its outgoing arrow shares the icon's
		// gray or colored state.
		if( mySquad.spr_explosive_rounds == 0 )
		{
			GUI.DrawTexture( new Rect( 556, 361, 60, 60), skill_Explosive_Rounds_BW, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 622, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		}
		else
		{
			GUI.DrawTexture( new Rect( 556, 361, 60, 60), skill_Explosive_Rounds, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 622, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		}
		if( LANG == 0 )
		{
		    GUI.Label( new Rect( 556, 420, 208, 164 ), "Explosive" );
		    GUI.Label( new Rect( 562, 433, 208, 164 ), "Rounds" );
		}
		// Only the 60-pixel icon square is live; the caption below it does not react to the mouse.
		if( Input.mousePosition.x>556 && Input.mousePosition.x<616 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=361 && tmp_mouseRefY<=421 )
			{
				GUI.DrawTexture( new Rect( 556, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad with explosive rounds." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Increases weapon damage vs units on cover by 10%" );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					// Explosive Rounds and AP Rounds exclude each other. Owning AP Rounds blocks
					// this node before points are even checked.
					if( mySquad.spr_support_ap_rounds == 0 )
					{
						if( upgradePoints>0 )
						{
						    if( mySquad.spr_explosive_rounds == 0 )
						    {
								// Accepts any Focused Fire level of 1 or more, while AP Rounds
								// below requires exactly 1.
								if( mySquad.spr_focused_fire >= 1 )
								{
									mouse_clicked();
									SaveOriginalXP();
									SlotUpgraded( 556, 361 );
									mySquadPrefabs[ activeSquad_id ].SendMessage("Support_ExplosiveRounds", 1 );
									mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
									undo_Support_ExplosiveRounds = 1;
									undo_button = 1;
								}
                                else
                                StartCoroutine( Play_gui_Error() );
						    }
                            else
                            StartCoroutine( Play_gui_Error() );
						}
                        else
                        StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// Second Plasteel Armor tier, colored only when spr_plassteel_armor is above 1. With tier
		// one alone the root turns colored and this node stays gray.
		if( mySquad.spr_plassteel_armor <= 1 )
		{
			GUI.DrawTexture( new Rect( 645, 361, 60, 60), skill_PlatSteel_BW, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 709, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		}
		else
		{
			GUI.DrawTexture( new Rect( 645, 361, 60, 60), skill_PlatSteel, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 709, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		}
		if( LANG == 0 )
		{
		    setBlueish();
		    GUI.Label( new Rect( 647, 420, 208, 164 ), "Plasteel" );
		    GUI.Label( new Rect( 654, 433, 208, 164 ), "Armor" );
            setWhite();
		}
		if( Input.mousePosition.x>645 && Input.mousePosition.x<705 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=361 && tmp_mouseRefY<=421 )
			{
				GUI.DrawTexture( new Rect( 645, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				// These two description lines are drawn without the LANG test the other nodes use.
				GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad’s personal armors with plasteel segments." );
				GUI.Label( new Rect( 449, 276, 508, 164 ), "Increases each unit’s armor by 5%" );
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
					    // Requires Explosive Rounds, so this tier is reachable only on the upper
					    // branch; the <= 1 test below rejects a second purchase.
					    if( mySquad.spr_explosive_rounds == 1 )
					    {
							if( mySquad.spr_plassteel_armor <= 1 )
							{
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 645, 361 );
								// Same message as the root node but with level 2. Targeting Drone
								// later requires spr_plassteel_armor == 2, the value this tier is
								// meant to produce.
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_PlasteelArmor", 2 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_PlasteelArmor2 = 1;
								undo_button = 1;
							}
					        else
					        StartCoroutine( Play_gui_Error() );
					    }
					    else
					    StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		if( mySquad.spr_targetting_drone == 0 )
		{
			GUI.DrawTexture( new Rect( 733, 361, 60, 60), skill_Targetting_Drone_BW, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 798, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		}
		else
		{
			GUI.DrawTexture( new Rect( 733, 361, 60, 60), skill_Targetting_Drone, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 798, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		}
		if( LANG == 0 )
        {
            GUI.Label( new Rect( 731, 420, 208, 164 ), "Targeting" );
		    GUI.Label( new Rect( 742, 433, 208, 164 ), "Drone" );
        }
		if( Input.mousePosition.x>733 && Input.mousePosition.x<793 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=361 && tmp_mouseRefY<=421 )
			{
				GUI.DrawTexture( new Rect( 733, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad with a Y200-Targeting drone." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Increases unit accuracy by 15%" );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
						if( mySquad.spr_targetting_drone == 0 )
						{
						    // Needs the second Plasteel Armor tier, meaning a level of exactly 2;
						    // tier one alone is rejected.
						    if( mySquad.spr_plassteel_armor == 2 )
						    {
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 733, 361 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_TargetDrone", 1 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_TargetDrone = 1;
								undo_button = 1;
							}
                            else
                            StartCoroutine( Play_gui_Error() );
						}
                        else
                        StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// Barrier Shield ends the upper branch and so has no outgoing arrow.
		if( mySquad.spr_barrier_shield == 0 )
			GUI.DrawTexture( new Rect( 822, 361, 60, 60), skill_Barrier_Shield_BW, ScaleMode.StretchToFill, true );
		else
			GUI.DrawTexture( new Rect( 822, 361, 60, 60), skill_Barrier_Shield, ScaleMode.StretchToFill, true );
		if( LANG == 0 )
		{
		    setBlueish();
		    GUI.Label( new Rect( 829, 420, 208, 164 ), "Barrier" );
		    GUI.Label( new Rect( 832, 433, 208, 164 ), "Shield" );
            setWhite();
		}
		if( Input.mousePosition.x>822 && Input.mousePosition.x<882 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=361 && tmp_mouseRefY<=421 )
			{
				GUI.DrawTexture( new Rect( 822, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad with a heavy barrier shield." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Squad is able to deploy a timed barrier shield that protects the squad." );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
					    // Needs Targeting Drone at 1 before the shield can be bought.
					    if( mySquad.spr_targetting_drone == 1 )
					    {
							if( mySquad.spr_barrier_shield == 0 )
							{
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 822, 361 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_BarrierShield", 1 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_BarrierShield = 1;
								undo_button = 1;
							}
                            else
                            StartCoroutine( Play_gui_Error() );
					    }
                        else
                        StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// AP Rounds heads the lower branch at y 529, mirroring Explosive Rounds above it.
		if( mySquad.spr_support_ap_rounds == 0 )
		{
			GUI.DrawTexture( new Rect( 556, 529, 60, 60), skill_AP_Rounds_BW, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 622, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		}
		else
		{
			GUI.DrawTexture( new Rect( 556, 529, 60, 60), skill_AP_Rounds, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 622, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		}
		if( LANG == 0 )
		    GUI.Label( new Rect( 550, 588, 208, 164 ), "AP Rounds" );
		if( Input.mousePosition.x>556 && Input.mousePosition.x<616 )
		{
			// Same x span as Explosive Rounds; only the y band from 529 to 589 tells the two nodes
			// apart.
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=529 && tmp_mouseRefY<=589 )
			{
				GUI.DrawTexture( new Rect( 556, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips squad with armor-piercing rounds. " );
				 	GUI.Label( new Rect( 449, 276, 570, 164 ), "Infantry units attacked by AP rounds suffer a penalty of 20% in its armor rating." );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					// The exclusion with Explosive Rounds is tested first, before points, so an
					// upper-branch squad always gets the error here.
					if( mySquad.spr_explosive_rounds == 0 )
					{
						if( upgradePoints>0 )
						{
						    if( mySquad.spr_support_ap_rounds == 0 )
						    {
								// Requires Focused Fire at exactly 1; a squad still at 0 has not
								// reached the fork yet.
								if( mySquad.spr_focused_fire == 1 )
								{
									mouse_clicked();
									SaveOriginalXP();
									SlotUpgraded( 556, 529 );
									mySquadPrefabs[ activeSquad_id ].SendMessage("Support_AP_Rounds", 1 );
									mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
									undo_Support_AP_Rounds = 1;
									undo_button = 1;
								}
                                else
                                StartCoroutine( Play_gui_Error() );
						    }
						    else
						    StartCoroutine( Play_gui_Error() );
						}
                        else
                        StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// Second Focused Fire tier, colored only when spr_focused_fire is above 1.
		if( mySquad.spr_focused_fire <= 1 )
		{
			GUI.DrawTexture( new Rect( 645, 529, 60, 60), skill_Focused_Fire_BW, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 709, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		}
		else
		{
			GUI.DrawTexture( new Rect( 645, 529, 60, 60), skill_Focused_Fire, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 709, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		}
		if( LANG == 0 )
		{
		    setBlueish();
		    GUI.Label( new Rect( 647, 588, 208, 164 ), "Focused" );
		    GUI.Label( new Rect( 662, 601, 208, 164 ), "Fire" );
            setWhite();
		}
		if( Input.mousePosition.x>645 && Input.mousePosition.x<705 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=529 && tmp_mouseRefY<=589 )
			{
				GUI.DrawTexture( new Rect( 645, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad’s weapons with plasma chargers." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Increases weapon damage by 5%." );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
					    // Reachable only after AP Rounds; the <= 1 test below rejects a repeat
					    // purchase.
					    if( mySquad.spr_support_ap_rounds == 1 )
					    {
							if( mySquad.spr_focused_fire <= 1 )
							{
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 645, 529 );
								// Level 2 is the value that Support Drone's == 2 check expects.
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_FocusFire", 2 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_FocusFire2 = 1;
								undo_button = 1;
							}
							else
							StartCoroutine( Play_gui_Error() );
					    }
						else
						StartCoroutine( Play_gui_Error() );						    
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		if( mySquad.spr_support_drone == 0 )
		{
			GUI.DrawTexture( new Rect( 733, 529, 60, 60), skill_Support_Drone_BW, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 798, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true );
		}
		else
		{
			GUI.DrawTexture( new Rect( 733, 529, 60, 60), skill_Support_Drone, ScaleMode.StretchToFill, true );
			GUI.DrawTexture( new Rect( 798, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true );
		}
		if( LANG == 0 )
        {
            GUI.Label( new Rect( 736, 588, 208, 164 ), "Support" );
		    GUI.Label( new Rect( 743, 601, 208, 164 ), "Drone" );
        }
		if( Input.mousePosition.x>733 && Input.mousePosition.x<793 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=529 && tmp_mouseRefY<=589 )
			{
				GUI.DrawTexture( new Rect( 733, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 508, 164 ), "Equips the squad with a V88-Defender drone." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Squad deploys a defensive drone armed with a short range weapon." );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
						if( mySquad.spr_support_drone == 0 )
						{
						    // Needs the second Focused Fire tier, meaning a level of exactly 2.
						    if( mySquad.spr_focused_fire == 2 )
						    {
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 733, 529 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_SupportDrone", 1 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_SupportDrone = 1;
								undo_button = 1;
						    }
                            else
                            StartCoroutine( Play_gui_Error() );
						}
						else
						StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
		// Last node of the lower branch; its flag is spr_magma_rocket, while its caption reads
		// Tactical Strike.
		if( mySquad.spr_magma_rocket == 0 )
			GUI.DrawTexture( new Rect( 822, 529, 60, 60), skill_Magma_Rocket_BW, ScaleMode.StretchToFill, true );
		else
			GUI.DrawTexture( new Rect( 822, 529, 60, 60), skill_Magma_Rocket, ScaleMode.StretchToFill, true );
		if( LANG == 0 )
		{
            setBlueish();
		    GUI.Label( new Rect( 826, 588, 208, 164 ), "Tactical" );
		    GUI.Label( new Rect( 832, 601, 208, 164 ), "Strike" );
            setWhite();
		}
		if( Input.mousePosition.x>822 && Input.mousePosition.x<882 )
		{
			float tmp_mouseRefY = Screen.height - Input.mousePosition.y;
			if( tmp_mouseRefY>=529 && tmp_mouseRefY<=589 )
			{
				GUI.DrawTexture( new Rect( 822, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true );
				setTitleColor();
				if( LANG == 0 )
				{
				 	GUI.Label( new Rect( 449, 264, 600, 164 ), "Equips the squad with a live uplink to an orbital turret deployed by the Paladin." );
				 	GUI.Label( new Rect( 449, 276, 508, 164 ), "Squad is able to call an orbital laser strike." );
				}
                setWhite();
				// _______________________MOUSE PRESSED
				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 )
				{
					if( upgradePoints>0 )
					{
					    // Needs Support Drone at 1 before this strike can be bought.
					    if( mySquad.spr_support_drone == 1 )
					    {
							if( mySquad.spr_magma_rocket == 0 )
							{
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded( 822, 529 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("Support_MagmaRocket", 1 );
								mySquadPrefabs[ activeSquad_id ].SendMessage("subTractPoint" );
								undo_Support_MagmaRocket = 1;
								undo_button = 1;
							}
							else
							StartCoroutine( Play_gui_Error() );
					    }
						else
						StartCoroutine( Play_gui_Error() );
					}
                    else
                    StartCoroutine( Play_gui_Error() );
				}
				// _______________________MOUSE PRESSED
			}
		}//__ MOUSE-OVER
        // Leaves the skin font at aFont12 when the method returns.
        GUI.skin.font = aFont12;
    }
    
}
