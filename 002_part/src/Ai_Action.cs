/*
 * Every five seconds, for each Blue-tagged object within distancia of this object, Red-tagged
 * objects near CreaturesArea are sent a move_here message carrying this object's position.
 */
using UnityEngine;

public class Ai_Action : MonoBehaviour {

	public float timerCheck;
	public Transform CreaturesArea;
	public int distancia = 70;

	public void Select_Creatures () {
		var blue_sphere = GameObject.FindGameObjectsWithTag("Red");
		for (int i=0; i < blue_sphere.Length; i++)
		{
		    // Distance is measured from CreaturesArea, not from this object.
		    float distance = Vector3.Distance(blue_sphere[i].transform.position, CreaturesArea.position);
			if(distance < distancia) {
		    blue_sphere[i].SendMessage("move_here",transform.position);
		    }
		}	
	}
	public void Update () {
		timerCheck = timerCheck + Time.deltaTime;
		if (timerCheck >= 5) {
			timerCheck = 0;
			var blue_sphere = GameObject.FindGameObjectsWithTag("Blue");
			for (int i=0; i < blue_sphere.Length; i++)
		    {
				float distance = Vector3.Distance(blue_sphere[i].transform.position, transform.position);
				if(distance < distancia) {
				// Called once per nearby Blue object, so two nearby Blues send each Red object the
				// message twice.
				Select_Creatures();
		       	}
			}
		}
	}
}
