/*
 * Runs skirmish AI pump assignment as Boo-style generators that Unity drives as coroutines.
 * AssignPumpRoutine stores a platoon GameObject and the owning skirmish_Campaign. Each enumeration
 * builds a fresh AssignPumpEnumerator. Its MoveNext waits 4.5 seconds, and then, if the platoon is
 * idle and no enemy is close, it picks the nearest neutral pump the platoon may claim, falling
 * back to player pumps, and messages the platoon to capture or move. The choice also bumps
 * owner.ix and writes owner.attackPos, the state shared with the campaign. CampaignRoutine uses
 * the same generator and enumerator split.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public partial class skirmish_Campaign : MonoBehaviour
{
	/// <summary>
	/// Empty virtual entry point with no behaviour of its own.
	/// </summary>
	public virtual void Main()
	{
	}

	[Serializable]
	internal sealed class AssignPumpRoutine : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal GameObject unit;

		internal skirmish_Campaign owner;

		public AssignPumpRoutine(GameObject unidade, skirmish_Campaign self_)
		{
			unit = unidade;
			owner = self_;
		}

		/// <summary>
		/// Returns a new enumerator on every call, so each run starts from the initial state with
		/// the stored unit and owner.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new AssignPumpEnumerator(unit, owner);
		}

		[Serializable]
		internal sealed class AssignPumpEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal GameObject[] pumps;

			internal GameObject platoonObject;

			internal GameObject unusedObject;

			internal int active;

			internal Vector3 platoonPosition;

			/// <summary>
			/// Set to 1 when a player pump locked by another platoon is taken as the target, which
			/// turns the capture order into a move order.
			/// </summary>
			internal int moveInsteadOfCapture;

			internal EPlatoon platoon;

			/// <summary>
			/// Best distance so far, kept as a whole number. It starts at 9000, so a pump 9000
			/// units or more away is never picked.
			/// </summary>
			internal int closestDistance;

			internal int foundPump;

			internal GameObject targetPump;

			internal GameObject unusedTarget;

			internal float distance;

			internal resourcePump neutralPump;

			internal int playersNearby;

			internal GameObject unusedPump;

			internal resourcePump playerPump;

			internal Vector3 movePosition;

			internal int neutralIndex;

			internal GameObject[] neutralPumps;

			internal int neutralCount;

			internal int playerIndex;

			internal GameObject[] playerPumps;

			internal int playerCount;

			internal GameObject unitObject;

			internal skirmish_Campaign owner;

			public AssignPumpEnumerator(GameObject unidade, skirmish_Campaign self_)
			{
				unitObject = unidade;
				owner = self_;
			}

			public override bool MoveNext()
			{
				// _state picks the resume point: the first call runs default, state 2 runs after
				// the 4.5 second wait, and state 1 is the finished state.
				switch (_state)
				{
					default:
						{
							pumps = null;
							platoonObject = null;
							unusedObject = null;
							active = 0;
							platoonPosition = default(Vector3);
							moveInsteadOfCapture = 0;
							platoonObject = unitObject;
							active = 1;
							// Fetched once before the wait and used again after resuming, so the
							// unit's EPlatoon must still exist then.
							platoon = (EPlatoon)unitObject.GetComponent(typeof(EPlatoon));
							// Stores state 2 and hands Unity a 4.5 second wait, so the pump search
							// runs on the next MoveNext.
							bool a = Yield(2, new WaitForSeconds(4.5f));
							return a;
						}
					case 2:
						{
							// A platoon that already has an order, or has an enemy close, is left
							// alone, and the routine just ends.
							if (active == 1 && platoon.Order_Assigned == 0 && platoon.enemyClose == 0)
							{
								owner.ix = owner.ix + 1;
								// The platoon is marked as ordered before the search, so it stays
								// marked even when no pump is found.
								platoon.Order_Assigned = 1;
								closestDistance = 9000;
								foundPump = 0;
								targetPump = null;
								// Distances are measured from the platoon's AveragePosition, not
								// from the unit's transform.
								platoonPosition = platoon.AveragePosition;
								pumps = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
								neutralIndex = 0;
								neutralPumps = pumps;
								neutralCount = ((Array)neutralPumps).Length;
								while (neutralIndex < neutralCount)
								{
									distance = Vector3.Distance(platoonPosition, neutralPumps[neutralIndex].transform.position);
									// This is a strict less-than test against the truncated best
									// distance. After a pump at 12.7 stores 12, a pump at 12.3 is
									// not closer and is skipped.
									if (!(distance >= (float)closestDistance))
									{
										neutralPump = (resourcePump)neutralPumps[neutralIndex].GetComponent(typeof(resourcePump));
										// A pump is claimable when its AI_Locked is this platoon
										// or null. Pumps locked by other platoons are passed over
										// in the neutral scan.
										if (neutralPump.AI_Locked == platoonObject)
										{
											closestDistance = (int)distance;
											targetPump = neutralPumps[neutralIndex];
											foundPump = 1;
											// attackPos is rewritten with every accepted pump, so
											// after the scan it matches targetPump: the pump when
											// checkPlayerinArea reports players near it, and null
											// otherwise.
											playersNearby = owner.checkPlayerinArea(neutralPumps[neutralIndex].transform.position);
											if (playersNearby > 0)
												owner.attackPos = neutralPumps[neutralIndex];
											else
												owner.attackPos = null;
										}
										else
											if (neutralPump.AI_Locked == null)
										{
											closestDistance = (int)distance;
											targetPump = neutralPumps[neutralIndex];
											foundPump = 1;
											playersNearby = owner.checkPlayerinArea(neutralPumps[neutralIndex].transform.position);
											if (playersNearby > 0)
												owner.attackPos = neutralPumps[neutralIndex];
											else
												owner.attackPos = null;
										}
									}
									neutralIndex++;
								}
								// Player pumps are scanned only when no neutral pump qualified,
								// and closestDistance is still 9000 at that point.
								if (foundPump == 0)
								{
									pumps = GameObject.FindGameObjectsWithTag("ResourcePump_Player");
									playerIndex = 0;
									playerPumps = pumps;
									playerCount = ((Array)playerPumps).Length;
									while (playerIndex < playerCount)
									{
										distance = Vector3.Distance(platoonPosition, playerPumps[playerIndex].transform.position);
										if (!(distance >= (float)closestDistance))
										{
											playerPump = (resourcePump)playerPumps[playerIndex].GetComponent(typeof(resourcePump));
											if (playerPump.AI_Locked == platoonObject)
											{
												closestDistance = (int)distance;
												targetPump = playerPumps[playerIndex];
												foundPump = 1;
												playersNearby = owner.checkPlayerinArea(playerPumps[playerIndex].transform.position);
												if (playersNearby > 0)
													owner.attackPos = playerPumps[playerIndex];
												else
													owner.attackPos = null;
											}
											else
												if (playerPump.AI_Locked == null)
											{
												closestDistance = (int)distance;
												targetPump = playerPumps[playerIndex];
												foundPump = 1;
												playersNearby = owner.checkPlayerinArea(playerPumps[playerIndex].transform.position);
												if (playersNearby > 0)
													owner.attackPos = playerPumps[playerIndex];
												else
													owner.attackPos = null;
											}
											else
											{
												// A pump locked by another platoon still becomes the
												// target, but the platoon is sent to move near it
												// rather than capture it.
												foundPump = 1;
												moveInsteadOfCapture = 1;
												targetPump = playerPumps[playerIndex];
												playersNearby = owner.checkPlayerinArea(playerPumps[playerIndex].transform.position);
												if (playersNearby > 0)
													owner.attackPos = playerPumps[playerIndex];
												else
													owner.attackPos = null;
											}
										}
										playerIndex++;
									}
								}
								if (foundPump == 1)
								{
									if (moveInsteadOfCapture == 0)
									{
										// The cast uses Unity's object truth test, which is false
										// for a destroyed GameObject, so a platoon removed during
										// the wait gets no message.
										if ((bool)platoonObject)
											platoonObject.SendMessage("Capture_thisPump", targetPump);
										if ((bool)platoonObject)
											platoonObject.SendMessage("NoCover_Retreat");
									}
									else
									{
										movePosition = targetPump.transform.position;
										// The integer Random.Range excludes its upper bound, so
										// each offset is a whole number from -3 to 2 and scatters
										// the move point around the pump.
										movePosition.x = movePosition.x + UnityEngine.Random.Range(-3, 3);
										movePosition.z = movePosition.z + UnityEngine.Random.Range(-3, 3);
										if ((bool)platoonObject)
											platoonObject.SendMessage("MovePlatoon", movePosition);
										if ((bool)platoonObject)
											platoonObject.SendMessage("NoCover_Retreat");
									}
								}
							}
							// Records state 1 and returns false, which ends the coroutine after
							// one assignment attempt. A later MoveNext lands in case 1 and returns
							// false again.
							YieldDefault(1);
							return false;
						}
					case 1:
						{
							bool result = default(bool);
							return result;
						}
				}
			}
		}
	}

	[Serializable]
	internal sealed partial class CampaignRoutine : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The campaign handed to every enumerator this generator creates.
		/// </summary>
		internal skirmish_Campaign owner;

		public CampaignRoutine(skirmish_Campaign self_)
		{
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CampaignRoutineEnumerator(owner);
		}

		[Serializable]
		internal sealed partial class CampaignRoutineEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// These fields keep the routine's working values across yields, because each
			/// resumption re-enters through the enumerator rather than a saved stack frame.
			/// </summary>
			internal int counterA;

			internal int counterB;

			internal int counterC;

			internal GameObject[] foundObjects;

			internal GameObject currentObject;

			internal float distance;

			internal int valueA;

			internal int valueB;

			internal int valueC;

			internal GameObject targetObject;

			internal int flag;

			internal GameObject objectA;

			internal GameObject objectB;

			internal GameObject objectC;

			internal GameObject objectD;

			internal GameObject objectE;

			internal int valueD;

			internal GameObject objectF;

			/// <summary>
			/// Each index, array and count group matches the pattern AssignPumpEnumerator uses to
			/// walk its pump arrays.
			/// </summary>
			internal int firstLoopIndex;

			internal GameObject[] firstLoopItems;

			internal int firstLoopCount;

			internal int secondLoopIndex;

			internal GameObject[] secondLoopItems;

			internal int secondLoopCount;

			internal int thirdLoopIndex;

			internal GameObject[] thirdLoopItems;

			internal int thirdLoopCount;

			internal int fourthLoopIndex;

			internal GameObject[] fourthLoopItems;

			internal int fourthLoopCount;

			internal int fifthLoopIndex;

			internal GameObject[] fifthLoopItems;

			internal int fifthLoopCount;

			internal int sixthLoopIndex;

			internal GameObject[] sixthLoopItems;

			internal int sixthLoopCount;

			internal skirmish_Campaign owner;

			/// <summary>
			/// Takes only the owner. Every other field starts at its default.
			/// </summary>
			public CampaignRoutineEnumerator(skirmish_Campaign self_)
			{
				owner = self_;
			}
		}
	}
}
