/*
 * Draws the hangar page for a recon squad carrying the MP8 and small laser loadout, and lets the
 * player spend that squad's upgrade points. Each call rebuilds the whole page in immediate-mode
 * GUI: equipment panels on the right, then the active squad's name and stats, then a segmented bar
 * row for each of six stats, then six add buttons that raise those stats when clicked. All stats
 * are read from and written to the tsquad component of mySquadPrefabs[activeSquad_id]. A click
 * also calls SaveOriginalXP and bumps the shared undo counters and the undo_button flag. Fonts and
 * text colours are shared GUI state set by helper calls, so the order of calls decides how each
 * label looks.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
    /// <summary>
    /// Renders the UI for the 3xLaser Rifle, SMG and 3xMP8 weapons.
    /// Includes selected squad and equipment attributes.
    /// </summary>
    public virtual void Render_3Lasers_3MP8()
    {
        // This runs before anything else here, and GUI draws in call order, so every panel, icon
        // and label below is layered on top of whatever it paints.
        ShowEquipment_LightRecon();
        // The two weaponConfig backgrounds are placed relative to Screen.width, so they stay
        // against the right edge at any resolution. The first spans y 187 to 287 and the second
        // 313 to 413. The icons and labels that follow use the same right-anchored offsets so they
        // line up inside these panels.
        GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width - 111, 208, 58, 21), mp8_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width - 152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        // The laser icon is 76 wide against 58 for the MP8 icon, so it starts 4 pixels further
        // left, at Screen.width - 115, and sits in about the same place in its panel.
        GUI.DrawTexture(new Rect((Screen.width - 111) - 4, 340, 76, 21), SmallLaser_icon, ScaleMode.StretchToFill, true);
        // The title colour set here applies to the two weapon names. setWhite then switches to the
        // body colour for the damage lines, and setTitleColor is called again before the "3x"
        // counts.
        setTitleColor();
        // "SMG" is drawn for every LANG value, while the laser name and both damage lines below
        // are drawn only when LANG is 0.
        GUI.Label(new Rect((Screen.width - 138) - 2, 240, 208, 164), "SMG");
        if (LANG == 0)
            GUI.Label(new Rect((Screen.width - 138) - 2, 365, 208, 164), "Laser Rifle");
        setWhite();
        if (LANG == 0)
            GUI.Label(new Rect((Screen.width - 138) - 2, 255, 208, 164), "Damage : 16/20");
        if (LANG == 0)
            GUI.Label(new Rect((Screen.width - 138) - 2, 380, 208, 164), "Damage : 22/10");
        setTitleColor();
        // The two count labels are drawn regardless of LANG. The second is shifted horizontally by
        // the member X, which is not set in this method.
        GUI.Label(new Rect((Screen.width - 138), 211, 208, 164), "3x");
        GUI.Label(new Rect((Screen.width - 138) + X, 337, 208, 164), "3x");


        // The 16-point font covers the squad counter, the captain line and the squad type. aFont12
        // is set again before the stat rows.
        GUI.skin.font = aFont16;
        // Every stat shown on this page, and every upgrade applied below, reads or writes this one
        // component. Changes therefore stay on that object after this call returns.
        tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));



        

        // The name is read once here and used only in the captain label.
        String cName = squad.Name;
        setWhite();
        // Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 and
        // numSquads_id 2 print "Infantry Squads: 1/3".
        int currentSquad = activeSquad_id + 1;
        int maxSquads = numSquads_id + 1;
        if (LANG == 0)
            GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + currentSquad + "/" + maxSquads);
        setTitleColor();
        // Unlike the squad-type line below it, the captain line is drawn for every LANG value.
        GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + cName);
        if (LANG == 0)
            GUI.Label(new Rect(15, 289, 208, 164), "RECON SQUAD");
        // The stat headings, values and Recon_Info output all use the 12-point font set here.
        GUI.skin.font = aFont12;
        Recon_Info();
        setTitleColor();
        // Every stat heading and every "value/cap" figure is inside this LANG == 0 block. For any
        // other language those texts are absent, but the bars, the buttons and the experience and
        // kill figures still appear.
        if (LANG == 0) {
            GUI.Label(new Rect(174, 321, 208, 164), "Health");
            GUI.Label(new Rect(174, 359, 208, 164), "Armor");
            GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");
            GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
            GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
            GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
            GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
            GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");
            GUI.Label(new Rect(18, 563, 208, 164), "Experience : ");
            GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : ");
            GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : ");
            GUI.Label(new Rect(18, 647, 208, 164), "Command Points : ");
            setWhite();
            // Each value is printed against its cap: Health 180, Armor 230, Accuracy 80, both
            // range bonuses 10 and Cover 100. These are the same limits the add buttons check
            // below. Armor is printed at y 373 and Health at 333, beside their bar rows at 363 and
            // 324.
            GUI.Label(new Rect(80, 373, 208, 164), squad.Armor + "/" + 230);
            GUI.Label(new Rect(80, 333, 208, 164), squad.Health + "/" + 180);
            GUI.Label(new Rect(87, 412, 208, 164), squad.Accuracy + "/" + 80);
            GUI.Label(new Rect(68, 453, 208, 164), squad.ShortRange + "/" + 10);
            GUI.Label(new Rect(68, 494, 208, 164), squad.LongRange + "/" + 10);
            GUI.Label(new Rect(63, 535, 208, 164), squad.Cover + "/" + 100);            
        }

        // The denominator is the next step of the ladder 1000, 2000, 4000, 8000, 12000. For
        // example, Experience 2500 fails the first two tests and prints "2500/4000". From 12000
        // upward there is no next step, so only the number is shown.
        if (squad.Experience < 1000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience + "/" + 1000);
        else if (squad.Experience >= 1000 && squad.Experience < 2000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience + "/" + 2000);
        else if (squad.Experience >= 2000 && squad.Experience < 4000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience + "/" + 4000);
        else if (squad.Experience >= 4000 && squad.Experience < 8000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience + "/" + 8000);
        else if (squad.Experience >= 8000 && squad.Experience < 12000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience + "/" + 12000);
        else
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString());
        // These three figures are drawn for every LANG value, even though their headings appear
        // only when LANG is 0. usePrice is shown under the "Command Points" heading.
        GUI.Label(new Rect(97, 591, 208, 164), squad.TotalKills.ToString());
        GUI.Label(new Rect(141, 619, 208, 164), squad.NumberMissions.ToString());
        GUI.Label(new Rect(151, 647, 208, 164), squad.usePrice.ToString());
        

    
        //Render the Health Bars
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // Each segment is 6 pixels wide and placed 7 pixels from the previous one, so segment i
        // starts at x = 51 + 7·i. The health row has seventeen segments. The first nine are always
        // green, whatever the squad's Health.
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);

        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The last eight health segments turn green at 110, 120 and so on up to 180, one per 10
        // points. For example, Health 135 lights the segments at x 114, 121 and 128 and leaves the
        // five from x 135 to 163 gray. Health 180 fills the row.
        if (squad.Health >= 110)
            GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 120)
            GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 130)
            GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 140)
            GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 150)
            GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 160)
            GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 170)
            GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 180)
            GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);

        //Render the Armor Bars
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The armor row, at y 363, starts with the same nine always-green segments as the health
        // row.
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // Armor thresholds run from 160 to 230 in steps of 10 and end at x 163, so this row is as
        // long as the health row despite the different cap. For example, Armor 195 lights four
        // variable segments (160 to 190) and leaves four gray.
        if (squad.Armor >= 160)
            GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 170)
            GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 180)
            GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 190)
            GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 200)
            GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 210)
            GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 220)
            GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 230)
            GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);

        //Render the accuracy Bars
        GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The accuracy row has ten fixed green segments, one more than health and armor, followed
        // by seven variable ones ending at x 163.
        GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The first variable segment needs strictly more than 50; the rest use >= at 55, 60 and so
        // on up to 80, one segment per 5 points. For example, Accuracy 50 leaves all seven gray,
        // 51 lights one, 55 lights two and 80 lights all seven.
        if (squad.Accuracy > 50)
            GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 55)
            GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 60)
            GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 65)
            GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 70)
            GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 75)
            GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 80)
            GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);

        //Render the short range Bars
        if (squad.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The short-range row has no fixed segments. Segment n, at x = 51 + 7·(n-1), is green once
        // ShortRange reaches n, up to 10 at x 114. A value of 0 leaves the row gray and 10 fills
        // it.
        if (squad.ShortRange >= 2)
            GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 3)
            GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 4)
            GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 5)
            GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 6)
            GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 7)
            GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 8)
            GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 9)
            GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 10)
            GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);

        //Render the Long Range Bars
        if (squad.LongRange >= 1)
            GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The long-range row at y 483 mirrors the short-range row, with the same thresholds from 1
        // to 10.
        if (squad.LongRange >= 2)
            GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 3)
            GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 4)
            GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 5)
            GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 6)
            GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 7)
            GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 8)
            GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 9)
            GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 10)
            GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);

        //Render the Cover Bars
        if (squad.Cover >= 10)
            GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The cover row at y 523 has ten segments with thresholds every 10 from 10 to 100. For
        // example, Cover 45 lights the first four segments (10 to 40) and leaves six gray.
        if (squad.Cover >= 20)
            GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 30)
            GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 40)
            GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 50)
            GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 60)
            GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 70)
            GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 80)
            GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 90)
            GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 100)
            GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);


        // The add buttons respond only while the squad has points. Otherwise the else branch draws
        // all six in their gray hangar_add_BW state, with no hover, tooltip, click or blinking
        // counter.
        if (squad.upgradePoints > 0) {


            // mouseOver chooses between the normal and hover icons for the button being drawn. It
            // is reset before each later button so one button's hover does not carry over to the
            // next.
            int mouseOver = 0;
            float tempY;
            // Each button is offered only while its stat is below the cap printed beside it. At or
            // above the cap, the gray icon is drawn and the pointer is ignored for that stat.
            if (squad.Health < 180) {
                // Hover is tested against Input.mousePosition, not the GUI event position. Its x
                // must lie strictly between 12 and 48, which is the horizontal span of the 36-wide
                // button icon.
                if (Input.mousePosition.x > 12) {
                    if (Input.mousePosition.x < 48) {
                        // Input.mousePosition measures y from the bottom of the screen, while GUI
                        // rects measure from the top, so subtracting from Screen.height converts
                        // between them. For example, on a 768-high screen a pointer at y 430 gives
                        // 338, inside the health band 319 to 349.
                        tempY = Screen.height - Input.mousePosition.y;
                        if (tempY >= 319) {
                            if (tempY <= 349) {
                                mouseOver = 1;
                                // The tooltip is drawn while hovering, before the later buttons
                                // and the points label. Those are drawn afterwards and can cover
                                // it where they overlap.
                                GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
                                if (LANG == 0) {
                                    GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                                    GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
                                }


                                // A click counts only on a left-button MouseDown while the pointer
                                // is in the band. The six bands (319–349, 358–388, 397–427,
                                // 436–466, 475–505 and 514–544) do not overlap, so one event can
                                // trigger at most one button.
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    // SaveOriginalXP is called before anything changes. Then one
                                    // point is spent, Health rises by 10, undo_health counts the
                                    // step and undo_button is set to 1.
                                    SaveOriginalXP();
                                    squad.upgradePoints = squad.upgradePoints - 1;
                                    squad.Health = squad.Health + 10;
                                    undo_health++;
                                    undo_button = 1;

                                }
                            }
                        }
                    }
                }
                // The icon is drawn after the hover test, so it shows this call's hover state at
                // the same rect the band covers.
                if (mouseOver == 0)
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else
                GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            if (squad.Armor < 230) {
                // mouseOver is cleared so the health button's hover does not light the armor icon.
                mouseOver = 0;
                if (Input.mousePosition.x > 12) {
                    if (Input.mousePosition.x < 48) {
                        tempY = Screen.height - Input.mousePosition.y;
                        // The armor band, 358 to 388 in GUI coordinates, matches the icon drawn at
                        // y 349 with height 42.
                        if (tempY >= 358) {
                            if (tempY <= 388) {
                                mouseOver = 1;
                                GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
                                if (LANG == 0) {
                                    GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                                    GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
                                }



                                // An armor click calls SaveOriginalXP, spends one point, adds 10
                                // armor and counts the step in undo_armor. From the cap check,
                                // Armor below 230 is required to reach here.
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    SaveOriginalXP();
                                    squad.upgradePoints = squad.upgradePoints - 1;
                                    squad.Armor = squad.Armor + 10;
                                    undo_armor++;
                                    undo_button = 1;

                                }

                            }
                        }
                    }
                }
                if (mouseOver == 0)
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add
                    , ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else
                GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Accuracy is offered while below 80. Each point adds 5, which is the spacing of the
            // variable accuracy segments, so one click lights one more segment.
            if (squad.Accuracy < 80) {
                mouseOver = 0;
                if (Input.mousePosition.x > 12) {
                    if (Input.mousePosition.x < 48) {
                        tempY = Screen.height - Input.mousePosition.y;
                        if (tempY >= 397) {
                            if (tempY <= 427) {
                                mouseOver = 1;
                                GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
                                if (LANG == 0) {
                                    GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                                    GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
                                }




                                // An accuracy click spends one point, adds 5 and counts the step
                                // in undo_accuracy. undo_button is set to 1 as for every other
                                // upgrade.
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    SaveOriginalXP();
                                    squad.upgradePoints = squad.upgradePoints - 1;
                                    squad.Accuracy = squad.Accuracy + 5;
                                    undo_accuracy++;
                                    undo_button = 1;

                                }

                            }
                        }
                    }
                }
                if (mouseOver == 0)
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else
                GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // ShortRange is offered while below 10. It rises by 1 per point, lighting one more
            // short-range segment per click.
            if (squad.ShortRange < 10) {
                mouseOver = 0;
                if (Input.mousePosition.x > 12) {
                    if (Input.mousePosition.x < 48) {
                        tempY = Screen.height - Input.mousePosition.y;
                        if (tempY >= 436) {
                            if (tempY <= 466) {
                                mouseOver = 1;
                                GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
							if (LANG == 0) {
	                                GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
	                                GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
	                                GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
	                                GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
							}



                                // A click spends one point, adds 1 to ShortRange and counts the
                                // step in undo_short_range_bonus, after SaveOriginalXP as for the
                                // other stats.
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    SaveOriginalXP();
                                    squad.upgradePoints = squad.upgradePoints - 1;
                                    squad.ShortRange = squad.ShortRange + 1;
                                    undo_short_range_bonus++;
                                    undo_button = 1;

                                }

                            }
                        }
                    }
                }
                if (mouseOver == 0)
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else
                GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // LongRange follows the same rules as ShortRange, with the hover band 475 to 505 and
            // the icon at y 469.
            if (squad.LongRange < 10) {
                mouseOver = 0;
                if (Input.mousePosition.x > 12) {
                    if (Input.mousePosition.x < 48) {
                        tempY = Screen.height - Input.mousePosition.y;
                        if (tempY >= 475) {
                            if (tempY <= 505) {
                                mouseOver = 1;
                                GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
							if (LANG == 0) {
	                                GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
	                                GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
	                                GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
	                                GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
							}



                                // A click spends one point, adds 1 to LongRange and counts the
                                // step in undo_long_range_bonus.
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    SaveOriginalXP();
                                    squad.upgradePoints = squad.upgradePoints - 1;
                                    squad.LongRange = squad.LongRange + 1;
                                    undo_long_range_bonus++;
                                    undo_button = 1;

                                }

                            }
                        }
                    }
                }
                if (mouseOver == 0)
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else
                GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Cover is offered while below 100. Each point adds 10, which is one cover segment.
            if (squad.Cover < 100) {
                mouseOver = 0;
                if (Input.mousePosition.x > 12) {
                    if (Input.mousePosition.x < 48) {
                        tempY = Screen.height - Input.mousePosition.y;
                        if (tempY >= 514) {
                            if (tempY <= 544) {
                                mouseOver = 1;
                                GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
							if (LANG == 0) {
	                                GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
	                                GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
	                                GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
							}


                                // A click spends one point, adds 10 to Cover and counts the step
                                // in undo_cover_bonus.
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    SaveOriginalXP();
                                    squad.upgradePoints = squad.upgradePoints - 1;
                                    squad.Cover = squad.Cover + 10;
                                    undo_cover_bonus++;
                                    undo_button = 1;

                                }

                            }
                        }
                    }
                }
                if (mouseOver == 0)
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Each call adds a tenth of Time.deltaTime, so the counter reaches 0.1 once the calls
            // have added up one second's worth of deltaTime. showPoints then flips between 0 and
            // 1, and the counter restarts from 0. If this method runs more than once per frame,
            // the flips come sooner.
            time_to_Flash += 0.1f * Time.deltaTime;
            if (time_to_Flash >= 0.1f) {
                time_to_Flash = 0;
                if (showPoints == 0)
                    showPoints = 1;
                else
                    showPoints = 0;
            }
            // The points counter uses the 16-point font. aFont12 is set again afterwards so later
            // drawing uses the smaller font.
            GUI.skin.font = aFont16;
		// The label appears only while showPoints is 1, which makes it blink, and only when LANG
		// is 0.
		if (showPoints == 1)
			if (LANG == 0)
	                GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + squad.upgradePoints);
            GUI.skin.font = aFont12;
        } else {
            // Without points, all six buttons are drawn gray at the same rects used by the live
            // buttons, so the layout does not shift. The blink counter is not advanced in this
            // branch.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
