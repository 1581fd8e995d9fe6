/*
 * Runs one firing pass for a mech as a coroutine. It clears move and patrol orders, then fires the
 * add-on launcher for mech types 104 and 105, then the left weapon, then the right weapon, each
 * chosen by an integer code. Cooldown weapons fire only when their counter reaches its delay plus
 * a random extra; firing zeroes the counter. Minigun codes fire on every pass. Shots are spawned
 * prefabs told where to fly with a Target message, while damage goes straight to the target by
 * SendMessage.
 */
using UnityEngine;
using System.Collections;

public partial class A_Mech : MonoBehaviour
{
	/// <summary>
	/// Every WaitForSeconds suspends the whole pass, so a four-shot volley on the left (1.2 s of
	/// waits) delays the right weapon's check by that long.
	/// </summary>
	public virtual IEnumerator Reset()
	{
		moveOrdered = 0;
		Patrol = false;
		// Only mech types 104 and 105 fire the four-mount add-on launcher; other types go straight
		// to the left weapon.
		if (Mech_Type == 104 || Mech_Type == 105)
		{
			// weapon_random_delay is one field shared by the add-on, left and right weapons, so
			// whichever fires first redraws it and shifts the threshold the later checks in this
			// same pass compare against.
			if (weaponAdd_delay_counter >= weaponAdd_delay + weapon_random_delay)
			{
				weaponAdd_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				// The add-on interval becomes 6 when it fires, so any earlier value of
				// weaponAdd_delay only governs the first firing.
				weaponAdd_delay = 6f;
				// With no target the cooldown is still spent, because the counter was already
				// zeroed above.
				if (myTarget)
				{
					// For a target at (10, 0, 5) the four shots aim at (11, 1.4, 5), (9, 1.2, 5),
					// (10, 1.5, 4) and (9.5, 1, 5), so the volley lands at four points around the
					// target.
					Vector3 vector00;
					GameObject shot;
					if (Mech_Type == 104)
					{
						vector00 = myTarget.transform.position;
						vector00.y += 1.4f;
						vector00.x += 1f;
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(weapon5_shot, weapon_add_1.position, Quaternion.identity);
						shot.SendMessage("Target", vector00);
						// During each 0.3 s wait the target can move, so the next aim point is
						// read again from its position after the wait.
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(weapon5_shot, weapon_add_2.position, Quaternion.identity);
						vector00 = myTarget.transform.position;
						vector00.y += 1.2f;
						vector00.x -= 1f;
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(weapon5_shot, weapon_add_3.position, Quaternion.identity);
						vector00 = myTarget.transform.position;
						vector00.y += 1.5f;
						vector00.z -= 1f;
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(weapon5_shot, weapon_add_4.position, Quaternion.identity);
						vector00 = myTarget.transform.position;
						vector00.y += 1f;
						vector00.x -= 0.5f;
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
					}
					else if (Mech_Type == 105)
					{
						// Same timing and aim offsets as type 104, but the usf_launcher prefab is
						// spawned from the same four mounts.
						vector00 = myTarget.transform.position;
						vector00.y += 1.4f;
						vector00.x += 1f;
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(usf_launcher, weapon_add_1.position, Quaternion.identity);
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(usf_launcher, weapon_add_2.position, Quaternion.identity);
						vector00 = myTarget.transform.position;
						vector00.y += 1.2f;
						vector00.x -= 1f;
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(usf_launcher, weapon_add_3.position, Quaternion.identity);
						vector00 = myTarget.transform.position;
						vector00.y += 1.5f;
						vector00.z -= 1f;
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
						audio.PlayOneShot(weapons5_sound);
						shot = (GameObject)Instantiate(usf_launcher, weapon_add_4.position, Quaternion.identity);
						vector00 = myTarget.transform.position;
						vector00.y += 1f;
						vector00.x -= 0.5f;
						shot.SendMessage("Target", vector00);
						yield return new WaitForSeconds(0.3f);
					}
				}
			}
		}
		// Left code 6 fires one shot and, like code 2, does not reassign weaponLeft_delay, so it
		// keeps whatever interval was set before.
		if (weapon_left == 6)
		{
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					// A target carrying a T_Mech component gets the aim point raised 3 units; any
					// other target is aimed at its transform position.
					T_Mech t_Mech = (T_Mech)myTarget.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech)
					{
						vector00.y += 3f;
					}
					audio.PlayOneShot(weapons6_sound);
					GameObject shot = (GameObject)Instantiate(weapon6_shot, weapon_left6_r1.position, Quaternion.identity);
					Instantiate(LightFlare, weapon_left6_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					// Damage of 12 direct plus 24 laser is applied at once by message, not when
					// the projectile arrives; EnemyPosition first passes this mech's position to
					// the target.
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 12);
					myTarget.SendMessage("TakeDamageLaser", 24);
				}
			}
		}
		else if (weapon_left == 3 && myTarget)
		{
			// This runs on every call that has a target, with no cooldown. Values 0..65 (66 of
			// 100) give a visual miss scattered 0.7 units on x and z; the rest give a hit for 11.
			int fireRoll = Random.Range(0, 100);
			// Accumulated frame time throttles the firing sound: on a miss it plays once 0.8 s
			// have built up, on a hit once 1.2 s have, and either resets the timer.
			timeMinigun_left += Time.deltaTime;
			if (fireRoll <= 65)
			{
				GameObject shot = (GameObject)Instantiate(minigunShot, new Vector3(0f, 0f, 0f), Quaternion.identity);
				shot.transform.position = weapon3_pos1_left.position;
				Vector3 aimPoint = myTarget.transform.position;
				int xJitterRoll = Random.Range(0, 100);
				if (xJitterRoll > 50)
				{
					aimPoint.x += 0.7f;
				}
				else
				{
					aimPoint.x -= 0.7f;
				}
				int zJitterRoll = Random.Range(0, 100);
				if (zJitterRoll > 50)
				{
					aimPoint.z += 0.7f;
				}
				else
				{
					aimPoint.z -= 0.7f;
				}
				if (!(timeMinigun_left < 0.8f))
				{
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_left = 0f;
				}
				shot.SendMessage("Target", aimPoint);
				shot.SendMessage("Fail", 1);
			}
			else
			{
				// On a hit the spawned shot gets no position or Target message; the 11 damage is
				// sent straight to the target.
				Instantiate(minigunShot, new Vector3(0f, 0f, 0f), Quaternion.identity);
				myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
				myTarget.SendMessage("TakeDamage_Mini", 11);
				if (!(timeMinigun_left < 1.2f))
				{
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_left = 0f;
				}
			}
			// The muzzle effect is created only while oTiro is null, turned toward the target with
			// world up, and parented to this mech so it follows it; later passes reuse it without
			// re-aiming.
			if (oTiro == null)
			{
				oTiro = (GameObject)Instantiate(minigunFire, weapon3_pos1_left.position, transform.rotation);
				oTiro.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_left.position, new Vector3(0f, 1f, 0f));
				oTiro.transform.parent = gameObject.transform;
			}
		}
		else if (weapon_left == 2)
		{
			// Code 2 fires one shot for 19 direct plus 3 laser damage with no wait, so it never
			// holds up the right weapon.
			if (!(weaponLeft_delay_counter < weaponLeft_delay + weapon_random_delay))
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					T_Mech t_Mech = (T_Mech)myTarget.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech)
					{
						vector00.y += 3f;
					}
					audio.PlayOneShot(weapons2_sound);
					GameObject shot = (GameObject)Instantiate(weapon2_shot, weapon_left2_r1.position, Quaternion.identity);
					// flare1 is the same field the right code 2 weapon writes, so only the most
					// recent flare stays referenced.
					flare1 = (GameObject)Instantiate(LightFlare, weapon_left2_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					myTarget.SendMessage("TakeDamage", 19);
					myTarget.SendMessage("TakeDamageLaser", 3);
				}
			}
		}
		else if (weapon_left == 1)
		{
			if (!(weaponLeft_delay_counter < weaponLeft_delay + weapon_random_delay))
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				// Code 1 resets its interval to 4, then spends 0.8 s in this pass: 0.2 s before
				// the launch sound and effect, 0.6 s more before the blast.
				weaponLeft_delay = 4f;
				if (myTarget)
				{
					yield return new WaitForSeconds(0.2f);
					audio.PlayOneShot(weapon1_sound);
					Instantiate(weapon1_effect, weapon_left1_r1.position, Quaternion.identity);
					yield return new WaitForSeconds(0.6f);
					// The explosion and area damage use the target's position after the waits, not
					// where it stood when the counter fired.
					GameObject explosion = (GameObject)Instantiate(weapon2_explode_effect, new Vector3(0f, 0f, 0f), Quaternion.identity);
					explosion.transform.position = myTarget.transform.position;
					Make_Explosion_Damage(myTarget.transform.position);
				}
			}
		}
		else if (weapon_left == 4)
		{
			if (!(weaponLeft_delay_counter < weaponLeft_delay + weapon_random_delay))
			{
				weaponLeft_delay_counter = 0;
				// Code 4 has a 0.5 interval and draws its random extra from 0..4 rather than 0..9,
				// so it fires far more often than the other cooldown weapons.
				weapon_random_delay = Random.Range(0, 5);
				weapon_random_delay /= 10;
				weaponLeft_delay = 0.5f;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					T_Mech t_Mech = (T_Mech)myTarget.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech)
					{
						vector00.y += 3f;
					}
					audio.PlayOneShot(weapons4_sound);
					GameObject shot = (GameObject)Instantiate(weapon4_shot, weapon_left4_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					// EnergyWeapon takes no argument and is sent before the position and damage
					// messages.
					myTarget.SendMessage("EnergyWeapon");
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 20);
					myTarget.SendMessage("TakeDamageLaser", 5);
				}
			}
		}
		else if (weapon_left == 5)
		{
			if (!(weaponLeft_delay_counter < weaponLeft_delay + weapon_random_delay))
			{
				weaponLeft_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				// Code 5 is the same four-shot volley as the type 104 add-on, with the same aim
				// offsets, fired from the four left5 mounts.
				weaponLeft_delay = 6f;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					vector00.y += 1.4f;
					vector00.x += 1f;
					audio.PlayOneShot(weapons5_sound);
					GameObject shot = (GameObject)Instantiate(weapon5_shot, weapon_left5_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					shot = (GameObject)Instantiate(weapon5_shot, weapon_left5_r2.position, Quaternion.identity);
					vector00 = myTarget.transform.position;
					vector00.y += 1.2f;
					vector00.x -= 1f;
					shot.SendMessage("Target", vector00);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					shot = (GameObject)Instantiate(weapon5_shot, weapon_left5_r3.position, Quaternion.identity);
					vector00 = myTarget.transform.position;
					vector00.y += 1.5f;
					vector00.z -= 1f;
					shot.SendMessage("Target", vector00);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					shot = (GameObject)Instantiate(weapon5_shot, weapon_left5_r4.position, Quaternion.identity);
					vector00 = myTarget.transform.position;
					vector00.y += 1f;
					vector00.x -= 0.5f;
					shot.SendMessage("Target", vector00);
					yield return new WaitForSeconds(0.3f);
				}
			}
		}
		// The right weapon is checked only after any left-side waits have ended, against its own
		// counter and delay but the shared random extra.
		if (weapon_right == 1)
		{
			if (!(weaponRight_delay_counter < weaponRight_delay + weapon_random_delay))
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponRight_delay = 4f;
				if (myTarget)
				{
					// Unlike left code 1, the sound and launch effect come at once and a single
					// 0.8 s wait precedes the blast, so both sides land 0.8 s after firing.
					audio.PlayOneShot(weapon1_sound);
					Instantiate(weapon1_effect, weapon_right1_r1.position, Quaternion.identity);
					yield return new WaitForSeconds(0.8f);
					GameObject explosion = (GameObject)Instantiate(weapon2_explode_effect, new Vector3(0f, 0f, 0f), Quaternion.identity);
					explosion.transform.position = myTarget.transform.position;
					Make_Explosion_Damage(myTarget.transform.position);
				}
			}
		}
		else if (weapon_right == 4)
		{
			if (!(weaponRight_delay_counter < weaponRight_delay + weapon_random_delay))
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 5);
				weapon_random_delay /= 10;
				weaponRight_delay = 0.5f;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					T_Mech t_Mech = (T_Mech)myTarget.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech)
					{
						vector00.y += 3f;
					}
					audio.PlayOneShot(weapons4_sound);
					GameObject shot = (GameObject)Instantiate(weapon4_shot, weapon_right4_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					myTarget.SendMessage("EnergyWeapon");
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 20);
					myTarget.SendMessage("TakeDamageLaser", 5);
				}
			}
		}
		else if (weapon_right == 5)
		{
			if (!(weaponRight_delay_counter < weaponRight_delay + weapon_random_delay))
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				weaponRight_delay = 6f;
				if (myTarget)
				{
					// Right code 5 aims higher and tighter than the left volley; for a target at
					// (10, 0, 5) the points are (10, 2, 5), (9.5, 2, 5), (10, 1.8, 4.5) and (10,
					// 1.5, 4).
					Vector3 vector01 = myTarget.transform.position;
					vector01.y += 2f;
					audio.PlayOneShot(weapons5_sound);
					GameObject shot = (GameObject)Instantiate(weapon5_shot, weapon_right5_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector01);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					shot = (GameObject)Instantiate(weapon5_shot, weapon_right5_r2.position, Quaternion.identity);
					vector01 = myTarget.transform.position;
					vector01.y += 2f;
					vector01.x -= 0.5f;
					shot.SendMessage("Target", vector01);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					shot = (GameObject)Instantiate(weapon5_shot, weapon_right5_r3.position, Quaternion.identity);
					vector01 = myTarget.transform.position;
					vector01.y += 1.8f;
					vector01.z -= 0.5f;
					shot.SendMessage("Target", vector01);
					yield return new WaitForSeconds(0.3f);
					audio.PlayOneShot(weapons5_sound);
					shot = (GameObject)Instantiate(weapon5_shot, weapon_right5_r4.position, Quaternion.identity);
					vector01 = myTarget.transform.position;
					vector01.y += 1.5f;
					vector01.z -= 1f;
					shot.SendMessage("Target", vector01);
					yield return new WaitForSeconds(0.3f);
				}
			}
		}
		else if (weapon_right == 3 && myTarget)
		{
			// Same 66-in-100 miss roll and 0.7 scatter as the left minigun with its own timer, but
			// the miss sound plays once 0.6 s have built up instead of 0.8 s.
			int fireRoll = Random.Range(0, 100);
			timeMinigun_right += Time.deltaTime;
			if (fireRoll <= 65)
			{
				GameObject shot = (GameObject)Instantiate(minigunShot, new Vector3(0f, 0f, 0f), Quaternion.identity);
				shot.transform.position = weapon3_pos1_right.position;
				Vector3 aimPoint = myTarget.transform.position;
				int xJitterRoll = Random.Range(0, 100);
				if (xJitterRoll > 50)
				{
					aimPoint.x += 0.7f;
				}
				else
				{
					aimPoint.x -= 0.7f;
				}
				int zJitterRoll = Random.Range(0, 100);
				if (zJitterRoll > 50)
				{
					aimPoint.z += 0.7f;
				}
				else
				{
					aimPoint.z -= 0.7f;
				}
				if (!(timeMinigun_right < 0.6f))
				{
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_right = 0f;
				}
				shot.SendMessage("Target", aimPoint);
				shot.SendMessage("Fail", 1);
			}
			else
			{
				Instantiate(minigunShot, new Vector3(0f, 0f, 0f), Quaternion.identity);
				if (!(timeMinigun_right < 1.2f))
				{
					audio.PlayOneShot(weapons3_sound);
					timeMinigun_right = 0f;
				}
				myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
				myTarget.SendMessage("TakeDamage_Mini", 11);
			}
			// oTiro2 is the right-side counterpart of oTiro, built once and aimed the same way
			// from the right barrel.
			if (oTiro2 == null)
			{
				oTiro2 = (GameObject)Instantiate(minigunFire, weapon3_pos1_right.position, transform.rotation);
				oTiro2.transform.rotation = Quaternion.LookRotation(myTarget.transform.position - weapon3_pos1_right.position, new Vector3(0f, 1f, 0f));
				oTiro2.transform.parent = gameObject.transform;
			}
		}
		else if (weapon_right == 2)
		{
			if (!(weaponRight_delay_counter < weaponRight_delay + weapon_random_delay))
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				// Right code 2 sets its interval to 4 on each firing, which the left code 2 branch
				// does not do.
				weaponRight_delay = 4f;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					T_Mech t_Mech = (T_Mech)myTarget.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech)
					{
						vector00.y += 3f;
					}
					audio.PlayOneShot(weapons2_sound);
					GameObject shot = (GameObject)Instantiate(weapon2_shot, weapon_right2_r1.position, Quaternion.identity);
					flare1 = (GameObject)Instantiate(LightFlare, weapon_right2_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					myTarget.SendMessage("TakeDamage", 19);
					myTarget.SendMessage("TakeDamageLaser", 3);
				}
			}
		}
		else if (weapon_right == 6)
		{
			if (!(weaponRight_delay_counter < weaponRight_delay + weapon_random_delay))
			{
				weaponRight_delay_counter = 0;
				weapon_random_delay = Random.Range(0, 10);
				weapon_random_delay /= 10;
				if (myTarget)
				{
					Vector3 vector00 = myTarget.transform.position;
					T_Mech t_Mech3 = (T_Mech)myTarget.GetComponent(typeof(T_Mech));
					if ((bool)t_Mech3)
					{
						vector00.y += 3f;
					}
					audio.PlayOneShot(weapons6_sound);
					GameObject shot = (GameObject)Instantiate(weapon6_shot, weapon_right6_r1.position, Quaternion.identity);
					Instantiate(LightFlare, weapon_right6_r1.position, Quaternion.identity);
					shot.SendMessage("Target", vector00);
					// Right code 6 sends EnergyWeapon before its position and damage messages; the
					// left code 6 branch sends only the latter two.
					myTarget.SendMessage("EnergyWeapon");
					myTarget.SendMessage("EnemyPosition", gameObject.transform.position);
					myTarget.SendMessage("TakeDamage", 12);
					myTarget.SendMessage("TakeDamageLaser", 24);
				}
			}
		}
		// With nothing else to do the pass yields one frame and then ends.
		yield return null;
	}
}
