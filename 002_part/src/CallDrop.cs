/*
 * Runs a civilian evacuation loop: while main_gui.dropShipTime is not positive, it moves Civilian1
 * objects within 70 units toward DropZone, calls a dropship once they have stayed found until
 * tempT reaches 17 seconds, and 12.9 seconds later extracts them, notifying missionB once per
 * civilian. Update skips this until Start finds mainFrame on the MainCamera-tagged object.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class CallDrop : MonoBehaviour
{
	public float tempT;
	public Transform DropZone;
	public GameObject dropship_land;
	public int foundCiv;
	public float DropTime;
	public int noCheck;
	public int shipCalled;
	public int canCountTime;
	public float timeToExtract;
	public GameObject Drop;
	public MonoBehaviour missionB;
	public GameObject teleport;
	public mainFrame main_gui;

	public virtual void  Start()
	{
		GameObject GameObjectcamera = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame) GameObjectcamera.GetComponent(typeof(mainFrame));
	}

	public virtual IEnumerator CallDropShip()
	{
		yield return new WaitForSeconds(2.6f);
		var pos = new Vector3();
		pos.x = 7.25f;
		pos.y = 2.77f;
		pos.z = 263.25f;
		Drop = (GameObject)Instantiate(dropship_land, pos, Quaternion.identity);
		canCountTime = 1;
		timeToExtract = 0;
	}

	public virtual void  ExtractCivilians()
	{
		GameObject[] InfoBody1 = null;
		InfoBody1 = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject civi in InfoBody1) {
			var dist = Vector3.Distance(civi.transform.position, transform.position);
			if (!(dist >= 70) && civi.name == "Civilian1") {
				Instantiate(teleport, civi.transform.position, Quaternion.identity);
				civi.SendMessage("Extract");
				missionB.SendMessage("Civilian_Extracted");
			}
		}
		tempT = 0;
	}

	public virtual void  FindCivilians()
	{
		foundCiv = 0;
		GameObject[] InfoBody1 = null;
		InfoBody1 = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject civi in InfoBody1) {
			var dist = Vector3.Distance(civi.transform.position, transform.position);
			if (!(dist >= 70) && civi.name == "Civilian1") {
				civi.SendMessage("Lockit_andMove", DropZone.position);
				foundCiv = 1;
			}
		}
		// Update tests shipCalled right after this call, so it is always 0 there.
		shipCalled = 0;
	}

	public virtual void  Update()
	{
		var temp = 0;
		if (canCountTime == 1) {
			timeToExtract += Time.deltaTime;
			if (!(timeToExtract < 10.3f)) {
				timeToExtract = 0;
				canCountTime = 0;
				ExtractCivilians();
				DropTime = 0;
				// temp is 0, so the countdown stays off until the next CallDropShip.
				canCountTime = temp;
			}
		}
		if (main_gui && !(main_gui.dropShipTime > 0)) {
			tempT += Time.deltaTime;

			// From 4 seconds on, FindCivilians runs every frame; if a frame finds no civilian,
			// tempT drops to 0 and the 4-second wait starts again.
			if (!(tempT < 4.0f)) {
				FindCivilians();
				if (foundCiv == 1) {
					// Example: if civilians stay in range from second 4 on, tempT keeps rising
					// until 17, when the ship is called and tempT resets.
					if (!(tempT < 17.0f)) {
						foundCiv = 0;
						if (shipCalled == 0) {
							shipCalled = 1;
							StartCoroutine(CallDropShip());
							main_gui.dropShipTime = 0;
							DropTime = 40.0f;
						}
						tempT = 0;
					}
				} else {
					tempT = 0;
				}
			}
		}
	}

}
