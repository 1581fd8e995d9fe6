/*
 * Runs a sabotage objective. Blue-tagged objects with an Engineer component that enter the trigger
 * start a hack. Update advances the hack and then a ten-second detonation countdown. On detonation
 * it spawns explosions, swaps the intact models for broken ones, removes two cover objects and
 * notifies the mission object. findPlayer runs about once a second from Update and sets
 * VisibleYes, which gates all OnGUI drawing. OnGUI draws the icon, label and hack progress before
 * the bomb is placed, and the countdown with one-shot voice cues afterward.
 */
using UnityEngine;

public class FuelDepot_Detonation : MonoBehaviour {

	public GameObject FuelGood1;
	public GameObject FuelGood2;
	
	public GameObject FuelBroke1;
	public GameObject FuelBroke2;
	
	public bool Open = false;
	public float time_to_hack = 0;
	public int Hacking = 0;
	public Texture2D IconTexture;
	public Transform iconPos;
	
	/// <summary>
	/// Counts engineers inside the trigger. Entries always increment it, but exits only decrement
	/// it while Hacking is 1.
	/// </summary>
	public int numInside = 0;
	
	public float TimetoDetonation = 10f;
	public GameObject Explosion_Prefab;

	public Texture2D b1;
	public Texture2D b2;
	public Texture2D b3;
	public Texture2D b4;
	public Texture2D b5;
	public Texture2D b6;
	public Texture2D b7;
	public Texture2D b8;
	public Texture2D b9;
	
	public mainFrame main_gui;
	
	public GameObject missionScript;
	public GameObject cover_to_destroy1;
	public GameObject cover_to_destroy2;
	
	public int BombDeployed = 0;
		
	public float TimetoCheck = 0;
	
	public int consoleTalk = 0;
	
	public int BombGone = 0;
	
	public Transform p1;
	public Transform p2;
	public Transform p3;
	public Transform p4;
	public Transform p5;
	
	public int SwitchModels = 0;
	public float switchTime;
	
	public float check_player_close = 0;
	public int VisibleYes = 0;
	
	
	public int p1_1 = 0;
	public int p1_2 = 0;
	public int p1_3 = 0;
	public int p1_4 = 0;
	public int p1_5 = 0;
	
	
	public int addX =0;
	public int nGo = 0;
	
	
	void Start () {
	
	GameObject g1;
	g1 = GameObject.FindWithTag("MainCamera");
	
	// Every trigger, Update and OnGUI path dereferences main_gui. Without a MainCamera-tagged
	// object, g1 is null and this line throws.
	main_gui = (mainFrame)g1.GetComponent(typeof(mainFrame));
	
	}
	
	
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag=="Blue") {
	  	Engineer script1;
		script1 = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
		
		if (script1)  {
						numInside++;
						
						// The hack starts only when idle and not yet opened. Engineers who arrive
						// later only add to numInside.
						if (Hacking == 0) {
						if (!Open) {
						main_gui.SendMessage("Sabotage_Fuel_Started");
						Hacking = 1;}}
						
		}
		}
		
		
	}
	
	void OnTriggerExit(Collider other) {
		
		if (Hacking == 1) {
		if(other.gameObject.tag=="Blue") {
	  	Engineer script1;
		script1 = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
		
		if (script1) {
						numInside--;
						// Progress resets only when the last engineer leaves, so a new hack starts
						// again from zero.
						if (numInside <= 0) {
						Hacking = 0;
						time_to_hack = 0;
						}
						}
		}
		}
	}
	

	void findPlayer(){
		// The flag is cleared first, so it drops back to 0 once no Blue object is within range.
		VisibleYes = 0;
		
		GameObject[] closestObjects = null;
		
	           
	            closestObjects = GameObject.FindGameObjectsWithTag("Blue");
	 
	
	            foreach( GameObject go in closestObjects) {
				var dis = Vector3.Distance(go.transform.position, transform.position);
				
	               if (dis<50)
	            		VisibleYes = 1;
	            }
	           
	            
	    
	           
	           
	            return;
		
		
	
	}
	
	
	
	void Update () {
	
	
	if (BombGone == 0) {
	
	
		check_player_close += Time.deltaTime;
		// Limits the scene-wide tag search to about once per second.
		if (check_player_close >= 1.0f) {
				check_player_close = 0;
				findPlayer();
				
		}
	
	
		if (Hacking == 1) {
							// At 0.4 per second, reaching 9 takes 22.5 seconds of uninterrupted
							// presence.
							time_to_hack += Time.deltaTime*0.4f;
							if (time_to_hack >= 9f) {
							Hacking=0;
							Open = true;
							main_gui.SendMessage("Sabotage_Fuel_Done");
							BombDeployed = 1;
							TimetoDetonation = 10f;
							}
							
		}
		
		if (BombDeployed == 1) {
		
		// Subtraction stops once the timer goes below zero, so it cannot drift far negative.
		if (TimetoDetonation >= 0) TimetoDetonation -= Time.deltaTime;
		
		
		if (TimetoDetonation <= 0) {
			Instantiate(Explosion_Prefab, p1.position, Quaternion.identity);
			Instantiate(Explosion_Prefab, p2.position, Quaternion.identity);
			Instantiate(Explosion_Prefab, p3.position, Quaternion.identity);
			FuelGood1.renderer.enabled = false;
			FuelGood2.renderer.enabled = false;
		
			FuelBroke1.active = true;
			FuelBroke2.active = true;
			
			Instantiate(Explosion_Prefab, p4.position, Quaternion.identity);
			Instantiate(Explosion_Prefab, p5.position, Quaternion.identity);
			
			SwitchModels = 1;
			// BombGone stops this branch from running again, so the explosions and the mission
			// message happen only once.
			BombGone = 1;
			missionScript.SendMessage("FuelDepotGone");
			SwitchModels = 3;
			Destroy(cover_to_destroy1);
			Destroy(cover_to_destroy2);
		}
		
		}
	}
	else {
	
		 // Staged swap: state 1 waits 0.3 s and state 2 waits a further 1.9 s. Then the state
		 // becomes 3 and the models are swapped. State 3 does nothing here.
		 if (SwitchModels == 1) {
		switchTime += Time.deltaTime;
		if (switchTime >= 0.3f) {
		SwitchModels = 2;
		switchTime = 0;
		}}
		
		 if (SwitchModels == 2) {
		switchTime += Time.deltaTime;
		if (switchTime >= 1.9f) {
		SwitchModels = 3;
		
		FuelGood1.renderer.enabled = false;
		FuelGood2.renderer.enabled = false;
		
		FuelBroke1.active = true;
		FuelBroke2.active = true;
		Destroy(cover_to_destroy1);
		Destroy(cover_to_destroy2);
		}}	
	}
		
	}
	
	
	
	void OnGUI() {
		
	bool bT = true;
		
	if (VisibleYes == 1) {
	if (main_gui.RenderGUI == bT){
	if (main_gui.GUI_ENABLED == 0) {
	if (BombGone == 0) {
	
	if (BombDeployed == 0) {
	
	
			Vector3 iconP;
			iconP = new Vector3();
		
			
		
			// WorldToScreenPoint puts the y origin at the bottom, so Screen.height minus y
			// converts to GUI coordinates. z is positive only when the point is in front of the
			// camera.
			iconP = Camera.main.WorldToScreenPoint(iconPos.position);
		
			nGo = 0;
			// nGo becomes 1, and the icon is skipped, in one case. A 40 by 60 box is placed 19 px
			// left of and 78 px above the icon point. Its left edge must be past -30 and its right
			// edge before the minimap's right side. Its top must lie between 32 px above the
			// minimap and the minimap's bottom.
			if (iconP.x-19 > -30 ) {
			if (iconP.x-19+40 < main_gui.minimapX+main_gui.minimapW) {
			if (Screen.height-iconP.y-78 > main_gui.minimapY-32) {
			if (Screen.height-iconP.y-78+60 < main_gui.minimapY+main_gui.minimapH+60) {
			nGo = 1;
			}}}}
			
			
			
			if (nGo == 0) {
			if (iconP.z > 0) {
			
			addX = 10;
			
			GUI.depth = -3;
				if (Hacking == 0) GUI.DrawTexture(new Rect ((iconP.x-12),Screen.height-iconP.y-12,24f,24f), IconTexture);
				
				
				// The label sits at x+18 normally and x+38 while hacking, which clears the
				// progress ring that reaches x+30.
				if (Hacking==1) addX = 30;
				
				
				if (main_gui.LANG == 0) GUI.Label(new Rect(iconP.x -12+20+addX,Screen.height-iconP.y-12,200,64), "Fuel depot");
				if (main_gui.LANG == 1) GUI.Label(new Rect(iconP.x -12+20+addX,Screen.height-iconP.y-12,200,64), "Dépôt de carburant");
				if (main_gui.LANG == 2) GUI.Label(new Rect(iconP.x -12+20+addX,Screen.height-iconP.y-12,200,64), "Deposito di carburante");
				if (main_gui.LANG == 3) GUI.Label(new Rect(iconP.x -12+20+addX,Screen.height-iconP.y-12,200,64), "Топливный склад");
				if (main_gui.LANG == 4) GUI.Label(new Rect(iconP.x -12+20+addX,Screen.height-iconP.y-12,200,64), "Treibstofflager");
				if (main_gui.LANG == 5) GUI.Label(new Rect(iconP.x -12+20+addX,Screen.height-iconP.y-12,200,64), "Depósito de Combustible");
				
				
			GUI.depth = 4;
			
			if (Hacking == 1) {
			// time_to_hack stops at 9, so nine textures cover it in bands of one. For example, 4.5
			// selects b5 and anything above 8 selects b9.
			if (time_to_hack <= 1f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b1);
			else if (time_to_hack > 1f && time_to_hack <= 2f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b2);
			else if (time_to_hack > 2f && time_to_hack <= 3f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b3);
			else if (time_to_hack > 3f && time_to_hack <= 4f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b4);
			else if (time_to_hack > 4f && time_to_hack <= 5f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b5);
			else if (time_to_hack > 5f && time_to_hack <= 6f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b6);
			else if (time_to_hack > 6f && time_to_hack <= 7f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b7);
			else if (time_to_hack > 7f && time_to_hack <= 8f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b8);
			else if (time_to_hack > 8f) GUI.DrawTexture(new Rect(iconP.x-30,Screen.height-iconP.y-30,60f,60f),b9);

			}
			}}
	}
	else {
	GUI.depth = -3;
	
	
	int sec = 0;
	
	// The cast truncates, so 4.7 seconds shows 4. The label disappears during the final second.
	sec = (int)TimetoDetonation;
	
	if (sec>= 1) {
				if (main_gui.LANG == 0) GUI.Label(new Rect(Screen.width/2,Screen.height/2,380,64), "DETONATION IN : "+sec);
				if (main_gui.LANG == 1) GUI.Label(new Rect(Screen.width/2,Screen.height/2,380,64), "DÉTONATION DANS : "+sec);
				if (main_gui.LANG == 2) GUI.Label(new Rect(Screen.width/2,Screen.height/2,380,64), "DETONAZIONE IN : "+sec);
				if (main_gui.LANG == 3) GUI.Label(new Rect(Screen.width/2,Screen.height/2,380,64), "ДЕТОНАЦИЯ ЧЕРЕЗ : "+sec);
				if (main_gui.LANG == 4) GUI.Label(new Rect(Screen.width/2,Screen.height/2,380,64), "DETONATION IN : "+sec);
				if (main_gui.LANG == 5) GUI.Label(new Rect(Screen.width/2,Screen.height/2,380,64), "DETONACIÓN EN : "+sec);
				
				}
	
	// OnGUI can run several times per frame, so each p1_ flag makes its cue message go out only
	// once.
	if (sec == 5) {
		if (p1_5 == 0) {
		
		 p1_5 = 1;
		 main_gui.SendMessage("Play_5");
		
		}}
		else if (sec == 4) {
		if (p1_4 == 0) {
		
		 p1_4 = 1;
		 main_gui.SendMessage("Play_4");
		
		}}
		else if (sec == 3) {
		if (p1_3 == 0) {
		
		 p1_3 = 1;
		 main_gui.SendMessage("Play_3");
		
		}}
		else if (sec == 2) {
		if (p1_2 == 0) {
		
		 p1_2 = 1;
		 main_gui.SendMessage("Play_2");
		
		}}
		else if (sec == 1) {
		if (p1_1 == 0) {
		
		 p1_1 = 1;
		 main_gui.SendMessage("Play_1");
		
		}}
		
	GUI.depth = 4;
	
	}
	}
	
	
	} }}
	}
	

}
