/*
 * Once canCheck is set, the timer activates the four targets one per second between 8 and 12
 * seconds, notifying mgui for each, and stops counting at 16.
 */
using System;
using UnityEngine;

[Serializable]
public class fakeTargets : MonoBehaviour {
public GameObject Target1;
public GameObject Target2;
public GameObject Target3;
public GameObject Target4;

public MonoBehaviour mgui;
public bool canCheck = true;
public float theTimer;

public void Update () {
	bool run = true;
	if(canCheck == run){
	theTimer += Time.deltaTime;
	
	// At exactly 9, 10 or 11 seconds the earlier window wins because the branches are chained;
	// each target is only switched on if it is inactive.
	if(theTimer >= 8 && theTimer <= 9){
		if(!Target1.active){
			Target1.active = true;
			mgui.SendMessage ("PlayIconSpecial");
			}
		}
	
	else if(theTimer >= 9 && theTimer <= 10){
		if(!Target2.active){
			Target2.active = true;
			mgui.SendMessage ("PlayIconSpecial");
			}
		}
	
	else if(theTimer >= 10 && theTimer <= 11){
		if(!Target3.active){
			Target3.active = true;
			mgui.SendMessage ("PlayIconSpecial");
			}
		}

	else if(theTimer >= 11 && theTimer <= 12){
		if(!Target4.active){
			Target4.active = true;
			mgui.SendMessage ("PlayIconSpecial");
			}
		}
			
	if(theTimer >= 16)canCheck =false;
	}
	
	}
}
