/*
 * Every five seconds, checks whether any object tagged Blue is within 20 units of this object. The
 * first such hit spawns three explosions, messages the squad and the mission, and destroys this
 * object two seconds later. The done flag then stops all further checks.
 */
using UnityEngine;

[System.Serializable]
public class detonationScript : MonoBehaviour
{
	
	public int bombExploded;
	public float checkTime;
	
	public Transform bombPos1;
	
	public Transform bombPos2;
	
	public Transform bombPos3;
	
	public GameObject explosion;
	
	public GameObject enemySquad;
	
	public AudioClip exp1;
	
	public MonoBehaviour MissionScript;
	
	public int done;
	
	public virtual  void  Detonation (){
		Object.Instantiate (explosion, bombPos1.position, Quaternion.identity);
		audio.PlayOneShot (exp1);
		
		Object.Instantiate (explosion, bombPos2.position, Quaternion.identity);
		Object.Instantiate (explosion, bombPos3.position, Quaternion.identity);
		audio.PlayOneShot (exp1);
	}
	
	public virtual  void  Update (){
		if (done == 0) {
			checkTime = (checkTime + Time.deltaTime);
			if (checkTime >= 5) {
				// Because of this five-second interval, detection can lag by up to five seconds.
				checkTime = 0;
				GameObject[] soldierUnits = null;
				soldierUnits = GameObject.FindGameObjectsWithTag ("Blue");
				float distance = 0;
				foreach (GameObject u in soldierUnits) {
					if (bombExploded == 0) {
						distance = Vector3.Distance (u.transform.position, transform.position);
						if (distance < 20) {
							done = 1;
							Detonation ();
							bombExploded = 1;
							// The squad is sent to the first bomb position and then told to
							// retreat without cover.
							enemySquad.SendMessage ("MovePlatoon", bombPos1.position);
							enemySquad.SendMessage ("NoCover_Retreat");
							MissionScript.SendMessage ("Saboteur_WorkDone");
							Destroy (gameObject, 2);
						}
					}
				}
			}
		}
	}
	
	public virtual  void  Main (){}
}
