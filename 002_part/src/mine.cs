/*
 * Hidden mine that every two seconds gathers all Blue-tagged objects and sends TakeDamage with 200
 * to each one within 6 units. If any was hit, it then detonates and destroys itself. SetRed retags
 * it and makes it visible.
 */
using UnityEngine;

[System.Serializable]
public class mine : MonoBehaviour {

	public GameObject Detonation;
	public GameObject[] InfoBody; 	
	public float time_to_check;	
	public int health;
	
	public mine ()
	{
		health = 20;
	}
	
	public void showInfo()
	{

		
	}
	
	

	public void Start () 
	{	
		// Stays invisible until SetRed turns the renderer back on.
		renderer.enabled = false;
	}
	
	public void TakeDamage(float damage){

		// The int cast truncates, e.g. 20 minus 0.5 leaves 19, not 19.5.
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
	
	public void SetRed()
	{
		gameObject.tag = "Red";
		renderer.enabled = true;
	}	

	
	
	public void Update () 
	{

		time_to_check += Time.deltaTime;		
		if (time_to_check >= 2.0f)
		{		
			
			InfoBody = GameObject.FindGameObjectsWithTag("Blue");
			
			time_to_check = 0;			
			
			int blowup = 0;			
			
			// Every target in range is damaged in the same pass before the single detonation
			// below.
			foreach( GameObject Info in InfoBody ){
				
				float dist = Vector3.Distance(transform.position, Info.transform.position);			
				
				if (dist < 6)
				{
					Info.SendMessage("TakeDamage",200);					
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
