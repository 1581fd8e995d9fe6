/*
 * Drives one player-side mech unit in a Unity scene. Start sets up the NavMeshAgent, switches on
 * the arm attachments for the configured weapon ids, takes a squad id and an avoidance priority
 * from the shared mainFrame object, and links a pilot record by name. Each frame, Update ticks
 * timers, copies the unit's stats into mainFrame while it is selected, keeps or picks a target
 * tagged Red, turns toward it and starts the FireWeapons coroutine once it is aligned;
 * UpdateAnimationBlend then chooses walk or idle from agent speed. Move orders arrive as newPosx,
 * newPosy, then newPosz, which commits the destination. Damage arrives through SendMessage into
 * the TakeDamage family, which on death spawns effects, retags the object and retires the pilot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Nearly all state is public, so Unity serializes it and the inspector can set it. The
/// one-argument setters below can be reached by name through SendMessage, which is how this class
/// itself calls methods such as ResetAction on other units.
/// </summary>
[Serializable]
public class T_Mech : MonoBehaviour
{

	/* List of Weapons
	 * 
	 * 1 - Anti-Tank Cannon
	 * 2 - Energy Cannon
	 * 3 - Machine-Gun CIWS Minigun
	 * 4 - Needle cannon
	 * 5 - Seeker Rockets LR Type 60 TA
	 * 6 - RS-120 Beam Cannon
	 *
	 * 7 - Flame Thrower
	*/
 
	public virtual void ShowRange()
	{
		// The flag lasts one frame. While the unit is alive, Update shows long_range_pre for a
		// selected unit and then clears OnclickRange at its very end, so a caller must invoke
		// ShowRange every frame to keep the range marker visible.
		OnclickRange = 1;
	}
	
	/// <summary>
	/// Set to 1 by LevelUp together with a 5 second levelUptimer; Update counts the timer down and
	/// clears the flag, and OnGUI draws the level-up label while it is 1.
	/// </summary>
	public int levelUP;
	public float levelUptimer;
	public int OnclickRange;
	public GameObject long_range_pre;
	public tsquad piloto;
	public AudioClip mech_repair;
	public GameObject Fogo;
	public GameObject Explode_big;
	public GameObject Exploded_Mech;
	public GameObject LightFlare;
	public GameObject flare1;
	public GameObject flare2;
	/// <summary>
	/// When 0, arriving at a destination in Update crossfades to Idle. newPosz and moveSquad reset
	/// it to 0.
	/// </summary>
	public int ROTATING;
	public AudioClip step1;
	public AudioClip step2;
	/// <summary>
	/// Alternates between 0 and 1 so consecutive footsteps switch between step1 and step2.
	/// </summary>
	public float currentStep;
	public float stepTime;
	/// <summary>
	/// Animation time of walk_2 at which PlaySteps2 plays its next footstep; reset to 1.0 whenever
	/// walk_2 is not playing.
	/// </summary>
	public float tempoMove = 1f;
	public GameObject Explode;
	public float stepTiming = 0.05f;
	public virtual void setExperience(int valor)
	{
		myExperience = valor;
	}
	
	
	public virtual void setTotalKills(int valor)
	{
		myKills = valor;
	}
	
	
	public virtual void setNumberMissions(int valor)
	{
		myMissions = valor;
	}
	
		
	public Vector3 OldPos;
	public GameObject minimap_Object;
	/// <summary>
	/// Toggles the deployed cannon stance as a coroutine, so it only runs when started with
	/// StartCoroutine; calling it directly creates the iterator without running any of its body.
	/// can_clik works as a lock for the 2.5 second transform, so a second call during that window
	/// does nothing.
	/// </summary>
	public virtual IEnumerator  Deploy_Cannon()
	{
		// can_clik is 1 for the whole transform animation, which makes repeated button presses
		// inside the 2.5 seconds no-ops.
		if (can_clik == 0)
		{
			if (!cannon_Deployed)
			{	
				myAgent.Stop ();
				can_clik = 1;
				// The flag goes true before the wait, so newPosx, newPosz and moveSquad reject
				// move orders from the first frame of the transform.
				cannon_Deployed = true;
				anim_.CrossFade ("Transform_to_cannon", 0.1f, PlayMode.StopAll);
				yield return new WaitForSeconds (2.5f);
				can_clik = 0;
			}
			else
			{
				can_clik = 1;
				anim_.CrossFade ("Transform_to_Normal", 0.1f, PlayMode.StopAll);
				yield return new WaitForSeconds (2.5f);
				// When undeploying, the flag stays true until the animation has finished, so the
				// unit cannot be moved until it is fully back in normal form.
				cannon_Deployed = false;
				can_clik = 0;
			}
		}
	} 
	
	/// <summary>
	/// 0 is the stance in which Update acquires targets and fires; 1 lets the unit turn toward a
	/// target without firing. TakeDamage forces it back to 0 when the unit is hit while standing
	/// still.
	/// </summary>
	public int moveStance;
	public GameObject usf_launcher;
	public int can_clik;
	public bool cannon_Deployed;
	public Transform bigCannon_muzzle;
	public int myKills;
	public int myExperience;
	public int myMissions;
	public Transform superCannon;
	/// <summary>
	/// Cycles the stance 0 → 1 → 0.
	/// </summary>
	public virtual void  AttackStance_Button()
	{
		moveStance++;
		if (moveStance > 1)
			moveStance = 0;
		
	}
	
	
	public virtual void  PlaySteps()
	{
		// Plays the two footstep clips in turn and flips currentStep each call.
		if (currentStep == 0)
		{
			audio.PlayOneShot (step1);
			currentStep = 1;
		} else
		{
			audio.PlayOneShot (step2);
			currentStep = 0;
		}
	}
	
	
	
	/// <summary>
	/// Ties footstep sounds to the walk_2 animation clock instead of to frame count. Example:
	/// tempoMove starts at 1.0; when the clip time reaches 0.97 the 0.05 window matches, a step
	/// plays and tempoMove becomes 1.97, so roughly one step per second of animation time.
	/// </summary>
	public virtual void  PlaySteps2()
	{
			if(anim_.IsPlaying("walk_2"))
				{
			float currentPos = anim_["walk_2"].time;
			stepTiming=0.65f;
			stepTime = Time.deltaTime;
			// The window is inclusive: a difference of exactly 0.05 still plays a step.
			if (!(Mathf.Abs(tempoMove-currentPos)>0.05f))
			{
				tempoMove = currentPos+1.0f;
				if (currentStep == 0)
				{
					audio.PlayOneShot (step1);
					currentStep = 1;
				} else
				{
					audio.PlayOneShot (step2);
					currentStep = 0;
				}
			}
		}
		else {
			// Leaving walk_2 resets the schedule, so the first step of the next walk comes at clip
			// time 1.0 again.
			stepTime =0;
			tempoMove = 1.0f;
		}
	}
	
	/// <summary>
	/// State read by UpdateAnimationBlend once the unit has stopped. 0 means pick a random idle
	/// variant, 1 to 3 are the chosen variants, and 5 is set by FireWeapon after a shot.
	/// ResetAction and losing a target set it back to 0.
	/// </summary>
	public int anim_action_when_stop;
	public Vector3 posDestino;
	public Vector3 RotationAfterCover;
	public		bool vamos_avancar;
	public virtual void  newRot(Vector3  rot)
	{
		RotationAfterCover = rot;
	}
	
	public virtual void  WhenStop(int valor)
	{
		anim_action_when_stop = valor;
	}
	
	
	/// <summary>
	/// Terrain modifiers. FireWeapon multiplies direct projectile damage by 1.20 when HighGround is
	/// 1 and by 0.85 when NegativeGround is 1; HighGround is checked first.
	/// </summary>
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
	public int guiMessage;
	public float guiMessageTime;
	/// <summary>
	/// Two group slots, -1 meaning empty; setGroupM fills them and uses fifo to decide which slot a
	/// third id overwrites.
	/// </summary>
	public int GroupID = -1;
	public int GroupID2 = -1;
	/// <summary>
	/// Fills GroupID, then GroupID2, and once both are set overwrites them in turn. Example: ids 3,
	/// 5, 7, 9 give G1=3; G2=5; G1=7 with fifo=1; G2=9 with fifo=0.
	/// </summary>
	public virtual void  setGroupM(int id)
	{
		if (GroupID==-1)
			GroupID = id;
		else if ((GroupID2==-1)) GroupID2 = id; 
		else if (fifo == 0) 
		{
			// Replacing the first slot hands the next replacement to the second slot.
			GroupID = id;
			fifo = 1;
			// If the new id now matches the other slot, that slot is emptied. With G1=3, G2=5 and
			// fifo=0, setGroupM(5) gives G1=5 and G2=-1. Filling an empty slot does not compare
			// ids.
			if (GroupID==GroupID2)
				GroupID2 = -1;
		}
		else 
		{
			GroupID2 = id;
			fifo = 0;
			if (GroupID==GroupID2)
				GroupID2 = -1;
		}
		
	}
	/// <summary>
	/// Compared against pilot record names in Start and RemoveUnitFromCruiser to find this mech's
	/// pilot.
	/// </summary>
	public string Unit_Name = string.Empty;
	public int unitPhoto = -1;
	public virtual void  setName(string nome)
	{
		Unit_Name = nome;
	}
	
		/// <summary>
		/// 1 marks an attack-move: newPosz keeps the target and skips the move lock, and Update
		/// halts the unit near its target. moveSquad and reTarget set it.
		/// </summary>
		public int Attacking;
		public virtual void  setPhotoID(int photo)
		{
		unitPhoto = photo;
		}
	
		/// <summary>
		/// Detection range in world units. Update clamps it each frame according to the equipped
		/// weapons (40 for id 4, 36 for ids 2 or 5, 32 to 35 for ids 6, 1 or 3) and sets it to 45
		/// while the cannon is deployed, so the value 60 written by TakeDamage or AttackDistance
		/// only lasts until the next Update unless no clamped weapon is fitted.
		/// </summary>
		public int DistanciaDetect = 32;
	public int fifo;
	/// <summary>
	/// Per-arm cooldown clocks. Update adds Time.deltaTime to both every frame; FireWeapons fires
	/// an arm once its counter reaches its delay plus weapon_random_delay, and then resets the
	/// counter to 0.
	/// </summary>
	public float weaponLeft_delay_counter;
	public float weaponLeft_delay = 1f;
	public float weaponRight_delay_counter;
	public float weaponRight_delay = 1f;
	public bool hasPath;
	public bool pathStatus;
	public bool pathPending;
	public bool isPathStale;
	public bool pequeno_teste;
	public bool decide_position_shoot;
	public int Ihave_theFlag;
	public GameObject friend1;
	public GameObject friend2;
	public GameObject friend3;
	public GameObject friend4;
	public GameObject friend5;
		public int Mech_Type = 101;
	public GameObject head;
		public GameObject torso;
		public GameObject legs;
	public GameObject rocketExplosion;
	public GameObject minigunFire;
		public Transform weapon3_pos1_left;
		public Transform weapon3_pos2_left;
		public Transform weapon3_pos3_left;
		public Transform weapon3_pos4_left;
	public Transform weapon3_pos1_right;
	public Transform weapon3_pos2_right;
	public Transform weapon3_pos3_right;
	public Transform weapon3_pos4_right;
		public Transform iconPos;
		public GameObject unit_selection1;
		public GameObject weapon2_explode_effect;
		public int small_Laser;
	public int weapon_carry = -1;
	
	public virtual void  SetEquip(int equip)
	{
		EquipID=equip;
	}
	
	public GameObject MuzzleFire;
	public Transform weapon_shoot_position;
	public GameObject weapon_shot;
		public GameObject minigunShot;
		public GameObject cubo_destino;
	public GameObject rockets;
		/// <summary>
		/// Minigun muzzle effect slots, oTiro to oTiro3 for the left arm and oTiro4 to oTiro6 for
		/// the right. A new effect is only created in an empty slot, so at most three run per arm.
		/// Moves, stops and idle changes destroy them. FireWeapon also stores its muzzle particle
		/// in oTiro.
		/// </summary>
		public GameObject oTiro;
		public GameObject oTiro2;
		public GameObject oTiro3;
		public GameObject oTiro4;
		public GameObject oTiro5;
		public GameObject oTiro6;
	public GameObject muzzleParticle;
	public bool crouchedPOS;
	public int UnitSurpressed;
	/// <summary>
	/// Start fills these from the starting Health and Shields, truncated to int, and Update reports
	/// them to the GUI as the bar maximums.
	/// </summary>
	public int maxArmor = 0;
	public int maxShield = 0;
	public int long_range = 1; // 0 - can't fire on long range, 1- can fire on long range
	public int DefenseStance;
	/// <summary>
	/// Weight class flags; UpdateAnimationBlend uses the first one set to choose the run speed that
	/// scales the walk animation.
	/// </summary>
	public int HEAVY;
	public int MEDIUM;
	public int LIGHT;
	public int RPG;
	public int LASER;
	public GameObject Flame;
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
	public AudioClip weapons_sound2;
	public AudioClip weapons_sound3;
	public AudioClip soldier_moving;
	
	public float weapon_delay_counter;
	public float weapon_delay = 1f;
	/// <summary>
	/// Jitter added to every cooldown check. Random.Range(0,10) with int arguments returns 0 to 9,
	/// so after dividing by 10 the value is 0.0 to 0.9. The field is shared by all weapons, so when
	/// one arm fires it also changes the threshold the other arm is compared against.
	/// </summary>
	public float weapon_random_delay;
	public float weapon_damage = 20f;
	public float weapon_damage_short = 20f;
		public float crouchedSpeed = 3f;
	public float standingSpeed = 4f;
	public float Health = 100f;
	/// <summary>
	/// IHealth and IShields keep the starting values: shields regenerate toward IShields,
	/// Repair_Unit restores both, and TakeDamage picks its burning threshold from IHealth.
	/// </summary>
	public float IHealth = 100f;
	public float Shields = 100f;
	public float IShields = 100f;
	public float Armor = 100f;
	public virtual void  set_Health(float saude)
	{
		Health = saude;
	}
	
	
	public virtual void  set_Armor(float armadura)
	{
		Armor = armadura;
	}
	
	
	public int Unit_Type = 100;
	public int inCombat;
	public Vector3 OriginalTarget;
	public float TimertoStop = 1f;
	public Texture2D soldierIcon;
	
	public bool selected;
	public bool Ignore_enemy;
	
	public GameObject RagDoll_Mesh;
	public mainFrame main_gui;
	public AudioClip regenerate;
	public int anim_would_be_finished_soon;
	public virtual void  PlayRegenerate()
	{
		audio.PlayOneShot (regenerate);
	}
	
	public virtual void  hasFlag()
	{
		Ihave_theFlag = 1;
	}
	
	public virtual void  SetSquadID(int id)
	{
		mySquadID = id;
	}
	
	public virtual void  SetPlatoon(GameObject plat)
	{
		MyPlatoon = plat;
	}
	
	/// <summary>
	/// Reached through SendMessage from moveSquad on each squad mate when a new order is issued.
	/// </summary>
	public virtual void  ResetAction()
	{
		anim_action_when_stop = 0;
		pequeno_teste = false;
	}
	
	public virtual void  CapturePump()
	{
		CapturingStarted = true;
	}
	
	public virtual void  GoInside()
	{
		Go_InsideBuilding = true;
	}
	
	public virtual void  Killer(GameObject myKiller)
	{
	}
	
	/// <summary>
	/// Pins mydest to the current position and stops the agent; the agent's destination itself is
	/// not changed here.
	/// </summary>
	public virtual void  Stop_Button()
	{
		moving = false;
		mydest.x = transform.position.x;
		mydest.y = transform.position.y;
		mydest.z = transform.position.z;
		myAgent.Stop();
	}
	
	/// <summary>
	/// Spawns the ragdoll prefab in place and removes the unit at once, with none of the pilot
	/// bookkeeping that TakeDamage does on death.
	/// </summary>
	public virtual void  Kill_old()
	{
		UnityEngine.Object.Instantiate(RagDoll_Mesh, transform.position, transform.rotation);
		Destroy(gameObject);
	}
	
	public virtual void  Kill()
	{
	}
	
	/// <summary>
	/// Stops the agent only near its goal: the straight-line distance to the destination must be
	/// under 2 units, and then any of three signs of arrival is enough.
	/// </summary>
	public virtual void  AgentStop()
	{
		float dist_to_dest = Vector3.Distance(transform.position, myAgent.destination);
		if (dist_to_dest<2f)
		{
			// remainingDistance is Infinity while the path length is unknown; velocidade is the
			// horizontal speed that Update stores each frame.
			if ((myAgent.remainingDistance<=1f)||(myAgent.remainingDistance==Mathf.Infinity)||(velocidade<=0.1f))
				myAgent.Stop();
		}
	}
	
	
	public int weapon_left;
	public int weapon_right;
	public GameObject weapon1_shot;
	public AudioClip weapon1_sound;
	public AudioClip weapons1_explosion;
	public GameObject weapon2_shot;
			public GameObject weapon3_shot;
			public GameObject weapon4_shot;
			public GameObject weapon5_shot;
			public GameObject weapon6_shot;
	// Left Arm Attachments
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
	// Right Arm Attachments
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
	// Right Missile/RPG launcher
	public GameObject missil_weapon;
	public GameObject weapon1_effect;
	public AudioClip weapons1_sound;
	public AudioClip weapons2_sound;
	public AudioClip weapons3_sound;
	public AudioClip weapons4_sound;
	public AudioClip weapons5_sound;
	public AudioClip weapons6_sound;
	public int EquipID;
	
	
	/// <summary>
	/// Runs once before the first Update. Several steps use shared counters on mainFrame, so each
	/// mech's squad id and avoidance priority depend on the order in which mechs start.
	/// </summary>
	public virtual void Start ()
	{
		// Pinning the destination to the spawn point keeps the agent from walking off before the
		// first order.
		myAgent.destination = transform.position;
		anim_ = GetComponent(typeof(Animation)) as Animation;
		
		// Requires an object tagged MainCamera that carries a mainFrame component; several later
		// lines use main_gui without a null check.
		main_gui = GameObject.FindWithTag ("MainCamera").GetComponent(typeof(mainFrame)) as mainFrame;
		OriginalTarget = transform.position;
		AnimationSetup ();
		// Each mech takes the next value of the shared counter, so no two share an avoidance
		// priority; for example with avoidPriority at 40 this mech gets 40 and the counter moves
		// to 41.
		myAgent.avoidancePriority = main_gui.avoidPriority;
		main_gui.avoidPriority++;
		// Type 107 overrides the counter with priority 5.
		if (Mech_Type == 107)
			myAgent.avoidancePriority = 5;
		// The unit's audio volume follows the saved VoiceVolume preference, 1 when none is saved.
		float rndResult = PlayerPrefs.GetFloat ("VoiceVolume",1);
		audio.volume = rndResult;
		// With the default weapon_delay of 1, a counter of 10 already exceeds the largest
		// threshold of 1.9, so the first FireWeapon call fires without waiting.
		weapon_delay_counter = 10;
		// Switches on the attachment for the left weapon id 1 to 6. Id 7 gets its attachment only
		// through SetLeftWeapon_Arm.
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
		

		// Takes a fresh squad id from the global counter, replacing any value set earlier through
		// SetSquadID.
		mySquadID = main_gui.squad_idx;
		main_gui.squad_idx++;
		// The maximums are captured here, so any Health or Shields set through the inspector
		// before Start become the unit's full values.
		maxArmor = (int)Health;
		maxShield = (int)Shields;
		IHealth = Health;
		IShields = Shields;
		
		// Searches the SquadDeploy records for the pilot whose name equals Unit_Name and who is a
		// live, active pilot; the first match is marked boarded and credited with a mission, and
		// piloto_eq stops further matching.
		int piloto_eq = 0;
		GameObject[] my_units = null;
		my_units = GameObject.FindGameObjectsWithTag ("SquadDeploy");
		foreach(GameObject um_soldado in my_units)
		{
			if (piloto_eq == 0)
			{
				piloto = um_soldado.GetComponent (typeof(tsquad)) as tsquad;
				if (piloto)
				{
					if ((piloto.Pilot==1)&&(piloto.activo==1)&&(piloto.DEAD==0)&&(piloto.Name==Unit_Name))
					{
						piloto.BOARDED = 1;
						piloto.NumberMissions = piloto.NumberMissions+1;
						piloto_eq=1;
					}
				}
			}
			
		}
		
		// When the map does not allow the full walkable mesh, the agent is limited to Default,
		// Jump and whichever obstacle layers Ob1 to Ob8 mainFrame has enabled; otherwise -1 sets
		// every bit.
		if (main_gui.AI_FullWalkMesh==0)
		{
			int layerbit = 0;
			// GetNavMeshLayerFromName returns -1 for an unknown name, which the i>=0 guard skips.
			// If Default were layer 0 and Jump layer 2, the mask so far would be 1|4 = 5.
			int i = NavMesh.GetNavMeshLayerFromName("Default"); if(i>=0) layerbit |= 1<<i;
			i = NavMesh.GetNavMeshLayerFromName("Jump"); if(i>=0) layerbit |= 1<<i;
			if (main_gui.Ob1==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob1"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob2==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob2"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob3==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob3"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob4==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob4"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob5==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob5"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob6==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob6"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob7==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob7"); if(i>=0) layerbit |= 1<<i;
			}
	
			if (main_gui.Ob8==true)
			{
				i = NavMesh.GetNavMeshLayerFromName("Ob8"); if(i>=0) layerbit |= 1<<i;
			}
	
			myAgent.walkableMask = layerbit;
	}
	else myAgent.walkableMask = -1;
		// Sends the unit's colour to its minimap marker through SendMessage.
		Color unit_color = new Color();
		unit_color.r=0.5f;
		unit_color.g=0.5f;
		unit_color.b=0.9f;
		unit_color.a=1.0f;
		minimap_Object.SendMessage("SetColor",unit_color);
	}

	/// <summary>
	/// Firing routine, started by Update each frame the target lies within the firing angle, so
	/// several copies can run at once. Every weapon checks its cooldown and resets it before any
	/// yield, so a copy started on a later frame finds the counter near 0 and skips that weapon.
	/// The left and right chains run in sequence within one call, so a left-arm salvo with waits
	/// delays the right arm's check until it ends.
	/// </summary>
	public virtual IEnumerator  FireWeapons()
	{
		var mudaPos = 0;
		// Clears the target queued by reTarget. Update only drops an out-of-range target while
		// queueTarget is null, so a reTargeted enemy stays held until the first firing attempt.
		queueTarget = null;
		if ((Mech_Type == 104)||(Mech_Type == 105))
		{
			// Types 104 and 105 carry an extra four-tube launcher on their own cooldown, advanced
			// in Update only for these two types.
			if (weaponAdd_delay_counter >= weaponAdd_delay + weapon_random_delay)
			{
				mudaPos = 1;
				weaponAdd_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				// The first volley comes after the 1 second default delay; each later one needs 6
				// seconds plus jitter.
				weaponAdd_delay = 6f;
				if (myTarget)
				{
					if (Mech_Type == 104)
					{
						// The target position is read once, so all four missiles of a volley aim
						// around where the target stood when it began, even if it moves during the
						// 0.9 seconds of waits.
						Vector3 posicao_tiro = myTarget.transform.position;
						Vector3 targetP = posicao_tiro;
						targetP.y=targetP.y+1.4f;
						targetP.x=targetP.x+1f;
						audio.PlayOneShot(weapons5_sound);
						// Missiles leave from four mount points 0.3 seconds apart, with fixed
						// offsets from the snapshot: (+1 x, +1.4 y), (-1 x, +1.2 y), (-1 z, +1.5
						// y), (-0.5 x, +1 y).
						GameObject go0a = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_add_1.position, Quaternion.identity);
						go0a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						GameObject go1a = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_add_2.position, Quaternion.identity);
						targetP = posicao_tiro;
						targetP.y=targetP.y+1.2f;
						targetP.x=targetP.x-1f;
						go1a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						GameObject go2a = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_add_3.position, Quaternion.identity);
						targetP = posicao_tiro;
						targetP.y=targetP.y+1.5f;
						targetP.z=targetP.z-1f;
						go2a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						GameObject go3a = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_add_4.position, Quaternion.identity);
						targetP = posicao_tiro;
						targetP.y=targetP.y+1f;
						targetP.x=targetP.x-0.5f;
						go3a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
					}
					else if (Mech_Type == 105)
					{
						Vector3 posicao_tiro2 = myTarget.transform.position;
						Vector3 targetP = posicao_tiro2;
						targetP.y=targetP.y+1.4f;
						targetP.x=targetP.x+1f;
						audio.PlayOneShot(weapons5_sound);
						// Type 105 fires the same pattern with the usf_launcher prefab instead of
						// weapon5_shot.
						GameObject go0a = ( GameObject)UnityEngine.Object.Instantiate(usf_launcher,weapon_add_1.position, Quaternion.identity);
						go0a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						GameObject go1a = ( GameObject)UnityEngine.Object.Instantiate(usf_launcher,weapon_add_2.position, Quaternion.identity);
						targetP = posicao_tiro2;
						targetP.y=targetP.y+1.2f;
						targetP.x=targetP.x-1f;
						go1a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						GameObject go2a = ( GameObject)UnityEngine.Object.Instantiate(usf_launcher,weapon_add_3.position, Quaternion.identity);
						targetP = posicao_tiro2;
						targetP.y=targetP.y+1.5f;
						targetP.z=targetP.z-1f;
						go2a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						GameObject go3a = ( GameObject)UnityEngine.Object.Instantiate(usf_launcher,weapon_add_4.position, Quaternion.identity);
						targetP = posicao_tiro2;
						targetP.y=targetP.y+1f;
						targetP.x=targetP.x-0.5f;
						go3a.SendMessage("Target",targetP);
						yield return new WaitForSeconds(0.3f);
					}
				}
				
			}
		}
		
		// A deployed type 107 fires only its super cannon, using the left-arm cooldown, and the
		// else below keeps both arm weapons silent while deployed.
		if ((Mech_Type == 107)&&(cannon_Deployed==true))
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				// Reset before the 0.6 second wait so another running copy of this coroutine
				// cannot fire the cannon again meanwhile.
				weaponLeft_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				if (myTarget)
				{
					audio.PlayOneShot(weapon1_sound);
					Vector3 posAlvo1 = myTarget.transform.position;
					GameObject go011 = ( GameObject)UnityEngine.Object.Instantiate(weapon1_effect,superCannon.position, Quaternion.identity);
					yield return new WaitForSeconds(0.6f);
					// After the shell's flight time the target is re-read if it still exists;
					// otherwise the impact falls where it stood at launch.
					if (myTarget) posAlvo1 = myTarget.transform.position;
					Vector3 ExplosionTarget1 = posAlvo1;
					// Random.Range with int arguments excludes the upper bound, so scatter is -2
					// to 1 on each axis; a target at x=10 is hit at x 8, 9, 10 or 11.
					ExplosionTarget1.x=ExplosionTarget1.x+UnityEngine.Random.Range(-2,2);
					ExplosionTarget1.z=ExplosionTarget1.z+UnityEngine.Random.Range(-2,2);
					GameObject go011_explode = ( GameObject)UnityEngine.Object.Instantiate(weapon2_explode_effect,ExplosionTarget1, Quaternion.identity);
					Make_Explosion_Damage(ExplosionTarget1);
				}
			}
		}
		else
		{
		var targetP = new Vector3();
		A_Mech tipoInimigo = null;
		GameObject go11 = null;
		// The left-arm chain. Cooldown weapons reset their counter even when there is no target,
		// so an empty-handed check still uses up the cooldown.
		if (weapon_left==7)
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					targetP.y=3;
					audio.PlayOneShot(weapons6_sound);
					// Id 7 spawns the flame prefab at the needle cannon's muzzle, turned 90
					// degrees about y; this method sends no damage message for it.
					GameObject go121 = ( GameObject)UnityEngine.Object.Instantiate(Flame,weapon_left4_r1.position, Quaternion.identity);
					go121.transform.Rotate(new Vector3(0,90,0));
				}
			}
		} 
		else if (weapon_left==6)
		{
			
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				if (myTarget)
				{
					mudaPos=1;
					targetP = myTarget.transform.position;
					// Targets that have an A_Mech component are aimed 3 units higher.
					tipoInimigo = myTarget.GetComponent(typeof(A_Mech)) as A_Mech;
					if (tipoInimigo)
						targetP.y = targetP.y+3f;
					audio.PlayOneShot(weapons6_sound);
					go11 = ( GameObject)UnityEngine.Object.Instantiate(weapon6_shot,weapon_left6_r1.position, Quaternion.identity);
					flare1 = ( GameObject)UnityEngine.Object.Instantiate(LightFlare,weapon_left6_r1.position, Quaternion.identity);
					go11.SendMessage("Target",targetP);
					// Damage grows with EquipID: 0 or 4 and above give 12 plus 24 laser, 1 gives
					// 13/25, 2 gives 14/26, 3 gives 15/27. A negative EquipID matches no case and
					// sends nothing.
					if ((EquipID==0)||(EquipID>=4))
						{
							myTarget.SendMessage("TakeDamage",12);
							myTarget.SendMessage("TakeDamageLaser",24);
							myTarget.SendMessage("Killer",gameObject);
						}
						else if (EquipID==1)
						{
							myTarget.SendMessage("TakeDamage",13);
							myTarget.SendMessage("TakeDamageLaser",25);
							myTarget.SendMessage("Killer",gameObject);
						}
						else if (EquipID==2)
						{
							myTarget.SendMessage("TakeDamage",14);
							myTarget.SendMessage("TakeDamageLaser",26);
							myTarget.SendMessage("Killer",gameObject);
						}
						else if (EquipID==3)
						{
							myTarget.SendMessage("TakeDamage",15);
							myTarget.SendMessage("TakeDamageLaser",27);
							myTarget.SendMessage("Killer",gameObject);
						}
					
				}
			}
		}
		else if ((weapon_left==3)&&(myTarget))
		{
			// The minigun has no cooldown: it rolls every time FireWeapons runs with a target, so
			// its rate of fire follows how often Update starts the coroutine.
			var hitting_enemy = UnityEngine.Random.Range(0,100);
			timeMinigun_left+=Time.deltaTime;
			// A roll of 0 to 65 (66 of 100) is a miss; of those, 1 in 10 spawns a visible stray
			// round marked Fail with no damage. A roll of 66 to 99 (34 of 100) is a hit.
			if (hitting_enemy<=65)
			{
				int rnd_fact = UnityEngine.Random.Range(0,100);
				if (rnd_fact<10)
				{
					Vector3 vectorTarget1 = myTarget.transform.position;
				   	Vector3 targetPos1;
				   	targetPos1.x = vectorTarget1.x;
				   	targetPos1.y = transform.position.y;
				   	targetPos1.z = vectorTarget1.z;
					vectorTarget1 = targetPos1;
					float angulo_Minigun = 0;
					// The aim point is flattened to this unit's height, so only horizontal
					// misalignment counts, and the gun fires only within 7 degrees.
					angulo_Minigun = Vector3.Angle(vectorTarget1-transform.position, transform.forward);		
					if (angulo_Minigun<=7)
					{
					mudaPos = 1;
					go11 = ( GameObject)UnityEngine.Object.Instantiate(minigunShot,new Vector3(0,0,0), Quaternion.identity);
						go11.transform.position = weapon3_pos1_left.position;
						targetP = myTarget.transform.position;
						int X_Fact = UnityEngine.Random.Range(0,100);
						if (X_Fact>50)
							targetP.x = targetP.x+0.7f;
						else
							targetP.x = targetP.x-0.7f;
						int Z_Fact = UnityEngine.Random.Range(0,100);
						if (Z_Fact>50)
							targetP.z = targetP.z+0.7f;
						else
							targetP.z = targetP.z-0.7f;
						// The firing sound is throttled: timeMinigun_left only grows while this
						// branch runs, and the clip plays again once 1.2 seconds have built up,
						// about every 72 calls at 60 frames per second.
						if (timeMinigun_left>=1.20f)
						{
							audio.PlayOneShot(weapons3_sound);
							timeMinigun_left = 0;
						}
						go11.SendMessage("Target",targetP);
						// Each stray round lands 0.7 units off the target on both x and z, with
						// the sign of each picked at random.
						go11.SendMessage("Fail",1);
					}
				}
			}
			else
			{
				Vector3 vectorTarget1 = myTarget.transform.position;
			   	Vector3 targetPos1;
			   	targetPos1.x = vectorTarget1.x;
			   	targetPos1.y = transform.position.y;
			   	targetPos1.z = vectorTarget1.z;
			vectorTarget1 = targetPos1;
				float angulo_Minigun = 0;
				angulo_Minigun = Vector3.Angle(vectorTarget1-transform.position, transform.forward);		
				if (angulo_Minigun<=7)
				{
				mudaPos = 1;
				go11 = ( GameObject)UnityEngine.Object.Instantiate(minigunShot,new Vector3(0,0,0), Quaternion.identity);
				targetP = myTarget.transform.position;
				// A hit sends 10 to 13 minigun damage by EquipID, using the same bands as the
				// other weapons (0 or 4+ → 10, 1 → 11, 2 → 12, 3 → 13).
				if ((EquipID==0)||(EquipID>=4)) myTarget.SendMessage("TakeDamage_Mini",10); 
							else if (EquipID==1)myTarget.SendMessage("TakeDamage_Mini",11); 
							else if (EquipID==2) myTarget.SendMessage("TakeDamage_Mini",12); 
							else if (EquipID==3)myTarget.SendMessage("TakeDamage_Mini",13); 
							myTarget.SendMessage("Killer",gameObject);
					if (timeMinigun_left>=1.20f)
					{
						audio.PlayOneShot(weapons3_sound);
						timeMinigun_left = 0;
					}
				}
			}
			// A muzzle effect is added only when a slot is empty; a destroyed object tests false
			// in Unity, so expired effects free their slot. Effects are parented to the barrel and
			// follow it.
			if (!oTiro)
			{
				oTiro = ( GameObject)UnityEngine.Object.Instantiate(minigunFire,weapon3_pos1_left.position, transform.rotation);
				oTiro.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_left.position, new Vector3(0, 1, 0));
				oTiro.transform.parent = weapon3_pos1_left.transform;
			}
			else if (!oTiro2)
			{
				oTiro2 = ( GameObject)UnityEngine.Object.Instantiate(minigunFire,weapon3_pos1_left.position, transform.rotation);
				oTiro2.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_left.position, new Vector3(0, 1, 0));
				oTiro2.transform.parent = weapon3_pos1_left.transform;
			}
			else if (!oTiro3)
			{
				oTiro3 = ( GameObject)UnityEngine.Object.Instantiate(minigunFire,weapon3_pos1_left.position, transform.rotation);
				oTiro3.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_left.position, new Vector3(0, 1, 0));
				oTiro3.transform.parent = weapon3_pos1_left.transform;
			}
		}
		else if (weapon_left==2)
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					tipoInimigo = myTarget.GetComponent(typeof(A_Mech)) as A_Mech;
					if (tipoInimigo)
					targetP.y = targetP.y+3;
					audio.PlayOneShot(weapons2_sound);
					go11 = ( GameObject)UnityEngine.Object.Instantiate(weapon2_shot,weapon_left2_r1.position, Quaternion.identity);
					flare1  = ( GameObject)UnityEngine.Object.Instantiate(LightFlare,weapon_left2_r1.position, Quaternion.identity);
					go11.SendMessage("Target",targetP);
					if ((EquipID==0)||(EquipID>=4))
						{
							myTarget.SendMessage("TakeDamage",19);
							myTarget.SendMessage("TakeDamageLaser",3);
						}
						else if (EquipID==1)
						{
							myTarget.SendMessage("TakeDamage",20);
							myTarget.SendMessage("TakeDamageLaser",4);
						}
						else if (EquipID==2)
						{
							myTarget.SendMessage("TakeDamage",21);
							myTarget.SendMessage("TakeDamageLaser",5);
						}
						else if (EquipID==3)
						{
							myTarget.SendMessage("TakeDamage",22);
							myTarget.SendMessage("TakeDamageLaser",6);
						}
					myTarget.SendMessage("Killer",gameObject);
					
				}
			}
		}
		else if (weapon_left==1)
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				// The anti-tank cannon's cooldown becomes 4 seconds after its first shot.
				weaponLeft_delay = 4f;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					targetP.y = 5.0f;
					targetP.x = targetP.x+1f;
					Vector3 posAlvo = myTarget.transform.position;
					// A 0.2 second wind-up before the sound and launch effect, then 0.6 seconds of
					// flight before the impact.
					yield return new WaitForSeconds(0.2f);
					audio.PlayOneShot(weapon1_sound);
					GameObject go01 = ( GameObject)UnityEngine.Object.Instantiate(weapon1_effect,weapon_left1_r1.position, Quaternion.identity);
					yield return new WaitForSeconds(0.6f);
					if (myTarget) posAlvo = myTarget.transform.position;
					Vector3 ExplosionTarget = posAlvo;
					// Same scatter of -2 to 1 per axis as the super cannon; Make_Explosion_Damage
					// then hurts every Red object within 8 units of the impact.
					ExplosionTarget.x=ExplosionTarget.x+UnityEngine.Random.Range(-2,2);
					ExplosionTarget.z=ExplosionTarget.z+UnityEngine.Random.Range(-2,2);
					GameObject go01_explode = ( GameObject)UnityEngine.Object.Instantiate(weapon2_explode_effect,ExplosionTarget, Quaternion.identity);
					Make_Explosion_Damage(ExplosionTarget);
				}
			}
		}
		else if (weapon_left==4)
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				// The needle cannon uses a smaller jitter, Random.Range(0,5)/10 = 0.0 to 0.4, with
				// a 0.5 second cooldown, so it fires every 0.5 to 0.9 seconds.
				weapon_random_delay = UnityEngine.Random.Range(0,5);
				weapon_random_delay=weapon_random_delay/10;
				weaponLeft_delay = 0.5f;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					tipoInimigo = myTarget.GetComponent(typeof(A_Mech)) as A_Mech;
					if (tipoInimigo)
					targetP.y = targetP.y+3;
					audio.PlayOneShot(weapons4_sound);
					go11 = ( GameObject)UnityEngine.Object.Instantiate(weapon4_shot,weapon_left4_r1.position, Quaternion.identity);
					go11.SendMessage("Target",targetP);
					if ((EquipID==0)||(EquipID>=4))
						{
							myTarget.SendMessage("TakeDamage",20);
							myTarget.SendMessage("TakeDamageLaser",5);
						}
						else if (EquipID==1)
						{
							myTarget.SendMessage("TakeDamage",21);
							myTarget.SendMessage("TakeDamageLaser",6);
						}
						else if (EquipID==2)
						{
							myTarget.SendMessage("TakeDamage",22);
							myTarget.SendMessage("TakeDamageLaser",7);
						}
						else if (EquipID==3)
						{
							myTarget.SendMessage("TakeDamage",23);
							myTarget.SendMessage("TakeDamageLaser",8);
						}
					myTarget.SendMessage("Killer",gameObject);
					
				}
			}	
		} 
		else if (weapon_left==5)
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				// Rocket pods reload for 6 seconds plus jitter after each four-rocket salvo.
				weaponLeft_delay = 6f;
				if (myTarget)
				{
					Vector3 posicao_tiro1 = myTarget.transform.position;
					mudaPos=1;
					targetP = posicao_tiro1;
					targetP.y=targetP.y+1.4f;
					targetP.x=targetP.x+1f;
					audio.PlayOneShot(weapons5_sound);
					GameObject go0 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_left5_r1.position, Quaternion.identity);
					go0.SendMessage("Target",targetP);
					// Each 0.3 second wait also holds up the right arm, whose check runs only
					// after the left chain finishes.
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					GameObject go1 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_left5_r2.position, Quaternion.identity);
					targetP = posicao_tiro1;
					targetP.y=targetP.y+1.2f;
					targetP.x=targetP.x-1f;
					go1.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					GameObject go2 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_left5_r3.position, Quaternion.identity);
					targetP = posicao_tiro1;
					targetP.y=targetP.y+1.5f;
					targetP.z=targetP.z-1f;
					go2.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					GameObject go3 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_left5_r4.position, Quaternion.identity);
					targetP = posicao_tiro1;
					targetP.y=targetP.y+1f;
					targetP.x=targetP.x-0.5f;
					go3.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
				}
			}
		}
		// The right-arm chain runs after the left one in the same call, so both arms can fire in
		// one pass.
		if (weapon_right == 1)
		{
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				weaponRight_delay = 4f;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					targetP.y = 5.0f;
					targetP.x = targetP.x+3f;
					audio.PlayOneShot(weapon1_sound);
					Vector3 posAlvo2 = myTarget.transform.position;
					GameObject go01 = ( GameObject)UnityEngine.Object.Instantiate(weapon1_effect,weapon_right1_r1.position, Quaternion.identity);
					// The right cannon has no wind-up and a 0.7 second flight, against 0.2 and 0.6
					// on the left.
					yield return new WaitForSeconds(0.7f);
					if (myTarget) posAlvo2 = myTarget.transform.position;
					Vector3 ExplosionTarget2 = posAlvo2;
					ExplosionTarget2.x=ExplosionTarget2.x+UnityEngine.Random.Range(-2,2);
					ExplosionTarget2.z=ExplosionTarget2.z+UnityEngine.Random.Range(-2,2);
					GameObject go01_explode = ( GameObject)UnityEngine.Object.Instantiate(weapon2_explode_effect,ExplosionTarget2, Quaternion.identity);
					Make_Explosion_Damage(ExplosionTarget2);
				}
			}
		}
		else if (weapon_right == 4)
		{
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,5);
				weapon_random_delay=weapon_random_delay/10;
				weaponRight_delay = 0.5f;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					tipoInimigo = myTarget.GetComponent(typeof(A_Mech)) as A_Mech;
					if (tipoInimigo)
					targetP.y = targetP.y+3;
					audio.PlayOneShot(weapons4_sound);
					GameObject go111 = ( GameObject)UnityEngine.Object.Instantiate(weapon4_shot,weapon_right4_r1.position, Quaternion.identity);
					go111.SendMessage("Target",targetP);
					if ((EquipID==0)||(EquipID>=4))
						{
							myTarget.SendMessage("TakeDamage",20);
							myTarget.SendMessage("TakeDamageLaser",5);
						}
						else if (EquipID==1)
						{
							myTarget.SendMessage("TakeDamage",21);
							myTarget.SendMessage("TakeDamageLaser",6);
						}
						else if (EquipID==2)
						{
							myTarget.SendMessage("TakeDamage",22);
							myTarget.SendMessage("TakeDamageLaser",7);
						}
						else if (EquipID==3)
						{
							myTarget.SendMessage("TakeDamage",23);
							myTarget.SendMessage("TakeDamageLaser",8);
						}
					myTarget.SendMessage("Killer",gameObject);
					
				}
			}	
		}
		else if (weapon_right == 5)
		{
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				weaponRight_delay = 6f;
				if (myTarget)
				{
					Vector3 posicao_tiro = myTarget.transform.position;
					mudaPos=1;
					targetP = posicao_tiro;
					targetP.y=targetP.y+1.4f;
					targetP.x=targetP.x+1f;
					audio.PlayOneShot(weapons5_sound);
					GameObject go0 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_right5_r1.position, Quaternion.identity);
					go0.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					GameObject go1 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_right5_r2.position, Quaternion.identity);
					targetP = posicao_tiro;
					targetP.y=targetP.y+2f;
					targetP.x=targetP.x - 0.5f;
					go1.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					GameObject go2 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_right5_r3.position, Quaternion.identity);
					targetP = posicao_tiro;
					targetP.y=targetP.y+1.8f;
					targetP.z=targetP.z-0.5f;
					go2.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					GameObject go3 = ( GameObject)UnityEngine.Object.Instantiate(weapon5_shot,weapon_right5_r4.position, Quaternion.identity);
					targetP = posicao_tiro;
					targetP.y=targetP.y+1.5f;
					targetP.z=targetP.z-1;
					go3.SendMessage("Target",targetP);
					yield return new WaitForSeconds(0.3f);
				}
			}
		}
		else if ((weapon_right==3)&&(myTarget))
		{
			int hitting_enemy = UnityEngine.Random.Range(0,100);
			timeMinigun_right+=Time.deltaTime;
			if (hitting_enemy<=65)
			{
				int rnd_fact = UnityEngine.Random.Range(0,100);
				if (rnd_fact<10)
				{
					Vector3 vectorTarget1 = myTarget.transform.position;
					Vector3 targetPos1;
					targetPos1.x = vectorTarget1.x;
					targetPos1.y = transform.position.y;
					targetPos1.z = vectorTarget1.z;
					vectorTarget1 = targetPos1;
					float angulo_Minigun = 0;
					angulo_Minigun = Vector3.Angle(vectorTarget1-transform.position, transform.forward);		
					if (angulo_Minigun<=7)
					{
					mudaPos = 1;
					go11 = ( GameObject)UnityEngine.Object.Instantiate(minigunShot,new Vector3(0,0,0), Quaternion.identity);
						go11.transform.position = weapon3_pos1_right.position;
						targetP = myTarget.transform.position;
						int X_Fact = UnityEngine.Random.Range(0,100);
						if (X_Fact>50)
							targetP.x = targetP.x+0.7f;
						else
							targetP.x = targetP.x-0.7f;
						int Z_Fact = UnityEngine.Random.Range(0,100);
						if (Z_Fact>50)
							targetP.z = targetP.z+0.7f;
						else
							targetP.z = targetP.z-0.7f;
						if (timeMinigun_right>=1.20f)
						{
							audio.PlayOneShot(weapons3_sound);
							timeMinigun_right = 0;
						}
						go11.SendMessage("Target",targetP);
						go11.SendMessage("Fail",1);
					}
				}
			}
			else
			{
				Vector3 vectorTarget1 = myTarget.transform.position;
				Vector3 targetPos1;
				targetPos1.x = vectorTarget1.x;
				targetPos1.y = transform.position.y;
				targetPos1.z = vectorTarget1.z;
			vectorTarget1 = targetPos1;
				float angulo_Minigun = 0;
				angulo_Minigun = Vector3.Angle(vectorTarget1-transform.position, transform.forward);		
				if (angulo_Minigun<=7)
				{
				go11 = ( GameObject)UnityEngine.Object.Instantiate(minigunShot,new Vector3(0,0,0), Quaternion.identity);
				targetP = myTarget.transform.position;
				if (timeMinigun_right>=1.20f)
				{
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_right = 0;
				}
				myTarget.SendMessage("Killer",gameObject);
				if ((EquipID==0)||(EquipID>=4)) myTarget.SendMessage("TakeDamage_Mini",10); 
							else if (EquipID==1)myTarget.SendMessage("TakeDamage_Mini",11); 
							else if (EquipID==2) myTarget.SendMessage("TakeDamage_Mini",12); 
							else if (EquipID==3)myTarget.SendMessage("TakeDamage_Mini",13); 
				}
			}
			if (!oTiro4)
			{
				oTiro4 = ( GameObject)UnityEngine.Object.Instantiate(minigunFire,weapon3_pos1_right.position, transform.rotation);
				oTiro4.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_right.position, new Vector3(0, 1, 0));
				oTiro4.transform.parent = weapon3_pos1_right.transform;
			}
			else if (!oTiro5)
			{
				oTiro5 = ( GameObject)UnityEngine.Object.Instantiate(minigunFire,weapon3_pos1_right.position, transform.rotation);
				oTiro5.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_right.position, new Vector3(0, 1, 0));
				oTiro5.transform.parent = weapon3_pos1_right.transform;
			}
			else if (!oTiro6)
			{
				oTiro6 = ( GameObject)UnityEngine.Object.Instantiate(minigunFire,weapon3_pos1_right.position, transform.rotation);
				oTiro6.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_right.position, new Vector3(0, 1, 0));
				oTiro6.transform.parent = weapon3_pos1_right.transform;
			}
		}
		else if (weapon_right == 2)
		{
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					tipoInimigo = myTarget.GetComponent(typeof(A_Mech)) as A_Mech;
					if (tipoInimigo)
					targetP.y = targetP.y+3;
					audio.PlayOneShot(weapons2_sound);
					go11 = ( GameObject)UnityEngine.Object.Instantiate(weapon2_shot,weapon_right2_r1.position, Quaternion.identity);
					flare1 = ( GameObject)UnityEngine.Object.Instantiate(LightFlare,weapon_right2_r1.position, Quaternion.identity);
					go11.SendMessage("Target",targetP);
					if ((EquipID==0)||(EquipID>=4))
						{
							myTarget.SendMessage("TakeDamage",19);
							myTarget.SendMessage("TakeDamageLaser",3);
						}
						else if (EquipID==1)
						{
							myTarget.SendMessage("TakeDamage",20);
							myTarget.SendMessage("TakeDamageLaser",4);
						}
						else if (EquipID==2)
						{
							myTarget.SendMessage("TakeDamage",21);
							myTarget.SendMessage("TakeDamageLaser",5);
						}
						else if (EquipID==3)
						{
							myTarget.SendMessage("TakeDamage",22);
							myTarget.SendMessage("TakeDamageLaser",6);
						}
					myTarget.SendMessage("Killer",gameObject);
				}
			}
		}
		else if (weapon_right == 6)
		{
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = UnityEngine.Random.Range(0,10);
				weapon_random_delay=weapon_random_delay/10;
				if (myTarget)
				{
					mudaPos = 1;
					targetP = myTarget.transform.position;
					A_Mech tipoInimigo2 = myTarget.GetComponent(typeof(A_Mech)) as A_Mech;
					if (tipoInimigo2)
					targetP.y = targetP.y+3;
					// Unlike the left beam cannon, the right one sends fixed 12 plus 24 laser
					// damage whatever the EquipID.
					myTarget.SendMessage("Killer",gameObject);
					myTarget.SendMessage("TakeDamage",12);
					myTarget.SendMessage("TakeDamageLaser",24);
					audio.PlayOneShot(weapons6_sound);
					go11 = ( GameObject)UnityEngine.Object.Instantiate(weapon6_shot,weapon_right6_r1.position, Quaternion.identity);
					flare2 =( GameObject)UnityEngine.Object.Instantiate(LightFlare,weapon_right6_r1.position, Quaternion.identity);
					go11.SendMessage("Target",targetP);
				}
			}
		}
		
		// A unit that fired this pass and is not under a move lock is pinned in place by setting
		// its destination to where it stands.
		if ((Timer_to_Remove <= 0)&&(mudaPos==1))
		myAgent.destination = transform.position;
		}
	}
	
	/// <summary>
	/// First of three calls carrying a move order; only newPosz sends the destination to the agent,
	/// so the caller must send z last. Ignored while the cannon is deployed.
	/// </summary>
	public virtual void  newPosx(float targetPositionx)
	{
		if (!cannon_Deployed)
		{
			moving = true;
			cover = false;
			myAgent.enabled = true;
			mydest.x = targetPositionx;
			
		}
	}
	
	
	/// <summary>
	/// Only stores y; the agent does not use it until newPosz.
	/// </summary>
	public virtual void  newPosy(float targetPositiony)
	{
		if (!cannon_Deployed)
		mydest.y = targetPositiony;
		
	}
	
	
	/// <summary>
	/// Commits the move order assembled by newPosx and newPosy and resets the firing state. Ignored
	/// for a killed unit or while the cannon is deployed.
	/// </summary>
	public virtual void  newPosz(float targetPositionz)
	{
		if (im_killed==0)
		{
			if (!cannon_Deployed)
			{ 
				// Clearing the old path first keeps the agent from continuing its previous route
				// before the new one is computed.
				myAgent.ResetPath();
				mydest.z = targetPositionz;
				myAgent.enabled = true;
				myAgent.destination = mydest;
				// aPos keeps the ordered point; while the move lock runs, Update reapplies it
				// every frame so combat code cannot redirect the agent.
				aPos = mydest;
				if (oTiro)
					Destroy(oTiro);
				if (oTiro2)
					Destroy(oTiro2);
				if (oTiro3)
					Destroy(oTiro3);
				if (oTiro4)
					Destroy(oTiro4);
				if (oTiro5)
					Destroy(oTiro5);
				if (oTiro6)
					Destroy(oTiro6);
				if (flare2)
					Destroy(flare2);
				if (flare1)
					Destroy(flare1);

					ROTATING=0;
				grenadeI=0;
				grenadeTimer=0;
				ShootOnce=0;
				shootTimer=0;
				// A plain move drops the target and starts a 25 second lock. Update stops counting
				// it down once the unit has moved for 2 seconds and then stands still, so the lock
				// ends on arrival or after 25 seconds at most.
				if (Attacking==0)
				{
					Timer_to_Remove = 25;
					myTarget = null;
					myDir = null;
					inCombat=0;
				}
				else
				{
					// An attack-move keeps the target and starts no lock, so the unit still
					// engages on its way.
					Timer_to_Remove=0;
					OriginalTarget=mydest;
				}
			}
		}
	}
	
	/// <summary>
	/// Passes the current order to the squad. Each other Blue unit with a Marine1 component and the
	/// same squad id gets a formation point around mydest, so mydest must already hold the new
	/// destination.
	/// </summary>
	public virtual void  moveSquad(int movimento)
	{
		if (im_killed==0)
		{
			if (!cannon_Deployed)
			{
				ROTATING=0;
				GameObject[] numbers = null;
				int squadNumber = 0;
				// Formation slots follow the order in which FindGameObjectsWithTag returns
				// objects.
				numbers = GameObject.FindGameObjectsWithTag ("Blue");
				foreach(GameObject numbe in numbers)
				{
				if ((numbe!=this.gameObject))
				{
					Marine1 tSq = 	numbe.GetComponent (typeof(Marine1)) as Marine1;
					if (tSq)
					{
						if (tSq.mySquadID==mySquadID)
						{
							Vector3 pos = mydest;
							tSq.cover = false;
							tSq.vamos_avancar=true;
							// Slot offsets: 0 → x-4, 1 → x+4, 2 → x-4 and z-4, 3 → z-4, 4 → x+4
							// and z-4. A sixth mate or later receives mydest itself.
							if (squadNumber==0)
								pos.x=pos.x-4;
							else if (squadNumber==1)
								pos.x=pos.x+4;
							else if (squadNumber==2)
							{
								pos.x=pos.x-4;
								pos.z=pos.z-4;
							}
							else if (squadNumber==3)
								pos.z=pos.z-4;
							else if (squadNumber==4)
							{
								pos.x=pos.x+4;
								pos.z=pos.z-4;
							}

							tSq.myAgent.ResetPath();
							myAgent.enabled = true;
							if (tSq.CapturingPump==true) tSq.AbortCapture();
							tSq.CapturingPump=false;
							tSq.CapturingStarted=false;
							tSq.Go_InsideBuilding=false;
							tSq.myAgent.enabled = true;
							tSq.myAgent.destination = pos;
							tSq.OriginalTarget=pos;
							tSq.Attacking=movimento;
							tSq.SendMessage("ResetAction");
							// A mate that was fighting is told to ignore enemies and drops its
							// target so it actually moves; one already ignoring enemies also drops
							// any target it picked up since.
							if (tSq.inCombat==1)
							{
								
								tSq.Ignore_enemy = true;
								tSq.myTarget = null;
								tSq.myDir = null;
								tSq.inCombat=0;
							}
							else
							if (tSq.Ignore_enemy==true)
							{
								tSq.myTarget=null;
								tSq.myDir=null;
							}
							tSq.moving = true;
	
							
							// Only matched squad mates advance the slot index.
							squadNumber=squadNumber+1;
						}
					}
				}
				else
				{
					// This branch runs when the scan reaches this object itself, which needs it to
					// carry the Blue tag; it cancels any capture and records the order's attack
					// flag.
					CapturingStarted=false;
					if (CapturingPump==true) AbortCapture();
					CapturingPump=false;
					Attacking=movimento;
					Go_InsideBuilding=false;
					moving = true;
				}
				
				}
			}
		}
	}
	
	/// <summary>
	/// Halts at the current position and, unless a one-shot action is running, clears muzzle
	/// effects and returns to Idle.
	/// </summary>
	public virtual void  StopMarine()
 {
		moving = false;
		mydest.x = transform.position.x;
		mydest.y = transform.position.y;
		mydest.z = transform.position.z;
			if (!crouchedPOS)
			{
			   	// A unit already playing Idle is left alone, so repeated calls do not restart the
			   	// crossfade.
			   	if (ShootOnce==0)
				if (!anim_.IsPlaying("Idle"))
				{
					if (oTiro)
						Destroy(oTiro);
					if (oTiro2)
						Destroy(oTiro2);
					if (oTiro3)
						Destroy(oTiro3);
					if (oTiro4)
						Destroy(oTiro4);
					if (oTiro5)
						Destroy(oTiro5);
					if (oTiro6)
						Destroy(oTiro6);
					if (flare2)
						Destroy(flare2);
					if (flare1)
						Destroy(flare1);
					if (RPG==0)
					anim_.CrossFade ("Idle");
		          else
					anim_.CrossFade ("Idle");
					Ignore_enemy=false;
				}
			}
			else 
			{
				if (ShootOnce==0)
				if (!anim_.IsPlaying("Idle"))
				{
					if (oTiro)
						Destroy(oTiro);
					if (oTiro2)
						Destroy(oTiro2);
					if (oTiro3)
						Destroy(oTiro3);
					if (oTiro4)
						Destroy(oTiro4);
					if (oTiro5)
						Destroy(oTiro5);
					if (oTiro6)
						Destroy(oTiro6);
					if (flare2)
						Destroy(flare2);
					if (flare1)
						Destroy(flare1);
					if (RPG==0)
							anim_.CrossFade ("Idle");
					else
							anim_.CrossFade ("Idle");
					Ignore_enemy=false;
				}	
			}
		// Short stop timer, the same value Update sets when it picks a target.
		TimertoStop = 0.06f;
	
}


	/// <summary>
	/// Spawns the level-up prefab 2.09 units above the mech, starts the 5 second on-screen label
	/// and tells the GUI through UnitUpgraded.
	/// </summary>
	public virtual void  LevelUp()
	{
		GameObject xlv = ( GameObject)UnityEngine.Object.Instantiate(main_gui.levelUp_prefab, transform.position, Quaternion.identity);
		xlv.transform.position = transform.position;

		float heightY = xlv.transform.position.y + 2.09f;
		Vector3 temp = xlv.transform.position;
		temp.y = heightY; xlv.transform.position = temp;
		levelUP=1;
		levelUptimer=5;
		main_gui.SendMessage("UnitUpgraded");
	}
	
	public GameObject newTarget;
	public GameObject newPlatoon;
	public GameObject queueTarget;
	public float forceMultiplier = 4.5f;
	public float lobHeight = 4.2f;
	public float lobTime = 1.7f;
	public int grenadeI;
	public float grenadeTimer;
	public int ShootOnce;
	public float shootTimer;
	public int dodging;
	public int inJumping;
	public int Telling;
	public int RandomI;
	public float SurpressedTime = 1f;
	public int im_killed;
	public int old_long_range;
	public int XCX;
	public int XCY;
	public int nGo;
	/// <summary>
	/// Credits a kill to the linked pilot: +1 kill and +18 experience, plus survival-mode counters
	/// when that mode is on.
	/// </summary>
	public virtual void  OneKill()
	{
		if (piloto)
		{
			piloto.TotalKills = piloto.TotalKills + 1;
			piloto.Experience = piloto.Experience + 18;
			if (main_gui.SURVIVAL==1)
			{
				main_gui.Survival_Kills = main_gui.Survival_Kills+1;
				main_gui.Survival_round_Kills = main_gui.Survival_round_Kills +1;
			}
			
			// Skill level moves up one band per 1000 experience, from 2 at 1000 to 6 at 5000.
			// Example: 990 + 18 = 1008 enters the 2 band and calls LevelUp once; later kills in
			// the same band match SkillLevel and do nothing. At 18 per kill no band can be
			// skipped.
			if ((piloto.Experience>=1000)&&(piloto.Experience<2000))
			{
				if (piloto.SkillLevel!=2)
				{
					LevelUp();
					piloto.SkillLevel = 2;
				}
			}
			else
			if ((piloto.Experience>=2000)&&(piloto.Experience<3000))
			{
				if (piloto.SkillLevel!=3)
					{
						LevelUp();
						piloto.SkillLevel = 3;
					}
			}
			else
			if ((piloto.Experience>=3000)&&(piloto.Experience<4000))
			{
				if (piloto.SkillLevel!=4)
					{
					LevelUp();
						piloto.SkillLevel = 4;
					}
			}
			else
			if ((piloto.Experience>=4000)&&(piloto.Experience<5000))
			{
				if (piloto.SkillLevel!=5)
					{
						LevelUp();
						piloto.SkillLevel = 5;
					}
				
			}
			else
			if (piloto.Experience>=5000)
			{
				// Reaching level 6 also sends top_mechexperience to the GUI while its
				// sent_to_Steam2 flag is 0.
				if (piloto.SkillLevel!=6)
					{
						LevelUp();
						piloto.SkillLevel = 6;
						if (main_gui.sent_to_Steam2==0)
							main_gui.SendMessage("top_mechexperience");
					}
				
			}
		}
	}

	/// <summary>
	/// Single-weapon firing for infantry-style units, driven by weapon_delay and
	/// weapon_delay_counter and fired only while the Idle animation plays. Distance_to_Target picks
	/// short-range damage within 20 units.
	/// </summary>
	public virtual void  FireWeapon(float Distance_to_Target)
	{
		weapon_delay_counter+=Time.deltaTime;
		if (weapon_delay_counter >= weapon_delay + weapon_random_delay)
		{
			weapon_delay_counter = 0;
			weapon_random_delay = UnityEngine.Random.Range(0,10);
			weapon_random_delay=weapon_random_delay/10;
			int bypass_shoot_condition = 0;
			if (anim_.IsPlaying("Idle"))
			{
				bypass_shoot_condition = 1;
			}
			else if (anim_.IsPlaying("Idle"))
			{
				bypass_shoot_condition = 1;
			}
			if ((myTarget)&&(bypass_shoot_condition==1))
			{
				if (!crouchedPOS)
				{
					if ((!anim_.IsPlaying("Idle"))&&(ShootOnce==0))
					anim_.CrossFade ("Idle");
		
				}
				else
				{
					if ((!anim_.IsPlaying("Idle"))&&(ShootOnce==0))
					anim_.CrossFade ("Idle");
					
				}
				anim_action_when_stop=5;
				// A rocket shot starts a one-shot action; while ShootOnce is 1, Update will not
				// engage and StopMarine will not reset the pose.
				if (RPG==1)
				{
					ShootOnce = 1; shootTimer = 0;
				}
				var random_sound = 0;
				// Range(0,90) picks one of three firing clips with equal odds: 0-29, 30-59, 60-89.
				random_sound = UnityEngine.Random.Range(0,90);
				if (random_sound<30)
				AudioSource.PlayClipAtPoint(weapons_sound,transform.position); 
				else if ((random_sound>=30)&&(random_sound<60))
				AudioSource.PlayClipAtPoint(weapons_sound2,transform.position); 
				else
				AudioSource.PlayClipAtPoint(weapons_sound3,transform.position); 

				// Old muzzle effects are removed before the new shot so they do not pile up.
				if (oTiro)
					Destroy(oTiro);
				if (oTiro2)
					Destroy(oTiro2);
				if (oTiro3)
					Destroy(oTiro3);
				if (oTiro4)
					Destroy(oTiro4);
				if (oTiro5)
					Destroy(oTiro5);
				if (oTiro6)
					Destroy(oTiro6);
				if (flare2)
					Destroy(flare2);
				if (flare1)
					Destroy(flare1);
				int hitting_enemy = 0;
				// Suppression narrows the roll to 0-79, which is always below 80, so a suppressed
				// unit only ever takes the miss branch. Unsuppressed, 80 of 100 rolls miss and 20
				// hit.
				if (UnitSurpressed==0)
					hitting_enemy = UnityEngine.Random.Range(0,100);
				else
					hitting_enemy = UnityEngine.Random.Range(0,80);
				Debug.Log(hitting_enemy);
				// The miss path spawns a visible round 0.7 units off target on x and z with the
				// Fail flag, and sends no damage.
				if (hitting_enemy<80)
				{
					if (RPG==1)
					{
						GameObject go0 = ( GameObject)UnityEngine.Object.Instantiate(rocketExplosion,weapon_shoot_position.position, transform.rotation);
					}
					if (LASER==0)
					{
						transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));
						GameObject go = ( GameObject)UnityEngine.Object.Instantiate(weapon_shot,new Vector3(0,0,0), Quaternion.identity);
						go.transform.position = weapon_shoot_position.position;
						Vector3 targetP = myTarget.transform.position;
						int X_Fact = UnityEngine.Random.Range(0,100);
						if (X_Fact>50)
							targetP.x = targetP.x+0.7f;
						else
							targetP.x = targetP.x-0.7f;
						int Z_Fact = UnityEngine.Random.Range(0,100);
						if (Z_Fact>50)
							targetP.z = targetP.z+0.7f;
						else
							targetP.z = targetP.z-0.7f;
						
						go.SendMessage("Target",targetP);
						go.SendMessage("Fail",1);
					}
					else
					{
						transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));
						GameObject go = ( GameObject)UnityEngine.Object.Instantiate(weapon_shot,new Vector3(0,0,0), Quaternion.identity);
						// Laser shots draw a two-point line from the muzzle to the target,
						// starting 0.30 and ending 0.4 wide.
						go.GetComponent<LineRenderer>().enabled = true;
            			go.GetComponent<LineRenderer>().SetVertexCount(2);
            			go.GetComponent<LineRenderer>().SetPosition(0, weapon_shoot_position.position);
            			go.GetComponent<LineRenderer>().SetPosition(1, myTarget.transform.position);
            			go.GetComponent<LineRenderer>().SetWidth(0.30f, 0.4f);
						go.SendMessage("SetTarget",myTarget);
						Vector3 hitPoint = myTarget.transform.position;
						go.SendMessage("SetHitPoint",hitPoint);
						go.SendMessage("SetCannonOrigin",weapon_shoot_position.position);
					}
				} 
				else
				{
					if (LASER==0)
					{
						transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));
						GameObject go = ( GameObject)UnityEngine.Object.Instantiate(weapon_shot,new Vector3(0,0,0), Quaternion.identity);
						go.transform.position = weapon_shoot_position.position;
						Vector3 targetP = myTarget.transform.position;
						go.SendMessage("Target",targetP);
						myTarget.SendMessage("Killer",gameObject);
						// Example: weapon_damage_short 20 at 15 units on high ground sends 24; at
						// 25 units on negative ground with weapon_damage 20 it sends 17.
						if (HighGround==1)
						{
							if (Distance_to_Target<=20)
							myTarget.SendMessage("TakeDamage", weapon_damage_short*1.20f);
							else
							myTarget.SendMessage("TakeDamage", weapon_damage*1.20f);
						} 
						else if (NegativeGround==1)
						{
							if (Distance_to_Target<=20)
							myTarget.SendMessage("TakeDamage", weapon_damage_short*.85f);
							else
							myTarget.SendMessage("TakeDamage", weapon_damage*.85f);
						}
						else
						{
							if (Distance_to_Target<=20)
							myTarget.SendMessage("TakeDamage", weapon_damage_short);
							else
							myTarget.SendMessage("TakeDamage", weapon_damage);
						}
					} 
					else
					{
						transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0, 1, 0));
						GameObject go2 = ( GameObject)UnityEngine.Object.Instantiate(weapon_shot,new Vector3(0,0,0), Quaternion.identity);
						go2.GetComponent<LineRenderer>().enabled = true;
            			go2.GetComponent<LineRenderer>().SetVertexCount(2);
            			go2.GetComponent<LineRenderer>().SetPosition(0, weapon_shoot_position.position);
            			go2.GetComponent<LineRenderer>().SetPosition(1, myTarget.transform.position);
            			go2.GetComponent<LineRenderer>().SetWidth(0.30f, 0.4f);
						go2.SendMessage("SetTarget",myTarget);
						Vector3 hitPoint = myTarget.transform.position;
						myTarget.SendMessage("Killer",gameObject);
						
						go2.SendMessage("SetHitPoint",hitPoint);
						go2.SendMessage("SetCannonOrigin",weapon_shoot_position.position);
						// A laser hit sends damage only within 20 units, always with the 1.20
						// factor, whatever the ground.
						if (Distance_to_Target<=20)
						myTarget.SendMessage("TakeDamage", weapon_damage_short*1.20f);
					}
					
				}
				int  ran_Factor = 0;
				if (LASER==1)
					ran_Factor = 1;
				if (RPG==1)
				{
					ran_Factor = 1;
					Ignore_enemy =false;
					anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
				}
				// Only plain projectile weapons leave a muzzle particle; lasers, rockets and small
				// lasers skip it. It is stored in oTiro so the next cleanup removes it.
				if ((ran_Factor==0)&&(small_Laser==0))
				oTiro = ( GameObject)UnityEngine.Object.Instantiate(muzzleParticle,MuzzleFire.transform.position, transform.rotation);
			}
		}
	} 
	
	/// <summary>
	/// Line-of-sight test: true when any collider on a 32 unit ray from 1.5 units above this unit
	/// belongs to the target object itself.
	/// </summary>
	public virtual bool  ShootRay(GameObject alvo)
	{
	bool posRay = false;
	// Raycast
	Vector3 alvo_pos = alvo.transform.position;
	alvo_pos.y = alvo_pos.y+1.5f;
	Vector3 MuzzlePos = transform.position;
	MuzzlePos.y=MuzzlePos.y+1.5f;
	// The direction points at the target's pivot rather than the raised point, so the ray slopes
	// downward toward it.
	Vector3 MuzzleDir = alvo.transform.position - MuzzlePos;
	RaycastHit[] hits= Physics.RaycastAll(MuzzlePos, MuzzleDir, 32f);
	for (int i = 0; i < hits.Length ; i++)
	{
	RaycastHit hit = hits[i];
	if(hit.collider.gameObject == alvo)
	posRay = true;
	}
	return posRay;
	}
	
	/// <summary>
	/// Starts capturing the first capturable site within 15 units. Groups are tried in a fixed
	/// order: neutral pumps, enemy pumps, neutral landing zones, enemy landing zones, neutral
	/// dishes, enemy dishes. PumpDONE stops the search at the first hit.
	/// </summary>
	public virtual void  SearchAndCapture()
	{
		GameObject[] go = null;
		int PumpDONE = 0;
		go = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
		foreach(GameObject g in go)
			if (PumpDONE==0)
			{
	
			float gunD1 = Vector3.Distance(g.transform.position,transform.position);
			{
				// Capture radius is 15 units, straight-line distance.
				if (gunD1<15)
				{
					PumpDONE=1;
					CapturingPump = true;
					cover=false;
					g.SendMessage("Capturing_Initialized");
				}
			}
		}
		if (PumpDONE==0)
		{
			GameObject[] g = null;
			g = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
			foreach(GameObject g2 in g)
			if (PumpDONE==0)
			{
	
			float gunD1 = Vector3.Distance(g2.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					CapturingPump = true;
					cover=false;
					g2.SendMessage("Capturing_Initialized");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					CapturingPump = true;
					cover=false;
					go3.SendMessage("Capturing_Initialized");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					CapturingPump = true;
					cover=false;
					go3.SendMessage("Capturing_Initialized");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					CapturingPump = true;
					cover=false;
					go3.SendMessage("Capturing_Initialized");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("SateliteDish_AI");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					CapturingPump = true;
					cover=false;
					go3.SendMessage("Capturing_Initialized");
				}
			}
		}
		}
	}
	
	
	/// <summary>
	/// Sends Capturing_Aborted to the first site within 15 units, searching in the same order as
	/// SearchAndCapture.
	/// </summary>
	public virtual void  AbortCapture()
	{
		GameObject[] go = null;
		int PumpDONE = 0;
		go = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
		foreach(GameObject g in go)
			if (PumpDONE==0)
			{
	
			float gunD1 = Vector3.Distance(g.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					g.SendMessage("Capturing_Aborted");
				}
			}
		}
		if (PumpDONE==0)
		{
			GameObject[] g = null;
			g = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
			foreach(GameObject g2 in g)
			if (PumpDONE==0)
			{
	
			float gunD1 = Vector3.Distance(g2.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					g2.SendMessage("Capturing_Aborted");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					go3.SendMessage("Capturing_Aborted");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					go3.SendMessage("Capturing_Aborted");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					go3.SendMessage("Capturing_Aborted");
				}
			}
		}
		}
		if (PumpDONE==0)
		{
			GameObject[] go2 = null;
			go2 = GameObject.FindGameObjectsWithTag("SateliteDish_AI");
			foreach(GameObject go3 in go2)
			if (PumpDONE==0)
			{
				float gunD1 = Vector3.Distance(go3.transform.position,transform.position);
			{
				if (gunD1<15)
				{
					PumpDONE=1;
					go3.SendMessage("Capturing_Aborted");
				}
			}
		}
		}
	}
	
	/// <summary>
	/// Makes an ordered target this unit's target; what else is stored depends on which component
	/// the target carries. novoAlvo must not be null, since its components are read at once.
	/// </summary>
	public virtual void  reTarget(GameObject novoAlvo)
	{
		newTarget = novoAlvo;
		// Infantry targets also record their platoon, so Update can move to the next platoon
		// member once this one is gone.
		EnemyMarine eM =  newTarget.GetComponent(typeof(EnemyMarine)) as EnemyMarine;
		if (eM)
		{
			newPlatoon = eM.MyPlatoon;
			GameObject[] myGround = null;
			myGround = GameObject.FindGameObjectsWithTag("Blue");
			// The only object that passes this check is this unit, so tSq is a T_Mech on this same
			// object; without the Blue tag nothing is assigned.
			foreach(GameObject numbes in myGround)
			if (numbes==this.gameObject)
			{
				T_Mech tSq = numbes.GetComponent(typeof(T_Mech)) as T_Mech ;
				if (tSq)
				{
					tSq.newTarget = novoAlvo;
					tSq.newPlatoon = newPlatoon;
					tSq.queueTarget = newTarget;
					myTarget = tSq.newTarget;
					myDir = myTarget;	
					tSq.Attacking=1;
				}
			}
		} 
		else
		{
			// Enemy mechs are targeted and queued the same way, but no platoon is recorded.
			A_Mech aM = newTarget.GetComponent(typeof(A_Mech)) as A_Mech;
			if (aM)
			{
				GameObject[] myGround = null;
				myGround = GameObject.FindGameObjectsWithTag("Blue");
				foreach(GameObject numbes in myGround)
				if (numbes==this.gameObject)
				{
					T_Mech tSq = numbes.GetComponent(typeof(T_Mech)) as T_Mech ;
					if (tSq)
					{
						tSq.newTarget = newTarget;
						tSq.myTarget = newTarget;
						tSq.myDir = newTarget;
						tSq.queueTarget = newTarget;
						tSq.Attacking=1;
					}
				}
			}
			else
			{
				// Turrets and bunkers also send the agent to the target's position, and they are
				// not queued.
				myTurret mT = newTarget.GetComponent(typeof(myTurret)) as myTurret;
				if (mT)
				{
					GameObject[] myGround = null;
					myGround = GameObject.FindGameObjectsWithTag("Blue");
					foreach(GameObject numbes in myGround)
					if (numbes==this.gameObject)
					{
						T_Mech tSq = numbes.GetComponent(typeof(T_Mech)) as T_Mech ;
						if (tSq)
						{
							tSq.newTarget = newTarget;
							tSq.myTarget = newTarget;
							tSq.myAgent.destination = newTarget.transform.position;
							tSq.myDir = newTarget;
							tSq.Attacking=1;
						}
					}
				}
				else
				{
					bunker_col mT2 = newTarget.GetComponent(typeof(bunker_col)) as bunker_col;
					if (mT2)
						{
						GameObject[] myGround = null;
						myGround = GameObject.FindGameObjectsWithTag("Blue");
						foreach(GameObject numbes in myGround)
						if (numbes==this.gameObject)
						{
							T_Mech tSq = numbes.GetComponent(typeof(T_Mech)) as T_Mech ;
							if (tSq)
							{
								tSq.newTarget = newTarget;
								tSq.myTarget = newTarget;
								tSq.myAgent.destination = newTarget.transform.position;
								tSq.myDir = newTarget;
								tSq.Attacking=1;
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Per-frame logic. A killed unit skips everything except the pitch setting.
	/// </summary>
	public virtual void  Update ()
	{
		// Paused play lowers this unit's audio pitch to 0.6.
		if (main_gui.Pause == 1)
		audio.pitch = 0.6f;
		else audio.pitch = 1.0f;
		if (im_killed==0)
		{
			if (levelUP==1)
			{
					
					levelUptimer-= Time.deltaTime;
					if (levelUptimer<=0) levelUP = 0;
			}
		// Shields regenerate at 0.1 per second, capped at IShields: from 50 back to 100 takes 500
		// seconds.
		if (IShields!=Shields)
		{
			Shields+=Time.deltaTime*0.1f;
			if (Shields>IShields)
				Shields = IShields;
		}
		// Move lock from newPosz: the ordered destination is reapplied every frame, and most
		// combat code below waits for the timer to reach 0.
		if (Timer_to_Remove>0)
		{
			myAgent.destination = aPos;
			// The countdown is not clamped, so after a full countdown the value is usually a
			// little below zero, which <= 0 tests accept and the >= 0 test further down does not.
			Timer_to_Remove-=Time.deltaTime;
			// The first 2 seconds of the lock give the agent time to get moving; after that,
			// standing still ends the lock at once.
			if (Timer_to_Remove<=23)
			{
			 Vector3 temp_vel = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
			float temp_vel_f = temp_vel.magnitude;
			if (temp_vel_f<=0)
				Timer_to_Remove = 0;
			}
		}
		
		// Every frame the selected unit copies its stats into mainFrame; with several selected
		// units, the one updated last wins.
		if (selected==true)
		{
			if (OnclickRange==1)
			long_range_pre.active = true;
			else
			if (long_range_pre.active==true)
			long_range_pre.active = false;
			
			main_gui.Unit_Type = Unit_Type;
			main_gui.Mech_Type = Mech_Type;
			main_gui.leftWeapon = weapon_left;
			main_gui.rightWeapon = weapon_right;
			main_gui.SELECTED_UNIT = gameObject;
			main_gui.SelectionU = Unit_Type;
			main_gui.AttackStance = moveStance;
			main_gui.armor = (int)Armor;
			main_gui.health = (int)Health;
			main_gui.shield = (int)Shields;
			main_gui.maxArmor = maxArmor;
			main_gui.maxShield = maxShield;
			main_gui.EquipID = EquipID;
			main_gui.UnitPhoto = unitPhoto;
			main_gui.UnitName = Unit_Name;
			unit_selection1.transform.position = transform.position;
			if (piloto)
			main_gui.EXP = piloto.Experience;
			// These mainFrame ability fields are zeroed every frame while this unit is selected,
			// overwriting whatever another unit set.
			main_gui.ReconProbe = 0;
			main_gui.TuranShield_Available=0;
			main_gui.Noc_Shield=0;
			main_gui.HaFRAG = 0;
			main_gui.North_Incendiary = 0;
			main_gui.North_Rage = 0;
			main_gui.HaEMP = 0;
			main_gui.HaSMOKE = 0;
			main_gui.HaTELE = 0;
			main_gui.Ring_of_Fire = 0;
			main_gui.Barrier_Shield = 0;
			main_gui.MagmaRocket = 0;
			main_gui.mines_Available = 0;
			main_gui.Plasma_Available = 0;
			main_gui.canHackTurret = 0;
			main_gui.Leonis_Fortify = 0;
			main_gui.Santos_barrage = 0;
			main_gui.Devotion = 0;
			main_gui.CamoCloak=0;
		}
		// Cooldown clocks advance here every frame, even with no target, so weapons are ready as
		// soon as one appears.
		weaponLeft_delay_counter+=Time.deltaTime;
		weaponRight_delay_counter+=Time.deltaTime;
		if ((Mech_Type == 104)||(Mech_Type == 105))
		weaponAdd_delay_counter+=Time.deltaTime;
		// Detection range is pinned by the first match in the order 4, 2, 5, 6, 1, 3 on either
		// arm. Example: left 3 and right 4 gives exactly 40. Ids 6, 1 and 3 allow any value from
		// 32 to 35.
		if ((weapon_left == 4)||(weapon_right == 4))
		{
			if (DistanciaDetect<40) DistanciaDetect = 40;
			if (DistanciaDetect>40) DistanciaDetect = 40;
		}
		else if ((weapon_left == 2)||(weapon_right == 2))
		{
			if (DistanciaDetect<36) DistanciaDetect = 36;
			if (DistanciaDetect>36) DistanciaDetect = 36;
		}
		else if ((weapon_left == 5)||(weapon_right == 5))
		{
			if (DistanciaDetect<36) DistanciaDetect = 36;
			if (DistanciaDetect>36) DistanciaDetect = 36;
		}
		else if ((weapon_left == 6)||(weapon_right == 6))
		{
			if (DistanciaDetect<32) DistanciaDetect = 32;
			if (DistanciaDetect>35) DistanciaDetect = 35;
		}
		else if ((weapon_left == 1)||(weapon_right == 1))
		{
			if (DistanciaDetect<32) DistanciaDetect = 32;
			if (DistanciaDetect>35) DistanciaDetect = 35;
		}
		
		else if ((weapon_left == 3)||(weapon_right == 3))
		{
			if (DistanciaDetect<32) DistanciaDetect = 32;
			if (DistanciaDetect>35) DistanciaDetect = 35;
		}
		// Checked after the weapon clamps, so a deployed cannon always gives 45.
		if (cannon_Deployed==true)
			DistanciaDetect = 45;
		if (!myTarget)
			myDir = null;
		
		// Target upkeep while engaged, in attack stance and not move-locked: an ordered newTarget
		// replaces the current target while it is within detection range and is forgotten once it
		// is out of range.
		if ((myTarget)&&(moveStance==0)&&(Timer_to_Remove<=0))
		{
			if (newTarget)
			{
				float dist_to_new_target = Vector3.Distance(transform.position,newTarget.transform.position);
				if (dist_to_new_target<=DistanciaDetect)
					myTarget = newTarget;
				else
					newTarget = null;
			}
			else
			if (newPlatoon)
			{
				// Only the first surviving platoon member is considered; if it is 40 or more units
				// away, nothing is chosen this frame. When all six are gone the platoon is
				// forgotten.
				EPlatoon eP = newPlatoon.GetComponent(typeof(EPlatoon)) as EPlatoon;
				if (eP.marine1)
				{
					float Sq1_dist = Vector3.Distance(transform.position,eP.marine1.transform.position);
					if (Sq1_dist<40)
					newTarget = eP.marine1;
				} 
				else
				if (eP.marine2)
				{
					float Sq2_dist = Vector3.Distance(transform.position,eP.marine2.transform.position);
					if (Sq2_dist<40)
					newTarget = eP.marine2;
				}
				else
				if (eP.marine3)
				{
					float Sq3_dist = Vector3.Distance(transform.position,eP.marine3.transform.position);
					if (Sq3_dist<40)
					newTarget = eP.marine3;
				}
				else
				if (eP.marine4)
				{
					float Sq4_dist = Vector3.Distance(transform.position,eP.marine4.transform.position);
					if (Sq4_dist<40)
					newTarget = eP.marine4;
				}
				else
				if (eP.marine5)
				{
					float Sq5_dist = Vector3.Distance(transform.position,eP.marine5.transform.position);
					if (Sq5_dist<40)
					newTarget = eP.marine5;
				}
				else
				if (eP.marine6)
				{
					float Sq6_dist = Vector3.Distance(transform.position,eP.marine6.transform.position);
					if (Sq6_dist<40)
					newTarget = eP.marine6;
				}
				else
				newPlatoon = null;
				
			}
			
			// An attack-mover closes to 16 units and then stops, recording the target's position
			// as its goal.
			if ((Timer_to_Remove<=0)&&(Attacking==1))
			{
				float disttotal = Vector3.Distance(transform.position,myTarget.transform.position);
					if (disttotal<16)
					{
						OriginalTarget = myTarget.transform.position;
						myAgent.Stop();
					}
			}
			// Engagement needs no grenade or one-shot action in progress, no move lock and a
			// target tagged Red.
			if ((grenadeI==0)&&(ShootOnce==0))
			if ((myTarget)&&(Timer_to_Remove<=0))
			if (myTarget.tag=="Red")
			{
			var disttotal2 = Vector3.Distance(transform.position,myTarget.transform.position);
			var check_dist = disttotal2; 
				// Distances are compared after flooring. Example: 40.7 against a range of 40 gives
				// 40 <= 40 and engages; 41.0 does not.
				if ((Mathf.Floor(disttotal2)<=Mathf.Floor(DistanciaDetect))||(Mathf.Floor(check_dist)<=Mathf.Floor(DistanciaDetect)))
				{
					dodging = 0;
					if (dodging==0)
					{
			Vector3 target_dir = myTarget.transform.position;
			target_dir.y =target_dir.y+1f;
			Vector3 unit_dir = transform.position;
			unit_dir.y=unit_dir.y+1.5f;
			Vector3 direcao = target_dir-unit_dir;
			RaycastHit hit = new RaycastHit();
			var rndNow=0;
			var testDist = 0;
			var dist = Vector3.Distance(unit_dir,target_dir);
			// The ray runs from 1.5 units above this unit to 1 unit above the target and 1 unit
			// past it. RaycastAll results are not ordered by distance, so the loop checks all
			// hits.
			RaycastHit[] hits= Physics.RaycastAll(unit_dir, direcao, dist+1);
			var TEST=0;
			for (var i4 = 0; i4 < hits.Length ; i4++)
			{
			 RaycastHit hit2 = hits[i4];
			if (TEST==0)
    		{	
				if (hit2.collider.tag=="Untagged")
				{
				TEST=1;
				rndNow=1;
				}
				else
				if (hit2.collider.tag=="Blue")
				testDist=1;
			}
			}
			testDist=0;
			
			// Any Untagged collider along the ray counts as blocking, and an unsuppressed unit
			// then moves and turns toward the target instead of firing.
			if ((rndNow==1)&&(UnitSurpressed==0))
			{
				Move_Rotate_to_Enemy();
			}
			else
			{
				
					Vector3 vectorTarget = myTarget.transform.position;
			   	Vector3 targetPos;
			   	targetPos.x = vectorTarget.x;
			   	targetPos.y = transform.position.y;
			   	targetPos.z = vectorTarget.z;
			vectorTarget = targetPos;
			float angulo = 0;
			// After the aim point has been flattened to this unit's height, this angle measures how
			// far off the unit's facing the target is horizontally. Weapons fire only within 7
			// degrees, or 20 with the cannon deployed.
			angulo = Vector3.Angle(vectorTarget-transform.position, transform.forward);
			var dir = AngleDir(transform.forward, vectorTarget-transform.position, transform.up);
			int min_fire_angle = 7;
			if (cannon_Deployed==true)
				min_fire_angle = 20;
			// FireWeapons is started again every frame while aligned; deployed units wait until
			// the transform animation ends.
			if (angulo<=min_fire_angle)
			{
				if (cannon_Deployed==true)
				{
					if (!anim_.IsPlaying("Transform_to_cannon"))
						StartCoroutine (FireWeapons());
				}
				else
				StartCoroutine (FireWeapons());
			}
			else
			{
				Move_Rotate_to_Enemy();
			}
			}
			inCombat=1;
				}
			}
			else
			{
				// Out of range or not Red: the target is dropped unless reTarget queued it, and
				// combat idle state is reset.
				if (queueTarget==null)
				{
					myTarget = null;
					myDir = null;
				}
				inCombat=0;
				anim_action_when_stop=0;
			}
			}
			else
			{
			
				if (queueTarget==null)
				{
					myTarget = null;
					myDir = null;
				}
				inCombat=0;
				anim_action_when_stop=0;
			}
		}
		
		// Any attack-mover with a target within 32 units halts here each frame, a wider radius
		// than the 16 unit check above.
		if ((Timer_to_Remove>=0)&&(Attacking==1))
		{
			if (myTarget)
			{
			float disttotal = Vector3.Distance(transform.position,myTarget.transform.position);
				if (disttotal<32)
				{
					OriginalTarget = myTarget.transform.position;
					myAgent.Stop();
				}
			}
		}
		
		if (guiMessage==1)
		{
			guiMessageTime -= Time.deltaTime;
			if (guiMessageTime<=0) guiMessage = 0;
		}
		// Velocity control duties
		if (myAgent)
		{
	   // Horizontal speed only, so vertical agent motion on slopes does not count; AgentStop reads
	   // this value.
	   var velocity = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
	  		var velF = velocity.magnitude;
		velocidade = velF;
		}
		// Attack-movers in range turn toward a target more than 26 degrees off and otherwise hold
		// still in Idle. Example: 30 degrees off turns; 20 degrees off halts.
		if (Ignore_enemy==false)
		if (Timer_to_Remove<=0)
		if (cannon_Deployed==false)
			if (Attacking==1)
				if (moveStance==0)
				if (myTarget)
					{
						float dist = Vector3.Distance(transform.position,myTarget.transform.position);
						int range = 32;
						if (dist<range)
						{
							Vector3 vectorTarget1 = myTarget.transform.position;
			   	Vector3 targetPos1;
			   	targetPos1.x = vectorTarget1.x;
			   	targetPos1.y = transform.position.y;
			   	targetPos1.z = vectorTarget1.z;
			vectorTarget1 = targetPos1;
			float angulo1 = 0;
			angulo1 = Vector3.Angle(vectorTarget1-transform.position, transform.forward);
							if (angulo1>26)
							Move_Rotate_to_Enemy();
							else
							{
								anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
								myAgent.destination = transform.position;
							}
						}
				}
		
		// With no current target, every Red object is checked; the ray's hits do not change the
		// result, and of the objects within range the last one checked becomes the target.
		if ((Timer_to_Remove<=0)&&(moveStance==0))
			{
				if (myDir==null)
				{
					if (inCombat==1) inCombat=0;
					 var distanceX = 100000; // initial Minor Dist
					 GameObject[] myGround = null;
					myGround = GameObject.FindGameObjectsWithTag("Red");
					foreach(GameObject numbes2 in myGround)
					{
						float dist1 = Vector3.Distance(transform.position,numbes2.transform.position);
						var newDist = dist1; 
						if (dist1>newDist)
							distanceX = (int)newDist ;
						else
							distanceX = (int)newDist ;
					
						    var check = dist1; 
							// Same floored range test as the engagement check above.
							if ((Mathf.Floor(dist1)<=Mathf.Floor(DistanciaDetect))||(Mathf.Floor(check)<=Mathf.Floor(DistanciaDetect)))
							{
							Vector3 target_dir1 = numbes2.transform.position;
							target_dir1.y=target_dir1.y+1f;
							Vector3 unit_dir1 = transform.position;
							unit_dir1.y=unit_dir1.y+1.5f;
							Vector3 direcao1 = target_dir1-unit_dir1;
							RaycastHit[] hits= Physics.RaycastAll(unit_dir1, direcao1, DistanciaDetect+1);
							var TEST2=0;
							var testDist = 0;
							for (var i4 = 0; i4 < hits.Length ; i4++)
							{
							 RaycastHit hit2 = hits[i4];
								if (hit2.collider.tag=="Blue")
								testDist=1;
							}
							
							if (TEST2==0)
							{
								if (oTiro)
									Destroy(oTiro);
								if (oTiro2)
									Destroy(oTiro2);
								if (oTiro3)
									Destroy(oTiro3);
								if (oTiro4)
									Destroy(oTiro4);
								if (oTiro5)
									Destroy(oTiro5);
								if (oTiro6)
									Destroy(oTiro6);
								if (flare2)
									Destroy(flare2);
								if (flare1)
									Destroy(flare1);

								// With long range off, only enemies closer than 16 units are
								// taken, whatever the detection range.
								if (long_range==1)
								{
									TimertoStop = 0.4f;
									myTarget = numbes2;
									myDir = numbes2;
									
								}
								else
								{
									float dista = Vector3.Distance(transform.position,numbes2.transform.position);
									if (dista<16)
									{
										TimertoStop = 0.4f;
										myDir = numbes2;
										myTarget = numbes2;
									}
								}
								
							}
							else
							if (TEST2==1)
							{	
								TimertoStop = 0.4f;
								var rnd3 = 0;
								var rnd4 = UnityEngine.Random.Range(0,100);
								if (rnd4<50) rnd3 = 1;
								
								if (oTiro)
									Destroy(oTiro);
								if (oTiro2)
									Destroy(oTiro2);
								if (oTiro3)
									Destroy(oTiro3);
								if (oTiro4)
									Destroy(oTiro4);
								if (oTiro5)
									Destroy(oTiro5);
								if (oTiro6)
									Destroy(oTiro6);
								if (flare2)
									Destroy(flare2);
								if (flare1)
									Destroy(flare1);
							}
						}
					}
					
					
				}
				else
				if (Timer_to_Remove<=0)
				if (cannon_Deployed==false)
				{
					// A unit that already has a target and is not deployed keeps facing it within
					// 32 units, using the same 26 degree rule.
					var checkDist = Vector3.Distance(transform.position,myTarget.transform.position);
					var mapViewTest = 32;
					if ((checkDist<mapViewTest))
					{
						if (myTarget)
						{
							Vector3 vectorTarget1 = myTarget.transform.position;
			   	Vector3 targetPos1;
			   	targetPos1.x = vectorTarget1.x;
			   	targetPos1.y = transform.position.y;
			   	targetPos1.z = vectorTarget1.z;
			vectorTarget1 = targetPos1;
			float angulo1 = 0;
			angulo1 = Vector3.Angle(vectorTarget1-transform.position, transform.forward);
						
							if (angulo1>26)
							Move_Rotate_to_Enemy();
							else
							{
								anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
								myAgent.destination = transform.position;
							}
						}
					}
				}
			}
			
			else
			if (Timer_to_Remove<=0)
			if ((cannon_Deployed==false)&&(myTarget))
			{
				// Reached in stance 1: the unit still turns toward a target within 32 units, but
				// the firing block above never runs in this stance.
				var checkDist2 = Vector3.Distance(transform.position,myTarget.transform.position);
					var mapViewTest2 = 32;
				if ((checkDist2<mapViewTest2)&&(myTarget))
				{
					Vector3 vectorTarget1 = myTarget.transform.position;
			   	Vector3 targetPos1;
			   	targetPos1.x = vectorTarget1.x;
			   	targetPos1.y = transform.position.y;
			   	targetPos1.z = vectorTarget1.z;
			vectorTarget1 = targetPos1;
			float angulo1 = 0;
			angulo1 = Vector3.Angle(vectorTarget1-transform.position, transform.forward);
					if (angulo1>26)
					Move_Rotate_to_Enemy();
					else
					{
						anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
						myAgent.destination = transform.position;
					}
				}
			}
		
		// Arrival: within 0.6 units of the destination while out of combat, the move ends, effects
		// are cleared and AgentStop decides whether to halt the agent.
		if ((myAgent)&&(inCombat==0)&&(myAgent.enabled==true))
		{
			float distAgent = Vector3.Distance(transform.position,myAgent.destination);
			if ((distAgent<=0.6f)&&(moving==true))
			{
				moving = false;
				
				if (oTiro)
			    Destroy(oTiro);
				if (oTiro2)
			    Destroy(oTiro2);
				if (oTiro3)
			    Destroy(oTiro3);
				if (oTiro4)
			    Destroy(oTiro4);
				if (oTiro5)
			    Destroy(oTiro5);
				if (oTiro6)
			    Destroy(oTiro6);
					if (flare2)
						Destroy(flare2);
					if (flare1)
						Destroy(flare1);
				AgentStop();
				if (ROTATING==0)
				anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
				
			}
		}
		// Animation follows the movement decisions made above, so it must run after them in the
		// frame.
		UpdateAnimationBlend(1);
		
		// Clears the one-frame range marker request; see ShowRange.
		OnclickRange = 0;}
	}

	/// <summary>
	/// Seconds of minigun firing since each arm's last firing sound; reset when the sound plays at
	/// 1.2.
	/// </summary>
	public float timeMinigun_left;
public float timeMinigun_right;
/// <summary>
/// Launch points for the extra launcher on types 104 and 105.
/// </summary>
public Transform weapon_add_1;
public Transform weapon_add_2;
public Transform weapon_add_3;
public Transform weapon_add_4;
/// <summary>
/// The extra launcher's cooldown clock; weaponAdd_delay starts at 1 and becomes 6 after the first
/// volley.
/// </summary>
public float weaponAdd_delay_counter;
public float weaponAdd_delay = 1f;
public NavMeshPath caminho;
public int makeNewPath;
public float time_to_Jump;
/// <summary>
/// Move lock countdown in seconds: 25 on a plain move, 0 on an attack-move; above 0, target
/// acquisition and firing are suspended.
/// </summary>
public float Timer_to_Remove;
/// <summary>
/// Destination of the current locked move, reapplied each frame while Timer_to_Remove is above 0.
/// </summary>
public Vector3 aPos;
/// <summary>
/// Horizontal agent speed, stored by Update and read by AgentStop.
/// </summary>
public float velocidade;
/// <summary>
/// Returns which side targetDir lies on as seen along fwd: the cross product points along up when
/// the target is to the right. Example: fwd (0,0,1), target (1,0,0) gives (0,1,0), a dot of 1, so
/// +1, and a positive y rotation turns right.
/// </summary>
public virtual float  AngleDir (Vector3 fwd, Vector3 targetDir, Vector3 up)
{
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
/// Puts walk_2 on layer 1 and syncs that layer, then starts in Idle; Start calls this once anim_
/// has been fetched.
/// </summary>
public virtual void  AnimationSetup()
{
	anim_ ["walk_2"].layer = 1;
	anim_.SyncLayer (1);
anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
}

/// <summary>
/// Cycles the defense stance 0 → 1 → 2 → 0.
/// </summary>
public virtual void  Defense_Stance_Button()
{
	DefenseStance++;
	if (DefenseStance>2)
	DefenseStance = 0;
}

/// <summary>
/// Flips long range firing on and off; see the 16 unit limit in Update's target search.
/// </summary>
public virtual void  LongRange_Button()
{
	if (long_range==1)
		long_range = 0;
	else long_range = 1;
	
}

/// <summary>
/// Chooses walk or idle from horizontal agent speed and scales walk_2's speed to match. The
/// argument is not read.
/// </summary>
public virtual void  UpdateAnimationBlend(int valor)
{
	var oneTimePlayed = true;
	if (cannon_Deployed==false)
	{
		// Update speed blending model:
		// Agent Speed & 
		// Animation Speed
			float minSpeed = 1.5f;
			float maxRunspeed = 4f;
			float idleSpeed = 0.1f;
		// The first weight flag set decides the run speed: heavy 2.5, medium 4, light 5; with none
		// set it stays 4.
		if (HEAVY==1) maxRunspeed = 2.5f;
		else if (MEDIUM==1) maxRunspeed = 4f;
		else if (LIGHT==1) maxRunspeed = 5f;
			// Get speed normalized to run speed
			var velocity = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
	  		var velF = velocity.magnitude;
	  		
		
		if (velF <= 0.01f)
			anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
		// Blend between speeds
		if (velF > (minSpeed + maxRunspeed) / 2.0f) 
			{
				
				// Above the midpoint of minSpeed and run speed, the clip speed is scaled by run
				// speed. Example: medium, midpoint (1.5+4)/2 = 2.75; at 3.5 units/s walk_2 plays
				// at 3.5/4 = 0.875.
				anim_ ["walk_2"].speed = velF / maxRunspeed;
				if (!crouchedPOS)
					anim_.CrossFade ("walk_2");
				else
					anim_.CrossFade ("walk_2");
			}
		else if (velF > idleSpeed) 
			{
				
				// Between 0.1 and the midpoint the clip is scaled by minSpeed: 2 units/s plays at
				// 2/1.5 ≈ 1.33, so slow steps play faster than the unit moves.
				anim_ ["walk_2"].speed = velF / minSpeed;
				if (!crouchedPOS)
					anim_.CrossFade ("walk_2");
				else
					anim_.CrossFade ("walk_2");
			}
		else if (!moving)
		{
			
				// Only looping audio is stopped when the unit comes to rest; one-shot clips play
				// out.
				if (audio.isPlaying)
					if (audio.loop== oneTimePlayed)
						audio.Stop();
				// States below 4 are the idle variants; state 0 rolls a variant once, and later
				// frames keep replaying it.
				if (anim_action_when_stop<4)
				{
					if (inCombat==0)
						if (anim_action_when_stop==0)
						{
							if (!crouchedPOS)
							{
								// Range(0,100) gives three nearly even variants: 0-32 → 1, 33-66 →
								// 2, 67-99 → 3.
								var rnd = UnityEngine.Random.Range(0,100);
								if (rnd<33)
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=1;
								}
								else
								if ((rnd>=33)&&(rnd<67))
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=2;
								}
								else
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
								
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=3;
								}
							}
							else
							{
								
								// Crouched units have two variants, split 50/50.
								int rnd = UnityEngine.Random.Range(0,100);
								if (rnd<50)
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=1;
								}
								else
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
								
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=2;
								}
								
							}
						}
						else
						if (anim_action_when_stop==1)
						{
							if (oTiro)
								Destroy(oTiro);
							if (oTiro2)
								Destroy(oTiro2);
							if (oTiro3)
								Destroy(oTiro3);
							if (oTiro4)
								Destroy(oTiro4);
							if (oTiro5)
								Destroy(oTiro5);
							if (oTiro6)
								Destroy(oTiro6);
							 
							 
							if (!crouchedPOS)
							{
								if (RPG==0)
							   	anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
							  }
							else
							{
								if (RPG==0)
							   	anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
								
							}
						}
						else
						if (anim_action_when_stop==2)
						{
							if (oTiro)
								Destroy(oTiro);
							if (oTiro2)
								Destroy(oTiro2);
							if (oTiro3)
								Destroy(oTiro3);
							if (oTiro4)
								Destroy(oTiro4);
							if (oTiro5)
								Destroy(oTiro5);
							if (oTiro6)
								Destroy(oTiro6);
							 if (!crouchedPOS)
							{
								if (RPG==0)
							   	anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
							  }
							else
							{
							   	anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
								
							}
						}
						else
						if (anim_action_when_stop==3)
						{
							if (oTiro)
								Destroy(oTiro);
							if (oTiro2)
								Destroy(oTiro2);
							if (oTiro3)
								Destroy(oTiro3);
							if (oTiro4)
								Destroy(oTiro4);
							if (oTiro5)
								Destroy(oTiro5);
							if (oTiro6)
								Destroy(oTiro6);
							 if (RPG==0)
							anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
		                 }
				}
				else
				if (anim_action_when_stop==5)
				if (inCombat==0)
				if (Ignore_enemy==false)
				if (!crouchedPOS)
						{
							// After a shot (state 5), a standing unit that is out of combat and
							// not ignoring enemies rolls a fresh idle variant, with the same odds
							// as state 0.
							int rnd = UnityEngine.Random.Range(0,100);
								if (rnd<33)
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=1;
								}
								else
								if ((rnd>=33)&&(rnd<67))
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=2;
								}
								else
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
								
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=3;
								}
						}
						else
						{
							int rnd = UnityEngine.Random.Range(0,100);
								if (rnd<50)
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=1;
								}
								else
								{
									if (oTiro)
										Destroy(oTiro);
									if (oTiro2)
										Destroy(oTiro2);
									if (oTiro3)
										Destroy(oTiro3);
									if (oTiro4)
										Destroy(oTiro4);
									if (oTiro5)
										Destroy(oTiro5);
									if (oTiro6)
										Destroy(oTiro6);
								
									anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
									
									anim_action_when_stop=2;
								}
						}
		}
			else
			{
				
				// With the cannon deployed, movement blending is skipped and the unit only returns
				// to Idle when out of combat.
				if (inCombat==0)
				{
					if (oTiro)
							Destroy(oTiro);
						if (oTiro2)
							Destroy(oTiro2);
						if (oTiro3)
							Destroy(oTiro3);
						if (oTiro4)
							Destroy(oTiro4);
						if (oTiro5)
							Destroy(oTiro5);
						if (oTiro6)
							Destroy(oTiro6);
					anim_.CrossFade ("Idle", 0.1f, PlayMode.StopAll); 
				}
			}
		}
	}

/// <summary>
/// Adds the Bridge1 area to the current mask without removing others. Remove_Obs rebuilds the mask
/// from scratch and drops it again.
/// </summary>
public virtual void  Walk_on_bridge1()
{
	// allow self to use the bridge
	int layerbit = myAgent.walkableMask;
	int i = NavMesh.GetNavMeshLayerFromName("Bridge1"); 
	if(i>=0) layerbit |= 1<<i;
	myAgent.walkableMask = layerbit;
}

/// <summary>
/// Sets the left weapon id and shows its attachment. Id 7 shows weapon_left4, whose muzzle the
/// flamethrower uses in FireWeapons. The attachment of a previous weapon is left as it is.
/// </summary>
public virtual void  SetLeftWeapon_Arm(int wp)
{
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
		else if (weapon_left==7)
		weapon_left4.active = true;
			
}

public virtual void  SetRightWeapon_Arm(int wp)
{
	weapon_right = wp;
	if (weapon_right == 1)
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
		else if (weapon_right==7)
		weapon_left4.active = true;
}

/// <summary>
/// Plays the explosion at the point and sends 100 RPG damage to every Red object whose centre is
/// within 8 units. There is no falloff and no line-of-sight check.
/// </summary>
public virtual void  Make_Explosion_Damage(Vector3 posicao)
{
	GameObject [] gameObjects = null;
	AudioSource.PlayClipAtPoint(weapons1_explosion,posicao); 
	gameObjects = GameObject.FindGameObjectsWithTag("Red");
	foreach (GameObject obj in gameObjects) 
	{
		float gunD1 = Vector3.Distance(obj.transform.position,posicao);
		{
			if (gunD1<8)
			obj.SendMessage("TakeDamage_RPG", 100);
		}
	}
}

/// <summary>
/// Rebuilds the walkable mask from Default, Jump and the obstacle layers mainFrame currently
/// enables, so it can be called again when those flags change. It resolves main_gui itself in case
/// Start has not run yet.
/// </summary>
public virtual void  Remove_Obs()
{
	var layerbit = 0;
	// Layer Removals
	// Default area
	int i = NavMesh.GetNavMeshLayerFromName("Default"); if(i>=0) layerbit |= 1<<i;
			i = NavMesh.GetNavMeshLayerFromName("Jump"); if(i>=0) layerbit |= 1<<i;
	// Different Layers
	if (!main_gui)
	{
		GameObject mgui = GameObject.FindWithTag ("MainCamera");
		main_gui = mgui.GetComponent(typeof(mainFrame)) as mainFrame;
	}
	if (main_gui.Ob1==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob1"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob2==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob2"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob3==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob3"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob4==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob4"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob5==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob5"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob6==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob6"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob7==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob7"); if(i>=0) layerbit |= 1<<i;
	}
	
	if (main_gui.Ob8==true)
	{
	i = NavMesh.GetNavMeshLayerFromName("Ob8"); if(i>=0) layerbit |= 1<<i;
	}
	myAgent.walkableMask = layerbit;
}

/// <summary>
/// Walks toward the target while turning when it is more than 6 degrees off, unless a move lock is
/// active. Setting the agent's destination to the target makes the unit close in while it turns.
/// </summary>
public virtual void  Move_Rotate_to_Enemy ()
{
if (myTarget)
		if (cannon_Deployed==false)
		{
				Vector3 vectorTarget = myTarget.transform.position;
				
			   	float angulo;
			   	float newYY = transform.position.y;
			   	Vector3 targetPos = myTarget.transform.position;
			   	targetPos.y = newYY;
			angulo = Vector3.Angle(targetPos-transform.position, transform.forward);
			var dir = AngleDir(transform.forward, vectorTarget-transform.position, transform.up);
			if ((angulo>6)&&(Timer_to_Remove<=0))
			{
					if (!anim_.IsPlaying("walk_2"))
					anim_.CrossFade ("walk_2", 0.1f, PlayMode.StopAll); 
				 myAgent.destination = vectorTarget;
				 // Turns at 65 degrees per second toward the side AngleDir gives; 30 degrees off
				 // reaches the 6 degree window in about (30-6)/65 ≈ 0.37 s.
				 transform.Rotate(0, 65 * dir * Time.deltaTime, 0);
			}
			
		}
}

public virtual void  setSquadID(int sID)
{
	mySquadID = sID;
}

/// <summary>
/// Selects this unit when the squad id matches and lets its platoon activate its GUI.
/// </summary>
public virtual void  SelectQuad_ID(int squad_id)
{
	if (mySquadID==squad_id)
	{
		selected = true;
		if (MyPlatoon)
			MyPlatoon.SendMessage("Activate_gui");
	}
}

/// <summary>
/// Killed units cannot be selected or unselected, so a dead unit keeps whatever state it had at
/// death.
/// </summary>
public virtual void  Select()
{
	if (im_killed==0)
	{
		selected = true;
		unit_selection1.renderer.enabled = true;
	}
}

public virtual void  UnSelect()
{
	if (im_killed==0)
	{
		selected = false;
		unit_selection1.renderer.enabled = false;
	}
}

/// <summary>
/// Suppression is forwarded to the platoon object; this unit itself does nothing with it.
/// </summary>
public virtual void  Supression()
{
	if (MyPlatoon)
		MyPlatoon.SendMessage("Platoon_Surpressed");
}

public virtual void  Supression_Turret()
{
}

/// <summary>
/// The 60 set here holds only while no clamped weapon is equipped; Update resets it otherwise.
/// </summary>
public virtual void  AttackDistance()
{
	DistanciaDetect = 60;
}

/// <summary>
/// Retires this mech's pilot: the live pilot record with the same name is marked dead, then cruiser
/// slots and boarded MechDeploy records carrying that name are marked dead too. Nothing happens if
/// no object is tagged Platoon_Load.
/// </summary>
public virtual void  RemoveUnitFromCruiser()
{
	GameObject cruiser = GameObject.FindWithTag("Platoon_Load");
	if (cruiser)
	{
		string nome_piloto = string.Empty;
		GameObject[] my_units = null;
		my_units = GameObject.FindGameObjectsWithTag("SquadDeploy");
		foreach(GameObject um_soldado in my_units)
		{
			tsquad sq = um_soldado.GetComponent(typeof(tsquad)) as tsquad;
			if (sq)
			{
				if ((sq.Pilot==1)&&(sq.activo==1)&&(sq.DEAD==0)&&(sq.Name==Unit_Name))
				{
					sq.DEAD = 1;
					sq.activo = 0;
					nome_piloto = Unit_Name;
				}
			}
		}
		SquadsOnCruiser soc = cruiser.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
		// Exactly 30 cruiser slots are read, so mySquad_inCruiser must hold at least 30 entries.
		for (int idx = 0; idx < 30; idx++)
		{
			if (soc.mySquad_inCruiser[idx])
			{
				tmech tm = soc.mySquad_inCruiser[idx].GetComponent(typeof(tmech)) as tmech;
				if (tm)
				{
					string nome = tm.Name;
					if (nome==nome_piloto)
						tm.DEAD = 1;
				}
			}
		}
		// Only boarded, still-live mech records with the pilot's name are marked dead.
		my_units = GameObject.FindGameObjectsWithTag("MechDeploy");
		foreach(GameObject um_mech in my_units)
		{
			tmech m = um_mech.GetComponent(typeof(tmech)) as tmech;
			if (m)
			{
				if ((m.BOARDED==1)&&(m.DEAD==0)&&(m.Name==nome_piloto))
				{
					m.DEAD = 1;
					m.activo = 0;
				}
			}
		}
	}
}

/// <summary>
/// Instant death effects: explosions at the body, both arm points and the icon point, pilot
/// retired, tag changed and die animation played. The arm points and iconPos must be assigned.
/// </summary>
public virtual void  QuickKill()
{
	Health = 0;
	UnityEngine.Object.Instantiate(Explode, transform.position, Quaternion.identity);
	UnityEngine.Object.Instantiate(Explode, weapon3_pos2_left.position, Quaternion.identity);
	UnityEngine.Object.Instantiate(Explode, weapon3_pos2_right.position, Quaternion.identity);
	UnityEngine.Object.Instantiate(Explode, iconPos.position, Quaternion.identity);
	RemoveUnitFromCruiser();
	gameObject.tag = "BlueDead";
	anim_.CrossFade ("die", 0.1f, PlayMode.StopAll);
}

/// <summary>
/// Minigun rounds deal half damage: 12 becomes 6 before the armor roll.
/// </summary>
public virtual void  TakeDamage_Mini(float damage)
{
	float dano = damage/2;
	TakeDamage(dano);
}

/// <summary>
/// Explosive damage is raised by 30%: the 100 from an explosion becomes 130.
/// </summary>
public virtual void  TakeDamage_RPG(float damage)
{
	float dano = damage*1.3f;
	TakeDamage(dano);
}

/// <summary>
/// With shields up, shields lose 1.5, 1.4, 1.3 or 1.2 times the damage for EquipID below 4, 4, 5 or
/// 6, and health takes damage/1.5. Example: 30 at EquipID 5 with 100 shields leaves 61 shields and
/// sends 20. With shields down, 45 goes to health. EquipID above 6 with shields up does nothing.
/// </summary>
public virtual void  TakeDamagePlasma(float damage)
{
	if (Shields>0)
	{
		if (EquipID<4)
			Shields-=damage*1.5f;
		else if (EquipID==4)
			Shields-=damage*1.4f;
		else if (EquipID==5)
			Shields-=damage*1.3f;
		else if (EquipID==6)
			Shields-=damage*1.2f;
		if (Shields<0)
			Shields = 0;
		TakeDamage(damage/1.5f);
	}
	else
		TakeDamage(damage*1.5f);
}

/// <summary>
/// Lasers strip shields at 4× for EquipID below 4, then 3.5×, 3× and 2.5× for 4 to 6, passing only
/// a fraction to health. Example: 24 at EquipID 0 removes 96 shield and sends 6. With shields down
/// the full 4× goes to health: 96.
/// </summary>
public virtual void  TakeDamageLaser(float damage)
{
	if (Shields>0)
	{
		if (EquipID<4)
		{
			Shields-=damage*4;
			if (Shields<0) Shields = 0;
			TakeDamage(damage/4);
		}
		else if (EquipID==4)
		{
			Shields-=damage*3.5f;
			if (Shields<0) Shields = 0;
			TakeDamage(damage/4.5f);
		}
		else if (EquipID==5)
		{
			Shields-=damage*3;
			if (Shields<0) Shields = 0;
			TakeDamage(damage/4.8f);
		}
		else if (EquipID==6)
		{
			Shields-=damage*2.5f;
			if (Shields<0) Shields = 0;
			TakeDamage(damage/5);
		}
	}
	else
		TakeDamage(damage*4);
}

public virtual void  EnergyWeapon()
{
}

public virtual void  EnemyPosition(Vector3 ponto)
{
}

/// <summary>
/// Each hit widens detection to 60 and pulls a stationary unit out of stance 1, so it fights back
/// on the next frame.
/// </summary>
public virtual void  TakeDamage(float damage)
{
	DistanciaDetect = 60;
	if ((moveStance==1)&&(!moving))
		AttackStance_Button();
	if (Health>0)
	{
		// Armor works as a chance to ignore the hit: damage applies only if a 0-599 roll reaches
		// Armor+150. Example: Armor 100 needs 250 or more, 350 of 600 rolls, about 58%; Armor 450
		// or more blocks every hit.
		int bonus_armadura = 150;
		int rnd_armadura = UnityEngine.Random.Range(0,600);
		if (rnd_armadura>=Armor+bonus_armadura)
			Health-=damage;
	}
	// im_killed makes the death sequence run once even if more damage arrives afterwards.
	if ((Health<=0)&&(im_killed==0))
	{
		im_killed = 1;
		UnityEngine.Object.Instantiate(Explode, transform.position, Quaternion.identity);
		if (weapon3_pos2_left)
			UnityEngine.Object.Instantiate(Explode, weapon3_pos2_left.position, Quaternion.identity);
		else if (weapon_left1)
			UnityEngine.Object.Instantiate(Explode, weapon_left1.transform.position, Quaternion.identity);
		if (weapon3_pos2_right)
			UnityEngine.Object.Instantiate(Explode, weapon3_pos2_right.position, Quaternion.identity);
		else if (weapon_right1)
			UnityEngine.Object.Instantiate(Explode, weapon_right1.transform.position, Quaternion.identity);
		selected = false;
		unit_selection1.renderer.enabled = false;
		UnityEngine.Object.Instantiate(Explode, iconPos.position, Quaternion.identity);
		RemoveUnitFromCruiser();
		// The new tag takes the unit out of every Blue scan used by squad orders and retargeting.
		gameObject.tag = "BlueDead";
		anim_.CrossFade ("die", 0.1f, PlayMode.StopAll);
		// Destroy takes effect at the end of the frame, so the lines after this call still run on
		// the dying object.
		if (Exploded_Mech)
		{
			UnityEngine.Object.Instantiate(Explode_big, transform.position, Quaternion.identity);
			GameObject destroco = ( GameObject)UnityEngine.Object.Instantiate(Exploded_Mech, transform.position, Quaternion.identity);
			destroco.transform.eulerAngles = transform.eulerAngles;
			Destroy(gameObject);
		}
	}
	// Burning starts at a fixed health threshold chosen by the exact starting health, for example
	// 1300 → at or below 450. A starting health not in this list never shows the fire effect.
	if (IHealth==1300)
	{
		if (Health<=450) Fogo.active = true;
	}
	else if (IHealth==2500)
	{
		if (Health<=800) Fogo.active = true;
	}
	else if (IHealth==1000)
	{
		if (Health<=300) Fogo.active = true;
	}
	else if (IHealth==1400)
	{
		if (Health<=400) Fogo.active = true;
	}
	else if (IHealth==900)
	{
		if (Health<=300) Fogo.active = true;
	}
	else if (IHealth==1500)
	{
		if (Health<=600) Fogo.active = true;
	}
	else if (IHealth==1600)
	{
		if (Health<=600) Fogo.active = true;
	}
}

/// <summary>
/// Restores health and shields to their starting values and puts out the fire effect; Fogo must be
/// assigned.
/// </summary>
public virtual void  Repair_Unit()
{
	Health = IHealth;
	Shields = IShields;
	if (Fogo.active==true)
		Fogo.active = false;
	audio.PlayOneShot(mech_repair);
}

public virtual void  DisableDefensive()
{
	DefensiveGround = 0;
}

/// <summary>
/// Draws the unit's screen icon and level-up label while mainFrame allows GUI rendering.
/// </summary>
public virtual void  OnGUI()
{
	if ((main_gui.GUI_ENABLED==0)&&(main_gui.RenderGUI==true))
	{
		Vector3 screenPos = Camera.main.WorldToScreenPoint(iconPos.position);
		// A z of 0 or less means the point is behind the camera, so nothing is drawn.
		if (screenPos.z>0)
		{
			nGo = 0;
			// GUI space has y pointing down, hence Screen.height minus y. The icon is suppressed
			// when its 40-unit-padded box falls inside a region bounded by the screen's left edge,
			// the minimap's right edge and a band around the minimap's vertical span.
			if ((screenPos.x-15>-30)&&(screenPos.x-15+40<main_gui.minimapX+main_gui.minimapW)&&(Screen.height-screenPos.y-15>main_gui.minimapY-32)&&(Screen.height-screenPos.y-15+40<main_gui.minimapY+main_gui.minimapH+40))
				nGo = 1;
			if (nGo==0)
			{
				GUI.depth = -3;
				GUI.DrawTexture(new Rect(screenPos.x-15, Screen.height-screenPos.y-15, 30, 30), soldierIcon);
				GUI.depth = 4;
			}
			// The label sits 110 pixels above the icon, and its text is picked by mainFrame's
			// language index 0 to 6.
			if (levelUP==1)
			{
				Rect levelRect = new Rect(screenPos.x, Screen.height-screenPos.y-110, 200, 30);
				if (main_gui.LANG==0) GUI.Label(levelRect, "LEVEL UP");
				else if (main_gui.LANG==1) GUI.Label(levelRect, "NIVEAU +");
				else if (main_gui.LANG==2) GUI.Label(levelRect, "LIVELLO +");
				else if (main_gui.LANG==3) GUI.Label(levelRect, "УРОВЕНЬ +");
				else if (main_gui.LANG==4) GUI.Label(levelRect, "STUFEN AUFSTEIGEN");
				else if (main_gui.LANG==5) GUI.Label(levelRect, "NIVEL +");
				else if (main_gui.LANG==6) GUI.Label(levelRect, "NIVEL +");
			}
		}
	}
}
}
