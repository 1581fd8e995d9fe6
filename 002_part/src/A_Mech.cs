/*
 * Holds and drives the state of one mech unit: its navigation agent, the weapon objects on each
 * arm, health, armor and shields, footstep audio and idle animation. Start connects it to the
 * mainFrame component on the object tagged MainCamera and takes the next avoidance priority and
 * squad id from counters there, increasing each. Start also turns on the arm weapons chosen by
 * weapon_left and weapon_right and builds the agent's walkable nav mesh mask from layer names and
 * mainFrame flags. Other objects steer the mech through small setters and message targets such as
 * moveTo, Kill and Update_Mech_Health. UpdateAnimationBlend reads the agent's speed each time it
 * is called and picks either a scaled walk or an idle state.
 */
using System;
using UnityEngine;

[Serializable]
public partial class A_Mech : MonoBehaviour {
	public int mechType = -1;
	public GameObject Fogo;
	public GameObject LightFlare;
	public GameObject Stunned_Effect;
	public GameObject Stunned_Now;
	public GameObject flare1;
	public GameObject flare2;
	public int wander;
	public GameObject EMP_Hit;
	public float EMP_Time;
	public GameObject emp_effect;
	public bool STUNN_Hit;
	public float Stunn_Time;
	public GameObject Explode_big;
	public GameObject Exploded_Mech;
	public int canCallHelp = 1;
	public float weaponAdd_delay_counter;
	public float weaponAdd_delay;
	public string Unit_Name = string.Empty;
	public int unitPhoto = -1;
	public int Mech_Type = 101;
	public bool Patrol;
	public Transform Patrol_Waypoint1;
	public Transform Patrol_Waypoint2;
	public float Patrol_WaitTime = 10.0f;
	public GameObject revealer;
	public int Visible;
	public int inVisible = -1;
	public int minDistancia = 1000;
	public GameObject head;
	public GameObject torso;
	public GameObject legs;
	public GameObject rocketExplosion;
	public GameObject minigunFire;
	public GameObject Explode;
	public int ProtectThis;
	public float callHelpTimer = 150.0f;
	public int Mission_Action;
	public MonoBehaviour CurrentMission;
	public Transform weapon3_pos1_left;
	public Transform weapon3_pos2_left;
	public Transform weapon3_pos3_left;
	public Transform weapon3_pos4_left;
	public Transform weapon3_pos1_right;
	public Transform weapon3_pos2_right;
	public Transform weapon3_pos3_right;
	public Transform weapon3_pos4_right;
	public Transform weapon_add_1;
	public Transform weapon_add_2;
	public Transform weapon_add_3;
	public Transform weapon_add_4;
	public GameObject usf_launcher;
	public Transform iconPos;
	public GameObject unit_selection1;
	public GameObject weapon2_explode_effect;
	public int small_Laser;
	public int weapon_carry = -1;
	public GameObject MuzzleFire;
	public Transform weapon_shoot_position;
	public GameObject weapon_shot;
	public GameObject minigunShot;
	public GameObject cubo_destino;
	public GameObject rockets;
	public GameObject oTiro;
	public GameObject oTiro2;
	public GameObject muzzleParticle;
	public bool crouchedPOS = false;
	public int UnitSurpressed = 0; 
	/// <summary>
	/// Start fills this and maxShield by truncating the starting Armor and Shields to whole
	/// numbers.
	/// </summary>
	public int maxArmor;
	public int maxShield;
	public int long_range = 1;
	public int DefenseStance;
	public int HEAVY;
	public int RPG;
	public int LASER;
	public bool moving = false;
	public bool cover = false;
	public GameObject MyPlatoon;
	/// <summary>
	/// Start overwrites this with the shared squad counter from mainFrame, so a value set through
	/// SetSquadID before Start is lost.
	/// </summary>
	public int mySquadID;
	public UnityEngine.NavMeshAgent myAgent;
	public Vector3 mydest = new Vector3 (0,0,0);
	public Animation anim_;
	public GameObject myTarget;
	public GameObject myDir;
		
	public AudioClip weapons_sound;
	public AudioClip weapons_sound2;
	public AudioClip weapons_sound3;
	public AudioClip soldier_moving;
	
	public float weapon_delay_counter;
	public float weapon_delay = 1;
	public float weapon_random_delay;
	public float weapon_damage = 20;
	public float weapon_damage_short = 20;
	
	public float crouchedSpeed = 3f;
	public float standingSpeed = 4f;
	
	public float Health = 100;
	/// <summary>
	/// Start copies Health here, so this keeps the health the unit started with.
	/// </summary>
	public float IHealth = 100;
	public float Shields = 100;
	public float Armor = 100;
	
	public int Unit_Type = 100;
	public int inCombat = 0;
	
	public Vector3 OriginalTarget;
	public float TimertoStop = 1f;
	public Texture2D soldierIcon;
	public bool selected = false;
	public bool Ignore_enemy= false;
	public GameObject RagDoll_Mesh;
	public mainFrame main_gui;
	/// <summary>
	/// Idle state read by UpdateAnimationBlend: 0 requests a new random idle pick, 1 to 3 are the
	/// picked variant, and 5 re-rolls the pick only outside combat. A value of 4 or above 5 makes
	/// the stopped branch do nothing.
	/// </summary>
	public int anim_action_when_stop=0;
	
	public Vector3 posDestino = new Vector3(0f,0f,0f);
	public Vector3 RotationAfterCover = new Vector3 (0,0,0);
	public AudioClip regenerate;
		
	public bool vamos_avancar = false;
	public int guiMessage;
	public float guiMessageTime;
	
	public int Attacking = 0;
	public int DistanciaDetect = 32;
	public GameObject theKiller;
	public float weaponLeft_delay_counter;
	public float weaponLeft_delay = 1;
	public float weaponRight_delay_counter;
	public float weaponRight_delay = 1;
	
	//weapons robot action
	public int weapon_left;
	/// <summary>
	/// Like weapon_left, a value from 1 to 6 picks which weapon_rightN object gets activated; any
	/// other value activates none.
	/// </summary>
	public int weapon_right;
	
	public GameObject weapon1_shot;
	public AudioClip weapon1_sound;
	public AudioClip weapons1_explosion;
	public GameObject weapon2_shot;
	public GameObject weapon3_shot;
	public GameObject weapon4_shot;	
	public GameObject weapon5_shot;
	public GameObject weapon6_shot;	
	

	public GameObject weapon_left1;
	public Transform weapon_left1_r1;	
	
	public GameObject weapon_left2;
	public Transform weapon_left2_r1;

	public GameObject weapon_left3;
	
	public GameObject weapon_left4;
	public Transform weapon_left4_r1;
		
	public GameObject weapon_left5;
	public Transform weapon_left5_r1;
	public Transform weapon_left5_r2;
	public Transform weapon_left5_r3;
	public Transform weapon_left5_r4;
	
	public GameObject weapon_left6;
	public Transform weapon_left6_r1;	
	
	public GameObject weapon_right1;
	public Transform weapon_right1_r1;	
	
	public GameObject weapon_right2;
	public Transform weapon_right2_r1;

	public GameObject weapon_right3;
	
	public GameObject weapon_right4;
	public Transform weapon_right4_r1;
		
	public GameObject weapon_right5;
	public Transform weapon_right5_r1;
	public Transform weapon_right5_r2;
	public Transform weapon_right5_r3;
	public Transform weapon_right5_r4;
	
	public GameObject weapon_right6;
	public Transform weapon_right6_r1;		
	
	public GameObject missil_weapon;
	public GameObject weapon1_effect;
	
	public AudioClip weapons1_sound;
	public AudioClip weapons2_sound;
	public AudioClip weapons3_sound;
	public AudioClip weapons4_sound;
	public AudioClip weapons5_sound;
	public AudioClip weapons6_sound;
	
	public bool hasPath = false;
	public bool pathStatus = false;
	public bool pathPending = false;
	public bool isPathStale = false;
	public int EquipID;
	public AudioClip step1;
	public AudioClip step2;
	/// <summary>
	/// Flips between 0 and 1 so that footsteps alternate between step1 and step2.
	/// </summary>
	public float currentStep;
	public float stepTime;
	/// <summary>
	/// Clip time of walk_2 at which PlaySteps2 plays the next footstep; it is set back to 1.0 when
	/// walking stops.
	/// </summary>
	public float tempoMove = 1.0f;
	public float stepTiming = 0.05f;
	public bool pequeno_teste;	
	public bool decide_position_shoot;

	public int Ihave_theFlag = 0;
	public GameObject friend1;
	public GameObject friend2;
	public GameObject friend3;
	public GameObject friend4;
	public GameObject friend5;
	public GameObject theKiller1;
	public GameObject theKiller2;
	public GameObject theKiller3;
	public GameObject theKiller4;
	public GameObject theKiller5;
	public GameObject theKiller6;	
	
	public int Crossfire = 0;
	public float CrossfireTime = 0;
	
	public float timeMinigun_left;
	public float timeMinigun_right;	
	
	public int xxa1;
	public int xxa2;

	public UnityEngine.NavMeshPath caminho;
	public int makeNewPath = 0;
	public float time_to_Jump = 1f;
	public int moveOrdered;
	public float velocidade;
	public int grenadeI= 0;
	public float grenadeTimer = 0f;
	public int ShootOnce = 0;
	public float shootTimer = 0f;
	
	public int dodging = 0;
	public float forceMultiplier = 4.5f;
	public float lobHeight = 4.2f;
	public float lobTime = 1.7f;
	public int inJumping = 0;
	public GameObject newTarget;
	public GameObject newPlatoon;
	public int Telling = 0;
	public int stopitNOW = 0;
	public float timeToStop = 0;
		
	/// <summary>
	/// While true, moveTo ignores new destinations.
	/// </summary>
	public bool MOVING_COMMAND=false;
	public Vector3 Patrol_Destination;
	public int point_begin=1;
	public bool onPatrol=false;
	public bool unit_active = true;
	
	public int RandomI=0;	
	
	public float SurpressedTime = 1.0f;
	public int im_killed;
	
	public int extraGrenadeDamage=0;
	public int Armor_modifier=0;
	public Vector3 backStunn= new Vector3(0,0,0);
	public int Damage_from_Mine_Bonus=0;
	
	public int old_long_range;
	
	public int XCX=0;
	public int XCY=0;
	
	public int nGo=0;
	
	public void newRot(Vector3 rot) {
		RotationAfterCover = rot;
	}
	
	/// <summary>
	/// Setting 0 makes the next stopped update of UpdateAnimationBlend pick a new random idle
	/// variant.
	/// </summary>
	public void WhenStop(int valor) {
		anim_action_when_stop = valor;
	}
	
	public void Destroy_mini() {
		// Unity's object test is false for a destroyed object, so a shot object that is already
		// gone is skipped.
		if ( oTiro)
			GameObject.Destroy ( (UnityEngine.Object) oTiro);
		if ( oTiro2)
			GameObject.Destroy ( (UnityEngine.Object) oTiro2);	
	}
	
	/// <summary>
	/// Only red, green and blue change, so the current alpha of GUI.color is kept for the GUI calls
	/// that follow; setGrey dims the same channels to 0.7.
	/// </summary>
	public void setWhite() {

			Color color = GUI.color;
			color.r = 1;
			color.g = 1;
			color.b = 1;
			GUI.color = color;
	}
	
	public void setGrey() {

			Color color = GUI.color;
			color.r = 0.7f;
			color.g = 0.7f;
			color.b = 0.7f;
			GUI.color = color;
	}
	
	public void PlaySteps() {
		// This test covers the whole if/else below, so when the unit is not visible no sound plays
		// and currentStep does not flip.
		if (Visible==1)
		if ( currentStep==0) {
			audio.PlayOneShot(step1);
			currentStep = 1;
		}
		else {
			audio.PlayOneShot(step2);	
			currentStep = 0;
		}
	}
	
	public void setWander() {
		wander = 1;
	}
	
	public void PlaySteps2() {
		// Footsteps follow the playback time of walk_2: when that time comes within 0.05 s of
		// tempoMove, a step sounds and the next one is scheduled one second later. For example,
		// with tempoMove at 1.0 and a clip time of 0.97, the gap of 0.03 plays a step and sets
		// tempoMove to 1.97.
		if(anim_.IsPlaying("walk_2")) {
			float currentTime = anim_["walk_2"].time;
			stepTiming=0.65f;
			stepTime = Time.deltaTime;		
			
			if (Mathf.Abs(tempoMove - currentTime)<=0.05f) {
				tempoMove = currentTime+1;	
				if ( currentStep==0) {
					audio.PlayOneShot(step1);
					currentStep = 1;
				}
				else {
					audio.PlayOneShot(step2);	
					currentStep = 0;
				}
				}
		}
		else {
			// Resetting tempoMove to 1.0 means the first step of the next walk comes one second
			// into the clip.
			stepTime = 0;
			tempoMove = 1.0f;
		}
	}
	
	public void setName(string nome) {
		Unit_Name = nome;	
	}
	public void setPhotoID(int photo) {
		unitPhoto = photo;	
	}
	
	public void SetEquip(int equip) {
		EquipID = equip;
	}
	
	public void set_Health(float saude) {
		Health = saude;
	}
	
	public void set_Armor(float armadura) {
		Armor = armadura;
	}
	
	public void PlayRegenerate() {
		audio.PlayOneShot(regenerate);
	}
	public void hasFlag() {
		Ihave_theFlag = 1;
	}
	
	public void SetSquadID(int id) {
		mySquadID = id;
	}
	public void SetPlatoon(GameObject plat) {
		MyPlatoon = plat;
	}
	
	public void ResetAction() {
		anim_action_when_stop = 0;
		pequeno_teste = false;
	}
	
	/// <summary>
	/// While MOVING_COMMAND is set the order is dropped; otherwise the agent gets the new
	/// destination and the shot objects are removed.
	/// </summary>
	public void moveTo(Vector3 posicao) {
		if (!MOVING_COMMAND) {
			myAgent.destination = posicao;	
			Destroy_mini();
		} 
	}
	
	public void Killer(GameObject myKiller) {
		theKiller = myKiller;
	}
	
	public void Kill_old() {
		// The ragdoll copy is placed at the mech's current position and rotation just before the
		// mech object itself is destroyed.
		GameObject newRagDoll = (GameObject) Instantiate( RagDoll_Mesh, transform.position, transform.rotation) as GameObject;
		GameObject.Destroy ( (UnityEngine.Object) this.gameObject);
	}

	public void metgoragdoll_help() {
		Kill_old();
	}
	/// <summary>
	/// Order matters: the platoon is told of the loss first, then a message to this object's own
	/// components reaches metgoragdoll_help, which swaps in the ragdoll. MyPlatoon has to be set
	/// through SetPlatoon beforehand, since it is used directly.
	/// </summary>
	public void Kill() {
		im_killed=1;
		MyPlatoon.SendMessage( "UnitLost");
		SendMessage("metgoragdoll_help");
	}
	
	public void AgentStop() {	

		Destroy_mini();
	}
	/// <summary>
	/// Returns the sign of the up component of fwd crossed with targetDir. For fwd (0,0,1), target
	/// (1,0,0) and up (0,1,0), the cross product is (0,1,0), its dot with up is 1, and the result
	/// is 1. A target straight ahead or straight behind gives 0.
	/// </summary>
	public float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up)
	{
	    Vector3 perp = Vector3.Cross(fwd, targetDir);
	    float dir = Vector3.Dot(perp, up);
	
	    if (dir > 0) return 1.0f;
	    if (dir < 0) return -1.0f;
	    return 0f;
	}
	
	public void Start() {
		// Setting the destination to the current position keeps the agent in place until an order
		// arrives.
		myAgent.destination = this.transform.position;
		// anim_ is fetched here, before AnimationSetup, which needs it.
		anim_ = (Animation) GetComponent (typeof(Animation));
		GameObject gui = GameObject.FindWithTag("MainCamera");
		// mainFrame must sit on an object tagged MainCamera; the rest of Start reads and writes
		// its counters.
		main_gui = (mainFrame) gui.GetComponent (typeof(mainFrame));
	
		// Records the spawn position.
		OriginalTarget = transform.position;
		
		AnimationSetup();
		
		// When the key was never saved, the volume is 1, the default InitGame stores.
		float my_volume = PlayerPrefs.GetFloat("VoiceVolume", 1);
		audio.volume = my_volume;
		// Start sets this to 10 whatever value the inspector held.
		weapon_delay_counter=10.0f;
		
		// Each mech takes the current shared priority and raises it by one, so successive mechs
		// get 50, 51, 52 and so on when the counter starts at 50.
		myAgent.avoidancePriority = main_gui.AI_avoidPriority;
		main_gui.AI_avoidPriority = main_gui.AI_avoidPriority + 1;
		
		// Only the object that matches the chosen number is switched on; values outside 1 to 6
		// leave every left weapon as it is.
		if (weapon_left == 1)
			weapon_left1.active = true;
		else if (weapon_left == 2)
			weapon_left2.active = true;
		else if (weapon_left == 3)
			weapon_left3.active = true;
		else if (weapon_left == 4)
			weapon_left4.active = true;
		else if (weapon_left == 5)
			weapon_left5.active = true;
		else if (weapon_left == 6)
			weapon_left6.active = true;		
	
		if (weapon_right == 1)
			weapon_right1.active = true;
		else if (weapon_right == 2)
			weapon_right2.active = true;
		else if (weapon_right == 3)
			weapon_right3.active = true;
		else if (weapon_right == 4)
			weapon_right4.active = true;
		else if (weapon_right == 5)
			weapon_right5.active = true;
		else if (weapon_right == 6)
			weapon_right6.active = true;	
		
		// Squad ids come from the same kind of shared counter, so units get them in the order
		// their Start runs.
		mySquadID = main_gui.squad_idx;
		main_gui.squad_idx = main_gui.squad_idx + 1;		
		
		maxArmor = (int)Armor;
		maxShield = (int)Shields;
		IHealth = Health;
		
		
		// When AI_FullWalkMesh is 0, the mask has one bit for each allowed area: Default and Jump,
		// plus each ObN area whose flag is set on mainFrame. A negative layer number is skipped.
		// With Default at 0 and Jump at 2, for example, the mask is 1 | 4 = 5. Any other value of
		// AI_FullWalkMesh gives -1, which sets every bit.
		if (main_gui.AI_FullWalkMesh==0) {
			int walkableMask=0;
			int laynum = UnityEngine.NavMesh.GetNavMeshLayerFromName("Default");
			if (laynum >= 0) walkableMask |= 1 << (laynum & 31);
			int laynum2 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Jump");
			if (laynum2 >= 0) walkableMask |= 1 << (laynum2 & 31);
			
			if (main_gui.AI_Ob1==true) {
				int laynuma = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob1");
				if (laynuma >= 0) walkableMask |= 1 << (laynuma & 31);	
			}
			if (main_gui.AI_Ob2==true) {
				int laynumb = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob2");
				if (laynumb >= 0) walkableMask |= 1 << (laynumb & 31);	
			}
			if (main_gui.AI_Ob3==true) {
				int laynumc = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob3");
				if (laynumc >= 0) walkableMask |= 1 << (laynumc & 31);	
			}
			if (main_gui.AI_Ob4==true) {
				int laynumd = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob4");
				if (laynumd >= 0) walkableMask |= 1 << (laynumd & 31);	
			}
			myAgent.walkableMask = walkableMask;
		} else  myAgent.walkableMask = -1;
		
	}
	
	public void AnimationSetup() {	
		// walk_2 runs on layer 1 and SyncLayer keeps that layer's clips in step; Idle then starts
		// and stops everything else.
		anim_["walk_2"].layer = 1;	 
		anim_.SyncLayer(1);
		anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
	}	
	
	/// <summary>
	/// Cycles 0, 1, 2, 0; a stored value above 2, such as 5, becomes 0 on the next press.
	/// </summary>
	public void Defense_Stance_Button() {
			DefenseStance++;
			if(DefenseStance>2)
				DefenseStance=0;
	}
	
	/// <summary>
	/// Any value other than 1, including 0 or 7, becomes 1; only 1 becomes 0.
	/// </summary>
	public void LongRange_Button() {
			if (long_range==1)
				long_range=0;
			else long_range=1;
	}
	
public void UpdateAnimationBlend(int valor) {
		bool	read = true;
		float speedeMinima = 1.5f;
		float speedeMaxima = 4.0f;
		float speedeMortoVivo = 0.1f;
		if(HEAVY==1)
			speedeMaxima = 2.5f;
		// Only horizontal velocity counts, so vertical motion of the agent does not change the
		// walk speed.
		Vector3 aux_vel = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
					
		float magnitude = aux_vel.magnitude;

		// The switch point is the midpoint of the minimum and maximum speeds: (1.5 + 4.0) / 2 =
		// 2.75, or 2.0 when HEAVY is 1.
		if( magnitude > (speedeMinima+speedeMaxima)/2 ) {
				// Fast walking scales the clip by the maximum speed; for example, 3.5 / 4.0 plays
				// walk_2 at 0.875.
				anim_["walk_2"].speed = magnitude / speedeMaxima;
				
				if (crouchedPOS==false)
					anim_.CrossFade("walk_2");
				else anim_.CrossFade("walk_2");
	
			} else if(magnitude>speedeMortoVivo) {
				// Slow walking scales by the minimum speed instead; for example, 1.2 / 1.5 plays
				// walk_2 at 0.8.
				anim_["walk_2"].speed = magnitude / speedeMinima;
				
				if (crouchedPOS==false) 
					anim_.CrossFade("walk_2");
				else anim_.CrossFade("walk_2");
			} else if(!moving) {
				
				// read is true, so only looping audio is stopped; one-shot sounds finish playing.
				if (audio.isPlaying && audio.loop == read)
					audio.Stop();
				
					if(anim_action_when_stop<4) {
					
						// The else-if chain for states 1 to 3 belongs to the inner if, so every
						// stopped state below 4 is handled only while inCombat is 0.
						if (inCombat==0)
						if(anim_action_when_stop == 0) {
							
							if(crouchedPOS==false) {
								// Range with int bounds yields 0 to 99: 0 to 32 pick state 1, 33
								// to 66 pick state 2, and 67 to 99 pick state 3. Every branch
								// plays Idle, so the roll only changes the stored state.
								int randomm = UnityEngine.Random.Range(0,100);
								if(randomm<33) {
									
									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);
																			
									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									anim_action_when_stop=1;
									
								} else if( (randomm>=33) && (randomm<67)) {
									
									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);
									
									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									
									anim_action_when_stop=2;
								} else {
									
									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);

									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									anim_action_when_stop=3;
									
								}
								
							} else {
								// When crouched there are two states: 0 to 49 picks 1 and 50 to 99
								// picks 2.
								int randomm = UnityEngine.Random.Range(0,100);
								
								if(randomm<50) {
									
									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);

									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									anim_action_when_stop=1;
									
								} else {
									
									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);

									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									anim_action_when_stop=2;
								}
							}
						}	
						else if(anim_action_when_stop == 1) {
							
							if( oTiro)
								GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
							if( oTiro2)
									GameObject.Destroy ( (UnityEngine.Object) oTiro2);
								
							// In states 1 and 3, Idle replays only when RPG is 0; in state 2 a
							// crouched unit replays Idle whatever RPG holds.
							if(crouchedPOS==false)	{
								
								if (RPG==0)
									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
							}
							
							else {
								if (RPG==0)
									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
							}
							
						} else if(anim_action_when_stop == 2) {
							
							if( oTiro)
								GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
							if( oTiro2)
									GameObject.Destroy ( (UnityEngine.Object) oTiro2);
								
							if(crouchedPOS==false) {
								if (RPG==0)
									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
							}
							
							else {
									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
							}
							
						} else if(anim_action_when_stop == 3) {
							
							if( oTiro)
								GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
							if( oTiro2)
									GameObject.Destroy ( (UnityEngine.Object) oTiro2);
								
							if (RPG==0)
								anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
						}
					} else if (anim_action_when_stop == 5) {
						
						// This condition covers the whole crouched/standing choice, so state 5
						// stays as it is during combat or while Ignore_enemy is set.
						if (inCombat==0 && !Ignore_enemy)
						if(crouchedPOS==false) {
						
							int randomm = UnityEngine.Random.Range(0,100);
							if(randomm<33) {

								if( oTiro)
									GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
								if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);
							
								anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
								anim_action_when_stop=1;
								
							} else if( (randomm>=33) && (randomm<67)) {

									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);

									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									
									anim_action_when_stop=2;
								} else {

									if( oTiro)
										GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
									if( oTiro2)
										GameObject.Destroy ( (UnityEngine.Object) oTiro2);

									anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
									anim_action_when_stop=3;
								}
						} else {
							int randomm = UnityEngine.Random.Range(0,100);
							
							if(randomm<50) {

								if( oTiro)
									GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
								if( oTiro2)
									GameObject.Destroy ( (UnityEngine.Object) oTiro2);

								anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
								anim_action_when_stop=1;
								
							} else {

								if( oTiro)
									GameObject.Destroy ( (UnityEngine.Object) oTiro);
			
								if( oTiro2)
									GameObject.Destroy ( (UnityEngine.Object) oTiro2);

								anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
								anim_action_when_stop=2;
							}
						}
						
					}
				
				} else 
				if (inCombat==0) {
					
						// Reached when the speed is at most 0.1 but moving is still true; outside
						// combat the shot objects go and Idle plays.
						if( oTiro)
							GameObject.Destroy ( (UnityEngine.Object) oTiro);
				
						if( oTiro2)
							GameObject.Destroy ( (UnityEngine.Object) oTiro2);	
							
						anim_.CrossFade("Idle",0.1f, PlayMode.StopAll);
						
				}
	}
	
	public void Walk_on_bridge1() {
		// The Bridge1 bit is added to the current mask, so areas that were allowed stay allowed,
		// and a second call changes nothing.
		int walkableMask=myAgent.walkableMask;
		int laynum = UnityEngine.NavMesh.GetNavMeshLayerFromName("Bridge1");
		if (laynum >= 0) walkableMask |= 1 << laynum;
		myAgent.walkableMask = walkableMask;
	}
	
	/// <summary>
	/// Only turns on the chosen object; objects enabled by earlier values keep their active state.
	/// </summary>
	public void SetLeftWeapon_Arm(int wp) {
			weapon_left = wp;
			
			if (weapon_left==1)
				weapon_left1.active = true;
			else if (weapon_left==2)
				weapon_left2.active = true;
			else if (weapon_left==3)
				weapon_left3.active = true;
			else if (weapon_left==4)
				weapon_left4.active = true;
			else if (weapon_left==5)
				weapon_left5.active = true;
			else if (weapon_left==6)
				weapon_left6.active = true;
	}
	
		public void SetRightWeapon_Arm(int wp) {
			weapon_right = wp;
			
			if (weapon_right==1)
				weapon_right1.active = true;
			else if (weapon_right==2)
				weapon_right2.active = true;
			else if (weapon_right==3)
				weapon_right3.active = true;
			else if (weapon_right==4)
				weapon_right4.active = true;
			else if (weapon_right==5)
				weapon_right5.active = true;
			else if (weapon_right==6)
				weapon_right6.active = true;
	}
	
	/// <summary>
	/// Each object tagged Blue that is strictly closer than 8 units to the point gets
	/// TakeDamage_RPG with 100. An object at 7.9 units is hit and one at exactly 8 is not.
	/// </summary>
	public void Make_Explosion_Damage(Vector3 posicao) {
		GameObject[] unitBlue = null;
		UnityEngine.AudioSource.PlayClipAtPoint( weapons1_explosion, posicao );

		unitBlue = GameObject.FindGameObjectsWithTag( "Blue" );
		
		for ( int i = 0, l = unitBlue.Length; i < l ; i++ )
		{
			float distanceMech = Vector3.Distance(unitBlue[i].transform.position,posicao);
			if ( distanceMech < 8)
				unitBlue[i].SendMessage( "TakeDamage_RPG",100 );
		}
	}
	
	/// <summary>
	/// Builds a new mask from 0 instead of adding to the current one. -1 allows Ob1, 0 allows Ob2,
	/// 1 allows Ob3, 2 allows Ob3 and Ob2, 3 allows Ob3 and Ob4, and 5 allows Default with all four
	/// ObN areas. Any other value, such as 4, leaves the mask at 0, so no area is walkable.
	/// </summary>
	public void Setup_ParticularNavMesh(int valor) {
			int walkableMask=0;
		if (valor==-1) {
				int layNum1 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob1");
				if (layNum1 >= 0) walkableMask |= 1 << layNum1;
			} else if (valor==0) {
				int layNum1 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob2");
				if (layNum1 >= 0) walkableMask |= 1 << layNum1;
			} else if (valor==1) {
				int layNum1 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob3");
				if (layNum1 >= 0) walkableMask |= 1 << layNum1;
			} else if (valor==2) {
				int layNum1 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob3");
				if (layNum1 >= 0) walkableMask |= 1 << layNum1;
				int layNum2 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob2");
				if (layNum2 >= 0) walkableMask |= 1 << layNum2;
			} else if (valor==3) {
				int layNum1 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob3");
				if (layNum1 >= 0) walkableMask |= 1 << layNum1;
				int layNum2 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob4");
				if (layNum2 >= 0) walkableMask |= 1 << layNum2;
			} else if (valor==5) {
				int laynum = UnityEngine.NavMesh.GetNavMeshLayerFromName("Default");
				if (laynum>=0) walkableMask |= 1 << laynum;
				
				int layNum1 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob1");
				if (layNum1 >= 0) walkableMask |= 1 << layNum1;
			
				int layNum2 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob2");
				if (layNum2 >= 0) walkableMask |= 1 << layNum2;

				int layNum3 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob3");
				if (layNum3 >= 0) walkableMask |= 1 << layNum3;

				int layNum4 = UnityEngine.NavMesh.GetNavMeshLayerFromName("Ob4");
				if (layNum4 >= 0) walkableMask |= 1 << layNum4;
				
			}
		
		myAgent.walkableMask = walkableMask;
	}
	
	/// <summary>
	/// Adds the signed amount, so a negative value takes health away. The result is not limited by
	/// IHealth or by zero, and nothing here calls Kill.
	/// </summary>
	public void Update_Mech_Health(float valor) {
			Health += valor;
	}
}
