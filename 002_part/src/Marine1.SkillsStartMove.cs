/*
 * Applies a platoon's chosen skills to one marine, sets up the marine when it starts, turns
 * movement orders into agent destinations, and counts kills toward platoon experience. The shared
 * Platoon component (opelotao) holds the skill levels and the platoon-wide values, and each marine
 * copies bonuses out of it. The mainFrame found on the main camera (main_gui) holds game-wide
 * flags. Start has to run before the movement and kill methods, because they read opelotao and
 * main_gui without null checks. A move order arrives as newPosx, newPosy and then newPosz, one
 * axis at a time, while moveSquad spreads the same destination across the marine's squad mates.
 */
using UnityEngine;

public partial class Marine1 : MonoBehaviour {
	
	/// <summary>
	/// Reads every skill level from the platoon and turns each one into a stat change on this
	/// marine or a flag on the platoon. The blocks run in order and each percentage bonus scales
	/// the current value, so later bonuses build on earlier ones. Speed and damage have no
	/// once-only flag, so every call scales them again. Health and armor are guarded by healthU and
	/// armorU.
	/// </summary>
	virtual public void updateSkills()
	{			
		// Fetches the platoon here when it is missing, so the method also works if it is called
		// before Start has assigned opelotao.
		if(opelotao == null)
		{
			opelotao = (Platoon)MyPlatoon.GetComponent(typeof(Platoon));
		}
		
		// Example: weapon_damage 20 at level 1 gains 10 * 20 / 100 = 2 and becomes 22. Level 2
		// would make it 24. Any other level leaves both damage values untouched.
		if(opelotao.we_weapon_damage == 1)//weapon damage bonus lv1
		{
			float weaponD = 10 * weapon_damage/100;
			weapon_damage = weapon_damage + weaponD;
			
			float weaponDS = 10 * weapon_damage_short/100;
			weapon_damage_short = weapon_damage_short + weaponDS;
		}
		else if(opelotao.we_weapon_damage == 2)
		{//weapon damage bonus lv2
			float weaponD = 20 * weapon_damage/100;
			weapon_damage = weapon_damage + weaponD;
			
			float weaponDS = 20 * weapon_damage_short/100;
			weapon_damage_short = weapon_damage_short + weaponDS;
		}
			
		//skillz mapping - weapons
		if(opelotao.we_critical_chance == 1)//critical chance bonus lv1
		{
			critical_chance = 10;
		}		
		else if(opelotao.we_critical_chance == 2)//critical chance bonus lv2
		{
			critical_chance = 15;
		}
					
		if(opelotao.we_rate_fire == 1)//rate of fire bonus lv1
		{
			weapon_delay = 0.95f;
		}		
		else if(opelotao.we_rate_fire == 2)//rate of fire bonus lv2
		{
			weapon_delay = 0.9f;
		}
		
		if(opelotao.we_ap_rounds == 1)//ap rounds
		{
			AP_Rounds = 1;
		}

	
		if(opelotao.we_charged_rounds == 1)//charged rounds
		{
			Charged_Rounds =1;
		}
	
	//resistance
		if(opelotao.res_fitness == 1)//fitness physoc bonus lv1
		{
			if(opelotao.healthU == false)//health bonus lv1
			{
				float newHealth = 5 * Health/100;
				Health = Health + newHealth;
				// The cast to int drops any fraction before the value is shared through the
				// platoon.
				opelotao.health = (int)Health;
			}
			else
				Health = opelotao.health;
		}
		else if(opelotao.res_fitness == 2)//fitness physoc bonus lv2
		{
			if(opelotao.healthU == false)//health 
			{
				float newHealth = 10 * Health/100;
				Health = Health + newHealth;
				opelotao.health = (int)Health;
			}
			else
				Health = opelotao.health;
		}		
		else if(opelotao.res_fitness == 3)//fitness physoc bonus lv3
		{
			if(opelotao.healthU == false)//health 
			{
				float newHealth = 15 * Health/100;
				Health = Health + newHealth;
				opelotao.health = (int)Health;
			}
			else
				Health = opelotao.health;
		}
		
		// Speed bonuses from this block and from the assault, recon, Leonis, RGC, North and Noctae
		// blocks multiply together. Example: standingSpeed 4 with resistance level 1 becomes 4.4,
		// and assault level 2 then makes it 5.06.
		if(opelotao.res_speed_enhance == 1)//speed enhance bonus lv1
		{
			float newSpeed = 10 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + newSpeed;
			
			float newSpeedS = 10 * standingSpeed/100;
			standingSpeed = standingSpeed + newSpeedS;
		}
	
		// armorU is only set at the very end of the method, so every armor skill met in a single
		// first pass compounds. Example: Armor 100 with microskin level 1 becomes 110, and
		// nanofiber skin then makes it 132. Each step rewrites opelotao.armor.
		if(opelotao.res_microskin == 1)//microskin bonus lv1
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float newArmor = 10 * Armor/100;
				Armor = Armor + newArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		else if(opelotao.res_microskin == 2)//microskin bonus lv2
		{
			if(opelotao.armorU == false)//armor bonus lv2
			{
				float newArmor = 15 * Armor/100;
				Armor = Armor + newArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		
		if(opelotao.res_armor_vs_ballistic == 1)//armored vs ballistic weapons
		{
			ResistBallistic = 1;
		}
	
		if(opelotao.res_armor_vs_enery_weapons == 1)//armored vs energy weapons
		{
			ResistEnergy = 1;
		}

		if(opelotao.res_shock_armor == 1)//shock armor
		{
			ShockArmor = 1;
		}
	
		if(opelotao.res_armor_long_range == 1)//tactical armor
		{
			TacticalArmor = 1;
		}

	//assault skillz
		if(opelotao.ass_speed_enhance == 1)//speed enhance bonus lv1
		{
			float newSpeed = 10 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + newSpeed;
			
			float newSpeedS = 10 * standingSpeed/100;
			standingSpeed = standingSpeed + newSpeedS;
		}
		
		else if(opelotao.ass_speed_enhance == 2)//speed enhance bonus lv2
		{
			float newSpeed = 15 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + newSpeed;
			
			float newSpeedS = 15 * standingSpeed/100;
			standingSpeed = standingSpeed + newSpeedS;
		}
	
		// The else-if chain means hardened armor is applied only when ass_nanofiber_skin is not 1,
		// so the two never stack.
		if(opelotao.ass_nanofiber_skin == 1)//nanofiber skin bonus (lv1- only armor)
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float newArmorA = 20 * Armor/100;
				Armor = Armor + newArmorA;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		
		else if(opelotao.ass_hardened_armor == 1)//hardened armor (lv1- armor bonus)
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float newArmor = 5 * Armor/100;
				Armor = Armor + newArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		
		else if(opelotao.ass_hardened_armor == 2)//hardened armor lv2
		{
			if(opelotao.armorU == false)//armor bonus lv2
			{
				float newArmor = 15 * Armor/100;
				Armor = Armor + newArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		
		// This and several later damage bonuses apply only while opelotao.PlatoonExists is 25 or
		// less.
		if(opelotao.ass_weapons_specialist == 1 && opelotao.PlatoonExists <= 25)//weapons specialist (+long range damage)
		{
			float newWdamage = 20 * weapon_damage/100;
			weapon_damage = weapon_damage + newWdamage;
			
			float newWdamageS = 20 * weapon_damage_short/100;
			weapon_damage_short = weapon_damage_short + newWdamageS;
		}
		
		if(opelotao.ass_ballistic_shield == 1)//ballistic shield
		{
			Assault_BallisticShield = 1;
		}
	
		if(opelotao.ass_energy_shield == 1)//energy shield
		{
			AssaultEnergy_Shield = 1;
		}
	
	//recon skillz
		if(opelotao.re_speed_enhance == 1)//speed enhance bonus lv1
		{
			float newSpeed = 10 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + newSpeed;
			
			float newSpeedS = 10 * standingSpeed/100;
			standingSpeed = standingSpeed + newSpeedS;
		}
	
		if(opelotao.re_fiberPlatig == 1)//fiber platig (lv1- only armor)
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float newArmorA = 15 * Armor/100;
				Armor = Armor + newArmorA;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		
		// Marksman specialist raises only weapon_damage, and assault specialist raises only
		// weapon_damage_short.
		if(opelotao.re_marksman_specialist == 1 && opelotao.PlatoonExists <= 25)//marksman specialist (+long range damage)
		{
			float newWdamage = 20 * weapon_damage/100;
			weapon_damage = weapon_damage + newWdamage;
		}
		
		if(opelotao.re_assault_specialist == 1 && opelotao.PlatoonExists <= 25)//assault xperts
		{
			float newWdamage2 = 20 * weapon_damage_short/100;
			weapon_damage_short = weapon_damage_short + newWdamage2;
		}

		// From here on, many skills set platoon-wide flags instead of stats on this marine, so the
		// value is shared by every marine that reads the platoon.
		if(opelotao.re_smoke_gr == 1)//smoke grenades
		{
			opelotao.HaSMOKE = 1;
		}

		if(opelotao.re_cloaking_generator == 1)//cloaking generator
		{
			opelotao.CloakGenerator = 1;
		}
		else if(opelotao.re_cloaking_generator == 2)//advanced cloaking generator
		{
			// Level 2 also sets CloakTime to 25. Level 1 leaves CloakTime as it is.
			opelotao.CloakGenerator = 1;
			opelotao.CloakTime = 25;
		}
		
		if(opelotao.re_teletransport == 1)//teletransport
		{
			opelotao.HaTELE = 1;
		}
	
		if(opelotao.re_hp_shot == 1)//high pressure shots (turn off flames)
		{
			opelotao.Ring_of_Fire = 1;
		}
	
		if(opelotao.re_hp_explosive == 1)//also turn on probe weapon!
		{
			opelotao.Probe_Available = 1;
		}
	
	//Electric
		if(opelotao.elec_fiberSkin == 1)//fiber platig lv2 (armor only)
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float newArmorA = 15 * Armor/100;
				Armor = Armor + newArmorA;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
	
		if(opelotao.gr_frag == 1)//frag grenade
		{
			opelotao.HaFRAG = 1;
		}

		// Throw range, grenade damage, radius and count map each level to a fixed value, for
		// example throw range 7 at level 1 and 14 at level 2. Other levels leave the existing
		// value.
		if(opelotao.gr_throw_range == 1)//throw range +
		{
			opelotao.Throw_Range = 7;
		}
		else if(opelotao.gr_throw_range == 2)//throw range ++
		{
			opelotao.Throw_Range = 14;
		}

		if(opelotao.gr_explosion_damage == 1)//explosion damage
		{
			opelotao.grenadeDamage = 1;
		}
		else if(opelotao.gr_explosion_damage == 2)//more explosion damage
		{
			opelotao.grenadeDamage = 2;
		}

		if(opelotao.gr_frag_explosion_radius == 1)//explosion radius
		{
			opelotao.grenadeRadius = 1;
		}
		else if(opelotao.gr_frag_explosion_radius == 2)//more explosion radius
		{
			opelotao.grenadeRadius = 2;
		}
		
		if(opelotao.gr_max_frag_grenade == 1)//max grenades
		{
			opelotao.frag_Grenades = 3;
		}
		else if(opelotao.gr_max_frag_grenade == 2)//+ max grenades
		{
			opelotao.frag_Grenades = 4;
		}	
	
		if(opelotao.e_emp_grenades == 1)//emp grenades
		{
			opelotao.HaEMP = 1;
		}

		if(opelotao.e_throw_range == 1)//emp throw range+
		{
			opelotao.emp_Throw_Range = 7;
		}
		else if(opelotao.e_throw_range == 2)//emp throw range++
		{
			opelotao.emp_Throw_Range = 14;
		}

		if(opelotao.e_emp_explosion_damage == 1)//emp explosion damage
		{
			opelotao.emp_grenadeDamage = 1;
		}
		// This is a separate if rather than else-if, but levels 1 and 2 exclude each other, so at
		// most one of the two branches sets emp_grenadeDamage.
		if(opelotao.e_emp_explosion_damage == 2)//emp explosion damage+
		{
			opelotao.emp_grenadeDamage = 2;
		}

		if(opelotao.e_emp_explosion_radius == 1)//emp explosion radius
		{
			opelotao.emp_grenadeRadius = 1;
		}
		if(opelotao.e_emp_explosion_radius == 2)//emp explosion radius+
		{
			opelotao.emp_grenadeRadius = 2;
		}

		if(opelotao.e_max_emp_grenades == 1)//max emp grenades
		{
			opelotao.EMP_Grenades = 3;
		}
		else if(opelotao.e_max_emp_grenades == 2)//max emp grenades +
		{
			opelotao.EMP_Grenades = 4;
		}

		if(opelotao.e_disable_timer == 1)//disable timer - EMP
		{
			opelotao.emp_extraTime = 1;
		}
	
		//SPR Skillz
		if(opelotao.spr_plassteel_armor == 1)//Plassteel armor (decreased mobility -little armor)
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float newArmorA = 5 * Armor/100;
				Armor = Armor + newArmorA;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
		
		else if(opelotao.spr_plassteel_armor == 2)//Plassteel armor +++
		{
			if(opelotao.armorU == false)//armor bonus lv2
			{
				float newArmorA = 10 * Armor/100;
				Armor = Armor + newArmorA;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
	
		if(opelotao.spr_focused_fire == 1)//focused fire
		{
			// The PlatoonExists check is nested inside each level branch. A matching level above
			// 25 therefore applies nothing and still blocks the other level.
			if(opelotao.PlatoonExists <= 25)
			{
				float newSWdamage = 5 * weapon_damage/100;
				weapon_damage = weapon_damage + newSWdamage;
			
				float newSWdamageS = 5 * weapon_damage_short/100;
				weapon_damage_short = weapon_damage_short + newSWdamageS;
			}
		}

		else if(opelotao.spr_focused_fire == 2)//focused fire ++
		{
			if(opelotao.PlatoonExists <= 25)
			{
				float newSWdamage = 10 * weapon_damage/100;
				weapon_damage = weapon_damage + newSWdamage;
			
				float newSWdamageS = 10 * weapon_damage_short/100;
				weapon_damage_short = weapon_damage_short + newSWdamageS;
			}
		}
	
		if(opelotao.spr_support_ap_rounds == 1)//ap rounds
		{
			AP_Rounds = 1;
		}
	
		if(opelotao.spr_explosive_rounds == 1)//explosive rounds
		{
			Explosive_Rounds = 1;
		}

		if(opelotao.spr_barrier_shield == 1)//barrier shield
		{
			opelotao.Barrier_Shield = 1;
		}

		if(opelotao.spr_magma_rocket == 1)//magma rocket
		{
			opelotao.MagmaRocket = 1;
		}


	//Rage final
		if(opelotao.Leonis_Speed == 1)//speed
		{
			float movBonus = 30 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + movBonus;
			
			float movBonusS = 30 * standingSpeed/100;
			standingSpeed = standingSpeed + movBonusS;
		}
	
		if(opelotao.Leonis_Superior_Speed == 1)//superior speed
		{
			float movBonus = 30 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + movBonus;
			
			float movBonusS = 30 * standingSpeed/100;
			standingSpeed = standingSpeed + movBonusS;
		}
	
		if(opelotao.Leonis_Honor_Guard == 1)//nanofiber skin
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float RageArmor = 20 * Armor/100;
				Armor = Armor + RageArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
	
		// Example: shortR1 10 gains 15 * 10 / 100, which integer division truncates from 1.5 to 1,
		// giving 11. Values under 7 gain nothing.
		if(opelotao.Leonis_Explosive_Shells == 1 && opelotao.PlatoonExists <= 25)//damage + inherit
		{
			float specialDM = 15 * weapon_damage/100;
			weapon_damage = weapon_damage + specialDM;
		
			float specialDMS = 15 * weapon_damage_short/100;
			weapon_damage_short = weapon_damage_short + specialDMS;
	
			// update_weaponValues lives on the platoon, so the range bonus is applied once per
			// platoon. Whichever of the Leonis explosive shells, RGC tech scopes or RGC explosive
			// shells blocks runs first sets it to 1, and the others then skip their range change.
			if(opelotao.update_weaponValues == 0)
			{
				int spc = 15 * opelotao.shortR1/100;
				opelotao.shortR1 = opelotao.shortR1 + spc;
				
				int spc2 = 15 * opelotao.shortR2/100;
				opelotao.shortR2 = opelotao.shortR2 + spc2;
		
				int spc3 = 15 * opelotao.longR1/100;
				opelotao.longR1 = opelotao.longR1 + spc3;
				
				int spc4 = 15 * opelotao.longR2/100;
				opelotao.longR2 = opelotao.longR2 + spc4;
					
				opelotao.update_weaponValues = 1;
			}
		}
	
	//NOCTAE
		if(opelotao.Santos_AP_Shells == 1)//AP shells
		{
			AP_Rounds = 1;
		}
	
		if(opelotao.Santos_HE_Shells == 1)//HE shells
		{
			Explosive_Rounds = 1;
		}

		if(opelotao.RGC_teleportation == 1)//teletranportation system
		{
			opelotao.HaTELE = 1;
		}

		// Tech scopes raise only the long-range values, and RGC explosive shells below raise only
		// the short-range ones.
		if(opelotao.RGC_Tech_Scopes == 1 && opelotao.PlatoonExists <= 25)//tech scopes
		{
			float specialDM = 20 * weapon_damage/100;
			weapon_damage = weapon_damage + specialDM;
					
			if(opelotao.update_weaponValues == 0)
			{
				int spc3 = 20 * opelotao.longR1/100;
				opelotao.longR1 = opelotao.longR1 + spc3;
				
				int spc4 = 20 * opelotao.longR2/100;
				opelotao.longR2 = opelotao.longR2 + spc4;
						
				opelotao.update_weaponValues = 1;
			}
		}

		if(opelotao.RGC_Explosive_Shells == 1 && opelotao.PlatoonExists <= 25)//explosive shells
		{
			float specialDM = 20 * weapon_damage_short/100;
			weapon_damage_short = weapon_damage_short + specialDM;
	
			if(opelotao.update_weaponValues == 0)
			{
				int spc = 20 * opelotao.shortR1/100;
				opelotao.shortR1 = opelotao.shortR1 + spc;
				
				int spc2 = 20 * opelotao.shortR2/100;
				opelotao.shortR2 = opelotao.shortR2 + spc2;
				
				opelotao.update_weaponValues = 1;
			}		
		}
	
		if(opelotao.RGC_Tech_Armor == 1)//tech armor
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float RageArmor = 15 * Armor/100;
				Armor = Armor + RageArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}	

		if(opelotao.RGC_Scout_Armor == 1)//speed
		{
			float movBonus = 15 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + movBonus;
			
			float movBonusS = 15 * standingSpeed/100;
			standingSpeed = standingSpeed + movBonusS;
		}
	
	//Dive Noctae
		if(opelotao.North_Cloack == 1)//covert cloak
		{
			opelotao.CloakGenerator = 1;
		}

		// This runs after the recon cloak block, so when both apply, CloakTime ends at 15 rather
		// than 25.
		if(opelotao.North_Extendaded_generator == 1)//advanced cloaking generator
		{
			opelotao.CloakTime = 15;
		}

		if(opelotao.North_Tought_skin == 1)//hardened armor (bonus armor base)
		{
			if(opelotao.armorU == false)//armor bonus lv1
			{
				float RageArmor = 20 * Armor/100;
				Armor = Armor + RageArmor;
				opelotao.armor = (int)Armor;
			}
			else
				Armor = opelotao.armor;
		}
	
		if(opelotao.North_Speed == 1 && opelotao.PlatoonExists <= 25)//reinforced skeleton (+movement)
		{
			float specialMOV = 30 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + specialMOV;
			
			float specialMOVS = 30 * standingSpeed/100;
			standingSpeed = standingSpeed + specialMOVS;
		}
	
		// Incendiary and rage grenades set the same two values, so having both gives the same
		// result as having either one.
		if(opelotao.North_Incendiary == 1)//incendiary grenades
		{
			opelotao.HaFRAG = 1;
			opelotao.Throw_Range = 14;
		}
	
		if(opelotao.North_Rage == 1)//very angry grenades
		{
			opelotao.HaFRAG = 1;
			opelotao.Throw_Range = 14;	
		}
	
	//Nocturne	
		if(opelotao.Noc_Grenade_Launcher_Equip == 1)//grenade launcher enabled
		{
			if(Grenade_toLaunch != null)
			{
				GRENADE_L = 1;
				weapon_damage = 30;
				weapon_damage_short = 30;
				
				opelotao.shortR2 = 30;
				opelotao.longR2 = 30;
			}
		}
		else if(opelotao.Noc_Grenade_Launcher_Equip == 0 && Grenade_toLaunch != null)//grenade launcher is in inventory, ready to equip
		{
			weapon_damage = 22;
			weapon_damage_short = 12;
			
			opelotao.shortR2 = 12;
			opelotao.longR2 = 22;
		}
		
		// Example: with the launcher equipped, damage 30 gains the truncated 15 * 30 / 100 = 4 and
		// becomes 34, as does the short-range value.
		if(opelotao.Noc_Shrapnel_grenades == 1 && opelotao.PlatoonExists <= 25)//shrapnel grenade launcher -more damage for grenades
		{
			int spc = (int)(15 * weapon_damage/100);
			weapon_damage = weapon_damage + spc;
			
			int spcS = (int)(15 * weapon_damage_short/100);
			weapon_damage_short = weapon_damage_short + spcS;
	
			// This adds to shortR2 and longR2 only while update_weaponValues is 0 and leaves the
			// flag unchanged.
			if(opelotao.update_weaponValues == 0)//inherit other skills
			{
				int spc2 = 15 * opelotao.shortR2/100;
				opelotao.shortR2 = opelotao.shortR2 + spc2;
		
				int spc3 = 15 * opelotao.longR2/100;
				opelotao.longR2 = opelotao.longR2 + spc3;		
			}
		}

		if(opelotao.Noctae_Speed == 1)//speed
		{
			float movBonus = 20 * crouchedSpeed/100;
			crouchedSpeed = crouchedSpeed + movBonus;
			
			float movBonusS = 20 * standingSpeed/100;
			standingSpeed = standingSpeed + movBonusS;
		}
	
		if(opelotao.Uber_Cloak == 1)//cloaking tech - covert cloak
		{
			opelotao.CloakGenerator = 1;
		}
	//end of noctae Skillz	
		
		opelotao.healthU = true;
		opelotao.armorU = true;
	}//updateSkills
	//end of skillz

	virtual public void Start()
	{			
		bool shadereflect = true;
		// PlayerPrefs.GetFloat returns 0 when the key is missing, which would mute this marine's
		// audio.
		float audioLevel = PlayerPrefs.GetFloat("VoiceVolume");
		this.audio.volume=audioLevel;

	myAgent.Stop();
	anim_ = (Animation)GetComponent(typeof(Animation));
		
	// Throws if no object is tagged MainCamera or if that object lacks a mainFrame, because
	// main_gui is used immediately below.
	GameObject MainCaM = GameObject.FindWithTag("MainCamera");
	main_gui = (mainFrame)MainCaM.GetComponent(typeof(mainFrame));
	
	OriginalTarget = this.transform.position;			
	AnimationSetup();
		
	if(typeof(Platoon)!=null)
	{
	// Assigns opelotao before updateSkills runs at the end of Start. The squad ID copied here is
	// what moveSquad uses to find squad mates.
	opelotao = (Platoon)MyPlatoon.GetComponent(typeof(Platoon));
	mySquadID = opelotao.squadID;
	}
	
	weapon_delay_counter = 10;
		
		
		// When AI_FullWalkMesh is 0, the agent may walk only on the named navmesh layers collected
		// below. Any other value allows every layer.
		if(main_gui.AI_FullWalkMesh == 0)
		{
		int maskA = 0;
		
		var dlayer = NavMesh.GetNavMeshLayerFromName("Default");
		// Each layer found sets its bit, and a missing name returns -1 and is skipped. Example:
		// Default at index 0 and Jump at index 2 give a mask of 1 | 4 = 5.
		if (dlayer >= 0) { maskA |= 1 << dlayer; }	
		
		var jlayer = NavMesh.GetNavMeshLayerFromName("Jump");
		if (jlayer >= 0) { maskA |= 1 << jlayer; }

		var nlayer = NavMesh.GetNavMeshLayerFromName("noMech");
		if (nlayer >= 0) { maskA |= 1 << nlayer; }
		
		// The obstacle layers Ob1 to Ob8 are walkable only while the matching main_gui flag is
		// true.
		if(main_gui.Ob1 == shadereflect)
		{
			var Owho1 = NavMesh.GetNavMeshLayerFromName("Ob1");
			if (Owho1 >= 0) { maskA |= 1 << Owho1; }
		}

		if(main_gui.Ob2 == shadereflect)
		{
			var Owho2 = NavMesh.GetNavMeshLayerFromName("Ob2");
			if (Owho2 >= 0) { maskA |= 1 << Owho2; }	
		}

		if(main_gui.Ob3 == shadereflect)
		{
		var Owho3 = NavMesh.GetNavMeshLayerFromName("Ob3");
		if (Owho3 >= 0) { maskA |= 1 << Owho3; }	
		}

		if(main_gui.Ob4 == shadereflect)
		{		
		var Owho4 = NavMesh.GetNavMeshLayerFromName("Ob4");
		if (Owho4 >= 0) { maskA |= 1 << Owho4; }	
		}

		if(main_gui.Ob5 == shadereflect)
		{
		var Owho5 = NavMesh.GetNavMeshLayerFromName("Ob5");
		if (Owho5 >= 0) { maskA |= 1 << Owho5; }	
		}

		if(main_gui.Ob6 == shadereflect)
		{
		var Owho6 = NavMesh.GetNavMeshLayerFromName("Ob6");
		if (Owho6 >= 0) { maskA |= 1 << Owho6; }	
		}

		if(main_gui.Ob7 == shadereflect)
		{
		var Owho7 = NavMesh.GetNavMeshLayerFromName("Ob7");
		if (Owho7 >= 0) { maskA |= 1 << Owho7; }
		}

		if(main_gui.Ob8 == shadereflect)
		{
		var Owho8 = NavMesh.GetNavMeshLayerFromName("Ob8");
		if (Owho8 >= 0) { maskA |= 1 << Owho8; }	
		}

		myAgent.walkableMask = maskA;
		}
		else
			myAgent.walkableMask = -1;
	
	// Skills are applied after the platoon is known. originalPriority is read afterwards, so it
	// records the agent's priority at the end of setup.
	updateSkills();
	originalPriority = myAgent.avoidancePriority;
	
	}//start
	
	/// <summary>
	/// Begins a move order by storing x and marking the marine as moving and out of cover. Only
	/// newPosz or newPosz2 pushes the full destination to the agent.
	/// </summary>
	virtual public void newPosx(float targetPositionx)
	{
		moving=true;
		this.cover=false;
		myAgent.enabled = !false;
		mydest.x = targetPositionx;
	}//new pos x

	/// <summary>
	/// Stores only y. The agent is not told until the z call.
	/// </summary>
	virtual public void newPosy(float targetPositiony)
	{
		mydest.y = targetPositiony;
	}//new pos y

	/// <summary>
	/// Sends the agent to the destination already held in mydest while recording the object as the
	/// attack target. It relies on earlier newPos calls to have filled mydest.
	/// </summary>
	virtual public void LetsMove_Target(GameObject oAlvo)
	{
		Ignore_enemy = false;
		this.myTarget = oAlvo;
		this.myDir = oAlvo;
		OriginalTarget = oAlvo.transform.position;
		this.inCombat = 1;
		
		myAgent.enabled = !false;
		myAgent.destination = mydest;
		
	}//new pos z for attack

	/// <summary>
	/// Final step of a move order: it applies the stored x, y and this z unless a special state
	/// blocks movement.
	/// </summary>
	virtual public void newPosz(float targetPositionz)
	{
		bool vit1 = true;
		int ExtraS = 0;
	
		// A move order cancels any building in progress, and the platoon is told through a
		// CancelBuild message.
		if(LetsBuild == 1)//just stop building
		{
		LetsBuild = 0;
		noBuild = 0;
			
		MyPlatoon.SendMessage("CancelBuild");
		}
		// ExtraS ends as 1, which blocks the move, when the shield is active without charged
		// muscles, when barrage is enabled, or when teleport distance 1 is pending. Later checks
		// override earlier ones.
		if(opelotao.Leonis_Shield_Active == 1)
		{ExtraS = 1;}
	
		if(opelotao.Leonis_Charged_Muscles == 1)
		{ExtraS = 0;}
	
		if(opelotao.Barrage_Enabled == vit1)
		{ExtraS = 1;}
		
		if(main_gui.TeleTransport == 1 && main_gui.teleport_Distance == 1)
		{ExtraS = 1;}
		
		// z is stored even when the move is blocked, so mydest can hold a destination the agent
		// never received.
		mydest.z = targetPositionz;
		
		// Deploying a rocket blocks the move here, but not in newPosz2.
		if(ExtraS == 0 && main_gui.Deploying_Rocket_Now == 0)
		{
			mydest.z = targetPositionz;
			
			myAgent.enabled = !false;
			myAgent.destination = mydest;
			
			if(plasma_shot)
				Destroy(plasma_shot);
			
			// With teleport selected at distance 0, a new path is requested and the jump timer
			// restarts.
			if(opelotao.Tele_Now == 1 && main_gui.TeleTransport == 1 && main_gui.teleport_Distance == 0)
			{
					makeNewPath = 1;
					time_to_Jump = 0;
			}
			
			ShootOnce = 0;//allow shooting
			
			if(oTiro)
				Destroy(oTiro);

			grenadeI = 0;//allow grenade again
			grenadeTimer = 0;
			ShootOnce = 0;
			shootTimer = 0;
			
			myAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
			
			// An attack move drops the stance and shoots at once. Otherwise the platoon is told to
			// move away from fire.
			if(Attacking == 1)
			{
				moveStance = 0;//always drop down them
				canShootCounter = 1;//as soon as possible, shoot
				//cover
				MoveAway_fromFire = 0;
				MoveAway_fromFireTime = 0;
			}
			else
				opelotao.MoveAway_fromFire();
			
			OriginalTarget = mydest;
			
			// A plain move drops any current target and sets Ignore_enemy, so the marine does not
			// turn back to fight.
			if(inCombat == 1)
			{
				Ignore_enemy = true;
				this.myTarget = null;
				this.myDir = null;
				this.inCombat = 0;
			}
			else if(Ignore_enemy == vit1)
				myDir = null;
		}//if teleport is ready or any

	}//new pos z

	/// <summary>
	/// Sets the move-away-from-fire flag together with its time value.
	/// </summary>
	virtual public void MoveAwayNow(float valor)
	{
			MoveAway_fromFire = 1;
			MoveAway_fromFireTime = valor;	
	}
	
	/// <summary>
	/// Same blocking rules and destination update as newPosz. This variant does not cancel
	/// building, does not check rocket deployment and does not reset shot, grenade or stance state.
	/// </summary>
	virtual public void newPosz2(float targetPositionz)
	{	
		bool vit1 = true;
		int ExtraS = 0;
	
		if(opelotao.Leonis_Shield_Active == 1)
		{ExtraS = 1;}
	
		if(opelotao.Leonis_Charged_Muscles == 1)
		{ExtraS = 0;}
	
		if(opelotao.Barrage_Enabled == vit1)
		{ExtraS = 1;}
		
		if(main_gui.TeleTransport == 1 && main_gui.teleport_Distance == 1)
		{ExtraS = 1;}
		
			if(ExtraS == 0)
			{
			mydest.z = targetPositionz;
				
			myAgent.enabled = !false;
			myAgent.destination = mydest;
			
				if(plasma_shot)
					Destroy(plasma_shot);
			
				if(opelotao.Tele_Now == 1 && main_gui.TeleTransport == 1 && main_gui.teleport_Distance == 0)
				{
						makeNewPath = 1;
						time_to_Jump = 0;
				}
				
				OriginalTarget = mydest;
				
			if(inCombat == 1)
			{
				Ignore_enemy = true;
				this.myTarget = null;
				this.myDir = null;
				this.inCombat = 0;
			}
			else if(Ignore_enemy == vit1)
					myDir = null;
			}//if teleport is ready or any

	}//new pos z

	/// <summary>
	/// Sets the destination to the current position and stops the agent, without changing animation
	/// or combat state.
	/// </summary>
	virtual public void StopNow_Button()
	{
		moving = false;

    mydest.x = this.transform.position.x;
    mydest.y = this.transform.position.y;
    mydest.z = this.transform.position.z;

	MoveAway_fromFire = 0;
	myAgent.Stop();
	}
	
	virtual public void Stop_CapturingP()
	{
		opelotao.StopCaptureNOW();
	}

	/// <summary>
	/// Clears both capture flags directly, while Stop_CapturingP delegates to the platoon.
	/// </summary>
	virtual public void Capture_stop_now()
	{
		CapturingStarted = false;
		CapturingPump = false;
	}
	/// <summary>
	/// Moves every other marine of this squad to a slot around mydest and resets their combat and
	/// task state. movimento becomes each one's Attacking value. The same ExtraS and rocket rules
	/// as newPosz block the whole order.
	/// </summary>
	virtual public void moveSquad(int movimento)
	{
		bool vit1 = true;
		int ExtraS=0;
	
		if(opelotao.Leonis_Shield_Active == 1)
		{ExtraS = 1;}
	
		if(opelotao.Leonis_Charged_Muscles == 1)
		{ExtraS = 0;}
	
		if(opelotao.Barrage_Enabled == vit1)
		{ExtraS = 1;}
		
		if(main_gui.TeleTransport == 1 && main_gui.teleport_Distance == 1)
		{ExtraS = 1;}

		if(ExtraS == 0 && main_gui.Deploying_Rocket_Now == 0)
		{
			int squadC=0;
			GameObject[] squadMembers;
			
			squadMembers = null;
			// Only objects tagged Blue are searched, and squad mates are matched by mySquadID
			// rather than by platoon reference.
			squadMembers = GameObject.FindGameObjectsWithTag("Blue");
			
			Marine1 sqd;
			
			Vector3 target123;
			
			// The else further down belongs to this if, so it runs when the loop reaches this
			// marine's own object, which happens only if it is tagged Blue.
			foreach(GameObject sqdMmner in squadMembers)
			if(sqdMmner != this.gameObject)
			{

				sqd = (Marine1)sqdMmner.GetComponent(typeof(Marine1));
				
				if(sqd)
				{
					if(sqd.mySquadID == this.mySquadID)
					{
					target123 = mydest;
					
					sqd.cover = false;
					
					sqd.vamos_avancar = vit1;
					
					// squadC picks a formation slot: 0 left, 1 right, 2 back-left, 3 back, 4
					// back-right. Unit types 1, 2 and 15 use a spacing of 2 and type 3 uses 4.
					// Example: mydest (10, 0, 10) sends the third mate to (8, 0, 8). A sixth mate,
					// or any other unit type, gets mydest unchanged.
					if(opelotao.Unit_Type == 1 || opelotao.Unit_Type == 2 || opelotao.Unit_Type == 15)//3 soldado
					{
						if(squadC == 0)
						target123.x = target123.x - 2;
					
						if(squadC == 1)
						target123.x = target123.x + 2;
					
						if(squadC == 2)
						{
						target123.x = target123.x - 2;
						target123.z = target123.z - 2;
						}
					
						if(squadC == 3)
						target123.z = target123.z - 2;
					
						if(squadC == 4)
						{
						target123.x = target123.x + 2;
						target123.z = target123.z - 2;
						}
					}//3 bots comp
					else if(opelotao.Unit_Type == 3)
					{
						if(squadC == 0)
						target123.x = target123.x - 4;
					
						if(squadC == 1)
						target123.x = target123.x + 4;
					
						if(squadC == 2)
						{
						target123.x = target123.x - 4;
						target123.z = target123.z - 4;
						}
					
						if(squadC == 3)
						target123.z = target123.z - 4;
					
						if(squadC == 4)
						{
						target123.x = target123.x + 4;
						target123.z = target123.z - 4;
						}
					}
					
				// A squad mate that is capturing is aborted and loses its building and
				// going-inside tasks before it receives the new destination.
				if(sqd.CapturingPump == vit1)
				sqd.AbortCapture();					
				
				if(sqd.LetsBuild == 1)//just stop building
				{
				sqd.LetsBuild = 0;
				sqd.noBuild = 0;
				}
				sqd.CapturingPump = false;
				sqd.CapturingStarted = false;
				sqd.Go_InsideBuilding = false;
				
					if(sqd.oTiro)
						Destroy(sqd.oTiro);
					
					sqd.myAgent.enabled = !false;
					sqd.myAgent.destination = target123;
					
					sqd.myAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;

				if(sqd.plasma_shot)
					Destroy(sqd.plasma_shot);
					
				// With Tele_Now set, each mate copies its new agent destination into mydest and
				// requests a new path, and this marine sets Telling.
				if(opelotao.Tele_Now == 1)
				{
					sqd.makeNewPath = 1;
					sqd.mydest = sqd.myAgent.destination;	
					Telling = 1;
				}
					
					sqd.OriginalTarget = target123;
					// With movimento 1, mates attack on the move. Any other value makes them
					// ignore enemies and move away from fire.
					sqd.Attacking = movimento;
					
					if(sqd.Attacking == 1)
					{
						sqd.moveStance = 0;
						sqd.canShootCounter = 1;
					
						//cover
						sqd.MoveAway_fromFire = 0;

						if(sqd.Ihave_theFlag == 1)
						{
						opelotao.searchCoverTiming = 6;	
						if(opelotao.searchCoverTiming >= 16)
						{
						opelotao.searchCover = 0;
						opelotao.searchCoverTiming = 0;
						}		
						}					
						
					sqd.Ignore_enemy = false;
					}
					else
					{
						sqd.Ignore_EnemyNow();
						sqd.opelotao.MoveAway_fromFire();
					}
						
					// ResetAction is sent to every script on the squad mate's object. A
					// SendMessage with no receiver logs an error by default.
					sqdMmner.SendMessage("ResetAction");

					sqd.go_grenade_pos = 0;
					sqd.grenadeI = 0;
					sqd.goingCover = 0;
					sqd.moving = vit1;
					sqd.ShootOnce = 0;
					sqd.shootTimer = 0;
					sqd.weapon_delay_counter = 0;
					// Random.Range with int arguments returns 0 to 9, which is then divided by 10
					// to stagger when mates fire.
					sqd.weapon_random_delay = Random.Range(0,10);
					sqd.weapon_random_delay = sqd.weapon_random_delay / 10;
					// squadC counts only matched squad mates, so slots follow the order in which
					// FindGameObjectsWithTag returns them.
					squadC++;
					
					}//is the squad
				}//find

			}
			else
			{//does on this one too
			CapturingStarted = false; //do not follow
			if(CapturingPump == vit1)
			AbortCapture();					
			CapturingPump = false;
			
			Attacking = movimento;
			if(Attacking == 1)
			{
				moveStance = 0;
				canShootCounter = 1;
				
				//cover
				MoveAway_fromFire = 0;
				
				if(Ihave_theFlag == 1)
				{
				opelotao.searchCoverTiming = 6;	
				if(opelotao.searchCoverTiming >= 16)
				{
				opelotao.searchCover = 0;
				opelotao.searchCoverTiming = 0;
				}		
				}	
					
				Ignore_enemy = false;
			}
			else
			{
				Ignore_EnemyNow();
				opelotao.MoveAway_fromFire();
			}
			
				if(oTiro)
					Destroy(oTiro);
				
				if(plasma_shot)
					Destroy(plasma_shot);
				
				Go_InsideBuilding = false;
				
				goingCover = 0;
				go_grenade_pos = 0;
				grenadeI = 0;
				ShootOnce = 0;
				
				myAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;			
				shootTimer = 0;
				weapon_delay_counter = 0;
				weapon_random_delay = Random.Range(0,10);
				weapon_random_delay /= 10;
				moving = vit1;
				
				if(LetsBuild == 1)//just stop building
				{
				LetsBuild = 0;
				noBuild = 0;
				}
			}//foreach
		}//if
	}//moveSquad

	/// <summary>
	/// Sets the destination to the current position. The agent is stopped and an idle pose is
	/// played only when no shot is pending and the shooting animation for the current stance is not
	/// playing.
	/// </summary>
	virtual public void StopMarine()
	{
		moving = false;
		
    mydest.x = this.transform.position.x;
    mydest.y = this.transform.position.y;
    mydest.z = this.transform.position.z;

	if(crouchedPOS == false)
	{		
		// While a standing shot is still playing or pending, the marine keeps its agent state and
		// only the destination and the flags at the end change.
		if(ShootOnce == 0 && !anim_.IsPlaying("standShoot"))
		{

			if(oTiro)
				Destroy(oTiro);

			if(plasma_shot)
				Destroy(plasma_shot);
			
			
			// Picks animation code 10 or 11 standing, and 12 or 13 crouched, depending on RPG.
			if(RPG == 0)
			{
			myAgent.Stop();
			AnimatiaonManager(10);
			}
			else
			{
			myAgent.Stop();
			AnimatiaonManager(11);
			moving = false;
			}	
		}
	}
	else
	{
		if(ShootOnce == 0 && !anim_.IsPlaying("crounched_shoot"))
		{
			if(oTiro)
				Destroy(oTiro);		
			
			if(plasma_shot)
				Destroy(plasma_shot);

			if(RPG == 0)
			{
			myAgent.Stop();
			AnimatiaonManager(12);
			}
			else
			{
			AnimatiaonManager(13);
			myAgent.Stop();
			}
		}	
	}
	
	// These run in every case, even when the stop itself was skipped because the marine was
	// shooting.
	TimertoStop = 0.06f;
	Ignore_enemy = false;
	goingCover = 0;
	}//StopMarine

	virtual public void UpgradePoints()
	{
	}

	/// <summary>
	/// Records a kill on the platoon, adds experience by unit type and raises the platoon's skill
	/// level when a threshold is crossed.
	/// </summary>
	virtual public void OneKill()
	{
		opelotao.numKills = opelotao.numKills + 1;
		
		if(main_gui.SURVIVAL == 1)
		{
			main_gui.Survival_Kills = main_gui.Survival_Kills +1;
			main_gui.Survival_round_Kills = main_gui.Survival_round_Kills +1;
		}
	
		// steamSent is per marine, so each marine can send the top100_achievement message once
		// after the platoon passes 100 kills, unless main_gui.sent_to_Steam2 is set.
		if(steamSent == 0 && main_gui.sent_to_Steam2== 0 && opelotao.numKills >= 100)
		{
			steamSent = 1;
			main_gui.SendMessage("top100_achievement");
		}
			// Experience per kill: type 3 gives 18, type 2 gives 30, type 1 gives 50 and type 15
			// gives 80. Other types gain nothing.
			if(opelotao.Unit_Type == 3)
			opelotao.Experience = opelotao.Experience + 18;
		else if(opelotao.Unit_Type == 2)
			opelotao.Experience = opelotao.Experience + 30;
		else if(opelotao.Unit_Type == 1)
			opelotao.Experience = opelotao.Experience + 50;
		else if(opelotao.Unit_Type == 15)
			opelotao.Experience = opelotao.Experience + 80;
		
		// Levels follow the experience bands 1000, 2000, 4000, 8000 and 12000. LevelUp runs once
		// per change, even when a kill skips a band. Example: 980 plus 50 gives 1030, which
		// reaches level 2. 1990 plus 80 gives 2070 and goes straight to level 3 with a single
		// LevelUp call.
		if(opelotao.Experience >= 1000 && opelotao.Experience < 2000)
		{
			if(opelotao.SkillLevel != 2)
			{
			opelotao.LevelUp();
			opelotao.SkillLevel = 2;
			}
		}
		else if(opelotao.Experience >= 2000 && opelotao.Experience < 4000)
		{
			if(opelotao.SkillLevel != 3)
			{
			opelotao.LevelUp();
			opelotao.SkillLevel = 3;
			}
		}	
		else if(opelotao.Experience >= 4000 && opelotao.Experience < 8000)
		{
			if(opelotao.SkillLevel != 4)
			{
			opelotao.LevelUp();
			opelotao.SkillLevel = 4;
			}
		}	
		else if(opelotao.Experience >= 8000 && opelotao.Experience < 12000)
		{
			if(opelotao.SkillLevel != 5)
			{
			opelotao.LevelUp();
			opelotao.SkillLevel = 5;
			}
		}	
		else if(opelotao.Experience >= 12000)
		{
			if(opelotao.SkillLevel != 6)
			{
			// Reaching level 6 also sends top_experience to the GUI while main_gui.sent_to_Steam3
			// is 0.
			opelotao.LevelUp();
			opelotao.SkillLevel = 6;
			
			if(main_gui.sent_to_Steam3 == 0)
				main_gui.SendMessage("top_experience");
			}
		}
		
	}//one kill

}//class
