/*
 * Runs one mission as a stage machine held in Fighters_Away. Update runs the enemy AI, timed squad
 * spawns and proximity checks that fit the current stage. OnGUI advances the shared mission_time
 * clock, shows the localized commander dialogue and objectives, and moves to the next stage when
 * each voice clip stops. Most checks scan objects tagged Blue against landing zones, spawn points
 * or markers, and several counters add up Time.deltaTime so that the heavy scans run only every
 * few seconds. Victory or defeat goes into the Dropship_Cargo on the Platoon_Load object, and
 * OnGUI turns it into a call on the end script. Start must run first, because nearly every path
 * uses main_gui.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

[Serializable]
public class Caraibas : MonoBehaviour
{
	/// <summary>
	/// Receives the PlayVoice message, and isVoiceDone polls its audio source to learn when a clip
	/// has stopped.
	/// </summary>
	public GameObject voiceAudio;
	
	/// <summary>
	/// One clip per dialogue: 1 for stage 0, 2 for stage 1, 3 for stage 3, 4 for stage 7, 5 for
	/// stage 10, 6 for the Noctari-landed message, 7 for the failure message. An unassigned clip is
	/// skipped, so its dialogue ends as soon as its window opens.
	/// </summary>
	public AudioClip m6_diag1;
	public AudioClip m6_diag2;
	public AudioClip m6_diag3;
	public AudioClip m6_diag4;
	public AudioClip m6_diag5;
	public AudioClip m6_diag6;
	public AudioClip m6_diag7;
	
	/// <summary>
	/// Still objectives icon, drawn whenever the ten-frame animation is not playing.
	/// </summary>
	public Texture2D Objectives_Icon;
	
	/// <summary>
	/// Prefab that AI_Brain spawns at the position of a Blue unit found near an AI landing zone.
	/// </summary>
	public GameObject AI_GunShip;
	
	/// <summary>
	/// Dropship prefab used by CallDropShip_USF. AI_Brain calls that method for stages above 8.
	/// </summary>
	public GameObject AI_DropShip_USF;
	
	// Instanciar Heavies TZa
	public Transform Inst1_Tzanar;
	/// <summary>
	/// Tzanar spawn points. Check_Spawn_Tzanar tries them in order 1 to 4 and uses the first one
	/// that passes Distante_to_Inst.
	/// </summary>
	public Transform Inst2_Tzanar;
	public Transform Inst3_Tzanar;
	public Transform Inst4_Tzanar;
	
	// Instanciar Squad USF
	public Transform Inst1_Usf;
	/// <summary>
	/// USF spawn points. Check_Spawn_USF tries them in order 1 to 6.
	/// </summary>
	public Transform Inst2_Usf;
	public Transform Inst3_Usf;
	public Transform Inst4_Usf;
	public Transform Inst5_Usf;
	public Transform Inst6_Usf;
	
	// Instanciar Heavy Tzanar
	public GameObject Heavy1_Tzanar;
	/// <summary>
	/// The two heavy prefabs alternate by spawn point: points 1 and 3 use Heavy1, points 2 and 4
	/// use Heavy2.
	/// </summary>
	public GameObject Heavy2_Tzanar;
	
	// Instanciar Squad USF
	public GameObject Squad_Usf1;
	/// <summary>
	/// The two squad prefabs alternate the same way: odd USF spawn points use Squad_Usf1, even ones
	/// use Squad_Usf2.
	/// </summary>
	public GameObject Squad_Usf2;
	
	// Objectives animation
	public int objID = 1;
	public int animateOBJ = 0;
	/// <summary>
	/// Counts the time since the last frame change. A new frame is shown when it passes 0.1 s.
	/// </summary>
	public float animateObjectiveTimer = 0;
	
	/// <summary>
	/// Frames of the objectives icon animation, shown in order from icon1 to icon10.
	/// </summary>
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
	
	// Drop Noctari AI
	public GameObject Noctae_Drop;
	
	/// <summary>
	/// Prefab that CallDropShip instantiates for faction and generic enemy drops.
	/// </summary>
	public GameObject AI_DropShip;
	public GameObject Drop;
	
	// Check Blue near Noctae
	public Transform check_blue_near_Noctae;
	
	/// <summary>
	/// Looping portrait movie. commanderTalk starts it once per dialogue.
	/// </summary>
	public MovieTexture commanderTexture;
	public Texture2D commanderGUI;
	/// <summary>
	/// True while a dialogue's portrait movie is running. Each dialogue clears it when it ends, so
	/// the next dialogue starts the movie again.
	/// </summary>
	public bool commanderTalking = false;
	
	/// <summary>
	/// Shared dialogue clock. OnGUI adds to it, and stage changes reset it to 0 so that the next
	/// dialogue opens a few seconds later.
	/// </summary>
	public float mission_time = 0f;
	/// <summary>
	/// Counts toward the next 0.5 s toggle of the flashing marker.
	/// </summary>
	public float flickTime = 0f;
	
	/// <summary>
	/// Throttle counter for CheckPlayerUnits. It resets to -0.2, so a scan runs about every 1.2 s.
	/// </summary>
	public float checkPlayerUnits = 0f;
	
	/// <summary>
	/// Found in Start on the MainCamera object. It supplies LANG, GUI_ENABLED and RenderGUI and
	/// receives the icon and faction messages.
	/// </summary>
	public mainFrame main_gui;
	
	/// <summary>
	/// Map markers for the outpost, the Noctari rendezvous and the pickup zone. Update flashes the
	/// first of them that is active.
	/// </summary>
	public GameObject PointOne;
	public GameObject PointTwo;
	public GameObject PointThree;
	/// <summary>
	/// Turns the marker flashing in Update on or off. flickVisible holds the current half of the
	/// blink.
	/// </summary>
	public bool showPoint = false;
	public bool flickVisible = false;
	
	/// <summary>
	/// Result of the last isVoiceDone call. True means the clip is still playing.
	/// </summary>
	public bool vdone = false;
	/// <summary>
	/// Set to 1 when a clip starts, so that repeated OnGUI passes do not restart it. Each dialogue
	/// clears it when it ends.
	/// </summary>
	public int playing_voice = 0;
	
	/// <summary>
	/// Receives the all_Engineer_Lost, Victory_Script and Defeat_Script messages.
	/// </summary>
	public MonoBehaviour endScript;
	
	/// <summary>
	/// Set to 1 the first time OnGUI handles VICTORY or DEFEAT. After that both Update and OnGUI
	/// skip all of their work.
	/// </summary>
	public int gameEnded = 0;
	/// <summary>
	/// VICTORY and DEFEAT are raised by several paths. OnGUI acts on them only while
	/// main_gui.GUI_ENABLED is 0.
	/// </summary>
	public int VICTORY = 0;
	public int DEFEAT = 0;
	
	/// <summary>
	/// Holds the most recently spawned AI dropship.
	/// </summary>
	public GameObject DropS;
	public float AIDrop = 0;
	
	/// <summary>
	/// Mission stage. 0 is the opening briefing, 1 is the AA and landing zone phase, 2 and 3 mean
	/// the zones are cleared, 4 lands the Noctari, 5 waits for them, 6 means they were found, 7
	/// means the player reached them, 8 is the ambush, 9 is the evacuation and 10 to 11 is the
	/// victory.
	/// </summary>
	public int Fighters_Away = 0;
	
	/// <summary>
	/// For each of the four AA sites, the plain object and its doubled name are enabled by
	/// Activate_AA_Triggers, and the _I object is enabled by checkAA_Locations_mini.
	/// </summary>
	public GameObject AA1;
	public GameObject AA1_I;
	public GameObject AA11;
	
	public GameObject AA2;
	public GameObject AA2_I;
	public GameObject AA22;
	
	public GameObject AA3;
	public GameObject AA3_I;
	public GameObject AA33;
	
	public GameObject AA4;
	public GameObject AA4_I;
	public GameObject AA44;
	
	/// <summary>
	/// Remaining AA_AI and LandingZone_AI objects, updated by CheckPlayerUnits during stage 1 and
	/// shown in the objectives panel.
	/// </summary>
	public int countAA = 0;
	public int countLZ = 0;
	
	/// <summary>
	/// Landing zones. LZ1 to LZ3 count for AI drops while they are tagged LandingZone_AI. LZ3
	/// receives the Noctari drop, and LZ0 is the evacuation point.
	/// </summary>
	public GameObject LZ_Init;
	public GameObject LZ0;
	public GameObject LZ1;
	public GameObject LZ2;
	public GameObject LZ3;
	
	/// <summary>
	/// USF groups that Awake_USF wakes in the order 3, 2, 1, each one only while no Blue unit is
	/// within 90 units of it.
	/// </summary>
	public GameObject USF_Group1;
	public GameObject USF_Group2;
	public GameObject USF_Group3;
	
	/// <summary>
	/// The Noctari platoon. Search_Noctae_Squad sets it, and when it becomes null from stage 6 on,
	/// the mission fails.
	/// </summary>
	public GameObject Noctae_Special;
	
	/// <summary>
	/// Extra USF objects that Awake_USF enables. Fake_USF3 and Fake_USF4 are handled by
	/// Check_fake_USF_Now.
	/// </summary>
	public GameObject Fake_USF1;
	public GameObject Fake_USF2;
	public GameObject Fake_USF3;
	public GameObject Fake_USF4;
	
	/// <summary>
	/// Set by Awake_USF during its first window and consumed once by Check_fake_USF_Now.
	/// </summary>
	public bool check_fake_usf = false;
	
	/// <summary>
	/// AAp counts the AA icons revealed so far, ShowAA_Time is the reveal clock, and
	/// Show_AA_Locations goes 0, then 1 while revealing, then 2 when finished.
	/// </summary>
	public int AAp = 0;
	public float ShowAA_Time = 0;
	public int Show_AA_Locations = 0;
	
	/// <summary>
	/// Cooldown in seconds before AI_Brain may send another gunship.
	/// </summary>
	public float nextAttack = 0;
	
	// Drop AI
	public int Dropnow = 0;
	/// <summary>
	/// AI drop cycle clock. A drop can happen between 180 and 200 s, and the counter resets at 205
	/// s.
	/// </summary>
	public float DropTime = 0;
	
	/// <summary>
	/// Prevents a second drop within the same 180 to 200 s window. It is cleared when the cycle
	/// resets.
	/// </summary>
	public bool Droped = false;
	
	/// <summary>
	/// Set when the Noctari-landed dialogue finishes. From then on Check_if_Engineers_Exist does
	/// nothing.
	/// </summary>
	public bool blabla_noctae = false;
	
	/// <summary>
	/// Which landing zone, 1 to 3, triggered the current drop cycle. It also picks the attack
	/// target.
	/// </summary>
	public int Att_place = 0;
	
	/// <summary>
	/// Number of hostile factions counted by Unhappy_Factions. The six flags below record which
	/// factions are hostile.
	/// </summary>
	public int cnt_enemy = 0;
	
	public bool santos_attack = false;
	public bool uber_attack = false;
	public bool northstar_attack = false;
	public bool leonis_attack = false;
	public bool rgc_attack = false;
	public bool elc_attack = false;
	
	/// <summary>
	/// Time since the mission started. Player unit and engineer checks begin once it reaches 26 s.
	/// </summary>
	public float tempo_check = 0;
	
	// Check USF/IA units
	public float awake_timer = 0;
	/// <summary>
	/// Counts toward the next evacuation check, which runs every 4 s.
	/// </summary>
	public float noctae_near_evac = 0;
	/// <summary>
	/// Counts toward the next engineer scan, every 0.5 s. DoneChecking_Engineers becomes 1 once all
	/// engineers are gone.
	/// </summary>
	public float check_engineers = 0;
	public int DoneChecking_Engineers = 0;
	
	/// <summary>
	/// Counts toward the next wanderer sweep, every 60 s.
	/// </summary>
	public float timeWander = 0;
	
	// Spawn AI Units
	public float Time_to_spawn_AI = 80;
	/// <summary>
	/// Blue unit picked by Distante_to_Inst. Newly spawned squads move toward it.
	/// </summary>
	public Transform Destino_Attack;
	
	// Noctae Special
	public float check_blue_time = 0;
	
	/// <summary>
	/// Counts from the previous checkAA and checkLZ calls. -1 means no baseline exists yet.
	/// </summary>
	public int lastAA = -1;
	public int lastLZ = -1;
	
	/// <summary>
	/// Set to 1 when the Noctari platoon disappears from stage 6 on. OnGUI then shows the failure
	/// dialogue in place of the normal stages.
	/// </summary>
	public int DEFEAT_NOCTARI_SPECIAL_DEAD = 0;
	
	public virtual void DestroyPlasma ()
	{
	}
	
	/// <summary>
	/// Reveals the four AA location icons one by one once Show_AA_Locations is 1. The first appears
	/// at 3 s, and the others follow in the windows 4 to 5, 5 to 6 and 6 to 7 s. Each later step
	/// needs a frame whose ShowAA_Time falls inside its window. Setting Show_AA_Locations to 2
	/// after the fourth icon ends the sequence.
	/// </summary>
	public virtual void checkAA_Locations_mini ()
	{
		if (Show_AA_Locations == 1) {
			ShowAA_Time += Time.deltaTime;
			
			// AAp gates each step, so each icon and its sound fire once even though this runs
			// every frame.
			if (ShowAA_Time >= 3 && AAp == 0) {
				AAp = 1;
				
				AA1_I.active = true;
				main_gui.SendMessage ("PlayIconSpecial");
				
			} else if (ShowAA_Time >= 4 && ShowAA_Time <= 5 && AAp == 1) {
				AAp = 2;
				
				AA2_I.active = true;
				main_gui.SendMessage ("PlayIconSpecial");
				
			} else if (ShowAA_Time >= 5 && ShowAA_Time <= 6 && AAp == 2) {
				AAp = 3;
				
				AA3_I.active = true;
				main_gui.SendMessage ("PlayIconSpecial");
				
			} else if (ShowAA_Time >= 6 && ShowAA_Time <= 7 && AAp == 3) {
				AAp = 4;
				
				AA4_I.active = true;
				main_gui.SendMessage ("PlayIconSpecial");
				
				Show_AA_Locations = 2;
			}
		}
	}
	
	/// <summary>
	/// Enables Fake_USF3 and Fake_USF4 only when no Blue object is within 75 units of them. Each is
	/// tested on its own, so one may appear while the other stays off.
	/// </summary>
	public virtual void Check_fake_USF_Now ()
	{
		if (check_fake_usf == true) {
			int Check_fake_3 = 0;
			int Check_fake_4 = 0;
			
			// The flag is cleared before the scan, so each arming leads to a single check even if
			// nothing gets enabled.
			check_fake_usf = false;
			
			GameObject[] InfoBody = null;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				float distancia3 = Vector3.Distance (info.transform.position, Fake_USF3.transform.position);
				if (distancia3 < 75) 
					Check_fake_3 = 1;
				
				float distancia4 = Vector3.Distance (info.transform.position, Fake_USF4.transform.position);
				if (distancia4 < 75) 
					Check_fake_4 = 1;
			}
			
			if (Check_fake_3 == 0)
				Fake_USF3.active = true;
			if (Check_fake_4 == 0)
				Fake_USF4.active = true;
		}
	}
	
	/// <summary>
	/// Sets VICTORY, which OnGUI turns into the end-game calls, and writes the success result into
	/// the shared Dropship_Cargo: the tree flag on, 20000 cash and GoodShip 1. A missing
	/// Platoon_Load object makes the GetComponent call throw.
	/// </summary>
	public virtual void HackVictory ()
	{
		VICTORY = 1;
		
		GameObject InfoBody0 = GameObject.FindWithTag ("Platoon_Load");
		Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent (typeof(Dropship_Cargo));
		DropCargo.niveis_Tree5_Caraibas = true;
		DropCargo.newCash = 20000;
		DropCargo.GoodShip = 1;
	}
	
	/// <summary>
	/// Coroutine started by AI_Brain at the end of a drop cycle. It sends enemy platoons, then Red
	/// mechs, that stand within 10 units of Origin toward Destiny, each with a small random offset.
	/// </summary>
	public virtual IEnumerator Attack_Now (Vector3 Origin, Vector3 Destiny)
	{
		// Waiting 3 s first means units that reach Origin during that time are included in the
		// scan.
		yield return new WaitForSeconds (3);
		
		GameObject[] InfoBody = null;
		
		InfoBody = GameObject.FindGameObjectsWithTag ("Enemy_Platoon");
		
		int count = 0;
		
		foreach (GameObject info in InfoBody) {
			EPlatoon Tipo = (EPlatoon)info.GetComponent (typeof(EPlatoon));
			
			if (Tipo) {
				float distancia = Vector3.Distance (info.transform.position, Origin);
				// Range(-3, 3) on ints gives -3 to 2, so each platoon gets a slightly different
				// point. The 2 s pause after each order spreads out the departures.
				if (distancia < 10) {
					Vector3 nDestino = Destiny;
					nDestino.x += UnityEngine.Random.Range (-3, 3);
					nDestino.z += UnityEngine.Random.Range (-3, 3);
					info.SendMessage ("Move_And_Engage_Platoon", nDestino);
					info.SendMessage ("NoCover_Retreat");
					yield return new WaitForSeconds (2);
				}
			}
			
			count++;
		}
		
		yield return new WaitForSeconds (2);
		
		
		// Mechs tagged Red get MoveMech instead, all in the same frame with no pause between them.
		InfoBody = GameObject.FindGameObjectsWithTag ("Red");
		
		int count2 = 0;
		
		foreach (GameObject info in InfoBody) {
			A_Mech Tipo = (A_Mech)info.GetComponent (typeof(A_Mech));
			
			if (Tipo) {
				float distancia = Vector3.Distance (info.transform.position, Origin);
				if (distancia < 10) {
					Vector3 nDestino = Destiny;
					nDestino.x = nDestino.x + UnityEngine.Random.Range (-3, 3);
					nDestino.z = nDestino.z + UnityEngine.Random.Range (-3, 3); 
					info.SendMessage ("MoveMech", nDestino);
				}
			}
			
			count2++;
		}
	}
	
	/// <summary>
	/// Returns a code from 1 (santos) to 6 (elc) for one faction whose status in Dropship_Cargo is
	/// below 40, or 0 if none is. When several qualify, a random roll chooses which priority order
	/// to walk, and the first hostile faction in that order wins.
	/// </summary>
	public virtual int Unhappy_Factions ()
	{
		int final = 0;
		
		GameObject InfoBody = null;
		InfoBody = GameObject.FindWithTag ("Platoon_Load");
		Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody.GetComponent (typeof(Dropship_Cargo));
		
		// A status below 40 marks the faction hostile. The flags and cnt_enemy live in fields that
		// AI_Brain does not read directly.
		int status = DropCargo.santos_status;
		if (status < 40) {
			santos_attack = true;
			cnt_enemy++;
		}
		
		status = DropCargo.uber_status;
		if (status < 40) {
			uber_attack = true;
			cnt_enemy++;
		}
		
		status = DropCargo.northstar_status;
		if (status < 40) {
			northstar_attack = true;
			cnt_enemy++;
		}
		
		status = DropCargo.leonis_status;
		if (status < 40) {
			leonis_attack = true;
			cnt_enemy++;
		}
		
		status = DropCargo.rgc_status;
		if (status < 40) {
			rgc_attack = true;
			cnt_enemy++;
		}
		
		status = DropCargo.elc_status;
		if (status < 40) {
			elc_attack = true;
			cnt_enemy++;
		}
		
		// One hostile faction is returned directly. For example, only rgc below 40 gives 5.
		if (cnt_enemy > 0) {
			if (cnt_enemy == 1) {
				if (santos_attack == true) {
					final = 1;
				} else if (uber_attack == true) {
					final = 2;
				} else if (northstar_attack == true) {
					final = 3;
				} else if (leonis_attack == true) {
					final = 4;
				} else if (rgc_attack == true) {
					final = 5;
				} else if (elc_attack == true) {
					final = 6;
				}
			} else if (cnt_enemy == 2) {
				// Two hostile factions: a roll from 0 to 99 walks santos to elc below 50,
				// otherwise elc to santos. With uber and rgc hostile, a roll of 20 gives 2 and a
				// roll of 70 gives 5.
				int rand = UnityEngine.Random.Range (0, 100);
				
				if (rand < 50) {
					if (santos_attack == true) {
						final = 1;
					} else if (uber_attack == true) {
						final = 2;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (leonis_attack == true) {
						final = 4;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (elc_attack == true) {
						final = 6;
					}
				} else {
					if (elc_attack == true) {
						final = 6;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (leonis_attack == true) {
						final = 4;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (uber_attack == true) {
						final = 2;
					} else if (santos_attack == true) {
						final = 1;
					}
				}
			} else if (cnt_enemy == 3) {
				// Three hostile factions: a roll from 0 to 89 falls into three bands of 30, which
				// pick forward order, reverse order, or the order leonis, northstar, elc, uber,
				// rgc, santos.
				int rand = UnityEngine.Random.Range (0, 90);
				
				if (rand < 30) {
					if (santos_attack == true) {
						final = 1;
					} else if (uber_attack == true) {
						final = 2;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (leonis_attack == true) {
						final = 4;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (elc_attack == true) {
						final = 6;
					}
				} else if (rand >= 30 && rand < 60) {
					if (elc_attack == true) {
						final = 6;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (leonis_attack == true) {
						final = 4;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (uber_attack == true) {
						final = 2;
					} else if (santos_attack == true) {
						final = 1;
					}
				} else {
					if (leonis_attack == true) {
						final = 4;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (elc_attack == true) {
						final = 6;
					} else if (uber_attack == true) {
						final = 2;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (santos_attack == true) {
						final = 1;
					}
				}
			} else {
				// Four or more hostile factions: a roll from 0 to 119 falls into four bands of 30.
				// The last band prefers leonis, then santos.
				int rand = UnityEngine.Random.Range (0, 120);
				
				if (rand < 30) {
					if (santos_attack == true) {
						final = 1;
					} else if (uber_attack == true) {
						final = 2;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (leonis_attack == true) {
						final = 4;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (elc_attack == true) {
						final = 6;
					}
				} else if (rand >= 30 && rand < 60) {
					if (elc_attack == true) {
						final = 6;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (leonis_attack == true) {
						final = 4;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (uber_attack == true) {
						final = 2;
					} else if (santos_attack == true) {
						final = 1;
					}
				} else if (rand >= 60 && rand < 90) {
					if (leonis_attack == true) {
						final = 4;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (elc_attack == true) {
						final = 6;
					} else if (uber_attack == true) {
						final = 2;
					} else if (rgc_attack == true) {
						final = 5;
					} else if (santos_attack == true) {
						final = 1;
					}
				} else {
					if (leonis_attack == true) {
						final = 4;
					} else if (santos_attack == true) {
						final = 1;
					} else if (uber_attack == true) {
						final = 2;
					} else if (northstar_attack == true) {
						final = 3;
					} else if (elc_attack == true) {
						final = 6;
					} else if (rgc_attack == true) {
						final = 5;
					}
				}
			}
		}
		
		return final;
	}
	
	/// <summary>
	/// Enemy reinforcement logic, run every frame by Update. When a Blue unit is near a landing
	/// zone still held by the AI, it arms a drop cycle. The cycle spawns one dropship between 180
	/// and 200 s, then at 205 s sends the landed units to a fixed target and resets. The same
	/// detection can also call a gunship at that unit's position, at most once every 100 s.
	/// </summary>
	public virtual void AI_Brain ()
	{
		bool check = false;
		int choose = 0;
		Vector3 Origin;
		Origin = new Vector3 (0, 0, 0);
		
		// DropTime grows every frame whatever the landing zones hold. If it has already passed 205
		// when Dropnow first becomes 1, the reset branch fires at once.
		DropTime += Time.deltaTime;
		
		// Only zones still tagged LandingZone_AI count. Once none are, no drops or gunships are
		// sent.
		if (LZ1.tag == "LandingZone_AI" || LZ2.tag == "LandingZone_AI" || LZ3.tag == "LandingZone_AI") {
			GameObject[] InfoBody = null;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				// LZ1 uses a 70-unit radius and is tested for every unit, so a later unit near LZ1
				// replaces an earlier LZ2 or LZ3 match. LZ2 and LZ3 use 120 units and are skipped
				// once check is set. Origin is the position of the last match.
				if (LZ1.tag == "LandingZone_AI") {
					float distancia = Vector3.Distance (info.transform.position, LZ1.transform.position);
					
					if (distancia < 70) {
						Dropnow = 1;
						choose = 1;
						Att_place = 1;
						check = true;
						Origin = info.transform.position;
					}
				}
				
				if (check == false && LZ2.tag == "LandingZone_AI") {
					float distancia = Vector3.Distance (info.transform.position, LZ2.transform.position);
					
					if (distancia < 120) {
						Dropnow = 1;
						choose = 2;
						Att_place = 2;
						check = true;
						Origin = info.transform.position;
					}
				}
				
				if (check == false && LZ3.tag == "LandingZone_AI") {
					float distancia = Vector3.Distance (info.transform.position, LZ3.transform.position);
					
					if (distancia < 120) {
						Dropnow = 1;
						choose = 3;
						Att_place = 3;
						check = true;
						Origin = info.transform.position;
					}
				}
			}
			
			// Dropnow stays 1 once set. Trace: at DropTime 190 with Droped false, one dropship
			// spawns. Frames up to 205 do nothing. At 205 the counter resets and the attack
			// starts, so about 180 s pass before the next drop.
			if (Dropnow == 1) {
				if (DropTime >= 180 && DropTime <= 200) {
					if (Droped == false) {
						Droped = true;
						
						if (Att_place == 1) {
							// Up to stage 8, half the drops carry a unit id from 103 to 106 and
							// half depend on Unhappy_Factions, which also posts a faction message
							// to the GUI. Later stages use the USF dropship.
							if (Fighters_Away <= 8) {
								int rand = UnityEngine.Random.Range (0, 100);
								
								if (rand < 50) {
									CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (103, 107));
								} else {
									// Faction code to id range: 1 gives 51 to 55, 2 gives 57 to
									// 60, 3 gives 42 to 45, 4 gives 36 to 40, 5 gives 47 to 49 and
									// 6 gives 30 to 34. 0 falls back to 103 to 106.
									int inimigo = Unhappy_Factions ();
									if (inimigo == 0) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (103, 107));
									} else if (inimigo == 1) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (51, 56));
										main_gui.SendMessage ("Santos_begin");
									} else if (inimigo == 2) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (57, 61));
										main_gui.SendMessage ("Uber_begin");
									} else if (inimigo == 3) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (42, 46));
										main_gui.SendMessage ("North_begin");
									} else if (inimigo == 4) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (36, 41));
										main_gui.SendMessage ("Leonis_begin");
									} else if (inimigo == 5) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (47, 50));
										main_gui.SendMessage ("RGC_begin");
									} else if (inimigo == 6) {
										CallDropShip (LZ1.transform.position, UnityEngine.Random.Range (30, 35));
										main_gui.SendMessage ("ELC_begin");
									}
								}
							} else {
								CallDropShip_USF (LZ1.transform.position, UnityEngine.Random.Range (103, 107));
							}
						} else if (Att_place == 2) {
							if (Fighters_Away <= 8) {
								int rand = UnityEngine.Random.Range (0, 100);
								
								if (rand < 50) {
									CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (103, 107));
								} else {
									int inimigo = Unhappy_Factions ();
									if (inimigo == 0) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (103, 107));
									} else if (inimigo == 1) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (51, 56));
										main_gui.SendMessage ("Santos_begin");
									} else if (inimigo == 2) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (57, 61));
										main_gui.SendMessage ("Uber_begin");
									} else if (inimigo == 3) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (42, 46));
										main_gui.SendMessage ("North_begin");
									} else if (inimigo == 4) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (36, 41));
										main_gui.SendMessage ("Leonis_begin");
									} else if (inimigo == 5) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (47, 50));
										main_gui.SendMessage ("RGC_begin");
									} else if (inimigo == 6) {
										CallDropShip (LZ2.transform.position, UnityEngine.Random.Range (30, 35));
										main_gui.SendMessage ("ELC_begin");
									}
								}
							} else {
								CallDropShip_USF (LZ1.transform.position, UnityEngine.Random.Range (103, 107));
							}
						} else if (Att_place == 3) {
							if (Fighters_Away <= 8) {
								int rand = UnityEngine.Random.Range (0, 100);
								
								if (rand < 50) {
									CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (103, 107));
								} else {
									int inimigo = Unhappy_Factions ();
									if (inimigo == 0) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (103, 107));
									} else if (inimigo == 1) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (51, 56));
										main_gui.SendMessage ("Santos_begin");
									} else if (inimigo == 2) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (57, 61));
										main_gui.SendMessage ("Uber_begin");
									} else if (inimigo == 3) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (42, 46));
										main_gui.SendMessage ("North_begin");
									} else if (inimigo == 4) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (36, 41));
										main_gui.SendMessage ("Leonis_begin");
									} else if (inimigo == 5) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (47, 50));
										main_gui.SendMessage ("RGC_begin");
									} else if (inimigo == 6) {
										CallDropShip (LZ3.transform.position, UnityEngine.Random.Range (30, 35));
										main_gui.SendMessage ("ELC_begin");
									}
								}
							} else {
								CallDropShip_USF (LZ1.transform.position, UnityEngine.Random.Range (103, 107));
							}
						}
					}
				} else if (DropTime >= 205) {
					// Each landing zone has its own fixed world point as the attack target.
					DropTime = 0;
					
					if (Att_place == 1) {
						StartCoroutine_Auto(Attack_Now(LZ1.transform.position, new Vector3 (244, 2.4f, 263)));
					} else if (Att_place == 2) {
						StartCoroutine_Auto(Attack_Now(LZ2.transform.position, new Vector3 (234, 3.6f, 471)));
					} else if (Att_place == 3) {
						StartCoroutine_Auto(Attack_Now(LZ3.transform.position, new Vector3 (278, 3.6f, 373)));
					}
					
					Droped = false;
				}
			} // AI is allowed to Drop
		} // LZ exists
		
		// A gunship needs a Blue unit detected near an AI zone in this same frame. The countdown
		// only runs while nextAttack is above 0, so once it reaches 0 the next detection triggers
		// at once.
		if (nextAttack <= 0) {
			if (check == true) {
				GameObject InfoBody2 = (GameObject)UnityEngine.Object.Instantiate (AI_GunShip, Origin, Quaternion.identity);
				InfoBody2.SendMessage ("TargetPosition", Origin);
				
				nextAttack = 100;
			}
		} else {
			nextAttack -= Time.deltaTime;
		}
	}
	
	/// <summary>
	/// Enables the AA objects and their paired objects together. OnGUI calls it when the stage 1
	/// briefing ends.
	/// </summary>
	public virtual void Activate_AA_Triggers ()
	{
		AA1.active = true;
		AA11.active = true;
		AA2.active = true;
		AA22.active = true;
		AA3.active = true;
		AA33.active = true;
		AA4.active = true;
		AA44.active = true;
	}
	
	/// <summary>
	/// playing_voice blocks the repeated calls from each OnGUI pass, so a clip starts once per
	/// dialogue.
	/// </summary>
	public virtual void PlayVoice (AudioClip avoz)
	{
		if (playing_voice == 0) {
			voiceAudio.SendMessage ("PlayVoice", avoz);
			playing_voice = 1;
		}
	}
	
	/// <summary>
	/// Returns whether the voice source is still playing, so true means not done. The dialogue code
	/// keeps its window open while this is true.
	/// </summary>
	public virtual bool  isVoiceDone ()
	{
		return voiceAudio.audio.isPlaying;
	}
	
	/// <summary>
	/// Caches the mainFrame component from the MainCamera object. It throws if that object or
	/// component is missing.
	/// </summary>
	public virtual void Start ()
	{
		GameObject InfoBody = GameObject.FindWithTag ("MainCamera");
		
		main_gui = (mainFrame)InfoBody.GetComponent (typeof(mainFrame));
	}
	
	/// <summary>
	/// Enters stage 1. It hides and disables the first marker, stops the flashing, restarts
	/// mission_time so the next briefing opens 6 s later, and plays the objectives icon animation.
	/// </summary>
	public virtual void Fighters_Out ()
	{
		Fighters_Away = 1;
		
		PointOne.SendMessage ("invisible");
		PointOne.active = false;
		
		showPoint = false;
		
		mission_time = 0;
		
		animateOBJ = 1;
		
		main_gui.SendMessage ("PlayIcon");
	}
	
	/// <summary>
	/// Draws the commander portrait and frame. The movie starts looping only on the first call of a
	/// dialogue, because commanderTalking stays true until that dialogue ends. It must be called
	/// from OnGUI, because it uses GUI.DrawTexture.
	/// </summary>
	public virtual void commanderTalk ()
	{
		if (commanderTalking == false) {
			commanderTexture.loop = true;
			commanderTexture.Play ();
			
			commanderTalking = true;
		}
		
		GUI.DrawTexture (new Rect (160, 178, 160, 160), commanderTexture);
		GUI.DrawTexture (new Rect (141, 162, 650, 186), commanderGUI);
	}
	
	/// <summary>
	/// Every 4 s during stage 9, looks for a Marine1 whose platoon has SquadType 62 within 10 units
	/// of LZ0 while LZ0 is tagged LandingZone_Player. If one is found, it moves to stage 10 and
	/// restarts mission_time for the victory dialogue.
	/// </summary>
	public virtual void Check_Noctae_Near_EvacZone ()
	{
		GameObject[] InfoBody = null;
		
		noctae_near_evac += Time.deltaTime;
		
		if (noctae_near_evac >= 4.0f) {
			noctae_near_evac = 0;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			if (Fighters_Away == 9) {
				foreach (GameObject info in InfoBody) {
					Marine1 myGajo = (Marine1)info.GetComponent (typeof(Marine1));
					
					if (myGajo != null && myGajo.opelotao.SquadType == 62 && LZ0.tag == "LandingZone_Player") {
						float distancia = Vector3.Distance (info.transform.position, LZ0.transform.position);
						
						if (distancia < 10) {
							Fighters_Away = 10;
							
							mission_time = 0;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Ambush wake-up for stage 8, driven by awake_timer. Between 5 and 10 s it handles USF group
	/// 3, between 10 and 15 s group 2, and from 15 s on group 1. A group is enabled, and a landing
	/// zone is handed to the AI, only if no Blue unit is within 90 units of that group.
	/// </summary>
	public virtual void Awake_USF ()
	{
		int Awake = 0;
		GameObject[] InfoBody = null;
		
		awake_timer += Time.deltaTime;
		
		// Thresholds are tested from the highest down, so each branch runs on every frame of its
		// window and repeats its activation on each of those frames.
		if (awake_timer >= 15.0f) {
			Awake = 0;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				float distancia = Vector3.Distance (info.transform.position, USF_Group1.transform.position);
				if (distancia < 90) 
					Awake = 1;
			}
			
			if (Awake == 0) {
				USF_Group1.active = true;
				
				LZ_Init.SendMessage ("setAI_LZ");
			}
			
			// Stage 9 ends the calls from Update, so this branch runs only once.
			Fighters_Away = 9;
			
			Check_fake_USF_Now ();
		} else if (awake_timer >= 10.0f) {
			Awake = 0;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				float distancia = Vector3.Distance (info.transform.position, USF_Group2.transform.position);
				if (distancia < 90) 
					Awake = 1;
			}
			
			if (Awake == 0) {
				LZ0.SendMessage ("setAI_LZ");
				
				USF_Group2.active = true;
				
				Fake_USF1.active = true;
			}
		} else if (awake_timer >= 5.0f) {
			Awake = 0;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				float distancia = Vector3.Distance (info.transform.position, USF_Group3.transform.position);
				if (distancia < 90) 
					Awake = 1;
			}
			
			// Arms Check_fake_USF_Now, which the 15 s branch then runs.
			check_fake_usf = true;
			
			if (Awake == 0) {
				USF_Group3.active = true;
				
				LZ1.SendMessage ("setAI_LZ");
				
				Fake_USF2.active = true;
			}
		}
	}
	
	/// <summary>
	/// Coroutine that Update starts each frame up to stage 6. Every 0.5 s it counts live engineer
	/// squads. When none remain, it sends the loss messages, waits 2 s, then records defeat in
	/// DEFEAT and in the cargo. It does nothing once blabla_noctae is set or the loss has already
	/// been found.
	/// </summary>
	public virtual IEnumerator Check_if_Engineers_Exist ()
	{
		if (blabla_noctae == false && DoneChecking_Engineers == 0) {
			check_engineers += Time.deltaTime;
			
			if (check_engineers >= 0.5f) {
				int conta_engineer = 0;
				
				check_engineers = 0;
				
				int num = 0;
				
				GameObject Objecto;
				tsquad oGajo;
				
				// Looks up the objects Squad0 to Squad41 by name. A missing one makes GetComponent
				// throw. A squad of Type 23 with DEAD 0 counts as a live engineer squad.
				while (num < 42) {
					string nome = "Squad" + num;
					
					Objecto = GameObject.Find (nome);
					oGajo = (tsquad)Objecto.GetComponent (typeof(tsquad));
					
					if (oGajo.Type == 23 && oGajo.DEAD == 0) {
	                	conta_engineer++;
					}

		            num++;
				}
				
				if (conta_engineer == 0) {
					DoneChecking_Engineers = 1;
					
					// send message to mainFrame to hide icons
					main_gui.SendMessage ("NoMoreEngineers");
					
					endScript.SendMessage ("all_Engineer_Lost");
					
					// DoneChecking_Engineers is already 1 here, so coroutines started in the next
					// frames stop at their first check while this one waits.
					yield return new WaitForSeconds (2);

		            DEFEAT = 1;
		
		            GameObject InfoBody0 = GameObject.FindWithTag ("Platoon_Load");
		            Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
		            DropCargo.niveis_Tree5_Caraibas = false;
		            DropCargo.newCash = 0;
		            DropCargo.GoodShip = 1;
				}
			}			
		}
	}
	
	/// <summary>
	/// Returns the position of the Blue object nearest to posicao_red, or the zero vector when none
	/// is within 1000 units. The best distance is stored truncated to an int, so after a unit at
	/// 12.7 (stored as 12), a later unit at exactly 12.0 still replaces it.
	/// </summary>
	public virtual Vector3 GetDistance_toBlue (Vector3 posicao_red)
	{
		Vector3 Nova_Posicao;
		Nova_Posicao = new Vector3 (0, 0, 0);
		
		GameObject[] InfoBody = null;
		InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
		
		int distance = 1000;
		
		foreach (GameObject info in InfoBody) {
			float distancia = Vector3.Distance (posicao_red, info.transform.position);
			if (distancia <= distance) {
				distance =(int) distancia;
				Nova_Posicao = info.transform.position;
			}
		}
		
		return Nova_Posicao;
	}
	
	/// <summary>
	/// Sends every wandering enemy platoon toward the Blue unit nearest its first surviving marine,
	/// with an offset from -7 to 6 on x and z. The order goes to the platoon that the marine's
	/// EnemyMarine names, which may not be the object found by tag.
	/// </summary>
	public virtual void SearchWandereres ()
	{
		GameObject[] InfoBody = null;
		
		Vector3 Nova_Posicao;
		Nova_Posicao = new Vector3 (0, 0, 0);
		
		InfoBody = GameObject.FindGameObjectsWithTag ("Enemy_Platoon");
		
		foreach (GameObject info in InfoBody) {
			EPlatoon Tipo = (EPlatoon)info.GetComponent (typeof(EPlatoon));
			
			if (Tipo.wander == 1) {
				if (Tipo.marine1 != null) {
					Nova_Posicao = GetDistance_toBlue (Tipo.marine1.transform.position);
					
					EnemyMarine My_Enemy = (EnemyMarine)Tipo.marine1.GetComponent(typeof(EnemyMarine));
					EPlatoon My_Platoon = (EPlatoon)My_Enemy.opelotao;
					
					Nova_Posicao.x += UnityEngine.Random.Range (-7, 7);
					Nova_Posicao.z += UnityEngine.Random.Range (-7, 7);
					
					My_Platoon.SendMessage ("MovePlatoon", Nova_Posicao);
					My_Platoon.SendMessage ("NoCover_Retreat");
				} else if (Tipo.marine2 != null) {
					Nova_Posicao = GetDistance_toBlue (Tipo.marine2.transform.position);
					
					EnemyMarine My_Enemy = (EnemyMarine)Tipo.marine2.GetComponent(typeof(EnemyMarine));
					EPlatoon My_Platoon = (EPlatoon)My_Enemy.opelotao;
					
					Nova_Posicao.x += UnityEngine.Random.Range (-7, 7);
					Nova_Posicao.z += UnityEngine.Random.Range (-7, 7);
					
					My_Platoon.SendMessage ("MovePlatoon", Nova_Posicao);
					My_Platoon.SendMessage ("NoCover_Retreat");
				} else if (Tipo.marine3 != null) {
					Nova_Posicao = GetDistance_toBlue (Tipo.marine3.transform.position);
					
					EnemyMarine My_Enemy = (EnemyMarine)Tipo.marine3.GetComponent(typeof(EnemyMarine));
					EPlatoon My_Platoon = (EPlatoon)My_Enemy.opelotao;
					
					Nova_Posicao.x += UnityEngine.Random.Range (-7, 7);
					Nova_Posicao.z += UnityEngine.Random.Range (-7, 7);
					
					My_Platoon.SendMessage ("MovePlatoon", Nova_Posicao);
					My_Platoon.SendMessage ("NoCover_Retreat");
				} else if (Tipo.marine4 != null) {
					Nova_Posicao = GetDistance_toBlue (Tipo.marine4.transform.position);
					
					EnemyMarine My_Enemy = (EnemyMarine)Tipo.marine4.GetComponent(typeof(EnemyMarine));
					EPlatoon My_Platoon = (EPlatoon)My_Enemy.opelotao;
					
					Nova_Posicao.x += UnityEngine.Random.Range (-7, 7);
					Nova_Posicao.z += UnityEngine.Random.Range (-7, 7);
					
					My_Platoon.SendMessage ("MovePlatoon", Nova_Posicao);
					My_Platoon.SendMessage ("NoCover_Retreat");
				} else if (Tipo.marine5 != null) {
					Nova_Posicao = GetDistance_toBlue (Tipo.marine5.transform.position);
					
					EnemyMarine My_Enemy = (EnemyMarine)Tipo.marine5.GetComponent(typeof(EnemyMarine));
					EPlatoon My_Platoon = (EPlatoon)My_Enemy.opelotao;
					
					Nova_Posicao.x += UnityEngine.Random.Range (-7, 7);
					Nova_Posicao.z += UnityEngine.Random.Range (-7, 7);
					
					My_Platoon.SendMessage ("MovePlatoon", Nova_Posicao);
					My_Platoon.SendMessage ("NoCover_Retreat");
				} else if (Tipo.marine6 != null) {
					Nova_Posicao = GetDistance_toBlue (Tipo.marine6.transform.position);
					
					EnemyMarine My_Enemy = (EnemyMarine)Tipo.marine6.GetComponent(typeof(EnemyMarine));
					EPlatoon My_Platoon = (EPlatoon)My_Enemy.opelotao;
					
					Nova_Posicao.x += UnityEngine.Random.Range (-7, 7);
					Nova_Posicao.z += UnityEngine.Random.Range (-7, 7);
					
					My_Platoon.SendMessage ("MovePlatoon", Nova_Posicao);
					My_Platoon.SendMessage ("NoCover_Retreat");
				}
			}
		}
	}
	
	/// <summary>
	/// Runs SearchWandereres once every 60 s while Update calls this. The stage decides whether it
	/// is called.
	/// </summary>
	public virtual void checkWander ()
	{
		timeWander += Time.deltaTime;
		
		if (timeWander >= 60) {
			timeWander = 0;
			
			SearchWandereres ();
		}
	}
	
	/// <summary>
	/// Per-frame mission logic, skipped once gameEnded is set. Checks that run at every stage come
	/// first, then the stage-specific AI and proximity checks.
	/// </summary>
	public virtual void Update ()
	{
		bool check = true;
		
		if (gameEnded == 0) {
			tempo_check += Time.deltaTime;
			
			// tempo_check is only ever increased, so after 26 s these checks run every frame. Each
			// throttles itself with its own counter.
			if (tempo_check >= 26) {
				CheckPlayerUnits();
				
				// A new coroutine starts every frame. Each one stops at its first check unless 0.5
				// s has built up in check_engineers.
				if (Fighters_Away <= 6) {
					StartCoroutine (Check_if_Engineers_Exist ());
				}
			}
			
			// Every 0.5 s, the first active marker among PointOne, PointTwo and PointThree
			// switches between visible and invisible.
			if (showPoint == check) {
				flickTime += Time.deltaTime;
				
				if (flickTime >= 0.5f) {
					flickTime = 0;
					
					if (flickVisible == true) {
						if (PointOne.active == check)
							PointOne.SendMessage ("invisible");
						else if (PointTwo.active == check)
							PointTwo.SendMessage ("invisible");
						else if (PointThree.active == check)
							PointThree.SendMessage ("invisible");
						
						flickVisible = false;
					} else {
						if (PointOne.active == check)
							PointOne.SendMessage ("visible");
						else if (PointTwo.active == check)
							PointTwo.SendMessage ("visible");
						else if (PointThree.active == check)
							PointThree.SendMessage ("visible");
						
						flickVisible = true;
					}
				}
			}
			
			AI_Brain ();
			
			Search_Noctae_Squad ();
			
			// Stages 1 and 6 spawn Tzanar heavies, and stages 8 and 9 spawn USF squads. All four
			// also redirect wandering squads.
			if (Fighters_Away == 1) {
				checkAA_Locations_mini ();
				
				Check_Spawn_Tzanar ();
				
				checkWander();
			}
			
			if (Fighters_Away == 6) {
				Check_if_Player_Close_to_Noctae ();
				
				Check_Spawn_Tzanar ();
				
				checkWander();
			}
			
			if (Fighters_Away == 8) {
				Awake_USF ();
				
				Check_Spawn_USF ();
				
				checkWander();
			}
			
			if (Fighters_Away == 9) {
				Check_Noctae_Near_EvacZone ();
				
				Check_Spawn_USF ();
				
				checkWander();
			}
		}
	}
	
	/// <summary>
	/// Returns 0 when every Blue object lies between 90 and 110 units from dist1, and 1 as soon as
	/// any one lies outside that ring. Destino_Attack is set to the last Blue object inside the
	/// ring. With Blue objects at 95 and 100 the result is 0. With objects at 95 and 40 it is 1.
	/// </summary>
	public virtual int Distante_to_Inst (Vector3 dist1)
	{
		int Next = 0;
		GameObject[] InfoBody = null;
		
		InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
		
		foreach (GameObject info in InfoBody) {
			float distancia = Vector3.Distance (dist1, info.transform.position);
			if (distancia >= 90 && distancia <= 110) {
				Destino_Attack = info.transform;
			} else {
				Next = 1;
			}
		}
		
		return Next;
	}
	
	/// <summary>
	/// Spawns at most one USF squad per attempt, at the first spawn point that passes
	/// Distante_to_Inst, and sends it toward Destino_Attack in wander mode.
	/// </summary>
	public virtual void Check_Spawn_USF ()
	{
		Time_to_spawn_AI += Time.deltaTime;
		
		// Time_to_spawn_AI starts at 80, so the first attempt comes 160 s after counting begins,
		// and later ones every 240 s. Check_Spawn_Tzanar uses the same counter.
		if (Time_to_spawn_AI >= 240) {
			Time_to_spawn_AI = 0;
			
			int foi = 0;
			
			int check = Distante_to_Inst (Inst1_Usf.position);
			if (check == 0) {
				GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Squad_Usf1, Inst1_Usf.position, Quaternion.identity);
				InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
				InfoBody.SendMessage ("NoCover_Retreat");
				InfoBody.SendMessage ("setWander");
				foi++;
			}
			
			// foi stops the search after the first squad that spawns. If no point passes, nothing
			// spawns until the next attempt.
			if (foi < 1) {
				check = Distante_to_Inst (Inst2_Usf.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Squad_Usf2, Inst2_Usf.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}

			if (foi < 1) {
				check = Distante_to_Inst (Inst3_Usf.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Squad_Usf1, Inst3_Usf.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}

			if (foi < 1) {
				check = Distante_to_Inst (Inst4_Usf.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Squad_Usf2, Inst4_Usf.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}

			if (foi < 1) {
				check = Distante_to_Inst (Inst5_Usf.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Squad_Usf1, Inst5_Usf.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}

			if (foi < 1) {
				check = Distante_to_Inst (Inst6_Usf.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Squad_Usf2, Inst6_Usf.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}
		} // Spawn Time
	}
	
	/// <summary>
	/// Same timing and first-passing-point rule as Check_Spawn_USF, using the four Tzanar points
	/// and alternating the two heavy prefabs.
	/// </summary>
	public virtual void Check_Spawn_Tzanar ()
	{
		Time_to_spawn_AI += Time.deltaTime;
		
		if (Time_to_spawn_AI >= 240) {
			Time_to_spawn_AI = 0;
			
			int foi = 0;
			
			int check = Distante_to_Inst (Inst1_Tzanar.position);
			if (check == 0) {
				GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Heavy1_Tzanar, Inst1_Tzanar.position, Quaternion.identity);
				InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
				InfoBody.SendMessage ("NoCover_Retreat");
				InfoBody.SendMessage ("setWander");
				foi++;
			}
			
			if (foi < 1) {
				check = Distante_to_Inst (Inst2_Tzanar.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Heavy2_Tzanar, Inst2_Tzanar.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}

			if (foi < 1) {
				check = Distante_to_Inst (Inst3_Tzanar.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Heavy1_Tzanar, Inst3_Tzanar.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}

			if (foi < 1) {
				check = Distante_to_Inst (Inst4_Tzanar.position);
				if (check == 0) {
					GameObject InfoBody = (GameObject)UnityEngine.Object.Instantiate (Heavy2_Tzanar, Inst4_Tzanar.position, Quaternion.identity);
					InfoBody.SendMessage ("MovePlatoon", Destino_Attack.position);
					InfoBody.SendMessage ("NoCover_Retreat");
					InfoBody.SendMessage ("setWander");
					foi++;
				}
			}
		} // Spawn Time
	}
	
	/// <summary>
	/// Every 2 s during stage 6, looks for a controllable Marine1, any T_Mech or any Engineer
	/// within 5 units of the Noctari marker. On a match it moves to stage 7, hides the rendezvous
	/// marker and sends GiveControlNow to the Noctari platoon.
	/// </summary>
	public virtual void Check_if_Player_Close_to_Noctae ()
	{
		int check = 0;
		check_blue_time += Time.deltaTime;
		
		if (check_blue_time >= 2) {
			check_blue_time = 0;
			
			GameObject[] InfoBody = null;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				float distancia = Vector3.Distance (info.transform.position, check_blue_near_Noctae.position);
				if (distancia < 5) {
					Marine1 myGajo = (Marine1)info.GetComponent (typeof(Marine1));
					
					if (myGajo != null && myGajo.canControl == true) {
						Fighters_Away = 7;
						check = 1;
						mission_time = 0;
					}
				}
				
				// check stops the later component tests once a match is found, but the loop still
				// visits every remaining Blue object.
				if (check == 0) {
					float distancia2 = Vector3.Distance (info.transform.position, check_blue_near_Noctae.position);
					if (distancia2 < 5) {
						T_Mech myGajo = (T_Mech)info.GetComponent (typeof(T_Mech));
					
						if (myGajo != null) {
							Fighters_Away = 7;
							check = 1;
							mission_time = 0;
						}
					}
				}
				
				if (check == 0) {
					float distancia2 = Vector3.Distance (info.transform.position, check_blue_near_Noctae.position);
					if (distancia2 < 5) {
						Engineer myGajo = (Engineer)info.GetComponent (typeof(Engineer));
					
						if (myGajo != null) {
							Fighters_Away = 7;
							check = 1;
							mission_time = 0;
						}
					}
				}
			}
			
			// Runs only in the pass that changes the stage, because Update stops calling this
			// method at stage 7.
			if (Fighters_Away == 7) {
				PointTwo.SendMessage ("invisible");
				PointTwo.active = false;
				
				if (Noctae_Special != null)
					Noctae_Special.SendMessage ("GiveControlNow");
			}
		}
	}
	
	/// <summary>
	/// Counts the remaining AA_AI objects. Whenever the count differs from the previous call, it
	/// replays the objectives icon.
	/// </summary>
	public virtual int checkAA ()
	{
		int conta = 0;
		GameObject[] InfoBody = null;
		
		InfoBody = GameObject.FindGameObjectsWithTag ("AA_AI");
		
		foreach (GameObject info in InfoBody) {
			conta++;
		}
		
		// lastAA starts at -1, so the first call only records a baseline.
		if (lastAA >= 0 && conta != lastAA) {
			animateOBJ = 1;
			main_gui.SendMessage ("PlayIcon");
		}
		
		lastAA = conta;
		
		return conta;
	}
	
	/// <summary>
	/// Same as checkAA, for objects tagged LandingZone_AI.
	/// </summary>
	public virtual int checkLZ ()
	{
		int conta = 0;
		GameObject[] InfoBody = null;
		
		InfoBody = GameObject.FindGameObjectsWithTag ("LandingZone_AI");
		
		foreach (GameObject info in InfoBody) {
			conta++;
		}
		
		if (lastLZ >= 0 && conta != lastLZ) {
			animateOBJ = 1;
			main_gui.SendMessage ("PlayIcon");
		}
		
		lastLZ = conta;
		
		return conta;
	}

	/// <summary>
	/// Spawns an AI dropship at posicao, tells it which unit id to create, and sends Opos the
	/// target height minus 1.1. DropS keeps the new object.
	/// </summary>
	public virtual void CallDropShip (Vector3 posicao, int id)
	{
		DropS = (GameObject)UnityEngine.Object.Instantiate (AI_DropShip, posicao, Quaternion.identity);
		
		DropS.SendMessage ("Unit_to_Create2", id);
		// The height passed is posicao.y minus 1.1. For a zone at y 3.6, Opos receives 2.5.
		DropS.SendMessage ("Opos", (posicao.y - 1.1f));
	}
	
	public virtual void CallDropShip_USF (Vector3 posicao, int id)
	{
		DropS = (GameObject)UnityEngine.Object.Instantiate (AI_DropShip_USF, posicao, Quaternion.identity);
		
		DropS.SendMessage ("Unit_to_Create2", id);
		DropS.SendMessage ("Opos", (posicao.y - 1.1f));
	}
	
	/// <summary>
	/// Lands the Noctari dropship at LZ3 with unit id 70 and marks it with setNoc_Special.
	/// Resetting mission_time starts the clock for the Noctari-landed dialogue.
	/// </summary>
	public virtual void LandNoctaeDrop ()
	{
		GameObject DropS = (GameObject)UnityEngine.Object.Instantiate (Noctae_Drop, LZ3.transform.position, Quaternion.identity);
		
		DropS.SendMessage ("Unit_to_Create2", 70);
		DropS.SendMessage ("Opos", (LZ3.transform.position.y - 1.1f));
		DropS.SendMessage ("setNoc_Special");
		
		mission_time = 0;
	}
	
	/// <summary>
	/// Called every frame after 26 s, but does its work about every 1.2 s. It checks for defeat by
	/// loss of all units, moves stage 1 to 3 when no AA guns or AI landing zones remain, and flags
	/// the loss of the Noctari platoon.
	/// </summary>
	public virtual void CheckPlayerUnits ()
	{
		
		checkPlayerUnits += Time.deltaTime;
		
		if (checkPlayerUnits >= 1.0f) {
			// Resetting to -0.2 rather than 0 makes the interval about 1.2 s.
			checkPlayerUnits = -0.2f;
			
			int playertotal = 0;
			GameObject[] InfoBody = null;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Player_Platoon");
			
			foreach (GameObject info in InfoBody) {
				playertotal++;
			}
			
			// Player_Platoon objects are counted first, and Blue mechs count only when no platoon
			// remains. With neither, defeat is recorded in DEFEAT and in the cargo.
			if (playertotal == 0) {
				InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
				
				foreach (GameObject info in InfoBody) {
					T_Mech myGajo = (T_Mech)info.GetComponent (typeof(T_Mech));
					
					if (myGajo != null)
						playertotal++;
				}
			}
			
			if (playertotal == 0) {
				DEFEAT = 1;
				
				GameObject InfoBody0 = GameObject.FindWithTag ("Platoon_Load");
	            Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
	            DropCargo.niveis_Tree5_Caraibas = false;
	            DropCargo.newCash = 0;
	            DropCargo.GoodShip = 1;
			}
			
			// Example: at stage 1 with 2 AA guns left and 0 zones left, the stage stays 1. Once
			// both counts are 0 it becomes 3 and the stage 3 briefing opens 6 s later.
			if (Fighters_Away == 1) {
				countAA = checkAA();
				countLZ = checkLZ();
				
				if (countAA == 0 && countLZ == 0) {
					Fighters_Away = 3;
					
					mission_time = 0;
				}
			}
			
			// Check if for some reason we lost the Noctari Special
			if (Fighters_Away >= 6 && DEFEAT_NOCTARI_SPECIAL_DEAD == 0) {
				// Noctae_Special also compares equal to null once its object is destroyed.
				// Resetting mission_time makes the failure message open at 2 s.
				if (Noctae_Special == null) {
					DEFEAT_NOCTARI_SPECIAL_DEAD = 1;
					
					mission_time = 0;
				}
			}
			
			
			// Stage 2 passes straight on to 3 with a fresh clock.
			if (Fighters_Away == 2) {
				Fighters_Away = 3;
				mission_time = 0;
			}
		}
	}
	
	/// <summary>
	/// Plays the ten-frame objectives animation once, one frame every 0.1 s, for about 1 s in all.
	/// Then animateOBJ goes back to 0 and objID to 1. It must be called from OnGUI.
	/// </summary>
	public virtual void AnimateIcon ()
	{
		if (animateOBJ == 1) {
			animateObjectiveTimer += Time.deltaTime;
			
			if (animateObjectiveTimer > 0.1f) {
				animateObjectiveTimer = 0;
				objID++;
				
				// After frame 10, objID reaches 11, which wraps it to 1 and ends the animation.
				// Frame 1 is then drawn once more in the same pass.
				if (objID == 11) {
					objID = 1;
					animateObjectiveTimer = 0;
					
					animateOBJ = 0;
				}
			}
			
			if (objID == 1)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon1);
			else if (objID == 2)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon2);
			else if (objID == 3)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon3);
			else if (objID == 4)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon4);
			else if (objID == 5)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon5);
			else if (objID == 6)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon6);
			else if (objID == 7)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon7);
			else if (objID == 8)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon8);
			else if (objID == 9)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon9);
			else if (objID == 10)
				GUI.DrawTexture (new Rect (68, 22, 50, 50), Objective_icon10);
		}
	}
	
	/// <summary>
	/// During stage 5, looks for a non-controllable Marine1 within 20 units of LZ3 and adopts its
	/// platoon as Noctae_Special. This moves the mission to stage 6.
	/// </summary>
	public virtual void Search_Noctae_Squad ()
	{
		if (Fighters_Away == 5 && Noctae_Special == null) {
			GameObject[] InfoBody = null;
			
			InfoBody = GameObject.FindGameObjectsWithTag ("Blue");
			
			foreach (GameObject info in InfoBody) {
				// Once the platoon is found, the remaining loop passes skip their checks.
				if (Noctae_Special == null) {
					float distancia = Vector3.Distance (LZ3.transform.position, info.transform.position);
					
					if (distancia < 20) {
						Marine1 myGajo = (Marine1)info.GetComponent (typeof(Marine1));
						
						if (myGajo != null && myGajo.canControl == false) {
							Noctae_Special = myGajo.MyPlatoon;
							Fighters_Away = 6;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Handles the end of the game, then the dialogue for the current stage, then the objectives
	/// panel. All of it is skipped while main_gui.GUI_ENABLED is nonzero, and mission_time stops
	/// counting then too.
	/// </summary>
	public virtual void OnGUI ()
	{
		bool check = true;
		
		if (main_gui.GUI_ENABLED == 0 && gameEnded == 0) {
			// gameEnded is set in the same pass, so each end message is sent once. Update also
			// stops its work from then on.
			if (VICTORY == 1) {
				gameEnded = 1;
				
				main_gui.SendMessage ("gameOver");
				
				endScript.SendMessage ("Victory_Script");
				
			} else if (DEFEAT == 1) {
				gameEnded = 1;
				
				main_gui.SendMessage ("gameOver");
				
				endScript.SendMessage ("Defeat_Script");
			}
			
			mission_time += Time.deltaTime;
			
			if (DEFEAT_NOCTARI_SPECIAL_DEAD == 0) {
				if (Fighters_Away == 0) {
					// Dialogue pattern shared by the stages. When the window opens, the text shows
					// and the voice starts. While the clip is still playing, mission_time is held
					// at 10 so the window stays open. When playback stops, it jumps to 18, which
					// closes the window and shows the objectives panel. With no clip assigned,
					// nothing plays and the briefing ends in the frame its window opens.
					if (mission_time >= 6 && mission_time < 18) {
						// Text is drawn only when the Text preference is 1. The voice and the
						// stage change happen either way.
						int Show_Text = PlayerPrefs.GetInt ("Text");
						if (Show_Text == 1) { 
							commanderTalk ();
							if (main_gui.LANG == 0) {
								GUI.Label (new Rect (347, 224, 538, 164), "You need to infiltrate and secure the outpost that I  ");
								GUI.Label (new Rect (347, 236, 538, 164), "marked on the mini-map.");
								GUI.Label (new Rect (347, 248, 538, 164), "Once the outpost is secured, your engineers can hack into ");
								GUI.Label (new Rect (347, 260, 538, 164), "their comms system and divert the fighters that are  ");
								GUI.Label (new Rect (347, 272, 538, 164), "patrolling this area.");
								GUI.Label (new Rect (347, 284, 538, 164), "I'll get back to you later.");
								GUI.Label (new Rect (347, 296, 538, 164), "Good luck, Commander.");
							} else if (main_gui.LANG == 1) {
								GUI.Label (new Rect (347, 224, 538, 164), "Vous devez infiltrer et sécuriser l'avant-poste indiqué ");
								GUI.Label (new Rect (347, 236, 538, 164), "sur la minicarte.");
								GUI.Label (new Rect (347, 248, 538, 164), "Une fois l'avant-poste sécurisé, vos sapeurs pourront pirater ");
								GUI.Label (new Rect (347, 260, 538, 164), "les communications et détourner les chasseurs dans la zone.");
								GUI.Label (new Rect (347, 272, 538, 164), "Je vous recontacte plus tard.");
								GUI.Label (new Rect (347, 284, 538, 164), "Bonne chance, commandant.");
							} else if (main_gui.LANG == 2) {
								GUI.Label (new Rect (347, 224, 538, 164), "Devi infiltrarti nell'avamposto che ho evidenziato sulla");
								GUI.Label (new Rect (347, 236, 538, 164), "minimappa, conquistandolo.");
								GUI.Label (new Rect (347, 248, 538, 164), "Una volta preso il controllo dell'avamposto, i genieri potranno");
								GUI.Label (new Rect (347, 260, 538, 164), "violare il sistema di comunicazione nemico, allontanando i");
								GUI.Label (new Rect (347, 272, 538, 164), "caccia che pattugliano questa zona.");
								GUI.Label (new Rect (347, 284, 538, 164), "Ci risentiamo più tardi.");
								GUI.Label (new Rect (347, 296, 538, 164), "Buona fortuna, comandante.");
							} else if (main_gui.LANG == 3) {
								GUI.Label (new Rect (347, 224, 538, 164), "Вы должны проникнуть на отмеченный на мини-карте аванпост и ");
								GUI.Label (new Rect (347, 236, 538, 164), "захватить его.");
								GUI.Label (new Rect (347, 248, 538, 164), "Когда он будет в ваших руках, инженеры смогут взломать систему ");
								GUI.Label (new Rect (347, 260, 538, 164), "связи и приказать патрульным истребителям покинуть зону.");
								GUI.Label (new Rect (347, 272, 538, 164), "Я свяжусь с вами позже.");
								GUI.Label (new Rect (347, 284, 538, 164), "Удачи, командир.");
							} else if (main_gui.LANG == 4) {
								GUI.Label (new Rect (347, 224, 538, 164), "Sie müssen in den Außenposten, den ich auf der Karte  ");
								GUI.Label (new Rect (347, 236, 538, 164), "markiert habe eindringen und ihn sichern.");
								GUI.Label (new Rect (347, 248, 538, 164), "Sobald er Außenposten gesichert ist, können Ihre Pioniere  ");
								GUI.Label (new Rect (347, 260, 538, 164), "das Kommunikationssystem hacken, und die im Gebiet  ");
								GUI.Label (new Rect (347, 272, 538, 164), "patrouillierenden Jäger abziehen.");
								GUI.Label (new Rect (347, 284, 538, 164), "Ich melde mich später wieder.");
								GUI.Label (new Rect (347, 296, 538, 164), "Viel Glück, Commander.");
							} else if (main_gui.LANG == 5) {
								GUI.Label (new Rect (347, 224, 538, 164), "Debe infiltrarse y asegurar el puesto avanzado señalado en  ");
								GUI.Label (new Rect (347, 236, 538, 164), "el minimapa.");
								GUI.Label (new Rect (347, 248, 538, 164), "Una vez que el puesto avanzado esté asegurado, los ingenieros  ");
								GUI.Label (new Rect (347, 260, 538, 164), "podrán hackear los sistemas de comunicación y desviar los   ");
								GUI.Label (new Rect (347, 272, 538, 164), "Cruceros que patrullan la zona.");
								GUI.Label (new Rect (347, 284, 538, 164), "Me pondré en contacto con usted más tarde.");
								GUI.Label (new Rect (347, 296, 538, 164), "Buena suerte, Comandante.");
							}
				        }

				        if (m6_diag1)
				            PlayVoice(m6_diag1);
						vdone = isVoiceDone ();
						
						if (vdone == check) {
							mission_time = 10;
						} else {
							mission_time = 18;
							playing_voice = 0;
							
							commanderTalking = false;
							
							// Ending the first briefing lights the outpost marker and starts its
							// flashing.
							PointOne.active = true;
							showPoint = true;
							
							animateOBJ = 1;
							main_gui.SendMessage ("PlayIcon");
						}
					}
				} else if (Fighters_Away == 1) {
					if (mission_time >= 6 && mission_time < 18) {
						int Show_Text = PlayerPrefs.GetInt ("Text");
						if (Show_Text == 1) { 
							commanderTalk ();

							if (main_gui.LANG == 0) {
								GUI.Label (new Rect (347, 224, 538, 164), "Well done, the enemy fighters are moving out of this sector.");
								GUI.Label (new Rect (347, 236, 538, 164), "Now we need to secure the landing zones to make sure that  ");
								GUI.Label (new Rect (347, 248, 538, 164), "both the USF and the Noctari ships can land safely.");
								GUI.Label (new Rect (347, 260, 538, 164), "To do this, you need to destroy all the enemy AA guns   ");
								GUI.Label (new Rect (347, 272, 538, 164), "installed on the islands.");
							} else if (main_gui.LANG == 1) {
								GUI.Label (new Rect (347, 224, 538, 164), "Bon travail, les chasseurs ennemis quittent ce secteur.");
								GUI.Label (new Rect (347, 236, 538, 164), "Nous devons maintenant sécuriser les zones d'atterrissage");
								GUI.Label (new Rect (347, 248, 538, 164), "pour la Fédération Spatiale et les Noctari.");
								GUI.Label (new Rect (347, 260, 538, 164), "Pour cela, il faut détruire tous les canons de DCA que  ");
								GUI.Label (new Rect (347, 272, 538, 164), "l'ennemi a installés sur les îles.");
							} else if (main_gui.LANG == 2) {
								GUI.Label (new Rect (347, 224, 538, 164), "Ben fatto, i caccia nemici stanno lasciando questo settore.");
								GUI.Label (new Rect (347, 236, 538, 164), "Ora dobbiamo conquistare le zone d'atterraggio, così le  ");
								GUI.Label (new Rect (347, 248, 538, 164), "navi della FSU e dei Noctari potranno atterrare.");
								GUI.Label (new Rect (347, 260, 538, 164), "Per farlo, dovrai distruggere tutti i cannoni AA che il  ");
								GUI.Label (new Rect (347, 272, 538, 164), "nemico ha posizionato sulle isole.");
							} else if (main_gui.LANG == 3) {
								GUI.Label (new Rect (347, 224, 538, 164), "Очень хорошо. Вражеские истребители покидают сектор.");
								GUI.Label (new Rect (347, 236, 538, 164), "Теперь мы должны захватить зоны высадки, чтобы здесь ");
								GUI.Label (new Rect (347, 248, 538, 164), "могли сесть корабли ноктари и ОКФ.");
								GUI.Label (new Rect (347, 260, 538, 164), "Для этого нужно уничтожить вражеские зенитные орудия, которые");
								GUI.Label (new Rect (347, 272, 538, 164), "противник развернул на островах.");
							} else if (main_gui.LANG == 4) {
								GUI.Label (new Rect (347, 224, 538, 164), "Gut gemacht, die feindlichen Jäger verlassen diesen Sektor.");
								GUI.Label (new Rect (347, 236, 538, 164), "Jetzt müssen wir die Landezonen sichern, damit die Schiffe  ");
								GUI.Label (new Rect (347, 248, 538, 164), "der VRF und der Noctari sicher landen können.");
								GUI.Label (new Rect (347, 260, 538, 164), "Dafür müssen Sie alle Flakkanonen zerstören, die der Feind  ");
								GUI.Label (new Rect (347, 272, 538, 164), "auf den Inseln installiert hat.");
							} else if (main_gui.LANG == 5) {
								GUI.Label (new Rect (347, 224, 538, 164), "Buen trabajo. Los Cruceros enemigos están abandonando ");
								GUI.Label (new Rect (347, 236, 538, 164), "este sector.");
								GUI.Label (new Rect (347, 248, 538, 164), "Debemos asegurar las Zonas de Aterrizaje para que las naves ");
								GUI.Label (new Rect (347, 260, 538, 164), "Noctarias y de la USF puedan aterrizar sin peligro.");
								GUI.Label (new Rect (347, 272, 538, 164), "Para hacerlo, destruya todos los cañones AA enemigos que ");
								GUI.Label (new Rect (347, 284, 538, 164), "están instalados en las islas.");
							}
				        }
				        
				        if (m6_diag2)
				            PlayVoice(m6_diag2);
				            
						vdone = isVoiceDone ();
						
						if (vdone == check) {
							mission_time = 10;
						} else {
							mission_time = 18;
							playing_voice = 0;
							
							commanderTalking = false;
							
							// Ending the stage 1 briefing enables the AA triggers and starts
							// revealing the AA icons.
							Activate_AA_Triggers ();
							
							animateOBJ = 1;
							main_gui.SendMessage ("PlayIcon");
							
							Show_AA_Locations = 1;
						}
					}
				} else if (Fighters_Away == 3) {
					if (mission_time >= 6 && mission_time < 18) {
						int Show_Text = PlayerPrefs.GetInt ("Text");
						if (Show_Text == 1) { 
							commanderTalk ();

							if (main_gui.LANG == 0) {
								GUI.Label (new Rect (347, 224, 538, 164), "Skies are now clear and safe.");
								GUI.Label (new Rect (347, 236, 538, 164), "I'm signalling the Noctari forces, their delegation should ");
								GUI.Label (new Rect (347, 248, 538, 164), "arrive here shortly.");
							} else if (main_gui.LANG == 1) {
								GUI.Label (new Rect (347, 224, 538, 164), "Le ciel est maintenant sans risques.");
								GUI.Label (new Rect (347, 236, 538, 164), "Je préviens les troupes noctari, leur délégation devrait ");
								GUI.Label (new Rect (347, 248, 538, 164), "arriver bientôt.");
							} else if (main_gui.LANG == 2) {
								GUI.Label (new Rect (347, 224, 538, 164), "Ora i cieli sono liberi e sicuri.");
								GUI.Label (new Rect (347, 236, 538, 164), "Sto inviando un segnale alle forze Noctari, la loro ");
								GUI.Label (new Rect (347, 248, 538, 164), "delegazione arriverà fra poco.");
							} else if (main_gui.LANG == 3) {
								GUI.Label (new Rect (347, 224, 538, 164), "Теперь в небе безопасно..");
								GUI.Label (new Rect (347, 236, 538, 164), "Я отправлю сообщение силам ноктари, в скором времени ");
								GUI.Label (new Rect (347, 248, 538, 164), "они будут здесь.");
							} else if (main_gui.LANG == 4) {
								GUI.Label (new Rect (347, 224, 538, 164), "Der Luftraum ist jetzt sicher.");
								GUI.Label (new Rect (347, 236, 538, 164), "Ich signalisiere den Noctari Streitkräften, ihre Delegation ");
								GUI.Label (new Rect (347, 248, 538, 164), "sollte in Kürze eintreffen.");
							} else if (main_gui.LANG == 5) {
								GUI.Label (new Rect (347, 224, 538, 164), "El cielo es seguro.");
								GUI.Label (new Rect (347, 236, 538, 164), "Estoy señalando las fuerzas Noctarias. Su delegación debería ");
								GUI.Label (new Rect (347, 248, 538, 164), "llegar en unos instantes.");
							}
				        }

				        if (m6_diag3)
				            PlayVoice(m6_diag3);
						vdone = isVoiceDone ();
						
						if (vdone == check) {
							mission_time = 10;
						} else {
							// The clock goes back to 0 and the stage to 4, which the next pass
							// handles with no dialogue.
							mission_time = 0;
							playing_voice = 0;
							
							Fighters_Away = 4;
							
							commanderTalking = false;
						}
					}
				} else if (Fighters_Away == 4) {
					
					// Stage 4 lasts one pass. It moves straight to 5, shows the rendezvous marker,
					// retags LZ3 so that AI_Brain no longer uses it, and lands the Noctari drop
					// there.
					mission_time = 0;
					playing_voice = 0;
					
					Fighters_Away = 5;
					
					commanderTalking = false;
					
					PointTwo.active = true;
					PointTwo.SendMessage ("visible");
					
					LZ3.tag = "LandingZone_Player";
					
					LandNoctaeDrop ();
					
					Fighters_Away = 5;
					
					animateOBJ = 1;
					
					main_gui.SendMessage ("PlayIcon");
				} else if (Fighters_Away == 7) {	
					// The window opens at 2 s because Check_if_Player_Close_to_Noctae reset the
					// clock. When the clip ends, mission_time is not reset, so it climbs from
					// about 10 and takes roughly 8 s more to reach 18 and show the stage 8
					// objectives.
					if (mission_time >= 2 && mission_time < 14) {
						int Show_Text = PlayerPrefs.GetInt ("Text");
						if (Show_Text == 1) { 
							commanderTalk ();
							if (main_gui.LANG == 0) {
								GUI.Label (new Rect (347, 224, 538, 164), "Something's not right.");
								GUI.Label (new Rect (347, 236, 538, 164), "The USF ships have just activated their weapons. ");
								GUI.Label (new Rect (347, 248, 538, 164), "And I'm getting several dropship signals heading to your area.");
								GUI.Label (new Rect (347, 260, 538, 164), "Commander, the USF shot down the Noctari frigate in orbit.");
								GUI.Label (new Rect (347, 272, 538, 164), "It's a trap! Get out of there fast!");
								GUI.Label (new Rect (347, 284, 538, 164), "We can pick you up in a nearby LZ, I'm marking it on the ");
								GUI.Label (new Rect (347, 296, 538, 164), "minimap.");
							} else if (main_gui.LANG == 1) {
								GUI.Label (new Rect (347, 224, 538, 164), "Il se passe quelque chose.");
								GUI.Label (new Rect (347, 236, 538, 164), "Les vaisseaux de la Fédération ont activé leurs armes. ");
								GUI.Label (new Rect (347, 248, 538, 164), "Je détecte plusieurs navettes se dirigeant vers vous.");
								GUI.Label (new Rect (347, 260, 538, 164), "Commandant, la Fédération a abattu la frégate noctari en orbite.");
								GUI.Label (new Rect (347, 272, 538, 164), "C'est un piège ! Allez-vous-en vite !");
								GUI.Label (new Rect (347, 284, 538, 164), "On va vous récupérer sur une ZA proche, je la marque sur la ");
								GUI.Label (new Rect (347, 284, 538, 164), "minicarte.");
							} else if (main_gui.LANG == 2) {
								GUI.Label (new Rect (347, 224, 538, 164), "C'è qualcosa che non va.");
								GUI.Label (new Rect (347, 236, 538, 164), "Le navi della FSU hanno attivato le armi. ");
								GUI.Label (new Rect (347, 248, 538, 164), "E rilevo diverse navi da sbarco dirette verso la tua posizione.");
								GUI.Label (new Rect (347, 260, 538, 164), "Comandante, la FSU ha distrutto la fregata Noctari in orbita.");
								GUI.Label (new Rect (347, 272, 538, 164), "È una trappola! Allontanati subito!");
								GUI.Label (new Rect (347, 284, 538, 164), "Possiamo recuperarti in una ZA nelle vicinanze, te la segnalo");
								GUI.Label (new Rect (347, 296, 538, 164), " sulla minimappa.");
							} else if (main_gui.LANG == 3) {
								GUI.Label (new Rect (347, 224, 538, 164), "Что-то идет не так.");
								GUI.Label (new Rect (347, 236, 538, 164), "Флот ОКФ привел орудия в боевую готовность. Кроме того, к вам ");
								GUI.Label (new Rect (347, 248, 538, 164), "направляется несколько десантных кораблей.");
								GUI.Label (new Rect (347, 260, 538, 164), "Командир, ОКФ сбила фрегат ноктари на орбите!");
								GUI.Label (new Rect (347, 272, 538, 164), "Это ловушка! Выбирайтесь оттуда, скорее!");
								GUI.Label (new Rect (347, 284, 538, 164), "Мы можем забрать вас у ближайшей ЗВ, я отметил ее на мини-карте.");
							} else if (main_gui.LANG == 4) {
								GUI.Label (new Rect (347, 224, 538, 164), "Irgend etwas stimmt nicht.");
								GUI.Label (new Rect (347, 236, 538, 164), "Die VRF-Schiffe haben gerade ihre Waffen aktiviert. ");
								GUI.Label (new Rect (347, 248, 538, 164), "Und ich empfange die Signale mehrerer Landungsschiffe, die  ");
								GUI.Label (new Rect (347, 260, 538, 164), "sich auf Ihr Gebiet zu bewegen.");
								GUI.Label (new Rect (347, 272, 538, 164), "Commander, die VRF hat die Noctarifregatte im Orbit abgeschossen.");
								GUI.Label (new Rect (347, 284, 538, 164), "Das ist eine Falle! Verschwinden Sie von da, schnell!");
								GUI.Label (new Rect (347, 296, 538, 164), "Wir können Sie in einer nahegelegenen LZ aufnehmen.");
								GUI.Label (new Rect (347, 308, 538, 164), "Ich markiere sie auf der Karte.");
							} else if (main_gui.LANG == 5) {
								GUI.Label (new Rect (347, 224, 538, 164), "Algo no va bien.");
								GUI.Label (new Rect (347, 236, 538, 164), "Las naves de la USF acaban de activar sus armas. ");
								GUI.Label (new Rect (347, 248, 538, 164), "Detecto varias lanzaderas que se dirigen a su posición.");
								GUI.Label (new Rect (347, 260, 538, 164), "Comandante, la USF ha derribado la fragata Noctaria en órbita.");
								GUI.Label (new Rect (347, 272, 538, 164), "¡Es una trampa! ¡Abandone la zona!");
								GUI.Label (new Rect (347, 284, 538, 164), "Le podemos recoger en una Zona de Aterrizaje cercana.");
								GUI.Label (new Rect (347, 296, 538, 164), "La señalo en el minimapa.");
							}
				        }
				        
				        if (m6_diag4)
				            PlayVoice(m6_diag4);
				            	
						vdone = isVoiceDone ();
						
						if (vdone == check) {
							mission_time = 10;
						} else {
							playing_voice = 0;
							
							Fighters_Away = 8;
							
							commanderTalking = false;
							
							PointThree.active = true;
							PointThree.SendMessage ("visible");
							
							animateOBJ = 1;
							main_gui.SendMessage ("PlayIcon");
						}
					}
				} else if (Fighters_Away == 10) {
					// Opened by Check_Noctae_Near_EvacZone resetting the clock. When the clip
					// ends, it records victory in VICTORY and in the cargo, the same values that
					// HackVictory writes.
					if (mission_time >= 2 && mission_time < 14) {
						int Show_Text = PlayerPrefs.GetInt ("Text");
						if (Show_Text == 1) { 
							commanderTalk ();
							if (main_gui.LANG == 0) {
								GUI.Label (new Rect (347, 224, 538, 164), "Good work, Commander.");
								GUI.Label (new Rect (347, 236, 538, 164), "The dropship will be there any second.");
							} else if (main_gui.LANG == 1) {
								GUI.Label (new Rect (347, 224, 538, 164), "Bon travail, commandant.");
								GUI.Label (new Rect (347, 236, 538, 164), "La navette sera bientôt là.");
							} else if (main_gui.LANG == 2) {
								GUI.Label (new Rect (347, 224, 538, 164), "Ottimo lavoro, comandante.");
								GUI.Label (new Rect (347, 236, 538, 164), "La nave da sbarco arriverà fra pochi istanti.");
							} else if (main_gui.LANG == 3) {
								GUI.Label (new Rect (347, 224, 538, 164), "Очень хорошо, командир.");
								GUI.Label (new Rect (347, 236, 538, 164), "Десантный корабль прибудет с минуты на минуту.");
							} else if (main_gui.LANG == 4) {
								GUI.Label (new Rect (347, 224, 538, 164), "Gute Arbeit, Commander.");
								GUI.Label (new Rect (347, 236, 538, 164), "Das Landungsschiff wird jede Minute eintreffen.");
							} else if (main_gui.LANG == 5) {
								GUI.Label (new Rect (347, 224, 538, 164), "Buen trabajo, Comandante.");
								GUI.Label (new Rect (347, 236, 538, 164), "La lanzadera llegará en unos instantes.");
							}
				        }
				        
				        if (m6_diag5)
				            PlayVoice(m6_diag5);
				            
						vdone = isVoiceDone ();
						
						if (vdone == check) {
							mission_time = 10;
						} else {
							playing_voice = 0;
							
							Fighters_Away = 11;
							
							commanderTalking = false;
							
							VICTORY = 1;
							
	            GameObject InfoBody0 = GameObject.FindWithTag ("Platoon_Load");
	            Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
	            DropCargo.niveis_Tree5_Caraibas = true;
            	DropCargo.newCash = 20000;
            	DropCargo.GoodShip = 1;
						}
					}
				}

				// The Noctari-landed dialogue runs alongside stages 5 and 6 once Noctae_Special is
				// set. Its window reaches 54 s, and it holds mission_time at 19, so the stage
				// objectives stay visible while it plays. blabla_noctae makes it run once.
				if (Noctae_Special != null && blabla_noctae == false) {
					if (Fighters_Away == 5 || Fighters_Away == 6) {
						if (mission_time >= 2 && mission_time < 54) {
							int Show_Text = PlayerPrefs.GetInt ("Text");
							if (Show_Text == 1) { 
								commanderTalk ();

								if (main_gui.LANG == 0) {
									GUI.Label (new Rect (347, 224, 538, 164), "The Noctari have landed, Commander.");
									GUI.Label (new Rect (347, 236, 538, 164), "They just signalled their position to the USF ships.");
								} else if (main_gui.LANG == 1) {
									GUI.Label (new Rect (347, 224, 538, 164), "Les Noctari ont atterri, commandant.");
									GUI.Label (new Rect (347, 236, 538, 164), "Ils ont signalé leur position aux vaisseaux de la Fédération.");
								} else if (main_gui.LANG == 2) {
									GUI.Label (new Rect (347, 224, 538, 164), "Comandante, i Noctari sono atterrati.");
									GUI.Label (new Rect (347, 236, 538, 164), "Hanno segnalato la loro posizione alle navi della FSU.");
								} else if (main_gui.LANG == 3) {
									GUI.Label (new Rect (347, 224, 538, 164), "Ноктари сели на планету, командир.");
									GUI.Label (new Rect (347, 236, 538, 164), "Они передали свои координаты кораблям ОКФ.");
								} else if (main_gui.LANG == 4) {
									GUI.Label (new Rect (347, 224, 538, 164), "Die Noctari sind gelandet, Commander.");
									GUI.Label (new Rect (347, 236, 538, 164), "Sie haben gerade ihre Position an die VRF-Schiffe übermittelt.");
								} else if (main_gui.LANG == 5) {
									GUI.Label (new Rect (347, 224, 538, 164), "Los Noctarios han aterrizado, Comandante.");
									GUI.Label (new Rect (347, 236, 538, 164), "Acaban de transmitir su posición a las naves de la USF.");
								}
					        }
					        
					        if (m6_diag6)
					            PlayVoice(m6_diag6);
					            
							vdone = isVoiceDone ();
							
							if (vdone == check) {
								mission_time = 19;
							} else {
								playing_voice = 0;
								
								commanderTalking = false;
							
								blabla_noctae = true;
							}
						}
					}
				}
			} else {
				// Noctae Special disappeared/died... Mission is a FAIL
				if (mission_time >= 2 && mission_time < 14) {
					// CheckPlayerUnits reset the clock when the platoon went missing, so this
					// message opens at 2 s. Defeat is recorded when the clip stops.
					int Show_Text = PlayerPrefs.GetInt ("Text");
					if (Show_Text == 1) { 
						commanderTalk ();
						if (main_gui.LANG == 0) {
							GUI.Label (new Rect (347, 224, 538, 164), "The Noctari delegation is dead.");
							GUI.Label (new Rect (347, 236, 538, 164), "The mission has failed, Commander.");
						} else if (main_gui.LANG == 1) {
							GUI.Label (new Rect (347, 224, 538, 164), "La délégation noctari a été tuée.");
							GUI.Label (new Rect (347, 236, 538, 164), "La mission est un échec, commandant.");
						} else if (main_gui.LANG == 2) {
							GUI.Label (new Rect (347, 224, 538, 164), "La delegazione Noctari è stata assassinata.");
							GUI.Label (new Rect (347, 236, 538, 164), "La missione è fallita, comandante.");
						} else if (main_gui.LANG == 3) {
							GUI.Label (new Rect (347, 224, 538, 164), "Все ноктари погибли.");
							GUI.Label (new Rect (347, 236, 538, 164), "Задание провалено, командир.");
						} else if (main_gui.LANG == 4) {
							GUI.Label (new Rect (347, 224, 538, 164), "Die Delegation der Noctari ist tot.");
							GUI.Label (new Rect (347, 236, 538, 164), "Die Mission ist gescheitert, Commander.");
						} else if (main_gui.LANG == 5) {
							GUI.Label (new Rect (347, 224, 538, 164), "La delegación Noctaria ha sido eliminada.");
							GUI.Label (new Rect (347, 236, 538, 164), "La misión ha sido un fracaso, Comandante.");
						}
			        }
			        
			        if (m6_diag7)
			            PlayVoice(m6_diag7);
			            
					vdone = isVoiceDone ();
					
					if (vdone == check) {
						mission_time = 10;
					} else {
						DEFEAT = 1;
						
						GameObject InfoBody0 = GameObject.FindWithTag ("Platoon_Load");
			            Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
			            DropCargo.niveis_Tree5_Caraibas = false;
			            DropCargo.newCash = 0;
			            DropCargo.GoodShip = 1;
					}
				}
			}
			
			// The objectives panel appears once mission_time reaches 18 and main_gui.RenderGUI is
			// true. Stages 2, 3, 4, 7, 10 and 11 draw nothing here.
			if (mission_time >= 18 && main_gui.RenderGUI == check) {
				if (Fighters_Away == 0) {
					if (animateOBJ == 1)
						AnimateIcon ();
					else
						GUI.DrawTexture (new Rect (68, 22, 50, 50), Objectives_Icon);
					if (main_gui.LANG == 0) {
						GUI.Label (new Rect (124, 34, 538, 164), "- Infiltrate Enemy outpost.");
						GUI.Label (new Rect (124, 46, 538, 164), "- Divert fighters that patrol the area.");
					} else if (main_gui.LANG == 1) {
						GUI.Label (new Rect (124, 34, 538, 164), "- Infiltrez l'avant-poste ennemi.");
						GUI.Label (new Rect (124, 46, 538, 164), "- Détournez les chasseurs en patrouille.");
					} else if (main_gui.LANG == 2) {
						GUI.Label (new Rect (124, 34, 538, 164), "- Infiltrati nell'avamposto nemico.");
						GUI.Label (new Rect (124, 46, 538, 164), "- Allontana i caccia che pattugliano la zona.");
					} else if (main_gui.LANG == 3) {
						GUI.Label (new Rect (124, 34, 538, 164), "- Проникните на аванпост врага.");
						GUI.Label (new Rect (124, 46, 538, 164), "- Прикажите истребителям покинуть зону.");
					} else if (main_gui.LANG == 4) {
						GUI.Label (new Rect (124, 34, 538, 164), "- In feindlichen Außenposten eindringen.");
						GUI.Label (new Rect (124, 46, 538, 164), "- Im Gebiet patrouillierende Jäger abziehen.");
					} else if (main_gui.LANG == 5) {
						GUI.Label (new Rect (124, 34, 538, 164), "- Infiltrarse en el puesto avanzado enemigo.");
						GUI.Label (new Rect (124, 46, 538, 164), "- Desviar los Cruceros que patrullan la zona.");
					}
				} else if (Fighters_Away == 1) {

					if (animateOBJ == 1)
						AnimateIcon ();
					else
						GUI.DrawTexture (new Rect (68, 22, 50, 50), Objectives_Icon);
					
					// The counts are the ones CheckPlayerUnits last stored, so they can lag by up
					// to about 1.2 s. Only lines with targets left are drawn, and with both counts
					// at 0 the panel shows just the icon.
					if (countAA > 0 && countLZ > 0) {

						if (main_gui.LANG == 0) {
							GUI.Label (new Rect (124, 34, 838, 164), "- Destroy all Anti-Aircraft guns ( " + countAA + " left )");
							GUI.Label (new Rect (124, 46, 838, 164), "- Capture all landing zones ( " + countLZ + " left )");
						} else if (main_gui.LANG == 1) {
							GUI.Label (new Rect (124, 34, 838, 164), "- Détruisez tous les canons de DCA ( " + countAA + " left )");
							GUI.Label (new Rect (124, 46, 838, 164), "- Capturez toutes les zones d'atterrissage ( " + countLZ + " left )");
						} else if (main_gui.LANG == 2) {
							GUI.Label (new Rect (124, 34, 838, 164), "- Distruggi tutti i cannoni AA ( " + countAA + " left )");
							GUI.Label (new Rect (124, 46, 838, 164), "- Conquista tutte le zone d'atterraggio ( " + countLZ + " left )");
						} else if (main_gui.LANG == 3) {
							GUI.Label (new Rect (124, 34, 838, 164), "- Уничтожьте все зенитные орудия ( " + countAA + " left )");
							GUI.Label (new Rect (124, 46, 838, 164), "- Захватите все зоны высадки ( " + countLZ + " left )");
						} else if (main_gui.LANG == 4) {
							GUI.Label (new Rect (124, 34, 838, 164), "- Alle Flakkanonen zerstören ( " + countAA + " übrig )");
							GUI.Label (new Rect (124, 46, 838, 164), "- Alle Landezonen einnehmen ( " + countLZ + " übrig )");
						} else if (main_gui.LANG == 5) {
							GUI.Label (new Rect (124, 34, 838, 164), "- Destruir todos los cañones anti-aéreos ( " + countAA + " left )");
							GUI.Label (new Rect (124, 46, 838, 164), "- Capturar todas las Zonas de Aterrizaje ( " + countLZ + " left )");
						}
					} else if (countAA > 0) {
						if (main_gui.LANG == 0)
							GUI.Label (new Rect (124, 34, 838, 164), "- Destroy all Anti-Aircraft guns ( " + countAA + " left )");
						else if (main_gui.LANG == 1)
							GUI.Label (new Rect (124, 34, 838, 164), "- Détruisez tous les canons de DCA ( " + countAA + " left )");
						else if (main_gui.LANG == 2)
							GUI.Label (new Rect (124, 34, 838, 164), "- Distruggi tutti i cannoni AA ( " + countAA + " left )");
						else if (main_gui.LANG == 3)
							GUI.Label (new Rect (124, 34, 838, 164), "- Уничтожьте все зенитные орудия ( " + countAA + " left )");
						else if (main_gui.LANG == 4)
							GUI.Label (new Rect (124, 34, 838, 164), "- Alle Flakkanonen zerstören ( " + countAA + " übrig )");
						else if (main_gui.LANG == 5)
							GUI.Label (new Rect (124, 34, 838, 164), "- Destruir todos los cañones anti-aéreos ( " + countAA + " left )");
					} else if (countLZ > 0) {
						if (main_gui.LANG == 0)
							GUI.Label (new Rect (124, 34, 838, 164), "- Capture all Landing Zones ( " + countLZ + " left )");
						else if (main_gui.LANG == 1)
							GUI.Label (new Rect (124, 34, 838, 164), "- Capturez toutes les zones d'atterrissage ( " + countLZ + " left )");
						else if (main_gui.LANG == 2)
							GUI.Label (new Rect (124, 34, 838, 164), "- Conquista tutte le zone d'atterraggio ( " + countLZ + " left )");
						else if (main_gui.LANG == 3)
							GUI.Label (new Rect (124, 34, 838, 164), "- Захватите все зоны высадки ( " + countLZ + " left )");
						else if (main_gui.LANG == 4)
							GUI.Label (new Rect (124, 34, 838, 164), "- Alle Landezonen einnehmen ( " + countLZ + " übrig )");
						else if (main_gui.LANG == 5)
							GUI.Label (new Rect (124, 34, 838, 164), "- Capturar todas las Zonas de Aterrizaje ( " + countLZ + " left )");
					}
				} else if (Fighters_Away == 5) {
					// Stages 5 and 6 show the same rendezvous objectives.
					if (animateOBJ == 1)
						AnimateIcon ();
					else
						GUI.DrawTexture (new Rect (68, 22, 50, 50), Objectives_Icon);
					if (main_gui.LANG == 0) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Rendez-vous with Noctari Delegation at designated LZ.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Noctari delegation must survive.");
					} else if (main_gui.LANG == 1) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Retrouvez la délégation noctari à la ZA indiquée.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La délégation Noctari doit survivre.");
					} else if (main_gui.LANG == 2) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Incontrati con la delegazione Noctari presso la zona d'atterraggio designata.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La delegazione Noctari deve sopravvivere.");
					} else if (main_gui.LANG == 3) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Встретьтесь с делегацией ноктари в указанной зоне высадки.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Отряд ноктари должен уцелеть.");
					} else if (main_gui.LANG == 4) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Treffen mit noctarischer Delegation an der vorgesehenen Landezone.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Noctari-Delegation muss überleben.");
					} else if (main_gui.LANG == 5) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Reunirse con la Delegación Noctaria en la zona de aterrizaje indicada.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La delegación Noctaria debe sobrevivir.");
					}
				} else if (Fighters_Away == 6) {
					if (animateOBJ == 1)
						AnimateIcon ();
					else
						GUI.DrawTexture (new Rect (68, 22, 50, 50), Objectives_Icon);
					if (main_gui.LANG == 0) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Rendez-vous with Noctari Delegation at designated LZ.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Noctari delegation must survive.");
					} else if (main_gui.LANG == 1) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Retrouvez la délégation noctari à la ZA indiquée.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La délégation Noctari doit survivre.");
					} else if (main_gui.LANG == 2) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Incontrati con la delegazione Noctari presso la zona d'atterraggio designata.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La delegazione Noctari deve sopravvivere.");
					} else if (main_gui.LANG == 3) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Встретьтесь с делегацией ноктари в указанной зоне высадки.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Отряд ноктари должен уцелеть.");
					} else if (main_gui.LANG == 4) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Treffen mit noctarischer Delegation an der vorgesehenen Landezone.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Noctari-Delegation muss überleben.");
					} else if (main_gui.LANG == 5) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Reunirse con la Delegación Noctaria en la zona de aterrizaje indicada.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La delegación Noctaria debe sobrevivir.");
					}
				} else if (Fighters_Away == 8 || Fighters_Away == 9) {
					// Stages 8 and 9 share the escort objectives.
					if (animateOBJ == 1)
						AnimateIcon ();
					else
						GUI.DrawTexture (new Rect (68, 22, 50, 50), Objectives_Icon);
					if (main_gui.LANG == 0) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Escort Noctari squad to designated LZ.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Noctari delegation must survive.");
					} else if (main_gui.LANG == 1) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Escortez la section Noctari à la ZA indiquée.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La délégation Noctari doit survivre.");
					} else if (main_gui.LANG == 2) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Scorta la squadra Noctari alla ZA designata.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La delegazione Noctari deve sopravvivere.");
					} else if (main_gui.LANG == 3) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Сопроводите отряд ноктари к отмеченной ЗВ.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Отряд ноктари должен уцелеть.");
					} else if (main_gui.LANG == 4) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Noctarigruppe zur designierten LZ eskortieren.");
						GUI.Label (new Rect (124, 46, 838, 164), "- Noctari-Delegation muss überleben.");
					} else if (main_gui.LANG == 5) {
						GUI.Label (new Rect (124, 34, 838, 164), "- Escoltar la unidad Noctaria hasta la Zona de Aterrizaje indicada.");
						GUI.Label (new Rect (124, 46, 838, 164), "- La delegación Noctaria debe sobrevivir.");
					}
				}
			}
		}
	}
	
	public virtual void Main ()
	{
	}
}
