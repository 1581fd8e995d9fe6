/*
 * Controls a player marine's actions: line-of-sight checks, starting and cancelling objective
 * captures, grenade setup, squad-wide retargeting, mine detection, moving to cover, temporary
 * damage and armor boosts, and creating its nav agent. Squadmates are found by the "Blue" tag plus
 * a matching mySquadID, and nearby objects are told what to do through SendMessage. Values shared
 * by the platoon live on opelotao, and its temp fields act as guards so a platoon-level boost is
 * applied only while they are still zero.
 */
using UnityEngine;

public partial class Marine1 : MonoBehaviour
{
	/// <summary>
	/// Casts from 1.5 units above this marine toward the target's pivot. RaycastAll reports every
	/// collider along the ray, so any hit belonging to alvo returns true even if other colliders
	/// lie in front of it.
	/// </summary>
	public virtual bool ShootRay(GameObject alvo)
	{
		bool SeeRay = false;
		Vector3 pos = alvo.transform.position;
		pos.y+= 1.5f;
		
		Vector3 posMy = transform.position;
		posMy.y+=1.5f;
		Vector3 fwd = alvo.transform.position - posMy;
 
		// The ray reaches only 32 units, so a target farther away always returns false.
		RaycastHit[] hit = Physics.RaycastAll(posMy, fwd, 32);
 		for (int i=0;i<hit.Length;i++){
		 	if (hit[i].collider.gameObject == alvo)// target is in sight 
				SeeRay = true;	
		 }
		
		return SeeRay;
	}
	
	/// <summary>
	/// Checks six tag groups in a fixed order: neutral pumps, AI pumps, neutral landing zones, AI
	/// landing zones, neutral dishes, AI dishes. The first object found within 15 units gets the
	/// capture message, and nText then skips everything after it. Example: a neutral pump at 20
	/// units and an AI landing zone at 10 units leads to the landing zone being captured.
	/// </summary>
	public virtual void SearchAndCapture()
	{	
		GameObject[] gos;
		int nText = 0;
		
		gos = GameObject.FindGameObjectsWithTag ( "ResourcePump_Neutral" );
		
		float distance;
		
		
		foreach (GameObject up in gos) {
		if(nText == 0){
			distance = Vector3.Distance (up.transform.position, transform.position);
  			if (distance < 15) {
				nText = 1;
				// Starting a capture also takes the marine out of cover.
				CapturingPump = true;
				cover = false;
				up.SendMessage("Capturing_Initialized");
			}
		 	}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "ResourcePump_AI" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					CapturingPump = true;
					cover = false;
					up.SendMessage("Capturing_Initialized");
				}	
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "LandingZone_Neutral" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					CapturingPump = true;
					cover = false;
					up.SendMessage("Capturing_Initialized");
				}
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "LandingZone_AI" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					CapturingPump = true;
					cover = false;
					up.SendMessage("Capturing_Initialized");
				}	
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "SateliteDish_Neutral" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					CapturingPump = true;
					cover = false;
					up.SendMessage("Capturing_Initialized");
				}	
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "SateliteDish_AI" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					CapturingPump = true;
					cover = false;
					up.SendMessage("Capturing_Initialized");
				}	
		 	}
			}
		}
		
	}
	
	/// <summary>
	/// Uses the same tag order and 15-unit radius as SearchAndCapture, so if the marine has not
	/// moved it sends the abort to the same object that received the start message.
	/// </summary>
	public virtual void AbortCapture()
	{
		GameObject[] gos;
		int nText = 0;
		
		gos = GameObject.FindGameObjectsWithTag ( "ResourcePump_Neutral" );
		
		float distance;
		
		
		foreach (GameObject up in gos) {
		if(nText == 0){
			distance = Vector3.Distance (up.transform.position, transform.position);
  			if (distance < 15) {
				nText = 1;
				up.SendMessage("Capturing_Aborted");
			}
		 	}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "ResourcePump_AI" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					up.SendMessage("Capturing_Aborted");
				}	
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "LandingZone_Neutral" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					up.SendMessage("Capturing_Aborted");
				}
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "LandingZone_AI" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					up.SendMessage("Capturing_Aborted");
				}	
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "SateliteDish_Neutral" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					up.SendMessage("Capturing_Aborted");
				}	
		 	}
			}
		}
		
		if(nText == 0){
		gos = GameObject.FindGameObjectsWithTag ( "SateliteDish_AI" );
			foreach (GameObject up in gos) {
			if(nText == 0){
				distance = Vector3.Distance (up.transform.position, transform.position);
	  			if (distance < 15) {
					nText = 1;
					up.SendMessage("Capturing_Aborted");
				}	
		 	}
			}
		}
		
	}
	/// <summary>
	/// The allowed distance is 20 plus a range that depends on the grenade type, with type 1 fixed
	/// at 14. Example: Throw_Range 10 gives a limit of 30, so a target 25 units away is thrown at
	/// immediately. Any other type leaves dist at 0 and the limit at 20.
	/// </summary>
	public virtual void GrenadePos(Vector3 myTarget)
	{	
		float distance = Vector3.Distance(transform.position, myTarget);
		int dist = 0;
		
		if(opelotao.grenadeType == 0) dist = opelotao.Throw_Range;		
		else if(opelotao.grenadeType == 1) dist = 14;
		else if(opelotao.grenadeType == 2) dist = opelotao.emp_Throw_Range;
		
		// In range, the marine stops by setting its destination to its own position, faces the
		// target and plays the throw animation. Out of range, only the grenade state and target
		// are recorded.
		if(distance < 20+dist) {
			myAgent.destination = transform.position;
			grenadeI = 1;
			grenadeTimer = 0;
			go_grenade_pos = 0;
			// Turns around world up toward the target, so the facing includes any height
			// difference.
			transform.rotation = Quaternion.LookRotation(myTarget - transform.position, new Vector3(0,1,0));
			grenadePos = myTarget;
			if(oTiro) Destroy(oTiro);
			anim_.CrossFade("grenade", 0.10f, PlayMode.StopAll);		
			
			GameObject[] gos;
			gos = null;
			
			// Halts every other marine in the same squad and removes its oTiro object.
			gos = GameObject.FindGameObjectsWithTag("Blue");
			
			foreach (GameObject go2 in gos) {
            	if(go2 != gameObject) {
					Marine1 go_Marine = (Marine1)go2.GetComponent(typeof(Marine1));
					if(go_Marine) {
						if(go_Marine.mySquadID == mySquadID) {
							go_Marine.myAgent.destination = go_Marine.transform.position;
							if (go_Marine.oTiro)Destroy(go_Marine.oTiro);	
						}
					}
				}
			}
			
		}
		else {
			if(oTiro) Destroy(oTiro);
			go_grenade_pos = 0;
			grenadeI = 1;
			grenadeTimer = 0;
			grenadePos = myTarget;
		}
		
	}
	/// <summary>
	/// Runs only when DefenseStance is not 2 and moveStance and MoveAway_fromFire are both 0. The
	/// target's components are checked in this order: EnemyMarine, A_Mech, myTurret, bunker_col,
	/// and the first match picks the branch. A target with none of these only has newTarget set.
	/// </summary>
	public virtual void reTarget(GameObject novoAlvo)
	{
		if (DefenseStance != 2 && moveStance == 0 && MoveAway_fromFire == 0) {
		newTarget = novoAlvo;
		EnemyMarine enemy = (EnemyMarine)newTarget.GetComponent(typeof(EnemyMarine));
		if(enemy) {
			// Only the EnemyMarine branch records the enemy's platoon and passes it to squadmates.
			newPlatoon = enemy.MyPlatoon;
			
			GameObject[] gos;
			gos = null;
			
			gos = GameObject.FindGameObjectsWithTag("Blue");
			
			foreach (GameObject go in gos) {
            	if(go != gameObject) {
					Marine1 go_Marine = (Marine1)go.GetComponent(typeof(Marine1));
					if(go_Marine) {
						if(go_Marine.mySquadID == mySquadID) {
							go_Marine.newTarget = novoAlvo;
							go_Marine.newPlatoon = newPlatoon;
							go_Marine.myAgent.destination = newTarget.transform.position;
							go_Marine.myTarget = newTarget;
							go_Marine.myDir = newTarget;
						}
					}
				}
				else {
					// This marine updates itself only when the loop reaches its own object, which
					// requires that it carries the "Blue" tag too.
					myAgent.destination = newTarget.transform.position;
					newTarget = newTarget;
					myTarget = newTarget;
					myDir = newTarget;
				}
			}
		} 
		else {
			
			// Unlike the other branches, mech targets change targets and facing but not agent
			// destinations.
			A_Mech mechEnemy = (A_Mech)newTarget.GetComponent(typeof(A_Mech));
			
			if(mechEnemy) {			
				GameObject[] gos = GameObject.FindGameObjectsWithTag("Blue");
				
				foreach (GameObject go3 in gos) {
	            	if(go3 != gameObject) {
						Marine1 go_Marine2 = (Marine1)go3.GetComponent(typeof(Marine1));
						if(go_Marine2) {
							if(go_Marine2.mySquadID == mySquadID) {
								go_Marine2.newTarget = newTarget;
								go_Marine2.myTarget = newTarget;
								go_Marine2.myDir = newTarget;
							}
						}
					}
					else {
						newTarget = newTarget;
						myTarget = newTarget;
						myDir = newTarget;
					}
				}
			} 
			else {
				myTurret mobileTurret = (myTurret)newTarget.GetComponent(typeof(myTurret));
				if(mobileTurret) {
					GameObject[] gos = GameObject.FindGameObjectsWithTag("Blue");
				
					foreach (GameObject go4 in gos) {
		            	if(go4 != gameObject) {
							Marine1 go_Marine3 = (Marine1)go4.GetComponent(typeof(Marine1));
							if(go_Marine3) {
								if(go_Marine3.mySquadID == mySquadID) {
									go_Marine3.newTarget = newTarget;
									go_Marine3.myTarget = newTarget;
									go_Marine3.myAgent.destination = newTarget.transform.position;
									go_Marine3.myDir = newTarget;
								}
							}
						}
						else {
							newTarget = newTarget;
							myTarget = newTarget;
							myAgent.destination = newTarget.transform.position;
							myDir = newTarget;
						}
					}
				} 
				else {
					bunker_col bunker_MobileColider = (bunker_col)newTarget.GetComponent(typeof(bunker_col));
					if(bunker_MobileColider) {
						GameObject[] gos = GameObject.FindGameObjectsWithTag("Blue");
				
						foreach (GameObject go5 in gos) {
			            	if(go5 != gameObject) {
								Marine1 go_Marine4 = (Marine1)go5.GetComponent(typeof(Marine1));
								if(go_Marine4) {
									if(go_Marine4.mySquadID == mySquadID) {
										go_Marine4.newTarget = newTarget;
										go_Marine4.myTarget = newTarget;
										go_Marine4.myAgent.destination = newTarget.transform.position;
										go_Marine4.myDir = newTarget;
									}
								}
							}
							else {
								newTarget = newTarget;
								myTarget = newTarget;
								myAgent.destination = newTarget.transform.position;
								myDir = newTarget;
							}
						}
					}
				}
			}
		}
		}
	}	
	public virtual void Enable_Tele() {Telling = 1;}
	
	/// <summary>
	/// Also resets makeNewPath along with Telling.
	/// </summary>
	public virtual void Disable_Tele() {
		Telling = 0;
		makeNewPath = 0;
	}
	
	/// <summary>
	/// Every hidden mine within 22 units is marked and the agent is stopped. The timer grows by the
	/// frame time on every call, even when nothing is found.
	/// </summary>
	public virtual void SearchMines()
	{
		m_sent = 0;
		mine_found_timer += Time.deltaTime;
		GameObject[] gos;
		gos = null;	
		gos = GameObject.FindGameObjectsWithTag ( "mine_hidden" );
		
		float distance;
		
		foreach (GameObject up in gos) {
			distance = Vector3.Distance(transform.position, up.transform.position);
			if(distance < 22) {
				m_sent = 1;
				up.SendMessage("SetRed");
				myAgent.Stop();
			}
		}
		
		// Reports at most once per 6 seconds of accumulated time, and only on a call that found a
		// mine. After a quiet stretch longer than 6 seconds, the first detection is reported at
		// once.
		if((mine_found_timer >= 6.0f) && (m_sent == 1)) {
			mine_found_timer = 0;
			main_gui.SendMessage("Mines_Found");
		}
		
	}
	
	/// <summary>
	/// Works only when not already on cover ground and not already heading to cover. Setting
	/// goingCover to 1 blocks further calls until it is reset.
	/// </summary>
	public virtual void setDestinationCover(Vector3 posicao)
	{
		bool temp = true;
		if(CoverGround == 0 && goingCover == 0) {
			if(plasma_shot) Destroy(plasma_shot);
			moving = true;
			cover = false;
			myAgent.enabled = true;
			myAgent.destination = posicao;
			goingCover = 1;
			OriginalTarget = posicao;
			// Leaving combat clears the target. Ignore_enemy also clears it, but leaves inCombat
			// unchanged.
			if(inCombat == 1) {
				myTarget = null;
				myDir = null;
				inCombat = 0;
			}
			else if(Ignore_enemy == temp) {
				myTarget = null;
				myDir = null;
			}
		}
	}
	
	public virtual void AllowUpdate() {
		canIupdate = 1;
	}
	
	/// <summary>
	/// Because this sets goingCover, any later setDestinationCover call does nothing until
	/// goingCover is cleared.
	/// </summary>
	public virtual void Ignore_EnemyNow() {
		Ignore_enemy = true;
		goingCover = 1;
	}	
	
	/// <summary>
	/// The platoon's four ranges are saved into tempv1 to tempv4 and raised by 15% only while
	/// tempDamage_type is 0. Setting it to 20 makes other marines skip that step. Integer division
	/// rounds down: a shortR1 of 50 gains 7 and becomes 57.
	/// </summary>
	public virtual void DamageMade_Temporary_Help(float tempoBonus) {
		int adding;
		if(opelotao.tempDamage_type == 0) {
			opelotao.tempDamage_type = 20;
			opelotao.tempv1 = opelotao.shortR1;
			opelotao.tempv2 = opelotao.shortR2;
			opelotao.tempv3 = opelotao.longR1;
			opelotao.tempv4 = opelotao.longR2;
			adding = 15*opelotao.shortR1/100;
			opelotao.shortR1 += adding;
			adding = 15*opelotao.shortR2/100;
			opelotao.shortR2 += adding;
			adding = 15*opelotao.longR1/100;
			opelotao.longR1 += adding;
			adding = 15*opelotao.longR2/100;
			opelotao.longR2 += adding;
		}
		// The marine's own damage is saved and then raised by 15% on every call. Example:
		// weapon_damage 40 gains 6 and becomes 46.
		tempWeapon_damage = (int)weapon_damage;
		tempWeapon_damage_short = (int)weapon_damage_short;
		adding = (int)(15*weapon_damage/100);
		weapon_damage += adding;
		adding = (int)(15*weapon_damage_short/100);
		weapon_damage_short += adding;
		TemporaryDamageTime = tempoBonus;
		TemporaryDamage_ON = true;
	}
	
	/// <summary>
	/// Platoon armor gains 20 only while tempArmor is 0, but this marine's Armor gains 20 on every
	/// call. tempArmor_type records which variant is in effect.
	/// </summary>
	public virtual void Armor_Temporary_Help1(float tempoBonus) {
		if(opelotao.tempArmor == 0) {
			opelotao.tempArmor = 20;
			opelotao.armor = opelotao.armor + 20;
		}
		Armor += 20;	
		TemporaryArmorTime = tempoBonus;	
		TemporaryArmor_ON = true;
		tempArmor_type = 1;
	}	
	
	/// <summary>
	/// Same pattern as Armor_Temporary_Help1, with 40 instead of 20 and type 2.
	/// </summary>
	public virtual void Armor_Temporary_Help2(float tempoBonus) {
		if(opelotao.tempArmor == 0) {
			opelotao.tempArmor = 40;
			opelotao.armor = opelotao.armor + 40;
		}
		Armor += 40;
		TemporaryArmorTime = tempoBonus;	
		TemporaryArmor_ON = true;
		tempArmor_type = 2;
	}
	
	/// <summary>
	/// Adds the agent and reads it back into myAgent. The very high acceleration and angular speed
	/// make the agent reach full speed and turn almost immediately.
	/// </summary>
	public virtual void CriaNavMesh() {
		gameObject.AddComponent(typeof(UnityEngine.NavMeshAgent));
		myAgent = (NavMeshAgent)gameObject.GetComponent(typeof(NavMeshAgent));	
		myAgent.radius = 0.1f;	
		myAgent.speed = 4;	
		myAgent.acceleration = 822;	
		myAgent.angularSpeed = 1000;	
		myAgent.stoppingDistance = 0;
		myAgent.height = 0.6f;
		myAgent.baseOffset = -0.04f;
		myAgent.avoidancePriority = 45;
		moving = false;
	}
}
