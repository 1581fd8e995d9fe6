/*
 * Drives one player-side soldier each frame: it moves on a NavMeshAgent, looks for "Red" units it
 * can see within 32 units, closes in and then fires, and can capture pumps that are within 15
 * units. Move orders arrive coordinate by coordinate through newPosx, newPosy and newPosz, or
 * moveSquad spreads them across squad mates. Update links everything through shared fields: myDir
 * (the chosen enemy), myTarget (the enemy being fired at), inCombat, TimertoStop, Ignore_enemy and
 * moving. anim_action_when_stop selects the pose played when the soldier stops. Other objects talk
 * to it mostly through SendMessage.
 */
using UnityEngine;

[System.Serializable]
public class Marine : MonoBehaviour {
    public GameObject MuzzleFire;
  public Transform weapon_shoot_position;
  public GameObject weapon_shot;
  public bool moving;
  public bool cover;
  public GameObject MyPlatoon;
  public int mySquadID;
  public NavMeshAgent myAgent;
  public Vector3 mydest;
  public Animation anim_;
  public GameObject myTarget;
  public GameObject myDir;
  public AudioClip weapons_sound;
  public AudioClip soldier_moving;
  /// <summary>
  /// Seconds since the last shot. A shot fires once this reaches weapon_delay plus
  /// weapon_random_delay.
  /// </summary>
  public float weapon_delay_counter;
  public float weapon_delay=1.0f;
  public float weapon_random_delay;
  public int weapon_damage=20;
  public int Health=100;
  public int Armor=100;
  /// <summary>
  /// Set to 1 while Update is firing at a target tagged "Red", and 0 otherwise.
  /// </summary>
  public int inCombat;
  public Vector3 OriginalTarget;
  /// <summary>
  /// Countdown in seconds from spotting an enemy until locking onto it and stopping to fire.
  /// </summary>
  public float TimertoStop=1.0f;
  public Texture2D soldierIcon;
  public bool selected;
  public bool Ignore_enemy;
  public GameObject RagDoll_Mesh;
  public mainFrame main_gui;
  /// <summary>
  /// Stop-pose code: 0 picks a random idle, 1 is standing idle, 2 is crouched-shoot idle, and 10 to
  /// 13 are cover poses that also apply RotationAfterCover on arrival.
  /// </summary>
  public int anim_action_when_stop;
  public Vector3 posDestino;
  public Vector3 RotationAfterCover;
  public bool vamos_avancar;
  public int DefensiveGround;
  public int HighGround;
  public int NegativeGround;
  public int CoverGround;
  public Texture2D DefensiveGround_Icon;
  public Texture2D HighGround_Icon;
  public Texture2D NegativeGround_Icon;
  public Texture2D Cover_Icon;
  public bool CapturingPump;
  public bool CapturingStarted;
  public bool Go_InsideBuilding;
  public bool hasPath;
  public bool pathStatus;
  public bool pathPending;
  public bool isPathStale;
  public bool pequeno_teste;
  public bool decide_position_shoot;
  public NavMeshPath caminho;
  public float velocidade;
  public void newRot(Vector3 rot ){
    RotationAfterCover = rot;
  }
  public void WhenStop(int valor ){
    anim_action_when_stop = valor;
  }

  /// <summary>
  /// Setting the code back to 0 makes the next stop pick a fresh random idle. The looping movement
  /// sound starts only if nothing is already playing.
  /// </summary>
  public void ResetAction(){
    anim_action_when_stop=0;
    pequeno_teste=false;
	if (!audio.isPlaying)
	{
		audio.loop = true;
		audio.clip = soldier_moving;
		audio.Play();
	}
  }
  public void CapturePump(){
    CapturingStarted=true;
  }
  public void GoInside(){
    Go_InsideBuilding=true;
  }
  /// <summary>
  /// Spawns the ragdoll at the soldier's current pose and pushes it with AddForce. Unity defers
  /// Destroy to the end of the frame, so TakeDamage can still retag this object after this returns.
  /// </summary>
  public void Kill(){
    Vector3 ray = transform.position;
    Quaternion rotation = transform.rotation;
    Transform transform_ = transform;
    
    GameObject PhysicsKill1 = (GameObject) Instantiate(RagDoll_Mesh,transform.position, transform.rotation);
    
    PhysicsKill1.SendMessage("AddForce");
    Destroy(gameObject);
  }
  /// <summary>
  /// Acts only within 2 units of the destination, and only when the agent has effectively arrived:
  /// remaining distance at most 1 or unknown (Infinity), or speed not above 0.1. Only codes 10 to
  /// 13 turn the soldier to its stored cover rotation.
  /// </summary>
  public void AgentStop(){
    float distance = Vector3.Distance (transform.position, myAgent.destination);
  if (!(distance >= 2)) {
	if (myAgent.remainingDistance <= 1 || myAgent.remainingDistance == Mathf.Infinity || !(velocidade > 0.1f)) {
		cover	= true;
		if (anim_action_when_stop == 10) {
			transform.eulerAngles = RotationAfterCover;
		} else if (anim_action_when_stop == 11) {
			transform.eulerAngles = RotationAfterCover;
		} else if (anim_action_when_stop == 12) {
			transform.eulerAngles = RotationAfterCover;
		} else if (anim_action_when_stop == 13) {
			transform.eulerAngles =  RotationAfterCover;
		}
	}
   }
  }
  /// <summary>
  /// Gives the side of targetDir relative to fwd. For example, fwd (0,0,1), target (1,0,0) and up
  /// (0,1,0) give a cross product of (0,1,0) and a dot of 1, so it returns 1. Parallel vectors
  /// return 0.
  /// </summary>
  public float AngleDir (Vector3 fwd, Vector3 targetDir, Vector3 up ){
    Vector3 perp = Vector3.Cross(fwd, targetDir);
    float dir = Vector3.Dot(perp, up);
	if (dir > 0.0f) {
		return 1.0f;
	} else if (dir < 0.0f) {
		return -1.0f;
	} else {
		return 0.0f;
	}
  }
  /// <summary>
  /// Walk, Run and StandingFire go on layer 1 and are synced, so they blend over the base layer
  /// that Idle starts on.
  /// </summary>
  public void AnimationSetup(){
    anim_["Walk"].layer = 1;
    anim_["Run"].layer = 1;
    anim_["StandingFire"].layer = 1;
    anim_.SyncLayer(1);
    anim_["StandingFire"].speed = 1;
    anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
  }
  /// <summary>
  /// Only horizontal speed counts. Run plays above (1.5+4)/2 = 2.75 and Walk above 0.1. Playback
  /// scales with speed: at speed 2, Walk runs at 2/1.5 ≈ 1.33.
  /// </summary>
  public void UpdateAnimationBlend(int valor ){
    float walkMaxAnimationSpeed = 1.5f;
    float runMaxAnimationSpeed = 4.0f;
    float speedDampTime = 0.1f;
    Vector3 velocity = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
    float speed = velocity.magnitude;
    
    anim_["Run"].speed = speed / runMaxAnimationSpeed;
    anim_["Walk"].speed = speed / walkMaxAnimationSpeed;
    
    if (speed > (walkMaxAnimationSpeed+runMaxAnimationSpeed) / 2) {
    anim_.CrossFade("Run");
	}
    else if (speed > speedDampTime) {
    anim_.CrossFade("Walk");
    }
    else if(!moving){
    	if(audio.isPlaying)
    	audio.Stop();
    	// Codes below 4 show an idle only out of combat. Code 0 chooses between two poses 50/50
    	// and stores the choice, so later frames keep the same pose.
    	if(anim_action_when_stop < 4){
    	  if(inCombat == 0){
    	  if(anim_action_when_stop==0){
    int rndValor = Random.Range(0, 100);
	
	if (rndValor < 50) {
		MuzzleFire.active = false;
		anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
		anim_action_when_stop = 1;
	} else {
		MuzzleFire.active = false;
		anim_.CrossFade("crounchedshoot_idle",0.1f,PlayMode.StopAll);
		anim_action_when_stop = 2;
	}
  }else if(anim_action_when_stop==1){
    MuzzleFire.active = false;
    anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
  }else if(anim_action_when_stop == 2){
     MuzzleFire.active = false;
    anim_.CrossFade("crounchedshoot_idle",0.1f,PlayMode.StopAll);
  }
    	  }
  }else if(anim_action_when_stop ==10){
     MuzzleFire.active = false;
    anim_.CrossFade("pose_aim",0.1f,PlayMode.StopAll);
  }else if(anim_action_when_stop ==11){
     MuzzleFire.active = false;
    anim_.CrossFade("crounched_idle",0.1f,PlayMode.StopAll);
  }else if(anim_action_when_stop ==12){
     MuzzleFire.active = false;
    anim_.CrossFade("crounchedshoot_idle",0.1f,PlayMode.StopAll);
  }else if(anim_action_when_stop ==13){
    MuzzleFire.active = false;
    anim_.CrossFade("hidden_idle",0.1f,PlayMode.StopAll);
  }
    	
    }else{
    	if(inCombat == 0){
    	 MuzzleFire.active = false;
    	anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
    	}
    }
  }
  
  /// <summary>
  /// myAgent must already be set in the Inspector, because it is used before any lookup. Setting
  /// its destination to the current position keeps the soldier still until it gets an order.
  /// </summary>
  public void Start () {
    myAgent.destination = transform.position;
    anim_ = (Animation) GetComponent(typeof(Animation));
    GameObject gui_main = GameObject.FindWithTag("MainCamera");
    main_gui = (mainFrame) gui_main.GetComponent(typeof(mainFrame));
    AnimationSetup();
  }
  
  /// <summary>
  /// The three newPos calls must come in x, y, z order. Only newPosz passes mydest to the agent, so
  /// a z sent first would use stale x and y.
  /// </summary>
  public void newPosx (float targetPositionx ){
    moving = true;
    cover = false;
    myAgent.enabled = true;
    mydest.x = targetPositionx;
  }
  public void newPosy (float targetPositiony ){
    mydest.y = targetPositiony;
  }
  public void newPosz (float targetPositionz ){
    bool caso = true;
    mydest.z = targetPositionz;
    myAgent.enabled = true;
    myAgent.destination = mydest;
    OriginalTarget = mydest;
    // A move given during combat overrides the fight. Ignore_enemy stops the enemy search until
    // the soldier is within 1 unit of the new destination.
    if(inCombat==1){
      Ignore_enemy = true;
      myTarget = null;
      myDir = null;
      inCombat = 0;
    }else if(Ignore_enemy == caso){
      myTarget = null;
      myDir = null;
    }
  }
  /// <summary>
  /// Each other Blue object with a Marine of the same squad gets a slot by the order found. Slots 0
  /// to 4 are offsets (-2,0), (+2,0), (-2,-2), (0,-2) and (+2,-2) on x and z, and later mates share
  /// mydest. For example, mydest (10,0,10) sends the third mate to (8,0,8). The soldier's own entry
  /// goes to the else branch and cancels its own capture.
  /// </summary>
  public void moveSquad (){
    bool caso=true;
    GameObject[] allUnits = null;
    int indice = 0;
     
    allUnits = GameObject.FindGameObjectsWithTag("Blue");    // Get all objects with tag Blue

    foreach(GameObject a in allUnits){
      if (a != this.gameObject) {
        Marine marine_ = (Marine) a.GetComponent(typeof(Marine));
        if (marine_ && marine_.mySquadID == mySquadID) {
          Vector3 posDestino = mydest;
          marine_.moving = true;
          marine_.cover = false;
          marine_.vamos_avancar = true;
          if(indice==0)
         		posDestino.x = posDestino.x -2;
          else if(indice==1)
          		posDestino.x = posDestino.x +2;
          else if(indice==2){
          	posDestino.x = posDestino.x -2;
          		posDestino.z = posDestino.z -2;
          } else if(indice==3){
          	posDestino.z = posDestino.z -2;
          } else if(indice==4){
          	posDestino.x = posDestino.x +2;
          		posDestino.z = posDestino.z -2;         
          }
          myAgent.enabled = true;
          // Only the AbortCapture call depends on CapturingPump. The capture flags below are
          // cleared for every mate.
          if(marine_.CapturingPump==caso)
             marine_.AbortCapture();
                marine_.CapturingPump = false;
                marine_.CapturingStarted = false;
                marine_.Go_InsideBuilding = false;
             marine_.myAgent.enabled = true;
            marine_.myAgent.destination = posDestino;
            marine_.OriginalTarget = posDestino;
            
            // Through SendMessage, the mate's stop pose resets and its movement sound starts.
            marine_.SendMessage("ResetAction");
            if(marine_.inCombat==1){
              marine_.Ignore_enemy = true;
              marine_.myTarget = null;
              marine_.myDir = null;
              marine_.inCombat = 0;
            }else if(marine_.Ignore_enemy == caso){
              marine_.myTarget = null;
              marine_.myDir = null;
            }
            indice = indice +1 ;
          }
      }else{
                CapturingStarted = false;
                 if(CapturingPump==caso)
                 AbortCapture();
                CapturingPump = false;
                 Go_InsideBuilding = false;
      }
    }
  }
  /// <summary>
  /// mydest becomes the current position. The agent is sent there only when its old destination is
  /// more than 16 units away; otherwise it keeps its current destination. The short 0.06 timer lets
  /// Update run StopMarine again almost every frame while the target stays locked.
  /// </summary>
  public void StopMarine (){
    moving = false;
    mydest.x = transform.position.x;
    mydest.y = transform.position.y;
    mydest.z = transform.position.z;
    float distance = Vector3.Distance (myAgent.destination, mydest);
	if (!(distance <= 16)) {
		myAgent.destination = mydest;
	}
   if(!anim_.IsPlaying("StandingFire"))
   anim_.CrossFade("StandingFire");
    TimertoStop = 0.06f;
  }
  
  public void FireWeapon (){
    // The counter grows by frame time. With weapon_delay 1, shots come every 1.0 to 1.9 seconds,
    // because the integer Random.Range(0,10) gives 0 to 9 and is divided by 10.
    weapon_delay_counter += Time.deltaTime;
    if (!(weapon_delay_counter < weapon_delay + weapon_random_delay)) {
      weapon_delay_counter = 0;
      weapon_random_delay = Random.Range(0, 10);
      weapon_random_delay = weapon_random_delay / 10;
      // The sound plays on every cycle, even when there is no target.
      audio.PlayOneShot(weapons_sound);
      if((bool) myTarget){
      MuzzleFire.active = true;
      MuzzleFire.SendMessage("Enable_it");
      int rndValor = Random.Range(0, 100);
	
	// Half of all shots miss. They aim ±0.7 off the target on both x and z at a fixed height of 5,
	// receive Fail 1, and deal no damage. The other half aim straight at the target and send
	// TakeDamage with weapon_damage.
	if (rndValor < 50) {
		transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0)); 
        GameObject shootShot1 = (GameObject) Instantiate(weapon_shot,
                                         new Vector3(0, 0, 0),
                                         Quaternion.identity);
        Vector3 targetPos = myTarget.transform.position;
        shootShot1.transform.position = weapon_shoot_position.position;
        
        int rnd = Random.Range(0, 100);
	
		if (rnd > 50) {
			targetPos.x = targetPos.x +0.7f ;
		} else {
			targetPos.x = targetPos.x -0.7f ;
		}
		
		rnd = Random.Range(0, 100);
		if (rnd > 50) {
			targetPos.z = targetPos.z +0.7f ;
		} else {
			targetPos.z = targetPos.z -0.7f ;
		}
        targetPos.y =5f;
        shootShot1.SendMessage("Target",targetPos);
        shootShot1.SendMessage("Fail",1);
	} else {
		transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));  
        GameObject shootShot1 = (GameObject) Instantiate(weapon_shot,new Vector3(0, 0, 0),Quaternion.identity);
        shootShot1.transform.position = weapon_shoot_position.position;
		Vector3 aim = myTarget.transform.position;
		aim.y =5f;
        shootShot1.SendMessage("Target",aim);
        myTarget.SendMessage("TakeDamage",weapon_damage);
	}
      
      
      }
    }
  }
  
  /// <summary>
  /// Returns true if any collider along a 32-unit ray from 1.5 above this soldier is the target
  /// itself. Colliders in between do not change the result.
  /// </summary>
  public bool ShootRay (GameObject alvo ){
    bool caso=false;
    Vector3 AlvoPos = alvo.transform.position;
    AlvoPos.y = AlvoPos.y + 1.5f;
    Vector3 myPos = transform.position;
    myPos.y = myPos.y + 1.5f;
    Vector3 direction = alvo.transform.position - myPos;
    RaycastHit[] hits = Physics.RaycastAll(myPos, direction, 32.0f);
    for (int i = 0; i < hits.Length; i++) {
    	RaycastHit hit = hits[i];
      Debug.Log(hit.collider.gameObject);
      if(hit.collider.gameObject==alvo)
        caso = true;
    }
    return caso;
  }
  
  /// <summary>
  /// Looks first for a neutral pump within 15 units, then for an AI pump, and stops at the first
  /// one found. indice works as the found flag. That pump gets Capturing_Initialized.
  /// </summary>
  public void SearchAndCapture (){
    GameObject[] pumps = null;
    int indice = 0;
     
    pumps = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
    
    foreach(GameObject a in pumps){
    

    if (indice == 0) {
        float dist = Vector3.Distance(a.transform.position, transform.position);
        if (!(dist >= 15)) {
          indice = 1;
          CapturingPump = true;
          cover = false;
          a.SendMessage("Capturing_Initialized");
        }
    }
    }
    
    if (indice == 0) {
          pumps = GameObject.FindGameObjectsWithTag("ResourcePump_AI");

        foreach(GameObject a in pumps){
         if (indice == 0) {
            float dist2 = Vector3.Distance(a.transform.position, transform.position);
            if (!(dist2 >= 15)) {
              indice = 1;
              CapturingPump = true;
              cover = false;
              a.SendMessage("Capturing_Initialized");
            }
          }
        }
    }
  }
  
  /// <summary>
  /// Searches in the same order and radius as SearchAndCapture. If the soldier has moved more than
  /// 15 units away, no pump gets Capturing_Aborted.
  /// </summary>
  public void AbortCapture (){
    GameObject[] pumps = null;
    int indice = 0;

    pumps = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
      foreach(GameObject a in pumps){
      if (indice == 0) {
        float dist = Vector3.Distance(a.transform.position, transform.position);
        if (!(dist >= 15)) {
          indice = 1;
          a.SendMessage("Capturing_Aborted");
        }
      }
    }

    if (indice == 0) {
      pumps = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
      foreach(GameObject a in pumps){
        if (indice == 0) {
          float dist2 = Vector3.Distance(a.transform.position, transform.position);
          if (!(dist2 >= 15)) {
            indice = 1;
            a.SendMessage("Capturing_Aborted");
          }
        }
      }
    }
  }
  
  public void Update () {
    bool caso =true;
    // A target whose tag is no longer "Red" is dropped, and combat ends.
    if((bool) myTarget)
      	if(myTarget.tag == "Red"){
      		FireWeapon();
      		inCombat = 1;
      	}else{
      		myTarget = null;
      		myDir = null;
      		inCombat = 0;
      	}
    if((bool) myAgent){
      Vector3 velocity = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
      float speed = velocity.magnitude;
      velocidade = speed;
    }

    // A capture order waits until the soldier is within 2 units of its destination and no longer
    // flagged as moving. It runs only once.
    if(CapturingStarted==caso){
      float dist = Vector3.Distance(transform.position, myAgent.destination);
      if (!(dist >= 2) && !moving) {
        SearchAndCapture();
        CapturingStarted = false;
      }
    }

	// Three states: searching for an enemy, counting down toward a chosen enemy, or, when ignoring
	// enemies, waiting to reach the ordered spot.
	if(!Ignore_enemy)
      if(!myDir){
      	// If the chosen enemy is gone while in combat, the soldier heads back to OriginalTarget.
      	if(inCombat == 1){
      		inCombat = 0;
      		myAgent.destination = OriginalTarget;
      	}
      	    GameObject[] opponentUnits = null;
      	    opponentUnits = GameObject.FindGameObjectsWithTag("Red");
	
	
	// A Red within 32 units counts as visible when no non-Red collider lies closer than it along
	// the eye-height ray. The loop does not break, so the last visible Red in array order becomes
	// myDir.
	foreach(GameObject a in opponentUnits){
        float dist = Vector3.Distance(transform.position,  a.transform.position);
          if (!(dist >= 32)) {
            Vector3 AlvoPos = a.transform.position;
            AlvoPos.y = AlvoPos.y + 1.5f;
            Vector3 myPos = transform.position;
            myPos.y = myPos.y + 1.5f;
            Vector3 direction = AlvoPos - myPos;
        RaycastHit[] hits = Physics.RaycastAll(myPos, direction, 32.0f);
        int contagem = 0;
        for (int i = 0; i < hits.Length; i++) {
        RaycastHit hit = hits[i];
          if (hit.collider.tag != "Red" && hit.distance < direction.magnitude)
            contagem = 1;
        }
          if (contagem == 0) {
          	if(myAgent.gameObject.active==caso)
            	myAgent.destination = a.transform.position;
          	// Each sighting restarts the one-second approach.
          	TimertoStop = 1.0f;
            myDir = a;
            
          }
    }
        }
  }else {
       // After the countdown, the enemy becomes myTarget, and FireWeapon starts on the next
       // Update.
       TimertoStop = TimertoStop - Time.deltaTime;
       if(TimertoStop<=0){
         myTarget = myDir;
         StopMarine();
       }
     }else{
      float dist = Vector3.Distance(transform.position, myAgent.destination);
      if (!(dist >= 1)) {
        Ignore_enemy = false;
        TimertoStop = 1.0f;
      }
     }
    
    if((bool) myAgent)
    	if(inCombat ==0 && myAgent.enabled==caso)
		    	if(myAgent.remainingDistance <= 0.4f){
		    		if(moving==caso){
		      		moving = false;
		      		AgentStop();
		    	}
    	}

    

    UpdateAnimationBlend(1);
  }
  
  /// <summary>
  /// Select sends this to every Blue object, so every soldier in the squad marks itself selected
  /// and messages its platoon.
  /// </summary>
  public void SelectQuad_ID (int squad_id ){
    bool caso=true;
    if (mySquadID == squad_id) {
        selected = caso;
        MyPlatoon.SendMessage("Activate_gui");
    }
  }
  
  public void Select (){
    selected = true;
    GameObject[] allUnits = null;
    allUnits = GameObject.FindGameObjectsWithTag("Blue");
    
    foreach(GameObject indice in allUnits){
    	indice.SendMessage("SelectQuad_ID",mySquadID);
    }
    
    main_gui.ActivePlatoon = MyPlatoon;
  }
  
  public void UnSelect (){
    selected = false;
    MyPlatoon.SendMessage("Deactivate_gui");
  }

  /// <summary>
  /// Armor takes whole hits while it is positive, and the overflow is not carried over. For
  /// example, Armor 10 and damage 20 leave Armor -10 and Health unchanged. With Armor 100 and
  /// damage 20, it takes ten hits to reach Health 0.
  /// </summary>
  public void TakeDamage (int damage ){
    if (Armor > 0) {
      Armor = Armor - damage;
    } else if (Armor <= 0) {
      Health = Health - damage;
    }
    if (Health <= 0) {
      Kill();
      gameObject.tag = "Red_Dead";
    }
  }
  /// <summary>
  /// Each ground flag is 1 or 0. Leaving any trigger of a tag clears that flag, even if another
  /// trigger of the same tag still overlaps.
  /// </summary>
  public void OnTriggerEnter(Collider other){
    if(other.gameObject.tag == "Defensive_Ground"){
      DefensiveGround = 1;
    }
    if(other.gameObject.tag == "High_Ground"){
      HighGround = 1;
    }
    if(other.gameObject.tag == "Negative_Ground"){
      NegativeGround = 1;
    }
    if(other.gameObject.tag == "cover"){
      CoverGround = 1;
    }
  }
  public void OnTriggerExit(Collider other){
    if(other.gameObject.tag == "Defensive_Ground"){
      DefensiveGround = 0;
    }
    if(other.gameObject.tag == "High_Ground"){
      HighGround = 0;
    }
    if(other.gameObject.tag == "Negative_Ground"){
      NegativeGround = 0;
    }
    if(other.gameObject.tag == "cover"){
      CoverGround = 0;
    }
  }
  
  

  
  /// <summary>
  /// Projects a point 1 unit above the soldier and skips drawing when it is behind the camera. The
  /// y axis is flipped because GUI coordinates start at the top. Only one 40×40 icon is drawn, in
  /// priority order Defensive, High, Negative, then Cover.
  /// </summary>
  public void OnGUI (){
    Vector3 viewPos;
    viewPos = default(Vector3);
    Vector3 posicao = transform.position;
    posicao.y = posicao.y + 1;
    viewPos = Camera.main.WorldToScreenPoint(posicao);
    if (!(viewPos.z <= 0)) {
      GUI.depth = -3;
      if (DefensiveGround == 1) {
        GUI.DrawTexture(new Rect(viewPos.x - 20, Screen.height - viewPos.y - 20, 40, 40), DefensiveGround_Icon);
      } else if (HighGround == 1) {
        GUI.DrawTexture(new Rect(viewPos.x - 20, Screen.height - viewPos.y - 20, 40, 40), HighGround_Icon);
      } else if (NegativeGround == 1) {
        GUI.DrawTexture(new Rect(viewPos.x - 20, Screen.height - viewPos.y - 20, 40, 40), NegativeGround_Icon);
      } else if (CoverGround == 1) {
        GUI.DrawTexture(new Rect(viewPos.x - 20, Screen.height - viewPos.y - 20, 40, 40), Cover_Icon);
      }
      GUI.depth = 4;
    }
  }
  
  public void Main (){
  }
} // class Marine
