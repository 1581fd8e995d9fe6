/*
 * Runs the enemy-wave step of a defend mission as a hand-written Boo generator. Each MoveNext call
 * either resumes after a one-second wait to order a freshly spawned mech, or advances the attack
 * timer and may spawn a wave at one of ten points for the current mission. A wave that rolls a
 * mech yields a WaitForSeconds and stores a resume state, so the mech gets its orders on the next
 * call. A second, two-way wave from the first mission's points may follow. Every pass that does
 * not yield counts down the gunship timer; all timers and spawn settings live on the object held
 * in so.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using Boo.Lang;

public partial class skirmish_Campaign : MonoBehaviour
{
	internal sealed partial class DefendGameRoutine : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class DefendGameEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Result codes of SpawnWave: blocked by nearby Blue units, squad only, or a mech plus
			/// squad whose mech must be ordered after a wait.
			/// </summary>
			private const int WaveBlocked = 0;
			private const int WaveDone = 1;
			private const int WaveMechSpawned = 2;

			/// <summary>
			/// Set by SpawnWave when a mech is rolled, and read by OrderSpawnedMech in the resume
			/// states that follow.
			/// </summary>
			private GameObject spawnedMech;
			/// <summary>
			/// Set by each attack wave and reused by the two-way wave that follows it.
			/// </summary>
			private int spawnRange;

			public override bool MoveNext()
			{
				// States 2, 4 and 6 resume after a main-wave mech for missions 0, 1 and 2. States
				// 3, 5 and 7 resume after the matching two-way mech and chain no further wave.
				switch (_state)
				{
					case 1:
						return false;
					case 2:
					case 4:
					case 6:
					{
						int twoWayState = _state + 1;
						// Must match the hard chance StartAttackWave used, which is 30 only for
						// mission 2.
						int twoWayHardChance = _state == 6 ? 30 : 20;
						OrderSpawnedMech();
						if (StartTwoWayWave(twoWayState, twoWayHardChance))
						{
							return true;
						}
						break;
					}
					case 3:
					case 5:
					case 7:
						OrderSpawnedMech();
						break;
					default:
						if (StartAttackWave())
						{
							return true;
						}
						break;
				}
				UpdateGunships();
				// State 1 marks the generator as finished, and case 1 then returns false.
				YieldDefault(1);
				return false;
			}

			private bool StartAttackWave()
			{
				// The timer grows on every call, even for other mission IDs, which then spawn
				// nothing.
				so.time_to_attack += Time.deltaTime;
				int mission = so.missaoID;
				if (mission != 0 && mission != 1 && mission != 2)
				{
					return false;
				}
				if (so.time_to_attack < so.tempo_to_Attack)
				{
					return false;
				}
				// The timer is reset before spawning, so a blocked wave also waits a full
				// interval.
				so.time_to_attack = 0;
				Transform[] points;
				int waitState;
				int twoWayHardChance = 20;
				if (mission == 0)
				{
					// Defend levels 4 to 10 replace the default range; level 7 gives 70, so
					// SpawnWave picks one of the first seven points.
					spawnRange = SpawnRange(so.nDefend1, 60);
					points = new Transform[] { so.instantiate1_p1, so.instantiate1_p2, so.instantiate1_p3, so.instantiate1_p4, so.instantiate1_p5, so.instantiate1_p6, so.instantiate1_p7, so.instantiate1_p8, so.instantiate1_p9, so.instantiate1_p10 };
					waitState = 2;
				}
				else if (mission == 1)
				{
					spawnRange = SpawnRange(so.nDefend2, 40);
					points = new Transform[] { so.instantiate2_p1, so.instantiate2_p2, so.instantiate2_p3, so.instantiate2_p4, so.instantiate2_p5, so.instantiate2_p6, so.instantiate2_p7, so.instantiate2_p8, so.instantiate2_p9, so.instantiate2_p10 };
					waitState = 4;
				}
				else
				{
					spawnRange = SpawnRange(so.nDefend3, 50);
					points = new Transform[] { so.instantiate3_p1, so.instantiate3_p2, so.instantiate3_p3, so.instantiate3_p4, so.instantiate3_p5, so.instantiate3_p6, so.instantiate3_p7, so.instantiate3_p8, so.instantiate3_p9, so.instantiate3_p10 };
					waitState = 6;
					twoWayHardChance = 30;
				}
				int result = SpawnWave(points, 10, 20, 30);
				if (result == WaveBlocked)
				{
					return false;
				}
				if (result == WaveMechSpawned)
				{
					return Yield(waitState, new WaitForSeconds(1f));
				}
				// Without a mech there is no wait, so a two-way wave may spawn in the same call.
				return StartTwoWayWave(waitState + 1, twoWayHardChance);
			}

			private bool StartTwoWayWave(int waitState, int hardChance)
			{
				if (!so.two_way_Attack)
				{
					return false;
				}
				// Range(1, 100) returns 1 to 99, so 49 of 99 values pass, just under half.
				if (Random.Range(1, 100) >= 50)
				{
					return false;
				}
				Transform[] points = new Transform[] { so.instantiate1_p1, so.instantiate1_p2, so.instantiate1_p3, so.instantiate1_p4, so.instantiate1_p5, so.instantiate1_p6, so.instantiate1_p7, so.instantiate1_p8, so.instantiate1_p9, so.instantiate1_p10 };
				// Two-way waves use lower mech chances and the first mission's points; a blocked
				// or mech-free result yields nothing.
				int result = SpawnWave(points, 5, 15, hardChance);
				if (result == WaveMechSpawned)
				{
					return Yield(waitState, new WaitForSeconds(1f));
				}
				return false;
			}

			private static int SpawnRange(int defendLevel, int defaultRange)
			{
				if (defendLevel >= 4 && defendLevel <= 10)
				{
					return defendLevel * 10;
				}
				return defaultRange;
			}

			private int SpawnWave(Transform[] points, int easyChance, int normalChance, int hardChance)
			{
				// The maximum is exclusive: range 60 gives rolls 0 to 59, so pointIndex runs 0 to
				// 5, and even range 100 stays within ten points.
				int roll = Random.Range(0, spawnRange);
				int pointIndex = roll / 10;
				if (pointIndex < points.Length)
				{
					so.initPos = points[pointIndex].position;
				}
				if (IsSpawnAreaOccupied())
				{
					return WaveBlocked;
				}
				if (!so.HaMECHS)
				{
					SpawnFactionSquad();
					return WaveDone;
				}
				int mechRoll = Random.Range(0, 100);
				int mechChance = 0;
				// A difficulty outside 0 to 2 keeps mechChance at 0, so no mech spawns. On normal,
				// the chance is 20, so rolls 0 to 19 out of 0 to 99 pass.
				if (so.levelDificulty == 0)
				{
					mechChance = easyChance;
				}
				else if (so.levelDificulty == 1)
				{
					mechChance = normalChance;
				}
				else if (so.levelDificulty == 2)
				{
					mechChance = hardChance;
				}
				if (mechRoll < mechChance)
				{
					spawnedMech = SpawnRandomMech();
					SpawnFactionSquad();
					return WaveMechSpawned;
				}
				SpawnFactionSquad();
				return WaveDone;
			}

			/// <summary>
			/// Any Blue-tagged object within 60 units blocks the spawn and raises tempo_to_Attack
			/// to 500 for later waves.
			/// </summary>
			private bool IsSpawnAreaOccupied()
			{
				bool occupied = false;
				GameObject[] friendlies = GameObject.FindGameObjectsWithTag("Blue");
				for (int i = 0; i < friendlies.Length; i++)
				{
					if (Vector3.Distance(friendlies[i].transform.position, so.initPos) < 60f)
					{
						occupied = true;
						so.tempo_to_Attack = 500;
					}
				}
				return occupied;
			}

			private GameObject SpawnRandomMech()
			{
				// Six bands of ten over 0 to 59 give each mech prefab a one-in-six chance.
				int mechType = Random.Range(0, 60);
				if (mechType < 10)
				{
					return (GameObject)Instantiate(so.AImech1, so.initPos, Quaternion.identity);
				}
				if (mechType < 20)
				{
					return (GameObject)Instantiate(so.AImech2, so.initPos, Quaternion.identity);
				}
				if (mechType < 30)
				{
					return (GameObject)Instantiate(so.AImech3, so.initPos, Quaternion.identity);
				}
				if (mechType < 40)
				{
					return (GameObject)Instantiate(so.AImech4, so.initPos, Quaternion.identity);
				}
				if (mechType < 50)
				{
					return (GameObject)Instantiate(so.AImech5, so.initPos, Quaternion.identity);
				}
				return (GameObject)Instantiate(so.AImech6, so.initPos, Quaternion.identity);
			}

			private void SpawnFactionSquad()
			{
				// A FACTION outside 0 to 7 spawns no squad, yet SpawnWave still returns a spawned
				// result.
				if (so.FACTION == 0)
				{
					so.Spawn_ELC(so.initPos);
				}
				else if (so.FACTION == 1)
				{
					so.Spawn_RGC(so.initPos);
				}
				else if (so.FACTION == 2)
				{
					so.Spawn_USF(so.initPos);
				}
				else if (so.FACTION == 3)
				{
					so.Spawn_Santos(so.initPos);
				}
				else if (so.FACTION == 4)
				{
					so.Spawn_NorthStar(so.initPos);
				}
				else if (so.FACTION == 5)
				{
					so.Spawn_TZANAR(so.initPos);
				}
				else if (so.FACTION == 6)
				{
					so.Spawn_UBER(so.initPos);
				}
				else if (so.FACTION == 7)
				{
					so.Spawn_LEONIS(so.initPos);
				}
			}

			private void OrderSpawnedMech()
			{
				// MoveMech2 is sent to the mech before setWander.
				spawnedMech.SendMessage("MoveMech2", so.mechAttack_ici);
				spawnedMech.SendMessage("setWander");
			}

			private void UpdateGunships()
			{
				// Countdown in seconds; when it expires, a gunship is sent to the place found by
				// FindAttackPlace.
				so.nextAttack -= Time.deltaTime;
				if (so.nextAttack > 0f)
				{
					return;
				}
				so.FindAttackPlace();
				int gunshipRoll = Random.Range(0, 100);
				gunshipRoll = 52;
				GameObject gunship = gunshipRoll < 50
					? ((GameObject)Instantiate(so.AI_GunShip1, so.AttackPlace, Quaternion.identity))
					: ((GameObject)Instantiate(so.AI_GunShip2, so.AttackPlace, Quaternion.identity));
				gunship.SendMessage("TargetPosition", so.AttackPlace);
				int attackDelay = 0;
				// Harder levels get shorter delays; any other difficulty leaves 0, so the next
				// call sends another gunship.
				if (so.levelDificulty == 0)
				{
					attackDelay = 260;
				}
				else if (so.levelDificulty == 1)
				{
					attackDelay = 200;
				}
				else if (so.levelDificulty == 2)
				{
					attackDelay = 150;
				}
				so.nextAttack = attackDelay;
			}
		}
	}
}
