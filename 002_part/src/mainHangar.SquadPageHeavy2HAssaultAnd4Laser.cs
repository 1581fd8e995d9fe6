/*
 * Draws the hangar page for a support squad armed with two storm rifles and four laser cannons,
 * using Unity's immediate-mode GUI, and lets the player spend the squad's upgrade points on four
 * trainable stats. The single method reads the selected squad's tsquad component from
 * mySquadPrefabs by activeSquad_id and prints its stats as labels and segmented bars. Only while
 * upgradePoints is above zero, it hit-tests the mouse against four add buttons and writes a click
 * straight into that component. Each upgrade also bumps an undo counter and the undo_button flag
 * on the class, and a timer field blinks the remaining-points text. GUI calls paint in call order,
 * so later draws cover earlier ones at the same spot.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// GUI.Label and GUI.DrawTexture only work during an OnGUI pass, so this must be called from
    /// there. It returns nothing. Its effects are the drawn controls plus changes to the squad
    /// component and to the undo, flash and point fields. Being virtual, a subclass can replace the
    /// whole page.
    /// </summary>
    public virtual void Render_Heavy_2HAssault_4Laser()
    {
        // The shared heavy-support equipment view is drawn before this page's own weapon panels
        // and stat block.
        this.ShowEquipment_SupportHeavy();
        // Right-hand panels are anchored to Screen.width, so a 152-wide panel at Screen.width -
        // 152 sits flush against the right edge at any resolution; on a 1280-wide screen it starts
        // at x 1128.
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), 187f, 152f, 100f), this.weaponConfig, ScaleMode.StretchToFill, true);
        // The icon x works out to Screen.width - 115, inside the first panel; the laser icon below
        // uses Screen.width - 118.
        GUI.DrawTexture(new Rect((float) ((Screen.width - 111) - 24 + 20), 209f, 65f, 22f), this.Hassault_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), 313f, 152f, 100f), this.weaponConfig, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) ((Screen.width - 111) - 4 - 3), 336f, 90f, 25f), this.bigLaser_icon, ScaleMode.StretchToFill, true);
        // Weapon names use the title style and damage lines the white style; each helper call sets
        // the style for the labels drawn after it.
        this.setTitleColor();
        // All fixed text is written only when LANG is 0. For any other value these labels are
        // skipped and nothing is drawn in their place.
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), 240f, 208f, 164f), "Storm Rifle");
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), 365f, 208f, 164f), "Laser Cannon");
        }
        this.setWhite();
        if (this.LANG == 0)
        {
            // The damage figures are literal constants in the string, not read from the squad or a
            // weapon, so this always shows "Damage : 42/34".
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), 255f, 208f, 164f), "Damage : " + 42 + @"/" + 34);
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), 380f, 208f, 164f), "Damage : " + 40 + @"/" + 20);
        }
        this.setTitleColor();
        // Count badges for the two weapon panels; the second is shifted horizontally by the X
        // field, the first is not.
        GUI.Label(new Rect((float) (Screen.width - 138), 211f, 208f, 164f), "2x");
        GUI.Label(new Rect((float) ((Screen.width - 138) + this.X), 337f, 208f, 164f), "4x");
        // The larger font is used for the squad header block; aFont12 is switched back in before
        // the stat labels.
        GUI.skin.font = this.aFont16;
        // The prefab at activeSquad_id must exist and carry a tsquad component, because the cast
        // result is used without a check below. Every upgrade later in this method is written to
        // this component instance.
        tsquad squad = (tsquad) this.mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad));
        string captainName = squad.Name;
        this.setWhite();
        // Both index fields are zero-based, so one is added for display: activeSquad_id 0 with
        // numSquads_id 2 reads "Infantry Squads: 1/3".
        int squadNumber = this.activeSquad_id + 1;
        int squadCount = this.numSquads_id + 1;
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(17f, 234f, 408f, 164f), (("Infantry Squads: " + squadNumber) + @"/") + squadCount);
        }
        this.setTitleColor();
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(15f, 259f, 208f, 164f), "CAPTAIN " + captainName);
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect(15f, 289f, 208f, 164f), "SUPPORT SQUAD");
        }
        GUI.skin.font = this.aFont12;
        // Support_Info runs between the header and the stat captions, with aFont12 already active.
        this.Support_Info();
        this.setTitleColor();
        // Stat captions and their numeric values share this LANG check, so a non-zero LANG hides
        // the numbers too. The experience, kills, missions and price values after the block draw
        // regardless.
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
            // The denominators match the caps the upgrade buttons below respect: the accuracy
            // button goes gray at 80, short and long range at 10, and cover at 100.
            GUI.Label(new Rect(100f, 373f, 208f, 164f), squad.Armor.ToString());
            GUI.Label(new Rect(100f, 333f, 208f, 164f), squad.Health.ToString());
            GUI.Label(new Rect(87f, 412f, 208f, 164f), squad.Accuracy.ToString() + "/80");
            GUI.Label(new Rect(68f, 453f, 208f, 164f), squad.ShortRange.ToString() + "/10");
            GUI.Label(new Rect(68f, 494f, 208f, 164f), squad.LongRange.ToString() + "/10");
            GUI.Label(new Rect(63f, 535f, 208f, 164f), squad.Cover.ToString() + "/100");
        }
        // Experience is shown against the next threshold; 0x3e8, 0x7d0, 0xfa0, 0x1f40 and 0x2ee0
        // are 1000, 2000, 4000, 8000 and 12000. Experience 2500 fails the first two tests, passes
        // 2000 <= 2500 < 4000 and prints "2500/4000"; 12000 or more prints the bare number.
        if (squad.Experience < 0x3e8)
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/1000");
        }
        else if ((squad.Experience >= 0x3e8) && (squad.Experience < 0x7d0))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/2000");
        }
        else if ((squad.Experience >= 0x7d0) && (squad.Experience < 0xfa0))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/4000");
        }
        else if ((squad.Experience >= 0xfa0) && (squad.Experience < 0x1f40))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/8000");
        }
        else if ((squad.Experience >= 0x1f40) && (squad.Experience < 0x2ee0))
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/12000");
        }
        else
        {
            GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString());
        }
        GUI.Label(new Rect(97f, 591f, 208f, 164f), squad.TotalKills.ToString());
        GUI.Label(new Rect(141f, 619f, 208f, 164f), squad.NumberMissions.ToString());
        // The Command Points value is taken from usePrice.
        GUI.Label(new Rect(151f, 647f, 208f, 164f), squad.usePrice.ToString());
        // These are background squares behind the six add buttons; the later 36x42 draws at y 310
        // to 509 paint over them.
        GUI.DrawTexture(new Rect(12f, 319f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 358f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 397f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 436f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 475f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(12f, 514f, 36f, 30f), this.hangar_add, ScaleMode.StretchToFill, true);
        // Health row: all 17 segments, from x 51 to 163 in 7-pixel steps, are green regardless of
        // squad.Health. The Armor row below is drawn the same way.
        GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        // Accuracy row: the first ten segments are always green, and the last seven track
        // squad.Accuracy in steps of five.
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
        // This first test is > 50 and the later ones are >=; 0x41 is 65 and 0x4b is 75. Accuracy
        // 60 lights the segments at 121, 128 and 135 and leaves 142 to 163 gray.
        if (squad.Accuracy > 50)
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 55)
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
        // Short-range row: segment n (1 to 10) is green when ShortRange >= n, so ShortRange 4
        // gives four green and six gray segments. The long-range row below follows the same
        // pattern with LongRange.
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
        // Cover row: each segment stands for 10 points, so Cover 35 lights the first three (10,
        // 20, 30) and grays the other seven.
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
        // Upgrade controls are live only while the squad has points to spend; otherwise the else
        // branch draws all six buttons gray.
        if (squad.upgradePoints > 0)
        {
            // hovered records whether the mouse is over the current button and picks the
            // highlighted or normal texture after that button's hit test. It is reset to 0 before
            // each stat.
            int hovered = 0;
            // Health and armor have no upgrade action here; their buttons are gray in both
            // branches.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            // The accuracy button is active only below 80; at 80 or more it falls to the gray
            // texture in the else branch.
            if (squad.Accuracy < 80)
            {
                hovered = 0;
                // Input.mousePosition has its origin at the bottom-left while GUI rects use the
                // top-left, so y is flipped against Screen.height before comparing. The x test
                // excludes 12 and 48, while the y test includes its ends. On a 768-high screen, a
                // mouse y of 350 becomes 418, inside 397 to 427.
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if ((mouseY >= 397f) && (mouseY <= 427f))
                    {
                        hovered = 1;
                        // In decimal the tooltip rect is at x 56, y 230, 297 wide and 80 high; its
                        // text labels start at x 73.
                        GUI.DrawTexture(new Rect((float) 0x38, 230f, (float) 0x129, 80f), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 272f, 538f, 164f), "Increases the squad members' accuracy.");
                        }
                        // An upgrade applies only on a left-button MouseDown event, so hovering or
                        // holding does nothing and one press counts once. The four hover bands
                        // (397-427, 436-466, 475-505, 514-544) do not overlap, so one click
                        // reaches at most one stat.
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            // SaveOriginalXP runs before any field changes, so whatever it records
                            // reflects the squad as it was before this click.
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            // Accuracy rises 5 per point, matching the five-point bar thresholds,
                            // while undo_accuracy counts one per point spent.
                            squad.Accuracy += 5;
                            this.undo_accuracy++;
                            // Every upgrade sets undo_button to 1; nothing in this method sets it
                            // back.
                            this.undo_button = 1;
                        }
                    }
                }
                // The button is drawn after the hit test so the highlight reflects this call's
                // mouse position. It covers the background square drawn earlier at the same x.
                if (hovered == 0)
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
                GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Short range rises by one per point, and its button turns gray once ShortRange
            // reaches 10.
            if (squad.ShortRange < 10)
            {
                hovered = 0;
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    // This uses the same flipped-y hit test as accuracy, on the band 436 to 466.
                    if ((mouseY >= 436f) && (mouseY <= 466f))
                    {
                        hovered = 1;
                        // 0x10d is 269 wide; the labels at 0x144 and 0x150 sit at y 324 and 336.
                        GUI.DrawTexture(new Rect((float) 0x38, 270f, (float) 0x10d, 100f), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 280f, 538f, 164f), "CLOSE COMBAT TRAINING ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 312f, 538f, 164f), "Increases the squad's proficiency ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x144, 538f, 164f), "with short range weapons, dealing ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x150, 538f, 164f), "extra damage.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.ShortRange++;
                            this.undo_short_range_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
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
            // Long range mirrors short range: it adds 1 per point, is limited by the < 10 test,
            // and its hover band is 475 to 505.
            if (squad.LongRange < 10)
            {
                hovered = 0;
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if ((mouseY >= 475f) && (mouseY <= 505f))
                    {
                        hovered = 1;
                        // The tooltip is 269 wide at y 310; 0x16c and 0x178 place its last two
                        // lines at y 364 and 376.
                        GUI.DrawTexture(new Rect((float) 0x38, 310f, (float) 0x10d, 100f), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 320f, 538f, 164f), "SHARPSHOOTER TRAINING ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 352f, 538f, 164f), "Increases the squad's proficiency ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x16c, 538f, 164f), "with long range weapons, dealing ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x178, 538f, 164f), "extra damage.");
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
                if (hovered == 0)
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
            // Cover goes up 10 per point, and its button stays active while Cover is below 100;
            // clicking at 90 makes it 100, and the button then turns gray.
            if (squad.Cover < 100)
            {
                hovered = 0;
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if ((mouseY >= 514f) && (mouseY <= 544f))
                    {
                        hovered = 1;
                        // 0x194 below is y 404, the last tooltip line.
                        GUI.DrawTexture(new Rect((float) 0x38, 350f, 250f, 87f), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 360f, 538f, 164f), "COVER TACTICS");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, 392f, 538f, 164f), "Increases the squad's protection ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x194, 538f, 164f), "when in cover.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.Cover += 10;
                            // undo_cover_bonus counts points spent, not cover added: two clicks
                            // leave it at 2 while Cover rose by 20.
                            this.undo_cover_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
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
            // Each call adds a tenth of Time.deltaTime, so the 0.1 threshold is reached once the
            // summed deltaTime over calls totals one second. At about 0.0167 per call, that takes
            // roughly 60 calls. The timer then restarts at zero and showPoints flips between 0 and
            // 1.
            this.time_to_Flash += 0.1f * Time.deltaTime;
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
            // The points line uses the large font and is drawn only on the visible half of the
            // blink; 0x2b8 places it at y 696. aFont12 is restored afterwards so later GUI code
            // keeps the small font.
            GUI.skin.font = this.aFont16;
            if ((this.showPoints == 1) && (this.LANG == 0))
            {
                GUI.Label(new Rect(22f, (float) 0x2b8, 538f, 164f), "Available Points : " + squad.upgradePoints.ToString());
            }
            GUI.skin.font = this.aFont12;
        }
        else
        {
            // With no points, every add button, including the four trainable ones, is drawn gray
            // and no hit test runs, so clicks change nothing.
            GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
