/*
 * Runs one squad unit: it takes orders sent as messages (move, stance, crouch, hack, build,
 * capture, select), and on each frame Update finds enemies tagged "Red", checks line of sight with
 * raycasts, fires through FireWeapon, runs suppression and alert timers, and picks animations in
 * UpdateAnimationBlend. Most numbers come from the Platoon component held in opelotao, such as
 * health, armor, accuracy, range bonuses, experience and the shared TargetLocked, and some orders
 * reach every other Engineer tagged "Blue" with the same mySquadID. Start needs myAgent and
 * MyPlatoon already assigned. A move order must arrive as newPosx, newPosy, then newPosz, because
 * only newPosz sends the destination to the agent.
 */
using System;
using UnityEngine;

[Serializable]
public class Engineer : MonoBehaviour
{
	public GameObject hack_range;

	public GameObject long_range_pre;

	public GameObject MuzzleFire;

	public Transform weapon_shoot_position;

	public GameObject weapon_shot;

	/// <summary>
	/// Platoon component that Start takes from MyPlatoon; it supplies health, armor, accuracy,
	/// range bonuses, experience and the shared TargetLocked.
	/// </summary>
	public Platoon opelotao;

	/// <summary>
	/// When true the unit uses crouched clips, moves at speed 3 (2 while suppressed), and its
	/// crouch bonuses apply through Crouch_Button.
	/// </summary>
	public bool crouchedPOS;

	/// <summary>
	/// 1 while suppressed: Crouch_Button does nothing, the hit roll in FireWeapon uses a smaller
	/// range, and Update only fires near the destination; Update clears it once SurpressedTime runs
	/// out.
	/// </summary>
	public int UnitSurpressed;

	public GameObject cubo_destino;

	public GameObject HackingEffect;

	/// <summary>
	/// Either 0 or 1, toggled by Attack_Stance_Button; only 0 lets Update engage enemies and lets
	/// reTarget act.
	/// </summary>
	public int moveStance;

	/// <summary>
	/// The current muzzle-flash instance, parented to this unit; it is destroyed before each new
	/// shot or idle change, so each unit keeps at most one.
	/// </summary>
	public GameObject oTiro;

	public GameObject muzzleParticle;

	/// <summary>
	/// -1 marks an empty group slot; setGroupM fills GroupID and GroupID2.
	/// </summary>
	public int GroupID = -1;

	public int GroupID2 = -1;

	/// <summary>
	/// 0 or 1, flipped by LongRange_Button; entering a terrain trigger forces it to 1, and leaving
	/// restores old_long_range.
	/// </summary>
	public int long_range = 1;

	/// <summary>
	/// Cycles 0, 1, 2; at 2 reTarget ignores new targets, and entering any trigger resets it to 0.
	/// </summary>
	public int DefenseStance;

	public bool moving;

	public bool cover;

	public GameObject MyPlatoon;

	public int mySquadID;

	public NavMeshAgent myAgent;

	public Vector3 mydest;

	public Animation anim_;

	public GameObject myTarget;

	public GameObject myDir;

	public int Attacking;

	/// <summary>
	/// Detection radius in world units; Update resets any value below 32 or above 40 back to 32.
	/// </summary>
	public int DistanciaDetect = 32;

	public int originalPriority;

	public AudioClip weapons_sound;

	public AudioClip soldier_moving;

	public float weapon_delay_counter;

	/// <summary>
	/// Base seconds between shots; FireWeapon adds weapon_random_delay, a value from 0 to 1 that is
	/// drawn again after each shot.
	/// </summary>
	public float weapon_delay = 1f;

	public float weapon_random_delay;

	public float weapon_damage = 20f;

	public float weapon_damage_short = 16f;

	public int crouch_bonus;

	public int crouch_armor_bonus;

	public float Health = 100f;

	public float Armor = 100f;

	/// <summary>
	/// 1 while Update is shooting at myTarget; newPosz and moveSquad clear it when a move order
	/// arrives.
	/// </summary>
	public int inCombat;

	public Vector3 OriginalTarget;

	/// <summary>
	/// Countdown that Update runs after choosing myDir; when it reaches zero the unit takes myDir
	/// as myTarget and calls StopMarine.
	/// </summary>
	public float TimertoStop = 1f;

	public Texture2D soldierIcon;

	public bool selected;

	public bool Ignore_enemy;

	public GameObject RagDoll_Mesh;

	public mainFrame main_gui;

	/// <summary>
	/// Idle state for UpdateAnimationBlend: 0 picks a random idle, 1 to 3 replay the idle already
	/// chosen, and FireWeapon sets 5 so that a new idle is chosen once combat ends.
	/// </summary>
	public int anim_action_when_stop;

	public Vector3 posDestino;

	public Vector3 RotationAfterCover;

	/// <summary>
	/// Only moveSquad sets this, on squad members.
	/// </summary>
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

	public int guiMessage;

	public float guiMessageTime;

	public bool hasPath;

	public bool pathStatus;

	public bool pathPending;

	public bool isPathStale;

	public bool pequeno_teste = false;

	public bool decide_position_shoot;

	public int letsBuild;

	/// <summary>
	/// 1 on the unit that draws the squad icon in OnGUI and plays the hacking loop; hasFlag sets
	/// it.
	/// </summary>
	public int Ihave_theFlag;

	public AudioClip regenerate;

	public Vector3 hackingTarget;

	public GameObject newTarget;

	public NavMeshPath caminho;

	/// <summary>
	/// 1 while walking to a build site; Update calls StartBuilding on arrival. The field named
	/// letsBuild is separate from this one.
	/// </summary>
	public int LetsBuild;

	public float velocidade;

	public int dodging;

	/// <summary>
	/// Chooses which group slot setGroupM overwrites once both are full.
	/// </summary>
	public int fifo;

	public int turret_supression;

	/// <summary>
	/// Falls by 0.3 per second while suppressed, so a value of 1 lasts about 3.3 seconds.
	/// </summary>
	public float SurpressedTime = 1f;

	/// <summary>
	/// Value passed to Build; only 1 makes StartBuilding ask the platoon to build.
	/// </summary>
	public int noBuild;

	/// <summary>
	/// Counts move orders since Build; newPosz cancels the build on the order that finds it at 1.
	/// </summary>
	public int buildCounter;

	public int old_long_range;

	public int x1x;

	public int y1y;

	/// <summary>
	/// Set to 1 in OnGUI when the marker falls inside the bounds taken from the minimap fields, and
	/// then the marker is not drawn.
	/// </summary>
	public int nGo;

	public virtual void Ignore_EnemyNow()
	{
	}

	public virtual void newRot(Vector3 rot)
	{
		RotationAfterCover = rot;
	}

	public virtual void WhenStop(int valor)
	{
		anim_action_when_stop = valor;
	}

	/// <summary>
	/// Hands the hack target to the Platoon component, which runs the hack.
	/// </summary>
	public virtual void hackThis(Transform pos)
	{
		opelotao.hackThis(pos);
	}

	/// <summary>
	/// Destroys every object in the scene tagged "hackingT", not only ones made by this unit.
	/// </summary>
	public virtual void CancelHack()
	{
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("hackingT");
		foreach (GameObject gameObject in array)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	/// <summary>
	/// Starts a hack from where the unit stands: it shows HackingEffect aimed at pos, stops the
	/// agent, crouches and tells the platoon so, and turns to face the target.
	/// </summary>
	public virtual void hack_longRange(Transform pos)
	{
		HackingEffect.active = true;
		HackingEffect.SendMessage("SetTarget", pos);
		hackingTarget = pos.position;
		moving = false;
		myAgent.Stop();
		crouchedPOS = true;
		MyPlatoon.SendMessage("setCrouch", crouchedPOS);
		anim_action_when_stop = 0;
		myAgent.speed = 3f;
		anim_.CrossFade("crounched_shoot", 0.1f, PlayMode.StopAll);
		// Only the horizontal facing changes, because the up vector is world up.
		base.transform.rotation = Quaternion.LookRotation(hackingTarget - base.transform.position, new Vector3(0f, 1f, 0f));
		// Only the flag holder clears the markers and loops the platoon's hacking sound, so the
		// squad plays one sound, not one per unit.
		if (Ihave_theFlag == 1)
		{
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag("hackingT");
			foreach (GameObject gameObject in array)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
			base.audio.loop = true;
			base.audio.clip = opelotao.hacking_audio;
			base.audio.Play();
		}
	}

	/// <summary>
	/// Setting mydest to the current position means a later moveSquad formation is built around
	/// where the unit stopped.
	/// </summary>
	public virtual void StopNow_Button()
	{
		moving = false;
		mydest.x = base.transform.position.x;
		mydest.y = base.transform.position.y;
		mydest.z = base.transform.position.z;
		myAgent.Stop();
	}

	public virtual void Attack_Stance_Button()
	{
		moveStance++;
		if (moveStance > 1)
		{
			moveStance = 0;
		}
	}

	public virtual void disable_hack()
	{
		HackingEffect.active = false;
		if (Ihave_theFlag == 1)
		{
			base.audio.Stop();
		}
	}

	/// <summary>
	/// Resets Health and Armor to the platoon values when opelotao is set, then rebuilds the
	/// walkable mask through Remove_Obs.
	/// </summary>
	public virtual void PlayRegenerate()
	{
		if ((bool)opelotao)
		{
			Health = opelotao.health;
			Armor = opelotao.armor;
		}
		base.audio.PlayOneShot(regenerate);
		Remove_Obs();
	}

	public virtual void set_Health(float saude)
	{
		Health = saude;
	}

	public virtual void set_Armor(float armadura)
	{
		Armor = armadura;
	}

	public virtual void hasFlag()
	{
		Ihave_theFlag = 1;
	}

	public virtual void SetSquadID(int id)
	{
		mySquadID = id;
	}

	public virtual void SetPlatoon(GameObject plat)
	{
		MyPlatoon = plat;
	}

	/// <summary>
	/// Sends the whole squad after novoAlvo, according to the component it carries: every Blue
	/// Engineer with the same mySquadID gets the target, and this unit is handled in the branch for
	/// itself. Nothing happens when DefenseStance is 2 or moveStance is not 0.
	/// </summary>
	public virtual void reTarget(GameObject novoAlvo)
	{
		if (DefenseStance == 2 || moveStance != 0)
		{
			return;
		}
		newTarget = novoAlvo;
		EnemyMarine enemyMarine = (EnemyMarine)newTarget.GetComponent(typeof(EnemyMarine));
		// An EnemyMarine target also becomes the agent destination, so the squad closes in on it.
		if ((bool)enemyMarine)
		{
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject gameObject in array)
			{
				if (gameObject != base.gameObject)
				{
					Engineer engineer = (Engineer)gameObject.GetComponent(typeof(Engineer));
					if ((bool)engineer && engineer.mySquadID == mySquadID)
					{
						engineer.myAgent.destination = newTarget.transform.position;
						engineer.myTarget = newTarget;
						engineer.myDir = newTarget;
					}
					continue;
				}
				myAgent.destination = newTarget.transform.position;
				myTarget = newTarget;
				myDir = newTarget;
			}
			return;
		}
		A_Mech a_Mech = (A_Mech)newTarget.GetComponent(typeof(A_Mech));
		// For an A_Mech target only the aim changes; destinations stay as they are, so the squad
		// fires from where it stands.
		if ((bool)a_Mech)
		{
			GameObject[] array3 = null;
			array3 = GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject gameObject2 in array3)
			{
				if (gameObject2 != base.gameObject)
				{
					Engineer engineer2 = (Engineer)gameObject2.GetComponent(typeof(Engineer));
					if ((bool)engineer2 && engineer2.mySquadID == mySquadID)
					{
						engineer2.myTarget = newTarget;
						engineer2.myDir = newTarget;
					}
					continue;
				}
				myTarget = newTarget;
				myDir = newTarget;
			}
			return;
		}
		myTurret myTurret = (myTurret)newTarget.GetComponent(typeof(myTurret));
		// Turret and bunker targets set the destination as well, as marines do.
		if ((bool)myTurret)
		{
			GameObject[] array5 = null;
			array5 = GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject gameObject3 in array5)
			{
				if (gameObject3 != base.gameObject)
				{
					Engineer engineer3 = (Engineer)gameObject3.GetComponent(typeof(Engineer));
					if ((bool)engineer3 && engineer3.mySquadID == mySquadID)
					{
						engineer3.myTarget = newTarget;
						engineer3.myAgent.destination = newTarget.transform.position;
						engineer3.myDir = newTarget;
					}
					continue;
				}
				myTarget = newTarget;
				myAgent.destination = newTarget.transform.position;
				myDir = newTarget;
			}
			return;
		}
		bunker_col bunker_col = (bunker_col)newTarget.GetComponent(typeof(bunker_col));
		if ((bool)bunker_col)
		{
			GameObject[] array7 = null;
			array7 = GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject gameObject4 in array7)
			{
				if (gameObject4 != base.gameObject)
				{
					Engineer engineer4 = (Engineer)gameObject4.GetComponent(typeof(Engineer));
					if ((bool)engineer4 && engineer4.mySquadID == mySquadID)
					{
						engineer4.myTarget = newTarget;
						engineer4.myAgent.destination = newTarget.transform.position;
						engineer4.myDir = newTarget;
					}
					continue;
				}
				myTarget = newTarget;
				myAgent.destination = newTarget.transform.position;
				myDir = newTarget;
			}
		}
	}

	/// <summary>
	/// Clearing the idle state makes UpdateAnimationBlend draw a new random idle on its next stop.
	/// </summary>
	public virtual void ResetAction()
	{
		anim_action_when_stop = 0;
		pequeno_teste = false;
	}

	public virtual void CapturePump()
	{
		CapturingStarted = true;
	}

	public virtual void GoInside()
	{
		Go_InsideBuilding = true;
	}

	/// <summary>
	/// Update resets anything above 40 to 32 on its next pass, so the 60 set here lasts until then.
	/// </summary>
	public virtual void AttackDistance()
	{
		DistanciaDetect = 60;
	}

	public virtual void Killer(GameObject myKiller)
	{
	}

	/// <summary>
	/// The ragdoll takes the engineer's place and pose.
	/// </summary>
	public virtual void metgoragdoll_help()
	{
		Instantiate(RagDoll_Mesh, transform.position, transform.rotation);
		Destroy(gameObject);
	}

	/// <summary>
	/// Rebuilds the agent's walkable mask from scratch: Default, Jump and noMech, plus each Ob1 to
	/// Ob8 layer that main_gui marks true. A layer name that is not found returns a negative index
	/// and is skipped. For example, layers at indices 0 and 3 give 1 | 8 = 9. A Bridge1 bit added
	/// by Walk_on_bridge1 is lost here.
	/// </summary>
	public virtual void Remove_Obs()
	{
		int num = 0;
		int navMeshLayerFromName = NavMesh.GetNavMeshLayerFromName("Default");
		if (navMeshLayerFromName >= 0)
		{
			num |= 1 << navMeshLayerFromName;
		}
		int navMeshLayerFromName2 = NavMesh.GetNavMeshLayerFromName("Jump");
		if (navMeshLayerFromName2 >= 0)
		{
			num |= 1 << navMeshLayerFromName2;
		}
		int navMeshLayerFromName3 = NavMesh.GetNavMeshLayerFromName("noMech");
		if (navMeshLayerFromName3 >= 0)
		{
			num |= 1 << navMeshLayerFromName3;
		}
		// main_gui may not be set yet when PlayRegenerate runs, so it is looked up on the camera
		// tagged MainCamera.
		if (!main_gui)
		{
			main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		}
		if (main_gui.Ob1)
		{
			int navMeshLayerFromName4 = NavMesh.GetNavMeshLayerFromName("Ob1");
			if (navMeshLayerFromName4 >= 0)
			{
				num |= 1 << navMeshLayerFromName4;
			}
		}
		if (main_gui.Ob2)
		{
			int navMeshLayerFromName5 = NavMesh.GetNavMeshLayerFromName("Ob2");
			if (navMeshLayerFromName5 >= 0)
			{
				num |= 1 << navMeshLayerFromName5;
			}
		}
		if (main_gui.Ob3)
		{
			int navMeshLayerFromName6 = NavMesh.GetNavMeshLayerFromName("Ob3");
			if (navMeshLayerFromName6 >= 0)
			{
				num |= 1 << navMeshLayerFromName6;
			}
		}
		if (main_gui.Ob4)
		{
			int navMeshLayerFromName7 = NavMesh.GetNavMeshLayerFromName("Ob4");
			if (navMeshLayerFromName7 >= 0)
			{
				num |= 1 << navMeshLayerFromName7;
			}
		}
		if (main_gui.Ob5)
		{
			int navMeshLayerFromName8 = NavMesh.GetNavMeshLayerFromName("Ob5");
			if (navMeshLayerFromName8 >= 0)
			{
				num |= 1 << navMeshLayerFromName8;
			}
		}
		if (main_gui.Ob6)
		{
			int navMeshLayerFromName9 = NavMesh.GetNavMeshLayerFromName("Ob6");
			if (navMeshLayerFromName9 >= 0)
			{
				num |= 1 << navMeshLayerFromName9;
			}
		}
		if (main_gui.Ob7)
		{
			int navMeshLayerFromName10 = NavMesh.GetNavMeshLayerFromName("Ob7");
			if (navMeshLayerFromName10 >= 0)
			{
				num |= 1 << navMeshLayerFromName10;
			}
		}
		if (main_gui.Ob8)
		{
			int navMeshLayerFromName11 = NavMesh.GetNavMeshLayerFromName("Ob8");
			if (navMeshLayerFromName11 >= 0)
			{
				num |= 1 << navMeshLayerFromName11;
			}
		}
		myAgent.walkableMask = num;
	}

	public virtual void AgentStop()
	{
	}

	/// <summary>
	/// Returns the side targetDir lies on compared with fwd, as 1, -1, or 0 when ahead or behind.
	/// Example: fwd (0,0,1) and targetDir (1,0,0) give a cross product of (0,1,0), a dot product of
	/// 1 with world up, so the result is 1.
	/// </summary>
	public virtual float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up)
	{
		Vector3 lhs = Vector3.Cross(fwd, targetDir);
		float num = Vector3.Dot(lhs, up);
		return (num > 0f) ? 1f : ((num < 0f) ? (-1f) : 0f);
	}

	/// <summary>
	/// Puts walk, running and standShoot on layer 1 and syncs the layer so blended clips stay in
	/// step; both shooting clips play at 0.4 speed. Start calls it after fetching anim_, and every
	/// named clip must exist.
	/// </summary>
	public virtual void AnimationSetup()
	{
		anim_["walk"].layer = 1;
		anim_["running"].layer = 1;
		anim_["standShoot"].layer = 1;
		anim_.SyncLayer(1);
		anim_["standShoot"].speed = 0.4f;
		anim_["crounched_shoot"].speed = 0.4f;
		anim_.CrossFade("Idle2", 0.1f, PlayMode.StopAll);
	}

	/// <summary>
	/// Cycles 0, 1, 2, then back to 0.
	/// </summary>
	public virtual void Defense_Stance_Button()
	{
		DefenseStance++;
		if (DefenseStance > 2)
		{
			DefenseStance = 0;
		}
	}

	public virtual void LongRange_Button()
	{
		if (long_range == 1)
		{
			long_range = 0;
		}
		else
		{
			long_range = 1;
		}
	}

	/// <summary>
	/// Copies the crouch state from the platoon and does not flip it on its own. Crouched gives
	/// speed 3, +10 to the FireWeapon threshold and +5 to the TakeDamage threshold; standing gives
	/// speed 4 and no bonus. StartBuilding, BuildDone and the end of suppression call it to resync.
	/// </summary>
	public virtual void Crouch_Button()
	{
		if (UnitSurpressed != 0)
		{
			return;
		}
		if (opelotao.crouchedPOS)
		{
			crouchedPOS = opelotao.crouchedPOS;
			anim_action_when_stop = 0;
			myAgent.speed = 3f;
			crouch_bonus = 10;
			crouch_armor_bonus = 5;
			if (moving)
			{
				anim_.CrossFade("crounched_walk", 0.1f, PlayMode.StopAll);
			}
			if (inCombat == 1)
			{
				anim_.CrossFade("crounched_shoot", 0.1f, PlayMode.StopAll);
			}
		}
		else
		{
			crouchedPOS = opelotao.crouchedPOS;
			anim_action_when_stop = 0;
			myAgent.speed = 4f;
			crouch_bonus = 0;
			crouch_armor_bonus = 0;
			if (moving)
			{
				anim_.CrossFade("running", 0.1f, PlayMode.StopAll);
			}
			if (inCombat == 1)
			{
				anim_.CrossFade("standShoot", 0.1f, PlayMode.StopAll);
			}
		}
	}

	/// <summary>
	/// Picks the clip from horizontal agent speed, with walk at 1.5 and run at 4 as reference
	/// speeds. Above their midpoint 2.75 it runs at speed/4, so 3.5 gives 0.875. Above 0.1 it walks
	/// at speed/1.5, so 1.2 gives 0.8. Otherwise the unit counts as stopped.
	/// </summary>
	public virtual void UpdateAnimationBlend(int valor)
	{
		float num = 1.5f;
		float num2 = 4f;
		float num3 = 0.1f;
		Vector3 vector = new Vector3(myAgent.velocity.x, 0f, myAgent.velocity.z);
		float magnitude = vector.magnitude;
		if (magnitude > (num + num2) / 2f)
		{
			// Lowering avoidancePriority while moving gives the moving unit precedence in agent
			// avoidance; originalPriority is restored once it stops.
			myAgent.avoidancePriority = originalPriority - 15;
			anim_["running"].speed = magnitude / num2;
			if (!crouchedPOS)
			{
				anim_.CrossFade("running");
			}
			else
			{
				anim_.CrossFade("crounched_walk");
			}
		}
		else if (magnitude > num3)
		{
			myAgent.avoidancePriority = originalPriority - 15;
			anim_["walk"].speed = magnitude / num;
			if (!crouchedPOS)
			{
				anim_.CrossFade("walk");
			}
			else
			{
				anim_.CrossFade("crounched_walk");
			}
		}
		else
		{
			myAgent.avoidancePriority = originalPriority;
			if (!moving)
			{
				// A unit capturing a point keeps playing "hacking" and ignores the idle states.
				if (CapturingPump)
				{
					if (!anim_.IsPlaying("hacking"))
					{
						anim_.CrossFade("hacking", 0.1f, PlayMode.StopAll);
					}
				}
				else if (anim_action_when_stop < 4)
				{
					// State 0 draws an idle: crouched units take 50/50 between two clips; standing
					// units take rolls 0 to 32 as Idle, 33 to 66 as Idle2 and 67 to 99 as Idle3.
					// The state it stores makes later frames replay the same clip rather than roll
					// again.
					if (anim_action_when_stop == 0)
					{
						if (crouchedPOS)
						{
							int num4 = UnityEngine.Random.Range(0, 100);
							if (num4 < 50)
							{
								if ((bool)oTiro)
								{
									UnityEngine.Object.Destroy(oTiro);
								}
								anim_.CrossFade("crounched_idle", 0.1f, PlayMode.StopAll);
								anim_action_when_stop = 1;
							}
							else
							{
								if ((bool)oTiro)
								{
									UnityEngine.Object.Destroy(oTiro);
								}
								anim_.CrossFade("crounched_idle2", 0.1f, PlayMode.StopAll);
								anim_action_when_stop = 2;
							}
						}
						else
						{
							int num5 = UnityEngine.Random.Range(0, 100);
							if (num5 < 33)
							{
								if ((bool)oTiro)
								{
									UnityEngine.Object.Destroy(oTiro);
								}
								anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
								anim_action_when_stop = 1;
							}
							else if (num5 >= 33 && num5 < 67)
							{
								if ((bool)oTiro)
								{
									UnityEngine.Object.Destroy(oTiro);
								}
								anim_.CrossFade("Idle2", 0.1f, PlayMode.StopAll);
								anim_action_when_stop = 2;
							}
							else
							{
								if ((bool)oTiro)
								{
									UnityEngine.Object.Destroy(oTiro);
								}
								anim_.CrossFade("Idle3", 0.1f, PlayMode.StopAll);
								anim_action_when_stop = 3;
							}
						}
					}
					else if (anim_action_when_stop == 1)
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						if (!crouchedPOS)
						{
							anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
						}
						else
						{
							anim_.CrossFade("crounched_idle", 0.1f, PlayMode.StopAll);
						}
					}
					else if (anim_action_when_stop == 2)
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						if (!crouchedPOS)
						{
							anim_.CrossFade("Idle2", 0.1f, PlayMode.StopAll);
						}
						else
						{
							anim_.CrossFade("crounched_idle2", 0.1f, PlayMode.StopAll);
						}
					}
					else if (anim_action_when_stop == 3)
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						anim_.CrossFade("Idle3", 0.1f, PlayMode.StopAll);
					}
				}
				else if (anim_action_when_stop == 5 && inCombat == 0 && !Ignore_enemy)
				{
					if (crouchedPOS)
					{
						int num6 = UnityEngine.Random.Range(0, 100);
						if (num6 < 50)
						{
							if ((bool)oTiro)
							{
								UnityEngine.Object.Destroy(oTiro);
							}
							anim_.CrossFade("crounched_idle", 0.1f, PlayMode.StopAll);
							anim_action_when_stop = 1;
						}
						else
						{
							if ((bool)oTiro)
							{
								UnityEngine.Object.Destroy(oTiro);
							}
							anim_.CrossFade("crounched_idle2", 0.1f, PlayMode.StopAll);
							anim_action_when_stop = 2;
						}
						return;
					}
					int num7 = UnityEngine.Random.Range(0, 100);
					if (num7 < 33)
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);
						anim_action_when_stop = 1;
					}
					else if (num7 >= 33 && num7 < 67)
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						anim_.CrossFade("Idle2", 0.1f, PlayMode.StopAll);
						anim_action_when_stop = 2;
					}
					else
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						anim_.CrossFade("Idle3", 0.1f, PlayMode.StopAll);
						anim_action_when_stop = 3;
					}
				}
			}
			else if (inCombat == 0)
			{
				if ((bool)oTiro)
				{
					UnityEngine.Object.Destroy(oTiro);
				}
				anim_.CrossFade("Idle2", 0.1f, PlayMode.StopAll);
			}
		}
	}

	/// <summary>
	/// Adds the Bridge1 layer to the current mask rather than rebuilding it, so every other bit
	/// stays as it was.
	/// </summary>
	public virtual void Walk_on_bridge1()
	{
		int num = myAgent.walkableMask;
		int navMeshLayerFromName = NavMesh.GetNavMeshLayerFromName("Bridge1");
		if (navMeshLayerFromName >= 0)
		{
			num |= 1 << navMeshLayerFromName;
		}
		myAgent.walkableMask = num;
	}

	public virtual void UpdateStats()
	{
		Health = opelotao.health;
		Armor = opelotao.armor;
	}

	/// <summary>
	/// Turns the platoon's upgrade levels into the values used for hacking. An elec_hacking value
	/// outside 1 to 3 leaves engineer_hacking_skill unchanged. The turret and speed upgrades only
	/// set values and never reset them.
	/// </summary>
	public virtual void updateSkills()
	{
		if (opelotao == null)
		{
			opelotao = (Platoon)MyPlatoon.GetComponent(typeof(Platoon));
		}
		if (opelotao.elec_hacking == 1)
		{
			opelotao.engineer_hacking_skill = 1;
		}
		else if (opelotao.elec_hacking == 2)
		{
			opelotao.engineer_hacking_skill = 2;
		}
		else if (opelotao.elec_hacking == 3)
		{
			opelotao.engineer_hacking_skill = 3;
		}
		if (opelotao.elec_hack_turret == 1)
		{
			opelotao.HackingSkill = 1;
		}
		if (opelotao.elec_hack_speed == 1)
		{
			opelotao.TimeNeeded_toHack = 7f;
		}
	}

	public virtual void Stop_CapturingP()
	{
		opelotao.StopCaptureNOW();
	}

	public virtual void Capture_stop_now()
	{
		CapturingStarted = false;
		CapturingPump = false;
	}

	/// <summary>
	/// The order matters: the destination is set first so the agent stays put, anim_ must be set
	/// before AnimationSetup, and opelotao must be set before mySquadID and updateSkills.
	/// originalPriority is read last as the baseline for UpdateAnimationBlend.
	/// </summary>
	public virtual void Start()
	{
		myAgent.destination = base.transform.position;
		anim_ = (Animation)GetComponent(typeof(Animation));
		main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		AnimationSetup();
		opelotao = (Platoon)MyPlatoon.GetComponent(typeof(Platoon));
		mySquadID = opelotao.squadID;
		// PlayerPrefs returns 0 for a missing key, so the voice volume is silent until the
		// preference is saved.
		float @float = PlayerPrefs.GetFloat("VoiceVolume");
		base.audio.volume = @float;
		// When AI_FullWalkMesh is nonzero, a mask of -1 enables every layer; otherwise the mask is
		// built as in Remove_Obs.
		if (main_gui.AI_FullWalkMesh == 0)
		{
			int num = 0;
			int navMeshLayerFromName = NavMesh.GetNavMeshLayerFromName("Default");
			if (navMeshLayerFromName >= 0)
			{
				num |= 1 << (navMeshLayerFromName & 0x1F);
			}
			int navMeshLayerFromName2 = NavMesh.GetNavMeshLayerFromName("Jump");
			if (navMeshLayerFromName2 >= 0)
			{
				num |= 1 << (navMeshLayerFromName2 & 0x1F);
			}
			int navMeshLayerFromName3 = NavMesh.GetNavMeshLayerFromName("noMech");
			if (navMeshLayerFromName3 >= 0)
			{
				num |= 1 << (navMeshLayerFromName3 & 0x1F);
			}
			if (main_gui.Ob1)
			{
				int navMeshLayerFromName4 = NavMesh.GetNavMeshLayerFromName("Ob1");
				if (navMeshLayerFromName4 >= 0)
				{
					num |= 1 << (navMeshLayerFromName4 & 0x1F);
				}
			}
			if (main_gui.Ob2)
			{
				int navMeshLayerFromName5 = NavMesh.GetNavMeshLayerFromName("Ob2");
				if (navMeshLayerFromName5 >= 0)
				{
					num |= 1 << (navMeshLayerFromName5 & 0x1F);
				}
			}
			if (main_gui.Ob3)
			{
				int navMeshLayerFromName6 = NavMesh.GetNavMeshLayerFromName("Ob3");
				if (navMeshLayerFromName6 >= 0)
				{
					num |= 1 << (navMeshLayerFromName6 & 0x1F);
				}
			}
			if (main_gui.Ob4)
			{
				int navMeshLayerFromName7 = NavMesh.GetNavMeshLayerFromName("Ob4");
				if (navMeshLayerFromName7 >= 0)
				{
					num |= 1 << (navMeshLayerFromName7 & 0x1F);
				}
			}
			if (main_gui.Ob5)
			{
				int navMeshLayerFromName8 = NavMesh.GetNavMeshLayerFromName("Ob5");
				if (navMeshLayerFromName8 >= 0)
				{
					num |= 1 << (navMeshLayerFromName8 & 0x1F);
				}
			}
			if (main_gui.Ob6)
			{
				int navMeshLayerFromName9 = NavMesh.GetNavMeshLayerFromName("Ob6");
				if (navMeshLayerFromName9 >= 0)
				{
					num |= 1 << (navMeshLayerFromName9 & 0x1F);
				}
			}
			if (main_gui.Ob7)
			{
				int navMeshLayerFromName10 = NavMesh.GetNavMeshLayerFromName("Ob7");
				if (navMeshLayerFromName10 >= 0)
				{
					num |= 1 << (navMeshLayerFromName10 & 0x1F);
				}
			}
			if (main_gui.Ob8)
			{
				int navMeshLayerFromName11 = NavMesh.GetNavMeshLayerFromName("Ob8");
				if (navMeshLayerFromName11 >= 0)
				{
					num |= 1 << (navMeshLayerFromName11 & 0x1F);
				}
			}
			myAgent.walkableMask = num;
		}
		else
		{
			myAgent.walkableMask = -1;
		}
		updateSkills();
		originalPriority = myAgent.avoidancePriority;
	}

	/// <summary>
	/// Only the x coordinate is set here; newPosz later sends the assembled mydest to the agent.
	/// </summary>
	public virtual void newPosx(float targetPositionx)
	{
		moving = true;
		cover = false;
		myAgent.enabled = true;
		mydest.x = targetPositionx;
	}

	public virtual void newPosy(float targetPositiony)
	{
		mydest.y = targetPositiony;
	}

	public virtual void newPosz(float targetPositionz)
	{
		// Build sets buildCounter to 0, the order that walks to the site raises it to 1, and the
		// next order cancels the build and tells the platoon. For example: Build, move (counter
		// 1), move (cancel, counter 2).
		if (LetsBuild == 1)
		{
			if (buildCounter == 1)
			{
				LetsBuild = 0;
				noBuild = 0;
				MyPlatoon.SendMessage("CancelBuild");
			}
			buildCounter++;
		}
		myAgent.ResetPath();
		mydest.z = targetPositionz;
		myAgent.enabled = true;
		myAgent.destination = mydest;
		OriginalTarget = mydest;
		// Leaving combat sets Ignore_enemy so Update does not pick the target again at once;
		// Update clears it within 1 unit of the destination.
		if (inCombat == 1)
		{
			Ignore_enemy = true;
			myTarget = null;
			myDir = null;
			inCombat = 0;
		}
		else if (Ignore_enemy)
		{
			myTarget = null;
			myDir = null;
		}
	}

	public virtual void CancelBuildB()
	{
		LetsBuild = 0;
		noBuild = 0;
	}

	/// <summary>
	/// Moves the other squad members into a formation around mydest, which must already hold the
	/// new destination. By order of discovery the offsets are: 2 left, 2 right, 2 left and 2 back,
	/// 2 back, 2 right and 2 back; a sixth or later member gets mydest itself. Each member's hack,
	/// build and capture are cancelled. This unit only clears its own activity here, because its
	/// destination comes from newPosz.
	/// </summary>
	public virtual void moveSquad(int movimento)
	{
		GameObject[] array = null;
		int num = 0;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject gameObject in array)
		{
			if (gameObject != base.gameObject)
			{
				Engineer engineer = (Engineer)gameObject.GetComponent(typeof(Engineer));
				if ((bool)engineer && engineer.mySquadID == mySquadID)
				{
					Vector3 vector = mydest;
					engineer.moving = true;
					engineer.cover = false;
					engineer.vamos_avancar = true;
					if (engineer.HackingEffect.active)
					{
						if (engineer.Ihave_theFlag == 1)
						{
							engineer.audio.Stop();
						}
						engineer.HackingEffect.active = false;
					}
					if (engineer.LetsBuild == 1)
					{
						if (engineer.buildCounter == 1)
						{
							engineer.LetsBuild = 0;
							engineer.noBuild = 0;
						}
						engineer.buildCounter++;
					}
					// The slot follows the order in which FindGameObjectsWithTag returns squad
					// members.
					if (num == 0)
					{
						vector.x -= 2f;
					}
					else if (num == 1)
					{
						vector.x += 2f;
					}
					else if (num == 2)
					{
						vector.x -= 2f;
						vector.z -= 2f;
					}
					else if (num == 3)
					{
						vector.z -= 2f;
					}
					else if (num == 4)
					{
						vector.x += 2f;
						vector.z -= 2f;
					}
					myAgent.enabled = true;
					// AbortCapture is sent before CapturingPump is cleared, so the point being
					// captured hears that the capture stopped.
					if (engineer.CapturingPump)
					{
						engineer.AbortCapture();
					}
					engineer.myAgent.ResetPath();
					engineer.CapturingPump = false;
					engineer.CapturingStarted = false;
					engineer.Go_InsideBuilding = false;
					engineer.myAgent.enabled = true;
					engineer.myAgent.destination = vector;
					engineer.OriginalTarget = vector;
					engineer.Attacking = movimento;
					// Sending ResetAction makes the member choose a new idle once it stops.
					engineer.SendMessage("ResetAction");
					if (engineer.inCombat == 1)
					{
						engineer.Ignore_enemy = true;
						engineer.myTarget = null;
						engineer.myDir = null;
						engineer.inCombat = 0;
					}
					else if (engineer.Ignore_enemy)
					{
						engineer.myTarget = null;
						engineer.myDir = null;
					}
					num++;
				}
			}
			else
			{
				// For this unit the platoon's hack counters are also reset, so the hack stops at
				// platoon level.
				if (HackingEffect.active)
				{
					HackingEffect.active = false;
					if (Ihave_theFlag == 1)
					{
						base.audio.Stop();
					}
					opelotao.HACKING_NOW = 0;
					opelotao.hacking_undergo_Time = 0;
				}
				CancelHack();
				CapturingStarted = false;
				if (CapturingPump)
				{
					AbortCapture();
				}
				Attacking = movimento;
				moving = true;
				CapturingPump = false;
				Go_InsideBuilding = false;
			}
		}
	}

	/// <summary>
	/// Stops the agent by setting the destination to the current position and resyncs the crouch;
	/// only a Build call with 1 asks the platoon to build the structure.
	/// </summary>
	public virtual void StartBuilding()
	{
		LetsBuild = 0;
		myAgent.destination = base.transform.position;
		Crouch_Button();
		if (noBuild == 1)
		{
			MyPlatoon.SendMessage("Build_The_Structure");
		}
		noBuild = 0;
	}

	public virtual void BuildDone()
	{
		Crouch_Button();
	}

	/// <summary>
	/// Halts the unit for firing. The destination is replaced only when it is more than 16 units
	/// away, so a short move still finishes. The shooting clip starts if it is not already playing.
	/// </summary>
	public virtual void StopMarine()
	{
		moving = false;
		mydest.x = base.transform.position.x;
		mydest.y = base.transform.position.y;
		mydest.z = base.transform.position.z;
		float num = Vector3.Distance(myAgent.destination, mydest);
		if (!(num <= 16f))
		{
			myAgent.destination = mydest;
		}
		if (!crouchedPOS)
		{
			if (!anim_.IsPlaying("standShoot"))
			{
				anim_.CrossFade("standShoot");
			}
		}
		else if (!anim_.IsPlaying("crounched_shoot"))
		{
			anim_.CrossFade("crounched_shoot");
		}
		TimertoStop = 0.06f;
	}

	/// <summary>
	/// Each kill adds 80 experience. Thresholds of 1000, 2000, 4000, 8000 and 12000 give skill
	/// levels 2 to 6, and LevelUp runs once per band because SkillLevel is checked first. Example:
	/// kill 13 brings 960 to 1040 and reaches level 2.
	/// </summary>
	public virtual void OneKill()
	{
		opelotao.numKills++;
		opelotao.Experience += 80;
		if (opelotao.Experience >= 1000 && opelotao.Experience < 2000)
		{
			if (opelotao.SkillLevel != 2)
			{
				opelotao.LevelUp();
				opelotao.SkillLevel = 2;
			}
		}
		else if (opelotao.Experience >= 2000 && opelotao.Experience < 4000)
		{
			if (opelotao.SkillLevel != 3)
			{
				opelotao.LevelUp();
				opelotao.SkillLevel = 3;
			}
		}
		else if (opelotao.Experience >= 4000 && opelotao.Experience < 8000)
		{
			if (opelotao.SkillLevel != 4)
			{
				opelotao.LevelUp();
				opelotao.SkillLevel = 4;
			}
		}
		else if (opelotao.Experience >= 8000 && opelotao.Experience < 12000)
		{
			if (opelotao.SkillLevel != 5)
			{
				opelotao.LevelUp();
				opelotao.SkillLevel = 5;
			}
		}
		else if (opelotao.Experience >= 12000 && opelotao.SkillLevel != 6)
		{
			opelotao.LevelUp();
			opelotao.SkillLevel = 6;
		}
	}

	/// <summary>
	/// Shots go off only when horizontal speed is exactly 0. A moving unit is stopped and starts
	/// its shooting clip instead, so it fires on a later frame. The interval is weapon_delay plus a
	/// random 0 to 1, so 1 to 2 seconds with the defaults.
	/// </summary>
	public virtual void FireWeapon(float distance_to_target)
	{
		weapon_delay_counter += Time.deltaTime;
		Vector3 vector = new Vector3(myAgent.velocity.x, 0f, myAgent.velocity.z);
		float magnitude = vector.magnitude;
		if (magnitude == 0f)
		{
			if (weapon_delay_counter < weapon_delay + weapon_random_delay)
			{
				return;
			}
			weapon_delay_counter = 0f;
			weapon_random_delay = UnityEngine.Random.Range(0f, 10f);
			weapon_random_delay /= 10f;
			if (!crouchedPOS)
			{
				if (!anim_.IsPlaying("standShoot"))
				{
					anim_.CrossFade("standShoot");
				}
			}
			else if (!anim_.IsPlaying("crounched_shoot"))
			{
				anim_.CrossFade("crounched_shoot");
			}
			// State 5 tells UpdateAnimationBlend to pick a new idle once combat ends.
			anim_action_when_stop = 5;
			if (!(bool)myTarget)
			{
				return;
			}
			base.audio.PlayOneShot(weapons_sound);
			// The first target fired at by any unit becomes the platoon's shared target, which
			// squad members without targets take up in Update.
			if (opelotao.TargetLocked == null)
			{
				opelotao.TargetLocked = myTarget;
			}
			if ((bool)oTiro)
			{
				UnityEngine.Object.Destroy(oTiro);
			}
			// While suppressed the roll range shrinks from 0–99 to 0–79, which changes how often
			// it falls below Accuracy + crouch_bonus.
			int num;
			if (UnitSurpressed == 0)
			{
				num = UnityEngine.Random.Range(0, 100);
			}
			else
			{
				num = UnityEngine.Random.Range(0, 80);
			}
			// A roll below Accuracy + crouch_bonus sends the shot with "Fail" to a point 0.7 off
			// on both x and z and deals no damage; any other roll deals damage.
			if (num < opelotao.Accuracy + crouch_bonus)
			{
				base.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - base.transform.position, new Vector3(0f, 1f, 0f));
				GameObject gameObject = UnityEngine.Object.Instantiate(weapon_shot, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
				gameObject.transform.position = weapon_shoot_position.position;
				Vector3 position = myTarget.transform.position;
				int num2 = UnityEngine.Random.Range(0, 100);
				if (num2 > 50)
				{
					position.x += 0.7f;
				}
				else
				{
					position.x -= 0.7f;
				}
				int num3 = UnityEngine.Random.Range(0, 100);
				if (num3 > 50)
				{
					position.z += 0.7f;
				}
				else
				{
					position.z -= 0.7f;
				}
				gameObject.SendMessage("Target", position);
				gameObject.SendMessage("Fail", 1);
			}
			else
			{
				base.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - base.transform.position, new Vector3(0f, 1f, 0f));
				GameObject gameObject2 = UnityEngine.Object.Instantiate(weapon_shot, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
				gameObject2.transform.position = weapon_shoot_position.position;
				Vector3 position2 = myTarget.transform.position;
				gameObject2.SendMessage("Target", position2);
				// At 20 units or less the short-range damage is used (16 by default), otherwise
				// the long-range damage (20). High ground multiplies by 1.2 and negative ground by
				// 0.85, then the platoon bonus is added. Example: high ground at 25 units with a
				// bonus of 0 gives 20 × 1.2 = 24.
				if (HighGround == 1)
				{
					if (!(distance_to_target > 20f))
					{
						myTarget.SendMessage("TakeDamage", weapon_damage_short * 1.2f + opelotao.shortRangebonus);
					}
					else
					{
						myTarget.SendMessage("TakeDamage", weapon_damage * 1.2f + opelotao.longRangebonus);
					}
				}
				else if (NegativeGround == 1)
				{
					if (!(distance_to_target > 20f))
					{
						myTarget.SendMessage("TakeDamage", weapon_damage_short * 0.85f + opelotao.shortRangebonus);
					}
					else
					{
						myTarget.SendMessage("TakeDamage", weapon_damage * 0.85f + opelotao.longRangebonus);
					}
				}
				else if (!(distance_to_target > 20f))
				{
					myTarget.SendMessage("TakeDamage", weapon_damage_short + opelotao.shortRangebonus);
				}
				else
				{
					myTarget.SendMessage("TakeDamage", weapon_damage + opelotao.longRangebonus);
				}
			}
			// The flash is parented to the unit so it moves and turns with it.
			oTiro = (UnityEngine.Object.Instantiate(muzzleParticle, MuzzleFire.transform.position, base.transform.rotation) as GameObject);
			oTiro.transform.parent = base.gameObject.transform;
		}
		else if (!crouchedPOS)
		{
			if (!anim_.IsPlaying("standShoot"))
			{
				myAgent.Stop();
				if ((bool)oTiro)
				{
					UnityEngine.Object.Destroy(oTiro);
				}
				anim_.CrossFade("standShoot");
			}
		}
		else if (!anim_.IsPlaying("crounched_shoot"))
		{
			myAgent.Stop();
			if ((bool)oTiro)
			{
				UnityEngine.Object.Destroy(oTiro);
			}
			anim_.CrossFade("crounched_shoot");
		}
	}

	/// <summary>
	/// Casts up to 32 units from 1.5 above this unit toward 1.5 above alvo, and returns true if any
	/// hit along the ray is alvo, whatever else lies in front of it.
	/// </summary>
	public virtual bool ShootRay(GameObject alvo)
	{
		bool result = false;
		Vector3 position = alvo.transform.position;
		position.y += 1.5f;
		Vector3 position2 = base.transform.position;
		position2.y += 1.5f;
		Vector3 normalized = (position - position2).normalized;
		RaycastHit[] array = Physics.RaycastAll(position2, normalized, 32f);
		for (int i = 0; i < array.Length; i++)
		{
			RaycastHit raycastHit = array[i];
			if (raycastHit.collider.gameObject == alvo)
			{
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// Checks tags in a fixed order (pumps, landing zones, dishes, each neutral then AI). The first
	/// object within 15 units gets "Capturing_Initialized" and num stops every later search. When
	/// nothing is that close, no capture starts.
	/// </summary>
	public virtual void SearchAndCapture()
	{
		GameObject[] array = null;
		int num = 0;
		array = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
		if (num == 0)
		{
			foreach (GameObject gameObject in array)
			{
				if (num == 0)
				{
					float num3 = Vector3.Distance(gameObject.transform.position, base.transform.position);
					if (!(num3 >= 15f))
					{
						num = 1;
						CapturingPump = true;
						cover = false;
						gameObject.SendMessage("Capturing_Initialized");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
			foreach (GameObject gameObject2 in array)
			{
				if (num == 0)
				{
					float num5 = Vector3.Distance(gameObject2.transform.position, base.transform.position);
					if (!(num5 >= 15f))
					{
						num = 1;
						CapturingPump = true;
						cover = false;
						gameObject2.SendMessage("Capturing_Initialized");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject gameObject3 in array)
			{
				if (num == 0)
				{
					float num7 = Vector3.Distance(gameObject3.transform.position, base.transform.position);
					if (!(num7 >= 15f))
					{
						num = 1;
						CapturingPump = true;
						cover = false;
						gameObject3.SendMessage("Capturing_Initialized");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach (GameObject gameObject4 in array)
			{
				if (num == 0)
				{
					float num9 = Vector3.Distance(gameObject4.transform.position, base.transform.position);
					if (!(num9 >= 15f))
					{
						num = 1;
						CapturingPump = true;
						cover = false;
						gameObject4.SendMessage("Capturing_Initialized");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
			foreach (GameObject gameObject5 in array)
			{
				if (num == 0)
				{
					float num11 = Vector3.Distance(gameObject5.transform.position, base.transform.position);
					if (!(num11 >= 15f))
					{
						num = 1;
						CapturingPump = true;
						cover = false;
						gameObject5.SendMessage("Capturing_Initialized");
					}
				}
			}
		}
		if (num != 0)
		{
			return;
		}
		array = GameObject.FindGameObjectsWithTag("SateliteDish_AI");
		foreach (GameObject gameObject6 in array)
		{
			if (num == 0)
			{
				float num13 = Vector3.Distance(gameObject6.transform.position, base.transform.position);
				if (!(num13 >= 15f))
				{
					num = 1;
					CapturingPump = true;
					cover = false;
					gameObject6.SendMessage("Capturing_Initialized");
				}
			}
		}
	}

	/// <summary>
	/// Follows the same tag order and 15-unit radius as SearchAndCapture, so from the same position
	/// it reaches the same object, this time with "Capturing_Aborted".
	/// </summary>
	public virtual void AbortCapture()
	{
		GameObject[] array = null;
		int num = 0;
		array = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
		if (num == 0)
		{
			foreach (GameObject gameObject in array)
			{
				if (num == 0)
				{
					float num3 = Vector3.Distance(gameObject.transform.position, base.transform.position);
					if (!(num3 >= 15f))
					{
						num = 1;
						gameObject.SendMessage("Capturing_Aborted");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
			foreach (GameObject gameObject2 in array)
			{
				if (num == 0)
				{
					float num5 = Vector3.Distance(gameObject2.transform.position, base.transform.position);
					if (!(num5 >= 15f))
					{
						num = 1;
						gameObject2.SendMessage("Capturing_Aborted");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject gameObject3 in array)
			{
				if (num == 0)
				{
					float num7 = Vector3.Distance(gameObject3.transform.position, base.transform.position);
					if (!(num7 >= 15f))
					{
						num = 1;
						gameObject3.SendMessage("Capturing_Aborted");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach (GameObject gameObject4 in array)
			{
				if (num == 0)
				{
					float num9 = Vector3.Distance(gameObject4.transform.position, base.transform.position);
					if (!(num9 >= 15f))
					{
						num = 1;
						gameObject4.SendMessage("Capturing_Aborted");
					}
				}
			}
		}
		if (num == 0)
		{
			array = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
			foreach (GameObject gameObject5 in array)
			{
				if (num == 0)
				{
					float num11 = Vector3.Distance(gameObject5.transform.position, base.transform.position);
					if (!(num11 >= 15f))
					{
						num = 1;
						gameObject5.SendMessage("Capturing_Aborted");
					}
				}
			}
		}
		if (num != 0)
		{
			return;
		}
		array = GameObject.FindGameObjectsWithTag("SateliteDish_AI");
		foreach (GameObject gameObject6 in array)
		{
			if (num == 0)
			{
				float num13 = Vector3.Distance(gameObject6.transform.position, base.transform.position);
				if (!(num13 >= 15f))
				{
					num = 1;
					gameObject6.SendMessage("Capturing_Aborted");
				}
			}
		}
	}

	/// <summary>
	/// Order each frame: clamp the range, show the range preview, engage the current target, run
	/// the suppression and alert timers, record speed, start a capture or build on arrival, crouch
	/// in cover, end an attack-move, then find or settle a target, detect arrival and update the
	/// animation.
	/// </summary>
	public virtual void Update()
	{
		if (DistanciaDetect < 32)
		{
			DistanciaDetect = 32;
		}
		if (DistanciaDetect > 40)
		{
			DistanciaDetect = 32;
		}
		// The preview object follows the platoon's OnclickRange only while this unit is selected.
		if (selected)
		{
			if (opelotao.OnclickRange == 1)
			{
				long_range_pre.active = true;
			}
			else if (long_range_pre.active)
			{
				long_range_pre.active = false;
			}
		}
		if ((bool)myTarget && moveStance == 0)
		{
			if (myTarget.tag == "Red")
			{
				float num = Vector3.Distance(opelotao.AveragePosition, myTarget.transform.position);
				float num2 = Vector3.Distance(base.transform.position, myTarget.transform.position);
				// The enemy stays engaged while it is within range of either the platoon's average
				// position or this unit.
				if (num < (float)DistanciaDetect || !(num2 >= (float)DistanciaDetect))
				{
					// While dodging is 1, this block waits until the TimertoStop countdown below
					// clears it.
					if (dodging == 0)
					{
						Vector3 position = myTarget.transform.position;
						position.y += 1.5f;
						Vector3 position2 = base.transform.position;
						position2.y += 1.5f;
						Vector3 vector = position - position2;
						// The ray length uses the distance from the platoon average, minus 0.4. A
						// hit tagged anything other than Red, Blue or "cover" counts as a block.
						RaycastHit[] array = Physics.RaycastAll(position2, vector, num - 0.4f);
						int num3 = 0;
						int num4 = 0;
						for (int i = 0; i < array.Length; i++)
						{
							RaycastHit raycastHit = array[i];
							if (raycastHit.collider.tag != "Red")
							{
								if (raycastHit.collider.tag == "Blue")
								{
									num4 = 1;
								}
								else if (raycastHit.collider.tag != "cover")
								{
									num3 = 1;
								}
							}
						}
						num4 = 0;
						if (num3 == 1 && UnitSurpressed == 0)
						{
							if (num4 == 1)
							{
								Vector3 normalized = vector;
								normalized.Normalize();
								base.transform.LookAt(myTarget.transform.position);
								Vector3 vector2 = myTarget.transform.position - normalized * 2f;
								int num5 = UnityEngine.Random.Range(0, 100);
								if (num5 < 50)
								{
									vector2 += Vector3.forward + Vector3.right;
								}
								else
								{
									vector2 += Vector3.forward - Vector3.right;
								}
								TimertoStop = 0.3f;
							}
							else
							{
								// A blocked unit sets OriginalTarget 3 units short of the enemy,
								// plus whole-number offsets from 0 to 4 on x and z; the agent
								// destination is not changed here.
								Vector3 normalized2 = vector;
								normalized2.Normalize();
								OriginalTarget = myTarget.transform.position - normalized2 * 3f;
								OriginalTarget.x += (int)UnityEngine.Random.Range(0f, 4f);
								OriginalTarget.z += (int)UnityEngine.Random.Range(0f, 4f);
							}
							dodging = 1;
						}
						else if (UnitSurpressed == 0)
						{
							if (!(num >= num2))
							{
								FireWeapon(num);
							}
							else
							{
								FireWeapon(num2);
							}
						}
						else
						{
							float num6 = Vector3.Distance(base.transform.position, myAgent.destination);
							if (!(num6 >= 0.6f))
							{
								if (!(num >= num2))
								{
									FireWeapon(num);
								}
								else
								{
									FireWeapon(num2);
								}
							}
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
		if (UnitSurpressed == 1)
		{
			// After about 3.3 seconds suppression ends and Crouch_Button resyncs the stance with
			// the platoon.
			SurpressedTime -= Time.deltaTime * 0.3f;
			if (!(SurpressedTime > 0f))
			{
				UnitSurpressed = 0;
				Crouch_Button();
			}
		}
		// Keeps a second "under attack" alert from TakeDamage away for 20 seconds.
		if (guiMessage == 1)
		{
			guiMessageTime -= Time.deltaTime;
			if (!(guiMessageTime > 0f))
			{
				guiMessage = 0;
			}
		}
		if ((bool)myAgent)
		{
			Vector3 vector3 = new Vector3(myAgent.velocity.x, 0f, myAgent.velocity.z);
			float magnitude = vector3.magnitude;
			velocidade = magnitude;
		}
		// Capture and building start only once the unit is within 2 units of the destination and
		// no longer flagged as moving.
		if (CapturingStarted)
		{
			float num7 = Vector3.Distance(base.transform.position, myAgent.destination);
			if (!(num7 >= 2f) && !moving)
			{
				SearchAndCapture();
				CapturingStarted = false;
			}
		}
		if (LetsBuild == 1)
		{
			float num8 = Vector3.Distance(base.transform.position, myAgent.destination);
			if (!(num8 >= 2f) && !moving)
			{
				StartBuilding();
				LetsBuild = 0;
			}
		}
		// Cover crouches the unit locally without telling the platoon; leaving cover in
		// OnTriggerExit stands it up and tells the platoon.
		if (CoverGround == 1 && !crouchedPOS)
		{
			if ((bool)oTiro)
			{
				UnityEngine.Object.Destroy(oTiro);
			}
			crouchedPOS = true;
			anim_action_when_stop = 0;
			int num9 = UnityEngine.Random.Range(0, 100);
			if (num9 < 50)
			{
				anim_.CrossFade("crounched_idle", 0.1f, PlayMode.StopAll);
			}
			else
			{
				anim_.CrossFade("crounched_idle2", 0.1f, PlayMode.StopAll);
			}
		}
		// An attack-move (Attacking 1) halts once the unit is within 20 units of its destination,
		// so it stops short and lets the engagement code take over.
		if (Attacking == 1 && moveStance == 0)
		{
			float num10 = Vector3.Distance(base.transform.position, myAgent.destination);
			if (!(num10 >= 20f))
			{
				Attacking = 0;
				myAgent.destination = base.transform.position;
			}
		}
		if (!Ignore_enemy && moveStance == 0)
		{
			// With no chosen enemy, every Red object within DistanciaDetect of the unit or of the
			// platoon average is tested. If no Blue collider lies on the ray, it becomes myDir.
			// The loop does not break, so the last clear enemy in array order wins.
			if (myDir == null)
			{
				if (inCombat == 1)
				{
					inCombat = 0;
				}
				GameObject[] array2 = null;
				array2 = GameObject.FindGameObjectsWithTag("Red");
				foreach (GameObject gameObject in array2)
				{
					float num12 = Vector3.Distance(opelotao.AveragePosition, gameObject.transform.position);
					float num13 = Vector3.Distance(base.transform.position, gameObject.transform.position);
					if (num12 >= (float)DistanciaDetect)
					{
						if (num13 >= (float)DistanciaDetect)
						{
							continue;
						}
					}
					Vector3 position3 = gameObject.transform.position;
					position3.y += 1.5f;
					Vector3 position4 = base.transform.position;
					position4.y += 1.5f;
					Vector3 vector4 = position3 - position4;
					RaycastHit[] array4 = Physics.RaycastAll(position4, vector4, DistanciaDetect + 1);
					int num14 = 0;
					int j = 0;
					for (int num15 = array4.Length; j < num15; j++)
					{
						RaycastHit raycastHit2 = array4[j];
						if (raycastHit2.collider.tag == "Blue")
						{
							num14 = 1;
						}
					}
					if (num14 == 0)
					{
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
						TimertoStop = 0.4f;
						myDir = gameObject;
						continue;
					}
					if (num14 == 1)
					{
						TimertoStop = 0.4f;
						if ((bool)oTiro)
						{
							UnityEngine.Object.Destroy(oTiro);
						}
					}
				}
				// When no target has been found, the platoon's shared target is used.
				// DistanciaDetect becomes the truncated distance plus 1, so 37.6 gives 38. At 40
				// or more the shared lock is cleared, and the next Update resets the range to 32.
				if (myTarget == null && opelotao.TargetLocked != null && opelotao.TargetLocked.tag == "Red")
				{
					myTarget = opelotao.TargetLocked;
					myDir = opelotao.TargetLocked;
					DistanciaDetect = (int)Vector3.Distance(base.transform.position, myTarget.transform.position);
					DistanciaDetect++;
					if (DistanciaDetect >= 40)
					{
						opelotao.TargetLocked = null;
					}
				}
			}
			else
			{
				// The short delay set when choosing myDir passes before the unit stops and fires.
				TimertoStop -= Time.deltaTime;
				if (!(TimertoStop > 0f))
				{
					dodging = 0;
					myTarget = myDir;
					StopMarine();
				}
			}
		}
		else if (moveStance == 0)
		{
			float num19 = Vector3.Distance(base.transform.position, myAgent.destination);
			if (!(num19 >= 1f))
			{
				Ignore_enemy = false;
				TimertoStop = 1f;
			}
		}
		// Arrival is detected within 0.6 units; AgentStop is called once, when moving turns false.
		if ((bool)myAgent && inCombat == 0 && myAgent.enabled)
		{
			float num20 = Vector3.Distance(base.transform.position, myAgent.destination);
			if (!(num20 > 0.6f) && moving)
			{
				moving = false;
				AgentStop();
			}
		}
		UpdateAnimationBlend(1);
	}

	/// <summary>
	/// Keeps up to two group ids: it fills empty slots first, then overwrites them in turn. A
	/// duplicate empties slot 2. Example: slots (3,5) with fifo 0 and id 5 give GroupID 5; that
	/// equals GroupID2, so GroupID2 becomes -1 and fifo becomes 1.
	/// </summary>
	public virtual void setGroupM(int id)
	{
		if (GroupID == -1)
		{
			GroupID = id;
		}
		else if (GroupID2 == -1)
		{
			GroupID2 = id;
		}
		else if (fifo == 0)
		{
			GroupID = id;
			fifo = 1;
			if (GroupID == GroupID2)
			{
				GroupID2 = -1;
			}
		}
		else
		{
			GroupID2 = id;
			fifo = 0;
			if (GroupID == GroupID2)
			{
				GroupID2 = -1;
			}
		}
	}

	public virtual void setSquadID(int sID)
	{
		mySquadID = sID;
	}

	public virtual void SelectQuad_ID(int squad_id)
	{
		if (mySquadID == squad_id)
		{
			selected = true;
			if ((bool)MyPlatoon)
			{
				MyPlatoon.SendMessage("Activate_gui");
			}
		}
	}

	/// <summary>
	/// Sends SelectQuad_ID to every Blue object, this one included, so the whole squad becomes
	/// selected and each member sends Activate_gui to its platoon.
	/// </summary>
	public virtual void Select()
	{
		selected = true;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject gameObject in array)
		{
			gameObject.SendMessage("SelectQuad_ID", mySquadID);
		}
		main_gui.ActivePlatoon = MyPlatoon;
	}

	public virtual void UnSelect()
	{
		selected = false;
		CancelHack();
		if ((bool)MyPlatoon)
		{
			MyPlatoon.SendMessage("Deactivate_gui");
		}
	}

	public virtual void Supression()
	{
		UnitSurpressed = 1;
		if ((bool)MyPlatoon)
		{
			MyPlatoon.SendMessage("Platoon_Surpressed");
		}
	}

	/// <summary>
	/// Sets turret_supression, so PlatoonSurpressed applies even on defensive ground or in cover;
	/// nothing changes when MyPlatoon is not set.
	/// </summary>
	public virtual void Supression_Turret()
	{
		if ((bool)MyPlatoon)
		{
			UnitSurpressed = 1;
			turret_supression = 1;
			MyPlatoon.SendMessage("Platoon_Surpressed");
		}
	}

	public virtual void PlatoonSurpressed()
	{
		// Units on defensive ground or in cover ignore platoon suppression, but not a turret's.
		if (turret_supression == 1 || (DefensiveGround == 0 && CoverGround == 0))
		{
			int num = 0;
			if (turret_supression == 0)
			{
				if (DefensiveGround == 1)
				{
					num = 1;
				}
				if (CoverGround == 1)
				{
					num = 1;
				}
			}
			if (num == 0)
			{
				// Suppression crouches the unit at speed 2, restarts the timer at 1, and tells the
				// platoon about the crouch.
				UnitSurpressed = 1;
				SurpressedTime = 1f;
				crouchedPOS = true;
				MyPlatoon.SendMessage("setCrouch", crouchedPOS);
				anim_action_when_stop = 0;
				myAgent.speed = 2f;
				if (moving)
				{
					anim_.CrossFade("crounched_walk", 0.1f, PlayMode.StopAll);
				}
				if (inCombat == 1)
				{
					anim_.CrossFade("crounched_shoot", 0.1f, PlayMode.StopAll);
				}
			}
			// The turret flag is cleared after use, so later platoon suppression respects cover
			// again.
			turret_supression = 0;
		}
	}

	/// <summary>
	/// Mini hits deal 1.2 times damage, RPG hits half, and plasma one fiftieth; each then goes
	/// through TakeDamage.
	/// </summary>
	public virtual void TakeDamage_Mini(float damage)
	{
		float num = damage * 1.2f;
		TakeDamage(num);
	}

	public virtual void TakeDamage_RPG(float damage)
	{
		float num = damage / 2f;
		TakeDamage(num);
	}

	public virtual void TakeDamagePlasma(float damage)
	{
		TakeDamage(damage / 50f);
	}

	public virtual void TakeDamageLaser(float damage)
	{
	}

	public virtual void EnergyWeapon()
	{
	}

	public virtual void EnemyPosition(Vector3 ponto)
	{
	}

	public virtual void set_health(float saude)
	{
		Health = saude;
	}

	public virtual void TakeDamage(float damage)
	{
		// Being hit sets the detection radius to 35, which stays within the 32 to 40 band Update
		// allows.
		DistanciaDetect = 35;
		// A unit standing still in attack stance 1 switches stance through the platoon.
		if (moveStance == 1 && !moving)
		{
			opelotao.AttackStance_Button();
		}
		bool wasAlive = Health > 0f;
		if (Health > 0f)
		{
			int num = 0;
			// A hit lands when a roll of 0 to 599 is at least the threshold plus Armor. Example:
			// cover with coverBonus 0, crouched (+5) and Armor 100 gives 205, so 395 of 600 rolls
			// hit, about 66 percent. Negative ground lowers the threshold by 20.
			int num2 = UnityEngine.Random.Range(0, 600);
			if (DefensiveGround == 1)
			{
				num = 100;
			}
			else if (CoverGround == 1)
			{
				num = 100 + opelotao.coverBonus;
			}
			else if (NegativeGround == 1)
			{
				num -= 20;
			}
			num += crouch_armor_bonus;
			if (num2 >= (float)num + Armor)
			{
				opelotao.UnitHit();
				// Damage scales by ground, checked in this order: defensive 0.6, cover 0.5, high
				// 0.7, negative 1.4, otherwise full.
				if (DefensiveGround == 1)
				{
					Health -= damage * 0.6f;
				}
				else if (CoverGround == 1)
				{
					Health -= damage * 0.5f;
				}
				else if (HighGround == 1)
				{
					Health -= damage * 0.7f;
				}
				else if (NegativeGround == 1)
				{
					Health -= damage * 1.4f;
				}
				else
				{
					Health -= damage;
				}
			}
			// Only the first qualifying hit raises the platoon alert with this unit's position;
			// Update clears guiMessage after 20 seconds. A damage of exactly 75 raises no alert.
			if (guiMessage == 0)
			{
				Debug.Log(damage);
				if (damage != 75f)
				{
					guiMessage = 1;
					guiMessageTime = 20f;
					MyPlatoon.SendMessage("UnitUnderAttack", base.gameObject.transform.position);
				}
			}
		}
		// The loss messages go out only on the killing hit, not again for later hits on a dead unit.
		if (wasAlive && Health <= 0f)
		{
			MyPlatoon.SendMessage("UnitLost");
			SendMessage("metgoragdoll_help");
			base.gameObject.tag = "Red_Dead";
		}
	}

	/// <summary>
	/// Starts a build order; Update calls StartBuilding once the unit arrives at the destination.
	/// </summary>
	public virtual void Build(int builda)
	{
		LetsBuild = 1;
		noBuild = builda;
		buildCounter = 0;
	}

	public virtual void DisableDefensive()
	{
		DefensiveGround = 0;
	}

	/// <summary>
	/// Each zone tag sets its flag, saves long_range and forces it to 1. Entering a second zone
	/// before leaving the first saves the forced 1, so leaving that zone later restores 1.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Defensive_Ground")
		{
			DefensiveGround = 1;
			old_long_range = long_range;
			long_range = 1;
		}
		if (other.gameObject.tag == "High_Ground")
		{
			HighGround = 1;
			old_long_range = long_range;
			long_range = 1;
		}
		if (other.gameObject.tag == "Negative_Ground")
		{
			NegativeGround = 1;
			old_long_range = long_range;
			long_range = 1;
		}
		if (other.gameObject.tag == "cover")
		{
			CoverGround = 1;
			old_long_range = long_range;
			long_range = 1;
		}
		DefenseStance = 0;
	}

	/// <summary>
	/// Leaving a zone clears its flag and restores long_range; leaving cover also stands the unit
	/// up at speed 4 and tells the platoon.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Defensive_Ground")
		{
			DefensiveGround = 0;
			long_range = old_long_range;
		}
		if (other.gameObject.tag == "High_Ground")
		{
			HighGround = 0;
			long_range = old_long_range;
		}
		if (other.gameObject.tag == "Negative_Ground")
		{
			NegativeGround = 0;
			long_range = old_long_range;
		}
		if (other.gameObject.tag == "cover")
		{
			CoverGround = 0;
			long_range = old_long_range;
			crouchedPOS = false;
			MyPlatoon.SendMessage("setCrouch", crouchedPOS);
			anim_action_when_stop = 0;
			myAgent.speed = 4f;
			if (moving)
			{
				anim_.CrossFade("running", 0.1f, PlayMode.StopAll);
			}
			if (inCombat == 1)
			{
				anim_.CrossFade("standShoot", 0.1f, PlayMode.StopAll);
			}
		}
	}

	/// <summary>
	/// Draws markers over the unit's screen position 1 unit above it, only while main_gui has
	/// GUI_ENABLED 0 and RenderGUI set. A point with z ≤ 0 lies behind the camera and is skipped.
	/// GUI y runs downward, hence Screen.height minus the screen y.
	/// </summary>
	public virtual void OnGUI()
	{
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI)
		{
			Vector3 vector = default(Vector3);
			Vector3 position = base.transform.position;
			position.y += 1f;
			vector = Camera.main.WorldToScreenPoint(position);
			if (!(vector.z <= 0f))
			{
				// A lower GUI.depth draws in front of GUI at higher depths; it is set back to 4
				// afterwards.
				GUI.depth = -3;
				// The flag holder draws the platoon icon as a clickable button that sends
				// QuickSelect, along with the unit count and the ground icon; other units draw
				// only the ground icon.
				if (Ihave_theFlag == 1)
				{
					nGo = 0;
					if (!(vector.x - 19f <= -30f) && !(vector.x - 19f + 40f >= main_gui.minimapX + main_gui.minimapW) && !(Screen.height - vector.y - 78f <= main_gui.minimapY - 32) && !(Screen.height - vector.y - 78f + 60f >= main_gui.minimapY + main_gui.minimapH + 60))
					{
						nGo = 1;
					}
					if (nGo == 0)
					{
						GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 80f, 40f, 60f), opelotao.unitIcon);
						if (GUI.Button(new Rect(vector.x - 20f, Screen.height - vector.y - 80f, 40f, 60f), string.Empty, "label"))
						{
							main_gui.SendMessage("QuickSelect", base.gameObject);
						}
						if (DefensiveGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), DefensiveGround_Icon);
						}
						else if (HighGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), HighGround_Icon);
						}
						else if (NegativeGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), NegativeGround_Icon);
						}
						else if (CoverGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), Cover_Icon);
						}
						GUI.Label(new Rect(vector.x - 10f + 5f, Screen.height - vector.y - 70f + 25f, 30f, 30f), opelotao.numUnits.ToString());
						if (UnitSurpressed == 1)
						{
							GUI.color = Color.red;
							if (main_gui.LANG == 0)
							{
								GUI.Label(new Rect(vector.x - 10f, Screen.height - vector.y - 70f, 200f, 30f), "SUPPRESSED");
							}
							GUI.color = Color.white;
						}
					}
					// The level-up label is drawn even when nGo hides the icon.
					if (opelotao.levelUP == 1)
					{
						GUI.Label(new Rect(vector.x, Screen.height - vector.y - 110f, 200f, 30f), "LEVEL UP");
					}
				}
				else
				{
					nGo = 0;
					if (!(vector.x - 20f <= -30f) && !(vector.x - 20f + 40f >= main_gui.minimapX + main_gui.minimapW) && !(Screen.height - vector.y - 20f <= main_gui.minimapY - 32) && !(Screen.height - vector.y - 20f + 40f >= main_gui.minimapY + main_gui.minimapH + 20))
					{
						nGo = 1;
					}
					if (nGo == 0)
					{
						if (DefensiveGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), DefensiveGround_Icon);
						}
						else if (HighGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), HighGround_Icon);
						}
						else if (NegativeGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), NegativeGround_Icon);
						}
						else if (CoverGround == 1)
						{
							GUI.DrawTexture(new Rect(vector.x - 20f, Screen.height - vector.y - 20f, 40f, 40f), Cover_Icon);
						}
					}
				}
				GUI.depth = 4;
			}
		}
	}
}
