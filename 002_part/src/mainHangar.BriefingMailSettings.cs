/*
 * Runs the hangar's briefing, mail and display settings. setupMissionBriefing fills the briefing
 * panel from current_level, Selected_Item shows a mail body chosen by its subject line, and
 * GetPhotoID turns a pilot photo ID into a face texture. Other methods switch screen effects,
 * shadows and the view between briefing and cruiser. Most UI changes go through SendMessage to
 * named GameObjects, so each method name sent (goText, setText, set_aTexture, mail01 and the rest)
 * must exist on the object that receives it. Show_Briefing fills the panel before showing it, and
 * Back_to_Cruiser reverses its visibility settings; ClearDropShip returns cargo units to the
 * cruiser and zeroes the boarded totals.
 */
using UnityEngine;
using System.Collections;

public partial class mainHangar : MonoBehaviour {

	
	/// <summary>
	/// Picks one branch by current_level. Levels 0 and 2 to 15 are fixed story missions, each with
	/// its own text message, title, image, planet and sector. The listed values from 100 to 156 are
	/// generated missions grouped into defend, attack, control, clean-infestation and
	/// assist-defense types; each type shares one briefing text and picks its image at random. A
	/// level that matches no branch, such as 1, sends nothing, so the panel keeps what it last
	/// showed, but the refresh and difficulty steps at the end still run.
	/// </summary>
	public virtual void setupMissionBriefing () {
		// missionBriefingText gets the briefing as the name of a method to run, not as text, so
		// each briefing_* string must match a method on that object. The other four targets get
		// their content as an argument.
		if (current_level == 0){ //incision
			missionBriefingText.SendMessage("briefing_incision");
			missionTitle.SendMessage("goText", "INCISION");
			missionTexture.SendMessage("set_aTexture",briefing_incision_img);
			missionPlanet.SendMessage("setText", "Planet Thora");
			missionSector.SendMessage("setText", "Sector 2A");							
		}else if (current_level == 2){ //desert fire
			missionBriefingText.SendMessage("briefing_desert_fire");
			missionTitle.SendMessage("goText", "DESERT FIRE");
			missionTexture.SendMessage("set_aTexture",briefing_desert_fire_img);
			missionPlanet.SendMessage("setText", "Planet Abrios");
			missionSector.SendMessage("setText", "Sector 6A");						
		}else if (current_level == 3){ //assasination
			missionBriefingText.SendMessage("briefing_assassination");
			missionTitle.SendMessage("goText", "IRON HANDS");
			missionTexture.SendMessage("set_aTexture",briefing_assassination_img);
			missionPlanet.SendMessage("setText", "Planet Thulkan");
			missionSector.SendMessage("setText", "Sector 7C");				
		}else if (current_level == 4){ //BearClaw
			missionBriefingText.SendMessage("briefing_bear_claw");
			missionTitle.SendMessage("goText", "BEAR CLAW");
			missionTexture.SendMessage("set_aTexture",briefing_bear_claw_img);
			missionPlanet.SendMessage("setText", "Planet Uver");
			missionSector.SendMessage("setText", "Sector 4D");				
		}else if (current_level == 5){ //Black Moon
			missionBriefingText.SendMessage("briefing_black_moon");
			missionTitle.SendMessage("goText", "BLACK MOON");
			missionTexture.SendMessage("set_aTexture",briefing_black_moon_img);
			missionPlanet.SendMessage("setText", "Planet Genai");
			missionSector.SendMessage("setText", "Sector 5C");
		}else if (current_level == 6){ //WinterRescue
			missionBriefingText.SendMessage("briefing_winter_rescue");
			missionTitle.SendMessage("goText", "WINTER RESCUE");
			missionTexture.SendMessage("set_aTexture",briefing_winter_rescue_img);
			missionPlanet.SendMessage("setText", "Planet Uver");
			missionSector.SendMessage("setText", "Sector 2E");
		}else if (current_level == 7){ //SUCCUBUS
			missionBriefingText.SendMessage("briefing_sucubus");
			missionTitle.SendMessage("goText", "SUCCUBUS");
			missionTexture.SendMessage("set_aTexture",briefing_sucubus_img);
			missionPlanet.SendMessage("setText", "Planet Thora");
			missionSector.SendMessage("setText", "Sector 9B");
		}else if (current_level == 8){ //Swarm
			missionBriefingText.SendMessage("briefing_swarm");
			missionTitle.SendMessage("goText", "SWARM");
			missionTexture.SendMessage("set_aTexture",briefing_swarm_img);
			missionPlanet.SendMessage("setText", "Planet Thora");
			missionSector.SendMessage("setText", "Sector 8C");			
		}else if (current_level == 9){ //NIGHT SLASH
			missionBriefingText.SendMessage("briefing_night_slash");
			missionTitle.SendMessage("goText", "NIGHT SLASH");
			missionTexture.SendMessage("set_aTexture",briefing_night_slash_img);
			missionPlanet.SendMessage("setText", "Planet Thulkan");
			missionSector.SendMessage("setText", "Sector 2F");
		}else if (current_level == 10){ //Valiant Guardian
			missionBriefingText.SendMessage("briefing_valiant_guardian");
			missionTitle.SendMessage("goText", "VALIANT GUARDIAN");
			missionTexture.SendMessage("set_aTexture",briefing_valiant_guardian);
			missionPlanet.SendMessage("setText", "Planet Uver");
			missionSector.SendMessage("setText", "Sector 3A");			
		}else if (current_level == 11){ //WIPEOUT
			missionBriefingText.SendMessage("briefing_wipeout");
			missionTitle.SendMessage("goText", "WIPEOUT");
			missionTexture.SendMessage("set_aTexture",briefing_wipeout_img);
			missionPlanet.SendMessage("setText", "Planet Genai");
			missionSector.SendMessage("setText", "Sector 5F");			
		}else if (current_level == 12){ //LONESTAR
			missionBriefingText.SendMessage("briefing_lonestar");
			missionTitle.SendMessage("goText", "LONESTAR");
			missionTexture.SendMessage("set_aTexture",briefing_lonestar_img);
			missionPlanet.SendMessage("setText", "Planet Thulkan");
			missionSector.SendMessage("setText", "Sector 6B");				
		}else if (current_level == 13){ //Valiant Striker
			missionBriefingText.SendMessage("briefing_valiant_striker");
			missionTitle.SendMessage("goText", "RED CITADEL");
			missionTexture.SendMessage("set_aTexture",briefing_valiant_striker_img);
			missionPlanet.SendMessage("setText", "Planet Abrios");
			missionSector.SendMessage("setText", "Sector 7A");				
		}else if (current_level == 14){ //CASTLE
			missionBriefingText.SendMessage("briefing_bastion");
			missionTitle.SendMessage("goText", "BASTION");
			missionTexture.SendMessage("set_aTexture",briefing_bastion_img);
			missionPlanet.SendMessage("setText", "Planet Thulkan");
			missionSector.SendMessage("setText", "Sector 2H");						
		}else if (current_level == 15){ //PALACE
			missionBriefingText.SendMessage("briefing_palace");
			missionTitle.SendMessage("goText", "BATTLE AXE");
			missionTexture.SendMessage("set_aTexture",briefing_palace_img);
			missionPlanet.SendMessage("setText", "Planet Genai");
			missionSector.SendMessage("setText", "Sector 1B");								
		}else if (current_level ==103 || current_level ==108 || current_level == 109 || 
		current_level == 112 || current_level ==113 || current_level ==116 || current_level ==118 || 
		current_level ==121 || current_level ==123 || current_level ==125 || current_level ==153 || 
		current_level ==155){ //DEFEND
			// For defend missions the planet depends on the group the level belongs to, while the
			// sector text is the same for all of them.
			missionBriefingText.SendMessage("briefing_defend");
			missionTitle.SendMessage("goText", "DEFEND AREA");
			// Levels are grouped by planet, tested in order; for example 116 fails the first two
			// tests, passes the third and shows Planet Uver.
			if (current_level ==100 || current_level ==103){ //random_103
				missionPlanet.SendMessage("setText", "Planet Thulkan");
			}else if (current_level ==108 || current_level == 109 || current_level == 112){ //random_108
				missionPlanet.SendMessage("setText", "Planet Abrios");
			}else if (current_level ==113 || current_level ==116 || current_level ==118){ //random_113
				missionPlanet.SendMessage("setText", "Planet Uver");
			}else if (current_level ==121 || current_level ==123 || current_level ==125){ //random_121
				missionPlanet.SendMessage("setText", "Planet Genai");
			}else if (current_level ==153 || current_level ==155){ //random_153
				missionPlanet.SendMessage("setText", "Planet Thora");
			}
			missionSector.SendMessage("setText", "Sector 2E");
			// Random.Range with int arguments returns 0 to 99, so each of the ten bands below
			// covers ten values and each random_map texture has a one-in-ten chance. For example a
			// = 47 passes only the 40–49 test and shows random_map5. The tests are separate ifs,
			// not else-ifs, but the bands don't overlap, so exactly one fires.
			int a = Random.Range(0, 100);
			if (a <10) missionTexture.SendMessage("set_aTexture",random_map1);
			if (a >=10 && a<20) missionTexture.SendMessage("set_aTexture",random_map2);
			if (a >=20 && a<30) missionTexture.SendMessage("set_aTexture",random_map3);
			if (a >=30 && a<40) missionTexture.SendMessage("set_aTexture",random_map4);
			if (a >=40 && a<50) missionTexture.SendMessage("set_aTexture",random_map5);
			if (a >=50 && a<60) missionTexture.SendMessage("set_aTexture",random_map6);
			if (a >=60 && a<70) missionTexture.SendMessage("set_aTexture",random_map7);
			if (a >=70 && a<80) missionTexture.SendMessage("set_aTexture",random_map8);
			if (a >=80 && a<90) missionTexture.SendMessage("set_aTexture",random_map9);
			if (a >=90 && a<=100) missionTexture.SendMessage("set_aTexture",random_map10);
		}else if (current_level ==101 || current_level == 106 || current_level == 107 ||
		current_level ==110 || current_level ==111 || current_level ==114 || current_level ==115 ||
		current_level ==117 || current_level ==120 || current_level ==122 || current_level ==124 ||
		current_level == 150 || current_level == 156){ //ATTACK
			// Attack missions follow the defend pattern: a fixed sector, a planet chosen by level
			// group and a random image.
			missionBriefingText.SendMessage("briefing_attack");
			missionTitle.SendMessage("goText", "ATTACK AREA");
			missionSector.SendMessage("setText", "Sector 2A");
			if (current_level ==101 || current_level ==106){
				missionPlanet.SendMessage("setText", "Planet Thulkan");
			}else if (current_level ==107 || current_level ==110 || current_level ==111){
				missionPlanet.SendMessage("setText", "Planet Abrios");
			}else if (current_level ==114 || current_level ==115 || current_level ==117){
				missionPlanet.SendMessage("setText", "Planet Uver");
			}else if (current_level ==120 || current_level ==122 || current_level ==124){
				missionPlanet.SendMessage("setText", "Planet Genai");
			}else if (current_level == 150 || current_level == 156){
				missionPlanet.SendMessage("setText", "Planet Thora");
			}
			// A fresh value is drawn on every call, so opening the same attack briefing again can
			// show a different map.
			int b = Random.Range(0, 100);
			if (b <10) missionTexture.SendMessage("set_aTexture",random_map1);
			if (b >=10 && b<20) missionTexture.SendMessage("set_aTexture",random_map2);
			if (b >=20 && b<30) missionTexture.SendMessage("set_aTexture",random_map3);
			if (b >=30 && b<40) missionTexture.SendMessage("set_aTexture",random_map4);
			if (b >=40 && b<50) missionTexture.SendMessage("set_aTexture",random_map5);
			if (b >=50 && b<60) missionTexture.SendMessage("set_aTexture",random_map6);
			if (b >=60 && b<70) missionTexture.SendMessage("set_aTexture",random_map7);
			if (b >=70 && b<80) missionTexture.SendMessage("set_aTexture",random_map8);
			if (b >=80 && b<90) missionTexture.SendMessage("set_aTexture",random_map9);
			if (b >=90 && b<=100) missionTexture.SendMessage("set_aTexture",random_map10);
		}else if (current_level ==100 || current_level == 104 || current_level == 105 || current_level ==151){ //CONTROL
			// Control missions: 100, 104 and 105 show Planet Thulkan, and 151 shows Planet Thora.
			missionBriefingText.SendMessage("briefing_control");
			missionTitle.SendMessage("goText", "CONTROL AREA");
			missionSector.SendMessage("setText", "Sector 4C");
			if (current_level ==100 || current_level ==104 || current_level == 105){
				missionPlanet.SendMessage("setText", "Planet Thulkan");
			}else if (current_level ==151){
				missionPlanet.SendMessage("setText", "Planet Thora");
			}
			// Same ten-band draw as the other generated types.
			int c = Random.Range(0, 100);
			if (c <10) missionTexture.SendMessage("set_aTexture",random_map1);
			if (c >=10 && c<20) missionTexture.SendMessage("set_aTexture",random_map2);
			if (c >=20 && c<30) missionTexture.SendMessage("set_aTexture",random_map3);
			if (c >=30 && c<40) missionTexture.SendMessage("set_aTexture",random_map4);
			if (c >=40 && c<50) missionTexture.SendMessage("set_aTexture",random_map5);
			if (c >=50 && c<60) missionTexture.SendMessage("set_aTexture",random_map6);
			if (c >=60 && c<70) missionTexture.SendMessage("set_aTexture",random_map7);
			if (c >=70 && c<80) missionTexture.SendMessage("set_aTexture",random_map8);
			if (c >=80 && c<90) missionTexture.SendMessage("set_aTexture",random_map9);
			if (c >=90 && c<=100) missionTexture.SendMessage("set_aTexture",random_map10);
		}else if (current_level ==102 || current_level ==152){ //CLEAN INFESTATION
			// Clean-infestation sets the image before the texts. The order has no effect because
			// each message goes to a different object.
			int d = Random.Range(0, 100);
			if (d <10) missionTexture.SendMessage("set_aTexture",random_map1);
			if (d >=10 && d<20) missionTexture.SendMessage("set_aTexture",random_map2);
			if (d >=20 && d<30) missionTexture.SendMessage("set_aTexture",random_map3);
			if (d >=30 && d<40) missionTexture.SendMessage("set_aTexture",random_map4);
			if (d >=40 && d<50) missionTexture.SendMessage("set_aTexture",random_map5);
			if (d >=50 && d<60) missionTexture.SendMessage("set_aTexture",random_map6);
			if (d >=60 && d<70) missionTexture.SendMessage("set_aTexture",random_map7);
			if (d >=70 && d<80) missionTexture.SendMessage("set_aTexture",random_map8);
			if (d >=80 && d<90) missionTexture.SendMessage("set_aTexture",random_map9);
			if (d >=90 && d<=100) missionTexture.SendMessage("set_aTexture",random_map10);
			missionBriefingText.SendMessage("briefing_clean_infestation");
			missionTitle.SendMessage("goText", "CLEAN INFESTATION");
			missionSector.SendMessage("setText", "Sector 5B");
			if (current_level ==102){
				missionPlanet.SendMessage("setText", "Planet Thulkan");
			}else if (current_level ==152){
				missionPlanet.SendMessage("setText", "Planet Thora");
			}
		}else if (current_level == 154){ //Defend Infestation
			// Only level 154 uses this type, so its planet and sector are fixed and only the image
			// varies.
			missionBriefingText.SendMessage("briefing_defend_infestation");
			missionTitle.SendMessage("goText", "ASSIST DEFENSE");
			missionSector.SendMessage("setText", "Sector 1D");
			missionPlanet.SendMessage("setText", "Planet Thora");
			int e = Random.Range(0, 100);
			if (e <10) missionTexture.SendMessage("set_aTexture",random_map1);
			if (e >=10 && e<20) missionTexture.SendMessage("set_aTexture",random_map2);
			if (e >=20 && e<30) missionTexture.SendMessage("set_aTexture",random_map3);
			if (e >=30 && e<40) missionTexture.SendMessage("set_aTexture",random_map4);
			if (e >=40 && e<50) missionTexture.SendMessage("set_aTexture",random_map5);
			if (e >=50 && e<60) missionTexture.SendMessage("set_aTexture",random_map6);
			if (e >=60 && e<70) missionTexture.SendMessage("set_aTexture",random_map7);
			if (e >=70 && e<80) missionTexture.SendMessage("set_aTexture",random_map8);
			if (e >=80 && e<90) missionTexture.SendMessage("set_aTexture",random_map9);
			if (e >=90 && e<=100) missionTexture.SendMessage("set_aTexture",random_map10);			
		}
		// Turning the three display objects off and on again within one call runs their
		// components' OnDisable and OnEnable. Components that read their values on enable then
		// pick up what was just sent. missionTitle and missionBriefingText are not toggled.
		missionTexture.active = false;
		missionPlanet.active = false;
		missionSector.active = false;
		missionTexture.active = true;
		missionPlanet.active = true;
		missionSector.active = true;				
		// Tells DropDif to set its difficulty display. This runs for every level, whether or not a
		// branch matched.
		DropDif.SendMessage("SetDif");
	}

	/// <summary>
	/// Matches a mail subject line exactly (case-sensitive) and has mailText run the matching mail
	/// method to show that body; for example "Welcome" runs mail01. An unknown subject sends
	/// nothing and toggles nothing. After each send, mailText is switched off and on so that its
	/// OnDisable/OnEnable logic refreshes the shown text.
	/// </summary>
	public virtual void Selected_Item (string texto) {
		if (texto =="Welcome") { 
			mailText.SendMessage("mail01");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Surrender at once") { 
			mailText.SendMessage("mail02");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="RE / AWARD NOTIFICATION; FINAL NOTICE") { 
			mailText.SendMessage("mail03");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Congratulations") { 
			mailText.SendMessage("mail04");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="The 7th thanks you") { 
			mailText.SendMessage("mail05");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Good news") { 
			mailText.SendMessage("mail06");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="USF are coming!") { 
			mailText.SendMessage("mail07");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Betrayed") { 
			mailText.SendMessage("mail08");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Need your help *urgent*") { 
			mailText.SendMessage("mail09");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Need your help again") { 
			mailText.SendMessage("mail10");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Thank you!") { 
			mailText.SendMessage("mail11");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="The struggle goes on") { 
			mailText.SendMessage("mail12");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Thank you again!") { 
			mailText.SendMessage("mail13");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="The struggle goes on") { 
			mailText.SendMessage("mail14");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Our men need your help") { 
			mailText.SendMessage("mail15");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="The General sends his regards") { 
			mailText.SendMessage("mail16");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Need your skills again *urgent*") { 
			mailText.SendMessage("mail17");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="I'm in debt to you") { 
			mailText.SendMessage("mail18");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Rescue mission") { 
			mailText.SendMessage("mail19");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Enemy on the run") { 
			mailText.SendMessage("mail20");
			mailText.active = false;
			mailText.active = true;
		}else if (texto =="Black Talons unstoppable?") { 
			mailText.SendMessage("mail21");
			mailText.active = false;
			mailText.active = true;			
		}else if (texto =="Final blow!") { 
			mailText.SendMessage("mail22");
			mailText.active = false;
			mailText.active = true;			
		}
	}

	public virtual void SetupWater () {

	}

	/// <summary>
	/// Only flips the enabled flag of the fxaa_mono component; the two FXAA methods keep no state
	/// of their own.
	/// </summary>
	public virtual void Enable_FXAA (){
		fxaa_mono.enabled = true;
	}

	public virtual void Disable_FXAA (){
		fxaa_mono.enabled = false;
	}

	/// <summary>
	/// FindGameObjectsWithTag returns only active objects tagged Dynamic_Light, so lights under
	/// inactive objects keep their old shadow mode until this runs again while they are active.
	/// Each tagged object must carry a Light, because the result of GetComponent is used without a
	/// check.
	/// </summary>
	public virtual void EnableShadows () {
		GameObject[] go = null;
		go = GameObject.FindGameObjectsWithTag("Dynamic_Light");
		for (int i = 0; i< go.Length; i++) {
			Light myLight1;
			myLight1 = go[i].GetComponent<Light>();
			myLight1.shadows = LightShadows.Hard;
		}
	}

	/// <summary>
	/// Same search as EnableShadows, but sets every Light it finds to no shadows.
	/// </summary>
	public virtual void DisableShadows () {
		GameObject[] go = null;
		go = GameObject.FindGameObjectsWithTag("Dynamic_Light");
		for (int i = 0; i< go.Length; i++) {
			Light myLight1;
			myLight1 = go[i].GetComponent<Light>();
			myLight1.shadows = LightShadows.None;
		}
	}

	/// <summary>
	/// Reads the DField preference. PlayerPrefs.GetInt returns 0 for a key that was never saved,
	/// which takes the else branch and disables hangar_effect3 and MechBay_Tilt. With DField 1,
	/// only the effects of the current menu are enabled: hangar_effect3 and Hangar_Tilt for menuID
	/// 3, MechBay_Tilt for menuID 5. Nothing is disabled in that case, so effects turned on earlier
	/// for another menu stay on, and Hangar_Tilt is not turned off in either branch.
	/// </summary>
	public virtual void Check_Dfield () { 
		int DField = PlayerPrefs.GetInt("DField");
		if (DField == 1){
			if (menuID ==3){
				hangar_effect3.enabled = true;
				Hangar_Tilt.enabled = true;
			}
			if (menuID == 5)
				MechBay_Tilt.enabled = true;
		}else{
			hangar_effect3.enabled = false;
			MechBay_Tilt.enabled = false;
		}
	}

	/// <summary>
	/// Opens the briefing of the chosen mission, the mirror of Back_to_Cruiser.
	/// </summary>
	public virtual void Show_Briefing () {
		// The content is filled before the panel becomes visible, so for a matching level it never
		// appears showing the previous mission.
		setupMissionBriefing();
		// MissionBriefing = 1 marks the briefing as open; Back_to_Cruiser sets it back to 0 and
		// reverses the four GUI and effect settings below.
		MissionBriefing = 1;
		BlackWhite.enabled = true;
		BriefingGUI.active = true;
		window1.active = false;
		GUI_WINDOWS.active = true;
	}

	/// <summary>
	/// Undoes each visibility step of Show_Briefing. The briefing content stays on the hidden panel
	/// until the next setupMissionBriefing call.
	/// </summary>
	public virtual void Back_to_Cruiser () {
		MissionBriefing = 0;
		BlackWhite.enabled = false;
		BriefingGUI.active = false;
		window1.active = true;
		GUI_WINDOWS.active = false;	
	}

	/// <summary>
	/// Clears the to-hire list first, then sets LetsStart to 1; this method itself does not load or
	/// start anything else.
	/// </summary>
	public virtual void Launch_Mission () {
		Clear_toHire_List();
		LetsStart = 1;
	}

	/// <summary>
	/// Walks myMechPrefabs from index 0 to numMech_id - 1 and sends PhotoID -1 to each entry that
	/// has a tmech component. An ID of -1 matches no branch in GetPhotoID.
	/// </summary>
	public virtual void Reset_Pilots_inMechs () {
		for (int i = 0; i< numMech_id; i++) {
			tmech myMech = myMechPrefabs[i].GetComponent<tmech>();
			if (myMech) myMechPrefabs[i].SendMessage("PhotoID",-1);
		}
	}

	/// <summary>
	/// Moves every unit in the dropship's nine cargo slots back to the cruiser. For each slot it
	/// first scans the mech prefabs, then in a second pass the squad prefabs. A prefab that is the
	/// same object as the slot's entry is marked unboarded with setBoarded 0, added to the cruiser
	/// list through Add_Squad, and removed from slot i with Delete_Cargo. Both passes read
	/// mySquad_toDrop from the Dropship_Cargo component, which is fetched once at the start.
	/// </summary>
	public virtual void ClearDropShip () { //rescatar todos los Mechs y Squads del cargo del DropShip

			Dropship_Cargo myCargo = cargoDropship.GetComponent<Dropship_Cargo>();
			for (int i= 0; i<9; i++){
				// The inner bound is inclusive, so prefab indices 0 through numMech_id are
				// compared with each slot.
				for (int j = 0; j<=numMech_id; j++){
					if (myMechPrefabs[j] == myCargo.mySquad_toDrop[i]){ //previene error cuando solo hay 2 squads, pues siempre se llena de 9 y chequea las 9
						myMechPrefabs[j].SendMessage("setBoarded",0);
						// SendMessage called on a component reaches every script on
						// cargoDropship's GameObject, not only SquadsOnCruiser.
						SquadsOnCruiser mySOC = cargoDropship.GetComponent<SquadsOnCruiser>();
						mySOC.SendMessage("Add_Squad", myMechPrefabs[j]);
						tmech myMech = myMechPrefabs[j].GetComponent<tmech>();
						cargoDropship.SendMessage("Delete_Cargo",i);
					}
				}
			}
			for (int i2= 0; i2<9; i2++){
				for (int j2 = 0; j2<=numSquads_id; j2++){
					if (mySquadPrefabs[j2] == myCargo.mySquad_toDrop[i2]){ //previene error cuando solo hay 2 squads, pues siempre se llena de 9 y chequea las 9
						mySquadPrefabs[j2].SendMessage("setBoarded",0);
						SquadsOnCruiser mySquadOC = cargoDropship.GetComponent<SquadsOnCruiser>();
						mySquadOC.SendMessage("Add_Squad", mySquadPrefabs[j2]);
						tsquad mySquad = mySquadPrefabs[j2].GetComponent<tsquad>();
						cargoDropship.SendMessage("Delete_Cargo",i2);
					}
				}
			}
			// After all slots are processed, the boarded weight and unit count are set to zero
			// directly instead of being reduced unit by unit.
			TotalWeight = 0; //reset Total Weight, 0 units boarded
			unitsBoarded = 0;
	}

	/// <summary>
	/// Maps a pilot photo ID to a texture. IDs 1–100 give face1–face100. From 200 up, the IDs form
	/// portrait groups: 200–214 (fifteen spilot textures), then groups of eight at 216, 225, 234,
	/// 243, 252, 261 and 270. The IDs between groups (215, 224, 233, 242, 251, 260, 269) have no
	/// texture. Any ID without a branch, such as 0, -1, 101–199 or anything above 277, returns
	/// null, so callers must handle a null texture. For example 226 is the second ID of the 225–232
	/// group and returns selc2.
	/// </summary>
	public virtual Texture2D GetPhotoID (int numID) {
		Texture2D auxTexture = null;

		if (numID == 1) auxTexture = face1;
		else if (numID == 2) auxTexture = face2;
		else if (numID == 3) auxTexture = face3;
		else if (numID == 4) auxTexture = face4;
		else if (numID == 5) auxTexture = face5;
		else if (numID == 6) auxTexture = face6;
		else if (numID == 7) auxTexture = face7;
		else if (numID == 8) auxTexture = face8;
		else if (numID == 9) auxTexture = face9;
		else if (numID == 10) auxTexture = face10;
		else if (numID == 11) auxTexture = face11;
		else if (numID == 12) auxTexture = face12;
		else if (numID == 13) auxTexture = face13;
		else if (numID == 14) auxTexture = face14;
		else if (numID == 15) auxTexture = face15;
		else if (numID == 16) auxTexture = face16;
		else if (numID == 17) auxTexture = face17;
		else if (numID == 18) auxTexture = face18;
		else if (numID == 19) auxTexture = face19;
		else if (numID == 20) auxTexture = face20;
		else if (numID == 21) auxTexture = face21;
		else if (numID == 22) auxTexture = face22;
		else if (numID == 23) auxTexture = face23;
		else if (numID == 24) auxTexture = face24;
		else if (numID == 25) auxTexture = face25;
		else if (numID == 26) auxTexture = face26;
		else if (numID == 27) auxTexture = face27;
		else if (numID == 28) auxTexture = face28;
		else if (numID == 29) auxTexture = face29;
		else if (numID == 30) auxTexture = face30;
		else if (numID == 31) auxTexture = face31;
		else if (numID == 32) auxTexture = face32;
		else if (numID == 33) auxTexture = face33;
		else if (numID == 34) auxTexture = face34;
		else if (numID == 35) auxTexture = face35;
		else if (numID == 36) auxTexture = face36;
		else if (numID == 37) auxTexture = face37;
		else if (numID == 38) auxTexture = face38;
		else if (numID == 39) auxTexture = face39;
		else if (numID == 40) auxTexture = face40;
		else if (numID == 41) auxTexture = face41;
		else if (numID == 42) auxTexture = face42;
		else if (numID == 43) auxTexture = face43;
		else if (numID == 44) auxTexture = face44;
		else if (numID == 45) auxTexture = face45;
		else if (numID == 46) auxTexture = face46;
		else if (numID == 47) auxTexture = face47;
		else if (numID == 48) auxTexture = face48;
		else if (numID == 49) auxTexture = face49;
		else if (numID == 50) auxTexture = face50;
		else if (numID == 51) auxTexture = face51;
		else if (numID == 52) auxTexture = face52;
		else if (numID == 53) auxTexture = face53;
		else if (numID == 54) auxTexture = face54;
		else if (numID == 55) auxTexture = face55;
		else if (numID == 56) auxTexture = face56;
		else if (numID == 57) auxTexture = face57;
		else if (numID == 58) auxTexture = face58;
		else if (numID == 59) auxTexture = face59;
		else if (numID == 60) auxTexture = face60;
		else if (numID == 61) auxTexture = face61;
		else if (numID == 62) auxTexture = face62;
		else if (numID == 63) auxTexture = face63;
		else if (numID == 64) auxTexture = face64;
		else if (numID == 65) auxTexture = face65;
		else if (numID == 66) auxTexture = face66;
		else if (numID == 67) auxTexture = face67;
		else if (numID == 68) auxTexture = face68;
		else if (numID == 69) auxTexture = face69;
		else if (numID == 70) auxTexture = face70;
		else if (numID == 71) auxTexture = face71;
		else if (numID == 72) auxTexture = face72;
		else if (numID == 73) auxTexture = face73;
		else if (numID == 74) auxTexture = face74;
		else if (numID == 75) auxTexture = face75;
		else if (numID == 76) auxTexture = face76;
		else if (numID == 77) auxTexture = face77;
		else if (numID == 78) auxTexture = face78;
		else if (numID == 79) auxTexture = face79;
		else if (numID == 80) auxTexture = face80;
		else if (numID == 81) auxTexture = face81;
		else if (numID == 82) auxTexture = face82;
		else if (numID == 83) auxTexture = face83;
		else if (numID == 84) auxTexture = face84;
		else if (numID == 85) auxTexture = face85;
		else if (numID == 86) auxTexture = face86;
		else if (numID == 87) auxTexture = face87;
		else if (numID == 88) auxTexture = face88;
		else if (numID == 89) auxTexture = face89;
		else if (numID == 90) auxTexture = face90;
		else if (numID == 91) auxTexture = face91;
		else if (numID == 92) auxTexture = face92;
		else if (numID == 93) auxTexture = face93;
		else if (numID == 94) auxTexture = face94;
		else if (numID == 95) auxTexture = face95;
		else if (numID == 96) auxTexture = face96;
		else if (numID == 97) auxTexture = face97;
		else if (numID == 98) auxTexture = face98;
		else if (numID == 99) auxTexture = face99;
		else if (numID == 100) auxTexture = face100;
		else if (numID == 200) auxTexture = spilot1;
		else if (numID == 201) auxTexture = spilot2;
		else if (numID == 202) auxTexture = spilot3;
		else if (numID == 203) auxTexture = spilot4;
		else if (numID == 204) auxTexture = spilot5;
		else if (numID == 205) auxTexture = spilot6;
		else if (numID == 206) auxTexture = spilot7;
		else if (numID == 207) auxTexture = spilot8;
		else if (numID == 208) auxTexture = spilot9;
		else if (numID == 209) auxTexture = spilot10;
		else if (numID == 210) auxTexture = spilot11;
		else if (numID == 211) auxTexture = spilot12;
		else if (numID == 212) auxTexture = spilot13;
		else if (numID == 213) auxTexture = spilot14;
		else if (numID == 214) auxTexture = spilot15;
		else if (numID == 216) auxTexture = sleonis1;
		else if (numID == 217) auxTexture = sleonis2;
		else if (numID == 218) auxTexture = sleonis3;
		else if (numID == 219) auxTexture = sleonis4;
		else if (numID == 220) auxTexture = sleonis5;
		else if (numID == 221) auxTexture = sleonis6;
		else if (numID == 222) auxTexture = sleonis7;
		else if (numID == 223) auxTexture = sleonis8;
		else if (numID == 225) auxTexture = selc1;
		else if (numID == 226) auxTexture = selc2;
		else if (numID == 227) auxTexture = selc3;
		else if (numID == 228) auxTexture = selc4;
		else if (numID == 229) auxTexture = selc5;
		else if (numID == 230) auxTexture = selc6;
		else if (numID == 231) auxTexture = selc7;
		else if (numID == 232) auxTexture = selc8;
		else if (numID == 234) auxTexture = snoctae1;
		else if (numID == 235) auxTexture = snoctae2;
		else if (numID == 236) auxTexture = snoctae3;
		else if (numID == 237) auxTexture = snoctae4;
		else if (numID == 238) auxTexture = snoctae5;
		else if (numID == 239) auxTexture = snoctae6;
		else if (numID == 240) auxTexture = snoctae7;
		else if (numID == 241) auxTexture = snoctae8;
		else if (numID == 243) auxTexture = srgc1;
		else if (numID == 244) auxTexture = srgc2;
		else if (numID == 245) auxTexture = srgc3;
		else if (numID == 246) auxTexture = srgc4;
		else if (numID == 247) auxTexture = srgc5;
		else if (numID == 248) auxTexture = srgc6;
		else if (numID == 249) auxTexture = srgc7;
		else if (numID == 250) auxTexture = srgc8;
		else if (numID == 252) auxTexture = ssantos1;
		else if (numID == 253) auxTexture = ssantos2;
		else if (numID == 254) auxTexture = ssantos3;
		else if (numID == 255) auxTexture = ssantos4;
		else if (numID == 256) auxTexture = ssantos5;
		else if (numID == 257) auxTexture = ssantos6;
		else if (numID == 258) auxTexture = ssantos7;
		else if (numID == 259) auxTexture = ssantos8;
		else if (numID == 261) auxTexture = snorthstar1;
		else if (numID == 262) auxTexture = snorthstar2;
		else if (numID == 263) auxTexture = snorthstar3;
		else if (numID == 264) auxTexture = snorthstar4;
		else if (numID == 265) auxTexture = snorthstar5;
		else if (numID == 266) auxTexture = snorthstar6;
		else if (numID == 267) auxTexture = snorthstar7;
		else if (numID == 268) auxTexture = snorthstar8;
		else if (numID == 270) auxTexture = sula1;
		else if (numID == 271) auxTexture = sula2;
		else if (numID == 272) auxTexture = sula3;
		else if (numID == 273) auxTexture = sula4;
		else if (numID == 274) auxTexture = sula5;
		else if (numID == 275) auxTexture = sula6;
		else if (numID == 276) auxTexture = sula7;
		else if (numID == 277) auxTexture = sula8;
		return auxTexture;

	}

	public virtual void ManageTips () {

	}

	public virtual void ManageText () {

	}

	public virtual void UpdatePause_Key () {

	}

	public virtual void UpdateGroup_Key () {

	}

	public virtual void UpdateGui_Key  () {
	
	}

	public virtual void UpdateBirdV_Key  () {
	
	}

	public virtual void UpdateZinKey (){
	
	}

	public virtual void UpdateZOutKey (){
	
	}

	public virtual void UpdateUpKey (){
	
	}

	public virtual void UpdateDownKey (){
	
	}

	public virtual void UpdateLeftKey (){
	
	}

	public virtual void UpdateRightKey (){
	
	}

	public virtual void UpdateRotKey (){
	
	}

	/// <summary>
	/// Coroutine that plays gui_error at most once per 0.1 seconds. error_time works as a busy
	/// flag: a call made while it is 1 ends at once without sound. It must be run through
	/// StartCoroutine; calling it directly only creates the enumerator and plays nothing.
	/// </summary>
	public virtual IEnumerator Play_gui_Error() { 
		if (error_time == 0 ){
			error_time = 1;
			// audio is the legacy shortcut to the AudioSource on this component's GameObject;
			// PlayOneShot does not stop a clip that is already playing.
			audio.PlayOneShot (gui_error);
			yield return new WaitForSeconds (0.1f);
			error_time = 0;
		}
	}

	/// <summary>
	/// Turns on the market view's two effects and its tilt, switches scene fog off and sets ambient
	/// light to an opaque grey of 0.21 per channel. DisableMarketShaders leaves the fog and ambient
	/// light as this method set them.
	/// </summary>
	public virtual void EnableMarketShaders () {
		Color myColor1 = new Color();
		market_effect1.enabled = true;
		market_effect2.enabled = true;
		RenderSettings.fog = false;
		myColor1.r = .21f;
		myColor1.g = .21f;
		myColor1.b = .21f;
		myColor1.a = 1;
		RenderSettings.ambientLight = myColor1;
		market_tilt.enabled = true;
	}

	public virtual void DisableMarketShaders () {
		market_effect1.enabled = false;
		market_effect2.enabled = false;
		market_tilt.enabled = false;
	}

	/// <summary>
	/// Switches off the three hangar effects and the hangar light. Check_Dfield can enable
	/// hangar_effect3 again for menuID 3 when DField is 1; the other three stay off until other
	/// code enables them.
	/// </summary>
	public virtual void DisableHangar () {
		hangar_effect1.enabled = false;
		hangar_effect2.enabled = false;
		hangar_effect3.enabled = false;
		hangar_light.enabled = false;
	}

	/// <summary>
	/// Sets each of the fourteen name*BTalonsHiring fields to 0. Each field is reset by its own
	/// line, so any new field of this kind needs its own line here.
	/// </summary>
	public virtual void clear_hiring_names () {
		name1BTalonsHiring = 0;
		name2BTalonsHiring = 0;
		name3BTalonsHiring = 0;
		name4BTalonsHiring = 0;
		name5BTalonsHiring = 0;
		name6BTalonsHiring = 0;
		name7BTalonsHiring = 0;
		name8BTalonsHiring = 0;
		name9BTalonsHiring = 0;
		name10BTalonsHiring = 0;
		name11BTalonsHiring = 0;
		name12BTalonsHiring = 0;
		name13BTalonsHiring = 0;
		name14BTalonsHiring = 0;
	}
}
