/*
 * Flies a projectile in a straight line toward the point passed to Target, then explodes and
 * damages nearby objects. Unlike missile, it has a 10 unit damage radius and fixed damage of 150
 * to Blue and 250 to Red. It is destroyed in the same frame it arrives, so the explosion block
 * runs only once without a guard flag.
 */
using UnityEngine;

[System.Serializable]
public class missileGunship : MonoBehaviour {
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
 
	
	
     /// <summary>
     /// Faces the point and sets dist, which Update counts down by speed times deltaTime until it
     /// reaches 0.5.
     /// </summary>
     public virtual void  Target ( Vector3 alvo  ){
         theTarget = alvo;
         transform.LookAt (theTarget);
         dist = Vector3.Distance(transform.position, theTarget);
     }
 
	 public virtual void  FindTargets (){
		GameObject[] gameObjects = null;
			
					gameObjects = GameObject.FindGameObjectsWithTag("Blue");
			        for (int i = 0; i < gameObjects.Length; i++) {
			            var distance = Vector3.Distance(transform.position, gameObjects[i].transform.position);
						// Every Blue-tagged object within 10 units receives 150.
						if(distance < 10) gameObjects[i].SendMessage("TakeDamage_RPG",150);     
			        }
					
					gameObjects = GameObject.FindGameObjectsWithTag("Red");
			        for (int i = 0; i < gameObjects.Length; i++) {
			            var distance = Vector3.Distance(transform.position, gameObjects[i].transform.position);
						// Every Red-tagged object within 10 units receives 250.
						if(distance < 10) gameObjects[i].SendMessage("TakeDamage_RPG",250);    
			        }
	 }
	 
	 
     public virtual void  Start (){
         //get the transform
         tr = transform;
 
         //set the spawn time
         spawnTime = Time.time;
     }
	 
	 public virtual void  Fail ( int miss  ){
	 	shot_failed = true;
	 }
	 
     public virtual void  Update (){
		
		 bool binx = true;
		  
		  
		 dist -= speed * Time.deltaTime;
          
          // Fail ends the flight on the next frame, wherever the object is.
          if (dist > 0.5f && !shot_failed) {
             //calculate direction to the target
             Vector3 targetDir = theTarget - transform.position;
			 
             //move towards the target
             transform.position = Vector3.MoveTowards (transform.position, theTarget, speed * Time.deltaTime);
			
          }//if distance is very close, then we know we reached the target
		  else {
			 if(shot_failed == binx)
			 	{
					GameObject explode_f = (GameObject) Instantiate(explode, transform.position, Quaternion.identity);
					explode_f.transform.position = transform.position;
				}
				else
				{
					GameObject explode_f = (GameObject) Instantiate(explode, transform.position, Quaternion.identity);
					explode_f.transform.position = transform.position;
				}
				
				Instantiate(ExplosionSound, transform.position, Quaternion.identity);
				FindTargets();
             // Destroying with no delay ends Update after this frame, so the spawns and damage
             // above happen once.
             Destroy(gameObject);
		  }
		  
		  last_dist = (int)dist;
     }
}
