/*
 * Once per second looks for a Blue-tagged object other than Civilian1 within 10 units; the first
 * hit sends Civ_Found to missaoB and GiveControl to each Civilian1 within 20 units, then destroys
 * this object after 2 seconds.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class CiviliansFound : MonoBehaviour
{
	public float tempo;
	public GameObject[] InfoBody;
	public MonoBehaviour missaoB;

	public virtual IEnumerator Lets_Delete()
	{
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}

	public virtual void  SearchNearCivilians()
	{
		InfoBody = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject civi in InfoBody) {
			var dist = Vector3.Distance(civi.transform.position, transform.position);
			if (!(dist >= 20) && civi.name == "Civilian1") {
				civi.SendMessage("GiveControl");
			}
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
				if (!(dist >= 10) && InfoBody [i].name != "Civilian1") {
					missaoB.SendMessage("Civ_Found");
					SearchNearCivilians();
					// Destruction waits 2 seconds. Scanning stops here, so Civ_Found is sent
					// once and only one coroutine starts.
					StartCoroutine(Lets_Delete());
					// Disabling stops Update, but the Lets_Delete coroutine keeps running, because
					// coroutines continue while their MonoBehaviour is disabled.
					enabled = false;
					return;
				}
			}
		}
	}

}
