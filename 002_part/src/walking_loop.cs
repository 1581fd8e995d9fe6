using UnityEngine;

[System.Serializable]
public class walking_loop : MonoBehaviour {

public int stopDistance = 40; // distance to travel, before jump back
public float walk_scale = 30f;
public int canStart;

public float rndTime;

public Vector3 startPosition; // start position


// distancia do inicio ao fim


public void Start () {
startPosition = transform.position; // set the start position as
				// BY default, the start position should be set to the transform.position at the game start
}

public float distancia;
public void Update () {




   // Movement waits until the rndTime delay runs out. Each step is transform.up / walk_scale per
   // frame, so it depends on frame rate.
   if(rndTime <= 0){
   transform.position = transform.position + (transform.up / walk_scale);
   }
   else{
   rndTime = rndTime - Time.deltaTime;
   }

   
   distancia = Vector3.Distance(startPosition, transform.position);
   // Going past stopDistance from the start snaps the object back, which makes an endless walking
   // loop.
   if (  distancia > stopDistance ){
     transform.position = startPosition; // jump back to start position, when stopDistance is reached
   }
}
}
