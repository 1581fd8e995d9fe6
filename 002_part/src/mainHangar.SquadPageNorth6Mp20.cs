/*
 * Draws one hangar page in Unity's immediate-mode GUI for the squad selected by activeSquad_id. It
 * shows a weapon card on the right, the squad counter and captain name, six stat rows with text
 * values and segmented bars, and experience, kills, missions and price figures. While the squad
 * holds upgrade points, the same call hit-tests six add buttons. A left mouse-down over one of
 * them spends a point, raises that stat, bumps a matching undo counter and sets undo_button. It
 * relies on state from the rest of mainHangar: the squad prefabs, LANG, fonts, textures, the undo
 * fields, and the time_to_Flash and showPoints pair that makes the points label blink.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Lays out the whole page with fixed pixel coordinates on every call and keeps nothing between
    /// calls except the shared fields it writes. GUI calls only take effect inside Unity's OnGUI
    /// pass, so this method must run from there. The squad is read fresh from its prefab on each
    /// call, so an upgrade made here shows in the values and bars the next time the page is drawn.
    /// </summary>
    public virtual void North_6mp20()
    {
        // The shared equipment part is drawn first because later GUI draws cover earlier ones, so
        // the weapon card below sits on top of it.
        ShowEquipment_NorthStar();
        // The panel is 152 pixels wide and starts 152 pixels left of the right edge, so it sits
        // flush against that edge at any screen width.
        GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        // The -24 and +24 cancel, leaving the icon 111 pixels from the right edge and inside the
        // panel drawn just before it.
        GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 24, 208, 77, 22), mp20_icon, ScaleMode.StretchToFill, true);
        setTitleColor();
        GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "Autorifle");
        setWhite();
        // Text labels are drawn only when LANG is 0. For any other value this guard and the
        // similar ones below draw nothing, while the numeric values placed outside the guards
        // still appear.
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : 12/26");
        setTitleColor();
        GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "6x");
        // GUI.skin.font is shared skin state and stays set for every later label in the pass. The
        // larger font here covers the squad header, and aFont12 is set again before the stat
        // block.
        GUI.skin.font = aFont16;
        // The prefab at activeSquad_id must carry a tsquad component. Every value, bar and upgrade
        // below reads and writes through this one reference.
        tsquad squad = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string name = squad.Name;
        setWhite();
        // Both ids are zero-based, so one is added for display: with activeSquad_id 0 and
        // numSquads_id 3 the header reads "Infantry Squads: 1/4".
        int activeSquad = activeSquad_id + 1;
        int numSquads = numSquads_id + 1;
        // RuntimeServices.op_Addition is the Boo runtime's + operator. Here it joins the text with
        // the integers' string form, working from the left.
        if (LANG == 0)
            GUI.Label(new Rect(17, 234, 408, 164), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", activeSquad), "/"), numSquads))));
        setTitleColor();
        if (LANG == 0)
            GUI.Label(new Rect(15, 259, 208, 164), RuntimeServices.op_Addition("CAPTAIN ", name));
        if (LANG == 0)
            GUI.Label(new Rect(15, 289, 208, 164), "NORTHSTAR SQUAD");
        GUI.skin.font = aFont12;
        // Northstar_Info runs after the switch to aFont12, so any labels it draws use that font.
        Northstar_Info();
        setTitleColor();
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
            // Health and Armor are shown out of 230, Accuracy out of 80, the two range stats out
            // of 10 and Cover out of 100. These match the caps the add buttons check further down.
            GUI.Label(new Rect(80, 373, 208, 164), RuntimeServices.op_Addition(squad.Armor.ToString(), "/230"));
            GUI.Label(new Rect(80, 333, 208, 164), RuntimeServices.op_Addition(squad.Health.ToString(), "/230"));
            GUI.Label(new Rect(87, 412, 208, 164), RuntimeServices.op_Addition(squad.Accuracy.ToString(), "/80"));
            GUI.Label(new Rect(68, 453, 208, 164), RuntimeServices.op_Addition(squad.ShortRange.ToString(), "/10"));
            GUI.Label(new Rect(68, 494, 208, 164), RuntimeServices.op_Addition(squad.LongRange.ToString(), "/10"));
            GUI.Label(new Rect(63, 535, 208, 164), RuntimeServices.op_Addition(squad.Cover.ToString(), "/100"));
        }
        // The denominator is the next experience step above the current value. For example, 1500
        // falls in 1000 to 1999 and reads "1500/2000", while 12000 or more skips every branch and
        // shows the bare number. These value labels sit outside the LANG guard, so they are drawn
        // in every language.
        if (squad.Experience < 1000)
            GUI.Label(new Rect(107, 563, 208, 164), RuntimeServices.op_Addition(squad.Experience.ToString(), "/1000"));
        else if (squad.Experience >= 1000 && squad.Experience < 2000)
            GUI.Label(new Rect(107, 563, 208, 164), RuntimeServices.op_Addition(squad.Experience.ToString(), "/2000"));
        else if (squad.Experience >= 2000 && squad.Experience < 4000)
            GUI.Label(new Rect(107, 563, 208, 164), RuntimeServices.op_Addition(squad.Experience.ToString(), "/4000"));
        else if (squad.Experience >= 4000 && squad.Experience < 8000)
            GUI.Label(new Rect(107, 563, 208, 164), RuntimeServices.op_Addition(squad.Experience.ToString(), "/8000"));
        else if (squad.Experience >= 8000 && squad.Experience < 12000)
            GUI.Label(new Rect(107, 563, 208, 164), RuntimeServices.op_Addition(squad.Experience.ToString(), "/12000"));
        else
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString());
        // Kills and missions are printed as plain numbers next to the captions drawn in the LANG
        // block.
        GUI.Label(new Rect(97, 591, 208, 164), squad.TotalKills.ToString());
        GUI.Label(new Rect(141, 619, 208, 164), squad.NumberMissions.ToString());
        // usePrice fills the Command Points line.
        GUI.Label(new Rect(151, 647, 208, 164), squad.usePrice.ToString());
        // Each bar row has 17 segments, 6 pixels wide on a 7-pixel pitch, from x 51 to 163. For
        // Health the first nine segments are always green. After that, one more turns green for
        // every 10 points from 160 up to 230.
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // Worked example: Health 185 passes the 160, 170 and 180 checks. That gives 12 green
        // segments out of 17, and the last five, from x 135 on, are gray.
        if (squad.Health >= 160)
            GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 170)
            GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 180)
            GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 190)
            GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 200)
            GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 210)
            GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 220)
            GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 230)
            GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Armor uses the same 17-segment layout and thresholds as Health, one row lower at y 363.
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // At the 230 cap every check passes and all 17 Armor segments are green.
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
        // Accuracy keeps its first ten segments always green and adds one for every 5 points from
        // 50 to 80. At Accuracy 62 the 50, 55 and 60 checks pass, giving 13 green segments.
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
        if (squad.Accuracy >= 50)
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
        // Short Range fills up to ten segments from x 51 to 114, one per point, so ShortRange 4
        // shows four green and six gray. Unlike the rows above, no segment here is green
        // unconditionally.
        if (squad.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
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
        // Long Range mirrors Short Range on the row at y 483, with one segment per point up to 10.
        if (squad.LongRange >= 1)
            GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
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
        // Cover lights one segment per 10 points up to 100. Cover 35 passes the 10, 20 and 30
        // checks and shows three green segments.
        if (squad.Cover >= 10)
            GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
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
        // Only Cover at 100 or more fills the tenth segment, the same value at which its add
        // button turns gray.
        if (squad.Cover >= 100)
            GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // The add buttons are live only while points remain. Each stat's button is also live only
        // below that stat's cap; at the cap it is drawn gray and ignores the mouse. With zero or
        // fewer points, the else branch draws all six buttons gray.
        if (squad.upgradePoints > 0)
        {
            // testHover records whether the cursor is over the current button, so the highlighted
            // texture can be chosen. Each later stat block resets it to 0 before testing its own
            // button.
            int testHover = 0;
            // mouse_Y holds the cursor height flipped into GUI space: Input.mousePosition counts
            // from the bottom of the screen, while GUI rects count from the top.
            float mouse_Y;

            // Health
            if (squad.Health < 230)
            {
                // The x test is strict on both sides, so only positions just over 12 and just
                // under 48 count. This matches the 36-pixel-wide button drawn at x 12.
                if (!(Input.mousePosition.x <= 12))
                    if (!(Input.mousePosition.x >= 48))
                    {
                        // On a 768-pixel-high screen, a raw mouse y of 430 becomes 338, which
                        // falls inside the 319 to 349 band tested next.
                        mouse_Y = Screen.height - Input.mousePosition.y;
                        // Both ends of the band are inclusive. The six bands (319-349, 358-388,
                        // 397-427, 436-466, 475-505 and 514-544) do not overlap, so one mouse-down
                        // can raise at most one stat.
                        if (!(mouse_Y < 319))
                            if (!(mouse_Y > 349))
                            {
                                testHover = 1;
                                // The tooltip is drawn whenever the cursor is in the band, whether
                                // or not a click follows in the same pass.
                                GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                                    GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
                                }
                                // Only a left-button MouseDown counts. Hovering alone, other
                                // buttons and mouse-up events change nothing.
                                if (Event.current.type == EventType.MouseDown)
                                    if (Event.current.button == 0)
                                    {
                                        // SaveOriginalXP runs before any stat changes, so whatever
                                        // it records reflects the squad as it was before this
                                        // click.
                                        SaveOriginalXP();
                                        // The point is spent on the same tsquad component the
                                        // labels read. undo_health counts Health upgrades, one per
                                        // click, so each count stands for 10 Health points.
                                        // undo_button is set to 1 whatever it held before.
                                        squad.upgradePoints = squad.upgradePoints - 1;
                                        // Health rises by 10 per point, so 200 becomes 210. The
                                        // bars above were already drawn in this pass with the old
                                        // value and show the new one the next time the page is
                                        // drawn.
                                        squad.Health = squad.Health + 10;
                                        undo_health += 1;
                                        undo_button = 1;
                                    }
                            }
                    }
                // The button rect spans y 310 to 352, slightly taller than the 319 to 349 hover
                // band, so the highlighted texture only appears while the cursor is over its
                // middle.
                if (testHover == 0)
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Armor
            if (squad.Armor < 230)
            {
                // Resetting testHover keeps a hover on the Health button from carrying over and
                // highlighting the Armor button.
                testHover = 0;
                if (!(Input.mousePosition.x <= 12))
                    if (!(Input.mousePosition.x >= 48))
                    {
                        mouse_Y = Screen.height - Input.mousePosition.y;
                        if (!(mouse_Y < 358))
                            if (!(mouse_Y > 388))
                            {
                                testHover = 1;
                                // Each tooltip sits 40 pixels lower than the one before, following
                                // its button row.
                                GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                                    GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
                                }
                                if (Event.current.type == EventType.MouseDown)
                                    if (Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        squad.upgradePoints = squad.upgradePoints - 1;
                                        // Armor, like Health, climbs in steps of 10 toward the 230
                                        // cap, and undo_armor counts the steps.
                                        squad.Armor = squad.Armor + 10;
                                        undo_armor += 1;
                                        undo_button = 1;
                                    }
                            }
                    }
                if (testHover == 0)
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Accuracy
            if (squad.Accuracy < 80)
            {
                testHover = 0;
                if (!(Input.mousePosition.x <= 12))
                    if (!(Input.mousePosition.x >= 48))
                    {
                        mouse_Y = Screen.height - Input.mousePosition.y;
                        if (!(mouse_Y < 397))
                            if (!(mouse_Y > 427))
                            {
                                testHover = 1;
                                // This tooltip is wider, at 297 pixels, to fit the longer line of
                                // text.
                                GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                                    GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
                                }
                                if (Event.current.type == EventType.MouseDown)
                                    if (Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        squad.upgradePoints = squad.upgradePoints - 1;
                                        // Accuracy climbs in steps of 5, so from 60 it takes four
                                        // points to reach the 80 cap and turn this button gray.
                                        squad.Accuracy = squad.Accuracy + 5;
                                        undo_accuracy += 1;
                                        undo_button = 1;
                                    }
                            }
                    }
                if (testHover == 0)
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Short Range
            if (squad.ShortRange < 10)
            {
                testHover = 0;
                if (!(Input.mousePosition.x <= 12))
                    if (!(Input.mousePosition.x >= 48))
                    {
                        mouse_Y = Screen.height - Input.mousePosition.y;
                        if (!(mouse_Y < 436))
                            if (!(mouse_Y > 466))
                            {
                                testHover = 1;
                                // The taller 100-pixel tooltip holds the three-line description
                                // below it.
                                GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                                    GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
                                    GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                                    GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
                                }
                                if (Event.current.type == EventType.MouseDown)
                                    if (Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        squad.upgradePoints = squad.upgradePoints - 1;

                                        // Short Range moves one step per point, filling its
                                        // ten-segment bar one segment at a time.
                                        squad.ShortRange = squad.ShortRange + 1;
                                        undo_short_range_bonus += 1;
                                        undo_button = 1;
                                    }
                            }
                    }
                if (testHover == 0)
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Long Range
            if (squad.LongRange < 10)
            {
                testHover = 0;
                if (!(Input.mousePosition.x <= 12))
                    if (!(Input.mousePosition.x >= 48))
                    {
                        mouse_Y = Screen.height - Input.mousePosition.y;
                        if (!(mouse_Y < 475))
                            if (!(mouse_Y > 505))
                            {
                                testHover = 1;
                                GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                                    GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
                                    GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                                    GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
                                }
                                if (Event.current.type == EventType.MouseDown)
                                    if (Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        squad.upgradePoints = squad.upgradePoints - 1;
                                        // Long Range also moves one step per point, and
                                        // undo_long_range_bonus counts the steps.
                                        squad.LongRange = squad.LongRange + 1;
                                        undo_long_range_bonus += 1;
                                        undo_button = 1;
                                    }
                            }
                    }
                if (testHover == 0)
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Cover
            if (squad.Cover < 100)
            {
                testHover = 0;
                if (!(Input.mousePosition.x <= 12))
                    if (!(Input.mousePosition.x >= 48))
                    {
                        mouse_Y = Screen.height - Input.mousePosition.y;
                        if (!(mouse_Y < 514))
                            if (!(mouse_Y > 544))
                            {
                                testHover = 1;
                                GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
                                if (LANG == 0)
                                {
                                    GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
                                    GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
                                    GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
                                }
                                if (Event.current.type == EventType.MouseDown)
                                    if (Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        squad.upgradePoints = squad.upgradePoints - 1;
                                        // Cover climbs in steps of 10 toward 100. From 70, three
                                        // more points fill all ten segments and gray out this
                                        // button.
                                        squad.Cover = squad.Cover + 10;
                                        undo_cover_bonus += 1;
                                        undo_button = 1;
                                    }
                            }
                    }
                if (testHover == 0)
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            //Flash : Available Points
            time_to_Flash += 0.1f * Time.deltaTime;
            // time_to_Flash grows by a tenth of the frame's delta time on each call. With one call
            // per frame it reaches 0.1 after about a second and flips showPoints; more calls in a
            // frame make the blink faster.
            if (!(time_to_Flash < 0.1f))
            {
                // Resetting to 0 rather than subtracting 0.1 drops any overshoot past the
                // threshold.
                time_to_Flash = 0;
                // showPoints alternates between 0 and 1. Any other value becomes 1 at the next
                // flip.
                if (showPoints == 0)
                    showPoints = 1;
                else
                    showPoints = 0;
            }
            GUI.skin.font = aFont16;
            // The label appears only in the 1 phase, which makes the point count blink on and off.
            if (showPoints == 1 && LANG == 0)
                GUI.Label(new Rect(22, 696, 538, 164), RuntimeServices.op_Addition("Available Points : ", squad.upgradePoints.ToString()));
            // aFont12 is set back so the shared skin is left on the smaller font for whatever
            // draws next.
            GUI.skin.font = aFont12;
        }
        else
        {
            // These are the same six rects as the live buttons, all drawn gray because no points
            // can be spent.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
