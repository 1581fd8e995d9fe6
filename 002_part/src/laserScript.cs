/*
 * A short-lived laser beam: a LineRenderer is drawn from the cannon origin to the target, an
 * explosion is spawned at the hit point, and six textures cycle on the beam. A counter rises for
 * an eighth of a second, when one damage message goes to the target, then falls for another eighth
 * before the beam destroys itself. Callers set the origin, target, hit point, damage and the
 * shield or target_type choice before the first Update, since the explosion is placed on that
 * frame and the message follows soon after.
 */
using UnityEngine;

[System.Serializable]
public class LaserScript : MonoBehaviour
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
    /// Amount passed to the target; setDamage replaces the default of 4.
    /// </summary>
    public int damageDone;

    public LineRenderer oMeuLaser;
    public float change_texture;

    public int id_tex;
    public Texture2D tex1;
    public Texture2D tex2;
    public Texture2D tex3;
    public Texture2D tex4;
    public Texture2D tex5;
    public Texture2D tex6;

    /// <summary>
    /// Start overwrites these constructor values with 0.6 and 0.8.
    /// </summary>
    public float init_size;
    public float end_size;


    public int exploded_done;
    public Transform pos_Laser;
    public int targetted;
    public LaserScript() 
    {
        goUp = 1;
        damageDone = 4;
        init_size = 0.1f;
        end_size = 0.3f;
    }
   
    public virtual void setDamage(int valor)
    {
        damageDone = valor;
    }
    
    public T_Mech oPai;
    public virtual void Daddy(GameObject pai)
    {
        // Stores the T_Mech component of the given object, or null if it has none.
        oPai = (T_Mech) pai.GetComponent(typeof(T_Mech));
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
        init_size = 0.6f;
        end_size = 0.8f;
    }
    
    public virtual void HitShield()
    {
        // HitShield and HitShip exclude each other, but only shield affects which message is sent.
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
    }
   
    public virtual void ChangeTexture()
    {
        change_texture += Time.deltaTime;
        if (change_texture > 0.1f )
        {
            change_texture = 0;
            // Incremented before the selection, so the first swap, 0.1 s in, shows tex2; after
            // tex6 the index wraps to tex1.
            id_tex++;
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
		// Set again every frame, so a later SetCannonOrigin call moves both the beam start and the
		// light.
		oMeuLaser.SetPosition(0, V1);
		aLuz.transform.position = V1;
    	
    	
    	if (Target)
    	{
    		if (targetted == 0)
    		{
    			targetted = 1;
    			// Caches the target's transform on the first frame; later frames read its current
    			// position, so the beam end follows a moving target.
    			pos_Laser = Target.transform;
    			oMeuLaser.SetPosition(1, Target.transform.position);
    			if (oMeuLaser)
					oMeuLaser.SetWidth(init_size, end_size);
    		}
    		else
    		{
    			oMeuLaser.SetPosition(1, pos_Laser.position);
    			if (oMeuLaser)
					oMeuLaser.SetWidth(init_size, end_size);
						
    		}
    	}
    	
    	if (exploded_done == 0)
    	{
    		exploded_done = 1;
    		// Runs once and is placed at the hit point, not at the target's position.
    		GameObject boom = (GameObject) Instantiate(explode, new Vector3 (0, 0, 0), Quaternion.identity );
			boom.transform.position = TargetPoint;
    	}
    	
    	
        ChangeTexture();
        if (goUp == 1)
        {
        // At 8 per second the counter reaches 1 after 0.125 s, about eight frames at 60 fps.
        alpha_cnt = alpha_cnt + 8 * Time.deltaTime;
        if (alpha_cnt >= 1)
            {
                goUp = 0;
                if (Target)
                {
                    // Sent once, at the peak; shield 1 takes priority, otherwise target_type 0 to
                    // 5 picks one of the six receiver names, and no message goes out if Target is
                    // null by then.
                    if (shield == 1)
                        Target.SendMessage("Shield_Impact", damageDone);
                    else if (target_type == 0)
                        Target.SendMessage("TakeDamage", damageDone);
                    else if (target_type == 1)
                        Target.SendMessage("TargetEngine", damageDone);
                    else if (target_type == 2)
                        Target.SendMessage("TargetWeapons", damageDone); 
                    else if (target_type == 3)
                        Target.SendMessage("TargetHyperDrive", damageDone); 
                    else if (target_type == 4)
                        Target.SendMessage("TargetLifeSupport", damageDone); 
                    else if (target_type == 5)
                        Target.SendMessage("TargetHangar", damageDone);  
                }
            }
        }
        else
        {
            // Falls back to 0 in another 0.125 s, giving the beam about a quarter second of life.
            alpha_cnt = alpha_cnt - 8 * Time.deltaTime;
            if (alpha_cnt <= 0)
                Destroy(gameObject);
        }
    }
}
