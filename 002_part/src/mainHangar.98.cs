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
}
