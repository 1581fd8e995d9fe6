/*
 * Draws an equipment panel for two squad types with Unity's immediate-mode GUI, one method per
 * type, redrawing and hit-testing every button on each call. Both methods share the flag
 * show_Available_Weapons. At -1 only a small button is shown, and clicking it sets the flag to 1
 * so the next call draws a column of loadout options instead. Clicking an option sets the flag
 * back to -1, calls HideAll, writes the chosen code into the Type of the active squad prefab's
 * tsquad component and into squadID, then calls ShowSquad. While IN_TUTORIAL is nonzero, no button
 * reacts to the pointer.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Offers four loadouts with codes 62 to 65, stacked in rows starting at y 125 near the right
/// screen edge. GUI.DrawTexture and Event.current only work inside an OnGUI event, so this must be
/// called from one.
/// </summary>
public virtual void ShowEquipment_Noctae() {
	// The tab background sits 165 pixels from the right edge and is drawn first, so every button
	// and label drawn after it is painted on top.
	GUI.DrawTexture(new Rect(Screen.width-165, 120, 166, 62), equipmentTab, ScaleMode.StretchToFill, true);
	// text too: Equipment

// Button for small screen		
	if (show_Available_Weapons == -1) {
		int noHover = 0; 
	 	// The x bounds are strict, so the pointer must lie strictly between the button's edges;
	 	// with Screen.width 1280 that is between 1070 and 1130.
	 	if (Input.mousePosition.x > (Screen.width - 165 - 45)) {
	 	if (Input.mousePosition.x < ((Screen.width - 165 - 45) + 60)) {
	 	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 		// Input.mousePosition counts y from the bottom while GUI rects count from the top, so
	 		// y is flipped first. With Screen.height 720 and a mouse y of 560, difH is 160, which
	 		// lies inside 125..177, so the button is hovered.
	 		float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (125)) { // 177 - 52	
	 	if (difH <= ((177))) { // 177 = 125 + 52	 	
			noHover = 1;	 			
			GUI.DrawTexture(new Rect(Screen.width-165 - 45,125,60,52), equipment_left_H, ScaleMode.StretchToFill, true);
	 	// A click is only checked inside the hover block, so it needs the pointer over the button,
	 	// tutorial mode off and the left button pressed.
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button
				// The new flag value only changes the layout on the next call; this call still
				// finishes drawing the collapsed button.
				show_Available_Weapons = 1; 
				mouse_clicked();
			} 
		}
	} 
	}
	}
	}
	}
	 	// noHover makes each button draw exactly one texture: the highlighted one when hovered,
	 	// otherwise the plain one, which is always the case in tutorial mode.
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 45,125,60,52), equipment_left, ScaleMode.StretchToFill, true);
	} else { 
// Available weapon options

	int noHover = 0; 
	
	// Option buttons are 156 wide from x = Screen.width - 306, e.g. 974 to 1130 on a 1280 screen,
	// so their right edge lines up with the collapsed button's.
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (125)) { // 177 - 52	
	 	if (difH <= ((178))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,125,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;			
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button 
				// Each option plays the equip sound at sfx_volume, collapses the list and calls
				// HideAll before applying the loadout.
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();
				// The code goes onto the tsquad of the prefab at activeSquad_id, and squadID
				// receives the same value. ShowSquad runs only after both are written. The
				// remaining option rows still draw during this call, because the else branch has
				// already been entered.
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 62;
				squadID = 62;
				ShowSquad();
			} 
		}
	} 
	}
	}
	}
	}
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,125,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// Some labels are drawn only when LANG is 0 and others in every language, so a row can
		// show one of its two lines.
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 132, 538, 164), "3x Chaingun");
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 146, 538, 164), "3x Grenade Lch.");

	// noHover is reset before each row; without it, a hovered row above would leave the next row's
	// plain texture undrawn.
	noHover = 0; 
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	// Second row, 177 to 230 from the top, option code 63.
	 	if (difH >= (177)) {
	 	if (difH <= ((230))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,177,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button 
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 63;
				squadID = 63;
				ShowSquad();
		} 
	}   
	} 
	} 
	} 
	} 
	}
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,177,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 183, 538, 164), "3x Autorifle");			
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 198, 538, 164), "3x Grenade Lch.");			
		
	noHover = 0; 

	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	// Third row, 229 to 282 from the top, option code 64, with a single label line.
	 	if (difH >= (229)) {
	 	if (difH <= ((282))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,229,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 64;
				squadID = 64;
				ShowSquad();			 
		} 
	}   
	} 
	} 
	} 
	} 
	}
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,229,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 242, 538, 164), "6x Grenade Lch.");			

	noHover = 0; 

	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	// Fourth row, 280 to 333, option code 65. The row tops step by 52, 52 and then 51 pixels,
	 	// not by the 53-pixel button height, so a new row needs its hit range, texture rects and
	 	// label rects set together.
	 	if (difH >= (280)) {
	 	if (difH <= ((333))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,280,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button	 
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 65;
				squadID = 65;
				ShowSquad();			 
		} 
	} 
	} 
	} 
	} 
	} 
	}
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,280,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 293, 538, 164), "6x Autorifle");			
	}

// weapons title	can't use old one (in styles, problem with "no wrapping")
	setTitleColor();
	// The title is drawn last, after the buttons, and only when LANG is 0; it is bracketed by
	// setTitleColor and setWhite.
	if (LANG == 0) GUI.Label(new Rect(Screen.width-138+14+5, 139, 208, 164), "Equipment");
	setWhite();
}

/// <summary>
/// Same layout and click flow as ShowEquipment_Noctae, but with five loadout rows, codes 51, 52,
/// 53, 55 and 56, reaching down to y 384.
/// </summary>
public virtual void ShowEquipment_Santos() {
	GUI.DrawTexture(new Rect(Screen.width-165, 120, 166, 62), equipmentTab, ScaleMode.StretchToFill, true);
// Button for small screen		
	if (show_Available_Weapons == -1) {
		int noHover = 0; 
		if (Input.mousePosition.x > (Screen.width - 165 - 45)) {
		if (Input.mousePosition.x < ((Screen.width - 165 - 45) + 60)) {			
		if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
		 	float difH = (Screen.height - Input.mousePosition.y);
		if (difH >= (125)) { // 177 - 52	
		if (difH <= ((177))) { // 177 = 125 + 52	 	
	 			noHover = 1;
				GUI.DrawTexture(new Rect(Screen.width-165 - 45,125,60,52), equipment_left_H, ScaleMode.StretchToFill, true);
			 	if (Event.current.type == EventType.MouseDown) {
					if (Event.current.button == 0) {  // left button 
						show_Available_Weapons = 1; 
						mouse_clicked();
					} 
				}
			} 
			} 
			} 
			} 
			} 
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 45,125,60,52), equipment_left, ScaleMode.StretchToFill, true);
	} else { 
// Available weapon options

	int noHover = 0; 
	
// ALLE
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	// First row, 125 to 178 from the top; a click here writes code 51.
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (125)) { // 177 - 52	
	 	if (difH <= ((178))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,125,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;	 
		if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button	 
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1;
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 51;
				squadID = 51;
				ShowSquad();			 
			} 
		} 
		} 
		} 
		} 
		} 
		} 
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,125,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// The first label line appears only when LANG is 0, while the second is drawn in every
		// language.
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 132, 538, 164), "4x Chaingun");
		GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 146, 538, 164), "2x Autorifle");		
		// Reset after each row, as in ShowEquipment_Noctae; leaving it at 1 would suppress the
		// next row's plain texture whenever this row is hovered.
		noHover = 0; 

// CHAIN		
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	// Second row, 177 to 230 from the top, code 52.
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (177)) {
	 	if (difH <= ((230))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,177,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;
		if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button 
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 52;
				squadID = 52;
				ShowSquad();		
			} 
		} 
		} 
		} 
		} 
		} 
		} 
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,177,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 183, 538, 164), "4x Autorifle");			
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 198, 538, 164), "2x Magni RPG");			
		noHover = 0; 
		
// MAGNI RPG
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	// Third row, 229 to 282, code 53. Here noHover is set before the highlight is drawn, which has
	// the same effect because both happen in the same block.
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (229)) {
	 	if (difH <= ((282))) {
	 		noHover = 1;			
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,229,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 53;
				squadID = 53;
				ShowSquad();			 
		} 
	} 
	} 
	}
	} 
	} 
	} 
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,229,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 234, 538, 164), "4x Magni RPG");			
		GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 251, 538, 164), "2x Autorifle");	
		noHover = 0; 

// Autorifle 
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	// Fourth row, 280 to 333, code 55; its only label is drawn just when LANG is 0.
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (280)) {
	 	if (difH <= ((333))) {
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,280,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
			noHover = 1;
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button	 
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 55;
				squadID = 55;
				ShowSquad();	
		} 
	}  
	} 
	}
	} 
	} 
	} 
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,280,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		if (LANG == 0) GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 293, 538, 164), "6x Autorifle");			

		noHover = 0; 

// MAGNI
	if (Input.mousePosition.x > (Screen.width - 165 - 125 - 16)) {
	// Fifth row, 331 to 384, the lowest button in either method, code 56. Its label is drawn in
	// every language.
	if (Input.mousePosition.x < ((Screen.width - 165 - 125 - 16) + 156)) {
	if (IN_TUTORIAL == 0) { // button disabled in tutorial mode
	 	float difH = (Screen.height - Input.mousePosition.y);
	 	if (difH >= (331)) {
	 	if (difH <= ((384))) {
	 		noHover = 1;
			GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,331,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
	 	if (Event.current.type == EventType.MouseDown) {
			if (Event.current.button == 0) {  // left button	 
				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				show_Available_Weapons = -1; 
				HideAll();		 
				tsquad newSquad = (tsquad)(mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));	
				newSquad.Type = 56;
				squadID = 56;
				ShowSquad();			 
		} 
		}  
		} 
		} 
		} 
		} 
		} 
	 	if (noHover == 0) GUI.DrawTexture(new Rect(Screen.width-165 - 125 - 16,331,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165 - 125 + 17 - 16, 344, 538, 164), "6x Magni RPG");			
		noHover = 0; 	
	}

// weapons title	
	setTitleColor();
	// The same title label and colour calls as in ShowEquipment_Noctae, again only when LANG is 0.
	if (LANG == 0) GUI.Label(new Rect(Screen.width-138+14+5, 139, 208, 164), "Equipment");
	setWhite();	
}
}
