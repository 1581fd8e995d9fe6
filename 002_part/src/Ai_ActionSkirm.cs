/*
 * Every 5 seconds, while Blue-tagged objects are within distancia of this object, orders
 * Red-tagged objects within distancia of CreaturesArea to move here, and repeats this on every
 * scan.
 */
using System;
using UnityEngine;

[Serializable]
public class Ai_ActionSkirm : MonoBehaviour
{
	// Ataca o grupo inteiro
	public float timerCheck;
	public Transform CreaturesArea;
	public GameObject AliensObject;

	public int distancia = 70;

	public virtual void  Select_Creatures()
	{
		GameObject[] InfoBody = null;
		InfoBody = GameObject.FindGameObjectsWithTag("Red");
		for (int i = 0; i < InfoBody.Length; i++) {
			var dist = Vector3.Distance(InfoBody [i].transform.position, CreaturesArea.position);
			if (!(dist >= distancia)) {
				InfoBody [i].SendMessage("move_here", transform.position);
			}
		}
	}


	public virtual void  Update()
	{
		timerCheck += Time.deltaTime;
		if (!(timerCheck < 5)) {
			timerCheck = 0;
			GameObject[] InfoBody = null;
			InfoBody = GameObject.FindGameObjectsWithTag("Blue");
			for (var i = 0; i < InfoBody.Length; i++) {
				var dist = Vector3.Distance(InfoBody [i].transform.position, transform.position);
				// This runs once per Blue object in range, so with three in range each nearby Red
				// object gets move_here three times per scan.
				if (!(dist >= distancia)) {
					Select_Creatures();
				}
			}
		}
	}

}
