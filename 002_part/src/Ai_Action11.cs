/*
 * Waits tempoID seconds between scans and, the first time a Blue-tagged object is within 20 units
 * of CreaturesArea, spawns numCreatures copies of creature at spawnPosition and sends each a
 * move_here to that area.
 */
using System;
using UnityEngine;

[Serializable]
public class Ai_Action11 : MonoBehaviour
{
	public float timerCheck;
	public Transform CreaturesArea;
	public int spn;
	public Transform spawnPosition;
	public GameObject creature;
	public int numCreatures = 15;
	public int tempoID = 105;

	public virtual void  SpawnCreatures()
	{
		GameObject instance = null;
		for (int i = 0; i < numCreatures; i++) {
			instance = (GameObject) Instantiate(creature, spawnPosition.position, Quaternion.identity);
			instance.SendMessage("move_here", CreaturesArea.position);
		}
	}

	public virtual void  Update()
	{
		timerCheck += Time.deltaTime;
		// A scan that finds nothing still resets the timer, so with tempoID 105 the next scan
		// comes 105 seconds later; once spn is 1, no further scans run.
		if (!(timerCheck < tempoID) && spn == 0) {
			timerCheck = 0;
			GameObject[] InfoBody = null;
			InfoBody = GameObject.FindGameObjectsWithTag("Blue");
			for (var i = 0; (spn == 0) && (i < InfoBody.Length); i++) {
				var dist = Vector3.Distance(InfoBody [i].transform.position, CreaturesArea.position);
				if (!(dist >= 20)) {
					SpawnCreatures();
					spn = 1;
					timerCheck = 0;
				}
			}
		}
	}

}
