/*
 * Builds the cargo drop panel on the immediate-mode GUI. When a cargo dropship with a
 * SquadsOnCruiser component is set, each call walks its 30 cargo entries and picks out mechs that
 * pass the pilot, boarding and type checks. The first eight of these each get a clickable icon in
 * a fixed two-row grid near the bottom-right corner of the screen. Hovering a slot draws a
 * highlight and records the slot in myTooltip, inside_tooltip and unitIDX; clicking it calls
 * mouse_clicked and, when pumpResources covers the mech's usePrice, deducts the price, stores the
 * mech in mech_to_Drop and UnitID_Create, and calls CallDropShip. Because GUI.Button and
 * GUI.DrawTexture only work during Unity's OnGUI pass, CheckMech has to be called from there.
 */
using UnityEngine;

public partial class mainFrame : MonoBehaviour {
	
	//-------------------------------------------
	//-------------------------------------------  /Check for Mech Units In Cargo/  ------------------------
	//-------------------------------------------
	#region dropgear functions
	//-------------------------------------------
public virtual void  CheckMech (){
	// Horizontal shift applied to every slot. With xoffs at -6, a rect written as
	// Screen.width-309+xoffs lands 315 pixels left of the right edge, and the matching mouseInside
	// argument 309-xoffs is also 315, so the hover test and the drawing use the same distance.
	var xoffs = -6;
	// Vertical shift for both rows. With yoffs at -9, the top row moves from 187 to 196 pixels
	// above the bottom edge (187-yoffs and Screen.height-187+yoffs), and the second row moves from
	// 108 to 117.
	var yoffs = -9;
	
	// Reset before the dropship check, so numUnits stays at 0 for this pass when cargoDropship is
	// not set.
	numUnits = 0;
	
	// Unity's object truth test is false for an unassigned or destroyed reference. In that case no
	// slots are drawn and inside_tooltip keeps whatever value it had before.
	if(cargoDropship){
	
		// Local copies of the six icon fields used for types 104 to 109. Types 101 to 103 read
		// mech1_icon, mech2_icon and mech3_icon directly.
		var titanIco = titan;
		var behemothIco = behemoth;
		var beastIco = beast;
		var vauhaxIco = vauhax;
		var novaIco = nova;
		var ravenIco = raven;
		
		
		// Cleared on each pass. It ends non-zero only if one of the eight slots below is under the
		// mouse, where it is set to 25 plus the slot number.
		inside_tooltip = 0;
		
		// Icon for the mech being placed. It is reassigned for every qualifying mech before that
		// mech's button is drawn, so an icon never carries over to a different slot.
		Texture2D dropicon = null;
		
		// Counts qualifying mechs in cargo order. Its value just after incrementing decides which
		// of the eight slot layouts the current mech uses.
		numUnits = 0;
		
		// Looks up the cargo list on the dropship. If the component is missing, the test below is
		// false and nothing is drawn.
		SquadsOnCruiser blarg = (SquadsOnCruiser)cargoDropship.GetComponent(typeof(SquadsOnCruiser));

		if(blarg){
		// The bound of 30 is fixed, so mySquad_inCruiser must hold at least 30 entries or the
		// indexing below throws. Empty entries are skipped without using a slot, so mechs pack
		// into slots by their order in the array rather than by index.
		for(var gg=0; gg<30; gg++){
		
		
		
			// Entries may be empty; the check below skips null or destroyed objects.
			GameObject pickedup = blarg.mySquad_inCruiser[gg];
			
			if(pickedup){
				
				// Set for every non-empty entry, qualifying or not. After the loop, squadMesh
				// holds the last non-empty entry in the array.
				squadMesh = pickedup;
				
				// Null when the object has no tmech component, in which case the first test of the
				// condition below rejects it.
				tmech getsMech = (tmech)pickedup.GetComponent(typeof(tmech));
				
				
				// A mech gets a slot only when pilot_id_index is 0 or more, BOARDED is 0 and Type
				// is between 101 and 109. Because of this range, exactly one branch of each Type
				// chain below matches. A ninth or later qualifying mech still raises numUnits but
				// matches no slot block, so it gets no button.
				if(getsMech && getsMech.pilot_id_index>=0 && getsMech.BOARDED == 0  && getsMech.Type>=101 && getsMech.Type<=109 ) {
					//show mech on SLOT for display
					
					numUnits = numUnits + 1;
					
					// Type-to-icon mapping: 101 to 103 use the mech icon fields, and 104 to 109
					// use the locals copied above.
					if(getsMech.Type == 101) dropicon = mech1_icon;
					else if(getsMech.Type == 102) dropicon = mech2_icon;
					else if(getsMech.Type == 103) dropicon = mech3_icon;
					else if(getsMech.Type == 104) dropicon = titanIco;
					else if(getsMech.Type == 105) dropicon = behemothIco;
					else if(getsMech.Type == 106) dropicon = beastIco;
					else if(getsMech.Type == 107) dropicon = vauhaxIco;
					else if(getsMech.Type == 108) dropicon = novaIco;
					else if(getsMech.Type == 109) dropicon = ravenIco;

					
					//build option 1
					if(numUnits==1){
						
						//MOUSE OVERS
						if(mouseInside(309-xoffs, 187-yoffs, 67, 69)){
							// mouse_Over runs only when myTooltip holds a different value. Staying
							// over slot 1 across frames therefore calls it once on entry, not on
							// every pass.
							if(myTooltip != 26) mouse_Over();
							// The highlight is drawn before the button, so the mech icon is
							// painted over it. The rect is 67 by 69, placed 315 pixels from the
							// right and 196 from the bottom; this is the leftmost cell of the top
							// row.
							GUI.DrawTexture(new Rect(Screen.width-309+xoffs, Screen.height-187+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// The tooltip id is 25 plus the slot number: 26 here, up to 33 for
							// slot 8.
							myTooltip = 26;
							// inside_tooltip is reset to 0 on each pass above, so it holds 26 only
							// while the mouse is over this slot in the current pass. myTooltip is
							// not reset here and keeps 26 after the mouse leaves.
							inside_tooltip = 26;
							
							
							// unitIDX records the hovered slot position (1 to 8), not the mech's
							// index in mySquad_inCruiser.
							unitIDX = 1;
							
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
							
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-309+xoffs, Screen.height-187+yoffs, 69, 69), dropicon, "label")){
							
							// Called on every click before the price check, so a click that cannot
							// be paid for still reaches mouse_clicked.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// The price check allows an exact match. With pumpResources at
									// 300 and usePrice at 300, the drop goes ahead and leaves 0;
									// with 299, nothing further happens.
									if(pumpResources >= getsMech.usePrice){
										// UnitID_Create always ends up equal to getsMech.Type. The
										// Type branches differ only in the literal they write and
										// pass to CallDropShip.
										UnitID_Create = 101;
		  								// The price is deducted before CallDropShip runs. For
		  								// example, 500 minus a usePrice of 120 leaves 380.
		  								pumpResources = pumpResources - getsMech.usePrice;
									   // mech_to_Drop and UnitID_Create are both assigned before
									   // CallDropShip, so both already refer to this mech while
									   // that call runs.
									   mech_to_Drop = getsMech;
									   // CallDropShip receives the same type code that was just
									   // written to UnitID_Create.
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									// Example for type 104: with pumpResources at 250 and usePrice
									// at 400, the test fails and resources, UnitID_Create and
									// mech_to_Drop all stay as they were.
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
						
					}					
					//build option 2
					if(numUnits==2){
						
						//MOUSE OVERS
						if(mouseInside(239-xoffs, 187-yoffs, 67, 69)){
							// Same entry-only mouse_Over rule as slot 1, keyed on tooltip id 27.
							if(myTooltip != 27) mouse_Over();
							
							// Second cell of the top row: 245 pixels from the right (239 plus 6),
							// 70 pixels right of slot 1, still 196 from the bottom.
							GUI.DrawTexture(new Rect(Screen.width-239+xoffs, Screen.height-187+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 27 is 25 plus this slot number, 2.
							myTooltip = 27;
							inside_tooltip = 27;
							
							
							// Slot 2 holds whichever qualifying mech comes second in array order
							// during this pass, so it can change when earlier entries leave cargo.
							unitIDX = 2;
							
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-239+xoffs, Screen.height-187+yoffs, 69, 69), dropicon, "label")){
							
							// Slot 2 runs the same click sequence as slot 1: notify first, then
							// pay and drop only if usePrice is covered.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// A mech whose usePrice exceeds pumpResources leaves every
									// field unchanged; only the mouse_clicked call above has taken
									// effect.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
					}					
					//build option 3
					if(numUnits==3){
						
						//MOUSE OVERS
						if(mouseInside(170-xoffs, 187-yoffs, 67, 69)){
							// Tooltip id 28 gates mouse_Over for slot 3 the same way.
							if(myTooltip != 28) mouse_Over();
							// Third cell of the top row: 176 pixels from the right (170 plus 6),
							// 69 pixels right of slot 2.
							GUI.DrawTexture(new Rect(Screen.width-170+xoffs, Screen.height-187+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 28 is 25 plus 3.
							myTooltip = 28;
							inside_tooltip = 28;
							
							
							// Set only while hovered, so unitIDX keeps its last hovered value when
							// the mouse is outside every slot.
							unitIDX = 3;
							
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-170+xoffs, Screen.height-187+yoffs, 69, 69), dropicon, "label")){
							
							// Click on slot 3, the third qualifying mech in cargo order.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// Example for slot 3: with pumpResources at 1000 and usePrice
									// at 350, the mech is dropped and 650 remains for later clicks
									// in the same or later passes.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
					}					
					//build option 4
					if(numUnits==4){
						
						//MOUSE OVERS
						if(mouseInside(101-xoffs, 187-yoffs, 67, 69)){
							// Tooltip id 29 for slot 4.
							if(myTooltip != 29) mouse_Over();
							// Last cell of the top row: 107 pixels from the right (101 plus 6) and
							// 196 from the bottom.
							GUI.DrawTexture(new Rect(Screen.width-101+xoffs, Screen.height-187+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 29 is 25 plus 4.
							myTooltip = 29;
							inside_tooltip = 29;
							
							
							// The fourth qualifying mech maps to slot 4.
							unitIDX = 4;
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-101+xoffs, Screen.height-187+yoffs, 69, 69), dropicon, "label")){
							
							// Click on slot 4 triggers the same notify, check, deduct and drop
							// sequence.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// The comparison uses the mech's own usePrice, so mechs of the
									// same Type with different prices are charged differently.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
					}					
					//build option 5
					if(numUnits==5){
						
						//MOUSE OVERS
						if(mouseInside(309-xoffs, 108-yoffs, 67, 69)){
							// Tooltip id 30 for slot 5, the first cell of the second row.
							if(myTooltip != 30) mouse_Over();
							// Second row: 315 pixels from the right and 117 from the bottom (108
							// plus 9), 79 pixels below the top row.
							GUI.DrawTexture(new Rect(Screen.width-309+xoffs, Screen.height-108+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 30 is 25 plus 5.
							myTooltip = 30;
							inside_tooltip = 30;
							
							
							// The fifth qualifying mech in cargo order lands here once the top
							// row's four cells are filled.
							unitIDX = 5;
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-306+xoffs, Screen.height-108+yoffs, 69, 69), dropicon, "label")){
							
							// Click on slot 5 follows the same sequence as the other slots.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// If two slots are clicked in one pass, the second slot's
									// check sees pumpResources already reduced by the first slot's
									// price.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
					}					
					//build option 6
					if(numUnits==6){
						
						// val1 and val2 hold the right-edge and bottom-edge distances shared by
						// the highlight rect and the button rect, so those two stay aligned.
						float val1 = 241;
						// mouseInside below still receives the literals 241 and 108, which match
						// val1 and val2; all three must change together to move this slot.
						float val2 = 108;
						//MOUSE OVERS
						if(mouseInside(241-xoffs, 108-yoffs, 67, 69)){
							// Tooltip id 31 for slot 6.
							if(myTooltip != 31) mouse_Over();
							// 247 pixels from the right (241 plus 6) and 117 from the bottom, the
							// second cell of the lower row.
							GUI.DrawTexture(new Rect(Screen.width-val1+xoffs, Screen.height-val2+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 31 is 25 plus 6.
							myTooltip = 31;
							inside_tooltip = 31;
							
							
							// The sixth qualifying mech maps to slot 6.
							unitIDX = 6;
							
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-val1+xoffs, Screen.height-val2+yoffs, 69, 69), dropicon, "label")){
							
							// Click on slot 6 uses the same rect as its highlight, built from val1
							// and val2.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// The drop goes ahead only when pumpResources is at least
									// usePrice, so pumpResources cannot go below zero through this
									// path when it starts at zero or more.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
					}					
					//build option 7
					if(numUnits==7){
						
						//MOUSE OVERS
						if(mouseInside(170-xoffs, 108-yoffs, 67, 69)){
							// Tooltip id 32 for slot 7.
							if(myTooltip != 32) mouse_Over();
							// 176 pixels from the right (170 plus 6) and 117 from the bottom,
							// under slot 3.
							GUI.DrawTexture(new Rect(Screen.width-170+xoffs, Screen.height-108+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 32 is 25 plus 7.
							myTooltip = 32;
							inside_tooltip = 32;
							
							
							// The seventh qualifying mech maps to slot 7.
							unitIDX = 7;
							
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-170+xoffs, Screen.height-108+yoffs, 69, 69), dropicon, "label")){
							
							// Click on slot 7 notifies before any payment check.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// With pumpResources at 90 and usePrice at 100, this click
									// charges nothing and CallDropShip is not called.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(109);
									}
								}
							
						}
						
					}					
					//build option 8
					if(numUnits==8){
						
						//MOUSE OVERS
						if(mouseInside(102-xoffs, 108-yoffs, 67, 69)){
							// Tooltip id 33 for slot 8, the highest id this panel sets.
							if(myTooltip != 33) mouse_Over();
							// Last cell of the panel: 108 pixels from the right (102 plus 6) and
							// 117 from the bottom.
							GUI.DrawTexture(new Rect(Screen.width-102+xoffs, Screen.height-108+yoffs, 67, 69), buildMarinesSlot, ScaleMode.StretchToFill, true, 1F);
						
							// 33 is 25 plus 8.
							myTooltip = 33;
							inside_tooltip = 33;
							
							
							// The eighth qualifying mech is the last one given a slot; later ones
							// are counted but not shown.
							unitIDX = 8;
							
							if(getsMech.Type == 101) dropicon = mech1_icon;
							else if(getsMech.Type == 102) dropicon = mech2_icon;
							else if(getsMech.Type == 103) dropicon = mech3_icon;
							else if(getsMech.Type == 104) dropicon = titanIco;
							else if(getsMech.Type == 105) dropicon = behemothIco;
							else if(getsMech.Type == 106) dropicon = beastIco;
							else if(getsMech.Type == 107) dropicon = vauhaxIco;
							else if(getsMech.Type == 108) dropicon = novaIco;
							else if(getsMech.Type == 109) dropicon = ravenIco;
						}
						
						//DISPLAY Mechs within Cargo[return type = MOUSECLICK REGISTERED]
						if(GUI.Button(new Rect(Screen.width-102+xoffs, Screen.height-108+yoffs, 69, 69), dropicon, "label")){
							
							// Click on slot 8 follows the same sequence as the other seven.
							mouse_clicked();
							
								//pay for it
								if(getsMech.Type == 101)//mech1
								{
									// Same exact-match price rule: equal values allow the drop.
									if(pumpResources >= getsMech.usePrice){
										UnitID_Create = 101;
		  								pumpResources = pumpResources - getsMech.usePrice;
									   mech_to_Drop = getsMech;
									   CallDropShip(101);
									}
								}
								else if(getsMech.Type == 102)//mech2
								{
									if(pumpResources >= getsMech.usePrice){
									  UnitID_Create = 102;
									  pumpResources = pumpResources - getsMech.usePrice;
									  mech_to_Drop = getsMech;								
									  CallDropShip(102);
									}
								}
								else if(getsMech.Type == 103)//mech3
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 103;
										  pumpResources = pumpResources - getsMech.usePrice;
										   mech_to_Drop = getsMech;								
										   CallDropShip(103);
									}
								}
								else if(getsMech.Type == 104)//titan
								{
									if(pumpResources >= getsMech.usePrice){
										 UnitID_Create = 104;
										 pumpResources = pumpResources - getsMech.usePrice;
										 mech_to_Drop = getsMech;								
										 CallDropShip(104);
									}
								}
								else if(getsMech.Type == 105)//behemoth
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 105;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(105);
									}
								}
								else if(getsMech.Type == 106)//beast
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 106;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(106);
									}
								}
								else if(getsMech.Type == 107)//vauhax
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 107;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(107);
									}
								}
								else if(getsMech.Type == 108)//nova
								{
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 108;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  CallDropShip(108);
									}
								}
								else if(getsMech.Type == 109)//raven
								{
									// Type 109 branch: the final case of the chain, reached only
									// when Type is 109, which the filter above guarantees is the
									// highest accepted value.
									if(pumpResources >= getsMech.usePrice){
										  UnitID_Create = 109;
										  pumpResources = pumpResources - getsMech.usePrice;
										  mech_to_Drop = getsMech;								
										  // Passes 109, the same code just written to
										  // UnitID_Create, after mech_to_Drop is set to this mech.
										  CallDropShip(109);
									}
								}
							
						}
						
					}
								
	}//end of get mech
				
				
			}//end of array obj exists
		}//end loop through 30 units onboard
		
		}// end check blarg


}//end of dropship exists

}//------ end mech check
	
	
	#endregion
//-------------------------------

}
