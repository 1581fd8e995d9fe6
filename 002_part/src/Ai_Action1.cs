/*
 * Waits tempoID seconds, then checks every ten seconds for a Blue-tagged object within 40 units.
 * The first time one is found, it spawns numCreatures creatures sent toward this object, and never
 * spawns again.
 */
using UnityEngine;

public class Ai_Action1 : MonoBehaviour {

	public float timerCheck;
	public Transform CreaturesArea;
	public int numCreatures = 15;
	public int spn;
	public Transform spawnPosition;
	public GameObject creature;
	public int tempoID = 105;
	
	public void SpawnCreatures () {
		for (var i = 0; i < numCreatures; i++)
		{
		    GameObject clone;
			clone = (GameObject)Instantiate(creature, spawnPosition.position, Quaternion.identity);
			clone.SendMessage("move_here",transform.position);
		}	
	}
	
	public void Update () {
		var tempo = 10;
		timerCheck = timerCheck + Time.deltaTime;
		if (timerCheck >= tempoID) {
			// After the first check the wait drops from 105 to 10 seconds.
			tempoID = tempo;
			if (spn == 0) { 
				timerCheck = 0;
				var blue_sphere = GameObject.FindGameObjectsWithTag("Blue");
				for (int i=0; i < blue_sphere.Length; i++)
			    {
					if (spn == 0) {  
					float distance = Vector3.Distance(blue_sphere[i].transform.position, transform.position);
					if(distance < 40) {
					SpawnCreatures();
					// Setting spn to 1 skips the remaining Blue objects and blocks later spawns.
					spn = 1;
					timerCheck = 0;
					}
				  }
				}
			}
		}
	}
}
