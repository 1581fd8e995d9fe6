/*
 * Draws one hangar page in Unity's immediate-mode GUI for the squad at activeSquad_id. The page
 * has an equipment panel on the right (four autorifles and two rocket launchers) and, on the left,
 * the squad's name, its stats as numbers and segmented bars, and its career figures. When the
 * squad has upgrade points, six add buttons under the mouse show a tooltip, and a left click
 * spends one point to raise that stat on the tsquad component. Each click also records undo
 * counts. The field changes take effect the next time the page is drawn, because the bars and
 * numbers above the buttons are drawn first.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    //
    // SQUAD & EQUIPMENT SELECTION
    //

    public virtual void Render_Medium_4Assault_2Rocket()
    {
        // The equipment panel is anchored to the right edge with Screen.width offsets, so it
        // follows the window width while the left-hand stat column stays at fixed pixels.
        ShowEquipment_MediumSupport();
        // The first weaponConfig frame is 152x100 at y 187 and holds the autorifle icon. The
        // second frame at y 313 holds the rocket launcher icon. Drawing each frame before its icon
        // puts the icon on top.
        GUI.DrawTexture(new Rect(Screen.width-152,187,152,100), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width-111-22+24,208,77,22), mp20_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width-152,313,152,100), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width-111-4-4,336,90,25), RocketL_icon, ScaleMode.StretchToFill, true);
        // "Autorifle" and the "4x"/"2x" counts below are drawn whatever LANG is. The rocket
        // launcher name and the damage lines appear only when LANG is 0.
        setTitleColor();
        GUI.Label(new Rect(Screen.width-138-2,240,208,164), "Autorifle");
        if (LANG == 0) GUI.Label(new Rect(Screen.width-138-2,365,208,164), "Rocket Launcher");
        setWhite();
        if (LANG == 0) GUI.Label(new Rect(Screen.width-138-2,255,208,164), "Damage : 12/26");
        if (LANG == 0) GUI.Label(new Rect(Screen.width-138-2,380,208,164), "Damage : 30/60");
        setTitleColor();
        // The counts match the loadout this method draws: 4 autorifles in the upper frame and 2
        // rocket launchers in the lower one. The "2x" label is shifted horizontally by the field
        // X.
        GUI.Label(new Rect(Screen.width-138,211,208,164), "4x");
        GUI.Label(new Rect(Screen.width-138+X,337,208,164), "2x");

        // SQUAD BIO & TRAiNING
        GUI.skin.font = aFont16;
        // The tsquad component is read from the prefab stored at mySquadPrefabs[activeSquad_id],
        // and the upgrade clicks further down write straight into it. The prefab must carry a
        // tsquad component: if it does not, the cast gives null and sq.Name throws.
        tsquad sq = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string CaptainName = sq.Name;
        setWhite();
        // Both indices are zero-based and are shown one-based. For example, activeSquad_id 0 and
        // numSquads_id 2 display "Infantry Squads: 1/3", so numSquads_id acts as the highest
        // index, not a count.
        int theActiveSquad_id   = activeSquad_id+1;
        int theNumberOfSquads   = numSquads_id+1;
        if (LANG == 0) GUI.Label(new Rect(17,234,408,164), "Infantry Squads: "+theActiveSquad_id+"/"+theNumberOfSquads);
        setTitleColor();
        if (LANG == 0) GUI.Label(new Rect(15,259,208,164), "CAPTAIN "+CaptainName);
        if (LANG == 0) GUI.Label(new Rect(15,289,208,164), "SUPPORT SQUAD");
        // GUI.skin.font is shared state. Everything drawn after this line, including Support_Info,
        // uses aFont12 until the font is switched again.
        GUI.skin.font = aFont12;
        Support_Info();

        setTitleColor();
        // These are the stat captions in title color, placed to the right of each bar row. The y
        // values line up with the bar rows and add buttons further down, so moving a caption
        // without moving its row separates them.
        if (LANG == 0) GUI.Label(new Rect(174,321,208,164), "Health");
        if (LANG == 0) GUI.Label(new Rect(174,359,208,164), "Armor");
        if (LANG == 0) GUI.Label(new Rect(174,398,208,164), "Accuracy");
        if (LANG == 0) GUI.Label(new Rect(142,436,118,164), "Short Range");
        if (LANG == 0) GUI.Label(new Rect(163,450,118,164), "Bonus");
        if (LANG == 0) GUI.Label(new Rect(142,477,118,164), "Long Range");
        if (LANG == 0) GUI.Label(new Rect(163,491,118,164), "Bonus");
        if (LANG == 0) GUI.Label(new Rect(140,521,118,164), "Cover Bonus");
        if (LANG == 0) GUI.Label(new Rect(18,563,208,164), "Experience : ");
        if (LANG == 0) GUI.Label(new Rect(18,591,208,164), "Total Kills : ");
        if (LANG == 0) GUI.Label(new Rect(18,619,208,164), "Number Missions : ");
        if (LANG == 0) GUI.Label(new Rect(18,647,208,164), "Command Points : ");

        // The values turn white only when LANG is 0. For other LANG values they keep the title
        // color left by the caption block, because no setWhite runs in that case.
        if (LANG == 0) setWhite();
        // The denominators 230, 230, 80, 10, 10 and 100 are the same caps the add buttons test
        // before allowing an upgrade. Changing a cap needs matching edits to the label, the bar
        // thresholds and the button condition.
        GUI.Label(new Rect(80,373,208,164), sq.Armor.ToString()+"/230");
        GUI.Label(new Rect(80,333,208,164), sq.Health.ToString()+"/230");
        GUI.Label(new Rect(87,412,208,164), sq.Accuracy.ToString()+"/80");
        GUI.Label(new Rect(68,453,208,164), sq.ShortRange.ToString()+"/10");
        GUI.Label(new Rect(68,494,208,164), sq.LongRange.ToString()+"/10");
        GUI.Label(new Rect(63,535,208,164), sq.Cover.ToString()+"/100");
        // Experience is shown against the next tier boundary: below 1000 over 1000, then 2000,
        // 4000, 8000 and 12000. From 12000 up, only the number appears. Example: 2500 fails the
        // first two tests and prints "2500/4000".
        if (sq.Experience < 1000) GUI.Label(new Rect(107,563,208,164), sq.Experience.ToString()+"/1000");
        else if (sq.Experience >= 1000 && sq.Experience < 2000) GUI.Label(new Rect(107,563,208,164), sq.Experience.ToString()+"/2000");
        else if (sq.Experience >= 2000 && sq.Experience < 4000) GUI.Label(new Rect(107,563,208,164), sq.Experience.ToString()+"/4000");
        else if (sq.Experience >= 4000 && sq.Experience < 8000) GUI.Label(new Rect(107,563,208,164), sq.Experience.ToString()+"/8000");
        else if (sq.Experience >= 8000 && sq.Experience < 12000) GUI.Label(new Rect(107,563,208,164), sq.Experience.ToString()+"/12000");
        else GUI.Label(new Rect(107,563,208,164), sq.Experience.ToString());
        GUI.Label(new Rect(97,591,208,164), sq.TotalKills.ToString());
        GUI.Label(new Rect(141,619,208,164), sq.NumberMissions.ToString());
        // The Command Points row shows sq.usePrice, not a separate points field.
        GUI.Label(new Rect(151,647,208,164), sq.usePrice.ToString());

        // 230 MAX HEALTH BAR
        GUI.DrawTexture(new Rect(51,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107,324,6,14), greenBar, ScaleMode.StretchToFill, true);

        // The variable segments turn green at every 10 health from 160 to 230. Example: Health 185
        // passes 160, 170 and 180, so 12 segments are green and 5 gray. Health 230 fills all 17.
        if (sq.Health >= 160) GUI.DrawTexture(new Rect(114,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 170) GUI.DrawTexture(new Rect(121,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(121,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 180) GUI.DrawTexture(new Rect(128,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(128,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 190) GUI.DrawTexture(new Rect(135,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(135,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 200) GUI.DrawTexture(new Rect(142,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(142,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 210) GUI.DrawTexture(new Rect(149,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(149,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 220) GUI.DrawTexture(new Rect(156,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(156,324,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Health >= 230) GUI.DrawTexture(new Rect(163,324,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(163,324,6,14), grayBar, ScaleMode.StretchToFill, true);

        // 230 MAX ARMOR BAR
        GUI.DrawTexture(new Rect(51,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107,363,6,14), greenBar, ScaleMode.StretchToFill, true);

        if (sq.Armor >= 160) GUI.DrawTexture(new Rect(114,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 170) GUI.DrawTexture(new Rect(121,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(121,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 180) GUI.DrawTexture(new Rect(128,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(128,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 190) GUI.DrawTexture(new Rect(135,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(135,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 200) GUI.DrawTexture(new Rect(142,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(142,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 210) GUI.DrawTexture(new Rect(149,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(149,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 220) GUI.DrawTexture(new Rect(156,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(156,363,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Armor >= 230) GUI.DrawTexture(new Rect(163,363,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(163,363,6,14), grayBar, ScaleMode.StretchToFill, true);

        // 80 MAX ACCURACY BAR
        GUI.DrawTexture(new Rect(51,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114,402,6,14), greenBar, ScaleMode.StretchToFill, true);

        if (sq.Accuracy >= 50) GUI.DrawTexture(new Rect(121,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(121,402,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Accuracy >= 55) GUI.DrawTexture(new Rect(128,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(128,402,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Accuracy >= 60) GUI.DrawTexture(new Rect(135,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(135,402,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Accuracy >= 65) GUI.DrawTexture(new Rect(142,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(142,402,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Accuracy >= 70) GUI.DrawTexture(new Rect(149,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(149,402,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Accuracy >= 75) GUI.DrawTexture(new Rect(156,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(156,402,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Accuracy >= 80) GUI.DrawTexture(new Rect(163,402,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(163,402,6,14), grayBar, ScaleMode.StretchToFill, true);

        // 10 MAX SHORT RANGE BONUS BAR
        if (sq.ShortRange >= 1) GUI.DrawTexture(new Rect(51,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(51,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        // The short-range bar has no fixed part: segment n (1–10) is green when ShortRange ≥ n. A
        // value of 0 shows ten gray segments and 4 shows four green ones. Values above 10 still
        // show only ten.
        if (sq.ShortRange >= 2) GUI.DrawTexture(new Rect(58,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(58,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 3) GUI.DrawTexture(new Rect(65,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(65,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 4) GUI.DrawTexture(new Rect(72,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(72,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 5) GUI.DrawTexture(new Rect(79,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(79,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 6) GUI.DrawTexture(new Rect(86,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(86,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 7) GUI.DrawTexture(new Rect(93,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(93,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 8) GUI.DrawTexture(new Rect(100,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(100,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 9) GUI.DrawTexture(new Rect(107,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(107,443,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.ShortRange >= 10) GUI.DrawTexture(new Rect(114,443,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114,443,6,14), grayBar, ScaleMode.StretchToFill, true);

        // 10 MAX LONG RANGE BONUS BAR
        if (sq.LongRange >= 1) GUI.DrawTexture(new Rect(51,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(51,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        // The long-range bar follows the same one-segment-per-point rule as short range on the row
        // at y 483.
        if (sq.LongRange >= 2) GUI.DrawTexture(new Rect(58,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(58,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 3) GUI.DrawTexture(new Rect(65,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(65,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 4) GUI.DrawTexture(new Rect(72,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(72,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 5) GUI.DrawTexture(new Rect(79,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(79,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 6) GUI.DrawTexture(new Rect(86,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(86,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 7) GUI.DrawTexture(new Rect(93,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(93,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 8) GUI.DrawTexture(new Rect(100,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(100,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 9) GUI.DrawTexture(new Rect(107,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(107,483,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.LongRange >= 10) GUI.DrawTexture(new Rect(114,483,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114,483,6,14), grayBar, ScaleMode.StretchToFill, true);

        // 100 MAX COVER BONUS BAR
        if (sq.Cover >= 10) GUI.DrawTexture(new Rect(51,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(51,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        // Each cover segment stands for 10 points: segment n turns green at Cover ≥ 10·n. Example:
        // Cover 45 gives four green segments, because 50 is not reached.
        if (sq.Cover >= 20) GUI.DrawTexture(new Rect(58,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(58,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 30) GUI.DrawTexture(new Rect(65,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(65,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 40) GUI.DrawTexture(new Rect(72,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(72,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 50) GUI.DrawTexture(new Rect(79,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(79,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 60) GUI.DrawTexture(new Rect(86,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(86,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 70) GUI.DrawTexture(new Rect(93,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(93,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 80) GUI.DrawTexture(new Rect(100,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(100,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 90) GUI.DrawTexture(new Rect(107,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(107,523,6,14), grayBar, ScaleMode.StretchToFill, true);
        if (sq.Cover >= 100) GUI.DrawTexture(new Rect(114,523,6,14), greenBar, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(114,523,6,14), grayBar, ScaleMode.StretchToFill, true);

        // The hover, click and flashing-points logic runs only while the squad has unspent points.
        // Otherwise the else branch at the end draws all six add buttons in their gray state.
        if (sq.upgradePoints > 0)
        {
        // mouse records whether the cursor is over the current button, to choose the hover
        // texture. It is reset to 0 before each following button, so one hovered button does not
        // light up the others.
        int mouse = 0;
        // ADD A HEALTH STAT
        if (sq.Health < 230)
        {
            // The x test 12–48 matches the add button rectangles (x 12, width 36).
            // Input.mousePosition and GUI coordinates both count x from the left edge, so no
            // conversion is needed.
            if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
            {
            // Input.mousePosition counts y from the bottom of the screen, while GUI rectangles
            // count from the top. Subtracting from Screen.height puts the cursor in GUI
            // coordinates. Example: on a 768 px screen, mouse y 434 becomes 334, which is inside
            // the health band 319–349.
            float mouseY = Screen.height-Input.mousePosition.y;
            if (mouseY >= 319 && mouseY <= 319+30)
            {
                mouse = 1;
                // The tooltip is drawn above the stat rows and only while the button is hovered,
                // so it disappears as soon as the cursor leaves the 30 px band.
                GUI.DrawTexture(new Rect(56,150,269,80), toolTip_Window);
                if (LANG == 0) GUI.Label(new Rect(73,160,538,164), "FITNESS PROGRAM ");
                if (LANG == 0) GUI.Label(new Rect(73,192,538,164), "Increase the squad member's health.");

                // Only a left-button MouseDown event counts. Each press produces one such event,
                // so one click spends exactly one point even though the page is redrawn every GUI
                // pass.
                if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                {
                // SaveOriginalXP runs before the point is spent and the stat raised, so it sees
                // the values as they were before this click.
                SaveOriginalXP();
                // The point is spent and health rises by 10, which is one bar segment. The
                // undo_health counter and undo_button flag are shared with other code in the class
                // that can reverse these steps.
                sq.upgradePoints = sq.upgradePoints-1;
                sq.Health = sq.Health+10;
                undo_health++;
                undo_button = 1;
                }
            }
            }
        // The button texture is chosen after the hit test, so the hover image appears in the same
        // pass that detects the hover. A stat already at its cap skips all of this and shows
        // hangar_add_BW.
        if (mouse == 0) GUI.DrawTexture(new Rect(12,310,36,42), hangar_add, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
        }
        else GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);

        // ADD A ARMOR STAT
        if (sq.Armor < 230)
        {
        // This is the same pattern as health, for armor: +10 per click while Armor is below 230,
        // in the band y 358–388. The tooltip is shifted 40 px down.
        mouse = 0;
        if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
        {
            float mouseY = Screen.height-Input.mousePosition.y;
            // The bands are 30 px tall and start at 319, 358, 397, 436, 475 and 514. They do not
            // overlap, so at most one button can take a given click.
            if (mouseY >= 358 && mouseY <= 358+30)
            {
            mouse = 1;
            GUI.DrawTexture(new Rect(56,190,269,80), toolTip_Window);
            if (LANG == 0) GUI.Label(new Rect(73,200,538,164), "UPGRADED PERSONAL ARMOR ");
            if (LANG == 0) GUI.Label(new Rect(73,232,538,164), "Increase the squad member's armor.");
            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
            {
                SaveOriginalXP();
                sq.upgradePoints = sq.upgradePoints-1;
                sq.Armor = sq.Armor+10;
                undo_armor++;
                undo_button = 1;
            }
            }
        }
        if (mouse == 0) GUI.DrawTexture(new Rect(12,349,36,42), hangar_add, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
        }
        else GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);

        // ADD A ACCURACY STAT
        if (sq.Accuracy < 80)
        {
        // Accuracy rises in steps of 5, matching the bar's 5-point segments. The button stays
        // enabled while Accuracy is below 80.
        mouse = 0;
        if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
        {
            float mouseY = Screen.height-Input.mousePosition.y;
            if (mouseY >= 397 && mouseY <= 397+30)
            {
            mouse = 1;
            GUI.DrawTexture(new Rect(56,230,297,80), toolTip_Window);
            if (LANG == 0) GUI.Label(new Rect(73,240,538,164), "FIRING RANGE TRAINING ");
            if (LANG == 0) GUI.Label(new Rect(73,272,538,164), "Increases the squad members' accuracy.");

            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
            {
                SaveOriginalXP();
                sq.upgradePoints = sq.upgradePoints-1;
                // Each accuracy click moves the bar by exactly one segment, because the thresholds
                // from 50 up are also 5 apart.
                sq.Accuracy = sq.Accuracy+5;
                undo_accuracy++;
                undo_button = 1;
            }
            }
        }
        if (mouse == 0) GUI.DrawTexture(new Rect(12,388,36,42), hangar_add, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
        }
        else GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);

        // ADD A SHORT RANGE BONUS STAT
        if (sq.ShortRange < 10)
        {
        // Short range rises by 1 per click, up to the cap of 10, using the band y 436–466. Its
        // tooltip is taller (height 100) to fit the extra text lines.
        mouse = 0;
        if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
        {
            float mouseY = Screen.height-Input.mousePosition.y;
            if (mouseY >= 436 && mouseY <= 436+30)
            {
            mouse = 1;
            GUI.DrawTexture(new Rect(56,270,269,100), toolTip_Window);
            if (LANG == 0) GUI.Label(new Rect(73,280,538,164), "CLOSE COMBAT TRAINING ");
            if (LANG == 0) GUI.Label(new Rect(73,312,538,164), "Increases the squad's proficiency ");
            if (LANG == 0) GUI.Label(new Rect(73,324,538,164), "with short range weapons, dealing ");
            if (LANG == 0) GUI.Label(new Rect(73,336,538,164), "extra damage.");

            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
            {
                SaveOriginalXP();
                sq.upgradePoints = sq.upgradePoints-1;
                sq.ShortRange = sq.ShortRange+1;
                undo_short_range_bonus++;
                undo_button = 1;
            }
            }
        }
        if (mouse == 0) GUI.DrawTexture(new Rect(12,428,36,42), hangar_add, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
        }
        else GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);

        // ADD A LONG RANGE BONUS STAT
        if (sq.LongRange < 10)
        {
        // Long range works like short range (+1 per click, cap 10), using the band y 475–505 and
        // its own undo counter.
        mouse = 0;
        if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
        {
            float mouseY = Screen.height-Input.mousePosition.y;
            if (mouseY >= 475 && mouseY <= 475+30)
            {
            mouse = 1;
            GUI.DrawTexture(new Rect(56,310,269,100), toolTip_Window);
            if (LANG == 0) GUI.Label(new Rect(73,320,538,164), "SHARPSHOOTER TRAINING ");
            if (LANG == 0) GUI.Label(new Rect(73,352,538,164), "Increases the squad's proficiency ");
            if (LANG == 0) GUI.Label(new Rect(73,364,538,164), "with long range weapons, dealing ");
            if (LANG == 0) GUI.Label(new Rect(73,376,538,164), "extra damage.");

            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
            {
                SaveOriginalXP();
                sq.upgradePoints = sq.upgradePoints-1;
                sq.LongRange = sq.LongRange+1;
                undo_long_range_bonus++;
                undo_button = 1;
            }
            }
        }
        if (mouse == 0) GUI.DrawTexture(new Rect(12,469,36,42), hangar_add, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
        }
        else GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);

        // ADD A COVER STAT
        if (sq.Cover < 100)
        {
        // Cover rises by 10 per click while below 100, so a squad at 0 needs ten points to fill
        // the bar.
        mouse = 0;
        if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
        {
            float mouseY = Screen.height-Input.mousePosition.y;
            if (mouseY >= 514 && mouseY <= 514+30)
            {
            mouse = 1;
            GUI.DrawTexture(new Rect(56,350,250,87), toolTip_Window);
            if (LANG == 0) GUI.Label(new Rect(73,360,538,164), "COVER TACTICS");
            if (LANG == 0) GUI.Label(new Rect(73,392,538,164), "Increases the squad's protection ");
            if (LANG == 0) GUI.Label(new Rect(73,404,538,164), "when in cover.");

            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
            {
                SaveOriginalXP();
                sq.upgradePoints = sq.upgradePoints-1;
                sq.Cover = sq.Cover+10;
                undo_cover_bonus++;
                undo_button = 1;
            }
            }
        }
        if (mouse == 0) GUI.DrawTexture(new Rect(12,509,36,42), hangar_add, ScaleMode.StretchToFill, true);
        else GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
        }
        else GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);

        // FLASH POINTS USED
        time_to_Flash = time_to_Flash+0.1F*Time.deltaTime;
        // time_to_Flash grows by a tenth of the frame time, so it reaches 0.1 after about one
        // second of accumulated time. Each time it does, showPoints flips between 0 and 1. The
        // "Available Points" line is therefore visible and hidden in alternating stretches.
        if (time_to_Flash >= 0.1f)
        {
            // Resetting to 0 instead of subtracting 0.1 drops any overshoot, so each stretch lasts
            // at least the threshold time.
            time_to_Flash = 0;
            if (showPoints == 0) showPoints = 1;
            else showPoints = 0;
        }

        // The larger font is set only for the points label and then put back to aFont12, so
        // anything drawn after this method keeps the small font.
        GUI.skin.font = aFont16;
        if (showPoints == 1 && LANG == 0) GUI.Label(new Rect(22,696,538,164), "Available Points : "+sq.upgradePoints);
        GUI.skin.font = aFont12;
        }
        else
        {
        // With no points left, the six buttons are drawn gray at the same rectangles as the
        // enabled ones, with no hit test or tooltip. Clicks therefore do nothing here.
        GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
