/*
 * Runs one mission as a Unity component. Update drives enemy behaviour and the win/loss checks on
 * their own timers, and OnGUI draws the commander's dialogue and objective text and moves the
 * story from stage to stage. Progress lives in shared int and bool fields. The intro opens landing
 * zones 1 and 2, and capturing both (shutdown reaching 2) starts a second dialogue that sets
 * SecondTalk and showPoint3; Shield_Down and Passage_Found start further dialogues when invoked.
 * The code that finds a win or loss writes the result into the Dropship_Cargo on the Platoon_Load
 * object and raises VICTORY or DEFEAT, which OnGUI acts on once to end the game.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Sabotage : MonoBehaviour
{
    /// <summary>
    /// Voice lock. PlayVoice sends a clip only while this is 0, then sets it to 1. The intro,
    /// passage, second and shield-approach stages set it back to 0 when their clip stops, and
    /// Passage_Found clears it as well, so a stage requests its clip only once.
    /// </summary>
    public int playing_voice;
    public GameObject voiceAudio;
    public AudioClip m5_diag1;
    public AudioClip m5_diag2;
    public AudioClip m5_diag3;
    public AudioClip m5_diag4;
    public AudioClip m5_diag5;
    public Transform Inst1;
    public Transform Inst2;
    public Transform Inst3;
    public GameObject Heavy1;
    public GameObject Heavy2;
    public MovieTexture commanderTexture;
    public Texture2D commanderGUI;
    /// <summary>
    /// Set by commanderTalk on its first draw, so the portrait movie is started once per dialogue.
    /// Stages that finish clear it, so the next dialogue starts the movie again.
    /// </summary>
    public bool commanderTalking;
    public Texture2D Objectives_Icon;
    public Transform distance_to_shield;
    /// <summary>
    /// Becomes true once any Blue unit is within 180 units of distance_to_shield. It then keeps the
    /// shield-approach dialogue on screen until that clip ends.
    /// </summary>
    public bool distance_to_shield_talk;
    /// <summary>
    /// Frame 1 to 10 of the objective icon that AnimateIcon draws. It returns to 1 after each full
    /// cycle.
    /// </summary>
    public int objID = 1;
    /// <summary>
    /// Set when the shield-approach dialogue ends. From then on Update runs PrepareAttacks and
    /// checkWander every frame, and OnGUI stops checking the distance to the shield.
    /// </summary>
    public bool talk_done;
    /// <summary>
    /// 1 while the objective icon animation runs. Finished dialogues and Shield_Down set it, and
    /// AnimateIcon clears it after frame 10.
    /// </summary>
    public int animateOBJ;
    public float animateObjectiveTimer;
    public float tmission_time;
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
    public mainFrame main_gui;
    public MonoBehaviour endScript;
    /// <summary>
    /// Set to 1 when OnGUI first acts on VICTORY or DEFEAT. Every later OnGUI call returns at once,
    /// so gameOver and the end-script message are sent only once.
    /// </summary>
    public int gameEnded;
    /// <summary>
    /// Outcome flags raised by HackVictory, CheckPlayerUnits or Check_if_Engineers_Exist. OnGUI
    /// tests VICTORY before DEFEAT, so if both are set on the same pass, victory is what ends the
    /// game.
    /// </summary>
    public int VICTORY;
    public int DEFEAT;
    public Transform DropArea1;
    public Transform DropArea2;
    /// <summary>
    /// Timer shared by the intro, second and shield-down dialogues. Each pins it to 10 while its
    /// clip plays and sets it to 18 when done, and that is what closes the intro window of 6 to 18
    /// seconds.
    /// </summary>
    public float mission_time;
    public float mission_time2;
    public float countTimer;
    public bool vdone;
    /// <summary>
    /// Last dropship spawned by CallDropShip. CallReinforcements sends its follow-up orders to this
    /// object right after creating it.
    /// </summary>
    public GameObject DropS;
    public float aiTime;
    /// <summary>
    /// Timer for the player-loss check. It restarts at -0.2, so the check runs about every 1.2
    /// seconds of accumulated time.
    /// </summary>
    public float checkPlayerUnits;
    public GameObject AI_DropShip;
    /// <summary>
    /// 0 until a Blue unit first comes within 60 units of DropArea1 (30 units of DropArea2 for
    /// Action2). After that, the matching protect timer drives the repeat reinforcements.
    /// </summary>
    public int Action1;
    public int Action2;
    public float protect1;
    public float protect2;
    public GameObject LandingZone1;
    public GameObject LandingZone2;
    public GameObject LandingZone3;
    public GameObject Point1;
    public GameObject Point2;
    public GameObject Point3;
    /// <summary>
    /// True while landing zone N is an open objective. It makes the matching Point flicker and
    /// allows reinforcements there. It is cleared when a player landing zone is placed within 10
    /// units of the zone.
    /// </summary>
    public bool showPoint1;
    public bool showPoint2;
    public bool showPoint3;
    public float flickTime1;
    public float flickTime2;
    public float flickTime3;
    /// <summary>
    /// Current visibility of each marker in its flicker. It starts true, so the first toggle hides
    /// the marker.
    /// </summary>
    public bool flickVisible1 = true;
    public bool flickVisible2 = true;
    public bool flickVisible3 = true;
    public float checkLandingZones;
    /// <summary>
    /// Counts captures of landing zones 1 and 2. The intro needs it at 0, and the second dialogue
    /// needs it at 2 or more.
    /// </summary>
    public int shutdown;
    /// <summary>
    /// Becomes 1 when the second dialogue ends. It shortens the attack interval to 150 seconds and
    /// starts the AImech1/AImech11 pursuit in Update.
    /// </summary>
    public int SecondTalk;
    public GameObject AImech1;
    public GameObject AImech11;
    public GameObject AImech2;
    public GameObject AImech3;
    public GameObject squad1;
    public GameObject squad2;
    public GameObject squad3;
    /// <summary>
    /// Set once a second of Update has accumulated, so Setup_Marines runs exactly once.
    /// </summary>
    public int levelSetupDone;
    public float setupLevel;
    /// <summary>
    /// Makes AImech2 and AImech3 go to their posts only once: on the first frame after showPoint3
    /// is set and the Shield object no longer exists.
    /// </summary>
    public int attackTime;
    public GameObject Shield;
    public Transform mechPos1;
    public Transform mechPos2;
    public Transform portao;
    /// <summary>
    /// Set to 1 when a Blue unit comes within 10 units of portao during the showPoint3 stage.
    /// Nothing here clears it, and it starts the backup loop that nFound limits.
    /// </summary>
    public int trigger_Backup;
    public float checkBackupDistance;
    public Transform backPOS1;
    /// <summary>
    /// Number of backup platoons sent so far. The loop runs while this is at most 5, so up to six
    /// orders go out, one per 20-second pass.
    /// </summary>
    public int nFound;
    public float triggerBackup_Time;
    public Transform HelpPos;
    public float checkShield_Time;
    /// <summary>
    /// Grows every frame and is never reset. Once it reaches 26 seconds, CheckPlayerUnits runs and
    /// a new engineer coroutine starts on every frame after that; their own timers decide when they
    /// do real work.
    /// </summary>
    public float tempo_check;
    /// <summary>
    /// Running total kept between calls of Unhappy_Factions. It is never reset, so each call adds
    /// this call's unhappy count on top of the earlier ones before the switch reads it.
    /// </summary>
    public int cnt_enemy;
    public bool santos_attack;
    public bool uber_attack;
    public bool northstar_attack;
    public bool leonis_attack;
    public bool rgc_attack;
    public bool elc_attack;
    /// <summary>
    /// Target for newly spawned attackers. Distante_to_Inst writes it as the nearest Blue unit 70
    /// to 110 units from a spawn point. It keeps its earlier value (Vector3.zero at first) when no
    /// unit is in that band.
    /// </summary>
    public Vector3 prepObj;
    public float TimePreAttack;
    /// <summary>
    /// The initial 200 is replaced on every PrepareAttacks call with 150 or 220.
    /// </summary>
    public float Time_to_Attack = 200f;
    public float check_engineers;
    /// <summary>
    /// Set when no engineer is left, so the engineer-loss defeat sequence runs only once.
    /// </summary>
    public int DoneChecking_Engineers;
    public float timeWander;
    public float checkMechtiming;
    /// <summary>
    /// Set by Passage_Found to show the passage dialogue. OnGUI clears it when that clip ends.
    /// </summary>
    public int Apassagem_Encontrada;
    /// <summary>
    /// 0 before the shield is down. 1 after Shield_Down, while its dialogue shows. 2 once that
    /// dialogue ends; 2 also stops the engineer checks.
    /// </summary>
    public int shieldTalk;

    /// <summary>
    /// Caches the mainFrame on the object tagged MainCamera. Update, OnGUI and the reinforcement
    /// code use main_gui without a null check, so that object and component are expected to exist.
    /// </summary>
    public virtual void Start()
    {
      main_gui = (mainFrame) GameObject.FindWithTag("MainCamera").GetComponent(typeof (mainFrame));
    }

    /// <summary>
    /// Draws the commander portrait movie and the dialogue frame at fixed screen rectangles.
    /// Because it uses GUI.DrawTexture, it must be called from OnGUI. The movie is set to loop and
    /// started only on the first call after commanderTalking was cleared.
    /// </summary>
    public virtual void commanderTalk()
    {
      if (!this.commanderTalking)
      {
        this.commanderTexture.loop = true;
        this.commanderTexture.Play();
        this.commanderTalking = true;
      }
      GUI.DrawTexture(new Rect(160f, 178f, 160f, 160f), (Texture) this.commanderTexture);
      GUI.DrawTexture(new Rect(141f, 162f, 650f, 186f), (Texture) this.commanderGUI);
    }

    /// <summary>
    /// Spawns an AI dropship at posicao and stores it in DropS. The unit id goes to the ship
    /// through Unit_to_Create2, and a height 3.1 below the spawn point goes through Opos; for
    /// example, y 20 gives 16.9.
    /// </summary>
    public virtual void CallDropShip(Vector3 posicao, int id)
    {
      this.DropS = (GameObject) UnityEngine.Object.Instantiate((UnityEngine.Object) this.AI_DropShip, posicao, Quaternion.identity);
      this.DropS.SendMessage("Unit_to_Create2", (object) id);
      this.DropS.SendMessage("Opos", (object) (posicao.y - 3.1f));
    }

    /// <summary>
    /// Returns 1 if at least one Blue object is strictly closer than distancia to p2, and 0
    /// otherwise, including when there are no Blue objects. The loop does not stop at the first
    /// hit, so only whether any unit is in range matters.
    /// </summary>
    public virtual int CheckDistance_toLZ(Vector3 p2, float distancia)
    {
      int num = 0;
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        float raio = Vector3.Distance(p2, objArray[index].transform.position);
        if ((double) raio < (double) distancia)
          num = 1;
      }
      return num;
    }

    public virtual void PlayVoice(AudioClip avoz)
    {
      if (this.playing_voice != 0)
        return;
      this.voiceAudio.SendMessage("PlayVoice", (object) avoz);
      this.playing_voice = 1;
    }

    /// <summary>
    /// Returns true while the voice AudioSource is still playing and false once it has stopped.
    /// OnGUI stores it in vdone and keeps a dialogue up while it is true. A stage whose clip is
    /// unassigned never plays one, sees false and ends on its first pass.
    /// </summary>
    public virtual bool isVoiceDone() => this.voiceAudio.GetComponent<AudioSource>().isPlaying;

    /// <summary>
    /// Forces a win. It sets VICTORY for OnGUI and writes the win into the Dropship_Cargo, making
    /// the same writes CheckPlayerUnits makes when the last enemy landing zone is gone.
    /// </summary>
    public virtual void HackVictory()
    {
      this.VICTORY = 1;
      GameObject gameObject = GameObject.FindWithTag("Platoon_Load");
      Dropship_Cargo component = (Dropship_Cargo) gameObject.GetComponent(typeof (Dropship_Cargo));
      component.niveis_Tree1_Sabotage = true;
      component.newCash = 15000;
      component.GoodShip = 1;
      int noctaeStatus = component.noctae_status;
      int num = noctaeStatus + 10;
      // noctae_status rises by 10 only if the result stays at or below 90. For example, 75 becomes
      // 85, but 85 would give 95, so it is left at 85.
      if (num > 90)
        return;
      component.noctae_status = num;
    }

    /// <summary>
    /// Runs every frame once talk_done is set. Every Time_to_Attack seconds it spawns heavy
    /// platoons at up to three points, skipping any point that has a Blue unit within 70 units.
    /// Each spawned platoon is sent toward prepObj with NoCover_Retreat and setWander.
    /// </summary>
    public virtual void PrepareAttacks()
    {
      this.TimePreAttack += Time.deltaTime;
      // The interval is chosen on every call, so SecondTalk shortens the wait from 220 to 150
      // seconds even in the middle of a countdown. A countdown already past 150 fires on the next
      // frame.
      if (this.SecondTalk == 1)
        this.Time_to_Attack = 150f;
      else
        this.Time_to_Attack = 220f;
      if ((double) this.TimePreAttack < (double) this.Time_to_Attack)
        return;
      this.TimePreAttack = 0.0f;
      int spawned = 0;
      // Each Distante_to_Inst call rewrites prepObj, so each spawn heads for the target found for
      // its own point, or for an earlier target if no unit was in that point's band.
      int num = this.Distante_to_Inst(this.Inst1.position);
      if (num == 0)
      {
        GameObject game = (GameObject) UnityEngine.Object.Instantiate((UnityEngine.Object) this.Heavy1, this.Inst1.position, Quaternion.identity);
        game.SendMessage("MovePlatoon", (object) this.prepObj);
        game.SendMessage("NoCover_Retreat");
        game.SendMessage("setWander");
        ++spawned;
      }
      num = this.Distante_to_Inst(this.Inst2.position);
      if (num == 0)
      {
        GameObject game = (GameObject) UnityEngine.Object.Instantiate((UnityEngine.Object) this.Heavy2, this.Inst2.position, Quaternion.identity);
        game.SendMessage("MovePlatoon", (object) this.prepObj);
        game.SendMessage("NoCover_Retreat");
        game.SendMessage("setWander");
        ++spawned;
      }
      // Inst3 is a fallback. It is used only when fewer than two of Inst1 and Inst2 spawned, and
      // it spawns another Heavy1.
      if (spawned >= 2)
        return;
      num = this.Distante_to_Inst(this.Inst3.position);
      if (num != 0)
        return;
      GameObject game1 = (GameObject) UnityEngine.Object.Instantiate((UnityEngine.Object) this.Heavy1, this.Inst3.position, Quaternion.identity);
      game1.SendMessage("MovePlatoon", (object) this.prepObj);
      game1.SendMessage("NoCover_Retreat");
      game1.SendMessage("setWander");
    }

    /// <summary>
    /// Coroutine started by Update on every frame after the 26-second mark. Each instance checks at
    /// most once and ends, and check_engineers limits the real count to about every 0.5 seconds.
    /// Checking stops after the shield-down dialogue (shieldTalk 2) or after the defeat sequence
    /// has begun.
    /// </summary>
    public virtual System.Collections.IEnumerator Check_if_Engineers_Exist()
    {
      if (this.shieldTalk != 2 && this.DoneChecking_Engineers == 0)
      {
        this.check_engineers += Time.deltaTime;
        if ((double) this.check_engineers >= 0.5)
        {
          int conta_engineer = 0;
          this.check_engineers = 0.0f;
          // Looks up the objects named Squad followed by 0 to 41 and counts those whose tsquad has
          // Type 23 and DEAD 0. The lookup result is used without a null check, so each of the 42
          // names is expected to resolve to an object with a tsquad.
          for (int pf = 0; pf < 42; ++pf)
          {
            GameObject Objecto = GameObject.Find(RuntimeServices.op_Addition("Squad", pf.ToString()));
            tsquad oGajo = (tsquad) Objecto.GetComponent(typeof (tsquad));
            if (oGajo.Type == 23 && oGajo.DEAD == 0)
              ++conta_engineer;
          }
          if (conta_engineer == 0)
          {
            // Set before the wait, so coroutines started on the following frames skip the check
            // and the messages go out once.
            this.DoneChecking_Engineers = 1;
            this.main_gui.SendMessage("NoMoreEngineers");
            this.endScript.SendMessage("all_Engineer_Lost");
            // DEFEAT and the cargo writes follow 2 seconds after the messages are sent. OnGUI then
            // ends the game on its next pass.
            yield return (object) new WaitForSeconds(2f);
            this.DEFEAT = 1;
            GameObject gameObject = GameObject.FindWithTag("Platoon_Load");
            Dropship_Cargo component = (Dropship_Cargo) gameObject.GetComponent(typeof (Dropship_Cargo));
            component.niveis_Tree1_Sabotage = false;
            component.newCash = 0;
            component.GoodShip = 1;
          }
        }
      }
    }

    /// <summary>
    /// Returns the position of the nearest Blue object within 1000 units, or Vector3.zero if there
    /// is none. The best distance is kept truncated to an int and compared with &lt;=. For example,
    /// after a unit at 12.7 the best is 12, so a later unit at 12.3 is not chosen, but one at
    /// exactly 12.0 would be.
    /// </summary>
    public virtual Vector3 GetDistance_toBlue(Vector3 posicao_red)
    {
      Vector3 zero = Vector3.zero;
      int num1 = 1000;
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        double num2 = (double) Vector3.Distance(posicao_red, objArray[index].transform.position);
        if (num2 <= (double) num1)
        {
          num1 = (int) num2;
          zero = objArray[index].transform.position;
        }
      }
      return zero;
    }

    /// <summary>
    /// For every Enemy_Platoon whose EPlatoon has wander 1, each marine that is present sends its
    /// platoon (the opelotao of its EnemyMarine) toward the Blue unit nearest that marine. The
    /// target is offset by -7 to 6 on x and z, since the int Range excludes its maximum. A platoon
    /// with several marines gets several move orders in one pass, and with no Blue unit in range
    /// the target lies near the world origin.
    /// </summary>
    public virtual void SearchWandereres()
    {
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        EPlatoon platoonScr = (EPlatoon) objArray[index].GetComponent(typeof (EPlatoon));
        if (platoonScr.wander == 1)
        {
          if (platoonScr.marine1)
          {
            Vector3 pos = this.GetDistance_toBlue(platoonScr.marine1.transform.position);
            EnemyMarine component = (EnemyMarine) platoonScr.marine1.GetComponent(typeof (EnemyMarine));
            EPlatoon opelotao = component.opelotao;
            pos.x += (float) UnityEngine.Random.Range(-7, 7);
            pos.z += (float) UnityEngine.Random.Range(-7, 7);
            opelotao.SendMessage("MovePlatoon", (object) pos);
            opelotao.SendMessage("NoCover_Retreat");
          }
          if (platoonScr.marine2)
          {
            Vector3 pos = this.GetDistance_toBlue(platoonScr.marine2.transform.position);
            EnemyMarine component = (EnemyMarine) platoonScr.marine2.GetComponent(typeof (EnemyMarine));
            EPlatoon opelotao = component.opelotao;
            pos.x += (float) UnityEngine.Random.Range(-7, 7);
            pos.z += (float) UnityEngine.Random.Range(-7, 7);
            opelotao.SendMessage("MovePlatoon", (object) pos);
            opelotao.SendMessage("NoCover_Retreat");
          }
          if (platoonScr.marine3)
          {
            Vector3 pos = this.GetDistance_toBlue(platoonScr.marine3.transform.position);
            EnemyMarine component = (EnemyMarine) platoonScr.marine3.GetComponent(typeof (EnemyMarine));
            EPlatoon opelotao = component.opelotao;
            pos.x += (float) UnityEngine.Random.Range(-7, 7);
            pos.z += (float) UnityEngine.Random.Range(-7, 7);
            opelotao.SendMessage("MovePlatoon", (object) pos);
            opelotao.SendMessage("NoCover_Retreat");
          }
          if (platoonScr.marine4)
          {
            Vector3 pos = this.GetDistance_toBlue(platoonScr.marine4.transform.position);
            EnemyMarine component = (EnemyMarine) platoonScr.marine4.GetComponent(typeof (EnemyMarine));
            EPlatoon opelotao = component.opelotao;
            pos.x += (float) UnityEngine.Random.Range(-7, 7);
            pos.z += (float) UnityEngine.Random.Range(-7, 7);
            opelotao.SendMessage("MovePlatoon", (object) pos);
            opelotao.SendMessage("NoCover_Retreat");
          }
          if (platoonScr.marine5)
          {
            Vector3 pos = this.GetDistance_toBlue(platoonScr.marine5.transform.position);
            EnemyMarine component = (EnemyMarine) platoonScr.marine5.GetComponent(typeof (EnemyMarine));
            EPlatoon opelotao = component.opelotao;
            pos.x += (float) UnityEngine.Random.Range(-7, 7);
            pos.z += (float) UnityEngine.Random.Range(-7, 7);
            opelotao.SendMessage("MovePlatoon", (object) pos);
            opelotao.SendMessage("NoCover_Retreat");
          }
          if (platoonScr.marine6)
          {
            Vector3 pos = this.GetDistance_toBlue(platoonScr.marine6.transform.position);
            EnemyMarine component = (EnemyMarine) platoonScr.marine6.GetComponent(typeof (EnemyMarine));
            EPlatoon opelotao = component.opelotao;
            pos.x += (float) UnityEngine.Random.Range(-7, 7);
            pos.z += (float) UnityEngine.Random.Range(-7, 7);
            opelotao.SendMessage("MovePlatoon", (object) pos);
            opelotao.SendMessage("NoCover_Retreat");
          }
        }
      }
    }

    /// <summary>
    /// Calls SearchWandereres once per 60 seconds of accumulated time.
    /// </summary>
    public virtual void checkWander()
    {
      this.timeWander += Time.deltaTime;
      if ((double) this.timeWander < 60.0)
        return;
      this.timeWander = 0.0f;
      this.SearchWandereres();
    }

    /// <summary>
    /// Per-frame mission logic: one-time setup, the periodic win/loss checks, attack waves after
    /// the shield-approach dialogue, mech pursuit after the second dialogue, reinforcements for
    /// landing zones 1 and 2, and the gate and backup triggers of the showPoint3 stage. Each part
    /// keeps its own timer field.
    /// </summary>
    public virtual void Update()
    {
      if (this.levelSetupDone == 0)
      {
        this.setupLevel += Time.deltaTime;
        if ((double) this.setupLevel >= 1.0)
        {
          this.levelSetupDone = 1;
          this.main_gui.Ob1 = false;
          this.Setup_Marines();
        }
      }
      this.tempo_check += Time.deltaTime;
      if ((double) this.tempo_check >= 26.0)
      {
        this.CheckPlayerUnits();
        this.StartCoroutine_Auto(this.Check_if_Engineers_Exist());
      }
      if (this.talk_done)
      {
        this.PrepareAttacks();
        this.checkWander();
      }
      if (this.SecondTalk == 1)
      {
        // Every 5 seconds, AImech1 heads for its nearest Blue unit. AImech11 takes the same target
        // while AImech1 still exists, and otherwise its own nearest. The bool casts use Unity's
        // object test, so destroyed mechs are skipped.
        this.checkMechtiming += Time.deltaTime;
        if ((double) this.checkMechtiming >= 5.0)
        {
          this.checkMechtiming = 0.0f;
          bool mechMoved = false;
          Vector3 pos = Vector3.zero;
          if ((bool) (UnityEngine.Object) this.AImech1)
          {
            pos = this.GetDistance_toBlue(this.AImech1.transform.position);
            this.AImech1.SendMessage("MoveMech", (object) pos);
            mechMoved = true;
          }
          if ((bool) (UnityEngine.Object) this.AImech11)
          {
            if (mechMoved)
            {
              this.AImech11.SendMessage("MoveMech", (object) pos);
            }
            else
            {
              pos = this.GetDistance_toBlue(this.AImech11.transform.position);
              this.AImech11.SendMessage("MoveMech", (object) pos);
            }
          }
        }
      }
      // Zone 1 defence. The first time a Blue unit is within 60 units of DropArea1, a dropship is
      // called at once, and after that one is called every 120 seconds, in both cases only while
      // showPoint1 is set. Action1 stays 1 once set, so the proximity test is not repeated.
      if (this.Action1 == 0)
      {
        this.Action1 = this.CheckDistance_toLZ(this.DropArea1.position, 60f);
        if (this.Action1 == 1 && this.showPoint1)
          this.CallReinforcements(this.LandingZone1, this.DropArea1);
      }
      else
      {
        this.protect1 += Time.deltaTime;
        if ((double) this.protect1 >= 120.0)
        {
          this.protect1 = 0.0f;
          if (this.showPoint1)
            this.CallReinforcements(this.LandingZone1, this.DropArea1);
        }
      }
      // Same as zone 1, but for DropArea2 with a 30-unit radius.
      if (this.Action2 == 0)
      {
        this.Action2 = this.CheckDistance_toLZ(this.DropArea2.position, 30f);
        if (this.Action2 == 1 && this.showPoint2)
          this.CallReinforcements(this.LandingZone2, this.DropArea2);
      }
      else
      {
        this.protect2 += Time.deltaTime;
        if ((double) this.protect2 >= 120.0)
        {
          this.protect2 = 0.0f;
          if (this.showPoint2)
            this.CallReinforcements(this.LandingZone2, this.DropArea2);
        }
      }
      if (this.showPoint3)
      {
        // !this.Shield uses Unity's object test, so it becomes true once the shield object is
        // destroyed.
        if (this.attackTime == 0 && !this.Shield)
        {
          this.attackTime = 1;
          this.AImech2.SendMessage("MoveMech", (object) this.mechPos1.position);
          this.AImech3.SendMessage("MoveMech", (object) this.mechPos2.position);
        }
        if (this.trigger_Backup == 0)
        {
          // Every 10 seconds, checks whether any Blue unit is within 10 units of portao.
          this.checkBackupDistance += Time.deltaTime;
          if ((double) this.checkBackupDistance >= 10.0)
          {
            this.checkBackupDistance = 0.0f;
            GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
            int index = 0;
            for (int length = objArray.Length; index < length; ++index)
            {
              if ((double) Vector3.Distance(this.portao.position, objArray[index].transform.position) <= 10.0)
                this.trigger_Backup = 1;
            }
          }
        }
      }
      // Every 20 seconds, the first Red unit within 60 units of backPOS1 that has an EnemyMarine
      // sends its platoon to HelpPos, offset by -7 to 6 on x and z. num limits this to one platoon
      // per pass, and the same platoon can be picked again on a later pass.
      if (this.trigger_Backup == 1 && this.nFound <= 5)
      {
        this.triggerBackup_Time += Time.deltaTime;
        if ((double) this.triggerBackup_Time >= 20.0)
        {
          int num = 0;
          this.triggerBackup_Time = 0.0f;
          GameObject[] objArray = GameObject.FindGameObjectsWithTag("Red");
          int index = 0;
          for (int length = objArray.Length; index < length; ++index)
          {
            if (num == 0 && (double) Vector3.Distance(this.backPOS1.position, objArray[index].transform.position) <= 60.0)
            {
              EnemyMarine component = (EnemyMarine) objArray[index].GetComponent(typeof (EnemyMarine));
              if ((bool) (UnityEngine.Object) component)
              {
                num = 1;
                ++this.nFound;
                EPlatoon opelotao = component.opelotao;
                Vector3 pos = this.HelpPos.position;
                pos.x += (float) UnityEngine.Random.Range(-7, 7);
                pos.z += (float) UnityEngine.Random.Range(-7, 7);
                opelotao.SendMessage("MovePlatoon", (object) pos);
                opelotao.SendMessage("NoCover_Retreat");
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Spawns a dropship at the landing zone and sends it to dropArea with Attack_After_Deploy.
    /// Half the time (Random.Range(0,100) below 50) it carries unit 103. Otherwise Unhappy_Factions
    /// picks a faction code, and the unit id comes from that code's range with the maximum
    /// excluded; for example, code 0 gives 103 to 106, code 1 gives 51 to 55 and code 6 gives 30 to
    /// 34.
    /// </summary>
    private void CallReinforcements(GameObject landingZone, Transform dropArea)
    {
      Vector3 posicao = landingZone.transform.position;
      if (UnityEngine.Random.Range(0, 100) < 50)
      {
        this.CallDropShip(posicao, 103);
      }
      else
      {
        switch (this.Unhappy_Factions())
        {
          case 0:
            this.CallDropShip(posicao, UnityEngine.Random.Range(103, 107));
            break;
          case 1:
            this.CallDropShip(posicao, UnityEngine.Random.Range(51, 56));
            this.main_gui.SendMessage("Santos_begin");
            break;
          case 2:
            this.CallDropShip(posicao, UnityEngine.Random.Range(57, 61));
            this.main_gui.SendMessage("Uber_begin");
            break;
          case 3:
            this.CallDropShip(posicao, UnityEngine.Random.Range(42, 46));
            this.main_gui.SendMessage("North_begin");
            break;
          case 4:
            this.CallDropShip(posicao, UnityEngine.Random.Range(36, 41));
            this.main_gui.SendMessage("Leonis_begin");
            break;
          case 5:
            this.CallDropShip(posicao, UnityEngine.Random.Range(47, 50));
            this.main_gui.SendMessage("RGC_begin");
            break;
          case 6:
            this.CallDropShip(posicao, UnityEngine.Random.Range(30, 35));
            this.main_gui.SendMessage("ELC_begin");
            break;
        }
      }
      // DropS is the ship spawned just above. Unhappy_Factions returns only 0 to 6, so every path
      // has spawned one.
      this.DropS.SendMessage("Attack_After_Deploy");
      this.DropS.SendMessage("Origin", (object) posicao);
      this.DropS.SendMessage("Destiny", (object) dropArea.position);
    }

    /// <summary>
    /// Every 1.5 seconds, it tracks landing zone capture. Before showPoint3 it checks zones 1 and
    /// 2; after that, a win is raised once no LandingZone_AI objects remain. About every 1.2
    /// seconds, it raises DEFEAT when the player has no units left.
    /// </summary>
    public virtual void CheckPlayerUnits()
    {
      this.checkPlayerUnits += Time.deltaTime;
      this.checkLandingZones += Time.deltaTime;
      if ((double) this.checkLandingZones >= 1.5)
      {
        this.checkLandingZones = 0.0f;
        if (!this.showPoint3)
        {
          this.CheckLandingZone1();
          this.CheckLandingZone2();
        }
        else
        {
          GameObject[] gameObjectsWithTag2 = GameObject.FindGameObjectsWithTag("LandingZone_AI");
          if (gameObjectsWithTag2.Length == 0 && this.VICTORY == 0)
          {
            this.VICTORY = 1;
            GameObject gameObject = GameObject.FindWithTag("Platoon_Load");
            Dropship_Cargo component = (Dropship_Cargo) gameObject.GetComponent(typeof (Dropship_Cargo));
            component.niveis_Tree1_Sabotage = true;
            component.newCash = 15000;
            component.GoodShip = 1;
            int noctaeStatus = component.noctae_status;
            int num = noctaeStatus + 10;
            if (num <= 90)
              component.noctae_status = num;
          }
        }
      }
      if ((double) this.checkPlayerUnits < 1.0)
        return;
      this.checkPlayerUnits = -0.2f;
      GameObject[] gameObjectsWithTag = GameObject.FindGameObjectsWithTag("Player_Platoon");
      int index1 = gameObjectsWithTag.Length;
      // Mechs are counted only when there are no Player_Platoon objects: the Blue objects carrying
      // T_Mech are counted instead. Defeat follows only if that count is zero as well.
      if (index1 == 0)
      {
        GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
        int index3 = 0;
        for (int length = objArray.Length; index3 < length; ++index3)
        {
          T_Mech component = (T_Mech) objArray[index3].GetComponent(typeof (T_Mech));
          if ((UnityEngine.Object) component)
            ++index1;
        }
      }
      if (index1 != 0)
        return;
      // DEFEAT can be set again on later checks, but OnGUI acts on it only once because of
      // gameEnded.
      this.DEFEAT = 1;
      GameObject gameObject1 = GameObject.FindWithTag("Platoon_Load");
      Dropship_Cargo component1 = (Dropship_Cargo) gameObject1.GetComponent(typeof (Dropship_Cargo));
      component1.niveis_Tree1_Sabotage = false;
      component1.newCash = 0;
      component1.GoodShip = 1;
    }

    /// <summary>
    /// Every 0.5 seconds, until distance_to_shield_talk is set, looks for a Blue object strictly
    /// closer than 180 units to distance_to_shield. Finding one sets the flag that opens the
    /// shield-approach dialogue.
    /// </summary>
    public virtual void check_Distance_to_Shield()
    {
      if (this.distance_to_shield_talk)
        return;
      this.checkShield_Time += Time.deltaTime;
      if ((double) this.checkShield_Time < 0.5)
        return;
      this.checkShield_Time = 0.0f;
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        double num = (double) Vector3.Distance(objArray[index].transform.position, this.distance_to_shield.position);
        if (num < 180.0)
          this.distance_to_shield_talk = true;
      }
    }

    /// <summary>
    /// Sends Remove_Obs to every Blue object that has an Engineer, Marine1 or T_Mech component,
    /// looked up by type name. The else-if chain means an object gets the message once even if it
    /// has several of these, and other Blue objects get none.
    /// </summary>
    public virtual void Setup_Marines()
    {
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        if ((bool) (UnityEngine.Object) objArray[index].GetComponent("Engineer"))
          objArray[index].SendMessage("Remove_Obs");
        else if ((bool) (UnityEngine.Object) objArray[index].GetComponent("Marine1"))
          objArray[index].SendMessage("Remove_Obs");
        else if ((bool) (UnityEngine.Object) objArray[index].GetComponent("T_Mech"))
          objArray[index].SendMessage("Remove_Obs");
      }
    }

    /// <summary>
    /// While zone 1 is open, any LandingZone_Player object within 10 units of LandingZone1 captures
    /// it: showPoint1 is cleared, Point1 is hidden and shutdown is raised. The loop keeps going
    /// after the first match, so two player zones in range add 2 to shutdown.
    /// </summary>
    public virtual void CheckLandingZone1()
    {
      if (!this.showPoint1)
        return;
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("LandingZone_Player");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        double num1 = (double) Vector3.Distance(objArray[index].transform.position, this.LandingZone1.transform.position);
        if ((double) (float) num1 < 10.0)
        {
          this.showPoint1 = false;
          this.Point1.SendMessage("invisible");
          ++this.shutdown;
        }
      }
    }

    /// <summary>
    /// Same capture test for LandingZone2 and Point2, adding to the same shutdown count as zone 1.
    /// </summary>
    public virtual void CheckLandingZone2()
    {
      if (!this.showPoint2)
        return;
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("LandingZone_Player");
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        double num1 = (double) Vector3.Distance(objArray[index].transform.position, this.LandingZone2.transform.position);
        if ((double) (float) num1 < 10.0)
        {
          this.showPoint2 = false;
          this.Point2.SendMessage("invisible");
          ++this.shutdown;
        }
      }
    }

    /// <summary>
    /// Counts Blue units within 30 units of each of the first two landing zones. AImech1 and
    /// AImech11, where they still exist, are sent with setWander to the zone with more units. A tie
    /// sends them to zone 2; for example, 3 units near each zone, or none near either, means zone
    /// 2.
    /// </summary>
    public virtual void EnemyAttack()
    {
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
      int num1 = 0;
      int num2 = 0;
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        double num3 = (double) Vector3.Distance(this.LandingZone1.transform.position, objArray[index].transform.position);
        if (num3 < 30.0)
          ++num1;
        double num4 = (double) Vector3.Distance(this.LandingZone2.transform.position, objArray[index].transform.position);
        if (num4 < 30.0)
          ++num2;
      }
      if (num1 > num2)
      {
        if ((bool) (UnityEngine.Object) this.AImech1)
        {
          this.AImech1.SendMessage("MoveMech", (object) this.LandingZone1.transform.position);
          this.AImech1.SendMessage("setWander");
        }
        if (!(bool) (UnityEngine.Object) this.AImech11)
          return;
        this.AImech11.SendMessage("MoveMech", (object) this.LandingZone1.transform.position);
        this.AImech11.SendMessage("setWander");
      }
      else
      {
        if ((bool) (UnityEngine.Object) this.AImech1)
        {
          this.AImech1.SendMessage("MoveMech", (object) this.LandingZone2.transform.position);
          this.AImech1.SendMessage("setWander");
        }
        if (!(bool) (UnityEngine.Object) this.AImech11)
          return;
        this.AImech11.SendMessage("MoveMech", (object) this.LandingZone2.transform.position);
        this.AImech11.SendMessage("setWander");
      }
    }

    /// <summary>
    /// Returns a faction code from 1 to 6 to attack with, or 0 when the running total is 0. A
    /// faction counts as unhappy when its Dropship_Cargo status is below 40. Its attack flag is
    /// then set, and since nothing clears it, it stays set.
    /// </summary>
    public virtual int Unhappy_Factions()
    {
      GameObject gameObject = GameObject.FindWithTag("Platoon_Load");
      Dropship_Cargo component = (Dropship_Cargo) gameObject.GetComponent(typeof (Dropship_Cargo));
      if (component.santos_status < 40)
      {
        this.santos_attack = true;
        ++this.cnt_enemy;
      }
      if (component.uber_status < 40)
      {
        this.uber_attack = true;
        ++this.cnt_enemy;
      }
      if (component.northstar_status < 40)
      {
        this.northstar_attack = true;
        ++this.cnt_enemy;
      }
      if (component.leonis_status < 40)
      {
        this.leonis_attack = true;
        ++this.cnt_enemy;
      }
      if (component.rgc_status < 40)
      {
        this.rgc_attack = true;
        ++this.cnt_enemy;
      }
      if (component.elc_status < 40)
      {
        this.elc_attack = true;
        ++this.cnt_enemy;
      }
      // The switch reads the running total, not this call's count. For example, with one unhappy
      // faction the first call sees 1, the second 2 and the third 3.
      if (this.cnt_enemy <= 0)
        return 0;
      int range;
      // The total decides how many search orders are possible, each equally likely. A total of 1
      // uses ascending order, 2 adds descending, 3 adds 4,3,6,2,5,1, and 4 or more adds
      // 4,1,2,3,6,5. For example, with flags for codes 1 and 6, a total of 2 and a roll of 70
      // selects descending order and returns 6.
      switch (this.cnt_enemy)
      {
        case 1:
          return this.FirstUnhappyFaction(1, 2, 3, 4, 5, 6);
        case 2:
          range = UnityEngine.Random.Range(0, 100);
          if (range < 50)
            return this.FirstUnhappyFaction(1, 2, 3, 4, 5, 6);
          return this.FirstUnhappyFaction(6, 5, 4, 3, 2, 1);
        case 3:
          range = UnityEngine.Random.Range(0, 90);
          if (range < 30)
            return this.FirstUnhappyFaction(1, 2, 3, 4, 5, 6);
          if (range < 60)
            return this.FirstUnhappyFaction(6, 5, 4, 3, 2, 1);
          return this.FirstUnhappyFaction(4, 3, 6, 2, 5, 1);
        default:
          range = UnityEngine.Random.Range(0, 120);
          if (range < 30)
            return this.FirstUnhappyFaction(1, 2, 3, 4, 5, 6);
          if (range < 60)
            return this.FirstUnhappyFaction(6, 5, 4, 3, 2, 1);
          if (range < 90)
            return this.FirstUnhappyFaction(4, 3, 6, 2, 5, 1);
          return this.FirstUnhappyFaction(4, 1, 2, 3, 6, 5);
      }
    }

    /// <summary>
    /// Returns the first code in order whose attack flag is set, or 0 if none is set.
    /// </summary>
    private int FirstUnhappyFaction(params int[] order)
    {
      for (int index = 0; index < order.Length; ++index)
      {
        if (this.IsFactionAttacking(order[index]))
          return order[index];
      }
      return 0;
    }

    /// <summary>
    /// Maps codes 1 to 6 to the six attack flags in the order Unhappy_Factions sets them. Any other
    /// code gives false.
    /// </summary>
    private bool IsFactionAttacking(int faction)
    {
      switch (faction)
      {
        case 1:
          return this.santos_attack;
        case 2:
          return this.uber_attack;
        case 3:
          return this.northstar_attack;
        case 4:
          return this.leonis_attack;
        case 5:
          return this.rgc_attack;
        case 6:
          return this.elc_attack;
        default:
          return false;
      }
    }

    /// <summary>
    /// Returns 1 when any Blue object is closer than 70 units to dist1, which blocks a spawn there,
    /// and 0 otherwise. The else branch runs only for distances under 70 or over 110, so its &lt;
    /// 90 test is true only under 70. It also sets prepObj to the nearest Blue object 70 to 110
    /// units away, using int truncation. For example, units at 80 and 95 give 0 and the 80-unit
    /// position, while a unit at 50 gives 1.
    /// </summary>
    public virtual int Distante_to_Inst(Vector3 dist1)
    {
      int num = 0;
      GameObject[] objArray = GameObject.FindGameObjectsWithTag("Blue");
      int num1 = 1000;
      int index = 0;
      for (int length = objArray.Length; index < length; ++index)
      {
        float f = Vector3.Distance(dist1, objArray[index].transform.position);
        if ((double) f >= 70.0 && (double) f <= 110.0)
        {
          if ((double) f < (double) num1)
          {
            num1 = (int) f;
            this.prepObj = objArray[index].transform.position;
          }
        }
        else if ((double) f < 90.0)
          num = 1;
      }
      return num;
    }

    /// <summary>
    /// Steps the objective icon through its ten frames, one step each time more than 0.1 seconds
    /// has accumulated, so a cycle lasts about a second. After frame 10 it returns to frame 1 and
    /// ends the animation. It draws the current frame on every call, so it must run inside OnGUI.
    /// </summary>
    public virtual void AnimateIcon()
    {
      if (this.animateOBJ != 1)
        return;
      this.animateObjectiveTimer += Time.deltaTime;
      if ((double) this.animateObjectiveTimer > 0.1)
      {
        this.animateObjectiveTimer = 0.0f;
        ++this.objID;
        if (this.objID == 11)
        {
          this.objID = 1;
          this.animateObjectiveTimer = 0.0f;
          this.animateOBJ = 0;
        }
      }
      // Frame n is Objective_icon n, for objID 1 to 10.
      Texture2D[] icons = new Texture2D[10]
      {
        this.Objective_icon1, this.Objective_icon2, this.Objective_icon3, this.Objective_icon4, this.Objective_icon5,
        this.Objective_icon6, this.Objective_icon7, this.Objective_icon8, this.Objective_icon9, this.Objective_icon10
      };
      if (this.objID >= 1 && this.objID <= 10)
        GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), (Texture) icons[this.objID - 1]);
    }

    /// <summary>
    /// Opens the passage dialogue in OnGUI and releases the voice lock so its clip can play.
    /// </summary>
    public virtual void Passage_Found()
    {
      this.Apassagem_Encontrada = 1;
      this.playing_voice = 0;
    }

    /// <summary>
    /// Dialogue text sits to the right of the portrait; callers step y by 12 per line.
    /// </summary>
    private void DialogLine(float y, string text)
    {
      GUI.Label(new Rect(347f, y, 538f, 164f), text);
    }

    /// <summary>
    /// Objective text sits beside the icon drawn at (68, 22); callers step y by 12 per line.
    /// </summary>
    private void ObjectiveLine(float y, string text)
    {
      GUI.Label(new Rect(124f, y, 538f, 164f), text);
    }

    /// <summary>
    /// Draws the animated icon while animateOBJ is 1, and otherwise the static Objectives_Icon in
    /// the same rectangle.
    /// </summary>
    private void DrawObjectiveIcon()
    {
      if (this.animateOBJ == 1)
        this.AnimateIcon();
      else
        GUI.DrawTexture(new Rect(68f, 22f, 50f, 50f), (Texture) this.Objectives_Icon);
    }

    /// <summary>
    /// Ends the game on VICTORY or DEFEAT, runs the story dialogues, flickers the open landing zone
    /// markers and draws the objectives. OnGUI can run more than once per frame, once per GUI
    /// event, so the timers advanced here with Time.deltaTime grow once per event rather than once
    /// per frame.
    /// </summary>
    public virtual void OnGUI()
    {
      if (this.main_gui.GUI_ENABLED != 0 || this.gameEnded != 0)
        return;
      if (this.VICTORY == 1)
      {
        this.gameEnded = 1;
        this.main_gui.SendMessage("gameOver");
        this.endScript.SendMessage("Victory_Script");
      }
      else if (this.DEFEAT == 1)
      {
        this.gameEnded = 1;
        this.main_gui.SendMessage("gameOver");
        this.endScript.SendMessage("Defeat_Script");
      }
      this.mission_time += Time.deltaTime;
      this.countTimer += Time.deltaTime;
      // Intro stage, shown while mission_time is between 6 and 18 and no zone has been captured.
      // While the clip plays, mission_time is pinned to 10 to stay inside the window. When the
      // clip stops, mission_time jumps to 18, which closes the window, and zones 1 and 2 become
      // objectives.
      if ((double) this.mission_time >= 6.0 && (double) this.mission_time < 18.0 && this.shutdown == 0)
      {
        // Text is drawn only when the Text preference is 1; the voice and stage progress run
        // either way. LANG picks one of six text blocks, and any other value draws no text.
        if (PlayerPrefs.GetInt("Text") == 1)
        {
          this.commanderTalk();
          if (this.main_gui.LANG == 0)
          {
            this.DialogLine(224f, "The enemy base is well guarded and protected by a defensive ");
            this.DialogLine(236f, "shield.");
            this.DialogLine(248f, "Before we can assault it, we must first cut down the enemy's");
            this.DialogLine(260f, "supply lines.");
            this.DialogLine(272f, "Your first objective is to capture all landing zones in the area.");
          }
          else if (this.main_gui.LANG == 1)
          {
            this.DialogLine(224f, "La base ennemie est bien gardée et protégée par un bouclier.");
            this.DialogLine(236f, "Avant de lancer l'assaut, il faut couper les lignes de ");
            this.DialogLine(248f, "ravitaillement ennemies.");
            this.DialogLine(260f, "Votre premier objectif est de prendre toutes les zones ");
            this.DialogLine(272f, "d'atterrissage.");
          }
          else if (this.main_gui.LANG == 2)
          {
            this.DialogLine(224f, "La base nemica è ben sorvegliata ed è protetta da uno ");
            this.DialogLine(236f, "scudo difensivo.");
            this.DialogLine(248f, "Prima di assalirla, dobbiamo interrompere le linee di ");
            this.DialogLine(260f, "rifornimento nemiche.");
            this.DialogLine(272f, "Il primo obiettivo è conquistare tutte le zone d'atterraggio");
            this.DialogLine(284f, "dell'area.");
          }
          else if (this.main_gui.LANG == 3)
          {
            this.DialogLine(236f, "База врага хорошо охраняется и укрыта защитным щитом.");
            this.DialogLine(248f, "Прежде чем нападать на нее, нужно отрезать врага от путей ");
            this.DialogLine(260f, "снабжения.");
            this.DialogLine(272f, "Ваша первая задача - захватить все зоны высадки в этой местности.");
          }
          else if (this.main_gui.LANG == 4)
          {
            this.DialogLine(224f, "Die feindliche Basis ist gut bewacht und von einem  ");
            this.DialogLine(236f, "Abwehrschild geschützt.");
            this.DialogLine(248f, "Bevor wir angreifen können, müssen wir zuerst die ");
            this.DialogLine(260f, "Nachschublinien  des Feindes abschneiden.");
            this.DialogLine(272f, "Ihr erstes Ziel ist es, alle Landezonen in diesem Gebiet");
            this.DialogLine(284f, "einzunehmen.");
          }
          else if (this.main_gui.LANG == 5)
          {
            this.DialogLine(224f, "La base enemiga está bien vigilada y protegida por un escudo ");
            this.DialogLine(236f, "defensivo.");
            this.DialogLine(248f, "Antes de poder atacar, debemos cortar las líneas de suministro ");
            this.DialogLine(260f, "enemigas.");
            this.DialogLine(272f, "El primer objetivo es capturar todas las Zonas de Aterrizaje ");
            this.DialogLine(284f, "del área.");
          }
        }
        if ((bool) (UnityEngine.Object) this.m5_diag1)
          this.PlayVoice(this.m5_diag1);
        this.vdone = this.isVoiceDone();
        if (this.vdone)
        {
          this.mission_time = 10f;
        }
        else
        {
          this.mission_time = 18f;
          this.playing_voice = 0;
          this.commanderTalking = false;
          this.showPoint1 = true;
          this.showPoint2 = true;
          this.Point1.SendMessage("visible");
          this.Point2.SendMessage("visible");
          this.animateOBJ = 1;
          this.main_gui.SendMessage("PlayIcon");
        }
      }
      // Each open marker toggles its visibility every 0.5 seconds. Markers 1 and 2 end up hidden,
      // because capture sends invisible as it clears the flag.
      if (this.showPoint1)
      {
        this.flickTime1 += Time.deltaTime;
        if ((double) this.flickTime1 >= 0.5)
        {
          this.flickTime1 = 0.0f;
          if (this.flickVisible1)
          {
            this.Point1.SendMessage("invisible");
            this.flickVisible1 = false;
          }
          else
          {
            this.Point1.SendMessage("visible");
            this.flickVisible1 = true;
          }
        }
      }
      if (this.showPoint2)
      {
        this.flickTime2 += Time.deltaTime;
        if ((double) this.flickTime2 >= 0.5)
        {
          this.flickTime2 = 0.0f;
          if (this.flickVisible2)
          {
            this.Point2.SendMessage("invisible");
            this.flickVisible2 = false;
          }
          else
          {
            this.Point2.SendMessage("visible");
            this.flickVisible2 = true;
          }
        }
      }
      if (this.showPoint3)
      {
        this.flickTime3 += Time.deltaTime;
        if ((double) this.flickTime3 >= 0.5)
        {
          this.flickTime3 = 0.0f;
          if (this.flickVisible3)
          {
            this.Point3.SendMessage("invisible");
            this.flickVisible3 = false;
          }
          else
          {
            this.Point3.SendMessage("visible");
            this.flickVisible3 = true;
          }
        }
      }
      // Passage stage. tmission_time is left at 18 when the clip ends and is never lowered again,
      // so the passage dialogue shows only once.
      if (this.Apassagem_Encontrada == 1)
      {
        this.tmission_time += Time.deltaTime;
        if ((double) this.tmission_time < 16.0)
        {
          if (PlayerPrefs.GetInt("Text") == 1)
          {
            this.commanderTalk();
            if (this.main_gui.LANG == 0)
            {
              this.DialogLine(224f, "There it is, Commander!");
              this.DialogLine(236f, "You can order your engineers through that hole to deactivate ");
              this.DialogLine(248f, "the shield.");
            }
            else if (this.main_gui.LANG == 1)
            {
              this.DialogLine(224f, "Là, commandant !");
              this.DialogLine(236f, "Envoyez vos sapeurs par ce trou pour couper le bouclier.");
            }
            else if (this.main_gui.LANG == 2)
            {
              this.DialogLine(224f, "Eccolo, comandante!");
              this.DialogLine(236f, "Puoi ordinare ai genieri di superare quel varco, per poi ");
              this.DialogLine(248f, "disattivare lo scudo.");
            }
            else if (this.main_gui.LANG == 3)
            {
              this.DialogLine(224f, "Вот оно, командир!");
              this.DialogLine(236f, "Вы можете отправить через эту дыру наших инженеров, которые ");
              this.DialogLine(248f, "отключат щит.");
            }
            else if (this.main_gui.LANG == 4)
            {
              this.DialogLine(224f, "Da ist er, Commander!");
              this.DialogLine(236f, "Sie können Ihre Pioniere durch diese Lücke schicken, um den ");
              this.DialogLine(248f, "Schild zu deaktivieren.");
            }
            else if (this.main_gui.LANG == 5)
            {
              this.DialogLine(224f, "¡Ahí está, Comandante!");
              this.DialogLine(236f, "Ordene a los ingenieros entrar por el agujero y desactivar ");
              this.DialogLine(248f, "el escudo.");
            }
          }
          if ((bool) (UnityEngine.Object) this.m5_diag5)
            this.PlayVoice(this.m5_diag5);
          this.vdone = this.isVoiceDone();
          if (this.vdone)
          {
            this.tmission_time = 10f;
          }
          else
          {
            this.tmission_time = 18f;
            this.playing_voice = 0;
            this.commanderTalking = false;
            this.animateOBJ = 1;
            this.main_gui.SendMessage("PlayIcon");
            this.Apassagem_Encontrada = 0;
          }
        }
      }
      // Second stage, opened once both zones are captured. When its clip ends, SecondTalk and
      // showPoint3 are set, which stops this block from repeating, opens the third marker and
      // sends the mechs out through EnemyAttack.
      if (!this.showPoint1 && !this.showPoint2 && this.shutdown >= 2 && this.SecondTalk == 0)
      {
        if (PlayerPrefs.GetInt("Text") == 1)
        {
          this.commanderTalk();
          if (this.main_gui.LANG == 0)
          {
            this.DialogLine(224f, "Well done, Commander.");
            this.DialogLine(236f, "The enemy won't be able to send any reinforcements now.");
            this.DialogLine(248f, "I am detecting suspicious movement at their base, though.");
            this.DialogLine(260f, "They may be sending a patrol after your troops.");
          }
          else if (this.main_gui.LANG == 1)
          {
            this.DialogLine(224f, "Bon travail, commandant.");
            this.DialogLine(236f, "L'ennemi ne pourra plus appeler de renforts.");
            this.DialogLine(248f, "Mais je détecte du mouvement dans la base.");
            this.DialogLine(260f, "Ils envoient peut-être une patrouille vers vos troupes.");
          }
          else if (this.main_gui.LANG == 2)
          {
            this.DialogLine(224f, "Ottimo lavoro, comandante.");
            this.DialogLine(236f, "Ora il nemico non potrà far confluire nuovi rinforzi.");
            this.DialogLine(248f, "Però sto rilevando dei movimenti sospetti all'interno della base.");
            this.DialogLine(260f, "Forse stanno inviando una pattuglia contro le tue truppe.");
          }
          else if (this.main_gui.LANG == 3)
          {
            this.DialogLine(224f, "Отлично, командир.");
            this.DialogLine(236f, "Теперь враг не сможет получить подкрепления.");
            this.DialogLine(248f, "Однако на их базе наблюдается подозрительная активность.");
            this.DialogLine(260f, "Возможно, они отправят патруль, чтобы перехватить ваших бойцов.");
          }
          else if (this.main_gui.LANG == 4)
          {
            this.DialogLine(224f, "Gut gemacht, Commander.");
            this.DialogLine(236f, "Der Feind kann jetzt keine Verstärkungen mehr heranführen.");
            this.DialogLine(248f, "Ich stelle allerdings verdächtige Bewegungen auf ihrer Basis fest.");
            this.DialogLine(260f, "Sie könnten eine Patrouille zu Ihnen schicken.");
          }
          else if (this.main_gui.LANG == 5)
          {
            this.DialogLine(224f, "Bien hecho, Comandante.");
            this.DialogLine(236f, "Así, el enemigo no podrá solicitar refuerzos.");
            this.DialogLine(248f, "Detecto movimientos sospechosos en su base.");
            this.DialogLine(260f, "Pueden estar enviando patrullas en busca de nuestras tropas.");
          }
        }
        if ((bool) (UnityEngine.Object) this.m5_diag2)
          this.PlayVoice(this.m5_diag2);
        this.vdone = this.isVoiceDone();
        if (this.vdone)
        {
          this.mission_time = 10f;
        }
        else
        {
          this.mission_time = 18f;
          this.playing_voice = 0;
          this.SecondTalk = 1;
          this.commanderTalking = false;
          this.showPoint3 = true;
          this.animateOBJ = 1;
          this.main_gui.SendMessage("PlayIcon");
          this.EnemyAttack();
        }
      }
      // Shield-down stage. It needs Shield_Down to have set shieldTalk to 1 and the Shield object
      // to be gone, and it ends by setting shieldTalk to 2.
      if (this.shieldTalk == 1 && !this.Shield)
      {
        if (PlayerPrefs.GetInt("Text") == 1)
        {
          this.commanderTalk();
          if (this.main_gui.LANG == 0)
          {
            this.DialogLine(224f, "Shield disabled!");
            this.DialogLine(236f, "Good work Commander.");
            this.DialogLine(248f, string.Empty);
          }
          else if (this.main_gui.LANG == 1)
          {
            this.DialogLine(224f, "Le bouclier est détruit!");
            this.DialogLine(236f, "Nous pouvons attaquer la base et sécuriser la dernière");
            this.DialogLine(248f, "zone d'atterrissage.");
          }
          else if (this.main_gui.LANG == 2)
          {
            this.DialogLine(224f, "Lo scudo è stato disattivato!");
            this.DialogLine(236f, "Possiamo assalire la base e prendere il controllo della");
            this.DialogLine(248f, "zona d'atterraggio rimasta.");
          }
          else if (this.main_gui.LANG == 3)
          {
            this.DialogLine(224f, "Щит отключен!");
            this.DialogLine(236f, "Можно штурмовать базу и захватить оставшуюся зону высадки.");
          }
          else if (this.main_gui.LANG == 4)
          {
            this.DialogLine(224f, "Der Schild ist unten!");
            this.DialogLine(236f, "Wir können die Basis angreifen und die verbleibende ");
            this.DialogLine(248f, "Landezone sichern.");
          }
          else if (this.main_gui.LANG == 5)
          {
            this.DialogLine(224f, "¡El escudo ha caído!");
            this.DialogLine(236f, "Podemos atacar la base y asegurar la zona de aterrizaje");
            this.DialogLine(248f, "restante.");
          }
        }
        if ((bool) (UnityEngine.Object) this.m5_diag3)
          this.PlayVoice(this.m5_diag3);
        this.vdone = this.isVoiceDone();
        if (this.vdone)
        {
          this.mission_time = 10f;
        }
        else
        {
          this.mission_time = 18f;
          this.shieldTalk = 2;
        }
      }
      // Shield-approach stage. Until talk_done is set, it checks the distance to the shield, and
      // once a unit is close it shows the dialogue until the clip ends. talk_done then turns on
      // the attack waves and wander orders in Update.
      if (!this.talk_done)
      {
        this.check_Distance_to_Shield();
        if (this.distance_to_shield_talk)
        {
          if (PlayerPrefs.GetInt("Text") == 1)
          {
            this.commanderTalk();
            if (this.main_gui.LANG == 0)
            {
              this.DialogLine(224f, "A frontal assault on the base is not advisable.");
              this.DialogLine(236f, "The defensive shield will absorb anything you throw at it.");
              this.DialogLine(248f, "Although they have weak spots over uneven terrain. ");
              this.DialogLine(260f, "Maybe there's one of these spots on the shield's periphery. ");
            }
            else if (this.main_gui.LANG == 1)
            {
              this.DialogLine(224f, "Je déconseille l'assaut frontal contre la base.");
              this.DialogLine(236f, "Le bouclier protecteur absorbera tous vos tirs.");
              this.DialogLine(248f, "Quand le terrain est inégal, ce type de bouclier a  ");
              this.DialogLine(260f, "généralement des points faibles.");
              this.DialogLine(272f, "Il y a peut-être un point faible à la périphérie du bouclier.");
            }
            else if (this.main_gui.LANG == 2)
            {
              this.DialogLine(224f, "Un assalto frontale alla base non è consigliabile.");
              this.DialogLine(236f, "Lo scudo difensivo assorbirà tutti i colpi che metterai a segno.");
              this.DialogLine(248f, "Solitamente questi scudi hanno dei punti deboli, specie nei  ");
              this.DialogLine(260f, "tratti di terreno sconnesso.");
              this.DialogLine(272f, "Forse ai margini dello scudo si trova uno di questi punti deboli.");
            }
            else if (this.main_gui.LANG == 3)
            {
              this.DialogLine(236f, "Я не советую идти на базу врага в лобовую атаку.");
              this.DialogLine(248f, "Защитный щит не позволит вам нанести ей урон.");
              this.DialogLine(260f, "Однако у этих щитов есть недостаток: они не могут укрыть перепады ");
              this.DialogLine(272f, "в ысоты на местности.");
              this.DialogLine(284f, "Может быть, вы найдете такое слабое место по периметру щита.");
            }
            else if (this.main_gui.LANG == 4)
            {
              this.DialogLine(224f, "Ein Frontalangriff auf die Basis ist nicht zu empfehlen.");
              this.DialogLine(236f, "Der Abwehrschild wird allem widerstehen, was Sie dagegen aufbieten ");
              this.DialogLine(248f, "können.");
              this.DialogLine(260f, "Dieser Schildtyp hat gewöhnlich Schwachstellen, da er unebenes ");
              this.DialogLine(272f, "Gelände nicht abdeckt. Vielleicht gibt es einen solchen Punkt an ");
              this.DialogLine(284f, "der Peripherie des Schildes.");
            }
            else if (this.main_gui.LANG == 5)
            {
              this.DialogLine(224f, "No se recomienda un ataque frontal a la base.");
              this.DialogLine(236f, "El escudo defensivo soportará todos los ataques.");
              this.DialogLine(248f, "Estos tipos de escudo suelen tener puntos débiles ya que no cubren ");
              this.DialogLine(260f, "el terreno irregular. ");
              this.DialogLine(272f, "Tal vez haya uno de esos puntos débiles en el perímetro del escudo.");
            }
          }
          if ((bool) (UnityEngine.Object) this.m5_diag4)
            this.PlayVoice(this.m5_diag4);
          this.vdone = this.isVoiceDone();
          if (!this.vdone)
          {
            this.playing_voice = 0;
            this.distance_to_shield_talk = false;
            this.talk_done = true;
          }
        }
      }
      // The objectives panel is drawn only when main_gui.RenderGUI is set.
      if (!this.main_gui.RenderGUI)
        return;
      // Shows the zone 1 and 2 objective while either zone is open. Otherwise it shows the
      // showPoint3 objectives, which list the shield task only while the Shield object exists.
      if (this.showPoint1 || this.showPoint2)
      {
        this.DrawObjectiveIcon();
        if (this.main_gui.LANG == 0)
          this.ObjectiveLine(34f, "- Capture all enemy Landing Zones.");
        else if (this.main_gui.LANG == 1)
          this.ObjectiveLine(34f, "- Capturez toutes les zones d'atterrissage ennemies.");
        else if (this.main_gui.LANG == 2)
          this.ObjectiveLine(34f, "- Conquista tutte le zone d'atterraggio nemiche.");
        else if (this.main_gui.LANG == 3)
          this.ObjectiveLine(34f, "- Захватите все зоны высадки врага.");
        else if (this.main_gui.LANG == 4)
          this.ObjectiveLine(34f, "- Alle feindlichen Landezonen einnehmen.");
        else if (this.main_gui.LANG == 5)
          this.ObjectiveLine(34f, "- Capturar todas las Zonas de Aterrizaje enemigas.");
      }
      else if (this.showPoint3)
      {
        this.DrawObjectiveIcon();
        if ((bool) (UnityEngine.Object) this.Shield)
        {
          if (this.main_gui.LANG == 0)
          {
            this.ObjectiveLine(34f, "- Infiltrate outpost and disable defensive shield.");
            this.ObjectiveLine(46f, "- Secure remaining landing zone.");
          }
          else if (this.main_gui.LANG == 1)
          {
            this.ObjectiveLine(34f, "- Infiltrez l'avant-poste et coupez le bouclier.");
            this.ObjectiveLine(46f, "- Sécurisez la zone d'atterrissage restante.");
          }
          else if (this.main_gui.LANG == 2)
          {
            this.ObjectiveLine(34f, "- Infiltrati nell'avamposto e disattiva lo scudo difensivo.");
            this.ObjectiveLine(46f, "- Conquista la zona d'atterraggio rimasta.");
          }
          else if (this.main_gui.LANG == 3)
          {
            this.ObjectiveLine(34f, "- Проникните на аванпост и отключите щит.");
            this.ObjectiveLine(46f, "- Захватите оставшуюся зону высадки.");
          }
          else if (this.main_gui.LANG == 4)
          {
            this.ObjectiveLine(34f, "- In Außenposten eindringen und Abwehrschild ausschalten.");
            this.ObjectiveLine(46f, "- Verbleibende Landezone sichern.");
          }
          else if (this.main_gui.LANG == 5)
          {
            this.ObjectiveLine(34f, "- Infiltrarse en el puesto avanzado y desactivar el escudo defensivo.");
            this.ObjectiveLine(46f, "- Asegurar la zona de aterrizaje restante.");
          }
        }
        else if (this.main_gui.LANG == 0)
          this.ObjectiveLine(34f, "- Secure remaining landing zone.");
        else if (this.main_gui.LANG == 1)
          this.ObjectiveLine(34f, "- Sécurisez la zone d'atterrissage restante.");
        else if (this.main_gui.LANG == 2)
          this.ObjectiveLine(34f, "- Conquista la zona d'atterraggio rimasta.");
        else if (this.main_gui.LANG == 3)
          this.ObjectiveLine(34f, "- Захватите оставшуюся зону высадки.");
        else if (this.main_gui.LANG == 4)
          this.ObjectiveLine(34f, "- Verbleibende Landezone sichern.");
        else if (this.main_gui.LANG == 5)
          this.ObjectiveLine(34f, "- Asegurar la zona de aterrizaje restante.");
      }
    }

    /// <summary>
    /// Opens the shield-down dialogue by setting shieldTalk to 1 and restarts the icon animation.
    /// It also resets mission_time to 0.
    /// </summary>
    public virtual void Shield_Down()
    {
      this.animateOBJ = 1;
      this.main_gui.SendMessage("PlayIcon");
      this.mission_time = 0;
      this.shieldTalk = 1;
    }
}
