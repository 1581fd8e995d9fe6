/*
 * Keeps campaign state in one component that survives scene loads: a 30-slot array of units queued
 * for the drop, upgrade counters, per-faction standing values, tutorial and page markers, and for
 * each mission a flag, a day count and contractor, target, level and pay numbers. Add_Cargo fills
 * the lowest empty slot. The three delete methods empty slots and then call Organize, which moves
 * the next entry down into an emptied slot. Every loop here is written for exactly 30 slots, so
 * the array size set in the constructor and those loop bounds have to change together.
 */
using UnityEngine;

[System.Serializable]
public class Dropship_Cargo : MonoBehaviour {


public GameObject[] mySquad_toDrop;
public int UPGRADE_MECH;
public int UPGRADE_SQUAD;
public int UPGRADE_WEIGHT;
public int UPGRADE_ATTACK_SHIPS;
public int UPGRADE_DROPSHIP_TIMER;

/// <summary>
/// These selections, like Target and Contractor below, start at -1 rather than at zero.
/// </summary>
public int currentFaction = -1;
public int current_Tree_level = -1;

public int currentCredits;

public int current_pay = -1;
public int current_level = -1;

public int Target = -1;
public int Contractor = -1;
/// <summary>
/// Standing values for all seven factions start at 50, as do the matching news values below.
/// </summary>
public int elc_status = 50;
public int leonis_status = 50;
public int noctae_status = 50;
public int rgc_status = 50;
public int santos_status = 50;
public int uber_status = 50;
public int northstar_status = 50;


public int elc_news = 50;
public int leonis_news = 50;
public int noctae_news = 50;
public int rgc_news = 50;
public int santos_news = 50;
public int uber_news = 50;
public int northstar_news = 50;



/// <summary>
/// Tutorial markers default to 0, while the three page markers below start at 1.
/// </summary>
public int hangar_tutorial;
public int barracks_tutorial;
public int control_room_tutorial;
public int control_room_systemMap;
public int control_room_email;
public int engineering_tutorial;
public int market_tutorial;
public int mech_tutorial;

public int hangar_pg1 = 1;
public int mech_pg1 = 1;
public int systemMap_pg1 = 1;

public int random_level;


// Tutorial 0
public bool niveis_Tree0_Industrial;
/// <summary>
/// Each tutorial mission pairs a flag with a fixed day count; being serialized public fields,
/// values saved in the inspector replace these initializers.
/// </summary>
public float niveis_Tree0_Industrial_DAYS = 5f;


// Tutorial 1
public bool niveis_Tree0_Evacuation;
public float niveis_Tree0_Evacuation_DAYS = 3f;



// Tutorial 2
public bool niveis_Tree1_Sabotage;
public float niveis_Tree1_Sabotage_DAYS = 4f;


// Tutorial 3
public bool niveis_Tree2_Assassination;
public float niveis_Tree2_Assassination_DAYS = 1f;


// Tutorial 4
public bool niveis_Tree4_Ambush;
public float niveis_Tree4_Ambush_DAYS = 5f;


// Tutorial 5
public bool niveis_Tree5_Caraibas;
public float niveis_Tree5_Caraibas_DAYS = 4f;


// Tutorial 6
public bool niveis_Tree6_Indoor;
public float niveis_Tree6_Indoor_DAYS = 6f;


// Tutorial 7
public bool niveis_industrialWorld7;
public float niveis_industrialWorld7_DAYS = 4f;


// Tutorial 8
public bool niveis_industrialforest3;
public float niveis_industrialforest3_DAYS = 3f;


// Tutorial 9
public bool niveis_snowInvasion;
public float niveis_snowInvasion_DAYS = 4f;


// Tutorial 10
public bool niveis_waterAlien;
public float niveis_waterAlien_DAYS = 2f;

// Tutorial 11
public bool niveis_saveGeneral;
public float niveis_saveGeneral_DAYS = 3f;

// Tutorial 12
public bool niveis_Eliminate_Desert;
public float niveis_Eliminate_Desert_DAYS = 2f;

// Tutorial 13
public bool niveis_Eliminate_Forest_Outpost;
public float niveis_Eliminate_Forest_Outpost_DAYS = 3f;

// Tutorial 14
public bool niveis_Eliminate_Palace;
public float niveis_Eliminate_Palace_DAYS = 2f;







// Mission Skirmish 1 elc vs uber                            CAPITAL WORLD MAP
public bool cSkirmish1;
/// <summary>
/// Each campaign mission uses the same six fields: a flag, a day count starting at 0, and
/// contractor, target, level and pay numbers starting at -1.
/// </summary>
public float cSkirmish1_DAYS;
public int cSkirmish1_Contractor = -1;
public int cSkirmish1_Target = -1;
public int cSkirmish1_LEVELS = -1;
public int cSkirmish1_PAY = -1;


public bool cSkirmish2;
public float cSkirmish2_DAYS;
public int cSkirmish2_Contractor = -1;
public int cSkirmish2_Target = -1;
public int cSkirmish2_LEVELS = -1;
public int cSkirmish2_PAY = -1;



// Mission Islands2-1 northstar vs leonis                                 ISLANDS AREA 2
public bool Islands2_1;
public float Islands2_1_DAYS;
public int Islands2_1_Contractor = -1;
public int Islands2_1_Target = -1;
public int Islands2_1_LEVELS = -1;
public int Islands2_1_PAY = -1;


// Mission Islands2-2 northstar vs leonis
public bool Islands2_2;
public float Islands2_2_DAYS;
public int Islands2_2_Contractor = -1;
public int Islands2_2_Target = -1;
public int Islands2_2_LEVELS = -1;
public int Islands2_2_PAY = -1;


// Mission Islands2-3 northstar vs leonis
public bool Islands2_3;
public float Islands2_3_DAYS;
public int Islands2_3_Contractor = -1;
public int Islands2_3_Target = -1;
public int Islands2_3_LEVELS = -1;
public int Islands2_3_PAY = -1;




// Mission Islands3_1 leonis vs uber                      ISLANDS AREA 3
public bool Islands3_1;
public float Islands3_1_DAYS;
public int Islands3_1_Contractor = -1;
public int Islands3_1_Target = -1;
public int Islands3_1_LEVELS = -1;
public int Islands3_1_PAY = -1;


// Mission Islands3_2 leonis vs uber
public bool Islands3_2;
public float Islands3_2_DAYS;
public int Islands3_2_Contractor = -1;
public int Islands3_2_Target = -1;
public int Islands3_2_LEVELS = -1;
public int Islands3_2_PAY = -1;


// Mission Islands3_3 leonis vs uber
public bool Islands3_3;
public float Islands3_3_DAYS;
public int Islands3_3_Contractor = -1;
public int Islands3_3_Target = -1;
public int Islands3_3_LEVELS = -1;
public int Islands3_3_PAY = -1;




// Mission desert1-1 uber vs rgc                   DESERT LEVEL 1
public bool desert1_1;
public float desert1_1_DAYS;
public int desert1_1_Contractor = -1;
public int desert1_1_Target = -1;
public int desert1_1_LEVELS = -1;
public int desert1_1_PAY = -1;



// Mission desert1-2 uber vs rgc
public bool desert1_2;
public float desert1_2_DAYS;
public int desert1_2_Contractor = -1;
public int desert1_2_Target = -1;
public int desert1_2_LEVELS = -1;
public int desert1_2_PAY = -1;


// Mission desert2_1 uber vs rgc DOIS desafios seguidos ok
public bool desert2_1;
public float desert2_1_DAYS;
public int desert2_1_Contractor = -1;
public int desert2_1_Target = -1;
public int desert2_1_LEVELS = -1;
public int desert2_1_PAY = -1;


// Mission desert2-2 uber vs rgc DESERTS 2 ok
public bool desert2_2;
public float desert2_2_DAYS;
public int desert2_2_Contractor = -1;
public int desert2_2_Target = -1;
public int desert2_2_LEVELS = -1;
public int desert2_2_PAY = -1;



// Mission desert3_1 uber vs rgc
public bool desert3_1;
public float desert3_1_DAYS;
public int desert3_1_Contractor = -1;
public int desert3_1_Target = -1;
public int desert3_1_LEVELS = -1;
public int desert3_1_PAY = -1;


// Mission desert3_2 uber vs rgc
public bool desert3_2;
public float desert3_2_DAYS;
public int desert3_2_Contractor = -1;
public int desert3_2_Target = -1;
public int desert3_2_LEVELS = -1;
public int desert3_2_PAY = -1;




// Mission snow1_1 elc vs san
public bool snow1_1;
public float snow1_1_DAYS;
public int snow1_1_Contractor = -1;
public int snow1_1_Target = -1;
public int snow1_1_LEVELS = -1;
public int snow1_1_PAY = -1;

// Mission snow1_2 elc vs san
public bool snow1_2;
public float snow1_2_DAYS;
public int snow1_2_Contractor = -1;
public int snow1_2_Target = -1;
public int snow1_2_LEVELS = -1;
public int snow1_2_PAY = -1;



// Mission snow2_1 elc vs san
public bool snow2_1;
public float snow2_1_DAYS;
public int snow2_1_Contractor = -1;
public int snow2_1_Target = -1;
public int snow2_1_LEVELS = -1;
public int snow2_1_PAY = -1;

// Mission snow2_2 elc vs san
public bool snow2_2;
public float snow2_2_DAYS;
public int snow2_2_Contractor = -1;
public int snow2_2_Target = -1;
public int snow2_2_LEVELS = -1;
public int snow2_2_PAY = -1;



// Mission snow3_1 elc vs san
public bool snow3_1;
public float snow3_1_DAYS;
public int snow3_1_Contractor = -1;
public int snow3_1_Target = -1;
public int snow3_1_LEVELS = -1;
public int snow3_1_PAY = -1;

// Mission snow3_2 elc vs san
public bool snow3_2;
public float snow3_2_DAYS;
public int snow3_2_Contractor = -1;
public int snow3_2_Target = -1;
public int snow3_2_LEVELS = -1;
public int snow3_2_PAY = -1;



// Mission forest1_1  rgc vs noc
public bool forest1_1;
public float forest1_1_DAYS;
public int forest1_1_Contractor = -1;
public int forest1_1_Target = -1;
public int forest1_1_LEVELS = -1;
public int forest1_1_PAY = -1;

// Mission forest1_2  rgc vs noc
public bool forest1_2;
public float forest1_2_DAYS;
public int forest1_2_Contractor = -1;
public int forest1_2_Target = -1;
public int forest1_2_LEVELS = -1;
public int forest1_2_PAY = -1;



// Mission forest2_1 rgc vs noc
public bool forest2_1;
public float forest2_1_DAYS;
public int forest2_1_Contractor = -1;
public int forest2_1_Target = -1;
public int forest2_1_LEVELS = -1;
public int forest2_1_PAY = -1;

// Mission forest2_2 rgc vs noc
public bool forest2_2;
public float forest2_2_DAYS;
public int forest2_2_Contractor = -1;
public int forest2_2_Target = -1;
public int forest2_2_LEVELS = -1;
public int forest2_2_PAY = -1;



// Mission forest3_1 rgc vs noc
public bool forest3_1;
public float forest3_1_DAYS;
public int forest3_1_Contractor = -1;
public int forest3_1_Target = -1;
public int forest3_1_LEVELS = -1;
public int forest3_1_PAY = -1;

// Mission forest3_2 rgc vs noc
public bool forest3_2;
public float forest3_2_DAYS;
public int forest3_2_Contractor = -1;
public int forest3_2_Target = -1;
public int forest3_2_LEVELS = -1;
public int forest3_2_PAY = -1;



// Mission industrial1_1  san vs uber
public bool industrial1_1;
public float industrial1_1_DAYS;
public int industrial1_1_Contractor = -1;
public int industrial1_1_Target = -1;
public int industrial1_1_LEVELS = -1;
public int industrial1_1_PAY = -1;

// Mission industrial1_2  san vs uber
public bool industrial1_2;
public float industrial1_2_DAYS;
public int industrial1_2_Contractor = -1;
public int industrial1_2_Target = -1;
public int industrial1_2_LEVELS = -1;
public int industrial1_2_PAY = -1;




// Opcional Missions
public bool optional_available; // false
// Lista dos contratantes
public int Faction = -1;
public int TipoMissao = -1;
public int newCash;

public int GoodShip;

/// <summary>
/// Allocates the 30 slots that every loop in this class assumes; a serialized array saved with the
/// object can replace it when Unity loads the object.
/// </summary>
public Dropship_Cargo(){
mySquad_toDrop = new GameObject[30];
}



/// <summary>
/// Keeping this object across scene loads lets the cargo list and campaign values set in one scene
/// be read in the next.
/// </summary>
public void Awake(){
DontDestroyOnLoad(transform.gameObject);
}




/// <summary>
/// Stores cargo in the lowest-index empty slot, and flag stops the same cargo from also going into
/// every later empty slot. For example, with slots 0 and 1 filled, cargo lands in slot 2. When all
/// 30 slots are filled, nothing is stored and no error is raised.
/// </summary>
public void Add_Cargo(GameObject cargo){
int flag;
flag = 0;

for(int i = 0; i < 30; i++){
if(flag == 0 && mySquad_toDrop[i] == null){
flag = 1;
mySquad_toDrop[i] = cargo;
}
}
}

/// <summary>
/// num must be 0 to 29, or the array access throws IndexOutOfRangeException. Organize then pulls
/// the following entry down into the emptied slot.
/// </summary>
public void Delete_Cargo(int num){
mySquad_toDrop[num] = null;
Organize();
}

/// <summary>
/// Removes every slot whose tsquad has the same Name as the tsquad on cargo, so distinct objects
/// sharing a Name are all removed. If cargo has no tsquad, nothing changes.
/// </summary>
public void Delete_TCargo(GameObject cargo){

tsquad temporario = (tsquad)cargo.GetComponent(typeof(tsquad));
if(temporario){
// Scanning from 29 down means that, when no gaps lie below, the entries Organize shifts down come
// from indices already checked.
for(int i = 29; i >= 0; i--){
	// Unity's bool conversion of a GameObject is false for null and for destroyed objects, so such
	// slots are skipped.
	if(mySquad_toDrop[i]){
	tsquad E1 = (tsquad)mySquad_toDrop[i].GetComponent(typeof(tsquad));
		if(E1){
			
			// Matching is by Name, not by object identity as in SquadsOnCruiser.Remove_This_Squad.
			if(E1.Name == temporario.Name){
			mySquad_toDrop[i] = null;
			Organize();
			}
		}
	}
}

}

}

/// <summary>
/// Same removal as Delete_TCargo, but matched on the tmech Name, so slots whose object has no tmech
/// are left alone.
/// </summary>
public void Delete_MCargo(GameObject cargo){

tmech temporario = (tmech)cargo.GetComponent(typeof(tmech));



if(temporario){
for(int i = 29; i >= 0; i--){
	if(mySquad_toDrop[i]){
	tmech E1 = (tmech)mySquad_toDrop[i].GetComponent(typeof(tmech));
		if(E1){
			
			if(E1.Name == temporario.Name){
			mySquad_toDrop[i] = null;
			Organize();
			}
		}
	}
}

}


}


/// <summary>
/// Makes one pass over slots 0 to 28. At each empty slot it moves the next entry down and empties
/// that slot, so the gap travels upward. Example: A, empty, B, C becomes A, B, empty, C at i=1 and
/// then A, B, C, empty at i=2.
/// </summary>
public void Organize(){
for(int i = 0; i < 30; i++){
// Stopping at slot 28 keeps i+1 within index 29.
if(i <= 28){
if(mySquad_toDrop[i] == null){
mySquad_toDrop[i] = mySquad_toDrop[i+1]; 
mySquad_toDrop[i+1] = null;
}
}
}
}

}
