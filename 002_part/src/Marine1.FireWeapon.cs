/*
 * Decides, on each call, whether this unit shoots at myTarget, and what the shot spawns and deals.
 * A shot needs the NavMeshAgent's horizontal velocity to be exactly zero and weapon_delay_counter
 * to have reached weapon_delay plus weapon_random_delay; otherwise the method only halts the agent
 * and drives shooting animations. Once the cooldown has elapsed, flags on opelotao raise
 * weapon_damage and weapon_damage_short for the call. An accuracy roll then picks a miss branch or
 * a hit branch, and a hit sends a damage message chosen by weapon kind, ammo flags, terrain and
 * distance. The raised fields are reset from their saved copies at the end.
 */
using UnityEngine;


public partial class Marine1 : MonoBehaviour
{
    /// <summary>
    /// On a damaging hit, Distance_to_Target picks the amount: 20 or less uses weapon_damage_short,
    /// anything above uses weapon_damage. Nothing here advances weapon_delay_counter; the method
    /// only compares and resets it. Its effects are field changes on this unit and on the shared
    /// opelotao object, spawned GameObjects, and SendMessage calls on myTarget.
    /// </summary>
    public void FireWeapon(float Distance_to_Target)
    {
       // is_true is only a constant true that the opelotao flags are compared against, so
       // opelotao.Barrage_Enabled == is_true is the same test as reading the flag directly.
       bool is_true = true;
     
       // Starts at 1 on every call, so a critical from an earlier shot never carries over. The
       // bullet and ray branches set it to 2 on a successful critical roll, which doubles the
       // amount it multiplies, e.g. weapon_damage 50 becomes 100 before terrain scaling.
       int critical = 1;
       // Vertical speed is dropped, so only motion across the ground decides below whether the
       // unit is still enough to shoot.
       var targetVelocity = new Vector3(myAgent.velocity.x, 0, myAgent.velocity.z);
       float moving = targetVelocity.magnitude;
       float theorical_damage;
       int animation_fire;
       int unity_random;
       float time_Remain;
       Vector3 pos;
       int dodge;
       
       // The comparison is exact: any non-zero horizontal speed, however small, sends control to
       // the final else branch, which never fires and only stops the agent and adjusts animations.
       if (moving == 0)
       {
           // Example: with weapon_delay 3 and weapon_random_delay 0.4, the counter must be at
           // least 3.4 to enter. Everything in this block, including the damage restore at its
           // end, runs on each such pass, even when no target or no shooting clip lets a shot go
           // out.
           if (weapon_delay_counter >= weapon_delay + weapon_random_delay)
           {
               // Barrage raises both damage fields for this call only; the damage messages further
               // down read the raised values, and the block after the firing code puts the saved
               // values back.
               if (opelotao.Barrage_Enabled == is_true)
               {
                   // The unbuffed values are copied before any percentage is added, so the restore
                   // at the end of this branch has something to put back. Devotion relies on this
                   // copy when both are enabled.
                   weapon_damage_original = weapon_damage;
                   weapon_damage_short_original = weapon_damage_short;
                   if (opelotao.Santos_Inspiration == 1)
                   {
                       // Santos_Inspiration gives +20 percent, e.g. weapon_damage 100 becomes 120
                       // and weapon_damage_short 80 becomes 96.
                       theorical_damage = 20 * weapon_damage / 100;
                       weapon_damage += theorical_damage;
                       theorical_damage = 20 * weapon_damage_short / 100;
                       weapon_damage_short += theorical_damage;
                   }
                   else
                   {
                       // Without Santos_Inspiration, Barrage gives +10 percent, e.g. 100 becomes
                       // 110 and 80 becomes 88.
                       theorical_damage = 10 * weapon_damage / 100;
                       weapon_damage += theorical_damage;
                       theorical_damage = 10 * weapon_damage_short / 100;
                       weapon_damage_short += theorical_damage;
                   }
               }
               // Devotion stacks on top of whatever Barrage already added, because each percentage
               // is taken from the current, possibly raised, value rather than from the saved
               // original.
               if (opelotao.Devotion_Enabled == is_true)
               {
                   // Copies only when Barrage didn't already do so. Copying again here would store
                   // Barrage-raised numbers, and the restore would then leave the Barrage bonus in
                   // place.
                   if (opelotao.Barrage_Enabled != is_true)
                   {
                       weapon_damage_original = weapon_damage;
                       weapon_damage_short_original = weapon_damage_short;
                   }
                   // The three Devotion variants are exclusive and checked in this order, so
                   // ELC_Divine_Inspiration wins when both it and ELC_Divine_Wrath are 1.
                   if (opelotao.ELC_Divine_Inspiration == 1)
                   {
                       // Adds +25 percent to both fields. Traced with Barrage and
                       // Santos_Inspiration applied first: long range goes 100 → 120 → 150, and
                       // short range goes 80 → 96 → 120.
                       theorical_damage = 25 * weapon_damage / 100;
                       weapon_damage += theorical_damage;
                       theorical_damage = 25 * weapon_damage_short / 100;
                       weapon_damage_short += theorical_damage;
                   }
                   else if (opelotao.ELC_Divine_Wrath == 1)
                   {
                       // Divine Wrath splits the bonus into +15 percent long range and +40 percent
                       // short range, e.g. weapon_damage 100 becomes 115 while weapon_damage_short
                       // 80 becomes 112.
                       theorical_damage = 15 * weapon_damage / 100;
                       weapon_damage += theorical_damage;
                       theorical_damage = 40 * weapon_damage_short / 100;
                       weapon_damage_short += theorical_damage;
                   }
                   else
                   {
                       // Plain Devotion adds 15 percent to both, e.g. a Barrage-raised 120 becomes
                       // 138.
                       theorical_damage = 15 * weapon_damage / 100;
                       weapon_damage += theorical_damage;
                       theorical_damage = 15 * weapon_damage_short / 100;
                       weapon_damage_short += theorical_damage;
                   }
               }

               // Damage Bonus\\
               // North Cloak
               if (opelotao.North_Cloack == 1 && opelotao.CloakGenerator == 1 && opelotao.CloakON == 1)
               {
                   // All three cloak flags must be 1. The shell upgrades then each add 30 percent,
                   // independently, to the long-range or short-range field, on top of any Barrage
                   // and Devotion bonus; e.g. 110 after plain Barrage becomes 143.
                   if (opelotao.North_LR_Shells == 1)
                   {
                       theorical_damage = 30 * weapon_damage / 100;
                       weapon_damage += theorical_damage;
                   }
                   if (opelotao.North_SR_Shells == 1)
                   {
                       // SR shells act only on weapon_damage_short, so a unit with just one of the
                       // shell flags gets the bonus in one range band only.
                       theorical_damage = 30 * weapon_damage_short / 100;
                       weapon_damage_short += theorical_damage;
                   }
               }


               // The cooldown is reset before the target and animation checks, so a pass that ends
               // up not firing still spends it. The 0 written here is replaced a few lines below
               // in every case.
               weapon_delay_counter = 0;
               // Random.Range with int arguments excludes its upper bound, so this draws 0 to 9.
               weapon_random_delay = Random.Range(0, 10);
               // Scales the draw to tenths, so the next threshold is weapon_delay plus 0.0 to 0.9
               // when the field holds fractions; e.g. a draw of 7 adds 0.7.
               weapon_random_delay /= 10;

               // Chooses the value the counter restarts from: 0.5 for a shielded unit under
               // Leonis_Shield_Active, otherwise 1. A higher start leaves less to accumulate
               // before the threshold above; e.g. against 3.4, a start of 1 is 2.4 short and a
               // start of 0.5 is 2.9 short.
               if (opelotao.Leonis_Shield_Active == 1)
               {
                   if (HasShield) weapon_delay_counter = 0.5f;
                   else weapon_delay_counter = 1f;
               }
               else weapon_delay_counter = 1f;

               // ELC_Avatar under Devotion forces the start to 0.5 even for units without the
               // Leonis shield. Otherwise the same shield test as above picks 1, so the shielded
               // 0.5 from the previous block is kept.
               if (opelotao.Devotion_Enabled == is_true)
               {
                   if (opelotao.ELC_Avatar == 1) weapon_delay_counter = 0.5f;
                   else if (opelotao.Leonis_Shield_Active != 1 || !HasShield) weapon_delay_counter = 1f;
               }
               else if (opelotao.Leonis_Shield_Active != 1 || !HasShield) weapon_delay_counter = 1f;

               // Firing needs one of the two shooting clips to already be playing. animation_fire
               // stays 0 otherwise, and the whole firing block is skipped for this pass.
               animation_fire = 0;
               if (anim_.IsPlaying("standShoot")) animation_fire = 1;
               else if (anim_.IsPlaying("crounched_shoot")) animation_fire = 1;

               // Moves this object to layer 17 while CloakON is 1; nothing in this method sets the
               // layer back.
               if (opelotao.CloakON == 1) gameObject.layer = 17;

               // myTarget is tested through Unity's object truth check, so a destroyed target
               // counts as absent here just as a null one does.
               if (myTarget && animation_fire == 1)
               {
                   // dont_fire marks a pass where the playing clip doesn't match the stance. It
                   // blocks the shot, but not the cooldown reset already done above.
                   int dont_fire = 0;
                   // Since animation_fire is 1, if the standing clip isn't playing then the
                   // crouched one is. A standing unit with that wrong clip is stopped and switched
                   // over instead of shooting. This only happens while ShootOnce is 0, and the RPG
                   // path sets ShootOnce to 1 below.
                   if (!crouchedPOS)
                   {
                       if (!anim_.IsPlaying("standShoot") && ShootOnce == 0)
                       {
                           // Halts the agent and zeroes its speed so it doesn't walk while the new
                           // clip starts. Any live muzzle effect in oTiro is removed before the
                           // switch.
                           myAgent.Stop();
                           myAgent.speed = 0;

                           if (oTiro) Destroy(oTiro);

                           // Request 10 goes out for a standing unit; a crouched one gets request
                           // 12 below.
                           AnimatiaonManager(10);
                           dont_fire = 1;
                       }
                   }
                   else
                   {
                       // Mirror of the standing case: a crouched unit whose playing clip is
                       // standShoot is stopped and switched with request 12.
                       if (!anim_.IsPlaying(@"crounched_shoot") && ShootOnce == 0)
                       {
                           myAgent.speed = 0;
                           myAgent.Stop();

                           if (oTiro) Destroy(oTiro);

                           AnimatiaonManager(12);
                           dont_fire = 1;
                       }
                   }

                   // From here on a shot goes out. Every path below uses myTarget, which the
                   // condition above has already checked.
                   if (dont_fire == 0)
                   {
                       // Setting the destination to the unit's own position leaves the agent no
                       // path to follow while it shoots.
                       myAgent.destination = transform.position;
                       anim_action_when_stop = 5;
                       // Random.Range(0, 90) yields 0 to 89, so each of the three clips gets 30
                       // values, a one-in-three chance; e.g. a roll of 45 plays weapons_sound2.
                       // All three play at audio.volume at the unit's position.
                       var sonsfx = Random.Range(0, 90);
                       if (sonsfx < 30) AudioSource.PlayClipAtPoint(weapons_sound, transform.position, audio.volume);
                       else if (sonsfx >= 30 && sonsfx < 60) AudioSource.PlayClipAtPoint(weapons_sound2, transform.position, audio.volume);
                       else AudioSource.PlayClipAtPoint(weapons_sound3, transform.position, audio.volume);

                       // A queued target is dropped once the unit has committed to shooting its
                       // current one.
                       queueTarget = null;

                       // The shared opelotao object holds one locked target. The first unit to
                       // fire while it is null records its target and its own transform, and later
                       // shooters leave both as they are.
                       if (opelotao.TargetLocked == null)
                       {
                           opelotao.TargetLocked = myTarget;
                           opelotao.position_to_TargetLocked = transform;
                       }

                       // Clears any existing muzzle effect before the new shot; the effect block
                       // near the end may create a fresh one.
                       if (oTiro) Destroy(oTiro);

                       // A suppressed unit rolls 0 to 79 instead of 0 to 99, which makes a roll
                       // under the threshold below more likely. With Accuracy plus crouch_bonus at
                       // 30, 30 of 100 rolls fall under it unsuppressed and 30 of 80 when
                       // suppressed.
                       if (UnitSurpressed == 0)
                           unity_random = Random.Range(0, 100);
                       else unity_random = Random.Range(0, 80);

                       // The rocket explosion effect is spawned for every RPG shot before the
                       // roll, so it appears on both branches. Setting ShootOnce to 1 also turns
                       // off the stance-correction checks above for as long as it stays 1.
                       if (RPG == 1)
                       {
                           var rocketfire = (GameObject)GameObject.Instantiate(rocketExplosion, weapon_shoot_position.position, transform.rotation);
                           ShootOnce = 1;
                           shootTimer = 0;
                       }

                       // A roll below Accuracy plus crouch_bonus takes this first branch. It only
                       // spawns projectiles flagged with Fail or launches grenades, and sends no
                       // damage message itself. A roll at or above the threshold takes the else
                       // branch, which sends damage to myTarget.
                       if (unity_random < opelotao.Accuracy + crouch_bonus)
                       {
                           if (LASER == 0)
                           {
                               // For projectile weapons, GRENADE_L 0 gets a bullet tracer aimed
                               // beside the target; any other value launches a grenade.
                               if (GRENADE_L == 0)
                               {
                                   // A second roll decides whether the miss is shown at all.
                                   // Values 0 to 15 are 16 of 100, so most misses spawn nothing.
                                   unity_random = Random.Range(0, 100);
                                   // RPG units always show the miss, since a roll of 1 passes the
                                   // test.
                                   if (RPG == 1) unity_random = 1;
                                   if (unity_random <= 15)
                                   {
                                       // Faces the unit toward the target using world up, so the
                                       // tracer leaves in its direction.
                                       transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));

                                       GameObject shot;
                                       // WeaponsEffects 0 picks weapon_shot and any other value
                                       // picks weapon_shotL. Both spawn at the muzzle point with
                                       // no rotation.
                                       if (main_gui.WeaponsEffects == 0)
                                           shot = (GameObject)GameObject.Instantiate(weapon_shot, weapon_shoot_position.position, Quaternion.identity);
                                       else shot = (GameObject)GameObject.Instantiate(weapon_shotL, weapon_shoot_position.position, Quaternion.identity);

                                       // The aim point is the target position pushed 0.7 units
                                       // along x and along z, each sign set by its own roll. Rolls
                                       // of 51 to 99 add and 0 to 50 subtract, so rolls of 72 then
                                       // 13 give +0.7 x and −0.7 z.
                                       var TTpos = myTarget.transform.position;
                                       unity_random = Random.Range(0, 100);
                                       if (unity_random > 50) TTpos.x = TTpos.x + .7f;
                                       else TTpos.x = TTpos.x - .7f;
                                       unity_random = Random.Range(0, 100);
                                       if (unity_random > 50) TTpos.z = TTpos.z + .7f;
                                       else TTpos.z = TTpos.z - .7f;

                                       // Target and Fail must match method names on the spawned
                                       // prefab's scripts; Unity's SendMessage calls that method
                                       // on every component of the object.
                                       shot.SendMessage("Target", TTpos);
                                       shot.SendMessage("Fail", 1);
                                   }
                               }
                               else
                               {
                                   // The Fire Load and Electro Shrapnel flags on opelotao are
                                   // one-shot. The first unit to fire a grenade while one is set
                                   // clears it, so only one special grenade goes out per setting.
                                   // Fire Load wins when both are set.
                                   if (opelotao.Shoot_Fire_Load == 1)
                                   {
                                       opelotao.Shoot_Fire_Load = 0;
                                       GameObject fireshot = (GameObject)GameObject.Instantiate(Grenade_Fire_Load, weapon_shoot_position.position, Quaternion.identity);
                                       fireshot.SendMessage("Launch", myTarget.transform.position);
                                   }
                                   else if (opelotao.Shoot_Electro_Shrapnel == 1)
                                   {
                                       opelotao.Shoot_Electro_Shrapnel = 0;
                                       GameObject ElectroShrapnel_Launch = (GameObject)GameObject.Instantiate(Grenade_Electro_Shrapnel, weapon_shoot_position.position, Quaternion.identity);
                                       ElectroShrapnel_Launch.SendMessage("Launch", myTarget.transform.position);
                                   }
                                   else
                                   {
                                       GameObject grenade;
                                       // Noc_Plasma_Grenade 0 uses Grenade_toLaunch and any other
                                       // value uses Grenade_toLaunch2; either one is launched at
                                       // the target's exact position.
                                       if (opelotao.Noc_Plasma_Grenade == 0)
                                           grenade = (GameObject)GameObject.Instantiate(Grenade_toLaunch, weapon_shoot_position.position, Quaternion.identity);
                                       else grenade = (GameObject)GameObject.Instantiate(Grenade_toLaunch2, weapon_shoot_position.position, Quaternion.identity);

                                       grenade.SendMessage("Launch", myTarget.transform.position);

                                       // ExtendedRadius is sent after Launch, to whichever grenade
                                       // was spawned.
                                       if (opelotao.Noctae_Extended_Damage == 1) grenade.SendMessage("ExtendedRadius");
                                   }
                               }
                           }
                           else
                           {
                               // On this branch, laser weapons show a miss only once the playing
                               // shoot clip is past 0.1 seconds; before that, the pass spawns
                               // nothing.
                               var dodge_fire = 0;
                               if (anim_.IsPlaying("standShoot"))
                               {
                                   // AnimationState.time is the clip's current playback time, so
                                   // despite its name time_Remain holds time elapsed, not time
                                   // left.
                                   time_Remain = anim_["standShoot"].time;
                                   if (time_Remain > (float).1) dodge_fire = 1;
                               }
                               else if (anim_.IsPlaying(@"crounched_shoot"))
                               {
                                   time_Remain = anim_["crounched_shoot"].time;
                                   if (time_Remain > (float).1) dodge_fire = 1;
                               }

                               if (dodge_fire == 1)
                               {
                                   transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));
                                   // Both shot prefabs are spawned, but only the first receives a
                                   // target and the Fail flag.
                                   var shot = (GameObject)GameObject.Instantiate(weapon_shot, weapon_shoot_position.position, Quaternion.identity);
                                   var shot2 = (GameObject)GameObject.Instantiate(weapon_shotL, weapon_shoot_position.position, Quaternion.identity);
                                   var Tpos = myTarget.transform.position;
                                   // Same offset rule as the bullet miss: rolls of 51 to 99 add
                                   // 0.7 on an axis and 0 to 50 subtract it.
                                   var side_fire = Random.Range(0, 100);
                                   if (side_fire > 50) Tpos.x = Tpos.x + .7f;
                                   else Tpos.x = Tpos.x - .7f;
                                   var side_fire2 = Random.Range(0, 100);
                                   if (side_fire2 > 50) Tpos.z = Tpos.z + .7f;
                                   else Tpos.z = Tpos.z - .7f;

                                   // No damage message is sent on this path; the offset shot is
                                   // all the target sees.
                                   shot.SendMessage("Target", Tpos);
                                   shot.SendMessage("Fail", 1);
                               }
                           }
                       }
                       else
                       {
                           // Stun messages go out only on this branch and only while Barrage is
                           // on. With both talents set, the target gets both messages, Let_Stunn
                           // first.
                           if (opelotao.Santos_Armored_Warfare == 1 && opelotao.Barrage_Enabled == is_true) myTarget.SendMessage("Let_Stunn");
                           if (opelotao.Santos_NoMercy == 1 && opelotao.Barrage_Enabled == is_true) myTarget.SendMessage("Let_StunnI");
                           // LASER 0 covers grenades and bullets; any other LASER value goes to
                           // the ray branch further down.
                           if (LASER == 0)
                           {
                               // Grenades here send no direct damage message; the spawned grenade
                               // is only told where to land.
                               if (GRENADE_L == 1)
                               {
                                   // Same one-shot use of the special grenade flags as in the miss
                                   // branch, with Fire Load checked first.
                                   if (opelotao.Shoot_Fire_Load == 1)
                                   {
                                       opelotao.Shoot_Fire_Load = 0;
                                       GameObject grenadeF_Launch = (GameObject)GameObject.Instantiate(Grenade_Fire_Load, weapon_shoot_position.position, Quaternion.identity);
                                       grenadeF_Launch.SendMessage("Launch", myTarget.transform.position);
                                   }
                                   else if (opelotao.Shoot_Electro_Shrapnel == 1)
                                   {
                                       opelotao.Shoot_Electro_Shrapnel = 0;
                                       GameObject grenadeENG_Launch = (GameObject)GameObject.Instantiate(Grenade_Electro_Shrapnel, weapon_shoot_position.position, Quaternion.identity);
                                       grenadeENG_Launch.SendMessage("Launch", myTarget.transform.position);
                                   }
                                   else
                                   {
                                       // This path always uses Grenade_toLaunch, launched at the
                                       // target's exact position, and sends no ExtendedRadius.
                                       GameObject grenade = (GameObject)GameObject.Instantiate(Grenade_toLaunch, weapon_shoot_position.position, Quaternion.identity);
                                       grenade.SendMessage("Launch", myTarget.transform.position);
                                   }
                               }
                               else ///////////////* BALAS *///////////////////
                               {
                                   // Bullets: face the target, spawn one tracer, then send damage
                                   // directly to the target.
                                   transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));

                                   GameObject shot_0;
                                   if (main_gui.WeaponsEffects == 0)
                                       shot_0 = (GameObject)GameObject.Instantiate(weapon_shot, weapon_shoot_position.position, Quaternion.identity);
                                   else shot_0 = (GameObject)GameObject.Instantiate(weapon_shotL, weapon_shoot_position.position, Quaternion.identity);

                                   // pos is the unchanged target position, so this tracer flies
                                   // true, unlike the 0.7-unit offsets on the miss paths.
                                   pos = myTarget.transform.position;
                                   shot_0.SendMessage("Target", pos);
                                   // Sends this unit's GameObject to the target under Killer
                                   // before any damage message.
                                   myTarget.SendMessage("Killer", gameObject);

                                   // Rolls 0 to 99, and critical_chance is inclusive: 10 gives 11
                                   // crits in 100 (0 through 10), and a negative value never
                                   // crits.
                                   int crit = Random.Range(0, 100);
                                   if (crit <= critical_chance) critical = 2;


                                   // Terrain picks the multiplier. HighGround 1 gives ×1.2;
                                   // otherwise NegativeGround 1 gives ×0.85; otherwise ×1.
                                   // HighGround is checked first when both are set.
                                   if (HighGround == 1)
                                   {
                                       // weapon_carry 5 selects the _Mini message family, 6 the
                                       // _RPG family, and any other value the plain names. The
                                       // suffix then follows the ammo flags.
                                       if (weapon_carry == 5)
                                       {
                                           // ExplosiveinCover is sent before the damage message
                                           // whenever Explosive_Rounds is 1, whatever the AP and
                                           // Charged flags are.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           // Ammo flags choose the suffix: AP only gives _AP,
                                           // Charged only gives _CH, both give _APCH, and neither
                                           // or any other values give no suffix.
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // At 20 units or less, the short-range value is sent
                                               // without the critical factor; beyond 20, the
                                               // long-range value is multiplied by critical. E.g.
                                               // short 40 at 15 units sends 48, and long 50 with a
                                               // critical at 25 units sends 50 × 2 × 1.2 = 120.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage * critical * 1.2f);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage * critical * 1.2f);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage * critical * 1.2f);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_Mini", weapon_damage * critical * 1.2f);
                                           }
                                       }
                                       else if (weapon_carry == 6)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // Same split for the RPG family: a critical doesn't
                                               // change the short-range amount here either.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage * critical * 1.2f);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage * critical * 1.2f);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage * critical * 1.2f);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_RPG", weapon_damage * critical * 1.2f);
                                           }
                                       }
                                       else
                                       {
                                           // Plain family, for any weapon_carry other than 5 or 6.
                                           // Amounts follow the same rule as the two blocks above;
                                           // only the message names lose their prefix.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_AP", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_AP", weapon_damage * critical * 1.2f);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_CH", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_CH", weapon_damage * critical * 1.2f);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_APCH", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage_APCH", weapon_damage * critical * 1.2f);
                                           }
                                           else
                                           {
                                               // Neither ammo flag set: the bare TakeDamage
                                               // message, e.g. long 60 without a critical sends 72.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage", weapon_damage_short * 1.2f);
                                               else myTarget.SendMessage("TakeDamage", weapon_damage * critical * 1.2f);
                                           }
                                       }
                                   }
                                   else if (NegativeGround == 1)
                                   {
                                       // Negative ground repeats the high-ground table with 0.85
                                       // in place of 1.2.
                                       if (weapon_carry == 5)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // E.g. short 40 at 10 units sends 34, and long 50
                                               // with a critical at 30 units sends 50 × 2 × 0.85 =
                                               // 85.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage * critical * 0.85f);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage * critical * 0.85f);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage * critical * 0.85f);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_Mini", weapon_damage * critical * 0.85f);
                                           }
                                       }
                                       else if (weapon_carry == 6)
                                       {
                                           // RPG family under negative ground: same ammo suffixes,
                                           // same 0.85 factor, and critical again on the long
                                           // range only.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage * critical * 0.85f);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage * critical * 0.85f);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage * critical * 0.85f);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_RPG", weapon_damage * critical * 0.85f);
                                           }
                                       }
                                       else
                                       {
                                           // Plain family under negative ground, for weapon_carry
                                           // values other than 5 and 6.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_AP", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_AP", weapon_damage * critical * 0.85f);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_CH", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_CH", weapon_damage * critical * 0.85f);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_APCH", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage_APCH", weapon_damage * critical * 0.85f);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage", weapon_damage_short * 0.85f);
                                               else myTarget.SendMessage("TakeDamage", weapon_damage * critical * 0.85f);
                                           }
                                       }
                                   }
                                   else // ORIGINAL DAMAGE
                                   {
                                       // No terrain flag: the same table with amounts sent
                                       // unscaled.
                                       if (weapon_carry == 5)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // Exactly 20 units still counts as short range and
                                               // sends weapon_damage_short as is; 20.5 units sends
                                               // weapon_damage times critical.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage * critical);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage * critical);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage * critical);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_Mini", weapon_damage * critical);
                                           }
                                       }
                                       else if (weapon_carry == 6)
                                       {
                                           // RPG family without terrain scaling; the short-range
                                           // amount again ignores critical.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage * critical);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage * critical);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage * critical);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_RPG", weapon_damage * critical);
                                           }
                                       }
                                       else
                                       {
                                           // Plain family without terrain scaling, e.g. long 50
                                           // with a critical sends 100.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_AP", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_AP", weapon_damage * critical);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_CH", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_CH", weapon_damage * critical);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_APCH", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage_APCH", weapon_damage * critical);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage", weapon_damage_short);
                                               else myTarget.SendMessage("TakeDamage", weapon_damage * critical);
                                           }
                                       }
                                   }
                               }
                           }
                           else///////* TIROS DE RAIO *///////////////
                           {
                               // On a hit, ray weapons also wait for the playing shoot clip to
                               // pass 0.1 seconds. Before that, nothing below happens on this
                               // pass, damage included.
                               dodge = 0;
                               if (anim_.IsPlaying("standShoot"))
                               {
                                   time_Remain = anim_["standShoot"].time;
                                   if (time_Remain > (float).1) dodge = 1;
                               }
                               else if (anim_.IsPlaying(@"crounched_shoot"))
                               {
                                   time_Remain = anim_["crounched_shoot"].time;
                                   if (time_Remain > (float).1) dodge = 1;
                               }
                               if (dodge == 1)
                               {
                                   // Faces the target, as the bullet path does, before the rays
                                   // spawn.
                                   transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));

                                   // Both shot prefabs spawn, and the first is still given an
                                   // offset aim and Fail, so the visible ray lands beside the
                                   // target even though damage follows.
                                   GameObject shot = (GameObject)GameObject.Instantiate(weapon_shot, weapon_shoot_position.position, Quaternion.identity);
                                   GameObject shotL = (GameObject)GameObject.Instantiate(weapon_shotL, weapon_shoot_position.position, Quaternion.identity);

                                   // Each axis is moved 0.7 units, rolls of 51 to 99 adding and 0
                                   // to 50 subtracting.
                                   var TTpos = myTarget.transform.position;
                                   unity_random = Random.Range(0, 100);
                                   if (unity_random > 50) TTpos.x = TTpos.x + .7f;
                                   else TTpos.x = TTpos.x - .7f;
                                   unity_random = Random.Range(0, 100);
                                   if (unity_random > 50) TTpos.z = TTpos.z + .7f;
                                   else TTpos.z = TTpos.z - .7f;

                                   shot.SendMessage("Target", TTpos);
                                   shot.SendMessage("Fail", 1);

                                   // A separate critical roll for rays, with the same inclusive
                                   // rule: critical_chance 10 crits on 11 of 100 rolls.
                                   var sizemuka = Random.Range(0, 100);
                                   if (sizemuka <= critical_chance) critical = 2;

                                   // Ray damage adds a flat bonus from opelotao after the
                                   // multipliers, so the bonus itself is never scaled by terrain
                                   // or critical.
                                   if (HighGround == 1)
                                   {
                                       if (weapon_carry == 5)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // E.g. short 40 with a critical on high ground and
                                               // shortRangebonus 5 sends 40 × 2 × 1.2 + 5 = 101.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage_short * critical * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage_short * critical * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage_short * critical * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini", weapon_damage_short * critical * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                       }
                                       else if (weapon_carry == 6)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           // In this RPG block and in the plain block below, the
                                           // short-range amount has no critical factor, unlike the
                                           // Mini block above. Short 40 with shortRangebonus 5
                                           // sends 40 × 1.2 + 5 = 53, with or without a critical.
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                       }
                                       else
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           // weapon_carry 7 also receives TakeDamageLaser with the
                                           // buffed but unscaled weapon_damage, in addition to the
                                           // regular message below.
                                           if (weapon_carry == 7) myTarget.SendMessage("TakeDamageLaser", weapon_damage);
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_AP", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_AP", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_CH", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_CH", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_APCH", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_APCH", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               // E.g. long 50 with a critical and longRangebonus 5
                                               // sends 50 × 2 × 1.2 + 5 = 125.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage", weapon_damage * critical * 1.2f + opelotao.longRangebonus);
                                           }
                                       }
                                   }
                                   else if (NegativeGround == 1)
                                   {
                                       // Negative ground for rays: every amount here includes
                                       // critical at both ranges and is scaled by 0.85 before the
                                       // flat bonus.
                                       if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                       // The weapon_carry 7 laser message goes out before the
                                       // family is chosen, with the unscaled weapon_damage.
                                       if (weapon_carry == 7) myTarget.SendMessage("TakeDamageLaser", weapon_damage);
                                       if (weapon_carry == 5)
                                       {
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // E.g. short 40 with a critical and shortRangebonus
                                               // 5 sends 40 × 2 × 0.85 + 5 = 73.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                       }
                                       else if (weapon_carry == 6)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // The factors are written in a different order than
                                               // on the short-range line, but the product is the
                                               // same: 50 × 0.85 × 2 + longRangebonus 5 = 90.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage * .85f * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage * .85f * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage * .85f * critical + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG", weapon_damage * .85f * critical + opelotao.longRangebonus);
                                           }
                                       }
                                       else
                                       {
                                           // Plain family under negative ground, for weapon_carry
                                           // other than 5 and 6.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_AP", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_AP", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_CH", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_CH", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_APCH", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_APCH", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage", weapon_damage_short * critical * .85f + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage", weapon_damage * critical * .85f + opelotao.longRangebonus);
                                           }
                                       }
                                   }
                                   else
                                   {
                                       // No terrain flag: the weapon_carry 7 laser message, then
                                       // unscaled amounts with critical at both ranges, plus the
                                       // flat bonus.
                                       if (weapon_carry == 7) myTarget.SendMessage("TakeDamageLaser", weapon_damage);
                                       if (weapon_carry == 5)
                                       {
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               // E.g. short 40, no critical, shortRangebonus 5 at
                                               // 10 units sends 45.
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_AP", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_CH", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini_APCH", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_Mini", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_Mini", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                       }
                                       else if (weapon_carry == 6)
                                       {
                                           // RPG family without terrain scaling; here critical
                                           // applies at both ranges.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_AP", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_CH", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG_APCH", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_RPG", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_RPG", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                       }
                                       else
                                       {
                                           // Plain family without terrain scaling, e.g. long 50,
                                           // no critical, longRangebonus 5 at 30 units sends 55.
                                           if (Explosive_Rounds == 1) myTarget.SendMessage("ExplosiveinCover");
                                           if (AP_Rounds == 1 && Charged_Rounds == 0)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_AP", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_AP", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 0 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_CH", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_CH", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else if (AP_Rounds == 1 && Charged_Rounds == 1)
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage_APCH", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage_APCH", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                           else
                                           {
                                               if (Distance_to_Target <= 20) myTarget.SendMessage("TakeDamage", weapon_damage_short * critical + opelotao.shortRangebonus);
                                               else myTarget.SendMessage("TakeDamage", weapon_damage * critical + opelotao.longRangebonus);
                                           }
                                       }
                                   }
                                   // On a ray hit that went out, an existing plasma_shot is
                                   // parented to the muzzle point so it moves with the weapon.
                                   if (plasma_shot) plasma_shot.transform.parent = weapon_shoot_position;
                               }
                           }
                       }

                       // Muzzle effects are skipped for laser and RPG units, and both of those
                       // still clear goingCover.
                       int dont_put_effect = 0;

                       if (LASER == 1)
                       {
                           dont_put_effect = 1;
                           goingCover = 0;
                       }

                       if (RPG == 1)
                       {
                           dont_put_effect = 1;
                           goingCover = 0;
                       }

                       if (dont_put_effect == 0)
                       {
                           // A small_Laser value other than 0 gets neither the effect nor the
                           // goingCover reset on this pass.
                           if (small_Laser == 0)
                           {
                               // The effect is spawned only once the current stance's shoot clip
                               // has run at least 0.07 seconds, so an early pass leaves no flash,
                               // though oTiro is still cleared.
                               int fired = 0;

                               if (!crouchedPOS)
                               {
                                   if (anim_["standShoot"].time >= .07f) fired = 1;
                               }
                               else
                               {
                                   if (anim_["crounched_shoot"].time >= .07f) fired = 1;
                               }

                               // With WeaponsEffects 0 the standard muzzleParticle is used;
                               // otherwise muzzleParticle_Light is used when assigned, falling
                               // back to the standard one.
                               if (main_gui.WeaponsEffects == 0)
                               {
                                   // Any previous effect is destroyed first, so this unit keeps a
                                   // single live effect in oTiro.
                                   if (oTiro) Destroy(oTiro);

                                   if (fired == 1) oTiro = (GameObject)GameObject.Instantiate(muzzleParticle, weapon_shoot_position.transform.position, transform.rotation);
                               }
                               else
                               {
                                   if (oTiro) Destroy(oTiro);
                                   if (fired == 1)
                                   {
                                       if (muzzleParticle_Light)
                                           oTiro = (GameObject)GameObject.Instantiate(muzzleParticle_Light, weapon_shoot_position.transform.position, transform.rotation);
                                       else
                                           oTiro = (GameObject)GameObject.Instantiate(muzzleParticle, weapon_shoot_position.transform.position, transform.rotation);
                                   }
                               }

                               // Aligns the effect with the unit's current facing, which the shot
                               // branches may just have changed.
                               if (oTiro) oTiro.transform.rotation = transform.rotation;

                               // The unit leaves cover mode once a bullet or grenade shot has gone
                               // out.
                               goingCover = 0;
                           }
                       }
                   }
               }

               // Restores the damage fields from the saved copies; this runs whether or not a shot
               // went out. Each of the three checks writes the same saved pair, so several active
               // buffs leave the same result as one restore.
               if (opelotao.Barrage_Enabled == is_true)
               {
                   weapon_damage = weapon_damage_original;
                   weapon_damage_short = weapon_damage_short_original;
               }
               if (opelotao.Devotion_Enabled == is_true)
               {
                   weapon_damage = weapon_damage_original;
                   weapon_damage_short = weapon_damage_short_original;
               }
               // The cloak bonus is undone from the same saved pair that Barrage and Devotion use.
               if (opelotao.North_Cloack == 1 && opelotao.CloakGenerator == 1 && opelotao.CloakON == 1)
               {
                   weapon_damage = weapon_damage_original;
                   weapon_damage_short = weapon_damage_short_original;
               }
           }
           else
           {
               // The cooldown is still running, so the unit is held in shooting stance without
               // firing. A standing unit whose standShoot isn't playing is halted, loses its
               // muzzle effect and gets request 14.
               if (!crouchedPOS)
               {
                   if (!anim_.IsPlaying(@"standShoot"))
                   {
                       myAgent.Stop();
                       if (oTiro) Destroy(oTiro);

                       AnimatiaonManager(14);
                   }

                   // Heavy RPG units are also stopped when running or crouch-walking. The two
                   // checks are separate ifs, so both can act on one pass.
                   if (HEAVY == 1 && RPG == 1)
                   {
                       if (anim_.IsPlaying(@"running"))
                       {
                           if (oTiro) Destroy(oTiro);

                           myAgent.Stop();
                           AnimatiaonManager(15);
                       }
                       if (anim_.IsPlaying(@"crounched_walk"))
                       {
                           if (oTiro) Destroy(oTiro);

                           myAgent.Stop();
                           AnimatiaonManager(15);
                       }
                   }
               }
               else
               {
                   // A crouched unit whose crounched_shoot isn't playing is halted and gets
                   // request 15.
                   if (!anim_.IsPlaying(@"crounched_shoot"))
                   {
                       myAgent.Stop();
                       if (oTiro) Destroy(oTiro);

                       AnimatiaonManager(15);
                   }

                   // Same heavy RPG checks as for a standing unit, both separate ifs issuing
                   // request 15.
                   if (HEAVY == 1 && RPG == 1)
                   {
                       if (anim_.IsPlaying(@"running"))
                       {
                           if (oTiro) Destroy(oTiro);

                           myAgent.Stop();
                           AnimatiaonManager(15);
                       }
                       if (anim_.IsPlaying(@"crounched_walk"))
                       {
                           if (oTiro) Destroy(oTiro);

                           myAgent.Stop();
                           AnimatiaonManager(15);
                       }
                   }
               }
           }
       }
       else
       {
           // The unit is moving, so no shot is attempted. A standing unit is halted and given
           // request 14 if standShoot isn't playing.
           if (!crouchedPOS)
           {
               if (!anim_.IsPlaying("standShoot"))
               {
                   myAgent.Stop();
                   if (oTiro) Destroy(oTiro);

                   AnimatiaonManager(14);
               }

               // The HEAVY and plain RPG branches do the same work, so any RPG unit is stopped and
               // given request 15 if it is walking, crouch-walking or running. The else-if chain
               // acts on at most one of these per pass.
               if (HEAVY == 1 && RPG == 1)
               {
                   if (anim_.IsPlaying("walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"crounched_walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"running"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
               }
               else if (RPG == 1)
               {
                   // RPG without HEAVY: the same walk, crouched_walk and running checks in the
                   // same order.
                   if (anim_.IsPlaying("walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"crounched_walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"running"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
               }
           }
           else
           {
               // A crouched moving unit starts crounched_shoot directly through the Animation
               // component, not through AnimatiaonManager.
               if (!anim_.IsPlaying(@"crounched_shoot"))
               {
                   myAgent.Stop();
                   if (oTiro) Destroy(oTiro);

                   anim_.Play(@"crounched_shoot");
               }

               // Same RPG stop checks as for a standing unit; the first matching clip wins.
               if (HEAVY == 1 && RPG == 1)
               {
                   if (anim_.IsPlaying("walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"crounched_walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"running"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
               }
               else if (RPG == 1)
               {
                   // RPG without HEAVY: identical steps to the branch above.
                   if (anim_.IsPlaying("walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"crounched_walk"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
                   else if (anim_.IsPlaying(@"running"))
                   {
                       if (oTiro) Destroy(oTiro);

                       myAgent.Stop();
                       AnimatiaonManager(15);
                   }
               }
           }
       }
    }
}
