/*
 * Coordinates one squad of up to six soldier GameObjects (marine1 to marine6) and keeps the
 * squad's ability timers, upgrade levels and inspector references. Most methods fan one command
 * out to every soldier slot that is still set, using SendMessage, so each soldier's own scripts do
 * the work. The ability methods (Turan, Devotion, Barrage) share a pattern: they check an "on"
 * flag and a cooldown field, set the cooldown, tell main_gui, then broadcast the "on" message.
 * These methods only set those timers and never lower them, so an ability stays locked until
 * something else counts its timer back to zero or below. Devotion also reaches other squads tagged
 * "Player_Platoon" near this squad's AveragePosition and calls their UpdateDamage_From_ELC or
 * UpdateArmor_From_ELC.
 */
using UnityEngine;

[System.Serializable]
public partial class Platoon : MonoBehaviour {

	public Texture2D top_icon;
	public Texture2D fill_icon;
	public GameObject hack_range;
	public GameObject tele_range;
	public Texture2D gui_background_ability;
	
	public GameObject Drone_Targetting_Original;
	public GameObject Drone_Support_Original;
	public GameObject Drone_Probe_Original;
	public AudioClip Deflector_audio_on;	
	public AudioClip Deflector_audio_off;
	
	public GameObject Drone_Targetting;
	public GameObject Drone_Support;
	public GameObject Drone_Probe;
	/// <summary>
	/// Prefab reference kept next to the Turan state fields below; Deploy_Turan and Disable_Turan
	/// only send messages and never instantiate it.
	/// </summary>
	public GameObject TuranShieldOriginal;
	public int DroneT_good;
	
	public int levelUP;
	public float levelUptimer;
	
	public AudioClip Leonis_Fortify_SFX;
	public AudioClip Leonis_UnFortify_SFX;

	
	public int EngineerSquad;
	public int HackingSkill;
	public GameObject hacking_target;
	public int engineer_hacking_skill;
	public float TimeNeeded_toHack=10;
	
	public GameObject Abilitie_Ring_Of_Fire;
	public GameObject myRing;
	public float myRingTime;
	public int Deploying_Ring_Now;
	public float Ring_time_Cooldown;
	
	public int Deploying_Probe_Now;
	public int Probe_Available;
	public float Probe_time_Cooldown;
	
	public float PlatoonExists;
	public int myGroup=-1;
	public int myGroup2=-1;
	public int UnidadeTipo=1;
	public string Unit_Name=""; 
	public int Unit_photo;
	public int Unit_Type=1;
	public int SkillLevel=1;
	public int Experience;
	public int numUnits=6;
	public int UsingCost=400;
	public int upgradePoints;
	public int searchCover;
	public float searchCoverTiming;
	
	public Texture2D unitIcon;
	public int Ring_of_Fire;
	public int Barrier_Shield;
	public bool Barrier_Shield_Active;
	public float Barrier_time;
	public GameObject Barrier_Shield_Inst;
	public float Barrier_time_Cooldown;
	
	public int MagmaRocket;
	public float Magma_time_Cooldown;
	public GameObject Magma_Rocket_Inst;
	public int Deploying_Rocket_Now;
	
	public int Leonis_Shield_Active;
	/// <summary>
	/// Timer for the Leonis shield; no method here reads or writes it.
	/// </summary>
	public float Leonis_Activate_Timer;
	public GameObject myDeploy1;
	public GameObject myDeploy2;
	public GameObject myDeploy3;
	public GameObject myDeploy4;
	public GameObject myDeploy5;
	public GameObject myDeploy6;
	public bool Barrage_Enabled;
	public GameObject Barrage_Effect;
	public float Barrage_time_Cooldown;
	
	public bool Devotion_Enabled;
	public GameObject Devotion_Effect;
	public float Devotion_time_Cooldown;

	public AudioClip cloack_on;
	public AudioClip cloak_off;	
	public AudioClip Devotion_Clip;
	public AudioClip hacking_audio;
	
	public int unit1;
	public int unit2;
	public int weapon1;
	public int weapon2;
	public int SquadType;
	public int numKills;
	public int numMission;
	public int ohealth;
	public int health;
	public bool healthU;
	public int armor;
	public int base_armor;
	public bool armorU;
	public int tempArmor;
	public int shortR1,shortR2;
	public int longR1,longR2;
	public int update_weaponValues;
	public int coverBonus=0;
	public float longRangebonus=0.0f;
	public float shortRangebonus=0.0f;
	public GameObject soldier1;
	public GameObject soldier2;
	
	public int grenadeType;
	public int grenadeDamage;
	public int grenadeRadius;
	public int emp_grenadeRadius;
	public int emp_grenadeDamage;
	public int emp_extraTime;
	
	public GameObject Rocket_smoke;

	
	public GameObject regeneration_prefab;
	public GameObject teleport_prefab;
	public GameObject goInside_prefab;
	public GameObject myTarget;
	public int squadID;
	public bool crouchedPOS;
	public int long_range=1;
	public int DefenseStance;
	public int AttackStance;
	public int Accuracy=50;

	
	/// <summary>
	/// Up to six soldier slots. Every broadcast method tests each slot before sending, so an empty
	/// or destroyed slot is skipped rather than receiving a message.
	/// </summary>
	public GameObject marine1;
	public GameObject marine2;
	public GameObject marine3;
	public GameObject marine4;
	public GameObject marine5;
	public GameObject marine6;
	public GameObject revealer; 
	
	public float quickM1;
	public float quickM2;
	public float quickM3;
	public float quickM4;
	public float quickM5;
	public float quickM6;
	
	public GameObject unit_selection1;
	public GameObject unit_selection2;
	public GameObject unit_selection3;
	public GameObject unit_selection4;
	public GameObject unit_selection5;
	public GameObject unit_selection6;
	public Vector3 rot1;
	public Vector3 rot2;
	public Vector3 rot3;
	public Vector3 rot4;
	public Vector3 rot5;
	public Vector3 rot6;
	public Texture2D soldierIcon;
	
	public bool UnitSelected;

	public float posY;
	
	public GameObject clickTarget;
	public int guiMessage;
	public float guiMessageTime=20.0f;
	
	public GameObject bunker;
	public GameObject bunker_place;
	public GameObject building_bunker; 
	public GameObject building_shield;
	public GameObject building_mines;
	public GameObject singleTurret;
	public GameObject singleTurret_place;
	public GameObject building_singleTurret;
	public GameObject doubleTurret;
	public GameObject doubleTurret_place;
	public GameObject building_doubleTurret;
	public GameObject shield_place;
	public GameObject shield_done;
	public GameObject mines_place;
	public GameObject mines_done;
	public GameObject proximity_mines_done; 
	
	public int TuranShield_Available;
	public float TuranTiming;
	
	/// <summary>
	/// Set to 1 by Deploy_Turan, which also needs it to be 0 before it will run. Disable_Turan does
	/// not clear it.
	/// </summary>
	public int Turan_On;
	/// <summary>
	/// Deploy_Turan sets this to 20 when Turan starts.
	/// </summary>
	public float Turan_On_Time;
	
	public GameObject grenadeTarget;
	public GameObject trow_grenade;

	public GameObject frag_grenade;
	public GameObject incendiary_grenade;
	public GameObject rage_grenade;
	public GameObject smoke_grenade;
	public GameObject emp_grenade;
	
	public GameObject TargetLocked;
	public Transform position_to_TargetLocked;
	
	public int HaFRAG;
	public int HaEMP;
	public int HaSMOKE;
	public int HaTELE;
	
	public int frag_Grenades=2;
	public int EMP_Grenades=2;
	public int Smoke_Grenades=2;
	
	public float frag_Timer=10;
	public float EMP_Timer=10;
	public float Smoke_Timer=10;
	
	public float hack_Timer=10;
	public int HACKING_NOW;
	public float hacking_undergo_Time;
	
	public float cloak_timer;
	public float tele_timer;

	public int CloakGenerator;
	public int CloakON;
	public float CloakTime=10f;
	public float CloakCountTime;
	
	public int Throw_Range;
	public int emp_Throw_Range;
	
	public int tempv1;
	public int tempv2;
	public int tempv3;
	public int tempv4;
	
	public int tempDamage_type;
	
	/// <summary>
	/// Set to 1 to request a stun pulse. Disable_Infantry or Disable_Armored clears it back to 0
	/// after firing once.
	/// </summary>
	public int disabled_armor_now;
	/// <summary>
	/// Seconds gathered since the stun request. Once it reaches 0.1 the pulse fires and the timer
	/// resets to 0.
	/// </summary>
	public float disabled_armor_Time;
	
	public float RGC_Shield_timer;
	
	public int platoon_updated;
	public int Crounchnow;
	
	public int numberHits;
	public float timeHit;
	
	public int Tele_Now;
	public int TeleInc;
	
	public int current_weapon1;
	public int current_weapon2;
	
	/// <summary>
	/// Centre used for the stun radius (60) and the Devotion ally radius (30). Other platoons'
	/// values are read directly, so each squad must keep its own value current.
	/// </summary>
	public Vector3 AveragePosition;
	public float posY1;
	public float posY2;
	public float posY3;
	public float posY4;
	public float posY5;
	public float posY6;
	
	public Vector3 turret_to_hack;
	
	public Vector3 targetPos;
	public Vector3 aPosicao;
	
	public int fifo;
	public int OnclickRange;
	public int onClickHackRange;
	public int OnclickGRange;
	public int OnclickTele;
	
	public int building_underway;
	
	/// <summary>
	/// Must be assigned before any ability method runs, because those methods call it without a
	/// null check.
	/// </summary>
	public mainFrame main_gui;
	public Marine1 quickH1;
	public Marine1 quickH2;
	public Marine1 quickH3;
	public Marine1 quickH4;
	public Marine1 quickH5;
	public Marine1 quickH6;
	
	public Engineer quickE1;
	public Engineer quickE2;
	public Engineer quickE3;
	public Engineer quickE4;
	//weapon equipment upgrades
	public int we_weapon_damage;
	public int we_accuracy;
	public int we_critical_chance;
	public int we_ap_rounds;
	public int we_rate_fire;
	public int we_charged_rounds;
	
	public int res_fitness;
	public int res_speed_enhance;
	public int res_microskin;
	public int res_armor_vs_ballistic;
	public int res_shock_armor;
	public int res_armor_vs_enery_weapons;
	public int res_armor_long_range;
	
	//grenadier
	public int gr_frag;
	public int gr_max_frag_grenade;
	public int gr_throw_range;
	public int gr_explosion_damage;
	public int gr_frag_explosion_radius;
	
	public int e_emp_grenades;
	public int e_max_emp_grenades;
	public int e_throw_range;
	public int e_disable_timer;
	public int e_emp_explosion_damage;
	public int e_emp_explosion_radius;
	
	public int spr_plassteel_armor;
	public int spr_focused_fire;
	public int spr_explosive_rounds;
	public int spr_targetting_drone;
	public int spr_barrier_shield;
	public int spr_support_ap_rounds;
	public int spr_support_drone;
	public int spr_magma_rocket;

	public int ass_speed_enhance;
	public int ass_hardened_armor;
	public int ass_ballistic_shield;
	public int ass_speed_enchance;
	public int ass_weapons_specialist;
	public int ass_supression_resistance;
	public int ass_energy_shield;
	public int ass_nanofiber_skin;
	public int ass_ring_of_fire;
	
	public int re_speed_enhance;
	public int re_cloaking_generator;
	public int re_teletransport;
	public int re_marksman_specialist;
	public int re_hp_shot;
	public int re_smoke_gr;
	public int re_fiberPlatig;
	public int re_assault_specialist;
	public int re_hp_explosive;
	
	public int elec_hacking;
	public int elec_build_speed;
	public int elec_fiberSkin;
	public int elec_hack_turret;
	public int elec_charged_rounds;
	public int elec_mines;
	public int elec_hack_speed;
	public int elec_fitness;
	public int elec_electronic_drone;
	public int elec_heavy_turret;
	
	//Leonis skills

	public int Leonis_Fortify;
	public int Leonis_Speed;
	public int Leonis_Counter_Attack;
	public int Leonis_Honor_Guard;
	public int Leonis_Superior_Speed;
	public int Leonis_Entrench;
	public int Leonis_Explosive_Shells;
	public int Leonis_Superior_Entench;
	public int Leonis_Charged_Muscles;
	
	//Santos skills
	public int Santos_barrage;
	public int Santos_focus;
	public int Santos_AP_Shells;
	public int Santos_Inspiration;
	public int Santos_HE_Shells;
	public int Santos_Entrench;
	public int Santos_Elites;
	public int Santos_NoMercy;
	public int Santos_Armored_Warfare;
	
	//Eleanor
	public int ELC_Devotion;
	public int ELC_Faith_Shield;
	public int ELC_Divine_Inspiration;
	public int ELC_Avatar;
	public int ELC_Focus;
	public int ELC_Beacon_of_Light;
	public int ELC_Paladin;
	public int ELC_Divine_Wrath;
	public int ELC_Avatar_Shield;
	
	//ISA
	public int RGC_teleportation;
	/// <summary>
	/// RGC_Detonation and RGC_Disable pick the stun variant in Disable_Stuff. Detonation is checked
	/// first and wins if both are 1.
	/// </summary>
	public int RGC_power_generator;
	public int RGC_Cloak;
	public int RGC_Tech_Scopes;
	public int RGC_Tech_Armor;
	public int RGC_Shield;
	public int RGC_Explosive_Shells;
	public int RGC_Scout_Armor;
	public int RGC_Detonation;
	public int RGC_Disable;
	//Northern Army
	public int Noc_Grenade_Launcher_Equip; //gives the ability to use grenade launcher
	public int Noc_Grenade_range;//can throw grenades further away
	public int Noctae_Speed;
	public int Noctae_Extended_Damage;
	public int Noc_Shrapnel_grenades;
	public int Noc_Targetting_6;
	public int Noc_FallBack;
	public int Noc_Plasma_Grenade;
	public int Noc_Camo_Cloak;
	public int Noc_Fire_load;
	public int Noc_Electro_Shrapnel;
	
	public int Noc_Shield;
	public int Shoot_Fire_Load;
	public int Shoot_Electro_Shrapnel;
	
	public float Noctae_Reload_Time=0.5f;
	
	public int North_Cloack;
	
	public int North_Extendaded_generator;
	public int North_LR_Shells;
	public int North_SR_Shells;
	public int North_Optimized;
	public int North_Dodger;
	public int North_Tought_skin;
	public int North_Speed;
	public int North_Incendiary;
	public int North_Rage;
	
	public float UberTimer;
	
	public int Uber_Explosive_Expert;
	public int Uber_Cloak;
	public int Uber_flammable_capsules;
	public int Uber_Extra_Load;
	public int Uber_AP_Explosives;
	public int Uber_HE_Explosives;
	public int Uber_Proximity;
	public int Uber_HP_Mine;
	public int Uber_Shredder;
	public int UBer_Plasma;
	
	/// <summary>
	/// Turns main_gui's build markers on. Each marker is changed only if it exists, so a level
	/// without bunker or turret markers does not fail.
	/// </summary>
	public void Activate_Bplaces() {
		if (main_gui.build_bunker) {
			main_gui.build_bunker.active=true;
		}
		if (main_gui.build_turret) {
			main_gui.build_turret.active=true;
		}
	}
	/// <summary>
	/// Hides the same markers that Activate_Bplaces shows, with the same existence checks.
	/// </summary>
	public void Deactivate_Bplaces() {
		if (main_gui.build_bunker) {
			main_gui.build_bunker.active=false;
		}
		if (main_gui.build_turret) {
			main_gui.build_turret.active=false;
		}
	}
	
	/// <summary>
	/// Tells main_gui first, then each present soldier, to turn Turan off. No field changes here,
	/// so Turan_On, Turan_On_Time and TuranTiming keep their values.
	/// </summary>
	public void Disable_Turan() {
		main_gui.SendMessage("turan_off");
		if (marine1) {
			marine1.SendMessage("DisableTuran");
		} 
		if (marine2) {
			marine2.SendMessage("DisableTuran");
		} 
		if (marine3) {
			marine3.SendMessage("DisableTuran");
		} 
		if (marine4) {
			marine4.SendMessage("DisableTuran");
		} 
		if (marine5) {
			marine5.SendMessage("DisableTuran");
		} 
		if (marine6) {
			marine6.SendMessage("DisableTuran");
		} 
	}
	/// <summary>
	/// Picks a retreat distance from one reference soldier and sends that same distance to the
	/// whole squad. The reference is the first set slot in the order marine1 to marine6. If that
	/// soldier has no Marine1 component, no message is sent at all, because the else-if chain never
	/// goes on to the next slot.
	/// </summary>
	public void MoveAway_fromFire() {
		// Distances sent to soldiers. They are cast to int before sending, so the values 7, 5 and
		// 3 arrive as whole numbers.
		float far = 7.0f;
		float medium = 5.0f;
		float close = 3.0f;
		Marine1 flash;
		int sendId;
		float target;
		if (marine1) {
			flash=marine1.GetComponent<Marine1>();
			if (flash) {
				sendId=0; 
				// Measures the distance from where the reference soldier now stands to its
				// Marine1.OriginalTarget.
				target=Vector3.Distance(flash.OriginalTarget,marine1.transform.position);
				// More than 20 sends 7, and strictly between 10 and 20 sends 5. Anything else,
				// including exactly 20 or exactly 10, sends 3. For example, 15 sends 5, 20 sends 3
				// and 25 sends 7.
				if (target > 20) {
					sendId=(int)far;
				} else if (target <20 && target >10) {
					sendId=(int)medium;
				} else {
					sendId=(int)close;
				}
				// The reference soldier is messaged first, then every other present slot, so all
				// soldiers get the same value.
				marine1.SendMessage("MoveAwayNow",sendId); 
				if (marine2) {
					marine2.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine3) {
					marine3.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine4) {
					marine4.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine5) {
					marine5.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine6) {
					marine6.SendMessage("MoveAwayNow",sendId); 
				}
			}
		} else if (marine2) {
			flash=marine2.GetComponent<Marine1>();
			if (flash) {
				sendId=0; 
				target=Vector3.Distance(flash.OriginalTarget,marine2.transform.position);
				if (target > 20) {
					sendId=(int)far;
				} else if (target <20 && target >10) {
					sendId=(int)medium;
				} else {
					sendId=(int)close;
				}
				marine2.SendMessage("MoveAwayNow",sendId); 
				if (marine1) {
					marine1.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine3) {
					marine3.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine4) {
					marine4.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine5) {
					marine5.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine6) {
					marine6.SendMessage("MoveAwayNow",sendId); 
				}
			}
		} else if (marine3) {
			flash=marine3.GetComponent<Marine1>();
			if (flash) {
				sendId=0; 
				target=Vector3.Distance(flash.OriginalTarget,marine3.transform.position);
				if (target > 20) {
					sendId=(int)far;
				} else if (target <20 && target >10) {
					sendId=(int)medium;
				} else {
					sendId=(int)close;
				}
				marine3.SendMessage("MoveAwayNow",sendId); 
				if (marine1) {
					marine1.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine2) {
					marine2.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine4) {
					marine4.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine5) {
					marine5.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine6) {
					marine6.SendMessage("MoveAwayNow",sendId); 
				}
			}
		} else if (marine4) {
			flash=marine4.GetComponent<Marine1>();
			if (flash) {
				sendId=0; 
				target=Vector3.Distance(flash.OriginalTarget,marine4.transform.position);
				if (target > 20) {
					sendId=(int)far;
				} else if (target <20 && target >10) {
					sendId=(int)medium;
				} else {
					sendId=(int)close;
				}
				marine4.SendMessage("MoveAwayNow",sendId); 
				if (marine1) {
					marine1.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine2) {
					marine2.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine3) {
					marine3.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine5) {
					marine5.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine6) {
					marine6.SendMessage("MoveAwayNow",sendId); 
				}
			}
		} else if (marine5) {
			flash=marine5.GetComponent<Marine1>();
			if (flash) {
				sendId=0; 
				target=Vector3.Distance(flash.OriginalTarget,marine5.transform.position);
				if (target > 20) {
					sendId=(int)far;
				} else if (target <20 && target >10) {
					sendId=(int)medium;
				} else {
					sendId=(int)close;
				}
				marine5.SendMessage("MoveAwayNow",sendId); 
				if (marine1) {
					marine1.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine2) {
					marine2.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine3) {
					marine3.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine4) {
					marine4.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine6) {
					marine6.SendMessage("MoveAwayNow",sendId); 
				}
			}
		} else if (marine6) {
			flash=marine6.GetComponent<Marine1>();
			if (flash) {
				sendId=0; 
				target=Vector3.Distance(flash.OriginalTarget,marine6.transform.position);
				if (target > 20) {
					sendId=(int)far;
				} else if (target <20 && target >10) {
					sendId=(int)medium;
				} else {
					sendId=(int)close;
				}
				marine6.SendMessage("MoveAwayNow",sendId); 
				if (marine1) {
					marine1.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine2) {
					marine2.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine3) {
					marine3.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine4) {
					marine4.SendMessage("MoveAwayNow",sendId); 
				}
				if (marine5) {
					marine5.SendMessage("MoveAwayNow",sendId); 
				}
			}
		}
	}
	
	/// <summary>
	/// Starts Turan only when it is off and its cooldown has reached zero or below. The cooldown is
	/// set to 100 and the active time to 20 before the soldiers are told, so a second call in the
	/// same frame does nothing.
	/// </summary>
	public void Deploy_Turan() {
		if (Turan_On==0 && TuranTiming <= 0) {
			main_gui.SendMessage("turan_on");
			TuranTiming=100;
			Turan_On=1; 
			Turan_On_Time=20; 
			if (marine1) {
				marine1.SendMessage("EnableTuran");
			}
			if (marine2) {
				marine2.SendMessage("EnableTuran");
			}
			if (marine3) {
				marine3.SendMessage("EnableTuran");
			}
			if (marine4) {
				marine4.SendMessage("EnableTuran");
			}
			if (marine5) {
				marine5.SendMessage("EnableTuran");
			}
			if (marine6) {
				marine6.SendMessage("EnableTuran");
			}
		}
	}
	/// <summary>
	/// Sends GiveControl to each present soldier. It has no guard or state, so repeated calls
	/// simply resend the message.
	/// </summary>
	public void GiveControlNow() {
		if (marine1) {
			marine1.SendMessage("GiveControl");
		}
		if (marine2) {
			marine2.SendMessage("GiveControl");
		}
		if (marine3) {
			marine3.SendMessage("GiveControl");
		}
		if (marine4) {
			marine4.SendMessage("GiveControl");
		}
		if (marine5) {
			marine5.SendMessage("GiveControl");
		}
		if (marine6) {
			marine6.SendMessage("GiveControl");
		} 
	}
	/// <summary>
	/// Sends Stance_Zero to each present soldier. How they react depends on each soldier's own
	/// handler.
	/// </summary>
	public void UpdateStance() {
		if (marine1) {
			marine1.SendMessage("Stance_Zero"); 
		}
		if (marine2) {
			marine2.SendMessage("Stance_Zero"); 
		}
		if (marine3) {
			marine3.SendMessage("Stance_Zero"); 
		}
		if (marine4) {
			marine4.SendMessage("Stance_Zero"); 
		}
		if (marine5) {
			marine5.SendMessage("Stance_Zero"); 
		}
		if (marine6) {
			marine6.SendMessage("Stance_Zero"); 
		}
	}
	/// <summary>
	/// Needs to be called again and again while disabled_armor_now is 1, because it adds
	/// Time.deltaTime each call and fires only after 0.1 seconds have built up. When it fires,
	/// every object tagged "Red" within 60 of AveragePosition that has an EnemyMarine component
	/// gets Let_StunnI. The request and timer are then cleared, so one request gives one pulse.
	/// </summary>
	public void Disable_Infantry() {
		GameObject[] allEnemies;
		EnemyMarine ntarget2;
		if (disabled_armor_now == 1) {
			disabled_armor_Time+=Time.deltaTime;
			if (disabled_armor_Time >= 0.1f) {
				allEnemies = null;
				// Searches for the tag each time the pulse fires, so enemies spawned after the
				// request are still included.
				allEnemies=GameObject.FindGameObjectsWithTag("Red");
				foreach (GameObject ntarget in allEnemies){
					float distance = Vector3.Distance(ntarget.transform.position,AveragePosition);
					if (distance < 60) {
						ntarget2 = ntarget.GetComponent<EnemyMarine>();
						if (ntarget2) {
							ntarget.SendMessage("Let_StunnI");
						}
					}
				}
				// Resetting both fields here stops the pulse from repeating on later frames until
				// disabled_armor_now is set to 1 again.
				disabled_armor_Time=0; 
				disabled_armor_now=0; 
			}
		}
	}
	/// <summary>
	/// Same timed single pulse as Disable_Infantry, but it targets "Red" objects that have an
	/// A_Mech component and sends them Let_Stunn. Both methods share disabled_armor_now and
	/// disabled_armor_Time, so whichever runs first uses up the request.
	/// </summary>
	public void Disable_Armored() {
		GameObject[] allEnemies;
		A_Mech ntarget2;
		if (disabled_armor_now == 1) {
			disabled_armor_Time+=Time.deltaTime;
			if (disabled_armor_Time >= 0.1f) {
				allEnemies = null;
				allEnemies=GameObject.FindGameObjectsWithTag("Red");
				foreach (GameObject ntarget in allEnemies){
					float distance = Vector3.Distance(ntarget.transform.position,AveragePosition);
					if (distance < 60) {
						ntarget2 = ntarget.GetComponent<A_Mech>();
						if (ntarget2) {
							ntarget.SendMessage("Let_Stunn");
						}
					}
				}
				disabled_armor_Time=0; 
				disabled_armor_now=0; 
			}
		}
	}
	
	/// <summary>
	/// Sends the stun request to one variant only. With RGC_Detonation at 1 the infantry stun runs
	/// even if RGC_Disable is also 1. With neither set, nothing happens and disabled_armor_now
	/// stays at 1.
	/// </summary>
	public void Disable_Stuff() {
		if (RGC_Detonation==1) {
			Disable_Infantry();
		} else if (RGC_Disable==1) {
			Disable_Armored();
		}
	}
	
	/// <summary>
	/// Runs only when Devotion is off and its cooldown is zero or below. The cooldown is set to 20,
	/// or 25 when ELC_Focus is 1, and that value is also passed to allied squads as their buff
	/// duration. main_gui.activate_devotion is called before the ELC_Focus adjustment, so the GUI
	/// is told while the field still holds 20.
	/// </summary>
	public void Activate_Devotion() {
		GameObject[] allEnemies;
		Platoon ntarget2;
		float dist;
		if (!Devotion_Enabled && Devotion_time_Cooldown <= 0) {
			Devotion_time_Cooldown = 20;
			main_gui.activate_devotion();
			if (ELC_Focus==1) {
				Devotion_time_Cooldown = 25;
			}
			// Devotion_Enabled is set here and never cleared in this method, so a later call is
			// blocked until it is reset to false somewhere else.
			Devotion_Enabled=true; 
			if (marine1) {
				marine1.SendMessage("DevotionOn");
			}
			if (marine2) {
				marine2.SendMessage("DevotionOn");
			}
			if (marine3) {
				marine3.SendMessage("DevotionOn");
			}
			if (marine4) {
				marine4.SendMessage("DevotionOn");
			}
			if (marine5) {
				marine5.SendMessage("DevotionOn");
			}
			if (marine6) {
				marine6.SendMessage("DevotionOn");
			}
			// With Beacon of Light, every other squad tagged "Player_Platoon" whose
			// AveragePosition lies within 30 gets a damage buff lasting the cooldown value. For
			// example, with ELC_Focus at 1, nearby squads receive 25.
			if (ELC_Beacon_of_Light==1) {
				allEnemies = null;
				allEnemies=GameObject.FindGameObjectsWithTag("Player_Platoon");
				foreach (GameObject ntarget in allEnemies){
					// Skips this squad's own GameObject, so the caster does not buff itself
					// through the ally path. Its own soldiers were already sent DevotionOn above.
					if (ntarget != this.gameObject) {
						ntarget2 = ntarget.GetComponent<Platoon>();
						// Reads the other squad's Platoon component directly, so every object with
						// this tag needs one.
						dist = Vector3.Distance(AveragePosition,ntarget2.AveragePosition);
						if (dist < 30) {
							ntarget.SendMessage("UpdateDamage_From_ELC",Devotion_time_Cooldown);
						}
					}
				}
			}
			// Paladin runs the same ally search as Beacon of Light but sends an armor buff. With
			// both skills at 1, nearby squads get both messages, each with the same duration.
			if (ELC_Paladin==1) {
				allEnemies = null;
				allEnemies=GameObject.FindGameObjectsWithTag("Player_Platoon");
				foreach (GameObject ntarget in allEnemies){
					if (ntarget != this.gameObject) {
						ntarget2 = ntarget.GetComponent<Platoon>();
						dist = Vector3.Distance(AveragePosition,ntarget2.AveragePosition);
						if (dist < 30) {
							ntarget.SendMessage("UpdateArmor_From_ELC",Devotion_time_Cooldown);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Receives the duration sent by another squad's Activate_Devotion and passes it to each
	/// present soldier as a temporary damage bonus. It does not check Devotion_Enabled or any
	/// cooldown, so each call reapplies the bonus.
	/// </summary>
	public void UpdateDamage_From_ELC(float tempoLeft) {
		if (marine1) {
			marine1.SendMessage("DamageMade_Temporary_Help",tempoLeft);
		}
		if (marine2) {
			marine2.SendMessage("DamageMade_Temporary_Help",tempoLeft);
		}
		if (marine3) {
			marine3.SendMessage("DamageMade_Temporary_Help",tempoLeft);
		}
		if (marine4) {
			marine4.SendMessage("DamageMade_Temporary_Help",tempoLeft);
		}
		if (marine5) {
			marine5.SendMessage("DamageMade_Temporary_Help",tempoLeft);
		}
		if (marine6) {
			marine6.SendMessage("DamageMade_Temporary_Help",tempoLeft);
		}
	}
	
	/// <summary>
	/// Armor version of UpdateDamage_From_ELC. It forwards the same duration to each present
	/// soldier as Armor_Temporary_Help1 and has no guards.
	/// </summary>
	public void UpdateArmor_From_ELC(float tempoLeft) {
		if (marine1) {
			marine1.SendMessage("Armor_Temporary_Help1",tempoLeft);
		}
		if (marine2) {
			marine2.SendMessage("Armor_Temporary_Help1",tempoLeft);
		}
		if (marine3) {
			marine3.SendMessage("Armor_Temporary_Help1",tempoLeft);
		}
		if (marine4) {
			marine4.SendMessage("Armor_Temporary_Help1",tempoLeft);
		}
		if (marine5) {
			marine5.SendMessage("Armor_Temporary_Help1",tempoLeft);
		}
		if (marine6) {
			marine6.SendMessage("Armor_Temporary_Help1",tempoLeft);
		}
	}
	
	/// <summary>
	/// Runs only when Barrage is off and its cooldown is zero or below. The cooldown defaults to
	/// 10, becomes 15 with Santos_focus, and 20 with Santos_Elites. Elites is checked last, so it
	/// wins when both are 1, giving 20 rather than 15.
	/// </summary>
	public void Activate_Santos_Barrage() {
		if (!Barrage_Enabled && Barrage_time_Cooldown <= 0) {
			Barrage_time_Cooldown = 10;
			if (Santos_focus==1) {
				Barrage_time_Cooldown = 15;
			}
			if (Santos_Elites==1) {
				Barrage_time_Cooldown = 20;
			}
			// The GUI is told after the cooldown is chosen. Barrage_Enabled is then set, and this
			// method never clears it.
			main_gui.SendMessage("santos_on");
			Barrage_Enabled=true; 
			// Each present soldier gets BarrageOn. Soldiers in empty slots are skipped, so a squad
			// with no soldiers still sets its cooldown and flag.
			if (marine1) {
				marine1.SendMessage("BarrageOn");
			}
			if (marine2) {
				marine2.SendMessage("BarrageOn");
			}
			if (marine3) {
				marine3.SendMessage("BarrageOn");
			}
			if (marine4) {
				marine4.SendMessage("BarrageOn");
			}
			if (marine5) {
				marine5.SendMessage("BarrageOn");
			}
			if (marine6) {
				marine6.SendMessage("BarrageOn");
			}
		}
	}
}
