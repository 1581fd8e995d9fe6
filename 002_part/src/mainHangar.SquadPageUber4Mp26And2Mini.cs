/*
 * Draws one squad page of the hangar screen using Unity's immediate-mode GUI, and lets the player
 * spend the active squad's upgrade points on its stats. The method first draws the equipment area
 * and two weapon panels on the right. It then reads the tsquad component of the selected squad
 * prefab and draws the header, stat values and segmented stat bars from it. If the squad has
 * upgrade points, a plus button per stat handles hover tooltips and left clicks, which write
 * straight back to that component and bump the matching undo_* counter. Because it calls GUI and
 * reads Event.current, it only works inside an OnGUI pass.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Runs again on every GUI event, so nothing drawn here persists between calls. Each call
    /// rebuilds the whole page from the squad component's current values, which makes a click's
    /// stat change appear on the next pass without extra bookkeeping.
    /// </summary>
    public virtual void Uber_4Mp26_2Mini()
    {
        // Immediate-mode GUI layers draws in call order, so the equipment view is painted first
        // and the weapon panels and labels below end up on top of it.
        this.ShowEquipment_Uber();
        // The panel is 152 px wide and placed at Screen.width - 152, so it sits flush against the
        // right edge at any resolution; the second panel below uses the same x and sits 126 px
        // lower.
        GUI.DrawTexture(new Rect((float)(Screen.width - 152), 187f, 152f, 100f), this.weaponConfig);
        // The x offset reduces to Screen.width - 114; on a 1024 px wide screen the panel starts at
        // 872 and this icon at 910, inside it.
        GUI.DrawTexture(new Rect((float)(Screen.width - 111 - 24 + 21), 204f, 84f, 37f), this.uberweapon_icon);
        GUI.DrawTexture(new Rect((float)(Screen.width - 152), 313f, 152f, 100f), this.weaponConfig);
        // The second icon is drawn 36 px further left than the first relative to the panel, and
        // its size differs (90x25 instead of 84x37).
        GUI.DrawTexture(new Rect((float)(Screen.width - 111 - 4), 336f, 90f, 25f), this.minigun_icon);
        // Labels drawn after this call use whatever style it applies, until setWhite switches it
        // again; the title and value lines alternate between the two calls below.
        this.setTitleColor();
        // The weapon name above is drawn for every LANG value, while the second weapon's name and
        // both damage lines only appear when LANG is 0.
        GUI.Label(new Rect((float)(Screen.width - 138 - 2), 240f, 208f, 164f), "Striker Autorifle");
        if (this.LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 365f, 208f, 164f), "Chaingun");
        this.setWhite();
        if (this.LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 10/36");
        if (this.LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 380f, 208f, 164f), "Damage : 26/45");
        this.setTitleColor();
        // The count labels sit over the weapon panels at y 211 and 337; the second one is shifted
        // horizontally by X.
        GUI.Label(new Rect((float)(Screen.width - 138), 211f, 208f, 164f), "4x");
        GUI.Label(new Rect((float)(Screen.width - 138 + this.X), 337f, 208f, 164f), "2x");
        // GUI.skin is shared GUI state, so this font stays assigned after the method returns
        // unless something reassigns it; here it is replaced with aFont12 before the stat rows.
        GUI.skin.font = this.aFont16;
        // activeSquad_id must be a valid index into mySquadPrefabs. GetComponent returns null when
        // the prefab has no tsquad, and the cast keeps that null, so the first member access would
        // then throw.
        tsquad squad = (tsquad)this.mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad));
        string name = squad.Name;
        this.setWhite();
        // Both ids are zero-based, so one is added for display: activeSquad_id 0 with numSquads_id
        // 2 shows "Infantry Squads: 1/3".
        var sId = this.activeSquad_id + 1;
        var numSq = this.numSquads_id + 1;
        // RuntimeServices.op_Addition joins the strings and integers left to right into the single
        // header text.
        if (this.LANG == 0) GUI.Label(new Rect(29f, 234f, 408f, 164f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", sId), "/"), numSq));
        this.setTitleColor();
        if (this.LANG == 0) GUI.Label(new Rect(15f, 259f, 208f, 164f), RuntimeServices.op_Addition("CAPTAIN ", name));
        if (this.LANG == 0) GUI.Label(new Rect(15f, 289f, 208f, 164f), "ULA SQUAD");
        // The smaller font applies to ULA_Info's output and to every stat label and value below.
        GUI.skin.font = this.aFont12;
        this.ULA_Info();
        this.setTitleColor();
        // Only LANG 0 has text in this method; for other values the stat captions and the numeric
        // Health to Cover values are skipped, while the bars, experience and kill counts below are
        // still drawn.
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(174f, 321f, 208f, 164f), "Health");
            GUI.Label(new Rect(174f, 359f, 208f, 164f), "Armor");
            GUI.Label(new Rect(174f, 398f, 208f, 164f), "Accuracy");
            GUI.Label(new Rect(142f, 436f, 118f, 164f), "Short Range");
            GUI.Label(new Rect(163f, 450f, 118f, 164f), "Bonus");
            GUI.Label(new Rect(142f, 477f, 118f, 164f), "Long Range");
            GUI.Label(new Rect(163f, 491f, 118f, 164f), "Bonus");
            GUI.Label(new Rect(140f, 521f, 118f, 164f), "Cover Bonus");
            GUI.Label(new Rect(18f, 563f, 208f, 164f), "Experience : ");
            GUI.Label(new Rect(18f, 591f, 208f, 164f), "Total Kills : ");
            GUI.Label(new Rect(18f, 619f, 208f, 164f), "Number Missions : ");
            GUI.Label(new Rect(18f, 647f, 208f, 164f), "Command Points : ");
            this.setWhite();
            // Each value is shown against a fixed maximum that matches the bar caps and upgrade
            // limits further down: 230 for Health and Armor, 80 for Accuracy, 10 for both range
            // bonuses and 100 for Cover.
            GUI.Label(new Rect(80f, 373f, 208f, 164f), RuntimeServices.op_Addition(squad.Armor.ToString(), "/230"));
            GUI.Label(new Rect(80f, 333f, 208f, 164f), RuntimeServices.op_Addition(squad.Health.ToString(), "/230"));
            GUI.Label(new Rect(87f, 412f, 208f, 164f), RuntimeServices.op_Addition(squad.Accuracy.ToString(), "/80"));
            GUI.Label(new Rect(68f, 453f, 208f, 164f), RuntimeServices.op_Addition(squad.ShortRange.ToString(), "/10"));
            GUI.Label(new Rect(68f, 494f, 208f, 164f), RuntimeServices.op_Addition(squad.LongRange.ToString(), "/10"));
            GUI.Label(new Rect(63f, 535f, 208f, 164f), RuntimeServices.op_Addition(squad.Cover.ToString(), "/100"));
        }

        // The denominator is the next tier above the current experience: 750 shows "750/1000",
        // 2500 shows "2500/4000", 9000 shows "9000/12000". From 12000 upward only the raw number
        // is shown.
        if (squad.Experience < 1000) GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/1000"));
        else if (squad.Experience >= 1000 && squad.Experience < 2000) GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/2000"));
        else if (squad.Experience >= 2000 && squad.Experience < 4000) GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/4000"));
        else if (squad.Experience >= 4000 && squad.Experience < 8000) GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/8000"));
        else if (squad.Experience >= 8000 && squad.Experience < 12000) GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/12000"));
        else GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString());
        // Kills, missions and usePrice are shown as raw numbers with no maximum, placed in line
        // with the captions drawn at the same y values above.
        GUI.Label(new Rect(97f, 591f, 208f, 164f), squad.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), squad.NumberMissions.ToString());
        // usePrice is drawn on the same row (y 647) as the "Command Points" caption.
        GUI.Label(new Rect(151f, 647f, 208f, 164f), squad.usePrice.ToString());
        // Every stat bar is a row of 6 px wide segments spaced 7 px apart starting at x 51. Health
        // and Armor have 17 segments, the first nine of which are always green whatever the value.
        GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), this.greenBar);
        // The last eight Health segments light one per 10 points from 160 to 230; Health 185
        // lights those for 160, 170 and 180, giving 12 green and 5 gray.
        if (squad.Health >= 160) GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 170) GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 180) GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 190) GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 200) GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 210) GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 220) GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.grayBar);
        if (squad.Health >= 230) GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.grayBar);
        // The Armor row repeats the Health layout 39 px lower with the same 160 to 230 thresholds.
        GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), this.greenBar);
        if (squad.Armor >= 160) GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 170) GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 180) GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 190) GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 200) GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 210) GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 220) GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.grayBar);
        if (squad.Armor >= 230) GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.grayBar);
        // Accuracy has ten segments that are always green, from x 51 to x 114.
        GUI.DrawTexture(new Rect(51f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(58f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(65f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(72f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(79f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(86f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(93f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(100f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(107f, 402f, 6f, 14f), this.greenBar);
        GUI.DrawTexture(new Rect(114f, 402f, 6f, 14f), this.greenBar);
        // The eleventh segment needs Accuracy above 50; after that one more lights per 5 points
        // from 55 to 80, so Accuracy 62 shows 13 green out of 17.
        if (squad.Accuracy > 50) GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.grayBar);
        if (squad.Accuracy >= 55) GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.grayBar);
        if (squad.Accuracy >= 60) GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.grayBar);
        if (squad.Accuracy >= 65) GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.grayBar);
        if (squad.Accuracy >= 70) GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.grayBar);
        if (squad.Accuracy >= 75) GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.grayBar);
        if (squad.Accuracy >= 80) GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.grayBar);
        // Short range has ten segments, one per bonus point, so a value of 3 lights the first
        // three and grays the other seven; no segment is lit unconditionally.
        if (squad.ShortRange >= 1) GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 2) GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 3) GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 4) GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 5) GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 6) GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 7) GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 8) GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 9) GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.grayBar);
        if (squad.ShortRange >= 10) GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.grayBar);
        // Long range uses the same one-segment-per-point rule as short range, 40 px lower.
        if (squad.LongRange >= 1) GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 2) GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 3) GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 4) GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 5) GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 6) GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 7) GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 8) GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 9) GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.grayBar);
        if (squad.LongRange >= 10) GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.grayBar);
        // Cover has ten segments, one per 10 points; Cover 45 lights four of them.
        if (squad.Cover >= 10) GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 20) GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 30) GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 40) GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 50) GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 60) GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 70) GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 80) GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 90) GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.grayBar);
        if (squad.Cover >= 100) GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.greenBar);
        else GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.grayBar);
        // The plus buttons react only while at least one point is left. With none left, the else
        // branch draws all six buttons in their inactive image and skips hover and click handling.
        if (squad.upgradePoints > 0)
        {
            // R records whether the pointer is over the current button; it selects the normal or
            // hovered button image after each hit test and is reset to 0 before each later stat.
            int R = 0;
            // A stat at or above its cap gets the inactive button instead of a working one, so no
            // point can be spent on it from this page.
            if (squad.Health < 230)
            {
                // The hit test uses the raw pointer position rather than a GUI button. Its x
                // window, 12 to 48 exclusive, matches the button rectangle drawn at x 12 with
                // width 36.
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        // Input.mousePosition counts y up from the bottom of the screen while GUI
                        // rectangles count down from the top, so subtracting from Screen.height
                        // puts the pointer in GUI coordinates.
                        var yP = Screen.height - Input.mousePosition.y;
                        // The 30 px range lies inside the 42 px button image drawn from y 310. The
                        // six stat ranges below (319–349, 358–388, 397–427, 436–466, 475–505,
                        // 514–544) never overlap, so one click raises at most one stat.
                        if (yP >= 319 && yP <= 349)
                        {
                            R = 1;
                            // The tooltip background is drawn whenever the pointer is inside the
                            // range, on every GUI event, so it stays visible for as long as the
                            // pointer hovers.
                            GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f), this.toolTip_Window);
                            if (this.LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
                                GUI.Label(new Rect(73f, 192f, 538f, 164f), "Increase the squad member's health.");
                            }
                            // The GUI runs several passes per frame (layout, repaint, input).
                            // Checking for a left-button MouseDown event makes a press apply once
                            // rather than once per pass.
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                // SaveOriginalXP is called before the points and the stat change;
                                // this ordering is the same in all six click handlers.
                                this.SaveOriginalXP();
                                // The point is spent and the stat raised directly on the squad
                                // prefab's component, so the new value shows on the next GUI pass
                                // and on later reads of that component.
                                squad.upgradePoints = squad.upgradePoints - 1;
                                squad.Health = squad.Health + 10;
                                // Each stat has its own undo counter that counts clicks rather
                                // than points gained, and undo_button is set to 1 after any
                                // upgrade.
                                this.undo_health++;
                                this.undo_button = 1;
                            }
                        }
                    }
                // The hovered image is only chosen when the hit test above set R to 1 during this
                // same call.
                if (R == 0) GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add);
                else GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_over);
            }
            else GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW);

            // Armor follows the Health pattern: capped below 230, +10 per point, tooltip placed 40
            // px lower.
            if (squad.Armor < 230)
            {
                R = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        var yP2 = Screen.height - Input.mousePosition.y;
                        // Same x window as the Health button, with a y range inside the button
                        // image drawn from y 349.
                        if (yP2 >= 358 && yP2 <= 388)
                        {
                            R = 1;
                            GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f), this.toolTip_Window);
                            if (this.LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 200f, 538f, 164f), "UPGRADED PERSONAL ARMOR ");
                                GUI.Label(new Rect(73f, 232f, 538f, 164f), "Increase the squad member's armor.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                this.SaveOriginalXP();
                                squad.upgradePoints = squad.upgradePoints - 1;
                                // Armor rises by 10 per point, like Health.
                                squad.Armor = squad.Armor + 10;
                                this.undo_armor++;
                                this.undo_button = 1;
                            }
                        }
                    }
                if (R == 0) GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add);
                else GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_over);
            }
            else GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW);

            // Accuracy is capped below 80 and rises by 5 per point, matching the 5-point steps of
            // its bar.
            if (squad.Accuracy < 80)
            {
                R = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        var yP3 = Screen.height - Input.mousePosition.y;
                        if (yP3 >= 397 && yP3 <= 427)
                        {
                            R = 1;
                            // This tooltip background is 297 px wide, wider than the others, to
                            // fit the longer description line.
                            GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), this.toolTip_Window);
                            if (this.LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
                                GUI.Label(new Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                this.SaveOriginalXP();
                                squad.upgradePoints = squad.upgradePoints - 1;
                                // One point moves Accuracy 60 to 65, which lights one more bar
                                // segment on the next pass.
                                squad.Accuracy = squad.Accuracy + 5;
                                this.undo_accuracy++;
                                this.undo_button = 1;
                            }
                        }
                    }
                if (R == 0) GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add);
                else GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_over);
            }
            else GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW);

            // The range bonuses rise by 1 per point and stop accepting points once they reach 10.
            if (squad.ShortRange < 10)
            {
                R = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        var yP4 = Screen.height - Input.mousePosition.y;
                        if (yP4 >= 436 && yP4 <= 466)
                        {
                            R = 1;
                            // This tooltip is 100 px tall because its description takes three
                            // lines, 12 px apart.
                            GUI.DrawTexture(new Rect(56f, 270f, 269f, 100f), this.toolTip_Window);
                            if (this.LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 280f, 538f, 164f), "CLOSE COMBAT TRAINING ");
                                GUI.Label(new Rect(73f, 312f, 538f, 164f), "Increases the squad's proficiency ");
                                GUI.Label(new Rect(73f, 324f, 538f, 164f), "with short range weapons, dealing ");
                                GUI.Label(new Rect(73f, 336f, 538f, 164f), "extra damage.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                this.SaveOriginalXP();
                                squad.upgradePoints = squad.upgradePoints - 1;
                                // One point lights exactly one more short-range segment.
                                squad.ShortRange = squad.ShortRange + 1;
                                this.undo_short_range_bonus++;
                                this.undo_button = 1;
                            }
                        }
                    }
                if (R == 0) GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add);
                else GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_over);
            }
            else GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW);

            // Long range mirrors the short-range button 40 px lower, with its own undo counter.
            if (squad.LongRange < 10)
            {
                R = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        var yP5 = Screen.height - Input.mousePosition.y;
                        if (yP5 >= 475 && yP5 <= 505)
                        {
                            R = 1;
                            GUI.DrawTexture(new Rect(56f, 310f, 269f, 100f), this.toolTip_Window);
                            if (this.LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 320f, 538f, 164f), "SHARPSHOOTER TRAINING ");
                                GUI.Label(new Rect(73f, 352f, 538f, 164f), "Increases the squad's proficiency ");
                                GUI.Label(new Rect(73f, 364f, 538f, 164f), "with long range weapons, dealing ");
                                GUI.Label(new Rect(73f, 376f, 538f, 164f), "extra damage.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                this.SaveOriginalXP();
                                squad.upgradePoints = squad.upgradePoints - 1;
                                // One point lights exactly one more long-range segment.
                                squad.LongRange = squad.LongRange + 1;
                                this.undo_long_range_bonus++;
                                this.undo_button = 1;
                            }
                        }
                    }
                if (R == 0) GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add);
                else GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_over);
            }
            else GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW);

            // Cover is capped below 100 and rises by 10 per point, one bar segment each.
            if (squad.Cover < 100)
            {
                R = 0;
                if (Input.mousePosition.x > 12)
                    if (Input.mousePosition.x < 48)
                    {
                        var yP6 = Screen.height - Input.mousePosition.y;
                        if (yP6 >= 514 && yP6 <= 544)
                        {
                            R = 1;
                            // This tooltip background is 250 px wide and 87 px tall, sized for the
                            // two-line description.
                            GUI.DrawTexture(new Rect(56f, 350f, 250f, 87f), this.toolTip_Window);
                            if (this.LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 360f, 538f, 164f), "COVER TACTICS");
                                GUI.Label(new Rect(73f, 392f, 538f, 164f), "Increases the squad's protection ");
                                GUI.Label(new Rect(73f, 404f, 538f, 164f), "when in cover.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                this.SaveOriginalXP();
                                squad.upgradePoints = squad.upgradePoints - 1;
                                // One point moves Cover 40 to 50, lighting its fifth segment.
                                squad.Cover = squad.Cover + 10;
                                this.undo_cover_bonus++;
                                this.undo_button = 1;
                            }
                        }
                    }
                if (R == 0) GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add);
                else GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_over);
            }
            else GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW);

            // The accumulator grows by a tenth of the frame time, so it reaches 0.1 after about
            // one second of accumulated deltaTime if the method runs once per frame; more calls
            // per frame make it reach that sooner.
            this.time_to_Flash += 0.1f * Time.deltaTime;
            // At the threshold the timer restarts from zero and showPoints switches between 0 and
            // 1, so the points label blinks on and off.
            if (this.time_to_Flash >= 0.1f)
            {
                this.time_to_Flash = 0;
                if (this.showPoints == 0) this.showPoints = 1;
                else this.showPoints = 0;
            }
            // The label is only drawn on the phase where showPoints is 1, and it disappears once
            // the squad has no points left because this whole block is skipped.
            if (this.showPoints == 1 && this.LANG == 0)
                GUI.Label(new Rect(22f, 696f, 538f, 164f), RuntimeServices.op_Addition("Available Points : ", squad.upgradePoints.ToString()));
        }
        else
        {
            // With no points, all six plus buttons are drawn in the inactive image at the same
            // positions the active buttons use above.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW);
            GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW);
            GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW);
            GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW);
        }
    }
}
