/*
 * Mine that every two seconds checks all Red-tagged objects within 6 plus extra_radius units. It
 * sends each of them the status messages its upgrade fields select, followed by TakeDamage with
 * 200 plus extra_load. If any was hit, it then detonates and destroys itself. The public upgrade
 * methods only set those fields, so they take effect only if called before a target comes in
 * range.
 */
using UnityEngine;

[System.Serializable]
public class mineP : MonoBehaviour {

	public GameObject Detonation;
	public GameObject[] InfoBody; 	
	public float time_to_check;	
	public int health;
	
	/// <summary>
	/// All upgrade fields start at 0, which sends no extra messages and adds nothing.
	/// </summary>
	public int extra_radius;
	public int extra_load;
	public int extra_infantry_damage;
	public int extra_mech_damage;
	
	/// <summary>
	/// Each set to 1 adds one stun message before the damage.
	/// </summary>
	public int shredder_damage;
	public int plasma_damage;
	
	public mineP ()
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
			
			InfoBody = GameObject.FindGameObjectsWithTag("Red");				
			
			time_to_check = 0;			
			
			int blowup = 0;			
			
			foreach( GameObject Info in InfoBody ){
				
				float dist = Vector3.Distance(transform.position, Info.transform.position);			
				
				// After Extra_Damage_Radius the trigger distance grows from 6 to 8 units.
				if (dist < (mine_radius + extra_radius))
				{				
					// Infantry and mech flags are checked separately, so with both at 2 a target
					// gets ExtraMine_Damage twice; a value of 1 selects SimpleMine_Damage instead.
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
					// After Extra_Load this becomes 260.
					Info.SendMessage("TakeDamage",(200 + extra_load));					
					blowup = 1;
				}
				
			}
			
			if (blowup == 1)
			{
				GameObject exDetonation = (GameObject) Instantiate(Detonation, transform.position, transform.rotation);
				Destroy(this.gameObject);
				
			}
		
		}
			
	}

	public void Main () {}
}
