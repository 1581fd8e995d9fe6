/*
 * Drives an enemy unit's per-frame behaviour. Update routes each frame to a boss routine, a
 * creature routine, or the general AI, depending on flags. FireWeapon handles one shooting cycle:
 * the delay check, the shoot animation, a hit-or-miss roll, damage messages to the target and
 * muzzle effects. SearchAndCapture claims the nearest objective by tag priority, and the patrol
 * methods move the unit back and forth between two waypoints using point_begin and a wait timer.
 * The methods share anim_, myAgent, myTarget, minDistancia and several timers, and they talk to
 * targets, the platoon and objectives mostly through SendMessage.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class EnemyMarine : MonoBehaviour
{

    /// <summary>
    /// Meant to be called repeatedly. A shot can only happen when the agent has no horizontal
    /// velocity and the delay has run out. While the unit is still moving, this method only stops
    /// the agent and switches to the shoot animation, so the next stationary call can fire.
    /// </summary>
    public virtual void FireWeapon()
    {
        // Only the x and z velocity count, so vertical movement alone does not stop the unit from
        // being treated as stationary.
        Vector3 velocity = new Vector3(this.myAgent.velocity.x, 0, this.myAgent.velocity.z);

        float magnitude = velocity.magnitude;

        // This is an exact float comparison: any nonzero horizontal speed goes to the final
        // branches, which stop the agent instead of firing.
        if (magnitude == 0)
        {
            // Fires once the counter reaches weapon_delay plus weapon_random_delay. For example, a
            // delay of 1 and a random part of 0.4 need the counter to be at least 1.4. This method
            // only ever resets the counter.
            if (!(this.weapon_delay_counter < this.weapon_delay + this.weapon_random_delay))
            {
                this.weapon_delay_counter = 0;
                // Random.Range with int arguments leaves out the upper bound, so the draw is 0 to
                // 9 before it is divided by 10.
                this.weapon_random_delay = UnityEngine.Random.Range(0, 10);
                this.weapon_random_delay /= 10;
                // num is set to 1 when this call has to start the shoot animation. In that case no
                // projectile or damage is produced this cycle, because the shot block below needs
                // num == 0.
                int num = 0;

                if (!this.crouchedPOS)
                {
                    if (!this.anim_.IsPlaying("standShoot"))
                    {
                        // Any existing muzzle or flame object is destroyed before the animation
                        // restarts, so a parented flamer flame does not outlive the animation.
                        if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                        this.anim_.CrossFade("standShoot");
                        num = 1;
                    }
                }
                else if (!this.anim_.IsPlaying("crounched_shoot"))
                {
                    if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                    this.anim_.CrossFade("crounched_shoot");
                    num = 1;
                }

                // Set to 5 on every cycle that passes the delay check, whether or not a shot
                // follows.
                this.anim_action_when_stop = 5;
                // A shot needs a target, and the shoot animation must already have been playing
                // before this call.
                if (this.myTarget && num == 0)
                {
                    if (this.RPG == 1)
                    {
                        // RPG units raise RPG_Shoot and reset RPG_Time on every shot attempt, hit
                        // or miss.
                        this.RPG_Shoot = 1;
                        this.RPG_Time = 0;
                    }
                    int num2;
                    // Suppression narrows the roll. Unsuppressed, 0 to 99 gives a miss chance of
                    // 30 in 100. Suppressed, 0 to 69 gives 30 in 70, about 43 percent.
                    if (0 == this.UnitSurpressed)
                    {
                        num2 = UnityEngine.Random.Range(0, 100);
                    }
                    else
                    {
                        num2 = UnityEngine.Random.Range(0, 70);
                    }

                    if (this.RPG == 1)
                    {
                        // An RPG spawns the explosion prefab at the muzzle on every shot, before
                        // the hit roll is used. The instance is not kept.
                        GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.explosionParticle, this.weapon_shoot_position.position, this.transform.rotation);
                    }

                    // Gives the platoon this target only when it has none, so an existing lock is
                    // never replaced here.
                    if (this.opelotao.TargetLocked == null)
                        this.opelotao.TargetLocked = this.myTarget;

                    // Miss branch: a projectile flies near the target, but no damage message is
                    // sent.
                    if (num2 < 30)
                    {

                        // With a minigun, the sound plays only when minigunTime has reached 1, and
                        // it is reset to 0 right after, which limits the sound to about once per
                        // second. Without a minigun, it plays on every shot.
                        if (this.MINIGUN == 0)
                            AudioSource.PlayClipAtPoint(this.weapons_sound, this.transform.position, this.audio.volume);
                        else if (!(this.minigunTime < 1f))
                        {
                            this.minigunTime = 0;
                            AudioSource.PlayClipAtPoint(this.weapons_sound, this.transform.position, this.audio.volume);
                        }

                        // The look direction includes the height difference, so the unit may also
                        // pitch toward a target above or below it.
                        this.transform.rotation = UnityEngine.Quaternion.LookRotation(this.myTarget.transform.position - this.transform.position, new Vector3(0, 1, 0));
                        GameObject gameObject2;
                        // The WeaponsEffects setting of the main GUI chooses between the full and
                        // the light projectile prefab.
                        if (this.main_gui.WeaponsEffects == 0)
                            gameObject2 = (GameObject)UnityEngine.Object.Instantiate(this.weapon_shot, this.weapon_shoot_position.position, Quaternion.identity);
                        else
                            gameObject2 = (GameObject)UnityEngine.Object.Instantiate(this.weapon_shot_light, this.weapon_shoot_position.position, Quaternion.identity);

                        // Each miss shifts x and z by plus or minus 0.7. The projectile therefore
                        // aims at one of four diagonal points about 0.99 units from the target,
                        // since sqrt(0.49 + 0.49) is about 0.99. Values 51 to 99 (49 of 100)
                        // choose plus, and 0 to 50 choose minus.
                        Vector3 position = this.myTarget.transform.position;
                        int num3 = UnityEngine.Random.Range(0, 100);
                        if (num3 > 50)
                            position.x = position.x + 0.7f;
                        else
                            position.x = position.x - 0.7f;

                        int num4 = UnityEngine.Random.Range(0, 100);
                        if (num4 > 50)
                            position.z = position.z + 0.7f;
                        else
                            position.z = position.z - 0.7f;
                        // With the default SendMessage options, the projectile prefab needs
                        // handlers named Target and Fail, or Unity logs an error.
                        gameObject2.SendMessage("Target", position);
                        gameObject2.SendMessage("Fail", 1);
                    }
                    else
                    {
                        // Hit branch: the same sound and facing steps as a miss, then an exact aim
                        // and damage messages.
                        if (this.MINIGUN == 0)
                            AudioSource.PlayClipAtPoint(this.weapons_sound, this.transform.position, this.audio.volume);
                        else if (!(this.minigunTime < 1f))
                        {
                            this.minigunTime = 0;
                            AudioSource.PlayClipAtPoint(this.weapons_sound, this.transform.position, this.audio.volume);
                        }

                        this.transform.rotation = UnityEngine.Quaternion.LookRotation(this.myTarget.transform.position - this.transform.position, new Vector3(0, 1, 0));
                        GameObject gameObject3;
                        if (this.main_gui.WeaponsEffects == 0)
                            gameObject3 = (GameObject)UnityEngine.Object.Instantiate(this.weapon_shot, this.weapon_shoot_position.position, Quaternion.identity);
                        else
                            gameObject3 = (GameObject)UnityEngine.Object.Instantiate(this.weapon_shot_light, this.weapon_shoot_position.position, Quaternion.identity);

                        // A hit aims the projectile at the target's exact position, with no
                        // offset.
                        Vector3 position2 = this.myTarget.transform.position;
                        gameObject3.SendMessage("Target", position2);

                        // The target receives the shooter's position before any damage message, so
                        // its handler already knows where the shot came from when damage arrives.
                        this.myTarget.SendMessage("EnemyPosition", this.gameObject.transform.position);
                        // HighGround is checked first, so when both flags are set, the 1.2
                        // multiplier wins over 0.85. For example, a weapon_damage of 20 sends 24
                        // from high ground, 17 from low ground and 20 on level ground.
                        if (this.HighGround == 1)
                        {
                            // A laser also sends TakeDamageLaser at double the base damage,
                            // without the ground multiplier, on top of the normal damage message.
                            if (this.LASER == 1)
                                this.myTarget.SendMessage("TakeDamageLaser", this.weapon_damage * 2);
                            // A damage value of exactly 60 or 45 selects a separate message. For
                            // example, 60 from high ground sends TakeDamage_RPG with 72, and 45
                            // sends TakeDamage_Mini with 54. These paths never send EnergyWeapon.
                            if (this.weapon_damage == 60)
                                this.myTarget.SendMessage("TakeDamage_RPG", this.weapon_damage * 1.2f);
                            else if (this.weapon_damage == 45)
                                this.myTarget.SendMessage("TakeDamage_Mini", this.weapon_damage * 1.2f);
                            else
                            {
                                // EnergyWeapon is sent before TakeDamage so the target gets the
                                // energy flag ahead of the damage.
                                if (this.ENERGY_WEAPON == 1 || this.LASER == 1)
                                    this.myTarget.SendMessage("EnergyWeapon");
                                this.myTarget.SendMessage("TakeDamage", this.weapon_damage * 1.2f);
                            }
                        }
                        else if (this.NegativeGround == 1)
                        {
                            if (this.LASER == 1)
                                this.myTarget.SendMessage("TakeDamageLaser", this.weapon_damage * 2);
                            // Same routing as the high ground case with 0.85. For example, 60
                            // becomes 51 and 45 becomes 38.25.
                            if (this.weapon_damage == 60)
                                this.myTarget.SendMessage("TakeDamage_RPG", this.weapon_damage * 0.85f);
                            else if (this.weapon_damage == 45)
                                this.myTarget.SendMessage("TakeDamage_Mini", this.weapon_damage * 0.85f);
                            else
                            {
                                if (this.ENERGY_WEAPON == 1 || this.LASER == 1)
                                    this.myTarget.SendMessage("EnergyWeapon");
                                this.myTarget.SendMessage("TakeDamage", this.weapon_damage * 0.85f);
                            }
                        }
                        else
                        {
                            // On level ground, the base damage is sent unscaled. Here
                            // TakeDamageLaser comes after TakeDamage, which is the reverse of the
                            // two branches above.
                            if (this.ENERGY_WEAPON == 1 || this.LASER == 1)
                                this.myTarget.SendMessage("EnergyWeapon");
                            this.myTarget.SendMessage("TakeDamage", this.weapon_damage);
                            if (this.LASER == 1)
                                this.myTarget.SendMessage("TakeDamageLaser", weapon_damage * 2);
                        }
                    }



                    // Once searchCoverTiming has reached 6 seconds, both the flag and its timer
                    // are cleared after a shot. This method never advances the timer.
                    if (!(this.searchCoverTiming < 6f))
                    {
                        this.searchCover = 0;
                        this.searchCoverTiming = 0;
                    }
                    // Only weapons that are neither laser, RPG nor flamer get a muzzle flash. The
                    // light prefab is used only when the light effects setting is on and that
                    // prefab is assigned; otherwise the full prefab is used.
                    if (this.LASER == 0 && this.RPG == 0 && this.FLAMER == 0)
                    {
                        if (this.main_gui.WeaponsEffects == 0)
                            this.oTiro = (GameObject)UnityEngine.Object.Instantiate(this.muzzleParticle, this.weapon_shoot_position.transform.position, this.transform.rotation);

                        else if (this.muzzleParticle_Light)
                            this.oTiro = (GameObject)UnityEngine.Object.Instantiate(this.muzzleParticle_Light, this.weapon_shoot_position.transform.position, this.transform.rotation);
                        else
                            this.oTiro = (GameObject)UnityEngine.Object.Instantiate(this.muzzleParticle, this.weapon_shoot_position.transform.position, this.transform.rotation);

                        // The flash takes the unit's current facing, which the hit or miss branch
                        // has just turned toward the target.
                        this.oTiro.transform.rotation = this.transform.rotation;
                    }
                    else if (this.FLAMER == 1 && this.oTiro == null)
                    {
                        // The flamer creates its flame only when none exists. The flame then lasts
                        // across shots until an animation restart destroys it.
                        Vector3 position3 = this.myTarget.transform.position;
                        Vector3 position4 = this.transform.position;

                        // The yaw is the horizontal direction from the unit to the target.
                        float angle = Mathf.Atan2(position3.x - position4.x, position3.z - position4.z) * Mathf.Rad2Deg;
                        // Only the yaw is replaced, so the unit turns horizontally without
                        // pitching. Atan2(dx, dz) measures from the +z axis. For example, a target
                        // straight along +x gives 90 degrees.
                        Transform flamerTransform = this.transform;
                        Vector3 eulerAngles = flamerTransform.eulerAngles;
                        eulerAngles.y = angle;
                        flamerTransform.eulerAngles = eulerAngles;

                        // The flame is parented to the muzzle transform, so it follows the weapon
                        // as the unit turns or moves.
                        this.oTiro = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.muzzleParticle, weapon_shoot_position.transform.position, flamerTransform.rotation);
                        oTiro.transform.parent = weapon_shoot_position.transform;


                    }
                }
            }
            else if (!this.crouchedPOS)
            {
                // The delay has not run out: the shoot animation is kept playing. Play switches at
                // once instead of blending.
                if (!this.anim_.IsPlaying("standShoot"))
                {
                    if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                    this.anim_.Play("standShoot");
                }
            }
            else if (!this.anim_.IsPlaying("crounched_shoot"))
            {
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("crounched_shoot");
            }
        }
        else if (!this.crouchedPOS)
        {
            // Moving while ordered to fire: each check runs on its own. Stop halts the agent's
            // movement along its path, and the standing shoot animation replaces the shoot, run or
            // crouched walk animation.
            if (!this.anim_.IsPlaying("standShoot"))
            {
                this.myAgent.Stop();
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("standShoot");
            }
            if (this.anim_.IsPlaying("running"))
            {
                this.myAgent.Stop();
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("standShoot");
            }
            if (this.anim_.IsPlaying("crounched_walk"))
            {
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.myAgent.Stop();
                this.anim_.Play("standShoot");
            }
        }
        else
        {
            // The crouched version also checks the plain walk animation and switches it to the
            // crouched shoot.
            if (!this.anim_.IsPlaying("crounched_shoot"))
            {
                this.myAgent.Stop();
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("crounched_shoot");
            }
            if (this.anim_.IsPlaying("running"))
            {
                this.myAgent.Stop();
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("crounched_shoot");
            }
            if (this.anim_.IsPlaying("crounched_walk"))
            {
                this.myAgent.Stop();
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("crounched_shoot");
            }
            if (this.anim_.IsPlaying("walk"))
            {
                this.myAgent.Stop();
                if (this.oTiro) UnityEngine.Object.Destroy(this.oTiro);
                this.anim_.Play("crounched_shoot");
            }
        }
    }



    /// <summary>
    /// Returns true if any collider hit by a ray of up to 32 units carries the Red tag. The ray
    /// starts 1.5 units above the unit and points at alvo.
    /// </summary>
    public virtual bool ShootRay(Vector3 alvo)
    {
        bool result = false;
        Vector3 vector = alvo;
        vector.y += 1.5f;
        Vector3 vector2 = this.transform.position;
        vector2.y = vector2.y + 1.5f;
        Vector3 direction = alvo - vector2;
        // RaycastAll returns every hit, not only the first. A Red collider counts even when other
        // colliders lie in front of it, and the loop keeps going after a match.
        RaycastHit[] array = Physics.RaycastAll(vector2, direction, 32f);
        int i = 0;
        while (i < System.Linq.Enumerable.Count(array))
        {
            RaycastHit raycastHit = array[i];
            if (raycastHit.collider.tag == "Red")
            {
                result = true;
            }
            i++;
        }
        return result;
    }



    /// <summary>
    /// Does nothing while a capture is already running. Otherwise it checks six tags in a fixed
    /// order: neutral then player pumps, landing zones, then satellite dishes. It claims the first
    /// object found within 15 units (exactly 15 does not count): it sets CapturingPump, clears
    /// cover and sends AI_Capturing_Initialized to that object. If nothing is in range, the platoon
    /// gets Orders_Reset.
    /// </summary>
    public virtual void SearchAndCapture()
    {
        if (!this.CapturingPump)
        {
            GameObject[] array = null;
            int value = 0;
            array = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
            int i = 0;
            for (int j = array.Length; i < j; i++)
            {
                // value stops further claims after the first match. The loop still runs to the end
                // but does nothing more.
                if (value == 0)
                {
                    float num = Vector3.Distance(array[i].transform.position, this.transform.position);
                    if (!(num >= 15))
                    {
                        value = 1;
                        this.CapturingPump = true;
                        this.cover = false;
                        array[i].SendMessage("AI_Capturing_Initialized");
                    }
                }
            }

            // Each later tag is searched only if every earlier tag gave no object in range, so a
            // neutral pump always comes before a player pump, and so on.
            if (value == 0)
            {
                array = GameObject.FindGameObjectsWithTag("ResourcePump_Player");
                int k = 0;
                for (int l = array.Length; k < l; k++)
                {
                    if (value == 0)
                    {
                        float num = Vector3.Distance(array[k].transform.position, this.transform.position);
                        if (!(num >= 15))
                        {
                            value = 1;
                            this.CapturingPump = true;
                            this.cover = false;
                            array[k].SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }

            }

            if (value == 0)
            {
                array = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
                int m = 0;
                for (int n = array.Length; m < n; m++)
                {
                    if (value == 0)
                    {
                        float num = Vector3.Distance(array[m].transform.position, this.transform.position);
                        if (!(num >= 15))
                        {
                            value = 1;
                            this.CapturingPump = true;
                            this.cover = false;
                            array[m].SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }

            if (value == 0)
            {
                array = GameObject.FindGameObjectsWithTag("LandingZone_Player");
                int l = 0;
                for (int o = array.Length; l < o; l++)
                {
                    if (value == 0)
                    {
                        float num = Vector3.Distance(array[l].transform.position, this.transform.position);
                        if (!(num >= 15))
                        {
                            value = 1;
                            this.CapturingPump = true;
                            this.cover = false;
                            array[l].SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }

            if (value == 0)
            {
                array = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
                int n = 0;
                for (int p = array.Length; n < p; n++)
                {
                    if (value == 0)
                    {
                        float num = Vector3.Distance(array[n].transform.position, this.transform.position);
                        if (!(num >= 15))
                        {
                            value = 1;
                            this.CapturingPump = true;
                            this.cover = false;
                            array[n].SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }

            if (value == 0)
            {
                array = GameObject.FindGameObjectsWithTag("SateliteDish_Player");
                int n = 0;
                for (int p = array.Length; n < p; n++)
                {
                    if (value == 0)
                    {
                        float num = Vector3.Distance(array[n].transform.position, this.transform.position);
                        if (!(num >= 15))
                        {
                            value = 1;
                            this.CapturingPump = true;
                            this.cover = false;
                            array[n].SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }

            // Reached only when none of the six tags had an object within 15 units.
            if (value == 0)
            {
                this.MyPlatoon.SendMessage("Orders_Reset");
                this.CapturingPump = false;
            }
        }
    }

    /// <summary>
    /// Starts the capture timer only once. Calls made while CapturingStarted is true leave
    /// time_to_capture alone, and this method never advances it.
    /// </summary>
    public virtual void CapturePump()
    {
        if (!this.CapturingStarted)
        {
            this.CapturingStarted = true;
            this.time_to_capture = 0;
        }
    }

    /// <summary>
    /// Switches between crouching and standing, but only while the unit is not suppressed.
    /// Crouching sets the agent speed to 2 and standing sets it to 4. When the unit is both moving
    /// and in combat, the combat crossfade runs second, and with StopAll its animation wins.
    /// </summary>
    public virtual void Crouch_Button()
    {
        {
            if (this.UnitSurpressed == 0)
                if (!this.crouchedPOS)
                {
                    this.crouchedPOS = true;
                    this.anim_action_when_stop = 0;
                    this.myAgent.speed = 2;
                    if (this.moving)
                        this.anim_.CrossFade("crounched_walk", 0.1f, PlayMode.StopAll);
                    if (this.inCombat == 1)
                        this.anim_.CrossFade("crounched_shoot", 0.1f, PlayMode.StopAll);
                }
                else
                {
                    this.crouchedPOS = false;
                    this.anim_action_when_stop = 0;
                    this.myAgent.speed = 4;
                    if (this.moving)
                        this.anim_.CrossFade("running", 0.1f, PlayMode.StopAll);

                    if (this.inCombat == 1)
                        this.anim_.CrossFade("standShoot", 0.1f, PlayMode.StopAll);
                }
        }
    }



    /// <summary>
    /// point_begin names the waypoint to set out for next. Right after a leg toward Waypoint2
    /// starts, it is 1, so this method sends the agent back along that current leg. Any other value
    /// changes nothing.
    /// </summary>
    public virtual void ResumePatrol()
    {
        if (this.point_begin == 1)
        {
            this.myAgent.destination = this.Patrol_Waypoint2.position;
        }
        else if (this.point_begin == 2)
        {
            this.myAgent.destination = this.Patrol_Waypoint1.position;
        }
    }

    /// <summary>
    /// Setting the wait to zero makes the next UpdatePatrol call start the following leg at once,
    /// but only while the unit is waiting between legs.
    /// </summary>
    public virtual void Update_Patrol_From_Platoon()
    {
        if (!this.onPatrol)
        {
            this.Patrol_WaitTime = 0;
        }
    }

    /// <summary>
    /// Works as a two-state machine. While waiting, it counts Patrol_WaitTime down and then starts
    /// the next leg. While on a leg, it detects arrival and puts the destination back if it was
    /// changed. A missing waypoint turns patrolling off completely.
    /// </summary>
    public virtual void UpdatePatrol()
    {
        if (this.Patrol)
        {
            if (!this.onPatrol)
            {
                this.Patrol_WaitTime -= Time.deltaTime;
                if (!(this.Patrol_WaitTime > 0))
                {
                    int num = 0;
                    // The wait is reloaded before the visibility check, so a unit that the
                    // optimization holds back waits another full SPatrolTime before it tries
                    // again.
                    this.Patrol_WaitTime = this.SPatrolTime;
                    if (this.point_begin == 1)
                    {
                        // A leg starts only when the head renderer is active or minDistancia is
                        // below 90, unless patrolOptimization is off, which lets it start
                        // regardless.
                        if (this.head.renderer.active || this.minDistancia < 90)
                        {
                            num = 1;
                        }
                        if (!this.patrolOptimization)
                        {
                            num = 1;
                        }
                        if (num == 1)
                        {
                            this.myAgent.speed = 2;
                            if (this.Patrol_Waypoint1)
                            {
                                this.myAgent.destination = this.Patrol_Waypoint1.position;
                                this.onPatrol = true;
                                this.Patrol_Destination = this.Patrol_Waypoint1.position;
                                this.Patrol_WaitTime = this.SPatrolTime;
                                this.point_begin = 2;
                                if (this.precisePatrol)
                                {
                                    // With precisePatrol, the platoon is told each time a leg
                                    // starts, including the leg toward Waypoint1 here.
                                    this.opelotao.UpdatePatrol_Platoon();
                                }
                            }
                            else
                            {
                                this.Patrol = false;
                            }
                        }
                    }
                    else if (this.point_begin == 2)
                    {
                        if (this.head.renderer.active || this.minDistancia < 90)
                        {
                            num = 1;
                        }
                        if (!this.patrolOptimization)
                        {
                            num = 1;
                        }
                        if (num == 1)
                        {
                            if (this.Patrol_Waypoint2)
                            {
                                this.myAgent.speed = 2;
                                this.myAgent.destination = this.Patrol_Waypoint2.position;
                                this.onPatrol = true;
                                this.Patrol_Destination = this.Patrol_Waypoint2.position;
                                this.Patrol_WaitTime = this.SPatrolTime;
                                this.point_begin = 1;
                                if (this.precisePatrol)
                                {
                                    this.opelotao.UpdatePatrol_Platoon();
                                }
                            }
                            else
                            {
                                this.Patrol = false;
                            }
                        }
                    }
                }
            }
            else
            {
                // Coming within 1 unit of the leg's end returns the unit to the waiting state.
                float num2 = Vector3.Distance(this.transform.position, this.Patrol_Destination);
                if (!(num2 > 1f))
                {
                    this.onPatrol = false;
                }
                if (this.myTarget == null)
                {
                    // Only when there is no target, a destination more than 5 units from the
                    // patrol point is replaced. For example, if a chase left the destination 12
                    // units away and the target is then lost, the patrol leg is put back.
                    float num3 = Vector3.Distance(this.myAgent.destination, this.Patrol_Destination);
                    if (!(num3 <= 5))
                    {
                        this.myAgent.speed = 2;
                        this.myAgent.destination = this.Patrol_Destination;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Boss version of UpdatePatrol: it moves at speed 3 instead of 2 and does not notify the
    /// platoon.
    /// </summary>
    public virtual void UpdatePatrolBoss()
    {
        if (this.Patrol)
        {
            if (!this.onPatrol)
            {
                this.Patrol_WaitTime -= Time.deltaTime;
                if (!(this.Patrol_WaitTime > 0))
                {
                    int num = 0;
                    this.Patrol_WaitTime = this.SPatrolTime;
                    if (this.point_begin == 1)
                    {
                        if (this.head.renderer.active || this.minDistancia < 90)
                        {
                            num = 1;
                        }
                        if (!this.patrolOptimization)
                        {
                            num = 1;
                        }
                        if (num == 1)
                        {
                            // The walk_2 animation speed is set only on the leg toward Waypoint1.
                            this.anim_["walk_2"].speed = 3;
                            this.myAgent.speed = 3;
                            if (this.Patrol_Waypoint1)
                            {
                                this.myAgent.destination = this.Patrol_Waypoint1.position;
                                this.onPatrol = true;
                                this.Patrol_Destination = this.Patrol_Waypoint1.position;
                                this.Patrol_WaitTime = this.SPatrolTime;
                                this.point_begin = 2;
                            }
                            else
                            {
                                this.Patrol = false;
                            }
                        }
                    }
                    else if (this.point_begin == 2)
                    {
                        if (this.head.renderer.active || this.minDistancia < 90)
                        {
                            num = 1;
                        }
                        if (!this.patrolOptimization)
                        {
                            num = 1;
                        }
                        if (num == 1)
                        {
                            if (this.Patrol_Waypoint2)
                            {
                                this.myAgent.speed = 3;
                                this.myAgent.destination = this.Patrol_Waypoint2.position;
                                this.onPatrol = true;
                                this.Patrol_Destination = this.Patrol_Waypoint2.position;
                                this.Patrol_WaitTime = this.SPatrolTime;
                                this.point_begin = 1;
                            }
                            else
                            {
                                this.Patrol = false;
                            }
                        }
                    }
                }
            }
            else
            {
                float num2 = Vector3.Distance(this.transform.position, this.Patrol_Destination);
                if (!(num2 > 1f))
                {
                    this.onPatrol = false;
                }
                if (this.myTarget == null)
                {
                    float num3 = Vector3.Distance(this.myAgent.destination, this.Patrol_Destination);
                    if (!(num3 <= 5))
                    {
                        this.myAgent.speed = 3;
                        this.myAgent.destination = this.Patrol_Destination;
                    }
                }
            }
        }
    }



    /// <summary>
    /// Boss and creature routines run only while dead is 0. The general AI path is called
    /// regardless of dead.
    /// </summary>
    public virtual void Update()
    {
        if (this.BOSS == 1)
        {
            if (this.dead == 0)
            {
                this.UpdateBoss();
            }
        }
        else if (this.CREATURE == 1)
        {
            if (this.dead == 0)
            {
                this.UpdateCreature();
            }
        }
        else
            this.Update_AI();
    }

    /// <summary>
    /// Fetches anim_ and main_gui again on every call, so it can be the first method to use them.
    /// This needs an object tagged MainCamera that carries a mainFrame. Stunned units ignore the
    /// order.
    /// </summary>
    public virtual void move_here2(Vector3 posicao)
    {
        if (!(this.Stunn_Time > 0))
        {
            this.anim_ = (Animation)this.GetComponent(typeof(Animation));
            this.main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
            this.AnimationSetup();
            this.anim_.CrossFade("walk", 0.1f, PlayMode.StopAll);
            this.mydest = posicao;
            this.myAgent.destination = posicao;
        }
    }

    public virtual void move_here3(GameObject alvo)
    {
        if (!(this.Stunn_Time > 0))
        {
            this.anim_ = (Animation)this.GetComponent(typeof(Animation));
            this.main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
            this.AnimationSetup();
            this.anim_.CrossFade("walk", 0.1f, PlayMode.StopAll);
            // The destination is the target's position at the time of the call and does not follow
            // it. The target is also made myTarget.
            this.mydest = alvo.transform.position;
            this.myAgent.destination = this.mydest;
            this.myTarget = alvo;
        }
    }

    /// <summary>
    /// Relies on anim_ having been set already. While walk is playing, the call is ignored
    /// completely, so a new destination given during a walk is lost.
    /// </summary>
    public virtual void move_here(Vector3 posicao)
    {
        if (!(this.Stunn_Time > 0) && !this.anim_.IsPlaying("walk"))
        {
            this.anim_.CrossFade("walk", 0.1f, PlayMode.StopAll);
            this.myAgent.destination = posicao;
        }
    }

    /// <summary>
    /// Patrols when there is no target. With a target, it chases at speed 8 and plays the attack
    /// animation within 3.5 units. Each frame it switches to any closer Blue object. Without a
    /// target, it takes the nearest Blue object within 50 units and calls backup. Objects on layer
    /// 20 are never chosen.
    /// </summary>
    public virtual void UpdateBoss()
    {
        int num = 0;
        if (this.Patrol && this.myTarget == null)
        {
            this.UpdatePatrolBoss();
        }
        if (this.myTarget)
        {
            this.updatePosition += Time.deltaTime;
            float num2 = Vector3.Distance(this.myTarget.transform.position, this.myAgent.gameObject.transform.position);
            this.myAgent.speed = 8;
            if (!(num2 <= 3.5f))
            {
                // This reset runs every frame the boss is out of range, so the damage timer below
                // can only build up while it stays within 3.5 units.
                this.updatePosition = 0;
                Vector3 position = this.myTarget.transform.position;
                this.myAgent.destination = position;
                if (!this.anim_.IsPlaying("walk_2"))
                {
                    this.anim_.CrossFade("walk_2", 0.1f, PlayMode.StopAll);
                }
            }
            else
            {
                num = 1;
                if (!this.anim_.IsPlaying("Attack02"))
                {
                    this.anim_.CrossFade("Attack02", 0.1f, PlayMode.StopAll);
                }
                this.myAgent.Stop();
            }
            // Once more than 0.5 seconds have passed in range, the target takes 190 damage. Then
            // one of three sounds plays: rolls 0 to 25 give sound 1 (26 values), rolls 26 to 75
            // give sound 2 (50 values) and rolls 76 to 99 give sound 4 (24 values).
            if (!(this.updatePosition <= 0.5f))
            {
                this.updatePosition = 0;
                this.myTarget.SendMessage("EnemyPosition", this.gameObject.transform.position);
                this.myTarget.SendMessage("TakeDamage", 190);
                int num3 = UnityEngine.Random.Range(0, 100);
                if (num3 <= 25)
                {
                    this.audio.PlayOneShot(this.creatureSound1, this.audio.volume);
                }
                else if (num3 > 25 && num3 <= 50)
                {
                    this.audio.PlayOneShot(this.creatureSound2, this.audio.volume);
                }
                else if (num3 > 50 && num3 <= 75)
                {
                    this.audio.PlayOneShot(this.creatureSound2, this.audio.volume);
                }
                else
                {
                    this.audio.PlayOneShot(this.creatureSound4, this.audio.volume);
                }
            }
            GameObject[] array = null;
            GameObject gameObject = null;
            // The search starts from the current target's distance, so only a strictly closer
            // object replaces the target, and the current target is never chosen again.
            float nearestDistance = num2;
            array = GameObject.FindGameObjectsWithTag("Blue");
            int i = 0;
            for (int j = array.Length; i < j; i++)
            {
                num2 = Vector3.Distance(array[i].transform.position, this.transform.position);
                if (!(num2 >= nearestDistance))
                {
                    if (array[i].layer != 20)
                    {
                        nearestDistance = num2;
                        gameObject = array[i];
                    }
                }
            }
            if (gameObject)
            {
                this.myTarget = gameObject;
            }
        }
        else
        {
            // Acquisition radius for a boss with no target.
            float num4 = 50;
            GameObject gameObject = null;
            GameObject[] array = GameObject.FindGameObjectsWithTag("Blue");
            int k = 0;
            for (int l = array.Length; k < l; k++)
            {
                float num2 = Vector3.Distance(array[k].transform.position, this.transform.position);
                if (!(num2 >= num4))
                {
                    if (array[k].layer != 20)
                    {
                        num4 = num2;
                        gameObject = array[k];
                    }
                }
            }
            if (gameObject)
            {
                this.myTarget = gameObject;
                this.CallBackup();
            }
        }
        if (num == 0)
        {
            // The blend runs only on frames without an attack.
            this.UpdateAnimationBlend(1);
        }
    }

    /// <summary>
    /// Works like UpdateBoss, with these differences: it keeps no patrol, deals 60 damage, sends a
    /// chase destination at most every 0.4 seconds and plays a sound with a 50 percent chance, only
    /// when the attack animation starts. It writes the nearest distance, as an integer, into
    /// minDistancia, which UpdatePatrol also reads.
    /// </summary>
    public virtual void UpdateCreature()
    {
        int num = 0;
        if (this.myTarget)
        {
            this.updatePosition += Time.deltaTime;
            float num2 = Vector3.Distance(this.myTarget.transform.position, this.myAgent.gameObject.transform.position);
            if (!(num2 <= 3.5f))
            {
                this.updatePosition = 0;
                Vector3 position = this.myTarget.transform.position;
                // This timer is shared with the backup call below. The two uses are in separate
                // branches, and both reset it after 0.4 seconds.
                this.time_to_update += Time.deltaTime;
                if (!(this.time_to_update < 0.4f))
                {
                    this.time_to_update = 0;
                    this.myAgent.destination = position;
                }
                if (!this.anim_.IsPlaying("walk"))
                {
                    this.anim_.CrossFade("walk", 0.1f, PlayMode.StopAll);
                }
            }
            else
            {
                num = 1;
                if (!this.anim_.IsPlaying("attack"))
                {
                    this.anim_.CrossFade("attack", 0.1f, PlayMode.StopAll);
                    int num3 = UnityEngine.Random.Range(0, 100);
                    if (num3 < 50)
                    {
                        int num4 = UnityEngine.Random.Range(0, 100);
                        if (num4 <= 25)
                        {
                            this.audio.PlayOneShot(this.creatureSound1);
                        }
                        else if (num4 > 25 && num4 <= 50)
                        {
                            this.audio.PlayOneShot(this.creatureSound2);
                        }
                        else if (num4 > 50 && num4 <= 75)
                        {
                            this.audio.PlayOneShot(this.creatureSound2);
                        }
                        else
                        {
                            this.audio.PlayOneShot(this.creatureSound4);
                        }
                    }
                }
                this.myAgent.Stop();
            }
            // As in the boss routine, the timer only builds up while the creature stays within 3.5
            // units, because the chase branch resets it every frame.
            if (!(this.updatePosition <= 0.5f))
            {
                this.updatePosition = 0;
                this.myTarget.SendMessage("EnemyPosition", this.gameObject.transform.position);
                this.myTarget.SendMessage("TakeDamage", 60);
            }
            GameObject[] array = null;
            GameObject gameObject = null;
            // Retargeting starts at 70 units and does not start from the current target's
            // distance, so the nearest Blue object within 70 units becomes the target. The current
            // target is kept when none qualifies.
            this.minDistancia = 70;
            array = GameObject.FindGameObjectsWithTag("Blue");
            int i = 0;
            for (int j = array.Length; i < j; i++)
            {
                num2 = Vector3.Distance(array[i].transform.position, this.transform.position);
                if (!(num2 >= (float)this.minDistancia))
                {
                    if (array[i].layer != 20)
                    {
                        this.minDistancia = (int)num2;
                        gameObject = array[i];
                    }
                }
            }
            if (gameObject)
            {
                this.myTarget = gameObject;
            }
        }
        else
        {
            // Acquisition radius for a creature with no target. The backup call that follows is
            // limited to once every 0.4 seconds of acquisition frames.
            this.minDistancia = 60;
            GameObject gameObject = null;
            GameObject[] array = GameObject.FindGameObjectsWithTag("Blue");
            int k = 0;
            for (int l = array.Length; k < l; k++)
            {
                float num2 = Vector3.Distance(array[k].transform.position, this.transform.position);
                if (!(num2 >= (float)this.minDistancia))
                {
                    if (array[k].layer != 20)
                    {
                        this.minDistancia = (int)num2;
                        gameObject = array[k];
                    }
                }
            }
            if (gameObject)
            {
                this.myTarget = gameObject;
                this.time_to_update += Time.deltaTime;
                if (!(this.time_to_update < 0.4f))
                {
                    this.time_to_update = 0;
                    this.CallBackup();
                }
            }
        }
        if (num == 0)
        {
            this.UpdateAnimationBlend(1);
        }
        // Runs on every creature frame, whether or not there is a target.
        this.CheckDistance_Camera();
    }

    /// <summary>
    /// Receives the SendMessage from CallBackup: it only sets a new destination and does not change
    /// the target or the animation.
    /// </summary>
    public virtual void move_creature(Vector3 alvo)
    {
        this.myAgent.destination = alvo;
    }

    /// <summary>
    /// Sends the current target's position to every Red-tagged object strictly within 10 units, so
    /// they move toward it. This needs myTarget to be set, which both callers do just before. If
    /// this unit is itself tagged Red, it also receives the message.
    /// </summary>
    public virtual void CallBackup()
    {
        GameObject[] array = null;
        array = GameObject.FindGameObjectsWithTag("Red");
        int i = 0;
        for (int j = array.Length; i < j; i++)
        {
            float num = Vector3.Distance(array[i].transform.position, this.transform.position);
            if (!(num >= 10))
            {
                array[i].SendMessage("move_creature", this.myTarget.transform.position);
            }
        }
    }

    /// <summary>
    /// Turns off the NavMeshAgent component. StartAgent turns it back on.
    /// </summary>
    public virtual void StopAgent()
    {
        this.myAgent.enabled = false;

    }

    public virtual void StartAgent()
    {
        this.myAgent.enabled = true;
    }

}
