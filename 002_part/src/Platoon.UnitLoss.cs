/*
 * Keeps a platoon's six marine slots in step with which marines still exist, for use after a loss,
 * for weapon counts and for a drop effect. Each method reads marine1 to marine6 directly and
 * treats a slot as alive when its reference tests true, so Unity's destroyed-object check decides
 * membership. UnitLost recounts the survivors and moves the flag role to the first survivor. When
 * none remain, it clears the platoon's pending actions on main_gui. CheckCurrentUnits and Dropped
 * also walk the slots in order 1 to 6, so the lowest-numbered surviving marine is the one singled
 * out.
 */
using UnityEngine;
using System.Collections;
	
public partial class Platoon : MonoBehaviour {

	/// <summary>
	/// Runs as a coroutine, so callers start it with StartCoroutine; the recount happens only after
	/// the 0.5 second wait, so it sees the slots as they stand at that moment.
	/// </summary>
	public IEnumerator UnitLost () {
	
	bool a;
	
	a = true;
	
	// Random.Range with ints excludes the upper bound, so values run 0 to 99 and the check passes
	// for 50 of the 100 values; UnitDown receives the count from before the recount.
	int doItell = Random.Range(0,100);
	if(doItell < 50) StartCoroutine(main_gui.UnitDown(numUnits));
	yield return new WaitForSeconds(0.5f);
	// Recounting from zero rather than decrementing means several losses during the wait are all
	// reflected; for example, slots 1, 3 and 4 alive gives 3.
	numUnits = 0;
	
	if(marine1) numUnits++;
	if(marine2) numUnits++;
	if(marine3) numUnits++;
	if(marine4) numUnits++;
	if(marine5) numUnits++;
	if(marine6) numUnits++;

	// Only the first surviving slot in order 1 to 6 receives hasFlag and becomes the selected mesh
	// when the platoon is selected; every other survivor has Ihave_theFlag reset to 0, so only one
	// marine keeps the flag.
	if(marine1){
		marine1.SendMessage("hasFlag");
		if(UnitSelected == a)  main_gui.SendMessage("Reassign_selectedMesh",marine1);
		
		// Unit_Type 15 uses the quickE set, which covers slots 1 to 4 only; other types use quickH
		// for all six.
		if(Unit_Type != 15){	
			if(marine2) quickH2.Ihave_theFlag = 0;
			if(marine3) quickH3.Ihave_theFlag = 0;
			if(marine4) quickH4.Ihave_theFlag = 0;
			if(marine5) quickH5.Ihave_theFlag = 0;
			if(marine6) quickH6.Ihave_theFlag = 0;
		}
		else{
			if(marine2) quickE2.Ihave_theFlag = 0;
			if(marine3) quickE3.Ihave_theFlag = 0;
			if(marine4) quickE4.Ihave_theFlag = 0;
		}
		
		}else if(marine2){
		marine2.SendMessage("hasFlag");
		if(UnitSelected == a)  main_gui.SendMessage("Reassign_selectedMesh",marine2);
		
		if(Unit_Type != 15){	
			if(marine1) quickH1.Ihave_theFlag = 0;
			if(marine3) quickH3.Ihave_theFlag = 0;
			if(marine4) quickH4.Ihave_theFlag = 0;
			if(marine5) quickH5.Ihave_theFlag = 0;
			if(marine6) quickH6.Ihave_theFlag = 0;
		}
		else{
			if(marine1) quickE1.Ihave_theFlag = 0;
			if(marine3) quickE3.Ihave_theFlag = 0;
			if(marine4) quickE4.Ihave_theFlag = 0;
		}
		
		}else if(marine3){
			marine3.SendMessage("hasFlag");
			if(UnitSelected == a)  main_gui.SendMessage("Reassign_selectedMesh",marine3);
			
		if(Unit_Type != 15){	
			if(marine1) quickH1.Ihave_theFlag = 0;
			if(marine2) quickH2.Ihave_theFlag = 0;
			if(marine4) quickH4.Ihave_theFlag = 0;
			if(marine5) quickH5.Ihave_theFlag = 0;
			if(marine6) quickH6.Ihave_theFlag = 0;
		}
		else{
			if(marine1) quickE1.Ihave_theFlag = 0;
			if(marine2) quickE2.Ihave_theFlag = 0;
			if(marine4) quickE4.Ihave_theFlag = 0;
		}
		
		}else if(marine4){
			marine4.SendMessage("hasFlag");
			if(UnitSelected == a)  main_gui.SendMessage("Reassign_selectedMesh",marine4);
			
		if(Unit_Type != 15){	
			if(marine1) quickH1.Ihave_theFlag = 0;
			if(marine2) quickH2.Ihave_theFlag = 0;
			if(marine3) quickH3.Ihave_theFlag = 0;
			if(marine5) quickH5.Ihave_theFlag = 0;
			if(marine6) quickH6.Ihave_theFlag = 0;
		}
		else{
			if(marine1) quickE1.Ihave_theFlag = 0;
			if(marine2) quickE2.Ihave_theFlag = 0;
			if(marine3) quickE3.Ihave_theFlag = 0;
		}
		
		}else if(marine5){
			marine5.SendMessage("hasFlag");
			if(UnitSelected == a)  main_gui.SendMessage("Reassign_selectedMesh",marine5);
			
		if(Unit_Type != 15){	
			if(marine1) quickH1.Ihave_theFlag = 0;
			if(marine2) quickH2.Ihave_theFlag = 0;
			if(marine3) quickH3.Ihave_theFlag = 0;
			if(marine4) quickH4.Ihave_theFlag = 0;
			if(marine6) quickH6.Ihave_theFlag = 0;
			}
		
		}else if(marine6){
			marine6.SendMessage("hasFlag");
			if(UnitSelected == a)  main_gui.SendMessage("Reassign_selectedMesh",marine6);
			
		if(Unit_Type != 15){	
			if(marine1) quickH1.Ihave_theFlag = 0;
			if(marine2) quickH2.Ihave_theFlag = 0;
			if(marine3) quickH3.Ihave_theFlag = 0;
			if(marine4) quickH4.Ihave_theFlag = 0;
			if(marine5) quickH5.Ihave_theFlag = 0;
			}
		
		}

		
	// With no survivors, the platoon is dropped from selection (SelectionU -1) and from the
	// cruiser, and each main_gui mode this platoon had set to 1 is reset to 0.
	if(numUnits == 0){
			main_gui.SelectionU = -1;
			RemoveUnitFromCruiser();
			
			if(Deploying_Probe_Now == 1) 	main_gui.Deploying_Probe_Now 		= 0;
			if(Deploying_Ring_Now == 1)  	main_gui.Deploying_Ring_Now  		= 0;
			if(Deploying_Rocket_Now == 1)  	main_gui.Deploying_Rocket_Now  		= 0;
			if(Tele_Now == 1)  				main_gui.TeleTransport  			= 0;
			
			// An engineer squad may own a build preview or a prepared grenade; each existing one
			// is destroyed, placements are deactivated, and the building and grenade flags are
			// zeroed so no leftover object or BUILDING state outlives the squad.
			if(EngineerSquad == 1){
				if(UnitSelected == a && main_gui.Hacking_Now == 1) 
					main_gui.Hacking_Now 		= 0;
					
				if(building_bunker){
					Deactivate_Bplaces();
					Destroy(building_bunker);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}
					
				if(building_singleTurret){
					Deactivate_Bplaces();
					Destroy(building_singleTurret);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}
					
				if(building_doubleTurret){
					Deactivate_Bplaces();
					Destroy(building_doubleTurret);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}
			
				if(building_mines){
					Deactivate_Bplaces();
					Destroy(building_mines);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}
				
				if(trow_grenade){
					Destroy(trow_grenade);
					main_gui.Prepare_Grenade = 0;
					main_gui.BUILDING = 0;
				}
				
			}
		
		
		}
		
	}


	/// <summary>
	/// Counts how many surviving marines carry weapon1 and how many carry weapon2; a marine whose
	/// Marine1 component is missing, or who carries neither weapon, is counted in neither.
	/// </summary>
	public void CheckCurrentUnits(){
		
		current_weapon1 = 0;
		current_weapon2 = 0;
		

	
		if(marine1){
			Marine1 stat_conf1 = (Marine1) marine1.GetComponent(typeof(Marine1));
			if(stat_conf1){
				int carry = stat_conf1.weapon_carry;
			// The else-if counts a marine once, so if weapon1 equals weapon2 every match goes to
			// current_weapon1. Example: carries 1, 1, 2, 3 with weapon1 = 1 and weapon2 = 2 give 2
			// and 1.
			if(carry == weapon1 ) current_weapon1++;
			else if(carry == weapon2 ) current_weapon2++;
			}
		}
		
		if(marine2){
			Marine1 stat_conf2 = (Marine1) marine2.GetComponent(typeof(Marine1));
			if(stat_conf2){
				int carry = stat_conf2.weapon_carry;
				if(carry == weapon1 ) current_weapon1++;
				else if(carry == weapon2 ) current_weapon2++;
			}
		}

		if(marine3){
			Marine1 stat_conf3 = (Marine1) marine3.GetComponent(typeof(Marine1));
			if(stat_conf3){
				int carry = stat_conf3.weapon_carry;
			if(carry == weapon1 ) current_weapon1++;
			else if(carry == weapon2 ) current_weapon2++;
			}
		}
	
		if(marine4){
			Marine1 stat_conf4 = (Marine1) marine4.GetComponent(typeof(Marine1));
			if(stat_conf4){
				int carry = stat_conf4.weapon_carry;
			if(carry == weapon1 ) current_weapon1++;
			else if(carry == weapon2 ) current_weapon2++;
		}
		}
	
		if(marine5){
			Marine1 stat_conf5 = (Marine1) marine5.GetComponent(typeof(Marine1));
			if(stat_conf5){
				int carry = stat_conf5.weapon_carry;
				if(carry == weapon1 ) current_weapon1++;
				else if(carry == weapon2 ) current_weapon2++;
				}
		}
		
		if(marine6){
			Marine1 stat_conf6 = (Marine1) marine6.GetComponent(typeof(Marine1));
			if(stat_conf6){
				int carry = stat_conf6.weapon_carry;
				if(carry == weapon1 ) current_weapon1++;
				else if(carry == weapon2 ) current_weapon2++;
			}
		}
	}
	
	/// <summary>
	/// Spawns one regeneration_prefab above each surviving marine but sends PlayRegenerate only to
	/// the first survivor.
	/// </summary>
	public void Dropped(){
		
		// Set to 1 once a marine has been told to play, so later slots skip the message; slot 6
		// does not set it because it is checked last.
		int PlayDropRegene = 0;
		
		if(marine1){
		GameObject prefabN = (GameObject) Instantiate(regeneration_prefab, marine1.transform.position, Quaternion.identity);
		prefabN.transform.position = marine1.transform.position;
		// Lifts the prefab 2.09 units above the marine on y while x and z stay at the marine's
		// position.
		float ypos = prefabN.transform.position.y + 2.09f;
		Vector3 pos = prefabN.transform.position;
		pos.y = ypos;
		prefabN.transform.position = pos;
	
		marine1.SendMessage("PlayRegenerate");
		PlayDropRegene = 1;
		}
	
		if(marine2){
		GameObject prefabN = (GameObject) Instantiate(regeneration_prefab, marine2.transform.position, Quaternion.identity);
		prefabN.transform.position = marine2.transform.position;
		float ypos = prefabN.transform.position.y + 2.09f;
		Vector3 pos = prefabN.transform.position;
		pos.y = ypos;
		prefabN.transform.position = pos;
		if(PlayDropRegene == 0) {
			marine2.SendMessage("PlayRegenerate");
			PlayDropRegene = 1;
			}
		}

		if(marine3){
		GameObject prefabN = (GameObject) Instantiate(regeneration_prefab, marine3.transform.position, Quaternion.identity);
		prefabN.transform.position = marine3.transform.position;
		float ypos = prefabN.transform.position.y + 2.09f;
		Vector3 pos = prefabN.transform.position;
		pos.y = ypos;
		prefabN.transform.position = pos;
		if(PlayDropRegene == 0) {
			marine3.SendMessage("PlayRegenerate");
			PlayDropRegene = 1;
			}
		}
	
		if(marine4){
		GameObject prefabN = (GameObject) Instantiate(regeneration_prefab, marine4.transform.position, Quaternion.identity);
		prefabN.transform.position = marine4.transform.position;
		float ypos = prefabN.transform.position.y + 2.09f;
		Vector3 pos = prefabN.transform.position;
		pos.y = ypos;
		prefabN.transform.position = pos;
		if(PlayDropRegene == 0) {
			marine4.SendMessage("PlayRegenerate");
			PlayDropRegene = 1;
			}
		}
	
		if(marine5){
		GameObject prefabN = (GameObject) Instantiate(regeneration_prefab, marine5.transform.position, Quaternion.identity);
		prefabN.transform.position = marine5.transform.position;
		float ypos = prefabN.transform.position.y + 2.09f;
		Vector3 pos = prefabN.transform.position;
		pos.y = ypos;
		prefabN.transform.position = pos;
		if(PlayDropRegene == 0) {
			marine5.SendMessage("PlayRegenerate");
			PlayDropRegene = 1;
			}
		}
		
		if(marine6){
		GameObject prefabN = (GameObject) Instantiate(regeneration_prefab, marine6.transform.position, Quaternion.identity);
		prefabN.transform.position = marine6.transform.position;
		float ypos = prefabN.transform.position.y + 2.09f;
		Vector3 pos = prefabN.transform.position;
		pos.y = ypos;
		prefabN.transform.position = pos;
		// Reached with the flag still 0 only when slots 1 to 5 are all empty, which makes marine6
		// the only one to play.
		if(PlayDropRegene == 0) marine6.SendMessage("PlayRegenerate");
		}
	}
}
