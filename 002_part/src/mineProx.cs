/*
 * Mobile mine that every two seconds enables its NavMeshAgent, checks all Red-tagged objects and
 * steers toward one within 70 units. Like mineP, it messages and damages every target within 6
 * plus extra_radius. On detonation it destroys the object held in mother, while destruction by
 * damage removes only this object.
 */
using UnityEngine;

[System.Serializable]
public class mineProx : MonoBehaviour {

	public GameObject Detonation;
	public GameObject mother;	
	public GameObject[] InfoBody; 	
	public float time_to_check;	
	public int health;
	
	public int extra_radius;
	public int extra_load;
	public int extra_infantry_damage;
	public int extra_mech_damage;
	
	public int shredder_damage;
	public int plasma_damage;
	
	
	public NavMeshAgent myAgent;	
	public bool moving = false;	
	
	public mineProx ()
	{
		health = 20;		
	}
	
	public void Start () 
	{	
		
	}
	
	public void TakeDamage(float damage){

		health = (int)(health - damage);
		
		if (health <= 0)
		{
			GameObject exDetonation = (GameObject) Instantiate(Detonation, transform.position, transform.rotation);				
				Destroy(this.gameObject);				
		}

	}	
	
	public void TakeDamagePlasma(float damage){

		float newdamage = damage / 50;
		TakeDamage(newdamage);
	}	
	
	public void TakeDamage_Mini(float damage){

		float newdamage = damage * 1.2f;
		TakeDamage(newdamage);
	}	
	
	public void TakeDamage_RPG(float damage){


		float newdamage = damage / 2;
		TakeDamage(newdamage);
	}	

	public void Killer(GameObject thekill)
	{
	
	}
	
	public void Extra_Damage_Radius()
	{
		extra_radius = 2;
	}
	
	public void Extra_Load()
	{
		extra_load = 60;
	}
	
	public void Extra_Damage_Infantry()
	{
		extra_infantry_damage = 2;
	}
	
	public void Extra_Damage_Mechs()
	{
		extra_mech_damage = 2;
	}
	
	public void Simple_Damage_Infantry()
	{
		extra_infantry_damage = 1;
	}
	
	public void Simple_Damage_Mechs()
	{
		extra_mech_damage = 1;
	}
	
	public void Shredder_damage_Infantry()
	{
		shredder_damage = 1;
	}
	
	public void Plasma_damage_Mechs()
	{
		plasma_damage = 1;
	}

	
	
	public void Update () 
	{
		int mine_radius = 6;
		
		time_to_check += Time.deltaTime;		
		if (time_to_check >= 2.0f)
		{	
			// The agent is switched on at the first check rather than at start.
			if (!myAgent.enabled)
				myAgent.enabled = true;
			
			InfoBody = GameObject.FindGameObjectsWithTag("Red");				
			
			time_to_check = 0;			
			
			int blowup = 0;			
			
			foreach( GameObject Info in InfoBody ){
				
				float dist = Vector3.Distance(transform.position, Info.transform.position);	
				
				// Targets beyond 70 units are ignored entirely, including the arrival check below.
				if (dist < 70)
				{
				
					// While moving is set, later targets do not change the destination, so the
					// mine keeps heading for the first one it picked.
					if (moving == false)
					{
						moving = true;
						myAgent.destination = Info.transform.position;
					}
        			
        			// Measures to the stored destination, not the target's current position; once
        			// within 2 units the flag clears, so the next check can pick a new
        			// destination.
        			float remaining = Vector3.Distance(transform.position, myAgent.destination);
        			if (remaining < 2.0f)
        			{
        				moving = false;
        				myAgent.Stop ();
        			}					
				

				
					// Damage and messages follow the same rules as in mineP.
					if (dist < (mine_radius + extra_radius))
					{				
						if (extra_infantry_damage == 2)
						Info.SendMessage("ExtraMine_Damage");
						
						if (extra_mech_damage == 2)
						Info.SendMessage("ExtraMine_Damage");					
						
						if (extra_infantry_damage == 1)
						Info.SendMessage("SimpleMine_Damage");
						
						if (extra_mech_damage == 1)
						Info.SendMessage("SimpleMine_Damage");					
						
						if (shredder_damage == 1)
						Info.SendMessage("Let_StunnI");						
						
						if (plasma_damage == 1)
						Info.SendMessage("Let_Stunn");					
						Info.SendMessage("TakeDamage",(200 + extra_load));					
						blowup = 1;
					}
				}
				
			}
			
			if (blowup == 1)
			{
				GameObject exDetonation = (GameObject) Instantiate(Detonation, transform.position, transform.rotation);
				// This object is removed only if it belongs to mother's hierarchy.
				Destroy(mother);		
				
			}
		
		}
			
	}

	public void Main () {}
}
