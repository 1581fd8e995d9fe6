/*
 * Grenade-like projectile that is thrown with a physics force and goes off when its fuse runs out.
 * Launch or SendTo pushes the rigidbody and sets startTimer, and Update advances that timer every
 * frame. At 4.5 seconds, tipo selects what happens: explosion or smoke effects are spawned, one of
 * the SearchTargets variants messages nearby "Red"-tagged objects, and the grenade destroys
 * itself. The upgrade setters change Explosion_Radius, damageUpgraded and Dista, which the search
 * and throw methods read later, so they only matter if called before the throw or the detonation.
 */
using System;
using UnityEngine;

[Serializable]
public class Frag : MonoBehaviour
{
	/// <summary>
	/// Prefab spawned for the explosive types (tipo 0, 3, 5 and 6), several times per detonation at
	/// offset positions.
	/// </summary>
	public GameObject Explosao;

	/// <summary>
	/// Prefab spawned once for the smoke types (tipo 1 and 2), with a rotation that depends on the
	/// type.
	/// </summary>
	public GameObject Smoke;

	/// <summary>
	/// Fuse clock in seconds, which Update increases by Time.deltaTime. Detonation happens once it
	/// reaches 4.5, so the value a throw sets decides how long the fuse lasts.
	/// </summary>
	public float startTimer;

	/// <summary>
	/// Selects the detonation behaviour in Update. Values 0, 1, 2, 3, 5 and 6 are handled; with any
	/// other value the grenade never detonates or destroys itself.
	/// </summary>
	public int tipo;

	public int ThrowRange;

	/// <summary>
	/// Set by Trow. SendTo applies force only when this is 0, 7 or 14.
	/// </summary>
	public int Dista;

	/// <summary>
	/// 1 or 2 adds a GrenadeDamage1 or GrenadeDamage2 message before the hit in SearchTargets; any
	/// other value adds nothing.
	/// </summary>
	public int damageUpgraded;

	/// <summary>
	/// Added to the base reach of 8 in every search, so a value of 0 gives reach 8, 9 gives 17 and
	/// 11 gives 19.
	/// </summary>
	public int Explosion_Radius;

	/// <summary>
	/// Force scales linearly with distance: 15 units gives 15 * 650 / 30 = 325. The fuse starts at
	/// 1, so the grenade detonates 3.5 seconds later.
	/// </summary>
	public virtual void Launch(Vector3 p)
	{
		Vector3 origin = base.transform.position;
		Vector3 target = p;
		Vector3 direction = target - origin;
		float distance = Vector3.Distance(base.transform.position, target);
		float force = distance * 650f / 30f;
		direction.Normalize();
		// Setting y after normalizing gives a fixed upward lift. The vector is not renormalized,
		// so the force is split between the horizontal unit direction and this constant vertical
		// part.
		direction.y = 0.6f;
		base.rigidbody.AddForce(direction * force);
		startTimer = 1f;
	}

	public virtual void ExtendedRadius()
	{
		Explosion_Radius = 9;
	}

	/// <summary>
	/// Only 1 and 2 are mapped. Any other value leaves the current radius unchanged.
	/// </summary>
	public virtual void ExtraRadius(int p)
	{
		if (p == 1)
		{
			Explosion_Radius = 9;
		}
		else if (p == 2)
		{
			Explosion_Radius = 11;
		}
	}

	public virtual void ExtraDamage(int p)
	{
		damageUpgraded = p;
	}

	public virtual void Trow(int p)
	{
		Dista = p;
	}

	/// <summary>
	/// Picks a force from a distance table instead of the linear formula in Launch. Examples: 10
	/// units falls in the under-12 band and gets 40, and 40 units falls through to 85. It resets
	/// the fuse to the full 4.5 seconds, and does so even when Dista blocks the push.
	/// </summary>
	public virtual void SendTo(Vector3 destino)
	{
		Vector3 origin = base.transform.position;
		Vector3 target = destino;
		Vector3 direction = target - origin;
		float distance = Vector3.Distance(target, origin);
		direction.Normalize();
		direction.y = 0.6f;
		if (Dista == 0 || Dista == 7 || Dista == 14)
		{
			// The bands are checked from the nearest upward, so the first upper bound that the
			// distance is below selects the force.
			if (distance < 5f)
			{
				base.rigidbody.AddForce(direction * 22f);
			}
			else if (distance < 12f)
			{
				base.rigidbody.AddForce(direction * 40f);
			}
			else if (distance < 14f)
			{
				base.rigidbody.AddForce(direction * 45f);
			}
			else if (distance < 16f)
			{
				base.rigidbody.AddForce(direction * 49f);
			}
			else if (distance < 18f)
			{
				base.rigidbody.AddForce(direction * 54f);
			}
			else if (distance < 20f)
			{
				base.rigidbody.AddForce(direction * 56f);
			}
			else if (distance < 22f)
			{
				base.rigidbody.AddForce(direction * 59f);
			}
			else if (distance < 24f)
			{
				base.rigidbody.AddForce(direction * 62f);
			}
			else if (distance < 26f)
			{
				base.rigidbody.AddForce(direction * 63f);
			}
			else if (distance < 28f)
			{
				base.rigidbody.AddForce(direction * 69f);
			}
			else if (distance < 30f)
			{
				base.rigidbody.AddForce(direction * 70f);
			}
			else if (distance < 32f)
			{
				base.rigidbody.AddForce(direction * 73f);
			}
			else if (distance < 34f)
			{
				base.rigidbody.AddForce(direction * 76f);
			}
			else if (distance < 36f)
			{
				base.rigidbody.AddForce(direction * 79f);
			}
			else if (distance < 38f)
			{
				base.rigidbody.AddForce(direction * 82f);
			}
			else
			{
				base.rigidbody.AddForce(direction * 85f);
			}
		}
		startTimer = 0f;
	}

	public virtual void SearchTargets_toConfuse()
	{
		// Stuns only objects that carry an EnemyMarine component. Other Red objects inside the
		// reach are ignored.
		GameObject[] targets = null;
		targets = GameObject.FindGameObjectsWithTag("Red");
		GameObject target;
		float distance;
		EnemyMarine enemyMarine;
		for (int i = 0; i < targets.Length; i++)
		{
			target = targets[i];
			distance = Vector3.Distance(base.transform.position, target.transform.position);
			// Same reach test as the other searches, using the strict less-than against 8 plus the
			// radius.
			if (distance < 8f + Explosion_Radius)
			{
				enemyMarine = (EnemyMarine)target.GetComponent(typeof(EnemyMarine));
				if (enemyMarine != null)
				{
					target.SendMessage("Let_StunnI");
				}
			}
		}
	}

	/// <summary>
	/// Checks each Red object within reach for components in this order: turret, mech, bunker,
	/// marine. Only the first match is messaged, so an object with several of these components is
	/// treated as the earliest one in the order.
	/// </summary>
	public virtual void SearchTargets()
	{
		GameObject[] targets = null;
		targets = GameObject.FindGameObjectsWithTag("Red");
		GameObject target;
		float distance;
		myTurret turret;
		A_Mech mech;
		Bunker bunker;
		EnemyMarine enemyMarine;
		for (int i = 0; i < targets.Length; i++)
		{
			target = targets[i];
			distance = Vector3.Distance(base.transform.position, target.transform.position);
			if (distance < 8f + Explosion_Radius)
			{
				turret = (myTurret)target.GetComponent(typeof(myTurret));
				if (turret != null)
				{
					// The upgrade message is sent before TakeDamage_Grenade, so the receiver gets
					// the upgrade level before the hit.
					if (damageUpgraded == 1)
					{
						target.SendMessage("GrenadeDamage1");
					}
					else if (damageUpgraded == 2)
					{
						target.SendMessage("GrenadeDamage2");
					}
					target.SendMessage("TakeDamage_Grenade");
				}
				else
				{
					mech = (A_Mech)target.GetComponent(typeof(A_Mech));
					if (mech != null)
					{
						if (damageUpgraded == 1)
						{
							target.SendMessage("GrenadeDamage1");
						}
						else if (damageUpgraded == 2)
						{
							target.SendMessage("GrenadeDamage2");
						}
						target.SendMessage("TakeDamage_Grenade");
					}
					else
					{
						bunker = (Bunker)target.GetComponent(typeof(Bunker));
						if (bunker != null)
						{
							if (damageUpgraded == 1)
							{
								target.SendMessage("GrenadeDamage1");
							}
							else if (damageUpgraded == 2)
							{
								target.SendMessage("GrenadeDamage2");
							}
							target.SendMessage("TakeDamage_Grenade");
						}
						else
						{
							enemyMarine = (EnemyMarine)target.GetComponent(typeof(EnemyMarine));
							if (enemyMarine != null)
							{
								if (damageUpgraded == 1)
								{
									target.SendMessage("GrenadeDamage1");
								}
								else if (damageUpgraded == 2)
								{
									target.SendMessage("GrenadeDamage2");
								}
								// Marines are the only target here that receive the distance with
								// the hit.
								target.SendMessage("TakeDamage_Grenade", distance);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Same component order as SearchTargets, but damageUpgraded is not applied. Turrets and
	/// marines receive the distance, and marines get TakeDamage_GrenadeCover instead of
	/// TakeDamage_Grenade_L.
	/// </summary>
	public virtual void SearchTargetsCover()
	{
		GameObject[] targets = null;
		targets = GameObject.FindGameObjectsWithTag("Red");
		GameObject target;
		float distance;
		myTurret turret;
		A_Mech mech;
		Bunker bunker;
		EnemyMarine enemyMarine;
		for (int i = 0; i < targets.Length; i++)
		{
			target = targets[i];
			distance = Vector3.Distance(base.transform.position, target.transform.position);
			if (distance < 8f + Explosion_Radius)
			{
				turret = (myTurret)target.GetComponent(typeof(myTurret));
				if (turret != null)
				{
					target.SendMessage("TakeDamage_Grenade_L", distance);
				}
				else
				{
					mech = (A_Mech)target.GetComponent(typeof(A_Mech));
					if (mech != null)
					{
						target.SendMessage("TakeDamage_Grenade_L");
					}
					else
					{
						bunker = (Bunker)target.GetComponent(typeof(Bunker));
						if (bunker != null)
						{
							target.SendMessage("TakeDamage_Grenade_L");
						}
						else
						{
							enemyMarine = (EnemyMarine)target.GetComponent(typeof(EnemyMarine));
							if (enemyMarine != null)
							{
								target.SendMessage("TakeDamage_GrenadeCover", distance);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Matches SearchTargetsCover except that marines receive TakeDamage_Grenade_L with the
	/// distance.
	/// </summary>
	public virtual void SearchTargets_launch()
	{
		GameObject[] targets = null;
		targets = GameObject.FindGameObjectsWithTag("Red");
		GameObject target;
		float distance;
		myTurret turret;
		A_Mech mech;
		Bunker bunker;
		EnemyMarine enemyMarine;
		for (int i = 0; i < targets.Length; i++)
		{
			target = targets[i];
			distance = Vector3.Distance(base.transform.position, target.transform.position);
			if (distance < 8f + Explosion_Radius)
			{
				turret = (myTurret)target.GetComponent(typeof(myTurret));
				if (turret != null)
				{
					target.SendMessage("TakeDamage_Grenade_L", distance);
				}
				else
				{
					mech = (A_Mech)target.GetComponent(typeof(A_Mech));
					if (mech != null)
					{
						target.SendMessage("TakeDamage_Grenade_L");
					}
					else
					{
						bunker = (Bunker)target.GetComponent(typeof(Bunker));
						if (bunker != null)
						{
							target.SendMessage("TakeDamage_Grenade_L");
						}
						else
						{
							enemyMarine = (EnemyMarine)target.GetComponent(typeof(EnemyMarine));
							if (enemyMarine != null)
							{
								target.SendMessage("TakeDamage_Grenade_L", distance);
							}
						}
					}
				}
			}
		}
	}

	public virtual void Update()
	{
		startTimer += Time.deltaTime;
		// Written as not-less-than, so detonation fires as soon as the timer reaches 4.5.
		if (!(startTimer < 4.5f))
		{
			if (tipo == 0)
			{
				UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), Quaternion.identity);
				// Three blasts in an L pattern: at the centre, 2 units along x and 2 units along
				// z.
				UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x + 2f, base.transform.position.y, base.transform.position.z), Quaternion.identity);
				UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 2f), Quaternion.identity);
				// Damage is dealt before Destroy. Destroy only takes effect after the current
				// frame, so the transform position is still valid for the search.
				SearchTargets();
				Destroy(base.gameObject);
			}
			else
			{
				if (tipo == 1)
				{
					GameObject smoke = (GameObject)UnityEngine.Object.Instantiate(Smoke, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), Quaternion.identity);
					// The Euler angles are copied, changed and written back because a component of
					// transform.eulerAngles cannot be assigned directly.
					Vector3 angles = smoke.transform.eulerAngles;
					angles.x = 90f;
					smoke.transform.eulerAngles = angles;
					Destroy(base.gameObject);
				}
				else
				{
					if (tipo == 2)
					{
						GameObject smoke = (GameObject)UnityEngine.Object.Instantiate(Smoke, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), Quaternion.identity);
						// The axes are written one at a time, and each step reads back the angles
						// just stored, so the final rotation comes from three successive
						// assignments.
						Vector3 anglesX = smoke.transform.eulerAngles;
						anglesX.x = 270f;
						smoke.transform.eulerAngles = anglesX;
						Vector3 anglesY = smoke.transform.eulerAngles;
						anglesY.y = 270f;
						smoke.transform.eulerAngles = anglesY;
						Vector3 anglesZ = smoke.transform.eulerAngles;
						anglesZ.z = 90f;
						smoke.transform.eulerAngles = anglesZ;
						Destroy(base.gameObject);
					}
					else
					{
						if (tipo == 3)
						{
							// Five blasts in a plus shape, 2 units out on both axes, followed by a
							// stun pass instead of damage.
							UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), Quaternion.identity);
							UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x + 2f, base.transform.position.y, base.transform.position.z), Quaternion.identity);
							UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 2f), Quaternion.identity);
							UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x - 2f, base.transform.position.y, base.transform.position.z), Quaternion.identity);
							UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z - 2f), Quaternion.identity);
							SearchTargets_toConfuse();
							Destroy(base.gameObject);
						}
						else
						{
							if (tipo == 5)
							{
								UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), Quaternion.identity);
								UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x + 2f, base.transform.position.y, base.transform.position.z), Quaternion.identity);
								UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 2f), Quaternion.identity);
								SearchTargetsCover();
								Destroy(base.gameObject);
							}
							else
							{
								// For tipo 4 or any unlisted value, none of these branches runs:
								// the timer keeps growing each frame and the object stays alive.
								if (tipo == 6)
								{
									UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z), Quaternion.identity);
									UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x + 2f, base.transform.position.y, base.transform.position.z), Quaternion.identity);
									UnityEngine.Object.Instantiate(Explosao, new Vector3(base.transform.position.x, base.transform.position.y, base.transform.position.z + 2f), Quaternion.identity);
									SearchTargets_launch();
									Destroy(base.gameObject);
								}
							}
						}
					}
				}
			}
		}
	}
}
