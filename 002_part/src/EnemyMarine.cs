/*
 * Runs one AI infantry unit or creature in a Unity scene. Public methods take move, cover, capture
 * and stop orders: they set a NavMeshAgent destination and clear combat, cover and patrol state.
 * UpdateAnimationBlend and CheckDistance_Camera then pick animations from the agent's velocity and
 * hide or show the model by camera distance. Int and float fields shared across these methods act
 * as flags and timers for cover, suppression, stun, patrol and capture. Start must run first,
 * because it caches the Animation, main_gui and, for non-creatures, the platoon component opelotao
 * that many orders use.
 */
using System;
using UnityEngine;

public partial class EnemyMarine : MonoBehaviour {
	/// <summary>
	/// Receives the Platoon_Surpressed and setCrouch messages; for units with CREATURE 0, Start
	/// reads its EPlatoon component into opelotao.
	/// </summary>
	public GameObject MyPlatoon;
	public EPlatoon opelotao;
	public mainFrame main_gui;
	public MonoBehaviour CurrentMission;
	public int Mission_Action;
	public NavMeshAgent myAgent;
	public Animation anim_;
	public Transform playerCamera;
	public int BOSS;
	public int CREATURE;
	public int Special_Unit;
	public string nameString;
	public int mySquadID = 0;
	public bool selected=false;
	public int nGo;
	public int Ihave_theFlag = 0;

	public GameObject head;
	public GameObject torso;
	public GameObject torso2;
	public GameObject torso3;
	public GameObject legs;
	public GameObject weapon;
	public GameObject RagDoll_Mesh;
	public GameObject bloodPrefab;
	public GameObject myScream;
	public GameObject HasShield;
	public GameObject Ability_modelo;
	public GameObject theStunned;
	public GameObject esfera_destino;
	public AudioClip creatureSound1;
	public AudioClip creatureSound2;
	public AudioClip creatureSound4;

	public float Health = 100;
	public float Armor =100;
	public int Armor_modifier=0;
	public int extraGrenadeDamage=0;
	public int Damage_from_Mine_Bonus=0;
	public int ExplosiveRoundsIncoming;
	public float FireDamage;
	public int tdamage;
	public int dead;
	public GameObject theKiller;
	public GameObject OldKiller;

	public float weapon_damage=20;
	public float weapon_delay=1;
	public float weapon_delay_counter =0;
	public float weapon_random_delay;
	public Transform weapon_shoot_position;
	public GameObject weapon_shot;
	public GameObject weapon_shot_light;
	public GameObject muzzleParticle;
	public GameObject muzzleParticle_Light;
	public GameObject explosionParticle;
	public GameObject oTiro;
	public AudioClip weapons_sound;
	public int LASER = 0;
	public int ENERGY_WEAPON;
	public int FLAMER;
	public int RPG = 0;
	public int RPG_Shoot;
	public float RPG_Time;
	public int MINIGUN;
	public float minigunTime;
	public int grenadeI;
	public float grenadeTimer;

	public GameObject myTarget;
	public GameObject myDir;
	public int DistanciaDetect = 32;
	/// <summary>
	/// CheckDistance_Camera shows the unit only while this is below 70; at 70 or more the model is
	/// hidden at any camera distance.
	/// </summary>
	public int minDistancia = 1000;
	public int found_dist;
	public int inCombat = 0;
	public int Attacking;
	public bool Ignore_enemy = false;
	public int DefenseStance = 0;
	public float TimertoStop=1;
	public int dodging;
	public float dodgingTime;
	public int UnitSurpressed = 0;
	public float SurpressedTime = 1;
	public int Turret_Supression;
	public bool STUNN_Hit;
	public float Stunn_Time;
	/// <summary>
	/// Start sets this to 200, and the move orders zero it unless ProtectThis is set.
	/// </summary>
	public float callHelpTimer = 150.0f;

	public bool moving = false;
	public float velocidade;
	public float walkAnimationSpeed = 2;
	/// <summary>
	/// Stop code. 0 means no idle is chosen yet. 1 to 3 record the random idle that
	/// UpdateAnimationBlend picked, so later still frames replay it. 5 holds Idle3. 10 to 13 make
	/// AgentStop park the unit facing RotationAfterCover.
	/// </summary>
	public int anim_action_when_stop = 0;
	public Vector3 mydest;
	public Vector3 OriginalTarget;
	public Vector3 randomPos;
	public Vector3 back_stunnedPos;
	public Vector3 RotationAfterCover;
	public float myDestination_time;
	public float idlePosition;
	public int CleanStart;
	public float cDistance_camera;
	public float updatePosition;
	public float time_to_update;
	public bool pequeno_teste=false;

	public bool cover=false;
	public GameObject coverMesh;
	public int CoverGround = 0;
	public int DefensiveGround = 0;
	public int HighGround = 0;
	public int NegativeGround = 0;
	public bool crouchedPOS;
	public int goingCover;
	public int searchCover;
	public float searchCoverTiming;
	public float searchingNew_cover;
	public int noMove_fromCover;
	public int ProtectThis;

	public bool CapturingPump = false;
	public bool CapturingStarted = false ;
	public float time_to_capture;

	public bool Patrol;
	public bool onPatrol=false;
	public bool patrolOptimization;
	public bool precisePatrol;
	public Transform Patrol_Waypoint1;
	public Transform Patrol_Waypoint2;
	public Vector3 Patrol_Destination;
	public float Patrol_WaitTime = 10.0f;
	public float SPatrolTime = 10.0f;
	public int point_begin=1;

	/// <summary>
	/// A burn applies only once FireDamage has reached 0.6. Resetting it to 0 makes the next
	/// 20-point hit wait until the value climbs back.
	/// </summary>
	public virtual void OnTriggerStay(Collider other) {
	if(other.gameObject.tag == "Fire")
	{
		if(FireDamage>=0.6f)
		{
			FireDamage = 0;
			TakeDamage(20);
		}
	}
}

  public virtual void Let_Stunn() {
  }

  /// <summary>
  /// Infantry stun: the unit stops where it stands for 15 seconds under its platoon's Stunned
  /// marker; Update_AI counts it down and sends a unit that was moving on to back_stunnedPos.
  /// </summary>
  public virtual void Let_StunnI() {
	// The guard keeps repeated hits from restarting the 15-second timer or spawning a second
	// marker.
	if(!STUNN_Hit){
		STUNN_Hit = true;
		Vector3 tPos = transform.position;
		tPos.y += 2;
		Stunn_Time = 15;
		theStunned = Instantiate(opelotao.Stunned, tPos, Quaternion.identity) as GameObject;
		back_stunnedPos = myAgent.destination;
		anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
		myAgent.Stop();
	}
  }

/// <summary>
/// Only stores the first waypoint. setPatrol_End turns patrol on, so this is called before it.
/// </summary>
public virtual void SetPatrol_Begin(Transform pos) {
	Patrol_Waypoint1 = pos;
}
public virtual void setPatrol_End(Transform pos) {
	Patrol = true;
	opelotao.StandGuard = 1;
	patrolOptimization = true;
	Patrol_Waypoint2 = pos;
}

public virtual void newRot(Vector3 rot) {
	RotationAfterCover = rot;
}
/// <summary>
/// Stores the stop code that AgentStop and UpdateAnimationBlend read; see anim_action_when_stop.
/// </summary>
public virtual void WhenStop(int valor) {
	anim_action_when_stop = valor;
}

/// <summary>
/// The check runs at most every 0.1 s: cDistance_camera gathers frame time and resets once it
/// passes 0.1. With minDistancia under 70, the model is hidden beyond 120 units from the main
/// camera and shown within it. opelotao.Visible is set to 0 or 1 to match.
/// </summary>
public virtual void CheckDistance_Camera() {
	bool Passara=true;
cDistance_camera += Time.deltaTime;
if(cDistance_camera>=0.1f)
{
	cDistance_camera=0;
		if(minDistancia < 70)
		{
		float disttoCamera = Vector3.Distance(transform.position, Camera.main.transform.position);
		if(disttoCamera > 120)
		{
			// The head renderer's active flag stands for the whole model's state, so the parts and
			// the platoon flag change only when the state flips.
			if(head.renderer.active == Passara)
			{
				if(head) head.renderer.active = false;
				if(torso) torso.renderer.active = false;
				if(torso2) torso2.renderer.active = false;
				if(torso3) torso3.renderer.active = false;
				if(legs) legs.renderer.active = false;
				if(weapon) weapon.renderer.active = false;
				if(opelotao) opelotao.Visible = 0;
			}
		}
		else
		{
			if(head.renderer.active == false)
			{
				if(opelotao) opelotao.Visible = 1;
				if(head) head.renderer.active = true;
				if(torso) torso.renderer.active = true;
				if(torso2) torso2.renderer.active = true;
				if(torso3) torso3.renderer.active = true;
				if(legs) legs.renderer.active = true;
				if(weapon) weapon.renderer.active = true;
			}
		}
		}
		else
		{
			// Reached when minDistancia is 70 or more: the model is hidden whatever the camera
			// distance.
			if(head.renderer.active == Passara)
				{
				if(opelotao) opelotao.Visible = 0;
				if(head) head.renderer.active = false;
				if(torso) torso.renderer.active = false;
				if(torso2) torso2.renderer.active = false;
				if(torso3) torso3.renderer.active = false;
				if(legs) legs.renderer.active = false;
				if(weapon) weapon.renderer.active = false;
			}
		}
} 
}

/// <summary>
/// Clearing the stop code makes the next zero-velocity frame in UpdateAnimationBlend pick a fresh
/// random idle.
/// </summary>
public virtual void ResetAction() {
	anim_action_when_stop = 0;
	pequeno_teste = false;
}

public virtual void hasFlag() {
	 Ihave_theFlag = 1;
}
/// <summary>
/// The ragdoll spawns at the unit's exact position and rotation and receives an AddForce message
/// before the live object is destroyed.
/// </summary>
public virtual void Kill()
{
 	GameObject ragdoll = Instantiate(RagDoll_Mesh, transform.position, transform.rotation) as GameObject;
 	ragdoll.SendMessage("AddForce");
	Destroy(gameObject);
}

public virtual void metgoragdoll_help() {
	Kill();
}

/// <summary>
/// Parks the unit once it is within 2 units of its destination and the agent reports 1 or less
/// remaining, an infinite distance, or velocidade is 0.1 or below. Stop codes 10 to 13 all disable
/// the agent, remove oTiro and apply RotationAfterCover, which newRot stores. Any other code leaves
/// the agent running.
/// </summary>
public virtual void AgentStop() {
	float dist = Vector3.Distance(transform.position, myAgent.destination);
	if(dist<2)
	{
		{
		if(myAgent.remainingDistance <= 1 || myAgent.remainingDistance == Mathf.Infinity || velocidade <= 0.1f)
			{
				if(anim_action_when_stop == 10)
				{
					myAgent.enabled = false;
					if(oTiro) Destroy(oTiro);
					transform.eulerAngles = RotationAfterCover; // ROTACAO
				}
				else if(anim_action_when_stop == 11)
				{
					myAgent.enabled = false;
					if(oTiro) Destroy(oTiro);
					transform.eulerAngles = RotationAfterCover; // ROTACAO
				}
				else if(anim_action_when_stop == 12)
				{
					myAgent.enabled = false;
					if(oTiro) Destroy(oTiro);
					transform.eulerAngles = RotationAfterCover; // ROTACAO
				}
				else if(anim_action_when_stop == 13)
				{
					myAgent.enabled = false;
					if(oTiro) Destroy(oTiro);
					transform.eulerAngles = RotationAfterCover; // ROTACAO
				}
			}
		}
	}
}

/// <summary>
/// Returns the sign of the up component of Cross(fwd, targetDir). With fwd (0,0,1) and a target at
/// (1,0,0), the cross product is (0,1,0), so a target to the right gives 1 and one to the left
/// gives -1. A target straight ahead or behind gives 0.
/// </summary>
public virtual float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up) {
	Vector3 perp    = Vector3.Cross(fwd, targetDir);
	float dir       = Vector3.Dot(perp, up);
	if (dir > 0) {
	    return 1.0f;
	} else if (dir < 0) {
	    return -1.0f;
	} else {
	    return 0.0f;
	}
}

/// <summary>
/// Infantry puts walk, running and standShoot on layer 1. Creatures only set playback speeds and
/// start Idle.
/// </summary>
public virtual void AnimationSetup() {
	if(CREATURE == 0)
	{
		anim_["walk"].layer = 1;
		anim_["running"].layer = 1;
		anim_["standShoot"].layer = 1;
		// SyncLayer keeps the layer-1 clips in step, so cross-fading between walk and running does
		// not jump the cycle.
		anim_.SyncLayer(1);
		
		anim_["standShoot"].speed = 1;
	}
	else
	{
		if(BOSS == 1)
		{
			anim_["walk_2"].speed = 4;
			anim_["Attack02"].speed = 3;
		}
		else if(CREATURE == 1)
		{anim_["walk"].speed = 3;}
		anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll);
	}
}

/// <summary>
/// Only forwards the notice to the platoon; with no platoon object nothing happens.
/// </summary>
public virtual void Supression() {
	if(MyPlatoon)
	MyPlatoon.SendMessage("Platoon_Surpressed");
}

/// <summary>
/// The flag set here makes PlatoonSurpressed ignore cover and defensive ground for one call.
/// </summary>
public virtual void Supression_Turret() {
	if(MyPlatoon)
	{
		Turret_Supression = 1;
		MyPlatoon.SendMessage("Platoon_Surpressed");
	}
}

/// <summary>
/// Caught in crossfire, a unit in cover is flanked, so it leaves that cover for the one linked to
/// it, as TakeDamage does when no cover stands between it and the shooter.
/// </summary>
public virtual void underCrossfire() {
	// Acts only for a unit in cover that is not stunned and has no cover search pending. Setting
	// searchingNew_cover to 80 keeps this method from acting again while that value stays above
	// zero.
	if(CoverGround == 1 && !(Stunn_Time > 0) && !(searchingNew_cover > 0))
	{
		CoverGround = 0;
		searchingNew_cover = 80f;
		searchCoverTiming = -40f;
		searchCover = 1;
		opelotao.FindTCover_NoGood2(coverMesh);
	}
}

/// <summary>
/// Suppression toggles the stance of a unit that is not already suppressed. It skips units on cover
/// or defensive ground, unless Turret_Supression is set. A standing unit crouches and a crouched
/// one stands, and the platoon is told the new stance.
/// </summary>
public virtual void PlatoonSurpressed() {
	bool Passara=true;
	int verify = 0;
	if(Turret_Supression == 0)
	{
		if(DefensiveGround == 1) verify = 1;
		if(CoverGround == 1) verify = 1;
	}
	if((verify == 0) && (UnitSurpressed == 0))
	{
		UnitSurpressed = 1;
		SurpressedTime = 1;
	
		anim_action_when_stop = 0; // retirar troxas que nao interessam
		// moving is set true here, so the moving check below always passes. When the unit is in
		// combat, the shoot animation then replaces the walk one.
		myAgent.speed = 1;
		moving=true;
		if(crouchedPOS == false)
		{
			crouchedPOS=true;
			MyPlatoon.SendMessage("setCrouch", crouchedPOS);
			anim_action_when_stop = 0; 
			myAgent.speed = 2;
			
			if(moving == Passara)
			{anim_.CrossFade("crounched_walk", 0.1f,PlayMode.StopAll);}
			
			if(inCombat == 1)
			{
			anim_.CrossFade("crounched_shoot", 0.1f, PlayMode.StopAll);
			}
		}
		else
		{
			crouchedPOS=false;
			MyPlatoon.SendMessage("setCrouch", crouchedPOS);
			anim_action_when_stop = 0; 
			if(moving == Passara)
			{anim_.CrossFade("running", 0.1f,PlayMode.StopAll);}
			
			if(inCombat == 1)
			{
			anim_.CrossFade("standShoot", 0.1f, PlayMode.StopAll);
			}
		}
	}
	
	// The turret flag is consumed by this call whether or not the stance changed.
	Turret_Supression = 0;
	
}

/// <summary>
/// Chooses the clip from horizontal agent speed, and only while the head renderer is visible.
/// Speeds above (walkAnimationSpeed + walk_chk) / 2 play the run clip. Speeds above idle_chk play
/// the walk clip. Exactly zero plays idle, and any speed between zero and 0.1 plays Idle2.
/// </summary>
public virtual void UpdateAnimationBlend(int valor) {
	bool Passara=true;
	if(head.renderer.active == Passara)
	{
	float walk_chk = 4;
	float idle_chk = 0.1f;
	
	if(BOSS == 1)
	{
		walkAnimationSpeed = 22;
		walk_chk = 22;
		idle_chk = 0.1f;
	}
	else if(CREATURE == 1)
	{
		walkAnimationSpeed = 8;
		walk_chk = 12;
		idle_chk = 0.1f;
	}
	
		// Vertical velocity is dropped so slopes do not count as speed.
		Vector3 veloc   = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
		float d2 = veloc.magnitude;

		// With the defaults of 2 and 4, an infantry unit runs above 3. At a speed of 6 the running
		// clip plays at 6 / 4 = 1.5. A BOSS needs more than 22 and a CREATURE 1 more than 10.
		if(d2 > (walkAnimationSpeed+walk_chk)/2)
		{
			if(BOSS == 1)
			anim_.CrossFade("walk_2");
			else if(CREATURE == 0)
			{
			anim_["running"].speed = d2 / walk_chk;
			if(crouchedPOS == false)
			anim_.CrossFade("running");
			else anim_.CrossFade("crounched_walk");
			}
			else
			anim_.CrossFade("walk");
		}
		else if(d2 > idle_chk)
		{
			if(BOSS == 1)
			{
				if(oTiro) Destroy(oTiro);
			anim_.CrossFade("walk_2");
			}
			else if(CREATURE == 0)
			{
				if(oTiro) Destroy(oTiro);
				anim_["walk"].speed = d2 / walkAnimationSpeed;
				if(crouchedPOS == false)
				anim_.CrossFade("walk");
				else anim_.CrossFade("crounched_walk");
			}
			else
			{
				if(oTiro) Destroy(oTiro);
				anim_.CrossFade("walk");
			}
		}
		else if(d2 == 0)
		{
			// A looping sound stops when the unit halts; the idle choice depends on the stop code
			// and on combat.
			if(moving == false)
			{
				
				if(audio.isPlaying && audio.loop == Passara)
				{
					audio.Stop();
				}
				
				// Codes 10 to 13 belong to AgentStop, so only 0 to 3 are handled here; 5 is
				// checked separately below.
				if(anim_action_when_stop < 4)
				{
				if(inCombat == 0)
				{
				if(anim_action_when_stop == 0 )
				{
					if(crouchedPOS == false)
					{
					// Range(0,100) yields 0 to 99: below 33 plays Idle, 33 to 66 plays Idle2, and
					// 67 to 99 plays Idle3. The chosen code is stored so the same idle repeats
					// until ResetAction or an order clears it.
					int random = UnityEngine.Random.Range(0,100);
					if(random < 33)
					{if(oTiro) Destroy(oTiro);
					 anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll);
						anim_action_when_stop = 1;
					}
					else if(random >= 33 && random < 67)
					{if(oTiro) Destroy(oTiro);
					 anim_.CrossFade ("Idle2", 0.1f, PlayMode.StopAll);
					anim_action_when_stop = 2;
					}
					else
					{if(oTiro) Destroy(oTiro);
					 anim_.CrossFade ("Idle3", 0.1f, PlayMode.StopAll);
						anim_action_when_stop = 3;
					}
					
				}
				else // crouches
				{
					int random = UnityEngine.Random.Range(0,100);
					if(random < 50)
					{if(oTiro) Destroy(oTiro);
					 anim_.CrossFade ("crounched_idle", 0.1f, PlayMode.StopAll);
						anim_action_when_stop = 1;
					}
					else
					{if(oTiro) Destroy(oTiro);
					 anim_.CrossFade ("crounched_idle2", 0.1f, PlayMode.StopAll);
					anim_action_when_stop = 2;
					}
				}
				
				}
				else
				 if(anim_action_when_stop == 1 )
				{
					if(oTiro) Destroy(oTiro);
					if(crouchedPOS == false)
					anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll);
					else anim_.CrossFade ("crounched_idle", 0.1f, PlayMode.StopAll);
		
				}
				else if(anim_action_when_stop == 2 )
				{
					if(oTiro) Destroy(oTiro);
					if(crouchedPOS == false)
					anim_.CrossFade ("Idle2", 0.1f, PlayMode.StopAll);
					else anim_.CrossFade ("crounched_idle2", 0.1f, PlayMode.StopAll);
					
				}
				else if(anim_action_when_stop == 3 )
				{
					if(oTiro) Destroy(oTiro);
					anim_.CrossFade ("Idle3", 0.1f, PlayMode.StopAll);
				}
				}
				}
			
				else if(anim_action_when_stop == 5 && inCombat == 0)
				{
				if(oTiro) Destroy(oTiro);
				 anim_.CrossFade ("Idle3", 0.1f, PlayMode.StopAll);
				}
			}
			else
			if(inCombat == 0)
			{
				// A unit still flagged as moving but with zero velocity shows Idle2 when out of
				// combat.
				if(oTiro) Destroy(oTiro);
				anim_.CrossFade ("Idle2", 0.1f, PlayMode.StopAll);
			}
		}
		else
		{
			// Covers speeds above zero but at or below idle_chk.
			if(oTiro) Destroy(oTiro);
			anim_.CrossFade ("Idle2", 0.1f, PlayMode.StopAll);
		}
	}
}
	
/// <summary>
/// Caches components and sets OriginalTarget to the spawn position. Other methods rely on anim_,
/// main_gui and, for infantry, opelotao being set here.
/// </summary>
public virtual void Start() {
	float sfx = PlayerPrefs.GetFloat("VoiceVolume");
	audio.volume = sfx;
		myAgent.Stop();
	anim_ = GetComponent(typeof(Animation)) as Animation;
		// main_gui comes from the object tagged MainCamera, which must carry a mainFrame
		// component.
		GameObject oResult = GameObject.FindWithTag ("MainCamera"); 
	main_gui = (mainFrame) oResult.GetComponent(typeof(mainFrame)); 
	AnimationSetup();
	OriginalTarget = transform.position;
	
// Creatures never get opelotao from here.
if(CREATURE == 0)
opelotao = MyPlatoon.GetComponent(typeof(EPlatoon)) as EPlatoon;

		callHelpTimer = 200;
		searchCoverTiming = 10;
		
	
  playerCamera = Camera.main.transform;

	if(CREATURE == 0)
	{
		// Difficulty 1 adds 30 health, 5 armor and 3 damage, and difficulty 2 adds 100, 20 and 6,
		// each only when the platoon's upgrade flag is 1. With the default 100 health, difficulty
		// 2 gives 200. Other values add nothing.
		int diff = PlayerPrefs.GetInt("Game_Difficulty");
		if(diff == 1)
		{
		if(opelotao.upHealth == 1) 
	{
		Health += 30;
		Armor += 5;}
		if(opelotao.upArms==1)weapon_damage += 3;
		}
	else if(diff == 2)
	{
	
		if(opelotao.upHealth == 1) 
	{
		Health += 100;
		Armor += 20;}
		if(opelotao.upArms==1)weapon_damage += 6;
	
		}
	}
}

/// <summary>
/// Adds the same difficulty bonuses as Start again, so each call stacks. Two calls at difficulty 2
/// raise 200 health to 400.
/// </summary>
public virtual void Update_survival() {
	int diff = PlayerPrefs.GetInt("Game_Difficulty");
		if(diff == 1)
		{
		if(opelotao.upHealth == 1) 
	{
		Health += 30;
		Armor += 5;}
		if(opelotao.upArms==1)weapon_damage += 3;
		}
	else if(diff == 2)
	{
	
		if(opelotao.upHealth == 1) 
	{
		Health += 100;
		Armor += 20;}
		if(opelotao.upArms==1)weapon_damage += 6;
	
		}
}
	
/// <summary>
/// Unlike setDestinationCover, this always applies. Setting searchingNew_cover to 30 also blocks
/// underCrossfire while that value stays above zero.
/// </summary>
public virtual void setDestinationCoverS(Vector3 posicao)
{
	bool Passara=true;
	moving = true;
	this.cover = false;
	myAgent.enabled = true;
	myAgent.destination = posicao;
	idlePosition = 0;
	goingCover = 1;
	OriginalTarget = posicao;
	searchingNew_cover = 30;
	if(inCombat == 1)
	{
		myTarget = null;
		myDir = null;
		inCombat = 0;
	}
	else if(Ignore_enemy == Passara)
	{myTarget = null;
	myDir = null;}

}

/// <summary>
/// The order is ignored while goingCover is already set, so a unit heading for cover keeps its
/// first spot.
/// </summary>
public virtual void setDestinationCover(Vector3 posicao)
{
	bool Passara=true;
	if(goingCover==0)
	{
	moving = true;
	this.cover = false;
	myAgent.enabled = true;
	myAgent.destination = posicao;
	idlePosition = 0;
	goingCover = 1;
	OriginalTarget = posicao;
	if(inCombat == 1)
	{
		myTarget = null;
		myDir = null;
		inCombat = 0;
	}
	else if(Ignore_enemy == Passara)
	{myTarget = null;
	myDir = null;}
	}
}
	
/// <summary>
/// Sends the unit to a capture point and starts the capture with CapturePump. The order is dropped
/// while stunned or when the position is exactly (0,0,0).
/// </summary>
public virtual void setNewPositionCapture(Vector3 posicao) {
	bool Passara=true;
	if(Stunn_Time <= 0)
	{
	int verification = 0;
	// A zero vector is treated as no position at all.
	if(posicao.x == 0 && posicao.y == 0 && posicao.z == 0)
	verification = 1;
	if(verification == 0)
	{
	moving=true;
	this.cover = false;
	Patrol = false;
	onPatrol = false;
	myAgent.speed = 4;
	goingCover = 0;
	
	if(crouchedPOS == Passara)
	{
	Crouch_Button();
}	
	
	// While the platoon retreats, the unit also gives up its cover flag.
	if(opelotao.PlatoonRetreating == 1) CoverGround = 0;
	CleanStart = 0;
	
	if(ProtectThis == 0)
	callHelpTimer = 0;
	searchCover = 1;
	searchCoverTiming = 0;
	
	myAgent.enabled = true;
	myAgent.destination = posicao;
	OriginalTarget = posicao;
	mydest = posicao;
	idlePosition = 0;
	if(inCombat == 1)
	{
		myTarget = null;
		myDir = null;
		inCombat = 0;
	}
	else if(Ignore_enemy == Passara)
	{myTarget = null;
	myDir = null;}
	CapturePump();
	}
	}
}
public virtual void setNewPosition(Vector3 posicao) {
	bool Passara=true;
	// Orders are accepted only once myDestination_time reaches 5. The counter is zeroed even when
	// the order is then dropped for stun or a zero position.
	if(myDestination_time >= 5)
	{
		myDestination_time = 0;
	if(Stunn_Time <= 0)
	{
	int verification = 0;
	if(posicao.x == 0 && posicao.y == 0 && posicao.z == 0)
	verification = 1;
	if(verification == 0)
	{
	moving=true;
	this.cover = false;
	Patrol = false;
	onPatrol = false;
	myAgent.speed = 4;
	goingCover = 0;
	
	if(crouchedPOS == Passara)
	{
	Crouch_Button();
}	
	
	if(opelotao.PlatoonRetreating == 1) CoverGround = 0;
	if(ProtectThis == 0)
	callHelpTimer = 0;
	searchCover = 1;
	searchCoverTiming = 0;
	CleanStart = 0;
	
	myAgent.enabled = true;
	myAgent.destination = posicao;
	OriginalTarget = posicao;
	mydest = posicao;
	idlePosition = 0;
	if(inCombat == 1)
	{
		myTarget = null;
		myDir = null;
		inCombat = 0;
	}
	else if(Ignore_enemy == Passara)
	{myTarget = null;
	myDir = null;}
	}
	}

	}
}
public virtual void setNewPosition_toHep(Vector3 posicao) {
	bool Passara=true;
	if(myDestination_time >= 3)
	{
		myDestination_time = 0;
	if(Stunn_Time <= 0)
	{
	// A call for help needs 3 instead of 5. It moves only units with no cover, defensive ground or
	// ProtectThis that lack a target or a direction.
	if(CoverGround == 0 && DefensiveGround == 0 && ProtectThis == 0)
	if(myTarget == null || myDir == null)
	{
	{
		callHelpTimer = 0;
		moving=true;
		this.cover = false;
		Patrol = false;
		onPatrol = false;
		myAgent.speed = 4;
		goingCover = 0;
	if(crouchedPOS == Passara)
	{
	Crouch_Button();
}	
		
		if(opelotao.PlatoonRetreating == 1) CoverGround = 0;
		searchCover = 1;
		searchCoverTiming = 0;
		CleanStart = 0;
		myAgent.enabled = true;
		myAgent.destination = posicao;
		OriginalTarget = posicao;
		mydest = posicao;
		idlePosition = 0;
		if(inCombat == 1)
		{
			myTarget = null;
			myDir = null;
			inCombat = 0;
		}
		else if(Ignore_enemy == Passara)
		{
			myTarget = null;
			myDir = null;}
	}
	}
	}
	}
}
				
	/// <summary>
	/// newPosx, newPosy and newPosz build mydest one axis at a time and must be called in that
	/// order. Only newPosz, or newPosz2, sends the agent.
	/// </summary>
	public virtual void newPosx(float targetPositionx) {
		moving = true;
		this.cover = false;
		myAgent.enabled = true;
		mydest.x = targetPositionx;
	}
	public virtual void newPosy(float targetPositiony) {
		mydest.y = targetPositiony;
	}
	public virtual void newPosz(float targetPositionz) {
		bool Passara=true;
	if(myTarget == null)
	{
	if(Stunn_Time <= 0)
	{
		// Skipped while a target is held or the unit is stunned, in which case x and y stay in
		// mydest unused.
		mydest.z = targetPositionz;
		myAgent.destination = mydest;
		idlePosition = 0;
		dodging = 0;
		goingCover = 0;
		OriginalTarget = mydest;
		CleanStart = 0;
		if(inCombat == 1)
		{
			myTarget = null;
			myDir = null;
			inCombat = 0;
		}
		else if(Ignore_enemy == Passara)
		{myTarget = null;
		myDir = null;}
	}
	}
	}
	/// <summary>
	/// Finishes the same three-call sequence as newPosz but also clears patrol, cover search and
	/// help state and sets a speed of 4. Unlike newPosz, it does not clear combat state.
	/// </summary>
	public virtual void newPosz2(float targetPositionz) {
		bool Passara=true;
	if(myTarget == null)
	{
	if(Stunn_Time <= 0)
	{
		callHelpTimer = 0;
		moving=true;
		this.cover = false;
		Patrol = false;
		onPatrol = false;
		mydest.z = targetPositionz;
		Vector3 mytest = mydest;
		myAgent.speed = 4;
		goingCover = 0;
		if(crouchedPOS == Passara)
	{
	Crouch_Button();
}
		
		CleanStart = 0;
		if(opelotao.PlatoonRetreating == 1) CoverGround = 0;
		searchCover = 1;
		searchCoverTiming = 0;
		myAgent.enabled = true;
		myAgent.destination = mytest;
		OriginalTarget = mytest;
		mydest = mytest;
		idlePosition = 0;
	}
	}
	}

/// <summary>
/// Tries six tag groups in turn: neutral then AI pumps, landing zones and satellite dishes. It
/// notifies the first object found within 15 units, in array order rather than nearest, and skips
/// the remaining groups after that match.
/// </summary>
public virtual void AbortCapture()
{
	GameObject[] Artefatos1;
	Artefatos1 = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
	int noPump = 0;
	foreach(GameObject A1 in Artefatos1) {
	{
	if(noPump == 0)	
	{
		float distancia;
		distancia = Vector3.Distance(A1.transform.position, transform.position);	
		if(distancia < 15)
		{
			noPump = 1;	
		A1.SendMessage("AI_Capturing_Aborted");
		}

}}
}
if(noPump == 0)
{
	Artefatos1 = GameObject.FindGameObjectsWithTag("ResourcePump_AI");

	foreach(GameObject A1 in Artefatos1) {
	{
	if(noPump == 0)	
	{
		float distancia;
		distancia = Vector3.Distance(A1.transform.position, transform.position);	
		if(distancia < 15)
		{
			noPump = 1;	
		A1.SendMessage("AI_Capturing_Aborted");
		}

}}
}
}

	if(noPump == 0)
	{
	Artefatos1 = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");

	foreach(GameObject A1 in Artefatos1) {
	{
	if(noPump == 0)	
	{
		float distancia;
		distancia = Vector3.Distance(A1.transform.position, transform.position);	
		if(distancia < 15)
		{
			noPump = 1;	
		A1.SendMessage("AI_Capturing_Aborted");
		}

}}
}
	}

	if(noPump == 0)
	{
	Artefatos1 = GameObject.FindGameObjectsWithTag("LandingZone_AI");

	foreach(GameObject A1 in Artefatos1) {
	{
	if(noPump == 0)	
	{
		float distancia;
		distancia = Vector3.Distance(A1.transform.position, transform.position);	
		if(distancia < 15)
		{
			noPump = 1;	
		A1.SendMessage("AI_Capturing_Aborted");
		}

}}
}
	}

	if(noPump == 0)
	{
	Artefatos1 = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");

	foreach(GameObject A1 in Artefatos1) {
	{
	if(noPump == 0)	
	{
		float distancia;
		distancia = Vector3.Distance(A1.transform.position, transform.position);	
		if(distancia < 15)
		{
			noPump = 1;	
		A1.SendMessage("AI_Capturing_Aborted");
		}

}}
}
	}

if(noPump == 0)
{
	Artefatos1 = GameObject.FindGameObjectsWithTag("SateliteDish_AI");

	foreach(GameObject A1 in Artefatos1) {
	{
	if(noPump == 0)	
	{
		float distancia;
		distancia = Vector3.Distance(A1.transform.position, transform.position);	
		if(distancia < 15)
		{
			noPump = 1;	
		A1.SendMessage("AI_Capturing_Aborted");
		}

}}
}
}}

/// <summary>
/// Sends every other "Red" object with a Marine component and the same mySquadID to this unit's
/// mydest, spread along this unit's right axis. Any capture each mate was running is aborted.
/// </summary>
public virtual void moveSquad() {
	bool Passara=true;
	GameObject[] Artefatos1;
	
	int ss = 2;
	// SQUAD
	Artefatos1 = GameObject.FindGameObjectsWithTag("Red");
	
	foreach(GameObject A1 in Artefatos1) {
		if(A1 != gameObject)
	{
		Marine R = (Marine) A1.GetComponent(typeof(Marine)); 
		if(R)
		if(R.mySquadID == mySquadID)
		{
		Vector3 mytest = mydest;
		R.moving = true;
		R.cover = false;
		R.vamos_avancar = true;
		// The offset starts at 2 and grows by 1 per matched mate: the first goes 2 units right of
		// mydest, the next 3, and so on.
		mytest += transform.right * ss;
		
		R.anim_action_when_stop = 0;
		
		myAgent.enabled = true;
			R.myAgent.enabled = true;
		R.myAgent.destination = mytest;
		R.OriginalTarget = mytest;
		
			if(R.CapturingPump == Passara)
		R.AbortCapture();
		
			R.CapturingPump = false;
		R.CapturingStarted = false;
		
		R.SendMessage("ResetAction");
		
		
	// A mate in combat drops its target and is set to ignore enemies so it follows the move.
	if(R.inCombat == 1)
		{
			R.Ignore_enemy = true;
			R.myTarget = null;
			R.myDir = null;
			R.inCombat = 0;
		}
		else if(R.Ignore_enemy == Passara)
		{R.myTarget = null;
		R.myDir = null;}
		
	ss = ss+1;
		
		
		}
	}
	else
	{
			// Runs when the loop reaches this unit's own object, clearing its stop code and any
			// capture.
			anim_action_when_stop = 0;
		if(CapturingPump == Passara)
		AbortCapture();
		
		CapturingPump = false;
		CapturingStarted = false;
		}
	}
}

/// <summary>
/// Pins mydest to the current position and halts the agent. Infantry without an RPG then plays
/// standShoot or crounched_shoot at 50% each, RPG units keep their current clip, and creatures go
/// Idle.
/// </summary>
public virtual void StopMarine() {
	moving = false;
		mydest.x = transform.position.x;
		mydest.y = transform.position.y;
		mydest.z = transform.position.z;
		myAgent.Stop();
	int ax;
	if(CREATURE == 0)
	{
		if(RPG == 0)
	{
	ax = UnityEngine.Random.Range(0,100);
	if(ax < 50)
	anim_.CrossFade("standShoot");
	else
	anim_.CrossFade("crounched_shoot");
}
	}
	else
	anim_.CrossFade("Idle");

	TimertoStop = 0.06f;
}
}
