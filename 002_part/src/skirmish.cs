/*
 * Runs a skirmish match as one scene component. Each frame, Update checks whether the player has
 * any units left, refreshes a cached record of who holds the first three satellite dishes, drains
 * victory points from that record, and then runs a simple enemy AI. The AI sends idle enemy
 * platoons after pumps or dishes through delayed coroutines and buys dropships when resources
 * allow. attackPos is shared state: the search coroutines set it near the player, and AI_Brain
 * uses it to gather platoons and pick landing zones. OnGUI turns the VICTORY or DEFEAT flags into
 * a single end-of-game call and draws the satellite and point display.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// All state is in public fields, and methods pass data through them rather than through return
/// values. main_gui must be found in Start before Update or OnGUI use it.
/// </summary>
[System.Serializable]public class skirmish : MonoBehaviour {

	public int X1;
	public int X2;
	/// <summary>
	/// Read in AI_Brain to set the dropship price (0, 1 or 2) and copied to main_gui in Start.
	/// </summary>
	public int levelDificulty;
	public GameObject voiceAudio;
	public bool vdone;

	//mission //id //time
	public int mission_id=0;
	/// <summary>
	/// Seconds since the component started, added up in Update.
	/// </summary>
	public float mission_time=0;
	
	//intervalos de tempo
	public float checkPlayerUnits=0;
	/// <summary>
	/// Throttle timers. Each collects Time.deltaTime until its own threshold is reached.
	/// </summary>
	public float checkSatelliteTime=0;
	public GameObject AI_DropShip;

	public Texture2D sateliteIcon;
	public mainFrame main_gui;
	public MonoBehaviour endScript;

	//coluno fim de game a cena
	public int gameEnded=0;
	
	public int VICTORY=0;
	public int DEFEAT=0;
	
	public int ai_satelites=0;
	/// <summary>
	/// Per-owner dish counts from the latest CheckSatellites pass. checkIdleUnits reads
	/// ai_satelites to choose between pumps and dishes.
	/// </summary>
	public int player_satelites=0;
	public int neutral_satelites=0;
	public int numSatelite=0;
	/// <summary>
	/// Owner codes of the first three dishes found: 0 neutral, 1 player, 2 AI. They keep their
	/// values between refreshes, so CheckVictoryPoints and OnGUI read the last snapshot.
	/// </summary>
	public int satelite1=0;
	public int satelite2=0;
	public int satelite3=0;
	/// <summary>
	/// Both sides start at 500, and Start sets them to 500 again.
	/// </summary>
	public float Player_VictoryPoints =500;
	public float AI_VictoryPoints =500;
	
	public GameObject lightSquad;
	public GameObject medium_4xrifle_2xrpg;
	public GameObject medium_4xrifle_2xmini;
	public GameObject medium_6xlasers;
	public GameObject medium_6xrifles;
	public GameObject heavy_2xrifles_4xrpg;
	public GameObject heavy_2xrifles_4xmini;
	public GameObject heavy_4xrifles_2xmini;
	public GameObject heavy_6xrifles;

	//mechs
	public GameObject ai_mech1;
	public GameObject ai_mech2;
	public GameObject ai_mech3;

	//variaveis de apoio
	public int numPumpsNeutral=0;
	/// <summary>
	/// Objective that AI_Brain converges enemy platoons on. A search coroutine sets it when a
	/// player unit is within 100 units of the chosen target, and AI_Brain clears it once no player
	/// platoon is near it.
	/// </summary>
	public GameObject attackPos;
	/// <summary>
	/// Resources one AI dropship costs. AI_Brain sets it from levelDificulty on every call.
	/// </summary>
	public int cashPrice=1000;
	/// <summary>
	/// Counts how many delayed search coroutines got past their re-check.
	/// </summary>
	public int ix=0;



	public virtual void  CheckSatellites (){
		//limit to 0.1 seconds to avoid lags
		checkSatelliteTime+=Time.deltaTime;

		// Runs at most about ten times a second. All counts and slots are rebuilt from scratch, so
		// a dish that was destroyed or changed hands disappears from the next snapshot.
		if(checkSatelliteTime>0.1){
			ai_satelites=0;
			player_satelites=0;
			neutral_satelites=0;
			numSatelite=0;
			satelite1=0;
			satelite2=0;
			satelite3=0;

			checkSatelliteTime=0;

			GameObject[] ss = null;
			
			neutral_satelites=0;
			numSatelite=0;
			// Tags are scanned in a fixed order: neutral, then player, then AI. numSatelite keeps
			// counting across all three loops, so slots are filled in that order. Example: one
			// neutral and two AI dishes give satelite1=0, satelite2=2, satelite3=2. A fourth dish
			// is counted but fills no slot.
			ss = GameObject.FindGameObjectsWithTag ("SateliteDish_Neutral");
			foreach (var bb in ss){
				neutral_satelites++;
				
				numSatelite++;
				
				if(numSatelite==1){
					satelite1=0;
				}
				if(numSatelite==2){
					satelite2=0;
				}
				if(numSatelite==3){
					satelite3=0;
				}
			}
			
			player_satelites=0;
			ss = GameObject.FindGameObjectsWithTag ("SateliteDish_Player");
			foreach (var bb in ss){
				player_satelites++;
				numSatelite++;
				if(numSatelite==1){
					satelite1=1;
				}
				if(numSatelite==2){
					satelite2=1;
				}
				if(numSatelite==3){
					satelite3=1;
				}
			}
			
			ai_satelites=0;
			ss = GameObject.FindGameObjectsWithTag ("SateliteDish_AI");
			foreach (var bb in ss){
				ai_satelites++;
				numSatelite++;
				if(numSatelite==1){
					satelite1=2;
				}
				if(numSatelite==2){
					satelite2=2;
				}
				if(numSatelite==3){
					satelite3=2;
				}
			}
		}
	}

	public virtual void  CheckPlayerUnits (){
		//verifica a saude do jogador
		checkPlayerUnits += Time.deltaTime;
		if(checkPlayerUnits>=1){
			// Reset to -0.2 instead of 0, so each check after the first comes about 1.2 seconds
			// after the previous one.
			checkPlayerUnits=-0.2f;
			
			int units=0;
			
			GameObject[] ss = null;
			ss = GameObject.FindGameObjectsWithTag ("Player_Platoon");
			foreach (var bb in ss){
				units++;
			}
			
			// Mechs count only when no platoon is left. Blue-tagged objects without a T_Mech
			// component are ignored.
			if(units==0){
				ss = GameObject.FindGameObjectsWithTag ("Blue");
				T_Mech ww;	
				foreach (var bb in ss){
					ww=(T_Mech )bb.GetComponent (typeof(T_Mech ));
					if(ww){
						units++;
					}
				}
			}
			
			if(units==0){
				// Nothing here sets DEFEAT back to 0. OnGUI acts on it once.
				DEFEAT=1;
			}
		}
	}

	public virtual void  CheckVictoryPoints (){
		// Each slot the player holds drains AI points, and each slot the AI holds drains player
		// points, at 0.04 per second. Neutral slots drain neither side. Example: the player holds
		// two slots, so the AI loses 0.08 per second and needs 6250 seconds to go from 500 to 0.
		if(satelite1==1){
			AI_VictoryPoints-=0.04f*Time.deltaTime;
		}else if(satelite1==2){
			Player_VictoryPoints -= 0.04f*Time.deltaTime;
		}
		
		if(satelite2==1){
			AI_VictoryPoints-=0.04f*Time.deltaTime;
		}else if(satelite2==2){
			Player_VictoryPoints -= 0.04f*Time.deltaTime;
		}
		
		if(satelite3==1){
			AI_VictoryPoints-=0.04f*Time.deltaTime;
		}else if(satelite3==2){
			Player_VictoryPoints -= 0.04f*Time.deltaTime;
		}
	}

	public virtual void  Start (){
		GameObject MainGui=GameObject.FindWithTag ("MainCamera");
		// Assumes an object tagged MainCamera exists and carries a mainFrame component. Later
		// methods use main_gui without checking it.
		main_gui=(mainFrame )MainGui.GetComponent (typeof(mainFrame ));
		//vitorias
		Player_VictoryPoints =500;
		AI_VictoryPoints =500;
		
		
		//neutral
		numPumpsNeutral=0;
		
		GameObject[] ss = null;
		// Counts neutral pumps once, at start.
		ss = GameObject.FindGameObjectsWithTag ("ResourcePump_Neutral");
		foreach (var bb in ss){
			numPumpsNeutral++;	
		}
		
		main_gui.levelDificulty=levelDificulty;
	}

	/// <summary>
	/// Returns how many Blue-tagged objects are strictly closer than 100 units to Pos. The search
	/// coroutines use this to decide whether a target is contested.
	/// </summary>
	public virtual int  checkPlayerinArea ( Vector3 Pos  ){
		GameObject[] ss = null;
		int j=0;
		ss = GameObject.FindGameObjectsWithTag ("Blue");
		foreach (var bb in ss){
			float this_distance3=Vector3.Distance (Pos, bb.transform.position);
			if(this_distance3<100){
				j++;
			}
		}
		return j;

	}

	public virtual void  Update (){
		// Order matters. Satellite slots are refreshed before victory points are drained, and the
		// AI runs last, after any defeat has been flagged.
		mission_time+=Time.deltaTime;
		
		CheckPlayerUnits ();
		
		CheckSatellites ();
		
		CheckVictoryPoints ();
		
		AI_Brain ();

	}

	public virtual void  Attack_Player ( Vector3 Origin  ,   Vector3 Destiny  ){
		GameObject[] ss = null;
		ss = GameObject.FindGameObjectsWithTag ("Enemy_Platoon");
		EPlatoon ee;	
		foreach (var bb in ss){
			ee=(EPlatoon )bb.GetComponent (typeof(EPlatoon ));
			if(ee){
				float this_distance3=Vector3.Distance (bb.transform.position, Origin);
				// Only enemy platoons within 10 units of Origin are redirected.
				if(this_distance3<10){
					Vector3 nDestino=Destiny;
					// Random.Range with int arguments excludes the upper bound, so each offset is
					// between -3 and 2. This spreads platoons around the destination instead of
					// stacking them.
					nDestino.x=nDestino.x+Random.Range (-3,3);
					nDestino.z=nDestino.z+Random.Range (-3,3);
					bb.SendMessage ("MovePlatoon",nDestino);
					bb.SendMessage ("NoCover_Retreat");
					
				}
			}
		}

	}

	/// <summary>
	/// Unlike Attack_Player, this has no distance filter. Every enemy platoon with an EPlatoon
	/// component is sent to Destiny, whatever order it already has.
	/// </summary>
	public virtual void  Attack_Player_Here ( Vector3 Destiny  ){
		GameObject[] ss = null;
		ss = GameObject.FindGameObjectsWithTag ("Enemy_Platoon");
		EPlatoon ee;	
		foreach (var bb in ss){
			ee=(EPlatoon )bb.GetComponent (typeof(EPlatoon ));
			if(ee){
				Vector3 nDestino=Destiny;
				nDestino.x=nDestino.x+Random.Range (-3,3);
				nDestino.z=nDestino.z+Random.Range (-3,3);
				bb.SendMessage ("MovePlatoon",nDestino);
				bb.SendMessage ("NoCover_Retreat");

			}
		}

	}

	public virtual void  AI_Brain (){
		//brain
		if(attackPos!=null){
			int a=0;
			GameObject[] ss = null;
			ss = GameObject.FindGameObjectsWithTag ("Enemy_Platoon");
			foreach (var bb in ss){
				EPlatoon ww=(EPlatoon)bb.GetComponent(typeof(EPlatoon));
				// For each idle platoon that has no locked target, every player platoon within 40
				// units of attackPos triggers Attack_Player_Here. That sends all enemy platoons,
				// not just the idle one, and it can fire several times in one frame.
				if(ww.Order_Assigned==0&&ww.TargetLocked==null){
					GameObject[] dd = null;
					dd = GameObject.FindGameObjectsWithTag ("Player_Platoon");
					foreach (var cc in dd){
						float this_distance3=Vector3.Distance (cc.transform.position, attackPos.transform.position);
						if(this_distance3<40){
							Attack_Player_Here (cc.transform.position);
							a=1;
						}
					}
				}
			}
			// a stays 0 when no platoon is idle and unlocked or no player platoon is near
			// attackPos, and then the objective is dropped.
			if(a==0){
				attackPos=null;
			}
		}
		
		// Runs every frame, so new search coroutines keep starting for platoons that are still
		// idle.
		checkIdleUnits ();
		
		// Any levelDificulty other than 0, 1 or 2 keeps the previous cashPrice, which starts at
		// 1000.
		if(levelDificulty==0){
			cashPrice=1000;
		}else if(levelDificulty==1){
			cashPrice=800;
		}else if(levelDificulty==2){
			cashPrice=600;
		}

		// Buying needs three things: enough pump resources, at least one landing resource, and the
		// dropship timer at or below zero. Setting the timer to 100 blocks another purchase until
		// something outside this file lowers it again.
		if(main_gui.faction2_pumpResources >=cashPrice&&main_gui.faction2_landingResource>0&&main_gui.faction2_dropshipTime1<=0){
			GameObject[] ss = null;
			int a=9000;
			GameObject found=null;
			// With an objective, the nearest AI landing zone is picked. a starts at 9000 and holds
			// truncated distances. Without one, the last zone in the search result is used. At
			// least one LandingZone_AI object must exist, because found is used without a check.
			if(attackPos!=null){
				ss = GameObject.FindGameObjectsWithTag ("LandingZone_AI");
				foreach (var bb in ss){
					float this_distance3=Vector3.Distance (bb.transform.position, attackPos.transform.position);
					if(this_distance3<a){
						a=(int)this_distance3;	
						found=bb;
					}
				}
			}else{
				ss = GameObject.FindGameObjectsWithTag ("LandingZone_AI");
				foreach (var bb in ss){
					found=bb;	
				}
			}

			main_gui.faction2_dropshipTime1=100.0f;
			// 14 is passed through to the dropship as its unit id.
			CallDropShip (found.transform.position,14);
			main_gui.faction2_pumpResources-=cashPrice;
		}
	}

	public virtual void  checkIdleUnits (){
		GameObject[] ss = null;
		ss = GameObject.FindGameObjectsWithTag ("Enemy_Platoon");

		foreach (var bb in ss){
			EPlatoon ww=(EPlatoon)bb.GetComponent(typeof(EPlatoon));
			if(ww.Order_Assigned==0){
				// Fewer than 2 pump resources means the platoon looks for pumps. Otherwise it
				// looks for dishes while the AI holds 2 or fewer, and for pumps once it holds
				// more.
				if(main_gui.faction2_pumpResources<2){
					StartCoroutine (SearchPumps (bb));
				}else if(ai_satelites<=2){
					StartCoroutine (SearchSattelites (bb));
				}else{
					StartCoroutine (SearchPumps (bb));
				}
			}
		}
	}

	public virtual IEnumerator SearchPumps ( GameObject unidade  ){
		GameObject[] enemyS = null;
		GameObject platoon_selected = null;
		GameObject move_here = null;
		int found = 0;
		Vector3 platoonPosition=new Vector3();
		int backUp=0;
		platoon_selected=unidade;
		found =1;
		EPlatoon oP=(EPlatoon)unidade.GetComponent(typeof(EPlatoon));
		// The 4.5-second wait lets the platoon settle. Because checkIdleUnits can start several of
		// these for one platoon, the state is re-checked after the wait, and the first coroutine
		// to resume claims the platoon by setting Order_Assigned.
		yield return new WaitForSeconds (4.5f);


		if (found ==1&&oP.Order_Assigned==0&&oP.enemyClose==0) {
			ix++;
			oP.Order_Assigned=1;
			int total_distance = 9000;
			int found2=0;
			GameObject PumpFound = null;
			platoonPosition=oP.AveragePosition;
			enemyS = GameObject.FindGameObjectsWithTag ("ResourcePump_Neutral");
			foreach (GameObject enemY in enemyS) {
				float this_distance3=Vector3.Distance (platoonPosition, enemY.transform.position);
				// Keeps the nearest pump that is unlocked or locked to this platoon.
				// total_distance stores the truncated distance: after a pump at 37.8, a later pump
				// at 37.5 fails 37.5 < 37. attackPos is rewritten for every accepted candidate, so
				// it ends up matching the chosen pump.
				if (this_distance3 < total_distance) {
					resourcePump is_it_locked=(resourcePump )enemY.GetComponent(typeof(resourcePump));
					if (is_it_locked.AI_Locked == platoon_selected) {
						total_distance = (int)this_distance3;
						PumpFound = enemY;
						found2 = 1;
						int numEnemie = checkPlayerinArea(enemY.transform.position);
						if(numEnemie>0){
							attackPos=enemY;
						}else{
							attackPos=null;
						}
					}else if(is_it_locked.AI_Locked == null){
						total_distance = (int)this_distance3;
						PumpFound = enemY;
						found2 = 1;
						int numEnemie = checkPlayerinArea(enemY.transform.position);
						if(numEnemie>0){
							attackPos=enemY;
						}else{
							attackPos=null;
						}
					}
				}
			}
			
			// Player pumps are considered only if no neutral pump qualified.
			if(found2==0){
				enemyS = GameObject.FindGameObjectsWithTag ("ResourcePump_Player");
				foreach (GameObject enemY in enemyS) {
					float this_distance3=Vector3.Distance (platoonPosition, enemY.transform.position);
					if (this_distance3 < total_distance) {
						resourcePump is_it_locked2=(resourcePump )enemY.GetComponent(typeof(resourcePump));
						if (is_it_locked2.AI_Locked == platoon_selected) {
							total_distance = (int)this_distance3;
							PumpFound = enemY;
							found2 = 1;
							int numEnemie = checkPlayerinArea(enemY.transform.position);
							if(numEnemie>0){
								attackPos=enemY;
							}else{
								attackPos=null;
							}
						}else if(is_it_locked2.AI_Locked == null){
							total_distance = (int)this_distance3;
							PumpFound = enemY;
							found2 = 1;
							int numEnemie = checkPlayerinArea(enemY.transform.position);
							if(numEnemie>0){
								attackPos=enemY;
							}else{
								attackPos=null;
							}
						}else{
							found2 = 1;
							backUp=1;
							PumpFound = enemY;
							int numEnemie = checkPlayerinArea(enemY.transform.position);
							if(numEnemie>0){
								attackPos=enemY;
							}else{
								attackPos=null;
							}
						}
					}
				}
			}
			
			if (found2 == 1) {
				if(backUp==0){
					Debug.Log("tres");
					platoon_selected.SendMessage("Capture_thisPump",PumpFound);
					platoon_selected.SendMessage("NoCover_Retreat");
				}else{
					Debug.Log("quatro");
					// Move-only targets get the same -3 to 2 jitter as attacks, so platoons gather
					// near the pump instead of on it.
					Vector3 nDestino=PumpFound.transform.position;
					nDestino.x=nDestino.x+Random.Range (-3,3);
					nDestino.z=nDestino.z+Random.Range (-3,3);
					platoon_selected.SendMessage("MovePlatoon",nDestino);
					platoon_selected.SendMessage("NoCover_Retreat");
				}
			}
		}
	}

	public virtual IEnumerator SearchSattelites ( GameObject unidade  ){
		GameObject[] enemyS = null;
		GameObject platoon_selected = null;
		GameObject move_here = null;
		int found = 0;
		Vector3 platoonPosition=new Vector3();
		int backUp=0;
		platoon_selected=unidade;
		found =1;
		EPlatoon oP=(EPlatoon)unidade.GetComponent(typeof(EPlatoon));
		yield return new WaitForSeconds (4.5f);
		
		
		// Same selection as SearchPumps, but using dishes and SateliteDish locks. It does not
		// check enemyClose and does not set Order_Assigned itself.
		if (found ==1&&oP.Order_Assigned==0) {
			ix++;
			int total_distance = 9000;
			int found2=0;
			GameObject PumpFound = null;
			platoonPosition=oP.AveragePosition;
			enemyS = GameObject.FindGameObjectsWithTag ("SateliteDish_Neutral");
			foreach (GameObject enemY in enemyS) {
				float this_distance3=Vector3.Distance (platoonPosition, enemY.transform.position);
				if (this_distance3 < total_distance) {
					SateliteDish is_it_locked=(SateliteDish )enemY.GetComponent(typeof(SateliteDish));
					if (is_it_locked.AI_Locked == platoon_selected) {
						total_distance = (int)this_distance3;
						PumpFound = enemY;
						found2 = 1;
						int numEnemie = checkPlayerinArea(enemY.transform.position);
						if(numEnemie>0){
							attackPos=enemY;
						}else{
							attackPos=null;
						}
					}else if(is_it_locked.AI_Locked == null){
						total_distance = (int)this_distance3;
						PumpFound = enemY;
						found2 = 1;
						int numEnemie = checkPlayerinArea(enemY.transform.position);
						if(numEnemie>0){
							attackPos=enemY;
						}else{
							attackPos=null;
						}
					}
				}
			}
			
			// Player dishes are considered only when no neutral dish is free or locked to this
			// platoon.
			if(found2==0){
				enemyS = GameObject.FindGameObjectsWithTag ("SateliteDish_Player");
				foreach (GameObject enemY in enemyS) {
					float this_distance3=Vector3.Distance (platoonPosition, enemY.transform.position);
					if (this_distance3 < total_distance) {
						SateliteDish is_it_locked2=(SateliteDish )enemY.GetComponent(typeof(SateliteDish));
						if (is_it_locked2.AI_Locked == platoon_selected) {
							total_distance = (int)this_distance3;
							PumpFound = enemY;
							found2 = 1;
							int numEnemie = checkPlayerinArea(enemY.transform.position);
							if(numEnemie>0){
								attackPos=enemY;
							}else{
								attackPos=null;
							}
						}else if(is_it_locked2.AI_Locked == null){
							total_distance = (int)this_distance3;
							PumpFound = enemY;
							found2 = 1;
							int numEnemie = checkPlayerinArea(enemY.transform.position);
							if(numEnemie>0){
								attackPos=enemY;
							}else{
								attackPos=null;
							}
						}else{
							found2 = 1;
							backUp=1;
							PumpFound = enemY;
							int numEnemie = checkPlayerinArea(enemY.transform.position);
							if(numEnemie>0){
								attackPos=enemY;
							}else{
								attackPos=null;
							}
						}
					}
				}
			}
			
			if (found2 == 1) {
				if(backUp==0){
					// A dish is captured through the same Capture_thisPump message used for pumps.
					platoon_selected.SendMessage("Capture_thisPump",PumpFound);
					platoon_selected.SendMessage("NoCover_Retreat");
				}else{
					Vector3 nDestino=PumpFound.transform.position;
					nDestino.x=nDestino.x+Random.Range (-3,3);
					nDestino.z=nDestino.z+Random.Range (-3,3);
					platoon_selected.SendMessage("MovePlatoon",nDestino);
					platoon_selected.SendMessage("NoCover_Retreat");
				}
			}
		}
	}

	public virtual void  CallDropShip ( Vector3 posicao  ,   int id  ){
		// Spawns the dropship at the landing position, tells it which unit to create, and passes a
		// height 1.1 below that position.
		GameObject aa=(GameObject )GameObject.Instantiate (AI_DropShip,posicao,Quaternion.identity);
		
		aa.SendMessage("Unit_to_Create2",id);
		
		aa.SendMessage("Opos",posicao.y-1.1f);
		
		
		// Repeats the timer reset done in AI_Brain, so any caller of this method also starts the
		// dropship wait.
		main_gui.faction2_dropshipTime1=100.0f;
		
	}

	public virtual void  SearchLandingZones ( GameObject unidade  ){
		GameObject[] enemyS = null;
		GameObject platoon_selected = null;
		GameObject move_here = null;
		int found = 0;
		Vector3 platoonPosition=new Vector3();
		int backUp=0;
		platoon_selected=unidade;
		found =1;
		// Runs synchronously, with no delay or idle re-check, and claims the platoon at once
		// through Order_Assigned.
		EPlatoon oP=(EPlatoon)unidade.GetComponent(typeof(EPlatoon));
		if (found ==1) {
			int total_distance = 9000;
			int found2=0;
			oP.Order_Assigned=1;
			Debug.Log("aqui2 ? ");
			GameObject PumpFound = null;
			enemyS = GameObject.FindGameObjectsWithTag ("LandingZone_Neutral");
			foreach (GameObject enemY in enemyS) {
				// platoonPosition is never read from the platoon, so distances are measured from
				// the world origin.
				float this_distance3=Vector3.Distance (platoonPosition, enemY.transform.position);
				if (this_distance3 < total_distance) {
					LandingZone is_it_locked=(LandingZone )enemY.GetComponent(typeof(LandingZone));
					if (is_it_locked.AI_Locked == platoon_selected) {
						total_distance = (int)this_distance3;
						PumpFound = enemY;
						found2 = 1;
					}else if(is_it_locked.AI_Locked == null){
						total_distance = (int)this_distance3;
						PumpFound = enemY;
						found2 = 1;
					}
				}
			}
			
			if(found2==0){
				enemyS = GameObject.FindGameObjectsWithTag ("LandingZone_Player");
				foreach (GameObject enemY in enemyS) {
					float this_distance3=Vector3.Distance (platoonPosition, enemY.transform.position);
					if (this_distance3 < total_distance) {
						LandingZone is_it_locked=(LandingZone )enemY.GetComponent(typeof(LandingZone));
						if (is_it_locked.AI_Locked == platoon_selected) {
							total_distance = (int)this_distance3;
							PumpFound = enemY;
							found2 = 1;
						}else if(is_it_locked.AI_Locked == null){
							total_distance = (int)this_distance3;
							PumpFound = enemY;
							found2 = 1;
						}else{
							found2 = 1;
							backUp=1;
							PumpFound = enemY;
						}
					}
				}
			}
			
			if (found2 == 1) {
				if(backUp==0){
					platoon_selected.SendMessage("Capture_thisPump",PumpFound);
					platoon_selected.SendMessage("NoCover_Retreat");
				}else{
					Vector3 nDestino=PumpFound.transform.position;
					nDestino.x=nDestino.x+Random.Range (-3,3);
					nDestino.z=nDestino.z+Random.Range (-3,3);
					platoon_selected.SendMessage("MovePlatoon",nDestino);
					platoon_selected.SendMessage("NoCover_Retreat");
				}
			}
		}
	}

	public virtual void  OnGUI (){
		// gameEnded latches the end. VICTORY is checked before DEFEAT, gameOver and the end script
		// are each sent once, and nothing is drawn on later frames.
		if(gameEnded==0){

			if(VICTORY==1){
				gameEnded=1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Victory_Script");
			}else if(DEFEAT==1){
				gameEnded=1;
				main_gui.SendMessage("gameOver");
				endScript.SendMessage("Defeat_Script");
			}

			//player 1
			if(satelite1==1){
				setBlue();
			}else if(satelite1==2){
				setRed();
			}
			GUI.DrawTexture(new Rect(Screen.width/2-70,22,32,32),sateliteIcon);
			setWhite();
			
			if(satelite2==1){
				setBlue();
			}else if(satelite2==2){
				setRed();
			}
			GUI.DrawTexture(new Rect(Screen.width/2-30,22,32,32),sateliteIcon);
			setWhite();
			
			if(satelite3==1){
				setBlue();
			}else if(satelite3==2){
				setRed();
			}
			GUI.DrawTexture(new Rect(Screen.width/2+10,22,32,32),sateliteIcon);
			// Leaves the color blue for the player's score. With a width of 800, the player's
			// score is drawn at x = 282 and the AI's score, in red, at x = 450. Both are truncated
			// to whole numbers.
			setBlue();
			
			int playerPoint=0;
			playerPoint=(int)Player_VictoryPoints;
			GUI.Label(new Rect(Screen.width / 2 -10-108, 28, 200, 30), playerPoint.ToString());
			
			setRed();
			int aiPoint=0;
			aiPoint=(int)AI_VictoryPoints;
			GUI.Label(new Rect(Screen.width / 2 +10+40, 28, 200, 30), aiPoint.ToString());
			
			
			setWhite();
		}
	}

	/// <summary>
	/// The color helpers copy GUI.color and change only red, green and blue, so the current alpha
	/// is kept.
	/// </summary>
	public virtual void  setBlue (){
		Color guiColor=GUI.color;
		guiColor.r=0.3f;
		guiColor.g=0.3f;
		guiColor.b=1.0f;
		GUI.color=guiColor;
	}

	public virtual void  setRed (){
		Color guiColor=GUI.color;
		guiColor.r=1.0f;
		guiColor.g=0.3f;
		guiColor.b=0.3f;
		GUI.color=guiColor;
	}

	public virtual void  setWhite (){
		Color guiColor=GUI.color;
		guiColor.r=1.0f;
		guiColor.g=1.0f;
		guiColor.b=1.0f;
		GUI.color=guiColor;
	}

	public virtual void  Main (){
	}

}
