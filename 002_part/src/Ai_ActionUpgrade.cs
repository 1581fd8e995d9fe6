/*
 * Every 5 seconds checks for a Blue-tagged object within distancia of this object; the first hit
 * sets sent and starts a coroutine that activates CreatureGroup, waits 3 seconds, then sends
 * Red-tagged objects within distancia of CreaturesArea a move_here to this position.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Ai_ActionUpgrade : MonoBehaviour
{
	public float timerCheck;
	public Transform CreaturesArea;
	public GameObject CreatureGroup;
	public int sent;

	public int distancia = 70;

	public virtual IEnumerator Select_Creatures()
	{
		if (CreatureGroup) {
			CreatureGroup.active = true;
			// FindGameObjectsWithTag returns only active objects, so the group's members can be
			// found only after the activation above.
			yield return new WaitForSeconds(3);

			GameObject[] InfoBody = null;
			InfoBody = GameObject.FindGameObjectsWithTag("Red");
			foreach (GameObject monster in InfoBody) {
				var dist = Vector3.Distance(monster.transform.position, CreaturesArea.position);
				if (!(dist >= distancia)) {
					monster.SendMessage("move_here", transform.position);
				}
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
			for (var i = 0; (sent == 0) && (i < InfoBody.Length); i++) {
				var dist = Vector3.Distance(InfoBody [i].transform.position, transform.position);
				if (!(dist >= distancia)) {
					sent = 1;
					StartCoroutine(Select_Creatures());
				}
			}
		}
	}

}
