/*
 * Plays spoken unit responses and ability sound effects through the AudioSource on the TAudio
 * object. Start finds a mainFrame component on the object tagged MainCamera, and each order method
 * reads its Unit_Type, squadType and civ values to pick a clip family: mech, the L_ clips for
 * Unit_Type 15 or 1, civilian, one of several squadType ranges, medium, Leonis or heavy. Inside a
 * family, integer counters step through numbered clips so repeated orders vary. The same counters
 * are shared by the taking-fire, down, attack, move and selection methods, and each method wraps
 * them at its own limit. The played_unit_selected flag silences the order methods while the
 * UnitSelected coroutine waits, and DeleteSoundsNow destroys the assigned clips and forces a
 * garbage collection.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A component whose AudioClip fields are assigned in the Inspector. Besides the clips, it holds
/// one rotation counter per clip family and a busy flag. The methods read unit data from a
/// mainFrame component found at Start and play clips through TAudio. No method here ever assigns a
/// clip field, so a field left unassigned is simply passed to PlayOneShot as it is.
/// </summary>
[Serializable]
public class AudioOrders : MonoBehaviour
{
	/// <summary>
	/// Rotation counter for the Unit_Type 15 or 1 branch of UnitTakingFireN, UnitDownN, UnitAttackN
	/// and UnitMoveOrder, and for Unit_Type 15 in UnitSelected. Each method plays first and
	/// increments afterwards, then wraps at its own limit: above 6, 1, 3, 4 and 5 in that order. If
	/// one method leaves the counter above another method's range, the second method finds no
	/// matching branch, plays nothing once, and then wraps to 0.
	/// </summary>
	public int Engineer_Index;
	/// <summary>
	/// Rotation counter read only by UnitSelected for Unit_Type 1. The three squadType groups there
	/// wrap it above 5, 6 and 5. A value of 6 left over from squadType 1, 5 or 6 is reset to 0
	/// before use by the 4/7 group but not by the 2/3/8 group.
	/// </summary>
	public int Light_Index;
	/// <summary>
	/// Counter shared by every medium branch. UnitTakingFireN wraps it above 3, UnitDownN above 1,
	/// UnitAttackN above 6, UnitMoveOrder above 9, and UnitSelected above 22 for squadType 9, 10 or
	/// 12 and above 8 for 11, 13, 14 or 15. All of these play first and increment afterwards.
	/// </summary>
	public int Medium_Index;
	/// <summary>
	/// Counter for the heavy branch. Unlike most counters it is incremented before the clip is
	/// chosen, so a fresh value of 0 first selects index 1. The wrap points differ per method: at 6
	/// for taking fire and attack, at 8 for move orders, and at 7 for selection.
	/// </summary>
	public int Heavy_Index;
	/// <summary>
	/// Counter for squadType 30 to 35 in UnitAttackN, UnitMoveOrder and UnitSelected. Each of them
	/// increments it first and wraps it above 5, so consecutive calls starting from 0 play clips 2,
	/// 3, 4, 5, 6 and then 1.
	/// </summary>
	public int ELC_Index;
	/// <summary>
	/// Counter for squadType 36 to 41 outside Unit_Type 2. It is incremented before use and wraps
	/// at 5 for attack, 6 for move and 7 for selection.
	/// </summary>
	public int Leonis_Index;
	/// <summary>
	/// Counter for squadType 62 to 65. UnitDownN reads it before incrementing and wraps above 1.
	/// UnitAttackN, UnitMoveOrder and UnitSelected increment it first and wrap above 5, 4 and 5.
	/// </summary>
	public int Noctae_Index;
	/// <summary>
	/// Counter for squadType 42 to 46, pre-incremented in UnitAttackN (wraps above 5),
	/// UnitMoveOrder (at 6) and UnitSelected (at 7).
	/// </summary>
	public int Northstar_Index;
	/// <summary>
	/// Counter for squadType 47 to 50, pre-incremented in UnitAttackN and UnitMoveOrder (wraps
	/// above 5) and in UnitSelected (above 4).
	/// </summary>
	public int Rgc_Index;
	/// <summary>
	/// Counter for squadType 51 to 56, pre-incremented in UnitAttackN (wraps above 5),
	/// UnitMoveOrder (above 7) and UnitSelected (above 5).
	/// </summary>
	public int Santos_Index;
	/// <summary>
	/// Counter for squadType 57 to 61, pre-incremented in UnitAttackN (wraps above 4),
	/// UnitMoveOrder (above 6) and UnitSelected (above 4).
	/// </summary>
	public int Uber_Index;
	/// <summary>
	/// Counter for civilian units (mainF.civ == 1), used only by UnitMoveOrder and UnitSelected.
	/// Both increment first and wrap above 4. The civilian taking-fire, down and attack sounds use
	/// a random roll instead of this counter.
	/// </summary>
	public int Civ_Index;
	/// <summary>
	/// Single ability and grenade clips. Each one is played by exactly one of the one-line methods
	/// below, independently of the played_unit_selected flag.
	/// </summary>
	public AudioClip medium_barrierON;
	public AudioClip medium_barrierOFF;
	public AudioClip laser_deployed;
	public AudioClip activate_turan;
	public AudioClip deactivate_turan;
	public AudioClip recon_cloak_on;
	public AudioClip recon_cloak_off;
	public AudioClip uber_cloak_on;
	public AudioClip uber_cloak_off;
	public AudioClip santos_barrage;
	public AudioClip north_fire;
	public AudioClip north_stun;
	public AudioClip north_cloak;
	public AudioClip north_uncloak;
	public AudioClip elc_devotion_now;
	public AudioClip rgc_tele_on;
	public AudioClip rgc_cloak_on;
	public AudioClip rgc_cloak_off;
	public AudioClip leonis_activate;
	public AudioClip leonis_deactivate;
	public AudioClip heavy_Emp;
	public AudioClip heavy_Frag;
	public AudioClip heavy_smoke;
	public AudioClip light_Emp;
	public AudioClip light_Frag;
	public AudioClip light_smoke;
	public AudioClip medium_Emp;
	public AudioClip medium_Frag;
	public AudioClip medium_smoke;
	public int L_UnderAttack_Index;
	public int L_clickTarget_Index;
	public int L_clickUnit_Index;
	/// <summary>
	/// Civilian clips. The clickUnit and clickGround sets rotate on Civ_Index, UnderAttack1/2 are
	/// chosen at random, and UnitAttackN reuses clickGround3 and clickGround5 as its random attack
	/// responses.
	/// </summary>
	public AudioClip Civ_clickUnit1;
	public AudioClip Civ_clickUnit2;
	public AudioClip Civ_clickUnit3;
	public AudioClip Civ_clickUnit4;
	public AudioClip Civ_clickUnit5;
	public AudioClip Civ_clickGround1;
	public AudioClip Civ_clickGround2;
	public AudioClip Civ_clickGround3;
	public AudioClip Civ_clickGround4;
	public AudioClip Civ_clickGround5;
	public AudioClip Civ_UnderAttack1;
	public AudioClip Civ_UnderAttack2;
	/// <summary>
	/// Faction clip sets, each split into clickGround (move), clickTarget (attack), clickUnit
	/// (selection) and UnderAttack variants. The numbered suffix is one higher than the counter
	/// value that selects it in most chains.
	/// </summary>
	public AudioClip UBER_clickGround1;
	public AudioClip UBER_clickGround2;
	public AudioClip UBER_clickGround3;
	public AudioClip UBER_clickGround4;
	public AudioClip UBER_clickGround5;
	public AudioClip UBER_clickGround6;
	public AudioClip UBER_clickGround7;
	public AudioClip UBER_clickTarget1;
	public AudioClip UBER_clickTarget2;
	public AudioClip UBER_clickTarget3;
	public AudioClip UBER_clickTarget4;
	public AudioClip UBER_clickTarget5;
	public AudioClip UBER_clickUnit1;
	public AudioClip UBER_clickUnit2;
	public AudioClip UBER_clickUnit3;
	public AudioClip UBER_clickUnit4;
	public AudioClip UBER_clickUnit5;
	public AudioClip UBER_UnderAttack1;
	public AudioClip UBER_UnderAttack2;
	public AudioClip UBER_UnderAttack3;
	public AudioClip SANTOS_clickGround1;
	public AudioClip SANTOS_clickGround2;
	public AudioClip SANTOS_clickGround3;
	public AudioClip SANTOS_clickGround4;
	public AudioClip SANTOS_clickGround5;
	public AudioClip SANTOS_clickGround6;
	public AudioClip SANTOS_clickGround7;
	public AudioClip SANTOS_clickGround8;
	public AudioClip SANTOS_clickTarget1;
	public AudioClip SANTOS_clickTarget2;
	public AudioClip SANTOS_clickTarget3;
	public AudioClip SANTOS_clickTarget4;
	public AudioClip SANTOS_clickTarget5;
	public AudioClip SANTOS_clickTarget6;
	public AudioClip SANTOS_clickTarget7;
	public AudioClip SANTOS_clickUnit1;
	public AudioClip SANTOS_clickUnit2;
	public AudioClip SANTOS_clickUnit3;
	public AudioClip SANTOS_clickUnit4;
	public AudioClip SANTOS_clickUnit5;
	public AudioClip SANTOS_clickUnit6;
	public AudioClip SANTOS_UnderAttack1;
	public AudioClip SANTOS_UnderAttack2;
	public AudioClip SANTOS_UnderAttack3;
	public AudioClip SANTOS_UnderAttack4;
	public AudioClip RGC_clickGround1;
	public AudioClip RGC_clickGround2;
	public AudioClip RGC_clickGround3;
	public AudioClip RGC_clickGround4;
	public AudioClip RGC_clickGround5;
	public AudioClip RGC_clickGround6;
	public AudioClip RGC_clickTarget1;
	public AudioClip RGC_clickTarget2;
	public AudioClip RGC_clickTarget3;
	public AudioClip RGC_clickTarget4;
	public AudioClip RGC_clickTarget5;
	public AudioClip RGC_clickTarget6;
	public AudioClip RGC_clickUnit1;
	public AudioClip RGC_clickUnit2;
	public AudioClip RGC_clickUnit3;
	public AudioClip RGC_clickUnit4;
	public AudioClip RGC_clickUnit5;
	public AudioClip RGC_UnderAttack1;
	public AudioClip RGC_UnderAttack2;
	public AudioClip RGC_UnderAttack3;
	public AudioClip North_clickGround1;
	public AudioClip North_clickGround2;
	public AudioClip North_clickGround3;
	public AudioClip North_clickGround4;
	public AudioClip North_clickGround5;
	public AudioClip North_clickGround6;
	public AudioClip North_clickTarget1;
	public AudioClip North_clickTarget2;
	public AudioClip North_clickTarget3;
	public AudioClip North_clickTarget4;
	public AudioClip North_clickUnit1;
	public AudioClip North_clickUnit2;
	public AudioClip North_clickUnit3;
	public AudioClip North_clickUnit4;
	public AudioClip North_clickUnit5;
	public AudioClip North_clickUnit6;
	public AudioClip North_clickUnit7;
	public AudioClip North_UnderAttack1;
	public AudioClip North_UnderAttack2;
	public AudioClip North_UnderAttack3;
	public AudioClip North_UnderAttack4;
	public AudioClip Noctae_clickGround1;
	public AudioClip Noctae_clickGround2;
	public AudioClip Noctae_clickGround3;
	public AudioClip Noctae_clickGround4;
	public AudioClip Noctae_clickGround5;
	public AudioClip Noctae_clickTarget1;
	public AudioClip Noctae_clickTarget2;
	public AudioClip Noctae_clickTarget3;
	public AudioClip Noctae_clickTarget4;
	public AudioClip Noctae_clickTarget5;
	public AudioClip Noctae_clickTarget6;
	public AudioClip Noctae_clickUnit1;
	public AudioClip Noctae_clickUnit2;
	public AudioClip Noctae_clickUnit3;
	public AudioClip Noctae_clickUnit4;
	public AudioClip Noctae_clickUnit5;
	public AudioClip Noctae_UnderAttack1;
	public AudioClip Noctae_UnderAttack2;
	public AudioClip Noctae_UnderAttack3;
	public AudioClip ELC_clickGround1;
	public AudioClip ELC_clickGround2;
	public AudioClip ELC_clickGround3;
	public AudioClip ELC_clickGround4;
	public AudioClip ELC_clickGround5;
	public AudioClip ELC_clickGround6;
	public AudioClip ELC_clickTarget1;
	public AudioClip ELC_clickTarget2;
	public AudioClip ELC_clickTarget3;
	public AudioClip ELC_clickTarget4;
	public AudioClip ELC_clickTarget5;
	public AudioClip ELC_clickTarget6;
	public AudioClip ELC_clickUnit1;
	public AudioClip ELC_clickUnit2;
	public AudioClip ELC_clickUnit3;
	public AudioClip ELC_clickUnit4;
	public AudioClip ELC_clickUnit5;
	public AudioClip ELC_clickUnit6;
	public AudioClip ELC_UnderAttack1;
	public AudioClip ELC_UnderAttack2;
	public AudioClip ELC_UnderAttack3;
	public AudioClip Leonis_clickGround1;
	public AudioClip Leonis_clickGround2;
	public AudioClip Leonis_clickGround3;
	public AudioClip Leonis_clickGround4;
	public AudioClip Leonis_clickGround5;
	public AudioClip Leonis_clickGround6;
	public AudioClip Leonis_clickTarget1;
	public AudioClip Leonis_clickTarget2;
	public AudioClip Leonis_clickTarget3;
	public AudioClip Leonis_clickTarget4;
	public AudioClip Leonis_clickTarget5;
	public AudioClip Leonis_clickTarget6;
	public AudioClip Leonis_clickUnit1;
	public AudioClip Leonis_clickUnit2;
	public AudioClip Leonis_clickUnit3;
	public AudioClip Leonis_clickUnit4;
	public AudioClip Leonis_clickUnit5;
	public AudioClip Leonis_clickUnit6;
	public AudioClip Leonis_clickUnit7;
	public AudioClip Leonis_UnderAttack1;
	public AudioClip Leonis_UnderAttack2;
	public AudioClip Leonis_UnderAttack3;
	/// <summary>
	/// Clips prefixed L_ are shared by two branches: the Unit_Type 15 or 1 branch driven by
	/// Engineer_Index in the order methods, and the Unit_Type 1 light branch driven by Light_Index
	/// in UnitSelected.
	/// </summary>
	public AudioClip L_clickGround1;
	public AudioClip L_clickGround2;
	public AudioClip L_clickGround3;
	public AudioClip L_clickGround4;
	public AudioClip L_clickGround5;
	public AudioClip L_clickTarget1;
	public AudioClip L_clickTarget2;
	public AudioClip L_clickTarget3;
	public AudioClip L_clickTarget4;
	public AudioClip L_clickUnit1;
	public AudioClip L_clickUnit2;
	public AudioClip L_clickUnit3;
	public AudioClip L_clickUnit4;
	public AudioClip L_clickUnit5;
	public AudioClip L_clickUnit6;
	public AudioClip L_clickUnit7;
	public AudioClip L_clickUnit8;
	public AudioClip L_clickUnit9;
	public AudioClip L_clickUnit10;
	public AudioClip L_clickUnit11;
	public AudioClip L_clickUnit12;
	public AudioClip L_clickUnit13;
	public AudioClip L_clickUnit14;
	public AudioClip L_clickUnit15;
	/// <summary>
	/// The Retreating and Throw clips and the three Engineer clips are not played by any method in
	/// this class; DeleteSoundsNow only destroys them.
	/// </summary>
	public AudioClip L_Retreating1;
	public AudioClip L_Retreating2;
	public AudioClip L_Throw_EMP;
	public AudioClip L_Throw_Frag;
	public AudioClip L_Throw_Smoke;
	public AudioClip EngineerBuilding;
	public AudioClip EngineerTurret;
	public AudioClip EngineerHacking;
	/// <summary>
	/// UnitDownN plays L_UnderAttack1 and 2, and UnitTakingFireN plays L_UnderAttack3 to 8. This
	/// keeps the down and taking-fire sets apart even though both methods step the same
	/// Engineer_Index.
	/// </summary>
	public AudioClip L_UnderAttack1;
	public AudioClip L_UnderAttack2;
	public AudioClip L_UnderAttack3;
	public AudioClip L_UnderAttack4;
	public AudioClip L_UnderAttack5;
	public AudioClip L_UnderAttack6;
	public AudioClip L_UnderAttack7;
	public AudioClip L_UnderAttack8;
	/// <summary>
	/// Source of every unit value read here: Unit_Type, squadType, civ, Unit_Type_Inside and
	/// Unit_T_Inside. It is set in Start and fetched again on each UnitSelected run. The other
	/// order methods read it directly, so they need Start to have run first.
	/// </summary>
	public mainFrame mainF;
	/// <summary>
	/// The object found by the MainCamera tag; it carries the mainFrame component.
	/// </summary>
	public GameObject gblocos10;
	/// <summary>
	/// Every sound in this class goes through TAudio.audio, the AudioSource attached to this
	/// GameObject. PlayOneShot layers the clips, so a new response does not cut off one that is
	/// already playing.
	/// </summary>
	public GameObject TAudio;
	/// <summary>
	/// Medium clips. UnderAttack1 to 4 rotate in UnitTakingFireN and 5 to 6 in UnitDownN. clickUnit
	/// entries are reused in several different orders across the squadType groups of UnitSelected.
	/// </summary>
	public AudioClip M_UnderAttack1;
	public AudioClip M_UnderAttack2;
	public AudioClip M_UnderAttack3;
	public AudioClip M_UnderAttack4;
	public AudioClip M_UnderAttack5;
	public AudioClip M_UnderAttack6;
	public AudioClip M_clickTarget1;
	public AudioClip M_clickTarget2;
	public AudioClip M_clickTarget3;
	public AudioClip M_clickTarget4;
	public AudioClip M_clickTarget5;
	public AudioClip M_clickTarget6;
	public AudioClip M_clickTarget7;
	public AudioClip M_clickGround1;
	public AudioClip M_clickGround2;
	public AudioClip M_clickGround3;
	public AudioClip M_clickGround4;
	public AudioClip M_clickGround5;
	public AudioClip M_clickGround6;
	public AudioClip M_clickGround7;
	public AudioClip M_clickGround8;
	public AudioClip M_clickGround9;
	public AudioClip M_clickGround10;
	public AudioClip M_clickUnit1;
	public AudioClip M_clickUnit2;
	public AudioClip M_clickUnit3;
	public AudioClip M_clickUnit4;
	public AudioClip M_clickUnit5;
	public AudioClip M_clickUnit6;
	public AudioClip M_clickUnit7;
	public AudioClip M_clickUnit8;
	public AudioClip M_clickUnit9;
	public AudioClip M_clickUnit10;
	public AudioClip M_clickUnit11;
	public AudioClip M_clickUnit12;
	public AudioClip M_clickUnit13;
	public AudioClip M_clickUnit14;
	public AudioClip M_clickUnit15;
	public AudioClip M_clickUnit16;
	public AudioClip M_clickUnit17;
	public AudioClip M_clickUnit18;
	public AudioClip M_clickUnit19;
	public AudioClip M_clickUnit20;
	public AudioClip M_clickUnit21;
	public AudioClip M_clickUnit22;
	public AudioClip M_clickUnit23;
	public AudioClip M_clickUnit24;
	public AudioClip M_clickUnit25;
	public AudioClip M_clickUnit26;
	/// <summary>
	/// Mech clips for Unit_Type 100 and above. All four order categories step the single Mech_Index
	/// through them.
	/// </summary>
	public AudioClip Mech_clickGround1;
	public AudioClip Mech_clickGround2;
	public AudioClip Mech_clickGround3;
	public AudioClip Mech_clickGround4;
	public AudioClip Mech_clickGround5;
	public AudioClip Mech_clickGround6;
	public AudioClip Mech_clickGround7;
	public AudioClip Mech_clickGround8;
	public AudioClip Mech_clickGround9;
	public AudioClip Mech_clickGround10;
	public AudioClip Mech_clickGround11;
	public AudioClip Mech_clickGround12;
	public AudioClip Mech_clickTarget1;
	public AudioClip Mech_clickTarget2;
	public AudioClip Mech_clickTarget3;
	public AudioClip Mech_clickTarget4;
	public AudioClip Mech_clickTarget5;
	public AudioClip Mech_clickTarget6;
	public AudioClip Mech_clickTarget7;
	public AudioClip Mech_clickTarget8;
	public AudioClip Mech_clickTarget9;
	public AudioClip Mech_clickTarget10;
	public AudioClip Mech_clickTarget11;
	public AudioClip Mech_clickTarget12;
	public AudioClip Mech_clickTarget13;
	public AudioClip Mech_clickTarget14;
	public AudioClip Mech_clickTarget15;
	public AudioClip Mech_clickonUnit1;
	public AudioClip Mech_clickonUnit2;
	public AudioClip Mech_clickonUnit3;
	public AudioClip Mech_clickonUnit4;
	public AudioClip Mech_clickonUnit5;
	public AudioClip Mech_clickonUnit6;
	public AudioClip Mech_clickonUnit7;
	public AudioClip Mech_clickonUnit8;
	public AudioClip Mech_clickonUnit9;
	public AudioClip Mech_clickonUnit10;
	public AudioClip Mech_clickonUnit11;
	public AudioClip Mech_clickonUnit12;
	public AudioClip Mech_clickonUnit13;
	public AudioClip Mech_clickonUnit14;
	public AudioClip Mech_clickonUnit15;
	public AudioClip Mech_clickonUnit16;
	public AudioClip Mech_underAttack1;
	public AudioClip Mech_underAttack2;
	public AudioClip Mech_underAttack3;
	public AudioClip Mech_underAttack4;
	public AudioClip Mech_underAttack5;
	public AudioClip Mech_underAttack6;
	public AudioClip Mech_underAttack7;
	public AudioClip Mech_underAttack8;
	public AudioClip Mech_underAttack9;
	public AudioClip Mech_underAttack10;
	public AudioClip Mech_underAttack11;
	public AudioClip Mech_underAttack12;
	public AudioClip Mech_underAttack13;
	public AudioClip Mech_underAttack14;
	public AudioClip Mech_underAttack15;
	public AudioClip Mech_underAttack16;
	public AudioClip Mech_underAttack17;
	public AudioClip Mech_underAttack18;
	public AudioClip Mech_underAttack19;
	public AudioClip Mech_underAttack20;
	public AudioClip Mech_underAttack21;
	public AudioClip Mech_underAttack22;
	public AudioClip Mech_underAttack23;
	/// <summary>
	/// Counter shared by all mech branches. It wraps above 23 in UnitTakingFireN, above 14 in
	/// UnitAttackN and above 11 in UnitMoveOrder and UnitSelected. For example, at 20 after taking
	/// fire, an attack order matches nothing, increments to 21, exceeds 14 and resets to 0.
	/// </summary>
	public int Mech_Index;
	/// <summary>
	/// Heavy clips for any Unit_Type that is neither mech, 15, 1 nor 2, outside squadType 36 to 41.
	/// </summary>
	public AudioClip H_UnderAttack1;
	public AudioClip H_UnderAttack2;
	public AudioClip H_UnderAttack3;
	public AudioClip H_UnderAttack4;
	public AudioClip H_UnderAttack5;
	public AudioClip H_UnderAttack6;
	public AudioClip H_clickTarget1;
	public AudioClip H_clickTarget2;
	public AudioClip H_clickTarget3;
	public AudioClip H_clickTarget4;
	public AudioClip H_clickTarget5;
	public AudioClip H_clickTarget6;
	public AudioClip H_clickTarget7;
	public AudioClip H_clickGround1;
	public AudioClip H_clickGround2;
	public AudioClip H_clickGround3;
	public AudioClip H_clickGround4;
	public AudioClip H_clickGround5;
	public AudioClip H_clickGround6;
	public AudioClip H_clickGround7;
	public AudioClip H_clickGround8;
	public AudioClip H_clickUnit1;
	public AudioClip H_clickUnit2;
	public AudioClip H_clickUnit3;
	public AudioClip H_clickUnit4;
	public AudioClip H_clickUnit5;
	public AudioClip H_clickUnit6;
	public AudioClip H_clickUnit7;
	/// <summary>
	/// Busy flag: 0 means free, 1 means a response is in progress. The synchronous order methods
	/// set it and clear it within the same call, so it only blocks them while the UnitSelected
	/// coroutine holds it across its two waits. The ability methods never check it.
	/// </summary>
	public int played_unit_selected;
	/// <summary>
	/// Each ability method plays one fixed clip immediately, with no unit lookup, no counter and no
	/// busy check.
	/// </summary>
	public virtual void medium_barrier_on() { TAudio.audio.PlayOneShot(medium_barrierON); }
	public virtual void medium_barrier_off() { TAudio.audio.PlayOneShot(medium_barrierOFF); }
	public virtual void laser_marker_yes() { TAudio.audio.PlayOneShot(laser_deployed); }
	public virtual void turan_yes() { TAudio.audio.PlayOneShot(activate_turan); }
	public virtual void turan_no() { TAudio.audio.PlayOneShot(deactivate_turan); }
	public virtual void reconCloack_on() { TAudio.audio.PlayOneShot(recon_cloak_on); }
	public virtual void reconCloack_off() { TAudio.audio.PlayOneShot(recon_cloak_off); }
	public virtual void Ubercloak_on() { TAudio.audio.PlayOneShot(uber_cloak_on); }
	public virtual void Ubercloak_off() { TAudio.audio.PlayOneShot(uber_cloak_off); }
	public virtual void activate_Santos_barrage() { TAudio.audio.PlayOneShot(santos_barrage); }
	public virtual void north_throw_fire() { TAudio.audio.PlayOneShot(north_fire); }
	public virtual void north_throw_stun() { TAudio.audio.PlayOneShot(north_stun); }
	public virtual void NorthCloak_on() { TAudio.audio.PlayOneShot(north_cloak); }
	public virtual void NorthCloak_off() { TAudio.audio.PlayOneShot(north_uncloak); }
	public virtual void Elc_Devotion_Active() { TAudio.audio.PlayOneShot(elc_devotion_now); }
	public virtual void RGC_Tele_Done() { TAudio.audio.PlayOneShot(rgc_tele_on); }
	public virtual void RGC_Cloak_On() { TAudio.audio.PlayOneShot(rgc_cloak_on); }
	public virtual void RGC_Cloak_Off() { TAudio.audio.PlayOneShot(rgc_cloak_off); }
	public virtual void Leonis_On() { TAudio.audio.PlayOneShot(leonis_activate); }
	public virtual void Leonis_Off() { TAudio.audio.PlayOneShot(leonis_deactivate); }
	/// <summary>
	/// Grenade sounds for the light, medium and heavy classes. The caller chooses the class by
	/// calling the matching method.
	/// </summary>
	public virtual void light_trow_frag() { TAudio.audio.PlayOneShot(light_Frag); }
	public virtual void light_trow_emp() { TAudio.audio.PlayOneShot(light_Emp); }
	public virtual void light_trow_smoke() { TAudio.audio.PlayOneShot(light_smoke); }
	public virtual void medium_trow_frag() { TAudio.audio.PlayOneShot(medium_Frag); }
	public virtual void medium_trow_emp() { TAudio.audio.PlayOneShot(medium_Emp); }
	public virtual void medium_trow_smoke() { TAudio.audio.PlayOneShot(medium_smoke); }
	public virtual void heavy_trow_frag() { TAudio.audio.PlayOneShot(heavy_Frag); }
	public virtual void heavy_trow_emp() { TAudio.audio.PlayOneShot(heavy_Emp); }
	public virtual void heavy_trow_smoke() { TAudio.audio.PlayOneShot(heavy_smoke); }
	/// <summary>
	/// Resolves the mainFrame reference before any order method needs it. Only UnitSelected fetches
	/// it again, so the other order methods rely on this lookup having succeeded.
	/// </summary>
	public virtual void Start()
	{
		// The tag lookup depends on a scene object tagged MainCamera that carries a mainFrame
		// component.
		gblocos10 = GameObject.FindWithTag("MainCamera");
		// The non-generic GetComponent returns a Component, so the result is cast to mainFrame
		// explicitly.
		mainF = (mainFrame)gblocos10.GetComponent(typeof(mainFrame));
	}
	/// <summary>
	/// Destroys the assigned clip objects field by field and then asks the .NET runtime for a full
	/// garbage collection. The fields are not set to null, but once Unity has destroyed a clip, the
	/// UnityEngine.Object equality used by the checks treats the field as null.
	/// </summary>
	public virtual void DeleteSoundsNow()
	{
		// The if test uses UnityEngine.Object's implicit bool conversion. It is false for
		// unassigned fields and for clips already destroyed, so calling this method twice skips
		// what is already gone.
		if (H_UnderAttack1)
		{
			Destroy(H_UnderAttack1);
		}
		if (H_UnderAttack2)
		{
			Destroy(H_UnderAttack2);
		}
		if (H_UnderAttack3)
		{
			Destroy(H_UnderAttack3);
		}
		if (H_UnderAttack4)
		{
			Destroy(H_UnderAttack4);
		}
		if (H_UnderAttack5)
		{
			Destroy(H_UnderAttack5);
		}
		if (H_UnderAttack6)
		{
			Destroy(H_UnderAttack6);
		}
		if (H_clickTarget1)
		{
			Destroy(H_clickTarget1);
		}
		if (H_clickTarget2)
		{
			Destroy(H_clickTarget2);
		}
		if (H_clickTarget3)
		{
			Destroy(H_clickTarget3);
		}
		if (H_clickTarget4)
		{
			Destroy(H_clickTarget4);
		}
		if (H_clickTarget5)
		{
			Destroy(H_clickTarget5);
		}
		if (H_clickTarget6)
		{
			Destroy(H_clickTarget6);
		}
		if (H_clickTarget7)
		{
			Destroy(H_clickTarget7);
		}
		if (H_clickGround1)
		{
			Destroy(H_clickGround1);
		}
		if (H_clickGround2)
		{
			Destroy(H_clickGround2);
		}
		if (H_clickGround3)
		{
			Destroy(H_clickGround3);
		}
		if (H_clickGround4)
		{
			Destroy(H_clickGround4);
		}
		if (H_clickGround5)
		{
			Destroy(H_clickGround5);
		}
		if (H_clickGround6)
		{
			Destroy(H_clickGround6);
		}
		if (H_clickGround7)
		{
			Destroy(H_clickGround7);
		}
		if (H_clickGround8)
		{
			Destroy(H_clickGround8);
		}
		if (H_clickUnit1)
		{
			Destroy(H_clickUnit1);
		}
		if (H_clickUnit2)
		{
			Destroy(H_clickUnit2);
		}
		if (H_clickUnit3)
		{
			Destroy(H_clickUnit3);
		}
		if (H_clickUnit4)
		{
			Destroy(H_clickUnit4);
		}
		if (H_clickUnit5)
		{
			Destroy(H_clickUnit5);
		}
		if (H_clickUnit6)
		{
			Destroy(H_clickUnit6);
		}
		if (H_clickUnit7)
		{
			Destroy(H_clickUnit7);
		}
		if (M_UnderAttack1)
		{
			Destroy(M_UnderAttack1);
		}
		if (M_UnderAttack2)
		{
			Destroy(M_UnderAttack2);
		}
		if (M_UnderAttack3)
		{
			Destroy(M_UnderAttack3);
		}
		if (M_UnderAttack4)
		{
			Destroy(M_UnderAttack4);
		}
		if (M_UnderAttack5)
		{
			Destroy(M_UnderAttack5);
		}
		if (M_UnderAttack6)
		{
			Destroy(M_UnderAttack6);
		}
		if (M_clickTarget1)
		{
			Destroy(M_clickTarget1);
		}
		if (M_clickTarget2)
		{
			Destroy(M_clickTarget2);
		}
		if (M_clickTarget3)
		{
			Destroy(M_clickTarget3);
		}
		if (M_clickTarget4)
		{
			Destroy(M_clickTarget4);
		}
		if (M_clickTarget5)
		{
			Destroy(M_clickTarget5);
		}
		if (M_clickTarget6)
		{
			Destroy(M_clickTarget6);
		}
		if (M_clickTarget7)
		{
			Destroy(M_clickTarget7);
		}
		if (M_clickGround1)
		{
			Destroy(M_clickGround1);
		}
		if (M_clickGround2)
		{
			Destroy(M_clickGround2);
		}
		if (M_clickGround3)
		{
			Destroy(M_clickGround3);
		}
		if (M_clickGround4)
		{
			Destroy(M_clickGround4);
		}
		if (M_clickGround5)
		{
			Destroy(M_clickGround5);
		}
		if (M_clickGround6)
		{
			Destroy(M_clickGround6);
		}
		if (M_clickGround7)
		{
			Destroy(M_clickGround7);
		}
		if (M_clickGround8)
		{
			Destroy(M_clickGround8);
		}
		if (M_clickGround9)
		{
			Destroy(M_clickGround9);
		}
		if (M_clickGround10)
		{
			Destroy(M_clickGround10);
		}
		if (M_clickUnit1)
		{
			Destroy(M_clickUnit1);
		}
		if (M_clickUnit2)
		{
			Destroy(M_clickUnit2);
		}
		if (M_clickUnit3)
		{
			Destroy(M_clickUnit3);
		}
		if (M_clickUnit4)
		{
			Destroy(M_clickUnit4);
		}
		if (M_clickUnit5)
		{
			Destroy(M_clickUnit5);
		}
		if (M_clickUnit6)
		{
			Destroy(M_clickUnit6);
		}
		if (M_clickUnit7)
		{
			Destroy(M_clickUnit7);
		}
		if (M_clickUnit8)
		{
			Destroy(M_clickUnit8);
		}
		if (M_clickUnit9)
		{
			Destroy(M_clickUnit9);
		}
		if (M_clickUnit10)
		{
			Destroy(M_clickUnit10);
		}
		if (M_clickUnit11)
		{
			Destroy(M_clickUnit11);
		}
		if (M_clickUnit12)
		{
			Destroy(M_clickUnit12);
		}
		if (M_clickUnit13)
		{
			Destroy(M_clickUnit13);
		}
		if (M_clickUnit14)
		{
			Destroy(M_clickUnit14);
		}
		if (M_clickUnit15)
		{
			Destroy(M_clickUnit15);
		}
		if (M_clickUnit16)
		{
			Destroy(M_clickUnit16);
		}
		if (M_clickUnit17)
		{
			Destroy(M_clickUnit17);
		}
		if (M_clickUnit18)
		{
			Destroy(M_clickUnit18);
		}
		if (M_clickUnit19)
		{
			Destroy(M_clickUnit19);
		}
		if (M_clickUnit20)
		{
			Destroy(M_clickUnit20);
		}
		if (M_clickUnit21)
		{
			Destroy(M_clickUnit21);
		}
		if (M_clickUnit22)
		{
			Destroy(M_clickUnit22);
		}
		if (M_clickUnit23)
		{
			Destroy(M_clickUnit23);
		}
		if (M_clickUnit24)
		{
			Destroy(M_clickUnit24);
		}
		if (M_clickUnit25)
		{
			Destroy(M_clickUnit25);
		}
		if (M_clickUnit26)
		{
			Destroy(M_clickUnit26);
		}
		if (Mech_clickGround1)
		{
			Destroy(Mech_clickGround1);
		}
		if (Mech_clickGround2)
		{
			Destroy(Mech_clickGround2);
		}
		if (Mech_clickGround3)
		{
			Destroy(Mech_clickGround3);
		}
		if (Mech_clickGround4)
		{
			Destroy(Mech_clickGround4);
		}
		if (Mech_clickGround5)
		{
			Destroy(Mech_clickGround5);
		}
		if (Mech_clickGround6)
		{
			Destroy(Mech_clickGround6);
		}
		if (Mech_clickGround7)
		{
			Destroy(Mech_clickGround7);
		}
		if (Mech_clickGround8)
		{
			Destroy(Mech_clickGround8);
		}
		if (Mech_clickGround9)
		{
			Destroy(Mech_clickGround9);
		}
		if (Mech_clickGround10)
		{
			Destroy(Mech_clickGround10);
		}
		if (Mech_clickGround11)
		{
			Destroy(Mech_clickGround11);
		}
		if (Mech_clickGround12)
		{
			Destroy(Mech_clickGround12);
		}
		if (Mech_clickTarget1)
		{
			Destroy(Mech_clickTarget1);
		}
		if (Mech_clickTarget2)
		{
			Destroy(Mech_clickTarget2);
		}
		if (Mech_clickTarget3)
		{
			Destroy(Mech_clickTarget3);
		}
		if (Mech_clickTarget4)
		{
			Destroy(Mech_clickTarget4);
		}
		if (Mech_clickTarget5)
		{
			Destroy(Mech_clickTarget5);
		}
		if (Mech_clickTarget6)
		{
			Destroy(Mech_clickTarget6);
		}
		if (Mech_clickTarget7)
		{
			Destroy(Mech_clickTarget7);
		}
		if (Mech_clickTarget8)
		{
			Destroy(Mech_clickTarget8);
		}
		if (Mech_clickTarget9)
		{
			Destroy(Mech_clickTarget9);
		}
		if (Mech_clickTarget10)
		{
			Destroy(Mech_clickTarget10);
		}
		if (Mech_clickTarget11)
		{
			Destroy(Mech_clickTarget11);
		}
		if (Mech_clickTarget12)
		{
			Destroy(Mech_clickTarget12);
		}
		if (Mech_clickTarget13)
		{
			Destroy(Mech_clickTarget13);
		}
		if (Mech_clickTarget14)
		{
			Destroy(Mech_clickTarget14);
		}
		if (Mech_clickTarget15)
		{
			Destroy(Mech_clickTarget15);
		}
		if (Mech_clickonUnit1)
		{
			Destroy(Mech_clickonUnit1);
		}
		if (Mech_clickonUnit2)
		{
			Destroy(Mech_clickonUnit2);
		}
		if (Mech_clickonUnit3)
		{
			Destroy(Mech_clickonUnit3);
		}
		if (Mech_clickonUnit4)
		{
			Destroy(Mech_clickonUnit4);
		}
		if (Mech_clickonUnit5)
		{
			Destroy(Mech_clickonUnit5);
		}
		if (Mech_clickonUnit6)
		{
			Destroy(Mech_clickonUnit6);
		}
		if (Mech_clickonUnit7)
		{
			Destroy(Mech_clickonUnit7);
		}
		if (Mech_clickonUnit8)
		{
			Destroy(Mech_clickonUnit8);
		}
		if (Mech_clickonUnit9)
		{
			Destroy(Mech_clickonUnit9);
		}
		if (Mech_clickonUnit10)
		{
			Destroy(Mech_clickonUnit10);
		}
		if (Mech_clickonUnit11)
		{
			Destroy(Mech_clickonUnit11);
		}
		if (Mech_clickonUnit12)
		{
			Destroy(Mech_clickonUnit12);
		}
		if (Mech_clickonUnit13)
		{
			Destroy(Mech_clickonUnit13);
		}
		if (Mech_clickonUnit14)
		{
			Destroy(Mech_clickonUnit14);
		}
		if (Mech_clickonUnit15)
		{
			Destroy(Mech_clickonUnit15);
		}
		if (Mech_clickonUnit16)
		{
			Destroy(Mech_clickonUnit16);
		}
		if (Mech_underAttack1)
		{
			Destroy(Mech_underAttack1);
		}
		if (Mech_underAttack2)
		{
			Destroy(Mech_underAttack2);
		}
		if (Mech_underAttack3)
		{
			Destroy(Mech_underAttack3);
		}
		if (Mech_underAttack4)
		{
			Destroy(Mech_underAttack4);
		}
		if (Mech_underAttack5)
		{
			Destroy(Mech_underAttack5);
		}
		if (Mech_underAttack6)
		{
			Destroy(Mech_underAttack6);
		}
		if (Mech_underAttack7)
		{
			Destroy(Mech_underAttack7);
		}
		if (Mech_underAttack8)
		{
			Destroy(Mech_underAttack8);
		}
		if (Mech_underAttack9)
		{
			Destroy(Mech_underAttack9);
		}
		if (Mech_underAttack10)
		{
			Destroy(Mech_underAttack10);
		}
		if (Mech_underAttack11)
		{
			Destroy(Mech_underAttack11);
		}
		if (Mech_underAttack12)
		{
			Destroy(Mech_underAttack12);
		}
		if (Mech_underAttack13)
		{
			Destroy(Mech_underAttack13);
		}
		if (Mech_underAttack14)
		{
			Destroy(Mech_underAttack14);
		}
		if (Mech_underAttack15)
		{
			Destroy(Mech_underAttack15);
		}
		if (Mech_underAttack16)
		{
			Destroy(Mech_underAttack16);
		}
		if (Mech_underAttack17)
		{
			Destroy(Mech_underAttack17);
		}
		if (Mech_underAttack18)
		{
			Destroy(Mech_underAttack18);
		}
		if (Mech_underAttack19)
		{
			Destroy(Mech_underAttack19);
		}
		if (Mech_underAttack20)
		{
			Destroy(Mech_underAttack20);
		}
		if (Mech_underAttack21)
		{
			Destroy(Mech_underAttack21);
		}
		if (Mech_underAttack22)
		{
			Destroy(Mech_underAttack22);
		}
		if (Mech_underAttack23)
		{
			Destroy(Mech_underAttack23);
		}
		// Civilian and faction sets follow. They are destroyed in the same guarded way, one field
		// at a time.
		if (Civ_clickUnit1)
		{
			Destroy(Civ_clickUnit1);
		}
		if (Civ_clickUnit2)
		{
			Destroy(Civ_clickUnit2);
		}
		if (Civ_clickUnit3)
		{
			Destroy(Civ_clickUnit3);
		}
		if (Civ_clickUnit4)
		{
			Destroy(Civ_clickUnit4);
		}
		if (Civ_clickUnit5)
		{
			Destroy(Civ_clickUnit5);
		}
		if (Civ_clickGround1)
		{
			Destroy(Civ_clickGround1);
		}
		if (Civ_clickGround2)
		{
			Destroy(Civ_clickGround2);
		}
		if (Civ_clickGround3)
		{
			Destroy(Civ_clickGround3);
		}
		if (Civ_clickGround4)
		{
			Destroy(Civ_clickGround4);
		}
		if (Civ_clickGround5)
		{
			Destroy(Civ_clickGround5);
		}
		if (Civ_UnderAttack1)
		{
			Destroy(Civ_UnderAttack1);
		}
		if (Civ_UnderAttack2)
		{
			Destroy(Civ_UnderAttack2);
		}
		if (UBER_clickGround1)
		{
			Destroy(UBER_clickGround1);
		}
		if (UBER_clickGround2)
		{
			Destroy(UBER_clickGround2);
		}
		if (UBER_clickGround3)
		{
			Destroy(UBER_clickGround3);
		}
		if (UBER_clickGround4)
		{
			Destroy(UBER_clickGround4);
		}
		if (UBER_clickGround5)
		{
			Destroy(UBER_clickGround5);
		}
		if (UBER_clickGround6)
		{
			Destroy(UBER_clickGround6);
		}
		if (UBER_clickGround7)
		{
			Destroy(UBER_clickGround7);
		}
		if (UBER_clickTarget1)
		{
			Destroy(UBER_clickTarget1);
		}
		if (UBER_clickTarget2)
		{
			Destroy(UBER_clickTarget2);
		}
		if (UBER_clickTarget3)
		{
			Destroy(UBER_clickTarget3);
		}
		if (UBER_clickTarget4)
		{
			Destroy(UBER_clickTarget4);
		}
		if (UBER_clickTarget5)
		{
			Destroy(UBER_clickTarget5);
		}
		if (UBER_clickUnit1)
		{
			Destroy(UBER_clickUnit1);
		}
		if (UBER_clickUnit2)
		{
			Destroy(UBER_clickUnit2);
		}
		if (UBER_clickUnit3)
		{
			Destroy(UBER_clickUnit3);
		}
		if (UBER_clickUnit4)
		{
			Destroy(UBER_clickUnit4);
		}
		if (UBER_clickUnit5)
		{
			Destroy(UBER_clickUnit5);
		}
		if (UBER_UnderAttack1)
		{
			Destroy(UBER_UnderAttack1);
		}
		if (UBER_UnderAttack2)
		{
			Destroy(UBER_UnderAttack2);
		}
		if (UBER_UnderAttack3)
		{
			Destroy(UBER_UnderAttack3);
		}
		if (SANTOS_clickGround1)
		{
			Destroy(SANTOS_clickGround1);
		}
		if (SANTOS_clickGround2)
		{
			Destroy(SANTOS_clickGround2);
		}
		if (SANTOS_clickGround3)
		{
			Destroy(SANTOS_clickGround3);
		}
		if (SANTOS_clickGround4)
		{
			Destroy(SANTOS_clickGround4);
		}
		if (SANTOS_clickGround5)
		{
			Destroy(SANTOS_clickGround5);
		}
		if (SANTOS_clickGround6)
		{
			Destroy(SANTOS_clickGround6);
		}
		if (SANTOS_clickGround7)
		{
			Destroy(SANTOS_clickGround7);
		}
		if (SANTOS_clickGround8)
		{
			Destroy(SANTOS_clickGround8);
		}
		if (SANTOS_clickTarget1)
		{
			Destroy(SANTOS_clickTarget1);
		}
		if (SANTOS_clickTarget2)
		{
			Destroy(SANTOS_clickTarget2);
		}
		if (SANTOS_clickTarget3)
		{
			Destroy(SANTOS_clickTarget3);
		}
		if (SANTOS_clickTarget4)
		{
			Destroy(SANTOS_clickTarget4);
		}
		if (SANTOS_clickTarget5)
		{
			Destroy(SANTOS_clickTarget5);
		}
		if (SANTOS_clickTarget6)
		{
			Destroy(SANTOS_clickTarget6);
		}
		if (SANTOS_clickTarget7)
		{
			Destroy(SANTOS_clickTarget7);
		}
		if (SANTOS_clickUnit1)
		{
			Destroy(SANTOS_clickUnit1);
		}
		if (SANTOS_clickUnit2)
		{
			Destroy(SANTOS_clickUnit2);
		}
		if (SANTOS_clickUnit3)
		{
			Destroy(SANTOS_clickUnit3);
		}
		if (SANTOS_clickUnit4)
		{
			Destroy(SANTOS_clickUnit4);
		}
		if (SANTOS_clickUnit5)
		{
			Destroy(SANTOS_clickUnit5);
		}
		if (SANTOS_clickUnit6)
		{
			Destroy(SANTOS_clickUnit6);
		}
		if (SANTOS_UnderAttack1)
		{
			Destroy(SANTOS_UnderAttack1);
		}
		if (SANTOS_UnderAttack2)
		{
			Destroy(SANTOS_UnderAttack2);
		}
		if (SANTOS_UnderAttack3)
		{
			Destroy(SANTOS_UnderAttack3);
		}
		if (SANTOS_UnderAttack4)
		{
			Destroy(SANTOS_UnderAttack4);
		}
		if (RGC_clickGround1)
		{
			Destroy(RGC_clickGround1);
		}
		if (RGC_clickGround2)
		{
			Destroy(RGC_clickGround2);
		}
		if (RGC_clickGround3)
		{
			Destroy(RGC_clickGround3);
		}
		if (RGC_clickGround4)
		{
			Destroy(RGC_clickGround4);
		}
		if (RGC_clickGround5)
		{
			Destroy(RGC_clickGround5);
		}
		if (RGC_clickGround6)
		{
			Destroy(RGC_clickGround6);
		}
		if (RGC_clickTarget1)
		{
			Destroy(RGC_clickTarget1);
		}
		if (RGC_clickTarget2)
		{
			Destroy(RGC_clickTarget2);
		}
		if (RGC_clickTarget3)
		{
			Destroy(RGC_clickTarget3);
		}
		if (RGC_clickTarget4)
		{
			Destroy(RGC_clickTarget4);
		}
		if (RGC_clickTarget5)
		{
			Destroy(RGC_clickTarget5);
		}
		if (RGC_clickTarget6)
		{
			Destroy(RGC_clickTarget6);
		}
		if (RGC_clickUnit1)
		{
			Destroy(RGC_clickUnit1);
		}
		if (RGC_clickUnit2)
		{
			Destroy(RGC_clickUnit2);
		}
		if (RGC_clickUnit3)
		{
			Destroy(RGC_clickUnit3);
		}
		if (RGC_clickUnit4)
		{
			Destroy(RGC_clickUnit4);
		}
		if (RGC_clickUnit5)
		{
			Destroy(RGC_clickUnit5);
		}
		if (RGC_UnderAttack1)
		{
			Destroy(RGC_UnderAttack1);
		}
		if (RGC_UnderAttack2)
		{
			Destroy(RGC_UnderAttack2);
		}
		if (RGC_UnderAttack3)
		{
			Destroy(RGC_UnderAttack3);
		}
		if (North_clickGround1)
		{
			Destroy(North_clickGround1);
		}
		if (North_clickGround2)
		{
			Destroy(North_clickGround2);
		}
		if (North_clickGround3)
		{
			Destroy(North_clickGround3);
		}
		if (North_clickGround4)
		{
			Destroy(North_clickGround4);
		}
		if (North_clickGround5)
		{
			Destroy(North_clickGround5);
		}
		if (North_clickGround6)
		{
			Destroy(North_clickGround6);
		}
		if (North_clickTarget1)
		{
			Destroy(North_clickTarget1);
		}
		if (North_clickTarget2)
		{
			Destroy(North_clickTarget2);
		}
		if (North_clickTarget3)
		{
			Destroy(North_clickTarget3);
		}
		if (North_clickTarget4)
		{
			Destroy(North_clickTarget4);
		}
		if (North_clickUnit1)
		{
			Destroy(North_clickUnit1);
		}
		if (North_clickUnit2)
		{
			Destroy(North_clickUnit2);
		}
		if (North_clickUnit3)
		{
			Destroy(North_clickUnit3);
		}
		if (North_clickUnit4)
		{
			Destroy(North_clickUnit4);
		}
		if (North_clickUnit5)
		{
			Destroy(North_clickUnit5);
		}
		if (North_clickUnit6)
		{
			Destroy(North_clickUnit6);
		}
		if (North_clickUnit7)
		{
			Destroy(North_clickUnit7);
		}
		if (North_UnderAttack1)
		{
			Destroy(North_UnderAttack1);
		}
		if (North_UnderAttack2)
		{
			Destroy(North_UnderAttack2);
		}
		if (North_UnderAttack3)
		{
			Destroy(North_UnderAttack3);
		}
		if (North_UnderAttack4)
		{
			Destroy(North_UnderAttack4);
		}
		if (Noctae_clickGround1)
		{
			Destroy(Noctae_clickGround1);
		}
		if (Noctae_clickGround2)
		{
			Destroy(Noctae_clickGround2);
		}
		if (Noctae_clickGround3)
		{
			Destroy(Noctae_clickGround3);
		}
		if (Noctae_clickGround4)
		{
			Destroy(Noctae_clickGround4);
		}
		if (Noctae_clickGround5)
		{
			Destroy(Noctae_clickGround5);
		}
		if (Noctae_clickTarget1)
		{
			Destroy(Noctae_clickTarget1);
		}
		if (Noctae_clickTarget2)
		{
			Destroy(Noctae_clickTarget2);
		}
		if (Noctae_clickTarget3)
		{
			Destroy(Noctae_clickTarget3);
		}
		if (Noctae_clickTarget4)
		{
			Destroy(Noctae_clickTarget4);
		}
		if (Noctae_clickTarget5)
		{
			Destroy(Noctae_clickTarget5);
		}
		if (Noctae_clickTarget6)
		{
			Destroy(Noctae_clickTarget6);
		}
		if (Noctae_clickUnit1)
		{
			Destroy(Noctae_clickUnit1);
		}
		if (Noctae_clickUnit2)
		{
			Destroy(Noctae_clickUnit2);
		}
		if (Noctae_clickUnit3)
		{
			Destroy(Noctae_clickUnit3);
		}
		if (Noctae_clickUnit4)
		{
			Destroy(Noctae_clickUnit4);
		}
		if (Noctae_clickUnit5)
		{
			Destroy(Noctae_clickUnit5);
		}
		if (Noctae_UnderAttack1)
		{
			Destroy(Noctae_UnderAttack1);
		}
		if (Noctae_UnderAttack2)
		{
			Destroy(Noctae_UnderAttack2);
		}
		if (Noctae_UnderAttack3)
		{
			Destroy(Noctae_UnderAttack3);
		}
		if (ELC_clickGround1)
		{
			Destroy(ELC_clickGround1);
		}
		if (ELC_clickGround2)
		{
			Destroy(ELC_clickGround2);
		}
		if (ELC_clickGround3)
		{
			Destroy(ELC_clickGround3);
		}
		if (ELC_clickGround4)
		{
			Destroy(ELC_clickGround4);
		}
		if (ELC_clickGround5)
		{
			Destroy(ELC_clickGround5);
		}
		if (ELC_clickGround6)
		{
			Destroy(ELC_clickGround6);
		}
		if (ELC_clickTarget1)
		{
			Destroy(ELC_clickTarget1);
		}
		if (ELC_clickTarget2)
		{
			Destroy(ELC_clickTarget2);
		}
		if (ELC_clickTarget3)
		{
			Destroy(ELC_clickTarget3);
		}
		if (ELC_clickTarget4)
		{
			Destroy(ELC_clickTarget4);
		}
		if (ELC_clickTarget5)
		{
			Destroy(ELC_clickTarget5);
		}
		if (ELC_clickTarget6)
		{
			Destroy(ELC_clickTarget6);
		}
		if (ELC_clickUnit1)
		{
			Destroy(ELC_clickUnit1);
		}
		if (ELC_clickUnit2)
		{
			Destroy(ELC_clickUnit2);
		}
		if (ELC_clickUnit3)
		{
			Destroy(ELC_clickUnit3);
		}
		if (ELC_clickUnit4)
		{
			Destroy(ELC_clickUnit4);
		}
		if (ELC_clickUnit5)
		{
			Destroy(ELC_clickUnit5);
		}
		if (ELC_clickUnit6)
		{
			Destroy(ELC_clickUnit6);
		}
		if (ELC_UnderAttack1)
		{
			Destroy(ELC_UnderAttack1);
		}
		if (ELC_UnderAttack2)
		{
			Destroy(ELC_UnderAttack2);
		}
		if (ELC_UnderAttack3)
		{
			Destroy(ELC_UnderAttack3);
		}
		if (Leonis_clickGround1)
		{
			Destroy(Leonis_clickGround1);
		}
		if (Leonis_clickGround2)
		{
			Destroy(Leonis_clickGround2);
		}
		if (Leonis_clickGround3)
		{
			Destroy(Leonis_clickGround3);
		}
		if (Leonis_clickGround4)
		{
			Destroy(Leonis_clickGround4);
		}
		if (Leonis_clickGround5)
		{
			Destroy(Leonis_clickGround5);
		}
		if (Leonis_clickGround6)
		{
			Destroy(Leonis_clickGround6);
		}
		if (Leonis_clickTarget1)
		{
			Destroy(Leonis_clickTarget1);
		}
		if (Leonis_clickTarget2)
		{
			Destroy(Leonis_clickTarget2);
		}
		if (Leonis_clickTarget3)
		{
			Destroy(Leonis_clickTarget3);
		}
		if (Leonis_clickTarget4)
		{
			Destroy(Leonis_clickTarget4);
		}
		if (Leonis_clickTarget5)
		{
			Destroy(Leonis_clickTarget5);
		}
		if (Leonis_clickTarget6)
		{
			Destroy(Leonis_clickTarget6);
		}
		if (Leonis_clickUnit1)
		{
			Destroy(Leonis_clickUnit1);
		}
		if (Leonis_clickUnit2)
		{
			Destroy(Leonis_clickUnit2);
		}
		if (Leonis_clickUnit3)
		{
			Destroy(Leonis_clickUnit3);
		}
		if (Leonis_clickUnit4)
		{
			Destroy(Leonis_clickUnit4);
		}
		if (Leonis_clickUnit5)
		{
			Destroy(Leonis_clickUnit5);
		}
		if (Leonis_clickUnit6)
		{
			Destroy(Leonis_clickUnit6);
		}
		if (Leonis_clickUnit7)
		{
			Destroy(Leonis_clickUnit7);
		}
		if (Leonis_UnderAttack1)
		{
			Destroy(Leonis_UnderAttack1);
		}
		if (Leonis_UnderAttack2)
		{
			Destroy(Leonis_UnderAttack2);
		}
		if (Leonis_UnderAttack3)
		{
			Destroy(Leonis_UnderAttack3);
		}
		// The shared L_ clips, including the Retreating, Throw, Engineer and UnderAttack entries,
		// are destroyed here.
		if (L_clickGround1)
		{
			Destroy(L_clickGround1);
		}
		if (L_clickGround2)
		{
			Destroy(L_clickGround2);
		}
		if (L_clickGround3)
		{
			Destroy(L_clickGround3);
		}
		if (L_clickGround4)
		{
			Destroy(L_clickGround4);
		}
		if (L_clickGround5)
		{
			Destroy(L_clickGround5);
		}
		if (L_clickTarget1)
		{
			Destroy(L_clickTarget1);
		}
		if (L_clickTarget2)
		{
			Destroy(L_clickTarget2);
		}
		if (L_clickTarget3)
		{
			Destroy(L_clickTarget3);
		}
		if (L_clickTarget4)
		{
			Destroy(L_clickTarget4);
		}
		if (L_clickUnit1)
		{
			Destroy(L_clickUnit1);
		}
		if (L_clickUnit2)
		{
			Destroy(L_clickUnit2);
		}
		if (L_clickUnit3)
		{
			Destroy(L_clickUnit3);
		}
		if (L_clickUnit4)
		{
			Destroy(L_clickUnit4);
		}
		if (L_clickUnit5)
		{
			Destroy(L_clickUnit5);
		}
		if (L_clickUnit6)
		{
			Destroy(L_clickUnit6);
		}
		if (L_clickUnit7)
		{
			Destroy(L_clickUnit7);
		}
		if (L_clickUnit8)
		{
			Destroy(L_clickUnit8);
		}
		if (L_clickUnit9)
		{
			Destroy(L_clickUnit9);
		}
		if (L_clickUnit10)
		{
			Destroy(L_clickUnit10);
		}
		if (L_clickUnit11)
		{
			Destroy(L_clickUnit11);
		}
		if (L_clickUnit12)
		{
			Destroy(L_clickUnit12);
		}
		if (L_clickUnit13)
		{
			Destroy(L_clickUnit13);
		}
		if (L_clickUnit14)
		{
			Destroy(L_clickUnit14);
		}
		if (L_clickUnit15)
		{
			Destroy(L_clickUnit15);
		}
		if (L_Retreating1)
		{
			Destroy(L_Retreating1);
		}
		if (L_Retreating2)
		{
			Destroy(L_Retreating2);
		}
		if (L_Throw_EMP)
		{
			Destroy(L_Throw_EMP);
		}
		if (L_Throw_Frag)
		{
			Destroy(L_Throw_Frag);
		}
		if (L_Throw_Smoke)
		{
			Destroy(L_Throw_Smoke);
		}
		if (EngineerBuilding)
		{
			Destroy(EngineerBuilding);
		}
		if (EngineerTurret)
		{
			Destroy(EngineerTurret);
		}
		if (EngineerHacking)
		{
			Destroy(EngineerHacking);
		}
		if (L_UnderAttack1)
		{
			Destroy(L_UnderAttack1);
		}
		if (L_UnderAttack2)
		{
			Destroy(L_UnderAttack2);
		}
		if (L_UnderAttack3)
		{
			Destroy(L_UnderAttack3);
		}
		if (L_UnderAttack4)
		{
			Destroy(L_UnderAttack4);
		}
		if (L_UnderAttack5)
		{
			Destroy(L_UnderAttack5);
		}
		if (L_UnderAttack6)
		{
			Destroy(L_UnderAttack6);
		}
		if (L_UnderAttack7)
		{
			Destroy(L_UnderAttack7);
		}
		if (L_UnderAttack8)
		{
			Destroy(L_UnderAttack8);
		}
		// The single ability and grenade clips come last, so the methods at the top of the class
		// lose their clips too.
		if (medium_barrierON)
		{
			Destroy(medium_barrierON);
		}
		if (medium_barrierOFF)
		{
			Destroy(medium_barrierOFF);
		}
		if (laser_deployed)
		{
			Destroy(laser_deployed);
		}
		if (activate_turan)
		{
			Destroy(activate_turan);
		}
		if (deactivate_turan)
		{
			Destroy(deactivate_turan);
		}
		if (recon_cloak_on)
		{
			Destroy(recon_cloak_on);
		}
		if (recon_cloak_off)
		{
			Destroy(recon_cloak_off);
		}
		if (uber_cloak_on)
		{
			Destroy(uber_cloak_on);
		}
		if (uber_cloak_off)
		{
			Destroy(uber_cloak_off);
		}
		if (santos_barrage)
		{
			Destroy(santos_barrage);
		}
		if (north_fire)
		{
			Destroy(north_fire);
		}
		if (north_stun)
		{
			Destroy(north_stun);
		}
		if (north_cloak)
		{
			Destroy(north_cloak);
		}
		if (north_uncloak)
		{
			Destroy(north_uncloak);
		}
		if (elc_devotion_now)
		{
			Destroy(elc_devotion_now);
		}
		if (rgc_tele_on)
		{
			Destroy(rgc_tele_on);
		}
		if (rgc_cloak_on)
		{
			Destroy(rgc_cloak_on);
		}
		if (rgc_cloak_off)
		{
			Destroy(rgc_cloak_off);
		}
		if (leonis_activate)
		{
			Destroy(leonis_activate);
		}
		if (leonis_deactivate)
		{
			Destroy(leonis_deactivate);
		}
		if (heavy_Emp)
		{
			Destroy(heavy_Emp);
		}
		if (heavy_Frag)
		{
			Destroy(heavy_Frag);
		}
		if (heavy_smoke)
		{
			Destroy(heavy_smoke);
		}
		if (light_Emp)
		{
			Destroy(light_Emp);
		}
		if (light_Frag)
		{
			Destroy(light_Frag);
		}
		if (light_smoke)
		{
			Destroy(light_smoke);
		}
		if (medium_Emp)
		{
			Destroy(medium_Emp);
		}
		if (medium_Frag)
		{
			Destroy(medium_Frag);
		}
		if (medium_smoke)
		{
			Destroy(medium_smoke);
		}
		// Forces a managed collection after the Destroy calls. Unity's Destroy on objects is
		// deferred to the end of the frame, so native clip memory is not necessarily released at
		// this point.
		GC.Collect();
	}
	/// <summary>
	/// The body is empty, so a call has no effect.
	/// </summary>
	public virtual void BuildTurret()
	{
	}
	/// <summary>
	/// The body is empty, so a call has no effect.
	/// </summary>
	public virtual void BuildBunker()
	{
	}
	/// <summary>
	/// The body is empty, so a call has no effect.
	/// </summary>
	public virtual void StartHacking()
	{
	}
	/// <summary>
	/// The body is empty and TAudio's pitch is not touched.
	/// </summary>
	public virtual void SlowPitch()
	{
	}
	/// <summary>
	/// The body is empty and TAudio's pitch is not touched.
	/// </summary>
	public virtual void NormalPitch()
	{
	}
	/// <summary>
	/// Plays one taking-fire response for the unit described by mainF. The branch order is: mech
	/// (Unit_Type ≥ 100), Unit_Type 15 or 1, Unit_Type 2 (civilian, then the squadType ranges, then
	/// medium), and finally Leonis or heavy for every other type. At most one clip plays per call.
	/// </summary>
	public virtual void UnitTakingFireN()
	{
		// Returns silently while UnitSelected holds the flag, so a taking-fire line cannot overlap
		// a selection response.
		if (played_unit_selected == 0)
		{
			played_unit_selected = 1;
			// Any Unit_Type of 100 or more takes the mech path here, including 200. Only
			// UnitSelected looks inside a 200.
			if (mainF.Unit_Type >= 100)
			{
				// Plays first and steps afterwards. Mech_Index 0 plays Mech_underAttack1, and each
				// match plays the clip numbered one above the index up to 3; from 5 on, the index
				// equals the clip number.
				if (Mech_Index == 0)
				{
					TAudio.audio.PlayOneShot(Mech_underAttack1);
				}
				else
				{
					if (Mech_Index == 1)
					{
						TAudio.audio.PlayOneShot(Mech_underAttack2);
					}
					else
					{
						if (Mech_Index == 2)
						{
							TAudio.audio.PlayOneShot(Mech_underAttack3);
						}
						else
						{
							if (Mech_Index == 3)
							{
								TAudio.audio.PlayOneShot(Mech_underAttack4);
							}
							else
							{
								if (Mech_Index == 5)
								{
									TAudio.audio.PlayOneShot(Mech_underAttack5);
								}
								else
								{
									if (Mech_Index == 6)
									{
										TAudio.audio.PlayOneShot(Mech_underAttack6);
									}
									else
									{
										if (Mech_Index == 7)
										{
											TAudio.audio.PlayOneShot(Mech_underAttack7);
										}
										else
										{
											if (Mech_Index == 8)
											{
												TAudio.audio.PlayOneShot(Mech_underAttack8);
											}
											else
											{
												if (Mech_Index == 9)
												{
													TAudio.audio.PlayOneShot(Mech_underAttack9);
												}
												else
												{
													if (Mech_Index == 10)
													{
														TAudio.audio.PlayOneShot(Mech_underAttack10);
													}
													else
													{
														if (Mech_Index == 11)
														{
															TAudio.audio.PlayOneShot(Mech_underAttack11);
														}
														else
														{
															if (Mech_Index == 12)
															{
																TAudio.audio.PlayOneShot(Mech_underAttack12);
															}
															else
															{
																if (Mech_Index == 13)
																{
																	TAudio.audio.PlayOneShot(Mech_underAttack13);
																}
																else
																{
																	if (Mech_Index == 14)
																	{
																		TAudio.audio.PlayOneShot(Mech_underAttack14);
																	}
																	else
																	{
																		if (Mech_Index == 15)
																		{
																			TAudio.audio.PlayOneShot(Mech_underAttack15);
																		}
																		else
																		{
																			if (Mech_Index == 16)
																			{
																				TAudio.audio.PlayOneShot(Mech_underAttack16);
																			}
																			else
																			{
																				if (Mech_Index == 17)
																				{
																					TAudio.audio.PlayOneShot(Mech_underAttack17);
																				}
																				else
																				{
																					if (Mech_Index == 18)
																					{
																						TAudio.audio.PlayOneShot(Mech_underAttack18);
																					}
																					else
																					{
																						if (Mech_Index == 19)
																						{
																							TAudio.audio.PlayOneShot(Mech_underAttack19);
																						}
																						else
																						{
																							if (Mech_Index == 20)
																							{
																								TAudio.audio.PlayOneShot(Mech_underAttack20);
																							}
																							else
																							{
																								if (Mech_Index == 21)
																								{
																									TAudio.audio.PlayOneShot(Mech_underAttack21);
																								}
																								else
																								{
																									if (Mech_Index == 22)
																									{
																										TAudio.audio.PlayOneShot(Mech_underAttack22);
																									}
																									else
																									{
																										if (Mech_Index == 23)
																										{
																											TAudio.audio.PlayOneShot(Mech_underAttack23);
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
										}
									}
								}
							}
						}
					}
				}
				// Post-increment wrap: a call made at 23 plays Mech_underAttack23, then moves to
				// 24, which exceeds 23 and resets to 0 for the next call.
				Mech_Index++;
				if (Mech_Index > 23)
				{
					Mech_Index = 0;
				}
			}
			else
			{
				// Unit_Type 15 and 1 share one branch and one counter here. UnitSelected is the
				// only method that separates them.
				if (mainF.Unit_Type == 15 || mainF.Unit_Type == 1)
				{
					// Counter values 0 to 3 play L_UnderAttack3 to 6, and 5 and 6 play
					// L_UnderAttack7 and 8.
					if (Engineer_Index == 0)
					{
						TAudio.audio.PlayOneShot(L_UnderAttack3);
					}
					else
					{
						if (Engineer_Index == 1)
						{
							TAudio.audio.PlayOneShot(L_UnderAttack4);
						}
						else
						{
							if (Engineer_Index == 2)
							{
								TAudio.audio.PlayOneShot(L_UnderAttack5);
							}
							else
							{
								if (Engineer_Index == 3)
								{
									TAudio.audio.PlayOneShot(L_UnderAttack6);
								}
								else
								{
									if (Engineer_Index == 5)
									{
										TAudio.audio.PlayOneShot(L_UnderAttack7);
									}
									else
									{
										if (Engineer_Index == 6)
										{
											TAudio.audio.PlayOneShot(L_UnderAttack8);
										}
									}
								}
							}
						}
					}
					// The counter cycles through 0 to 6. After a call at 6 it reaches 7 and resets
					// to 0.
					Engineer_Index++;
					if (Engineer_Index > 6)
					{
						Engineer_Index = 0;
					}
				}
				else
				{
					// Unit_Type 2 splits three ways: civilians first, then the squadType ranges,
					// and then a default medium rotation for any squadType outside them.
					if (mainF.Unit_Type == 2)
					{
						// Civilians are tested before squadType, so a civilian unit never reaches
						// the faction ranges.
						if (mainF.civ == 1)
						{
							// UnityEngine.Random.Range with int arguments excludes the upper
							// bound, so the roll is 0 to 99. Values 0 to 49 play clip 1 and 50 to
							// 99 play clip 2, giving even odds.
							int rayCosys = UnityEngine.Random.Range(0, 100);
							if (rayCosys < 50)
							{
								TAudio.audio.PlayOneShot(Civ_UnderAttack1);
							}
							else
							{
								TAudio.audio.PlayOneShot(Civ_UnderAttack2);
							}
						}
						else
						{
							// Squad ranges are tested in a fixed order. Each range is inclusive at
							// both ends and they do not overlap, so each squadType reaches at most
							// one of them.
							if (mainF.squadType >= 30 && mainF.squadType <= 35)
							{
								TAudio.audio.PlayOneShot(ELC_UnderAttack2);
							}
							else
							{
								if (mainF.squadType >= 62 && mainF.squadType <= 65)
								{
									TAudio.audio.PlayOneShot(Noctae_UnderAttack1);
								}
								else
								{
									// Squad types 42 to 46 choose among three clips at random
									// instead of stepping a counter.
									if (mainF.squadType >= 42 && mainF.squadType <= 46)
									{
										// Range(0, 90) yields 0 to 89. Rolls below 30 play clip 1,
										// 30 to 59 play clip 2, and 60 to 89 play clip 3, so each
										// gets one third.
										int rayCosys = UnityEngine.Random.Range(0, 90);
										if (rayCosys < 30)
										{
											TAudio.audio.PlayOneShot(North_UnderAttack1);
										}
										else
										{
											if (rayCosys >= 30 && rayCosys < 60)
											{
												TAudio.audio.PlayOneShot(North_UnderAttack2);
											}
											else
											{
												TAudio.audio.PlayOneShot(North_UnderAttack3);
											}
										}
									}
									else
									{
										// These ranges each play one fixed clip and leave their
										// counters untouched.
										if (mainF.squadType >= 47 && mainF.squadType <= 50)
										{
											TAudio.audio.PlayOneShot(RGC_UnderAttack1);
										}
										else
										{
											if (mainF.squadType >= 51 && mainF.squadType <= 56)
											{
												TAudio.audio.PlayOneShot(SANTOS_UnderAttack1);
											}
											else
											{
												if (mainF.squadType >= 57 && mainF.squadType <= 61)
												{
													TAudio.audio.PlayOneShot(UBER_UnderAttack1);
												}
												else
												{
													// Default medium rotation, plays then steps. At 0 it
													// plays M_UnderAttack1 and at 3 it plays
													// M_UnderAttack4.
													if (Medium_Index == 0)
													{
														TAudio.audio.PlayOneShot(M_UnderAttack1);
													}
													else
													{
														if (Medium_Index == 1)
														{
															TAudio.audio.PlayOneShot(M_UnderAttack2);
														}
														else
														{
															if (Medium_Index == 2)
															{
																TAudio.audio.PlayOneShot(M_UnderAttack3);
															}
															else
															{
																if (Medium_Index == 3)
																{
																	TAudio.audio.PlayOneShot(M_UnderAttack4);
																}
															}
														}
													}
													// Wrap above 3 gives a four-step cycle, but a larger
													// value left by UnitMoveOrder or UnitSelected plays
													// nothing once before resetting.
													Medium_Index++;
													if (Medium_Index > 3)
													{
														Medium_Index = 0;
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						// Every Unit_Type not already handled (not ≥ 100, 15, 1 or 2) lands here.
						// squadType 36 to 41 uses a fixed Leonis clip and everything else uses the
						// heavy rotation.
						if (mainF.squadType >= 36 && mainF.squadType <= 41)
						{
							TAudio.audio.PlayOneShot(Leonis_UnderAttack2);
						}
						else
						{
							// Pre-increment: a Heavy_Index of 0 becomes 1 and plays
							// H_UnderAttack2, while 5 becomes 6, wraps to 0 and plays
							// H_UnderAttack4.
							Heavy_Index++;
							if (Heavy_Index >= 6)
							{
								Heavy_Index = 0;
							}
							// Indices 0 and 3 both map to H_UnderAttack4, and 4 and 5 map to clips
							// 5 and 6. H_UnderAttack1 is left to UnitDownN.
							if (Heavy_Index == 0)
							{
								TAudio.audio.PlayOneShot(H_UnderAttack4);
							}
							else
							{
								if (Heavy_Index == 1)
								{
									TAudio.audio.PlayOneShot(H_UnderAttack2);
								}
								else
								{
									if (Heavy_Index == 2)
									{
										TAudio.audio.PlayOneShot(H_UnderAttack3);
									}
									else
									{
										if (Heavy_Index == 3)
										{
											TAudio.audio.PlayOneShot(H_UnderAttack4);
										}
										else
										{
											if (Heavy_Index == 4)
											{
												TAudio.audio.PlayOneShot(H_UnderAttack5);
											}
											else
											{
												if (Heavy_Index == 5)
												{
													TAudio.audio.PlayOneShot(H_UnderAttack6);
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
			// Clears the flag in the same call that set it, so UnitTakingFireN never blocks a
			// later call by itself.
			played_unit_selected = 0;
		}
	}
	/// <summary>
	/// Plays a unit-down response. It follows the same type branching as UnitTakingFireN but uses
	/// its own clip numbers. There is no mech test here, so a Unit_Type of 100 or more falls
	/// through to the final Leonis or heavy branch.
	/// </summary>
	public virtual void UnitDownN(int down)
	{
		if (played_unit_selected == 0)
		{
			played_unit_selected = 1;
			// With down at 0 or below, no clip plays and no counter moves. The flag is still set
			// and then cleared.
			if (down > 0)
			{
				// Two-step cycle on the shared Engineer_Index: 0 plays L_UnderAttack1 and 1 plays
				// L_UnderAttack2. A higher value left by another method plays nothing and then
				// wraps to 0.
				if (mainF.Unit_Type == 15 || mainF.Unit_Type == 1)
				{
					if (Engineer_Index == 0)
					{
						TAudio.audio.PlayOneShot(L_UnderAttack1);
					}
					else
					{
						if (Engineer_Index == 1)
						{
							TAudio.audio.PlayOneShot(L_UnderAttack2);
						}
					}
					// Wraps above 1, which also pulls a counter left high by other methods back
					// into 0 or 1.
					Engineer_Index++;
					if (Engineer_Index > 1)
					{
						Engineer_Index = 0;
					}
				}
				else
				{
					if (mainF.Unit_Type == 2)
					{
						// Same even 0–99 roll as in UnitTakingFireN, choosing between the two
						// civilian clips.
						if (mainF.civ == 1)
						{
							int rayCosys = UnityEngine.Random.Range(0, 100);
							if (rayCosys < 50)
							{
								TAudio.audio.PlayOneShot(Civ_UnderAttack1);
							}
							else
							{
								TAudio.audio.PlayOneShot(Civ_UnderAttack2);
							}
						}
						else
						{
							// This range plays the clip numbered 1, where UnitTakingFireN plays
							// the one numbered 2.
							if (mainF.squadType >= 30 && mainF.squadType <= 35)
							{
								TAudio.audio.PlayOneShot(ELC_UnderAttack1);
							}
							else
							{
								// Squad types 62 to 65 alternate two clips on Noctae_Index,
								// reading it before the increment. The other methods use the same
								// counter for their click responses.
								if (mainF.squadType >= 62 && mainF.squadType <= 65)
								{
									if (Noctae_Index == 0)
									{
										TAudio.audio.PlayOneShot(Noctae_UnderAttack1);
									}
									else
									{
										if (Noctae_Index == 1)
										{
											TAudio.audio.PlayOneShot(Noctae_UnderAttack2);
										}
									}
									Noctae_Index++;
									// Wrap above 1: a value of 4 left by UnitMoveOrder plays
									// nothing, becomes 5 and resets to 0.
									if (Noctae_Index > 1)
									{
										Noctae_Index = 0;
									}
								}
								else
								{
									// Fixed clips for squadTypes 42 to 50 and 51 to 56. No counter
									// moves.
									if (mainF.squadType >= 42 && mainF.squadType <= 46)
									{
										TAudio.audio.PlayOneShot(North_UnderAttack3);
									}
									else
									{
										if (mainF.squadType >= 47 && mainF.squadType <= 50)
										{
											TAudio.audio.PlayOneShot(RGC_UnderAttack2);
										}
										else
										{
											if (mainF.squadType >= 51 && mainF.squadType <= 56)
											{
												TAudio.audio.PlayOneShot(SANTOS_UnderAttack2);
											}
											else
											{
												// Squad types 57 to 61 pick SANTOS_UnderAttack2 or
												// SANTOS_UnderAttack3 at even odds, using the same
												// 0–99 roll as the civilian branch.
												if (mainF.squadType >= 57 && mainF.squadType <= 61)
												{
													int rayCosys = UnityEngine.Random.Range(0, 100);
													if (rayCosys < 50)
													{
														TAudio.audio.PlayOneShot(SANTOS_UnderAttack2);
													}
													else
													{
														TAudio.audio.PlayOneShot(SANTOS_UnderAttack3);
													}
												}
												else
												{
													// Two-step medium cycle on the shared Medium_Index:
													// 0 plays M_UnderAttack5 and 1 plays M_UnderAttack6.
													if (Medium_Index == 0)
													{
														TAudio.audio.PlayOneShot(M_UnderAttack5);
													}
													else
													{
														if (Medium_Index == 1)
														{
															TAudio.audio.PlayOneShot(M_UnderAttack6);
														}
													}
													Medium_Index++;
													if (Medium_Index > 1)
													{
														Medium_Index = 0;
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						// Reached by every Unit_Type other than 15, 1 and 2, including mech
						// values. It plays a fixed clip with no rotation.
						if (mainF.squadType >= 36 && mainF.squadType <= 41)
						{
							TAudio.audio.PlayOneShot(Leonis_UnderAttack1);
						}
						else
						{
							TAudio.audio.PlayOneShot(H_UnderAttack1);
						}
					}
				}
			}
			// Cleared on every path, including the down ≤ 0 path.
			played_unit_selected = 0;
		}
	}
	/// <summary>
	/// Plays an attack-order response. It uses the same branch order as UnitTakingFireN (mech, 15
	/// or 1, type 2 with civilians, squad ranges and default medium, then Leonis or heavy), with
	/// clickTarget clips. Faction counters here are incremented before the clip is chosen, while
	/// the mech, L_ and medium counters are incremented after it.
	/// </summary>
	public virtual void UnitAttackN()
	{
		// Returns without sound while a selection response is pending.
		if (played_unit_selected == 0)
		{
			played_unit_selected = 1;
			if (mainF.Unit_Type >= 100)
			{
				// Mech_Index 0 to 14 plays Mech_clickTarget1 to 15 in order.
				if (Mech_Index == 0)
				{
					TAudio.audio.PlayOneShot(Mech_clickTarget1);
				}
				else
				{
					if (Mech_Index == 1)
					{
						TAudio.audio.PlayOneShot(Mech_clickTarget2);
					}
					else
					{
						if (Mech_Index == 2)
						{
							TAudio.audio.PlayOneShot(Mech_clickTarget3);
						}
						else
						{
							if (Mech_Index == 3)
							{
								TAudio.audio.PlayOneShot(Mech_clickTarget4);
							}
							else
							{
								if (Mech_Index == 4)
								{
									TAudio.audio.PlayOneShot(Mech_clickTarget5);
								}
								else
								{
									if (Mech_Index == 5)
									{
										TAudio.audio.PlayOneShot(Mech_clickTarget6);
									}
									else
									{
										if (Mech_Index == 6)
										{
											TAudio.audio.PlayOneShot(Mech_clickTarget7);
										}
										else
										{
											if (Mech_Index == 7)
											{
												TAudio.audio.PlayOneShot(Mech_clickTarget8);
											}
											else
											{
												if (Mech_Index == 8)
												{
													TAudio.audio.PlayOneShot(Mech_clickTarget9);
												}
												else
												{
													if (Mech_Index == 9)
													{
														TAudio.audio.PlayOneShot(Mech_clickTarget10);
													}
													else
													{
														if (Mech_Index == 10)
														{
															TAudio.audio.PlayOneShot(Mech_clickTarget11);
														}
														else
														{
															if (Mech_Index == 11)
															{
																TAudio.audio.PlayOneShot(Mech_clickTarget12);
															}
															else
															{
																if (Mech_Index == 12)
																{
																	TAudio.audio.PlayOneShot(Mech_clickTarget13);
																}
																else
																{
																	if (Mech_Index == 13)
																	{
																		TAudio.audio.PlayOneShot(Mech_clickTarget14);
																	}
																	else
																	{
																		if (Mech_Index == 14)
																		{
																			TAudio.audio.PlayOneShot(Mech_clickTarget15);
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
				// Wraps above 14. A value of 15 to 23 left by UnitTakingFireN plays nothing, then
				// resets to 0.
				Mech_Index++;
				if (Mech_Index > 14)
				{
					Mech_Index = 0;
				}
			}
			else
			{
				if (mainF.Unit_Type == 15 || mainF.Unit_Type == 1)
				{
					// Four-step cycle, 0 to 3 playing L_clickTarget1 to 4, with the increment
					// after the clip.
					if (Engineer_Index == 0)
					{
						TAudio.audio.PlayOneShot(L_clickTarget1);
					}
					else
					{
						if (Engineer_Index == 1)
						{
							TAudio.audio.PlayOneShot(L_clickTarget2);
						}
						else
						{
							if (Engineer_Index == 2)
							{
								TAudio.audio.PlayOneShot(L_clickTarget3);
							}
							else
							{
								if (Engineer_Index == 3)
								{
									TAudio.audio.PlayOneShot(L_clickTarget4);
								}
							}
						}
					}
					Engineer_Index++;
					if (Engineer_Index > 3)
					{
						Engineer_Index = 0;
					}
				}
				else
				{
					if (mainF.Unit_Type == 2)
					{
						// Civilian attack responses reuse two ground clips chosen at even odds
						// from the 0–99 roll. Civ_Index is not moved.
						if (mainF.civ == 1)
						{
							int rayCosys = UnityEngine.Random.Range(0, 100);
							if (rayCosys < 50)
							{
								TAudio.audio.PlayOneShot(Civ_clickGround3);
							}
							else
							{
								TAudio.audio.PlayOneShot(Civ_clickGround5);
							}
						}
						else
						{
							if (mainF.squadType >= 30 && mainF.squadType <= 35)
							{
								// Pre-increment: starting at 0 the first call plays
								// ELC_clickTarget2, and a call at 5 wraps to 0 and plays
								// ELC_clickTarget1.
								ELC_Index++;
								if (ELC_Index > 5)
								{
									ELC_Index = 0;
								}
								if (ELC_Index == 0)
								{
									TAudio.audio.PlayOneShot(ELC_clickTarget1);
								}
								else
								{
									if (ELC_Index == 1)
									{
										TAudio.audio.PlayOneShot(ELC_clickTarget2);
									}
									else
									{
										if (ELC_Index == 2)
										{
											TAudio.audio.PlayOneShot(ELC_clickTarget3);
										}
										else
										{
											if (ELC_Index == 3)
											{
												TAudio.audio.PlayOneShot(ELC_clickTarget4);
											}
											else
											{
												if (ELC_Index == 4)
												{
													TAudio.audio.PlayOneShot(ELC_clickTarget5);
												}
												else
												{
													if (ELC_Index == 5)
													{
														TAudio.audio.PlayOneShot(ELC_clickTarget6);
													}
												}
											}
										}
									}
								}
							}
							else
							{
								if (mainF.squadType >= 62 && mainF.squadType <= 65)
								{
									// Same pre-increment six-step pattern, over
									// Noctae_clickTarget1 to 6.
									Noctae_Index++;
									if (Noctae_Index > 5)
									{
										Noctae_Index = 0;
									}
									if (Noctae_Index == 0)
									{
										TAudio.audio.PlayOneShot(Noctae_clickTarget1);
									}
									else
									{
										if (Noctae_Index == 1)
										{
											TAudio.audio.PlayOneShot(Noctae_clickTarget2);
										}
										else
										{
											if (Noctae_Index == 2)
											{
												TAudio.audio.PlayOneShot(Noctae_clickTarget3);
											}
											else
											{
												if (Noctae_Index == 3)
												{
													TAudio.audio.PlayOneShot(Noctae_clickTarget4);
												}
												else
												{
													if (Noctae_Index == 4)
													{
														TAudio.audio.PlayOneShot(Noctae_clickTarget5);
													}
													else
													{
														if (Noctae_Index == 5)
														{
															TAudio.audio.PlayOneShot(Noctae_clickTarget6);
														}
													}
												}
											}
										}
									}
								}
								else
								{
									if (mainF.squadType >= 42 && mainF.squadType <= 46)
									{
										// Pre-increment wrap above 5. After it the index is 0 to
										// 5, but only 0 to 3 match one of the four
										// North_clickTarget clips.
										Northstar_Index++;
										if (Northstar_Index > 5)
										{
											Northstar_Index = 0;
										}
										if (Northstar_Index == 0)
										{
											TAudio.audio.PlayOneShot(North_clickTarget1);
										}
										else
										{
											if (Northstar_Index == 1)
											{
												TAudio.audio.PlayOneShot(North_clickTarget2);
											}
											else
											{
												if (Northstar_Index == 2)
												{
													TAudio.audio.PlayOneShot(North_clickTarget3);
												}
												else
												{
													if (Northstar_Index == 3)
													{
														TAudio.audio.PlayOneShot(North_clickTarget4);
													}
												}
											}
										}
									}
									else
									{
										if (mainF.squadType >= 47 && mainF.squadType <= 50)
										{
											// Six-step pre-increment cycle over RGC_clickTarget1
											// to 6.
											Rgc_Index++;
											if (Rgc_Index > 5)
											{
												Rgc_Index = 0;
											}
											if (Rgc_Index == 0)
											{
												TAudio.audio.PlayOneShot(RGC_clickTarget1);
											}
											else
											{
												if (Rgc_Index == 1)
												{
													TAudio.audio.PlayOneShot(RGC_clickTarget2);
												}
												else
												{
													if (Rgc_Index == 2)
													{
														TAudio.audio.PlayOneShot(RGC_clickTarget3);
													}
													else
													{
														if (Rgc_Index == 3)
														{
															TAudio.audio.PlayOneShot(RGC_clickTarget4);
														}
														else
														{
															if (Rgc_Index == 4)
															{
																TAudio.audio.PlayOneShot(RGC_clickTarget5);
															}
															else
															{
																if (Rgc_Index == 5)
																{
																	TAudio.audio.PlayOneShot(RGC_clickTarget6);
																}
															}
														}
													}
												}
											}
										}
										else
										{
											if (mainF.squadType >= 51 && mainF.squadType <= 56)
											{
												// Pre-increment wrap above 5 leaves 0 to 5, which
												// play SANTOS_clickTarget1 to 6.
												Santos_Index++;
												if (Santos_Index > 5)
												{
													Santos_Index = 0;
												}
												if (Santos_Index == 0)
												{
													TAudio.audio.PlayOneShot(SANTOS_clickTarget1);
												}
												else
												{
													if (Santos_Index == 1)
													{
														TAudio.audio.PlayOneShot(SANTOS_clickTarget2);
													}
													else
													{
														if (Santos_Index == 2)
														{
															TAudio.audio.PlayOneShot(SANTOS_clickTarget3);
														}
														else
														{
															if (Santos_Index == 3)
															{
																TAudio.audio.PlayOneShot(SANTOS_clickTarget4);
															}
															else
															{
																if (Santos_Index == 4)
																{
																	TAudio.audio.PlayOneShot(SANTOS_clickTarget5);
																}
																else
																{
																	if (Santos_Index == 5)
																	{
																		TAudio.audio.PlayOneShot(SANTOS_clickTarget6);
																	}
																	else
																	{
																		if (Santos_Index == 6)
																		{
																			TAudio.audio.PlayOneShot(SANTOS_clickTarget7);
																		}
																	}
																}
															}
														}
													}
												}
											}
											else
											{
												if (mainF.squadType >= 57 && mainF.squadType <= 61)
												{
													// Five-step pre-increment cycle: the index stays
													// within 0 to 4 and plays UBER_clickTarget1 to 5.
													Uber_Index++;
													if (Uber_Index > 4)
													{
														Uber_Index = 0;
													}
													if (Uber_Index == 0)
													{
														TAudio.audio.PlayOneShot(UBER_clickTarget1);
													}
													else
													{
														if (Uber_Index == 1)
														{
															TAudio.audio.PlayOneShot(UBER_clickTarget2);
														}
														else
														{
															if (Uber_Index == 2)
															{
																TAudio.audio.PlayOneShot(UBER_clickTarget3);
															}
															else
															{
																if (Uber_Index == 3)
																{
																	TAudio.audio.PlayOneShot(UBER_clickTarget4);
																}
																else
																{
																	if (Uber_Index == 4)
																	{
																		TAudio.audio.PlayOneShot(UBER_clickTarget5);
																	}
																}
															}
														}
													}
												}
												else
												{
													// Default medium attack rotation. It plays first,
													// then steps, and covers M_clickTarget1 to 7 for
													// counter values 0 to 6.
													if (Medium_Index == 0)
													{
														TAudio.audio.PlayOneShot(M_clickTarget1);
													}
													else
													{
														if (Medium_Index == 1)
														{
															TAudio.audio.PlayOneShot(M_clickTarget2);
														}
														else
														{
															if (Medium_Index == 2)
															{
																TAudio.audio.PlayOneShot(M_clickTarget3);
															}
															else
															{
																if (Medium_Index == 3)
																{
																	TAudio.audio.PlayOneShot(M_clickTarget4);
																}
																else
																{
																	if (Medium_Index == 4)
																	{
																		TAudio.audio.PlayOneShot(M_clickTarget5);
																	}
																	else
																	{
																		if (Medium_Index == 5)
																		{
																			TAudio.audio.PlayOneShot(M_clickTarget6);
																		}
																		else
																		{
																			if (Medium_Index == 6)
																			{
																				TAudio.audio.PlayOneShot(M_clickTarget7);
																			}
																		}
																	}
																}
															}
														}
													}
													// Wraps above 6. A value left by UnitMoveOrder (up
													// to 9) or UnitSelected (up to 22) plays nothing
													// once before resetting.
													Medium_Index++;
													if (Medium_Index > 6)
													{
														Medium_Index = 0;
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if (mainF.squadType >= 36 && mainF.squadType <= 41)
						{
							// Pre-increment with a wrap at 5 keeps the index in 0 to 4. Index 0
							// plays Leonis_clickTarget1, and 1 to 4 fall past the second zero test
							// to Leonis_clickTarget3 to 6.
							Leonis_Index++;
							if (Leonis_Index >= 5)
							{
								Leonis_Index = 0;
							}
							if (Leonis_Index == 0)
							{
								TAudio.audio.PlayOneShot(Leonis_clickTarget1);
							}
							else
							{
								if (Leonis_Index == 0)
								{
									TAudio.audio.PlayOneShot(Leonis_clickTarget2);
								}
								else
								{
									if (Leonis_Index == 1)
									{
										TAudio.audio.PlayOneShot(Leonis_clickTarget3);
									}
									else
									{
										if (Leonis_Index == 2)
										{
											TAudio.audio.PlayOneShot(Leonis_clickTarget4);
										}
										else
										{
											if (Leonis_Index == 3)
											{
												TAudio.audio.PlayOneShot(Leonis_clickTarget5);
											}
											else
											{
												if (Leonis_Index == 4)
												{
													TAudio.audio.PlayOneShot(Leonis_clickTarget6);
												}
											}
										}
									}
								}
							}
						}
						else
						{
							// Pre-increment with a wrap at 6 keeps the index in 0 to 5. Index 0
							// plays H_clickTarget1, and 1 to 5 reach H_clickTarget3 to 7 past the
							// repeated zero test.
							Heavy_Index++;
							if (Heavy_Index >= 6)
							{
								Heavy_Index = 0;
							}
							if (Heavy_Index == 0)
							{
								TAudio.audio.PlayOneShot(H_clickTarget1);
							}
							else
							{
								if (Heavy_Index == 0)
								{
									TAudio.audio.PlayOneShot(H_clickTarget2);
								}
								else
								{
									if (Heavy_Index == 1)
									{
										TAudio.audio.PlayOneShot(H_clickTarget3);
									}
									else
									{
										if (Heavy_Index == 2)
										{
											TAudio.audio.PlayOneShot(H_clickTarget4);
										}
										else
										{
											if (Heavy_Index == 3)
											{
												TAudio.audio.PlayOneShot(H_clickTarget5);
											}
											else
											{
												if (Heavy_Index == 4)
												{
													TAudio.audio.PlayOneShot(H_clickTarget6);
												}
												else
												{
													if (Heavy_Index == 5)
													{
														TAudio.audio.PlayOneShot(H_clickTarget7);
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
			// Released before returning. Only UnitSelected keeps the flag set across frames.
			played_unit_selected = 0;
		}
	}
	/// <summary>
	/// Plays a move-order (clickGround) response. Branching matches the other order methods, except
	/// that mech handling is limited to Unit_Type 100 to 199. Counters follow the same split as in
	/// UnitAttackN: mech, L_ and medium are post-increment, while civilian, faction, Leonis and
	/// heavy are pre-increment.
	/// </summary>
	public virtual void UnitMoveOrder()
	{
		if (played_unit_selected == 0)
		{
			played_unit_selected = 1;
			if (mainF.Unit_Type >= 100)
			{
				// A Unit_Type of 200 or more passes the outer test but fails this one, so it plays
				// no move sound and leaves Mech_Index unchanged.
				if (mainF.Unit_Type < 200)
				{
					// Indices 0 to 9 play Mech_clickGround1 to 10. Indices 10 and 11 both play
					// Mech_clickGround12.
					if (Mech_Index == 0)
					{
						TAudio.audio.PlayOneShot(Mech_clickGround1);
					}
					else
					{
						if (Mech_Index == 1)
						{
							TAudio.audio.PlayOneShot(Mech_clickGround2);
						}
						else
						{
							if (Mech_Index == 2)
							{
								TAudio.audio.PlayOneShot(Mech_clickGround3);
							}
							else
							{
								if (Mech_Index == 3)
								{
									TAudio.audio.PlayOneShot(Mech_clickGround4);
								}
								else
								{
									if (Mech_Index == 4)
									{
										TAudio.audio.PlayOneShot(Mech_clickGround5);
									}
									else
									{
										if (Mech_Index == 5)
										{
											TAudio.audio.PlayOneShot(Mech_clickGround6);
										}
										else
										{
											if (Mech_Index == 6)
											{
												TAudio.audio.PlayOneShot(Mech_clickGround7);
											}
											else
											{
												if (Mech_Index == 7)
												{
													TAudio.audio.PlayOneShot(Mech_clickGround8);
												}
												else
												{
													if (Mech_Index == 8)
													{
														TAudio.audio.PlayOneShot(Mech_clickGround9);
													}
													else
													{
														if (Mech_Index == 9)
														{
															TAudio.audio.PlayOneShot(Mech_clickGround10);
														}
														else
														{
															if (Mech_Index == 10)
															{
																TAudio.audio.PlayOneShot(Mech_clickGround12);
															}
															else
															{
																if (Mech_Index == 11)
																{
																	TAudio.audio.PlayOneShot(Mech_clickGround12);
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
					// Twelve-step cycle, with 11 resetting to 0. A larger value left by
					// UnitTakingFireN or UnitAttackN plays nothing before the reset.
					Mech_Index++;
					if (Mech_Index > 11)
					{
						Mech_Index = 0;
					}
				}
			}
			else
			{
				if (mainF.Unit_Type == 15 || mainF.Unit_Type == 1)
				{
					// Five-step cycle on Engineer_Index, 0 to 4 playing L_clickGround1 to 5.
					if (Engineer_Index == 0)
					{
						TAudio.audio.PlayOneShot(L_clickGround1);
					}
					else
					{
						if (Engineer_Index == 1)
						{
							TAudio.audio.PlayOneShot(L_clickGround2);
						}
						else
						{
							if (Engineer_Index == 2)
							{
								TAudio.audio.PlayOneShot(L_clickGround3);
							}
							else
							{
								if (Engineer_Index == 3)
								{
									TAudio.audio.PlayOneShot(L_clickGround4);
								}
								else
								{
									if (Engineer_Index == 4)
									{
										TAudio.audio.PlayOneShot(L_clickGround5);
									}
								}
							}
						}
					}
					Engineer_Index++;
					if (Engineer_Index > 4)
					{
						Engineer_Index = 0;
					}
				}
				else
				{
					if (mainF.Unit_Type == 2)
					{
						if (mainF.civ == 1)
						{
							// Unlike the civilian attack and taking-fire sounds, move orders
							// rotate on Civ_Index. It is incremented first, so a fresh 0 plays
							// Civ_clickGround2.
							Civ_Index++;
							if (Civ_Index > 4)
							{
								Civ_Index = 0;
							}
							if (Civ_Index == 0)
							{
								TAudio.audio.PlayOneShot(Civ_clickGround1);
							}
							else
							{
								if (Civ_Index == 1)
								{
									TAudio.audio.PlayOneShot(Civ_clickGround2);
								}
								else
								{
									if (Civ_Index == 2)
									{
										TAudio.audio.PlayOneShot(Civ_clickGround3);
									}
									else
									{
										if (Civ_Index == 3)
										{
											TAudio.audio.PlayOneShot(Civ_clickGround4);
										}
										else
										{
											if (Civ_Index == 4)
											{
												TAudio.audio.PlayOneShot(Civ_clickGround5);
											}
										}
									}
								}
							}
						}
						else
						{
							if (mainF.squadType >= 30 && mainF.squadType <= 35)
							{
								// Six-step pre-increment cycle over ELC_clickGround1 to 6.
								ELC_Index++;
								if (ELC_Index > 5)
								{
									ELC_Index = 0;
								}
								if (ELC_Index == 0)
								{
									TAudio.audio.PlayOneShot(ELC_clickGround1);
								}
								else
								{
									if (ELC_Index == 1)
									{
										TAudio.audio.PlayOneShot(ELC_clickGround2);
									}
									else
									{
										if (ELC_Index == 2)
										{
											TAudio.audio.PlayOneShot(ELC_clickGround3);
										}
										else
										{
											if (ELC_Index == 3)
											{
												TAudio.audio.PlayOneShot(ELC_clickGround4);
											}
											else
											{
												if (ELC_Index == 4)
												{
													TAudio.audio.PlayOneShot(ELC_clickGround5);
												}
												else
												{
													if (ELC_Index == 5)
													{
														TAudio.audio.PlayOneShot(ELC_clickGround6);
													}
												}
											}
										}
									}
								}
							}
							else
							{
								if (mainF.squadType >= 62 && mainF.squadType <= 65)
								{
									// Wraps above 4, giving five steps over Noctae_clickGround1 to
									// 5. A value of 5 left by UnitAttackN becomes 6 and resets to
									// 0.
									Noctae_Index++;
									if (Noctae_Index > 4)
									{
										Noctae_Index = 0;
									}
									if (Noctae_Index == 0)
									{
										TAudio.audio.PlayOneShot(Noctae_clickGround1);
									}
									else
									{
										if (Noctae_Index == 1)
										{
											TAudio.audio.PlayOneShot(Noctae_clickGround2);
										}
										else
										{
											if (Noctae_Index == 2)
											{
												TAudio.audio.PlayOneShot(Noctae_clickGround3);
											}
											else
											{
												if (Noctae_Index == 3)
												{
													TAudio.audio.PlayOneShot(Noctae_clickGround4);
												}
												else
												{
													if (Noctae_Index == 4)
													{
														TAudio.audio.PlayOneShot(Noctae_clickGround5);
													}
												}
											}
										}
									}
								}
								else
								{
									if (mainF.squadType >= 42 && mainF.squadType <= 46)
									{
										// Wrap uses ≥ 6, equivalent to > 5, and gives six steps
										// over North_clickGround1 to 6.
										Northstar_Index++;
										if (Northstar_Index >= 6)
										{
											Northstar_Index = 0;
										}
										if (Northstar_Index == 0)
										{
											TAudio.audio.PlayOneShot(North_clickGround1);
										}
										else
										{
											if (Northstar_Index == 1)
											{
												TAudio.audio.PlayOneShot(North_clickGround2);
											}
											else
											{
												if (Northstar_Index == 2)
												{
													TAudio.audio.PlayOneShot(North_clickGround3);
												}
												else
												{
													if (Northstar_Index == 3)
													{
														TAudio.audio.PlayOneShot(North_clickGround4);
													}
													else
													{
														if (Northstar_Index == 4)
														{
															TAudio.audio.PlayOneShot(North_clickGround5);
														}
														else
														{
															if (Northstar_Index == 5)
															{
																TAudio.audio.PlayOneShot(North_clickGround6);
															}
														}
													}
												}
											}
										}
									}
									else
									{
										if (mainF.squadType >= 47 && mainF.squadType <= 50)
										{
											// Six-step pre-increment cycle over RGC_clickGround1
											// to 6.
											Rgc_Index++;
											if (Rgc_Index > 5)
											{
												Rgc_Index = 0;
											}
											if (Rgc_Index == 0)
											{
												TAudio.audio.PlayOneShot(RGC_clickGround1);
											}
											else
											{
												if (Rgc_Index == 1)
												{
													TAudio.audio.PlayOneShot(RGC_clickGround2);
												}
												else
												{
													if (Rgc_Index == 2)
													{
														TAudio.audio.PlayOneShot(RGC_clickGround3);
													}
													else
													{
														if (Rgc_Index == 3)
														{
															TAudio.audio.PlayOneShot(RGC_clickGround4);
														}
														else
														{
															if (Rgc_Index == 4)
															{
																TAudio.audio.PlayOneShot(RGC_clickGround5);
															}
															else
															{
																if (Rgc_Index == 5)
																{
																	TAudio.audio.PlayOneShot(RGC_clickGround6);
																}
															}
														}
													}
												}
											}
										}
										else
										{
											if (mainF.squadType >= 51 && mainF.squadType <= 56)
											{
												// Eight-step cycle, the longest faction move set. It
												// leaves Santos_Index as high as 7, and UnitAttackN
												// and UnitSelected then wrap such a value straight
												// to 0.
												Santos_Index++;
												if (Santos_Index > 7)
												{
													Santos_Index = 0;
												}
												if (Santos_Index == 0)
												{
													TAudio.audio.PlayOneShot(SANTOS_clickGround1);
												}
												else
												{
													if (Santos_Index == 1)
													{
														TAudio.audio.PlayOneShot(SANTOS_clickGround2);
													}
													else
													{
														if (Santos_Index == 2)
														{
															TAudio.audio.PlayOneShot(SANTOS_clickGround3);
														}
														else
														{
															if (Santos_Index == 3)
															{
																TAudio.audio.PlayOneShot(SANTOS_clickGround4);
															}
															else
															{
																if (Santos_Index == 4)
																{
																	TAudio.audio.PlayOneShot(SANTOS_clickGround5);
																}
																else
																{
																	if (Santos_Index == 5)
																	{
																		TAudio.audio.PlayOneShot(SANTOS_clickGround6);
																	}
																	else
																	{
																		if (Santos_Index == 6)
																		{
																			TAudio.audio.PlayOneShot(SANTOS_clickGround7);
																		}
																		else
																		{
																			if (Santos_Index == 7)
																			{
																				TAudio.audio.PlayOneShot(SANTOS_clickGround8);
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
											else
											{
												if (mainF.squadType >= 57 && mainF.squadType <= 61)
												{
													// Seven-step pre-increment cycle over
													// UBER_clickGround1 to 7.
													Uber_Index++;
													if (Uber_Index > 6)
													{
														Uber_Index = 0;
													}
													if (Uber_Index == 0)
													{
														TAudio.audio.PlayOneShot(UBER_clickGround1);
													}
													else
													{
														if (Uber_Index == 1)
														{
															TAudio.audio.PlayOneShot(UBER_clickGround2);
														}
														else
														{
															if (Uber_Index == 2)
															{
																TAudio.audio.PlayOneShot(UBER_clickGround3);
															}
															else
															{
																if (Uber_Index == 3)
																{
																	TAudio.audio.PlayOneShot(UBER_clickGround4);
																}
																else
																{
																	if (Uber_Index == 4)
																	{
																		TAudio.audio.PlayOneShot(UBER_clickGround5);
																	}
																	else
																	{
																		if (Uber_Index == 5)
																		{
																			TAudio.audio.PlayOneShot(UBER_clickGround6);
																		}
																		else
																		{
																			if (Uber_Index == 6)
																			{
																				TAudio.audio.PlayOneShot(UBER_clickGround7);
																			}
																		}
																	}
																}
															}
														}
													}
												}
												else
												{
													// Default medium move rotation over ten clips. It
													// plays first, then steps, so 0 to 9 play
													// M_clickGround1 to 10.
													if (Medium_Index == 0)
													{
														TAudio.audio.PlayOneShot(M_clickGround1);
													}
													else
													{
														if (Medium_Index == 1)
														{
															TAudio.audio.PlayOneShot(M_clickGround2);
														}
														else
														{
															if (Medium_Index == 2)
															{
																TAudio.audio.PlayOneShot(M_clickGround3);
															}
															else
															{
																if (Medium_Index == 3)
																{
																	TAudio.audio.PlayOneShot(M_clickGround4);
																}
																else
																{
																	if (Medium_Index == 4)
																	{
																		TAudio.audio.PlayOneShot(M_clickGround5);
																	}
																	else
																	{
																		if (Medium_Index == 5)
																		{
																			TAudio.audio.PlayOneShot(M_clickGround6);
																		}
																		else
																		{
																			if (Medium_Index == 6)
																			{
																				TAudio.audio.PlayOneShot(M_clickGround7);
																			}
																			else
																			{
																				if (Medium_Index == 7)
																				{
																					TAudio.audio.PlayOneShot(M_clickGround8);
																				}
																				else
																				{
																					if (Medium_Index == 8)
																					{
																						TAudio.audio.PlayOneShot(M_clickGround9);
																					}
																					else
																					{
																						if (Medium_Index == 9)
																						{
																							TAudio.audio.PlayOneShot(M_clickGround10);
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
													// Wraps above 9. Values above 9 come only from
													// UnitSelected's 23-step group and play nothing
													// once.
													Medium_Index++;
													if (Medium_Index > 9)
													{
														Medium_Index = 0;
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if (mainF.squadType >= 36 && mainF.squadType <= 41)
						{
							// Six-step pre-increment cycle with a wrap at 6, over
							// Leonis_clickGround1 to 6.
							Leonis_Index++;
							if (Leonis_Index >= 6)
							{
								Leonis_Index = 0;
							}
							if (Leonis_Index == 0)
							{
								TAudio.audio.PlayOneShot(Leonis_clickGround1);
							}
							else
							{
								if (Leonis_Index == 1)
								{
									TAudio.audio.PlayOneShot(Leonis_clickGround2);
								}
								else
								{
									if (Leonis_Index == 2)
									{
										TAudio.audio.PlayOneShot(Leonis_clickGround3);
									}
									else
									{
										if (Leonis_Index == 3)
										{
											TAudio.audio.PlayOneShot(Leonis_clickGround4);
										}
										else
										{
											if (Leonis_Index == 4)
											{
												TAudio.audio.PlayOneShot(Leonis_clickGround5);
											}
											else
											{
												if (Leonis_Index == 5)
												{
													TAudio.audio.PlayOneShot(Leonis_clickGround6);
												}
											}
										}
									}
								}
							}
						}
						else
						{
							// Eight-step pre-increment cycle. Indices 0 to 4 play H_clickGround1
							// to 5, 5 and 6 repeat H_clickGround2 and 4, and 7 plays
							// H_clickGround8.
							Heavy_Index++;
							if (Heavy_Index >= 8)
							{
								Heavy_Index = 0;
							}
							if (Heavy_Index == 0)
							{
								TAudio.audio.PlayOneShot(H_clickGround1);
							}
							else
							{
								if (Heavy_Index == 1)
								{
									TAudio.audio.PlayOneShot(H_clickGround2);
								}
								else
								{
									if (Heavy_Index == 2)
									{
										TAudio.audio.PlayOneShot(H_clickGround3);
									}
									else
									{
										if (Heavy_Index == 3)
										{
											TAudio.audio.PlayOneShot(H_clickGround4);
										}
										else
										{
											if (Heavy_Index == 4)
											{
												TAudio.audio.PlayOneShot(H_clickGround5);
											}
											else
											{
												if (Heavy_Index == 5)
												{
													TAudio.audio.PlayOneShot(H_clickGround2);
												}
												else
												{
													if (Heavy_Index == 6)
													{
														TAudio.audio.PlayOneShot(H_clickGround4);
													}
													else
													{
														if (Heavy_Index == 7)
														{
															TAudio.audio.PlayOneShot(H_clickGround8);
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
			// Cleared on every path, including the Unit_Type ≥ 200 path that plays nothing.
			played_unit_selected = 0;
		}
	}
	/// <summary>
	/// Coroutine that plays a selection (clickUnit) response. It does nothing unless the caller
	/// runs it with StartCoroutine, because calling an iterator method only creates the enumerator.
	/// It keeps played_unit_selected at 1 from its start until 0.3 seconds after the clip, so the
	/// synchronous order methods stay silent for about 0.4 seconds in total.
	/// </summary>
	public virtual IEnumerator UnitSelected()
	{
		// A second selection during that window exits at once, so rapid reselection does not stack
		// voices.
		if (played_unit_selected == 0)
		{
			played_unit_selected = 1;
			// Waits 0.1 seconds before reading unit data, which lets mainF's selection values
			// update first.
			yield return new WaitForSeconds(0.1f);
			// Fetches the component again rather than relying only on Start. It still depends on
			// gblocos10 having been found in Start.
			mainF = (mainFrame)gblocos10.GetComponent(typeof(mainFrame));
			// Copies the type values into locals, so the remapping below changes only this call's
			// choice and never mainF itself.
			int IunitSelected = mainF.Unit_Type;
			int IsquadType = mainF.squadType;
			// Type 200 is replaced by the unit inside it. An inner 3 is treated as 2, and an inner
			// 1 becomes 15 when the squad type equals 23. That squad test runs first against the
			// outer squadType and again after IsquadType is replaced by Unit_T_Inside.
			if (IunitSelected == 200)
			{
				IunitSelected = mainF.Unit_Type_Inside;
				if (IunitSelected == 3)
				{
					IunitSelected = 2;
				}
				else
				{
					if (IunitSelected == 1 && IsquadType == 23)
					{
						IunitSelected = 15;
					}
				}
				// From here on, the faction and medium ranges test the inner unit's squad value,
				// not the outer one.
				IsquadType = mainF.Unit_T_Inside;
				if (IunitSelected == 1 && IsquadType == 23)
				{
					IunitSelected = 15;
				}
			}
			// The mech branch includes any remapped inner value of 100 or more. Indices 0 to 11
			// play Mech_clickonUnit1 to 12.
			if (IunitSelected >= 100)
			{
				if (Mech_Index == 0)
				{
					TAudio.audio.PlayOneShot(Mech_clickonUnit1);
				}
				else
				{
					if (Mech_Index == 1)
					{
						TAudio.audio.PlayOneShot(Mech_clickonUnit2);
					}
					else
					{
						if (Mech_Index == 2)
						{
							TAudio.audio.PlayOneShot(Mech_clickonUnit3);
						}
						else
						{
							if (Mech_Index == 3)
							{
								TAudio.audio.PlayOneShot(Mech_clickonUnit4);
							}
							else
							{
								if (Mech_Index == 4)
								{
									TAudio.audio.PlayOneShot(Mech_clickonUnit5);
								}
								else
								{
									if (Mech_Index == 5)
									{
										TAudio.audio.PlayOneShot(Mech_clickonUnit6);
									}
									else
									{
										if (Mech_Index == 6)
										{
											TAudio.audio.PlayOneShot(Mech_clickonUnit7);
										}
										else
										{
											if (Mech_Index == 7)
											{
												TAudio.audio.PlayOneShot(Mech_clickonUnit8);
											}
											else
											{
												if (Mech_Index == 8)
												{
													TAudio.audio.PlayOneShot(Mech_clickonUnit9);
												}
												else
												{
													if (Mech_Index == 9)
													{
														TAudio.audio.PlayOneShot(Mech_clickonUnit10);
													}
													else
													{
														if (Mech_Index == 10)
														{
															TAudio.audio.PlayOneShot(Mech_clickonUnit11);
														}
														else
														{
															if (Mech_Index == 11)
															{
																TAudio.audio.PlayOneShot(Mech_clickonUnit12);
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
				// Twelve-step wrap. Mech_clickonUnit13 to 16 are not reached by this chain.
				Mech_Index++;
				if (Mech_Index > 11)
				{
					Mech_Index = 0;
				}
			}
			else
			{
				// Only 15 takes the Engineer_Index path here; Unit_Type 1 goes to the light branch
				// further down. Values 0 to 5 play L_clickUnit2, 3, 12, 13, 14 and 15.
				if (IunitSelected == 15)
				{
					if (Engineer_Index == 0)
					{
						TAudio.audio.PlayOneShot(L_clickUnit2);
					}
					else
					{
						if (Engineer_Index == 1)
						{
							TAudio.audio.PlayOneShot(L_clickUnit3);
						}
						else
						{
							if (Engineer_Index == 2)
							{
								TAudio.audio.PlayOneShot(L_clickUnit12);
							}
							else
							{
								if (Engineer_Index == 3)
								{
									TAudio.audio.PlayOneShot(L_clickUnit13);
								}
								else
								{
									if (Engineer_Index == 4)
									{
										TAudio.audio.PlayOneShot(L_clickUnit14);
									}
									else
									{
										if (Engineer_Index == 5)
										{
											TAudio.audio.PlayOneShot(L_clickUnit15);
										}
									}
								}
							}
						}
					}
					Engineer_Index++;
					// Six-step cycle. A 6 left by UnitTakingFireN plays nothing once before
					// resetting.
					if (Engineer_Index > 5)
					{
						Engineer_Index = 0;
					}
				}
				else
				{
					if (IunitSelected == 2)
					{
						if (mainF.civ == 1)
						{
							// Pre-increment over Civ_clickUnit1 to 5, sharing Civ_Index with move
							// orders. A move followed by a selection therefore continues one
							// sequence.
							Civ_Index++;
							if (Civ_Index > 4)
							{
								Civ_Index = 0;
							}
							if (Civ_Index == 0)
							{
								TAudio.audio.PlayOneShot(Civ_clickUnit1);
							}
							else
							{
								if (Civ_Index == 1)
								{
									TAudio.audio.PlayOneShot(Civ_clickUnit2);
								}
								else
								{
									if (Civ_Index == 2)
									{
										TAudio.audio.PlayOneShot(Civ_clickUnit3);
									}
									else
									{
										if (Civ_Index == 3)
										{
											TAudio.audio.PlayOneShot(Civ_clickUnit4);
										}
										else
										{
											if (Civ_Index == 4)
											{
												TAudio.audio.PlayOneShot(Civ_clickUnit5);
											}
										}
									}
								}
							}
						}
						else
						{
							if (IsquadType >= 30 && IsquadType <= 35)
							{
								// Six-step pre-increment cycle over ELC_clickUnit1 to 6, shared
								// with the ELC attack and move sequences.
								ELC_Index++;
								if (ELC_Index > 5)
								{
									ELC_Index = 0;
								}
								if (ELC_Index == 0)
								{
									TAudio.audio.PlayOneShot(ELC_clickUnit1);
								}
								else
								{
									if (ELC_Index == 1)
									{
										TAudio.audio.PlayOneShot(ELC_clickUnit2);
									}
									else
									{
										if (ELC_Index == 2)
										{
											TAudio.audio.PlayOneShot(ELC_clickUnit3);
										}
										else
										{
											if (ELC_Index == 3)
											{
												TAudio.audio.PlayOneShot(ELC_clickUnit4);
											}
											else
											{
												if (ELC_Index == 4)
												{
													TAudio.audio.PlayOneShot(ELC_clickUnit5);
												}
												else
												{
													if (ELC_Index == 5)
													{
														TAudio.audio.PlayOneShot(ELC_clickUnit6);
													}
												}
											}
										}
									}
								}
							}
							else
							{
								if (IsquadType >= 62 && IsquadType <= 65)
								{
									// Wraps above 5, so the index runs 0 to 5, but only 0 to 4 map
									// to the five Noctae_clickUnit clips.
									Noctae_Index++;
									if (Noctae_Index > 5)
									{
										Noctae_Index = 0;
									}
									if (Noctae_Index == 0)
									{
										TAudio.audio.PlayOneShot(Noctae_clickUnit1);
									}
									else
									{
										if (Noctae_Index == 1)
										{
											TAudio.audio.PlayOneShot(Noctae_clickUnit2);
										}
										else
										{
											if (Noctae_Index == 2)
											{
												TAudio.audio.PlayOneShot(Noctae_clickUnit3);
											}
											else
											{
												if (Noctae_Index == 3)
												{
													TAudio.audio.PlayOneShot(Noctae_clickUnit4);
												}
												else
												{
													if (Noctae_Index == 4)
													{
														TAudio.audio.PlayOneShot(Noctae_clickUnit5);
													}
												}
											}
										}
									}
								}
								else
								{
									if (IsquadType >= 42 && IsquadType <= 46)
									{
										// Seven-step cycle, with a wrap at 7, over
										// North_clickUnit1 to 7.
										Northstar_Index++;
										if (Northstar_Index >= 7)
										{
											Northstar_Index = 0;
										}
										if (Northstar_Index == 0)
										{
											TAudio.audio.PlayOneShot(North_clickUnit1);
										}
										else
										{
											if (Northstar_Index == 1)
											{
												TAudio.audio.PlayOneShot(North_clickUnit2);
											}
											else
											{
												if (Northstar_Index == 2)
												{
													TAudio.audio.PlayOneShot(North_clickUnit3);
												}
												else
												{
													if (Northstar_Index == 3)
													{
														TAudio.audio.PlayOneShot(North_clickUnit4);
													}
													else
													{
														if (Northstar_Index == 4)
														{
															TAudio.audio.PlayOneShot(North_clickUnit5);
														}
														else
														{
															if (Northstar_Index == 5)
															{
																TAudio.audio.PlayOneShot(North_clickUnit6);
															}
															else
															{
																if (Northstar_Index == 6)
																{
																	TAudio.audio.PlayOneShot(North_clickUnit7);
																}
															}
														}
													}
												}
											}
										}
									}
									else
									{
										if (IsquadType >= 47 && IsquadType <= 50)
										{
											// Five-step pre-increment cycle over RGC_clickUnit1 to
											// 5.
											Rgc_Index++;
											if (Rgc_Index > 4)
											{
												Rgc_Index = 0;
											}
											if (Rgc_Index == 0)
											{
												TAudio.audio.PlayOneShot(RGC_clickUnit1);
											}
											else
											{
												if (Rgc_Index == 1)
												{
													TAudio.audio.PlayOneShot(RGC_clickUnit2);
												}
												else
												{
													if (Rgc_Index == 2)
													{
														TAudio.audio.PlayOneShot(RGC_clickUnit3);
													}
													else
													{
														if (Rgc_Index == 3)
														{
															TAudio.audio.PlayOneShot(RGC_clickUnit4);
														}
														else
														{
															if (Rgc_Index == 4)
															{
																TAudio.audio.PlayOneShot(RGC_clickUnit5);
															}
														}
													}
												}
											}
										}
										else
										{
											if (IsquadType >= 51 && IsquadType <= 56)
											{
												// Six-step pre-increment cycle over
												// SANTOS_clickUnit1 to 6.
												Santos_Index++;
												if (Santos_Index > 5)
												{
													Santos_Index = 0;
												}
												if (Santos_Index == 0)
												{
													TAudio.audio.PlayOneShot(SANTOS_clickUnit1);
												}
												else
												{
													if (Santos_Index == 1)
													{
														TAudio.audio.PlayOneShot(SANTOS_clickUnit2);
													}
													else
													{
														if (Santos_Index == 2)
														{
															TAudio.audio.PlayOneShot(SANTOS_clickUnit3);
														}
														else
														{
															if (Santos_Index == 3)
															{
																TAudio.audio.PlayOneShot(SANTOS_clickUnit4);
															}
															else
															{
																if (Santos_Index == 4)
																{
																	TAudio.audio.PlayOneShot(SANTOS_clickUnit5);
																}
																else
																{
																	if (Santos_Index == 5)
																	{
																		TAudio.audio.PlayOneShot(SANTOS_clickUnit6);
																	}
																}
															}
														}
													}
												}
											}
											else
											{
												if (IsquadType >= 57 && IsquadType <= 61)
												{
													// Five-step pre-increment cycle over UBER_clickUnit1
													// to 5.
													Uber_Index++;
													if (Uber_Index > 4)
													{
														Uber_Index = 0;
													}
													if (Uber_Index == 0)
													{
														TAudio.audio.PlayOneShot(UBER_clickUnit1);
													}
													else
													{
														if (Uber_Index == 1)
														{
															TAudio.audio.PlayOneShot(UBER_clickUnit2);
														}
														else
														{
															if (Uber_Index == 2)
															{
																TAudio.audio.PlayOneShot(UBER_clickUnit3);
															}
															else
															{
																if (Uber_Index == 3)
																{
																	TAudio.audio.PlayOneShot(UBER_clickUnit4);
																}
																else
																{
																	if (Uber_Index == 4)
																	{
																		TAudio.audio.PlayOneShot(UBER_clickUnit5);
																	}
																}
															}
														}
													}
												}
												else
												{
													// Medium squad types 9, 10 and 12 walk a fixed
													// 23-entry playlist of M_clickUnit clips in a set
													// order, with M_clickUnit2, 4 and 5 among them.
													// Medium squad types outside 9 to 15 reach no branch
													// and leave Medium_Index unchanged.
													if (IsquadType == 9 || IsquadType == 10 || IsquadType == 12)
													{
														if (Medium_Index == 0)
														{
															TAudio.audio.PlayOneShot(M_clickUnit7);
														}
														else
														{
															if (Medium_Index == 1)
															{
																TAudio.audio.PlayOneShot(M_clickUnit2);
															}
															else
															{
																if (Medium_Index == 2)
																{
																	TAudio.audio.PlayOneShot(M_clickUnit17);
																}
																else
																{
																	if (Medium_Index == 3)
																	{
																		TAudio.audio.PlayOneShot(M_clickUnit18);
																	}
																	else
																	{
																		if (Medium_Index == 4)
																		{
																			TAudio.audio.PlayOneShot(M_clickUnit9);
																		}
																		else
																		{
																			if (Medium_Index == 5)
																			{
																				TAudio.audio.PlayOneShot(M_clickUnit4);
																			}
																			else
																			{
																				if (Medium_Index == 6)
																				{
																					TAudio.audio.PlayOneShot(M_clickUnit25);
																				}
																				else
																				{
																					if (Medium_Index == 7)
																					{
																						TAudio.audio.PlayOneShot(M_clickUnit26);
																					}
																					else
																					{
																						if (Medium_Index == 8)
																						{
																							TAudio.audio.PlayOneShot(M_clickUnit10);
																						}
																						else
																						{
																							if (Medium_Index == 9)
																							{
																								TAudio.audio.PlayOneShot(M_clickUnit5);
																							}
																							else
																							{
																								if (Medium_Index == 10)
																								{
																									TAudio.audio.PlayOneShot(M_clickUnit19);
																								}
																								else
																								{
																									if (Medium_Index == 11)
																									{
																										TAudio.audio.PlayOneShot(M_clickUnit20);
																									}
																									else
																									{
																										if (Medium_Index == 12)
																										{
																											TAudio.audio.PlayOneShot(M_clickUnit12);
																										}
																										else
																										{
																											if (Medium_Index == 13)
																											{
																												TAudio.audio.PlayOneShot(M_clickUnit8);
																											}
																											else
																											{
																												if (Medium_Index == 14)
																												{
																													TAudio.audio.PlayOneShot(M_clickUnit22);
																												}
																												else
																												{
																													if (Medium_Index == 15)
																													{
																														TAudio.audio.PlayOneShot(M_clickUnit23);
																													}
																													else
																													{
																														if (Medium_Index == 16)
																														{
																															TAudio.audio.PlayOneShot(M_clickUnit11);
																														}
																														else
																														{
																															if (Medium_Index == 17)
																															{
																																TAudio.audio.PlayOneShot(M_clickUnit13);
																															}
																															else
																															{
																																if (Medium_Index == 18)
																																{
																																	TAudio.audio.PlayOneShot(M_clickUnit14);
																																}
																																else
																																{
																																	if (Medium_Index == 19)
																																	{
																																		TAudio.audio.PlayOneShot(M_clickUnit15);
																																	}
																																	else
																																	{
																																		if (Medium_Index == 20)
																																		{
																																			TAudio.audio.PlayOneShot(M_clickUnit16);
																																		}
																																		else
																																		{
																																			if (Medium_Index == 21)
																																			{
																																				TAudio.audio.PlayOneShot(M_clickUnit21);
																																			}
																																			else
																																			{
																																				if (Medium_Index == 22)
																																				{
																																					TAudio.audio.PlayOneShot(M_clickUnit24);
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
																				}
																			}
																		}
																	}
																}
															}
														}
														// Wraps above 22. Because Medium_Index is shared, a
														// value left by another method simply continues this
														// playlist from that point.
														Medium_Index++;
														if (Medium_Index > 22)
														{
															Medium_Index = 0;
														}
													}
													else
													{
														// Squad types 11 and 13 use a nine-entry subset. A
														// counter at 15 from the longer playlist matches
														// nothing, steps to 16, exceeds 8 and resets to 0.
														if (IsquadType == 11 || IsquadType == 13)
														{
															if (Medium_Index == 0)
															{
																TAudio.audio.PlayOneShot(M_clickUnit1);
															}
															else
															{
																if (Medium_Index == 1)
																{
																	TAudio.audio.PlayOneShot(M_clickUnit2);
																}
																else
																{
																	if (Medium_Index == 2)
																	{
																		TAudio.audio.PlayOneShot(M_clickUnit4);
																	}
																	else
																	{
																		if (Medium_Index == 3)
																		{
																			TAudio.audio.PlayOneShot(M_clickUnit5);
																		}
																		else
																		{
																			if (Medium_Index == 4)
																			{
																				TAudio.audio.PlayOneShot(M_clickUnit8);
																			}
																			else
																			{
																				if (Medium_Index == 5)
																				{
																					TAudio.audio.PlayOneShot(M_clickUnit11);
																				}
																				else
																				{
																					if (Medium_Index == 6)
																					{
																						TAudio.audio.PlayOneShot(M_clickUnit15);
																					}
																					else
																					{
																						if (Medium_Index == 7)
																						{
																							TAudio.audio.PlayOneShot(M_clickUnit18);
																						}
																						else
																						{
																							if (Medium_Index == 8)
																							{
																								TAudio.audio.PlayOneShot(M_clickUnit24);
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
															Medium_Index++;
															if (Medium_Index > 8)
															{
																Medium_Index = 0;
															}
														}
														else
														{
															// Squad types 14 and 15 use the same nine-entry
															// list, except that entry 0 plays M_clickUnit6
															// instead of M_clickUnit1.
															if (IsquadType == 14 || IsquadType == 15)
															{
																if (Medium_Index == 0)
																{
																	TAudio.audio.PlayOneShot(M_clickUnit6);
																}
																else
																{
																	if (Medium_Index == 1)
																	{
																		TAudio.audio.PlayOneShot(M_clickUnit2);
																	}
																	else
																	{
																		if (Medium_Index == 2)
																		{
																			TAudio.audio.PlayOneShot(M_clickUnit4);
																		}
																		else
																		{
																			if (Medium_Index == 3)
																			{
																				TAudio.audio.PlayOneShot(M_clickUnit5);
																			}
																			else
																			{
																				if (Medium_Index == 4)
																				{
																					TAudio.audio.PlayOneShot(M_clickUnit8);
																				}
																				else
																				{
																					if (Medium_Index == 5)
																					{
																						TAudio.audio.PlayOneShot(M_clickUnit11);
																					}
																					else
																					{
																						if (Medium_Index == 6)
																						{
																							TAudio.audio.PlayOneShot(M_clickUnit15);
																						}
																						else
																						{
																							if (Medium_Index == 7)
																							{
																								TAudio.audio.PlayOneShot(M_clickUnit18);
																							}
																							else
																							{
																								if (Medium_Index == 8)
																								{
																									TAudio.audio.PlayOneShot(M_clickUnit24);
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
																Medium_Index++;
																if (Medium_Index > 8)
																{
																	Medium_Index = 0;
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
					else
					{
						if (IunitSelected == 1)
						{
							// Light squad types 2, 3 and 8 play L_clickUnit4, 11, 12, 13, 14 and
							// 15 for Light_Index 0 to 5, then wrap above 5.
							if (IsquadType == 2 || IsquadType == 3 || IsquadType == 8)
							{
								if (Light_Index == 0)
								{
									TAudio.audio.PlayOneShot(L_clickUnit4);
								}
								else
								{
									if (Light_Index == 1)
									{
										TAudio.audio.PlayOneShot(L_clickUnit11);
									}
									else
									{
										if (Light_Index == 2)
										{
											TAudio.audio.PlayOneShot(L_clickUnit12);
										}
										else
										{
											if (Light_Index == 3)
											{
												TAudio.audio.PlayOneShot(L_clickUnit13);
											}
											else
											{
												if (Light_Index == 4)
												{
													TAudio.audio.PlayOneShot(L_clickUnit14);
												}
												else
												{
													if (Light_Index == 5)
													{
														TAudio.audio.PlayOneShot(L_clickUnit15);
													}
												}
											}
										}
									}
								}
								Light_Index++;
								if (Light_Index > 5)
								{
									Light_Index = 0;
								}
							}
							else
							{
								// Squad types 1, 5 and 6 take a seven-entry list on the same
								// Light_Index and wrap above 6. Other Unit_Type 1 squad values
								// outside these three groups play nothing.
								if (IsquadType == 1 || IsquadType == 5 || IsquadType == 6)
								{
									if (Light_Index == 0)
									{
										TAudio.audio.PlayOneShot(L_clickUnit4);
									}
									else
									{
										if (Light_Index == 1)
										{
											TAudio.audio.PlayOneShot(L_clickUnit7);
										}
										else
										{
											if (Light_Index == 2)
											{
												TAudio.audio.PlayOneShot(L_clickUnit8);
											}
											else
											{
												if (Light_Index == 3)
												{
													TAudio.audio.PlayOneShot(L_clickUnit12);
												}
												else
												{
													if (Light_Index == 4)
													{
														TAudio.audio.PlayOneShot(L_clickUnit13);
													}
													else
													{
														if (Light_Index == 5)
														{
															TAudio.audio.PlayOneShot(L_clickUnit14);
														}
														else
														{
															if (Light_Index == 6)
															{
																TAudio.audio.PlayOneShot(L_clickUnit15);
															}
														}
													}
												}
											}
										}
									}
									Light_Index++;
									if (Light_Index > 6)
									{
										Light_Index = 0;
									}
								}
								else
								{
									if (IsquadType == 4 || IsquadType == 7)
									{
										// This group resets an out-of-range counter before
										// choosing a clip, so a 6 left by the seven-entry group
										// plays L_clickUnit1 and not silence.
										if (Light_Index > 5)
										{
											Light_Index = 0;
										}
										if (Light_Index == 0)
										{
											TAudio.audio.PlayOneShot(L_clickUnit1);
										}
										else
										{
											if (Light_Index == 1)
											{
												TAudio.audio.PlayOneShot(L_clickUnit4);
											}
											else
											{
												if (Light_Index == 2)
												{
													TAudio.audio.PlayOneShot(L_clickUnit12);
												}
												else
												{
													if (Light_Index == 3)
													{
														TAudio.audio.PlayOneShot(L_clickUnit13);
													}
													else
													{
														if (Light_Index == 4)
														{
															TAudio.audio.PlayOneShot(L_clickUnit14);
														}
														else
														{
															if (Light_Index == 5)
															{
																TAudio.audio.PlayOneShot(L_clickUnit15);
															}
														}
													}
												}
											}
										}
										// Post-increment wrap keeps this group's six entries, 0 to
										// 5, in sequence.
										Light_Index++;
										if (Light_Index > 5)
										{
											Light_Index = 0;
										}
									}
								}
							}
						}
						else
						{
							// Every remaining type reaches this point. squadType 36 to 41 uses a
							// seven-step pre-increment Leonis cycle, and everything else uses the
							// heavy one.
							if (IsquadType >= 36 && IsquadType <= 41)
							{
								Leonis_Index++;
								if (Leonis_Index >= 7)
								{
									Leonis_Index = 0;
								}
								if (Leonis_Index == 0)
								{
									TAudio.audio.PlayOneShot(Leonis_clickUnit1);
								}
								else
								{
									if (Leonis_Index == 1)
									{
										TAudio.audio.PlayOneShot(Leonis_clickUnit2);
									}
									else
									{
										if (Leonis_Index == 2)
										{
											TAudio.audio.PlayOneShot(Leonis_clickUnit3);
										}
										else
										{
											if (Leonis_Index == 3)
											{
												TAudio.audio.PlayOneShot(Leonis_clickUnit4);
											}
											else
											{
												if (Leonis_Index == 4)
												{
													TAudio.audio.PlayOneShot(Leonis_clickUnit5);
												}
												else
												{
													if (Leonis_Index == 5)
													{
														TAudio.audio.PlayOneShot(Leonis_clickUnit6);
													}
													else
													{
														if (Leonis_Index == 6)
														{
															TAudio.audio.PlayOneShot(Leonis_clickUnit7);
														}
													}
												}
											}
										}
									}
								}
							}
							else
							{
								// Seven-step pre-increment cycle with a wrap at 7. A Heavy_Index
								// of 0 therefore plays H_clickUnit2 first.
								Heavy_Index++;
								if (Heavy_Index >= 7)
								{
									Heavy_Index = 0;
								}
								if (Heavy_Index == 0)
								{
									TAudio.audio.PlayOneShot(H_clickUnit1);
								}
								else
								{
									if (Heavy_Index == 1)
									{
										TAudio.audio.PlayOneShot(H_clickUnit2);
									}
									else
									{
										if (Heavy_Index == 2)
										{
											TAudio.audio.PlayOneShot(H_clickUnit3);
										}
										else
										{
											if (Heavy_Index == 3)
											{
												TAudio.audio.PlayOneShot(H_clickUnit4);
											}
											else
											{
												if (Heavy_Index == 4)
												{
													TAudio.audio.PlayOneShot(H_clickUnit5);
												}
												else
												{
													if (Heavy_Index == 5)
													{
														TAudio.audio.PlayOneShot(H_clickUnit6);
													}
													else
													{
														if (Heavy_Index == 6)
														{
															TAudio.audio.PlayOneShot(H_clickUnit7);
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
			// Holds the busy flag for another 0.3 seconds after the clip starts, keeping order and
			// taking-fire sounds from talking over the selection line.
			yield return new WaitForSeconds(0.3f);
			// Clearing the flag here releases all four guarded methods. If the coroutine is
			// stopped during either wait, this line never runs and the flag stays at 1.
			played_unit_selected = 0;
		}
	}
}
