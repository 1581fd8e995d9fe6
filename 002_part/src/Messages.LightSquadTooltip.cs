/*
 * Draws a tooltip panel in Unity's immediate-mode GUI for one light squad carried by the cargo
 * dropship, using text in one of six languages chosen by main_gui.LANG. The code walks the slots
 * of the dropship's SquadsOnCruiser component and counts only squads whose Type is 1 to 8. It
 * draws the squad whose running count equals main_gui.unitIDX: its portrait, name, class and role,
 * weapons, health, armor and command-point cost. The cost is tinted by comparing
 * main_gui.pumpResources with the squad's usePrice. All six branches repeat the same scan and
 * layout and differ in text, a few x offsets and when the background is drawn; any other LANG
 * value draws nothing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
public partial class Messages : MonoBehaviour
{
    /// <summary>
    /// Because this method makes GUI calls, it only works during an OnGUI pass, and the whole scan
    /// runs again on every GUI event. xpos is the left edge that every text column is measured
    /// from, while the background and portrait are placed from Screen.width. The text therefore
    /// sits beside the portrait only when xpos is about Screen.width - 420: then xpos + 118 equals
    /// Screen.width - 302, the portrait's right edge.
    /// </summary>
    public virtual void ToolTip_LightSquad(int xpos)
    {
        // Holds the ordinal of the light squad being examined, counted from 1. It is compared with
        // main_gui.unitIDX, so unitIDX picks the Nth light squad in slot order, not the Nth slot.
        int num = 0;
        // LANG 0 goes to the English branch in the outer else at the end. Values 1 to 5 pick
        // French, Italian, Russian, German and Spanish text. Each branch holds its own copy of the
        // scan and layout, so a layout change has to be made in all six.
        if (main_gui.LANG != 0)
        {
            // In the French branch the background is drawn only after the dropship is confirmed,
            // and the panel is 410 px wide instead of the 375 px used by the other branches.
            if (main_gui.LANG == 1)
            {
                // Unity's bool conversion on UnityEngine.Object is false both for null and for a
                // destroyed object. A dropship that has been destroyed therefore skips the tooltip
                // just like a missing one.
                if ((bool)(UnityEngine.Object)main_gui.cargoDropship)
                {
                    // The panel is anchored 420 px from the right edge and 310 px from the bottom,
                    // so it stays in the lower-right corner at any resolution. Its bottom edge
                    // sits 184 px above the screen bottom (310 - 126).
                    GUI.DrawTexture(new Rect((float)(Screen.width - 420), (float)(Screen.height - 310), 410f, 126f), (Texture)main_gui.tooltip_window);
                    // GetComponent returns null when the dropship has no SquadsOnCruiser
                    // component. The check on the next line catches that before mySquad_inCruiser
                    // is read.
                    SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
                    if ((bool)(UnityEngine.Object)squadsOnCruiser)
                    {
                        // The loop reads slots 0 through 29 with no length check, so
                        // mySquad_inCruiser must have at least 30 entries; empty entries are
                        // allowed. The loop does not stop at the match, but num only grows, so at
                        // most one squad is drawn.
                        for (int index = 0; index < 30; ++index)
                        {
                            GameObject gameObject = squadsOnCruiser.mySquad_inCruiser[index];
                            // Empty or destroyed slots are skipped without advancing num, so gaps
                            // in the cargo do not change which squad unitIDX points to.
                            if ((bool)(UnityEngine.Object)gameObject)
                            {
                                // A slot whose object has no tsquad component gives null here; the
                                // test below rejects it, and it is not counted.
                                tsquad tsquad = (tsquad)gameObject.GetComponent(typeof(tsquad));
                                // Only Types 1 to 8 count as light squads. Example: slots hold
                                // Types 3, (empty), 12 and 5, and unitIDX is 2. Type 3 makes num
                                // 1, the empty slot and Type 12 are skipped, and Type 5 makes num
                                // 2 and is drawn.
                                if ((bool)(UnityEngine.Object)tsquad && tsquad.Type >= 1 && tsquad.Type <= 8)
                                {
                                    // num is incremented before the comparison, so the first light
                                    // squad matches unitIDX 1. A unitIDX of 0, a negative value,
                                    // or one above the number of light squads leaves only the
                                    // background on screen.
                                    ++num;
                                    // Everything inside this block draws the selected squad. The
                                    // rows run downward: the name at Screen.height - 308, the
                                    // class at -292, the weapons at -278 and -264, and the stats
                                    // from -244.
                                    if (num == main_gui.unitIDX)
                                    {
                                        // The portrait texture is looked up by the squad's
                                        // photoID_index through main_gui.sGetPhotoID.
                                        Texture2D tex = main_gui.sGetPhotoID(tsquad.photoID_index);
                                        // The portrait is drawn 8 px inside the panel's top-left
                                        // corner at 110 x 110, so it spans Screen.width - 412 to
                                        // Screen.width - 302 horizontally.
                                        GUI.DrawTexture(new Rect((float)(Screen.width - 412), (float)(Screen.height - 302), 110f, 110f), (Texture)tex);
                                        // The color setters change state that the following
                                        // GUI.Label calls pick up, because those calls take no
                                        // color. Each setter must therefore come before the labels
                                        // it styles: main title color for the name, title color
                                        // for headings, white for values.
                                        this.setMainTitleColor();
                                        // The prefix and the squad name are joined by the Boo
                                        // runtime's dynamic addition, which takes both as objects.
                                        // The 538 x 164 label rectangles are larger than the
                                        // panel; they only bound the text, which is drawn from
                                        // their top-left corner.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 308), 538f, 164f), RuntimeServices.op_Addition((object)"SECTION ", (object)tsquad.Name));
                                        this.setTitleColor();
                                        // This is the class heading. The role in parentheses goes
                                        // on the same row, shifted right by an amount set per
                                        // language (116 px from the heading start here) so it
                                        // clears the heading text.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 292), 538f, 164f), "Section L\u00e9g\u00e8re");
                                        // Only Types 1 to 8 reach this point, so the first three
                                        // tests decide the role: 1, 5 and 6 are recon, 2, 3 and 8
                                        // are tactical, and 4 and 7 are assault.
                                        if (tsquad.Type == 1 || tsquad.Type == 5 || tsquad.Type == 6)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 30), (float)(Screen.height - 292), 538f, 164f), "(Reconnaissance)");
                                        else if (tsquad.Type == 2 || tsquad.Type == 3 || (tsquad.Type == 8 || tsquad.Type == 9) || (tsquad.Type == 10 || tsquad.Type == 12 || (tsquad.Type == 16 || tsquad.Type == 17)) || (tsquad.Type == 18 || tsquad.Type == 19))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 30), (float)(Screen.height - 292), 538f, 164f), "(Tactique)");
                                        else if (tsquad.Type == 4 || tsquad.Type == 7 || (tsquad.Type == 11 || tsquad.Type == 13))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 30), (float)(Screen.height - 292), 538f, 164f), "(Assaut)");
                                        else if (tsquad.Type == 14 || tsquad.Type == 15 || (tsquad.Type == 20 || tsquad.Type == 21) || tsquad.Type == 22)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 30), (float)(Screen.height - 292), 538f, 164f), "(Soutien)");
                                        // Switches back to white for the weapon rows, after the
                                        // role was drawn in title color.
                                        this.setWhite();
                                        // Types 1 to 4 carry six of one weapon, shown on one row.
                                        // Types 5 to 8 carry three of each of two weapons, shown
                                        // on two rows with the second 14 px lower, at
                                        // Screen.height - 264.
                                        if (tsquad.Type == 1)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Mitraillette");
                                        else if (tsquad.Type == 2)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Fusil automatique");
                                        else if (tsquad.Type == 3)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Fusil laser");
                                        else if (tsquad.Type == 4)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Fusil \u00e0 pompe");
                                        else if (tsquad.Type == 5)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Mitraillette");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fusil laser");
                                        }
                                        else if (tsquad.Type == 6)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Mitraillette");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fusil automatique");
                                        }
                                        else if (tsquad.Type == 7)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Mitraillette");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fusil \u00e0 pompe");
                                        }
                                        else if (tsquad.Type == 8)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Fusil automatique");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fusil laser");
                                        }
                                        this.setTitleColor();
                                        // The stat headings add 20 px, putting their rows at
                                        // Screen.height - 244, -230 and -210, below the second
                                        // weapon row at -264. A single-weapon squad leaves that
                                        // weapon row blank rather than moving the stats up.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 264 + 20), 538f, 164f), "PV : ");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 250 + 20), 538f, 164f), "Blindage :");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 230 + 20), 538f, 164f), "Points de Commandement :");
                                        this.setWhite();
                                        // The Health and Armor values start at x offsets set per
                                        // language to follow the heading text: here xpos + 153
                                        // after the health heading and xpos + 188 after the armor
                                        // heading.
                                        GUI.Label(new Rect((float)(xpos + 153), (float)(Screen.height - 264 + 20), 538f, 164f), tsquad.Health.ToString());
                                        GUI.Label(new Rect((float)(xpos + 162 + 26), (float)(Screen.height - 250 + 20), 538f, 164f), tsquad.Armor.ToString());
                                        // The cost is green when main_gui.pumpResources is at
                                        // least usePrice and red otherwise, so an equal amount
                                        // counts as affordable. For example, 40 resources against
                                        // a price of 40 gives green, and 39 gives red.
                                        if (main_gui.pumpResources >= tsquad.usePrice)
                                            this.setGreen();
                                        else
                                            this.setRed();
                                        // The cost number goes on the command-point row at xpos +
                                        // 298, further right than in any other branch, so it
                                        // clears the long French heading.
                                        GUI.Label(new Rect((float)(xpos + 298), (float)(Screen.height - 230 + 20), 538f, 164f), tsquad.usePrice.ToString());
                                        // Resetting to white stops the green or red from carrying
                                        // over to whatever the GUI draws next.
                                        this.setWhite();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (main_gui.LANG == 2)
            {
                // In the Italian branch the 375 px background is drawn before the dropship check,
                // so an empty panel still appears when no dropship is set. The German, Spanish and
                // English branches do the same.
                GUI.DrawTexture(new Rect((float)(Screen.width - 420), (float)(Screen.height - 310), 375f, 126f), (Texture)main_gui.tooltip_window);
                // With a dropship present, the branch runs the same slot scan as the French
                // branch. num starts at 0 because only one language branch runs per call.
                if ((bool)(UnityEngine.Object)main_gui.cargoDropship)
                {
                    SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
                    if ((bool)(UnityEngine.Object)squadsOnCruiser)
                    {
                        // The same 30-slot walk applies, with the same rule that mySquad_inCruiser
                        // has at least 30 entries.
                        for (int index = 0; index < 30; ++index)
                        {
                            GameObject gameObject = squadsOnCruiser.mySquad_inCruiser[index];
                            if ((bool)(UnityEngine.Object)gameObject)
                            {
                                tsquad tsquad = (tsquad)gameObject.GetComponent(typeof(tsquad));
                                if ((bool)(UnityEngine.Object)tsquad && tsquad.Type >= 1 && tsquad.Type <= 8)
                                {
                                    ++num;
                                    if (num == main_gui.unitIDX)
                                    {
                                        Texture2D tex = main_gui.sGetPhotoID(tsquad.photoID_index);
                                        GUI.DrawTexture(new Rect((float)(Screen.width - 412), (float)(Screen.height - 302), 110f, 110f), (Texture)tex);
                                        this.setMainTitleColor();
                                        // The Italian title prefix is placed at the same
                                        // coordinates as in every other branch; only the text
                                        // differs.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 308), 538f, 164f), RuntimeServices.op_Addition((object)"SQUADRA ", (object)tsquad.Name));
                                        this.setTitleColor();
                                        // The Italian class heading is longer than the English
                                        // one, so the role text below moves further right.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 292), 538f, 164f), "Squadra Leggera");
                                        // The role text goes at xpos + 244, 10 px further right
                                        // than the French role and 40 px further than the English
                                        // one.
                                        if (tsquad.Type == 1 || tsquad.Type == 5 || tsquad.Type == 6)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 40), (float)(Screen.height - 292), 538f, 164f), "(Ricognitore)");
                                        else if (tsquad.Type == 2 || tsquad.Type == 3 || (tsquad.Type == 8 || tsquad.Type == 9) || (tsquad.Type == 10 || tsquad.Type == 12 || (tsquad.Type == 16 || tsquad.Type == 17)) || (tsquad.Type == 18 || tsquad.Type == 19))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 40), (float)(Screen.height - 292), 538f, 164f), "(Tattico)");
                                        else if (tsquad.Type == 4 || tsquad.Type == 7 || (tsquad.Type == 11 || tsquad.Type == 13))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 40), (float)(Screen.height - 292), 538f, 164f), "(Assalto)");
                                        else if (tsquad.Type == 14 || tsquad.Type == 15 || (tsquad.Type == 20 || tsquad.Type == 21) || tsquad.Type == 22)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 40), (float)(Screen.height - 292), 538f, 164f), "(Supporto)");
                                        this.setWhite();
                                        if (tsquad.Type == 1)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x SMG");
                                        else if (tsquad.Type == 2)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Fucile automatico");
                                        else if (tsquad.Type == 3)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Fucile laser");
                                        else if (tsquad.Type == 4)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Shotgun d'assalto");
                                        else if (tsquad.Type == 5)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fucile laser");
                                        }
                                        else if (tsquad.Type == 6)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fucile automatico");
                                        }
                                        else if (tsquad.Type == 7)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Shotgun d'assalto");
                                        }
                                        else if (tsquad.Type == 8)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Fucile automatico");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Fucile laser");
                                        }
                                        this.setTitleColor();
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 264 + 20), 538f, 164f), "Salute : ");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 250 + 20), 538f, 164f), "Corazza :");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 230 + 20), 538f, 164f), "Punti Comando :");
                                        this.setWhite();
                                        // The values start at xpos + 176 for health and xpos + 185
                                        // for armor, set to follow the Italian headings.
                                        GUI.Label(new Rect((float)(xpos + 162 + 14), (float)(Screen.height - 264 + 20), 538f, 164f), tsquad.Health.ToString());
                                        GUI.Label(new Rect((float)(xpos + 162 + 23), (float)(Screen.height - 250 + 20), 538f, 164f), tsquad.Armor.ToString());
                                        // pumpResources is read on every draw, so the cost color
                                        // changes as soon as resources cross usePrice.
                                        if (main_gui.pumpResources >= tsquad.usePrice)
                                            this.setGreen();
                                        else
                                            this.setRed();
                                        // The cost is at xpos + 229, close to the English
                                        // position, because the Italian command-point heading is
                                        // short.
                                        GUI.Label(new Rect((float)(xpos + 229), (float)(Screen.height - 230 + 20), 538f, 164f), tsquad.usePrice.ToString());
                                        this.setWhite();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (main_gui.LANG == 3)
            {
                // As in the French branch, the Russian background appears only when a dropship
                // exists, so nothing at all is drawn without one.
                if ((bool)(UnityEngine.Object)main_gui.cargoDropship)
                {
                    // The Russian panel keeps the 375 px width used by most branches.
                    GUI.DrawTexture(new Rect((float)(Screen.width - 420), (float)(Screen.height - 310), 375f, 126f), (Texture)main_gui.tooltip_window);
                    SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
                    if ((bool)(UnityEngine.Object)squadsOnCruiser)
                    {
                        for (int index = 0; index < 30; ++index)
                        {
                            GameObject gameObject = squadsOnCruiser.mySquad_inCruiser[index];
                            if ((bool)(UnityEngine.Object)gameObject)
                            {
                                tsquad tsquad = (tsquad)gameObject.GetComponent(typeof(tsquad));
                                if ((bool)(UnityEngine.Object)tsquad && tsquad.Type >= 1 && tsquad.Type <= 8)
                                {
                                    ++num;
                                    if (num == main_gui.unitIDX)
                                    {
                                        Texture2D tex = main_gui.sGetPhotoID(tsquad.photoID_index);
                                        GUI.DrawTexture(new Rect((float)(Screen.width - 412), (float)(Screen.height - 302), 110f, 110f), (Texture)tex);
                                        this.setMainTitleColor();
                                        // The Russian title prefix is joined with the squad name
                                        // at the standard title position.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 308), 538f, 164f), RuntimeServices.op_Addition((object)"ОТРЯД ", (object)tsquad.Name));
                                        this.setTitleColor();
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 292), 538f, 164f), "Легкие отряды");
                                        // The role text goes at xpos + 204, the same offset as in
                                        // the English branch.
                                        if (tsquad.Type == 1 || tsquad.Type == 5 || tsquad.Type == 6)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Разведчик)");
                                        else if (tsquad.Type == 2 || tsquad.Type == 3 || (tsquad.Type == 8 || tsquad.Type == 9) || (tsquad.Type == 10 || tsquad.Type == 12 || (tsquad.Type == 16 || tsquad.Type == 17)) || (tsquad.Type == 18 || tsquad.Type == 19))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Тактический)");
                                        else if (tsquad.Type == 4 || tsquad.Type == 7 || (tsquad.Type == 11 || tsquad.Type == 13))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Штурмовой)");
                                        else if (tsquad.Type == 14 || tsquad.Type == 15 || (tsquad.Type == 20 || tsquad.Type == 21) || tsquad.Type == 22)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Огневой Поддержки)");
                                        this.setWhite();
                                        if (tsquad.Type == 1)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Пистолет-пулемет");
                                        else if (tsquad.Type == 2)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Автоматическая винтовка");
                                        else if (tsquad.Type == 3)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Лазерная винтовка");
                                        else if (tsquad.Type == 4)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Штурмовой дробовик");
                                        else if (tsquad.Type == 5)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Пистолет-пулемет");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Лазерная винтовка");
                                        }
                                        else if (tsquad.Type == 6)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Пистолет-пулемет");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Автоматическая винтовка");
                                        }
                                        else if (tsquad.Type == 7)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Пистолет-пулемет");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Штурмовой дробовик");
                                        }
                                        else if (tsquad.Type == 8)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Автоматическая винтовка");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Лазерная винтовка");
                                        }
                                        this.setTitleColor();
                                        // Unlike the other branches, no setWhite follows these
                                        // headings. The Health and Armor numbers below are
                                        // therefore drawn in the title color, and only the cost
                                        // gets its own green or red.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 264 + 20), 538f, 164f), "Здоровье : ");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 250 + 20), 538f, 164f), "Броня :");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 230 + 20), 538f, 164f), "Командные Очки :");
                                        // The health value is at xpos + 185 and the armor value at
                                        // xpos + 167, set to the lengths of the Russian headings.
                                        GUI.Label(new Rect((float)(xpos + 162 + 23), (float)(Screen.height - 264 + 20), 538f, 164f), tsquad.Health.ToString());
                                        GUI.Label(new Rect((float)(xpos + 162 + 5), (float)(Screen.height - 250 + 20), 538f, 164f), tsquad.Armor.ToString());
                                        if (main_gui.pumpResources >= tsquad.usePrice)
                                            this.setGreen();
                                        else
                                            this.setRed();
                                        // The cost is at xpos + 230, just after the Russian
                                        // command-point heading.
                                        GUI.Label(new Rect((float)(xpos + 230), (float)(Screen.height - 230 + 20), 538f, 164f), tsquad.usePrice.ToString());
                                        this.setWhite();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (main_gui.LANG == 4)
            {
                // The German branch draws its background before the dropship check, as the Italian
                // branch does.
                GUI.DrawTexture(new Rect((float)(Screen.width - 420), (float)(Screen.height - 310), 375f, 126f), (Texture)main_gui.tooltip_window);
                // Without a dropship, the German branch shows the empty panel and nothing else.
                if ((bool)(UnityEngine.Object)main_gui.cargoDropship)
                {
                    SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
                    if ((bool)(UnityEngine.Object)squadsOnCruiser)
                    {
                        for (int index = 0; index < 30; ++index)
                        {
                            GameObject gameObject = squadsOnCruiser.mySquad_inCruiser[index];
                            if ((bool)(UnityEngine.Object)gameObject)
                            {
                                tsquad tsquad = (tsquad)gameObject.GetComponent(typeof(tsquad));
                                if ((bool)(UnityEngine.Object)tsquad && tsquad.Type >= 1 && tsquad.Type <= 8)
                                {
                                    ++num;
                                    if (num == main_gui.unitIDX)
                                    {
                                        Texture2D tex = main_gui.sGetPhotoID(tsquad.photoID_index);
                                        GUI.DrawTexture(new Rect((float)(Screen.width - 412), (float)(Screen.height - 302), 110f, 110f), (Texture)tex);
                                        this.setMainTitleColor();
                                        // The German title prefix and name are drawn in the main
                                        // title color set just above.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 308), 538f, 164f), RuntimeServices.op_Addition((object)"GRUPPE ", (object)tsquad.Name));
                                        this.setTitleColor();
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 292), 538f, 164f), "Leichte Gruppe");
                                        // The role text goes at xpos + 228: a flat 110 px after
                                        // the heading start, rather than the 86 px plus an extra
                                        // amount used elsewhere.
                                        if (tsquad.Type == 1 || tsquad.Type == 5 || tsquad.Type == 6)
                                            GUI.Label(new Rect((float)(xpos + 118 + 110), (float)(Screen.height - 292), 538f, 164f), "(Aufkl\u00e4rungs)");
                                        else if (tsquad.Type == 2 || tsquad.Type == 3 || (tsquad.Type == 8 || tsquad.Type == 9) || (tsquad.Type == 10 || tsquad.Type == 12 || (tsquad.Type == 16 || tsquad.Type == 17)) || (tsquad.Type == 18 || tsquad.Type == 19))
                                            GUI.Label(new Rect((float)(xpos + 118 + 110), (float)(Screen.height - 292), 538f, 164f), "(Taktische)");
                                        else if (tsquad.Type == 4 || tsquad.Type == 7 || (tsquad.Type == 11 || tsquad.Type == 13))
                                            GUI.Label(new Rect((float)(xpos + 118 + 110), (float)(Screen.height - 292), 538f, 164f), "(Sturm)");
                                        else if (tsquad.Type == 14 || tsquad.Type == 15 || (tsquad.Type == 20 || tsquad.Type == 21) || tsquad.Type == 22)
                                            GUI.Label(new Rect((float)(xpos + 118 + 110), (float)(Screen.height - 292), 538f, 164f), "(Unterst\u00fctzungs)");
                                        this.setWhite();
                                        if (tsquad.Type == 1)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Maschinenpistole");
                                        else if (tsquad.Type == 2)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Sturmgewehr");
                                        else if (tsquad.Type == 3)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Lasergewehr");
                                        else if (tsquad.Type == 4)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Auto-Schrotflinte");
                                        else if (tsquad.Type == 5)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Maschinenpistole");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Lasergewehr");
                                        }
                                        else if (tsquad.Type == 6)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Maschinenpistole");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Sturmgewehr");
                                        }
                                        else if (tsquad.Type == 7)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Maschinenpistole");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Auto-Schrotflinte");
                                        }
                                        else if (tsquad.Type == 8)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Sturmgewehr");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Lasergewehr");
                                        }
                                        this.setTitleColor();
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 264 + 20), 538f, 164f), "Gesundheit : ");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 250 + 20), 538f, 164f), "R\u00fcstung :");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 230 + 20), 538f, 164f), "Kommandopunkte :");
                                        this.setWhite();
                                        // The health value is at xpos + 206 to clear the German
                                        // health heading, the widest health heading among the
                                        // branches; the armor value is at xpos + 186.
                                        GUI.Label(new Rect((float)(xpos + 162 + 44), (float)(Screen.height - 264 + 20), 538f, 164f), tsquad.Health.ToString());
                                        GUI.Label(new Rect((float)(xpos + 162 + 24), (float)(Screen.height - 250 + 20), 538f, 164f), tsquad.Armor.ToString());
                                        if (main_gui.pumpResources >= tsquad.usePrice)
                                            this.setGreen();
                                        else
                                            this.setRed();
                                        // The cost is at xpos + 247, after the German
                                        // command-point heading.
                                        GUI.Label(new Rect((float)(xpos + 235 + 12), (float)(Screen.height - 230 + 20), 538f, 164f), tsquad.usePrice.ToString());
                                        this.setWhite();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Only LANG 5 goes past this point. Any other value not handled above, including
                // negative values and values above 5, returns before anything is drawn.
                if (main_gui.LANG != 5)
                    return;
                // The Spanish background is drawn before the dropship check, as in the Italian and
                // German branches.
                GUI.DrawTexture(new Rect((float)(Screen.width - 420), (float)(Screen.height - 310), 375f, 126f), (Texture)main_gui.tooltip_window);
                // Without a dropship, the Spanish branch also leaves only the empty panel.
                if ((bool)(UnityEngine.Object)main_gui.cargoDropship)
                {
                    SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
                    if ((bool)(UnityEngine.Object)squadsOnCruiser)
                    {
                        for (int index = 0; index < 30; ++index)
                        {
                            GameObject gameObject = squadsOnCruiser.mySquad_inCruiser[index];
                            if ((bool)(UnityEngine.Object)gameObject)
                            {
                                tsquad tsquad = (tsquad)gameObject.GetComponent(typeof(tsquad));
                                if ((bool)(UnityEngine.Object)tsquad && tsquad.Type >= 1 && tsquad.Type <= 8)
                                {
                                    ++num;
                                    if (num == main_gui.unitIDX)
                                    {
                                        Texture2D tex = main_gui.sGetPhotoID(tsquad.photoID_index);
                                        GUI.DrawTexture(new Rect((float)(Screen.width - 412), (float)(Screen.height - 302), 110f, 110f), (Texture)tex);
                                        this.setMainTitleColor();
                                        // The Spanish title prefix and name are drawn at the
                                        // standard title position.
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 308), 538f, 164f), RuntimeServices.op_Addition((object)"UNIDAD ", (object)tsquad.Name));
                                        this.setTitleColor();
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 292), 538f, 164f), "Armadura Ligera");
                                        // The role text goes at xpos + 238, 34 px beyond the base
                                        // 86 px offset.
                                        if (tsquad.Type == 1 || tsquad.Type == 5 || tsquad.Type == 6)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 34), (float)(Screen.height - 292), 538f, 164f), "(Reconocimiento)");
                                        else if (tsquad.Type == 2 || tsquad.Type == 3 || (tsquad.Type == 8 || tsquad.Type == 9) || (tsquad.Type == 10 || tsquad.Type == 12 || (tsquad.Type == 16 || tsquad.Type == 17)) || (tsquad.Type == 18 || tsquad.Type == 19))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 34), (float)(Screen.height - 292), 538f, 164f), "(T\u00e1ctica)");
                                        else if (tsquad.Type == 4 || tsquad.Type == 7 || (tsquad.Type == 11 || tsquad.Type == 13))
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 34), (float)(Screen.height - 292), 538f, 164f), "(Asalto)");
                                        else if (tsquad.Type == 14 || tsquad.Type == 15 || (tsquad.Type == 20 || tsquad.Type == 21) || tsquad.Type == 22)
                                            GUI.Label(new Rect((float)(xpos + 118 + 86 + 34), (float)(Screen.height - 292), 538f, 164f), "(Apoyo)");
                                        this.setWhite();
                                        if (tsquad.Type == 1)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x SMG");
                                        else if (tsquad.Type == 2)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Rifle Autom\u00e1tico");
                                        else if (tsquad.Type == 3)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Rifle L\u00e1ser");
                                        else if (tsquad.Type == 4)
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Escopeta de Asalto");
                                        else if (tsquad.Type == 5)
                                        {
                                            // In the Spanish mixed loadouts the SMG row has an
                                            // added note in parentheses, so these rows are longer
                                            // than the single SMG row shown for Type 1.
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG (Subfusil)");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Rifle L\u00e1ser");
                                        }
                                        else if (tsquad.Type == 6)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG (Subfusil)");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Rifle Autom\u00e1tico");
                                        }
                                        else if (tsquad.Type == 7)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG (Subfusil)");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Escopeta de Asalto");
                                        }
                                        else if (tsquad.Type == 8)
                                        {
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Rifle Autom\u00e1tico");
                                            GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Rifle L\u00e1ser");
                                        }
                                        this.setTitleColor();
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 264 + 20), 538f, 164f), "Salud : ");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 250 + 20), 538f, 164f), "Armadura :");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 230 + 20), 538f, 164f), "Puntos de Mando :");
                                        this.setWhite();
                                        // The health value is at xpos + 167 and the armor value at
                                        // xpos + 195, following the Spanish headings.
                                        GUI.Label(new Rect((float)(xpos + 162 + 5), (float)(Screen.height - 264 + 20), 538f, 164f), tsquad.Health.ToString());
                                        GUI.Label(new Rect((float)(xpos + 162 + 15 + 18), (float)(Screen.height - 250 + 20), 538f, 164f), tsquad.Armor.ToString());
                                        if (main_gui.pumpResources >= tsquad.usePrice)
                                            this.setGreen();
                                        else
                                            this.setRed();
                                        // The cost is at xpos + 244, after the Spanish
                                        // command-point heading.
                                        GUI.Label(new Rect((float)(xpos + 238 + 6), (float)(Screen.height - 230 + 20), 538f, 164f), tsquad.usePrice.ToString());
                                        this.setWhite();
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
            // This is the English branch for LANG 0, reached through the outer else. It uses the
            // plain 86 px role offset that the other branches widen.
            GUI.DrawTexture(new Rect((float)(Screen.width - 420), (float)(Screen.height - 310), 375f, 126f), (Texture)main_gui.tooltip_window);
            // The background is already drawn at this point, so a missing dropship leaves an empty
            // panel.
            if ((bool)(UnityEngine.Object)main_gui.cargoDropship)
            {
                SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
                if ((bool)(UnityEngine.Object)squadsOnCruiser)
                {
                    for (int index = 0; index < 30; ++index)
                    {
                        GameObject gameObject = squadsOnCruiser.mySquad_inCruiser[index];
                        if ((bool)(UnityEngine.Object)gameObject)
                        {
                            tsquad tsquad = (tsquad)gameObject.GetComponent(typeof(tsquad));
                            // As in every branch, squads with a Type outside 1 to 8 are neither
                            // counted nor drawn.
                            if ((bool)(UnityEngine.Object)tsquad && tsquad.Type >= 1 && tsquad.Type <= 8)
                            {
                                ++num;
                                // This is the ordinal match. With unitIDX 1, for example, the
                                // first light squad in slot order is shown even if it sits in slot
                                // 29.
                                if (num == main_gui.unitIDX)
                                {
                                    Texture2D tex = main_gui.sGetPhotoID(tsquad.photoID_index);
                                    GUI.DrawTexture(new Rect((float)(Screen.width - 412), (float)(Screen.height - 302), 110f, 110f), (Texture)tex);
                                    this.setMainTitleColor();
                                    // The English title prefix and name are drawn at Screen.height
                                    // - 308, the top text row.
                                    GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 308), 538f, 164f), RuntimeServices.op_Addition((object)"SQUAD ", (object)tsquad.Name));
                                    this.setTitleColor();
                                    GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 292), 538f, 164f), "Light Squad");
                                    // The role tests are the same in every branch. For a Type 8
                                    // squad, the second test matches and "(Tactical)" is drawn at
                                    // xpos + 204.
                                    if (tsquad.Type == 1 || tsquad.Type == 5 || tsquad.Type == 6)
                                        GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Recon)");
                                    else if (tsquad.Type == 2 || tsquad.Type == 3 || (tsquad.Type == 8 || tsquad.Type == 9) || (tsquad.Type == 10 || tsquad.Type == 12 || (tsquad.Type == 16 || tsquad.Type == 17)) || (tsquad.Type == 18 || tsquad.Type == 19))
                                        GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Tactical)");
                                    else if (tsquad.Type == 4 || tsquad.Type == 7 || (tsquad.Type == 11 || tsquad.Type == 13))
                                        GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Assault)");
                                    else if (tsquad.Type == 14 || tsquad.Type == 15 || (tsquad.Type == 20 || tsquad.Type == 21) || tsquad.Type == 22)
                                        GUI.Label(new Rect((float)(xpos + 118 + 86), (float)(Screen.height - 292), 538f, 164f), "(Support)");
                                    this.setWhite();
                                    // For example, Type 6 prints "3x SMG" at Screen.height - 278
                                    // and "3x Autorifle" at -264, while Type 1 prints only "6x
                                    // SMG" on the first row.
                                    if (tsquad.Type == 1)
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x SMG");
                                    else if (tsquad.Type == 2)
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Autorifle");
                                    else if (tsquad.Type == 3)
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Laser Rifle");
                                    else if (tsquad.Type == 4)
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "6x Assault Shotgun");
                                    else if (tsquad.Type == 5)
                                    {
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Laser Rifle");
                                    }
                                    else if (tsquad.Type == 6)
                                    {
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Autorifle");
                                    }
                                    else if (tsquad.Type == 7)
                                    {
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x SMG");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Assault Shotgun");
                                    }
                                    else if (tsquad.Type == 8)
                                    {
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278), 538f, 164f), "3x Autorifle");
                                        GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 278 + 14), 538f, 164f), "3x Laser Rifle");
                                    }
                                    // The headings are drawn in title color on the three stat
                                    // rows, before the values are drawn in white.
                                    this.setTitleColor();
                                    GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 264 + 20), 538f, 164f), "Health : ");
                                    GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 250 + 20), 538f, 164f), "Armor :");
                                    GUI.Label(new Rect((float)(xpos + 118), (float)(Screen.height - 230 + 20), 538f, 164f), "Command Points :");
                                    this.setWhite();
                                    // The Health and Armor values share xpos + 177, 59 px to the
                                    // right of their headings.
                                    GUI.Label(new Rect((float)(xpos + 162 + 15), (float)(Screen.height - 264 + 20), 538f, 164f), tsquad.Health.ToString());
                                    GUI.Label(new Rect((float)(xpos + 162 + 15), (float)(Screen.height - 250 + 20), 538f, 164f), tsquad.Armor.ToString());
                                    // Equal resources and price give green, the same rule as in
                                    // every branch.
                                    if (main_gui.pumpResources >= tsquad.usePrice)
                                        this.setGreen();
                                    else
                                        this.setRed();
                                    // The cost is at xpos + 235, after the English command-point
                                    // heading.
                                    GUI.Label(new Rect((float)(xpos + 235), (float)(Screen.height - 230 + 20), 538f, 164f), tsquad.usePrice.ToString());
                                    // The final reset to white leaves the color in the same state
                                    // as the other branches do on exit.
                                    this.setWhite();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
