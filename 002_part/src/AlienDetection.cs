/*
 * Once per second checks Blue-tagged objects within 15 units; for each one in range it sends
 * Creatures_Found to missaoB and a Delete message to every object tagged ai_trigger1.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class AlienDetection : MonoBehaviour
{
	public float tempo;
	public GameObject[] InfoBody;
	public MonoBehaviour missaoB;

	public virtual IEnumerator Delete()
	{
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}

	public virtual void  Lets_Delete()
	{
		InfoBody = GameObject.FindGameObjectsWithTag("ai_trigger1");
		foreach (GameObject musica in InfoBody) {
			musica.SendMessage("Delete");
		}
	}

	public virtual void  Update()
	{
		tempo += Time.deltaTime;
		if (!(tempo <= 1.0f)) {
			tempo = 0;
			InfoBody = GameObject.FindGameObjectsWithTag("Blue");
			for (var i = 0; i < InfoBody.Length; i++) {
				var dist = Vector3.Distance(InfoBody [i].transform.position, transform.position);
				// Nothing stops the scan, so these messages repeat each second, once per Blue
				// object in range.
				if (!(dist >= 15)) {
					missaoB.SendMessage("Creatures_Found");
					Lets_Delete();
				}
			}
		}
	}

}
