/*
 * Drives one unit each frame. Update counts down EMP and stun effects, runs the patrol cycle,
 * keeps or drops the held target by tag, range and a line-of-sight raycast, scans Blue-tagged
 * objects for a new target, chases or stops, and then hides or shows the model by camera distance.
 * Target state lives in myTarget and myDir, which Update, Move_Rotate_to_Enemy and the move
 * commands all read; MoveMech and MoveMech2 act only while one of them is null and the unit is not
 * moving. FireWeapon resolves a single shot with a random hit roll and sends damage to the target
 * by SendMessage. minDistancia, written by the enemy scan in Update, decides culling in
 * CheckDistance_Camera, and point_begin carries the patrol leg between UpdatePatrol and
 * ResumePatrol.
 */
using UnityEngine;

public partial class A_Mech : UnityEngine.MonoBehaviour {

    /// <summary>
    /// Fires at most once per weapon_delay plus weapon_random_delay seconds, counted in
    /// weapon_delay_counter from Time.deltaTime. The counter is reset before the target and Idle
    /// checks, so a cycle that ends with no target or with a non-Idle animation is used up without
    /// a shot.
    /// </summary>
    public virtual void FireWeapon (float Distance_to_Target) {
        weapon_delay_counter += Time.deltaTime;
        if (weapon_delay_counter < weapon_delay + weapon_random_delay)
            return;

        weapon_delay_counter = 0;
        // Random.Range with int bounds returns 0 to 9; the division by ten shrinks it before it is
        // added to weapon_delay on the next cycle.
        weapon_random_delay = Random.Range(0, 10);
        weapon_random_delay /= 10;

        if (!myTarget || !anim_.IsPlaying("Idle"))
            return;

        if (!anim_.IsPlaying("Idle") && ShootOnce == 0)
            anim_.CrossFade("Idle");
        anim_action_when_stop = 5;

        // Setting ShootOnce to 1 also stops Update from re-checking the target, since that block
        // runs only while ShootOnce is 0.
        if (RPG == 1) {
            ShootOnce = 1;
            shootTimer = 0;
        }

        // Values 0 to 89 split into three bands of 30, so each clip plays one time in three.
        int soundRoll = Random.Range(0, 90);
        if (soundRoll < 30)
            AudioSource.PlayClipAtPoint(weapons_sound, transform.position);
        else if (soundRoll < 60)
            AudioSource.PlayClipAtPoint(weapons_sound2, transform.position);
        else
            AudioSource.PlayClipAtPoint(weapons_sound3, transform.position);

        // Removes the muzzle effects left by the previous shot, since oTiro is reassigned at the
        // end of this method.
        if (oTiro) Object.Destroy(oTiro);
        if (oTiro2) Object.Destroy(oTiro2);

        // A shot hits only on a roll of 80 or more. Unsuppressed, the roll is 0 to 99, so 20 of
        // 100 values hit; suppressed, it is 0 to 79, so every shot misses.
        int hitRoll;
        if (UnitSurpressed == 0)
            hitRoll = Random.Range(0, 100);
        else
            hitRoll = Random.Range(0, 80);

        if (hitRoll < 80) {
            // missed shot
            if (RPG == 1)
                Object.Instantiate(rocketExplosion, weapon_shoot_position.position, transform.rotation);

            // A miss still draws a visible shot but sends no damage: either a projectile aimed 0.7
            // units off the target on both x and z and flagged with Fail, or a laser beam drawn to
            // the target.
            if (LASER == 0) {
                transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, Vector3.up);
                // The shot is created at the origin and then moved to the muzzle; its aim point
                // reaches it through the Target message.
                GameObject shot = (GameObject)Object.Instantiate(weapon_shot, Vector3.zero, Quaternion.identity);
                shot.transform.position = weapon_shoot_position.position;
                Vector3 missPoint = myTarget.transform.position;
                // Random.Range(0, 100) > 50 is true for 51 to 99, 49 values of 100, so the
                // negative offset is slightly more likely on each axis. Example: a target at (10,
                // 0, 10) can be aimed at (10.7, 0, 9.3).
                if (Random.Range(0, 100) > 50) missPoint.x += 0.7f; else missPoint.x -= 0.7f;
                if (Random.Range(0, 100) > 50) missPoint.z += 0.7f; else missPoint.z -= 0.7f;
                shot.SendMessage("Target", missPoint);
                shot.SendMessage("Fail", 1);
            } else {
                transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, Vector3.up);
                GameObject beamShot = (GameObject)Object.Instantiate(weapon_shot, Vector3.zero, Quaternion.identity);
                // The shot prefab needs a LineRenderer; the beam runs from the muzzle to the
                // target's current position and widens from 0.3 to 0.4.
                LineRenderer beam = (LineRenderer)beamShot.GetComponent(typeof(LineRenderer));
                beam.enabled = true;
                beam.SetVertexCount(2);
                beam.SetPosition(0, weapon_shoot_position.position);
                beam.SetPosition(1, myTarget.transform.position);
                beam.SetWidth(0.3f, 0.4f);
                beamShot.SendMessage("SetTarget", myTarget);
                Vector3 hitPoint = myTarget.transform.position;
                beamShot.SendMessage("SetHitPoint", hitPoint);
                beamShot.SendMessage("SetCannonOrigin", weapon_shoot_position.position);
            }
        } else if (LASER == 0) {
            // A projectile hit is aimed at the exact target position, and the target gets Killer
            // before TakeDamage: weapon_damage_short at 20 units or closer, weapon_damage beyond.
            // Example: at 20.0 units the short value applies, at 20.1 the normal one.
            transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, Vector3.up);
            GameObject shot = (GameObject)Object.Instantiate(weapon_shot, Vector3.zero, Quaternion.identity);
            shot.transform.position = weapon_shoot_position.position;
            Vector3 hitPoint = myTarget.transform.position;
            shot.SendMessage("Target", hitPoint);
            myTarget.SendMessage("Killer", gameObject);
            if (Distance_to_Target <= 20)
                myTarget.SendMessage("TakeDamage", weapon_damage_short);
            else
                myTarget.SendMessage("TakeDamage", weapon_damage);
        } else {
            // A laser hit draws the beam as in the miss case, but damage is sent only within 20
            // units, as 1.2 times weapon_damage_short; beyond 20 units the target gets Killer and
            // no TakeDamage from here.
            transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, Vector3.up);
            GameObject beamShot = (GameObject)Object.Instantiate(weapon_shot, Vector3.zero, Quaternion.identity);
            LineRenderer beam = (LineRenderer)beamShot.GetComponent(typeof(LineRenderer));
            beam.enabled = true;
            beam.SetVertexCount(2);
            beam.SetPosition(0, weapon_shoot_position.position);
            beam.SetPosition(1, myTarget.transform.position);
            beam.SetWidth(0.3f, 0.4f);
            beamShot.SendMessage("SetTarget", myTarget);
            Vector3 hitPoint = myTarget.transform.position;
            myTarget.SendMessage("Killer", gameObject);
            beamShot.SendMessage("SetHitPoint", hitPoint);
            beamShot.SendMessage("SetCannonOrigin", weapon_shoot_position.position);
            if (Distance_to_Target <= 20)
                myTarget.SendMessage("TakeDamage", weapon_damage_short * 1.2f);
        }

        // A muzzle particle is spawned only when the weapon is neither laser nor RPG and
        // small_Laser is 0; it is kept in oTiro so the next shot or an arrival removes it.
        bool noMuzzle = false;
        if (LASER == 1) noMuzzle = true;
        if (RPG == 1) {
            noMuzzle = true;
            anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
        }
        if (!noMuzzle && small_Laser == 0)
            oTiro = (GameObject)Object.Instantiate(muzzleParticle, MuzzleFire.transform.position, transform.rotation);
    }

    /// <summary>
    /// Casts from 1.5 units above this unit toward 1.5 units above alvo, up to 32 units. RaycastAll
    /// reports every collider along the ray, so the result is true when alvo's own collider is hit
    /// even if something lies in front of it; a collider on a child of alvo does not count, and
    /// past 32 units the result is false.
    /// </summary>
    public virtual bool ShootRay ( UnityEngine.GameObject alvo ) {
        bool hitTarget = false;
        Vector3 targetPos = alvo.transform.position;
        targetPos.y += 1.5f;
        Vector3 origin = transform.position;
        origin.y += 1.5f;
        Vector3 direction = targetPos - origin;
        RaycastHit[] hits = Physics.RaycastAll(origin, direction, 32f);
        for (int i = 0; i < hits.Length; i++) {
            if (hits[i].collider.gameObject == alvo)
                hitTarget = true;
        }
        return hitTarget;
    }

    /// <summary>
    /// Stores the new target for this unit. Only when the target has an EnemyMarine component are
    /// its platoon and the target passed on, to every other Red-tagged object with a Marine1 whose
    /// mySquadID matches this one; otherwise newPlatoon keeps its old value.
    /// </summary>
    public virtual void reTarget ( UnityEngine.GameObject novoAlvo ) {
        newTarget = novoAlvo;
        EnemyMarine enemy = (EnemyMarine)newTarget.GetComponent(typeof(EnemyMarine));
        if (enemy) {
            newPlatoon = enemy.MyPlatoon;
            GameObject[] allies = GameObject.FindGameObjectsWithTag("Red");
            foreach (GameObject ally in allies) {
                if (ally == gameObject)
                    continue;
                Marine1 marine = (Marine1)ally.GetComponent(typeof(Marine1));
                if (marine && marine.mySquadID == mySquadID) {
                    marine.newTarget = novoAlvo;
                    marine.newPlatoon = newPlatoon;
                }
            }
        }
    }

    /// <summary>
    /// Answers a help call only when canCallHelp is 1, ProtectThis is 0 and at least one of
    /// myTarget and myDir is null. Unlike MoveMech it does not check moving and leaves
    /// callHelpTimer alone.
    /// </summary>
    public virtual void Gime_a_Hand ( UnityEngine.Vector3 pos ) {
        if (canCallHelp == 1 && (myTarget == null || myDir == null) && ProtectThis == 0) {
            MOVING_COMMAND = true;
            moveOrdered = 1;
            newPosx(pos.x);
            newPosy(pos.y);
            newPosz(pos.z);
            moveOrdered = 1;
            // timeToStop restarts at zero so the idle stop in Update, which fires after 0.1
            // seconds with no target and no MOVING_COMMAND, counts from this order.
            timeToStop = 0;
        }
    }

    /// <summary>
    /// The order is dropped without effect while the unit is already moving or holds both myTarget
    /// and myDir.
    /// </summary>
    public virtual void MoveMech ( UnityEngine.Vector3 pos ) {
        if ((myTarget == null || myDir == null) && !moving) {
            MOVING_COMMAND = true;
            moveOrdered = 1;
            newPosx(pos.x);
            newPosy(pos.y);
            newPosz(pos.z);
            moveOrdered = 1;
            timeToStop = 0;
            // Update adds Time.deltaTime to callHelpTimer on each active, unstunned frame, so from
            // -200 it takes 200 seconds to climb back to zero.
            callHelpTimer = -200f;
        }
    }

    /// <summary>
    /// Same as MoveMech, but it also sets the agent destination to pos directly.
    /// </summary>
    public virtual void MoveMech2 ( UnityEngine.Vector3 pos ) {
        if ((myTarget == null || myDir == null) && !moving) {
            MOVING_COMMAND = true;
            moveOrdered = 1;
            newPosx(pos.x);
            newPosy(pos.y);
            newPosz(pos.z);
            myAgent.destination = pos;
            moveOrdered = 1;
            timeToStop = 0;
            callHelpTimer = -200f;
        }
    }

    /// <summary>
    /// UpdatePatrol flips point_begin as soon as a leg starts, so 1 means the leg in progress heads
    /// to Patrol_Waypoint2 and 2 means Patrol_Waypoint1; this re-sends the unit there without
    /// touching onPatrol or Patrol_Destination. Any other value does nothing.
    /// </summary>
    public virtual void ResumePatrol (  ) {
        if (point_begin == 1)
            MoveMech(Patrol_Waypoint2.position);
        else if (point_begin == 2)
            MoveMech(Patrol_Waypoint1.position);
    }

    /// <summary>
    /// Alternates between two waypoints. While onPatrol is false the unit waits out
    /// Patrol_WaitTime; then point_begin picks the waypoint, which is recorded in
    /// Patrol_Destination, and is flipped for the next leg.
    /// </summary>
    public virtual void UpdatePatrol (  ) {
        if (!Patrol)
            return;

        if (!onPatrol) {
            Patrol_WaitTime -= Time.deltaTime;
            // Patrol_WaitTime is set back to 10 when a leg starts and counts down only while
            // onPatrol is false, so the unit rests 10 seconds at each waypoint. If point_begin is
            // neither 1 nor 2, no leg starts and the wait simply repeats.
            if (Patrol_WaitTime <= 0) {
                Patrol_WaitTime = 10f;
                if (point_begin == 1) {
                    // MoveMech ignores the order while moving is true, yet onPatrol is set
                    // regardless; the off-course check below re-sends it on later frames.
                    MoveMech(Patrol_Waypoint1.position);
                    onPatrol = true;
                    Patrol_Destination = Patrol_Waypoint1.position;
                    Patrol_WaitTime = 10f;
                    point_begin = 2;
                } else if (point_begin == 2) {
                    MoveMech(Patrol_Waypoint2.position);
                    onPatrol = true;
                    Patrol_Destination = Patrol_Waypoint2.position;
                    Patrol_WaitTime = 10f;
                    point_begin = 1;
                }
            }
        } else {
            // Within 1 unit of the waypoint the leg ends and the rest timer starts running.
            float distanceToDestination = Vector3.Distance(transform.position, Patrol_Destination);
            if (distanceToDestination <= 1f)
                onPatrol = false;
            if (myTarget == null) {
                // When the agent's destination lies more than 5 units from the waypoint, for
                // example after a chase moved it, Destroy_mini runs and the patrol move is issued
                // again.
                float agentOffset = Vector3.Distance(myAgent.destination, Patrol_Destination);
                if (agentOffset > 5) {
                    Destroy_mini();
                    MoveMech(Patrol_Destination);
                }
            }
        }
    }

    /// <summary>
    /// Update returns at once while unit_active is false, so a disabled unit also skips camera
    /// culling and visibility messages.
    /// </summary>
    public virtual void DisableUnit (  ) {
        unit_active = false;
    }

    public virtual void EnableUnit (  ) {
        unit_active = true;
    }

    /// <summary>
    /// Also walks the agent toward the target while turning. Example: at 60 frames per second each
    /// frame turns about 65 × 0.0167 ≈ 1.1 degrees, so closing a 90 degree gap down to the 6 degree
    /// limit takes about 1.3 seconds.
    /// </summary>
    public virtual void Move_Rotate_to_Enemy (  ) {
        if (myTarget) {
            Vector3 targetPos = myTarget.transform.position;
            Vector3 flattened = myTarget.transform.position;
            flattened.y = transform.position.y;

            // The angle is taken at this unit's height. The unit only turns when it is more than 6
            // degrees off, at 65 degrees per second in the direction AngleDir gives.
            float angle = Vector3.Angle(flattened - transform.position, transform.forward);
            float turnDir = AngleDir(transform.forward, targetPos - transform.position, transform.up);
            if (angle > 6) {
                if (!anim_.IsPlaying("walk_2"))
                    anim_.CrossFade("walk_2", 0.1f, PlayMode.StopAll);
                myAgent.destination = targetPos;
                transform.Rotate(0, 65 * turnDir * Time.deltaTime, 0);
            }
        }
    }

    /// <summary>
    /// While EMP or stun is active, all unit behavior is skipped, but camera culling and visibility
    /// messages still run each frame.
    /// </summary>
    public virtual void Update (  ) {
        if (!unit_active)
            return;

        // blocked is rebuilt each frame by the line-of-sight check below and read later in the
        // same frame by the myDir branch; when that check does not run it stays 0.
        int blocked = 0;

        // The branch holds while either timer is zero or above, and both are decreased together,
        // so the shorter one goes negative while the longer runs out. The stun-end steps run on
        // every frame of the branch where Stunn_Time is at or below zero, pointing a moving unit
        // back at backStunn with the walk animation.
        if (EMP_Time >= 0 || Stunn_Time >= 0) {
            EMP_Time -= Time.deltaTime;
            if (EMP_Time <= 0)
                Object.Destroy(emp_effect);
            Stunn_Time -= Time.deltaTime;
            if (Stunn_Time <= 0) {
                Object.Destroy(Stunned_Now);
                STUNN_Hit = false;
                if (moving) {
                    myAgent.destination = backStunn;
                    anim_.CrossFade("walk_2", 0.1f, PlayMode.StopAll);
                }
            }
        } else {
            // Pause lowers this unit's audio pitch to 0.6 rather than muting it.
            if (main_gui.Pause == 1)
                audio.pitch = 0.6f;
            else
                audio.pitch = 1f;

            if (Patrol && myTarget == null)
                UpdatePatrol();

            callHelpTimer += Time.deltaTime;

            // Sends Mission_Action to the mission object on every frame a target is held, not
            // once.
            if (Mission_Action == 1 && myTarget)
                CurrentMission.SendMessage("Mission_Action");

            // Crossfire clears itself after 8 seconds of counting while it is 1.
            if (Crossfire == 1) {
                CrossfireTime += Time.deltaTime;
                if (CrossfireTime >= 8f) {
                    Crossfire = 0;
                    CrossfireTime = 0;
                }
            }

            if (im_killed == 0) {
                // While selected, the unit pushes its stats to main_gui every frame; Armor and
                // Shields are cut to int, so 47.9 shows as 47.
                if (selected) {
                    main_gui.Unit_Type = Unit_Type;
                    main_gui.Mech_Type = Mech_Type;
                    main_gui.leftWeapon = weapon_left;
                    main_gui.rightWeapon = weapon_right;
                    main_gui.SELECTED_UNIT = gameObject;
                    main_gui.SelectionU = Unit_Type;
                    main_gui.armor = (int)Armor;
                    main_gui.health = (int)Shields;
                    main_gui.maxArmor = maxArmor;
                    main_gui.maxShield = maxShield;
                    main_gui.EquipID = EquipID;
                    main_gui.UnitPhoto = unitPhoto;
                    main_gui.UnitName = Unit_Name;
                    unit_selection1.transform.position = transform.position;
                }

                weaponLeft_delay_counter += Time.deltaTime;
                weaponRight_delay_counter += Time.deltaTime;
                // Only Mech_Type 104 and 105 count time for the additional weapon.
                if (Mech_Type == 104 || Mech_Type == 105)
                    weaponAdd_delay_counter += Time.deltaTime;

                // Detection range is clamped to 32 through 35 every frame, so a larger value such
                // as the 60 from AttackDistance lasts only until this line runs.
                if (DistanciaDetect < 32) DistanciaDetect = 32;
                if (DistanciaDetect > 35) DistanciaDetect = 35;

                if (myAgent) {
                    // Horizontal speed only; firing below requires it to be exactly zero, so the
                    // unit shoots only once its agent has stopped.
                    Vector3 flatVelocity = new Vector3(myAgent.velocity.x, 0, myAgent.velocity.z);
                    velocidade = flatVelocity.magnitude;
                }

                // Re-checks the held target: it must still be Blue-tagged and within
                // DistanciaDetect in whole units, or both myTarget and myDir are cleared. Skipped
                // unless grenadeI and ShootOnce are both 0.
                if (myTarget && grenadeI == 0 && ShootOnce == 0) {
                    if (myTarget.tag == "Blue") {
                        float targetDistance = Vector3.Distance(transform.position, myTarget.transform.position);
                        // Both sides are floored, so with DistanciaDetect at 35 a target at 35.9
                        // still counts as in range and one at 36.0 does not.
                        if (Mathf.Floor(targetDistance) <= Mathf.Floor((float)DistanciaDetect)) {
                            Vector3 targetPos = myTarget.transform.position;
                            targetPos.y += 1f;
                            Vector3 origin = transform.position;
                            origin.y += 1.5f;
                            Vector3 direction = targetPos - origin;
                            blocked = 0;
                            int allyInLine = 0;
                            float rayLength = Vector3.Distance(origin, targetPos);
                            // The ray runs from 1.5 units above this unit to 1 unit above the
                            // target, extended one unit past it. An Untagged collider counts as a
                            // wall; once one is seen, later entries in the array are ignored, so a
                            // Red collider marks an ally in the line only if it comes earlier in
                            // the array.
                            RaycastHit[] hits = Physics.RaycastAll(origin, direction, rayLength + 1);
                            bool wallHit = false;
                            for (int i = 0; i < hits.Length; i++) {
                                if (!wallHit) {
                                    if (hits[i].collider.tag == "Untagged") {
                                        wallHit = true;
                                        blocked = 1;
                                    } else if (hits[i].collider.tag == "Red") {
                                        allyInLine = 1;
                                    }
                                }
                            }

                            // A blocked, unsuppressed unit does not shoot: with an ally in the way
                            // it faces the target and sets TimertoStop to 1.3; otherwise it picks
                            // OriginalTarget about 3 units short of the target along the ray,
                            // nudged 0 to 3 units on x and z. Example: self at the origin and
                            // target at (10, 0, 0) give roughly x = 7 plus the nudge. A suppressed
                            // unit skips this and tries to fire even through a wall.
                            if (blocked == 1 && UnitSurpressed == 0) {
                                if (allyInLine == 1) {
                                    transform.LookAt(myTarget.transform.position);
                                    TimertoStop = 1.3f;
                                } else {
                                    Vector3 approach = direction;
                                    approach.Normalize();
                                    OriginalTarget = myTarget.transform.position - approach * 3;
                                    OriginalTarget.x += Random.Range(0, 4);
                                    OriginalTarget.z += Random.Range(0, 4);
                                }
                            } else {
                                Vector3 flattened = myTarget.transform.position;
                                flattened.y = transform.position.y;
                                // Within 7 degrees the unit fires only while standing still,
                                // otherwise it turns; StartCoroutine runs again on every frame
                                // these conditions hold.
                                float aimAngle = Vector3.Angle(flattened - transform.position, transform.forward);
                                if (aimAngle <= 7) {
                                    if (velocidade <= 0)
                                        StartCoroutine(FireWeapons());
                                } else {
                                    Move_Rotate_to_Enemy();
                                }
                            }
                            inCombat = 1;
                        } else {
                            myTarget = null;
                            myDir = null;
                            inCombat = 0;
                            anim_action_when_stop = 0;
                        }
                    } else {
                        myTarget = null;
                        myDir = null;
                        inCombat = 0;
                        anim_action_when_stop = 0;
                    }
                }

                // guiMessage clears itself once guiMessageTime runs down.
                if (guiMessage == 1) {
                    guiMessageTime -= Time.deltaTime;
                    if (guiMessageTime <= 0)
                        guiMessage = 0;
                }

                if (!Ignore_enemy) {
                    if (myDir == null) {
                        if (inCombat == 1)
                            inCombat = 0;
                        // With no myDir, every Blue object is scanned: minDistancia keeps the
                        // nearest distance truncated to int, starting from 1000, and any object
                        // off layer 20 within DistanciaDetect becomes both myDir and myTarget, so
                        // the last one in the array wins. minDistancia is refreshed only here, so
                        // it keeps its old value while myDir is held.
                        minDistancia = 1000;
                        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Blue");
                        foreach (GameObject enemy in enemies) {
                            float enemyDistance = Vector3.Distance(transform.position, enemy.transform.position);
                            int roundedDistance = (int)enemyDistance;
                            if (roundedDistance < minDistancia)
                                minDistancia = roundedDistance;
                            if (enemy.layer != 20 && Mathf.Floor(enemyDistance) <= Mathf.Floor((float)DistanciaDetect)) {
                                if (oTiro) Object.Destroy(oTiro);
                                if (oTiro2) Object.Destroy(oTiro2);
                                if (enemyDistance < 36) {
                                    TimertoStop = 1.4f;
                                    myDir = enemy;
                                    myTarget = enemy;
                                }
                            }
                        }
                    } else {
                        // With myDir held, myTarget is forced back to it, and if any Blue object
                        // is within 32 units the unit turns toward the target or, once aimed
                        // within 6 degrees with no wall found this frame, stops in Idle. stopitNOW
                        // = 1 ends the loop's work and also skips the chase block below.
                        stopitNOW = 0;
                        myTarget = myDir;
                        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Blue");
                        foreach (GameObject enemy in enemies) {
                            if (stopitNOW != 0)
                                continue;
                            float enemyDistance = Vector3.Distance(transform.position, enemy.transform.position);
                            if (enemyDistance < 32) {
                                Vector3 flattened = myTarget.transform.position;
                                flattened.y = transform.position.y;
                                float aimAngle = Vector3.Angle(flattened - transform.position, transform.forward);
                                if (aimAngle > 6) {
                                    Move_Rotate_to_Enemy();
                                } else if (blocked == 0) {
                                    stopitNOW = 1;
                                    StopMarine();
                                    anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
                                }
                            }
                        }
                    }
                } else {
                    // With Ignore_enemy set, enemies are not scanned until the unit is within 1
                    // unit of its agent destination; then it idles and scanning resumes.
                    float destinationDistance = Vector3.Distance(transform.position, myAgent.destination);
                    if (destinationDistance < 1f) {
                        anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
                        Ignore_enemy = false;
                        TimertoStop = 1f;
                    }
                }

                // stopitNOW is reset only in the myDir branch, so elsewhere it keeps its last
                // value. Beyond 22 units the unit walks after its target; with no target and no
                // MOVING_COMMAND it idles and stops the agent once timeToStop reaches 0.1 seconds,
                // and repeats that each frame.
                if (stopitNOW == 0) {
                    Attacking = 1;
                    if (myTarget) {
                        moveOrdered = 0;
                        float chaseDistance = Vector3.Distance(transform.position, myTarget.transform.position);
                        if (chaseDistance > 22) {
                            anim_.CrossFade("walk_2", 0.1f, PlayMode.StopAll);
                            myAgent.destination = myTarget.transform.position;
                            Destroy_mini();
                        }
                    } else if (!MOVING_COMMAND) {
                        timeToStop += Time.deltaTime;
                        if (timeToStop >= 0.1f) {
                            Attacking = 0;
                            anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
                            myAgent.Stop();
                        }
                    }
                }

                // Out of combat, arriving within 0.6 units of the destination ends a move: moving
                // and moveOrdered clear, leftover muzzle effects are removed and the agent stops.
                // Clearing moving is what lets MoveMech accept the next order.
                if (myAgent && inCombat == 0 && myAgent.enabled) {
                    float remaining = Vector3.Distance(transform.position, myAgent.destination);
                    if (remaining <= 0.6f && moving) {
                        moving = false;
                        moveOrdered = 0;
                        if (oTiro) Object.Destroy(oTiro);
                        if (oTiro2) Object.Destroy(oTiro2);
                        AgentStop();
                        anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
                    }
                }

                UpdateAnimationBlend(1);
            }
        }

        CheckDistance_Camera();

        // inVisible remembers what was last sent to revealer, so visible and invisible are sent
        // once per change rather than every frame.
        if (Visible == 1) {
            if (inVisible != 1) {
                revealer.SendMessage("visible");
                inVisible = 1;
            }
        } else if (inVisible != 0) {
            revealer.SendMessage("invisible");
            inVisible = 0;
        }
    }

    /// <summary>
    /// If the nearest enemy from the last scan was under 70 units away, the unit is hidden beyond
    /// 120 units from the main camera and shown within it; otherwise it is hidden whatever the
    /// camera distance. Example: minDistancia 50 with the camera 130 away hides it, at 100 shows
    /// it; minDistancia 80 hides it. The legs renderer's state marks the current state, so each
    /// switch happens once.
    /// </summary>
    public virtual void CheckDistance_Camera (  ) {
        if (minDistancia < 70) {
            float cameraDistance = Vector3.Distance(transform.position, Camera.main.transform.position);
            if (cameraDistance > 120) {
                if (legs.renderer.active) {
                    if (legs) legs.renderer.active = false;
                    if (torso) torso.renderer.active = false;
                    if (head) head.renderer.active = false;

                    // weapon_left and weapon_right select one of six weapon objects; other values
                    // leave all of them as they are.
                    if (weapon_left == 1) weapon_left1.active = false;
                    else if (weapon_left == 2) weapon_left2.active = false;
                    else if (weapon_left == 3) weapon_left3.active = false;
                    else if (weapon_left == 4) weapon_left4.active = false;
                    else if (weapon_left == 5) weapon_left5.active = false;
                    else if (weapon_left == 6) weapon_left6.active = false;

                    if (weapon_right == 1) weapon_right1.active = false;
                    else if (weapon_right == 2) weapon_right2.active = false;
                    else if (weapon_right == 3) weapon_right3.active = false;
                    else if (weapon_right == 4) weapon_right4.active = false;
                    else if (weapon_right == 5) weapon_right5.active = false;
                    else if (weapon_right == 6) weapon_right6.active = false;

                    Visible = 0;
                }
            } else if (!legs.renderer.active) {
                Visible = 1;
                if (legs) legs.renderer.active = true;
                if (torso) torso.renderer.active = true;
                if (head) head.renderer.active = true;

                if (weapon_left == 1) weapon_left1.active = true;
                else if (weapon_left == 2) weapon_left2.active = true;
                else if (weapon_left == 3) weapon_left3.active = true;
                else if (weapon_left == 4) weapon_left4.active = true;
                else if (weapon_left == 5) weapon_left5.active = true;
                else if (weapon_left == 6) weapon_left6.active = true;

                if (weapon_right == 1) weapon_right1.active = true;
                else if (weapon_right == 2) weapon_right2.active = true;
                else if (weapon_right == 3) weapon_right3.active = true;
                else if (weapon_right == 4) weapon_right4.active = true;
                else if (weapon_right == 5) weapon_right5.active = true;
                else if (weapon_right == 6) weapon_right6.active = true;
            }
        } else if (legs.renderer.active) {
            Visible = 0;
            if (legs) legs.renderer.active = false;
            if (torso) torso.renderer.active = false;
            if (head) head.renderer.active = false;

            if (weapon_left == 1) weapon_left1.active = false;
            else if (weapon_left == 2) weapon_left2.active = false;
            else if (weapon_left == 3) weapon_left3.active = false;
            else if (weapon_left == 4) weapon_left4.active = false;
            else if (weapon_left == 5) weapon_left5.active = false;
            else if (weapon_left == 6) weapon_left6.active = false;

            if (weapon_right == 1) weapon_right1.active = false;
            else if (weapon_right == 2) weapon_right2.active = false;
            else if (weapon_right == 3) weapon_right3.active = false;
            else if (weapon_right == 4) weapon_right4.active = false;
            else if (weapon_right == 5) weapon_right5.active = false;
            else if (weapon_right == 6) weapon_right6.active = false;
        }
    }

    /// <summary>
    /// mySquadID is the value reTarget and SelectQuad_ID match against.
    /// </summary>
    public virtual void setSquadID ( int sID ) {
        mySquadID = sID;
    }

    /// <summary>
    /// Selects the unit when its squad matches and asks the platoon to show its GUI; unlike Select,
    /// it does not enable the selection marker.
    /// </summary>
    public virtual void SelectQuad_ID ( int squad_id ) {
        if (mySquadID == squad_id) {
            selected = true;
            if (MyPlatoon)
                MyPlatoon.SendMessage("Activate_gui");
        }
    }

    /// <summary>
    /// Select and UnSelect do nothing for a killed unit, so its marker keeps its last state.
    /// </summary>
    public virtual void Select (  ) {
        if (im_killed == 0) {
            selected = true;
            unit_selection1.renderer.enabled = true;
        }
    }

    public virtual void UnSelect (  ) {
        if (im_killed == 0) {
            selected = false;
            unit_selection1.renderer.enabled = false;
        }
    }

    /// <summary>
    /// Suppression is reported to the platoon, not applied here; UnitSurpressed is not changed by
    /// this call.
    /// </summary>
    public virtual void Supression (  ) {
        if (MyPlatoon)
            MyPlatoon.SendMessage("Platoon_Surpressed");
    }

    public virtual void Supression_Turret (  ) {}

    /// <summary>
    /// The clamp in Update lowers this back to 35 on the next active frame of a living, unstunned
    /// unit.
    /// </summary>
    public virtual void AttackDistance (  ) {
        DistanciaDetect = 60;
    }
}
