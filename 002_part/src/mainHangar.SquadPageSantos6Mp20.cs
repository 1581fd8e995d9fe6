/*
 * Draws, with Unity's immediate-mode GUI, the hangar page for the Santos squad armed with the MP20
 * autorifle: a weapon panel at the top right, a squad header, stat captions and values, segmented
 * bars for six stats, and a column of upgrade buttons. The active squad's tsquad component is
 * fetched from mySquadPrefabs by activeSquad_id. That one instance supplies the header and stat
 * values, and it is changed directly when an upgrade button is clicked. Each upgrade first calls
 * SaveOriginalXP, then spends one upgradePoints, raises one stat, increments the matching undo_*
 * counter and sets undo_button. While points remain, time_to_Flash drives showPoints so the
 * available-points line blinks. English text appears only when LANG is 0.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Nothing is kept between calls except fields. Every call redraws the whole page, as
    /// immediate-mode GUI requires, so GUI calls here are valid only inside Unity's GUI pass. A
    /// control drawn later paints over an earlier one, so the order of the calls below decides what
    /// sits on top.
    /// </summary>
    public virtual void Santos_6Mp20()
    {
        // Runs before everything else, so whatever it draws lies beneath the panel, header and
        // stats drawn after it in the same call.
        ShowEquipment_Santos();
        // An x of Screen.width - 152 with a width of 152 keeps the panel flush with the right edge
        // at any screen width. The y and size are fixed pixels, so the panel does not move or
        // scale with screen height.
        GUI.DrawTexture(new Rect((float)(Screen.width - 152), 187f, 152f, 100f), weaponConfig, ScaleMode.StretchToFill, true);
        // The -24 and +24 cancel, so the icon starts at Screen.width - 111, which is 41 pixels
        // right of the panel's left edge.
        GUI.DrawTexture(new Rect((float)(Screen.width - 111 - 24 + 24), 208f, 77f, 22f), mp20_icon, ScaleMode.StretchToFill, true);
        setTitleColor();
        // The weapon class caption is drawn in every language, while the damage line under it
        // depends on LANG.
        GUI.Label(new Rect((float)(Screen.width - 138 - 2), 240f, 208f, 164f), "Autorifle");
        setWhite();
        // With any LANG other than 0 the damage line is left blank.
        if (LANG == 0)
            GUI.Label(new Rect((float)(Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 12/26");
        setTitleColor();
        // The "6x" label sits at x Screen.width - 138, two pixels right of the other panel labels,
        // at the height of the weapon icon.
        GUI.Label(new Rect((float)(Screen.width - 138), 211f, 208f, 164f), "6x");
        // GUI.skin.font is shared state for every later label. The 16-point font set here stays in
        // effect for the header until aFont12 is set again before Santos_Info.
        GUI.skin.font = aFont16;
        // The component is looked up on every call instead of being cached. A change of
        // activeSquad_id therefore shows on the next draw, and the upgrade clicks below modify the
        // same instance that later calls read. An activeSquad_id outside mySquadPrefabs throws
        // here, after the weapon panel is already drawn.
        tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        // The name is read once and used only in the CAPTAIN header label.
        string squadName = squad.Name;
        setWhite();
        // Both ids are shown one-based. For example, activeSquad_id 0 and numSquads_id 3 give
        // "Infantry Squads: 1/4".
        int squadNumber = activeSquad_id + 1;
        int squadCount = numSquads_id + 1;
        if (LANG == 0)
            GUI.Label(new Rect(17f, 234f, 408f, 164f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", (object)squadNumber), "/"), (object)squadCount));
        setTitleColor();
        if (LANG == 0)
            GUI.Label(new Rect(15f, 259f, 208f, 164f), RuntimeServices.op_Addition("CAPTAIN ", squadName));
        if (LANG == 0)
            GUI.Label(new Rect(15f, 289f, 208f, 164f), "SANTOS SQUAD");
        // Returns to the 12-point font before Santos_Info and the stat block. Without this they
        // would inherit the 16-point header font.
        GUI.skin.font = aFont12;
        Santos_Info();
        setTitleColor();
        // This block holds both the English captions and the six current/max values. Those values
        // therefore vanish together with the captions when LANG is not 0. The experience, kills,
        // missions and points values after the block are drawn in every language.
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
            // The four captions from here down share x 18, and their values are placed to the
            // right at x offsets that fit each caption's length.
            GUI.Label(new Rect(18f, 563f, 208f, 164f), "Experience : ");
            GUI.Label(new Rect(18f, 591f, 208f, 164f), "Total Kills : ");
            GUI.Label(new Rect(18f, 619f, 208f, 164f), "Number Missions : ");
            GUI.Label(new Rect(18f, 647f, 208f, 164f), "Command Points : ");
            setWhite();
            // Each value is shown against the same cap that the matching upgrade guard checks: 230
            // for health and armor, 80 for accuracy, 10 for each range and 100 for cover. For
            // example, Health 190 appears as "190/230". Armor is drawn before health here but sits
            // lower on screen, at y 373 against 333.
            GUI.Label(new Rect(80f, 373f, 208f, 164f), RuntimeServices.op_Addition(squad.Armor.ToString(), "/230"));
            GUI.Label(new Rect(80f, 333f, 208f, 164f), RuntimeServices.op_Addition(squad.Health.ToString(), "/230"));
            GUI.Label(new Rect(87f, 412f, 208f, 164f), RuntimeServices.op_Addition(squad.Accuracy.ToString(), "/80"));
            GUI.Label(new Rect(68f, 453f, 208f, 164f), RuntimeServices.op_Addition(squad.ShortRange.ToString(), "/10"));
            GUI.Label(new Rect(68f, 494f, 208f, 164f), RuntimeServices.op_Addition(squad.LongRange.ToString(), "/10"));
            GUI.Label(new Rect(63f, 535f, 208f, 164f), RuntimeServices.op_Addition(squad.Cover.ToString(), "/100"));
        }
        // Shows experience against the next threshold. For example, 999 gives "999/1000", 1500
        // gives "1500/2000" and 7999 gives "7999/8000". At 12000 or more the bare number is shown.
        // Each lower bound repeats the previous upper bound, so the ranges meet without gaps or
        // overlap.
        if (squad.Experience < 1000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/1000"));
        else if (squad.Experience >= 1000 && squad.Experience < 2000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/2000"));
        else if (squad.Experience >= 2000 && squad.Experience < 4000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/4000"));
        else if (squad.Experience >= 4000 && squad.Experience < 8000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/8000"));
        else if (squad.Experience >= 8000 && squad.Experience < 12000)
            GUI.Label(new Rect(107f, 563f, 208f, 164f), RuntimeServices.op_Addition(squad.Experience.ToString(), "/12000"));
        else
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString());
        // The kills, missions and command-point values line up with the captions drawn at the same
        // y values in the LANG block.
        GUI.Label(new Rect(97f, 591f, 208f, 164f), squad.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), squad.NumberMissions.ToString());
        // The number shown beside the "Command Points" caption is taken from usePrice.
        GUI.Label(new Rect(151f, 647f, 208f, 164f), squad.usePrice.ToString());
        // The health bar has 17 segments spaced 7 pixels apart, from x 51 to x 163. The first nine
        // are always green whatever Health is. Each of the other eight turns green at one
        // threshold, in steps of 10 from 160 to 230. For example, Health 185 passes 160, 170 and
        // 180, giving 9 + 3 = 12 green and 5 gray; any Health below 160 shows only the nine fixed
        // segments.
        GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        // Every conditional segment draws either green or gray, so all 17 positions are always
        // painted. A missing else would leave a hole in the bar.
        if (squad.Health >= 160)
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 170)
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 180)
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 190)
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 200)
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 210)
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 220)
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Health >= 230)
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // The armor bar copies the health bar's layout and its thresholds from 160 to 230, one row
        // lower at y 363.
        GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 160)
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 170)
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 180)
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 190)
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 200)
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 210)
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 220)
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Armor >= 230)
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // The accuracy bar has ten segments that are always green, then seven conditional ones in
        // steps of 5 from 50 to 80.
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
        // This first test is strictly greater than 50, while the later tests use >=. Accuracy 50
        // leaves this segment gray and 51 turns it green. For example, Accuracy 62 lights this one
        // plus the 55 and 60 segments, giving 10 + 3 = 13 green.
        if (squad.Accuracy > 50)
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 55)
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 60)
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 65)
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 70)
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 75)
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Accuracy >= 80)
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // The short-range bar has no fixed segments. Segment n, counted from 1, turns green when
        // ShortRange >= n, so 0 shows ten gray segments and 10 fills the bar out to x 114.
        if (squad.ShortRange >= 1)
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 2)
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 3)
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 4)
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 5)
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 6)
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 7)
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 8)
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 9)
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.ShortRange >= 10)
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // The long-range row uses the same one-per-point rule as short range, at y 483.
        if (squad.LongRange >= 1)
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 2)
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 3)
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 4)
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 5)
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 6)
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 7)
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 8)
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 9)
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.LongRange >= 10)
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // The cover bar has one segment per 10 points, and values between steps round down. For
        // example, Cover 35 passes 10, 20 and 30, giving three green segments.
        if (squad.Cover >= 10)
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 20)
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 30)
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 40)
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 50)
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 60)
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 70)
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 80)
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 90)
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        if (squad.Cover >= 100)
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        else
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        // The upgrade buttons respond only while points remain. Inside this branch, each stat's
        // button turns gray once that stat reaches the cap shown in its value label.
        if (squad.upgradePoints > 0)
        {
            // hovered picks the highlighted texture for the button being drawn. It is set back to
            // 0 before each later button, so hovering one row never highlights another.
            int hovered = 0;
            if (squad.Health < 230)
            {
                // Input.mousePosition is read directly instead of through Event.current. The x
                // test of 12 to 48 matches the button rect, which is 36 wide starting at x 12.
                if (Input.mousePosition.x > 12f && Input.mousePosition.x < 48f)
                {
                    // Input.mousePosition counts y from the bottom of the screen, while GUI rects
                    // count from the top, so y is flipped. For example, on a screen 768 pixels
                    // high a mouse y of 430 becomes 338, which is inside the health band of 319 to
                    // 349.
                    float mouseY = (float)Screen.height - Input.mousePosition.y;
                    // The hit band is a 30-pixel strip inside the 42-pixel button drawn at y 310.
                    // The six bands (319, 358, 397, 436, 475 and 514, each 30 tall) do not
                    // overlap, so one event matches at most one button and spends at most one
                    // point.
                    if (mouseY >= 319f && mouseY <= 349f)
                    {
                        hovered = 1;
                        // The tooltip is drawn to the right of the buttons, at x 56. Its y moves
                        // down 40 per row (150, 190, 230, 270, 310, 350), roughly following the
                        // button under the cursor.
                        GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f), toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
                            GUI.Label(new Rect(73f, 192f, 538f, 164f), "Increase the squad member's health.");
                        }
                        // This method runs for every GUI event, and the cursor stays over the
                        // button through layout and repaint passes. Testing for a left-button
                        // MouseDown ensures a click applies one upgrade, not one per pass.
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            // Called before upgradePoints or any stat changes, so it runs while
                            // the squad is still in its pre-click state.
                            SaveOriginalXP();
                            squad.upgradePoints--;
                            // The step of 10 matches the bar's step, so each click turns one more
                            // health segment green. The bar was drawn earlier in this call with
                            // the old value, so the change appears on the next GUI pass.
                            squad.Health += 10;
                            // undo_health counts clicks, not health points. undo_button = 1 is set
                            // on every upgrade, whichever stat was raised.
                            undo_health++;
                            undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                    GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Armor follows the health pattern: +10 per point, cap 230, hit band 358 to 388,
            // button at y 349.
            if (squad.Armor < 230)
            {
                hovered = 0;
                if (Input.mousePosition.x > 12f && Input.mousePosition.x < 48f)
                {
                    float mouseY = (float)Screen.height - Input.mousePosition.y;
                    if (mouseY >= 358f && mouseY <= 388f)
                    {
                        hovered = 1;
                        GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f), toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 200f, 538f, 164f), "UPGRADED PERSONAL ARMOR ");
                            GUI.Label(new Rect(73f, 232f, 538f, 164f), "Increase the squad member's armor.");
                        }
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.Armor += 10;
                            undo_armor++;
                            undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                    GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Accuracy rises by 5 per point to match its five-point bar segments, with a cap of
            // 80. Its tooltip is 297 wide, wider than the others, to fit the longer description
            // line.
            if (squad.Accuracy < 80)
            {
                hovered = 0;
                if (Input.mousePosition.x > 12f && Input.mousePosition.x < 48f)
                {
                    float mouseY = (float)Screen.height - Input.mousePosition.y;
                    if (mouseY >= 397f && mouseY <= 427f)
                    {
                        hovered = 1;
                        GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
                            GUI.Label(new Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
                        }
                        if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                        {
                            SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.Accuracy += 5;
                            undo_accuracy++;
                            undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            // ShortRange rises by 1 per point, one segment per click, up to 10. The tooltip is 100
            // high to hold a title and three description lines at 12-pixel spacing.
            if (squad.ShortRange < 10)
            {
                hovered = 0;
                if (Input.mousePosition.x > 12f && Input.mousePosition.x < 48f)
                {
                    float mouseY = (float)Screen.height - Input.mousePosition.y;
                    if (mouseY >= 436f && mouseY <= 466f)
                    {
                        hovered = 1;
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
                            squad.upgradePoints--;
                            squad.ShortRange++;
                            undo_short_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Long range mirrors short range: +1 per point, cap 10, hit band 475 to 505, button at
            // y 469.
            if (squad.LongRange < 10)
            {
                hovered = 0;
                if (Input.mousePosition.x > 12f && Input.mousePosition.x < 48f)
                {
                    float mouseY = (float)Screen.height - Input.mousePosition.y;
                    if (mouseY >= 475f && mouseY <= 505f)
                    {
                        hovered = 1;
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
                            squad.upgradePoints--;
                            squad.LongRange++;
                            undo_long_range_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            // Cover rises by 10 per point up to 100, so ten clicks from 0 fill its ten-segment
            // bar. Its tooltip is 87 high for a title and two lines.
            if (squad.Cover < 100)
            {
                hovered = 0;
                if (Input.mousePosition.x > 12f && Input.mousePosition.x < 48f)
                {
                    float mouseY = (float)Screen.height - Input.mousePosition.y;
                    if (mouseY >= 514f && mouseY <= 544f)
                    {
                        hovered = 1;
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
                            squad.upgradePoints--;
                            squad.Cover += 10;
                            undo_cover_bonus++;
                            undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                else
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
            }
            else
                GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            // The timer grows by 0.1 × deltaTime on each call and flips showPoints when it reaches
            // 0.1. That happens once the summed deltaTime across calls reaches 1. For example,
            // increments of about 0.00167 at 60 frames per second need about 60 calls. Resetting
            // to 0 rather than subtracting drops any overshoot.
            time_to_Flash += 0.1f * Time.deltaTime;
            if (!(time_to_Flash < 0.1f))
            {
                time_to_Flash = 0f;
                // showPoints alternates between 0 and 1, so the points label is visible for one
                // timer cycle and hidden for the next.
                if (showPoints == 0)
                    showPoints = 1;
                else
                    showPoints = 0;
            }
            // Only the points line uses the 16-point font. aFont12 is restored right after, so the
            // font state left behind matches the one in effect before this branch.
            GUI.skin.font = aFont16;
            if (showPoints == 1 && LANG == 0)
                GUI.Label(new Rect(22f, 696f, 538f, 164f), RuntimeServices.op_Addition("Available Points : ", squad.upgradePoints.ToString()));
            GUI.skin.font = aFont12;
        }
        else
        {
            // With no points left, all six buttons get the gray texture at the same rects as the
            // live buttons. No hover or click is checked, so no stat can change and no tooltip
            // appears.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
