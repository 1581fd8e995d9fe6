/*
 * Spawns squad prefabs at the spawn points of a skirmish mission, one at a time, as a Unity
 * coroutine. missaoID (0, 1 or 2) picks the set of spawn points and FACTION (0 to 7) picks the
 * family of squad prefabs, so each run follows exactly one of 24 fixed tables. Within a table the
 * points are visited in a fixed order. Each point that is set gets a fresh clone of its prefab,
 * the clone is sent the KeepGuard message, and usually a one-second pause follows. Nothing is
 * returned or recorded, so the spawned objects stay in the scene with no reference kept here.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class skirmish_Campaign : MonoBehaviour
{
        /// <summary>
        /// Must be started with StartCoroutine; calling it directly only builds the enumerator and
        /// spawns nothing. The first MoveNext runs synchronously up to the first yield, so the
        /// first squad appears in the same frame the coroutine starts. missaoID and FACTION are
        /// tested only once, at the top, so changing them mid-run has no effect. With every point
        /// set, mission 0 places 16 squads at about 0 to 15 seconds and ends near 16 seconds.
        /// Mission 1 places 14 and ends at about 13 seconds, and mission 2 places 13 and ends at
        /// about 12.
        /// </summary>
        public virtual IEnumerator Instantiate_Soldiers()
	{
		// Holds only the most recent clone. Each spawn overwrites it, so this method keeps no
		// handle to earlier squads and cannot find or remove them later.
		GameObject uni;

		// Mission 0 uses the AttackGroup1 points. Every faction branch below visits the same 16 of
		// them in the same order: p1, p4, p9, p15, p2, p3, p7, p12, p6, p5, p13, p17, p8, p11,
		// p14, p16. Every visit, the last one included, ends with a one-second wait.
		if(missaoID == 0)
		{
			// FACTION 0 fills the points with four ELC prefabs in runs: ELC_6staff at p1, p4, p9,
			// p15; ELC_6mp20 at p2, p3, p7, p12, p6; ELC_4xrpg_2mp20 at p5, p13, p17; and
			// ELC_4xrpg_2Staff at p8, p11, p14, p16. That makes 4 + 5 + 3 + 4 = 16 squads when
			// every point is set. A FACTION outside 0 to 7 matches no branch, and the coroutine
			// ends without spawning.
			if(FACTION == 0)
			{
				// Unity's object truth test is false for an unassigned field and for an object
				// that has been destroyed. A skipped point also skips its wait, so later squads
				// move up: if p1 is unset, the p4 squad appears at once instead of one second in.
				if(AttackGroup1_p1)
				{
					// Only the point's position is used; Quaternion.identity gives every clone
					// world-axis rotation whatever the point's own rotation. No parent is passed,
					// so the clone sits at the scene root. If the prefab field is unassigned,
					// Instantiate throws, which stops the coroutine here and leaves every later
					// point in the table empty.
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup1_p1.position,Quaternion.identity);
					// SendMessage calls KeepGuard on every MonoBehaviour on the clone's own
					// object, not on its children, and by default it logs an error if no script
					// there has such a method. It runs in the same frame as Instantiate, so for an
					// active prefab the clone's Awake has already run and its Start has not.
					uni.SendMessage("KeepGuard");	
					// WaitForSeconds counts scaled game time, so the pause stretches with
					// Time.timeScale and the sequence halts while timeScale is 0. The coroutine
					// resumes on the first frame after the second has passed, so spawn times land
					// slightly after whole seconds.
					yield return new WaitForSeconds(1);
				}
		
					// This is the second point in the mission-0 order; with p1 set, this clone
					// appears about one second after the start. Each point field is read at the
					// moment it is visited, so a point assigned or destroyed during an earlier
					// wait is honoured here.
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					// Third visit, about two seconds in when p1 and p4 are both set; each missing
					// earlier point takes one second off that time.
					if(AttackGroup1_p9)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					// p15 is visited fourth, ahead of p2, because the tables follow a fixed
					// visiting order rather than point numbers. With all earlier points set, this
					// squad appears at about three seconds and closes the ELC_6staff run.
					if(AttackGroup1_p15)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				// Start of the ELC_6mp20 run of five points (p2, p3, p7, p12, p6). With all
				// earlier points set, p2 spawns at about four seconds.
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		// Sixth visit, at about five seconds if none of the five points before it is
		 		// missing.
		 		if(AttackGroup1_p3)
				{
		 		uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
				yield return new WaitForSeconds(1);
				}

		 		// p7 spawns at about six seconds. If p4 and p9 were both unset, it would come at
		 		// about four, since each skipped point also drops its pause.
		 		if(AttackGroup1_p7)
				{
	 			uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// p12 is the eighth visit, at about seven seconds with a full table.
		 		if(AttackGroup1_p12)
				{
		 		uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// Last of the ELC_6mp20 run; with all points set, this is the ninth squad, at
		 		// about eight seconds.
		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		// The ELC_4xrpg_2mp20 run covers p5, p13 and p17. p5 is the tenth visit, so its
		 		// squad appears at about nine seconds in a full table.
		 		if(AttackGroup1_p5)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// p13 follows at about ten seconds.
		 		if(AttackGroup1_p13)
				{
	 			uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		// p17 is the highest point number this table uses. It is visited twelfth, at about
		 		// eleven seconds with every point set.
		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// Final run: ELC_4xrpg_2Staff at p8, p11, p14 and p16. p8 spawns at about twelve
		 		// seconds when all earlier points are present.
		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// p11 is the fourteenth visit, about thirteen seconds in.
		 		if(AttackGroup1_p11)
				{
	 			uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// p14 comes fifteenth, at about fourteen seconds.
		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// p16 is the last point of the mission-0 table; with a full table it is the
		 		// sixteenth squad, placed at about fifteen seconds.
		 		if(AttackGroup1_p16)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				// Unlike the last visits in missions 1 and 2, this final spawn is still followed
				// by a wait. The coroutine therefore finishes about one second after the last
				// squad, near sixteen seconds for a full table, and a caller that yields on it
				// resumes only after that extra second.
				yield return new WaitForSeconds(1);
				}
		}
		else if(FACTION == 1)
		{
					// FACTION 1 spreads six RGC prefabs over the same 16 points: RGC_2mp20_4mini
					// at p1, p15, p5; RGC_4mp20_2RPG at p4, p3, p6; RGC_6mp20 at p9, p12, p17;
					// RGC_4mp20_2mini at p2, p13, p11; RGC_6mini at p7, p8, p16; and
					// RGC_2mp20_4RPG only at p14. The visiting order and one-second spacing match
					// the FACTION 0 branch; only the prefab per point differs.
					if(AttackGroup1_p1)
				{
					// The prefab is chosen per point, so changing one point's prefab here does not
					// shift any other point or any timing.
					uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}

	
				

		// p2 is the fifth visit in every mission-0 branch, so for this faction RGC_4mp20_2mini
		// appears here at about four seconds when all points are set.
		if(AttackGroup1_p2)
			{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup1_p3)
			{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p7)
			{
	 			// This is the first RGC_6mini of the table, at p7 about six seconds in; the other
	 			// two go to p8 and p16 near the end.
	 			uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p12)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p6)
			{
	 			uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup1_p5)
			{
		 		uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p13)
			{
	 			uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup1_p17)
			{
		 		// p17 takes the third and last RGC_6mp20, after p9 and p12.
		 		uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p8)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p11)
			{
	 			uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p14)
			{
		 		// p14 is the only point in this table that gets RGC_2mp20_4RPG. If p14 is unset,
		 		// no squad of that prefab appears in mission 0 for this faction.
		 		uni =  (GameObject)Instantiate(RGC_2mp20_4RPG, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup1_p16)
			{
		 		// Last mission-0 visit for FACTION 1; the wait after it is the final step before
		 		// the coroutine ends.
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}
		}
		else if(FACTION == 2)
		{
					// FACTION 2 uses seven USF prefabs over the 16 points: USF_6mp20 at p3, p6,
					// p17, p14; USF_4mp20_2RPG at p1, p15, p7; USF_2mp20_4RPG at p5, p8, p16;
					// USF_2mp20_4mini at p4, p2; USF_6RPG at p9, p12; and one each of USF_6mini at
					// p13 and USF_4mp20_2mini at p11. The counts add to 4 + 3 + 3 + 2 + 2 + 1 + 1
					// = 16.
					if(AttackGroup1_p1)
				{
					uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(USF_2mp20_4mini, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					// USF_6RPG first appears at p9, about two seconds in; its only other point in
					// this table is p12.
					uni =  (GameObject)Instantiate(USF_6RPG, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4mini, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p3)
				{
		 		// p3 takes the first of four USF_6mp20 squads, the most-used prefab in this
		 		// branch.
		 		uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup1_p7)
				{
	 			uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p12)
				{
		 		uni =  (GameObject)Instantiate(USF_6RPG, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p5)
				{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p13)
				{
	 			// p13 is the only USF_6mini point of this table, reached at about ten seconds with
	 			// every point set.
	 			uni =  (GameObject)Instantiate(USF_6mini, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p11)
				{
	 			// USF_4mp20_2mini appears only here, at p11, the fourteenth visit.
	 			uni =  (GameObject)Instantiate(USF_4mp20_2mini, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p16)
				{
		 		// Final mission-0 spawn for FACTION 2: the third USF_2mp20_4RPG, after p5 and p8.
		 		uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}
		}
		else if (FACTION == 3)
		{
					// FACTION 3 uses six SANTOS prefabs: SANTOS_6mp20 at p1, p9, p3, p6;
					// SANTOS_4mp20_2RPG at p4, p12, p8; SANTOS_4mp20_2mini at p2, p5, p17;
					// SANTOS_4rpg_2mp20 at p15, p7; SANTOS_6mini at p13, p14; and
					// SANTOS_2mp20_4mini at p11, p16. That gives 4 + 3 + 3 + 2 + 2 + 2 = 16 squads
					// in the shared visiting order.
					if(AttackGroup1_p1)
				{
					uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					// p15 is visited fourth, so the first SANTOS_4rpg_2mp20 appears at about three
					// seconds; the second waits for p7 at about six.
					uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p3)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup1_p7)
				{
	 			uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p12)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p5)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p13)
				{
	 			// First of two SANTOS_6mini squads; the second is at p14, four visits later.
	 			uni =  (GameObject)Instantiate(SANTOS_6mini, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p11)
				{
	 			// SANTOS_2mp20_4mini is placed only in the last stretch of this table: p11 here
	 			// and p16 as the closing spawn.
	 			uni =  (GameObject)Instantiate(SANTOS_2mp20_4mini, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_6mini, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p16)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_2mp20_4mini, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}
		}
		else if (FACTION == 4)
		{
					// FACTION 4 uses five North prefabs and leans on North_6mp20, which takes six
					// points (p1, p15, p2, p7, p5, p8). The rest go to North_4mp20_2RPG at p4, p6,
					// p13; North_4xrpg_2Flamer at p3, p11, p16; North_4mp20_2Flamer at p9, p17;
					// and North_4xrpg_2mp20 at p12, p14. That makes 6 + 3 + 3 + 2 + 2 = 16.
					if(AttackGroup1_p1)
				{
					uni =  (GameObject)Instantiate(North_6mp20, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					// p9 gets the first North_4mp20_2Flamer, at about two seconds when p1 and p4
					// are set.
					uni =  (GameObject)Instantiate(North_4mp20_2Flamer, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					uni =  (GameObject)Instantiate(North_6mp20, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p3)
				{
		 		// First North_4xrpg_2Flamer, at p3 on the sixth visit.
		 		uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup1_p7)
				{
	 			uni =  (GameObject)Instantiate(North_6mp20, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p12)
				{
		 		// p12 brings the first North_4xrpg_2mp20; p14 brings the other near the end of the
		 		// table.
		 		uni =  (GameObject)Instantiate(North_4xrpg_2mp20, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p5)
				{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p13)
				{
	 			uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(North_4mp20_2Flamer, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p11)
				{
	 			uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(North_4xrpg_2mp20, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p16)
				{
		 		// The table closes with the third North_4xrpg_2Flamer, at p16.
		 		uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}
		}
		else if (FACTION == 5)
		{
					// FACTION 5 draws on four prefabs without a faction prefix: medium_6xrifles at
					// p4, p15, p3, p13, p14; heavy_6xrifles at p9, p7, p5, p11, p16;
					// medium_4xrifle_2xrpg at p1, p2, p6, p8; and heavy_4xrifles_2xmini at p12,
					// p17. That is 5 + 5 + 4 + 2 = 16 squads.
					if(AttackGroup1_p1)
				{
					uni =  (GameObject)Instantiate(medium_4xrifle_2xrpg, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					// p9 takes the first heavy_6xrifles, about two seconds in when p1 and p4 are
					// set.
					uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(medium_4xrifle_2xrpg, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p3)
				{
		 		uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup1_p7)
				{
	 			uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p12)
				{
		 		// heavy_4xrifles_2xmini is used only twice in this table: here at p12 and later at
		 		// p17.
		 		uni =  (GameObject)Instantiate(heavy_4xrifles_2xmini, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(medium_4xrifle_2xrpg, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p5)
				{
		 		uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p13)
				{
	 			uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(heavy_4xrifles_2xmini, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(medium_4xrifle_2xrpg, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p11)
				{
	 			uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p16)
				{
		 		// Last visit of the FACTION 5 table: the fifth heavy_6xrifles goes to p16.
		 		uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}
		}
		else if (FACTION == 6)
		{
					// FACTION 6 uses five Uber prefabs: Uber_6xRifle at p1, p15, p7, p17, p14;
					// Uber_4xRifle_2xMini at p4, p9, p6, p11; Uber_6xMini at p2, p12, p13, p8;
					// Uber_3xRifle_3xRpg at p5, p16; and Uber_3xMini_3xRpg only at p3. The totals
					// are 5 + 4 + 4 + 2 + 1 = 16.
					if(AttackGroup1_p1)
				{
					uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p3)
				{
		 		// p3 is the only point in this mission-0 table that gets Uber_3xMini_3xRpg.
		 		uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup1_p7)
				{
	 			uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p12)
				{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p5)
				{
		 		// First of two Uber_3xRifle_3xRpg squads; the other closes the table at p16.
		 		uni =  (GameObject)Instantiate(Uber_3xRifle_3xRpg, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p13)
				{
	 			uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p11)
				{
	 			uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p16)
				{
		 		uni =  (GameObject)Instantiate(Uber_3xRifle_3xRpg, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}
		}
		else if (FACTION == 7)
		{
					// FACTION 7 uses five Leonis prefabs, with Leonis_6xRifle on six points (p7,
					// p5, p13, p11, p14, p16). The others are Leonis_3xRifle_3xRpg at p4, p9, p3;
					// Leonis_6xShield at p15, p12, p17; Leonis_3xRifle_3xMini at p1, p2; and
					// Leonis_3xMini_3xRpg at p6, p8. That gives 6 + 3 + 3 + 2 + 2 = 16.
					if(AttackGroup1_p1)
				{
					uni =  (GameObject)Instantiate(Leonis_3xRifle_3xMini, AttackGroup1_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p4)
				{
					uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup1_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup1_p9)
				{
					uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup1_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup1_p15)
				{
					// p15, the fourth visit, gets the first Leonis_6xShield at about three
					// seconds.
					uni =  (GameObject)Instantiate(Leonis_6xShield, AttackGroup1_p15.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup1_p2)
				{
		 		uni =  (GameObject)Instantiate(Leonis_3xRifle_3xMini, AttackGroup1_p2.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p3)
				{
		 		uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup1_p3.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup1_p7)
				{
	 			// Leonis_6xRifle starts at p7 and also fills the last three visits of this table:
	 			// p11, p14 and p16.
	 			uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup1_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p12)
				{
		 		uni =  (GameObject)Instantiate(Leonis_6xShield, AttackGroup1_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p6)
				{
	 			uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup1_p6.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p5)
				{
		 		uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup1_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p13)
				{
	 			uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup1_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup1_p17)
				{
		 		uni =  (GameObject)Instantiate(Leonis_6xShield, AttackGroup1_p17.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p8)
				{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup1_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p11)
				{
	 			uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup1_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p14)
				{
		 		uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup1_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup1_p16)
				{
		 		// The last mission-0 squad for FACTION 7 is the sixth Leonis_6xRifle.
		 		uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup1_p16.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}
		}
	}	
		else 
		if (missaoID==1)
		{
			// Mission 1 switches to the AttackGroup2 points and visits 14 of them in one order
			// shared by every faction: p1, p4, p9, p7, p12, p2, p8, p13, p5, p10, p3, p6, p11,
			// p14. Every visit except the last ends with a one-second wait. A full table therefore
			// places squads at about 0 to 13 seconds, and the coroutine ends right after the p14
			// spawn.
			if(FACTION == 0)
			{
					// FACTION 0 uses the same four ELC prefabs as in mission 0, but with different
					// runs: ELC_6staff at p1, p4, p9, p7, p12; ELC_6mp20 at p2, p8;
					// ELC_4xrpg_2mp20 at p13, p5, p10; and ELC_4xrpg_2Staff at p3, p6, p11, p14.
					// That is 5 + 2 + 3 + 4 = 14 squads.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					// p7 is the fourth visit here, not the seventh, because each mission table has
					// its own order; at full strength this squad appears at about three seconds.
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup2_p2)
				{
		 		// ELC_6mp20 covers only two points in mission 1: p2 at about five seconds and p8
		 		// right after.
		 		uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup2_p8)
				{
	 			uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup2_p13)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup2_p5)
				{
	 			uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup2_p10)
				{
		 		// p10 is the tenth visit, about nine seconds in, and holds the last
		 		// ELC_4xrpg_2mp20 of this table.
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup2_p3)
				{
	 			uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup2_p6)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup2_p11)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// Last visit of the mission-1 table. Unlike the mission-0 tables, no wait follows
		 		// this spawn, so the coroutine ends in the same frame the squad appears, about
		 		// thirteen seconds in when every point is set.
		 		if(AttackGroup2_p14)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				}	
			}

			else if(FACTION == 1)
			{
					// FACTION 1 uses two each of RGC_4mp20_2RPG (p1, p13), RGC_6mp20 (p4, p3),
					// RGC_2mp20_4RPG (p9, p6), RGC_2mp20_4mini (p7, p10) and RGC_4mp20_2mini (p12,
					// p5), plus RGC_6mini at p2, p8, p11 and p14. That is 5 × 2 + 4 = 14.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(RGC_2mp20_4RPG, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		// RGC_6mini fills two consecutive visits, p2 and p8 (the sixth and seventh), at
		 		// about five and six seconds.
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		uni =  (GameObject)Instantiate(RGC_2mp20_4RPG, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Final RGC_6mini and the last mission-1 spawn for this faction; no pause follows.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION == 2)
			{
					// FACTION 2 places each of its seven USF prefabs exactly twice:
					// USF_4mp20_2mini at p1, p7; USF_6mini at p4, p12; USF_6RPG at p9, p3;
					// USF_2mp20_4mini at p2, p10; USF_6mp20 at p8, p11; USF_2mp20_4RPG at p13,
					// p14; and USF_4mp20_2RPG at p5, p6. Seven pairs make the 14 squads.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(USF_4mp20_2mini, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(USF_6mini, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					// USF_6RPG goes to p9, the third visit, about two seconds in; its pair is p3,
					// at about ten seconds.
					uni =  (GameObject)Instantiate(USF_6RPG, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(USF_4mp20_2mini, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(USF_6mini, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4mini, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4mini, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(USF_6RPG, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// The table ends with the second USF_2mp20_4RPG. With no wait after it, the total run
		 	// time is about thirteen seconds rather than fourteen.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION == 3) 
			{
					// FACTION 3 uses six SANTOS prefabs here: SANTOS_6mp20 at p1, p8, p6;
					// SANTOS_4rpg_2mp20 at p4, p5, p3; SANTOS_4mp20_2RPG at p7, p13, p10;
					// SANTOS_4mp20_2mini at p9, p12; SANTOS_2mp20_4RPG at p2, p11; and
					// SANTOS_6mini only at p14, the closing point. The totals are 3 + 3 + 3 + 2 +
					// 2 + 1 = 14.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		// p2 carries the first SANTOS_2mp20_4RPG, a prefab this faction's mission-0 table
		 		// does not place.
		 		uni =  (GameObject)Instantiate(SANTOS_2mp20_4RPG, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_2mp20_4RPG, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
			}

		 	// SANTOS_6mini appears once in this table, as the final spawn, with no pause after it.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mini, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if (FACTION == 4)
			{
					// FACTION 4 again favours North_6mp20, on p1, p9, p12, p6 and p14.
					// North_4xrpg_2mp20 takes p8, p5 and p11, while North_4mp20_2RPG (p4, p7),
					// North_4mp20_2Flamer (p2, p13) and North_4xrpg_2Flamer (p10, p3) take two
					// each, for 5 + 3 + 2 + 2 + 2 = 14.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(North_6mp20, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					// p4 brings the first of two North_4mp20_2RPG. The first five visits
					// alternate: p1, p9 and p12 get North_6mp20, while p4 and p7 get
					// North_4mp20_2RPG.
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(North_6mp20, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		uni =  (GameObject)Instantiate(North_4mp20_2Flamer, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(North_4xrpg_2mp20, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(North_4mp20_2Flamer, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(North_4xrpg_2mp20, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		// North_4xrpg_2Flamer holds the tenth and eleventh visits, p10 and p3, at about
		 		// nine and ten seconds.
		 		uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(North_4xrpg_2mp20, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Final mission-1 spawn for FACTION 4: the fifth North_6mp20.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if (FACTION == 5)
			{
					// In mission 1, FACTION 5 does not place medium_4xrifle_2xrpg or
					// heavy_4xrifles_2xmini. It uses heavy_2xrifles_4xmini (p4, p5, p6) and
					// heavy_2xrifles_4xrpg (p9, p10, p14), and keeps medium_6xrifles at p1, p7,
					// p2, p13 and heavy_6xrifles at p12, p8, p3, p11. That is 3 + 3 + 4 + 4 = 14.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					// heavy_2xrifles_4xmini first appears at p4, about one second in when p1 is
					// set.
					uni =  (GameObject)Instantiate(heavy_2xrifles_4xmini, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(heavy_2xrifles_4xmini, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		uni =  (GameObject)Instantiate(heavy_2xrifles_4xmini, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Closing spawn of the FACTION 5 mission-1 table: the third heavy_2xrifles_4xrpg. The
		 	// coroutine ends right after it.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION ==6)
			{
					// FACTION 6 puts Uber_6xRifle on six points (p1, p7, p8, p13, p3, p14),
					// Uber_6xMini on four (p4, p12, p10, p11), Uber_3xRifle_3xRpg on three (p9,
					// p2, p5) and Uber_3xMini_3xRpg only on p6. Uber_4xRifle_2xMini is not placed
					// in this table; the total is 6 + 4 + 3 + 1 = 14.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(Uber_3xRifle_3xRpg, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		uni =  (GameObject)Instantiate(Uber_3xRifle_3xRpg, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(Uber_3xRifle_3xRpg, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		// p6 is the only Uber_3xMini_3xRpg point of this table, at about eleven seconds.
		 		uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Last spawn: the sixth Uber_6xRifle. No wait follows.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(Uber_6xRifle, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION == 7)
			{
					// FACTION 7 leads with Leonis_3xMini_3xRpg on five points (p1, p12, p13, p5,
					// p14), then Leonis_6xRifle on four (p9, p7, p8, p10), Leonis_3xRifle_3xRpg on
					// three (p4, p6, p11) and Leonis_6xShield on two (p2, p3).
					// Leonis_3xRifle_3xMini is not placed in mission 1; the total is 5 + 4 + 3 + 2
					// = 14.
					if(AttackGroup2_p1)
				{
					uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup2_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p4)
				{
					uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup2_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup2_p9)
				{
					uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup2_p9.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup2_p7)
				{
					uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup2_p7.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup2_p12)
				{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup2_p12.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup2_p2)
			{
		 		// p2 gets the first Leonis_6xShield, about five seconds in; the second is at p3,
		 		// five visits later.
		 		uni =  (GameObject)Instantiate(Leonis_6xShield, AttackGroup2_p2.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p8)
			{
	 			uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup2_p8.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p13)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup2_p13.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p5)
			{
	 			uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup2_p5.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p10)
			{
		 		uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup2_p10.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p3)
			{
	 			uni =  (GameObject)Instantiate(Leonis_6xShield, AttackGroup2_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup2_p6)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup2_p6.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup2_p11)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup2_p11.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// The mission-1 sequence for FACTION 7 ends with a fifth Leonis_3xMini_3xRpg, at p14.
		 	if(AttackGroup2_p14)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup2_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
		} else if(missaoID==2){
			// Mission 2 uses the AttackGroup3 points and visits 13 of them in one order shared by
			// every faction: p1, p10, p11, p8, p4, p6, p5, p3, p13, p7, p12, p9, p14. As in
			// mission 1, the last visit has no wait, so a full table places squads at about 0 to
			// 12 seconds. A missaoID other than 0, 1 or 2 reaches the end of the method without
			// spawning or waiting.
			if(FACTION == 0)
			{
					// FACTION 0 keeps the four ELC prefabs: ELC_6staff at p1, p10, p11, p8;
					// ELC_6mp20 at p4, p6; ELC_4xrpg_2mp20 at p5, p3, p13; and ELC_4xrpg_2Staff at
					// p7, p12, p9, p14. That is 4 + 2 + 3 + 4 = 13.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					// p10 is visited second in mission 2, so with p1 set this squad appears about
					// one second in.
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(ELC_6staff, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup3_p6)
				{
		 		uni =  (GameObject)Instantiate(ELC_6mp20, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
	 			yield return new WaitForSeconds(1);

				}

		 		if(AttackGroup3_p5)
				{
	 			uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup3_p3)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup3_p13)
				{
	 			uni =  (GameObject)Instantiate(ELC_4xrpg_2mp20, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}


		 		if(AttackGroup3_p7)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup3_p12)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		if(AttackGroup3_p9)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				yield return new WaitForSeconds(1);
				}

		 		// Last of the thirteen visits; with no trailing wait, the FACTION 0 run ends about
		 		// twelve seconds after it began.
		 		if(AttackGroup3_p14)
				{
		 		uni =  (GameObject)Instantiate(ELC_4xrpg_2Staff, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
				}	
			}

			else if(FACTION == 1)
			{
					// FACTION 1 uses RGC_6mp20 three times (p10, p5, p7) and each of
					// RGC_4mp20_2RPG (p1, p3), RGC_2mp20_4RPG (p11, p6), RGC_2mp20_4mini (p8,
					// p13), RGC_4mp20_2mini (p4, p12) and RGC_6mini (p9, p14) twice. That is 3 + 5
					// × 2 = 13.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(RGC_2mp20_4RPG, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(RGC_2mp20_4RPG, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2RPG, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(RGC_2mp20_4mini, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mp20, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(RGC_4mp20_2mini, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// The two RGC_6mini squads close the table: p9 at about eleven seconds and p14 as the
		 	// final spawn.
		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(RGC_6mini, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION == 2)
			{
					// FACTION 2 uses USF_6mp20 at p1, p8, p3; USF_4mp20_2RPG at p10, p5, p13;
					// USF_2mp20_4RPG at p11, p4; USF_6mini at p7, p9; USF_2mp20_4mini at p12, p14;
					// and USF_4mp20_2mini only at p6. That is 3 + 3 + 2 + 2 + 2 + 1 = 13; USF_6RPG
					// is not placed in mission 2.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4RPG, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				// p6 is the only USF_4mp20_2mini point of this table, about five seconds in.
				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(USF_4mp20_2mini, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(USF_6mp20, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(USF_4mp20_2RPG, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(USF_6mini, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4mini, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(USF_6mini, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Final spawn: the second USF_2mp20_4mini. No pause follows.
		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(USF_2mp20_4mini, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION == 3) 
			{
					// FACTION 3 ends with a run of three SANTOS_6mini at p12, p9 and p14. Before
					// that it mixes SANTOS_6mp20 (p1, p6, p7), SANTOS_4mp20_2RPG (p10, p4, p3),
					// SANTOS_4rpg_2mp20 (p11, p5) and SANTOS_4mp20_2mini (p8, p13), for 3 + 3 + 3
					// + 2 + 2 = 13.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(SANTOS_4rpg_2mp20, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_4mp20_2RPG, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(SANTOS_4mp20_2mini, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mp20, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Start of the closing SANTOS_6mini run, about ten seconds in when every earlier point
		 	// is set.
		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mini, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mini, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(SANTOS_6mini, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if (FACTION == 4)
			{
					// FACTION 4 splits evenly between North_6mp20 (p1, p8, p5, p12) and
					// North_4mp20_2RPG (p10, p4, p3, p7). It adds North_4xrpg_2Flamer at p11 and
					// p6, North_4mp20_2Flamer at p13 and p14, and a single North_4xrpg_2mp20 at
					// p9, for 4 + 4 + 2 + 2 + 1 = 13.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(North_6mp20, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(North_6mp20, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(North_4xrpg_2Flamer, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(North_6mp20, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(North_4mp20_2Flamer, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(North_4mp20_2RPG, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(North_6mp20, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// p9 is the only North_4xrpg_2mp20 point in this table: the twelfth visit, at about
		 	// eleven seconds.
		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(North_4xrpg_2mp20, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Last spawn of the branch: the second North_4mp20_2Flamer.
		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(North_4mp20_2Flamer, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if (FACTION == 5)
			{
					// FACTION 5 uses medium_6xrifles at p1, p11, p3, p14; heavy_2xrifles_4xrpg at
					// p8, p5, p7, p9; heavy_4xrifles_2xmini at p6, p13, p12; and heavy_6xrifles at
					// p10, p4. That is 4 + 4 + 3 + 2 = 13.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(heavy_6xrifles, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				// First heavy_4xrifles_2xmini, at p6 on the sixth visit, about five seconds in.
				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(heavy_4xrifles_2xmini, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(heavy_4xrifles_2xmini, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(heavy_4xrifles_2xmini, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(heavy_2xrifles_4xrpg, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// The table ends with a medium_6xrifles squad at p14; nothing waits after it.
		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(medium_6xrifles, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION ==6)
			{
					// FACTION 6 uses only three Uber prefabs in mission 2: Uber_3xMini_3xRpg at
					// p1, p8, p4, p3, p12; Uber_4xRifle_2xMini at p10, p11, p6, p13, p9; and
					// Uber_6xMini at p5, p7, p14. That is 5 + 5 + 3 = 13, with no Uber_6xRifle or
					// Uber_3xRifle_3xRpg.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	// p5 brings the first Uber_6xMini on the seventh visit, about six seconds in.
		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(Uber_3xMini_3xRpg, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(Uber_4xRifle_2xMini, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// Closing Uber_6xMini spawn; the coroutine finishes here.
		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(Uber_6xMini, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
			else if(FACTION == 7)
			{
					// FACTION 7 draws mostly on Leonis_3xMini_3xRpg (p1, p4, p3, p7) and
					// Leonis_6xRifle (p8, p5, p12, p14). It adds Leonis_3xRifle_3xRpg at p11, p6
					// and p13 and Leonis_3xRifle_3xMini at p10 and p9, and places no
					// Leonis_6xShield. That is 4 + 4 + 3 + 2 = 13.
					if(AttackGroup3_p1)
				{
					uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup3_p1.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
				}
		
					// p10, the second visit, gets the first Leonis_3xRifle_3xMini; its other
					// point, p9, comes twelfth, at about eleven seconds.
					if(AttackGroup3_p10)
				{
					uni =  (GameObject)Instantiate(Leonis_3xRifle_3xMini, AttackGroup3_p10.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
					if(AttackGroup3_p11)
				{
					uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup3_p11.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
		
				
					if(AttackGroup3_p8)
				{
					uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup3_p8.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
				}
				if(AttackGroup3_p4)
				{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup3_p4.position,Quaternion.identity);
					uni.SendMessage("KeepGuard");
	 				yield return new WaitForSeconds(1);
				}


				if(AttackGroup3_p6)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup3_p6.position,Quaternion.identity);
	 			uni.SendMessage("KeepGuard");	
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p5)
			{
	 			uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup3_p5.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p3)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup3_p3.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p13)
			{
	 			uni =  (GameObject)Instantiate(Leonis_3xRifle_3xRpg, AttackGroup3_p13.position,Quaternion.identity);
          			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}


		 	if(AttackGroup3_p7)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xMini_3xRpg, AttackGroup3_p7.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p12)
			{
		 		uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup3_p12.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	if(AttackGroup3_p9)
			{
		 		uni =  (GameObject)Instantiate(Leonis_3xRifle_3xMini, AttackGroup3_p9.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
					yield return new WaitForSeconds(1);
			}

		 	// The final mission-2 spawn for FACTION 7, a fourth Leonis_6xRifle, ends the whole
		 	// method.
		 	if(AttackGroup3_p14)
			{
		 		uni =  (GameObject)Instantiate(Leonis_6xRifle, AttackGroup3_p14.position,Quaternion.identity);
	  			uni.SendMessage("KeepGuard");
			}	
			}
		}
	}
}
