/*
 * Waits for a Blue-tagged object in a distance band, then activates up to three units and sends
 * nearby enemy platoons and mechs toward that object's position. While ImDone is 0, Update scans
 * every checkTime seconds; after a trigger it checks every 6 seconds whether any unit remains,
 * destroying itself when none do and otherwise scanning again. The coroutine receives copies of
 * both positions, so it does not follow the target's later movement.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class FakeAttack : MonoBehaviour {
	public float detect_Distance = 100;
	public float Timer_A;
	public float checkTime = 5;
	public GameObject unit1;
	public GameObject unit2;
	public GameObject unit3;
	public int Found;
	public Vector3 FoundPosition;
	public int ImDone;
	public float check_attack_time;
	public int ni;
	public IEnumerator Attack_Player (Vector3 Origin, Vector3 Destiny)
{
	yield return new WaitForSeconds (1);
	GameObject[] InfoBody;
	InfoBody = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
	foreach (GameObject k in InfoBody)
   {
	  EPlatoon Tipo = k.GetComponent<EPlatoon>();
	   if (Tipo!=null)
	  {
	  float distancia = Vector3.Distance(k.transform.position, Origin );
	if(distancia<20){
			Vector3 nDestino = Destiny;
			
		// The integer Range gives offsets from -3 to 2, so orders land spread over a small square
		// around the target.
		nDestino.x = nDestino.x + UnityEngine.Random.Range(-3,3); 
			nDestino.z = nDestino.z + UnityEngine.Random.Range(-3,3); 
			
			k.SendMessage ("Move_And_Engage_Platoon", nDestino);
			k.SendMessage ("NoCover_Retreat");
			}
			
			
		}
	
   }
   
   yield return new WaitForSeconds (2);
   
    GameObject[] InfoBody2;
	InfoBody2 = GameObject.FindGameObjectsWithTag("Red");
	
	
	foreach (GameObject k2 in InfoBody2)
   {
	  A_Mech Tipo2 = k2.GetComponent<A_Mech>();
	   if (Tipo2!=null)
	  {
	  float distancia2 = Vector3.Distance(k2.transform.position, Origin );
	if(distancia2<20){
			Vector3 nDestino2 = Destiny; 
		nDestino2.x = nDestino2.x + UnityEngine.Random.Range(-3,3);  
			nDestino2.z = nDestino2.z + UnityEngine.Random.Range(-3,3); 
			
			k2.SendMessage ("MoveMech", nDestino2);
			}
			
	
		}}
		
	}
public void Update () {
	
	if(ImDone ==0){
	Timer_A += Time.deltaTime;
	
	if(Timer_A >= checkTime){
		Timer_A = 0;
		Found = 0;
		GameObject[] InfoBody;
		InfoBody = null;
		
	InfoBody = GameObject.FindGameObjectsWithTag("Blue");
		float di;
	foreach (GameObject k in InfoBody)
   {
	   if(Found == 0){
	   di = Vector3.Distance(k.transform.position, transform.position );
	// Only objects between 85 and detect_Distance units count: with the default 100, one at 90
	// triggers, while one at 50 or 120 does not.
	if(di < detect_Distance && di > 85){
		Found = 1;
		FoundPosition = k.transform.position;
			}
		}
   }
		
	  }
	  
	  if(Found ==1){
		  ImDone = 1;
		  Found = 0;
		  if(unit1)unit1.active = true;
		  if(unit2)unit2.active = true;
		  if(unit3)unit3.active = true;
		StartCoroutine(Attack_Player(transform.position,FoundPosition));
		}
		
	}else{
		
		check_attack_time +=Time.deltaTime;
		
		if(check_attack_time >= 6){
			
			ni= 0;
			check_attack_time = 0;
			
			// Destroyed units compare as false, so ni counts only the units still alive.
			if(unit1)ni +=1;
				if(unit2)ni +=1;
				if(unit3)ni +=1;
			
			if(ni ==0){
				
				Destroy(gameObject);
				
				}
				
				else{
					
					ImDone = 0;
					
					}
			
			}
		
		}
	
	}
}
