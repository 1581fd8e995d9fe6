/*
 * Flies a projectile in a straight line toward the point passed to Target, then explodes and
 * damages nearby objects. Target faces the point and sets dist to the distance left. Each Update
 * moves the object toward the point by speed times deltaTime and takes the same amount off dist.
 * When dist falls to 0.5 or Fail sets shot_failed, the explosion, sound and damage pass run once,
 * guarded by inst_done. Start records the launch position, which FindTargets uses to scale damage
 * to Red objects.
 */
using UnityEngine;

[System.Serializable]
public class missile : MonoBehaviour {
	public Vector3 stPos;
	public Vector3 theTarget;
	public int last_dist= 10000;
	
	public bool shot_failed;
	
	public float speed = 10;
	public float lifeTime = .5f;
	public float dist = 10000;
	public GameObject explode;
	public GameObject explode2;
	public GameObject ExplosionSound;
	
	private float spawnTime;
	private Transform tr; //cache the transform of the object
 
	
	
     public virtual void  Target ( Vector3 alvo  ){
         theTarget = alvo;
         transform.LookAt (theTarget);
         dist = Vector3.Distance(transform.position, theTarget);
     }
 
	 /// <summary>
	 /// Set to 1 once the explosion has spawned, so later frames in the arrival branch don't spawn
	 /// it again before the object is destroyed.
	 /// </summary>
	 public int inst_done;
	 public virtual void  FindTargets (){
		GameObject[] gameObjects = null;
			
					gameObjects = GameObject.FindGameObjectsWithTag("Blue");
			        for (int i = 0; i < gameObjects.Length; i++) {
			            var distance = Vector3.Distance(transform.position, gameObjects[i].transform.position);
						  // Each Blue-tagged object within 6 units of the blast receives 50
						  // through SendMessage.
						  if(distance < 6) gameObjects[i].SendMessage("TakeDamage_RPG",50);
			        }
					
					gameObjects = GameObject.FindGameObjectsWithTag("Red");
			        for (int i = 0; i < gameObjects.Length; i++) {
			            var distance = Vector3.Distance(transform.position, gameObjects[i].transform.position);
						if(distance < 6) 
						{
							var distanceFromMissileStart = Vector3.Distance(transform.position, stPos);
							
							// Red damage depends on how far the missile flew: a blast 4 units from
							// stPos deals 30, and a blast 8 units away deals 60.
							if(distanceFromMissileStart < 6) 
								gameObjects[i].SendMessage("TakeDamage_RPG",30); 
							else
								gameObjects[i].SendMessage("TakeDamage_RPG",60); 
 						}
				
    			    }
		
	 }
	 
	 
     public virtual void  Start (){
         //get the transform
         tr = transform;
 
         //set the spawn time
         spawnTime = Time.time;
		 
		// Launch position kept for the distance check in FindTargets.
		stPos = tr.position;
     }
	 
	 public virtual void  Fail ( int miss  ){
	 	shot_failed = true;
	 }
	 
     public virtual void  Update (){
		
		
		 bool binx = true;
		  
		  
		 // dist is a countdown, not a measured distance. With speed 10 and a 0.02 second frame it
		 // drops by 0.2, so a target 20 units away is reached after about 98 frames.
		 dist -= speed * Time.deltaTime;
          
          // If Target is never called, dist stays at 10000 and theTarget stays at the zero vector.
          // The object then moves to the world origin and waits there while dist counts down.
          if (dist > 0.5f && !shot_failed) {
             //calculate direction to the target
             Vector3 targetDir = theTarget - transform.position;
			 
             //move towards the target
             transform.position = Vector3.MoveTowards (transform.position, theTarget, speed * Time.deltaTime);
			
          }//if distance is very close, then we know we reached the target
		  else {
			 if(inst_done == 0)  {
			 	
				if(shot_failed == binx)
				{
					inst_done = 1;
					GameObject explode_f = (GameObject) Instantiate (explode, transform.position, Quaternion.identity);
					explode_f.transform.position = transform.position;
				}
				else
				{
					inst_done = 1;
					GameObject explode_f = (GameObject) Instantiate(explode, transform.position, Quaternion.identity);
					explode_f.transform.position = transform.position;
				}
				
				Instantiate(ExplosionSound, transform.position, Quaternion.identity);
				FindTargets();
				}
 			
             // Runs every frame in this branch until the object is gone. The object is removed 1.2
             // seconds after arrival.
             Destroy(gameObject,1.2f);
		  }
		  
		  last_dist = (int)dist;
     }
}
