/*
 * Draws one hangar page for the selected squad using Unity's immediate-mode GUI. The page has
 * weapon loadout boxes on the right edge, a squad header, numeric stats with segmented bar meters,
 * and a column of plus buttons. Every stat is read from the tsquad component on
 * mySquadPrefabs[activeSquad_id]. A click on a plus button writes back to that same component, so
 * the next GUI pass reads and draws the changed value. GUI.skin.font and the color helpers set
 * state that later labels inherit, so their order against the labels matters. Most text labels are
 * drawn only when LANG is 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// This method calls GUI.Label and GUI.DrawTexture and reads UnityEngine.Event.current, so it
    /// must run during GUI event handling. Each call redraws the whole page. It applies at most one
    /// upgrade per event, because the six button hit rows do not overlap.
    /// </summary>
    public virtual void North_4mp20_2RPG()
    {
        // This runs before the weapon boxes because immediate-mode GUI paints later calls on top.
        // Anything it draws therefore sits beneath the loadout panels that follow.
        ShowEquipment_NorthStar();
        // Both loadout boxes are anchored to the right edge. x = Screen.width - 152 makes the
        // 152-pixel-wide box end exactly at the edge; on a 1024-wide screen it starts at x = 872.
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), 187f, 152f, 100f), weaponConfig,
            ScaleMode.StretchToFill, true);
        // The -24 and +24 cancel, so the rifle icon sits at Screen.width - 111. That is 41 pixels
        // inside the box's left edge, or x = 913 on a 1024-wide screen.
        GUI.DrawTexture(new Rect((float) (Screen.width - 111 - 24 + 24), 208f, 77f, 22f),
            mp20_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), 313f, 152f, 100f), weaponConfig,
            ScaleMode.StretchToFill, true);
        // The rocket icon starts 4 pixels further left than the rifle icon and is drawn larger, 90
        // by 25, in the lower box at y = 313.
        GUI.DrawTexture(new Rect((float) (Screen.width - 111 - 4), 336f, 90f, 25f), RocketL_icon,
            ScaleMode.StretchToFill, true);
        // Title labels are drawn after setTitleColor and value labels after setWhite. When adding
        // a label, place it after the helper whose look it should share.
        setTitleColor();
        // Each text label here is guarded by LANG == 0. For any other LANG value these labels are
        // skipped, and only the textures and the unguarded labels appear.
        if (LANG == 0)
        {
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 240f, 208f, 164f), "Autorifle");
        }

        if (LANG == 0)
        {
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 365f, 208f, 164f),
                "Rocket Launcher");
        }

        setWhite();
        if (LANG == 0)
        {
            // The damage line for each weapon sits 15 pixels below its title, at y = 255 for the
            // rifle and 380 for the launcher.
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 12/26");
        }

        if (LANG == 0)
        {
            GUI.Label(new Rect((float) (Screen.width - 138 - 2), 380f, 208f, 164f), "Damage : 30/60");
        }

        setTitleColor();
        // These unit counts are not guarded by LANG, so they show for every language value. They
        // use the title style set just above.
        GUI.Label(new Rect((float) (Screen.width - 138), 211f, 208f, 164f), "4x");
        // X shifts only this second count horizontally; the first count has no such offset.
        GUI.Label(new Rect((float) (Screen.width - 138 + X), 337f, 208f, 164f), "2x");
        // Changing GUI.skin.font affects every following label until the font is changed again.
        // The header below uses aFont16, and the switch to aFont12 comes after it.
        GUI.skin.font = aFont16;
        // Fetches the tsquad component from the active squad's object. Every stat below is read
        // from this single instance a, and every upgrade click writes to it. activeSquad_id must
        // be a valid index into mySquadPrefabs, and the component must be present, or reading
        // a.Name fails.
        tsquad a = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        string b = a.Name;
        setWhite();
        // The squad indices are zero-based, so one is added to each for display. With
        // activeSquad_id 0 and numSquads_id 2, the header reads "Infantry Squads: 1/3".
        int c = activeSquad_id + 1;
        int d = numSquads_id + 1;
        if (LANG == 0)
        {
            // The nested op_Addition calls build the string left to right, joining text and
            // integers through Boo's runtime.
            GUI.Label(new Rect(17f, 234f, 408f, 164f),
                RuntimeServices.op_Addition(
                    RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", c), "/"), d));
        }

        setTitleColor();
        if (LANG == 0)
        {
            // b is the squad's Name read above; it is shown after the fixed prefix.
            GUI.Label(new Rect(15f, 259f, 208f, 164f),
                RuntimeServices.op_Addition("CAPTAIN ", b));
        }

        if (LANG == 0)
        {
            GUI.Label(new Rect(15f, 289f, 208f, 164f), "NORTHSTAR SQUAD");
        }

        // Switches to the smaller font for the stat block. It stays in effect through the stat
        // labels, bar meters and buttons until the points line swaps fonts.
        GUI.skin.font = aFont12;
        // This runs after the font change, so any labels it draws use aFont12 unless it sets the
        // font itself.
        Northstar_Info();
        setTitleColor();
        // The captions here and the numeric values below share this single LANG check. For any
        // other LANG value, neither the captions nor the stat numbers are shown; the experience
        // and kill values further down still are.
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
            // Each value is shown as a number over a fixed maximum: 230 for health and armor, 80
            // for accuracy, 10 for each range bonus and 100 for cover. These match the limits
            // below which the upgrade buttons stay active.
            setWhite();
            // Armor is drawn before Health here, but only the rectangles decide placement, so the
            // call order does not change the layout.
            GUI.Label(new Rect(80f, 373f, 208f, 164f),
                RuntimeServices.op_Addition(a.Armor.ToString(), "/230"));
            GUI.Label(new Rect(80f, 333f, 208f, 164f),
                RuntimeServices.op_Addition(a.Health.ToString(), "/230"));
            GUI.Label(new Rect(87f, 412f, 208f, 164f),
                RuntimeServices.op_Addition(a.Accuracy.ToString(), "/80"));
            GUI.Label(new Rect(68f, 453f, 208f, 164f),
                RuntimeServices.op_Addition(a.ShortRange.ToString(), "/10"));
            GUI.Label(new Rect(68f, 494f, 208f, 164f),
                RuntimeServices.op_Addition(a.LongRange.ToString(), "/10"));
            GUI.Label(new Rect(63f, 535f, 208f, 164f),
                RuntimeServices.op_Addition(a.Cover.ToString(), "/100"));
        }

        // Experience is shown against the next threshold in the series 1000, 2000, 4000, 8000,
        // 12000. For example, 2500 falls in the 2000-to-3999 branch and reads "2500/4000", and
        // exactly 1000 reads "1000/2000".
        if (a.Experience < 1000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f),
                RuntimeServices.op_Addition(a.Experience.ToString(), "/1000"));
        }
        else if (a.Experience >= 1000 && a.Experience < 2000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f),
                RuntimeServices.op_Addition(a.Experience.ToString(), "/2000"));
        }
        else if (a.Experience >= 2000 && a.Experience < 4000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f),
                RuntimeServices.op_Addition(a.Experience.ToString(), "/4000"));
        }
        else if (a.Experience >= 4000 && a.Experience < 8000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f),
                RuntimeServices.op_Addition(a.Experience.ToString(), "/8000"));
        }
        else if (a.Experience >= 8000 && a.Experience < 12000)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f),
                RuntimeServices.op_Addition(a.Experience.ToString(), "/12000"));
        }
        else
        {
            // At 12000 or more there is no further threshold, so only the raw value is printed.
            GUI.Label(new Rect(107f, 563f, 208f, 164f), a.Experience.ToString());
        }

        // These three counters and the experience value are drawn outside any LANG check, so they
        // appear even when their captions do not.
        GUI.Label(new Rect(97f, 591f, 208f, 164f), a.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), a.NumberMissions.ToString());
        // The row captioned Command Points shows a.usePrice.
        GUI.Label(new Rect(151f, 647f, 208f, 164f), a.usePrice.ToString());
        // The health meter has 16 segments, each 6 pixels wide on a 7-pixel pitch, running from x
        // = 51 to 163 at y = 324. The first nine are drawn green regardless of the value.
        GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        // Each of the last seven segments turns green at a threshold from 160 to 230 in steps of
        // 10. For example, Health 185 lights the segments for 160, 170 and 180 and grays the other
        // four, leaving 12 of 16 green.
        if (a.Health >= 160)
        {
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 170)
        {
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 180)
        {
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 190)
        {
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 200)
        {
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 210)
        {
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 220)
        {
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Health >= 230)
        {
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        // The armor meter repeats the health layout one row lower at y = 363, with the same nine
        // fixed segments and the same thresholds, 160 to 230.
        GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        if (a.Armor >= 160)
        {
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 170)
        {
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 180)
        {
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 190)
        {
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 200)
        {
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 210)
        {
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 220)
        {
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Armor >= 230)
        {
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        // The accuracy meter draws ten segments as fixed green, from x = 51 to 114. The remaining
        // six depend on the value.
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
        // This first variable segment uses a strict comparison, so it lights only above 50. The
        // others light at or above 55, 60, 65, 70, 75 and 80. For example, Accuracy 60 lights the
        // segments at x = 121, 128 and 135, leaving 13 of 16 green.
        if (a.Accuracy > 50)
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Accuracy >= 55)
        {
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Accuracy >= 60)
        {
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Accuracy >= 65)
        {
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Accuracy >= 70)
        {
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Accuracy >= 75)
        {
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Accuracy >= 80)
        {
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        // The short range meter has ten segments, and the k-th is green when ShortRange is at
        // least k. For example, ShortRange 3 lights x = 51, 58 and 65 and grays the other seven; a
        // value below 1 leaves all ten gray.
        if (a.ShortRange >= 1)
        {
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 2)
        {
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 3)
        {
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 4)
        {
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 5)
        {
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 6)
        {
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 7)
        {
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 8)
        {
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 9)
        {
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.ShortRange >= 10)
        {
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        // The long range meter uses the same one-point-per-segment rule one row lower, at y = 483.
        if (a.LongRange >= 1)
        {
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 2)
        {
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 3)
        {
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 4)
        {
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 5)
        {
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 6)
        {
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 7)
        {
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 8)
        {
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 9)
        {
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.LongRange >= 10)
        {
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        // The cover meter has ten segments worth 10 points each. For example, Cover 45 lights the
        // first four (10, 20, 30, 40) and grays the rest; Cover 100 fills all ten.
        if (a.Cover >= 10)
        {
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 20)
        {
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 30)
        {
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 40)
        {
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 50)
        {
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 60)
        {
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 70)
        {
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 80)
        {
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 90)
        {
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        if (a.Cover >= 100)
        {
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), grayBar, ScaleMode.StretchToFill, true);
        }

        // The upgrade buttons are active only while the squad has points to spend. Otherwise the
        // else branch draws all six in their gray form, with no hit testing and no tooltips.
        if (a.upgradePoints > 0)
        {
            // g records whether the mouse is over the current button. It is reset before each
            // stat's test, so hover state from one row never carries into the next.
            int g = 0;
            float h;
            // A stat at or above its cap gets the gray button and skips the hit test, so no point
            // can be spent on it.
            if (a.Health < 230)
            {
                // The horizontal test is strict on both sides, between x = 12 and 48, matching the
                // 36-pixel-wide button drawn at x = 12.
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        // Input.mousePosition measures y from the bottom of the screen, while GUI
                        // rectangles measure from the top, so the value is flipped. For example,
                        // on a 768-high screen a mouse y of 434 gives h = 334, which falls in the
                        // health row.
                        h = (float) Screen.height - Input.mousePosition.y;
                        // The health hit row spans h = 319 to 349, inside the button drawn from y
                        // = 310 to 352. The six rows start at 319, 358, 397, 436, 475 and 514, and
                        // each is 30 high. Because they do not overlap, one mouse position can
                        // hover at most one button.
                        if (h >= 319 && h <= 349)
                        {
                            g = 1;
                            // The tooltip appears only while the mouse is over the button. Each
                            // stat's tooltip sits 40 pixels lower than the one before, starting
                            // here at y = 150.
                            GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f),
                                toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
                                GUI.Label(new Rect(73f, 192f, 538f, 164f),
                                    "Increase the squad member's health.");
                            }

                            // Only a left-button press in the current GUI event applies the
                            // upgrade; hovering alone just shows the tooltip. Because the test
                            // reads this event's type, one press adds once, not once per frame.
                            if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                            {
                                // This is called before any stat or counter changes, so whatever
                                // it captures reflects the state before this click.
                                SaveOriginalXP();
                                // Spends one point. The outer check only requires more than zero
                                // points, so a squad with one point can make exactly one upgrade;
                                // after that, all the buttons turn gray on the next pass.
                                a.upgradePoints = a.upgradePoints - 1;
                                // Health rises in steps of 10. For example, from 220 one click
                                // reaches 230, and on the next pass the button turns gray because
                                // Health is no longer below 230.
                                a.Health = a.Health + 10;
                                // undo_health counts health upgrades, and undo_button = 1 marks
                                // that an upgrade was made. Both are class fields rather than
                                // locals, so they keep their values across GUI passes.
                                undo_health++;
                                undo_button = 1;
                            }
                        }
                    }
                }

                // Draws the highlighted button while the mouse is over it and the normal button
                // otherwise. The button's rectangle is the same in both cases.
                if (g == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // The armor button repeats the health pattern one row lower: hit row 358 to 388, +10
            // per click, active below 230, counted in undo_armor.
            if (a.Armor < 230)
            {
                g = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        h = (float) Screen.height - Input.mousePosition.y;
                        // The armor hit row, 358 to 388, sits inside the button drawn from y = 349
                        // to 391.
                        if (h >= 358 && h <= 388)
                        {
                            g = 1;
                            GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f),
                                toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 200f, 538f, 164f),
                                    "UPGRADED PERSONAL ARMOR ");
                                GUI.Label(new Rect(73f, 232f, 538f, 164f),
                                    "Increase the squad member's armor.");
                            }

                            if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                a.upgradePoints = a.upgradePoints - 1;
                                a.Armor = a.Armor + 10;
                                undo_armor++;
                                undo_button = 1;
                            }
                        }
                    }
                }

                if (g == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // The accuracy button allows +5 per click while Accuracy is below 80. For example,
            // from 50 it takes six clicks to reach 80.
            if (a.Accuracy < 80)
            {
                g = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        h = (float) Screen.height - Input.mousePosition.y;
                        if (h >= 397 && h <= 427)
                        {
                            g = 1;
                            // This tooltip is wider, 297 pixels instead of 269, to fit the longer
                            // description line.
                            GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f),
                                toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 240f, 538f, 164f),
                                    "FIRING RANGE TRAINING ");
                                GUI.Label(new Rect(73f, 272f, 538f, 164f),
                                    "Increases the squad members' accuracy.");
                            }

                            if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                a.upgradePoints = a.upgradePoints - 1;
                                a.Accuracy = a.Accuracy + 5;
                                undo_accuracy++;
                                undo_button = 1;
                            }
                        }
                    }
                }

                if (g == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // The short range button adds 1 per click while ShortRange is below 10, with a hit row
            // of 436 to 466. Its tooltip is 100 pixels tall to fit four lines of text.
            if (a.ShortRange < 10)
            {
                g = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        h = (float) Screen.height - Input.mousePosition.y;
                        // The short range hit row, 436 to 466, lies inside the button drawn from y
                        // = 428 to 470.
                        if (h >= 436 && h <= 466)
                        {
                            g = 1;
                            GUI.DrawTexture(new Rect(56f, 270f, 269f, 100f),
                                toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 280f, 538f, 164f),
                                    "CLOSE COMBAT TRAINING ");
                                GUI.Label(new Rect(73f, 312f, 538f, 164f),
                                    "Increases the squad's proficiency ");
                                GUI.Label(new Rect(73f, 324f, 538f, 164f),
                                    "with short range weapons, dealing ");
                                GUI.Label(new Rect(73f, 336f, 538f, 164f),
                                    "extra damage.");
                            }

                            if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                a.upgradePoints = a.upgradePoints - 1;
                                a.ShortRange = a.ShortRange + 1;
                                undo_short_range_bonus++;
                                undo_button = 1;
                            }
                        }
                    }
                }

                if (g == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // The long range button follows the same rule, +1 per click below 10, with a hit row
            // of 475 to 505 and the undo_long_range_bonus counter.
            if (a.LongRange < 10)
            {
                g = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        h = (float) Screen.height - Input.mousePosition.y;
                        if (h >= 475 && h <= 505)
                        {
                            g = 1;
                            GUI.DrawTexture(new Rect(56f, 310f, 269f, 100f),
                                toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 320f, 538f, 164f),
                                    "SHARPSHOOTER TRAINING ");
                                GUI.Label(new Rect(73f, 352f, 538f, 164f),
                                    "Increases the squad's proficiency ");
                                GUI.Label(new Rect(73f, 364f, 538f, 164f),
                                    "with long range weapons, dealing ");
                                GUI.Label(new Rect(73f, 376f, 538f, 164f),
                                    "extra damage.");
                            }

                            if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                a.upgradePoints = a.upgradePoints - 1;
                                a.LongRange = a.LongRange + 1;
                                undo_long_range_bonus++;
                                undo_button = 1;
                            }
                        }
                    }
                }

                if (g == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // The cover button adds 10 per click while Cover is below 100. For example, from 0 it
            // takes ten clicks, and ten points, to fill the meter.
            if (a.Cover < 100)
            {
                g = 0;
                if (Input.mousePosition.x > 12)
                {
                    if (Input.mousePosition.x < 48)
                    {
                        h = (float) Screen.height - Input.mousePosition.y;
                        // The cover hit row, 514 to 544, lies inside the button drawn from y = 509
                        // to 551; its tooltip is 250 by 87.
                        if (h >= 514 && h <= 544)
                        {
                            g = 1;
                            GUI.DrawTexture(new Rect(56f, 350f, 250f, 87f),
                                toolTip_Window);
                            if (LANG == 0)
                            {
                                GUI.Label(new Rect(73f, 360f, 538f, 164f),
                                    "COVER TACTICS");
                                GUI.Label(new Rect(73f, 392f, 538f, 164f),
                                    "Increases the squad's protection ");
                                GUI.Label(new Rect(73f, 404f, 538f, 164f),
                                    "when in cover.");
                            }

                            if (UnityEngine.Event.current.type == EventType.MouseDown && UnityEngine.Event.current.button == 0)
                            {
                                SaveOriginalXP();
                                a.upgradePoints = a.upgradePoints - 1;
                                a.Cover = a.Cover + 10;
                                undo_cover_bonus++;
                                undo_button = 1;
                            }
                        }
                    }
                }

                if (g == 0)
                {
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            }

            // This is the blink timer for the points label. It grows by one tenth of the frame
            // time, so reaching 0.1 takes about one second of accumulated deltaTime. The timer
            // only advances while points remain and this method runs.
            time_to_Flash += 0.1f * Time.deltaTime;
            // Each time the timer crosses 0.1, it resets to zero and flips showPoints between 0
            // and 1. The points label is therefore shown for about a second and hidden for about a
            // second.
            if (time_to_Flash >= 0.1f)
            {
                time_to_Flash = 0;
                if (showPoints == 0)
                {
                    showPoints = 1;
                }
                else
                {
                    showPoints = 0;
                }
            }

            // The points line uses the larger font. aFont12 is restored right after it, so drawing
            // that follows in the same pass starts with the small font again.
            GUI.skin.font = aFont16;
            // The label is drawn only in the visible half of the blink cycle and only for LANG 0.
            // It shows the points left after any click earlier in this same pass.
            if (showPoints == 1)
            {
                if (LANG == 0)
                {
                    GUI.Label(new Rect(22f, 696f, 538f, 164f),
                        RuntimeServices.op_Addition("Available Points : ", a.upgradePoints.ToString()));
                }
            }

            GUI.skin.font = aFont12;
        }
        else
        {
            // With no points left, all six buttons are drawn gray at the same rectangles used
            // above.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
