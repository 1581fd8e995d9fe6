/*
 * Shows the end-of-mission screen after a win or a loss, then moves the game on to the next scene.
 * Victory_Script or Defeat_Script runs first: it ends bullet time, refreshes every Player_Platoon
 * object and sets Victory, and the shared Update_squads latch lets only the first of the two do
 * anything. From then on, while main_gui.GUI_ENABLED is 0, OnGUI draws the flags, the panel, a
 * localized title texture, a scroll list of boarded squads from ShowUnits and one action button.
 * The button's action depends on last_level, main_gui.SURVIVAL, first_level and Victory. On the
 * hangar path, Remove_Drop_Add_Cruiser and MarkDropShip move the surviving boarded units from the
 * Platoon_Load object's Dropship_Cargo to its SquadsOnCruiser before the next scene loads. Start
 * must have filled main_gui before any of this, because almost every path reads it.
 */
using UnityEngine;

/// <summary>
/// MonoBehaviour that holds the end-screen state. Victory stays -1, and OnGUI draws nothing, until
/// Victory_Script or Defeat_Script sets it.
/// </summary>
[System.Serializable]
public class endGame : MonoBehaviour {
	
	/// <summary>
	/// When 1 and the mission is lost, the button calls RestartGame on main_gui instead of going to
	/// the hangar. This only applies if the last_level and survival branches, which are checked
	/// first, did not match.
	/// </summary>
	public int first_level;
	/// <summary>
	/// When 1 and the mission is won, the button deletes the named squad, mech, pilot and weapon
	/// objects and loads to_end_game. This branch is tested before the survival one, so it takes
	/// priority.
	/// </summary>
	public int last_level;
	
	/// <summary>
	/// Receives setLevel messages. Every send checks it first, so the screen still works when it is
	/// left unassigned.
	/// </summary>
	public MonoBehaviour steamStats;
	
	/// <summary>
	/// The 512-wide panel drawn at (pX, 182), behind the unit list, title and button.
	/// </summary>
	public Texture2D endGameFrame;
		
	public Texture2D defeatStringG;
	public Texture2D victoryStringG;
	public Texture2D defeatStringF;
	public Texture2D victoryStringF;
	public Texture2D defeatStringS;
	public Texture2D victoryStringS;
	public Texture2D defeatStringI;
	public Texture2D victoryStringI;
	public Texture2D defeatStringR;
	public Texture2D victoryStringR;

	public Texture2D defeatString;
	public Texture2D victoryString;
	
	/// <summary>
	/// Flags drawn to the left and right of the panel. Victory chooses the defeat pair or the
	/// victory pair.
	/// </summary>
	public Texture2D flag_left_defeat;
	public Texture2D flag_right_defeat;
	public Texture2D flag_left_victory;
	public Texture2D flag_right_victory;
	
	public Texture2D button_Gray;
	/// <summary>
	/// For the single action button, button_hover is drawn while the mouse is inside its hit box
	/// and button_Normal otherwise.
	/// </summary>
	public Texture2D button_Normal;
	public Texture2D button_hover;
	
	/// <summary>
	/// Overlay drawn over the photo frame of any listed unit whose DEAD flag is 1.
	/// </summary>
	public Texture2D yellow;
	
	/// <summary>
	/// The mainFrame on the MainCamera object, found in Start. It supplies LANG, GUI_ENABLED,
	/// SURVIVAL, the photo lookup, PlayVictory/PlayDefeat and the message handlers used below.
	/// </summary>
	public mainFrame main_gui;
	
	/// <summary>
	/// Frame drawn at 110x110, x 51, over each unit's 89x89 photo.
	/// </summary>
	public Texture2D photoFrame;
	
	/// <summary>
	/// -1 while the mission runs, 0 after Defeat_Script, 1 after Victory_Script. OnGUI checks it to
	/// decide whether to draw and which flags, title and button branch to use.
	/// </summary>
	public int Victory=-1;
	
	/// <summary>
	/// aFont16 is used for unit names and the engineer message, aFont12 for the detail rows.
	/// </summary>
	public Font aFont16;
	public Font aFont14;
	public Font aFont12;
	public Font aFont8;
	
	/// <summary>
	/// Latch so the level goes to steamStats once per screen instead of on every OnGUI call. OnGUI
	/// runs several times per frame.
	/// </summary>
	public int sent_to_Steam;
	
	/// <summary>
	/// Set to 1 by all_Engineer_Lost. On the defeat screen it adds two lines saying the mission
	/// cannot be completed.
	/// </summary>
	public int allEngineer_Lost;
	
	/// <summary>
	/// X shifts the experience value to the right in the LANG 3 and default layouts, and only when
	/// experience is 12000 or more.
	/// </summary>
	public int X;
	public int Y;
	
	public int X1;
	public int Y1;
	
	/// <summary>
	/// While this is 0, Victory_Script gives each Player_Platoon object 100 experience. Any other
	/// value skips the bonus.
	/// </summary>
	public int add_experience;
	/// <summary>
	/// Latch shared by Victory_Script and Defeat_Script. The first of them to run sets it to 1, and
	/// every later call of either one does nothing, so a screen cannot switch from defeat to
	/// victory.
	/// </summary>
	public int Update_squads;
	
	/// <summary>
	/// Kept in a field because GUI.BeginScrollView returns the new offset on every pass. A local
	/// variable would snap the list back to the top on each OnGUI call.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	public int Y3;
	
	/// <summary>
	/// Set by the first accepted click. Further MouseDown events that arrive before the scene
	/// changes then cannot run the button action a second time.
	/// </summary>
	public int imdone;
	
	/// <summary>
	/// Only sets the flag. The text shows once Defeat_Script has set Victory to 0.
	/// </summary>
	public virtual void all_Engineer_Lost(){
		allEngineer_Lost=1;
	}
	
	/// <summary>
	/// This method and the four after it each send one fixed level number to steamStats with
	/// SendMessage. They do nothing when steamStats is unassigned.
	/// </summary>
	public virtual void top_10_missions(){

		if(steamStats){
			steamStats.SendMessage("setLevel",43);
		}
	}
	
	public virtual void top_mechexperience(){

		if(steamStats){
			steamStats.SendMessage("setLevel",41);
		}
	}
	
	public virtual void top_experience(){

		if(steamStats){
			steamStats.SendMessage("setLevel",34);
		}
	}
	
	public virtual void top100_achievement(){

		if(steamStats){
			steamStats.SendMessage("setLevel",33);
		}
	}
	
	public virtual void gunship_achievement(){

		if(steamStats){
			steamStats.SendMessage("setLevel",32);
		}
	}
		
	/// <summary>
	/// Destroys the objects named MechWeapon_0 to MechWeapon_59 and Pilots_0 to Pilots_59.
	/// GameObject.Find only returns active objects, so inactive objects with these names are left
	/// alone. Names with an index above 59 are never looked up.
	/// </summary>
	public virtual void Delete_Files2(){

		var name="";
		GameObject obj2delete;

		for(var i=0; i<60; i++){
			name="MechWeapon_"+i;
			obj2delete=GameObject.Find(name);
			if(obj2delete){
				Destroy(obj2delete);
			}
		}

		for(var j=0; j<60; j++){
			name="Pilots_"+j;
			obj2delete=GameObject.Find(name);
			if(obj2delete){
				Destroy(obj2delete);
			}
		}
	}
	
	/// <summary>
	/// Destroys the objects named Squad0–Squad59, Squad_to_Hire_0–59, Mech_to_Hire_0–59 and
	/// Mech0–Mech59, each found by exact name. Destroy marks an object for removal at the end of
	/// the frame. OnGUI calls this together with Delete_Files2 just before loading to_end_game.
	/// </summary>
	public virtual void Delete_Files(){

		var name="";
		GameObject obj2delete;

		for(var i=0; i<60; i++){
			name="Squad"+i;
			obj2delete=GameObject.Find(name);
			if(obj2delete){
				Destroy(obj2delete);
			}
		}
		
		name="";
		for(var i=0; i<60; i++){
			name="Squad_to_Hire_"+i;
			obj2delete=GameObject.Find(name);
			if(obj2delete){
				Destroy(obj2delete);
			}
		}
			
		name="";
		for(var i=0; i<60; i++){
			name="Mech_to_Hire_"+i;
			obj2delete=GameObject.Find(name);
			if(obj2delete){
				Destroy(obj2delete);
			}
		}	
		
		name="";
		for(var i=0; i<60; i++){
			name="Mech"+i;
			obj2delete=GameObject.Find(name);
			if(obj2delete){
				Destroy(obj2delete);
			}
		}			
	}
	
	/// <summary>
	/// Writes r, g and b one channel at a time, keeping the current alpha, and ends at (0.331,
	/// 0.878, 0.300). GUI.color tints every later GUI call until it is set again, so a caller has
	/// to reset it, for example with setWhite.
	/// </summary>
	public virtual void setColorGreen () {
		GUI.color=new Color(0.331f, GUI.color.g, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, 0.878f, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, GUI.color.g, 0.300f, GUI.color.a);
	} 
	
	/// <summary>
	/// Sets the tint to (0.831, 0.478, 0.0) with alpha unchanged. ShowUnits uses it for each unit's
	/// name and label column.
	/// </summary>
	public virtual void setTitleColor () {
		GUI.color=new Color(0.831f, GUI.color.g, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, 0.478f, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, GUI.color.g, 0.000f, GUI.color.a);
	}
					
	/// <summary>
	/// Sets r, g and b back to 1 so the values drawn after the labels are not tinted. Alpha stays
	/// as it was.
	/// </summary>
	public virtual void setWhite () {
		GUI.color=new Color(1, GUI.color.g, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, 1, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, GUI.color.g, 1, GUI.color.a);
	}
	
	/// <summary>
	/// Finds the object tagged MainCamera and takes its mainFrame. If no such object exists,
	/// cameraObject is null, the GetComponent call throws and main_gui stays unset.
	/// </summary>
	public virtual void Start(){
		GameObject cameraObject = GameObject.FindWithTag("MainCamera");
		main_gui=cameraObject.GetComponent<mainFrame>();	
	}
	
	/// <summary>
	/// Forwards to main_gui's DeleteAudio_Sounds handler. By default SendMessage logs an error if
	/// no component has a method with that name.
	/// </summary>
	public virtual void Delete_Stuff(){
		main_gui.SendMessage("DeleteAudio_Sounds");
	}
	
	/// <summary>
	/// Runs once per screen, guarded by Update_squads. It ends bullet time and calls DeleteUN on
	/// main_gui, adds the experience bonus if add_experience allows it, then sends UpdatePlatoon to
	/// each Player_Platoon object so the update sees the new experience. Victory becomes 1 only
	/// near the end, and that is what lets OnGUI start drawing.
	/// </summary>
	public virtual void Victory_Script() {
		
		if(Update_squads==0){
			
			main_gui.SendMessage("EndBulletTime");
			main_gui.SendMessage("DeleteUN");
			Update_squads=1;
			GameObject[] platoon2;
			platoon2=null;
			// The bonus goes out first. The tag is searched again afterwards, so UpdatePlatoon
			// reaches every current Player_Platoon object after its AddExperience message.
			if(add_experience==0){
	            platoon2=GameObject.FindGameObjectsWithTag("Player_Platoon");
	            for(var b=0; b<platoon2.Length; b++){
					platoon2[b].SendMessage("AddExperience",100);
				}
			}
			platoon2=GameObject.FindGameObjectsWithTag("Player_Platoon");
			for(var c=0; c<platoon2.Length; c++) {
				platoon2[c].SendMessage("UpdatePlatoon");
			}

			Victory=1;
			// Called directly on main_gui rather than through SendMessage, so it needs main_gui to
			// be set.
			main_gui.PlayVictory();
		}		
	}

	/// <summary>
	/// Sets the tint to (0.8, 0.3, 0.3) with alpha unchanged.
	/// </summary>
	public virtual void setRed () {
		GUI.color=new Color(0.8f, GUI.color.g, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, 0.300f, GUI.color.b, GUI.color.a);
		GUI.color=new Color(GUI.color.r, GUI.color.g, 0.300f, GUI.color.a);
	} 
	
	/// <summary>
	/// The defeat counterpart of Victory_Script, sharing the Update_squads latch. No experience
	/// bonus is given, Victory becomes 0 before the platoons are updated, and main_gui.PlayDefeat
	/// runs last.
	/// </summary>
	public virtual void Defeat_Script() {
		
		if(Update_squads==0){
			
			main_gui.SendMessage("EndBulletTime");
			main_gui.SendMessage("DeleteUN");
			Update_squads=1;
			Victory=0;
			GameObject[] platoon2;
			platoon2=null;
				
	        platoon2=GameObject.FindGameObjectsWithTag("Player_Platoon");
	        for(var b=0; b<platoon2.Length; b++){
				platoon2[b].SendMessage("UpdatePlatoon");
			}

			main_gui.PlayDefeat();
		}
	}
	
	/// <summary>
	/// Moves every boarded unit in the first 30 slots of the Platoon_Load object's
	/// Dropship_Cargo.mySquad_toDrop onto that object's SquadsOnCruiser. Living units go to
	/// Add_Squad and are then removed from the cargo; dead ones are only removed. Infantry use
	/// tsquad and Delete_TCargo, mechs use tmech and Delete_MCargo. It throws if no object has the
	/// Platoon_Load tag, because drop_object is used without a check.
	/// </summary>
	public virtual void Remove_Drop_Add_Cruiser() {

		GameObject drop_object;
		drop_object=null;
		

		drop_object = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo cargo_new = drop_object.GetComponent<Dropship_Cargo>();
		SquadsOnCruiser squad_on_cruiser = drop_object.GetComponent<SquadsOnCruiser>();

		// First squad pass. Done is cleared for every boarded squad, dead or alive, before it is
		// moved or dropped.
		for(var Z=0; Z<30; Z++){
			if(cargo_new.mySquad_toDrop[Z]){
				tsquad squad_drop_check = cargo_new.mySquad_toDrop[Z].GetComponent<tsquad>();
				if(squad_drop_check && squad_drop_check.BOARDED==1 ){
					squad_drop_check.Done=0;
					if(squad_drop_check.DEAD==0){
						squad_on_cruiser.SendMessage("Add_Squad",cargo_new.mySquad_toDrop[Z]);
						cargo_new.SendMessage("Delete_TCargo",cargo_new.mySquad_toDrop[Z]);
						// Resetting Z restarts the scan after each slot it handles. The loop ends
						// only when a pass over the slots handles nothing.
						Z=0;
					}
					else{
						cargo_new.SendMessage("Delete_TCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
				}
			}
		}
		
		// First mech pass, the same scan using tmech. If one object had both components, whichever
		// pass reaches it first would handle it.
		for(var Z=0; Z<30; Z++){
			if(cargo_new.mySquad_toDrop[Z]){
				tmech mech_drop_check = cargo_new.mySquad_toDrop[Z].GetComponent<tmech>();
				if(mech_drop_check && mech_drop_check.BOARDED==1 ){
					if(mech_drop_check.DEAD==0){
						squad_on_cruiser.SendMessage("Add_Squad",cargo_new.mySquad_toDrop[Z]);
						cargo_new.SendMessage("Delete_MCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
					else{
						cargo_new.SendMessage("Delete_MCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
				}
			}
		}
		
		// A second squad pass and then a second mech pass, in the same order. This squad pass does
		// not touch Done.
		for(var Z=0; Z<30; Z++){
			if(cargo_new.mySquad_toDrop[Z]){
				tsquad squad_drop_check = cargo_new.mySquad_toDrop[Z].GetComponent<tsquad>();
				if(squad_drop_check && squad_drop_check.BOARDED==1 ){
					if(squad_drop_check.DEAD==0){
						squad_on_cruiser.SendMessage("Add_Squad",cargo_new.mySquad_toDrop[Z]);
						cargo_new.SendMessage("Delete_TCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
					else{
						cargo_new.SendMessage("Delete_TCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
				}
			}
		}
		
		for(var Z=0; Z<30; Z++){
			if(cargo_new.mySquad_toDrop[Z]){
				tmech mech_drop_check = cargo_new.mySquad_toDrop[Z].GetComponent<tmech>();
				if(mech_drop_check && mech_drop_check.BOARDED==1 ){
					if(mech_drop_check.DEAD==0){
						squad_on_cruiser.SendMessage("Add_Squad",cargo_new.mySquad_toDrop[Z]);
						cargo_new.SendMessage("Delete_MCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
					else{
						cargo_new.SendMessage("Delete_MCargo",cargo_new.mySquad_toDrop[Z]);
						Z=0;
					}
				}
			}
		}
		// Marks the cruiser roster as loaded only after all four passes have finished.
		squad_on_cruiser.Loaded=1;
	}
	
	public virtual void checkSteamKills(int kill){
		
	}
	
	public virtual void checkSteamMissions(int mission){
		 
	}

	/// <summary>
	/// Draws one 110-pixel row for each boarded SquadDeploy object, inside a scroll view under the
	/// panel title. A first loop counts the boarded squads to size the scrollable content; a second
	/// loop draws the name, experience, missions, kills and photo of each one. It makes GUI calls,
	/// so it only works when called from OnGUI.
	/// </summary>
	public virtual void ShowUnits(int pX, int pY){
		GameObject[] players_squads;
		GameObject[] players_mechs;
		
		int a;
		int num;
		int total;

		players_squads=null;
		players_mechs=null;
		
		a=0;
		num=0;
		players_squads = GameObject.FindGameObjectsWithTag("SquadDeploy");
		players_mechs = GameObject.FindGameObjectsWithTag("MechDeploy");
				
        for(var s=0; s<players_squads.Length; s++){
			tsquad squad2Load = players_squads[s].GetComponent<tsquad>();
			if(squad2Load && squad2Load.BOARDED==1){
				num+=1;		
			}
		}
		
		// Content height is num*96 + num*15, which is num*111. For example, 3 boarded squads give
		// 333, so the 262-pixel viewport can scroll down by 71.
		var total1=num*96;
		var total2=num*15;
		
		total=total1+total2;
		
		// y of the first row. Names are drawn at a-11 and the frame at a-16, so a start of 26
		// keeps the first row inside the view.
		a+=26;
		
		// The viewport is 482x262 at pY+94 in screen space. Until EndScrollView, every rectangle
		// is relative to the content area, which is only 108 wide, so there is no horizontal
		// scrollbar and only vertical scrolling.
		scrollPosition = GUI.BeginScrollView (new Rect (pX,(pY+94),482, 262), scrollPosition, new Rect (0, 0, 108, total));
		   
        for(var s=0; s<players_squads.Length; s++){
			tsquad squad2Load = players_squads[s].GetComponent<tsquad>();
			// Units not flagged BOARDED are skipped and take no row.
			if(squad2Load && squad2Load.BOARDED==1){

				// Four Type ranges share one layout: 1–8, 9–15, 23, and 16–70. Type 23 is tested
				// before 16–70, so it gets the callsign branch. A boarded squad whose Type matches
				// none of them still uses up a row, with nothing drawn in it.
				if(squad2Load.Type>=1 && squad2Load.Type<=8){
		
				
					setTitleColor();					
					GUI.skin.font=aFont16;
					
					// LANG picks the hard-coded strings; as the text shows, 0 is English, 1
					// French, 2 Italian, 3 Russian, 4 German and 5 Spanish. Any other LANG draws
					// no name or labels for the row, and the font stays at aFont16.
					if(main_gui.LANG==0){
						GUI.Label (new Rect (166, a-11, 208, 164), "Captain "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Total Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Total Kills :");
					}
					else if(main_gui.LANG==1){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitaine "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Expérience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Eliminations :");
					}
					else if(main_gui.LANG==2){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitano "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Esperienza :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missioni :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Uccisioni Totali :");
					}
					else if(main_gui.LANG==3){
						GUI.Label (new Rect (166, a-11, 208, 164), "капитан "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Опыт :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Задания :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Всего убийств :");
					}
					else if(main_gui.LANG==4){
						GUI.Label (new Rect (166, a-11, 208, 164), "Hauptmann "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Erfahrung :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missionen :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Abschüsse Insgesamt :");
					}
					else if(main_gui.LANG==5){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitán "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experiencia :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Misiones :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Bajas Causadas :");
					}

					// Values are drawn in white to the right of the tinted labels.
					setWhite();
					
					// Experience is shown against the next threshold: below 1000 against 1000,
					// then 2000, 4000, 8000 and 12000. From 12000 up only the number is shown; for
					// example, 2500 prints "2500/4000". The value's x position follows the label
					// width: 256 for LANG 5, 210 for LANG 3, 251 otherwise.
					if(main_gui.LANG==5){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else if(main_gui.LANG==3){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (210+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else{
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (251+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					
					
					// Missions and kills start at a separate x for each language, just past that
					// language's label. A LANG outside 0–5 draws neither value.
					if(main_gui.LANG==0)
						GUI.Label (new Rect (274, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==1)
						GUI.Label (new Rect (231, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (230, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (228, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (243, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (233, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

						
					if(main_gui.LANG==0)
						GUI.Label (new Rect (247, a+40+9, 208, 164), squad2Load.TotalKills.ToString());
						
					else if(main_gui.LANG==1)
						GUI.Label (new Rect (256, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (275, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (260, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (316, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (279, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					
					// The photo comes from main_gui.sGetPhotoID using the squad's photoID_index.
					// The 89x89 photo is drawn first, then the 110x110 frame on top, then the
					// yellow overlay for dead units, so the overlay covers both. This branch draws
					// the photo 4 pixels lower than the other three.
					Texture2D tempTex =main_gui.sGetPhotoID(squad2Load.photoID_index);
					GUI.DrawTexture(new Rect(59, a-15+12,89,89), tempTex);
					GUI.DrawTexture(new Rect(51, a-16,110,110), photoFrame);
					if(squad2Load.DEAD==1){
					GUI.DrawTexture(new Rect(51, a-16,110,110), yellow);
					}

				}
				else if(squad2Load.Type>=9 && squad2Load.Type<=15){
				
					// Same layout as the 1–8 branch, except for the photo's vertical position.
					setTitleColor();					
					GUI.skin.font=aFont16;
					if(main_gui.LANG==0){
						GUI.Label (new Rect (166, a-11, 208, 164), "Captain "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Total Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Total Kills :");
					}
					else if(main_gui.LANG==1){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitaine "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Expérience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Eliminations :");
					}
					else if(main_gui.LANG==2){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitano "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Esperienza :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missioni :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Uccisioni Totali :");
					}
					else if(main_gui.LANG==3){
						GUI.Label (new Rect (166, a-11, 208, 164), "капитан "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Опыт :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Задания :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Всего убийств :");
					}
					else if(main_gui.LANG==4){
						GUI.Label (new Rect (166, a-11, 208, 164), "Hauptmann "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Erfahrung :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missionen :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Abschüsse Insgesamt :");
					}
					else if(main_gui.LANG==5){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitán "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experiencia :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Misiones :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Bajas Causadas :");
					}

					setWhite();
						
					if(main_gui.LANG==5){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else if(main_gui.LANG==3){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (210+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else{
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (251+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					
					if(main_gui.LANG==0)
						GUI.Label (new Rect (274, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==1)
						GUI.Label (new Rect (231, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (230, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (228, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (243, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (233, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

						
					if(main_gui.LANG==0)
						GUI.Label (new Rect (247, a+40+9, 208, 164), squad2Load.TotalKills.ToString());
						
					else if(main_gui.LANG==1)
						GUI.Label (new Rect (256, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (275, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (260, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (316, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (279, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					Texture2D tempTex2 =main_gui.sGetPhotoID(squad2Load.photoID_index);
					GUI.DrawTexture(new Rect(59, a-15+8,89,89), tempTex2);
					GUI.DrawTexture(new Rect(51, a-16,110,110), photoFrame);
					if(squad2Load.DEAD==1){
					GUI.DrawTexture(new Rect(51, a-16,110,110), yellow);
					}

				}				
				else if(squad2Load.Type==23){
				
					setTitleColor();					
					GUI.skin.font=aFont16;
					// Pilot==1 replaces the rank word with a callsign prefix. Only LANG 4 has its
					// own word for it; every other language uses the English one.
					if(main_gui.LANG==0){
						if(squad2Load.Pilot==1)
							GUI.Label (new Rect (166, a-11, 208, 164), "Callsign "+squad2Load.Name);
						else
							GUI.Label (new Rect (166, a-11, 208, 164), "Captain "+squad2Load.Name);			
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Total Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Total Kills :");
					}
					else if(main_gui.LANG==1){
						if(squad2Load.Pilot==1)
							GUI.Label (new Rect (166, a-11, 208, 164), "Callsign "+squad2Load.Name);
						else
							GUI.Label (new Rect (166, a-11, 208, 164), "Capitaine "+squad2Load.Name);			
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Expérience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Eliminations :");
					}
					else if(main_gui.LANG==2){
						if(squad2Load.Pilot==1)
							GUI.Label (new Rect (166, a-11, 208, 164), "Callsign "+squad2Load.Name);
						else
							GUI.Label (new Rect (166, a-11, 208, 164), "Capitano "+squad2Load.Name);			
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Esperienza :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missioni :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Uccisioni Totali :");
					}
					else if(main_gui.LANG==3){
						if(squad2Load.Pilot==1)
							GUI.Label (new Rect (166, a-11, 208, 164), "Callsign "+squad2Load.Name);
						else
							GUI.Label (new Rect (166, a-11, 208, 164), "капитан "+squad2Load.Name);			
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Опыт :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Задания :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Всего убийств :");
					}
					else if(main_gui.LANG==4){
						if(squad2Load.Pilot==1)
							GUI.Label (new Rect (166, a-11, 208, 164), "Rufzeichen "+squad2Load.Name);
						else
							GUI.Label (new Rect (166, a-11, 208, 164), "Hauptmann "+squad2Load.Name);			
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Erfahrung :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missionen :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Abschüsse Insgesamt :");
					}
					else if(main_gui.LANG==5){
						if(squad2Load.Pilot==1)
							GUI.Label (new Rect (166, a-11, 208, 164), "Callsign "+squad2Load.Name);
						else
							GUI.Label (new Rect (166, a-11, 208, 164), "Capitán "+squad2Load.Name);			
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experiencia :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Misiones :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Bajas Causadas :");
					}

					setWhite();
					
					if(main_gui.LANG==5){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else if(main_gui.LANG==3){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (210+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else{
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (251+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					
					if(main_gui.LANG==0)
						GUI.Label (new Rect (274, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==1)
						GUI.Label (new Rect (231, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (230, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (228, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (243, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (233, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());
						
					if(main_gui.LANG==0)
						GUI.Label (new Rect (247, a+40+9, 208, 164), squad2Load.TotalKills.ToString());
						
					else if(main_gui.LANG==1)
						GUI.Label (new Rect (256, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (275, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (260, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (316, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (279, a+40+9, 208, 164), squad2Load.TotalKills.ToString());
					
					Texture2D tempTex5 =main_gui.sGetPhotoID(squad2Load.photoID_index);
					GUI.DrawTexture(new Rect(59, a-15+8,89,89), tempTex5);
					GUI.DrawTexture(new Rect(51, a-16,110,110), photoFrame);
					if(squad2Load.DEAD==1){
						GUI.DrawTexture(new Rect(51, a-16,110,110), yellow);
					}

				}				
				else if(squad2Load.Type>=16 && squad2Load.Type<=70){
				
					// Covers 16–70 apart from 23, which the earlier branch has already taken.
					setTitleColor();					
					GUI.skin.font=aFont16;
					if(main_gui.LANG==0){
						GUI.Label (new Rect (166, a-11, 208, 164), "Captain "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Total Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Total Kills :");
					}
					else if(main_gui.LANG==1){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitaine "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Expérience :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missions :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Eliminations :");
					}
					else if(main_gui.LANG==2){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitano "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Esperienza :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missioni :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Uccisioni Totali :");
					}
					else if(main_gui.LANG==3){
						GUI.Label (new Rect (166, a-11, 208, 164), "капитан "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Опыт :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Задания :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Всего убийств :");
					}
					else if(main_gui.LANG==4){
						GUI.Label (new Rect (166, a-11, 208, 164), "Hauptmann "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Erfahrung :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Missionen :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Abschüsse Insgesamt :");
					}
					else if(main_gui.LANG==5){
						GUI.Label (new Rect (166, a-11, 208, 164), "Capitán "+squad2Load.Name);					
						GUI.skin.font=aFont12;
						GUI.Label (new Rect (166, a+8+9, 208, 164), "Experiencia :");					
						GUI.Label (new Rect (166, a+24+9, 208, 164), "Misiones :");					
						GUI.Label (new Rect (166, a+40+9, 208, 164), "Bajas Causadas :");
					}

					setWhite();
					
					if(main_gui.LANG==5){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (256, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else if(main_gui.LANG==3){
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (210, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (210+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					else{
						if(squad2Load.Experience<1000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/1000");
						else if(squad2Load.Experience>=1000 && squad2Load.Experience<2000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/2000");
						else if(squad2Load.Experience>=2000 && squad2Load.Experience<4000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/4000");
						else if(squad2Load.Experience>=4000 && squad2Load.Experience<8000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/8000");
						else if(squad2Load.Experience>=8000 && squad2Load.Experience<12000)
							GUI.Label (new Rect (251, a+8+9, 208, 164), squad2Load.Experience+"/12000");
						else
							GUI.Label (new Rect (251+X, a+8+9, 208, 164), squad2Load.Experience.ToString());
					}
					
					if(main_gui.LANG==0)
						GUI.Label (new Rect (274, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==1)
						GUI.Label (new Rect (231, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (230, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (228, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (243, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (233, a+24+9, 208, 164), squad2Load.NumberMissions.ToString());
						
					if(main_gui.LANG==0)
						GUI.Label (new Rect (247, a+40+9, 208, 164), squad2Load.TotalKills.ToString());
						
					else if(main_gui.LANG==1)
						GUI.Label (new Rect (256, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==2)
						GUI.Label (new Rect (275, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==3)
						GUI.Label (new Rect (260, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==4)
						GUI.Label (new Rect (316, a+40+9, 208, 164), squad2Load.TotalKills.ToString());

					else if(main_gui.LANG==5)
						GUI.Label (new Rect (279, a+40+9, 208, 164), squad2Load.TotalKills.ToString());
				
					Texture2D tempTex6 =main_gui.sGetPhotoID(squad2Load.photoID_index);
					GUI.DrawTexture(new Rect(59, a-15+8,89,89), tempTex6);
					GUI.DrawTexture(new Rect(51, a-16,110,110), photoFrame);
					if(squad2Load.DEAD==1){
						GUI.DrawTexture(new Rect(51, a-16,110,110), yellow);
					}
			

				}
				// The row moves down for every boarded squad, whatever its Type.
				a+=110;
			}
		}
		
		// Must be called in the same OnGUI pass as the BeginScrollView above it.
		GUI.EndScrollView ();
	}
	
	/// <summary>
	/// Sets GoodShip on the Platoon_Load object's Dropship_Cargo. On the hangar path it runs right
	/// after Remove_Drop_Add_Cruiser, and it throws if no object has that tag.
	/// </summary>
	public virtual void MarkDropShip() {

		GameObject drop_object;
		drop_object=null;
		

		drop_object = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo cargo_new = drop_object.GetComponent<Dropship_Cargo>();
		
		cargo_new.GoodShip=1;
	}
	
	/// <summary>
	/// Draws nothing until Victory leaves -1, and nothing while main_gui.GUI_ENABLED is nonzero.
	/// The layout is based on pX, which centers the 512-wide panel (on a 1920-wide screen pX =
	/// 960-256 = 704), and a fixed pY of 182. Items are drawn in this order: flags, panel, unit
	/// list, title, optional engineer text, button. Later items therefore appear on top.
	/// </summary>
	public virtual void OnGUI () {
		
		int pX;
		int pY;
		
		if(main_gui.GUI_ENABLED==0 && Victory!=-1){
			
			pX=(Screen.width/2)-(512/2);
			pY=182;
		
			if(Victory==0){
				GUI.DrawTexture(new Rect(pX-261-5,pY-7+26,275,413),flag_left_defeat,ScaleMode.StretchToFill,true);
				GUI.DrawTexture(new Rect(pX+512-11,pY-7+26,272,420),flag_right_defeat,ScaleMode.StretchToFill,true);
			}
			else if(Victory==1){
				GUI.DrawTexture(new Rect(pX-260-5,pY-7+26,276,444),flag_left_victory,ScaleMode.StretchToFill,true);
				GUI.DrawTexture(new Rect(pX+511-11,pY-7+26,272,419),flag_right_victory,ScaleMode.StretchToFill,true);	
				// The send happens during drawing rather than in Victory_Script, and sent_to_Steam
				// limits it to one. Levels of 30 or more are not sent.
				if(steamStats && sent_to_Steam==0) {

					sent_to_Steam=1;

					GameObject drop_object;
					drop_object=null;
						
					// Throws if no object carries the Platoon_Load tag.
					drop_object = GameObject.FindWithTag("Platoon_Load");
					Dropship_Cargo cargo_new = drop_object.GetComponent<Dropship_Cargo>();
					var level = cargo_new.current_level;
					if(level<30){
						steamStats.SendMessage("setLevel",level);
					}
				}

			}
				
			// Uses the literal 182, which equals pY.
			GUI.DrawTexture(new Rect(pX,182,512,501),endGameFrame,ScaleMode.StretchToFill,true);
			
			ShowUnits(pX,pY);
			
			if(Victory==0){
				
				// Each language's title texture has its own x offset and width so it sits near the
				// middle of the panel. For example, the LANG 0 defeat title spans pX+140 to
				// pX+384.
				if(main_gui.LANG==0)
					GUI.DrawTexture(new Rect(pX+140,pY+22+12,244,36),defeatString,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==1)
					GUI.DrawTexture(new Rect(pX+140+12,pY+22+12,215,36),defeatStringF,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==2)
					GUI.DrawTexture(new Rect(pX+140-33,pY+22+12,309,36),defeatStringI,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==3)
					GUI.DrawTexture(new Rect(pX+140-67,pY+22+12,377,36),defeatStringR,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==4)
					GUI.DrawTexture(new Rect(pX+140-80,pY+22+12,394,36),defeatStringG,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==5)
					GUI.DrawTexture(new Rect(pX+140-40,pY+22+12,302,36),defeatStringS,ScaleMode.StretchToFill,true);
		
				// The two extra lines appear only on defeat with allEngineer_Lost set. The font
				// switches to aFont16 and back to aFont12 so later labels keep the smaller font.
				if(allEngineer_Lost==1){
					if(main_gui.LANG==0){
						GUI.skin.font = aFont16;
						GUI.Label (new Rect (pX+154, pY+378, 538, 164), "All engineers were lost");					
						GUI.Label (new Rect (pX+107, pY+403, 538, 164), "The mission can’t be completed.");					
						GUI.skin.font=aFont12;
					}
					if(main_gui.LANG==1){
						GUI.skin.font = aFont16;
						GUI.Label (new Rect (pX+154-29, pY+378, 538, 164), "Tous les sapeurs ont été perdus.");					
						GUI.Label (new Rect (pX+107+15, pY+403, 538, 164), "Impossible de terminer la mission.");					
						GUI.skin.font=aFont12;
					}
					if(main_gui.LANG==2){
						GUI.skin.font = aFont16;
						GUI.Label (new Rect (pX+154+1, pY+378, 538, 164), "Hai perso tutti i genieri.");					
						GUI.Label (new Rect (pX+107-29, pY+403, 538, 164), "Non puoi più portare a termine la missione.");					
						GUI.skin.font=aFont12;
					}
					if(main_gui.LANG==3){
						GUI.skin.font = aFont16;
						GUI.Label (new Rect (pX+154+12, pY+378, 538, 164), "Все инженеры погибли.");					
						GUI.Label (new Rect (pX+107+17, pY+403, 538, 164), "Выполнение миссии невозможно.");					
						GUI.skin.font=aFont12;
					}
					if(main_gui.LANG==4){
						GUI.skin.font = aFont16;
						GUI.Label (new Rect (pX+154-77, pY+378, 538, 164), "Alle Ingenieure sind ums Leben gekommen.");					
						GUI.Label (new Rect (pX+107-49, pY+403, 538, 164), "Die Mission kann nicht abgeschlossen werden.");					
						GUI.skin.font=aFont12;
					}
					if(main_gui.LANG==5){
						GUI.skin.font = aFont16;
						GUI.Label (new Rect (pX+154-50, pY+378, 538, 164), "Has perdido a todos tus ingenieros, ");					
						GUI.Label (new Rect (pX+107-15, pY+403, 538, 164), "así que no puedes completar la misión.");					
						GUI.skin.font=aFont12;
					}
				}
			}
			else{
					
				if(main_gui.LANG==0)
					GUI.DrawTexture(new Rect(pX+125,pY+22+12,272,36),victoryString,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==1)
					GUI.DrawTexture(new Rect(pX+125-18,pY+22+12,283,36),victoryStringF,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==2)
					GUI.DrawTexture(new Rect(pX+125-16,pY+22+12,287,36),victoryStringI,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==3)
					GUI.DrawTexture(new Rect(pX+125+13,pY+22+12,248,36),victoryStringR,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==4)
					GUI.DrawTexture(new Rect(pX+125+67,pY+22+12,145,36),victoryStringG,ScaleMode.StretchToFill,true);
				else if(main_gui.LANG==5)
					GUI.DrawTexture(new Rect(pX+125-13,pY+22+12,292,36),victoryStringS,ScaleMode.StretchToFill,true);
			}
			// res becomes 1 while the mouse is over the button, which selects the hover texture.
			// The four branches below are tested in order: a won last level ends the game even in
			// survival mode, and a loss on any level other than the first falls through to the
			// hangar button.
			int res;		
			if(last_level==1 && Victory==1){
				res=0;
				// The hit test reads Input.mousePosition rather than the GUI event position. Mouse
				// y counts up from the bottom and GUI y counts down from the top, so y is flipped
				// with Screen.height. The result is x from pX+333 to pX+477 (exclusive) and y from
				// pY+454 to pY+518, covering the 144x62 button drawn at (pX+333, pY+454). All four
				// branches use the same box.
				if(Input.mousePosition.x>(pX+343-10) && Input.mousePosition.x<(pX+333+119+25)){
					float f_y=Screen.height - Input.mousePosition.y;
					if(f_y>=pY+456-2 && f_y<=pY+456+36+26){
						res=1;
						// Only a left-button press counts, and imdone allows at most one action.
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if(imdone==0){
									imdone=1;
									// The named squad, mech, pilot and weapon objects are cleared
									// before the final scene loads.
									Delete_Files();
									Delete_Files2();
									Application.LoadLevel("to_end_game");
								}
							}
						}
					}
				}
				// The button texture is drawn after the click test, so a click is handled in the
				// same pass that shows the hover state.
				if(res==0)
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_Normal,ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_hover,ScaleMode.StretchToFill,true);
				
				// The x offset moves with each label's length so the word stays roughly centered
				// on the button.
				if(main_gui.LANG==0)
					GUI.Label (new Rect (pX+376+6-5, pY+462+9, 208, 164), "Continue");
				else if(main_gui.LANG==1)
					GUI.Label (new Rect (pX+376+6-8, pY+462+9, 208, 164), "Continuer");
				else if(main_gui.LANG==2)
					GUI.Label (new Rect (pX+376+6-11, pY+462+9, 208, 164), "Continuare");
				else if(main_gui.LANG==3)
					GUI.Label (new Rect (pX+376+11-17, pY+462+9, 208, 164), "Продолжить");
				else if(main_gui.LANG==4)
					GUI.Label (new Rect (pX+376+6-15, pY+462+9, 208, 164), "Fortsetzen");
				else if(main_gui.LANG==5)
					GUI.Label (new Rect (pX+376+6-9, pY+462+9, 208, 164), "Continuar");

			}
			else if(main_gui.SURVIVAL==1){
				// Survival branch: a click destroys every object tagged survival_Game and then
				// loads Menu.
				res=0;
				if(Input.mousePosition.x>(pX+343-10) && Input.mousePosition.x<(pX+333+119+25)){
					float f_y=Screen.height - Input.mousePosition.y;
					if(f_y>=pY+456-2 && f_y<=pY+456+36+26){
						res=1;
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if(imdone==0){
									imdone=1;
									
									GameObject[] platoon;
									platoon=null;
									platoon=GameObject.FindGameObjectsWithTag("survival_Game");
									for(var b=0; b<platoon.Length; b++){
										Destroy(platoon[b]);
									}									
										
									Application.LoadLevel("Menu");
								}
							}
						}
					}
				}
				if(res==0)
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_Normal,ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_hover,ScaleMode.StretchToFill,true);

				if(main_gui.LANG==0)
					GUI.Label (new Rect (pX+65+9+296, pY+462+9, 208, 164), "Main Menu");
				else if(main_gui.LANG==1){
					GUI.Label (new Rect (pX+93+296, pY+462+5, 208, 164), "Menu");
					GUI.Label (new Rect (pX+82+296, pY+462+15, 208, 164), "Principal");
				}
				else if(main_gui.LANG==2){
					GUI.Label (new Rect (pX+95+296, pY+462+5, 208, 164), "Menu");
					GUI.Label (new Rect (pX+80+296, pY+462+15, 208, 164), "Principale");
				}
				else if(main_gui.LANG==3)
					GUI.Label (new Rect (pX+65+5+296, pY+462+9, 208, 164), "Главное меню");
				else if(main_gui.LANG==4)
					GUI.Label (new Rect (pX+65+9+294, pY+462+9, 208, 164), "Hauptmenü");
				else if(main_gui.LANG==5){
					GUI.Label (new Rect (pX+93+294, pY+462+5, 208, 164), "Menú");
					GUI.Label (new Rect (pX+82+294, pY+462+15, 208, 164), "Principal");
				}
			}
			else if(first_level==1 && Victory==0){
				// First level lost: a click asks main_gui to RestartGame and loads no scene here.
				res=0;
				if(Input.mousePosition.x>(pX+343-10) && Input.mousePosition.x<(pX+333+119+25)){
					float f_y=Screen.height - Input.mousePosition.y;
					if(f_y>=pY+456-2 && f_y<=pY+456+36+26){
						res=1;
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if(imdone==0){
									imdone=1;
									main_gui.SendMessage("RestartGame");

								}
							}
						}
					}
				}
				if(res==0)
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_Normal,ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_hover,ScaleMode.StretchToFill,true);
				
				if(main_gui.LANG==0)
					GUI.Label (new Rect (pX+376+6, pY+462+9+1, 208, 164), "Restart");
				else if(main_gui.LANG==1)
					GUI.Label (new Rect (pX+376+6-22, pY+462+9+1, 208, 164), "Recommencer");
				else if(main_gui.LANG==2){
					// Italian, Russian and German also use two lines, placed above and below the
					// usual baseline.
					GUI.Label (new Rect (pX+376+6, pY+462+9-3, 208, 164), "Riavvia");
					GUI.Label (new Rect (pX+376+6-4, pY+462+9+8, 208, 164), "Missione");
				}
				else if(main_gui.LANG==3){
					GUI.Label (new Rect (pX+376+11-24, pY+462+9-4, 208, 164), "Перезапустить");
					GUI.Label (new Rect (pX+376+11-1, pY+462+9+8, 208, 164), "Миcсию");
				}
				else if(main_gui.LANG==4){
					GUI.Label (new Rect (pX+376+6-14, pY+462+9-3, 208, 164), "Einsatz neu");
					GUI.Label (new Rect (pX+376+6-14+8, pY+462+9+7, 208, 164), "Beginnen");
				}
				else if(main_gui.LANG==5)
					GUI.Label (new Rect (pX+376+6-4, pY+462+9, 208, 164), "Reiniciar");
			}
			else{
				// Default branch, for any win that is not on the last level and any loss that is
				// not on the first level: move the surviving units to the cruiser, mark the
				// dropship, and load a hangar scene.
				res=0;
				if(Input.mousePosition.x>(pX+343-10) && Input.mousePosition.x<(pX+333+119+25)){
					float f_y=Screen.height - Input.mousePosition.y;
					if(f_y>=pY+456-2 && f_y<=pY+456+36+26){
						res=1;
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								if(imdone==0){
									imdone=1;
									// Both calls run before LoadLevel, so the cargo and cruiser
									// components already hold the final roster when the scene
									// changes.
									Remove_Drop_Add_Cruiser();
									MarkDropShip();
									// A stored texture_quality of 0, or no stored value (GetInt
									// then returns 0), loads go_to_Hangar2. Any other value loads
									// go_to_Hangar.
									var quality=PlayerPrefs.GetInt("texture_quality");
									// Forces a garbage collection just before the scene load.
									System.GC.Collect();
									if(quality==0)
										Application.LoadLevel("go_to_Hangar2");
									else
										Application.LoadLevel("go_to_Hangar");		
								}
							}
						}
					}
				}
				if(res==0)
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_Normal,ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(pX+343-10,pY+456-2,144,62),button_hover,ScaleMode.StretchToFill,true);
				
				// Every language shows the same word except LANG 3, whose label is also shifted 5
				// pixels right.
				if(main_gui.LANG==0)
					GUI.Label (new Rect (pX+376+6, pY+462+9, 208, 164), "Hangar");
				else if(main_gui.LANG==1)
					GUI.Label (new Rect (pX+376+6, pY+462+9, 208, 164), "Hangar");
				else if(main_gui.LANG==2)
					GUI.Label (new Rect (pX+376+6, pY+462+9, 208, 164), "Hangar");
				else if(main_gui.LANG==3)
					GUI.Label (new Rect (pX+376+11, pY+462+9, 208, 164), "ангар");
				else if(main_gui.LANG==4)
					GUI.Label (new Rect (pX+376+6, pY+462+9, 208, 164), "Hangar");
				else if(main_gui.LANG==5)
					GUI.Label (new Rect (pX+376+6, pY+462+9, 208, 164), "Hangar");
			}
		}
	}
}
