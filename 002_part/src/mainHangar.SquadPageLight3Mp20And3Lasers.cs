/*
 * Draws one hangar screen for the active infantry squad with Unity's immediate-mode GUI. It shows
 * a weapon panel on the right, a header with the squad counter and captain name, six stat bars,
 * and plus buttons that spend upgrade points. Each call reads a tsquad component from the active
 * prefab and paints every label and bar from its fields. A left mouse press over a plus button
 * changes that field directly, so the next call draws the new value. Each spend first calls
 * SaveOriginalXP, then bumps a per-stat undo counter and sets undo_button, which is state shared
 * across mainHangar. The upgrade caps on the buttons match the maximum printed beside each stat
 * and the threshold of that bar's last segment.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Relies on GUI drawing and Event.current, so it must be called during Unity's OnGUI
    /// processing, where it may run more than once per frame (layout and repaint events). Nothing
    /// is cached between calls: every texture, label and hit test is redone from the squad's
    /// current fields. Positions are fixed pixel values. Only the weapon panel is anchored to
    /// Screen.width, so the left-hand stat block does not move when the window is resized.
    /// </summary>
    public virtual void Render_3MP20_3Lasers()
    {
        // Drawn first so the weapon panel and labels below are painted over whatever this helper
        // draws.
        ShowEquipment_LightTactical();
        // Two weapon-config backgrounds, each 152 px wide and placed at Screen.width - 152, so
        // they sit flush against the right edge of the screen at y 187 and y 313.
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), 187f, 152f, 100f), weaponConfig, ScaleMode.StretchToFill, true);
        // The x offset works out to Screen.width - 111 - 22 + 24 = Screen.width - 109, which
        // places the autorifle icon inside the upper panel at y 208.
        GUI.DrawTexture(new Rect((float) ((Screen.width - 0x6f) - 0x16 + 0x18), (float) 0xd0, 77f, 22f), mp20_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), 313f, 152f, 100f), weaponConfig, ScaleMode.StretchToFill, true);
        // Laser icon at Screen.width - 115, y 337, inside the lower weapon panel.
        GUI.DrawTexture(new Rect((float) (Screen.width - 0x6f - 4), (float) 0x151, 76f, 21f), SmallLaser_icon, ScaleMode.StretchToFill, true);
        setTitleColor();
        // This heading is drawn for every LANG value, while the second weapon heading and both
        // damage lines below appear only when LANG is 0. Any other LANG therefore shows only
        // "Autorifle" and the two "3x" counts in this panel.
        GUI.Label(new Rect((float) ((Screen.width - 0x8a) - 2), 240f, 208f, 164f), "Autorifle");
        // Each LANG == 0 block holds the English text. No other language branch exists in this
        // method, so other values simply skip the text.
        if (LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 0x8a) - 2), 365f, 208f, 164f), "Laser Rifle");
        }
        setWhite();
        if (LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 0x8a) - 2), 255f, 208f, 164f), "Damage : 12/26");
        }
        if (LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 0x8a) - 2), 380f, 208f, 164f), "Damage : 22/10");
        }
        setTitleColor();
        // Unit counts for the two weapon slots. The second label is shifted horizontally by the X
        // field, and it shares its y of 337 with the laser icon.
        GUI.Label(new Rect((float) (Screen.width - 0x8a), (float) 0xd3, 208f, 164f), "3x");
        // Unlike the first count, this one adds this.X to its x, so changing X moves only the
        // lower "3x".
        GUI.Label(new Rect((float) ((Screen.width - 0x8a) + this.X), (float) 0x151, 208f, 164f), "3x");
        // The header uses the 16-point font. It is switched back to aFont12 before the stat block
        // so bar labels and numbers use the smaller size.
        GUI.skin.font = this.aFont16;
        // Fetches the tsquad component from the prefab at activeSquad_id. Every stat shown and
        // every upgrade applied below reads and writes this one component instance.
        tsquad squad = (tsquad) ((GameObject) this.mySquadPrefabs[this.activeSquad_id]).GetComponent(typeof(tsquad));
        string name = squad.Name;
        setWhite();
        // Both indices are zero-based, so each is shown plus one. For example, activeSquad_id 0
        // and numSquads_id 2 display as "1/3".
        int currentSquad = this.activeSquad_id + 1;
        int totalSquads = this.numSquads_id + 1;
        if (LANG == 0)
        {
            // The label text is built with Boo's runtime addition, which concatenates the string
            // pieces with the two integers before the result is cast back to string.
            GUI.Label(new Rect((float) 0x11, 234f, 408f, 164f), (string) (RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", currentSquad), "/"), totalSquads) as string));
        }
        setTitleColor();
        if (LANG == 0)
        {
            // The captain label prefixes the squad's Name field. Because name was read before the
            // header, it reflects the component fetched above.
            GUI.Label(new Rect(15f, 259f, 208f, 164f), (string) (RuntimeServices.op_Addition("CAPTAIN ", name) as string));
        }
        if (LANG == 0)
        {
            GUI.Label(new Rect(15f, 289f, 208f, 164f), "TACTICAL SQUAD");
        }
        // From here to the end of the method the font stays at aFont12, except for a brief switch
        // around the available-points label.
        GUI.skin.font = this.aFont12;
        // Called after the header and before the stat labels, so anything it draws sits beneath
        // the stat text painted next.
        this.Tactical_Info();
        setTitleColor();
        // Stat captions and the "current/max" numbers are drawn only for LANG 0. The experience
        // value, kills, missions and command points that follow are drawn for every LANG.
        if (LANG == 0)
        {
            GUI.Label(new Rect((float) 0xae, 321f, 208f, 164f), "Health");
            GUI.Label(new Rect((float) 0xae, 359f, 208f, 164f), "Armor");
            GUI.Label(new Rect((float) 0xae, 398f, 208f, 164f), "Accuracy");
            GUI.Label(new Rect((float) 0x8e, 436f, 118f, 164f), "Short Range");
            GUI.Label(new Rect((float) 0xa3, 450f, 118f, 164f), "Bonus");
            GUI.Label(new Rect((float) 0x8e, 477f, 118f, 164f), "Long Range");
            GUI.Label(new Rect((float) 0xa3, 491f, 118f, 164f), "Bonus");
            GUI.Label(new Rect(140f, 521f, 118f, 164f), "Cover Bonus");
            GUI.Label(new Rect(18f, 563f, 208f, 164f), "Experience : ");
            GUI.Label(new Rect(18f, 591f, 208f, 164f), "Total Kills : ");
            GUI.Label(new Rect(18f, 619f, 208f, 164f), "Number Missions : ");
            GUI.Label(new Rect(18f, 647f, 208f, 164f), "Command Points : ");
            setWhite();
            // The maximum after each slash matches both the upgrade cap used by the plus buttons
            // and the threshold of that bar's last segment: Armor 230, Health 180, Accuracy 80,
            // ranges 10, Cover 100.
            GUI.Label(new Rect(80f, 373f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Armor.ToString(), "/230") as string));
            GUI.Label(new Rect(80f, 333f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Health.ToString(), "/180") as string));
            GUI.Label(new Rect((float) 0x57, 412f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Accuracy.ToString(), "/80") as string));
            GUI.Label(new Rect((float) 0x44, 453f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.ShortRange.ToString(), "/10") as string));
            GUI.Label(new Rect((float) 0x44, 494f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.LongRange.ToString(), "/10") as string));
            GUI.Label(new Rect(63f, 535f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Cover.ToString(), "/100") as string));
        }
        // Experience is shown against the next tier boundary: below 1000 as "/1000", then "/2000",
        // "/4000", "/8000" and "/12000". At 12000 or more only the bare number appears. For
        // example, 2500 falls in the 2000–3999 band and shows "2500/4000". A negative value takes
        // this first branch.
        if (squad.Experience < 0x3e8)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Experience.ToString(), "/1000") as string));
        }
        else if ((squad.Experience >= 0x3e8) && (squad.Experience < 0x7d0))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Experience.ToString(), "/2000") as string));
        }
        else if ((squad.Experience >= 0x7d0) && (squad.Experience < 0xfa0))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Experience.ToString(), "/4000") as string));
        }
        else if ((squad.Experience >= 0xfa0) && (squad.Experience < 0x1f40))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Experience.ToString(), "/8000") as string));
        }
        else if ((squad.Experience >= 0x1f40) && (squad.Experience < 0x2ee0))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), (string) (RuntimeServices.op_Addition(squad.Experience.ToString(), "/12000") as string));
        }
        else
        {
            // Reached only when Experience is at least 12000, the last boundary checked.
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString());
        }
        // These three values are printed without captions of their own. Their captions come from
        // the LANG 0 block, at matching y positions 591, 619 and 647.
        GUI.Label(new Rect(97f, 591f, 208f, 164f), squad.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), squad.NumberMissions.ToString());
        // The "Command Points" row shows the squad's usePrice field.
        GUI.Label(new Rect(151f, 647f, 208f, 164f), squad.usePrice.ToString());
        // Health bar: 17 segments, each 6 px wide, with x stepping by 7 from 51. The first nine
        // are always green. The other eight turn green at Health 110, 120, ... 180. For example,
        // Health 135 gives 9 + 3 = 12 green segments and 5 gray.
        GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        // Each conditional segment draws either green or gray at the same rect, so every segment
        // is always painted and the bar keeps its full width.
        if (squad.Health >= 110)
        {
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 120)
        {
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 130)
        {
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 140)
        {
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 150)
        {
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 160)
        {
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 170)
        {
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Health >= 180)
        {
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Armor bar: nine segments are always green, and eight more light at 160, 170, ... 230.
        // Armor 195 therefore shows 9 + 4 = 13 green segments out of 17.
        GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        // Armor thresholds step by 10, matching the +10 an armor upgrade adds, so each purchase
        // lights exactly one segment when Armor starts on a multiple of 10.
        if (squad.Armor >= 160)
        {
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 170)
        {
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 180)
        {
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 190)
        {
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 200)
        {
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 210)
        {
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 220)
        {
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Armor >= 230)
        {
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Accuracy bar: ten fixed green segments plus seven conditional ones, for 17 in total like
        // the health and armor bars.
        GUI.DrawTexture(new Rect(51f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        // The first conditional accuracy segment uses a strict > 50. The rest use >= at 55, 60,
        // 65, 70, 75 and 80, in steps that match the +5 per accuracy upgrade. Accuracy 62 lights
        // the >50, 55 and 60 segments, giving 13 green.
        if (squad.Accuracy > 50)
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 0x37)
        {
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 60)
        {
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 0x41)
        {
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 70)
        {
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 0x4b)
        {
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 80)
        {
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Short-range bar has no fixed segments. Segment n (x = 44 + 7n) is green when ShortRange
        // >= n for n from 1 to 10, so a value of 0 shows ten gray segments.
        if (squad.ShortRange >= 1)
        {
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 2)
        {
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 3)
        {
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 4)
        {
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 5)
        {
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 6)
        {
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 7)
        {
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 8)
        {
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 9)
        {
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 10)
        {
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Long-range bar uses the same ten-segment 1..10 layout as short range, one row lower at y
        // 483.
        if (squad.LongRange >= 1)
        {
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 2)
        {
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 3)
        {
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 4)
        {
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 5)
        {
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 6)
        {
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 7)
        {
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 8)
        {
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 9)
        {
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 10)
        {
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Cover bar: ten segments that turn green at 10, 20, ... 100, matching the +10 per cover
        // upgrade. Cover 45 shows four green.
        if (squad.Cover >= 10)
        {
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 20)
        {
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 30)
        {
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 40)
        {
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 50)
        {
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 60)
        {
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 70)
        {
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 80)
        {
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 90)
        {
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 100)
        {
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // With no points left, every plus button is drawn in its gray variant and no hover or
        // click handling happens.
        if (squad.upgradePoints > 0)
        {
            // Reused for each of the six buttons and reset to 0 before each one, so only the
            // button under the mouse shows its highlighted texture.
            int hover = 0;
            // A stat already at its cap gets the gray button and no hit test, so upgrades can
            // never push Health above 180 when it starts on a multiple of 10.
            if (squad.Health < 180)
            {
                // The x band 12 to 48 matches the 36 px wide plus buttons drawn at x 12.
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    // Input.mousePosition counts y up from the bottom of the screen, while GUI
                    // rects count down from the top. Subtracting it from Screen.height puts the
                    // mouse in the same space as the rects.
                    float mouseY = Screen.height - Input.mousePosition.y;
                    // Hover bands for the six buttons are 319–349, 358–388, 397–427, 436–466,
                    // 475–505 and 514–544. They do not overlap, so a single mouse press can buy at
                    // most one upgrade.
                    if ((mouseY >= 319f) && (mouseY <= 349f))
                    {
                        hover = 1;
                        // The tooltip is drawn while hovering, before the click check, so it
                        // appears whether or not the button is pressed.
                        GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f), this.toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
                            GUI.Label(new Rect(73f, 192f, 538f, 164f), "Increase the squad member's health.");
                        }
                        // Only a left-button MouseDown counts. Because the upgrade is applied
                        // inside the event check, it happens once per press, not once per frame
                        // while the mouse is held.
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            // Called before any squad field changes, so whatever it records sees
                            // the values from before this click.
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            // Health rises by 10 per point. undo_health counts purchases, not
                            // health, so undoing n purchases means removing 10 × n health.
                            squad.Health += 10;
                            this.undo_health++;
                            this.undo_button = 1;
                        }
                    }
                }
                // The plus button is drawn after the hit test so it can choose the highlighted
                // texture in the same call that detected the hover.
                if (hover == 0)
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x136, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x136, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                // A capped stat shows the gray button even while points remain.
                GUI.DrawTexture(new Rect(12f, (float) 0x136, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Armor upgrade mirrors the health one: button at y 349, hover band 358–388, +10 per
            // point up to 230.
            if (squad.Armor < 230)
            {
                hover = 0;
                if (((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f)) && (squad.Armor < 230))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if (((mouseY >= 358f) && (mouseY <= 388f)) && (squad.Armor < 230))
                    {
                        hover = 1;
                        GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f), this.toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 200f, 538f, 164f), "UPGRADED PERSONAL ARMOR ");
                            GUI.Label(new Rect(73f, 232f, 538f, 164f), "Increase the squad member's armor.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            // Each armor purchase adds 10 and increments undo_armor by one.
                            squad.Armor += 10;
                            this.undo_armor++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x15d, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x15d, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, (float) 0x15d, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Accuracy button at y 388 with hover band 397–427. It is capped at 80 and adds 5 per
            // point, so the tooltip box here is wider (297 px) to fit its longer line.
            if (squad.Accuracy < 80)
            {
                hover = 0;
                if (((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f)) && (squad.Accuracy < 80))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if (((mouseY >= 397f) && (mouseY <= 427f)) && (squad.Accuracy < 80))
                    {
                        hover = 1;
                        GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), this.toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
                            GUI.Label(new Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            // Accuracy steps by 5, unlike the 10 used for health, armor and cover.
                            // undo_accuracy still counts purchases.
                            squad.Accuracy += 5;
                            this.undo_accuracy++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x184, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x184, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, (float) 0x184, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Short-range button at y 428 with hover band 436–466, capped at 10 and raised by 1
            // per point.
            if (squad.ShortRange < 10)
            {
                hover = 0;
                if (((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f)) && (squad.ShortRange < 10))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if (((mouseY >= 436f) && (mouseY <= 466f)) && (squad.ShortRange < 10))
                    {
                        hover = 1;
                        GUI.DrawTexture(new Rect(56f, 270f, 269f, 100f), this.toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 280f, 538f, 164f), "CLOSE COMBAT TRAINING ");
                            GUI.Label(new Rect(73f, 312f, 538f, 164f), "Increases the squad's proficiency ");
                            GUI.Label(new Rect(73f, 324f, 538f, 164f), "with short range weapons, dealing ");
                            GUI.Label(new Rect(73f, 336f, 538f, 164f), "extra damage.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            // The range bonuses move by one per point, matching their
                            // one-per-segment bars.
                            squad.ShortRange++;
                            this.undo_short_range_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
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
            // Long-range button at y 469 with hover band 475–505. Its handling matches short
            // range, including the cap of 10.
            if (squad.LongRange < 10)
            {
                hover = 0;
                if (((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f)) && (squad.LongRange < 10))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if (((mouseY >= 475f) && (mouseY <= 505f)) && (squad.LongRange < 10))
                    {
                        hover = 1;
                        GUI.DrawTexture(new Rect(56f, 310f, 269f, 100f), this.toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 320f, 538f, 164f), "SHARPSHOOTER TRAINING ");
                            GUI.Label(new Rect(73f, 352f, 538f, 164f), "Increases the squad's proficiency ");
                            GUI.Label(new Rect(73f, 364f, 538f, 164f), "with long range weapons, dealing ");
                            GUI.Label(new Rect(73f, 376f, 538f, 164f), "extra damage.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.LongRange++;
                            this.undo_long_range_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x1d5, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x1d5, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, (float) 0x1d5, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Cover button at y 509 with hover band 514–544, capped at 100 and raised by 10 per
            // point.
            if (squad.Cover < 100)
            {
                hover = 0;
                if (((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f)) && (squad.Cover < 100))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if (((mouseY >= 514f) && (mouseY <= 544f)) && (squad.Cover < 100))
                    {
                        hover = 1;
                        GUI.DrawTexture(new Rect(56f, 350f, 250f, 87f), this.toolTip_Window);
                        if (LANG == 0)
                        {
                            GUI.Label(new Rect(73f, 360f, 538f, 164f), "COVER TACTICS");
                            GUI.Label(new Rect(73f, 392f, 538f, 164f), "Increases the squad's protection ");
                            GUI.Label(new Rect(73f, 404f, 538f, 164f), "when in cover.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            // Cover gains 10 per point; undo_cover_bonus counts purchases.
                            squad.Cover += 10;
                            this.undo_cover_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hover == 0)
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x1fd, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect(12f, (float) 0x1fd, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect(12f, (float) 0x1fd, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Blinks the available-points label. Each call adds a tenth of Time.deltaTime, so the
            // counter reaches 0.1 once the summed deltaTime across calls totals one second. At
            // that point showPoints flips and the counter restarts from zero.
            this.time_to_Flash += 0.1f * Time.deltaTime;
            // The counter is set to 0, not reduced by 0.1, so any overshoot past the threshold is
            // dropped rather than carried into the next interval.
            if (this.time_to_Flash >= 0.1f)
            {
                this.time_to_Flash = 0f;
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
            // The points label shows only on the "on" half of the blink and only for LANG 0. It is
            // drawn in the 16-point font, which is then restored.
            if ((this.showPoints == 1) && (LANG == 0))
            {
                GUI.Label(new Rect(22f, 696f, 538f, 164f), (string) (RuntimeServices.op_Addition("Available Points : ", squad.upgradePoints.ToString()) as string));
            }
            // Restoring aFont12 here means the method ends with the skin font at aFont12 on both
            // branches, since the else branch keeps the font set earlier.
            GUI.skin.font = this.aFont12;
        }
        else
        {
            // All six plus buttons use the gray variant at the same y positions (310, 349, 388,
            // 428, 469, 509) as the active buttons, so the layout does not shift when points run
            // out.
            GUI.DrawTexture(new Rect(12f, (float) 0x136, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, (float) 0x15d, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, (float) 0x184, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, (float) 0x1d5, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, (float) 0x1fd, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
