using UnityEngine;

[System.Serializable]
public class walking_puppet : MonoBehaviour {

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



   // This is the same loop as walking_loop, but the step follows transform.forward, so the puppet
   // walks along its facing direction.
   if(rndTime <= 0){
   transform.position = transform.position + (transform.forward / walk_scale);
  }
   else{
   rndTime = rndTime - Time.deltaTime;
   }
   
   distancia = Vector3.Distance(startPosition, transform.position);
   // Going past stopDistance snaps the puppet back to startPosition.
   if (  distancia > stopDistance ){
     transform.position = startPosition; // jump back to start position, when stopDistance is reached
   }
}
}
