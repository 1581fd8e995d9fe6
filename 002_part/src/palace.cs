/*
 * Runs one palace mission as a Unity behaviour. Update waits one second to prepare the player's
 * units, then, after a 26-second gate, polls every frame for defeat, the two trigger zones, the
 * enemy count and the gunship raid countdown. Those polls move GUI_TALK through its dialog stages.
 * OnGUI advances mission_time, shows the commander's localized lines and voice clips, and draws
 * the objective. Victory and defeat are raised as flags and written to the Dropship_Cargo script
 * on the Platoon_Load object, and OnGUI then hands the end of the game to mainFrame and endScript
 * once.
 */
using UnityEngine;

[System.Serializable]
public class palace : MonoBehaviour {

public GameObject gunship1;
public GameObject gunship2;

public int big_window;

public Transform Ai_attack_Pos1;
public Transform Ai_attack_Pos2;
public Transform p1_talk;
public Transform p2_talk;
/// <summary>
/// Dialog stage: 1 after a Blue unit reaches p1_talk, 2 when that dialog ends, 3 once no Red units
/// remain, 4 after the closing dialog. Each stage's dialog plays while mission_time is from 6 to
/// 18.
/// </summary>
public int GUI_TALK; // 0=intro

public AudioClip m15_diag1;
public AudioClip m15_diag2;
public AudioClip m15_diag3;
public GameObject voiceAudio;
public bool vdone;

public int mission_id;
/// <summary>
/// Dialog clock advanced in OnGUI. It is reset to 0 when a stage begins, so that stage's dialog
/// waits 6 seconds. It is held at 10 while a voice plays, and set to 18 when the dialog ends, which
/// also turns on the objective display.
/// </summary>
public float mission_time;
public float mission_time2;
public float check_enemy_near;
public float timeTo_Instantiate;

public mainFrame main_gui;

public Texture2D Objectives_Icon;
/// <summary>
/// Current frame, 1 to 10, of the objective icon animation; reaching 11 wraps it to 1 and stops the
/// animation.
/// </summary>
public int objID;
/// <summary>
/// 1 while the objective icon animation runs; set when a dialog ends and by FuelDepotGone, cleared
/// by AnimateIcon.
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

/// <summary>
/// Becomes 1 after the one-second setup in Update, so Setup_Marines runs only once.
/// </summary>
public int levelSetupDone;
public float setupLevel; 

public MovieTexture commanderTexture;
public Texture2D commanderGUI;


public Texture2D commanderGUI_photoF;
public Texture2D commanderGUI_talkF;
/// <summary>
/// Set by the first commanderTalk call of a dialog so the movie is started once; OnGUI clears it
/// when the dialog ends.
/// </summary>
public bool commanderTalking;
public bool canTalk;

public GameObject AI_DropShip;
/// <summary>
/// 1 once the current dialog's clip has been sent, so PlayVoice does not resend it on every GUI
/// call.
/// </summary>
public int playing_voice;

public float checkPlayerUnits;
public MonoBehaviour endScript;
/// <summary>
/// Set to 1 when OnGUI hands off victory or defeat, which stops the end messages and all further
/// mission GUI.
/// </summary>
public int gameEnded;
public int VICTORY;
public int DEFEAT;
public GameObject DropS;

public float playerTime;
public int playerNear;

public int FuelDepots;

public float checkAIUnits;
/// <summary>
/// 1 while CheckAI_Units may count enemies; set near p2_talk in stage 2, cleared when the count
/// reaches zero.
/// </summary>
public int canCheckAI;

public float time1;
public float time2;
public float time3;

public float time_to_attack1;
public float time_to_attack2;
public float time_to_attack3;
public float time_to_attack4;

/// <summary>
/// Position of the last Blue unit that checkPlayerDistance found within 100 units.
/// </summary>
public Vector3 Ai_attack_Posf;
/// <summary>
/// Seconds since the mission started, summed in Update; from 26 on, the per-frame mission checks
/// run.
/// </summary>
public float tempo_check;
public float nextAttackv;
/// <summary>
/// Spawn point and target for the next gunship, set by FindAttackPlace.
/// </summary>
public Vector3 AttackPlace;


/// <summary>
/// The countdown starts at 610 seconds.
/// </summary>
public palace () {
	// The icon animation starts from the first texture.
	objID = 1;
	// Starting count of depots that FuelDepotGone counts down.
	FuelDepots = 8;
	nextAttackv= 610f;
}

/// <summary>
/// Raises the victory flag directly, so OnGUI ends the game as a win, but unlike Victoria nothing
/// is written to Dropship_Cargo.
/// </summary>
public virtual void HackVictory() {
	VICTORY = 1;
}

/// <summary>
/// A FuelDepot_Detonation sends this once when its depot blows: one depot fewer, and the
/// objective icon plays, as Industrial1.TruckGone does for a launcher.
/// </summary>
public virtual void FuelDepotGone() {
	FuelDepots--;
	animateOBJ = 1;
	main_gui.SendMessage("PlayIcon");
}

/// <summary>
/// About one second after load, sends Remove_Obs to each Blue object that has an Engineer, Marine1
/// or T_Mech component. Other Blue objects are left alone, and the nested checks send the message
/// at most once per object.
/// </summary>
public virtual void Setup_Marines(){
	GameObject[] objectList=GameObject.FindGameObjectsWithTag ("Blue");
	
	foreach (GameObject obj in objectList){
		Component aEngSc=obj.GetComponent("Engineer");
		
		if (aEngSc)
			obj.SendMessage("Remove_Obs");
		else {
			Component aMarSc=obj.GetComponent("Marine1");
			if (aMarSc)
				obj.SendMessage("Remove_Obs");
			else {
				Component aMechSc=obj.GetComponent("T_Mech");
				if (aMechSc)
					obj.SendMessage("Remove_Obs");
			}
		}
	}
}

/// <summary>
/// playing_voice stays 1 until OnGUI clears it at the end of the dialog, so the clip is not
/// restarted by the calls made on every GUI event.
/// </summary>
public virtual void PlayVoice(AudioClip avoz){
	if(playing_voice==0){
		voiceAudio.SendMessage("PlayVoice", avoz);
		playing_voice=1;
	}
}
/// <summary>
/// Returns true while the voice source is still playing; OnGUI's dialogs treat true as "still
/// speaking".
/// </summary>
public virtual bool isVoiceDone(){
	return voiceAudio.audio.isPlaying;
}

/// <summary>
/// Guarded by VICTORY so the reward is written once. It marks the palace objective done, sets 20000
/// as the new cash and sets GoodShip on the Platoon_Load Dropship_Cargo. OnGUI then sees VICTORY
/// and ends the game.
/// </summary>
public virtual void Victoria() 
{
	if(VICTORY==0){
		VICTORY = 1;		
		GameObject Fuel_manager = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo Fuel_script = Fuel_manager.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo;
		Fuel_script.niveis_Eliminate_Palace = true;
		Fuel_script.newCash = 20000;
		Fuel_script.GoodShip = 1;		
	}
}

/// <summary>
/// Once enabled, counts Red-tagged objects every second. When none remain, it starts stage 3 and
/// resets mission_time, so the closing dialog begins 6 seconds later. Clearing canCheckAI stops it
/// from firing again.
/// </summary>
public virtual void CheckAI_Units(){
	if(canCheckAI==1){
		checkAIUnits += Time.deltaTime;
		
		if(checkAIUnits >= 1.0f){	
			int myObjects = 0;
			checkAIUnits = 0;
		
			GameObject[] AI_objects;		
			AI_objects = GameObject.FindGameObjectsWithTag("Red"); 
		
			foreach(GameObject obj in AI_objects){			
				myObjects++;		
			}

			if(myObjects==0){		
				GUI_TALK = 3;
				canCheckAI=0;
				mission_time = 0;
			}
		}
	}
}

/// <summary>
/// In stage 0, any Blue unit within 5 units of p1_talk moves the mission to stage 1 and restarts
/// the dialog clock. Several units in range give the same result.
/// </summary>
public virtual void checkDistance_p1(){
	if(GUI_TALK==0){
		{
			GameObject[] objects2; 
			objects2 = GameObject.FindGameObjectsWithTag("Blue"); 
			float distance;
			foreach(GameObject obj3 in objects2){
				distance = Vector3.Distance(obj3.transform.position, p1_talk.position);
				if(distance < 5){		
					GUI_TALK = 1;
					mission_time = 0;			
				}
			}
		}
	}
}
/// <summary>
/// In stage 2, a Blue unit within 60 units of p2_talk enables CheckAI_Units. The flag is not
/// cleared here, so units leaving the area later do not stop the enemy count.
/// </summary>
public virtual void checkDistance_p2(){
	if(GUI_TALK==2){
		{
			GameObject[] objects; 
			objects = GameObject.FindGameObjectsWithTag("Blue"); 
			float distance;
			foreach(GameObject obj2 in objects){
				distance = Vector3.Distance(obj2.transform.position, p2_talk.position);
				if(distance < 60){		
					canCheckAI = 1;
				}
			}
		}
	}
}

/// <summary>
/// Counts the player's forces: Player_Platoon objects first, and only if there are none, Blue
/// objects with a T_Mech. With both counts at zero it flags defeat and writes a zero-cash, failed
/// result to Dropship_Cargo. This repeats on each later poll while the count stays zero.
/// </summary>
public virtual void CheckPlayerUnits(){
	checkPlayerUnits += Time.deltaTime;
		
	if(checkPlayerUnits >= 1.0f){	
		// Resetting to -0.2 instead of 0 spaces the polls 1.2 seconds apart, since it takes 1.2
		// seconds of deltaTime to climb from -0.2 to 1.0.
		checkPlayerUnits = -0.2f;

		int player_objects = 0;
				
		GameObject[] objects_check;		
		objects_check = GameObject.FindGameObjectsWithTag("Player_Platoon");
		
		foreach(GameObject obj in objects_check){  		
			player_objects++;							
		}

		if(player_objects == 0){
			objects_check = GameObject.FindGameObjectsWithTag("Blue");
			foreach(GameObject obj3 in objects_check){
				T_Mech aMech = obj3.GetComponent(typeof(T_Mech)) as T_Mech;   
				if(aMech)
					player_objects++;		
			} 	
		}
				
		if(player_objects==0){
			DEFEAT = 1;
			GameObject Fuel_manager = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo Fuel_script = Fuel_manager.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo;
			Fuel_script.niveis_Eliminate_Palace = false;
			Fuel_script.newCash = 0;
			Fuel_script.GoodShip = 1;	
		}
	}
}


/// <summary>
/// Draws the commander panel from OnGUI. The looping movie is started once per dialog, then drawn
/// under a frame. big_window 0 uses the single wide frame; any other value uses the photo frame
/// plus the larger text frame that the intro uses.
/// </summary>
public virtual void commanderTalk(){
	if(commanderTalking==false){
		commanderTexture.loop=true;
		commanderTexture.Play();	
		commanderTalking = true;
	}
	GUI.DrawTexture(new Rect(160, 178, 162, 160), commanderTexture);
	if (big_window==0)
		GUI.DrawTexture(new Rect(141, 162, 650, 186), commanderGUI);
	else{
		GUI.DrawTexture(new Rect(149, 169, 173, 177), commanderGUI_photoF);		
		GUI.DrawTexture(new Rect(317, 168, 493, 186), commanderGUI_talkF);
	}
}

/// <summary>
/// main_gui comes from the mainFrame on the MainCamera-tagged object; Update and OnGUI both read
/// it.
/// </summary>
public virtual void Start(){
	// Get HUD script		
	GameObject myGUI_Object = GameObject.FindWithTag("MainCamera");
	main_gui = myGUI_Object.GetComponent(typeof(mainFrame)) as mainFrame;
}


/// <summary>
/// Returns the truncated distance of the last Blue unit, in array order, within 100 of myPos, and
/// stores that unit's position in Ai_attack_Posf. It returns 0 if none is in range. For example,
/// units at 40 and then 90 give 90, not the nearest. A unit less than one unit away also gives 0.
/// </summary>
public virtual int checkPlayerDistance(Vector3 myPos){	
	int distance_p = 0;
	GameObject[] objects; 
	objects = GameObject.FindGameObjectsWithTag("Blue"); 
	float distance;
	foreach(GameObject obj in objects){					
		distance = Vector3.Distance(obj.transform.position, myPos);
		if(distance < 100.0f){
			distance_p = (int)distance;
			Ai_attack_Posf = obj.transform.position;
		}
	}			
	return distance_p;
}

public virtual void AGunShips(){
	// The countdown drains at real time. The first raid comes 610 s after the 26 s gate, and later
	// ones 190 s apart.
	nextAttackv -= Time.deltaTime;		
		
	// When the countdown runs out, a gunship is spawned at a player position and told to target
	// it, then the countdown is reloaded.
	if(nextAttackv <=0){
		FindAttackPlace();
		
		int x = Random.Range(0, 100);
		x=52;
		GameObject AGS;
		if(x<50)		
			AGS = Instantiate(gunship1, AttackPlace, Quaternion.identity) as GameObject;
		else
			AGS = Instantiate(gunship2, AttackPlace, Quaternion.identity) as GameObject;				
		// The gunship gets the same point as both its spawn and its target.
		AGS.SendMessage("TargetPosition", AttackPlace);
		
		// The next raid is set to 190 seconds away.
		nextAttackv = 190f;
	}
}

/// <summary>
/// Picks the last Blue object, in array order, that has no myTurret. If there is no such object,
/// AttackPlace keeps its previous value, which is Vector3.zero before the first success.
/// </summary>
public virtual void FindAttackPlace(){	
	GameObject[] objects; 
	objects = GameObject.FindGameObjectsWithTag("Blue"); 
	
	foreach(GameObject obj in objects){					
		myTurret aTurret = obj.GetComponent(typeof(myTurret)) as myTurret;   
		
		if(!aTurret){
			AttackPlace = obj.transform.position;
		}
	}			
}


/// <summary>
/// Runs the setup once after one second, then from 26 seconds on calls the mission checks every
/// frame. Their order counts within a frame: checkDistance_p2 can enable the enemy count that
/// CheckAI_Units starts timing in the same frame.
/// </summary>
public virtual void Update(){ 
	if(levelSetupDone==0){
		setupLevel += Time.deltaTime;
		
		if(setupLevel >= 1.0f){
			
			levelSetupDone = 1;
			
			main_gui.Ob1 = false;			
			Setup_Marines();
		}
	}
		
	tempo_check += Time.deltaTime;
		
	// tempo_check is never reset, so once past 26 seconds these checks run on every frame for the
	// rest of the mission.
	if(tempo_check >= 26.0f)
	{
		CheckPlayerUnits();
		checkDistance_p2();	
		CheckAI_Units();
		AGunShips();
		checkDistance_p1();
	}
}


/// <summary>
/// Spawns an AI dropship at posicao and sends it the unit id to create, plus a height 1.1 below the
/// spawn point as Opos. For example, a call at y 12.0 sends 10.9.
/// </summary>
public virtual void CallDropShip(Vector3 posicao, int id){
	DropS = Instantiate(AI_DropShip, posicao, Quaternion.identity) as GameObject;	
	DropS.SendMessage("Unit_to_Create2", id);
	DropS.SendMessage("Opos", posicao.y - 1.1f);
}


/// <summary>
/// Steps objID every 0.1 seconds through the ten icon textures and draws the current one. When
/// objID reaches 11 it wraps to 1 and stops, so one run lasts about a second.
/// </summary>
public virtual void AnimateIcon(){
	if(animateOBJ==1){
		animateObjectiveTimer += Time.deltaTime;
		
		if(animateObjectiveTimer > 0.1f){
			animateObjectiveTimer = 0;			
			objID += 1;
			
			if(objID == 11){
				objID = 1;
				animateObjectiveTimer = 0;
				animateOBJ = 0;				
			}
		}
		
		if(objID == 1)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon1);
		else if(objID == 2)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon2);
		else if(objID == 3)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon3);
		else if(objID == 4)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon4);
		else if(objID == 5)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon5);
		else if(objID == 6)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon6);
		else if(objID == 7)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon7);
		else if(objID == 8)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon8);
		else if(objID == 9)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon9);
		else if(objID == 10)
			GUI.DrawTexture(new Rect(68, 22, 50, 50), Objective_icon10);					
	}
}

/// <summary>
/// Mission GUI runs only while mainFrame reports GUI_ENABLED 0 and the game has not ended. Victory
/// is checked before defeat, so if both flags are set by the same call the game ends as a win.
/// </summary>
public virtual void OnGUI(){
	bool RenderGUI = true;
	
	if((main_gui.GUI_ENABLED==0)&&(gameEnded==0)){
		if(VICTORY==1){
			gameEnded = 1;
			main_gui.SendMessage("gameOver");				
			endScript.SendMessage("Victory_Script");				
		}
		else if(DEFEAT==1){
			gameEnded = 1;
			main_gui.SendMessage("gameOver");				
			endScript.SendMessage("Defeat_Script");						
		}						
		
		// Advanced on every OnGUI call, and Unity can call OnGUI more than once per frame, so this
		// clock can gain more than deltaTime in a frame.
		mission_time += Time.deltaTime;

		// Closing dialog, using m15_diag1.
		if(GUI_TALK==3){
			if((mission_time >= 6)&&(mission_time < 18)){
				int diag_Speech5;
				// Subtitles show only when the Text preference is 1. Any other value, including an
				// unset key that GetInt reads as 0, hides the text, but the voice still plays.
				diag_Speech5 = PlayerPrefs.GetInt("Text");
				
				if(diag_Speech5==1){	
					commanderTalk();					

					// 0=English, 1=French, 2=Italian, 3=Russian, 4=German, 5=Spanish
					// line 1
					if(main_gui.LANG==0)
						GUI.Label (new Rect (347, 224, 538, 164), "The Noctari have broken through the enemy defences.");
					else if(main_gui.LANG==1)
						GUI.Label (new Rect (347, 224, 538, 164), "Les Noctari ont pénétré les défenses ennemies.");
					else if(main_gui.LANG==2)
						GUI.Label (new Rect (347, 224, 538, 164), "I Noctari hanno sfondato le difese nemiche.");
					else if(main_gui.LANG==3)
						GUI.Label (new Rect (347, 224, 538, 164), "Ноктари прорвали оборону врага.");
					else if(main_gui.LANG==4)
						GUI.Label (new Rect (347, 224, 538, 164), "Die Noctari haben die feindliche Verteidigung durchbrochen.");	
					else if(main_gui.LANG==5)
						GUI.Label (new Rect (347, 224, 538, 164), "Los Noctarios han atravesado las defensas enemigas.");	
						
						
					// line 2
					if(main_gui.LANG==0)
						GUI.Label (new Rect (347, 236, 538, 164), "They're advancing to the inner perimeter of the palace.");
					else if(main_gui.LANG==1)
						GUI.Label (new Rect (347, 236, 538, 164), "Ils avancent maintenant dans le périmètre intérieur du palais.");					
					else if(main_gui.LANG==2)
						GUI.Label (new Rect (347, 236, 538, 164), "Stanno avanzando verso il perimetro interno del palazzo.");
					else if(main_gui.LANG==3)
						GUI.Label (new Rect (347, 236, 538, 164), "Они продвигаются за внутренний периметр дворца.");
					else if(main_gui.LANG==4){
						GUI.Label (new Rect (347, 236, 538, 164), "Sie rücken gegen den inneren Verteidigungsring des");
						GUI.Label (new Rect (347, 248, 538, 164), "Palastes vor.");								
					}
					else if(main_gui.LANG==5)
						GUI.Label (new Rect (347, 236, 538, 164), "Están avanzando hacia el perímetro interior del palacio.");

				} // diag_Speech5
				
				// A missing clip skips PlayVoice, so the source is not playing at the check below
				// and the dialog closes on that call.
				if(m15_diag1)
					PlayVoice(m15_diag1);
						
				// While the voice plays, mission_time is pinned at 10, inside the 6 to 18 window,
				// so the dialog stays up for the clip's length: 10 plus a 0.02 step is 10.02,
				// still under 18. When the voice stops, the stage advances and mission_time jumps
				// to 18 to show the objective.
				vdone = isVoiceDone();
				if(vdone==true)
					mission_time = 10f;
				else{
					// Stage 4 matches no dialog branch; Victoria raises VICTORY, which the block
					// at the top of OnGUI turns into the end of the game.
					GUI_TALK = 4;
					mission_time = 18;
					playing_voice = 0;
					commanderTalking = false;
					animateOBJ = 1;						
					main_gui.SendMessage("PlayIcon");		
					Victoria();
				} 
			}
		}
		else if(GUI_TALK==1){
			if((mission_time >= 6)&&(mission_time < 18)){
				int diag_Speech2;
				diag_Speech2 = PlayerPrefs.GetInt("Text");
				
				if(diag_Speech2==1){	
					commanderTalk();

					// 0=English, 1=French, 2=Italian, 3=Russian, 4=German, 5=Spanish
					// line 1
					if(main_gui.LANG==0){
						GUI.Label (new Rect (347, 224, 538, 164), "I'm getting reports from the Noctari, Commander.");
						GUI.Label (new Rect (347, 236, 538, 164), "The southern assault is meeting heavy resistance and is "); // line 2
						GUI.Label (new Rect (347, 248, 538, 164), "being repelled at the outside perimeter."); // line 3
						GUI.Label (new Rect (347, 260, 538, 164), "They need us to press the assault on this side."); // line 4
					}
					else if(main_gui.LANG==1){
						GUI.Label (new Rect (347, 224, 538, 164), "Je reçois des nouvelles des Noctari, commandant.");
						GUI.Label (new Rect (347, 236, 538, 164), "L'assaut au sud fait face à une lourde résistance, si bien qu'ils"); // line 2
						GUI.Label (new Rect (347, 248, 538, 164), "sont repoussés à l'extérieur."); // line 3
						GUI.Label (new Rect (347, 260, 538, 164), "Ils veulent que nous insistions de notre côté."); // line 4	
					}	
					else if(main_gui.LANG==2){
						GUI.Label (new Rect (347, 224, 538, 164), "Comandante, sto ricevendo rapporti dai Noctari.");
						GUI.Label (new Rect (347, 236, 538, 164), "L'assalto da sud sta incontrando una forte resistenza, li  "); // line 2
						GUI.Label (new Rect (347, 248, 538, 164), "stanno respingendo verso il perimetro esterno."); // line 3
						GUI.Label (new Rect (347, 260, 538, 164), "Vogliono che intensifichiamo l'attacco su questo lato."); // line 4	
					}
					else if(main_gui.LANG==3){
						GUI.Label (new Rect (347, 224, 538, 164), "Я получаю сообщения от ноктари, командир.");
						GUI.Label (new Rect (347, 236, 538, 164), "Атака с юга столкнулась с ожесточенным сопротивлением. "); // line 2
						GUI.Label (new Rect (347, 248, 538, 164), "Их отбросили за внешний периметр."); // line 3
						GUI.Label (new Rect (347, 260, 538, 164), "Они хотят, чтобы мы усилили давление с этой стороны."); // line 4	
					}
					else if(main_gui.LANG==4){
						GUI.Label (new Rect (347, 224, 538, 164), "Ich erhalte Berichte von den Noctari, Kommandeur.");
						GUI.Label (new Rect (347, 236, 538, 164), "Der Angriff im Süden stößt auf schweren Widerstand und "); // line 2
						GUI.Label (new Rect (347, 248, 538, 164), "wird an der äußeren Verteidigung zurückgeschlagen."); // line 3
						GUI.Label (new Rect (347, 260, 538, 164), "Wir müssen auf dieser Seite den Angriff vorantreiben."); // line 4	
					}
					else if(main_gui.LANG==5){
						GUI.Label (new Rect (347, 224, 538, 164), "Estoy recibiendo informes de los Noctarios, Comandante.");
						GUI.Label (new Rect (347, 236, 538, 164), "El ataque desde el sur se ha encontrado con una resistencia "); // line 2
						GUI.Label (new Rect (347, 248, 538, 164), "feroz y está siendo rechazado en el perímetro exterior."); // line 3
						GUI.Label (new Rect (347, 260, 538, 164), "Necesitan que ataquemos desde este flanco."); // line 4	
					}						
				} // diag_Speech2
				
				if(m15_diag2)
					PlayVoice(m15_diag2);
						
				vdone = isVoiceDone();
				if(vdone==true)
					mission_time = 10f;
				else{					
					// Stage 2 enables checkDistance_p2, which watches p2_talk.
					GUI_TALK = 2;
					mission_time = 18;
					playing_voice = 0;
					commanderTalking = false;
					animateOBJ = 1;						
					main_gui.SendMessage("PlayIcon");		
				} 
			}
		}
		else if(GUI_TALK==0)
		{	
			// Intro dialog, using m15_diag3 and the larger commander frame.
			if((mission_time >= 6)&&(mission_time < 18)){
				int diag_Speech;
				diag_Speech = PlayerPrefs.GetInt("Text");
			
				if(diag_Speech==1){	
					commanderTalk();					
					
					// 0=English, 1=French, 2=Italian, 3=Russian, 4=German, 5=Spanish
					// line 1
					if(main_gui.LANG==0){
						// Switches commanderTalk to the photo-and-text frame; commanderTalk has
						// already drawn on this call, so the change shows from the next call.
						big_window = 1;
						GUI.Label (new Rect (347, 212, 538, 164), "Welcome to the Silver Palace, Commander."); 
						GUI.Label (new Rect (347, 224, 538, 164), "I hear it's a beautiful place, when it isn't obscured by"); // line 2
						GUI.Label (new Rect (347, 236, 538, 164), "smoke and explosions."); // line 3
						GUI.Label (new Rect (347, 248, 538, 164), "The Tzanari are entrenched and defending the palace with "); // line 4
						GUI.Label (new Rect (347, 260, 538, 164), "everything they have."); // line 5
						GUI.Label (new Rect (347, 272, 538, 164), "USF troops are also inside, supporting them with infantry and"); // line 6
						GUI.Label (new Rect (347, 284, 538, 164), "mechs. "); // line 7
						GUI.Label (new Rect (347, 296, 538, 164), "We need to break through the perimeter defences and eliminate"); // line 8
						GUI.Label (new Rect (347, 308, 538, 164), "all hostiles."); // line 9
					}
					else if(main_gui.LANG==1){
						big_window = 1;
						GUI.Label (new Rect (347, 212, 538, 164), "Bienvenue dans le Palais d'argent, commandant."); // line 1
						GUI.Label (new Rect (347, 224, 538, 164), "Un bel endroit, paraît-il, quand il n'est pas couvert par les fumées"); // line 2
						GUI.Label (new Rect (347, 236, 538, 164), "d'explosions."); // line 3
						GUI.Label (new Rect (347, 248, 538, 164), "Les Tzanari sont retranchés et défendent le palais avec tout ce qui"); // line 4
						GUI.Label (new Rect (347, 260, 538, 164), "leur reste."); // line 5
						GUI.Label (new Rect (347, 272, 538, 164), "Ils sont également aidés par des fantassins et des mechs de la "); // line 6
						GUI.Label (new Rect (347, 284, 538, 164), "Fédération."); // line 7
						GUI.Label (new Rect (347, 296, 538, 164), "Nous devons percer leur périmètre de défense et éliminer tous les"); // line 8
						GUI.Label (new Rect (347, 308, 538, 164), "ennemis."); // line 9
					}
					else if(main_gui.LANG==2){	
						big_window = 1;					
						GUI.Label (new Rect (347, 212, 538, 164), "Benvenuto al Palazzo d'Argento, comandante."); 
						GUI.Label (new Rect (347, 224, 538, 164), "Ho sentito dire che è un luogo meraviglioso, quando non è avvolto"); // line 2
						GUI.Label (new Rect (347, 236, 538, 164), "dal fumo e dalle esplosioni."); // line 3
						GUI.Label (new Rect (347, 248, 538, 164), "Gli Tzanari sono arroccati per difendere il palazzo, hanno messo"); // line 4
						GUI.Label (new Rect (347, 260, 538, 164), "in campo tutte le loro forze."); // line 5
						GUI.Label (new Rect (347, 272, 538, 164), "All'interno ci sono anche unità della FSU, che li aiutano con "); // line 6
						GUI.Label (new Rect (347, 284, 538, 164), "fanteria e mech."); // line 7
						GUI.Label (new Rect (347, 296, 538, 164), "Dobbiamo sfondare le difese perimetrali ed eliminare tutte le"); // line 8
						GUI.Label (new Rect (347, 308, 538, 164), "forze nemiche."); // line 9
					}
					else if(main_gui.LANG==3){
						// This branch leaves big_window unchanged and starts its six lines lower,
						// at y 236.
						GUI.Label (new Rect (347, 236, 538, 164), "Добро пожаловать в Серебряный дворец, командир.");
						GUI.Label (new Rect (347, 248, 538, 164), "Говорят, что когда нет дыма и ничего не взрывается, здесь");// line 2
						GUI.Label (new Rect (347, 260, 538, 164), "очень красиво.");// line 3
						GUI.Label (new Rect (347, 272, 538, 164), "Цанарцы окопались и всеми силами защищают дворец.");// line 4
						GUI.Label (new Rect (347, 284, 538, 164), "С ними внутри находятся и силы ОКФ - пехота и роботы.");// line 5
						GUI.Label (new Rect (347, 296, 538, 164), "Мы должны прорвать оборону периметра и уничтожить всех врагов.");// line 6
					}
					else if(main_gui.LANG==4){
						big_window = 1;
						GUI.Label (new Rect (347, 212, 538, 164), "Willkommen im Silberpalast, Kommandeur."); 
						GUI.Label (new Rect (347, 224, 538, 164), "Ich habe gehört, es ist ein wunderschöner Ort, wenn er "); // line 2
						GUI.Label (new Rect (347, 236, 538, 164), "nicht in Rauch und Explosionen gehüllt ist."); // line 3
						GUI.Label (new Rect (347, 248, 538, 164), "Die Tzanari haben sich verschanzt und verteidigen den Palast mit "); // line 4
						GUI.Label (new Rect (347, 260, 538, 164), "allem was sie haben."); // line 5
						GUI.Label (new Rect (347, 272, 538, 164), "VRF- Truppen sind ebenfalls dort drin, und unterstützen sie mit"); // line 6
						GUI.Label (new Rect (347, 284, 538, 164), "Infanterie und Mechs."); // line 7
						GUI.Label (new Rect (347, 296, 538, 164), "Wir müssen die äußeren Verteidigungslinien durchbrechen und alle "); // line 8
						GUI.Label (new Rect (347, 308, 538, 164), "Feinde eliminieren."); // line 9
					}
					else if(main_gui.LANG==5){
						big_window = 1;
						GUI.Label (new Rect (347, 212, 538, 164), "Bienvenido al Palacio Argénteo, Comandante."); 
						GUI.Label (new Rect (347, 224, 538, 164), "Dicen que es un lugar precioso, cuando no está envuelto en "); // line 2
						GUI.Label (new Rect (347, 236, 538, 164), "humo y explosiones."); // line 3
						GUI.Label (new Rect (347, 248, 538, 164), "Los Tzanarios están atrincherados y defienden el palacio con todo "); // line 4
						GUI.Label (new Rect (347, 260, 538, 164), "lo que tienen."); // line 5
						GUI.Label (new Rect (347, 272, 538, 164), "Las tropas de la USF también están dentro, dando apoyo con su "); // line 6
						GUI.Label (new Rect (347, 284, 538, 164), "infantería y sus mechas."); // line 7
						GUI.Label (new Rect (347, 296, 538, 164), "Debemos atravesar las defensas del perímetro y eliminar todos "); // line 8
						GUI.Label (new Rect (347, 308, 538, 164), "los enemigos."); // line 9
					}
					
				} // diag_Speech
				
				if(m15_diag3)
					PlayVoice(m15_diag3);
						
				vdone = isVoiceDone();
				if(vdone==true)
					mission_time = 10f;
				else{					
					// Restores the small frame for the later dialogs.
					big_window = 0;
					mission_time = 18;
					playing_voice = 0;
					commanderTalking = false;
					animateOBJ = 1;						
					main_gui.SendMessage("PlayIcon");		
				} 
			}
		}
		
		// The objective shows from the end of the intro onward and again after each later dialog;
		// while a new stage's clock is under 18 it is hidden.
		if(mission_time>=18){
							
			// The local RenderGUI is always true, so this tests mainFrame's own RenderGUI flag.
			if((main_gui.RenderGUI == RenderGUI)){
				// While animateOBJ is 1, the animated icon replaces the static Objectives_Icon.
				if(animateOBJ == 1)
					AnimateIcon();
				else
					GUI.DrawTexture(new Rect(68, 22, 50, 50), Objectives_Icon);		
				
				// 0=English, 1=French, 2=Italian, 3=Russian, 4=German, 5=Spanish
				if(main_gui.LANG==0)
					GUI.Label (new Rect (124, 34, 538, 164), "- Eliminate all Tzanar and USF forces.");
				else if(main_gui.LANG==1)
					GUI.Label (new Rect (124, 34, 538, 164), "- Eliminez toutes les forces Tzanari et de la Fédération.");
				else if(main_gui.LANG==2)
					GUI.Label (new Rect (124, 34, 538, 164), "- Elimina tutte le forze Tzanari e della FSU.");
				else if(main_gui.LANG==3)
					GUI.Label (new Rect (124, 34, 538, 164),"- Уничтожьте все силы Цанара и ОКФ.");
				else if(main_gui.LANG==4)
					GUI.Label (new Rect (124, 34, 538, 164), "- Alle Tzanar- und VRF-Truppen vernichten.");
				else if(main_gui.LANG==5)
					GUI.Label (new Rect (124, 34, 538, 164), "- Eliminar todas las fuerzas Tzanarias y de la USF.");		
				
			}
		
		}
		
	}
} // OnGUI

}
