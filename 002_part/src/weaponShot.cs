/*
 * Moves a shot toward theTarget at speed units per second while counting down the distance
 * recorded by Target. When that count passes 0, it spawns particle_dirt once if Fail was called,
 * or particle_hit otherwise. It then destroys the shot at once, or after wait_to_Destroy seconds.
 * Without a Target call, dist starts at 10000 and theTarget at the origin.
 */
using UnityEngine;

[System.Serializable]
public class weaponShot : MonoBehaviour
{
    public Vector3 theTarget;
    public int last_dist=10000;
    public bool shot_failed;

    public GameObject particle_dirt;
    public GameObject particle_hit;
    
    public float speed =10;
    public float lifeTime= 0.5f;
    public float dist = 10000;
    
    private float spawnTime;
    private Transform tr;

    public float wait_to_Destroy;

    public int inst_particle;
    
    /// <summary>
    /// Records the straight-line distance at call time. From then on, the countdown of dist, not
    /// arrival at theTarget, decides when the shot ends.
    /// </summary>
    public void Target(Vector3 alvo){
        theTarget = alvo;
        dist = Vector3.Distance(transform.position,theTarget);
    }
    
    public void Start()
    {
        tr = transform;
        spawnTime = Time.time;
    }
    
    /// <summary>
    /// The miss argument is not read, so any call marks the shot as failed.
    /// </summary>
    public void Fail(int miss){
        shot_failed=true;
    }
    
    
    public void Update()
    {
        bool b = true;
        // With dist 5 and speed 10, the countdown passes 0 after about 0.5 seconds, when
        // MoveTowards would also have reached a fixed target.
        dist -= speed*Time.deltaTime;
        if (dist < 0)
        {          
                
            if (shot_failed == b)
            {
                if (inst_particle == 0)
                {
                    // inst_particle keeps the effect to a single spawn, because Update keeps
                    // running through any wait_to_Destroy delay.
                    inst_particle = 1;

                    GameObject newParticle = (GameObject)Instantiate(particle_dirt, new Vector3(0, 0,0), Quaternion.identity);
                    newParticle.transform.position = transform.position;
                }
            }
            else
            {
                if (inst_particle == 0)
                {
                    inst_particle = 1;

                    GameObject newParticle = (GameObject)Instantiate(particle_hit, new Vector3(0, 0, 0), Quaternion.identity);
                    newParticle.transform.position = transform.position;
                }
            }
            
            // A wait_to_Destroy of 0 removes the shot at the end of the same frame its effect
            // spawned.
            if (wait_to_Destroy == 0)
            { 
                Destroy(gameObject);
            }else{
                Destroy(gameObject,wait_to_Destroy);    
            }


        }
        else
        {
            Vector3 movDirection = theTarget - transform.position;

            transform.position = Vector3.MoveTowards(transform.position, theTarget, speed * Time.deltaTime);
            
                  
        }
        last_dist = (int)dist;
    }
} 
