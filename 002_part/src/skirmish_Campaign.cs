/*
 * Runs one skirmish mission: the public fields hold scene references assigned in the inspector
 * (spawn points, squads, prefabs, audio, objective icons) plus the counters and flags the methods
 * share. CheckIdleUnits and CheckPlayerUnits add Time.deltaTime on each call and act only when
 * their timers pass a threshold, so they expect to be called once per frame. CheckIdleUnits sends
 * enemy platoons near the player's landing zone to attack it through SearchLandingZones.
 * CheckPlayerUnits sets the VICTORY or DEFEAT flag according to TipoMissao, missaoID and
 * numTurrets, and DestroyPlasma feeds it by lowering numTurrets. commanderTalk and AnimateIcon
 * draw with GUI and so only work when called from OnGUI.
 */
using UnityEngine;
[System.Serializable]
public partial class skirmish_Campaign : MonoBehaviour {
public MovieTexture commanderTexture;
public Texture2D commanderGUI;
public bool commanderTalking;
public bool dynamic_attack;
public int mapType = -1;
public bool two_way_Attack;
public float timeWander;
public GameObject map_mark;
public AudioClip Skirmish_defend;
public AudioClip Skirmish_attack;
public AudioClip Skirmish_control;
public AudioClip skirmish_Alien_infestation;
public AudioClip skirmish_alien_swarm;
public GameObject AImech1;
public GameObject AImech2;
public GameObject AImech3;
public GameObject AImech4;
public GameObject AImech5;
public GameObject AImech6;
public bool HaMECHS;
public MonoBehaviour missionScript;
public GameObject voiceAudio;
public AudioClip creepy_music;
public GameObject Alien_Assets;
public GameObject Alien_Assets2;
public int nAlien_Assets = 1;
public Transform Alien_attackPoint1;
public Transform Alien_attackPoint2;
public Transform Alien_attackPoint3;
public Transform Alien_attackPoint4;
public Transform Alien_attackPoint5;
public Transform Alien_attackPoint6;
public Transform Alien_attackPoint7;
public Transform Alien_attackPoint8;
public Transform Alien_attackPoint9;
public Transform Alien_attackPoint10;
public GameObject AlienInstantiate_Attack;
public GameObject AlienInstantiate_Attack2;
public GameObject Defend1LZ;
public GameObject Defend2LZ;
public GameObject Defend3LZ;
public GameObject PlayerLandingZone;
public GameObject AI_GunShip1;
public GameObject AI_GunShip2;
public GameObject elc_squad;
public GameObject elc1;
public GameObject elc2;
public GameObject rgc_squad;
public GameObject rgc1;
public GameObject rgc2;
public GameObject santos_squad;
public GameObject santos1;
public GameObject santos2;
public GameObject northstar_squad;
public GameObject northstar1;
public GameObject northstar2;
public GameObject uber_squad;
public GameObject uber1;
public GameObject uber2;
public GameObject leonis_squad;
public GameObject leonis1;
public GameObject leonis2; 
public int Contractor = 6;
public GameObject egg_Point1;
public GameObject egg_Point2;
public GameObject egg_Point3;
public GameObject egg_Point4;
public GameObject egg_Point5;
public GameObject egg_Point21;
public GameObject egg_Point22;
public GameObject egg_Point23;
public GameObject egg_Point24;
public GameObject egg_Point25;
public GameObject Over1;
public GameObject Over2;
public GameObject Over3;
public GameObject Over21;
public GameObject Over22;
public GameObject Over23;
public bool vdone;
public int mission_id = 0;
public float mission_time = 0.0f;
/// <summary>
/// Timer for CheckPlayerUnits. After each check it is set to -0.2, so a check needs more than 1.2
/// seconds of accumulated time, not 1.0.
/// </summary>
public float checkPlayerUnits = 0.0f;
public float timer = 10;
public GameObject AI_DropShip;
public Vector3 Control_Start_Position;
public Vector3 Control_Start_Rotation;
public GameObject Control_Point1;
public GameObject Control_Point2;
public GameObject Control_Point3;
public GameObject Control_LandZone1;
public GameObject Control_LandZone2;
public GameObject Control_LandZone3;
public Transform control_p1;
public Transform control_p2;
public Transform control_p3;
public Transform control_p4;
public Transform control_p5;
public Transform control_p6;
public Transform control_p7;
public Transform control_p8;
public mainFrame main_gui;
public MonoBehaviour endScript;
/// <summary>
/// VICTORY and DEFEAT are 0/1 flags. HackVictory and CheckPlayerUnits only ever set them to 1.
/// </summary>
public int gameEnded = 0;
public int VICTORY = 0;
public int DEFEAT = 0;
public Texture2D Objectives_Icon;
/// <summary>
/// Index of the objective icon AnimateIcon draws, in the range 1 to 10. Setting animateOBJ to 1
/// starts one pass through the icons.
/// </summary>
public int objID=1;
public int animateOBJ;
public float animateObjectiveTimer;
public Texture2D Objective_icon1;
public Texture2D Objective_icon2;
public Texture2D Objective_icon3;
public Texture2D Objective_icon4;
public Texture2D Objective_icon5;
public Texture2D Objective_icon6;
public Texture2D Objective_icon7;
public Texture2D Objective_icon8;
public Texture2D Objective_icon9;
public Texture2D Objective_icon10;
public int levelDificulty = 1;
/// <summary>
/// Chooses the end conditions CheckPlayerUnits applies. 0 guards the landing zone picked by
/// missaoID, 1 wins once numTurrets is 0, and 4 guards an escorted squad. The default -1 matches
/// none of these, so only the no-units defeat applies.
/// </summary>
public int TipoMissao =-1;
public int	missaoID = -1;
public GameObject turrets_group1;
public GameObject turrets_group2;
public GameObject turrets_group3;
public GameObject landingZone1;
public GameObject landingZone2;
public GameObject landingZone3;
public float DefenseAttackTime1 = 8.0f;
public float DefenseAttackTime2 = 15.0f;
public float DefenseAttackTime3 = 18.0f;
public float DefenseAttackTime4 = 20.0f;
public int nDefend1=6;
public Transform instantiate1_p1;
public Transform instantiate1_p2;
public Transform instantiate1_p3;
public Transform instantiate1_p4;
public Transform instantiate1_p5;
public Transform instantiate1_p6;
public Transform instantiate1_p7;
public Transform instantiate1_p8;
public Transform instantiate1_p9;
public Transform instantiate1_p10;
public int nDefend2=4;
public Transform instantiate2_p1;
public Transform instantiate2_p2;
public Transform instantiate2_p3;
public Transform instantiate2_p4;
public Transform instantiate2_p5;
public Transform instantiate2_p6;
public Transform instantiate2_p7;
public Transform instantiate2_p8;
public Transform instantiate2_p9;
public Transform instantiate2_p10;
public int nDefend3=5;
public Transform instantiate3_p1;
public Transform instantiate3_p2;
public Transform instantiate3_p3;
public Transform instantiate3_p4;
public Transform instantiate3_p5;
public Transform instantiate3_p6;
public Transform instantiate3_p7;
public Transform instantiate3_p8;
public Transform instantiate3_p9;
public Transform instantiate3_p10;
public GameObject AttackGeneral;
public GameObject AttackGroup1;
public Transform AttackGroup1_p1;
public Transform AttackGroup1_p2;
public Transform AttackGroup1_p3;
public Transform AttackGroup1_p4;
public Transform AttackGroup1_p5;
public Transform AttackGroup1_p6;
public Transform AttackGroup1_p7;
public Transform AttackGroup1_p8;
public Transform AttackGroup1_p9;
public Transform AttackGroup1_p10;
public Transform AttackGroup1_p11;
public Transform AttackGroup1_p12;
public Transform AttackGroup1_p13;
public Transform AttackGroup1_p14;
public Transform AttackGroup1_p15;
public Transform AttackGroup1_p16;
public Transform AttackGroup1_p17;
public GameObject AttackGroup2;
public Transform AttackGroup2_p1;
public Transform AttackGroup2_p2;
public Transform AttackGroup2_p3;
public Transform AttackGroup2_p4;
public Transform AttackGroup2_p5;
public Transform AttackGroup2_p6;
public Transform AttackGroup2_p7;
public Transform AttackGroup2_p8;
public Transform AttackGroup2_p9;
public Transform AttackGroup2_p10;
public Transform AttackGroup2_p11;
public Transform AttackGroup2_p12;
public Transform AttackGroup2_p13;
public Transform AttackGroup2_p14;
public GameObject AttackGroup3;
public Transform AttackGroup3_p1;
public Transform AttackGroup3_p2;
public Transform AttackGroup3_p3;
public Transform AttackGroup3_p4;
public Transform AttackGroup3_p5;
public Transform AttackGroup3_p6;
public Transform AttackGroup3_p7;
public Transform AttackGroup3_p8;
public Transform AttackGroup3_p9;
public Transform AttackGroup3_p10;
public Transform AttackGroup3_p11;
public Transform AttackGroup3_p12;
public Transform AttackGroup3_p13;
public Transform AttackGroup3_p14;
public Transform LZ1_Attack1;
public GameObject LZ1_1_Tag;
public Transform LZ1_Attack2;
public GameObject LZ1_2_Tag;
public Transform LZ1_Attack3;
public GameObject LZ1_3_Tag;
public Transform LZ1_Attack4;
public GameObject LZ1_4_Tag;
public Transform LZ2_Attack1;
public GameObject LZ2_1_Tag;
public Transform LZ2_Attack2;
public GameObject LZ2_2_Tag;
public Transform LZ2_Attack3;
public GameObject LZ2_3_Tag;
public Transform LZ2_Attack4;
public GameObject LZ2_4_Tag;
public Transform LZ3_Attack1;
public GameObject LZ3_1_Tag;
public Transform LZ3_Attack2;
public GameObject LZ3_2_Tag;
public Transform LZ3_Attack3;
public GameObject LZ3_3_Tag;
public Transform LZ3_Attack4;
public GameObject LZ3_4_Tag;
public GameObject attack_landingZone1;
public GameObject attack_landingZone2;
public GameObject attack_landingZone3;
public Vector3 attack_Start_position1;
public Vector3 attack_Start_rotation1;
public Vector3 attack_Start_position2;
public Vector3 attack_Start_rotation2;
public Vector3 attack_Start_position3;
public Vector3 attack_Start_rotation3;
/// <summary>
/// Lowered by DestroyPlasma. With the default of 4, the fourth call reaches exactly 0, which is the
/// victory test for TipoMissao 1.
/// </summary>
public int numTurrets=4;
public MonoBehaviour level_Setup;
public int FACTION=-1;
//Perfis
public GameObject Leonis_3xMini_3xRpg;
public GameObject Leonis_3xRifle_3xMini;
public GameObject Leonis_3xRifle_3xRpg;
public GameObject Leonis_6xRifle;
public GameObject Leonis_6xShield;
public GameObject Uber_3xMini_3xRpg;
public GameObject Uber_3xRifle_3xRpg;
public GameObject Uber_4xRifle_2xMini;
public GameObject Uber_6xMini;
public GameObject Uber_6xRifle;
public GameObject ELC_6staff;
public GameObject ELC_6mp20;
public GameObject ELC_4mp20_2RPG;
public GameObject ELC_4mp20_2Staff;
public GameObject ELC_4staff_2RPG;
public GameObject ELC_4xrpg_2Staff;
public GameObject ELC_4xrpg_2mp20;
public GameObject RGC_4mp20_2RPG;
public GameObject RGC_6mp20;
public GameObject RGC_2mp20_4RPG;
public GameObject RGC_2mp20_4mini;
public GameObject RGC_4mp20_2mini;
public GameObject RGC_6mini;
public GameObject USF_4mp20_2RPG;
public GameObject USF_6mp20;
public GameObject USF_2mp20_4RPG;
public GameObject USF_2mp20_4mini;
public GameObject USF_4mp20_2mini;
public GameObject USF_6mini;
public GameObject USF_6RPG;
public GameObject SANTOS_4mp20_2RPG;
public GameObject SANTOS_4rpg_2mp20;
public GameObject SANTOS_6mp20;
public GameObject SANTOS_2mp20_4RPG;
public GameObject SANTOS_2mp20_4mini;
public GameObject SANTOS_4mp20_2mini;
public GameObject SANTOS_6mini;
public GameObject North_6mp20;
public GameObject North_4mp20_2RPG;
public GameObject North_4mp20_2Flamer;
public GameObject North_4xrpg_2Flamer;
public GameObject North_4xrpg_2mp20;

public GameObject medium_4xrifle_2xrpg;
public GameObject medium_4xrifle_2xmini;
public GameObject medium_6xlasers;
public GameObject medium_6xrifles;

public GameObject heavy_2xrifles_4xrpg;
public GameObject heavy_2xrifles_4xmini;
public GameObject heavy_4xrifles_2xmini;
public GameObject heavy_6xrifles;

public GameObject ai_mech1;
public GameObject ai_mech2;
public GameObject ai_mech3;
public int numPumpsNeutral;
public GameObject attackPos;
public GameObject theCamera;
public Transform patrol1_b;
public Transform patrol1_e;
public Transform patrol2_b;
public Transform patrol2_e;
public Transform patrol3_b;
public Transform patrol3_e;
public Transform patrol4_b;
public Transform patrol4_e;
public Transform patrol5_b;
public Transform patrol5_e;
public Transform patrol6_b;
public Transform patrol6_e;
public Transform vpatrol1_b;
public Transform vpatrol1_e;
public Transform vpatrol2_b;
public Transform vpatrol2_e;
public Transform vpatrol3_b;
public Transform vpatrol3_e;
public Transform vpatrol4_b;
public Transform vpatrol4_e;
public Transform vpatrol5_b;
public Transform vpatrol5_e;
public Transform vpatrol6_b;
public Transform vpatrol6_e;
public Transform apatrol1_b;
public Transform apatrol1_e;
public Transform apatrol2_b;
public Transform apatrol2_e;
public Transform apatrol3_b;
public Transform apatrol3_e;
public Transform apatrol4_b;
public Transform apatrol4_e;
public Transform apatrol5_b;
public Transform apatrol5_e;
public Transform apatrol6_b;
public Transform apatrol6_e;
public Transform bpatrol1_b;
public Transform bpatrol1_e;
public Transform bpatrol2_b;
public Transform bpatrol2_e;
public Transform bpatrol3_b;
public Transform bpatrol3_e;
public Transform bpatrol4_b;
public Transform bpatrol4_e;
public Transform bpatrol5_b;
public Transform bpatrol5_e;
public Transform bpatrol6_b;
public Transform bpatrol6_e;
public Transform cpatrol1_b;
public Transform cpatrol1_e;
public Transform cpatrol2_b;
public Transform cpatrol2_e;
public Transform cpatrol3_b;
public Transform cpatrol3_e;
public Transform cpatrol4_b;
public Transform cpatrol4_e;
public Transform cpatrol5_b;
public Transform cpatrol5_e;
public Transform cpatrol6_b;
public Transform cpatrol6_e;
public Transform dpatrol1_b;
public Transform dpatrol1_e;
public Transform dpatrol2_b;
public Transform dpatrol2_e;
public Transform dpatrol3_b;
public Transform dpatrol3_e;
public Transform dpatrol4_b;
public Transform dpatrol4_e;
public Transform dpatrol5_b;
public Transform dpatrol5_e;
public Transform dpatrol6_b;
public Transform dpatrol6_e;
public Transform epatrol1_b;
public Transform epatrol1_e;
public Transform epatrol2_b;
public Transform epatrol2_e;
public Transform epatrol3_b;
public Transform epatrol3_e;
public Transform epatrol4_b;
public Transform epatrol4_e;
public Transform epatrol5_b;
public Transform epatrol5_e;
public Transform epatrol6_b;
public Transform epatrol6_e;
/// <summary>
/// Last position SearchLandingZones ordered a platoon to move to.
/// </summary>
public Vector3 mechAttack_ici;
/// <summary>
/// Latch for PlayVoice: while it is 1, further voice requests are ignored.
/// </summary>
public int playing_voice = 0;
/// <summary>
/// Accumulated seconds for CheckIdleUnits, which starts scanning enemy platoons at 15.
/// </summary>
public float check_Idle_units=0.0f;
public float time_to_attack = 0.0f;
public Vector3 initPos;
public Transform placeToattack;
public int ix = 0;
public float checkIdleTime;
public Vector3 OTarget;
public float tempo_to_Attack=50.0f;
public float nextAttack=190.0f;
public Vector3 AttackPlace;
public int sp_time = 90;
public Vector3 D0;
public Vector3 R0;
public Vector3 D1;
public Vector3 R1;
public Vector3 D2;
public Vector3 R2;
public int Current_Level = -1;
public int passTime = 0;
/// <summary>
/// Fixed faction codes 1 to 9. FACTION defaults to -1, which matches none of them.
/// </summary>
public int SANTOS_FACTION=1;
public int UBER_FACTION=2;
public int NORTHSTAR_FACTION=3;
public int LEONIS_FACTION=4;
public int NOCTAE_FACTION=5;
public int TZANAR_FACTION=6;
public int RGC_FACTION=7;
public int ELC_FACTION=8;
public int UNKNOWN_FACTION=9;
public int Prize_Done=0;
public float setupLevel;
public int levelSetupDone = 0;
public int Time_to_Attack_Control_Points=0;
public int conta_squad = 0;
public int conta_squad_stop = 0;
public float conta_control_time = 0.0f;
public float timer_to_sendAttack_Again = 0.0f;
public float tempo_check = 0.0f;
public int can_land = 0;
public float Time_AlienAttack = 0.0f;
public float check_engineers = 0.0f;
public int DoneChecking_Engineers = 0;
public float Alien_AttackTime = 50.0f;
public float extraTime = 0.0f;
public GameObject Drop;
public int doneTalking = 0;
public float control_time = 0.0f;
public float underPlayer_Control = 0.0f;
public bool under_control = false;
public int eggCount = 90;
public int overlordCount = 3;
public int segundos;

/// <summary>
/// Sends one enemy platoon to the player's landing zone. The object must carry an EPlatoon
/// component; otherwise EP is null and the next line throws. Order_Assigned is set to 1 before any
/// orders are sent.
/// </summary>
public virtual void  SearchLandingZones ( GameObject  unidade  ){
GameObject[] unidades = null;
GameObject unidade2 = null;
GameObject LZ = null;
var Factions=1;
Vector3 guessPos;
int ordemLZ=0;
unidade2=unidade;
Factions=1;
EPlatoon EP=unidade.GetComponent<EPlatoon>();
EP.Order_Assigned=1;
// Takes the position of the first marine still alive, checking slots 1 to 6 in order. A destroyed
// Unity object tests as false, so dead marines are skipped.
if(EP.marine1)
guessPos=EP.marine1.transform.position;
else if(EP.marine2)
guessPos=EP.marine2.transform.position;
else if(EP.marine3)
guessPos=EP.marine3.transform.position;
else if(EP.marine4)
guessPos=EP.marine4.transform.position;
else if(EP.marine5)
guessPos=EP.marine5.transform.position;
else if(EP.marine6)
guessPos=EP.marine6.transform.position;
	// Factions is set to 1 just above, so this block runs on every call and the target is always
	// PlayerLandingZone.
	if(Factions==1)
		{
			int i=9000;
			int LZnotFound=0;
			GameObject closest=null;
			closest=PlayerLandingZone;
			LZnotFound=1;
			ordemLZ=1;
			
		// SendMessage calls the named method on every component of the platoon object, and by
		// default logs an error if none has it. The platoon is moved first, then given
		// NoCover_Retreat, then Capture_Pump.
		Vector3 DP =closest.transform.position;
		mechAttack_ici=DP;
		unidade2.SendMessage("MovePlatoon",DP);
		unidade2.SendMessage("NoCover_Retreat");
		unidade2.SendMessage("Capture_Pump");
		}                         
}

/// <summary>
/// Must be called from OnGUI. The commanderTalking latch makes only the first call start the
/// looping movie, so later GUI events do not restart it. The 160x160 movie is drawn first and the
/// 650x186 frame texture second, so the frame is painted over it.
/// </summary>
public virtual void  commanderTalk (){
		if(!commanderTalking)
		{
		commanderTexture.loop=true;
		commanderTexture.Play();
		commanderTalking=true;
		}
		GUI.DrawTexture(new Rect(160,178,160,160),commanderTexture);
		GUI.DrawTexture(new Rect(141,162,650,186),commanderGUI);
}

/// <summary>
/// Passes the clip by SendMessage to a PlayVoice method on voiceAudio. Only the first call while
/// playing_voice is 0 does this; the latch then blocks all later clips until something resets it to
/// 0.
/// </summary>
public virtual void  PlayVoice ( AudioClip avoz  ){
	if(playing_voice==0)
	{
	voiceAudio.SendMessage("PlayVoice",avoz);
	playing_voice=1;

	}
}

/// <summary>
/// Returns true while the AudioSource on voiceAudio is playing, and false once it has stopped or
/// never started.
/// </summary>
public virtual bool isVoiceDone (){
return (voiceAudio.audio.isPlaying);
}

/// <summary>
/// Once 15 seconds have accumulated, scans every object tagged Enemy_Platoon. Any object with an
/// EPlatoon whose average position lies within 120 units of PlayerLandingZone is redirected by
/// SearchLandingZones. For example, a platoon averaging 100 units away is sent in, while one at 130
/// is left alone.
/// </summary>
public virtual void  CheckIdleUnits (){
check_Idle_units+=Time.deltaTime;
if(check_Idle_units>=15.0f)
{
GameObject[] platoons=null;
platoons=GameObject.FindGameObjectsWithTag("Enemy_Platoon");

EPlatoon platoon;
float dist=0.0f;

foreach(GameObject enemy in platoons)
	{
	platoon=enemy.GetComponent<EPlatoon>();
	if(platoon)
		{
		dist=Vector3.Distance(PlayerLandingZone.transform.position,platoon.AveragePosition);
		if(dist<120)
		SearchLandingZones(enemy);
		}
	}
}

}

/// <summary>
/// Called once per destroyed turret. Past 0 the count goes negative, for example -1 after a fifth
/// call, and then no longer matches the exact-zero victory test.
/// </summary>
public virtual void  DestroyPlasma (){
numTurrets-=1;
}

/// <summary>
/// Sets victory directly and pays out, without reaching zero turrets or waiting for
/// CheckPlayerUnits.
/// </summary>
public virtual void  HackVictory (){
VICTORY=1;
Gimme_Prize();
}

/// <summary>
/// Must be called from OnGUI while animateOBJ is 1. Each time more than 0.1 s has accumulated,
/// objID steps forward. Starting from 1, icons 2 through 10 follow, and the step to 11 wraps back
/// to 1 and ends the animation. When animateOBJ is 0 nothing is drawn.
/// </summary>
public virtual void  AnimateIcon (){
if(animateOBJ==1)
	{
	animateObjectiveTimer+=Time.deltaTime;
	if(animateObjectiveTimer>0.1f)
		{
		animateObjectiveTimer=0;
		objID+=1;
		// Only the exact value 11 ends the cycle. The icon chain below draws nothing for values
		// outside 1 to 10.
		if(objID==11)
			{
			objID=1;
			animateObjectiveTimer=0;
			animateOBJ=0;
			}
		}
	// The animateOBJ test was made on entry, so on the step that ends the cycle icon 1 is still
	// drawn once.
	if(objID==1)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon1);
	else if(objID==2)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon2);
	else if(objID==3)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon3);
	else if(objID==4)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon4);
	else if(objID==5)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon5);
	else if(objID==6)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon6);
	else if(objID==7)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon7);
	else if(objID==8)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon8);
	else if(objID==9)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon9);
	else if(objID==10)
		GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon10);
	
	}
}

/// <summary>
/// Every check interval, counts the player's forces and sets DEFEAT or VICTORY. The order is: count
/// units, apply the mission-specific loss checks, apply the general defeat, then the turret
/// victory.
/// </summary>
public virtual void  CheckPlayerUnits (){
bool isT;
isT=true;

checkPlayerUnits+=Time.deltaTime;
if(checkPlayerUnits>1.0f)
{
checkPlayerUnits=-0.2f;	
// pmech counts objects tagged Player_Platoon.
var pmech=0;
GameObject[] playerUnits=null;
playerUnits=GameObject.FindGameObjectsWithTag("Player_Platoon");
foreach(GameObject tag2 in playerUnits)
	{
	pmech+=1;
	}
// Only when no platoons exist, it counts Blue-tagged objects that carry a T_Mech, so mechs alone
// keep the player from defeat.
if(pmech==0)
	{
	playerUnits=GameObject.FindGameObjectsWithTag("Blue");
	T_Mech Ru2;
	foreach(GameObject anun in playerUnits)
		{
		Ru2=anun.GetComponent<T_Mech>();
		if(Ru2!=null)
		pmech+=1;
		}
	}
	
//CHECK UNITS TO DEFEND FOR DEFENSE MISSION			
if(TipoMissao==0)
	{
	// Defense mission: missaoID 0, 1 or 2 picks Defend1LZ, Defend2LZ or Defend3LZ. That zone must
	// keep the LandingZone_Player tag, and losing it means defeat. Any other missaoID checks
	// nothing here.
	if(missaoID==0)
		{
		if(Defend1LZ.tag!="LandingZone_Player")
			{
			DEFEAT=1;
			No_Prize();		
			}
		}
	else if(missaoID==1)
		{
		if(Defend2LZ.tag!="LandingZone_Player")
			{
			DEFEAT=1;
			No_Prize();		
			}
		}
	else if(missaoID==2)
		{
		if(Defend3LZ.tag!="LandingZone_Player")
			{
			DEFEAT=1;
			No_Prize();		
			}
		}
	}	
//CHECK UNITS TO DEFEND FALCONER MISSION			
if(TipoMissao==4)
	{
	// Escort mission: counts the surviving members of the squad that is active.
	var numUnits=0;

	// Because of the else-if chain, only the first active squad is checked, in this order: ELC,
	// Santos, RGC, Northstar, Uber, Leonis. isT is always true, so each test just reads active. If
	// no squad is active, numUnits stays 0.
	if(elc_squad.active==isT)
		{
		if(elc1)
		numUnits+=1;
		if(elc2)
		numUnits+=1;
		}
	else if(santos_squad.active==isT)
		{
		if(santos1)
		numUnits+=1;
		if(santos2)
		numUnits+=1;
		}
	else if(rgc_squad.active==isT)
		{
		if(rgc1)
		numUnits+=1;
		if(rgc2)
		numUnits+=1;
		}
	else if(northstar_squad.active==isT)
		{
		if(northstar1)
		numUnits+=1;
		if(northstar2)
		numUnits+=1;
		}
	else if(uber_squad.active==isT)
		{
		if(uber1)
		numUnits+=1;
		if(uber2)
		numUnits+=1;
		}
	else  if(leonis_squad.active==isT)
		{
		if(leonis1)
		numUnits+=1;
		if(leonis2)
		numUnits+=1;
		}
	// Losing both escorted units is folded into the general defeat below by clearing the unit
	// count.
	if(numUnits==0)
		pmech=0;
	}

//CHECK DEFEAT
	if(pmech==0)
		{
		// Reached when no player units were counted or the escort was lost. A defense-mission
		// defeat in the same pass also reaches No_Prize here, so No_Prize is called twice. Nothing
		// checks VICTORY or DEFEAT first, so this repeats on every check while the condition
		// holds.
		DEFEAT=1;
		No_Prize();
		}
//CHECK VICTORY
	if(TipoMissao==1)
		{
			// Tested after the defeat check, so DEFEAT and VICTORY can both be 1 after the same
			// pass.
			if(numTurrets==0)
				{
					VICTORY=1;
					Gimme_Prize();
				}
		}
	}
}
}
