using UnityEngine;

[System.Serializable]
public class findcollideparticles : MonoBehaviour {
	 
	      /* This script goes on a particle emitter that has the Collider changed to World.
		   Particles whose energy goes above burstEnergy are colored yellow, spawn the
		   explosion object at their position and are removed from the emitter.
		   The removal is done in LateUpdate. As there is no way to remove a single particle
		   directly, the emitter list is read, the particles that exceed the burstEnergy are
		   discarded and the remaining list given back to the emitter.
		*/
		public float burstEnergy = 10.0f;
		public Transform explosionObject;

	public virtual void  LateUpdate (){
		        var	shapeArray = particleEmitter.particles;
		        var g=0;
			    // goods holds the indexes of particles that are kept, and g counts them. It is
			    // sized to the full array so it fits when none burst.
			    int[] goods = new int[shapeArray.Length];
		        //find indexes of good particles
		        for(int i=0; i < particleEmitter.particleCount; i++) {
		            // Only energy strictly above burstEnergy bursts. Particles that equal it are
		            // kept.
		            if(shapeArray[i].energy > burstEnergy) {
						
				     	
		                shapeArray[i].color = Color.yellow;
						if(explosionObject)
						Instantiate (explosionObject, shapeArray[i].position, Quaternion.identity);
						

		            }
					
		            else goods[g++] =i;
		        }
		        //make a new array of particles without exceeded ones
		        Particle[] livingParticles = new Particle[g];
		        // Kept particles stay in their original order. Example: with 5 particles where 1
		        // and 3 burst, goods is {0,2,4} and g is 3.
		        for(int i=0; i<g; i++) {
		           livingParticles[i]=shapeArray[goods[i]];
		        }
		        //assign it to the emitter
		        particleEmitter.particles=livingParticles;
 	}
	
}
