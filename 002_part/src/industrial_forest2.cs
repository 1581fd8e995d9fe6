/*
 * Runs one mission's scripted flow as a Unity component. Once 26 seconds have passed, Update
 * checks on a timer for player units, eggs, landing zones and live engineers, plays ambient
 * sounds, and spawns one creature wave when a Blue unit nears CriticalPoint1 at high water. OnGUI
 * advances the mission clock, shows the commander's voiced briefings in six languages, and draws
 * the water warnings and the objective list. It also turns a raised VICTORY or DEFEAT flag into a
 * single end message. The Hazard methods, waterStop and waterFixed have no caller here; they set
 * the water state that both loops read.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;

/// <summary>
/// Most reference fields below are only read here, so they have to be assigned outside this class.
/// Only main_gui is looked up in code, in Start. The mission result is written into the
/// Dropship_Cargo found under the Platoon_Load tag.
/// </summary>
[System.Serializable]
public class industrial_forest2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Latch for PlayVoice: it becomes 1 once a dialogue clip has been sent, so briefing code that
    /// runs on every GUI pass does not send the same clip again. Each briefing puts it back to 0
    /// when it ends.
    /// </summary>
    public int playing_voice;

    /// <summary>
    /// Receives the PlayVoice and PlaySFX messages; isVoiceDone reads the isPlaying state of its
    /// AudioSource, so the object needs one.
    /// </summary>
    public UnityEngine.GameObject voiceAudio;

    /// <summary>
    /// Dialogue clips. diag1 plays in the opening briefing, diag2 in the water warning, diag3 in
    /// the chemical water briefing and diag4 after waterFixed. Each one is played only when
    /// assigned.
    /// </summary>
    public UnityEngine.AudioClip m11_diag1;

    public UnityEngine.AudioClip m11_diag2;

    public UnityEngine.AudioClip m11_diag3;

    public UnityEngine.AudioClip m11_diag4;

    /// <summary>
    /// Marker that is activated and sent "visible" when the opening briefing ends, and hidden and
    /// deactivated by waterFixed.
    /// </summary>
    public UnityEngine.GameObject PointOne;

    /// <summary>
    /// Portrait video that commanderTalk starts in a loop; commanderTalking records that it has
    /// already been started.
    /// </summary>
    public UnityEngine.MovieTexture commanderTexture;

    public UnityEngine.Texture2D commanderGUI;

    public UnityEngine.Texture2D commanderGUI_photoF;

    public UnityEngine.Texture2D commanderGUI_talkF;

    /// <summary>
    /// True once commanderTalk has started the portrait video for the current briefing. Each
    /// briefing sets it back to false when it ends, so the next briefing calls Play again.
    /// </summary>
    public bool commanderTalking;

    public UnityEngine.Texture2D Objectives_Icon;

    /// <summary>
    /// Current frame, from 1 to 10, of the objective icon animation. The constructor sets it to 1,
    /// and AnimateIcon returns it to 1 after the tenth frame.
    /// </summary>
    public int objID;

    /// <summary>
    /// Chooses the frame layout in commanderTalk: 0 draws one wide frame, and any other value draws
    /// a separate photo frame and talk frame. The opening and water-warning briefings set it to 1
    /// and back to 0.
    /// </summary>
    public int big_window;

    /// <summary>
    /// While this is 1, OnGUI draws the animated objective icon through AnimateIcon instead of the
    /// static one. It is raised when briefings end or the last egg is gone, and AnimateIcon clears
    /// it after one full cycle.
    /// </summary>
    public int animateOBJ;

    /// <summary>
    /// Seconds since the animation last stepped; it advances one frame each time this passes 0.1.
    /// </summary>
    public float animateObjectiveTimer;

    public UnityEngine.Texture2D Objective_icon1;

    public UnityEngine.Texture2D Objective_icon2;

    public UnityEngine.Texture2D Objective_icon3;

    public UnityEngine.Texture2D Objective_icon4;

    public UnityEngine.Texture2D Objective_icon5;

    public UnityEngine.Texture2D Objective_icon6;

    public UnityEngine.Texture2D Objective_icon7;

    public UnityEngine.Texture2D Objective_icon8;

    public UnityEngine.Texture2D Objective_icon9;

    public UnityEngine.Texture2D Objective_icon10;

    /// <summary>
    /// Ambient sound clips that Update picks by creppyID.
    /// </summary>
    public UnityEngine.AudioClip crep1;

    public UnityEngine.AudioClip crep2;

    public UnityEngine.AudioClip crep3;

    public UnityEngine.AudioClip crep4;

    public UnityEngine.AudioClip crep5;

    public UnityEngine.AudioClip crep6;

    public UnityEngine.AudioClip crep7;

    public UnityEngine.AudioClip crep8;

    public UnityEngine.AudioClip crep9;

    public UnityEngine.AudioClip crep10;

    /// <summary>
    /// Index of the ambient clip. It is increased before each ambient sound is matched, and set
    /// back to 0 after the value 9 has been played.
    /// </summary>
    public int creppyID;

    /// <summary>
    /// Seconds since the last ambient sound; it is compared against creppyRandomTime.
    /// </summary>
    public float creppyTime;

    /// <summary>
    /// Wait before the next ambient sound. It is 100 seconds for the first one (set in the
    /// constructor), then a new random value after each sound.
    /// </summary>
    public float creppyRandomTime;

    /// <summary>
    /// GUI component taken from the MainCamera object in Start. It supplies LANG, GUI_ENABLED and
    /// RenderGUI, and receives the status messages sent from here.
    /// </summary>
    public mainFrame main_gui;

    /// <summary>
    /// Receives the Victory_Script, Defeat_Script and all_Engineer_Lost messages.
    /// </summary>
    public UnityEngine.MonoBehaviour endScript;

    /// <summary>
    /// Set to 1 when the end message is sent. OnGUI's main condition requires 0, so all of this
    /// mission's GUI stops after that.
    /// </summary>
    public int gameEnded;

    /// <summary>
    /// Outcome flags that the checks raise to 1. OnGUI tests VICTORY before DEFEAT, so if both are
    /// set, the victory path is taken.
    /// </summary>
    public int VICTORY;

    public int DEFEAT;

    /// <summary>
    /// Mission clock in seconds, advanced in OnGUI. The briefing windows run from 6 to 18 on this
    /// clock, and waterFixed sets it back to 0 so the repair briefing gets its own window.
    /// </summary>
    public float mission_time;

    public float mission_time2;

    /// <summary>
    /// Last result of isVoiceDone, which is true while the voice clip is still playing.
    /// </summary>
    public bool vdone;

    /// <summary>
    /// Water surface object; its y position is compared with newWaterlevel, both for creature
    /// spawning and for the "rising" label.
    /// </summary>
    public UnityEngine.GameObject Agua;

    /// <summary>
    /// Point that triggers creature spawning when a Blue unit is near it; spawned creatures are
    /// also sent toward it.
    /// </summary>
    public UnityEngine.Transform CriticalPoint1;

    /// <summary>
    /// Spawn position for the creature wave.
    /// </summary>
    public UnityEngine.Transform CriticalPoint1_InitPosition;

    /// <summary>
    /// Prefab that SpawnCreatures instantiates; each copy is sent a move_here2 message.
    /// </summary>
    public UnityEngine.GameObject creature;

    /// <summary>
    /// Latch: becomes 1 when the creature wave spawns, so the wave happens only once per mission.
    /// </summary>
    public int spawned_Critical1;

    /// <summary>
    /// Used only for the system-reset countdown text; nothing in this class writes it.
    /// </summary>
    public int tempoWater;

    /// <summary>
    /// Stage of the water task: 0 before repair, 1 after waterFixed while the repair briefing is
    /// due, and 2 after that briefing ends. Victory requires stage 2.
    /// </summary>
    public int water_fixed_now;

    /// <summary>
    /// 1 while any egg remains and 0 when none are left. Start sets it to 10, so CheckPlayerUnits
    /// calls CountEggs on its first pass and the egg objective is shown until then.
    /// </summary>
    public int eggCount;

    /// <summary>
    /// Timer for the checks in CheckPlayerUnits.
    /// </summary>
    public float checkPlayerUnits;

    /// <summary>
    /// Number of LandingZone_Player objects found at the last check. Victory needs at least 7.
    /// </summary>
    public int contaLZ;

    /// <summary>
    /// Holds -1 until the first check stores the landing-zone count found then. After that it no
    /// longer changes, and the landing-zone objective line is shown only while it is positive.
    /// </summary>
    public int oldLZ;

    /// <summary>
    /// Seconds toward the next spawn check, which runs every 6 seconds. It grows only while
    /// waterLevel is 1 and keeps its value between high-water periods.
    /// </summary>
    public float tempoTocheck;

    /// <summary>
    /// Time since a water announcement set tvoice; Update clears tvoice once this reaches 5
    /// seconds.
    /// </summary>
    public float tTime;

    /// <summary>
    /// Time since the component started updating. It is never reset, so once it passes 26 the unit
    /// and engineer checks are entered on every frame.
    /// </summary>
    public float tempo_check;

    /// <summary>
    /// Timer that paces the engineer scan to once every 0.5 seconds.
    /// </summary>
    public float check_engineers;

    /// <summary>
    /// Latch: becomes 1 once a scan finds no engineers, which stops further scans and keeps the
    /// defeat messages from repeating.
    /// </summary>
    public int DoneChecking_Engineers;

    /// <summary>
    /// Stage of the water announcements. It is 0 when idle, 1 after "about to rise" or "about to
    /// drop", and 2 after "rising". Update returns it to 0 five seconds after it leaves 0.
    /// </summary>
    public int tvoice;

    /// <summary>
    /// Target water height passed to Hazard_GUp and Hazard_Up. It is compared with Agua's y
    /// position, and creature spawning needs it to equal 24 exactly.
    /// </summary>
    public int newWaterlevel;

    /// <summary>
    /// 1 from Hazard_Up until Hazard_Down, 0 otherwise. It picks the base of the countdown and
    /// gates both creature spawning and the "rising" label.
    /// </summary>
    public int waterLevel;

    /// <summary>
    /// Warning state: 1 means the water is about to rise, 2 means it is about to drop. Hazard_Up
    /// and Hazard_Down clear it to 0 once the water actually moves.
    /// </summary>
    public int waterGLevel;

    /// <summary>
    /// Set to 1 by waterStop; after that, no water label is drawn for the rest of the mission.
    /// </summary>
    public int ignoreWater;

    /// <summary>
    /// True after the water warning briefing finishes. Nothing sets it back to false, so that
    /// briefing plays at most once.
    /// </summary>
    public bool talked1;

    /// <summary>
    /// While this is false, the chemical water briefing timer runs. It is set to true when that
    /// briefing ends, and Hazard_GUp and Hazard_Up clear it again until done_talking2 is set.
    /// </summary>
    public bool talked2;

    public bool done_talking2;

    /// <summary>
    /// Clock for the water warning briefing, which shows while it is between 66 and 78 seconds.
    /// </summary>
    public float talk_time;

    /// <summary>
    /// Clock for the chemical water briefing, which shows while it is between 120 and 140 seconds.
    /// </summary>
    public float talk2_time;

    /// <summary>
    /// Sets the starting values. objID starts at 1 so the first animation begins on icon 1, the
    /// first ambient sound comes after 100 seconds, and oldLZ is set to -1 to mark that no
    /// landing-zone count has been stored yet.
    /// </summary>
    public industrial_forest2()
    {
        objID = 1;
        creppyRandomTime = 100f;
        oldLZ = -1;
    }

    /// <summary>
    /// Raises VICTORY and writes the same cargo results as the victory branch in CheckPlayerUnits,
    /// without checking any objective; OnGUI then ends the game. The Platoon_Load object and its
    /// Dropship_Cargo must exist, or the cargo writes fail on a null reference.
    /// </summary>
    public virtual void HackVictory()
    {
        VICTORY = 1;
        UnityEngine.GameObject platoonLoad = null;
        platoonLoad = UnityEngine.GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo cargo = (Dropship_Cargo)platoonLoad.GetComponent(typeof(Dropship_Cargo));
        cargo.niveis_waterAlien = true;
        cargo.newCash = 12000;
        cargo.GoodShip = 1;
        int newValue = cargo.noctae_status;
        newValue = newValue + 10;
        // The bonus of 10 is kept only if the result stays at or below 90. For example, 75 becomes
        // 85, while 85 stays 85 because 95 is over the cap.
        if (newValue <= 90)
        {
            cargo.noctae_status = newValue;
        }
    }

    /// <summary>
    /// Moves the water task to stage 1 and restarts the mission clock, so OnGUI shows the repair
    /// briefing 6 to 18 seconds later. The objective panel stays visible meanwhile, because it is
    /// also drawn at stages 1 and 2.
    /// </summary>
    public virtual void waterFixed()
    {
        water_fixed_now = 1;
        mission_time = 0;
        PointOne.SendMessage("invisible");
        PointOne.active = false;
    }

    /// <summary>
    /// The latch lets briefing code call this on every GUI pass without restarting the clip. A new
    /// clip is sent only after the briefing that played the last one has reset playing_voice to 0.
    /// </summary>
    public virtual void PlayVoice(UnityEngine.AudioClip avoz)
    {
        if (playing_voice == 0)
        {
            voiceAudio.SendMessage("PlayVoice", avoz);
            playing_voice = 1;
        }
    }

    /// <summary>
    /// Returns true while the AudioSource on voiceAudio is playing. Callers treat true as "still
    /// speaking" and hold their briefing clock until it turns false.
    /// </summary>
    public virtual bool isVoiceDone()
    {
        return voiceAudio.audio.isPlaying;
    }

    /// <summary>
    /// Sets eggCount to 1 if any Red-tagged object carries a component named egg, and to 0
    /// otherwise. Reaching 0 starts the icon animation and tells main_gui to PlayIcon. Because
    /// CheckPlayerUnits calls this only while eggCount is above 0, the change to zero happens once,
    /// and the egg objective stays complete.
    /// </summary>
    public virtual void CountEggs()
    {
        eggCount = 0;
        UnityEngine.GameObject[] egg_array = null;
        UnityEngine.GameObject Egg;
        UnityEngine.Component eggScript;
        egg_array = UnityEngine.GameObject.FindGameObjectsWithTag("Red");
        {
            UnityEngine.GameObject[] eggs = egg_array;
            for (int i = 0; i < eggs.Length; i++)
            {
                Egg = eggs[i].gameObject;
                // After the first egg is found, the rest of the array is walked without further
                // component lookups.
                if (eggCount == 0)
                {
                    eggScript = Egg.GetComponent("egg");
                    if (eggScript)
                    {
                        eggCount = 1;
                    }
                }
            }
        }
        if (eggCount == 0)
        {
            animateOBJ = 1;
            main_gui.SendMessage("PlayIcon");
        }
    }

    /// <summary>
    /// Called every frame from Update once 26 seconds have passed, but it does its work only each
    /// time its own timer passes 1 second. Each pass counts units, eggs and landing zones, then
    /// raises DEFEAT or VICTORY as the counts require.
    /// </summary>
    public virtual void CheckPlayerUnits()
    {
        checkPlayerUnits += UnityEngine.Time.deltaTime;
        if (checkPlayerUnits >= 1f)
        {
            // The timer restarts at -0.2 rather than 0, so checks run about every 1.2 seconds; at
            // 60 frames per second that is roughly 72 frames.
            checkPlayerUnits = -0.2f;
            int unitsLeft = 0;
            UnityEngine.GameObject[] obj_array = null;
            UnityEngine.GameObject obj;
            obj_array = UnityEngine.GameObject.FindGameObjectsWithTag("Player_Platoon");
            {
                UnityEngine.GameObject[] units = obj_array;
                for (int i = 0; i < units.Length; i++)
                {
                    obj = units[i].gameObject;
                    unitsLeft++;
                }
            }
            // Units are counted by the Player_Platoon tag first. Only when none are found are
            // Blue-tagged objects carrying T_Mech counted, so remaining mechs alone still keep the
            // mission going.
            if (unitsLeft == 0)
            {
                obj_array = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
                {
                    UnityEngine.GameObject[] mechs = obj_array;
                    for (int i = 0; i < mechs.Length; i++)
                    {
                        obj = mechs[i].gameObject;
                        T_Mech script = (T_Mech)obj.GetComponent(typeof(T_Mech));
                        if (script)
                        {
                            unitsLeft++;
                        }
                    }
                }
            }
            // Eggs are recounted only while some were present at the last count; Start's value of
            // 10 forces the first recount.
            if (eggCount > 0)
            {
                CountEggs();
            }
            // The count is rebuilt from zero on every pass, so a landing zone that loses its
            // LandingZone_Player tag drops out of the total.
            contaLZ = 0;
            UnityEngine.GameObject[] lz_array = null;
            UnityEngine.GameObject lz;
            lz_array = UnityEngine.GameObject.FindGameObjectsWithTag("LandingZone_Player");
            {
                UnityEngine.GameObject[] zones = lz_array;
                for (int i = 0; i < zones.Length; i++)
                {
                    lz = zones[i].gameObject;
                    contaLZ++;
                }
            }
            // oldLZ leaves -1 on the first pass, so this block runs only once and stores the
            // landing-zone count at that moment.
            if (oldLZ == -1)
            {
                if (contaLZ == 0 && oldLZ > 0)
                {
                    animateOBJ = 1;
                    main_gui.SendMessage("PlayIcon");
                }
                oldLZ = contaLZ;
            }
            // Defeat writes zero cash into the cargo. VICTORY can still be raised in the same
            // pass, and OnGUI would then take the victory path.
            if (unitsLeft == 0)
            {
                DEFEAT = 1;
                UnityEngine.GameObject InfoBody0 = null;
                InfoBody0 = UnityEngine.GameObject.FindWithTag("Platoon_Load");
                Dropship_Cargo script2 = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
                script2.niveis_waterAlien = false;
                script2.newCash = 0;
                script2.GoodShip = 1;
            }
            // All three objectives must hold: water stage 2, no eggs, and at least 7 landing
            // zones. The VICTORY == 0 test keeps the cash and status bonus from being applied
            // again on later passes.
            if (water_fixed_now == 2 && eggCount == 0 && contaLZ >= 7.0 && VICTORY == 0)
            {
                VICTORY = 1;
                UnityEngine.GameObject InfoBody0 = null;
                InfoBody0 = UnityEngine.GameObject.FindWithTag("Platoon_Load");
                Dropship_Cargo script2 = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
                script2.niveis_waterAlien = true;
                script2.newCash = 12000;
                script2.GoodShip = 1;
                int vnewValue = script2.noctae_status;
                vnewValue = vnewValue + 10;
                // Same cap as HackVictory: the status rises by 10 only if the result stays at or
                // below 90.
                if (vnewValue <= 90)
                {
                    script2.noctae_status = vnewValue;
                }
            }
        }
    }

    /// <summary>
    /// Must run before the first OnGUI, since OnGUI reads main_gui without checking it. The object
    /// tagged MainCamera must carry a mainFrame component.
    /// </summary>
    public virtual void Start()
    {
        UnityEngine.GameObject InfoBody0 = null;
        InfoBody0 = UnityEngine.GameObject.FindWithTag("MainCamera");
        main_gui = (mainFrame)InfoBody0.GetComponent(typeof(mainFrame));
        // A nonzero placeholder, so the egg objective line is drawn and the first check runs
        // CountEggs.
        eggCount = 10;
    }

    /// <summary>
    /// Called on every GUI pass while a briefing is showing. It starts the portrait video once per
    /// briefing, then draws the video and the frame chosen by big_window at fixed pixel positions.
    /// </summary>
    public virtual void commanderTalk()
    {
        if (!commanderTalking)
        {
            commanderTexture.loop = true;
            commanderTexture.Play();
            commanderTalking = true;
        }
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(160, 178, 162, 160), commanderTexture);
        if (big_window == 0)
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(141, 162, 650, 186), commanderGUI);
        }
        else
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 169, 173, 177), commanderGUI_photoF);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(317, 168, 493, 186), commanderGUI_talkF);
        }
    }

    /// <summary>
    /// Creates numCreatures copies of the prefab at the spawn point, all facing the identity
    /// rotation, and orders each one toward CriticalPoint1. A count of zero or less creates
    /// nothing.
    /// </summary>
    public virtual void SpawnCreatures(int numCreatures)
    {
        UnityEngine.GameObject script = null;
        for (int i = 0; i < numCreatures; i++)
        {
            script = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(creature, CriticalPoint1_InitPosition.position, UnityEngine.Quaternion.identity);
            script.SendMessage("move_here2", CriticalPoint1.position);
        }
    }

    /// <summary>
    /// Started as a coroutine on every frame once 26 seconds have passed. Each start adds deltaTime
    /// to check_engineers, and about every half second it scans the squads. When none of them is a
    /// live engineer, it sends the loss messages and, two seconds later, raises DEFEAT and writes
    /// the defeat cargo.
    /// </summary>
    public virtual IEnumerator Check_if_Engineers_Exist()
    {
        // Scans happen only before the water is repaired and only until one scan has found no
        // engineers.
        if (water_fixed_now == 0 && DoneChecking_Engineers == 0)
        {
            check_engineers += UnityEngine.Time.deltaTime;
            if (check_engineers >= 0.5f)
            {
                int conta_engineer = 0;
                check_engineers = 0;
                // The loop runs from 0 to 41 inclusive, which covers 42 objects named Squad0 to
                // Squad41. Each one must exist and carry tsquad, or the lookup fails on a null
                // reference.
                for (int i = 0; i <= 41; i++)
                {
                    string nome = RuntimeServices.op_Addition("Squad", i.ToString());
                    UnityEngine.GameObject Objecto = UnityEngine.GameObject.Find(nome);
                    tsquad oGajo = (tsquad)Objecto.GetComponent(typeof(tsquad));
                    // A squad counts as a live engineer only when its Type is 23 and DEAD is 0.
                    if (oGajo.Type == 23 && oGajo.DEAD == 0)
                    {
                        conta_engineer++;
                    }
                }
                if (conta_engineer == 0)
                {
                    // The latch is set before the yield, so coroutines started on the following
                    // frames return at the first check instead of repeating the messages.
                    DoneChecking_Engineers = 1;
                    main_gui.SendMessage("NoMoreEngineers");
                    endScript.SendMessage("all_Engineer_Lost");
                    // DEFEAT and the cargo results are applied two seconds after the loss messages
                    // are sent.
                    yield return new UnityEngine.WaitForSeconds(2f);
                    DEFEAT = 1;
                    UnityEngine.GameObject InfoBody0 = null;
                    InfoBody0 = UnityEngine.GameObject.FindWithTag("Platoon_Load");
                    Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
                    DropCargo.niveis_waterAlien = false;
                    DropCargo.newCash = 0;
                    DropCargo.GoodShip = 1;
                }
            }
        }
    }

    /// <summary>
    /// Drives the timers that do not depend on the GUI: the periodic checks, the reset of the water
    /// announcement stage, ambient sounds, and the creature spawn check while the water is high.
    /// </summary>
    public virtual void Update()
    {
        tempo_check += UnityEngine.Time.deltaTime;
        if (tempo_check >= 26f)
        {
            CheckPlayerUnits();
            // StartCoroutine_Auto starts a new coroutine each frame. Each one runs at once until
            // its first yield, which only occurs on the defeat path.
            StartCoroutine_Auto(Check_if_Engineers_Exist());
        }
        if (tvoice != 0)
        {
            tTime += UnityEngine.Time.deltaTime;
            // Five seconds after an announcement, tvoice returns to 0, which lets the next "about
            // to rise" or "about to drop" message be sent.
            if (tTime >= 5f)
            {
                tvoice = 0;
                tTime = 0;
            }
        }
        creppyTime += UnityEngine.Time.deltaTime;
        if (creppyTime >= creppyRandomTime)
        {
            creppyTime = 0;
            // Random.Range with integer arguments excludes the upper bound, so it returns 1 to 49.
            // Adding 70 gives a wait of 71 to 119 seconds before the next sound.
            creppyRandomTime = UnityEngine.Random.Range(1, 50);
            creppyRandomTime = creppyRandomTime + 70;
            creppyID++;
            if (creppyID == 0)
            {
                voiceAudio.SendMessage("PlaySFX", crep1);
            }
            if (creppyID == 1)
            {
                voiceAudio.SendMessage("PlaySFX", crep2);
            }
            if (creppyID == 2)
            {
                voiceAudio.SendMessage("PlaySFX", crep3);
            }
            if (creppyID == 3)
            {
                voiceAudio.SendMessage("PlaySFX", crep4);
            }
            if (creppyID == 4)
            {
                voiceAudio.SendMessage("PlaySFX", crep5);
            }
            if (creppyID == 5)
            {
                voiceAudio.SendMessage("PlaySFX", crep6);
            }
            if (creppyID == 6)
            {
                voiceAudio.SendMessage("PlaySFX", crep7);
            }
            if (creppyID == 7)
            {
                voiceAudio.SendMessage("PlaySFX", crep8);
            }
            if (creppyID == 8)
            {
                voiceAudio.SendMessage("PlaySFX", crep9);
            }
            if (creppyID == 9)
            {
                voiceAudio.SendMessage("PlaySFX", crep10);
            }
            // Once the clip for 9 has played, the index wraps to 0, and the next increment makes
            // it 1.
            if (creppyID == 9)
            {
                creppyID = 0;
            }
        }
        // The spawn check runs only while the water is up, and at most once every 6 seconds of
        // high water.
        if (this.waterLevel == 1)
        {
            tempoTocheck += UnityEngine.Time.deltaTime;
            if (tempoTocheck >= 6f)
            {
                tempoTocheck = 0;
                // newWaterlevel must equal 24 exactly, and the water surface must have reached it,
                // before any unit is tested.
                if (spawned_Critical1 == 0 && newWaterlevel == 24.0)
                {
                    float Dist;
                    if (Agua.transform.position.y >= newWaterlevel)
                    {
                        UnityEngine.GameObject[] allgameObjects1 = null;
                        UnityEngine.GameObject SoldierTarget1;
                        allgameObjects1 = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
                        {
                            UnityEngine.GameObject[] soldiers = allgameObjects1;
                            for (int i = 0; i < soldiers.Length; i++)
                            {
                                SoldierTarget1 = soldiers[i].gameObject;
                                if (spawned_Critical1 == 0)
                                {
                                    Dist = UnityEngine.Vector3.Distance(SoldierTarget1.transform.position, CriticalPoint1.position);
                                    // A Blue unit within 15 units of CriticalPoint1 triggers the
                                    // wave. After the latch is set, the remaining soldiers in the
                                    // loop are skipped.
                                    if (Dist < 15.0)
                                    {
                                        spawned_Critical1 = 1;
                                        // The latch is set before spawning, so the wave of 20
                                        // creatures happens once for the whole mission.
                                        SpawnCreatures(20);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Draws the animated objective icon, stepping one frame every 0.1 seconds, so a full cycle
    /// takes about a second. Tracing the end of a cycle: objID goes from 10 to 11, is reset to 1,
    /// and animateOBJ becomes 0. On that pass, icon 1 is drawn, and the following pass shows the
    /// static icon instead.
    /// </summary>
    public virtual void AnimateIcon()
    {
        if (animateOBJ == 1)
        {
            animateObjectiveTimer += UnityEngine.Time.deltaTime;
            if (animateObjectiveTimer > 0.1f)
            {
                animateObjectiveTimer = 0;
                objID++;
                if (objID == 11)
                {
                    objID = 1;
                    animateObjectiveTimer = 0;
                    animateOBJ = 0;
                }
            }
            // Each frame uses the same rectangle as the static Objectives_Icon, so the animation
            // replaces that icon in place.
            if (objID == 1)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon1);
            }
            else if (objID == 2)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon2);
            }
            else if (objID == 3)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon3);
            }
            else if (objID == 4)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon4);
            }
            else if (objID == 5)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon5);
            }
            else if (objID == 6)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon6);
            }
            else if (objID == 7)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon7);
            }
            else if (objID == 8)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon8);
            }
            else if (objID == 9)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon9);
            }
            else if (objID == 10)
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objective_icon10);
            }
        }
    }

    /// <summary>
    /// Puts the warning into the "about to rise" state and stores the target height. The spoken
    /// warning goes out only when tvoice is idle at 0, and it moves tvoice to 1.
    /// </summary>
    public virtual void Hazard_GUp(int nivel)
    {
        waterGLevel = 1;
        if (tvoice == 0)
        {
            main_gui.SendMessage("water_about_rise");
            tvoice = 1;
        }
        newWaterlevel = nivel;
        if (!done_talking2)
        {
            // This reopens the chemical water briefing until it has played once. It clears talked2,
            // which lets its timer run, and resets the timer to 0.
            talked2 = false;
            talk2_time = 0;
        }
    }

    /// <summary>
    /// Puts the warning into the "about to drop" state. The announcement is sent only when tvoice
    /// is 0. The target height and waterLevel are left unchanged.
    /// </summary>
    public virtual void Hazard_GDown(int nivel)
    {
        waterGLevel = 2;
        if (tvoice == 0)
        {
            main_gui.SendMessage("water_about_down");
            tvoice = 1;
        }
    }

    /// <summary>
    /// Marks the water as rising and clears the warning state. "water_rising" is sent only while
    /// tvoice is still 1. For example, if Hazard_GUp arrives at t=0, a Hazard_Up at t=3 sends it,
    /// but one at t=6 does not, because Update has already reset tvoice to 0.
    /// </summary>
    public virtual void Hazard_Up(int nivel)
    {
        this.waterLevel = 1;
        waterGLevel = 0;
        if (tvoice == 1)
        {
            main_gui.SendMessage("water_rising");
            tvoice = 2;
        }
        newWaterlevel = nivel;
        // This reopens the chemical briefing in the same way as Hazard_GUp does.
        if (!done_talking2)
        {
            talked2 = false;
            talk2_time = 0;
        }
    }

    /// <summary>
    /// Ends high water. The spawn check and the "rising" label stop, and the countdown switches to
    /// its 200 base.
    /// </summary>
    public virtual void Hazard_Down(int nivel)
    {
        this.waterLevel = 0;
        waterGLevel = 0;
    }

    /// <summary>
    /// Hides the water labels from now on and sets the announcement stage back to idle.
    /// </summary>
    public virtual void waterStop()
    {
        ignoreWater = 1;
        tvoice = 0;
    }

    /// <summary>
    /// Runs the mission's GUI. It ends the game once on a result flag, advances the mission clock,
    /// plays the briefing for the current water stage, draws the water labels, and draws the
    /// objective panel. OnGUI can run more than once per frame, and each run adds Time.deltaTime to
    /// the clocks here.
    /// </summary>
    public virtual void OnGUI()
    {
        bool d = true;
        // The GUI is drawn only while main_gui reports GUI_ENABLED as 0 and RenderGUI as true, and
        // only until the game has ended.
        if (main_gui.GUI_ENABLED == 0 && gameEnded == 0 && main_gui.RenderGUI == d)
        {
            // The end messages are sent in the same pass that sets gameEnded, so the main
            // condition blocks them from then on.
            if (VICTORY == 1)
            {
                gameEnded = 1;
                main_gui.SendMessage("gameOver");
                endScript.SendMessage("Victory_Script");
            }
            else if (DEFEAT == 1)
            {
                gameEnded = 1;
                main_gui.SendMessage("gameOver");
                endScript.SendMessage("Defeat_Script");
            }
            mission_time += UnityEngine.Time.deltaTime;
            if (water_fixed_now == 0)
            {
                // The opening briefing shows while the clock is between 6 and 18 seconds.
                if (mission_time >= 6f && mission_time < 18f)
                {
                    int TextCheck;
                    // The Text preference only controls whether the subtitles and portrait are
                    // drawn. The voice clip and the timing below run whether or not it is set to
                    // 1.
                    TextCheck = UnityEngine.PlayerPrefs.GetInt("Text");
                    if (TextCheck == 1)
                    {
                        commanderTalk();
                        if (main_gui.LANG == 0)
                        {
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Our primary objective is to fix the station's weather control ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "system. ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "The secondary objective is to clean and sweep the whole station.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Eliminate all hostiles.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "We've been told that the station's systems are malfunctioning ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "and that we should be on the lookout for any unusual situations.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "I'll let you know if I notice anything on the scanner.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 308, 538, 164), "Just make sure that you leave none of these things alive.");
                            }
                        }
                        else if (main_gui.LANG == 1)
                        {
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 212, 538, 164), "Notre objectif principal est de réparer le système de contrôle ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "météo.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "L'objectif secondaire est de nettoyer la station des ennemis ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "qui en ont pris possession.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Nous avons été prévenus que les systèmes de la station sont ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "défaillants, ce qui pourrait provoquer des situations ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "inhabituelles.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "Je vous préviendrai si je remarque quelque chose sur le scanner.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 308, 538, 164), "Faites simplement en sorte de tuer toutes ces créatures.");
                            }
                        }
                        else if (main_gui.LANG == 2)
                        {
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 212, 538, 164), "Il nostro obiettivo principale è riparare il sistema di controllo");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "meteorologico della stazione.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "L'obiettivo secondario è ripulire l'intera stazione, eliminando ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "tutte le forze nemiche.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Ci è stato detto che i sistemi della stazione sono in avaria e ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "che potremmo trovarci a fronteggiare delle situazioni insolite.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "Se noto qualcosa sullo scanner, ti avviso subito.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "Fai in modo di non lasciare in vita neppure una di queste cose.");
                            }
                        }
                        else if (main_gui.LANG == 3)
                        {
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Наша основная цель - починить систему управления климатом на станции.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Дополнительная цель - полностью зачистить станцию. Уничтожить всех");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "противников.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Нам сообщили, что работа систем станции нарушена, и мы должны быть ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "готовы к любой нештатной ситуации.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "Если я замечу что-нибудь на сканере, я вам сообщу.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "Главное, не оставляйте этих чудовищ в живых.");
                            }
                        }
                        else if (main_gui.LANG == 4)
                        {
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 212, 538, 164), "Unsere Hauptaufgabe ist die Wiederherstellung des ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Wetterkontrollsystems  der Station.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Die Nebenaufgabe ist, die gesamte Station von allen feindlichen ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Elementen zu säubern.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Uns wurde mitgeteilt, dass die Systeme der Station Fehlfunktionen ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "haben,  und wir auf ungewöhnliche Situationen vorbereitet ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "sein sollten.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "Ich werde Sie wissen lassen, wenn mir auf dem Scanner etwas ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 308, 538, 164), "auffällt.");
                            }
                        }
                        else if (main_gui.LANG == 5)
                        {
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 212, 538, 164), "El objetivo principal es restablecer el sistema de control climático  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "de la estación.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "El objetivo secundario es limpiar de enemigos toda la estación. ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Elimine todos los enemigos.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Nos han informado de errores de funcionamiento en los sistemas  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "de la estación. ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "Debemos estar atentos a cualquier situación extraña.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "Le informaré si detecto algo en el escáner.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 308, 538, 164), "Asegúrese de que no queda ninguna de esas cosas con vida.");
                            }
                        }
                    }
                    if (m11_diag1)
                    {
                        PlayVoice(m11_diag1);
                    }
                    // While the clip plays, the clock is pinned at 10, which keeps the briefing
                    // inside its window for however long the clip lasts.
                    vdone = isVoiceDone();
                    if (vdone == d)
                    {
                        mission_time = 10f;
                    }
                    else
                    {
                        // When the clip stops (or no clip is playing), the clock jumps to 18 to
                        // close the window. The objective panel and PointOne are then shown.
                        big_window = 0;
                        mission_time = 18f;
                        playing_voice = 0;
                        commanderTalking = false;
                        animateOBJ = 1;
                        main_gui.SendMessage("PlayIcon");
                        PointOne.active = true;
                        PointOne.SendMessage("visible");
                    }
                }
                // This briefing's clock runs only before the water is repaired, because it sits in
                // the stage 0 branch.
                if (!talked1)
                {
                    talk_time += UnityEngine.Time.deltaTime;
                    // The two lower bounds collapse to the larger one, so the briefing shows for
                    // 66 <= talk_time < 78.
                    if ((talk_time >= 60f && talk_time >= 66f) && talk_time < 78f)
                    {
                        int TextCheck;
                        TextCheck = UnityEngine.PlayerPrefs.GetInt("Text");
                        if (TextCheck == 1)
                        {
                            commanderTalk();
                            if (main_gui.LANG == 0)
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "I'm detecting water levels going up and down at regular intervals.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "This probably classifies as a 'unusual situation'.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "According to the station's schematics, the water is filled with ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "acids and chemical waste.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Make sure that your troops are on high ground when the water ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "level rises.");
                            }
                            else if (main_gui.LANG == 1)
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Je détecte que les niveaux d'eau fluctuent à intervalles réguliers.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Ce doit être une de ces 'situations inhabituelles'.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Les plans de la station indiquent que l'eau est remplie d'acide ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "et de déchets chimiques.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Faites en sorte que vos troupes se mettent en hauteur quand ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "l'eau monte.");
                            }
                            else if (main_gui.LANG == 2)
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Rilevo che il livello dell'acqua sale e scende a intervalli ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "regolari.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Questa dev'essere una 'situazione insolita'.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Secondo i progetti della stazione, l'acqua è contaminata da acidi");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "e sostanze chimiche.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "Quando il livello dell'acqua sale, metti le tue truppe al sicuro in ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "posizione elevata.");
                            }
                            else if (main_gui.LANG == 3)
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Я вижу, что уровень воды то повышается, то понижается.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Должно быть, это и есть 'нештатная ситуация'.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Судя по документации станции, вода содержит кислоту и химические ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "отходы.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Следите за тем, чтобы ваши войска были повыше, когда ее уровень н");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "ачнет расти.");
                            }
                            else if (main_gui.LANG == 4)
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Ich beobachte, dass der Wasserstand in unregelmäßigen Intervallen ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "steigt und fällt.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Das muss diese 'ungewöhnliche Situation' sein.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Laut den Plänen der Station ist das Wasser mit Säuren und ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "chemischen  Abfällen versetzt.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "Stellen Sie sicher, dass Ihre Truppen sich auf höherliegendem ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 296, 538, 164), "Gelände  befinden, wenn der Wasserstand steigt.");
                            }
                            else if (main_gui.LANG == 5)
                            {
                                big_window = 1;
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "El nivel del agua sube y baja a intervalos de tiempo regulares.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Esto debe ser la 'situación extraña'.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Según los planos de la estación, el agua está contaminada con ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "ácidos y residuos químicos.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Asegúrese de que sus tropas están en terreno elevado cuando  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "suba el nivel del agua.");
                            }
                        }
                        if (m11_diag2)
                        {
                            PlayVoice(m11_diag2);
                        }
                        vdone = isVoiceDone();
                        // The clock is pinned at 72 while the clip plays, inside the 66 to 78
                        // window.
                        if (vdone == d)
                        {
                            talk_time = 72f;
                        }
                        else
                        {
                            big_window = 0;
                            // Setting talked1 stops this clock for good, so talk_time is no longer
                            // used after it is reset.
                            talk_time = 0;
                            playing_voice = 0;
                            commanderTalking = false;
                            animateOBJ = 1;
                            talked1 = true;
                        }
                    }
                }
                if (!talked2)
                {
                    talk2_time += UnityEngine.Time.deltaTime;
                    // The briefing shows for 120 <= talk2_time < 140, and the clock is pinned at
                    // 130 while its clip plays.
                    if ((talk2_time >= 120f && talk2_time >= 120f) && talk2_time < 140f)
                    {
                        int TextCheck;
                        TextCheck = UnityEngine.PlayerPrefs.GetInt("Text");
                        if (TextCheck == 1)
                        {
                            commanderTalk();
                            if (main_gui.LANG == 0)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "The chemical water is deadly to our troops, but the creatures  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "seem to be unaffected by it.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "You can move freely while the water level is down, but you  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "should keep your troops near high ground.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "When the alarm sounds, you won't have much time to move ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "to safety.");
                            }
                            else if (main_gui.LANG == 1)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "L'eau polluée est mortelle pour nos troupes, mais ne semble ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "pas affecter ces créatures.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Vous pouvez avancer librement quand le niveau est bas, mais ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "restez toujours près d'un endroit surélevé.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Quand l'alarme résonne, vous avez peu de temps pour vous ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "mettre en sécurité.");
                            }
                            else if (main_gui.LANG == 2)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "L'acqua contaminata è letale per le nostre truppe, mentre le ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "creature sembrano non subire alcun danno.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Quando il livello dell'acqua è basso, poi muoverti liberamente. ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "Non allontanarti troppo dalle aree elevate, però.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Al suono dell'allarme, non avrai molto tempo per metterti al ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "sicuro.");
                            }
                            else if (main_gui.LANG == 3)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Загрязненная вода смертельно опасна для солдат, но инопланетным ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "тварям она нипочем.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Вы можете свободно перемещаться, когда уровень воды падает, но ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "не отходите далеко от возвышений.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Когда зазвучит сирена, у вас будет совсем немного времени, чтобы ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "подняться.");
                            }
                            else if (main_gui.LANG == 4)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Das chemikalienverseuchte Wasser ist für unsere Truppen tödlich, ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "aber diesen Kreaturen scheint es nichts auszumachen.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Sie können sich bei niedrigem Wasserstand frei bewegen, aber Sie ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "sollten Ihre Truppen in der Nähe von höherliegendem Gelände halten.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Sobald der Alarm erklingt, haben Sie nicht viel Zeit sich in Sicherheit ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 284, 538, 164), "zu bringen.");
                            }
                            else if (main_gui.LANG == 5)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "El agua química es mortal para nuestras tropas, pero no parece  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "afectar a las criaturas.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "Podrán moverse con libertad una vez el nivel del agua haya bajado,  ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 260, 538, 164), "pero mantenga sus tropas cerca de un terreno elevado.");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(347, 272, 538, 164), "Cuando suene la alarma, no habrá mucho tiempo para ponerlas a salvo.");
                            }
                        }
                        if (m11_diag3)
                        {
                            PlayVoice(m11_diag3);
                        }
                        vdone = isVoiceDone();
                        if (vdone == d)
                        {
                            talk2_time = 130f;
                        }
                        else
                        {
                            talk2_time = 0;
                            playing_voice = 0;
                            commanderTalking = false;
                            animateOBJ = 1;
                            talked2 = true;
                            // done_talking2 stops the Hazard methods from clearing talked2 again,
                            // so this briefing does not return.
                            done_talking2 = true;
                        }
                    }
                }
            }
            else if (water_fixed_now == 1)
            {
                // The repair briefing runs in the 6 to 18 second window that waterFixed opened by
                // resetting the clock.
                if (mission_time >= 6f && mission_time < 18f)
                {
                    int TextCheck;
                    TextCheck = UnityEngine.PlayerPrefs.GetInt("Text");
                    if (TextCheck == 1)
                    {
                        commanderTalk();
                        if (main_gui.LANG == 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Good work, Commander.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "The weather control system is fixed and the water is ");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "going down to its normal level.");
                        }
                        else if (main_gui.LANG == 1)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Bon travail, commandant.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Le système de contrôle météo est réparé et l'eau est ");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "revenue à son niveau normal.");
                        }
                        else if (main_gui.LANG == 2)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Ottimo lavoro, comandante.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Il sistema di controllo meteorologico è stato riparato,");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "l'acqua sta tornando al livello normale");
                        }
                        else if (main_gui.LANG == 3)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Очень хорошо, командир.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Система управления климатом исправлена, и уровень воды ");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "опустился до нормального.");
                        }
                        else if (main_gui.LANG == 4)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Gute Arbeit, Commander.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "Das Wetterkontrollsystem ist repariert und das Wasser ");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "sinkt auf seinen normalen Stand.");
                        }
                        else if (main_gui.LANG == 5)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 224, 538, 164), "Buen trabajo, Comandante.");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 236, 538, 164), "El sistema de control climático está arreglado y el agua ");
                            UnityEngine.GUI.Label(new UnityEngine.Rect(347, 248, 538, 164), "vuelve a su nivel normal.");
                        }
                    }
                    if (m11_diag4)
                    {
                        PlayVoice(m11_diag4);
                    }
                    vdone = isVoiceDone();
                    if (vdone == d)
                    {
                        mission_time = 10f;
                    }
                    else
                    {
                        mission_time = 18f;
                        playing_voice = 0;
                        commanderTalking = false;
                        animateOBJ = 1;
                        main_gui.SendMessage("PlayIcon");
                        // Stage 2 is the water state that the victory check in CheckPlayerUnits
                        // requires; the system-reset objective line also disappears.
                        water_fixed_now = 2;
                    }
                }
            }
            // Only one water label is shown per pass. "About to drop" takes precedence over "about
            // to rise", which takes precedence over "rising".
            if (ignoreWater == 0)
            {
                if (waterGLevel == 2)
                {
                    if (main_gui.LANG == 0)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Water Level is about to drop!");
                    }
                    else if (main_gui.LANG == 1)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Le niveau de l'eau va baisser!");
                    }
                    else if (main_gui.LANG == 2)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Il livello dell'acqua sta per scendere!");
                    }
                    else if (main_gui.LANG == 3)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Уровень воды вскоре опустится!");
                    }
                    else if (main_gui.LANG == 4)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Der Wasserspiegel ist im Begriff zu fallen.");
                    }
                    else if (main_gui.LANG == 5)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "El nivel del agua está a punto de bajar.");
                    }
                }
                else if (waterGLevel == 1)
                {
                    if (main_gui.LANG == 0)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Water Level is about to rise!");
                    }
                    else if (main_gui.LANG == 1)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Le niveau de l'eau va monter!");
                    }
                    else if (main_gui.LANG == 2)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Il livello dell'acqua sta per salire!");
                    }
                    else if (main_gui.LANG == 3)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Уровень воды вскоре поднимется!");
                    }
                    else if (main_gui.LANG == 4)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Der Wasserspiegel ist im Begriff anzusteigen.");
                    }
                    else if (main_gui.LANG == 5)
                    {
                        UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "El nivel del agua está a punto de subir.");
                    }
                }
                else if (this.waterLevel == 1)
                {
                    // "Rising" is shown only while the water surface is still below the target
                    // height from the last Hazard call.
                    if (Agua.transform.position.y < newWaterlevel)
                    {
                        if (main_gui.LANG == 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Water Level is risng.");
                        }
                        else if (main_gui.LANG == 1)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Le niveau de l'eau monte.");
                        }
                        else if (main_gui.LANG == 2)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Il livello dell'acqua sta salendo.");
                        }
                        else if (main_gui.LANG == 3)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Уровень воды поднимается.");
                        }
                        else if (main_gui.LANG == 4)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "Der Wasserspiegel steigt.");
                        }
                        else if (main_gui.LANG == 5)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(134, 92, 538, 164), "El nivel del agua está subiendo.");
                        }
                    }
                }
            }
            // RenderGUI is tested again here, although the outer condition already requires it to
            // be true.
            if (main_gui.RenderGUI == d)
            {
                // The objective panel appears after the opening briefing has closed the window, or
                // at any time once the water has reached stage 1 or 2.
                if (mission_time >= 18f || (water_fixed_now == 1 || water_fixed_now == 2))
                {
                    if (animateOBJ == 1)
                    {
                        AnimateIcon();
                    }
                    else
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(68, 22, 50, 50), Objectives_Icon);
                    }
                    if (main_gui.LANG == 0)
                    {
                        // The landing-zone line depends on the count stored at the first check,
                        // not on the current count.
                        if (oldLZ > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 24, 538, 164), "- Capture All Landing Zones.");
                        }
                        if (eggCount > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 36, 538, 164), "- Destroy all eggs.");
                        }
                    }
                    else if (main_gui.LANG == 1)
                    {
                        if (oldLZ > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 24, 538, 164), "- Capturez toutes les zones d'atterrissage.");
                        }
                        if (eggCount > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 36, 538, 164), "- Détruisez tous les oeufs d'alien.");
                        }
                    }
                    else if (main_gui.LANG == 2)
                    {
                        if (oldLZ > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 24, 538, 164), "- Conquista tutte le zone d'atterraggio.");
                        }
                        if (eggCount > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 36, 538, 164), "- Distruggi tutte le uova aliene.");
                        }
                    }
                    else if (main_gui.LANG == 3)
                    {
                        if (oldLZ > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 24, 538, 164), "- Захватите все зоны высадки.");
                        }
                        if (eggCount > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 36, 538, 164), "- Уничтожьте все кладки пришельцев.");
                        }
                    }
                    else if (main_gui.LANG == 4)
                    {
                        if (oldLZ > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 24, 538, 164), "- Nehmen Sie alle Landezonen ein.");
                        }
                        if (eggCount > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 36, 538, 164), "- Zerstören Sie alle Alieneier.");
                        }
                    }
                    else if (main_gui.LANG == 5)
                    {
                        if (oldLZ > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 24, 538, 164), "- Capturar todas las zonas de aterrizaje.");
                        }
                        if (eggCount > 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 36, 538, 164), "- Destruir todos los huevos alienígenas.");
                        }
                    }
                    // The terminal objective and the countdown stay listed until the repair
                    // briefing ends and the stage moves to 2.
                    if (water_fixed_now == 0 || water_fixed_now == 1)
                    {
                        if (main_gui.LANG == 0)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 48, 538, 164), "- Access the weather control terminal.");
                        }
                        else if (main_gui.LANG == 1)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 48, 538, 164), "- Accédez au terminal de contrôle météo.");
                        }
                        else if (main_gui.LANG == 2)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 48, 538, 164), "- Accedi al terminale di controllo meteorologico.");
                        }
                        else if (main_gui.LANG == 3)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 48, 538, 164), "- Активируйте систему управления климатом.");
                        }
                        else if (main_gui.LANG == 4)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 48, 538, 164), "- Auf das Wetterkontrollterminal zugreifen.");
                        }
                        else if (main_gui.LANG == 5)
                        {
                            UnityEngine.GUI.Label(new UnityEngine.Rect(124, 48, 538, 164), "- Acceder al terminal de control climático.");
                        }
                        if (this.waterLevel == 1)
                        {
                            int waterTimer = 0;
                            // The countdown is the distance from tempoWater to 100 while the water
                            // is up; for example, tempoWater 30 shows 70, and 130 also shows 30.
                            waterTimer = UnityEngine.Mathf.Abs(100 - tempoWater);
                            if (main_gui.LANG == 0)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Time until system reset: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 1)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Réinitialisation du système dans: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 2)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Tempo al ripristino del sistema: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 3)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Время до перезапуска системы: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 4)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Zeit bis zum Systemneustart: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 5)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Tiempo hasta la restauración del sistema: ", waterTimer.ToString()));
                            }
                        }
                        else if (this.waterLevel == 0)
                        {
                            int waterTimer = 0;
                            // With the water down, the countdown is measured from 200 instead; for
                            // example, tempoWater 30 shows 170.
                            waterTimer = UnityEngine.Mathf.Abs(200 - tempoWater);
                            if (main_gui.LANG == 0)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Time until system reset: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 1)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Réinitialisation du système dans: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 2)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Tempo al ripristino del sistema: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 3)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Время до перезапуска системы: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 4)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Zeit bis zum Systemneustart: ", waterTimer.ToString()));
                            }
                            else if (main_gui.LANG == 5)
                            {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(124, 60, 538, 164), RuntimeServices.op_Addition("- Tiempo hasta la restauración del sistema: ", waterTimer.ToString()));
                            }
                        }
                    }
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
