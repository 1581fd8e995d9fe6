using UnityEngine;

[System.Serializable]
public class Emp : MonoBehaviour {
	
	public GameObject Explosao;
	public  GameObject Smoke;
	
	public float startTimer;
	public int tipo;

	public int ThrowRange;
	
	public int Dista;
	
	public int damageUpgraded;
	public int Explosion_Radius;
	public float Extra_DisableTime;
	
	//*******************************************
	public virtual void    Launch (Vector3 p)
	{
		
		Vector3 startPos	= this.transform.position;
		
		Vector3 targetPos	= p;
		
		Vector3 dir	= targetPos	-startPos	;
		
		float dist	= Vector3.Distance(this.transform.position,  targetPos	);
		// Force grows linearly with distance, for example 15 units gives 15 * 800 / 30 = 400.
		float force	= dist	*( 800)/30;
		dir	.Normalize();
		// The upward part is fixed at 0.6 after normalizing, so the longer the horizontal throw,
		// the flatter the launch angle.
		dir	.y=  0.6f;
		
		 this.rigidbody.AddForce(dir	 *( force	));
		 
		        // Add a foce so that the missile moves!
		
		this.startTimer = 1f;
	}
	
	
	//*******************************************
	public virtual void    ExtraTimer ()
	{
		Extra_DisableTime=  10f;
	}

	
	/// <summary>
	/// Levels other than 1 or 2 leave the radius unchanged.
	/// </summary>
	public virtual void    ExtraRadius (int p)
	{
		
		if (p == 1)
			Explosion_Radius = 9;
		else if (p == 2)
			Explosion_Radius = 11;
	}
	
	public virtual void    ExtraDamage (int p)
	{
		damageUpgraded = p;
	}
	/// <summary>
	/// SendTo only handles 0, 7 and 14. Any other value adds no force.
	/// </summary>
	public virtual void    Trow (int p)
	{
		Dista = p;
	}
	
	
	public virtual void    SendTo (Vector3 destino)
	{
		
		
		Vector3 startPos	= this.transform.position;
		Vector3 targetPos	= destino;
		Vector3 dir	= targetPos	- startPos	;
		
		float dist	= Vector3.Distance(targetPos	,startPos	);
		 
		
 		
		dir	.Normalize();
		
		// The vertical part is fixed at 0.6 here too; the force is picked from a table by distance
		// band, not calculated from it.
		dir	.y=  0.6f;
 
		// This Dista value's table tops out at 49 from a distance of 14 on. Dista 7 continues to
		// 59 past 20, and Dista 14 to 69 past 26, so each upgrade extends the reachable distance.
		if (Dista==0	)
		{
			if (!(dist	>= 5))
			{
				this.rigidbody.AddForce(dir	 *( 22));
			}
			else if ( (!(dist	 < 5) && !(dist	 >=  12	)))
			{
				this.rigidbody.AddForce(dir	 *( 40));
			}
			else if ( (!(dist	 < 12 )&& !(dist	>=  14)) )
			{
				this.rigidbody.AddForce(dir	 *( 45));
			}
			else if (!(dist	 <  14 ))
			{
				this.rigidbody.AddForce(dir	 *( 49));
				            // Add a foce so that the missile moves!
				
			}
		}
		else if (Dista== 7	)
		{
			if (!(dist	 >= 5 ))
			{
				this.rigidbody.AddForce(dir	 *( 22));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 <5 ) && !(dist	 >= 12 )) )
			{
				this.rigidbody.AddForce(dir	 *( 40));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 12)) && !(dist	 >= 14	) )
			{
				this.rigidbody.AddForce(dir	 *( 45));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 <  14 )) && !(dist	 >=  16 ))
			{
				this.rigidbody.AddForce(dir	 *( 49));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 16) )&&!(dist	 >= 18 ))
			{
				this.rigidbody.AddForce(dir	 *( 54));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 18	) )&&!(dist	 >=  20	) )
			{
				this.rigidbody.AddForce(dir	 *( 56));
				            // Add a foce so that the missile moves!
				
			}
			else
			{
				this.rigidbody.AddForce(dir	 *( 59));
				            // Add a foce so that the missile moves!
				
			}
			
		}
		else if (Dista== 14	)
		{
			if (!(dist	 >= 5 ))
			{
				this.rigidbody.AddForce(dir	 *( 22	));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 5	) )&&!(dist	 >=  12	) )
			{
				this.rigidbody.AddForce(dir	 *( 40	));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	< 12 ) )&&!(dist	 >= 14 ))
			{
				this.rigidbody.AddForce(dir	 *( 45));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 14)) &&!(dist	 >=  16	) )
			{
				this.rigidbody.AddForce(dir	 *( 49	));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 16 )) &&!(dist	 >= 18) )
			{
				this.rigidbody.AddForce(dir	 *( 54	));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 18	) )&&!(dist	 >=  20	) )
			{
				this.rigidbody.AddForce(dir	 *( 56	));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 20	)) && !(dist	 >=  22	) )
			{
				this.rigidbody.AddForce(dir	 *( 59	));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 22)) && !(dist	 >= 24	) )
			{
				this.rigidbody.AddForce(dir	 *( 62));
				            // Add a foce so that the missile moves!
				
			}
			else if ( (!(dist	 < 24	) )&&!(dist	 >=  26 ))
			{
				this.rigidbody.AddForce(dir	 *( 63));
				            // Add a foce so that the missile moves!
				
			}
			else
			{
				this.rigidbody.AddForce(dir	 *( 69	));
				            // Add a foce so that the missile moves!
				
			}
		}
		
		
		// The fuse restarts here, so the grenade goes off 4.5 seconds after SendTo.
		this.startTimer = 0	;
 
		
		
		
	}

	
	//*******************************************
	public virtual void    SearchTargets ()
	{
		
		GameObject[] tmpObj = null;
		
		tmpObj = GameObject.FindGameObjectsWithTag("Red");
		
			
			float distObj;
			
			myTurret check;
			A_Mech check_Mech;

			for (int i = 0; i < tmpObj.Length; i++)
			{
				distObj= 
					Vector3.Distance(this.transform.position, tmpObj[i].transform.position);
			
			
			
				// The hit radius is 8 plus Explosion_Radius, for example 8 + 9 = 17 at upgrade
				// level 1.
				if (!(distObj >= 8+this.Explosion_Radius))
				{
					
					
					 check = (myTurret)tmpObj[i].GetComponent(typeof(myTurret));
					// Only turrets and mechs are affected; other objects tagged "Red" within range
					// are ignored.
					if (check)
					{
						if (damageUpgraded == 1)
							tmpObj[i].SendMessage("EMP_Damage1");
						else if (damageUpgraded == 2)
							tmpObj[i].SendMessage("EMP_Damage2");
						
						   // Disable time is 25, or 35 after ExtraTimer.
						   tmpObj[i].SendMessage( "TakeDamage_EMP", 25+Extra_DisableTime);
					}
					
					else
					{
						check_Mech = (A_Mech)tmpObj[i].GetComponent(typeof(A_Mech));
						
						if (check_Mech)
						{
							if (damageUpgraded == 1)
								tmpObj[i].SendMessage("EMP_Damage1");
							else if (damageUpgraded == 2)
								tmpObj[i].SendMessage("EMP_Damage2");
							
							  tmpObj[i].SendMessage( "TakeDamage_EMP", 25+Extra_DisableTime);
						}	
					}
					  
					
				}
			}
	 
	}
	
	//*******************************************
	public virtual void    Update ()
	{
		
		this.startTimer = this.startTimer + Time.deltaTime;
		// The grenade goes off once startTimer reaches 4.5 seconds; destroying the object here
		// ends these checks.
		if (!(this.startTimer < 4.5f))
		{
			if (tipo == 0)
			{
				// Three explosion effects are offset by 2 units on x and z to widen the visible
				// blast.
				Instantiate(Explosao, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), Quaternion.identity);
				Instantiate(Explosao, new Vector3(this.transform.position.x + 2,  (  this.transform.position.y), this.transform.position.z), Quaternion.identity);
				Instantiate(Explosao, new Vector3(  (this.transform.position.x),  (  this.transform.position.y), this.transform.position.z + 2), Quaternion.identity);
				
				// Targets are searched before Destroy, while the grenade's position is still
				// valid.
				this.SearchTargets();
				
				  Destroy(this.gameObject);
				     
			}
			else if (tipo == 1)
			{
				GameObject smk =  (GameObject)Instantiate(Smoke, new Vector3(  this.transform.position.x ,  (  this.transform.position.y),  this.transform.position.z), Quaternion.identity);
				
				int x = 90	;
				
				var angles	= smk.transform.eulerAngles;
				
				  // The smoke effect is tilted 90 degrees on x; eulerAngles is a copy, so it has
				  // to be assigned back.
				  angles	.x=  x;          smk.transform.eulerAngles = angles	;
				
				  Destroy(this.gameObject);
				     
			}
		}
	}
	
	
}
