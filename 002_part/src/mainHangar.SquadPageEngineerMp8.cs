/*
 * Draws one hangar page with Unity's immediate-mode GUI, for a squad labelled "ENGINEER SQUAD" and
 * armed with an SMG. It shows a weapon panel on the right, a squad header, labelled stats with
 * segmented bars, and a column of six upgrade buttons. All values come from the tsquad component
 * on mySquadPrefabs[activeSquad_id]. A left click on an enabled button calls SaveOriginalXP,
 * spends one upgradePoint, raises one stat and bumps that stat's undo counter. Almost all text is
 * drawn only when LANG == 0, while the bars and buttons are drawn in every language.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
    /// <summary>
    /// Uses GUI.DrawTexture, GUI.Label and Event.current, so it only works while Unity is
    /// processing GUI events. Nothing is cached between calls: each call rereads the unit, redraws
    /// every element and redoes the mouse hit tests from scratch.
    /// </summary>
    public virtual void  Render_MP8_Engineer (){
        // The weapon panel is 152 px wide at x = Screen.width - 152, so its right edge meets the
        // screen's right border at any resolution. For example, on a 1280 px wide screen it spans
        // x 1128 to 1280.
        GUI.DrawTexture(new Rect((Screen.width - 152), 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((Screen.width - 111), 208, 58, 21), mp8_icon, ScaleMode.StretchToFill, true);
        // Placed at Screen.width - 165 with width 166, so the equipment tab runs one pixel past
        // the right edge. It is drawn after the weapon panel, so where the two overlap the tab is
        // on top.
        GUI.DrawTexture(new Rect((Screen.width - 165), 120, 166, 62), equipmentTab, ScaleMode.StretchToFill, true);
        // setTitleColor and setWhite switch the colour of the labels that follow. Each label takes
        // whichever of the two was called last before it.
        setTitleColor();
        // The x offset works out to Screen.width - 119. On a 1280 px screen this label starts at x
        // 1161.
        if(LANG == 0) GUI.Label(new Rect(((Screen.width - 138) + 14) + 5, 139, 208, 164), "Equipment");
        setWhite();
        setTitleColor();
        // This weapon-type label and the "4x" label below are not gated on LANG, so they appear in
        // every language. The damage line between them is gated.
        GUI.Label(new Rect((Screen.width - 138) - 2, 240, 208, 164), "SMG");
        setWhite();
        if(LANG == 0) GUI.Label(new Rect((Screen.width - 138) - 2, 255, 208, 164), "Damage : 16/20");
        setTitleColor();
        GUI.Label(new Rect((Screen.width - 138), 211, 208, 164), "4x");
        // The header uses aFont16. The font is set back to aFont12 before the stat block, so
        // everything drawn after that is in the smaller font.
        GUI.skin.font = aFont16;
        // GetComponent by string with an "as" cast gives null if the prefab has no tsquad. The
        // unit.Name read on the next line would then throw. activeSquad_id must also be a valid
        // index into mySquadPrefabs.
        tsquad unit = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
        string unitName = unit.Name;
        setWhite();
        // The squad ids are zero-based, so both are shifted by one for display. For example,
        // activeSquad_id 0 and numSquads_id 2 show "Infantry Squads: 1/3".
        int activeSquad_id1 = activeSquad_id + 1;
        int numSquads_id1 = numSquads_id + 1;
        if(LANG == 0) GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + activeSquad_id1 + "/" + numSquads_id1);
        setTitleColor();
        if(LANG == 0) GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + unitName);
        if(LANG == 0) GUI.Label(new Rect(15, 289, 208, 164), "ENGINEER SQUAD");
        GUI.skin.font = aFont12;
        Engineer_Info();
        setTitleColor();
        // Both the captions and the numeric values sit inside this LANG check. For any other
        // language the stat text is blank, while the bars and upgrade buttons below are still
        // drawn.
        if(LANG == 0) {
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
            // Each value is printed against a fixed maximum: 180, 180, 80, 10, 10 and 100. These
            // match the caps the upgrade buttons check further down before they allow another
            // purchase.
            GUI.Label(new Rect(80, 373, 208, 164), unit.Armor + "/180");
            GUI.Label(new Rect(80, 333, 208, 164), unit.Health + "/180");
            GUI.Label(new Rect(87, 412, 208, 164), unit.Accuracy + "/80");
            GUI.Label(new Rect(68, 453, 208, 164), unit.ShortRange + "/10");
            GUI.Label(new Rect(68, 494, 208, 164), unit.LongRange + "/10");
            GUI.Label(new Rect(63, 535, 208, 164), unit.Cover + "/100");
            // The denominator is the next experience threshold above the current value: 1000,
            // 2000, 4000, 8000, then 12000. From 12000 up only the bare number is shown. For
            // example, Experience 2500 prints "2500/4000" and 12500 prints "12500".
            if(unit.Experience < 1000) GUI.Label(new Rect(107, 563, 208, 164), unit.Experience + "/1000"); else  if(unit.Experience >= 1000 && unit.Experience < 2000) GUI.Label(new Rect(107, 563, 208, 164), unit.Experience + "/2000"); else  if(unit.Experience >= 2000 && unit.Experience < 4000) GUI.Label(new Rect(107, 563, 208, 164), unit.Experience + "/4000"); else  if(unit.Experience >= 4000 && unit.Experience < 8000) GUI.Label(new Rect(107, 563, 208, 164), unit.Experience + "/8000"); else  if(unit.Experience >= 8000 && unit.Experience < 12000) GUI.Label(new Rect(107, 563, 208, 164), unit.Experience + "/12000"); else GUI.Label(new Rect(107, 563, 208, 164), unit.Experience.ToString());
            GUI.Label(new Rect(97, 591, 208, 164), unit.TotalKills.ToString());
            GUI.Label(new Rect(141, 619, 208, 164), unit.NumberMissions.ToString());
            // The "Command Points" caption is filled from the unit's usePrice.
            GUI.Label(new Rect(151, 647, 208, 164), unit.usePrice.ToString());
        }
        // Every bar segment is 6 px wide on a 7 px pitch, starting at x 51. The health bar has 17
        // segments: the first nine are drawn green whatever the value, and the last eight turn
        // green at 110, 120 … 180. For example, Health 140 gives 9 + 4 = 13 green segments and 4
        // gray ones.
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // Each threshold is tested on its own rather than in a loop. Every segment from x 114 to
        // 163 therefore has its own limit, and changing the bar's scale means editing each of
        // these lines.
        if(unit.Health >= 110) GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 120) GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 130) GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 140) GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 150) GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 160) GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 170) GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Health >= 180) GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The armor bar at y 363 uses the same layout as the health bar: nine fixed green
        // segments, then eight segments that turn green at 110 through 180. For example, Armor 120
        // shows 11 green segments.
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 110) GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 120) GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 130) GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 140) GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 150) GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 160) GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 170) GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Armor >= 180) GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The accuracy bar has ten fixed green segments, ending at x 114, followed by seven that
        // depend on the value. The first of those needs Accuracy above 50 (a strict test); the
        // rest need at least 55, 60 … 80. For example, Accuracy 50 shows 10 green segments and 65
        // shows 13.
        GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy > 50) GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy >= 55) GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy >= 60) GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy >= 65) GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy >= 70) GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy >= 75) GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Accuracy >= 80) GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The short range bar has ten segments and no fixed ones, one per point from 1 to 10. For
        // example, ShortRange 3 lights the first three segments, x 51 to 65, and leaves the other
        // seven gray.
        if(unit.ShortRange >= 1) GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 2) GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 3) GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 4) GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 5) GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 6) GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 7) GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 8) GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 9) GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.ShortRange >= 10) GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The long range bar at y 483 uses the same one-segment-per-point scheme as the short
        // range bar.
        if(unit.LongRange >= 1) GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 2) GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 3) GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 4) GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 5) GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 6) GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 7) GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 8) GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 9) GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.LongRange >= 10) GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Each cover segment stands for 10 points, counted in whole steps. For example, Cover 35
        // lights three segments and Cover 100 lights all ten.
        if(unit.Cover >= 10) GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 20) GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 30) GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 40) GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 50) GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 60) GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 70) GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 80) GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 90) GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if(unit.Cover >= 100) GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The six buttons react to hover and clicks only while the unit has points to spend. With
        // no points, the else branch at the end draws all six in their greyed form, and the
        // blinking points label is skipped.
        if(unit.upgradePoints > 0) {
            // The over flag records whether the pointer is on the current button, which picks
            // hangar_add_over instead of hangar_add. It is reset before each later button so one
            // hover does not highlight the others.
            int over = 0;
            // A button is active only while its stat is below its cap. At the cap it is drawn with
            // hangar_add_BW, with no tooltip and no click handling.
            if(unit.Health < 180) {
                // Input.mousePosition measures y from the bottom of the screen, while GUI
                // rectangles measure from the top. The y value is therefore flipped with
                // Screen.height - y before being compared with the button's band. The x test from
                // 12 to 48 matches the 36 px wide buttons drawn at x 12.
                if((Input.mousePosition.x > 12 && Input.mousePosition.x < 48)) {
                    float pos_y1 = (Screen.height - Input.mousePosition.y);
                    // The hover band from 319 to 349 lies inside the button drawn from y 310 to
                    // 352. The six bands do not overlap, so at most one button can be hovered, and
                    // so take a click, per event.
                    if((pos_y1 >= 319 && pos_y1 <= 349)) {
                        over = 1;
                        GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
                        if(LANG == 0) {
                            GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                            GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
                        }
                        // The click is handled only inside the hover test, so only a left-button
                        // MouseDown with the pointer on this button counts. Each MouseDown event
                        // buys exactly one step: +10 health for one point.
                        if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            // SaveOriginalXP runs before any stat changes. After it, this branch
                            // spends a point, raises health, and adds one to undo_health, so
                            // undo_health counts the health purchases made. Setting undo_button to
                            // 1 records that at least one purchase has happened.
                            SaveOriginalXP();
                            unit.upgradePoints = (unit.upgradePoints - 1);
                            unit.Health = (unit.Health + 10);
                            undo_health++;
                            undo_button = 1;
                        }
                    }
                }
                if(over == 0) GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // The armor button uses the same pattern as the health button. Its hover band is y 358
            // to 388, it is capped below 180, and each click adds 10 armor.
            if(unit.Armor < 180) {
                over = 0;
                if((Input.mousePosition.x > 12 && Input.mousePosition.x < 48)) {
                    float pos_y2 = (Screen.height - Input.mousePosition.y);
                    if((pos_y2 >= 358 && pos_y2 <= 388)) {
                        over = 1;
                        // Each tooltip is drawn 160 px above its own button's hover band. The
                        // tooltip therefore sits beside the hovered row and does not cover the
                        // button.
                        GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
                        if(LANG == 0) {
                            GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                            GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
                        }
                        if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            unit.upgradePoints = (unit.upgradePoints - 1);
                            unit.Armor = (unit.Armor + 10);
                            undo_armor++;
                            undo_button = 1;
                        }
                    }
                }
                if(over == 0) GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // The accuracy button uses the same pattern with a hover band of y 397 to 427. It is
            // capped below 80 and adds 5 per click. For example, at Accuracy 75 one click reaches
            // 80, and the button then turns gray.
            if(unit.Accuracy < 80) {
                over = 0;
                if((Input.mousePosition.x > 12 && Input.mousePosition.x < 48)) {
                    float pos_y3 = (Screen.height - Input.mousePosition.y);
                    if((pos_y3 >= 397 && pos_y3 <= 427)) {
                        over = 1;
                        // This tooltip is 297 px wide, wider than the others, to fit its longer
                        // description line.
                        GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
                        if(LANG == 0) {
                            GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                            GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
                        }
                        if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            unit.upgradePoints = (unit.upgradePoints - 1);
                            unit.Accuracy = (unit.Accuracy + 5);
                            undo_accuracy++;
                            undo_button = 1;
                        }
                    }
                }
                if(over == 0) GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // The short range button has a hover band of y 436 to 466 and adds 1 per click up to
            // 10. Its tooltip is 100 px tall to fit the three description lines.
            if(unit.ShortRange < 10) {
                over = 0;
                if((Input.mousePosition.x > 12 && Input.mousePosition.x < 48)) {
                    float pos_y4 = (Screen.height - Input.mousePosition.y);
                    if((pos_y4 >= 436 && pos_y4 <= 466)) {
                        over = 1;
                        GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
                        if(LANG == 0) {
                            GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                            GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
                            GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                            GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
                        }
                        if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            unit.upgradePoints = (unit.upgradePoints - 1);
                            unit.ShortRange = (unit.ShortRange + 1);
                            undo_short_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if(over == 0) GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // The long range button has a hover band of y 475 to 505 and adds 1 per click up to
            // 10, the same as short range.
            if(unit.LongRange < 10) {
                over = 0;
                if((Input.mousePosition.x > 12 && Input.mousePosition.x < 48)) {
                    float pos_y5 = (Screen.height - Input.mousePosition.y);
                    if((pos_y5 >= 475 && pos_y5 <= 505)) {
                        over = 1;
                        GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
                        if(LANG == 0) {
                            GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                            GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
                            GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                            GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
                        }
                        if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            unit.upgradePoints = (unit.upgradePoints - 1);
                            unit.LongRange = (unit.LongRange + 1);
                            undo_long_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if(over == 0) GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // The cover button has a hover band of y 514 to 544. It is capped below 100 and adds
            // 10 per click, so from 0 it takes ten points to reach the cap.
            if(unit.Cover < 100) {
                over = 0;
                if((Input.mousePosition.x > 12 && Input.mousePosition.x < 48)) {
                    float pos_y6 = (Screen.height - Input.mousePosition.y);
                    if((pos_y6 >= 514 && pos_y6 <= 544)) {
                        over = 1;
                        GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
                        if(LANG == 0) {
                            GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
                            GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
                            GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
                        }
                        if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            unit.upgradePoints = (unit.upgradePoints - 1);
                            unit.Cover = (unit.Cover + 10);
                            undo_cover_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if(over == 0) GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            } else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // This timer drives the blinking "Available Points" label. It grows by 0.1 × deltaTime
            // per call, so it reaches 0.1 after about one second of summed deltaTime. It is then
            // reset to 0 and showPoints flips between 0 and 1.
            time_to_Flash = (time_to_Flash + (0.1f * Time.deltaTime));
            if(time_to_Flash >= 0.1f) {
                time_to_Flash = 0;
                if(showPoints == 0) showPoints = 1; else showPoints = 0;
            }
            GUI.skin.font = aFont16;
            // The label is drawn only while showPoints is 1, which makes it blink. The font goes
            // to aFont16 just for this label and is set back to aFont12 afterwards.
            if(showPoints == 1 && LANG == 0) GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + unit.upgradePoints);
            GUI.skin.font = aFont12;
        } else {
            // With no upgrade points, all six buttons are drawn greyed at the same rectangles as
            // the active ones. No tooltips or clicks are possible here, and time_to_Flash is not
            // advanced, so the blink timer pauses.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
    
    
}
