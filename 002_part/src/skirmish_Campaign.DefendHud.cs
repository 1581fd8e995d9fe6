/*
 * Draws the defend-mission objective HUD with Unity's immediate-mode GUI. After a start delay it
 * shows the objectives icon, a localized "hold the position" line and a countdown from 10:00
 * worked out from timer. Once timer passes 600 it sets VICTORY and calls Gimme_Prize. This method
 * adds to mission_time on repaint events but only reads timer, so the countdown moves only if
 * other code advances timer. main_gui.RenderGUI gates all drawing, and main_gui.LANG picks one of
 * six language branches; since GUI.Label and GUI.DrawTexture only work during Unity's GUI pass,
 * Defend_GUI has to be called from OnGUI or code it runs.
 */
using UnityEngine;
public partial class skirmish_Campaign : MonoBehaviour
{
	    // Defend
	public virtual void  Defend_GUI (){
        // draw is a constant true used only in the comparison with main_gui.RenderGUI, so the HUD
        // block runs exactly when that flag is true.
        bool draw = true;
        // Accumulates on the repaint event, once per frame, so mission_time counts real seconds
        // for as long as this method is called.
        if (Event.current.type == EventType.Repaint) mission_time += Time.deltaTime;
		//Timer
		float min = 0;
		// min and secs are per-call locals that stay 0 unless the timer block below sets them,
		// while segundos is a class field that keeps its last value between calls.
		float secs = 0;
        // Until mission_time reaches 18 seconds of accumulated repaint time, the method only
        // advances mission_time. Nothing is drawn and the victory check does not run, and both
        // this test and the RenderGUI test must pass.
        if (mission_time >= 18)
            if (main_gui.RenderGUI == draw)
            {
                // An animateOBJ of 1 hands the icon to AnimateIcon. Any other value draws
                // Objectives_Icon statically as a 50 by 50 square at (68, 22), left of the text
                // column that starts at x 124.
                if (animateOBJ == 1) AnimateIcon(); else GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
                //Timer
                if (timer <= 600)
                {
                    // Timer values up to 600 are shown as a countdown, and the else branch at the
                    // end handles values above 600. Inside, zero is split off because the general
                    // formula does not give 10:00 for it.
                    if (timer != 0)
                    {
                        // The remaining time is 600 minus timer, split into minutes and seconds.
                        // For example, a timer of 75 gives min = 9 - floor(75 / 60) = 8 and secs =
                        // 60 - 75 % 60 = 45, so the label reads 8: 45, which matches 525 seconds
                        // left.
                        min = 9 - Mathf.Floor(timer / 60);
                        // secs counts down from just under 60 to 1 within each minute, and it is
                        // only fractional if timer is.
                        secs = 60 - timer % 60;
                    }
                    else if (timer == 0)
                    {
                        // At a timer of 0 the formula would give 9 and 60, so this case is set
                        // directly to the full 10 minutes with zero seconds.
                        min = 10;
                        secs = 0;
                    }
                    // segundos holds the truncated seconds and chooses the zero-padded text below.
                    // secs itself is kept for the zero test and for the rounded output of
                    // two-digit values.
                    segundos = (int)secs;
                    // If secs has a fraction just under 60, such as 59.6, truncation gives 59 but
                    // Mathf.RoundToInt would print 60. Resetting secs to 59 keeps the shown value
                    // at 59.
                    if (segundos == 59)
                        secs = 59;
                    // LANG values 0 to 5 select English, French, Italian, Russian, German and
                    // Spanish text, and any other value leaves only the icon drawn. Every branch
                    // has the same layout: a fixed objective label at y 34 and the countdown label
                    // at y 48, each in a 538 by 164 rect.
                    if (main_gui.LANG == 0)
                    {
                        // English objective line, drawn every call regardless of the remaining
                        // time.
                        GUI.Label(new Rect(124, 34, 538, 164), "- Hold position for 10 minutes.");
                        // A segundos below 10 is written with a leading zero, so segundos 7 with
                        // min 8 gives "8: 07". Values of 10 and over go through
                        // Mathf.RoundToInt(secs), and a secs of exactly 0 prints "00". Minutes are
                        // never padded, so 10 minutes shows as "10: 00".
                        if (secs != 0)
                            if (segundos == 9)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "09" + " left.");
                            else if (segundos == 8)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "08" + " left.");
                            else if (segundos == 7)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "07" + " left.");
                            else if (segundos == 6)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "06" + " left.");
                            else if (segundos == 5)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "05" + " left.");
                            else if (segundos == 4)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "04" + " left.");
                            else if (segundos == 3)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "03" + " left.");
                            else if (segundos == 2)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "02" + " left.");
                            else if (segundos == 1)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "01" + " left.");
                            else if (segundos == 0)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "00" + " left.");
                            else
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + Mathf.RoundToInt(secs) + " left.");
                        else
                            GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "00" + " left.");
                    }
                    else if (main_gui.LANG == 1)
                    {
                        // French branch, with the same rules as the English countdown and only the
                        // surrounding wording changed.
                        GUI.Label(new Rect(124, 34, 538, 164), "- Défendez la position pendant 10 minutes.");
                        // The same zero test and padding chain as in the English block decide the
                        // seconds text here.
                        if (secs != 0)
                            if (segundos == 9)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "09" + " minutes.");
                            else if (segundos == 8)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "08" + " minutes.");
                            else if (segundos == 7)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "07" + " minutes.");
                            else if (segundos == 6)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "06" + " minutes.");
                            else if (segundos == 5)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "05" + " minutes.");
                            else if (segundos == 4)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "04" + " minutes.");
                            else if (segundos == 3)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "03" + " minutes.");
                            else if (segundos == 2)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "02" + " minutes.");
                            else if (segundos == 1)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "01" + " minutes.");
                            else if (segundos == 0)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "00" + " minutes.");
                            else
                                GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + Mathf.RoundToInt(secs) + " minutes.");
                        else
                            GUI.Label(new Rect(124, 48, 538, 164), "- Il reste " + min + ": " + "00" + " minutes.");
                    }
                    else if (main_gui.LANG == 2)
                    {
                        // Italian branch, with the same objective label position and countdown
                        // rules as the English one.
                        GUI.Label(new Rect(124, 34, 538, 164), "- Difendi la posizione per 10 minuti.");
                        if (secs != 0)
                            if (segundos == 9)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "09" + " minuti.");
                            else if (segundos == 8)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "08" + " minuti.");
                            else if (segundos == 7)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "07" + " minuti.");
                            else if (segundos == 6)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "06" + " minuti.");
                            else if (segundos == 5)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "05" + " minuti.");
                            else if (segundos == 4)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "04" + " minuti.");
                            else if (segundos == 3)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "03" + " minuti.");
                            else if (segundos == 2)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "02" + " minuti.");
                            else if (segundos == 1)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "01" + " minuti.");
                            else if (segundos == 0)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "00" + " minuti.");
                            else
                                GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + Mathf.RoundToInt(secs) + " minuti.");
                        else
                            GUI.Label(new Rect(124, 48, 538, 164), "- Restano " + min + ": " + "00" + " minuti.");
                    }
                    else if (main_gui.LANG == 3)
                    {
                        // Russian branch, following the same countdown logic as the branches
                        // above.
                        GUI.Label(new Rect(124, 34, 538, 164), "- Удерживайте позицию в течение 10 минут.");
                        if (secs != 0)
                            if (segundos == 9)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "09" + " минут.");
                            else if (segundos == 8)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "08" + " минут.");
                            else if (segundos == 7)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "07" + " минут.");
                            else if (segundos == 6)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "06" + " минут.");
                            else if (segundos == 5)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "05" + " минут.");
                            else if (segundos == 4)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "04" + " минут.");
                            else if (segundos == 3)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "03" + " минут.");
                            else if (segundos == 2)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "02" + " минут.");
                            else if (segundos == 1)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "01" + " минут.");
                            else if (segundos == 0)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "00" + " минут.");
                            else
                                GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + Mathf.RoundToInt(secs) + " минут.");
                        else
                            GUI.Label(new Rect(124, 48, 538, 164), "- Осталось " + min + ": " + "00" + " минут.");
                    }
                    else if (main_gui.LANG == 4)
                    {
                        // German branch, which places the time before the word for remaining, as
                        // the English text does.
                        GUI.Label(new Rect(124, 34, 538, 164), "- Position für 10 Minuten halten.");
                        if (secs != 0)
                            if (segundos == 9)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "09" + " Minuten verbleibend.");
                            else if (segundos == 8)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "08" + " Minuten verbleibend.");
                            else if (segundos == 7)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "07" + " Minuten verbleibend.");
                            else if (segundos == 6)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "06" + " Minuten verbleibend.");
                            else if (segundos == 5)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "05" + " Minuten verbleibend.");
                            else if (segundos == 4)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "04" + " Minuten verbleibend.");
                            else if (segundos == 3)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "03" + " Minuten verbleibend.");
                            else if (segundos == 2)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "02" + " Minuten verbleibend.");
                            else if (segundos == 1)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "01" + " Minuten verbleibend.");
                            else if (segundos == 0)
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "00" + " Minuten verbleibend.");
                            else
                                GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + Mathf.RoundToInt(secs) + " Minuten verbleibend.");
                        else
                            GUI.Label(new Rect(124, 48, 538, 164), "- " + min + ": " + "00" + " Minuten verbleibend.");
                    }
                    else if (main_gui.LANG == 5)
                    {
                        // Spanish branch and the last LANG value handled, so values beyond 5 draw
                        // no text at all.
                        GUI.Label(new Rect(124, 34, 538, 164), "- Mantener la posición durante 10 minutos.");
                        if (secs != 0)
                            if (segundos == 9)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "09" + " minutos.");
                            else if (segundos == 8)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "08" + " minutos.");
                            else if (segundos == 7)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "07" + " minutos.");
                            else if (segundos == 6)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "06" + " minutos.");
                            else if (segundos == 5)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "05" + " minutos.");
                            else if (segundos == 4)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "04" + " minutos.");
                            else if (segundos == 3)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "03" + " minutos.");
                            else if (segundos == 2)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "02" + " minutos.");
                            else if (segundos == 1)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "01" + " minutos.");
                            else if (segundos == 0)
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "00" + " minutos.");
                            else
                                GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + Mathf.RoundToInt(secs) + " minutos.");
                        else
                            GUI.Label(new Rect(124, 48, 538, 164), "- Quedan " + min + ": " + "00" + " minutos.");
                    }
                }
                else
                {
                    // Once timer exceeds 600 the countdown is no longer drawn, VICTORY is set to 1
                    // and Gimme_Prize is called. Nothing in this method keeps this from running
                    // again on later GUI events while timer stays above 600 and the earlier gates
                    // still pass.
                    VICTORY = 1; Gimme_Prize();
                }
            }
    }
}
