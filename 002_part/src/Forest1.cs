/*
 * Runs one mission on the Unity frame loop: Update drives enemy reinforcements and timers, while
 * OnGUI steps a phase value, GUI_TALK, through briefings, objectives and the outcome. The player
 * first takes landing zones 1 to 4, which CheckPlayerUnits detects to start phase 1. After its
 * briefing, phase 2 reveals three markers and phase 3 runs a 120 s countdown, then a 900 s hold in
 * which LetsAttack sends a wave every 60 s and CheckLZ_belong_to_player requires zones 1, 3 and P
 * to stay player-tagged. Enemy-tagged zones call dropships near Blue units through AIBrain, and
 * Check_Spawn_Tzanar adds a heavy unit every 240 s. Outcomes are set in VICTORY or DEFEAT and
 * written to the Dropship_Cargo on the Platoon_Load object, and the next OnGUI pass turns them
 * into gameOver and Victory_Script or Defeat_Script messages.
 */
using UnityEngine;

[System.Serializable]
public class Forest1 : MonoBehaviour
{
	/// <summary>
	/// Landing zones are read by their tag. While a zone is tagged LandingZone_AI, AIBrain can call
	/// drops from it. When zones 1 to 4 all carry LandingZone_Player, CheckPlayerUnits moves the
	/// mission to phase 1.
	/// </summary>
	public GameObject landingZoneAI1;
	public GameObject landingZoneAI2;
	public GameObject landingZoneAI3;
	public GameObject landingZoneAI4;
	public GameObject landingZoneAI5;
	/// <summary>
	/// Zone outside AIBrain's five; with zones 1 and 3 it is one of the three
	/// CheckLZ_belong_to_player requires during the hold, and one of LetsAttack's three possible
	/// destinations.
	/// </summary>
	public GameObject landingZoneAIP;
	/// <summary>
	/// Commander lines for the intro, the reinforcement warning, two hold updates and the closing
	/// message. An unassigned clip is skipped, and its dialogue ends as soon as the voice source
	/// reports it is not playing.
	/// </summary>
	public AudioClip m14_diag1;
	public AudioClip m14_diag2;
	public AudioClip m14_diag3;
	public AudioClip m14_diag4;
	public AudioClip m14_diag5;
	/// <summary>
	/// When 1, commanderTalk draws the photo-and-text layout instead of the single frame; X and Y
	/// add to the text panel's width and height.
	/// </summary>
	public	int	big_window = 0;
	public 	int X = 0;
	public 	int Y = 0;
	/// <summary>
	/// Set to 1 by CheckLZ_belong_to_player; OnGUI then skips the normal phases and records a
	/// defeat once.
	/// </summary>
	public int PLAYER_LOST = 0;
	
	/// <summary>
	/// Markers switched on one second apart during phase 2, each with a warning sound.
	/// </summary>
	public GameObject point1;
	public GameObject point2;
	public GameObject point3;
	/// <summary>
	/// Drop points LetsAttack picks from with equal odds.
	/// </summary>
	public Transform point1_drop;
	public Transform point2_drop;
	public Transform point3_drop;
	public Transform Ai_attack_Pos1;
	public Transform Ai_attack_Pos2;
	/// <summary>
	/// Prefabs Check_Spawn_Tzanar alternates between: Heavy1 at odd-numbered AI_Attack points,
	/// Heavy2 at even ones.
	/// </summary>
	public GameObject Heavy1;
	public GameObject Heavy2;
	
	/// <summary>
	/// Candidate spawn points tried in order 1 to 12 by Check_Spawn_Tzanar.
	/// </summary>
	public Transform AI_Attack1;
	public Transform AI_Attack2;
	public Transform AI_Attack3;
	public Transform AI_Attack4;
	public Transform AI_Attack5;
	public Transform AI_Attack6;
	public Transform AI_Attack7;
	public Transform AI_Attack8;
	public Transform AI_Attack9;
	public Transform AI_Attack10;
	public Transform AI_Attack11;
	public Transform AI_Attack12;
	/// <summary>
	/// Seconds since the last heavy spawn attempt, reset every 240 s whether or not a unit spawned.
	/// </summary>
	public float Time_to_spawn_AI;
	/// <summary>
	/// Blue unit that the latest Distante_to_Inst call found in the 90 to 110 band; spawned heavies
	/// are sent to its position.
	/// </summary>
	public Transform Destino_Attack;
	
	public int nowi = 0;
	/// <summary>
	/// mtimer counts hold time once ready_attack is 1 and drives the updates at 500 and 700 s and
	/// the completion past 900 s. ntimer counts the 120 s pre-attack countdown. Both advance in
	/// Update, and only in phases 2 and 3.
	/// </summary>
	public float mtimer = 0;
	public float ntimer = 0;
	/// <summary>
	/// Receives the PlayVoice message; its AudioSource tells whether a line is still playing.
	/// </summary>
	public	GameObject voiceAudio;
	/// <summary>
	/// 0 during the countdown, 1 once the hold and the 60 s wave cycle have started.
	/// </summary>
	public int ready_attack = 0;
	
	/// <summary>
	/// Seconds toward the next LetsAttack; reset to zero at each wave.
	/// </summary>
	public float AttackTimer = 0;
	/// <summary>
	/// Seconds into phase 2; markers appear at 1, 2 and 3 s.
	/// </summary>
	public float show_time;
	/// <summary>
	/// Holds isVoiceDone's result, which is true while the voice source is still playing.
	/// </summary>
	public bool vdone = false;
	public int mission_id = 0;
	/// <summary>
	/// mission_time times the intro and phase 1 briefings and opens the objective panel at 18 s.
	/// mission_time2 times the two hold updates and the closing message.
	/// </summary>
	public float mission_time = 0;
	public float mission_time2 = 0;
	public float check_enemy_near = 0.0f;
	public float timeTo_Instantiate = 0.0f;
	/// <summary>
	/// The main camera's mainFrame, fetched in Start. Its GUI_ENABLED, LANG and RenderGUI values
	/// are read, and it is the target of the GUI messages.
	/// </summary>
	public	mainFrame			main_gui;
	public	Texture2D Objectives_Icon;
	/// <summary>
	/// Current frame, 1 to 10, of the objective icon animation that plays while animateOBJ is 1.
	/// </summary>
	public	int objID = 1;
	public	int animateOBJ = 0;
	public float animateObjectiveTimer = 0;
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
	/// <summary>
	/// levelSetupDone latches the one-time setup that Update runs once setupLevel passes one
	/// second.
	/// </summary>
	public	int levelSetupDone = 0;
	public 	float setupLevel = 0;
	/// <summary>
	/// commanderTalking keeps commanderTalk from restarting the movie on every GUI pass; each
	/// dialogue clears it when its line ends so the next one starts afresh.
	/// </summary>
	public	MovieTexture	commanderTexture;
	public	Texture2D		commanderGUI;
	public	bool			commanderTalking = false;
	public	Texture2D		commanderGUI_photoF;
	public	Texture2D		commanderGUI_talkF;
	public	bool			canTalk = false;
	
	/// <summary>
	/// Prefab spawned by CallDropShip; the newest clone is kept in DropS.
	/// </summary>
	public GameObject AI_DropShip;
	/// <summary>
	/// Latch so PlayVoice starts a clip once; dialogue code clears it when the clip stops.
	/// </summary>
	public int playing_voice = 0;
	/// <summary>
	/// Seconds toward the next unit check; reset to -0.2 so checks come every 1.2 s.
	/// </summary>
	public float checkPlayerUnits = 0.0f;
	/// <summary>
	/// Receives Victory_Script or Defeat_Script when the game ends.
	/// </summary>
	public MonoBehaviour endScript;
	/// <summary>
	/// Set once OnGUI has sent the end messages; after that OnGUI does nothing.
	/// </summary>
	public int gameEnded = 0;
	public int VICTORY = 0;
	public int DEFEAT = 0;
	/// <summary>
	/// Last dropship made by CallDropShip. Callers message it straight after that call, so the call
	/// must come first.
	/// </summary>
	public GameObject DropS;
	public float playerTime = 0.0f;
	public int playerNear = 0;
	/// <summary>
	/// Starts at 8 and drops by one per FuelDepotGone call.
	/// </summary>
	public int FuelDepots = 8;
	public GameObject AI_Gunship1;
	public GameObject AI_Gunship2;
	
	/// <summary>
	/// Mission phase: 0 take zones 1 to 4, 1 reinforcement briefing, 2 marker reveal, 3 countdown
	/// and then hold.
	/// </summary>
	public int GUI_TALK = 0;
	/// <summary>
	/// Per-zone AIBrain timers. Each runs only while its zone is tagged LandingZone_AI and resets
	/// when that zone calls a drop.
	/// </summary>
	public float time1 = 0;
	public float time2 = 0;
	public float time3 = 0;
	public float time4 = 0;
	public float time5 = 0;
	public float time_to_attack1 = 0;
	public float time_to_attack2 = 0;
	public float time_to_attack3 = 0;
	public float time_to_attack4 = 0;
	/// <summary>
	/// Position of the Blue unit checkPlayerDistance last matched; AIBrain sends it as the drop's
	/// Destiny.
	/// </summary>
	public Vector3 Ai_attack_Posf;
	/// <summary>
	/// Seconds until the first gunship, 210; later ones come 190 s apart.
	/// </summary>
	public float nextAttackv = 10 * 21;
	/// <summary>
	/// Position FindAttackPlace chose; gunships spawn there and are aimed at it.
	/// </summary>
	public Vector3 AttackPlace;
	
	/// <summary>
	/// Unhappy faction count and flags. Unhappy_Factions only raises them, so they carry over from
	/// one call to the next.
	/// </summary>
	public int cnt_enemy = 0;
	public bool santos_attack = false;
	public bool uber_attack = false;
	public bool northstar_attack = false;
	public bool leonis_attack = false;
	public bool rgc_attack = false;
	public bool elc_attack = false;
	
	/// <summary>
	/// Seconds since the level loaded; CheckPlayerUnits runs only after 26 s.
	/// </summary>
	public float tempo_check = 0.0f;
	/// <summary>
	/// G_VICTORY 1 means the hold is complete and the closing message is running. blaTalk counts
	/// the hold updates already given: 0, 1 or 2.
	/// </summary>
	public int G_VICTORY = 0;
	public int blaTalk = 0;
	
	/// <summary>
	/// Returns 1 if any Blue unit is nearer than 90 or farther than 110 from dist1, else 0. So 0
	/// means every Blue unit lies in that band, or none exist. Each unit in the band overwrites
	/// Destino_Attack, so it ends on the last such unit. Units at 100 and 105 give 0, with the
	/// later of the two as target; units at 95 and 150 give 1. With no Blue units the result is 0
	/// and Destino_Attack keeps its old value.
	/// </summary>
	public virtual int Distante_to_Inst( Vector3 dist1 )
	{
		GameObject[] myPlatoon1 = null;
		int nowdist = 0;
		
		myPlatoon1 = GameObject.FindGameObjectsWithTag("Blue");
		foreach ( GameObject eP1 in myPlatoon1 )
		{
			var dst = Vector3.Distance( dist1, eP1.transform.position );
			if(dst < 90 || dst > 110)
			{
				nowdist = 1;
			}
			else if(dst >= 90 && dst <= 110)
			{
				Destino_Attack = eP1.transform;
			}
		}
		
		return nowdist;
	}
	
	/// <summary>
	/// Every 240 s, tries the twelve AI_Attack points in order and spawns one heavy at the first
	/// point where Distante_to_Inst returns 0. The heavy is ordered to Destino_Attack's position
	/// and sent NoCover_Retreat. ready_to_spawn skips the later points once one has spawned.
	/// </summary>
	public virtual void Check_Spawn_Tzanar()
	{
		Time_to_spawn_AI += Time.deltaTime;
		
		if(Time_to_spawn_AI >= 240)
		{
			// Reset before the search, so a search that finds no point still waits another full
			// 240 s.
			Time_to_spawn_AI = 0;
			int ready_to_spawn = 0;
			// Destino_Attack is set by this same call, so each spawn moves toward the unit found
			// for its own point.
			int dd = Distante_to_Inst( AI_Attack1.position );
			
			if ( dd == 0 )
			{
				var cloneHeavy1 = (GameObject)Instantiate(Heavy1, AI_Attack1.position, Quaternion.identity);
				cloneHeavy1.SendMessage("MovePlatoon",Destino_Attack.position);
				cloneHeavy1.SendMessage("NoCover_Retreat");
				ready_to_spawn++;
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack2.position );
				if ( dd == 0 )
				{
					var cloneHeavy3 = (GameObject)Instantiate(Heavy2, AI_Attack2.position, Quaternion.identity);
					cloneHeavy3.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy3.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack3.position );
				if ( dd == 0 )
				{
					var cloneHeavy3 = (GameObject)Instantiate(Heavy1, AI_Attack3.position, Quaternion.identity);
					cloneHeavy3.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy3.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack4.position );
				if ( dd == 0 )
				{
					var cloneHeavy4 = (GameObject)Instantiate(Heavy2, AI_Attack4.position, Quaternion.identity);
					cloneHeavy4.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy4.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}		
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack5.position );
				if ( dd == 0 )
				{
					var cloneHeavy5 = (GameObject)Instantiate(Heavy1, AI_Attack5.position, Quaternion.identity);
					cloneHeavy5.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy5.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack6.position );
				if ( dd == 0 )
				{
					var cloneHeavy6 = (GameObject)Instantiate(Heavy2, AI_Attack6.position, Quaternion.identity);
					cloneHeavy6.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy6.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}

			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack7.position );
				if ( dd == 0 )
				{
					var cloneHeavy5 = (GameObject)Instantiate(Heavy1, AI_Attack7.position, Quaternion.identity);
					cloneHeavy5.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy5.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack8.position );
				if ( dd == 0 )
				{
					var cloneHeavy6 = (GameObject)Instantiate(Heavy2, AI_Attack8.position, Quaternion.identity);
					cloneHeavy6.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy6.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack9.position );
				if ( dd == 0 )
				{
					var cloneHeavy5 = (GameObject)Instantiate(Heavy1, AI_Attack9.position, Quaternion.identity);
					cloneHeavy5.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy5.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack10.position );
				if ( dd == 0 )
				{
					var cloneHeavy6 = (GameObject)Instantiate(Heavy2, AI_Attack10.position, Quaternion.identity);
					cloneHeavy6.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy6.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack11.position );
				if ( dd == 0 )
				{
					var cloneHeavy5 = (GameObject)Instantiate(Heavy1, AI_Attack11.position, Quaternion.identity);
					cloneHeavy5.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy5.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
			
			if(ready_to_spawn < 1)
			{
				dd = Distante_to_Inst( AI_Attack12.position );
				if ( dd == 0 )
				{
					var cloneHeavy6 = (GameObject)Instantiate(Heavy2, AI_Attack12.position, Quaternion.identity);
					cloneHeavy6.SendMessage("MovePlatoon",Destino_Attack.position);
					cloneHeavy6.SendMessage("NoCover_Retreat");
					ready_to_spawn++;
				}
			}
		
		}
	}
	
	/// <summary>
	/// Writes the same victory rewards as Gimme_Prize: 22000 cash, GoodShip 1, and noctae status
	/// capped at 90.
	/// </summary>
	public virtual void HackVictory()
	{
		// Sets VICTORY directly, so the next OnGUI pass ends the game without the closing
		// dialogue.
		VICTORY = 1;
		var pl_load = GameObject.FindWithTag("Platoon_Load");
		var status = (Dropship_Cargo)pl_load.GetComponent(typeof(Dropship_Cargo));
		
		status.niveis_Eliminate_Forest_Outpost = true;
		status.newCash = 22000;
		status.GoodShip = 1;
		int noc = status.noctae_status;
		noc = noc + 10;
		if(noc <= 90)
			status.noctae_status = noc;
	}
	
	/// <summary>
	/// A FuelDepot_Detonation sends this once when its depot blows: one depot fewer, and the
	/// objective icon plays, as Industrial1.TruckGone does for a launcher.
	/// </summary>
	public virtual void FuelDepotGone()
	{
		FuelDepots--;
		// With animateOBJ at 1, OnGUI plays the ten-frame icon through AnimateIcon once the
		// objective panel is showing.
		animateOBJ = 1;
		main_gui.SendMessage("PlayIcon");
	}
	
	/// <summary>
	/// Sends Remove_Obs to each Blue object that has an Engineer, Marine1 or T_Mech component. The
	/// components are checked in that order, so each object gets the message at most once. Update
	/// calls this once, about one second after load.
	/// </summary>
	public virtual void Setup_Marines()
	{
		GameObject[] myPlatoon1 = null;
		
		myPlatoon1 = GameObject.FindGameObjectsWithTag("Blue");
		foreach ( GameObject eP1 in myPlatoon1 )
		{
			Component myEngineer = eP1.GetComponent("Engineer");
			if ( myEngineer )
			{
				eP1.SendMessage("Remove_Obs");
			}
			else
			{
				Component myGuard = eP1.GetComponent("Marine1");
				if ( myGuard )
				{
					eP1.SendMessage("Remove_Obs");
				}
				else
				{
					Component myMech = eP1.GetComponent("T_Mech");
					if ( myMech )
					{
						eP1.SendMessage("Remove_Obs");
					}
				}
			}		
		}
	}
	/// <summary>
	/// Sends the clip only when no line is marked as playing. playing_voice stays 1 until the
	/// calling dialogue sees the clip stop and clears it, so calling this on every GUI pass starts
	/// the clip once.
	/// </summary>
	public virtual void PlayVoice(AudioClip avoz)
	{
		if(playing_voice == 0)
		{
			voiceAudio.SendMessage("PlayVoice",avoz);
			playing_voice = 1;
		}
	}
	/// <summary>
	/// Returns true while the voice AudioSource is playing, so callers treat true as still talking.
	/// </summary>
	public virtual bool isVoiceDone()
	{
		return voiceAudio.audio.isPlaying;
	}
	/// <summary>
	/// Counts the player's units on its own timer: objects tagged Player_Platoon, or, if there are
	/// none, Blue objects with a T_Mech. Zero units records a defeat in Dropship_Cargo with no
	/// cash. Otherwise, in phase 0, all four of zones 1 to 4 being player-tagged starts phase 1.
	/// </summary>
	public virtual void CheckPlayerUnits()
	{
		checkPlayerUnits += Time.deltaTime;
		if(checkPlayerUnits >= 1.0f)
		{
			// Setting -0.2 rather than 0 puts later checks 1.2 s apart, after a first one at 1 s.
			checkPlayerUnits = -0.2f;
			int cntUnits =0;
			
			GameObject[] myPlatoon1 = null;
			myPlatoon1 = GameObject.FindGameObjectsWithTag("Player_Platoon");
			foreach ( GameObject eP1 in myPlatoon1 )
			{
				cntUnits++;
			}
		
			if(cntUnits == 0)
			{
				// T_Mech units count only when no Player_Platoon object exists.
				myPlatoon1 = GameObject.FindGameObjectsWithTag("Blue");
				foreach ( GameObject eP1 in myPlatoon1 )
				{
					var mech = (T_Mech)eP1.GetComponent(typeof(T_Mech));
					if(mech)
						cntUnits++;
				}
			}
		
			if(cntUnits == 0 )
			{
				// OnGUI turns this flag into the gameOver and Defeat_Script messages on its next
				// pass.
				DEFEAT = 1;
				
				var pl_load = GameObject.FindWithTag("Platoon_Load");
				var status = (Dropship_Cargo)pl_load.GetComponent(typeof(Dropship_Cargo));
				status.niveis_Eliminate_Forest_Outpost = false;
				status.newCash = 0;
				status.GoodShip = 1;
			}
			else
			{
				if(GUI_TALK == 0)
				{
					int cnt_pts = 0;
					// Zone 5 is not counted, so zones 1 to 4 alone decide the objective.
					if(landingZoneAI1.tag == "LandingZone_Player")
						cnt_pts++;
					if(landingZoneAI2.tag == "LandingZone_Player")
						cnt_pts++;
					if(landingZoneAI3.tag == "LandingZone_Player")
						cnt_pts++;
					if(landingZoneAI4.tag == "LandingZone_Player")
						cnt_pts++;
					
					// Meeting the objective starts the GUI_TALK 1 briefing of the hold phase by
					// resetting mission_time to zero. Gimme_Prize writes the rewards at its end.
					if(cnt_pts >= 4)
					{
						GUI_TALK = 1;
						mission_time = 0;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Writes the win into Dropship_Cargo: the outpost is marked eliminated, newCash 22000,
	/// GoodShip 1. noctae_status rises by 10 only if the result stays at or under 90: from 85 the
	/// sum 95 is discarded and the status stays 85, while 80 becomes 90.
	/// </summary>
	public virtual void Gimme_Prize()
	{
		VICTORY = 1;
		var pl_load = GameObject.FindWithTag("Platoon_Load");
		var status = (Dropship_Cargo)pl_load.GetComponent(typeof(Dropship_Cargo));
		status = (Dropship_Cargo)pl_load.GetComponent(typeof(Dropship_Cargo));
		status.niveis_Eliminate_Forest_Outpost = true;
		status.newCash = 22000;
		status.GoodShip = 1;
		int noc = status.noctae_status;
		noc = noc + 10;
		if(noc <= 90)
			status.noctae_status = noc;
	}
	
	/// <summary>
	/// On the first call of a dialogue, starts the commander movie looping, then draws it with its
	/// frame. The frame is the single wide image when big_window is 0, or photo and text panels
	/// sized by X and Y when it is 1. Called on each GUI pass while a dialogue is showing.
	/// </summary>
	public virtual void commanderTalk()
	{
		if(!commanderTalking)
		{
			commanderTexture.loop = true;
			commanderTexture.Play();
			commanderTalking = true;
		}
		
		// Drawn before the frame textures, so they sit on top of the movie.
		GUI.DrawTexture(new Rect(160,178,162,160),commanderTexture);
		
		if(big_window == 0)
			GUI.DrawTexture(new Rect(141,162,650,186),commanderGUI);
		else
		{
			GUI.DrawTexture(new Rect(149,169,173,177),commanderGUI_photoF);
			GUI.DrawTexture(new Rect(317,168,493+X,186+Y),commanderGUI_talkF);
		}
	}
	
	/// <summary>
	/// Fetches the mainFrame on the MainCamera-tagged object; Update and OnGUI use main_gui from
	/// their first call.
	/// </summary>
	public virtual void  Start()
	{
		GameObject cam = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)cam.GetComponent(typeof(mainFrame));
	}
	
	// faz o check da nossa distancia em relacao a target position
	public virtual int checkPlayerDistance( Vector3 myPos )
	{
		// Returns the truncated distance of the last Blue unit within 100 of myPos, in
		// FindGameObjectsWithTag order, and stores that unit's position in Ai_attack_Posf; 2000
		// means no unit is in range. It is the last match, not the nearest: matches at 40 then 80
		// return 80.
		int nowdist = 2000;
		
		GameObject[] myPlatoon = null;
		myPlatoon = GameObject.FindGameObjectsWithTag("Blue");
		foreach ( GameObject eP in myPlatoon )
		{
			var dfdf = Vector3.Distance( eP.transform.position, myPos );
			if(dfdf < 100)
			{
				nowdist = (int)dfdf;
				Ai_attack_Posf = eP.transform.position;
			}
		}
			
		return nowdist;
			
	}
	
	/// <summary>
	/// Counts nextAttackv down. At zero it spawns a gunship at the place FindAttackPlace picks and
	/// sends it TargetPosition with that same point, and the next one comes 190 s later. AIBrain
	/// calls this every frame.
	/// </summary>
	public virtual void AGunShips()
	{
		nextAttackv -= Time.deltaTime;
		if(nextAttackv <= 0)
		{
			FindAttackPlace();
			int r = Random.Range(0, 100);
			r = 52;
			
			GameObject cloneGunShip;
			if(r < 50)
				cloneGunShip = (GameObject)Instantiate(AI_Gunship1, AttackPlace, Quaternion.identity);
			else
				cloneGunShip = (GameObject)Instantiate(AI_Gunship2, AttackPlace, Quaternion.identity);
			
			cloneGunShip.SendMessage("TargetPosition", AttackPlace);
			
			nextAttackv = 10 * 19;
		}
	}
	
	/// <summary>
	/// Sets AttackPlace to the position of the last Blue object without a myTurret component. With
	/// no such object, it keeps the previous point.
	/// </summary>
	public virtual void FindAttackPlace()
	{
		GameObject[] myPlatoon1 = null;
		
		myPlatoon1 = GameObject.FindGameObjectsWithTag("Blue");
		foreach ( GameObject eP1 in myPlatoon1 )
		{
			var turret = (myTurret)eP1.GetComponent(typeof(myTurret));
			if ( !turret )
			{
				AttackPlace = eP1.transform.position;
			}
		}
	}
	
	/// <summary>
	/// Checks the six faction standings in Dropship_Cargo and flags each one below 40. It returns
	/// one flagged faction: 1 santos, 2 uber, 3 northstar, 4 leonis, 5 rgc, 6 elc, or 0 when none
	/// is flagged. The winner comes from scanning the flags in one of several fixed orders, picked
	/// at random according to how many are flagged.
	/// </summary>
	public virtual int Unhappy_Factions()
	{
		bool ok = true;
		int selc = 0;
		GameObject pl_load = null;
		
		pl_load = GameObject.FindWithTag("Platoon_Load");
		var status = (Dropship_Cargo)pl_load.GetComponent(typeof(Dropship_Cargo));
		
		// Below 40 counts as unhappy; 40 itself does not.
		int myStatus = status.santos_status;
		if(myStatus < 40)
		{
			santos_attack = true;
			cnt_enemy++;
		}
		
		myStatus = status.uber_status;
		if(myStatus < 40)
		{
			uber_attack = true;
			cnt_enemy++;
		}
		
		myStatus = status.northstar_status;
		if(myStatus < 40)
		{
			northstar_attack = true;
			cnt_enemy++;
		}
		
		myStatus = status.leonis_status;
		if(myStatus < 40)
		{
			leonis_attack = true;
			cnt_enemy++;
		}
		
		myStatus = status.rgc_status;
		if(myStatus < 40)
		{
			rgc_attack = true;
			cnt_enemy++;
		}
		
		myStatus = status.elc_status;
		if(myStatus < 40)
		{
			elc_attack = true;
			cnt_enemy++;
		}
		
		// With one flag the fixed order finds it. With two, the forward and reverse orders give
		// each an even chance.
		if(cnt_enemy > 0)
		{
			if(cnt_enemy == 1)
			{
				if(santos_attack == ok)
					selc = 1;
				else if(uber_attack == ok)
					selc = 2;
				else if(northstar_attack == ok)
					selc = 3;
				else if(leonis_attack == ok)
					selc = 4;
				else if(rgc_attack == ok)
					selc = 5;
				else if(elc_attack == ok)
					selc = 6;
			}
			else if(cnt_enemy == 2)
			{
				int ra = Random.Range(0, 100);
				if(ra < 50)
				{
					if(santos_attack == ok)
						selc = 1;
					else if(uber_attack == ok)
						selc = 2;
					else if(northstar_attack == ok)
						selc = 3;
					else if(leonis_attack == ok)
						selc = 4;
					else if(rgc_attack == ok)
						selc = 5;
					else if(elc_attack == ok)
						selc = 6;
				}
				else
				{
					if(elc_attack == ok)
						selc = 6;
					else if(rgc_attack == ok)
						selc = 5;
					else if(leonis_attack == ok)
						selc = 4;
					else if(northstar_attack == ok)
						selc = 3;
					else if(uber_attack == ok)
						selc = 2;
					else if(santos_attack == ok)
						selc = 1;
				}
				
			}
			else if(cnt_enemy == 3)
			{
				// Int Random.Range excludes the maximum, so 0 to 89 splits into three equal
				// thirds: forward, reverse, and a leonis-first order.
				int ra = Random.Range(0, 90);
				if(ra < 30)
				{
				if(santos_attack == ok)
					selc = 1;
				else if(uber_attack == ok)
					selc = 2;
				else if(northstar_attack == ok)
					selc = 3;
				else if(leonis_attack == ok)
					selc = 4;
				else if(rgc_attack == ok)
					selc = 5;
				else if(elc_attack == ok)
					selc = 6;
				}
				else if(ra >= 30 && ra < 60)
				{
					if(elc_attack == ok)
						selc = 6;
					else if(rgc_attack == ok)
						selc = 5;
					else if(leonis_attack == ok)
						selc = 4;
					else if(northstar_attack == ok)
						selc = 3;
					else if(uber_attack == ok)
						selc = 2;
					else if(santos_attack == ok)
						selc = 1;
				}
				else
				{
					if(leonis_attack == ok)
						selc = 4;
					else if(northstar_attack == ok)
						selc = 3;
					else if(elc_attack == ok)
						selc = 6;
					else if(uber_attack == ok)
						selc = 2;
					else if(rgc_attack == ok)
						selc = 5;
					else if(santos_attack == ok)
						selc = 1;
				}
			
			}
			else
			{
				// 0 to 119 splits into four quarters, each with its own scan order. A flagged
				// leonis wins at least the two quarters that scan it first.
				int ra = Random.Range(0, 120);
				if(ra < 30)
				{
					if(santos_attack == ok)
						selc = 1;
					else if(uber_attack == ok)
						selc = 2;
					else if(northstar_attack == ok)
						selc = 3;
					else if(leonis_attack == ok)
						selc = 4;
					else if(rgc_attack == ok)
						selc = 5;
					else if(elc_attack == ok)
						selc = 6;
				}
				else if(ra >= 30 && ra < 60)
				{
					if(elc_attack == ok)
						selc = 6;
					else if(rgc_attack == ok)
						selc = 5;
					else if(leonis_attack == ok)
						selc = 4;
					else if(northstar_attack == ok)
						selc = 3;
					else if(uber_attack == ok)
						selc = 2;
					else if(santos_attack == ok)
						selc = 1;
				}
				else if(ra >= 60 && ra < 90)
				{
					if(leonis_attack == ok)
						selc = 4;
					else if(northstar_attack == ok)
						selc = 3;
					else if(elc_attack == ok)
						selc = 6;
					else if(uber_attack == ok)
						selc = 2;
					else if(rgc_attack == ok)
						selc = 5;
					else if(santos_attack == ok)
						selc = 1;
				}
				else
				{
					if(leonis_attack == ok)
						selc = 4;
					else if(santos_attack == ok)
						selc = 1;
					else if(uber_attack == ok)
						selc = 2;
					else if(northstar_attack == ok)
						selc = 3;
					else if(elc_attack == ok)
						selc = 6;
					else if(rgc_attack == ok)
						selc = 5;
				}
			
			}
		}
		
		return selc;
	}
	
	/// <summary>
	/// Runs every frame for zones 1 to 5. A zone still tagged LandingZone_AI waits 150 s on its
	/// timer; then, once a Blue unit is reported under 70 from it, it calls a dropship there aimed
	/// at that unit and restarts the timer. Half the drops use a fixed set of unit ids and the
	/// other half depend on Unhappy_Factions. The method ends by running the gunship cycle.
	/// </summary>
	public virtual void AIBrain()
	{
		time_to_attack1 += Time.deltaTime;
		time_to_attack2 += Time.deltaTime;
		time_to_attack3 += Time.deltaTime;
		time_to_attack4 += Time.deltaTime;
		
		if(landingZoneAI1.tag == "LandingZone_AI")
		{
			time1 += Time.deltaTime;
			// The timer is not reset until a unit is near, so past 150 s the distance check
			// repeats every frame.
			if(time1 >= 150)
			{
				int pDist = checkPlayerDistance(landingZoneAI1.transform.position);
				
				if(pDist < 70)
				{
					time1 = 0;
					// Even split: below 50 a common drop, otherwise a faction drop.
					int rgenDrop = Random.Range(0, 100);
					if(rgenDrop < 50)
					{
						// Four equal quarters of 0 to 99 pick id 102, 105, 106 or 107, so exactly
						// one drop is called.
						int rgenDrop2 = Random.Range(0, 100);
						if(rgenDrop2 < 25)
							CallDropShip(landingZoneAI1.transform.position,102);
						else if(rgenDrop2 >= 25 && rgenDrop2 < 50)
							CallDropShip(landingZoneAI1.transform.position,105);
						else if(rgenDrop2 >= 50 && rgenDrop2 < 75)
							CallDropShip(landingZoneAI1.transform.position,106);
						else if(rgenDrop2 >= 75 && rgenDrop2 < 100)
							CallDropShip(landingZoneAI1.transform.position,107);
					}
					else
					{
						// Int Random.Range excludes the maximum. No unhappy faction gives an id
						// from 103 to 106; a faction gives an id from its own range, such as 51 to
						// 55 for faction 1, and sends main_gui a matching message.
						int UnHap = Unhappy_Factions();
						if(UnHap == 0)
						{
							int drl1 = Random.Range(103,107);
							CallDropShip(landingZoneAI1.transform.position,drl1);
						}
						else if(UnHap == 1)
						{
							int drl1 = Random.Range(51,56);
							CallDropShip(landingZoneAI1.transform.position,drl1);
							main_gui.SendMessage("Santos_begin");
						}
						else if(UnHap == 2)
						{
							int drl1 = Random.Range(57,61);
							CallDropShip(landingZoneAI1.transform.position,drl1);
							main_gui.SendMessage("Uber_begin");
						}
						else if(UnHap == 3)
						{
							int drl1 = Random.Range(42,46);
							CallDropShip(landingZoneAI1.transform.position,drl1);
							main_gui.SendMessage("North_begin");
						}
						else if(UnHap == 4)
						{
							int drl1 = Random.Range(36,41);
							CallDropShip(landingZoneAI1.transform.position,drl1);
							main_gui.SendMessage("Leonis_begin");
						}
						else if(UnHap == 5)
						{
							int drl1 = Random.Range(47,50);
							CallDropShip(landingZoneAI1.transform.position,drl1);
							main_gui.SendMessage("RGC_begin");
						}
						else if(UnHap == 6)
						{
							int drl1 = Random.Range(30,35);
							CallDropShip(landingZoneAI1.transform.position,drl1);
							main_gui.SendMessage("ELC_begin");
						}
					}
					
					// These go to the dropship CallDropShip just created above, with
					// Ai_attack_Posf as set by this zone's checkPlayerDistance call.
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin", landingZoneAI1.transform.position);
					DropS.SendMessage("Destiny", Ai_attack_Posf);
				}
			}
			
		}
		
		// Zones 2 to 5 repeat the same steps with their own timers.
		if(landingZoneAI2.tag == "LandingZone_AI")
		{
			time2 += Time.deltaTime;
			if(time2 >= 150)
			{
				int pDist = checkPlayerDistance(landingZoneAI2.transform.position);
				
				if(pDist < 70)
				{
					time2 = 0;
					int rgenDrop = Random.Range(0, 100);
					if(rgenDrop < 50)
					{
						int rgenDrop2 = Random.Range(0, 100);
						if(rgenDrop2 < 25)
							CallDropShip(landingZoneAI2.transform.position,102);
						else if(rgenDrop2 >= 25 && rgenDrop2 < 50)
							CallDropShip(landingZoneAI2.transform.position,105);
						else if(rgenDrop2 >= 50 && rgenDrop2 < 75)
							CallDropShip(landingZoneAI2.transform.position,106);
						else if(rgenDrop2 >= 75 && rgenDrop2 < 100)
							CallDropShip(landingZoneAI2.transform.position,107);
					}
					else
					{
						int UnHap = Unhappy_Factions();
						if(UnHap == 0)
						{
							int drl1 = Random.Range(103,107);
							CallDropShip(landingZoneAI2.transform.position,drl1);
						}
						else if(UnHap == 1)
						{
							int drl1 = Random.Range(51,56);
							CallDropShip(landingZoneAI2.transform.position,drl1);
							main_gui.SendMessage("Santos_begin");
						}
						else if(UnHap == 2)
						{
							int drl1 = Random.Range(57,61);
							CallDropShip(landingZoneAI2.transform.position,drl1);
							main_gui.SendMessage("Uber_begin");
						}
						else if(UnHap == 3)
						{
							int drl1 = Random.Range(42,46);
							CallDropShip(landingZoneAI2.transform.position,drl1);
							main_gui.SendMessage("North_begin");
						}
						else if(UnHap == 4)
						{
							int drl1 = Random.Range(36,41);
							CallDropShip(landingZoneAI2.transform.position,drl1);
							main_gui.SendMessage("Leonis_begin");
						}
						else if(UnHap == 5)
						{
							int drl1 = Random.Range(47,50);
							CallDropShip(landingZoneAI2.transform.position,drl1);
							main_gui.SendMessage("RGC_begin");
						}
						else if(UnHap == 6)
						{
							int drl1 = Random.Range(30,35);
							CallDropShip(landingZoneAI2.transform.position,drl1);
							main_gui.SendMessage("ELC_begin");
						}
					}
					
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin", landingZoneAI2.transform.position);
					DropS.SendMessage("Destiny", Ai_attack_Posf);
				}
			}
			
		}
		
		if(landingZoneAI3.tag == "LandingZone_AI")
		{
			time3 += Time.deltaTime;
			if(time3 >= 150)
			{
				int pDist = checkPlayerDistance(landingZoneAI3.transform.position);
				
				if(pDist < 70)
				{
					time3 = 0;
					int rgenDrop = Random.Range(0, 100);
					if(rgenDrop < 50)
					{
						int rgenDrop2 = Random.Range(0, 100);
						if(rgenDrop2 < 25)
							CallDropShip(landingZoneAI3.transform.position,102);
						else if(rgenDrop2 >= 25 && rgenDrop2 < 50)
							CallDropShip(landingZoneAI3.transform.position,105);
						else if(rgenDrop2 >= 50 && rgenDrop2 < 75)
							CallDropShip(landingZoneAI3.transform.position,106);
						else if(rgenDrop2 >= 75 && rgenDrop2 < 100)
							CallDropShip(landingZoneAI3.transform.position,107);
					}
					else
					{
						int UnHap = Unhappy_Factions();
						if(UnHap == 0)
						{
							int drl1 = Random.Range(103,107);
							CallDropShip(landingZoneAI3.transform.position,drl1);
						}
						else if(UnHap == 1)
						{
							int drl1 = Random.Range(51,56);
							CallDropShip(landingZoneAI3.transform.position,drl1);
							main_gui.SendMessage("Santos_begin");
						}
						else if(UnHap == 2)
						{
							int drl1 = Random.Range(57,61);
							CallDropShip(landingZoneAI3.transform.position,drl1);
							main_gui.SendMessage("Uber_begin");
						}
						else if(UnHap == 3)
						{
							int drl1 = Random.Range(42,46);
							CallDropShip(landingZoneAI3.transform.position,drl1);
							main_gui.SendMessage("North_begin");
						}
						else if(UnHap == 4)
						{
							int drl1 = Random.Range(36,41);
							CallDropShip(landingZoneAI3.transform.position,drl1);
							main_gui.SendMessage("Leonis_begin");
						}
						else if(UnHap == 5)
						{
							int drl1 = Random.Range(47,50);
							CallDropShip(landingZoneAI3.transform.position,drl1);
							main_gui.SendMessage("RGC_begin");
						}
						else if(UnHap == 6)
						{
							int drl1 = Random.Range(30,35);
							CallDropShip(landingZoneAI3.transform.position,drl1);
							main_gui.SendMessage("ELC_begin");
						}
					}
					
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin", landingZoneAI3.transform.position);
					DropS.SendMessage("Destiny", Ai_attack_Posf);
				}
			}
			
		}
		
		if(landingZoneAI4.tag == "LandingZone_AI")
		{
			time4 += Time.deltaTime;
			if(time4 >= 150)
			{
				int pDist = checkPlayerDistance(landingZoneAI4.transform.position);
				
				if(pDist < 70)
				{
					time4 = 0;
					int rgenDrop = Random.Range(0, 100);
					if(rgenDrop < 50)
					{
						int rgenDrop2 = Random.Range(0, 100);
						if(rgenDrop2 < 25)
							CallDropShip(landingZoneAI4.transform.position,102);
						else if(rgenDrop2 >= 25 && rgenDrop2 < 50)
							CallDropShip(landingZoneAI4.transform.position,105);
						else if(rgenDrop2 >= 50 && rgenDrop2 < 75)
							CallDropShip(landingZoneAI4.transform.position,106);
						else if(rgenDrop2 >= 75 && rgenDrop2 < 100)
							CallDropShip(landingZoneAI4.transform.position,107);
					}
					else
					{
						int UnHap = Unhappy_Factions();
						if(UnHap == 0)
						{
							int drl1 = Random.Range(103,107);
							CallDropShip(landingZoneAI4.transform.position,drl1);
						}
						else if(UnHap == 1)
						{
							int drl1 = Random.Range(51,56);
							CallDropShip(landingZoneAI4.transform.position,drl1);
							main_gui.SendMessage("Santos_begin");
						}
						else if(UnHap == 2)
						{
							int drl1 = Random.Range(57,61);
							CallDropShip(landingZoneAI4.transform.position,drl1);
							main_gui.SendMessage("Uber_begin");
						}
						else if(UnHap == 3)
						{
							int drl1 = Random.Range(42,46);
							CallDropShip(landingZoneAI4.transform.position,drl1);
							main_gui.SendMessage("North_begin");
						}
						else if(UnHap == 4)
						{
							int drl1 = Random.Range(36,41);
							CallDropShip(landingZoneAI4.transform.position,drl1);
							main_gui.SendMessage("Leonis_begin");
						}
						else if(UnHap == 5)
						{
							int drl1 = Random.Range(47,50);
							CallDropShip(landingZoneAI4.transform.position,drl1);
							main_gui.SendMessage("RGC_begin");
						}
						else if(UnHap == 6)
						{
							int drl1 = Random.Range(30,35);
							CallDropShip(landingZoneAI4.transform.position,drl1);
							main_gui.SendMessage("ELC_begin");
						}
					}
					
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin", landingZoneAI4.transform.position);
					DropS.SendMessage("Destiny", Ai_attack_Posf);
				}
			}
			
		}
		
		if(landingZoneAI5.tag == "LandingZone_AI")
		{
			time5 += Time.deltaTime;
			if(time5 >= 150)
			{
				int pDist = checkPlayerDistance(landingZoneAI5.transform.position);
				
				if(pDist < 70)
				{
					time5 = 0;
					int rgenDrop = Random.Range(0, 100);
					if(rgenDrop < 50)
					{
						int rgenDrop2 = Random.Range(0, 100);
						if(rgenDrop2 < 25)
							CallDropShip(landingZoneAI5.transform.position,102);
						else if(rgenDrop2 >= 25 && rgenDrop2 < 50)
							CallDropShip(landingZoneAI5.transform.position,105);
						else if(rgenDrop2 >= 50 && rgenDrop2 < 75)
							CallDropShip(landingZoneAI5.transform.position,106);
						else if(rgenDrop2 >= 75 && rgenDrop2 < 100)
							CallDropShip(landingZoneAI5.transform.position,107);
					}
					else
					{
						int UnHap = Unhappy_Factions();
						if(UnHap == 0)
						{
							int drl1 = Random.Range(103,107);
							CallDropShip(landingZoneAI5.transform.position,drl1);
						}
						else if(UnHap == 1)
						{
							int drl1 = Random.Range(51,56);
							CallDropShip(landingZoneAI5.transform.position,drl1);
							main_gui.SendMessage("Santos_begin");
						}
						else if(UnHap == 2)
						{
							int drl1 = Random.Range(57,61);
							CallDropShip(landingZoneAI5.transform.position,drl1);
							main_gui.SendMessage("Uber_begin");
						}
						else if(UnHap == 3)
						{
							int drl1 = Random.Range(42,46);
							CallDropShip(landingZoneAI5.transform.position,drl1);
							main_gui.SendMessage("North_begin");
						}
						else if(UnHap == 4)
						{
							int drl1 = Random.Range(36,41);
							CallDropShip(landingZoneAI5.transform.position,drl1);
							main_gui.SendMessage("Leonis_begin");
						}
						else if(UnHap == 5)
						{
							int drl1 = Random.Range(47,50);
							CallDropShip(landingZoneAI5.transform.position,drl1);
							main_gui.SendMessage("RGC_begin");
						}
						else if(UnHap == 6)
						{
							int drl1 = Random.Range(30,35);
							CallDropShip(landingZoneAI5.transform.position,drl1);
							main_gui.SendMessage("ELC_begin");
						}
					}
					
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin", landingZoneAI5.transform.position);
					DropS.SendMessage("Destiny", Ai_attack_Posf);
				}
			}
			
		}
		
		// The gunship timer runs whether or not any zone is still enemy-tagged.
		AGunShips();
	}
	
	
	/// <summary>
	/// One hold-phase wave. It picks one of three drop points by thirds of 0 to 89 and calls a
	/// dropship there. The dropship is then told to drop repeatedly, to capture and attack after
	/// deploying, and to head for a landing zone chosen by distance.
	/// </summary>
	public virtual void LetsAttack()
	{
		// 0 to 74 splits into thirds; the first gives id 105 and the other two both give 106.
		int rdropC = Random.Range(0, 75);
		int rp = Random.Range(0, 90);
		Transform myDRL = null;
		
		if(rp < 30)
			myDRL = point1_drop;
		else if(rp >= 30 && rp < 60)
			myDRL = point2_drop;
		else
			myDRL = point3_drop;
		
		int ra = Random.Range(0, 100);
		// A 70% common drop, or a 30% faction drop without the main_gui faction messages that
		// AIBrain sends.
		if(ra < 70)
		{
			if(rdropC < 25)
				CallDropShip(myDRL.position,105);
			else if(rdropC >= 25 && rdropC < 50)
				CallDropShip(myDRL.position,106);
			else if(rdropC >= 50 && rdropC < 75)
				CallDropShip(myDRL.position,106);
		}
		else
		{
			int UnHap = Unhappy_Factions();
			if(UnHap == 0)
			{
				int drl1 = Random.Range(103,107);
				CallDropShip(myDRL.position,drl1);
			}
			else if(UnHap == 1)
			{
				int drl1 = Random.Range(51,56);
				CallDropShip(myDRL.position,drl1);
			}
			else if(UnHap == 2)
			{
				int drl1 = Random.Range(57,61);
				CallDropShip(myDRL.position,drl1);
			}
			else if(UnHap == 3)
			{
				int drl1 = Random.Range(42,46);
				CallDropShip(myDRL.position,drl1);
			}
			else if(UnHap == 4)
			{
				int drl1 = Random.Range(36,41);
				CallDropShip(myDRL.position,drl1);
			}
			else if(UnHap == 5)
			{
				int drl1 = Random.Range(47,50);
				CallDropShip(myDRL.position,drl1);
			}
			else if(UnHap == 6)
			{
				int drl1 = Random.Range(30,35);
				CallDropShip(myDRL.position,drl1);
			}
		}
		
		DropS.SendMessage("Multiple_Drops");
		DropS.SendMessage("Dont_Check");
		DropS.SendMessage("Capture_After_Deploy");
		DropS.SendMessage("Attack_After_Deploy");
		DropS.SendMessage("Origin", myDRL.position);
		
		// The destination is zone 1 unless zone 3 is nearer, and zone P whenever it is nearer than
		// zone 3, whatever zone 1's distance. With distances 50, 80 and 60 to zones 1, 3 and P,
		// zone P is chosen.
		var d11 = Vector3.Distance( landingZoneAI1.transform.position, myDRL.position );
		Vector3 tee = landingZoneAI1.transform.position;
		var d22 = Vector3.Distance( landingZoneAI3.transform.position, myDRL.position );
		if(d22 < d11)
			tee = landingZoneAI3.transform.position;
		var d33 = Vector3.Distance( landingZoneAIP.transform.position, myDRL.position );
		if(d33 < d22)
			tee = landingZoneAIP.transform.position;
		DropS.SendMessage("Destiny", tee);
	}
	
	/// <summary>
	/// Counts zones 1, 3 and P tagged LandingZone_Player and flags the loss for OnGUI unless all
	/// three are. Update calls this just before each 60 s wave, so losing one of these zones is
	/// noticed at the next wave.
	/// </summary>
	public virtual void CheckLZ_belong_to_player()
	{
		int cnts = 0;
		if(landingZoneAI1.tag == "LandingZone_Player")
			cnts++;
		
		if(landingZoneAI3.tag == "LandingZone_Player")
			cnts++;
		
		if(landingZoneAIP.tag == "LandingZone_Player")
			cnts++;
		
		if(cnts != 3)
		{
			PLAYER_LOST = 1;
			mission_time = 0;
		}
			
	}
	
	/// <summary>
	/// Tags zones 1 to 5 as player-held, but not zone P. With 1 to 4 tagged, the next unit check
	/// moves the mission to phase 1.
	/// </summary>
	public virtual void hackLanding()
	{
		landingZoneAI1.tag = "LandingZone_Player";
		landingZoneAI2.tag = "LandingZone_Player";
		landingZoneAI3.tag = "LandingZone_Player";
		landingZoneAI4.tag = "LandingZone_Player";
		landingZoneAI5.tag = "LandingZone_Player";
	}
	
	/// <summary>
	/// Per-frame driver: the one-time setup after one second, enemy spawning every frame, the phase
	/// 2 and 3 timers, and the unit check from 26 s on.
	/// </summary>
	public virtual void  Update ()
	{
		if(levelSetupDone == 0)
		{
			setupLevel += Time.deltaTime;
			if(setupLevel >= 1.0f)
			{
				levelSetupDone = 1;
				main_gui.Ob1 = false;
				Setup_Marines();
			}
		}
		
		AIBrain();
		
		Check_Spawn_Tzanar();
		
		tempo_check += Time.deltaTime;
		
		// ntimer runs through phase 2's marker reveal and the countdown. Once OnGUI sets
		// ready_attack at 120 s, ntimer stops and mtimer and the wave timer take over.
		if(GUI_TALK == 2 || GUI_TALK == 3)
		{
			if(ready_attack == 0)
			{
				ntimer += Time.deltaTime;
			}
			else
			{
			mtimer += Time.deltaTime;
			AttackTimer += Time.deltaTime;
			// Every 60 s of the hold, the zone check runs before the new wave, so a loss flagged
			// here is set in the same frame as that wave.
			if(AttackTimer >= 60)
			{
				CheckLZ_belong_to_player();
				AttackTimer = 0;
				LetsAttack();
			}
			}
		}
		
		// A 26 s grace period; after it, CheckPlayerUnits keeps its own 1.2 s cadence.
		if(tempo_check >= 1.0f * 26)
			CheckPlayerUnits();
	}
	
	/// <summary>
	/// Spawns a dropship at posicao and stores it in DropS for the caller's follow-up messages. It
	/// also sends the unit id and a height 1.1 below posicao.
	/// </summary>
	public virtual void CallDropShip( Vector3 posicao, int id )
	{	
		DropS = (GameObject)Instantiate(AI_DropShip, posicao, Quaternion.identity);
		DropS.SendMessage("Unit_to_Create2",id);
		DropS.SendMessage("Opos",posicao.y -1.1f);
	}
	
	/// <summary>
	/// Advances objID each time just over 0.1 s has passed and draws that frame at the
	/// objective-icon spot. After frame 10 it goes back to 1 and clears animateOBJ, so a full play
	/// takes about a second.
	/// </summary>
	public virtual void AnimateIcon()
	{
		if(animateOBJ == 1)
		{
			animateObjectiveTimer += Time.deltaTime;
			if(animateObjectiveTimer > 0.1f)
			{
				animateObjectiveTimer = 0;
				objID++;
				if(objID == 11)
				{
					objID = 1;
					animateObjectiveTimer = 0;
					animateOBJ = 0;
				}
			}
			
			if(objID == 1)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon1);
			else if(objID == 2)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon2);
			else if(objID == 3)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon3);
			else if(objID == 4)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon4);
			else if(objID == 5)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon5);
			else if(objID == 6)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon6);
			else if(objID == 7)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon7);
			else if(objID == 8)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon8);
			else if(objID == 9)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon9);
			else if(objID == 10)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon10);
			
		}
	}
	
	/// <summary>
	/// Runs only while main_gui.GUI_ENABLED is 0 and the game has not ended. A set VICTORY or
	/// DEFEAT ends the game on the next pass. Otherwise it advances the dialogue phases, handles
	/// the zone-loss defeat, and draws the objective panel and its countdowns.
	/// </summary>
	public virtual void OnGUI ()
	{
		if(main_gui.GUI_ENABLED == 0 && gameEnded == 0)
		{
			// gameEnded makes the end messages go out only once.
			if(VICTORY == 1)
			{
				gameEnded = 1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Victory_Script");
			}
			else if(DEFEAT == 1)
			{
				gameEnded = 1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Defeat_Script");
			}
			
			mission_time += Time.deltaTime;
			if(G_VICTORY == 0)
			{
			if(PLAYER_LOST == 0)
			{
			
			// Intro briefing between 6 and 18 s of mission_time. The text shows only when the Text
			// preference is 1; the voice plays either way.
			if(GUI_TALK == 0)
			{
				if(mission_time >= 6 && mission_time < 18)
				{
					int text = PlayerPrefs.GetInt("Text");	
					if(text == 1)
					{
					// commanderTalk reads big_window before it is set below, so the wide layout
					// appears from the next GUI pass.
					commanderTalk();
					if(main_gui.LANG == 0)
					{
					big_window = 1;
					GUI.Label(new Rect(347,212,538,164),"The southern outpost is just ahead of you.");
					GUI.Label(new Rect(347,224,538,164),"There are several landing zones on it, used for deploying troops");
					GUI.Label(new Rect(347,236,538,164),"from the base's central hub.");
					GUI.Label(new Rect(347,248,538,164),"Our mission is to seize and secure these landing zones, ");
					GUI.Label(new Rect(347,260,538,164),"preventing the enemy forces from coming through this area.");
					GUI.Label(new Rect(347,272,538,164),"It's vital that we hold these landing zones, while the");
					GUI.Label(new Rect(347,284,538,164),"Noctari forces attack the central hub.");
					GUI.Label(new Rect(347,296,538,164),"Failure to do so will result in the Noctari being surrounded in");
					GUI.Label(new Rect(347,308,538,164),"the north.");
					}
					else if(main_gui.LANG == 1)
					{
					big_window = 1;
					GUI.Label(new Rect(347,212,538,164),"L'avant-poste sud se trouve juste devant vous.");
					GUI.Label(new Rect(347,224,538,164),"Il compte plusieurs zones d'atterrissage permettant de déployer ");
					GUI.Label(new Rect(347,236,538,164),"des troupes depuis la base centrale.");
					GUI.Label(new Rect(347,248,538,164),"Notre mission est de capturer et défendre ces ZA pour empêcher ");
					GUI.Label(new Rect(347,260,538,164),"l'ennemi d'arriver depuis cet endroit.");
					GUI.Label(new Rect(347,272,538,164),"Nous devons absolument les défendre plusieurs minutes, le temps  ");
					GUI.Label(new Rect(347,284,538,164),"que les Noctari attaquent la base centrale.");
					GUI.Label(new Rect(347,296,538,164),"En cas d'échec, les Noctari seront encerclés au nord.");
					}
					else if(main_gui.LANG == 2)
					{
					big_window = 1;
					GUI.Label(new Rect(347,212,538,164),"L'avamposto meridionale è proprio davanti a te.");
					GUI.Label(new Rect(347,224,538,164),"Ci sono diverse zone d'atterraggio, utilizzate per schierare le ");
					GUI.Label(new Rect(347,236,538,164),"truppe dal nucleo centrale della base.");
					GUI.Label(new Rect(347,248,538,164),"Noi dobbiamo conquistare e presidiare queste zone d'atterraggio, ");
					GUI.Label(new Rect(347,260,538,164),"per impedire che le forze nemiche transitino da quest'area.");
					GUI.Label(new Rect(347,272,538,164),"È fondamentale che resistiamo per alcuni minuti, mentre le unità ");
					GUI.Label(new Rect(347,284,538,164),"Noctari assaltano il nucleo centrale.");
					GUI.Label(new Rect(347,296,538,164),"In caso contrario, i Noctari finiranno per essere accerchiati a nord.");
					}
					else if(main_gui.LANG == 3)
					{
					big_window = 1;
					GUI.Label(new Rect(347,212,538,164),"Южный аванпост находится прямо перед вами.");
					GUI.Label(new Rect(347,224,538,164),"Там есть несколько зон высадки, их используют для транспортировки войск ");
					GUI.Label(new Rect(347,236,538,164),"с главной базы.");
					GUI.Label(new Rect(347,248,538,164),"Наша задача - захватить эти зоны высадки и остановить переброску сил ");
					GUI.Label(new Rect(347,260,538,164),"противника через этот район.");
					GUI.Label(new Rect(347,272,538,164),"Мы должны удерживать их те несколько минут, что силы ноктари атакуют ");
					GUI.Label(new Rect(347,284,538,164),"центральную базу.");
					GUI.Label(new Rect(347,296,538,164),"Если мы этого не сделаем, то ноктари окажутся окружены с севера.");
					}
					else if(main_gui.LANG == 4)
					{
					big_window = 1;
					GUI.Label(new Rect(347,206,538,164),"Der südliche Außenposten liegt genau vor Ihnen.");
					GUI.Label(new Rect(347,218,538,164),"Dort gibt es verschiedene Landezonen, die für die Verlegung von ");
					GUI.Label(new Rect(347,230,538,164),"Truppen über die Nachschubzentrale der Basis genutzt werden.");
					GUI.Label(new Rect(347,242,538,164),"Unsere Aufgabe ist es, diese Landezonen einzunehmen und zu ");
					GUI.Label(new Rect(347,254,538,164),"sichern, und dadurch feindliche Kräfte am durchqueren dieses ");
					GUI.Label(new Rect(347,266,538,164),"Gebietes zu hindern.");
					GUI.Label(new Rect(347,278,538,164),"Es ist entscheidend, sie für einige Minuten zu halten, während ");
					GUI.Label(new Rect(347,290,538,164),"die noctarischen Streitkräfte die Nachschubzentrale angreifen.");
					GUI.Label(new Rect(347,302,538,164),"Falls wir daran scheitern werden die Noctari im Norden");
					GUI.Label(new Rect(347,314,538,164),"eigekesselt werden.");
					}
					else if(main_gui.LANG == 5)
					{
					big_window = 1;
					GUI.Label(new Rect(347,212,538,164),"Tiene delante el puesto avanzado sur.");
					GUI.Label(new Rect(347,224,538,164),"Hay varias Zonas de Aterrizaje en él, que se usan para desplegar ");
					GUI.Label(new Rect(347,236,538,164),"tropas desde el aeropuerto central de la base.");
					GUI.Label(new Rect(347,248,538,164),"Nuestra misión consiste en tomar y asegurar las Zonas de Aterrizaje ");
					GUI.Label(new Rect(347,260,538,164),"para evitar que las fuerzas enemigas lleguen a través de esta zona.");
					GUI.Label(new Rect(347,272,538,164),"Es vital que mantengamos la posición unos minutos, mientras las ");
					GUI.Label(new Rect(347,284,538,164),"fuerzas Noctarias atacan el aeropuerto central.");
					GUI.Label(new Rect(347,296,538,164),"Si fracasamos, los Noctarios quedarán rodeados en el norte.");
					}
					}
					
					if(m14_diag1)
						PlayVoice(m14_diag1);
					// While the clip plays, mission_time is held at 10 to keep the briefing inside
					// its 6 to 18 s window. When it stops, jumping to 18 closes the window, shows
					// the objective panel and plays the icon.
					vdone = isVoiceDone();
					
					if(vdone == true)
					{
						mission_time = 10;
					}
					else
					{
						big_window = 0;
						mission_time = 18;
						playing_voice = 0;
						commanderTalking = false;
						animateOBJ = 1;
						main_gui.SendMessage("PlayIcon");
					}
				}
			}
			else if(GUI_TALK == 1)
			{
				// CheckPlayerUnits reset mission_time to 0, so this briefing starts 6 s after the
				// zones were taken.
				if(mission_time >= 6 && mission_time < 18)
				{
					int text = PlayerPrefs.GetInt("Text");	
					if(text == 1)
					{
					commanderTalk();
					if(main_gui.LANG == 0)
					{
					GUI.Label(new Rect(347,224,538,164),"I'm tracking a lot of activity in your surroundings.");
					GUI.Label(new Rect(347,236,538,164),"Looks like the enemy is bringing reinforcements from nearby ");
					GUI.Label(new Rect(347,248,538,164),"outposts.");
					GUI.Label(new Rect(347,260,538,164),"I'm marking on the minimap the locations where they'll be  ");
					GUI.Label(new Rect(347,272,538,164),"coming in from.");
					}
					else if(main_gui.LANG == 1)
					{
					GUI.Label(new Rect(347,224,538,164),"Je détecte une forte activité dans votre zone.");
					GUI.Label(new Rect(347,236,538,164),"Il semblerait que l'ennemi envoie des renforts depuis les  ");
					GUI.Label(new Rect(347,248,538,164),"avant-postes proches.");
					GUI.Label(new Rect(347,260,538,164),"Je marque sur la minicarte les emplacements par lesquels ils ");
					GUI.Label(new Rect(347,272,538,164),"approchent.");
					}
					else if(main_gui.LANG == 2)
					{
					GUI.Label(new Rect(347,224,538,164),"Rilevo un'intensa attività nelle tue vicinanze.");
					GUI.Label(new Rect(347,236,538,164),"Sembra che il nemico stia inviando dei rinforzi, dagli avamposti ");
					GUI.Label(new Rect(347,248,538,164),"vicini.");
					GUI.Label(new Rect(347,260,538,164),"Sto segnalando sulla minimappa le posizioni dalle quali ");
					GUI.Label(new Rect(347,272,538,164),"arriveranno.");
					}
					else if(main_gui.LANG == 3)
					{
					GUI.Label(new Rect(347,224,538,164),"Я фиксирую множество сигналов поблизости от вас.");
					GUI.Label(new Rect(347,236,538,164),"Похоже, враги получают подкрепления с ближайших аванпостов.");
					GUI.Label(new Rect(347,248,538,164),"Я отмечу на мини-карте те точки, откуда можно ожидать удара.");
					}
					else if(main_gui.LANG == 4)
					{
					GUI.Label(new Rect(347,224,538,164),"Ich verfolge eine Menge Aktivitäten in Ihrer Umgebung.");
					GUI.Label(new Rect(347,236,538,164),"Sieht aus, als ob der Feind Verstärkungen von nahegelegenen A");
					GUI.Label(new Rect(347,248,538,164),"ußenposten heranbringt.");
					GUI.Label(new Rect(347,260,538,164),"Ich markiere auf der Karte die Positionen an denen sie ");
					GUI.Label(new Rect(347,272,538,164),"auftauchen werden.");
					}
					else if(main_gui.LANG == 5)
					{
					GUI.Label(new Rect(347,224,538,164),"Detecto mucha actividad en los alrededores.");
					GUI.Label(new Rect(347,236,538,164),"Parece que el enemigo está recibiendo refuerzos en los ");
					GUI.Label(new Rect(347,248,538,164),"puestos avanzados cercanos.");
					GUI.Label(new Rect(347,260,538,164),"Estoy señalando en el minimapa las zonas por las que llegarán.");
					}
					}
									
					if(m14_diag2)
						PlayVoice(m14_diag2);
					vdone = isVoiceDone();
					
					if(vdone == true)
					{
						mission_time = 10;
					}
					else
					{
						mission_time = 18;
						playing_voice = 0;
						commanderTalking = false;
						animateOBJ = 1;
						main_gui.SendMessage("PlayIcon");
						
						// Phase 2 starts the marker reveal and, in Update, the ntimer countdown.
						GUI_TALK = 2;
					}
				}
			}
			else if(GUI_TALK == 3)
			{
				// 120 s of ntimer after phase 2 began, the hold starts: waves begin and mtimer
				// counts toward 900 s.
				if(ready_attack == 0)
				{
					if(ntimer >= 10 * 12)
					{
						ready_attack = 1;
						animateOBJ = 1;
						main_gui.SendMessage("PlayIcon");
					}
				}
			}
			
			if(GUI_TALK == 2)
			{
				show_time += Time.deltaTime;
				if(show_time >= 1.0f)
				{
					// Each marker turns on once, since its active flag is checked first; point3
					// also moves the mission to phase 3.
					if(show_time >= 1.0f && !point1.active)
					{
						point1.active = true;
						main_gui.SendMessage("PlayWarning");
					}
					
					if(show_time >= 2.0f && !point2.active)
					{
						point2.active = true;
						main_gui.SendMessage("PlayWarning");
					}
					
					if(show_time >= 3.0f && !point3.active)
					{
						point3.active = true;
						main_gui.SendMessage("PlayWarning");
						GUI_TALK = 3;
					}
				}
			}
			
			// Hold updates: the first after 500 s of mtimer, the second after 700 s. Each is timed
			// on mission_time2 and ends when its voice stops, and blaTalk records which have been
			// given.
			if(mtimer >= 10 * 50)
			{
				if(blaTalk == 0)
				{
					mission_time2 += Time.deltaTime;
					if(mission_time2 >= 6 && mission_time2 < 18)
					{
						int text = PlayerPrefs.GetInt("Text");	
						if(text == 1)
						{
						commanderTalk();
						if(main_gui.LANG == 0)
						{
						GUI.Label(new Rect(347,224,538,164),"I'm receiving reports about the Noctari assault on the north.");
						GUI.Label(new Rect(347,236,538,164),"They're meeting heavy resistance, but the enemy is being ");
						GUI.Label(new Rect(347,248,538,164),"pushed back slowly.");
						}
						else if(main_gui.LANG == 1)
						{
						GUI.Label(new Rect(347,224,538,164),"J'ai reçu des nouvelles de l'assaut des Noctari au nord.");
						GUI.Label(new Rect(347,236,538,164),"Ils font face à une forte résistance, mais l'ennemi recule ");
						GUI.Label(new Rect(347,248,538,164),"peu à peu.");
						}
						else if(main_gui.LANG == 2)
						{
						GUI.Label(new Rect(347,224,538,164),"Sto ricevendo rapporti sull'attacco Noctari, a nord.");
						GUI.Label(new Rect(347,236,538,164),"La resistenza è intensa, ma il nemico è costretto ad arretrare, ");
						GUI.Label(new Rect(347,248,538,164),"seppur lentamente.");
						}
						else if(main_gui.LANG == 3)
						{
						GUI.Label(new Rect(347,224,538,164),"Я получаю сообщения об атаке ноктари на севере.");
						GUI.Label(new Rect(347,236,538,164),"Они столкнулись с яростным сопротивлением, но постепенно теснят ");
						GUI.Label(new Rect(347,248,538,164),"sврага.");
						}
						else if(main_gui.LANG == 4)
						{
						GUI.Label(new Rect(347,224,538,164),"Ich empfange Berichte über den Angriff der Noctari im Norden.");
						GUI.Label(new Rect(347,236,538,164),"Sie stoßen auf schweren Widerstand, aber der Feind wird ");
						GUI.Label(new Rect(347,248,538,164),"langsam zurückgedrängt. ");
						}
						else if(main_gui.LANG == 5)
						{
						GUI.Label(new Rect(347,224,538,164),"Recibo informes sobre el ataque Noctario en el norte.");
						GUI.Label(new Rect(347,236,538,164),"Se están encontrando con una resistencia feroz, pero el enemigo ");
						GUI.Label(new Rect(347,248,538,164),"está retrocediendo.");
						}
						}
						if(m14_diag3)
							PlayVoice(m14_diag3);
						vdone = isVoiceDone();
						
						if(vdone == true)
						{
							mission_time2 = 10;
						}
						else
						{
							blaTalk = 1;
							mission_time2 = 0;
							playing_voice = 0;
							commanderTalking = false;
						}
					}
				}
				else if(blaTalk == 1)
				{
					// Reached only after the first update reset mission_time2 to 0, so this one
					// shows 6 s after mtimer passes 700.
					if(mtimer >= 10 * 70)
					{
					mission_time2 += Time.deltaTime;
					if(mission_time2 >= 6 && mission_time2 < 18)
					{
						int text = PlayerPrefs.GetInt("Text");	
						if(text == 1)
						{
						commanderTalk();
						if(main_gui.LANG == 0)
						{
						GUI.Label(new Rect(347,224,538,164),"Good work, Commander.");
						GUI.Label(new Rect(347,236,538,164),"You need to hold your position for a little longer.");
						}
						else if(main_gui.LANG == 1)
						{
						GUI.Label(new Rect(347,224,538,164),"Bon travail, commandant.");
						GUI.Label(new Rect(347,236,538,164),"Vous devez tenir encore un peu.");
						}
						else if(main_gui.LANG == 2)
						{
						GUI.Label(new Rect(347,224,538,164),"Ottimo lavoro, comandante.");
						GUI.Label(new Rect(347,236,538,164),"Devi resistere ancora qualche istante.");
						}
						else if(main_gui.LANG == 3)
						{
						GUI.Label(new Rect(347,224,538,164),"Очень хорошо, командир.");
						GUI.Label(new Rect(347,236,538,164),"Осталось еще немного продержаться.");
						}
						else if(main_gui.LANG == 4)
						{
						GUI.Label(new Rect(347,224,538,164),"Gute Arbeit, Commander.");
						GUI.Label(new Rect(347,236,538,164),"Sie müssen nur noch ein wenig länger durchhalten.");
						}
						else if(main_gui.LANG == 5)
						{
						GUI.Label(new Rect(347,224,538,164),"Buen trabajo, Comandante.");
						GUI.Label(new Rect(347,236,538,164),"Debe mantener la posición un poco más.");
						}
						}
						if(m14_diag4)
							PlayVoice(m14_diag4);
						vdone = isVoiceDone();
						
						if(vdone == true)
						{
							mission_time2 = 10;
						}
						else
						{
							blaTalk = 2;
							mission_time2 = 0;
							playing_voice = 0;
							commanderTalking = false;
						}
					}
					}
				}
			}
			}
			else if(DEFEAT == 0)
			{
				// Zone loss is recorded once as a defeat with no cash, and the next pass ends the
				// game.
				mission_time = 18;
				playing_voice = 0;
				commanderTalking = false;
				animateOBJ = 1;
				DEFEAT = 1;
				var pl_load = GameObject.FindWithTag("Platoon_Load");
				var status = (Dropship_Cargo)pl_load.GetComponent(typeof(Dropship_Cargo));
				status.niveis_Eliminate_Forest_Outpost = false;
				status.newCash = 0;
				status.GoodShip = 1;
			}
			
			}
			else
			{
				// Closing message after G_VICTORY is set. When its voice ends, VICTORY is set and
				// Gimme_Prize writes the rewards, and the next pass ends the game.
				mission_time2 += Time.deltaTime;
				if(mission_time2 >= 6 && mission_time2 < 18)
				{
					int text = PlayerPrefs.GetInt("Text");	
					if(text == 1)
					{
					commanderTalk();
					if(main_gui.LANG == 0)
					{
					GUI.Label(new Rect(347,224,538,164),"The battle for the central hub is over, Commander.");
					GUI.Label(new Rect(347,236,538,164),"The Noctari have seized control of the base.");
					GUI.Label(new Rect(347,248,538,164),"A relief unit is already heading your way.");
					}
					else if(main_gui.LANG == 1)
					{
					GUI.Label(new Rect(347,224,538,164),"Le combat de la base centrale est terminé, commandant.");
					GUI.Label(new Rect(347,236,538,164),"Les Noctari ont pris le contrôle de la base.");
					GUI.Label(new Rect(347,248,538,164),"Une unité de renfort se dirige déjà vers vous.");
					}
					else if(main_gui.LANG == 2)
					{
					GUI.Label(new Rect(347,224,538,164),"La battaglia per il nucleo centrale si è conclusa, comandante.");
					GUI.Label(new Rect(347,236,538,164),"I Noctari hanno preso il controllo della base.");
					GUI.Label(new Rect(347,248,538,164),"Abbiamo già inviato un'unità per darti una mano.");
					}
					else if(main_gui.LANG == 3)
					{
					GUI.Label(new Rect(347,224,538,164),"Битва за центральную базу закончена, командир.");
					GUI.Label(new Rect(347,236,538,164),"Ноктари получили над ней контроль.");
					GUI.Label(new Rect(347,248,538,164),"Подмога уже направляется к вам.");
					}
					else if(main_gui.LANG == 4)
					{
					GUI.Label(new Rect(347,224,538,164),"Der Kampf um die Nachschubzentrale ist vorbei, Commander.");
					GUI.Label(new Rect(347,236,538,164),"Die Noctari haben die Kontrolle über die Basis übernommen.");
					GUI.Label(new Rect(347,248,538,164),"Eine Einheit zu Ihrer Ablösung ist auf dem Weg.");
					}
					else if(main_gui.LANG == 5)
					{
					GUI.Label(new Rect(347,224,538,164),"La batalla en el aeropuerto central ha terminado, ");
					GUI.Label(new Rect(347,236,538,164),"Comandante.");
					GUI.Label(new Rect(347,248,538,164),"Los Noctarios han tomado el control de la base.");
					GUI.Label(new Rect(347,260,538,164),"Una unidad de socorro ya va de camino.");
					}
					}
					if(m14_diag5)
						PlayVoice(m14_diag5);
					vdone = isVoiceDone();
				
					if(vdone == true)
					{
						mission_time2 = 10;
					}
					else
					{
						mission_time2 = 0;
						playing_voice = 0;
						commanderTalking = false;
						G_VICTORY = 0;
						VICTORY = 1;
						
						Gimme_Prize();
					}
				}
			}
			
			// Objective panel, drawn only once the intro is over at mission_time 18 and only while
			// main_gui.RenderGUI is true.
			if(mission_time >= 18)
			{
				if(main_gui.RenderGUI == true)
				{
					if(animateOBJ == 1)
						AnimateIcon();
					else
						GUI.DrawTexture(new Rect(68,22,50,50),Objectives_Icon);
					
					if(GUI_TALK == 0)
					{
					if(main_gui.LANG == 0)
						GUI.Label(new Rect(124,34,538,164),"- Secure all landing zones.");
					else if(main_gui.LANG == 1)
						GUI.Label(new Rect(124,34,538,164),"- Sécurisez les zones d'atterrissage.");
					else if(main_gui.LANG == 2)
						GUI.Label(new Rect(124,34,538,164),"- Presidia tutte le zone d'atterraggio.");
					else if(main_gui.LANG == 3)
						GUI.Label(new Rect(124,34,538,164),"- Захватите все зоны высадки.");
					else if(main_gui.LANG == 4)
						GUI.Label(new Rect(124,34,538,164),"- Alle Landezonen sichern.");
					else if(main_gui.LANG == 5)
						GUI.Label(new Rect(124,34,538,164),"- Asegurar todas las Zonas de Aterrizaje.");
					}
					else if(GUI_TALK == 2 || GUI_TALK == 3)
					{
						if(ready_attack == 0)
						{
						// Countdown from ntimer: 30 s shows 1: 30, and 90 s shows 0: 30.
						float minutes = 1 - Mathf.Floor(ntimer / 60);
						float seconds = 60 - ntimer % 60;
						if(main_gui.LANG == 0)
						{
						GUI.Label(new Rect(124,34,538,164),"- Prepare for the enemy attack.");
						GUI.Label(new Rect(124,48,538,164),"- Enemy arrives in : "+minutes+": "+Mathf.RoundToInt(seconds));
						}
						else if(main_gui.LANG == 1)
						{
						GUI.Label(new Rect(124,34,538,164),"- Préparez-vous à l'assaut ennemi.");
						GUI.Label(new Rect(124,48,538,164),"- L'ennemi arrive dans : "+minutes+": "+Mathf.RoundToInt(seconds));
						}
						else if(main_gui.LANG == 2)
						{
						GUI.Label(new Rect(124,34,538,164),"- Preparati per l'attacco nemico.");
						GUI.Label(new Rect(124,48,538,164),"- Arrivo del nemico in : "+minutes+": "+Mathf.RoundToInt(seconds));
						}
						else if(main_gui.LANG == 3)
						{
						GUI.Label(new Rect(124,34,538,164),"- Приготовиться к атаке противника.");
						GUI.Label(new Rect(124,48,538,164),"- Противник прибывает через : "+minutes+": "+Mathf.RoundToInt(seconds));
						}
						else if(main_gui.LANG == 4)
						{
						GUI.Label(new Rect(124,34,538,164),"- Bereiten Sie sich auf den feindlichen Angriff vor.");
						GUI.Label(new Rect(124,48,538,164),"- Feind trifft ein in: : "+minutes+": "+Mathf.RoundToInt(seconds));
						}
						else if(main_gui.LANG == 5)
						{
						GUI.Label(new Rect(124,34,538,164),"- Prepararse para el ataque enemigo.");
						GUI.Label(new Rect(124,48,538,164),"- El enemigo llegará en : "+minutes+": "+Mathf.RoundToInt(seconds));
						}
						}
						else
						{
						if(mtimer <= 10 * 90)
						{
						// Hold clock from mtimer: 125 s shows 12: 55.
						float minutes = 14 - Mathf.Floor(mtimer / 60);
						float seconds = 60 - mtimer % 60;
						if(main_gui.LANG == 0)
						{
						GUI.Label(new Rect(124,34,538,164),"- Hold landing zones for 15 minutes.");
						GUI.Label(new Rect(124,48,538,164),"- "+minutes+": "+Mathf.RoundToInt(seconds)+" left");
						}
						else if(main_gui.LANG == 1)
						{
						GUI.Label(new Rect(124,34,538,164),"- Défendez les ZA pendant 15 minutes.");
						GUI.Label(new Rect(124,48,538,164),"- "+minutes+": "+Mathf.RoundToInt(seconds)+" left");
						}
						else if(main_gui.LANG == 2)
						{
						GUI.Label(new Rect(124,34,538,164),"- Difendi le zone d'atterraggio per 15 minuti.");
						GUI.Label(new Rect(124,48,538,164),"- "+minutes+": "+Mathf.RoundToInt(seconds)+" left");
						}
						else if(main_gui.LANG == 3)
						{
						GUI.Label(new Rect(124,34,538,164),"- Удерживайте зоны высадки в течение 15 минут.");
						GUI.Label(new Rect(124,48,538,164),"- "+minutes+": "+Mathf.RoundToInt(seconds)+" left");
						}
						else if(main_gui.LANG == 4)
						{
						GUI.Label(new Rect(124,34,538,164),"- Landezonen für 15 Minuten halten.");
						GUI.Label(new Rect(124,48,538,164),"- "+minutes+": "+Mathf.RoundToInt(seconds)+" left");
						}
						else if(main_gui.LANG == 5)
						{
						GUI.Label(new Rect(124,34,538,164),"- Mantener las Zonas de Aterrizaje durante 15 minutos.");
						GUI.Label(new Rect(124,48,538,164),"- "+minutes+": "+Mathf.RoundToInt(seconds)+" left");
						}
						}
						else
						{
							// The hold counts as complete only here, so it needs RenderGUI to be
							// true after mtimer passes 900 s. mission_time2 restarts for the
							// closing message.
							if(G_VICTORY == 0)
							{
								G_VICTORY = 1;
								mission_time2 = 0;
							}
						}
						}
					}
				}
			}
		}
		
	}
	
	
	public virtual void Main(){}

}
