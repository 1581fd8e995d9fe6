/*
 * Runs one mission's scripted flow. Update handles a one-second setup delay, unit-loss and timeout
 * defeat checks, periodic heavy spawns and a one-time ambush call. OnGUI advances timed commander
 * dialogs, objective HUD text and blinking map markers. Other objects drive progress by sending
 * messages that flip shared int and bool flags (detection, saboteur done, communications down,
 * first reinforcements stopped), and each dialog sets the flags for the next stage when its voice
 * clip stops. A win or loss is recorded as VICTORY or DEFEAT plus values written to the
 * Dropship_Cargo on the Platoon_Load object, and OnGUI turns that flag into the end-of-game
 * messages one time.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Autumn_Night : MonoBehaviour
{
	/// <summary>
	/// Set to 1 when PlayVoice sends a clip and cleared when a dialog stage finishes. While it is
	/// 1, PlayVoice ignores further calls, so a clip requested on every GUI call starts only once.
	/// </summary>
	public int playing_voice;
	public GameObject voiceAudio;
	public AudioClip diag4_1;
	public AudioClip diag4_2;
	public AudioClip diag4_3;
	public AudioClip diag4_4;
	public AudioClip diag4_5;
	public AudioClip diag4_6;
	public Transform Inst1;
	public Transform Inst2;
	public Transform Inst3;
	public GameObject Heavy1;
	public GameObject Heavy2;
	public Transform Destino_Attack;
	public GameObject AlarmSound;
	public MovieTexture commanderTexture;
	public Texture2D commanderGUI;
	public Texture2D commanderGUI_photoF;
	public Texture2D commanderGUI_talkF;
	/// <summary>
	/// Set by commanderTalk when it starts the movie, so Play is issued once; only the two
	/// mission_time briefings clear it again.
	/// </summary>
	public bool commanderTalking;
	public Texture2D Objectives_Icon;
	public int X1;
	public int Y1;
	public int X;
	public int Y;
	/// <summary>
	/// Current frame, 1 to 10, drawn by AnimateIcon; it returns to 1 when the animation ends.
	/// </summary>
	public int objID = 1;
	/// <summary>
	/// 1 while the objective icon animation runs; finished dialogs set it and AnimateIcon clears it
	/// after frame 10.
	/// </summary>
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
	public GameObject AIMech1;
	public mainFrame main_gui;
	public MonoBehaviour endScript;
	/// <summary>
	/// Set to 1 when OnGUI reports victory or defeat, which stops the whole OnGUI body from running
	/// again.
	/// </summary>
	public int gameEnded;
	/// <summary>
	/// VICTORY and DEFEAT are 0/1 flags set from several places and read in OnGUI. If both are 1 on
	/// the same call, victory is reported because it is checked first.
	/// </summary>
	public int VICTORY;
	public int DEFEAT;
	public GameObject bridgeObject;
	/// <summary>
	/// 0 means not detected, 1 means detected and waiting for the failure dialog, and 2 means that
	/// dialog has set DEFEAT, which keeps the failure branch from repeating.
	/// </summary>
	public int PlayerDetected;
	public int SaboteurDone;
	/// <summary>
	/// Shared timer for the explosives dialog and the communications-down dialog;
	/// Communications_Down zeroes it so the second dialog gets its own 6 second delay.
	/// </summary>
	public float mission_saboteur;
	/// <summary>
	/// Drives the two opening briefings (windows 6–18 and 19–28); the first objective appears on
	/// the HUD from 29.
	/// </summary>
	public float mission_time;
	public float mission_time2;
	public float mission_time3;
	public float countTimer;
	/// <summary>
	/// Holds the result of isVoiceDone, which is true while the voice clip is still playing.
	/// </summary>
	public bool vdone;
	/// <summary>
	/// The three showPoint flags choose which map marker blinks; when several are true, only the
	/// first of PointOne, PointTwo and PointThree is toggled.
	/// </summary>
	public bool showPoint;
	public bool showPoint2;
	public bool showPoint3;
	public float flickTime;
	public bool flickVisible;
	public GameObject PointOne;
	public GameObject PointTwo;
	public GameObject PointThree;
	/// <summary>
	/// Set when the ambush coroutine starts, so CallFirstShock runs at most once.
	/// </summary>
	public int shockCalled;
	public GameObject callPlatoon1;
	public GameObject callPlatoon2;
	public GameObject callPlatoon5;
	public GameObject callPlatoon6;
	public GameObject callPlatoon7;
	public GameObject callPlatoon8;
	public GameObject LZ1;
	/// <summary>
	/// Last dropship spawned by CallDropShip; CallReinforcements_trough_energyBridge sends its
	/// orders to it right after the spawn.
	/// </summary>
	public GameObject DropS;
	public float aiTime;
	public int canCallRenf;
	public GameObject energyBridge;
	public GameObject AI_DropShip;
	public Transform Generator;
	/// <summary>
	/// StopFirstRenf sets this to 1. While it is 1, Update spawns heavy platoons and OnGUI plays
	/// the second dialog, and the end of that dialog sets it back to 0.
	/// </summary>
	public int SecondTalk;
	public int CallSecondTroops;
	public float CallSecondTime;
	/// <summary>
	/// 1 from the end of the communications-down dialog until StopFirstRenf; while it is 1,
	/// timeToFixPortal counts toward the 1140 second defeat.
	/// </summary>
	public int TakeGenerators;
	public GameObject generalTzanar;
	public Transform door_Entrance1;
	public Transform door_pathway1;
	public GameObject turret1_entrance1;
	public GameObject turret2_entrance1;
	public GameObject turret3_entrance1;
	public Transform door_Entrance2;
	public Transform door_pathway2;
	public GameObject turret1_entrance2;
	public GameObject turret2_entrance2;
	public int pussyGeneral;
	public float pussyGeneralTime;
	public int commDown;
	public float timeToFixPortal;
	public Transform CallHelp_pos;
	/// <summary>
	/// Counts the first second of play before Update applies the objective flags and Setup_Marines;
	/// levelSetupDone limits that to one run.
	/// </summary>
	public float setupLevel;
	public int levelSetupDone;
	public Transform blowupPosition;
	/// <summary>
	/// Throttle for CheckPlayerUnits; after each check it restarts at -0.2, which gives a 1.2
	/// second period.
	/// </summary>
	public float checkPlayerUnits;
	public int foundS;
	public float checkTzanarSafety;
	public float checkSquad;
	public Transform commPoint;
	public int checkPatrol;
	public float missionProtectTzanar;
	public GameObject security1;
	public GameObject security2;
	/// <summary>
	/// 0 draws commanderGUI as a single frame and 1 draws the photo and talk frames. Some languages
	/// set it for longer text, and the end of each such dialog resets it.
	/// </summary>
	public int big_window;
	/// <summary>
	/// Seconds since start and never reset; CheckPlayerUnits runs only after this passes 26.
	/// </summary>
	public float tempo_check;
	/// <summary>
	/// Countdown between heavy spawns. With its default of 0, the first spawn happens on the first
	/// Update in which SecondTalk is 1.
	/// </summary>
	public float time_to_Inst;
	public float check_engineers;
	/// <summary>
	/// Set once the engineer check finds none, so later starts of Check_if_Engineers_Exist do
	/// nothing.
	/// </summary>
	public int DoneChecking_Engineers;

	/// <summary>
	/// Records a win directly, writing the same cargo values as the victory in CheckPlayerUnits.
	/// noctae_status is raised by 10 only when the result stays at or under 90: 80 becomes 90,
	/// while 85 stays at 85 because 95 is never written.
	/// </summary>
	public void HackVictory()
	{
		VICTORY = 1;
		GameObject gameobj = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo cargo = (Dropship_Cargo)gameobj.GetComponent(typeof(Dropship_Cargo));
		cargo.niveis_Tree2_Assassination = true;
		cargo.newCash = 16000;
		cargo.GoodShip = 1;
		int noct = cargo.noctae_status;
		noct += 10;
		if (noct <= 90) cargo.noctae_status = noct;
	}

	/// <summary>
	/// Sends Remove_Obs to each Blue object that has an Engineer, Marine1 or T_Mech component,
	/// looked up by type name string. The else chain sends the message at most once per object,
	/// even when it carries more than one of these components.
	/// </summary>
	public void Setup_Marines()
	{
		GameObject[] quadrados;
		quadrados = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject quadrado in quadrados)
		{
			Component Super_Engineer = quadrado.GetComponent("Engineer");
			if (Super_Engineer)
			{
				quadrado.SendMessage("Remove_Obs");
			}
			else
			{
				Component Super_Marine = quadrado.GetComponent("Marine1");
				if (Super_Marine)
				{
					quadrado.SendMessage("Remove_Obs");
				}
				else
				{
					Component Super_MMech = quadrado.GetComponent("T_Mech");
					if (Super_MMech)
					{
						quadrado.SendMessage("Remove_Obs");
					}
				}
			}
		}
	}

	/// <summary>
	/// Forwards the clip to voiceAudio only when no clip is pending, then marks one as pending
	/// until a dialog stage resets playing_voice.
	/// </summary>
	public void PlayVoice(AudioClip avoz)
	{
		if (playing_voice == 0)
		{
			voiceAudio.SendMessage("PlayVoice", avoz);
			playing_voice = 1;
		}
	}

	/// <summary>
	/// Returns the playing state of voiceAudio's AudioSource: true while a clip is still playing,
	/// false once it has stopped. The dialog stages hold their timers while it is true.
	/// </summary>
	public bool isVoiceDone()
	{
		return voiceAudio.audio.isPlaying;
	}

	/// <summary>
	/// Caches the mainFrame on the MainCamera-tagged object; Update and OnGUI dereference main_gui
	/// from the first frame on.
	/// </summary>
	public void Start()
	{
		var gui = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)gui.GetComponent(typeof(mainFrame));
		timeToFixPortal = 0;
	}

	/// <summary>
	/// Draws the commander portrait movie and the dialog frame, so it must be called from OnGUI.
	/// The movie is started looping on the first call and left running.
	/// </summary>
	public void commanderTalk()
	{
		if (!commanderTalking)
		{
			commanderTexture.loop = true;
			commanderTexture.Play();
			commanderTalking = true;
		}
		GUI.DrawTexture(new Rect(160, 178, 160, 160), commanderTexture);
		// big_window is read here, before the dialog's language block may set it, so a change
		// shows on the next GUI call.
		if (big_window == 0) GUI.DrawTexture(new Rect(141, 162, 650, 186), commanderGUI);
		else
		{
			GUI.DrawTexture(new Rect(149, 169, 173, 177), commanderGUI_photoF);
			GUI.DrawTexture(new Rect(317, 168, 493, 186), commanderGUI_talkF);
		}
	}

	/// <summary>
	/// Message handler that ends the generator stage. It hides PointOne explicitly because the
	/// blink loop stops touching it once showPoint is false. It starts the second dialog and the
	/// spawn cycle through SecondTalk, and stops the portal countdown by clearing TakeGenerators.
	/// </summary>
	public void StopFirstRenf()
	{
		canCallRenf = 0;
		showPoint = false;
		PointOne.SendMessage("invisible");
		SecondTalk = 1;
		CallSecondTroops = 1;
		CallSecondTime = 0;
		pussyGeneral = 1;
		TakeGenerators = 0;
	}

	/// <summary>
	/// Spawns an AI dropship at posicao, tells it which unit id to create, and sends Opos as a
	/// height 3.1 below the spawn point. The instance is kept in DropS so the caller can send
	/// further orders.
	/// </summary>
	public void CallDropShip(Vector3 posicao, int id)
	{
		DropS = (GameObject)(Instantiate(AI_DropShip, posicao, Quaternion.identity));
		DropS.SendMessage("Unit_to_Create2", id);
		DropS.SendMessage("Opos", posicao.y - 3.1f);
	}

	/// <summary>
	/// Both security units get the same destination, offset on x and z by the int overload of
	/// Random.Range, which returns -3 to 2. The second order comes 2.6 seconds after the first. A
	/// destroyed unit fails the Unity null test and is skipped.
	/// </summary>
	public IEnumerator SendSecurity()
	{
		Vector3 nDestino = new Vector3(121, 3.2f, 439);
		nDestino.x += UnityEngine.Random.Range(-3, 3);
		nDestino.z += UnityEngine.Random.Range(-3, 3);
		if (security1)
		{
			security1.SendMessage("MovePlatoon", nDestino);
			security1.SendMessage("NoCover_Retreat");
		}
		yield return new WaitForSeconds(2.6f);
		if (security2)
		{
			security2.SendMessage("MovePlatoon", nDestino);
			security2.SendMessage("NoCover_Retreat");
		}
	}

	/// <summary>
	/// Uses the same jittered destination pattern as SendSecurity for AIMech1 and two platoons,
	/// spaced 2.6 seconds apart. canCallRenf becomes 1 about 5.2 seconds after the coroutine
	/// starts.
	/// </summary>
	public IEnumerator CallFirstShock()
	{
		Vector3 nDestino = new Vector3(121, 3.2f, 439);
		nDestino.x += UnityEngine.Random.Range(-3, 3);
		nDestino.z += UnityEngine.Random.Range(-3, 3);
		if (AIMech1)
			AIMech1.SendMessage("MoveMech", nDestino);
		if (callPlatoon1)
		{
			callPlatoon1.SendMessage("MovePlatoon", nDestino);
			callPlatoon1.SendMessage("NoCover_Retreat");
		}
		yield return new WaitForSeconds(2.6f);
		if (callPlatoon2)
		{
			callPlatoon2.SendMessage("MovePlatoon", nDestino);
			callPlatoon2.SendMessage("NoCover_Retreat");
		}
		yield return new WaitForSeconds(2.6f);
		canCallRenf = 1;
	}

	/// <summary>
	/// Random.Range(0, 60) on ints returns 0 to 59, so id 100 is chosen for 50 of the 60 values and
	/// id 101 for the other 10. The new dropship is then told to attack after deploying, with LZ1
	/// as origin and the Generator position as destination.
	/// </summary>
	public void CallReinforcements_trough_energyBridge()
	{
		int heavy = UnityEngine.Random.Range(0, 60);
		if (heavy < 50) CallDropShip(LZ1.transform.position, 100);
		else CallDropShip(LZ1.transform.position, 101);
		DropS.SendMessage("Attack_After_Deploy");
		DropS.SendMessage("Origin", LZ1.transform.position);
		DropS.SendMessage("Destiny", Generator.position);
	}

	/// <summary>
	/// Called on every Update after the first 26 seconds and throttled internally: the first pass
	/// waits one second, and each later pass waits 1.2 seconds because the timer restarts at -0.2.
	/// Defeat is declared when there are no Player_Platoon objects and no Blue object carrying
	/// T_Mech. Victory is declared once generalTzanar has been destroyed.
	/// </summary>
	public void CheckPlayerUnits()
	{
		checkPlayerUnits += Time.deltaTime;
		if (checkPlayerUnits >= 1)
		{
			checkPlayerUnits = -0.2f;
			int total_PUnits = 0;
			GameObject[] PUnits = null;
			PUnits = GameObject.FindGameObjectsWithTag("Player_Platoon");
			foreach (GameObject PElemento in PUnits)
			{
				total_PUnits++;
			}
			// Mechs are counted only when no Player_Platoon object exists; a single platoon
			// already prevents defeat.
			if (total_PUnits == 0)
			{
				PUnits = GameObject.FindGameObjectsWithTag("Blue");
				foreach (GameObject PElemento in PUnits)
				{
					T_Mech MMechClass = (T_Mech)PElemento.GetComponent(typeof(T_Mech));
					if (MMechClass) total_PUnits++;
				}
			}
			if (total_PUnits == 0)
			{
				DEFEAT = 1;
				GameObject gameobj = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo cargo = (Dropship_Cargo)gameobj.GetComponent(typeof(Dropship_Cargo));
				cargo.niveis_Tree2_Assassination = false;
				cargo.newCash = 0;
				cargo.GoodShip = 1;
			}
			//NPCs
			if (!generalTzanar && VICTORY == 0)
			{
				// The Unity null test on generalTzanar succeeds once that object is destroyed; the
				// VICTORY check keeps the reward from being applied twice.
				VICTORY = 1;
				GameObject gameobj;
				gameobj = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo cargo = (Dropship_Cargo)gameobj.GetComponent(typeof(Dropship_Cargo));
				cargo.niveis_Tree2_Assassination = true;
				cargo.newCash = 16000;
				cargo.GoodShip = 1;
				int noct = cargo.noctae_status;
				noct += 10;
				if (noct <= 90) cargo.noctae_status = noct;
			}
		}
	}

	/// <summary>
	/// Returns 1 when any Blue unit is closer than 10 units to dist1, and 0 otherwise, including
	/// when no Blue object exists. Update uses it to keep spawns away from player units.
	/// </summary>
	public int Distante_to_Inst(Vector3 dist1)
	{
		GameObject[] PUnits = null;
		int Distante = 0;
		PUnits = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject PElemento in PUnits)
		{
			float distp1 = Vector3.Distance(dist1, PElemento.transform.position);
			if (distp1 < 10) Distante = 1;
		}
		return Distante;
	}

	// Prevents player to reach main goal if all engineers are dead.
	public IEnumerator Check_if_Engineers_Exist()
	{
		// Update starts a new instance every frame while SecondTalk is 0, and all instances share
		// check_engineers, so the 0.5 second total builds up across frames. An instance that never
		// reaches the yield finishes inside StartCoroutine.
		if (SecondTalk == 0 && DoneChecking_Engineers == 0)
		{
			check_engineers += Time.deltaTime;
			if (check_engineers >= 0.5f)
			{
				int conta_engineer = 0;
				check_engineers = 0;
				// Requires objects named Squad0 through Squad41, each with a tsquad. Only squads
				// with Type 23 and DEAD equal to 0 are counted.
				for (int pf = 0; pf < 42; pf++)
				{
					string nome = "Squad" + pf;
					GameObject Objecto = GameObject.Find(nome);
					tsquad oGajo = (tsquad)Objecto.GetComponent(typeof(tsquad));
					if (oGajo.Type == 23 && oGajo.DEAD == 0) conta_engineer++;
				}
				if (conta_engineer == 0)
				{
					// Setting this before the yield stops the instances started during the 2
					// second wait from sending the notifications again.
					DoneChecking_Engineers = 1;
					main_gui.SendMessage("NoMoreEngineers");
					endScript.SendMessage("all_Engineer_Lost");
					yield return new WaitForSeconds(2);
					DEFEAT = 1;
					GameObject InfoBody0 = GameObject.FindWithTag("Platoon_Load");
					Dropship_Cargo DropCargo = (Dropship_Cargo)InfoBody0.GetComponent(typeof(Dropship_Cargo));
					DropCargo.niveis_Tree2_Assassination = false;
					DropCargo.newCash = 0;
					DropCargo.GoodShip = 1;
				}
			}
		}
	}

	/// <summary>
	/// Runs the non-GUI mission logic: one-time setup after a second, unit-loss checks, the 1140
	/// second portal timeout, the engineer check, heavy spawns while SecondTalk is 1, and the
	/// ambush trigger near the general.
	/// </summary>
	public void Update()
	{
		var v = true;
		if (levelSetupDone == 0)
		{
			setupLevel += Time.deltaTime;
			if (setupLevel >= 1)
			{
				levelSetupDone = 1;
				main_gui.Ob1 = true;
				main_gui.Ob2 = true;
				main_gui.Ob3 = false;
				main_gui.Ob4 = true;
				Setup_Marines();
			}
		}
		tempo_check += Time.deltaTime;
		if (tempo_check >= 26) CheckPlayerUnits();
		if (TakeGenerators == 1)
		{
			timeToFixPortal += Time.deltaTime;
			// 1140 seconds is 19 minutes, which matches the 18 and 60 the countdown in OnGUI shows
			// at its start.
			if (timeToFixPortal >= 1140)
			{
				DEFEAT = 1;
				GameObject gameobj = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo cargo = (Dropship_Cargo)gameobj.GetComponent(typeof(Dropship_Cargo));
				cargo.niveis_Tree2_Assassination = false;
				cargo.newCash = 0;
				cargo.GoodShip = 1;
			}
		}
		// Before the player completes the first goal, check the engineers if exist.
		if (SecondTalk == 0) StartCoroutine(Check_if_Engineers_Exist());
		if (SecondTalk == 1)
		{
			// Every 18 seconds, spawns Heavy1 at Inst1 and Heavy2 at Inst2 when no player unit is
			// within 10 of each. Inst3 gets a Heavy1 only when fewer than two were spawned, so one
			// cycle adds at most two platoons. Example: if Inst1 is blocked and Inst2 is free,
			// Heavy2 spawns, and Heavy1 spawns at Inst3 if it is free.
			if (time_to_Inst <= 0)
			{
				int platoon = 0;
				time_to_Inst = 18f;
				int distante = Distante_to_Inst(Inst1.position);
				if (distante == 0)
				{
					GameObject heavy;
					heavy = (GameObject)(Instantiate(Heavy1, Inst1.position, Quaternion.identity));
					heavy.SendMessage("MovePlatoon", Destino_Attack.position);
					heavy.SendMessage("NoCover_Retreat");
					platoon++;
				}
				distante = Distante_to_Inst(Inst2.position);
				if (distante == 0)
				{
					GameObject heavy;
					heavy = (GameObject)(Instantiate(Heavy2, Inst2.position, Quaternion.identity));
					heavy.SendMessage("MovePlatoon", Destino_Attack.position);
					heavy.SendMessage("NoCover_Retreat");
					platoon++;
				}
				if (platoon < 2)
				{
					distante = Distante_to_Inst(Inst3.position);
					if (distante == 0)
					{
						GameObject heavy;
						heavy = (GameObject)(Instantiate(Heavy1, Inst3.position, Quaternion.identity));
						heavy.SendMessage("MovePlatoon", Destino_Attack.position);
						heavy.SendMessage("NoCover_Retreat");
					}
				}
			}
			else time_to_Inst -= Time.deltaTime;
		}
		// While the target objective is shown and the general is alive, the first 60 seconds pass
		// without checks. After that, every 6 seconds, any Blue unit within 50 of CallHelp_pos
		// starts CallFirstShock, at most once.
		if (generalTzanar && showPoint3 == v)
		{
			missionProtectTzanar += Time.deltaTime;
			if (missionProtectTzanar >= 60)
			{
				checkTzanarSafety += Time.deltaTime;
				if (checkTzanarSafety >= 6)
				{
					checkTzanarSafety = 0;
					GameObject[] PUnits = null;
					PUnits = GameObject.FindGameObjectsWithTag("Blue");
					foreach (GameObject PElemento in PUnits)
					{
						float distp1 = Vector3.Distance(CallHelp_pos.position, PElemento.transform.position);
						if (distp1 <= 50 && shockCalled == 0)
						{
							shockCalled = 1;
							StartCoroutine(CallFirstShock());
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Raises the alarm the first time detection happens while communications are up; once
	/// Communications_Down has run, detection is ignored.
	/// </summary>
	public void Mission_Action()
	{
		if (PlayerDetected == 0 && commDown == 0)
		{
			PlayerDetected = 1;
			AlarmSound.active = true;
			AudioSource m_Sound = (AudioSource)AlarmSound.GetComponent(typeof(AudioSource));
			m_Sound.Play();
		}
	}

	/// <summary>
	/// Message entry point for detection; it does the same as Mission_Action.
	/// </summary>
	public void Player_Detected()
	{
		Mission_Action();
	}

	/// <summary>
	/// Message from the saboteurs; OnGUI uses this flag to run the explosives dialog.
	/// </summary>
	public void Saboteur_WorkDone()
	{
		SaboteurDone = 1;
	}

	/// <summary>
	/// Message sent when the comms array goes down. It restarts the shared saboteur timer for the
	/// next dialog, stops PointOne from blinking, and clears any pending detection so the failure
	/// dialog cannot fire.
	/// </summary>
	public void Communications_Down()
	{
		mission_saboteur = 0;
		showPoint = false;
		commDown = 1;
		PlayerDetected = 0;
	}

	/// <summary>
	/// Shows ten icon frames, advancing one each time more than 0.1 seconds have built up, so a run
	/// lasts a little over a second. After frame 10 it returns to frame 1 and clears animateOBJ,
	/// and the caller then draws Objectives_Icon instead. Must be called from OnGUI.
	/// </summary>
	public void AnimateIcon()
	{   //Animation
		if (animateOBJ == 1)
		{
			animateObjectiveTimer += Time.deltaTime;
			if (animateObjectiveTimer > 0.1f)
			{
				animateObjectiveTimer = 0;
				objID++;
				if (objID == 11)
				{
					objID = 1;
					animateObjectiveTimer = 0;
					animateOBJ = 0;
				}
			}
			if (objID == 1) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon1);
			else if (objID == 2) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon2);
			else if (objID == 3) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon3);
			else if (objID == 4) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon4);
			else if (objID == 5) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon5);
			else if (objID == 6) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon6);
			else if (objID == 7) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon7);
			else if (objID == 8) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon8);
			else if (objID == 9) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon9);
			else if (objID == 10) GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon10);
		}
	}

	/// <summary>
	/// Runs the visible side of the mission while main_gui.GUI_ENABLED is 0 and the game has not
	/// ended. Each dialog stage uses a timer window from 6 to 18: while the voice plays the timer
	/// is pinned to 10, and once the voice stops the timer jumps to 18, so the window closes and
	/// its completion code runs one time.
	/// </summary>
	public void OnGUI()
	{
		var v = true;
		if (main_gui.GUI_ENABLED == 0 && gameEnded == 0)
		{
			if (VICTORY == 1)
			{
				gameEnded = 1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Victory_Script");
			}
			else if (DEFEAT == 1)
			{
				gameEnded = 1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Defeat_Script");
			}
			// These timers are advanced inside OnGUI, which Unity can call more than once per
			// frame, so they grow by deltaTime on every call.
			mission_time += Time.deltaTime;
			countTimer += Time.deltaTime;
			// After the explosives dialog, every 70 seconds, looks for a Red EnemyMarine within 4
			// of blowupPosition. The first one found sends its platoon to commPoint, and foundS
			// stops further searches.
			if (checkPatrol == 1 && foundS == 0)
			{
				checkSquad += Time.deltaTime;
				if (checkSquad >= 70)
				{
					checkSquad = 0;
					GameObject[] patrols = null;
					patrols = GameObject.FindGameObjectsWithTag("Red");
					foreach (GameObject patrol_s in patrols)
					{
						if (foundS == 0)
						{
							float distp1 = Vector3.Distance(patrol_s.transform.position, blowupPosition.position);
							if (distp1 < 4)
							{
								EnemyMarine patrol1 = (EnemyMarine)patrol_s.GetComponent(typeof(EnemyMarine));
								if (patrol1)
								{
									foundS = 1;
									patrol1.opelotao.SendMessage("MovePlatoon", commPoint.position);
									patrol1.opelotao.SendMessage("NoCover_Retreat");
								}
							}
						}
					}
				}
			}
			// Send message when communications are down
			if (commDown == 1)
			{
				mission_saboteur += Time.deltaTime;
				// Communications-down dialog, starting 6 seconds after Communications_Down. When
				// it ends, it starts the portal countdown, the objective icon animation and
				// PointTwo blinking.
				if (mission_saboteur >= 6 && mission_saboteur < 18)
				{	// GUI
					// Text is drawn only when the saved Text preference is 1; the voice and the
					// stage's progress happen either way.
					int text = PlayerPrefs.GetInt("Text");
					if (text == 1)
					{
						commanderTalk();
						if (main_gui.LANG == 0)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "The enemy communications are down.");
							GUI.Label(new Rect(347, 236, 538, 164), "Now you need to find the base generator and destroy it,  ");
							GUI.Label(new Rect(347, 248, 538, 164), "before they bring the generator shield back online.");
						}
						else if (main_gui.LANG == 1)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Les communications ennemies sont coupées !");
							GUI.Label(new Rect(347, 236, 538, 164), "Il faut maintenant trouver le générateur de la base et le détruire, ");
							GUI.Label(new Rect(347, 248, 538, 164), "avant qu'ils ne rallument le bouclier.");
						}
						else if (main_gui.LANG == 2)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Le comunicazioni nemiche sono bloccate.");
							GUI.Label(new Rect(347, 236, 538, 164), "Ora devi trovare e distruggere il generatore della base, prima che ");
							GUI.Label(new Rect(347, 248, 538, 164), "riescano a riattivare lo scudo del generatore.");
						}
						else if (main_gui.LANG == 3)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Вражеская система связи выведена из строя.");
							GUI.Label(new Rect(347, 236, 538, 164), "Теперь нужно найти и уничтожить генератор на базе, прежде чем ");
							GUI.Label(new Rect(347, 248, 538, 164), "враги успеют вновь включить щит.");
						}
						else if (main_gui.LANG == 4)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Die feindliche Kommunikation ist zusammengebrochen.");
							GUI.Label(new Rect(347, 236, 538, 164), "Jetzt müssen Sie den Hauptgenerator finden und zerstören, bevor ");
							GUI.Label(new Rect(347, 248, 538, 164), "sie dessen Schild wieder aktivieren.");
						}
						else if (main_gui.LANG == 5)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Las red de comunicaciones enemiga ha caído.");
							GUI.Label(new Rect(347, 236, 538, 164), "Ahora debe encontrar el generador de la base y destruirlo antes ");
							GUI.Label(new Rect(347, 248, 538, 164), "de que puedan volver a activar el escudo.");
						}
					}
					// If diag4_6 is unassigned, no clip is sent and the stage ends as soon as
					// voiceAudio is not playing.
					if (diag4_6) PlayVoice(diag4_6);
					vdone = isVoiceDone();
					if (vdone == true) mission_saboteur = 10;
					else
					{
						mission_saboteur = 18;
						playing_voice = 0;
						TakeGenerators = 1;
						PlayerDetected = 0;
						animateOBJ = 1;
						main_gui.SendMessage("PlayIcon");
						showPoint2 = true;
					}
				}
			}   // Sabteur arrived
			if (SaboteurDone == 1)
			{
				mission_saboteur += Time.deltaTime;
				// Explosives dialog. It shares mission_saboteur with the communications-down
				// dialog and leaves it at 18, so that dialog only runs after Communications_Down
				// sets it back to 0.
				if (mission_saboteur >= 6 && mission_saboteur < 18)
				{
					int text = PlayerPrefs.GetInt("Text");
					if (text == 1)
					{
						commanderTalk();
						if (main_gui.LANG == 0)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "The explosives have been detonated.");
							GUI.Label(new Rect(347, 236, 538, 164), "This is your chance. Have your engineers hack the comms  ");
							GUI.Label(new Rect(347, 248, 538, 164), "array while the patrols are otherwise engaged.");
						}
						else if (main_gui.LANG == 1)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Ils ont fait détoner les explosifs.");
							GUI.Label(new Rect(347, 236, 538, 164), "C'est le moment. Vos sapeurs doivent pirater le relais avant  ");
							GUI.Label(new Rect(347, 248, 538, 164), "le retour des patrouilles !");
						}
						else if (main_gui.LANG == 2)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Gli esplosivi sono stati fatti saltare.");
							GUI.Label(new Rect(347, 236, 538, 164), "Ecco la tua occasione. Ordina ai genieri di violare il dispositivo ");
							GUI.Label(new Rect(347, 248, 538, 164), "di comunicazione, mentre le pattuglie sono lontane!");
						}
						else if (main_gui.LANG == 3)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Взрывчатка подорвана.");
							GUI.Label(new Rect(347, 236, 538, 164), "Это наш шанс! Прикажите инженерам взломать центр связи, пока");
							GUI.Label(new Rect(347, 248, 538, 164), "нет патрулей.");
						}
						else if (main_gui.LANG == 4)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Die Sprengladungen wurden ausgelöst.");
							GUI.Label(new Rect(347, 236, 538, 164), "Das ist Ihre Chance. Lassen sie Ihre Pioniere die ");
							GUI.Label(new Rect(347, 248, 538, 164), "Kommunikationsanlagen hacken während die Patrouillen fort sind!");
						}
						else if (main_gui.LANG == 5)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Explosivos detonados.");
							GUI.Label(new Rect(347, 236, 538, 164), "Esta es su oportunidad. ¡Que los ingenieros hackeen la matriz  ");
							GUI.Label(new Rect(347, 248, 538, 164), "de canales ahora que las patrullas no están!");
						}
					}
					PlayVoice(diag4_5);
					if (diag4_5) vdone = isVoiceDone();
					if (vdone == true) mission_saboteur = 10;
					else
					{
						mission_saboteur = 18;
						playing_voice = 0;
						SaboteurDone = 0;
						// Enables the patrol search above, and hides PointOne, which setting
						// showPoint to false would not do alone.
						checkPatrol = 1;
						checkSquad = 0;
						PointOne.SendMessage("invisible");
						showPoint = false;
					}
				}
			}   // FAIL CONDITION - Player's missions fails when it gets detected before completing the mission, inside base.	
			// Failure dialog for detection before the comms went down: the voice plays, then
			// DEFEAT is set with no reward, and PlayerDetected 2 stops this branch. Detection
			// while the comms are down is cleared instead.
			if (PlayerDetected == 1)
			{
				if (commDown == 0)
				{
					mission_time3 += Time.deltaTime;
					if (mission_time3 >= 6 && mission_time3 < 18)
					{
						int text = PlayerPrefs.GetInt("Text");
						if (text == 1)
						{
							commanderTalk();
							if (main_gui.LANG == 0)
							{
								GUI.Label(new Rect(347, 224, 538, 164), "Our troops have been detected!");
								GUI.Label(new Rect(347, 236, 538, 164), "With the enemy on high alert, the infiltration team won't  ");
								GUI.Label(new Rect(347, 248, 538, 164), "be able to detonate the explosives.");
								GUI.Label(new Rect(347, 260, 538, 164), "The mission has failed, Commander");
							}
							else if (main_gui.LANG == 1)
							{
								GUI.Label(new Rect(347, 224, 538, 164), "Nos troupes ont été repérées!");
								GUI.Label(new Rect(347, 236, 538, 164), "L'ennemi étant en alerte maximale, nos infiltrés ne pourront ");
								GUI.Label(new Rect(347, 248, 538, 164), "pas faire sauter les explosifs.");
								GUI.Label(new Rect(347, 260, 538, 164), "La mission est un échec, commandant.");
							}
							else if (main_gui.LANG == 2)
							{
								GUI.Label(new Rect(347, 224, 538, 164), "Le nostre truppe sono state scoperte.");
								GUI.Label(new Rect(347, 236, 538, 164), "Con il nemico in allarme, la squadra d'infiltrazione non ");
								GUI.Label(new Rect(347, 248, 538, 164), "riuscirà a far detonare gli esplosivi.");
								GUI.Label(new Rect(347, 260, 538, 164), "La missione è fallita, comandante.");
							}
							else if (main_gui.LANG == 3)
							{
								GUI.Label(new Rect(347, 224, 538, 164), "Наших бойцов обнаружили!");
								GUI.Label(new Rect(347, 236, 538, 164), "Враг поднял тревогу, и теперь диверсионной группе не удастся ");
								GUI.Label(new Rect(347, 248, 538, 164), "подорвать взрывчатку.");
								GUI.Label(new Rect(347, 260, 538, 164), "Задание провалено, командир.");
							}
							else if (main_gui.LANG == 4)
							{
								GUI.Label(new Rect(347, 224, 538, 164), "Unsere Truppen wurden entdeckt!");
								GUI.Label(new Rect(347, 236, 538, 164), "Da der Feind nun alarmiert ist, kann das Infiltrationsteam ");
								GUI.Label(new Rect(347, 248, 538, 164), "die Sprengladungen nicht mehr zünden.");
								GUI.Label(new Rect(347, 260, 538, 164), "Die Mission ist gescheitert, Commander.");
							}
							else if (main_gui.LANG == 5)
							{
								GUI.Label(new Rect(347, 224, 538, 164), "¡Han detectado a nuestras tropas!");
								GUI.Label(new Rect(347, 236, 538, 164), "Con el enemigo en alerta máxima, el escuadrón de infiltración ");
								GUI.Label(new Rect(347, 248, 538, 164), "no podrá detonar los explosivos.");
								GUI.Label(new Rect(347, 260, 538, 164), "La misión ha sido un fracaso, Comandante.");
							}
						}
						if (diag4_4) PlayVoice( diag4_4);
						vdone = isVoiceDone();
						if (vdone == true) mission_time3 = 10;
						else
						{
							mission_time3 = 18;
							playing_voice = 0;
							PlayerDetected = 2;
							DEFEAT = 1;
							GameObject gameobj = GameObject.FindWithTag("Platoon_Load");
							Dropship_Cargo cargo = (Dropship_Cargo)gameobj.GetComponent(typeof(Dropship_Cargo));
							cargo.niveis_Tree2_Assassination = false;
							cargo.newCash = 0;
							cargo.GoodShip = 1;
						}
					}
				}
				else PlayerDetected = 0;
			}	// Second Dialog Reinforcements incomming //
			if (SecondTalk == 1)
			{
				mission_time2 += Time.deltaTime;
				// Second dialog, started by StopFirstRenf. Its end sets SecondTalk back to 0,
				// which stops the heavy spawns in Update, shows the target objective, sends the
				// security units and sounds the alarm.
				if (mission_time2 >= 6 && mission_time2 < 18)
				{
					int text = PlayerPrefs.GetInt("Text");
					if (text == 1)
					{
						commanderTalk();
						if (main_gui.LANG == 0)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Well done, Commander.");
							GUI.Label(new Rect(347, 236, 538, 164), "Lights are out, automated defenses are down and energy ");
							GUI.Label(new Rect(347, 248, 538, 164), "gates are open.");
							GUI.Label(new Rect(347, 260, 538, 164), "Your target should be in the location that I'm signalling in ");
							GUI.Label(new Rect(347, 272, 538, 164), "the map.");
							GUI.Label(new Rect(347, 284, 538, 164), "Be careful, though.");
							GUI.Label(new Rect(347, 296, 538, 164), "With the lights out, security around the target has probably ");
							GUI.Label(new Rect(347, 308, 538, 164), "been raised.");
						}
						else if (main_gui.LANG == 1)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Bon travail, commandant.");
							GUI.Label(new Rect(347, 236, 538, 164), "Lumière éteinte, défenses automatiques HS et portails d'énergie ");
							GUI.Label(new Rect(347, 248, 538, 164), "ouverts.");
							GUI.Label(new Rect(347, 260, 538, 164), "Votre cible devrait être à l'endroit indiqué sur la carte.");
							GUI.Label(new Rect(347, 272, 538, 164), "Mais soyez prudent.");
							GUI.Label(new Rect(347, 284, 538, 164), "Les troupes ennemies vont sûrement resserrer la sécurité autour ");
							GUI.Label(new Rect(347, 296, 538, 164), "de la cible.");
						}
						else if (main_gui.LANG == 2)
						{
							// Set on each call while this language's text is shown; commanderTalk
							// above has already drawn with the old value on the first call.
							big_window = 1;
							GUI.Label(new Rect(347, 224, 538, 164), "Ottimo lavoro, comandante.");
							GUI.Label(new Rect(347, 236, 538, 164), "Le luci sono spente e le difese automatiche sono fuori uso. ");
							GUI.Label(new Rect(347, 248, 538, 164), "I portali energetici sono aperti.");
							GUI.Label(new Rect(347, 260, 538, 164), "Il bersaglio dovrebbe essere nella posizione che sto segnalando ");
							GUI.Label(new Rect(347, 272, 538, 164), "sulla mappa.");
							GUI.Label(new Rect(347, 284, 538, 164), "Fai attenzione, però. ");
							GUI.Label(new Rect(347, 296, 538, 164), "Senza le luci, sicuramente le truppe nemiche rinforzeranno la ");
							GUI.Label(new Rect(347, 308, 538, 164), "sorveglianza dell'obiettivo.");
						}
						else if (main_gui.LANG == 3)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Отлично, командир.");
							GUI.Label(new Rect(347, 236, 538, 164), "Свет погас, автоматические системы защиты не работают, а  ");
							GUI.Label(new Rect(347, 248, 538, 164), "энергетические ворота открыты.");
							GUI.Label(new Rect(347, 260, 538, 164), "Ваша цель должна находиться в точке, которую я отмечу на карте.");
							GUI.Label(new Rect(347, 272, 538, 164), "Будьте осторожнее.");
							GUI.Label(new Rect(347, 284, 538, 164), "Из-за отключения света противник наверняка усилит охрану цели.");
						}
						else if (main_gui.LANG == 4)
						{
							big_window = 1;
							GUI.Label(new Rect(347, 224, 538, 164), "Gut gemacht, Commander.");
							GUI.Label(new Rect(347, 236, 538, 164), "Die Lichter sind aus, die automatischen Verteidigungsanlagen ");
							GUI.Label(new Rect(347, 248, 538, 164), "abgeschaltet und die Energietore offen.");
							GUI.Label(new Rect(347, 260, 538, 164), "Ihr Ziel sollte sich an der Stelle befinden, die auf der Karte ");
							GUI.Label(new Rect(347, 272, 538, 164), "markiert ist.");
							GUI.Label(new Rect(347, 284, 538, 164), "Seien Sie aber vorsichtig.");
							GUI.Label(new Rect(347, 296, 538, 164), "Wegen des Stromausfalls werde die feindlichen Truppen sicher den ");
							GUI.Label(new Rect(347, 308, 538, 164), "Schutz für das Ziel erhöhen.");
						}
						else if (main_gui.LANG == 5)
						{
							GUI.Label(new Rect(347, 224, 538, 164), "Bien hecho, Comandante.");
							GUI.Label(new Rect(347, 236, 538, 164), "Las luces no funcionan, las defensas automáticas están apagadas ");
							GUI.Label(new Rect(347, 248, 538, 164), "y las puertas de energía están abiertas.");
							GUI.Label(new Rect(347, 260, 538, 164), "El objetivo debería estar en el lugar señalado en el mapa.");
							GUI.Label(new Rect(347, 272, 538, 164), "Tenga cuidado.");
							GUI.Label(new Rect(347, 284, 538, 164), "Durante el apagón, las tropas enemigas intensificarán la seguridad  ");
							GUI.Label(new Rect(347, 296, 538, 164), "en torno al objetivo.");
						}
					}
					if (diag4_1) PlayVoice(diag4_1);
					vdone = isVoiceDone();
					if (vdone == true) mission_time2 = 10;
					else
					{
						big_window = 0;
						mission_time2 = 18;
						playing_voice = 0;
						SecondTalk = 0;
						showPoint3 = true;
						StartCoroutine(SendSecurity());
						animateOBJ = 1;
						main_gui.SendMessage("PlayIcon");
						AlarmSound.active = true;
						AudioSource m_Sound = (AudioSource)AlarmSound.GetComponent(typeof(AudioSource));
						m_Sound.Play();
					}
				}
			}	
			
			// First briefing. Example: whatever the clip length, the timer sits at 10 while the
			// clip plays, is set to 18 when it stops, and reaches 19 about one second later, which
			// opens the second briefing.
			if (mission_time >= 6 && mission_time < 18)
			{
				int text = PlayerPrefs.GetInt("Text");
				if (text == 1)
				{
					commanderTalk();
					if (main_gui.LANG == 0)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "You need to shut down the communications array on the  ");
						GUI.Label(new Rect(347, 236, 538, 164), "northern side of the city.");
						GUI.Label(new Rect(347, 248, 538, 164), "This will prevent any wireless communication between  ");
						GUI.Label(new Rect(347, 260, 538, 164), "infantry squads and MCU units.");
						GUI.Label(new Rect(347, 272, 538, 164), "You must do this without being spotted, or the base will  ");
						GUI.Label(new Rect(347, 284, 538, 164), "sound the alarm and our target will abandon the area.");
					}
					else if (main_gui.LANG == 1)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "Vous devez désactiver le relais de communication du côté nord ");
						GUI.Label(new Rect(347, 236, 538, 164), "sound de la ville.");
						GUI.Label(new Rect(347, 248, 538, 164), "Cela empêchera toute communication radio entre les  ");
						GUI.Label(new Rect(347, 260, 538, 164), "fantassins et les mechs.");
						GUI.Label(new Rect(347, 272, 538, 164), "Faites-le sans vous faire repérer, ou la base sonnera l'alerte ");
						GUI.Label(new Rect(347, 284, 538, 164), "et notre cible quittera la zone.");
					}
					else if (main_gui.LANG == 2)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "Devi disattivare il dispositivo di comunicazione situato   ");
						GUI.Label(new Rect(347, 236, 538, 164), "nell'area nord della città.");
						GUI.Label(new Rect(347, 248, 538, 164), "In questo modo bloccherai le comunicazioni fra le squadre di  ");
						GUI.Label(new Rect(347, 260, 538, 164), "fanteria e le unità UCM.");
						GUI.Label(new Rect(347, 272, 538, 164), "Non farti individuare mentre lo fai, oppure la base darà   ");
						GUI.Label(new Rect(347, 284, 538, 164), "l'allarme e il nostro bersaglio lascerà la zona.");
					}
					else if (main_gui.LANG == 3)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "Вы должны вывести из строя центр радиосвязи в северной части ");
						GUI.Label(new Rect(347, 236, 538, 164), "города.");
						GUI.Label(new Rect(347, 248, 538, 164), "После этого пехотные отряды не смогут связаться с МБЕ по радио. ");
						GUI.Label(new Rect(347, 260, 538, 164), "Это нужно сделать незаметно, иначе на базе поднимется тревога, ");
						GUI.Label(new Rect(347, 272, 538, 164), "а наша цель покинет зону.");
					}
					else if (main_gui.LANG == 4)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "Sie müssen die Kommunikationseinrichtungen am Nordrand  ");
						GUI.Label(new Rect(347, 236, 538, 164), "der Stadt stilllegen.");
						GUI.Label(new Rect(347, 248, 538, 164), "Das wird jede Funkverbindung zwischen Infanteriegruppen  ");
						GUI.Label(new Rect(347, 260, 538, 164), "und MKE-Einheiten verhindern.");
						GUI.Label(new Rect(347, 272, 538, 164), "Sie müssen dies tun, ohne entdeckt zu werden, sonst wird  ");
						GUI.Label(new Rect(347, 284, 538, 164), "auf der Basis Alarm ausgelöst und unser Ziel wird das  ");
						GUI.Label(new Rect(347, 296, 538, 164), "Gebiet verlassen.");
					}
					else if (main_gui.LANG == 5)
					{
						GUI.Label(new Rect(347, 236, 538, 164), "Debe desactivar la matriz de comunicaciones en la zona norte  ");
						GUI.Label(new Rect(347, 248, 538, 164), "de la ciudad.");
						GUI.Label(new Rect(347, 260, 538, 164), "Así evitaremos cualquier comunicación inalámbrica entre las  ");
						GUI.Label(new Rect(347, 272, 538, 164), "unidades de infantería y los Mechas.");
						GUI.Label(new Rect(347, 284, 538, 164), "Debe realizarse sin ser detectados, o se dará la alarma en la  ");
						GUI.Label(new Rect(347, 296, 538, 164), "base y nuestro objetivo abandonará la zona.");
					}
				}
				if (diag4_2) PlayVoice( diag4_2);
				vdone = isVoiceDone();
				if (vdone == true) mission_time = 10;
				else
				{
					mission_time = 18;
					playing_voice = 0;
					// Clearing commanderTalking makes the next commanderTalk call issue Play on
					// the movie again.
					commanderTalking = false;
					showPoint = true;
				}
			}
			if (mission_time >= 19 && mission_time < 28)
			{
				int text = PlayerPrefs.GetInt("Text");
				if (text == 1)
				{
					commanderTalk();
					if (main_gui.LANG == 0)
					{
						GUI.Label(new Rect(347, 218, 538, 164), "The Noctae saboteurs are waiting for us.");
						GUI.Label(new Rect(347, 230, 538, 164), "Once they see you in the vicinity of the comms array they'll ");
						GUI.Label(new Rect(347, 242, 538, 164), "detonate the explosives that will take down the generator");
						GUI.Label(new Rect(347, 254, 538, 164), "shield.");
						GUI.Label(new Rect(347, 266, 538, 164), "That will hopefully draw the attention of the enemy troops");
						GUI.Label(new Rect(347, 278, 538, 164), "guarding the structure.");
						GUI.Label(new Rect(347, 290, 538, 164), "While they're distracted, you need to take down the comms ");
						GUI.Label(new Rect(347, 302, 538, 164), "array to take out their communication network. ");
						GUI.Label(new Rect(347, 314, 538, 164), "I'll get back to you when the comms array is down.");
					}
					else if (main_gui.LANG == 1)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "Les saboteurs Noctari nous attendent.");
						GUI.Label(new Rect(347, 236, 538, 164), "Quand ils vous verront près du relais de communication, ils ");
						GUI.Label(new Rect(347, 248, 538, 164), "feront sauter le bouclier du générateur.");
						GUI.Label(new Rect(347, 260, 538, 164), "Avec de la chance, cela va attirer l'attention des troupes qui");
						GUI.Label(new Rect(347, 272, 538, 164), "gardent le bâtiment.");
						GUI.Label(new Rect(347, 284, 538, 164), "Profitez-en pour détruire le relais, ce qui coupera leur réseau ");
						GUI.Label(new Rect(347, 296, 538, 164), "de communication.");
						GUI.Label(new Rect(347, 308, 538, 164), "Je vous recontacte quand le relais sera HS.");
					}
					else if (main_gui.LANG == 2)
					{
						big_window = 1;
						GUI.Label(new Rect(347, 224, 538, 164), "I sabotatori di Noctae ci stanno aspettando.");
						GUI.Label(new Rect(347, 236, 538, 164), "Quando ti vedranno nei pressi del dispositivo di comunicazione,");
						GUI.Label(new Rect(347, 248, 538, 164), "faranno saltare gli esplosivi che disattiveranno lo scudo del ");
						GUI.Label(new Rect(347, 260, 538, 164), "generatore. ");
						GUI.Label(new Rect(347, 272, 538, 164), "Questo dovrebbe attirare l'attenzione delle truppe nemiche poste ");
						GUI.Label(new Rect(347, 284, 538, 164), "a difesa della struttura. ");
						GUI.Label(new Rect(347, 296, 538, 164), "In loro assenza tu dovrai disattivare il dispositivo di  ");
						GUI.Label(new Rect(347, 308, 538, 164), "comunicazione, per bloccare la rete di comunicazione nemica. ");
					}
					else if (main_gui.LANG == 3)
					{
						GUI.Label(new Rect(347, 224, 538, 164), "Диверсанты из Нокты ждут нас.");
						GUI.Label(new Rect(347, 236, 538, 164), "Увидев, что мы приближаемся к центру связи, они подорвут  ");
						GUI.Label(new Rect(347, 248, 538, 164), "взрывчатку, которая уничтожит щит генератора.");
						GUI.Label(new Rect(347, 260, 538, 164), "Это должно отвлечь внимание вражеских солдат, охраняющих ");
						GUI.Label(new Rect(347, 272, 538, 164), "постройку.  ");
						GUI.Label(new Rect(347, 284, 538, 164), "Пока их не будет, вы должны будете вывести центр связи из строя");
						GUI.Label(new Rect(347, 296, 538, 164), "и отключить сеть радиосвязи врага.");
						GUI.Label(new Rect(347, 308, 538, 164), "Я свяжусь с вами, когда это будет сделано.");
					}
					else if (main_gui.LANG == 4)
					{
						big_window = 1;
						GUI.Label(new Rect(347, 206, 538, 164), "Die Saboteure der Noctae erwarten uns.");
						GUI.Label(new Rect(347, 218, 538, 164), "Sobald sie Sie im Bereich der Einrichtung sehen, werden sie ");
						GUI.Label(new Rect(347, 230, 538, 164), "Sprengladungen auslösen, die den Schild des Generators ");
						GUI.Label(new Rect(347, 242, 538, 164), "zerstören. ");
						GUI.Label(new Rect(347, 254, 538, 164), "Das wird  hoffentlich die feindlichen Truppen, die Struktur");
						GUI.Label(new Rect(347, 266, 538, 164), "bewachen ablenken.");
						GUI.Label(new Rect(347, 278, 538, 164), "Während sie weg sind, müssen Sie die Kommunikationseinrichtung  ");
						GUI.Label(new Rect(347, 290, 538, 164), "zerstören, um ihr Kommunikationsnetzwerk auszuschalten.");
						GUI.Label(new Rect(347, 302, 538, 164), "Ich melde mich wieder bei Ihnen, sobald die Einrichtung ");
						GUI.Label(new Rect(347, 314, 538, 164), "zerstört ist.");
					}
					else if (main_gui.LANG == 5)
					{
						big_window = 1;
						GUI.Label(new Rect(347, 212, 538, 164), "Los saboteadores Noctarios nos están esperando.");
						GUI.Label(new Rect(347, 224, 538, 164), "Tan pronto como nos acerquemos a la matriz de comunicaciones, ");
						GUI.Label(new Rect(347, 236, 538, 164), "detonarán  los explosivos que inutilizarán el escudo del generador.");
						GUI.Label(new Rect(347, 248, 538, 164), "Eso atraerá la atención de las tropas enemigas que vigilan la ");
						GUI.Label(new Rect(347, 260, 538, 164), "estructura.");
						GUI.Label(new Rect(347, 272, 538, 164), "Mientras estén fuera, debes eliminar la matriz de canales para ");
						GUI.Label(new Rect(347, 284, 538, 164), "desactivar su red de comunicación. Me pondré en contacto con usted  ");
						GUI.Label(new Rect(347, 296, 538, 164), "cuando la matriz de comunicaciones haya caído.");
					}
				}
				if (diag4_3) PlayVoice(diag4_3);
				vdone = isVoiceDone();
				// Held at 24 while this voice plays, then set to 38, which is past the 29 at which
				// the first objective appears on the HUD.
				if (vdone == true) mission_time = 24;
				else
				{
					big_window = 0;
					mission_time = 38;
					playing_voice = 0;
					commanderTalking = false;
					animateOBJ = 1;
					main_gui.SendMessage("PlayIcon");
				}
			}
			// Blinks one marker by toggling it every 0.5 seconds. The else-if chains pick the
			// first active flag, so PointTwo blinks only once showPoint is false.
			if (showPoint == true || showPoint2 == true || showPoint3 == true)
			{
				flickTime += Time.deltaTime;
				if (flickTime >= 0.5f)
				{
					flickTime = 0;
					if (flickVisible)
					{
						if (showPoint == true) PointOne.SendMessage("invisible");
						else if (showPoint2 == true) PointTwo.SendMessage("invisible");
						else if (showPoint3 == true) PointThree.SendMessage("invisible");
						flickVisible = false;
					}
					else
					{
						if (showPoint == true) PointOne.SendMessage("visible");
						else if (showPoint2 == true) PointTwo.SendMessage("visible");
						else if (showPoint3 == true) PointThree.SendMessage("visible");
						flickVisible = true;
					}
				}
			}
			// Objective line at the top left: the comms objective until showPoint2 is set, then
			// the portal countdown while TakeGenerators is 1, then the target objective once
			// showPoint3 is set.
			if (main_gui.RenderGUI == true)
			{
				if (showPoint2 != true && mission_time >= 29)
				{
					if (animateOBJ == 1) AnimateIcon();
					else GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
					//Mission map
					if (main_gui.LANG == 0)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Disable Communications Array");
					}
					else if (main_gui.LANG == 1)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Désactivez le relais de communication.");
					}
					else if (main_gui.LANG == 2)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Disattiva il dispositivo di comunicazione.");
					}
					else if (main_gui.LANG == 3)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Отключите центр связи");
					}
					else if (main_gui.LANG == 4)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Kommunikationseinrichtung zerstören.");
					}
					else if (main_gui.LANG == 5)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Desactivar la matriz de comunicaciones");
					}
				}	//2
				else if (TakeGenerators == 1)
				{
					int mission_Timer = 0;
					// The countdown is derived from timeToFixPortal: min is 18 minus the whole
					// minutes elapsed, and sec is 60 minus the seconds into the current minute. At
					// 75 seconds this gives 17 and 45, the 1065 seconds left before the 1140
					// second defeat. At an exact minute, such as 60, it shows 17 and 60.
					mission_Timer = (int)timeToFixPortal;
					float min = 18 - Mathf.Floor((mission_Timer / 60));
					int sec = 60 - mission_Timer % 60;
					if (animateOBJ == 1) AnimateIcon();
					else GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
					//Mission map
					if (main_gui.LANG == 0)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Energy gate will be fixed in: " + min + ": " + Mathf.RoundToInt(sec));
					}
					else if (main_gui.LANG == 1)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Portail d'énergie réparée dans : " + min + ": " + Mathf.RoundToInt(sec));
					}
					else if (main_gui.LANG == 2)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Il portale energetico sarà riparato fra : " + min + ": " + Mathf.RoundToInt(sec));
					}
					else if (main_gui.LANG == 3)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "До включения энергетических ворот : " + min + ": " + Mathf.RoundToInt(sec));
					}
					else if (main_gui.LANG == 4)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Energietor wird repariert in : " + min + ": " + Mathf.RoundToInt(sec));
					}
					else if (main_gui.LANG == 5)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Desactivar la matriz de comunicaciones : " + min + ": " + Mathf.RoundToInt(sec));
					}
				}
				else if (showPoint3 == true)
				{   //Mission map
					if (animateOBJ == 1) AnimateIcon();
					else GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);
					if (main_gui.LANG == 0)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Eliminate Tzanari commander.");
					}
					else if (main_gui.LANG == 1)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Eliminez le commandant Tzanari.");
					}
					else if (main_gui.LANG == 2)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Elimina il comandante Tzanari.");
					}
					else if (main_gui.LANG == 3)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Убейте цанарского командира.");
					}
					else if (main_gui.LANG == 4)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Tzanar-Commander eliminieren.");
					}
					else if (main_gui.LANG == 5)
					{
						GUI.Label(new Rect(124, 34, 538, 164), "Eliminar al Comandante Tzanario.");
					}
				}
			}
		}
	}
}
