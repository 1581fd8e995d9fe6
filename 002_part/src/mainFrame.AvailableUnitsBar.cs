/*
 * Draws an immediate-mode GUI bar of unit cards stacked upward from the bottom-left of the screen,
 * one card per platoon tagged "Player_Platoon" and then one per mech tagged "Blue". Each card
 * stacks, in draw order, a background (plain or selected), a portrait, a unit count, up to two
 * group numbers, weapon icons and a role icon, and then an invisible button over the card. A click
 * sends SelectThis, or SelectThis_Add while GroupKey is held, to target_script with one member of
 * the unit, and calls mouse_clicked. If the card was already drawn as selected, the click also
 * moves this object's transform to the unit's position, raised by 6 and pulled back 20 units along
 * its forward axis. The vertical offset shift is local and grows by 57 per card drawn, so the
 * layout is rebuilt on every call, and the GUI calls need Unity's OnGUI pass.
 */
using UnityEngine;

public partial class mainFrame : MonoBehaviour
{

/// <summary>
/// Called once per GUI pass; it draws and hit-tests in the same pass, so a card's button reacts to
/// the click in the same call that draws the card. Platoons come first, split by UnidadeTipo into
/// four near-identical layouts that differ in portrait, weapon-icon table and member count (four or
/// six marines), then mechs.
/// </summary>
public virtual void render_AvailableUnits (){

		// Pixel offset of the current card above the bottom anchor; each drawn card adds 57. With
		// Screen.height 768 and startY 0, card tops fall at 688, 631, 574 and so on, each 51 px
		// tall with a 6 px gap.
		int shift = 0;
		// shiftX and shiftY place the unit-count label: x is 115 + -4 = 111 and y is the card top
		// + 9 + 5 = card top + 14.
		int shiftX = -4;
		int shiftY = 5;

			// The order of this array sets the order of the platoon cards from bottom to top; the
			// array is fetched again on every call, so new or destroyed platoons show up on the
			// next pass.
			GameObject[] targets = GameObject.FindGameObjectsWithTag("Player_Platoon");
			Platoon 	     tScript;
			// memX, memZ and memY are integer accumulators for the camera jump; each jump branch
			// resets them before summing, so values left from an earlier platoon do not carry
			// over.
			int 		     memX = 0;
			int 			memZ = 0;
			int 			memY = -20;
			// CamPos holds the new position for this object's transform; it is filled only inside
			// a jump branch.
			Vector3 		CamPos;
			Vector3 		r;


		// Each platoon object yields at most one card, and only when it has a Platoon component
		// and a UnidadeTipo from 1 to 4.
		foreach (GameObject platoonObject in targets){
			// The as-cast gives null when the object has no Platoon component; the check below
			// then skips it without advancing shift, so no gap is left in the bar.
			tScript = platoonObject.GetComponent(typeof(Platoon)) as Platoon;

			if (tScript){
				
				// UnidadeTipo picks one of four layouts; any other value draws nothing and leaves
				// shift unchanged, so the next card takes this slot.
				if (tScript.UnidadeTipo == 1){

					// marker records whether the platoon was selected when the card was drawn,
					// before the button below can change selection; the camera jump tests this
					// value, not the state after the click.
					int marker = 0;
					if (tScript.UnitSelected == false){
						// Background rect is x 10, width 130, height 51, with its top at
						// Screen.height - 80 - startY - shift; every other element of the card is
						// placed relative to this top.
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button, ScaleMode.ScaleToFit , true);
						marker = 0;}
					else{
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button_selected, ScaleMode.ScaleToFit , true);
						marker = 1;}

					// The result of sGetPhotoID for the platoon's Unit_photo is stored in the
					// shared field small_temp_Texture.
					small_temp_Texture = sGetPhotoID (tScript.Unit_photo);
	  				// Portrait box is 37 by 38 px at x 17, 6 px below the card top; ScaleToFit
	  				// keeps the texture's aspect ratio inside the box.
	  				GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Portrait1, ScaleMode.ScaleToFit,true);

           			// numUnits is printed at x 111, 14 px below the card top.
           			GUI.Label(new Rect(115 + shiftX ,Screen.height - 80 - startY - shift + 9 + shiftY ,80,32), tScript.numUnits.ToString());
					// In this layout mp8_icon is drawn on every card whatever its SquadType; the
					// other platoon layouts choose weapon icons by SquadType.
					GUI.DrawTexture(new Rect(64, Screen.height - 80 - startY - shift + 17 ,36,13), mp8_icon, ScaleMode.ScaleToFit,true);
               		// Group numbers show only when zero or above, so a value such as -1 hides the
               		// label; myGroup sits at x 26 and myGroup2 at x 40 on the same row, 22 px
               		// below the card top.
               		if (tScript.myGroup >= 0) GUI.Label(new Rect(28 - 2, Screen.height - 80 - startY - shift + 9 + 13, 80,32), tScript.myGroup.ToString());
               		if (tScript.myGroup2 >=0) GUI.Label(new Rect(28 + 14 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), tScript.myGroup2.ToString());	

					// Role icon at the card's top-left corner, 26 px square and 4 px above the
					// card top; the 30 to 65 range test runs first, so those values take
					// tactical_icon before any later list is checked.
					if ((tScript.SquadType >= 30 && tScript.SquadType <=65)){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift -4 ,26,26), tactical_icon, ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S, ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 1 || tScript.SquadType == 5 || tScript.SquadType == 6){
						// Each role branch picks the _S texture when the platoon is selected, so
						// the icon matches the background drawn above.
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon_S , ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 2 || tScript.SquadType == 3 || tScript.SquadType == 8 || 
					         tScript.SquadType == 9 || tScript.SquadType == 10 || tScript.SquadType == 12 || 
					         tScript.SquadType == 16 || tScript.SquadType == 17 && tScript.SquadType == 18 ||
					         tScript.SquadType == 19){
						// Squad types in this list also get tactical_icon, the same texture as the
						// 30 to 65 range.
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 4 || tScript.SquadType == 7 ||
					         tScript.SquadType == 11 || tScript.SquadType == 13){	
						// SquadType 13, for example, lands here and draws assault_icon, or
						// assault_icon_S when selected.
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 14 || tScript.SquadType == 15 ||
					         tScript.SquadType == 20 || tScript.SquadType == 21 || 
					         tScript.SquadType == 22 ){	
						// Squad types 14, 15, 20, 21 and 22 get support_icon.
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon_S , ScaleMode.ScaleToFit,true);
					}
					
					else if (tScript.SquadType == 23 ){	
						// A SquadType matched by no branch, such as 24 or 0, gets no role icon at
						// all; the rest of the card is still drawn.
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon_S , ScaleMode.ScaleToFit,true);
					}
					
               		// The button is drawn last and covers the full 130 by 51 card; the "label"
               		// style with empty text draws nothing visible, so the card textures show
               		// through while the area still takes clicks.
               		if (GUI.Button (new Rect(10,Screen.height - 80 - startY - shift, 130,51), "", "label"))
               		{
               			// Holding GroupKey adds to the current selection through SelectThis_Add;
               			// otherwise SelectThis is sent.
               			if (Input.GetKey(GroupKey)){
               			// Only the first marine that is present is sent; Unity objects test false
               			// when null or destroyed, so with marine1 destroyed the message carries
               			// marine2.
               			if (tScript.marine1) target_script.SendMessage ("SelectThis_Add",tScript.marine1);
               			else if (tScript.marine2) target_script.SendMessage ("SelectThis_Add",tScript.marine2);
               			else if (tScript.marine3) target_script.SendMessage ("SelectThis_Add",tScript.marine3);
               			else if (tScript.marine4) target_script.SendMessage ("SelectThis_Add",tScript.marine4);
               			}
               			else {
               			// SendMessage calls the named method on target_script's object with the
               			// marine as its argument; selecting the other marines is left to that
               			// method.
               			if (tScript.marine1) target_script.SendMessage ("SelectThis",tScript.marine1);
               			else if (tScript.marine2) target_script.SendMessage ("SelectThis",tScript.marine2);
               			else if (tScript.marine3) target_script.SendMessage ("SelectThis",tScript.marine3);
               			else if (tScript.marine4) target_script.SendMessage ("SelectThis",tScript.marine4);}
               			// In this layout mouse_clicked runs after the selection message; the other
               			// three platoon layouts call it first.
               			mouse_clicked();

                 		// The jump runs only when the card was already selected before this click,
                 		// so the first click selects and a second click on a selected card moves
                 		// the view.
                 		if (marker == 1){
							// memY starts at -20 here, so the height used is the highest marine y
							// truncated to an int, but never below -20.
							memX = 0; memZ = 0; memY = -20;


							// The first marine assigns rather than adds; when marine1 is missing,
							// the reset above leaves memX and memZ at 0, so the later marines
							// still sum from zero.
							if(tScript.marine1) {memX = (int)tScript.marine1.transform.position.x; memZ = (int)tScript.marine1.transform.position.z;
								if (tScript.marine1.transform.position.y> memY) memY = (int)tScript.marine1.transform.position.y;}
							// The running sum is truncated to an int after each add: x values
							// 10.7, 12.2 and 15.9 give 10, then (int)22.2 = 22, then (int)37.9 =
							// 37.
							if(tScript.marine2) {memX = (int)(memX+ tScript.marine2.transform.position.x); memZ = (int)(memZ+ tScript.marine2.transform.position.z);
								if (tScript.marine2.transform.position.y> memY) memY = (int)tScript.marine2.transform.position.y;}
							if(tScript.marine3) {memX = (int)(memX+ tScript.marine3.transform.position.x); memZ = (int)(memZ+ tScript.marine3.transform.position.z);
								if (tScript.marine3.transform.position.y> memY) memY = (int)tScript.marine3.transform.position.y;}
							if(tScript.marine4) {memX = (int)(memX +tScript.marine4.transform.position.x); memZ = (int)(memZ+ tScript.marine4.transform.position.z);
								if (tScript.marine4.transform.position.y> memY) memY = (int)tScript.marine4.transform.position.y;}
							
							memX =  (memX);
							// All three components of CamPos are replaced below; copying
							// transform.position only gives the Vector3 a starting value.
							CamPos = transform.position;
							CamPos.x = memX;
							// CamPos.x is a float, so this divides in floating point: a sum of 37
							// over numUnits 3 gives 12.333.
							CamPos.x /= tScript.numUnits;
							
							// The view is set 6 units above the highest marine: a top marine at y
							// 2.8 gives (int)2.8 = 2, so CamPos.y is 8.
							memY += 6;
							CamPos.y =  memY;
							
							memZ =  (memZ);
							CamPos.z = memZ;
							// Same averaging as x: a z sum of 45 over numUnits 3 gives 15.
							CamPos.z /= tScript.numUnits;
							// The averaged point is written before the pull-back, so the offset
							// below starts from the unit's centre.
							transform.position = CamPos;
							r = transform.position;
							r.y = 3;
							// Moving along -forward keeps the unit centred in view; with forward
							// (0, -0.7, 0.7) this adds (0, 14, -14) to the position.
							transform.position += -transform.forward * 20; 
						}
               		}
					// shift grows only after a card is drawn, so the next platoon's card goes 57
					// px higher.
					shift+= 57;
				} else if (tScript.UnidadeTipo == 2){

					// UnidadeTipo 2 layout: faction portraits by SquadType range, its own
					// weapon-icon table, and up to six marines for selection and the jump.
					int marker = 0;
					if (tScript.UnitSelected == false){
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button, ScaleMode.ScaleToFit , true);
						marker = 0;}
					else{
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button_selected, ScaleMode.ScaleToFit , true);
						marker = 1;}
					// Portrait ranges are tested in order: SquadType 44, for example, falls in 42
					// to 46 and draws small_North; anything outside the ranges and the special
					// case below draws small_Portrait2.
					if (tScript.SquadType >= 30 && tScript.SquadType <=35)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Elc, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 36 && tScript.SquadType <= 41)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Leonis, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 42 && tScript.SquadType <= 46)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_North, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 47 && tScript.SquadType <= 50)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Rgc, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 51 && tScript.SquadType <= 56)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Santos, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 57 && tScript.SquadType <= 61)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Uber, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 62 && tScript.SquadType <= 65)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Noctae, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 10 && tScript.Unit_Type == 76)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Noctae, ScaleMode.ScaleToFit,true);
					else
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Portrait2, ScaleMode.ScaleToFit,true);

           			// Same count label as the first layout, at x 111 and 14 px below the card top.
           			GUI.Label(new Rect(115 + shiftX ,Screen.height - 80 - startY - shift + 9 + shiftY ,80,32), tScript.numUnits.ToString());
               		if (tScript.myGroup >= 0) GUI.Label(new Rect(28 - 2 , Screen.height - 80 - startY - shift + 9 + 13, 80,32), tScript.myGroup.ToString());
               		if (tScript.myGroup2 >=0) GUI.Label(new Rect(28 + 14 - 2, Screen.height - 80 - startY - shift + 9 + 13, 80,32), tScript.myGroup2.ToString());

					// In this layout weapon icons depend on SquadType: single-weapon types draw
					// one icon near the middle row (offsets 17 to 21), while two-weapon types
					// stack one at offset 13 and one at about 27 to 29.
					if (tScript.SquadType == 1) 
						GUI.DrawTexture(new Rect(64, Screen.height - 80 - startY - shift + 17 ,36,13), mp8_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 5){
						// SquadType 5 stacks mp8_icon above MLaser_icon, 2 px further left than
						// the single-icon case.
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,36,13), mp8_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 29 ,36,10), MLaser_icon, ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 6){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,36,13), mp8_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 27 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 8){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 27 ,36,10), MLaser_icon, ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 7){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,36,13), mp8_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28 ,37,12), shotgun_icon, ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 3)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 21 ,36,10), MLaser_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 2)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 18 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 4)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 20 ,37,12), shotgun_icon, ScaleMode.ScaleToFit,true);

					// Same role-icon chain and order as the first layout: the 30 to 65 range
					// first, then recon, tactical, assault, support and engineer lists, else no
					// icon.
					if ((tScript.SquadType >= 30 && tScript.SquadType <=65)){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift -4 ,26,26), tactical_icon, ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S, ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 1 || tScript.SquadType == 5 || tScript.SquadType == 6){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon_S , ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 8 || tScript.SquadType == 9 || 
					         tScript.SquadType == 10 || tScript.SquadType == 12 || 
					         tScript.SquadType == 16 || tScript.SquadType == 17 && tScript.SquadType == 18 ||
					         tScript.SquadType == 19 || tScript.SquadType == 2 || tScript.SquadType == 3){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 4 || tScript.SquadType == 7 ||
					         tScript.SquadType == 11 || tScript.SquadType == 13){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 14 || tScript.SquadType == 15 ||
					         tScript.SquadType == 20 || tScript.SquadType == 21 || 
					         tScript.SquadType == 22 ){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon_S , ScaleMode.ScaleToFit,true);
					}
					
					else if (tScript.SquadType == 23 ){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon_S , ScaleMode.ScaleToFit,true);
					}	
					
               		// Same invisible full-card button as the first layout; its rect matches the
               		// background exactly.
               		if (GUI.Button (new Rect(10,Screen.height - 80 - startY - shift, 130,51), "", "label"))
               		{
               			// Here mouse_clicked runs before the selection message is sent.
               			mouse_clicked();
               			if (Input.GetKey(GroupKey)){
               			// This layout checks up to marine6, still sending only the first one
               			// present.
               			if (tScript.marine1) target_script.SendMessage ("SelectThis_Add",tScript.marine1);
               			else if (tScript.marine2) target_script.SendMessage ("SelectThis_Add",tScript.marine2);
               			else if (tScript.marine3) target_script.SendMessage ("SelectThis_Add",tScript.marine3);
               			else if (tScript.marine4) target_script.SendMessage ("SelectThis_Add",tScript.marine4);
               			else if (tScript.marine5) target_script.SendMessage ("SelectThis_Add",tScript.marine5);
               			else if (tScript.marine6) target_script.SendMessage ("SelectThis_Add",tScript.marine6);
						}
               			else {
                   			if (tScript.marine1) target_script.SendMessage ("SelectThis",tScript.marine1);
                   			else if (tScript.marine2) target_script.SendMessage ("SelectThis",tScript.marine2);
                   			else if (tScript.marine3) target_script.SendMessage ("SelectThis",tScript.marine3);
                   			else if (tScript.marine4) target_script.SendMessage ("SelectThis",tScript.marine4);
                   			else if (tScript.marine5) target_script.SendMessage ("SelectThis",tScript.marine5);
                   			else if (tScript.marine6) target_script.SendMessage ("SelectThis",tScript.marine6);}

                 		// Jump only when the card was already selected before this click, as in
                 		// the first layout.
                 		if (marker == 1){
							// memY starts at 0 here, so heights below 0 are not used: marines all
							// at y -3 leave memY at 0 and CamPos.y at 6.
							memX = 0; memZ = 0; memY = 0;
							// First present marine starts the sums; each later one adds and
							// truncates, as traced in the first layout.
							if(tScript.marine1) {memX = (int)tScript.marine1.transform.position.x; memZ = (int)tScript.marine1.transform.position.z;
								if (tScript.marine1.transform.position.y> memY) memY = (int)tScript.marine1.transform.position.y;}
							if(tScript.marine2) {memX = (int)(memX+ tScript.marine2.transform.position.x); memZ = (int)(memZ+ tScript.marine2.transform.position.z);
								if (tScript.marine2.transform.position.y> memY) memY = (int)tScript.marine2.transform.position.y;}
							if(tScript.marine3) {memX = (int)(memX+ tScript.marine3.transform.position.x); memZ = (int)(memZ+ tScript.marine3.transform.position.z);
								if (tScript.marine3.transform.position.y> memY) memY = (int)tScript.marine3.transform.position.y;}
							if(tScript.marine4) {memX = (int)(memX +tScript.marine4.transform.position.x); memZ = (int)(memZ+ tScript.marine4.transform.position.z);
								if (tScript.marine4.transform.position.y> memY) memY = (int)tScript.marine4.transform.position.y;}
							if(tScript.marine5) {memX = (int)(memX +tScript.marine5.transform.position.x); memZ = (int)(memZ+ tScript.marine5.transform.position.z);
								if (tScript.marine5.transform.position.y> memY) memY = (int)tScript.marine5.transform.position.y;}
							// The sixth marine is the last one summed; the total is divided by
							// numUnits below.
							if(tScript.marine6) {memX = (int)(memX +tScript.marine6.transform.position.x); memZ = (int)(memZ+ tScript.marine6.transform.position.z);
								if (tScript.marine6.transform.position.y> memY) memY = (int)tScript.marine6.transform.position.y;}
							memX =  (memX);
              
							CamPos = transform.position;
							CamPos.x = memX;
							// Float division of the integer x sum by numUnits gives the average x.
							CamPos.x /= tScript.numUnits;
              
							memY += 6;
							// Height is the highest truncated marine y plus 6.
							CamPos.y =  memY;	
              
							memZ =  (memZ);
							CamPos.z = memZ;
							// Same averaging for z as for x.
							CamPos.z /= tScript.numUnits;
							transform.position = CamPos;
							
							r = transform.position;
							r.y = 3;
							// Pull back 20 units along -forward, as in the first layout.
							transform.position += -transform.forward * 20;
						}
               		}
					// Advance to the next card slot 57 px higher.
					shift+= 57; 
				} else if (tScript.UnidadeTipo == 3){

					// UnidadeTipo 3 layout: same structure as layout 2, with small_Portrait3 as
					// the fallback portrait and a larger weapon-icon table.
					int marker = 0;
					if (tScript.UnitSelected == false){
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button, ScaleMode.ScaleToFit , true);
						marker = 0;}
					else{
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button_selected, ScaleMode.ScaleToFit , true);
						marker = 1;}

					// The same ordered faction ranges as layout 2 pick the portrait; this layout
					// has no Unit_Type special case.
					if (tScript.SquadType >= 30 && tScript.SquadType <=35)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Elc, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 36 && tScript.SquadType <= 41)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Leonis, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 42 && tScript.SquadType <= 46)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_North, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 47 && tScript.SquadType <= 50)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Rgc, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 51 && tScript.SquadType <= 56)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Santos, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 57 && tScript.SquadType <= 61)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Uber, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 62 && tScript.SquadType <= 65)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Noctae, ScaleMode.ScaleToFit,true);
					else
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Portrait3, ScaleMode.ScaleToFit,true);
           			// Count label at x 111, 14 px below the card top.
           			GUI.Label(new Rect(115 + shiftX ,Screen.height - 80 - startY - shift + 9 + shiftY ,80,32), tScript.numUnits.ToString());

               		if (tScript.myGroup >= 0) GUI.Label(new Rect(28 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), tScript.myGroup.ToString());
               		if (tScript.myGroup2 >=0) GUI.Label(new Rect(28 + 14 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), tScript.myGroup2.ToString());
					// Weapon table for this layout covers SquadType 9 to 15, 30 to 35 and 42 to
					// 65; other values, such as 36 to 41, draw no weapon icon.
					if (tScript.SquadType == 12){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 28,36,10), MLaser_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 13){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,37,12), shotgun_icon, ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 14){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 15){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 9 )
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 17 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 10)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 21 ,36,10), MLaser_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 11)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 19 ,37,12), shotgun_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 30){
						// SquadType 30 stacks staff above HRPG_icon; widths and heights vary by
						// texture, 39 by 9 for both here.
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 13 ,39,9), staff, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 31){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), staff , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 32){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 33){
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 13 ,39,9), staff, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 34 )
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 17 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 35)
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 20 ,39,9), staff, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 42){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						// flamer is 16 px tall, so it starts at offset 25 rather than 28 to fit
						// inside the 51 px card.
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 25,35,16), flamer , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 43){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 44){
						GUI.DrawTexture(new Rect(59, Screen.height - 80 - startY - shift + 13 ,39,9), HRPG_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 26,35,16), flamer , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 45){
						GUI.DrawTexture(new Rect(59, Screen.height - 80 - startY - shift + 13 ,39,9), HRPG_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 26,37,11), mp20_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 46 )
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 17 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 47){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 48){
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 13 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 49)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 21,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 50)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 17 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 51){
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 13 ,39,9), HMinigun_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 28,37,11), mp20_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 52){
						GUI.DrawTexture(new Rect(59, Screen.height - 80 - startY - shift + 13 ,39,9), rpg_a, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 26,37,11), mp20_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 53){
						GUI.DrawTexture(new Rect(59, Screen.height - 80 - startY - shift + 13 ,39,9), rpg_a, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 26,37,11), mp20_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 54)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 21,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 55)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 17 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 56)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 21,39,9), rpg_a , ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 57){
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 13 ,39,9), HMinigun_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 58){
						GUI.DrawTexture(new Rect(61, Screen.height - 80 - startY - shift + 13 ,39,12), hk21, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 59){
						GUI.DrawTexture(new Rect(61, Screen.height - 80 - startY - shift + 13 ,39,12), hk21, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 60)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 21,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 61)
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 21,39,12), hk21 , ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 62){
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 13 ,39,9), HMinigun_icon, ScaleMode.ScaleToFit,true);
						// GLauncher is also 16 px tall and starts at offset 25 under the upper
						// icon.
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 25,39,16), GLauncher , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 63){
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 11 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 25,39,16), GLauncher , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 64 )
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 18 ,39,16), GLauncher, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 65)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 17 ,37,11), mp20_icon, ScaleMode.ScaleToFit,true);


					// Same role-icon chain as the other layouts; any value from 30 to 65 takes
					// tactical_icon first.
					if ((tScript.SquadType >= 30 && tScript.SquadType <=65)){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift -4 ,26,26), tactical_icon, ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S, ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 1 || tScript.SquadType == 5 || tScript.SquadType == 6){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon_S , ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 2 || tScript.SquadType == 3 || tScript.SquadType == 8 || 
					         tScript.SquadType == 9 || tScript.SquadType == 10 || tScript.SquadType == 12 || 
					         tScript.SquadType == 16 || tScript.SquadType == 17 && tScript.SquadType == 18 ||
					         tScript.SquadType == 19){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 4 || tScript.SquadType == 7 ||
					         tScript.SquadType == 11 || tScript.SquadType == 13){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 14 || tScript.SquadType == 15 ||
					         tScript.SquadType == 20 || tScript.SquadType == 21 || 
					         tScript.SquadType == 22 ){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon_S , ScaleMode.ScaleToFit,true);
					}
					
					else if (tScript.SquadType == 23 ){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon_S , ScaleMode.ScaleToFit,true);
					}
					
               		// Invisible full-card button, as in the other layouts.
               		if (GUI.Button (new Rect(10,Screen.height - 80 - startY - shift, 130,51), "", "label"))
               		{
               			// mouse_clicked runs before the selection message here, as in layout 2.
               			mouse_clicked();
               			if (Input.GetKey(GroupKey)){
               			// Only the first present marine of the six is sent.
               			if (tScript.marine1) target_script.SendMessage ("SelectThis_Add",tScript.marine1);
               			else if (tScript.marine2) target_script.SendMessage ("SelectThis_Add",tScript.marine2);
               			else if (tScript.marine3) target_script.SendMessage ("SelectThis_Add",tScript.marine3);
               			else if (tScript.marine4) target_script.SendMessage ("SelectThis_Add",tScript.marine4);
               			else if (tScript.marine5) target_script.SendMessage ("SelectThis_Add",tScript.marine5);
               			else if (tScript.marine6) target_script.SendMessage ("SelectThis_Add",tScript.marine6);
						}
               			else {
                   			if (tScript.marine1) target_script.SendMessage ("SelectThis",tScript.marine1);
                   			else if (tScript.marine2) target_script.SendMessage ("SelectThis",tScript.marine2);
                   			else if (tScript.marine3) target_script.SendMessage ("SelectThis",tScript.marine3);
                   			else if (tScript.marine4) target_script.SendMessage ("SelectThis",tScript.marine4);
                   			else if (tScript.marine5) target_script.SendMessage ("SelectThis",tScript.marine5);
                   			else if (tScript.marine6) target_script.SendMessage ("SelectThis",tScript.marine6);}
                 		// Jump only when the card was already selected before this click.
                 		if (marker == 1){
							// The y floor is 0, as in layout 2.
							memX = 0; memZ = 0; memY = 0;
							if(tScript.marine1) {memX = (int)tScript.marine1.transform.position.x; memZ = (int)tScript.marine1.transform.position.z;
								if (tScript.marine1.transform.position.y> memY) memY = (int)tScript.marine1.transform.position.y;}
							if(tScript.marine2) {memX = (int)(memX+ tScript.marine2.transform.position.x); memZ = (int)(memZ+ tScript.marine2.transform.position.z);
								if (tScript.marine2.transform.position.y> memY) memY = (int)tScript.marine2.transform.position.y;}
							if(tScript.marine3) {memX = (int)(memX+ tScript.marine3.transform.position.x); memZ = (int)(memZ+ tScript.marine3.transform.position.z);
								if (tScript.marine3.transform.position.y> memY) memY = (int)tScript.marine3.transform.position.y;}
							if(tScript.marine4) {memX = (int)(memX +tScript.marine4.transform.position.x); memZ = (int)(memZ+ tScript.marine4.transform.position.z);
								if (tScript.marine4.transform.position.y> memY) memY = (int)tScript.marine4.transform.position.y;}
							if(tScript.marine5) {memX = (int)(memX +tScript.marine5.transform.position.x); memZ = (int)(memZ+ tScript.marine5.transform.position.z);
								if (tScript.marine5.transform.position.y> memY) memY = (int)tScript.marine5.transform.position.y;}
							if(tScript.marine6) {memX = (int)(memX +tScript.marine6.transform.position.x); memZ = (int)(memZ+ tScript.marine6.transform.position.z);
								if (tScript.marine6.transform.position.y> memY) memY = (int)tScript.marine6.transform.position.y;}
							// From here the averaging, the +6 height and the 20-unit pull-back
							// match layout 2.
							memX =  (memX);
							CamPos = transform.position;
							CamPos.x = memX;
							// Float division by numUnits; an x sum of 60 over numUnits 4 gives 15.
							CamPos.x /= tScript.numUnits;
              
							memY += 6;
							// Height is the highest truncated marine y plus 6.
							CamPos.y =  memY;
              
							memZ =  (memZ);
							CamPos.z = memZ;
							CamPos.z /= tScript.numUnits;
							transform.position = CamPos;
							r = transform.position;
							r.y = 3;
							// Pull back 20 units along -forward from the averaged point.
							transform.position += -transform.forward * 20;
						}
               		}
					// Advance to the next card slot.
					shift+= 57; 
				}else if (tScript.UnidadeTipo == 4){

					// UnidadeTipo 4 layout: small_Portrait4 fallback, weapon icons drawn from
					// HAssault_icon, HLaser_icon and similar textures, and up to six marines.
					int marker = 0;
					if (tScript.UnitSelected == false){
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button, ScaleMode.ScaleToFit , true);
						marker = 0;}
					else{
						GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button_selected, ScaleMode.ScaleToFit , true);
						marker = 1;}
					// Same ordered faction ranges as layouts 2 and 3 choose the portrait.
					if (tScript.SquadType >= 30 && tScript.SquadType <=35)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Elc, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 36 && tScript.SquadType <= 41)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Leonis, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 42 && tScript.SquadType <= 46)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_North, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 47 && tScript.SquadType <= 50)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Rgc, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 51 && tScript.SquadType <= 56)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Santos, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 57 && tScript.SquadType <= 61)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Uber, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType >= 62 && tScript.SquadType <= 65)
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Noctae, ScaleMode.ScaleToFit,true);
					else
						GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Portrait4, ScaleMode.ScaleToFit,true);

               		// In this layout the group labels are drawn before the count label; they do
               		// not overlap, so the order makes no visible difference.
               		if (tScript.myGroup >= 0) GUI.Label(new Rect(28 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), tScript.myGroup.ToString());
               		if (tScript.myGroup2 >=0) GUI.Label(new Rect(28 + 14 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), tScript.myGroup2.ToString());

           			// Count label at x 111, 14 px below the card top.
           			GUI.Label(new Rect(115 + shiftX ,Screen.height - 80 - startY - shift + 9 + shiftY ,80,32), tScript.numUnits.ToString());
					// Weapon table here covers SquadType 16 to 22 and 36 to 41; other values draw
					// no weapon icon in this layout.
					if (tScript.SquadType == 17){
						// The upper HAssault_icon is 28 by 10 at x 66, narrower than the other
						// upper icons, which start at x 58 to 62.
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(59, Screen.height - 80 - startY - shift + 28,41,9), HLaser_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 21){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 22){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 20){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(59, Screen.height - 80 - startY - shift + 28,41,9), HLaser_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 18){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 19){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 22 )
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 20 ,39,9), HMinigun_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 16)
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 20 ,36,13), HAssault_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 36){
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 13 ,39,9), HMinigun_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 37){
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 13 ,39,9), HMinigun_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 24,39,18), shield_pistol , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 38){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HMinigun_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 39){
						GUI.DrawTexture(new Rect(66, Screen.height - 80 - startY - shift + 14 ,28,10), HAssault_icon, ScaleMode.ScaleToFit,true);
						GUI.DrawTexture(new Rect(60, Screen.height - 80 - startY - shift + 28,39,9), HRPG_icon , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 40 )
						GUI.DrawTexture(new Rect(62, Screen.height - 80 - startY - shift + 20 ,36,13), HAssault_icon, ScaleMode.ScaleToFit,true);
					else if (tScript.SquadType == 41)
						GUI.DrawTexture(new Rect(58, Screen.height - 80 - startY - shift + 16 ,39,18), shield_pistol, ScaleMode.ScaleToFit,true);

					// Role-icon chain with the same branch order as the other layouts, picking the
					// _S texture when selected.
					if ((tScript.SquadType >= 30 && tScript.SquadType <=65)){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift -4 ,26,26), tactical_icon, ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S, ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 1 || tScript.SquadType == 5 || tScript.SquadType == 6){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), recon_icon_S , ScaleMode.ScaleToFit,true);
						
					}
					else if (tScript.SquadType == 2 || tScript.SquadType == 3 || tScript.SquadType == 8 || 
					         tScript.SquadType == 9 || tScript.SquadType == 10 || tScript.SquadType == 12 || 
					         tScript.SquadType == 16 || tScript.SquadType == 17 || tScript.SquadType == 18 ||
					         tScript.SquadType == 19){
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), tactical_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 4 || tScript.SquadType == 7 ||
					         tScript.SquadType == 11 || tScript.SquadType == 13){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), assault_icon_S , ScaleMode.ScaleToFit,true);
					}
					else if (tScript.SquadType == 14 || tScript.SquadType == 15 ||
					         tScript.SquadType == 20 || tScript.SquadType == 21 || 
					         tScript.SquadType == 22 ){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), support_icon_S , ScaleMode.ScaleToFit,true);
					}
					
					else if (tScript.SquadType == 23 ){	
						if (tScript.UnitSelected == false) 
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon , ScaleMode.ScaleToFit,true);
						else
							GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), engineer_icon_S , ScaleMode.ScaleToFit,true);
					}
               		// Invisible full-card button, as in the other layouts.
               		if (GUI.Button (new Rect(10,Screen.height - 80 - startY - shift, 130,51), "", "label"))
               		{
               			// mouse_clicked runs before the selection message, as in layouts 2 and 3.
               			mouse_clicked();
               			if (Input.GetKey(GroupKey)){
               			// First present of marine1 to marine6 is sent with SelectThis_Add while
               			// GroupKey is held.
               			if (tScript.marine1) target_script.SendMessage ("SelectThis_Add",tScript.marine1);
               			else if (tScript.marine2) target_script.SendMessage ("SelectThis_Add",tScript.marine2);
               			else if (tScript.marine3) target_script.SendMessage ("SelectThis_Add",tScript.marine3);
               			else if (tScript.marine4) target_script.SendMessage ("SelectThis_Add",tScript.marine4);
               			else if (tScript.marine5) target_script.SendMessage ("SelectThis_Add",tScript.marine5);
               			else if (tScript.marine6) target_script.SendMessage ("SelectThis_Add",tScript.marine6);
						}
               			else {
							// Otherwise the same first present marine is sent with SelectThis.
							if (tScript.marine1) target_script.SendMessage ("SelectThis",tScript.marine1);
							else if (tScript.marine2) target_script.SendMessage ("SelectThis",tScript.marine2);
							else if (tScript.marine3) target_script.SendMessage ("SelectThis",tScript.marine3);
							else if (tScript.marine4) target_script.SendMessage ("SelectThis",tScript.marine4);
							else if (tScript.marine5) target_script.SendMessage ("SelectThis",tScript.marine5);
							else if (tScript.marine6) target_script.SendMessage ("SelectThis",tScript.marine6);}

						
                 		// Jump only when the card was already selected before this click.
                 		if (marker == 1){
							// y floor 0, as in layouts 2 and 3.
							memX = 0; memZ = 0; memY = 0;
							if(tScript.marine1) {memX = (int)tScript.marine1.transform.position.x; memZ = (int)tScript.marine1.transform.position.z;
								if (tScript.marine1.transform.position.y> memY) memY = (int)tScript.marine1.transform.position.y;}
							if(tScript.marine2) {memX = (int)(memX+ tScript.marine2.transform.position.x); memZ = (int)(memZ+ tScript.marine2.transform.position.z);
								if (tScript.marine2.transform.position.y> memY) memY = (int)tScript.marine2.transform.position.y;}
							if(tScript.marine3) {memX = (int)(memX+ tScript.marine3.transform.position.x); memZ = (int)(memZ+ tScript.marine3.transform.position.z);
								if (tScript.marine3.transform.position.y> memY) memY = (int)tScript.marine3.transform.position.y;}
							if(tScript.marine4) {memX = (int)(memX +tScript.marine4.transform.position.x); memZ = (int)(memZ+ tScript.marine4.transform.position.z);
								if (tScript.marine4.transform.position.y> memY) memY = (int)tScript.marine4.transform.position.y;}
							if(tScript.marine5) {memX = (int)(memX +tScript.marine5.transform.position.x); memZ = (int)(memZ+ tScript.marine5.transform.position.z);
								if (tScript.marine5.transform.position.y> memY) memY = (int)tScript.marine5.transform.position.y;}
							if(tScript.marine6) {memX = (int)(memX +tScript.marine6.transform.position.x); memZ = (int)(memZ+ tScript.marine6.transform.position.z);
								if (tScript.marine6.transform.position.y> memY) memY = (int)tScript.marine6.transform.position.y;}
							memX =  (memX);
							CamPos = transform.position;
							CamPos.x = memX;
							// Float division of the x sum by numUnits.
							CamPos.x /= tScript.numUnits;
              
							memY += 6;
							// Height is the highest truncated marine y plus 6.
							CamPos.y =  memY;
              
							memZ =  (memZ);
							CamPos.z = memZ;
							// Same averaging for z.
							CamPos.z /= tScript.numUnits;
							transform.position = CamPos;
							r = transform.position;
							r.y = 3;
							// Pull back 20 units along -forward.
							transform.position += -transform.forward * 20;
						}
               		}
					// Advance to the next card slot.
					shift+= 57; 
				}
			} //if tScript
		}//foreach player_platoon
		
		// The same array variable is reused for the mech pass; shift is not reset, so mech cards
		// continue stacking above the last platoon card.
		targets = GameObject.FindGameObjectsWithTag("Blue");
		T_Mech blue_unit_script;		
		foreach (GameObject blueObject in targets){
			// Objects tagged "Blue" without a T_Mech component are skipped without using a slot.
			blue_unit_script = blueObject.GetComponent(typeof(T_Mech)) as T_Mech;
			if (blue_unit_script){
				
				// As with platoons, marker holds the mech's selected flag from before the click.
				int marker = 0;
				if (blue_unit_script.selected == false){
					GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button, ScaleMode.ScaleToFit , true);
					marker = 0;}
				else{
					GUI.DrawTexture(new Rect (10, Screen.height - 80 - startY -shift, 130,51), long_unit_button_selected, ScaleMode.ScaleToFit , true);
					marker = 1;} 
				// The mech's unitPhoto goes through sGetPhotoID into the same shared
				// small_temp_Texture field.
				small_temp_Texture = sGetPhotoID (blue_unit_script.unitPhoto);
  				// Portrait box matches the platoon cards: 37 by 38 px at x 17, 6 px below the card
  				// top.
  				GUI.DrawTexture(new Rect(17, Screen.height - 80 - startY - shift + 6, 37,38), small_Portrait5, ScaleMode.ScaleToFit,true);
				// GroupID and GroupID2 show only when zero or above, at the same x 26 and x 40 as
				// the platoon group labels.
				if (blue_unit_script.GroupID >= 0) GUI.Label(new Rect(28 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), blue_unit_script.GroupID.ToString());
				if (blue_unit_script.GroupID2 >=0) GUI.Label(new Rect(28 + 14 - 2, Screen.height - 80 - startY - shift + 9 + 13 , 80,32), blue_unit_script.GroupID2.ToString());
       			// A mech card always shows a count of "1", since each card stands for one mech.
       			GUI.Label(new Rect(115 + shiftX ,Screen.height - 80 - startY - shift + 9 + shiftY ,80,32), "1");
				
				// Mech cards use mech_icon in the role slot, or mech_icon_S when selected, with no
				// SquadType lookup.
				if (blue_unit_script.selected == false) GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), mech_icon , ScaleMode.ScaleToFit,true);
				else GUI.DrawTexture(new Rect(0, Screen.height - 80 - startY - shift - 4 ,26,26), mech_icon_S , ScaleMode.ScaleToFit,true);
				// The mech card's click area is 84 by 40 from the card's top-left, so only that
				// part of the 130 by 51 card takes clicks.
				if (GUI.Button (new Rect(10,Screen.height - 80 - startY - shift, 84,40), "", "label"))
           		{
           			mouse_clicked();
           			// The mech's own GameObject is sent, with SelectThis_Add while GroupKey is
           			// held and SelectThis otherwise.
           			if (Input.GetKey(GroupKey)) target_script.SendMessage ("SelectThis_Add",blue_unit_script.gameObject);
           			else target_script.SendMessage ("SelectThis",blue_unit_script.gameObject);
					
					// The jump for a mech has no averaging: it goes straight to that mech's
					// position.
					if (marker == 1){
						// Position is first set to the mech's exact position, with y copied
						// unchanged.
						CamPos = transform.position;
						CamPos.x = blue_unit_script.transform.position.x;
						CamPos.y = blue_unit_script.transform.position.y;
						CamPos.z = blue_unit_script.transform.position.z;
						transform.position = CamPos;
						
						r = transform.position;
						// transform.position.y now holds the mech's y, so the height is that y
						// plus 6 kept as a float: a mech at 2.5 gives 8.5, without the int
						// truncation of the platoon path.
						CamPos.y = transform.position.y + 6;
						transform.position = CamPos;
						// Pull back 20 units along -forward, as for platoons.
						transform.position += -transform.forward * 20;
					}
				}
           		
           		// Each drawn mech card takes the next 57 px slot.
           		shift+= 57;
           	} //if blue_unit_script
		}//foreach blue

	}
}
