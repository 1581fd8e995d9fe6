/*
 * Runs one firing pass and the movement orders for a mech or marine unit. FireWeapons is a
 * coroutine with three stages in order: an extra four-shot volley for mech types 104 and 105, then
 * one branch for the left weapon slot, then one for the right, each chosen by the slot's weapon
 * code. Each stage is gated by its own delay counter plus a jitter, weapon_random_delay, that all
 * stages share. Shots are prefab instances sent a "Target" message. Some weapons damage the target
 * directly through SendMessage, weapon code 1 goes through Make_Explosion_Damage, and weapon code
 * 5 sends no damage here. newPosx, newPosy and newPosz fill mydest one axis at a time, and only
 * newPosz hands it to the agent; moveSquad then spreads squad mates around mydest.
 */
using UnityEngine;
using System.Collections;

public partial class A_Mech : MonoBehaviour {

	/// <summary>
	/// Because of the yields, one call can take over a second: the add volley, then the left
	/// volley, then the right volley, run one after another within the same call. After each wait
	/// the code checks myTarget again, since Unity compares a destroyed object as false and reading
	/// its transform would throw.
	/// </summary>
	public virtual IEnumerator FireWeapons() {
		GameObject go;
		GameObject go01;
		GameObject go01_explode;
		T_Mech tipoInimigo;
		Vector3 targetP;
		GameObject go0;
		GameObject go1;
		GameObject go2;
		GameObject go3;
		int RandomHit;
		Vector3 targetP0;
		int randomX;
		int randomZ;
		GameObject go11;
		GameObject go1112;
		// Any firing pass first clears the move order and patrol flags.
		moveOrdered = 0;
		Patrol = false;
		Vector3 targetP1;
		// Only types 104 and 105 use the four extra mounts weapon_add_1 to weapon_add_4. Type 104
		// fires weapon5_shot and type 105 fires usf_launcher, and both play the same sound.
		if (Mech_Type == 104 || Mech_Type == 105) {
			// Fires once the counter reaches the base delay plus the shared jitter. Resetting the
			// counter to 0 starts the next cooldown.
			if (weaponAdd_delay_counter >= (weaponAdd_delay + weapon_random_delay)) {
				weaponAdd_delay_counter = 0;
				// Random.Range with int bounds excludes the upper bound, so this draws 0 to 9, and
				// the next line scales it down by ten. The value is shared, so this draw also sets
				// the jitter used by the next left or right check.
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				// Every volley after this one waits 6 plus the jitter.
				weaponAdd_delay = 6f;
				if (myTarget) {
					if (Mech_Type == 104) {
						// The four shots aim at different points around the target. With the
						// target at (0,0,0), they go to (1,1.4,0), (-1,1.2,0), (0,1.5,-1) and
						// (0,1,-0.5), so the volley spreads rather than stacking.
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1.4f);
						targetP1.x = (targetP1.x + 1f);
						audio.PlayOneShot(weapons5_sound);
						go0 = (GameObject) Instantiate(weapon5_shot, weapon_add_1.position, Quaternion.identity);
						go0.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
						if (!myTarget) yield break;
						audio.PlayOneShot(weapons5_sound);
						go1 = (GameObject) Instantiate(weapon5_shot, weapon_add_2.position, Quaternion.identity);
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1.2f);
						targetP1.x = (targetP1.x - 1f);
						go1.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
						if (!myTarget) yield break;
						audio.PlayOneShot(weapons5_sound);
						go2 = (GameObject) Instantiate(weapon5_shot, weapon_add_3.position, Quaternion.identity);
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1.5f);
						targetP1.z = (targetP1.z - 1f);
						go2.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
						if (!myTarget) yield break;
						audio.PlayOneShot(weapons5_sound);
						go3 = (GameObject) Instantiate(weapon5_shot, weapon_add_4.position, Quaternion.identity);
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1f);
						targetP1.x = (targetP1.x - 0.5f);
						go3.SendMessage("Target", targetP1);
						// No target check follows this last wait. The left and right stages test
						// myTarget on their own.
						yield return new WaitForSeconds(0.3f);
					} else if (Mech_Type == 105) {
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1.4f);
						targetP1.x = (targetP1.x + 1f);
						audio.PlayOneShot(weapons5_sound);
						go0 = (GameObject) Instantiate(usf_launcher, weapon_add_1.position, Quaternion.identity);
						go0.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
						if (!myTarget) yield break;
						audio.PlayOneShot(weapons5_sound);
						go1 = (GameObject) Instantiate(usf_launcher, weapon_add_2.position, Quaternion.identity);
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1.2f);
						targetP1.x = (targetP1.x - 1f);
						go1.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
						if (!myTarget) yield break;
						audio.PlayOneShot(weapons5_sound);
						go2 = (GameObject) Instantiate(usf_launcher, weapon_add_3.position, Quaternion.identity);
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1.5f);
						targetP1.z = (targetP1.z - 1f);
						go2.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
						if (!myTarget) yield break;
						audio.PlayOneShot(weapons5_sound);
						go3 = (GameObject) Instantiate(usf_launcher, weapon_add_4.position, Quaternion.identity);
						targetP1 = myTarget.transform.position;
						targetP1.y = (targetP1.y + 1f);
						targetP1.x = (targetP1.x - 0.5f);
						go3.SendMessage("Target", targetP1);
						yield return new WaitForSeconds(0.3f);
					}
				}
			}
		}
		// Only one left branch runs per call, picked by weapon_left. The codes used are 6, 3, 2,
		// 1, 4 and 5.
		if (weapon_left == 6) {
			if (weaponLeft_delay_counter >= (weaponLeft_delay + weapon_random_delay)) {
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				if (myTarget) {
					targetP = myTarget.transform.position;
					// Targets that carry a T_Mech component are aimed 3 units above their
					// position.
					tipoInimigo = (T_Mech) myTarget.GetComponent(typeof(T_Mech));
					if (tipoInimigo) {
						targetP.y = (targetP.y + 3);
					}
					audio.PlayOneShot(weapons6_sound);
					// The projectile and flare are only visual. The 12 normal and 24 laser damage
					// reach the target at once through SendMessage, before any projectile could
					// arrive.
					go11 = (GameObject) Instantiate(weapon6_shot, weapon_left6_r1.position, Quaternion.identity);
					go1112 = (GameObject) Instantiate(LightFlare, weapon_left6_r1.position, Quaternion.identity);
					go11.SendMessage("Target", targetP);
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 12);
					myTarget.SendMessage("TakeDamageLaser", 24);
				}
			}
		} else if (weapon_left == 3 && myTarget) {
			// The minigun has no cooldown gate and shoots on every call while a target exists.
			// Random.Range(0,100) gives 0 to 99, so values 0 to 65 are a miss (66 in 100) and
			// values 66 to 99 are a hit (34 in 100).
			RandomHit = Random.Range(0, 100);
			// Accumulated frame time throttles the sound. On a miss it replays after 0.8 s and on
			// a hit after 1.2 s, and either replay resets the timer.
			timeMinigun_left += Time.deltaTime;
			if (RandomHit <= 65) {
				// A miss flies from the left muzzle to a point 0.7 units off the target on both x
				// and z, and the shot is told "Fail".
				go0 = (GameObject) Instantiate(minigunShot, new Vector3(0, 0, 0), Quaternion.identity);
				go0.transform.position = weapon3_pos1_left.position;
				targetP0 = myTarget.transform.position;
				// Values 51 to 99 shift +0.7 and values 0 to 50 shift -0.7, so the minus side is
				// slightly more likely (51 against 49).
				randomX = Random.Range(0, 100);
				if (randomX > 50) {
					targetP0.x = (targetP0.x + 0.7f);
				} else {
					targetP0.x = (targetP0.x - 0.7f);
				}
				randomZ = Random.Range(0, 100);
				if (randomZ > 50) {
					targetP0.z = (targetP0.z + 0.7f);
				} else {
					targetP0.z = (targetP0.z - 0.7f);
				}
				if (timeMinigun_left >= 0.8f) {
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_left = 0;
				}
				go0.SendMessage("Target", targetP0);
				go0.SendMessage("Fail", 1);
			} else {
				// A hit spawns a shot with no target sent and applies 11 minigun damage to the
				// target directly.
				go0 = (GameObject) Instantiate(minigunShot, new Vector3(0, 0, 0), Quaternion.identity);
				targetP1 = myTarget.transform.position;
				myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
				myTarget.SendMessage("TakeDamage_Mini", 11);
				if (timeMinigun_left >= 1.2f) {
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_left = 0;
				}
			}
			// The muzzle-fire effect is created once and kept while it exists. It is aimed at the
			// target and parented to this unit so it follows it. StopMarine destroys it.
			if (oTiro == null) {
				oTiro = (GameObject) Instantiate(minigunFire, weapon3_pos1_left.position, this.transform.rotation);
				oTiro.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_left.position, new Vector3(0, 1, 0));
				oTiro.transform.parent = this.gameObject.transform;
			}
		} else if (weapon_left == 2) {
			// Code 2 deals 19 normal and 3 laser damage directly. This branch leaves
			// weaponLeft_delay at whatever value it already holds.
			if (weaponLeft_delay_counter >= (weaponLeft_delay + weapon_random_delay)) {
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				if (myTarget) {
					targetP = myTarget.transform.position;
					tipoInimigo = (T_Mech) myTarget.GetComponent(typeof(T_Mech));
					if (tipoInimigo) {
						targetP.y = (targetP.y + 3);
					}
					audio.PlayOneShot(weapons2_sound);
					go11 = (GameObject) Instantiate(weapon2_shot, weapon_left2_r1.position, Quaternion.identity);
					flare1 = (GameObject) Instantiate(LightFlare, weapon_left2_r1.position, Quaternion.identity);
					go11.SendMessage("Target", targetP);
					myTarget.SendMessage("TakeDamage", 19);
					myTarget.SendMessage("TakeDamageLaser", 3);
				}
			}
		} else if (weapon_left == 1) {
			// Code 1 plays its effect after 0.2 s, then waits 0.6 s more before the blast, 0.8 s
			// in total like the right slot's single wait. The blast uses the target's position at
			// that moment, not where it stood when firing began.
			if (weaponLeft_delay_counter >= (weaponLeft_delay + weapon_random_delay)) {
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponLeft_delay = 4f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					targetP.y = 5f;
					targetP.x = (targetP.x + 1f);
					yield return new WaitForSeconds(0.2f);
					audio.PlayOneShot(weapon1_sound);
					go01 = (GameObject) Instantiate(weapon1_effect, weapon_left1_r1.position, Quaternion.identity);
					yield return new WaitForSeconds(0.6f);
					if (!myTarget) yield break;
					// The explosion is spawned at the origin and then moved onto the target.
					// Make_Explosion_Damage receives the same point.
					go01_explode = (GameObject) Instantiate(weapon2_explode_effect, new Vector3(0, 0, 0), Quaternion.identity);
					go01_explode.transform.position = myTarget.transform.position;
					Make_Explosion_Damage(myTarget.transform.position);
				}
			}
		} else if (weapon_left == 4) {
			// Code 4 is the fast weapon: delay 0.5 and jitter drawn from 0 to 4 before the same
			// scaling, compared with 0 to 9 elsewhere. It also sends EnergyWeapon before 20 normal
			// and 5 laser damage.
			if (weaponLeft_delay_counter >= (weaponLeft_delay + weapon_random_delay)) {
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 5);
				weapon_random_delay /= 10;
				weaponLeft_delay = 0.5f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					tipoInimigo = (T_Mech) myTarget.GetComponent(typeof(T_Mech));
					if (tipoInimigo) {
						targetP.y = (targetP.y + 3);
					}
					audio.PlayOneShot(weapons4_sound);
					go11 = (GameObject) Instantiate(weapon4_shot, weapon_left4_r1.position, Quaternion.identity);
					go11.SendMessage("Target", targetP);
					myTarget.SendMessage("EnergyWeapon");
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 20);
					myTarget.SendMessage("TakeDamageLaser", 5);
				}
			}
		} else if (weapon_left == 5) {
			// Code 5 is the same four-shot pattern and offsets as the add volley, fired from the
			// left5 mounts with a 6 s delay.
			if (weaponLeft_delay_counter >= (weaponLeft_delay + weapon_random_delay)) {
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponLeft_delay = 6f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 1.4f);
					targetP.x = (targetP.x + 1f);
					audio.PlayOneShot(weapons5_sound);
					go0 = (GameObject) Instantiate(weapon5_shot, weapon_left5_r1.position, Quaternion.identity);
					go0.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go1 = (GameObject) Instantiate(weapon5_shot, weapon_left5_r2.position, Quaternion.identity);
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 1.2f);
					targetP.x = (targetP.x - 1f);
					go1.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go2 = (GameObject) Instantiate(weapon5_shot, weapon_left5_r3.position, Quaternion.identity);
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 1.5f);
					targetP.z = (targetP.z - 1f);
					go2.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go3 = (GameObject) Instantiate(weapon5_shot, weapon_left5_r4.position, Quaternion.identity);
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 1f);
					targetP.x = (targetP.x - 0.5f);
					go3.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
				}
			}
		}
		// Right slot, chosen independently of the left. With both slots armed, one call can fire
		// both.
		if (weapon_right == 1) {
			if (weaponRight_delay_counter >= (weaponRight_delay + weapon_random_delay)) {
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponRight_delay = 4f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					targetP.y = 5f;
					targetP.x = (targetP.x + 1f);
					// Unlike the left code 1, the sound and effect play immediately, and there is
					// a single 0.8 s wait before the blast.
					audio.PlayOneShot(weapon1_sound);
					go01 = (GameObject) Instantiate(weapon1_effect, weapon_right1_r1.position, Quaternion.identity);
					yield return new WaitForSeconds(0.8f);
					if (!myTarget) yield break;
					go01_explode = (GameObject) Instantiate(weapon2_explode_effect, new Vector3(0, 0, 0), Quaternion.identity);
					go01_explode.transform.position = myTarget.transform.position;
					Make_Explosion_Damage(myTarget.transform.position);
				}
			}
		} else if (weapon_right == 4) {
			if (weaponRight_delay_counter >= (weaponRight_delay + weapon_random_delay)) {
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 5);
				weapon_random_delay /= 10;
				weaponRight_delay = 0.5f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					tipoInimigo = (T_Mech) myTarget.GetComponent(typeof(T_Mech));
					if (tipoInimigo) {
						targetP.y = (targetP.y + 3);
					}
					audio.PlayOneShot(weapons4_sound);
					go11 = (GameObject) Instantiate(weapon4_shot, weapon_right4_r1.position, Quaternion.identity);
					go11.SendMessage("Target", targetP);
					myTarget.SendMessage("EnergyWeapon");
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 20);
					myTarget.SendMessage("TakeDamageLaser", 5);
				}
			}
		} else if (weapon_right == 5) {
			// The right code 5 aims higher and tighter than the left. Relative to the target the
			// points are (0,2,0), (-0.5,2,0), (0,1.8,-0.5) and (0,1.5,-1).
			if (weaponRight_delay_counter >= (weaponRight_delay + weapon_random_delay)) {
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponRight_delay = 6f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 2f);
					audio.PlayOneShot(weapons5_sound);
					go0 = (GameObject) Instantiate(weapon5_shot, weapon_right5_r1.position, Quaternion.identity);
					go0.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go1 = (GameObject) Instantiate(weapon5_shot, weapon_right5_r2.position, Quaternion.identity);
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 2f);
					targetP.x = (targetP.x - 0.5f);
					go1.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go2 = (GameObject) Instantiate(weapon5_shot, weapon_right5_r3.position, Quaternion.identity);
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 1.8f);
					targetP.z = (targetP.z - 0.5f);
					go2.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go3 = (GameObject) Instantiate(weapon5_shot, weapon_right5_r4.position, Quaternion.identity);
					targetP = myTarget.transform.position;
					targetP.y = (targetP.y + 1.5f);
					targetP.z = (targetP.z - 1);
					go3.SendMessage("Target", targetP);
					yield return new WaitForSeconds(0.3f);
				}
			}
		} else if (weapon_right == 3 && myTarget) {
			// Same hit and miss split as the left minigun. Here the miss sound replays after 0.6 s
			// instead of 0.8 s.
			RandomHit = Random.Range(0, 100);
			timeMinigun_right += Time.deltaTime;
			if (RandomHit <= 65) {
				go0 = (GameObject) Instantiate(minigunShot, new Vector3(0, 0, 0), Quaternion.identity);
				go0.transform.position = weapon3_pos1_right.position;
				targetP0 = myTarget.transform.position;
				randomX = Random.Range(0, 100);
				if (randomX > 50) {
					targetP0.x = (targetP0.x + 0.7f);
				} else {
					targetP0.x = (targetP0.x - 0.7f);
				}
				randomZ = Random.Range(0, 100);
				if (randomZ > 50) {
					targetP0.z = (targetP0.z + 0.7f);
				} else {
					targetP0.z = (targetP0.z - 0.7f);
				}
				if (timeMinigun_right >= 0.6f) {
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_right = 0;
				}
				go0.SendMessage("Target", targetP0);
				go0.SendMessage("Fail", 1);
			} else {
				go0 = (GameObject) Instantiate(minigunShot, new Vector3(0, 0, 0), Quaternion.identity);
				targetP1 = myTarget.transform.position;
				if (timeMinigun_right >= 1.2f) {
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_right = 0;
				}
				myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
				myTarget.SendMessage("TakeDamage_Mini", 11);
			}
			// Separate muzzle effect for the right mount, kept in oTiro2 so both slots can show
			// fire at once.
			if (oTiro2 == null) {
				oTiro2 = (GameObject) Instantiate(minigunFire, weapon3_pos1_right.position, this.transform.rotation);
				oTiro2.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_right.position, new Vector3(0, 1, 0));
				oTiro2.transform.parent = this.gameObject.transform;
			}
		} else if (weapon_right == 2) {
			// The right code 2 also sets its base delay to 4 after each shot.
			if (weaponRight_delay_counter >= (weaponRight_delay + weapon_random_delay)) {
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponRight_delay = 4f;
				if (myTarget) {
					targetP = myTarget.transform.position;
					tipoInimigo = (T_Mech) myTarget.GetComponent(typeof(T_Mech));
					if (tipoInimigo) {
						targetP.y = (targetP.y + 3);
					}
					audio.PlayOneShot(weapons2_sound);
					go11 = (GameObject) Instantiate(weapon2_shot, weapon_right2_r1.position, Quaternion.identity);
					flare1 = (GameObject) Instantiate(LightFlare, weapon_right2_r1.position, Quaternion.identity);
					go11.SendMessage("Target", targetP);
					myTarget.SendMessage("TakeDamage", 19);
					myTarget.SendMessage("TakeDamageLaser", 3);
				}
			}
		} else if (weapon_right == 6) {
			// Same as the left code 6, except it also sends EnergyWeapon to the target.
			if (weaponRight_delay_counter >= (weaponRight_delay + weapon_random_delay)) {
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				if (myTarget) {
					targetP = myTarget.transform.position;
					T_Mech tipoInimigo2 = (T_Mech) myTarget.GetComponent(typeof(T_Mech));
					if (tipoInimigo2) {
						targetP.y = (targetP.y + 3);
					}
					audio.PlayOneShot(weapons6_sound);
					go11 = (GameObject) Instantiate(weapon6_shot, weapon_right6_r1.position, Quaternion.identity);
					go1112 = (GameObject) Instantiate(LightFlare, weapon_right6_r1.position, Quaternion.identity);
					go11.SendMessage("Target", targetP);
					myTarget.SendMessage("EnergyWeapon");
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 12);
					myTarget.SendMessage("TakeDamageLaser", 24);
				}
			}
		}
	}

	/// <summary>
	/// Starts a move: clears cover, enables the agent and stores x. The agent gets no destination
	/// until newPosz runs, so x and y must be set first.
	/// </summary>
	public virtual void newPosx(float targetPositionx) {
		moving = true;
		this.cover = false;
		myAgent.enabled = true;
		mydest.x = targetPositionx;
	}

	/// <summary>
	/// Stores y only. Nothing is sent to the agent here.
	/// </summary>
	public virtual void newPosy(float targetPositiony) {
		mydest.y = targetPositiony;
	}

	/// <summary>
	/// The destination is applied only while im_killed is 0; a killed unit ignores move orders.
	/// mydest uses the x and y stored earlier.
	/// </summary>
	public virtual void newPosz(float targetPositionz) {
		bool ignoring = true;
		if (im_killed == 0) {
			mydest.z = targetPositionz;
			myAgent.enabled = true;
			myAgent.destination = mydest;
			// Moving cancels combat state: the minigun is cleared, grenade and shooting timers
			// restart, and OriginalTarget records the new goal.
			Destroy_mini();
			grenadeI = 0;
			grenadeTimer = 0;
			ShootOnce = 0;
			shootTimer = 0;
			OriginalTarget = mydest;
			// A unit in combat disengages and is marked to ignore enemies. A unit already ignoring
			// (the local is always true) drops any target it picked up, so the move is not
			// interrupted.
			if (inCombat == 1) {
				Ignore_enemy = true;
				myTarget = null;
				myDir = null;
				inCombat = 0;
			} else if (Ignore_enemy == ignoring) {
				myTarget = null;
				myDir = null;
			}
		}
	}

	/// <summary>
	/// Runs only while this unit is alive. It sends every other Marine1 tagged "Red" with the same
	/// mySquadID toward mydest, plus an offset for its slot.
	/// </summary>
	public virtual void moveSquad(int movimento) {
		bool ignoring = true;
		GameObject[] squadUnits;
		int slot;
		if (im_killed == 0) {
			squadUnits = null;
			slot = 0;
			// Searches every active object with the tag on each call. This unit's own Attacking
			// and moving are set only if it carries the tag itself.
			squadUnits = GameObject.FindGameObjectsWithTag("Red");
			Marine1 member;
			Vector3 dest;
			int index = 0;
			GameObject[] units = squadUnits;
			for (int count = units.Length; index < count; index++) {
				if (units[index] != gameObject) {
					member = (Marine1) units[index].GetComponent(typeof(Marine1));
					if (member && member.mySquadID == mySquadID) {
						dest = mydest;
						member.cover = false;
						member.vamos_avancar = true;
						// Slots count matching squad mates in the order the search returns them.
						// With mydest (10,0,20), slots 0 to 4 get (6,0,20), (14,0,20), (6,0,16),
						// (10,0,16) and (14,0,16). From the sixth mate on, all get mydest
						// unchanged.
						if (slot == 0) {
							dest.x = (dest.x - 4);
						} else if (slot == 1) {
							dest.x = (dest.x + 4);
						} else if (slot == 2) {
							dest.x = (dest.x - 4);
							dest.z = (dest.z - 4);
						} else if (slot == 3) {
							dest.z = (dest.z - 4);
						} else if (slot == 4) {
							dest.x = (dest.x + 4);
							dest.z = (dest.z - 4);
						}
						myAgent.enabled = true;
						member.myAgent.enabled = true;
						member.myAgent.destination = dest;
						Destroy_mini();
						// Each mate gets the same reset as newPosz: OriginalTarget set, the
						// order's Attacking value, a ResetAction message, and combat dropped or
						// target cleared by the same rules.
						member.OriginalTarget = dest;
						member.Attacking = movimento;
						member.SendMessage("ResetAction");
						if (member.inCombat == 1) {
							member.Ignore_enemy = true;
							member.myTarget = null;
							member.myDir = null;
							member.inCombat = 0;
						} else if (member.Ignore_enemy == ignoring) {
							member.myTarget = null;
							member.myDir = null;
						}
						member.moving = true;
						// The slot advances only for mates that matched, so skipped objects leave
						// no gaps in the formation.
						slot = (slot + 1);
					}
				} else {
					Attacking = movimento;
					moving = true;
				}
			}
		}
	}

	/// <summary>
	/// Halts the agent every call. Muzzle effects are destroyed and Idle is cross-faded only when
	/// Idle is not already playing, so repeated calls do not restart the blend. TimertoStop is set
	/// to 0.06 every time.
	/// </summary>
	public virtual void StopMarine() {
		moving = false;
		myAgent.Stop();
		if (!anim_.IsPlaying("Idle")) {
			if (oTiro) {
				Destroy(oTiro);
			}
			if (oTiro2) {
				Destroy(oTiro2);
			}
			anim_.CrossFade("Idle");
		}
		TimertoStop = 0.06f;
	}

	public virtual void OneKill() {
	}
}
