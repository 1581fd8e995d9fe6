/*
 * Part of the Platoon MonoBehaviour that stores skill levels for each squad type and keeps the
 * squad consistent as marines are lost. Most setters copy their int argument into one field. A few
 * also set a paired field, or apply a condition first. The setters only store values;
 * Update_Skills is the step that sends the "updateSkills" message to each marine that is present.
 * StartListening is a coroutine. It may notify the GUI, recounts surviving marines, hands the flag
 * to the first survivor, and clears GUI modes and pending build objects once none remain.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;


public partial class Platoon : MonoBehaviour {

	//Assurant new skills set----------------------------------------------------------

	public virtual void Ass_2(int valor) {
		// Like every plain setter here, the value is stored exactly as given, with no clamping, so
		// zero, negative or very large levels pass straight through to the field.
		ass_hardened_armor = valor;
	}

	public virtual void Ass_3(int valor) {
		ass_ballistic_shield = valor;
	}

	public virtual void Ass_4(int valor) {
		ass_speed_enchance = valor;
	}

	public virtual void Ass_5(int valor) {
		ass_weapons_specialist = valor;
	}

	public virtual void Ass_6(int valor) {
		ass_supression_resistance = valor;
	}

	public virtual void Ass_7(int valor) {
		ass_energy_shield = valor;
	}

	public virtual void Ass_8(int valor) {
		ass_nanofiber_skin = valor;
	}

	public virtual void Ass_9(int valor) {
		// The ring of fire level is copied into TuranShield_Available as well, so the two fields
		// always hold the same number after this call.
		ass_ring_of_fire = valor;
		TuranShield_Available = valor;
	}

	//Reconissance new skills set----------------------------------------------------------
		public virtual void Rec_1(int valor) {
		re_speed_enhance = valor;
	}

	public virtual void  Rec_2(int valor) {
		re_cloaking_generator = valor;
	}

	public virtual void Rec_3(int valor) {
		re_teletransport = valor;
	}

	public virtual void Rec_4(int valor) {
		re_marksman_specialist = valor;
	}

	public virtual void Rec_5(int valor) {
		re_hp_shot = valor;
	}

	public virtual void Rec_6(int valor) {
		re_smoke_gr = valor;
	}

	public virtual void Rec_7(int valor) {
		re_fiberPlatig = valor;
	}

	public virtual void Rec_8(int valor) {
		re_assault_specialist = valor;
	}

	public virtual void Rec_9(int valor) {
		re_hp_explosive = valor;
		// Probe_Available is set to the same level as re_hp_explosive, so a level of 0 also turns
		// the probe flag to 0.
		Probe_Available = valor;
	}
	
//Engineer new skills set----------------------------------------------------------
	
	public virtual void Elec_1(int valor) {
		elec_hacking = valor;
		// A hacking level of 2 or more also sets elec_hack_turret to 1. Lower levels leave
		// elec_hack_turret unchanged rather than resetting it, so it keeps any value set earlier
		// by Elec_4.
		if (elec_hacking >= 2)
			elec_hack_turret = 1;
	}

	public virtual void Elec_2(int valor) {
		elec_build_speed = valor;
	}

	public virtual void Elec_3(int valor) {
		elec_fiberSkin = valor;
	}

	public virtual void Elec_4(int valor) {
		// If hacking is already at 2 or more, the turret level is forced to 1 whatever valor is.
		// Otherwise the turret level is stored and hacking is raised by one. For example, with
		// hacking at 1, Elec_4(3) sets the turret level to 3 and hacking to 2; a second call then
		// takes the first branch and sets the turret level to 1.
		if (elec_hacking >= 2)
			elec_hack_turret = 1;
		else {
			elec_hack_turret = valor;
			elec_hacking++;
		}
	}

	public virtual void Elec_5(int valor) {
		elec_charged_rounds = valor;
	}

	public virtual void Elec_6(int valor) {
		elec_mines = valor;
	}

	public virtual void Elec_7(int valor) {
		elec_hack_speed = valor;
	}

	public virtual void Elec_8(int valor) {
		elec_fitness = valor;
	}

	public virtual void Elec_9(int valor) {
		elec_electronic_drone = valor;
	}

	public virtual void Elec_10(int valor) {
		elec_heavy_turret = valor;
	}

	//Other Squads skills : Leonis----------------------------------------------------------
	public virtual void sLeonis_Fortify(int valor) {
		// The value is stored only when SquadType is 37 or 41. For any other squad type the call
		// does nothing and Leonis_Fortify keeps its previous value.
		if (SquadType == 37 || SquadType == 41)
			Leonis_Fortify = valor;
	}

	public virtual void sLeonis_Speed(int valor) {
		Leonis_Speed = valor;
	}

	public virtual void sLeonis_Counter_Attack(int valor) {
		Leonis_Counter_Attack = valor;
	}

	public virtual void sLeonis_Honor_Guard(int valor) {
		Leonis_Honor_Guard = valor;
	}

	public virtual void sLeonis_Superior_Speed(int valor) {
		Leonis_Superior_Speed = valor;
	}

	public virtual void sLeonis_Entrench(int valor) {
		Leonis_Entrench = valor;
	}

	public virtual void sLeonis_Explosive_Shells(int valor) {
		Leonis_Explosive_Shells = valor;
	}

	public virtual void sLeonis_Superior_Entench(int valor) {
		Leonis_Superior_Entench = valor;
	}

	public virtual void sLeonis_Charged_Muscles(int valor) {
		Leonis_Charged_Muscles = valor;
	}


//Other Squads skills : Santos----------------------------------------------------------
public virtual void sSantos_barrage(int valor) {
		Santos_barrage = valor;
	}

public virtual void sSantos_focus(int valor) {
		Santos_focus = valor;
	}

public virtual void sSantos_AP_Shells(int valor) {
		Santos_AP_Shells = valor;
	}

public virtual void sSSantos_Inspiration(int valor) {
		Santos_Inspiration = valor;
	}

public virtual void sSantos_HE_Shells(int valor) {
		Santos_HE_Shells = valor;
	}

public virtual void sSantos_Entrench(int valor) {
		Santos_Entrench = valor;
	}

public virtual void sSantos_Elites(int valor) {
		Santos_Elites = valor;
	}

public virtual void sSantos_NoMercy(int valor) {
		Santos_NoMercy = valor;
	}

public virtual void sSantos_Armored_Warfare(int valor) {
		Santos_Armored_Warfare = valor;
	}

//	Eastern Light

public virtual void sELC_Devotion(int valor) {
		ELC_Devotion = valor;
	}

public virtual void sELC_Faith_Shield(int valor) {
		ELC_Faith_Shield = valor;
	}

public virtual void sELC_Divine_Inspiration(int valor) {
		ELC_Divine_Inspiration = valor;
	}

public virtual void sELC_Avatar(int valor) {
		ELC_Avatar = valor;
	}

public virtual void sELC_Focus(int valor) {
		ELC_Focus = valor;
	}

public virtual void sELC_Beacon_of_Light(int valor) {
		ELC_Beacon_of_Light = valor;
	}

public virtual void sELC_Paladin(int valor) {
		ELC_Paladin = valor;
	}

public virtual void sELC_Divine_Wrath(int valor) {
		ELC_Divine_Wrath = valor;
	}

public virtual void sELC_Avatar_Shield(int valor) {
		ELC_Avatar_Shield = valor;
	}


//Reverse Gaurd

	public virtual void sRGC_teleportation(int valor) {
		RGC_teleportation = valor;
	}

public virtual void sRGC_power_generator(int valor) {
		RGC_power_generator = valor;
	}

public virtual void sRGC_Cloak(int valor) {
		RGC_Cloak = valor;
	}

public virtual void sRGC_Tech_Scopes(int valor) {
		RGC_Tech_Scopes = valor;
	}

public virtual void sRGC_Tech_Armor(int valor) {
		RGC_Tech_Armor = valor;
	}

public virtual void sRGC_Shield(int valor) {
		RGC_Shield = valor;
	}

public virtual void sRGC_Explosive_Shells(int valor) {
		RGC_Explosive_Shells = valor;
	}

public virtual void sRGC_Scout_Armor(int valor) {
		RGC_Scout_Armor = valor;
	}

public virtual void sRGC_Detonation(int valor) {
		RGC_Detonation = valor;
	}

public virtual void sRGC_Disable(int valor) {
		RGC_Disable = valor;
	}


//Noctae Turan 


public virtual void sNoc_Grenade_Launcher_Equip(int valor) {
		Noc_Grenade_Launcher_Equip = valor;
	}

public virtual void sNoc_Grenade_range(int valor) {
		Noc_Grenade_range = valor;
	}

public virtual void sNoctae_Speed(int valor) {
		Noctae_Speed = valor;
	}

public virtual void sNoctae_Extended_Damage(int valor) {
		Noctae_Extended_Damage = valor;
	}

public virtual void sNoc_Shrapnel_grenades(int valor) {
		Noc_Shrapnel_grenades = valor;
	}

public virtual void sNoc_Targetting_6(int valor) {
		Noc_Targetting_6 = valor;
	}

public virtual void sNoc_FallBack(int valor) {
		Noc_FallBack = valor;
		// Noc_Shield is tied to the fall back level and receives the same value in the same call.
		Noc_Shield = valor;
	}

public virtual void sNoc_Plasma_Grenade(int valor) {
		Noc_Plasma_Grenade = valor;
	}

public virtual void sNoc_Camo_Cloak(int valor) {
		Noc_Camo_Cloak = valor;
	}

public virtual void sNoc_Fire_load(int valor) {
		Noc_Fire_load = valor;
	}

public virtual void sNoc_Electro_Shrapnel(int valor) {
		Noc_Electro_Shrapnel = valor;
	}


/// <summary>
/// These Shoot_ fields are separate from Noc_Fire_load and Noc_Electro_Shrapnel. Setting one pair
/// does not change the other, so each pair needs its own setter call.
/// </summary>
public virtual void sShoot_Fire_Load(int valor) {
		Shoot_Fire_Load = valor;
	}

public virtual void sShoot_Electro_Shrapnel(int valor) {
		Shoot_Electro_Shrapnel = valor;
	}


	public virtual void sNoctae_Reload_Time(int valor) {
		Noctae_Reload_Time = valor;
	}



//North Cerberus

	public virtual void sNorth_Cloack(int valor) {
		North_Cloack = valor;
	}

public virtual void sNorth_Extendaded_generator(int valor) {
		North_Extendaded_generator = valor;
	}


public virtual void sNorth_LR_Shells(int valor) {
		North_LR_Shells = valor;
	}

public virtual void sNorth_SR_Shells(int valor) {
		North_SR_Shells = valor;
	}

public virtual void sNorth_Optimized(int valor) {
		North_Optimized = valor;
	}

public virtual void sNorth_Dodger(int valor) {
		North_Dodger = valor;
	}

public virtual void sNorth_Tought_skin(int valor) {
		North_Tought_skin = valor;
	}

public virtual void sNorth_Speed(int valor) {
		North_Speed = valor;
	}

public virtual void sNorth_Incendiary(int valor) {
		North_Incendiary = valor;
	}

public virtual void sNorth_Rage(int valor) {
		North_Rage = valor;
	}



//Uber RepGaurd

		public virtual void sUberTimer(int valor) {
		// UberTimer is stored as an int level like the other skill fields; no timing is started
		// here.
		UberTimer = valor;
		}

		public virtual void sUber_Explosive_Expert(int valor) {
		Uber_Explosive_Expert = valor;
		}

 		public virtual void sUber_Cloak(int valor) {
		Uber_Cloak = valor;
		}

		public virtual void sUber_flammable_capsules(int valor) {
		Uber_flammable_capsules = valor;
		}

		public virtual void sUber_Extra_Load(int valor) {
		Uber_Extra_Load = valor;
		}

		public virtual void sUber_AP_Explosives(int valor) {
		Uber_AP_Explosives = valor;
		}

		public virtual void sUber_HE_Explosives(int valor) {
		Uber_HE_Explosives = valor;
		}

		public virtual void sUber_Proximity(int valor) {
		Uber_Proximity = valor;
		}

		public virtual void sUber_Shredder(int valor) {
		Uber_Shredder = valor;
		}

		public virtual void sUBer_Plasma(int valor) {
		UBer_Plasma = valor;
		}
	
	
	//updateskills---------------------------
	
	 public virtual IEnumerator StartListening()
    {
    // Random.Range with int arguments excludes the upper bound, so d falls in 0–99 and the branch
    // below runs for 50 of the 100 values, about half the time.
    int d;
    d = UnityEngine.Random.Range ( 0 , 100);
    
    	if (d < 50)
		{
		
		// numUnits still holds the count from before this call, because the recount happens only
		// after the wait.
		StartCoroutine(main_gui.UnitDown(numUnits));
		}
		// The half-second wait comes before the recount, so marines destroyed during this wait are
		// not counted.
		yield return new WaitForSeconds(0.5f);
      
 
    	// The count is rebuilt from zero. Each check uses the UnityEngine.Object bool conversion,
    	// which is false for both null and destroyed references, so dead marines are skipped.
    	numUnits = 0;

		if (marine1)
			numUnits=numUnits+1;
		if (marine2)
			numUnits=numUnits+1;
		if (marine3)
			numUnits=numUnits+1;
		if (marine4)
			numUnits=numUnits+1;
		if (marine5)
			numUnits=numUnits+1;
		if (marine6)
			numUnits=numUnits+1;
	  
		// The else-if chain sends "hasFlag" only to the first marine present, in slot order 1 to
		// 6. That marine becomes the GUI's selected mesh when this platoon is selected. Every
		// other present marine has Ihave_theFlag set to 0. quickH helpers are used unless
		// Unit_Type is 15; for type 15, quickE helpers are used.
		if (marine1)
		{
			marine1.SendMessage ("hasFlag");
			
			if (UnitSelected == true)
			main_gui.SendMessage("Reassign_selectedMesh", marine1);
			
			if (Unit_Type != 15)
			{
				if (marine2)
					quickH2.Ihave_theFlag = 0;

				if (marine3)
					quickH3.Ihave_theFlag = 0;

				if (marine4)
					quickH4.Ihave_theFlag = 0;

				if (marine5)
					quickH5.Ihave_theFlag = 0;

				if (marine6)
					quickH6.Ihave_theFlag = 0;
			}

			else
			{
				if (marine2)
				  quickE2.Ihave_theFlag = 0;

				if (marine3)
				  quickE3.Ihave_theFlag = 0;

				// In the Unit_Type 15 branches, only quickE1 to quickE4 are written.
				if (marine4)
				  quickE4.Ihave_theFlag = 0;
			}
		}


		else if (marine2)
		{
			marine2.SendMessage ("hasFlag");

			if (UnitSelected == true)
			main_gui.SendMessage("Reassign_selectedMesh", marine2);
			
			if (Unit_Type != 15)
			{
				if (marine1)
					quickH1.Ihave_theFlag = 0;

				if (marine3)
					quickH3.Ihave_theFlag = 0;

				if (marine4)
					quickH4.Ihave_theFlag = 0;

				if (marine5)
					quickH5.Ihave_theFlag = 0;

				if (marine6)
					quickH6.Ihave_theFlag = 0;
			}

			else
			{
				if (marine1)
				  quickE1.Ihave_theFlag = 0;

				if (marine3)
				  quickE3.Ihave_theFlag = 0;

				if (marine4)
				  quickE4.Ihave_theFlag = 0;
			}
		}


		else if (marine3)
		{
			marine3.SendMessage ("hasFlag");

			if (UnitSelected == true)
			main_gui.SendMessage("Reassign_selectedMesh", marine3);
			
			if (Unit_Type != 15)
			{
				if (marine1)
					quickH1.Ihave_theFlag = 0;

				if (marine2)
					quickH2.Ihave_theFlag = 0;

				if (marine4)
					quickH4.Ihave_theFlag = 0;

				if (marine5)
					quickH5.Ihave_theFlag = 0;

				if (marine6)
					quickH6.Ihave_theFlag = 0;
			}

			else
			{
				if (marine1)
					quickE1.Ihave_theFlag = 0;

				if (marine2)
					quickE2.Ihave_theFlag = 0;

				if (marine4)
					quickE4.Ihave_theFlag = 0;
			}
		}


		else if (marine4)
		{
			marine4.SendMessage ("hasFlag");
			
			if (UnitSelected == true)
			main_gui.SendMessage("Reassign_selectedMesh", marine4);
			if (Unit_Type != 15)
			{
				if (marine1)
					quickH1.Ihave_theFlag = 0;

				if (marine2)
					quickH2.Ihave_theFlag = 0;

				if (marine3)
					quickH3.Ihave_theFlag = 0;

				if (marine5)
					quickH5.Ihave_theFlag = 0;

				if (marine6)
					quickH6.Ihave_theFlag = 0;
			}
			else
			{
				if (marine1)
					quickE1.Ihave_theFlag = 0;

				if (marine2)
					quickE2.Ihave_theFlag = 0;

				if (marine3)
					quickE3.Ihave_theFlag = 0;
			}
		}


		else if (marine5)
		{
			// The fifth and sixth slot branches clear flags only through quickH helpers and have
			// no separate Unit_Type 15 case.
			marine5.SendMessage ("hasFlag");
			
			if (UnitSelected == true)
			main_gui.SendMessage("Reassign_selectedMesh", marine5);
			if (Unit_Type != 15)
			{
				if (marine1)
					quickH1.Ihave_theFlag = 0;

				if (marine2)
					quickH2.Ihave_theFlag = 0;

				if (marine3)
					quickH3.Ihave_theFlag = 0;

				if (marine4)
					quickH4.Ihave_theFlag = 0;

				if (marine6)
					quickH6.Ihave_theFlag = 0;
			}
		}


		else if (marine6)
		{
			marine6.SendMessage ("hasFlag");
			
			if (UnitSelected == true)
			main_gui.SendMessage("Reassign_selectedMesh", marine6);
			if (Unit_Type != 15)
			{
				if (marine1)
					quickH1.Ihave_theFlag = 0;

				if (marine2)
					quickH2.Ihave_theFlag = 0;

				if (marine3)
					quickH3.Ihave_theFlag = 0;

				if (marine4)
					quickH4.Ihave_theFlag = 0;

				if (marine5)
					quickH5.Ihave_theFlag = 0;
			}
		}

		// Once no marines remain, SelectionU is set to -1 and the unit is removed from the
		// cruiser. Each GUI deploy mode is reset only if this platoon was the one using it, so
		// modes started by other platoons are left alone.
		if (numUnits == 0)
		{
			main_gui.SelectionU = -1;
			RemoveUnitFromCruiser();
			
			if (Deploying_Probe_Now == 1)
				main_gui.Deploying_Probe_Now = 0;

			if (Deploying_Ring_Now == 1)
				main_gui.Deploying_Ring_Now = 0;

			if (Deploying_Rocket_Now == 1)
				main_gui.Deploying_Rocket_Now = 0;

			if (Tele_Now == 1)
				main_gui.TeleTransport = 0;

			if (EngineerSquad == 1)
			{
			// The if without braces covers only the Hacking_Now reset, so hacking is cleared only
			// when this platoon is selected. The build cleanup below runs for any engineer squad,
			// selected or not.
			if (UnitSelected == true)
				if (main_gui.Hacking_Now == 1)
					main_gui.Hacking_Now = 0;

				// Each pending placement object is destroyed and its build placement state is
				// reset. building_underway and the GUI BUILDING flag are both set to 0. More than
				// one of these blocks can run in the same pass if several objects exist.
				if (building_bunker)
				{
				   Deactivate_Bplaces();
				   Destroy(building_bunker);
				   building_underway = 0;
				   main_gui.BUILDING = 0;
				}

				if (building_singleTurret)
				{
					Deactivate_Bplaces();
					Destroy(building_singleTurret);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}

				if (building_doubleTurret)
				{
					Deactivate_Bplaces();
					Destroy(building_doubleTurret);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}

				if (building_mines)
				{
					Deactivate_Bplaces();
					Destroy(building_mines);
					building_underway = 0;
					main_gui.BUILDING = 0;
				}

				if (trow_grenade)
				{
					// The grenade cleanup resets Prepare_Grenade and BUILDING but does not call
					// Deactivate_Bplaces, unlike the building cases.
					Destroy(trow_grenade);
					main_gui.Prepare_Grenade = 0;
					main_gui.BUILDING = 0;
				}
			}

		}


	  
    }

    /// <summary>
    /// The message is sent to each marine present, in slot order. Missing or destroyed marines are
    /// skipped by the same bool check used in StartListening, so no message goes to a dead slot.
    /// </summary>
    public virtual void Update_Skills()
    {
		if(marine1)
			marine1.SendMessage("updateSkills");
		if(marine2)
			marine2.SendMessage("updateSkills");
		if(marine3)
			marine3.SendMessage("updateSkills");
		if(marine4)
			marine4.SendMessage("updateSkills");
		if(marine5)
			marine5.SendMessage("updateSkills");
		if(marine6)
			marine6.SendMessage("updateSkills");
	

    }

    public virtual void Main() {
	
	}
}
