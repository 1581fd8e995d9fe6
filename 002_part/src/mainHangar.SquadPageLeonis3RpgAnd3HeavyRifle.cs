/*
 * Draws a squad's hangar stat screen with Unity's immediate-mode GUI and lets the player spend
 * that squad's upgrade points. The single method reads the tsquad component of the prefab at
 * mySquadPrefabs[activeSquad_id], prints its weapons, name and numeric stats, turns each stat into
 * a row of green or gray bar segments, and then hit-tests the mouse against the upgrade buttons. A
 * left click there changes the same tsquad instance, lowers upgradePoints and raises undo counters
 * held on the class. It must run inside a GUI event pass, since it relies on GUI calls and
 * Event.current. Drawing happens in call order, so later textures cover earlier ones.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class mainHangar : MonoBehaviour
{


    /// <summary>
    /// Redraws the whole screen on every GUI event, so any change made by a click in one pass shows
    /// up on the next pass.
    /// </summary>
    public virtual void Leonis_3RPG_3HeavyRifle()
    {
        // Shared equipment drawing runs first, so everything drawn below sits on top of it.
        ShowEquipment_Leonis();
        // The two 152x100 weapon panels are placed from Screen.width, so they stay against the
        // right edge at any window width. Each icon and its labels use offsets from the same right
        // edge.
        GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect((Screen.width - 111) - 24 + 20, 209, 65, 22), Hassault_icon, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(Screen.width - 152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect((Screen.width - 111) - 4, 336, 90, 25), RocketL_icon, ScaleMode.StretchToFill, true, 0);
        setTitleColor();
        // Each text label is drawn only when LANG is 0, so any other LANG value leaves these
        // places on the screen empty.
        if (LANG == 0)
        {
            GUI.Label(new Rect((Screen.width - 138) - 2, 240, 208, 164), "Storm Rifle");
        }
        if (LANG == 0)
        {
            GUI.Label(new Rect((Screen.width - 138) - 2, 365, 208, 164), "Rocket Launcher");
        }
        setWhite();
        if (LANG == 0)
        {
            GUI.Label(new Rect((Screen.width - 138) - 2, 255, 208, 164), "Damage : 42/34");
        }
        if (LANG == 0)
        {
            GUI.Label(new Rect((Screen.width - 138) - 2, 380, 208, 164), "Damage : 30/60");
        }
        setTitleColor();
        // These count labels are not wrapped in a LANG check, so they show for every LANG value.
        GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "3x");
        GUI.Label(new Rect((Screen.width - 138) + X, 337, 208, 164), "3x");
        GUI.skin.font = aFont16;
        // The `as`-free cast gives null when the prefab has no tsquad component, and the read of
        // Name on the next line would then throw. activeSquad_id must also be a valid index into
        // mySquadPrefabs.
        tsquad currentSquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string capt_name = currentSquad.Name;
        setWhite();
        // Turns zero-based indexes into one-based display numbers. With activeSquad_id 0 and
        // numSquads_id 2 the label reads "Infantry Squads: 1/3".
        int id = activeSquad_id + 1;
        int totalId = numSquads_id + 1;
        if (LANG == 0)
        {
            GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + id + "/" + totalId);
        }
        setTitleColor();
        if (LANG == 0)
        {
            GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + capt_name);
        }
        if (LANG == 0)
        {
            GUI.Label(new Rect(15, 289, 208, 164), "LEONIS SQUAD");
        }
        // Changes the font back to aFont12 before Leonis_Info and the stat rows, which are drawn
        // in the smaller font.
        GUI.skin.font = aFont12;
        Leonis_Info();
        setTitleColor();
        // This single LANG check covers both the stat captions and the numeric values drawn after
        // setWhite, so when LANG is not 0 the Health to Cover numbers are hidden as well.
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
            GUI.Label(new Rect(100, 373, 208, 164), currentSquad.Armor.ToString());
            GUI.Label(new Rect(100, 333, 208, 164), currentSquad.Health.ToString());
            // The maximums printed here match the caps the upgrade buttons test below: Accuracy
            // 80, ShortRange and LongRange 10, Cover 100.
            GUI.Label(new Rect(87, 412, 208, 164), currentSquad.Accuracy.ToString() + "/80");
            GUI.Label(new Rect(68, 453, 208, 164), currentSquad.ShortRange.ToString() + "/10");
            GUI.Label(new Rect(68, 494, 208, 164), currentSquad.LongRange.ToString() + "/10");
            GUI.Label(new Rect(63, 535, 208, 164), currentSquad.Cover.ToString() + "/100");
        }
        // The divisor is the top of the bracket that Experience falls in. For example, 2500 fails
        // the first two tests and passes ">= 2000 && < 4000", so the label reads "2500/4000". A
        // negative value falls into the first branch and prints "/1000".
        if (currentSquad.Experience < 1000)
        {
            GUI.Label(new Rect(107, 563, 208, 164), currentSquad.Experience.ToString() + "/1000");
        }
        else
        {
            if (currentSquad.Experience >= 1000 && currentSquad.Experience < 2000)
            {
                GUI.Label(new Rect(107, 563, 208, 164), currentSquad.Experience.ToString() + "/2000");
            }
            else
            {
                if (currentSquad.Experience >= 2000 && currentSquad.Experience < 4000)
                {
                    GUI.Label(new Rect(107, 563, 208, 164), currentSquad.Experience.ToString() + "/4000");
                }
                else
                {
                    if (currentSquad.Experience >= 4000 && currentSquad.Experience < 8000)
                    {
                        GUI.Label(new Rect(107, 563, 208, 164), currentSquad.Experience.ToString() + "/8000");
                    }
                    else
                    {
                        if (currentSquad.Experience >= 8000 && currentSquad.Experience < 12000)
                        {
                            GUI.Label(new Rect(107, 563, 208, 164), currentSquad.Experience.ToString() + "/12000");
                        }
                        else
                        {
                            // When Experience is 12000 or more, only the raw number is printed,
                            // with no divisor.
                            GUI.Label(new Rect(107, 563, 208, 164), currentSquad.Experience.ToString());
                        }
                    }
                }
            }
        }
        // Unlike the stat values above, these three values are drawn with no LANG check, so they
        // appear for every language.
        GUI.Label(new Rect(97, 591, 208, 164), currentSquad.TotalKills.ToString());
        GUI.Label(new Rect(141, 619, 208, 164), currentSquad.NumberMissions.ToString());
        GUI.Label(new Rect(151, 647, 208, 164), currentSquad.usePrice.ToString());
        // Plain add icons for the six stat rows. The upgrade section below later paints over them
        // with 36x42 textures at nearby positions.
        GUI.DrawTexture(new Rect(12, 319, 36, 30), hangar_add, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(12, 358, 36, 30), hangar_add, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(12, 397, 36, 30), hangar_add, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(12, 436, 36, 30), hangar_add, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(12, 475, 36, 30), hangar_add, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(12, 514, 36, 30), hangar_add, ScaleMode.StretchToFill, true, 0);
        // Health row: 17 segments, each 6 px wide and 7 px apart, from x 51 to x 163. All are
        // drawn green whatever the Health value is.
        GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        // Armor row: the same 17 fixed green segments as Health, with no dependence on the Armor
        // value.
        GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        // Accuracy row: the first ten segments are always green. Only the last seven depend on the
        // value.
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
        // This first test is strictly greater than 50, while the later ones use >=. Accuracy 50
        // leaves this segment gray, and 51 turns it green. For example, Accuracy 62 gives 10 fixed
        // segments plus the >50, >=55 and >=60 segments, so 13 are green and 4 are gray.
        if (currentSquad.Accuracy > 50)
        {
            GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Accuracy >= 55)
        {
            GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Accuracy >= 60)
        {
            GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Accuracy >= 65)
        {
            GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Accuracy >= 70)
        {
            GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Accuracy >= 75)
        {
            GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Accuracy >= 80)
        {
            GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        // Short range row: ten segments, one per point, so ShortRange 4 lights x 51 to 72 and
        // grays the other six. A value of 0 or less leaves the whole row gray.
        if (currentSquad.ShortRange >= 1)
        {
            GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 2)
        {
            GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 3)
        {
            GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 4)
        {
            GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 5)
        {
            GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 6)
        {
            GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 7)
        {
            GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 8)
        {
            GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 9)
        {
            GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.ShortRange >= 10)
        {
            GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        // Long range row: the same one-segment-per-point rule as short range, from 1 to 10.
        if (currentSquad.LongRange >= 1)
        {
            GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 2)
        {
            GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 3)
        {
            GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 4)
        {
            GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 5)
        {
            GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 6)
        {
            GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 7)
        {
            GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 8)
        {
            GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 9)
        {
            GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.LongRange >= 10)
        {
            GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        // Cover row: ten segments, each worth 10 points. Cover 35 passes the 10, 20 and 30 tests,
        // so it gives 3 green and 7 gray segments.
        if (currentSquad.Cover >= 10)
        {
            GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 20)
        {
            GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 30)
        {
            GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 40)
        {
            GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 50)
        {
            GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 60)
        {
            GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 70)
        {
            GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 80)
        {
            GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 90)
        {
            GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        if (currentSquad.Cover >= 100)
        {
            GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true, 0);
        }
        else
        {
            GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true, 0);
        }
        // Buttons are interactive only while points remain. The four hover y-ranges (397–427,
        // 436–466, 475–505, 514–544) do not overlap, so one mouse event can spend at most one
        // point.
        if (currentSquad.upgradePoints > 0)
        {
            //ACCURACY
            int mouseOver = 0;
            // The Health and Armor buttons are always drawn in the BW texture here and have no
            // click handling, so those two stats cannot be raised from this screen.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            // Input.mousePosition counts y from the bottom of the screen, while GUI Rects count
            // from the top. This value holds the converted y for the current hit test.
            float mouse_y_pos;
            // The cap is tested before the click is handled. Starting from 75, one click makes 80,
            // and from the next pass on this branch draws the BW button instead.
            if (currentSquad.Accuracy < 80)
            {
                mouseOver = 0;
                // The x test is exclusive on both ends (12 < x < 48), while the y test just below
                // is inclusive. The hit area is narrower in y than the 42 px button drawn at y
                // 388.
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        // Flips the y value so it matches GUI coordinates. With Screen.height 768
                        // and a mouse y of 356, mouse_y_pos is 412, which falls inside the
                        // accuracy range.
                        mouse_y_pos = Screen.height - Input.mousePosition.y;
                        if (mouse_y_pos >= 397 && mouse_y_pos <= 427)
                        {
                            mouseOver = 1;
                            // The tooltip is drawn while hovering, before the click is handled, so
                            // it appears on every pass where the cursor is in the area.
                            GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members\' accuracy.");
                            }
                            // Only a left-button press counts. Reading Event.current means the
                            // click is seen only in the pass that handles that MouseDown event,
                            // not in Layout or Repaint passes.
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                // SaveOriginalXP runs before any field of the squad changes, on
                                // every upgrade path.
                                SaveOriginalXP();
                                // The changes go to the component on the prefab itself, so they
                                // persist on that object after this screen closes.
                                currentSquad.upgradePoints = currentSquad.upgradePoints - 1;
                                currentSquad.Accuracy = currentSquad.Accuracy + 5;
                                // The undo counters record clicks, not stat units. Two accuracy
                                // clicks leave undo_accuracy at 2, while Accuracy has risen by 10.
                                undo_accuracy = undo_accuracy + 1;
                                // undo_button is set to 1 on any upgrade click and is never
                                // cleared here.
                                undo_button = 1;
                            }
                        }
                    }
                }
                // mouseOver was reset to 0 before the hit test, so the highlighted texture shows
                // only while the cursor is inside this row's range in this pass.
                if (mouseOver == 0)
                {
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
                }
            }
            else
            {
                // At the cap the button is drawn in BW with no hover or click handling.
                GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            }
            //SHORT RANGE
            if (currentSquad.ShortRange < 10)
            {
                // mouseOver is shared by all four buttons, so each one resets it before its own
                // hit test. Without the reset, a hover on an earlier row would highlight this one.
                mouseOver = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        mouse_y_pos = Screen.height - Input.mousePosition.y;
                        // The short range hit area is y 436 to 466, which lines up with the plain
                        // add icon drawn at y 436 earlier.
                        if (mouse_y_pos >= 436 && mouse_y_pos <= 466)
                        {
                            mouseOver = 1;
                            GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad\'s proficiency ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                currentSquad.upgradePoints = currentSquad.upgradePoints - 1;
                                // ShortRange rises by one per point and stops being offered once
                                // it reaches 10, which matches the ten-segment bar.
                                currentSquad.ShortRange = currentSquad.ShortRange + 1;
                                // This counter grows in step with ShortRange, one count per point
                                // spent.
                                undo_short_range_bonus = undo_short_range_bonus + 1;
                                undo_button = 1;
                            }
                        }
                    }
                }
                if (mouseOver == 0)
                {
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            }
            //LONG RANGE
            if (currentSquad.LongRange < 10)
            {
                mouseOver = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        mouse_y_pos = Screen.height - Input.mousePosition.y;
                        // The long range hit area is y 475 to 505, directly below the short range
                        // area with a gap of a few pixels.
                        if (mouse_y_pos >= 475 && mouse_y_pos <= 505)
                        {
                            mouseOver = 1;
                            GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad\'s proficiency ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                currentSquad.upgradePoints = currentSquad.upgradePoints - 1;
                                // LongRange has the same one-step increase and cap of 10 as
                                // ShortRange.
                                currentSquad.LongRange = currentSquad.LongRange + 1;
                                undo_long_range_bonus = undo_long_range_bonus + 1;
                                undo_button = 1;
                            }
                        }
                    }
                }
                if (mouseOver == 0)
                {
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            }
            //COVER
            if (currentSquad.Cover < 100)
            {
                mouseOver = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        mouse_y_pos = Screen.height - Input.mousePosition.y;
                        // The cover hit area is y 514 to 544, the lowest of the four upgrade rows.
                        if (mouse_y_pos >= 514 && mouse_y_pos <= 544)
                        {
                            mouseOver = 1;
                            GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad\'s protection ");
                            }
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
                            }
                            if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                currentSquad.upgradePoints = currentSquad.upgradePoints - 1;
                                // Cover rises by 10 per point, so ten points take it from 0 to
                                // 100, which is the cap tested above. The bar then gains one
                                // segment per click.
                                currentSquad.Cover = currentSquad.Cover + 10;
                                // undo_cover_bonus counts clicks, so a value of 3 stands for 30
                                // cover points.
                                undo_cover_bonus = undo_cover_bonus + 1;
                                undo_button = 1;
                            }
                        }
                    }
                }
                if (mouseOver == 0)
                {
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true, 0);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true, 0);
                }
            }
            else
            {
                // When Cover is 100 or more, the cover button is drawn in BW with no interaction.
                GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            }
            //SHOW AVAILABLE POINTS
            time_to_Flash = time_to_Flash + 0.1f * Time.deltaTime;
            // Time.deltaTime is scaled by 0.1 and compared with 0.1, so the toggle fires after
            // deltaTime values summing to about one second. If this method runs several times per
            // frame, the sum grows once per call and the flashing speeds up.
            if (time_to_Flash >= 0.1f)
            {
                time_to_Flash = 0;
                // showPoints alternates between 0 and 1, and the points label is drawn only in the
                // passes where it is 1. This makes the label blink.
                if (showPoints == 0)
                {
                    showPoints = 1;
                }
                else
                {
                    showPoints = 0;
                }
            }
            // The larger font is set only for the points label and then restored, so the font in
            // effect after this block matches the one before it.
            GUI.skin.font = aFont16;
            if (showPoints == 1)
            {
                if (LANG == 0)
                {
                    // The label shows the live upgradePoints, so it drops right after a click.
                    // When the count reaches 0, the next pass takes the else branch and the label
                    // disappears.
                    GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + currentSquad.upgradePoints);
                }
            }
            GUI.skin.font = aFont12;
        }
        else
        {
            // With no points left, all six add buttons are drawn in BW on top of the plain icons,
            // and no mouse input is checked.
            GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
            GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true, 0);
        }
    }
}
