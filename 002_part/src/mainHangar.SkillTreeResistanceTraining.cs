/*
 * Draws a squad's resistance-training skill tree with Unity's immediate-mode GUI and lets the
 * player spend upgrade points on its nodes. ResistanceTraining reads the active squad's tsquad
 * component once. For each node it then paints a grey or coloured icon from that squad's levels,
 * hit-tests the mouse against the node's 60x60 box, shows a tooltip while hovering, and on a valid
 * left click runs the purchase sequence. After Speed Enhance the tree forks into an armour branch
 * and a fitness branch, and each branch locks out the other. SlotUpgraded records the clicked
 * node's position in shared upgradeSlot fields and plays the upgrade sound.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

    /// <summary>
    /// Uses GUI calls and Event.current, so it only works while Unity is running a GUI event pass.
    /// It draws the tree and checks for clicks in the same call, so both happen on every GUI event.
    /// </summary>
    public virtual void ResistanceTraining() {
		
		// Snapshot of the squad's upgrade points taken once per call. Every purchase check below
		// compares against this local value, not a fresh read.
		int slot_point = 0;
		
		// GUI.skin.font is shared GUI state, so it is set to the large font only for the title and
		// switched back to aFont12 right after.
		GUI.skin.font = aFont16;
		// Labels and tooltips are only drawn when LANG is 0. For any other value the tree shows
		// icons and arrows with no text.
		if(LANG==0) GUI.Label (new Rect (450f, 237f, 248f, 164f), "Resistance Training");
		
		GUI.skin.font = aFont12;
		
		// SQUAD ACTIVE INFO
		tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		// Levels are read from this component. Purchases are not written to it directly but sent
		// as messages to the squad's GameObject.
		slot_point = squad.upgradePoints;
		
		// INFO GENERICO
		GUI.DrawTexture(new Rect(324f, 461f,20,28), smallArrow);
		
		
		// RES FITNESS 1
		if(squad.res_fitness==0) GUI.DrawTexture(new Rect(348f, 445f,60,60), skill_Fitness_BW);
		else GUI.DrawTexture(new Rect(348f, 445f,60,60), skill_Fitness);
		// Fitness level 1 node: res_fitness 0 means not bought, and any other value means this
		// first level is owned.
		if(LANG==0) GUI.Label (new Rect (354f, 504f, 208, 164), "Fitness");
		// Input
		if (Input.mousePosition.x > (348-0))
		if (Input.mousePosition.x < (348+60))
		{
			// Input.mousePosition counts y up from the bottom of the screen, while GUI rects count
			// down from the top, so y is flipped first. Example: with Screen.height 768 and mouse
			// y 300, mPosY is 468, which lies inside 445..505 and counts as a hover. The x bounds
			// are strict and the y bounds inclusive.
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (445-0))
			if (mPosY <= (445+60))
			{
				// Drawn after the icon so the hover frame sits on top of it.
				GUI.DrawTexture(new Rect(348f, 445f,60,60), mouseOver_skill);
				
				// Tooltip text uses the title colour, and setWhite restores the shared colour so
				// later labels are not tinted.
				setTitleColor();
				if(LANG==0){
					// Every node writes its tooltip to the same area: x 449, y 264 (368-104) for
					// the description and y 276 for the effect line.
					GUI.Label (new Rect ((449), (float)(368-104), 408, 164), "Intense fitness & strength program.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 308, 164), "Increases each unit’s hit points by 5%");
				}
				setWhite();
				
				
				// Each test after the mouse-down check has its own else. A mouse-down that fails
				// the button, points or level test plays the error sound, while non-mouse-down
				// events such as Layout or Repaint do nothing.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(slot_point>0)
				if(squad.res_fitness==0){
					// Purchase order: click sound, SaveOriginalXP before any level changes,
					// SlotUpgraded for the slot effect, the level setter by message, then the
					// point deduction. The messages name their receivers as strings, so a renamed
					// receiver is not caught at compile time.
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(348,445);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Fitness", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					// Each node has its own undo flag, and undo_button is raised for every
					// purchase.
					undo_SetRes_Fitness = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}

		// RES SPEED ENHANCE 1
		if(squad.res_fitness==0) GUI.DrawTexture(new Rect(413f, 461f,20,28), smallArrow_BW);
		else GUI.DrawTexture(new Rect(413f, 461f,20,28), smallArrow);
		// The arrow before this node turns coloured once Fitness 1 is owned (res_fitness not 0).
		// The icon depends only on res_fitness's companion field, res_speed_enhance.
		if(squad.res_speed_enhance==0) GUI.DrawTexture(new Rect(436f, 445f,60,60), skill_Speed_Enchancement_BW);
		else GUI.DrawTexture(new Rect(436f, 445f,60,60), skill_Speed_Enchancement);
		// The second node's labels are tinted bluish, and setWhite resets the colour before the
		// next node draws.
		if(LANG==0){
			setBlueish();
			GUI.Label (new Rect (445f, 504f, 208, 164), "Speed");
			GUI.Label (new Rect (438f, 516f, 208, 164), "Enhance");
			setWhite();
		}
		// Input
		if (Input.mousePosition.x > (436-0))
		if (Input.mousePosition.x < (436+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (445-0))
			if (mPosY <= (445+60))
			{
				GUI.DrawTexture(new Rect(436f, 445f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 408, 164), "Advanced fitness program combined with neural implants.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 308, 164), "Increases squad speed by 10%");
				}
				setWhite();
				
				
				// Needs res_fitness exactly 1 and Speed Enhance not yet owned. Once the fitness
				// branch raises res_fitness to 2, this node can no longer be bought.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(slot_point>0) 
				if(squad.res_fitness==1) 
				if(squad.res_speed_enhance==0){
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(436,445);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_SpeedEnhance", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_SpeedEnchance = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES DOUBLE ARROW 1
		if(squad.res_speed_enhance==0) GUI.DrawTexture(new Rect(502f, 373f,50,205), doubleArrow_BW);
		else if(squad.res_microskin==0 && squad.res_fitness<=1) GUI.DrawTexture(new Rect(502f, 373f,50,205), doubleArrow);
		else if(squad.res_microskin>=1) GUI.DrawTexture(new Rect(502f, 373f,50,205), arrow_double_up);
		else if(squad.res_fitness>1) GUI.DrawTexture(new Rect(502f, 373f,50,205), arrow_double_down);
		
		// RES MICROSKIN 1
		if(squad.res_microskin==0) {
			// Grey icon and grey outgoing arrow until the first Microfibral Skin level is owned.
			// The fork arrow drawn just before uses the same field: it points up once
			// res_microskin is at least 1, points down once res_fitness passes 1, and stays plain
			// while neither branch is taken.
			GUI.DrawTexture(new Rect(556f, 361f,60,60), skill_Microfibral_Skin_BW);
			GUI.DrawTexture(new Rect(622f, 378f,20,28), smallArrow_BW);
		}else {
			GUI.DrawTexture(new Rect(556f, 361f,60,60), skill_Microfibral_Skin);
			GUI.DrawTexture(new Rect(622f, 378f,20,28), smallArrow);
		}
		if(LANG==0) {
			GUI.Label (new Rect (551f, 420f, 208, 164), "Microfibral");
			GUI.Label (new Rect (572f, 433f, 208, 164), "Skin");
		}
		// Input
		if (Input.mousePosition.x > (556-0))
		if (Input.mousePosition.x < (556+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (361-0))
			if (mPosY <= (361+60))
			{
				GUI.DrawTexture(new Rect(556f, 361f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 408, 164), "Secondary armored skin implant.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 308, 164), "Increases each unit’s armor by 10%");
				}
				setWhite();
				
				
				// Entry to the armour branch. res_fitness must still be at most 1 (fitness branch
				// not taken) and Speed Enhance must be owned. Buying sets res_microskin to 1,
				// which blocks Fitness 2, Fitness 3, Energy and Tactical, since each of those
				// requires res_microskin 0.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_fitness<=1) 
				if(slot_point>0) 
				if(squad.res_microskin==0)
				if(squad.res_speed_enhance==1)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(556,361);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_MicroSkin", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_MicroSkin = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES MICROSKIN 2
		if(squad.res_microskin<=1) {
			// Second level of the same field: grey while res_microskin is 0 or 1, coloured only at
			// 2.
			GUI.DrawTexture(new Rect(645f, 361f,60,60), skill_Microfibral_Skin_BW);
			GUI.DrawTexture(new Rect(709f, 378f,20,28), smallArrow_BW);
		}else {
			GUI.DrawTexture(new Rect(645f, 361f,60,60), skill_Microfibral_Skin);
			GUI.DrawTexture(new Rect(709f, 378f,20,28), smallArrow);
		}
		if(LANG==0) {
			setBlueish();
			GUI.Label (new Rect (639f, 420f, 208, 164), "Microfibral");
			GUI.Label (new Rect (661f, 433f, 208, 164), "Skin");
			setWhite();
		}
		// Input
		if (Input.mousePosition.x > (645-0))
		if (Input.mousePosition.x < (645+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (361-0))
			if (mPosY <= (361+60))
			{
				GUI.DrawTexture(new Rect(645f, 361f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 408, 164), "Secondary armored skin implant.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 308, 164), "Increases each unit’s armor by 15%");
				}
				setWhite();
				
				
				// No Speed Enhance check here, because res_microskin 1 could only be reached with
				// it. The res_fitness test still keeps this node shut once the fitness branch is
				// taken.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_fitness<=1) 
				if(slot_point>0) 
				if(squad.res_microskin==1)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(645,361);
					// Sends level 2 to the same setter used by the first skin node, and records it
					// in its own undo flag, undo_SetRes_MicroSkin2.
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_MicroSkin", 2);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_MicroSkin2 = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES BALLISTIC
		if(squad.res_armor_vs_ballistic==0) {
			GUI.DrawTexture(new Rect(733f, 361f,60,60), skill_Ballistic_Resistance_BW);
			GUI.DrawTexture(new Rect(798f, 378f,20,28), smallArrow_BW);
		}else {
			GUI.DrawTexture(new Rect(733f, 361f,60,60), skill_Ballistic_Resistance);
			GUI.DrawTexture(new Rect(798f, 378f,20,28), smallArrow);
		}
		if(LANG==0) {
			GUI.Label (new Rect (736f, 420f, 208, 164), "Ballistic");
			GUI.Label (new Rect (727f, 433f, 208, 164), "Resistance");
		}
		// Input
		if (Input.mousePosition.x > (733-0))
		if (Input.mousePosition.x < (733+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (361-0))
			if (mPosY <= (361+60))
			{
				GUI.DrawTexture(new Rect(733f, 361f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 508, 164), "Equips squad’s personal armors with anti-ballistic armor segments.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 508, 164), "Increases unit’s resistance against ballistic weapons by 20%");
				}
				setWhite();
				
				
				// Requires both skin levels (res_microskin exactly 2) and Ballistic Resistance not
				// yet owned.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_fitness<=1) 
				if(slot_point>0) 
				if(squad.res_microskin==2)
				if(squad.res_armor_vs_ballistic==0)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(733,361);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Ballistic_Resistence", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_setRes_Ballistic_Experience = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES SHOCK ARMOR
		if(squad.res_shock_armor==0) GUI.DrawTexture(new Rect(822f, 361f,60,60), skill_Shock_Armor_BW);
		else GUI.DrawTexture(new Rect(822f, 361f,60,60), skill_Shock_Armor);
		if(LANG==0){
			setBlueish();
			GUI.Label (new Rect (832f, 420f, 208, 164), "Shock");
			GUI.Label (new Rect (832f, 433f, 208, 164), "Armor");
			setWhite();
		}
		// Input
		if (Input.mousePosition.x > (822-0))
		if (Input.mousePosition.x < (822+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (361-0))
			if (mPosY <= (361+60))
			{
				GUI.DrawTexture(new Rect(822f, 361f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 508, 164), "Equips squad’s personal armors with A12SR armor segments.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 508, 164), "Increases unit’s resistance against short range attacks by 30%");
				}
				setWhite();
				
				
				// Last node of the armour branch. It needs Ballistic Resistance at 1 and still
				// checks res_fitness at most 1.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_fitness<=1) 
				if(slot_point>0) 
				if(squad.res_armor_vs_ballistic==1)
				if(squad.res_shock_armor==0)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(822,361);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_ShockArmor", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_ShockArmor = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES FITNESS 2
		if(squad.res_fitness<=1) {
			// The icon is placed at y 529 (528+1), matching the hit box and hover frame used
			// below.
			GUI.DrawTexture(new Rect(556f, 528f+1,60,60), skill_Fitness_BW);
			GUI.DrawTexture(new Rect(622f, 546f,20,28), smallArrow_BW);
		}else {
			GUI.DrawTexture(new Rect(556f, 528f+1,60,60), skill_Fitness);
			GUI.DrawTexture(new Rect(622f, 546f,20,28), smallArrow);
		}
		if(LANG==0) GUI.Label (new Rect (561f, 588f, 208, 164), "Fitness");
		// Input
		if (Input.mousePosition.x > (556-0))
		if (Input.mousePosition.x < (556+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (529-0))
			if (mPosY <= (529+60))
			{
				GUI.DrawTexture(new Rect(556f, 529f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 408, 164), "Intense fitness & strength program.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 308, 164), "Increases each unit’s hit points by 10%");
				}
				setWhite();
				
				
				// Entry to the fitness branch. It requires res_microskin 0 (armour branch not
				// taken), res_fitness exactly 1 and Speed Enhance owned. Buying sets res_fitness
				// to 2, which fails the res_fitness at most 1 test on every armour-branch node.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_microskin==0)
				if(slot_point>0) 
				if(squad.res_fitness==1)
				if(squad.res_speed_enhance==1)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(556,529);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Fitness", 2);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_Fitness2 = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES FITNESS 3
		if(squad.res_fitness<=2) {
			GUI.DrawTexture(new Rect(645f, 528f+1,60,60), skill_Fitness_BW);
			GUI.DrawTexture(new Rect(709f, 546f,20,28), smallArrow_BW);
		}else {
			GUI.DrawTexture(new Rect(645f, 528f+1,60,60), skill_Fitness);
			GUI.DrawTexture(new Rect(709f, 546f,20,28), smallArrow);
		}
		setBlueish();
		if(LANG==0) GUI.Label (new Rect (651f, 588f, 208, 164), "Fitness");
		setWhite();
		// Input
		if (Input.mousePosition.x > (645-0))
		if (Input.mousePosition.x < (645+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (529-0))
			if (mPosY <= (529+60))
			{
				GUI.DrawTexture(new Rect(645f, 529f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 408, 164), "Intense fitness & strength program.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 308, 164), "Increases each unit’s hit points by 15%");
				}
				setWhite();
				
				
				// Same gates as Fitness 2 except res_fitness must be exactly 2. Sending 3 makes
				// this the third level of the field Fitness 1 started.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_microskin==0)
				if(slot_point>0) 
				if(squad.res_fitness==2)
				if(squad.res_speed_enhance==1)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(645,529);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_Fitness", 3);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_Fitness3 = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES ENERGY
		if(squad.res_armor_vs_enery_weapons==0) {
			GUI.DrawTexture(new Rect(733f, 528f+1,60,60), skill_Energy_Resistance_BW);
			GUI.DrawTexture(new Rect(798f, 546f,20,28), smallArrow_BW);
		}else {
			GUI.DrawTexture(new Rect(733f, 528f+1,60,60), skill_Energy_Resistance);
			GUI.DrawTexture(new Rect(798f, 546f,20,28), smallArrow);
		}
		if(LANG==0) {
			GUI.Label (new Rect (739f, 588f, 208, 164), "Energy");
			GUI.Label (new Rect (727f, 601f, 208, 164), "Resistance");
		}
		// Input
		if (Input.mousePosition.x > (733-0))
		if (Input.mousePosition.x < (733+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (529-0))
			if (mPosY <= (529+60))
			{
				GUI.DrawTexture(new Rect(733f, 529f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 508, 164), "Equips squad’s personal armors with anti-energy armor segments.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 508, 164), "Increases unit’s resistance against energy weapons by 20%");
				}
				setWhite();
				
				
				// Requires res_fitness exactly 3, which already implies Speed Enhance and both
				// earlier fitness levels, so those are not rechecked.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_microskin==0)
				if(slot_point>0) 
				if(squad.res_fitness==3)
				if(squad.res_armor_vs_enery_weapons==0)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(733,529);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_EnergyResistance", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_EnergyResistance = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// RES TACTICAL
		if(squad.res_armor_long_range==0) GUI.DrawTexture(new Rect(822f, 529f,60,60), skill_Tactical_Armor_BW);
		else GUI.DrawTexture(new Rect(822f, 529f,60,60), skill_Tactical_Armor);
		if(LANG==0){
			setBlueish();
			GUI.Label (new Rect (826f, 588f, 208, 164), "Tactical");
			GUI.Label (new Rect (831f, 601f, 208, 164), "Armor");
			setWhite();
		}
		// Input
		if (Input.mousePosition.x > (822-0))
		if (Input.mousePosition.x < (822+60))
		{
			float mPosY = (float)Screen.height-Input.mousePosition.y;
			if (mPosY >= (529-0))
			if (mPosY <= (529+60))
			{
				GUI.DrawTexture(new Rect(822f, 529f,60,60), mouseOver_skill);
				
				setTitleColor();
				if(LANG==0){
					GUI.Label (new Rect ((449), (float)(368-104), 508, 164), "Equips squad’s personal armors with A98LR armor segments.");	
					GUI.Label (new Rect ((449), (float)((368-93)+1), 508, 164), "Increases unit’s resistance against long range attacks by 30%");
				}
				setWhite();
				
				
				// Last node of the fitness branch. It needs Energy Resistance at 1 and
				// res_microskin 0. Fitness is not tested directly because Energy could only be
				// bought at res_fitness 3.
				if (Event.current.type==EventType.MouseDown)
				if (Event.current.button==0)
				if(squad.res_microskin==0)
				if(slot_point>0) 
				if(squad.res_armor_long_range==0)
				if(squad.res_armor_vs_enery_weapons==1)
				{
					mouse_clicked();
					SaveOriginalXP();
					SlotUpgraded(822,529);
					mySquadPrefabs[activeSquad_id].SendMessage("SetRes_TacticalLongRange", 1);
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_SetRes_TacticalLongRange = 1;
					undo_button = 1;
				}else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error()); else StartCoroutine(Play_gui_Error());
			}
		}
		
		// STOP FONT 16
		GUI.skin.font = aFont12;
	}
	
	
	/// <summary>
	/// Stores the clicked node's top-left corner (the same x and y as its icon) and resets the
	/// upgradeSlot state: active 1, index 1, timer 0. No other code in this file writes these
	/// fields.
	/// </summary>
	public virtual void SlotUpgraded (int x , int y ){
		upgradeSlot_x = x;
		upgradeSlot_y = y;
		upgradeSlot_Active = 1;
		upgradeSlot_index = 1;
		upgradeSlot_Timer = 0;
		// PlayOneShot plays upgrade_sfx on this object's AudioSource without stopping sounds
		// already playing, so it can overlap the click sound started just before.
		audio.PlayOneShot(upgrade_sfx);
	}
}
