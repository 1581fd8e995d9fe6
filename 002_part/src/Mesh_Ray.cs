/*
 * Turns flashing on (with 2f) or off for the HighlightableObject on Oseller; both methods throw a
 * NullReferenceException if Oseller lacks that component.
 */
using UnityEngine;

[System.Serializable]
public class Mesh_Ray : MonoBehaviour {

public GameObject Oseller;
public GameObject liga_Desliga;


public int Equipment = 0;
public int Squads = 0;
public int Mechs = 0;


public void Start () {

}


public void Update () {

}


public void Enable_Outline(){
HighlightableObject theOutline = Oseller.GetComponent(typeof(HighlightableObject)) as HighlightableObject;


theOutline.FlashingOn(2f);

}



public void Disable_Outline(){
HighlightableObject theOutline = Oseller.GetComponent(typeof(HighlightableObject)) as HighlightableObject;


theOutline.FlashingOff();

}
}
