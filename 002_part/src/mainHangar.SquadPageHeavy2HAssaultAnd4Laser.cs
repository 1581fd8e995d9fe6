using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Draws the hangar panel for a support squad with two assault weapons and four lasers, then
    /// handles spending upgrade points. It runs inside IMGUI, so it executes several times per
    /// frame (layout, repaint, input), and every draw and hit test here is repeated on each pass.
    /// </summary>
    public virtual void Render_Heavy_2HAssault_4Laser()
    {
        // Shared equipment art goes first so the weapon boxes and labels below paint over it;
        // IMGUI draws in call order.
        this.ShowEquipment_SupportHeavy();
        // Weapon boxes are anchored to the right screen edge through Screen.width, so they follow
        // resolution changes while the stats panel on the left stays at fixed pixels.
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), (float) 187, (float) 152, (float) 100), this.weaponConfig, ScaleMode.StretchToFill, true);
        // The offset reduces to Screen.width - 115; it is written as a chain of adjustments but
        // only the sum matters.
        GUI.DrawTexture(new Rect((float) ((Screen.width - 111) - 24 + 20), (float) 209, (float) 65, (float) 22), this.Hassault_icon, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) (Screen.width - 152), (float) 313, (float) 152, (float) 100), this.weaponConfig, ScaleMode.StretchToFill, true);
        // Reduces to Screen.width - 118, which centres the wider laser icon in the second box.
        GUI.DrawTexture(new Rect((float) ((Screen.width - 111) - 4 - 3), (float) 336, (float) 90, (float) 25), this.bigLaser_icon, ScaleMode.StretchToFill, true);
        this.setTitleColor();
        // Text labels are drawn only for LANG 0, so any other language value leaves these captions
        // blank while the art still draws.
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), (float) 240, (float) 208, (float) 164), "Storm Rifle");
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), (float) 365, (float) 208, (float) 164), "Laser Cannon");
        }
        this.setWhite();
        if (this.LANG == 0)
        {
            // Damage is shown as two fixed numbers joined by a slash, here 42/34; they are
            // literals, not read from the squad.
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), (float) 255, (float) 208, (float) 164), "Damage : " + 42 + @"/" + 34);
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) ((Screen.width - 138) - 2), (float) 380, (float) 208, (float) 164), "Damage : " + 40 + @"/" + 20);
        }
        this.setTitleColor();
        // The multiplier captions are drawn in title colour, so setTitleColor must come after the
        // white damage lines.
        GUI.Label(new Rect((float) (Screen.width - 138), (float) 211, (float) 208, (float) 164), "2x");
        // Unlike the line above, this label is shifted by the field X, so changing X moves only
        // the "4x" caption.
        GUI.Label(new Rect((float) ((Screen.width - 138) + this.X), (float) 337, (float) 208, (float) 164), "4x");
        GUI.skin.font = this.aFont16;
        // Stats come from the prefab of the active squad, so activeSquad_id has to be a valid
        // index into mySquadPrefabs. Changes made below are written to that prefab component, not
        // to a copy.
        tsquad squad = (tsquad) this.mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad));
        string captainName = squad.Name;
        this.setWhite();
        // Ids start at zero, so one is added for display; with activeSquad_id 0 and numSquads_id 2
        // the label reads "1/3".
        int squadNumber = this.activeSquad_id + 1;
        int squadCount = this.numSquads_id + 1;
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) 17, (float) 234, (float) 408, (float) 164), (("Infantry Squads: " + squadNumber) + @"/") + squadCount);
        }
        this.setTitleColor();
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) 15, (float) 259, (float) 208, (float) 164), "CAPTAIN " + captainName);
        }
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) 15, (float) 289, (float) 208, (float) 164), "SUPPORT SQUAD");
        }
        // The font is switched back to the smaller size before Support_Info and the stat captions,
        // undoing the large font used for the squad header.
        GUI.skin.font = this.aFont12;
        this.Support_Info();
        this.setTitleColor();
        if (this.LANG == 0)
        {
            GUI.Label(new Rect((float) 174, (float) 321, (float) 208, (float) 164), "Health");
            GUI.Label(new Rect((float) 174, (float) 359, (float) 208, (float) 164), "Armor");
            GUI.Label(new Rect((float) 174, (float) 398, (float) 208, (float) 164), "Accuracy");
            GUI.Label(new Rect((float) 142, (float) 436, (float) 118, (float) 164), "Short Range");
            GUI.Label(new Rect((float) 163, (float) 450, (float) 118, (float) 164), "Bonus");
            GUI.Label(new Rect((float) 142, (float) 477, (float) 118, (float) 164), "Long Range");
            GUI.Label(new Rect((float) 163, (float) 491, (float) 118, (float) 164), "Bonus");
            GUI.Label(new Rect((float) 140, (float) 521, (float) 118, (float) 164), "Cover Bonus");
            GUI.Label(new Rect((float) 18, (float) 563, (float) 208, (float) 164), "Experience : ");
            GUI.Label(new Rect((float) 18, (float) 591, (float) 208, (float) 164), "Total Kills : ");
            GUI.Label(new Rect((float) 18, (float) 619, (float) 208, (float) 164), "Number Missions : ");
            GUI.Label(new Rect((float) 18, (float) 647, (float) 208, (float) 164), "Command Points : ");
            this.setWhite();
            // Armour and health are shown as bare numbers. Accuracy, range and cover show a cap,
            // and that cap matches the limit used for the upgrade buttons below.
            GUI.Label(new Rect((float) 100, (float) 373, (float) 208, (float) 164), squad.Armor.ToString());
            GUI.Label(new Rect((float) 100, (float) 333, (float) 208, (float) 164), squad.Health.ToString());
            GUI.Label(new Rect((float) 87, (float) 412, (float) 208, (float) 164), squad.Accuracy.ToString() + "/80");
            GUI.Label(new Rect((float) 68, (float) 453, (float) 208, (float) 164), squad.ShortRange.ToString() + "/10");
            GUI.Label(new Rect((float) 68, (float) 494, (float) 208, (float) 164), squad.LongRange.ToString() + "/10");
            GUI.Label(new Rect((float) 63, (float) 535, (float) 208, (float) 164), squad.Cover.ToString() + "/100");
        }
        // The experience cap steps through 1000, 2000, 4000, 8000 and 12000 as thresholds are
        // passed; 1500 shows "1500/2000". From 12000 up only the raw value appears, with no cap.
        if (squad.Experience < 0x3e8)
        {
            GUI.Label(new Rect((float) 107, (float) 563, (float) 208, (float) 164), squad.Experience.ToString() + "/1000");
        }
        else if ((squad.Experience >= 0x3e8) && (squad.Experience < 0x7d0))
        {
            GUI.Label(new Rect((float) 107, (float) 563, (float) 208, (float) 164), squad.Experience.ToString() + "/2000");
        }
        else if ((squad.Experience >= 0x7d0) && (squad.Experience < 0xfa0))
        {
            GUI.Label(new Rect((float) 107, (float) 563, (float) 208, (float) 164), squad.Experience.ToString() + "/4000");
        }
        else if ((squad.Experience >= 0xfa0) && (squad.Experience < 0x1f40))
        {
            GUI.Label(new Rect((float) 107, (float) 563, (float) 208, (float) 164), squad.Experience.ToString() + "/8000");
        }
        else if ((squad.Experience >= 0x1f40) && (squad.Experience < 0x2ee0))
        {
            GUI.Label(new Rect((float) 107, (float) 563, (float) 208, (float) 164), squad.Experience.ToString() + "/12000");
        }
        else
        {
            GUI.Label(new Rect((float) 107, (float) 563, (float) 208, (float) 164), squad.Experience.ToString());
        }
        GUI.Label(new Rect((float) 97, (float) 591, (float) 208, (float) 164), squad.TotalKills.ToString());
        GUI.Label(new Rect((float) 141, (float) 619, (float) 208, (float) 164), squad.NumberMissions.ToString());
        // The Command Points row shows usePrice, not upgradePoints.
        GUI.Label(new Rect((float) 151, (float) 647, (float) 208, (float) 164), squad.usePrice.ToString());
        // These plus buttons are drawn first at the normal size. The taller grey or active buttons
        // drawn further down paint over them at the same x.
        GUI.DrawTexture(new Rect((float) 12, (float) 319, (float) 36, (float) 30), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 12, (float) 358, (float) 36, (float) 30), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 12, (float) 397, (float) 36, (float) 30), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 12, (float) 436, (float) 36, (float) 30), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 12, (float) 475, (float) 36, (float) 30), this.hangar_add, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 12, (float) 514, (float) 36, (float) 30), this.hangar_add, ScaleMode.StretchToFill, true);
        // Health and armour bars are always drawn full, all 17 segments 7 px apart, whatever the
        // stat value.
        GUI.DrawTexture(new Rect((float) 51, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 58, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 65, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 72, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 79, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 86, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 93, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 100, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 107, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 114, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 121, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 128, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 135, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 142, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 149, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 156, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 163, (float) 324, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 51, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 58, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 65, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 72, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 79, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 86, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 93, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 100, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 107, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 114, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 121, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 128, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 135, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 142, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 149, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 156, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 163, (float) 363, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        // The first ten accuracy segments are always green. Only the last seven depend on the
        // value, so the bar starts filling above a base of 50.
        GUI.DrawTexture(new Rect((float) 51, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 58, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 65, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 72, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 79, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 86, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 93, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 100, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 107, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        GUI.DrawTexture(new Rect((float) 114, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        // This segment uses > 50 while the others use >=, so exactly 50 leaves it grey. Each
        // segment after it lights at 55, 60, 65, 70, 75 and 80, matching the +5 accuracy upgrade.
        // For example, 62 lights two of the seven.
        if (squad.Accuracy > 50)
        {
            GUI.DrawTexture(new Rect((float) 121, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 121, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 55)
        {
            GUI.DrawTexture(new Rect((float) 128, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 128, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 60)
        {
            GUI.DrawTexture(new Rect((float) 135, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 135, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 0x41)
        {
            GUI.DrawTexture(new Rect((float) 142, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 142, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 70)
        {
            GUI.DrawTexture(new Rect((float) 149, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 149, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 0x4b)
        {
            GUI.DrawTexture(new Rect((float) 156, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 156, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Accuracy >= 80)
        {
            GUI.DrawTexture(new Rect((float) 163, (float) 402, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 163, (float) 402, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // One segment per point of ShortRange, up to 10; a value of 3 lights the first three.
        // Values under 1 leave the bar fully grey.
        if (squad.ShortRange >= 1)
        {
            GUI.DrawTexture(new Rect((float) 51, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 51, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 2)
        {
            GUI.DrawTexture(new Rect((float) 58, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 58, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 3)
        {
            GUI.DrawTexture(new Rect((float) 65, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 65, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 4)
        {
            GUI.DrawTexture(new Rect((float) 72, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 72, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 5)
        {
            GUI.DrawTexture(new Rect((float) 79, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 79, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 6)
        {
            GUI.DrawTexture(new Rect((float) 86, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 86, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 7)
        {
            GUI.DrawTexture(new Rect((float) 93, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 93, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 8)
        {
            GUI.DrawTexture(new Rect((float) 100, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 100, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 9)
        {
            GUI.DrawTexture(new Rect((float) 107, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 107, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.ShortRange >= 10)
        {
            GUI.DrawTexture(new Rect((float) 114, (float) 443, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 114, (float) 443, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Same ten-segment rule as short range, using LongRange.
        if (squad.LongRange >= 1)
        {
            GUI.DrawTexture(new Rect((float) 51, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 51, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 2)
        {
            GUI.DrawTexture(new Rect((float) 58, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 58, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 3)
        {
            GUI.DrawTexture(new Rect((float) 65, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 65, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 4)
        {
            GUI.DrawTexture(new Rect((float) 72, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 72, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 5)
        {
            GUI.DrawTexture(new Rect((float) 79, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 79, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 6)
        {
            GUI.DrawTexture(new Rect((float) 86, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 86, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 7)
        {
            GUI.DrawTexture(new Rect((float) 93, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 93, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 8)
        {
            GUI.DrawTexture(new Rect((float) 100, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 100, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 9)
        {
            GUI.DrawTexture(new Rect((float) 107, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 107, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.LongRange >= 10)
        {
            GUI.DrawTexture(new Rect((float) 114, (float) 483, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 114, (float) 483, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Each cover segment stands for 10 points, matching the +10 cover upgrade; 35 lights three
        // segments.
        if (squad.Cover >= 10)
        {
            GUI.DrawTexture(new Rect((float) 51, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 51, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 20)
        {
            GUI.DrawTexture(new Rect((float) 58, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 58, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 30)
        {
            GUI.DrawTexture(new Rect((float) 65, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 65, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 40)
        {
            GUI.DrawTexture(new Rect((float) 72, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 72, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 50)
        {
            GUI.DrawTexture(new Rect((float) 79, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 79, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 60)
        {
            GUI.DrawTexture(new Rect((float) 86, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 86, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 70)
        {
            GUI.DrawTexture(new Rect((float) 93, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 93, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 80)
        {
            GUI.DrawTexture(new Rect((float) 100, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 100, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 90)
        {
            GUI.DrawTexture(new Rect((float) 107, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 107, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        if (squad.Cover >= 100)
        {
            GUI.DrawTexture(new Rect((float) 114, (float) 523, (float) 6, (float) 14), this.greenBar, ScaleMode.StretchToFill, true);
        }
        else
        {
            GUI.DrawTexture(new Rect((float) 114, (float) 523, (float) 6, (float) 14), this.grayBar, ScaleMode.StretchToFill, true);
        }
        // Upgrades are offered only while points remain. Health and armour never get an active
        // button here and always show the grey version.
        if (squad.upgradePoints > 0)
        {
            // hovered is reset before each stat so a highlight from one button cannot carry over
            // to the next.
            int hovered = 0;
            GUI.DrawTexture(new Rect((float) 12, (float) 310, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect((float) 12, (float) 349, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            // Accuracy can only be raised while it is under 80. Since each click adds 5, a value
            // of 78 would finish at 83.
            if (squad.Accuracy < 80)
            {
                hovered = 0;
                // The hit test uses Input.mousePosition rather than IMGUI rects. The x value is
                // used as is, but y is flipped by Screen.height because Input puts the origin at
                // the bottom-left while GUI rects put it at the top-left.
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    // The 30-pixel band matches the normal plus button drawn at y 397, not the
                    // taller 42-pixel button drawn below.
                    if ((mouseY >= 397f) && (mouseY <= 427f))
                    {
                        hovered = 1;
                        GUI.DrawTexture(new Rect((float) 0x38, (float) 230, (float) 0x129, (float) 80), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 240, (float) 538, (float) 164), "FIRING RANGE TRAINING ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 272, (float) 538, (float) 164), "Increases the squad members' accuracy.");
                        }
                        // A click only counts on the MouseDown event with the left button. Other
                        // IMGUI passes in the same frame only redraw, so one click spends one
                        // point.
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            // SaveOriginalXP runs before any stat changes, so the saved state is
                            // the one from before this upgrade.
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.Accuracy += 5;
                            // The undo counters count clicks, not stat points; one accuracy click
                            // is one undo step even though it adds 5.
                            this.undo_accuracy++;
                            // Setting undo_button marks that at least one upgrade can be undone.
                            this.undo_button = 1;
                        }
                    }
                }
                // The button image is drawn after the tooltip, so it sits on top where the two
                // overlap.
                if (hovered == 0)
                {
                    GUI.DrawTexture(new Rect((float) 12, (float) 388, (float) 36, (float) 42), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect((float) 12, (float) 388, (float) 36, (float) 42), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect((float) 12, (float) 388, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Short range is capped at 10, so at most ten points can ever go into it.
            if (squad.ShortRange < 10)
            {
                hovered = 0;
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if ((mouseY >= 436f) && (mouseY <= 466f))
                    {
                        hovered = 1;
                        GUI.DrawTexture(new Rect((float) 0x38, (float) 270, (float) 0x10d, (float) 100), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 280, (float) 538, (float) 164), "CLOSE COMBAT TRAINING ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 312, (float) 538, (float) 164), "Increases the squad's proficiency ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x144, (float) 538, (float) 164), "with short range weapons, dealing ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x150, (float) 538, (float) 164), "extra damage.");
                        }
                        // Checking upgradePoints happens only once, before all four buttons. A
                        // click here spends a point without checking it again, but only one
                        // MouseDown arrives per click, so only one button can fire.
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
                    GUI.DrawTexture(new Rect((float) 12, (float) 428, (float) 36, (float) 42), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect((float) 12, (float) 428, (float) 36, (float) 42), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect((float) 12, (float) 428, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            if (squad.LongRange < 10)
            {
                hovered = 0;
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if ((mouseY >= 475f) && (mouseY <= 505f))
                    {
                        hovered = 1;
                        GUI.DrawTexture(new Rect((float) 0x38, (float) 310, (float) 0x10d, (float) 100), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 320, (float) 538, (float) 164), "SHARPSHOOTER TRAINING ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 352, (float) 538, (float) 164), "Increases the squad's proficiency ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x16c, (float) 538, (float) 164), "with long range weapons, dealing ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x178, (float) 538, (float) 164), "extra damage.");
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
                    GUI.DrawTexture(new Rect((float) 12, (float) 469, (float) 36, (float) 42), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect((float) 12, (float) 469, (float) 36, (float) 42), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect((float) 12, (float) 469, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // Cover rises in steps of 10 up to a cap of 100; a starting value that is not a
            // multiple of 10 can go past 100.
            if (squad.Cover < 100)
            {
                hovered = 0;
                if ((Input.mousePosition.x > 12f) && (Input.mousePosition.x < 48f))
                {
                    float mouseY = Screen.height - Input.mousePosition.y;
                    if ((mouseY >= 514f) && (mouseY <= 544f))
                    {
                        hovered = 1;
                        GUI.DrawTexture(new Rect((float) 0x38, (float) 350, (float) 250, (float) 87), this.toolTip_Window);
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 360, (float) 538, (float) 164), "COVER TACTICS");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 392, (float) 538, (float) 164), "Increases the squad's protection ");
                        }
                        if (this.LANG == 0)
                        {
                            GUI.Label(new Rect((float) 0x49, (float) 0x194, (float) 538, (float) 164), "when in cover.");
                        }
                        if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
                        {
                            this.SaveOriginalXP();
                            squad.upgradePoints--;
                            squad.Cover += 10;
                            this.undo_cover_bonus++;
                            this.undo_button = 1;
                        }
                    }
                }
                if (hovered == 0)
                {
                    GUI.DrawTexture(new Rect((float) 12, (float) 509, (float) 36, (float) 42), this.hangar_add, ScaleMode.StretchToFill, true);
                }
                else
                {
                    GUI.DrawTexture(new Rect((float) 12, (float) 509, (float) 36, (float) 42), this.hangar_add_over, ScaleMode.StretchToFill, true);
                }
            }
            else
            {
                GUI.DrawTexture(new Rect((float) 12, (float) 509, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            }
            // The timer grows by 0.1 per second and resets at 0.1, so the points text turns on or
            // off about once a second. It advances once per OnGUI pass, so more passes per frame
            // make it blink faster.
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
            // The points line uses the large font, which is then set back to the small one so
            // later GUI calls are not affected.
            GUI.skin.font = this.aFont16;
            if ((this.showPoints == 1) && (this.LANG == 0))
            {
                // The label is drawn only on the visible half of the blink and only for LANG 0.
                GUI.Label(new Rect((float) 22, (float) 0x2b8, (float) 538, (float) 164), "Available Points : " + squad.upgradePoints.ToString());
            }
            GUI.skin.font = this.aFont12;
        }
        else
        {
            // With no points left, all six buttons are drawn grey, including the four that could
            // otherwise be active.
            GUI.DrawTexture(new Rect((float) 12, (float) 310, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect((float) 12, (float) 349, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect((float) 12, (float) 388, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect((float) 12, (float) 428, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect((float) 12, (float) 469, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect((float) 12, (float) 509, (float) 36, (float) 42), this.hangar_add_BW, ScaleMode.StretchToFill, true);
        }
    }
}
