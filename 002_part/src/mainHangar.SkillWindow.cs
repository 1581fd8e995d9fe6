using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Draws one frame of the slot upgrade animation and advances it; it has to be called from
    /// OnGUI, because GUI.DrawTexture only works there. Frames 1 to 11 map to slot_upgrade1 to
    /// slot_upgrade11, and any other index draws nothing.
    /// </summary>
    public virtual void Render_UpdateSlot()
    {
        // An x of zero or less skips both drawing and the timer, so the animation stays frozen on
        // its current frame.
        if (upgradeSlot_Active == 1 && upgradeSlot_x > 0)
        {
            if (upgradeSlot_index == 1)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade1, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 2)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade2, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 3)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade3, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 4)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade4, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 5)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade5, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 6)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade6, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 7)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade7, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 8)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade8, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 9)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade9, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 10)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade10, ScaleMode.StretchToFill, true);
            else if (upgradeSlot_index == 11)
                GUI.DrawTexture(new Rect(upgradeSlot_x, upgradeSlot_y, (int)(60), (int)(60)), slot_upgrade11, ScaleMode.StretchToFill, true);

            // Time.deltaTime is added on every OnGUI call, and OnGUI can run several times in one
            // frame, so the real frame rate can differ from one frame per 0.1 s.
            upgradeSlot_Timer += Time.deltaTime;
            if (!(upgradeSlot_Timer < (0.10f)))
            {
                // Resetting to zero drops any overshoot, so each frame lasts at least 0.1 s.
                upgradeSlot_Timer = 0;
                upgradeSlot_index++;
                // When index 11 runs out, the index becomes 12 and the animation turns off.
                // Restarting it needs upgradeSlot_index set back to 1.
                if (upgradeSlot_index >= 12)
                    upgradeSlot_Active = 0;
            }            
        }
    }

    /// <summary>
    /// The squad skill window of the barracks squad page (Control_UnitSkill). Its open button
    /// raises Expand_Squad_Skills and the blur; the window's close button lowers both. The window
    /// holds the active squad's skill trees: a faction squad (types 30 to 65) its faction's, any
    /// other squad the four trees every squad takes to a mission (SendInfo_to_Platoon) and its
    /// role's tree (Recon, Assault, Support as ToolTip_LightSquad names the types; Tactical has
    /// none) or the engineers' one. One tree is shown at a time: Choice (1 for the first, set back
    /// to 1 when the window opens or the squad changes) picks it, and one small button per tree
    /// sets it. Opening the window closes the hire list, whose rows it covers.
    /// </summary>
    public virtual void Render_Squad_Skills()
    {
        if (Expand_Squad_Skills == 0)
        {
            bool over = mouseInsideSlot(190, 580, 60, 60);
            GUI.DrawTexture(new Rect(190, 580, 60, 60), over ? skill_open_over : skill_open_simple, ScaleMode.StretchToFill, true);
            if (over && Event.current.type == EventType.MouseDown && Event.current.button == 0) { mouse_clicked(); Expand_Squad_Skills = 1; blur_Effect.enabled = true; Choice = 1; ShowSellerList = 0; }
            return;
        }
        GUI.DrawTexture(new Rect(300, 200, 700, 470), skillWindow, ScaleMode.StretchToFill, true);
        bool overClose = mouseInsideSlot(940, 210, 50, 50);
        GUI.DrawTexture(new Rect(940, 210, 50, 50), overClose ? skill_close_over : skill_close_simple, ScaleMode.StretchToFill, true);
        if (overClose && Event.current.type == EventType.MouseDown && Event.current.button == 0) { mouse_clicked(); Expand_Squad_Skills = 0; blur_Effect.enabled = false; return; }

        if (squadID >= 30 && squadID <= 35) EternalCultist();
        else if (squadID >= 36 && squadID <= 41) Leonis();
        else if (squadID >= 42 && squadID <= 46) NorthStar();
        else if (squadID >= 47 && squadID <= 50) RevatiTech_Guard();
        else if (squadID >= 51 && squadID <= 56) Santos_Raiders();
        else if (squadID >= 57 && squadID <= 61) ULA_Fighter();
        else if (squadID >= 62 && squadID <= 65) Noctae();
        else
        {
            string[] titles = { "Weapons Training", "Resistance Training", "Frag Grenades", "EMP Grenades", null };
            System.Action[] trees = { WeaponsTraining, ResistanceTraining, Frag_Grenades, EMP_Grenades, null };
            if (squadID == 1 || squadID == 5 || squadID == 6) { titles[4] = "Recon Training"; trees[4] = ReconTraining; }
            else if (squadID == 4 || squadID == 7 || squadID == 11 || squadID == 13) { titles[4] = "Assault Training"; trees[4] = AssaultTraining; }
            else if (squadID == 14 || squadID == 15 || (squadID >= 20 && squadID <= 22)) { titles[4] = "Heavy Weapons Training"; trees[4] = HeavyWeapons; }
            else if (squadID == 23) { titles[4] = "Electronics Specialist"; trees[4] = Electronics_Specialist; }
            for (int t = 0; t < 5; t++)
            {
                if (trees[t] == null) continue;
                if (GUI.Button(new Rect(324 + 124 * t, 630, 120, 22), titles[t])) Choice = t + 1;
                if (Choice == t + 1) trees[t]();
            }
        }
    }
}
