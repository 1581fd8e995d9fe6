/*
 * Drives on-screen alerts for mainFrame: a mouse hit-test against a box measured from the
 * bottom-right of the screen, thin wrappers that play voice or sound cues through
 * Play_SFX_Messages, a per-frame dispatcher for the current alert, and setters for a tactics hint
 * code. render_messages runs only while Message is 1, re-sending the handler chosen by
 * Message_code on every call until time_to_show_message passes MessageTime_FadeOut. It then clears
 * Message, the timer and the play_sound_fx latch together. That latch, shared by every alert code,
 * lets each cue sound once per display even though the handler is sent repeatedly.
 */
using UnityEngine;
using System.Collections;
public partial class mainFrame : MonoBehaviour {
    /// <summary>
    /// Returns true when the mouse lies in a box whose corner is x pixels left of the right screen
    /// edge and y pixels above the bottom, spanning size1 wide and size2 tall. Example: on a 1920x1080
    /// screen with x=300, y=100, size1=200, size2=50, the box covers mouse x 1620 to 1820 and GUI y
    /// 980 to 1030.
    /// </summary>
    public virtual bool mouseInside(int x, int y, int size1, int size2) {
        bool a = false;
        float a1;
        // Horizontal bounds are strict at both ends, so in the summary's example a mouse x of
        // exactly 1620 or 1820 is outside.
        if (!(Input.mousePosition.x <= Screen.width - x))
            if (!(Input.mousePosition.x >= Screen.width - x + size1)) {
                // Input.mousePosition counts y up from the bottom edge, so subtracting from
                // Screen.height turns it into a top-down GUI coordinate before comparing.
                a1 = Screen.height - Input.mousePosition.y;
                // Unlike the horizontal test, both vertical bounds are inclusive: with the
                // summary's numbers, GUI y values of 980 and 1030 both count as inside.
                if (!(a1 < Screen.height - y) && !(a1 > Screen.height - y + size2))
                    a = true;
            }
        return a;
    }
    /// <summary>
    /// Runs as a coroutine. hazard_play works as a gate: the first start plays hazard_can_kill and
    /// holds the gate at 1 for 1.7 seconds. Any start in that window finds the gate set and ends at
    /// once, so repeated hazard kills give one cue, not a stack of overlapping ones.
    /// </summary>
    public virtual IEnumerator Hazard_killed() {
        if (hazard_play == 0) {
            hazard_play = 1;
            Play_SFX_Messages(hazard_can_kill);
            yield return new WaitForSeconds(1.7f);
            hazard_play = 0;
        }
    }
    public virtual void Clear_multi() {
        // Calls ClearSelectionBox_Now by name on the object behind target_script, so nothing here
        // depends on that script's type.
        target_script.SendMessage("ClearSelectionBox_Now");
    }
    /// <summary>
    /// The water, countdown and other wrappers below take no arguments and each play one fixed
    /// clip, so they can also be reached by name, for example through SendMessage or Invoke.
    /// </summary>
    public virtual void water_rising() {
        Play_SFX_Messages(water_level_is_rising);
    }
    public virtual void water_about_down() {
        Play_SFX_Messages(water_level_about_go_down);
    }
    public virtual void water_about_rise() {
        Play_SFX_Messages(water_level_about_to_rise);
    }
    public virtual void Play_5() {
        Play_SFX_Messages(sound_5);
    }
    public virtual void Play_4() {
        Play_SFX_Messages(sound_4);
    }
    public virtual void Play_3() {
        Play_SFX_Messages(sound_3);
    }
    public virtual void Play_2() {
        Play_SFX_Messages(sound_2);
    }
    public virtual void Play_1() {
        Play_SFX_Messages(sound_1);
    }
    /// <summary>
    /// Does nothing unless Message is 1. Otherwise it advances the alert timer by the frame time
    /// and re-sends the current alert's handler to this GameObject on every call.
    /// </summary>
    public virtual void render_messages() {
        if (Message == 1) {
            // Time.deltaTime makes the display length independent of frame rate. Example: with
            // MessageTime_FadeOut at 3 and frames of 0.02 s, the handler is sent for about 150
            // frames before the reset branch runs.
            time_to_show_message += Time.deltaTime;
            // The reset branch runs on the first call where the accumulated time is strictly
            // greater than the fade-out limit. A limit of 0 still allows one dispatch if the first
            // frame's delta is zero.
            if (!(time_to_show_message > MessageTime_FadeOut)) {
                // Codes outside the handled set, such as 20 to 26, 38 to 297, 310, 311 or anything
                // above 319, send nothing. The timer still runs, and they still time out and reset
                // normally.
                if (Message_code == 1)
                    SendMessage("Capture_Resource_Pump");
                else if (Message_code == 2)
                    SendMessage("Resource_Pump_Captured");
				else if (Message_code == 3){
                        // Only code 3 passes an argument: UnderAttackPos goes to the handler, so
                        // it must hold the attacked position before Message is raised.
                        SendMessage("UnitUnderAttack", UnderAttackPos);
				}
                else if (Message_code == 4)
                    SendMessage("BunkerDone");
                else if (Message_code == 5)
                    SendMessage("SingleTDone");
                else if (Message_code == 6)
                    SendMessage("DoubleTDone");
                else if (Message_code == 7)
                    SendMessage("Capture_LandZone");
                else if (Message_code == 8)
                    SendMessage("LandZone_Captured");
                else if (Message_code == 9)
                    SendMessage("Capture_Satelite");
                else if (Message_code == 10)
                    SendMessage("Satelite_Captured1");
                else if (Message_code == 11)
                    SendMessage("Loosing_ResourcePump");
                else if (Message_code == 12)
                    SendMessage("ResourcePump_Lost");
                else if (Message_code == 13)
                    SendMessage("Loosing_SateliteDish1");
                else if (Message_code == 14)
                    SendMessage("Lost_SateliteDish1");
                else if (Message_code == 15)
                    SendMessage("Loosing_LandingZone1");
                else if (Message_code == 16)
                    SendMessage("Lost_LandingZone1");
                else if (Message_code == 17)
                    SendMessage("Hacking_Begun");
                else if (Message_code == 18) {
                    SendMessage("Dropship_Ready");
                    // play_sound_fx is a one-shot latch. The first dispatch of a sound-bearing
                    // code plays its clip and sets the latch. Later frames of the same display
                    // only re-send the text handler, so the clip is not restarted every frame.
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(dropship_sfx_ready_for_deployment);
                    }
                }
                else if (Message_code == 19) {
                    SendMessage("Platoon_Upgraded");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(unit_sfx_level_up);
                    }
                }
                else if (Message_code == 27) {
                    SendMessage("Sabotage_ponte_Started");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(structural_sabotage_initiated);
                    }
                }
                else if (Message_code == 28) {
                    SendMessage("Sabotage_ponte_Done");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(structural_sabotage_done);
                    }
                }
                else if (Message_code == 29)
                    SendMessage("Shield_Disabled2");
                else if (Message_code == 30) {
                    SendMessage("Hack_Array_Started2");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(hacking_communication_system);
                    }
                }
                else if (Message_code == 31) {
                    SendMessage("Hack_Array_Done2");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(hacking_array_done);
                    }
                }
                else if (Message_code == 32)
                    SendMessage("UnitUnderAttack_Hazard");
                else if (Message_code == 33) {
                    // Fuel sabotage (33, 34) and truck sabotage (35, 36) reuse the same two clips
                    // as codes 27 and 28. They differ only in the handler name sent.
                    SendMessage("SabotageFuel_Started");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(structural_sabotage_initiated);
                    }
                }
                else if (Message_code == 34) {
                    SendMessage("SabotageFuel_Done");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(structural_sabotage_done);
                    }
                }
                else if (Message_code == 35) {
                    SendMessage("Sabotage_Truck_Started1");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(structural_sabotage_initiated);
                    }
                }
                else if (Message_code == 36) {
                    SendMessage("Sabotage_Truck_Done1");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(structural_sabotage_done);
                    }
                }
                else if (Message_code == 37) {
                    SendMessage("GunShip_Ready");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(gunship_ready_sfx);
                    }
                }
                else if (Message_code == 298) {
                    // Codes 298 and 299 are paired with gunship code 37 and follow the same latch
                    // rule. Because the latch is shared across codes, a code switched in
                    // mid-display while the latch is set shows its handler without its sound.
                    SendMessage("Incoming_AirStrike");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(incoming_air_strike_sfx);
                    }
                }
                else if (Message_code == 299) {
                    SendMessage("GunShip_Incoming");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(gunship_heading_target_sfx);
                    }
                }
                else if (Message_code == 300)
                    SendMessage("Artillery_Destroyed");
                else if (Message_code == 301)
                    SendMessage("Bridge_Hack_Open");
                else if (Message_code == 302)
                    SendMessage("Turret_Hack_Open");
                else if (Message_code == 303) {
                    SendMessage("norange_toHack");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(no_system_inrange_to_Hack);
                    }
                }
                else if (Message_code == 304) {
                    SendMessage("range_toHack");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(system_inrange_to_Hack);
                    }
                }
                else if (Message_code == 305) {
                    SendMessage("Good_Hacking");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(turret_sucess_hack);
                    }
                }
                else if (Message_code == 306) {
                    SendMessage("Bad_Hacking");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(no_skill_to_hack);
                    }
                }
                else if (Message_code == 307) {
                    SendMessage("Door_Got_Hacked");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(door_hacked_sfx);
                    }
                }
                else if (Message_code == 308) {
                    SendMessage("CivFound");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(civilians_found_sfx);
                    }
                }
                else if (Message_code == 309) {
                    SendMessage("Mine__Found");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(mine_detected_sfx);
                    }
                }
                else if (Message_code == 312) {
                    SendMessage("probe_deployed");
                    if (play_sound_fx == 0) {
                        play_sound_fx = 1;
                        Play_SFX_Messages(recon_deployed_sfx);
                    }
                }
                else if (Message_code == 313)
                    SendMessage("nomore_engineers");
                else if (Message_code == 314)
                    SendMessage("Santos_Deployed");
                else if (Message_code == 315)
                    SendMessage("Uber_Deployed");
                else if (Message_code == 316)
                    SendMessage("Leonis_Deployed");
                else if (Message_code == 317)
                    SendMessage("Northstar_Deployed");
                else if (Message_code == 318)
                    SendMessage("RGC_Deployed");
                else if (Message_code == 319)
                    SendMessage("ELC_Deployed");
            } else {
                // All three fields are reset together. Clearing Message stops further dispatch.
                // Zeroing the timer gives the next alert its full fade-out window. Clearing the
                // latch lets the next alert's clip play on its first frame.
                Message = 0;
                play_sound_fx = 0;
                time_to_show_message = 0;
            }
        }
    }
    /// <summary>
    /// These setters map a hovered spot or object to Tactics_Info: 0 for neutral, 1 to 4 for ground
    /// types (cover, defensive, high, negative), and 5 to 10 for structures and terminals. Each
    /// call simply overwrites the previous code.
    /// </summary>
    public virtual void NeutralCursor() {
        Tactics_Info = 0;
    }
    public virtual void CoverGround() {
        Tactics_Info = 1;
    }
    public virtual void DefensiveGround() {
        Tactics_Info = 2;
    }
    public virtual void HighGround() {
        Tactics_Info = 3;
    }
    public virtual void NegativeGround() {
        Tactics_Info = 4;
    }
    /// <summary>
    /// Structure codes continue straight on from the ground codes, so 5 (pump) through 10 (sabotage
    /// terminal) form one contiguous range with no gaps.
    /// </summary>
    public virtual void PumpStructure() {
        Tactics_Info = 5;
    }
    public virtual void BunkerStructure() {
        Tactics_Info = 6;
    }
    public virtual void LandingZone() {
        Tactics_Info = 7;
    }
    public virtual void SateliteDish() {
        Tactics_Info = 8;
    }
    public virtual void ComputerTerminal() {
        Tactics_Info = 9;
    }
    public virtual void SabotageTerminal() {
        Tactics_Info = 10;
    }
}
