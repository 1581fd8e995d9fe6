/*
 * Draws the Santos squad's hangar page, with two equipment panels marked 2x and 4x, and lets the
 * player spend the squad's upgrade points. A single method reads the active squad's tsquad
 * component from mySquadPrefabs. It prints the squad's name, counters and six stats, and shows
 * each stat as a row of green and gray cells. While upgradePoints is above zero, it hit-tests the
 * mouse against six add buttons and shows a tooltip for the hovered one. On a left click it raises
 * that stat, spends a point and bumps an undo_ counter, after calling SaveOriginalXP. Most
 * captions need LANG 0, and the fonts it sets on GUI.skin stay set for later GUI calls.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Uses Unity's immediate-mode GUI calls, so it must run where those are valid (inside OnGUI).
    /// Everything is drawn in call order, so later textures cover earlier ones. The equipment items
    /// are placed relative to Screen.width and follow the window's width. The squad panel on the
    /// left uses fixed pixel positions.
    /// </summary>
    public virtual void Santos_4Mini_2Mp20()
    {
        // Called before the equipment panels are drawn, so anything it draws lies underneath them.
        ShowEquipment_Santos();
        // First equipment panel: a 152×100 background flush with the right edge (x = Screen.width
        // − 152), with the MP20 icon inset on it.
        GUI.DrawTexture(new Rect(Screen.width - 152, 187f, 152f, 100f), weaponConfig, ScaleMode.StretchToFill, true);
        // The −24 and +24 cancel, so the icon's left edge is Screen.width − 111, which is 41 px
        // into the panel.
        GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 24, 208f, 77f, 22f), mp20_icon, ScaleMode.StretchToFill, true);
        // Second panel, 126 px lower, holds the minigun icon.
        GUI.DrawTexture(new Rect(Screen.width - 152, 313f, 152f, 100f), weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(Screen.width - 111 - 4, 336f, 90f, 25f), minigun_icon, ScaleMode.StretchToFill, true);
        setTitleColor();
        // "Autorifle" is drawn in every language, while the second weapon name and both damage
        // lines below need LANG 0.
        GUI.Label(new Rect((float) (Screen.width - 138 - 2), 240f, 208f, 164f), "Autorifle");
        if (LANG == 0)
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 365f, 208f, 164f), "Chaingun");
        setWhite();
        if (LANG == 0)
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 12/26");
        if (LANG == 0)
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 380f, 208f, 164f), "Damage : 26/45");
        setTitleColor();
        // Count labels sit beside each icon. The 4x label is shifted right by the field X, which
        // the 2x label does not use.
        GUI.Label(new Rect((float) (Screen.width - 138), 211f, 208f, 164f), "2x");
        GUI.Label(new Rect((float) (Screen.width - 138 + X), 337f, 208f, 164f), "4x");
        // The font set here stays on GUI.skin for every later call until aFont12 is set again
        // below.
        GUI.skin.font = aFont16;
        // activeSquad_id must index an entry of mySquadPrefabs, and that prefab must carry a
        // tsquad component. Otherwise the cast yields null and reading Name throws.
        tsquad tsquad1 = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string name = tsquad1.Name;
        setWhite();
        // Both ids are zero-based, and the +1 turns them into a 1-based position and count. For
        // example, activeSquad_id 0 with numSquads_id 2 shows "Infantry Squads: 1/3".
        int num1 = activeSquad_id + 1;
        int num2 = numSquads_id + 1;
        // RuntimeServices.op_Addition is the Boo runtime's dynamic +, used here to join strings
        // and ints into one label.
        if (LANG == 0)
            GUI.Label(new Rect(17f, 234f, 408f, 164f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", num1), "/"), num2));
        setTitleColor();
        // The captain's name comes from tsquad.Name, while the squad title on the next label is
        // fixed text.
        if (LANG == 0)
            GUI.Label(new Rect(15f, 259f, 208f, 164f), RuntimeServices.op_Addition("CAPTAIN ", name));
        if (LANG == 0)
            GUI.Label(new Rect(15f, 289f, 208f, 164f), "SANTOS SQUAD");
        GUI.skin.font = aFont12;
        // Runs with aFont12 already set, so any text it draws uses the smaller font.
        Santos_Info();
        setTitleColor();
        // Stat captions and the numeric values with their fixed maxima are all inside this LANG
        // check. The maxima 230, 230, 80, 10, 10 and 100 match the caps the add buttons enforce
        // further down.
        if (LANG == 0)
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
            setWhite();
            // Armor is drawn before Health but at the larger y (373 against 333), so Health still
            // appears above Armor on screen.
            GUI.Label(new Rect(80f, 373f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Armor.ToString(), "/230"));
            GUI.Label(new Rect(80f, 333f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Health.ToString(), "/230"));
            GUI.Label(new Rect(87f, 412f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Accuracy.ToString(), "/80"));
            GUI.Label(new Rect(68f, 453f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.ShortRange.ToString(), "/10"));
            GUI.Label(new Rect(68f, 494f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.LongRange.ToString(), "/10"));
            GUI.Label(new Rect(63f, 535f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Cover.ToString(), "/100"));
        }

        // Experience is shown against the next step of the ladder 1000, 2000, 4000, 8000, 12000.
        // For example, 2500 reads "2500/4000", and 12000 or more shows the bare number. Each
        // else-if's lower bound only repeats what the previous branch excluded, and values below
        // zero fall into the first branch. Unlike the captions, these values are drawn for every
        // LANG.
        if (tsquad1.Experience < 1000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Experience.ToString(), "/1000"));
        else if (tsquad1.Experience >= 1000 && tsquad1.Experience < 2000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Experience.ToString(), "/2000"));
        else if (tsquad1.Experience >= 2000 && tsquad1.Experience < 4000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Experience.ToString(), "/4000"));
        else if (tsquad1.Experience >= 4000 && tsquad1.Experience < 8000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Experience.ToString(), "/8000"));
        else if (tsquad1.Experience >= 8000 && tsquad1.Experience < 12000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(tsquad1.Experience.ToString(), "/12000"));
        else
            GUI.Label(new Rect(107f, 563f, 208f, 164f), tsquad1.Experience.ToString());

        // Kills, missions and usePrice are printed raw and regardless of LANG; usePrice sits
        // beside the "Command Points" caption.
        GUI.Label(new Rect(97f, 591f, 208f, 164f), tsquad1.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), tsquad1.NumberMissions.ToString());
        GUI.Label(new Rect(151f, 647f, 208f, 164f), tsquad1.usePrice.ToString());
        // Health row: 17 cells, each 6 px wide at a 7 px step from x 51 to 163. The first nine are
        // always green, whatever Health is.
        GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        // The remaining eight cells turn green one per 10 Health, from 160 up to 230. Health 185
        // lights the 160, 170 and 180 cells, giving 12 green and 5 gray. Below 160 only the nine
        // fixed cells are green.
        if (tsquad1.Health >= 160)
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 170)
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 180)
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 190)
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 200)
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 210)
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 220)
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Health >= 230)
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // Armor row: same layout and thresholds as Health, 39 px lower.
        GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        // Armor 200 passes the 160 to 200 tests, giving 9 + 5 = 14 green cells.
        if (tsquad1.Armor >= 160)
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 170)
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 180)
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 190)
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 200)
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 210)
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 220)
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Armor >= 230)
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // Accuracy row: ten fixed green cells (x 51 to 114) and seven conditional ones, again 17
        // in total.
        GUI.DrawTexture(new Rect(51f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        // The first conditional cell uses a strict > 50, and the rest use >= in steps of 5 up to
        // 80. Accuracy 53 lights only this cell (11 green), 50 lights none (10 green), and 65
        // lights four (14 green).
        if (tsquad1.Accuracy > 50)
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Accuracy >= 55)
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Accuracy >= 60)
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Accuracy >= 65)
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Accuracy >= 70)
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Accuracy >= 75)
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Accuracy >= 80)
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);

        // Short range: ten cells with no fixed part, and cell n is green when ShortRange >= n. A
        // value of 0 or less shows all gray, 3 shows three green and seven gray, and anything
        // above 10 looks the same as 10.
        if (tsquad1.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 2)
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 3)
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 4)
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 5)
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 6)
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 7)
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 8)
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 9)
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.ShortRange >= 10)
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // Long range uses the same ten-cell rule on LongRange, one row lower.
        if (tsquad1.LongRange >= 1)
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 2)
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 3)
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 4)
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 5)
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 6)
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 7)
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 8)
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 9)
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.LongRange >= 10)
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);

        // Cover: ten cells, one per 10 points. Cover 45 lights four cells, and 100 or more lights
        // all ten.
        if (tsquad1.Cover >= 10)
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 20)
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 30)
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 40)
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 50)
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 60)
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 70)
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 80)
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 90)
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (tsquad1.Cover >= 100)
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);

        // Upgrade controls are live only while points remain. At most one stat changes per call,
        // because the six hover bands are disjoint and only Event.current is examined. So
        // upgradePoints, known to be above zero here, drops at worst to zero.
        if (tsquad1.upgradePoints > 0)
        {
            // Hover flag for the button being drawn: 0 selects hangar_add and 1 selects
            // hangar_add_over. Each later stat block resets it before its own test.
            int num3 = 0;
            // Health can be raised only below its cap of 230. At the cap, the button is drawn with
            // hangar_add_BW and has no hit test.
            if (tsquad1.Health < 230)
            {
                // Input.mousePosition counts y from the bottom while GUI rects count from the top,
                // so Screen.height − y converts between them. The hit box is x strictly between 12
                // and 48 and GUI y from 319 to 349 inclusive. That is a 30 px band inside the 42
                // px tall button drawn from y 310.
                if ((double) Input.mousePosition.x > 12.0 && (double) Input.mousePosition.x < 48.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y >= 319.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y <= 349.0)
                {
                    num3 = 1;
                    // The tooltip is drawn after the stat rows, so it covers them while the cursor
                    // is on this button.
                    GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f), toolTip_Window);
                    if (LANG == 0)
                    {
                        GUI.Label(new Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
                        GUI.Label(new Rect(73f, 192f, 538f, 164f), "Increase the squad member's health.");
                    }

                    // Only a left-button MouseDown counts, and hovering alone changes nothing.
                    // Because this reads Event.current, a press is acted on only in the GUI pass
                    // that carries that event.
                    if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                    {
                        // Runs before the point and the stat are changed in this click.
                        SaveOriginalXP();
                        tsquad1.upgradePoints = tsquad1.upgradePoints - 1;
                        // Adds 10, which is one Health cell. From 220 this reaches the 230 cap,
                        // and the button turns gray on the next call. A value not on a multiple of
                        // 10 can step past the cap; for example, 225 becomes 235.
                        tsquad1.Health = tsquad1.Health + 10;
                        // undo_health counts clicks rather than Health points, so each count here
                        // stands for +10. undo_button is set to 1 on every upgrade, whichever stat
                        // it raises.
                        undo_health = undo_health + 1;
                        undo_button = 1;
                    }
                }

                // The hover, capped and no-points states all use the same 12,310 36×42 rect, so
                // the button swaps texture in place.
                if (num3 == 0)
                    GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // Armor block: same pattern as Health, with cap 230, step 10, hover band at GUI y 358
            // to 388 and the button at y 349.
            if (tsquad1.Armor < 230)
            {
                num3 = 0;
                if ((double) Input.mousePosition.x > 12.0 && (double) Input.mousePosition.x < 48.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y >= 358.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y <= 388.0)
                {
                    num3 = 1;
                    GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f), toolTip_Window);
                    if (LANG == 0)
                    {
                        GUI.Label(new Rect(73f, 200f, 538f, 164f), "UPGRADED PERSONAL ARMOR ");
                        GUI.Label(new Rect(73f, 232f, 538f, 164f), "Increase the squad member's armor.");
                    }

                    if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                    {
                        SaveOriginalXP();
                        tsquad1.upgradePoints = tsquad1.upgradePoints - 1;
                        // For example, Armor 160 becomes 170 and lights one more cell in the armor
                        // row.
                        tsquad1.Armor = tsquad1.Armor + 10;
                        undo_armor = undo_armor + 1;
                        undo_button = 1;
                    }
                }

                if (num3 == 0)
                    GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // Accuracy block: cap 80, step 5, hover band at y 397 to 427. Its tooltip window is
            // 297 px wide, wider than the 269 px used for Health and Armor.
            if (tsquad1.Accuracy < 80)
            {
                num3 = 0;
                if ((double) Input.mousePosition.x > 12.0 && (double) Input.mousePosition.x < 48.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y >= 397.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y <= 427.0)
                {
                    num3 = 1;
                    GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), toolTip_Window);
                    if (LANG == 0)
                    {
                        GUI.Label(new Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
                        GUI.Label(new Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
                    }

                    if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                    {
                        SaveOriginalXP();
                        tsquad1.upgradePoints = tsquad1.upgradePoints - 1;
                        // The +5 step matches the 5-point spacing of the accuracy cells, and from
                        // 75 it reaches 80 and greys the button. From 50 it lands on 55, which
                        // lights the > 50 and >= 55 cells at once.
                        tsquad1.Accuracy = tsquad1.Accuracy + 5;
                        undo_accuracy = undo_accuracy + 1;
                        undo_button = 1;
                    }
                }

                if (num3 == 0)
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // Short range block: cap 10, step 1, hover band at y 436 to 466. Its tooltip is 100 px
            // tall and holds four lines of text.
            if (tsquad1.ShortRange < 10)
            {
                num3 = 0;
                if ((double) Input.mousePosition.x > 12.0 && (double) Input.mousePosition.x < 48.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y >= 436.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y <= 466.0)
                {
                    num3 = 1;
                    GUI.DrawTexture(new Rect(56f, 270f, 269f, 100f), toolTip_Window);
                    if (LANG == 0)
                    {
                        GUI.Label(new Rect(73f, 280f, 538f, 164f), "CLOSE COMBAT TRAINING ");
                        GUI.Label(new Rect(73f, 312f, 538f, 164f), "Increases the squad's proficiency ");
                        GUI.Label(new Rect(73f, 324f, 538f, 164f), "with short range weapons, dealing ");
                        GUI.Label(new Rect(73f, 336f, 538f, 164f), "extra damage.");
                    }

                    if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                    {
                        SaveOriginalXP();
                        tsquad1.upgradePoints = tsquad1.upgradePoints - 1;
                        // Each +1 lights exactly one more short range cell, and at 10 the button
                        // turns gray.
                        tsquad1.ShortRange = tsquad1.ShortRange + 1;
                        undo_short_range_bonus = undo_short_range_bonus + 1;
                        undo_button = 1;
                    }
                }

                if (num3 == 0)
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // Long range block: same cap and step as short range, with the hover band at y 475 to
            // 505.
            if (tsquad1.LongRange < 10)
            {
                num3 = 0;
                if ((double) Input.mousePosition.x > 12.0 && (double) Input.mousePosition.x < 48.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y >= 475.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y <= 505.0)
                {
                    num3 = 1;
                    GUI.DrawTexture(new Rect(56f, 310f, 269f, 100f), toolTip_Window);
                    if (LANG == 0)
                    {
                        GUI.Label(new Rect(73f, 320f, 538f, 164f), "SHARPSHOOTER TRAINING ");
                        GUI.Label(new Rect(73f, 352f, 538f, 164f), "Increases the squad's proficiency ");
                        GUI.Label(new Rect(73f, 364f, 538f, 164f), "with long range weapons, dealing ");
                        GUI.Label(new Rect(73f, 376f, 538f, 164f), "extra damage.");
                    }

                    if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                    {
                        SaveOriginalXP();
                        tsquad1.upgradePoints = tsquad1.upgradePoints - 1;
                        // Each click adds one LongRange level and one undo_long_range_bonus count.
                        tsquad1.LongRange = tsquad1.LongRange + 1;
                        undo_long_range_bonus = undo_long_range_bonus + 1;
                        undo_button = 1;
                    }
                }

                if (num3 == 0)
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // Cover block: cap 100, step 10, hover band at y 514 to 544, the lowest of the six.
            if (tsquad1.Cover < 100)
            {
                num3 = 0;
                if ((double) Input.mousePosition.x > 12.0 && (double) Input.mousePosition.x < 48.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y >= 514.0 &&
                    (double) Screen.height - (double) Input.mousePosition.y <= 544.0)
                {
                    num3 = 1;
                    GUI.DrawTexture(new Rect(56f, 350f, 250f, 87f), toolTip_Window);
                    if (LANG == 0)
                    {
                        GUI.Label(new Rect(73f, 360f, 538f, 164f), "COVER TACTICS");
                        GUI.Label(new Rect(73f, 392f, 538f, 164f), "Increases the squad's protection ");
                        GUI.Label(new Rect(73f, 404f, 538f, 164f), "when in cover.");
                    }

                    if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                    {
                        SaveOriginalXP();
                        tsquad1.upgradePoints = tsquad1.upgradePoints - 1;
                        // For example, Cover 90 becomes 100 and fills the tenth cell, after which
                        // the button is drawn gray.
                        tsquad1.Cover = tsquad1.Cover + 10;
                        undo_cover_bonus = undo_cover_bonus + 1;
                        undo_button = 1;
                    }
                }

                if (num3 == 0)
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // Blink timer for the points label. Each call adds 0.1 × Time.deltaTime, so the 0.1
            // threshold is reached after about one second of summed deltaTime. If the method runs
            // more than once per frame, the sum grows faster and the blink quickens.
            time_to_Flash = time_to_Flash + 0.1f * Time.deltaTime;
            // 0.100000001490116 is 0.1f widened to double. The timer is reset to zero rather than
            // reduced, so time past the threshold is dropped.
            if ((double) time_to_Flash >= 0.100000001490116)
            {
                time_to_Flash = 0.0f;
                // showPoints flips between 0 and 1 at each reset, and any value other than 0
                // becomes 0.
                if (showPoints == 0)
                    showPoints = 1;
                else
                    showPoints = 0;
            }

            // The points label uses aFont16 and is drawn only while showPoints is 1 and LANG is 0.
            // The font is set back to aFont12 afterwards, so later GUI calls keep the small font.
            GUI.skin.font = aFont16;
            if (showPoints == 1 && LANG == 0)
                GUI.Label(new Rect(22f, 696f, 538f, 164f),
                    RuntimeServices.op_Addition("Available Points : ", tsquad1.upgradePoints.ToString()));
            GUI.skin.font = aFont12;
        }
        else
        {
            // With no points, all six buttons are drawn gray at the same rects the live buttons
            // use. No mouse or event test runs in this branch, so no stat can change.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
