/*
 * Draws one page of an immediate-mode Unity GUI for the active infantry squad. The page shows two
 * weapon panels, the squad count and name, stat bars and counters, and six add buttons that spend
 * upgrade points on stats. GUI calls only take effect inside an OnGUI pass, so each call of
 * ELC_4rpg_2Mp20 redraws the whole page and reads the mouse and the current event in that same
 * pass. The squad is fetched anew each call from mySquadPrefabs at activeSquad_id, and its tsquad
 * fields are read for display and written when an add button is clicked. Label colour and
 * GUI.skin.font are shared global state, so the order of the colour and font switches decides how
 * each later label looks.
 */
using System;

public partial class mainHangar : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Returns nothing. Its lasting effects are changes to the active tsquad, the undo counters,
    /// undo_button, time_to_Flash and showPoints. It ends with GUI.skin.font set to aFont12 on both
    /// branches, because the upgrade branch restores that font after its larger label.
    /// </summary>
    public virtual void ELC_4rpg_2Mp20()
    {
        // ShowEquipment_ELC runs first. In one GUI pass, later draws paint over earlier ones, so
        // anything it draws lies under the panels and text placed below.
        ShowEquipment_ELC();
        // The panel is 152 pixels wide and starts at Screen.width-152, so its right edge stays
        // flush with the screen's right edge at any resolution. The lower panel repeats this at y
        // 313, 126 pixels further down.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width-152), 187, 152, 100), this.weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
        // ((Screen.width-111)-24)+24 reduces to Screen.width-111. The icon's left edge therefore
        // sits 41 pixels inside the panel's left edge (152 minus 111).
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(((UnityEngine.Screen.width-111)-24)+24, 208, 77, 22), this.mp20_icon, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width-152), 313, 152, 100), this.weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
        // This icon starts at Screen.width-115, four pixels left of the upper icon, and is larger
        // at 90 by 25, so it is not centred the same way as the upper one.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width-111)-4, 336, 90, 25), this.RocketL_icon, UnityEngine.ScaleMode.StretchToFill, true);
        // The title colour covers the weapon names. setWhite then covers the damage lines, and the
        // title colour comes back for the short labels. Moving a label across one of these calls
        // changes its colour.
        this.setTitleColor();
        // This weapon name is drawn whatever LANG holds. The second weapon name and both damage
        // lines are drawn only when LANG is 0.
        UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width-138)-2, 240, 208, 164), "Autorifle");
        if (LANG == 0)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width-138)-2, 365, 208, 164), "Rocket Launcher");
        }
        // Only the two damage lines are drawn between this setWhite and the next setTitleColor.
        this.setWhite();
        if (LANG == 0)
        {
            // The damage figures are fixed strings and are not read from the squad, so changes to
            // tsquad values never show here.
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width-138)-2, 255, 208, 164), "Damage : 12/26");
        }
        if (LANG == 0)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width-138)-2, 380, 208, 164), "Damage : 30/60");
        }
        this.setTitleColor();
        // Both short labels use the title colour. The upper one sits at a fixed offset from the
        // right edge, while the lower one adds this.X, so changing X moves only the lower label
        // sideways.
        UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width-138), 211, 208, 164), "2x");
        UnityEngine.GUI.Label(new UnityEngine.Rect(((UnityEngine.Screen.width-138)+this.X), 337, 208, 164), "4x");
        // The larger font applies to the squad count, the captain line and the squad line until
        // aFont12 is set again further down.
        UnityEngine.GUI.skin.font = this.aFont16;
        // The squad is looked up on every call by indexing mySquadPrefabs with activeSquad_id, so
        // that index must be in range for the array. The entry must also carry a tsquad component:
        // GetComponent returns null otherwise, the cast keeps the null, and reading Name below
        // then throws a NullReferenceException.
        tsquad thesq = ((tsquad) this.mySquadPrefabs[this.activeSquad_id].GetComponent(typeof( tsquad)) );
        // The name is read once and reused for the captain label. Health, Armor and the other
        // fields are read straight from thesq wherever they are drawn, so clicks later in this
        // same call are already reflected by the next call.
        string theName = thesq.Name;
        this.setWhite();
        // Both ids are shown one-based. With activeSquad_id 1 and numSquads_id 3, the label reads
        // "Infantry Squads: 2/4".
        int num_s_id = this.activeSquad_id+1;
        int num_ns_id = this.numSquads_id+1;
        if (LANG == 0)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(17f, 234f, 408f, 164f), ((("Infantry Squads: "+num_s_id)+"/")+num_ns_id));
        }
        // The title colour is switched back before the captain and squad labels, so only the squad
        // count line above is white in this block.
        this.setTitleColor();
        if (LANG == 0)
        {
            // The name is appended after the fixed prefix with no separator beyond the space
            // already in the string. An empty Name leaves only the prefix.
            UnityEngine.GUI.Label(new UnityEngine.Rect(15, 259, 208, 164), ("CAPTAIN "+theName));
        }
        if (LANG == 0)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(15, 289, 208, 164), "E.L.C. SQUAD");
        }
        // From here on, labels use the smaller font. The upgrade branch switches to aFont16 only
        // around its points label and then returns to aFont12.
        UnityEngine.GUI.skin.font = this.aFont12;
        // ECL_Info runs after the font switch and before the next setTitleColor. It is therefore
        // entered with aFont12 and with the title colour left by the captain labels.
        this.ECL_Info();
        this.setTitleColor();
        // All stat captions and the six main stat values are inside this LANG check. With any
        // other LANG value those values are not drawn, while experience, kills, missions and
        // points values below still are.
        if (LANG == 0)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(174, 321, 208, 164), "Health");
            UnityEngine.GUI.Label(new UnityEngine.Rect(174, 359, 208, 164), "Armor");
            UnityEngine.GUI.Label(new UnityEngine.Rect(174, 398, 208, 164), "Accuracy");
            UnityEngine.GUI.Label(new UnityEngine.Rect(142, 436, 118, 164), "Short Range");
            UnityEngine.GUI.Label(new UnityEngine.Rect(163, 450, 118, 164), "Bonus");
            UnityEngine.GUI.Label(new UnityEngine.Rect(142, 477, 118, 164), "Long Range");
            UnityEngine.GUI.Label(new UnityEngine.Rect(163, 491, 118, 164), "Bonus");
            UnityEngine.GUI.Label(new UnityEngine.Rect(140, 521, 118, 164), "Cover Bonus");
            // The four captions at x 18 line up with the values drawn further down at the same y:
            // 563, 591, 619 and 647. Each value's x is set just past the end of its caption text.
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 563, 208, 164), "Experience : ");
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 591, 208, 164), "Total Kills : ");
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 619, 208, 164), "Number Missions : ");
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 647, 208, 164), "Command Points : ");
            // Stat values are switched to white here, inside the LANG check. When LANG is not 0,
            // the colour stays the title colour for every value drawn after this block.
            this.setWhite();
            // Values are shown against fixed maximums that match the caps used by the add buttons
            // below: 230 for health and armor, 80 for accuracy, 10 for each range bonus and 100
            // for cover. Armor 190, for example, prints "190/230".
            UnityEngine.GUI.Label(new UnityEngine.Rect(80, 373, 208, 164), (thesq.Armor+"/230"));
            UnityEngine.GUI.Label(new UnityEngine.Rect(80, 333, 208, 164), (thesq.Health+"/230"));
            UnityEngine.GUI.Label(new UnityEngine.Rect(87, 412, 208, 164), (thesq.Accuracy+"/80"));
            UnityEngine.GUI.Label(new UnityEngine.Rect(68, 453, 208, 164), (thesq.ShortRange+"/10"));
            UnityEngine.GUI.Label(new UnityEngine.Rect(68, 494, 208, 164), (thesq.LongRange+"/10"));
            UnityEngine.GUI.Label(new UnityEngine.Rect(63, 535, 208, 164), (thesq.Cover+"/100"));
        }
        // Experience is printed against the next threshold above it. 999 prints "999/1000", 1500
        // prints "1500/2000", and 4000 prints "4000/8000". From 12000 up, only the bare number is
        // shown, with no target.
        if (thesq.Experience < 1000)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), (thesq.Experience+"/1000"));
        }
        else
        {
            // Each inner test repeats a lower bound that the enclosing else already guarantees, so
            // only the upper bound picks the branch. A value below 0 takes the first branch and
            // prints against 1000.
            if (thesq.Experience >= 1000 && thesq.Experience < 2000)
            {
                UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), (thesq.Experience+"/2000"));
            }
            else
            {
                if (thesq.Experience >= 2000 && thesq.Experience < 4000)
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), (thesq.Experience+"/4000"));
                }
                else
                {
                    if (thesq.Experience >= 4000 && thesq.Experience < 8000)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), (thesq.Experience+"/8000"));
                    }
                    else
                    {
                        if (thesq.Experience >= 8000 && thesq.Experience < 12000)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), (thesq.Experience+"/12000"));
                        }
                        else
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), thesq.Experience.ToString());
                        }
                    }
                }
            }
        }
        // Kills, missions and usePrice are drawn with no LANG check, next to captions that appear
        // only when LANG is 0.
        UnityEngine.GUI.Label(new UnityEngine.Rect(97, 591, 208, 164), thesq.TotalKills.ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(141, 619, 208, 164), thesq.NumberMissions.ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(151, 647, 208, 164), thesq.usePrice.ToString());
        // The health bar has 17 segments, 6 pixels wide on a 7-pixel pitch from x 51 to x 163 at y
        // 324. These first nine are drawn green unconditionally, so the bar shows at least nine
        // lit segments even when Health is below 160.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Each of the remaining eight segments lights at a 10-point step from 160 to 230. With
        // Health 185, the 160, 170 and 180 segments are green and the other five grey, giving 12
        // of 17 lit.
        if (thesq.Health >= 160)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 170)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 180)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 190)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 200)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 210)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 220)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Health >= 230)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 324, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 324, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        // The armor bar uses the same layout, fixed nine and thresholds as the health bar, one row
        // lower at y 363. Armor 230 lights all 17 segments, and Armor 165 lights ten.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (thesq.Armor >= 160)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 170)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 180)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 190)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 200)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 210)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 220)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Armor >= 230)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 363, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 363, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        // The accuracy bar has ten unconditionally green segments reaching x 114, followed by
        // seven conditional ones from x 121 to x 163.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        // The first conditional segment uses a strict test, so Accuracy 50 leaves it grey and 51
        // turns it green. The rest use >= at 5-point steps up to 80. With Accuracy 62, the 11th,
        // 55 and 60 segments are green and 65 and up are grey, so 13 of 17 are lit.
        if (thesq.Accuracy > 50)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Accuracy >= 55)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Accuracy >= 60)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Accuracy >= 65)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Accuracy >= 70)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Accuracy >= 75)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Accuracy >= 80)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 402, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 402, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        // The short-range bar has ten segments with none fixed. A value n from 0 to 10 lights
        // exactly the first n, so 3 lights x 51, 58 and 65 and greys the rest. Values above 10
        // look the same as 10, and values below 1 show all grey.
        if (thesq.ShortRange >= 1)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 2)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 3)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 4)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 5)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 6)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 7)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 8)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 9)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.ShortRange >= 10)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 443, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 443, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        // The long-range bar mirrors the short-range one at y 483, one lit segment per point of
        // LongRange.
        if (thesq.LongRange >= 1)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 2)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 3)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 4)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 5)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 6)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 7)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 8)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 9)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.LongRange >= 10)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 483, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 483, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        // Each of the cover bar's ten segments stands for 10 points. Cover 45 lights four segments
        // (10 through 40), and Cover 100 lights all ten.
        if (thesq.Cover >= 10)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 20)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 30)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 40)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 50)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 60)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 70)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 80)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 90)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        if (thesq.Cover >= 100)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 523, 6, 14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 523, 6, 14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        }
        // The add buttons react only while the squad has upgrade points. Otherwise the else branch
        // draws all six in their greyed variant with no hover or click handling. A stat already at
        // or above its cap also gets the greyed icon, even when points are left.
        if (thesq.upgradePoints > 0)
        {
            // show records whether the cursor is over the current button. It starts at 0 for
            // health and is reset to 0 before each later stat, so one hover does not carry over
            // into the next icon's highlight.
            int show = 0;
            // The health button is offered only while Health is below its 230 cap. Each click adds
            // 10, so from 160 it takes seven clicks to reach 230.
            if (thesq.Health < 230)
            {
                // Input.mousePosition is in screen pixels with y counted up from the bottom, while
                // GUI rectangles count y down from the top. x needs no conversion, so the hot zone
                // is strictly between x 12 and x 48, the same column for all six buttons.
                if (UnityEngine.Input.mousePosition.x > 12)
                {
                    if (UnityEngine.Input.mousePosition.x < 48)
                    {
                        // Screen.height minus the mouse y gives the GUI-space y. On a
                        // 768-pixel-high screen, a mouse y of 434 becomes 334, which falls inside
                        // the 319 to 349 band of the health button.
                        var yTres = UnityEngine.Screen.height-UnityEngine.Input.mousePosition.y;
                        if (yTres >= 319)
                        {
                            if (yTres <= 349)
                            {
                                show = 1;
                                // The tooltip frame is drawn before its text so the labels paint
                                // over it. It starts at x 56, right of the 12 to 48 button column,
                                // so it never covers the icons.
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 150, 269, 80), this.toolTip_Window);
                                if (LANG == 0)
                                {
                                    // The tooltip text is drawn only when LANG is 0, while the
                                    // frame above is drawn for any LANG, so other values show an
                                    // empty frame on hover.
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 192, 538, 164), "Increase the squad member\'s health.");
                                }
                                // Clicks are taken from Event.current during the same pass that
                                // draws the button. Only a MouseDown with button 0, the left
                                // button, counts, so each press applies a single step however long
                                // it is held.
                                if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                {
                                    if (UnityEngine.Event.current.button == 0)
                                    {
                                        // SaveOriginalXP runs on every click, before any squad
                                        // field changes. Then one point is spent, the stat grows
                                        // by its step, and the matching undo counter rises by one.
                                        // Two health clicks from undo_health 0 leave Health 20
                                        // higher and undo_health at 2. upgradePoints was above 0
                                        // when this branch was entered, and each call handles one
                                        // event.
                                        SaveOriginalXP();
                                        thesq.upgradePoints = thesq.upgradePoints-1;
                                        thesq.Health = thesq.Health+10;
                                        undo_health = undo_health+1;
                                        undo_button = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                // The icon is drawn after the hover test so the highlighted variant appears in the
                // same pass that detects the hover.
                if (show == 0)
                {
                    // The icon spans y 310 to 352, while the clickable band is 319 to 349, so only
                    // a 30-pixel strip inside the image responds. The other five buttons keep this
                    // relation at their own rows.
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                }
                else
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                // At or above 230, the health icon is greyed, and no tooltip or click handling
                // runs for it.
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            }
            // Armor repeats the health pattern one row down. Its hot band is 358 to 388, each
            // click adds 10 up to the 230 cap, and each click is counted in undo_armor.
            if (thesq.Armor < 230)
            {
                show = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                {
                    if (UnityEngine.Input.mousePosition.x < 48)
                    {
                        var yTres0 = UnityEngine.Screen.height-UnityEngine.Input.mousePosition.y;
                        if (yTres0 >= 358)
                        {
                            if (yTres0 <= 388)
                            {
                                show = 1;
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 190, 269, 80), this.toolTip_Window);
                                if (LANG == 0)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 232, 538, 164), "Increase the squad member\'s armor.");
                                }
                                if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                {
                                    if (UnityEngine.Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        thesq.upgradePoints = thesq.upgradePoints-1;
                                        thesq.Armor = thesq.Armor+10;
                                        undo_armor = undo_armor+1;
                                        undo_button = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                if (show == 0)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                }
                else
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            }
            // Accuracy grows in 5-point steps up to 80, so from 50 six clicks reach the cap and
            // light all seven conditional bar segments. Its tooltip frame is wider, 297 instead of
            // 269, to fit the longer text.
            if (thesq.Accuracy < 80)
            {
                show = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                {
                    if (UnityEngine.Input.mousePosition.x < 48)
                    {
                        var yTres1 = UnityEngine.Screen.height-UnityEngine.Input.mousePosition.y;
                        if (yTres1 >= 397)
                        {
                            if (yTres1 <= 427)
                            {
                                show = 1;
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 230, 297, 80), this.toolTip_Window);
                                if (LANG == 0)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 272, 538, 164), "Increases the squad members\' accuracy.");
                                }
                                if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                {
                                    if (UnityEngine.Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        thesq.upgradePoints = thesq.upgradePoints-1;
                                        thesq.Accuracy = thesq.Accuracy+5;
                                        undo_accuracy = undo_accuracy+1;
                                        undo_button = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                if (show == 0)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                }
                else
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            }
            // Each range bonus grows by 1 per click up to 10, lighting one more segment of its bar
            // per click. The short-range hot band is 436 to 466.
            if (thesq.ShortRange < 10)
            {
                show = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                {
                    if (UnityEngine.Input.mousePosition.x < 48)
                    {
                        var yTres2 = UnityEngine.Screen.height-UnityEngine.Input.mousePosition.y;
                        if (yTres2 >= 436)
                        {
                            if (yTres2 <= 466)
                            {
                                show = 1;
                                // This tooltip frame is taller, 100 instead of 80, to hold four
                                // lines of text spaced 12 pixels apart.
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 270, 269, 100), this.toolTip_Window);
                                if (LANG == 0)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 312, 538, 164), "Increases the squad\'s proficiency ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 336, 538, 164), "extra damage.");
                                }
                                if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                {
                                    if (UnityEngine.Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        thesq.upgradePoints = thesq.upgradePoints-1;
                                        thesq.ShortRange = thesq.ShortRange+1;
                                        undo_short_range_bonus = undo_short_range_bonus+1;
                                        undo_button = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                if (show == 0)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                }
                else
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            }
            // Long range works the same as short range, with hot band 475 to 505 and the count
            // kept in undo_long_range_bonus.
            if (thesq.LongRange < 10)
            {
                show = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                {
                    if (UnityEngine.Input.mousePosition.x < 48)
                    {
                        var yTres3 = UnityEngine.Screen.height-UnityEngine.Input.mousePosition.y;
                        if (yTres3 >= 475)
                        {
                            if (yTres3 <= 505)
                            {
                                show = 1;
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 310, 269, 100), this.toolTip_Window);
                                if (LANG == 0)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 352, 538, 164), "Increases the squad\'s proficiency ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 376, 538, 164), "extra damage.");
                                }
                                if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                {
                                    if (UnityEngine.Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        thesq.upgradePoints = thesq.upgradePoints-1;
                                        thesq.LongRange = thesq.LongRange+1;
                                        undo_long_range_bonus = undo_long_range_bonus+1;
                                        undo_button = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                if (show == 0)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                }
                else
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            }
            // Cover grows by 10 per click up to 100, lighting one more cover segment per click.
            // Its hot band is 514 to 544.
            if (thesq.Cover < 100)
            {
                show = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                {
                    if (UnityEngine.Input.mousePosition.x < 48)
                    {
                        var yTres4 = UnityEngine.Screen.height-UnityEngine.Input.mousePosition.y;
                        if (yTres4 >= 514)
                        {
                            if (yTres4 <= 544)
                            {
                                show = 1;
                                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 350, 250, 87), this.toolTip_Window);
                                if (LANG == 0)
                                {
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 360, 538, 164), "COVER TACTICS");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 392, 538, 164), "Increases the squad\'s protection ");
                                    UnityEngine.GUI.Label(new UnityEngine.Rect(73, 404, 538, 164), "when in cover.");
                                }
                                if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                {
                                    if (UnityEngine.Event.current.button == 0)
                                    {
                                        SaveOriginalXP();
                                        thesq.upgradePoints = thesq.upgradePoints-1;
                                        thesq.Cover = thesq.Cover+10;
                                        undo_cover_bonus = undo_cover_bonus+1;
                                        undo_button = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                if (show == 0)
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                }
                else
                {
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            }
            // time_to_Flash grows by a tenth of deltaTime per call and flips showPoints when it
            // reaches 0.1. The label therefore toggles after about one second of summed deltaTime:
            // at 60 fps, 0.1 × 0.0167 per call needs about 60 calls. The increment runs on every
            // call, so more calls per frame make the blink faster.
            this.time_to_Flash = this.time_to_Flash+(0.1f*UnityEngine.Time.deltaTime);
            if (this.time_to_Flash >= 0.1f)
            {
                // Resetting to 0 instead of subtracting 0.1 drops any overshoot past the
                // threshold, so each on or off phase lasts at least the full interval.
                this.time_to_Flash = 0;
                // Here showPoints is only set to 0 or 1. The label below is drawn during the 1
                // phase, which makes it blink.
                if (this.showPoints == 0)
                {
                    this.showPoints = 1;
                }
                else
                {
                    this.showPoints = 0;
                }
            }
            // The points count uses the larger font for this one label. aFont12 is set back right
            // after, so the page ends with the same font whichever branch ran.
            UnityEngine.GUI.skin.font = this.aFont16;
            if (this.showPoints == 1)
            {
                if (LANG == 0)
                {
                    // The count is read after any click in this pass has already spent a point, so
                    // the label shows the remaining points.
                    UnityEngine.GUI.Label(new UnityEngine.Rect(22, 696, 538, 164), ("Available Points : "+thesq.upgradePoints.ToString()));
                }
            }
            UnityEngine.GUI.skin.font = this.aFont12;
        }
        else
        {
            // Without points, all six add icons are greyed at the same rectangles used above.
            // time_to_Flash and showPoints are not touched on this path, so the blink resumes from
            // its last state when points become available again.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
        }
    }
}
