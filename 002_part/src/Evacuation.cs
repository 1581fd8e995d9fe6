/*
 * Runs an evacuation mission: civilians are spawned on a repeating countdown, an evacuation
 * dropship lands and later takes off, and enemy dropships and attack ships are sent against the
 * player while defeat is checked. Update drives the landing cycle, polls player strength through
 * CheckPlayerUnits and runs AI_Brain each frame. OnGUI advances mission_time and countTimer on
 * repaint, shows commander dialogue and the objective HUD, spawns refugee groups and turns VICTORY
 * or DEFEAT into the end of the game. The two loops share state through public fields: OnGUI sets
 * goEvac for Update, CheckPlayerUnits sets DEFEAT and Evacs_Escaped for OnGUI and Update, and
 * Refugee_Saved lowers numRefugees. Both stop once gameEnded is set, and results go into a
 * Dropship_Cargo component found by tag.
 */
using System;
using UnityEngine;
using System.Collections;
using Random = UnityEngine.Random;

[Serializable]
public class Evacuation : MonoBehaviour
{
	public GameObject voiceAudio;
	/// <summary>
	/// Read from the "Game_Difficulty" PlayerPrefs key in Start; AI_Brain has branches only for 0,
	/// 1 and 2.
	/// </summary>
	public int levelDificulty;

	public AudioClip evac_take_off;
	public AudioClip m2_diag1;
	public AudioClip m2_goto_landingzone_in_30_seconds;
	public AudioClip m2_goto_landing_Zone;
	public GameObject squad_delete1;
	public GameObject squad_delete2;
	public GameObject PumpResource_DIF;
	public GameObject LandingZone_DIF;

	public GameObject ObjectoFim;
	public GameObject Emech;

	public Texture2D Objectives_Icon;
	/// <summary>
	/// Index of the objective icon frame AnimateIcon draws, cycling through 1 to 10.
	/// </summary>
	public int objID=1;
	/// <summary>
	/// Set to 1 to play the objective icon animation once; AnimateIcon clears it after frame 10.
	/// </summary>
	public int animateOBJ=0;
	public float animateObjectiveTimer=0.0f;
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

	// Drop ships
	public GameObject AI_AttackShip;
	public GameObject AI_DropShip;
	public GameObject Dropship_Evac_TakeOFf;
	public GameObject Dropship_Evac_Landing;
	public GameObject Drop;
	public GameObject Drop2;

	public MovieTexture commanderTexture;
	public Texture2D commanderGUI;
	public bool commanderTalking;

	/// <summary>
	/// Advanced only on repaint in OnGUI; it gates the intro dialogue (6 to 18) and the objective
	/// HUD (20 and up).
	/// </summary>
	public float mission_time=0.0f;

	/// <summary>
	/// Counts toward the first landing at 10 seconds and is then set to -90, so later ticks take
	/// 100 seconds to reach 10 again.
	/// </summary>
	public float landingTimer=0.0f;
	public float waitingTime=0.0f;
	/// <summary>
	/// 0 while the landing timer runs, 1 during the 60-second wait measured by waitingTime.
	/// </summary>
	public int WaitingEvac=0;

	public float flickTime = 0.0f;

	public mainFrame main_gui;

	public GameObject PointOne;
	public bool showPoint=false;
	public bool flickVisible=false;

	public int setTimer=0;
	/// <summary>
	/// Drives the civilian cycle in OnGUI: the 99 to 100 window triggers the signal and refugee
	/// spawn, and 132 starts the evacuation phase and reseeds it negative.
	/// </summary>
	public float countTimer=0.0f;
	/// <summary>
	/// Set to 1 by OnGUI at countTimer 132; Update only runs the landing logic while it is 1.
	/// </summary>
	public int goEvac=0;
	public bool vdone = false;

	public GameObject LZ1; 
	public GameObject LZ2; 
	public GameObject LZ3; 
	public GameObject LZ4; 
	public GameObject LZ5; 
	public GameObject LZ6; 

	public Transform EvacPoint;
	public Transform BasePoint;

	public GameObject refugee_Guy;
	public Transform refugee1_start;
	public Transform refugee2_start;
	public Transform refugee3_start;
	public Transform refugee4_start;
	/// <summary>
	/// Ensures only one group of four refugees is spawned per countdown cycle; cleared again at
	/// countTimer 132.
	/// </summary>
	public bool crew_Instantiated=false;

	public MonoBehaviour endScript;

	public GameObject EnemyMech;

	/// <summary>
	/// Gate for PlayVoice: while 1, further clips are ignored until a caller resets it to 0.
	/// </summary>
	public int playing_voice=0;

	/// <summary>
	/// currentTime ends up equal to the sum of Time.time differences since the first Update, so it
	/// tracks Time.time.
	/// </summary>
	public float timeElapsed = 0.0F;
	public float timeCounter = 0.0F;
	public float lastTime = 0.0F;
	public float currentTime = 0.0F;

	/// <summary>
	/// Set to 1 by OnGUI when VICTORY or DEFEAT is acted on; Update and OnGUI both stop working
	/// after that.
	/// </summary>
	public int gameEnded=0;

	/// <summary>
	/// VICTORY is checked before DEFEAT in OnGUI, so if both are 1 the victory script runs.
	/// </summary>
	public int VICTORY=0;
	public int DEFEAT=0;

	/// <summary>
	/// Grace period: CheckPlayerUnits is only called once this passes 26 seconds.
	/// </summary>
	public float tempo_check=0.0f;

	/// <summary>
	/// Latch so the take-off dropship is instantiated once after Evacs_Escaped becomes 1.
	/// </summary>
	public float Evac_escaped_time=0.0f;
	public int Evacs_Escaped=0;

	/// <summary>
	/// Set once on the first landing and not cleared in this class, so the landing dropship is
	/// instantiated at most once.
	/// </summary>
	public int evac_ship_down = 0;

	/// <summary>
	/// Lowered by Refugee_Saved; when it reaches 0 or less and the player still has units,
	/// CheckPlayerUnits sets Evacs_Escaped.
	/// </summary>
	public int numRefugees=20;

	/// <summary>
	/// Holds the most recent dropship from CallDropShip; AI_Brain sends it further messages right
	/// after the call.
	/// </summary>
	public GameObject DropS;

	/// <summary>
	/// Per-zone timers for LZ1 to LZ4; each zone fires when its timer reaches time1, and a firing
	/// zone reseeds all four to stagger the next waves.
	/// </summary>
	public float AI_Time1=0.0f;
	public float AI_Time2=0.0f;
	public float AI_Time3=0.0f;
	public float AI_Time4=0.0f;
	public float AI_Time5=0.0f;
	public float AI_Time6=0.0f;

	public int aiUnits1=0;
	public int aiUnits2=0;
	public int aiUnits3=0;
	public int aiUnits4=0;
	public int aiUnits5=0;
	public int aiUnits6=0;



	/// <summary>
	/// Per-zone latch set while a zone is calling a dropship and cleared in the same difficulty
	/// branch.
	/// </summary>
	public int AI_Call1=0;
	public int AI_Call2=0;
	public int AI_Call3=0;
	public int AI_Call4=0;
	public int AI_Call5=0;
	public int AI_Call6=0;

	public float AIDrop=0.0f;

	public int SquadWait=0;

	/// <summary>
	/// Thresholds set by setRandomTimes and AI_Brain; the zone checks in AI_Brain all compare
	/// against time1.
	/// </summary>
	public float time1=0.0f;
	public float time2=0.0f;
	public float time3=0.0f;
	public float time4=0.0f;
	public float time5=0.0f;
	public float time6=0.0f;

	/// <summary>
	/// Throttle for CheckPlayerUnits: reset to -0.2 after each check, so checks run about every 1.2
	/// seconds.
	/// </summary>
	public float checkPlayerUnits=0.0f;

	public int turn_to_deploy=0;
	/// <summary>
	/// Reset to 0 at the start of each AI_Brain call; set to 1 when a zone sends a dropship so
	/// later zones skip that frame.
	/// </summary>
	public int AI_Sent=0;

	/// <summary>
	/// Seconds since AI_Brain started running; after 700 (LZ2) or 800 (LZ3, LZ4) those zones can
	/// also send type 102 dropships.
	/// </summary>
	public float missionTime=0.0f;

	public int calling_AI_Attack_Ship=0;
	/// <summary>
	/// Accumulates toward the attack ship threshold picked by difficulty in AI_Brain (470, 400 or
	/// 300).
	/// </summary>
	public float calling_AI_Attack_Ship_Time=0.0f;

	/// <summary>
	/// Accumulates in AI_Brain; once it reaches 15 the Check_Lazy_SquadS coroutine is started.
	/// </summary>
	public float check_idle_units_time =0.0f;

	/// <summary>
	/// 0 until the first civilian signal, so the longer thirty-second message is spoken only on the
	/// first cycle.
	/// </summary>
	public int played_landing=0;

	/// <summary>
	/// Reset when the take-off dropship spawns and advanced by OnGUI while Evacs_Escaped is 1.
	/// </summary>
	public float Evac_Finish_Time= 0.0f;

	
	/// <summary>
	/// Writes the same win results as Victory_Achieved but without its VICTORY==0 guard, so each
	/// call adds to noctae_status again while it stays within 90.
	/// </summary>
	public virtual void HackVictory()
	{
		VICTORY = 1;

		GameObject tempC = null;

		tempC = GameObject.FindWithTag ("Platoon_Load");
		Dropship_Cargo ds = tempC.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo;
		ds.niveis_Tree0_Evacuation=true;
		ds.newCash = 9000;
		ds.GoodShip=1;
		
		// noctae_status grows by 10 only if the result stays at or below 90: 80 becomes 90, while
		// 85 would give 95 and is left at 85.
		int dstatus = ds.noctae_status;
		dstatus +=10;
		if(dstatus<=90)
			ds.noctae_status = dstatus;

	}
	
	/// <summary>
	/// Only starts a clip when playing_voice is 0; callers reset playing_voice once they see the
	/// clip has ended, which lets the next clip through.
	/// </summary>
	public virtual void PlayVoice(AudioClip avoz)
	{
		if(playing_voice==0)
		{
			voiceAudio.SendMessage("PlayVoice",avoz);
			playing_voice = 1;
		}
		
	}
	
	/// <summary>
	/// Returns true while the voice AudioSource is still playing, so callers treat true as "keep
	/// waiting" and false as finished.
	/// </summary>
	public virtual bool isVoiceDone()
	{
		return voiceAudio.audio.isPlaying;
	}



	/// <summary>
	/// Needs the MainCamera to carry a mainFrame component; the difficulty is copied into it so
	/// both scripts use the same value.
	/// </summary>
	public virtual void Start ()
	{
		GameObject tempC = GameObject.FindWithTag ("MainCamera");
		main_gui = tempC.GetComponent(typeof(mainFrame)) as mainFrame;

		setRandomTimes();

		levelDificulty = PlayerPrefs.GetInt("Game_Difficulty");

		main_gui.levelDificulty=levelDificulty;

		// Difficulty 0 and 1 remove two squads from the scene, and difficulty 0 also sends the
		// pump and landing zone objects their player setup messages.
		if(levelDificulty<=1)
		{
			Destroy(squad_delete1);
			Destroy(squad_delete2);

			if(levelDificulty==0)
			{
				PumpResource_DIF.SendMessage("setPlayerpump");
				LandingZone_DIF.SendMessage("setPlayer_LZ");
			}
		}

	}

	/// <summary>
	/// Called from OnGUI on each GUI event while a dialogue shows; the movie is started only once
	/// per dialogue because commanderTalking stays true until the intro dialogue clears it.
	/// </summary>
	public virtual void commanderTalk(){


		if(!commanderTalking){
			commanderTexture.loop = true;
			commanderTexture.Play();
			commanderTalking =true;
		}
		GUI.DrawTexture(new Rect(160,178,160,160),commanderTexture,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(141,162,650,186), commanderGUI,ScaleMode.StretchToFill);
	}


	/// <summary>
	/// GUI_SMALL is just the constant true; comparing a bool with it is the same as testing the
	/// bool.
	/// </summary>
	public virtual void Update ()
	{

		bool GUI_SMALL  = true;

		
		if(gameEnded==0){
			
			timeElapsed = Time.time - lastTime;
			timeCounter += timeElapsed;
			currentTime = timeCounter;
			lastTime = Time.time;
			
			
			tempo_check+=Time.deltaTime;

			// Once past 26 seconds this runs every frame, and CheckPlayerUnits applies its own
			// 1.2-second throttle.
			if(tempo_check>=26.0f)
				CheckPlayerUnits ();
			
			Vector3 posicao;
			
			if(goEvac==1){
				if(WaitingEvac==0){
					landingTimer+=Time.deltaTime;
					
					// First landing comes 10 seconds after goEvac is set; landingTimer is then set
					// to -90, so a later pass needs 100 more seconds of WaitingEvac 0 time.
					if(landingTimer>=10){
						WaitingEvac=1;
						landingTimer=-90.0f;
						posicao=new Vector3();

						if(evac_ship_down==0){
							evac_ship_down = 1;
							posicao.x=255.2856f;
							posicao.y=1.132293f;
							posicao.z=-123.5007f;
							Drop = (GameObject)Instantiate(Dropship_Evac_Landing,posicao,Quaternion.identity);
						}
					}
				}
				else
				if(WaitingEvac==1){
					waitingTime+=Time.deltaTime;
					
					// After 60 seconds of waiting, control returns to the landing timer branch.
					if(waitingTime>=60.0f){
						WaitingEvac=0;
						waitingTime=0;
					}
				}
			}
			// Runs once per escape: the landed dropship is destroyed and a take-off dropship is
			// spawned at the same fixed position.
			if(Evacs_Escaped == 1 && Evac_escaped_time == 0)
			{
				Evac_escaped_time = 1;
				Evac_Finish_Time = 0;

				Destroy(Drop);
				posicao=new Vector3();
				posicao.x=255.2856f;
				posicao.y=1.132293f;
				posicao.z=-123.5007f;
				Drop2 = (GameObject)Instantiate(Dropship_Evac_TakeOFf,posicao,Quaternion.identity);

			}
			
			
			// Toggles PointOne's visibility every 0.5 seconds, giving a blink with a one-second
			// period once the intro dialogue sets showPoint.
			if(showPoint==GUI_SMALL){
				flickTime+=Time.deltaTime;
				
				if(flickTime>=0.5f)
				{
					flickTime =0;
					
					if(flickVisible){
						PointOne.SendMessage("invisible");
						flickVisible=false;
					}
					else{
						PointOne.SendMessage("visible");
						flickVisible=true;
					}
				}
			}

			// Enemy waves are scheduled here only while the game has not ended.
			AI_Brain();

		}
	}


	/// <summary>
	/// The spawned ship is stored in DropS before the messages are sent, so callers can send more
	/// messages to the same ship afterwards.
	/// </summary>
	public virtual void CallDropShip(Vector3 posicao,int id){

		DropS = (GameObject)Instantiate(AI_DropShip,posicao,Quaternion.identity);
		
		
		DropS.SendMessage("Unit_to_Create2",id);	
		// Passes the spawn height lowered by 3.1 under the "Opos" message.
		DropS.SendMessage("Opos",posicao.y - 3.1f);

	}
	
	
	/// <summary>
	/// Every tagged enemy platoon with an EPlatoon component within 10 units of Origin is sent
	/// toward Destiny and told to retreat without cover.
	/// </summary>
	public virtual void Attack_Player(Vector3 Origin, Vector3 Destiny){
		
		GameObject[] InfoBody =null;
		
		InfoBody = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		
		
		EPlatoon Tipo;
		float distancia;
		Vector3 nDestino;
				
				foreach (GameObject up in InfoBody)
				{
					
					Tipo = up.GetComponent(typeof(EPlatoon)) as EPlatoon;
					
					if(Tipo){
						
						distancia = Vector3.Distance (up.transform.position, Origin);
						
						if(distancia<10){
							
							
							nDestino=Destiny;
							
							// The integer Random.Range excludes the upper bound, so each axis is
							// offset by -3 to 2; a Destiny x of 50 gives 47 to 52.
							nDestino.x = nDestino.x + Random.Range(-3,3);
							nDestino.z = nDestino.z + Random.Range(-3,3);
							
							
							up.SendMessage("MovePlatoon",nDestino);
							up.SendMessage("NoCover_Retreat");
						}
						
						
					}
					
					
					
				}
		
	}
			
			
		/// <summary>
		/// Only time1 to time6 are set here; time1 ends at 130, so the first wave from any zone
		/// comes at least 130 seconds into AI_Brain.
		/// </summary>
		public virtual void setRandomTimes(){
			
			
			int aRandom = Random.Range(0,50);
			aRandom = 5;
			
			time1 = 50;
			time2 = 50;
			time3 = 50;
			time4 = 50;
			time5 = 290;
			time6 = 340;
			
			
			time1 =130;
			
		}
	
	
	
	/// <summary>
	/// Sends enemy platoons standing within 6 units of any of LZ1 to LZ4 toward BasePoint and waits
	/// 2 seconds after each one it moves.
	/// </summary>
	public virtual IEnumerator Check_Lazy_SquadS(){
		
		GameObject[] InfoBody =null;
		
		InfoBody = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		
		foreach (GameObject up in InfoBody)
		{	

			// The repeated "if(up)" tests matter because the coroutine yields between checks; a
			// platoon destroyed during a wait compares equal to null in Unity and is skipped.
			if(up){
				
				EPlatoon Tipo;
				
				Tipo = up.GetComponent(typeof(EPlatoon)) as EPlatoon;
				
				if(Tipo){
					
					Vector3 nDestino;
					
					
					if(up){
						float distancia = Vector3.Distance (up.transform.position, LZ1.transform.position);
						
						if(distancia<6)
						{
							
							if(up){
							nDestino=BasePoint.position;
							
							nDestino.x = nDestino.x + Random.Range(-3,3);
							nDestino.z = nDestino.z + Random.Range(-3,3);
							
							
							up.SendMessage("Move_And_Engage_Platoon",nDestino);
							up.SendMessage("NoCover_Retreat");
								
								// Spreads the orders out so a crowd at a landing zone is sent off
								// one unit every 2 seconds rather than all in one frame.
								yield return new WaitForSeconds(2.0f);
								
							}
						}
					}
					
					if(up){
						float distancia = Vector3.Distance (up.transform.position, LZ2.transform.position);
						
						if(distancia<6)
						{
							
							if(up){
							nDestino=BasePoint.position;
							
							nDestino.x = nDestino.x + Random.Range(-3,3);
							nDestino.z = nDestino.z + Random.Range(-3,3);
							
							
							up.SendMessage("Move_And_Engage_Platoon",nDestino);
							up.SendMessage("NoCover_Retreat");
							
								yield return new WaitForSeconds(2.0f);
								
							}
						}
					}
					
					if(up){
						float distancia = Vector3.Distance (up.transform.position, LZ3.transform.position);
						
						if(distancia<6)
						{
							
														
							if(up){
							nDestino=BasePoint.position;
							
							nDestino.x = nDestino.x + Random.Range(-3,3);
							nDestino.z = nDestino.z + Random.Range(-3,3);
							
							
							up.SendMessage("Move_And_Engage_Platoon",nDestino);
							up.SendMessage("NoCover_Retreat");
								
								yield return new WaitForSeconds(2.0f);
								
							}
						}
					}
					
					if(up){
						float distancia = Vector3.Distance (up.transform.position, LZ4.transform.position);
						
						if(distancia<6)
						{
							
							if(up){
							nDestino=BasePoint.position;
							
							nDestino.x = nDestino.x + Random.Range(-3,3);
							nDestino.z = nDestino.z + Random.Range(-3,3);
							
							up.SendMessage("Move_And_Engage_Platoon",nDestino);
							up.SendMessage("NoCover_Retreat");
							
								yield return new WaitForSeconds(2.0f);
								
							}
						}
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runs one frame of the enemy schedule: at most one zone sends a dropship per call, the attack
	/// ship timer is checked, and the idle-squad sweep is started.
	/// </summary>
	public virtual void AI_Brain(){
		AI_Sent =0;	
		
		AIDrop+=Time.deltaTime;
		missionTime+=Time.deltaTime;
		check_idle_units_time+=Time.deltaTime;

		// check_idle_units_time is not reset in this class, so after 15 seconds the coroutine is
		// started on each call.
		if(check_idle_units_time>=15.0f)
			StartCoroutine(Check_Lazy_SquadS());
		
		AI_Time1+=Time.deltaTime;
		
		// A zone only acts when its LZ object is still tagged "LandingZone_AI" and main_gui
		// reports 4 or fewer enemy platoons.
		if(AI_Time1>=time1) {
			
			if(LZ1.tag=="LandingZone_AI"){
				if(main_gui.EPlatoon<=4){
					if(AI_Call1==0)
					{
						
						
						AI_Call1=1;
						// Random.Range(0,60) returns 0 to 59, so types 100 and 101 are each chosen
						// with a chance of one half.
						int nDStype = Random.Range(0,60);
						if(nDStype<30)
						CallDropShip(LZ1.transform.position,100);
						else
							CallDropShip(LZ1.transform.position,101);
						
						// These three messages go to the ship CallDropShip just stored in DropS,
						// so they must follow the call.
						DropS.SendMessage("Attack_After_Deploy");
						DropS.SendMessage("Origin",LZ1.transform.position);
						DropS.SendMessage("Destiny",BasePoint.position);
						
						// Sending from LZ1 reseeds the other zones' timers to different head
						// starts; on difficulty 0, LZ4 starts at 10 against time1 70, so it is due
						// 60 seconds later.
						if(levelDificulty==0)
						{
							AI_Time1=0;
							AI_Time2=35;
							AI_Time3=25;
							AI_Time4=10;
						AI_Call1=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 70;
						time2 = 70;
						time3 = 70;
						time4 = 70;

						}
						else if(levelDificulty==1)
						{
							AI_Time1=0;
							AI_Time2=30;
							AI_Time3=20;
							AI_Time4=10;
						AI_Call1=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 65;
						time2 = 65;
						time3 = 65;
						time4 = 65;
						}
						else if(levelDificulty==2)
						{
							AI_Time1=0;
							AI_Time2=25;
							AI_Time3=15;
							AI_Time4=8	;
						AI_Call1=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 50;
						time2 = 50;
						time3 = 50;
						time4 = 50;
						}
					}
				}

			}
			else{
				// When LZ1 is no longer an AI landing zone, the other three timers jump to 150,
				// past any time1 used, so the next available zone fires at once.
				AI_Time1=0;
				AI_Time2=150;
				AI_Time3=150;
				AI_Time4=150;
			}

			}	
		
		calling_AI_Attack_Ship_Time+=Time.deltaTime;
		
		// Difficulty sets the attack ship interval: 470 seconds on 0, 400 on 1 and 300 on 2.
		int nSMISSILE=470;

		if(levelDificulty==0)
			nSMISSILE=470;
		else if(levelDificulty==1)
			nSMISSILE=400;
		else if(levelDificulty==2)
			nSMISSILE=300;
		
		if(calling_AI_Attack_Ship_Time >= nSMISSILE) {
			
			calling_AI_Attack_Ship_Time=0;
			
			int nfound=0;
			Vector3 phroeta = new Vector3();
			
			GameObject[] PlayerUnits =null;
			
			PlayerUnits = GameObject.FindGameObjectsWithTag ("Player_Platoon");
			
			Platoon Info;
			// Picks the position of the first living marine (marine1 to marine6 in order) of the
			// first player platoon that has one; later platoons are skipped once nfound is 1.
			foreach (GameObject up in PlayerUnits){
				
				if(nfound==0){
					
					Info = up.GetComponent(typeof(Platoon)) as Platoon;
					
					if(Info.marine1){
						phroeta = 	Info.marine1.transform.position;
						nfound =1;
					}else if(Info.marine2){
						phroeta = 	Info.marine2.transform.position;
						nfound =1;
					}else if(Info.marine3){
						phroeta = 	Info.marine3.transform.position;
						nfound =1;
					}else if(Info.marine4){
						phroeta = 	Info.marine4.transform.position;
						nfound =1;
					}else if(Info.marine5){
						phroeta = 	Info.marine5.transform.position;
						nfound =1;
					}else if(Info.marine6){
						phroeta = 	Info.marine6.transform.position;
						nfound =1;
					}
					
					
				}
				
				
				
			}
			
			// Without a living marine no attack ship is spawned, and the interval starts over
			// because the timer was already reset.
			if(nfound==1){
			GameObject Pos = (GameObject)Instantiate(AI_AttackShip,phroeta,Quaternion.identity);
			Pos.SendMessage("TargetPosition",phroeta);
			}

			
		}
		
		
		// Each later zone is skipped once an earlier zone has sent a dropship this call.
		if(AI_Sent==0){
			
			
		AI_Time2+=Time.deltaTime;
		
		if(AI_Time2>=time1) {
				
			if(LZ2.tag=="LandingZone_AI")
			{
				if(main_gui.EPlatoon<=4){
					if(AI_Call2==0)
					{
						
						AI_Call2=1;						
						int nDStype = Random.Range(0,90);
						
						// Before 700 seconds, values 0 to 89 split evenly between types 100 and
						// 101; afterwards 0 to 19 give 100, 20 to 39 give 101, and 40 to 89 give
						// 102.
						if(missionTime>=700){
						
							if(nDStype<20)
								CallDropShip(LZ2.transform.position,100);
							else
							if(nDStype>=20 && nDStype<40)
								CallDropShip(LZ2.transform.position,101);						
							else
								CallDropShip(LZ2.transform.position,102);
						}
						else{
						if(nDStype<45)
							CallDropShip(LZ2.transform.position,100);
						else
							CallDropShip(LZ2.transform.position,101);
						}
						
						// Same message order as LZ1: the dropship stored by CallDropShip gets its
						// attack orders right after spawning.
						DropS.SendMessage("Attack_After_Deploy");
						DropS.SendMessage("Origin",LZ2.transform.position);
						DropS.SendMessage("Destiny",BasePoint.position);
						
						if(levelDificulty==0)
						{
							AI_Time1=15;
							AI_Time2= 0;
							AI_Time3=35;
							AI_Time4=25;
						AI_Call2=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 75;
						time2 = 75;
						time3 = 75;
						time4 = 75;

						}
						else if(levelDificulty==1)
						{

							AI_Time1=10;
							AI_Time2= 0;
							AI_Time3=30;
							AI_Time4=20;
						AI_Call2=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 65;
						time2 = 65;
						time3 = 65;
						time4 = 65;
						}
						else if(levelDificulty==2)
						{	
							AI_Time1=6;
							AI_Time2= 0;
							AI_Time3=25;
							AI_Time4=15;
						AI_Call2=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 45;
						time2 = 45;
						time3 = 45;
						time4 = 45;
						}
					}
				}

				}
				else if(AI_Sent==0){

					// LZ2 is not an AI zone here, so its timer restarts from 0 and the other zones
					// are made due right away.
					AI_Time1=150;
					AI_Time3=150;
					AI_Time4=150;
					AI_Time2= 0;
		}

		}
		}
		
		if(AI_Sent==0){
			AI_Time3+=Time.deltaTime;
			
			if(AI_Time3>=time1){
			
			if(LZ3.tag=="LandingZone_AI")
			{
			if(main_gui.EPlatoon<=4){
				if(AI_Call3==0)
				{
					
					AI_Call3=1;					
					int nDStype = Random.Range(0,90);
					// LZ3 uses the same split as LZ2 but allows type 102 only after 800 seconds.
					if(missionTime>=800){
					if(nDStype<20)
						CallDropShip(LZ3.transform.position,100);
					else
					if(nDStype>=20 && nDStype<40)
						CallDropShip(LZ3.transform.position,101);						
					else
						CallDropShip(LZ3.transform.position,102);
					}
					else{
					if(nDStype<45)
						CallDropShip(LZ3.transform.position,100);
					else
						CallDropShip(LZ3.transform.position,101);
					}
					
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin",LZ3.transform.position);
					DropS.SendMessage("Destiny",BasePoint.position);
					
					if(levelDificulty==0)
					{
						AI_Time1 = 25;
						AI_Time2 = 15;
						AI_Time3 = 0;
						AI_Time4 = 35;
						
						AI_Call3=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 75;
						time2 = 75;
						time3 = 75;
						time4 = 75;

						}
						else if(levelDificulty==1)
						{
						AI_Time1 = 20;
						AI_Time2 = 10;
						AI_Time3 = 0;
						AI_Time4 = 30;
						
						AI_Call3=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 65;
						time2 = 65;
						time3 = 65;
						time4 = 65;
						}
						else if(levelDificulty==2)
						{
						AI_Time1 = 15;
						AI_Time2 = 8;
						AI_Time3 = 0;
						AI_Time4 = 25;
						
						AI_Call3=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 45;
						time2 = 45;
						time3 = 45;
						time4 = 45;
						}
				}
			}
		}
				else if(AI_Sent==0){
			AI_Time1=150;
			AI_Time2=150;
			AI_Time4=150;
					AI_Time3=0;
				}
		
			}
		}
		
		
		if(AI_Sent==0){
		
		// Like the other zones, AI_Time4 advances here and is also reseeded by the other
		// branches.
		AI_Time4+=Time.deltaTime;
		
		// Like the other zones, the threshold is time1, not time4.
		if(AI_Time4>=time1){

			if(LZ4.tag=="LandingZone_AI")
			{
			if(main_gui.EPlatoon<=4){
				if(AI_Call4==0)
				{
					
					AI_Call4=1;					
					int nDStype = Random.Range(0,90);
					if(missionTime>=800){
					if(nDStype<20)
						CallDropShip(LZ4.transform.position,100);
					else
					if(nDStype>=20 && nDStype<40)
						CallDropShip(LZ4.transform.position,101);						
					else
						CallDropShip(LZ4.transform.position,102);
					}
					else{
					// Before 800 seconds LZ4 sends type 100 for values 0 to 29, one third of the 0
					// to 89 range, and type 101 otherwise.
					if(nDStype<30)
						CallDropShip(LZ4.transform.position,100);
					else
						CallDropShip(LZ4.transform.position,101);
					}
					
					DropS.SendMessage("Attack_After_Deploy");
					DropS.SendMessage("Origin",LZ4.transform.position);
					DropS.SendMessage("Destiny",BasePoint.position);
					
					
					if(levelDificulty==0)
					{
						AI_Time1 = 35;
						AI_Time2 = 25;
						AI_Time3 = 12;
						AI_Time4 = 0;
						
						AI_Call4=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 75;
						time2 = 75;
						time3 = 75;
						time4 = 75;

						}
						else if(levelDificulty==1)
						{
						
						AI_Time1 = 30;
						AI_Time2 = 20;
						AI_Time3 = 10;
						AI_Time4 = 0;
						
						AI_Call4=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 65;
						time2 = 65;
						time3 = 65;
						time4 = 65;
						}
						else if(levelDificulty==2)
						{
						
						AI_Time1 = 25;
						AI_Time2 = 15;
						AI_Time3 = 8;
						AI_Time4 = 0;
						
						AI_Call4=0;
						AIDrop=0;
						AI_Sent=1;
						
						time1 = 50;
						time2 = 50;
						time3 = 50;
						time4 = 50;
						}
				}
			}
			}
		else{
			// This reset runs even when AI_Time4 reached time1 only because another zone set it to
			// 150.
			AI_Time1=150;
			AI_Time3=150;
			AI_Time4=0;
			AI_Time2=150;
		}
		
		
		
		}
		}
		
	}
	
	
	/// <summary>
	/// Lowers the civilians-left count and replays the objective icon animation in this class and
	/// in main_gui.
	/// </summary>
	public virtual void Refugee_Saved()
	{
		numRefugees--;
		animateOBJ =1;
		
		main_gui.SendMessage("PlayIcon");
	}
	
	
	/// <summary>
	/// Called every frame after the grace period but acts only about every 1.2 seconds; it can set
	/// DEFEAT twice in one pass and sets Evacs_Escaped on success.
	/// </summary>
	public virtual void CheckPlayerUnits(){

		checkPlayerUnits+=Time.deltaTime;

		if(checkPlayerUnits>=1.0f){
			checkPlayerUnits=-0.2f;

		int nPlayerUnits = 0;
		
		GameObject[] InfoR =null;
	
			InfoR = GameObject.FindGameObjectsWithTag("Player_Platoon");
		
		
		
		
		
			// Counts every object tagged "Player_Platoon" without checking its components.
			foreach (GameObject up in InfoR)
			{
				
			nPlayerUnits++;
			
			}
		
		// With no platoons left, "Blue" objects carrying a T_Mech component still count as player
		// units, so a remaining mech prevents defeat.
		if(nPlayerUnits==0) {
			
			InfoR = GameObject.FindGameObjectsWithTag("Blue");
			
			foreach (GameObject up in InfoR)
			{
				
				
				T_Mech tmech;
				
				tmech = up.GetComponent(typeof(T_Mech)) as T_Mech;
				
				
				if(tmech)
					nPlayerUnits++;
				
			}
		}
		
		
		// Defeat writes a failed result into Dropship_Cargo: the evacuation flag false and newCash
		// 0.
		if(nPlayerUnits==0) {//lose
			DEFEAT = 1;
			
			GameObject tempC = null;
			
			tempC = GameObject.FindWithTag ("Platoon_Load");
			Dropship_Cargo ds = tempC.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo;
			
			ds.niveis_Tree0_Evacuation=false;
			ds.newCash = 0;
			ds.GoodShip=1;

		}
		
		// ObjectoFim being destroyed (Unity null) also counts as defeat, independent of the unit
		// count.
		if(ObjectoFim == null) {
			
			DEFEAT = 1;
			
			GameObject tempC = null;


			
			tempC = GameObject.FindWithTag ("Platoon_Load");
			Dropship_Cargo ds = tempC.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo;
			
			ds.niveis_Tree0_Evacuation=false;
			ds.newCash = 0;
			ds.GoodShip=1;
		}
		
		// Success needs at least one player unit and no civilians left; a defeat found above in
		// the same pass is still acted on first by OnGUI.
		if(nPlayerUnits >0 &&  numRefugees<=0)
			Evacs_Escaped =1;

		}
	}
	
	/// <summary>
	/// VICTORY==0 guard makes the cargo reward and noctae_status increase happen only once even
	/// though OnGUI calls this on every GUI event after the voice ends.
	/// </summary>
	public virtual void Victory_Achieved(){
		
		if(VICTORY==0){
			
			VICTORY = 1;
			
			GameObject tempC = null;
			
			tempC = GameObject.FindWithTag ("Platoon_Load");
			Dropship_Cargo ds = tempC.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo;
			ds.niveis_Tree0_Evacuation=true;
			ds.newCash = 9000;
			ds.GoodShip=1;
			
			int dstatus = ds.noctae_status;
			dstatus +=10;
			if(dstatus<=90)
				ds.noctae_status = dstatus;

		}
	}
	
	
	/// <summary>
	/// Steps the icon frame every 0.1 seconds from 1 to 10, so one animation lasts about a second,
	/// then falls back to the static icon.
	/// </summary>
	public virtual void AnimateIcon(){
		if(animateOBJ==1)
		{
			animateObjectiveTimer+=Time.deltaTime;
			
			if(animateObjectiveTimer>0.1f)
			{
				animateObjectiveTimer = 0;
				
				// When objID reaches 11 it wraps to 1 and the animation stops, so frame 1 is drawn
				// for that call.
				objID+=1;
				if(objID==11){
					objID=1;
					animateObjectiveTimer=0;
					animateOBJ = 0;
				}
			}
			
			if(objID==1)
				GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon1,ScaleMode.StretchToFill);
			else
				if(objID==2)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon2,ScaleMode.StretchToFill);
			else
				if(objID==3)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon3,ScaleMode.StretchToFill);
			else
				if(objID==4)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon4,ScaleMode.StretchToFill);
			else
				if(objID==5)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon5,ScaleMode.StretchToFill);
			else
				if(objID==6)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon6,ScaleMode.StretchToFill);
			else
				if(objID==7)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon7,ScaleMode.StretchToFill);
			else
				if(objID==8)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon8,ScaleMode.StretchToFill);
			else
				if(objID==9)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon9,ScaleMode.StretchToFill);
			else
				if(objID==10)
					GUI.DrawTexture(new Rect(68,22,50,50),Objective_icon10,ScaleMode.StretchToFill);
		}
		
	}
	
	/// <summary>
	/// The whole body is skipped while main_gui has its own GUI enabled or the game has ended,
	/// which also pauses mission_time and countTimer.
	/// </summary>
	public virtual void OnGUI ()
	{

		bool GUI_SMALL  = true;

		// Everything here runs once per GUI event, which can be several times per frame. The
		// mission_time and countTimer increments below are applied only on the repaint event,
		// so they advance once per frame.
		if(main_gui.GUI_ENABLED==0 && gameEnded==0){
			
			//victory condition
			if(VICTORY==1)
			{
				// gameEnded is set before the messages so later GUI events and Update stop at
				// once.
				gameEnded =1;
			main_gui.SendMessage("gameOver");
			endScript.SendMessage("Victory_Script");
			}
			else
			if(DEFEAT==1)
			{
				
				gameEnded=1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Defeat_Script");
			}

			if(Event.current.type == EventType.Repaint){
			mission_time+=Time.deltaTime;
			countTimer += Time.deltaTime;
			}

			// Evac_Finish_Time is advanced on every GUI event, not only on repaint.
			if(Evacs_Escaped == 1){

				Evac_Finish_Time+=Time.deltaTime;
				
				// Subtitles are drawn only when the "Text" PlayerPrefs key is 1; main_gui.LANG
				// selects one of six languages, and other values show only the portrait.
				int doblaText= PlayerPrefs.GetInt("Text");
				if(doblaText==1)
				{
				commanderTalk();
				if(main_gui.LANG==0){
					
					GUI.Label(new Rect(347,224,538,164), "Evac dropship is taking off with the civilians." );
					GUI.Label(new Rect(347,236,538,164), "Good work, Commander!" );
					
				}
				else
				if(main_gui.LANG==1){
					
					
					GUI.Label(new Rect(347,224,538,164), "La navette d'évacuation repart avec les civils." );
					GUI.Label(new Rect(347,236,538,164), "Bon travail, commandant." );
					
					
				}
				else
				if(main_gui.LANG==2){
					
					GUI.Label(new Rect(347,224,538,164), "La nave da sbarco per l'evacuazione sta decollando con i civili." );
					GUI.Label(new Rect(347,236,538,164), "Ottimo lavoro, comandante." );
					
				}
				else
				if(main_gui.LANG==3){
				GUI.Label(new Rect(347,224,538,164), "Корабль для эвакуации вылетает с гражданскими." );
				GUI.Label(new Rect(347,236,538,164), "Очень хорошо, командир." );
				}
				else
				if(main_gui.LANG == 4)
				{
					GUI.Label(new Rect(347,224,538,164), "Evakuierungsschiff hebt mit den Zivilisten ab." );
					GUI.Label(new Rect(347,236,538,164), "Gute Arbeit, Commander." );
					
				}
				else
				if(main_gui.LANG == 5)
				{
					
					
					GUI.Label(new Rect(347,224,538,164), "La Lanzadera de Evacuación está despegando con los civiles." );
					GUI.Label(new Rect(347,236,538,164), "Buen trabajo, Comandante." );

				}
				}
				
				
					// If evac_take_off is not assigned, no clip starts, isVoiceDone is false and
					// victory follows on this same pass.
					if(evac_take_off!=null)
						PlayVoice(evac_take_off);
					
					vdone = isVoiceDone();
					
					if(!vdone)
						Victory_Achieved();

			}

			// The objective HUD is hidden until mission_time reaches 20 and disappears once the
			// civilians have escaped.
			if(main_gui.RenderGUI==GUI_SMALL && Evacs_Escaped==0){
				if(mission_time>=20){
				
				if(animateOBJ==1)
					AnimateIcon();
				else
					GUI.DrawTexture(new Rect(68,22,50,50),Objectives_Icon,ScaleMode.StretchToFill);

				if(main_gui.LANG==0){
					GUI.Label(new Rect(124,34,538,164), numRefugees + " civilians must escape !" );
					
					if(!crew_Instantiated){
						int count = 0;
						// Countdown to the next group, counted against 104 rather than the
						// 99-second signal; countTimer 50.7 shows 53, and negative results are not
						// shown.
						count = (int)(104 - countTimer);
						if(count>=0)
						GUI.Label(new Rect(122,48,538,164), " Next Civilian group in : " + count );
					}
					
					
				}
				else
				if(main_gui.LANG==1){
					
					GUI.Label(new Rect(124,34,538,164), numRefugees + " civils doivent s'échapper." );
					
					if(!crew_Instantiated){
						int count = 0;
						count = (int)(104 - countTimer);
						if(count>=0)
						GUI.Label(new Rect(122,48,538,164), " Prochain groupe civil dans : " + count );
					}
					
				}
				else
				if(main_gui.LANG==2){
					
					GUI.Label(new Rect(124,34,538,164), numRefugees + " civili devono scappare." );
					
					if(!crew_Instantiated){
						int count = 0;
						count = (int)(104 - countTimer);
						if(count>=0)
						GUI.Label(new Rect(122,48,538,164), " Prossimo gruppo di civili tra : " + count );
					}
					
				}	
				else
				if(main_gui.LANG==3){
					
					GUI.Label(new Rect(124,34,538,164), "Должно спастись " + numRefugees + " гражданских." );
					
					if(!crew_Instantiated){
						int count = 0;
						count = (int)(104 - countTimer);
						if(count>=0)
						GUI.Label(new Rect(122,48,538,164), " Следующая группа гражданских лиц прибудет через : " + count );
					}
					
				}
				else
				if(main_gui.LANG == 4)
				{
					
					GUI.Label(new Rect(124,34,538,164), numRefugees + " Zivilisten müssen entkommen." );
					
					if(!crew_Instantiated){
						int count = 0;
						count = (int)(104 - countTimer);
						if(count>=0)
						GUI.Label(new Rect(122,48,538,164), " Nächste Gruppe Zivilisten in : " + count );
					}
					
				}
				else
				if(main_gui.LANG == 5)
				{
					
					GUI.Label(new Rect(124,34,538,164), "Deben escapar " + numRefugees + " civiles." );
					
					if(!crew_Instantiated){
						int count = 0;
						count = (int)(104 - countTimer);
						if(count>=0)
							GUI.Label(new Rect(122,48,538,164), " Próximo grupo de civiles en : " + count );
					}
					
				}
				}
			}

			
			// Intro window: the briefing shows from 6 to 18 seconds of mission_time, and the clip
			// length decides how long it really stays.
			if(mission_time>=6.0f && mission_time<18.0f){

				int doblaText= PlayerPrefs.GetInt("Text");
				if(doblaText==1)
				{
				commanderTalk();
				if(main_gui.LANG==0){
					
					GUI.Label(new Rect(347,224,538,164), "Commander, I'm marking down the location of the extraction");
					GUI.Label(new Rect(347,236,538,164), "zone on the mini-map.");
					GUI.Label(new Rect(347,248,538,164), "This is the only area where we can pick up the civilians.");
					GUI.Label(new Rect(347,260,538,164), "Don't move your troops out of the defense perimeter.");
					GUI.Label(new Rect(347,272,538,164), "The area is surrounded by enemy heavy gun emplacements.");
					GUI.Label(new Rect(347,284,538,164), "The dropship deployed green smoke around the perimeter.");
					
				}
				else
				if(main_gui.LANG==1){
					
					
					GUI.Label(new Rect(347,224,538,164), "Commandant, je vous indique la zone d'exfiltration sur ");
					GUI.Label(new Rect(347,236,538,164), "la minicarte.");
					GUI.Label(new Rect(347,248,538,164), "Il n'y a que là qu'on pourra évacuer les civils.");
					GUI.Label(new Rect(347,260,538,164), "Ne déplacez pas vos troupes hors du périmètre de défense.");
					GUI.Label(new Rect(347,272,538,164), "L'ennemi a placé des armes lourdes tout autour de la zone.");
					GUI.Label(new Rect(347,284,538,164), "La navette a largué une fumée verte sur le périmètre.");
					
				}
				else
				if(main_gui.LANG==2){
					GUI.Label(new Rect(347,224,538,164), "Comandante, sto segnalando sulla minimappa la posizione  ");
					GUI.Label(new Rect(347,236,538,164), "della zona di recupero.");
					GUI.Label(new Rect(347,248,538,164), "Questo è l'unico punto dove possiamo procedere al recupero "); 
					GUI.Label(new Rect(347,260,538,164), "dei civili.");
					GUI.Label(new Rect(347,272,538,164), "Non spostare le truppe al di fuori del perimetro difensivo.");
					GUI.Label(new Rect(347,284,538,164), "Quest'area è circondata da postazioni di armi pesanti nemiche.");
					GUI.Label(new Rect(347,296,538,164), "La nave da sbarco ha rilasciato del fumogeno verde attorno al");
					GUI.Label(new Rect(347,308,538,164), "perimetro.");
					
				}
				
				else
				if(main_gui.LANG==3){
		
					
					GUI.Label(new Rect(347,224,538,164), "Командир, я отмечу расположение зоны эвакуации на мини-карте." );
					GUI.Label(new Rect(347,236,538,164), "Это единственная точка, откуда мы сможем забрать гражданских.");
					GUI.Label(new Rect(347,248,538,164), "Не выводите войска из-за защитного периметра.");
					GUI.Label(new Rect(347,260,538,164), "Этот район окружен тяжелыми орудиями врага.");
					GUI.Label(new Rect(347,272,538,164), "Десантный корабль укрыл границы периметра зеленым дымом.");
				}				
				else
				if(main_gui.LANG == 4){
					
					GUI.Label(new Rect(347,224,538,164), "Commander, ich markiere Ihnen die Lage der Evakuierungszone " );
					GUI.Label(new Rect(347,236,538,164), "auf der Karte." ); 
					GUI.Label(new Rect(347,248,538,164), "Das ist der einzige Bereich in dem wir die Zivilisten aufnehmen " );
					GUI.Label(new Rect(347,260,538,164), "können.");
					GUI.Label(new Rect(347,272,538,164), "Bewegen Sie Ihre Truppen nicht aus dem Verteidigungsbereich.");
					GUI.Label(new Rect(347,284,538,164), "Das Gebiet ist von Stellungen feindlicher Geschütze umgeben.");
					GUI.Label(new Rect(347,296,538,164), "Das Landungsschiff hat grünen Rauch um die Stellung gelegt.");
					
				}
				else
				if(main_gui.LANG == 5)
				{
					
					
					GUI.Label(new Rect(347,224,538,164), "Comandante, estoy señalando el lugar de extracción en el ");
					GUI.Label(new Rect(347,236,538,164), "minimapa.");
					GUI.Label(new Rect(347,248,538,164), "Esta es la única zona en la que podemos recoger civiles.");
					GUI.Label(new Rect(347,260,538,164), "Debemos asegurar y defender una zona de esta área.");
					GUI.Label(new Rect(347,272,538,164), "Estoy señalando el lugar en el minimapa.");
					GUI.Label(new Rect(347,284,538,164), "Prepárese, las fuerzas hostiles están a punto de llegar.");
					
				}
				}
				if(m2_diag1!=null)
					PlayVoice(m2_diag1);
				
				// While the clip plays, mission_time is pinned at 10, inside the window, so the
				// briefing stays on screen regardless of its length.
				vdone = isVoiceDone();
				
				if(vdone == GUI_SMALL){
					mission_time = 10.0f;
				}
				else
				{
					// Jumping to 18 closes the window, and from there the HUD appears 2 seconds
					// later at 20; the marker blink and icon animation start here.
					mission_time = 18.0f;
					playing_voice=0;
					commanderTalking=false;
					
					showPoint=true;
					animateOBJ =1;
					main_gui.SendMessage("PlayIcon");
				}
			}
			

			if(Evacs_Escaped==0){
			// Signal window: within countTimer 99 to 100 the civilians are sent to the landing
			// zone and the spoken message plays.
			if(countTimer>=99 && countTimer<=100)		{

				// Only the first cycle plays the thirty-second warning; played_landing is never
				// cleared here, so later cycles use the shorter message.
				if(played_landing==0)
				{
					played_landing=1;
					
					if(m2_goto_landingzone_in_30_seconds!=null)
						PlayVoice(m2_goto_landingzone_in_30_seconds);
					
					int doblaText= PlayerPrefs.GetInt("Text");
					if(doblaText==1)
					{
					commanderTalk();
					if(main_gui.LANG==0){
						
						GUI.Label(new Rect(347,224,538,164), "Commander, Evac Dropship will be here in thirty seconds!" );
						GUI.Label(new Rect(347,236,538,164), "Sending signal to the next group of civilians.  " ); 
						GUI.Label(new Rect(347,248,538,164), "They're going to the landing zone now!" ); 
						
					}
					else
					if(main_gui.LANG==1){
						
						GUI.Label(new Rect(347,224,538,164), "Commandant, la navette d'évacuation sera là dans 30 secondes!" );
						GUI.Label(new Rect(347,236,538,164), "Envoi du signal au groupe de civils suivant.  " ); 
						GUI.Label(new Rect(347,248,538,164), "Ils vont vers la zone d'atterrissage !" ); 
					}
					else
					if(main_gui.LANG==2){
						GUI.Label(new Rect(347,224,538,164), "Comandante, la nave da sbarco per l'evacuazione arriverà" );
						GUI.Label(new Rect(347,236,538,164), "fra 30 secondi!"); 
						GUI.Label(new Rect(347,248,538,164), "Invio il segnale al prossimo gruppo di civili. "); 
						GUI.Label(new Rect(347,260,538,164), "Stanno raggiungendo ora la zona d'atterraggio!"); 
						
					}
					else
				if(main_gui.LANG==3){
					GUI.Label(new Rect(347,224,538,164), "Командир, корабль для эвакуации прибывает через" );
					GUI.Label(new Rect(347,236,538,164), "тридцать секунд!" ); 
					GUI.Label(new Rect(347,248,538,164), "Высылаю сигнал следующей группе гражданских. "); 
					GUI.Label(new Rect(347,260,538,164), "Они отправляются к зоне высадки!"); 
					
				}
					else
				if(main_gui.LANG==4){
					
					GUI.Label(new Rect(347,224,538,164), "Commander, das Evakuierungsschiff trifft in dreißig " );
					GUI.Label(new Rect(347,236,538,164), "Sekunden ein!" ); 
					GUI.Label(new Rect(347,248,538,164), "Sende Signal an die nächste Gruppe von Zivilisten."); 
					GUI.Label(new Rect(347,260,538,164), "Sie gehen jetzt zur Landungszone!"); 
				}
					else
					if(main_gui.LANG==5){
						
					
						
					GUI.Label(new Rect(347,224,538,164), "¡Comandante, la Lanzadera de Evacuación llegará en treinta ");
					GUI.Label(new Rect(347,236,538,164), "segundos!" ); 
					GUI.Label(new Rect(347,248,538,164), "Enviando la señal al siguiente grupo de civiles."); 
					GUI.Label(new Rect(347,260,538,164), "¡Se dirigen a la Zona de Aterrizaje!"); 
						
					}
					}
					
					
					
				}
				else{
					
				// Later cycles play the shorter clip; PlayVoice ignores it while playing_voice is
				// still 1.
				if(m2_goto_landing_Zone!=null)
					PlayVoice(m2_goto_landing_Zone);
					
					int doblaText= PlayerPrefs.GetInt("Text");
					if(doblaText==1)
					{
					commanderTalk();
					if(main_gui.LANG==0){
						
						GUI.Label(new Rect(347,236,538,164), "Sending signal to the next group of civilians. " ); 
						GUI.Label(new Rect(347,248,538,164), "They're going to the landing zone now!" ); 
						
					}
					else
					if(main_gui.LANG==1){
				 
						GUI.Label(new Rect(347,236,538,164), "Envoi du signal au groupe de civils suivant. " ); 
						GUI.Label(new Rect(347,248,538,164), "Ils vont vers la zone d'atterrissage!" ); 
					}
					else
					if(main_gui.LANG==2){
				
						GUI.Label(new Rect(347,236,538,164), "Envoi du signal au groupe de civils suivant. " ); 
						GUI.Label(new Rect(347,248,538,164), "Stanno raggiungendo ora la zona d'atterraggio!" ); 
					}
					else
				if(main_gui.LANG==3){
					GUI.Label(new Rect(347,236,538,164), "Высылаю сигнал следующей группе гражданских.  " ); 
					GUI.Label(new Rect(347,248,538,164), "Они отправляются к зоне высадки!" ); 
				}
					else
				if(main_gui.LANG==4){
					GUI.Label(new Rect(347,236,538,164), "Sende Signal an die nächste Gruppe von Zivilisten."); 
					GUI.Label(new Rect(347,248,538,164), "Sie gehen jetzt zur Landungszone!" ); 
				}	
					else
					if(main_gui.LANG==5){
						
						
					GUI.Label(new Rect(347,236,538,164), "Enviando la señal al siguiente grupo de civiles."); 
					GUI.Label(new Rect(347,248,538,164), "¡Se dirigen a la Zona de Aterrizaje!" ); 
					}
					}
				}
				
				

				
				// Four refugees are spawned, one at each start point, and each is sent the
				// EvacPoint transform to walk to.
				if(!crew_Instantiated){
					crew_Instantiated =true;
					
					GameObject jose;
					
					jose = (GameObject)Instantiate(refugee_Guy,refugee1_start.position,Quaternion.identity);
					jose.SendMessage("MoveTo", EvacPoint);
					
					jose = (GameObject)Instantiate(refugee_Guy,refugee2_start.position,Quaternion.identity);
					jose.SendMessage("MoveTo", EvacPoint);
					
					jose = (GameObject)Instantiate(refugee_Guy,refugee3_start.position,Quaternion.identity);
					jose.SendMessage("MoveTo", EvacPoint);
					
					jose = (GameObject)Instantiate(refugee_Guy,refugee4_start.position,Quaternion.identity);
					jose.SendMessage("MoveTo", EvacPoint);

				}
				
				// Pinning countTimer at 99.2 keeps the window open while the clip plays; setting
				// 100 afterwards lets the next repaint move it past the window.
				vdone = isVoiceDone();
				
				if(vdone == GUI_SMALL){
					countTimer=99.2f;
				}
				else
				{
					
					countTimer=100;
					playing_voice=0;
				}
				
			}
			else
			if(countTimer>=132){
				
				goEvac=1;
				crew_Instantiated =false;
				setTimer=0;
				
				// countTimer restarts between -50 and -129, so the next signal comes 149 to 228
				// seconds later; at -80 the HUD countdown shows 184.
				countTimer=-(Random.Range(50,130));

			}
			}
			
		}
		
		
	}
}
