/*
 * Draws one squad's detail page in the hangar with Unity's immediate-mode GUI: a pistol/shield
 * weapon panel on the right, the squad's name and stats on the left, and a column of upgrade
 * buttons. Every label and texture is issued again on each call, and later draws paint over
 * earlier ones, so the order of calls sets what is on top. The page reads the tsquad component of
 * the prefab chosen by activeSquad_id, shows its values as text and as rows of 6x14 green or gray
 * segments, and, while upgradePoints is above zero, lets a left click on a hovered button spend a
 * point. Spending a point raises one stat on that component and records the step in the undo_
 * counters and undo_button. Two fields kept across calls, time_to_Flash and showPoints, make the
 * "Available Points" line blink.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Gathers everything the page needs on each call; it keeps no local state between calls, so
    /// anything that must persist lives on the tsquad component or on the hangar fields changed
    /// here.
    /// </summary>
    public virtual void Leonis_6Shields()
    {
        // Called first so that everything drawn below is painted on top of whatever it draws.
        this.ShowEquipment_Leonis();
        // The panel is placed from the right edge: x = Screen.width - 152 with width 152, so it
        // always sits flush right. On a 1024-wide screen it spans x 872 to 1024.
        GUI.DrawTexture(new Rect((float)(Screen.width - 152), 187f, 152f, 100f), this.weaponConfig, ScaleMode.StretchToFill, true);
        // The weapon image starts at Screen.width - 115 and is 87 wide, so it ends 28 px short of
        // the right edge, inside the panel drawn just before.
        GUI.DrawTexture(new Rect((float)(Screen.width - 111 - 4), 198f, 87f, 45f), this.shield_pistal, ScaleMode.StretchToFill, true);
        this.setTitleColor();
        // Text blocks are drawn only when LANG is 0; for any other value these positions are left
        // empty while the textures still draw.
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float)(Screen.width - 138 - 2), 240f, 208f, 164f), "Pistol/Shield");
        }
        this.setWhite();
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float)(Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 35/20");
        }
        this.setTitleColor();
        // The "6x" count is drawn whatever the LANG value, in the title color set just above.
        GUI.Label(new Rect((float)(Screen.width - 138), 211f, 208f, 164f), "6x");
        GUI.skin.font = this.aFont16;
        // activeSquad_id must be a valid index into mySquadPrefabs, and that prefab must carry a
        // tsquad. Otherwise the indexing throws, or the cast gives null and the Name read below
        // throws. The stat changes further down are made on this component itself, so they stay on
        // the prefab after the call.
        tsquad tsquadComponent = (tsquad)this.mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string text = tsquadComponent.Name;
        this.setWhite();
        // Both ids are zero-based and are shown one-based. For example, activeSquad_id 0 and
        // numSquads_id 2 give "Infantry Squads: 1/3".
        int num = this.activeSquad_id + 1;
        int num2 = this.numSquads_id + 1;
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(17f, 234f, 408f, 164f), "Infantry Squads: " + num + "/" + num2);
        }
        this.setTitleColor();
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(15f, 259f, 208f, 164f), "CAPTAIN " + text);
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(15f, 289f, 208f, 164f), "LEONIS SQUAD");
        }
        // The smaller font stays in effect for Leonis_Info and for every label that follows.
        GUI.skin.font = this.aFont12;
        this.Leonis_Info();
        this.setTitleColor();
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
            // Only the y value decides where a label lands, so Armor (y 373) appears below Health
            // (y 333) even though it is drawn first.
            GUI.Label(new Rect(100f, 373f, 208f, 164f), tsquadComponent.Armor.ToString());
            GUI.Label(new Rect(100f, 333f, 208f, 164f), tsquadComponent.Health.ToString());
            GUI.Label(new Rect(87f, 412f, 208f, 164f), tsquadComponent.Accuracy.ToString() + "/80");
            GUI.Label(new Rect(68f, 453f, 208f, 164f), tsquadComponent.ShortRange.ToString() + "/10");
            GUI.Label(new Rect(68f, 494f, 208f, 164f), tsquadComponent.LongRange.ToString() + "/10");
            GUI.Label(new Rect(63f, 535f, 208f, 164f), tsquadComponent.Cover.ToString() + "/100");
        }
        // The denominator is the next experience threshold above the current value. For example,
        // 1500 falls in the 1000–2000 branch and reads "1500/2000". At 12000 or more the value is
        // shown alone. Because the branches run in order, each lower bound is already implied by
        // the earlier tests failing.
        if (tsquadComponent.Experience < 1000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquadComponent.Experience.ToString() + "/1000");
        }
        else if (tsquadComponent.Experience >= 1000 && tsquadComponent.Experience < 2000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquadComponent.Experience.ToString() + "/2000");
        }
        else if (tsquadComponent.Experience >= 2000 && tsquadComponent.Experience < 4000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquadComponent.Experience.ToString() + "/4000");
        }
        else if (tsquadComponent.Experience >= 4000 && tsquadComponent.Experience < 8000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquadComponent.Experience.ToString() + "/8000");
        }
        else if (tsquadComponent.Experience >= 8000 && tsquadComponent.Experience < 12000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquadComponent.Experience.ToString() + "/12000");
        }
        else
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquadComponent.Experience.ToString());
        }
        // "Command Points" shows the usePrice field.
        GUI.Label(new Rect(97f, 591f, 208f, 164f), tsquadComponent.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), tsquadComponent.NumberMissions.ToString());
        GUI.Label(new Rect(151f, 647f, 208f, 164f), tsquadComponent.usePrice.ToString());
        // The six small icons sit 39 px apart down the stat rows. The 36x42 buttons drawn later at
        // y 310 to 509, in both the points and no-points branches, cover them.
        GUI.DrawTexture(new Rect(12f, 319f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 358f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 397f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 436f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 475f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 514f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        // Health and Armor rows are always drawn full. i runs 51, 58, …, 163, which gives
        // (163-51)/7+1 = 17 segments with nothing read from the squad.
        for (int i = 51; i <= 163; i += 7)
        {
            GUI.DrawTexture(new Rect((float)i, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        for (int i = 51; i <= 163; i += 7)
        {
            GUI.DrawTexture(new Rect((float)i, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        // The accuracy row starts with 10 segments that are always green (x 51 to 114). The seven
        // conditional segments that follow, at x 121 to 163, bring the row to 17.
        for (int i = 51; i <= 114; i += 7)
        {
            GUI.DrawTexture(new Rect((float)i, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        // The first conditional accuracy segment turns green only above 50, a strict test. The
        // next six turn green at 55, 60, 65, 70, 75 and 80 or more. For example, Accuracy 65
        // lights the segments at 121, 128, 135 and 142 and leaves 149, 156 and 163 gray.
        if (tsquadComponent.Accuracy <= 50)
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Accuracy < 55)
        {
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Accuracy < 60)
        {
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Accuracy < 65)
        {
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Accuracy < 70)
        {
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Accuracy < 75)
        {
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Accuracy < 80)
        {
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        // Short range uses 10 segments from x 51 in 7 px steps. Segment k is green when ShortRange
        // is at least k. For example, ShortRange 3 gives three green and seven gray, and any value
        // of 10 or more fills the row.
        if (tsquadComponent.ShortRange < 1)
        {
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 2)
        {
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 3)
        {
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 4)
        {
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 5)
        {
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 6)
        {
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 7)
        {
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 8)
        {
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 9)
        {
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.ShortRange < 10)
        {
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        // Long range uses the same ten-segment rule as short range, one row lower at y 483.
        if (tsquadComponent.LongRange < 1)
        {
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 2)
        {
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 3)
        {
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 4)
        {
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 5)
        {
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 6)
        {
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 7)
        {
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 8)
        {
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 9)
        {
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.LongRange < 10)
        {
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        // Cover is measured in tens. Segment k is green when Cover is at least 10k, so Cover 45
        // lights four segments and Cover 100 lights all ten.
        if (tsquadComponent.Cover < 10)
        {
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 20)
        {
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 30)
        {
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 40)
        {
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 50)
        {
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 60)
        {
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 70)
        {
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 80)
        {
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 90)
        {
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        if (tsquadComponent.Cover < 100)
        {
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        // Upgrades are offered only while the squad has points. Health and Armor never get a live
        // button; they are always drawn in the BW image.
        if (tsquadComponent.upgradePoints > 0)
        {
            // num3 is the hover flag for the button being handled. It is reset to 0 before each
            // button, so a highlight from one row never carries to the next.
            int num3 = 0;
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            // Once Accuracy reaches 80 the button turns BW and cannot be clicked. Each purchase
            // adds 5, so a squad at 70 can buy twice before it is capped.
            if (tsquadComponent.Accuracy < 80)
            {
                num3 = 0;
                // Input.mousePosition is in screen pixels with its origin at the bottom left. Only
                // x is tested here, inside the open range (12, 48).
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    // Flipping y converts to GUI coordinates, whose origin is at the top left. For
                    // example, on a 768-high screen a mouse y of 350 becomes 418, which falls
                    // inside this button's 397–427 band.
                    float num4 = (float)Screen.height - Input.mousePosition.y;
                    if (num4 >= 397 && num4 <= 427)
                    {
                        num3 = 1;
                        // The tooltip is drawn after the stat labels, so it appears on top of them
                        // while the button is hovered.
                        GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
                            GUI.Label(new Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
                        }
                        // A purchase needs a left-button MouseDown event while the pointer is in
                        // the band, so each press spends exactly one point. The row bands do not
                        // overlap, so one press can only reach one button.
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            this.SaveOriginalXP();
                            tsquadComponent.upgradePoints--;
                            tsquadComponent.Accuracy = tsquadComponent.Accuracy + 5;
                            this.undo_accuracy++;
                            this.undo_button = 1;
                        }
                    }
                }
                // The hover flag picks between the normal and the highlighted button image. Both
                // are drawn at the same 36x42 rectangle.
                if (num3 == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                // A capped stat keeps its slot filled with the BW image, so the column keeps its
                // look.
                GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Short range rises by 1 per point, up to 10, so a squad at 0 can buy it ten times.
            if (tsquadComponent.ShortRange < 10)
            {
                num3 = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float num4 = (float)Screen.height - Input.mousePosition.y;
                    // This band starts 39 px below the accuracy band and has the same 30 px
                    // height. The tooltip also shifts down, to y 270.
                    if (num4 >= 436 && num4 <= 466)
                    {
                        num3 = 1;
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
                            tsquadComponent.upgradePoints--;
                            tsquadComponent.ShortRange++;
                            this.undo_short_range_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (num3 == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Long range follows the same rules as short range, with the hover band at 475–505.
            if (tsquadComponent.LongRange < 10)
            {
                num3 = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float num4 = (float)Screen.height - Input.mousePosition.y;
                    if (num4 >= 475 && num4 <= 505)
                    {
                        num3 = 1;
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
                            tsquadComponent.upgradePoints--;
                            tsquadComponent.LongRange++;
                            this.undo_long_range_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (num3 == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Cover rises by 10 per point, up to 100. A squad at 0 can buy it ten times, and one
            // at 90 only once.
            if (tsquadComponent.Cover < 100)
            {
                num3 = 0;
                if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
                {
                    float num4 = (float)Screen.height - Input.mousePosition.y;
                    // This is the last hover band, 514–544. Its tooltip is the smallest of the
                    // four and is placed at y 350.
                    if (num4 >= 514 && num4 <= 544)
                    {
                        num3 = 1;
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
                            tsquadComponent.upgradePoints--;
                            tsquadComponent.Cover = tsquadComponent.Cover + 10;
                            this.undo_cover_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (num3 == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Each call adds 0.1 × deltaTime, so the 0.1 threshold is reached after about one
            // second of summed deltaTime. If the method runs more than once per frame, each run
            // adds its share and the toggle comes sooner.
            this.time_to_Flash = this.time_to_Flash + 0.1f * Time.deltaTime;
            if (this.time_to_Flash >= 0.1f)
            {
                this.time_to_Flash = 0f;
                // Toggling showPoints between 0 and 1 makes the points line appear and disappear
                // on alternate periods.
                if (this.showPoints == 0)
                {
                    this.showPoints = 1;
                }
                else
                {
                    this.showPoints = 0;
                }
            }
            GUI.skin.font = this.aFont16;
            if (this.showPoints == 1 && this.LANG == 0)
            {
                // The remaining count is read after any purchase made in this same call, so a
                // click shows the new total at once.
                GUI.Label(new Rect(22f, 696f, 538f, 164f), "Available Points : " + tsquadComponent.upgradePoints);
            }
            GUI.skin.font = this.aFont12;
        }
        else
        {
            // With no points, all six button slots show the BW image, and no hover, tooltip or
            // click handling runs.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
