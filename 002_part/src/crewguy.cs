/*
 * Moves a crew member with its NavMeshAgent. Within 2 units of the agent's destination, it sends
 * Refugee_Saved to MISSION_SCRIPT and destroys itself. TakeDamage lowers Health from 100, and at
 * zero or below it untags the object and swaps in RagDoll_Mesh.
 */
using UnityEngine;

[System.Serializable]
public class crewguy : MonoBehaviour {
public Transform destino;
public NavMeshAgent myAgent;

public GameObject currentMission;

public mainFrame main_gui;

public int mySquadID;

public bool selected;
public int Health;
public int Done;
public GameObject RagDoll_Mesh;
public crewguy (){
Health = 100;
}


public void Start () {
currentMission = GameObject.Find("MISSION_SCRIPT");
GameObject go = GameObject.FindWithTag("MainCamera");
main_gui = (mainFrame)go.GetComponent(typeof(mainFrame));

// Grupo diferente do killer
mySquadID = 10099;
}

public void MoveTo(Transform alvo){
myAgent.destination = alvo.position;
}

public void Update () {
bool on_target = true;
float distanciaP1alvo = Vector3.Distance(transform.position, myAgent.destination);

if(distanciaP1alvo < 2){
currentMission.SendMessage("Refugee_Saved");
Destroy(this.gameObject);
}



	// on_target is always true, so this tests selected alone; while selected, every frame sets the
	// GUI to unit type 2 and squad type 99.
	if(selected == on_target){
	main_gui.Unit_Type = 2;
	main_gui.squadType = 99;
	}
}


public void setSquadID(int sID){
mySquadID = sID;
}


public void TakeDamage(float damage){ 

// Done stays 1 after death, so later damage and a second ragdoll are ignored.
if(Done == 0){
Health = (int)(Health - damage);
	if(Health <= 0){
	Done = 1;
	tag = "Untagged";
	SendMessage("metgoragdoll_help");
	}
}
}	

public void metgoragdoll_help(){
Instantiate(RagDoll_Mesh, transform.position, transform.rotation);
Destroy(gameObject);
}
	
	
	
	
public void Select(){
selected = true;
}


public void UnSelect(){
selected = false;
}


public void SelectQuad_ID(int squad_id){
if(mySquadID == squad_id){
selected = true;
}
}

}
