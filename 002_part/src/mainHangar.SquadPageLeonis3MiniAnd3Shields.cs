/*
 * Draws, with Unity's immediate-mode GUI, the hangar page for the Leonis squad carrying the
 * chaingun and pistol/shield loadout, and lets the player spend upgrade points on that squad. The
 * method reads the active squad's tsquad component from mySquadPrefabs[activeSquad_id]. It prints
 * the squad's name, stats and record, and shows each stat as a row of 6x14 green or gray segments.
 * While the squad has upgradePoints left, four plus buttons watch the mouse: a left click on one
 * lowers upgradePoints by one, raises the matching stat and bumps an undo counter along with
 * undo_button. The fields time_to_Flash and showPoints keep their values between calls to blink
 * the points counter, and later draw calls land on top of earlier ones.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
    /// <summary>
    /// GUI.DrawTexture and GUI.Label only work during an OnGUI pass, so this must be called from
    /// one. Each call redraws the whole page from scratch. Coordinates are fixed pixel values
    /// measured from the top-left, except the weapon panels, which are anchored to the right edge
    /// through Screen.width.
    /// </summary>
    public void Leonis_3Mini_3Shields() {
        // ShowEquipment_Leonis runs first, so anything it draws sits underneath the panels, labels
        // and bars drawn after it.
        ShowEquipment_Leonis();

        // weapons icon 
        GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        // The chaingun icon's x works out to Screen.width - 114. On a 1280-wide screen it starts
        // at 1166, inside the 152-wide panel that begins at 1128.
        GUI.DrawTexture(new Rect(Screen.width - 111 - 30 + 27, 208, 90, 25), minigun_icon, ScaleMode.StretchToFill, true);

        // The second panel sits 126 pixels below the first and holds the pistol/shield icon. Both
        // panels follow the screen width but keep fixed y positions.
        GUI.DrawTexture(new Rect(Screen.width - 152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width - 111 - 4, 324, 87, 45), shield_pistal, ScaleMode.StretchToFill, true);


        /// LABELS
        setTitleColor();

        // Text here draws only when LANG is 0; with any other value the weapon names and damage
        // lines stay blank while the icons still appear.
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "Chaingun");

        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 365, 208, 164), "Pistol/Shield");
        setWhite();

        // The damage figures are literal strings, not squad fields, so upgrades made on this page
        // never change them.
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : " + "26/45");
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 - 2, 380, 208, 164), "Damage : " + "35/20");

        // ammo
        setTitleColor();
        // The two "3x" counts draw whatever LANG is; the second one is shifted horizontally by X.
        GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "3x");
        GUI.Label(new Rect(Screen.width - 138 + X, 337, 208, 164), "3x");


        // The font is set on the shared GUI.skin, so it stays in effect for every label drawn
        // until the switch to aFont12 below.
        GUI.skin.font = aFont16;


        // activeSquad_id must be a valid index into mySquadPrefabs, and that prefab must carry a
        // tsquad component. Otherwise GetComponent returns null and reading Name on the next line
        // throws NullReferenceException. The upgrade clicks further down write through this
        // component reference.
        tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string capName = squad.Name;

        setWhite();

        // Both ids are zero-based and shifted by one for display. With activeSquad_id 0 and
        // numSquads_id 3 the label reads "Infantry Squads: 1/4", so numSquads_id acts as the last
        // index rather than a count.
        int squadID = activeSquad_id + 1;
        int totalID = numSquads_id + 1;

        if (LANG == 0)
            GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + squadID + "/" + totalID);

        setTitleColor();

        if (LANG == 0)
            GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + capName);
        if (LANG == 0)
            GUI.Label(new Rect(15, 289, 208, 164), "LEONIS SQUAD");
        // The font drops back to aFont12 before Leonis_Info, so that call and the stat rows below
        // use the smaller font.
        GUI.skin.font = aFont12;

        // Leonis_Info runs between the header and the stat rows; anything drawn after it that
        // overlaps its area covers it.
        Leonis_Info();



        setTitleColor();

        // The row captions and the numbers for health through cover sit inside this LANG check.
        // For other languages the bars still draw, but with no numbers beside them.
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
            // Accuracy, short range, long range and cover print their caps (80, 10, 10, 100).
            // These match the limits the upgrade buttons check before allowing another click.
            GUI.Label(new Rect(100, 373, 208, 164), squad.Armor.ToString());
            GUI.Label(new Rect(100, 333, 208, 164), squad.Health.ToString());
            GUI.Label(new Rect(87, 412, 208, 164), squad.Accuracy.ToString() + "/80");
            GUI.Label(new Rect(68, 453, 208, 164), squad.ShortRange.ToString() + "/10");
            GUI.Label(new Rect(68, 494, 208, 164), squad.LongRange.ToString() + "/10");
            GUI.Label(new Rect(63, 535, 208, 164), squad.Cover.ToString() + "/100");
        }
        // Picks the next experience threshold to show after the slash: below 1000 shows "/1000",
        // then 2000, 4000, 8000 and 12000. For example, 2500 fails the first two tests, passes the
        // third and prints "2500/4000". At 12000 or more only the raw number appears. This block
        // is outside the LANG check.
        if (squad.Experience < 1000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString() + "/" + "1000");
        else if (squad.Experience >= 1000 && squad.Experience < 2000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString() + "/" + "2000");
        else if (squad.Experience >= 2000 && squad.Experience < 4000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString() + "/" + "4000");
        else if (squad.Experience >= 4000 && squad.Experience < 8000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString() + "/" + "8000");
        else if (squad.Experience >= 8000 && squad.Experience < 12000)
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString() + "/" + "12000");
        else
            GUI.Label(new Rect(107, 563, 208, 164), squad.Experience.ToString());

        // Kills, missions and usePrice draw regardless of LANG; usePrice is the value shown beside
        // the "Command Points" caption.
        GUI.Label(new Rect(97, 591, 208, 164), squad.TotalKills.ToString());
        GUI.Label(new Rect(141, 619, 208, 164), squad.NumberMissions.ToString());
        GUI.Label(new Rect(151, 647, 208, 164), squad.usePrice.ToString());

        // These six plus icons are only a base layer. The upgrade block at the end draws a 36x42
        // icon over each of these spots on every call, so that block decides what finally shows.
        GUI.DrawTexture(new Rect(12, 319, 36, 30), hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12, 358, 36, 30), hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12, 397, 36, 30), hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12, 436, 36, 30), hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12, 475, 36, 30), hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12, 514, 36, 30), hangar_add, ScaleMode.StretchToFill, true);
        // HEALTH
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);

        // The health row always shows all 17 segments in green, from x 51 to 163 in steps of 7,
        // whatever squad.Health holds.
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);



        //// ARMOR
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The armor row does the same: 17 fixed green segments, not tied to squad.Armor.
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);



        //// ACCURACY
        GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        // The first ten accuracy segments (x 51 to 114) are always green; only the last seven
        // depend on the value.
        GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);

        // The first variable segment uses a strict > 50 while the rest use >=, so accuracy 50
        // leaves it gray and 51 turns it green. For example, accuracy 62 lights x 121, 128 and 135
        // (above 50, 55 and 60) and grays x 142 through 163.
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

        //// SHORT RANGE
        if (squad.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Short-range segment n turns green once ShortRange is at least n. A value of 3 lights x
        // 51, 58 and 65 and grays the other seven; any value of 10 or more shows all ten green.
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

        //// LONG RANGE
        if (squad.LongRange >= 1)
            GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Long range follows the same one-segment-per-point rule on the row at y 483.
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

        //// COVER BONUS
        if (squad.Cover >= 10)
            GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
        // Cover is bucketed in tens, with each segment needing another 10. Cover 45 lights four
        // segments (10, 20, 30, 40) and grays the remaining six.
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


        // Upgrade controls exist only while points remain; at zero the else branch grays all six
        // buttons. Health and armor are grayed even here, so points can only go into accuracy,
        // short range, long range and cover.
        if (squad.upgradePoints > 0) {
            // hover records whether the cursor is over the current button. It is reset before each
            // of the four checks so one button's hover state does not carry into the next.
            int hover = 0;
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Accuracy is offered only below 80; at 80 or more the button is drawn grayed instead.
            if (squad.Accuracy < 80) {
                hover = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
                    // Input.mousePosition counts y from the bottom of the screen while GUI rects
                    // count from the top, so y is flipped with Screen.height before comparing. On
                    // a 768-high screen, a mouse y of 350 becomes 418, which falls inside the 397
                    // to 427 band. The x test is strict, so only 13 to 47 pass.
                    float mouseY_inv = Screen.height - Input.mousePosition.y;
                    if (mouseY_inv >= 397 && mouseY_inv <= 397 + 30) {
                        hover = 1;
                        // The tooltip is drawn inside the hover test, so it appears only on calls
                        // where the cursor is over this button.
                        GUI.DrawTexture(new Rect(12 + 44, 230, 297, 80), toolTip_Window);
                        if (LANG == 0) {
                            GUI.Label(new Rect(12 + 61, 240, 538, 164), "FIRING RANGE TRAINING ");
                            GUI.Label(new Rect(12 + 61, 240 + 32, 538, 164), "Increases the squad members' accuracy.");
                        }
                        // click
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            // The change fires on a left-button (button 0) MouseDown event while
                            // hovering; other buttons and mouse-up do nothing. SaveOriginalXP runs
                            // before any value changes, so whatever it records reflects the squad
                            // as it was before this click.
                            SaveOriginalXP();
                            squad.upgradePoints = squad.upgradePoints - 1;
                            // Accuracy rises in steps of 5, so from 60 it takes four clicks to
                            // reach 80 and lock the button.
                            squad.Accuracy = squad.Accuracy + 5;

                            // Each stat has its own counter of applied clicks, and undo_button set
                            // to 1 marks that at least one change was made on this page.
                            undo_accuracy++;
                            undo_button = 1;
                        }
                    }
                }
                // The icon follows the hover test above: the plain texture when not hovered, the
                // _over texture when hovered.
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Short range uses the same pattern, with a hit band of 436 to 466, a cap of 10 and +1
            // per click.
            if (squad.ShortRange < 10) {
                hover = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
                    float mouseY_inv = Screen.height - Input.mousePosition.y;
                    if (mouseY_inv >= 436 && mouseY_inv <= 436 + 30) {
                        hover = 1;
                        // This tooltip and its text sit 40 pixels lower than the accuracy one, and
                        // the body lines are 12 pixels apart.
                        GUI.DrawTexture(new Rect(12 + 44, 270, 269, 100), toolTip_Window);
                        if (LANG == 0) {
                            GUI.Label(new Rect(12 + 61, 240 + 40, 538, 164), "CLOSE COMBAT TRAINING ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 40, 538, 164), "Increases the squad's proficiency ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 52, 538, 164), "with short range weapons, dealing ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 64, 538, 164), "extra damage.");
                        }
                        // click
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            squad.upgradePoints = squad.upgradePoints - 1;
                            squad.ShortRange = squad.ShortRange + 1;

                            // undo_short_range_bonus counts these +1 steps separately from the
                            // other stats.
                            undo_short_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }

                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // Long range uses a hit band of 475 to 505, a cap of 10 and +1 per click, tracked in
            // undo_long_range_bonus.
            if (squad.LongRange < 10) {
                hover = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
                    float mouseY_inv = Screen.height - Input.mousePosition.y;
                    if (mouseY_inv >= 475 && mouseY_inv <= 475 + 30) {
                        hover = 1;
                        GUI.DrawTexture(new Rect(12 + 44, 310, 269, 100), toolTip_Window);
                        if (LANG == 0) {
                            GUI.Label(new Rect(12 + 61, 240 + 40 + 40, 538, 164), "SHARPSHOOTER TRAINING ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 40 + 40, 538, 164), "Increases the squad's proficiency ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 52 + 40, 538, 164), "with long range weapons, dealing ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 64 + 40, 538, 164), "extra damage.");
                        }
                        // click
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            squad.upgradePoints = squad.upgradePoints - 1;
                            squad.LongRange = squad.LongRange + 1;

                            undo_long_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Cover uses a hit band of 514 to 544, a cap of 100 and +10 per click, so from 40 it
            // takes six clicks to reach 100.
            if (squad.Cover < 100) {
                hover = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
                    float mouseY_inv = Screen.height - Input.mousePosition.y;
                    if (mouseY_inv >= 514 && mouseY_inv <= 514 + 30) {
                        hover = 1;
                        GUI.DrawTexture(new Rect(12 + 44, 350, 250, 87), toolTip_Window);
                        if (LANG == 0) {
                            GUI.Label(new Rect(12 + 61, 240 + 120, 538, 164), "COVER TACTICS");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 120, 538, 164), "Increases the squad's protection ");
                            GUI.Label(new Rect(12 + 61, 240 + 32 + 52 + 120, 538, 164), "when in cover.");
                        }
                        // click
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                            SaveOriginalXP();
                            squad.upgradePoints = squad.upgradePoints - 1;
                            squad.Cover = squad.Cover + 10;

                            undo_cover_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

            // time_to_Flash grows by a tenth of deltaTime on each call and flips showPoints when
            // it reaches 0.1, which is about one second of summed deltaTime. The sum grows per
            // call, so the blink period depends on how many times this method runs per frame.
            time_to_Flash += 0.1f * Time.deltaTime;
            // The timer resets to 0 rather than subtracting 0.1, so any overshoot past the
            // threshold is dropped.
            if (time_to_Flash >= 0.1f) {
                time_to_Flash = 0;
                if (showPoints == 0)
                    showPoints = 1;
                else
                    showPoints = 0;
            }


            // The points counter uses aFont16, and the font is set back to aFont12 right after so
            // later GUI code keeps the smaller font.
            GUI.skin.font = aFont16;
            // The counter shows only in the phase where showPoints is 1 and only when LANG is 0,
            // so it blinks on and off.
            if (showPoints == 1 && LANG == 0)
                GUI.Label(new Rect(12 + 10, 688 + 8, 538, 164), "Available Points : " + squad.upgradePoints.ToString());

            GUI.skin.font = aFont12;

        }
        else {
            // health
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // armor
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // accuracy
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // short range
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // long range
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
            // cover
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
