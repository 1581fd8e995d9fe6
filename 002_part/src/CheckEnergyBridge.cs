/*
 * Shows aPonte only while a Red-tagged object is within 10 units, rescanning every 0.1 seconds and
 * applying the latest result every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckEnergyBridge : MonoBehaviour {

public GameObject aPonte;
public float timeTocheck;

public GameObject[] InfoBody;
public int visivel;

public void Update () {
	timeTocheck +=Time.deltaTime;
	
	if(timeTocheck >= 0.1f){
		timeTocheck = 0;
		// Cleared before each scan so the bridge hides once no Red object is near.
		visivel = 0;
		
		InfoBody  = GameObject.FindGameObjectsWithTag("Red");
	
	float di;
	foreach (GameObject k in InfoBody)
   {
	  
	 di = Vector3.Distance(transform.position,k.transform.position );
if(di < 10)visivel =1;
		
   }
		
		}
	
	if(visivel ==1)aPonte.active = true;
	else aPonte.active = false;
	
	}
}
