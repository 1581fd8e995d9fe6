/*
 * Draws a tooltip panel for one heavy squad carried by main_gui.cargoDropship: a background, a
 * portrait, the squad's name, a role tag, its weapon loadout, health, armor and command-point
 * price. The squad is found by walking the 30 slots of the dropship's SquadsOnCruiser component in
 * order. Only squads whose Type is 16 to 22 are counted, and the one whose running count plus 15
 * equals main_gui.unitIDX is drawn. main_gui.LANG selects one of six copies of this routine, which
 * differ in their text and in the x offsets that keep each value clear of its label. Everything is
 * drawn with Unity's immediate-mode GUI calls, which only work during an OnGUI pass.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class Messages : MonoBehaviour
{
    /// <summary>
    /// xpos is the left edge that every text label is offset from. The panel and portrait are
    /// anchored to the right edge of the screen instead, so text lands on the panel only when the
    /// caller passes an xpos that matches that anchor. A LANG value outside 0 to 5 draws nothing at
    /// all.
    /// </summary>
    public virtual void ToolTip_heavySquad(int xpos)
    {
        // i counts heavy squads in slot order. Only one language branch runs per call, so the
        // count starts from zero for that branch's scan.
        var i = 0;
        SquadsOnCruiser comp;
        int j;
        GameObject currentSquad;
        tsquad curSquadProp;
        Texture2D photo;
        // LANG picks the text set, judged from the strings each branch draws: 0 English, 1 French,
        // 2 Italian, 3 Russian, 4 German, 5 Spanish.
        if (main_gui.LANG == 0)
        {
            // In this branch a missing dropship returns before anything is drawn, including the
            // background panel.
            if (!main_gui.cargoDropship) return;
            // The panel is 375 by 126 px. Its top-left corner sits 420 px left of the right edge
            // and 310 px above the bottom, and the 110 px portrait drawn later sits 8 px inside
            // that corner.
            GUI.DrawTexture(new Rect(Screen.width - 420, Screen.height - 310, 375, 126), main_gui.tooltip_window);
            // GetComponent with typeof followed by as yields null when the dropship has no
            // SquadsOnCruiser. The next check then returns, leaving only the empty panel on
            // screen.
            comp = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
            if (!comp) return;
            // Slots 0 to 29 are read by index, so mySquad_inCruiser must hold at least 30 entries
            // or the read throws.
            for (j = 0; j < 30; j++)
            {
                currentSquad = comp.mySquad_inCruiser[j];
                // Unity's object truth test treats both null and destroyed objects as false, so
                // either kind of slot is passed over.
                if (!currentSquad) continue;
                curSquadProp = currentSquad.GetComponent(typeof(tsquad)) as tsquad;
                // A slot object without a tsquad component is skipped before counting, so it never
                // takes a unitIDX number.
                if (!curSquadProp) continue;
                // Only Types 16 through 22 count as heavy. Other squads are skipped before i
                // grows, so they do not shift the numbering of the heavy ones.
                if (!(curSquadProp.Type >= 16 && curSquadProp.Type <= 22)) continue;
                i++;
                // The n-th heavy squad in slot order matches unitIDX 15 + n. For example, if slot
                // 0 holds a Type 3 squad (skipped, not counted), slot 2 a Type 17 (i = 1, so it
                // matches unitIDX 16) and slot 5 a Type 21 (i = 2, matches 17), then a unitIDX of
                // 17 draws the Type 21 squad. The loop keeps running after a match, but i only
                // grows, so at most one squad is drawn. A unitIDX of 15 or below, or past the last
                // heavy squad, leaves the panel empty.
                if (i + 15 != main_gui.unitIDX) continue;
                // The portrait texture is fetched from main_gui by the squad's photoID_index and
                // drawn as a 110 px square.
                photo = main_gui.sGetPhotoID(curSquadProp.photoID_index);
                GUI.DrawTexture(new Rect(Screen.width - 412, Screen.height - 302, 110, 110), photo);
                setMainTitleColor();
                // RuntimeServices.op_Addition is the Boo runtime's + operator. Here it joins the
                // prefix and the squad's Name into the headline.
                GUI.Label(new Rect(xpos + 118, Screen.height - 308, 538, 164), RuntimeServices.op_Addition("SQUAD ", curSquadProp.Name));
                setTitleColor();
                // The class line sits 16 px under the headline, and the role tag goes 92 px to its
                // right on the same row.
                GUI.Label(new Rect(xpos + 118, Screen.height - 292, 538, 164), "Heavy Squad");
                // The role tag is chosen by Type. Among the Types that pass the heavy filter, 16
                // to 19 get the tactical tag and 20 to 22 the support tag.
                if (curSquadProp.Type == 1 || curSquadProp.Type == 5 || curSquadProp.Type == 6)
                    GUI.Label(new Rect(xpos + 118 + 92, Screen.height - 292, 538, 164), "(Recon)");
                else if (curSquadProp.Type == 2 || curSquadProp.Type == 3 || curSquadProp.Type == 8 || curSquadProp.Type == 9 || curSquadProp.Type == 10 || curSquadProp.Type == 12 || curSquadProp.Type == 16 || curSquadProp.Type == 17 || curSquadProp.Type == 18 || curSquadProp.Type == 19)
                    GUI.Label(new Rect(xpos + 118 + 92, Screen.height - 292, 538, 164), "(Tactical)");
                else if (curSquadProp.Type == 4 || curSquadProp.Type == 7 || curSquadProp.Type == 11 || curSquadProp.Type == 13)
                    GUI.Label(new Rect(xpos + 118 + 92, Screen.height - 292, 538, 164), "(Assault)");
                else if (curSquadProp.Type == 14 || curSquadProp.Type == 15 || curSquadProp.Type == 20 || curSquadProp.Type == 21 || curSquadProp.Type == 22)
                    GUI.Label(new Rect(xpos + 118 + 92, Screen.height - 292, 538, 164), "(Support)");

                // Loadout rows are drawn between this call and the next setTitleColor.
                setWhite();

                // The loadout takes one row, or two rows 14 px apart. Type 16 lists six rifles;
                // 17, 18 and 19 pair five rifles with one heavy weapon; 20, 21 and 22 pair two
                // rifles with four of that weapon. The heavy weapon follows the Type: 17 and 20
                // laser cannon, 18 and 21 chaingun, 19 and 22 rocket launcher.
                if (curSquadProp.Type == 16)
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "6x Storm Rifle");
                else if (curSquadProp.Type == 18)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Storm Rifle");
                    // The second row sits at Screen.height - 264, which is where the stat block
                    // below is measured from.
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Chaingun");
                }
                else if (curSquadProp.Type == 17)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Storm Rifle");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Laser Cannon");
                }
                else if (curSquadProp.Type == 19)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Storm Rifle");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Rocket Launcher");
                }
                else if (curSquadProp.Type == 21)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Storm Rifle");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Chaingun");
                }
                else if (curSquadProp.Type == 20)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Storm Rifle");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Laser Cannon");
                }
                else if (curSquadProp.Type == 22)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Storm Rifle");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Rocket Launcher");
                }

                // The stat labels that follow are drawn between this call and the next setWhite.
                setTitleColor();

                // Stat rows: Screen.height - 264 + 20 gives -244, which is 20 px below the second
                // loadout row at -264. Armor follows at -230, and command points at -210.
                GUI.Label(new Rect(xpos + 118, Screen.height - 264 + 20, 538, 164), "Health : ");
                GUI.Label(new Rect(xpos + 118, Screen.height - 250 + 20, 538, 164), "Armor :");
                GUI.Label(new Rect(xpos + 118, Screen.height - 230 + 20, 538, 164), "Command Points :");

                setWhite();

                // Values share rows with their labels and start at xpos + 177. The price below
                // starts further right, at xpos + 238, because its label is the longest of the
                // three.
                GUI.Label(new Rect(xpos + 162 + 15, Screen.height - 264 + 20, 538, 164), curSquadProp.Health.ToString());
                GUI.Label(new Rect(xpos + 162 + 15, Screen.height - 250 + 20, 538, 164), curSquadProp.Armor.ToString());

                // If pumpResources is at least usePrice, the price is drawn after setGreen;
                // otherwise it is drawn after setRed. For example, 150 available against a price
                // of 150 takes setGreen, while 149 takes setRed.
                if (main_gui.pumpResources >= curSquadProp.usePrice)
                    setGreen();
                else
                    setRed();

                // usePrice is formatted with ToString and drawn on the command-points row.
                GUI.Label(new Rect(xpos + 238, Screen.height - 230 + 20, 538, 164), curSquadProp.usePrice.ToString());

                // setWhite is called after the price, so the affordability color is not left in
                // place for later draws.
                setWhite();
            }
        }
        else if (main_gui.LANG == 1)
        {
            // In the French branch the background is drawn before the dropship check. With no
            // dropship the empty panel still shows here, which differs from the English branch.
            GUI.DrawTexture(new Rect(Screen.width - 420, Screen.height - 310, 375, 126), main_gui.tooltip_window);

            if (!main_gui.cargoDropship) return;
            comp = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
            // As in every branch, a dropship without SquadsOnCruiser ends the call after the panel
            // is drawn.
            if (!comp) return;
            for (j = 0; j < 30; j++)
            {
                currentSquad = comp.mySquad_inCruiser[j];
                if (!currentSquad) continue;
                curSquadProp = currentSquad.GetComponent(typeof(tsquad)) as tsquad;
                if (!curSquadProp) continue;
                if (!(curSquadProp.Type >= 16 && curSquadProp.Type <= 22)) continue;
                i++;
                // The numbering matches the English branch: the first heavy squad in slot order
                // pairs with unitIDX 16.
                if (i + 15 != main_gui.unitIDX) continue;
                photo = main_gui.sGetPhotoID(curSquadProp.photoID_index);
                GUI.DrawTexture(new Rect(Screen.width - 412, Screen.height - 302, 110, 110), photo);
                setMainTitleColor();
                // The headline prefix and the class text are French.
                GUI.Label(new Rect(xpos + 118, Screen.height - 308, 538, 164), RuntimeServices.op_Addition("SECTION ", curSquadProp.Name));
                setTitleColor();
                GUI.Label(new Rect(xpos + 118, Screen.height - 292, 538, 164), "Section Lourde");
                // The recon tag stays at xpos + 210. The tactical, assault and support tags move
                // 30 px further right, to xpos + 240, to clear the longer class text.
                if (curSquadProp.Type == 1 || curSquadProp.Type == 5 || curSquadProp.Type == 6)
                    GUI.Label(new Rect(xpos + 118 + 92, Screen.height - 292, 538, 164), "(Recon)");
                else if (curSquadProp.Type == 2 || curSquadProp.Type == 3 || curSquadProp.Type == 8 || curSquadProp.Type == 9 || curSquadProp.Type == 10 || curSquadProp.Type == 12 || curSquadProp.Type == 16 || curSquadProp.Type == 17 || curSquadProp.Type == 18 || curSquadProp.Type == 19)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Tactique)");
                else if (curSquadProp.Type == 4 || curSquadProp.Type == 7 || curSquadProp.Type == 11 || curSquadProp.Type == 13)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Assaut)");
                else if (curSquadProp.Type == 14 || curSquadProp.Type == 15 || curSquadProp.Type == 20 || curSquadProp.Type == 21 || curSquadProp.Type == 22)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Soutien)");

                setWhite();

                // These are French loadout strings; each Type gets the same weapon pairing as in
                // the English branch.
                if (curSquadProp.Type == 16)
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "6x Fusil d'assaut");
                else if (curSquadProp.Type == 18)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Fusil d'assaut");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Mitrailleuse");
                }
                else if (curSquadProp.Type == 17)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Fusil d'assaut");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Canon Laser");
                }
                else if (curSquadProp.Type == 19)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Fusil d'assaut");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Lance-roquette");
                }
                else if (curSquadProp.Type == 21)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Fusil d'assaut");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Mitrailleuse");
                }
                else if (curSquadProp.Type == 20)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Fusil d'assaut");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Canon Laser");
                }
                else if (curSquadProp.Type == 22)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Fusil d'assaut");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Lance-roquette");
                }

                setTitleColor();

                // The French stat labels differ in width, so the values below are moved to fit
                // them: health at xpos + 153, armor at xpos + 188, and the price at xpos + 298
                // beside the long command-points label.
                GUI.Label(new Rect(xpos + 118, Screen.height - 264 + 20, 538, 164), "PV : ");
                GUI.Label(new Rect(xpos + 118, Screen.height - 250 + 20, 538, 164), "Blindage :");
                GUI.Label(new Rect(xpos + 118, Screen.height - 230 + 20, 538, 164), "Points de Commandement :");

                setWhite();

                GUI.Label(new Rect(xpos + 153, Screen.height - 264 + 20, 538, 164), curSquadProp.Health.ToString());
                GUI.Label(new Rect(xpos + 162 + 26, Screen.height - 250 + 20, 538, 164), curSquadProp.Armor.ToString());

                // The affordability test is the same comparison of pumpResources against usePrice
                // as in the English branch.
                if (main_gui.pumpResources >= curSquadProp.usePrice)
                    setGreen();
                else
                    setRed();

                GUI.Label(new Rect(xpos + 298, Screen.height - 230 + 20, 538, 164), curSquadProp.usePrice.ToString());

                setWhite();
            }
        }
        else if (main_gui.LANG == 2)
        {
            // The Italian branch, like the French one, draws the background before checking for a
            // dropship.
            GUI.DrawTexture(new Rect(Screen.width - 420, Screen.height - 310, 375, 126), main_gui.tooltip_window);

            if (!main_gui.cargoDropship) return;
            comp = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
            if (!comp) return;
            for (j = 0; j < 30; j++)
            {
                currentSquad = comp.mySquad_inCruiser[j];
                if (!currentSquad) continue;
                curSquadProp = currentSquad.GetComponent(typeof(tsquad)) as tsquad;
                if (!curSquadProp) continue;
                if (!(curSquadProp.Type >= 16 && curSquadProp.Type <= 22)) continue;
                i++;
                // A squad is drawn only when its heavy count plus 15 equals unitIDX.
                if (i + 15 != main_gui.unitIDX) continue;
                photo = main_gui.sGetPhotoID(curSquadProp.photoID_index);
                GUI.DrawTexture(new Rect(Screen.width - 412, Screen.height - 302, 110, 110), photo);
                setMainTitleColor();
                // The headline prefix and the class text are Italian.
                GUI.Label(new Rect(xpos + 118, Screen.height - 308, 538, 164), RuntimeServices.op_Addition("SQUADRA ", curSquadProp.Name));
                setTitleColor();
                GUI.Label(new Rect(xpos + 118, Screen.height - 292, 538, 164), "Squadra Pesante");
                // All four role tags here, recon included, are placed at xpos + 240.
                if (curSquadProp.Type == 1 || curSquadProp.Type == 5 || curSquadProp.Type == 6)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Ricognitore)");
                else if (curSquadProp.Type == 2 || curSquadProp.Type == 3 || curSquadProp.Type == 8 || curSquadProp.Type == 9 || curSquadProp.Type == 10 || curSquadProp.Type == 12 || curSquadProp.Type == 16 || curSquadProp.Type == 17 || curSquadProp.Type == 18 || curSquadProp.Type == 19)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Tattico)");
                else if (curSquadProp.Type == 4 || curSquadProp.Type == 7 || curSquadProp.Type == 11 || curSquadProp.Type == 13)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Assalto)");
                else if (curSquadProp.Type == 14 || curSquadProp.Type == 15 || curSquadProp.Type == 20 || curSquadProp.Type == 21 || curSquadProp.Type == 22)
                    GUI.Label(new Rect(xpos + 118 + 92 + 30, Screen.height - 292, 538, 164), "(Supporto)");

                setWhite();

                // These are Italian loadout strings with the same Type-to-weapon pairing as the
                // other branches.
                if (curSquadProp.Type == 16)
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "6x Fucile pesante");
                else if (curSquadProp.Type == 18)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Fucile pesante");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Chaingun");
                }
                else if (curSquadProp.Type == 17)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Fucile pesante");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Cannone laser");
                }
                else if (curSquadProp.Type == 19)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Fucile pesante");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Lanciarazzi");
                }
                else if (curSquadProp.Type == 21)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Fucile pesante");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Chaingun");
                }
                else if (curSquadProp.Type == 20)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Fucile pesante");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Cannone laser");
                }
                else if (curSquadProp.Type == 22)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Fucile pesante");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Lanciarazzi");
                }

                setTitleColor();

                // Italian stat labels use the same three rows as the other branches.
                GUI.Label(new Rect(xpos + 118, Screen.height - 264 + 20, 538, 164), "Salute : ");
                GUI.Label(new Rect(xpos + 118, Screen.height - 250 + 20, 538, 164), "Corazza :");
                GUI.Label(new Rect(xpos + 118, Screen.height - 230 + 20, 538, 164), "Punti Comando :");

                setWhite();

                // Italian value offsets are health at xpos + 176 and armor at xpos + 185, with the
                // price at xpos + 229.
                GUI.Label(new Rect(xpos + 162 + 14, Screen.height - 264 + 20, 538, 164), curSquadProp.Health.ToString());
                GUI.Label(new Rect(xpos + 162 + 23, Screen.height - 250 + 20, 538, 164), curSquadProp.Armor.ToString());

                if (main_gui.pumpResources >= curSquadProp.usePrice)
                    setGreen();
                else
                    setRed();

                // The price is drawn in whichever color the affordability check above selected.
                GUI.Label(new Rect(xpos + 229, Screen.height - 230 + 20, 538, 164), curSquadProp.usePrice.ToString());

                setWhite();
            }
        }
        else if (main_gui.LANG == 3)
        {
            // The Russian branch returns before drawing the background when there is no dropship.
            if (!main_gui.cargoDropship) return;
            GUI.DrawTexture(new Rect(Screen.width - 420, Screen.height - 310, 375, 126), main_gui.tooltip_window);

            comp = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
            if (!comp) return;
            for (j = 0; j < 30; j++)
            {
                currentSquad = comp.mySquad_inCruiser[j];
                if (!currentSquad) continue;
                curSquadProp = currentSquad.GetComponent(typeof(tsquad)) as tsquad;
                if (!curSquadProp) continue;
                if (!(curSquadProp.Type >= 16 && curSquadProp.Type <= 22)) continue;
                i++;
                // The numbering is the same as the other branches: unitIDX 16 selects the first
                // heavy squad in slot order.
                if (i + 15 != main_gui.unitIDX) continue;
                photo = main_gui.sGetPhotoID(curSquadProp.photoID_index);
                GUI.DrawTexture(new Rect(Screen.width - 412, Screen.height - 302, 110, 110), photo);
                setMainTitleColor();
                // The headline prefix and the class text are Russian.
                GUI.Label(new Rect(xpos + 118, Screen.height - 308, 538, 164), RuntimeServices.op_Addition("ОТРЯД ", curSquadProp.Name));
                setTitleColor();
                GUI.Label(new Rect(xpos + 118, Screen.height - 292, 538, 164), "Тяжелые отряды");
                // All four role tags are placed at xpos + 228, 18 px further right than the
                // English ones.
                if (curSquadProp.Type == 1 || curSquadProp.Type == 5 || curSquadProp.Type == 6)
                    GUI.Label(new Rect(xpos + 118 + 110, Screen.height - 292, 538, 164), "(Разведывательный)");
                else if (curSquadProp.Type == 2 || curSquadProp.Type == 3 || curSquadProp.Type == 8 || curSquadProp.Type == 9 || curSquadProp.Type == 10 || curSquadProp.Type == 12 || curSquadProp.Type == 16 || curSquadProp.Type == 17 || curSquadProp.Type == 18 || curSquadProp.Type == 19)
                    GUI.Label(new Rect(xpos + 118 + 110, Screen.height - 292, 538, 164), "(Тактический)");
                else if (curSquadProp.Type == 4 || curSquadProp.Type == 7 || curSquadProp.Type == 11 || curSquadProp.Type == 13)
                    GUI.Label(new Rect(xpos + 118 + 110, Screen.height - 292, 538, 164), "(Штурмовой)");
                else if (curSquadProp.Type == 14 || curSquadProp.Type == 15 || curSquadProp.Type == 20 || curSquadProp.Type == 21 || curSquadProp.Type == 22)
                    GUI.Label(new Rect(xpos + 118 + 110, Screen.height - 292, 538, 164), "(Огневой Поддержки)");

                setWhite();

                // These are Russian loadout strings with the same Type-to-weapon pairing as the
                // English branch.
                if (curSquadProp.Type == 16)
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "6x Крупнокалиберная винтовка");
                else if (curSquadProp.Type == 18)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Крупнокалиберная винтовка");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Автоматическая пушка");
                }
                else if (curSquadProp.Type == 17)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Крупнокалиберная винтовка");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Лазерная Пушка");
                }
                else if (curSquadProp.Type == 19)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Крупнокалиберная винтовка");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Пусковая установка");
                }
                else if (curSquadProp.Type == 21)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Крупнокалиберная винтовка");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Автоматическая пушка");
                }
                else if (curSquadProp.Type == 20)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Крупнокалиберная винтовка");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Лазерная Пушка");
                }
                else if (curSquadProp.Type == 22)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Крупнокалиберная винтовка");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Пусковая установка");
                }

                setTitleColor();

                // Russian stat labels use the same rows as the other branches.
                GUI.Label(new Rect(xpos + 118, Screen.height - 264 + 20, 538, 164), "Здоровье : ");
                GUI.Label(new Rect(xpos + 118, Screen.height - 250 + 20, 538, 164), "Броня :");
                GUI.Label(new Rect(xpos + 118, Screen.height - 230 + 20, 538, 164), "Командные Очки :");

                // No setWhite comes before these two values in this branch, so they are drawn
                // after setTitleColor, like the labels beside them. Health starts at xpos + 185
                // and armor at xpos + 167.
                GUI.Label(new Rect(xpos + 162 + 23, Screen.height - 264 + 20, 538, 164), curSquadProp.Health.ToString());
                GUI.Label(new Rect(xpos + 162 + 5, Screen.height - 250 + 20, 538, 164), curSquadProp.Armor.ToString());

                if (main_gui.pumpResources >= curSquadProp.usePrice)
                    setGreen();
                else
                    setRed();

                // The price starts at xpos + 230, beside the command-points label.
                GUI.Label(new Rect(xpos + 230, Screen.height - 230 + 20, 538, 164), curSquadProp.usePrice.ToString());

                // setWhite is called after the price here as well.
                setWhite();
            }
        }
        else if (main_gui.LANG == 4)
        {
            // The German branch checks for the dropship before drawing the background.
            if (!main_gui.cargoDropship) return;
            GUI.DrawTexture(new Rect(Screen.width - 420, Screen.height - 310, 375, 126), main_gui.tooltip_window);

            comp = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
            if (!comp) return;
            for (j = 0; j < 30; j++)
            {
                currentSquad = comp.mySquad_inCruiser[j];
                if (!currentSquad) continue;
                curSquadProp = currentSquad.GetComponent(typeof(tsquad)) as tsquad;
                if (!curSquadProp) continue;
                if (!(curSquadProp.Type >= 16 && curSquadProp.Type <= 22)) continue;
                i++;
                // Only the heavy squad whose count plus 15 equals unitIDX gets past this test.
                if (i + 15 != main_gui.unitIDX) continue;
                photo = main_gui.sGetPhotoID(curSquadProp.photoID_index);
                GUI.DrawTexture(new Rect(Screen.width - 412, Screen.height - 302, 110, 110), photo);
                setMainTitleColor();
                // The headline prefix and the class text are German.
                GUI.Label(new Rect(xpos + 118, Screen.height - 308, 538, 164), RuntimeServices.op_Addition("GRUPPE ", curSquadProp.Name));
                setTitleColor();
                GUI.Label(new Rect(xpos + 118, Screen.height - 292, 538, 164), "Schwere Gruppe");
                // The recon tag starts at xpos + 222; the other three tags start at xpos + 232.
                if (curSquadProp.Type == 1 || curSquadProp.Type == 5 || curSquadProp.Type == 6)
                    GUI.Label(new Rect(xpos + 108 + 114, Screen.height - 292, 538, 164), "(Aufklärungs)");
                else if (curSquadProp.Type == 2 || curSquadProp.Type == 3 || curSquadProp.Type == 8 || curSquadProp.Type == 9 || curSquadProp.Type == 10 || curSquadProp.Type == 12 || curSquadProp.Type == 16 || curSquadProp.Type == 17 || curSquadProp.Type == 18 || curSquadProp.Type == 19)
                    GUI.Label(new Rect(xpos + 118 + 114, Screen.height - 292, 538, 164), "(Taktische)");
                else if (curSquadProp.Type == 4 || curSquadProp.Type == 7 || curSquadProp.Type == 11 || curSquadProp.Type == 13)
                    GUI.Label(new Rect(xpos + 118 + 114, Screen.height - 292, 538, 164), "(Sturm)");
                else if (curSquadProp.Type == 14 || curSquadProp.Type == 15 || curSquadProp.Type == 20 || curSquadProp.Type == 21 || curSquadProp.Type == 22)
                    GUI.Label(new Rect(xpos + 118 + 114, Screen.height - 292, 538, 164), "(Unterstützungs)");

                setWhite();

                // These are German loadout strings with the same Type-to-weapon pairing as the
                // English branch.
                if (curSquadProp.Type == 16)
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "6x Schweres Sturmgewehr");
                else if (curSquadProp.Type == 18)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Schweres Sturmgewehr");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Maschinenkanone");
                }
                else if (curSquadProp.Type == 17)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Schweres Sturmgewehr");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Leichte Laserkanone");
                }
                else if (curSquadProp.Type == 19)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Schweres Sturmgewehr");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Raketenwerfer");
                }
                else if (curSquadProp.Type == 21)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Schweres Sturmgewehr");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Maschinenkanone");
                }
                else if (curSquadProp.Type == 20)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Schweres Sturmgewehr");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Leichte Laserkanone");
                }
                else if (curSquadProp.Type == 22)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Schweres Sturmgewehr");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Raketenwerfer");
                }

                setTitleColor();

                // German stat labels are drawn after setTitleColor, as in the other branches.
                GUI.Label(new Rect(xpos + 118, Screen.height - 264 + 20, 538, 164), "Gesundheit : ");
                GUI.Label(new Rect(xpos + 118, Screen.height - 250 + 20, 538, 164), "Rüstung :");
                GUI.Label(new Rect(xpos + 118, Screen.height - 230 + 20, 538, 164), "Kommandopunkte :");

                setWhite();

                // German value offsets are health at xpos + 206 and armor at xpos + 186, with the
                // price at xpos + 247.
                GUI.Label(new Rect(xpos + 162 + 44, Screen.height - 264 + 20, 538, 164), curSquadProp.Health.ToString());
                GUI.Label(new Rect(xpos + 162 + 24, Screen.height - 250 + 20, 538, 164), curSquadProp.Armor.ToString());

                // The price color depends on the same comparison of pumpResources against
                // usePrice.
                if (main_gui.pumpResources >= curSquadProp.usePrice)
                    setGreen();
                else
                    setRed();

                GUI.Label(new Rect(xpos + 235 + 12, Screen.height - 230 + 20, 538, 164), curSquadProp.usePrice.ToString());

                setWhite();
            }
        }
        else if (main_gui.LANG == 5)
        {
            // The Spanish branch checks for the dropship before drawing the background.
            if (!main_gui.cargoDropship) return;
            GUI.DrawTexture(new Rect(Screen.width - 420, Screen.height - 310, 375, 126), main_gui.tooltip_window);

            comp = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
            if (!comp) return;
            for (j = 0; j < 30; j++)
            {
                currentSquad = comp.mySquad_inCruiser[j];
                if (!currentSquad) continue;
                curSquadProp = currentSquad.GetComponent(typeof(tsquad)) as tsquad;
                if (!curSquadProp) continue;
                if (!(curSquadProp.Type >= 16 && curSquadProp.Type <= 22)) continue;
                i++;
                // The squad is selected the same way: the n-th heavy squad matches unitIDX 15 + n.
                if (i + 15 != main_gui.unitIDX) continue;
                photo = main_gui.sGetPhotoID(curSquadProp.photoID_index);
                GUI.DrawTexture(new Rect(Screen.width - 412, Screen.height - 302, 110, 110), photo);
                setMainTitleColor();
                // The headline prefix is Spanish and ends in two spaces before the squad name.
                GUI.Label(new Rect(xpos + 118, Screen.height - 308, 538, 164), RuntimeServices.op_Addition("UNIDAD  ", curSquadProp.Name));
                setTitleColor();
                GUI.Label(new Rect(xpos + 118, Screen.height - 292, 538, 164), "Armadura Pesada");
                // All four role tags here start at xpos + 242.
                if (curSquadProp.Type == 1 || curSquadProp.Type == 5 || curSquadProp.Type == 6)
                    GUI.Label(new Rect(xpos + 128 + 92 + 22, Screen.height - 292, 538, 164), "(Reconocimiento)");
                else if (curSquadProp.Type == 2 || curSquadProp.Type == 3 || curSquadProp.Type == 8 || curSquadProp.Type == 9 || curSquadProp.Type == 10 || curSquadProp.Type == 12 || curSquadProp.Type == 16 || curSquadProp.Type == 17 || curSquadProp.Type == 18 || curSquadProp.Type == 19)
                    GUI.Label(new Rect(xpos + 128 + 92 + 22, Screen.height - 292, 538, 164), "(Táctica)");
                else if (curSquadProp.Type == 4 || curSquadProp.Type == 7 || curSquadProp.Type == 11 || curSquadProp.Type == 13)
                    GUI.Label(new Rect(xpos + 128 + 92 + 22, Screen.height - 292, 538, 164), "(Asalto)");
                else if (curSquadProp.Type == 14 || curSquadProp.Type == 15 || curSquadProp.Type == 20 || curSquadProp.Type == 21 || curSquadProp.Type == 22)
                    GUI.Label(new Rect(xpos + 128 + 92 + 22, Screen.height - 292, 538, 164), "(Apoyo)");

                setWhite();

                // These are Spanish loadout strings with the same Type-to-weapon pairing as the
                // other branches.
                if (curSquadProp.Type == 16)
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "6x Rifle Pesado");
                else if (curSquadProp.Type == 18)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Rifle Pesado");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Cañón de Cadena");
                }
                else if (curSquadProp.Type == 17)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Rifle Pesado");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Cañón láser ligero");
                }
                else if (curSquadProp.Type == 19)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "5x Rifle Pesado");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "1x Lanza-misiles");
                }
                else if (curSquadProp.Type == 21)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Rifle Pesado");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Cañón de Cadena");
                }
                else if (curSquadProp.Type == 20)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Rifle Pesado");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Cañón láser ligero");
                }
                else if (curSquadProp.Type == 22)
                {
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278, 538, 164), "2x Rifle Pesado");
                    GUI.Label(new Rect(xpos + 118, Screen.height - 278 + 14, 538, 164), "4x Lanza-misiles");
                }

                setTitleColor();

                // Spanish stat labels use the same three rows as the other branches.
                GUI.Label(new Rect(xpos + 118, Screen.height - 264 + 20, 538, 164), "Salud : ");
                GUI.Label(new Rect(xpos + 118, Screen.height - 250 + 20, 538, 164), "Armadura :");
                GUI.Label(new Rect(xpos + 118, Screen.height - 230 + 20, 538, 164), "Puntos de Mando :");

                setWhite();

                // Spanish value offsets are health at xpos + 167 and armor at xpos + 195, with the
                // price at xpos + 244.
                GUI.Label(new Rect(xpos + 162 + 5, Screen.height - 264 + 20, 538, 164), curSquadProp.Health.ToString());
                GUI.Label(new Rect(xpos + 162 + 15 + 18, Screen.height - 250 + 20, 538, 164), curSquadProp.Armor.ToString());

                // As in the other branches, setGreen is chosen when pumpResources covers usePrice,
                // and setRed otherwise.
                if (main_gui.pumpResources >= curSquadProp.usePrice)
                    setGreen();
                else
                    setRed();

                GUI.Label(new Rect(xpos + 238 + 6, Screen.height - 230 + 20, 538, 164), curSquadProp.usePrice.ToString());

                // setWhite is the last call of the Spanish branch, made after the price is drawn.
                setWhite();
            }
        }
    }
}
