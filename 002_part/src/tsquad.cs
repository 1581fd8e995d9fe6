/*
 * Holds one squad member's record as public fields on a GameObject that Awake keeps alive across
 * scene loads. The core stats come first, followed by 124 upgrade fields grouped by name prefix.
 * Most methods write a single field: value setters store their int argument unchanged, while
 * paired toggles write 1 or 0 into flag-like upgrade fields. Reset restores the core record to the
 * constructor's defaults, Clean_ALL runs Reset and then zeroes every upgrade field, and
 * Delete_Pilot renames the record "deleted" while clearing a narrower set of fields.
 */
using UnityEngine;

[System.Serializable]
public class tsquad : MonoBehaviour {
	/// <summary>
	/// Starts as "Brunus" from the constructor and Reset, becomes "deleted" after Delete_Pilot, and
	/// otherwise changes only through setName.
	/// </summary>
	public string Name;
	public int    photoID_index;
	public int    Type;
	public int    squadType;
	public int    Armor;
	/// <summary>
	/// nArmor and nHealth are written only by the constructor, which sets nHealth to 100 together
	/// with Health and leaves nArmor at 0; setHealth, setArmor, Reset and Clean_ALL all leave both
	/// untouched.
	/// </summary>
	public int    nArmor;
	public int    Health;
	public int    nHealth;
	public int    Experience;
	public int    ShortRange;
	public int    LongRange;
	public int    Cover;
	public int    Accuracy;
	public int    TotalKills;
	/// <summary>
	/// Weight defaults to 500 and is written identically by setPeso and SetWeight, so either name
	/// can be used.
	/// </summary>
	public int    Weight;
	public int    NumberMissions;
	/// <summary>
	/// BOARDED, buyPrice and usePrice take whatever int their setters pass, with no range check;
	/// Reset and Delete_Pilot return all three to 0.
	/// </summary>
	public int    BOARDED;
	public int    buyPrice;
	public int    usePrice;
	/// <summary>
	/// upgradePoints changes by one through addtPoint and subTractPoint or is replaced outright by
	/// setUpgradePoints; it starts at 0 and is zeroed again by Reset and Delete_Pilot.
	/// </summary>
	public int    upgradePoints;
	/// <summary>
	/// activo becomes 1 only when PhotoID assigns a photo index, and returns to 0 through
	/// DeActivate, Reset or Delete_Pilot.
	/// </summary>
	public int    activo;
	/// <summary>
	/// Pilot is set to 1 by the parameterless setPilot or to any value by setPilot(int), and
	/// cleared by Reset and Delete_Pilot.
	/// </summary>
	public int    Pilot;
	/// <summary>
	/// DEAD is cleared by Reset and Delete_Pilot; no method of this class sets it to anything else.
	/// </summary>
	public int    DEAD;
	/// <summary>
	/// Hire is set to 1 by Hiring and cleared by Reset and Delete_Pilot.
	/// </summary>
	public int    Hire;
	/// <summary>
	/// Done is cleared only by Reset, and so by Clean_ALL; Delete_Pilot leaves it as it was.
	/// </summary>
	public int    Done;
	/// <summary>
	/// name_index_id is -1 after the constructor or Reset and is replaced by setNameID_Index;
	/// Delete_Pilot keeps its current value.
	/// </summary>
	public int    name_index_id;
	/// <summary>
	/// SkillLevel starts at 1, is replaced by setSkillLevel and is restored to 1 by Reset but not
	/// by Delete_Pilot.
	/// </summary>
	public int    SkillLevel;
	/// <summary>
	/// The we_, res_, spr_, ass_, re_ and elec_ fields are set through one-argument setters;
	/// neither the constructor nor Reset writes any upgrade field, and Clean_ALL is the one method
	/// that zeroes them all at once.
	/// </summary>
	public int    we_weapon_damage;
	public int    we_accuracy;
	public int    we_critical_chance;
	public int    we_ap_rounds;
	public int    we_rate_fire;
	public int    we_charged_rounds;
	public int    res_fitness;
	public int    res_speed_enhance;
	public int    res_microskin;
	public int    res_armor_vs_ballistic;
	public int    res_shock_armor;
	public int    res_armor_vs_enery_weapons;
	public int    res_armor_long_range;
	/// <summary>
	/// gr_frag and e_emp_grenades are written as 1 by SetFrag and SetEmp and as 0 by noFrag and
	/// noEmp; the other gr_ and e_ fields take whatever int their setters receive.
	/// </summary>
	public int    gr_frag;
	public int    gr_max_frag_grenade;
	public int    gr_throw_range;
	public int    gr_explosion_damage;
	public int    gr_frag_explosion_radius;
	public int    e_emp_grenades;
	public int    e_max_emp_grenades;
	public int    e_throw_range;
	public int    e_disable_timer;
	public int    e_emp_explosion_damage;
	public int    e_emp_explosion_radius;
	public int    spr_plassteel_armor;
	public int    spr_focused_fire;
	public int    spr_explosive_rounds;
	public int    spr_targetting_drone;
	public int    spr_barrier_shield;
	public int    spr_support_ap_rounds;
	public int    spr_support_drone;
	public int    spr_magma_rocket;
	public int    ass_speed_enhance;
	public int    ass_hardened_armor;
	public int    ass_ballistic_shield;
	public int    ass_speed_enchance;
	public int    ass_weapons_specialist;
	public int    ass_supression_resistance;
	public int    ass_energy_shield;
	public int    ass_nanofiber_skin;
	public int    ass_ring_of_fire;
	public int    re_speed_enhance;
	public int    re_cloaking_generator;
	public int    re_teletransport;
	public int    re_marksman_specialist;
	public int    re_hp_shot;
	public int    re_smoke_gr;
	public int    re_fiberPlatig;
	public int    re_assault_specialist;
	public int    re_hp_explosive;
	public int    elec_hacking;
	public int    elec_build_speed;
	public int    elec_fiberSkin;
	public int    elec_hack_turret;
	public int    elec_charged_rounds;
	public int    elec_mines;
	public int    elec_hack_speed;
	public int    elec_fitness;
	public int    elec_electronic_drone;
	public int    elec_heavy_turret;
	/// <summary>
	/// Each field from here to the end of the list is written as 1 by one method, and most also
	/// have a partner that writes 0; leonis_speed and leonis_entrench are instead stored from an
	/// int argument.
	/// </summary>
	public int    santos_barrage;
	public int    santos_focus;
	public int    santos_ap_shells;
	public int    santos_he_shells;
	public int    santos_inspiration;
	public int    santos_entrench;
	public int    santos_elite;
	public int    santos_no_mercy;
	public int    santos_armored_warfare;
	public int    ula_explosive_expert;
	public int    ula_cloacking_generator;
	public int    ula_proximity_bomb;
	public int    ula_ap_explosives;
	public int    ula_flammable_capsules;
	public int    ula_shredded_particles;
	public int    ula_hp_mine;
	public int    ula_he_explosives;
	public int    ula_extra_load;
	public int    ula_plasma_particles;
	public int    elc_devotion;
	public int    elc_faith_shield;
	public int    elc_divine_inspiration;
	public int    elc_avatar;
	public int    elc_focus;
	public int    elc_beacon_light;
	public int    elc_paladin;
	public int    elc_divine_wrath;
	public int    elc_avatar_shield;
	public int    Rev_teleportation;
	public int    Rev_powerfull_gen;
	public int    Rev_cloak;
	public int    Rev_techScopes;
	public int    Rev_techArmor;
	public int    Rev_detonation;
	public int    Rev_shield;
	public int    Rev_explosiveShells;
	public int    Rev_scoutArmor;
	public int    Rev_disable;
	public int    north_stealth;
	public int    north_ext_gen;
	public int    north_lr_shells;
	public int    north_dodger;
	public int    north_speed;
	public int    north_rage_grenade;
	public int    north_sr_shells;
	public int    north_toughSkin;
	public int    north_brawler;
	public int    north_incendiay_grenade;
	public int    noctae_granade_launcher;
	public int    noctae_range;
	public int    noctae_shrapnel_grenades;
	public int    noctae_targeting_iv;
	public int    noctae_fallback;
	public int    noctae_fire_load;
	public int    noctae_electro_shrapnel;
	public int    noctae_plasma_grenades;
	public int    noctae_camo_cloak;
	public int    leonis_fortify;
	public int    leonis_speed;
	public int    leonis_counter_attack;
	public int    leonis_honor_guard;
	public int    leonis_charged_muscles;
	public int    leonis_entrench;
	public int    leonis_explosive_shells;
	/// <summary>
	/// Sets only the fields named below; every other field starts at 0. Unity then overwrites
	/// public fields with any values saved on the component in a scene or prefab.
	/// </summary>
	public tsquad () {
		Name = "Brunus";
		Type = 1;
		Armor = 100;
		// The chained assignment gives Health and nHealth the same starting value of 100.
		Health = nHealth = 100;
		Accuracy = 50;
		Weight = 500;
		name_index_id = -1;
		SkillLevel = 1;
	}
	/// <summary>
	/// Unity also invokes a method named Reset in the Editor when the component is added or reset
	/// from the Inspector, so this can run outside game code. It returns every core field except
	/// nArmor and nHealth to the constructor's value, including Done, name_index_id and SkillLevel,
	/// and leaves every upgrade field as it is.
	/// </summary>
	public virtual void Reset () {
		Name = "Brunus";
		photoID_index = 0;
		Type = 1;
		squadType = 0;
		Armor = 100;
		Health = 100;
		Experience = 0;
		ShortRange = 0;
		LongRange = 0;
		Cover = 0;
		Accuracy = 50;
		TotalKills = 0;
		Weight = 500;
		NumberMissions = 0;
		BOARDED = 0;
		buyPrice = 0;
		usePrice = 0;
		upgradePoints = 0;
		activo = 0;
		Pilot = 0;
		DEAD = 0;
		Hire = 0;
		Done = 0;
		name_index_id = -1;
		SkillLevel = 1;
	}
	/// <summary>
	/// Overloaded by setPilot(int) further down; this form always stores 1.
	/// </summary>
	public virtual  void setPilot () {
		Pilot = 1;
	}
	/// <summary>
	/// Runs Reset and then zeroes all 124 upgrade fields, so afterwards the record matches a fresh
	/// instance except for nArmor and nHealth, which neither step writes.
	/// </summary>
	public virtual  void Clean_ALL () {
		Reset();
		we_weapon_damage = 0;
		we_accuracy = 0;
		we_critical_chance = 0;
		we_ap_rounds = 0;
		we_rate_fire = 0;
		we_charged_rounds = 0;
		res_fitness = 0;
		res_speed_enhance = 0;
		res_microskin = 0;
		res_armor_vs_ballistic = 0;
		res_shock_armor = 0;
		res_armor_vs_enery_weapons = 0;
		res_armor_long_range = 0;
		gr_frag = 0;
		gr_max_frag_grenade = 0;
		gr_throw_range = 0;
		gr_explosion_damage = 0;
		gr_frag_explosion_radius = 0;
		e_emp_grenades = 0;
		e_max_emp_grenades = 0;
		e_throw_range = 0;
		e_disable_timer = 0;
		e_emp_explosion_damage = 0;
		e_emp_explosion_radius = 0;
		spr_plassteel_armor = 0;
		spr_focused_fire = 0;
		spr_explosive_rounds = 0;
		spr_targetting_drone = 0;
		spr_barrier_shield = 0;
		spr_support_ap_rounds = 0;
		spr_support_drone = 0;
		spr_magma_rocket = 0;
		ass_speed_enhance = 0;
		ass_hardened_armor = 0;
		ass_ballistic_shield = 0;
		ass_speed_enchance = 0;
		ass_weapons_specialist = 0;
		ass_supression_resistance = 0;
		ass_energy_shield = 0;
		ass_nanofiber_skin = 0;
		ass_ring_of_fire = 0;
		re_speed_enhance = 0;
		re_cloaking_generator = 0;
		re_teletransport = 0;
		re_marksman_specialist = 0;
		re_hp_shot = 0;
		re_smoke_gr = 0;
		re_fiberPlatig = 0;
		re_assault_specialist = 0;
		re_hp_explosive = 0;
		elec_hacking = 0;
		elec_build_speed = 0;
		elec_fiberSkin = 0;
		elec_hack_turret = 0;
		elec_charged_rounds = 0;
		elec_mines = 0;
		elec_hack_speed = 0;
		elec_fitness = 0;
		elec_electronic_drone = 0;
		elec_heavy_turret = 0;
		santos_barrage = 0;
		santos_focus = 0;
		santos_ap_shells = 0;
		santos_he_shells = 0;
		santos_inspiration = 0;
		santos_entrench = 0;
		santos_elite = 0;
		santos_no_mercy = 0;
		santos_armored_warfare = 0;
		ula_explosive_expert = 0;
		ula_cloacking_generator = 0;
		ula_proximity_bomb = 0;
		ula_ap_explosives = 0;
		ula_flammable_capsules = 0;
		ula_shredded_particles = 0;
		ula_hp_mine = 0;
		ula_he_explosives = 0;
		ula_extra_load = 0;
		ula_plasma_particles = 0;
		elc_devotion = 0;
		elc_faith_shield = 0;
		elc_divine_inspiration = 0;
		elc_avatar = 0;
		elc_focus = 0;
		elc_beacon_light = 0;
		elc_paladin = 0;
		elc_divine_wrath = 0;
		elc_avatar_shield = 0;
		Rev_teleportation = 0;
		Rev_powerfull_gen = 0;
		Rev_cloak = 0;
		Rev_techScopes = 0;
		Rev_techArmor = 0;
		Rev_detonation = 0;
		Rev_shield = 0;
		Rev_explosiveShells = 0;
		Rev_scoutArmor = 0;
		Rev_disable = 0;
		north_stealth = 0;
		north_ext_gen = 0;
		north_lr_shells = 0;
		north_dodger = 0;
		north_speed = 0;
		north_rage_grenade = 0;
		north_sr_shells = 0;
		north_toughSkin = 0;
		north_brawler = 0;
		north_incendiay_grenade = 0;
		noctae_granade_launcher = 0;
		noctae_range = 0;
		noctae_shrapnel_grenades = 0;
		noctae_targeting_iv = 0;
		noctae_fallback = 0;
		noctae_fire_load = 0;
		noctae_electro_shrapnel = 0;
		noctae_plasma_grenades = 0;
		noctae_camo_cloak = 0;
		leonis_fortify = 0;
		leonis_speed = 0;
		leonis_counter_attack = 0;
		leonis_honor_guard = 0;
		leonis_charged_muscles = 0;
		leonis_entrench = 0;
		leonis_explosive_shells = 0;
	}
	/// <summary>
	/// Unlike most fields, name_index_id is left alone by Delete_Pilot, so an index set here
	/// survives deletion.
	/// </summary>
	public virtual  void setNameID_Index ( int id_index ) {
		name_index_id = id_index;
	}
	/// <summary>
	/// Sets Name to "deleted" and resets the same core fields as Reset up to Hire, but leaves Done,
	/// name_index_id, SkillLevel, nArmor, nHealth and every upgrade field unchanged, so the record
	/// keeps its name_index_id and its upgrades.
	/// </summary>
	public virtual  void Delete_Pilot () {
		Name = "deleted";
		photoID_index = 0;
		Type = 1;
		squadType = 0;
		Armor = 100;
		Health = 100;
		Experience = 0;
		ShortRange = 0;
		LongRange = 0;
		Cover = 0;
		Accuracy = 50;
		TotalKills = 0;
		Weight = 500;
		NumberMissions = 0;
		BOARDED = 0;
		buyPrice = 0;
		usePrice = 0;
		upgradePoints = 0;
		activo = 0;
		Pilot = 0;
		DEAD = 0;
		Hire = 0;
	}
	public virtual  void setSkillLevel ( int skill ) {
		SkillLevel = skill;
	}
	public virtual  void Hiring () {
		Hire = 1;
	}
	/// <summary>
	/// These weapon setters and the res_ ones below store the argument exactly as given, with no
	/// range check, and touch no other field.
	/// </summary>
	public virtual  void Setweapon_damage ( int valor ) {
		we_weapon_damage = valor;
	}
	public virtual  void Setweapon_accuracy ( int valor ) {
		we_accuracy = valor;
	}
	public virtual  void Setweapon_CriticalChance ( int valor ) {
		we_critical_chance = valor;
	}
	public virtual  void Setweapon_apRounds ( int valor ) {
		we_ap_rounds = valor;
	}
	public virtual  void Setweapon_RateFire ( int valor ) {
		we_rate_fire = valor;
	}
	public virtual  void Setweapon_setChargedRounds ( int valor ) {
		we_charged_rounds = valor;
	}
	public virtual  void SetRes_Fitness ( int valor ) {
		res_fitness = valor;
	}
	public virtual  void SetRes_SpeedEnhance ( int valor ) {
		res_speed_enhance = valor;
	}
	public virtual  void SetRes_MicroSkin ( int valor ) {
		res_microskin = valor;
	}
	/// <summary>
	/// SetRes_Ballistic_Resistence, SetRes_EnergyResistance and SetRes_TacticalLongRange write the
	/// res_armor_ fields, whose names differ from the method names.
	/// </summary>
	public virtual  void SetRes_Ballistic_Resistence ( int valor ) {
		res_armor_vs_ballistic = valor;
	}
	public virtual  void SetRes_ShockArmor ( int valor ) {
		res_shock_armor = valor;
	}
	public virtual  void SetRes_EnergyResistance ( int valor ) {
		res_armor_vs_enery_weapons = valor;
	}
	public virtual  void SetRes_TacticalLongRange ( int valor ) {
		res_armor_long_range = valor;
	}
	/// <summary>
	/// SetFrag and noFrag are the only writers of gr_frag here, so it stays 0 or 1 unless the
	/// public field is assigned directly.
	/// </summary>
	public virtual  void SetFrag () {
		gr_frag = 1;
	}
	public virtual  void noFrag () {
		gr_frag = 0;
	}
	/// <summary>
	/// The count, range, damage and radius setters work whether or not gr_frag is 1; nothing here
	/// ties them to the flag.
	/// </summary>
	public virtual  void SetFragCount ( int valor ) {
		gr_max_frag_grenade = valor;
	}
	public virtual  void SetFragRange ( int valor ) {
		gr_throw_range = valor;
	}
	public virtual  void SetFragDamage ( int valor ) {
		gr_explosion_damage = valor;
	}
	public virtual  void SetFragRadius ( int valor ) {
		gr_frag_explosion_radius = valor;
	}
	/// <summary>
	/// Same pattern as the frag grenades: SetEmp and noEmp write 1 or 0 into e_emp_grenades, and
	/// the values below are stored independently of it.
	/// </summary>
	public virtual  void SetEmp () {
		e_emp_grenades = 1;
	}
	public virtual  void noEmp () {
		e_emp_grenades = 0;
	}
	public virtual  void SetEmpCount ( int valor ) {
		e_max_emp_grenades = valor;
	}
	public virtual  void SetEmpRange ( int valor ) {
		e_throw_range = valor;
	}
	public virtual  void SetEmpTimer ( int valor ) {
		e_disable_timer = valor;
	}
	public virtual  void SetEmp_ExplosionDamage ( int valor ) {
		e_emp_explosion_damage = valor;
	}
	public virtual  void SetEmp_ExplosionRadius ( int valor ) {
		e_emp_explosion_radius = valor;
	}
	/// <summary>
	/// Support_ methods write the spr_ fields; despite lacking a Set prefix, each is a plain
	/// assignment of valor.
	/// </summary>
	public virtual  void Support_PlasteelArmor ( int valor ) {
		spr_plassteel_armor = valor;
	}
	public virtual  void Support_FocusFire ( int valor ) {
		spr_focused_fire = valor;
	}
	public virtual  void Support_ExplosiveRounds ( int valor ) {
		spr_explosive_rounds = valor;
	}
	public virtual  void Support_TargetDrone ( int valor ) {
		spr_targetting_drone = valor;
	}
	public virtual  void Support_BarrierShield ( int valor ) {
		spr_barrier_shield = valor;
	}
	public virtual  void Support_AP_Rounds ( int valor ) {
		spr_support_ap_rounds = valor;
	}
	public virtual  void Support_SupportDrone ( int valor ) {
		spr_support_drone = valor;
	}
	public virtual  void Support_MagmaRocket ( int valor ) {
		spr_magma_rocket = valor;
	}
	/// <summary>
	/// Assault_ methods write the ass_ fields; this first one stores into ass_speed_enhance.
	/// </summary>
	public virtual  void Assault_Speed_Enchance ( int valor ) {
		ass_speed_enhance = valor;
	}
	public virtual  void Assault_HardenedArmor ( int valor ) {
		ass_hardened_armor = valor;
	}
	public virtual  void Assault_BallisticShield ( int valor ) {
		ass_ballistic_shield = valor;
	}
	public virtual  void Assault_WeaponSpecialist ( int valor ) {
		ass_weapons_specialist = valor;
	}
	public virtual  void Assault_ResistSupression ( int valor ) {
		ass_supression_resistance = valor;
	}
	public virtual  void Assault_EnergyShield ( int valor ) {
		ass_energy_shield = valor;
	}
	public virtual  void Assault_NanoFiberSkin ( int valor ) {
		ass_nanofiber_skin = valor;
	}
	public virtual  void Assault_RingOfFire ( int valor ) {
		ass_ring_of_fire = valor;
	}
	/// <summary>
	/// Recon_ methods write the re_ fields; Recon_SomeGR stores into re_smoke_gr and
	/// Recon_FiberPlatting into re_fiberPlatig.
	/// </summary>
	public virtual  void Recon_Speed_Enchance ( int valor ) {
		re_speed_enhance = valor;
	}
	public virtual  void Recon_CloackGenerator ( int valor ) {
		re_cloaking_generator = valor;
	}
	public virtual  void Recon_Teletransport ( int valor ) {
		re_teletransport = valor;
	}
	public virtual  void Recon_Marksman ( int valor ) {
		re_marksman_specialist = valor;
	}
	public virtual  void Recon_HpShot ( int valor ) {
		re_hp_shot = valor;
	}
	public virtual  void Recon_SomeGR ( int valor ) {
		re_smoke_gr = valor;
	}
	public virtual  void Recon_FiberPlatting ( int valor ) {
		re_fiberPlatig = valor;
	}
	public virtual  void Recon_AssaultSpecialist ( int valor ) {
		re_assault_specialist = valor;
	}
	public virtual  void Recon_HP_Explosive ( int valor ) {
		re_hp_explosive = valor;
	}
	/// <summary>
	/// SetElectronic methods write the elec_ fields; SetElectronicLandMines stores into elec_mines
	/// and SetElectronicTurrets into elec_heavy_turret.
	/// </summary>
	public virtual  void SetElectronicHacking ( int valor ) {
		elec_hacking = valor;
	}
	public virtual  void SetElectronicBuildSpeed ( int valor ) {
		elec_build_speed = valor;
	}
	public virtual  void SetElectronicFiberSkin ( int valor ) {
		elec_fiberSkin = valor;
	}
	public virtual  void SetElectronicHackTurret ( int valor ) {
		elec_hack_turret = valor;
	}
	public virtual  void SetElectronicChargedRounds ( int valor ) {
		elec_charged_rounds = valor;
	}
	public virtual  void SetElectronicLandMines ( int valor ) {
		elec_mines = valor;
	}
	public virtual  void SetElectronicHackSpeed ( int valor ) {
		elec_hack_speed = valor;
	}
	public virtual  void SetElectronicTurrets ( int valor ) {
		elec_heavy_turret = valor;
	}
	/// <summary>
	/// The santos_ setters take no argument: each writes 1 and its no partner writes 0, so repeated
	/// calls leave the same value.
	/// </summary>
	public virtual  void Santos_setBarrage () {
		santos_barrage = 1;
	}
	public virtual  void Santos_noBarrage () {
		santos_barrage = 0;
	}
	public virtual  void Santos_SetFocus () {
		santos_focus = 1;
	}
	public virtual  void Santos_noFocus () {
		santos_focus = 0;
	}
	public virtual  void Santos_AP_Shells () {
		santos_ap_shells = 1;
	}
	public virtual  void Santos_no_AP_Shells () {
		santos_ap_shells = 0;
	}
	public virtual  void Santos_HE_Shells () {
		santos_he_shells = 1;
	}
	public virtual  void Santos_no_HE_Shells () {
		santos_he_shells = 0;
	}
	public virtual  void Santos_Inspiration () {
		santos_inspiration = 1;
	}
	public virtual  void Santos_no_Inspiration () {
		santos_inspiration = 0;
	}
	public virtual  void Santos_Entrench () {
		santos_entrench = 1;
	}
	public virtual  void Santos_no_Entrench () {
		santos_entrench = 0;
	}
	public virtual  void Santos_Elites () {
		santos_elite = 1;
	}
	public virtual  void Santos_no_Elites () {
		santos_elite = 0;
	}
	public virtual  void Santos_NoMercy () {
		santos_no_mercy = 1;
	}
	public virtual  void Santos_no_NoMercy () {
		santos_no_mercy = 0;
	}
	public virtual  void Santos_Armored_Warfare () {
		santos_armored_warfare = 1;
	}
	public virtual  void Santos_no_Armored_Warfare () {
		santos_armored_warfare = 0;
	}
	/// <summary>
	/// ULA_ methods set the ula_ fields to 1 and their no_ULA_ partners set them back to 0.
	/// </summary>
	public virtual  void ULA_Explosive_Expert () {
		ula_explosive_expert = 1;
	}
	public virtual  void no_ULA_Explosive_Expert () {
		ula_explosive_expert = 0;
	}
	public virtual  void ULA_Cloacking_Gen () {
		ula_cloacking_generator = 1;
	}
	public virtual  void no_ULA_Cloacking_Gen () {
		ula_cloacking_generator = 0;
	}
	public virtual  void ULA_Proximity_Bomb () {
		ula_proximity_bomb = 1;
	}
	public virtual  void no_ULA_Proximity_Bomb () {
		ula_proximity_bomb = 0;
	}
	public virtual  void ULA_Ap_Explosives () {
		ula_ap_explosives = 1;
	}
	public virtual  void no_ULA_Ap_Explosives () {
		ula_ap_explosives = 0;
	}
	public virtual  void ULA_Flammable_Capsules () {
		ula_flammable_capsules = 1;
	}
	public virtual  void no_ULA_Flammable_Capsules () {
		ula_flammable_capsules = 0;
	}
	public virtual  void ULA_Shredded_Particles () {
		ula_shredded_particles = 1;
	}
	public virtual  void no_ULA_Shredded_Particles () {
		ula_shredded_particles = 0;
	}
	public virtual  void ULA_HpMine () {
		ula_hp_mine = 1;
	}
	public virtual  void no_ULA_HpMine () {
		ula_hp_mine = 0;
	}
	public virtual  void ULA_HE_Explosives () {
		ula_he_explosives = 1;
	}
	public virtual  void no_ULA_HE_Explosives () {
		ula_he_explosives = 0;
	}
	public virtual  void ULA_ExtraLoad () {
		ula_extra_load = 1;
	}
	public virtual  void no_ULA_ExtraLoad () {
		ula_extra_load = 0;
	}
	public virtual  void ULA_PlasmaParticles () {
		ula_plasma_particles = 1;
	}
	public virtual  void no_ULA_PlasmaParticles () {
		ula_plasma_particles = 0;
	}
	/// <summary>
	/// ELC_Set methods write 1 into the elc_ fields and no_ELC_Set methods write 0.
	/// </summary>
	public virtual  void ELC_SetDevotion () {
		elc_devotion = 1;
	}
	public virtual  void no_ELC_SetDevotion () {
		elc_devotion = 0;
	}
	public virtual  void ELC_SetFaithShield () {
		elc_faith_shield = 1;
	}
	public virtual  void no_ELC_SetFaithShield () {
		elc_faith_shield = 0;
	}
	public virtual  void ELC_SetDivineInspiration () {
		elc_divine_inspiration = 1;
	}
	public virtual  void no_ELC_SetDivineInspiration () {
		elc_divine_inspiration = 0;
	}
	public virtual  void ELC_SetAvatar () {
		elc_avatar = 1;
	}
	public virtual  void no_ELC_SetAvatar () {
		elc_avatar = 0;
	}
	public virtual  void ELC_SetFocus () {
		elc_focus = 1;
	}
	public virtual  void no_ELC_SetFocus () {
		elc_focus = 0;
	}
	public virtual  void ELC_SetBeaconLight () {
		elc_beacon_light = 1;
	}
	public virtual  void no_ELC_SetBeaconLight () {
		elc_beacon_light = 0;
	}
	public virtual  void ELC_SetPaladin () {
		elc_paladin = 1;
	}
	public virtual  void no_ELC_SetPaladin () {
		elc_paladin = 0;
	}
	public virtual  void ELC_SetDivineWrath () {
		elc_divine_wrath = 1;
	}
	public virtual  void no_ELC_SetDivineWrath () {
		elc_divine_wrath = 0;
	}
	/// <summary>
	/// ELC_SetAvatarShield writes 1 into elc_avatar_shield; among this class's methods only
	/// Clean_ALL writes it back to 0.
	/// </summary>
	public virtual  void ELC_SetAvatarShield () {
		elc_avatar_shield = 1;
	}
	/// <summary>
	/// sRev_ methods set the capitalized Rev_ fields to 1; no_sRev_ methods clear them.
	/// </summary>
	public virtual  void sRev_Teleportation () {
		Rev_teleportation = 1;
	}
	public virtual  void no_sRev_Teleportation () {
		Rev_teleportation = 0;
	}
	public virtual  void sRev_PowerGen () {
		Rev_powerfull_gen = 1;
	}
	public virtual  void no_sRev_PowerGen () {
		Rev_powerfull_gen = 0;
	}
	public virtual  void sRev_Cloak () {
		Rev_cloak = 1;
	}
	public virtual  void no_sRev_Cloak () {
		Rev_cloak = 0;
	}
	public virtual  void sRev_TechScopes () {
		Rev_techScopes = 1;
	}
	public virtual  void no_sRev_TechScopes () {
		Rev_techScopes = 0;
	}
	public virtual  void sRev_TechArmor () {
		Rev_techArmor = 1;
	}
	public virtual  void no_sRev_TechArmor () {
		Rev_techArmor = 0;
	}
	public virtual  void sRev_Detonation () {
		Rev_detonation = 1;
	}
	public virtual  void no_sRev_Detonation () {
		Rev_detonation = 0;
	}
	public virtual  void sRev_Shield () {
		Rev_shield = 1;
	}
	public virtual  void no_sRev_Shield () {
		Rev_shield = 0;
	}
	public virtual  void sRev_ExplosiveShells () {
		Rev_explosiveShells = 1;
	}
	public virtual  void no_sRev_ExplosiveShells () {
		Rev_explosiveShells = 0;
	}
	public virtual  void sRev_ScoutArmor () {
		Rev_scoutArmor = 1;
	}
	public virtual  void no_sRev_ScoutArmor () {
		Rev_scoutArmor = 0;
	}
	public virtual  void sRev_Disable () {
		Rev_disable = 1;
	}
	public virtual  void no_sRev_Disable () {
		Rev_disable = 0;
	}
	/// <summary>
	/// SetNorth_ and no_SetNorth_ write 1 and 0 into the north_ fields; SetNorth_ExtGene targets
	/// north_ext_gen and SetNorth_Incendiary_Grenade targets north_incendiay_grenade.
	/// </summary>
	public virtual  void SetNorth_stealth () {
		north_stealth = 1;
	}
	public virtual  void no_SetNorth_stealth () {
		north_stealth = 0;
	}
	public virtual  void SetNorth_ExtGene () {
		north_ext_gen = 1;
	}
	public virtual  void no_SetNorth_ExtGene () {
		north_ext_gen = 0;
	}
	public virtual  void SetNorth_LR_Shells () {
		north_lr_shells = 1;
	}
	public virtual  void no_SetNorth_LR_Shells () {
		north_lr_shells = 0;
	}
	public virtual  void SetNorth_Dodger () {
		north_dodger = 1;
	}
	public virtual  void no_SetNorth_Dodger () {
		north_dodger = 0;
	}
	public virtual  void SetNorth_Speed () {
		north_speed = 1;
	}
	public virtual  void no_SetNorth_Speed () {
		north_speed = 0;
	}
	public virtual  void SetNorth_Rage_Grenade () {
		north_rage_grenade = 1;
	}
	public virtual  void no_SetNorth_Rage_Grenade () {
		north_rage_grenade = 0;
	}
	public virtual  void SetNorth_SR_Shells () {
		north_sr_shells = 1;
	}
	public virtual  void no_SetNorth_SR_Shells () {
		north_sr_shells = 0;
	}
	public virtual  void SetNorth_ToughSkin () {
		north_toughSkin = 1;
	}
	public virtual  void no_SetNorth_ToughSkin () {
		north_toughSkin = 0;
	}
	public virtual  void SetNorth_Brawler () {
		north_brawler = 1;
	}
	public virtual  void no_SetNorth_Brawler () {
		north_brawler = 0;
	}
	public virtual  void SetNorth_Incendiary_Grenade () {
		north_incendiay_grenade = 1;
	}
	public virtual  void no_SetNorth_Incendiary_Grenade () {
		north_incendiay_grenade = 0;
	}
	/// <summary>
	/// No bounds check: subTractPoint at 0 leaves upgradePoints at -1, and with default unchecked
	/// arithmetic, incrementing past int.MaxValue wraps to int.MinValue.
	/// </summary>
	public virtual  void subTractPoint () {
		upgradePoints--;
	}
	public virtual  void addtPoint () {
		upgradePoints++;
	}
	/// <summary>
	/// Replaces the count outright rather than adding to it.
	/// </summary>
	public virtual  void setUpgradePoints ( int pontos ) {
		upgradePoints = pontos;
	}
	/// <summary>
	/// Stores any int, so Pilot can hold values other than 0 and 1, unlike the parameterless
	/// overload.
	/// </summary>
	public virtual  void setPilot ( int piloto ) {
		Pilot = piloto;
	}
	/// <summary>
	/// DontDestroyOnLoad keeps this GameObject, and so the record, alive when a new scene is
	/// loaded; each instance then persists until it is destroyed explicitly.
	/// </summary>
	public virtual  void Awake () {
		Object.DontDestroyOnLoad ( transform.gameObject );
	}
	/// <summary>
	/// Only zeroes activo; the other fields keep their values.
	/// </summary>
	public virtual  void DeActivate () {
		activo = 0;
	}
	public virtual  void setPeso ( int peso ) {
		Weight = peso;
	}
	public virtual  void SetWeight ( int peso ) {
		Weight = peso;
	}
	public virtual  void setBuyPrice ( int price ) {
		buyPrice = price;
	}
	public virtual  void setUsePrice ( int price ) {
		usePrice = price;
	}
	public virtual  void setBoarded ( int val ) {
		BOARDED = val;
	}
	public virtual  void setName ( string nome ) {
		Name = nome;
	}
	/// <summary>
	/// Assigning a photo index also marks the record active; there is no separate Activate method
	/// in this class.
	/// </summary>
	public virtual  void PhotoID ( int id ) {
		photoID_index = id;
		activo = 1;
	}
	public virtual  void setType ( int id ) {
		Type = id;
	}
	public virtual  void setArmor ( int num ) {
		Armor = num;
	}
	public virtual  void setHealth ( int num ) {
		Health = num;
	}
	public virtual  void setExperience ( int num ) {
		Experience = num;
	}
	/// <summary>
	/// setShotRangeExperience, setLongRangeExperience and setCoverExperience write ShortRange,
	/// LongRange and Cover, fields without "Experience" in their names.
	/// </summary>
	public virtual  void setShotRangeExperience ( int num ) {
		ShortRange = num;
	}
	public virtual  void setLongRangeExperience ( int num ) {
		LongRange = num;
	}
	public virtual  void setCoverExperience ( int num ) {
		Cover = num;
	}
	public virtual  void setAccuracy ( int num ) {
		Accuracy = num;
	}
	/// <summary>
	/// setTotalKills and setNumberMissions replace the totals rather than adding to them, so
	/// callers pass the new running count.
	/// </summary>
	public virtual  void setTotalKills ( int num ) {
		TotalKills = num;
	}
	public virtual  void setNumberMissions ( int num ) {
		NumberMissions = num;
	}
	/// <summary>
	/// Noctae_ setters write 1 into the noctae_ fields and their no_Noctae_ partners write 0;
	/// Noctae_setTargetting_IV targets noctae_targeting_iv and Noctae_setCammoCloak targets
	/// noctae_camo_cloak.
	/// </summary>
	public virtual  void Noctae_SetGrenadeLauncher () {
		noctae_granade_launcher = 1;
	}
	public virtual  void no_Noctae_SetGrenadeLauncher () {
		noctae_granade_launcher = 0;
	}
	public virtual  void Noctae_SetRange () {
		noctae_range = 1;
	}
	public virtual  void no_Noctae_SetRange () {
		noctae_range = 0;
	}
	public virtual  void Noctae_setShrapnel_Grenades () {
		noctae_shrapnel_grenades = 1;
	}
	public virtual  void no_Noctae_setShrapnel_Grenades () {
		noctae_shrapnel_grenades = 0;
	}
	public virtual  void Noctae_setTargetting_IV () {
		noctae_targeting_iv = 1;
	}
	public virtual  void no_Noctae_setTargetting_IV () {
		noctae_targeting_iv = 0;
	}
	public virtual  void Noctae_setFallBack () {
		noctae_fallback = 1;
	}
	public virtual  void no_Noctae_setFallBack () {
		noctae_fallback = 0;
	}
	public virtual  void Noctae_setFire_Load () {
		noctae_fire_load = 1;
	}
	public virtual  void no_Noctae_setFire_Load () {
		noctae_fire_load = 0;
	}
	public virtual  void Noctae_setElectro_Shrapnel () {
		noctae_electro_shrapnel = 1;
	}
	public virtual  void no_Noctae_setElectro_Shrapnel () {
		noctae_electro_shrapnel = 0;
	}
	public virtual  void Noctae_setPlasma_Grenades () {
		noctae_plasma_grenades = 1;
	}
	public virtual  void no_Noctae_setPlasma_Grenades () {
		noctae_plasma_grenades = 0;
	}
	public virtual  void Noctae_setCammoCloak () {
		noctae_camo_cloak = 1;
	}
	public virtual  void no_Noctae_setCammoCloak () {
		noctae_camo_cloak = 0;
	}
	/// <summary>
	/// Leonis_ methods mix two kinds: fortify, counter attack, honor guard, charged muscles and
	/// explosive shells are 1/0 flags, while speed and entrench are stored from an int argument.
	/// </summary>
	public virtual  void Leonis_setFortify () {
		leonis_fortify = 1;
	}
	public virtual  void no_Leonis_setFortify () {
		leonis_fortify = 0;
	}
	/// <summary>
	/// Unlike the neighbouring Leonis_ flags, this stores any int, so leonis_speed is not limited
	/// to 0 and 1.
	/// </summary>
	public virtual  void Leonis_setSpeed ( int valor ) {
		leonis_speed = valor;
	}
	public virtual  void Leonis_setCounter_Attack () {
		leonis_counter_attack = 1;
	}
	public virtual  void no_Leonis_setCounter_Attack () {
		leonis_counter_attack = 0;
	}
	public virtual  void Leonis_setHonor_Guard () {
		leonis_honor_guard = 1;
	}
	public virtual  void no_Leonis_setHonor_Guard () {
		leonis_honor_guard = 0;
	}
	public virtual  void Leonis_setCharged_Muscles () {
		leonis_charged_muscles = 1;
	}
	public virtual  void no_Leonis_setCharged_Muscles () {
		leonis_charged_muscles = 0;
	}
	/// <summary>
	/// Also takes an int; leonis_entrench has no no_ partner, and passing 0 clears it.
	/// </summary>
	public virtual  void Leonis_setEntrench ( int valor ) {
		leonis_entrench = valor;
	}
	public virtual  void Leonis_setExplosive_Shells () {
		leonis_explosive_shells = 1;
	}
	public virtual  void no_Leonis_setExplosive_Shells () {
		leonis_explosive_shells = 0;
	}
	public virtual  void Main () {
	}
}
