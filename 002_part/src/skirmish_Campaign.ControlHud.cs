//skirmish_Campaign
using UnityEngine;

public partial class skirmish_Campaign : MonoBehaviour
{
	/// <summary>
	/// Draws the objective HUD and drives the mission clock, so it has to be called from OnGUI:
	/// GUI.Label and GUI.DrawTexture only work inside a GUI event, and Time.deltaTime is added once
	/// per repaint event.
	/// </summary>
	public virtual void Control_GUI ()
	{
		// The objective panel below is drawn only when main_gui.RenderGUI equals this local, so
		// with it fixed at true the panel needs RenderGUI to be true.
		var debug = true;
		// OnGUI can run several times per frame (layout and repaint), so mission_time, and
		// control_time below, advance only on the repaint event, once per frame.
		if (Event.current.type == EventType.Repaint)
		{
			mission_time += Time.deltaTime;
		}
		// The objective icon, text and control-point activation wait until the accumulated
		// mission_time reaches 18 seconds. The landing-zone countdown further down sits outside
		// this block, so it is drawn whatever mission_time and RenderGUI are.
		if (mission_time >= 18 && main_gui.RenderGUI == debug)
		{
			// When animateOBJ is 1 the icon is handed to AnimateIcon. Any other value draws
			// Objectives_Icon as a still 50x50 texture at (68, 22).
			if (animateOBJ == 1)
			{
				AnimateIcon();
			}
			else
			{
				GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
			}
			// LANG picks one of six fixed objective strings (English, French, Italian, Russian,
			// German, Spanish for 0 to 5). Any other LANG value draws no objective text, though
			// the icon above is still drawn.
			if (main_gui.LANG == 0)
			{
				GUI.Label(new Rect(124, 34, 738, 164), "- Hold the 3 Landing zones for 5 minutes.");
			}
			else if (main_gui.LANG == 1)
			{
				GUI.Label(new Rect(124, 34, 738, 164), "- Défendez les 3 zones d\'atterrissage pendant 5 minutes.");
			}
			else if (main_gui.LANG == 2)
			{
				GUI.Label(new Rect(124, 34, 738, 164), "- Difendi le 3 zone d\'atterraggio per 5 minuti.");
			}
			else if (main_gui.LANG == 3)
			{
				GUI.Label(new Rect(124, 34, 738, 164), "- Удерживайте 3 зоны высадки в течение 5 минут.");
			}
			else if (main_gui.LANG == 4)
			{
				GUI.Label(new Rect(124, 34, 738, 164), "- Die 3 Landezonen für 5 Minuten halten.");
			}
			else if (main_gui.LANG == 5)
			{
				GUI.Label(new Rect(124, 34, 738, 164), "- Mantener las 3 Zonas de Aterrizaje durante 5 minutos.");
			}
			// control_time only advances while this block runs, so it starts counting once
			// mission_time has reached 18. Once it passes 6 the block is skipped for good and
			// control_time stops there.
			if (control_time <= 6)
			{
				if (Event.current.type == EventType.Repaint)
				{
					control_time += Time.deltaTime;
				}
				// The three control points switch on in turn at 1, 3 and 5 seconds of
				// control_time, which is roughly 19, 21 and 23 seconds of mission_time. The active
				// == false check lets each activation and its warning happen once, as long as
				// nothing deactivates the point again before control_time passes 6.
				if (control_time >= 1 && Control_Point1.active == false)
				{
					Control_Point1.active = true;
					// SendMessage looks for a method named PlayWarning on main_gui's GameObject,
					// so that receiver has to exist there.
					main_gui.SendMessage("PlayWarning");
				}
				if (control_time >= 3 && Control_Point2.active == false)
				{
					Control_Point2.active = true;
					main_gui.SendMessage("PlayWarning");
				}
				if (control_time >= 5 && Control_Point3.active == false)
				{
					Control_Point3.active = true;
					main_gui.SendMessage("PlayWarning");
				}
			}
		}
		// enemy_time2 holds the whole minutes left and enemy_time1 the seconds left. Both are
		// reset on every call and only given values when all three zones are held.
		var enemy_time2 = 0.0f;
		var enemy_time1 = 0.0f;
		// All three zones have to carry the "LandingZone_Player" tag at the same moment. If even
		// one does not, the else branch clears under_control and no countdown is drawn.
		if (Control_LandZone1.tag == "LandingZone_Player" && Control_LandZone2.tag == "LandingZone_Player" && Control_LandZone3.tag == "LandingZone_Player")
		{
			// under_control works as a latch, so the warning plays once each time the player goes
			// from not holding all three zones to holding them. It does not play on every GUI
			// call.
			if (!under_control)
			{
				under_control = true;
				main_gui.SendMessage("PlayWarning");
			}
			// underPlayer_Control is updated outside this method. The /60 and %60 arithmetic
			// treats it as seconds, and once it reaches 300 (five minutes) the countdown is no
			// longer drawn.
			if (underPlayer_Control < 300)
			{
				if (underPlayer_Control != 0)
				{
					// Whole minutes left in the five-minute hold. For underPlayer_Control = 75,
					// Floor(75 / 60) = 1, so enemy_time2 = 4 - 1 = 3.
					enemy_time2 = 4 - Mathf.Floor(underPlayer_Control / 60);
					// Seconds left in the current minute. For underPlayer_Control = 75, 75 % 60 =
					// 15, so enemy_time1 = 60 - 15 = 45, and the label reads "3: 45".
					enemy_time1 = 60 - underPlayer_Control % 60;
				}
				else if (underPlayer_Control == 0)
				{
					// With no hold time counted yet, the minutes are set to 10 and the seconds to
					// 0. The enemy_time1 == 0 branch then shows this as "10: 00".
					enemy_time2 = 10;
					enemy_time1 = 0;
				}
				// segundos is the truncated whole-second value, and it is what chooses the
				// zero-padded label below. The fallback label rounds enemy_time1 instead.
				segundos = (int) enemy_time1;
				// A fractional seconds value such as 59.7 truncates to 59 but would round to 60 in
				// the fallback label. Pinning enemy_time1 to 59 keeps the display at 59.
				if (segundos == 59)
				{
					enemy_time1 = 59;
				}
				// Each language branch draws the countdown at (124, 48), one row under the
				// objective text. Only the wording around "minutes: seconds" differs. A LANG value
				// outside 0 to 5 draws no countdown, but the latch and warning above still run.
				if (main_gui.LANG == 0)
				{
					// An exact zero skips the per-digit chain and goes straight to the fixed ":
					// 00" label at the end of this branch.
					if (enemy_time1 != 0)
					{
						// For seconds 0 to 9 the label pastes a literal two-digit string ("09"
						// down to "00") so the field always shows two digits. The segundos == 0
						// case is only reached when enemy_time1 lies strictly between 0 and 1.
						if (segundos == 9)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "09" + " left.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "08" + " left.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "07" + " left.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "06" + " left.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "05" + " left.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "04" + " left.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "03" + " left.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "02" + " left.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "01" + " left.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "00" + " left.");
						}
						else
						{
							// Ten seconds and up are already two digits, so the rounded value is
							// printed as it is. Because the chain above truncates and this line
							// rounds, 9.6 shows as "09" while 10.4 shows as "10".
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + Mathf.RoundToInt(enemy_time1) + " left.");
						}
					}
					else
					{
						// Reached when enemy_time1 is exactly 0, which includes the start state
						// where the minutes were set to 10.
						GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": 00" + " left.");
					}
				}
				else if (main_gui.LANG == 1)
				{
					// Same padding chain as the English branch, wrapped in the French sentence.
					if (enemy_time1 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "09" + " minutes.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "08" + " minutes.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "07" + " minutes.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "06" + " minutes.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "05" + " minutes.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "04" + " minutes.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "03" + " minutes.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "02" + " minutes.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "01" + " minutes.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + "00" + " minutes.");
						}
						else
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": " + Mathf.RoundToInt(enemy_time1) + " minutes.");
						}
					}
					else
					{
						// Exact-zero case for the French wording.
						GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + enemy_time2.ToString() + ": 00" + " minutes.");
					}
				}
				else if (main_gui.LANG == 2)
				{
					// Same padding chain as the English branch, wrapped in the Italian sentence.
					if (enemy_time1 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "09" + " minuti.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "08" + " minuti.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "07" + " minuti.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "06" + " minuti.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "05" + " minuti.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "04" + " minuti.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "03" + " minuti.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "02" + " minuti.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "01" + " minuti.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + "00" + " minuti.");
						}
						else
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": " + Mathf.RoundToInt(enemy_time1) + " minuti.");
						}
					}
					else
					{
						// Exact-zero case for the Italian wording.
						GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + enemy_time2.ToString() + ": 00" + " minuti.");
					}
				}
				else if (main_gui.LANG == 3)
				{
					// Same padding chain as the English branch, wrapped in the Russian sentence.
					if (enemy_time1 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "09" + " минут.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "08" + " минут.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "07" + " минут.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "06" + " минут.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "05" + " минут.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "04" + " минут.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "03" + " минут.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "02" + " минут.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "01" + " минут.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + "00" + " минут.");
						}
						else
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": " + Mathf.RoundToInt(enemy_time1) + " минут.");
						}
					}
					else
					{
						// Exact-zero case for the Russian wording.
						GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + enemy_time2.ToString() + ": 00" + " минут.");
					}
				}
				else if (main_gui.LANG == 4)
				{
					// Same padding chain as the English branch, wrapped in the German sentence.
					if (enemy_time1 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "09" + " Minuten verbleibend.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "08" + " Minuten verbleibend.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "07" + " Minuten verbleibend.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "06" + " Minuten verbleibend.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "05" + " Minuten verbleibend.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "04" + " Minuten verbleibend.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "03" + " Minuten verbleibend.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "02" + " Minuten verbleibend.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "01" + " Minuten verbleibend.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + "00" + " Minuten verbleibend.");
						}
						else
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": " + Mathf.RoundToInt(enemy_time1) + " Minuten verbleibend.");
						}
					}
					else
					{
						// Exact-zero case for the German wording.
						GUI.Label(new Rect(124, 48, 538, 164), "- " + enemy_time2.ToString() + ": 00" + " Minuten verbleibend.");
					}
				}
				else if (main_gui.LANG == 5)
				{
					// Same padding chain as the English branch, wrapped in the Spanish sentence.
					if (enemy_time1 != 0)
					{
						if (segundos == 9)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "09" + " minutos.");
						}
						else if (segundos == 8)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "08" + " minutos.");
						}
						else if (segundos == 7)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "07" + " minutos.");
						}
						else if (segundos == 6)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "06" + " minutos.");
						}
						else if (segundos == 5)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "05" + " minutos.");
						}
						else if (segundos == 4)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "04" + " minutos.");
						}
						else if (segundos == 3)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "03" + " minutos.");
						}
						else if (segundos == 2)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "02" + " minutos.");
						}
						else if (segundos == 1)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "01" + " minutos.");
						}
						else if (segundos == 0)
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + "00" + " minutos.");
						}
						else
						{
							GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": " + Mathf.RoundToInt(enemy_time1) + " minutos.");
						}
					}
					else
					{
						// Exact-zero case for the Spanish wording.
						GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + enemy_time2.ToString() + ": 00" + " minutos.");
					}
				}
			}
		}
		else
		{
			// Losing any one zone clears the latch, so PlayWarning fires again the next time all
			// three zones carry the player tag. This branch does not touch underPlayer_Control.
			under_control = false;
		}
		return;
	}

} // class skirmish_Campaign
