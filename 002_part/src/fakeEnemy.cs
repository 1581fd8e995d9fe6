/*
 * A destructible target with 1000 health that, while AAtrigger is assigned, fires a periodic
 * particle effect and sound at the explode point. Every TakeDamage_* entry scales its incoming
 * value by a fixed factor and passes it to TakeDamage. On the killing hit, TakeDamage notifies
 * main_gui, plays sounds, credits theKiller if one was set through Killer, spawns the two wreck
 * prefabs and destroys the object. Start must run before that hit, since it looks up main_gui on
 * the MainCamera-tagged object.
 */
using UnityEngine;

[System.Serializable]
public class fakeEnemy : MonoBehaviour {

	public float Health = 1000f;
	public GameObject VExplosion ;
	public GameObject ArtilleryDamaged ;

	public float timerToShoot = 0.0f;	
	
	public GameObject theKiller;
	public GameObject ExplosionPar;	
	public Transform explode;		
	public float RandomTime;	
	public AudioClip explode_sound;
	public AudioClip CannonDestroyed;	
	public mainFrame main_gui;
	public GameObject voiceSound;	
	public GameObject AAtrigger;	
	
	public  void Start () 
	{
				
		// Integer Range gives 10 to 49, so the first shot comes 25 to 64 seconds after start.
		RandomTime = Random.Range(10, 50);        		
		GameObject findGUI = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame) findGUI.GetComponent(typeof(mainFrame));
	}
	
	public void Killer(GameObject myKiller)
	{
		theKiller = myKiller;
	}
	
	public  void Update () 
	{
		if (AAtrigger) {
		timerToShoot += Time.deltaTime;
		if (timerToShoot >= (15.0f + RandomTime))
		{
			timerToShoot = 0;
			// Later intervals are 15 plus 5 to 24, so shots come 20 to 39 seconds apart.
			RandomTime = Random.Range(5, 25);
			
			GameObject particle = (GameObject) Instantiate(ExplosionPar, explode.position, Quaternion.identity);
												
			// Returns 0 when the key has never been saved, which makes this sound silent.
			float voice_volume = PlayerPrefs.GetFloat("VoiceVolume");
			
			audio.PlayOneShot(explode_sound, voice_volume);
		
		}			


}
		
	}
	
	
	public void TakeDamagePlasma(float damage){

		// Plasma hits are cut fiftyfold, e.g. 500 becomes 10.
		float newdamage = damage / 50;
		TakeDamage(newdamage);
	}
	
	public void TakeDamage_Mini(float damage){

		// Mini hits gain 20 percent, e.g. 100 becomes 120.
		float newdamage = damage * 1.2f;
		TakeDamage(newdamage);
	}	
	
	

	public void TakeDamage_RPG(float damage){


		float newdamage = damage / 2;
		TakeDamage(newdamage);
	}	
	
	
	public void TakeDamage_Mini_AP(float damage){

		float newdamage = damage / 2;
		TakeDamage(newdamage);
	}
	
	public void TakeDamage_Mini_CH(float damage){

		float newdamage = damage / 2;
		TakeDamage(newdamage);
	}	
	
	public void TakeDamage_Mini_APCH(float damage){

		float newdamage = damage / 2;
		TakeDamage(newdamage);
	}	
	
	public void TakeDamage_RPG_AP(float damage){


		TakeDamage(damage);
	}
	
	public void TakeDamage_RPG_CH(float damage){


		TakeDamage(damage);
	}	
	
	public void TakeDamage_RPG_APCH(float damage){


		TakeDamage(damage);
	}

	public void TakeDamage_AP(float damage){

		float newdamage = damage;
		TakeDamage(newdamage);
	}
	
	
	
	public void TakeDamage_CH(float damage){

		float newdamage = damage;
		TakeDamage(newdamage);
	}	
	
	public void TakeDamage_APCH(float damage){

		float newdamage = damage;
		TakeDamage(newdamage);
	}		
	
	public void TakeDamage(float damage){
		// Health is reduced only while positive, and the death block below runs only on the hit
		// that brings it to zero or less.
		if (Health <= 0 ) return;
		if (Health > 0 )
		Health -= damage;
		
		if (Health <= 0 ) {
			
			main_gui.SendMessage("CannonDestroyed");
			
			voiceSound.SendMessage("PlaySFX", CannonDestroyed);
			audio.PlayOneShot(explode_sound);			
				
			if (theKiller != null) theKiller.SendMessage("OneKill");		
			
			Instantiate(VExplosion, transform.position, Quaternion.identity);
			Instantiate(ArtilleryDamaged, transform.position, transform.rotation);				
			Destroy(this.gameObject);
		}
	}
	

	public void Main () {}
}
