/*
 * Resets the hangar's undo bookkeeping, grants a fixed bundle of credits, squad upgrade points and
 * pilot skill, and turns mech arm codes into scores. Reser_Undo_Vars and Cheat only write fields
 * of this class or message prefabs held in its arrays. The three arm methods share one
 * code-to-score table. Update_Mech_Right and Update_Mech_Left read the active mech's tmech
 * component through activeMech_id. Pre_Update_Mech_Arm applies the table to a code the caller
 * passes in. A change to the table has to be made in all three at once, or they will disagree.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Sets Original_XP, undo_button and every per-upgrade undo counter back to zero in one pass,
    /// grouped by squad role and faction tree. A field added to the undo set has to be added here
    /// too, or it will keep its old value across a reset.
    /// </summary>
    public virtual void Reser_Undo_Vars()
    {
        Original_XP = 0;
        undo_button = 0;
        undo_health = 0;
        undo_armor = 0;
        undo_accuracy = 0;
        undo_short_range_bonus = 0;
        undo_long_range_bonus = 0;
        undo_cover_bonus = 0;
        undo_Setweapon_damage = 0;
        undo_Setweapon_accuracy = 0;
        undo_Setweapon_CriticalChance = 0;
        undo_Setweapon_damage2 = 0;
        undo_Setweapon_CriticalChance2 = 0;
        undo_Setweapon_apRounds = 0;
        undo_Setweapon_RateFire = 0;
        undo_Setweapon_accuracy2 = 0;
        undo_Setweapon_RateFire2 = 0;
        undo_Setweapon_setChargedRound = 0;
        undo_SetRes_Fitness = 0;
        undo_SetRes_SpeedEnchance = 0;
        undo_SetRes_MicroSkin = 0;
        undo_SetRes_MicroSkin2 = 0;
        undo_setRes_Ballistic_Experience = 0;
        undo_SetRes_ShockArmor = 0;
        undo_SetRes_Fitness2 = 0;
        undo_SetRes_Fitness3 = 0;
        undo_SetRes_EnergyResistance = 0;
        undo_SetRes_TacticalLongRange = 0;
        undo_SetFrag = 0;
        undo_SetFragCount = 0;
        undo_SetFragRange = 0;
        undo_SetFragDamage = 0;
        undo_SetFragCount2 = 0;
        undo_SetFragDamage2 = 0;
        undo_SetFragRadius = 0;
        undo_SetFragRange2 = 0;
        undo_SetFragRadius2 = 0;
        undo_SetEmp = 0;
        undo_SetEmpCount = 0;
        undo_SetEmpRange = 0;
        undo_SetEmpTimer = 0;
        undo_SetEmpCount2 = 0;
        undo_SetEmp_ExplosionDamage = 0;
        undo_SetEmp_ExplosionRadius = 0;
        undo_SetEmpRange2 = 0;
        undo_SetEmp_ExplosionRadius2 = 0;
        undo_SetElectronicHacking = 0;
        undo_SetElectronicBuildSpeed = 0;
        undo_SetElectronicFiberSkin = 0;
        undo_SetElectronicHackTurret = 0;
        undo_SetElectronicChargedRounds = 0;
        undo_SetElectronicLandMines = 0;
        undo_SetElectronicHackSpeed = 0;
        undo_SetElectronicHacking2 = 0;
        undo_SetElectronicHacking3 = 0;
        undo_SetElectronicTurrets = 0;
        undo_Recon_Speed_Enchance = 0;
        undo_Recon_CloackGenerator = 0;
        undo_Recon_Teletransport = 0;
        undo_Recon_CloackGenerator2 = 0;
        undo_Recon_Marksman = 0;
        undo_Recon_HpShot = 0;
        undo_Recon_SomeGR = 0;
        undo_Recon_FiberPlatting = 0;
        undo_Recon_AssaultSpecialist = 0;
        undo_Recon_HP_Explosive = 0;
        undo_Assault_Speed_Enchance = 0;
        undo_Assault_HardenedArmor = 0;
        undo_Assault_BallisticShield = 0;
        undo_Assault_Speed_Enchance2 = 0;
        undo_Assault_WeaponSpecialist = 0;
        undo_Assault_ResistSupression = 0;
        undo_Assault_EnergyShield = 0;
        undo_Assault_HardenedArmor2 = 0;
        undo_Assault_NanoFiberSkin = 0;
        undo_Assault_RingOfFire = 0;
        undo_Support_PlasteelArmor = 0;
        undo_Support_FocusFire = 0;
        undo_Support_ExplosiveRounds = 0;
        undo_Support_PlasteelArmor2 = 0;
        undo_Support_TargetDrone = 0;
        undo_Support_BarrierShield = 0;
        undo_Support_AP_Rounds = 0;
        undo_Support_FocusFire2 = 0;
        undo_Support_SupportDrone = 0;
        undo_Support_MagmaRocket = 0;
        undo_Santos_setBarrage = 0;
        undo_Santos_SetFocus = 0;
        undo_Santos_AP_Shells = 0;
        undo_Santos_Inspiration = 0;
        undo_Santos_Elites = 0;
        undo_Santos_NoMercy = 0;
        undo_Santos_HE_Shells = 0;
        undo_Santos_Entrench = 0;
        undo_Santos_Armored_Warfare = 0;
        undo_ULA_Explosive_Expert = 0;
        undo_ULA_Cloacking_Gen = 0;
        undo_ULA_Proximity_Bomb = 0;
        undo_ULA_Ap_Explosives = 0;
        undo_ULA_Flammable_Capsules = 0;
        undo_ULA_Shredded_Particles = 0;
        undo_ULA_HpMine = 0;
        undo_ULA_HE_Explosives = 0;
        undo_ULA_ExtraLoad = 0;
        undo_ULA_PlasmaParticles = 0;
        undo_ELC_SetDevotion = 0;
        undo_ELC_SetFaithShield = 0;
        undo_ELC_SetDivineInspiration = 0;
        undo_ELC_SetAvatar = 0;
        undo_ELC_SetFocus = 0;
        undo_ELC_SetBeaconLight = 0;
        undo_ELC_SetPaladin = 0;
        undo_ELC_SetDivineWrath = 0;
        undo_ELC_SetAvatarShield = 0;
        undo_sRev_Teleportation = 0;
        undo_sRev_PowerGen = 0;
        undo_sRev_Cloak = 0;
        undo_sRev_TechScopes = 0;
        undo_sRev_TechArmor = 0;
        undo_sRev_Detonation = 0;
        undo_sRev_Shield = 0;
        undo_sRev_ExplosiveShells = 0;
        undo_sRev_ScoutArmor = 0;
        undo_sRev_Disable = 0;
        undo_SetNorth_stealth = 0;
        undo_SetNorth_ExtGene = 0;
        undo_SetNorth_LR_Shells = 0;
        undo_SetNorth_Dodger = 0;
        undo_SetNorth_Speed = 0;
        undo_SetNorth_Rage_Grenade = 0;
        undo_SetNorth_SR_Shells = 0;
        undo_SetNorth_ToughSkin = 0;
        undo_SetNorth_Brawler = 0;
        undo_SetNorth_Incendiary_Grenade = 0;
        undo_Leonis_setFortify = 0;
        undo_Leonis_setSpeed = 0;
        undo_Leonis_setCounter_Attack = 0;
        undo_Leonis_setHonor_Guard = 0;
        undo_Leonis_setSpeed2 = 0;
        undo_Leonis_setEntrench = 0;
        undo_Leonis_setExplosive_Shells = 0;
        undo_Leonis_setEntrench2 = 0;
        undo_Leonis_setCharged_Muscles = 0;
        undo_Noctae_SetGrenadeLauncher = 0;
        undo_Noctae_SetRange = 0;
        undo_Noctae_setShrapnel_Grenades = 0;
        undo_Noctae_setTargetting_IV = 0;
        undo_Noctae_setFallBack = 0;
        undo_Noctae_setFire_Load = 0;
        undo_Noctae_setPlasma_Grenades = 0;
        undo_Noctae_setCammoCloak = 0;
        undo_Noctae_setElectro_Shrapnel = 0;
       
    }

    public virtual void Cheat()
    {
        // Overwrites the balance rather than adding to it, so calling Cheat twice still leaves
        // 2,000,000.
        PlayerCredits = 2000000;

        // The fixed indices 0 through 11 require mySquadPrefabs to hold at least twelve entries,
        // or the call throws IndexOutOfRangeException. Each SendMessage invokes setUpgradePoints
        // with 40 on every script attached to that GameObject. With Unity's default options, it
        // logs an error if no script has that method.
        mySquadPrefabs[0].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[1].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[2].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[3].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[4].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[5].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[6].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[7].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[8].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[9].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[10].SendMessage("setUpgradePoints", 40);
        mySquadPrefabs[11].SendMessage("setUpgradePoints", 40);

        // Uses the same pattern for pilots. myPilotsPrefabs needs at least three entries, and each
        // one receives setSkillLevel with 5.
        myPilotsPrefabs[0].SendMessage("setSkillLevel",5);
        myPilotsPrefabs[1].SendMessage("setSkillLevel",5);
        myPilotsPrefabs[2].SendMessage("setSkillLevel",5);

        // Set to 1 only after every squad and pilot prefab above has been messaged.
        Check_units_can_Upgrade = 1;
    }

    /// <summary>
    /// Scores the active mech's right arm code as follows: 1 gives 3, 2 gives 2, 3 and 4 give 4, 5
    /// gives 3, and 6 gives 1. Any other code, including 0 or a negative number, falls through
    /// every branch and returns 0. For example, rightArm 3 returns 4.
    /// </summary>
    public virtual int Update_Mech_Right()
    {
       // activeMech_id must be a valid index into myMechPrefabs, and that prefab must carry a
       // tmech component. Otherwise the indexing throws, or rightArm is read through a null
       // reference.
       tmech mechtemp = (tmech) myMechPrefabs[activeMech_id].GetComponent(typeof(tmech));
       int val = 0;
       // val starts at 0 and at most one branch of the else-if chain adds to it, so the result is
       // exactly the table value, never a sum.
       if(mechtemp.rightArm == 1)
       val+= 3;
       else if (mechtemp.rightArm == 2)
       val+= 2;
       else if (mechtemp.rightArm == 3)
       val+= 4;
       else if (mechtemp.rightArm == 4)
       val+= 4;
       else if (mechtemp.rightArm == 5)
       val+= 3;
       else if (mechtemp.rightArm == 6)
       val+= 1;
       
      return val;
    }

    /// <summary>
    /// Mirrors Update_Mech_Right but reads leftArm, with an identical table. For example, leftArm 6
    /// returns 1 and leftArm 0 returns 0.
    /// </summary>
    public virtual int Update_Mech_Left()
    {
      // Has the same precondition as the right arm: a valid activeMech_id and a tmech component on
      // that prefab.
      tmech mechtemp = (tmech) myMechPrefabs[activeMech_id].GetComponent(typeof(tmech));
      int val = 0;
       if(mechtemp.leftArm == 1)
       val+= 3;
       else if (mechtemp.leftArm == 2)
       val+= 2;
       else if (mechtemp.leftArm == 3)
       val+= 4;
       else if (mechtemp.leftArm == 4)
       val+= 4;
       else if (mechtemp.leftArm == 5)
       val+= 3;
       else if (mechtemp.leftArm == 6)
       val+= 1;
       
      return val;
    }

    /// <summary>
    /// Applies the arm table directly to valor without reading any mech prefab, so it does not
    /// depend on activeMech_id. For example, valor 2 returns 2, and valor 7 matches no branch and
    /// returns 0.
    /// </summary>
    public virtual int Pre_Update_Mech_Arm(int valor)
    {
        int val = 0;

       if(valor == 1)
       val+= 3;
       else if (valor == 2)
       val+= 2;
       else if (valor == 3)
       val+= 4;
       else if (valor == 4)
       val+= 4;
       else if (valor == 5)
       val+= 3;
       else if (valor == 6)
       val+= 1;
       
      return val;
    }
}
