/*
 * Draws an objectives panel for a hold-the-position mission. After an 18-second intro clock it
 * shows an icon, two objective lines and a minutes:seconds countdown in one of six languages
 * chosen by main_gui.LANG. The countdown is derived from the shared timer field, which this method
 * reads but never changes. Once timer exceeds 600 it draws no text and instead sets VICTORY and
 * calls Gimme_Prize. Of this class's state it writes only mission_time, segundos and VICTORY.
 */
using System;
using UnityEngine;

public partial class skirmish_Campaign : MonoBehaviour
{
	/// <summary>
	/// It reads Event.current and calls GUI.Label and GUI.DrawTexture, so it has to be called from
	/// inside Unity's OnGUI pass. OnGUI runs several times per frame, once per GUI event, and the
	/// whole panel is drawn again on each call.
	/// </summary>
	public virtual void Infestation_Allieds_GUI()
	{

		// The clock advances on the repaint event, once per frame, even while the box is hidden,
		// so the 18-second intro keeps running whether or not RenderGUI is set.
		if (Event.current.type == EventType.Repaint) mission_time = mission_time + Time.deltaTime;
		// The defaults are needed because the timer branches below end in an else-if, so the
		// compiler cannot prove that obj and obj2 are assigned. If timer is above 600 they are
		// never assigned and are never used.
		float obj = default(float);
		float obj2 = default(float);
		// Both gates must pass. Before 18 seconds, or while RenderGUI is false, nothing is drawn
		// and the victory check further down is skipped too.
		if (!(mission_time < 18f) && main_gui.RenderGUI)
		{
			// Only an animateOBJ of exactly 1 hands drawing to AnimateIcon. Any other value draws
			// the static 50x50 icon at (68, 22).
			if (animateOBJ == 1)
			{
				AnimateIcon();
			}
			else
			{
				GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), Objectives_Icon);
			}

			// A timer of 600 or less still shows the countdown. Only values strictly above 600
			// reach the victory branch.
			if (!(timer > 600))
			{
				if (timer != 0)
				{
					// obj becomes the minutes left and obj2 the seconds left within that minute,
					// out of a ten-minute span. Example: timer 75 gives 9 - Floor(75 / 60) = 9 - 1
					// = 8, and 60 - 75 % 60 = 60 - 15 = 45, so the display reads 8: 45. That
					// matches the 525 seconds left of 600.
					obj = (float)(9 - Mathf.Floor(timer / 60));
					obj2 = (float)(60 - timer % 60);
				}
				else if (timer == 0)
				{
					// A timer of exactly zero is handled apart so that the display starts at a
					// full 10: 00.
					obj = 10f;
					obj2 = 0f;
				}

				// segundos keeps the truncated whole seconds and picks the zero-padded branch
				// below. obj2 stays fractional and feeds the rounded fallback.
				segundos = (int)obj2;
				// When the whole part is 59, obj2 is snapped down to exactly 59. This stops
				// Mathf.RoundToInt in the fallback from showing 60 when the value is 59.5 or more.
				if (segundos == 59)
				{
					obj2 = 59f;
				}

				// Each language block uses the same layout: two objective lines at y 34 and 48,
				// and the countdown at y 62. A LANG value outside 0 to 5 draws only the icon.
				if (main_gui.LANG == 0)
				{
					GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Hold position for 10 minutes.");
					GUI.Label(new Rect(124f, 48f, 538f, 164f), "- Allied squad must survive.");
					// A seconds value of exactly zero skips the padded chain and prints "00"
					// directly.
					if (obj2 != 0)
					{
						// Seconds 0 to 9 are written as fixed two-digit strings, so 8 minutes 7
						// seconds reads 8: 07 rather than 8: 7. obj is a float, so its
						// whole-number value prints without decimals, for example 8.
						if (segundos == 9)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "09" + " left.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "08" + " left.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "07" + " left.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "06" + " left.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "05" + " left.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "04" + " left.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "03" + " left.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "02" + " left.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "01" + " left.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "00" + " left.");
						}
						else
						{
							// Ten seconds and above use the rounded value. For example, obj2 of
							// 10.6 gives segundos 10 and prints 11, while 9.6 prints 09 through
							// the branch above.
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + Mathf.RoundToInt(obj2) + " left.");
						}
					}
					else
					{
						// This is the obj2 == 0 case, which includes the timer == 0 start, where
						// obj is 10.
						GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": 00" + " left.");
					}
				}
				else if (main_gui.LANG == 1)
				{
					// This block uses the same minute and second logic as the English block, with
					// the text wrapped as "Il reste ... minutes."
					GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Défendez la position pendant 10 minutes.");
					GUI.Label(new Rect(124f, 48f, 538f, 164f), "- La section alliée doit survivre.");
					if (obj2 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "09" + " minutes.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "08" + " minutes.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "07" + " minutes.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "06" + " minutes.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "05" + " minutes.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "04" + " minutes.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "03" + " minutes.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "02" + " minutes.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "01" + " minutes.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + "00" + " minutes.");
						}
						else
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": " + Mathf.RoundToInt(obj2) + " minutes.");
						}
					}
					else
					{
						GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Il reste " + obj + ": 00" + " minutes.");
					}
				}
				else if (main_gui.LANG == 2)
				{
					// This repeats the same countdown chain, with the text wrapped as "Restano ...
					// minuti."
					GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Difendi la posizione per 10 minuti.");
					GUI.Label(new Rect(124f, 48f, 538f, 164f), "- La squadra alleata deve sopravvivere.");
					if (obj2 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "09" + " minuti.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "08" + " minuti.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "07" + " minuti.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "06" + " minuti.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "05" + " minuti.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "04" + " minuti.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "03" + " minuti.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "02" + " minuti.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "01" + " minuti.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + "00" + " minuti.");
						}
						else
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": " + Mathf.RoundToInt(obj2) + " minuti.");
						}
					}
					else
					{
						GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Restano " + obj + ": 00" + " minuti.");
					}
				}
				else if (main_gui.LANG == 3)
				{
					// This repeats the same countdown chain, with the text wrapped as "Осталось
					// ... минут."
					GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Удерживайте позицию в течение 10 минут.");
					GUI.Label(new Rect(124f, 48f, 538f, 164f), "- Союзный отряд должен выжить.");
					if (obj2 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "09" + " минут.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "08" + " минут.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "07" + " минут.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "06" + " минут.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "05" + " минут.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "04" + " минут.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "03" + " минут.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "02" + " минут.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "01" + " минут.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + "00" + " минут.");
						}
						else
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": " + Mathf.RoundToInt(obj2) + " минут.");
						}
					}
					else
					{
						GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Осталось " + obj + ": 00" + " минут.");
					}
				}
				else if (main_gui.LANG == 4)
				{
					// This repeats the same countdown chain. The count comes first and "Minuten
					// verbleibend." follows it.
					GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Position für 10 Minuten halten.");
					GUI.Label(new Rect(124f, 48f, 538f, 164f), "- Verbündete Gruppe muss überleben.");
					if (obj2 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "09" + " Minuten verbleibend.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "08" + " Minuten verbleibend.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "07" + " Minuten verbleibend.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "06" + " Minuten verbleibend.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "05" + " Minuten verbleibend.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "04" + " Minuten verbleibend.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "03" + " Minuten verbleibend.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "02" + " Minuten verbleibend.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "01" + " Minuten verbleibend.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + "00" + " Minuten verbleibend.");
						}
						else
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": " + Mathf.RoundToInt(obj2) + " Minuten verbleibend.");
						}
					}
					else
					{
						GUI.Label(new Rect(124f, 62f, 538f, 164f), "- " + obj + ": 00" + " Minuten verbleibend.");
					}
				}
				else if (main_gui.LANG == 5)
				{
					// This repeats the same countdown chain, with the text wrapped as "Quedan ...
					// minutos."
					GUI.Label(new Rect(124f, 34f, 538f, 164f), "- Mantener la posición durante 10 minutos.");
					GUI.Label(new Rect(124f, 48f, 538f, 164f), "- La unidad aliada debe sobrevivir.");
					if (obj2 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "09" + " minutos.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "08" + " minutos.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "07" + " minutos.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "06" + " minutos.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "05" + " minutos.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "04" + " minutos.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "03" + " minutos.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "02" + " minutos.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "01" + " minutos.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + "00" + " minutos.");
						}
						else
						{
							GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": " + Mathf.RoundToInt(obj2) + " minutos.");
						}
					}
					else
					{
						GUI.Label(new Rect(124f, 62f, 538f, 164f), "- Quedan " + obj + ": 00" + " minutos.");
					}
				}
			}
			else
			{
				// Nothing in this method clears timer or checks VICTORY. As long as both gates
				// above pass and timer stays above 600, every call sets VICTORY to 1 and calls
				// Gimme_Prize again.
				VICTORY = 1;
				Gimme_Prize();
			}
		}
	}
}
