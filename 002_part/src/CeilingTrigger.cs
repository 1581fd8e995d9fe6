using UnityEngine;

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
