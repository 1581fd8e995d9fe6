/*
 * Applies incoming damage to an enemy unit and tracks which terrain zones it stands in. TakeDamage
 * first lets the platoon react to the hit (ability trigger, killer tracking, cover re-check, help
 * calls, detection range), then rolls against armor and scales the damage by the ground flags and
 * the platoon's Crossfire state. On the killing hit it removes components and notifies the killer
 * and platoon. The trigger handlers set and clear the ground flags TakeDamage reads, and per-hit
 * modifiers are zeroed at the end of every call.
 */
using UnityEngine;

public partial class EnemyMarine : MonoBehaviour
{
	public virtual void TakeDamage(float damage)
	{
		// Damage_from_Mine_Bonus, Armor_modifier and ExplosiveRoundsIncoming are one-shot
		// modifiers zeroed at the end of this method, so they must be set before the call they
		// should affect.
		damage += Damage_from_Mine_Bonus;
		if (CREATURE == 0 && opelotao.Abilitie_Available == 1)
		{
			// Integer Random.Range excludes the upper bound, so the roll is 0-99 and values below
			// 70 give a 70% chance.
			int abilityRoll = UnityEngine.Random.Range(0, 100);
			if (abilityRoll < 70)
			{
				opelotao.EnableAbilitie();
			}
		}

		if (BOSS == 1)
		{
			// A boss can spawn blood on any hit, 60% of the time, without the vdamage check used
			// on death.
			int bloodRoll = UnityEngine.Random.Range(0, 100);
			if (bloodRoll < 60)
			{
				GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(bloodPrefab, transform.position, Quaternion.identity);
			}
		}

		if ((bool)theKiller)
		{
			if ((bool)opelotao && opelotao.Crossfire == 0)
			{
				opelotao.AddKiller(theKiller);
				if (opelotao.Crossfire == 0 && !(opelotao.goingGoverTiming > 0) && noMove_fromCover == 0 && CoverGround == 1)
				{
					tdamage = 1;
					Vector3 origin = theKiller.transform.position;
					origin.y += 1.5f;
					Vector3 origin2 = transform.position;
					origin2.y += 1.5f;
					Vector3 direction = origin - origin2;
					// Casts from 1.5 units above the unit toward the attacker, up to 32 units. If
					// nothing tagged "cover" lies on that ray, the current cover is not shielding
					// the unit, so it leaves it (unless stunned) and asks the platoon for another.
					RaycastHit[] array = Physics.RaycastAll(origin2, direction, 32f);
					int num3 = 0;
					for (int i = 0; i < array.Length; i++)
					{
						RaycastHit raycastHit = array[i];
						if (raycastHit.collider.tag == "cover")
						{
							num3 = 1;
						}
					}

					if (!(Stunn_Time > 0) && num3 == 0)
					{
						CoverGround = 0;
						if (!(searchingNew_cover > 0))
						{
							// searchingNew_cover at 80 blocks a repeat search while positive.
							// searchCoverTiming at -40 is below 6, so the help-call branch below
							// is skipped in this same call.
							searchingNew_cover = 80f;
							searchCoverTiming = -40f;
							searchCover = 1;
							opelotao.FindTCover_NoGood2(coverMesh);
						}
					}
				}
			}

			OldKiller = theKiller;
		}

		if (!(Stunn_Time > 0) && CREATURE == 0 && !(searchCoverTiming < 6f))
		{
			searchCover = 0;
			// callHelpTimer must reach 150 and is reset to 0, which spaces out help calls.
			if (!(callHelpTimer < 150f))
			{
				opelotao.SendMessage("CallHelp");
				callHelpTimer = 0f;
			}
		}

		// Any hit sets detection distance to 35. The platoon is told only when the value actually
		// changes.
		if (DistanciaDetect != 35)
		{
			DistanciaDetect = 35;
			if (CREATURE == 0)
			{
				opelotao.ChangeDetectionDistance();
			}
		}

		// Captured before damage is applied, so kill credit, UnitLost, blood and ragdoll below run
		// only on the hit that crosses zero.
		bool wasAlive = Health > 0f;
		if (Health > 0f)
		{
			// num4 is the terrain bonus to the armor threshold: 100 on defensive or cover ground
			// outside crossfire, -20 on negative ground.
			int num4 = 0;
			int num5 = UnityEngine.Random.Range(0, 600);
			if (CREATURE == 0)
			{
				if (DefensiveGround == 1)
				{
					if (opelotao.Crossfire == 0)
					{
						num4 = 100;
					}
				}
				else if (CoverGround == 1)
				{
					if (opelotao.Crossfire == 0)
					{
						num4 = 100;
					}
				}
				else if (NegativeGround == 1 && opelotao.Crossfire == 0)
				{
					num4 -= 20;
				}
			}

			if (ExplosiveRoundsIncoming == 1)
			{
				// Each explosive hit lowers Armor by 20, and it is not restored here.
				Armor -= 20f;
			}

			// Damage of exactly 5000, mine bonus included, skips the armor roll and all
			// multipliers.
			if (damage == 5000f)
			{
				Health -= damage;
			}
			else
			{
				int num6 = 0;
				if (CREATURE == 0)
				{
					if (opelotao.ELC_Devotion == 1 && opelotao.Abilitie_Available == 2)
					{
						num6 = 70;
					}

					if (opelotao.Leonis_Fortify == 1 && opelotao.Abilitie_Available == 2)
					{
						num6 = 100;
					}
				}

				// Damage lands only when num5 (0-599) is at least Armor - Armor_modifier + num4 +
				// num6. With Armor 200, cover without crossfire (100) and Fortify (100), the
				// threshold is 400, so about one hit in three lands.
				if (!((float)num5 < Armor - (float)Armor_modifier + (float)num4 + (float)num6))
				{
					// Defensive ground is checked first, then cover, high and negative ground.
					// Crossfire raises every multiplier: 20 damage in cover gives 10, or 22 under
					// crossfire.
					if (CREATURE == 0)
					{
						if (DefensiveGround == 1)
						{
							if (opelotao.Crossfire == 0)
							{
								Health -= damage * 0.6f;
							}
							else
							{
								Health -= damage * 1.3f;
							}
						}
						else if (CoverGround == 1)
						{
							if (opelotao.Crossfire == 0)
							{
								Health -= damage * 0.5f;
							}
							else
							{
								Health -= damage * 1.1f;
							}
						}
						else if (HighGround == 1)
						{
							if (opelotao.Crossfire == 0)
							{
								Health -= damage * 0.7f;
							}
							else
							{
								Health -= damage * 1.3f;
							}
						}
						else if (NegativeGround == 1)
						{
							if (opelotao.Crossfire == 0)
							{
								Health -= damage * 1.4f;
							}
							else
							{
								Health -= damage * 1.9f;
							}
						}
						else if (opelotao.Crossfire == 0)
						{
							Health -= damage;
						}
						else
						{
							Health -= damage * 1.5f;
						}
					}
					else
					{
						// Creatures take unscaled damage once the roll passes.
						Health -= damage;
					}
				}
			}
		}

		// Runs on every hit while Health is at or below zero, so the scream repeats for hits on an
		// already-dead unit; kill credit, UnitLost, blood and ragdoll run only on the killing hit,
		// and dead guards the animation and component cleanup.
		if (!(Health > 0f))
		{
			if ((bool)theStunned)
			{
				UnityEngine.Object.Destroy(theStunned);
			}

			if (BOSS == 1)
			{
				if (dead == 0)
				{
					dead = 1;
					myAgent.Stop();
					int num7 = UnityEngine.Random.Range(0, 100);
					if (num7 <= 50)
					{
						anim_.CrossFade("die2", 0.1f, PlayMode.StopAll);
					}
					else
					{
						anim_.CrossFade("die2", 0.1f, PlayMode.StopAll);
					}

					int @int = PlayerPrefs.GetInt("vdamage");
					if (@int == 1 && (bool)bloodPrefab)
					{
						GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(bloodPrefab, transform.position, Quaternion.identity);
					}

					UnityEngine.Object.Destroy(myAgent);
					UnityEngine.Object.Destroy(base.gameObject.collider);
					UnityEngine.Object.Destroy(base.gameObject.rigidbody);
					UnityEngine.Object.Destroy(base.gameObject.audio);
				}
			}
			else if (CREATURE == 1 && dead == 0)
			{
				dead = 1;
				myAgent.Stop();
				int num8 = UnityEngine.Random.Range(0, 100);
				if (num8 <= 50)
				{
					anim_.CrossFade("die", 0.1f, PlayMode.StopAll);
				}
				else
				{
					anim_.CrossFade("die2", 0.1f, PlayMode.StopAll);
				}

				int int2 = PlayerPrefs.GetInt("vdamage");
				if (int2 == 1 && (bool)bloodPrefab)
				{
					GameObject gameObject3 = (GameObject)UnityEngine.Object.Instantiate(bloodPrefab, transform.position, Quaternion.identity);
				}

				UnityEngine.Object.Destroy(myAgent);
				UnityEngine.Object.Destroy(base.gameObject.collider);
				UnityEngine.Object.Destroy(base.gameObject.rigidbody);
				UnityEngine.Object.Destroy(base.gameObject.audio);
				// Only the creature's object is scheduled for removal, 20 seconds later.
				UnityEngine.Object.Destroy(base.gameObject, 20f);
			}

			int num9 = UnityEngine.Random.Range(0, 100);
			if (CREATURE == 1)
			{
				// A creature's roll is fixed at 15, so it always screams when myScream is set.
				num9 = 15;
			}

			if (num9 <= 70 && (bool)myScream)
			{
				UnityEngine.Object.Instantiate(myScream, transform.position, transform.rotation);
			}

			if (CapturingPump)
			{
				AbortCapture();
			}

			CapturingPump = false;
			CapturingStarted = false;
			if (wasAlive && (bool)theKiller)
			{
				theKiller.SendMessage("OneKill");
			}

			if (wasAlive && CREATURE == 0)
			{
				MyPlatoon.SendMessage("UnitLost");
			}

			// The tag is set on every call at or below zero health.
			base.gameObject.tag = "Red_Dead";
			if (wasAlive && CREATURE == 0)
			{
				int int3 = PlayerPrefs.GetInt("vdamage");
				if (int3 == 1 && (bool)bloodPrefab)
				{
					GameObject gameObject4 = (GameObject)UnityEngine.Object.Instantiate(bloodPrefab, transform.position, Quaternion.identity);
				}

				SendMessage("metgoragdoll_help");
			}
		}

		Armor_modifier = 0;
		ExplosiveRoundsIncoming = 0;
		Damage_from_Mine_Bonus = 0;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Entering or leaving a zone while on patrol leaves the ground flags as they were.
		if (onPatrol)
		{
			return;
		}

		if (other.gameObject.tag == "Defensive_Ground")
		{
			DefensiveGround = 1;
		}

		if (other.gameObject.tag == "High_Ground")
		{
			HighGround = 1;
		}

		if (other.gameObject.tag == "Negative_Ground")
		{
			NegativeGround = 1;
		}

		if (other.gameObject.tag == "cover")
		{
			CoverGround = 1;
			// coverMesh is what TakeDamage passes to FindTCover_NoGood2 when this cover fails.
			coverMesh = other.gameObject;
		}

		// Entering any trigger resets DefenseStance, even one that is not a ground zone.
		DefenseStance = 0;
	}

	public virtual void OnTriggerExit(Collider other)
	{

		if (onPatrol)
		{
			return;
		}

		if (other.gameObject.tag == "Defensive_Ground")
		{
			DefensiveGround = 0;
		}

		if (other.gameObject.tag == "High_Ground")
		{
			HighGround = 0;
		}

		if (other.gameObject.tag == "Negative_Ground")
		{
			NegativeGround = 0;
		}

		if (other.gameObject.tag == "cover")
		{
			// Leaving cover restores standing movement at speed 4. standShoot is faded in after
			// running, so combat takes precedence when both apply.
			CoverGround = 0;
			crouchedPOS = false;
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
}
