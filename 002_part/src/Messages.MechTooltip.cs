/*
 * Draws the tooltip panel for one piloted, unboarded unit carried by the cargo dropship, in one of
 * six languages picked by main_gui.LANG. ToolTip_Mech walks the first 30 slots of the dropship's
 * SquadsOnCruiser.mySquad_inCruiser and counts units that have a pilot and are not boarded. When
 * that count reaches main_gui.unitIDX, it draws that unit's photo, name, mech type, armor,
 * shields, arm weapons and command-point cost. It reads its inputs from main_gui and writes the
 * shown unit's name back to main_gui.backupName. Text colour is set through this object's
 * setMainTitleColor, setTitleColor, setWhite, setGreen and setRed helpers.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour {

	

	/// <summary>
	/// xpos is the left edge for every text label, while the window background and photo are placed
	/// from Screen.width. Moving the panel therefore means changing both. Because the method only
	/// issues GUI.DrawTexture and GUI.Label calls, it must run inside Unity's OnGUI pass, and it
	/// redraws everything on each call. It returns nothing; its only side effects are the drawing
	/// and the write to main_gui.backupName.
	/// </summary>
	public virtual void ToolTip_Mech (int xpos){
		// Counter of piloted units seen so far, shared by whichever language branch runs. It
		// starts at 0 on each call, so main_gui.unitIDX is a 1-based position among piloted units
		// not yet boarded. Example: slot 0 empty, slot 1 with pilot_id_index -1, slot 2 piloted
		// gives i = 1 at slot 2, so unitIDX 1 selects slot 2.
		int i = 0;
		// LANG 0 to 4 form one else-if chain. LANG 5 is tested by a separate if after the chain,
		// but LANG cannot match two branches, so one branch at most draws. Any other LANG value
		// draws nothing, not even the window background. The branches repeat the same loop and
		// differ only in strings and x offsets, so a layout or logic change must be made in all
		// six.
		if(main_gui.LANG==0){

			// Unity objects convert to bool, so a missing or destroyed dropship skips the whole
			// panel. If the dropship exists but holds no matching unit, only the empty background
			// below is drawn.
			if( main_gui.cargoDropship ){
				// The background is 380 by 118 pixels, anchored 428 px from the right edge and 310
				// px from the bottom. On a 1024x768 screen its top-left corner is at (596, 458).
				// Every other element is drawn after it, so they appear on top.
				GUI.DrawTexture(new Rect(Screen.width-428, Screen.height-310, 380, 118) , main_gui.tooltip_window );

				// GetComponent with a Type plus an "as" cast yields null when the dropship has no
				// SquadsOnCruiser component. The next check then skips the unit loop while the
				// background stays drawn.
				SquadsOnCruiser cargodrop_script = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;

				if( cargodrop_script ) {
					int j;
					// The loop reads exactly slots 0 through 29. Slots beyond 29 are never
					// counted, so a unit stored there can never be selected by unitIDX.
					for(j =0; j < 30 ; j++){                        
						// The "as GameObject" cast turns an empty slot, or a slot holding
						// something that is not a GameObject, into null. Such a slot is then
						// skipped.
						GameObject squadj = cargodrop_script.mySquad_inCruiser[j] as GameObject;
						if ( squadj ){
							// A slot whose GameObject has no tmech component is skipped without
							// advancing i, the same as an empty slot.
							tmech squad_script_j = squadj.GetComponent(typeof(tmech)) as tmech;
							if( squad_script_j ){
								// Units with a negative pilot_id_index or already boarded are
								// skipped and do not advance i, as CheckMech skips them. This
								// keeps the count in step with unitIDX.
								if( squad_script_j.pilot_id_index >= 0 && squad_script_j.BOARDED == 0){
									i++;
									// The loop does not stop at the match. Later slots still raise
									// i past unitIDX, so they cannot match again, and exactly one
									// unit is drawn at most. If unitIDX is 0 or negative, or
									// larger than the number of qualifying units, nothing beyond
									// the background appears.
									if(i == main_gui.unitIDX){
										// The photo is looked up by the unit's photoID_index, not
										// by the pilot_id_index that the filter tests. The
										// resulting 104 px square sits 8 px right of and 6 px
										// below the window's top-left corner.
										Texture2D img_Pilote = main_gui.sGetPhotoID(squad_script_j.photoID_index);
										GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-304, 104, 104), img_Pilote);
										// The colour helpers change the state used by the
										// following GUI.Label calls, so their order decides which
										// labels get which colour. Here the title colour covers
										// only the pilot-name line, and setTitleColor then covers
										// the field captions.
										setMainTitleColor();
										GUI.Label(new Rect(xpos+108 ,Screen.height-308  ,538, 164), "Pilot "+squad_script_j.Name);	
										// backupName is overwritten on every call that finds the
										// selected unit. If no unit matches, it keeps whatever
										// value it last had.
										main_gui.backupName = squad_script_j.Name;
										
										setTitleColor();
										// The five caption rows start at Screen.height-276 and
										// step down 14 px each. On a 768 px screen they land at y
										// = 492, 506, 520, 534 and 548, and the value labels later
										// in the branch reuse the same y values so each value
										// lines up with its caption.
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12  ,538, 164), "Armor : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14  ,538, 164), "Shields : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*2  ,538, 164), "Left Arm : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*3  ,538, 164), "Right Arm : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*4  ,538, 164), "Command Points : ");
										
										// Only types 101 and 103 to 109 have a name line, at
										// Screen.height-292 between the pilot line and the
										// captions. Any other Type value, including 102, leaves
										// that line blank.
										if(squad_script_j.Type == 101)
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Crusader");	
										else if(squad_script_j.Type == 103)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Hydra");
										else if(squad_script_j.Type == 104)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Titan");	
										else if(squad_script_j.Type == 105)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Raptor");
										else if(squad_script_j.Type == 106)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Beast");
										else if(squad_script_j.Type == 107)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Kronos");
										else if(squad_script_j.Type == 108)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Nova");
										else if(squad_script_j.Type == 109)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Mech Type : Raven");	
													
										// In every branch except LANG 3, armor and shields come
										// from a per-type table written into the code rather than
										// from the unit. For example, Type 104 always shows 2500
										// armor and 300 shields, whatever its current state. A
										// Type outside 101 and 103 to 109 leaves both values
										// blank.
										setWhite();
										// English values start at xpos+165 for armor and xpos+170
										// for shields, just to the right of the captions. Each
										// language branch uses its own offsets, so changing a
										// caption's text may also require moving its value.
										if(squad_script_j.Type == 101){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "1500");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j.Type == 103){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "1300");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "650");
										}else if(squad_script_j.Type == 104){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "2500");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "300");
											
										}else if(squad_script_j.Type == 105){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "1000");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j.Type == 106){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "1600");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j.Type == 107){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "250");
										}else if(squad_script_j.Type == 108){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j.Type == 109){
											GUI.Label(new Rect(xpos+110+55 ,Screen.height-264-12  ,538, 164), "1400");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "400");										
										}
										// Arm codes 1 to 6 map to six weapon names, and any other
										// code leaves the row empty. In this branch the left and
										// right arm names share the x offset xpos+186.
										if(squad_script_j.leftArm == 1)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Heavy Cannon");
										else if(squad_script_j.leftArm == 2)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Light Laser");
										else if(squad_script_j.leftArm == 3)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Autocannon");
										else if(squad_script_j.leftArm == 4)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Particle Cannon");
										else if(squad_script_j.leftArm == 5)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Missile Launcher");
										else if(squad_script_j.leftArm == 6)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Plasma Cannon");
										

										// Uses the same six-code mapping as the left arm, drawn
										// one 14 px row lower.
										if(squad_script_j.rightArm == 1)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*3  ,538, 164), "Heavy Cannon");
										else if(squad_script_j.rightArm == 2)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*3  ,538, 164), "Light Laser");
										else if(squad_script_j.rightArm == 3)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*3  ,538, 164), "Autocannon");
										else if(squad_script_j.rightArm == 4)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*3  ,538, 164), "Particle Cannon");
										else if(squad_script_j.rightArm == 5)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*3  ,538, 164), "Missile Launcher");
										else if(squad_script_j.rightArm == 6)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*3  ,538, 164), "Plasma Cannon");

										

										// A unit counts as affordable when resources are greater
										// than or equal to its price. For example, pumpResources
										// 300 with usePrice 300 shows green, while 299 shows red.
										// Only the cost figure is tinted, because the colour is
										// set just before that one label.
										if( main_gui.pumpResources >= squad_script_j.usePrice ) setGreen();
										else setRed();
										// The cost is the unit's own usePrice converted with
										// ToString, so unlike armor and shields it is never taken
										// from a fixed table.
										GUI.Label(new Rect(xpos+110+60+60 ,Screen.height-264-12+14*4  ,538, 164), squad_script_j.usePrice.ToString());
										// Resets the colour so that GUI drawing done after this
										// method returns is not left green or red.
										setWhite();																							
										
									}
								}
							}
						}
					}
				}
			}			
			
		}else if(main_gui.LANG==1){
			// The French branch shares the counter i with the other branches but matches only when
			// LANG is 1. In that case i is still 0 when its loop starts.
			if( main_gui.cargoDropship ){
				GUI.DrawTexture(new Rect(Screen.width-428, Screen.height-310, 380, 118) , main_gui.tooltip_window );
				SquadsOnCruiser cargodrop_script2 = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
				
				if( cargodrop_script2 ) {
					int j2;
					for(j2 =0; j2 < 30 ; j2++){                        
						GameObject squadj2 = cargodrop_script2.mySquad_inCruiser[j2] as GameObject;
						if ( squadj2 ){
							tmech squad_script_j2 = squadj2.GetComponent(typeof(tmech)) as tmech;
							if( squad_script_j2 ){
								// The same filter as in the English branch, so the same slot is
								// chosen for a given unitIDX whatever the language.
								if( squad_script_j2.pilot_id_index >= 0 && squad_script_j2.BOARDED == 0){
									i++;
									if(i == main_gui.unitIDX){
										Texture2D img_Pilote2 = main_gui.sGetPhotoID(squad_script_j2.photoID_index);
										GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-304, 104, 104), img_Pilote2);
										setMainTitleColor();
										// The name prefix is placed at the same position as in
										// English, so a longer prefix pushes the name further
										// right inside the same label.
										GUI.Label(new Rect(xpos+108 ,Screen.height-308  ,538, 164), "Pilote "+squad_script_j2.Name);	
										main_gui.backupName = squad_script_j2.Name;
										
										setTitleColor();
										// The caption rows keep the English y positions. Only the
										// text changes, so the values further down are what shift.
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12  ,538, 164), "Blindage : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14  ,538, 164), "Boucliers : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*2  ,538, 164), "B. gauche : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*3  ,538, 164), "B. droit : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*4  ,538, 164), "Points de Commandement : ");
										
										// Same type codes and fallback as the English branch. A
										// Type outside the list still leaves the line blank.
										if(squad_script_j2.Type == 101)
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Crusader");	
										else if(squad_script_j2.Type == 103)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech: Hydra");
										else if(squad_script_j2.Type == 104)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Titan");	
										else if(squad_script_j2.Type == 105)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Raptor");
										else if(squad_script_j2.Type == 106)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Beast");
										else if(squad_script_j2.Type == 107)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Kronos");
										else if(squad_script_j2.Type == 108)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Nova");
										else if(squad_script_j2.Type == 109)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Type de Mech : Raven");	
										setWhite();
										// The French values are moved 14 px further right than the
										// English ones (armor at xpos+179, shields at xpos+184),
										// with the same per-type numbers.
										if(squad_script_j2.Type == 101){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "1500");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j2.Type == 103){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "1300");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "650");
										}else if(squad_script_j2.Type == 104){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "2500");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "300");
											
										}else if(squad_script_j2.Type == 105){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "1000");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j2.Type == 106){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "1600");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j2.Type == 107){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "250");
										}else if(squad_script_j2.Type == 108){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j2.Type == 109){
											GUI.Label(new Rect(xpos+110+55+14 ,Screen.height-264-12  ,538, 164), "1400");
											GUI.Label(new Rect(xpos+110+60+14 ,Screen.height-264-12+14  ,538, 164), "400");										
										}
										// The left-arm weapon sits at xpos+186, as in English,
										// while the right arm below uses a different offset.
										if(squad_script_j2.leftArm == 1)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Canon lourd");
										else if(squad_script_j2.leftArm == 2)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Laser léger");
										else if(squad_script_j2.leftArm == 3)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Canon automatique");
										else if(squad_script_j2.leftArm == 4)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Canon à particules");
										else if(squad_script_j2.leftArm == 5)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Lance-missiles");
										else if(squad_script_j2.leftArm == 6)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Canon à plasma");
										
										
										// The right-arm weapon in French starts at xpos+172, 14 px
										// left of the left-arm weapon, so the two names do not
										// share a column here.
										if(squad_script_j2.rightArm == 1)
											GUI.Label(new Rect(xpos+110+60+2 ,Screen.height-264-12+14*3  ,538, 164), "Canon lourd");
										else if(squad_script_j2.rightArm == 2)
											GUI.Label(new Rect(xpos+110+60+2 ,Screen.height-264-12+14*3  ,538, 164), "Laser léger");
										else if(squad_script_j2.rightArm == 3)
											GUI.Label(new Rect(xpos+110+60+2 ,Screen.height-264-12+14*3  ,538, 164), "Canon automatique");
										else if(squad_script_j2.rightArm == 4)
											GUI.Label(new Rect(xpos+110+60+2 ,Screen.height-264-12+14*3  ,538, 164), "Canon à particules");
										else if(squad_script_j2.rightArm == 5)
											GUI.Label(new Rect(xpos+110+60+2 ,Screen.height-264-12+14*3  ,538, 164), "Lance-missiles");
										else if(squad_script_j2.rightArm == 6)
											GUI.Label(new Rect(xpos+110+60+2 ,Screen.height-264-12+14*3  ,538, 164), "Canon à plasma");
										
										
										
										// Same affordability rule as the other branches: greater
										// than or equal shows green.
										if( main_gui.pumpResources >= squad_script_j2.usePrice ) setGreen();
										else setRed();
										// The cost is placed at xpos+289 (110+60+72+47), to the
										// right of the longer French caption for command points.
										GUI.Label(new Rect(xpos+110+60+72+47 ,Screen.height-264-12+14*4  ,538, 164), squad_script_j2.usePrice.ToString());
										setWhite();																							
										
									}
								}
							}
						}
					}
				}
			}
		}else if(main_gui.LANG==2){

			// The Italian branch uses the same structure and filter. Only strings and x offsets
			// differ.
			if( main_gui.cargoDropship ){
				GUI.DrawTexture(new Rect(Screen.width-428, Screen.height-310, 380, 118) , main_gui.tooltip_window );
				SquadsOnCruiser cargodrop_script3 = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
				
				if( cargodrop_script3 ) {
					int j3;
					for(j3 =0; j3 < 30 ; j3++){                        
						GameObject squadj3 = cargodrop_script3.mySquad_inCruiser[j3] as GameObject;
						if ( squadj3 ){
							tmech squad_script_j3 = squadj3.GetComponent(typeof(tmech)) as tmech;
							if( squad_script_j3 ){
								if( squad_script_j3.pilot_id_index >= 0 && squad_script_j3.BOARDED == 0){
									i++;
									if(i == main_gui.unitIDX){
										Texture2D img_Pilote3 = main_gui.sGetPhotoID(squad_script_j3.photoID_index);
										GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-304, 104, 104), img_Pilote3);
										setMainTitleColor();
										// The pilot line here uses a different leading word from
										// the English branch, placed at the same position.
										GUI.Label(new Rect(xpos+108 ,Screen.height-308  ,538, 164), "Operatore "+squad_script_j3.Name);	
										main_gui.backupName = squad_script_j3.Name;
										
										setTitleColor();
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12  ,538, 164), "Corazza : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14  ,538, 164), "Scudi : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*2  ,538, 164), "Braccio s. : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*3  ,538, 164), "Braccio d. : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*4  ,538, 164), "Punti Comando : ");
										
										// Same type-code list, and a blank line for any other
										// Type.
										if(squad_script_j3.Type == 101)
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Crusader");	
										else if(squad_script_j3.Type == 103)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Hydra");
										else if(squad_script_j3.Type == 104)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Titan");	
										else if(squad_script_j3.Type == 105)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Raptor");
										else if(squad_script_j3.Type == 106)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Beast");
										else if(squad_script_j3.Type == 107)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Kronos");
										else if(squad_script_j3.Type == 108)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Nova");
										else if(squad_script_j3.Type == 109)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Tipo : Raven");	
										setWhite();
										if(squad_script_j3.Type == 101){
											// In Italian the armor value sits at xpos+177, but the
											// shields value is at xpos+157, which is left of its
											// English position.
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "1500");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j3.Type == 103){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "1300");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "650");
										}else if(squad_script_j3.Type == 104){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "2500");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "300");
											
										}else if(squad_script_j3.Type == 105){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "1000");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j3.Type == 106){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "1600");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j3.Type == 107){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "250");
										}else if(squad_script_j3.Type == 108){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j3.Type == 109){
											GUI.Label(new Rect(xpos+110+55+12 ,Screen.height-264-12  ,538, 164), "1400");
											GUI.Label(new Rect(xpos+110+60-13 ,Screen.height-264-12+14  ,538, 164), "400");										
										}
										// Both arm rows in Italian use xpos+187, one pixel right
										// of the English column.
										if(squad_script_j3.leftArm == 1)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*2  ,538, 164), "Cannone pesante");
										else if(squad_script_j3.leftArm == 2)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*2  ,538, 164), "Laser leggero");
										else if(squad_script_j3.leftArm == 3)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*2  ,538, 164), "Cannone automatico");
										else if(squad_script_j3.leftArm == 4)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*2  ,538, 164), "Cannone particellare");
										else if(squad_script_j3.leftArm == 5)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*2  ,538, 164), "Lanciamissili");
										else if(squad_script_j3.leftArm == 6)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*2  ,538, 164), "Cannone al plasma");
										
										
										if(squad_script_j3.rightArm == 1)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*3  ,538, 164), "Cannone pesante");
										else if(squad_script_j3.rightArm == 2)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*3  ,538, 164), "Laser leggero");
										else if(squad_script_j3.rightArm == 3)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*3  ,538, 164), "Cannone automatico");
										else if(squad_script_j3.rightArm == 4)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*3  ,538, 164), "Cannone particellare");
										else if(squad_script_j3.rightArm == 5)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*3  ,538, 164), "Lanciamissili");
										else if(squad_script_j3.rightArm == 6)
											GUI.Label(new Rect(xpos+110+60+16 +1,Screen.height-264-12+14*3  ,538, 164), "Cannone al plasma");
										
										
										
										// The affordability check is unchanged. Only the cost
										// position, xpos+220, differs.
										if( main_gui.pumpResources >= squad_script_j3.usePrice ) setGreen();
										else setRed();
										GUI.Label(new Rect(xpos+110+60+50 ,Screen.height-264-12+14*4  ,538, 164), squad_script_j3.usePrice.ToString());
										setWhite();																							
										
									}
								}
							}
						}
					}
				}
			}			
			
			
		}else if(main_gui.LANG==3){
			
			// The Russian branch is the only one that reads armor and shields from the unit
			// instead of a per-type table.
			if( main_gui.cargoDropship ){
				GUI.DrawTexture(new Rect(Screen.width-428, Screen.height-310, 380, 118) , main_gui.tooltip_window );
				SquadsOnCruiser cargodrop_script4 = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
				
				if( cargodrop_script4 ) {
					int j4;
					for(j4 =0; j4 < 30 ; j4++){                        
						GameObject squadj4 = cargodrop_script4.mySquad_inCruiser[j4] as GameObject;
						if ( squadj4 ){
							tmech squad_script_j4 = squadj4.GetComponent(typeof(tmech)) as tmech;
							if( squad_script_j4 ){
								if( squad_script_j4.pilot_id_index >= 0 && squad_script_j4.BOARDED == 0){
									i++;
									if(i == main_gui.unitIDX){
										Texture2D img_Pilote4 = main_gui.sGetPhotoID(squad_script_j4.photoID_index);
										GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-304, 104, 104), img_Pilote4);
										setMainTitleColor();
										// The pilot line uses the same position as in the other
										// branches, with a Cyrillic prefix. The font in use must
										// have these glyphs for the text to show.
										GUI.Label(new Rect(xpos+108 ,Screen.height-308  ,538, 164), "Оператор "+squad_script_j4.Name);	
										main_gui.backupName = squad_script_j4.Name;
										
										setTitleColor();
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12  ,538, 164), "Броня : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14  ,538, 164), "Щиты : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*2  ,538, 164), "Левая рука : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*3  ,538, 164), "Правая рука : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*4  ,538, 164), "Командные Очки : ");
										
										// For Type 105 and Type 107 the Russian branch shows names
										// that differ from those in every other branch. The other
										// codes show the same names as elsewhere.
										if(squad_script_j4.Type == 101)
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Crusader");	
										else if(squad_script_j4.Type == 103)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Hydra");
										else if(squad_script_j4.Type == 104)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Titan");	
										else if(squad_script_j4.Type == 105)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Behemoth");
										else if(squad_script_j4.Type == 106)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Beast");
										else if(squad_script_j4.Type == 107)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : VauHax");
										else if(squad_script_j4.Type == 108)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Nova");
										else if(squad_script_j4.Type == 109)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Тип : Raven");	
										setWhite();
										// Armor is the unit's current Armor field formatted with
										// ToString, so it can differ from the fixed numbers the
										// other languages show for the same Type.
										GUI.Label(new Rect(xpos+110+52 ,Screen.height-264-12  ,538, 164), squad_script_j4.Armor.ToString());
										// Shields likewise come from the unit's Shields field.
										// This value is drawn for any Type, including ones without
										// a name line.
										GUI.Label(new Rect(xpos+110+47 ,Screen.height-264-12+14  ,538, 164), squad_script_j4.Shields.ToString());
										if(squad_script_j4.leftArm == 1)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Тяжелая пушка");
										else if(squad_script_j4.leftArm == 2)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Малый лазер");
										else if(squad_script_j4.leftArm == 3)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Автоматическая пушка");
										else if(squad_script_j4.leftArm == 4)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Лучевая пушка");
										else if(squad_script_j4.leftArm == 5)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Пусковая установка");
										else if(squad_script_j4.leftArm == 6)
											GUI.Label(new Rect(xpos+110+60+16 ,Screen.height-264-12+14*2  ,538, 164), "Плазменная пушка");
										
										
										// The right-arm weapon here starts at xpos+195, 9 px right
										// of the left-arm weapon at xpos+186.
										if(squad_script_j4.rightArm == 1)
											GUI.Label(new Rect(xpos+110+60+25 ,Screen.height-264-12+14*3  ,538, 164), "Тяжелая пушка");
										else if(squad_script_j4.rightArm == 2)
											GUI.Label(new Rect(xpos+110+60+25 ,Screen.height-264-12+14*3  ,538, 164), "Малый лазер");
										else if(squad_script_j4.rightArm == 3)
											GUI.Label(new Rect(xpos+110+60+25 ,Screen.height-264-12+14*3  ,538, 164), "Автоматическая пушка");
										else if(squad_script_j4.rightArm == 4)
											GUI.Label(new Rect(xpos+110+60+25 ,Screen.height-264-12+14*3  ,538, 164), "Лучевая пушка");
										else if(squad_script_j4.rightArm == 5)
											GUI.Label(new Rect(xpos+110+60+25 ,Screen.height-264-12+14*3  ,538, 164), "Пусковая установка");
										else if(squad_script_j4.rightArm == 6)
											GUI.Label(new Rect(xpos+110+60+25 ,Screen.height-264-12+14*3  ,538, 164), "Плазменная пушка");
										
										
										
										// Same greater-than-or-equal rule. The cost is drawn at
										// xpos+218.
										if( main_gui.pumpResources >= squad_script_j4.usePrice ) setGreen();
										else setRed();
										GUI.Label(new Rect(xpos+110+60+48 ,Screen.height-264-12+14*4  ,538, 164), squad_script_j4.usePrice.ToString());
										setWhite();																							
										
									}
								}
							}
						}
					}
				}
			}			
			
		}else if(main_gui.LANG==4){

			// The German branch is the last link of the else-if chain. LANG 5 is handled by the
			// separate if that follows it.
			if( main_gui.cargoDropship ){
				GUI.DrawTexture(new Rect(Screen.width-428, Screen.height-310, 380, 118) , main_gui.tooltip_window );
				SquadsOnCruiser cargodrop_script5 = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
				
				if( cargodrop_script5 ) {
					int j5;
					for(j5 =0; j5 < 30 ; j5++){                        
						GameObject squadj5 = cargodrop_script5.mySquad_inCruiser[j5] as GameObject;
						if ( squadj5 ){
							tmech squad_script_j5 = squadj5.GetComponent(typeof(tmech)) as tmech;
							if( squad_script_j5 ){
								if( squad_script_j5.pilot_id_index >= 0 && squad_script_j5.BOARDED == 0){
									i++;
									if(i == main_gui.unitIDX){
										Texture2D img_Pilote5 = main_gui.sGetPhotoID(squad_script_j5.photoID_index);
										GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-304, 104, 104), img_Pilote5);
										setMainTitleColor();
										GUI.Label(new Rect(xpos+108 ,Screen.height-308  ,538, 164), "Pilot "+squad_script_j5.Name);	
										main_gui.backupName = squad_script_j5.Name;
										
										setTitleColor();
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12  ,538, 164), "Panzerung : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14  ,538, 164), "Schilde : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*2  ,538, 164), "Linker Arm : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*3  ,538, 164), "Rechter Arm : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*4  ,538, 164), "Kommandopunkte : ");
										
										if(squad_script_j5.Type == 101)
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Crusader");	
										else if(squad_script_j5.Type == 103)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Hydra");
										else if(squad_script_j5.Type == 104)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Titan");	
										else if(squad_script_j5.Type == 105)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Raptor");
										else if(squad_script_j5.Type == 106)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Beast");
										else if(squad_script_j5.Type == 107)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Kronos");
										else if(squad_script_j5.Type == 108)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Nova");
										else if(squad_script_j5.Type == 109)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Klasse : Raven");	
										setWhite();
										if(squad_script_j5.Type == 101){
											// In German only the armor value moves, to xpos+199,
											// while shields stay at the English xpos+170.
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "1500");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j5.Type == 103){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "1300");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "650");
										}else if(squad_script_j5.Type == 104){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "2500");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "300");
											
										}else if(squad_script_j5.Type == 105){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "1000");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j5.Type == 106){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "1600");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j5.Type == 107){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "250");
										}else if(squad_script_j5.Type == 108){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j5.Type == 109){
											GUI.Label(new Rect(xpos+110+55+34 ,Screen.height-264-12  ,538, 164), "1400");
											GUI.Label(new Rect(xpos+110+60 ,Screen.height-264-12+14  ,538, 164), "400");										
										}
										// The German left-arm weapon is at xpos+196 and the
										// right-arm weapon below at xpos+206, 10 px further right.
										if(squad_script_j5.leftArm == 1)
											GUI.Label(new Rect(xpos+110+60+16+10 ,Screen.height-264-12+14*2  ,538, 164), "Schweres Geschütz");
										else if(squad_script_j5.leftArm == 2)
											GUI.Label(new Rect(xpos+110+60+16+10 ,Screen.height-264-12+14*2  ,538, 164), "Leichter Laser");
										else if(squad_script_j5.leftArm == 3)
											GUI.Label(new Rect(xpos+110+60+16+10 ,Screen.height-264-12+14*2  ,538, 164), "Autokanone");
										else if(squad_script_j5.leftArm == 4)
											GUI.Label(new Rect(xpos+110+60+16+10 ,Screen.height-264-12+14*2  ,538, 164), "PartikelKanone");
										else if(squad_script_j5.leftArm == 5)
											GUI.Label(new Rect(xpos+110+60+16+10 ,Screen.height-264-12+14*2  ,538, 164), "Raketenwerfer");
										else if(squad_script_j5.leftArm == 6)
											GUI.Label(new Rect(xpos+110+60+16+10 ,Screen.height-264-12+14*2  ,538, 164), "Plasmageschütz");
										
										
										if(squad_script_j5.rightArm == 1)
											GUI.Label(new Rect(xpos+110+60+16+20 ,Screen.height-264-12+14*3  ,538, 164), "Schweres Geschütz");
										else if(squad_script_j5.rightArm == 2)
											GUI.Label(new Rect(xpos+110+60+16+20 ,Screen.height-264-12+14*3  ,538, 164), "Leichter Laser");
										else if(squad_script_j5.rightArm == 3)
											GUI.Label(new Rect(xpos+110+60+16+20 ,Screen.height-264-12+14*3  ,538, 164), "Autokanone");
										else if(squad_script_j5.rightArm == 4)
											GUI.Label(new Rect(xpos+110+60+16+20 ,Screen.height-264-12+14*3  ,538, 164), "PartikelKanone");
										else if(squad_script_j5.rightArm == 5)
											GUI.Label(new Rect(xpos+110+60+16+20 ,Screen.height-264-12+14*3  ,538, 164), "Raketenwerfer");
										else if(squad_script_j5.rightArm == 6)
											GUI.Label(new Rect(xpos+110+60+16+20 ,Screen.height-264-12+14*3  ,538, 164), "Plasmageschütz");
										
										
										
										if( main_gui.pumpResources >= squad_script_j5.usePrice ) setGreen();
										else setRed();
										// The cost sits at xpos+242, after the German caption for
										// command points.
										GUI.Label(new Rect(xpos+110+60+72 ,Screen.height-264-12+14*4  ,538, 164), squad_script_j5.usePrice.ToString());
										setWhite();																							
										
									}
								}
							}
						}
					}
				}
			}
		}	if(main_gui.LANG==5){

			// This LANG 5 block reuses the local names of the German branch. That compiles because
			// each block declares them in its own scope.
			if( main_gui.cargoDropship ){
				GUI.DrawTexture(new Rect(Screen.width-428, Screen.height-310, 380, 118) , main_gui.tooltip_window );
				SquadsOnCruiser cargodrop_script5 = main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
				
				if( cargodrop_script5 ) {
					int j5;
					for(j5 =0; j5 < 30 ; j5++){                        
						GameObject squadj5 = cargodrop_script5.mySquad_inCruiser[j5] as GameObject;
						if ( squadj5 ){
							tmech squad_script_j5 = squadj5.GetComponent(typeof(tmech)) as tmech;
							if( squad_script_j5 ){
								if( squad_script_j5.pilot_id_index >= 0 && squad_script_j5.BOARDED == 0){
									i++;
									if(i == main_gui.unitIDX){
										Texture2D img_Pilote5 = main_gui.sGetPhotoID(squad_script_j5.photoID_index);
										GUI.DrawTexture(new Rect(Screen.width-420,Screen.height-304, 104, 104), img_Pilote5);
										setMainTitleColor();
										// The Spanish pilot prefix is drawn at the same position
										// as the other languages.
										GUI.Label(new Rect(xpos+108 ,Screen.height-308  ,538, 164), "Piloto "+squad_script_j5.Name);	
										main_gui.backupName = squad_script_j5.Name;
										
										setTitleColor();
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12  ,538, 164), "Armadura : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14  ,538, 164), "Escudos : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*2  ,538, 164), "B. Izquierdo : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*3  ,538, 164), "B. Derecho : ");
										GUI.Label(new Rect(xpos+110 ,Screen.height-264-12+14*4  ,538, 164), "Puntos de Mando : ");
										
										if(squad_script_j5.Type == 101)
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Crusader");	
										else if(squad_script_j5.Type == 103)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Hydra");
										else if(squad_script_j5.Type == 104)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Titan");	
										else if(squad_script_j5.Type == 105)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Raptor");
										else if(squad_script_j5.Type == 106)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Beast");
										else if(squad_script_j5.Type == 107)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Kronos");
										else if(squad_script_j5.Type == 108)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Nova");
										else if(squad_script_j5.Type == 109)	
											GUI.Label(new Rect(xpos+108 ,Screen.height-292  ,538, 164), "Clase : Raven");	
										setWhite();
										if(squad_script_j5.Type == 101){
											// Spanish values sit at xpos+191 for armor and
											// xpos+177 for shields, with the shared per-type
											// numbers.
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "1500");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j5.Type == 103){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "1300");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "650");
										}else if(squad_script_j5.Type == 104){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "2500");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "300");
											
										}else if(squad_script_j5.Type == 105){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "1000");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "400");
										}else if(squad_script_j5.Type == 106){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "1600");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j5.Type == 107){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "250");
										}else if(squad_script_j5.Type == 108){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "900");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "450");
										}else if(squad_script_j5.Type == 109){
											GUI.Label(new Rect(xpos+110+55+26 ,Screen.height-264-12  ,538, 164), "1400");
											GUI.Label(new Rect(xpos+110+60+7,Screen.height-264-12+14  ,538, 164), "400");										
										}
										// Both Spanish arm rows use xpos+198.
										if(squad_script_j5.leftArm == 1)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*2  ,538, 164), "Cañón Pesado");
										else if(squad_script_j5.leftArm == 2)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*2  ,538, 164), "Láser ligero");
										else if(squad_script_j5.leftArm == 3)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*2  ,538, 164), "Cañón Automático");
										else if(squad_script_j5.leftArm == 4)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*2  ,538, 164), "Cañón de Partículas");
										else if(squad_script_j5.leftArm == 5)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*2  ,538, 164), "Lanza-misiles");
										else if(squad_script_j5.leftArm == 6)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*2  ,538, 164), "Cañón de Plasma");
										
										
										if(squad_script_j5.rightArm == 1)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*3  ,538, 164), "Cañón Pesado");
										else if(squad_script_j5.rightArm == 2)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*3  ,538, 164), "Láser ligero");
										else if(squad_script_j5.rightArm == 3)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*3  ,538, 164), "Cañón Automático");
										else if(squad_script_j5.rightArm == 4)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*3  ,538, 164), "Cañón de Partículas");
										else if(squad_script_j5.rightArm == 5)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*3  ,538, 164), "Lanza-misiles");
										else if(squad_script_j5.rightArm == 6)
											GUI.Label(new Rect(xpos+110+60+16+12 ,Screen.height-264-12+14*3  ,538, 164), "Cañón de Plasma");
										
										
										
										if( main_gui.pumpResources >= squad_script_j5.usePrice ) setGreen();
										else setRed();
										// The cost is at xpos+236, written as 230+6 rather than
										// built from the 110+60 base used by the other branches.
										GUI.Label(new Rect(xpos+230+6 ,Screen.height-264-12+14*4  ,538, 164), squad_script_j5.usePrice.ToString());
										// Same colour reset as the other branches. This is the
										// final draw call of the method.
										setWhite();																							
										
									}
								}
							}
						}
					}
				}
			}
		}}
}
