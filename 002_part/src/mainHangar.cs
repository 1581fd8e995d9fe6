/*
 * Declares the serialized state of the mainHangar component and contains no methods. The state is
 * asset references (textures, audio clips, fonts, prefabs, scene objects, transforms, lights,
 * animations and effect components) assigned in the Unity Inspector, plus int, float, bool and
 * string fields that hold indices, counters, timers and switches. Because the class is partial,
 * every other part of mainHangar reads and writes these same fields on a given component instance,
 * so they are the shared state between those parts. As public fields of a MonoBehaviour they are
 * saved with the scene or prefab, and the saved values replace the initializers written here once
 * the component exists.
 */
using UnityEngine;

[System.Serializable]
public partial class mainHangar : MonoBehaviour {

	//Cache/LanguagePacks/LanguagePack.js
	public int LANG=1;
	/// <summary>
	/// brisanix has no initializer, so a newly added component starts it at 0, the C# default for
	/// int. The same holds for every other int, float and bool below without an initializer (0, 0f,
	/// false), and reference fields start as null until something is assigned.
	/// </summary>
	public int brisanix;

	/// <summary>
	/// Typed as the base MonoBehaviour, so any script component can be dropped into this slot.
	/// Without a cast, code can reach only members that every MonoBehaviour has, such as enabled,
	/// SendMessage or StartCoroutine.
	/// </summary>
	public MonoBehaviour steamStats;
	/// <summary>
	/// The explicit =0 on sent_to_Steam and undo_button is the same as the int default. Removing it
	/// changes nothing, and a value saved in the scene still takes precedence.
	/// </summary>
	public int sent_to_Steam=0;
	public int undo_button=0;
	/// <summary>
	/// varOffsetMap is one of the few ints here that starts at 1 instead of 0 on a freshly added or
	/// reset component.
	/// </summary>
	public int varOffsetMap=1;
	
	//GUI_Hangar/Top_Equipments/change_slot_weapons.js
	public int Original_XP;
	/// <summary>
	/// A scene reference set through the Inspector. If it is left empty, Unity reports an
	/// unassigned-reference error as soon as code touches a member such as its transform.
	/// </summary>
	public GameObject guy_in_front_of_table;
	/// <summary>
	/// The literal is only the starting value for a newly added or reset component. After that, the
	/// value stored in the scene is what the running game sees, so editing these numbers does not
	/// change a component that is already placed.
	/// </summary>
	public Vector3 original_guy_pos = new Vector3(-13.87473f, 0.02441f, -13.07715f);
	/// <summary>
	/// render_tip1 and render_tip2 are plain ints starting at 0; nothing in this declaration limits
	/// them to 0 and 1.
	/// </summary>
	public int render_tip1 = 0;
	public int render_tip2 = 0;
	
	/// <summary>
	/// The BlackTalons ints run as name1 through name32, declared two per group as separate fields
	/// rather than as an array. Any code that walks them by number has to name each field one by
	/// one, and a thirty-third entry needs a new field.
	/// </summary>
	public int name1BlackTalons;
	public int name2BlackTalons;
	
	public int name3BlackTalons;
	public int name4BlackTalons;
	
	public int name5BlackTalons;
	public int name6BlackTalons;
	
	public int name7BlackTalons;
	public int name8BlackTalons;

	public int name9BlackTalons;
	public int name10BlackTalons;
	
	public int name11BlackTalons;
	public int name12BlackTalons;
	
	public int name13BlackTalons;
	public int name14BlackTalons;
	
	public int name15BlackTalons;
	public int name16BlackTalons;
	
	public int name17BlackTalons;
	public int name18BlackTalons;
	
	public int name19BlackTalons;
	public int name20BlackTalons;
	
	public int name21BlackTalons;
	public int name22BlackTalons;
	
	public int name23BlackTalons;
	public int name24BlackTalons;
	
	public int name25BlackTalons;
	public int name26BlackTalons;
	
	public int name27BlackTalons;
	public int name28BlackTalons;
	
	public int name29BlackTalons;
	public int name30BlackTalons;
	
	public int name31BlackTalons;
	public int name32BlackTalons;
	
	/// <summary>
	/// Fourteen separate ints, name1BTalonsHiring through name14BTalonsHiring. They are distinct
	/// from the thirty-two BlackTalons fields above despite the similar stem.
	/// </summary>
	public int name1BTalonsHiring;
	public int name2BTalonsHiring;
	
	public int name3BTalonsHiring;
	public int name4BTalonsHiring;
	
	public int name5BTalonsHiring;
	public int name6BTalonsHiring;
	
	public int name7BTalonsHiring;
	public int name8BTalonsHiring;
	
	public int name9BTalonsHiring;
	public int name10BTalonsHiring;
	
	public int name11BTalonsHiring;
	public int name12BTalonsHiring;
	
	public int name13BTalonsHiring;
	public int name14BTalonsHiring;
	
	/// <summary>
	/// Eight ints per group from here to name8Pilot: Leonis, Noctae, ELC, RGC, Northstar, ULA,
	/// Santos and Pilot. Each group is numbered 1 to 8, so the same number in two groups refers to
	/// two unrelated fields.
	/// </summary>
	public int name1Leonis;
	public int name2Leonis;
	
	public int name3Leonis;
	public int name4Leonis;
	
	public int name5Leonis;
	public int name6Leonis;
	
	public int name7Leonis;
	public int name8Leonis;

	public int name1Noctae;
	public int name2Noctae;
	
	public int name3Noctae;
	public int name4Noctae;
	
	public int name5Noctae;
	public int name6Noctae;
	
	public int name7Noctae;
	public int name8Noctae;
	
	public int name1ELC;
	public int name2ELC;
	
	public int name3ELC;
	public int name4ELC;
	
	public int name5ELC;
	public int name6ELC;
	
	public int name7ELC;
	public int name8ELC;
	
	public int name1RGC;
	public int name2RGC;
	
	public int name3RGC;
	public int name4RGC;
	
	public int name5RGC;
	public int name6RGC;
	
	public int name7RGC;
	public int name8RGC;
	
	public int name1Northstar;
	public int name2Northstar;
	
	public int name3Northstar;
	public int name4Northstar;
	
	public int name5Northstar;
	public int name6Northstar;
	
	public int name7Northstar;
	public int name8Northstar;
	
	public int name1ULA;
	public int name2ULA;
	
	public int name3ULA;
	public int name4ULA;
	
	public int name5ULA;
	public int name6ULA;
	
	public int name7ULA;
	public int name8ULA;
	
	public int name1Santos;
	public int name2Santos;
	
	public int name3Santos;
	public int name4Santos;
	
	public int name5Santos;
	public int name6Santos;
	
	public int name7Santos;
	public int name8Santos;
	
	public int name1Pilot;
	public int name2Pilot;
	
	public int name3Pilot;
	public int name4Pilot;
	
	public int name5Pilot;
	public int name6Pilot;
	
	public int name7Pilot;
	public int name8Pilot;
	
	/// <summary>
	/// Null until assigned. C# string concatenation treats null as an empty string, so "Pilot " +
	/// generated_name gives "Pilot " rather than throwing, but calling a method on it directly does
	/// throw.
	/// </summary>
	public string generated_name;
	/// <summary>
	/// Starts at -1 rather than 0. Because 0 is the first valid index of any C# array, a check for
	/// a non-negative value treats this field as unset until something stores a real index.
	/// </summary>
	public int name_new_index=-1;
	public int noCursor;
	/// <summary>
	/// Defaults to half of 1.0. If it is passed to a Unity AudioSource volume or a PlayOneShot
	/// scale, Unity works in the 0 to 1 range, where 0.5 is the midpoint.
	/// </summary>
	public float sfx_volume = 0.5f;
	
    /// <summary>
    /// Ten undo_Setweapon ints, each starting at 0. Names ending in 2 are separate fields from the
    /// unnumbered ones; for example, undo_Setweapon_damage2 and undo_Setweapon_damage do not share
    /// storage.
    /// </summary>
    public int undo_Setweapon_damage;
    public int undo_Setweapon_accuracy;
    public int undo_Setweapon_CriticalChance;
    public int undo_Setweapon_damage2;
    public int undo_Setweapon_CriticalChance2;
    public int undo_Setweapon_apRounds;
    public int undo_Setweapon_RateFire;
    public int undo_Setweapon_accuracy2;
    public int undo_Setweapon_RateFire2;
    public int undo_Setweapon_setChargedRound;
	
	/// <summary>
	/// Ten undo_SetRes ints. undo_setRes_Ballistic_Experience uses a lower-case s, unlike its
	/// neighbours, and any code that refers to it must match that spelling exactly.
	/// </summary>
	public int undo_SetRes_Fitness;
    public int undo_SetRes_SpeedEnchance;
    public int undo_SetRes_MicroSkin;
    public int undo_SetRes_MicroSkin2;
    public int undo_setRes_Ballistic_Experience;
    public int undo_SetRes_ShockArmor;
    public int undo_SetRes_Fitness2;
    public int undo_SetRes_Fitness3;
    public int undo_SetRes_EnergyResistance;
    public int undo_SetRes_TacticalLongRange;
	
	/// <summary>
	/// The Frag and Emp blocks each hold nine ints, including a numbered second copy of count,
	/// range and radius fields that is stored separately from the first.
	/// </summary>
	public int undo_SetFrag;
    public int undo_SetFragCount;
    public int undo_SetFragRange;
    public int undo_SetFragDamage;
    public int undo_SetFragCount2;
    public int undo_SetFragDamage2;
    public int undo_SetFragRadius;
    public int undo_SetFragRange2;
    public int undo_SetFragRadius2;
	
	public int undo_SetEmp;
    public int undo_SetEmpCount;
    public int undo_SetEmpRange;
    public int undo_SetEmpTimer;
    public int undo_SetEmpCount2;
    public int undo_SetEmp_ExplosionDamage;
    public int undo_SetEmp_ExplosionRadius;
    public int undo_SetEmpRange2;
    public int undo_SetEmp_ExplosionRadius2;
	
	/// <summary>
	/// Ten ints per block for the Electronic, Recon, Assault and Support sets. Hacking has three
	/// separate fields: unnumbered, 2 and 3.
	/// </summary>
	public int undo_SetElectronicHacking;
    public int undo_SetElectronicBuildSpeed;
    public int undo_SetElectronicFiberSkin;
    public int undo_SetElectronicHackTurret;
    public int undo_SetElectronicChargedRounds;
    public int undo_SetElectronicLandMines;
    public int undo_SetElectronicHackSpeed;
    public int undo_SetElectronicHacking2;
    public int undo_SetElectronicHacking3;
    public int undo_SetElectronicTurrets;
	
	public int undo_Recon_Speed_Enchance;
    public int undo_Recon_CloackGenerator;
    public int undo_Recon_Teletransport;
    public int undo_Recon_CloackGenerator2;
    public int undo_Recon_Marksman;
    public int undo_Recon_HpShot;
    public int undo_Recon_SomeGR;
    public int undo_Recon_FiberPlatting;
    public int undo_Recon_AssaultSpecialist;
    public int undo_Recon_HP_Explosive;
	
	public int undo_Assault_Speed_Enchance;
    public int undo_Assault_HardenedArmor;
    public int undo_Assault_BallisticShield;
    public int undo_Assault_Speed_Enchance2;
    public int undo_Assault_WeaponSpecialist;
    public int undo_Assault_ResistSupression;
    public int undo_Assault_EnergyShield;
    public int undo_Assault_HardenedArmor2;
    public int undo_Assault_NanoFiberSkin;
    public int undo_Assault_RingOfFire;
	
	public int undo_Support_PlasteelArmor;
    public int undo_Support_FocusFire;
    public int undo_Support_ExplosiveRounds;
    public int undo_Support_PlasteelArmor2;
    public int undo_Support_TargetDrone;
    public int undo_Support_BarrierShield;
    public int undo_Support_AP_Rounds;
    public int undo_Support_FocusFire2;
    public int undo_Support_SupportDrone;
    public int undo_Support_MagmaRocket;
	
	/// <summary>
	/// Faction-named undo blocks. Santos, ELC, Leonis and Noctae each have nine fields, while ULA,
	/// sRev and SetNorth each have ten, so code that clears a faction's set has to name every field
	/// of that block.
	/// </summary>
	public int undo_Santos_setBarrage;
    public int undo_Santos_SetFocus;
    public int undo_Santos_AP_Shells;
    public int undo_Santos_Inspiration;
    public int undo_Santos_Elites;
    public int undo_Santos_NoMercy;
    public int undo_Santos_HE_Shells;
    public int undo_Santos_Entrench;
    public int undo_Santos_Armored_Warfare;
	
	public int undo_ULA_Explosive_Expert;
    public int undo_ULA_Cloacking_Gen;
    public int undo_ULA_Proximity_Bomb;
    public int undo_ULA_Ap_Explosives;
    public int undo_ULA_Flammable_Capsules;
    public int undo_ULA_Shredded_Particles;
    public int undo_ULA_HpMine;
    public int undo_ULA_HE_Explosives;
    public int undo_ULA_ExtraLoad;
    public int undo_ULA_PlasmaParticles;
	
	public int undo_ELC_SetDevotion;
    public int undo_ELC_SetFaithShield;
    public int undo_ELC_SetDivineInspiration;
    public int undo_ELC_SetAvatar;
    public int undo_ELC_SetFocus;
    public int undo_ELC_SetBeaconLight;
    public int undo_ELC_SetPaladin;
    public int undo_ELC_SetDivineWrath;
    public int undo_ELC_SetAvatarShield;
	
	public int undo_sRev_Teleportation;
    public int undo_sRev_PowerGen;
    public int undo_sRev_Cloak;
    public int undo_sRev_TechScopes;
    public int undo_sRev_TechArmor;
    public int undo_sRev_Detonation;
    public int undo_sRev_Shield;
    public int undo_sRev_ExplosiveShells;
    public int undo_sRev_ScoutArmor;
    public int undo_sRev_Disable;
	
	public int undo_SetNorth_stealth;
    public int undo_SetNorth_ExtGene;
    public int undo_SetNorth_LR_Shells;
    public int undo_SetNorth_Dodger;
    public int undo_SetNorth_Speed;
    public int undo_SetNorth_Rage_Grenade;
    public int undo_SetNorth_SR_Shells;
    public int undo_SetNorth_ToughSkin;
    public int undo_SetNorth_Brawler;
    public int undo_SetNorth_Incendiary_Grenade;
	
	public int undo_Leonis_setFortify;
    public int undo_Leonis_setSpeed;
    public int undo_Leonis_setCounter_Attack;
    public int undo_Leonis_setHonor_Guard;
    public int undo_Leonis_setSpeed2;
    public int undo_Leonis_setEntrench;
    public int undo_Leonis_setExplosive_Shells;
    public int undo_Leonis_setEntrench2;
    public int undo_Leonis_setCharged_Muscles;
	
	public int undo_Noctae_SetGrenadeLauncher;
    public int undo_Noctae_SetRange;
    public int undo_Noctae_setShrapnel_Grenades;
    public int undo_Noctae_setTargetting_IV;
    public int undo_Noctae_setFallBack;
    public int undo_Noctae_setFire_Load;
    public int undo_Noctae_setPlasma_Grenades;
    public int undo_Noctae_setCammoCloak;
    public int undo_Noctae_setElectro_Shrapnel;

    /// <summary>
    /// Six undo ints for unit stats (health, armor, accuracy, two range bonuses and cover bonus),
    /// kept apart from the per-skill undo blocks above.
    /// </summary>
    public int undo_health;
    public int undo_armor;
    public int undo_accuracy;
    public int undo_short_range_bonus;
    public int undo_long_range_bonus;
    public int undo_cover_bonus;
	
	//Start/Gui/camera_control/cameraScript.js
	public GameObject @operator;
	
	// Guide for Factions -> 1=SANTOS | 2=UBER | 3=NORTHSTAR | 4=LEONIS | 5=NOCTAE | 6=TZANAR | 7=RGC | 8=ELC | 0=UNKNOWN
	public int SANTOS_FACTION = 1;
 	/// <summary>
 	/// These faction ids are ordinary serialized int fields, not const. A value saved in the scene
 	/// can differ from the initializer, and any comparison against them uses whatever the component
 	/// holds at run time.
 	/// </summary>
 	public int UBER_FACTION   = 2;
  	public int NORTHSTAR_FACTION = 3;
 	public int LEONIS_FACTION   = 4;
 	public int NOCTAE_FACTION   = 5;
 	public int TZANAR_FACTION   = 6;
 	public int RGC_FACTION   = 7;
 	public int ELC_FACTION   = 8;
	/// <summary>
	/// Because UNKNOWN_FACTION is 0, any int field that was never assigned compares equal to it.
	/// For example, a fresh faction variable reads as unknown without any explicit setup.
	/// </summary>
	public int UNKNOWN_FACTION = 0;
	
	/// <summary>
	/// Clip references assigned in the Inspector. They stay null if left empty, and passing null to
	/// AudioSource.PlayOneShot plays nothing.
	/// </summary>
	public AudioClip unit_in;
	public AudioClip unit_out;
	
 	/// <summary>
 	/// Eleven separate slot_upgrade textures, numbered 1 to 11, with no array to index them by
 	/// number.
 	/// </summary>
 	public Texture2D slot_upgrade1;
   
	public Texture2D slot_upgrade2;
    
	public Texture2D slot_upgrade3;
   
	public Texture2D slot_upgrade4;
   	public Texture2D slot_upgrade5;
    
	public Texture2D slot_upgrade6;
   	public Texture2D slot_upgrade7;
   	public Texture2D slot_upgrade8;
  
	public Texture2D slot_upgrade9;
    
	public Texture2D slot_upgrade10;
	public Texture2D slot_upgrade11;

	/// <summary>
	/// upgrade_sfx and upgrade_cruiser_sfx are two independent clips, so the two can be set to the
	/// same sound or to different ones.
	/// </summary>
	public AudioClip upgrade_sfx;
	public AudioClip upgrade_cruiser_sfx;
	
	//Scripts/BigWindows/MissionBriefing.js
	public int IN_TUTORIAL;
	/// <summary>
	/// MissionBriefing is an int, not a reference to a briefing object. The GameObject fields that
	/// follow hold the briefing's scene objects separately.
	/// </summary>
	public int MissionBriefing;
	public GameObject missionBriefingText;
	public GameObject missionTitle;
	public GameObject missionTexture;
	public GameObject missionPlanet;
	public GameObject missionSector;
	/// <summary>
	/// BriefingFrame is a texture, while BriefingGUI just below is a GameObject. The two share a
	/// name stem but not a type.
	/// </summary>
	public Texture2D BriefingFrame;
	public GameObject BriefingGUI;
	/// <summary>
	/// One texture per named mission briefing, each assigned separately in the Inspector. Adding a
	/// mission image means adding another field.
	/// </summary>
	public Texture2D briefing_incision_img;
	public Texture2D briefing_winter_rescue_img;  
	
	public Texture2D briefing_desert_fire_img;
	public Texture2D briefing_assassination_img;
	public Texture2D briefing_bear_claw_img;
	public Texture2D briefing_black_moon_img;
	public Texture2D briefing_sucubus_img;         
	public Texture2D briefing_swarm_img;
	public Texture2D briefing_night_slash_img;         
	public Texture2D briefing_valiant_guardian;
	public Texture2D briefing_wipeout_img;
	public Texture2D briefing_lonestar_img;
	public Texture2D briefing_valiant_striker_img;         
	public Texture2D briefing_bastion_img;
	public Texture2D briefing_palace_img;
	
	/// <summary>
	/// Ten random_map textures numbered 1 to 10. Choosing one by a random number requires mapping
	/// each number to its field, because they are not in an array.
	/// </summary>
	public Texture2D random_map1;
	public Texture2D random_map2;
	public Texture2D random_map3;
	public Texture2D random_map4;
	public Texture2D random_map5;
	public Texture2D random_map6;
	public Texture2D random_map7;
	public Texture2D random_map8;
	public Texture2D random_map9;
	public Texture2D random_map10;
	
	//Start/Scripts/controle_missions.gd
	public GameObject DropDif;
	
	/// <summary>
	/// Nine talk clips as separate fields. random_Talk_Time is a float kept alongside them, not one
	/// of the clips.
	/// </summary>
	public AudioClip random_Talk1;
	public AudioClip random_Talk2;
	public AudioClip random_Talk3;
	public AudioClip random_Talk4;
	public AudioClip random_Talk5;
	public AudioClip random_Talk6;
	public AudioClip random_Talk7;
	public AudioClip random_Talk8;
	public AudioClip random_Talk9;
	public float random_Talk_Time;
	
	//Scripts/Gui/LoadingGui2.js
	public GameObject slot1_save;
	/// <summary>
	/// Twelve save-slot objects, slot1_save through slot12_save, each a separate field. The load
	/// slots below repeat the same numbering on twelve other fields, so slot3_save and slot3_load
	/// are distinct objects unless both are assigned the same one.
	/// </summary>
	public GameObject slot2_save;
	public GameObject slot3_save;
	public GameObject slot4_save;
	public GameObject slot5_save;
	public GameObject slot6_save;
	public GameObject slot7_save;
	public GameObject slot8_save;
	public GameObject slot9_save;
	public GameObject slot10_save;
	public GameObject slot11_save;
	public GameObject slot12_save;

	/// <summary>
	/// Twelve load-slot objects, slot1_load through slot12_load, numbered to match the save slots
	/// above.
	/// </summary>
	public GameObject slot1_load;
	public GameObject slot2_load;
	public GameObject slot3_load;
	public GameObject slot4_load;
	public GameObject slot5_load;
	public GameObject slot6_load;
	public GameObject slot7_load;
	public GameObject slot8_load;
	public GameObject slot9_load;
	public GameObject slot10_load;
	public GameObject slot11_load;
	public GameObject slot12_load;


	
	/// <summary>
	/// Eight preview textures, one per named mech model.
	/// </summary>
	public Texture2D beast_preview;
	public Texture2D behemoth_preview;
	public Texture2D crusader_preview;
	public Texture2D hydra_preview;
	public Texture2D nova_preview;
	public Texture2D raven_preview;
	public Texture2D titan_preview;
	public Texture2D vauhax_preview;
	
	//Gui/Hangar/InfoSave
	public GameObject LevelName;
	/// <summary>
	/// These are GameObjects rather than strings or textures. Showing a date, progress or credits
	/// therefore means changing a component on the object, such as its text, not assigning to the
	/// field.
	/// </summary>
	public GameObject SavedDate;
	public GameObject LProgress;
	public GameObject LevelProgress;
	public GameObject CreditsAvailable;
	public GameObject LevelImage;
	
	//Start/Gui/GUI_Hangar/camera_mark.gd
	public MonoBehaviour BlackWhite;

	/// <summary>
	/// A string field named oNome, null until it is assigned.
	/// </summary>
	public string oNome;
	
	//Gui/Hangar
	public Texture2D black;
	/// <summary>
	/// Background and frame textures for hangar panels.
	/// </summary>
	public Texture2D UnitsUpgradeGUI;
	public Texture2D PersonalizeUnitGUI;
	public Texture2D inbox_GUI;
	
	//Start/Gui/GUI_Engineer/Engineer.js
	public GameObject Engineer_mesh;
	
	//Start/Gui/GUI_Hangar/cameraCrusier?
	public GameObject Cruiser_mesh;
	/// <summary>
	/// DummyCruiser is a separate reference from Cruiser_mesh, and nothing here ties the two
	/// together.
	/// </summary>
	public GameObject DummyCruiser;
	
	//Start/Gui/GUI_Hangar/choose_mission
	public Texture2D mission_ok_to_go;
	/// <summary>
	/// mission_ok_to_go and bar_glow are two independent textures.
	/// </summary>
	public Texture2D bar_glow;
	
	//Start/Gui/GUI_Hangar/control_planets
	public GameObject Planet1_3d;
	/// <summary>
	/// Five 3D planet objects numbered 1 to 5. The Planet1 to Planet5 fields further down are
	/// separate references with a similar name.
	/// </summary>
	public GameObject Planet2_3d;
	public GameObject Planet3_3d;
	public GameObject Planet4_3d;
	public GameObject Planet5_3d;


	//GUI_Hangar/GUI_Main/mainMenu.js
	public GameObject GUI_WINDOWS;
	/// <summary>
	/// Five numbered window objects under GUI_WINDOWS, each its own field.
	/// </summary>
	public GameObject window1;
	public GameObject window2;
	public GameObject window3;
	public GameObject window4;
	public GameObject window5;
	/// <summary>
	/// NEW_EMAIL is an int starting at 0, not a bool.
	/// </summary>
	public int NEW_EMAIL;

	//"Start/Gui/GUI_Hangar/main_menu.js"
	public GameObject window_save;
	/// <summary>
	/// One GameObject per save, load and return-to-menu dialog. Each is an independent reference,
	/// so enabling one has no effect on the others.
	/// </summary>
	public GameObject window_load;
	public GameObject window_game_saved;
	public GameObject window_game_loaded;
	public GameObject window_return_mainMenu;

	/// <summary>
	/// GUI_Inbox is a GameObject, while ShowInbox further down is an int. They are separate pieces
	/// of state.
	/// </summary>
	public GameObject GUI_Inbox;


	//GUI_Hangar/GUI_Engineer/Engineer_Cruiser.js
	public GameObject mailText;
	
	/// <summary>
	/// Fields typed as Transform take a GameObject in the Inspector, and Unity stores that object's
	/// Transform. Position, rotation and scale are then available without calling GetComponent.
	/// </summary>
	public Transform mech_cruiser_upgrade;
	public Transform squads_mech_upgrade;
	public Transform dropship_upgrade;
	public Transform attack_ships_upgrade;
	public Transform attack_ships_timer;

	/// <summary>
	/// Upper-case names, but these are ordinary mutable ints starting at 0, not constants.
	/// </summary>
	public int UPGRADE_MECH;
	public int UPGRADE_SQUAD;
	public int UPGRADE_WEIGHT;
	public int UPGRADE_ATTACK_SHIPS;
	public int UPGRADE_DROPSHIP_TIMER;
	public int WINDOW_ENG_BUY;


	/// <summary>
	/// window_F and window_FR are two separate window textures.
	/// </summary>
	public Texture2D window_F;
	public Texture2D window_FR;
	
	//GUI_ENGINEER/WINDOWS_UPGRADE/Engineer_Squad_Window.gd
	public Texture2D upGrade;
	/// <summary>
	/// ShowCruiser is an int starting at 0, not a bool.
	/// </summary>
	public int ShowCruiser;
	public Texture2D CruiserUpgrade;
	public Texture2D vertical_political_bar;

	/// <summary>
	/// Total_num_Squads and Total_num_Mechs are plain ints. Nothing in this declaration links them
	/// to the Length of mySquadPrefabs or myMechPrefabs.
	/// </summary>
	public int Total_num_Squads;
	public int Total_num_Mechs;
	
	//GUI_MARKET/GUI_Squad_Market.gd
	public Texture2D tzanar_logo_red;

	  
	/// <summary>
	/// Each faction below has blue, red and green logo textures. Tzanar has only the red variant
	/// declared, so there is no tzanar field to return for blue or green.
	/// </summary>
	public Texture2D elc_logo_blue;
	public Texture2D elc_logo_red;
	public Texture2D elc_logo_green;
	   
	public Texture2D leonis_logo_blue;   
	public Texture2D leonis_logo_red;
	public Texture2D leonis_logo_green;
	   
	public Texture2D noctae_logo_blue;   
	public Texture2D noctae_logo_red;
	public Texture2D noctae_logo_green;
	   
	public Texture2D northstar_logo_blue;
	public Texture2D northstar_logo_red;
	public Texture2D northstar_logo_green;
	  
	public Texture2D rgc_logo_blue;
	public Texture2D rgc_logo_red;
	public Texture2D rgc_logo_green;
	   
	public Texture2D santos_logo_blue;
	public Texture2D santos_logo_red;
	public Texture2D santos_logo_green;
	   
	public Texture2D uber_logo_blue;
	public Texture2D uber_logo_red;
	public Texture2D uber_logo_green;
	
	//GUI_Hangar/GUI_FrameWork/Error_Window.js
	public int ERROR_WINDOW_MAX_SQUADS;
	/// <summary>
	/// ERROR_WINDOW_MAX_SQUADS and ERROR_WINDOW_MAX_MECHS are mutable ints starting at 0, despite
	/// their constant-style names.
	/// </summary>
	public int ERROR_WINDOW_MAX_MECHS;
	
	//GUI_HANGAR/GUI_Bonus/Bonus_window.js
	public int PILOT_ADDED;
	/// <summary>
	/// Eight bonus ints, one per kind of addition or upgrade, each starting at 0.
	/// </summary>
	public int SQUAD_ADDED;
	public int MECH_ADDED;
	public int MECH_BAY_UPGRADED;
	public int BARRACKS_UPGRADED;
	public int DROPSHIP_WEIGHT_UPGRADED;
	public int DROPSHIP_TIMER_UPGRADED;
	public int DROPSHIP_UPGRADED;
	
	//'GUI_Hangar/GUI_MechBay/Equip_Weapons.js
	public int xaxz;
	/// <summary>
	/// The field names xaxz and yaxz are used as they stand. The pselect and psize ints below come
	/// in X and Y pairs, with a second pselect pair suffixed 2.
	/// </summary>
	public int yaxz;
	public int pselectX;
	public int pselectY;
	public int pselectX2;
	public int pselectY2;
	public int psizeX;
	public int psizeY;
	
	//Gui_Hangar/GUi_FrameWork/main_window.gd
	public Texture2D tipWindow;
	/// <summary>
	/// tipWindow and blackTexture are two separate textures.
	/// </summary>
	public Texture2D blackTexture;
	
	//Scripts/Gui_Equipment/FRAME/Main_Left_Menu.gd
	public Texture2D tooltip_window;
	/// <summary>
	/// tab_gui and tab_guiH are two textures for the same tab, differing only by the H suffix.
	/// audio_market and audio_hangar are two separate clips.
	/// </summary>
	public Texture2D tab_gui;
	public Texture2D tab_guiH;
	public AudioClip audio_market;
	public AudioClip audio_hangar;
	
	//Scripts/Gui_Equipment/MissionSelection/Mission_Selection.gd
	public Texture2D launch_drop_over;
	//Start/Gui/GUI_Hangar/BarBottom/mainBarMenu.gd
	public Texture2D launch_drop;
	

	//GUI_Hangar/camera_control/camera_hangar_effect.gd
	public MonoBehaviour blur_Effect;
	/// <summary>
	/// These effect slots are typed as MonoBehaviour, so any image-effect script can be assigned.
	/// Turning one on or off works through enabled without knowing its concrete type.
	/// </summary>
	public MonoBehaviour hangar_effect1;
	public MonoBehaviour hangar_effect2;
	public MonoBehaviour hangar_effect3;
	/// <summary>
	/// hangar_light, Engineer1_light and Engineer2_light are Light components. Their intensity,
	/// color and enabled state can be changed directly.
	/// </summary>
	public Light hangar_light;

	/// <summary>
	/// The engineer area has two effect slots and two lights, and the market area below has two
	/// effects plus a tilt component.
	/// </summary>
	public MonoBehaviour engineer_effect1;
	public MonoBehaviour engineer_effect2;
	public Light Engineer1_light;
	public Light Engineer2_light;

	public MonoBehaviour market_effect1;
	public MonoBehaviour market_effect2;
	public MonoBehaviour market_tilt;

	/// <summary>
	/// barracks_effect1 is the only effect slot for the barracks.
	/// </summary>
	public MonoBehaviour barracks_effect1;

	/// <summary>
	/// barracks_Animation is an Animation component (the legacy animation system), not an Animator.
	/// </summary>
	public Animation barracks_Animation;

	/// <summary>
	/// MarketPlace_Mesh is declared as a GameObject even though its name says mesh.
	/// </summary>
	public GameObject MarketPlace_Mesh;

	/// <summary>
	/// Hangar_Tilt and MechBay_Tilt are two independent tilt components typed as MonoBehaviour.
	/// </summary>
	public MonoBehaviour Hangar_Tilt;
	public MonoBehaviour MechBay_Tilt;

	/// <summary>
	/// fxaa_mono is another effect slot typed as MonoBehaviour.
	/// </summary>
	public MonoBehaviour fxaa_mono;

	/// <summary>
	/// UnitCapacity and TotalWeight are plain ints starting at 0. Nothing in this declaration keeps
	/// TotalWeight at or below UnitCapacity.
	/// </summary>
	public int UnitCapacity;
	public int TotalWeight;
	
	//Start/GUI/camera_Contol/Camera
	public Texture2D evacuation_jpg;
	/// <summary>
	/// One texture per mission or map image; cSkirmish1 sits on its own after the group.
	/// </summary>
	public Texture2D industrial_jpg;
	public Texture2D assassination_jpg;
	public Texture2D ambush_jpg;
	public Texture2D sabotage_jpg;
	public Texture2D caraibas_jpg;
	public Texture2D indoor2_jpg;
	public Texture2D industrialWorld_jpg;
	public Texture2D industrial_forest3;
	public Texture2D industrial_forest2;
	public Texture2D snowInvasion;
	public Texture2D saveGeneral;
	public Texture2D desert_1;
	public Texture2D forest_1;
	public Texture2D palace;
	
	public Texture2D cSkirmish1;
	
	//"Scripts/Gui_Equipment/MissionSelection/Mission_Selected.gd 
	public Texture2D Islands2;
	/// <summary>
	/// Map textures in numbered series: Islands 2 to 3, Desert, Snow and SForest 1 to 3, and
	/// industrialS 1 to 2. There is no Islands1 field in this series.
	/// </summary>
	public Texture2D Islands3;

	public Texture2D Desert_1;
	public Texture2D Desert_2;
	public Texture2D Desert_3;

	public Texture2D Snow_1;
	public Texture2D Snow_2;
	public Texture2D Snow_3;

	public Texture2D SForest1;
	public Texture2D SForest2;
	public Texture2D SForest3;

	public Texture2D industrialS1;
	public Texture2D industrialS2;
	
	/// <summary>
	/// mission_selected, mission_selected_empty and closedSlot are separate textures.
	/// </summary>
	public Texture2D mission_selected;
	public Texture2D mission_selected_empty;
	public Texture2D closedSlot;
	
	//Start/Gui/main_frames_effects/corners_effecs.gd
	public Texture2D hangar_blink_back;
	/// <summary>
	/// hangar_blink_back and hangar_blink_Frame are two separate textures.
	/// </summary>
	public Texture2D hangar_blink_Frame;

	//Start/Gui/Gui_buttons/Change_Mech.gd
	public AudioClip equipa1;
	/// <summary>
	/// equipa1, equipa2 and PlatoonEquipWeapons are independent audio clips.
	/// </summary>
	public AudioClip equipa2;

	public AudioClip PlatoonEquipWeapons;

	/// <summary>
	/// pilotMesh is a GameObject reference, not a Mesh asset.
	/// </summary>
	public GameObject pilotMesh;


	//Start/Gui/GUI_Equipment/Left_Frame_List.gd
	public int SellingSquads;
	/// <summary>
	/// SellingSquads, SellingEquipment and SellingMechs are three separate ints, one per category,
	/// each starting at 0.
	/// </summary>
	public int SellingEquipment;
	public int SellingMechs;
	
	/// <summary>
	/// Arrow textures come with _BW and up and down variants. Each variant is its own field and
	/// needs its own Inspector assignment.
	/// </summary>
	public Texture2D smallArrow;
	public Texture2D smallArrow_BW;
	public Texture2D mouseOver_skill;

	public Texture2D equipmentTab;
	public Texture2D equipment_left;
	public Texture2D equipment_left_H;
	
	public Texture2D equip_weapons_info;
	public Texture2D equip_weapons_infoH;
	
	public Texture2D doubleArrow;
	public Texture2D doubleArrow_BW;
	public Texture2D doubleArrow2;
	public Texture2D doubleArrow2_up;
	public Texture2D doubleArrow2_down;
	public Texture2D doubleArrow2_BW;
	public Texture2D doubleArrow2_BW_up;
	public Texture2D doubleArrow2_BW_down;
	
	//Recon
	public Texture2D skill_Accuracy;
	/// <summary>
	/// From here on, every skill icon is a pair: a plain texture and a _BW field with the same
	/// stem. Adding a skill means declaring and assigning both, and a missing _BW texture stays
	/// null even when the plain one is set.
	/// </summary>
	public Texture2D skill_Accuracy_BW;
	public Texture2D skill_Energy_Resistance;                    
	public Texture2D skill_Energy_Resistance_BW;
	public Texture2D skill_AP_Rounds;
	public Texture2D skill_AP_Rounds_BW;
	public Texture2D skill_Charged_Rounds;
	public Texture2D skill_Charged_Rounds_BW;
	public Texture2D skill_Critical_Chance;
	public Texture2D skill_Critical_Chance_BW;
	public Texture2D skill_Rate_of_Fire;
	public Texture2D skill_Rate_of_Fire_BW;
	public Texture2D skill_Weapon_Damage;
	public Texture2D skill_Weapon_Damage_BW;
	public Texture2D skill_Ballistic_Resistance;
	public Texture2D skill_Ballistic_Resistance_BW;
	public Texture2D skill_Fitness;
	public Texture2D skill_Fitness_BW;
	public Texture2D skill_Microfibral_Skin;
	public Texture2D skill_Microfibral_Skin_BW;
	public Texture2D skill_Shock_Armor;
	public Texture2D skill_Shock_Armor_BW;
	public Texture2D skill_Speed_Enchancement;
	public Texture2D skill_Speed_Enchancement_BW;
	public Texture2D skill_Tactical_Armor;
	public Texture2D skill_Tactical_Armor_BW;
	public Texture2D skill_Explosion_Damage;
	public Texture2D skill_Explosion_Damage_BW;
	public Texture2D skill_Explosion_Radius;
	public Texture2D skill_Explosion_Radius_BW;
	public Texture2D skill_Frag_Grenades;
	public Texture2D skill_Frag_Grenades_BW;
	public Texture2D skill_Max_Grenades;
	public Texture2D skill_Max_Grenades_BW;
	public Texture2D skill_Throw_Range;
	public Texture2D skill_Throw_Range_BW;
	public Texture2D skill_Disable_Timer;
	public Texture2D skill_Disable_Timer_BW;
	public Texture2D skill_EMP_Grenades;
	public Texture2D skill_EMP_Grenades_BW;
	public Texture2D skill_Assault_Specialist;
	public Texture2D skill_Assault_Specialist_BW;
	public Texture2D skill_buildTimer;
	public Texture2D skill_buildTimer_BW;
	public Texture2D skill_Cloaking_Generator;
	public Texture2D skill_Cloaking_Generator_BW;
	public Texture2D skill_Deploy_Mines;
	public Texture2D skill_Deploy_Mines_BW;
	public Texture2D skill_Electronic_Drone;
	public Texture2D skill_Electronic_Drone_BW;
	public Texture2D skill_Fiber_Plating;
	public Texture2D skill_Fiber_Plating_BW;
	public Texture2D skill_Fiber_Strenght;
	public Texture2D skill_Fiber_Strenght_BW;
	public Texture2D skill_Hack_Turret;
	public Texture2D skill_Hack_Turret_BW;
	public Texture2D skill_Hacking;
	public Texture2D skill_Hacking_BW;
	public Texture2D skill_Hacking_Speed;
	public Texture2D skill_Hacking_Speed_BW;
	public Texture2D skill_Heavy_Turret;
	public Texture2D skill_Heavy_Turret_BW;
	public Texture2D skill_HP_Shot;
	public Texture2D skill_HP_Shot_BW;
	public Texture2D skill_Marksman_Specialist;
	public Texture2D skill_Marksman_Specialist_BW;
	public Texture2D skill_Smoke_Grenade;
	public Texture2D skill_Smoke_Grenade_BW;
	public Texture2D skill_Spy_Drone;
	public Texture2D skill_Spy_Drone_BW;
	//Santos
	public Texture2D skill_AP_Shells;
	/// <summary>
	/// The Santos icon pairs continue the same plain and _BW pattern.
	/// </summary>
	public Texture2D skill_AP_Shells_BW;
	public Texture2D skill_Ballistic_Shield;
	public Texture2D skill_Ballistic_Shield_BW;
	public Texture2D skill_Barrage;
	public Texture2D skill_Barrage_BW;
	public Texture2D skill_Barrier_Shield;
	public Texture2D skill_Barrier_Shield_BW;
	public Texture2D skill_Energy_Shield;
	public Texture2D skill_Energy_Shield_BW;
	public Texture2D skill_Entrench;
	public Texture2D skill_Entrench_BW;
	public Texture2D skill_Explosive_Rounds;
	public Texture2D skill_Explosive_Rounds_BW;
	public Texture2D skill_Focus;
	public Texture2D skill_Focus_BW;
	public Texture2D skill_Focused_Fire;
	public Texture2D skill_Focused_Fire_BW;
	public Texture2D skill_Hardened_Armor;
	public Texture2D skill_Hardened_Armor_BW;
	public Texture2D skill_HE_Shells;
	public Texture2D skill_HE_Shells_BW;
	public Texture2D skill_Inspiration;
	public Texture2D skill_Inspiration_BW;
	public Texture2D skill_Magma_Rocket;
	public Texture2D skill_Magma_Rocket_BW;
	public Texture2D skill_NanoFiber;
	public Texture2D skill_NanoFiber_BW;
	public Texture2D skill_PlatSteel;
	public Texture2D skill_PlatSteel_BW;
	public Texture2D skill_Ring_of_Fire;
	public Texture2D skill_Ring_of_Fire_BW;
	public Texture2D skill_Santos_Elite;
	public Texture2D skill_Santos_Elite_BW;
	public Texture2D skill_Support_Drone;
	public Texture2D skill_Support_Drone_BW;
	public Texture2D skill_Supression_Resistance;
	public Texture2D skill_Supression_Resistance_BW;
	public Texture2D skill_Targetting_Drone;
	public Texture2D skill_Targetting_Drone_BW;
	public Texture2D skill_Weapon_Specialist;
	public Texture2D skill_Weapon_Specialist_BW;
	//ULA
	public Texture2D skill_Armored_Warfare;
	/// <summary>
	/// The ULA icon pairs follow the same plain and _BW pattern.
	/// </summary>
	public Texture2D skill_Armored_Warfare_BW;
	public Texture2D skill_Charge;
	public Texture2D skill_Charge_BW;
	public Texture2D skill_Detonator;
	public Texture2D skill_Detonator_BW;
	public Texture2D skill_Elite_Training;
	public Texture2D skill_Elite_Training_BW;
	public Texture2D skill_Explosive_Expert;
	public Texture2D skill_Explosive_Expert_BW;
	public Texture2D skill_Extra_Load;
	public Texture2D skill_Extra_Load_BW;
	public Texture2D skill_Flammable_Capsules;
	public Texture2D skill_Flammable_Capsules_BW;
	public Texture2D skill_fury;
	public Texture2D skill_fury_BW;
	public Texture2D skill_HE_Explosives;
	public Texture2D skill_HE_Explosives_BW;
	public Texture2D skill_HP_Explosives;
	public Texture2D skill_HP_Explosives_BW;
	public Texture2D skill_HP_Mine;
	public Texture2D skill_HP_Mine_BW;
	public Texture2D skill_Indoctrination;
	public Texture2D skill_Indoctrination_BW;
	public Texture2D skill_no_Mercy;
	public Texture2D skill_no_Mercy_BW;
	public Texture2D skill_Personal_Shields;
	public Texture2D skill_Personal_Shields_BW;
	public Texture2D skill_Plasma_Particles;
	public Texture2D skill_Plasma_Particles_BW;
	public Texture2D skill_Proximity_Bomb;
	public Texture2D skill_Proximity_Bomb_BW;
	public Texture2D skill_Shredded_Particles;
	public Texture2D skill_Shredded_Particles_BW;
	public Texture2D skill_Steel_Resolve;
	public Texture2D skill_Steel_Resolve_BW;
	public Texture2D skill_Toughness;
	public Texture2D skill_Toughness_BW;
	//ELC
	public Texture2D skill_Avatar;
	/// <summary>
	/// The ELC icon pairs follow the same plain and _BW pattern.
	/// </summary>
	public Texture2D skill_Avatar_BW;
	public Texture2D skill_Avatar_shield;
	public Texture2D skill_Avatar_shield_BW;
	public Texture2D skill_Beacon_of_Light;
	public Texture2D skill_Beacon_of_Light_BW;
	public Texture2D skill_cloak;
	public Texture2D skill_cloak_BW;
	public Texture2D skill_Devotion;
	public Texture2D skill_Devotion_BW;
	public Texture2D skill_Divine_Inspiration;
	public Texture2D skill_Divine_Inspiration_BW;
	public Texture2D skill_Divine_Wrath;
	public Texture2D skill_Divine_Wrath_BW;
	public Texture2D skill_Faith_Shield;
	public Texture2D skill_Faith_Shield_BW;
	public Texture2D skill_Paladin;
	public Texture2D skill_Paladin_BW;
	//RGC
	public Texture2D skill_Powerful_Generator;
	/// <summary>
	/// RGC declares only two icon pairs here.
	/// </summary>
	public Texture2D skill_Powerful_Generator_BW;
	public Texture2D skill_Teleportation;
	public Texture2D skill_Teleportation_BW;
	//NorthStar
	public Texture2D skill_Brawler;
	/// <summary>
	/// NorthStar icon pairs. Names such as skill_Tought_Skin are used as spelled, and any code that
	/// refers to them must match that spelling.
	/// </summary>
	public Texture2D skill_Brawler_BW;
	public Texture2D skill_Disable;
	public Texture2D skill_Disable_BW;
	public Texture2D skill_Extended_Generator;
	public Texture2D skill_Extended_Generator_BW;
	public Texture2D skill_Incendiary_Grenade;
	public Texture2D skill_Incendiary_Grenade_BW;
	public Texture2D skill_LR_Shells;
	public Texture2D skill_LR_Shells_BW;
	public Texture2D skill_Rage_Grenade;
	public Texture2D skill_Rage_Grenade_BW;
	public Texture2D skill_Scout_Armor;
	public Texture2D skill_Scout_Armor_BW;
	public Texture2D skill_Shield;
	public Texture2D skill_Shield_BW;
	public Texture2D skill_Speed;
	public Texture2D skill_Speed_BW;
	public Texture2D skill_SR_Shells;
	public Texture2D skill_SR_Shells_BW;
	public Texture2D skill_Stealth;
	public Texture2D skill_Stealth_BW;
	public Texture2D skill_Tech_Armor;
	public Texture2D skill_Tech_Armor_BW;
	public Texture2D skill_Tech_Scopes;
	public Texture2D skill_Tech_Scopes_BW;
	public Texture2D skill_Tought_Skin;
	public Texture2D skill_Tought_Skin_BW;
	public Texture2D skill_Dodger;
	public Texture2D skill_Dodger_BW;
	//Noctae
	public Texture2D skill_Camo_Cloak;
	/// <summary>
	/// Noctae icon pairs, each with a plain and a _BW texture.
	/// </summary>
	public Texture2D skill_Camo_Cloak_BW;
	public Texture2D skill_Electro_Shrapnel;
	public Texture2D skill_Electro_Shrapnel_BW;
	public Texture2D skill_Fall_Back;
	public Texture2D skill_Fall_Back_BW;
	public Texture2D skill_Fire_Load;
	public Texture2D skill_Fire_Load_BW;
	public Texture2D skill_Grenade_Launcher;
	public Texture2D skill_Grenade_Launcher_BW;
	public Texture2D skill_Plasma_Grenades;
	public Texture2D skill_Plasma_Grenades_BW;
	public Texture2D skill_Range;
	public Texture2D skill_Range_BW;
	public Texture2D skill_Shrapnel_Grenades;
	public Texture2D skill_Shrapnel_Grenades_BW;
	public Texture2D skill_Targetting_IV;
	public Texture2D skill_Targetting_IV_BW;
	//LEONIS
	public Texture2D skill_Charged_Muscles;
	/// <summary>
	/// Leonis icon pairs, each with a plain and a _BW texture.
	/// </summary>
	public Texture2D skill_Charged_Muscles_BW;
	public Texture2D skill_Counter_Attack;
	public Texture2D skill_Counter_Attack_BW;
	public Texture2D skill_Explosive_Shells;
	public Texture2D skill_Explosive_Shells_BW;
	public Texture2D skill_Fortify;
	public Texture2D skill_Fortify_BW;
	public Texture2D skill_Honor_Guard;
	public Texture2D skill_Honor_Guard_BW;
	
	

//Start/Gui/GUI_Equipment/Upgrade_Mechs_Chooser.gd
//Start/Gui/GUI_Equipment/Upgrade_Squads_Chooser.gd
public int randomEquipmentGenerated;



//Start/Gui/GUI_Hangar/GUI_control_Planets/Control_Planets.gd
public GameObject Espaco;
/// <summary>
/// Each of the five planets has three references: the planet, its contract object and its
/// selected-contract object. Showing a selected contract on planet 3 involves
/// Planet3_contract_selected, a separate object from Planet3_contract.
/// </summary>
public GameObject Planet1;
public GameObject Planet1_contract;
public GameObject Planet1_contract_selected;

public GameObject Planet2;
public GameObject Planet2_contract;
public GameObject Planet2_contract_selected;

public GameObject Planet3;
public GameObject Planet3_contract;
public GameObject Planet3_contract_selected;

public GameObject Planet4;
public GameObject Planet4_contract;
public GameObject Planet4_contract_selected;

public GameObject Planet5;
public GameObject Planet5_contract;
public GameObject Planet5_contract_selected;

/// <summary>
/// Sun and five orbit objects, Orbita1 to Orbita5, numbered to match the five planets.
/// </summary>
public GameObject Sun;
public GameObject Orbita1;
public GameObject Orbita2;
public GameObject Orbita3;
public GameObject Orbita4;
public GameObject Orbita5;

/// <summary>
/// planetMpos is a Vector3 with no initializer, so it starts at (0, 0, 0). planetaObj is null until
/// assigned.
/// </summary>
public Vector3 planetMpos;
public GameObject planetaObj;

//Gui/Hangar/Gui/Start/Scripts/GUI_Hangar/control_top_GUI2.gd
public Texture2D guiPlanetWindow;
/// <summary>
/// guiTab_Option is a plain int starting at 0, so it selects the first option unless it is set
/// otherwise.
/// </summary>
public Texture2D guiTab1;
public Texture2D guiMissionFrame;
public int guiTab_Option;

/// <summary>
/// Five terrain bools that all start false; none is selected on a fresh component.
/// </summary>
public bool show_water;
public bool show_snow;
public bool show_deserto;
public bool show_earth;
public bool show_industrial;

/// <summary>
/// guiBar, closeWindow and closeWindowH are separate textures, with the H suffix marking a second
/// close-button texture.
/// </summary>
public Texture2D guiBar;
public Texture2D closeWindow;
public Texture2D closeWindowH;

//GUI_Hangar/GUI_MechBay/Control_Window_MechBay.gd 

public Texture2D mech_button_Down_simple;
/// <summary>
/// Down and Up mech buttons, each with a simple and an over texture, for four fields in total.
/// </summary>
public Texture2D mech_button_Down_over;
public Texture2D mech_button_Up_simple;
public Texture2D mech_button_Up_over;

/// <summary>
/// mech_weapon_window and mech_weapon_drop are separate textures.
/// </summary>
public Texture2D mech_weapon_window;
public Texture2D mech_weapon_drop;

/// <summary>
/// One icon per mech weapon type, six in all.
/// </summary>
public Texture2D mech_hp_ballistic;
public Texture2D mech_light_laser;
public Texture2D mech_minigun;
public Texture2D mech_particle_beam;
public Texture2D mech_plasma_cannon;
public Texture2D mech_rocket_launcher;

/// <summary>
/// The left and right arm are Transform references, so their position and rotation can be read or
/// set directly.
/// </summary>
public Transform mech_Left_Arm;
public Transform mech_Right_Arm;
/// <summary>
/// Nine mech model objects as separate fields, MechType1 to MechType9. Choosing one by number means
/// naming each field.
/// </summary>
public GameObject MechType1;
public GameObject MechType2;
public GameObject MechType3;
public GameObject MechType4;
public GameObject MechType5;
public GameObject MechType6;
public GameObject MechType7;
public GameObject MechType8;
public GameObject MechType9;
/// <summary>
/// Declared with the type tmech, which differs from the GameObject type of the nine MechType fields
/// above despite the shared name stem.
/// </summary>
public tmech MechType;
/// <summary>
/// Four Expand ints, each starting at 0, one per expandable section.
/// </summary>
public int Expand_Left_Arm;
public int Expand_Right_Arm;
public int Expand_Equipment;
public int Expand_Pilot;

/// <summary>
/// Three equipment icon textures.
/// </summary>
public Texture2D Equip_Shield_Generator;
public Texture2D Equip_Jammer;
public Texture2D Equip_Targetting_System;

//Gui/Hangar/Gui/Start/GUI_Hangar/Control_UnitSkill.gd
public Texture2D arrow_simple;
/// <summary>
/// Arrow and skill-button textures. The skill buttons have over and simple variants for both
/// opening and closing.
/// </summary>
public Texture2D arrow_double;
public Texture2D arrow_double_up;
public Texture2D arrow_double_down;
public Texture2D arrow_double_up_BW;
public Texture2D arrow_double_down_BW;
public Texture2D skill_open_over;
public Texture2D skill_open_simple;
public Texture2D skill_slot;
public Texture2D skillWindow;
public Texture2D skill_close_over;
public Texture2D skill_close_simple;
/// <summary>
/// Expand_Squad_Skills is an int starting at 0, like the Expand fields above.
/// </summary>
public int Expand_Squad_Skills;

//Gui/Hangar/Gui/Start/GUI_Hangar/contratHire_Window.js
public int PlayerCredits;
/// <summary>
/// whiteBarTexture, greenBar and grayBar are independent bar textures; credits_gui is separate from
/// them.
/// </summary>
public Texture2D whiteBarTexture;
/// <summary>
/// ListaNomes is a serialized string array filled in the Inspector. Its length is whatever was
/// entered there, and an index outside that range throws IndexOutOfRangeException.
/// </summary>
public string[] ListaNomes;
public Texture2D greenBar;
public Texture2D grayBar;
public Texture2D credits_gui;


//Gui/Hangar/Left_Frame_List2.gd
public Texture2D squad_to_Hire_GUI;
/// <summary>
/// Frame and arrow textures. Each left and right arrow has plain, _BW, over and click variants as
/// separate fields.
/// </summary>
public Texture2D button_Close;
public Texture2D button_Open;
public Texture2D bottomFrame;
public Texture2D bottomFrameG;
public Texture2D leftFrame_Arrow;
public Texture2D leftFrame_Arrow_BW;
public Texture2D leftFrame_Arrow_over;
public Texture2D leftFrame_Arrow_click;
public Texture2D rightFrame_Arrow;
public Texture2D rightFrame_Arrow_BW;
public Texture2D rightFrame_Arrow_over;
public Texture2D rightFrame_Arrow_click;
public Texture2D leftWindow;
public Texture2D topButton;
public Texture2D topButton_over;
public Texture2D weaponConfig;

//Start/Gui/GUI_ContractHire/fonts
public Font aFont16;
/// <summary>
/// Six Font references. Each must be assigned in the Inspector before it is used as a style's font;
/// otherwise the field stays null.
/// </summary>
public Font aFont14;
public Font aFont12;
public Font aFont8;
/// <summary>
/// BFont16 and BFont18 are a second font family, separate from the aFont set.
/// </summary>
public Font BFont16;
public Font BFont18;

//Start/Gui/GUI_ContractHire/seller
public Texture2D SellerList;
/// <summary>
/// ShowSellerList is an int starting at 0; SellerList is the texture beside it.
/// </summary>
public int ShowSellerList;

//Gui/Hangar/Gui/Start/GUI_Hangar/control_Squads.gd
public GameObject SquadMP8, SquadMP20, Squad6Lasers, Squad6Shotguns;
/// <summary>
/// Several GameObject fields share one declaration on each line. Each name is still its own
/// serialized field with its own Inspector slot.
/// </summary>
public GameObject Squad3MP8_3Lasers, Squad3MP8_3MP20, Squad3MP8_3Shotguns, Squad3MP20_3Lasers;
public GameObject Squad_Engineers;
public GameObject Medium_6Assault;
public GameObject Medium_6Lasers, Medium_6Shotguns;
public GameObject Medium_3Assault_3Lasers, Medium_3Assault_3Shotguns, Medium_4Assault_2Mini, Medium_4Assault_2RPG;
public GameObject Heavy_Rifle;
public GameObject Heavy_5Rifle_1Laser, Heavy_5Rifle_1Mini, Heavy_5Rifle_1RPG;
public GameObject Heavy_2Rifle_4Laser, Heavy_2Rifle_4Mini, Heavy_2Rifle_4RPG;

/// <summary>
/// ELC squad prefabs, six variants.
/// </summary>
public GameObject elc_4rpg_2staff;
public GameObject elc_4mp20_2staff;
public GameObject elc_4rpg_2mp20;
public GameObject elc_4staff_2rpg;
public GameObject elc_6mp20;
public GameObject elc_6staff;

/// <summary>
/// Leonis squad prefabs, six variants.
/// </summary>
public GameObject leonis_3mini_3rpg;
public GameObject leonis_3mini_3shields;
public GameObject leonis_3mp20_3mini;
public GameObject leonis_3mp20_3rpg;
public GameObject leonis_6mp20;
public GameObject leonis_6shields;

/// <summary>
/// North squad prefabs, five variants.
/// </summary>
public GameObject north_4mp20_2flamer;
public GameObject north_4mp20_2rpg;
public GameObject north_4rpg_2flamer;
public GameObject north_4rpg_2mp20;
public GameObject north_6mp20;

/// <summary>
/// RGC squad prefabs, four variants.
/// </summary>
public GameObject rgc_2mp20_4rpg;
public GameObject rgc_2mp20_4mini;
public GameObject rgc_6mini;
public GameObject rgc_6mp20;

/// <summary>
/// Santos squad prefabs, six variants.
/// </summary>
public GameObject santos_4mini_2mp20;
public GameObject santos_2rpg_4mp20;
public GameObject santos_4rpg_2mp20;
public GameObject santos_6mini;
public GameObject santos_6mp20;
public GameObject santos_6rpg;

/// <summary>
/// Uber squad prefabs, five variants.
/// </summary>
public GameObject uber_3mini_3rpg;
public GameObject uber_3mp20_3rpg;
public GameObject uber_4mp20_2mini;
public GameObject uber_6mini;
public GameObject uber_6mp20;

/// <summary>
/// Noctae squad prefabs, four variants.
/// </summary>
public GameObject noctae_3mini_3grenades;
public GameObject noctae_3rifles_3grenades;
public GameObject noctae_6grenades;
public GameObject noctae_6rifles;

//Gui/Hangar/Gui/Start/GUI_Hangar/control_weapons.gd


	
	public Texture2D mp8_icon;
	/// <summary>
	/// One icon per weapon type. shield_pistal and flameT are used as named, even though they do
	/// not share the _icon suffix.
	/// </summary>
	public Texture2D mp20_icon;
	public Texture2D bigLaser_icon;
	public Texture2D Hassault_icon;
	public Texture2D minigun_icon;
	public Texture2D RocketL_icon;
	public Texture2D SmallLaser_icon;
	public Texture2D Shotgun_icon;
	public Texture2D staff_icon;
	public Texture2D shield_pistal;
	public Texture2D flameT;
	public Texture2D uberweapon_icon;
	public Texture2D glauncher_icon;

//Gui/Hangar/Macro grid
public Texture2D hangar_grid_Weight;
/// <summary>
/// Hangar grid textures. The add and arrow buttons each have plain, _BW and over variants.
/// </summary>
public Texture2D hangar_grid;
public Texture2D hangar_grid_back;
public Texture2D hangar_grid_info;
public Texture2D hangar_add;
public Texture2D hangar_add_over;
public Texture2D hangar_add_BW;
public Texture2D hangar_left_arrow;
public Texture2D hangar_left_arrow_BW;
public Texture2D hangar_left_arrow_over;
public Texture2D hangar_right_arrow;
public Texture2D hangar_right_arrow_BW;
public Texture2D hangar_right_arrow_over;
public Texture2D hangar_photo_frame;

/// <summary>
/// Four portrait and four sportrait textures, numbered 1 to 4 in parallel.
/// </summary>
public Texture2D portrait1;
public Texture2D portrait2;
public Texture2D portrait3;
public Texture2D portrait4;

	public Texture2D sportrait1;
	public Texture2D sportrait2;
	public Texture2D sportrait3;
	public Texture2D sportrait4;


	/// <summary>
	/// Loading1 is a single loading texture.
	/// </summary>
	public Texture2D Loading1;
	
/// <summary>
/// squadID and photoID are plain ints starting at 0.
/// </summary>
public int squadID;
public int photoID;

/// <summary>
/// SquadPrefab is a single prefab reference, while mySquadPrefabs below is an array of GameObjects.
/// </summary>
public GameObject SquadPrefab;
/// <summary>
/// These arrays are serialized, so their length is set in the Inspector or by assigning a new
/// array. Indexing past that length throws IndexOutOfRangeException.
/// </summary>
public GameObject[] mySquadPrefabs;
public GameObject[] mySquadforHire;
public GameObject[] myMechforHire;
/// <summary>
/// myCruiserUpgrades and myEquipmentToBuy are int arrays, not object references, and follow the
/// same length rule as the arrays above.
/// </summary>
public int[] myCruiserUpgrades;
public int[] myEquipmentToBuy;

/// <summary>
/// MechPrefab and myMechPrefabs follow the same single-prefab-plus-array layout as the squad
/// fields.
/// </summary>
public GameObject MechPrefab;
public GameObject[] myMechPrefabs;

/// <summary>
/// myPilotsPrefabs is a GameObject array; num_Pilots further down is a separate int.
/// </summary>
public GameObject[] myPilotsPrefabs;

/// <summary>
/// numMechWeapons is a separate int from myMechWeapons. Nothing in these declarations links it to
/// that array's Length.
/// </summary>
public int numMechWeapons;
public GameObject MechWeapons;
public GameObject[] myMechWeapons;

/// <summary>
/// counter_toLoad is a float starting at 0f.
/// </summary>
public float counter_toLoad;

/// <summary>
/// Active index and count ints for squads and mechs, all starting at 0. An active index of 0 refers
/// to the first array element rather than to none.
/// </summary>
public int activeSquad_id;
public int numSquads_id;
public int activeMech_id;
public int numMech_id;

/// <summary>
/// menuID is a plain int starting at 0.
/// </summary>
public int menuID;

/// <summary>
/// num_Pilots and activePilot_id are plain ints, separate from myPilotsPrefabs.
/// </summary>
public int num_Pilots;
public int activePilot_id;

//Scripts/Cruiser/control_cargo_Dropship.js
public GameObject cargoDropship;
/// <summary>
/// unitsBoarded is a plain int starting at 0.
/// </summary>
public int unitsBoarded;

/// <summary>
/// tooltipWindow and tooltipWindowF are separate textures.
/// </summary>
public Texture2D tooltipWindow;
public Texture2D tooltipWindowF;

/// <summary>
/// anim_ is a legacy Animation component reference.
/// </summary>
public Animation anim_;

/// <summary>
/// mouse_click, mouse_over and gui_error are separate clips, each null until assigned.
/// </summary>
public AudioClip mouse_click;
public AudioClip mouse_over;
public AudioClip gui_error;



	//Gui/Hangar/GUI_Control_Weapons/weapons_LOGO
	//elc
	public Texture2D elc1;
	/// <summary>
	/// Eight logo textures for this faction. The s-prefixed group that follows repeats the
	/// numbering as separate fields, so elc3 and selc3 are two different slots.
	/// </summary>
	public Texture2D elc2;
	public Texture2D elc3;
	public Texture2D elc4;
	public Texture2D elc5;
	public Texture2D elc6;
	public Texture2D elc7;
	public Texture2D elc8;

	//selc
	public Texture2D selc1;
	public Texture2D selc2;
	public Texture2D selc3;
	public Texture2D selc4;
	public Texture2D selc5;
	public Texture2D selc6;
	public Texture2D selc7;
	public Texture2D selc8;
	

	//leonis
	public Texture2D leonis1;
	/// <summary>
	/// Leonis logos 1 to 8, followed by the matching sleonis group.
	/// </summary>
	public Texture2D leonis2;
	public Texture2D leonis3;
	public Texture2D leonis4;
	public Texture2D leonis5;
	public Texture2D leonis6;
	public Texture2D leonis7;
	public Texture2D leonis8;
	
	//sleonis
	public Texture2D sleonis1;
	public Texture2D sleonis2;
	public Texture2D sleonis3;
	public Texture2D sleonis4;
	public Texture2D sleonis5;
	public Texture2D sleonis6;
	public Texture2D sleonis7;
	public Texture2D sleonis8;

	//noctae
	public Texture2D noctae1;
	/// <summary>
	/// Noctae logos 1 to 8, followed by the matching snoctae group.
	/// </summary>
	public Texture2D noctae2;
	public Texture2D noctae3;
	public Texture2D noctae4;
	public Texture2D noctae5;
	public Texture2D noctae6;
	public Texture2D noctae7;
	public Texture2D noctae8;

	//snoctae
	public Texture2D snoctae1;
	public Texture2D snoctae2;
	public Texture2D snoctae3;
	public Texture2D snoctae4;
	public Texture2D snoctae5;
	public Texture2D snoctae6;
	public Texture2D snoctae7;
	public Texture2D snoctae8;

	//northstar
	public Texture2D northstar1;
	/// <summary>
	/// Northstar logos 1 to 8, followed by the matching snorthstar group.
	/// </summary>
	public Texture2D northstar2;
	public Texture2D northstar3;
	public Texture2D northstar4;
	public Texture2D northstar5;
	public Texture2D northstar6;
	public Texture2D northstar7;
	public Texture2D northstar8;

	//snorthstar
	public Texture2D snorthstar1;
	public Texture2D snorthstar2;
	public Texture2D snorthstar3;
	public Texture2D snorthstar4;
	public Texture2D snorthstar5;
	public Texture2D snorthstar6;
	public Texture2D snorthstar7;
	public Texture2D snorthstar8;

	//pilot
	public Texture2D pilot1;
	/// <summary>
	/// Fifteen pilot textures and fifteen spilot textures, numbered 1 to 15 in parallel.
	/// </summary>
	public Texture2D pilot2;
	public Texture2D pilot3;
	public Texture2D pilot4;
	public Texture2D pilot5;
	public Texture2D pilot6;
	public Texture2D pilot7;
	public Texture2D pilot8;
	public Texture2D pilot9;
	public Texture2D pilot10;
	public Texture2D pilot11;
	public Texture2D pilot12;
	public Texture2D pilot13;
	public Texture2D pilot14;
	public Texture2D pilot15;
	

	//spilot
	public Texture2D spilot1;
	public Texture2D spilot2;
	public Texture2D spilot3;
	public Texture2D spilot4;
	public Texture2D spilot5;
	public Texture2D spilot6;
	public Texture2D spilot7;
	public Texture2D spilot8;
	public Texture2D spilot9;
	public Texture2D spilot10;
	public Texture2D spilot11;
	public Texture2D spilot12;
	public Texture2D spilot13;
	public Texture2D spilot14;
	public Texture2D spilot15;
	

	//rgc
	public Texture2D rgc1;
	/// <summary>
	/// RGC logos 1 to 8, followed by the matching srgc group.
	/// </summary>
	public Texture2D rgc2;
	public Texture2D rgc3;
	public Texture2D rgc4;
	public Texture2D rgc5;
	public Texture2D rgc6;
	public Texture2D rgc7;
	public Texture2D rgc8;

	//srgc
	public Texture2D srgc1;
	public Texture2D srgc2;
	public Texture2D srgc3;
	public Texture2D srgc4;
	public Texture2D srgc5;
	public Texture2D srgc6;
	public Texture2D srgc7;
	public Texture2D srgc8;

	//santos
	public Texture2D santos1;
	/// <summary>
	/// Santos logos 1 to 8, followed by the matching ssantos group.
	/// </summary>
	public Texture2D santos2;
	public Texture2D santos3;
	public Texture2D santos4;
	public Texture2D santos5;
	public Texture2D santos6;
	public Texture2D santos7;
	public Texture2D santos8;

	//ssantos
	public Texture2D ssantos1;
	public Texture2D ssantos2;
	public Texture2D ssantos3;
	public Texture2D ssantos4;
	public Texture2D ssantos5;
	public Texture2D ssantos6;
	public Texture2D ssantos7;
	public Texture2D ssantos8;

	//uber
	public Texture2D ula1;
	/// <summary>
	/// The fields are named ula1 to ula8 and sula1 to sula8, eight of each.
	/// </summary>
	public Texture2D ula2;
	public Texture2D ula3;
	public Texture2D ula4;
	public Texture2D ula5;
	public Texture2D ula6;
	public Texture2D ula7;
	public Texture2D ula8;

	//suber
	public Texture2D sula1;
	public Texture2D sula2;
	public Texture2D sula3;
	public Texture2D sula4;
	public Texture2D sula5;
	public Texture2D sula6;
	public Texture2D sula7;
	public Texture2D sula8;
	
	
	//Call Random Pilot Portraits
	public Texture2D face1;
	/// <summary>
	/// One hundred face textures as separate fields, face1 to face100. Picking one by a random
	/// number from 1 to 100 means mapping each number to its field, because there is no array to
	/// index.
	/// </summary>
	public Texture2D face2;
	public Texture2D face3;
	public Texture2D face4;
	public Texture2D face5;
	public Texture2D face6;
	public Texture2D face7;
	public Texture2D face8;
	public Texture2D face9;
	public Texture2D face10;
	public Texture2D face11;
	public Texture2D face12;
	public Texture2D face13;
	public Texture2D face14;
	public Texture2D face15;
	public Texture2D face16;
	public Texture2D face17;
	public Texture2D face18;
	public Texture2D face19;
	public Texture2D face20;
	public Texture2D face21;
	public Texture2D face22;
	public Texture2D face23;
	public Texture2D face24;
	public Texture2D face25;
	public Texture2D face26;
	public Texture2D face27;
	public Texture2D face28;
	public Texture2D face29;
	public Texture2D face30;
	public Texture2D face31;
	public Texture2D face32;
	public Texture2D face33;
	public Texture2D face34;
	public Texture2D face35;
	public Texture2D face36;
	public Texture2D face37;
	public Texture2D face38;
	public Texture2D face39;
	public Texture2D face40;
	public Texture2D face41;
	public Texture2D face42;
	public Texture2D face43;
	public Texture2D face44;
	public Texture2D face45;
	public Texture2D face46;
	public Texture2D face47;
	public Texture2D face48;
	public Texture2D face49;
	public Texture2D face50;
	public Texture2D face51;
	public Texture2D face52;
	public Texture2D face53;
	public Texture2D face54;
	public Texture2D face55;
	public Texture2D face56;
	public Texture2D face57;
	public Texture2D face58;
	public Texture2D face59;
	public Texture2D face60;
	public Texture2D face61;
	public Texture2D face62;
	public Texture2D face63;
	public Texture2D face64;
	public Texture2D face65;
	public Texture2D face66;
	public Texture2D face67;
	public Texture2D face68;
	public Texture2D face69;
	public Texture2D face70;
	public Texture2D face71;
	public Texture2D face72;
	public Texture2D face73;
	public Texture2D face74;
	public Texture2D face75;
	public Texture2D face76;
	public Texture2D face77;
	public Texture2D face78;
	public Texture2D face79;
	public Texture2D face80;
	public Texture2D face81;
	public Texture2D face82;
	public Texture2D face83;
	public Texture2D face84;
	public Texture2D face85;
	public Texture2D face86;
	public Texture2D face87;
	public Texture2D face88;
	public Texture2D face89;
	public Texture2D face90;
	public Texture2D face91;
	public Texture2D face92;
	public Texture2D face93;
	public Texture2D face94;
	public Texture2D face95;
	public Texture2D face96;
	public Texture2D face97;
	public Texture2D face98;
	public Texture2D face99;
	public Texture2D face100;


//Gui/Hangar/Gui/Start/GUI_Hangar/control_Satellite_System.gd
public Texture2D toolTip_Window;

//START/SCRIPTS/GUI_HANGAR/GUI_MACRO/CHANGE_VIEW.GD!!
public GameObject ControlRoom;
/// <summary>
/// ControlRoom and StarSystem are two scene object references.
/// </summary>
public GameObject StarSystem;

/// <summary>
/// ShowMissionsMap, ShowInbox and error_time are ints starting at 0.
/// </summary>
public int ShowMissionsMap;
public int ShowInbox;
public int error_time;

/// <summary>
/// Check_units_can_Upgrade is a plain int starting at 0.
/// </summary>
public int Check_units_can_Upgrade;

/// <summary>
/// There are seven ALLY ints, one for each faction except Tzanar, which has a faction id above but
/// no ally field.
/// </summary>
public int checkPolitics;
public int NOCTAE_ALLY;
public int ELC_ALLY;
public int LEONIS_ALLY;
public int RGC_ALLY;
public int SANTOS_ALLY;
public int UBER_ALLY;
public int NORTH_ALLY;

/// <summary>
/// tempo_keyboard is a float starting at 0f.
/// </summary>
public float tempo_keyboard;
//AtZones/[weapons]Active_Slot
public int Active_Slot;

/// <summary>
/// mydata is a serialized float array whose length is set in the Inspector or by assignment.
/// </summary>
public float[] mydata;


	/// <summary>
	/// The previous mouse position is stored as two ints, so any fractional part of a float mouse
	/// coordinate is dropped when it is assigned here.
	/// </summary>
	public int oldMouseposX;
	public int oldMouseposY;

    /// <summary>
    /// guiTime is a float and guiLayer an int, both starting at zero.
    /// </summary>
    public float guiTime;
    public int guiLayer;
    
	public int X;
	public int Y;
    
	public int X1;
	public int Y1;
    

    public int ppY;

    /// <summary>
    /// lt_click and rt_click are two separate floats starting at 0f.
    /// </summary>
    public float lt_click;

    public float rt_click;

    /// <summary>
    /// time_to_Flash is a float starting at 0f.
    /// </summary>
    public float time_to_Flash;

    /// <summary>
    /// showPoints is a plain int starting at 0.
    /// </summary>
    public int showPoints;

    /// <summary>
    /// show_Available_Weapons and the two skill_weapon_damage ints start at 0. toolx, tooly and
    /// toolidx are ints, and inTool is a bool that starts false.
    /// </summary>
    public int show_Available_Weapons;
    public int skill_weapon_damage_long;
    public int skill_weapon_damage_short;
    public int toolx;
    public int tooly;
    public int toolidx;
    public bool inTool;
    /// <summary>
    /// LetsStart is an int starting at 0.
    /// </summary>
    public int LetsStart;
    
/// <summary>
/// currentTREE_level and current_level are two separate level ints.
/// </summary>
public int currentTREE_level;
public int current_level;
/// <summary>
/// squadGenerated, equipmentGenerated and mechGenerated are three separate ints from mechGen and
/// squadGen below.
/// </summary>
public int squadGenerated;
public int equipmentGenerated;
public int mechGenerated;
// Set by StartedGame for a new game (mainHangar.StartedGame.cs); firstMissionNoButtons 1 opens the equipment view once.
public int mechGen;
public int squadGen;
/// <summary>
/// Three progress ints, each starting at 0.
/// </summary>
public int progress_shots;
public int progress_range;
public int progress_cover;
public int firstMissionNoButtons;
/// <summary>
/// randomSquad_num and randomMech_num are plain ints starting at 0.
/// </summary>
public int randomSquad_num;
public int randomMech_num;
/// <summary>
/// ShowSquadDetails is an int starting at 0.
/// </summary>
public int ShowSquadDetails;

/// <summary>
/// Six separate count ints, each starting at 0 and not tied to any array here.
/// </summary>
public int medium_count;
public int light_count;
public int heavy_count;
public int faction_count;
public int pilot_count;
public int engineer_count;
public int idC;
/// <summary>
/// PERFORM_UP is a mutable int despite its upper-case name.
/// </summary>
public int PERFORM_UP;
/// <summary>
/// counter_to_black is a float starting at 0f.
/// </summary>
public float counter_to_black;

//Gui/Hangar/GUI_Control_Cruiser/Tooltip_manager.gd
public int tip_barracks;
/// <summary>
/// NoCLICK_GUI is an int starting at 0, declared next to tip_barracks.
/// </summary>
public int NoCLICK_GUI;

	/// <summary>
	/// CAN_DRAW_GUI is an int starting at 0; it is mutable despite its upper-case name.
	/// </summary>
	public int CAN_DRAW_GUI;
	/// <summary>
	/// InfoDrop_check is a GameObject reference.
	/// </summary>
	public GameObject InfoDrop_check;
	
	/// <summary>
	/// ERROR_WINDOW_NO_SKILL starts at 0 like the other ERROR_WINDOW ints.
	/// </summary>
	public int ERROR_WINDOW_NO_SKILL;
	
	/// <summary>
	/// The Vector2 starts at (0, 0). If it is passed to GUI.BeginScrollView and the result is
	/// stored back here, the scroll offset is kept from one frame to the next.
	/// </summary>
	public Vector2 scrollPosition;
	/// <summary>
	/// recx1, recy1, recsizex and recsizey are ints. A Rect built from them has whole-number
	/// position and size.
	/// </summary>
	public int recx1;
	public int recy1;
	public int recsizex;
	public int recsizey;
	/// <summary>
	/// xaxa, xxxc1, yyyc1, ixa1 and iya1 are ints used as named.
	/// </summary>
	public int xaxa;
	public int xxxc1;
	public int yyyc1;
	
	public int ixa1;
	public int iya1;
	
	//GUI_Hangar/GUi_FrameWork/Mouse_cursor/control_mouse_cursor.gd
	public Texture2D mouse_cursor;
	/// <summary>
	/// With Cursor.SetCursor, a zero hotSpot puts the click point at the texture's top-left corner.
	/// CursorMode.Auto uses the hardware cursor where the platform supports it and falls back to a
	/// software cursor otherwise.
	/// </summary>
	public Vector2 hotSpot = Vector2.zero;
	public CursorMode cursorMode = CursorMode.Auto;
	
	/// <summary>
	/// Choice is an int starting at 0.
	/// </summary>
	public int Choice;
	/// <summary>
	/// The upgradeSlot fields are four ints and one float timer, all starting at zero.
	/// </summary>
	public int upgradeSlot_x;
	public int upgradeSlot_y;
	public int upgradeSlot_Active;
	public int upgradeSlot_index;
	public float upgradeSlot_Timer;
	
	//Gui/Hangar/GUI_Control_Cruiser/Tooltip_manager.gd
	public float tipTime;
	public bool tipShow;

	
	//"Start/Gui/GUI_Equipment/Mission_Scrolling.gd
	public int NoMECH_inMission;

	//Start/Gui/GUI_Hangar/GUI_control_Planets/Planet_Call.gd
	public int XAX2;
	/// <summary>
	/// XAX1, YAY1, YAY2 and the other multi-letter ints here start at 0 and are used as named.
	/// </summary>
	public int XAX1;
	public int YAY1;
	public int YAY2;
	public int XA;
	public int YA;
	public int XA1;
	public int XAX;
	public int XAXX;
	public int XXXA1;
	public int YYYA1;
	public int XXXA2;
	public int YYYA2;
	public int XAXX2;
	public float XR, XG, XB;
	
}
