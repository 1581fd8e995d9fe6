/*
 * Applies incoming hits to this mech and drives its reactions to them. Each weapon-specific entry
 * point scales the damage or sets a one-hit armor or mine modifier, then funnels into TakeDamage.
 * TakeDamage rolls against armor, records attackers through AddKiller to detect crossfire, calls
 * nearby allies for help, and handles death and the fire effect. The per-hit modifiers are cleared
 * at the end of every TakeDamage call, so they must be set just before the call they should
 * affect. OnGUI draws the mech's screen icon and a CROSSFIRE label from the same Crossfire state.
 */
using UnityEngine;

public partial class A_Mech : MonoBehaviour {

	/// <summary>
	/// Only when canCallHelp is 1, sends "Gime_a_Hand" with this mech's position to every
	/// "Enemy_Platoon" object and every "Red" object carrying an A_Mech, provided it is less than
	/// 30 units away.
	/// </summary>
	public virtual void CallHelp(){
		if (canCallHelp == 1) {
			GameObject[] enemies = null;
			enemies = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
			foreach (GameObject Obj2 in enemies) {
				var distt = Vector3.Distance(Obj2.transform.position, transform.position);
				if (!(distt >= 30)){ Obj2.SendMessage("Gime_a_Hand",transform.position);}	
			}
			enemies = GameObject.FindGameObjectsWithTag("Red");
			foreach (GameObject rr in enemies) {
				A_Mech Mec = rr.GetComponent(typeof(A_Mech)) as A_Mech;
				if (Mec) {
					var distt = Vector3.Distance(rr.transform.position, transform.position);
					if (!(distt >= 30)) {Mec.SendMessage("Gime_a_Hand",transform.position);}	
				}
			}
		}
	}

	public virtual void ExplosiveinCover(){
	}

	/// <summary>
	/// Mini hits deal half damage, so 40 becomes 20 before TakeDamage.
	/// </summary>
	public virtual void TakeDamage_Mini(float damage){
		float tdamage = damage/2;
		TakeDamage(tdamage);
	}

	public virtual void TakeDamage_Mini_AP(float damage){
		float tdamage = damage/2;
		TakeDamage(tdamage);
	}

	/// <summary>
	/// The CH variants set Armor_modifier to 20% of Armor for this one hit. With Armor 300 the
	/// modifier is 60, which lowers the hit threshold in TakeDamage from 300 to 240.
	/// </summary>
	public virtual void TakeDamage_Mini_CH(float damage){
		float tdamage = damage/2;
		Armor_modifier = (int)(20 * Armor/ 100);
		TakeDamage(tdamage);
	}

	public virtual void TakeDamage_Mini_APCH(float damage){
		float tdamage = damage/2;
		Armor_modifier = (int)(20 * Armor/ 100);
		TakeDamage(tdamage);
	}

	/// <summary>
	/// RPG hits are scaled up, so 100 becomes 110 here (or 120 for the AP variant).
	/// </summary>
	public virtual void TakeDamage_RPG(float damage){
		float tdamage = damage*1.1f;
		TakeDamage(tdamage);
	}

	public virtual void TakeDamage_RPG_AP(float damage){
		TakeDamage(damage*1.2f);
	}

	public virtual void TakeDamage_RPG_CH(float damage){
		Armor_modifier = (int)(20 * Armor/ 100);
		TakeDamage(damage*1.1f);
	}

	public virtual void TakeDamage_RPG_APCH(float damage){
		Armor_modifier = (int)(20 * Armor/ 100);
		TakeDamage(damage*1.1f);
	}

	public virtual void TakeDamage_AP(float damage){
		float tdamage = damage;
		TakeDamage(tdamage);
	}

	public virtual void TakeDamage_CH(float damage){
		float tdamage = damage;
		Armor_modifier = (int)(20 * Armor/ 100);
		TakeDamage(tdamage);
	}

	public virtual void TakeDamage_APCH(float damage){
		float tdamage = damage;
		Armor_modifier = (int)(20 * Armor/ 100);
		TakeDamage(tdamage);
	}

	/// <summary>
	/// With shields up, shields lose 1.5 times the damage (floored at 0) and health is rolled for
	/// damage/1.5. With 30 damage, shields drop 45 and TakeDamage gets 20. Without shields,
	/// TakeDamage gets 45.
	/// </summary>
	public virtual void TakeDamagePlasma(float damage){
		if(Shields>0){
			Shields -= damage*1.5f;
			if(Shields<0) Shields = 0;
			TakeDamage(damage/1.5f);
		}else{
			TakeDamage(damage*1.5f);
		}
	}
	
	/// <summary>
	/// Sets the bonus added to the base 400 of TakeDamage_Grenade. It is not reset in this class,
	/// so later grenades keep it.
	/// </summary>
	public virtual void GrenadeDamage1(){
		extraGrenadeDamage = 60;
	}

	public virtual void GrenadeDamage2(){
		extraGrenadeDamage = 80;
	}

	public virtual void TakeDamage_Grenade(){
		TakeDamage(400 + extraGrenadeDamage);
	}

	public virtual void TakeDamage_Grenade_L(){
		TakeDamage(50);
	}

	/// <summary>
	/// Runs only while no crossfire is active. It first stores tKiller in the first empty slot of
	/// six. A new attacker is kept only if it differs from the stored ones and is more than 10
	/// units from the attacker in the previous slot. Once all six slots are full, nothing more is
	/// stored.
	/// </summary>
	public virtual void AddKiller(GameObject tKiller){
		if(Crossfire==0){

			if(theKiller1==null){theKiller1 = tKiller;}
			else if(theKiller2==null){if(theKiller1 != tKiller){
											var d1 = Vector3.Distance(theKiller1.transform.position,tKiller.transform.position);
											if(!(d1 <= 10)){theKiller2 = tKiller;}}
			}
			else if(theKiller3==null){if(theKiller1 != tKiller && theKiller2 != tKiller){
											var d1 = Vector3.Distance(theKiller2.transform.position,tKiller.transform.position);
											if(!(d1 <= 10)){theKiller3 = tKiller;}}
			}
			else if(theKiller4==null){if(theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller){
											var d1 = Vector3.Distance(theKiller3.transform.position,tKiller.transform.position);
											if(!(d1 <= 10)){theKiller4 = tKiller;}}
			}
			else if(theKiller5==null){if(theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller && theKiller4 != tKiller){
											var d1 = Vector3.Distance(theKiller4.transform.position,tKiller.transform.position);
											if(!(d1 <= 10)){theKiller5 = tKiller;}}
			}
			else if(theKiller6==null){if(theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller && theKiller4 != tKiller && theKiller5 != tKiller){
											var d1 = Vector3.Distance(theKiller5.transform.position,tKiller.transform.position);
											if(!(d1 <= 10)){theKiller6 = tKiller;}}
			}

			
			
			// Crossfire becomes 1 when any stored attacker's direction from this mech differs from
			// another's by more than 45 degrees. For the pairs led by killers 1 and 2, an angle of
			// exactly 90 does not count. Each block reuses a, the direction to its leading
			// attacker, and stops checking once Crossfire is set.
			Vector3 a = new Vector3(0,0,0);
			Vector3 b;
			float c;
			
			//Check the lot
			if(theKiller1){
				if(theKiller2){
					a = theKiller1.transform.position - transform.position;
					b = theKiller2.transform.position - transform.position;
					c = Vector3.Angle(a,b);
					if(!(c <= 45) && c != 90){ Crossfire = 1; }
				}
				if(Crossfire == 0){
					if(theKiller3){
						b = theKiller3.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller4){
						b = theKiller4.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller5){
						b = theKiller5.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller6){
						b = theKiller6.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
			}
			
			if(theKiller2){
				if(theKiller1){
					a = theKiller2.transform.position - transform.position;
					b = theKiller1.transform.position - transform.position;
					c = Vector3.Angle(a,b);
					if(!(c <= 45) && c != 90){ Crossfire = 1; }
				}
				if(Crossfire == 0){
					if(theKiller3){
						b = theKiller3.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller4){
						b = theKiller4.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller5){
						b = theKiller5.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller6){
						b = theKiller6.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45) && c != 90){ Crossfire = 1; }
					}
				}
			}
			
			if(theKiller3){
				if(theKiller1){
					a = theKiller3.transform.position - transform.position;
					b = theKiller1.transform.position - transform.position;
					c = Vector3.Angle(a,b);
					if(!(c <= 45)){ Crossfire = 1; }
				}
				if(Crossfire == 0){
					if(theKiller2){
						b = theKiller2.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller4){
						b = theKiller4.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller5){
						b = theKiller5.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller6){
						b = theKiller6.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
			}
			
			if(theKiller4){
				if(theKiller1){
					a = theKiller4.transform.position - transform.position;
					b = theKiller1.transform.position - transform.position;
					c = Vector3.Angle(a,b);
					if(!(c <= 45)){ Crossfire = 1; }
				}
				if(Crossfire == 0){
					if(theKiller2){
						b = theKiller2.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller3){
						b = theKiller3.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller5){
						b = theKiller5.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller6){
						b = theKiller6.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
			}
			
			if(theKiller5){
				if(theKiller1){
					a = theKiller5.transform.position - transform.position;
					b = theKiller1.transform.position - transform.position;
					c = Vector3.Angle(a,b);
					if(!(c <= 45)){ Crossfire = 1; }
				}
				if(Crossfire == 0){
					if(theKiller2){
						b = theKiller2.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller3){
						b = theKiller3.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller4){
						b = theKiller4.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller6){
						b = theKiller6.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
			}
			
			if(theKiller6){
				if(theKiller1){
					a = theKiller6.transform.position - transform.position;
					b = theKiller1.transform.position - transform.position;
					c = Vector3.Angle(a,b);
					if(!(c <= 45)){ Crossfire = 1; }
				}
				if(Crossfire == 0){
					if(theKiller2){
						b = theKiller2.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller3){
						b = theKiller3.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller4){
						b = theKiller4.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
				if(Crossfire == 0){
					if(theKiller5){
						b = theKiller5.transform.position - transform.position;
						c = Vector3.Angle(a,b);
						if(!(c <= 45)){ Crossfire = 1; }
					}
				}
			}
			// Restarts the crossfire timer whenever crossfire was detected.
			if(Crossfire == 1){ CrossfireTime = 0;}
		}
	}

	/// <summary>
	/// Stores the EMP duration. The effect is spawned one unit above iconPos, and the agent is
	/// stopped, only when an EMP_Hit prefab is assigned.
	/// </summary>
	public virtual void TakeDamage_EMP(float tempo){
		EMP_Time = tempo;
		if(EMP_Hit){
			Vector3 tPos = iconPos.position;
			tPos.y += 1;
			emp_effect = Instantiate(EMP_Hit,tPos,Quaternion.identity) as GameObject;
			myAgent.Stop();
		}
	}

	/// <summary>
	/// The STUNN_Hit flag makes a repeat stun do nothing. Otherwise it sets a 15-unit stun, saves
	/// the agent destination in backStunn, switches to Idle and halts the agent.
	/// </summary>
	public virtual void Let_Stunn(){
		if(!STUNN_Hit){
			STUNN_Hit = true;
			Vector3 tPos = iconPos.position;
			tPos.y += 2;
			Stunn_Time = 15;
			Stunned_Now = Instantiate(Stunned_Effect,tPos,Quaternion.identity) as GameObject;
			backStunn = myAgent.destination;
			anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
			myAgent.Stop();
		}
	}

	public virtual void Let_StunnI(){}

	/// <summary>
	/// EMP grenades with the explosion damage upgrade hit the shields: 60 at level 1, 80 at level 2.
	/// </summary>
	public virtual void EMP_Damage1(){
		Shields -= 60;
		if(Shields<0) Shields = 0;
	}

	public virtual void EMP_Damage2(){
		Shields -= 80;
		if(Shields<0) Shields = 0;
	}

	/// <summary>
	/// Sets the mine bonus that the next TakeDamage call adds and then clears.
	/// </summary>
	public virtual void ExtraMine_Damage(){
		Damage_from_Mine_Bonus = 160;
	}

	public virtual void SimpleMine_Damage(){
		Damage_from_Mine_Bonus = 80;
	}

	/// <summary>
	/// Like plasma but with factor 4. With shields up, 10 damage costs 40 shields and rolls 2.5
	/// against health. Without shields, it rolls 40.
	/// </summary>
	public virtual void TakeDamageLaser(float damage){
		if(Shields>0){
			Shields -= damage*4;
			if(Shields<0) Shields = 0;
			TakeDamage(damage/4);
		}else{
			TakeDamage(damage*4);
		}
	}

	public virtual void TakeDamage(float damage){
		// The mine bonus is added first. After SimpleMine_Damage, a hit of 100 becomes 180.
		damage += Damage_from_Mine_Bonus;
		// While EMP'd or stunned, the mech neither raises its detection range to 35 nor calls for
		// help. The help call also waits for callHelpTimer to reach 150 and then resets it.
		if(!(EMP_Time > 0) && !(Stunn_Time > 0)){
			DistanciaDetect = 35;
			if(callHelpTimer >= 150){
				if(canCallHelp == 1){CallHelp();}
				callHelpTimer = 0;
			}
		}
		
		if(Health > 0){
			int Atenuador = 0;

			// Random.Range with ints excludes the upper bound, so sorte is 0 to 599.
			int sorte = Random.Range(0,600);

			// Attackers are recorded only until crossfire is found.
			if(theKiller && Crossfire==0){ AddKiller(theKiller); }

			// A total of exactly 5000, mine bonus included, skips the armor roll.
			if(damage == 5000){
				Health -= damage;
			}else{
				// The hit lands only when sorte reaches Armor minus the modifier. With Armor 300
				// and no modifier, 300 of the 600 values hit (50%); with the CH modifier of 60,
				// 360 hit (60%). Under crossfire, landed damage is multiplied by 1.3.
				if(sorte >= (Armor - Armor_modifier) + Atenuador){
					if(Crossfire == 0){
						Health -= damage;
					}else{
						Health -= damage*1.3f;
					}
				}
			}
			// The first hit raises guiMessage with a time of 20. Later hits leave it alone until
			// guiMessage is cleared elsewhere.
			if(guiMessage == 0){
				guiMessage = 1;
				guiMessageTime = 20;
			}
		}
		
		// im_killed keeps the death sequence to a single run even if hits keep arriving. It
		// removes the EMP and stun effects, spawns explosions at the body, at any weapon3 mounts
		// and at the icon point, then retags the object "BlueDead" so it no longer matches live
		// tags.
		if(Health <= 0 && im_killed == 0){
			im_killed = 1;

			if(emp_effect){Destroy(emp_effect);}
			if(Stunned_Now){Destroy(Stunned_Now);}

			Instantiate(Explode,transform.position,Quaternion.identity);
			if(weapon3_pos2_left){Instantiate(Explode,weapon3_pos2_left.position,Quaternion.identity);}
			if(weapon3_pos2_right){Instantiate(Explode,weapon3_pos2_right.position,Quaternion.identity);}
			Instantiate(Explode,iconPos.position,Quaternion.identity);
			gameObject.tag = "BlueDead";
			anim_.CrossFade("die",0.1f,PlayMode.StopAll);

			// Only mechs with a wreck prefab spawn it and destroy themselves. Unity destroys the
			// object at the end of the frame, so the rest of this method still runs.
			if(Exploded_Mech){
				Instantiate(Explode_big,transform.position,Quaternion.identity);
				GameObject wreck = Instantiate(Exploded_Mech,transform.position,Quaternion.identity) as GameObject;
				// The angles are copied onto the spawned wreck, so it matches this mech's rotation.
				var A = transform.eulerAngles.x;
				Vector3 rotA = wreck.transform.eulerAngles;
				rotA.x = A;
				wreck.transform.eulerAngles = rotA;
				var B = transform.eulerAngles.y;
				Vector3 rotB = wreck.transform.eulerAngles;
				rotB.y = B;
				wreck.transform.eulerAngles = rotB;
				var C = transform.eulerAngles.z;
				Vector3 rotC = wreck.transform.eulerAngles;
				rotC.z = C;
				wreck.transform.eulerAngles = rotC;
				Destroy(gameObject);
			}
		}

		// The fire object is switched on at a low-health threshold chosen by starting health: 400
		// of 1500, 200 of 1000, or 500 of 1800. Other IHealth values never light it here.
		if(IHealth == 1500){
			if(Health <= 400){
				Fogo.active = true;
			}
		}else if(IHealth == 1000){
			if(Health <= 200){
				Fogo.active = true;
			}
		}else if(IHealth == 1800){
			if(Health <= 500){
				Fogo.active = true;
			}
		}

		// Clearing both modifiers makes each CH or mine setting apply to exactly one TakeDamage
		// call.
		Armor_modifier = 0;
		Damage_from_Mine_Bonus = 0;
	}

	/// <summary>
	/// Draws only when main_gui has GUI_ENABLED at 0 and RenderGUI on, and the legs renderer is
	/// active.
	/// </summary>
	public virtual void OnGUI(){
		if(main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == true && legs.renderer.active == true){
			Vector3 Bo = new Vector3(0,0,0);
			Vector3 Po = iconPos.position;
			
			// A z of zero or less means the point is behind the camera, so nothing is drawn.
			Bo = Camera.main.WorldToScreenPoint(Po);
			if(!(Bo.z <= 0)){
				nGo = 0;
				// GUI coordinates start at the top left, so the y value is flipped with
				// Screen.height. nGo becomes 1 when the 30-pixel icon square, padded by 10 on the
				// right and bottom, lies inside a box built from the minimap bounds. The icon is
				// drawn only outside that box.
				if(!(Bo.x-15 <= -30)
					&& !(Bo.x-15+40 >= (main_gui.minimapX + main_gui.minimapW))
					&& !((Screen.height - Bo.y)-15 <= (main_gui.minimapY - 32))
					&& !((Screen.height - Bo.y)-15+40 >= (main_gui.minimapY + main_gui.minimapH + 40))){nGo = 1;}
				if(nGo == 0){
					GUI.depth = -3;
					// The icon is centred on the projected point, and the CROSSFIRE label sits 70
					// pixels above that point.
					GUI.DrawTexture(new Rect(Bo.x-15,Screen.height - Bo.y-15,30,30),soldierIcon);
					if(Crossfire == 1){
						GUI.color = Color.red;
						GUI.Label(new Rect(Bo.x-10,Screen.height - Bo.y-70,200,30), "CROSSFIRE");
						GUI.color = Color.white;
					}
					GUI.depth = 4;
				}
			}
		}
	}

	public virtual void Main(){
	}
}
