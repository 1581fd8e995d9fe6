/*
 * Every 5 seconds checks for a Blue-tagged object within distancia; on the first hit it spawns
 * numCreatures creatures that get move_here2 with this object's position, then destroys its own
 * GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class Ai_Action2 : MonoBehaviour
{
	public float timerCheck;
	public int spn;
	public Transform spawnPosition;
	public GameObject creature;
	public int numCreatures = 15;
	public int distancia = 20;

	public virtual void  SpawnCreatures()
	{
		GameObject instance = null;
		for (int i = 0; i < numCreatures; i++) {
			instance = (GameObject) Instantiate(creature, spawnPosition.position, Quaternion.identity);
			instance.SendMessage("move_here2", transform.position);
		}
	}

	public virtual void  Update()
	{
		timerCheck += Time.deltaTime;
		if (!(timerCheck < 5)) {
			timerCheck = 0;
			GameObject[] InfoBody = null;
			InfoBody = GameObject.FindGameObjectsWithTag("Blue");
			for (var i = 0; (spn == 0) && (i < InfoBody.Length); i++) {
				var dist = Vector3.Distance(InfoBody [i].transform.position, transform.position);
				if (!(dist >= distancia)) {
					spn = 1;
					SpawnCreatures();
				}
			}
		}
		// This runs in the same frame as the spawn, so the trigger fires only once.
		if (spn == 1) {
			Destroy(gameObject);
		}
	}

}
