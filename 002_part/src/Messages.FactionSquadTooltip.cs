public partial class Messages : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Draws the hover tooltip for one squad carried in the current cargo dropship, in whichever of
	/// six interface languages main_gui.LANG selects (0 to 5); any other LANG value, or a missing
	/// dropship, draws nothing. Each branch turns main_gui.factionID into an index offset, walks
	/// the first 30 cargo slots of the dropship's SquadsOnCruiser component, and counts squads
	/// whose Type is 30 to 65. The squad whose running count plus that offset equals
	/// main_gui.unitIDX gets its portrait, name, faction title, weapon loadout, health, armor and
	/// command-point cost drawn at fixed pixel offsets. All drawing uses Unity immediate-mode GUI
	/// calls, so the method belongs inside an OnGUI pass and repaints from current data every time
	/// it runs.
	/// </summary>
	public virtual void ToolTip_Squad_Faction(int xpos)
	{
		// Running count of squads that pass the Type filter, compared against main_gui.unitIDX
		// after adding indexOffset. It is declared once, above all six language branches, but only
		// one branch runs per call, so every call starts counting from zero and no count carries
		// over between frames.
		int squadCount = 0;
		// LANG picks one of six branches with the same structure: frame, offset table, 30-slot
		// scan, header, faction row, loadout rows, stat captions and colored cost. They differ in
		// strings, the frame width and the pixel columns of the values. Any change to the
		// selection rule, the Type range, the slot count or the cost coloring has to be made in
		// all six branches, or languages will disagree about which squad a given unitIDX shows.
		if (main_gui.LANG == 0)
		{
			// The cast uses Unity's object-to-bool conversion, which is false for a null reference
			// and for a destroyed object. With no dropship, not even the background frame is drawn
			// and the method returns with nothing on screen.
			if ((bool)main_gui.cargoDropship)
			{
				// Background frame 375 by 126 pixels, anchored 420 pixels from the right edge and
				// 310 from the bottom, so it covers Screen.height - 310 down to Screen.height -
				// 184. All text rows below fall inside that band. The frame is drawn before any
				// squad is found, so if no slot matches unitIDX an empty frame is still shown.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 420, UnityEngine.Screen.height - 310, 375f, 126f), main_gui.tooltip_window);
				// indexOffset is factionID minus one for each of the seven listed faction IDs and
				// stays 0 for any other value. The effect is that the first qualifying squad in
				// the cargo answers to a unitIDX equal to factionID itself: with factionID 42 the
				// offset is 41, so squad count 1 matches unitIDX 42, count 2 matches 43, and so
				// on.
				int indexOffset = 0;
				// The seven IDs are distinct, so at most one test in this chain can succeed and
				// the order of the tests does not affect the result.
				if (main_gui.factionID == 30)
				{
					indexOffset = 29;
				}
				else if (main_gui.factionID == 36)
				{
					indexOffset = 35;
				}
				else if (main_gui.factionID == 42)
				{
					indexOffset = 41;
				}
				else if (main_gui.factionID == 47)
				{
					indexOffset = 46;
				}
				else if (main_gui.factionID == 51)
				{
					indexOffset = 50;
				}
				else if (main_gui.factionID == 57)
				{
					indexOffset = 56;
				}
				else if (main_gui.factionID == 62)
				{
					// There is no final else: an unlisted factionID leaves indexOffset at 0, so
					// unitIDX must then equal the raw squad count (1 for the first squad). In that
					// case none of the faction title checks further down match either, and the
					// faction row stays blank.
					indexOffset = 61;
				}
				// The squad list lives in a SquadsOnCruiser component on the dropship object.
				// GetComponent returns null when the component is absent, and the check below then
				// skips the scan, leaving only the empty frame on screen.
				SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
				if ((bool)squadsOnCruiser)
				{
					// Slot index into mySquad_inCruiser; the scan covers slots 0 through 29, so
					// the array must hold at least 30 entries or indexing throws during the GUI
					// pass.
					int slot = 0;
					// Slots are visited in ascending order and that order defines the numbering: a
					// squad's count depends on how many qualifying squads sit in lower slots, not
					// on its own slot number. Empty slots are skipped without ending the scan.
					while (slot < 30)
					{
						// A slot can hold null or a destroyed object; the bool conversion on the
						// next line treats both as empty, so gaps in the cargo array are
						// tolerated.
						UnityEngine.GameObject squadObject = squadsOnCruiser.mySquad_inCruiser[slot];
						if ((bool)squadObject)
						{
							// The squad data comes from a tsquad component on the slot's
							// GameObject. An object without that component yields null here and is
							// skipped by the following check without being counted.
							tsquad squad = (tsquad)squadObject.GetComponent(typeof(tsquad));
							// Only squads whose Type lies in 30..65 inclusive are counted. A squad
							// outside the range, say Type 12, neither gets a tooltip nor shifts
							// the numbering of later squads. The range test does not consult
							// factionID, so squads of any Type in the range share one numbering.
							if ((bool)squad && squad.Type >= 30 && squad.Type <= 65)
							{
								// Incremented before the comparison, which makes the numbering
								// one-based: the first qualifying squad has squadCount 1, never 0.
								squadCount++;
								// Because squadCount rises by one per qualifying squad, at most
								// one squad can satisfy this test in a call, so at most one
								// tooltip body is drawn even though the loop keeps scanning to
								// slot 29. Example: factionID 36 gives offset 35; with unitIDX 38
								// the third qualifying squad matches (3 + 35 = 38). A unitIDX less
								// than or equal to indexOffset can never match, since counts start
								// at 1.
								if (squadCount + indexOffset == main_gui.unitIDX)
								{
									// The portrait texture comes from main_gui.sGetPhotoID using
									// the squad's photoID_index, so squads sharing an index share
									// a picture.
									UnityEngine.Texture2D texture = main_gui.sGetPhotoID(squad.photoID_index);
									// Portrait square of 110 by 110 pixels, inset 8 pixels from
									// the frame's left and top edges (Screen.width - 412 against -
									// 420, Screen.height - 302 against - 310). Its right edge
									// lands at Screen.width - 412 + 110 = Screen.width - 302.
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 412, UnityEngine.Screen.height - 302, 110f, 110f), texture);
									// The header row and the faction row below use the main-title
									// style set here; setWhite follows them before the loadout
									// rows.
									setMainTitleColor();
									// Text columns are placed from xpos + 118, while frame and
									// portrait are placed from Screen.width. Text starts exactly
									// at the portrait's right edge (Screen.width - 302) when the
									// caller passes xpos = Screen.width - 420; any other xpos
									// moves the text relative to the frame. The heading is a fixed
									// word followed by squad.Name, which is shown as stored,
									// without translation.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 308, 538f, 164f), "SQUAD " + squad.Name);
									// Faction row, 16 pixels below the heading at Screen.height -
									// 292. These are separate ifs rather than an else chain, but
									// the IDs differ, so at most one line is drawn; an unlisted
									// factionID draws none and leaves the row empty.
									if (main_gui.factionID == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "ETERNAL CULT ");
									}
									if (main_gui.factionID == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "HOUSE LEONIS");
									}
									if (main_gui.factionID == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "NORTHSTAR LEGION");
									}
									if (main_gui.factionID == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "REVATI CORP.");
									}
									if (main_gui.factionID == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "SANTOS RAIDERS");
									}
									if (main_gui.factionID == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UVER ARMY");
									}
									if (main_gui.factionID == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "NOCTAE REPUBLIC");
									}
									// Loadout rows and stat values are drawn in the white state;
									// the colored calls around them are each followed by setWhite
									// so later labels do not inherit a title or cost color.
									setWhite();
									// Loadout text is chosen by squad.Type, with one case for
									// every value from 30 to 65, exactly the range the filter
									// admits, so every counted squad reaches one case. Two-weapon
									// types draw a second row 14 pixels lower; single-weapon types
									// draw one row and leave the second empty.
									if (squad.Type == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rocket Launcher");
										// The second row's y is written as -278 + 14, giving
										// Screen.height - 264, which is also the base the health
										// row below adds its 20-pixel shift to.
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Force staff");
									}
									else if (squad.Type == 31)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Autorifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Force staff");
									}
									else if (squad.Type == 32)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rocket Launcher");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Autorifle");
									}
									else if (squad.Type == 33)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Force staff");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Rocket Launcher");
									}
									else if (squad.Type == 34)
									{
										// Single-row case: a squad of six identical weapons gets
										// one line and nothing at Screen.height - 264.
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Autorifle");
									}
									else if (squad.Type == 35)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Force staff");
									}
									else if (squad.Type == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Rocket Launcher");
									}
									else if (squad.Type == 37)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Force shield");
									}
									else if (squad.Type == 38)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Storm Rifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Chaingun");
									}
									else if (squad.Type == 39)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Storm Rifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Rocket Launcher");
									}
									else if (squad.Type == 40)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Storm Rifle");
									}
									else if (squad.Type == 41)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Force shield");
									}
									else if (squad.Type == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Autorifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Hellgun");
									}
									else if (squad.Type == 43)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Autorifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Rocket Launcher");
									}
									else if (squad.Type == 44)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rocket Launcher");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Hellgun");
									}
									else if (squad.Type == 45)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rocket Launcher");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Autorifle");
									}
									else if (squad.Type == 46)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Autorifle");
									}
									else if (squad.Type == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Autorifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Rocket Launcher");
									}
									else if (squad.Type == 48)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Autorifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Chaingun");
									}
									else if (squad.Type == 49)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Chaingun");
									}
									else if (squad.Type == 50)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Autorifle");
									}
									else if (squad.Type == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Autorifle");
									}
									else if (squad.Type == 52)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Magni-RPG");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Autorifle");
									}
									else if (squad.Type == 53)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Magni-RPG");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Autorifle");
									}
									else if (squad.Type == 54)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Chaingun");
									}
									else if (squad.Type == 55)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Autorifle");
									}
									else if (squad.Type == 56)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Magni-RPG");
									}
									else if (squad.Type == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Launcher");
									}
									else if (squad.Type == 58)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Striker AutoRifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Launcher");
									}
									else if (squad.Type == 59)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Striker AutoRifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Chaingun");
									}
									else if (squad.Type == 60)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Chaingun");
									}
									else if (squad.Type == 61)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Striker AutoRifle");
									}
									else if (squad.Type == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Grenade Launcher");
									}
									else if (squad.Type == 63)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Autorifle");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Grenade Launcher");
									}
									else if (squad.Type == 64)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Grenade Launcher");
									}
									else if (squad.Type == 65)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Autorifle");
									}
									// Captions for the stat block use the title style. Their rows
									// are written as base plus 20 (for health -264 + 20 = -244),
									// which puts the block 20 pixels below the second loadout row
									// so the two do not overlap.
									setTitleColor();
									// Rows land at Screen.height - 244, - 230 and - 210: a
									// 14-pixel step from health to armor, then 20 pixels to the
									// command-point row.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 264 + 20, 538f, 164f), "Health : ");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 250 + 20, 538f, 164f), "Armor :");
									// The command-point row is the last line in the frame; at
									// Screen.height - 210 it sits 26 pixels above the frame's
									// lower edge at Screen.height - 184.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 230 + 20, 538f, 164f), "Command Points :");
									// Back to white so the health and armor numbers are drawn in
									// the plain text state rather than the caption style.
									setWhite();
									// Value column at xpos + 177, 59 pixels right of the captions
									// at xpos + 118. Each language branch uses its own value
									// columns to clear its own caption lengths.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 177, UnityEngine.Screen.height - 264 + 20, 538f, 164f), squad.Health.ToString());
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 177, UnityEngine.Screen.height - 250 + 20, 538f, 164f), squad.Armor.ToString());
									// Cost is colored by affordability: green when
									// main_gui.pumpResources is at least squad.usePrice, red
									// otherwise. Equality counts as affordable, so 40 resources
									// against a price of 40 shows green, 39 shows red.
									if (main_gui.pumpResources >= squad.usePrice)
									{
										setGreen();
									}
									else
									{
										setRed();
									}
									// The cost value sits further right (xpos + 235) than health
									// and armor because the command-point caption is longer than
									// the other two.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 235, UnityEngine.Screen.height - 230 + 20, 538f, 164f), squad.usePrice.ToString());
									// Clears the green or red state set for the cost so nothing
									// drawn after the tooltip picks it up.
									setWhite();
								}
							}
						}
						// Reached on every pass because the body has no continue or break, so the
						// loop always ends after slot 29, even when the match was found early.
						slot++;
					}
				}
			}
		}
		else if (main_gui.LANG == 1)
		{
			// French branch; the same dropship check, offset table and scan, with its own frame
			// width, captions and value columns.
			if ((bool)main_gui.cargoDropship)
			{
				// Frame widened to 405 pixels, 30 more than the English 375, with the same anchor
				// and 126-pixel height, so the French strings fit within the background.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 420, UnityEngine.Screen.height - 310, 405f, 126f), main_gui.tooltip_window);
				// Same faction-to-offset mapping as in every branch: with factionID 62 the offset
				// is 61, so unitIDX 62 picks the first qualifying squad and unitIDX 63 the second.
				int indexOffset = 0;
				if (main_gui.factionID == 30)
				{
					indexOffset = 29;
				}
				else if (main_gui.factionID == 36)
				{
					indexOffset = 35;
				}
				else if (main_gui.factionID == 42)
				{
					indexOffset = 41;
				}
				else if (main_gui.factionID == 47)
				{
					indexOffset = 46;
				}
				else if (main_gui.factionID == 51)
				{
					indexOffset = 50;
				}
				else if (main_gui.factionID == 57)
				{
					indexOffset = 56;
				}
				else if (main_gui.factionID == 62)
				{
					indexOffset = 61;
				}
				// The component is looked up anew on each call and nothing is cached between
				// frames, so squads added to or removed from the cargo change the numbering on the
				// next GUI pass.
				SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
				if ((bool)squadsOnCruiser)
				{
					int slot = 0;
					// Same 30-slot scan. squadCount is shared with the other branches in scope but
					// only this branch runs on a French call, so it still starts at zero here.
					while (slot < 30)
					{
						UnityEngine.GameObject squadObject = squadsOnCruiser.mySquad_inCruiser[slot];
						if ((bool)squadObject)
						{
							tsquad squad = (tsquad)squadObject.GetComponent(typeof(tsquad));
							// A squad with Type 29 or 66 fails this test and does not increment
							// squadCount, so the squads after it keep the numbers they would have
							// without it.
							if ((bool)squad && squad.Type >= 30 && squad.Type <= 65)
							{
								squadCount++;
								// Example with factionID 57, offset 56: qualifying squads in slots
								// 0, 4 and 9 get counts 1, 2 and 3 and answer to unitIDX 57, 58
								// and 59; the empty or filtered slots between them use up no
								// numbers.
								if (squadCount + indexOffset == main_gui.unitIDX)
								{
									UnityEngine.Texture2D texture = main_gui.sGetPhotoID(squad.photoID_index);
									// Portrait rectangle identical to the other branches; only the
									// frame width and the text columns change between languages.
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 412, UnityEngine.Screen.height - 302, 110f, 110f), texture);
									setMainTitleColor();
									// Header prefix changes with the language while squad.Name is
									// appended unchanged.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 308, 538f, 164f), "SECTION " + squad.Name);
									// French faction rows; at most one of these seven checks can
									// be true for a given factionID, as in the English branch.
									if (main_gui.factionID == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "ADEPTE DE LA VIE ETERNELLE ");
									}
									if (main_gui.factionID == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "SOLDAT LEONIS");
									}
									if (main_gui.factionID == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "BANDIT NORTHSTAR");
									}
									if (main_gui.factionID == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "TECHNOGARDE REVATI");
									}
									if (main_gui.factionID == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "MARAUDEUR DE SANTOS");
									}
									if (main_gui.factionID == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "COMBATTANT ALU");
									}
									if (main_gui.factionID == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "GARDE NOCTARI");
									}
									// Loadout rows in white, after the faction row's title style.
									setWhite();
									// French loadout by squad.Type, covering the full 30..65
									// range; two-weapon cases draw a second row 14 pixels lower.
									if (squad.Type == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lance-roquette");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Bâton de force");
									}
									else if (squad.Type == 31)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fusil automatique");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Bâton de force");
									}
									else if (squad.Type == 32)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lance-roquette");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fusil automatique");
									}
									else if (squad.Type == 33)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Bâton de force");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Lance-roquette");
									}
									else if (squad.Type == 34)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil automatique");
									}
									else if (squad.Type == 35)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Bâton de force");
									}
									else if (squad.Type == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Mitrailleuse");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lance-roquette");
									}
									else if (squad.Type == 37)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Mitrailleuse");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Bouclier de force");
									}
									else if (squad.Type == 38)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fusil d'assaut");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Mitrailleuse");
									}
									else if (squad.Type == 39)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fusil d'assaut");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lance-roquette");
									}
									else if (squad.Type == 40)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil d'assaut");
									}
									else if (squad.Type == 41)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Bouclier de force");
									}
									else if (squad.Type == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fusil automatique");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Inferno");
									}
									else if (squad.Type == 43)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fusil automatique");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Lance-roquette");
									}
									else if (squad.Type == 44)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lance-roquette");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Inferno");
									}
									else if (squad.Type == 45)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lance-roquette");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fusil automatique");
									}
									else if (squad.Type == 46)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil automatique");
									}
									else if (squad.Type == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Fusil automatique");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Lance-roquette");
									}
									else if (squad.Type == 48)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Fusil automatique");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Mitrailleuse");
									}
									else if (squad.Type == 49)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Mitrailleuse");
									}
									else if (squad.Type == 50)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil automatique");
									}
									else if (squad.Type == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Mitrailleuse");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fusil automatique");
									}
									else if (squad.Type == 52)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x LR Magni");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Fusil automatique");
									}
									else if (squad.Type == 53)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x LR Magni");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fusil automatique");
									}
									else if (squad.Type == 54)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Mitrailleuse");
									}
									else if (squad.Type == 55)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil automatique");
									}
									else if (squad.Type == 56)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x LR Magni");
									}
									else if (squad.Type == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Mitrailleuse");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lance-roquette");
									}
									else if (squad.Type == 58)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fusil auto. Striker");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lance-roquette");
									}
									else if (squad.Type == 59)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fusil auto. Striker");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Mitrailleuse");
									}
									else if (squad.Type == 60)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Mitrailleuse");
									}
									else if (squad.Type == 61)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil auto. Striker");
									}
									else if (squad.Type == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 108, UnityEngine.Screen.height - 278, 538f, 164f), "3x Mitrailleuse");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 108, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lance-grenades");
									}
									else if (squad.Type == 63)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 108, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fusil automatique");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 108, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lance-grenades");
									}
									else if (squad.Type == 64)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 108, UnityEngine.Screen.height - 278, 538f, 164f), "6x Lance-grenades");
									}
									else if (squad.Type == 65)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 108, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fusil automatique");
									}
									// French captions in the title style; the rows use the same y
									// values as English, so only the x columns of the values
									// differ.
									setTitleColor();
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 264 + 20, 538f, 164f), "PV : ");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 250 + 20, 538f, 164f), "Blindage :");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 230 + 20, 538f, 164f), "Points de Commandement :");
									setWhite();
									// Value columns for French: health at xpos + 153, armor at
									// xpos + 162 + 26 = xpos + 188, placed to clear the shorter
									// 'PV' caption and the longer 'Blindage' caption respectively.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 153, UnityEngine.Screen.height - 264 + 20, 538f, 164f), squad.Health.ToString());
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 26, UnityEngine.Screen.height - 250 + 20, 538f, 164f), squad.Armor.ToString());
									// Same affordability rule as the other languages:
									// pumpResources equal to or above usePrice shows green, below
									// it shows red.
									if (main_gui.pumpResources >= squad.usePrice)
									{
										setGreen();
									}
									else
									{
										setRed();
									}
									// The French command-point caption is the longest of all six
									// languages, which is why this cost value sits furthest right
									// at xpos + 298, against xpos + 235 in English.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 298, UnityEngine.Screen.height - 230 + 20, 538f, 164f), squad.usePrice.ToString());
									// Resets the cost color before the scan continues.
									setWhite();
								}
							}
						}
						// Advances to the next slot; the scan runs through slot 29 whether or not
						// a match has been drawn.
						slot++;
					}
				}
			}
		}
		else if (main_gui.LANG == 2)
		{
			// Italian branch; structure unchanged from the other languages.
			if ((bool)main_gui.cargoDropship)
			{
				// The widest frame of all branches at 425 pixels (50 more than English), for the
				// longest Italian faction and weapon strings.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 420, UnityEngine.Screen.height - 310, 425f, 126f), main_gui.tooltip_window);
				// Example: factionID 47 gives offset 46, so unitIDX 47 is the first qualifying
				// squad and unitIDX 50 the fourth.
				int indexOffset = 0;
				if (main_gui.factionID == 30)
				{
					indexOffset = 29;
				}
				else if (main_gui.factionID == 36)
				{
					indexOffset = 35;
				}
				else if (main_gui.factionID == 42)
				{
					indexOffset = 41;
				}
				else if (main_gui.factionID == 47)
				{
					indexOffset = 46;
				}
				else if (main_gui.factionID == 51)
				{
					indexOffset = 50;
				}
				else if (main_gui.factionID == 57)
				{
					indexOffset = 56;
				}
				else if (main_gui.factionID == 62)
				{
					indexOffset = 61;
				}
				// Without a SquadsOnCruiser component on the dropship the scan below is skipped
				// and only the frame remains.
				SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
				if ((bool)squadsOnCruiser)
				{
					int slot = 0;
					// Scans slots 0 through 29 in order, counting only squads that pass the Type
					// filter.
					while (slot < 30)
					{
						UnityEngine.GameObject squadObject = squadsOnCruiser.mySquad_inCruiser[slot];
						if ((bool)squadObject)
						{
							tsquad squad = (tsquad)squadObject.GetComponent(typeof(tsquad));
							// Both the component check and the 30..65 range must hold before a
							// squad is counted.
							if ((bool)squad && squad.Type >= 30 && squad.Type <= 65)
							{
								squadCount++;
								// With offset 46 and unitIDX 50, squadCount must reach 4; the
								// first three qualifying squads fail this test and draw nothing.
								if (squadCount + indexOffset == main_gui.unitIDX)
								{
									UnityEngine.Texture2D texture = main_gui.sGetPhotoID(squad.photoID_index);
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 412, UnityEngine.Screen.height - 302, 110f, 110f), texture);
									setMainTitleColor();
									// Italian heading prefix followed by the squad's own name.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 308, 538f, 164f), "SQUADRA " + squad.Name);
									// Italian faction rows at Screen.height - 292; an unlisted
									// factionID draws none of them.
									if (main_gui.factionID == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "SEGUACE DELLA VITA ETERNA ");
									}
									if (main_gui.factionID == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "SOLDATO DI LEONIS");
									}
									if (main_gui.factionID == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "MEMBRO DELLA STELLA POLARE");
									}
									if (main_gui.factionID == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "GUARDIA TECNOLOGICA REVATI");
									}
									if (main_gui.factionID == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "PREDONI DI SANTOS");
									}
									if (main_gui.factionID == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "COMBATTENTE ELU");
									}
									if (main_gui.factionID == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "GUARDIA NOCTARI");
									}
									setWhite();
									// Italian loadout rows, one case per Type from 30 to 65.
									if (squad.Type == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanciarazzi");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Asta della forza");
									}
									else if (squad.Type == 31)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fucile automatico");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Asta della forza");
									}
									else if (squad.Type == 32)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanciarazzi");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fucile automatico");
									}
									else if (squad.Type == 33)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Asta della forza");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Lanciarazzi");
									}
									else if (squad.Type == 34)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile automatico");
									}
									else if (squad.Type == 35)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Asta della forza");
									}
									else if (squad.Type == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanciarazzi");
									}
									else if (squad.Type == 37)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Scudo energetico");
									}
									else if (squad.Type == 38)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fucile pesante");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Chaingun");
									}
									else if (squad.Type == 39)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fucile pesante");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanciarazzi");
									}
									else if (squad.Type == 40)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile pesante");
									}
									else if (squad.Type == 41)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Scudo energetico");
									}
									else if (squad.Type == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fucile automatico");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Hellgun");
									}
									else if (squad.Type == 43)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fucile automatico");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Lanciarazzi");
									}
									else if (squad.Type == 44)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanciarazzi");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Hellgun");
									}
									else if (squad.Type == 45)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanciarazzi");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fucile automatico");
									}
									else if (squad.Type == 46)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile automatico");
									}
									else if (squad.Type == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Fucile automatico");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Lanciarazzi");
									}
									else if (squad.Type == 48)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Fucile automatico");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Chaingun");
									}
									else if (squad.Type == 49)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Chaingun");
									}
									else if (squad.Type == 50)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile automatico");
									}
									else if (squad.Type == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fucile automatico");
									}
									else if (squad.Type == 52)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Magni-RPG");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Fucile automatico");
									}
									else if (squad.Type == 53)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Magni-RPG");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Fucile automatico");
									}
									else if (squad.Type == 54)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Chaingun");
									}
									else if (squad.Type == 55)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile automatico");
									}
									else if (squad.Type == 56)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Magni-RPG");
									}
									else if (squad.Type == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanciarazzi");
									}
									else if (squad.Type == 58)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fucile automatico Striker");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanciarazzi");
									}
									else if (squad.Type == 59)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Fucile automatico Striker");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Chaingun");
									}
									else if (squad.Type == 60)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Chaingun");
									}
									else if (squad.Type == 61)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile automatico Striker");
									}
									else if (squad.Type == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Chaingun");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanciagranate");
									}
									else if (squad.Type == 63)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Fucile automatico");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanciagranate");
									}
									else if (squad.Type == 64)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Lanciagranate");
									}
									else if (squad.Type == 65)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Fucile automatico");
									}
									// Italian captions in the title style at the shared stat rows
									// (Screen.height - 244, - 230, - 210).
									setTitleColor();
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 264 + 20, 538f, 164f), "Salute : ");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 250 + 20, 538f, 164f), "Corazza :");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 230 + 20, 538f, 164f), "Punti Comando :");
									setWhite();
									// The columns are written as a shared base plus a nudge: 162 +
									// 14 puts health at xpos + 176 and 162 + 23 puts armor at xpos
									// + 185, each clearing its own caption.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 14, UnityEngine.Screen.height - 264 + 20, 538f, 164f), squad.Health.ToString());
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 23, UnityEngine.Screen.height - 250 + 20, 538f, 164f), squad.Armor.ToString());
									// Green when the resources cover the price, equality included;
									// red otherwise.
									if (main_gui.pumpResources >= squad.usePrice)
									{
										setGreen();
									}
									else
									{
										setRed();
									}
									// Italian cost column at xpos + 229, close to the English 235,
									// since the Italian command-point caption is about the same
									// length.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 229, UnityEngine.Screen.height - 230 + 20, 538f, 164f), squad.usePrice.ToString());
									// Returns to white after the cost.
									setWhite();
								}
							}
						}
						// Next slot; the loop ends after slot 29.
						slot++;
					}
				}
			}
		}
		else if (main_gui.LANG == 3)
		{
			// Russian branch; same scan and layout rules, with Cyrillic strings.
			if ((bool)main_gui.cargoDropship)
			{
				// Frame back to the 375-pixel width used by English.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 420, UnityEngine.Screen.height - 310, 375f, 126f), main_gui.tooltip_window);
				// Example: factionID 51 gives offset 50, so the second qualifying squad answers to
				// unitIDX 52.
				int indexOffset = 0;
				if (main_gui.factionID == 30)
				{
					indexOffset = 29;
				}
				else if (main_gui.factionID == 36)
				{
					indexOffset = 35;
				}
				else if (main_gui.factionID == 42)
				{
					indexOffset = 41;
				}
				else if (main_gui.factionID == 47)
				{
					indexOffset = 46;
				}
				else if (main_gui.factionID == 51)
				{
					indexOffset = 50;
				}
				else if (main_gui.factionID == 57)
				{
					indexOffset = 56;
				}
				else if (main_gui.factionID == 62)
				{
					indexOffset = 61;
				}
				// Component lookup on the dropship; when it is absent nothing beyond the frame is
				// drawn.
				SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
				if ((bool)squadsOnCruiser)
				{
					int slot = 0;
					// Same 30-slot walk.
					while (slot < 30)
					{
						UnityEngine.GameObject squadObject = squadsOnCruiser.mySquad_inCruiser[slot];
						if ((bool)squadObject)
						{
							tsquad squad = (tsquad)squadObject.GetComponent(typeof(tsquad));
							// Range filter identical to the other branches, so unitIDX selects the
							// same squad whatever the language.
							if ((bool)squad && squad.Type >= 30 && squad.Type <= 65)
							{
								squadCount++;
								// A match here draws the full tooltip body; later slots are still
								// visited but cannot match again, since squadCount only grows.
								if (squadCount + indexOffset == main_gui.unitIDX)
								{
									UnityEngine.Texture2D texture = main_gui.sGetPhotoID(squad.photoID_index);
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 412, UnityEngine.Screen.height - 302, 110f, 110f), texture);
									setMainTitleColor();
									// Russian heading prefix with the untranslated squad name.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 308, 538f, 164f), "ОТРЯД " + squad.Name);
									// Russian faction rows; only the listed IDs produce a line.
									if (main_gui.factionID == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "СЕКТАНТ ВЕЧНОЙ ЖИЗНИ ");
									}
									if (main_gui.factionID == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "СОЛДАТ ЛЕОНИС");
									}
									if (main_gui.factionID == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "БАНДИТ СЕВЕРНОЙ ЗВЕЗДЫ");
									}
									if (main_gui.factionID == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "ТЕХНОГВАРДИЯ РЕВАТИ");
									}
									if (main_gui.factionID == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "НАЛЕТЧИК САНТОСА");
									}
									if (main_gui.factionID == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "БОЕЦ АОУ");
									}
									if (main_gui.factionID == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "СОЛДАТ НОКТА");
									}
									setWhite();
									// Russian loadout rows by squad.Type, covering every Type from
									// 30 to 65.
									if (squad.Type == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Пусковая установка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Силовой посох");
									}
									else if (squad.Type == 31)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Автоматическая винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Силовой посох");
									}
									else if (squad.Type == 32)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Пусковая установка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Автоматическая винтовка");
									}
									else if (squad.Type == 33)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Силовой посох");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Пусковая установка");
									}
									else if (squad.Type == 34)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая винтовка");
									}
									else if (squad.Type == 35)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Силовой посох");
									}
									else if (squad.Type == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Автоматическая пушка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Пусковая установка");
									}
									else if (squad.Type == 37)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Автоматическая пушка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Энергощит");
									}
									else if (squad.Type == 38)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Крупнокалиберная винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Автоматическая пушка");
									}
									else if (squad.Type == 39)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Крупнокалиберная винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Пусковая установка");
									}
									else if (squad.Type == 40)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Крупнокалиберная винтовка");
									}
									else if (squad.Type == 41)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Энергощит");
									}
									else if (squad.Type == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Автоматическая винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Адская пушка");
									}
									else if (squad.Type == 43)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Автоматическая винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Пусковая установка");
									}
									else if (squad.Type == 44)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Пусковая установка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Адская пушка");
									}
									else if (squad.Type == 45)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Пусковая установка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Автоматическая винтовка");
									}
									else if (squad.Type == 46)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая винтовка");
									}
									else if (squad.Type == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Автоматическая винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Пусковая установка");
									}
									else if (squad.Type == 48)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Автоматическая винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Автоматическая пушка");
									}
									else if (squad.Type == 49)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая пушка");
									}
									else if (squad.Type == 50)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая винтовка");
									}
									else if (squad.Type == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Автоматическая пушка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Автоматическая винтовка");
									}
									else if (squad.Type == 52)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Гранатомет Магни");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Автоматическая винтовка");
									}
									else if (squad.Type == 53)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Гранатомет Магни");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Автоматическая винтовка");
									}
									else if (squad.Type == 54)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая пушка");
									}
									else if (squad.Type == 55)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая винтовка");
									}
									else if (squad.Type == 56)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Гранатомет Магни");
									}
									else if (squad.Type == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Автоматическая пушка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Пусковая установка");
									}
									else if (squad.Type == 58)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Автоматическая винтовка Страйкер");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Пусковая установка");
									}
									else if (squad.Type == 59)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Автоматическая винтовка Страйкер");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Автоматическая пушка");
									}
									else if (squad.Type == 60)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая пушка");
									}
									else if (squad.Type == 61)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая винтовка Страйкер");
									}
									else if (squad.Type == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Автоматическая пушка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Гранатомет");
									}
									else if (squad.Type == 63)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Автоматическая винтовка");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Гранатомет");
									}
									else if (squad.Type == 64)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Гранатомет");
									}
									else if (squad.Type == 65)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Автоматическая винтовка");
									}
									// Russian captions in the title style.
									setTitleColor();
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 264 + 20, 538f, 164f), "Здоровье : ");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 250 + 20, 538f, 164f), "Броня :");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 230 + 20, 538f, 164f), "Командные Очки :");
									// Health at xpos + 162 + 23 = xpos + 185 and armor at xpos +
									// 162 + 5 = xpos + 167; the armor column sits left of the
									// health column here because the Russian armor caption is
									// shorter.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 23, UnityEngine.Screen.height - 264 + 20, 538f, 164f), squad.Health.ToString());
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 5, UnityEngine.Screen.height - 250 + 20, 538f, 164f), squad.Armor.ToString());
									// Affordability coloring, as in every branch: pumpResources at
									// or above usePrice is green.
									if (main_gui.pumpResources >= squad.usePrice)
									{
										setGreen();
									}
									else
									{
										setRed();
									}
									// Russian cost column at xpos + 230.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 230, UnityEngine.Screen.height - 230 + 20, 538f, 164f), squad.usePrice.ToString());
									// Cost color cleared.
									setWhite();
								}
							}
						}
						// Next slot.
						slot++;
					}
				}
			}
		}
		else if (main_gui.LANG == 4)
		{
			// German branch; same dropship check and scan.
			if ((bool)main_gui.cargoDropship)
			{
				// Same 375 by 126 frame as English.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 420, UnityEngine.Screen.height - 310, 375f, 126f), main_gui.tooltip_window);
				// Example: factionID 30 gives offset 29, so unitIDX 30 shows the first qualifying
				// squad in the cargo.
				int indexOffset = 0;
				if (main_gui.factionID == 30)
				{
					indexOffset = 29;
				}
				else if (main_gui.factionID == 36)
				{
					indexOffset = 35;
				}
				else if (main_gui.factionID == 42)
				{
					indexOffset = 41;
				}
				else if (main_gui.factionID == 47)
				{
					indexOffset = 46;
				}
				else if (main_gui.factionID == 51)
				{
					indexOffset = 50;
				}
				else if (main_gui.factionID == 57)
				{
					indexOffset = 56;
				}
				else if (main_gui.factionID == 62)
				{
					indexOffset = 61;
				}
				// Squad list lookup on the dropship, repeated per call.
				SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
				if ((bool)squadsOnCruiser)
				{
					int slot = 0;
					// Scans slots 0 through 29.
					while (slot < 30)
					{
						UnityEngine.GameObject squadObject = squadsOnCruiser.mySquad_inCruiser[slot];
						if ((bool)squadObject)
						{
							tsquad squad = (tsquad)squadObject.GetComponent(typeof(tsquad));
							// Only Types 30 through 65 are counted.
							if ((bool)squad && squad.Type >= 30 && squad.Type <= 65)
							{
								squadCount++;
								// Match on count plus offset; at most one squad per call reaches
								// the drawing code below.
								if (squadCount + indexOffset == main_gui.unitIDX)
								{
									UnityEngine.Texture2D texture = main_gui.sGetPhotoID(squad.photoID_index);
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 412, UnityEngine.Screen.height - 302, 110f, 110f), texture);
									setMainTitleColor();
									// German heading prefix followed by squad.Name.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 308, 538f, 164f), "GRUPPE " + squad.Name);
									// German faction rows.
									if (main_gui.factionID == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "KULT DES EWIGEN LEBENS");
									}
									if (main_gui.factionID == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "HAUS LEONIS");
									}
									if (main_gui.factionID == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "NORDSTERN-LEGION");
									}
									if (main_gui.factionID == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "REVATI CORPORATION");
									}
									if (main_gui.factionID == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "SANTOS RÄUBER");
									}
									if (main_gui.factionID == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UVER BEFREIUNGSARMEE");
									}
									if (main_gui.factionID == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "NOCTAE REPUBLIK");
									}
									setWhite();
									// German loadout rows by squad.Type.
									if (squad.Type == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Raketenwerfer");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Kraftstab");
									}
									else if (squad.Type == 31)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Kraftstab");
									}
									else if (squad.Type == 32)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Raketenwerfer");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Sturmgewehr");
									}
									else if (squad.Type == 33)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Kraftstab");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Raketenwerfer");
									}
									else if (squad.Type == 34)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Sturmgewehr");
									}
									else if (squad.Type == 35)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Kraftstab");
									}
									else if (squad.Type == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Maschinenkanone");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Raketenwerfer");
									}
									else if (squad.Type == 37)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Maschinenkanone");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Belagerungspistole");
									}
									else if (squad.Type == 38)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Schweres Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Maschinenkanone");
									}
									else if (squad.Type == 39)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Schweres Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Raketenwerfer");
									}
									else if (squad.Type == 40)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Schweres Sturmgewehr");
									}
									else if (squad.Type == 41)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Belagerungspistole");
									}
									else if (squad.Type == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Höllenkanone");
									}
									else if (squad.Type == 43)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Raketenwerfer");
									}
									else if (squad.Type == 44)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Raketenwerfer");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Höllenkanone");
									}
									else if (squad.Type == 45)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Raketenwerfer");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Sturmgewehr");
									}
									else if (squad.Type == 46)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Sturmgewehr");
									}
									else if (squad.Type == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Raketenwerfer");
									}
									else if (squad.Type == 48)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Maschinenkanone");
									}
									else if (squad.Type == 49)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Maschinenkanone");
									}
									else if (squad.Type == 50)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Sturmgewehr");
									}
									else if (squad.Type == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Maschinenkanone");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Sturmgewehr");
									}
									else if (squad.Type == 52)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Magni Raketenwerfer");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Sturmgewehr");
									}
									else if (squad.Type == 53)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Magni Raketenwerfer");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Sturmgewehr");
									}
									else if (squad.Type == 54)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Maschinenkanone");
									}
									else if (squad.Type == 55)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Sturmgewehr");
									}
									else if (squad.Type == 56)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Magni Raketenwerfer");
									}
									else if (squad.Type == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Maschinenkanone");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Raketenwerfer");
									}
									else if (squad.Type == 58)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Striker Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Raketenwerfer");
									}
									else if (squad.Type == 59)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Striker Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Maschinenkanone");
									}
									else if (squad.Type == 60)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Maschinenkanone");
									}
									else if (squad.Type == 61)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Striker Sturmgewehr");
									}
									else if (squad.Type == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Maschinenkanone");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Granatwerfer");
									}
									else if (squad.Type == 63)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Sturmgewehr");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Granatwerfer");
									}
									else if (squad.Type == 64)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Granatwerfer");
									}
									else if (squad.Type == 65)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Sturmgewehr");
									}
									// German captions in the title style.
									setTitleColor();
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 264 + 20, 538f, 164f), "Gesundheit : ");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 250 + 20, 538f, 164f), "Rüstung :");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 230 + 20, 538f, 164f), "Kommandopunkte :");
									setWhite();
									// German value columns: health at xpos + 162 + 44 = xpos +
									// 206, the furthest health column of any language, and armor
									// at xpos + 162 + 24 = xpos + 186.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 44, UnityEngine.Screen.height - 264 + 20, 538f, 164f), squad.Health.ToString());
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 24, UnityEngine.Screen.height - 250 + 20, 538f, 164f), squad.Armor.ToString());
									// Green when pumpResources is at least the price, red
									// otherwise.
									if (main_gui.pumpResources >= squad.usePrice)
									{
										setGreen();
									}
									else
									{
										setRed();
									}
									// Cost at xpos + 235 + 12 = xpos + 247, twelve pixels right of
									// the English position.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 235 + 12, UnityEngine.Screen.height - 230 + 20, 538f, 164f), squad.usePrice.ToString());
									// Cost color reset.
									setWhite();
								}
							}
						}
						// Next slot.
						slot++;
					}
				}
			}
		}
		else if (main_gui.LANG == 5)
		{
			// Spanish branch, the last language handled: LANG values above 5 or below 0 fail every
			// test and the method returns having drawn nothing, not even the frame.
			if ((bool)main_gui.cargoDropship)
			{
				// Same 375 by 126 frame as English.
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 420, UnityEngine.Screen.height - 310, 375f, 126f), main_gui.tooltip_window);
				// Same offset table; factionID 36 would give 35, so unitIDX 36 is the first
				// qualifying squad.
				int indexOffset = 0;
				if (main_gui.factionID == 30)
				{
					indexOffset = 29;
				}
				else if (main_gui.factionID == 36)
				{
					indexOffset = 35;
				}
				else if (main_gui.factionID == 42)
				{
					indexOffset = 41;
				}
				else if (main_gui.factionID == 47)
				{
					indexOffset = 46;
				}
				else if (main_gui.factionID == 51)
				{
					indexOffset = 50;
				}
				else if (main_gui.factionID == 57)
				{
					indexOffset = 56;
				}
				else if (main_gui.factionID == 62)
				{
					indexOffset = 61;
				}
				// Squad list lookup; a dropship without the component shows only the frame.
				SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
				if ((bool)squadsOnCruiser)
				{
					int slot = 0;
					// Scans slots 0 through 29 in order.
					while (slot < 30)
					{
						UnityEngine.GameObject squadObject = squadsOnCruiser.mySquad_inCruiser[slot];
						if ((bool)squadObject)
						{
							tsquad squad = (tsquad)squadObject.GetComponent(typeof(tsquad));
							// Type filter 30..65, identical across languages.
							if ((bool)squad && squad.Type >= 30 && squad.Type <= 65)
							{
								squadCount++;
								// Count plus offset compared against unitIDX; at most one match
								// per call.
								if (squadCount + indexOffset == main_gui.unitIDX)
								{
									UnityEngine.Texture2D texture = main_gui.sGetPhotoID(squad.photoID_index);
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 412, UnityEngine.Screen.height - 302, 110f, 110f), texture);
									setMainTitleColor();
									// Spanish heading prefix followed by the squad's name.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 308, 538f, 164f), "UNIDAD " + squad.Name);
									// Spanish faction rows; an unlisted factionID leaves this row
									// empty.
									if (main_gui.factionID == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD DE LA SVE");
									}
									if (main_gui.factionID == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD DE LEONIS");
									}
									if (main_gui.factionID == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD DE NORTHSTAR");
									}
									if (main_gui.factionID == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD DE LA RGC");
									}
									if (main_gui.factionID == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD DE SANTOS");
									}
									if (main_gui.factionID == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD DEL ELU");
									}
									if (main_gui.factionID == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 292, 538f, 164f), "UNIDAD NOCTARIA");
									}
									setWhite();
									// Spanish loadout rows by squad.Type.
									if (squad.Type == 30)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanza-misiles");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Vara de Fuerza");
									}
									else if (squad.Type == 31)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rifle Automático");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Vara de Fuerza");
									}
									else if (squad.Type == 32)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanza-misiles");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Rifle Automático");
									}
									else if (squad.Type == 33)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Vara de Fuerza");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Lanza-misiles");
									}
									else if (squad.Type == 34)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Automático");
									}
									else if (squad.Type == 35)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Vara de Fuerza");
									}
									else if (squad.Type == 36)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Cañón de Cadena");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanza-misiles");
									}
									else if (squad.Type == 37)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Cañón de Cadena");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Pistola de Asedio");
									}
									else if (squad.Type == 38)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Rifle Pesado");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Cañón de Cadena");
									}
									else if (squad.Type == 39)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Rifle Pesado");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanza-misiles");
									}
									else if (squad.Type == 40)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Pesado");
									}
									else if (squad.Type == 41)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Pistola de Asedio");
									}
									else if (squad.Type == 42)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rifle Automático");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Cañón Infierno");
									}
									else if (squad.Type == 43)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rifle Automático");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Lanza-misiles");
									}
									else if (squad.Type == 44)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanza-misiles");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Cañón Infierno");
									}
									else if (squad.Type == 45)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanza-misiles");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Rifle Automático");
									}
									else if (squad.Type == 46)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Automático");
									}
									else if (squad.Type == 47)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Rifle Automático");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Lanza-misiles");
									}
									else if (squad.Type == 48)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Rifle Automático");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Cañón de Cadena");
									}
									else if (squad.Type == 49)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Cañón de Cadena");
									}
									else if (squad.Type == 50)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Automático");
									}
									else if (squad.Type == 51)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Cañón de Cadena");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Rifle Automático");
									}
									else if (squad.Type == 52)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "2x Lanza-misiles Magni");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "4x Rifle Automático");
									}
									else if (squad.Type == 53)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Lanza-misiles Magni");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Rifle Automático");
									}
									else if (squad.Type == 54)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Cañón de Cadena");
									}
									else if (squad.Type == 55)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Automático");
									}
									else if (squad.Type == 56)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Lanza-misiles Magni");
									}
									else if (squad.Type == 57)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Cañón de Cadena");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanza-misiles");
									}
									else if (squad.Type == 58)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Rifle Striker");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanza-misiles");
									}
									else if (squad.Type == 59)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "4x Rifle Striker");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "2x Cañón de Cadena");
									}
									else if (squad.Type == 60)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Cañón de Cadena");
									}
									else if (squad.Type == 61)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Striker");
									}
									else if (squad.Type == 62)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Cañón de Cadena");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanza-granadas");
									}
									else if (squad.Type == 63)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "3x Rifle Automático");
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278 + 14, 538f, 164f), "3x Lanza-granadas");
									}
									else if (squad.Type == 64)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Lanza-granadas");
									}
									else if (squad.Type == 65)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 278, 538f, 164f), "6x Rifle Automático");
									}
									// Spanish captions in the title style at the shared stat rows.
									setTitleColor();
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 264 + 20, 538f, 164f), "Salud : ");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 250 + 20, 538f, 164f), "Armadura :");
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 118, UnityEngine.Screen.height - 230 + 20, 538f, 164f), "Puntos de Mando :");
									setWhite();
									// Spanish value columns: health at xpos + 162 + 5 = xpos + 167
									// and armor at xpos + 162 + 15 + 18 = xpos + 195, to clear the
									// shorter 'Salud' and longer 'Armadura' captions.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 5, UnityEngine.Screen.height - 264 + 20, 538f, 164f), squad.Health.ToString());
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 162 + 15 + 18, UnityEngine.Screen.height - 250 + 20, 538f, 164f), squad.Armor.ToString());
									// Affordability coloring: equal or more resources than the
									// price is green, fewer is red.
									if (main_gui.pumpResources >= squad.usePrice)
									{
										setGreen();
									}
									else
									{
										setRed();
									}
									// Cost at xpos + 238 + 6 = xpos + 244.
									UnityEngine.GUI.Label(new UnityEngine.Rect(xpos + 238 + 6, UnityEngine.Screen.height - 230 + 20, 538f, 164f), squad.usePrice.ToString());
									// Cost color cleared before the scan continues.
									setWhite();
								}
							}
						}
						// Next slot; the loop ends after slot 29.
						slot++;
					}
				}
			}
		}
	}
}
