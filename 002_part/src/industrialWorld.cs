/*
 * Runs one mission level: per-frame timers check whether the player still has units and engineers,
 * decide victory or defeat, and on either outcome write results into a Dropship_Cargo component
 * found by the "Platoon_Load" tag. Update then uses gameEnded as a one-time latch to send gameOver
 * to main_gui and a victory or defeat message to endScript. OnGUI runs three scripted briefings,
 * each showing the commander movie and subtitles, playing a voice clip and holding its timer
 * inside a window until the clip stops, then advancing missionID. It also draws the objective
 * list, which depends on cpuHacked and eggCount. Start must have cached main_gui before Update or
 * OnGUI run, since both dereference it.
 */
using UnityEngine;
using System.Collections;

public class IndustrialWorld : MonoBehaviour {

	/// <summary>
	/// Gate for PlayVoice: 0 lets a clip be sent, 1 blocks further sends until a briefing sees the
	/// clip finish and resets it, so a clip starts once even though OnGUI calls PlayVoice
	/// repeatedly.
	/// </summary>
	public int playing_voice;

	public GameObject voiceAudio;
	public AudioClip m8_diag1;
	public AudioClip m8_diag2;
	public AudioClip m8_diag3;
	public MovieTexture commanderTexture;
	public Texture2D commanderGUI;
	
	/// <summary>
	/// Makes commanderTalk start the movie only on its first call of a briefing; the briefings
	/// reset it to false when their clip ends.
	/// </summary>
	public bool commanderTalking;
	
	public Texture2D Objectives_Icon;
	
	//Animate Objectives
	public int objID = 1;	
	/// <summary>
	/// Set to 1 to start the objective icon animation; AnimateIcon clears it after objID has cycled
	/// through all ten frames.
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
	
	public mainFrame main_gui;
	public MonoBehaviour endScript;
	/// <summary>
	/// Applies the same victory results as CheckPlayerUnits, but without checking VICTORY first.
	/// noctae_status rises by 10 only if the sum stays at or below 90: 80 becomes 90, but 85 stays
	/// 85 because 95 is rejected rather than clamped.
	/// </summary>
	public virtual void HackVictory()
	{
	VICTORY = 1;
        // An object tagged "Platoon_Load" with a Dropship_Cargo component must exist, or the next
        // lines dereference null.
        GameObject InfoBody = GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo DropCargo = (Dropship_Cargo) InfoBody.GetComponent(typeof(Dropship_Cargo));
        
		DropCargo.niveis_industrialWorld7 = true;
		DropCargo.newCash = 12000;
		DropCargo.GoodShip = 1;
		int tempCal = DropCargo.noctae_status;
		tempCal += 10;
		if(tempCal <= 90)
		DropCargo.noctae_status = tempCal;
	}
	
	/// <summary>
	/// 0 while the mission runs; Update sets it to 1 the first frame VICTORY or DEFEAT is 1, so end
	/// messages go out only once.
	/// </summary>
	public int gameEnded;
	public int VICTORY;
	public int DEFEAT;
	/// <summary>
	/// Advances only while gameEnded is 0, and the briefings in OnGUI also overwrite it to hold or
	/// close their 6–18 s window.
	/// </summary>
	public float mission_time;
	
	public bool vdone;
	
	/// <summary>
	/// Called on every OnGUI pass of a briefing. The first call starts the looping movie; each call
	/// then draws the movie and afterwards the frame texture, so the frame is painted over the
	/// movie.
	/// </summary>
	public virtual void commanderTalk()
	{
		//On First Run
		if(commanderTalking == false)
		{
		commanderTexture.loop=true;
		commanderTexture.Play();
		commanderTalking = true;
		}
		
		//Draw the Movie Texture
		GUI.DrawTexture(new Rect(160,178,165,160),commanderTexture);
		GUI.DrawTexture(new Rect(141, 162, 650, 186), commanderGUI);
	}
	
	public int missionID;
	/// <summary>
	/// Forwards the clip to a "PlayVoice" handler on the voiceAudio object and then blocks later
	/// calls until playing_voice is reset.
	/// </summary>
	public virtual void PlayVoice(AudioClip avoz)
	{
		if(playing_voice == 0)
		{
			voiceAudio.SendMessage("PlayVoice", avoz);
		playing_voice = 1;
		}
	}
	
	/// <summary>
	/// Returns true while voiceAudio's AudioSource is still playing; the briefings treat true as
	/// "keep waiting" and false as "clip finished".
	/// </summary>
	public virtual bool isVoiceDone()
	{
		return voiceAudio.audio.isPlaying;
	}
	
	public int levelSetupDone = 0;
	public float setupLevel;
	/// <summary>
	/// CountEggs sets this to 0 or 1 only, as a found/not-found flag rather than a running count.
	/// </summary>
	public int eggCount;
	public int cpuHacked;
	
	public float checkPlayerUnits;
	
	/// <summary>
	/// For each object tagged "Blue", checks for an Engineer, then Marine1, then T_Mech component
	/// by type name; the first match sends Remove_Obs once, and objects with none of the three get
	/// nothing.
	/// </summary>
	public virtual void Setup_Marines()
	{
		GameObject[] Marine_Load;
		Marine_Load = GameObject.FindGameObjectsWithTag("Blue");
		
		Component Marine_Type1;
		
		foreach (GameObject Marino in Marine_Load)
		{
			Marine_Type1 = Marino.GetComponent("Engineer");
			
			if(Marine_Type1)
			Marino.SendMessage("Remove_Obs");
			else
			{
				Marine_Type1 = Marino.GetComponent("Marine1");
				
				if(Marine_Type1)
				Marino.SendMessage("Remove_Obs");
				else
				{
					 Marine_Type1 = Marino.GetComponent("T_Mech");
				 
					 if(Marine_Type1)
					 Marino.SendMessage("Remove_Obs");
				}
			}
		}
	}
	
	public GameObject PointOne;
	/// <summary>
	/// While true, Update toggles PointOne between visible and invisible every half second.
	/// </summary>
	public bool showPoint;
	public float flickTime;
	public bool flickVisible;
	
	public AudioClip crep1;
	public AudioClip crep2;
	public AudioClip crep3;
	public AudioClip crep4;
	public AudioClip crep5;
	public AudioClip crep6;
	public AudioClip crep7;
	public AudioClip crep8;
	public AudioClip crep9;
	public AudioClip crep10;
	
	public int creppyID;
	public float creppyTime;
	/// <summary>
	/// The first sound waits 100 s. Each later wait is Random.Range(1, 50) plus 70; the integer
	/// overload excludes 50, so waits run from 71 to 119 s.
	/// </summary>
	public float creppyRandomTime = 100;

	/// <summary>
	/// Caches the mainFrame component from the object tagged "MainCamera"; Update and OnGUI use
	/// main_gui without null checks.
	/// </summary>
	public virtual void Start()
	{
		GameObject endLevelScripts = GameObject.FindWithTag("MainCamera"); 
		main_gui = (mainFrame) endLevelScripts.GetComponent(typeof(mainFrame));
	}
	
	/// <summary>
	/// Never reset, so once it passes 26 s the checks in Update run on every frame from then on.
	/// </summary>
	public float tempo_check;
	public float check_engineers;
	public int DoneChecking_Engineers;
	
	/// <summary>
	/// Acts only while missionID is at most 2 and no engineer loss has been found. It keeps its own
	/// half-second timer in check_engineers and scans objects named "Squad0" to "Squad41", counting
	/// tsquad components with Type 23 and DEAD 0. GameObject.Find returns null for a missing name,
	/// so all 42 objects must exist.
	/// </summary>
	public virtual IEnumerator  Check_if_Engineers_Exist (){
	if(missionID <= 2)
	{
		if(DoneChecking_Engineers == 0)
		{
		check_engineers += Time.deltaTime;
		if(check_engineers >= 0.5F)
		{
		int conta_engineer = 0;
		check_engineers = 0;
		
		// pf runs 0 through 41, giving 42 squad names.
		for(var pf=0;pf<42;pf++)
		{
		var nome = "Squad" + pf;
		GameObject Objecto = GameObject.Find(nome);
		var oGajo = Objecto.GetComponent(typeof(tsquad)) as tsquad;
		if(oGajo.Type == 23 && oGajo.DEAD == 0){
		conta_engineer++;
		}
		}
		
		if(conta_engineer == 0)
		{
		// Set before the yield, so coroutines started on later frames see it and exit without
		// sending the loss messages again.
		DoneChecking_Engineers = 1;
		main_gui.SendMessage("NoMoreEngineers");
		endScript.SendMessage("all_Engineer_Lost");
		// The two-second wait delays DEFEAT, so Update's gameOver dispatch comes after the
		// engineer-loss messages.
		yield return new WaitForSeconds (2);
		DEFEAT = 1;
		GameObject InfoBody0 = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo DropCargo = (Dropship_Cargo) InfoBody0.GetComponent(typeof(Dropship_Cargo));
		DropCargo.niveis_industrialWorld7 = false;
		DropCargo.newCash = 0;
		DropCargo.GoodShip = 1;
		}
		}
		}
	}
	}
	
	public float talkTimer;
	public int TalkDone;
	
	public virtual void Update()
	{
		if(levelSetupDone == 0)
		{
			setupLevel+= Time.deltaTime;

			// After one second of accumulated time, clears main_gui objective flags Ob1–Ob5 and
			// Ob8 and runs Setup_Marines, exactly once because levelSetupDone latches.
			if(setupLevel >= 1.0F)
			{
				levelSetupDone = 1;
				main_gui.Ob1 = false;
				main_gui.Ob2 = false;
				main_gui.Ob3 = false;
				main_gui.Ob4 = false;
				main_gui.Ob5 = false;
				main_gui.Ob8 = false;
				Setup_Marines();
			}
		}
		
		tempo_check+= Time.deltaTime;
		// CheckPlayerUnits throttles itself, and each coroutine started here runs its body at most
		// once and mostly returns after adding to check_engineers.
		if(tempo_check >= 26)
		{
		CheckPlayerUnits();
		StartCoroutine(Check_if_Engineers_Exist());
		}
		
		creppyTime += Time.deltaTime;
		if(creppyTime >= creppyRandomTime)
		{
		creppyTime = 0;
		creppyRandomTime = Random.Range(1, 50);
		creppyRandomTime += 70F;
		
		// The ID is incremented before the comparisons, so the sound played matches the new value;
		// after ID 9 plays crep10, the ID wraps back to 0.
		creppyID++;
		
        	if(creppyID == 0)
			voiceAudio.SendMessage("PlaySFX", crep1);
		 	if(creppyID == 1)
			voiceAudio.SendMessage("PlaySFX", crep2);
		 	if(creppyID == 2)
			voiceAudio.SendMessage("PlaySFX", crep3);
		 	if(creppyID == 3)
			voiceAudio.SendMessage("PlaySFX", crep4);
		 	if(creppyID == 4)
			voiceAudio.SendMessage("PlaySFX", crep5);
		 	if(creppyID == 5)
			voiceAudio.SendMessage("PlaySFX", crep6);
		 	if(creppyID == 6)
			voiceAudio.SendMessage("PlaySFX", crep7);
		 	if(creppyID == 7)
			voiceAudio.SendMessage("PlaySFX", crep8);
		 	if(creppyID == 8)
			voiceAudio.SendMessage("PlaySFX", crep9);
		 	if(creppyID == 9)
			voiceAudio.SendMessage("PlaySFX", crep10);
		
		if(creppyID == 9)
		creppyID = 0;
		}
		
		if(showPoint == true)
		{
		flickTime += Time.deltaTime;
		// Toggles every 0.5 s, so the marker is shown for half a second and hidden for half a
		// second.
		if(flickTime >=.5f)
		{
		flickTime = 0;
		if(flickVisible)
		{
		PointOne.SendMessage("invisible");
		flickVisible = false;
		}
		else
		{
		PointOne.SendMessage("visible");
		flickVisible = true;
		}
		}
		}
		
		if (gameEnded == 0)
		{
			// VICTORY is checked first, so if both flags are set in the same frame, the victory
			// script runs.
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
		}
	}
	
	/// <summary>
	/// Scans objects tagged "Red" and stops checking components once one with an "egg" component is
	/// found; the loop still visits the rest. If none is found, it starts the objective icon
	/// animation and tells main_gui to PlayIcon.
	/// </summary>
	public virtual void CountEggs()
	{
		eggCount = 0;
		GameObject[] Marine_Load;
		Marine_Load = GameObject.FindGameObjectsWithTag("Red");
		
		Component Marine_Type1;
		
		foreach (GameObject Marino in Marine_Load)
		{
		if(eggCount == 0)
		{
			Marine_Type1 = Marino.GetComponent("egg");
			
			if(Marine_Type1)
				eggCount = 1;
		}
		}
		if(eggCount == 0)
		{
				animateOBJ = 1;
				main_gui.SendMessage("PlayIcon");
		}
	}
	
	/// <summary>
	/// Moves to missionID 2 and zeroes mission_time so the second briefing's 6–18 s window starts
	/// fresh; it also hides the drop marker and stops its blinking.
	/// </summary>
	public virtual void cpu_Hacked()
	{
	cpuHacked = 1;
	missionID = 2;
	mission_time=0;
	PointOne.active = false;
	showPoint = false;
	}
	
	/// <summary>
	/// Throttled by checkPlayerUnits. Counts "Player_Platoon" objects and, only if there are none,
	/// "Blue" objects with a T_Mech. Zero units sets DEFEAT and writes failure results; a hacked
	/// terminal with no eggs sets VICTORY once. Both can be set in the same pass.
	/// </summary>
	public virtual void CheckPlayerUnits()
	{
		checkPlayerUnits+= Time.deltaTime;
		if(checkPlayerUnits >= 1.0F)
		{
		// Restarting at -0.2 means the first check comes after 1 s and later ones after every 1.2
		// s of accumulated time.
		checkPlayerUnits = 0-0.2F;
		int count = 0;
		
		GameObject[] Marine_Load;
		Marine_Load = GameObject.FindGameObjectsWithTag("Player_Platoon");
		
		foreach (GameObject Marino in Marine_Load)
		{
		count+= 1;
		}
		//Check Mechs if units Exist
		if(count == 0)
		{
		Marine_Load = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject Marino in Marine_Load)
		{
		T_Mech tested = (T_Mech) Marino.GetComponent(typeof(T_Mech));
		if(tested)
		count++;
		}
		}
		
		//Check Eggs if defeat does exist
		if(eggCount > 0)
		CountEggs();
		
		//Do Actions
		if(count == 0)
		{
		DEFEAT = 1;
		GameObject InfoBody0 = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo DropCargo = (Dropship_Cargo) InfoBody0.GetComponent(typeof(Dropship_Cargo));
		DropCargo.niveis_industrialWorld7 = false;
		DropCargo.newCash = 0;
		DropCargo.GoodShip = 1;
		}
		
		//Victory Variables Set
		if(cpuHacked == 1 && eggCount == 0 && VICTORY == 0)
		{
		VICTORY = 1;
		
		GameObject InfoBody = GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo DropCargo = (Dropship_Cargo) InfoBody.GetComponent(typeof(Dropship_Cargo));
        	DropCargo.niveis_industrialWorld7 = true;
		DropCargo.newCash = 12000;
		DropCargo.GoodShip = 1;
		int tempCal = DropCargo.noctae_status;
		tempCal += 10;
		if(tempCal <= 90)
		DropCargo.noctae_status = tempCal;
		}
		}
	}
	
	/// <summary>
	/// Called from OnGUI while animateOBJ is 1. objID steps forward each time the timer passes 0.1
	/// s; stepping past 10 resets it to 1 and stops the animation, so one run shows ten frames in
	/// about a second at the static icon's position.
	/// </summary>
	public virtual void AnimateIcon()
	{
		if(animateOBJ == 1)
		{
		animateObjectiveTimer += Time.deltaTime;
		if(animateObjectiveTimer > 0.1F)
		{
		animateObjectiveTimer = 0;
		objID+=1;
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
	/// Draws only while main_gui.GUI_ENABLED is 0. It runs the intro briefing at missionID 0, the
	/// data-received briefing at missionID 2, and a timed remark at 60–78 s of talkTimer, then the
	/// objective list from missionID 1 on.
	/// </summary>
	public virtual void OnGUI()
	{
		if(main_gui.GUI_ENABLED == 0)
		{
		//On Scene Initialization Show Intro Plays
		if(missionID == 0)
		{
		// While the voice plays, mission_time is pinned to 10 so it stays in the window; when the
		// clip ends it is set to 18, which closes the window for good.
		if(mission_time >= 6F && mission_time < 18F)
		{
		//Check If Subtitles is enabled
		var use_subs = PlayerPrefs.GetInt("Text");
		
		// Subtitles and the commander panel need PlayerPrefs "Text" to be 1; the voice clip plays
		// either way.
		if(use_subs == 1)
		{
		commanderTalk();
		
		// LANG values 0 to 5 each select a subtitle set; any other value draws the panel with no
		// text.
		if(main_gui.LANG == 0)
		{
		GUI.Label (new Rect(347,224,538,164), "Our primary objective is to retrieve intel from a computer ");
        	GUI.Label (new Rect(347,236,538,164), "terminal located inside the base.");
		GUI.Label (new Rect(347,248,538,164), "I'm marking it on the minimap.");
		
		GUI.Label (new Rect(347,260,538,164), "The secondary objective is to clear the site of all hostile ");
        	GUI.Label (new Rect(347,272,538,164), "presence, including the alien eggs.");
		}
		else if(main_gui.LANG == 1)
		{
		GUI.Label (new Rect(347,224,538,164), "Notre objectif principal est de récupérer des infos depuis ");
        	GUI.Label (new Rect(347,236,538,164), "un terminal situé dans la base.");
		GUI.Label (new Rect(347,248,538,164), "Je l'indique sur la minicarte.");
		
		GUI.Label (new Rect(347,260,538,164), "L'objectif secondaire est d'éliminer toute présence hostile,");
        	GUI.Label (new Rect(347,272,538,164), "y compris les oeufs aliens.");
		}
		else if(main_gui.LANG == 2)
		{
		GUI.Label (new Rect(347,224,538,164), "Il nostro obiettivo principale è recuperare dei dati da un ");
        	GUI.Label (new Rect(347,236,538,164), "terminale situato nella base.");
		GUI.Label (new Rect(347,248,538,164), "Lo segnalo sulla minimappa.");
		
		GUI.Label (new Rect(347,260,538,164), "L'obiettivo secondario è eliminare ogni presenza nemica ");
        	GUI.Label (new Rect(347,272,538,164), "nell'area, uova aliene incluse.");
		}
		else if(main_gui.LANG == 3)
		{
		GUI.Label (new Rect(347,224,538,164), "Наша основная цель - загрузить разведанные из компьютерного ");
        	GUI.Label (new Rect(347,236,538,164), "терминала на базе.");
		GUI.Label (new Rect(347,248,538,164), "Я отмечу его на мини-карте.");
		GUI.Label (new Rect(347,260,538,164), "Дополнительная цель - уничтожить на базе всех противников, ");
        	GUI.Label (new Rect(347,272,538,164), "в том числе эти странные яйца.");
		}
		else if(main_gui.LANG == 4)
		{
		GUI.Label (new Rect(347,224,538,164), "Unser Hauptziel ist die Bergung von Informationen aus ");
        	GUI.Label (new Rect(347,236,538,164), "einem Computerterminal im Inneren der Basis.");
		GUI.Label (new Rect(347,248,538,164), "Ich markiere es auf der Karte.");
		GUI.Label (new Rect(347,260,538,164), "Das Nebenziel ist, die Anlage von feindlicher Präsenz zu ");
        	GUI.Label (new Rect(347,272,538,164), "befreien, inklusive der Eier der Aliens.");
		}
		else if(main_gui.LANG == 5)
		{
		GUI.Label (new Rect(347,224,538,164), "Nuestro objetivo principal es recabar inteligencia de un ");
        	GUI.Label (new Rect(347,236,538,164), "terminal informático en el interior de la base enemiga.");
		GUI.Label (new Rect(347,248,538,164), "Lo estoy señalando en el minimapa.");
		GUI.Label (new Rect(347,260,538,164), "El objetivo secundario es eliminar todas las tropas hostiles, ");
        	GUI.Label (new Rect(347,272,538,164), "incluyendo los huevos de aliens.");		
		}
		}
		
		//Play Voices

	if(m8_diag1)
	PlayVoice(m8_diag1);
		
		// Once the clip stops, this resets the voice flags, advances to missionID 1, shows and
		// starts blinking the drop marker, and animates the objective icon.
		vdone = isVoiceDone();
		if(vdone == true)
		mission_time = 10F;
		else
		{
		mission_time = 18F;
		playing_voice = 0;
		commanderTalking = false;
		
		missionID = 1;
		//Create A Drop Point
		PointOne.active = true;
		showPoint = true;
		animateOBJ = 1;
		main_gui.SendMessage("PlayIcon");
		}
		}
		}
		// Reached after cpu_Hacked; it follows the same hold-then-close pattern as the intro and
		// advances to missionID 3 when the clip ends.
		if(missionID == 2)
		{
		if(mission_time >= 6F && mission_time < 18F)
		{
		var use_subs = PlayerPrefs.GetInt("Text");
		
		if(use_subs == 1)
		{
		commanderTalk();
		if(main_gui.LANG == 0)
		{
		GUI.Label (new Rect(347,224,538,164), "Receiving the data. ");
        	GUI.Label (new Rect(347,236,538,164), "Good work, Commander.");
		}
		else if(main_gui.LANG == 1)
		{
		GUI.Label (new Rect(347,224,538,164), "Je reçois les données.");
        	GUI.Label (new Rect(347,236,538,164), "Bon travail, commandant.");
		}
		else if(main_gui.LANG == 2)
		{
		GUI.Label (new Rect(347,224,538,164), "Dati in ricezione. ");
        	GUI.Label (new Rect(347,236,538,164), "Ottimo lavoro, comandante.");
		}
		else if(main_gui.LANG == 3)
		{
		GUI.Label (new Rect(347,224,538,164), "Идет загрузка данных. ");
        	GUI.Label (new Rect(347,236,538,164), "Очень хорошо, командир.");
		}
		else if(main_gui.LANG == 4)
		{
		GUI.Label (new Rect(347,224,538,164), "Empfange die Daten.");
        	GUI.Label (new Rect(347,236,538,164), "Gute Arbeit, Commander.");
		}
		else if(main_gui.LANG == 5)
		{
		GUI.Label (new Rect(347,224,538,164), "Recibiendo datos.");
        	GUI.Label (new Rect(347,236,538,164), "Buen trabajo, Comandante.");
		}
		}
		
		//Play Voices

	if(m8_diag2)
	PlayVoice(m8_diag2);
		
		vdone = isVoiceDone();
		if(vdone == true)
		mission_time = 10F;
		else
		{
		mission_time = 18F;
		playing_voice = 0;
		commanderTalking = false;
		
		missionID = 3;
		animateOBJ = 1;
		main_gui.SendMessage("PlayIcon");
		}
		}
		}

		// talkTimer runs from level start regardless of missionID. It is pinned to 70 while the
		// clip plays and set to 78 when it ends, and TalkDone then stops this block. Because it
		// shares playing_voice, its clip is not sent while another briefing's clip holds the gate.
		if(TalkDone == 0)
		{
		talkTimer += Time.deltaTime;
		if(talkTimer >= 60F && talkTimer < 78F)
		{
		var use_subs = PlayerPrefs.GetInt("Text");
		if(use_subs == 1)
		{
		commanderTalk();
		if(main_gui.LANG == 0)
		{
		GUI.Label (new Rect(347,224,538,164), "It seems there are no survivors on the base.");
        	GUI.Label (new Rect(347,236,538,164), "These creatures are incredibly hostile and efficient.");
		GUI.Label (new Rect(347,248,538,164), "I don't want to imagine what would happen if they reach a");
        	GUI.Label (new Rect(347,260,538,164), "populated area.");
		}
		else if(main_gui.LANG == 1)
		{
		GUI.Label (new Rect(347,224,538,164), "On dirait qu'il n'y a aucun survivant.");
        	GUI.Label (new Rect(347,236,538,164), "Ces créatures sont aussi agressives qu'efficaces.");
		GUI.Label (new Rect(347,248,538,164), "Je préfère ne pas imaginer ce qu'elles feraient dans une ");
        	GUI.Label (new Rect(347,260,538,164), "zone habitée.");
		}
		else if(main_gui.LANG == 2)
		{
		GUI.Label (new Rect(347,224,538,164), "Sembra che alla base non ci siano superstiti.");
        	GUI.Label (new Rect(347,236,538,164), "Queste creature sono ostili e incredibilmente efficienti.");
		GUI.Label (new Rect(347,248,538,164), "Non voglio pensare a cosa accadrebbe, se raggiungessero ");
        	GUI.Label (new Rect(347,260,538,164), "un'area popolata.");
		}
		else if(main_gui.LANG == 3)
		{
		GUI.Label (new Rect(347,224,538,164), "Похоже, выживших на базе не осталось.");
        	GUI.Label (new Rect(347,236,538,164), "Эти существа крайне агрессивны и опасны.");
		GUI.Label (new Rect(347,248,538,164), "Даже думать не хочу о том, что будет, если они попадут в ");
        	GUI.Label (new Rect(347,260,538,164), "населенную местность.");
		}
		else if(main_gui.LANG == 4)
		{
		GUI.Label (new Rect(347,224,538,164), "Es scheint keine Überlebenden auf der Basis zu geben.");
        	GUI.Label (new Rect(347,236,538,164), "Diese Kreaturen sind unglaublich feindselig und effizient.");
		GUI.Label (new Rect(347,248,538,164), "Ich will mir gar nicht vorstellen, was passieren würde ");
        	GUI.Label (new Rect(347,260,538,164), "wenn sie bewohntes Gebiet erreichen.");
		}
		else if(main_gui.LANG == 5)
		{
		GUI.Label (new Rect(347,224,538,164), "Parece que no quedan supervivientes en la base.");
        	GUI.Label (new Rect(347,236,538,164), "Estas criaturas son muy hostiles y eficientes.");
		GUI.Label (new Rect(347,248,538,164), "No quiero imaginarme lo que ocurrirá si alcanzan una zona ");
        	GUI.Label (new Rect(347,260,538,164), "poblada.");
		}
		}
		
		if(m8_diag3)
		PlayVoice(m8_diag3);
		
		vdone = isVoiceDone();
		if(vdone == true)
		talkTimer = 70F;
		else
		{
		talkTimer = 78F;
		playing_voice = 0;
		commanderTalking = false;
		TalkDone = 1;
		}
		
		}
		}
		
		if(missionID >= 1)
		{
		// The objective lines depend on which goals remain: both, eggs only, or terminal only.
		// With cpuHacked 1 and eggCount 0, no branch matches and nothing is drawn.
		if(DEFEAT == 0 || VICTORY == 0)
		{
		if(cpuHacked == 0 && eggCount > 0)
		{
		// While the animation runs, AnimateIcon draws its current frame instead of the static icon
		// at the same position.
		if(animateOBJ == 1)
		AnimateIcon();
		else
		GUI.DrawTexture(new Rect(68,22,50,50),Objectives_Icon);
		if(main_gui.LANG == 0)
		{
		GUI.Label (new Rect(124,34,538,164), "- Extract data from access terminal.");
		GUI.Label (new Rect(124,46,538,164), "- Destroy all eggs in the industrial compound.");
		}
		else if(main_gui.LANG == 1)
		{
		GUI.Label (new Rect(124,34,538,164), "- Récupérez les données depuis le terminal.");
		GUI.Label (new Rect(124,46,538,164), "- Détruisez tous les oeufs dans le complexe industriel.");
		}
		else if(main_gui.LANG == 2)
		{
		GUI.Label (new Rect(124,34,538,164), "- Recupera i dati dal terminale.");
		GUI.Label (new Rect(124,46,538,164), "- Distruggi tutte le uova nel complesso industriale.");
		}
		else if(main_gui.LANG == 3)
		{
		GUI.Label (new Rect(124,34,538,164), "- Загрузите данные из терминала доступа.");
		GUI.Label (new Rect(124,46,538,164), "- Уничтожьте все яйца в промышленном комплексе.");
		}
		else if(main_gui.LANG == 4)
		{
		GUI.Label (new Rect(124,34,538,164), "- Daten aus dem Terminal bergen.");
		GUI.Label (new Rect(124,46,538,164), "- Alle Eier in der Anlage zerstören.");
		}
		else if(main_gui.LANG == 5)
		{
		GUI.Label (new Rect(124,34,538,164), "- Extraer los datos del terminal de acceso.");
		GUI.Label (new Rect(124,46,538,164), "- Destruir todos los huevos en el recinto industrial.");
		}
		}
		else if(cpuHacked == 1 && eggCount > 0)
		{
		// The terminal is done, so only the egg objective is drawn, on the first line.
		if(animateOBJ == 1)
		AnimateIcon();
		else
		GUI.DrawTexture(new Rect(68,22,50,50),Objectives_Icon);
		if(main_gui.LANG == 0)
		GUI.Label (new Rect(124,34,538,164), "- Destroy all eggs in the industrial compound.");
		else if(main_gui.LANG == 1)
		GUI.Label (new Rect(124,34,538,164), "- Détruisez tous les oeufs dans le complexe industriel.");
		else if(main_gui.LANG == 2)
		GUI.Label (new Rect(124,34,538,164), "- Distruggi tutte le uova nel complesso industriale.");
		else if(main_gui.LANG == 3)
		GUI.Label (new Rect(124,34,538,164), "- Уничтожьте все яйца в промышленном комплексе.");
		else if(main_gui.LANG == 4)
		GUI.Label (new Rect(124,34,538,164), "- Alle Eier in der Anlage zerstören.");
		else if(main_gui.LANG == 5)
		GUI.Label (new Rect(124,34,538,164), "- Destruir todos los huevos en el recinto industrial.");
		}
		else if(cpuHacked == 0 && eggCount == 0)
		{
		// No eggs remain, so only the terminal objective is drawn.
		if(animateOBJ == 1)
		AnimateIcon();
		else
		GUI.DrawTexture(new Rect(68,22,50,50),Objectives_Icon);
		if(main_gui.LANG == 0)
		GUI.Label (new Rect(124,34,538,164), "- Extract data from access terminal.");
		else if(main_gui.LANG == 1)
		GUI.Label (new Rect(124,34,538,164), "- Récupérez les données depuis le terminal.");
		else if(main_gui.LANG == 2)
		GUI.Label (new Rect(124,34,538,164), "- Recupera i dati dal terminale.");
		else if(main_gui.LANG == 3)
		GUI.Label (new Rect(124,34,538,164), "- Загрузите данные из терминала доступа.");
		else if(main_gui.LANG == 4)
		GUI.Label (new Rect(124,34,538,164), "- Daten aus dem Terminal bergen.");
		else if(main_gui.LANG == 5)
		GUI.Label (new Rect(124,34,538,164), "- Extraer los datos del terminal de acceso.");
		}
		}
		}
		}
	}

}
