/*
 * Reverses the pending upgrades bought for the currently selected squad in the hangar. Apply_Undo
 * reads undo counters and flags kept on mainHangar. Numeric stat counters are subtracted straight
 * from the squad's tsquad component. Each set flag becomes a SendMessage call on the squad object
 * that lowers the upgrade to a lower level or removes it, followed by an addtPoint message with 1.
 * Each counter or flag it acts on is reset to 0 as it goes, and the method ends by setting the
 * squad's upgradePoints from Original_XP and clearing undo_button.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
	
	//APPLIES UNDO BUTTON VALUES
	//This is so ugly, but works XD
	//Yeah, it works, but it is definetely UGLY!
	public virtual void  Apply_Undo (){

		// The squad being edited is entry activeSquad_id of mySquadPrefabs, so activeSquad_id must
		// index a valid entry. GetComponent with a Type argument returns a plain Component, hence
		// the explicit cast. If the object has no tsquad, the cast yields null, and the first use
		// of currentSS_script throws a NullReferenceException. At the latest that happens on the
		// upgradePoints assignment near the end, so undo_button would not be cleared.
		tsquad currentSS_script = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));

		// Numeric stat upgrades are stored as counts of purchases, not as stat deltas, so each
		// count is multiplied back out by its step. Health moves 10 per purchase and each purchase
		// returns one upgrade point: undo_health = 3 takes 30 off Health and adds 3 to
		// upgradePoints. The > 0 test skips zero and negative counts, and those values are left in
		// place rather than reset.
		if(undo_health>0){
			currentSS_script.Health-=undo_health*10;
			currentSS_script.upgradePoints+=undo_health;
			// Clearing the counter means a repeat call does not subtract the same health purchases
			// again.
			undo_health=0;			
		}
		
		// Armor uses the same step of 10 as Health: undo_armor = 2 removes 20 Armor and returns 2
		// points before the counter is cleared.
		if(undo_armor>0){
			currentSS_script.upgradePoints+=undo_armor;
			currentSS_script.Armor-=undo_armor*10;
			undo_armor=0;
		}
		// Accuracy moves in steps of 5 rather than 10, so undo_accuracy = 2 lowers Accuracy by 10
		// while still returning only 2 upgrade points, one per purchase.
		if(undo_accuracy>0){
			currentSS_script.upgradePoints+=undo_accuracy;
			currentSS_script.Accuracy-=undo_accuracy*5;
			undo_accuracy =0;
		}
		// Both range bonuses have a step of 1, so the count is subtracted as it stands:
		// undo_short_range_bonus = 4 lowers ShortRange by 4 and returns 4 points.
		if(undo_short_range_bonus>0){
			currentSS_script.upgradePoints+=undo_short_range_bonus;
			currentSS_script.ShortRange-=undo_short_range_bonus;
			undo_short_range_bonus =0;
		}
		// LongRange follows the same one-for-one rule as ShortRange.
		if(undo_long_range_bonus>0){
			currentSS_script.upgradePoints+=undo_long_range_bonus;
			currentSS_script.LongRange-=undo_long_range_bonus;
			undo_long_range_bonus=0;
		}
		// Cover returns to a step of 10 per purchase, like Health and Armor. It is the last stat
		// written directly on the component. Everything after it reaches the squad only through
		// messages sent to its GameObject.
		if(undo_cover_bonus>0){
			currentSS_script.upgradePoints+=undo_cover_bonus;
			currentSS_script.Cover-=undo_cover_bonus*10;
			undo_cover_bonus =0;			
		}

		
		
		
		// From here on, upgrades are on/off flags tested with == 1, so a flag holding any value
		// other than 1 is neither undone nor reset. Each flag is cleared first, and then
		// SendMessage calls the named method on every MonoBehaviour of the squad object. The
		// method names are strings, so a name that matches no receiver only shows up at run time,
		// where Unity's default SendMessage options log an error. Tiered upgrades are undone top
		// tier first: the flag ending in 2 sends level 1.
		if(undo_Setweapon_damage2==1){
			undo_Setweapon_damage2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_damage",1);
			// Every undone flag is paired with addtPoint carrying 1, one message per flag. Undoing
			// both weapon damage tiers in one call therefore sends addtPoint twice.
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// This block is checked after the tier-2 flag, so when both flags are set, the last level
		// sent is 0. If only the tier-2 flag is set, the level sent stops at 1.
		if(undo_Setweapon_damage==1){
			undo_Setweapon_damage=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_damage",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// Weapon accuracy repeats the two-tier pattern: level 1 for the flag ending in 2, then
		// level 0 for the base flag.
		if(undo_Setweapon_accuracy2==1){
			undo_Setweapon_accuracy2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_accuracy",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Setweapon_accuracy==1){
			undo_Setweapon_accuracy=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_accuracy",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// Critical chance follows the same order. Sending level 1 before level 0 means the
		// receiver always ends on the lowest level that this call reached.
		if(undo_Setweapon_CriticalChance2==1){
			undo_Setweapon_CriticalChance2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_CriticalChance",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Setweapon_CriticalChance==1){
			undo_Setweapon_CriticalChance=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_CriticalChance",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}

		
		// apRounds has a single tier, so it only ever sends level 0.
		if(undo_Setweapon_apRounds==1){
			undo_Setweapon_apRounds=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_apRounds",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// Rate of fire is two-tier again, with level 1 first and then level 0.
		if(undo_Setweapon_RateFire2==1){
			undo_Setweapon_RateFire2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_RateFire",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Setweapon_RateFire==1){
			undo_Setweapon_RateFire=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_RateFire",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// The receiver that runs is the one named in the string, Setweapon_setChargedRounds. The
		// flag's own name plays no part in the call.
		if(undo_Setweapon_setChargedRound==1){
			undo_Setweapon_setChargedRound=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_setChargedRounds",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		// Fitness is the resistance upgrade with three tiers. The flags are checked from the top
		// down and send levels 2, 1 and 0 in that order. With all three flags set, the final level
		// is 0 and addtPoint is sent three times.
		if(undo_SetRes_Fitness3==1){
			undo_SetRes_Fitness3=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Fitness",2);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetRes_Fitness2==1){
			undo_SetRes_Fitness2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Fitness",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// The base Fitness flag comes last so that level 0 is the final value whenever it is set.
		if(undo_SetRes_Fitness==1){
			undo_SetRes_Fitness=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Fitness",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// The single-tier resistance upgrades that follow each send level 0. Each is independent
		// of the others, so any mix of them can be undone in one call.
		if(undo_SetRes_SpeedEnchance==1){
			undo_SetRes_SpeedEnchance=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_SpeedEnhance",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// MicroSkin has two tiers and is undone as level 1 and then level 0.
		if(undo_SetRes_MicroSkin2==1){
			undo_SetRes_MicroSkin2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_MicroSkin",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetRes_MicroSkin==1){
			undo_SetRes_MicroSkin=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_MicroSkin",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// The receiver is SetRes_Ballistic_Resistence, exactly as spelled in the string, and not a
		// name taken from the flag.
		if(undo_setRes_Ballistic_Experience==1){
			undo_setRes_Ballistic_Experience=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Ballistic_Resistence",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetRes_ShockArmor==1){
			undo_SetRes_ShockArmor=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_ShockArmor",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetRes_EnergyResistance==1){
			undo_SetRes_EnergyResistance=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_EnergyResistance",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetRes_TacticalLongRange==1){
			undo_SetRes_TacticalLongRange=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetRes_TacticalLongRange",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		// The frag section mixes two message shapes. The base purchase is undone by noFrag, sent
		// with no value, and it is checked before the count, damage, range and radius tiers. Those
		// tier messages are still sent after noFrag in the same call, so the receiver sees the
		// removal first and the level resets afterwards.
		if(undo_SetFrag==1){
			undo_SetFrag=0;
			mySquadPrefabs[activeSquad_id].SendMessage("noFrag");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// Frag count, damage, range and radius are each two-tier, sending level 1 and then level
		// 0.
		if(undo_SetFragCount2==1){
			undo_SetFragCount2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragCount",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetFragCount==1){
			undo_SetFragCount=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragCount",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		if(undo_SetFragDamage2==1){
			undo_SetFragDamage2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragDamage",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetFragDamage==1){
			undo_SetFragDamage=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragDamage",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		if(undo_SetFragRange2==1){
			undo_SetFragRange2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragRange",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetFragRange==1){
			undo_SetFragRange=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragRange",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		if(undo_SetFragRadius2==1){
			undo_SetFragRadius2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragRadius",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetFragRadius==1){
			undo_SetFragRadius=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetFragRadius",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// The EMP section mirrors the frag one. noEmp is sent with no value first, followed by the
		// count, range, timer, explosion damage and explosion radius levels.
		if(undo_SetEmp==1){
			undo_SetEmp=0;
			mySquadPrefabs[activeSquad_id].SendMessage("noEmp");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// EMP count and EMP range are two-tier, so their flags ending in 2 are checked before
		// their base flags.
		if(undo_SetEmpCount2==1){
			undo_SetEmpCount2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmpCount",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetEmpCount==1){
			undo_SetEmpCount=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmpCount",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetEmpRange2==1){
			undo_SetEmpRange2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmpRange",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetEmpRange==1){
			undo_SetEmpRange=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmpRange",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// The timer and explosion damage upgrades have one tier each and send level 0.
		if(undo_SetEmpTimer==1){
			undo_SetEmpTimer=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmpTimer",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetEmp_ExplosionDamage==1){
			undo_SetEmp_ExplosionDamage=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmp_ExplosionDamage",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// Explosion radius has two tiers and ends the EMP section.
		if(undo_SetEmp_ExplosionRadius2==1){
			undo_SetEmp_ExplosionRadius2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmp_ExplosionRadius",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetEmp_ExplosionRadius==1){
			undo_SetEmp_ExplosionRadius=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetEmp_ExplosionRadius",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		// Electronic hacking is three-tier like Fitness, with levels 2, 1 and 0 sent from the top
		// down.
		if(undo_SetElectronicHacking3==1){
			undo_SetElectronicHacking3=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking",2);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicHacking2==1){
			undo_SetElectronicHacking2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicHacking==1){
			undo_SetElectronicHacking=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// The remaining electronic upgrades, from build speed to turrets, are single-tier and each
		// send level 0.
		if(undo_SetElectronicBuildSpeed==1){
			undo_SetElectronicBuildSpeed=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicBuildSpeed",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicFiberSkin==1){
			undo_SetElectronicFiberSkin=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicFiberSkin",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicHackTurret==1){
			undo_SetElectronicHackTurret=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHackTurret",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		if(undo_SetElectronicChargedRounds==1){
			undo_SetElectronicChargedRounds=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicChargedRounds",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicLandMines==1){
			undo_SetElectronicLandMines=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicLandMines",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicHackSpeed==1){
			undo_SetElectronicHackSpeed=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHackSpeed",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetElectronicTurrets==1){
			undo_SetElectronicTurrets=0;
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicTurrets",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		// Among the recon upgrades, only the cloak generator has two tiers. The others each send
		// level 0 to their own receiver.
		if(undo_Recon_Speed_Enchance==1){
			undo_Recon_Speed_Enchance=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_Speed_Enchance",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// The flag ending in 2 sends level 1 before the base flag sends 0.
		if(undo_Recon_CloackGenerator2==1){
			undo_Recon_CloackGenerator2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_CloackGenerator",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_CloackGenerator==1){
			undo_Recon_CloackGenerator=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_CloackGenerator",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_Teletransport==1){
			undo_Recon_Teletransport=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_Teletransport",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_Marksman==1){
			undo_Recon_Marksman=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_Marksman",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_HpShot==1){
			undo_Recon_HpShot=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_HpShot",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_SomeGR==1){
			undo_Recon_SomeGR=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_SomeGR",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_FiberPlatting==1){
			undo_Recon_FiberPlatting=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_FiberPlatting",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_AssaultSpecialist==1){
			undo_Recon_AssaultSpecialist=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_AssaultSpecialist",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Recon_HP_Explosive==1){
			undo_Recon_HP_Explosive=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Recon_HP_Explosive",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
			
		
		// Assault speed and hardened armor are two-tier. The other assault upgrades send level 0.
		if(undo_Assault_Speed_Enchance2==1){
			undo_Assault_Speed_Enchance2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_Speed_Enchance",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_Speed_Enchance==1){
			undo_Assault_Speed_Enchance=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_Speed_Enchance",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		if(undo_Assault_HardenedArmor2==1){
			undo_Assault_HardenedArmor2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_HardenedArmor",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_HardenedArmor==1){
			undo_Assault_HardenedArmor=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_HardenedArmor",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// From the ballistic shield to the ring of fire, each assault flag is single-tier.
		if(undo_Assault_BallisticShield==1){
			undo_Assault_BallisticShield=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_BallisticShield",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_WeaponSpecialist==1){
			undo_Assault_WeaponSpecialist=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_WeaponSpecialist",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_ResistSupression==1){
			undo_Assault_ResistSupression=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_ResistSupression",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_EnergyShield==1){
			undo_Assault_EnergyShield=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_EnergyShield",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_NanoFiberSkin==1){
			undo_Assault_NanoFiberSkin=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_NanoFiberSkin",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Assault_RingOfFire==1){
			undo_Assault_RingOfFire=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Assault_RingOfFire",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		// In the support section, plasteel armor and focus fire are two-tier, and the rest send
		// level 0.
		if(undo_Support_PlasteelArmor2==1){
			undo_Support_PlasteelArmor2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_PlasteelArmor",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Support_PlasteelArmor==1){
			undo_Support_PlasteelArmor=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_PlasteelArmor",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		if(undo_Support_FocusFire2==1){
			undo_Support_FocusFire2=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_FocusFire",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Support_FocusFire==1){
			undo_Support_FocusFire=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_FocusFire",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// Explosive rounds through magma rocket are single-tier support upgrades, handled one flag
		// at a time.
		if(undo_Support_ExplosiveRounds==1){
			undo_Support_ExplosiveRounds=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_ExplosiveRounds",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Support_TargetDrone==1){
			undo_Support_TargetDrone=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_TargetDrone",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Support_BarrierShield==1){
			undo_Support_BarrierShield=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_BarrierShield",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Support_AP_Rounds==1){
			undo_Support_AP_Rounds=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_AP_Rounds",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Support_SupportDrone==1){
			undo_Support_SupportDrone=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_SupportDrone",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}	
		if(undo_Support_MagmaRocket==1){
			undo_Support_MagmaRocket=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Support_MagmaRocket",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		

		// From here the faction sections switch to removal messages sent with no value, one per
		// flag, each still paired with addtPoint 1. Because no level is passed, these upgrades
		// have no intermediate tier to fall back to; the message either runs or not.
		if(undo_Santos_setBarrage==1){
			undo_Santos_setBarrage=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_noBarrage");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_SetFocus==1){
			undo_Santos_SetFocus=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_noFocus");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_AP_Shells==1){
			undo_Santos_AP_Shells=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_AP_Shells");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_Inspiration==1){
			undo_Santos_Inspiration=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_Inspiration");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_Elites==1){
			undo_Santos_Elites=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_Elites");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_NoMercy==1){
			undo_Santos_NoMercy=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_NoMercy");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_HE_Shells==1){
			undo_Santos_HE_Shells=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_HE_Shells");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_Entrench==1){
			undo_Santos_Entrench=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_Entrench");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Santos_Armored_Warfare==1){
			undo_Santos_Armored_Warfare=0;
			mySquadPrefabs[activeSquad_id].SendMessage("Santos_no_Armored_Warfare");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
			
		
		
		// The ULA upgrades are all single removals, each named no_ followed by the flag's suffix.
		if(undo_ULA_Explosive_Expert == 1){
			undo_ULA_Explosive_Expert=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_Explosive_Expert");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_Cloacking_Gen == 1){
			undo_ULA_Cloacking_Gen=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_Cloacking_Gen");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_Proximity_Bomb == 1){
			undo_ULA_Proximity_Bomb=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_Proximity_Bomb");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_Ap_Explosives == 1){
			undo_ULA_Ap_Explosives=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_Ap_Explosives");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_Flammable_Capsules == 1){
			undo_ULA_Flammable_Capsules=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_Flammable_Capsules");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_Shredded_Particles == 1){
			undo_ULA_Shredded_Particles=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_Shredded_Particles");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_HpMine == 1){
			undo_ULA_HpMine=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_HpMine");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_HE_Explosives == 1){
			undo_ULA_HE_Explosives=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_HE_Explosives");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_ExtraLoad == 1){
			undo_ULA_ExtraLoad=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_ExtraLoad");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ULA_PlasmaParticles == 1){
			undo_ULA_PlasmaParticles=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ULA_PlasmaParticles");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
			
		
		
		// The ELC upgrades follow the same no_ removal pattern, eight flags in all.
		if(undo_ELC_SetDevotion == 1){
			undo_ELC_SetDevotion=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetDevotion");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetFaithShield == 1){
			undo_ELC_SetFaithShield=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetFaithShield");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetDivineInspiration == 1){
			undo_ELC_SetDivineInspiration=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetDivineInspiration");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetAvatar == 1){
			undo_ELC_SetAvatar=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetAvatar");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetFocus == 1){
			undo_ELC_SetFocus=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetFocus");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetBeaconLight == 1){
			undo_ELC_SetBeaconLight=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetBeaconLight");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetPaladin == 1){
			undo_ELC_SetPaladin=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetPaladin");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_ELC_SetDivineWrath == 1){
			undo_ELC_SetDivineWrath=0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_ELC_SetDivineWrath");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		// The sRev section has ten flags, each removed by its own no_ message.
		if(undo_sRev_Teleportation == 1){
			undo_sRev_Teleportation =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_Teleportation");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_PowerGen == 1){
			undo_sRev_PowerGen =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_PowerGen");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_Cloak == 1){
			undo_sRev_Cloak =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_Cloak");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_TechScopes == 1){
			undo_sRev_TechScopes =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_TechScopes");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_TechArmor == 1){
			undo_sRev_TechArmor =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_TechArmor");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_Detonation == 1){
			undo_sRev_Detonation =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_Detonation");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_Shield == 1){
			undo_sRev_Shield =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_Shield");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_ExplosiveShells == 1){
			undo_sRev_ExplosiveShells =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_ExplosiveShells");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_ScoutArmor == 1){
			undo_sRev_ScoutArmor =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_ScoutArmor");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_sRev_Disable == 1){
			undo_sRev_Disable =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_sRev_Disable");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}

		// The North section also has ten flags, and each is handled the same way.
		if(undo_SetNorth_stealth == 1){
			undo_SetNorth_stealth =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_stealth");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_ExtGene == 1){
			undo_SetNorth_ExtGene =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_ExtGene");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_LR_Shells == 1){
			undo_SetNorth_LR_Shells =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_LR_Shells");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_Dodger == 1){
			undo_SetNorth_Dodger =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_Dodger");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_Speed == 1){
			undo_SetNorth_Speed =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_Speed");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_Rage_Grenade == 1){
			undo_SetNorth_Rage_Grenade =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_Rage_Grenade");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_SR_Shells == 1){
			undo_SetNorth_SR_Shells =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_SR_Shells");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_ToughSkin == 1){
			undo_SetNorth_ToughSkin =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_ToughSkin");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_Brawler == 1){
			undo_SetNorth_Brawler =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_Brawler");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_SetNorth_Incendiary_Grenade == 1){
			undo_SetNorth_Incendiary_Grenade =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_SetNorth_Incendiary_Grenade");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		

		// The Leonis section mixes both shapes. Fortify, counter attack, honor guard, explosive
		// shells and charged muscles use no_ removals, while speed and entrench are two-tier level
		// messages.
		if(undo_Leonis_setFortify == 1){
			undo_Leonis_setFortify =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Leonis_setFortify");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// Speed sends level 1 first and then level 0, as with the weapon tiers.
		if(undo_Leonis_setSpeed2 == 1){
			undo_Leonis_setSpeed2 =0;
			mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setSpeed",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Leonis_setSpeed == 1){
			undo_Leonis_setSpeed =0;
			mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setSpeed",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Leonis_setCounter_Attack == 1){
			undo_Leonis_setCounter_Attack =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Leonis_setCounter_Attack");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Leonis_setHonor_Guard == 1){
			undo_Leonis_setHonor_Guard =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Leonis_setHonor_Guard");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// Entrench follows the same two-tier order as speed.
		if(undo_Leonis_setEntrench2 == 1){
			undo_Leonis_setEntrench2 =0;
			mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setEntrench",1);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Leonis_setEntrench == 1){
			undo_Leonis_setEntrench =0;
			mySquadPrefabs[activeSquad_id].SendMessage("Leonis_setEntrench",0);
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Leonis_setExplosive_Shells == 1){
			undo_Leonis_setExplosive_Shells =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Leonis_setExplosive_Shells");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Leonis_setCharged_Muscles == 1){
			undo_Leonis_setCharged_Muscles =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Leonis_setCharged_Muscles");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		
		// The Noctae upgrades are all no_ removals, nine flags in all.
		if(undo_Noctae_SetGrenadeLauncher == 1){
			undo_Noctae_SetGrenadeLauncher =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_SetGrenadeLauncher");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_SetRange == 1){
			undo_Noctae_SetRange =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_SetRange");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_setShrapnel_Grenades == 1){
			undo_Noctae_setShrapnel_Grenades =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setShrapnel_Grenades");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_setTargetting_IV == 1){
			undo_Noctae_setTargetting_IV =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setTargetting_IV");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_setFallBack == 1){
			undo_Noctae_setFallBack =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setFallBack");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_setFire_Load == 1){
			undo_Noctae_setFire_Load =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setFire_Load");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_setPlasma_Grenades == 1){
			undo_Noctae_setPlasma_Grenades =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setPlasma_Grenades");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		if(undo_Noctae_setCammoCloak == 1){
			undo_Noctae_setCammoCloak =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setCammoCloak");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		// This is the last flag checked. After it, upgradePoints is set from Original_XP, which
		// replaces whatever the additions at the top of the method left on the component. The
		// final point total therefore depends only on that stored value.
		if(undo_Noctae_setElectro_Shrapnel == 1){
			undo_Noctae_setElectro_Shrapnel =0;
			mySquadPrefabs[activeSquad_id].SendMessage("no_Noctae_setElectro_Shrapnel");
			mySquadPrefabs[activeSquad_id].SendMessage("addtPoint",1);
		}
		
		//now the end..
		currentSS_script.upgradePoints = Original_XP;
		
		// Clearing undo_button is the final step and is reached only if nothing above threw. If a
		// call fails partway, any counters and flags already reset stay reset.
		undo_button =0;        
	}	   
}
