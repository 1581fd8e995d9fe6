/*
 * Holds up to 30 units aboard the cruiser across scene loads. Adding and Organize work as in
 * Dropship_Cargo. Removal matches by object identity, by a tsquad's own object, or, in
 * RemoveFromCruiser, by a BOARDED value of 1.
 */
using UnityEngine;

[System.Serializable]
public class SquadsOnCruiser : MonoBehaviour {

public GameObject[] mySquad_inCruiser;
public int Loaded;

public SquadsOnCruiser (){
mySquad_inCruiser = new GameObject[30];
}


public void Awake(){
DontDestroyOnLoad(transform.gameObject);
	}


public void Add_Squad(GameObject cargo){
int flag;
flag = 0;

for(int i = 0; i < 30; i++){
if(flag == 0 && mySquad_inCruiser[i] == null){
flag = 1;
mySquad_inCruiser[i] = cargo;

}

}
}

public void Remove_This_Squad(GameObject theSquad){


for(int i = 0; i < 30; i++){
if(mySquad_inCruiser[i] == theSquad){
mySquad_inCruiser[i] = null;
Organize();
}
}

}

public void Remove_This_tsquad_Squad(tsquad theSquad){


for(int i = 0; i < 30; i++){
if(mySquad_inCruiser[i] == theSquad.gameObject){
mySquad_inCruiser[i] = null;
Organize();
}
}

}


/// <summary>
/// After a slot is emptied and Organize runs, i-- makes the loop check index i again, because that
/// slot now holds the entry shifted down from i+1. An entry with neither tsquad nor tmech always
/// stays.
/// </summary>
public void RemoveFromCruiser(){
	for(int i = 0; i < 30; i++){
	if(mySquad_inCruiser[i] != null){
		tsquad temp = (tsquad)mySquad_inCruiser[i].GetComponent(typeof(tsquad));
		if(temp){
			if(temp.BOARDED == 1){
				mySquad_inCruiser[i] = null;
				Organize();
				i--;
			}
		}
		else{
			tmech temp2 = (tmech)mySquad_inCruiser[i].GetComponent(typeof(tmech));
			if(temp2){
				if(temp2.BOARDED == 1){
					mySquad_inCruiser[i] = null;
					Organize();
					i--;
				}
			}		
		}
	}
	}
}

public void Delete_Squad(int num){
mySquad_inCruiser[num] = null;
Organize();

}

public void Organize(){
for(int i = 0; i < 30; i++){
if(i <= 28){
if(mySquad_inCruiser[i] == null){
mySquad_inCruiser[i] = mySquad_inCruiser[i+1]; 
mySquad_inCruiser[i+1] = null;
}
}
}
}

}
