/*
 * Starts inactive. Enable_it activates the object, plays ab and restarts the timer. Once Update
 * has counted more than 0.3 seconds, it stops ab and deactivates the object again.
 */
using UnityEngine;

[System.Serializable]
public class MuzzleFlashAnimate2 : MonoBehaviour
{

	public ParticleSystem  ab;

	public float minScale1 = 8f;
	public float maxScale1 = 18f;
	
	public float time_to_deActivate = 0;  
	public void  Start()
	{
		
		gameObject.SetActive(false);
		
	}
	
	public void Enable_it(){
		gameObject.SetActive(true);
		ab.Play ();
		time_to_deActivate = 0; 
		
	}
	
	public void  Update()
	{

		time_to_deActivate += Time.deltaTime;
		// The empty branch only waits. All the work happens in the else path after 0.3 seconds.
		if(time_to_deActivate <= 0.3f){
		}else{
			
			ab.Stop ();

			time_to_deActivate = 0;
			gameObject.SetActive(false);
		}
	}
}
