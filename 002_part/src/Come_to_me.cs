/*
 * Calls a set of assigned units to this object's position once a "Blue" tagged object comes near.
 * While under_attack is false, Update counts up check_Player. Once that count reaches 6, Update
 * scans every "Blue" object each frame. The first object found within 16 units sets under_attack,
 * which stops further scans, and triggers CallUnits. CallUnits sends movement messages to each of
 * up to eight unit objects.
 */
using UnityEngine;

[System.Serializable]
public class Come_to_me : MonoBehaviour
{
	/// <summary>
	/// Seconds added up by Update while not under attack. Nothing here resets it, so once it passes
	/// 6 the tag search runs on every frame until a Blue object is found in range.
	/// </summary>
	public float check_Player;
	/// <summary>
	/// Set true on the first Blue object found in range, which stops the timer and the scan.
	/// Nothing in this class sets it back to false.
	/// </summary>
	public bool under_attack;
	
	/// <summary>
	/// Unit slots handled in order from unit1 to unit8. Empty or destroyed slots are skipped.
	/// </summary>
	public GameObject unit1, unit2, unit3, unit4, unit5, unit6, unit7, unit8;

	/// <summary>
	/// For each filled slot, a unit with an EPlatoon component gets MovePlatoon with this object's
	/// position, then NoCover_Retreat. Any other unit gets MoveMech with the same position.
	/// SendMessage with default options logs an error if the receiver has no matching method.
	/// </summary>
	public virtual void  CallUnits (){
		// UnityEngine.Object converts to false when the reference is null or the object has been
		// destroyed.
		if (unit1) {
			EPlatoon ePlat = unit1.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit1.SendMessage("MovePlatoon", transform.position);
				unit1.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit1.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit2) {
			EPlatoon ePlat = unit2.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit2.SendMessage("MovePlatoon", transform.position);
				unit2.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit2.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit3) {
			EPlatoon ePlat = unit3.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit3.SendMessage("MovePlatoon", transform.position);
				unit3.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit3.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit4) {
			EPlatoon ePlat = unit4.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit4.SendMessage("MovePlatoon", transform.position);
				unit4.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit4.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit5) {
			EPlatoon ePlat = unit5.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit5.SendMessage("MovePlatoon", transform.position);
				unit5.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit5.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit6) {
			EPlatoon ePlat = unit6.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit6.SendMessage("MovePlatoon", transform.position);
				unit6.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit6.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit7) {
			EPlatoon ePlat = unit7.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit7.SendMessage("MovePlatoon", transform.position);
				unit7.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit7.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
		if (unit8) {
			EPlatoon ePlat = unit8.GetComponent(typeof(EPlatoon)) as  EPlatoon;
			if (ePlat) {
				unit8.SendMessage("MovePlatoon", transform.position);
				unit8.SendMessage("NoCover_Retreat");
				new WaitForSeconds (5);
			} else {
				unit8.SendMessage("MoveMech", transform.position);
				new WaitForSeconds (5);
			}
		}
	}
	
	public virtual void  Update (){		
		if (under_attack == false) {
			//Check if the Player is in Atack Range
			check_Player += Time.deltaTime;
			if (check_Player >= 6) {
				GameObject[] playerS;
				playerS = null;
				// Returns every active object carrying the tag, or an empty array, in which case
				// the loop does nothing.
				playerS = GameObject.FindGameObjectsWithTag("Blue");  //Player
				
				float bDist2;
				foreach (GameObject tmpObj in playerS) {
					bDist2 = Vector3.Distance(transform.position, tmpObj.transform.position);
					// Distance is in world units and the test is strict: an object 15.9 units away
					// triggers the call, one exactly 16 units away does not.
					if (bDist2 < 16) {
						under_attack = true;
						// under_attack is only checked outside this loop, so every further Blue
						// object in range during the same scan calls CallUnits again.
						CallUnits();
					}
				}
			}
		}
	}
}
