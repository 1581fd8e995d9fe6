/*
 * Draws the per-unit overlay for a Marine1 unit on Unity's immediate-mode GUI and handles three
 * build calls. OnGUI projects a point just above the unit onto the screen and works in top-left
 * GUI coordinates. It then draws the selection icon with a click area, the terrain-bonus icon, the
 * squad count and the suppression warning. It also draws a level-up label and one timed-ability
 * bar, all read from the opelotao and main_gui objects. Build, StartBuilding and BuildDone form a
 * short sequence: Build stores a pending flag and a value, StartBuilding stops the agent and may
 * message MyPlatoon, and BuildDone calls Crouch_Button.
 */
using UnityEngine;

public partial class Marine1 : MonoBehaviour {
	
	//GUI scripts
	public virtual void OnGUI () {
		// Local true value that the bool flags below (RenderGUI, canControl and the ability flags)
		// are compared against.
		bool TRUE = true;
		// Nothing is drawn unless main_gui.GUI_ENABLED is 0 and RenderGUI is true; Unity may call
		// OnGUI several times per frame (layout and repaint events), so this whole body reruns on
		// each call.
		if(main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == TRUE){
			
		Vector3 screenPosition = new Vector3(); // Calc with the position of this unit
		
		Vector3 offset = transform.position;
		// Raises the projected point one world unit above the unit's pivot, so the overlay sits
		// over the unit rather than at its feet.
		offset.y++;
		
		// WorldToScreenPoint returns pixels with the origin at the bottom-left and z as the depth
		// in front of the camera; every Rect below uses Screen.height - y because GUI coordinates
		// start at the top-left.
		screenPosition = Camera.main.WorldToScreenPoint(offset); // Calc the x-y of this unit
		
		// nGo was just set to 0, so the test below reduces to screenPosition.z > 0, which skips
		// units behind the camera, whose projection would otherwise mirror onto the screen.
		nGo = 0;
		if(nGo == 0 && screenPosition.z > 0){ // if you see the unit, depth of basic GUI in this unit
				
				// Lower GUI.depth values draw on top of GUI from scripts with higher depth.
				GUI.depth = -3; // depth of GUI
				
			// Units with Ihave_theFlag set to 1 get the full overlay; all others get only the
			// terrain icon in the else branch further down.
			if(Ihave_theFlag == 1){
				
				
				// The four tests below leave nGo at 0 when any of them matches, and set it to 1
				// only when none does; the selection, terrain, count and suppression drawing just
				// after runs only while nGo is 0. Example: if minimapX + minimapW is 800 and
				// screenPosition.x is 790, then 790 - 19 + 40 = 811 >= 800, so nGo stays 0.
				nGo = 0;
				/* Verify limits , if true, cancel */
				
				if(screenPosition.x - (20 - 1) <= (-10 - 20)){ nGo = 0;}
				else if(screenPosition.x - (20 - 1) + (20 * 2) >= main_gui.minimapX + main_gui.minimapW){ nGo = 0;}
				
				else if(Screen.height - screenPosition.y - (30 +  29 + 19) <= main_gui.minimapY - (29  + 3)){ nGo = 0;}
				else if(Screen.height - screenPosition.y - (30 +  29 + 19) + (30 * 2) >= main_gui.minimapY + main_gui.minimapH + 60){ nGo = 0;}
				else{ nGo = 1; }
					
				// Only the selection, terrain, count and suppression block depends on nGo; the
				// level-up label and the ability bar further down are drawn regardless of it.
				if(nGo == 0){
					// Unity Selection status
					if(canControl == TRUE){
						// Selection icon, 40 by 60 pixels, centred horizontally on the unit; its
						// top is 80 pixels above the projected point.
						GUI.DrawTexture(new Rect(screenPosition.x - 20, Screen.height - screenPosition.y - (30 + 30 + 20), 20 * 2, 30 * 2), opelotao.unitIcon);
					}
					
					// The empty button uses the "label" style, so it is an invisible click area
					// over the same rect as the icon. GUI.Button is evaluated before canControl,
					// so the area is still checked even when the unit cannot be controlled; only
					// the message is skipped.
					if(GUI.Button(new Rect(screenPosition.x - 20, Screen.height - screenPosition.y - (30 + 30 + 20), 20 * 2, 30 * 2),"","label") && canControl){
						// Asks main_gui to select this unit, passing the unit's GameObject.
						main_gui.SendMessage("QuickSelect",gameObject);
					}
				
				// The terrain icon, the squad count and the suppression text are shown only for
				// units the player controls.
				if(canControl == TRUE){
				
					/* draw update defensive items */
						if(DefensiveGround == 1){
							// Only one terrain icon is drawn, in the order DefensiveGround,
							// HighGround, NegativeGround, CoverGround. Each is 40 by 40 pixels and
							// centred on the projected point.
							GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), DefensiveGround_Icon);
						}
						else if(HighGround == 1){
							GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), HighGround_Icon);
						}
						else if(NegativeGround == 1){
							GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), NegativeGround_Icon);
						}
						else if(CoverGround == 1){		
							GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), Cover_Icon);
						}
					/* end of defensive items */
					
					/* DROW COUNT AN UNIT Num */
					GUI.Label(new Rect((screenPosition.x - (10 - 5)) , 
									   Screen.height - screenPosition.y - ((30 + 20) + 20) + 25 ,
									   30,
									   30),
									   opelotao.numUnits.ToString()); 
					/* End of Unit num */
					
					/* draw suppress status */
					if(UnitSurpressed == 1){
						// GUI.color is shared GUI state and tints every later draw, so the red
						// used for the warning is reset to white after the label.
						GUI.color = Color.red;
						// main_gui.LANG selects one of seven label strings (0 to 6); any other
						// value draws no label, but the red tint is still reset.
						if(main_gui.LANG == 0){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"SUPPRESSED");
						}
						else if(main_gui.LANG == 1){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"NEUTRALISATION");
						}
						else if(main_gui.LANG == 2){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"SOPPRESSIONE");
						}
						else if(main_gui.LANG == 3){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"ПОДАВЛЕНИЕ");
						}
						else if(main_gui.LANG == 4){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"SPERRFEUER");
						}
						else if(main_gui.LANG == 5){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"SUPRESIÓN");
						}
						else if(main_gui.LANG == 6){
							GUI.Label(new Rect(screenPosition.x + (20 + 10), Screen.height - screenPosition.y - ((30 + 20) + 20) ,200,30),"SUPRESSÃO");
						}
						// Without this reset the squad labels and ability bars drawn afterwards
						// would also come out red.
						GUI.color = Color.white;
					}
					/* end draw suppress status */
				}// end if can control
					
				} // NNNGGG = 0
				
				
				// The level-up text is placed 110 pixels above the projected point and starts at
				// the unit's x instead of being centred.
				if(opelotao.levelUP == 1){
					if(main_gui.LANG == 0){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"LEVEL UP");
					}
					else if(main_gui.LANG == 1){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"NIVEAU +");
					}
					else if(main_gui.LANG == 2){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"LIVELLO +");
					}
					else if(main_gui.LANG == 3){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"УРОВЕНЬ +");
					}
					else if(main_gui.LANG == 4){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"STUFEN AUFSTEIGEN");
					}
					else if(main_gui.LANG == 5){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"NIVEL +");
					}
					else if(main_gui.LANG == 6){
						GUI.Label(new Rect(screenPosition.x, Screen.height - screenPosition.y - ((30 + 20) + 60) ,200,30),"NIVEL +");
					}
				}
				/* Active Cloackin , count the time */
				
				int ectValue;
				// ectValue_float holds the seconds value used to pick the bar width. The chain
				// below draws at most one bar, in the priority order cloak, barrier shield, Turan,
				// Devotion, Leonis shield, Barrage.
				float ectValue_float;
				// Each bar is a 40 by 12 frame (top_icon), 20 pixels left of the unit and 89 above
				// it. A fill (fill_icon) is inset 3 pixels inside the frame, 8 pixels high, and
				// one of nine widths from 34 down to 3 pixels.
				if(opelotao.CloakON == 1){
					GUI.color = Color.white;
					ectValue = 0;
					ectValue_float = 0;
					// The cloak bar shows remaining time, CloakTime minus CloakCountTime. Each
					// whole second maps to one width step: 8 or more gives 34, 7 to 8 gives 31,
					// and so on down to 1 to 2, which gives 7. Example: 6.5 remaining falls in the
					// 6 to 7 range, so the fill is 27 pixels wide.
					ectValue_float = (opelotao.CloakTime - opelotao.CloakCountTime);
					ectValue = (int)(opelotao.CloakTime - opelotao.CloakCountTime);
					
					
					// (20 - 10) * 2 * 2 gives a 40-pixel frame; the 34-pixel maximum fill plus the
					// 3-pixel inset on each side fills it exactly.
					GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2), 
								Screen.height - screenPosition.y - 89 ,
								(20 - 10) * 2 * 2,
								12),
								opelotao.top_icon);
						// 8 10
								if (ectValue_float >= 8){
						// The branches are tested from the top, so an exact boundary such as 7.0
						// matches the higher range (31 pixels) before the lower one.
						GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
									Screen.height - screenPosition.y - 89 + 3  ,
									34,
									8),
									opelotao.fill_icon);
						}
						// 7 8
						else if((ectValue_float >=  7) && (ectValue_float <= 8)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								31,
								8),
								opelotao.fill_icon);
						}
						// 6 7
						else if((ectValue_float >=  6) && (ectValue_float  <= 7)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								27,
								8),
								opelotao.fill_icon);
						}
						// 5 6
						else if((ectValue_float >=  5) && (ectValue_float <= 6)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								23,
								8),
								opelotao.fill_icon);
						}
						// 4 5
						else if((ectValue_float >=  4) && (ectValue_float <= 5)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								19,
								8),
								opelotao.fill_icon);
						}
						// 3 4
						else if((ectValue_float >=  3) && (ectValue_float <= 4)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								15,
								8),
								opelotao.fill_icon);
						}
						// 2 3
						else if((ectValue_float >=  2) && (ectValue_float <= 3)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								11,
								8),
								opelotao.fill_icon);
						}
						// 1 2 
						else if((ectValue_float >=  1) && (ectValue_float <= 2)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								7,
								8),
								opelotao.fill_icon);
						}
						else{
							// Anything below 1, including zero or a negative remaining time, still
							// draws a 3-pixel sliver rather than an empty bar.
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								3,
								8),
								opelotao.fill_icon);
						}
				}
				
				else if(opelotao.Barrier_Shield_Active == TRUE){
					
					// Resets the tint to white before the frame and fill are drawn.
					GUI.color = Color.white;	
					ectValue = 0;
					ectValue = (int)(20 - opelotao.Barrier_time);
					ectValue_float = 0;
					// The barrier bar shows 20 minus Barrier_time. Its steps are 2 seconds wide
					// from 18 down to 8, then 3 seconds wide (5 to 8, 2 to 5). Example:
					// Barrier_time 7 gives 13, which falls in the 12 to 14 range, so the fill is
					// 23 pixels.
					ectValue_float = (20 - opelotao.Barrier_time);
					
					
					GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2), 
								Screen.height - screenPosition.y - 89 ,
								(20 - 10) * 2 * 2,
								12),
								opelotao.top_icon);
						
						// A value of 18 or more (Barrier_time of 2 or less) gives the full
						// 34-pixel fill.
						if (ectValue_float >= 18){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								34,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  16) && (ectValue_float <= 18)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								31,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  14) && (ectValue_float  <= 16)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								27,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  12) && (ectValue_float <= 14)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								23,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  10) && (ectValue_float <= 12)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								19,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  8) && (ectValue_float <= 10)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								15,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  5) && (ectValue_float <= 8)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								11,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  2) && (ectValue_float <= 5)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								7,
								8),
								opelotao.fill_icon);
						}
						else{
							// Below 2 seconds, or if Barrier_time exceeds 20 and the value goes
							// negative, the 3-pixel minimum is drawn.
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								3,
								8),
								opelotao.fill_icon);
						}
				}
				else if(opelotao.Turan_On == 1){
					
					GUI.color = Color.white;	
					ectValue = 0;
					ectValue = (int)(opelotao.Turan_On_Time);
					ectValue_float = 0;
					// Turan_On_Time is used directly, with no subtraction, on the same
					// 18/16/14/12/10/8/5/2 scale as the barrier bar. For example, 9.0 falls in the
					// 8 to 10 range, so the fill is 15 pixels.
					ectValue_float = (opelotao.Turan_On_Time);
					
					
					GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2), 
								Screen.height - screenPosition.y - 89 ,
								(20 - 10) * 2 * 2,
								12),
								opelotao.top_icon);
						
						// Values of 18 or more all draw the full width, so a time above 18 shows
						// no change until it drops below 18.
						if (ectValue_float >= 18){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								34,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  16) && (ectValue_float <= 18)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								31,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  14) && (ectValue_float  <= 16)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								27,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  12) && (ectValue_float <= 14)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								23,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  10) && (ectValue_float <= 12)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								19,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  8) && (ectValue_float <= 10)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								15,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  5) && (ectValue_float <= 8)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								11,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  2) && (ectValue_float <= 5)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								7,
								8),
								opelotao.fill_icon);
						}
						else{
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								3,
								8),
								opelotao.fill_icon);
						}
				}
				else if(opelotao.Devotion_Enabled == TRUE){
					GUI.color = Color.white;	
					ectValue = 0;
					ectValue = (int)(opelotao.Devotion_time_Cooldown);
					ectValue_float = 0;
					// Devotion_time_Cooldown is read directly and mapped with the same thresholds
					// and widths as the Turan bar.
					ectValue_float = (opelotao.Devotion_time_Cooldown);
					
					
					GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2), 
								Screen.height - screenPosition.y - 89 ,
								(20 - 10) * 2 * 2,
								12),
								opelotao.top_icon);
						
						if (ectValue_float >= 18){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								34,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  16) && (ectValue_float <= 18)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								31,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  14) && (ectValue_float  <= 16)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								27,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  12) && (ectValue_float <= 14)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								23,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  10) && (ectValue_float <= 12)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								19,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  8) && (ectValue_float <= 10)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								15,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  5) && (ectValue_float <= 8)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								11,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  2) && (ectValue_float <= 5)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								7,
								8),
								opelotao.fill_icon);
						}
						else{
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								3,
								8),
								opelotao.fill_icon);
						}
				}
				
				else if (opelotao.Leonis_Shield_Active == 1){ // Leonis
					GUI.color = Color.white;	
					ectValue = 0;
					ectValue = (int)(opelotao.Leonis_Activate_Timer);
					ectValue_float = 0;
					// Leonis_Activate_Timer is read directly on a scale with 1.5-second steps from
					// 12 down to 1.5. Example: 8.0 falls in the 7.5 to 9 range, so the fill is 23
					// pixels.
					ectValue_float = (opelotao.Leonis_Activate_Timer);
					
					
					GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2), 
								Screen.height - screenPosition.y - 89 ,
								(20 - 10) * 2 * 2,
								12),
								opelotao.top_icon);
						
						// 12 or more gives the full 34 pixels; each lower range below removes
						// about 4 pixels.
						if (ectValue_float >= 12){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								34,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  10.5f) && (ectValue_float <= 12)){
							// Exactly 10.5 matches here (31 pixels), because this range is tested
							// before the 9 to 10.5 range.
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								31,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  9) && (ectValue_float  <= 10.5f)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								27,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  7.5f) && (ectValue_float <= 9)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								23,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  6) && (ectValue_float <= 7.5f)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								19,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  4.5f) && (ectValue_float <= 6)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								15,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  3) && (ectValue_float <= 4.5f)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								11,
								8),
								opelotao.fill_icon);
						}
						else if((ectValue_float >=  1.5f) && (ectValue_float <= 3)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								7,
								8),
								opelotao.fill_icon);
						}
						else{
							// Below 1.5, including zero or negative timer values, the 3-pixel
							// minimum is drawn.
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								3,
								8),
								opelotao.fill_icon);
						}
				}
				else if (opelotao.Barrage_Enabled == TRUE){
					// The Barrage bar is the lowest priority and is drawn only when none of the
					// five earlier ability flags is set.
					GUI.color = Color.white;	
					ectValue = 0;
					ectValue = (int)(opelotao.Barrage_time_Cooldown);
					
					GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2), 
								Screen.height - screenPosition.y - 89 ,
								(20 - 10) * 2 * 2,
								12),
								opelotao.top_icon);
						ectValue_float = 0;
						// Barrage_time_Cooldown is read directly and uses the same one-second
						// scale as the cloak bar, from 8 or more (34 pixels) down to under 1 (3
						// pixels).
						ectValue_float = (opelotao.Barrage_time_Cooldown);
						// 8 10
						if (ectValue_float >= 8){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								34,
								8),
								opelotao.fill_icon);
						}
						// 7 8
						else if((ectValue_float >=  7) && (ectValue_float <= 8)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								31,
								8),
								opelotao.fill_icon);
						}
						// 6 7
						else if((ectValue_float >=  6) && (ectValue_float  <= 7)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								27,
								8),
								opelotao.fill_icon);
						}
						// 5 6
						else if((ectValue_float >=  5) && (ectValue_float <= 6)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								23,
								8),
								opelotao.fill_icon);
						}
						// 4 5
						else if((ectValue_float >=  4) && (ectValue_float <= 5)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								19,
								8),
								opelotao.fill_icon);
						}
						// 3 4
						else if((ectValue_float >=  3) && (ectValue_float <= 4)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								15,
								8),
								opelotao.fill_icon);
						}
						// 2 3
						else if((ectValue_float >=  2) && (ectValue_float <= 3)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								11,
								8),
								opelotao.fill_icon);
						}
						// 1 2 
						else if((ectValue_float >=  1) && (ectValue_float <= 2)){
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								7,
								8),
								opelotao.fill_icon);
						}
						else{
							GUI.DrawTexture(new Rect(screenPosition.x - ((20 - 10) * 2) + 3, 
								Screen.height - screenPosition.y - 89 + 3 ,
								3,
								8),
								opelotao.fill_icon);
						}
				}
				/* End of time */
			}//if you see the unit, depth of basic GUI Back to normal - 4
			
			
			/* New Controller - draw in the screen it is not necessary * ht/2 : correspond the text label on the corner , to be on the head */
			
			else{
			
				// Units without the flag use their own tighter test: the box is 40 by 40 around
				// the projected point with a 20-pixel allowance below. As in the branch above,
				// drawing runs only if one of these tests matches and nGo stays 0.
				nGo = 0;
				/* Verify limits , if true, cancel */
				
				if(screenPosition.x - 20 <= (-10 - 20)){ nGo = 0;}
				else if(screenPosition.x - 20 + (20 * 2) >= main_gui.minimapX + main_gui.minimapW){ nGo = 0;}
				
				else if(Screen.height - screenPosition.y - 20 <= main_gui.minimapY - (20 + 12)){ nGo = 0;}
				else if(Screen.height - screenPosition.y - 20 + (20 * 2) >= main_gui.minimapY + main_gui.minimapH + 20){ nGo = 0;}
				else{ nGo = 1; }
				
			// With no braces, this if governs only the canControl block that follows.
			if(nGo == 0)
				if(canControl == TRUE){
					// Same terrain-icon order and 40 by 40 placement as in the flagged branch.
					if(DefensiveGround == 1){
						GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), DefensiveGround_Icon);
					}
					else if(HighGround == 1){
						GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), HighGround_Icon);
					}
					else if(NegativeGround == 1){
						GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), NegativeGround_Icon);
					}
					else if(CoverGround == 1){						
						GUI.DrawTexture(new Rect(screenPosition.x - 20,Screen.height - screenPosition.y - 20 ,20 * 2,20 * 2), Cover_Icon);
					}
				}
				
				
			}
			
			
			// Sets GUI.depth to 4 once the drawing for this call is finished; this runs only while
			// the unit is in front of the camera.
			GUI.depth = 4; // Loaded all draw method in this frame, for everything draw in 4
		}
		

		}
	}
	
	
	
	
	/* Properties Functions */
	public virtual void Build(int builda){
		// Marks a build as pending and stores builda; StartBuilding reads both values.
		LetsBuild = 1;
		noBuild = builda;
	}
	
	/// <summary>
	/// Clears the pending flag, stops the unit, and forwards the build request to the platoon only
	/// if the value stored by Build was 1.
	/// </summary>
	public virtual void StartBuilding(){
		LetsBuild = 0;
		// Setting the agent's destination to its current position halts the unit's movement.
		myAgent.destination = (transform.position); // no moviment
		// Any other stored value, including the 0 left by an earlier StartBuilding call, sends no
		// message.
		if(noBuild == 1){
			MyPlatoon.SendMessage("Build_The_Structure");
		}
		// Resetting to 0 means a second StartBuilding call without a new Build call does not
		// message the platoon again.
		noBuild = 0;
	}
	
	/// <summary>
	/// Finishing a build puts the unit through the same crouch handling as pressing its crouch
	/// button.
	/// </summary>
	public virtual void BuildDone(){ // send messages to build, and the people start cast now , no build etc..
		Crouch_Button();
	}
	
	/// <summary>
	/// Has an empty body; calling it does nothing.
	/// </summary>
	public virtual void Main(){}
	
}
