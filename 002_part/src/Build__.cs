using UnityEngine;

/// <summary>
/// Placement hint: tints up to three parts green or red, half-transparent, and sets a matching
/// emission; unset parts are skipped.
/// </summary>
[System.Serializable]
public class buildingColors:	MonoBehaviour {

	public GameObject gObject1;
	public GameObject gObject2;
	public GameObject gObject3;

	public virtual void setGreen () {
		if (gObject1){
			// Reading material makes Unity give this renderer its own material copy, so only this
			// object is tinted.
			Color col1 = gObject1.renderer.material.color;
			col1.r = 0f; 
			col1.g = 0.6f;
			col1.b = 0f; 
			col1.a = 0.4f; 
			gObject1.renderer.material.color = col1;
			gObject1.renderer.material.SetColor("_Emission", Color.green);
		}
		if (gObject2){
			Color col2 = gObject2.renderer.material.color;
			col2.r = 0f; 
			col2.g = 0.6f;
			col2.b = 0f; 
			col2.a = 0.4f; 
			gObject2.renderer.material.color = col2;
			gObject2.renderer.material.SetColor("_Emission", Color.green);
		}
		if (gObject3){
			Color col3 = gObject3.renderer.material.color;
			col3.r = 0f; 
			col3.g = 0.6f;
			col3.b = 0f; 
			col3.a = 0.4f; 
			gObject3.renderer.material.color = col3;
			gObject3.renderer.material.SetColor("_Emission", Color.green);
		}
	}
	public virtual void setRed () {
		if (gObject1){
			Color col1 = gObject1.renderer.material.color;
			col1.r = 0.6f; 
			col1.g = 0f;
			col1.b = 0f; 
			col1.a = 0.4f; 
			gObject1.renderer.material.color = col1;
			gObject1.renderer.material.SetColor("_Emission", Color.red);
		}
		if (gObject2){
			Color col2 = gObject2.renderer.material.color;
			col2.r = 0.6f; 
			col2.g = 0f;
			col2.b = 0f; 
			col2.a = 0.4f; 
			gObject2.renderer.material.color = col2;
			gObject2.renderer.material.SetColor("_Emission", Color.red);
		}
		if (gObject3){
			Color col3 = gObject3.renderer.material.color;
			col3.r = 0.6f; 
			col3.g = 0f;
			col3.b = 0f; 
			col3.a = 0.4f; 
			gObject3.renderer.material.color = col3;
			gObject3.renderer.material.SetColor("_Emission", Color.red);
		}
	}
}





/// <summary>
/// Clears up to eight pieces eight seconds after the object appears; playExpo stops the timer after
/// that one pass.
/// </summary>
[System.Serializable]
public class bunkerExplode: MonoBehaviour {

	public int playExpo = 0;
	public float timeT = 0;
	public int Gone = 0;

	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject obj5;
	public GameObject obj6;
	public GameObject obj7;
	public GameObject obj8;

	public virtual void Update () {
		if (playExpo == 0){
			timeT += 1 * Time.deltaTime;
			if (timeT >= 8){
				playExpo = 1;
				// Unset slots are passed as null, which Destroy ignores.
				Destroy(obj1);
				Destroy(obj2);
				Destroy(obj3);
				Destroy(obj4);
				Destroy(obj5);
				Destroy(obj6);
				Destroy(obj7);
				Destroy(obj8);
			}
		}
	}
}





[System.Serializable]
public class bunkerInit:	MonoBehaviour {

	public mainFrame main_gui;
	public GameObject Mother;

	/// <summary>
	/// Hands the six targets held by the main GUI to the parent as soon as it spawns.
	/// </summary>
	public virtual void Start () {
		GameObject MainCamera = GameObject.FindWithTag("MainCamera");
		main_gui = MainCamera.GetComponent("mainFrame") as mainFrame;
		Mother.SendMessage("setTarget1", main_gui.target1);
		Mother.SendMessage("setTarget2", main_gui.target2);
		Mother.SendMessage("setTarget3", main_gui.target3);
		Mother.SendMessage("setTarget4", main_gui.target4);
		Mother.SendMessage("setTarget5", main_gui.target5);
		Mother.SendMessage("setTarget6", main_gui.target6);

	}
}





[System.Serializable]
public class bunkerPiece:		MonoBehaviour {

	public float timing = 0;
	public AudioClip metalNoise1; 
	public AudioClip metalNoise2;
	public AudioClip metalNoise3;

	public virtual void Update () {
		timing += 1 * Time.deltaTime;
	}
	public virtual void OnCollisionEnter (Collision collisionInfo) {
		// Plays nothing unless 0.1 seconds have passed since the last sound, and resets only when
		// a sound plays, so rapid collisions do not stack noises.
		if (timing >=0.1f){
			if (!audio.isPlaying){
				timing = 0;
				// Range 0 to 89 split in thirds gives each of the three clips an equal chance.
				int randomTravel = Random.Range (0,90);
				if (randomTravel < 30){
					audio.PlayOneShot(metalNoise1);
				} else if (randomTravel >=30 && randomTravel <60){
					audio.PlayOneShot(metalNoise2);
				} else {
					audio.PlayOneShot(metalNoise3);
				}
			}
		}
	}
}





/// <summary>
/// Collider relay: forwards selection, info and damage to the parent, scaling by bullet type.
/// </summary>
[System.Serializable]
public class bunker_col:	MonoBehaviour {

	public GameObject Mother;
	public Renderer examp;

	public virtual void showInfo () {
		Mother.SendMessage ("showInfo");
	}
	public virtual void TakeDamage_AP( float damage ){//recebe dano de bullet AP
		float ff = damage;
		Mother.SendMessage("TakeDamage", ff);
	}
	public virtual void SelectQuad_ID(){
	}
	public virtual void UnSelect(){
		// Only Blue parts pass selection on, so the other side's bunkers cannot be selected.
		if (gameObject.tag == ("Blue")) {
			Mother.SendMessage ("BunkerUnselect");
		}
	}
	public virtual void Select () {
		if (gameObject.tag == ("Blue")) {
			Mother.SendMessage ("BunkerSelected");
		}
	}
	public virtual void Killer ( GameObject num ) {
		Mother.SendMessage ("Killer", num);
	}
	public virtual void EnemyPosition () {
	}
	public virtual void EnergyWeapon () {
	}
	public virtual void TakeDamage_Mini( float damage ){//recebe dano de bullet mini
		// Mini rounds deal half, for example 10 becomes 5.
		float ff = damage/2;
		Mother.SendMessage ("TakeDamage", ff);
	}
	public virtual void TakeDamage_CH( float damage ){//recebe dano de bullet muito quente
		float ff = damage;
		Mother.SendMessage("TakeDamage", ff);
	}
	public virtual void TakeDamage_APCH( float damage ){//recebe dano de bullet muito quente e AP
		float ff = damage;
		Mother.SendMessage("TakeDamage", ff);
	}
	public virtual void TakeDamage_RPG_AP( float damage ){
		// RPG AP deals 20 percent more, for example 10 becomes 12; RPG CH below deals 10 percent
		// more.
		Mother.SendMessage("TakeDamage", damage*1.2f);
	}
	public virtual void TakeDamage_RPG_CH( float damage ){
		Mother.SendMessage("TakeDamage", damage*1.1f);
	}
	public virtual void TakeDamage_RPG( float damage ){
		TakeDamage(damage);
	}
	public virtual void TakeDamageLaser( float damage ){
		Mother.SendMessage("TakeDamage", damage);
	}
	public virtual void TakeDamage( float damage ){//processa o dano
		Mother.SendMessage("TakeDamage", damage);
	}
}





[System.Serializable]
public class CeilingTrigger : MonoBehaviour {
	
	public GameObject CeilingMesh;
	public GameObject Indoor_Meshes;
	public Transform exitPos; //posição fora do bunker, digamos que é onde os humanos saem qdo saem do bunker
	//criem-na no editor d unity, dar nome e colocar este script
	public int unitsInside = 0; //qtas unidades há dentro do building
	public int specialAction = 0; //htm dentro do building qdo a unidade saí
	
	public virtual void OnTriggerEnter (Collider other){
		// Only the first Blue unit to enter an empty building swaps the ceiling for the interior,
		// and only when specialAction is 1.
		if (unitsInside == 0 && other.tag == ("Blue") && specialAction == 1){
			Indoor_Meshes.SendMessage("BroadCast_Show" );
			CeilingMesh.SendMessage("BroadCast_Hide");
		}
		// Counts Blue units that enter; Blue units leaving decrease it.
		if (other.tag == ("Blue")){
			++unitsInside;
		}
	}
	public virtual void OnTriggerExit (Collider other) {
		if (other.tag == ("Blue") && unitsInside > 0){
			--unitsInside;
		}
	}
	public virtual void Update () {
		if (specialAction == 1){
		}
	}
}
