/*
 * Spawns the player's units at the start of a level and runs the landing and intro-camera timeline
 * around them. Generate_Squads reads up to nine cargo slots from the object tagged Platoon_Load.
 * It maps each squad's numeric Type to one of the prefab fields, spawns it beside dropArea, and
 * copies its stored stats and skills into it through SendMessage; SendInfo_to_Platoon carries the
 * skill values. In survival mode it ignores the cargo and spawns a fixed roster chosen by
 * main_gui.Survival_Player_Faction. Start decides whether squads appear at once or after a fake
 * dropship lands, and Update drives that timeline through timeToDeploy, TroopsDeployed and
 * GoLanding. The camera pose saved in Start is what DisableCinematic later restores, and Update
 * also removes the water planes after a delay.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start and Update on this component, and the public fields are filled in the
/// Inspector. Every prefab field that a cargo Type can reach must be assigned, because Instantiate
/// with an unassigned original throws instead of spawning.
/// </summary>
[System.Serializable]
public class levelSetup : MonoBehaviour
{
    /// <summary>
    /// Overwritten in Start and again in DisableCinematic with the mainFrame found on the object
    /// tagged MainCamera, so any Inspector value is replaced. LANG, SURVIVAL and
    /// Survival_Player_Faction are read from it while squads are built and while Update runs.
    /// </summary>
    public mainFrame main_gui;
	/// <summary>
	/// 0 makes Generate_Squads take the roster from the dropship cargo; 1 makes it spawn the fixed
	/// survival roster, and Start then copies 1 into main_gui.SURVIVAL, which Update reads for the
	/// water-plane delay. With any other value, Generate_Squads spawns nothing at all.
	/// </summary>
	public int SURVIVAL;
	/// <summary>
	/// When assigned, Start and setupSkirmish choose the timed landing: Update instantiates this
	/// prefab at dropArea after 5 seconds and keeps the instance in BDrop. When it is null, squads
	/// are generated at once and no ship appears.
	/// </summary>
	public GameObject Dropship_FAKE;
	/// <summary>
	/// Optional marker that setDropPosition activates and moves onto each new drop transform;
	/// nothing here hides it again.
	/// </summary>
	public GameObject dropSignal;
	
	//Lights
	public GameObject engineer_squad;
	
	/// <summary>
	/// Together with engineer_squad above, these are the prefabs for cargo Types 1 to 8, chosen one
	/// per Type in Generate_Squads. The mapping does not follow declaration order: 1
	/// light_squad_mp8, 2 light_squad_mp20, 3 light_squad_6lasers, 4 light_squad_6shotguns, 5
	/// light_squad_3mp8_3lasers, 6 light_squad_3mp8_3mp20, 7 light_squad_3mp8_3shotguns, 8
	/// light_squad_3mp20_3lasers. engineer_squad serves Type 23 and every survival roster.
	/// </summary>
	public GameObject light_squad_mp8;
	public GameObject light_squad_mp20;
	public GameObject light_squad_6shotguns;
	public GameObject light_squad_6lasers;
	public GameObject light_squad_3mp8_3mp20;
	public GameObject light_squad_3mp8_3shotguns;
	public GameObject light_squad_3mp8_3lasers;
	public GameObject light_squad_3mp20_3lasers;
	
	/// <summary>
	/// Types 9 to 15 map as follows: 9 medium_6assault, 10 medium_6lasers, 11 medium_6shotguns, 12
	/// medium_3assault_3lasers, 13 medium_3assault_3shotguns, 14 medium_4assault_2mini, 15
	/// medium_4assault_2rpg. The survival roster for faction 0 also spawns the Type 11 and Type 15
	/// prefabs.
	/// </summary>
	public GameObject medium_6assault;
	public GameObject medium_6shotguns;
	public GameObject medium_6lasers;
	public GameObject medium_3assault_3shotguns;
	public GameObject medium_3assault_3lasers;
	public GameObject medium_4assault_2mini;
	public GameObject medium_4assault_2rpg;
	
	/// <summary>
	/// Types 16 to 22 map as follows: 16 heavy_6rifles, 17 heavy_5rifles_1laser, 18
	/// heavy_5rifles_1mini, 19 heavy_5rifles_1rpg, 20 heavy_2rifles_4lasers, 21
	/// heavy_2rifles_4mini, 22 heavy_2rifles_4rpg. This differs from declaration order for 17, 18,
	/// 20 and 21.
	/// </summary>
	public GameObject heavy_6rifles;
	public GameObject heavy_5rifles_1mini;
	public GameObject heavy_5rifles_1laser;
	public GameObject heavy_5rifles_1rpg;
	public GameObject heavy_2rifles_4mini;
	public GameObject heavy_2rifles_4lasers;
	public GameObject heavy_2rifles_4rpg;
	
	
    //ELC
    public GameObject elc_4rpg_2staff;
	/// <summary>
	/// Together with elc_4rpg_2staff above, these are Types 30 to 35 in declaration order: 30
	/// elc_4rpg_2staff, 31 elc_4mp20_2staff, 32 elc_4rpg_2mp20, 33 elc_4staff_2rpg, 34 elc_6mp20,
	/// 35 elc_6staff.
	/// </summary>
	public GameObject elc_4mp20_2staff;
	public GameObject elc_4rpg_2mp20;
	public GameObject elc_4staff_2rpg;
	public GameObject elc_6mp20;
	public GameObject elc_6staff;
    //Leonis
    public GameObject leonis_3mini_3rpg;
	/// <summary>
	/// Together with leonis_3mini_3rpg above, these are Types 36 to 41 in declaration order, from
	/// 36 leonis_3mini_3rpg to 41 leonis_6shields.
	/// </summary>
	public GameObject leonis_3mini_3shields;
	public GameObject leonis_3HRifle_3mini;
	public GameObject leonis_3HRifle_3rpg;
	public GameObject leonis_6HRifle;
	public GameObject leonis_6shields;
	//North
	public GameObject north_4mp20_2flamer;
	/// <summary>
	/// Together with north_4mp20_2flamer above, these are Types 42 to 46 in declaration order,
	/// ending with 46 north_6mp20.
	/// </summary>
	public GameObject north_4mp20_2rpg;
	public GameObject north_4rpg_2flamer;
	public GameObject north_4rpg_2mp20;
	public GameObject north_6mp20;
	//Republican
	public GameObject rgc_2mp20_4rpg;
	/// <summary>
	/// Together with rgc_2mp20_4rpg above, these are Types 47 to 50 in declaration order, with 50
	/// being rgc_mp20.
	/// </summary>
	public GameObject rgc_2mp20_4mini;
	public GameObject rgc_6mini;
	public GameObject rgc_mp20;
	//Santos
	public GameObject santos_4mini_2mp20;
	/// <summary>
	/// Together with santos_4mini_2mp20 above, these are Types 51 to 56 in declaration order,
	/// ending with 56 santos_6rpg.
	/// </summary>
	public GameObject santos_2rpg_4mp20;
	public GameObject santos_4rpg_2mp20;
	public GameObject santos_6mini;
	public GameObject santos_6mp20;
	public GameObject santos_6rpg;
	//Ula
	public GameObject uber_3mini_3rpg;
	/// <summary>
	/// Together with uber_3mini_3rpg above, these are Types 57 to 61 in declaration order, ending
	/// with 61 uber_6mp26.
	/// </summary>
	public GameObject uber_3mp26_3rpg;
	public GameObject uber_4mp26_2mini;
	public GameObject uber_6mini;
	public GameObject uber_6mp26;
	//Noctae
	public GameObject noctae_3mini_3grenades;
	public GameObject noctae_3rifles_3grenades;
	public GameObject noctae_6grenades;
	public GameObject noctae_6rifles;
	
	/// <summary>
	/// Base point for every spawn and for the fake dropship. Generate_Squads reads
	/// dropArea.position separately for each squad, so moving this transform, or replacing it
	/// through setDropPosition, before squads spawn changes where they appear.
	/// </summary>
	public Transform dropArea;
	
	//Mechs
	
	public GameObject mech_type1;
    /// <summary>
    /// Together with mech_type1 above, mech_typeN is spawned for a tmech whose Type is 100 plus N,
    /// so 101 maps to mech_type1 and 109 to mech_type9. Any other mech Type spawns nothing.
    /// </summary>
    public GameObject mech_type2;
    public GameObject mech_type3;
	public GameObject mech_type4;
    public GameObject mech_type5;
    public GameObject mech_type6;
	public GameObject mech_type7;
    public GameObject mech_type8;
    public GameObject mech_type9;
	
	//Planet - Level Stuff
	public GameObject waterPlane;
	/// <summary>
	/// Optional. It is destroyed together with waterPlane and only inside waterPlane's check, so
	/// assigning this one alone never destroys it.
	/// </summary>
	public GameObject waterPlane2;
	
	//Cinematic - Destroy world
	public float timeToDestroy=0.0f;
	
	//Icons
	public Texture2D ReconIcon;
	/// <summary>
	/// With ReconIcon above, these are the icons sent with SetIcon. Generate_Squads picks one per
	/// Type: faction Types 30 to 65 all get TacticalIcon, the light, medium and heavy Types vary,
	/// and engineer squads receive no icon message.
	/// </summary>
	public Texture2D TacticalIcon;
	public Texture2D AssaultIcon;
	public Texture2D SupportIcon;
	
	/// <summary>
	/// Only the value 1 lets Start decide on a landing and lets Update run the dropship timeline;
	/// setupSkirmish forces it to 1 before deciding.
	/// </summary>
	public int campaignMap=1;
	/// <summary>
	/// When this is 1 at Start, the camera is moved to InitCam and main_gui's cinematic is enabled.
	/// DisableCinematic sets it back to 0, so the 12-second check in Update restores the camera
	/// only once.
	/// </summary>
	public int Cinematic_On;
	
	/// <summary>
	/// Index of the next engineer squad in Generate_Squads: 0 spawns at dropArea, 1 at x plus 1.5,
	/// 2 at z plus 1.5, and 3 or more at dropArea again. Update resets it to 0 when the landing
	/// finishes at 23 seconds.
	/// </summary>
	public int AreaI = 0;
	
	//Landing Squads...
	public int offset_landingX=0;
	public int offset_landingZ=0;
	/// <summary>
	/// Count of non-engineer squads spawned so far; its value picks a small offset from dropArea so
	/// squads do not stack exactly. Nothing in this class resets it, so a second call to
	/// Generate_Squads continues the count, and from the seventh squad on every squad uses dropArea
	/// unchanged.
	/// </summary>
	public int numLanding=0;
	/// <summary>
	/// Scratch position rewritten from dropArea before each squad spawn, so the value it holds
	/// between calls is never used.
	/// </summary>
	public Vector3 dropPosition;
	
	/// <summary>
	/// Same role as numLanding for mechs, with its own shorter offset ladder. It is also never
	/// reset in this class.
	/// </summary>
	public int numMechLanding=0;
	/// <summary>
	/// Scratch position for mechs, rebuilt from dropArea for each mech before it is instantiated.
	/// </summary>
	public Vector3 dropMechPosition;
	
	
	/// <summary>
	/// Instance of Dropship_FAKE created by Update. While it is null, Update waits to create the
	/// ship; once it exists, Update counts toward deployment. Update destroys it at 23 seconds.
	/// </summary>
	public GameObject BDrop;
	/// <summary>
	/// Stays -1 until Start or setupSkirmish decides. 1 means Update runs the timed landing with
	/// the fake dropship; 0 means squads were generated immediately and Update's landing block
	/// never runs.
	/// </summary>
	public int Do_Fancy_Landing=-1;
	/// <summary>
	/// Start point for the camera in the cinematic, read once in Start when Cinematic_On is 1.
	/// setInitCam moves this transform.
	/// </summary>
	public Transform InitCam;
	/// <summary>
	/// Point whose position Start hands to main_gui.EnableCinematic; setLookAt moves it. Nothing
	/// else in this class reads it.
	/// </summary>
	public Transform lookat;
	
	/// <summary>
	/// Camera position saved in Start before the cinematic moves the camera, and written back by
	/// DisableCinematic. It is only captured when Cinematic_On is 1 at Start; otherwise it keeps
	/// its serialized value.
	/// </summary>
	public Vector3 Original_Pos;
	/// <summary>
	/// Camera eulerAngles saved alongside Original_Pos and restored axis by axis in
	/// DisableCinematic.
	/// </summary>
	public Vector3 Original_Rot;
	/// <summary>
	/// Seconds counted by Update during the landing, used as a three-stage clock. Example: it
	/// reaches 5, the ship is created and the clock resets to 0; it reaches 10, squads spawn; it
	/// reaches 12, the cinematic ends; it reaches 23, the ship is removed. That gives roughly 5,
	/// 15, 17 and 28 seconds after landing starts.
	/// </summary>
	public float timeToDeploy=0.0f;
	/// <summary>
	/// 0 while Update is still waiting for the ship or its 10-second delay; set to 1 just before
	/// Generate_Squads so the spawn happens once, after which Update moves on to the cinematic and
	/// cleanup stage.
	/// </summary>
	public int TroopsDeployed=0;
	/// <summary>
	/// Gate for Update's landing block. canLand sets it to 1 (Start always calls canLand), and
	/// Update clears it at 23 seconds, which ends the landing.
	/// </summary>
	public int GoLanding=0;
	
	public float update_dropTime=0.0f;
	
	/// <summary>
	/// Copies every skill value stored on the tsquad into the spawned squad, one SendMessage per
	/// value, grouped by skill tree and then by faction. It finishes with Update_Skills, which
	/// takes no argument, so the receiver can apply the values only after all of them have arrived.
	/// The two-argument SendMessage requires a receiver and logs an error when no component on
	/// pelotao has a method of that exact name.
	/// </summary>
	virtual public void SendInfo_to_Platoon(GameObject pelotao, tsquad Squad) {
			// Weapon tree values go out as We_1 to We_6. The message name, not the field, decides
			// which receiver method runs, so moving a field to another suffix changes which stat
			// it sets.
			pelotao.SendMessage("We_1",Squad.we_weapon_damage);
			pelotao.SendMessage("We_2",Squad.we_accuracy);
			pelotao.SendMessage("We_3",Squad.we_critical_chance);
			pelotao.SendMessage("We_4",Squad.we_ap_rounds);
			pelotao.SendMessage("We_5",Squad.we_rate_fire);
			pelotao.SendMessage("We_6",Squad.we_charged_rounds);
			//Res
			pelotao.SendMessage("Res_1",Squad.res_fitness);
			// Resistance values use Res_1 to Res_7, continuing from Res_1 just above, which
			// carries res_fitness.
			pelotao.SendMessage("Res_2",Squad.res_speed_enhance);
			pelotao.SendMessage("Res_3",Squad.res_microskin);
			pelotao.SendMessage("Res_4",Squad.res_armor_vs_ballistic);
			pelotao.SendMessage("Res_5",Squad.res_shock_armor);
			pelotao.SendMessage("Res_6",Squad.res_armor_vs_enery_weapons);
			pelotao.SendMessage("Res_7",Squad.res_armor_long_range);
			//Gren
			pelotao.SendMessage("Frag_1",Squad.gr_frag);
			// Frag grenade values use Frag_1 to Frag_5, beginning with gr_frag just above.
			pelotao.SendMessage("Frag_2",Squad.gr_max_frag_grenade);
			pelotao.SendMessage("Frag_3",Squad.gr_throw_range);
			pelotao.SendMessage("Frag_4",Squad.gr_explosion_damage);
			pelotao.SendMessage("Frag_5",Squad.gr_frag_explosion_radius);
			//Emp
			pelotao.SendMessage("Emp_1",Squad.e_emp_grenades);
			// EMP grenade values use Emp_1 to Emp_6, beginning with e_emp_grenades just above.
			pelotao.SendMessage("Emp_2",Squad.e_max_emp_grenades);
			pelotao.SendMessage("Emp_3",Squad.e_throw_range);
			pelotao.SendMessage("Emp_4",Squad.e_disable_timer);
			pelotao.SendMessage("Emp_5",Squad.e_emp_explosion_damage);
			pelotao.SendMessage("Emp_6",Squad.e_emp_explosion_radius);
			//Support
			pelotao.SendMessage("Supp_1",Squad.spr_plassteel_armor);
			// Support tree values use Supp_1 to Supp_8, beginning with spr_plassteel_armor just
			// above.
			pelotao.SendMessage("Supp_2",Squad.spr_focused_fire);
			pelotao.SendMessage("Supp_3",Squad.spr_explosive_rounds);
			pelotao.SendMessage("Supp_4",Squad.spr_targetting_drone);
			pelotao.SendMessage("Supp_5",Squad.spr_barrier_shield);
			pelotao.SendMessage("Supp_6",Squad.spr_support_ap_rounds);
			pelotao.SendMessage("Supp_7",Squad.spr_support_drone);
			pelotao.SendMessage("Supp_8",Squad.spr_magma_rocket);
			//Assault
			pelotao.SendMessage("Ass_1",Squad.ass_speed_enhance);
			// Assault tree values use Ass_1 to Ass_9, beginning with ass_speed_enhance just above.
			pelotao.SendMessage("Ass_2",Squad.ass_hardened_armor);
			pelotao.SendMessage("Ass_3",Squad.ass_ballistic_shield);
			// Ass_4 reads ass_speed_enchance, which is a separate field from ass_speed_enhance
			// sent as Ass_1; both are passed through as they stand.
			pelotao.SendMessage("Ass_4",Squad.ass_speed_enchance);
			pelotao.SendMessage("Ass_5",Squad.ass_weapons_specialist);
			pelotao.SendMessage("Ass_6",Squad.ass_supression_resistance);
			pelotao.SendMessage("Ass_7",Squad.ass_energy_shield);
			pelotao.SendMessage("Ass_8",Squad.ass_nanofiber_skin);
			pelotao.SendMessage("Ass_9",Squad.ass_ring_of_fire);
			//recon
			pelotao.SendMessage("Rec_1",Squad.re_speed_enhance);
			// Recon tree values use Rec_1 to Rec_9, beginning with re_speed_enhance just above.
			pelotao.SendMessage("Rec_2",Squad.re_cloaking_generator);
			pelotao.SendMessage("Rec_3",Squad.re_teletransport);
			pelotao.SendMessage("Rec_4",Squad.re_marksman_specialist);
			pelotao.SendMessage("Rec_5",Squad.re_hp_shot);
			pelotao.SendMessage("Rec_6",Squad.re_smoke_gr);
			pelotao.SendMessage("Rec_7",Squad.re_fiberPlatig);
			pelotao.SendMessage("Rec_8",Squad.re_assault_specialist);
			pelotao.SendMessage("Rec_9",Squad.re_hp_explosive);
			
			//Engineers...
			pelotao.SendMessage("Elec_1",Squad.elec_hacking);
			// Engineer values use Elec_1 to Elec_10. They are sent to every squad, not only to
			// engineer squads, and the receiver decides whether it uses them.
			pelotao.SendMessage("Elec_2",Squad.elec_build_speed);
			pelotao.SendMessage("Elec_3",Squad.elec_fiberSkin);
			pelotao.SendMessage("Elec_4",Squad.elec_hack_turret);
			pelotao.SendMessage("Elec_5",Squad.elec_charged_rounds);
			pelotao.SendMessage("Elec_6",Squad.elec_mines);
			pelotao.SendMessage("Elec_7",Squad.elec_hack_speed);
			pelotao.SendMessage("Elec_8",Squad.elec_fitness);
			pelotao.SendMessage("Elec_9",Squad.elec_electronic_drone);
			pelotao.SendMessage("Elec_10",Squad.elec_heavy_turret);
			
			
			//Leonis
			pelotao.SendMessage("sLeonis_Fortify",Squad.leonis_fortify);	
			// The faction blocks, starting with sLeonis_Fortify just above, are likewise sent to
			// every squad whatever its own Type. So a squad from one faction still receives all
			// other factions' values from its tsquad.
			pelotao.SendMessage("sLeonis_Speed",Squad.leonis_speed);
			pelotao.SendMessage("sLeonis_Counter_Attack",Squad.leonis_counter_attack);
			pelotao.SendMessage("sLeonis_Honor_Guard",Squad.leonis_honor_guard);
			pelotao.SendMessage("sLeonis_Entrench",Squad.leonis_entrench);
			pelotao.SendMessage("sLeonis_Explosive_Shells",Squad.leonis_explosive_shells);
			pelotao.SendMessage("sLeonis_Charged_Muscles",Squad.leonis_charged_muscles);
			//Santos
			pelotao.SendMessage("sSantos_barrage",Squad.santos_barrage);
			// Santos values; each message name must match its receiving method exactly, letter for
			// letter, or the call finds no receiver.
			pelotao.SendMessage("sSantos_focus",Squad.santos_focus);
			pelotao.SendMessage("sSantos_AP_Shells",Squad.santos_ap_shells);
			pelotao.SendMessage("sSSantos_Inspiration",Squad.santos_inspiration);
			pelotao.SendMessage("sSantos_HE_Shells",Squad.santos_he_shells);
			pelotao.SendMessage("sSantos_Entrench",Squad.santos_entrench);
			pelotao.SendMessage("sSantos_Elites",Squad.santos_elite);
			pelotao.SendMessage("sSantos_NoMercy",Squad.santos_no_mercy);
			pelotao.SendMessage("sSantos_Armored_Warfare",Squad.santos_armored_warfare);
			//ELC
			pelotao.SendMessage("sELC_Devotion",Squad.elc_devotion);	
			// ELC values, nine messages starting with sELC_Devotion just above.
			pelotao.SendMessage("sELC_Faith_Shield",Squad.elc_faith_shield);
			pelotao.SendMessage("sELC_Divine_Inspiration",Squad.elc_divine_inspiration);
			pelotao.SendMessage("sELC_Avatar",Squad.elc_avatar);
			pelotao.SendMessage("sELC_Focus",Squad.elc_focus);
			pelotao.SendMessage("sELC_Beacon_of_Light",Squad.elc_beacon_light);
			pelotao.SendMessage("sELC_Paladin",Squad.elc_paladin);
			pelotao.SendMessage("sELC_Divine_Wrath",Squad.elc_divine_wrath);
			pelotao.SendMessage("sELC_Avatar_Shield",Squad.elc_avatar_shield);
			//RGC
			pelotao.SendMessage("sRGC_teleportation",Squad.Rev_teleportation);	
			// RGC values are read from fields named with the Rev_ prefix but sent under sRGC_
			// names.
			pelotao.SendMessage("sRGC_power_generator",Squad.Rev_powerfull_gen);
			pelotao.SendMessage("sRGC_Cloak",Squad.Rev_cloak);
			pelotao.SendMessage("sRGC_Tech_Scopes",Squad.Rev_techScopes);
			pelotao.SendMessage("sRGC_Tech_Armor",Squad.Rev_techArmor);
			pelotao.SendMessage("sRGC_Shield",Squad.Rev_shield);
			pelotao.SendMessage("sRGC_Explosive_Shells",Squad.Rev_explosiveShells);
			pelotao.SendMessage("sRGC_Scout_Armor",Squad.Rev_scoutArmor);
			pelotao.SendMessage("sRGC_Detonation",Squad.Rev_detonation);
			pelotao.SendMessage("sRGC_Disable",Squad.Rev_disable);
			//Noctae
			pelotao.SendMessage("sNoc_Grenade_Launcher_Equip",Squad.noctae_granade_launcher);	
			// Noctae values, starting with sNoc_Grenade_Launcher_Equip just above.
			pelotao.SendMessage("sNoc_Grenade_range",Squad.noctae_range);
			pelotao.SendMessage("sNoc_Shrapnel_grenades",Squad.noctae_shrapnel_grenades);
			pelotao.SendMessage("sNoc_Targetting_6",Squad.noctae_targeting_iv);
			pelotao.SendMessage("sNoc_FallBack",Squad.noctae_fallback);
			pelotao.SendMessage("sNoc_Plasma_Grenade",Squad.noctae_plasma_grenades);
			pelotao.SendMessage("sNoc_Camo_Cloak",Squad.noctae_camo_cloak);
			pelotao.SendMessage("sNoc_Fire_load",Squad.noctae_fire_load);
			pelotao.SendMessage("sNoc_Electro_Shrapnel",Squad.noctae_electro_shrapnel);
			
			//North
			pelotao.SendMessage("sNorth_Cloack",Squad.north_stealth);
			// North values, starting with sNorth_Cloack just above.
			pelotao.SendMessage("sNorth_Extendaded_generator",Squad.north_ext_gen);
			pelotao.SendMessage("sNorth_LR_Shells",Squad.north_lr_shells);
			pelotao.SendMessage("sNorth_SR_Shells",Squad.north_sr_shells);
			pelotao.SendMessage("sNorth_Dodger",Squad.north_dodger);
			pelotao.SendMessage("sNorth_Tought_skin",Squad.north_toughSkin);
			pelotao.SendMessage("sNorth_Speed",Squad.north_speed);
			pelotao.SendMessage("sNorth_Incendiary",Squad.north_incendiay_grenade);
			pelotao.SendMessage("sNorth_Rage",Squad.north_rage_grenade);
			
			//Ula
			pelotao.SendMessage("sUber_Explosive_Expert",Squad.ula_explosive_expert);
			// Ula values are sent under sUber_ names, starting with sUber_Explosive_Expert just
			// above.
			pelotao.SendMessage("sUber_Cloak",Squad.ula_cloacking_generator);
			pelotao.SendMessage("sUber_flammable_capsules",Squad.ula_flammable_capsules);
			pelotao.SendMessage("sUber_Extra_Load",Squad.ula_extra_load);
			pelotao.SendMessage("sUber_AP_Explosives",Squad.ula_ap_explosives);
			pelotao.SendMessage("sUber_HE_Explosives",Squad.ula_he_explosives);
			pelotao.SendMessage("sUber_Proximity",Squad.ula_proximity_bomb);
			pelotao.SendMessage("sUber_Shredder",Squad.ula_shredded_particles);
			// Last skill value before the parameterless Update_Skills message that closes the
			// method.
			pelotao.SendMessage("sUBer_Plasma",Squad.ula_plasma_particles);
			
			//Update Skills!
			pelotao.SendMessage("Update_Skills");	
	}
	
	/// <summary>
	/// Builds the player's forces for this level. With SURVIVAL 0 and a Platoon_Load object
	/// present, it walks slots 0 to 8 of mySquad_toDrop: a slot with a tsquad spawns an infantry
	/// squad whose prefab and icon come from its Type, and a slot without one is tried as a tmech.
	/// With SURVIVAL 1, it ignores the cargo and builds the fixed roster for
	/// main_gui.Survival_Player_Faction. Start, setupSkirmish and Update call it, depending on
	/// Do_Fancy_Landing.
	/// </summary>
	virtual public void Generate_Squads (){
		
		// Found by tag, so the cargo object must be active in the scene and tagged Platoon_Load.
		// When it is missing and SURVIVAL is 0, neither branch below runs and nothing spawns.
		GameObject Frota = GameObject.FindWithTag("Platoon_Load");
		// Unity's implicit bool test on GameObject is false for a missing or destroyed object.
		if(Frota &&SURVIVAL==0) {
			// The loop below assigns this counter again, so its starting value has no effect.
			int ctr_c =0;
			// The tagged object must carry a Dropship_Cargo; otherwise frota_script is null and
			// the first slot access in the loop throws.
			Dropship_Cargo frota_script = (Dropship_Cargo)Frota.GetComponent(typeof(Dropship_Cargo));
			
			// The bound is fixed at nine slots, so mySquad_toDrop must have at least nine entries
			// or the loop throws when it reaches the missing index.
			for(ctr_c=0;ctr_c<9; ctr_c++) {
					// Empty slots are skipped without touching either landing counter.
					if(frota_script.mySquad_toDrop[ctr_c]!=null) {
						// GetComponent returns null when the slot has no tsquad. The bool test
						// that follows then sends the slot to the mech path in the else branch.
						tsquad sc2 = (tsquad)frota_script.mySquad_toDrop[ctr_c].GetComponent(typeof(tsquad));
						
						// A slot holding neither a tsquad nor a tmech falls through both checks
						// and produces nothing.
						if(sc2) {
							// Logs every squad's Type as it is processed, including Types that
							// have no branch below.
							Debug.Log(sc2.Type );	
							
							// Each Type from 1 to 23 and from 30 to 65 has its own branch. A Type
							// with no branch is skipped without spawning and without advancing
							// numLanding. Every branch except Type 23 follows one pattern: advance
							// numLanding, pick the offset, instantiate the prefab, send the stored
							// stats and an icon, send Dropped, then send the skill values.
							if(sc2.Type == 30) {
								// Offsets by landing number: 1 gives dropArea itself, 2 gives x
								// plus 0.1, 3 gives z plus 0.1, 4 gives x minus 0.1, 5 gives z
								// minus 0.1, 6 gives x minus 0.1 and z plus 0.1, and 7 or more
								// gives dropArea again. Example: cargo with Types 30, 31 and 30
								// lands at dropArea, then at x plus 0.1, then at z plus 0.1.
								numLanding+=1;
								// dropPosition is reset from dropArea.position in every case
								// before being offset, so one squad's offset never carries over to
								// the next.
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								
								// Type 30 spawns elc_4rpg_2staff with identity rotation. The cast
								// assumes Instantiate returns a GameObject, which holds when the
								// prefab field is a GameObject.
								GameObject pelotao = (GameObject) Instantiate(elc_4rpg_2staff,dropPosition, Quaternion.identity);
							// LANG 0 prefixes the stored name with "Captain "; any other LANG
							// value sends the name unchanged. Every squad branch repeats this
							// rule.
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							// From here to Dropped, each stored tsquad field is sent under its own
							// message name. The receiver sets them one by one in this order.
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							// usePrice travels under the name setIntervention.
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							// The stored Health is sent as is, with no scaling or clamping here.
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							// Armor is sent a second time as the base armor, so the squad starts
							// with current and base armor equal to the same stored value.
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							// Experience, range, cover, accuracy, kills, Type and mission count
							// follow, all copied straight from the tsquad.
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							// The squad receives its own Type back, which is the number that chose
							// this branch.
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							// Faction Types 30 to 65 all receive TacticalIcon.
							pelotao.SendMessage("SetIcon",TacticalIcon);
							// Sent after the stats and icon and before the skill values;
							// SendInfo_to_Platoon then finishes with Update_Skills.
							pelotao.SendMessage("Dropped");
							
							// Skill values go last, so Update_Skills runs after everything else
							// the squad receives in this pass.
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 31) {
								// Type 31 spawns elc_4mp20_2staff with TacticalIcon. numLanding is
								// shared by all Types, so a mix of Types still fans out in the
								// order the slots are read.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(elc_4mp20_2staff,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
								
							}else if(sc2.Type == 32) {
								// Type 32 spawns elc_4rpg_2mp20 with TacticalIcon. As the fourth
								// squad landed, it would sit at x minus 0.1 from dropArea.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(elc_4rpg_2mp20,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							  }else if(sc2.Type == 33) {
							  	// Type 33 spawns elc_4staff_2rpg with TacticalIcon. As the fifth
							  	// squad landed, it would sit at z minus 0.1.
							  	numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(elc_4staff_2rpg,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
								
							}else if(sc2.Type == 34) {
								// Type 34 spawns elc_6mp20 with TacticalIcon. As the sixth squad
								// landed, it would take the diagonal offset, x minus 0.1 and z
								// plus 0.1, which is the only step that moves both axes.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(elc_6mp20,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 35) {
								// Type 35 spawns elc_6staff with TacticalIcon and is the last ELC
								// Type. As the seventh squad or later, it would fail every
								// numLanding test and use dropArea unchanged, sharing the spot
								// with the first squad.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(elc_6staff,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 36) {
								// Type 36 spawns leonis_3mini_3rpg with TacticalIcon and opens the
								// Leonis Types. Offsets are a tenth of a unit, so squads land
								// almost on top of one another.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(leonis_3mini_3rpg,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 37) {
								// Type 37 spawns leonis_3mini_3shields with TacticalIcon, using
								// the same shared landing ladder.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(leonis_3mini_3shields,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 38) {
								// Type 38 spawns leonis_3HRifle_3mini with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(leonis_3HRifle_3mini,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 39) {
								// Type 39 spawns leonis_3HRifle_3rpg with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(leonis_3HRifle_3rpg,dropPosition, Quaternion.identity);
							 	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							}else if(sc2.Type == 40) {
								// Type 40 spawns leonis_6HRifle with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(leonis_6HRifle,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 41) {
								// Type 41 spawns leonis_6shields with TacticalIcon and is the last
								// Leonis Type.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(leonis_6shields,dropPosition, Quaternion.identity);
							   if(main_gui.LANG ==0) pelotao.SendMessage("setName","Captain "+sc2.Name);
							   else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							
								
							}else if(sc2.Type == 42) {
								// Type 42 spawns north_4mp20_2flamer with TacticalIcon and opens
								// the North Types. Example: if it is the first squad in the cargo,
								// numLanding becomes 1 and it lands exactly at dropArea.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(north_4mp20_2flamer,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
							
								
							}else if(sc2.Type == 43) {
								// Type 43 spawns north_4mp20_2rpg with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(north_4mp20_2rpg,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 44) {
								// Type 44 spawns north_4rpg_2flamer with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(north_4rpg_2flamer,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 45) {
								// Type 45 spawns north_4rpg_2mp20 with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(north_4rpg_2mp20,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 46) {
								// Type 46 spawns north_6mp20 with TacticalIcon and is the last
								// North Type.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(north_6mp20,dropPosition, Quaternion.identity);
							 	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 47) {
								// Type 47 spawns rgc_2mp20_4rpg with TacticalIcon and opens the
								// RGC Types.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(rgc_2mp20_4rpg,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 48) {
								// Type 48 spawns rgc_2mp20_4mini with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(rgc_2mp20_4mini,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 49) {
								// Type 49 spawns rgc_6mini with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(rgc_6mini,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
							
								
							}else if(sc2.Type == 50) {
								// Type 50 spawns rgc_mp20 with TacticalIcon and is the last RGC
								// Type.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(rgc_mp20,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 51) {
								// Type 51 spawns santos_4mini_2mp20 with TacticalIcon and opens
								// the Santos Types.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(santos_4mini_2mp20,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 52) {
								// Type 52 spawns santos_2rpg_4mp20 with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(santos_2rpg_4mp20,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 53) {
								// Type 53 spawns santos_4rpg_2mp20 with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(santos_4rpg_2mp20,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							}else if(sc2.Type == 54) {
								// Type 54 spawns santos_6mini with TacticalIcon. The LANG test
								// below is split across two lines, but the rule is the same as in
								// the other branches.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(santos_6mini,dropPosition, Quaternion.identity);
							   if(main_gui.LANG ==0)
							   	pelotao.SendMessage("setName","Captain "+sc2.Name);
							   else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 55) {
								// Type 55 spawns santos_6mp20 with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(santos_6mp20,dropPosition, Quaternion.identity);
							 	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 56) {
								// Type 56 spawns santos_6rpg with TacticalIcon and is the last
								// Santos Type.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(santos_6rpg,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 57) {
								// Type 57 spawns uber_3mini_3rpg with TacticalIcon and opens the
								// Ula Types, whose prefab fields use the uber_ prefix.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(uber_3mini_3rpg,dropPosition, Quaternion.identity);
							 	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 58) {
								// Type 58 spawns uber_3mp26_3rpg with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(uber_3mp26_3rpg,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 59) {
								// Type 59 spawns uber_4mp26_2mini with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(uber_4mp26_2mini,dropPosition, Quaternion.identity);
							  	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 60) {
								// Type 60 spawns uber_6mini with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(uber_6mini,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 61) {
								// Type 61 spawns uber_6mp26 with TacticalIcon and is the last Ula
								// Type.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(uber_6mp26,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 62) {
								// Type 62 spawns noctae_3mini_3grenades with TacticalIcon and
								// opens the Noctae Types; faction 1's survival roster uses the
								// same Type number for this prefab.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(noctae_3mini_3grenades,dropPosition, Quaternion.identity);
							   if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							   else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 63) {
								// Type 63 spawns noctae_3rifles_3grenades with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(noctae_3rifles_3grenades,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 64) {
								// Type 64 spawns noctae_6grenades with TacticalIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
							GameObject pelotao = (GameObject) Instantiate(noctae_6grenades,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 65) {
								// Type 65 spawns noctae_6rifles with TacticalIcon, the highest
								// squad Type handled here.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(noctae_6rifles,dropPosition, Quaternion.identity);
							 	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 1) {
							// Type 1 spawns light_squad_mp8 and, unlike the faction Types,
							// receives ReconIcon. The general Types 1 to 22 pick their icon per
							// Type, not per weight class.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_mp8,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",ReconIcon);
							pelotao.SendMessage("Dropped");
							
							
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 2) {
							// Type 2 spawns light_squad_mp20 with TacticalIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_mp20,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							
							
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 3) {
							// Type 3 spawns light_squad_6lasers with TacticalIcon. This branch
							// sends SetIcon before setNumberMissions; the receiver gets the same
							// values whatever the order.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_6lasers,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							}else if(sc2.Type == 4) {
							
							// Type 4 spawns light_squad_6shotguns with AssaultIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_6shotguns,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",AssaultIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							
							}else if(sc2.Type == 5) {
								// Type 5 spawns light_squad_3mp8_3lasers with ReconIcon.
								numLanding+=1;
								if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_3mp8_3lasers,dropPosition, Quaternion.identity);
							      if(main_gui.LANG ==0) pelotao.SendMessage("setName","Captain "+sc2.Name);
							      else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",ReconIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 6) {
							
							// Type 6 spawns light_squad_3mp8_3mp20 with ReconIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_3mp8_3mp20,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",ReconIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 7) {
							
							// Type 7 spawns light_squad_3mp8_3shotguns with AssaultIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_3mp8_3shotguns,dropPosition, Quaternion.identity);
							  if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							  else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",AssaultIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							} else if(sc2.Type == 8) {
							// Type 8 spawns light_squad_3mp20_3lasers with TacticalIcon and is the
							// last light Type.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(light_squad_3mp20_3lasers,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
								
							}else if(sc2.Type == 9) {
							// Type 9 spawns medium_6assault with TacticalIcon and opens the medium
							// Types.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_6assault,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0) pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 10) {
							// Type 10 spawns medium_6lasers with TacticalIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_6lasers,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
								
							}else if(sc2.Type == 11) {
							// Type 11 spawns medium_6shotguns with AssaultIcon; faction 0's
							// survival roster sends the same Type and icon for this prefab.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_6shotguns,dropPosition, Quaternion.identity);
							 	if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 	else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",AssaultIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 12) {
							// Type 12 spawns medium_3assault_3lasers with TacticalIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_3assault_3lasers,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
							
							
							
							} else if(sc2.Type == 13) {
							// Type 13 spawns medium_3assault_3shotguns with AssaultIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_3assault_3shotguns,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",AssaultIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");

							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 14) {
							// Type 14 spawns medium_4assault_2mini with SupportIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_4assault_2mini,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",SupportIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 15) {
							// Type 15 spawns medium_4assault_2rpg with SupportIcon; faction 0's
							// survival roster also spawns it as Type 15.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(medium_4assault_2rpg,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",SupportIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							
							}else if(sc2.Type == 16) {
							
							// Type 16 spawns heavy_6rifles with TacticalIcon and opens the heavy
							// Types.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_6rifles,dropPosition, Quaternion.identity);
							 if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
							 else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 17) {
							// Type 17 spawns heavy_5rifles_1laser with TacticalIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_5rifles_1laser,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 18) {
							// Type 18 spawns heavy_5rifles_1mini with TacticalIcon; this is the
							// first squad of faction 0's survival roster.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_5rifles_1mini,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
								
							}else if(sc2.Type == 19) {
							// Type 19 spawns heavy_5rifles_1rpg with TacticalIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_5rifles_1rpg,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							SendInfo_to_Platoon(pelotao,sc2);
						} else if(sc2.Type == 20) {
						
						// Type 20 spawns heavy_2rifles_4lasers with SupportIcon.
						numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_2rifles_4lasers,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",SupportIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
						
						} else if(sc2.Type == 21) {
							
							// Type 21 spawns heavy_2rifles_4mini with SupportIcon.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_2rifles_4mini,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",SupportIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							}else if(sc2.Type == 22) {
							// Type 22 spawns heavy_2rifles_4rpg with SupportIcon and is the last
							// heavy Type.
							numLanding+=1;
							if(numLanding ==2) {
									dropPosition = dropArea.position;
									dropPosition.x+=0.1f;
								}else	if(numLanding ==3) {
									dropPosition = dropArea.position;
									dropPosition.z+=0.1f;	
								}else	if(numLanding ==4) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
								}else if(numLanding ==5) {
									dropPosition = dropArea.position;
									dropPosition.z-=0.1f;	
								}else if(numLanding ==6) {
									dropPosition = dropArea.position;
									dropPosition.x-=0.1f;	
									dropPosition.z+=0.1f;	
								}else
									dropPosition = dropArea.position;
								
								GameObject pelotao = (GameObject) Instantiate(heavy_2rifles_4rpg,dropPosition, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("SetIcon",SupportIcon);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							pelotao.SendMessage("Dropped");
							
							SendInfo_to_Platoon(pelotao,sc2);
								
							} else if(sc2.Type == 23) {
								
									// Type 23 spawns engineer_squad and places it by AreaI instead
									// of numLanding, so engineers neither use nor advance the
									// ladder the other squads share. Example: cargo of Types 23,
									// 30, 23 and 1 puts the first engineer at dropArea, the Type
									// 30 squad at dropArea, the second engineer at x plus 1.5, and
									// the Type 1 squad at x plus 0.1.
									GameObject pelotao;
								// AreaI 0 and any value of 3 or more both use dropArea unchanged.
								if(AreaI ==0)
									pelotao = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
								else	if(AreaI ==1) {
									// A local copy of the position is offset, so dropArea itself
									// is never moved.
									Vector3 P3D1 = dropArea.position;
									P3D1.x+=1.5f;
									pelotao = (GameObject) Instantiate(engineer_squad,P3D1, Quaternion.identity);
								}else if(AreaI ==2) {
									Vector3 P3D1 = dropArea.position;
									P3D1.z+=1.5f;
									pelotao = (GameObject) Instantiate(engineer_squad,P3D1, Quaternion.identity);
									
								}else	
									pelotao = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
							
							
							// Incremented after the spawn, so the next engineer takes the next
							// placement. Update returns it to 0 at the end of the landing.
							AreaI++;
								// Same LANG rule for the name as the other squad Types.
								if(main_gui.LANG ==0)pelotao.SendMessage("setName","Captain "+sc2.Name);
								else	pelotao.SendMessage("setName",sc2.Name);
							pelotao.SendMessage("setPhotoID",sc2.photoID_index);
							pelotao.SendMessage("setIntervention",sc2.usePrice);
							pelotao.SendMessage("setHealth",sc2.Health);
							pelotao.SendMessage("setArmor",sc2.Armor);
							pelotao.SendMessage("setBaseArmor",sc2.Armor);
							pelotao.SendMessage("setExperience",sc2.Experience);
							pelotao.SendMessage("setLongRange_Bonus",sc2.LongRange);
							pelotao.SendMessage("setShortRange_Bonus",sc2.ShortRange);
							pelotao.SendMessage("setCover_Bonus",sc2.Cover);
							pelotao.SendMessage("setAccuracy_Bonus",sc2.Accuracy);
							pelotao.SendMessage("setKills",sc2.TotalKills);
							pelotao.SendMessage("setType",sc2.Type);
							pelotao.SendMessage("setNumberMissions",sc2.NumberMissions);
							// This branch sends no SetIcon before Dropped; the other stats and
							// skill values match the other Types.
							pelotao.SendMessage("Dropped");
							
							// The engineer skill values sent here are the Elec_ messages among the
							// others in SendInfo_to_Platoon.
							SendInfo_to_Platoon(pelotao,sc2);
								
							}
					} else {
					
				// Reached only when the slot holds no tsquad. Its tmech component is read the same
				// way, and a null result skips the slot.
				tmech sc3 = (tmech)frota_script.mySquad_toDrop[ctr_c].GetComponent(typeof(tmech));
				
					// Mechs use their own counter, so infantry and mechs each start their offset
					// ladder from the first landing.
					if(sc3) {
					// The counter advances before the Type is checked, so a mech with an unlisted
					// Type still uses up a placement.
					numMechLanding+=1;
							// Mech offsets by landing number: 1 gives dropArea, 2 gives x plus
							// 0.1, 3 gives x minus 0.1, 4 gives z plus 0.1, and 5 or more gives
							// dropArea again. Example: three mechs land at dropArea, then x plus
							// 0.1, then x minus 0.1.
							if(numMechLanding ==2) {
									dropMechPosition = dropArea.position;
									dropMechPosition.x+=0.1f;
								}else	if(numMechLanding ==3) {
									dropMechPosition = dropArea.position;
									dropMechPosition.x-=0.1f;	
								}else	if(numMechLanding ==4) {
									dropMechPosition = dropArea.position;
									dropMechPosition.z+=0.1f;	
								}else
									dropMechPosition = dropArea.position;
						// Mech Types 101 to 109 select mech_type1 to mech_type9; each branch sends
						// the same nine messages.
						if(sc3.Type == 101) {
							
							// Mechs spawn with identity rotation at the offset computed above.
							GameObject mecha = (GameObject) Instantiate(mech_type1,dropMechPosition, Quaternion.identity);
							// The arm weapons and equipment are sent first, as the stored values
							// leftArm, rightArm and EquipID.
							mecha.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha.SendMessage("SetEquip",sc3.EquipID);
							mecha.SendMessage("setPhotoID",sc3.photoID_index);
								// Mechs get their name without the "Captain " prefix whatever LANG
								// is. They receive no Dropped, icon or skill messages.
								mecha.SendMessage("setName",sc3.Name);
								mecha.SendMessage("setExperience",sc3.Experience);
								mecha.SendMessage("setTotalKills",sc3.TotalKills);
								mecha.SendMessage("setNumberMissions",sc3.NumberMissions);
							
						}else if(sc3.Type == 102) {
							// Type 102 uses mech_type2 with the same sequence of messages.
							GameObject mecha2 = (GameObject) Instantiate(mech_type2,dropMechPosition, Quaternion.identity);
							mecha2.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha2.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha2.SendMessage("SetEquip",sc3.EquipID);
							mecha2.SendMessage("setPhotoID",sc3.photoID_index);
								mecha2.SendMessage("setName",sc3.Name);
								mecha2.SendMessage("setExperience",sc3.Experience);
								mecha2.SendMessage("setTotalKills",sc3.TotalKills);
								mecha2.SendMessage("setNumberMissions",sc3.NumberMissions);
							
						} else if(sc3.Type == 103) {
							// Type 103 uses mech_type3.
							GameObject mecha3 = (GameObject) Instantiate(mech_type3,dropMechPosition, Quaternion.identity);
							mecha3.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha3.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha3.SendMessage("SetEquip",sc3.EquipID);
							mecha3.SendMessage("setPhotoID",sc3.photoID_index);
								mecha3.SendMessage("setName",sc3.Name);
								mecha3.SendMessage("setExperience",sc3.Experience);
								mecha3.SendMessage("setTotalKills",sc3.TotalKills);
								mecha3.SendMessage("setNumberMissions",sc3.NumberMissions);
						}else if(sc3.Type == 104) {
							// Type 104 uses mech_type4.
							GameObject mecha4 = (GameObject) Instantiate(mech_type4,dropMechPosition, Quaternion.identity);
							mecha4.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha4.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha4.SendMessage("SetEquip",sc3.EquipID);
							mecha4.SendMessage("setPhotoID",sc3.photoID_index);
								mecha4.SendMessage("setName",sc3.Name);
								mecha4.SendMessage("setExperience",sc3.Experience);
								mecha4.SendMessage("setTotalKills",sc3.TotalKills);
								mecha4.SendMessage("setNumberMissions",sc3.NumberMissions);
						} else if(sc3.Type == 105) {
							// Type 105 uses mech_type5.
							GameObject mecha5 = (GameObject) Instantiate(mech_type5,dropMechPosition, Quaternion.identity);
							mecha5.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha5.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha5.SendMessage("SetEquip",sc3.EquipID);
							mecha5.SendMessage("setPhotoID",sc3.photoID_index);
								mecha5.SendMessage("setName",sc3.Name);
								mecha5.SendMessage("setExperience",sc3.Experience);
								mecha5.SendMessage("setTotalKills",sc3.TotalKills);
								mecha5.SendMessage("setNumberMissions",sc3.NumberMissions);
						} else if(sc3.Type == 106) {
							// Type 106 uses mech_type6.
							GameObject mecha6 = (GameObject) Instantiate(mech_type6,dropMechPosition, Quaternion.identity);
							mecha6.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha6.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha6.SendMessage("SetEquip",sc3.EquipID);
							mecha6.SendMessage("setPhotoID",sc3.photoID_index);
								mecha6.SendMessage("setName",sc3.Name);
								mecha6.SendMessage("setExperience",sc3.Experience);
								mecha6.SendMessage("setTotalKills",sc3.TotalKills);
								mecha6.SendMessage("setNumberMissions",sc3.NumberMissions);
						}else if(sc3.Type == 107) {
							// Type 107 uses mech_type7.
							GameObject mecha7 = (GameObject) Instantiate(mech_type7,dropMechPosition, Quaternion.identity);
							mecha7.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha7.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha7.SendMessage("SetEquip",sc3.EquipID);
							mecha7.SendMessage("setPhotoID",sc3.photoID_index);
								mecha7.SendMessage("setName",sc3.Name);
								mecha7.SendMessage("setExperience",sc3.Experience);
								mecha7.SendMessage("setTotalKills",sc3.TotalKills);
								mecha7.SendMessage("setNumberMissions",sc3.NumberMissions);
						} else if(sc3.Type == 108) {
							// Type 108 uses mech_type8.
							GameObject mecha8 = (GameObject) Instantiate(mech_type8,dropMechPosition, Quaternion.identity);
							mecha8.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha8.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha8.SendMessage("SetEquip",sc3.EquipID);
							mecha8.SendMessage("setPhotoID",sc3.photoID_index);
								mecha8.SendMessage("setName",sc3.Name);
								mecha8.SendMessage("setExperience",sc3.Experience);
								mecha8.SendMessage("setTotalKills",sc3.TotalKills);
								mecha8.SendMessage("setNumberMissions",sc3.NumberMissions);
						} else if(sc3.Type == 109) {
							// Type 109 uses mech_type9, the highest mech Type handled.
							GameObject mecha9 = (GameObject) Instantiate(mech_type9,dropMechPosition, Quaternion.identity);
							mecha9.SendMessage("SetLeftWeapon_Arm",sc3.leftArm);
							mecha9.SendMessage("SetRightWeapon_Arm",sc3.rightArm);
							mecha9.SendMessage("SetEquip",sc3.EquipID);
							mecha9.SendMessage("setPhotoID",sc3.photoID_index);
								mecha9.SendMessage("setName",sc3.Name);
								mecha9.SendMessage("setExperience",sc3.Experience);
								mecha9.SendMessage("setTotalKills",sc3.TotalKills);
								mecha9.SendMessage("setNumberMissions",sc3.NumberMissions);
						}
					}
					}
					}// eh mech
			}
		}// SURVIVAL=1
		else if(SURVIVAL==1) {
			// The survival roster ignores the cargo completely. Faction 0 gets five squads,
			// faction 1 gets five, factions 2 to 7 get one engineer squad each, and any other
			// faction value spawns nothing. Survival squads receive no setBaseArmor and no skill
			// values.
			if(main_gui.Survival_Player_Faction == 0) {
								// Every squad in this roster spawns at the same point, because
								// neither numLanding nor AreaI is used here.
								dropPosition = dropArea.position;
								// Fixed stats replace the tsquad data. Type 18 and TacticalIcon
								// match what the cargo path sends for this prefab.
								GameObject pelotao = (GameObject) Instantiate(heavy_5rifles_1mini,dropPosition, Quaternion.identity);
								// Same LANG rule as the cargo path, applied to a fixed name.
								if(main_gui.LANG ==0) pelotao.SendMessage("setName","Captain "+"Bruno");
								else pelotao.SendMessage("setName","Bruno");
							// The integer Random.Range excludes its upper bound, so the photo
							// index is 1 to 99.
							pelotao.SendMessage("setPhotoID",Random.Range (1,100));
							// Every faction 0 squad gets 600 as its intervention value.
							pelotao.SendMessage("setIntervention",600);
							// The two heavy squads get 250 health and 350 armor, the two medium
							// squads 150 and 225, and the engineer 100 and 100.
							pelotao.SendMessage("setHealth",250);
							pelotao.SendMessage("setArmor",350);
							pelotao.SendMessage("setExperience",0);
							pelotao.SendMessage("setLongRange_Bonus",0);
							pelotao.SendMessage("setShortRange_Bonus",0);
							pelotao.SendMessage("setCover_Bonus",0);
							pelotao.SendMessage("setAccuracy_Bonus",50);
							pelotao.SendMessage("setKills",0);
							// Type numbers here are the cargo path's numbers for the same prefabs,
							// so code that reads the Type later treats these squads like cargo
							// squads.
							pelotao.SendMessage("setType",18);
							pelotao.SendMessage("setNumberMissions",0);
							// Icons also match the cargo path for each Type.
							pelotao.SendMessage("SetIcon",TacticalIcon);
							// Dropped is the last message, since no skill values follow for
							// survival squads.
							pelotao.SendMessage("Dropped");
							
							// Type 22 with SupportIcon, matching the cargo branch for
							// heavy_2rifles_4rpg.
							GameObject pelotao2 = (GameObject) Instantiate(heavy_2rifles_4rpg,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)pelotao2.SendMessage("setName","Captain "+"Rik");
							else	pelotao2.SendMessage("setName","Rik");
							pelotao2.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao2.SendMessage("setIntervention",600);
							pelotao2.SendMessage("setHealth",250);
							pelotao2.SendMessage("setArmor",350);
							pelotao2.SendMessage("setExperience",0);
							pelotao2.SendMessage("setLongRange_Bonus",0);
							pelotao2.SendMessage("setShortRange_Bonus",0);
							pelotao2.SendMessage("setCover_Bonus",0);
							pelotao2.SendMessage("setAccuracy_Bonus",50);
							pelotao2.SendMessage("setKills",0);
							// The Type is sent before the icon, while the first squad sends it the
							// other way round; the receiver gets the same values either way.
							pelotao2.SendMessage("setType",22);
							pelotao2.SendMessage("SetIcon",SupportIcon);
							pelotao2.SendMessage("setNumberMissions",0);
							pelotao2.SendMessage("Dropped");
							
							// The engineer spawns at dropArea.position, which equals dropPosition
							// here, and like the cargo engineers it gets no icon.
							GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
							if(main_gui.LANG ==0)pelotao3.SendMessage("setName","Captain "+"Cris");
							else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							// Type 23 is the engineer number in both paths.
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
							
							// Type 11 with AssaultIcon.
							GameObject pelotao4 = (GameObject) Instantiate(medium_6shotguns,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0) pelotao4.SendMessage("setName","Captain "+"Jonas");
							else	pelotao4.SendMessage("setName","Jonas");
							pelotao4.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao4.SendMessage("setIntervention",600);
							pelotao4.SendMessage("setHealth",150);
							pelotao4.SendMessage("setArmor",225);
							pelotao4.SendMessage("setExperience",0);
							pelotao4.SendMessage("setLongRange_Bonus",0);
							pelotao4.SendMessage("setShortRange_Bonus",0);
							pelotao4.SendMessage("setCover_Bonus",0);
							pelotao4.SendMessage("setAccuracy_Bonus",50);
							pelotao4.SendMessage("setKills",0);
							// The Type sent matches the cargo branch for medium_6shotguns.
							pelotao4.SendMessage("setType",11);
							pelotao4.SendMessage("setNumberMissions",0);
							pelotao4.SendMessage("SetIcon",AssaultIcon);
							pelotao4.SendMessage("Dropped");
							
							// Type 15 with SupportIcon.
							GameObject pelotao5 = (GameObject) Instantiate(medium_4assault_2rpg,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao5.SendMessage("setName","Captain "+"Viktor");
							else	pelotao5.SendMessage("setName","Viktor");
							pelotao5.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao5.SendMessage("setIntervention",600);
							pelotao5.SendMessage("setHealth",150);
							pelotao5.SendMessage("setArmor",225);
							pelotao5.SendMessage("setExperience",0);
							pelotao5.SendMessage("setLongRange_Bonus",0);
							pelotao5.SendMessage("setShortRange_Bonus",0);
							pelotao5.SendMessage("setCover_Bonus",0);
							pelotao5.SendMessage("setAccuracy_Bonus",50);
							pelotao5.SendMessage("setKills",0);
							// The Type sent matches the cargo branch for medium_4assault_2rpg.
							pelotao5.SendMessage("setType",15);
							pelotao5.SendMessage("setNumberMissions",0);
							pelotao5.SendMessage("SetIcon",SupportIcon);
							pelotao5.SendMessage("Dropped");
						
			}else if(main_gui.Survival_Player_Faction == 1) {
				
								// Faction 1 spawns an engineer plus the four Noctae Types 62, 64,
								// 65 and 63, all at dropArea.
								dropPosition = dropArea.position;
								// This engineer uses the same fixed values as the faction 0
								// engineer.
								GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0) pelotao3.SendMessage("setName","Captain "+"Cris");
							else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
							
							
							// Type 62 with TacticalIcon. The Noctae squads get 250 health, 225
							// armor and accuracy 60, higher than faction 0's accuracy of 50.
							GameObject pelotao = (GameObject) Instantiate(noctae_3mini_3grenades,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0) pelotao.SendMessage("setName","Captain "+"Olav");
							else	pelotao.SendMessage("setName","Olav");
							// The integer range excludes 241, so the photo index is 234 to 240.
							pelotao.SendMessage("setPhotoID",Random.Range (234,241));
							// This squad gets 400 intervention, while the other three Noctae
							// squads get 600.
							pelotao.SendMessage("setIntervention",400);
							pelotao.SendMessage("setHealth",250);
							pelotao.SendMessage("setArmor",225);
							pelotao.SendMessage("setExperience",0);
							pelotao.SendMessage("setLongRange_Bonus",0);
							pelotao.SendMessage("setShortRange_Bonus",0);
							// The first two Noctae squads get cover bonus 10, and the rifle-based
							// last two get 20.
							pelotao.SendMessage("setCover_Bonus",10);
							pelotao.SendMessage("setAccuracy_Bonus",60);
							pelotao.SendMessage("setKills",0);
							// Type 62, matching the cargo branch for noctae_3mini_3grenades.
							pelotao.SendMessage("setType",62);
							pelotao.SendMessage("setNumberMissions",0);
							pelotao.SendMessage("SetIcon",TacticalIcon);
							pelotao.SendMessage("Dropped");
							
							// Type 64 with TacticalIcon.
							GameObject pelotao2 = (GameObject) Instantiate(noctae_6grenades,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0) pelotao2.SendMessage("setName","Captain "+"Jake");
							else	pelotao2.SendMessage("setName","Jake");
							pelotao2.SendMessage("setPhotoID",Random.Range (234,241));
							pelotao2.SendMessage("setIntervention",600);
							pelotao2.SendMessage("setHealth",250);
							pelotao2.SendMessage("setArmor",225);
							pelotao2.SendMessage("setExperience",0);
							pelotao2.SendMessage("setLongRange_Bonus",0);
							pelotao2.SendMessage("setShortRange_Bonus",0);
							pelotao2.SendMessage("setCover_Bonus",10);
							pelotao2.SendMessage("setAccuracy_Bonus",60);
							pelotao2.SendMessage("setKills",0);
							pelotao2.SendMessage("setType",64);
							pelotao2.SendMessage("setNumberMissions",0);
							pelotao2.SendMessage("SetIcon",TacticalIcon);
							pelotao2.SendMessage("Dropped");
							
							// Type 65 with TacticalIcon and cover bonus 20.
							GameObject pelotao5 = (GameObject) Instantiate(noctae_6rifles,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0)pelotao5.SendMessage("setName","Captain "+"Neo");
							else	pelotao5.SendMessage("setName","Neo");
							pelotao5.SendMessage("setPhotoID",Random.Range (234,241));
							pelotao5.SendMessage("setIntervention",600);
							pelotao5.SendMessage("setHealth",250);
							pelotao5.SendMessage("setArmor",225);
							pelotao5.SendMessage("setExperience",0);
							pelotao5.SendMessage("setLongRange_Bonus",0);
							pelotao5.SendMessage("setShortRange_Bonus",0);
							pelotao5.SendMessage("setCover_Bonus",20);
							pelotao5.SendMessage("setAccuracy_Bonus",60);
							pelotao5.SendMessage("setKills",0);
							pelotao5.SendMessage("setType",65);
							pelotao5.SendMessage("setNumberMissions",0);
							pelotao5.SendMessage("SetIcon",TacticalIcon);
							pelotao5.SendMessage("Dropped");
							
							// Type 63 with TacticalIcon, spawned last although its Type number
							// comes before 64 and 65.
							GameObject pelotao4 = (GameObject) Instantiate(noctae_3rifles_3grenades,dropPosition, Quaternion.identity);
							if(main_gui.LANG ==0) pelotao4.SendMessage("setName","Captain "+"Seal");
							else	pelotao4.SendMessage("setName","Seal");
							pelotao4.SendMessage("setPhotoID",Random.Range (234,241));
							pelotao4.SendMessage("setIntervention",600);
							pelotao4.SendMessage("setHealth",250);
							pelotao4.SendMessage("setArmor",225);
							pelotao4.SendMessage("setExperience",0);
							pelotao4.SendMessage("setLongRange_Bonus",0);
							pelotao4.SendMessage("setShortRange_Bonus",0);
							pelotao4.SendMessage("setCover_Bonus",20);
							pelotao4.SendMessage("setAccuracy_Bonus",60);
							pelotao4.SendMessage("setKills",0);
							pelotao4.SendMessage("setType",63);
							pelotao4.SendMessage("setNumberMissions",0);
							pelotao4.SendMessage("SetIcon",TacticalIcon);
							pelotao4.SendMessage("Dropped");
							
			}else if(main_gui.Survival_Player_Faction == 2) {
				
									// Factions 2 to 7 each spawn only the engineer, with the same
									// fixed values as in factions 0 and 1.
									GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
									if(main_gui.LANG ==0) 	pelotao3.SendMessage("setName","Captain "+"Cris");
									else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
												
			}else if(main_gui.Survival_Player_Faction == 3) {
								// Faction 3: only the engineer, at dropArea.
								GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
							if(main_gui.LANG ==0) pelotao3.SendMessage("setName","Captain "+"Cris");
							else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
				
			}else if(main_gui.Survival_Player_Faction == 4) {
								// Faction 4: only the engineer.
								GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao3.SendMessage("setName","Captain "+"Cris");
								else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
				
			}else if(main_gui.Survival_Player_Faction == 5) {
						
								// Faction 5: only the engineer.
								GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
							if(main_gui.LANG ==0)	pelotao3.SendMessage("setName","Captain "+"Cris");
							else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
			}else if(main_gui.Survival_Player_Faction == 6) {
								// Faction 6: only the engineer.
								GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
							 if(main_gui.LANG ==0) pelotao3.SendMessage("setName","Captain "+"Cris");
							 else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
			}else if(main_gui.Survival_Player_Faction == 7) {	

								// Faction 7 is the highest faction handled; any higher value
								// spawns nothing.
								GameObject pelotao3 = (GameObject) Instantiate(engineer_squad,dropArea.position, Quaternion.identity);
								if(main_gui.LANG ==0)	pelotao3.SendMessage("setName","Captain "+"Cris");
								else	pelotao3.SendMessage("setName","Cris");
							pelotao3.SendMessage("setPhotoID",Random.Range (1,100));
							pelotao3.SendMessage("setIntervention",600);
							pelotao3.SendMessage("setHealth",100);
							pelotao3.SendMessage("setArmor",100);
							pelotao3.SendMessage("setExperience",0);
							pelotao3.SendMessage("setLongRange_Bonus",0);
							pelotao3.SendMessage("setShortRange_Bonus",0);
							pelotao3.SendMessage("setCover_Bonus",0);
							pelotao3.SendMessage("setAccuracy_Bonus",50);
							pelotao3.SendMessage("setKills",0);
							pelotao3.SendMessage("setType",23);
							pelotao3.SendMessage("setNumberMissions",0);
							pelotao3.SendMessage("Dropped");
			}	
			}
    }// eof Squads
		
		
		
		
		
		/// <summary>
		/// Ends the intro camera. It clears Cinematic_On, puts the main camera back to the pose
		/// Start saved, and then tells main_gui to leave cinematic mode. Update calls it 12 seconds
		/// into the deployment stage. An object tagged MainCamera carrying a mainFrame must exist,
		/// or the lookup below fails.
		/// </summary>
		virtual public void DisableCinematic() {
				// Cleared first, so Update's 12-second check stops calling this method from the
				// next frame on.
				Cinematic_On=0;
				// Looked up again instead of reusing main_gui, and the next line refreshes
				// main_gui from the same object.
				GameObject MainCamSCript = GameObject.FindWithTag("MainCamera");
				main_gui = (mainFrame)MainCamSCript.GetComponent(typeof(mainFrame));
				float gxx11;
				Vector3 ggx11;
				float gxx12;
				Vector3 ggx12;
				float gxx13;
				Vector3 ggx13;
				float gxx14;
				Vector3 ggx14;
				float gxx15;
				Vector3 ggx15;
				float gxx16;
				Vector3 ggx16;
				// Position is restored one axis at a time, with each step writing the whole vector
				// back. The end result equals Original_Pos.
				gxx11 =Original_Pos.x;
				ggx11 = MainCamSCript.transform.position;
				ggx11.x =gxx11;
				MainCamSCript.transform.position = ggx11;
				gxx12 =Original_Pos.y;
				ggx12 = MainCamSCript.transform.position;
				ggx12.y =gxx12;
				MainCamSCript.transform.position = ggx12;
				gxx13 =Original_Pos.z;
				ggx13 = MainCamSCript.transform.position;
				ggx13.z =gxx13;
				MainCamSCript.transform.position = ggx13;
				// Rotation is restored the same way through eulerAngles, x first, then y, then z,
				// from Original_Rot.
				gxx14 =Original_Rot.x;
				ggx14 = MainCamSCript.transform.eulerAngles;
				ggx14.x =gxx14;
				MainCamSCript.transform.eulerAngles = ggx14;
				gxx15 =Original_Rot.y;
				ggx15 = MainCamSCript.transform.eulerAngles;
				ggx15.y =gxx15;
				MainCamSCript.transform.eulerAngles = ggx15;
				gxx16 =Original_Rot.z;
				ggx16 = MainCamSCript.transform.eulerAngles;
				ggx16.z =gxx16;
				MainCamSCript.transform.eulerAngles = ggx16;
				
				// Called only after the camera is back in place.
				main_gui.DisableCinematic();
						
		}
		
		 /// <summary>
		 /// Runs once when the component starts. It binds main_gui, optionally starts the intro
		 /// camera, propagates survival mode, opens the landing gate, and chooses between the timed
		 /// dropship landing and immediate spawning. Values set before this runs, such as InitCam,
		 /// lookat and Cinematic_On, decide what happens here.
		 /// </summary>
		 virtual public void Start() {
			// An object tagged MainCamera with a mainFrame is required; a missing one throws on
			// the next line.
			GameObject MainCamSCript = GameObject.FindWithTag("MainCamera");
			main_gui = (mainFrame)MainCamSCript.GetComponent(typeof(mainFrame));
			// Only the value 1 starts the cinematic. Otherwise the camera is left where it is, and
			// Original_Pos and Original_Rot are not captured.
			if(Cinematic_On==1) {
				// The current camera pose is saved before it is moved, so DisableCinematic can put
				// it back.
				Original_Pos.x =MainCamSCript.transform.position.x;
				Original_Pos.y =MainCamSCript.transform.position.y;
				Original_Pos.z =MainCamSCript.transform.position.z;
				Original_Rot.x =MainCamSCript.transform.eulerAngles.x;
				Original_Rot.y =MainCamSCript.transform.eulerAngles.y;
				Original_Rot.z =MainCamSCript.transform.eulerAngles.z;
				
				
				float gxx1;
				Vector3 ggx1;
				float gxx2;
				Vector3 ggx2;
				float gxx3;
				Vector3 ggx3;
				float gxx4;
				Vector3 ggx4;
				float gxx5;
				Vector3 ggx5;
				float gxx6;
				Vector3 ggx6;
				// Only the position moves to InitCam, axis by axis. The camera's rotation is left
				// as it was, and main_gui.EnableCinematic receives the lookat position.
				gxx1 = InitCam.position.x;
				ggx1 = MainCamSCript.transform.position;
				ggx1.x =gxx1;
				MainCamSCript.transform.position = ggx1;
				gxx2 = InitCam.position.y;
				ggx2 = MainCamSCript.transform.position;
				ggx2.y =gxx2;
				MainCamSCript.transform.position = ggx2;
				gxx3 = InitCam.position.z;
				ggx3 = MainCamSCript.transform.position;
				ggx3.z =gxx3;
				MainCamSCript.transform.position = ggx3;
				
				//lookAt
				main_gui.EnableCinematic(lookat.position);
				}
			// Survival mode is only ever set to 1 here, never cleared, and Update reads this copy
			// on main_gui for the water-plane delay.
			if(SURVIVAL ==1 )	main_gui.SURVIVAL = 1;
			// Sets GoLanding to 1 on every Start, but Update's landing block also needs
			// campaignMap 1 and Do_Fancy_Landing 1.
			canLand();
				// With campaignMap not 1, nothing spawns here and Do_Fancy_Landing stays -1 until
				// setupSkirmish runs.
				if(campaignMap == 1) {
					// An assigned Dropship_FAKE defers spawning to Update's timeline.
					if(Dropship_FAKE)
						Do_Fancy_Landing = 1;
					else {
						// Without a dropship prefab, squads are created in this same frame and
						// Update's landing block never runs.
						Do_Fancy_Landing = 0;
						Generate_Squads();
					}
				}
			
	}// eof START
		/// <summary>
		/// Moves InitCam to the given point one axis at a time, which ends with InitCam.position
		/// equal to posicao. Start reads InitCam only once, so the camera moves there only if this
		/// is called before Start.
		/// </summary>
		virtual public void setInitCam(Vector3 posicao) {
					float gxx1;
					Vector3 ggx1;
					float gxx2;
					Vector3 ggx2;
					float gxx3;
					Vector3 ggx3;
					// Each step reads InitCam.position back, then changes a single axis.
					gxx1 = posicao.x;
					ggx1 = InitCam.position;
					ggx1.x =gxx1;
					InitCam.position = ggx1;
					gxx2 = posicao.y;
					ggx2 = InitCam.position;
					ggx2.y =gxx2;
					InitCam.position = ggx2;
					gxx3 = posicao.z;
					ggx3 = InitCam.position;
					ggx3.z =gxx3;
					InitCam.position = ggx3;
					
					
		}// eof
		/// <summary>
		/// Moves lookat to the given point axis by axis, ending with lookat.position equal to
		/// posicao. Start passes this point to main_gui.EnableCinematic, so it only matters before
		/// Start runs with Cinematic_On 1.
		/// </summary>
		virtual public void setLookAt(Vector3 posicao) {
					float gxx1;
					Vector3 ggx1;
					float gxx2;
					Vector3 ggx2;
					float gxx3;
					Vector3 ggx3;
					// Each step reads lookat.position back, then changes a single axis.
					gxx1 = posicao.x;
					ggx1 = lookat.position;
					ggx1.x =gxx1;
					lookat.position = ggx1;
					gxx2 = posicao.y;
					ggx2 = lookat.position;
					ggx2.y =gxx2;
					lookat.position = ggx2;
					gxx3 = posicao.z;
					ggx3 = lookat.position;
					ggx3.z =gxx3;
					lookat.position = ggx3;
					
		}// eof
		/// <summary>
		/// Replaces the spawn base with another transform and shows the drop marker there. Squads,
		/// mechs and the fake dropship read dropArea when they spawn, so calling this before
		/// Generate_Squads, or before the dropship is created, changes where they appear.
		/// </summary>
		virtual public void setDropPosition(Transform posicao) {
					
					// A reference to the transform is stored, so later movement of posicao also
					// moves future spawns.
					dropArea = posicao;
					// dropSignal is optional; without it only dropArea changes.
					if(dropSignal) {
						// The marker is switched on and placed at the new drop point; this method
						// never switches it off.
						dropSignal.active=true;
						dropSignal.transform.position = posicao.position;
						
					}
		}// eof
	
/// <summary>
/// Forces campaignMap to 1 and makes the same landing choice as Start. Without Dropship_FAKE, each
/// call runs Generate_Squads again, and numLanding carries on from earlier spawns.
/// </summary>
virtual public void setupSkirmish()
{
	// Set first, so Update's landing condition can pass even if Start found campaignMap at another
	// value.
	campaignMap = 1;		
	// With a dropship prefab, only Do_Fancy_Landing is set here; GoLanding must already be 1,
	// which Start ensures through canLand.
	if(Dropship_FAKE)
		Do_Fancy_Landing = 1;
	else {
		// The immediate path, as in Start.
		Do_Fancy_Landing = 0;
		// Squads are spawned in this call.
		Generate_Squads();
	}
}
/// <summary>
/// Opens the landing gate that Update checks; Update closes it again at 23 seconds.
/// </summary>
virtual public void canLand() {
		// Setting it has no effect unless campaignMap and Do_Fancy_Landing are also 1.
		GoLanding = 1;
}
	
// Update is called once per frame
	virtual  public void Update () {
		// Runs the dropship timeline only on the timed path. The second block further down, which
		// removes the water planes, runs every frame regardless of this one.
		if(campaignMap == 1 && GoLanding==1 && Do_Fancy_Landing==1) {
		
					// 0 means the squads have not been spawned yet; this stage covers both waiting
					// for the ship and the delay after it appears.
					if(TroopsDeployed==0) {
						// BDrop is null until the ship is created below. If it becomes null again
						// before deployment, the creation stage runs again and spawns another ship
						// after 5 more seconds.
						if(BDrop){
							// Here the clock counts from the moment the ship was created, because
							// the creation step reset it to 0.
							timeToDeploy+=Time.deltaTime;
									// Ten seconds after the ship appears, squads are spawned
									// exactly once.
									if(timeToDeploy>=10.0f) {
											// The flag is set before spawning, so this stage is
											// not entered again in later frames.
											TroopsDeployed=1;
											// Squads and mechs spawn around dropArea at this
											// point.
											Generate_Squads();
									}
									
						}else{ // Create Dropship Fake
								// Before any ship exists, the clock counts up to the 5-second
								// creation delay.
								timeToDeploy+=Time.deltaTime;
									// With dropArea unset this instantiation throws, so dropArea
									// must be assigned on the timed path.
									if(timeToDeploy>=5.0f) {
										// The ship spawns at dropArea with identity rotation and
										// is kept in BDrop for the next stage and for removal.
										BDrop = (GameObject) Instantiate (Dropship_FAKE,dropArea.position, Quaternion.identity);
											// Reset so the 10-second deployment delay is measured
											// from the ship's creation.
											timeToDeploy=0;
									}
									
						}
						
					}else {
						// Not reset after deployment, so this stage continues from about 10
						// seconds. Example: it reaches 12 about 2 seconds after the squads appear,
						// and 23 about 13 seconds after.
						timeToDeploy+=Time.deltaTime;
						// From 12 seconds on this check passes every frame, but the call inside
						// runs only while Cinematic_On is 1, and DisableCinematic clears it.
						if(timeToDeploy>=12.0f) {		
								// Without a cinematic, the camera is never moved or restored.
								if(Cinematic_On==1) 
									DisableCinematic();
						}
						
						
						// At 23 seconds the landing ends: the engineer placement index is reset,
						// the ship is removed, and the gate closes.
						if(timeToDeploy>=23.0f) {		
								// Resetting AreaI lets a later Generate_Squads place engineers
								// from the first spot again; numLanding and numMechLanding are not
								// reset.
								AreaI = 0;
								if(BDrop)
									Destroy(BDrop);
								// Closing the gate stops this whole block, so the timer stops
								// advancing at about 23.
								GoLanding=0;
						}
					}
		}
		//DestroyPlanet
		if(waterPlane!= null) {
			// Counts from the first frame, independent of the landing clock, and stops once
			// waterPlane is destroyed.
			timeToDestroy+=Time.deltaTime;
			
			// main_gui.SURVIVAL is read every frame, so it must be bound (Start does this) before
			// the first Update with a water plane.
			if(main_gui.SURVIVAL == 1) {
					// In survival mode the planes last 24.2 seconds.
					if(timeToDestroy>=24.2f) {
						// Destroy takes effect at the end of the frame, after which the null check
						// above fails and this block stops running.
						Destroy(waterPlane);
						if(waterPlane2)
							Destroy(waterPlane2);
					}
			}else {
					// Outside survival mode the planes last only 2.2 seconds.
					if(timeToDestroy>=2.2f) {
						Destroy(waterPlane);
						if(waterPlane2)
							Destroy(waterPlane2);
					}
					
			}
				
		}
		
		
        }// eof Update
      /// <summary>
      /// The body is empty, so calling this has no effect.
      /// </summary>
      virtual public void Main() {
      }
}
