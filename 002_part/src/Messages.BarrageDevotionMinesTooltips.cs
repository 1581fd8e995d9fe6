/*
 * Draws the text of three ability tooltips (barrage, devotion, mines) with Unity's immediate-mode
 * GUI, in one of six languages chosen by main_gui.LANG. Each method reads shared state from
 * main_gui (LANG, AbilityActive, abilityTimer, tooltip_window) and only draws; none of them
 * changes that state. Every label is placed from the caller's xpos minus ofx horizontally and from
 * a fixed offset above the bottom of the screen vertically, so the text stays anchored to the
 * bottom edge at any resolution. Since GUI.Label only works inside an OnGUI pass, these methods
 * must be called from there, once per GUI event.
 */
using UnityEngine;


public partial class Messages : MonoBehaviour
{
    /// <summary>
    /// Draws the barrage tooltip for the current language: a title, then either the description and
    /// an optional cooldown line, or a single line saying the ability is running. Any LANG value
    /// other than 0 to 5 matches no branch, so nothing is drawn.
    /// </summary>
    public virtual void ToolTip3_xC(int xpos)
    {
        // The six language branches share one layout and differ only in their strings, in the
        // extra third body line some of them have, and in whether a background texture is drawn
        // first.
        if (main_gui.LANG == 0)
        {
            // The title is drawn between setTitleColor and setWhite, so every body line below is
            // drawn after setWhite and not in the title's styling; keep this order if lines are
            // added.
            setTitleColor();
            // X is xpos + 8 - ofx and Y is measured up from the bottom edge; with xpos 400, ofx 0
            // and a 1080-pixel screen the title sits at (408, 928). The 538x164 rect is far larger
            // than one line, so only the top-left corner sets where the text appears.
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "BARRAGE");
            setWhite();
            // When AbilityActive is true the description and cooldown are replaced by a one-line
            // status message.
            if (!main_gui.AbilityActive)
            {
                // Body lines step down 15 pixels each (height - 130, then -115, then -100), and
                // the cooldown sits at -85, just under a possible third body line.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Squad deploys a heavy barrage of fire");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "that deals increased damage.");
                // The cooldown line appears only for a positive timer; at zero or below it is left
                // out.
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    // The cast truncates toward zero, so 4.7 seconds shows as 4, and a timer of
                    // 0.3 passes the check above but still shows 0.
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Ready to deploy in : " + Cooldown);
                }
            }
            else
            {
                // This status line takes the first body slot at height - 130, so it lines up with
                // where the description would start.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Barrage is currently active.");
            }
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "BARRAGE");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "La section effectue un puissant tir de");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "barrage qui inflige plus de dégâts.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Prêtes dans : " + Cooldown);
                }
            }
            else
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Tir de barrage actif.");
            }
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "RAFFICA");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "La squadra attua un pesante fuoco di ");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "sbarramento, che infligge danni più gravi");
                // The Italian text needs a third line at height - 100; that is still 15 pixels
                // above the cooldown line at -85, so the two do not overlap.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "del normale.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Pronte in : " + Cooldown);
                }
            }
            else
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Raffica è attualmente attiva.");
            }
        }
        else if (main_gui.LANG == 3)
        {
            // Only the barrage branches for LANG 3, 4 and 5 draw this background, before any text
            // so the labels render on top of it. Unlike the labels, it is placed from
            // Screen.width, not from xpos: with a 1920x1080 screen its rect starts at (1569, 918)
            // and is 322 by 111.
            GUI.DrawTexture(new Rect(Screen.width - 330 - 21, Screen.height - 155 - 7, 322, 111), main_gui.tooltip_window);

            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "ОБСТРЕЛ");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Отряд проводит обстрел из крупнокалиберных");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "орудий, наносящий повышенный урон.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "гранат через : " + Cooldown);
                }
            }
            else
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "В настоящий момент ведется обстрел.");
            }
        }
        else if (main_gui.LANG == 4)
        {
            // Same placement as the LANG 3 background, but 312 pixels wide instead of 322.
            GUI.DrawTexture(new Rect(Screen.width - 330 - 21, Screen.height - 155 - 7, 312, 111), main_gui.tooltip_window);

            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "SPERRFEUER");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Gruppe errichtet ein schweres Sperrfeuer, ");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "das erhöhten Schaden verursacht.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Bereit in : " + Cooldown);
                }
            }
            else
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Sperrfeuer ist derzeit aktiv.");
            }
        }
        else if (main_gui.LANG == 5)
        {
            // Same background as the LANG 4 branch, 312 pixels wide, drawn before the text.
            GUI.DrawTexture(new Rect(Screen.width - 330 - 21, Screen.height - 155 - 7, 312, 111), main_gui.tooltip_window);

            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "CORTINA DE FUEGO");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "La unidad dispara una cortina de fuego que");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "causa mayores daños.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Listas en : " + Cooldown);
                }
            }
            else
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "La cortina de fuego está activada.");
            }
        }
    }

    /// <summary>
    /// Draws the devotion tooltip with the same title, description, cooldown and active-status
    /// pattern as the barrage tooltip. None of its branches draws the tooltip_window background.
    /// </summary>
    public virtual void ToolTip3_xD(int xpos)
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "DEVOTION");
            setWhite();
            // The description here has three lines in every language, filling the slots at height
            // - 130, -115 and -100 above the cooldown line.
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Activate the devotion ability.");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "Squad is faster, stronger and more");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "resistant while active.");
                if (main_gui.abilityTimer > 0)
                {
                    // Same truncating cast as the other tooltips: a timer of 12.9 shows as 12.
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Ready to deploy in : " + Cooldown);
                }
            }
            else
            {
                // With the ability running, only the title and this status line are drawn, and no
                // cooldown is shown.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Devotion is currently active.");
            }
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "DÉVOTION");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "La section est plus rapide, plus puissante");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "et plus résistante tant que la capacité");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "est active.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Prêtes dans : " + Cooldown);
                }
            }
            else
            {
                // The French status line is a single label at the first body slot.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Dévotion active.");
            }
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "DEVOZIONE");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Attiva l'abilità Devozione.");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "Con l'abilità attiva la squadra è più rapida,");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "forte e resistente.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Pronte in : " + Cooldown);
                }
            }
            else
            {
                // The Italian status line also takes the first body slot at height - 130.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Devozione è attualmente attiva.");
            }
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "ПРЕДАННОСТЬ");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Отряд передвигается быстрее, становится");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "сильнее и получает повышенную");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "сопротивляемость.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "гранат через : " + Cooldown);
                }
            }
            else
            {
                // The Russian active-state message is the only status message split over two
                // labels, at height - 130 and -115.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "В настоящий момент способность ");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "«Преданность» активна.");
            }
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "HINGABE");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Gruppe ist schneller, stärker und");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "widerstandsfähiger, so lange die Fähigkeit");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "aktiv ist.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Bereit in : " + Cooldown);
                }
            }
            else
            {
                // The German status line uses the same single body slot as the other single-line
                // messages.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Hingabe ist derzeit aktiv.");
            }
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "DEVOCIÓN");
            setWhite();
            if (!main_gui.AbilityActive)
            {
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Activa la habilidad de devoción.");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "La unidad es más rápida, fuerte y");
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "resistente, mientras esté activada.");
                if (main_gui.abilityTimer > 0)
                {
                    int Cooldown = 0;
                    Cooldown = (int)main_gui.abilityTimer;
                    GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Listas en : " + Cooldown);
                }
            }
            else
            {
                // Spanish is the last handled value; a LANG of 6 or more, or below 0, leaves the
                // devotion tooltip blank.
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "La Devoción se encuentra activada.");
            }
        }
    }

    /// <summary>
    /// Draws the mines tooltip. Unlike the other two methods it never reads AbilityActive, so the
    /// description and, for a positive timer, the cooldown line are always drawn.
    /// </summary>
    public virtual void ToolTip3_xE(int xpos)
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "MINES");
            setWhite();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Squad deploys mines on the ground.");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "Enemy units passing through will ");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "detonate the mines.");
            // abilityTimer is the same main_gui field the barrage and devotion tooltips read;
            // whichever tooltip is shown, the countdown comes from that one value.
            if (main_gui.abilityTimer > 0)
            {
                int Cooldown = 0;
                Cooldown = (int)main_gui.abilityTimer;
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Ready to deploy in : " + Cooldown);
            }
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            // French shares the English title text but has its own three description lines.
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "MINES");
            setWhite();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Les unités ennemies qui traversent ");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "le champ de mines les font exploser et");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "subissent des dégâts.");
            if (main_gui.abilityTimer > 0)
            {
                int Cooldown = 0;
                Cooldown = (int)main_gui.abilityTimer;
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Prêtes dans : " + Cooldown);
            }
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "MINE");
            setWhite();
            // The Italian and French description lines start directly with the enemy units,
            // without the opening line about deployment that English has.
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Le unità nemiche che le calpesteranno ");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "ne causeranno l'esplosione, subendo dei");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 100), 538, 164), "danni.");
            if (main_gui.abilityTimer > 0)
            {
                int Cooldown = 0;
                Cooldown = (int)main_gui.abilityTimer;
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Pronte in : " + Cooldown);
            }
        }
        else if (main_gui.LANG == 3)
        {
            // The Russian branch draws its background first, like the barrage tooltip's Russian
            // branch, but here it is 312 pixels wide.
            GUI.DrawTexture(new Rect(Screen.width - 330 - 21, Screen.height - 155 - 7, 312, 111), main_gui.tooltip_window);

            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "МИНЫ");
            setWhite();
            // Two description lines only, so the slot at height - 100 stays empty above the
            // cooldown at -85.
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Противник, проходящий через них, подрывается");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "и получает урон от взрыва.");
            if (main_gui.abilityTimer > 0)
            {
                int Cooldown = 0;
                Cooldown = (int)main_gui.abilityTimer;
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "гранат через : " + Cooldown);
            }
        }
        else if (main_gui.LANG == 4)
        {
            // The German and Spanish mines branches use a 320-pixel-wide background at the same
            // Screen.width-based position as the others.
            GUI.DrawTexture(new Rect(Screen.width - 330 - 21, Screen.height - 155 - 7, 320, 111), main_gui.tooltip_window);

            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "MINEN");
            setWhite();
            // The German description needs only two lines, leaving the height - 100 slot empty.
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Durchlaufende feindliche Einheiten lösen die");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "Minen aus und erleiden Explosionsschaden.");
            if (main_gui.abilityTimer > 0)
            {
                int Cooldown = 0;
                Cooldown = (int)main_gui.abilityTimer;
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Bereit in : " + Cooldown);
            }
        }
        else if (main_gui.LANG == 5)
        {
            // Same 320-pixel background as the German branch, drawn before the text.
            GUI.DrawTexture(new Rect(Screen.width - 330 - 21, Screen.height - 155 - 7, 320, 111), main_gui.tooltip_window);

            setTitleColor();
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 152), 538, 164), "MINAS");
            setWhite();
            // Two Spanish description lines at height - 130 and -115, then the optional cooldown
            // at -85.
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 130), 538, 164), "Las unidades enemigas detonarán las minas");
            GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 115), 538, 164), "al pasar y sufrirán daños por explosivos.");
            if (main_gui.abilityTimer > 0)
            {
                // The same positive-timer check and truncating cast as in the other branches: 0.5
                // seconds left shows as 0.
                int Cooldown = 0;
                Cooldown = (int)main_gui.abilityTimer;
                GUI.Label(new Rect(xpos + 8 - ofx, (Screen.height - 85), 538, 164), "Listas en : " + Cooldown);
            }
        }
    }
}
