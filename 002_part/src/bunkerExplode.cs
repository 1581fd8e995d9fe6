using UnityEngine;

/// <summary>
/// Clears up to eight pieces eight seconds after the object appears; playExpo stops the timer after
/// that one pass.
/// </summary>
[System.Serializable]
public class bunkerExplode: MonoBehaviour {

	public int playExpo = 0;
	public float timeT = 0;
	public int Gone = 0;

	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject obj5;
	public GameObject obj6;
	public GameObject obj7;
	public GameObject obj8;

	public virtual void Update () {
		if (playExpo == 0){
			timeT += 1 * Time.deltaTime;
			if (timeT >= 8){
				playExpo = 1;
				// Unset slots are passed as null, which Destroy ignores.
				Destroy(obj1);
				Destroy(obj2);
				Destroy(obj3);
				Destroy(obj4);
				Destroy(obj5);
				Destroy(obj6);
				Destroy(obj7);
				Destroy(obj8);
			}
		}
	}
}
