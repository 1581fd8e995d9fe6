/*
 * Flies a projectile along a curved path with LeanTween instead of moving it in Update. Start
 * builds the path from the current position to theTarget and starts a one-second tween. When the
 * tween finishes, it calls Blowup, which spawns the sound and explosion, damages objects within 4
 * units and removes the object after 2 seconds. theTarget must already be set when Start runs,
 * because the path reads it then.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class missile_curve : MonoBehaviour {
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
 
	private bool useEstimatedTime = true;
	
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
						// Blue and Red objects within 4 units each receive 50.
						if(distance < 4) gameObjects[i].SendMessage("TakeDamage_RPG",50);     
			        }
					
					gameObjects = GameObject.FindGameObjectsWithTag("Red");
			        for (int i = 0; i < gameObjects.Length; i++) {
			            var distance = Vector3.Distance(transform.position, gameObjects[i].transform.position);
						if(distance < 4) gameObjects[i].SendMessage("TakeDamage_RPG",50);    
			        }
	 }
	 public int blowed;
	 public virtual void  Blowup (){
 				 
	
				Instantiate(ExplosionSound, transform.position, Quaternion.identity);
				GameObject explode_f = (GameObject) Instantiate(explode, transform.position, Quaternion.identity);
				explode_f.transform.position = transform.position;
				 
				FindTargets();
            	Destroy(gameObject,2);
  	 }
	 
     public virtual void  Start (){
         // get the transform
         tr = transform;
 
         // set the spawn time
         spawnTime = Time.time;
 
		
 				 
		 	 // Climbs above the launch point. Starting at (0,0,0), point1 is (-0.2,4.3,0.2),
		 	 // point2 is (2.8,4.8,3.2) and point3 is (3.3,4.2,3.2).
		 	 var point1 = transform.position;
			 point1.z += .2f;
			 point1.x -= .2f;
			 point1.y += 4.3f;
			 var point2 = point1;
			 //stay steady for a bit
			 point2.y += .5f;
			 //fly in a direction
			 point2.z += 3;
			 point2.x += 3;
			 var point3 = point2;
			 //fall a little
			
			 point3.y -= .6f;
			 point3.x += .5f;
			 
 			 // The approach starts from the target's negative x and z side: point5 is the target
 			 // minus 4 on x and z, and point4 is the target minus 3 on x and z.
 			 var point5 = theTarget;
			 //move to the target mirrored
			
			 point5.x -= 4f;
			 point5.z -= 4f;
			 
			 var point4 = point5;
			 
			 //shoot in
			 point4.x += 1;
			 point4.z += 1;
			 
			var path = new Vector3[] { transform.position, point1, point2, point3,point3, point5,point4, theTarget };
         
	// easeInQuad starts slowly and speeds up toward the target. orientToPath turns the object
	// along its direction of travel.
	LeanTween.move(gameObject,path,1, new Hashtable() {
			{"ease",LeanTweenType.easeInQuad}, {"useEstimatedTime",useEstimatedTime}, {"orientToPath", true},
	    {"onComplete", new System.Action(Blowup)}
	    }) ;
         
     }
	 
	 public virtual void  Fail ( int miss  ){
	 	shot_failed = true;
	 }
	 
   
}
