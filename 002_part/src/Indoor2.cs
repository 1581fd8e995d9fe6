    /*
     * Runs one indoor mission as a Unity component: it counts civilians found, extracted and
     * killed, decides victory or defeat, and draws the commander's voiced dialogues and the
     * objective panel in six languages. Update handles timing: a level setup one second in, a
     * repeating check of player units and remaining civilians, ambient clips at random intervals,
     * and a single hand-off of VICTORY or DEFEAT to main_gui and endScript. OnGUI runs each
     * dialogue as a small state machine keyed on its own flag and timer, and several of them share
     * mission_time with the objective panel. The public entry points such as Civ_Found,
     * Civilian_Extracted, Civilian_Killed, Creatures_Found, Eggs_Found, Hazard_Up and HackVictory
     * are not called from inside the class. Results go out to the Dropship_Cargo on the
     * Platoon_Load object.
     */
    using System;
    using System.Collections;
    using UnityEngine;

    /// <summary>
    /// All mission progress lives in public fields. The int flags are small state codes, not
    /// counts, unless a comment says otherwise.
    /// </summary>
    [System.Serializable]
    public class Indoor2 : MonoBehaviour {
        // The civilians around the map
        public GameObject Civ1;
        public GameObject Civ2;
        public GameObject Civ3;
        public GameObject Civ4;
        public GameObject Civ5;
        public GameObject Civ6;
        public GameObject Civ7;

        /// <summary>
        /// Six voiced lines, one per dialogue in OnGUI: first briefing, creature briefing, chemical
        /// warning, eggs, survivors found and the civilian-loss failure. Each is optional. An
        /// unassigned clip skips PlayVoice, and that dialogue then closes on the first pass where
        /// nothing is playing on voiceAudio.
        /// </summary>
        public AudioClip m7_diag1;
        public AudioClip m7_diag2;
        public AudioClip m7_diag3;
        public AudioClip m7_diag4;
        public AudioClip m7_diag5;
        public AudioClip m7_diag6;

        /// <summary>
        /// Points checked by check_quimical_Distance_blabla. Any Blue-tagged object within 10 units
        /// of either point starts the chemical warning. quimical_blabla latches true after the
        /// first hit, which stops the distance scan for good.
        /// </summary>
        public Transform quimical_warning1;
        public Transform quimical_warning2;
        public bool quimical_blabla = false;

        /// <summary>
        /// Set to 1 once PlayVoice has sent a clip, and back to 0 when a dialogue closes. OnGUI
        /// calls PlayVoice on every pass while a dialogue is open, so this flag is what keeps the
        /// clip from being sent again.
        /// </summary>
        public int playing_voice = 0;
        public GameObject voiceAudio;
        /// <summary>
        /// Starts at 42 and drops by one on each Civilian_Killed. The rescue objective shows it as
        /// the denominator, so 5 saved with 2 killed reads 5/40.
        /// </summary>
        public int LiveCivilians = 42;

        // Commander's Talk
        public MovieTexture commanderTexture;
        /// <summary>
        /// Frame that commanderTalk draws over the commander movie. commanderTalking records
        /// whether the movie has been started for the current dialogue. Each dialogue clears it on
        /// close, so the next dialogue restarts playback.
        /// </summary>
        public Texture2D commanderGUI;
        public bool commanderTalking = false;

        // Objective GUI
        public Texture2D Objectives_Icon;

        /// <summary>
        /// objID picks which of the ten Objective_icon textures AnimateIcon draws, from 1 to 10.
        /// Setting animateOBJ to 1 starts one pass through them, and AnimateIcon sets it back to 0
        /// after the tenth. animateObjectiveTimer holds the time since the last step.
        /// </summary>
        public int objID = 1;
        public int animateOBJ = 0;
        public float animateObjectiveTimer = 0;
        public Texture2D Objective_icon1;
        public Texture2D Objective_icon2;
        public Texture2D Objective_icon3;
        public Texture2D Objective_icon4;
        public Texture2D Objective_icon5;
        public Texture2D Objective_icon6;
        public Texture2D Objective_icon7;
        public Texture2D Objective_icon8;
        public Texture2D Objective_icon9;
        public Texture2D Objective_icon10;

        // Creppy Sound audio Clips

        public AudioClip crep1;
        /// <summary>
        /// creppyTime counts up to creppyRandomTime. The first ambient clip fires after 100 seconds
        /// and later ones 71 to 119 seconds apart. creppyID is the counter Update uses to choose
        /// the next clip.
        /// </summary>
        public AudioClip crep2;
        public AudioClip crep3;
        public AudioClip crep4;
        public AudioClip crep5;
        public AudioClip crep6;
        public AudioClip crep7;
        public AudioClip crep8;
        public AudioClip crep9;
        public AudioClip crep10;
        public int creppyID = 0;
        public float creppyTime = 0;
        public float creppyRandomTime = 100;

        // Mission Settings
        public mainFrame main_gui;

        // Hazard GUI
        public bool hazard = false;

        // End Script
        public MonoBehaviour endScript;

        /// <summary>
        /// Latch set by Update when it first sees VICTORY or DEFEAT. Once it is 1, the end messages
        /// are not sent again and mission_time stops advancing.
        /// </summary>
        public int gameEnded = 0;

        /// <summary>
        /// Outcome flags written by HackVictory, CheckPlayerUnits and the civilian-loss dialogue.
        /// Update checks VICTORY before DEFEAT, so if both are 1 in the same frame the victory path
        /// is taken.
        /// </summary>
        public int VICTORY = 0;
        public int DEFEAT = 0;
        /// <summary>
        /// Seconds since the current stage began, advanced in Update until the game ends. The
        /// briefings, the chemical warning and the objective panel all read it, and several of them
        /// overwrite it to hold a dialogue open or close it. Changing one of those writes shifts
        /// the timing of the others.
        /// </summary>
        public float mission_time = 0;

        // Eggs
        public int eggFound = 0;
        /// <summary>
        /// eggFound goes from 0 to 1 when Eggs_Found is called, and to 2 when the egg dialogue
        /// closes. eggTimer is that dialogue's own clock, advanced in OnGUI.
        /// </summary>
        public float eggTimer = 0;

        /// <summary>
        /// vdone holds the last isVoiceDone result, which is true while voiceAudio is still
        /// playing. missionID is the stage: 0 first briefing, 1 waiting for creatures, 2 creature
        /// briefing, 3 rescue objective.
        /// </summary>
        public bool vdone = false;
        public int missionID = 0;

        /// <summary>
        /// levelSetupDone and setupLevel delay the one-time setup in Update by one second after
        /// updating begins.
        /// </summary>
        public int levelSetupDone = 0;
        public float setupLevel = 0;
        public GameObject AI_Creature; // Creature to Spawn

        public Transform spawn1; // Spawn Points for the Creatures
        public Transform spawn2;
        public Transform spawn3;
        public Transform spawn4;

        // Civilian related shit
        public int civFirst = 0;
        /// <summary>
        /// civFirst is 0 until the first Civ_Found, 1 while the survivors dialogue is pending or
        /// showing, and 2 after it. civTimer is that dialogue's clock.
        /// </summary>
        public float civTimer = 0;
        /// <summary>
        /// Accumulator for CheckPlayerUnits. The scan runs when this reaches 1, and the value is
        /// then reset to -0.2.
        /// </summary>
        public float checkPlayerUnits = 0;

        /// <summary>
        /// Civilians_Saved feeds both the objective tally and the cash reward. civ_timer_gui gates
        /// the icon animation in Civilian_Extracted, which restarts it only when this value is not
        /// above zero.
        /// </summary>
        public int Civilians_Saved = 0;
        public float civ_timer_gui = 0;

        // Civilians Killed
        public int Civs_Killed_Indoor = 0;
        /// <summary>
        /// Civs_Killed_Indoor counts every Civilian_Killed call; at 7 or more, Update sets
        /// civKilledTalk to 1, which arms the failure dialogue. tempo_check counts seconds since
        /// the first Update and enables CheckPlayerUnits after 26.
        /// </summary>
        public float tempo_check = 0;
        public int civKilledTalk = 0;
        /// <summary>
        /// lets_quimical_Talk is 0 before the warning, 1 while it is pending or showing, and 2 when
        /// done. civKilledTalk_time is the failure dialogue's clock. playingText1 is 1 only while
        /// the creature briefing window is open, and holds off the egg dialogue during that time.
        /// </summary>
        public int lets_quimical_Talk = 0;
        public float civKilledTalk_time = 0;
        public int playingText1 = 0;

        // Hack de Victoria
        public virtual void HackVictory() {
            // Forces the win outcome with the same cargo writes as the rescue victory in
            // CheckPlayerUnits. Update sends the victory messages on its next frame, unless the
            // game has already ended.
            VICTORY = 1;
            GameObject pLoad = null;
            pLoad = GameObject.FindWithTag("Platoon_Load");
            // Precondition: an object tagged Platoon_Load with a Dropship_Cargo component must
            // exist at this point.
            Dropship_Cargo dCargo = (Dropship_Cargo) pLoad.GetComponent(typeof(Dropship_Cargo));
            dCargo.niveis_Tree6_Indoor = true;

            // The reward is 5000 plus 400 per saved civilian. For example, 12 saved gives 5000 +
            // 4800 = 9800.
            dCargo.newCash = 5000 + Civilians_Saved * 400;
            dCargo.GoodShip = 1;
            // noctae_status rises by 10 only when the result stays at or below 90. So 80 becomes
            // 90, but 85 would reach 95 and is left at 85.
            int tempo_v = dCargo.noctae_status;
            tempo_v += 10;
            if (tempo_v <= 90) { dCargo.noctae_status = tempo_v; }
        }

        // Civis
        public virtual void Civ_Found() {
            // The first call only arms the survivors dialogue, setting civFirst to 1 and starting
            // its timer from 0. Every later call goes to main_gui as the Civilians_found message,
            // including calls made after the dialogue has closed.
            if (civFirst == 0) {
                civFirst = 1;
                civTimer = 0;
            } else {
                main_gui.SendMessage("Civilians_found");
            }
        }

        public virtual IEnumerator Civilian_Extracted() {
            // Every extraction is counted. The icon animation and the PlayIcon message fire only
            // when civ_timer_gui is not positive, and that branch then sets it to 4. The
            // 1.4-second wait is the last step, so nothing runs after it.
            Civilians_Saved++;
            if (!(civ_timer_gui > 0)) {
                civ_timer_gui = 4;
                animateOBJ = 1;
                // Delivered to main_gui by SendMessage, so a component on that object needs a
                // method named PlayIcon. Unity reports an error when no receiver is found.
                this.main_gui.SendMessage("PlayIcon");
                yield return new WaitForSeconds(1.4f);
            }
        }

        public virtual void Civilian_Killed() {
            // Each kill lowers the live count shown in the rescue objective and raises the kill
            // count that Update compares with 7. Every kill animates the objective icon; there is
            // no civ_timer_gui gate here, unlike extractions.
            LiveCivilians--;
            Civs_Killed_Indoor++;
            animateOBJ = 1;
            this.main_gui.SendMessage("PlayIcon");
        }

        // Creatures were spotted, first time
        public virtual void Creatures_Found() {
            // Advances only from stage 1, so a call during the first briefing (stage 0) or after
            // the creature briefing is ignored. Resetting mission_time makes the creature briefing
            // open 6 seconds later.
            if (missionID == 1) {
                missionID = 2;
                mission_time = 0;
            }
        }

        /// <summary>
        /// Sets the flag to 1 on every call. Once the egg dialogue has closed, eggTimer is already
        /// at 18 or more, so a later call cannot reopen its 6-to-18-second window.
        /// </summary>
        public virtual void Eggs_Found() { eggFound = 1; }

        // Commander's Talk stuff
        public virtual void commanderTalk() {
            // Must be called from OnGUI, because it uses GUI.DrawTexture. The movie is set to loop
            // and started only on the first call of a dialogue; later calls just draw it. The
            // commanderGUI frame is drawn after the movie, so it sits on top.
            if (!(commanderTalking)) {
                commanderTexture.loop = true;
                commanderTexture.Play();
                commanderTalking = true;
            }
            GUI.DrawTexture(new Rect(160, 178, 165, 160), commanderTexture);
            GUI.DrawTexture(new Rect(141, 162, 650, 186), commanderGUI);
        }

        public virtual void PlayVoice(AudioClip avoz) {
            // Sends the clip to voiceAudio as a PlayVoice message, once per dialogue.
            // playing_voice blocks repeats until the closing dialogue resets it to 0.
            if (playing_voice == 0) {
                voiceAudio.SendMessage("PlayVoice", avoz);
                playing_voice = 1;
            }
        }
        /// <summary>
        /// Returns true while the AudioSource on voiceAudio is still playing. Every dialogue holds
        /// its timer while this is true and closes once it turns false.
        /// </summary>
        public virtual bool isVoiceDone() { return voiceAudio.audio.isPlaying; }

        // Marines on idle
        public virtual void Setup_Marines() {
            // Runs once from Update's level setup. Each Blue-tagged object with an Engineer,
            // Marine1 or T_Mech component gets a Remove_Obs message. The nested checks stop at the
            // first match, so an object gets at most one message, and objects with none of the
            // three get nothing.
            GameObject[] group;
            group = GameObject.FindGameObjectsWithTag("Blue");
            Component item;
            Component m1;
            Component mech;
            foreach (GameObject soldier in group) {
                item = soldier.GetComponent("Engineer") as Component;
                if (item) {
                    soldier.SendMessage("Remove_Obs");
                } else {
                    m1 = soldier.GetComponent("Marine1") as Component;
                    if (m1) {
                        soldier.SendMessage("Remove_Obs");
                    } else {
                        mech = soldier.GetComponent("T_Mech") as Component;
                        if (mech) {
                            soldier.SendMessage("Remove_Obs");
                        }
                    }
                }
            }
        }

        public virtual void Start() {
            // Caches the mainFrame component from the MainCamera-tagged object. Update and OnGUI
            // read main_gui on every pass, so that camera and component must exist before the
            // first frame.
            GameObject gui = GameObject.FindWithTag("MainCamera");
            main_gui = (mainFrame) gui.GetComponent(typeof(mainFrame));
        }

        // Hazard Up
        public virtual void Hazard_Up() { hazard = true; }

        /// <summary>
        /// Hazard_Up and Hazard_Down only set the flag that OnGUI reads on each pass to show or
        /// hide the chemical discharge banner. Nothing else reads it.
        /// </summary>
        public virtual void Hazard_Down() { hazard = false; }

        public virtual void check_quimical_Distance_blabla() {
            // One Blue object within 10 units of either warning point is enough. A hit resets
            // mission_time to 0, so the chemical dialogue opens one second later. It also sets
            // quimical_blabla, which makes the remaining loop iterations skip the distance checks.
            GameObject[] group;
            group = GameObject.FindGameObjectsWithTag("Blue");
            foreach (GameObject soldier in group) {
                if (!(quimical_blabla)) {
                    float distance;
                    // Vector3.Distance is the straight-line distance in world units, so a height
                    // difference counts as well as the distance across the floor.
                    distance = Vector3.Distance(soldier.transform.position, quimical_warning1.position);
                    if (distance < 10) { mission_time = 0; lets_quimical_Talk = 1; quimical_blabla = true; }
                    distance = Vector3.Distance(soldier.transform.position, quimical_warning2.position);
                    if (distance < 10) { mission_time = 0; lets_quimical_Talk = 1; quimical_blabla = true; }
                }
            }
        }

        public virtual void Update() {
            //Setup Level, it takes some time to start the script after level load.
            if (levelSetupDone == 0) {
                // Counts seconds from the first Update. At 1 second the listed objective flags on
                // main_gui are cleared and the marines are set up, and levelSetupDone then keeps
                // this block from running again.
                setupLevel += Time.deltaTime;

                if (setupLevel >= 1) {
                    levelSetupDone = 1;
                    main_gui.Ob1 = false;
                    main_gui.Ob2 = false;
                    main_gui.Ob3 = false;
                    main_gui.Ob4 = false;
                    main_gui.Ob5 = false;
                    main_gui.Ob8 = false;
                    Setup_Marines();
                }
            }

            // Checked every frame and only ever set to 1 here, so once 7 kills are reached the
            // failure dialogue stays armed.
            if (Civs_Killed_Indoor >= 7) { civKilledTalk = 1; }

            // tempo_check is never reset, so from 26 seconds on, CheckPlayerUnits is called every
            // frame and throttles itself.
            tempo_check += Time.deltaTime;
            if (tempo_check >= 26) { CheckPlayerUnits(); }

            if (!(quimical_blabla)) { check_quimical_Distance_blabla(); }

            /////////
            creppyTime += Time.deltaTime;
            // Random.Range with int arguments returns 1 to 49, so intervals run from 71 to 119
            // seconds. For example, a roll of 25 schedules the next clip 95 seconds later.
            if (creppyTime >= creppyRandomTime) {
                creppyTime = 0;
                creppyRandomTime = UnityEngine.Random.Range(1, 50);
                creppyRandomTime += 70;
                // creppyID is raised before the checks, so the clip chosen matches the new value.
                // At 9 the tenth clip plays, and the counter goes back to 0 for the next round.
                creppyID++;
                if (creppyID == 0) {
                    voiceAudio.SendMessage("PlaySFX", crep1);
                }
                if (creppyID == 1) {
                    voiceAudio.SendMessage("PlaySFX", crep2);
                }
                if (creppyID == 2) {
                    voiceAudio.SendMessage("PlaySFX", crep3);
                }
                if (creppyID == 3) {
                    voiceAudio.SendMessage("PlaySFX", crep4);
                }
                if (creppyID == 4) {
                    voiceAudio.SendMessage("PlaySFX", crep5);
                }
                if (creppyID == 5) {
                    voiceAudio.SendMessage("PlaySFX", crep6);
                }
                if (creppyID == 6) {
                    voiceAudio.SendMessage("PlaySFX", crep7);
                }
                if (creppyID == 7) {
                    voiceAudio.SendMessage("PlaySFX", crep8);
                }
                if (creppyID == 8) {
                    voiceAudio.SendMessage("PlaySFX", crep9);
                }
                if (creppyID == 9) {
                    voiceAudio.SendMessage("PlaySFX", crep10);
                }
                if (creppyID == 9) { creppyID = 0; }
            }


            // The outcome is handed off once. The gameEnded latch is set in the same frame,
            // main_gui receives gameOver, and endScript receives Victory_Script or Defeat_Script.
            // endScript is not set anywhere in this class, so it has to be assigned from outside
            // before an outcome.
            if (gameEnded == 0) {
                if (VICTORY == 1) {
                    gameEnded = 1;
                    this.main_gui.SendMessage("gameOver");
                    this.endScript.SendMessage("Victory_Script");
                } else if (DEFEAT == 1) {
                    gameEnded = 1;
                    this.main_gui.SendMessage("gameOver");
                    this.endScript.SendMessage("Defeat_Script");
                }
                // mission_time advances only until the outcome is handed off, so the windows that
                // depend on it freeze at their last state afterwards.
                mission_time += Time.deltaTime;
            }
        }

        public virtual void CheckPlayerUnits() {
            // Called every frame after 26 seconds. The scan runs when the accumulator reaches 1
            // and restarts from -0.2, so scans are about 1.2 seconds apart, roughly every 72
            // frames at 60 fps.
            checkPlayerUnits += Time.deltaTime;
            if (checkPlayerUnits >= 1) {
                checkPlayerUnits = -0.2f;
                int countPlayers = 0;
                GameObject[] soldiers;
                soldiers = null;
                // Units count as alive if any Player_Platoon object is not named Civilians_Squad.
                // Only when there are none are Blue objects with a T_Mech component counted
                // instead.
                soldiers = GameObject.FindGameObjectsWithTag("Player_Platoon");
                foreach (GameObject soldier in soldiers) {
                    if (soldier.name != "Civilians_Squad") { countPlayers += 1; }
                }
                if (countPlayers == 0) {
                    soldiers = GameObject.FindGameObjectsWithTag("Blue");
                    foreach (GameObject soldier in soldiers) {
                        T_Mech script = (T_Mech) soldier.GetComponent(typeof(T_Mech));
                        if (script) {
                            countPlayers += 1;
                        }
                    }
                }

                // With no player units left, the mission is lost with no cash. The method carries
                // on, so the civilian check below can still set VICTORY in the same pass. Update
                // would then take the victory path, because it checks VICTORY first.
                if (countPlayers == 0) {
                    DEFEAT = 1;
                    // The defeat writes are niveis_Tree6_Indoor false, newCash 0 and GoodShip 1.
                    // The victory writes differ only in the flag, the cash and the noctae_status
                    // increase.
                    GameObject pLoad = GameObject.FindWithTag("Platoon_Load");
                    Dropship_Cargo dCargo = (Dropship_Cargo) pLoad.GetComponent(typeof(Dropship_Cargo));
                    dCargo.niveis_Tree6_Indoor = false;

                    dCargo.newCash = 0;
                    dCargo.GoodShip = 1;
                }
                int createdCivs = 0;

                // Civ1 to Civ7 are counted with Unity's object truth test, which is false both for
                // unassigned and for destroyed objects. The block below therefore runs once all
                // seven are gone or were never set.
                if (Civ1) { createdCivs += 1; }
                if (Civ2) { createdCivs += 1; }
                if (Civ3) { createdCivs += 1; }
                if (Civ4) { createdCivs += 1; }
                if (Civ5) { createdCivs += 1; }
                if (Civ6) { createdCivs += 1; }
                if (Civ7) { createdCivs += 1; }

                // With no civilian objects left and no victory yet, the result depends only on
                // whether anyone was saved. One saved gives victory with 5400 cash; none saved
                // gives defeat. The VICTORY == 0 test keeps the reward from being applied twice on
                // later scans.
                if (createdCivs == 0 && VICTORY == 0) {
                    if (Civilians_Saved > 0) {
                        VICTORY = 1;
                        GameObject pLoad = null;
                        pLoad = GameObject.FindWithTag("Platoon_Load");
                        Dropship_Cargo dCargo = (Dropship_Cargo) pLoad.GetComponent(typeof(Dropship_Cargo));
                        dCargo.niveis_Tree6_Indoor = true;

                        dCargo.newCash = 5000 + Civilians_Saved * 400;
                        dCargo.GoodShip = 1;
                        int tempo_v = dCargo.noctae_status;
                        tempo_v += 10;
                        if (tempo_v <= 90) { dCargo.noctae_status = tempo_v; }
                    } else {
                        DEFEAT = 1;
                        GameObject pLoad = GameObject.FindWithTag("Platoon_Load");
                        Dropship_Cargo dCargo = (Dropship_Cargo) pLoad.GetComponent(typeof(Dropship_Cargo));
                        dCargo.niveis_Tree6_Indoor = false;

                        dCargo.newCash = 0;
                        dCargo.GoodShip = 1;
                    }
                }
            }
        }

        public virtual void AnimateIcon() {
            // Called only from OnGUI's objective panel. Each step needs more than 0.1 seconds of
            // accumulated time, so a full pass of ten steps takes about one second. Time.deltaTime
            // is added on each OnGUI call, and Unity can make several such calls per frame, so the
            // actual pace can be faster.
            if (animateOBJ == 1) {
                animateObjectiveTimer += Time.deltaTime;
                if (animateObjectiveTimer > 0.1f) {
                    animateObjectiveTimer = 0;
                    objID++;
                    // Reaching 11 means icon 10 has just been shown. The pass ends by drawing icon
                    // 1 with the animation switched off, and after that the caller draws the
                    // static Objectives_Icon.
                    if (objID == 11) {
                        objID = 1;
                        animateObjectiveTimer = 0;
                        animateOBJ = 0;
                    }
                }
                // All ten icons share one 50 by 50 slot at (68, 22), the same spot where the
                // static Objectives_Icon is drawn.
                if (objID == 1) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon1);
                } else if (objID == 2) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon2);
                } else if (objID == 3) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon3);
                } else if (objID == 4) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon4);
                } else if (objID == 5) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon5);
                } else if (objID == 6) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon6);
                } else if (objID == 7) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon7);
                } else if (objID == 8) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon8);
                } else if (objID == 9) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon9);
                } else if (objID == 10) {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon10);
                }
            }
        }

        public virtual void OnGUI() {
            // Nothing is drawn unless main_gui reports GUI_ENABLED as 0 and RenderGUI as true.
            // isTrue exists only for that comparison.
            bool isTrue = true;
            if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == isTrue) {
                ////////////////////////////////////////////////
                int playTurturu;

                // Stage 0, the first briefing, opens when mission_time is between 6 and 18.
                // Subtitles need the Text preference set to 1, but the voice clip plays either
                // way.
                if (missionID == 0) {
                    if (mission_time >= 6 && mission_time < 18) {
                        playTurturu = PlayerPrefs.GetInt("Text");
                        // main_gui.LANG picks the text, from 0 to 5. Any other value shows the
                        // commander movie with no text.
                        if (playTurturu == 1) {
                            commanderTalk();
                            if (main_gui.LANG == 0) {
                                GUI.Label(new Rect(347, 224, 538, 164), "We're still unable to contact anyone on the base.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Our mission is to find out what happened, and if necessary ");
                                GUI.Label(new Rect(347, 248, 538, 164), "provide assistance to the base personnel.");
                                GUI.Label(new Rect(347, 260, 538, 164), "If they are in danger, they need to be evacuated. ");
                                GUI.Label(new Rect(347, 272, 538, 164), "Our dropship will be ready to assist in the evacuation.");
                            } else if (main_gui.LANG == 1) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Impossible de contacter quiconque dans la base.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Nous devons découvrir ce qui s'est passé et, si nécessaire, ");
                                GUI.Label(new Rect(347, 248, 538, 164), "aider le personnel de la base.");
                                GUI.Label(new Rect(347, 260, 538, 164), "S'ils sont en danger, il faut les évacuer. Notre navette pourra");
                                GUI.Label(new Rect(347, 272, 538, 164), "venir les récupérer.");
                            } else if (main_gui.LANG == 2) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Non siamo ancora in grado di contattare la base.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La nostra missione è scoprire cosa è successo e, se necessario, ");
                                GUI.Label(new Rect(347, 248, 538, 164), "fornire assistenza al personale della base.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Se sono in pericolo, dovranno essere evacuati. La nostra nave ");
                                GUI.Label(new Rect(347, 272, 538, 164), "da sbarco sarà pronta a intervenire, nel caso.");
                            } else if (main_gui.LANG == 3) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Нам все еще не удается связаться с базой.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Мы должны выяснить, что случилось, и оказать необходимую помощь ");
                                GUI.Label(new Rect(347, 248, 538, 164), "персоналу на базе.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Если им грозит опасность, их нужно эвакуировать. Мы подготовим ");
                                GUI.Label(new Rect(347, 272, 538, 164), "для этого десантные корабли.");
                            } else if (main_gui.LANG == 4) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Wir können immer noch niemanden auf der Basis kontaktieren.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Unser Auftrag ist, herauszufinden was passiert ist, und falls  ");
                                GUI.Label(new Rect(347, 248, 538, 164), "nötig das Personal der Basis zu unterstützen.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Falls sie in Gefahr sind, müssen sie evakuiert werden. ");
                                GUI.Label(new Rect(347, 272, 538, 164), "Unser Landungsschiff steht bereit, um bei der Evakuierung ");
                                GUI.Label(new Rect(347, 284, 538, 164), "zu helfen.");
                            } else if (main_gui.LANG == 5) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Seguimos sin contactar con la base.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Nuestra misión es descubrir lo ocurrido y, en caso necesario, ");
                                GUI.Label(new Rect(347, 248, 538, 164), "proporcionar ayuda al personal de la base.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Si están en peligro, deberán ser evacuados. Nuestra lanzadera  ");
                                GUI.Label(new Rect(347, 272, 538, 164), "estará preparada para ayudar en la evacuación.");
                            }
                        }
                        if (m7_diag1) { PlayVoice(m7_diag1); }
                        // Holding mission_time at 10 while the clip plays keeps the window open
                        // for as long as the clip lasts. When playback stops, mission_time jumps
                        // to 18, which closes the window, and the stage moves to 1. For example, a
                        // 25-second clip keeps the briefing up for about 31 seconds, and the
                        // objective panel, which needs 20, appears about 2 seconds after it
                        // closes.
                        vdone = isVoiceDone();
                        if (vdone == true) {
                            mission_time = 10;
                        } else {
                            mission_time = 18;
                            playing_voice = 0;
                            commanderTalking = false;
                            missionID = 1;
                            animateOBJ = 1;
                            this.main_gui.SendMessage("PlayIcon");
                        }
                    }
                } else if (missionID == 2) {
                    // playingText1 is cleared on each pass and set again only inside the window,
                    // so it is 1 exactly while the creature briefing is open. The egg block below
                    // checks it so the two do not overlap.
                    playingText1 = 0;
                    if (mission_time >= 6 && mission_time < 18) {
                        playingText1 = 1;
                        playTurturu = PlayerPrefs.GetInt("Text");
                        if (playTurturu == 1) {
                            commanderTalk();
                            if (main_gui.LANG == 0) {
                                GUI.Label(new Rect(347, 224, 538, 164), "I've never seen anything like these creatures.. ");
                                GUI.Label(new Rect(347, 236, 538, 164), "We need to re-evaluate the mission.");
                                GUI.Label(new Rect(347, 248, 538, 164), "I changed the mission objective to search and rescue.");
                                GUI.Label(new Rect(347, 260, 538, 164), "We get a bonus for every civilian that we bring back.");
                                GUI.Label(new Rect(347, 272, 538, 164), "You need to be extra careful, as these creatures don't ");
                                GUI.Label(new Rect(347, 284, 538, 164), "show up on the scanner.");
                            } else if (main_gui.LANG == 1) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Je n'ai jamais vu de telles créatures... ");
                                GUI.Label(new Rect(347, 236, 538, 164), "Il faut revoir la mission.");
                                GUI.Label(new Rect(347, 248, 538, 164), "Il s'agit maintenant d'une mission de sauvetage. ");
                                GUI.Label(new Rect(347, 260, 538, 164), "Nous aurons un bonus pour chaque civil que nous ramenons.");
                                GUI.Label(new Rect(347, 272, 538, 164), "Soyez très prudent, ces créatures n'apparaissent pas sur  ");
                                GUI.Label(new Rect(347, 284, 538, 164), "le scanner.");
                            } else if (main_gui.LANG == 2) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Non ho mai visto creature di questo tipo...");
                                GUI.Label(new Rect(347, 236, 538, 164), "Dobbiamo riconsiderare la missione.");
                                GUI.Label(new Rect(347, 248, 538, 164), "Ho modificato l'obiettivo, ora questa è una missione di  ");
                                GUI.Label(new Rect(347, 260, 538, 164), "salvataggio.");
                                GUI.Label(new Rect(347, 272, 538, 164), "Otterremo un bonus per ogni civile che salveremo.");
                                GUI.Label(new Rect(347, 284, 538, 164), "Devi fare molta attenzione, dato che queste creature non  ");
                                GUI.Label(new Rect(347, 296, 538, 164), "sono visibili sullo scanner.");
                            } else if (main_gui.LANG == 3) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Я впервые встречаю таких существ... ");
                                GUI.Label(new Rect(347, 236, 538, 164), "Нам нужно переоценить условия задания.");
                                GUI.Label(new Rect(347, 248, 538, 164), "Я меняю цель задания на поиск и спасение. Мы получим бонус за  ");
                                GUI.Label(new Rect(347, 260, 538, 164), "каждого гражданского, которого сможем вытащить.");
                                GUI.Label(new Rect(347, 272, 538, 164), "Нужно соблюдать предельную осторожность - этих тварей не  ");
                                GUI.Label(new Rect(347, 284, 538, 164), "видно на сканере.");
                            } else if (main_gui.LANG == 4) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Ich habe noch nie etwas wie diese Kreaturen gesehen... ");
                                GUI.Label(new Rect(347, 236, 538, 164), "Wir müssen die Mission neu bewerten.");
                                GUI.Label(new Rect(347, 248, 538, 164), "Ich habe das Missionsziel zu Suchen und Retten geändert. ");
                                GUI.Label(new Rect(347, 260, 538, 164), "Wir bekommen einen Bonus für jeden Zivilisten, den wir ");
                                GUI.Label(new Rect(347, 272, 538, 164), "zurückbringen.");
                                GUI.Label(new Rect(347, 284, 538, 164), "Sie müssen besonders vorsichtig sein, da diese Kreaturen ");
                                GUI.Label(new Rect(347, 296, 538, 164), "nicht auf dem Scanner auftauchen.");
                            } else if (main_gui.LANG == 5) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Nunca había visto nada parecido a estas criaturas. ");
                                GUI.Label(new Rect(347, 236, 538, 164), "Tenemos que reconsiderar la misión.");
                                GUI.Label(new Rect(347, 248, 538, 164), "El objetivo de la misión ha cambiado a búsqueda y rescate. ");
                                GUI.Label(new Rect(347, 260, 538, 164), "Recibiremos una gratificación por cada civil evacuado.");
                                GUI.Label(new Rect(347, 272, 538, 164), "Debemos extremar la precaución: el escáner no detecta estas ");
                                GUI.Label(new Rect(347, 284, 538, 164), "criaturas.");
                            }
                        }
                        if (m7_diag2) { PlayVoice(m7_diag2); }
                        // Same hold-and-close timing as the first briefing. On close the stage
                        // becomes 3, which switches the objective panel to the rescue text once
                        // mission_time reaches 20.
                        vdone = isVoiceDone();
                        if (vdone == true) {
                            mission_time = 10;
                        } else {
                            mission_time = 18;
                            playing_voice = 0;
                            commanderTalking = false;
                            missionID = 3;
                            animateOBJ = 1;
                            playingText1 = 0;
                            this.main_gui.SendMessage("PlayIcon");
                        }
                    }
                }

                // Quimical Warning
                if (lets_quimical_Talk == 1 && !(mission_time < 1) && !(mission_time >= 18)) {
                    playTurturu = PlayerPrefs.GetInt("Text");
                    if (playTurturu == 1) {
                        commanderTalk();
                        if (main_gui.LANG == 0) {
                            GUI.Label(new Rect(347, 224, 538, 164), "The main reactor is releasing chemical discharges at timed");
                            GUI.Label(new Rect(347, 236, 538, 164), "intervals.");
                            GUI.Label(new Rect(347, 248, 538, 164), "These chemicals are toxic and corrosive, so be sure to keep ");
                            GUI.Label(new Rect(347, 260, 538, 164), "your units away when the alarm sounds.");
                        } else if (main_gui.LANG == 1) {
                            GUI.Label(new Rect(347, 224, 538, 164), "Le réacteur principal dégage des produits chimiques à  ");
                            GUI.Label(new Rect(347, 236, 538, 164), "intervalles réguliers.");
                            GUI.Label(new Rect(347, 248, 538, 164), "Ces produits sont toxiques et corrosifs, éloignez-en vos  ");
                            GUI.Label(new Rect(347, 260, 538, 164), "unités quand l'alarme retentit.");
                        } else if (main_gui.LANG == 2) {
                            GUI.Label(new Rect(347, 224, 538, 164), "Il reattore principale rilascia sostanze chimiche a intervalli ");
                            GUI.Label(new Rect(347, 236, 538, 164), "regolari.");
                            GUI.Label(new Rect(347, 248, 538, 164), "Queste sostanze sono tossiche e corrosive. Quando scatta  ");
                            GUI.Label(new Rect(347, 260, 538, 164), "l'allarme, non far avvicinare le tue unità.");
                        } else if (main_gui.LANG == 3) {
                            GUI.Label(new Rect(347, 224, 538, 164), "В главном реакторе регулярно происходит выброс химикатов.");
                            GUI.Label(new Rect(347, 236, 538, 164), "Это едкие и ядовитые вещества. Когда звучит сирена, отводите ");
                            GUI.Label(new Rect(347, 248, 538, 164), "ваших бойцов подальше.");
                        } else if (main_gui.LANG == 4) {
                            GUI.Label(new Rect(347, 224, 538, 164), "Der Hauptreaktor setzt in gewissen Intervallen Chemikalien ");
                            GUI.Label(new Rect(347, 236, 538, 164), "frei.");
                            GUI.Label(new Rect(347, 248, 538, 164), "Diese Chemikalien sind giftig und ätzend, achten Sie darauf ");
                            GUI.Label(new Rect(347, 260, 538, 164), "Ihre Einheiten fernzuhalten, sobald der Alarm erklingt.");
                        } else if (main_gui.LANG == 5) {
                            GUI.Label(new Rect(347, 224, 538, 164), "El escape químico del reactor principal ocurre a intervalos ");
                            GUI.Label(new Rect(347, 236, 538, 164), "de tiempo regulares.");
                            GUI.Label(new Rect(347, 248, 538, 164), "Estos compuestos químicos son tóxicos y corrosivos: asegúrese ");
                            GUI.Label(new Rect(347, 260, 538, 164), "de mantener las tropas alejadas cuando suene la alarma.");
                        }
                    }
                    // On close, lets_quimical_Talk becomes 2, so the warning never shows again.
                    // mission_time is left at 18, two seconds short of the objective panel.
                    if (m7_diag3) { PlayVoice(m7_diag3); }
                    vdone = isVoiceDone();
                    if (vdone == true) {
                        mission_time = 10;
                    } else {
                        mission_time = 18;
                        playing_voice = 0;
                        commanderTalking = false;
                        lets_quimical_Talk = 2;
                    }
                }

                // Eggs!
                if (eggFound == 1) {
                    if (playingText1 == 0) {
                        // eggTimer advances only while playingText1 is 0, so the egg dialogue's
                        // 6-second delay pauses while the creature briefing is on screen.
                        eggTimer += Time.deltaTime;
                        if (eggTimer >= 6 && eggTimer < 18) {
                            playTurturu = PlayerPrefs.GetInt("Text");
                            if (playTurturu == 1) {
                                commanderTalk();
                                if (main_gui.LANG == 0) {
                                    GUI.Label(new Rect(347, 224, 538, 164), "These things look like sacks, or eggs.. ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "They're definitely organic.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "I'm betting they're related to these creatures.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "If they're hatching from these, you should destroy them. ");
                                    GUI.Label(new Rect(347, 272, 538, 164), "That will probably slow them down.");
                                } else if (main_gui.LANG == 1) {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Ces trucs ressemblent à des oeufs... ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "C'est organique, en tout cas.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Je parie qu'ils ont un lien avec ces créatures.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Si ce sont leurs oeufs, vous devriez les détruire.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Cela les ralentira probablement.");
                                } else if (main_gui.LANG == 2) {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Queste cose sembrano delle sacche, o delle uova... ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Sono sicuramente organiche.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "SScommetto che sono collegate a queste creature.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Se nascono da queste cose, forse faresti meglio a distruggerle.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "In questo modo le rallenteremo.");
                                } else if (main_gui.LANG == 3) {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Эти штуки похожи на какие-то яйца или коконы... ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Они определенно органические.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Могу поспорить, что это связано с теми существами.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Если они вылупляются из этих яиц, их надо уничтожить. ");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Так мы замедлим их распространение.");
                                } else if (main_gui.LANG == 4) {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Die Dinger sehen nach Säcken oder Eiern aus,,, ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Sie sind definitiv organisch.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Ich wette, die stehen mit diesen Kreaturen in Verbindung.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Falls sie daraus ausschlüpfen, sollte Sie sie zerstören.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Das könnte sie vielleicht bremsen.");
                                } else if (main_gui.LANG == 5) {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Eso parecen sacos de huevos. ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Definitivamente, son de origen orgánico.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Apuesto a que están relacionados con las criaturas.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Si nacen de estos sacos, debemos destruirlos.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Eso los ralentizará.");
                                }
                            }
                            if (m7_diag4) { PlayVoice(m7_diag4); }
                            vdone = isVoiceDone();
                            // Same hold-and-close pattern, using eggTimer. Closing sets eggFound
                            // to 2, which keeps this block from running again.
                            if (vdone == true) {
                                eggTimer = 10;
                            } else {
                                eggTimer = 18;
                                playing_voice = 0;
                                commanderTalking = false;
                                eggFound = 2;
                            }
                        }
                    }
                }

                // The survivors dialogue, armed by the first Civ_Found call. It does not depend on
                // missionID, so it can be open at the same time as another dialogue.
                if (civFirst == 1) {
                    civTimer += Time.deltaTime;
                    if (civTimer >= 6 && civTimer < 18) {
                        playTurturu = PlayerPrefs.GetInt("Text");
                        if (playTurturu == 1) {
                            commanderTalk();
                            if (main_gui.LANG == 0) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Our troops have found a group of survivors.");
                                GUI.Label(new Rect(347, 236, 538, 164), "They're ready to receive your instructions, you should");
                                GUI.Label(new Rect(347, 248, 538, 164), "send them to the evac zone immediately.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Take into account that the dropship can only extract them");
                                GUI.Label(new Rect(347, 272, 538, 164), "when the dropship timer reaches 0.");
                            } else if (main_gui.LANG == 1) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Nos hommes ont trouvé un groupe de survivants.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Ils attendent vos instructions. Envoyez-les immédiatement ");
                                GUI.Label(new Rect(347, 248, 538, 164), "dans la zone d'évacuation.");
                                GUI.Label(new Rect(347, 260, 538, 164), "N'oubliez pas que la navette ne pourra les exfiltrer qu'une ");
                                GUI.Label(new Rect(347, 272, 538, 164), "fois le décompte arrivé à 0.");
                            } else if (main_gui.LANG == 2) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Le nostre truppe hanno trovato un gruppo di superstiti.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Sono pronti a ricevere istruzioni. Dovresti farli spostare");
                                GUI.Label(new Rect(347, 248, 538, 164), "subito nella zona di evacuazione.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Tieni conto che la nave da sbarco può recuperarli solo quando ");
                                GUI.Label(new Rect(347, 272, 538, 164), "il timer arriva a 0.");
                            } else if (main_gui.LANG == 3) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Наши войска нашли группу уцелевших людей.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Они готовы выслушать ваши указания. Вы должны немедленно ");
                                GUI.Label(new Rect(347, 248, 538, 164), "отправить их в зону эвакуации.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Не забывайте, что десантный корабль сможет прибыть за ними, ");
                                GUI.Label(new Rect(347, 272, 538, 164), "только когда его таймер дойдет до нуля.");
                            } else if (main_gui.LANG == 4) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Unsere Truppen haben eine Gruppe Überlebender gefunden.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Sie sind bereit, Ihre Instruktionen zu empfangen. ");
                                GUI.Label(new Rect(347, 248, 538, 164), "Sie sollten sie sofort zur Evakuierungszone schicken.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Berücksichtigen Sie, dass das Landungsschiff sie erst ");
                                GUI.Label(new Rect(347, 272, 538, 164), "ausfliegen kann, wenn der Landungsschiff-Timer 0 erreicht.");
                            } else if (main_gui.LANG == 5) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Nuestras tropas han encontrado un grupo de supervivientes.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Están a la espera de órdenes: envíelos inmediatamente a ");
                                GUI.Label(new Rect(347, 248, 538, 164), "la zona de evacuación.");
                                GUI.Label(new Rect(347, 260, 538, 164), "Tenga en cuenta que la lanzadera sólo despegará cuando el ");
                                GUI.Label(new Rect(347, 272, 538, 164), "temporizador llegue a cero.");
                            }
                        }
                        if (m7_diag5) { PlayVoice(m7_diag5); }
                        vdone = isVoiceDone();
                        if (vdone == true) {
                            // Closing sets civFirst to 2, which keeps this block off. Later
                            // Civ_Found calls then only notify main_gui.
                            civTimer = 10;
                        } else {
                            civTimer = 18;
                            playing_voice = 0;
                            commanderTalking = false;
                            civFirst = 2;
                        }
                    }
                }

                // The failure dialogue, armed by Update after 7 civilian deaths. It opens after 2
                // seconds rather than 6.
                if (civKilledTalk == 1) {
                    civKilledTalk_time += Time.deltaTime;
                    if (civKilledTalk_time >= 2 && civKilledTalk_time < 18) {
                        playTurturu = PlayerPrefs.GetInt("Text");
                        if (playTurturu == 1) {
                            commanderTalk();
                            if (main_gui.LANG == 0) {
                                GUI.Label(new Rect(347, 224, 538, 164), "We've had 6 civilians casualties, Commander.");
                                GUI.Label(new Rect(347, 236, 538, 164), "The mission has failed.");
                            } else if (main_gui.LANG == 1) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Nous avons perdu 6 civils, commandant.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La mission est un échec.");
                            } else if (main_gui.LANG == 2) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Abbiamo avuto 6 vittime fra i civili, comandante.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La missione è fallita.");
                            } else if (main_gui.LANG == 3) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Шестеро гражданских погибло, командир.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Задание провалено.");
                            } else if (main_gui.LANG == 4) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Wir hatten 6 Verluste unter den Zivilisten, Commander.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Die Mission ist gescheitert.");
                            } else if (main_gui.LANG == 5) {
                                GUI.Label(new Rect(347, 224, 538, 164), "Hemos sufrido 6 bajas civiles, Comandante.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La misión ha sido un fracaso.");
                            }
                        }
                        if (m7_diag6) { PlayVoice(m7_diag6); }
                        // Closing here neither moves the timer nor resets playing_voice. Each pass
                        // repeats the defeat writes until civKilledTalk_time passes 18, and
                        // Update's gameEnded latch makes sure the defeat messages go out only
                        // once.
                        vdone = isVoiceDone();
                        if (vdone == true) {
                            civKilledTalk_time = 10;
                        } else {
                            DEFEAT = 1;

                            GameObject pLoad = GameObject.FindWithTag("Platoon_Load");
                            Dropship_Cargo dCargo = (Dropship_Cargo) pLoad.GetComponent(typeof(Dropship_Cargo));
                            dCargo.niveis_Tree6_Indoor = false;

                            dCargo.newCash = 0;
                            dCargo.GoodShip = 1;
                        }
                    }
                }

                // The banner is placed 130 pixels left of the screen centre, so x is 510 on a
                // 1280-pixel-wide screen. The second lines are indented with spaces to sit under
                // the first.
                if (hazard == true) {
                    if (main_gui.LANG == 0) {
                        GUI.Label(new Rect(Screen.width / 2 - 130, 25, 530, 45), "Chemical discharge in progress at the main reactor. ");
                        GUI.Label(new Rect(Screen.width / 2 - 130, 40, 530, 45), "                         Keep your units away.");
                    } else if (main_gui.LANG == 1) {
                        GUI.Label(new Rect(Screen.width / 2 - 130, 25, 530, 45), "Fuite toxique dans le réacteur principal.");
                        GUI.Label(new Rect(Screen.width / 2 - 130, 40, 530, 45), "                 Eloignez vos unités.");
                    } else if (main_gui.LANG == 2) {
                        GUI.Label(new Rect(Screen.width / 2 - 130, 25, 530, 45), "Scarica chimica in corso al reattore principale.");
                        GUI.Label(new Rect(Screen.width / 2 - 130, 40, 530, 45), "                  Non far avvicinare le unità.");
                    } else if (main_gui.LANG == 3) {
                        GUI.Label(new Rect(Screen.width / 2 - 130, 25, 530, 45), "В главном реакторе идет выброс химикатов.");
                        GUI.Label(new Rect(Screen.width / 2 - 130, 40, 530, 45), "            Не приближайтесь к нему.");
                    } else if (main_gui.LANG == 4) {
                        GUI.Label(new Rect(Screen.width / 2 - 130, 25, 530, 45), "Freisetzung von Chemikalien am Hauptreaktor.");
                        GUI.Label(new Rect(Screen.width / 2 - 130, 40, 530, 45), "               Halten Sie Ihre Einheiten fern.");
                    } else if (main_gui.LANG == 5) {
                        GUI.Label(new Rect(Screen.width / 2 - 130, 25, 530, 45), "Escape químico en el reactor principal en curso.");
                        GUI.Label(new Rect(Screen.width / 2 - 130, 40, 530, 45), "             Mantenga sus tropas alejadas.");
                    }
                }

                // The panel for stages 0 and 1 appears once mission_time reaches 20, about 2
                // seconds after the first briefing closes at 18. Stage 2 draws no panel while the
                // creature briefing runs.
                if (missionID == 0 || missionID == 1) {
                    if (mission_time >= 20) {
                        if (animateOBJ == 1) {
                            AnimateIcon();
                        } else {
                            GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
                        }
                        if (main_gui.LANG == 0) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Find out what happened to the base.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Assist the base personnel if necessary.");
                        } else if (main_gui.LANG == 1) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Découvrez ce qui est arrivé à la base.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Aidez le personnel de la base si nécessaire.");
                        } else if (main_gui.LANG == 2) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Scopri cosa è successo alla base.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Se necessario, aiuta il personale della base.");
                        } else if (main_gui.LANG == 3) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Узнайте, что случилось на базе.");
                            GUI.Label(new Rect(124, 46, 538, 164), "При необходимости окажите помощь персоналу.");
                        } else if (main_gui.LANG == 4) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Herausfinden, was mit der Basis geschehen ist.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Dem Basispersonal helfen, falls nötig.");
                        } else if (main_gui.LANG == 5) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Descubrir lo ocurrido en la base.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Ayudar al personal de la base en caso necesario.");
                        }
                    }
                } else if (missionID == 3) {
                    // Rescue objective for stage 3, with the live tally. The icon animates after
                    // an extraction or kill and otherwise shows the static Objectives_Icon.
                    if (!(mission_time < 20)) {
                        if (animateOBJ == 1) {
                            AnimateIcon();
                        } else {
                            GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
                        }
                        if (main_gui.LANG == 0) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Rescue at least 36 civilians.");
                            // Concatenating the ints builds the tally. For example, three saved
                            // and one killed reads "Civilians saved: 3/41".
                            GUI.Label(new Rect(124, 46, 538, 164), "Civilians saved: " + Civilians_Saved + "/" + LiveCivilians);
                        } else if (main_gui.LANG == 1) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Sauvez au moins 36 civils.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Civils sauvés: " + Civilians_Saved + "/" + LiveCivilians);
                        } else if (main_gui.LANG == 2) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Salva almeno 36 civili.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Civili salvati: " + Civilians_Saved + "/" + LiveCivilians);
                        } else if (main_gui.LANG == 3) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Спасите не менее 36 гражданских.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Спасено гражданских: " + Civilians_Saved + "/" + LiveCivilians);
                        } else if (main_gui.LANG == 4) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Mindestens 36 Zivilisten retten.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Gerettete Zivilisten: " + Civilians_Saved + "/" + LiveCivilians);
                        } else if (main_gui.LANG == 5) {
                            GUI.Label(new Rect(124, 34, 538, 164), "Rescatar al menos a 36 civiles.");
                            GUI.Label(new Rect(124, 46, 538, 164), "Civiles rescatados: " + Civilians_Saved + "/" + LiveCivilians);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Empty; all behaviour runs through the Unity callbacks Start, Update and OnGUI.
        /// </summary>
        public virtual void Main() { }
    }
