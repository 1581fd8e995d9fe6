public partial class mainFrame : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Sets the mouse cursor and, while a targeting, placement or throw mode is active, draws two
	/// instruction lines beside it in the selected language. It reads integer flags on mainFrame
	/// and writes only offSetYM. GUI.Label and GUI.DrawTexture only have an effect inside an OnGUI
	/// pass, so this method must run from one. Unity calls OnGUI several times per frame, but
	/// nothing here depends on earlier calls, so repeated calls redraw the same output. Flags are
	/// compared to exact integers, so any value that is not tested draws nothing.
	/// </summary>
	public virtual void  render_cursor()
	{
		// The cursor texture is applied only while noCursor is exactly 0. Any other value skips
		// the call and leaves whatever cursor was last set. This check runs before the GUI_ENABLED
		// gate and does not depend on it, so the cursor is still set when all labels are
		// suppressed.
		if (noCursor == 0)
		{
			// Cursor.SetCursor takes the texture, the hotspot and the cursor mode. The hotspot is
			// the pixel, measured from the texture's top-left, that acts as the click point. The
			// mode picks hardware or software rendering. The call runs on every pass and
			// re-applies the same three fields each time. A null texture here returns the system
			// default cursor.
			UnityEngine.Cursor.SetCursor(mouse_cursor, hotSpot, cursorMode);
		}
		// Every prompt below requires GUI_ENABLED to be exactly 0. With any other value the method
		// ends after the cursor step, and no text or icons are drawn, whatever mode flags are set.
		if (GUI_ENABLED == 0)
		{
			// offSetYM is a field, so its value stays set after this method returns. It is
			// recomputed here before any label in this method reads it. The teleport and grenade
			// prompts, which use it, therefore always see the value for the current
			// Showing_AI_Info.
			if (Showing_AI_Info == 1)
			{
				// When Showing_AI_Info is exactly 1, the teleport and grenade prompts are lifted
				// 40 pixels. GUI y grows downward, so subtracting 40 moves text up. Example: with
				// the mouse at GUI y 500, the first line moves from 524 to 484.
				offSetYM = 40;
			}
			else
			{
				// Any other Showing_AI_Info value, not only 0, leaves the offset at zero. The
				// prompts then sit directly below the cursor tip.
				offSetYM = 0;
			}
			// The mode flags form a strict priority chain: teleport, hacking, rocket, ring, probe,
			// gunship, then building. Each later test sits in the previous else, so only the first
			// flag equal to 1 gets its prompt, even when several are set at once. If none is 1,
			// only the cursor is drawn.
			if (TeleTransport == 1)
			{
				// teleport_Distance selects one of two teleport prompts. Exactly 0 gives the
				// confirm wording with the correct icon. Any other value, positive or negative,
				// gives the out-of-range wording with the incorrect icon.
				if (teleport_Distance == 0)
				{
					// LANG selects the text language by exact match on 0 to 5, tested as a nested
					// else chain. A value outside that range matches no block. The icon call sits
					// inside each language block too, so such a value draws neither labels nor the
					// icon in this branch.
					if (LANG == 0)
					{
						// Input.mousePosition has its origin at the screen's bottom-left with y
						// up, while GUI rects start at the top-left with y down; Screen.height
						// minus mousePosition.y converts between them. Example: on a
						// 1080-pixel-high screen with the mouse at y 1000, GUI y is 80, so this
						// label's top is 80 + 24 - offSetYM, which is 104 without the overlay. The
						// x offset of 12 keeps the text right of the cursor tip.
						UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Right Click to Teleportation!");
						// The cancel line starts 12 pixels below the first line (36 against 24).
						// Each rect is 42 pixels high, so the two rects overlap; the 12-pixel step
						// is what separates the rows of text.
						UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Left Click to Cancel!");
						// The 65 by 65 icon's left edge is 60 pixels left of the mouse x, so its
						// right 5 pixels cover the cursor column. Its top is 8 pixels below the
						// cursor tip. It is shifted by the same offSetYM as the text, so icon and
						// labels move together when the overlay is shown.
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), correct);
					}
					else
					{
						// The French block uses the same offsets, sizes and icon as the English
						// one; only the strings differ. A layout change must be copied into every
						// language block, or the prompts will sit in different places per
						// language.
						if (LANG == 1)
						{
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Clic droit pour vous téléreporter!");
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Clic gaucher pour annuler!");
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), correct);
						}
						else
						{
							// The Italian block repeats the same geometry: two 300-pixel labels
							// and the correct icon.
							if (LANG == 2)
							{
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Tasto Destro per teletrasportarti!");
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Tasto Sinistro per annullare");
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), correct);
							}
							else
							{
								// For LANG 3 the label width grows from 300 to 500 pixels, which
								// gives the longer Russian sentences room. The left edge and the
								// vertical positions are unchanged, so only how much text fits
								// before the style clips or wraps it differs.
								if (LANG == 3)
								{
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 500, 42), "Щелкните правой кнопкой мыши, чтобы телепортироваться");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), correct);
								}
								else
								{
									// The German confirm prompt also uses the 500-pixel width.
									// Width never moves a label's start point, only how far its
									// text can run to the right.
									if (LANG == 4)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 500, 42), "Rechte Maustaste klicken um zu teleportieren!");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 500, 42), "Linke Maustaste klicken um abzubrechen");
										UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), correct);
									}
									else
									{
										// LANG 5 is the last value tested here. The Spanish
										// strings use the 300-pixel width and the same icon
										// placement as the English block.
										if (LANG == 5)
										{
											// Same offsets as every other language block: x + 12,
											// with y + 24 for the action line and y + 36 for the
											// cancel line, both less offSetYM.
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Botón derecho para teletransportar");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Botón izquierdo para cancelar");
											UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), correct);
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// Any nonzero teleport_Distance lands here. The layout matches the confirm
					// prompt, so the only visible changes are the first line's wording and the
					// icon texture.
					if (LANG == 0)
					{
						UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Out of range!");
						UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Left Click to Cancel!");
						// The incorrect texture takes the place of correct at the same spot.
						// GUI.DrawTexture stretches it to fill the 65 by 65 rect by default,
						// whatever the texture's own pixel size.
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), incorrect);
					}
					else
					{
						if (LANG == 1)
						{
							// French out-of-range prompt: same rects as the French confirm prompt,
							// with the first line changed and the incorrect icon.
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Hors de portée!");
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Clic gaucher pour annuler!");
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), incorrect);
						}
						else
						{
							if (LANG == 2)
							{
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Fuori Campo!");
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Tasto Sinistro per annullare");
								UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), incorrect);
							}
							else
							{
								if (LANG == 3)
								{
									// In this branch the Russian block keeps the 500-pixel width
									// for both lines, even though the first line is short.
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 500, 42), "Вне диапазона");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
									UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), incorrect);
								}
								else
								{
									if (LANG == 4)
									{
										// The German out-of-range block uses 300 pixels, while the
										// German confirm block above uses 500. Only how far the
										// text may run differs between them.
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "Ausserhalb der Reichweite!");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Linke Maustaste klicken um abzubrechen");
										UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), incorrect);
									}
									else
									{
										if (LANG == 5)
										{
											// Spanish is the final case. With LANG above 5 the
											// teleport branch ends here without drawing a label or
											// an icon.
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - offSetYM, 300, 42), "¡Fuera de alcance!");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - offSetYM, 300, 42), "Botón izquierdo para cancelar");
											UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x - 60, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 8 - offSetYM, 65, 65), incorrect);
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// Hacking is reached only when TeleTransport is not 1. This mode and the four
				// targeting modes after it never read offSetYM. They switch layout on
				// Showing_AI_Info directly and draw no status icon, only the two text lines.
				if (Hacking_Now == 1)
				{
					// With Showing_AI_Info exactly 0, the labels use the plain offsets: 12 pixels
					// right, 24 and 36 below the cursor tip.
					if (Showing_AI_Info == 0)
					{
						if (LANG == 0)
						{
							// The first line gives the hack action and the second gives the cancel
							// action. These two labels are all that hacking mode draws.
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Right Click to Hack!");
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Left Click to Cancel!");
						}
						else
						{
							if (LANG == 1)
							{
								// French hacking prompt with the same geometry as the English one.
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Clic droit pour pirater!");
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Clic gaucher pour annuler!");
							}
							else
							{
								if (LANG == 2)
								{
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Tasto Destro per attaccare!");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Tasto Sinistro per annullare");
								}
								else
								{
									if (LANG == 3)
									{
										// Russian gets the 500-pixel width again. The positions
										// match the other languages.
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 500, 42), "Щелкните правой кнопкой мыши, чтобы взломать");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
									}
									else
									{
										if (LANG == 4)
										{
											// The German hacking prompt keeps 300 pixels of width,
											// unlike the German teleport confirm prompt.
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Rechte Maustaste klicken um zu hacken");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Linke Maustaste klicken um abzubrechen");
										}
										else
										{
											if (LANG == 5)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Botón derecho para cortar");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Botón izquierdo para cancelar");
											}
										}
									}
								}
							}
						}
					}
					else
					{
						// Any nonzero Showing_AI_Info reaches this layout. It moves 28 pixels
						// right of the cursor instead of 12 and 40 pixels up through a literal
						// -40. The first line also changes from a hack prompt to a set-target
						// prompt. The -40 applies for every nonzero value, while offSetYM becomes
						// 40 only when the flag is exactly 1.
						if (LANG == 0)
						{
							// Example: mouse at (400, 300) on a 1080-high screen gives GUI y 780.
							// This label then starts at x 428, y 780 + 24 - 40 = 764, and the
							// cancel line below starts at 776.
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Right click to set target");
							UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Left Click to Cancel!");
						}
						else
						{
							if (LANG == 1)
							{
								// French set-target wording with the overlay layout: x + 28 and
								// both lines raised by the literal 40.
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Clic droit pour cibler");
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Clic gaucher pour annuler!");
							}
							else
							{
								if (LANG == 2)
								{
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Tasto Destro per impostare un'obiettivo");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Tasto Sinistro per annullare");
								}
								else
								{
									if (LANG == 3)
									{
										// Russian overlay lines with the 500-pixel width. Their
										// vertical positions match the other languages.
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
									}
									else
									{
										if (LANG == 4)
										{
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Rechte Maustaste klicken um zu zielen");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Linke Maustaste klicken um abzubrechen");
										}
										else
										{
											if (LANG == 5)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Botón derecho para establecer un objetivo");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Botón izquierdo para cancelar");
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// Rocket targeting is checked only when teleport and hacking are both off. Its
					// two layouts copy the hacking offsets exactly, but the first line asks to set
					// a target in both overlay states.
					if (Deploying_Rocket_Now == 1)
					{
						// With Showing_AI_Info at exactly 0 the plain offsets apply. Any other
						// value uses the raised layout below.
						if (Showing_AI_Info == 0)
						{
							if (LANG == 0)
							{
								// Same placement as the hacking prompt without the overlay: 12
								// pixels right, and 24 and 36 pixels below the cursor tip.
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Right click to set target!");
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Left Click to Cancel!");
							}
							else
							{
								if (LANG == 1)
								{
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Clic droit pour cibler");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Clic gaucher pour annuler!");
								}
								else
								{
									if (LANG == 2)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Tasto Destro per impostare un'obiettivo");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Tasto Sinistro per annullare");
									}
									else
									{
										if (LANG == 3)
										{
											// The Russian rocket prompt uses 500 pixels,
											// consistent with the other Russian blocks in the
											// targeting modes.
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
										}
										else
										{
											if (LANG == 4)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Rechte Maustaste klicken um zu zielen");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Linke Maustaste klicken um abzubrechen");
											}
											else
											{
												if (LANG == 5)
												{
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Botón derecho para establecer un objetivo");
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Botón izquierdo para cancelar");
												}
											}
										}
									}
								}
							}
						}
						else
						{
							// Overlay layout: +28 on x and a literal -40 on y. These do not depend
							// on offSetYM, so they hold even when Showing_AI_Info is a value other
							// than 1.
							if (LANG == 0)
							{
								// Example: at GUI y 400 this line's top is 384, and the cancel
								// line's top is 396.
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Right click to set target!");
								UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Left Click to Cancel!");
							}
							else
							{
								if (LANG == 1)
								{
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Clic droit pour cibler");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Clic gaucher pour annuler!");
								}
								else
								{
									if (LANG == 2)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Tasto Destro per impostare un'obiettivo");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Tasto Sinistro per annullare");
									}
									else
									{
										if (LANG == 3)
										{
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
										}
										else
										{
											if (LANG == 4)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Rechte Maustaste klicken um zu zielen");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Linke Maustaste klicken um abzubrechen");
											}
											else
											{
												if (LANG == 5)
												{
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Botón derecho para establecer un objetivo");
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Botón izquierdo para cancelar");
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						// Ring deployment is next in priority. Its text and offsets are the same
						// as rocket mode, so the labels alone do not tell the two modes apart.
						if (Deploying_Ring_Now == 1)
						{
							if (Showing_AI_Info == 0)
							{
								if (LANG == 0)
								{
									// No-overlay placement: x + 12, with y + 24 and y + 36.
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Right click to set target!");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Left Click to Cancel!");
								}
								else
								{
									if (LANG == 1)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Clic droit pour cibler");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Clic gaucher pour annuler!");
									}
									else
									{
										if (LANG == 2)
										{
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Tasto Destro per impostare un'obiettivo");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Tasto Sinistro per annullare");
										}
										else
										{
											if (LANG == 3)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
											}
											else
											{
												if (LANG == 4)
												{
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Rechte Maustaste klicken um zu zielen");
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Linke Maustaste klicken um abzubrechen");
												}
												else
												{
													if (LANG == 5)
													{
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Botón derecho para establecer un objetivo");
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Botón izquierdo para cancelar");
													}
												}
											}
										}
									}
								}
							}
							else
							{
								// Overlay placement for ring mode, again +28 on x and -40 on y.
								if (LANG == 0)
								{
									// The English first line matches the one in rocket and probe
									// modes exactly.
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Right click to set target!");
									UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Left Click to Cancel!");
								}
								else
								{
									if (LANG == 1)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Clic droit pour cibler");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Clic gaucher pour annuler!");
									}
									else
									{
										if (LANG == 2)
										{
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Tasto Destro per impostare un'obiettivo");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Tasto Sinistro per annullare");
										}
										else
										{
											if (LANG == 3)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
											}
											else
											{
												if (LANG == 4)
												{
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Rechte Maustaste klicken um zu zielen");
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Linke Maustaste klicken um abzubrechen");
												}
												else
												{
													if (LANG == 5)
													{
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Botón derecho para establecer un objetivo");
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Botón izquierdo para cancelar");
													}
												}
											}
										}
									}
								}
							}
						}
						else
						{
							// Probe deployment is the fifth mode in the chain. It repeats the
							// rocket and ring layouts and strings.
							if (Deploying_Probe_Now == 1)
							{
								if (Showing_AI_Info == 0)
								{
									if (LANG == 0)
									{
										// Plain offsets without the overlay. As in the other
										// targeting modes, no icon is drawn.
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Right click to set target!");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Left Click to Cancel!");
									}
									else
									{
										if (LANG == 1)
										{
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Clic droit pour cibler");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Clic gaucher pour annuler!");
										}
										else
										{
											if (LANG == 2)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Tasto Destro per impostare un'obiettivo");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Tasto Sinistro per annullare");
											}
											else
											{
												if (LANG == 3)
												{
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
												}
												else
												{
													if (LANG == 4)
													{
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Rechte Maustaste klicken um zu zielen");
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Linke Maustaste klicken um abzubrechen");
													}
													else
													{
														if (LANG == 5)
														{
															UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24, 300, 42), "Botón derecho para establecer un objetivo");
															UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 12, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36, 300, 42), "Botón izquierdo para cancelar");
														}
													}
												}
											}
										}
									}
								}
								else
								{
									// Overlay case for probe mode: +28 on x and -40 on y, as in
									// rocket and ring modes.
									if (LANG == 0)
									{
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Right click to set target!");
										UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Left Click to Cancel!");
									}
									else
									{
										if (LANG == 1)
										{
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Clic droit pour cibler");
											UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Clic gaucher pour annuler!");
										}
										else
										{
											if (LANG == 2)
											{
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Tasto Destro per impostare un'obiettivo");
												UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Tasto Sinistro per annullare");
											}
											else
											{
												if (LANG == 3)
												{
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
													UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
												}
												else
												{
													if (LANG == 4)
													{
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 24 - 40, 300, 42), "Rechte Maustaste klicken um zu zielen");
														UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x + 28, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y + 36 - 40, 300, 42), "Linke Maustaste klicken um abzubrechen");
													}
													else
													{
														if (LANG == 5)
														{
															// This block copies the mouse position into a local
															// Vector3 before building the rect, instead of
															// reading Input.mousePosition inline. The rect comes
															// out the same as in the sibling blocks. Only x and
															// y are used; z is ignored.
															UnityEngine.Vector3 tmp_pos = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos.x + 28, UnityEngine.Screen.height - tmp_pos.y + 24 - 40, 300, 42), "Botón derecho para establecer un objetivo");
															// A second read for the cancel line. The mouse
															// position is fixed for the duration of a frame, so
															// both reads return the same point and the lines
															// stay aligned.
															UnityEngine.Vector3 tmp_pos2 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos2.x + 28, UnityEngine.Screen.height - tmp_pos2.y + 36 - 40, 300, 42), "Botón izquierdo para cancelar");
														}
													}
												}
											}
										}
									}
								}
							}
							else
							{
								// Gunship deployment is the last targeting mode before the
								// building check. Every label here reads the mouse into its own
								// local first, and the offsets match the other targeting modes.
								if (Deploying_GunShip_Now == 1)
								{
									if (Showing_AI_Info == 0)
									{
										if (LANG == 0)
										{
											// Plain layout: the first line's top is 24 pixels
											// below the cursor tip in GUI space.
											UnityEngine.Vector3 tmp_pos = UnityEngine.Input.mousePosition;
											UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos.x + 12, UnityEngine.Screen.height - tmp_pos.y + 24, 300, 42), "Right click to set target!");
											// The cancel line, 12 pixels lower, from its own read
											// of the same mouse position.
											UnityEngine.Vector3 tmp_pos2 = UnityEngine.Input.mousePosition;
											UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos2.x + 12, UnityEngine.Screen.height - tmp_pos2.y + 36, 300, 42), "Left Click to Cancel!");
										}
										else
										{
											if (LANG == 1)
											{
												UnityEngine.Vector3 tmp_pos3 = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos3.x + 12, UnityEngine.Screen.height - tmp_pos3.y + 24, 300, 42), "Clic droit pour cibler");
												UnityEngine.Vector3 tmp_pos4 = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos4.x + 12, UnityEngine.Screen.height - tmp_pos4.y + 36, 300, 42), "Clic gaucher pour annuler!");
											}
											else
											{
												if (LANG == 2)
												{
													UnityEngine.Vector3 tmp_pos5 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos5.x + 12, UnityEngine.Screen.height - tmp_pos5.y + 24, 300, 42), "Tasto Destro per impostare un'obiettivo");
													UnityEngine.Vector3 tmp_pos6 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos6.x + 12, UnityEngine.Screen.height - tmp_pos6.y + 36, 300, 42), "Tasto Sinistro per annullare");
												}
												else
												{
													if (LANG == 3)
													{
														UnityEngine.Vector3 tmp_pos7 = UnityEngine.Input.mousePosition;
														// Russian again uses 500 pixels of width with the
														// same positions.
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos7.x + 12, UnityEngine.Screen.height - tmp_pos7.y + 24, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
														UnityEngine.Vector3 tmp_pos8 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos8.x + 12, UnityEngine.Screen.height - tmp_pos8.y + 36, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
													}
													else
													{
														if (LANG == 4)
														{
															UnityEngine.Vector3 tmp_pos9 = UnityEngine.Input.mousePosition;
															// German uses 300 pixels in this mode.
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos9.x + 12, UnityEngine.Screen.height - tmp_pos9.y + 24, 300, 42), "Rechte Maustaste klicken um zu zielen");
															UnityEngine.Vector3 tmp_pos10 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos10.x + 12, UnityEngine.Screen.height - tmp_pos10.y + 36, 300, 42), "Linke Maustaste klicken um abzubrechen");
														}
														else
														{
															if (LANG == 5)
															{
																UnityEngine.Vector3 tmp_pos11 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos11.x + 12, UnityEngine.Screen.height - tmp_pos11.y + 24, 300, 42), "Botón derecho para establecer un objetivo");
																UnityEngine.Vector3 tmp_pos12 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos12.x + 12, UnityEngine.Screen.height - tmp_pos12.y + 36, 300, 42), "Botón izquierdo para cancelar");
															}
														}
													}
												}
											}
										}
									}
									else
									{
										// Overlay layout for gunship mode: x + 28 and a literal
										// -40 on y.
										if (LANG == 0)
										{
											// Example: mouse at (100, 900) on a 1080-high screen
											// gives GUI y 180. This label's top-left is then (128,
											// 164).
											UnityEngine.Vector3 tmp_pos13 = UnityEngine.Input.mousePosition;
											UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos13.x + 28, UnityEngine.Screen.height - tmp_pos13.y + 24 - 40, 300, 42), "Right click to set target!");
											UnityEngine.Vector3 tmp_pos14 = UnityEngine.Input.mousePosition;
											UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos14.x + 28, UnityEngine.Screen.height - tmp_pos14.y + 36 - 40, 300, 42), "Left Click to Cancel!");
										}
										else
										{
											if (LANG == 1)
											{
												UnityEngine.Vector3 tmp_pos15 = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos15.x + 28, UnityEngine.Screen.height - tmp_pos15.y + 24 - 40, 300, 42), "Clic droit pour cibler");
												UnityEngine.Vector3 tmp_pos16 = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos16.x + 28, UnityEngine.Screen.height - tmp_pos16.y + 36 - 40, 300, 42), "Clic gaucher pour annuler!");
											}
											else
											{
												if (LANG == 2)
												{
													UnityEngine.Vector3 tmp_pos17 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos17.x + 28, UnityEngine.Screen.height - tmp_pos17.y + 24 - 40, 300, 42), "Tasto Destro per impostare un'obiettivo");
													UnityEngine.Vector3 tmp_pos18 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos18.x + 28, UnityEngine.Screen.height - tmp_pos18.y + 36 - 40, 300, 42), "Tasto Sinistro per annullare");
												}
												else
												{
													if (LANG == 3)
													{
														UnityEngine.Vector3 tmp_pos19 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos19.x + 28, UnityEngine.Screen.height - tmp_pos19.y + 24 - 40, 500, 42), "Щелкните правой кнопкой мыши, чтобы установить цель");
														UnityEngine.Vector3 tmp_pos20 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos20.x + 28, UnityEngine.Screen.height - tmp_pos20.y + 36 - 40, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
													}
													else
													{
														if (LANG == 4)
														{
															UnityEngine.Vector3 tmp_pos21 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos21.x + 28, UnityEngine.Screen.height - tmp_pos21.y + 24 - 40, 300, 42), "Rechte Maustaste klicken um zu zielen");
															UnityEngine.Vector3 tmp_pos22 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos22.x + 28, UnityEngine.Screen.height - tmp_pos22.y + 36 - 40, 300, 42), "Linke Maustaste klicken um abzubrechen");
														}
														else
														{
															if (LANG == 5)
															{
																UnityEngine.Vector3 tmp_pos23 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos23.x + 28, UnityEngine.Screen.height - tmp_pos23.y + 24 - 40, 300, 42), "Botón derecho para establecer un objetivo");
																UnityEngine.Vector3 tmp_pos24 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos24.x + 28, UnityEngine.Screen.height - tmp_pos24.y + 36 - 40, 300, 42), "Botón izquierdo para cancelar");
															}
														}
													}
												}
											}
										}
									}
								}
								else
								{
									// BUILDING is checked only when all six earlier mode flags are
									// not 1. Prepare_Grenade then chooses between a placement
									// prompt with a validity icon and a throw prompt without one.
									if (BUILDING == 1)
									{
										// Prepare_Grenade equal to 0 gives the placement prompt;
										// any other value goes to the throw prompt. The placement
										// layout applies no overlay offset, so it stays at y + 24
										// and y + 36 even when Showing_AI_Info is 1.
										if (Prepare_Grenade == 0)
										{
											if (LANG == 0)
											{
												// English placement prompt, using the same 12, 24
												// and 36 offsets as the targeting modes.
												UnityEngine.Vector3 tmp_pos = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos.x + 12, UnityEngine.Screen.height - tmp_pos.y + 24, 300, 42), "Right Click to Deploy!");
												UnityEngine.Vector3 tmp_pos2 = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos2.x + 12, UnityEngine.Screen.height - tmp_pos2.y + 36, 300, 42), "Left Click to Cancel!");
												// can_build_here selects the icon. Exactly 1 draws
												// correct; any other value, such as 0, 2 or a
												// negative number, draws incorrect. The field is
												// only read here, so the icon reflects whatever
												// value it held during this GUI pass.
												if (can_build_here == 1)
												{
													UnityEngine.Vector3 tmp_pos3 = UnityEngine.Input.mousePosition;
													// The icon sits 60 pixels left of and 8 pixels below
													// the cursor tip, at 65 by 65, like the teleport
													// icon but without offSetYM.
													UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos3.x - 60, UnityEngine.Screen.height - tmp_pos3.y + 8, 65, 65), correct);
												}
												else
												{
													// Same rect as the correct icon. Only the texture
													// changes, so the icon never moves when validity
													// flips.
													UnityEngine.Vector3 tmp_pos4 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos4.x - 60, UnityEngine.Screen.height - tmp_pos4.y + 8, 65, 65), incorrect);
												}
											}
											else
											{
												if (LANG == 1)
												{
													UnityEngine.Vector3 tmp_pos5 = UnityEngine.Input.mousePosition;
													// French placement prompt. The icon logic below
													// repeats the can_build_here test for this language.
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos5.x + 12, UnityEngine.Screen.height - tmp_pos5.y + 24, 300, 42), "Clic droit pour déployer!");
													UnityEngine.Vector3 tmp_pos6 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos6.x + 12, UnityEngine.Screen.height - tmp_pos6.y + 36, 300, 42), "Clic gaucher pour annuler!");
													if (can_build_here == 1)
													{
														UnityEngine.Vector3 tmp_pos7 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos7.x - 60, UnityEngine.Screen.height - tmp_pos7.y + 8, 65, 65), correct);
													}
													else
													{
														UnityEngine.Vector3 tmp_pos8 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos8.x - 60, UnityEngine.Screen.height - tmp_pos8.y + 8, 65, 65), incorrect);
													}
												}
												else
												{
													if (LANG == 2)
													{
														UnityEngine.Vector3 tmp_pos9 = UnityEngine.Input.mousePosition;
														// Italian placement prompt, same geometry.
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos9.x + 12, UnityEngine.Screen.height - tmp_pos9.y + 24, 300, 42), "Tasto Destro per schierarti!");
														UnityEngine.Vector3 tmp_pos10 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos10.x + 12, UnityEngine.Screen.height - tmp_pos10.y + 36, 300, 42), "Tasto Sinistro per annullare");
														if (can_build_here == 1)
														{
															UnityEngine.Vector3 tmp_pos11 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos11.x - 60, UnityEngine.Screen.height - tmp_pos11.y + 8, 65, 65), correct);
														}
														else
														{
															UnityEngine.Vector3 tmp_pos12 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos12.x - 60, UnityEngine.Screen.height - tmp_pos12.y + 8, 65, 65), incorrect);
														}
													}
													else
													{
														if (LANG == 3)
														{
															UnityEngine.Vector3 tmp_pos13 = UnityEngine.Input.mousePosition;
															// Russian placement uses the 500-pixel width. The
															// icon keeps its fixed offsets, since width only
															// affects the labels.
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos13.x + 12, UnityEngine.Screen.height - tmp_pos13.y + 24, 500, 42), "Щелкните правой кнопкой мыши, чтобы привести в действие");
															UnityEngine.Vector3 tmp_pos14 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos14.x + 12, UnityEngine.Screen.height - tmp_pos14.y + 36, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
															if (can_build_here == 1)
															{
																UnityEngine.Vector3 tmp_pos15 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos15.x - 60, UnityEngine.Screen.height - tmp_pos15.y + 8, 65, 65), correct);
															}
															else
															{
																UnityEngine.Vector3 tmp_pos16 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos16.x - 60, UnityEngine.Screen.height - tmp_pos16.y + 8, 65, 65), incorrect);
															}
														}
														else
														{
															if (LANG == 4)
															{
																UnityEngine.Vector3 tmp_pos17 = UnityEngine.Input.mousePosition;
																// German placement keeps the 300-pixel width.
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos17.x + 12, UnityEngine.Screen.height - tmp_pos17.y + 24, 300, 42), "Rechte Maustaste klicken um  anzuwenden");
																UnityEngine.Vector3 tmp_pos18 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos18.x + 12, UnityEngine.Screen.height - tmp_pos18.y + 36, 300, 42), "Linke Maustaste klicken um abzubrechen");
																// Each language block repeats the can_build_here
																// test. LANG outside 0 to 5 therefore shows no
																// validity icon either.
																if (can_build_here == 1)
																{
																	UnityEngine.Vector3 tmp_pos19 = UnityEngine.Input.mousePosition;
																	UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos19.x - 60, UnityEngine.Screen.height - tmp_pos19.y + 8, 65, 65), correct);
																}
																else
																{
																	UnityEngine.Vector3 tmp_pos20 = UnityEngine.Input.mousePosition;
																	UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos20.x - 60, UnityEngine.Screen.height - tmp_pos20.y + 8, 65, 65), incorrect);
																}
															}
															else
															{
																if (LANG == 5)
																{
																	UnityEngine.Vector3 tmp_pos21 = UnityEngine.Input.mousePosition;
																	// Spanish placement prompt, the last language case
																	// for placement.
																	UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos21.x + 12, UnityEngine.Screen.height - tmp_pos21.y + 24, 300, 42), "Botón derecho para desplegar");
																	UnityEngine.Vector3 tmp_pos22 = UnityEngine.Input.mousePosition;
																	UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos22.x + 12, UnityEngine.Screen.height - tmp_pos22.y + 36, 300, 42), "Botón izquierdo para cancelar");
																	// The same correct-or-incorrect choice, made on
																	// exactly 1 against anything else.
																	if (can_build_here == 1)
																	{
																		UnityEngine.Vector3 tmp_pos23 = UnityEngine.Input.mousePosition;
																		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos23.x - 60, UnityEngine.Screen.height - tmp_pos23.y + 8, 65, 65), correct);
																	}
																	else
																	{
																		UnityEngine.Vector3 tmp_pos24 = UnityEngine.Input.mousePosition;
																		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(tmp_pos24.x - 60, UnityEngine.Screen.height - tmp_pos24.y + 8, 65, 65), incorrect);
																	}
																}
															}
														}
													}
												}
											}
										}
										else
										{
											// The grenade throw prompt draws two labels and no
											// icon. Unlike placement, it subtracts offSetYM, so
											// with Showing_AI_Info at exactly 1 it rises 40 pixels
											// like the teleport prompts.
											if (LANG == 0)
											{
												UnityEngine.Vector3 tmp_pos25 = UnityEngine.Input.mousePosition;
												// Example: at GUI y 600 with the overlay on, the top
												// is 600 + 24 - 40 = 584; with it off, 624.
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos25.x + 12, UnityEngine.Screen.height - tmp_pos25.y + 24 - offSetYM, 300, 42), "Right Click to Throw!");
												UnityEngine.Vector3 tmp_pos26 = UnityEngine.Input.mousePosition;
												UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos26.x + 12, UnityEngine.Screen.height - tmp_pos26.y + 36 - offSetYM, 300, 42), "Left Click to Cancel!");
											}
											else
											{
												if (LANG == 1)
												{
													UnityEngine.Vector3 tmp_pos27 = UnityEngine.Input.mousePosition;
													// French throw prompt, shifted by the same offSetYM.
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos27.x + 12, UnityEngine.Screen.height - tmp_pos27.y + 24 - offSetYM, 300, 42), "Clic droit pour lancer!");
													UnityEngine.Vector3 tmp_pos28 = UnityEngine.Input.mousePosition;
													UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos28.x + 12, UnityEngine.Screen.height - tmp_pos28.y + 36 - offSetYM, 300, 42), "Clic gaucher pour annuler!");
												}
												else
												{
													if (LANG == 2)
													{
														UnityEngine.Vector3 tmp_pos29 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos29.x + 12, UnityEngine.Screen.height - tmp_pos29.y + 24 - offSetYM, 300, 42), "Tasto Destro per lanciare!");
														UnityEngine.Vector3 tmp_pos30 = UnityEngine.Input.mousePosition;
														UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos30.x + 12, UnityEngine.Screen.height - tmp_pos30.y + 36 - offSetYM, 300, 42), "Tasto Sinistro per annullare");
													}
													else
													{
														if (LANG == 3)
														{
															UnityEngine.Vector3 tmp_pos31 = UnityEngine.Input.mousePosition;
															// The Russian throw prompt uses 500 pixels of width.
															// The vertical shift still comes from offSetYM.
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos31.x + 12, UnityEngine.Screen.height - tmp_pos31.y + 24 - offSetYM, 500, 42), "Щелкните правой кнопкой мыши, чтобы бросить");
															UnityEngine.Vector3 tmp_pos32 = UnityEngine.Input.mousePosition;
															UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos32.x + 12, UnityEngine.Screen.height - tmp_pos32.y + 36 - offSetYM, 500, 42), "Щелкните левой кнопкой мыши, чтобы отменить");
														}
														else
														{
															if (LANG == 4)
															{
																UnityEngine.Vector3 tmp_pos33 = UnityEngine.Input.mousePosition;
																// German throw prompt, at 300 pixels of width.
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos33.x + 12, UnityEngine.Screen.height - tmp_pos33.y + 24 - offSetYM, 300, 42), "Rechte Maustaste klicken um zu werfen");
																UnityEngine.Vector3 tmp_pos34 = UnityEngine.Input.mousePosition;
																UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos34.x + 12, UnityEngine.Screen.height - tmp_pos34.y + 36 - offSetYM, 300, 42), "Linke Maustaste klicken um abzubrechen");
															}
															else
															{
																if (LANG == 5)
																{
																	UnityEngine.Vector3 tmp_pos35 = UnityEngine.Input.mousePosition;
																	// Spanish is the final case of the whole chain. As
																	// in every mode above, a LANG outside 0 to 5 leaves
																	// only the cursor drawn.
																	UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos35.x + 12, UnityEngine.Screen.height - tmp_pos35.y + 24 - offSetYM, 300, 42), "Botón derecho para lanzar");
																	UnityEngine.Vector3 tmp_pos36 = UnityEngine.Input.mousePosition;
																	UnityEngine.GUI.Label(new UnityEngine.Rect(tmp_pos36.x + 12, UnityEngine.Screen.height - tmp_pos36.y + 36 - offSetYM, 300, 42), "Botón izquierdo para cancelar");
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
					}
				}
			}
		}
	}
}
