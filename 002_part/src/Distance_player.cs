/*
 * Checks every 6 seconds for a Blue-tagged object within 5 units; on the first hit it orders both
 * platoons to their destinations and to retreat, and after that the checks stop for good.
 */
using System;
using UnityEngine;

[Serializable]
public class Distance_player : MonoBehaviour {

public float distancePlayer;
public float timeToCheck;
public GameObject Platoon1;
public GameObject Platoon2;

public int platoonCalled;

public Transform nDestino1;
public Transform nDestino2;



public void CheckUnits () {
		GameObject[] InfoBody;
		InfoBody = null;
		
	InfoBody = GameObject.FindGameObjectsWithTag("Blue");
		float di;
	foreach (GameObject k in InfoBody)
   {
	   // Keeps several nearby Blue objects in one scan from sending the orders more than once.
	   if(platoonCalled == 0){
	   di = Vector3.Distance(k.transform.position, transform.position );
	if(di< 5){
		platoonCalled = 1;
		Platoon1.SendMessage("MovePlatoon",nDestino1.position);
		Platoon1.SendMessage("NoCover_Retreat");
		Platoon2.SendMessage("MovePlatoon",nDestino2.position);
		Platoon2.SendMessage("NoCover_Retreat");
		
			}
		}
   }
}

public void Update () {
	if(platoonCalled ==0){
	timeToCheck +=Time.deltaTime;
	
	if(timeToCheck >=6){
		
		timeToCheck =0;
		
		CheckUnits();
		}
	}
	
	}
}
