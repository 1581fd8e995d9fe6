/*
 * Draws one squad's detail page with Unity's immediate-mode GUI and lets the player spend that
 * squad's upgrade points on it. Each call reads the active squad's tsquad component from
 * mySquadPrefabs. It draws a fixed weapon panel, text stats and segmented bars worked out from
 * that component's fields. While points remain, it hit-tests the mouse against six upgrade
 * buttons. A left click on a button calls SaveOriginalXP, lowers upgradePoints, raises the
 * matching stat on the component itself and bumps that stat's undo counter and undo_button. Fonts,
 * the blink timer and the squad's stats are shared fields, so the order of drawing and of checks
 * within one call matters.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Must run during a GUI pass, because GUI.DrawTexture, GUI.Label and Event.current are only
    /// valid there. Stat edits from earlier clicks show on later calls because they are stored on
    /// the squad component, not in locals.
    /// </summary>
    public void Santos_6Mini()
    {

        // Runs before anything else here is drawn, so whatever it draws sits beneath this page's
        // own textures and labels where they overlap.
        ShowEquipment_Santos();
        // Screen.width - 152 with a width of 152 puts the panel flush with the right edge at any
        // resolution. It is the only part of the page anchored horizontally. The icon and labels
        // below use offsets from the same edge, e.g. Screen.width - 111 - 28 + 24 = Screen.width -
        // 115.
        GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(Screen.width - 111 - 28 + 24, 208, 90, 25), minigun_icon, ScaleMode.StretchToFill, true, 0);
        setTitleColor();
        // Text is only drawn when LANG is 0; for any other value these spots stay empty, while the
        // numbers further down that sit outside such checks still appear.
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "Chaingun");
        setWhite();
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : 26/45");
        setTitleColor();
        GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "6x");
        // GUI.skin.font is shared skin state, so every label after this uses aFont16 until aFont12
        // is set just before Santos_Info.
        GUI.skin.font = aFont16;
        // GetComponent with a type name returns a Component, and the as-cast yields null if the
        // object has no tsquad, in which case reading Name throws. activeSquad_id must be a valid
        // index into mySquadPrefabs. The result is a reference, so the upgrade clicks below write
        // straight into that squad's fields.
        tsquad curSquad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
        string name = curSquad.Name;

        setWhite();
        // Both ids are zero-based and get 1 added for display, e.g. activeSquad_id 0 and
        // numSquads_id 2 print Infantry Squads: 1/3, so numSquads_id is read as the last index
        // rather than a count.
        int cur_id = activeSquad_id + 1;
        int num_id = numSquads_id + 1;
        if (LANG == 0)
            GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + cur_id + "/" + num_id);

        setTitleColor();
        if (LANG == 0)
            GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + name);

        if (LANG == 0)
            GUI.Label(new Rect(15, 289, 208, 164), "SANTOS SQUAD");
        // Santos_Info and all later text in this method use aFont12.
        GUI.skin.font = aFont12;
        Santos_Info();

        setTitleColor();
        if (LANG == 0)
        {
            // Captions sit right of the bars (x 140 to 174) and values to their left (x 63 to 87).
            // Their y values pair with the bar rows at 324, 363, 402, 443, 483 and 523.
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

            // Each value is printed against a fixed maximum: 230, 230, 80, 10, 10 and 100. Each
            // maximum equals the top threshold of that stat's bar and the cap on its upgrade
            // button.
            GUI.Label(new Rect(80, 373, 208, 164), curSquad.Armor + "/230");
            GUI.Label(new Rect(80, 333, 208, 164), curSquad.Health + "/230");
            GUI.Label(new Rect(87, 412, 208, 164), curSquad.Accuracy + "/80");
            GUI.Label(new Rect(68, 453, 208, 164), curSquad.ShortRange + "/10");
            GUI.Label(new Rect(68, 494, 208, 164), curSquad.LongRange + "/10");
            GUI.Label(new Rect(63, 535, 208, 164), curSquad.Cover + "/100");
        }
        // Picks the next experience goal from fixed tiers of 1000, 2000, 4000, 8000 and 12000. For
        // example, 2500 prints 2500/4000, and 12000 or more prints the bare number. The lower
        // bound in each else-if is already implied by the failed test before it. This label and
        // the three below are drawn whatever LANG is.
        if (curSquad.Experience < 1000)
            GUI.Label(new Rect(107, 563, 208, 164), curSquad.Experience + "/1000");
        else if (curSquad.Experience >= 1000 && curSquad.Experience < 2000)
            GUI.Label(new Rect(107, 563, 208, 164), curSquad.Experience + "/2000");
        else if (curSquad.Experience >= 2000 && curSquad.Experience < 4000)
            GUI.Label(new Rect(107, 563, 208, 164), curSquad.Experience + "/4000");
        else if (curSquad.Experience >= 4000 && curSquad.Experience < 8000)
            GUI.Label(new Rect(107, 563, 208, 164), curSquad.Experience + "/8000");
        else if (curSquad.Experience >= 8000 && curSquad.Experience < 12000)
            GUI.Label(new Rect(107, 563, 208, 164), curSquad.Experience + "/12000");
        else
            GUI.Label(new Rect(107, 563, 208, 164), curSquad.Experience + "");

        // Appending an empty string turns each number into text; usePrice fills the Command Points
        // row.
        GUI.Label(new Rect(97, 591, 208, 164), curSquad.TotalKills + "");
        GUI.Label(new Rect(141, 619, 208, 164), curSquad.NumberMissions + "");
        GUI.Label(new Rect(151, 647, 208, 164), curSquad.usePrice + "");

        // Health bar: 17 segments, 6 pixels wide and 7 apart, from x 51. The first nine are always
        // green, then one more turns green per 10 health from 160 to 230. Example: Health 185
        // passes 160, 170 and 180, giving 12 green and 5 gray. Any value below 160 still shows 9
        // green.
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 160)
            GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 170)
            GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 180)
            GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 190)
            GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 200)
            GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 210)
            GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 220)
            GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Health >= 230)
            GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);


        // Armor bar uses the same layout and thresholds as the health bar, one row lower at y 363.
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 160)
            GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 170)
            GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 180)
            GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 190)
            GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 200)
            GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 210)
            GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 220)
            GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Armor >= 230)
            GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);



        // Accuracy bar: ten fixed green segments, then seven more. The first extra one needs
        // Accuracy strictly above 50, and the rest need at least 55, 60 and so on up to 80.
        // Example: 50 shows 10 green, 51 shows 11, 62 shows 13 and 80 fills all 17.
        GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy > 50)
            GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy >= 55)
            GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy >= 60)
            GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy >= 65)
            GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy >= 70)
            GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy >= 75)
            GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Accuracy >= 80)
            GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);

        // Short range bar has no fixed segments. Segment n, at x = 51 + 7(n-1), is green once
        // ShortRange is at least n. So 0 shows ten gray, 4 shows four green then six gray, and
        // anything above 10 looks like 10.
        if (curSquad.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 2)
            GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 3)
            GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 4)
            GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 5)
            GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 6)
            GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 7)
            GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 8)
            GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 9)
            GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.ShortRange >= 10)
            GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);



        // Long range bar follows the short range rule on row y 483.
        if (curSquad.LongRange >= 1)
            GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 2)
            GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 3)
            GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 4)
            GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 5)
            GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 6)
            GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 7)
            GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 8)
            GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 9)
            GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.LongRange >= 10)
            GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);

        // Cover bar: segment n turns green at Cover of at least 10n, so 35 gives three green and
        // values between steps round down.
        if (curSquad.Cover >= 10)
            GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 20)
            GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 30)
            GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 40)
            GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 50)
            GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 60)
            GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 70)
            GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 80)
            GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 90)
            GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        if (curSquad.Cover >= 100)
            GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        else
            GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);




        // Points are checked once for the whole block. The six hit bands (y 319–349, 358–388,
        // 397–427, 436–466, 475–505, 514–544) do not overlap, so at most one button can take a
        // click per call. That keeps a click here from taking upgradePoints below zero.
        if (curSquad.upgradePoints > 0)
        {
            // hover tells whether the pointer is on the current button, so its highlighted texture
            // can be drawn. It is reset to 0 before each later button.
            int hover = 0;
            float tmp;
            // A stat at or above its cap gets the gray icon and no hit test, so it cannot be
            // raised. The cap is tested before the +10 is added, so 225 would still pass and end
            // at 235. Values that start on a multiple of 10 stop exactly at 230.
            if (curSquad.Health < 230)
            {
                // Input.mousePosition measures y up from the bottom of the screen, while GUI rects
                // measure it down from the top, hence tmp = Screen.height - y. The x test is
                // strict, between 12 and 48, and the y test is inclusive. The 319–349 band lies
                // inside the 310–352 icon drawn below.
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        tmp = Screen.height - Input.mousePosition.y;
                        if (tmp >= 319)
                            if (tmp <= 349)
                            {
                                hover = 1;
                                // The tooltip appears only while hovering and starts at x 56,
                                // right of the icon column, so it never covers the buttons.
                                GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                                    GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
                                }
                                // Only a left-button press counts, and a mouseDown event comes
                                // once per press, so holding the button does not repeat the
                                // upgrade.
                                if (Event.current.type == EventType.mouseDown
                                 && Event.current.button == 0)
                                {
                                    // SaveOriginalXP runs before anything changes; then one point
                                    // is spent, Health grows by 10 and undo_health counts the
                                    // step. Every upgrade button sets undo_button to 1.
                                    SaveOriginalXP();
                                    curSquad.upgradePoints--;
                                    curSquad.Health += 10;
                                    undo_health++;
                                    undo_button = 1;
                                }
                            }
                    }
                // The icon is drawn after the hit test so it reflects this call's hover state:
                // hangar_add normally, hangar_add_over while the pointer is in the band.
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                else
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
            }
            else
                GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);



            // Armor follows the health pattern: cap 230, step 10, band 358–388, counted in
            // undo_armor.
            if (curSquad.Armor < 230)
            {
                hover = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        tmp = Screen.height - Input.mousePosition.y;
                        if (tmp >= 358)
                            if (tmp <= 388)
                            {
                                hover = 1;
                                GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                                    GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
                                }
                                if (Event.current.type == EventType.mouseDown &&
                                 Event.current.button == 0)
                                {
                                    SaveOriginalXP();
                                    curSquad.upgradePoints--;
                                    curSquad.Armor += 10;
                                    undo_armor++;
                                    undo_button = 1;
                                }
                            }
                    }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                else
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
            }
            else
                GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);


            // Accuracy is capped at 80 and rises by 5. It is tested before adding, so 78 would end
            // at 83. From 50, six clicks reach 80 and fill the bar.
            if (curSquad.Accuracy < 80)
            {
                hover = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        tmp = Screen.height - Input.mousePosition.y;
                        if (tmp >= 397)
                            if (tmp <= 427)
                            {
                                hover = 1;
                                GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                                    GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
                                }

                                if (Event.current.type == EventType.mouseDown
                                 && Event.current.button == 0)
                                {
                                    SaveOriginalXP();
                                    curSquad.upgradePoints--;
                                    curSquad.Accuracy += 5;
                                    undo_accuracy++;
                                    undo_button = 1;
                                }
                            }
                    }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                else
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
            }
            else
                GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);



            // Short range rises by 1 up to 10, so filling it from 0 takes ten points. Its tooltip
            // window is 100 high to hold four lines.
            if (curSquad.ShortRange < 10)
            {
                hover = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        tmp = Screen.height - Input.mousePosition.y;
                        if (tmp >= 436)
                            if (tmp <= 466)
                            {
                                hover = 1;
                                GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                                    GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
                                    GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                                    GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
                                }
                                if (Event.current.type == EventType.mouseDown
                                 && Event.current.button == 0)
                                {
                                    SaveOriginalXP();
                                    curSquad.upgradePoints--;
                                    curSquad.ShortRange += 1;
                                    undo_short_range_bonus++;
                                    undo_button = 1;
                                }
                            }
                    }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                else
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
            }
            else
                GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);


            // Long range works like short range on band 475–505, counted in undo_long_range_bonus.
            if (curSquad.LongRange < 10)
            {
                hover = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        tmp = Screen.height - Input.mousePosition.y;
                        if (tmp >= 475)
                            if (tmp <= 505)
                            {
                                hover = 1;
                                GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                                    GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
                                    GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                                    GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
                                }
                                if (Event.current.type == EventType.mouseDown
                                 && Event.current.button == 0)
                                {
                                    SaveOriginalXP();
                                    curSquad.upgradePoints--;
                                    curSquad.LongRange += 1;
                                    undo_long_range_bonus++;
                                    undo_button = 1;
                                }
                            }
                    }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                else
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
            }
            else
                GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);


            // Cover rises by 10 up to 100, so ten points fill it from zero. It is counted in
            // undo_cover_bonus.
            if (curSquad.Cover < 100)
            {
                hover = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        tmp = Screen.height - Input.mousePosition.y;
                        if (tmp >= 514)
                            if (tmp <= 544)
                            {
                                hover = 1;
                                GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
                                    GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
                                    GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
                                }
                                if (Event.current.type == EventType.mouseDown
                                 && Event.current.button == 0)
                                {
                                    SaveOriginalXP();
                                    curSquad.upgradePoints--;
                                    curSquad.Cover += 10;
                                    undo_cover_bonus++;
                                    undo_button = 1;
                                }
                            }
                    }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                else
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
            }
            else
                GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);

            // Blink timer: time_to_Flash gains a tenth of the frame time per call and flips
            // showPoints once it reaches 0.1. With one call per frame the label toggles about once
            // a second. More calls per frame shorten that, because Time.deltaTime is the same for
            // each call in a frame. Resetting to 0 drops any overshoot.
            time_to_Flash += 0.1f * Time.deltaTime;
            if (time_to_Flash >= 0.1f)
            {
                time_to_Flash = 0;
                if (showPoints == 0)
                    showPoints = 1;
                else
                    showPoints = 0;
            }


            // The points label uses aFont16 and the font is set back to aFont12 afterwards, so
            // both branches of the points check leave aFont12 set when the method returns.
            GUI.skin.font = aFont16;
            // Skipping the label while showPoints is 0 produces the blink. The label can only show
            // while points remain.
            if (showPoints == 1)
                if (LANG == 0)
                    GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + curSquad.upgradePoints);

            GUI.skin.font = aFont12;
        }
        else
        { // no points : display Grayed icons
            // These six rects match the icon positions of the upgrade buttons above, so with no
            // points the column keeps its layout, only grayed.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
        }

    }
}
