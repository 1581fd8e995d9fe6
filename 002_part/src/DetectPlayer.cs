/*
 * After six seconds, looks for any Blue-tagged object within 40 units and sends missionScript
 * Player_Detected.
 */
using UnityEngine;

[System.Serializable]
public class DetectPlayer : MonoBehaviour {

	public bool Detected = false;
	public float detectTime;
	public GameObject missionScript;

	
	// Update is called once per frame
	public virtual void Update () {
		if (!Detected)
		{
			detectTime += Time.deltaTime;
			// detectTime is never reset, so after six seconds the tag search repeats every frame
			// until one is found.
			if (detectTime >= 6.0f)
			{
				GameObject[] mechs = null;
				mechs = GameObject.FindGameObjectsWithTag("Blue");
				foreach (GameObject Mech in mechs)
				{
					float distPlayer = Vector3.Distance(Mech.transform.position, this.transform.position);
					if (distPlayer < 40)
					{
						Detected = true;
						missionScript.SendMessage("Player_Detected");
					}
				}
			}
		}
	}
}
