/*
 * Runs one mission as a single MonoBehaviour. Update runs timed checks that spawn enemy squads,
 * send AI mechs and drop ships at the player, and decide victory or defeat. OnGUI plays the
 * commander dialogs and draws the objective panel. Progress lives in shared fields: mission_id
 * moves from 1 (hold until timer reaches 600 s) to 2 (a wave of seven AI mechs) to 3 (wait for
 * numberTrucks, lowered by TruckGone, to reach 0), and mission_time restarts at each step so the
 * next dialog opens 6 s later. Outcomes leave through VICTORY or DEFEAT, which OnGUI turns into
 * one game-over call, and through fields written on the Dropship_Cargo component of the object
 * tagged Platoon_Load.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class Industrial1 : MonoBehaviour
{
	/// <summary>
	/// MakeBombardment uses this explosion prefab until 21 marked explosions have been spawned. It
	/// uses explosao_combate_semMark for every blast after that limit.
	/// </summary>
	public GameObject explosao_combate;
	public GameObject explosao_combate_semMark;
	
	public GameObject missile_position1;
	public GameObject missile_position2;
	
	/// <summary>
	/// Fifteen candidate enemy spawn points. Check_Spawn_Distances tries them strictly in this
	/// order every 70 s, and the first one with no Blue object within 90 units gets the spawn.
	/// </summary>
	public Transform AI_Spawn1;
	public Transform AI_Spawn2;
	public Transform AI_Spawn3;
	public Transform AI_Spawn4;
	public Transform AI_Spawn5;
	public Transform AI_Spawn6;
	public Transform AI_Spawn7;
	public Transform AI_Spawn8;
	public Transform AI_Spawn9;
	public Transform AI_Spawn10;
	public Transform AI_Spawn11;
	public Transform AI_Spawn12;
	public Transform AI_Spawn13;
	public Transform AI_Spawn14;
	public Transform AI_Spawn15;

	/// <summary>
	/// Check_Spawn_Distances spawns these prefabs: odd-numbered AI_Spawn points get Heavy1_Tzanar
	/// and even-numbered ones get Heavy2_Tzanar.
	/// </summary>
	public GameObject Heavy1_Tzanar;
	public GameObject Heavy2_Tzanar;
	/// <summary>
	/// The periodic gun attack in Update places one of these prefabs at AttackPlace and then sends
	/// it a TargetPosition message with the same point.
	/// </summary>
	public GameObject AI_AttackGun1;
	public GameObject AI_AttackGun2;
	
	/// <summary>
	/// Markers that receive visible when the mission-2 dialog closes and invisible when all seven
	/// AI mechs are gone.
	/// </summary>
	public GameObject Point1;
	public GameObject Point2;
	public GameObject Point3;
	
	/// <summary>
	/// CheckPlayerUnits polls this tag, and once it is no longer LandingZone_Player the mission
	/// enters the lost-landing-zone path. SearchLandingZones also sends every enemy platoon here.
	/// </summary>
	public GameObject PlayerLandingZone;
	/// <summary>
	/// AI landing zones watched by CheckAI_LZ. Each one counts only while its tag is still
	/// LandingZone_AI.
	/// </summary>
	public GameObject AI_LZone1;
	public GameObject AI_LZone2;
	
	
	/// <summary>
	/// Voice clips for the mission 1, 2 and 3 dialogs and for the lost-landing-zone dialog, in that
	/// order. A null clip skips playback, but the dialog still follows the same timing rules.
	/// </summary>
	public AudioClip m10_diag1;
	public AudioClip m10_diag2;
	public AudioClip m10_diag3;
	public AudioClip m10_diag4;
	
	/// <summary>
	/// Squad spawn points for SpawnRight and SpawnLeft. spawn1, spawn2 and spawn11 form one group,
	/// gated by whether spawn1 is clear. spawn3 and spawn4 form the other group, gated by spawn3.
	/// spawn22 is where the optional mech1 appears.
	/// </summary>
	public Transform spawn1;
	public Transform spawn2;
	public Transform spawn11;
	public Transform spawn22;
	public Transform spawn3;
	public Transform spawn4;

	/// <summary>
	/// Destination that the squad spawners pass to Attack_MPlayer, together with spawn1 as the
	/// origin.
	/// </summary>
	public Transform AttackPosition1;
	public Transform AttackPosition2;
	
	/// <summary>
	/// Paired by index with MAttackPosition1..3: CheckPoints sends any A_Mech within 140 units of
	/// checkPointN to MAttackPositionN.
	/// </summary>
	public Transform checkPoint1;
	public Transform checkPoint2;
	public Transform checkPoint3;

	public Transform MAttackPosition1;
	public Transform MAttackPosition2;
	public Transform MAttackPosition3;
	
	/// <summary>
	/// Receives the Victory_Script, Defeat_Script and all_Engineer_Lost messages.
	/// </summary>
	public MonoBehaviour endScript;
	/// <summary>
	/// Latch that OnGUI sets the first time it sees VICTORY or DEFEAT, so the game-over messages go
	/// out once. VICTORY and DEFEAT are 0/1 flags that several methods raise.
	/// </summary>
	public int gameEnded;
	public int VICTORY;
	public int DEFEAT;
	

	/// <summary>
	/// Anchor points for MakeBombardment. Only the height of the chosen anchor is used, because x
	/// and z are then replaced by random values.
	/// </summary>
	public Transform exp1;
	public Transform exp2;
	public Transform exp3;
	public Transform exp4;
	public Transform exp5;
	public Transform exp6;
	public Transform exp7;
	public Transform exp8;
	public Transform exp9;
	public Transform exp10;
	public Transform exp11;
	public Transform exp12;
	public Transform exp13;
	public Transform exp14;
	public Transform exp15;
	public Transform exp16;
	public Transform exp17;
	public Transform exp18;
	public Transform exp19;
	public Transform exp20;
	public Transform exp21;
	public Transform exp22;
	public Transform exp23;

	/// <summary>
	/// Bombardment clock and the current interval between blasts. The first blast waits 5 s, and
	/// the interval is rerolled after every blast.
	/// </summary>
	public float tempo_explosion;
	public float time_to_blowup = 5f;
	
  /// <summary>
  /// Squad prefabs instantiated by SpawnRight and SpawnLeft. Each instance gets Platoon_Init and is
  /// then ordered to the player landing zone.
  /// </summary>
  public GameObject squad1;

  public GameObject squad2;
        
  public GameObject squad3;
        
  public GameObject squad4;
        
  public GameObject squad5;
        
  public GameObject squad6;
        
  public GameObject squad7;
  public GameObject mech1;
  public GameObject mech2;
//Gui
  public mainFrame main_gui;
  /// <summary>
  /// Static objectives icon, drawn whenever no icon animation is running. During the animation,
  /// objID selects which of Objective_icon1..10 is drawn.
  /// </summary>
  public Texture2D Objectives_Icon;
  public int objID = 1;
  /// <summary>
  /// Setting this to 1 starts the icon animation. AnimateIcon sets it back to 0 after one pass
  /// through the ten frames.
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

	/// <summary>
	/// Object that plays dialog clips through a PlayVoice message. OnGUI reads its AudioSource
	/// isPlaying state to know whether a dialog is still running.
	/// </summary>
	public GameObject voiceAudio;
	public bool vdone;
	/// <summary>
	/// Mission phase, from 1 to 3. mission_time is the dialog clock for the current phase: the
	/// dialog shows while it is between 6 and 18 s, and the objective panel shows from 18 s on.
	/// </summary>
	public int mission_id;
    public float mission_time;
	public float mission_time2;
	public float check_enemy_near;
	public float timeTo_Instantiate;
  
  /// <summary>
  /// Looping commander portrait video and its frame, both drawn by commanderTalk. commanderTalking
  /// keeps Play from being called again during one dialog.
  /// </summary>
  public MovieTexture commanderTexture;
  public Texture2D commanderGUI;
  public bool commanderTalking;
  	public bool canTalk;

  /// <summary>
  /// Prefab that CallDropShip instantiates at an AI landing zone.
  /// </summary>
  public GameObject AI_DropShip;
  /// <summary>
  /// Mechs_Attack sends the left mechs near Destiny_m, the right mechs near Destiny_r and the
  /// middle mechs near Destiny.
  /// </summary>
  public Transform Destiny_r;
  public Transform Destiny_m;
  public Transform Destiny;
 /// <summary>
 /// Guard for PlayVoice. It is 1 once a dialog clip has been requested, and OnGUI clears it when
 /// that dialog closes.
 /// </summary>
 public int playing_voice;
  /// <summary>
  /// Timer for CheckPlayerUnits. It is reset to -0.2 rather than 0, so the checks run about every
  /// 1.2 s.
  /// </summary>
  public float checkPlayerUnits;
  /// <summary>
  /// The seven AI mechs of the mission-2 wave. Mechs_Attack enables them, and CheckMechs moves to
  /// mission 3 once every one of them compares equal to null.
  /// </summary>
  public GameObject left_aiMech2;
  public GameObject left_aiMech4;
  public GameObject left_aiMech5;
  public GameObject middle_aiMech1;
  public GameObject middle_aiMech2;
  public GameObject middle_aiMech3;
  public GameObject right_aiMech1;
  public GameObject right_aiMech2;
  
  /// <summary>
  /// Becomes 1 when Mechs_Attack starts and is not cleared in this class. While it is 1, the gun
  /// attack stops and Update calls CheckPoints every frame. Squad spawning also stops until
  /// mechs_checked is 1.
  /// </summary>
  public int mech_attacking;
  /// <summary>
  /// Squad spawn clock, compared against sp_time.
  /// </summary>
  public float spawnRightTime = 0f;
  /// <summary>
  /// Mission clock that runs only while mission_time is 18 or more. Reaching 600 s ends mission 1,
  /// and it is reset to 0 when the mission-2 and mission-3 dialogs close.
  /// </summary>
  public float timer;
  /// <summary>
  /// Missile launchers still to destroy. TruckGone lowers it, and victory needs it at 0 or below.
  /// </summary>
  public int numberTrucks = 2;
  
  /// <summary>
  /// Becomes 1 once all seven AI mechs are gone. It enables CheckAI_LZ drop ships and is part of
  /// the victory condition.
  /// </summary>
  public int mechs_checked;
  /// <summary>
  /// Objects made inactive when Mechs_Attack begins and destroyed when the mech wave ends.
  /// </summary>
  public	GameObject gmech1;
  public	GameObject gmech2;
  public	GameObject gmech3;
  public	GameObject gmech4;
  public	GameObject gmech5;
  public	GameObject gmech6;
  public	GameObject gmech7;
  
  /// <summary>
  /// Set to 1 when PlayerLandingZone loses its LandingZone_Player tag. OnGUI then plays the loss
  /// dialog and ends the mission in defeat.
  /// </summary>
  public int LostLandingZone;
  /// <summary>
  /// Time_to_spawn_AI drives Check_Spawn_Distances every 70 s. nExplosoes counts the marked
  /// bombardment explosions. timeTocheckPoints drives CheckPoints every 5 s.
  /// </summary>
  public float Time_to_spawn_AI;
  public int nExplosoes;
  public float timeTocheckPoints;
  
  /// <summary>
  /// Counts up from the start and is never reset. After 26 s, CheckPlayerUnits and the engineer
  /// check are called every frame and rely on their own timers for pacing.
  /// </summary>
  public float tempo_check;
  
  /// <summary>
  /// Seconds until the first gun attack; after that the interval is 80 s. AttackPlace is the Blue
  /// position last chosen by FindAttackPlace or CheckAI_LZ.
  /// </summary>
  public float nextAttack=190;
  public Vector3 AttackPlace;
  
  /// <summary>
  /// Seconds between squad spawns from SpawnRight or SpawnLeft.
  /// </summary>
  public int sp_time = 90;
  
  /// <summary>
  /// Timer for CheckIdleUnits, which acts every 3 s.
  /// </summary>
  public float check_Idle_units;
  
  /// <summary>
  /// Drop-ship cycle for CheckAI_LZ. DropTime runs while mechs_checked is 1. Dropnow and Att_place
  /// record whether a Blue unit was seen this frame, and near which zone. Droped allows one drop
  /// per cycle.
  /// </summary>
  public float DropTime;
  public int Att_place;
  public int Dropnow;
  public bool Droped;
  /// <summary>
  /// Unhappy_Factions fills cnt_enemy and the six faction flags and does not clear them.
  /// </summary>
  public int cnt_enemy;
  public bool santos_attack;
  public bool uber_attack;
  public bool northstar_attack;
  public bool leonis_attack;
  public bool rgc_attack;
  public bool elc_attack;
  /// <summary>
  /// Side result of Distante_to_Inst: the nearest Blue object at least 90 units away. Spawned
  /// heavies march toward it.
  /// </summary>
  public Transform Destino_Attack;
  
  /// <summary>
  /// Timer for the engineer check, plus a latch that stops further checks once the defeat path has
  /// started.
  /// </summary>
  public float check_engineers;
	public int DoneChecking_Engineers;

//DropShip
  public void HackVictory()
  {
    // Forces a win. VICTORY makes OnGUI end the game, and the Dropship_Cargo fields carry the
    // reward.
    VICTORY = 1;
    // This lookup assumes an object tagged Platoon_Load exists and carries Dropship_Cargo.
    GameObject DropShip = GameObject.FindWithTag("Platoon_Load");
    Dropship_Cargo Droping = (Dropship_Cargo) DropShip.GetComponent(typeof(Dropship_Cargo));

    Droping.niveis_snowInvasion = true;
    Droping.newCash = 22000;
    Droping.GoodShip = 1;
    
    // noctae_status grows by 10 only when the result stays at 90 or below. For example, 75 becomes
    // 85, but 85 stays 85 because 95 is over the limit.
    int t = Droping.noctae_status;
    t = t + 10;
    if(t <= 90)
    Droping.noctae_status = t;
  }
  
  public void TruckGone()
  {
    // Called when a launcher is destroyed. The icon animation and the PlayIcon message replay so
    // the player sees the objective change.
    numberTrucks--;
    
    animateOBJ = 1;
    main_gui.SendMessage("PlayIcon");
  }

  public void AnimateIcon()
  {
    // Called from OnGUI while animateOBJ is 1. Every 0.1 s of accumulated deltaTime, objID moves
    // to the next of ten frames. Stepping past frame 10 returns it to 1 and ends the animation.
    // OnGUI can run several times in one frame, each time adding deltaTime, so the frames can
    // advance faster than real time.
    if(animateOBJ == 1)
    {
      animateObjectiveTimer += Time.deltaTime;
      if(animateObjectiveTimer > 0.1f)
      {
        animateObjectiveTimer = 0;
        objID++;
        if(objID == 11)
        {
          objID = 1;
          animateObjectiveTimer = 0;
          animateOBJ = 0;
        }
      }
    
      // One frame is drawn per call, chosen by objID, which stays in 1..10.
      if(objID == 1)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon1);
      else if(objID == 2)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon2);
      else if(objID == 3)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon3);
      else if(objID == 4) 
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon4);
      else if(objID == 5)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon5);
      else if(objID == 6)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon6);
      else if(objID == 7)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon7);
      else if(objID == 8)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon8);
      else if(objID == 9)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon9);
      else if(objID == 10)
      GUI.DrawTexture(new Rect(68,22,50,50), Objective_icon10); 
    }
       
  }

  public void PlayVoice(AudioClip avoz)
  {
  		// OnGUI calls this on every GUI pass during a dialog, so only the first request is
  		// forwarded. playing_voice is cleared when the dialog closes.
  		if(playing_voice == 0)
		{
			voiceAudio.SendMessage("PlayVoice", avoz);
			playing_voice=1;
		}
  }
  public bool isVoiceDone()
  {
    // Returns true while the clip is still playing. OnGUI keeps the dialog open while this is true
    // and closes it once it turns false.
    return voiceAudio.audio.isPlaying;
  }
  
    public IEnumerator Mechs_Attack()
    {
      // Mech wave for mission 2, run as a coroutine. The gmech objects are hidden first. Then the
      // seven AI mechs are enabled 3 s apart and each is sent near its lane's destination.
      gmech1.active = false;
      gmech2.active = false;
      gmech3.active = false;
      gmech4.active = false;
      gmech5.active = false;
      gmech6.active = false;
      gmech7.active = false;
      
      //Left size
      left_aiMech2.active = true;
      Vector3 nDestino = Destiny_m.position;
      // Random.Range on ints excludes the maximum, so the offset here is -3..2. Subtracting it
      // moves x by -2..3.
      nDestino.x = nDestino.x - Random.Range(-3,3);
      nDestino.z = nDestino.z + Random.Range(-3,3);
      // Only some mechs get Setup_ParticularNavMesh, and the number is passed through as is.
      left_aiMech2.SendMessage("Setup_ParticularNavMesh",5);
      left_aiMech2.SendMessage("MoveMech", nDestino);
      yield return new WaitForSeconds(3);

      left_aiMech4.active = true;
      nDestino = Destiny_m.position;
      nDestino.x = nDestino.x - Random.Range(-3,3);
      nDestino.z = nDestino.z + Random.Range(-3,3);
      left_aiMech4.SendMessage("Setup_ParticularNavMesh",5);
      left_aiMech4.SendMessage("MoveMech", nDestino);
      yield return new WaitForSeconds(3);
      
      //Right
      right_aiMech1.active = true;
      nDestino = Destiny_r.position;
      // Right-lane scatter: x gets -6..2 added and z gets -3..5.
      nDestino.x = nDestino.x + Random.Range(-6,3);
      nDestino.z = nDestino.z + Random.Range(-3,6);
      right_aiMech1.SendMessage("MoveMech", nDestino);
      yield return new WaitForSeconds(3);

      right_aiMech2.active = true;
      nDestino = Destiny_r.position;
      nDestino.x = nDestino.x + Random.Range(-6,3);
      nDestino.z = nDestino.z + Random.Range(-3,6);
      right_aiMech2.SendMessage("Setup_ParticularNavMesh",1);
      right_aiMech2.SendMessage("MoveMech", nDestino);
      yield return new WaitForSeconds(3);

      //Middle
      middle_aiMech1.active = true;
      nDestino = Destiny.position;
      // Each middle mech gets its own offset ranges around Destiny, all drawn with the integer
      // overload.
      nDestino.x = nDestino.x + Random.Range(-6,4);
      nDestino.z = nDestino.z + Random.Range(-9,6);
      middle_aiMech1.SendMessage("MoveMech", nDestino);
      yield return new WaitForSeconds(3);

      middle_aiMech2.active = true;
      nDestino = Destiny.position;
      nDestino.x = nDestino.x + Random.Range(-6,3);
      nDestino.z = nDestino.z + Random.Range(7,6);
      middle_aiMech2.SendMessage("MoveMech", nDestino);
      yield return new WaitForSeconds(3);

      middle_aiMech3.active = true;
      nDestino = Destiny.position;
      nDestino.x = nDestino.x + Random.Range(6,3);
      nDestino.z = nDestino.z + Random.Range(-3,6);
      middle_aiMech3.SendMessage("MoveMech", nDestino);

    }

    /// <summary>
    /// Waits 3 s, then sends each Enemy_Platoon within 20 units of Origin to a point a few units
    /// from Destiny, with NoCover_Retreat, pausing 2 s between platoons. After 3 more seconds it
    /// sends every A_Mech within 20 units of Origin the same way.
    /// </summary>
    public IEnumerator Attack_Player(Vector3 Origin, Vector3 Destiny)
    {
      yield return new WaitForSeconds(3);

      //Infantry
      GameObject[] InfoBody = null;
      InfoBody = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
      int i = 0;
      foreach (GameObject target in InfoBody)
      {
        EPlatoon Tipo = (EPlatoon) target.GetComponent(typeof(EPlatoon));
        // Objects that carry the tag but no EPlatoon component are skipped.
        if (Tipo)
        {
          float distancia = Vector3.Distance (target.transform.position, Origin);
          if(distancia < 20)
          {
             Vector3 nDestino = Destiny;
             nDestino.x = nDestino.x + Random.Range(-3,3);
             nDestino.z = nDestino.z + Random.Range(-3,3);
             
             target.SendMessage("MovePlatoon", nDestino);
             target.SendMessage("NoCover_Retreat");
             yield return new WaitForSeconds(2);
          }
        }
        i++;
      }
      
      yield return new WaitForSeconds(3);
      //MAch
      InfoBody = GameObject.FindGameObjectsWithTag("Red");
      int i2 = 0;
      foreach (GameObject target in InfoBody)
      {
        // Mechs are found by the Red tag and must carry A_Mech.
        A_Mech Tipo = (A_Mech) target.GetComponent(typeof(A_Mech));
        if (Tipo)
        {
          float distancia = Vector3.Distance (target.transform.position, Origin);
          if(distancia < 20)
          {
             Vector3 nDestino = Destiny;
             nDestino.x = nDestino.x + Random.Range(-3,3);
             nDestino.z = nDestino.z + Random.Range(-3,3);
             target.SendMessage("MoveMech", nDestino);
          }
        }
        i2++;
      }

    }

     /// <summary>
     /// Mech-only form of the same move. After 6 s, every A_Mech within 20 units of Origin is sent
     /// to a point within a few units of Destiny. The squad spawners start it with spawn1 and
     /// AttackPosition1.
     /// </summary>
     public IEnumerator Attack_MPlayer(Vector3 Origin, Vector3 Destiny)
    {
      yield return new WaitForSeconds(3);
      
       yield return new WaitForSeconds(3);
       GameObject[] InfoBody = GameObject.FindGameObjectsWithTag("Red");
      int i2 = 0;
      foreach (GameObject target in InfoBody)
      {
        A_Mech Tipo = (A_Mech) target.GetComponent(typeof(A_Mech));
        if (Tipo)
        {
          float distancia = Vector3.Distance (target.transform.position, Origin);
          if(distancia < 20)
          {
             Vector3 nDestino = Destiny;
             nDestino.x = nDestino.x + Random.Range(-3,3);
             nDestino.z = nDestino.z + Random.Range(-3,3);
             target.SendMessage("MoveMech", nDestino);
          }
        }
        i2++;
      }
    }
  
     public void commanderTalk()
  {
  	// The video starts once per dialog. OnGUI clears commanderTalking when the dialog closes, so
  	// the next dialog starts it again.
  	if(!commanderTalking)
  	{
  	commanderTexture.loop = true;
  	commanderTexture.Play();
  	commanderTalking = true;
  	}
  	
  	// Both textures are redrawn on every GUI pass, because immediate-mode GUI keeps nothing
  	// between passes.
  	GUI.DrawTexture(new Rect(160,178,162,160), commanderTexture);
  	GUI.DrawTexture(new Rect(141,162,650,186), commanderGUI);
  }

/// <summary>
/// Orders one enemy platoon to the player's landing zone: sets Order_Assigned to 1, moves it to
/// PlayerLandingZone, and sends NoCover_Retreat and Capture_Pump. nLandingZones is set to 1 before
/// the test, so the move is always sent.
/// </summary>
public void SearchLandingZones(GameObject unidade)
{
	GameObject[] LandingZones=null;
    GameObject plataform=null;
   GameObject noCp = null; 
    int capt_nopos=0;
    Vector3 posi;
    int nLandingZones=0;
    int lastLandpoint=0;
    
    
    plataform = unidade;
    
    nLandingZones=1;
    
    // The unit must carry EPlatoon. The marine chain reads the position of the first marine that
    // still exists.
    EPlatoon Tipo0 = (EPlatoon) unidade.GetComponent(typeof(EPlatoon));
    Tipo0.Order_Assigned = 1; 
    
	if(Tipo0.marine1)
      posi = Tipo0.marine1.transform.position;
    else if(Tipo0.marine2)
      posi = Tipo0.marine2.transform.position;
    else if(Tipo0.marine3)
      posi = Tipo0.marine3.transform.position;
    else if(Tipo0.marine4)
      posi = Tipo0.marine4.transform.position;
    else if(Tipo0.marine5)
      posi = Tipo0.marine5.transform.position;
    else if(Tipo0.marine6)
      posi = Tipo0.marine6.transform.position;
      
   if(nLandingZones>0)
  {
	    int lastdist=9000;
	    int Decisor=0;
	   GameObject BestChoice=null;
	   
		BestChoice = PlayerLandingZone;
		Decisor=1;
     
       lastLandpoint=1;
      Vector3 dest0;
      dest0 = BestChoice.transform.position;
      plataform.SendMessage ("MovePlatoon", dest0);
       plataform.SendMessage ("NoCover_Retreat");
       plataform.SendMessage ("Capture_Pump");
	}
}

    public void SpawnRight()
    {
    		// Spawns the first group (squad1 at spawn1, squad2 at spawn2, squad3 at spawn11) when
    		// no Blue object is within 90 units of spawn1. Otherwise it spawns the second group
    		// (squad3 at spawn3, squad4 at spawn4) if spawn3 is clear. If both points are blocked,
    		// nothing spawns.
    		int bl1 = Distante_to_Inst(spawn1.position);
	   if(bl1 == 0)
	   {
      // Platoon_Init is sent before SearchLandingZones so that each new squad is set up before it
      // gets its orders.
      GameObject index = (GameObject)Instantiate(squad1, spawn1.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		index = (GameObject)Instantiate(squad2, spawn2.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		index = (GameObject)Instantiate(squad3, spawn11.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		
      		// Until the mech wave is cleared, the first group has a 50% chance of adding mech1 at
      		// spawn22. Attack_MPlayer starts either way, because only the Instantiate sits under
      		// the roll.
      		if(mechs_checked == 0)
      		{
      		int randomM = Random.Range (0,100);
      		if(randomM < 50)
      		index = (GameObject)Instantiate(mech1, spawn22.position, Quaternion.identity);
      		
      		 StartCoroutine (Attack_MPlayer (spawn1.position, AttackPosition1.position));
      		}
      		}
      		else
      		{
      		bl1 = Distante_to_Inst(spawn3.position);
      		if(bl1 == 0)
      		{
      		GameObject index = (GameObject)Instantiate(squad3, spawn3.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		index = (GameObject)Instantiate(squad4, spawn4.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		}
      		}
    }
    
    public void SpawnLeft()
    {
    	// Uses the same groups as SpawnRight in reverse priority: spawn3's group first, and
    	// spawn1's group as the fallback.
    	int bl1 = Distante_to_Inst(spawn3.position);
    	if(bl1 == 0)
	   {
      		GameObject index = (GameObject)Instantiate(squad3, spawn3.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		index = (GameObject)Instantiate(squad4, spawn4.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		}
      		else
      		{
      bl1 = Distante_to_Inst(spawn1.position);
	   if(bl1 == 0)
	   {
      GameObject index = (GameObject)Instantiate(squad1, spawn1.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		index = (GameObject)Instantiate(squad2, spawn2.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		index = (GameObject)Instantiate(squad3, spawn11.position, Quaternion.identity);
      		index.SendMessage ("Platoon_Init");
      		SearchLandingZones(index);
      		
      		if(mechs_checked == 0)
      		{
      		int randomM = Random.Range (0,100);
      		if(randomM < 50)
      		index = (GameObject)Instantiate(mech1, spawn22.position, Quaternion.identity);
      		 StartCoroutine (Attack_MPlayer (spawn1.position, AttackPosition1.position));
      		}
      		}
      		
      		}
    }
 
 	public void MakeBombardment()
 	{
    	// Each call adds deltaTime, and a blast fires once the current interval has passed.
    	tempo_explosion += Time.deltaTime;
    	if (tempo_explosion > time_to_blowup)
    	{
    	tempo_explosion = 0;
      		// Integer division: Random.Range(0,40)/10 yields 0..3, so the next interval is 0.3,
      		// 1.3, 2.3 or 3.3 s. For example, a roll of 27 gives 2 and thus 2.3 s.
      		time_to_blowup = 0.3f + (Random.Range (0,40))/10;
      		// Anchor index drawn from 1..22, since the int maximum is exclusive.
      		int tirapos = Random.Range (1,23);
      		Vector3 expPoint = new Vector3();
      		
      		if(tirapos==1)
      		expPoint = exp1.position;
      		else if (tirapos==2)
      		expPoint = exp2.position;
      		else if (tirapos==3)
      		expPoint = exp3.position;
      		else if (tirapos==4)
      		expPoint = exp4.position;
      		else if (tirapos==5)
      		expPoint = exp5.position;
      		else if (tirapos==6)
      		expPoint = exp6.position;
      		else if (tirapos==7)
      		expPoint = exp7.position;
      		else if (tirapos==8)
      		expPoint = exp8.position;
      		else if (tirapos==9)
      		expPoint = exp9.position;
      		else if (tirapos==10)
      		expPoint = exp10.position;
      		else if (tirapos==11)
      		expPoint = exp11.position;
      		else if (tirapos==12)
      		expPoint = exp12.position;
      		else if (tirapos==13)
      		expPoint = exp13.position;
      		else if (tirapos==14)
      		expPoint = exp14.position;
      		else if (tirapos==15)
      		expPoint = exp15.position;
      		else if (tirapos==16)
      		expPoint = exp16.position;
      		else if (tirapos==17)
      		expPoint = exp17.position;
      		else if (tirapos==18)
      		expPoint = exp18.position;
      		else if (tirapos==19)
      		expPoint = exp19.position;
      		else if (tirapos==20)
      		expPoint = exp20.position;
      		else if (tirapos==21)
      		expPoint = exp21.position;
      		else if (tirapos==22)
      		expPoint = exp22.position;
      		else if (tirapos==23)
      		expPoint = exp23.position;
      		
      		// The blast lands at x in -70..17 and z in -180..39, keeping only the anchor's height.
      		int rdm1 = Random.Range (-70,18);
      		int rdm2 = Random.Range (-180,40);
      		expPoint.x = rdm1;
      		expPoint.z = rdm2;
      		int fExist = 0;
      		
      		// Places up to 21 marked explosions (counts 0 through 20). Each one is skipped if a
      		// BigExplosion-tagged object is within 5 units. After that, unmarked explosions land
      		// anywhere, without the spacing test.
      		if(nExplosoes <= 20)
      		{
	    		GameObject[] InfoBody=null;
	    		//Check if anearby position has explosion
	    		InfoBody = GameObject.FindGameObjectsWithTag("BigExplosion");
      			foreach (GameObject target in InfoBody)
      			{
      				float distancia = Vector3.Distance(target.transform.position, expPoint);
      				if(distancia < 5)
      				fExist = 1;
      			}
      			if(fExist == 0)
      			{
      			// nExplosoes rises only when a marked explosion is actually placed, so a skipped
      			// one does not use up the limit.
      			GameObject Exp = (GameObject)Instantiate(explosao_combate, expPoint, Quaternion.identity);
      			nExplosoes++;
      			}
      		}
      		else
      		{
      		GameObject Exp = (GameObject)Instantiate(explosao_combate_semMark, expPoint, Quaternion.identity);
      		}
      		}
    }
 	
 	public void CheckPoints()
 	{
 	// Called every frame once mech_attacking is 1, but scans only every 5 s.
 	timeTocheckPoints += Time.deltaTime;
 	if(timeTocheckPoints >= 5.0f)
 	{
 	timeTocheckPoints = 0;
 	
 		GameObject[] InfoBody=null;
	    InfoBody = GameObject.FindGameObjectsWithTag("Red");
 	    foreach (GameObject target in InfoBody)
      	{
      		// The three checkpoints are tested independently. A mech within 140 units of several
      		// checkpoints gets each order in turn, with checkpoint 3's order last.
      		float distancia = Vector3.Distance(target.transform.position, checkPoint1.position);
      		if(distancia < 140)
      		{
      		A_Mech Tipo = (A_Mech) target.GetComponent(typeof(A_Mech));
      		if (Tipo)
      		{
      		target.SendMessage ("Setup_ParticularNavMesh",5);
      		target.SendMessage("MoveMech", MAttackPosition1.position);
      		}
      		}
      		distancia = Vector3.Distance(target.transform.position, checkPoint2.position);
      		if(distancia < 140)
      		{
      		A_Mech Tipo = (A_Mech) target.GetComponent(typeof(A_Mech));
      		if (Tipo)
      		{
      		target.SendMessage ("Setup_ParticularNavMesh",5);
      		target.SendMessage("MoveMech", MAttackPosition2.position);
      		}
      		}
      		distancia = Vector3.Distance(target.transform.position, checkPoint3.position);
      		if(distancia < 140)
      		{
      		A_Mech Tipo = (A_Mech) target.GetComponent(typeof(A_Mech));
      		if (Tipo)
      		{
      		target.SendMessage ("Setup_ParticularNavMesh",5);
      		target.SendMessage("MoveMech", MAttackPosition3.position);
      		}
      		}
      	}
 	}	
 	}
 	
 	public void CheckMechs()
	{

	// Runs every frame until it fires once. Destroyed objects compare equal to null in Unity, so
	// the count reaches 7 only when every mech of the wave is gone.
	if (mechs_checked == 0)
	{
			int nCounter=0;
			if(left_aiMech2 == null)
			nCounter++;
			if(left_aiMech4 == null)
			nCounter++;
			if(middle_aiMech1 == null)
			nCounter++;
			if(middle_aiMech2 == null)
			nCounter++;
			if(middle_aiMech3 == null)
			nCounter++;
			if(right_aiMech1 == null)
			nCounter++;
			if(right_aiMech2 == null)
			nCounter++;
			if(nCounter >= 7)
			{
			// Ends phase 2: hides the markers, starts phase 3, and resets mission_time so the
			// mission-3 dialog opens at 6 s.
			Point1.SendMessage ("invisible");
			Point2.SendMessage ("invisible");
			Point3.SendMessage ("invisible");
			mechs_checked = 1;
			mission_id = 3;
			mission_time = 0;
			if(gmech1) Destroy (gmech1);
	      	if(gmech2) Destroy (gmech2);
	      	if(gmech3) Destroy (gmech3);
	      	if(gmech4) Destroy (gmech4);
	      	if(gmech5) Destroy (gmech5);
	      	if(gmech6) Destroy (gmech6);
	      	if(gmech7) Destroy (gmech7);
	      	}
	      }
   
	} 	
 	
 	
 	
 	/// <summary>
 	/// Win/loss poll. Player strength is the number of Player_Platoon objects, falling back to Blue
 	/// objects with T_Mech only when there are none. Zero of both means defeat, which clears
 	/// niveis_industrialforest3 and gives no cash. Otherwise, victory needs the mech wave cleared,
 	/// phase 3 reached and no trucks left.
 	/// </summary>
 	public void CheckPlayerUnits()
 	{
 	checkPlayerUnits += Time.deltaTime;
 	if(checkPlayerUnits >= 1f)
 	{
 	// Starting from -0.2 instead of 0 puts the next check 1.2 s away.
 	checkPlayerUnits = -0.2f;
 	int nCounter = 0;
      GameObject[] InfoBody=null;
    //Player Allies//
      InfoBody = GameObject.FindGameObjectsWithTag("Player_Platoon");
      foreach (GameObject target in InfoBody)
      	{
      	nCounter++;
      	}
      	if(nCounter == 0)
      	{
      	InfoBody = GameObject.FindGameObjectsWithTag("Blue");
      foreach (GameObject target in InfoBody)
      	{
      		T_Mech Tipo = (T_Mech) target.GetComponent(typeof(T_Mech));
      		if (Tipo)
      		{
      			nCounter++;
      		}
      		}
      	}
      	if(nCounter == 0)
      	{
        // DEFEAT is raised again on each later check while the count stays 0. OnGUI acts on it
        // only once, through gameEnded.
        DEFEAT = 1;
        GameObject DropShip = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo Droping = (Dropship_Cargo) DropShip.GetComponent(typeof(Dropship_Cargo));
        Droping.niveis_industrialforest3 = false;
    	Droping.newCash = 0;
    	Droping.GoodShip = 1;
        }
        
        else if(mechs_checked == 1 && mission_id >= 3 && numberTrucks <= 0 && VICTORY == 0)
        {
        // The VICTORY == 0 test makes this reward run once. The reward is the same as in
        // HackVictory.
        VICTORY=1;
	     GameObject DropShip = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo Droping = (Dropship_Cargo) DropShip.GetComponent(typeof(Dropship_Cargo));

		Droping.niveis_snowInvasion = true;
		Droping.newCash = 22000;
	    Droping.GoodShip = 1;
    
	    int t = Droping.noctae_status;
	    t = t + 10;
	    if(t <= 90)
		Droping.noctae_status = t;
        }
     }
     
     // Checked on every call, outside the timer. Setting mission_time to 2 makes the loss dialog
     // open when it reaches 6, about 4 s later.
     if (LostLandingZone == 0)
	  {
	  	if(PlayerLandingZone.tag != "LandingZone_Player")
	  	{
	  	LostLandingZone = 1;
	  	mission_time = 2.0f;
	  	
	  	}
	  }
     
  }
    public void Start () 
    {
      // main_gui must come from the object tagged MainCamera, because OnGUI and many messages go
      // through it.
      GameObject Main = GameObject.FindWithTag("MainCamera");
  		main_gui = (mainFrame) Main.GetComponent(typeof(mainFrame));
		numberTrucks = 2;
	 	spawnRightTime = 0;
    	mission_id =1;
	}

    /// <summary>
    /// Takes the position of the last Blue object in the search result that has no myTurret. If
    /// there is none, AttackPlace keeps its old value.
    /// </summary>
    public void FindAttackPlace()
  	{
    	GameObject[] Vm = null;
    	Vm = GameObject.FindGameObjectsWithTag("Blue");
    	foreach (GameObject target in Vm)
      		{
      			myTurret Tipo = (myTurret) target.GetComponent(typeof(myTurret));
				if (!Tipo)
      			{
      				AttackPlace = target.transform.position;
      			}
      		}
  	}
  	
  	/// <summary>
  	/// Every 3 s, sends each enemy platoon whose AveragePosition is within 120 units of the player
  	/// landing zone back to that zone through SearchLandingZones.
  	/// </summary>
  	public void CheckIdleUnits()
  	{
  	check_Idle_units += Time.deltaTime;	
  	if(check_Idle_units >=3.0f)
  	{
  		check_Idle_units = 0;
  		GameObject[] inf = null;
    	inf = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
    	foreach (GameObject target in inf)
      		{
      			EPlatoon con = (EPlatoon) target.GetComponent(typeof(EPlatoon));
				if (con)
      			{
      				float dist_ter = Vector3.Distance(PlayerLandingZone.transform.position, con.AveragePosition);
    				if(dist_ter < 120)
    				SearchLandingZones(target);
      			}
      		}
  	}
  	}
  	
  	/// <summary>
  	/// Used by CheckAI_LZ after a drop. After 3 s, each EPlatoon within 10 units of Origin is sent
  	/// to engage near Destiny, with 2 s between platoons.
  	/// </summary>
  	public IEnumerator Attack_Now(Vector3 Origin, Vector3 Destiny)
    {
      yield return new WaitForSeconds(3);

      GameObject[] InfoBody = null;
      InfoBody = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
      int i = 0;
      foreach (GameObject target in InfoBody)
      {
        EPlatoon Tipo = (EPlatoon) target.GetComponent(typeof(EPlatoon));
        if (Tipo)
        {
          float distancia = Vector3.Distance (target.transform.position, Origin);
          if(distancia < 10)
          {
          	Vector3 nDestino = Destiny;
            nDestino.x = nDestino.x + Random.Range(-3,3);
            nDestino.z = nDestino.z + Random.Range(-3,3);
            target.SendMessage("Move_And_Engage_Platoon", nDestino);
             target.SendMessage("NoCover_Retreat");
            yield return new WaitForSeconds(2);
    	  }
    	}
    	i++;
    	}
    }
  	
  	
  	
  	/// <summary>
  	/// Spawns a drop ship at posicao and sends it the unit id, then a value 3.1 below the spawn
  	/// height through Opos.
  	/// </summary>
  	public void CallDropShip(Vector3 posicao, int id)
  	{
  		GameObject DropShip = (GameObject)Instantiate(AI_DropShip, posicao, Quaternion.identity);
    	DropShip.SendMessage ("Unit_to_Create2", id);
    	DropShip.SendMessage ("Opos", posicao.y-3.1f);
  	}
  	
  	/// <summary>
  	/// Picks a faction from Dropship_Cargo. Each *_status below 40 sets its flag and adds 1 to
  	/// cnt_enemy. The result is 0 when no faction is flagged, otherwise 1..6 for santos, uber,
  	/// northstar, leonis, rgc and elc. These fields are not cleared here, so a second call adds to
  	/// the first call's count.
  	/// </summary>
  	public int Unhappy_Factions()
  	{
  	bool verdade = true;
  	int select_Faction = 0;
  	GameObject DropShip = null;
    DropShip = GameObject.FindWithTag("Platoon_Load");
    Dropship_Cargo Droping = (Dropship_Cargo) DropShip.GetComponent(typeof(Dropship_Cargo));
  	
  	int Tipo = Droping.santos_status;
  	if(Tipo < 40)
  	{
  	santos_attack = true;
  	cnt_enemy++;
  	}
  	
  	Tipo = Droping.uber_status;
  	if(Tipo < 40)
  	{
  	uber_attack = true;
  	cnt_enemy++;
  	}
  	
  	Tipo = Droping.northstar_status;
  	if(Tipo < 40)
  	{
  	northstar_attack = true;
  	cnt_enemy++;
  	}
  	
  	Tipo = Droping.leonis_status;
  	if(Tipo < 40)
  	{
  	leonis_attack = true;
  	cnt_enemy++;
  	}
  	
  	Tipo = Droping.rgc_status;
  	if(Tipo < 40)
  	{
  	rgc_attack = true;
  	cnt_enemy++;
  	}
  	
  	Tipo = Droping.elc_status;
  	if(Tipo < 40)
  	{
  	elc_attack = true;
  	cnt_enemy++;
  	}
  	
  	
  	// With one flag set, the forward scan finds it. With two flags, a 50/50 roll scans forward or
  	// backward, so either one can be picked.
  	if(cnt_enemy > 0)
  	{
  	if(cnt_enemy == 1)
  	{
  		if(santos_attack == verdade)
  		select_Faction=1;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  		
  	}
  	else if(cnt_enemy == 2)
  	{
  	int rdm = Random.Range (0,100);
  	if(rdm < 50)
  	{
  		if(santos_attack == verdade)
  		select_Faction=1;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  	}
  	else
  	{
  		if(elc_attack == verdade)
  		select_Faction=6;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (santos_attack == verdade)
  		select_Faction=1;
  	}
  	}
  	else if(cnt_enemy == 3)
  	{
  	// With three flags, the roll in 0..89 splits into thirds that scan forward, backward, and in
  	// the order 4, 3, 6, 2, 5, 1.
  	int rdm = Random.Range (0,90);
  	if(rdm < 30)
  	{
  		if(santos_attack == verdade)
  		select_Faction=1;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  	}
  	else if (rdm >= 30 && rdm < 60)
  	{
  		if(elc_attack == verdade)
  		select_Faction=6;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (santos_attack == verdade)
  		select_Faction=1;
  	}
  	else
  	{
  		if(leonis_attack == verdade)
  		select_Faction=4;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (santos_attack == verdade)
  		select_Faction=1;
  	}
  	}
  	else
  	{
  	// With four or more flags, the roll in 0..119 splits into quarters, the last one scanning 4,
  	// 1, 2, 3, 6, 5. For example, flags 1 to 4 with a roll of 100 pick 4.
  	int rdm = Random.Range (0,120);
  	if(rdm < 30)
  	{
  		if(santos_attack == verdade)
  		select_Faction=1;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  		
  	}
  	else if (rdm >= 30 && rdm < 60)
  	{
  		if(elc_attack == verdade)
  		select_Faction=6;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (leonis_attack == verdade)
  		select_Faction=4;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (santos_attack == verdade)
  		select_Faction=1;
  	
  	}
  	else if (rdm >= 60 && rdm < 90)
  	{
  		if(leonis_attack == verdade)
  		select_Faction=4;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		else if (santos_attack == verdade)
  		select_Faction=1;
  		
  	}
  	else
  	{
  		if(leonis_attack == verdade)
  		select_Faction=4;
  		else if (santos_attack == verdade)
  		select_Faction=1;
  		else if (uber_attack == verdade)
  		select_Faction=2;
  		else if (northstar_attack == verdade)
  		select_Faction=3;
  		else if (elc_attack == verdade)
  		select_Faction=6;
  		else if (rgc_attack == verdade)
  		select_Faction=5;
  		
  	}
  	}
  	
  	}
  	
  	return select_Faction;
  	}
  	
  	public void CheckAI_LZ()
  	{
  	// Runs only after the mech wave. Each frame it looks for a Blue object within 120 units of an
  	// AI zone still tagged LandingZone_AI. Zone 1 is tested first, and once any match is found,
  	// zone 2 is skipped for the rest of the scan.
  	bool verificar = false;
  	if(mechs_checked == 1)
  	{
  	DropTime += Time.deltaTime;
  	Dropnow = 0;
  	if(AI_LZone1.tag == "LandingZone_AI" || AI_LZone2.tag == "LandingZone_AI")
  	{
  	GameObject[] Vm = null;
    Vm = GameObject.FindGameObjectsWithTag("Blue");
    foreach (GameObject target in Vm)
      {
      if(AI_LZone1.tag == "LandingZone_AI")
      {
      float dist_ter1 = Vector3.Distance(target.transform.position, AI_LZone1.transform.position);
      if(dist_ter1 < 120)
      {
      Dropnow = 1;
      Att_place = 1;
      verificar = true;
      // AttackPlace ends up as the position of the last matching Blue object.
      AttackPlace = target.transform.position;
      }
      }
      if(!verificar && AI_LZone2.tag == "LandingZone_AI")
      {
      	float dist_ter2 = Vector3.Distance(target.transform.position, AI_LZone2.transform.position);
      	if(dist_ter2 < 120)
      	{
      	Dropnow = 1;
      	Att_place = 2;
      	verificar = true;
      	AttackPlace = target.transform.position;
      	}
      }
      
     }
    }
  	if (Dropnow == 1)
  	{
  	// Allows one drop per cycle, while DropTime is between 40 and 60 s and a Blue unit is near a
  	// zone. DropTime keeps rising on frames with no Blue unit nearby.
  	if(DropTime >=40f && DropTime <= 60f)
  	{
  	if(!Droped)
  	{
  	Droped = true; 
  	if(Att_place == 1)
  	{
  		// Half of the drops use a generic id in 103..106. The other half let Unhappy_Factions
  		// choose, and a result of 0 also falls back to the generic range. Faction 1 gives 51..55,
  		// 2 gives 57..60, 3 gives 42..45, 4 gives 36..40, 5 gives 47..49 and 6 gives 30..34, each
  		// with its main_gui message.
  		int rdm = Random.Range (0,100);
  		if(rdm <50)
  		CallDropShip(AI_LZone1.transform.position, Random.Range (103,107));
  		else
  		{
  		// Every call adds to cnt_enemy, so repeated drops can move selection into the branches for
  		// larger counts.
  		int Selection = Unhappy_Factions();
  		if(Selection == 0)
  		CallDropShip(AI_LZone1.transform.position, Random.Range (103,107));
  		else if (Selection == 1)
  		{
  		CallDropShip(AI_LZone1.transform.position, Random.Range (51,56));
  		main_gui.SendMessage ("Santos_begin");
  		}
  		else if (Selection == 2)
  		{
  		CallDropShip(AI_LZone1.transform.position, Random.Range (57,61));
  		main_gui.SendMessage ("Uber_begin");
  		}
  		else if (Selection == 3)
  		{
  		CallDropShip(AI_LZone1.transform.position, Random.Range (42,46));
  		main_gui.SendMessage ("North_begin");
  		}
  		else if (Selection == 4)
  		{
  		CallDropShip(AI_LZone1.transform.position, Random.Range (36,41));
  		main_gui.SendMessage ("Leonis_begin");
  		}
  		else if (Selection == 5)
  		{
  		CallDropShip(AI_LZone1.transform.position, Random.Range (47,50));
  		main_gui.SendMessage ("RGC_begin");
  		}
  		else if (Selection == 6)
  		{
  		CallDropShip(AI_LZone1.transform.position, Random.Range (30,35));
  		main_gui.SendMessage ("ELC_begin");
  		}
  		}
  	}
  	else if(Att_place == 2)
  	{
  		// Same choice as for zone 1, with the drop landing at AI_LZone2.
  		int rdm = Random.Range (0,100);
  		if(rdm <50)
  		CallDropShip(AI_LZone2.transform.position, Random.Range (103,107));
  		else
  		{
  		int Selection = Unhappy_Factions();
  		if(Selection == 0)
  		CallDropShip(AI_LZone2.transform.position, Random.Range (103,107));
  		else if (Selection == 1)
  		{
  		CallDropShip(AI_LZone2.transform.position, Random.Range (51,56));
  		main_gui.SendMessage ("Santos_begin");
  		}
  		else if (Selection == 2)
  		{
  		CallDropShip(AI_LZone2.transform.position, Random.Range (57,61));
  		main_gui.SendMessage ("Uber_begin");
  		}
  		else if (Selection == 3)
  		{
  		CallDropShip(AI_LZone2.transform.position, Random.Range (42,46));
  		main_gui.SendMessage ("North_begin");
  		}
  		else if (Selection == 4)
  		{
  		CallDropShip(AI_LZone2.transform.position, Random.Range (36,41));
  		main_gui.SendMessage ("Leonis_begin");
  		}
  		else if (Selection == 5)
  		{
  		CallDropShip(AI_LZone2.transform.position, Random.Range (47,50));
  		main_gui.SendMessage ("RGC_begin");
  		}
  		else if (Selection == 6)
  		{
  		CallDropShip(AI_LZone2.transform.position, Random.Range (30,35));
  		main_gui.SendMessage ("ELC_begin");
  		}
  		}
  		
  	}
  	
  	}
  	}
  	else if(DropTime >= 65)
  	{
  	// From 65 s on, the cycle restarts and the units at the chosen zone attack AttackPlace. This
  	// branch is reached only on a frame with a Blue unit near a zone.
  	DropTime = 0;
  	if(Att_place == 1)
  	StartCoroutine (Attack_Now(AI_LZone1.transform.position, AttackPlace));
  	else if (Att_place == 2)
  	StartCoroutine (Attack_Now(AI_LZone2.transform.position, AttackPlace));
  	Droped = false;
  	}
  	}
  	}
  	}
  	
  	/// <summary>
  	/// Returns 1 when any Blue object is within 90 units of dist1, else 0, so 0 means the point is
  	/// clear. As a side effect, Destino_Attack becomes the nearest Blue object at least 90 and
  	/// under 1000 units away; if there is none, it keeps its previous value.
  	/// </summary>
  	public int Distante_to_Inst(Vector3 dist1)
  	{
    	GameObject[] Vm = null;
    	int dist_true=0;
    	int melhor_distancia = 1000;
    	Vm = GameObject.FindGameObjectsWithTag("Blue");
    	foreach (GameObject target in Vm)
      	{
      	float dist_ter = Vector3.Distance(dist1, target.transform.position);
      	if(dist_ter < 90)
      	dist_true = 1;
      	else if (dist_ter < melhor_distancia)
    	{
    	// The distance is truncated to int. Targets at 150.2 and then 150.7 both become 150, so
    	// the later one does not replace the first.
    	melhor_distancia = (int) dist_ter;
    	Destino_Attack = target.transform;
    	}
      	}
      		
      	return dist_true;
  	}
public void Check_Spawn_Distances()
    {
        // Every 70 s from mission 2 on, spawns one heavy squad at the first clear AI_Spawn point,
        // in order 1..15. It marches to the Destino_Attack found by that same point's scan.
        // atacckNow stops the chain after the first spawn.
        Time_to_spawn_AI  += Time.deltaTime;
        if(Time_to_spawn_AI >= 70)
        {
      		Time_to_spawn_AI = 0;
     
     		int atacckNow = 0;
     		int bl1 = Distante_to_Inst(AI_Spawn1.position);
     		if(bl1 == 0)
     		{
     			print ("aqui1");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn1.position, Quaternion.identity);
      		// Destino_Attack must already hold an object here, because its position is read
      		// directly.
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn2.position);
     		if(bl1 == 0)
     		{
     		print ("aqui2");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn2.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn3.position);
     		if(bl1 == 0)
     		{
     		print ("aqui3");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn3.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn4.position);
     		if(bl1 == 0)
     		{
     		print ("aqui4");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn4.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn5.position);
     		if(bl1 == 0)
     		{
     		print ("aqui5");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn5.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn6.position);
     		if(bl1 == 0)
     		{
     		print ("aqui6");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn6.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn7.position);
     		if(bl1 == 0)
     		{
     		print ("aqui7");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn7.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn8.position);
     		if(bl1 == 0)
     		{
     		print ("aqui8");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn8.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn9.position);
     		if(bl1 == 0)
     		{
     		print ("aqui9");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn9.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn10.position);
     		if(bl1 == 0)
     		{
     		print ("aqui10");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn10.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn11.position);
     		if(bl1 == 0)
     		{
     		print ("aqui11");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn11.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn12.position);
     		if(bl1 == 0)
     		{
     		print ("aqui12");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn12.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn13.position);
     		if(bl1 == 0)
     		{
     		print ("aqui13");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn13.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn14.position);
     		if(bl1 == 0)
     		{
     		print ("aqui14");
     		GameObject index = (GameObject)Instantiate(Heavy2_Tzanar, AI_Spawn14.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      		
      		if(atacckNow < 1)
      		{
      		bl1 = Distante_to_Inst(AI_Spawn15.position);
     		if(bl1 == 0)
     		{
     		print ("aqui15");
     		GameObject index = (GameObject)Instantiate(Heavy1_Tzanar, AI_Spawn15.position, Quaternion.identity);
      		index.SendMessage ("MovePlatoon", Destino_Attack.position);
      		index.SendMessage ("NoCover_Retreat");
      		atacckNow +=1;
      		}
      		}
      
      }
      
    }
    
    /// <summary>
    /// Update starts this on every frame after 26 s, and the shared check_engineers timer limits
    /// the actual counts to about one per 0.5 s. It looks up Squad0..Squad41 by name; each must
    /// exist and carry tsquad. It counts those with Type 23 and DEAD 0.
    /// </summary>
    public IEnumerator Check_if_Engineers_Exist()
  {
    if(DoneChecking_Engineers == 0)
    {
      check_engineers += Time.deltaTime;
      if(check_engineers >= 0.5f)
      {
        check_engineers = 0;
        
        int conta_engineer = 0;
        for (int pf=0; pf < 42; pf++)
        {
          string tobi = "Squad" + pf;
          // GameObject.Find returns only active objects, so every SquadN must be active when this
          // runs.
          GameObject Objecto = GameObject.Find(tobi);
          tsquad oGajo = (tsquad) Objecto.GetComponent(typeof(tsquad));
          if(oGajo.Type == 23 && oGajo.DEAD == 0)
          conta_engineer++;
        }
        
        if(conta_engineer == 0)
        {
          // The latch is set before the wait, so coroutines started during the 2 s skip the check.
          // Defeat follows the wait and clears niveis_Tree0_Industrial.
          DoneChecking_Engineers = 1;
          main_gui.SendMessage ("NoMoreEngineers");
          endScript.SendMessage ("all_Engineer_Lost");
          yield return new WaitForSeconds(2);
          DEFEAT = 1;
          GameObject Main = GameObject.FindWithTag("Platoon_Load");
              Dropship_Cargo DropCargo = (Dropship_Cargo) Main.GetComponent(typeof(Dropship_Cargo));
              DropCargo.niveis_Tree0_Industrial = false;
              DropCargo.newCash = 0;
              DropCargo.GoodShip = 1;
        }
      }
    }
  }

	public void Update()
    { 
      // Order each frame: outcome checks, the mech-wave check, idle-unit regrouping, heavy spawns
      // from mission 2, squad spawns, drop ships, the gun attack, phase timers, and checkpoint
      // orders during the mech wave.
      tempo_check += Time.deltaTime;
      if(tempo_check >= 26.0f)
      {
        CheckPlayerUnits();
        // A new coroutine is started every frame. Only those that find check_engineers at 0.5 s or
        // more do any counting.
        StartCoroutine(Check_if_Engineers_Exist());
      }
      CheckMechs();
      CheckIdleUnits();
 
      if(mission_id >= 2)
      Check_Spawn_Distances();

      
      spawnRightTime += Time.deltaTime;
      // Squad spawns pause while the mech wave runs and resume after it. mechs_checked becomes 1
      // in the same step that sets mission_id to 3, so the second assignment wins and sp_time
      // stays 90.
      if(mech_attacking == 0 || mechs_checked == 1)
      {
      if(mechs_checked == 1)
      sp_time = 190;
      if(mission_id >= 3)
      sp_time = 90;
      if(spawnRightTime >= sp_time)
      {
      int randomSpawn = Random.Range (0,100);
      if(randomSpawn < 50)
      SpawnRight();
      else
      SpawnLeft();
      spawnRightTime = 0;
      }
      }
      
      CheckAI_LZ();
      
     if(mech_attacking == 0)
     {
      // The gun attack runs only before the mech wave: first after 190 s, then every 80 s, at the
      // position FindAttackPlace chose.
      nextAttack -= Time.deltaTime;
      if(nextAttack <= 0)
      {
      FindAttackPlace();
      int randomAttack = Random.Range (0, 100);
      randomAttack = 52;
      GameObject myatk;
      if(randomAttack < 50)
      myatk = (GameObject)Instantiate(AI_AttackGun1, AttackPlace, Quaternion.identity);
      else
      myatk = (GameObject)Instantiate(AI_AttackGun2, AttackPlace, Quaternion.identity);
      
      myatk.SendMessage("TargetPosition", AttackPlace);
      nextAttack = 80;
      }
      }
     // timer runs only after the phase's intro dialog has closed, which pushes mission_time past
     // 18.
     if(mission_time >= 18f)
      {
      timer += Time.deltaTime;
      
	 // In mission 2, the mech wave starts once timer reaches 100 s after the dialog.
	 if(mission_id == 2 && timer >= 100 && mech_attacking == 0)
	 {
	 mech_attacking = 1;
	 StartCoroutine(Mechs_Attack());
	 }
      }
      
      //End Mission One
      if(timer >= 600 && mission_id == 1)
      {
      // timer reaching 600 s (10 minutes) ends phase 1. Resetting mission_time to 0 opens the
      // mission-2 dialog 6 s later.
      mission_id = 2;
      mission_time = 0;
      }
      
      if(mech_attacking == 1)
      CheckPoints();
    }

    public void OnGUI()
    {
      
      // All mission GUI, and the dialog clock, run only while GUI_ENABLED is 0 and the game has
      // not ended. Victory is tested before defeat, so a frame with both flags set ends in
      // victory.
      if(main_gui.GUI_ENABLED == 0 && gameEnded == 0)
      {
      if(VICTORY == 1)
      	{
      	gameEnded = 1;
      	// gameEnded is set before the messages are sent, so later GUI passes skip this whole
      	// block.
      	main_gui.SendMessage("gameOver");
      	endScript.SendMessage("Victory_Script");
      	}
      	else if(DEFEAT == 1)
      	{
      	gameEnded = 1;
      	main_gui.SendMessage("gameOver");
      	endScript.SendMessage("Defeat_Script");
      	}
      
      // mission_time advances here in OnGUI. It can gain more than one deltaTime per frame when
      // several GUI events occur.
      mission_time += Time.deltaTime;
			
			  // done is local and is set only in the branch where the landing zone is held. The
			  // loss branch therefore runs whenever LostLandingZone is 1.
			  int done=0;
		  	if(LostLandingZone == 0)
		  	{
		  	if(mission_id == 1)
		  	{
		  	if(mission_time >= 6.0f && mission_time < 18.0f)
		  	{
		     // Dialog text appears only when the Text preference is 1. The portrait, voice and
		     // timing run regardless of that setting.
		     int tmsg = PlayerPrefs.GetInt("Text");
		      if(tmsg == 1)
		      {
		      commanderTalk();
           	  if(main_gui.LANG == 0)
           	  {
           	  GUI.Label(new Rect(347,224,538,164), "You should set your defensive positions right away.");
              GUI.Label(new Rect(347,236,538,164), "The Tzanari forces are coming any minute now, and they won't");
              GUI.Label(new Rect(347,248,538,164), "hold back!  ");
              GUI.Label(new Rect(347,260,538,164), "We must hold this pass while the Noctari forces regroup and ");
              GUI.Label(new Rect(347,272,538,164), "flank the enemy.");
              GUI.Label(new Rect(347,284,538,164), "They have requested that we hold the pass for 10 minutes.");
              GUI.Label(new Rect(347,296,538,164), "Seems arbitrary but let's do it. Good luck, Commander!");
              
           	  }
           	  else if(main_gui.LANG == 1)
           	  {
           	  GUI.Label(new Rect(347,224,538,164), "Mettez-vous vite en position défensive.");
              GUI.Label(new Rect(347,236,538,164), "Les troupes Tzanari vont arriver d'une minute à l'autre !");
              GUI.Label(new Rect(347,248,538,164), "Nous devons tenir ce col le temps que les Noctari contournent ");
              GUI.Label(new Rect(347,260,538,164), "l'ennemi.");
              GUI.Label(new Rect(347,272,538,164), "Ils nous demandent de tenir 10 minutes.");
              GUI.Label(new Rect(347,284,538,164), "Bonne chance, commandant !");
           	  }
              else if(main_gui.LANG == 2)
              {
              GUI.Label(new Rect(347,224,538,164), "Dovresti approntare subito le tue posizioni difensive.");
              GUI.Label(new Rect(347,236,538,164), "Le forze Tzanari arriveranno in massa, da un istante all'altro!");
              GUI.Label(new Rect(347,248,538,164), "Dobbiamo presidiare questo passo, mentre le forze Noctari si ");
              GUI.Label(new Rect(347,260,538,164), "radunano e accerchiano il nemico.");
              GUI.Label(new Rect(347,272,538,164), "Ci hanno chiesto di difendere il passo per 10 minuti.");
              GUI.Label(new Rect(347,284,538,164), "Buona fortuna, comandante!");
              }
              else if(main_gui.LANG == 3)
              {
              GUI.Label(new Rect(347,224,538,164), "Вы должны немедленно подготовиться к обороне.");
              GUI.Label(new Rect(347,236,538,164), "Цанар может в любой момент начать массированную атаку.");
              GUI.Label(new Rect(347,248,538,164), "Мы должны удержать проход, чтобы силы ноктари ");
              GUI.Label(new Rect(347,260,538,164), "перегруппировались  и ударили по флангу.");
              GUI.Label(new Rect(347,272,538,164), "Они попросили нас продержаться 10 минут.");
              GUI.Label(new Rect(347,284,538,164), "Удачи, командир.");
              }
              else if(main_gui.LANG == 4)
              {
                GUI.Label(new Rect(347,224,538,164), "Sie sollten sofort Ihre Verteidigungspositionen einnehmen.");
              GUI.Label(new Rect(347,236,538,164), "Die tzanarischen Streitkräfte kommen jede Minute in ");
              GUI.Label(new Rect(347,248,538,164), "voller Stärke an!");
              GUI.Label(new Rect(347,260,538,164), "Wir müssen diesen Pass halten, während die Noctari sich ");
              GUI.Label(new Rect(347,272,538,164), "umgruppieren und den Gegner umgehen.");
              GUI.Label(new Rect(347,284,538,164), "Sie fordern von uns, den Pass für 10 Minuten zu halten.");
              GUI.Label(new Rect(347,296,538,164), "Viel Glück, Commander.");
              }
              else if(main_gui.LANG == 5)
              {
                GUI.Label(new Rect(347,224,538,164), "Debe ocupar las posiciones defensivas en seguida.");
              GUI.Label(new Rect(347,236,538,164), "¡Las fuerzas Tzanarias llegarán de un momento a otro!");
              GUI.Label(new Rect(347,248,538,164), "Debemos mantener este pasadizo mientras las fuerzas  ");
              GUI.Label(new Rect(347,260,538,164), "Noctarias se reagrupan y flanquean al enemigo.");
              GUI.Label(new Rect(347,272,538,164), "Piden que mantengamos el pasadizo durante 10 minutos.");
              GUI.Label(new Rect(347,284,538,164), "¡Buena suerte, Comandante!");
              }
              else if(main_gui.LANG == 6)
              {
              }
              
		      }
		      
         if(m10_diag1)
         PlayVoice(m10_diag1);
        
        // While the clip plays, mission_time is pinned to 10 to keep the dialog inside its 6 to 18
        // s window. Once the clip stops, mission_time jumps to 18.1, which closes the dialog and
        // starts the objective panel and the icon animation. With no clip playing, the dialog
        // closes on its first pass.
        vdone = isVoiceDone();
        done = 1;
        if (vdone == true)
        mission_time = 10.0f;
        else
        {
        mission_time = 18.1f;
        playing_voice = 0;
        commanderTalking = false;
        animateOBJ = 1;
    	main_gui.SendMessage("PlayIcon"); 
        
        }
        }
		  	}
		  	
		  	else if(mission_id == 2)
		  	{
		  	if(mission_time >= 6.0f && mission_time < 18.0f)
		  	{
		     int tmsg = PlayerPrefs.GetInt("Text");
		      if(tmsg == 1)
		      {
		      commanderTalk();
           	  if(main_gui.LANG == 0)
           	  {
           	  GUI.Label(new Rect(347,224,538,164), "I'm afraid I don't have good news.");
              GUI.Label(new Rect(347,236,538,164), "The Noctari line has been breached on the western side,");
              GUI.Label(new Rect(347,248,538,164), "and the enemy forces have broken through.");
              GUI.Label(new Rect(347,260,538,164), "I'm detecting mech signals heading to your position, ");
              GUI.Label(new Rect(347,272,538,164), "coming from the south.");
              GUI.Label(new Rect(347,284,538,164), "They're going to surround you, Commander.");
              
           	  }
           	  else if(main_gui.LANG == 1)
           	  {
           	  GUI.Label(new Rect(347,224,538,164), "J'ai de mauvaises nouvelles.");
              GUI.Label(new Rect(347,236,538,164), "L'ennemi a ouvert une brèche dans la ligne noctari, du côté ");
              GUI.Label(new Rect(347,248,538,164), "ouest, et il s'y est engouffré.");
              GUI.Label(new Rect(347,260,538,164), "Je détecte des mechs se dirigeant vers vous, ils arrivent par ");
              GUI.Label(new Rect(347,272,538,164), "le sud.");
              GUI.Label(new Rect(347,284,538,164), "Ils vont vous encercler, commandant.");
           	  }
              else if(main_gui.LANG == 2)
              {
              GUI.Label(new Rect(347,224,538,164), "Temo di non avere buone notizie.");
              GUI.Label(new Rect(347,236,538,164), "La linea dei Noctari è stata sfondata nel settore occidentale,");
              GUI.Label(new Rect(347,248,538,164), "le forze nemiche sono riuscite a passare.");
              GUI.Label(new Rect(347,260,538,164), "Rilevo dei mech diretti verso la tua posizione, avanzano da sud.");
              GUI.Label(new Rect(347,272,538,164), "Hanno intenzione di circondarti, comandante.");
              }
              else if(main_gui.LANG == 3)
              {
              GUI.Label(new Rect(347,224,538,164), "Боюсь, у меня плохие новости.");
              GUI.Label(new Rect(347,236,538,164), "Вражеские отряды прорвали ряды ноктари на западе и продвигаются ");
              GUI.Label(new Rect(347,248,538,164), "вперед.");
              GUI.Label(new Rect(347,260,538,164), "Я вижу сигналы роботов, которые приближаются к вашей позиции");
              GUI.Label(new Rect(347,272,538,164), "с юга.");
              GUI.Label(new Rect(347,284,538,164), "Они окружат вас, командир.");
              }
              else if(main_gui.LANG == 4)
              {
                GUI.Label(new Rect(347,224,538,164), "Ich fürchte ich habe keine guten Neuigkeiten.");
              GUI.Label(new Rect(347,236,538,164), "Die Linien der Noctari wurden im Westen durchbrochen, und ");
              GUI.Label(new Rect(347,248,538,164), "feindliche Einheiten stoßen durch die Lücke.");
              GUI.Label(new Rect(347,260,538,164), "Ich empfange Mechsignale, die sich von Süden auf Ihre Position ");
              GUI.Label(new Rect(347,272,538,164), "zu bewegen.");
              GUI.Label(new Rect(347,284,538,164), "Die werden Sie einschließen, Commander.");
              }
              else if(main_gui.LANG == 5)
              {
                GUI.Label(new Rect(347,224,538,164), "Me temo que no tengo buenas noticias.");
              GUI.Label(new Rect(347,236,538,164), "La línea Noctaria ha sido traspasada por el lado oeste y las ");
              GUI.Label(new Rect(347,248,538,164), "fuerzas enemigas se abren camino.");
              GUI.Label(new Rect(347,260,538,164), "Detecto señales de Mechas que se dirigen hacia su posición  ");
              GUI.Label(new Rect(347,272,538,164), "desde el sur.");
              GUI.Label(new Rect(347,284,538,164), "Le intentan rodear, Comandante.");
              }
              
		      }
         if(m10_diag2)
        PlayVoice(m10_diag2);
        done = 1;
        vdone = isVoiceDone();
        if (vdone == true)
        mission_time = 10.0f;
        else
        {
        mission_time = 18.1f;
        playing_voice = 0;
        commanderTalking = false;
         animateOBJ = 1;
    	main_gui.SendMessage("PlayIcon");
    	// Closing the mission-2 dialog resets timer, so the mech wave arrives 100 s later. It also
    	// shows the markers.
    	timer = 0;
    	
    	Point1.SendMessage("visible");
    	Point2.SendMessage("visible");
    	Point3.SendMessage("visible");
        }
        }
        
		  	}
		  	
		  	else if(mission_id == 3)
		  	{
		  	if(mission_time >= 6.0f && mission_time < 18.0f)
		  	{
		     int tmsg = PlayerPrefs.GetInt("Text");
		      if(tmsg == 1)
		      {
		      commanderTalk();
           	  if(main_gui.LANG == 0)
           	  {
           	  GUI.Label(new Rect(347,224,538,164), "We have a new objective.");
              GUI.Label(new Rect(347,236,538,164), "There are 2 missile launchers bombarding the Noctari forces ");
              GUI.Label(new Rect(347,248,538,164), "and delaying their advance.");
              GUI.Label(new Rect(347,260,538,164), "We've been asked to find them and destroy them.");
           	  }
           	  else if(main_gui.LANG == 1)
           	  {
           	  GUI.Label(new Rect(347,224,538,164), "Nous avons un nouvel objectif.");
              GUI.Label(new Rect(347,236,538,164), "Deux lance-missiles pilonnent les Noctari et ralentissent ");
              GUI.Label(new Rect(347,248,538,164), "leur progression.");
              GUI.Label(new Rect(347,260,538,164), "On nous demande de les trouver et de les détruire.");
           	  }
              else if(main_gui.LANG == 2)
              {
              GUI.Label(new Rect(347,224,538,164), "Abbiamo un nuovo obiettivo.");
              GUI.Label(new Rect(347,236,538,164), "Ci sono 2 lanciamissili che martellano le forze Noctari, ");
              GUI.Label(new Rect(347,248,538,164), "rallentandone l'avanzata.");
              GUI.Label(new Rect(347,260,538,164), "Dobbiamo localizzarli e distruggerli.");
              }
              else if(main_gui.LANG == 3)
              {
              GUI.Label(new Rect(347,224,538,164), "У нас новая цель.");
              GUI.Label(new Rect(347,236,538,164), "Две пусковых установки обстреливают бойцов ноктари, ");
              GUI.Label(new Rect(347,248,538,164), "замедляя их продвижение.");
              GUI.Label(new Rect(347,260,538,164), "Нас попросили обнаружить и уничтожить их.");
              }
              else if(main_gui.LANG == 4)
              {
                GUI.Label(new Rect(347,224,538,164), "Wir haben ein neues Ziel.");
              GUI.Label(new Rect(347,236,538,164), "2 Raketenwerfer beschießen die Noctari-Streitkräfte und ");
              GUI.Label(new Rect(347,248,538,164), "verlangsamen ihren Vormarsch.");
              GUI.Label(new Rect(347,260,538,164), "Wir sind beauftragt, sie zu finden und zu zerstören.");
              }
              else if(main_gui.LANG == 5)
              {
                GUI.Label(new Rect(347,224,538,164), "Tenemos un nuevo objetivo.");
              GUI.Label(new Rect(347,236,538,164), "Hay 2 lanza-misiles bombardeando a las fuerzas Noctarias, ");
              GUI.Label(new Rect(347,248,538,164), "que las están retrasando.");
              GUI.Label(new Rect(347,260,538,164), "Se nos pide que los encontremos y destruyamos.");
              }
              
		      }
         if(m10_diag3)
        PlayVoice(m10_diag3);
        done = 1;
        vdone = isVoiceDone();
        if (vdone == true)
        mission_time = 10.0f;
        else
        {
        mission_time = 18.1f;
        playing_voice = 0;
        commanderTalking = false;
        animateOBJ = 1;
    	main_gui.SendMessage("PlayIcon"); 
    	// timer also resets for mission 3, although no phase change depends on it there.
    	timer = 0;
        }
        }
        
		  	}
 	        }
		  	else if(LostLandingZone == 1 && done == 0)
		  	{
		  		// Loss dialog. mission_time was set to 2 when the zone fell, so the dialog opens
		  		// at 6 s. Once the clip ends, DEFEAT is raised and niveis_industrialforest3 is
		  		// cleared.
		  		if(mission_time >= 6.0f && mission_time < 18.0f)
		  		{
		     	int tmsg = PlayerPrefs.GetInt("Text");
		      	if(tmsg == 1)
		      	{
		      	commanderTalk();
           	 	if(main_gui.LANG == 0)
           	  	{
           	  	GUI.Label(new Rect(347,224,538,164), "We lost the landing zone to the enemy.");
              	GUI.Label(new Rect(347,236,538,164), "The mission has failed.");
           	  	}
           	  	else if(main_gui.LANG == 1)
           	  	{
           	  	GUI.Label(new Rect(347,224,538,164), "Nous avons perdu la zone d'atterrissage, commandant.");
              	GUI.Label(new Rect(347,236,538,164), "La mission est un échec.");
           	  	}
              	else if(main_gui.LANG == 2)
              	{
              	GUI.Label(new Rect(347,224,538,164), "Comandante, abbiamo perso la zona d'atterraggio.");
              	GUI.Label(new Rect(347,236,538,164), "La missione è fallita.");
              	}
              	else if(main_gui.LANG == 3)
              	{
              	GUI.Label(new Rect(347,224,538,164), "Мы потеряли зону высадки, командир.");
              	GUI.Label(new Rect(347,236,538,164), "Задание провалено.");
              	}
              	else if(main_gui.LANG == 4)
              	{
                GUI.Label(new Rect(347,224,538,164), "Wir haben die Landezone verloren, Commander.");
              	GUI.Label(new Rect(347,236,538,164), "Die Mission ist gescheitert.");
              	}
              	else if(main_gui.LANG == 5)
              	{
                GUI.Label(new Rect(347,224,538,164), "Hemos perdido la zona de aterrizaje, Comandante.");
              	GUI.Label(new Rect(347,236,538,164), "La misión ha sido un fracaso.");
              	}
              
		      	}
         	if(m10_diag4)
        	PlayVoice(m10_diag4);
        	done = 1;
        	vdone = isVoiceDone();
        	if (vdone == true)
        	mission_time = 10.0f;
        	else
        	{
        	DEFEAT = 1;
        	GameObject DropShip = GameObject.FindWithTag("Platoon_Load");
		  		Dropship_Cargo Droping = (Dropship_Cargo) DropShip.GetComponent(typeof(Dropship_Cargo));
        	Droping.niveis_industrialforest3 = false;
    		Droping.newCash = 0;
    		Droping.GoodShip = 1;
        	}
        	}
		  	}
		  	
      // Objective panel, shown from 18 s of mission_time when main_gui allows rendering. The icon
      // animates while animateOBJ is 1.
      if(mission_time >= 18.0f && main_gui.RenderGUI == true)
      {
       //GUI
      if(animateOBJ == 1)
      AnimateIcon();
      else
      GUI.DrawTexture(new Rect(68,22,50,50), Objectives_Icon);
      
     
      if(mission_id == 1)
       {
       
          	if(main_gui.LANG == 0)
          	GUI.Label(new Rect(124,34,538,164), "Hold the pass for 10 minutes.");
          	else if(main_gui.LANG == 1)
          	GUI.Label(new Rect(124,34,538,164), "Défendez le col pendant 10 minutes.");
          	else if(main_gui.LANG == 2)
          	GUI.Label(new Rect(124,34,538,164), "Difendi il passo per 10 minuti.");
          	else if(main_gui.LANG == 3)
          	GUI.Label(new Rect(124,34,538,164), "Удерживайте проход в течение 10 минут.");
          	else if(main_gui.LANG == 4)
          	GUI.Label(new Rect(124,34,538,164), "Den Pass für 10 Minuten halten.");
          	else if(main_gui.LANG == 5)
          	GUI.Label(new Rect(124,34,538,164), "Mantener el pasadizo durante 10 minutos.");
          	
          	// Countdown from timer. At 75 s, minutes are 9 - 1 = 8 and seconds are 60 - 15 = 45,
          	// which reads 8: 45. At 0 s it reads 9: 60.
          	float nMinutes = 9 - Mathf.Floor(timer/60);
          	float nSeconds = 60 - (timer%60);
          	if(main_gui.LANG == 0)
          	GUI.Label(new Rect(124, 48, 538, 164), nMinutes + ": " + Mathf.RoundToInt(nSeconds) +" left.");
          	else if(main_gui.LANG == 1)
          	GUI.Label(new Rect(124, 48, 538, 164), "Temps restant: " + nMinutes + ": " + Mathf.RoundToInt(nSeconds));
          	else if(main_gui.LANG == 2)
          	GUI.Label(new Rect(124, 48, 538, 164), "Tempo rimasto: " + nMinutes + ": " + Mathf.RoundToInt(nSeconds));
          	else if(main_gui.LANG == 3)
          	GUI.Label(new Rect(124,48,538,164), "Осталось времени: " + nMinutes + ": " + Mathf.RoundToInt(nSeconds));
          	else if(main_gui.LANG == 4)
          	GUI.Label(new Rect(124,48,538,164), "Verbleibende Zeit: " + nMinutes + ": " + Mathf.RoundToInt(nSeconds));
          	else if(main_gui.LANG == 5)
          	GUI.Label(new Rect(124,48,538,164), "Tiempo restante: " + nMinutes + ": " + Mathf.RoundToInt(nSeconds));
          	
       }
       else if(mission_id == 2)
       {
          	if(main_gui.LANG == 0)
          	{
		     GUI.Label(new Rect(124,34,538,164), "Hold the Landing Zone.");
		     GUI.Label(new Rect(124,48,538,164), "Destroy incoming mechanized units.");
		    }
		    else if(main_gui.LANG == 1)
          	{
          	GUI.Label(new Rect(124,34,538,164), "Défendez la zone d'atterrissage.");
              GUI.Label(new Rect(124,48,538,164), "Détruisez les mechs en approche.");
          	}
          	else if(main_gui.LANG == 2)
          	{
          	GUI.Label(new Rect(124,34,538,164), "Presidia la zona d'atterraggio.");
              GUI.Label(new Rect(124,48,538,164), "Distruggi le unità meccanizzate in arrivo.");
          	}
          	else if(main_gui.LANG == 3)
          	{
          	GUI.Label(new Rect(124,34,538,164), "Удерживайте зону высадки.");
              GUI.Label(new Rect(124,48,538,164), "Уничтожьте наступающих роботов.");
          	}
          	else if(main_gui.LANG == 4)
          	{
		    GUI.Label(new Rect(124,34,538,164), "Halten Sie die Landezone.");
		    GUI.Label(new Rect(124,48,538,164), "Angreifende Mechs zerstören.");
		    }
		    else if(main_gui.LANG == 5)
          	{
		    GUI.Label(new Rect(124,34,538,164), "Mantener la zona de aterrizaje.");
		    GUI.Label(new Rect(124,48,538,164), "Destruir las unidades mecanizadas entrantes.");
		    }
           }
           else if(mission_id == 3)
           {
           if(main_gui.LANG == 0)
           {
		     GUI.Label(new Rect(124,34,538,164), "Hold the Landing Zone.");
		     GUI.Label(new Rect(124,48,538,164), "Destroy the missile launchers.");
		     // Shows how many launchers are still left, from numberTrucks.
		     GUI.Label(new Rect(124,62,538,164), numberTrucks + " left." );
		   }
		   else if(main_gui.LANG == 1)
		   {
		   GUI.Label(new Rect(124,34,538,164), "Défendez la zone d'atterrissage.");
              GUI.Label(new Rect(124,48,538,164), "Détruisez les lance-missiles.");
              GUI.Label(new Rect(124,62,538,164), numberTrucks + " restant.");
		   }
          	else if(main_gui.LANG == 2)
          	{
          	GUI.Label(new Rect(124,34,538,164), "Presidia la zona d'atterraggio.");
              GUI.Label(new Rect(124,48,538,164), "Distruggi i lanciamissili.");
              GUI.Label(new Rect(124,62,538,164), "Ne resta " + numberTrucks + ".");
          	}
          	else if(main_gui.LANG == 3)
          	{
          	GUI.Label(new Rect(124,34,538,164), "Удерживайте зону высадки.");
              GUI.Label(new Rect(124,48,538,164), "Уничтожьте пусковые установки.");
              GUI.Label(new Rect(124,62,538,164), "осталось " + numberTrucks + ".");
          	}
          	else if(main_gui.LANG == 4)
          	{
		    GUI.Label(new Rect(124,34,538,164), "Halten Sie die Landezone.");
		    GUI.Label(new Rect(124,48,538,164), "Die Raketenwerfer zerstören.");
		    GUI.Label(new Rect(124,62,538,164), numberTrucks + " verbleibend.");
		    }
		    else if(main_gui.LANG == 5)
          	{
		    GUI.Label(new Rect(124,34,538,164), "Mantener la zona de aterrizaje.");
		    GUI.Label(new Rect(124,48,538,164), "Destruir las unidades mecanizadas entrantes.");
		    GUI.Label(new Rect(124,62,538,164), "Queda " + numberTrucks + ".");
		    }
           }
       }
      }
    }
    
}
