/*
 * An infantry laser effect that keeps a light at the firing origin, places a second light and an
 * explosion at the hit point, cycles six textures on its renderer and destroys itself after one
 * second.
 */
using UnityEngine;

[System.Serializable]
public class LaserScript_Infantry : MonoBehaviour
{

    public float alpha_cnt;
    public int goUp;
    public GameObject explode;
    public GameObject Detonator;
    public GameObject Target;

    public Vector3 TargetPoint;
    public Vector3 Origin;

    public int target_type;

    public GameObject aLuz;
    /// <summary>
    /// Seconds since the first Update; the object is destroyed once this reaches 1.
    /// </summary>
    public float laserTime;

    public GameObject secondLight;

    public LineRenderer oMeuLaser;
    public float change_texture;

    public int id_tex;
    public Texture2D tex1;
    public Texture2D tex2;
    public Texture2D tex3;
    public Texture2D tex4;
    public Texture2D tex5;
    public Texture2D tex6;

    public float init_size;
    public float end_size;
    public int explodiu;
    public LaserScript_Infantry() 
    {
        goUp = 1;
        init_size = 0.1f;
        end_size = 0.3f;
    }
   

    public virtual void target_hull()
    {
    	target_type = 0;
    }
    
    public virtual void target_engines()
    {
    	target_type = 1;
    }
    
    public virtual void target_weapons ()
    {
    	target_type = 2;
    }
    
    public virtual void target_hyperdrive()
    {
    	target_type = 3;
    }
    
    public virtual void target_lifesupport()
    {
    	target_type = 4;
    }
    
    public virtual void target_hangar()
    {
    	target_type = 5;
    }


  	
    public int shield;
    public int ship;
    public virtual void Start()
    {
        oMeuLaser = (LineRenderer) gameObject.GetComponent(typeof(LineRenderer));
        // Start overwrites the constructor widths with 0.9 and 1.7.
        init_size = 0.9f;
        end_size = 1.7f;
    }
    
    public virtual void HitShield()
    {
        shield = 1;
        ship = 0;
    }
    
    public virtual void HitShip()
    {
        ship = 1;
        shield = 0;
    }
    
    public virtual void SetCannonOrigin(Vector3 cannon)
    {
        Origin = cannon;
    }
    
    public virtual void SetTarget(GameObject theTarget)
    {
        Target = theTarget;
    }
    
    public virtual void SetHitPoint(Vector3 thePoint)
    {
        TargetPoint = thePoint;
        // Moves secondLight at once, so secondLight must be assigned before this call.
        secondLight.transform.position = thePoint;
    }
   
    public virtual void ChangeTexture()
    {
        change_texture += Time.deltaTime;
        if (change_texture > 0.1f )
        {
            change_texture = 0;
            id_tex++;
            // Incremented first, so the first swap at 0.1 s shows tex2, and after tex6 it wraps to
            // tex1.
            if (id_tex == 6)
                id_tex = 0;
            if (id_tex == 0)
                renderer.material.mainTexture = tex1;
            else if (id_tex == 1)
                renderer.material.mainTexture = tex2;
            else if (id_tex == 2)
                renderer.material.mainTexture = tex3;
            else if (id_tex == 3)
                renderer.material.mainTexture = tex4;
            else if (id_tex == 4)
                renderer.material.mainTexture = tex5;
            else if (id_tex == 5)
                renderer.material.mainTexture = tex6;
        }
    }
    
    public virtual void Update()
    {
    	//Update Origin
    	var V1 = new Vector3();
    	V1 = Origin;
		// Applied again every frame, so SetCannonOrigin calls made after spawning still move aLuz.
		aLuz.transform.position = V1;
    	

        ChangeTexture();
        if (explodiu == 0)
        {
        		// Spawned on the first frame at TargetPoint, so SetHitPoint has to come before the
        		// first Update or the explosion appears at the world origin.
        		GameObject boom = (GameObject) Instantiate(explode, TargetPoint, Quaternion.identity );
				boom.transform.position = TargetPoint;
			explodiu = 1;
        }
        
  		
		laserTime = laserTime + Time.deltaTime;
		// About one second of game time, for example 60 frames at 60 fps.
		if (laserTime >= 1)
		{
			Destroy(gameObject);
		}
		
    }
}
