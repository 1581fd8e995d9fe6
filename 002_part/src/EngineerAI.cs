[System.Serializable]
public class EngineerAI : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Seconds since the grenade sequence began; Update advances it only while grenadeI is nonzero,
    /// sends EjectGrenade past 0.8 s and sets grenadeI back to 0 past 1.6 s.
    /// </summary>
    public float grenadeTimer;
    /// <summary>
    /// 0/1 flag. While it is 1, Update drains SurpressedTime and Crouch_Button ignores presses, and
    /// FireWeapon rolls its miss chance on 0..69 instead of 0..99, so the hit rate falls from
    /// 50/100 to 20/70, about 29%.
    /// </summary>
    public int UnitSurpressed = 0;
    /// <summary>
    /// Drains at 0.3 per real second while suppressed, so a value of 3 lasts 10 seconds before the
    /// unit recovers.
    /// </summary>
    public float SurpressedTime;
    public UnityEngine.GameObject MuzzleFire;
    public UnityEngine.GameObject MuzzleFlash;
    public UnityEngine.Transform weapon_shoot_position;
    public UnityEngine.GameObject weapon_shot;
    /// <summary>
    /// The most recent muzzle particle instance; idle and cover paths destroy it so the effect
    /// doesn't linger after shooting stops.
    /// </summary>
    public UnityEngine.GameObject oTiro;
    public UnityEngine.GameObject muzzleParticle;
    /// <summary>
    /// Serves both as the detection radius around the platoon's AveragePosition and as the length
    /// of the line-of-fire raycasts in Update and ShootRay.
    /// </summary>
    public int DistanciaDetect = 32;
    public bool CapturingStarted = false;
    public bool CapturingPump = false;
    /// <summary>
    /// Resolved in Start from MyPlatoon; Update reads AveragePosition and writes posicaoFlag, and
    /// OnGUI reads numUnits.
    /// </summary>
    public EPlatoon opelotao;
    public bool moving = false;
    public bool BuildingBunker = false;
    public bool BuildingTurret = false;
    public bool cover = false;
    public bool crouchedPOS = false;
    public UnityEngine.GameObject MyPlatoon;
    public int mySquadID;
    public UnityEngine.NavMeshAgent myAgent;
    public UnityEngine.Vector3 mydest;
    public UnityEngine.Animation anim_;
    public UnityEngine.GameObject myTarget;
    public UnityEngine.GameObject myDir;
    public UnityEngine.AudioClip weapons_sound;
    public float weapon_delay = 1.0f;
    public float weapon_delay_counter = 0.0f;
    public float weapon_random_delay = 0.0f;
    public float weapon_damage = 20.0f;
    public float Health = 100.0f;
    public float Armor = 100.0f;
    /// <summary>
    /// 0/1 flag set while a valid target is engaged; movement orders clear it, and the arrival
    /// check in Update runs only while it is 0.
    /// </summary>
    public int inCombat = 0;
    public UnityEngine.Vector3 OriginalTarget;
    public int Attacking = 0;
    public int DefenseStance = 0;
    public float TimertoStop = 1.0f;
    public UnityEngine.Texture2D soldierIcon;
    public bool selected = false;
    public bool Ignore_enemy = false;
    public UnityEngine.GameObject RagDoll_Mesh;
    /// <summary>
    /// While 1, target search is skipped and dodgingTime counts down; when the countdown ends it
    /// returns to 0 and dodgingTime is reset to 0.2.
    /// </summary>
    public int dodging = 0;
    public float dodgingTime = 1.0f;
    public int goingCover = 0;
    public UnityEngine.GameObject theKiller;
    public mainFrame main_gui;
    /// <summary>
    /// Idle and stop state shared with UpdateAnimationBlend and AgentStop: 0 means pick a random
    /// idle, 1 to 3 replay the chosen idle, 5 is set by FireWeapon, and 10 to 13 make AgentStop
    /// lock the agent and apply RotationAfterCover.
    /// </summary>
    public int anim_action_when_stop = 0;
    public UnityEngine.Vector3 posDestino;
    public UnityEngine.Vector3 RotationAfterCover;
    public bool vamos_avancar = false;
    /// <summary>
    /// The four ground flags are 0/1 values driven by trigger volumes; they scale outgoing damage
    /// in FireWeapon and incoming damage in TakeDamage.
    /// </summary>
    public int DefensiveGround = 0;
    public int HighGround = 0;
    public int NegativeGround = 0;
    public int CoverGround = 0;
    public bool hasPath;
    public bool pathStatus;
    public bool pathPending;
    public bool isPathStale;
    public bool pequeno_teste = false;
    /// <summary>
    /// Set to 1 by hasFlag; after that Update reports this position to the platoon every frame and
    /// OnGUI draws the flag icon.
    /// </summary>
    public int Ihave_theFlag = 0;
    public UnityEngine.NavMeshPath caminho;
    public float velocidade = 0;
    /// <summary>
    /// Grenade phase: 0 idle, 1 started, 2 after EjectGrenade has been sent; any nonzero value
    /// suspends combat and animation updates in Update.
    /// </summary>
    public int grenadeI = 0;

    /// <summary>
    /// Stores the facing that AgentStop applies when the unit reaches its destination with a cover
    /// code of 10 to 13.
    /// </summary>
    public virtual void newRot(UnityEngine.Vector3 rot)
    {
        RotationAfterCover = rot;
    }

    public virtual void WhenStop(int valor)
    {
        anim_action_when_stop = valor;
    }

    public virtual void hasFlag()
    {
        Ihave_theFlag = 1;
    }

    /// <summary>
    /// Clearing the stored idle choice makes the next full stop roll a fresh random idle animation.
    /// </summary>
    public virtual void ResetAction()
    {
        anim_action_when_stop = 0;
        pequeno_teste = false;
    }

    public virtual void BuildBunker()
    {
        BuildingBunker = true;
    }

    public virtual void BuildTurret()
    {
        BuildingTurret = true;
    }

    /// <summary>
    /// Spawns the ragdoll at the current pose, asks it to apply force, and destroys this soldier;
    /// Unity carries out Destroy at the end of the frame.
    /// </summary>
    public virtual void Kill()
    {
        UnityEngine.GameObject cclone = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(RagDoll_Mesh, this.transform.position, this.transform.rotation);
        cclone.SendMessage("AddForce");
        UnityEngine.Object.Destroy(this.gameObject);
    }

    /// <summary>
    /// Message target used by TakeDamage so the ragdoll swap goes through SendMessage.
    /// </summary>
    public virtual void metgoragdoll_help()
    {
        Kill();
    }

    /// <summary>
    /// Called from Update once the unit is within 0.4 of its destination while moving. The 2-unit
    /// distance check repeats that test with slack, and the inner test accepts any of three stop
    /// signs.
    /// </summary>
    public virtual void AgentStop()
    {
        float dist = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
        if (dist < 2)
        {
            // Infinity means the agent has no computed remaining distance, and a velocity of 0.1
            // or less catches a unit that has stalled short of the point.
            if ((myAgent.remainingDistance <= 1) || (myAgent.remainingDistance == UnityEngine.Mathf.Infinity) || (velocidade <= 0.1f))
            {
                this.cover = true;
                // All four cover codes disable the agent, which also turns off Update's arrival
                // check until newPosx, setNewPosition or setDestinationCover enables it again, and
                // then face the stored rotation.
                if (anim_action_when_stop == 10)
                {
                    myAgent.enabled = false;
                    this.transform.eulerAngles = RotationAfterCover;
                }
                else if (anim_action_when_stop == 11)
                {
                    myAgent.enabled = false;
                    this.transform.eulerAngles = RotationAfterCover;
                }
                else if (anim_action_when_stop == 12)
                {
                    myAgent.enabled = false;
                    this.transform.eulerAngles = RotationAfterCover;
                }
                else if (anim_action_when_stop == 13)
                {
                    myAgent.enabled = false;
                    this.transform.eulerAngles = RotationAfterCover;
                }
            }
        }
    }

    /// <summary>
    /// Returns which side of fwd targetDir lies on around up: 1, -1, or 0 when collinear. Example:
    /// fwd (0,0,1), targetDir (1,0,0), up (0,1,0) give a cross product of (0,1,0) and a dot of 1,
    /// so the result is 1.
    /// </summary>
    public virtual float AngleDir(UnityEngine.Vector3 fwd, UnityEngine.Vector3 targetDir, UnityEngine.Vector3 up)
    {
        UnityEngine.Vector3 perp = UnityEngine.Vector3.Cross(fwd, targetDir);
        float dir = UnityEngine.Vector3.Dot(perp, up);
        return (dir) > (0.0f) ? (1.0f) : ((dir) < (0.0f) ? (-1.0f) : (0.0f));
    }

    /// <summary>
    /// Puts walk, running and standShoot on layer 1 and syncs that layer so the clips stay in step
    /// when they blend; then starts Idle and stops everything else.
    /// </summary>
    public virtual void AnimationSetup()
    {
        anim_["walk"].layer = 1;
        anim_["running"].layer = 1;
        anim_["standShoot"].layer = 1;
        anim_.SyncLayer(1);
        anim_["standShoot"].speed = 1;
        anim_.CrossFade("Idle", 0.1f, UnityEngine.PlayMode.StopAll);
    }

    /// <summary>
    /// Chooses the clip from horizontal agent speed. The run threshold is (1.5 + 4) / 2 = 2.75: at
    /// speed 3 the running clip plays at 3 / 4 = 0.75 rate, and at speed 1 walk plays at 1 / 1.5 ≈
    /// 0.67. The valor argument is not read.
    /// </summary>
    public virtual void UpdateAnimationBlend(int valor)
    {
        bool verdadeiro_ = true;
        float maxWalking_ = 1.5f;
        float maxRunning_ = 4.0f;
        float minRunning_ = 0.1f;
        UnityEngine.Vector3 speed1 = new UnityEngine.Vector3(myAgent.velocity.x, 0, myAgent.velocity.z);
        float speedf1 = speed1.magnitude;
        if ((speedf1) > ((maxWalking_ + maxRunning_) / 2))
        {
            anim_["running"].speed = (speedf1 / maxRunning_);
            if (!crouchedPOS)
                anim_.CrossFade("running");
            else
                anim_.CrossFade("crounched_walk");
        }
        else if ((speedf1) > (minRunning_))
        {
            anim_["walk"].speed = (speedf1 / maxWalking_);
            if (!crouchedPOS)
                anim_.CrossFade("walk");
            else
                anim_.CrossFade("crounched_walk");
        }
        else if (!moving)
        {
            // Looping audio is stopped only in the fully stopped state; one-shot weapon sounds are
            // left to finish.
            if ((this.audio.isPlaying) && (this.audio.loop == verdadeiro_))
                this.audio.Stop();
            // Codes below 4 are the idle family, and idles play only out of combat. Code 0 rolls
            // once and stores the result, so later frames replay the same idle instead of rolling
            // again every frame.
            if (anim_action_when_stop < 4)
            {
                if (inCombat == 0)
                {
                    if (anim_action_when_stop == 0)
                    {
                        if (!crouchedPOS)
                        {
                            // Range(0, 100) returns 0..99, so Idle takes 0..32, Idle2 takes 33..66
                            // and Idle3 takes 67..99, about one third each.
                            int rand_animation = UnityEngine.Random.Range(0, (int)(100));
                            if ((rand_animation) < (33))
                            {
                                if (oTiro)
                                    UnityEngine.Object.Destroy(oTiro);
                                anim_.CrossFade("Idle", 0.1f, UnityEngine.PlayMode.StopAll);
                                anim_action_when_stop = 1;
                            }
                            else if ((rand_animation) >= (33) && (rand_animation) < (67))
                            {
                                if (oTiro)
                                    UnityEngine.Object.Destroy(oTiro);
                                anim_.CrossFade("Idle2", 0.1f, UnityEngine.PlayMode.StopAll);
                                anim_action_when_stop = 2;
                            }
                            else
                            {
                                if (oTiro)
                                    UnityEngine.Object.Destroy(oTiro);
                                anim_.CrossFade("Idle3", 0.1f, UnityEngine.PlayMode.StopAll);
                                anim_action_when_stop = 3;
                            }
                        }
                        else
                        {
                            // Crouched units choose between the two crouched idles 50/50 and store
                            // the same codes 1 or 2 used by the standing idles.
                            int rand_animation1 = UnityEngine.Random.Range(0, (int)(100));
                            if ((rand_animation1) < (50))
                            {
                                if (oTiro)
                                    UnityEngine.Object.Destroy(oTiro);
                                anim_.CrossFade("crounched_idle", 0.1f, UnityEngine.PlayMode.StopAll);
                                anim_action_when_stop = 1;
                            }
                            else
                            {
                                if (oTiro)
                                    UnityEngine.Object.Destroy(oTiro);
                                anim_.CrossFade("crounched_idle2", 0.1f, UnityEngine.PlayMode.StopAll);
                                anim_action_when_stop = 2;
                            }
                        }
                    }
                    else if (anim_action_when_stop == 1)
                    {
                        if (oTiro)
                            UnityEngine.Object.Destroy(oTiro);
                        if (!crouchedPOS)
                            anim_.CrossFade("Idle", 0.1f, UnityEngine.PlayMode.StopAll);
                        else
                            anim_.CrossFade("crounched_idle", 0.1f, UnityEngine.PlayMode.StopAll);
                    }
                    else if (anim_action_when_stop == 2)
                    {
                        if (oTiro)
                            UnityEngine.Object.Destroy(oTiro);
                        if (!crouchedPOS)
                            anim_.CrossFade("Idle2", 0.1f, UnityEngine.PlayMode.StopAll);
                        else
                            anim_.CrossFade("crounched_idle2", 0.1f, UnityEngine.PlayMode.StopAll);
                    }
                    else if (anim_action_when_stop == 3)
                    {
                        if (oTiro)
                            UnityEngine.Object.Destroy(oTiro);
                        anim_.CrossFade("Idle3", 0.1f, UnityEngine.PlayMode.StopAll);
                    }
                }
            }
            else if ((anim_action_when_stop == 5) && (inCombat == 0))
            {
                if (oTiro)
                    UnityEngine.Object.Destroy(oTiro);
                anim_.CrossFade("Idle3", 0.1f, UnityEngine.PlayMode.StopAll);
            }
        }
        else if (inCombat == 0)
        {
            if (oTiro)
                UnityEngine.Object.Destroy(oTiro);
            anim_.CrossFade("Idle2", 0.1f, UnityEngine.PlayMode.StopAll);
        }
    }

    /// <summary>
    /// Requires myAgent and MyPlatoon to be assigned beforehand and an object tagged MainCamera
    /// that has a mainFrame; the agent's destination is set to the spawn point so the unit doesn't
    /// walk off at load.
    /// </summary>
    public virtual void Start()
    {
        myAgent.destination = this.transform.position;
        anim_ = (UnityEngine.Animation)this.GetComponent(typeof(UnityEngine.Animation));
        UnityEngine.GameObject main = UnityEngine.GameObject.FindWithTag("MainCamera");
        main_gui = (mainFrame)main.GetComponent(typeof(mainFrame));
        AnimationSetup();
        OriginalTarget = this.transform.position;
        opelotao = (EPlatoon)MyPlatoon.GetComponent(typeof(EPlatoon));
    }

    /// <summary>
    /// First of three calls that set the destination one axis at a time. It puts the unit into the
    /// moving state and re-enables the agent, but only newPosz passes the point to the agent, so
    /// the calls must come in x, y, z order.
    /// </summary>
    public virtual void newPosx(float targetPositionx)
    {
        moving = true;
        this.cover = false;
        myAgent.enabled = true;
        mydest.x = targetPositionx;
    }

    /// <summary>
    /// Stores the y part only; nothing moves until newPosz.
    /// </summary>
    public virtual void newPosy(float targetPositiony)
    {
        mydest.y = targetPositiony;
    }

    /// <summary>
    /// Passes the assembled point to the agent and cancels dodging and cover travel.
    /// </summary>
    public virtual void newPosz(float targetPositionz)
    {
        bool verdadeiro_ = true;
        mydest.z = targetPositionz;
        myAgent.destination = mydest;
        dodging = 0;
        goingCover = 0;
        OriginalTarget = mydest;
        // An order given mid-fight sets Ignore_enemy, so the unit walks without re-targeting until
        // Update finds it within 1 unit of the destination.
        if (inCombat == 1)
        {
            Ignore_enemy = true;
            myTarget = null;
            myDir = null;
            inCombat = 0;
        }
        else if (Ignore_enemy == verdadeiro_)
        {
            myTarget = null;
            myDir = null;
        }
    }

    /// <summary>
    /// Takes the whole destination in one call. Unlike newPosz it does not set Ignore_enemy or
    /// reset dodging and goingCover, so a unit ordered this way in combat can pick up a target
    /// again on the next search.
    /// </summary>
    public virtual void setNewPosition(UnityEngine.Vector3 posicao)
    {
        bool verdadeiro_ = true;
        moving = true;
        this.cover = false;
        myAgent.enabled = true;
        myAgent.destination = posicao;
        OriginalTarget = posicao;
        mydest = posicao;
        if (inCombat == 1)
        {
            myTarget = null;
            myDir = null;
            inCombat = 0;
        }
        else if (Ignore_enemy == verdadeiro_)
        {
            myTarget = null;
            myDir = null;
        }
    }

    /// <summary>
    /// Sends every other "Red" object with a Marine component and the same squad ID to mydest,
    /// offset along this unit's right axis. It reads mydest, so the leader's own destination must
    /// be set first.
    /// </summary>
    public virtual void moveSquad()
    {
        bool verdadeiro_ = true;
        UnityEngine.GameObject[] players = null;
        int numero_soldados_do_pelotao = 2;
        players = UnityEngine.GameObject.FindGameObjectsWithTag("Red");
        foreach (UnityEngine.GameObject target in players)
        {
            if (target != this.gameObject)
            {
                Marine outro = (Marine)target.GetComponent(typeof(Marine));
                if (outro)
                {
                    if (outro.mySquadID == mySquadID)
                    {
                        UnityEngine.Vector3 missao_;
                        missao_ = mydest;
                        outro.moving = true;
                        outro.cover = false;
                        outro.vamos_avancar = true;
                        // The offset grows by 1 per squadmate: the first gets mydest + right*2,
                        // the second right*3, the third right*4, which keeps them from piling onto
                        // one point.
                        missao_ = missao_ + this.transform.right * numero_soldados_do_pelotao;
                        outro.anim_action_when_stop = 0;
                        myAgent.enabled = true;
                        outro.myAgent.enabled = true;
                        UnityEngine.Debug.Log("fr");
                        outro.myAgent.destination = missao_;
                        outro.OriginalTarget = missao_;
                        outro.CapturingPump = false;
                        outro.CapturingStarted = false;
                        outro.SendMessage("ResetAction");
                        // Mirrors newPosz, so a squadmate pulled out of combat ignores enemies
                        // until it arrives.
                        if (outro.inCombat == 1)
                        {
                            outro.Ignore_enemy = true;
                            outro.myTarget = null;
                            outro.myDir = null;
                            outro.inCombat = 0;
                        }
                        else if (outro.Ignore_enemy == verdadeiro_)
                        {
                            outro.myTarget = null;
                            outro.myDir = null;
                        }
                        numero_soldados_do_pelotao += 1;
                    }
                }
            }
            else
            {
                // This object's own entry in the tag list only resets its idle and capture state;
                // its destination comes from the caller.
                moving = true;
                anim_action_when_stop = 0;
                CapturingPump = false;
                CapturingStarted = false;
            }
        }
    }

    /// <summary>
    /// Halts in place by making the current position the destination, and plays one of the two
    /// shooting poses at random. The short 0.06 s timer makes Update call it again soon while a
    /// target is still held.
    /// </summary>
    public virtual void StopMarine()
    {
        moving = false;
        mydest.x = this.transform.position.x;
        mydest.y = this.transform.position.y;
        mydest.z = this.transform.position.z;
        myAgent.destination = mydest;
        int rand_animation1 = UnityEngine.Random.Range(0, (int)(100));
        if ((rand_animation1) < (50))
            anim_.CrossFade("standShoot");
        else
            anim_.CrossFade("crounched_shoot");
        TimertoStop = 0.06f;
    }

    /// <summary>
    /// Fires only when enough time has built up. The wait is weapon_delay plus a random 0.0 to 0.9
    /// in 0.1 steps (Range(0, 10) gives 0..9, then divided by 10), so with a delay of 1 the shots
    /// land 1.0 to 1.9 s apart. The counter advances only on frames that call this method.
    /// </summary>
    public virtual void FireWeapon()
    {
        weapon_delay_counter += UnityEngine.Time.deltaTime;
        if ((weapon_delay_counter) >= (weapon_delay + weapon_random_delay))
        {
            weapon_delay_counter = 0;
            weapon_random_delay = UnityEngine.Random.Range(0, (int)(10));
            weapon_random_delay /= 10;
            if (!crouchedPOS)
            {
                if (!anim_.IsPlaying("standShoot"))
                    anim_.CrossFade("standShoot");
            }
            else
            {
                if (!anim_.IsPlaying("crounched_shoot"))
                    anim_.CrossFade("crounched_shoot");
            }
            // Marks the fire state so UpdateAnimationBlend uses Idle3 once fighting stops.
            anim_action_when_stop = 5;
            if (myTarget)
            {
                this.audio.PlayOneShot(weapons_sound);
                int miss_chance;
                if (UnitSurpressed == 0)
                    miss_chance = UnityEngine.Random.Range(0, (int)(100));
                else
                    miss_chance = UnityEngine.Random.Range(0, (int)(70));
                // Rolls below 50 are misses: the round is aimed 0.7 off the target on both x and
                // z, gets the Fail message, and deals no damage.
                if ((miss_chance) < (50))
                {
                    this.transform.rotation = UnityEngine.Quaternion.LookRotation(myTarget.transform.position - this.transform.position, new UnityEngine.Vector3(0, 1, 0));
                    UnityEngine.GameObject shot;
                    shot = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(weapon_shot, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                    shot.transform.position = weapon_shoot_position.position;
                    UnityEngine.Vector3 posicao;
                    posicao = myTarget.transform.position;
                    int shot_xaxis = UnityEngine.Random.Range(0, (int)(100));
                    if ((shot_xaxis) > (50))
                        posicao.x = posicao.x + 0.7f;
                    else
                        posicao.x = posicao.x - 0.7f;
                    int shot_zaxis = UnityEngine.Random.Range(0, (int)(100));
                    if ((shot_zaxis) > (50))
                        posicao.z = posicao.z + 0.7f;
                    else
                        posicao.z = posicao.z - 0.7f;
                    // Both shot paths aim at a fixed world height of 5, whatever the target's own
                    // height.
                    posicao.y = 5;
                    shot.SendMessage("Target", posicao);
                    shot.SendMessage("Fail", 1);
                }
                else
                {
                    this.transform.rotation = UnityEngine.Quaternion.LookRotation(myTarget.transform.position - this.transform.position, new UnityEngine.Vector3(0, 1, 0));
                    UnityEngine.GameObject shot1;
                    shot1 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(weapon_shot, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
                    shot1.transform.position = weapon_shoot_position.position;
                    UnityEngine.Vector3 posicao1;
                    posicao1 = myTarget.transform.position;
                    posicao1.y = 5;
                    shot1.SendMessage("Target", posicao1);
                    // High ground is checked first, so a unit standing in both high and negative
                    // volumes deals the 1.2 bonus. With the default 20 damage a hit deals 24, 17
                    // or 20.
                    if (HighGround == 1)
                        myTarget.SendMessage("TakeDamage", weapon_damage * 1.2f);
                    else if (NegativeGround == 1)
                        myTarget.SendMessage("TakeDamage", weapon_damage * 0.85f);
                    else
                        myTarget.SendMessage("TakeDamage", weapon_damage);
                }
                // Kept in oTiro so the idle and cover paths can remove the flash later.
                oTiro = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(muzzleParticle, MuzzleFire.transform.position, MuzzleFire.transform.rotation);
            }
        }
    }

    /// <summary>
    /// Casts DistanciaDetect units from a point 1.5 above this unit toward alvo and returns true if
    /// any hit along the whole ray is tagged "Red", including hits beyond alvo itself.
    /// </summary>
    public virtual bool ShootRay(UnityEngine.Vector3 alvo)
    {
        bool inShootRay_ = false;
        UnityEngine.Vector3 shoot_pos = alvo;
        shoot_pos.y = shoot_pos.y + 1.5f;
        UnityEngine.Vector3 soldier_pos = this.transform.position;
        soldier_pos.y = soldier_pos.y + 1.5f;
        UnityEngine.Vector3 direction = alvo - soldier_pos;
        UnityEngine.RaycastHit[] hitInfo = UnityEngine.Physics.RaycastAll(soldier_pos, direction, DistanciaDetect);
        for (int i = 0; i < hitInfo.Length; i++)
        {
            UnityEngine.RaycastHit hit = hitInfo[i];
            if (hit.collider.tag == "Red")
            {
                inShootRay_ = true;
            }
        }
        return inShootRay_;
    }

    /// <summary>
    /// Building is handed to the platoon; Update calls this only after the unit has arrived.
    /// </summary>
    public virtual void SearchAndBuild_Bunker()
    {
        MyPlatoon.SendMessage("StartBuildingBunker");
    }

    public virtual void SearchAndBuild_Turret()
    {
        MyPlatoon.SendMessage("StartBuildingTurret");
    }

    /// <summary>
    /// Claims the first capturable object within 15 units. The tag groups are tried in a fixed
    /// order: neutral pump, player pump, neutral landing zone, player landing zone, neutral dish,
    /// player dish. pumpfind stops all later checks after the first match, and if nothing is in
    /// range the platoon gets Orders_Reset. The whole search is skipped while CapturingPump is
    /// already set.
    /// </summary>
    public virtual void SearchAndCapture()
    {
        if (!CapturingPump)
        {
            UnityEngine.GameObject[] gos;
            int pumpfind = 0;
            gos = null;
            gos = UnityEngine.GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
            foreach (UnityEngine.GameObject target in gos)
            {
                if (pumpfind == 0)
                {
                    float elevx = UnityEngine.Vector3.Distance(target.transform.position, this.transform.position);
                    if ((elevx) < 15)
                    {
                        pumpfind = 1;
                        CapturingPump = true;
                        this.cover = false;
                        target.SendMessage("AI_Capturing_Initialized");
                    }
                }
            }
            if (pumpfind == 0)
            {
                gos = UnityEngine.GameObject.FindGameObjectsWithTag("ResourcePump_Player");
                foreach (UnityEngine.GameObject target1 in gos)
                {
                    if (pumpfind == 0)
                    {
                        float elevx1 = UnityEngine.Vector3.Distance(target1.transform.position, this.transform.position);
                        if ((elevx1) < 15)
                        {
                            pumpfind = 1;
                            CapturingPump = true;
                            this.cover = false;
                            target1.SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }
            if (pumpfind == 0)
            {
                gos = UnityEngine.GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
                foreach (UnityEngine.GameObject target2 in gos)
                {
                    if (pumpfind == 0)
                    {
                        float elevx2 = UnityEngine.Vector3.Distance(target2.transform.position, this.transform.position);
                        if ((elevx2) < 15)
                        {
                            pumpfind = 1;
                            CapturingPump = true;
                            this.cover = false;
                            target2.SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }
            if (pumpfind == 0)
            {
                gos = UnityEngine.GameObject.FindGameObjectsWithTag("LandingZone_Player");
                foreach (UnityEngine.GameObject target3 in gos)
                {
                    if (pumpfind == 0)
                    {
                        float elevx3 = UnityEngine.Vector3.Distance(target3.transform.position, this.transform.position);
                        if ((elevx3) < 15)
                        {
                            pumpfind = 1;
                            CapturingPump = true;
                            this.cover = false;
                            target3.SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }
            if (pumpfind == 0)
            {
                gos = UnityEngine.GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
                foreach (UnityEngine.GameObject target4 in gos)
                {
                    if (pumpfind == 0)
                    {
                        float elevx4 = UnityEngine.Vector3.Distance(target4.transform.position, this.transform.position);
                        if ((elevx4) < 15)
                        {
                            pumpfind = 1;
                            CapturingPump = true;
                            this.cover = false;
                            target4.SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }
            if (pumpfind == 0)
            {
                gos = UnityEngine.GameObject.FindGameObjectsWithTag("SateliteDish_Player");
                foreach (UnityEngine.GameObject target5 in gos)
                {
                    if (pumpfind == 0)
                    {
                        float elevx5 = UnityEngine.Vector3.Distance(target5.transform.position, this.transform.position);
                        if ((elevx5) < 15)
                        {
                            pumpfind = 1;
                            CapturingPump = true;
                            this.cover = false;
                            target5.SendMessage("AI_Capturing_Initialized");
                        }
                    }
                }
            }
            if (pumpfind == 0)
                MyPlatoon.SendMessage("Orders_Reset");
        }
    }

    /// <summary>
    /// Only arms the capture; Update runs SearchAndCapture once the unit stands within 2 of its
    /// destination and has stopped moving.
    /// </summary>
    public virtual void CapturePump()
    {
        CapturingStarted = true;
    }

    /// <summary>
    /// Toggles posture and sets agent speed to 3 when crouched or 4 when standing. Presses are
    /// ignored while suppressed, and Update calls this right after clearing suppression, which
    /// toggles the current posture.
    /// </summary>
    public virtual void Crouch_Button()
    {
        bool verdadeiro_ = true;
        if (UnitSurpressed == 0)
        {
            if (!crouchedPOS)
            {
                crouchedPOS = true;
                anim_action_when_stop = 0;
                myAgent.speed = 3;
                if (moving == verdadeiro_)
                    anim_.CrossFade("crounched_walk", 0.1f, UnityEngine.PlayMode.StopAll);
                if (inCombat == 1)
                    anim_.CrossFade("crounched_shoot", 0.1f, UnityEngine.PlayMode.StopAll);
            }
            else
            {
                crouchedPOS = false;
                anim_action_when_stop = 0;
                myAgent.speed = 4;
                if (moving == verdadeiro_)
                    anim_.CrossFade("running", 0.1f, UnityEngine.PlayMode.StopAll);
                if (inCombat == 1)
                    anim_.CrossFade("standShoot", 0.1f, UnityEngine.PlayMode.StopAll);
            }
        }
    }

    /// <summary>
    /// Accepted only when no cover move is under way. goingCover stays 1 until newPosz clears it;
    /// while it is 1, Update engages targets without the friendly check, skips the arrival check
    /// and skips the Attacking halt.
    /// </summary>
    public virtual void setDestinationCover(UnityEngine.Vector3 posicao)
    {
        bool verdadeiro_ = true;
        if (goingCover == 0)
        {
            moving = true;
            this.cover = false;
            myAgent.enabled = true;
            myAgent.destination = posicao;
            goingCover = 1;
            OriginalTarget = posicao;
            if (inCombat == 1)
            {
                myTarget = null;
                myDir = null;
                inCombat = 0;
            }
            else if (Ignore_enemy == verdadeiro_)
            {
                myTarget = null;
                myDir = null;
            }
        }
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// The blocks run in a fixed order each frame: firing, suppression, speed caching, deferred
    /// orders, cover crouch, target search, arrival and animation. The deferred orders use moving,
    /// which the later arrival check clears, so they run on the frame after arrival.
    /// </summary>
    public virtual void Update()
    {
        bool verdadeiro_ = true;
        if ((Ihave_theFlag) == (1))
        {
            opelotao.posicaoFlag = this.transform.position;
        }
        // Engagement is paused during a grenade throw. A target stays valid only while it is
        // tagged "Blue" and within DistanciaDetect of the platoon's average position, not of this
        // unit; otherwise it is dropped and the idle choice resets.
        if (myTarget && grenadeI == 0)
        {
            if (myTarget.tag == "Blue")
            {
                float elev = UnityEngine.Vector3.Distance(opelotao.AveragePosition, myTarget.transform.position);
                if ((elev) < (DistanciaDetect))
                {
                    if (dodging == 0)
                    {
                        // Sent every frame while this unit is engaging, so platoon orders are
                        // cancelled for as long as the fight lasts.
                        MyPlatoon.SendMessage("Orders_Reset");
                        UnityEngine.Vector3 alvo = myTarget.transform.position;
                        alvo.y = alvo.y + 1.5f;
                        UnityEngine.Vector3 soldier_pos = this.transform.position;
                        soldier_pos.y = soldier_pos.y + 1.5f;
                        UnityEngine.Vector3 direction = alvo - soldier_pos;
                        UnityEngine.RaycastHit[] hitInfo = UnityEngine.Physics.RaycastAll(soldier_pos, direction, DistanciaDetect);
                        int blockedfire = 0;
                        int enemiesonthemiddle = 0;
                        for (int i = 0; i < hitInfo.Length; i++)
                        {
                            UnityEngine.RaycastHit hit = hitInfo[i];
                            // Any hit short of the target that is not tagged "Blue" counts as
                            // blocking, including terrain and friendly "Red" units.
                            // enemiesonthemiddle is set for friendlies but is not read after this.
                            if (hit.collider.tag != "Blue" && hit.distance < direction.magnitude)
                            {
                                if (hit.collider.tag == "Red")
                                {
                                    enemiesonthemiddle = 1;
                                }
                                blockedfire = 1;
                            }
                        }
                        // A unit heading for cover fires even when the line is blocked.
                        if ((blockedfire) != (1) || (goingCover) != (0))
                        {
                            FireWeapon();
                        }
                        inCombat = 1;
                    }
                }
                else
                {
                    myTarget = null;
                    myDir = null;
                    inCombat = 0;
                    anim_action_when_stop = 0;
                }
            }
            else
            {
                myTarget = null;
                myDir = null;
                inCombat = 0;
                anim_action_when_stop = 0;
            }
        }
        // When the timer runs out, the flag is cleared before Crouch_Button is called, because
        // that method does nothing while the unit is suppressed.
        if ((UnitSurpressed) == (1))
        {
            SurpressedTime -= UnityEngine.Time.deltaTime * 0.3f;
            if (!((SurpressedTime) > (0)))
            {
                UnitSurpressed = 0;
                Crouch_Button();
            }
        }
        // The cached speed is what AgentStop checks against 0.1.
        if (myAgent)
        {
            UnityEngine.Vector3 mediavelocidade = new UnityEngine.Vector3(myAgent.velocity.x, 0, myAgent.velocity.z);
            float velocidadefloat = mediavelocidade.magnitude;
            velocidade = velocidadefloat;
        }
        // Each deferred order runs once and then clears its flag. The platoon or the capture
        // search does the actual work.
        if (CapturingStarted == verdadeiro_)
        {
            float disancewait = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
            if ((((disancewait) < (2)) && (!moving)))
            {
                SearchAndCapture();
                CapturingStarted = false;
            }
        }
        if (BuildingBunker == verdadeiro_)
        {
            float disancewait = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
            if ((((disancewait) < (2)) && (!moving)))
            {
                SearchAndBuild_Bunker();
                BuildingBunker = false;
            }
        }
        if (BuildingTurret == verdadeiro_)
        {
            float disancewait = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
            if ((((disancewait) < (2)) && (!moving)))
            {
                SearchAndBuild_Turret();
                BuildingTurret = false;
            }
        }
        // Entering a cover volume forces a single crouch with a random crouched idle; the
        // crouchedPOS check stops it from repeating every frame.
        if ((CoverGround == 1) && (!crouchedPOS))
        {
            if (oTiro)
                UnityEngine.Object.Destroy(oTiro);
            crouchedPOS = true;
            anim_action_when_stop = 0;
            int rand_animation1 = UnityEngine.Random.Range(0, (int)(100));
            if ((rand_animation1) < (50))
                anim_.CrossFade("crounched_idle", 0.1f, UnityEngine.PlayMode.StopAll);
            else
                anim_.CrossFade("crounched_idle2", 0.1f, UnityEngine.PlayMode.StopAll);
        }
        // Attacking is set when a target disappears mid-fight; the chase ends by halting in place
        // once the destination is under 26 units away.
        if ((Attacking == 1) && (goingCover == 0))
        {
            float elevz = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
            if ((elevz) < 26)
            {
                Attacking = 0;
                myAgent.destination = this.transform.position;
            }
        }
        // Runs only while no target direction is held and the unit isn't dodging.
        if (!Ignore_enemy)
        {
            if (myDir == null && dodging == 0)
            {
                if (inCombat == 1)
                {
                    inCombat = 0;
                    Attacking = 1;
                }
                // Keeps the closest Blue to the platoon's average position. targetdist is
                // truncated to int, so a candidate at 17.8 lowers the limit to 17. It also shrinks
                // for blocked candidates, so a nearer blocked enemy keeps farther ones later in
                // the loop from being chosen.
                int targetdist = DistanciaDetect;
                UnityEngine.GameObject[] gos;
                gos = null;
                gos = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
                foreach (UnityEngine.GameObject target in gos)
                {
                    float elev = UnityEngine.Vector3.Distance(opelotao.AveragePosition, target.transform.position);
                    if ((elev) < (targetdist))
                    {
                        targetdist = (int)elev;
                        UnityEngine.Vector3 alvo = target.transform.position;
                        alvo.y = alvo.y + 1.5f;
                        UnityEngine.Vector3 soldier_pos = this.transform.position;
                        soldier_pos.y = soldier_pos.y + 1.5f;
                        UnityEngine.Vector3 direction = alvo - soldier_pos;
                        // This cast uses a fixed length of 40 instead of DistanciaDetect.
                        // Only friendlies short of the target block the shot.
                        UnityEngine.RaycastHit[] hitInfo = UnityEngine.Physics.RaycastAll(soldier_pos, direction, 40);
                        // Units moving to cover take the candidate at once as both direction and
                        // target, with no friendly-fire check.
                        if (goingCover == 1)
                        {
                            TimertoStop = 0.2f;
                            myDir = target;
                            myTarget = target;
                        }
                        else if (goingCover == 0)
                        {
                            // Check if there are friendlies on the middle of fire
                            int blockedfire = 0;
                            for (int i = 0; i < hitInfo.Length; i++)
                            {
                                UnityEngine.RaycastHit hit = hitInfo[i];
                                if (hit.collider.tag == "Red" && hit.distance < direction.magnitude)
                                {
                                    blockedfire = 1;
                                }
                            }
                            if (blockedfire == 0)
                            {
                                if ((myAgent.active) == verdadeiro_)
                                {
                                    // DefenseStance 0 closes in only when the target is farther
                                    // than 22 units, 1 holds position, and any other value always
                                    // chases. OnTriggerEnter resets it to 0.
                                    if ((DefenseStance) == (0))
                                    {
                                        float target_dist = UnityEngine.Vector3.Distance(this.transform.position, target.transform.position);
                                        if ((target_dist) > (22))
                                            myAgent.destination = target.transform.position;
                                    }
                                    else if ((DefenseStance) != (1))
                                    {
                                        myAgent.destination = target.transform.position;
                                    }
                                }
                                // Only myDir is set here; myTarget is filled after TimertoStop
                                // runs out, which gives a 0.2 s delay before firing starts.
                                TimertoStop = 0.2f;
                                myDir = target;
                            }
                            else if ((blockedfire) == (1))
                            {
                                int direction_dodge = 0;
                                int rand_dodge = UnityEngine.Random.Range(0, (int)(100));
                                if ((rand_dodge) < (50))
                                    direction_dodge = 1;
                                if ((direction_dodge) == (1))
                                    myAgent.destination = this.transform.position + this.transform.right * 2;
                                else
                                    myAgent.destination = this.transform.position - this.transform.right * 2;
                            }
                        }
                    }
                }
            }
            else if ((dodging) == (1))
            {
                dodgingTime -= UnityEngine.Time.deltaTime;
                if (!((dodgingTime) > (0)))
                {
                    dodgingTime = 0.2f;
                    dodging = 0;
                }
            }
            else
            {
                TimertoStop -= UnityEngine.Time.deltaTime;
                if (!((TimertoStop) > (0)) && (goingCover == 0))
                {
                    myTarget = myDir;
                    StopMarine();
                }
            }
        }
        else
        {
            float SearchTime = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
            if ((SearchTime) < (1))
            {
                Ignore_enemy = false;
                TimertoStop = 1;
                dodging = 0;
                dodgingTime = 1;
            }
        }
        // Arrival is checked only for free movement: not while going to cover, not in combat, and
        // not with the agent disabled by a cover stop.
        if (((myAgent) && (goingCover == 0)) && ((inCombat == 0) && (myAgent.enabled == verdadeiro_)))
        {
            float dist = UnityEngine.Vector3.Distance(this.transform.position, myAgent.destination);
            if ((((dist) <= (0.4f)) && (moving == verdadeiro_)))
            {
                moving = false;
                AgentStop();
            }
        }
        // During a grenade throw, animation blending is skipped so the throw animation isn't
        // overridden.
        if ((grenadeI) == (0))
        {
            UpdateAnimationBlend(1);
        }
        else
        {
            grenadeTimer += UnityEngine.Time.deltaTime;
            if ((((grenadeTimer) > (0.8f)) && ((grenadeI) == (1))))
            {
                MyPlatoon.SendMessage("EjectGrenade");
                grenadeI = 2;
            }
            if (((grenadeTimer) > (1.6f)))
            {
                grenadeI = 0;
            }
        }
    }

    /// <summary>
    /// Only the flag carrier draws an icon and the platoon's unit count above its head. GUI y runs
    /// from the top, hence Screen.height minus the screen y, and z of 0 or less means the point is
    /// behind the camera.
    /// </summary>
    public virtual void OnGUI()
    {
        UnityEngine.Vector3 screenspace1 = default(UnityEngine.Vector3);
        UnityEngine.Vector3 currentposition1 = this.transform.position;
        currentposition1.y = currentposition1.y + 1;
        screenspace1 = UnityEngine.Camera.main.WorldToScreenPoint(currentposition1);
        if (!((screenspace1.z) <= (0)))
        {
            UnityEngine.GUI.depth = -3;
            if ((Ihave_theFlag) == (1))
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(screenspace1.x - 20, UnityEngine.Screen.height - screenspace1.y - 80, 30, 30), soldierIcon);
                UnityEngine.GUI.Label(new UnityEngine.Rect(screenspace1.x - 10, UnityEngine.Screen.height - screenspace1.y - 70, 30, 30), opelotao.numUnits.ToString());
            }
            UnityEngine.GUI.depth = 4;
        }
    }

    /// <summary>
    /// Broadcast target for Select: each unit that shares the squad ID marks itself selected.
    /// </summary>
    public virtual void SelectQuad_ID(int squad_id)
    {
        if ((mySquadID) == (squad_id))
            selected = true;
    }

    /// <summary>
    /// Selecting one unit selects its whole squad by sending its squad ID to every "Red" object,
    /// this one included, and makes its platoon the active one in the main GUI.
    /// </summary>
    public virtual void Select()
    {
        selected = true;
        UnityEngine.GameObject[] players1 = null;
        players1 = UnityEngine.GameObject.FindGameObjectsWithTag("Red");
        foreach (UnityEngine.GameObject target1 in players1)
            target1.SendMessage("SelectQuad_ID", mySquadID);
        main_gui.ActivePlatoon = MyPlatoon;
    }

    public virtual void UnSelect()
    {
        selected = false;
    }

    /// <summary>
    /// Records the latest attacker so the killing hit can credit it with OneKill.
    /// </summary>
    public virtual void Killer(UnityEngine.GameObject myKiller)
    {
        theKiller = myKiller;
    }

    /// <summary>
    /// Armor absorbs each whole hit while it is above 0, and any excess is not carried over to
    /// Health: with Armor 10, a 20-point hit leaves Armor at -10 and Health unchanged, and the next
    /// hit goes to Health. Only the first matching ground flag scales the hit, checked in the order
    /// defensive 0.8, cover 0.75, high 0.9, negative 1.2.
    /// </summary>
    public virtual void TakeDamage(float damage)
    {
        bool wasAlive = Health > 0;
        if ((Armor) > (0))
        {
            if (DefensiveGround == 1)
                Armor -= damage * 0.8f;
            else if (CoverGround == 1)
                Armor -= damage * 0.75f;
            else if (HighGround == 1)
                Armor -= damage * 0.9f;
            else if (NegativeGround == 1)
                Armor -= damage * 1.2f;
            else
                Armor -= damage;
        }
        else if (!((Armor) > (0)))
        {
            if (DefensiveGround == 1)
                Health -= damage * 0.8f;
            else if (CoverGround == 1)
                Health -= damage * 0.75f;
            else if (HighGround == 1)
                Health -= damage * 0.9f;
            else if (NegativeGround == 1)
                Health -= damage * 1.2f;
            else
                Health -= damage;
        }
        // OneKill, UnitLost and the ragdoll message go out only on the killing hit, not again for
        // later hits on a dead unit. The tag change to Red_Dead takes it out of searches that look
        // for "Red".
        if (wasAlive && !((Health) > (0)))
        {
            if (theKiller)
                theKiller.SendMessage("OneKill");
            MyPlatoon.SendMessage("UnitLost");
            this.SendMessage("metgoragdoll_help");
            this.gameObject.tag = "Red_Dead";
        }
    }

    /// <summary>
    /// Flags are 0/1 values rather than counts, so overlapping two volumes with the same tag and
    /// leaving one clears the flag. Any trigger entry, tagged or not, resets DefenseStance to 0.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag) == "Defensive_Ground")
            DefensiveGround = 1;
        if ((other.gameObject.tag) == "High_Ground")
            HighGround = 1;
        if ((other.gameObject.tag) == "Negative_Ground")
            NegativeGround = 1;
        if ((other.gameObject.tag) == "cover")
            CoverGround = 1;
        DefenseStance = 0;
    }



    /// <summary>
    /// Clears only the flag whose volume was left; DefenseStance is left as it is.
    /// </summary>
    public virtual void OnTriggerExit(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag) == "Defensive_Ground")
            DefensiveGround = 0;
        if ((other.gameObject.tag) == "High_Ground")
            HighGround = 0;
        if ((other.gameObject.tag) == "Negative_Ground")
            NegativeGround = 0;
        if ((other.gameObject.tag) == "cover")
            CoverGround = 0;
    }
}
