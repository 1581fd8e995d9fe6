/*
 * Draws a mission-description panel in the lower-right corner of the screen for whichever mission
 * current_level names, and turns a left click on that panel into a fixed camera pose and a reset
 * of several selection fields. Each call shows TipWindow whenever a mission value is set, draws an
 * empty placeholder when current_level is -1, handles the click, and then draws the thumbnail,
 * frame, title and the Environment and Unit Capacity rows for the one matching level. Missions 0
 * to 15 form a single else-if chain, while 100 to 125 and 150 to 156 are tested by separate if
 * statements; since current_level holds one value, at most one mission block draws. The text rows
 * appear, and UnitCapacity is written, only while LANG is 0. The method changes the shared
 * GUI.skin font as it goes and always leaves it at aFont12 when it returns.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Immediate-mode GUI routine: nothing is kept between calls and the whole panel is redrawn
    /// every time, so it must run inside an OnGUI pass, where GUI drawing and Event.current are
    /// valid. It returns nothing; its effects are the drawn widgets, the UnitCapacity value, and
    /// the camera pose and fields changed by a click. Worked layout on a 1920x1080 screen: the
    /// panel spans x 1620 to 1920, the thumbnail starts at (1665, 872), and the title row sits at y
    /// 846.
    /// </summary>
    public virtual void RenderMissionDescription()
    {
        // Every pass starts on aFont16. GUI.skin is shared by all later GUI calls, so each branch
        // below sets the font it needs itself instead of trusting what the tip window or an
        // earlier branch left set.
        GUI.skin.font = this.aFont16;
        // The tip window is shown for any level other than -1, including values that no mission
        // block below matches. It is called before the panel textures, so anything the panel draws
        // over the same area appears on top of it.
        if ((this.current_level != -1))
        {
            this.TipWindow();
        }
        // Placeholder path for current_level -1, the value for which the "No mission selected."
        // text is drawn. It does not return early, so the click handling below still runs and can
        // still fire while no mission is chosen.
        if ((this.current_level == -1))
        {
            // BFont16 is used for the placeholder message and stays the skin font until the
            // tutorial check below or a later branch switches it.
            GUI.skin.font = this.BFont16;
            // Placeholder frame, 300 by 305 px, anchored 300 px from the right edge and 227 px
            // above the bottom; on 1920x1080 its top-left corner is (1620, 853). StretchToFill
            // scales the texture to the rect, and the final true turns on alpha blending.
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (UnityEngine.Screen.height - 227)), (300f), (305f)), this.mission_selected_empty, ScaleMode.StretchToFill, true);
            // setTitleColor tints the message. setWhite after the LANG check resets the colour, so
            // later labels in this pass are not tinted even when LANG skips the message.
            this.setTitleColor();
            // The message is drawn only for LANG 0. With any other value the frame appears without
            // text.
            if ((this.LANG == 0))
            {
                // Text origin is (width-230, height-110), 31 px to the right of the width-261
                // column the mission labels are measured from. On 1920x1080 that is (1690, 970).
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (31f)), ((float) ((UnityEngine.Screen.height - 227) + 117)), (258f), (164f)), "No mission selected.");
            }
            this.setWhite();
        }
        // Clicking the panel is possible only when IN_TUTORIAL is exactly 0. Any other value skips
        // both the hit test and the actions, and also skips this font reset.
        if ((this.IN_TUTORIAL == 0))
        {
            GUI.skin.font = this.aFont16;
            // Horizontal hit test, first half: the pointer must lie strictly right of width-300,
            // the left edge of the panel. Input.mousePosition uses screen pixels with x growing to
            // the right, the same direction as GUI x, so no conversion is needed for this axis.
            if (!(UnityEngine.Input.mousePosition.x <= ((float) (UnityEngine.Screen.width - 300))))
            {
                // Second half: strictly left of (width-300)+300, which is the right edge of the
                // screen, and NoCLICK_GUI must be 0; any other value blocks the click. On a 1920
                // px wide screen the accepted range is the open interval 1620 < x < 1920.
                if (!(UnityEngine.Input.mousePosition.x >= ((float) ((UnityEngine.Screen.width - 300) + 300))) && (this.NoCLICK_GUI == 0))
                {
                    // Input.mousePosition measures y from the bottom of the screen while GUI rects
                    // measure from the top, so subtracting it from the screen height puts the
                    // pointer in GUI coordinates. Example: height 1080 and mouse y 150 give mouseY
                    // 930.
                    float mouseY = ((float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y));
                    // Vertical hit test, inclusive at both ends: mouseY from height-208 to
                    // height-73, the same 135 px band the thumbnail occupies. On 1080 px that is
                    // 872 to 1007, so the example mouseY 930 passes, while the title row at 846
                    // and the Unit Capacity row at 1026 fall outside.
                    if (!(mouseY < ((float) (((UnityEngine.Screen.height - 227) - 13) + 32))) && !(mouseY > ((float) ((((UnityEngine.Screen.height - 227) - 13) + 32) + 135))))
                    {
                        // Acts only on a MouseDown event from button 0, the left button. OnGUI
                        // runs several times per frame for layout, repaint and input events;
                        // testing the event type makes the actions below happen once per press
                        // instead of on every pass while the pointer rests over the panel.
                        if (((UnityEngine.Event.current.type == EventType.MouseDown) && (UnityEngine.Event.current.button == 0)))
                        {
                            // mouse_clicked runs before any field is changed here, so it sees the
                            // values that were current at the moment of the press.
                            this.mouse_clicked();
                            // menuID becomes 6 on every accepted click, whichever mission, or
                            // none, is displayed at the time.
                            this.menuID = 6;
                            // Transform.position returns a Vector3 struct copy, so each axis is
                            // written by reading the vector, changing one component and assigning
                            // it back; assigning transform.position.x directly would not compile.
                            // After the three round trips the object sits at world position
                            // (-949.5053, 40.76235, 1320.903).
                            Vector3 position = transform.position;
                            position.x = -949.5053f;
                            transform.position = position;
                            position = transform.position;
                            position.y = 40.76235f;
                            transform.position = position;
                            position = transform.position;
                            position.z = 1320.903f;
                            transform.position = position;
                            // Rotation is set the same way through eulerAngles and ends at (0,
                            // 191.3789, 0): only the y angle is nonzero, so x and z rotation are
                            // cleared whatever the previous orientation was. The order of the
                            // three writes does not matter, because each one reads the current
                            // copy first.
                            Vector3 angles = transform.eulerAngles;
                            angles.y = 191.3789f;
                            transform.eulerAngles = angles;
                            angles = transform.eulerAngles;
                            angles.x = 0;
                            transform.eulerAngles = angles;
                            angles = transform.eulerAngles;
                            angles.z = 0;
                            transform.eulerAngles = angles;
                            // Field of view becomes 61 degrees. GetComponent looks up a Camera on
                            // this same GameObject, so this script has to be attached to the
                            // camera whose transform it just moved.
                            GetComponent<Camera>().fieldOfView = 61;
                            // The four Expand_ fields are all set back to 0 on an accepted click,
                            // whatever values they held before.
                            this.Expand_Left_Arm = 0;
                            this.Expand_Right_Arm = 0;
                            this.Expand_Equipment = 0;
                            this.Expand_Pilot = 0;
                            // Both ids are reset to 0 in the same step, after the camera move and
                            // before the effect switches, so any later code in this pass already
                            // reads 0.
                            this.activeMech_id = 0;
                            this.activeSquad_id = 0;
                            // One effect is switched off and the other on. These are plain
                            // assignments, not toggles, so repeated clicks leave the same pair of
                            // states.
                            this.hangar_effect3.enabled = false;
                            this.engineer_effect2.enabled = true;
                        }
                    }
                }
            }
        }
        // Mission 0 block. Each mission block follows one recipe: thumbnail, frame over it, then
        // title, the two header rows and their values, and finally UnitCapacity. Level 0 heads an
        // else-if chain that runs through 15, so once a test in the chain matches the later ones
        // are not evaluated.
        if ((this.current_level == 0))
        {
            // Setting aFont16 here makes the title font independent of whatever TipWindow or the
            // skipped tutorial check left as the skin font.
            GUI.skin.font = this.aFont16;
            // Thumbnail: 223 by 135 px at (width-255, height-208). On 1920x1080 it covers x 1665
            // to 1888 and y 872 to 1007, the band the vertical click test responds to; the
            // horizontal click range is wider and spans the full 300 px panel.
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrial_jpg, ScaleMode.StretchToFill, true);
            // The frame is drawn second so it overlays the thumbnail; IMGUI paints in call order
            // and alpha blending is on, so any transparent parts of mission_selected let the
            // picture show through. Rect is 300 by 265 at (width-300, height-261), (1620, 819) on
            // 1080 px.
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            // The labels and UnitCapacity depend on LANG 0. With any other LANG the two textures
            // still draw, but no text appears and UnitCapacity keeps whatever value an earlier
            // pass or mission left in it.
            if ((this.LANG == 0))
            {
                // Title row at y height-234 (846 on 1080 px), between the frame top at 819 and the
                // thumbnail at 872. The x offset 17+56 puts the text at width-188; titles carry
                // their own offsets, with shorter names such as this one getting larger values
                // than long ones such as Valiant Guardian.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 56))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Incision");
                // BFont16 is used for the header labels and their values; the title above keeps
                // aFont16 because the switch comes after it.
                GUI.skin.font = this.BFont16;
                // The two header labels are drawn between setTitleColor and setWhite, so only they
                // take the title colour and the two values after them are drawn in white.
                this.setTitleColor();
                // Header column at x width-246. Environment row at y height-76, Unit Capacity row
                // 22 px lower at height-54; on 1920x1080 that is x 1674 with rows at 1004 and
                // 1026. This header rect is 191 px wide, 17 px narrower than the other labels.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                // Both headers are drawn on every pass even though their text never changes; IMGUI
                // keeps nothing between passes, so a pass that skipped them would show the panel
                // without them.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                // Colour goes back to white before the values, and it stays white after the block
                // ends, so later GUI code inherits white rather than the title colour.
                this.setWhite();
                // Value column: the Environment value at x width-135 (130-4 past the 261 column)
                // and the Unit Capacity value at width-116 (130+15), so the two values do not
                // share a left edge. On 1920 px these are 1785 and 1804.
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                // The capacity shown is a literal string, so it has to be kept equal to the number
                // assigned to UnitCapacity just below; nothing derives one from the other.
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "5");
                // UnitCapacity is rewritten on every GUI pass while this mission is displayed and
                // LANG is 0, so it tracks the mission currently shown instead of being set once
                // when the mission is picked.
                this.UnitCapacity = 5;
            }
            // Restores aFont16 whether or not the LANG block ran, so the font after this block
            // does not depend on LANG.
            GUI.skin.font = this.aFont16;
        }
        else
        {
            // Level 1 differs from every other mission: a single label at fixed x 610 and y
            // height-34, with no thumbnail, no frame, no LANG check and no UnitCapacity write. It
            // uses whatever skin font is current at this point, and its x does not follow the
            // screen width like the other labels.
            if ((this.current_level == 1))
            {
                // On a 1080 px tall screen the label's top edge is at y 1046, 34 px above the
                // bottom of the screen.
                GUI.Label(new Rect((610f), ((float) (UnityEngine.Screen.height - 34)), (208f), (164f)), "Industrial Snow");
            }
            else
            {
                // Mission 2 uses the same layout as mission 0, with ambush_jpg as the thumbnail,
                // Desert as the environment text and a capacity of 6.
                if ((this.current_level == 2))
                {
                    GUI.skin.font = this.aFont16;
                    // The thumbnail rect is identical in every mission block and only the texture
                    // field changes, so moving or resizing the picture means editing each block's
                    // own copy of this rect, and the click band above along with it.
                    GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.ambush_jpg, ScaleMode.StretchToFill, true);
                    GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                    // Same LANG rule as mission 0: with any LANG other than 0 this mission draws
                    // only its textures and does not set UnitCapacity to 6.
                    if ((this.LANG == 0))
                    {
                        // Title offset 17+34 gives x width-210, 1710 on a 1920 px screen, 22 px
                        // further left than Incision because the name is longer.
                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 34))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Desert Fire");
                        GUI.skin.font = this.BFont16;
                        this.setTitleColor();
                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                        this.setWhite();
                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                        // Capacity 6 matches the "6" drawn above. Missions 0, 3 and 8 use 5,
                        // missions 6 and 7 use 4, and every other block in this method that writes
                        // UnitCapacity uses 6.
                        this.UnitCapacity = 6;
                    }
                    GUI.skin.font = this.aFont16;
                }
                else
                {
                    // Mission 3 uses assassination_jpg, the Urban environment text and capacity 5.
                    if ((this.current_level == 3))
                    {
                        GUI.skin.font = this.aFont16;
                        GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.assassination_jpg, ScaleMode.StretchToFill, true);
                        GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                        if ((this.LANG == 0))
                        {
                            // Offset 17+40 places Iron Hands at width-204, 1716 on 1920 px.
                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 40))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Iron Hands");
                            GUI.skin.font = this.BFont16;
                            this.setTitleColor();
                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                            this.setWhite();
                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Urban");
                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "5");
                            // Capacity 5 here matches the displayed "5"; changing only one of the
                            // two makes the panel show a number different from the stored value.
                            this.UnitCapacity = 5;
                        }
                        GUI.skin.font = this.aFont16;
                    }
                    else
                    {
                        // Mission 4 uses sabotage_jpg, the Snow environment text and capacity 6.
                        if ((this.current_level == 4))
                        {
                            GUI.skin.font = this.aFont16;
                            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.sabotage_jpg, ScaleMode.StretchToFill, true);
                            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                            if ((this.LANG == 0))
                            {
                                // Bear Claw uses offset 17+46, the same as Lonestar in mission 12,
                                // giving x width-198.
                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 46))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Bear Claw");
                                GUI.skin.font = this.BFont16;
                                this.setTitleColor();
                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                this.setWhite();
                                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                // As in every block, this assignment sits inside the LANG check,
                                // so the labels and the stored capacity always change together.
                                this.UnitCapacity = 6;
                            }
                            GUI.skin.font = this.aFont16;
                        }
                        else
                        {
                            // Mission 5 uses caraibas_jpg, the Tropical environment text and
                            // capacity 6.
                            if ((this.current_level == 5))
                            {
                                GUI.skin.font = this.aFont16;
                                GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.caraibas_jpg, ScaleMode.StretchToFill, true);
                                GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                if ((this.LANG == 0))
                                {
                                    // Black Moon shares offset 17+34 with Desert Fire in mission
                                    // 2, so both titles start at width-210.
                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 34))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Black Moon");
                                    GUI.skin.font = this.BFont16;
                                    this.setTitleColor();
                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                    this.setWhite();
                                    GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                                    GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                    this.UnitCapacity = 6;
                                }
                                GUI.skin.font = this.aFont16;
                            }
                            else
                            {
                                // Mission 6 uses evacuation_jpg, the Snow environment text and the
                                // lower capacity of 4.
                                if ((this.current_level == 6))
                                {
                                    GUI.skin.font = this.aFont16;
                                    GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.evacuation_jpg, ScaleMode.StretchToFill, true);
                                    GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                    if ((this.LANG == 0))
                                    {
                                        // Winter Rescue uses offset 17+22, so it starts at
                                        // width-222, 1698 on a 1920 px screen.
                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 22))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Winter Rescue");
                                        GUI.skin.font = this.BFont16;
                                        this.setTitleColor();
                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                        this.setWhite();
                                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "4");
                                        // Capacity 4 here and in mission 7; in both, the drawn
                                        // label and UnitCapacity carry the same 4.
                                        this.UnitCapacity = 4;
                                    }
                                    GUI.skin.font = this.aFont16;
                                }
                                else
                                {
                                    // Mission 7 uses indoor2_jpg, the Indoor environment text and
                                    // capacity 4.
                                    if ((this.current_level == 7))
                                    {
                                        GUI.skin.font = this.aFont16;
                                        GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.indoor2_jpg, ScaleMode.StretchToFill, true);
                                        GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                        if ((this.LANG == 0))
                                        {
                                            // Succubus uses offset 17+45, x width-199.
                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 45))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Succubus");
                                            GUI.skin.font = this.BFont16;
                                            this.setTitleColor();
                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                            this.setWhite();
                                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Indoor");
                                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "4");
                                            this.UnitCapacity = 4;
                                        }
                                        GUI.skin.font = this.aFont16;
                                    }
                                    else
                                    {
                                        // Mission 8 uses industrialWorld_jpg with the Industrial
                                        // environment text and capacity 5, the same text and
                                        // capacity as mission 0 but a different thumbnail field.
                                        if ((this.current_level == 8))
                                        {
                                            GUI.skin.font = this.aFont16;
                                            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrialWorld_jpg, ScaleMode.StretchToFill, true);
                                            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                            if ((this.LANG == 0))
                                            {
                                                // Swarm has the second-largest title offset in this
                                                // method, 17+66, which places the short word at
                                                // width-178; only Wipeout in mission 11 sits further
                                                // right.
                                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 66))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Swarm");
                                                GUI.skin.font = this.BFont16;
                                                this.setTitleColor();
                                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                this.setWhite();
                                                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                                                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "5");
                                                this.UnitCapacity = 5;
                                            }
                                            GUI.skin.font = this.aFont16;
                                        }
                                        else
                                        {
                                            // Mission 9 uses industrial_forest3, the Industrial
                                            // environment text and capacity 6.
                                            if ((this.current_level == 9))
                                            {
                                                GUI.skin.font = this.aFont16;
                                                GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrial_forest3, ScaleMode.StretchToFill, true);
                                                GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                if ((this.LANG == 0))
                                                {
                                                    // Night Slash uses offset 17+33, x width-211, one
                                                    // pixel left of Desert Fire and Black Moon.
                                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 33))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Night Slash");
                                                    GUI.skin.font = this.BFont16;
                                                    this.setTitleColor();
                                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                    this.setWhite();
                                                    GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                                                    GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                    this.UnitCapacity = 6;
                                                }
                                                GUI.skin.font = this.aFont16;
                                            }
                                            else
                                            {
                                                // Mission 10 uses snowInvasion, the Snow environment
                                                // text and capacity 6.
                                                if ((this.current_level == 10))
                                                {
                                                    GUI.skin.font = this.aFont16;
                                                    GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.snowInvasion, ScaleMode.StretchToFill, true);
                                                    GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                    if ((this.LANG == 0))
                                                    {
                                                        // Valiant Guardian, one of the longest titles, gets
                                                        // only 17+6, so it starts at width-238, just 8 px
                                                        // right of the header column at width-246.
                                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 6))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Valiant Guardian");
                                                        GUI.skin.font = this.BFont16;
                                                        this.setTitleColor();
                                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                        this.setWhite();
                                                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                                                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                        this.UnitCapacity = 6;
                                                    }
                                                    GUI.skin.font = this.aFont16;
                                                }
                                                else
                                                {
                                                    // Mission 11 uses industrial_forest2, the Water
                                                    // environment text and capacity 6.
                                                    if ((this.current_level == 11))
                                                    {
                                                        GUI.skin.font = this.aFont16;
                                                        GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrial_forest2, ScaleMode.StretchToFill, true);
                                                        GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                        if ((this.LANG == 0))
                                                        {
                                                            // This offset is written 28+45 instead of 17 plus a
                                                            // number; the sum, 73, equals Incision's 17+56, so
                                                            // both titles start at width-188.
                                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (28 + 45))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Wipeout");
                                                            GUI.skin.font = this.BFont16;
                                                            this.setTitleColor();
                                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                            this.setWhite();
                                                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Water");
                                                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                            this.UnitCapacity = 6;
                                                        }
                                                        GUI.skin.font = this.aFont16;
                                                    }
                                                    else
                                                    {
                                                        // Mission 12 uses saveGeneral, the Forest
                                                        // environment text and capacity 6.
                                                        if ((this.current_level == 12))
                                                        {
                                                            GUI.skin.font = this.aFont16;
                                                            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.saveGeneral, ScaleMode.StretchToFill, true);
                                                            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                            if ((this.LANG == 0))
                                                            {
                                                                // Lonestar at 17+46 starts at width-198, 1722 on a
                                                                // 1920 px screen.
                                                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 46))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Lonestar");
                                                                GUI.skin.font = this.BFont16;
                                                                this.setTitleColor();
                                                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                                this.setWhite();
                                                                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                                                                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                                this.UnitCapacity = 6;
                                                            }
                                                            GUI.skin.font = this.aFont16;
                                                        }
                                                        else
                                                        {
                                                            // Mission 13 uses desert_1, with a lower-case d; it
                                                            // is a different field from the Desert_1 used by
                                                            // levels 107 and 108, because C# names are
                                                            // case-sensitive.
                                                            if ((this.current_level == 13))
                                                            {
                                                                GUI.skin.font = this.aFont16;
                                                                GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.desert_1, ScaleMode.StretchToFill, true);
                                                                GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                                if ((this.LANG == 0))
                                                                {
                                                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 35))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Red Citadel");
                                                                    GUI.skin.font = this.BFont16;
                                                                    this.setTitleColor();
                                                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                                    GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                                    this.setWhite();
                                                                    GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                                                                    GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                                    this.UnitCapacity = 6;
                                                                }
                                                                GUI.skin.font = this.aFont16;
                                                            }
                                                            else
                                                            {
                                                                // Mission 14 uses the forest_1 thumbnail with the
                                                                // Tropical environment text and capacity 6.
                                                                if ((this.current_level == 14))
                                                                {
                                                                    GUI.skin.font = this.aFont16;
                                                                    GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.forest_1, ScaleMode.StretchToFill, true);
                                                                    GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                                    if ((this.LANG == 0))
                                                                    {
                                                                        // Bastion uses offset 17+53, x width-191.
                                                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 53))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Bastion");
                                                                        GUI.skin.font = this.BFont16;
                                                                        this.setTitleColor();
                                                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                                        GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                                        this.setWhite();
                                                                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                                                                        GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                                        this.UnitCapacity = 6;
                                                                    }
                                                                    GUI.skin.font = this.aFont16;
                                                                }
                                                                else
                                                                {
                                                                    // Last branch of the chain, mission 15: palace,
                                                                    // Urban, capacity 6. A current_level of 16 or more
                                                                    // fails every test in this chain, so the chain draws
                                                                    // nothing for it.
                                                                    if ((this.current_level == 15))
                                                                    {
                                                                        GUI.skin.font = this.aFont16;
                                                                        GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.palace, ScaleMode.StretchToFill, true);
                                                                        GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
                                                                        if ((this.LANG == 0))
                                                                        {
                                                                            // Battle Axe uses 17+35, one pixel right of Black
                                                                            // Moon and Desert Fire.
                                                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 35))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Battle Axe");
                                                                            GUI.skin.font = this.BFont16;
                                                                            this.setTitleColor();
                                                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                                                                            GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                                                                            this.setWhite();
                                                                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Urban");
                                                                            GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                                                                            this.UnitCapacity = 6;
                                                                        }
                                                                        GUI.skin.font = this.aFont16;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Levels from 100 upward are tested by independent if statements after the chain. They
        // cannot clash with it or with each other, because every test compares the single
        // current_level value. Values with no test here or in the chain, such as 16 to 99, 119,
        // 126 to 149 and anything above 156, draw nothing in the panel besides the tip window.
        if ((this.current_level == 100))
        {
            GUI.skin.font = this.aFont16;
            // Levels 100 and 101 both use cSkirmish1, Tropical and capacity 6, and differ only in
            // their title text.
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.cSkirmish1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                // Control Points uses offset 17+15, x width-229; levels 104 and 105 reuse the same
                // title and offset.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 15))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Control Points");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 101 shows the same thumbnail, environment and capacity as 100, titled Attack Area.
        if ((this.current_level == 101))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.cSkirmish1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 102 to 104 share the Islands2 thumbnail. Level 102 is titled Clean Infestation,
        // the same title as level 152.
        if ((this.current_level == 102))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Islands2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                // The longest title uses a bare 17f offset, so it starts at width-244, only 2 px
                // right of the header column at width-246.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (17f)), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Clean Infestation");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 103 is the Defend Area panel on Islands2, Tropical, capacity 6.
        if ((this.current_level == 103))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Islands2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                // Every Defend Area title in this method uses offset 17+31 and every Attack Area
                // title 17+32, so the two start one pixel apart.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 104 repeats level 100's title and environment text with the Islands2 thumbnail
        // instead of cSkirmish1.
        if ((this.current_level == 104))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Islands2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 15))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Control Points");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 105 and 106 use Islands3. Level 105 repeats the Control Points title, Tropical
        // and capacity 6.
        if ((this.current_level == 105))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Islands3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 15))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Control Points");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 106 is the Attack Area panel on Islands3, with the same environment and capacity
        // as 105.
        if ((this.current_level == 106))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Islands3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Tropical");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 107 and 108 use Desert_1 with the Desert environment text and capacity 6; 107 is
        // titled Attack Area.
        if ((this.current_level == 107))
        {
            GUI.skin.font = this.aFont16;
            // Desert_1 here is a separate field from mission 13's desert_1, since the names differ
            // in case.
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Desert_1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 108 is the Defend Area panel on Desert_1.
        if ((this.current_level == 108))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Desert_1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 109 and 110 use Desert_2. Here 109 is Defend Area and 110 Attack Area, the
        // reverse of the 107/108 order.
        if ((this.current_level == 109))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Desert_2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 110 is the Attack Area panel on Desert_2, Desert, capacity 6.
        if ((this.current_level == 110))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Desert_2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 111 and 112 use Desert_3, with Attack Area first and Defend Area second.
        if ((this.current_level == 111))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Desert_3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 112 is the Defend Area panel on Desert_3, the last of the desert levels.
        if ((this.current_level == 112))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Desert_3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Desert");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 113 to 118 use Snow_1, Snow_2 and Snow_3 in pairs, all with the Snow environment
        // text and capacity 6. Level 113 is Defend Area.
        if ((this.current_level == 113))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Snow_1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 114 is the Attack Area panel on Snow_1.
        if ((this.current_level == 114))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Snow_1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 115 starts the Snow_2 pair with Attack Area.
        if ((this.current_level == 115))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Snow_2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 116 is the Defend Area panel on Snow_2.
        if ((this.current_level == 116))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Snow_2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 117 is the Attack Area panel on Snow_3.
        if ((this.current_level == 117))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Snow_3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 118 closes the snow levels. No block tests 119, so that value shows only the tip
        // window.
        if ((this.current_level == 118))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.Snow_3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Snow");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 120 to 125 use SForest1, SForest2 and SForest3 in pairs, all with the Forest
        // environment text and capacity 6, each pair giving Attack Area first and Defend Area
        // second.
        if ((this.current_level == 120))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.SForest1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 121 is the Defend Area panel on SForest1.
        if ((this.current_level == 121))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.SForest1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 122 is the Attack Area panel on SForest2.
        if ((this.current_level == 122))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.SForest2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 123 is the Defend Area panel on SForest2.
        if ((this.current_level == 123))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.SForest2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 124 is the Attack Area panel on SForest3.
        if ((this.current_level == 124))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.SForest3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 125 is the Defend Area panel on SForest3 and the highest level in the 100 series
        // tested here.
        if ((this.current_level == 125))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.SForest3, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Forest");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // One block serves both 153 and 155 through an OR test, so those two levels show an
        // identical panel: industrialS2, Defend Area, Industrial, capacity 6.
        if (((this.current_level == 153) || (this.current_level == 155)))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrialS2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 31))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Defend Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 150 and 156 likewise share one block. It uses the same industrialS2 thumbnail as
        // 153 and 155, but with the Attack Area title.
        if (((this.current_level == 150) || (this.current_level == 156)))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrialS2, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 32))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Attack Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Levels 151, 152 and 154 each have their own block, all on industrialS1 with Industrial
        // and capacity 6.
        if ((this.current_level == 151))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrialS1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                // Control Area uses offset 17+26, x width-218, and is a different title from the
                // Control Points used in the 100 series.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 26))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Control Area");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 152 is the Clean Infestation panel on industrialS1.
        if ((this.current_level == 152))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrialS1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                // Same bare 17f offset as level 102's Clean Infestation; these are the only two
                // titles without an added offset.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (17f)), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Clean Infestation");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Level 154 is the last block tested; any larger current_level matches nothing.
        if ((this.current_level == 154))
        {
            GUI.skin.font = this.aFont16;
            GUI.DrawTexture(new Rect(((float) ((UnityEngine.Screen.width - 292) + 37)), ((float) (((UnityEngine.Screen.height - 227) - 13) + 32)), (223f), (135f)), this.industrialS1, ScaleMode.StretchToFill, true);
            GUI.DrawTexture(new Rect(((float) (UnityEngine.Screen.width - 300)), ((float) (((UnityEngine.Screen.height - 227) - 75) + 41)), (300f), (265f)), this.mission_selected, ScaleMode.StretchToFill, true);
            if ((this.LANG == 0))
            {
                // Assist Defense uses offset 17+16, x width-228.
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + ((float) (17 + 16))), ((float) (UnityEngine.Screen.height - 234)), (208f), (164f)), "Assist Defense");
                GUI.skin.font = this.BFont16;
                this.setTitleColor();
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (191f), (164f)), "Environment: ");
                GUI.Label(new Rect((((float) (UnityEngine.Screen.width - 261)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "Unit Capacity: ");
                this.setWhite();
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) - (4f)), ((float) ((UnityEngine.Screen.height - 83) + 7)), (208f), (164f)), "Industrial");
                GUI.Label(new Rect((((float) ((UnityEngine.Screen.width - 261) + 130)) + (15f)), ((float) ((UnityEngine.Screen.height - 61) + 7)), (208f), (164f)), "6");
                this.UnitCapacity = 6;
            }
            GUI.skin.font = this.aFont16;
        }
        // Leaves aFont12 as the skin font for whatever GUI code runs after this method, whichever
        // branch ran; without it, aFont16 or BFont16 would carry over to those calls.
        GUI.skin.font = this.aFont12;
        // Explicit return at the end. No branch above returns early, so every check runs on every
        // call.
        return;
    }
}
