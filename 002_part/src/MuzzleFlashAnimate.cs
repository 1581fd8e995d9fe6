/*
 * A flash that starts hidden. After Enable_it shows it, it randomizes its scale between minScale1
 * and maxScale1 and its Z rotation within 0–90 degrees on every frame. After 0.3 seconds it hides
 * itself and resets its timer.
 */
using UnityEngine;

[System.Serializable]
public class MuzzleFlashAnimate : MonoBehaviour
{


	public float minScale1 = 8f;
	public float maxScale1 = 18f;
	public float time_to_deActivate = 0;  
	public void  Start()
	{

		gameObject.SetActive(false);

	}

	/// <summary>
	/// Resetting the timer here restarts the full 0.3-second display even if a flash is already
	/// showing.
	/// </summary>
	public void Enable_it(){
		gameObject.SetActive(true);

		time_to_deActivate = 0; 

	}

	public void  Update()
	{
		time_to_deActivate += Time.deltaTime;
		if(time_to_deActivate <= 0.3f){
		transform.localScale = Vector3.one * Random.Range(minScale1, maxScale1);
		float radz = Random.Range(0f, 90);

		
		Vector3 s = transform.localEulerAngles;
		s.z = radz;
		transform.localEulerAngles = s;
		}else{

			time_to_deActivate = 0;
			gameObject.SetActive(false);
		}
	}
}
