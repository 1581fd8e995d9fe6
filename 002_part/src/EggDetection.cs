/*
 * Once per second checks Blue-tagged objects within 40 units; for each one in range it sends
 * Eggs_Found to missaoB and a Delete message to every object tagged ai_trigger2.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class EggDetection : MonoBehaviour
{
	// Deteta se os aliens foram encontrados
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
		InfoBody = GameObject.FindGameObjectsWithTag("ai_trigger2");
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
				// No flag or disable follows, so these messages repeat every second for each Blue
				// object in range.
				if (!(dist >= 40)) {
					missaoB.SendMessage("Eggs_Found");
					Lets_Delete();
				}
			}
		}
	}

}
