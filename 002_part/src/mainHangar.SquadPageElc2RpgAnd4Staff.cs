/*
 * Draws one frame of an immediate-mode hangar page for the currently selected squad, and lets the
 * player spend that squad's upgrade points. It fetches the squad's tsquad component from
 * mySquadPrefabs[activeSquad_id] and draws, top to bottom, the weapon panels, the squad header,
 * the stat labels, segmented stat bars and six "add" buttons. When points remain, hovering a
 * button shows a description box, and a left click spends a point, raises that stat and counts the
 * step in the matching undo_* field. The method relies on shared fields of mainHangar (LANG, the
 * fonts, the textures, the undo counters, time_to_Flash and showPoints). It reads Event.current,
 * so it has to run during Unity's GUI event processing.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Each call redraws everything from scratch with GUI.DrawTexture and GUI.Label, and every
    /// rectangle is a fixed pixel position. Most rows sit at the left edge, and only the weapon
    /// panels are measured from Screen.width. All English text depends on LANG == 0, but the bars
    /// and buttons are drawn whatever LANG holds. Because IMGUI paints in call order, anything
    /// drawn later appears on top of anything drawn earlier.
    /// </summary>
    public virtual void ELC_2rpg_4Staff()
    {
        // Called first, so every panel and label below is painted over whatever it draws.
        ShowEquipment_ELC();
        // The two weaponConfig panels are 100 px tall and sit at y 187 and y 313, flush against
        // the right screen edge. They stay right-aligned at any screen width.
        GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        // Screen.width - 111 - 24 + 24 works out to Screen.width - 111, so this icon starts 111 px
        // from the right edge.
        GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 24, 208, 80, 18), staff_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width - 152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width - 111 - 4, 336, 90, 25), RocketL_icon, ScaleMode.StretchToFill,
            true);
        // The title colour and white are switched back and forth so that weapon names and counts
        // use the title colour, while damage figures use white.
        setTitleColor();
        if (LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "Force Staff");
        if (LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 365, 208, 164), "Rocket Launcher");
        setWhite();
        if (LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : 20/70");
        if (LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 380, 208, 164), "Damage : 30/60");
        setTitleColor();
        // The multiplier labels sit in the top-left corner of each weapon panel. Only "2x" is
        // shifted horizontally by the field X; "4x" does not use it.
        GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "4x");
        GUI.Label(new Rect(Screen.width - 138 + X, 337, 208, 164), "2x");
        // GUI.skin is shared, so this font stays in effect for every later label until it is
        // switched to aFont12 further down.
        GUI.skin.font = aFont16;
        // activeSquad_id has to be a valid index into mySquadPrefabs, or the lookup throws. If the
        // object has no tsquad component, the cast yields null and the first property read below
        // fails.
        tsquad ThisActiveSquad1 = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof (tsquad));
        String CaptainName = ThisActiveSquad1.Name;
        setWhite();
        // Both counters are zero-based indices, so they are shown one-based. For example,
        // activeSquad_id 0 with numSquads_id 2 displays "Infantry Squads: 1/3".
        int activeSquad_CurrentPlus1 = activeSquad_id + 1;
        int numSquads_id_CurrentPlus1 = numSquads_id + 1;
        if (LANG == 0) GUI.Label(new Rect(17, 234, 408, 164),
            "Infantry Squads: " + activeSquad_CurrentPlus1 + "/" + numSquads_id_CurrentPlus1);
        setTitleColor();
        if (LANG == 0) GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + CaptainName);
        if (LANG == 0) GUI.Label(new Rect(15, 289, 208, 164), "E.L.C. SQUAD");
        // ECL_Info runs with aFont12 in effect, and the stat labels that follow also use that
        // font.
        GUI.skin.font = aFont12;
        ECL_Info();
        setTitleColor();
        // The numeric values are inside this LANG check, so for any other language the rows show
        // neither captions nor numbers, only bars and buttons.
        if (LANG == 0)
        {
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
            // The maximums printed here (230, 230, 80, 10, 10, 100) are the same limits the
            // upgrade buttons check before they allow another step.
            GUI.Label(new Rect(80, 373, 208, 164), ThisActiveSquad1.Armor + "/230");
            GUI.Label(new Rect(80, 333, 208, 164), ThisActiveSquad1.Health + "/230");
            GUI.Label(new Rect(87, 412, 208, 164), ThisActiveSquad1.Accuracy + "/80");
            GUI.Label(new Rect(68, 453, 208, 164), ThisActiveSquad1.ShortRange + "/10");
            GUI.Label(new Rect(68, 494, 208, 164), ThisActiveSquad1.LongRange + "/10");
            GUI.Label(new Rect(63, 535, 208, 164), ThisActiveSquad1.Cover + "/100");
        }
        // The chain picks the next experience threshold above the current value: 1000, 2000, 4000,
        // 8000, then 12000. For example, 1500 shows "1500/2000" and 7999 shows "7999/8000". A
        // value of 12000 or more shows the bare number with no target.
        if (ThisActiveSquad1.Experience < 1000)
            GUI.Label(new Rect(107, 563, 208, 164), ThisActiveSquad1.Experience + "/1000");
        else if (ThisActiveSquad1.Experience >= 1000 && ThisActiveSquad1.Experience < 2000)
            GUI.Label(new Rect(107, 563, 208, 164), ThisActiveSquad1.Experience + "/2000");
        else if (ThisActiveSquad1.Experience >= 2000 && ThisActiveSquad1.Experience < 4000)
            GUI.Label(new Rect(107, 563, 208, 164), ThisActiveSquad1.Experience + "/4000");
        else if (ThisActiveSquad1.Experience >= 4000 && ThisActiveSquad1.Experience < 8000)
            GUI.Label(new Rect(107, 563, 208, 164), ThisActiveSquad1.Experience + "/8000");
        else if (ThisActiveSquad1.Experience >= 8000 && ThisActiveSquad1.Experience < 12000)
            GUI.Label(new Rect(107, 563, 208, 164), ThisActiveSquad1.Experience + "/12000");
        else GUI.Label(new Rect(107, 563, 208, 164), ThisActiveSquad1.Experience.ToString());
        // These three counters are shown as plain numbers with no maximum. The value read for the
        // "Command Points" row is usePrice.
        GUI.Label(new Rect(97, 591, 208, 164), ThisActiveSquad1.TotalKills.ToString());
        GUI.Label(new Rect(141, 619, 208, 164), ThisActiveSquad1.NumberMissions.ToString());
        GUI.Label(new Rect(151, 647, 208, 164), ThisActiveSquad1.usePrice.ToString());
        //health bar
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The first nine health segments, at x 51 to 107 in steps of 7, are always green whatever
        // the value. Only the last eight segments depend on Health.
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // Each conditional segment stands for 10 more health, from 160 up to 230. For example,
        // Health 185 lights the 160, 170 and 180 segments, giving 12 green out of 17, and Health
        // 230 fills all 17.
        if (ThisActiveSquad1.Health >= 160)
            GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 170)
            GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 180)
            GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 190)
            GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 200)
            GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 210)
            GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 220)
            GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Health >= 230)
            GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        //armor bar
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The armor bar copies the health bar layout: nine unconditional green segments at y 363,
        // followed by eight threshold segments.
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // Thresholds run 160 to 230 in steps of 10, the same as health. Armor 200 gives nine fixed
        // segments plus five lit ones, so 14 of 17 are green.
        if (ThisActiveSquad1.Armor >= 160)
            GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 170)
            GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 180)
            GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 190)
            GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 200)
            GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 210)
            GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 220)
            GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Armor >= 230)
            GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        //accuracy bar
        GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The accuracy bar has ten unconditional segments, x 51 to 114, one more than the health
        // and armor bars.
        GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The 11th segment uses a strict "greater than 50", while every later segment adds 5 with
        // "at least": 55, 60, 65, 70, 75, 80. Accuracy 65 lights the 11th to 14th segments and
        // leaves three gray.
        if (ThisActiveSquad1.Accuracy > 50)
            GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Accuracy >= 55)
            GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Accuracy >= 60)
            GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Accuracy >= 65)
            GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Accuracy >= 70)
            GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Accuracy >= 75)
            GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Accuracy >= 80)
            GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        //short range bar
        if (ThisActiveSquad1.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Short range has no unconditional segments: one segment per point across ten slots, so a
        // value of 0 shows all gray and 10 fills the bar.
        if (ThisActiveSquad1.ShortRange >= 2)
            GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 3)
            GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 4)
            GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 5)
            GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 6)
            GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 7)
            GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 8)
            GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 9)
            GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.ShortRange >= 10)
            GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        //long range bar
        if (ThisActiveSquad1.LongRange >= 1)
            GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Long range follows the same one-point-per-segment rule over ten slots. LongRange 4
        // lights the first four segments (x 51 to 72) and grays the other six.
        if (ThisActiveSquad1.LongRange >= 2)
            GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 3)
            GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 4)
            GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 5)
            GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 6)
            GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 7)
            GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 8)
            GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 9)
            GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.LongRange >= 10)
            GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        //cover bar
        if (ThisActiveSquad1.Cover >= 10)
            GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Each cover segment stands for 10 points, up to 100 across ten slots. For example, Cover
        // 35 lights three segments (10, 20 and 30).
        if (ThisActiveSquad1.Cover >= 20)
            GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 30)
            GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 40)
            GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 50)
            GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 60)
            GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 70)
            GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 80)
            GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 90)
            GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (ThisActiveSquad1.Cover >= 100)
            GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        //show bonus stats
        if (ThisActiveSquad1.upgradePoints > 0)
        {
            // Tracks whether the mouse is over the button currently being processed, which decides
            // between the normal and highlighted add textures. It is reset before each stat's
            // button so one hover does not carry over to another row.
            int toolTip = 0;
            // A stat already at its cap gets the gray hangar_add_BW button and no hover or click
            // handling at all. The cap is tested on each call, so the button grays out on the call
            // after the final upgrade.
            if (ThisActiveSquad1.Health < 230)
            {
                // The horizontal hit range 12 to 48 (exclusive) matches the 36 px wide button
                // drawn at x 12.
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    // Input.mousePosition measures y from the bottom of the screen, while GUI
                    // rectangles measure from the top, so y is flipped before it is compared with
                    // layout positions.
                    float toolTipY = Screen.height - Input.mousePosition.y;
                    // The vertical hit band 319 to 349 falls inside the button's 310 to 352
                    // rectangle. Each later row's band is about 39 to 40 px lower, following the
                    // rows.
                    if (toolTipY >= 319 && toolTipY <= 349)
                    {
                        toolTip = 1;
                        // The description box is drawn at y 150 and each later stat's box is 40 px
                        // lower. Each box appears only while its own button is hovered.
                        GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
                        if (LANG == 0) GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                        if (LANG == 0) GUI.Label(new Rect(73, 192, 538, 164),
                            "Increase the squad member\'s health.");
                        // The increase only happens during the MouseDown event for the left
                        // button, with the pointer still inside the hit area. One click therefore
                        // applies one step, even though the hover checks run on every GUI pass.
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            // Called before any stat or point changes on each of the six upgrade
                            // clicks.
                            SaveOriginalXP();
                            // One point buys 10 health. For example, Health 220 becomes 230, and
                            // on the next call the Health < 230 check fails, so this button turns
                            // gray. The undo_health counter records how many steps were taken.
                            ThisActiveSquad1.upgradePoints = ThisActiveSquad1.upgradePoints - 1;
                            ThisActiveSquad1.Health = ThisActiveSquad1.Health + 10;
                            undo_health++;
                            // Set on each of the six upgrade clicks, alongside that stat's own
                            // undo counter.
                            undo_button = 1;
                        }
                    }
                }
                // The highlighted texture is used only while this row's hit area is hovered.
                if (toolTip == 0)
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            if (ThisActiveSquad1.Armor < 230)
            {
                // Reset so that hovering the health row does not highlight the armor button.
                toolTip = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float toolTipY = Screen.height - Input.mousePosition.y;
                    // The armor hit band 358 to 388 falls inside the button rectangle at y 349 to
                    // 391.
                    if (toolTipY >= 358 && toolTipY <= 388)
                    {
                        toolTip = 1;
                        GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
                        if (LANG == 0) GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                        if (LANG == 0) GUI.Label(new Rect(73, 232, 538, 164),
                            "Increase the squad member\'s armor.");
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            ThisActiveSquad1.upgradePoints = ThisActiveSquad1.upgradePoints - 1;
                            // One point buys 10 armor. Armor 210 becomes 220, and one more click
                            // reaches the 230 cap, after which the button grays out.
                            ThisActiveSquad1.Armor = ThisActiveSquad1.Armor + 10;
                            undo_armor++;
                            undo_button = 1;
                        }
                    }
                }
                if (toolTip == 0)
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            if (ThisActiveSquad1.Accuracy < 80)
            {
                toolTip = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float toolTipY = Screen.height - Input.mousePosition.y;
                    // The accuracy hit band is 397 to 427, against the button rectangle at y 388
                    // to 430.
                    if (toolTipY >= 397 && toolTipY <= 427)
                    {
                        toolTip = 1;
                        // This box is 297 px wide instead of 269, a width set only in this row.
                        GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
                        if (LANG == 0) GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                        if (LANG == 0) GUI.Label(new Rect(73, 272, 538, 164),
                            "Increases the squad members' accuracy.");
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            ThisActiveSquad1.upgradePoints = ThisActiveSquad1.upgradePoints - 1;
                            // Accuracy rises in steps of 5 toward the cap of 80. Four clicks from
                            // 60 would be needed to reach 80 if points allowed, but the button
                            // grays out at 80 after the third click from 65.
                            ThisActiveSquad1.Accuracy = ThisActiveSquad1.Accuracy + 5;
                            undo_accuracy++;
                            undo_button = 1;
                        }
                    }
                }
                if (toolTip == 0)
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            if (ThisActiveSquad1.ShortRange < 10)
            {
                toolTip = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float toolTipY = Screen.height - Input.mousePosition.y;
                    // The short-range hit band is 436 to 466, against the button rectangle at y
                    // 428 to 470.
                    if (toolTipY >= 436 && toolTipY <= 466)
                    {
                        toolTip = 1;
                        // This box is 100 px tall, taller than the earlier rows, to fit a
                        // four-line description.
                        GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
                        if (LANG == 0) GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                        if (LANG == 0) GUI.Label(new Rect(73, 312, 538, 164),
                            "Increases the squad\'s proficiency ");
                        if (LANG == 0) GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                        if (LANG == 0) GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            ThisActiveSquad1.upgradePoints = ThisActiveSquad1.upgradePoints - 1;
                            // Each point adds exactly one short-range level, and each level lights
                            // one more bar segment, up to the cap of 10.
                            ThisActiveSquad1.ShortRange = ThisActiveSquad1.ShortRange + 1;
                            undo_short_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (toolTip == 0)
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            if (ThisActiveSquad1.LongRange < 10)
            {
                toolTip = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float toolTipY = Screen.height - Input.mousePosition.y;
                    // The long-range hit band is 475 to 505, against the button rectangle at y 469
                    // to 511.
                    if (toolTipY >= 475 && toolTipY <= 505)
                    {
                        toolTip = 1;
                        GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
                        if (LANG == 0) GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                        if (LANG == 0) GUI.Label(new Rect(73, 352, 538, 164),
                            "Increases the squad\'s proficiency ");
                        if (LANG == 0) GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                        if (LANG == 0) GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            ThisActiveSquad1.upgradePoints = ThisActiveSquad1.upgradePoints - 1;
                            // Same rule as short range: one point, one level, one more bar
                            // segment, with a cap of 10.
                            ThisActiveSquad1.LongRange = ThisActiveSquad1.LongRange + 1;
                            undo_long_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (toolTip == 0)
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            if (ThisActiveSquad1.Cover < 100)
            {
                toolTip = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float toolTipY = Screen.height - Input.mousePosition.y;
                    // The cover hit band is 514 to 544, against the button rectangle at y 509 to
                    // 551.
                    if (toolTipY >= 514 && toolTipY <= 544)
                    {
                        toolTip = 1;
                        GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
                        if (LANG == 0) GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
                        if (LANG == 0) GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad\'s protection ");
                        if (LANG == 0) GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            ThisActiveSquad1.upgradePoints = ThisActiveSquad1.upgradePoints - 1;
                            // One point buys 10 cover, which lights exactly one more cover
                            // segment. From 90, a single click reaches the cap of 100.
                            ThisActiveSquad1.Cover = ThisActiveSquad1.Cover + 10;
                            undo_cover_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (toolTip == 0)
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Each call adds a tenth of the frame time, so the 0.1 threshold is reached after
            // about one second of accumulated frame time per call. If this method runs several
            // times per frame, the toggle comes correspondingly sooner.
            time_to_Flash = time_to_Flash + 0.1f*Time.deltaTime;
            if (time_to_Flash >= 0.1f)
            {
                time_to_Flash = 0;
                // showPoints alternates between 0 and 1 at each toggle, which makes the "Available
                // Points" line blink.
                if (showPoints == 0) showPoints = 1;
                else showPoints = 0;
            }

            // The points line is drawn in aFont16, and the font is set back to aFont12 right
            // after, so later GUI drawing keeps the smaller font.
            GUI.skin.font = aFont16;
            // The line is drawn only while showPoints is 1 and only for LANG 0. The count is read
            // after any click handled above, so a spent point is already reflected.
            if (showPoints == 1 && LANG == 0)
                GUI.Label(new Rect(22, 696, 538, 164
                        ), "Available Points : " + ThisActiveSquad1.upgradePoints);
            GUI.skin.font = aFont12;
        }
        else
        {
            // With no points left, all six buttons are drawn gray at the same positions used
            // above, with no hover boxes, no click handling and no blinking points line.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
