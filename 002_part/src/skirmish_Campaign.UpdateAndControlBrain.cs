/*
 * Runs the enemy side of a skirmish mission each frame. Update advances the shared timers and
 * branches on TipoMissao: type 4 spawns alien attackers, type 2 checks landing-zone control and
 * runs AI_Brain_Control_Game, type 0 runs the defend brain and wander checks, and type 1 sets the
 * mission objectives once and then runs the attack brain. In several branches the attack interval
 * tempo_to_Attack shrinks as timer grows and is padded by an amount that depends on
 * levelDificulty. AI_Brain spends the second faction's pump resources on dropships, and
 * CallDropShip fills each one with a squad chosen by FACTION. The remaining helpers send enemy
 * platoons toward player positions and send Red mechs toward the nearest Blue object.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class skirmish_Campaign : MonoBehaviour
{
	/// <summary>
	/// Called from Update only in mission type 2, after tempo_to_Attack has been set for this
	/// frame. Platoons are spawned or control-point attacks are armed on one timer, and gunships
	/// are launched on a separate nextAttack countdown.
	/// </summary>
	public virtual void AI_Brain_Control_Game()
	{
		time_to_attack += Time.deltaTime;
		// The negated test fires once time_to_attack reaches tempo_to_Attack, equality included.
		if (!(time_to_attack < tempo_to_Attack))
		{
			// Only the number of Enemy_Platoon objects matters here; the loop just counts them.
			int num = 0;
			GameObject[] array = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
			foreach (GameObject _ in array)
			{
				num++;
			}
			// The control-point attack flag is cleared every time the interval check runs, so
			// periodic attacks last only until the next check.
			Time_to_Attack_Control_Points = 0;
			// With six or more platoons nothing is spawned; instead, once
			// timer_to_sendAttack_Again (advanced in Update) reaches 50, both timers restart and
			// the flag is armed. Below 50 time_to_attack is left as it is, so this check repeats
			// on every frame until 50 is reached.
			if (num >= 6)
			{
				if (!(timer_to_sendAttack_Again < 50f))
				{
					time_to_attack = 0f;
					timer_to_sendAttack_Again = 0f;
					Time_to_Attack_Control_Points = 1;
				}
			}
			else
			{
				// With fewer than six platoons the interval restarts at once and one platoon is
				// spawned.
				time_to_attack = 0f;
				int num2 = 60;
				nDefend1 = 8;
				if (nDefend1 == 8)
				{
					num2 = 80;
				}
				else if (nDefend1 == 7)
				{
					num2 = 70;
				}
				else if (nDefend1 == 6)
				{
					num2 = 60;
				}
				else if (nDefend1 == 5)
				{
					num2 = 50;
				}
				else if (nDefend1 == 4)
				{
					num2 = 40;
				}
				// The int overload of Random.Range excludes the upper bound, so num3 lies in [0,
				// num2) and each control point owns a 10-wide band. With num2 = 80, num3 = 47
				// selects control_p5. A smaller num2 only reaches the first num2/10 points.
				int num3 = UnityEngine.Random.Range(0, num2);
				if (num3 < 10)
				{
					initPos = control_p1.position;
				}
				else if (num3 >= 10 && num3 < 20)
				{
					initPos = control_p2.position;
				}
				else if (num3 >= 20 && num3 < 30)
				{
					initPos = control_p3.position;
				}
				else if (num3 >= 30 && num3 < 40)
				{
					initPos = control_p4.position;
				}
				else if (num3 >= 40 && num3 < 50)
				{
					initPos = control_p5.position;
				}
				else if (num3 >= 50 && num3 < 60)
				{
					initPos = control_p6.position;
				}
				else if (num3 >= 60 && num3 < 70)
				{
					initPos = control_p7.position;
				}
				else if (num3 >= 70 && num3 < 80)
				{
					initPos = control_p8.position;
				}
				// FACTION picks the spawn routine; a value outside 0–7 spawns nothing, though the
				// interval has already restarted.
				if (FACTION == 0)
				{
					Spawn_ELC(initPos);
				}
				else if (FACTION == 1)
				{
					Spawn_RGC(initPos);
				}
				else if (FACTION == 2)
				{
					Spawn_USF(initPos);
				}
				else if (FACTION == 3)
				{
					Spawn_Santos(initPos);
				}
				else if (FACTION == 4)
				{
					Spawn_NorthStar(initPos);
				}
				else if (FACTION == 5)
				{
					Spawn_TZANAR(initPos);
				}
				else if (FACTION == 6)
				{
					Spawn_UBER(initPos);
				}
				else if (FACTION == 7)
				{
					Spawn_LEONIS(initPos);
				}
			}
		}
		// While the flag is armed, Control_Points_Attack runs once per 6 seconds of accumulated
		// time.
		if (Time_to_Attack_Control_Points == 1)
		{
			conta_control_time += Time.deltaTime;
			if (!(conta_control_time < 6f))
			{
				conta_control_time = 0f;
				Control_Points_Attack();
			}
		}
		// The countdown runs on every call, whatever happened above. FindAttackPlace must run
		// before the gunship is created, because AttackPlace is used both as the spawn point and
		// as the target.
		nextAttack -= Time.deltaTime;
		if (!(nextAttack > 0f))
		{
			FindAttackPlace();
			int num4 = UnityEngine.Random.Range(0, 100);
			num4 = 52;
			GameObject gameObject;
			if (num4 < 50)
			{
				gameObject = (GameObject)Instantiate(AI_GunShip1, AttackPlace, Quaternion.identity);
			}
			else
			{
				gameObject = (GameObject)Instantiate(AI_GunShip2, AttackPlace, Quaternion.identity);
			}
			gameObject.SendMessage("TargetPosition", AttackPlace);
			// The next gunship delay is 280, 240 or 190 seconds for difficulty 0, 1 or 2. Any
			// other difficulty leaves 0, so the countdown expires again on the next call.
			int num5 = 0;
			if (levelDificulty == 0)
			{
				num5 = 280;
			}
			else if (levelDificulty == 1)
			{
				num5 = 240;
			}
			else if (levelDificulty == 2)
			{
				num5 = 190;
			}
			nextAttack = num5;
		}
	}

	/// <summary>
	/// Started from Update on every frame after tempo_check reaches 26 in mission type 1. Each
	/// started instance runs up to its first yield at once, so check_engineers grows by one frame's
	/// deltaTime per start. A full scan runs once that total reaches 0.5.
	/// </summary>
	public virtual IEnumerator Check_if_Engineers_Exist()
	{
		if (DoneChecking_Engineers == 0)
		{
			check_engineers += Time.deltaTime;
			if (!(check_engineers < 0.5f))
			{
				int conta_engineer = 0;
				check_engineers = 0f;
				// Squad0 through Squad41 must all exist and carry tsquad, because the results of
				// Find and GetComponent are used without a check. A living engineer is a squad
				// with Type 23 and DEAD 0.
				for (int pf = 0; pf < 42; pf++)
				{
					string squadName = "Squad" + pf;
					GameObject squad = GameObject.Find(squadName);
					tsquad squadInfo = (tsquad)squad.GetComponent(typeof(tsquad));
					if (squadInfo.Type == 23 && squadInfo.DEAD == 0)
					{
						conta_engineer++;
					}
				}
				if (conta_engineer == 0)
				{
					// Set before the yield so that instances started on the following frames,
					// while this one waits, see 1 and do nothing.
					DoneChecking_Engineers = 1;
					main_gui.SendMessage("NoMoreEngineers");
					endScript.SendMessage("all_Engineer_Lost");
					yield return new WaitForSeconds(2f);
					DEFEAT = 1;
					// After the 2-second wait the defeat is recorded, and the dropship cargo gets
					// zero cash and GoodShip set.
					GameObject platoonLoad = GameObject.FindWithTag("Platoon_Load");
					Dropship_Cargo dropship_Cargo = (Dropship_Cargo)platoonLoad.GetComponent(typeof(Dropship_Cargo));
					dropship_Cargo.newCash = 0;
					dropship_Cargo.GoodShip = 1;
				}
			}
		}
	}

	/// <summary>
	/// Returns the position of the closest Blue object within 1000 units, or Vector3.zero if there
	/// is none. The best distance is stored truncated to int and ties go to the later object. For
	/// example, after a hit at 12.7 (stored as 12), a later object at 12.3 is not taken but one at
	/// 12.0 is.
	/// </summary>
	public virtual Vector3 GetDistance_toBlue(Vector3 posicao_red)
	{
		Vector3 result = default(Vector3);
		GameObject[] array = null;
		int num = 1000;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject gameObject in array)
		{
			float num2 = Vector3.Distance(posicao_red, gameObject.transform.position);
			if (!(num2 > (float)num))
			{
				num = (int)num2;
				result = gameObject.transform.position;
			}
		}
		return result;
	}

	/// <summary>
	/// Each Red object that has an A_Mech is sent toward its nearest Blue object and then told to
	/// wander. With no Blue object in range, the target is the world origin.
	/// </summary>
	public virtual void SearchWandereres()
	{
		GameObject[] array = null;
		Vector3 vector = default(Vector3);
		array = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject gameObject in array)
		{
			A_Mech a_Mech = (A_Mech)gameObject.GetComponent(typeof(A_Mech));
			if ((bool)a_Mech)
			{
				vector = GetDistance_toBlue(gameObject.transform.position);
				gameObject.SendMessage("MoveMech2", vector);
				gameObject.SendMessage("setWander");
			}
		}
	}

	/// <summary>
	/// Called each frame in mission type 0, this runs the wander search once every 20 seconds.
	/// </summary>
	public virtual void checkWander()
	{
		timeWander += Time.deltaTime;
		if (!(timeWander < 20f))
		{
			timeWander = 0f;
			SearchWandereres();
		}
	}

	public virtual void Update()
	{
		// This timer advances in every mission type; AI_Brain_Control_Game compares it with 50
		// before it re-arms control-point attacks.
		timer_to_sendAttack_Again += Time.deltaTime;
		tempo_check += Time.deltaTime;
		// Once tempo_check reaches 26, this block runs on every frame it stays at or above 26.
		// That is why the engineer coroutine guards itself with DoneChecking_Engineers.
		if (!(tempo_check < 26f))
		{
			CheckPlayerUnits();
			if (TipoMissao == 1)
			{
				StartCoroutine_Auto(Check_if_Engineers_Exist());
			}
		}
		if (TipoMissao == 4)
		{
			Time_AlienAttack += Time.deltaTime;
			DefenseAttackTime1 = 5f;
			DefenseAttackTime2 = 10f;
			DefenseAttackTime3 = 15f;
			DefenseAttackTime4 = 20f;
			// Harder difficulty means less padding: 70, 50 or 35 seconds are added to the base
			// interval.
			if (levelDificulty == 0)
			{
				extraTime = 70f;
			}
			else if (levelDificulty == 1)
			{
				extraTime = 50f;
			}
			else if (levelDificulty == 2)
			{
				extraTime = 35f;
			}
			// The interval shrinks as timer grows: before 80 it is 20+extra, up to 150 it is
			// 15+extra, up to 250 it is 10+extra, up to 350 it is 5+extra, and after that
			// 5+extra-10. The boundaries 150, 250 and 350 fall into the earlier band. At
			// difficulty 1 and timer 200, attacks come every 60 seconds.
			if (!(timer >= 80f))
			{
				tempo_to_Attack = DefenseAttackTime4 + extraTime;
			}
			else if (!(timer < 80f) && !(timer > 150f))
			{
				tempo_to_Attack = DefenseAttackTime3 + extraTime;
			}
			else if (!(timer < 150f) && !(timer > 250f))
			{
				tempo_to_Attack = DefenseAttackTime2 + extraTime;
			}
			else if (!(timer < 250f) && !(timer > 350f))
			{
				tempo_to_Attack = DefenseAttackTime1 + extraTime;
			}
			else
			{
				tempo_to_Attack = DefenseAttackTime1 + (extraTime - 10f);
			}
			if (!(Time_AlienAttack < tempo_to_Attack))
			{
				Time_AlienAttack = 0f;
				Vector3 result = default(Vector3);
				// A value from 0 to 99 falls into one of ten bands of 10, one for each alien
				// attack point; for example, 93 selects point 10.
				int num = UnityEngine.Random.Range(0, 100);
				if (num < 10)
				{
					result = Alien_attackPoint1.position;
				}
				else if (num >= 10 && num < 20)
				{
					result = Alien_attackPoint2.position;
				}
				else if (num >= 20 && num < 30)
				{
					result = Alien_attackPoint3.position;
				}
				else if (num >= 30 && num < 40)
				{
					result = Alien_attackPoint4.position;
				}
				else if (num >= 40 && num < 50)
				{
					result = Alien_attackPoint5.position;
				}
				else if (num >= 50 && num < 60)
				{
					result = Alien_attackPoint6.position;
				}
				else if (num >= 60 && num < 70)
				{
					result = Alien_attackPoint7.position;
				}
				else if (num >= 70 && num < 80)
				{
					result = Alien_attackPoint8.position;
				}
				else if (num >= 80 && num < 90)
				{
					result = Alien_attackPoint9.position;
				}
				else if (num >= 90)
				{
					result = Alien_attackPoint10.position;
				}
				// On the hardest difficulty the second alien prefab is used if it is assigned;
				// otherwise the regular one is used.
				if (levelDificulty == 2)
				{
					if ((bool)AlienInstantiate_Attack2)
					{
						GameObject gameObject = (GameObject)Instantiate(AlienInstantiate_Attack2, result, Quaternion.identity);
					}
					else
					{
						GameObject gameObject2 = (GameObject)Instantiate(AlienInstantiate_Attack, result, Quaternion.identity);
					}
				}
				else
				{
					GameObject gameObject3 = (GameObject)Instantiate(AlienInstantiate_Attack, result, Quaternion.identity);
				}
			}
			// timer starts only after mission_time reaches 32. It is bumped from 0 to 1 on its
			// first tick, so it is nonzero from then on.
			if (!(mission_time < 32f))
			{
				if (timer == 0f)
				{
					timer = 1f;
				}
				timer += Time.deltaTime;
			}
		}
		else if (TipoMissao == 2)
		{
			// Time accumulates on every frame in which all three landing zones carry the player
			// tag, whether or not those frames are consecutive. Past 300 seconds the total is
			// clamped, victory is set and the prize is given.
			if (Control_LandZone1.tag == "LandingZone_Player" && Control_LandZone2.tag == "LandingZone_Player" && Control_LandZone3.tag == "LandingZone_Player")
			{
				underPlayer_Control += Time.deltaTime;
				if (!(underPlayer_Control <= 300f))
				{
					underPlayer_Control = 300f;
					VICTORY = 1;
					Gimme_Prize();
				}
			}
			if (!(mission_time < 32f))
			{
				timer += Time.deltaTime;
			}
			// Padding added to the type 2 interval is 40, 20 or 5 seconds for difficulty 0, 1 or
			// 2.
			int other = 0;
			if (levelDificulty == 0)
			{
				other = 40;
			}
			else if (levelDificulty == 1)
			{
				other = 20;
			}
			else if (levelDificulty == 2)
			{
				other = 5;
			}
			// Bands are checked from the highest timer down. Below 100, tempo_to_Attack is not set
			// here and keeps its previous value. At difficulty 0 with timer 250 the interval is
			// 20+40 = 60 seconds. This must run before AI_Brain_Control_Game, which reads
			// tempo_to_Attack.
			if (!(timer < 300f))
			{
				tempo_to_Attack = 15 + other;
			}
			else if (!(timer < 200f))
			{
				tempo_to_Attack = 20 + other;
			}
			else if (!(timer < 160f))
			{
				tempo_to_Attack = 25 + other;
			}
			else if (!(timer < 100f))
			{
				tempo_to_Attack = 30 + other;
			}
			AI_Brain_Control_Game();
			checkIdleUnits_inControl();
		}
		else if (TipoMissao == 0)
		{
			// In mission type 0, timer starts only after mission_time reaches 52 and is bumped
			// from 0 to 1 on its first tick.
			if (!(mission_time < 52f))
			{
				if (timer == 0f)
				{
					timer = 1f;
				}
				timer += Time.deltaTime;
			}
			StartCoroutine_Auto(AI_Brain_DefendGame());
			CheckIdleUnits();
			checkWander();
			// Map types 0–4 share the same steps and padding. Types 5–7 use 12 for the third step
			// and padding of 60, 45 or 25. Every other map type uses steps of 8, 15, 18 and 20.
			if (mapType == 0 || mapType == 1)
			{
				DefenseAttackTime1 = 5f;
				DefenseAttackTime2 = 10f;
				DefenseAttackTime3 = 15f;
				DefenseAttackTime4 = 20f;
				if (levelDificulty == 0)
				{
					extraTime = 70f;
				}
				else if (levelDificulty == 1)
				{
					extraTime = 50f;
				}
				else if (levelDificulty == 2)
				{
					extraTime = 35f;
				}
			}
			else if (mapType == 2 || mapType == 3 || mapType == 4)
			{
				DefenseAttackTime1 = 5f;
				DefenseAttackTime2 = 10f;
				DefenseAttackTime3 = 15f;
				DefenseAttackTime4 = 20f;
				if (levelDificulty == 0)
				{
					extraTime = 70f;
				}
				else if (levelDificulty == 1)
				{
					extraTime = 50f;
				}
				else if (levelDificulty == 2)
				{
					extraTime = 35f;
				}
			}
			else if (mapType == 5 || mapType == 6 || mapType == 7)
			{
				DefenseAttackTime1 = 5f;
				DefenseAttackTime2 = 10f;
				DefenseAttackTime3 = 12f;
				DefenseAttackTime4 = 20f;
				if (levelDificulty == 0)
				{
					extraTime = 60f;
				}
				else if (levelDificulty == 1)
				{
					extraTime = 45f;
				}
				else if (levelDificulty == 2)
				{
					extraTime = 25f;
				}
			}
			else
			{
				DefenseAttackTime1 = 8f;
				DefenseAttackTime2 = 15f;
				DefenseAttackTime3 = 18f;
				DefenseAttackTime4 = 20f;
				if (levelDificulty == 0)
				{
					extraTime = 70f;
				}
				else if (levelDificulty == 1)
				{
					extraTime = 50f;
				}
				else if (levelDificulty == 2)
				{
					extraTime = 35f;
				}
			}
			// The same timer bands as in mission type 4 turn the chosen steps and padding into
			// tempo_to_Attack.
			if (!(timer >= 80f))
			{
				tempo_to_Attack = DefenseAttackTime4 + extraTime;
			}
			else if (!(timer < 80f) && !(timer > 150f))
			{
				tempo_to_Attack = DefenseAttackTime3 + extraTime;
			}
			else if (!(timer < 150f) && !(timer > 250f))
			{
				tempo_to_Attack = DefenseAttackTime2 + extraTime;
			}
			else if (!(timer < 250f) && !(timer > 350f))
			{
				tempo_to_Attack = DefenseAttackTime1 + extraTime;
			}
			else
			{
				tempo_to_Attack = DefenseAttackTime1 + (extraTime - 10f);
			}
		}
		else if (TipoMissao == 1)
		{
			// One second after start, levelSetupDone switches this block off for good. Before
			// that, the objective flag matching missaoID is set and marines are set up exactly
			// once. A missaoID other than 0–2 leaves the GUI flags untouched.
			if (levelSetupDone == 0)
			{
				setupLevel += Time.deltaTime;
				if (!(setupLevel < 1f))
				{
					levelSetupDone = 1;
					if (missaoID == 0)
					{
						main_gui.Ob1 = true;
						main_gui.Ob2 = false;
						main_gui.Ob3 = false;
					}
					else if (missaoID == 1)
					{
						main_gui.Ob1 = false;
						main_gui.Ob2 = true;
						main_gui.Ob3 = false;
					}
					else if (missaoID == 2)
					{
						main_gui.Ob1 = false;
						main_gui.Ob2 = false;
						main_gui.Ob3 = true;
					}
					Setup_Marines();
				}
			}
			checkIdleUnits();
			AI_Brain_Attack();
		}
		// canLand is sent only on the first Update, because can_land stays 1 afterwards.
		if (can_land == 0)
		{
			can_land = 1;
			missionScript.SendMessage("canLand");
		}
	}

	/// <summary>
	/// Sends the squad to capture the nearest of the three landing zones within 1000 units of
	/// Origin that is not tagged LandingZone_AI. Zones are tested in the order 1, 2, 3 against a
	/// truncated running best. If every zone is AI-held or too far, no message is sent.
	/// </summary>
	public virtual void Capture_LandingZone(GameObject Squad, Vector3 Origin)
	{
		int num = 1000;
		int num2 = -1;
		float num3 = Vector3.Distance(Control_LandZone1.transform.position, Origin);
		if (!(num3 >= (float)num) && !(Control_LandZone1.tag == "LandingZone_AI"))
		{
			num = (int)num3;
			num2 = 1;
		}
		float num4 = Vector3.Distance(Control_LandZone2.transform.position, Origin);
		if (!(num4 >= (float)num) && !(Control_LandZone2.tag == "LandingZone_AI"))
		{
			num = (int)num4;
			num2 = 2;
		}
		float num5 = Vector3.Distance(Control_LandZone3.transform.position, Origin);
		if (!(num5 >= (float)num) && !(Control_LandZone3.tag == "LandingZone_AI"))
		{
			num = (int)num5;
			num2 = 3;
		}
		if (num2 == 1)
		{
			Squad.SendMessage("Capture_thisPump2", Control_LandZone1);
		}
		else if (num2 == 2)
		{
			Squad.SendMessage("Capture_thisPump2", Control_LandZone2);
		}
		else if (num2 == 3)
		{
			Squad.SendMessage("Capture_thisPump2", Control_LandZone3);
		}
	}

	/// <summary>
	/// Only enemy platoons within 10 units of Origin are redirected. The int overload of
	/// Random.Range gives offsets from -3 to 2 on x and z, so platoons spread around Destiny rather
	/// than stacking on it.
	/// </summary>
	public virtual void Attack_Player(Vector3 Origin, Vector3 Destiny)
	{
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject gameObject in array)
		{
			EPlatoon ePlatoon = (EPlatoon)gameObject.GetComponent(typeof(EPlatoon));
			if ((bool)ePlatoon)
			{
				float num = Vector3.Distance(gameObject.transform.position, Origin);
				if (!(num >= 10f))
				{
					Vector3 vector = Destiny;
					vector.x += UnityEngine.Random.Range(-3, 3);
					vector.z += UnityEngine.Random.Range(-3, 3);
					gameObject.SendMessage("MovePlatoon", vector);
					gameObject.SendMessage("NoCover_Retreat");
				}
			}
		}
	}

	/// <summary>
	/// Sends every enemy platoon that has an EPlatoon to Destiny, with no distance filter, using
	/// the same jitter.
	/// </summary>
	public virtual void Attack_Player_Here(Vector3 Destiny)
	{
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject gameObject in array)
		{
			EPlatoon ePlatoon = (EPlatoon)gameObject.GetComponent(typeof(EPlatoon));
			if ((bool)ePlatoon)
			{
				Vector3 vector= Destiny;
				vector.x += UnityEngine.Random.Range(-3, 3);
				vector.z += UnityEngine.Random.Range(-3, 3);
				gameObject.SendMessage("MovePlatoon", vector);
				gameObject.SendMessage("NoCover_Retreat");
			}
		}
	}

	/// <summary>
	/// In the first phase, each idle enemy platoon (no order and no locked target) triggers a scan
	/// for player platoons within 40 units of attackPos. Every hit sends all enemy platoons to that
	/// player via Attack_Player_Here. If there is no idle platoon or no nearby player, attackPos is
	/// cleared.
	/// </summary>
	public virtual void AI_Brain()
	{
		int nearestDistance;
		if (attackPos != null)
		{
			int playerNearAttackPos = 0;
			GameObject[] enemyPlatoons = null;
			enemyPlatoons = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
			foreach (GameObject enemyPlatoon in enemyPlatoons)
			{
				EPlatoon ePlatoon = (EPlatoon)enemyPlatoon.GetComponent(typeof(EPlatoon));
				if (ePlatoon.Order_Assigned != 0 || !(ePlatoon.TargetLocked == null))
				{
					continue;
				}
				GameObject[] playerPlatoons = null;
				playerPlatoons = GameObject.FindGameObjectsWithTag("Player_Platoon");
				foreach (GameObject playerPlatoon in playerPlatoons)
				{
					float distance = Vector3.Distance(playerPlatoon.transform.position, attackPos.transform.position);
					if (!(distance >= 40f))
					{
						Attack_Player_Here(playerPlatoon.transform.position);
						playerNearAttackPos = 1;
					}
				}
			}
			if (playerNearAttackPos == 0)
			{
				attackPos = null;
			}
		}
		// Dropship cost is 1000, 800 or 600 by difficulty. Purchase also needs landing resources
		// above zero and an expired dropship cooldown.
		int dropshipCost = 1000;
		if (levelDificulty == 0)
		{
			dropshipCost = 1000;
		}
		else if (levelDificulty == 1)
		{
			dropshipCost = 800;
		}
		else if (levelDificulty == 2)
		{
			dropshipCost = 600;
		}
		if (!(main_gui.faction2_pumpResources < dropshipCost) && !(main_gui.faction2_landingResource <= 0))
		{
			if (!(main_gui.faction2_dropshipTime1 > 0f))
			{
				GameObject[] aiLandingZones = null;
				nearestDistance = 9000;
				GameObject landingZone = null;
				// Without an attack position, the last AI landing zone returned is used. With one,
				// the AI zone nearest to it (under 9000 units) is used.
				if (!(attackPos != null))
				{
					aiLandingZones = GameObject.FindGameObjectsWithTag("LandingZone_AI");
					foreach (GameObject zone in aiLandingZones)
					{
						landingZone = zone;
					}
				}
				else
				{
					aiLandingZones = GameObject.FindGameObjectsWithTag("LandingZone_AI");
					foreach (GameObject zone in aiLandingZones)
					{
						float zoneDistance = Vector3.Distance(zone.transform.position, attackPos.transform.position);
						if (!(zoneDistance >= (float)nearestDistance))
						{
							nearestDistance = (int)zoneDistance;
							landingZone = zone;
						}
					}
				}
				// Only when a zone was found is the 100-second cooldown set, the dropship called
				// and the cost deducted. At difficulty 1 with 950 resources, 150 would remain.
				if (landingZone != null)
				{
					main_gui.faction2_dropshipTime1 = 100f;
					CallDropShip(landingZone.transform.position, 14);
					main_gui.faction2_pumpResources -= dropshipCost;
				}
			}
		}
	}

	/// <summary>
	/// Spawns the AI dropship at posicao and tells it what squad to carry. Each faction draws from
	/// Random.Range(0, 10 × its option count), so every squad prefab gets an equal 10-wide band.
	/// For example, FACTION 1 has six options and draws from 0–59.
	/// </summary>
	public virtual void CallDropShip(Vector3 posicao, int id)
	{
		Drop = (GameObject)Instantiate(AI_DropShip, posicao, Quaternion.identity);
		Drop.SendMessage("Unit_to_Create", 1000);
		if (FACTION == 0)
		{
			int num = UnityEngine.Random.Range(0, 70);
			if (num < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_6staff);
			}
			else if (num >= 10 && num < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_6mp20);
			}
			else if (num >= 20 && num < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_4mp20_2RPG);
			}
			else if (num >= 30 && num < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_4mp20_2Staff);
			}
			else if (num >= 40 && num < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_4staff_2RPG);
			}
			else if (num >= 50 && num < 60)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_4xrpg_2Staff);
			}
			else if (num >= 60 && num < 70)
			{
				Drop.SendMessage("Unit_to_Spawn", ELC_4xrpg_2mp20);
			}
		}
		else if (FACTION == 1)
		{
			int num2 = UnityEngine.Random.Range(0, 60);
			if (num2 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", RGC_4mp20_2RPG);
			}
			else if (num2 >= 10 && num2 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", RGC_6mp20);
			}
			else if (num2 >= 20 && num2 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", RGC_2mp20_4RPG);
			}
			else if (num2 >= 30 && num2 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", RGC_2mp20_4mini);
			}
			else if (num2 >= 40 && num2 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", RGC_4mp20_2mini);
			}
			else if (num2 >= 50 && num2 < 60)
			{
				Drop.SendMessage("Unit_to_Spawn", RGC_6mini);
			}
		}
		else if (FACTION == 2)
		{
			int num3 = UnityEngine.Random.Range(0, 70);
			if (num3 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_4mp20_2RPG);
			}
			else if (num3 >= 10 && num3 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_6mp20);
			}
			else if (num3 >= 20 && num3 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_2mp20_4RPG);
			}
			else if (num3 >= 30 && num3 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_2mp20_4mini);
			}
			else if (num3 >= 40 && num3 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_4mp20_2mini);
			}
			else if (num3 >= 50 && num3 < 60)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_6mini);
			}
			else if (num3 >= 60 && num3 < 70)
			{
				Drop.SendMessage("Unit_to_Spawn", USF_6RPG);
			}
		}
		else if (FACTION == 3)
		{
			int num4 = UnityEngine.Random.Range(0, 70);
			if (num4 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_4mp20_2RPG);
			}
			else if (num4 >= 10 && num4 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_4rpg_2mp20);
			}
			else if (num4 >= 20 && num4 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_6mp20);
			}
			else if (num4 >= 30 && num4 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_2mp20_4RPG);
			}
			else if (num4 >= 40 && num4 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_2mp20_4mini);
			}
			else if (num4 >= 50 && num4 < 60)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_4mp20_2mini);
			}
			else if (num4 >= 60 && num4 < 70)
			{
				Drop.SendMessage("Unit_to_Spawn", SANTOS_6mini);
			}
		}
		else if (FACTION == 4)
		{
			int num5 = UnityEngine.Random.Range(0, 50);
			if (num5 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", North_4mp20_2RPG);
			}
			else if (num5 >= 10 && num5 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", North_4mp20_2Flamer);
			}
			else if (num5 >= 20 && num5 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", North_6mp20);
			}
			else if (num5 >= 30 && num5 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", North_4xrpg_2Flamer);
			}
			else if (num5 >= 40 && num5 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", North_4xrpg_2mp20);
			}
		}
		else if (FACTION == 5)
		{
			int num6 = UnityEngine.Random.Range(0, 50);
			if (num6 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", medium_4xrifle_2xrpg);
			}
			else if (num6 >= 10 && num6 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", medium_4xrifle_2xmini);
			}
			else if (num6 >= 20 && num6 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", heavy_2xrifles_4xrpg);
			}
			else if (num6 >= 30 && num6 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", heavy_4xrifles_2xmini);
			}
			else if (num6 >= 40 && num6 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", heavy_6xrifles);
			}
		}
		else if (FACTION == 6)
		{
			int num7 = UnityEngine.Random.Range(0, 50);
			if (num7 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", Uber_3xMini_3xRpg);
			}
			else if (num7 >= 10 && num7 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", Uber_3xRifle_3xRpg);
			}
			else if (num7 >= 20 && num7 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", Uber_4xRifle_2xMini);
			}
			else if (num7 >= 30 && num7 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", Uber_6xMini);
			}
			else if (num7 >= 40 && num7 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", Uber_6xRifle);
			}
		}
		else if (FACTION == 7)
		{
			int num8 = UnityEngine.Random.Range(0, 50);
			if (num8 < 10)
			{
				Drop.SendMessage("Unit_to_Spawn", Leonis_3xMini_3xRpg);
			}
			else if (num8 >= 10 && num8 < 20)
			{
				Drop.SendMessage("Unit_to_Spawn", Leonis_3xRifle_3xMini);
			}
			else if (num8 >= 20 && num8 < 30)
			{
				Drop.SendMessage("Unit_to_Spawn", Leonis_3xRifle_3xRpg);
			}
			else if (num8 >= 30 && num8 < 40)
			{
				Drop.SendMessage("Unit_to_Spawn", Leonis_6xRifle);
			}
			else if (num8 >= 40 && num8 < 50)
			{
				Drop.SendMessage("Unit_to_Spawn", Leonis_6xShield);
			}
		}
		// The dropship gets the landing point's height minus 1.1.
		Drop.SendMessage("Opos", posicao.y - 1.1f);
	}
}
