/*
 * Runs one scripted mission on a Unity scene object: rescuing a colonel, holding two landing zones
 * before an 850-second nightfall deadline, then evacuating him to a dropship. Update advances the
 * mission clocks, calls the unit, zone and deadline checks and the timed enemy spawns, plays
 * ambient sounds once the evacuation stage starts, and slowly turns day into night. OnGUI reads
 * the integer flags those checks set, shows the matching commander dialogue with its voice clip,
 * and advances the story stage when the clip stops playing. Results go to a Dropship_Cargo
 * component found by the Platoon_Load tag.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ForestRuins : MonoBehaviour
{
    /// <summary>
    /// Commander voice clips for the dialogues: briefing, colonel rescued (two variants), enemy
    /// ships, forest warning, colonel dead and final success, in the order OnGUI uses them.
    /// </summary>
    public AudioClip m12_diag1;
    public AudioClip m12_diag2;
    public AudioClip m12_diag23;
    public AudioClip m12_diag4;
    public AudioClip m12_diag5;
    public AudioClip m12_diag6;
    public AudioClip m12_diag7;
    /// <summary>
    /// Final-approach flag: 0 while the mission runs, 1 once CheckVictory_Conditions sees the
    /// general within 26 units of the dropship in stage 2 or 3, 2 when OnGUI's closing dialogue
    /// finishes.
    /// </summary>
    public int A_VICTORIA;
    /// <summary>
    /// Guard so the night lights in Update are switched on only on the first frame the sun is at or
    /// below 25 degrees.
    /// </summary>
    public bool luzes_on;
    /// <summary>
    /// Candidate enemy spawn points, tried in order 1 to 6 by Check_Spawn_Tzanar; the odd ones
    /// spawn Heavy1 and the even ones Heavy2.
    /// </summary>
    public Transform aiPos1;
    public Transform aiPos2;
    public Transform aiPos3;
    public Transform aiPos4;
    public Transform aiPos5;
    public Transform aiPos6;
    public GameObject Heavy1;
    public GameObject Heavy2;
    /// <summary>
    /// Sun light that Update tilts downward and dims to make night fall.
    /// </summary>
    public Light luzSol;
    public float flickTime;
    public bool flickVisible;
    public bool showPoint;
    public Light luz1;
    public GameObject luzFences;
    public GameObject ss1;
    public GameObject ss2;
    public GameObject ss3;
    public GameObject ss4;
    public GameObject ss5;
    public GameObject ss6;
    public GameObject ss7;
    public GameObject ss8;
    public GameObject ss9;
    public GameObject ss10;
    public GameObject ss11;
    /// <summary>
    /// Map markers: PointOne is made visible after the briefing and again when the evacuation stage
    /// starts; PointTwo is hidden by General_Saved.
    /// </summary>
    public GameObject PointOne;
    public GameObject PointTwo;
    /// <summary>
    /// Per-frame night step, deltaTime times 0.02, recomputed at the start of each lighting pass in
    /// Update.
    /// </summary>
    public float tempo;
    /// <summary>
    /// Seconds since the mission started, advanced in Update; OnGUI holds it at 10 while the
    /// briefing voice plays and sets it to 18 afterwards. 850 is the nightfall deadline used by the
    /// checks and the countdown.
    /// </summary>
    public float mission_time;
    /// <summary>
    /// Dialogue clock shared by the colonel-rescued, enemy-ships, forest-warning and success
    /// dialogues; each one shows only while the value is at least 0 and below 16.
    /// </summary>
    public float gmission_time;
    public GameObject voiceAudio;
    public Texture2D Objectives_Icon;
    /// <summary>
    /// Current frame, 1 to 10, of the objective icon animation drawn by AnimateIcon.
    /// </summary>
    public int objID;
    /// <summary>
    /// 1 while the icon animation runs; dialogue endings set it, and AnimateIcon clears it after
    /// the last frame.
    /// </summary>
    public int animateOBJ;
    public float animateObjectiveTimer;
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
    public MovieTexture commanderTexture;
    public Texture2D commanderGUI;
    /// <summary>
    /// Whether the portrait movie has been started for the current dialogue; each dialogue's end
    /// clears it so the next call to commanderTalk restarts the movie.
    /// </summary>
    public bool commanderTalking;
    /// <summary>
    /// Timer for the unit count in CheckVictory_Conditions.
    /// </summary>
    public float checkPlayerUnits;
    public MonoBehaviour endScript;
    /// <summary>
    /// Once 1, OnGUI's outer test fails, so no further dialogue, HUD or end-of-game message is
    /// produced.
    /// </summary>
    public int gameEnded;
    public int VICTORY;
    public int DEFEAT;
    public bool vdone;
    public mainFrame main_gui;
    /// <summary>
    /// 1 once a clip has been sent for the current dialogue, so the repeated OnGUI calls do not
    /// send it again; cleared when the dialogue ends.
    /// </summary>
    public int playing_voice;
    public GameObject landing1;
    public GameObject landing2;
    public GameObject general;
    public GameObject Ogeneral;
    /// <summary>
    /// Set to 1 by General_Saved; it is needed, together with both zones, to start stage 1, and it
    /// selects which objective text OnGUI shows.
    /// </summary>
    public int g_saved;
    /// <summary>
    /// How many of the two landing zones carried the LandingZone_Player tag at the last check, 0 to
    /// 2; OnGUI uses it to word the objectives.
    /// </summary>
    public int lsaved;
    public GameObject RedLights;
    /// <summary>
    /// 0 before the rescue, 1 while the colonel-rescued dialogue is pending or playing (Update then
    /// advances gmission_time), 2 after that dialogue ends.
    /// </summary>
    public int general_in_our_hands;
    /// <summary>
    /// Evacuation stage: 0 before it, 1 once both zones are held and the colonel is saved, 2 after
    /// the enemy-ships dialogue, 3 after the forest warning. Enemy spawning runs only while it is 2
    /// or less.
    /// </summary>
    public int SecondMission;
    public GameObject criatura1;
    public GameObject criatura2;
    public GameObject criatura3;
    public GameObject criatura4;
    public GameObject criatura5;
    public GameObject criatura6;
    public GameObject criatura7;
    public GameObject criatura8;
    public GameObject criatura9;
    public GameObject criatura10;
    public GameObject criatura11;
    public GameObject criatura12;
    public GameObject criatura13;
    public GameObject criatura14;
    public GameObject criatura15;
    public GameObject criatura16;
    public GameObject dropship;
    public AudioClip crep1;
    public AudioClip crep2;
    public AudioClip crep3;
    public AudioClip crep4;
    public AudioClip crep5;
    public AudioClip crep6;
    public AudioClip crep7;
    public AudioClip crep8;
    public AudioClip crep9;
    public AudioClip crep10;
    /// <summary>
    /// Ambient sound state: creppyID selects the next clip, creppyTime counts seconds since the
    /// last one, and creppyRandomTime is the wait before the next.
    /// </summary>
    public int creppyID;
    public float creppyTime;
    public float creppyRandomTime;
    /// <summary>
    /// Clock for the colonel-dead dialogue, kept apart from gmission_time; it is advanced in OnGUI,
    /// not in Update.
    /// </summary>
    public float gemission_time;
    public bool Creppy_sounds;
    public GameObject bunk1;
    public GameObject bunk2;
    public GameObject bunk3;
    /// <summary>
    /// Seconds toward the next spawn attempt; a platoon is tried when it reaches 120.
    /// </summary>
    public float Time_to_spawn_AI;
    /// <summary>
    /// Position that spawned platoons are sent toward; Distante_to_Inst overwrites it on each call.
    /// </summary>
    public Transform Destino_Attack;
    /// <summary>
    /// 1 while the general object is missing, which makes OnGUI show the colonel-dead dialogue in
    /// place of the others; 0 otherwise.
    /// </summary>
    public int Lets_Talk_General;
    /// <summary>
    /// Seconds since start, never reset; at 26 it turns on the per-frame condition checks and at 80
    /// the spawn checks.
    /// </summary>
    public float tempo_check;

    public ForestRuins()
    {
        this.objID = 1;
        // The first ambient sound would wait 100 seconds, but the evacuation stage sets this to 20
        // when it turns the sounds on.
        this.creppyRandomTime = 100f;
        // Starting at 80 means the first spawn comes 40 seconds after spawn checks begin (80 + 40
        // = 120), so near 120 seconds of mission time; after that one attempt is made every 120
        // seconds.
        this.Time_to_spawn_AI = 80f;
    }

    /// <summary>
    /// Removes every enemy platoon and every Red-tagged object, plus the three bunker objects, when
    /// the evacuation stage begins, so that stage starts with a new set of enemies.
    /// </summary>
    public virtual void Delete_Tzanar()
    {
        GameObject[] gos = null;
        gos = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
        foreach (GameObject u in gos)
        {
            UnityEngine.Object.Destroy(u);
        }
        gos = GameObject.FindGameObjectsWithTag("Red");
        GameObject[] ua;
        int index2 = 0;
        for (ua = gos; index2 < ua.Length; index2++)
        {
            UnityEngine.Object.Destroy(ua[index2]);
        }
        // Unity's object-to-bool test is false for an unassigned or already destroyed bunker, so
        // each one is skipped in that case.
        if (bunk1)
        {
            UnityEngine.Object.Destroy(bunk1);
        }
        if (bunk2)
        {
            UnityEngine.Object.Destroy(bunk2);
        }
        if (bunk3)
        {
            UnityEngine.Object.Destroy(bunk3);
        }
    }

    /// <summary>
    /// Sets VICTORY and writes the same success results to the cargo component that OnGUI writes at
    /// the end of the closing dialogue.
    /// </summary>
    public virtual void HackVictory()
    {
        this.VICTORY = 1;
        GameObject load = GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo loadinfo = (Dropship_Cargo) load.GetComponent(typeof(Dropship_Cargo));
        loadinfo.niveis_saveGeneral = true;
        loadinfo.newCash = 20000;
        loadinfo.GoodShip = 1;
        int status = loadinfo.noctae_status;
        // The status rises by 10 only if the result is 90 or less and is otherwise left unchanged;
        // no clamping happens. Example: 80 becomes 90, while 85 would give 95, so it stays 85.
        status += 10;
        if (status <= 90)
        {
            loadinfo.noctae_status = status;
        }
    }

    /// <summary>
    /// Plays a ten-frame icon animation in the objectives corner. It is called from OnGUI while
    /// animateOBJ is 1 and stops by itself.
    /// </summary>
    public virtual void AnimateIcon()
    {
        if (this.animateOBJ == 1)
        {
            this.animateObjectiveTimer += Time.deltaTime;
            // Frame step every 0.1 seconds: objID goes from 1 through 10, and the step to 11
            // resets it to 1 and clears animateOBJ, so the whole animation lasts about one second.
            if (this.animateObjectiveTimer > 0.1f)
            {
                this.animateObjectiveTimer = 0;
                this.objID++;
                if (this.objID == 11)
                {
                    this.objID = 1;
                    this.animateObjectiveTimer = 0;
                    this.animateOBJ = 0;
                }
            }
            // Draws the icon for the current frame at the same 50 by 50 spot that OnGUI uses for
            // the static icon.
            if (this.objID == 1)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon1);
            }
            else if (this.objID == 2)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon2);
            }
            else if (this.objID == 3)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon3);
            }
            else if (this.objID == 4)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon4);
            }
            else if (this.objID == 5)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon5);
            }
            else if (this.objID == 6)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon6);
            }
            else if (this.objID == 7)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon7);
            }
            else if (this.objID == 8)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon8);
            }
            else if (this.objID == 9)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon9);
            }
            else if (this.objID == 10)
            {
                GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objective_icon10);
            }
        }
    }

    /// <summary>
    /// Returns 1 if any Blue-tagged object lies within 90 units of the point and 0 otherwise. It
    /// also sets Destino_Attack to the last Blue object in the array that is 90 or more units away.
    /// Example: Blue objects at 50 and 120 units give 1, and the target is the one at 120.
    /// </summary>
    public virtual int Distante_to_Inst(Vector3 dist1)
    {
        GameObject[] gos = null;
        int result = 0;
        gos = GameObject.FindGameObjectsWithTag("Blue");
        float distance;
        int index2 = 0;
        for (var ua = gos; index2 < ua.Length; index2++)
        {
            distance = Vector3.Distance(dist1, ua[index2].transform.position);
            if (distance < 90)
            {
                result = 1;
            }
            else
            {
                // This assignment happens for every far object, so the last far one in array order
                // wins; if none is far, Destino_Attack keeps its earlier value.
                this.Destino_Attack = ua[index2].transform;
            }
        }
        return result;
    }

    /// <summary>
    /// Called each frame once tempo_check reaches 80, while SecondMission is 2 or less. When the
    /// 120-second timer fills, it spawns at most one heavy platoon at the first spawn point with no
    /// Blue object nearby.
    /// </summary>
    public virtual void Check_Spawn_Tzanar()
    {
        this.Time_to_spawn_AI += Time.deltaTime;
        if (this.Time_to_spawn_AI >= 120)
        {
            // The timer is reset before any spawn point is tested, so a cycle where every point is
            // blocked still waits a full 120 seconds before the next attempt.
            this.Time_to_spawn_AI = 0;
            int spawn_enemies = 0;
            // Tests point 1 first. A result of 0 means no Blue object is within 90 units, so a
            // spawn there is not right beside the player.
            int result1 = this.Distante_to_Inst(this.aiPos1.position);
            if (result1 == 0)
            {
                GameObject heavy_enemies = (GameObject) UnityEngine.Object.Instantiate(this.Heavy1, this.aiPos1.position, Quaternion.identity);
                // The new platoon is ordered by message to move to the target chosen by the last
                // distance check and is sent NoCover_Retreat; both are handled by scripts on the
                // spawned prefab.
                heavy_enemies.SendMessage("MovePlatoon", this.Destino_Attack.position);
                heavy_enemies.SendMessage("NoCover_Retreat");
                spawn_enemies++;
            }
            // Each later point is tried only while nothing has spawned yet in this cycle, so the
            // order 1 to 6 sets where platoons appear first.
            if (spawn_enemies < 1)
            {
                result1 = this.Distante_to_Inst(this.aiPos2.position);
                if (result1 == 0)
                {
                    GameObject heavy_enemies = (GameObject) UnityEngine.Object.Instantiate(this.Heavy2, this.aiPos2.position, Quaternion.identity);
                    heavy_enemies.SendMessage("MovePlatoon", this.Destino_Attack.position);
                    heavy_enemies.SendMessage("NoCover_Retreat");
                    spawn_enemies++;
                }
            }
            if (spawn_enemies < 1)
            {
                result1 = this.Distante_to_Inst(this.aiPos3.position);
                if (result1 == 0)
                {
                    GameObject heavy_enemies = (GameObject) UnityEngine.Object.Instantiate(this.Heavy1, this.aiPos3.position, Quaternion.identity);
                    heavy_enemies.SendMessage("MovePlatoon", this.Destino_Attack.position);
                    heavy_enemies.SendMessage("NoCover_Retreat");
                    spawn_enemies++;
                }
            }
            if (spawn_enemies < 1)
            {
                result1 = this.Distante_to_Inst(this.aiPos4.position);
                if (result1 == 0)
                {
                    GameObject heavy_enemies = (GameObject) UnityEngine.Object.Instantiate(this.Heavy2, this.aiPos4.position, Quaternion.identity);
                    heavy_enemies.SendMessage("MovePlatoon", this.Destino_Attack.position);
                    heavy_enemies.SendMessage("NoCover_Retreat");
                    spawn_enemies++;
                }
            }
            if (spawn_enemies < 1)
            {
                result1 = this.Distante_to_Inst(this.aiPos5.position);
                if (result1 == 0)
                {
                    GameObject heavy_enemies = (GameObject) UnityEngine.Object.Instantiate(this.Heavy1, this.aiPos5.position, Quaternion.identity);
                    heavy_enemies.SendMessage("MovePlatoon", this.Destino_Attack.position);
                    heavy_enemies.SendMessage("NoCover_Retreat");
                    spawn_enemies++;
                }
            }
            if (spawn_enemies < 1)
            {
                result1 = this.Distante_to_Inst(this.aiPos6.position);
                if (result1 == 0)
                {
                    GameObject heavy_enemies = (GameObject) UnityEngine.Object.Instantiate(this.Heavy2, this.aiPos6.position, Quaternion.identity);
                    heavy_enemies.SendMessage("MovePlatoon", this.Destino_Attack.position);
                    heavy_enemies.SendMessage("NoCover_Retreat");
                    spawn_enemies++;
                }
            }
        }
    }

    /// <summary>
    /// Called each frame once tempo_check reaches 26. It checks for defeat when no units are left,
    /// starts the colonel-dead dialogue, counts held landing zones, starts the evacuation stage or
    /// enforces the 850-second deadline, and detects the general reaching the dropship.
    /// </summary>
    public virtual void CheckVictory_Conditions()
    {
        int result1;
        this.checkPlayerUnits += Time.deltaTime;
        if (this.checkPlayerUnits >= 1f)
        {
            // Resetting to -0.2 means the unit count runs every 1.2 seconds, not every second.
            this.checkPlayerUnits = -0.2f;
            result1 = 0;
            GameObject[] gos = null;
            gos = GameObject.FindGameObjectsWithTag("Player_Platoon");
            int index2 = 0;
            for (var ua = gos; index2 < ua.Length; index2++)
            {
                result1++;
            }
            // With no platoons left, Blue objects that carry a T_Mech component still count as
            // surviving units.
            if (result1 == 0)
            {
                gos = GameObject.FindGameObjectsWithTag("Blue");
                GameObject[] uaa;
                int index3 = 0;
                for (uaa = gos; index3 < uaa.Length; index3++)
                {
                    GameObject u = (GameObject) uaa[index3];
                    T_Mech mech = (T_Mech) u.GetComponent(typeof(T_Mech));
                    if (mech)
                    {
                        result1++;
                    }
                }
            }
            // No platoons and no mechs means defeat: DEFEAT is set for OnGUI, and the cargo gets
            // no cash and no saved general.
            if (result1 == 0)
            {
                this.DEFEAT = 1;
                GameObject load = GameObject.FindWithTag("Platoon_Load");
                Dropship_Cargo loadinfo = (Dropship_Cargo) load.GetComponent(typeof(Dropship_Cargo));
                loadinfo.niveis_saveGeneral = false;
                loadinfo.newCash = 0;
                loadinfo.GoodShip = 1;
            }
        }
        // While the general object is missing, each call sets the dead-dialogue clock back to 0
        // and keeps Lets_Talk_General at 1.
        if (this.general == null)
        {
            this.gemission_time = 0;
            this.Lets_Talk_General = 1;
        }
        result1 = 0;
        // A zone counts as held when its object's tag is LandingZone_Player; the total is kept in
        // lsaved for OnGUI.
        if (this.landing1.tag == "LandingZone_Player")
        {
            result1++;
        }
        if (this.landing2.tag == "LandingZone_Player")
        {
            result1++;
        }
        this.lsaved = result1;
        if (this.mission_time < 850)
        {
            // The evacuation stage starts only once, from stage 0, when both zones are held and
            // the colonel has been saved. It restarts the dialogue clock, turns on the creatures,
            // the dropship and the ambient sounds, and removes the existing enemies.
            if (this.SecondMission == 0 && result1 == 2 && this.g_saved == 1)
            {
                this.SecondMission = 1;
                this.gmission_time = 0;
                this.criatura1.active = true;
                this.criatura2.active = true;
                this.criatura3.active = true;
                this.criatura4.active = true;
                this.criatura5.active = true;
                this.criatura6.active = true;
                this.criatura7.active = true;
                this.criatura8.active = true;
                this.criatura9.active = true;
                this.criatura10.active = true;
                this.criatura11.active = true;
                this.criatura12.active = true;
                this.criatura13.active = true;
                this.criatura14.active = true;
                this.criatura15.active = true;
                this.criatura16.active = true;
                this.Creppy_sounds = true;
                this.dropship.active = true;
                // The first ambient sound comes 20 seconds after the stage starts; later waits are
                // drawn at random in Update.
                this.creppyRandomTime = 20f;
                this.Delete_Tzanar();
            }
        }
        else
        {
            // Once the deadline passes, holding fewer than both zones is a defeat.
            if (this.mission_time >= 850 && result1 != 2)
            {
                this.DEFEAT = 1;
                GameObject load = GameObject.FindWithTag("Platoon_Load");
                Dropship_Cargo loadinfo = (Dropship_Cargo) load.GetComponent(typeof(Dropship_Cargo));
                loadinfo.niveis_saveGeneral = false;
                loadinfo.newCash = 0;
                loadinfo.GoodShip = 1;
            }
        }
        // In stages 2 and 3, the general coming within 26 units of the dropship sets A_VICTORIA to
        // 1, which switches OnGUI to the closing dialogue.
        if (this.SecondMission == 2 || this.SecondMission == 3)
        {
            if (this.general)
            {
                float distance = Vector3.Distance(this.general.transform.position, this.dropship.transform.position);
                if (distance < 26 && this.A_VICTORIA == 0)
                {
                    this.A_VICTORIA = 1;
                }
            }
        }
    }

    /// <summary>
    /// Takes the mainFrame component from the object tagged MainCamera. Update and OnGUI both use
    /// main_gui, so this must have found it.
    /// </summary>
    public virtual void Start()
    {
        GameObject go = GameObject.FindWithTag("MainCamera");
        this.main_gui = (mainFrame) go.GetComponent(typeof(mainFrame));
    }

    /// <summary>
    /// Called each GUI pass of a dialogue. It starts the portrait movie looping on the first call,
    /// then draws the portrait and its frame every time.
    /// </summary>
    public virtual void commanderTalk()
    {
        if (!this.commanderTalking)
        {
            this.commanderTexture.loop = true;
            this.commanderTexture.Play();
            this.commanderTalking = true;
        }
        GUI.DrawTexture(new Rect(160, 178, 162, 160), this.commanderTexture);
        GUI.DrawTexture(new Rect(141, 162, 650, 186), this.commanderGUI);
    }

    /// <summary>
    /// Sends the clip to the voice object only if none has been sent for the current dialogue; the
    /// dialogue's end clears playing_voice so the next clip can play.
    /// </summary>
    public virtual void PlayVoice(AudioClip avoz)
    {
        if (this.playing_voice == 0)
        {
            this.voiceAudio.SendMessage("PlayVoice", avoz);
            this.playing_voice = 1;
        }
    }

    /// <summary>
    /// Returns true while the voice object's audio source is still playing; the dialogues use true
    /// to mean "keep waiting".
    /// </summary>
    public virtual bool isVoiceDone()
    {
        return this.voiceAudio.audio.isPlaying;
    }

    /// <summary>
    /// Marks the colonel as rescued. It starts the rescued dialogue with its clock at 0, hides the
    /// rescue marker, sets the colonel object's type to 2, and retags it as a player platoon.
    /// </summary>
    public virtual void General_Saved()
    {
        this.general_in_our_hands = 1;
        this.g_saved = 1;
        this.gmission_time = 0;
        this.PointTwo.SendMessage("invisible");
        this.Ogeneral.SendMessage("setTipo", 2);
        // With this tag the colonel also counts as a surviving unit in the defeat check.
        this.Ogeneral.tag = "Player_Platoon";
    }

    /// <summary>
    /// Advances the clocks, runs the checks and spawns once enough time has passed, plays ambient
    /// sounds, and moves the lighting toward night.
    /// </summary>
    public virtual void Update()
    {
        int result1;
        bool AAA = true;
        this.mission_time += UnityEngine.Time.deltaTime;
        if (this.general_in_our_hands == 1)
        {
            // The shared dialogue clock runs only while the rescued dialogue is pending or stage
            // 1's dialogue is active; in the later stages it stays where OnGUI set it.
            this.gmission_time += UnityEngine.Time.deltaTime;
        }
        if (this.SecondMission == 1)
        {
            this.gmission_time += UnityEngine.Time.deltaTime;
        }
        this.tempo_check += UnityEngine.Time.deltaTime;
        // After 26 seconds the checks run every frame, since tempo_check is never reset.
        if (this.tempo_check >= 26f)
        {
            this.CheckVictory_Conditions();
        }
        if (this.SecondMission <= 2 && this.tempo_check >= 80f)
        {
            this.Check_Spawn_Tzanar();
        }
        // Once the ambient sounds are enabled, a clip is played after each wait and a new wait is
        // drawn.
        if (this.Creppy_sounds == AAA)
        {
            this.creppyTime += Time.deltaTime;
            if (this.creppyTime >= this.creppyRandomTime)
            {
                this.creppyTime = 0;
                // The integer Random.Range excludes its upper bound, so the wait is 1 to 49
                // seconds plus 70, which gives 71 to 119 seconds.
                this.creppyRandomTime = UnityEngine.Random.Range(1, 50);
                this.creppyRandomTime += 70;
                this.creppyID++;
                if (this.creppyID == 0)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep1);
                }
                if (this.creppyID == 1)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep2);
                }
                if (this.creppyID == 2)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep3);
                }
                if (this.creppyID == 3)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep4);
                }
                if (this.creppyID == 4)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep5);
                }
                if (this.creppyID == 5)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep6);
                }
                if (this.creppyID == 6)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep7);
                }
                if (this.creppyID == 7)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep8);
                }
                if (this.creppyID == 8)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep9);
                }
                if (this.creppyID == 9)
                {
                    this.voiceAudio.SendMessage("PlaySFX", this.crep10);
                }
                // The clip index returns to 0 after the ninth step, so the sequence repeats.
                if (this.creppyID == 9)
                {
                    this.creppyID = 0;
                }
            }
        }
        // Example: at 60 frames per second deltaTime is about 0.0167, so tempo is about 0.00033
        // per frame and the sun drops tempo times 3, about 0.06 degrees per second.
        this.tempo = UnityEngine.Time.deltaTime * 0.02f;
        if (this.luzSol.transform.eulerAngles.x > 0)
        {
            float result10 = this.luzSol.transform.eulerAngles.x - this.tempo * 3;
            Vector3 vector = this.luzSol.transform.eulerAngles;
            vector.x = result10;
            this.luzSol.transform.eulerAngles = vector;
        }
        // Below 20 degrees the sun's intensity falls by about 0.006 per second until it reaches
        // 0.1, and its shadows are then turned off.
        if (this.luzSol.transform.eulerAngles.x <= 20)
        {
            if (this.luzSol.intensity > 0.1f)
            {
                this.luzSol.intensity = this.luzSol.intensity - this.tempo * 0.3f;
            }
            else
            {
                this.luzSol.shadows = LightShadows.None;
            }
        }
        // Below 25 degrees the ambient and fog colours darken by tempo times 0.1 per channel each
        // frame. Each channel is lowered only while it is above its threshold.
        if (this.luzSol.transform.eulerAngles.x <= 25)
        {
            if (RenderSettings.ambientLight.r > 0)
            {
                float result11 = RenderSettings.ambientLight.r - this.tempo * 0.1f;
                Color color = RenderSettings.ambientLight;
                color.r = result11;
                RenderSettings.ambientLight = color;
            }
            if (RenderSettings.ambientLight.g > 0)
            {
                float result12 = RenderSettings.ambientLight.g - this.tempo * 0.1f;
                Color color = RenderSettings.ambientLight;
                color.g = result12;
                RenderSettings.ambientLight = color;
            }
            if (RenderSettings.ambientLight.b > 10)
            {
                float result13 = RenderSettings.ambientLight.b - this.tempo * 0.1f;
                Color color = RenderSettings.ambientLight;
                color.b = result13;
                RenderSettings.ambientLight = color;
            }
            if (RenderSettings.fogColor.r > 0)
            {
                float value3 = RenderSettings.fogColor.r - this.tempo * 0.1f;
                Color color = RenderSettings.fogColor;
                color.r = value3;
                RenderSettings.fogColor = color;
            }
            if (RenderSettings.fogColor.g > 0)
            {
                float result14 = RenderSettings.fogColor.g - this.tempo * 0.1f;
                Color color = RenderSettings.fogColor;
                color.g = result14;
                RenderSettings.fogColor = color;
            }
            if (RenderSettings.fogColor.b > 12)
            {
                float result15 = RenderSettings.fogColor.b - this.tempo * 0.1f;
                Color color = RenderSettings.fogColor;
                color.b = result15;
                RenderSettings.fogColor = color;
            }
            // Turns on the fence lights, the eleven ss objects and soft shadows on luz1, once.
            if (!this.luzes_on)
            {
                this.luzes_on = true;
                this.luz1.shadows = LightShadows.Soft;
                this.luzFences.active = true;
                this.ss1.active = true;
                this.ss2.active = true;
                this.ss3.active = true;
                this.ss4.active = true;
                this.ss5.active = true;
                this.ss6.active = true;
                this.ss7.active = true;
                this.ss8.active = true;
                this.ss9.active = true;
                this.ss10.active = true;
                this.ss11.active = true;
            }
            // From this point the player's shadows setting is applied through main_gui every
            // frame: 0 turns shadows off, and any other value turns them on.
            result1 = PlayerPrefs.GetInt("shadows");
            if (result1 == 0)
            {
                this.main_gui.DisableShadows();
            }
            else
            {
                this.main_gui.EnableShadows();
            }
        }
    }

    /// <summary>
    /// Draws the mission's GUI and moves the dialogue stages forward. Each dialogue follows one
    /// pattern: text if enabled, voice requested once, its clock held inside its window while the
    /// voice plays, then state reset and the next stage started when it stops.
    /// </summary>
    public virtual void OnGUI()
    {
        int result1;
        GameObject load;
        bool AAA = true;
        // Nothing is drawn or advanced while main_gui.GUI_ENABLED is non-zero, or after the game
        // has ended.
        if (this.main_gui.GUI_ENABLED == 0 && this.gameEnded == 0)
        {
            // An outcome is passed on once: main_gui gets gameOver and the end script gets
            // Victory_Script or Defeat_Script. gameEnded then stops later passes, but the rest of
            // this pass still runs.
            if (this.VICTORY == 1)
            {
                this.gameEnded = 1;
                ((Component) this.main_gui).SendMessage("gameOver");
                ((Component) this.endScript).SendMessage("Victory_Script");
            }
            else if (this.DEFEAT == 1)
            {
                this.gameEnded = 1;
                ((Component) this.main_gui).SendMessage("gameOver");
                ((Component) this.endScript).SendMessage("Defeat_Script");
            }
            // While A_VICTORIA is 0 the story dialogues run; otherwise only the closing success
            // dialogue does.
            if (this.A_VICTORIA == 0)
            {
                // The briefing shows between 6 and 18 seconds of mission time. Holding the clock
                // at 10 keeps it open for as long as the voice plays.
                if (this.mission_time >= 6 && this.mission_time < 18)
                {
                    // Dialogue text appears only when the Text preference is 1. The voice and the
                    // stage changes happen either way.
                    result1 = PlayerPrefs.GetInt("Text");
                    if (result1 == 1)
                    {
                        this.commanderTalk();
                        // LANG picks one of six translations; any other value draws no text but
                        // keeps the portrait.
                        if (this.main_gui.LANG == 0)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "A Noctari Colonel is being detained in this area.");
                            GUI.Label(new Rect(347, 236, 538, 164), "He\'s being relocated at nightfall, which means we don\'t have  ");
                            GUI.Label(new Rect(347, 248, 538, 164), "much time to rescue him.");
                            GUI.Label(new Rect(347, 260, 538, 164), "Your first objective is to secure the two enemy landings zones. ");
                            GUI.Label(new Rect(347, 272, 538, 164), "This will prevent the enemy dropships from landing and ");
                            GUI.Label(new Rect(347, 284, 538, 164), "picking him up. ");
                            GUI.Label(new Rect(347, 296, 538, 164), "If we fail to secure the landing zones before nightfall, the ");
                            GUI.Label(new Rect(347, 308, 538, 164), "Colonel will be lost.");
                        }
                        else if (this.main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Un colonel noctari est détenu dans cette zone.");
                            GUI.Label(new Rect(347, 236, 538, 164), "Il sera transféré ce soir, ce qui signifie que nous avons peu ");
                            GUI.Label(new Rect(347, 248, 538, 164), "de temps pour le sauver.");
                            GUI.Label(new Rect(347, 260, 538, 164), "Votre premier objectif sera de sécuriser deux zones ");
                            GUI.Label(new Rect(347, 272, 538, 164), "d\'atterrissage ennemies.");
                            GUI.Label(new Rect(347, 284, 538, 164), "Cela empêchera les navettes ennemies de venir le récupérer.");
                            GUI.Label(new Rect(347, 296, 538, 164), "Si nous ne sécurisons pas ces zones avant la nuit, le colonel ");
                            GUI.Label(new Rect(347, 308, 538, 164), "sera perdu.");
                        }
                        else if (this.main_gui.LANG == 2)
                        {
                            GUI.Label(new Rect(347, 216, 538, 164), "In quest'area è tenuto prigioniero un colonnello Noctari.");
                            GUI.Label(new Rect(347, 228, 538, 164), "Lo trasferiranno all'imbrunire, il che significa che non ");
                            GUI.Label(new Rect(347, 240, 538, 164), "abbiamo molto tempo per salvarlo.");
                            GUI.Label(new Rect(347, 252, 538, 164), "Il primo obiettivo è prendere il controllo delle due zone  ");
                            GUI.Label(new Rect(347, 264, 538, 164), "d\'atterraggio nemiche.");
                            GUI.Label(new Rect(347, 276, 538, 164), "In questo modo le navi da sbarco nemiche non potranno  ");
                            GUI.Label(new Rect(347, 288, 538, 164), "atterrare per prelevarlo.");
                            GUI.Label(new Rect(347, 300, 538, 164), "Se non conquisteremo le zone d\'atterraggio prima di sera, il ");
                            GUI.Label(new Rect(347, 312, 538, 164), "colonnello sarà perduto.");
                        }
                        else if (this.main_gui.LANG == 3)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "В этом районе удерживают в плену полковника ноктари.");
                            GUI.Label(new Rect(347, 236, 538, 164), "На закате его перевозят в другое место, так что у нас совсем ");
                            GUI.Label(new Rect(347, 248, 538, 164), "мало времени, чтобы его спасти.");
                            GUI.Label(new Rect(347, 260, 538, 164), "Ваша первая задача - захватить две зоны высадки врага. ");
                            GUI.Label(new Rect(347, 272, 538, 164), "Так мы не дадим десантным кораблям сесть и забрать его.");
                            GUI.Label(new Rect(347, 284, 538, 164), "Если мы не сможем захватить зоны высадки до заката, полковник ");
                            GUI.Label(new Rect(347, 296, 538, 164), "будет для нас потерян.");
                        }
                        else if (this.main_gui.LANG == 4)
                        {
                            GUI.Label(new Rect(347, 212, 538, 164), "Ein Oberst der Noctari wird in diesem Bereich festgehalten.");
                            GUI.Label(new Rect(347, 224, 538, 164), "Er soll bei Einbruch der Nacht verlegt werden, das bedeutet  ");
                            GUI.Label(new Rect(347, 236, 538, 164), "wir haben nicht viel Zeit, um ihn zu retten.");
                            GUI.Label(new Rect(347, 248, 538, 164), "Ihre erste Aufgabe ist es, die beiden feindlichen ");
                            GUI.Label(new Rect(347, 260, 538, 164), "Landezonen zu sichern.");
                            GUI.Label(new Rect(347, 272, 538, 164), "Das wird feindliche Landungsschiffe daran hindern ihn ");
                            GUI.Label(new Rect(347, 284, 538, 164), "aufzunehmen.");
                            GUI.Label(new Rect(347, 296, 538, 164), "Wenn es uns nicht bis Einbruch der Dunkelheit gelingt,  ");
                            GUI.Label(new Rect(347, 308, 538, 164), "die Landezonen einzunehmen, ist der Oberst verloren.");
                        }
                        else if (this.main_gui.LANG == 5)
                        {
                            GUI.Label(new Rect(333, 212, 538, 164), "Hay un Coronel Noctario retenido en esta zona.");
                            GUI.Label(new Rect(333, 224, 538, 164), "Será trasladado esta noche, lo que significa que no disponemos ");
                            GUI.Label(new Rect(333, 236, 538, 164), "de mucho tiempo para rescatarlo.");
                            GUI.Label(new Rect(333, 248, 538, 164), "Su primer objetivo es asegurar las dos Zonas de Aterrizaje ");
                            GUI.Label(new Rect(333, 260, 538, 164), "enemigas.");
                            GUI.Label(new Rect(333, 272, 538, 164), "Esto evitará que las lanzaderas enemigas aterricen y lo recojan.");
                            GUI.Label(new Rect(333, 284, 538, 164), "Cela empêchera les navettes ennemies de venir le récupérer. ");
                            GUI.Label(new Rect(333, 296, 538, 164), "Si no conseguimos asegurar las Zonas de Aterrizaje antes de la ");
                            GUI.Label(new Rect(333, 308, 538, 164), "puesta de sol, habremos perdido al Coronel.");
                        }
                    }
                    if (this.m12_diag1 != null)
                    {
                        this.PlayVoice(this.m12_diag1);
                    }
                    // While the voice plays the clock is put back to 10; when it stops, the jump
                    // to 18 ends the briefing, shows PointOne and starts the icon animation. The
                    // countdown therefore does not advance during the briefing.
                    this.vdone = this.isVoiceDone();
                    if (this.vdone == AAA)
                    {
                        this.mission_time = 10f;
                    }
                    else
                    {
                        this.mission_time = 18f;
                        this.playing_voice = 0;
                        this.commanderTalking = false;
                        this.PointOne.SendMessage("visible");
                        this.showPoint = true;
                        this.animateOBJ = 1;
                        ((Component) this.main_gui).SendMessage("PlayIcon");
                    }
                }
                // The normal dialogue chain runs when the general is present; Lets_Talk_General 1
                // switches to the colonel-dead branch.
                if (this.Lets_Talk_General == 0)
                {
                    // The rescued dialogue, started by General_Saved, adds landing-zone
                    // instructions when fewer than two zones are held.
                    if (this.general_in_our_hands == 1)
                    {
                        if (this.gmission_time >= 0 && this.gmission_time < 16)
                        {
                            result1 = PlayerPrefs.GetInt("Text");
                            if (result1 == 1)
                            {
                                this.commanderTalk();
                                if (this.main_gui.LANG == 0)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Well done, the Colonel is safe and sound.");
                                    if (this.lsaved < 2)
                                    {
                                        GUI.Label(new Rect(347, 236, 538, 164), "Now you need to secure the landing zones to prevent the  ");
                                        GUI.Label(new Rect(347, 248, 538, 164), "enemy from sending reinforcements.");
                                        GUI.Label(new Rect(347, 260, 538, 164), "We\'ll pick you up when the area is secure.");
                                    }
                                }
                                else if (this.main_gui.LANG == 1)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Bon travail. Le colonel est sain et sauf.");
                                    if (this.lsaved < 2)
                                    {
                                        GUI.Label(new Rect(347, 236, 538, 164), "Maintenant, sécurisez les zones d\'atterrissage pour ");
                                        GUI.Label(new Rect(347, 248, 538, 164), "empêcher les renforts ennemis d\'intervenir.");
                                        GUI.Label(new Rect(347, 260, 538, 164), "Nous viendrons vous chercher quand la zone sera sûre.");
                                    }
                                }
                                else if (this.main_gui.LANG == 2)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Ben fatto, il colonnello è al sicuro.");
                                    if (this.lsaved < 2)
                                    {
                                        GUI.Label(new Rect(347, 236, 538, 164), "Ora devi presidiare le zone d\'atterraggio, in modo da ");
                                        GUI.Label(new Rect(347, 248, 538, 164), "impedire che il nemico invii dei rinforzi.");
                                        GUI.Label(new Rect(347, 260, 538, 164), "Verremo a prelevarti quando l\'area sarà sicura.");
                                    }
                                }
                                else if (this.main_gui.LANG == 3)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Замечательно. Полковник в целости и сохранности.");
                                    if (this.lsaved < 2)
                                    {
                                        GUI.Label(new Rect(347, 236, 538, 164), "Теперь вы должны захватить зоны высадки, чтобы не дать врагу");
                                        GUI.Label(new Rect(347, 248, 538, 164), "выслать подкрепление.");
                                        GUI.Label(new Rect(347, 260, 538, 164), "Мы заберем вас, когда в этой зоне будет безопасно.");
                                    }
                                }
                                else if (this.main_gui.LANG == 4)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Gut gemacht, der Oberst ist in Sicherheit und wohlauf.");
                                    if (this.lsaved < 2)
                                    {
                                        GUI.Label(new Rect(347, 236, 538, 164), "Jetzt müssen Sie die Landezonen sichern, um den Feind ");
                                        GUI.Label(new Rect(347, 248, 538, 164), "daran zu hindern Verstärkungen zu schicken.");
                                        GUI.Label(new Rect(347, 260, 538, 164), "Wir nehmen Sie auf, sobald das Gebiet sicher ist.");
                                    }
                                }
                                else if (this.main_gui.LANG == 5)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Buen trabajo: el Coronel está sano y salvo.");
                                    if (this.lsaved < 2)
                                    {
                                        GUI.Label(new Rect(347, 236, 538, 164), "Ahora debe asegurar las Zonas de Aterrizaje para evitar ");
                                        GUI.Label(new Rect(347, 248, 538, 164), "que el enemigo reciba refuerzos.");
                                        GUI.Label(new Rect(347, 260, 538, 164), "Le evacuaremos cuando la zona sea segura.");
                                    }
                                }
                            }
                            // The clip follows lsaved the same way the text does: m12_diag23 when
                            // zones are still missing, otherwise m12_diag2.
                            if (this.lsaved < 2)
                            {
                                if (this.m12_diag2 != null)
                                {
                                    this.PlayVoice(this.m12_diag23);
                                }
                            }
                            else if (this.m12_diag23 != null)
                            {
                                this.PlayVoice(this.m12_diag2);
                            }
                            this.vdone = this.isVoiceDone();
                            if (this.vdone == AAA)
                            {
                                this.gmission_time = 10f;
                            }
                            else
                            {
                                // Setting general_in_our_hands to 2 ends this dialogue for good
                                // and stops Update from advancing gmission_time for it.
                                this.gmission_time = 0;
                                this.playing_voice = 0;
                                this.commanderTalking = false;
                                this.animateOBJ = 1;
                                this.general_in_our_hands = 2;
                                ((Component) this.main_gui).SendMessage("PlayIcon");
                            }
                        }
                    }
                    // Stage 1 dialogue, shown after CheckVictory_Conditions starts the evacuation
                    // stage with the clock at 0.
                    if (this.SecondMission == 1)
                    {
                        if (this.gmission_time >= 0 && this.gmission_time < 16)
                        {
                            result1 = PlayerPrefs.GetInt("Text");
                            if (result1 == 1)
                            {
                                this.commanderTalk();
                                if (this.main_gui.LANG == 0)
                                {
                                    GUI.Label(new Rect(341, 224, 538, 164), "Commander, we have a problem. ");
                                    GUI.Label(new Rect(341, 236, 538, 164), "Enemy ships have just arrived in orbit!");
                                    GUI.Label(new Rect(341, 248, 538, 164), "I\'m getting several signals converging on your position.");
                                    GUI.Label(new Rect(341, 260, 538, 164), "They\'re sending fighters to prevent the Colonel from escaping. ");
                                    GUI.Label(new Rect(341, 272, 538, 164), "I\'m improvising a landing zone, the pilot will pick you up there.");
                                    GUI.Label(new Rect(341, 284, 538, 164), "It\'s getting dark, we\'ll send some flares to light the way.");
                                }
                                else if (this.main_gui.LANG == 1)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Commandant, nous avons un problème.  ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Il y a des vaisseaux ennemis en orbite !");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Je capte plusieurs signaux qui se déplacent vers vous ");
                                    GUI.Label(new Rect(347, 260, 538, 164), "rapidement.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Ils envoient des chasseurs pour empêcher l\'évasion du colonel.");
                                    GUI.Label(new Rect(347, 284, 538, 164), "Je vais indiquer à notre pilote de vous récupérer sur une ");
                                    GUI.Label(new Rect(347, 296, 538, 164), "ZA improvisée.");
                                    GUI.Label(new Rect(347, 308, 538, 164), "Il fait sombre. Nous allons éclairer le chemin avec des fusées.");
                                }
                                else if (this.main_gui.LANG == 2)
                                {
                                    GUI.Label(new Rect(347, 212, 538, 164), "Comandante, c\'è un problema: delle navi nemiche sono appena ");
                                    GUI.Label(new Rect(347, 224, 538, 164), "entrate in orbita.");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Rilevo diversi segnali in avvicinamento rapido alla tua ");
                                    GUI.Label(new Rect(347, 248, 538, 164), "posizione.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Stanno inviando dei caccia per impedire la fuga del colonnello.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Sto segnalando al nostro pilota di recuperarti in una zona ");
                                    GUI.Label(new Rect(347, 284, 538, 164), "d\'atterraggio improvvisata..");
                                    GUI.Label(new Rect(347, 296, 538, 164), "Sta diventando buio, useremo qualche bengala per segnalare");
                                    GUI.Label(new Rect(347, 308, 538, 164), "la via.");
                                }
                                else if (this.main_gui.LANG == 3)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Командир, у нас проблемы. На орбите появились корабли врага!");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Я засек их сигналы, и они быстро приближаются к вам.");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Они отправляют истребители, чтобы не дать полковнику уйти.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Я передам пилоту приказ подобрать вас в устроенной наспех зоне");
                                    GUI.Label(new Rect(347, 272, 538, 164), "высадки.");
                                    GUI.Label(new Rect(347, 284, 538, 164), "Темнеет, так что мы подсветим путь сигнальными огнями.");
                                }
                                else if (this.main_gui.LANG == 4)
                                {
                                    GUI.Label(new Rect(347, 212, 538, 164), "Commander, wir haben ein Problem.  ");
                                    GUI.Label(new Rect(347, 224, 538, 164), "Gerade sind feindliche Schiffe im Orbit aufgetaucht.");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Ich empfange verschiedene Signale, die sich schnell Ihrer ");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Position nähern.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Sie schicken Jäger um den Oberst am Entkommen zu hindern.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Ich signalisiere unserem Piloten, dass er Sie an einer ");
                                    GUI.Label(new Rect(347, 284, 538, 164), "improvisierten Landezone abholen soll.");
                                    GUI.Label(new Rect(347, 296, 538, 164), "Es wird dunkel, wir schicken ein paar Leuchtkugeln hoch, ");
                                    GUI.Label(new Rect(347, 308, 538, 164), "um Ihnen den Weg zu beleuchten.");
                                }
                                else if (this.main_gui.LANG == 5)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Comandante, tenemos un problema. ");
                                    GUI.Label(new Rect(347, 236, 538, 164), "¡Hemos detectado naves enemigas en órbita!");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Estoy recibiendo varias señales que se dirigen hacia su ");
                                    GUI.Label(new Rect(347, 260, 538, 164), "posición.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Están enviando Cruceros para evitar la evacuación del Coronel.");
                                    GUI.Label(new Rect(347, 284, 538, 164), "Enviando a nuestro piloto a recogerle en una Zona de ");
                                    GUI.Label(new Rect(347, 296, 538, 164), "Aterrizaje improvisada.");
                                    GUI.Label(new Rect(347, 308, 538, 164), "Está anocheciendo, le enviamos balizas para iluminar el camino.");
                                }
                            }
                            if (this.m12_diag4 != null)
                            {
                                this.PlayVoice(this.m12_diag4);
                            }
                            this.vdone = this.isVoiceDone();
                            if (this.vdone == AAA)
                            {
                                this.gmission_time = 10f;
                            }
                            else
                            {
                                // Ending it moves to stage 2, turns on the red lights, shows
                                // PointOne again and animates the icon. The clock is set back to 0
                                // so the stage 2 warning opens right away.
                                this.gmission_time = 0;
                                this.playing_voice = 0;
                                this.commanderTalking = false;
                                this.animateOBJ = 1;
                                this.SecondMission = 2;
                                this.RedLights.active = true;
                                this.PointOne.active = true;
                                this.PointOne.SendMessage("visible");
                                this.showPoint = true;
                                ((Component) this.main_gui).SendMessage("PlayIcon");
                            }
                        }
                    }
                    else if (this.SecondMission == 2)
                    {
                        // The stage 2 warning uses the same clock. Update no longer advances it in
                        // stage 2, so it stays at 0 (inside the window) until the voice ends.
                        if (this.gmission_time >= 0 && this.gmission_time < 16)
                        {
                            result1 = PlayerPrefs.GetInt("Text");
                            if (result1 == 1)
                            {
                                this.commanderTalk();
                                if (this.main_gui.LANG == 0)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Oh one more thing.");
                                    GUI.Label(new Rect(347, 236, 538, 164), "The pilot says he saw movement in the trees, but I\'m not ");
                                    GUI.Label(new Rect(347, 248, 538, 164), "getting any signals from that area.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "You should be on the lookout near the forest.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Good luck, Commander.");
                                }
                                else if (this.main_gui.LANG == 1)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Oh, encore une chose.");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Notre pilote dit avoir vu du mouvement dans les arbres, mais");
                                    GUI.Label(new Rect(347, 248, 538, 164), "je ne capte rien.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Soyez très prudent à proximité de la forêt.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Bonne chance, commandant.");
                                }
                                else if (this.main_gui.LANG == 2)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Oh, un\'altra cosa...");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Il pilota dice di aver visto movimento fra gli alberi, ma i");
                                    GUI.Label(new Rect(347, 248, 538, 164), "n quell\'area io non rilevo alcun segnale.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Tieni gli occhi aperti, vicino alla foresta.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Buona fortuna, comandante.");
                                }
                                else if (this.main_gui.LANG == 3)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Да, и еще кое-что...");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Пилот говорит, что видел среди деревьев какое-то движение, н");
                                    GUI.Label(new Rect(347, 248, 538, 164), "о я не получаю никаких сигналов оттуда.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Будьте осторожнее, когда окажетесь рядом с лесом.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Удачи, командир.");
                                }
                                else if (this.main_gui.LANG == 4)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Oh, eine Sache noch:");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Unser Pilot hat gemeldet, dass er Bewegung zwischen den ");
                                    GUI.Label(new Rect(347, 248, 538, 164), "Bäumen gesehen hat, aber ich empfange keine Signale aus ");
                                    GUI.Label(new Rect(347, 260, 538, 164), "diesem Bereich.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Seien sie in der Nähe des Waldes vorsichtig.");
                                    GUI.Label(new Rect(347, 284, 538, 164), "Viel Glück, Commander.");
                                }
                                else if (this.main_gui.LANG == 5)
                                {
                                    GUI.Label(new Rect(347, 224, 538, 164), "Ah, otra cosa:");
                                    GUI.Label(new Rect(347, 236, 538, 164), "Nuestro piloto asegura haber visto movimiento entre los ");
                                    GUI.Label(new Rect(347, 248, 538, 164), "árboles, pero no recibo señal alguna de esa zona.");
                                    GUI.Label(new Rect(347, 260, 538, 164), "Manténgase alerta en las inmediaciones del bosque.");
                                    GUI.Label(new Rect(347, 272, 538, 164), "Buena suerte, Comandante.");
                                }
                            }
                            if (this.m12_diag5 != null)
                            {
                                this.PlayVoice(this.m12_diag5);
                            }
                            this.vdone = this.isVoiceDone();
                            if (this.vdone == AAA)
                            {
                                this.gmission_time = 10f;
                            }
                            else
                            {
                                this.gmission_time = 0;
                                this.playing_voice = 0;
                                this.commanderTalking = false;
                                // Stage 3 only changes the objectives text; it also stops the
                                // spawn checks in Update.
                                this.SecondMission = 3;
                            }
                        }
                    }
                }
                else if (this.Lets_Talk_General == 1)
                {
                    // The dead-dialogue clock is advanced here, per GUI pass, and held at 10 while
                    // the clip plays.
                    this.gemission_time += UnityEngine.Time.deltaTime;
                    if (this.gemission_time >= 0 && this.gemission_time < 16)
                    {
                        result1 = PlayerPrefs.GetInt("Text");
                        if (result1 == 1)
                        {
                            this.commanderTalk();
                            if (this.main_gui.LANG == 0)
                            {
                                GUI.Label(new Rect(347, 224, 538, 164), "The Colonel is dead, Commander.");
                                GUI.Label(new Rect(347, 236, 538, 164), "You have failed the mission.");
                            }
                            else if (this.main_gui.LANG == 1)
                            {
                                GUI.Label(new Rect(347, 224, 538, 164), "Le colonel est mort, commandant.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La mission est un échec.");
                            }
                            else if (this.main_gui.LANG == 2)
                            {
                                GUI.Label(new Rect(347, 224, 538, 164), "Il colonnello è morto, comandante.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La missione è fallita.");
                            }
                            else if (this.main_gui.LANG == 3)
                            {
                                GUI.Label(new Rect(347, 224, 538, 164), "Полковник погиб, командир.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Задание провалено.");
                            }
                            else if (this.main_gui.LANG == 4)
                            {
                                GUI.Label(new Rect(347, 224, 538, 164), "Der Oberst ist tot, Commander.");
                                GUI.Label(new Rect(347, 236, 538, 164), "Die Mission ist gescheitert.");
                            }
                            else if (this.main_gui.LANG == 5)
                            {
                                GUI.Label(new Rect(347, 224, 538, 164), "El Coronel ha muerto, Comandante.");
                                GUI.Label(new Rect(347, 236, 538, 164), "La misión ha sido un fracaso.");
                            }
                        }
                        if (this.m12_diag6 != null)
                        {
                            this.PlayVoice(this.m12_diag6);
                        }
                        this.vdone = this.isVoiceDone();
                        if (this.vdone == AAA)
                        {
                            this.gemission_time = 10f;
                        }
                        else
                        {
                            // When the clip ends, defeat is set and the cargo gets no cash.
                            // OnGUI's outcome check then ends the game on a later pass.
                            this.gemission_time = 0;
                            this.playing_voice = 0;
                            this.Lets_Talk_General = 0;
                            this.playing_voice = 0;
                            this.commanderTalking = false;
                            this.DEFEAT = 1;
                            load = GameObject.FindWithTag("Platoon_Load");
                            Dropship_Cargo loadinfo = (Dropship_Cargo) load.GetComponent(typeof(Dropship_Cargo));
                            loadinfo.niveis_saveGeneral = false;
                            loadinfo.newCash = 0;
                            loadinfo.GoodShip = 1;
                        }
                    }
                }
            }
            else
            {
                // Closing dialogue once the general has reached the dropship. gmission_time was
                // last set to 0 by the stage 2 warning, so the window is open.
                if (this.gmission_time >= 0 && this.gmission_time < 16)
                {
                    result1 = PlayerPrefs.GetInt("Text");
                    if (result1 == 1)
                    {
                        this.commanderTalk();
                        if (this.main_gui.LANG == 0)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Good work, Commander.");
                            GUI.Label(new Rect(347, 236, 538, 164), "The Noctari will be pleased to know that the Colonel is safe.");
                        }
                        else if (this.main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Bon travail, commandant.");
                            GUI.Label(new Rect(347, 236, 538, 164), "Les Noctari seront heureux d\'apprendre que le colonel est sauf.");
                        }
                        else if (this.main_gui.LANG == 2)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Ottimo lavoro, comandante.");
                            GUI.Label(new Rect(347, 236, 538, 164), "I Noctari saranno felici di sapere che il colonnello è salvo.");
                        }
                        else if (this.main_gui.LANG == 3)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Очень хорошо, командир.");
                            GUI.Label(new Rect(347, 236, 538, 164), "Ноктари будут рады узнать, что полковник спасен.");
                        }
                        else if (this.main_gui.LANG == 4)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Gute Arbeit, Commander.");
                            GUI.Label(new Rect(347, 236, 538, 164), "Die Noctari werden sich freuen zu hören, dass der Oberst in Sicherheit ist.");
                        }
                        else if (this.main_gui.LANG == 5)
                        {
                            GUI.Label(new Rect(347, 224, 538, 164), "Buen trabajo, Comandante.");
                            GUI.Label(new Rect(347, 236, 538, 164), "Los Noctarios se alegrarán al saber que el Coronel está a salvo.");
                        }
                    }
                    if (this.m12_diag7 != null)
                    {
                        this.PlayVoice(this.m12_diag7);
                    }
                    this.vdone = this.isVoiceDone();
                    if (this.vdone == AAA)
                    {
                        this.gmission_time = 10f;
                    }
                    else
                    {
                        // When the voice ends this applies the same success results as
                        // HackVictory. Setting the clock to 20 closes the window so the block does
                        // not repeat.
                        this.A_VICTORIA = 2;
                        this.playing_voice = 0;
                        this.commanderTalking = false;
                        this.VICTORY = 1;
                        load = GameObject.FindWithTag("Platoon_Load");
                        Dropship_Cargo loadinfo = (Dropship_Cargo) load.GetComponent(typeof(Dropship_Cargo));
                        loadinfo.niveis_saveGeneral = true;
                        loadinfo.newCash = 20000;
                        loadinfo.GoodShip = 1;
                        this.gmission_time = 20f;
                        int result17 = loadinfo.noctae_status;
                        result17 += 10;
                        if (result17 <= 90)
                        {
                            loadinfo.noctae_status = result17;
                        }
                    }
                }
            }
            // The objectives panel appears after the briefing (mission time 18 or more) and only
            // while main_gui.RenderGUI is true; it shows the animated icon or the static one.
            if (this.mission_time >= 18 && this.main_gui.RenderGUI == AAA)
            {
                if (this.animateOBJ == 1)
                {
                    this.AnimateIcon();
                }
                else
                {
                    GUI.DrawTexture(new Rect(68, 22, 50, 50), this.Objectives_Icon);
                }
                // Stages 2 and 3 show the same evacuation objectives.
                if (this.SecondMission == 3)
                {
                    if (this.main_gui.LANG == 0)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Evacuate the Colonel through the new improvised landing zone.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Colonel Statnoz must survive!");
                    }
                    else if (this.main_gui.LANG == 1)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Evacuez le colonel sur la zone d\'atterrissage improvisée.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Le colonel Stratnoz doit survivre.");
                    }
                    else if (this.main_gui.LANG == 2)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Fai fuggire il colonnello dalla zona d\'atterraggio improvvisata.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Il colonnello Statnoz deve sopravvivere.");
                    }
                    else if (this.main_gui.LANG == 3)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Эвакуируйте полковника из новой зоны высадки.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Полковник Статноз должен выжить.");
                    }
                    else if (this.main_gui.LANG == 4)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Den Oberst über die neue, improvisierte Landezone evakuieren.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Oberst Statnoz muss überleben.");
                    }
                    else if (this.main_gui.LANG == 5)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Evacuar al Coronel a través de la Zona de Aterrizaje improvisada");
                        GUI.Label(new Rect(124, 46, 638, 164), "- El Coronel Statnoz debe sobrevivir");
                    }
                }
                else if (this.SecondMission == 2)
                {
                    if (this.main_gui.LANG == 0)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Evacuate the Colonel through the new improvised landing zone.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Colonel Statnoz must survive!");
                    }
                    else if (this.main_gui.LANG == 1)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Evacuez le colonel sur la zone d\'atterrissage improvisée.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Le colonel Stratnoz doit survivre.");
                    }
                    else if (this.main_gui.LANG == 2)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Fai fuggire il colonnello dalla zona d\'atterraggio improvvisata.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Il colonnello Statnoz deve sopravvivere.");
                    }
                    else if (this.main_gui.LANG == 3)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Эвакуируйте полковника из новой зоны высадки.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Полковник Статноз должен выжить.");
                    }
                    else if (this.main_gui.LANG == 4)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Den Oberst über die neue, improvisierte Landezone evakuieren.");
                        GUI.Label(new Rect(124, 46, 638, 164), "- Oberst Statnoz muss überleben.");
                    }
                    else if (this.main_gui.LANG == 5)
                    {
                        GUI.Label(new Rect(124, 34, 638, 164), "- Evacuar al Coronel a través de la Zona de Aterrizaje improvisada");
                        GUI.Label(new Rect(124, 46, 638, 164), "- El Coronel Statnoz debe sobrevivir");
                    }
                }
                else
                {
                    float result18;
                    float result19;
                    float result20;
                    // Before the rescue the panel lists the rescue, the zones still to capture and
                    // the nightfall countdown; when both zones are held the second line is left
                    // blank.
                    if (this.g_saved == 0)
                    {
                        if (this.main_gui.LANG == 0)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Rescue the Colonel before nightfall.");
                            if (this.lsaved < 2)
                            {
                                if (this.lsaved == 0)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Capture the 2 landing zones before nightfall.");
                                }
                                else if (this.lsaved == 1)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Capture the remaining landing zone before nightfall.");
                                }
                            }
                        }
                        else if (this.main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Sauvez le colonel avant la tombée de la nuit.");
                            if (this.lsaved < 2)
                            {
                                if (this.lsaved == 0)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Capturez les 2 zones d\'atterrissage avant la nuit.");
                                }
                                else if (this.lsaved == 1)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Capturez l\'autre zone d\'atterrissage avant la nuit.");
                                }
                            }
                        }
                        else if (this.main_gui.LANG == 2)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Fai fuggire il colonnello dalla zona d\'atterraggio improvvisata");
                            if (this.lsaved < 2)
                            {
                                if (this.lsaved == 0)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Conquista le 2 zone d\'atterraggio prima che diventi buio.");
                                }
                                else if (this.lsaved == 1)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Conquista la zona d\'atterraggio rimasta prima che sia notte.");
                                }
                            }
                        }
                        else if (this.main_gui.LANG == 3)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Эвакуируйте полковника из новой зоны высадки.");
                            if (this.lsaved < 2)
                            {
                                if (this.lsaved == 0)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Захватите 2 зоны высадки до заката.");
                                }
                                else if (this.lsaved == 1)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Захватите оставшуюся зону высадки до заката.");
                                }
                            }
                        }
                        else if (this.main_gui.LANG == 4)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Den Oberst vor Nachteinbruch retten.");
                            if (this.lsaved < 2)
                            {
                                if (this.lsaved == 0)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Die 2 Landezonen vor Nachteinbruch einnehmen. ");
                                }
                                else if (this.lsaved == 1)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Die verbliebene Landezone vor Nachteinbruch einnehmen.");
                                }
                            }
                        }
                        else if (this.main_gui.LANG == 5)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Rescatar al Coronel antes de la puesta de sol");
                            if (this.lsaved < 2)
                            {
                                if (this.lsaved == 0)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Capturar las 2 Zonas de Aterrizaje antes de la puesta de sol");
                                }
                                else if (this.lsaved == 1)
                                {
                                    GUI.Label(new Rect(124, 46, 638, 164), "- Capturar la Zona de Aterrizaje restante antes de la puesta de sol");
                                }
                            }
                        }
                        // Countdown to 850 seconds as whole minutes and rounded seconds, with no
                        // zero padding. Example: at 305 seconds, 545 remain, which shows as "9:
                        // 5".
                        float result16 = 850 - this.mission_time;
                        result18 = Mathf.Floor(result16 / 60);
                        result19 = result16 % 60;
                        if (this.main_gui.LANG == 0)
                        {
                            GUI.Label(new Rect(124, 70, 638, 164), String.Concat("- Time until nightfall: ", result18.ToString(), ": ", Mathf.RoundToInt(result19).ToString()));
                        }
                        else if (this.main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(124, 70, 638, 164), String.Concat("- Tombée de la nuit: ", result18.ToString(), ": ", Mathf.RoundToInt(result19).ToString()));
                        }
                        else if (this.main_gui.LANG == 2)
                        {
                            GUI.Label(new Rect(124, 70, 638, 164), String.Concat("- Diventerà buio fra:  ", result18.ToString(), ": ", Mathf.RoundToInt(result19).ToString()));
                        }
                        else if (this.main_gui.LANG == 3)
                        {
                            GUI.Label(new Rect(124, 70, 638, 164), String.Concat("- Время до заката: ", result18.ToString(), ": ", Mathf.RoundToInt(result19).ToString()));
                        }
                        else if (this.main_gui.LANG == 4)
                        {
                            GUI.Label(new Rect(124, 70, 638, 164), String.Concat("- Zeit bis Nachteinbruch: ", result18.ToString(), ": ", Mathf.RoundToInt(result19).ToString()));
                        }
                        else if (this.main_gui.LANG == 5)
                        {
                            GUI.Label(new Rect(124, 70, 638, 164), String.Concat("- Tiempo hasta la puesta de sol: ", result18.ToString(), ": ", Mathf.RoundToInt(result19).ToString()));
                        }
                    }
                    else if (this.SecondMission == 0 || this.SecondMission == 1)
                    {
                        // After the rescue and before stage 2 the panel lists the colonel's
                        // survival, any zones still to capture and the same countdown, placed one
                        // row higher.
                        if (this.main_gui.LANG == 0)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Colonel Statnoz must survive.");
                            if (this.lsaved == 0)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Capture the 2 landing zones before nightfall.");
                            }
                            else if (this.lsaved == 1)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Capture the remaining landing zone before nightfall.");
                            }
                        }
                        else if (this.main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Le colonel Stratnoz doit survivre.");
                            if (this.lsaved == 0)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Capturez les 2 zones d\'atterrissage avant la nuit.");
                            }
                            else if (this.lsaved == 1)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Capturez l\'autre zone d\'atterrissage avant la nuit.");
                            }
                        }
                        else if (this.main_gui.LANG == 2)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Il colonnello Statnoz deve sopravvivere.");
                            if (this.lsaved == 0)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Conquista le 2 zone d\'atterraggio prima che diventi buio.");
                            }
                            else if (this.lsaved == 1)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Conquista la zona d\'atterraggio rimasta prima che sia notte.");
                            }
                        }
                        else if (this.main_gui.LANG == 3)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Полковник Статноз должен выжить.");
                            if (this.lsaved == 0)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Захватите 2 зоны высадки до заката.");
                            }
                            else if (this.lsaved == 1)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Захватите оставшуюся зону высадки до заката.");
                            }
                        }
                        else if (this.main_gui.LANG == 4)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- Oberst Statnoz muss überleben.");
                            if (this.lsaved == 0)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Die 2 Landezonen vor Nachteinbruch einnehmen. ");
                            }
                            else if (this.lsaved == 1)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Die verbliebene Landezone vor Nachteinbruch einnehmen.");
                            }
                        }
                        else if (this.main_gui.LANG == 5)
                        {
                            GUI.Label(new Rect(124, 34, 638, 164), "- El Coronel Statnoz debe sobrevivir.");
                            if (this.lsaved == 0)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Capturar las 2 Zonas de Aterrizaje antes de la puesta de sol");
                            }
                            else if (this.lsaved == 1)
                            {
                                GUI.Label(new Rect(124, 46, 638, 164), "- Capturar la Zona de Aterrizaje restante antes de la puesta de sol");
                            }
                        }
                        // Same minute and second split as above, drawn at row 58 because this
                        // branch has no blank row.
                        float result17 = 850 - this.mission_time;
                        result18 = Mathf.Floor(result17 / 60);
                        result20 = result17 % 60;
                        if (this.main_gui.LANG == 0)
                        {
                            GUI.Label(new Rect(124, 58, 638, 164), String.Concat("- Time until nightfall: ", result18.ToString(), ": ", Mathf.RoundToInt(result20).ToString()));
                        }
                        else if (this.main_gui.LANG == 1)
                        {
                            GUI.Label(new Rect(124, 58, 638, 164), String.Concat("- Tombée de la nuit: ", result18.ToString(), ": ", Mathf.RoundToInt(result20).ToString()));
                        }
                        else if (this.main_gui.LANG == 2)
                        {
                            GUI.Label(new Rect(124, 58, 638, 164), String.Concat("- Diventerà buio fra: ", result18.ToString(), ": ", Mathf.RoundToInt(result20).ToString()));
                        }
                        else if (this.main_gui.LANG == 3)
                        {
                            GUI.Label(new Rect(124, 58, 638, 164), String.Concat("- Время до заката: ", result18.ToString(), ": ", Mathf.RoundToInt(result20).ToString()));
                        }
                        else if (this.main_gui.LANG == 4)
                        {
                            GUI.Label(new Rect(124, 58, 638, 164), String.Concat("- Zeit bis Nachteinbruch: ", result18.ToString(), ": ", Mathf.RoundToInt(result20).ToString()));
                        }
                        else if (this.main_gui.LANG == 5)
                        {
                            GUI.Label(new Rect(124, 58, 638, 164), String.Concat("- Tiempo hasta la puesta de sol: ", result18.ToString(), ": ", Mathf.RoundToInt(result20).ToString()));
                        }
                    }
                }
            }
        }
    }
}
