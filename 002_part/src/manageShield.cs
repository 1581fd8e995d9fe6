/*
 * Swaps between the two shield materials and enables ScriptA only while the active material is
 * set.
 */
using UnityEngine;

[System.Serializable]
public class manageShield : MonoBehaviour {

public Material regularShield;
public Material ActiveShield;
public MonoBehaviour ScriptA;



public void Activate_The_Shield (){
renderer.material = ActiveShield; 
ScriptA.enabled = true;
}


public void Kill_The_Shield (){
renderer.material = regularShield; 
ScriptA.enabled = false;

}

}
