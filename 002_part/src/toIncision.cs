/*
 * Builds or restores the player's roster when this scene opens, then shows a briefing message in
 * the chosen language until a left click loads the scene named "loadScene". Start reads the
 * language and the Loaded flag of the SquadsOnCruiser component on the Platoon_Load object. On a
 * new game it instantiates every squad, pilot, mech, hire-pool and weapon object and names each
 * one by its index. On a loaded game StartedGame finds those same objects again by tag and by
 * those names. StartedGame then either seeds the starting pilots, mech and squads into the cruiser
 * or rebuilds the slot arrays from the survivors, after which five squad slots are boarded onto
 * the dropship. generate_nome and readname pass their results through the shared fields
 * generated_name and name_new_index, which callers read straight after each call, while OnGUI uses
 * a timer for the blinking prompt and a one-shot flag for the scene change.
 */
using UnityEngine;

[System.Serializable]
public class toIncision : MonoBehaviour
{
		/// <summary>
		/// Language index read from PlayerPrefs in Start. The branches in Start and OnGUI hold
		/// English, French, Italian, Russian, German and Spanish text for 0 to 5. Any other value
		/// leaves the weapon items unnamed in Start and draws no message text in OnGUI, while
		/// readname falls back to the English pilot names.
		/// </summary>
		public int LANG;
		public int brisanix = 0;
		public MonoBehaviour steamStats = null;
		public int sent_to_Steam = 0;
		public int undo_button = 0;
		public int varOffsetMap;
		public int Original_XP = 0;
		public Texture2D backGround;
		public Texture2D theWindow;
		public GameObject DropDif = null;
		public string oNome = "";
		public Texture2D black;
		public GameObject GUI_Inbox = null;
		public GameObject mailText = null;

		/// <summary>
		/// Name indices already given out for faction 0 by generate_nome, filled in order from
		/// name1 onward. A value of 0 marks an empty slot, so a drawn index of 0 always matches an
		/// empty slot and is redrawn while any slot is still 0. Once all 32 hold values, a new name
		/// is still produced but is no longer recorded.
		/// </summary>
		public int name1BlackTalons = 0; 
		public int name2BlackTalons = 0; 
		public int name3BlackTalons = 0;
		public int name4BlackTalons = 0;
		public int name5BlackTalons = 0;
		public int name6BlackTalons = 0;
		public int name7BlackTalons = 0;
		public int name8BlackTalons = 0;
		public int name9BlackTalons = 0;
		public int name10BlackTalons = 0;	
		public int name11BlackTalons = 0;
		public int name12BlackTalons = 0;
		public int name13BlackTalons = 0;
		public int name14BlackTalons = 0;
		public int name15BlackTalons = 0;
		public int name16BlackTalons = 0;
		public int name17BlackTalons = 0;
		public int name18BlackTalons = 0;
		public int name19BlackTalons = 0;
		public int name20BlackTalons = 0;	
		public int name21BlackTalons = 0;
		public int name22BlackTalons = 0;
		public int name23BlackTalons = 0;
		public int name24BlackTalons = 0;
		public int name25BlackTalons = 0;
		public int name26BlackTalons = 0;
		public int name27BlackTalons = 0;
		public int name28BlackTalons = 0;
		public int name29BlackTalons = 0;
		public int name30BlackTalons = 0;	
		public int name31BlackTalons = 0;
		public int name32BlackTalons = 0;	

		/// <summary>
		/// Same scheme for pilot names (faction 8), with eight slots where 0 means empty and
		/// indices drawn from 0 to 18.
		/// </summary>
		public int name1Pilot = 0; 
		public int name2Pilot = 0; 
		public int name3Pilot = 0;
		public int name4Pilot = 0;
		public int name5Pilot = 0;
		public int name6Pilot = 0;
		public int name7Pilot = 0;
		public int name8Pilot = 0;
	
		/// <summary>
		/// Output of generate_nome: the line read from the faction's name file and its index, with
		/// 800 added for pilot names, so index 5 gives 805. Callers must send both to a unit before
		/// the next generate_nome call overwrites them.
		/// </summary>
		public string generated_name;
		public int name_new_index = 0;
	
		public int ShowCruiser = 0;

		public int x, y;
		public int pselectX = -40;
		public int pselectY = -4;
		public int pselectX2 = 23;
		public int pselectY2 = -3;
		public int psizeX = 20;
		public int psizeY = 13;
		/// <summary>
		/// After Start this array holds 62 names in slots 0 to 61, and slots 62 to 69 stay null.
		/// </summary>
		public string[] ListaNomes = new string[70];
		public Font aFont16;
		public Font aFont14;
		public Font aFont12;
		public Font aFont8;
		public Font Xolo14;
		public Font BFont16;
		public Font BFont18;
		/// <summary>
		/// At the end of StartedGame these are copied from the Type and photoID_index of the squad
		/// in slot activeSquad_id, which is 0 there.
		/// </summary>
		public int squadID = 1;	
		public int photoID;
		public GameObject SquadPrefab=null;
		/// <summary>
		/// Squad slots, sized to match Total_num_Squads. The loops in Start and StartedGame run to
		/// Total_num_Squads rather than to the array length, so the two values must change
		/// together. On a new game, slot i holds the object named "Squad"+i.
		/// </summary>
		public GameObject[] mySquadPrefabs = new GameObject[42];
		/// <summary>
		/// The loops over both hire pools use the literal 15, not the array lengths.
		/// </summary>
		public GameObject[] mySquadforHire = new GameObject[15];
		public GameObject[] myMechforHire = new GameObject[15];	
		public int[] myCruiserUpgrades = new int[5];
		public int[] myEquipmentToBuy = new int[15];	
		public GameObject MechPrefab=null;
		/// <summary>
		/// Mech slots. StartedGame clears indices 0 to 7 one by one and matches the names Mech0 to
		/// Mech7 literally, so this size is tied to Total_num_Mechs and to those literals.
		/// </summary>
		public GameObject[] myMechPrefabs = new GameObject[8];
		/// <summary>
		/// Start creates ten pilot objects named Pilots_0 to Pilots_9, and the load path in
		/// StartedGame recognises dead pilots only by exactly those names.
		/// </summary>
		public GameObject[] myPilotsPrefabs = new GameObject[10];
		public int numMechWeapons = 28;
		public GameObject MechWeapons=null;
		/// <summary>
		/// Weapon and equipment items. Start and StartedGame both loop to the literal 28, which
		/// matches numMechWeapons.
		/// </summary>
		public GameObject[] myMechWeapons = new GameObject[28];
		public float counter_toLoad;
		public int activeSquad_id;
		/// <summary>
		/// numSquads_id holds the index of the last used squad slot: 11 after a new game, and the
		/// survivor count minus one after a load. numMech_id and num_Pilots hold counts instead.
		/// </summary>
		public int numSquads_id;
		public int activeMech_id;
		public int numMech_id;
		public int menuID;
		public int num_Pilots;
		public int activePilot_id;
		public int unitsBoarded = 0;
		public int Total_num_Squads = 42;
		public int Total_num_Mechs = 8;
		public int PlayerCredits = 2000;
		public int squadGenerated;
		public int mechGenerated;
		/// <summary>
		/// Target of PrepareSquad's messages. For a new game it must be assigned in the Inspector
		/// and carry a SquadsOnCruiser component, because StartedGame(0) reads that component from
		/// it. A loaded game replaces it with the dropship chosen in StartedGame.
		/// </summary>
		public GameObject cargoDropship = null;
		/// <summary>
		/// Vertical offset added to every message body line in OnGUI. At 80, the first body line
		/// sits at y 344.
		/// </summary>
		public int offY = 80;
		/// <summary>
		/// Set to 1 by the first left click in OnGUI. It stops the scene load from being requested
		/// twice and stops all drawing after that click.
		/// </summary>
		public int passar;
		/// <summary>
		/// Blink timer for the continue prompt. It collects Time.deltaTime in OnGUI, and each time
		/// it reaches 1.2 it goes back to 0 and showT flips between 0 and 1.
		/// </summary>
		public float time_to_flash = 0.0f;
		public int showT;

		/// <summary>
		/// Runs in this order: read the flag from SquadsOnCruiser, create the objects on a new
		/// game, set up the weapons in the current language, fill the name list, call StartedGame,
		/// board squads 6 to 10, then reset the dropship economy. The creation loops must come
		/// first, because StartedGame(0) sends its setup messages to these objects by slot.
		/// </summary>
		public void Start ()
		{
		  // GetInt returns 0 for a missing key, so a player who never picked a language gets the
		  // English texts.
		  LANG = PlayerPrefs.GetInt ("LANGUAGE");	
          int t = 0;		
		  varOffsetMap = -69;
		  float lastSfxVolume = PlayerPrefs.GetFloat ("MasterVolume");
		  int carrega_dados = 0;	
		  // Sets time to normal speed. OnGUI's blink timer adds Time.deltaTime, which stays 0 if
		  // an earlier scene left timeScale at 0, and the prompt would then never change state.
		  Time.timeScale = 1;
		  // Expects an object tagged Platoon_Load. If there is none, FindWithTag returns null and
		  // the GetComponent call on it throws.
		  GameObject myGameObject1 = GameObject.FindWithTag ("Platoon_Load");
		  SquadsOnCruiser Do = (SquadsOnCruiser)myGameObject1.GetComponent (typeof(SquadsOnCruiser));		
		  // Any non-zero Loaded value takes the loaded-game path. If the object has no
		  // SquadsOnCruiser component, carrega_dados stays 0 and the new-game path runs.
		  if (Do) {
				if (Do.Loaded == 0)
					carrega_dados = 0;
				else
					carrega_dados = 1;
		  }
          // New game only: 42 squads are created at the origin and named Squad0 to Squad41.
          // StartedGame's load path finds squads with GameObject.Find by exactly these names, so
          // renaming them breaks reloading.
          if (carrega_dados == 0) {	
				for (int i=0; i<Total_num_Squads; i++) {			
						mySquadPrefabs [i] = (GameObject)Instantiate (SquadPrefab, new Vector3 (0, 0, 0), Quaternion.identity);
						mySquadPrefabs [i].name = "Squad" + i;
				}
		  }
		  if (carrega_dados == 0) {
				// The hire pool gets 15 squads named Squad_to_Hire_0 to Squad_to_Hire_14, each
				// sent "Hiring", and 15 mechs named Mech_to_Hire_0 to Mech_to_Hire_14. A loaded
				// game finds them again under the same names.
				for (int i=0; i<15; i++) {			
						mySquadforHire [i] = (GameObject)Instantiate (SquadPrefab, new Vector3 (0, 0, 0), Quaternion.identity);
						mySquadforHire [i].name = "Squad_to_Hire_" + i;
						mySquadforHire [i].SendMessage ("Hiring");
				}
			                        for (int i=0; i<15; i++) {			
						myMechforHire [i] = (GameObject)Instantiate (MechPrefab, new Vector3 (0, 0, 0), Quaternion.identity);
						myMechforHire [i].name = "Mech_to_Hire_" + i;			
				}		
		  }
	      // This runs on loaded games too, so the equipment purchase list is reset to -1 in every
	      // slot on each start.
	      for (int i=0; i<15; i++) 
                 myEquipmentToBuy [i] = -1;
		  if (carrega_dados == 0) {
				// Pilots are built from the squad prefab and switched to pilot mode with setPilot
				// 1. StartedGame later tells pilots and squads apart by the tsquad Pilot field,
				// which separates the two within the same SquadDeploy search.
				for (int i=0; i<10; i++) {			
						myPilotsPrefabs [i] = (GameObject)Instantiate (SquadPrefab, new Vector3 (0, 0, 0), Quaternion.identity);
						myPilotsPrefabs [i].SendMessage ("setPilot", 1);
						myPilotsPrefabs [i].name = "Pilots_" + i;			
				}
		  }
		
		  if (carrega_dados == 0) {
				// Mechs are named Mech0 to Mech7. StartedGame's load path matches these exact
				// names when it rebuilds and reorders the mech slots.
				for (int i=0; i<Total_num_Mechs; i++) {
						myMechPrefabs [i] = (GameObject)Instantiate (MechPrefab, new Vector3 (0, 0, 0), Quaternion.identity);
						myMechPrefabs [i].name = "Mech" + i;	
				}
		  }	
		
		  if (carrega_dados == 0) {
				// The weapon items are created, then set up only in the branch for the current
				// LANG, so their names stay in one language for the rest of the session. With LANG
				// outside 0 to 5 they are created but get no name, no activation and no weapon or
				// equipment role.
				for (int i=0; i<28; i++) {
						myMechWeapons [i] = (GameObject)Instantiate (MechWeapons, new Vector3 (0, 0, 0), Quaternion.identity);
						myMechWeapons [i].name = "MechWeapon_" + i;	
				}
		
				// Every language branch uses the same layout. Slots 0 to 5 are weapons
				// (setWeapon). Slots 6 to 11 are equipment (setEquip) with IDs 1 to 6 and weights
				// 1, 2, 3, 1, 2, 3. Slot 13 is the empty weapon choice and slot 14 the empty
				// equipment choice, with ID 8 and weight 0. Only slots 0 to 11, 13 and 14 get
				// messages here, and any change to IDs or weights has to be repeated in all six
				// branches.
				if (LANG == 0) {
						myMechWeapons [0].SendMessage ("setName", "HP BALLISTIC");
						myMechWeapons [0].SendMessage ("Activate");
						myMechWeapons [0].SendMessage ("setWeapon");
						myMechWeapons [1].SendMessage ("setName", "LIGHT LASER");
						myMechWeapons [1].SendMessage ("Activate");
						myMechWeapons [1].SendMessage ("setWeapon");
						myMechWeapons [2].SendMessage ("setName", "AUTOCANNON");
						myMechWeapons [2].SendMessage ("Activate");
						myMechWeapons [2].SendMessage ("setWeapon");
						myMechWeapons [3].SendMessage ("setName", "PARTICLE BEAM");
						myMechWeapons [3].SendMessage ("Activate");
						myMechWeapons [3].SendMessage ("setWeapon");		
						myMechWeapons [4].SendMessage ("setName", "M12 LAUNCHER");
						myMechWeapons [4].SendMessage ("Activate");
						myMechWeapons [4].SendMessage ("setWeapon");
						myMechWeapons [5].SendMessage ("setName", "PLASMA HK1");
						myMechWeapons [5].SendMessage ("Activate");
						myMechWeapons [5].SendMessage ("setWeapon");
						myMechWeapons [6].SendMessage ("setName", "TG I");
						myMechWeapons [6].SendMessage ("Activate");
						myMechWeapons [6].SendMessage ("setEquip");
						myMechWeapons [6].SendMessage ("setID", 1);	
						myMechWeapons [6].SendMessage ("setWeight", 1);		
						myMechWeapons [7].SendMessage ("setName", "TG II");
						myMechWeapons [7].SendMessage ("Activate");
						myMechWeapons [7].SendMessage ("setEquip");
						myMechWeapons [7].SendMessage ("setID", 2);		
						myMechWeapons [7].SendMessage ("setWeight", 2);	
						myMechWeapons [8].SendMessage ("setName", "TG III");
						myMechWeapons [8].SendMessage ("Activate");
						myMechWeapons [8].SendMessage ("setEquip");
						myMechWeapons [8].SendMessage ("setID", 3);	
						myMechWeapons [8].SendMessage ("setWeight", 3);		
						myMechWeapons [9].SendMessage ("setName", "SG I");
						myMechWeapons [9].SendMessage ("Activate");
						myMechWeapons [9].SendMessage ("setEquip");
						myMechWeapons [9].SendMessage ("setID", 4);		
						myMechWeapons [9].SendMessage ("setWeight", 1);	
						myMechWeapons [10].SendMessage ("setName", "SG II");
						myMechWeapons [10].SendMessage ("Activate");
						myMechWeapons [10].SendMessage ("setEquip");
						myMechWeapons [10].SendMessage ("setID", 5);	
						myMechWeapons [10].SendMessage ("setWeight", 2);					
						myMechWeapons [11].SendMessage ("setName", "SG III");
						myMechWeapons [11].SendMessage ("Activate");
						myMechWeapons [11].SendMessage ("setEquip");
						myMechWeapons [11].SendMessage ("setID", 6);	
						myMechWeapons [11].SendMessage ("setWeight", 3);	
						myMechWeapons [13].SendMessage ("setName", "NONE");
						myMechWeapons [13].SendMessage ("Activate");
						myMechWeapons [13].SendMessage ("setWeapon");
						myMechWeapons [14].SendMessage ("setName", "NONE");
						myMechWeapons [14].SendMessage ("Activate");
						myMechWeapons [14].SendMessage ("setEquip");
						myMechWeapons [14].SendMessage ("setID", 8);	
						myMechWeapons [14].SendMessage ("setWeight", 0);
			

		        }  else if (LANG == 1) {
							// French names. The slot roles, IDs and weights are the same as in the
							// English branch.
							myMechWeapons [0].SendMessage ("setName", "CANON LOURD");
							myMechWeapons [0].SendMessage ("Activate");
							myMechWeapons [0].SendMessage ("setWeapon");
							myMechWeapons [1].SendMessage ("setName", "LASER LÉGER");
							myMechWeapons [1].SendMessage ("Activate");
							myMechWeapons [1].SendMessage ("setWeapon");
							myMechWeapons [2].SendMessage ("setName", "CANON AUTO.");
							myMechWeapons [2].SendMessage ("Activate");
							myMechWeapons [2].SendMessage ("setWeapon");
							myMechWeapons [3].SendMessage ("setName", "CANON PARTICULE");
							myMechWeapons [3].SendMessage ("Activate");
							myMechWeapons [3].SendMessage ("setWeapon");		
							myMechWeapons [4].SendMessage ("setName", "LANCE-MISSILES");
							myMechWeapons [4].SendMessage ("Activate");
							myMechWeapons [4].SendMessage ("setWeapon");
							myMechWeapons [5].SendMessage ("setName", "PLASMA HK1");
							myMechWeapons [5].SendMessage ("Activate");
							myMechWeapons [5].SendMessage ("setWeapon");
							myMechWeapons [6].SendMessage ("setName", "SVA I");
							myMechWeapons [6].SendMessage ("Activate");
							myMechWeapons [6].SendMessage ("setEquip");
							myMechWeapons [6].SendMessage ("setID", 1);	
							myMechWeapons [6].SendMessage ("setWeight", 1);		
							myMechWeapons [7].SendMessage ("setName", "SVA II");
							myMechWeapons [7].SendMessage ("Activate");
							myMechWeapons [7].SendMessage ("setEquip");
							myMechWeapons [7].SendMessage ("setID", 2);		
							myMechWeapons [7].SendMessage ("setWeight", 2);	
							myMechWeapons [8].SendMessage ("setName", "SVA III");
							myMechWeapons [8].SendMessage ("Activate");
							myMechWeapons [8].SendMessage ("setEquip");
							myMechWeapons [8].SendMessage ("setID", 3);	
							myMechWeapons [8].SendMessage ("setWeight", 3);		
							myMechWeapons [9].SendMessage ("setName", "GB I");
							myMechWeapons [9].SendMessage ("Activate");
							myMechWeapons [9].SendMessage ("setEquip");
							myMechWeapons [9].SendMessage ("setID", 4);		
							myMechWeapons [9].SendMessage ("setWeight", 1);	
							myMechWeapons [10].SendMessage ("setName", "GB II");
							myMechWeapons [10].SendMessage ("Activate");
							myMechWeapons [10].SendMessage ("setEquip");
							myMechWeapons [10].SendMessage ("setID", 5);	
							myMechWeapons [10].SendMessage ("setWeight", 2);					
							myMechWeapons [11].SendMessage ("setName", "GB III");
							myMechWeapons [11].SendMessage ("Activate");
							myMechWeapons [11].SendMessage ("setEquip");
							myMechWeapons [11].SendMessage ("setID", 6);	
							myMechWeapons [11].SendMessage ("setWeight", 3);	
							myMechWeapons [13].SendMessage ("setName", "AUCUN");
							myMechWeapons [13].SendMessage ("Activate");
							myMechWeapons [13].SendMessage ("setWeapon");
							myMechWeapons [14].SendMessage ("setName", "AUCUN");
							myMechWeapons [14].SendMessage ("Activate");
							myMechWeapons [14].SendMessage ("setEquip");
							myMechWeapons [14].SendMessage ("setID", 8);	
							myMechWeapons [14].SendMessage ("setWeight", 0);
				} else if (LANG == 2) {
							myMechWeapons [0].SendMessage ("setName", "C. PESANTE");
							myMechWeapons [0].SendMessage ("Activate");
							myMechWeapons [0].SendMessage ("setWeapon");
							myMechWeapons [1].SendMessage ("setName", "LASER LEGGERO");
							myMechWeapons [1].SendMessage ("Activate");
							myMechWeapons [1].SendMessage ("setWeapon");
							myMechWeapons [2].SendMessage ("setName", "C. AUTOMATICO");
							myMechWeapons [2].SendMessage ("Activate");
							myMechWeapons [2].SendMessage ("setWeapon");
							myMechWeapons [3].SendMessage ("setName", "C. PARTICELLARE");
							myMechWeapons [3].SendMessage ("Activate");
							myMechWeapons [3].SendMessage ("setWeapon");		
							myMechWeapons [4].SendMessage ("setName", "LANCIAMISSILI");
							myMechWeapons [4].SendMessage ("Activate");
							myMechWeapons [4].SendMessage ("setWeapon");
							myMechWeapons [5].SendMessage ("setName", "C. AL PLASMA");
							myMechWeapons [5].SendMessage ("Activate");
							myMechWeapons [5].SendMessage ("setWeapon");
							myMechWeapons [6].SendMessage ("setName", "PM I");
							myMechWeapons [6].SendMessage ("Activate");
							myMechWeapons [6].SendMessage ("setEquip");
							myMechWeapons [6].SendMessage ("setID", 1);	
							myMechWeapons [6].SendMessage ("setWeight", 1);		
							myMechWeapons [7].SendMessage ("setName", "PM II");
							myMechWeapons [7].SendMessage ("Activate");
							myMechWeapons [7].SendMessage ("setEquip");
							myMechWeapons [7].SendMessage ("setID", 2);		
							myMechWeapons [7].SendMessage ("setWeight", 2);	
							myMechWeapons [8].SendMessage ("setName", "PM III");
							myMechWeapons [8].SendMessage ("Activate");
							myMechWeapons [8].SendMessage ("setEquip");
							myMechWeapons [8].SendMessage ("setID", 3);	
							myMechWeapons [8].SendMessage ("setWeight", 3);		
							myMechWeapons [9].SendMessage ("setName", "GS I");
							myMechWeapons [9].SendMessage ("Activate");
							myMechWeapons [9].SendMessage ("setEquip");
							myMechWeapons [9].SendMessage ("setID", 4);		
							myMechWeapons [9].SendMessage ("setWeight", 1);	
							myMechWeapons [10].SendMessage ("setName", "GS II");
							myMechWeapons [10].SendMessage ("Activate");
							myMechWeapons [10].SendMessage ("setEquip");
							myMechWeapons [10].SendMessage ("setID", 5);	
							myMechWeapons [10].SendMessage ("setWeight", 2);					
							myMechWeapons [11].SendMessage ("setName", "GS III");
							myMechWeapons [11].SendMessage ("Activate");
							myMechWeapons [11].SendMessage ("setEquip");
							myMechWeapons [11].SendMessage ("setID", 6);	
							myMechWeapons [11].SendMessage ("setWeight", 3);	
							myMechWeapons [13].SendMessage ("setName", "VUOTO");
							myMechWeapons [13].SendMessage ("Activate");
							myMechWeapons [13].SendMessage ("setWeapon");
							myMechWeapons [14].SendMessage ("setName", "VUOTO");
							myMechWeapons [14].SendMessage ("Activate");
							myMechWeapons [14].SendMessage ("setEquip");
							myMechWeapons [14].SendMessage ("setID", 8);	
							myMechWeapons [14].SendMessage ("setWeight", 0);
				} else if (LANG == 3) {
							// Russian names. The layout matches the other branches. Slot 13
							// receives two setName messages in a row before activation.
							myMechWeapons [0].SendMessage ("setName", "ТЯЖЕЛАЯ ПУШКА");
							myMechWeapons [0].SendMessage ("Activate");
							myMechWeapons [0].SendMessage ("setWeapon");
							myMechWeapons [1].SendMessage ("setName", "МАЛЫЙ ЛАЗЕР");
							myMechWeapons [1].SendMessage ("Activate");
							myMechWeapons [1].SendMessage ("setWeapon");
							myMechWeapons [2].SendMessage ("setName", "АВТОМАТ. ПУШКА");
							myMechWeapons [2].SendMessage ("Activate");
							myMechWeapons [2].SendMessage ("setWeapon");
							myMechWeapons [3].SendMessage ("setName", "ЛУЧЕВАЯ ПУШКА");
							myMechWeapons [3].SendMessage ("Activate");
							myMechWeapons [3].SendMessage ("setWeapon");		
							myMechWeapons [4].SendMessage ("setName", "ПУСК. УСТАНОВКА");
							myMechWeapons [4].SendMessage ("Activate");
							myMechWeapons [4].SendMessage ("setWeapon");
							myMechWeapons [5].SendMessage ("setName", "ПЛАЗМЕН. ПУШКА");
							myMechWeapons [5].SendMessage ("Activate");
							myMechWeapons [5].SendMessage ("setWeapon");
							myMechWeapons [6].SendMessage ("setName", "С.п. I");
							myMechWeapons [6].SendMessage ("Activate");
							myMechWeapons [6].SendMessage ("setEquip");
							myMechWeapons [6].SendMessage ("setID", 1);	
							myMechWeapons [6].SendMessage ("setWeight", 1);		
							myMechWeapons [7].SendMessage ("setName", "С.п. II");
							myMechWeapons [7].SendMessage ("Activate");
							myMechWeapons [7].SendMessage ("setEquip");
							myMechWeapons [7].SendMessage ("setID", 2);		
							myMechWeapons [7].SendMessage ("setWeight", 2);	
							myMechWeapons [8].SendMessage ("setName", "С.п. III");
							myMechWeapons [8].SendMessage ("Activate");
							myMechWeapons [8].SendMessage ("setEquip");
							myMechWeapons [8].SendMessage ("setID", 3);	
							myMechWeapons [8].SendMessage ("setWeight", 3);		
							myMechWeapons [9].SendMessage ("setName", "Г.щ. I");
							myMechWeapons [9].SendMessage ("Activate");
							myMechWeapons [9].SendMessage ("setEquip");
							myMechWeapons [9].SendMessage ("setID", 4);		
							myMechWeapons [9].SendMessage ("setWeight", 1);	
							myMechWeapons [10].SendMessage ("setName", "Г.щ. II");
							myMechWeapons [10].SendMessage ("Activate");
							myMechWeapons [10].SendMessage ("setEquip");
							myMechWeapons [10].SendMessage ("setID", 5);	
							myMechWeapons [10].SendMessage ("setWeight", 2);					
							myMechWeapons [11].SendMessage ("setName", "Г.щ. III");
							myMechWeapons [11].SendMessage ("Activate");
							myMechWeapons [11].SendMessage ("setEquip");
							myMechWeapons [11].SendMessage ("setID", 6);	
							myMechWeapons [11].SendMessage ("setWeight", 3);	
							myMechWeapons [13].SendMessage ("setName", "ПУСТО");
							myMechWeapons [13].SendMessage ("setName", "-");
							myMechWeapons [13].SendMessage ("Activate");
							myMechWeapons [13].SendMessage ("setWeapon");
							myMechWeapons [14].SendMessage ("setName", "-");
							myMechWeapons [14].SendMessage ("Activate");
							myMechWeapons [14].SendMessage ("setEquip");
							myMechWeapons [14].SendMessage ("setID", 8);	
							myMechWeapons [14].SendMessage ("setWeight", 0);
				} else if (LANG == 4) {
							myMechWeapons [0].SendMessage ("setName", "S. GESCHÜTZ");
							myMechWeapons [0].SendMessage ("Activate");
							myMechWeapons [0].SendMessage ("setWeapon");
							myMechWeapons [1].SendMessage ("setName", "LEICHTER LASER");
							myMechWeapons [1].SendMessage ("Activate");
							myMechWeapons [1].SendMessage ("setWeapon");
							myMechWeapons [2].SendMessage ("setName", "AUTOKANONE");
							myMechWeapons [2].SendMessage ("Activate");
							myMechWeapons [2].SendMessage ("setWeapon");
							myMechWeapons [3].SendMessage ("setName", "PARTIKELKANONE");
							myMechWeapons [3].SendMessage ("Activate");
							myMechWeapons [3].SendMessage ("setWeapon");		
							myMechWeapons [4].SendMessage ("setName", "RAKETENWERFER");
							myMechWeapons [4].SendMessage ("Activate");
							myMechWeapons [4].SendMessage ("setWeapon");
							myMechWeapons [5].SendMessage ("setName", "PLASMAGESCHÜTZ");
							myMechWeapons [5].SendMessage ("Activate");
							myMechWeapons [5].SendMessage ("setWeapon");
							myMechWeapons [6].SendMessage ("setName", "ZS I");
							myMechWeapons [6].SendMessage ("Activate");
							myMechWeapons [6].SendMessage ("setEquip");
							myMechWeapons [6].SendMessage ("setID", 1);	
							myMechWeapons [6].SendMessage ("setWeight", 1);		
							myMechWeapons [7].SendMessage ("setName", "ZS II");
							myMechWeapons [7].SendMessage ("Activate");
							myMechWeapons [7].SendMessage ("setEquip");
							myMechWeapons [7].SendMessage ("setID", 2);		
							myMechWeapons [7].SendMessage ("setWeight", 2);	
							myMechWeapons [8].SendMessage ("setName", "ZS III");
							myMechWeapons [8].SendMessage ("Activate");
							myMechWeapons [8].SendMessage ("setEquip");
							myMechWeapons [8].SendMessage ("setID", 3);	
							myMechWeapons [8].SendMessage ("setWeight", 3);		
							myMechWeapons [9].SendMessage ("setName", "SG I");
							myMechWeapons [9].SendMessage ("Activate");
							myMechWeapons [9].SendMessage ("setEquip");
							myMechWeapons [9].SendMessage ("setID", 4);		
							myMechWeapons [9].SendMessage ("setWeight", 1);	
							myMechWeapons [10].SendMessage ("setName", "SG II");
							myMechWeapons [10].SendMessage ("Activate");
							myMechWeapons [10].SendMessage ("setEquip");
							myMechWeapons [10].SendMessage ("setID", 5);	
							myMechWeapons [10].SendMessage ("setWeight", 2);					
							myMechWeapons [11].SendMessage ("setName", "SG III");
							myMechWeapons [11].SendMessage ("Activate");
							myMechWeapons [11].SendMessage ("setEquip");
							myMechWeapons [11].SendMessage ("setID", 6);	
							myMechWeapons [11].SendMessage ("setWeight", 3);	
							myMechWeapons [13].SendMessage ("setName", "LEER");
							myMechWeapons [13].SendMessage ("Activate");
							myMechWeapons [13].SendMessage ("setWeapon");
							myMechWeapons [14].SendMessage ("setName", "LEER");
							myMechWeapons [14].SendMessage ("Activate");
							myMechWeapons [14].SendMessage ("setEquip");
							myMechWeapons [14].SendMessage ("setID", 8);	
							myMechWeapons [14].SendMessage ("setWeight", 0);
				} else if (LANG == 5) {
							myMechWeapons [0].SendMessage ("setName", "CAÑÓN PESADO");
							myMechWeapons [0].SendMessage ("Activate");
							myMechWeapons [0].SendMessage ("setWeapon");
							myMechWeapons [1].SendMessage ("setName", "LÁSER LIGERO");
							myMechWeapons [1].SendMessage ("Activate");
							myMechWeapons [1].SendMessage ("setWeapon");
							myMechWeapons [2].SendMessage ("setName", "C. AUTOMÁTICO");
							myMechWeapons [2].SendMessage ("Activate");
							myMechWeapons [2].SendMessage ("setWeapon");
							myMechWeapons [3].SendMessage ("setName", "C. PARTÍCULAS");
							myMechWeapons [3].SendMessage ("Activate");
							myMechWeapons [3].SendMessage ("setWeapon");		
							myMechWeapons [4].SendMessage ("setName", "LANZA-MISILES");
							myMechWeapons [4].SendMessage ("Activate");
							myMechWeapons [4].SendMessage ("setWeapon");
							myMechWeapons [5].SendMessage ("setName", "C. DE PLASMA");
							myMechWeapons [5].SendMessage ("Activate");
							myMechWeapons [5].SendMessage ("setWeapon");
							myMechWeapons [6].SendMessage ("setName", "SSO I");
							myMechWeapons [6].SendMessage ("Activate");
							myMechWeapons [6].SendMessage ("setEquip");
							myMechWeapons [6].SendMessage ("setID", 1);	
							myMechWeapons [6].SendMessage ("setWeight", 1);		
							myMechWeapons [7].SendMessage ("setName", "SSO II");
							myMechWeapons [7].SendMessage ("Activate");
							myMechWeapons [7].SendMessage ("setEquip");
							myMechWeapons [7].SendMessage ("setID", 2);		
							myMechWeapons [7].SendMessage ("setWeight", 2);	
							myMechWeapons [8].SendMessage ("setName", "SSO III");
							myMechWeapons [8].SendMessage ("Activate");
							myMechWeapons [8].SendMessage ("setEquip");
							myMechWeapons [8].SendMessage ("setID", 3);	
							myMechWeapons [8].SendMessage ("setWeight", 3);		
							myMechWeapons [9].SendMessage ("setName", "GE I");
							myMechWeapons [9].SendMessage ("Activate");
							myMechWeapons [9].SendMessage ("setEquip");
							myMechWeapons [9].SendMessage ("setID", 4);		
							myMechWeapons [9].SendMessage ("setWeight", 1);	
							myMechWeapons [10].SendMessage ("setName", "GE II");
							myMechWeapons [10].SendMessage ("Activate");
							myMechWeapons [10].SendMessage ("setEquip");
							myMechWeapons [10].SendMessage ("setID", 5);	
							myMechWeapons [10].SendMessage ("setWeight", 2);					
							myMechWeapons [11].SendMessage ("setName", "GE III");
							myMechWeapons [11].SendMessage ("Activate");
							myMechWeapons [11].SendMessage ("setEquip");
							myMechWeapons [11].SendMessage ("setID", 6);	
							myMechWeapons [11].SendMessage ("setWeight", 3);	
							myMechWeapons [13].SendMessage ("setName", "VACÍO");
							myMechWeapons [13].SendMessage ("Activate");
							myMechWeapons [13].SendMessage ("setWeapon");
							myMechWeapons [14].SendMessage ("setName", "VACÍO");
							myMechWeapons [14].SendMessage ("Activate");
							myMechWeapons [14].SendMessage ("setEquip");
							myMechWeapons [14].SendMessage ("setID", 8);	
							myMechWeapons [14].SendMessage ("setWeight", 0);
				}
								

		  }
		  // Filled on every start, for both new and loaded games. The literal indices stop at 61
		  // inside a 70-slot array.
		  ListaNomes [0] = "Arron";
		  ListaNomes [1] = "Avery";
		  ListaNomes [2] = "Branden";
		  ListaNomes [3] = "Carter";
		  ListaNomes [4] = "Chas";
		  ListaNomes [5] = "Cole";
		  ListaNomes [6] = "Darius";
		  ListaNomes [7] = "Darron";
		  ListaNomes [8] = "Dillon";
		  ListaNomes [9] = "Erich";
		  ListaNomes [10] = "Gavin";
		  ListaNomes [11] = "Hal";
		  ListaNomes [12] = "Hayden";
		  ListaNomes [13] = "Hank";
		  ListaNomes [14] = "Hoyt";
		  ListaNomes [15] = "Hunter";
		  ListaNomes [16] = "Jason";
		  ListaNomes [17] = "Jonas";
		  ListaNomes [18] = "Leif";
		  ListaNomes [19] = "Lucius";
		  ListaNomes [20] = "Malik";
		  ListaNomes [21] = "Mathias";
		  ListaNomes [22] = "Michal";
		  ListaNomes [23] = "Nolan";
		  ListaNomes [24] = "Porter";
		  ListaNomes [25] = "Quinton";
		  ListaNomes [26] = "Raphael";
		  ListaNomes [27] = "Thadeus";
		  ListaNomes [28] = "Walker";
		  ListaNomes [29] = "Weston";
		  ListaNomes [30] = "Vance";
		  ListaNomes [31] = "Russ";
		  ListaNomes [32] = "Cardin";
		  ListaNomes [33] = "Anolev";
		  ListaNomes [34] = "Roman";
		  ListaNomes [35] = "Capras";
		  ListaNomes [36] = "Reyner";
		  ListaNomes [37] = "Lebrowski";
		  ListaNomes [38] = "Sakka";
		  ListaNomes [39] = "Dietz";
		  ListaNomes [40] = "Kunken";
		  ListaNomes [41] = "Korvo";
		  ListaNomes [42] = "Lazar";
		  ListaNomes [43] = "Steiger";
		  ListaNomes [44] = "Vichko";
		  ListaNomes [45] = "Riley";
		  ListaNomes [46] = "McCallany";
		  ListaNomes [47] = "McBride";
		  ListaNomes [48] = "Yuan";
		  ListaNomes [49] = "Dixon";
		  ListaNomes [50] = "Dowell";
		  ListaNomes [51] = "Mansoon";
		  ListaNomes [52] = "Deruno";
		  ListaNomes [53] = "Locke";
		  ListaNomes [54] = "Markell";
		  ListaNomes [55] = "Frakes";
		  ListaNomes [56] = "Shane";
		  ListaNomes [57] = "Dunn";
		  ListaNomes [58] = "Veliky";
		  ListaNomes [59] = "Tcheva";
		  ListaNomes [60] = "Doversky";
		  ListaNomes [61] = "Carver";
				
		  // StartedGame expects the slot arrays to be filled already: on a new game by the
		  // creation loops above, and on a load by its own tag and name search. It also sets
		  // cargoDropship on a load, which PrepareSquad below depends on.
		  StartedGame (carrega_dados);
		  // Clearing Loaded here means a later Start that finds the same component takes the
		  // new-game path, unless Loaded is set to non-zero again before then.
		  Do.Loaded = 0;
		  // Boards squad slots 6 to 10 onto cargoDropship. On a load, StartedGame has already
		  // repacked mySquadPrefabs, so these are slots 6 to 10 of the repacked array, not fixed
		  // objects. Every one of those slots must be non-null.
		  PrepareSquad (6);
		  PrepareSquad (7);
		  PrepareSquad (8);
		  PrepareSquad (9);
		  PrepareSquad (10);
		
		  // The dropship economy is reset on both paths: level 0, credits 2000, tree level 0, pay
		  // 4000. The Dropship_Cargo component is taken from the first object FindWithTag returns
		  // for Platoon_Load, and that object must carry one.
		  GameObject myDropShips = null;
		  myDropShips = GameObject.FindWithTag ("Platoon_Load");
		  Dropship_Cargo Vaisseau = (Dropship_Cargo)myDropShips.GetComponent (typeof(Dropship_Cargo));
		
		  Vaisseau.current_level = 0;
		  Vaisseau.currentCredits = 2000;
		  Vaisseau.current_Tree_level = 0;
		  Vaisseau.current_pay = 4000;
		  // Shadow distance is set in world units on every start of this scene.
		  QualitySettings.shadowDistance = 150; //150 
	}

	/// <summary>
	/// Boards one squad slot. The squad is flagged boarded, then handed to the dropship through
	/// Add_Cargo, and only then is RemoveFromCruiser sent with no argument, so the dropship's
	/// handler acts after the squad has been added as cargo. val must be between 0 and 41, and
	/// cargoDropship must be set.
	/// </summary>
	public void PrepareSquad (int val)
	{
		mySquadPrefabs [val].SendMessage ("setBoarded", 1);
		cargoDropship.SendMessage ("Add_Cargo", mySquadPrefabs [val]);
		cargoDropship.SendMessage ("RemoveFromCruiser");
	}	

	/// <summary>
	/// Draws a random name index for faction 0 or 8 that none of that faction's slots holds,
	/// records it in the first empty slot, and publishes it in name_new_index and generated_name.
	/// faction is compared with object.Equals, so only a boxed int 0 or 8 matches. Any other value,
	/// such as a long or a string, does nothing and leaves both output fields unchanged from the
	/// previous call.
	/// </summary>
	public void generate_nome (object faction)
	{
		if (object.Equals (faction, 0)) {
			// Random.Range with int arguments excludes the maximum, so indices run from 0 to 60.
			// The faction 0 name file therefore needs at least 61 lines, or readname throws on a
			// high draw.
			int newNameIndex = Random.Range (0, 61);
			int foundExactName = 0;
			// A collision is retried by calling the method again rather than by looping, so each
			// retry adds a call frame. Retries grow more likely as the slots fill. For example,
			// with 20 distinct indices recorded and at least one slot still 0, 21 of the 61
			// possible values are rejected.
			if (newNameIndex == name1BlackTalons ||
					newNameIndex == name2BlackTalons ||
					newNameIndex == name3BlackTalons ||
					newNameIndex == name4BlackTalons ||
					newNameIndex == name5BlackTalons ||
					newNameIndex == name6BlackTalons ||
					newNameIndex == name7BlackTalons ||
					newNameIndex == name8BlackTalons ||
					newNameIndex == name9BlackTalons ||
					newNameIndex == name10BlackTalons ||
					newNameIndex == name11BlackTalons ||
					newNameIndex == name12BlackTalons ||
					newNameIndex == name13BlackTalons ||
					newNameIndex == name14BlackTalons ||
					newNameIndex == name15BlackTalons ||
					newNameIndex == name16BlackTalons ||
					newNameIndex == name17BlackTalons ||
					newNameIndex == name18BlackTalons ||
					newNameIndex == name19BlackTalons ||
					newNameIndex == name20BlackTalons ||
					newNameIndex == name21BlackTalons ||
					newNameIndex == name22BlackTalons ||
					newNameIndex == name23BlackTalons ||
					newNameIndex == name24BlackTalons ||
					newNameIndex == name25BlackTalons ||
					newNameIndex == name26BlackTalons ||
					newNameIndex == name27BlackTalons ||
					newNameIndex == name28BlackTalons ||
					newNameIndex == name29BlackTalons ||
					newNameIndex == name30BlackTalons ||
					newNameIndex == name31BlackTalons ||
					newNameIndex == name32BlackTalons) {
				generate_nome (0);
			} else {
			
				// Logs the accepted index and only the first eight faction 0 slots.
				Debug.Log ("**** ENTROU **** name_bt -->" + newNameIndex + "");
				Debug.Log ("name1BlackTalons -->" + name1BlackTalons + "");
				Debug.Log ("name2BlackTalons -->" + name2BlackTalons + "");
				Debug.Log ("name3BlackTalons -->" + name3BlackTalons + "");
				Debug.Log ("name4BlackTalons -->" + name4BlackTalons + "");
				Debug.Log ("name5BlackTalons -->" + name5BlackTalons + "");
				Debug.Log ("name6BlackTalons -->" + name6BlackTalons + "");
				Debug.Log ("name7BlackTalons -->" + name7BlackTalons + "");
				Debug.Log ("name8BlackTalons -->" + name8BlackTalons + "");
			
					
				// The first slot still at 0, checked from name1 to name32, takes the index. If
				// none is empty nothing is stored, but the name below is still produced and
				// published.
				if (name1BlackTalons == 0) {
					name1BlackTalons = newNameIndex;	
				} else if (name2BlackTalons == 0) {
					name2BlackTalons = newNameIndex;	
				} else if (name3BlackTalons == 0) {
					name3BlackTalons = newNameIndex;	
				} else if (name4BlackTalons == 0) {
					name4BlackTalons = newNameIndex;	
				} else if (name5BlackTalons == 0) {
					name5BlackTalons = newNameIndex;	
				} else if (name6BlackTalons == 0) {
					name6BlackTalons = newNameIndex;	
				} else if (name7BlackTalons == 0) {
					name7BlackTalons = newNameIndex;	
				} else if (name8BlackTalons == 0) {
					name8BlackTalons = newNameIndex;	
				} else if (name9BlackTalons == 0) {
					name9BlackTalons = newNameIndex;	
				} else if (name10BlackTalons == 0) {
					name10BlackTalons = newNameIndex;	
				} else if (name11BlackTalons == 0) {
					name11BlackTalons = newNameIndex;	
				} else if (name12BlackTalons == 0) {
					name12BlackTalons = newNameIndex;	
				} else if (name13BlackTalons == 0) {
					name13BlackTalons = newNameIndex;	
				} else if (name14BlackTalons == 0) {
					name14BlackTalons = newNameIndex;	
				} else if (name15BlackTalons == 0) {
					name15BlackTalons = newNameIndex;	
				} else if (name16BlackTalons == 0) {
					name16BlackTalons = newNameIndex;	
				} else if (name17BlackTalons == 0) {
					name17BlackTalons = newNameIndex;	
				} else if (name18BlackTalons == 0) {
					name18BlackTalons = newNameIndex;	
				} else if (name19BlackTalons == 0) {
					name19BlackTalons = newNameIndex;	
				} else if (name20BlackTalons == 0) {
					name20BlackTalons = newNameIndex;	
				} else if (name21BlackTalons == 0) {
					name21BlackTalons = newNameIndex;	
				} else if (name22BlackTalons == 0) {
					name22BlackTalons = newNameIndex;	
				} else if (name23BlackTalons == 0) {
					name23BlackTalons = newNameIndex;	
				} else if (name24BlackTalons == 0) {
					name24BlackTalons = newNameIndex;	
				} else if (name25BlackTalons == 0) {
					name25BlackTalons = newNameIndex;	
				} else if (name26BlackTalons == 0) {
					name26BlackTalons = newNameIndex;	
				} else if (name27BlackTalons == 0) {
					name27BlackTalons = newNameIndex;	
				} else if (name28BlackTalons == 0) {
					name28BlackTalons = newNameIndex;	
				} else if (name29BlackTalons == 0) {
					name29BlackTalons = newNameIndex;	
				} else if (name30BlackTalons == 0) {
					name30BlackTalons = newNameIndex;	
				} else if (name31BlackTalons == 0) {
					name31BlackTalons = newNameIndex;	
				} else if (name32BlackTalons == 0) {
					name32BlackTalons = newNameIndex;	
				} 
																														
						
			
				// For faction 0 the published index is the raw line number, unlike pilot names,
				// which get 800 added.
				name_new_index = newNameIndex;
				generated_name = readname (0, newNameIndex);
			
				Debug.Log ("Gerado!!, name_bt ->" + newNameIndex);
				Debug.Log ("Generated_name ->" + generated_name);
			
			}
		}		
		
		else if (object.Equals (faction, 8)) {
			// Pilot indices run from 0 to 18, so every pilot name file needs at least 19 lines.
			// Only eight pilot slots are tracked, so after eight names nothing more is recorded
			// and repeats become possible.
			int newNameIndex = Random.Range (0, 19);
			// As with faction 0, 0 marks an empty slot, so a drawn 0 is redrawn while any pilot
			// slot is still empty.
			if (newNameIndex == name1Pilot || 
					newNameIndex == name2Pilot ||
					newNameIndex == name3Pilot ||
					newNameIndex == name4Pilot ||
					newNameIndex == name5Pilot ||
		     		newNameIndex == name6Pilot ||
					newNameIndex == name7Pilot ||
					newNameIndex == name8Pilot) {
				generate_nome (8);
			}	 else {	
	            
				if (name1Pilot == 0) {
					name1Pilot = newNameIndex;	
				} else if (name2Pilot == 0) {
					name2Pilot = newNameIndex;	
				} else if (name3Pilot == 0) {
					name3Pilot = newNameIndex;	
				} else if (name4Pilot == 0) {
					name4Pilot = newNameIndex;	
				} else if (name5Pilot == 0) {
					name5Pilot = newNameIndex;	
				} else if (name6Pilot == 0) {
					name6Pilot = newNameIndex;	
				} else if (name7Pilot == 0) {
					name7Pilot = newNameIndex;	
				} else if (name8Pilot == 0) {
					name8Pilot = newNameIndex;	
				}
			
				// The 800 offset keeps pilot name indices apart from faction 0 indices, which stay
				// below 61. For example, drawing 5 publishes 805, while readname still gets the
				// plain 5.
				name_new_index = 800 + newNameIndex;
				generated_name = readname (8, newNameIndex);
			}
		}
	}	

		/// <summary>
		/// Loads the name list for a faction from Resources and returns one line. Faction 8 chooses
		/// its file by LANG, 0 to 5, any other LANG taking the English one. The index must be below
		/// the file's line count, or the array access throws.
		/// </summary>
		public string readname (object faction, object name)
		{
				TextAsset namefile = null;
				// Factions 0 to 7 each map to one fixed file. A faction outside 0 to 8, or one
				// passed as a type other than a boxed int, leaves namefile null, and the text
				// access below then throws.
				if (object.Equals (faction, 0)) {
						namefile = (TextAsset)Resources.Load ("names_bt", typeof(TextAsset));
				} else if (object.Equals (faction, 1)) {
						namefile = (TextAsset)Resources.Load ("names_leonis", typeof(TextAsset));
				} else if (object.Equals (faction, 2)) {
						namefile = (TextAsset)Resources.Load ("names_noctae", typeof(TextAsset));
				} else if (object.Equals (faction, 3)) {
						namefile = (TextAsset)Resources.Load ("names_elc", typeof(TextAsset));
				} else if (object.Equals (faction, 4)) {
						namefile = (TextAsset)Resources.Load ("names_rgc", typeof(TextAsset));
				} else if (object.Equals (faction, 5)) {
						namefile = (TextAsset)Resources.Load ("names_northstar", typeof(TextAsset));
				} else if (object.Equals (faction, 6)) {
						namefile = (TextAsset)Resources.Load ("names_ula", typeof(TextAsset));
				} else if (object.Equals (faction, 7)) {
						namefile = (TextAsset)Resources.Load ("names_santos", typeof(TextAsset));
				} else if (object.Equals (faction, 8)) {
						if (LANG == 0) {
								namefile = (TextAsset)Resources.Load ("names_pilots_EN", typeof(TextAsset));
						} else if (LANG == 1) {
								namefile = (TextAsset)Resources.Load ("names_pilots_FR", typeof(TextAsset));
						} else if (LANG == 2) {
								namefile = (TextAsset)Resources.Load ("names_pilots_IT", typeof(TextAsset));
						} else if (LANG == 3) {
								namefile = (TextAsset)Resources.Load ("names_pilots_RU", typeof(TextAsset));
						} else if (LANG == 4) {
								namefile = (TextAsset)Resources.Load ("names_pilots_DE", typeof(TextAsset));
						} else if (LANG == 5) {
								namefile = (TextAsset)Resources.Load ("names_pilots_ES", typeof(TextAsset));
						} else {
								namefile = (TextAsset)Resources.Load ("names_pilots_EN", typeof(TextAsset));
						}
				}
				// "\n"[0] is the newline character. Splitting on it alone leaves a carriage return
				// at the end of each line if the file uses CRLF line endings, and a final newline
				// produces an empty last entry.
				string[] lines = namefile.text.Split ("\n" [0]);

				Debug.Log ("Rfaction -->" + faction + "");
				Debug.Log ("READNAME name -->" + name + "");
				// name must be a boxed int, because the unboxing cast throws for any other boxed
				// type. An index at or past the line count throws as well.
				return lines [(int)name];
		}

		/// <summary>
		/// Binds the slot arrays to actual units and either restores or seeds their state. Init 1
		/// is a loaded game: units are found by tag and name, dead ones are recycled into empty
		/// entries, and survivors are packed at the front of each array. Init 0 is a new game:
		/// pilots, one mech and twelve squads get names and stats and are added to the cruiser. Any
		/// other Init skips both branches but still runs the closing block, which reads slot 0.
		/// </summary>
		public void StartedGame (int Init)
		{

				if (Init == 1) {
						GameObject[] go; 
						int slotBound;
						int kpilot = 0;
						int aleft = 0;
						go = null;
						// First pass over SquadDeploy. Active non-pilot squads that survived are
						// packed from slot 0 and marked not boarded. Dead ones are cleared to
						// inactive and alive so they can be reused. Every inactive object, pilots
						// included, is only counted. Active pilots are ignored in this pass.
						go = GameObject.FindGameObjectsWithTag ("SquadDeploy");
			
						slotBound = 0;
						int num_total_squads_loaded = 0;
			
						foreach (GameObject aobj in go) {
								tsquad myt = (tsquad)aobj.GetComponent (typeof(tsquad));
								if (myt.activo == 1) {
									
										if (myt.Pilot == 0) {  //isn't pilot
												if (myt.DEAD == 0) {
														mySquadPrefabs [slotBound] = aobj;
														mySquadPrefabs [slotBound].SendMessage ("setBoarded", 0);
														slotBound = slotBound + 1;
												} else {
														myt.DEAD = 0;
														myt.activo = 0;
												}
												
										} 

								} else {
										num_total_squads_loaded++;
								}

								
						}

						// This is the index of the last packed squad, so it is -1 when no squad
						// survived.
						numSquads_id = slotBound - 1;

						// Refill: the objects named Squad0 to Squad41 are scanned in name order.
						// Any one found with activo 0, including squads just cleared from dead, is
						// appended after the survivors, up to the number counted as inactive. For
						// example, 3 survivors and 2 inactive squads give survivors in slots 0 to
						// 2 and the first two inactive squads found in slots 3 and 4.
						if (num_total_squads_loaded > 0) {
								int slotBase = 0;
								int slot_fillpart = slotBound;
								for (int i=0; i<Total_num_Squads; i++) {
										if (num_total_squads_loaded > 0) {
												string ss = "Squad" + i;
												GameObject Dict;
												Dict = GameObject.Find (ss);
												if (Dict) {
														tsquad myt = (tsquad)Dict.GetComponent (typeof(tsquad));
														if (myt.activo == 0) {
																num_total_squads_loaded--;
																mySquadPrefabs [slot_fillpart] = Dict;
																mySquadPrefabs [slot_fillpart].SendMessage ("setBoarded", 0);
																slot_fillpart++;
														}
												}
										}
								}	

								// Fills the rest of the 42 slots by name, starting at the first slot
								// after the last refill position.
								string varName = string.Empty;
								for (int i=slot_fillpart; i<Total_num_Squads; i++) {
									
										varName = "Squad" + i;
										mySquadPrefabs [i] = GameObject.Find (varName);
									
								}	
						} else {
								// With nothing inactive, each slot after the survivors takes the
								// object named "Squad" plus that slot's number, or null if no
								// object has that name.
								string varName = string.Empty;
								for (int i=slotBound; i<Total_num_Squads; i++) {
								
										varName = "Squad" + i;
										mySquadPrefabs [i] = GameObject.Find (varName);
								
								}
						}

			
						// The hire pools and mechs are rebound by the names Start gave them. A
						// missing name leaves null in that slot.
						string varName1 = string.Empty;
						for (int i=0; i<15; i++) {
						
								varName1 = "Squad_to_Hire_" + i;
								mySquadforHire [i] = GameObject.Find (varName1);
						
						}
			
						string varName2 = string.Empty;
						for (int i=0; i<15; i++) {
						
								varName2 = "Mech_to_Hire_" + i;
								myMechforHire [i] = GameObject.Find (varName2);		
						}
			
			
						string varName3 = string.Empty;
						for (int i=0; i<Total_num_Mechs; i++) {
						
								varName3 = "Mech" + i;
								myMechPrefabs [i] = GameObject.Find (varName3);
						
						}
			
						slotBound = 0;
			
						go = null;
						// First mech pass, over mechs whose Type is not 1. Survivors lose their
						// photo and pilot assignment (both -1) and become inactive and unboarded.
						// Dead ones are recycled into empty entries: renamed "deleted", given Type
						// 1 and made alive again. slotBound counts survivors, since only they keep
						// photoID_index at -1.
						go = GameObject.FindGameObjectsWithTag ("MechDeploy");
			
						foreach (GameObject aobj in go) {
								tmech myt = (tmech)aobj.GetComponent (typeof(tmech));
				
								if (myt.Type != 1) {
										if (myt.DEAD == 0) {
												myt.photoID_index = -1;	
												myt.pilot_id_index = -1;	
												myt.activo = 0;
												myt.BOARDED = 0;
										} else {
												myt.Name = "deleted";
												myt.photoID_index = 0;	
												myt.pilot_id_index = -1;	
												myt.Type = 1;
												myt.BOARDED = 0;
												myt.DEAD = 0;
												myt.activo = 0;
										}
										if (myt.photoID_index == -1) {
												slotBound = slotBound + 1;	
										}
								}
						}
						// The mech slots are cleared and rebuilt in two passes over objects named
						// Mech0 to Mech7. The first pass takes mechs whose Type is not 1, and the
						// second takes Type 1 mechs, which now include those just recycled. For
						// example, if only Mech2 survived, Mech2 takes slot 0 and the others fill
						// slots 1 onward in the order the tag search returns them. MechDeploy
						// objects with any other name are left out.
						myMechPrefabs [0] = null;
						myMechPrefabs [1] = null;
						myMechPrefabs [2] = null;
						myMechPrefabs [3] = null;
						myMechPrefabs [4] = null;
						myMechPrefabs [5] = null;
						myMechPrefabs [6] = null;
						myMechPrefabs [7] = null;
						int ti20 = 0;
			
						go = null;
						go = GameObject.FindGameObjectsWithTag ("MechDeploy");
			
						foreach (GameObject aobj in go) {
								tmech myt = (tmech)aobj.GetComponent (typeof(tmech));
								if ((myt.Type) != 1) {
										ti20 = 0;
										if (aobj.name == "Mech0") {
												ti20 = 1;
										} else if (aobj.name == "Mech1") {
												ti20 = 1;
										} else if (aobj.name == "Mech2") {
												ti20 = 1;
										} else if (aobj.name == "Mech3") {
												ti20 = 1;
										} else if (aobj.name == "Mech4") {
												ti20 = 1;
										} else if (aobj.name == "Mech5") {
												ti20 = 1;
										} else if (aobj.name == "Mech6") {
												ti20 = 1;
										} else if (aobj.name == "Mech7") {
												ti20 = 1;
										}
										if (ti20 == 1) {
												myMechPrefabs [aleft] = aobj;
												aleft = aleft + 1;
										}
				

								}
								
						}
						foreach (GameObject aobj in go) {
								tmech myt = (tmech)aobj.GetComponent (typeof(tmech));
								if (myt.Type == 1) {
										ti20 = 0;
										if (aobj.name == "Mech0") {
												ti20 = 1;
										} else if (aobj.name == "Mech1") {
												ti20 = 1;
										} else if (aobj.name == "Mech2") {
												ti20 = 1;
										} else if (aobj.name == "Mech3") {
												ti20 = 1;
										} else if (aobj.name == "Mech4") {
												ti20 = 1;
										} else if (aobj.name == "Mech5") {
												ti20 = 1;
										} else if (aobj.name == "Mech6") {
												ti20 = 1;
										} else if (aobj.name == "Mech7") {
												ti20 = 1;
										}
										if (ti20 == 1) {
												myMechPrefabs [aleft] = aobj;
												aleft = aleft + 1;
										}

								}
								
						}

						// Here numMech_id holds the number of surviving mechs, not a last index.
						numMech_id = slotBound;
			
						// Pilot pass. Active pilots that are alive and not hired are packed from
						// slot 0 and marked not boarded. Active dead pilots receive Delete_Pilot,
						// and hired pilots are left out of the array.
						num_Pilots = 0;
						go = null;
						go = GameObject.FindGameObjectsWithTag ("SquadDeploy");
			
						foreach (GameObject aobj in go) {
								tsquad myt = (tsquad)aobj.GetComponent (typeof(tsquad));
								if (myt && myt.Pilot == 1 && myt.activo == 1) {
										if (myt.DEAD == 0) {
												if (myt.Hire == 0) {
														myPilotsPrefabs [num_Pilots] = aobj;
														myPilotsPrefabs [num_Pilots].SendMessage ("setBoarded", 0);
														num_Pilots = num_Pilots + 1;
												}
										} else {
												aobj.SendMessage ("Delete_Pilot");
										}		
								}
								
						}
			
						// Any SquadDeploy object still flagged DEAD whose name is Pilots_0 to
						// Pilots_9 becomes an empty entry: named "deleted", photo 0, Type 1,
						// unboarded and alive.
						go = GameObject.FindGameObjectsWithTag ("SquadDeploy");
			
						foreach (GameObject aobj in go) {
								tsquad myt = (tsquad)aobj.GetComponent (typeof(tsquad));
								if ((myt.DEAD == 1)) {
										ti20 = 0;
										if (aobj.name == "Pilots_0") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_1") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_2") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_3") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_4") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_5") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_6") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_7") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_8") {
												ti20 = 1;
										} else if (aobj.name == "Pilots_9") {
												ti20 = 1;
										}
										if (ti20 == 1) {
												myt.Name = "deleted";	
												myt.photoID_index = 0;	
												myt.Type = 1;
												myt.BOARDED = 0;
												myt.DEAD = 0;
										}

								}

						}

						// Pilots with Type 1 that are not hired, such as the empty entries just
						// made, are appended after the living pilots. num_Pilots still counts only
						// the living ones.
						kpilot = num_Pilots;
						go = GameObject.FindGameObjectsWithTag ("SquadDeploy");
			
						foreach (GameObject aobj in go) {
								tsquad myt = (tsquad)aobj.GetComponent (typeof(tsquad));
								if (myt && myt.Pilot == 1 && myt.Type == 1 && myt.Hire == 0) {
										myPilotsPrefabs [kpilot] = aobj;
										kpilot = kpilot + 1;
								}
			
						}
			
						string varName4 = string.Empty;
						// The weapon items are rebound by the names Start gave them.
						for (int i=0; i<28; i++) {
						
								varName4 = "MechWeapon_" + i;
								myMechWeapons [i] = GameObject.Find (varName4);
						}
			
						GameObject[] go3; 
						int slotBound3;
			
						slotBound3 = 0;
						go3 = null;
						// Every Platoon_Load object whose Dropship_Cargo has GoodShip 0 is
						// destroyed. Destroy takes effect at the end of the frame, so the lookup
						// just below prefers a ship that is kept.
						go3 = GameObject.FindGameObjectsWithTag ("Platoon_Load");
						foreach (GameObject aobj in go3) {
								Dropship_Cargo com = (Dropship_Cargo)aobj.GetComponent (typeof(Dropship_Cargo));
								if (com) {
										slotBound3 = slotBound3 + 1;
										if ((com.GoodShip) == 0) {
												Destroy (aobj);
										}
								}
						}
			
						// Picks the first Platoon_Load object whose Dropship_Cargo has a non-zero
						// GoodShip. If there is none, it falls back to whichever Platoon_Load
						// object the tag lookup returns first.
						GameObject my_dropship = null;
						foreach (GameObject aobj in go3) {
								Dropship_Cargo com = (Dropship_Cargo)aobj.GetComponent (typeof(Dropship_Cargo));
								if (my_dropship == null && com && com.GoodShip != 0) {
										my_dropship = aobj;
								}
						}
						if (my_dropship == null)
								my_dropship = GameObject.FindWithTag ("Platoon_Load");
						Dropship_Cargo Vaisseau = (Dropship_Cargo)my_dropship.GetComponent (typeof(Dropship_Cargo));
						// The chosen ship's newCash and GoodShip are zeroed, and it becomes
						// cargoDropship, which Start's PrepareSquad calls use after this method
						// returns.
						Vaisseau.newCash = 0;
						Vaisseau.GoodShip = 0;
						cargoDropship = my_dropship;
						squadGenerated = 0;
						mechGenerated = 0;
				} else if (Init == 0) {
						// New game: units are registered through the SquadsOnCruiser component on
						// cargoDropship, so that field must already be set in the Inspector. Each
						// unit calls generate_nome first, because its setName and setNameID_Index
						// messages read the generated_name and name_new_index left by that call.
						SquadsOnCruiser onCruiser = (SquadsOnCruiser)cargoDropship.GetComponent (typeof(SquadsOnCruiser));
						generate_nome (8);
						myPilotsPrefabs [0].SendMessage ("setName", generated_name);	
						myPilotsPrefabs [0].SendMessage ("setNameID_Index", name_new_index);	
						// Both arguments are ints, so Random.Range excludes 214 and pilot photo
						// IDs fall between 200 and 213. Squads below use 1 to 99.
						myPilotsPrefabs [0].SendMessage ("PhotoID", (int)Random.Range (200, 214));	
						myPilotsPrefabs [0].SendMessage ("setType", 23);	
						myPilotsPrefabs [0].SendMessage ("setArmor", 100);	
						myPilotsPrefabs [0].SendMessage ("setHealth", 100);	
						// The first pilot starts with 0 experience, while the second and third get
						// between 2000 and 2799.
						myPilotsPrefabs [0].SendMessage ("setExperience", 0);	
						myPilotsPrefabs [0].SendMessage ("setShotRangeExperience", 0);	
						myPilotsPrefabs [0].SendMessage ("setLongRangeExperience", 0);	
						myPilotsPrefabs [0].SendMessage ("setCoverExperience", 0);	
						myPilotsPrefabs [0].SendMessage ("setAccuracy", 50);	
						myPilotsPrefabs [0].SendMessage ("setTotalKills", 0);		
						myPilotsPrefabs [0].SendMessage ("setNumberMissions", 0);		
						myPilotsPrefabs [0].SendMessage ("setUsePrice", 1100);	
						myPilotsPrefabs [0].SendMessage ("setUpgradePoints", 0);
						myPilotsPrefabs [0].SendMessage ("setSkillLevel", 3);
				
						// Each unit is added to the cruiser only after all of its setup messages
						// have been sent.
						onCruiser.SendMessage ("Add_Squad", myPilotsPrefabs [0]);
				
						generate_nome (8);
						myPilotsPrefabs [1].SendMessage ("setName", generated_name);	
						myPilotsPrefabs [1].SendMessage ("setNameID_Index", name_new_index);	
						myPilotsPrefabs [1].SendMessage ("PhotoID", (int)Random.Range (200, 214));	
						myPilotsPrefabs [1].SendMessage ("setType", 23);	
						myPilotsPrefabs [1].SendMessage ("setArmor", 100);	
						myPilotsPrefabs [1].SendMessage ("setHealth", 100);	
						myPilotsPrefabs [1].SendMessage ("setExperience", Random.Range (2000, 2800));	
						myPilotsPrefabs [1].SendMessage ("setShotRangeExperience", 0);	
						myPilotsPrefabs [1].SendMessage ("setLongRangeExperience", 0);	
						myPilotsPrefabs [1].SendMessage ("setCoverExperience", 0);	
						myPilotsPrefabs [1].SendMessage ("setAccuracy", 50);	
						myPilotsPrefabs [1].SendMessage ("setTotalKills", 0);		
						myPilotsPrefabs [1].SendMessage ("setNumberMissions", 0);		
						myPilotsPrefabs [1].SendMessage ("setUsePrice", 1100);	
						myPilotsPrefabs [1].SendMessage ("setUpgradePoints", 0);
						myPilotsPrefabs [1].SendMessage ("setSkillLevel", 3);
				
						onCruiser.SendMessage ("Add_Squad", myPilotsPrefabs [1]);
						generate_nome (8);
						myPilotsPrefabs [2].SendMessage ("setName", generated_name);	
						myPilotsPrefabs [2].SendMessage ("setNameID_Index", name_new_index);	
						myPilotsPrefabs [2].SendMessage ("PhotoID", (int)Random.Range (200, 214));	
						myPilotsPrefabs [2].SendMessage ("setType", 23);	
						myPilotsPrefabs [2].SendMessage ("setArmor", 100);	
						myPilotsPrefabs [2].SendMessage ("setHealth", 100);	
						myPilotsPrefabs [2].SendMessage ("setExperience", (int)Random.Range (2000, 2800));	
						myPilotsPrefabs [2].SendMessage ("setShotRangeExperience", 0);	
						myPilotsPrefabs [2].SendMessage ("setLongRangeExperience", 0);	
						myPilotsPrefabs [2].SendMessage ("setCoverExperience", 0);	
						myPilotsPrefabs [2].SendMessage ("setAccuracy", 50);	
						myPilotsPrefabs [2].SendMessage ("setTotalKills", 0);		
						myPilotsPrefabs [2].SendMessage ("setNumberMissions", 0);
						myPilotsPrefabs [2].SendMessage ("setUsePrice", 1100);	
						myPilotsPrefabs [2].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", myPilotsPrefabs [2]);
			

						// Mech slot 0 gets a fixed name, photo -1 and these stats. Unlike the
						// squads and pilots, it draws no name from generate_nome and gets no
						// setNameID_Index.
						myMechPrefabs [0].SendMessage ("setName", "Brunus");	
						myMechPrefabs [0].SendMessage ("PhotoID", -1);	
						myMechPrefabs [0].SendMessage ("setType", 103);	
						myMechPrefabs [0].SendMessage ("setHealth", 1300);	
						myMechPrefabs [0].SendMessage ("setArmor", 280);	
						myMechPrefabs [0].SendMessage ("SetShields", 650);	
						myMechPrefabs [0].SendMessage ("setExperience", 0);	
						myMechPrefabs [0].SendMessage ("setShotRangeExperience", 0);	
						myMechPrefabs [0].SendMessage ("setLongRangeExperience", 0);	
						myMechPrefabs [0].SendMessage ("setCoverExperience", 0);	
						myMechPrefabs [0].SendMessage ("setAccuracy", 50);	
						myMechPrefabs [0].SendMessage ("setTotalKills", 0);		
						myMechPrefabs [0].SendMessage ("setNumberMissions", 0);		
						myMechPrefabs [0].SendMessage ("setUsePrice", 1400);	
						myMechPrefabs [0].SendMessage ("SetLeft", 0);	
						myMechPrefabs [0].SendMessage ("SetRight", 0);	
						myMechPrefabs [0].SendMessage ("SetWeight", 10000);	
						myMechPrefabs [0].SendMessage ("SetW_Slots", 7);	
						myMechPrefabs [0].SendMessage ("SkillTo_Use", 3);	
				
						onCruiser.SendMessage ("Add_Squad", myMechPrefabs [0]);

						// Squads 0 to 11 follow one pattern and differ only in type, armor,
						// health, price and weight. For example, slot 4 (type 11) gets armor 225,
						// health 150, price 800 and weight 920, while slots 0 to 3 get armor 150,
						// health 100 and price 400.
						generate_nome (0);
						mySquadPrefabs [0].SendMessage ("setName", generated_name);	
						mySquadPrefabs [0].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [0].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [0].SendMessage ("setType", 3);	
						mySquadPrefabs [0].SendMessage ("setArmor", 150);	
						mySquadPrefabs [0].SendMessage ("setHealth", 100);	
						mySquadPrefabs [0].SendMessage ("setExperience", 0);	
						mySquadPrefabs [0].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [0].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [0].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [0].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [0].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [0].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [0].SendMessage ("setUsePrice", 400);	
						mySquadPrefabs [0].SendMessage ("SetWeight", 630);	
						mySquadPrefabs [0].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [0]);
				
						generate_nome (0);
						mySquadPrefabs [1].SendMessage ("setName", generated_name);	
						mySquadPrefabs [1].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [1].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [1].SendMessage ("setType", 6);	
						mySquadPrefabs [1].SendMessage ("setArmor", 150);	
						mySquadPrefabs [1].SendMessage ("setHealth", 100);	
						mySquadPrefabs [1].SendMessage ("setExperience", 0);	
						mySquadPrefabs [1].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [1].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [1].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [1].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [1].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [1].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [1].SendMessage ("setUsePrice", 400);
						mySquadPrefabs [1].SendMessage ("SetWeight", 630);
						mySquadPrefabs [1].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [1]);
				
						generate_nome (0);
						mySquadPrefabs [2].SendMessage ("setName", generated_name);	
						mySquadPrefabs [2].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [2].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [2].SendMessage ("setType", 1);	
						mySquadPrefabs [2].SendMessage ("setArmor", 150);	
						mySquadPrefabs [2].SendMessage ("setHealth", 100);	
						mySquadPrefabs [2].SendMessage ("setExperience", 0);	
						mySquadPrefabs [2].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [2].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [2].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [2].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [2].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [2].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [2].SendMessage ("setUsePrice", 400);	
						mySquadPrefabs [2].SendMessage ("SetWeight", 620);	
						mySquadPrefabs [2].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [2]);
				
						generate_nome (0);
						mySquadPrefabs [3].SendMessage ("setName", generated_name);	
						mySquadPrefabs [3].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [3].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [3].SendMessage ("setType", 7);	
						mySquadPrefabs [3].SendMessage ("setArmor", 150);	
						mySquadPrefabs [3].SendMessage ("setHealth", 100);	
						mySquadPrefabs [3].SendMessage ("setExperience", 0);	
						mySquadPrefabs [3].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [3].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [3].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [3].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [3].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [3].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [3].SendMessage ("setUsePrice", 400);	
						mySquadPrefabs [3].SendMessage ("SetWeight", 630);	
						mySquadPrefabs [3].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [3]);
				
						generate_nome (0);
						mySquadPrefabs [4].SendMessage ("setName", generated_name);	
						mySquadPrefabs [4].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [4].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [4].SendMessage ("setType", 11);	
						mySquadPrefabs [4].SendMessage ("setArmor", 225);	
						mySquadPrefabs [4].SendMessage ("setHealth", 150);	
						mySquadPrefabs [4].SendMessage ("setExperience", 0);	
						mySquadPrefabs [4].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [4].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [4].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [4].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [4].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [4].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [4].SendMessage ("setUsePrice", 800);	
						mySquadPrefabs [4].SendMessage ("SetWeight", 920);	
						mySquadPrefabs [4].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [4]);
				
						generate_nome (0);
						mySquadPrefabs [5].SendMessage ("setName", generated_name);	
						mySquadPrefabs [5].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [5].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [5].SendMessage ("setType", 15);	
						mySquadPrefabs [5].SendMessage ("setArmor", 225);	
						mySquadPrefabs [5].SendMessage ("setHealth", 150);	
						mySquadPrefabs [5].SendMessage ("setExperience", 0);	
						mySquadPrefabs [5].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [5].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [5].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [5].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [5].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [5].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [5].SendMessage ("setUsePrice", 820);	
						mySquadPrefabs [5].SendMessage ("SetWeight", 910);	
						mySquadPrefabs [5].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [5]);
				
						generate_nome (0);
						mySquadPrefabs [6].SendMessage ("setName", generated_name);	
						mySquadPrefabs [6].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [6].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [6].SendMessage ("setType", 14);	
						mySquadPrefabs [6].SendMessage ("setArmor", 225);	
						mySquadPrefabs [6].SendMessage ("setHealth", 150);	
						mySquadPrefabs [6].SendMessage ("setExperience", 0);	
						mySquadPrefabs [6].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [6].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [6].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [6].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [6].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [6].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [6].SendMessage ("setUsePrice", 800);	
						mySquadPrefabs [6].SendMessage ("SetWeight", 900);	
						mySquadPrefabs [6].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [6]);
				
						generate_nome (0);
						mySquadPrefabs [7].SendMessage ("setName", generated_name);	
						mySquadPrefabs [7].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [7].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [7].SendMessage ("setType", 13);	
						mySquadPrefabs [7].SendMessage ("setArmor", 225);	
						mySquadPrefabs [7].SendMessage ("setHealth", 150);	
						mySquadPrefabs [7].SendMessage ("setExperience", 0);	
						mySquadPrefabs [7].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [7].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [7].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [7].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [7].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [7].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [7].SendMessage ("setUsePrice", 800);	
						mySquadPrefabs [7].SendMessage ("SetWeight", 920);	
						mySquadPrefabs [7].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [7]);
				
						// Slots 8 and 9 are the heaviest squads: armor 350, health 250, price
						// 1000, weight 1330 and 1320.
						generate_nome (0);
						mySquadPrefabs [8].SendMessage ("setName", generated_name);	
						mySquadPrefabs [8].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [8].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [8].SendMessage ("setType", 21);	
						mySquadPrefabs [8].SendMessage ("setArmor", 350);	
						mySquadPrefabs [8].SendMessage ("setHealth", 250);	
						mySquadPrefabs [8].SendMessage ("setExperience", 0);	
						mySquadPrefabs [8].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [8].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [8].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [8].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [8].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [8].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [8].SendMessage ("setUsePrice", 1000);	
						mySquadPrefabs [8].SendMessage ("SetWeight", 1330);	
						mySquadPrefabs [8].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [8]);
				
						generate_nome (0);
						mySquadPrefabs [9].SendMessage ("setName", generated_name);	
						mySquadPrefabs [9].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [9].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [9].SendMessage ("setType", 19);	
						mySquadPrefabs [9].SendMessage ("setArmor", 350);	
						mySquadPrefabs [9].SendMessage ("setHealth", 250);	
						mySquadPrefabs [9].SendMessage ("setExperience", 0);	
						mySquadPrefabs [9].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [9].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [9].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [9].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [9].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [9].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [9].SendMessage ("setUsePrice", 1000);	
						mySquadPrefabs [9].SendMessage ("SetWeight", 1320);	
						mySquadPrefabs [9].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [9]);
				
						// Slots 10 and 11 use type 23, the same type sent to the pilots, with
						// armor 100, health 100 and price 1100.
						generate_nome (0);
						mySquadPrefabs [10].SendMessage ("setName", generated_name);	
						mySquadPrefabs [10].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [10].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [10].SendMessage ("setType", 23);	
						mySquadPrefabs [10].SendMessage ("setArmor", 100);	
						mySquadPrefabs [10].SendMessage ("setHealth", 100);	
						mySquadPrefabs [10].SendMessage ("setExperience", 0);	
						mySquadPrefabs [10].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [10].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [10].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [10].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [10].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [10].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [10].SendMessage ("setUsePrice", 1100);	
						mySquadPrefabs [10].SendMessage ("SetWeight", 590);	
						mySquadPrefabs [10].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [10]);
				
						generate_nome (0);
						mySquadPrefabs [11].SendMessage ("setName", generated_name);	
						mySquadPrefabs [11].SendMessage ("setNameID_Index", name_new_index);	
						mySquadPrefabs [11].SendMessage ("PhotoID", (int)Random.Range (1, 100));	
						mySquadPrefabs [11].SendMessage ("setType", 23);	
						mySquadPrefabs [11].SendMessage ("setArmor", 100);	
						mySquadPrefabs [11].SendMessage ("setHealth", 100);	
						mySquadPrefabs [11].SendMessage ("setExperience", 0);	
						mySquadPrefabs [11].SendMessage ("setShotRangeExperience", 0);	
						mySquadPrefabs [11].SendMessage ("setLongRangeExperience", 0);	
						mySquadPrefabs [11].SendMessage ("setCoverExperience", 0);	
						mySquadPrefabs [11].SendMessage ("setAccuracy", 50);	
						mySquadPrefabs [11].SendMessage ("setTotalKills", 0);		
						mySquadPrefabs [11].SendMessage ("setNumberMissions", 0);		
						mySquadPrefabs [11].SendMessage ("setUsePrice", 1100);	
						mySquadPrefabs [11].SendMessage ("SetWeight", 580);	
						mySquadPrefabs [11].SendMessage ("setUpgradePoints", 0);
				
						onCruiser.SendMessage ("Add_Squad", mySquadPrefabs [11]);


				}
				// This runs on both paths. The selected squad, mech and pilot go back to the first
				// slot. The counts are overwritten only for a new game (last squad index 11, one
				// mech, three pilots), and a load keeps the values computed above.
				activeSquad_id = 0;
				if (Init == 0)
						numSquads_id = 11;
				if (Init == 0)
						numMech_id = 1;
				if (Init == 0)
						num_Pilots = 3;
				activeMech_id = 0;
				activePilot_id = 0;
				// Slot 0 must hold an object with a tsquad component. On a load with no survivors,
				// slot 0 comes from the refill or from the object named Squad0.
				tsquad myt1 = (tsquad)mySquadPrefabs [activeSquad_id].GetComponent (typeof(tsquad));
				squadID = myt1.Type;
				photoID = myt1.photoID_index;
		}

		/// <summary>
		/// Sets the red, green and blue of GUI.color to 0.831, 0.478 and 0, one channel per
		/// assignment, and keeps the current alpha. GUI.color tints everything drawn after it until
		/// it changes, which is why OnGUI follows each orange label with setWhite.
		/// </summary>
		public void setOrange ()
		{
				GUI.color = new Color (0.831f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color (GUI.color.r, 0.478f, GUI.color.b, GUI.color.a);
				GUI.color = new Color (GUI.color.r, GUI.color.g, 0.0f, GUI.color.a);
		}

		/// <summary>
		/// Sets red, green and blue back to 1 and keeps alpha, undoing setOrange for the labels
		/// that follow.
		/// </summary>
		public void setWhite ()
		{
				GUI.color = new Color (1.0f, GUI.color.g, GUI.color.b, GUI.color.a);
				GUI.color = new Color (GUI.color.r, 1.0f, GUI.color.b, GUI.color.a);
				GUI.color = new Color (GUI.color.r, GUI.color.g, 1.0f, GUI.color.a);
		}

		/// <summary>
		/// Called for each GUI event. It advances the blink timer, handles a left click, and draws
		/// the briefing for the current LANG unless a click has already been taken.
		/// </summary>
		public void OnGUI ()
		{
				time_to_flash += Time.deltaTime; 
			
				// Example: at 60 frames per second deltaTime is about 0.0167, so the threshold is
				// reached after about 72 additions. Any time past 1.2 is dropped, because the
				// timer goes back to 0 instead of subtracting 1.2.
				if (time_to_flash >= 1.2f) {
						time_to_flash = 0;
						if (showT == 1) {
								showT = 0;
						} else {
								showT = 1;
						}

				}

				// Only a left button press while passar is 0 requests loadScene, and other buttons
				// are ignored. Because the click is handled before drawing and sets passar,
				// nothing is drawn from that event onward.
				if (Event.current.type == EventType.MouseDown) { 
				
						if (Event.current.button == 0 && passar == 0) {
								passar = 1;
								Application.LoadLevel ("loadScene");
						}
				
				}

				if (passar == 0) {
			
						// The background covers the whole screen first, and each branch draws the
						// window and text over it. With LANG outside 0 to 5 only the background
						// appears, but a click still moves on.
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), backGround);
						// aFont8 is set at the start of each call. Every branch ends by switching
						// to aFont12, so the font is only back to aFont8 at the top of the next
						// call.
						GUI.skin.font = aFont8;
						if (LANG == 0) {

								// The window is anchored to the right edge at x = Screen.width -
								// 720, so on a 1920-pixel-wide screen it starts at 1200, and the
								// labels sit 12 pixels inside it. Its height is 565 here, 585 in
								// most other languages and 595 in German.
								GUI.DrawTexture (new Rect (Screen.width - 720, 217, 645, 565), theWindow);
								// The band is drawn at 90 percent opacity, and alpha is set back
								// to 1 straight after, because GUI.color stays in effect and would
								// otherwise fade every later label.
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
								GUI.DrawTexture (new Rect (0, 40, Screen.width, 50), black);		
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 1); 
								GUI.Label (new Rect (10, 43, 1208, 164), "After barely escaping pursuit from the Tzanari Fleet, the Paladin ended up in Thora's orbit.");
								GUI.Label (new Rect (10, 61, 708, 164), "Moments after, a message arrived from the planet."); 

								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264, 708, 164), " * MESSAGE START *");
								setWhite ();  //Volta para o o Branco.

								GUI.Label (new Rect (Screen.width - 720 + 12, 292, 708, 164), "Greetings Commander."); 
	
								// Body lines step down 16 pixels at a time from 264 + offY. The
								// bases 270, 274 and 280 add a few extra pixels between groups of
								// lines. With offY 80, the first body line is at 344 and "MESSAGE
								// END" at 288 + 80 + 174 = 542.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY, 708, 164), "We're glad that you're still alive."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 16, 708, 164), "I'm Major Stannix of the Noctae Guard. "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 32, 708, 164), "We need your help.");
            

			
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 48, 708, 164), "Our troops are falling back to the Spaceport of Kerria, but Tzanari"); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 64, 708, 164), "ground forces have installed AA guns in the nearby buildings."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 80, 708, 164), "The guns are covering the city, preventing large lifters from "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 96, 708, 164), "landing.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 112, 708, 164), "If these guns aren't destroyed, our troops will be massacred."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 128, 708, 164), "We're counting on you, Commander. ");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 144, 708, 164), "We don't have much time befor.."); 
								
	
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 288 + offY + 174, 708, 164), " * MESSAGE END *");
								setWhite ();  //Volta para o o Branco.
								// The prompt is drawn only while showT is 1, so it blinks on the
								// 1.2-second timer. Its x offset from the right edge differs per
								// language, from 220 in English to 355 in German and Spanish.
								if (showT == 1)
								GUI.Label (new Rect (Screen.width - 220, Screen.height - 30, 708, 164), "mouse click to continue");	
								
								GUI.skin.font = aFont12;
						} else if (LANG == 1) {
								GUI.DrawTexture (new Rect (Screen.width - 720, 217, 645, 585), theWindow);
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
								GUI.DrawTexture (new Rect (0, 40, Screen.width, 50), black);		
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 1); 
								// The French layout matches the English one. The last two body
								// lines move down to offY + 170 and + 186, and the end marker to
								// 288 + offY + 204, which is 572 with offY 80.
								GUI.Label (new Rect (10, 43, 1208, 164), "Après avoir échappé à la poursuite de la flotte Tzanari, le paladin s’est retrouvé dans l’orbite de Thora.");
								GUI.Label (new Rect (10, 61, 708, 164), "Un peu plus tard, un message est arrivé de la planète."); 

								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264, 708, 164), " * DÉBUT DU MESSAGE *");
								setWhite ();  //Volta para o o Branco.

								GUI.Label (new Rect (Screen.width - 720 + 12, 292, 708, 164), "Bonjour, commandant."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY, 708, 164), "Content de voir que vous êtes toujours en vie."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 16, 708, 164), "Je suis le major Stannix de la Garde de Noctae. "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 32, 708, 164), "Nous avons besoin de votre aide.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 48, 708, 164), "Nos troupes se replient en direction du spatioport de Kerria, "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 64, 708, 164), "mais les forces terrestres tzanari ont installé des batteries "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 80, 708, 164), "antiaériennes sur les toits des bâtiments avoisinants.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 96, 708, 164), "Les canons couvrent l'intégralité de la ville, empêchant les "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 112, 708, 164), "vaisseaux de transport lourds d'atterrir dans la zone.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 128, 708, 164), "Si ces canons ne sont pas détruits, nos troupes vont se faire "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 144, 708, 164), "faire massacrer.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 170, 708, 164), "Nous comptons sur vous, commandant.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 186, 708, 164), "Le temps nous est compté avant qu..."); 
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 288 + offY + 204, 708, 164), " * FIN DU MESSAGE *");
								setWhite ();  //Volta para o o Branco.
								if (showT == 1)
								GUI.Label (new Rect (Screen.width - 220 - 124, Screen.height - 30, 708, 164), "Cliquez avec la souris pour continuer. ");	
								GUI.skin.font = aFont12;
						} else if (LANG == 2) {
								GUI.DrawTexture (new Rect (Screen.width - 720, 217, 645, 585), theWindow);
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
								GUI.DrawTexture (new Rect (0, 40, Screen.width, 50), black);		
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 1); 
								GUI.Label (new Rect (10, 43, 1208, 164), "Dopo essere sfuggiti a fatica dall'inseguimento della flotta Tzanari, il Paladino è finito nell'orbita di Thora.");
								GUI.Label (new Rect (10, 61, 708, 164), "Alcuni momenti dopo, un messaggio è arrivato dal pianeta."); 
		
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264, 708, 164), " * INIZIO MESSAGGIO *");
								setWhite ();  //Volta para o o Branco.

								GUI.Label (new Rect (Screen.width - 720 + 12, 292, 708, 164), "Salve, comandante.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY, 708, 164), "Siamo felici che tu sia ancora in vita.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 16, 708, 164), "Sono il maggiore Stannix delle Guardie di Noctae.");     
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 32, 708, 164), "Abbiamo bisogno del tuo aiuto.");	
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 48, 708, 164), "Le nostre truppe stanno ripiegando verso lo spazioporto di Kerria, "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 64, 708, 164), "ma le forze di terra Tzanari hanno posizionato cannoni AA sui "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 80, 708, 164), "tetti degli edifici vicini."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 96, 708, 164), "I cannoni coprono l'intera città e impediscono ai mezzi di recupero  "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 112, 708, 164), "più grandi di atterrare.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 128, 708, 164), "Se non distruggerai quei cannoni, le nostre truppe verranno ");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 144, 708, 164), "massacrate.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 170, 708, 164), "Contiamo sulle tue capacità, comandante.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 186, 708, 164), "Non resta molto tempo pri...");	
		
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 288 + offY + 204, 708, 164), " * FINE MESSAGGIO *");
								setWhite ();  //Volta para o o Branco.
								if (showT == 1)
								GUI.Label (new Rect (Screen.width - 220 - 82, Screen.height - 30, 708, 164), "Clicca col mouse per continuare");
								GUI.skin.font = aFont12;
						} else if (LANG == 3) {
								// The Russian branch switches to Xolo14 before drawing anything,
								// and its two header lines sit 2 pixels lower, at 45 and 63.
								GUI.skin.font = Xolo14;
								GUI.DrawTexture (new Rect (Screen.width - 720, 217, 645, 585), theWindow);
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
								GUI.DrawTexture (new Rect (0, 40, Screen.width, 50), black);		
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 1); 
								GUI.Label (new Rect (10, 45, 1208, 164), "Едва избежав преследования от флота Тзанари, Паладин оказался в орбите Тора.");
								GUI.Label (new Rect (10, 63, 708, 164), "Спустя несколько минут с планеты пришло сообщение."); 

								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264, 708, 164), " * НАЧАЛО СООБЩЕНИЯ *");
								setWhite ();  //Volta para o o Branco.

								GUI.Label (new Rect (Screen.width - 720 + 12, 292, 708, 164), "Здравия желаю, командир."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY, 708, 164), "Мы рады, что вы еще живы."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 16, 708, 164), "Я — майор Станникс, гвардия Нокта."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 32, 708, 164), "Нам нужна ваша помощь.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 48, 708, 164), "Наши войска отступают к космопорту Керрии, но наземные силы "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 64, 708, 164), "цанарцев установили зенитные орудия на крышах соседних зданий.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 96, 708, 164), "Эти зенитки простреливают весь город и не дают транспортам "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 112, 708, 164), "приземлиться.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 128, 708, 164), "Если не уничтожить эти орудия, наши войска будут уничтожены."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 160, 708, 164), "Мы рассчитываем на вас, командир.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 176, 708, 164), "У нас не так много времени до того, как…"); 
	
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 288 + offY + 204, 708, 164), " * КОНЕЦ СООБЩЕНИЯ *");
								setWhite ();  //Volta para o o Branco.
								if (showT == 1)
								GUI.Label (new Rect (Screen.width - 250 - 92, Screen.height - 30, 708, 164), "Щелкните мышью, чтобы продолжить");
								GUI.skin.font = aFont12;
						} else if (LANG == 4) {
								// The German window is 595 tall, and its end marker sits at 288 +
								// offY + 214, 10 pixels lower than in the other non-English
								// branches.
								GUI.DrawTexture (new Rect (Screen.width - 720, 217, 645, 595), theWindow);
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
								GUI.DrawTexture (new Rect (0, 40, Screen.width, 50), black);		
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 1); 
								GUI.Label (new Rect (10, 43, 1208, 164), "Nachdem sie gradeso der Tzanarische Flotte entkommen sind, finden sich die Paladin in der Umlaufbahn Thora's wieder.");
								GUI.Label (new Rect (10, 61, 708, 164), "Einige Momente später wird eine Nachricht von dem Planeten empfangen."); 

								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264, 708, 164), " * BEGINN DER NACHRICHT *");
								setWhite ();  //Volta para o o Branco.

								GUI.Label (new Rect (Screen.width - 720 + 12, 292, 708, 164), "Willkommen, Kommandant."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY, 708, 164), "Ein Glück, dass Sie noch am Leben sind."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 16, 708, 164), "Ich bin Major Stannix von der Noctae Garde."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 32, 708, 164), "Wir benötigen Ihre Hilfe.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 48, 708, 164), "Unsere Truppen fallen zum Weltraumhafen in Kerria zurück, aber die "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 64, 708, 164), "Bodentruppen der Tzanari haben auf den Dächern der umliegenden "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 80, 708, 164), "Gebäude Flugabwehrgeschütze montiert.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 96, 708, 164), "Diese Geschütze decken die ganze Stadt ab, weshalb keine großen "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 112, 708, 164), "Transporter landen können.");  
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 128, 708, 164), "Wenn wir sie nicht ausschalten, werden unsere Truppen "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 144, 708, 164), "abgeschlachtet. "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 180, 708, 164), "Wir zählen auf Sie, Kommandant.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 196, 708, 164), "Wir haben nicht viel Zeit, bis ..."); 
	
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 288 + offY + 214, 708, 164), " * ENDE DER NACHRICHT *");
								setWhite ();  //Volta para o o Branco.
								if (showT == 1)
								GUI.Label (new Rect (Screen.width - 220 - 135, Screen.height - 30, 708, 164), "Mit der Maus klicken um fortzufahren");
								GUI.skin.font = aFont12;
						} else if (LANG == 5) {
								GUI.DrawTexture (new Rect (Screen.width - 720, 217, 645, 585), theWindow);
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 0.9f);
								GUI.DrawTexture (new Rect (0, 40, Screen.width, 50), black);		
								GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, 1); 
								GUI.Label (new Rect (10, 43, 1208, 164), "Después de escapar por los pelos de la flota Tzanari, el Paladin terminó en la órbita de Thora.");
								GUI.Label (new Rect (10, 61, 708, 164), "Momentos después, un mensaje llegó desde el planeta."); 

								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 264, 708, 164), " * INICIO DE MENSAJE *");
								setWhite ();  //Volta para o o Branco.

								GUI.Label (new Rect (Screen.width - 720 + 12, 292, 708, 164), "Saludos, Comandante,"); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY, 708, 164), "Nos alegramos de que siga con vida."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 16, 708, 164), "Soy el Mayor Stannix, de la Guardia Noctaria. "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 264 + offY + 32, 708, 164), "Necesitamos su ayuda.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 48, 708, 164), "Nuestras tropas se están replegando hacia el puerto espacial de Kerria, "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 270 + offY + 64, 708, 164), "pero las unidades terrestres Tzanarias han instalado artillería "); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 80, 708, 164), "antiaérea en los tejados de los edificios cercanos.");  
								// The Spanish text has fewer body lines, so the vertical positions
								// jump from + 96 to + 128 and then to + 170, leaving gaps where
								// other languages have lines.
								GUI.Label (new Rect (Screen.width - 720 + 12, 274 + offY + 96, 708, 164), "Tienen blindada toda la ciudad y las naves pesadas no pueden aterrizar."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 128, 708, 164), "Nos masacrarán si no destruimos esas armas."); 
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 170, 708, 164), "Contamos con usted, Comandante.");
								GUI.Label (new Rect (Screen.width - 720 + 12, 280 + offY + 186, 708, 164), "No nos queda mucho tiemp…"); 
	
								setOrange ();  //Laranja.
								GUI.Label (new Rect (Screen.width - 720 + 12, 288 + offY + 204, 708, 164), " * FIN DE MENSAJE *");
								setWhite ();  //Volta para o o Branco.
								if (showT == 1)
								GUI.Label (new Rect (Screen.width - 220 - 135, Screen.height - 30, 708, 164), "Haz clic con el ratón para continuar");
								GUI.skin.font = aFont12;

						}
				}
			
		}


		public void Main ()
		{
		}
}
