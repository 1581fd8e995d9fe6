/*
 * Drives a unit through a NavMeshAgent and makes it fight objects tagged "Red". A move order
 * arrives as three calls, newPosx, newPosy and newPosz, and only the last one passes mydest to the
 * agent. Each frame Update looks for a Red object within 42 units with a clear line of sight and
 * walks toward it for about a second. It then stops and fires at that object through FireWeapon.
 * Select passes selection to the unit's whole squad, and OnGUI draws the unit's icon.
 */
using System;
using UnityEngine;
[Serializable]
public class Vehicle : MonoBehaviour
{
	public int mySquadID;
	public NavMeshAgent myAgent;
	public Vector3 mydest;
	public Animation anim_;
	public GameObject myTarget;
	/// <summary>
	/// Enemy found by the scan in Update; while it is set, the scan is skipped and TimertoStop
	/// counts down instead.
	/// </summary>
	public GameObject myDir;
	public AudioClip weapons_sound;
	public float weapon_delay_counter;
	public float weapon_delay = 1;
	public float weapon_random_delay;
	public int weapon_damage = 20;
	public int Health = 100;
	public int Armor = 100;
	public int inCombat;
	public Vector3 OriginalTarget;
	public float TimertoStop = 1;
	public Texture2D soldierIcon;
	public bool selected;
	/// <summary>
	/// While true, Update does no scanning until the agent comes within 1 unit of its destination.
	/// </summary>
	public bool Ignore_enemy;
	public GameObject RagDoll_Mesh;

	public virtual void Kill()
	{
	}

	/// <summary>
	/// Returns the sign of (fwd × targetDir) · up. With fwd (0,0,1), targetDir (1,0,0) and up
	/// (0,1,0) the cross product is (0,1,0), so the result is 1. A direction straight ahead or
	/// behind gives 0.
	/// </summary>
	public virtual float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up)
	{
		Vector3 perp = Vector3.Cross(fwd, targetDir);
		float dir = Vector3.Dot(perp, up);
		return dir > 0 ? 1.0f : dir < 0 ? -1.0f : 0.0f;
	}

	public virtual void Start()
	{
		myAgent.destination = transform.position;
		anim_ = ((Animation)(GetComponent(typeof(Animation))));
	}

	public virtual void newPosx(float targetPositionx)
	{
		mydest.x = targetPositionx;
	}

	public virtual void newPosy(float targetPositiony)
	{
		mydest.y = targetPositiony;
	}

	public virtual void newPosz(float targetPositionz)
	{
		var alwaystrue = true;
		mydest.z = targetPositionz;
		// Only this call commits the move, so x and y have to be set first through newPosx and
		// newPosy.
		myAgent.destination = mydest;
		OriginalTarget = mydest;
		// A unit ordered away in mid-fight drops its target and ignores enemies until it arrives,
		// so the scan does not pull it straight back.
		if (inCombat == 1)
		{
			Ignore_enemy = true;
			myTarget = null;
			myDir = null;
			inCombat = 0;
		}
		else
		{
			if (Ignore_enemy == alwaystrue)
			{
				myTarget = null;
				myDir = null;
			}
		}
	}

	public virtual void moveSquad()
	{
		var alwaystrue = true;
		GameObject[] table = null;
		// Offset along the leader's right axis: the first matching squad mate goes 2 units right
		// of mydest, the next 3, then 4, in the order the search returns them.
		var squarex = 2;
		table = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject unit in table)
		{
			if (unit != gameObject)
			{
				var _Marine = ((Marine)(unit.GetComponent(typeof(Marine))));
				if (_Marine.mySquadID == mySquadID)
				{
					var m = mydest;
					m = m + transform.right * squarex;
					_Marine.myAgent.destination = m;
					_Marine.OriginalTarget = m;
					if (_Marine.inCombat == 1)
					{
						_Marine.Ignore_enemy = true;
						_Marine.myTarget = null;
						_Marine.myDir = null;
						_Marine.inCombat = 0;
					}
					else
					{
						if (_Marine.Ignore_enemy == alwaystrue)
						{
							_Marine.myTarget = null;
							_Marine.myDir = null;
						}
					}
					squarex++;
				}
			}
		}
	}

	public virtual void StopMarine()
	{
		mydest.x = transform.position.x;
		mydest.y = transform.position.y;
		mydest.z = transform.position.z;
		myAgent.destination = mydest;
		// While myDir stays set, Update calls this again about every 0.1 s, so the agent keeps
		// being pinned where it stands.
		TimertoStop = 0.1f;
	}

	public virtual void FireWeapon()
	{
		weapon_delay_counter = weapon_delay_counter + Time.deltaTime;
		if (weapon_delay_counter >= (weapon_delay + weapon_random_delay))
		{
			weapon_delay_counter = 0;
			// Range(0,10) on integers gives 0 to 9, so the extra delay is 0.0 to 0.9. With
			// weapon_delay at 1, shots fall 1.0 to 1.9 s apart.
			weapon_random_delay = UnityEngine.Random.Range(0,10);
			weapon_random_delay = weapon_random_delay / 10;
			audio.PlayOneShot(weapons_sound);
			if (myTarget)
			{
				myTarget.SendMessage("TakeDamage", weapon_damage);
			}
		}
	}

	public virtual void Update()
	{
		if (myTarget)
		{
			FireWeapon();
			inCombat = 1;
		}
		if (Ignore_enemy == false)
		{
			if (myDir == null)
			{
				// The engaged enemy is gone, so the unit goes back to the destination of its last
				// order.
				if (inCombat == 1)
				{
					inCombat = 0;
					myAgent.destination = OriginalTarget;
				}
				GameObject[] table = null;
				table = GameObject.FindGameObjectsWithTag("Red");
				// Each visible enemy in range overwrites myDir, so the last one in the returned
				// array wins.
				foreach (GameObject unit in table)
				{
					var distance = Vector3.Distance(transform.position,unit.transform.position);
					// An enemy must be within 42 units, and the ray reaches as far as the enemy,
					// so cover anywhere between the two blocks the shot.
					if (distance < 42)
					{
						var Target = unit.transform.position;
						Target.y = Target.y + 1.5f;
						var origin = transform.position;
						origin.y = origin.y + 1.5f;
						var fwd = Target - origin;
						var Hits = Physics.RaycastAll(origin,fwd,fwd.magnitude);
						var blocked = 0;
						for (var Impactx = 0; Impactx < Hits.Length; Impactx++)
						{
							var Impact = Hits[Impactx];
							if (Impact.collider.tag != "Red")
							{
								blocked = 1;
							}
						}
						if (blocked == 0)
						{
							myAgent.destination = unit.transform.position;
							TimertoStop = 1.0f;
							myDir = unit;
						}
					}
				}
			}
			else
			{
				TimertoStop -= Time.deltaTime;
				// When the approach time runs out, the sighted enemy becomes the target and the
				// unit halts to fire.
				if (TimertoStop <= 0)
				{
					myTarget = myDir;
					StopMarine();
				}
			}
		}
		else
		{
			var distance = Vector3.Distance(transform.position,myAgent.destination);
			// Arriving within 1 unit ends the ignore period and re-arms the approach timer.
			if (distance < 1)
			{
				Ignore_enemy = false;
				TimertoStop = 1.0f;
			}
		}
	}

	public virtual void OnGUI()
	{
		var alwaystrue = true;
		var Position = new Vector3();
		Position = transform.position;
		Position.y = Position.y + 1;
		// Projects the point 1 unit above the unit; z > 0 means it lies in front of the camera.
		// GUI y runs downward, hence Screen.height - y.
		Position = Camera.main.WorldToScreenPoint(Position);
		if (Position.z > 0)
		{
			GUI.depth = -3;
			if (selected == alwaystrue)
			{
				GUI.DrawTexture(new Rect(Position.x - 20,Screen.height - Position.y - 20,40,40),soldierIcon);
			}
			else
			{
				GUI.DrawTexture(new Rect(Position.x - 12,Screen.height - Position.y - 12,24,24),soldierIcon);
			}
			GUI.depth = 4;
		}
	}

	public virtual void SelectQuad_ID(int squad_id)
	{
		if (mySquadID == squad_id)
		{
			selected = true;
		}
	}

	public virtual void Select()
	{
		selected = true;
		GameObject[] table = null;
		table = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject unit in table)
		{
			// Each Blue object gets the squad ID and selects itself if the ID matches, so one call
			// selects the whole squad.
			unit.SendMessage("SelectQuad_ID", mySquadID);
		}
	}

	public virtual void UnSelect()
	{
		selected = false;
	}

	public virtual void Main()
	{
	}
}
