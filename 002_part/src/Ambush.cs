/*
 * Runs one mission. It covers a convoy countdown, timed commander dialogs with voice and
 * subtitles, enemy squad attacks and harassment spawns, and the victory and defeat checks that
 * write results to the Dropship_Cargo component found on the object tagged Platoon_Load. Update
 * runs the countdown, the pump and unit checks and the waypoint blinking. OnGUI advances the
 * dialog clocks, draws the portrait panel and objectives, and drives the enemy attack logic once
 * the player is detected. The two halves share only fields: Mechs_ordered, Player_found, WeLoose,
 * VICTORY and DEFEAT are set in one place and read in the other. Only OnGUI acts on VICTORY or
 * DEFEAT, and it sets gameEnded, after which both Update and OnGUI do nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Ambush : MonoBehaviour {
	/// <summary>
	/// Receives the PlayVoice message, and isVoiceDone polls its audio source through the legacy
	/// audio shortcut.
	/// </summary>
	public GameObject voiceAudio;
	/// <summary>
	/// Start overwrites this from the Game_Difficulty preference, and Enemy_Harassing maps 0, 1 and
	/// 2 to harass intervals.
	/// </summary>
	public int levelDificulty = 1;
	
	public AudioClip m3_diag1;
	public AudioClip m3_diag2;
	public AudioClip m3_diag3;
	public AudioClip m3_diag4;
	public AudioClip m3_diag5;
	
	public Texture2D Objectives_Icon;
	/// <summary>
	/// Frame index from 1 to 10 of the objective icon that AnimateIcon draws; it wraps back to 1
	/// after 10.
	/// </summary>
	public int objID = 1;
	/// <summary>
	/// Set to 1 when a dialog ends so the icon animation plays once; AnimateIcon clears it after
	/// the tenth frame.
	/// </summary>
	public int animateOBJ = 0;
	public float animateObjectiveTimer = 0.0f;
	 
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

public GameObject AI_DropShip; //AI DROP SHIP

public GameObject Drop;

public MovieTexture commanderTexture;
public Texture2D commanderGUI;
/// <summary>
/// True once the portrait movie has been started for the current dialog; OnGUI clears it when a
/// dialog ends so the next dialog restarts the movie.
/// </summary>
public bool commanderTalking = false;

/// <summary>
/// Seconds since the mission began, fed by OnGUI; the opening dialog runs while this is in [6, 18),
/// and Update only counts the convoy down once it reaches 18.
/// </summary>
public float mission_time = 0.0f;

public float flickTime = 0.0f;
/// <summary>
/// Found in Start on the MainCamera object; it supplies the language index and GUI flags and
/// receives gameOver and PlayIcon.
/// </summary>
public mainFrame main_gui;
public GameObject PointOne;
public GameObject PointTwo;
public GameObject PointThree;

/// <summary>
/// While true, Update toggles the waypoint markers every half second.
/// </summary>
public bool showPoint = false;
public bool flickVisible = false;
public int setTimer = 0;
public float countTimer = 0.0f;
/// <summary>
/// Holds isVoiceDone's result, which is true while the voice is still playing.
/// </summary>
public bool vdone = false;
/// <summary>
/// Gate for PlayVoice: while it is 1 further PlayVoice calls are ignored, and each dialog's closing
/// branch resets it to 0 so the next clip can start.
/// </summary>
public int playing_voice = 0;
/// <summary>
/// Becomes 1 when no ResourcePump_AI objects remain or the convoy timer drops to 500; it opens the
/// detection dialogs and the enemy attack logic in OnGUI and stops checkPumps.
/// </summary>
public int Player_found = 0;
public float timeElapsed;
public float timeCounter;
public float lastTime;
public float currentTime;

/// <summary>
/// Seconds until the convoy mechs are sent; Start sets it to 1500, which the countdown shows as 25:
/// 0.
/// </summary>
public  float TimeConvoy = 2000.0f;

/// <summary>
/// Receives Victory_Script or Defeat_Script when OnGUI ends the game.
/// </summary>
public MonoBehaviour endScript;

/// <summary>
/// Set to 1 by OnGUI when it acts on VICTORY or DEFEAT; both Update and OnGUI then do nothing.
/// </summary>
public int gameEnded = 0;
public int VICTORY = 0;
public int DEFEAT = 0;
/// <summary>
/// Last drop ship made by CallDropShip; CallReinforcements sends its follow-up messages to it.
/// </summary>
public GameObject DropS;
public float AIDrop;

/// <summary>
/// Throttle counter for CheckPlayerUnits; it is reset to -0.2, so checks run about every 1.2
/// seconds of accumulated time.
/// </summary>
public float checkPlayerUnits = 0.0f;
public float checkPump_Time = 0.0f;
public float missionTime = 0.0f;

/// <summary>
/// Clock for the two detection dialogs, restarted at 0 when Player_found is set.
/// </summary>
public float mission_time2 = 0.0f;
/// <summary>
/// Clock for the convoy arrival dialog, restarted by MoveMechs.
/// </summary>
public float mission_time3 = 0.0f;
/// <summary>
/// Clock for the failure dialog, restarted when an enemy reaches OtherSide.
/// </summary>
public float mission_time4 = 0.0f;

/// <summary>
/// Accumulated by Enemy_Attack; the squad assault begins once it reaches 60.
/// </summary>
public float inimigo_time = 0.0f;

public GameObject mech1;
public GameObject mech2;
public GameObject mech3;
public GameObject mech4;
public GameObject mech7;
public GameObject mech8;

/// <summary>
/// Destination of the convoy mechs and the assault squads; any object tagged Red within 10 units of
/// it loses the mission.
/// </summary>
public Transform OtherSide;

/// <summary>
/// Set to 1 when the squad assault starts, so later Enemy_Attack coroutines exit at once.
/// </summary>
public int enemyAttacked = 0;
/// <summary>
/// Set to 1 by MoveMechs, which stops the convoy countdown and switches the objective text.
/// </summary>
public int Mechs_ordered = 0;
public float time_to_Harass = 0.0f;

public GameObject squad1;
public GameObject squad2;
public GameObject squad3;  
public GameObject squad4;

public int tempo_harass = 200;
/// <summary>
/// Seconds between harassment waves; Enemy_Harassing rewrites it on each call from levelDificulty.
/// </summary>
public int timeTO_harass = 360;

/// <summary>
/// Spawn points for harassment squads; points 3 and 4 are only tried as backups.
/// </summary>
public Transform harass_pos1;
public Transform harass_pos2;
public Transform harass_pos3;
public Transform harass_pos4;
public GameObject Inst_Soldier1;
public GameObject Inst_Soldier2;

/// <summary>
/// Set to 1 once an enemy reaches OtherSide and never cleared; the failure dialog it opens ends in
/// DEFEAT.
/// </summary>
public int WeLoose = 0;

/// <summary>
/// Grows without reset, so after 26 seconds CheckPlayerUnits is called on every Update and relies
/// on its own throttle.
/// </summary>
public float tempo_check = 0.0f;
public float time_to_Inst = 0.0f;
/// <summary>
/// Target for spawned harassment squads, written by Distante_to_Inst.
/// </summary>
public Transform Destino_Attack;
/// <summary>
/// Counts the squads spawned at the first two harassment points in the current wave.
/// </summary>
public int cnt_unidade = 0;

/// <summary>
/// Seconds since the last wander retarget; checkWander resets it at 60.
/// </summary>
public float timeWander = 0.0f;

public GameObject LZ3;
public GameObject LZ2;

/// <summary>
/// Applies the same victory result as CheckPlayerUnits without checking any condition. It marks the
/// Ambush level done, grants 12000 cash and raises noctae_status by 10 only if the sum stays at or
/// under 90, so 80 becomes 90 but 85 stays 85.
/// </summary>
public virtual void HackVictory() {
	VICTORY = 1;
	GameObject bb = null;
	bb = GameObject.FindWithTag("Platoon_Load");
	Dropship_Cargo bc = (Dropship_Cargo) bb.GetComponent(typeof(Dropship_Cargo));
	bc.niveis_Tree4_Ambush = true;
	bc.newCash = 12000;
	bc.GoodShip = 1;
	int nStatus = bc.noctae_status;
	nStatus = nStatus + 10;
	if(nStatus <= 90) {
		bc.noctae_status = nStatus; 
	}
}

/// <summary>
/// Sends the six convoy mechs to OtherSide one after another, six seconds apart. Mechs_ordered is
/// set before the first yield, and StartCoroutine runs up to that yield at once, so Update does not
/// start a second copy on a later frame.
/// </summary>
public virtual IEnumerator MoveMechs() {
	Mechs_ordered = 1;
	mission_time3 = 0;
	mech4.SendMessage("MoveMech", OtherSide.position);
	yield return new WaitForSeconds(6);
	mech7.SendMessage("MoveMech", OtherSide.position);
	yield return new WaitForSeconds(6);
	mech8.SendMessage("MoveMech", OtherSide.position);
	yield return new WaitForSeconds(6);
	mech1.SendMessage("MoveMech", OtherSide.position);
	yield return new WaitForSeconds(6);
	mech2.SendMessage("MoveMech", OtherSide.position);
	yield return new WaitForSeconds(6);
	mech3.SendMessage("MoveMech", OtherSide.position);
	yield return new WaitForSeconds(6);
}

/// <summary>
/// Starts a clip only when none is marked as playing. The flag is not cleared here, so callers must
/// reset playing_voice when their dialog ends.
/// </summary>
public virtual void PlayVoice(AudioClip avoz) {
	if(playing_voice == 0) {
		voiceAudio.SendMessage("PlayVoice", avoz);
		playing_voice = 1;
	}
}

/// <summary>
/// Returns true while the voice source is still playing, so callers treat true as not finished yet.
/// </summary>
public virtual bool isVoiceDone() {
	return voiceAudio.audio.isPlaying;
}

/// <summary>
/// Looks up the mainFrame on the object tagged MainCamera and shares the saved difficulty with it;
/// OnGUI reads main_gui on every call.
/// </summary>
public virtual void Start() {
	GameObject fc = GameObject.FindWithTag("MainCamera");
	main_gui = (mainFrame) fc.GetComponent(typeof(mainFrame));
	TimeConvoy = 1500;
	levelDificulty = PlayerPrefs.GetInt("Game_Difficulty");
	main_gui.levelDificulty = levelDificulty;
}

/// <summary>
/// Must be called from OnGUI because it draws with GUI.DrawTexture. The movie is started once per
/// dialog, guarded by commanderTalking, while the portrait and then the frame texture are drawn on
/// every call, so the frame lies on top.
/// </summary>
public virtual void commanderTalk() {
	if(commanderTalking == false) {
		commanderTexture.loop = true;
		commanderTexture.Play();
		commanderTalking = true;
	}  
	GUI.DrawTexture(new Rect(160, 178, 160, 160), commanderTexture);
	GUI.DrawTexture(new Rect(141, 162, 650, 186), commanderGUI); 
	
}

/// <summary>
/// Per-frame mission logic, skipped entirely once gameEnded is set.
/// </summary>
public virtual void Update() {
	bool aa = true;
	if(gameEnded == 0) {
		timeElapsed = Time.time - lastTime;
		if(Mechs_ordered == 0) {
			// The countdown waits until the opening dialog has closed, which pushes mission_time
			// to 18.
			if(mission_time >= 18) {
				TimeConvoy = TimeConvoy - Time.deltaTime;
				// At zero, MoveMechs starts; its first statement sets Mechs_ordered, so this
				// branch is not entered again.
				if(TimeConvoy <= 0) {
					StartCoroutine(MoveMechs());
				}
			}
		}

		// Once Player_found is 1 the pump search stops for good, since nothing in this class sets
		// it back to 0.
		if(Player_found == 0) {
			checkPumps();
		} 
		tempo_check = tempo_check + Time.deltaTime;
		if(tempo_check >= 26) {
			CheckPlayerUnits();
		}

		// Every 0.5 s the markers receive invisible or visible in turn; PointThree is included
		// only after the second detection dialog has activated it.
		if(showPoint == aa) {
			flickTime = flickTime + Time.deltaTime;
			if(flickTime >= 0.5f) {
				flickTime = 0;
				if(flickVisible) {
					PointOne.SendMessage("invisible");
					PointTwo.SendMessage("invisible");
					if(PointThree.active) {
						PointThree.SendMessage("invisible");
					}
					flickVisible = false;			
				}
				else {
					PointOne.SendMessage("visible");
					PointTwo.SendMessage("visible");
					if(PointThree.active) {
						PointThree.SendMessage("visible");
					}		
					flickVisible = true;
				}
			}
		}
	}
}

/// <summary>
/// Spawns a drop ship at posicao and passes it the unit id and a height 3.1 below the spawn point;
/// DropS keeps the new instance for further messages.
/// </summary>
public virtual void CallDropShip(Vector3 posicao, int id) {
	DropS = (GameObject) Instantiate(AI_DropShip, posicao, Quaternion.identity);
	DropS.SendMessage("Unit_to_Create2", id);
	DropS.SendMessage("Opos", (posicao.y - 3.1f));
}

/// <summary>
/// Called on every Update after the 26 second grace period; its own counter limits the work to
/// roughly once per 1.2 seconds, counting from -0.2 up to 1. It sets WeLoose, VICTORY or DEFEAT but
/// never ends the game itself; OnGUI acts on those flags.
/// </summary>
public virtual void CheckPlayerUnits() {
	checkPlayerUnits = checkPlayerUnits + Time.deltaTime;
	int Player_Units = 0;
	if(checkPlayerUnits >= 1) {
		checkPlayerUnits = -0.2f;
		Player_Units = 0;
		GameObject[] players1 = null;
		players1 = GameObject.FindGameObjectsWithTag("Player_Platoon");
		foreach(GameObject up in players1) {
			Player_Units = Player_Units + 1;
		}
		
		// Player platoons are counted first, and Blue objects with a T_Mech count only when no
		// platoon is left, so one surviving mech keeps the mission going.
		if(Player_Units == 0) {
			players1 = GameObject.FindGameObjectsWithTag("Blue");
			foreach(GameObject up in players1) {
				T_Mech tm = (T_Mech) up.GetComponent(typeof(T_Mech));
				if(tm) {
					Player_Units = Player_Units + 1;
				}
			}
		}
	
		// Destroyed Unity objects compare equal to null, so each destroyed convoy mech adds one;
		// all six gone means victory.
		int nH_Dead = 0;
		if(mech1 == null) nH_Dead++;
		if(mech2 == null) nH_Dead++;
		if(mech3 == null) nH_Dead++;
		if(mech4 == null) nH_Dead++;
		if(mech7 == null) nH_Dead++;
		if(mech8 == null) nH_Dead++;
		
		// Setting mission_time4 to 0 opens the failure dialog in OnGUI once that clock passes 1
		// second; WeLoose keeps this search from running again.
		if(WeLoose == 0) {
			GameObject[] cc1 = null;
			cc1 = GameObject.FindGameObjectsWithTag("Red");
			foreach(GameObject caba in cc1) {
				float distC = Vector3.Distance(caba.transform.position, OtherSide.position);
				if(distC <= 10) {
					WeLoose = 1;
					mission_time4 = 0; 
				}
			}
		}
		
		// Same result as HackVictory, guarded by VICTORY so that the cash and status bonus are
		// applied once.
		if(nH_Dead >= 6 && VICTORY == 0) {
			VICTORY = 1;
			GameObject bb = null;
			bb = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo bc = (Dropship_Cargo) bb.GetComponent(typeof(Dropship_Cargo));
			bc.niveis_Tree4_Ambush = true;
			bc.newCash = 12000;
			bc.GoodShip = 1;
			int nStatus = bc.noctae_status;
			nStatus = nStatus + 10;
			if(nStatus <= 90) {
				bc.noctae_status = nStatus; 
			}
		}
		
		// If VICTORY and DEFEAT are both set, OnGUI tests VICTORY first, so victory wins.
		if(Player_Units == 0) {
				DEFEAT = 1;
				GameObject bb = null;
				bb = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo bc = (Dropship_Cargo) bb.GetComponent(typeof(Dropship_Cargo));
				bc.niveis_Tree4_Ambush = false;
				bc.newCash = 0;
				bc.GoodShip = 1;
		}
	}
}

/// <summary>
/// Runs on each Update until Player_found is set. Every 6 seconds it counts the objects tagged
/// ResourcePump_AI, and none left means the player has been found. Separately, the convoy timer
/// falling to 500, which is 1000 seconds into its countdown from 1500, gives the same result.
/// </summary>
public virtual void checkPumps() {
	checkPump_Time = checkPump_Time + Time.deltaTime;
	GameObject[] c;
	int nCount = 0;
	if(checkPump_Time >= 6) {
		c = null;
		nCount = 0;
		checkPump_Time = 0;
		//Search for Enemy Outpost
		c = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
		foreach(GameObject up in c) {
			nCount++;
		}
		if(nCount == 0) {
			Player_found = 1;
			mission_time2 = 0;
		}
	}
	if(TimeConvoy <= 500) {
		Player_found = 1;
		mission_time2 = 0;
	}
}

/// <summary>
/// Both branches call a drop ship at LZ3 with a unit id from 103 to 106, since integer Random.Range
/// excludes its upper bound. The messages that follow reach that new ship through DropS, so
/// CallDropShip must run first.
/// </summary>
public virtual void CallReinforcements() {
	int rSol = 0;
	rSol = Random.Range(0,60);
	if(rSol < 50) {
		CallDropShip(LZ3.transform.position, Random.Range(103,107));
	} else {
		CallDropShip(LZ3.transform.position, Random.Range(103,107));
	}
	DropS.SendMessage("Attack_After_Deploy");
	DropS.SendMessage("Origin", LZ3.transform.position);
	DropS.SendMessage("Destiny", OtherSide.position);
}

/// <summary>
/// Returns 1 if any Blue object lies within 80 units of dist1, else 0. While scanning, it also
/// stores in Destino_Attack the last Blue found at 80 or more, even when the result is 1: with Blue
/// objects at 50 and 120 it returns 1 and points Destino_Attack at the one at 120. With no Blue
/// objects it returns 0 and leaves Destino_Attack as it was.
/// </summary>
public virtual int Distante_to_Inst(Vector3 dist1) {
	GameObject[] cc1 = null;
	int res = 0;
	cc1 = GameObject.FindGameObjectsWithTag("Blue");
	foreach(GameObject caba in cc1) {
		float distC = Vector3.Distance(dist1, caba.transform.position);
		if(distC < 80) {
			res = 1;
		} else {
			Destino_Attack = caba.transform;
		}
	}
	return res;
}

/// <summary>
/// Returns the position of the nearest Blue object within 1000 units, or the zero vector if none is
/// that close. The best distance is kept truncated to an int, so a first match at 12.7 is stored as
/// 12 and a later one at 12.3 does not replace it.
/// </summary>
public virtual Vector3 GetDistance_toBlue(Vector3 posicao_red) {
	Vector3 dest;
	dest = new Vector3(0, 0, 0);
	GameObject[] cc1 = null;
	int distC_old = 1000; 
	cc1 = GameObject.FindGameObjectsWithTag("Blue");
	foreach(GameObject caba in cc1) {
		float distC = Vector3.Distance(posicao_red, caba.transform.position);
		if(distC <= distC_old) {
			distC_old = (int) distC;
			dest = caba.transform.position;
		}
	}
	return dest;
}

/// <summary>
/// For each enemy platoon flagged to wander, takes the first living marine of its six and finds the
/// Blue object nearest to it. That marine's platoon, reached through opelotao, is ordered to move
/// there with a random offset on x and z.
/// </summary>
public virtual void SearchWandereres() {
	GameObject[] eplatoon = null;
	Vector3 dist1; 
	dist1 = new Vector3(0, 0, 0);
	eplatoon = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
	foreach(GameObject up in eplatoon) {
		EPlatoon ep = (EPlatoon) up.GetComponent(typeof(EPlatoon));
		if(ep.wander == 1) {
			if(ep.marine1) {
				dist1 = GetDistance_toBlue(ep.marine1.transform.position);
				EnemyMarine em = (EnemyMarine) ep.marine1.GetComponent(typeof(EnemyMarine));
				EPlatoon ep2 = em.opelotao;
				// Integer Random.Range(-7,7) yields -7 to 6.
				dist1.x = dist1.x + Random.Range(-7,7);
				dist1.z = dist1.z + Random.Range(-7,7);
				ep2.SendMessage("MovePlatoon", dist1);
				ep2.SendMessage("NoCover_Retreat");
			} else if(ep.marine2) {
				dist1 = GetDistance_toBlue(ep.marine2.transform.position);
				EnemyMarine em = (EnemyMarine) ep.marine2.GetComponent(typeof(EnemyMarine));
				EPlatoon ep2 = em.opelotao;
				dist1.x = dist1.x + Random.Range(-7,7);
				dist1.z = dist1.z + Random.Range(-7,7);
				ep2.SendMessage("MovePlatoon", dist1);
				ep2.SendMessage("NoCover_Retreat");
			} else if(ep.marine3) {
				dist1 = GetDistance_toBlue(ep.marine3.transform.position);
				EnemyMarine em = (EnemyMarine) ep.marine3.GetComponent(typeof(EnemyMarine));
				EPlatoon ep2 = em.opelotao;
				dist1.x = dist1.x + Random.Range(-7,7);
				dist1.z = dist1.z + Random.Range(-7,7);
				ep2.SendMessage("MovePlatoon", dist1);
				ep2.SendMessage("NoCover_Retreat");
			} else if(ep.marine4) {
				dist1 = GetDistance_toBlue(ep.marine4.transform.position);
				EnemyMarine em = (EnemyMarine) ep.marine4.GetComponent(typeof(EnemyMarine));
				EPlatoon ep2 = em.opelotao;
				dist1.x = dist1.x + Random.Range(-7,7);
				dist1.z = dist1.z + Random.Range(-7,7);
				ep2.SendMessage("MovePlatoon", dist1);
				ep2.SendMessage("NoCover_Retreat");
			} else if(ep.marine5) {
				dist1 = GetDistance_toBlue(ep.marine5.transform.position);
				EnemyMarine em = (EnemyMarine) ep.marine5.GetComponent(typeof(EnemyMarine));
				EPlatoon ep2 = em.opelotao;
				dist1.x = dist1.x + Random.Range(-7,7);
				dist1.z = dist1.z + Random.Range(-7,7);
				ep2.SendMessage("MovePlatoon", dist1);
				ep2.SendMessage("NoCover_Retreat");
			} else if(ep.marine6) {
				dist1 = GetDistance_toBlue(ep.marine6.transform.position);
				EnemyMarine em = (EnemyMarine) ep.marine6.GetComponent(typeof(EnemyMarine));
				EPlatoon ep2 = em.opelotao;
				dist1.x = dist1.x + Random.Range(-7,7);
				dist1.z = dist1.z + Random.Range(-7,7);
				ep2.SendMessage("MovePlatoon", dist1);
				ep2.SendMessage("NoCover_Retreat");
			}
		}
	}
}

/// <summary>
/// Called from OnGUI; it retargets wanderers once per 60 seconds of accumulated time.
/// </summary>
public virtual void checkWander() {
	timeWander = timeWander + Time.deltaTime;
	if(timeWander >= 60) {
		timeWander = 0;
		SearchWandereres();
	}
}

/// <summary>
/// Each time the interval passes, tries to spawn squads at the harassment points, skipping any
/// point with a Blue object within 80 units. Spawned squads go to Destino_Attack as left by the
/// latest Distante_to_Inst call and are flagged to wander, so SearchWandereres later retargets
/// them.
/// </summary>
public virtual void Enemy_Harassing() {
	time_to_Harass = time_to_Harass + Time.deltaTime;
	/////////// TIMER TO HARASS ADJUST BY DIFICULTY //////////
	if(levelDificulty == 0) {
		timeTO_harass = 360;
	} else if(levelDificulty == 1) {
		timeTO_harass = 290;
	} else if(levelDificulty == 2) {
		timeTO_harass = 200;
	}
	/////////// TIMER TO HARASS ADJUST BY DIFICULTY //////////
	if(time_to_Harass >= timeTO_harass) {
		time_to_Harass = 0;
		cnt_unidade = 0;
		int E_inst = Distante_to_Inst(harass_pos1.position);
		if(E_inst == 0) {
			GameObject nsquad1;
			nsquad1 = (GameObject) Instantiate(Inst_Soldier1, harass_pos1.position, Quaternion.identity);
			nsquad1.SendMessage("MovePlatoon", Destino_Attack.position);
			nsquad1.SendMessage("NoCover_Retreat");
			nsquad1.SendMessage("setWander");
			cnt_unidade++;
		}
		
		E_inst = Distante_to_Inst(harass_pos2.position);
		if(E_inst == 0) {
			GameObject nsquad2;
			nsquad2 = (GameObject) Instantiate(Inst_Soldier2, harass_pos2.position, Quaternion.identity);
			nsquad2.SendMessage("MovePlatoon", Destino_Attack.position);
			nsquad2.SendMessage("NoCover_Retreat");
			nsquad2.SendMessage("setWander");
			cnt_unidade++;
		}
		
		// Points 3 and 4 are tried only when fewer than two squads came from points 1 and 2, and
		// they do not raise cnt_unidade, so both may spawn. For example, point 1 spawns and point
		// 2 is blocked: the count is 1, and points 3 and 4 can add two more, three squads in all.
		if(cnt_unidade < 2) {
			E_inst = Distante_to_Inst(harass_pos3.position);
			if(E_inst == 0) {
				GameObject nsquad3;
				nsquad3 = (GameObject) Instantiate(Inst_Soldier1, harass_pos3.position, Quaternion.identity);
				nsquad3.SendMessage("MovePlatoon", Destino_Attack.position);
				nsquad3.SendMessage("NoCover_Retreat");
				nsquad3.SendMessage("setWander");
			}
		}
		
		if(cnt_unidade < 2) {
			E_inst = Distante_to_Inst(harass_pos4.position);
			if(E_inst == 0) {
				GameObject nsquad4;
				nsquad4 = (GameObject) Instantiate(Inst_Soldier2, harass_pos4.position, Quaternion.identity);
				nsquad4.SendMessage("MovePlatoon", Destino_Attack.position);
				nsquad4.SendMessage("NoCover_Retreat");
				nsquad4.SendMessage("setWander");
			}
		}
		
	}
}

/// <summary>
/// Started on every OnGUI call after detection; until the 60 second mark each copy only adds time
/// and ends without yielding. The copy that crosses 60 sets enemyAttacked before its first wait, so
/// only that copy sends the four squads to OtherSide, at 0, 2.6, 13.2 and 31.8 seconds.
/// </summary>
public virtual IEnumerator Enemy_Attack() {
	if(enemyAttacked == 0) {
		inimigo_time = inimigo_time + Time.deltaTime;
		if(inimigo_time >= 60) {
			Vector3 nDestino = OtherSide.position;
			enemyAttacked = 1;
			// A squad that has already been destroyed is skipped.
			if(squad1) {
				squad1.SendMessage("MovePlatoon", nDestino);
				squad1.SendMessage("NoCover_Retreat");
			}
			yield return new WaitForSeconds(2.6f);
			if(squad2) {
				squad2.SendMessage("MovePlatoon", nDestino);
				squad2.SendMessage("NoCover_Retreat");
			}
			yield return new WaitForSeconds(10.6f);
			if(squad3) {
				squad3.SendMessage("MovePlatoon", nDestino);
				squad3.SendMessage("NoCover_Retreat");
			}
			yield return new WaitForSeconds(18.6f);
			if(squad4) {
				squad4.SendMessage("MovePlatoon", nDestino);
				squad4.SendMessage("NoCover_Retreat");
			}
		}
	}
}

/// <summary>
/// Steps through the ten icon frames, one every 0.1 s, then stops, so the animation lasts about a
/// second; it must be called from OnGUI because it draws.
/// </summary>
public virtual void AnimateIcon() {
		if(animateOBJ == 1) {
			animateObjectiveTimer = animateObjectiveTimer + Time.deltaTime; 
			if(animateObjectiveTimer > 0.1f) {
				animateObjectiveTimer = 0;
				objID = objID + 1;
				// After frame 10, objID returns to 1 and animateOBJ is cleared, so later draws use
				// Objectives_Icon; frame 1 is still drawn on this call.
				if(objID == 11) {
					objID = 1;
					animateObjectiveTimer = 0;
					animateOBJ = 0;
				}
			}
			if(objID == 1) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon1);
			} else if(objID == 2) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon2);
			} else if(objID == 3) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon3);
			} else if(objID == 4) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon4);
			} else if(objID == 5) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon5);
			} else if(objID == 6) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon6);
			} else if(objID == 7) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon7);
			} else if(objID == 8) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon8);
			} else if(objID == 9) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon9);
			} else if(objID == 10) {
				GUI.DrawTexture(new Rect(68, 22, 50, 50),Objective_icon10);	
			} 
		}
}

/// <summary>
/// Also drives mission progress, but only while main_gui.GUI_ENABLED is 0 and the game has not
/// ended. Unity can call OnGUI more than once per frame, and each call adds Time.deltaTime, so the
/// timers advanced here can run faster than real time.
/// </summary>
public virtual void OnGUI() {
	bool aa = true;
	if(main_gui.GUI_ENABLED == 0 && gameEnded == 0) {
		// Victory is tested before defeat. gameEnded stops work on later calls, but the rest of
		// this call still runs.
		if(VICTORY == 1) {
			gameEnded = 1;
			main_gui.SendMessage("gameOver");
			endScript.SendMessage("Victory_Script");
		} else if(DEFEAT == 1) {
			gameEnded = 1;
			main_gui.SendMessage("gameOver");
			endScript.SendMessage("Defeat_Script");
		} 
		// Each dialog below owns one clock and a window on it. While its voice plays, the clock is
		// pinned inside the window; when the voice stops, the clock jumps past the window, so the
		// dialog closes and does not reopen.
		mission_time = mission_time + Time.deltaTime;
		mission_time2 = mission_time2 + Time.deltaTime;
		mission_time3 = mission_time3 + Time.deltaTime;
		mission_time4 = mission_time4 + Time.deltaTime;
		//m3_diag1
		if(mission_time >= 6 && mission_time < 18) {
			// Subtitles and the portrait appear only when the Text preference is 1; the voice and
			// the timing below run either way.
			int TextEnabled = PlayerPrefs.GetInt("Text");
			if(TextEnabled == 1) {
				commanderTalk();
				if(main_gui.LANG == 0) {
					GUI.Label (new Rect(347, 224, 538, 164), "You should secure the village's resource pumps before  ");
					GUI.Label (new Rect(347, 236, 538, 164), "setting up your troops for the ambush.");
					GUI.Label (new Rect(347, 248, 538, 164), "The enemy convoy will arrive in approximately 25 minutes.");
					GUI.Label (new Rect(347, 260, 538, 164), "If we don't control the village by then, it will be very ");
					GUI.Label (new Rect(347, 272, 538, 164), "difficult to stop the convoy.");
				} else if(main_gui.LANG == 1) {
					GUI.Label (new Rect(347, 224, 538, 164), "Vous devriez sécuriser les pompes à ressource du village ");
					GUI.Label (new Rect(347, 236, 538, 164), "avant de préparer l'embuscade.");
					GUI.Label (new Rect(347, 248, 538, 164), "Le convoi ennemi sera là dans environ 25 minutes.");
					GUI.Label (new Rect(347, 260, 538, 164), "Si on ne contrôle pas le village d'ici là, ce sera difficile");
					GUI.Label (new Rect(347, 272, 538, 164), "d'arrêter le convoi.");
				} else if(main_gui.LANG == 2) {
					GUI.Label (new Rect(347, 224, 538, 164), "Dovresti conquistare le pompe di risorse del villaggio, ");
					GUI.Label (new Rect(347, 236, 538, 164), "prima di disporre le truppe per l'imboscata.");
					GUI.Label (new Rect(347, 248, 538, 164), "Il convoglio nemico arriverà fra circa 25 minuti.");
					GUI.Label (new Rect(347, 260, 538, 164), "Se per allora non avremo il controllo del villaggio, non");
					GUI.Label (new Rect(347, 272, 538, 164), "sarà facile fermare il convoglio.");
				} else if(main_gui.LANG == 3) {
					GUI.Label (new Rect(347, 224, 538, 164), "Вы должны захватить добывающие помпы в деревне, прежде ");
					GUI.Label (new Rect(347, 236, 538, 164), "чем устраивать засаду.");
					GUI.Label (new Rect(347, 248, 538, 164), "Вражеская колонна прибудет примерно через 25 минут.");
					GUI.Label (new Rect(347, 260, 538, 164), "Если к этому времени деревня не окажется в наших руках, ");
					GUI.Label (new Rect(347, 272, 538, 164), "остановить колонну будет непросто.");
				} else if(main_gui.LANG == 4) {
					GUI.Label (new Rect(347, 224, 538, 164), "Sie sollten die Ressourcenpumpen des Dorfes sichern, bevor  ");
					GUI.Label (new Rect(347, 236, 538, 164), "sie Ihre Truppen für den Hinterhalt aufstellen.");
					GUI.Label (new Rect(347, 248, 538, 164), "Der feindliche Konvoi wird in etwa 25 Minuten eintreffen.");
					GUI.Label (new Rect(347, 260, 538, 164), "Wenn wir bis dahin das Dorf nicht kontrollieren, wird es  ");
					GUI.Label (new Rect(347, 272, 538, 164), "sehr schwer werden den Konvoi aufzuhalten.");
				} else if(main_gui.LANG == 5) {
					GUI.Label (new Rect(347, 224, 538, 164), "Asegure los Surtidores de Recursos del pueblo antes de  ");
					GUI.Label (new Rect(347, 236, 538, 164), "preparar la emboscada.");
					GUI.Label (new Rect(347, 248, 538, 164), "El convoy enemigo llegará en 25 minutos, aproximadamente.");
					GUI.Label (new Rect(347, 260, 538, 164), "Si para entonces no tenemos el control del pueblo, será muy  ");
					GUI.Label (new Rect(347, 272, 538, 164), "difícil detener el convoy.");
				}
			}
			if(m3_diag1) PlayVoice(m3_diag1);
			vdone = isVoiceDone();
			// Pinned at 10 while the voice plays. Once it stops, the jump to 18 closes the window,
			// starts the convoy countdown in Update and shows the objectives.
			if(vdone == aa) {
				mission_time = 10.0f;
			} else {
				mission_time = 18.0f;
				playing_voice = 0; 
				commanderTalking = false;
				animateOBJ = 1;
				main_gui.SendMessage("PlayIcon");
			}
		}
		// Failure dialog, opened when CheckPlayerUnits sets WeLoose and restarts mission_time4.
		if(WeLoose == 1 && mission_time4 >= 1 && mission_time4 < 18) {
			int TextEnabled = PlayerPrefs.GetInt("Text");
			if(TextEnabled == 1) {
				commanderTalk();
				if(main_gui.LANG == 0) {
					GUI.Label (new Rect(347, 224, 538, 164), "Enemy forces are crossing the bridge and heading south.");
					GUI.Label (new Rect(347, 236, 538, 164), "You have failed the mission, Commander.");
				} else if(main_gui.LANG == 1) {
					GUI.Label (new Rect(347, 224, 538, 164), "L'ennemi traverse le pont et part vers le sud.");
					GUI.Label (new Rect(347, 236, 538, 164), "La mission est un échec, commandant.");
				} else if(main_gui.LANG == 2) {
					GUI.Label (new Rect(347, 224, 538, 164), "Le forze nemiche stanno attraversando il ponte, dirette a sud.");
					GUI.Label (new Rect(347, 236, 538, 164), "La missione è fallita, comandante.");
				} else if(main_gui.LANG == 3) {
					GUI.Label (new Rect(347, 224, 538, 164), "Силы врага пересекли мост и продолжают путь на юг.");
					GUI.Label (new Rect(347, 236, 538, 164), "Задание провалено, командир.");
				} else if(main_gui.LANG == 4) {
					GUI.Label (new Rect(347, 224, 538, 164), "Feindliche Kräfte überschreiten die Brücke und bewegen sich ");
					GUI.Label (new Rect(347, 236, 538, 164), "nach Süden.");
					GUI.Label (new Rect(347, 248, 538, 164), "Die Mission ist gescheitert, Commander.");
				} else if(main_gui.LANG == 5) {
					GUI.Label (new Rect(347, 224, 538, 164), "Las tropas enemigas están cruzando el puente y se dirigen ");
					GUI.Label (new Rect(347, 236, 538, 164), "hacia el sur.");
					GUI.Label (new Rect(347, 248, 538, 164), "La misión ha sido un fracaso, Comandante.");
				}
			}
			if(m3_diag2) PlayVoice(m3_diag2);
			vdone = isVoiceDone();
			if(vdone == aa) {
				mission_time4 = 10.0f;
			} else {
				// The jump to 38 closes the window; the DEFEAT flag set here is acted on by the
				// next OnGUI call.
				mission_time4 = 38.0f;
				playing_voice = 0; 
				commanderTalking = false; 
				DEFEAT = 1;
				GameObject bb = null;
				bb = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo bc = (Dropship_Cargo) bb.GetComponent(typeof(Dropship_Cargo));
				bc.niveis_Tree4_Ambush = false;
				bc.newCash = 0;
				bc.GoodShip = 1;
			}
		}
		//PLAYER TROOPS FOUND
		if(Player_found == 1) {
			// First detection dialog. When it ends, the clock jumps to 38, the start of the second
			// dialog's window, and the two road markers appear and begin blinking.
			if(mission_time2 >= 6 && mission_time2 < 18) {
				int TextEnabled = PlayerPrefs.GetInt("Text");
				if(TextEnabled == 1) {
					commanderTalk();
					if(main_gui.LANG == 0) {
						GUI.Label (new Rect(347, 224, 538, 164), "I'm detecting a lot of activity in the Tzanari outpost.");
						GUI.Label (new Rect(347, 236, 538, 164), "They've probably been alerted by now.");
						GUI.Label (new Rect(347, 248, 538, 164), "This means that the convoy will be pushing through the ");
						GUI.Label (new Rect(347, 260, 538, 164), "village at full strength.");
						GUI.Label (new Rect(347, 272, 538, 164), "They'll be coming from two roads in the north. ");
					} else if(main_gui.LANG == 1) {
						GUI.Label (new Rect(347, 224, 538, 164), "Je détecte de l'agitation à l'avant-poste Tzanari.");
						GUI.Label (new Rect(347, 236, 538, 164), "Ils doivent être en alerte.");
						GUI.Label (new Rect(347, 248, 538, 164), "Cela veut dire que le convoi va traverser le village en");
						GUI.Label (new Rect(347, 260, 538, 164), "force.");
						GUI.Label (new Rect(347, 272, 538, 164), "Ils vont arriver par deux routes au nord.");
					} else if(main_gui.LANG == 2) {
						GUI.Label (new Rect(347, 224, 538, 164), "Rilevo un'attività frenetica nell'avamposto Tzanari.");
						GUI.Label (new Rect(347, 236, 538, 164), "Probabilmente sono stati messi in allerta.");
						GUI.Label (new Rect(347, 248, 538, 164), "Questo significa che il convoglio attraverserà il villaggio");
						GUI.Label (new Rect(347, 260, 538, 164), " a piena potenza.");
						GUI.Label (new Rect(347, 272, 538, 164), "Arriveranno da due strade, a nord. ");
					} else if(main_gui.LANG == 3) {
						GUI.Label (new Rect(347, 224, 538, 164), "На цанарском аванпосту началось движение.");
						GUI.Label (new Rect(347, 236, 538, 164), "Видимо, они подняли тревогу.");
						GUI.Label (new Rect(347, 248, 538, 164), "Это означает, что колонна ворвется в деревню на полном ходу.");
						GUI.Label (new Rect(347, 260, 538, 164), "Они прибудут по двум дорогам с севера.");
					} else if(main_gui.LANG == 4) {
						GUI.Label (new Rect(347, 224, 538, 164), "Ich stelle eine Menge Aktivität im Außenposten der ");
						GUI.Label (new Rect(347, 236, 538, 164), "Tzanari fest.");
						GUI.Label (new Rect(347, 248, 538, 164), "Sie sind mittlerweile wahrscheinlich alarmiert worden.");
						GUI.Label (new Rect(347, 260, 538, 164), "Das bedeutet, dass der Konvoi in voller Stärke durch das ");
						GUI.Label (new Rect(347, 272, 538, 164), "Dorf vorstoßen wird.");
						GUI.Label (new Rect(347, 284, 538, 164), "Sie werden über zwei Straßen im Norden kommen.");
					} else if(main_gui.LANG == 5) {
						GUI.Label (new Rect(347, 224, 538, 164), "Detecto mucha actividad en el Puesto Avanzado Tzanario.");
						GUI.Label (new Rect(347, 236, 538, 164), "Probablemente ya estén sobre aviso.");
						GUI.Label (new Rect(347, 248, 538, 164), "Eso quiere decir que pasarán por el pueblo con todas sus ");
						GUI.Label (new Rect(347, 260, 538, 164), "fuerzas.");
						GUI.Label (new Rect(347, 272, 538, 164), "Llegarán por dos carreteras desde el norte.");
					}
				}
				if(m3_diag3) PlayVoice(m3_diag3);
				vdone = isVoiceDone();
				if(vdone == aa) {
					mission_time2 = 10.0f;
				} else {
					mission_time2 = 38.0f;
					playing_voice = 0; 
					commanderTalking = false; 
					PointOne.active = true;
					PointTwo.active = true;
					showPoint = true;
					animateOBJ = 1;
					main_gui.SendMessage("PlayIcon"); 
				}
			}
			
			//m3_diag4
			if(mission_time2 >= 38 && mission_time2 < 58) {
				int TextEnabled = PlayerPrefs.GetInt("Text");
				if(TextEnabled == 1) {
					commanderTalk();
					if(main_gui.LANG == 0) {
						GUI.Label (new Rect(347, 224, 538, 164), "I'm marking the two roads on the minimap.");
						GUI.Label (new Rect(347, 236, 538, 164), "Their destination is the south exit, across the energy ");
						GUI.Label (new Rect(347, 248, 538, 164), "bridge on Drosia.");
						GUI.Label (new Rect(347, 260, 538, 164), "It's up to you now, Commander.");
						GUI.Label (new Rect(347, 272, 538, 164), "You need to hold your ground and prevent all enemy units ");
						GUI.Label (new Rect(347, 284, 538, 164), "from crossing that bridge.");
					} else if(main_gui.LANG == 1) {
						GUI.Label (new Rect(347, 224, 538, 164), "Je marque les deux routes sur la minicarte.");
						GUI.Label (new Rect(347, 236, 538, 164), "Ils veulent aller au sud, de l'autre côté du pont d'énergie");
						GUI.Label (new Rect(347, 248, 538, 164), "de Drosia.");
						GUI.Label (new Rect(347, 260, 538, 164), "A vous de jouer, commandant.");
						GUI.Label (new Rect(347, 272, 538, 164), "Vous devez tenir vos positions et ne laisser aucun ennemi ");
						GUI.Label (new Rect(347, 284, 538, 164), "traverser le pont.");
					} else if(main_gui.LANG == 2) {
						GUI.Label (new Rect(347, 224, 538, 164), "Sto segnalando le due strade sulla minimappa.");
						GUI.Label (new Rect(347, 236, 538, 164), "La loro destinazione è l'uscita a sud, oltre il ponte energetico");
						GUI.Label (new Rect(347, 248, 538, 164), "a Drosia.");
						GUI.Label (new Rect(347, 260, 538, 164), "Ora sta a te, comandante.");
						GUI.Label (new Rect(347, 272, 538, 164), "Devi difendere la posizione e impedire alle unità nemiche di");
						GUI.Label (new Rect(347, 284, 538, 164), "attraversare quel ponte.");
					} else if(main_gui.LANG == 3) {
						GUI.Label (new Rect(347, 224, 538, 164), "Я отмечу эти дороги на мини-карте.");
						GUI.Label (new Rect(347, 236, 538, 164), "Их цель - южный выезд, энергетический мост в Дросии.");
						GUI.Label (new Rect(347, 248, 538, 164), "Действуйте, командир.");
						GUI.Label (new Rect(347, 260, 538, 164), "Вы должны закрепиться и не дать вражеским бойцам перейти ");
						GUI.Label (new Rect(347, 272, 538, 164), "мост.");
					} else if(main_gui.LANG == 4) {
						GUI.Label (new Rect(347, 224, 538, 164), "Ich markiere die beiden Straßen auf der Karte.");
						GUI.Label (new Rect(347, 236, 538, 164), "Ihr Ziel ist die Ausfahrt im Süden, hinter der Energiebrücke ");
						GUI.Label (new Rect(347, 248, 538, 164), "bei Drosia.");
						GUI.Label (new Rect(347, 260, 538, 164), "Jetzt liegt es an Ihnen, Commander.");
						GUI.Label (new Rect(347, 272, 538, 164), "Sie müssen Ihre Stellung halten und alle feindlichen Einheiten ");
						GUI.Label (new Rect(347, 284, 538, 164), "daran hindern diese Brücke zu überqueren.");
					} else if(main_gui.LANG == 5) {
						GUI.Label (new Rect(347, 224, 538, 164), "Las estoy señalando en el minimapa.");
						GUI.Label (new Rect(347, 236, 538, 164), "Su destino es la salida sur, a través del puente de energía ");
						GUI.Label (new Rect(347, 248, 538, 164), "en Drosia.");
						GUI.Label (new Rect(347, 260, 538, 164), "Ahora depende de Usted, Comandante.");
						GUI.Label (new Rect(347, 272, 538, 164), "Debe defender la posición y evitar que las tropas enemigas  ");
						GUI.Label (new Rect(347, 284, 538, 164), "crucen el puente.");
					}
				}
				if(m3_diag4) PlayVoice(m3_diag4);
				// Activated on every call in this window, so Update's blinking includes PointThree
				// from then on.
				PointThree.active = true;
				vdone = isVoiceDone();
				if(vdone == aa) {
					// Held at 49 while the voice plays and released to 58, past the window, once
					// it stops.
					mission_time2 = 49.0f;
				} else {
					mission_time2 = 58.0f;
					playing_voice = 0; 
					commanderTalking = false; 
				} 
			}
			// These run on every OnGUI call after detection, including during the dialogs, and
			// each keeps its own timers.
			StartCoroutine(Enemy_Attack());
			Enemy_Harassing();
			checkWander();
		}
		// Convoy arrival dialog; MoveMechs resets mission_time3, so the dialog opens 4 seconds
		// after the first mech is sent.
		if(Mechs_ordered == 1 && mission_time3 >= 4 && mission_time3 < 48) {
			int TextEnabled = PlayerPrefs.GetInt("Text");
			if(TextEnabled == 1) {
				commanderTalk();
				if(main_gui.LANG == 0) {
					GUI.Label (new Rect(347, 224, 538, 164), "I'm getting 8 contacts coming from the north.");
					GUI.Label (new Rect(347, 236, 538, 164), "The enemy convoy has arrived and is moving to Drosia.");
				} else if(main_gui.LANG == 1) {
					GUI.Label (new Rect(347, 224, 538, 164), "Je détecte 8 contacts arrivant par le nord.");
					GUI.Label (new Rect(347, 236, 538, 164), "Le convoi ennemi est arrivé, il va vers Drosia.");
				} else if(main_gui.LANG == 2) {
					GUI.Label (new Rect(347, 224, 538, 164), "Rilevo 8 contatti in arrivo da nord.");
					GUI.Label (new Rect(347, 236, 538, 164), "Il convoglio nemico è arrivato e si dirige verso Drosia.");
				} else if(main_gui.LANG == 3) {
					GUI.Label (new Rect(347, 224, 538, 164), "Противники в количестве восьми единиц приближаются ");
					GUI.Label (new Rect(347, 236, 538, 164), "с севера.");
					GUI.Label (new Rect(347, 248, 538, 164), "Вражеская колонна уже здесь. Она направляется к Дросии.");
				} else if(main_gui.LANG == 4) {
					GUI.Label (new Rect(347, 224, 538, 164), "Ich habe 8 Kontakte, die von Norden kommen.");
					GUI.Label (new Rect(347, 236, 538, 164), "Der feindliche Konvoi ist angekommen und bewegt sich ");
					GUI.Label (new Rect(347, 248, 538, 164), "nach Drosia.");
				} else if(main_gui.LANG == 5) {
					GUI.Label (new Rect(347, 224, 538, 164), "Detecto 8 contactos entrantes desde el norte.");
					GUI.Label (new Rect(347, 236, 538, 164), "El convoy enemigo ha llegado y se dirige a Drosia.");
				}
			}
			if(m3_diag5) PlayVoice(m3_diag5);
			vdone = isVoiceDone();
			if(vdone == aa) {
				mission_time3 = 40.0f;
			} else {
				mission_time3 = 58.0f;
				playing_voice = 0; 
				commanderTalking = false; 
			}
		}
		//Present Mission Objectives When There's No Dialog
		if(mission_time >= 18 && main_gui.RenderGUI == aa) {
			if(Mechs_ordered == 0) {
				int totalTime = 0;
				totalTime = (int)TimeConvoy;
				if(animateOBJ == 1) {
					AnimateIcon();
				} else {
					GUI.DrawTexture(new Rect(68, 22, 50, 50),Objectives_Icon);
				}
				if(main_gui.LANG == 0) {
					GUI.Label (new Rect(124, 34, 538, 164), "Secure Drosia");
				} else if(main_gui.LANG == 1) {
					GUI.Label (new Rect(124, 34, 538, 164), "Sécurisez Drosia.");
				} else if(main_gui.LANG == 2) {
					GUI.Label (new Rect(124, 34, 538, 164), "Prendi il controllo di Drosia");
				} else if(main_gui.LANG == 3) {
					GUI.Label (new Rect(124, 34, 538, 164), "Захватите Дросию");
				} else if(main_gui.LANG == 4) {
					GUI.Label (new Rect(124, 34, 538, 164), "Drosia sichern");
				} else if(main_gui.LANG == 5) {
					GUI.Label (new Rect(124, 34, 538, 164), "Asegurar Drosia");
				}
				// The convoy timer is shown as minutes and seconds: 1234.7 becomes 1234 and shows
				// as 20: 34. Seconds are not zero-padded, so 1205 shows as 20: 5.
				float secs2 = (int) Mathf.Floor(totalTime/60);  
				int secs = totalTime%60;
				if(main_gui.LANG == 0) {
					GUI.Label (new Rect(124, 46, 538, 164), "Enemy convoy arrives in: " + secs2.ToString() + ": " + Mathf.RoundToInt(secs));
				} else if(main_gui.LANG == 1) {
					GUI.Label (new Rect(124, 46, 538, 164), "Arrivée du convoi ennemi dans : " + secs2.ToString() + ": " + Mathf.RoundToInt(secs));
				} else if(main_gui.LANG == 2) {
					GUI.Label (new Rect(124, 46, 538, 164), "Il convoglio nemico arriverà fra : " + secs2.ToString() + ": " + Mathf.RoundToInt(secs));
				} else if(main_gui.LANG == 3) {
					GUI.Label (new Rect(124, 46, 538, 164), "Прибытие колонны через: " + secs2.ToString() + ": " + Mathf.RoundToInt(secs));
				} else if(main_gui.LANG == 4) {
					GUI.Label (new Rect(124, 46, 538, 164), "Feindlicher Konvoi kommt an in : " + secs2.ToString() + ": " + Mathf.RoundToInt(secs));
				} else if(main_gui.LANG == 5) {
					GUI.Label (new Rect(124, 46, 538, 164), "El convoy enemigo llegará en: " + secs2.ToString() + ": " + Mathf.RoundToInt(secs));
				}
			} else {
				// Once the convoy has been sent, the objective switches to holding the bridge and
				// no timer is shown.
				if(animateOBJ == 1) {
					AnimateIcon();
				} else {
					GUI.DrawTexture(new Rect(68, 22, 50, 50),Objectives_Icon);
				}
				if(main_gui.LANG == 0) {
					GUI.Label(new Rect(124, 34, 538, 164),"Prevent enemy units from crossing the bridge.");	
				} else if(main_gui.LANG == 1) {
					GUI.Label(new Rect(124, 34, 538, 164),"Empêchez les ennemis de traverser le pont.");
				} else if(main_gui.LANG == 2) {
					GUI.Label(new Rect(124, 34, 538, 164),"Impedisci alle unità nemiche di attraversare il ponte.");
				} else if(main_gui.LANG == 3) {
					GUI.Label(new Rect(124, 34, 538, 164),"Не дайте бойцам противника пересечь мост.");
				} else if(main_gui.LANG == 4) {
					GUI.Label(new Rect(124, 34, 538, 164),"Halten Sie die feindlichen Einheiten vom Überqueren der Brücke ab.");
				} else if(main_gui.LANG == 5) {
					GUI.Label(new Rect(124, 34, 538, 164),"Evitar que las tropas enemigas crucen el puente.");
				}
			}
		}
	}
}

public virtual void Main() {
}

}
