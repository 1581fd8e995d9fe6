/*
 * Draws the Electronics Specialist page of the hangar skill tree with Unity's immediate-mode GUI
 * and turns left clicks on its slots into upgrades for the active squad. Electronics_Specialist
 * reads the tsquad component of mySquadPrefabs[activeSquad_id] each time it runs, picks each
 * slot's and arrow's texture from that component's elec_* fields, and shows a tooltip in one
 * shared area while the mouse is over a slot. A click that passes the slot's prerequisite checks
 * and finds upgradePoints above zero calls mouse_clicked, SaveOriginalXP and SlotUpgraded, sends
 * the setter and subTractPoint messages to the squad, and sets the slot's undo fields. A click
 * that fails any check starts Play_gui_Error instead. After Build Speed the tree splits into an
 * upper Fiber Skin row and a lower Hack Speed row, and once either row's first slot is bought, the
 * other's refuses clicks.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
 
 
/// <summary>
/// Must run during a GUI event such as OnGUI, since GUI.Label and GUI.DrawTexture work only there.
/// Each call redraws the whole page, and at most one slot can react, because the hover rectangles
/// of the eleven slots do not overlap.
/// </summary>
public virtual void Electronics_Specialist()
{
	// A local copy of upgradePoints, read once below; the subTractPoint messages do not lower it
	// during the same pass.
	int points = 0;
	GUI.skin.font = aFont16;
	// The title uses aFont16 and everything after it uses aFont12. Text here and below is drawn
	// only when LANG is 0, except the lower-row Hack Turret labels, which are drawn for every LANG
	// value.
	if (LANG == 0) GUI.Label (new Rect(450,237,248,164), "Electronics Specialist");

	GUI.skin.font = aFont12;

	// The component is fetched again on every call, so flags changed by the messages sent below
	// show up on the next GUI pass.
	tsquad tempcomp3 = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
	points = tempcomp3.upgradePoints;

	// The arrow leading into Hacking is always coloured because Hacking is the root slot and has
	// no prerequisite.
	GUI.DrawTexture (new Rect(324,461, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);

	// A _BW texture marks a slot that is not bought yet; any non-zero flag shows the coloured
	// version.
	if (tempcomp3.elec_hacking == 0) GUI.DrawTexture (new Rect(348,445,60,60), skill_Hacking_BW, ScaleMode.StretchToFill, true, 0.0F);
	else GUI.DrawTexture (new Rect(348,445,60,60), skill_Hacking, ScaleMode.StretchToFill, true, 0.0F);
	if (LANG == 0) GUI.Label (new Rect(352,504,208,164), "Hacking");
	// Input.mousePosition counts y from the bottom of the screen and GUI rectangles count it from
	// the top, so y is flipped with Screen.height. For example, on a 768-pixel-tall screen a mouse
	// at y=300 is 468 from the top, which lies inside 445..505. The x test excludes both edges
	// while the y test includes them.
	if (Input.mousePosition.x > 348 && Input.mousePosition.x < 408) {
	if (Screen.height - Input.mousePosition.y >= 445 && Screen.height - Input.mousePosition.y <= 505) 
			{
			GUI.DrawTexture (new Rect(348,445, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
				setTitleColor();
				if (LANG == 0) 	{
				GUI.Label (new Rect(449,264,508,164)	, "Specialized training in electronics & system hacking.");
				GUI.Label (new Rect(449,276,508,164)	, "Increases the squad’s hacking skill by 1.");
				}
				setWhite();

																		// Only a left-button MouseDown counts. The checks
																		// run in a fixed order, and any failure plays
																		// Play_gui_Error, so clicking an owned slot or
																		// clicking with no points gives an error rather than
																		// doing nothing.
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0) {
																		// With upgradePoints at 0 this fails and errs before
																		// ownership is checked.
																		if (points > 0){
																		if (tempcomp3.elec_hacking == 0) {
																		mouse_clicked();
																		// SaveOriginalXP runs before any setter message is
																		// sent, so whatever it records is taken while the
																		// squad still holds its pre-click values.
																		SaveOriginalXP();
																		// SlotUpgraded receives the slot's top-left corner,
																		// the same numbers as its DrawTexture rectangle.
																		SlotUpgraded(348,445);
												// SendMessage calls every method with this name on
												// the scripts of the squad object and passes 1. The
												// point cost is charged separately through
												// subTractPoint.
												mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking", 1);
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												// Each successful purchase on this page sets its own
												// undo field and undo_button to 1.
												undo_SetElectronicHacking = 1;
												undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                																	}//event mf					

			}
	}
	// The arrow after Hacking is coloured for any non-zero elec_hacking, so it stays coloured
	// after a turret or the drone raises the level to 2 or 3.
	if (tempcomp3.elec_hacking == 0) GUI.DrawTexture (new Rect(413,461, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
	else GUI.DrawTexture (new Rect(413,461, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);

	if (tempcomp3.elec_build_speed == 0) GUI.DrawTexture (new Rect(436,445,60,60), skill_buildTimer_BW, ScaleMode.StretchToFill, true, 0.0F);
	else GUI.DrawTexture (new Rect(436,445,60,60), skill_buildTimer, ScaleMode.StretchToFill, true, 0.0F);
	setBlueish();
	if (LANG == 0) GUI.Label (new Rect(428,504,208,164), "Build Speed");
	setWhite();	
	
	if (Input.mousePosition.x > 436 && Input.mousePosition.x < 496) {
	if (Screen.height - Input.mousePosition.y >= 445 && Screen.height - Input.mousePosition.y <= 505) 
			{
			GUI.DrawTexture (new Rect(436,445, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
				setTitleColor();
				if (LANG == 0) 	{
				GUI.Label (new Rect(449,264,508,164), "Specialized training in construction & deployment.");
				GUI.Label (new Rect(449,276,508,164)	, "Increases the squad’s construction speed by 10%.");
				}
				setWhite();
			if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {
			if (points > 0){
			// Build Speed needs elec_hacking to be exactly 1. Both turret slots need Build Speed
			// through their row's first slot, so the level only reaches 2 after Build Speed is
			// already owned.
			if (tempcomp3.elec_hacking == 1){
			if(tempcomp3.elec_build_speed == 0){
			mouse_clicked();
			SaveOriginalXP();
			SlotUpgraded(436,445);
			mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicBuildSpeed", 1);
			mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
			undo_SetElectronicBuildSpeed = 1;
			undo_button = 1;
			}else StartCoroutine(Play_gui_Error());
			}else StartCoroutine(Play_gui_Error());
			}else StartCoroutine(Play_gui_Error());
			}else StartCoroutine(Play_gui_Error());
                											}//event mf							
			}
	}
	
	// Picks the fork arrow: grey until Build Speed is bought, then plain double while neither
	// branch is chosen, then pointing up for Fiber Skin or down for Hack Speed. If both branch
	// flags were set, the Fiber Skin test comes first and wins.
	if (tempcomp3.elec_build_speed == 0) GUI.DrawTexture (new Rect(502,373, 50, 205) , doubleArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
	else if (tempcomp3.elec_fiberSkin == 0 && tempcomp3.elec_hack_speed == 0)
	GUI.DrawTexture (new Rect(502,373, 50, 205) , doubleArrow, ScaleMode.StretchToFill, true, 0.0F);
	else if (tempcomp3.elec_fiberSkin == 1) GUI.DrawTexture (new Rect(502,373, 50, 205) , arrow_double_up, ScaleMode.StretchToFill, true, 0.0F);
	else if (tempcomp3.elec_hack_speed == 1) GUI.DrawTexture (new Rect(502,373, 50, 205) , arrow_double_down, ScaleMode.StretchToFill, true, 0.0F);

	// The Fiber Skin icon and its outgoing arrow both follow elec_fiberSkin alone.
	if (tempcomp3.elec_fiberSkin == 0) {
	GUI.DrawTexture (new Rect(556,361,60,60), skill_Fiber_Strenght_BW, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(622,378, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
	}else {
	GUI.DrawTexture (new Rect(556,361,60,60), skill_Fiber_Strenght, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(622,378, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);
	}
	if (LANG == 0) GUI.Label (new Rect(555,420,208,164), "Fiber Skin");
	
	if (Input.mousePosition.x > 556 && Input.mousePosition.x < 616) {
	if (Screen.height - Input.mousePosition.y >= 361 && Screen.height - Input.mousePosition.y <= 421) 
			{	    
			GUI.DrawTexture (new Rect(556,361, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{				
			GUI.Label (new Rect(449,264,508,164), "Secondary armored skin implant.");
			GUI.Label (new Rect(449,276,508,164)	, "Increases each unit’s armor by 15%");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0) {
																		// The first check rejects the click when Hack Speed
																		// is owned, which makes the two branches exclusive.
																		// The Hack Speed slot checks the same thing the
																		// other way round.
																		if(tempcomp3.elec_hack_speed == 0) {
																		if (points > 0){
																		if (tempcomp3.elec_fiberSkin == 0){
																		// Build Speed must be owned before either branch
																		// opens.
																		if (tempcomp3.elec_build_speed == 1){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(556,361);
																		mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicFiberSkin", 1);
																		mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
																		undo_SetElectronicFiberSkin = 1;
																		undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                																	}//event mf								

			}
	}
	// The lower-row turret slot sets the same elec_hack_turret field, so this upper icon is
	// coloured only when Fiber Skin is owned too. For example, hack_turret 1 with fiberSkin 0
	// comes from the lower row and stays grey here.
	if (tempcomp3.elec_hack_turret == 0)
		{
		GUI.DrawTexture (new Rect(645,361,60,60), skill_Hack_Turret_BW, ScaleMode.StretchToFill, true, 0.0F);
		GUI.DrawTexture (new Rect(709,378, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
		}
	else 
		{
		if (tempcomp3.elec_fiberSkin == 0){
		GUI.DrawTexture (new Rect(645,361,60,60), skill_Hack_Turret_BW, ScaleMode.StretchToFill, true, 0.0F);
		GUI.DrawTexture (new Rect(709,378, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
				}
		else
		{
		GUI.DrawTexture (new Rect(645,361,60,60), skill_Hack_Turret, ScaleMode.StretchToFill, true, 0.0F);
		GUI.DrawTexture (new Rect(709,378, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);
		}
		}
		if (LANG == 0) 	{
		setBlueish();
		GUI.Label (new Rect(659,420,208,164), "Hack");
		GUI.Label (new Rect(653,433,208,164), "Turret");
		setWhite();
		}
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705) {
		if (Screen.height - Input.mousePosition.y >= 361 && Screen.height - Input.mousePosition.y <= 421) 
			{	    
			GUI.DrawTexture (new Rect(645,361, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Squad is equipped with portable turret connectors.");
			GUI.Label (new Rect(449,276,508,164) , "Enables the squad to hack turrets.");
			GUI.Label (new Rect(449,288,508,164) , "Increases the squad’s hacking skill by 1.");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0) {
																		if (points > 0){
																		// Requires Fiber Skin, the first slot of this row.
																		if (tempcomp3.elec_fiberSkin >= 1){
																		if (tempcomp3.elec_hack_turret == 0) {
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(645,361);
												mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHackTurret", 1);
												// Also raises elec_hacking from 1 to 2. Build Speed
												// then refuses clicks, and the Electronic Drone and
												// Plasma Turret checks read this value.
												mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking", 2);
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetElectronicHackTurret = 1;
												// The upper row records this rise in
												// undo_SetElectronicHacking, and the lower row uses
												// undo_SetElectronicHacking2 for the same change.
												undo_SetElectronicHacking = 1;
												undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                												}//event mf								

			}
	}

	// Charged Rounds and its arrow follow elec_charged_rounds alone.
	if (tempcomp3.elec_charged_rounds == 0) 
	{
	GUI.DrawTexture (new Rect(733,361,60,60), skill_Charged_Rounds_BW, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(798,378, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
	}
	else 
	{
	GUI.DrawTexture (new Rect(733,361,60,60), skill_Charged_Rounds, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(798,378, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);
	}
	if (LANG == 0) 	{
	GUI.Label (new Rect(736,420,208,164), "Charged");
	GUI.Label (new Rect(739,433,208,164), "Rounds");
	}
	if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793) {
	if (Screen.height - Input.mousePosition.y >= 361 && Screen.height - Input.mousePosition.y <= 421)	{

			GUI.DrawTexture (new Rect(733,361, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Squad is equipped with twin-charged rounds.");
			GUI.Label (new Rect(449,276,508,164), "Squad fire has a 10% chance of disabling enemy electronics.");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0) {
																		if(points > 0){
																		if (tempcomp3.elec_charged_rounds == 0){
																		// elec_hack_turret is set by either Hack Turret
																		// slot, so Fiber Skin is checked as well to keep
																		// this slot to the upper row.
																		if (tempcomp3.elec_hack_turret == 1 && tempcomp3.elec_fiberSkin == 1){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(733,361);
																		mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicChargedRounds", 1);
																		mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
																		undo_SetElectronicChargedRounds = 1;
																		undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                												}//event mf								
			}
	}
	
	// Mines is the end of the upper row and has no outgoing arrow.
	if (tempcomp3.elec_mines == 0) GUI.DrawTexture (new Rect(822,361,60,60), skill_Deploy_Mines_BW, ScaleMode.StretchToFill, true, 0.0F);
	else GUI.DrawTexture (new Rect(822,361,60,60), skill_Deploy_Mines, ScaleMode.StretchToFill, true, 0.0F);
	setBlueish();
	if (LANG == 0) GUI.Label (new Rect(833,420,208,164), "Mines");
	setWhite();
	if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882) {
	if (Screen.height - Input.mousePosition.y >= 361 && Screen.height - Input.mousePosition.y <= 421)	{

			GUI.DrawTexture (new Rect(822,361, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Equips the squad with Thurvox landmines.");
			GUI.Label (new Rect(449,276,508,164), "Squad is able to deploy mines that deal damage against all types of units.");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0) {
																		if(points > 0){
																		// Mines requires Charged Rounds, which in turn
																		// requires the upper Hack Turret.
																		if (tempcomp3.elec_charged_rounds == 1){
																		if (tempcomp3.elec_mines == 0){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(822,361);
												mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicLandMines", 1);
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetElectronicLandMines = 1;
												undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                												}//event mf								
			}
	}
	// Hack Speed and its arrow follow elec_hack_speed alone.
	if (tempcomp3.elec_hack_speed == 0) 
	{
	GUI.DrawTexture (new Rect(556,529,60,60), skill_Hacking_Speed_BW, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(622,546, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
	}
	else 
	{
	GUI.DrawTexture (new Rect(556,529,60,60), skill_Hacking_Speed, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(622,546, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);
	}
	if (LANG == 0) 	{
	GUI.Label (new Rect(569,588,208,164), "Hack");
	GUI.Label (new Rect(565,601,208,164), "Speed");
	}
	if (Input.mousePosition.x > 556 && Input.mousePosition.x < 616)	{
	if (Screen.height - Input.mousePosition.y >= 529 && Screen.height - Input.mousePosition.y <= 589)	{

			GUI.DrawTexture (new Rect(556,529, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Squad is equipped with upgraded electronic kits.");
			GUI.Label (new Rect(449,276,508,164), "Hacking speed is increased by 15%");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0){
																		// Refused once Fiber Skin is owned, mirroring the
																		// Fiber Skin slot's check on Hack Speed.
																		if (tempcomp3.elec_fiberSkin == 0) {
																		if (points > 0){
																		if (tempcomp3.elec_hack_speed == 0){
																		if (tempcomp3.elec_build_speed == 1){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(556,529);
																		mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHackSpeed", 1);
																		mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
																		undo_SetElectronicHackSpeed = 1;
																		undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                												}//event mf								
			}
	}
		// Coloured only when elec_hack_turret is set and Hack Speed is owned, so an upper-row
		// turret leaves this lower icon grey.
		if (tempcomp3.elec_hack_turret == 0)
		{
		GUI.DrawTexture (new Rect(645,529,60,60), skill_Hack_Turret_BW, ScaleMode.StretchToFill, true, 0.0F);
		GUI.DrawTexture (new Rect(709,546, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
		}
		else if (tempcomp3.elec_hack_speed == 1)
		{
		GUI.DrawTexture (new Rect(645,529,60,60), skill_Hack_Turret, ScaleMode.StretchToFill, true, 0.0F);
		GUI.DrawTexture (new Rect(709,546, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);
		}
		else {
		GUI.DrawTexture (new Rect(645,529,60,60), skill_Hack_Turret_BW, ScaleMode.StretchToFill, true, 0.0F);
		GUI.DrawTexture (new Rect(709,546, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
		}
		setBlueish();
		GUI.Label (new Rect(659,590,208,164), "Hack");
		GUI.Label (new Rect(653,602,208,164), "Turret");
		setWhite();
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705)	{
		if (Screen.height - Input.mousePosition.y >= 529 && Screen.height - Input.mousePosition.y <= 589)	{

			GUI.DrawTexture (new Rect(645,529, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Squad is equipped with portable turret connectors.");
			GUI.Label (new Rect(449,276,508,164) 	, "Enables the squad to hack turrets.");
			GUI.Label (new Rect(449,288,508,164) 	, "Increases the squad’s hacking skill by 1.");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0){
																		if (points > 0){
																		// Instead of checking elec_hack_turret, this slot
																		// checks elec_hacking <= 1, and its purchase sets
																		// the level to 2. For example, a first click at
																		// level 1 passes, and a second click then finds
																		// level 2 and errs.
																		if (tempcomp3.elec_hacking <= 1) {
																		if (tempcomp3.elec_hack_speed == 1){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(645,529);
																		// Sends the same two setter messages as the upper
																		// Hack Turret slot: the turret flag, then
																		// elec_hacking raised to 2.
																		mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHackTurret", 1);
																		mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking", 2);
																		mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");																		
																		undo_SetElectronicHackTurret = 1;
																		// Uses the second-level hacking undo field, not the
																		// one the upper row uses.
																		undo_SetElectronicHacking2 = 1;
																		undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                												}//event mf																
			}
	}
	
	// The drone has no flag of its own; its icon is coloured only while elec_hacking is above 2,
	// which its own purchase makes true.
	if (tempcomp3.elec_hacking <= 2) 
	{
	GUI.DrawTexture (new Rect(733,529,60,60), skill_Electronic_Drone_BW, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(798,546, 20, 28) , smallArrow_BW, ScaleMode.StretchToFill, true, 0.0F);
	}
	else 
	{
	GUI.DrawTexture (new Rect(733,529,60,60), skill_Electronic_Drone, ScaleMode.StretchToFill, true, 0.0F);
	GUI.DrawTexture (new Rect(798,546, 20, 28) , smallArrow, ScaleMode.StretchToFill, true, 0.0F);
	}
	if (LANG == 0) 	{
	GUI.Label (new Rect(729,588,208,164), "Electronic");
	GUI.Label (new Rect(743,601,208,164), "Drone");
	}
	if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793)	{
	if (Screen.height - Input.mousePosition.y >= 529 && Screen.height - Input.mousePosition.y <= 589)	{

			GUI.DrawTexture (new Rect(733,529, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Squad is equipped with a ZX-Electronics support drone.");
			GUI.Label (new Rect(449,276,508,164), "Increases the squad’s hacking skill by 1.");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0){
																		if (points > 0){
																		// Needs elec_hacking at exactly 2 and Hack Speed
																		// owned. The upper Hack Turret also reaches level 2,
																		// but Hack Speed cannot be bought alongside Fiber
																		// Skin, so the drone stays on the lower row.
																		if (tempcomp3.elec_hacking == 2){
																		if (tempcomp3.elec_hack_speed == 1){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(733,529);
												// Buying the drone only raises elec_hacking to 3.
												// Clicking again finds level 3 instead of 2 and
												// errs.
												mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicHacking", 3);
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetElectronicHacking3 = 1;
												undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
                												}//event mf								
			}
	}
	// This icon reads elec_heavy_turret, while the purchase below sends SetElectronicTurrets and
	// checks elec_heavy_turret for ownership.
	if (tempcomp3.elec_heavy_turret == 0) GUI.DrawTexture (new Rect(822,529,60,60), skill_Heavy_Turret_BW, ScaleMode.StretchToFill, true, 0.0F);
	else GUI.DrawTexture (new Rect(822,529,60,60), skill_Heavy_Turret, ScaleMode.StretchToFill, true, 0.0F);
	if (LANG == 0) 	{	
	setBlueish();
	GUI.Label (new Rect(829,588,208,164), "Plasma");
	GUI.Label (new Rect(830,601,208,164), "Turret");
	setWhite();
	}
	if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882) {
	if (Screen.height - Input.mousePosition.y >= 529 && Screen.height - Input.mousePosition.y <= 589)	{
			GUI.DrawTexture (new Rect(822,529, 60, 60) , mouseOver_skill, ScaleMode.StretchToFill, true, 0.0F);
			setTitleColor();
			if (LANG == 0) 	{
			GUI.Label (new Rect(449,264,508,164), "Equips the squad with TX-400 portable turrets.");
			GUI.Label (new Rect(449,276,508,164), "Squad is able to deploy Plasma turrets.");
			GUI.Label (new Rect(449,288,508,164), "Increases the squad’s hacking skill by 1.");
			}
			setWhite();
																		if (Event.current.type == EventType.MouseDown) {
																		if (Event.current.button == 0){
																		if (points > 0){
																		// Requires elec_hacking at exactly 3, that is, the
																		// drone bought. This purchase does not change the
																		// hacking level itself.
																		if (tempcomp3.elec_hacking == 3){
																		if (tempcomp3.elec_heavy_turret == 0){
																		mouse_clicked();
																		SaveOriginalXP();
																		SlotUpgraded(822,529);
												mySquadPrefabs[activeSquad_id].SendMessage("SetElectronicTurrets", 1);
												mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
												undo_SetElectronicTurrets = 1;
												undo_button = 1;
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
																		}else StartCoroutine(Play_gui_Error());
											                     		}else StartCoroutine(Play_gui_Error());
            											        }//event mf
			}
	}
	// Leaves the skin font set to aFont12 for whatever GUI code runs after this page.
	GUI.skin.font = aFont12;
}
 
 
}
