/*
 * Runs one dropship's landing and unloading, timed by a per-frame clock: setter methods called
 * before it lands fill in flags and a numeric squad code, and Start (player mode only) takes the
 * chosen squad out of the cruiser cargo into backupSquad. Update announces arrival at 4 seconds
 * and unloads once at 10.3 seconds, but only near a landing zone. It then spawns prefabs picked by
 * toCreate and, for player drops, copies the stored squad's stats and skills onto the spawned unit
 * before returning the cargo object to the cruiser. AI drops may start the Attack_Player
 * coroutine, which moves nearby enemy platoons and mechs toward a destination. The object destroys
 * itself after 20 or 25 seconds.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class myDropShip : MonoBehaviour {
/// <summary>
/// Numeric squad code that picks what is spawned: 1–22, 23, 25, 30–65 and 70 map to single prefabs;
/// 100–107 and 1000 are AI-style drops that spawn one or two units and may start an attack.
/// </summary>
public int toCreate;
/// <summary>
/// Seconds since this dropship started updating. It drives every timed step in Update: 4 for
/// arrival, 10.3 for unloading, and 20 or 25 for self-destruction.
/// </summary>
public float timeToCreate;
/// <summary>
/// Ground height given through Opos. Units are spawned 3 units above it, whatever height the
/// dropship itself is at.
/// </summary>
public float OriginalY;
/// <summary>
/// Set to 1 at the first unload attempt so the spawn block runs once, even when no landing zone was
/// in range.
/// </summary>
public int created;
/// <summary>
/// Prefab slots filled in the inspector. Which one is spawned depends on the toCreate number, not
/// on the order of these fields.
/// </summary>
public GameObject engineer_squad;
public GameObject light_squad_mp8;
public GameObject light_squad_mp20;
public GameObject light_squad_6shotguns;
public GameObject light_squad_6lasers;
public GameObject light_squad_3mp8_3mp20;
public GameObject light_squad_3mp8_3shotguns;
public GameObject light_squad_3mp8_3lasers;
public GameObject light_squad_3mp20_3lasers;
public GameObject medium_6assault;
public GameObject medium_6shotguns;
public GameObject medium_6lasers;
public GameObject medium_3assault_3shotguns;
public GameObject medium_3assault_3lasers;
public GameObject medium_4assault_2mini;
public GameObject medium_4assault_2rpg;
public GameObject heavy_6rifles;
public GameObject heavy_5rifles_1mini;
public GameObject heavy_5rifles_1laser;
public GameObject heavy_5rifles_1rpg;
public GameObject heavy_2rifles_4mini;
public GameObject heavy_2rifles_4lasers;
public GameObject heavy_2rifles_4rpg;
public GameObject heavy_4rifles_2mini;

/// <summary>
/// When 2 and toCreate is 1, Update spawns a second light squad offset diagonally. Unit_to_Create2
/// resets this to 1.
/// </summary>
public int units = 1;
/// <summary>
/// 0 means player mode: GUI messages are sent, cargo is taken from the cruiser and squad stats are
/// copied. Any other value takes the enemy path.
/// </summary>
public int AI;
/// <summary>
/// Found on the MainCamera in Start. Every player-mode step reads from it or messages it, so a
/// missing camera component breaks Start and Update.
/// </summary>
public mainFrame main_gui;
/// <summary>
/// Cargo object taken out of the cruiser by one of the Remove_..._From_Cruiser methods in Start.
/// The player unload adds it back to the cruiser cargo and then clears it.
/// </summary>
public GameObject backupSquad;

/// <summary>
/// Start and end points handed to Attack_Player. Platoons near the origin are sent toward the
/// destination.
/// </summary>
public Vector3 FromOrigin;
public Vector3 ToDestiny;
/// <summary>
/// Starts the attack coroutine after an AI drop and stretches the self-destruct time from 20 to 25
/// seconds so the coroutine has longer to run.
/// </summary>
public bool AfterDeploy;
/// <summary>
/// Read in Attack_Player: when true, platoons near the origin also receive Capture_Pump.
/// </summary>
public bool CaptureAfterDeploy;
/// <summary>
/// Icons sent with SetIcon to player squads of codes 1–22, picked by the switch at the end of the
/// player branch.
/// </summary>
public Texture2D ReconIcon;
public Texture2D TacticalIcon;
public Texture2D AssaultIcon;
public Texture2D SupportIcon;
/// <summary>
/// Prefab used only by toCreate 1000, which spawns two copies of it.
/// </summary>
public GameObject toSpawn;

// Factions Squads
public GameObject ELC_4xrpg_2xstaff;
/// <summary>
/// Faction prefabs for codes 30–65 and the special code 70. Each faction holds a contiguous block
/// of codes, which Remove_Faction_From_Cruiser also depends on.
/// </summary>
public GameObject ELC_4xmp20_2xstaff;
public GameObject ELC_4xrpg_2xmp20;
public GameObject ELC_4xstaff_2xrpg;
public GameObject ELC_6xmp20;
public GameObject ELC_6xstaff;
public GameObject LEONIS_3xmini_3xrpg;
public GameObject LEONIS_3xmini_3xshield;
public GameObject LEONIS_3xHRifle_3xmini;
public GameObject LEONIS_3xHRifle_3xrpg;
public GameObject LEONIS_6xHRifle;
public GameObject LEONIS_6xshields;
public GameObject NORTH_4xmp20_2xFlamer;
public GameObject NORTH_4xmp20_2xRPG;
public GameObject NORTH_4xRPG_2xFlamer;
public GameObject NORTH_4xRPG_2xMp20;
public GameObject NORTH_6xMp20;
public GameObject RGC_2xMp20_4xRPG;
public GameObject RGC_2xMp20_4xMini;
public GameObject RGC_6xMini;
public GameObject RGC_6xMp20;
public GameObject SANTOS_4xMini_2xMp20;
public GameObject SANTOS_2xRPG_4xMp20;
public GameObject SANTOS_4xRPG_2xMp20;
public GameObject SANTOS_6xMini;
public GameObject SANTOS_6xMp20;
public GameObject SANTOS_6xRPG;
public GameObject UBER_3xMini_3xRPG;
public GameObject UBER_3xMp20_3xRPG;
public GameObject UBER_4xMp20_2xMini;
public GameObject UBER_6xMini;
public GameObject UBER_6xMp20;
public GameObject NOCTAE_3xMini_3xGrenade;
public GameObject NOCTAE_3xRifles_3xGrenade;
public GameObject NOCTAE_6xGrenades;
public GameObject NOCTAE_6xRifles;
public GameObject NOCTAE_Special;

/// <summary>
/// When 1, Start skips removing cargo and the player unit gets fixed name, photo and squad type
/// values instead of the stored squad's data.
/// </summary>
public int NocSpecial;
/// <summary>
/// When 1, an AI dropship unloads wherever it is instead of needing to be within 20 units of an AI
/// landing zone.
/// </summary>
public int Dontcheck_Landing;
/// <summary>
/// When 1, every spawned squad with code 1–65 gets NoCover_Retreat. Because the AI codes 100+ are
/// chained as else-branches of this test, they are only reached when this is not 1.
/// </summary>
public int No_GoBack;
/// <summary>
/// When 1, codes 105 and 106 spawn a second copy offset by 1 on x.
/// </summary>
public int MultipleDrop;
/// <summary>
/// Guard so the player-mode Dropship_Arrives message is sent once, at the first frame past 4
/// seconds.
/// </summary>
public int drop_here;



/// <summary>
/// The flag setters below store 1 or true and are not reset anywhere here. They only matter if
/// called before the 10.3-second unload runs.
/// </summary>
public void Dont_Check() {
Dontcheck_Landing = 1;
}

public void setNoc_Special() {
NocSpecial = 1;
}

public void noRetreat() {
No_GoBack = 1;
}

public void Multiple_Drops() {
MultipleDrop = 1;
}

public void Attack_After_Deploy() {
AfterDeploy = true;
}
public void Capture_After_Deploy() {
CaptureAfterDeploy = true;
}


/// <summary>
/// Unlike Unit_to_Create, this also forces units back to 1, so the extra diagonal light squad is
/// not spawned.
/// </summary>
public void Unit_to_Create2 (int unidade) {
toCreate = unidade;
units = 1;

}

public void Unit_to_Spawn (GameObject unidade) {
toSpawn = unidade;
}

public void Unit_to_Create (int unidade) {
toCreate = unidade;
}

/// <summary>
/// Stores the ground height used for the spawn position (OriginalY + 3).
/// </summary>
public void Opos (float py){
OriginalY = py;
}

/// <summary>
/// Copies every skill value of the stored squad onto the spawned platoon, one named message per
/// skill, grouped by skill tree and then by faction. SendMessage calls the matching method on the
/// target's components right away, so Update_Skills, sent last, runs after all values are in place.
/// The receiving scripts must define each handler name exactly as spelled here.
/// </summary>
public void SendInfo_to_Platoon (GameObject pelotao, tsquad Squad) {
// We Tree
pelotao.SendMessage("We_1",Squad.we_weapon_damage);
pelotao.SendMessage("We_2",Squad.we_accuracy);
pelotao.SendMessage("We_3",Squad.we_critical_chance);
pelotao.SendMessage("We_4",Squad.we_ap_rounds);
pelotao.SendMessage("We_5",Squad.we_rate_fire);
pelotao.SendMessage("We_6",Squad.we_charged_rounds);
// Res Tree
pelotao.SendMessage("Res_1", Squad.res_fitness);
pelotao.SendMessage("Res_2", Squad.res_speed_enhance);
pelotao.SendMessage("Res_3", Squad.res_microskin);
pelotao.SendMessage("Res_4", Squad.res_armor_vs_ballistic);
pelotao.SendMessage("Res_5", Squad.res_shock_armor);
pelotao.SendMessage("Res_6", Squad.res_armor_vs_enery_weapons);
pelotao.SendMessage("Res_7", Squad.res_armor_long_range);
// Engineer Tree
pelotao.SendMessage("Frag_1", Squad.gr_frag);
pelotao.SendMessage("Frag_2", Squad.gr_max_frag_grenade);
pelotao.SendMessage("Frag_3", Squad.gr_throw_range);
pelotao.SendMessage("Frag_4", Squad.gr_explosion_damage);
pelotao.SendMessage("Frag_5", Squad.gr_frag_explosion_radius);
pelotao.SendMessage("Emp_1", Squad.e_emp_grenades);
pelotao.SendMessage("Emp_2", Squad.e_max_emp_grenades);
pelotao.SendMessage("Emp_3", Squad.e_throw_range);
pelotao.SendMessage("Emp_4", Squad.e_disable_timer);
pelotao.SendMessage("Emp_5", Squad.e_emp_explosion_damage);
pelotao.SendMessage("Emp_6", Squad.e_emp_explosion_radius);
// Support Tree
pelotao.SendMessage("Supp_1", Squad.spr_plassteel_armor);
pelotao.SendMessage("Supp_2", Squad.spr_focused_fire);
pelotao.SendMessage("Supp_3", Squad.spr_explosive_rounds);
pelotao.SendMessage("Supp_4", Squad.spr_targetting_drone);
pelotao.SendMessage("Supp_5", Squad.spr_barrier_shield);
pelotao.SendMessage("Supp_6", Squad.spr_support_ap_rounds);
pelotao.SendMessage("Supp_7", Squad.spr_support_drone);
pelotao.SendMessage("Supp_8", Squad.spr_magma_rocket);
// Assault Tree
pelotao.SendMessage("Ass_1", Squad.ass_speed_enhance);
pelotao.SendMessage("Ass_2", Squad.ass_hardened_armor);
pelotao.SendMessage("Ass_3", Squad.ass_ballistic_shield);
pelotao.SendMessage("Ass_4",Squad.ass_speed_enchance);
pelotao.SendMessage("Ass_5",Squad.ass_weapons_specialist);
pelotao.SendMessage("Ass_6",Squad.ass_supression_resistance);
pelotao.SendMessage("Ass_7",Squad.ass_energy_shield);
pelotao.SendMessage("Ass_8",Squad.ass_nanofiber_skin);
pelotao.SendMessage("Ass_9",Squad.ass_ring_of_fire);
// Recon Tree
pelotao.SendMessage("Rec_1",Squad.re_speed_enhance);
pelotao.SendMessage("Rec_2",Squad.re_cloaking_generator);
pelotao.SendMessage("Rec_3",Squad.re_teletransport);
pelotao.SendMessage("Rec_4",Squad.re_marksman_specialist);
pelotao.SendMessage("Rec_5",Squad.re_hp_shot);
pelotao.SendMessage("Rec_6",Squad.re_smoke_gr);
pelotao.SendMessage("Rec_7",Squad.re_fiberPlatig);
pelotao.SendMessage("Rec_8",Squad.re_assault_specialist);
pelotao.SendMessage("Rec_9",Squad.re_hp_explosive);
// Elec Tree
pelotao.SendMessage("Elec_1",Squad.elec_hacking);
pelotao.SendMessage("Elec_2",Squad.elec_build_speed);
pelotao.SendMessage("Elec_3",Squad.elec_fiberSkin);
pelotao.SendMessage("Elec_4",Squad.elec_hack_turret);
pelotao.SendMessage("Elec_5",Squad.elec_charged_rounds);
pelotao.SendMessage("Elec_6",Squad.elec_mines);
pelotao.SendMessage("Elec_7",Squad.elec_hack_speed);
pelotao.SendMessage("Elec_8",Squad.elec_fitness);
pelotao.SendMessage("Elec_9",Squad.elec_electronic_drone);
pelotao.SendMessage("Elec_10",Squad.elec_heavy_turret);
// Factions
pelotao.SendMessage("sLeonis_Fortify",Squad.leonis_fortify);
pelotao.SendMessage("sLeonis_Speed",Squad.leonis_speed);
pelotao.SendMessage("sLeonis_Counter_Attack",Squad.leonis_counter_attack);
pelotao.SendMessage("sLeonis_Honor_Guard",Squad.leonis_honor_guard);
pelotao.SendMessage("sLeonis_Entrench",Squad.leonis_entrench);
pelotao.SendMessage("sLeonis_Explosive_Shells",Squad.leonis_explosive_shells);
pelotao.SendMessage("sLeonis_Charged_Muscles",Squad.leonis_charged_muscles);

pelotao.SendMessage("sSantos_barrage",Squad.santos_barrage);
pelotao.SendMessage("sSantos_focus",Squad.santos_focus);
pelotao.SendMessage("sSantos_AP_Shells",Squad.santos_ap_shells);
pelotao.SendMessage("sSSantos_Inspiration",Squad.santos_inspiration);
pelotao.SendMessage("sSantos_HE_Shells",Squad.santos_he_shells);
pelotao.SendMessage("sSantos_Entrench",Squad.santos_entrench);
pelotao.SendMessage("sSantos_Elites",Squad.santos_elite);
pelotao.SendMessage("sSantos_NoMercy",Squad.santos_no_mercy);
pelotao.SendMessage("sSantos_Armored_Warfare",Squad.santos_armored_warfare);

pelotao.SendMessage("sELC_Devotion",Squad.elc_devotion);
pelotao.SendMessage("sELC_Faith_Shield",Squad.elc_faith_shield);
pelotao.SendMessage("sELC_Divine_Inspiration",Squad.elc_divine_inspiration);
pelotao.SendMessage("sELC_Avatar",Squad.elc_avatar);
pelotao.SendMessage("sELC_Focus",Squad.elc_focus);
pelotao.SendMessage("sELC_Beacon_of_Light",Squad.elc_beacon_light);
pelotao.SendMessage("sELC_Paladin",Squad.elc_paladin);
pelotao.SendMessage("sELC_Divine_Wrath",Squad.elc_divine_wrath);
pelotao.SendMessage("sELC_Avatar_Shield",Squad.elc_avatar_shield);

pelotao.SendMessage("sRGC_teleportation",Squad.Rev_teleportation);
pelotao.SendMessage("sRGC_power_generator",Squad.Rev_powerfull_gen);
pelotao.SendMessage("sRGC_Cloak",Squad.Rev_cloak);
pelotao.SendMessage("sRGC_Tech_Scopes",Squad.Rev_techScopes);
pelotao.SendMessage("sRGC_Tech_Armor",Squad.Rev_techArmor);
pelotao.SendMessage("sRGC_Shield",Squad.Rev_shield);
pelotao.SendMessage("sRGC_Explosive_Shells",Squad.Rev_explosiveShells);
pelotao.SendMessage("sRGC_Scout_Armor",Squad.Rev_scoutArmor);
pelotao.SendMessage("sRGC_Detonation",Squad.Rev_detonation);
pelotao.SendMessage("sRGC_Disable",Squad.Rev_disable);

pelotao.SendMessage("sNoc_Grenade_Launcher_Equip",Squad.noctae_granade_launcher);
pelotao.SendMessage("sNoc_Grenade_range", Squad.noctae_range);
pelotao.SendMessage("sNoc_Shrapnel_grenades", Squad.noctae_shrapnel_grenades);
pelotao.SendMessage("sNoc_Targetting_6", Squad.noctae_targeting_iv);
pelotao.SendMessage("sNoc_FallBack", Squad.noctae_fallback);
pelotao.SendMessage("sNoc_Plasma_Grenade", Squad.noctae_plasma_grenades);
pelotao.SendMessage("sNoc_Camo_Cloak", Squad.noctae_camo_cloak);
pelotao.SendMessage("sNoc_Fire_load", Squad.noctae_fire_load);
pelotao.SendMessage("sNoc_Electro_Shrapnel", Squad.noctae_electro_shrapnel);

pelotao.SendMessage("sNorth_Cloack", Squad.north_stealth);
pelotao.SendMessage("sNorth_Extendaded_generator", Squad.north_ext_gen);
pelotao.SendMessage("sNorth_LR_Shells", Squad.north_lr_shells);
pelotao.SendMessage("sNorth_SR_Shells", Squad.north_sr_shells);
pelotao.SendMessage("sNorth_Dodger", Squad.north_dodger);
pelotao.SendMessage("sNorth_Tought_skin", Squad.north_toughSkin);
pelotao.SendMessage("sNorth_Speed", Squad.north_speed);
pelotao.SendMessage("sNorth_Incendiary", Squad.north_incendiay_grenade);
pelotao.SendMessage("sNorth_Rage", Squad.north_rage_grenade);

pelotao.SendMessage("sUber_Explosive_Expert",Squad.ula_explosive_expert);
pelotao.SendMessage("sUber_Cloak",Squad.ula_cloacking_generator);
pelotao.SendMessage("sUber_flammable_capsules",Squad.ula_flammable_capsules);
pelotao.SendMessage("sUber_Extra_Load",Squad.ula_extra_load);
pelotao.SendMessage("sUber_AP_Explosives",Squad.ula_ap_explosives);
pelotao.SendMessage("sUber_HE_Explosives",Squad.ula_he_explosives);
pelotao.SendMessage("sUber_Proximity",Squad.ula_proximity_bomb);
pelotao.SendMessage("sUber_Shredder",Squad.ula_shredded_particles);
pelotao.SendMessage("sUBer_Plasma",Squad.ula_plasma_particles);
// Update the data
pelotao.SendMessage("Update_Skills");
}

/// <summary>
/// Runs before the first Update. It binds main_gui and, for a normal player drop, takes the
/// selected squad out of cruiser cargo so the unload can later hand it back.
/// </summary>
public void Start () {
GameObject mc = GameObject.FindWithTag ("MainCamera");
main_gui = mc.GetComponent<mainFrame>();

// AI drops and the special Noctae drop carry no cruiser cargo, so no squad is removed for them.
if (AI ==0 && NocSpecial ==0) {
 // myTooltip_Backup groups the selection into the same code ranges that toCreate uses: 1–8 light,
 // 9–15 medium, 16–22 heavy, 30–65 faction. Values such as 24, 25 or 66+ match no range and remove
 // nothing.
 if (main_gui.myTooltip_Backup >= 1 && main_gui.myTooltip_Backup <= 8) {
 Remove_Light_From_Cruiser();}
 else if (main_gui.myTooltip_Backup >=9 && main_gui.myTooltip_Backup <=15) {
 Remove_Medium_From_Cruiser();}
 else if (main_gui.myTooltip_Backup >=16 && main_gui.myTooltip_Backup <=22) {
 Remove_Heavy_From_Cruiser();}
 else if (main_gui.myTooltip_Backup >=30 && main_gui.myTooltip_Backup <=65) {
 Remove_Faction_From_Cruiser();}
 // Engineer code 23 is checked separately, after the range chain.
 if (main_gui.myTooltip_Backup == 23){Remove_Engineer_From_Cruiser();} 
} 

}

public void Origin(Vector3 ponto) {
FromOrigin = ponto;
}

public void Destiny (Vector3 ponto) {
ToDestiny = ponto;
}

/// <summary>
/// Sends enemy units near Origin toward Destiny, then destroys the dropship. It runs as a coroutine
/// started from Update, so each wait pauses only this object. If Update's 25-second limit comes
/// first, destroying the object ends the coroutine early.
/// </summary>
public IEnumerator Attack_Player (Vector3 Origin, Vector3 Destiny) {

// Always true. Comparing CaptureAfterDeploy with it is the same as testing CaptureAfterDeploy.
bool First = true;
// Three-second delay that lets the squads just spawned by Update appear and be tagged before the
// search.
yield return new WaitForSeconds (3);
GameObject[] InfoBody;
// The search is global. The distance test below keeps only Enemy_Platoon objects that have an
// EPlatoon component and stand within 15 units of the origin.
InfoBody = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
Vector3 nDestino;

for (int N_Enemies = 0; N_Enemies < InfoBody.Length; N_Enemies ++) {
EPlatoon Tipo = InfoBody[N_Enemies].GetComponent<EPlatoon>();
if (Tipo) {
float distancia = Vector3.Distance(InfoBody[N_Enemies].transform.position,Origin);
if (distancia <15) {
// Capture mode sends an extra Capture_Pump after the move. Either way, each matched platoon costs
// a 2-second wait, so five nearby platoons add 10 seconds before the mech pass.
if (CaptureAfterDeploy == First){
InfoBody[N_Enemies].SendMessage("MovePlatoon",Destiny);
InfoBody[N_Enemies].SendMessage("NoCover_Retreat");
InfoBody[N_Enemies].SendMessage("Capture_Pump");
yield return new WaitForSeconds(2);}

else{
// In this branch the jittered nDestino is computed, but MovePlatoon receives the unmodified
// Destiny.
nDestino = Destiny;
nDestino.x = nDestino.x + Random.Range(-3,3);
nDestino.z = nDestino.z + Random.Range(-3,3);
InfoBody[N_Enemies].SendMessage("MovePlatoon",Destiny);
InfoBody[N_Enemies].SendMessage("NoCover_Retreat");
yield return new WaitForSeconds(2);}
} // distance
} // tipo
} // for

// Extra pause before the mech pass, then mechs tagged Red with an A_Mech component are searched
// for within a tighter 10-unit radius.
yield return new WaitForSeconds(2);

InfoBody = GameObject.FindGameObjectsWithTag("Red");

for (int N_Enemies = 0; N_Enemies < InfoBody.Length; N_Enemies ++) {
A_Mech Tipo2 = InfoBody[N_Enemies].GetComponent<A_Mech>();
if (Tipo2) {
float distancia2 = Vector3.Distance(InfoBody[N_Enemies].transform.position,Origin);
if (distancia2 <10) {
nDestino = Destiny;
// Random.Range with int arguments excludes the upper bound, so each axis shifts by a whole number
// from -3 to 2. This spreads several mechs around Destiny; for example, Destiny x 50 becomes 47 to
// 52.
nDestino.x = nDestino.x + Random.Range(-3,3);
nDestino.z = nDestino.z + Random.Range(-3,3);
InfoBody[N_Enemies].SendMessage("MoveMech",nDestino);
} // distance
} // tipo
} // for


// Reached only when all waits finish before Update's own timeout destroys the object.
Destroy(this.gameObject);

}

/// <summary>
/// Per-frame state machine driven by timeToCreate. The guards created and drop_here make the
/// arrival message and the unload happen once each, and the final block removes the dropship.
/// </summary>
public void Update () {
// Always true. The AfterDeploy == First tests below simply check that AfterDeploy is true.
bool First = true;
// The clock only moves while this component updates. All later thresholds are in seconds of this
// accumulated time.
timeToCreate+=Time.deltaTime;
if (AI == 0 && drop_here == 0) {
if (timeToCreate >= 4) {
drop_here = 1;
 main_gui.SendMessage("Dropship_Arrives");
}}

// 10.3 seconds after spawning is when the cargo leaves the dropship. The created flag below makes
// this happen on one frame only.
if (timeToCreate>=10.3f) {
if (created == 0) {
created = 1;
int temPontos = 0;

// Player drops must be within 20 units of an object tagged LandingZone_Player. Reaching this block
// without one still sets created, so the drop is lost for this dropship.
if (AI == 0) {
// Player Mode
GameObject[] LandingZones_Player;
LandingZones_Player = GameObject.FindGameObjectsWithTag("LandingZone_Player");
for (int i = 0; i < LandingZones_Player.Length; i++) {
float distance = Vector3.Distance(this.transform.position, LandingZones_Player [i].transform.position);
if (distance<20) {temPontos = 1;}
}
} else { if (Dontcheck_Landing == 0){
// Enemy Mode
GameObject[] LandingZones;
// AI drops use AI landing zones, unless Dontcheck_Landing is set, in which case the landing counts
// as valid wherever it is.
LandingZones = GameObject.FindGameObjectsWithTag("LandingZone_AI");
for (int j = 0; j < LandingZones.Length; j++) {
float distance2 = Vector3.Distance(this.transform.position, LandingZones [j].transform.position);
if (distance2<20) {temPontos = 1;}
}
} else temPontos = 1; }

// Nothing below runs unless a landing zone (or the Dontcheck_Landing override) was found. The
// timed self-destruct at the end still applies.
if (temPontos == 1){

// Player-only GUI notice, sent before spawning.
if (AI == 0) {
main_gui.SendMessage("Dropship_CargoDeployed");
}

// Keeps the dropship's x and z but spawns at OriginalY + 3 on the y axis.
Vector3 initi_pos = this.transform.position;
initi_pos.y = OriginalY +3;
// Stays null for codes that match no branch below, such as 24 or 66–69. The player-mode messages
// later in this method then have no unit to address.
GameObject newGuy = null;
Debug.Log(toCreate);
// Code-to-prefab lookup. Codes 1–22, 23 and 25 are generic squads, 30–65 faction squads and 70 the
// special Noctae squad. The numbering here must stay aligned with the ranges in Start and the
// Remove_..._From_Cruiser methods.
if (toCreate == 1) {
newGuy = (GameObject)Instantiate (light_squad_mp8, initi_pos, Quaternion.identity);
Debug.Log("a");}
else if (toCreate == 2) {
newGuy = (GameObject)Instantiate (light_squad_3mp8_3shotguns, initi_pos, Quaternion.identity);}
else if (toCreate == 3) {
newGuy = (GameObject)Instantiate (light_squad_3mp20_3lasers, initi_pos, Quaternion.identity);}
else if (toCreate ==4 ) {
newGuy = (GameObject)Instantiate (light_squad_3mp8_3mp20, initi_pos, Quaternion.identity);}
else if (toCreate == 5) {
newGuy = (GameObject)Instantiate (light_squad_6lasers, initi_pos, Quaternion.identity);}
else if (toCreate == 6) {
newGuy = (GameObject)Instantiate (light_squad_3mp8_3lasers, initi_pos, Quaternion.identity);}
else if (toCreate == 7) {
newGuy = (GameObject)Instantiate (light_squad_mp20, initi_pos, Quaternion.identity);}
else if (toCreate == 8) {
newGuy = (GameObject)Instantiate (light_squad_6shotguns, initi_pos, Quaternion.identity);}
else if (toCreate == 9) {
newGuy = (GameObject)Instantiate (medium_6assault, initi_pos, Quaternion.identity);}
else if (toCreate == 10) {
newGuy = (GameObject)Instantiate (medium_6lasers, initi_pos, Quaternion.identity);}
else if (toCreate == 11) {
newGuy = (GameObject)Instantiate (medium_6shotguns, initi_pos, Quaternion.identity);}
else if (toCreate == 12) {
newGuy = (GameObject)Instantiate (medium_3assault_3lasers, initi_pos, Quaternion.identity);}
else if (toCreate == 13) {
newGuy = (GameObject)Instantiate (medium_3assault_3shotguns, initi_pos, Quaternion.identity);}
else if (toCreate == 14) {
newGuy = (GameObject)Instantiate (medium_4assault_2mini, initi_pos, Quaternion.identity);}
else if (toCreate == 15) {
newGuy = (GameObject)Instantiate (medium_4assault_2rpg, initi_pos, Quaternion.identity);}
else if (toCreate == 16) {
newGuy = (GameObject)Instantiate (heavy_6rifles, initi_pos, Quaternion.identity);}
else if (toCreate == 17) {
newGuy = (GameObject)Instantiate (heavy_5rifles_1laser, initi_pos, Quaternion.identity);}
else if (toCreate == 18) {
newGuy = (GameObject)Instantiate (heavy_5rifles_1mini, initi_pos, Quaternion.identity);}
else if (toCreate == 19) {
newGuy = (GameObject)Instantiate (heavy_5rifles_1rpg, initi_pos, Quaternion.identity);}
else if (toCreate == 20) {
newGuy = (GameObject)Instantiate (heavy_2rifles_4lasers, initi_pos, Quaternion.identity);}
else if (toCreate == 21) {
newGuy = (GameObject)Instantiate (heavy_2rifles_4mini, initi_pos, Quaternion.identity);}
else if (toCreate == 22) {
newGuy = (GameObject)Instantiate (heavy_2rifles_4rpg, initi_pos, Quaternion.identity);}
else if (toCreate == 25) {
// Code 25 is tested before 23. Both are exact matches, so the order does not change the result.
newGuy = (GameObject)Instantiate (heavy_4rifles_2mini, initi_pos, Quaternion.identity);}
else if (toCreate == 23) {
newGuy = (GameObject)Instantiate (engineer_squad, initi_pos, Quaternion.identity);}

// factions
else if (toCreate == 30) {
// Faction blocks: 30–35, 36–41, 42–46, 47–50, 51–56, 57–61 and 62–65, matching the k bases in
// Remove_Faction_From_Cruiser.
newGuy = (GameObject)Instantiate (ELC_4xrpg_2xstaff, initi_pos, Quaternion.identity);}
else if (toCreate == 31) {
newGuy = (GameObject)Instantiate (ELC_4xmp20_2xstaff, initi_pos, Quaternion.identity);}
else if (toCreate == 32) {
newGuy = (GameObject)Instantiate (ELC_4xrpg_2xmp20, initi_pos, Quaternion.identity);}
else if (toCreate == 33) {
newGuy = (GameObject)Instantiate (ELC_4xstaff_2xrpg, initi_pos, Quaternion.identity);}
else if (toCreate == 34) {
newGuy = (GameObject)Instantiate (ELC_6xmp20, initi_pos, Quaternion.identity);}
else if (toCreate == 35) {
newGuy = (GameObject)Instantiate (ELC_6xstaff, initi_pos, Quaternion.identity);}

else if (toCreate == 36) {
newGuy = (GameObject)Instantiate (LEONIS_3xmini_3xrpg, initi_pos, Quaternion.identity);}
else if (toCreate == 37) {
newGuy = (GameObject)Instantiate (LEONIS_3xmini_3xshield, initi_pos, Quaternion.identity);}
else if (toCreate == 38) {
newGuy = (GameObject)Instantiate (LEONIS_3xHRifle_3xmini, initi_pos, Quaternion.identity);}
else if (toCreate == 39) {
newGuy = (GameObject)Instantiate (LEONIS_3xHRifle_3xrpg, initi_pos, Quaternion.identity);}
else if (toCreate == 40) {
newGuy = (GameObject)Instantiate (LEONIS_6xHRifle, initi_pos, Quaternion.identity);}
else if (toCreate == 41) {
newGuy = (GameObject)Instantiate (LEONIS_6xshields, initi_pos, Quaternion.identity);}

else if (toCreate == 42) {
newGuy = (GameObject)Instantiate (NORTH_4xmp20_2xFlamer, initi_pos, Quaternion.identity);}
else if (toCreate == 43) {
newGuy = (GameObject)Instantiate (NORTH_4xmp20_2xRPG, initi_pos, Quaternion.identity);}
else if (toCreate == 44) {
newGuy = (GameObject)Instantiate (NORTH_4xRPG_2xFlamer, initi_pos, Quaternion.identity);}
else if (toCreate == 45) {
newGuy = (GameObject)Instantiate (NORTH_4xRPG_2xMp20, initi_pos, Quaternion.identity);}
else if (toCreate == 46) {
newGuy = (GameObject)Instantiate (NORTH_6xMp20, initi_pos, Quaternion.identity);}

else if (toCreate == 47) {
newGuy = (GameObject)Instantiate (RGC_2xMp20_4xRPG, initi_pos, Quaternion.identity);}
else if (toCreate == 48) {
newGuy = (GameObject)Instantiate (RGC_2xMp20_4xMini, initi_pos, Quaternion.identity);}
else if (toCreate == 49) {
newGuy = (GameObject)Instantiate (RGC_6xMini, initi_pos, Quaternion.identity);}
else if (toCreate == 50) {
newGuy = (GameObject)Instantiate (RGC_6xMp20, initi_pos, Quaternion.identity);}

else if (toCreate == 51) {
newGuy = (GameObject)Instantiate (SANTOS_4xMini_2xMp20, initi_pos, Quaternion.identity);}
else if (toCreate == 52) {
newGuy = (GameObject)Instantiate (SANTOS_2xRPG_4xMp20, initi_pos, Quaternion.identity);}
else if (toCreate == 53) {
newGuy = (GameObject)Instantiate (SANTOS_4xRPG_2xMp20, initi_pos, Quaternion.identity);}
else if (toCreate == 54) {
newGuy = (GameObject)Instantiate (SANTOS_6xMini, initi_pos, Quaternion.identity);}
else if (toCreate == 55) {
newGuy = (GameObject)Instantiate (SANTOS_6xMp20, initi_pos, Quaternion.identity);}
else if (toCreate == 56) {
newGuy = (GameObject)Instantiate (SANTOS_6xRPG, initi_pos, Quaternion.identity);}

else if (toCreate == 57) {
newGuy = (GameObject)Instantiate (UBER_3xMini_3xRPG, initi_pos, Quaternion.identity);}
else if (toCreate == 58) {
newGuy = (GameObject)Instantiate (UBER_3xMp20_3xRPG, initi_pos, Quaternion.identity);}
else if (toCreate == 59) {
newGuy = (GameObject)Instantiate (UBER_4xMp20_2xMini, initi_pos, Quaternion.identity);}
else if (toCreate == 60) {
newGuy = (GameObject)Instantiate (UBER_6xMini, initi_pos, Quaternion.identity);}
else if (toCreate == 61) {
newGuy = (GameObject)Instantiate (UBER_6xMp20, initi_pos, Quaternion.identity);}

else if (toCreate == 62) {
newGuy = (GameObject)Instantiate (NOCTAE_3xMini_3xGrenade, initi_pos, Quaternion.identity);}
else if (toCreate == 63) {
newGuy = (GameObject)Instantiate (NOCTAE_3xRifles_3xGrenade, initi_pos, Quaternion.identity);}
else if (toCreate == 64) {
newGuy = (GameObject)Instantiate (NOCTAE_6xGrenades, initi_pos, Quaternion.identity);}
else if (toCreate == 65) {
newGuy = (GameObject)Instantiate (NOCTAE_6xRifles, initi_pos, Quaternion.identity);}

// Special Noctae Squads
else if (toCreate == 70) {
newGuy = (GameObject)Instantiate (NOCTAE_Special, initi_pos, Quaternion.identity);}

// This if/else-if continues into the AI codes below. When No_GoBack is 1, squads 1–65 are told
// NoCover_Retreat and codes 100+ are skipped entirely.
if (No_GoBack == 1) {
if (toCreate >= 1 && toCreate <=65 && newGuy != null) {
newGuy.SendMessage("NoCover_Retreat");}
}

else if (toCreate == 100) {
// AI codes spawn their units without the player setup and send Platoon_Init themselves. Codes 100,
// 101, 102 and 1000 place a second unit 1 unit further along x.
GameObject inst;
inst = (GameObject)Instantiate (light_squad_mp8, initi_pos, Quaternion.identity);
inst.SendMessage ("Platoon_Init");

Vector3 initi_pos3 = initi_pos;
initi_pos3.x = initi_pos3.x+1;
GameObject inst2;
inst2 = (GameObject)Instantiate (light_squad_mp8, initi_pos3, Quaternion.identity);
inst2.SendMessage ("Platoon_Init");
// After an AI drop, enemy movement is started from FromOrigin toward ToDestiny, if
// Attack_After_Deploy was called.
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 101) {
GameObject inst3;
inst3 = (GameObject)Instantiate (medium_6assault, initi_pos, Quaternion.identity);
inst3.SendMessage ("Platoon_Init");

Vector3 initi_pos7 = initi_pos;
initi_pos7.x = initi_pos7.x+1;
GameObject inst4;
inst4 = (GameObject)Instantiate (medium_6assault, initi_pos7, Quaternion.identity);
inst4.SendMessage ("Platoon_Init");
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 102) {
GameObject inst5;
inst5 = (GameObject)Instantiate (heavy_6rifles, initi_pos, Quaternion.identity);
inst5.SendMessage ("Platoon_Init");

Vector3 initi_pos9 = initi_pos;
initi_pos9.x = initi_pos9.x+1;
GameObject inst6;
inst6 = (GameObject)Instantiate (heavy_6rifles, initi_pos9, Quaternion.identity);
inst6.SendMessage ("Platoon_Init");
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 103) {
GameObject inst7;
inst7 = (GameObject)Instantiate (heavy_6rifles, initi_pos, Quaternion.identity);
inst7.SendMessage ("Platoon_Init");

Vector3 initi_pos11 = initi_pos;
initi_pos11.x = initi_pos11.x+1;
// Codes 103, 104 and 107 spawn one unit. The offset positions computed in these branches are not
// used.
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 104) {
GameObject inst9;
inst9 = (GameObject)Instantiate (medium_6assault, initi_pos, Quaternion.identity);
inst9.SendMessage ("Platoon_Init");

Vector3 initi_pos13 = initi_pos;
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 105) {
GameObject inst10;
inst10 = (GameObject)Instantiate (heavy_5rifles_1mini, initi_pos, Quaternion.identity);
inst10.SendMessage ("Platoon_Init");

Vector3 initi_pos15 = initi_pos;

// Codes 105 and 106 add a second unit only when Multiple_Drops was called.
if (MultipleDrop == 1) {
GameObject inst11;
initi_pos15.x = initi_pos15.x+1;
inst11 = (GameObject)Instantiate (heavy_5rifles_1mini, initi_pos15, Quaternion.identity);
inst11.SendMessage ("Platoon_Init");
}

if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 106) {
GameObject inst12;
inst12 = (GameObject)Instantiate (heavy_5rifles_1laser, initi_pos, Quaternion.identity);
inst12.SendMessage ("Platoon_Init");

Vector3 initi_pos17 = initi_pos;
if (MultipleDrop == 1) {
GameObject inst13;
initi_pos17.x = initi_pos17.x+1;
inst13 = (GameObject)Instantiate (heavy_5rifles_1laser, initi_pos17, Quaternion.identity);
inst13.SendMessage ("Platoon_Init");
}

if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 107) {
GameObject inst14;
inst14 = (GameObject)Instantiate (heavy_5rifles_1rpg, initi_pos, Quaternion.identity);
inst14.SendMessage ("Platoon_Init");

Vector3 initi_pos20 = initi_pos;
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

else if (toCreate == 1000) {
GameObject inst15;
// toSpawn must have been set through Unit_to_Spawn, or Instantiate has no prefab to copy.
inst15 = (GameObject)Instantiate (toSpawn, initi_pos, Quaternion.identity);
inst15.SendMessage ("Platoon_Init");

Vector3 initi_pos21 = initi_pos;
initi_pos21.x = initi_pos21.x+1;
GameObject inst16;
inst16 = (GameObject)Instantiate (toSpawn, initi_pos21, Quaternion.identity);
inst16.SendMessage ("Platoon_Init");
if (AfterDeploy == First) {StartCoroutine(Attack_Player(FromOrigin, ToDestiny));}
}

// The extra diagonal unit (+2 on x and z) exists only for code 1. It replaces newGuy, so the
// player setup below goes only to this second unit.
if (units == 2) {
Vector3 initi_pos2 = initi_pos;
initi_pos2.x = initi_pos2.x +2;
initi_pos2.z = initi_pos2.z +2;
if (toCreate == 1) {newGuy = (GameObject)Instantiate (light_squad_mp8, initi_pos2, Quaternion.identity); } 
}

// Player special drop: a fixed name picked by main_gui.LANG (0–5; any other value sends no name),
// fixed photo 235 and squad type 62.
if (AI == 0 && NocSpecial == 1) {
if (main_gui.LANG== 0){newGuy.SendMessage("setName","General Tarnius"); }
else if (main_gui.LANG == 1){newGuy.SendMessage("setName","Général Tarnius");}
else if (main_gui.LANG == 2){newGuy.SendMessage("setName","Generale Tarnius");}
else if (main_gui.LANG == 3){newGuy.SendMessage("setName","ОБЩЕЕ Tarnius");}
else if (main_gui.LANG == 4){newGuy.SendMessage("setName","Allgemein Tarnius");}
else if (main_gui.LANG == 5){newGuy.SendMessage("setName","General Tarnius");}
// These values do not come from main_gui.squad_to_Drop, because Start removed no cargo for this
// case.
newGuy.SendMessage("setPhotoID",235);
newGuy.SendMessage("setSquadType",62);
}

else if (AI == 0 && NocSpecial == 0){
// Normal player drop: the unit takes on the identity and stats of main_gui.squad_to_Drop. Only
// language 0 adds a rank prefix to the name.
if (main_gui.LANG == 0) {newGuy.SendMessage("setName","Captain " +main_gui.squad_to_Drop.Name);}
else newGuy.SendMessage("setName",main_gui.squad_to_Drop.Name);
newGuy.SendMessage("setPhotoID",main_gui.squad_to_Drop.photoID_index);
newGuy.SendMessage("setHealth",main_gui.squad_to_Drop.Health);
newGuy.SendMessage("setArmor",main_gui.squad_to_Drop.Armor);
// The same armor value is sent as both current and base armor, so the unit starts at full armor.
newGuy.SendMessage("setBaseArmor",main_gui.squad_to_Drop.Armor);
newGuy.SendMessage("setExperience",main_gui.squad_to_Drop.Experience);
newGuy.SendMessage("setLongRange_Bonus",main_gui.squad_to_Drop.LongRange);
newGuy.SendMessage("setShortRange_Bonus",main_gui.squad_to_Drop.ShortRange);
newGuy.SendMessage("setCover_Bonus",main_gui.squad_to_Drop.Cover);
newGuy.SendMessage("setAccuracy_Bonus",main_gui.squad_to_Drop.Accuracy);
newGuy.SendMessage("setKills",main_gui.squad_to_Drop.TotalKills);
newGuy.SendMessage("setNumberMissions",main_gui.squad_to_Drop.NumberMissions);
Debug.Log(toCreate);
// Remaps drop codes to squad types for some light squads: 7→2, 3→8, 4→6, 5→3, 6→5, 8→4, 2→7.
// Medium and heavy codes keep their own number, so for example code 12 is sent as 12 and code 9
// falls through to 9.
if (toCreate == 7) newGuy.SendMessage("setSquadType",2);
else if (toCreate == 3) newGuy.SendMessage("setSquadType",8);
else if (toCreate == 4) newGuy.SendMessage("setSquadType",6);
else if (toCreate == 5) newGuy.SendMessage("setSquadType",3);
else if (toCreate == 6) newGuy.SendMessage("setSquadType",5);
else if (toCreate == 8) newGuy.SendMessage("setSquadType",4);
else if (toCreate == 2) newGuy.SendMessage("setSquadType",7);
else if (toCreate == 10) newGuy.SendMessage("setSquadType",10);
else if (toCreate == 11) newGuy.SendMessage("setSquadType",11);
else if (toCreate == 12) newGuy.SendMessage("setSquadType",12);
else if (toCreate == 13) newGuy.SendMessage("setSquadType",13);
else if (toCreate == 17) newGuy.SendMessage("setSquadType",17);
else if (toCreate == 18) newGuy.SendMessage("setSquadType",18);
else if (toCreate == 20) newGuy.SendMessage("setSquadType",20);
else if (toCreate == 21) newGuy.SendMessage("setSquadType",21);
else newGuy.SendMessage("setSquadType",toCreate);
// Skill values are copied after the base stats, and Dropped is sent only once the unit is fully
// set up.
SendInfo_to_Platoon(newGuy,main_gui.squad_to_Drop);
newGuy.SendMessage("Dropped");

// Icon by code for 1–22 only. Engineer, code 25 and faction squads receive no SetIcon here.
switch (toCreate) {
case 1 : newGuy.SendMessage("SetIcon",ReconIcon); break;
case 2 : newGuy.SendMessage("SetIcon",AssaultIcon); break;
case 3 : newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 4 : newGuy.SendMessage("SetIcon",ReconIcon); break;
case 5 : newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 6 : newGuy.SendMessage("SetIcon",ReconIcon); break;
case 7 : newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 8 : newGuy.SendMessage("SetIcon",AssaultIcon); break;
case 9 : newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 10 : newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 11 : newGuy.SendMessage("SetIcon",AssaultIcon); break;
case 13: newGuy.SendMessage("SetIcon",AssaultIcon); break;
case 12: newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 14: newGuy.SendMessage("SetIcon",SupportIcon); break;
case 15: newGuy.SendMessage("SetIcon",SupportIcon); break;
case 16: newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 17: newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 18: newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 19: newGuy.SendMessage("SetIcon",TacticalIcon); break;
case 20: newGuy.SendMessage("SetIcon",SupportIcon); break;
case 21: newGuy.SendMessage("SetIcon",SupportIcon); break;
case 22: newGuy.SendMessage("SetIcon",SupportIcon); break;
}

// Hands the removed cargo object back to the cruiser's Dropship_Cargo and marks it boarded. This
// needs backupSquad to have been set by a Remove_..._From_Cruiser call in Start.
Dropship_Cargo cdL = main_gui.cargoDropship.GetComponent<Dropship_Cargo>();
cdL.Add_Cargo(backupSquad);
backupSquad.SendMessage("setBoarded",1);
// Cleared so that the reference is not kept after the handover.
backupSquad = null;
} //end AI==0
} // end temponto
} // end created
} // end create unit timer

// Lifetime limit: 20 seconds normally, or 25 when an attack was requested so Attack_Player has
// time to run.
if (AfterDeploy == false){
if (timeToCreate >= 20) {
Destroy(this.gameObject);
}}
else if (AfterDeploy == true){
if (timeToCreate >= 25) {
Destroy(this.gameObject);
}}
} // update function

/// <summary>
/// Finds the Nth medium squad (type 9–15) in the 30 cruiser slots, in slot order, and moves it into
/// backupSquad. N comes from unitIDX_Backup minus 8, so an index of 9 selects the first medium
/// squad and 11 the third.
/// </summary>
public void Remove_Medium_From_Cruiser () {

if (main_gui.cargoDropship) {
int k = 0;
SquadsOnCruiser THE_CARGO = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
if (THE_CARGO) {

// Assumes mySquad_inCruiser has at least 30 entries. Empty slots and objects without tsquad are
// skipped and not counted.
for (int t = 0; t < 30; t++) {
GameObject SQUAD2 = THE_CARGO.mySquad_inCruiser[t];

if (SQUAD2) {
tsquad TipoSQ2 = SQUAD2.GetComponent<tsquad>();
if (TipoSQ2) {
if (TipoSQ2.Type >=9 && TipoSQ2.Type <= 15) {
k++;
if (k == main_gui.unitIDX_Backup-8) {
backupSquad = THE_CARGO.mySquad_inCruiser[t];
// The loop goes on after the removal. k has already passed the target, so no later squad matches.
THE_CARGO.Remove_This_Squad(THE_CARGO.mySquad_inCruiser[t]);
}
}}
}
} // for

} // the cargo
} // main_gui.cargoDropship

}

/// <summary>
/// Picks a faction squad by unitIDX_Backup. p counts faction squads (types 30–65) in slot order
/// across all factions, and k is the base of the current squad's own faction block. A squad matches
/// when p + k equals the index.
/// </summary>
public void Remove_Faction_From_Cruiser () {
int k = 0;
if (main_gui.cargoDropship) {
int p = 0; 
SquadsOnCruiser THE_CARGO = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
if (THE_CARGO) {

for (int t = 0; t < 30; t++) {
GameObject SQUAD2 = THE_CARGO.mySquad_inCruiser[t];

if (SQUAD2) {
tsquad TipoSQ2 = SQUAD2.GetComponent<tsquad>();
if (TipoSQ2) {
if (TipoSQ2.Type >=30 && TipoSQ2.Type <= 65) {
p++;
// Bases are one below each faction's first code. For example, if the first faction squad found is
// type 37, k is 35 and p is 1, so it matches index 36.
if (TipoSQ2.Type >= 30 && TipoSQ2.Type <= 35) k = 29;
if (TipoSQ2.Type >= 36 && TipoSQ2.Type <= 41) k = 35;
if (TipoSQ2.Type >= 42 && TipoSQ2.Type <= 46) k = 41;
if (TipoSQ2.Type >= 47 && TipoSQ2.Type <= 50) k = 46;
if (TipoSQ2.Type >= 51 && TipoSQ2.Type <= 56) k = 50;
if (TipoSQ2.Type >= 57 && TipoSQ2.Type <= 61) k = 56;
if (TipoSQ2.Type >= 62 && TipoSQ2.Type <= 65) k = 61;

if (p+k == main_gui.unitIDX_Backup) {
backupSquad = THE_CARGO.mySquad_inCruiser[t];
THE_CARGO.Remove_This_Squad(THE_CARGO.mySquad_inCruiser[t]);
}
}}
}
} // for

} // the cargo
} // main_gui.cargoDropship

}

/// <summary>
/// Finds the Nth heavy squad (type 16–22) in slot order, where N + 15 equals unitIDX_Backup. Index
/// 16 therefore selects the first heavy squad.
/// </summary>
public void Remove_Heavy_From_Cruiser () {

if (main_gui.cargoDropship) {
int k = 0;
SquadsOnCruiser THE_CARGO = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
if (THE_CARGO) {

for (int t = 0; t < 30; t++) {
GameObject SQUAD2 = THE_CARGO.mySquad_inCruiser[t];
if (SQUAD2) {
tsquad TipoSQ2 = SQUAD2.GetComponent<tsquad>();
if (TipoSQ2) {
if (TipoSQ2.Type >=16 && TipoSQ2.Type <= 22) {
k++;
if (k+15 == main_gui.unitIDX_Backup) {
backupSquad = THE_CARGO.mySquad_inCruiser[t];
THE_CARGO.Remove_This_Squad(THE_CARGO.mySquad_inCruiser[t]);
}
}}
}
} // for

} // the cargo
} // main_gui.cargoDropship
}

/// <summary>
/// Finds the Nth engineer squad (type 23) whose Pilot value is 0, where N equals unitIDX_Backup
/// directly. Engineers with a non-zero Pilot are neither counted nor removed.
/// </summary>
public void Remove_Engineer_From_Cruiser () {
if (main_gui.cargoDropship) {
int k = 0;
SquadsOnCruiser THE_CARGO = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
if (THE_CARGO) {

for (int t = 0; t < 30; t++) {
GameObject SQUAD2 = THE_CARGO.mySquad_inCruiser[t];

if (SQUAD2) {
tsquad TipoSQ2 = SQUAD2.GetComponent<tsquad>();
if (TipoSQ2) {
if (TipoSQ2.Type == 23 && TipoSQ2.Pilot == 0) {
k++;
if (k == main_gui.unitIDX_Backup) {
backupSquad = THE_CARGO.mySquad_inCruiser[t];
THE_CARGO.Remove_This_Squad(THE_CARGO.mySquad_inCruiser[t]);
}
}
}
}
} // for

} // the cargo
} // main_gui.cargoDropship
}

/// <summary>
/// Finds the Nth light squad (type 1–8) in slot order, where N equals unitIDX_Backup. It stores
/// that squad in backupSquad and removes it from the cruiser.
/// </summary>
public void Remove_Light_From_Cruiser () {
if (main_gui.cargoDropship) {
int k = 0;
SquadsOnCruiser THE_CARGO = main_gui.cargoDropship.GetComponent<SquadsOnCruiser>();
if (THE_CARGO) {

for (int t = 0; t < 30; t++) {
GameObject SQUAD2 = THE_CARGO.mySquad_inCruiser[t];

if (SQUAD2) {
tsquad TipoSQ2 = SQUAD2.GetComponent<tsquad>();
if (TipoSQ2) {
if (TipoSQ2.Type >=1 && TipoSQ2.Type <= 8) {
k++;
if (k == main_gui.unitIDX_Backup) {
backupSquad = THE_CARGO.mySquad_inCruiser[t];
THE_CARGO.Remove_This_Squad(THE_CARGO.mySquad_inCruiser[t]);
}
}}
}
} // for

} // the cargo
} // main_gui.cargoDropship

}
}
