/*
 * Draws the drop panel's squad grid with Unity's immediate-mode GUI and turns clicks on it into
 * paid drops. CheckFactions and CheckSquads walk the first 30 entries of the cruiser list on
 * cargoDropship. Each squad that matches gets the next of eight slots in two rows at the lower
 * right of the screen. Hovering a slot records it in myTooltip, inside_tooltip and unitIDX; a
 * click with enough pumpResources takes the squad's usePrice, stores it in squad_to_Drop and calls
 * CallDropShip. DropTab draws one class tab above that grid and sets Expand_icn when a usable tab
 * is clicked. CallDropShip copies the hover fields to their backups, spawns and messages the
 * landing ship, and sets dropShipTime, which greys every tab while above 0; since these methods
 * call GUI.Button and GUI.DrawTexture, they work only when called during OnGUI.
 */
using UnityEngine;

public partial class mainFrame : MonoBehaviour {
	
	/// <summary>
	/// Lays out every cruiser squad whose type is from 30 to 65. One counter runs across seven type
	/// ranges, so a squad's slot depends on its place among all of them in cruiser order, not on
	/// its range. In slot n its hover id is the range's lowest type minus 1 plus n, and a click
	/// drops it under its own type as the code.
	/// </summary>
	public virtual void CheckFactions ()
	{
		// Both offsets are subtracted in each hover test and added in each rect. With -6 and -9,
		// every slot sits 6 px further left and 9 px higher than its nominal numbers: slot 1's
		// nominal 309 and 187 become 315 and 196 from the right and bottom edges.
		int xOffset = -6;
		int yOffset = -9;

		// numUnits is a field, not a local. It restarts at 0 on each call and, on return, holds
		// how many squads of types 30 to 65 were found, including those past the eighth that got
		// no slot.
		numUnits = 0;
		// With no cargoDropship, null or destroyed by Unity's object test, nothing is drawn and
		// numUnits stays 0.
		if(cargoDropship)
		{
			numUnits =0;
			// GetComponent with a Type returns null when the ship carries no SquadsOnCruiser, and
			// the test below then skips the whole grid.
			SquadsOnCruiser sc = (SquadsOnCruiser)cargoDropship.GetComponent(typeof(SquadsOnCruiser));
			if(sc)
			{
				// Exactly entries 0 to 29 are read, so mySquad_inCruiser must hold at least 30.
				// Their order fixes the slot order, and an empty entry is skipped without using a
				// slot.
				for(int i = 0; i < 30; ++i)
				{
					GameObject g = sc.mySquad_inCruiser[i];
					if(g)
					{
						// An entry without a tsquad component gives null here and is passed over
						// like an empty one.
						tsquad s = (tsquad)g.GetComponent(typeof(tsquad));
						if(s)
						{
							// The seven ranges tested here and below (62-65, 57-61, 51-56, 47-50,
							// 42-46, 30-35, 36-41) are disjoint and together cover 30 to 65, so at
							// most one branch runs per squad. Types under 30 or over 65 take no
							// slot in this method.
							if(s.Type >= 62 && s.Type <= 65)
							{
								// The counter is shared by all seven ranges. With cruiser entries
								// of types 30, 62 and 52 in that order, the 30 takes slot 1, the
								// 62 slot 2 and the 52 slot 3, each drawn by its own range's
								// block.
								numUnits++;
								// h is the image every button of this range shows. It is
								// heavy_6rifles, fetched through the mainFrame component on this
								// GameObject, hovered or not.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1, the left end of the upper row. Eight tests follow, one
								// for each value of numUnits from 1 to 8; a ninth or later squad
								// matches none of them, so it is counted but not drawn.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// mouse_Over runs only when the hovered id changes. The
										// assignment just below sets myTooltip to 62, so further
										// passes over the same slot skip the call.
										if(myTooltip != 62)
											mouse_Over();
										// The highlight is buildMarinesSlot at Screen.width - 315,
										// Screen.height - 196, 67 by 69: the same distances the
										// hover test was given. It is drawn before the button, so
										// the icon lands on top of it.
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// In the 62 to 65 range the hover id is 61 plus the slot
										// number. Slot 1 gives 62 whatever the squad's exact type,
										// so a type 65 squad in this slot also shows id 62.
										myTooltip = 62;
										inside_tooltip = 62;
										// Throughout CheckFactions, unitIDX takes the same number
										// as myTooltip. CallDropShip copies both into
										// myTooltip_Backup and unitIDX_Backup.
										unitIDX = 62;
										// factionID gets 62, the lowest type of this range, in all
										// eight slots of the range.
										factionID = 62;
										// Assigning h here gives the heavy_6rifles it already
										// holds, so a hovered slot differs from an idle one only
										// by the highlight drawn under it.
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// GUI.Button with the label style draws h without a button
									// frame and returns true in the pass where it is clicked. The
									// rect is 69 wide, 2 px wider than the highlight, and its
									// top-left corner is the same.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										// mouse_clicked runs on every click of the slot, including
										// clicks where the purchase below is refused.
										mouse_clicked();
										// The branches below differ only in the code they use,
										// which in each one equals s.Type. A squad from this range
										// therefore drops under its own type, 62 to 65, not under
										// the hover id.
										if(s.Type == 62)
										{
											// The price is compared with pumpResources before
											// anything changes. With 300 and a usePrice of 250 the
											// drop goes ahead and 50 is left; with 200 nothing
											// happens beyond mouse_clicked.
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												// UnitID_Create is set before CallDropShip, which
												// receives the same number as its argument.
												UnitID_Create = 62;
												// The payment is taken before the ship is spawned.
												// pumpResources is read and written through the same
												// mainFrame component as in the test above.
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												// squad_to_Drop is set before the call, so while
												// CallDropShip spawns and messages the ship it
												// already names the clicked squad.
												squad_to_Drop = s;
												// The hover block runs before the button in the same
												// pass. So, with the mouse over this slot,
												// CallDropShip copies 62 from myTooltip and unitIDX
												// into the backups.
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											// A type 63 squad in slot 1 passes the same test
											// against its own usePrice. The price is read from the
											// squad clicked, not from the range.
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
								}
								// Slot 2 takes the second squad of types 30 to 65 in cruiser
								// order. The first one may have been drawn by any of the seven
								// range blocks, not only this one.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196, which are 239 and 187 after
									// the offsets. The column is 70 px to the right of slot 1's
									// 315.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										// Moving the mouse here from slot 1 changes myTooltip from
										// 62 to 63, so mouse_Over runs once on the move.
										if(myTooltip != 63)
											mouse_Over();
										// The highlight sits at Screen.width - 245, Screen.height
										// - 196.
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 2 = 63 for any type 62 to 65 squad in the
										// second slot.
										myTooltip = 63;
										inside_tooltip = 63;
										unitIDX = 63;
										// factionID stays 62 here, the same as in slot 1; only the
										// hover id tells the slots of this range apart.
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button shares the highlight's corner and shows
									// heavy_6rifles like every slot of this method.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											// Worked case for a type 63 squad here: with
											// pumpResources 120 and usePrice 120, the test passes
											// because it is >=, and 0 is left. At 119 the click
											// only runs mouse_clicked.
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
									
								}
								// Slot 3, third from the left in the upper row.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196; this column is 69 px to the
									// right of slot 2's 245.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 64)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 3 = 64, which is also the highest type in
										// this range; for a type 62 squad in this slot, the id and
										// the type still differ.
										myTooltip = 64;
										inside_tooltip = 64;
										unitIDX = 64;
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196, 69
									// by 69.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
								}
								// Slot 4 closes the upper row. The next squad, numUnits 5, moves
								// to the lower row.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196. With a 69 px button, this
									// slot's right edge is at Screen.width - 107 + 69 =
									// Screen.width - 38.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 65)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 4 = 65.
										myTooltip = 65;
										inside_tooltip = 65;
										unitIDX = 65;
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
								}
								// Slot 5 opens the lower row, under slot 1.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117. The row is 196 - 117 = 79
									// px lower than the upper one, which leaves 10 px between the
									// two 69 px rows.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 66)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 5 = 66, one above this range's highest
										// type, 65.
										myTooltip = 66;
										inside_tooltip = 66;
										unitIDX = 66;
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// This button's nominal 306 gives Screen.width - 312, 3 px to
									// the right of the highlight drawn at Screen.width - 315 just
									// above.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
								}
								// Slot 6, second in the lower row.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117; the lower row's second
									// column is 68 px to the right of slot 5's 315.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 67)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 6 = 67.
										myTooltip = 67;
										inside_tooltip = 67;
										unitIDX = 67;
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
								}
								// Slot 7, third in the lower row, in the same column as slot 3.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117: slot 3's column, 79 px
									// lower.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 68)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 7 = 68.
										myTooltip = 68;
										inside_tooltip = 68;
										unitIDX = 68;
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(65);
											}
										}
									}
									
								}
								
								// Slot 8 is the last slot. Squads counted past it are counted but
								// not drawn.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117. This is one pixel left of
									// slot 4's 107, so the lower row ends at Screen.width - 39.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 69)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 61 + 8 = 69, the largest hover id
										// CheckFactions sets.
										myTooltip = 69;
										inside_tooltip = 69;
										unitIDX = 69;
										factionID = 62;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 62)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 62;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(62);
												
											}
										}
										else if(s.Type == 63)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 63;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(63);
												
											}
											
										}
										else if(s.Type == 64)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 64;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(64);
											}
										}
										else if(s.Type == 65)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 65;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												// A type 65 squad in slot 8 drops as code 65, while
												// the hover id copied into the backups is 69.
												CallDropShip(65);
											}
										}
									}
									
								}
							}
							else if(s.Type >= 57 && s.Type <= 61)
							{
								// The same shared counter as above. A squad of 57 to 61 that
								// follows two squads from other ranges lands in slot 3.
								numUnits++;
								// This range uses the same heavy_6rifles image as every other
								// range of the method.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1 for the 57 to 61 range, at the same place as slot 1 of
								// every other range.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// For this range the hover id is 56 plus the slot number,
										// so slot 1 gives 57.
										if(myTooltip != 57)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										myTooltip = 57;
										inside_tooltip = 57;
										unitIDX = 57;
										// factionID is 57 in all eight slots of this range.
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 315, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										// The five branches cover types 57 to 61, and each passes
										// its own type to CallDropShip.
										if(s.Type == 57)
										{
											// Worked case: a type 57 squad with usePrice 80 and
											// pumpResources 100 leaves 20 and calls
											// CallDropShip(57).
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
								}
								// Slot 2 of this range: the second squad of types 30 to 65 found,
								// when that squad's type is 57 to 61.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196, as for slot 2 of every
									// range.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 58)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 2 = 58.
										myTooltip = 58;
										inside_tooltip = 58;
										unitIDX = 58;
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 245, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
									
								}
								// Slot 3 of this range.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 59)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 3 = 59.
										myTooltip = 59;
										inside_tooltip = 59;
										unitIDX = 59;
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
								}
								// Slot 4, the right end of the upper row.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 60)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 4 = 60.
										myTooltip = 60;
										inside_tooltip = 60;
										unitIDX = 60;
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
								}
								// Slot 5, the left end of the lower row.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 61)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 5 = 61, the highest type of this range.
										myTooltip = 61;
										inside_tooltip = 61;
										unitIDX = 61;
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// Here too the button is placed from 306, at Screen.width -
									// 312, while the highlight is at Screen.width - 315.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
								}
								// Slot 6 of the 57 to 61 range.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 62)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 6 = 62. That is above this range's top of
										// 61 and equals slot 1's id in the 62 to 65 range, so only
										// factionID 57, set below, tells the two apart.
										myTooltip = 62;
										inside_tooltip = 62;
										unitIDX = 62;
										// factionID 57 marks the range even where the hover id
										// falls outside it.
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
								}
								// Slot 7 of this range.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 63)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 7 = 63.
										myTooltip = 63;
										inside_tooltip = 63;
										unitIDX = 63;
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
									
								}
								
								// Slot 8 of this range.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 64)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 56 + 8 = 64.
										myTooltip = 64;
										inside_tooltip = 64;
										unitIDX = 64;
										factionID = 57;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 57)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 57;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(57);
												
											}
										}
										else if(s.Type == 58)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 58;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(58);
												
											}
											
										}
										else if(s.Type == 59)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 59;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(59);
											}
										}
										else if(s.Type == 60)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 60;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(60);
											}
										}
										else if(s.Type == 61)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 61;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(61);
											}
										}
									}
									
								}
							}
							else if(s.Type >= 51 && s.Type <= 56)
							{
								// The shared counter again. A types 51 to 56 squad is numbered
								// among all squads of 30 to 65 before it in the list.
								numUnits++;
								// This range uses the same heavy_6rifles image.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1 of the 51 to 56 range.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// Here the hover id is 50 plus the slot number, so slot 1
										// gives 51.
										if(myTooltip != 51)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										myTooltip = 51;
										inside_tooltip = 51;
										unitIDX = 51;
										// factionID is 51 in all eight slots of this range.
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 315, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										// Six branches cover types 51 to 56, one per type, and
										// each drops under its own type.
										if(s.Type == 51)
										{
											// pumpResources must reach usePrice; a squad with
											// usePrice 0 passes at any value that is not negative,
											// and takes nothing.
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
								}
								// Slot 2 of this range.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 52)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 2 = 52.
										myTooltip = 52;
										inside_tooltip = 52;
										unitIDX = 52;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 245, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
									
								}
								// Slot 3 of this range.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 53)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 3 = 53.
										myTooltip = 53;
										inside_tooltip = 53;
										unitIDX = 53;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
								}
								// Slot 4 of this range.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 54)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 4 = 54.
										myTooltip = 54;
										inside_tooltip = 54;
										unitIDX = 54;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
								}
								// Slot 5, first of the lower row.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 55)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 5 = 55.
										myTooltip = 55;
										inside_tooltip = 55;
										unitIDX = 55;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is placed from 306, at Screen.width - 312.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
								}
								// Slot 6 of this range.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 56)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 6 = 56, this range's highest type.
										myTooltip = 56;
										inside_tooltip = 56;
										unitIDX = 56;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
								}
								// Slot 7 of this range.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 57)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 7 = 57, the same number slot 1 of the 57
										// to 61 range uses; factionID 51 below differs.
										myTooltip = 57;
										inside_tooltip = 57;
										unitIDX = 57;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(56);
											}
										}
									}
									
								}
								
								// Slot 8 of this range.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 58)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 50 + 8 = 58.
										myTooltip = 58;
										inside_tooltip = 58;
										unitIDX = 58;
										factionID = 51;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 51)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 51;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(51);
												
											}
										}
										else if(s.Type == 52)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 52;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(52);
												
											}
											
										}
										else if(s.Type == 53)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 53;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(53);
											}
										}
										else if(s.Type == 54)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 54;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(54);
											}
										}
										else if(s.Type == 55)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 55;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(55);
											}
										}
										else if(s.Type == 56)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 56;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												// A type 56 squad in slot 8 drops as code 56 with
												// hover id 58 kept in the backups.
												CallDropShip(56);
											}
										}
									}
									
								}
							}
							else if(s.Type >= 47 && s.Type <= 50)
							{
								// The shared counter again, now for types 47 to 50, the narrowest
								// range with four types.
								numUnits++;
								// This range uses the same heavy_6rifles image.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1 of the 47 to 50 range.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// Here the hover id is 46 plus the slot number, so slot 1
										// gives 47.
										if(myTooltip != 47)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										myTooltip = 47;
										inside_tooltip = 47;
										unitIDX = 47;
										// factionID is 47 in all eight slots of this range.
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 315, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										// Four branches, types 47 to 50; each passes its own type
										// on.
										if(s.Type == 47)
										{
											// Worked case: with pumpResources 500, two clicks on
											// squads of usePrice 200 in the same frame both pass,
											// each against the value the previous one left, 300
											// and then 100.
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
								}
								// Slot 2 of this range.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 48)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 2 = 48.
										myTooltip = 48;
										inside_tooltip = 48;
										unitIDX = 48;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 245, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
									
								}
								// Slot 3 of this range.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 49)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 3 = 49.
										myTooltip = 49;
										inside_tooltip = 49;
										unitIDX = 49;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
								}
								// Slot 4 of this range.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 50)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 4 = 50, the top type of this range.
										myTooltip = 50;
										inside_tooltip = 50;
										unitIDX = 50;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
								}
								// Slot 5, first of the lower row.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 51)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 5 = 51, past this range's top of 50.
										myTooltip = 51;
										inside_tooltip = 51;
										unitIDX = 51;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is placed from 306, at Screen.width - 312.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
								}
								// Slot 6 of this range.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 52)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 6 = 52.
										myTooltip = 52;
										inside_tooltip = 52;
										unitIDX = 52;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
								}
								// Slot 7 of this range.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 53)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 7 = 53.
										myTooltip = 53;
										inside_tooltip = 53;
										unitIDX = 53;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
									
								}
								
								// Slot 8 of this range.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 54)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 46 + 8 = 54.
										myTooltip = 54;
										inside_tooltip = 54;
										unitIDX = 54;
										factionID = 47;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 47)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 47;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(47);
												
											}
										}
										else if(s.Type == 48)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 48;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(48);
												
											}
											
										}
										else if(s.Type == 49)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 49;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(49);
											}
										}
										else if(s.Type == 50)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 50;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(50);
											}
										}
									}
									
								}
							}
							else if(s.Type >= 42 && s.Type <= 46)
							{
								// The shared counter again, for types 42 to 46.
								numUnits++;
								// This range uses the same heavy_6rifles image.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1 of the 42 to 46 range.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// Here the hover id is 41 plus the slot number, so slot 1
										// gives 42.
										if(myTooltip != 42)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										myTooltip = 42;
										inside_tooltip = 42;
										unitIDX = 42;
										// factionID is 42 in all eight slots of this range.
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 315, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										// Five branches, types 42 to 46, each dropping under its
										// own type.
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
								}
								// Slot 2 of this range.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 43)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 2 = 43.
										myTooltip = 43;
										inside_tooltip = 43;
										unitIDX = 43;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 245, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
									
								}
								// Slot 3 of this range.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 44)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 3 = 44.
										myTooltip = 44;
										inside_tooltip = 44;
										unitIDX = 44;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
								}
								// Slot 4 of this range.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 45)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 4 = 45.
										myTooltip = 45;
										inside_tooltip = 45;
										unitIDX = 45;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
								}
								// Slot 5, first of the lower row.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 46)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 5 = 46, the top type of this range.
										myTooltip = 46;
										inside_tooltip = 46;
										unitIDX = 46;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is placed from 306, at Screen.width - 312.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
								}
								// Slot 6 of this range.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 47)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 6 = 47, equal to slot 1's id in the 47 to
										// 50 range; factionID 42 below differs.
										myTooltip = 47;
										inside_tooltip = 47;
										unitIDX = 47;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
								}
								// Slot 7 of this range.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 48)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 7 = 48.
										myTooltip = 48;
										inside_tooltip = 48;
										unitIDX = 48;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
									
								}
								
								// Slot 8 of this range.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 49)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 41 + 8 = 49.
										myTooltip = 49;
										inside_tooltip = 49;
										unitIDX = 49;
										factionID = 42;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 42)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 42;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(42);
												
											}
										}
										else if(s.Type == 43)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 43;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(43);
												
											}
											
										}
										else if(s.Type == 44)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 44;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(44);
											}
										}
										else if(s.Type == 45)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 45;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(45);
											}
										}
										else if(s.Type == 46)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 46;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(46);
											}
										}
									}
									
								}
							}
							else if(s.Type >= 30 && s.Type <= 35)
							{
								// The shared counter again, for types 30 to 35, the lowest range
								// CheckFactions handles.
								numUnits++;
								// This range uses the same heavy_6rifles image.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1 of the 30 to 35 range.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// Here the hover id is 29 plus the slot number, so slot 1
										// gives 30, the lowest hover id this method sets.
										if(myTooltip != 30)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										myTooltip = 30;
										inside_tooltip = 30;
										unitIDX = 30;
										// factionID is 30 in all eight slots of this range.
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 315, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										// Six branches, types 30 to 35, each dropping under its
										// own type.
										if(s.Type == 30)
										{
											// Worked case: a type 30 squad with usePrice 150 at
											// pumpResources 149 is refused, and pumpResources,
											// squad_to_Drop and the backups keep their values.
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
								}
								// Slot 2 of this range.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 31)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 2 = 31.
										myTooltip = 31;
										inside_tooltip = 31;
										unitIDX = 31;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 245, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
									
								}
								// Slot 3 of this range.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 32)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 3 = 32.
										myTooltip = 32;
										inside_tooltip = 32;
										unitIDX = 32;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
								}
								// Slot 4 of this range.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 33)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 4 = 33.
										myTooltip = 33;
										inside_tooltip = 33;
										unitIDX = 33;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
								}
								// Slot 5, first of the lower row.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 34)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 5 = 34.
										myTooltip = 34;
										inside_tooltip = 34;
										unitIDX = 34;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is placed from 306, at Screen.width - 312.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
								}
								// Slot 6 of this range.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 35)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 6 = 35, the top type of this range.
										myTooltip = 35;
										inside_tooltip = 35;
										unitIDX = 35;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
								}
								// Slot 7 of this range.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 36)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 7 = 36, the same as slot 1 of the 36 to
										// 41 range; factionID 30 below differs.
										myTooltip = 36;
										inside_tooltip = 36;
										unitIDX = 36;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
									
								}
								
								// Slot 8 of this range.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 37)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 29 + 8 = 37.
										myTooltip = 37;
										inside_tooltip = 37;
										unitIDX = 37;
										factionID = 30;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 30)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 30;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(30);
												
											}
										}
										else if(s.Type == 31)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 31;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(31);
												
											}
											
										}
										else if(s.Type == 32)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 32;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(32);
											}
										}
										else if(s.Type == 33)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 33;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(33);
											}
										}
										else if(s.Type == 34)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 34;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(34);
											}
										}
										else if(s.Type == 35)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 35;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(35);
											}
										}
									}
									
								}
							}
							else if(s.Type >= 36 && s.Type <= 41)
							{
								// The shared counter again, for types 36 to 41. This range is
								// tested after 30 to 35, but as the ranges are disjoint the order
								// changes nothing.
								numUnits++;
								// This range uses the same heavy_6rifles image.
								Texture2D h = GetComponent<mainFrame>().heavy_6rifles;
								// Slot 1 of the 36 to 41 range.
								if(numUnits == 1)
								{
									
									//if we are hovering over one of these, draw larger icon
									if(mouseInside(309-xOffset, 187-yOffset, 67, 69))
									{
										// Here the hover id is 35 plus the slot number, so slot 1
										// gives 36.
										if(myTooltip != 36)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										myTooltip = 36;
										inside_tooltip = 36;
										unitIDX = 36;
										// factionID is 36 in all eight slots of this range.
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 315, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -309+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										// Six branches, types 36 to 41, each dropping under its
										// own type.
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
								}
								// Slot 2 of this range.
								if(numUnits == 2)
								{
									// The hover test gets 245 and 196.
									if(mouseInside(239-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 37)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 2 = 37.
										myTooltip = 37;
										inside_tooltip = 37;
										unitIDX = 37;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 245, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -239+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
									
								}
								// Slot 3 of this range.
								if(numUnits == 3)
								{
									
									// The hover test gets 176 and 196.
									if(mouseInside(170-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 38)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 3 = 38.
										myTooltip = 38;
										inside_tooltip = 38;
										unitIDX = 38;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
								}
								// Slot 4 of this range.
								if(numUnits == 4)
								{
									// The hover test gets 107 and 196.
									if(mouseInside(101-xOffset, 187-yOffset, 67, 69))
									{
										if(myTooltip != 39)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 4 = 39.
										myTooltip = 39;
										inside_tooltip = 39;
										unitIDX = 39;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 107, Screen.height - 196.
									if (GUI.Button (new Rect(Screen.width -101+xOffset, Screen.height-187+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
								}
								// Slot 5, first of the lower row.
								if(numUnits == 5)
								{
									// The hover test gets 315 and 117.
									if(mouseInside(309-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 40)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -309+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 5 = 40.
										myTooltip = 40;
										inside_tooltip = 40;
										unitIDX = 40;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is placed from 306, at Screen.width - 312.
									if (GUI.Button (new Rect(Screen.width -306+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
								}
								// Slot 6 of this range.
								if(numUnits == 6)
								{
									// The hover test gets 247 and 117.
									if(mouseInside(241-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 41)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 6 = 41, the top type of this range.
										myTooltip = 41;
										inside_tooltip = 41;
										unitIDX = 41;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 247, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -241+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
								}
								// Slot 7 of this range.
								if(numUnits == 7)
								{
									// The hover test gets 176 and 117.
									if(mouseInside(170-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 42)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 7 = 42, the same as slot 1 of the 42 to
										// 46 range; factionID 36 below differs.
										myTooltip = 42;
										inside_tooltip = 42;
										unitIDX = 42;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 176, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -170+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(41);
											}
										}
									}
									
								}
								
								// Slot 8, the last slot the 36 to 41 range can fill.
								if(numUnits == 8)
								{
									// The hover test gets 108 and 117.
									if(mouseInside(102-xOffset, 108-yOffset, 67, 69))
									{
										if(myTooltip != 43)
											mouse_Over();
										GUI.DrawTexture(new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 67, 69), buildMarinesSlot);
										// The id is 35 + 8 = 43.
										myTooltip = 43;
										inside_tooltip = 43;
										unitIDX = 43;
										factionID = 36;
										h = GetComponent<mainFrame>().heavy_6rifles;
									}
									
									// The button is at Screen.width - 108, Screen.height - 117.
									if (GUI.Button (new Rect(Screen.width -102+xOffset, Screen.height-108+yOffset, 69, 69), h, "label"))
									{
										mouse_clicked();
										if(s.Type == 36)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 36;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(36);
												
											}
										}
										else if(s.Type == 37)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 37;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(37);
												
											}
											
										}
										else if(s.Type == 38)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 38;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(38);
											}
										}
										else if(s.Type == 39)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 39;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(39);
											}
										}
										else if(s.Type == 40)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 40;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												CallDropShip(40);
											}
										}
										else if(s.Type == 41)
										{
											if(GetComponent<mainFrame>().pumpResources >= s.usePrice)
											{
												UnitID_Create = 41;
												GetComponent<mainFrame>().pumpResources -= s.usePrice;
												squad_to_Drop = s;
												// A type 41 squad in slot 8 drops as code 41, with
												// hover id 43 copied into the backups.
												CallDropShip(41);
											}
										}
									}
									
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the cruiser's squads of types first to last in the grid of CheckFactions, with its
	/// hover and click: slot n holds the nth squad of the class in cruiser order (engineers, type
	/// 23, only those that are no pilot). Hover sets myTooltip, inside_tooltip and unitIDX to the
	/// ids myDropShip reads back to take that squad off the cruiser: light 1 to 8, medium 9 to 15
	/// and heavy 16 to 22 by the count, engineers myTooltip 23 and unitIDX the count. So a medium
	/// or heavy squad past the seventh, or a ninth of a class, gets no slot.
	/// </summary>
	public virtual void CheckSquads (int first, int last)
	{
		// These are the same offsets as in CheckFactions, so both grids cover the same pixels:
		// slot 1 at Screen.width - 315, Screen.height - 196.
		int xOffset = -6;
		int yOffset = -9;
		// The columns of slots 1 to 8 from the right edge, for the hover test and for the button.
		int[] hoverX = {309, 239, 170, 101, 309, 241, 170, 102};
		// Only slot 5 differs between the two tables; its button, from 306, sits 3 px to the right
		// of its hover area, from 309.
		int[] buttonX = {309, 239, 170, 101, 306, 241, 170, 102};
		// The slot icon of each squad type from 1 to 23, the weapons that type carries.
		Texture2D[] icons = {light_6mp8, light_6mp20, light_6lasers, light_6shotguns, light_3mp8_3lasers, light_3mp8_3mp20, light_3mp8_3shotguns, light_3mp20_3lasers,
			medium_6assault, medium_6lasers, medium_6shotguns, medium_3assault_3lasers, medium_3assault_3shotguns, medium_4assault_2mini, medium_4assault_2rpg,
			heavy_6rifles, heavy_5rifles_1laser, heavy_5rifles_1mini, heavy_5rifles_1rpg, heavy_2rifles_4lasers, heavy_2rifles_4mini, heavy_2rifles_4rpg, engineer_icon};
		// myDropShip numbers its light squads otherwise than their types (it sets the type back
		// after landing): the drop id of light types 1 to 8, so the squad lands with its weapons.
		int[] lightDropID = {1, 7, 5, 8, 6, 4, 2, 3};
		// numUnits is the same field CheckFactions uses. It restarts at 0 here and ends as the
		// count of squads that passed the filter, drawn or not.
		numUnits = 0;
		// With no cargoDropship, null or destroyed, nothing is drawn and numUnits stays 0.
		if(cargoDropship)
		{
			// GetComponent with a Type returns null when there is no SquadsOnCruiser, which the
			// next test catches.
			SquadsOnCruiser sc = (SquadsOnCruiser)cargoDropship.GetComponent(typeof(SquadsOnCruiser));
			if(sc)
			{
				// As in CheckFactions, entries 0 to 29 are read in order, so the list must hold at
				// least 30. Empty entries use no slot.
				for(int i = 0; i < 30; ++i)
				{
					GameObject g = sc.mySquad_inCruiser[i];
					if(g)
					{
						tsquad s = (tsquad)g.GetComponent(typeof(tsquad));
						// The range comes from the arguments: CheckSquads(9, 15) counts types 9 to
						// 15. Only when first is 23 does Pilot matter, and then a squad counts
						// only with Pilot 0; other classes ignore Pilot.
						if(s && s.Type >= first && s.Type <= last && (first != 23 || s.Pilot == 0))
						{
							// The count rises before the slot test, so a squad that gets no slot
							// still pushes every later squad further along.
							numUnits++;
							// Worked case: the third medium squad, with first 9, gets idx 9 - 1 +
							// 3 = 11; the third engineer gets idx 3.
							int idx = (first == 23) ? numUnits : first - 1 + numUnits;
							// Every engineer slot shares tip 23; for other classes tip equals idx.
							int tip = (first == 23) ? 23 : idx;
							// As numUnits and tip only grow during the loop, once one squad fails
							// this test every later squad fails it too. For heavies, first 16 and
							// last 22, the eighth gives tip 23 and is not drawn.
							if(numUnits <= 8 && tip <= last)
							{
								// Slots 1 to 4 use the upper row at 187, slots 5 to 8 the lower at
								// 108, the same rows as in CheckFactions.
								int row = (numUnits <= 4) ? 187 : 108;
								// numUnits is 1 to 8 inside this test, so numUnits - 1 stays
								// within the eight table entries.
								if(mouseInside(hoverX[numUnits - 1]-xOffset, row-yOffset, 67, 69))
								{
									// For engineers, tip is 23 in every slot, so moving between
									// engineer slots calls mouse_Over only on the first entry.
									if(myTooltip != tip)
										mouse_Over();
									// The highlight is drawn before the button, so the icon lands
									// on top; it is 67 wide against the button's 69.
									GUI.DrawTexture(new Rect(Screen.width -hoverX[numUnits - 1]+xOffset, Screen.height-row+yOffset, 67, 69), buildMarinesSlot);
									myTooltip = tip;
									inside_tooltip = tip;
									// Unlike CheckFactions, factionID is not set here and keeps
									// whatever value it had.
									unitIDX = idx;
								}
								// The icon is icons[s.Type - 1], so callers keep first at least 1
								// and last at most 23 to stay within the 23 icons. Type 9 shows
								// medium_6assault, type 23 engineer_icon.
								if (GUI.Button (new Rect(Screen.width -buttonX[numUnits - 1]+xOffset, Screen.height-row+yOffset, 69, 69), icons[s.Type - 1], "label"))
								{
									// mouse_clicked runs on every click of the slot, including
									// clicks where the purchase is refused.
									mouse_clicked();
									// This reads this instance's pumpResources directly. With 100
									// and a usePrice of 100 the drop goes ahead and 0 is left.
									if(pumpResources >= s.usePrice)
									{
										// Worked cases: light type 2 drops as code 7, type 8 as
										// code 3. Medium, heavy and engineer types keep their
										// type, so an engineer drops as 23.
										UnitID_Create = (s.Type <= 8) ? lightDropID[s.Type - 1] : s.Type;
										// The payment is taken before the ship is spawned in
										// CallDropShip.
										pumpResources -= s.usePrice;
										// squad_to_Drop names the clicked squad before
										// CallDropShip runs.
										squad_to_Drop = s;
										// CallDropShip copies the tip and idx just set by hovering
										// into myTooltip_Backup and unitIDX_Backup.
										CallDropShip(UnitID_Create);
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Tab n of the drop panel (1 light, 2 medium, 3 heavy, 4 engineer squads, 5 factions, 6
	/// mechs), in a row of 46 by 40 tabs over the grid from its left column: icn, sel when hovered,
	/// bw when the class can't be called (canCall false, or the drop ship not ready). Hovered, it
	/// draws the class's tooltip, or the refusal's; a click on a tab that can call chooses it
	/// (Expand_icn).
	/// </summary>
	public virtual void DropTab (int n, Texture2D icn, Texture2D bw, Texture2D sel, bool canCall)
	{
		// While dropShipTime is above 0, every tab is disabled, whatever canCall says;
		// CallDropShip sets it to 100.
		bool can = canCall && dropShipTime <= 0;
		// A tab that can call shows icn; otherwise it shows bw, and the hover highlight below is
		// not applied.
		Texture2D t = can ? icn : bw;
		// Tab n gets 361 - 46n from the right: tab 1 gets 315, the column of slot 1, and tab 6
		// gets 85. With 236 and a height of 40, the tab row ends at 196 from the bottom, the top
		// of the grid's upper row.
		if(mouseInside(361 - 46 * n, 236, 46, 40))
		{
			// sel replaces icn only on a usable tab; a greyed tab stays bw under the mouse.
			if(can) t = sel;
			// The Messages component is looked up on each hovered pass; each of its ToolTip
			// methods is given Screen.width - 420 as its x.
			Messages tips = (Messages)GetComponent(typeof(Messages));
			// With show_tooltips off, hovering only changes the tab image.
			if(show_tooltips)
			{
				// Refusals are tested before class tooltips, and the waiting ship first. Tab 4
				// refused with dropShipTime 0 shows MaxEngineers; tabs 1, 2, 3, 5 and 6 refused
				// show MaxCombat. Among usable tabs, any n other than 1 to 5 falls to the mech
				// tooltip.
				if(dropShipTime > 0) tips.ToolTip_NoDrop(Screen.width - 420);
				else if(!canCall && n == 4) tips.ToolTip_MaxEngineers(Screen.width - 420);
				else if(!canCall) tips.ToolTip_MaxCombat(Screen.width - 420);
				else if(n == 1) tips.ToolTip_lightSquads(Screen.width - 420);
				else if(n == 2) tips.ToolTip_mediumSquads(Screen.width - 420);
				else if(n == 3) tips.ToolTip_heavySquads(Screen.width - 420);
				else if(n == 4) tips.ToolTip_engineerSquads(Screen.width - 420);
				else if(n == 5) tips.ToolTip_Factions(Screen.width - 420);
				else tips.ToolTip_Mechs(Screen.width - 420);
			}
		}
		// The button is at Screen.width - 361 + 46n, so tab 1 is at Screen.width - 315 and tab 6
		// at Screen.width - 85. The step equals the 46 px width, so neighbouring tabs touch.
		if(GUI.Button(new Rect(Screen.width - 361 + 46 * n, Screen.height - 236, 46, 40), t, "label"))
		{
			// mouse_clicked runs on any click, greyed tabs included.
			mouse_clicked();
			// A click on a greyed tab leaves Expand_icn as it was.
			if(can) Expand_icn = n;
		}
	}

	/// <summary>
	/// Player drop of unit code id: the landing ship (the mech one for codes 101 to 109) appears at
	/// LandingZonePos, the landing zone last selected, and Opos gets the zone's height minus 1.1,
	/// as skirmish and Caraibas give theirs. The drop timer then restarts. The slot under the mouse
	/// is kept in myTooltip_Backup and unitIDX_Backup, which myDropShip reads to take that squad
	/// off the cruiser; for a mech, its pilot's name in backupName, which myDropShipMech reads.
	/// </summary>
	public virtual void CallDropShip (int id)
	{
		// The backups are taken first, from the hover values of the current GUI pass, so later
		// hovers that overwrite myTooltip and unitIDX do not change the values kept for this drop.
		myTooltip_Backup = myTooltip;
		unitIDX_Backup = unitIDX;
		// Only codes of 101 and up read mech_to_Drop, so a caller dropping a mech sets it before
		// the call. Squad codes leave backupName as it was.
		if (id >= 101) backupName = mech_to_Drop.Name;
		// Instantiate places the chosen prefab's copy at LandingZonePos with no rotation; codes of
		// 101 and up use Dropship_LandingMech, all lower codes Dropship_Landing.
		GameObject DropS = (GameObject)Instantiate(id >= 101 ? Dropship_LandingMech : Dropship_Landing, LandingZonePos, Quaternion.identity);
		// SendMessage calls Unit_to_Create2 at once on every script of the new ship that defines
		// it. This happens after that object's Awake but before its Start; with no receiver, Unity
		// logs an error by default.
		DropS.SendMessage("Unit_to_Create2", id);
		// Opos gets a float: with LandingZonePos.y at 5, it receives 3.9.
		DropS.SendMessage("Opos", LandingZonePos.y - 1.1f);
		// CallDropShip itself does not test dropShipTime; 100 greys every tab in DropTab until
		// dropShipTime is 0 or below again.
		dropShipTime = 100;
		Drop_msg_sent = 0;
	}
}
