/*
 * Draws a planet panel with Unity's immediate-mode GUI, anchored at the screen position of
 * planetaObj, and handles the panel's clicks in the same pass. The Mission tab shows at most one
 * contract, picked by matching currentTREE_level and a completion flag on the Dropship_Cargo
 * component found by tag. The Planet Info tab shows fixed text. Afterwards the mouse is hit-tested
 * against the Accept, Back and two tab areas. Accept copies the chosen contract into current_level
 * and dd, and both buttons crossfade the animation away. Shared class state includes
 * guiTab_Option, oNome and GUI.skin.font.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Must run inside an OnGUI pass, because it draws with GUI and reads Event.current. Unity
	/// sends several GUI events per frame (layout, repaint, mouse), so the drawing code runs on
	/// each of them and the click checks act only on MouseDown. Rendering and input therefore share
	/// the same rect arithmetic, and any change to a position has to be made in both places.
	/// </summary>
	public void  ShowWater (){
		
		// Extra x nudges for the three value labels in the second column, shared by every mission
		// branch. With them the mission name lands at planetMpos.x + 466, the max drop at + 545
		// and the pay at + 553, each before varOffsetMap is added.
		int t_offsetX   = 16 ;
		int t_offsetX2  = 25 ;
		int t_offsetX3  = 39 ;
		// Starts at 1 and drops to 0 only in the branch that finds no contract. Together with
		// guiTab_Option == 0, it gates both the Accept button and its ACCEPT caption further down.
		int showMissao  =  1 ;

		// Recomputed on every call, so the panel follows the planet object as it or the camera
		// moves. Every rect in the method is an offset from this point, for example the window at
		// planetMpos.x + 257. Camera.main must return a camera tagged MainCamera for this line to
		// run.
		planetMpos = Camera.main.WorldToScreenPoint(planetaObj.transform.position); //Get the world to gui coordinates of  the 3d game object
		

		
		GameObject g;
		// Stays null unless the Mission tab branch runs. The accept handler reads dd, but it is
		// only reached when guiTab_Option is 0 in the same call, so dd has been assigned by then.
		Dropship_Cargo dd = null;
	


		
		// 0 selects the Mission tab and 1 the Planet Info tab. Any other value draws neither body,
		// but the Back button and both tab hit areas below are still processed.
		if( guiTab_Option == 0 ){
			
			
			//Mission Tab
			GUI.DrawTexture ( new Rect(planetMpos.x + 257 + 47 + 158 , planetMpos.y - 328 + 9 + 16 + 6  , 200  , 42   )  ,   guiTab1	 );
			setTitleColor();

			GUI.skin.font = aFont16;
			if( LANG == 0 ) GUI.Label(new Rect( planetMpos.x + 311 + 60 + 135 + 6 , planetMpos.y - 306 + 20 , 300 , 200 ), "Planet Info");
			setWhite();

			// The active Mission tab is drawn after the inactive Planet Info tab and 6 pixels
			// higher (y - 303 against y - 297). The window texture is then drawn over both, since
			// later GUI draws cover earlier ones where they overlap.
			GUI.DrawTexture ( new Rect(planetMpos.x + 257 + 47  , planetMpos.y - 328 + 9 + 16  , 200  , 42   )  ,   guiTab1	 );
			// The window is 451 by 667 pixels from (planetMpos.x + 257, planetMpos.y - 328), so
			// its bottom edge is at planetMpos.y + 339. The buttons placed at planetMpos.y + 300
			// start 39 pixels above that edge.
			GUI.DrawTexture ( new Rect(planetMpos.x + 257  , planetMpos.y - 328   , 451  , 667)  ,   guiPlanetWindow	 );
			setTitleColor();
			// The Mission caption sits at (x + 371, y - 289), 3 pixels above the inactive caption
			// at y - 286, matching the raised active tab.
			if( LANG == 0 ) GUI.Label(new Rect( planetMpos.x + 311 + 60 , planetMpos.y - 306 + 17 , 300 , 200 ), "Mission");
			setWhite();



			GUI.skin.font = aFont12;


			



			
 			// The else-if chain below shows at most one contract. Each branch needs an exact
 			// currentTREE_level and a false completion flag on dd, and if none matches, the final
 			// else shows the empty notice. The accept handler repeats the same tests. A branch
 			// added here needs a matching branch there, or Accept would close the panel without
 			// setting current_level.
 			g = null;
			// Needs an object tagged Platoon_Load that carries a Dropship_Cargo component, because
			// g and the component are used directly. The lookup repeats on every Mission-tab call.
			// All completion flags, LEVELS, pay and faction fields below come from this one
			// component.
			g = GameObject.FindWithTag("Platoon_Load");
			dd = (Dropship_Cargo)g.GetComponent(typeof(Dropship_Cargo));
			
			
			//Tree 5 - Noctari Contract 1
			if ( currentTREE_level == 4 && !dd.niveis_Tree5_Caraibas ) 
			{
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355   , planetMpos.y - 220 , 241  , 150   )  ,  caraibas_jpg	 );
				// The frame is 252 by 161 at (x + 350, y - 226), around a 241 by 150 image at (x +
				// 355, y - 220). That leaves a border of 5 pixels left, 6 top, 6 right and 5
				// bottom. It is drawn after the image so it overlays the picture's edges, and
				// every mission branch repeats this pair.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				// Every heading, value and briefing line is drawn only when LANG is 0. With any
				// other value, the image, frame and buttons still appear without text, and Accept
				// still works.
				if( LANG == 0 )
				{
					// The heading column's x is varOffsetMap + planetMpos.x + 367 (311 + 60 - 24 +
					// 99 - 79). Rows step 24 pixels, from y - 42 to y + 54. Only the heading and
					// value columns add varOffsetMap, so changing it shifts them without moving
					// the image, the Objectives heading or the briefing.
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					// The Objectives heading sits 68 pixels left of the column, at planetMpos.x +
					// 299, and ignores varOffsetMap. The briefing text starts 25 pixels below it,
					// at y + 115.
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// Value column positions: mission name at x + 466, max drop at x + 545 and pay
					// at x + 553, each plus varOffsetMap. The t_offset nudges are already folded
					// into these sums.
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Black Moon");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
					// The pay here is a literal string, so editing it changes only the text on
					// screen and no value stored on dd.
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$20000");
					
					
					// The contractor value sits at x + 510 and the target value at x + 465, both
					// plus varOffsetMap. In the story branches both are fixed strings, while the
					// contract branches look the names up from dd.
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ),     "Noctae Republic");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ),           "Tzanar Union");
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// Briefing lines start at (planetMpos.x + 302, planetMpos.y + 115), from 311 +
					// 60 - 24 + 99 + 68 - 106 - 106 = 302 and -306 + 17 + 329 + 48 - 30 + 35 + 22
					// = 115. Each further line adds 14, so the seventh line here sits at y + 199.
					// The text is split across separate labels by hand.
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "The Commander of the USF fleet has requested ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "a meeting with Noctari high command. ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 , 400 , 200 ),           "General Tarnius is heading to the meeting, escorted ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 , 400 , 200 ),           "by his personal guard.");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 , 400 , 200 ),           "We have been requested to help secure the area ");						
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "to make sure that the meeting proceeds smoothly ");						
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "and without any incidents. ");	
				
				}
				

				// Restores aFont12 after the branch. GUI.skin is shared by all later GUI calls, so
				// leaving aFont16 set would enlarge the labels that follow.
				GUI.skin.font = aFont12;

			}
			
			//Tree 9 - Noctari Contract 5
			else if ( currentTREE_level == 9 && !dd.niveis_waterAlien )
			{
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  industrial_forest2	 );
				// Uses the same image and frame geometry as the Black Moon branch; only the
				// texture differs.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// Same literal-value pattern as the Black Moon branch, but with eight briefing
					// lines instead of seven.
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Wipeout");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$12000");
					
					
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ),     "Noctae Republic");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ),           "Aliens");
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// Eight lines, the last at planetMpos.y + 213 (115 + 7 * 14).
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "The weather control station of Selgoth has been");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "overrun by alien creatures, leaving its systems");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 , 400 , 200 ),           "out of control.");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 , 400 , 200 ),           "Left unattended, the station’s weather systems ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 , 400 , 200 ),           "are now out of control and flooding the complex ");						
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "with acids.");						
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "We have been requested to enter the complex, ");						
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "fix the weather systems and eliminate all hostiles.");				
				
				}
				
				GUI.skin.font = aFont12;
			}

			
			//Tree 10
			//forest1_1
			else if ( currentTREE_level == 10 && !dd.forest1_1 ){
				
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  SForest1	 );
				// All six forest contracts share the SForest1 image. They differ only in which dd
				// field set (forest1_1, forest1_2 and so on) supplies LEVELS, PAY, Contractor and
				// Target.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// LEVELS picks the mission type label. 120, 122 and 124 show Attack Area; 121,
					// 123 and 125 show Defend Area, each with a max drop of 6. For any other
					// value, none of the three value labels and neither briefing is drawn, though
					// the contractor, target and Accept button still show.
					if( dd.forest1_1_LEVELS == 120 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						// Pay is read from dd at draw time, so the figure shown always matches
						// what the accept handler copies into dd.current_pay.
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_1_PAY);	
					}
					else if( dd.forest1_1_LEVELS == 121 )
					{
						// Odd LEVELS values pair with TipoMissao 0 in the accept handler and even
						// values with 1, matching the Defend and Attack captions chosen here.
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_1_PAY);	
					}
					else if( dd.forest1_1_LEVELS == 122 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_1_PAY);
					}
					else if( dd.forest1_1_LEVELS == 123 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_1_PAY);
					}
					else if( dd.forest1_1_LEVELS == 124 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_1_PAY);
					}
					else if( dd.forest1_1_LEVELS == 125 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_1_PAY);
					}
					
					
					
					//Factions
					oNome = string.Empty;
					// Maps the contractor id to a display name. Seven ids are listed; any other
					// value, TZANAR_FACTION included, leaves oNome empty and the Contractor row
					// blank.
					if( dd.forest1_1_Contractor == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest1_1_Contractor == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest1_1_Contractor == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest1_1_Contractor == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest1_1_Contractor == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest1_1_Contractor == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest1_1_Contractor == ELC_FACTION ) oNome = "Eternal Life Cult";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ), oNome);
					
					
					// oNome is a class field reused by both lookups, so it is cleared first.
					// Without this, an unmatched target would show the contractor's name from the
					// previous lookup.
					oNome = string.Empty;
					// The target lookup adds TZANAR_FACTION as an eighth entry. An unmatched id
					// still gives an empty label.
					if( dd.forest1_1_Target == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest1_1_Target == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest1_1_Target == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest1_1_Target == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest1_1_Target == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest1_1_Target == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest1_1_Target == ELC_FACTION ) oNome = "Eternal Life Cult";
					else if( dd.forest1_1_Target == TZANAR_FACTION ) oNome = "Tzanar Union";
					// The target name is drawn at x + 465, left of the contractor name at x + 510.
					// The shorter "Target: " heading leaves room for the value to start earlier.
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ), oNome);
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					
					
					// The attack briefing puts four lines at y + 115, 129, 143 and 157, then the
					// objectives line at y + 185. The extra 28 rather than 14 leaves one blank row
					// before it.
					if( dd.forest1_1_LEVELS == 120 || dd.forest1_1_LEVELS == 122 || dd.forest1_1_LEVELS == 124 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "ground targets on the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200  )    ,"Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  )    ,"targets.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: destroy the designated targets.");
						
					}
					else if( dd.forest1_1_LEVELS == 121 || dd.forest1_1_LEVELS == 123 || dd.forest1_1_LEVELS == 125 )
					{
						// The defend briefing uses the same spacing and adds a second objectives
						// line at y + 199 (115 + 4 * 14 + 28).
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to secure a location on");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200 ),    "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  ),   "an assault.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: secure and defend designated");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 28, 400 , 200  ),"location.");
						
					}
					

					

				}
				

				// Resets the font even when LANG is not 0, where the aFont16 set above would
				// otherwise remain active.
				GUI.skin.font = aFont12;

				
				
			}
			//forest1_2
			else if ( currentTREE_level == 5 && !dd.forest1_2 ){
				
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  SForest1	 );
				// The forest1_2 contract (currentTREE_level 5) uses the same layout as forest1_1
				// but reads the forest1_2 fields throughout. A layout change made in one forest
				// branch has to be repeated in all six.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// The LEVELS values 120 to 125 mean the same here as in forest1_1. Any other
					// value draws no value labels and no briefing.
					if( dd.forest1_2_LEVELS == 120 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_2_PAY);	
					}
					else if( dd.forest1_2_LEVELS == 121 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_2_PAY);	
					}
					else if( dd.forest1_2_LEVELS == 122 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_2_PAY);
					}
					else if( dd.forest1_2_LEVELS == 123 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_2_PAY);
					}
					else if( dd.forest1_2_LEVELS == 124 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_2_PAY);
					}
					else if( dd.forest1_2_LEVELS == 125 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest1_2_PAY);
					}
					
					
					
					//Factions
					oNome = string.Empty;
					// This uses the same seven-entry contractor table as forest1_1, so any
					// unlisted id leaves the row blank.
					if( dd.forest1_2_Contractor == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest1_2_Contractor == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest1_2_Contractor == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest1_2_Contractor == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest1_2_Contractor == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest1_2_Contractor == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest1_2_Contractor == ELC_FACTION ) oNome = "Eternal Life Cult";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ), oNome);
					
					
					// Cleared again so the target lookup cannot inherit the contractor name.
					oNome = string.Empty;
					if( dd.forest1_2_Target == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest1_2_Target == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest1_2_Target == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest1_2_Target == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest1_2_Target == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest1_2_Target == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest1_2_Target == ELC_FACTION ) oNome = "Eternal Life Cult";
					else if( dd.forest1_2_Target == TZANAR_FACTION ) oNome = "Tzanar Union";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ), oNome);
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// The attack and defend briefing texts are shared word for word across the
					// forest branches; only the LEVELS field tested differs.
					if( dd.forest1_2_LEVELS == 120 || dd.forest1_2_LEVELS == 122 || dd.forest1_2_LEVELS == 124 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "ground targets on the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200  )    ,"Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  )    ,"targets.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: destroy the designated targets.");
						
					}
					else if( dd.forest1_2_LEVELS == 121 || dd.forest1_2_LEVELS == 123 || dd.forest1_2_LEVELS == 125 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to secure a location on");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200 ),    "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  ),   "an assault.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: secure and defend designated");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 28, 400 , 200  ),"location.");
						
					}
					

					

				}
				

				GUI.skin.font = aFont12;

				
				
			}

			//forest2_1
			else if ( currentTREE_level == 7 && !dd.forest2_1 ){
				
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  SForest1	 );
				// The forest2_1 contract (currentTREE_level 7) reads the forest2_1 fields with the
				// forest1_1 layout.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// The type label and pay come from forest2_1_LEVELS and forest2_1_PAY. The pay
					// string is built as "$" followed by the value.
					if( dd.forest2_1_LEVELS == 120 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_1_PAY);	
					}
					else if( dd.forest2_1_LEVELS == 121 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_1_PAY);	
					}
					else if( dd.forest2_1_LEVELS == 122 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_1_PAY);
					}
					else if( dd.forest2_1_LEVELS == 123 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_1_PAY);
					}
					else if( dd.forest2_1_LEVELS == 124 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_1_PAY);
					}
					else if( dd.forest2_1_LEVELS == 125 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_1_PAY);
					}
					
					
					
					//Factions
					oNome = string.Empty;
					// Same contractor table as the other forest branches.
					if( dd.forest2_1_Contractor == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest2_1_Contractor == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest2_1_Contractor == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest2_1_Contractor == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest2_1_Contractor == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest2_1_Contractor == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest2_1_Contractor == ELC_FACTION ) oNome = "Eternal Life Cult";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ), oNome);
					
					
					oNome = string.Empty;
					if( dd.forest2_1_Target == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest2_1_Target == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest2_1_Target == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest2_1_Target == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest2_1_Target == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest2_1_Target == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest2_1_Target == ELC_FACTION ) oNome = "Eternal Life Cult";
					else if( dd.forest2_1_Target == TZANAR_FACTION ) oNome = "Tzanar Union";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ), oNome);
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// The briefing text is chosen by the same even/odd split of LEVELS as the type
					// label above.
					if( dd.forest2_1_LEVELS == 120 || dd.forest2_1_LEVELS == 122 || dd.forest2_1_LEVELS == 124 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "ground targets on the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200  )    ,"Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  )    ,"targets.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: destroy the designated targets.");
						
					}
					else if( dd.forest2_1_LEVELS == 121 || dd.forest2_1_LEVELS == 123 || dd.forest2_1_LEVELS == 125 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to secure a location on");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200 ),    "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  ),   "an assault.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: secure and defend designated");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 28, 400 , 200  ),"location.");
						
					}
					

					

				}
				

				GUI.skin.font = aFont12;
								
			}
			//forest2_2
			else if ( currentTREE_level == 11 && !dd.forest2_2 ){
				
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  SForest1	 );
				// The forest2_2 contract (currentTREE_level 11) reads the forest2_2 fields with
				// the shared forest layout.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					

					//column2 - values
					setWhite();
					// The forest2_2_LEVELS values 120 to 125 select the label; other values skip
					// the value column.
					if( dd.forest2_2_LEVELS == 120 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_2_PAY);	
					}
					else if( dd.forest2_2_LEVELS == 121 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_2_PAY);	
					}
					else if( dd.forest2_2_LEVELS == 122 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_2_PAY);
					}
					else if( dd.forest2_2_LEVELS == 123 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_2_PAY);
					}
					else if( dd.forest2_2_LEVELS == 124 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_2_PAY);
					}
					else if( dd.forest2_2_LEVELS == 125 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest2_2_PAY);
					}
					
					
					
					//Factions
					oNome = string.Empty;
					// Same contractor table as the other forest branches.
					if( dd.forest2_2_Contractor == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest2_2_Contractor == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest2_2_Contractor == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest2_2_Contractor == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest2_2_Contractor == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest2_2_Contractor == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest2_2_Contractor == ELC_FACTION ) oNome = "Eternal Life Cult";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ), oNome);
					
					
					oNome = string.Empty;
					if( dd.forest2_2_Target == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest2_2_Target == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest2_2_Target == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest2_2_Target == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest2_2_Target == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest2_2_Target == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest2_2_Target == ELC_FACTION ) oNome = "Eternal Life Cult";
					else if( dd.forest2_2_Target == TZANAR_FACTION ) oNome = "Tzanar Union";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ), oNome);
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// The briefing is chosen by the parity of forest2_2_LEVELS within 120 to 125.
					if( dd.forest2_2_LEVELS == 120 || dd.forest2_2_LEVELS == 122 || dd.forest2_2_LEVELS == 124 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "ground targets on the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200  )    ,"Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  )    ,"targets.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: destroy the designated targets.");
						
					}
					else if( dd.forest2_2_LEVELS == 121 || dd.forest2_2_LEVELS == 123 || dd.forest2_2_LEVELS == 125 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to secure a location on");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200 ),    "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  ),   "an assault.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: secure and defend designated");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 28, 400 , 200  ),"location.");
						
					}
					

					

				}
				

				GUI.skin.font = aFont12;

							
			}
			
			//forest3_1
			else if ( currentTREE_level == 3 && !dd.forest3_1 ){
				
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  SForest1	 );
				// The forest3_1 contract (currentTREE_level 3) reads the forest3_1 fields with the
				// shared forest layout.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// The forest3_1_LEVELS values 120 to 125 select the label; other values skip
					// the value column.
					if( dd.forest3_1_LEVELS == 120 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_1_PAY);	
					}
					else if( dd.forest3_1_LEVELS == 121 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_1_PAY);	
					}
					else if( dd.forest3_1_LEVELS == 122 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_1_PAY);
					}
					else if( dd.forest3_1_LEVELS == 123 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_1_PAY);
					}
					else if( dd.forest3_1_LEVELS == 124 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_1_PAY);
					}
					else if( dd.forest3_1_LEVELS == 125 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_1_PAY);
					}
					
					
					
					//Factions
					oNome = string.Empty;
					// Same contractor table as the other forest branches.
					if( dd.forest3_1_Contractor == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest3_1_Contractor == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest3_1_Contractor == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest3_1_Contractor == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest3_1_Contractor == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest3_1_Contractor == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest3_1_Contractor == ELC_FACTION ) oNome = "Eternal Life Cult";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ), oNome);
					
					
					oNome = string.Empty;
					if( dd.forest3_1_Target == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest3_1_Target == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest3_1_Target == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest3_1_Target == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest3_1_Target == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest3_1_Target == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest3_1_Target == ELC_FACTION ) oNome = "Eternal Life Cult";
					else if( dd.forest3_1_Target == TZANAR_FACTION ) oNome = "Tzanar Union";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ), oNome);
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// The briefing is chosen by the parity of forest3_1_LEVELS within 120 to 125.
					if( dd.forest3_1_LEVELS == 120 || dd.forest3_1_LEVELS == 122 || dd.forest3_1_LEVELS == 124 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "ground targets on the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200  )    ,"Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  )    ,"targets.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: destroy the designated targets.");
						
					}
					else if( dd.forest3_1_LEVELS == 121 || dd.forest3_1_LEVELS == 123 || dd.forest3_1_LEVELS == 125 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to secure a location on");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200 ),    "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  ),   "an assault.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: secure and defend designated");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 28, 400 , 200  ),"location.");
						
					}
					

					

				}
				
				GUI.skin.font = aFont12;
				
					
								
			}
			//forest3_2
			else if ( currentTREE_level == 8 && !dd.forest3_2 ){
				
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  SForest1	 );
				// The forest3_2 contract (currentTREE_level 8) reads the forest3_2 fields with the
				// shared forest layout.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					// The forest3_2_LEVELS values 120 to 125 select the label; other values skip
					// the value column.
					if( dd.forest3_2_LEVELS == 120 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_2_PAY);	
					}
					else if( dd.forest3_2_LEVELS == 121 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_2_PAY);	
					}
					else if( dd.forest3_2_LEVELS == 122 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_2_PAY);
					}
					else if( dd.forest3_2_LEVELS == 123 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_2_PAY);
					}
					else if( dd.forest3_2_LEVELS == 124 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Attack Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_2_PAY);
					}
					else if( dd.forest3_2_LEVELS == 125 )
					{
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Defend Area");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
						GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$" + dd.forest3_2_PAY);
					}
					
					
					
					//Factions
					oNome = string.Empty;
					// Same contractor table as the other forest branches.
					if( dd.forest3_2_Contractor == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest3_2_Contractor == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest3_2_Contractor == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest3_2_Contractor == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest3_2_Contractor == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest3_2_Contractor == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest3_2_Contractor == ELC_FACTION ) oNome = "Eternal Life Cult";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ), oNome);
					
					
					oNome = string.Empty;
					if( dd.forest3_2_Target == SANTOS_FACTION ) oNome = "Santos Raiders";
					else if( dd.forest3_2_Target == UBER_FACTION ) oNome = "Uver Liberation Army";
					else if( dd.forest3_2_Target == NORTHSTAR_FACTION ) oNome = "Northstar Legion";
					else if( dd.forest3_2_Target == LEONIS_FACTION ) oNome = "House Leonis";
					else if( dd.forest3_2_Target == NOCTAE_FACTION ) oNome = "Noctae Republic";
					else if( dd.forest3_2_Target == RGC_FACTION ) oNome = "Revati Global Corp.";
					else if( dd.forest3_2_Target == ELC_FACTION ) oNome = "Eternal Life Cult";
					else if( dd.forest3_2_Target == TZANAR_FACTION ) oNome = "Tzanar Union";
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ), oNome);
					
					
					
					
					
					
					GUI.skin.font = aFont12;
					// The briefing is chosen by the parity of forest3_2_LEVELS within 120 to 125.
					if( dd.forest3_2_LEVELS == 120 || dd.forest3_2_LEVELS == 122 || dd.forest3_2_LEVELS == 124 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "ground targets on the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200  )    ,"Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  )    ,"targets.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: destroy the designated targets.");
						
					}
					else if( dd.forest3_2_LEVELS == 121 || dd.forest3_2_LEVELS == 123 || dd.forest3_2_LEVELS == 125 )
					{
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "Contractor needs someone to secure a location on");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "the planet.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14, 400 , 200 ),    "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14, 400 , 200  ),   "an assault.");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 28, 400 , 200  ),"Mission objectives: secure and defend designated");
						GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 28, 400 , 200  ),"location.");
						
					}
					

					

				}
				
				GUI.skin.font = aFont12;

				
				
				
				
			}
			
			
			
			//Tree 13
			//palace
			else if ( currentTREE_level == 13 && !dd.niveis_Eliminate_Palace ) 
			{
				
				//Image
				GUI.DrawTexture ( new Rect(planetMpos.x + 355  , planetMpos.y - 220 , 241  , 150   )  ,  palace	 );
				// The palace contract (currentTREE_level 13) is tested last in this chain but
				// third in the accept handler. Each branch tests a distinct currentTREE_level, so
				// the order does not change which one matches.
				GUI.DrawTexture ( new Rect(planetMpos.x + 355 - 5  , planetMpos.y - 226  , 252  , 161   )  ,   guiMissionFrame	 );
				
				
				//text
				GUI.skin.font = aFont16;
				
				//column1 - titles
				
				setTitleColor();
				
				if( LANG == 0 )
				{
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 42  , 300 , 200 ), "Mission: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y - 18  , 300 , 200 ), "Units Max Drop: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +   6  , 300 , 200 ),     "Contract Value: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  30  , 300 , 200 ),   "Contractor: ");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  - 79 , planetMpos.y +  54  , 300 , 200 ),          "Target: ");
					
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99  - 79 - 68 , planetMpos.y +  90  , 300 , 200 ),     "Objectives:");
					
					
					//column2 - values
					setWhite();
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99  + 4  + t_offsetX, planetMpos.y - 42  , 300 , 200 ), "Battle Axe");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74  + t_offsetX2, planetMpos.y - 18  , 300 , 200 ), "6");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68  + t_offsetX3, planetMpos.y +  6  , 300 , 200 ),          "$22000");
					
					
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y +  30 , 300 , 200 ),     "Noctae Republic");
					GUI.Label(new Rect( varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 +  98, planetMpos.y +  54 , 300 , 200 ),           "Tzanar Union");
			
					

				
					
					
					
					
					GUI.skin.font = aFont12;
					// Seven briefing lines, starting at y + 115 and ending at y + 199.
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  , 400 , 200 ),           "The Tzanari forces in the system are in disarray, ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 , 400 , 200 ),           "their foothold on Genai now isolated from all supply ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 , 400 , 200 ),           "lines. ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 , 400 , 200 ),           "The time has come to retake the Silver Palace in Noctae ");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 , 400 , 200 ),           "Prime.");
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "We have been requested to assist in the assault. ");						
					GUI.Label(new Rect( planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106  - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30  + 35 + 22  + 14 + 14 + 14 + 14 + 14 + 14 , 400 , 200 ),           "Securing the palace will take down the Tzanari command.");
				
				
				}
				

				GUI.skin.font = aFont12;

			}

			
			
			//No Missions Available
			else{

				// Fallback when no branch above matched, including when the matching contract's
				// completion flag on dd is already true.
				GUI.skin.font = aFont16;
				setTitleColor();
				
				// Clearing showMissao is what hides the Accept button and its caption for this
				// call. Back stays available.
				showMissao = 0;

				if( LANG == 0 )
				{
					// A two-line notice at (x + 296, y - 35) and (x + 401, y - 17), drawn in
					// aFont16.
					GUI.Label(new Rect(planetMpos.x + 311 + 10 - 25 , planetMpos.y - 306 + 271, 400 , 200 ),"No contracts currently available ");
					GUI.Label(new Rect(planetMpos.x + 311 + 45 + 45, planetMpos.y - 306 + 271 + 18 , 300 , 200 ), "on this planet.");
				}

				// Both font and colour are reset because the Back caption and later GUI code
				// inherit them.
				GUI.skin.font = aFont12;
				setWhite();
			}
			
			
			
			
			

		




		}//end: Mission
		
		
		//Planet Tabs
		else if( guiTab_Option == 1 ){

			//Planet Info
		    GUI.DrawTexture ( new Rect(planetMpos.x + 257 + 47  , planetMpos.y - 328 + 9 + 16 + 7 , 200  , 42   )  ,   guiTab1	 );
			// In this tab the Mission tab is the inactive one, drawn first at y - 296. Clicking it
			// switches back through the hit test near the end of the method.
			setTitleColor();
			GUI.skin.font = aFont16;
			if( LANG == 0 ) GUI.Label(new Rect( planetMpos.x + 311 + 60 , planetMpos.y - 306 + 20 , 300 , 200 ), "Mission");
			setWhite();


			// The active Planet Info tab is drawn at (x + 464, y - 302), 2 pixels right of where
			// its hit area starts (x + 462). The window texture follows immediately, as in the
			// Mission view.
			GUI.DrawTexture ( new Rect(planetMpos.x + 257 + 47 + 160 , planetMpos.y - 328 + 9 + 16 + 1, 200  , 42   )  ,   guiTab1	 );
			GUI.DrawTexture ( new Rect(planetMpos.x + 257  , planetMpos.y - 328   , 451  , 667)  ,   guiPlanetWindow	 );		
			setTitleColor();
			// This caption uses aFont14, while the Mission view draws its tab captions with
			// aFont16.
			GUI.skin.font = aFont14;
			if( LANG == 0 ) GUI.Label(new Rect( planetMpos.x + 311 + 60 + 135 + 6 , planetMpos.y - 306 + 17 , 300 , 200 ), "Planet Info");
			setWhite();

			
			// The Planet Info text is fixed. Nothing on dd is read in this tab, so dd stays null
			// for the rest of this call.
			if( LANG == 0 )
			{
				GUI.skin.font = aFont12;
				// The planet name heading is at (x + 311, y - 238). The body lines below start at
				// x + 293 with 460-pixel-wide rects.
				GUI.Label(new Rect( planetMpos.x + 311 , planetMpos.y - 306 + 68 , 300 , 200 ), "Planet Genai");
				// Body lines step 14 pixels, and each paragraph break adds 10 more through the
				// base offsets 68, 78 and 88. So the three paragraphs start at y - 191, y - 111
				// and y - 59, and the last line sits at y - 3.
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 259 + 68 , 460  , 200 ), "Genai is an agricultural world with an Earth-like ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 245 + 68 , 460  , 200 ), "atmosphere and environment. ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 231 + 68 , 460  , 200 ), "Its vast mineral resource fields allowed the population ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 217 + 68 , 460  , 200 ), "to live a comfortable life with the income from ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 203 + 68 , 460  , 200 ), "off-world exports. ");			
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 189 + 78 , 460  , 200 ), "The planet was ruled by the Noctae Republic, a democratic ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 175 + 78 , 460  , 200 ), "regime established 70 years ago when the first settlers ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 161 + 78 , 460  , 200 ), "arrived on the planet.");				
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 147 + 88 , 460  , 200 ), "Today, the Tzanar Union's invading army has occupied the ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 133 + 88 , 460  , 200 ), "capital and the larger cities, space ports and mining ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 119 + 88 , 460  , 200 ), "facilities. ");			
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 105 + 88 , 460  , 200 ), "Genai is currently ruled by a governor appointed by the ");
				GUI.Label(new Rect( planetMpos.x + 311 - 8 - 10 , planetMpos.y - 91 + 88 , 460  , 200 ), "Tzanar Union.");						
			}
			
			

		}
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
 		// showSel records whether the hover texture was drawn for the current button, so the plain
 		// texture is drawn only when it was not. It is reset to 0 before each button.
 		int showSel = 0;
		// Holds the mouse y in GUI coordinates; it is recomputed inside each hit test.
		float y;
  		// Accept is processed only when a contract is on screen. The guiTab_Option check also
  		// ensures dd was assigned earlier in this call.
  		if( showMissao == 1 && guiTab_Option == 0 ){
 			// The Accept x range is strictly between planetMpos.x + 325 + pselectX and that plus
 			// 140 + psizeX. The y range runs from planetMpos.y + 300 + pselectY to 60 + psizeY
 			// further, with both ends inclusive. With planetMpos at (100, 200) and all p-values 0,
 			// that is x 425 to 565 and y 500 to 560.
 			if(Input.mousePosition.x > ( planetMpos.x + 325 + pselectX ))
 			{
 				if(Input.mousePosition.x <  ( planetMpos.x + 325 + pselectX + 140 + psizeX )){
 					// Input.mousePosition counts y up from the bottom of the screen, while GUI
 					// rects count down from the top, so the value is flipped. On a 768-pixel-high
 					// screen, a mouse y of 200 becomes 568.
 					y = Screen.height - Input.mousePosition.y;
 					if( y >= ( planetMpos.y + 300  + pselectY ))
 					{
 					if( y <= ( planetMpos.y + 300  + pselectY +  60 + psizeY )){
 						// The hover texture replaces the normal one whenever the mouse is inside
 						// the area, on every GUI event. Only the click code below is limited to
 						// MouseDown.
 						GUI.DrawTexture ( new Rect(planetMpos.x + 325 + pselectX , planetMpos.y + 300  + pselectY , 140 + psizeX , 60 + psizeY)  ,  topButton_over	 );
	 					// Button 0 is the left mouse button. Other buttons only get the hover
	 					// look.
	 					if( Event.current.type == EventType.MouseDown && Event.current.button == 0 ){
 							// mouse_clicked runs first on every click path in this method, before
 							// any state is changed.
 							mouse_clicked();

							// The drop ship is cleared before the new level and mission data are
							// written into current_level and dd.
							ClearDropShip();
	 						// The story contracts only set current_level. Pay, target, contractor
	 						// and TipoMissao on dd are not touched on this path.
	 						if( currentTREE_level == 4 && !dd.niveis_Tree5_Caraibas ) current_level = 5;  //tree 5
	 						else if( currentTREE_level == 9 && !dd.niveis_waterAlien) current_level = 11; //tree 9
							else if( currentTREE_level == 13 && !dd.niveis_Eliminate_Palace ) current_level = 15; //tree 13
		
							else if ( currentTREE_level == 10 && !dd.forest1_1 ){ //Tree 10
								// current_level and TipoMissao are set up front and then
								// overwritten below when forest1_1_LEVELS is 120 to 125. For any
								// other value these defaults (level 120, type 1) stand.
								current_level = 120;
								dd.TipoMissao = 1;									
								// Maps the target faction to the numeric index used by
								// dd.currentFaction. NOCTAE_FACTION has no entry, so for that
								// target dd.currentFaction keeps whatever value it already held.
								if( dd.forest1_1_Target == SANTOS_FACTION ) dd.currentFaction = 3;
								else if( dd.forest1_1_Target == UBER_FACTION ) dd.currentFaction = 6;
								else if( dd.forest1_1_Target == NORTHSTAR_FACTION ) dd.currentFaction = 4;
								else if( dd.forest1_1_Target == LEONIS_FACTION ) dd.currentFaction = 7;
								else if( dd.forest1_1_Target == TZANAR_FACTION ) dd.currentFaction = 5;
								else if( dd.forest1_1_Target == RGC_FACTION ) dd.currentFaction = 1;
								else if( dd.forest1_1_Target == ELC_FACTION ) dd.currentFaction = 0;
		
								// Unlike the other contract branches, this one copies pay, target
								// and contractor before the LEVELS check. The two steps are
								// independent, so the order has no effect.
								dd.current_pay = dd.forest1_1_PAY;
								dd.Target = dd.forest1_1_Target;	
								dd.Contractor = dd.forest1_1_Contractor;	
								
								// Even levels pair with TipoMissao 1 and odd levels with 0. This
								// is the same split that chooses Attack Area or Defend Area in the
								// display code.
								if( dd.forest1_1_LEVELS == 120 ){
									current_level = 120;
									dd.TipoMissao = 1;
								}
								else if( dd.forest1_1_LEVELS == 121 ){
									current_level = 121;
									dd.TipoMissao = 0;
								}
								else if( dd.forest1_1_LEVELS == 122 ){
									current_level = 122;
									dd.TipoMissao = 1;
								}
								else if( dd.forest1_1_LEVELS == 123 ){
									current_level = 123;
									dd.TipoMissao = 0;
								}
								else if( dd.forest1_1_LEVELS == 124 ){
									current_level = 124;
									dd.TipoMissao = 1;
								}
								else if( dd.forest1_1_LEVELS == 125 ){
									current_level = 125;
									dd.TipoMissao = 0;
								}	
							}
							else if ( currentTREE_level == 5 && !dd.forest1_2 ){
								// The forest1_2 default is level 121, type 0. The faction table
								// below repeats the one in the forest1_1 branch.
								current_level = 121; //first time
								dd.TipoMissao = 0;
								if( dd.forest1_2_Target == SANTOS_FACTION ) dd.currentFaction = 3;
								else if( dd.forest1_2_Target == UBER_FACTION ) dd.currentFaction = 6;
								else if( dd.forest1_2_Target == NORTHSTAR_FACTION ) dd.currentFaction = 4;
								else if( dd.forest1_2_Target == LEONIS_FACTION ) dd.currentFaction = 7;
								else if( dd.forest1_2_Target == TZANAR_FACTION ) dd.currentFaction = 5;
								else if( dd.forest1_2_Target == RGC_FACTION ) dd.currentFaction = 1;
								else if( dd.forest1_2_Target == ELC_FACTION ) dd.currentFaction = 0;

								// LEVELS overrides the default only for the values 120 to 125.
								if( dd.forest1_2_LEVELS == 120 ){
									current_level = 120;
									dd.TipoMissao = 1;
								}
								else if( dd.forest1_2_LEVELS == 121 ){
									current_level = 121;
									dd.TipoMissao = 0;
								}
								else if( dd.forest1_2_LEVELS == 122 ){
									current_level = 122;
									dd.TipoMissao = 1;
								}
								else if( dd.forest1_2_LEVELS == 123 ){
									current_level = 123;
									dd.TipoMissao = 0;
								}
								else if( dd.forest1_2_LEVELS == 124 ){
									current_level = 124;
									dd.TipoMissao = 1;
								}
								else if( dd.forest1_2_LEVELS == 125 ){
									current_level = 125;
									dd.TipoMissao = 0;
								}

								// Pay, target and contractor are copied from the forest1_2 fields,
								// so dd.current_pay equals the figure shown on the panel.
								dd.current_pay = dd.forest1_2_PAY;
								dd.Target = dd.forest1_2_Target;	
								dd.Contractor = dd.forest1_2_Contractor;		
							}
							else if ( currentTREE_level == 7 && !dd.forest2_1 ){
								// The forest2_1 default is level 122, type 1, used when
								// forest2_1_LEVELS is outside 120 to 125.
								current_level = 122; //first time
								dd.TipoMissao = 1;
								if( dd.forest2_1_Target == SANTOS_FACTION ) dd.currentFaction = 3;
								else if( dd.forest2_1_Target == UBER_FACTION ) dd.currentFaction = 6;
								else if( dd.forest2_1_Target == NORTHSTAR_FACTION ) dd.currentFaction = 4;
								else if( dd.forest2_1_Target == LEONIS_FACTION ) dd.currentFaction = 7;
								else if( dd.forest2_1_Target == TZANAR_FACTION ) dd.currentFaction = 5;
								else if( dd.forest2_1_Target == RGC_FACTION ) dd.currentFaction = 1;
								else if( dd.forest2_1_Target == ELC_FACTION ) dd.currentFaction = 0;

								if( dd.forest2_1_LEVELS == 120 ){
									current_level = 120;
									dd.TipoMissao = 1;
								}
								else if( dd.forest2_1_LEVELS == 121 ){
									current_level = 121;
									dd.TipoMissao = 0;
								}
								else if( dd.forest2_1_LEVELS == 122 ){
									current_level = 122;
									dd.TipoMissao = 1;
								}
								else if( dd.forest2_1_LEVELS == 123 ){
									current_level = 123;
									dd.TipoMissao = 0;
								}
								else if( dd.forest2_1_LEVELS == 124 ){
									current_level = 124;
									dd.TipoMissao = 1;
								}
								else if( dd.forest2_1_LEVELS == 125 ){
									current_level = 125;
									dd.TipoMissao = 0;
								}

								dd.current_pay = dd.forest2_1_PAY;
								dd.Target = dd.forest2_1_Target;	
								dd.Contractor = dd.forest2_1_Contractor;		
							}
							else if ( currentTREE_level == 11 && !dd.forest2_2 ){
								// The forest2_2 default is level 123, type 0, used when
								// forest2_2_LEVELS is outside 120 to 125.
								current_level = 123; //first time
								dd.TipoMissao = 0;
								if( dd.forest2_2_Target == SANTOS_FACTION ) dd.currentFaction = 3;
								else if( dd.forest2_2_Target == UBER_FACTION ) dd.currentFaction = 6;
								else if( dd.forest2_2_Target == NORTHSTAR_FACTION ) dd.currentFaction = 4;
								else if( dd.forest2_2_Target == LEONIS_FACTION ) dd.currentFaction = 7;
								else if( dd.forest2_2_Target == TZANAR_FACTION ) dd.currentFaction = 5;
								else if( dd.forest2_2_Target == RGC_FACTION ) dd.currentFaction = 1;
								else if( dd.forest2_2_Target == ELC_FACTION ) dd.currentFaction = 0;

								if( dd.forest2_2_LEVELS == 120 ){
									current_level = 120;
									dd.TipoMissao = 1;
								}
								else if( dd.forest2_2_LEVELS == 121 ){
									current_level = 121;
									dd.TipoMissao = 0;
								}
								else if( dd.forest2_2_LEVELS == 122 ){
									current_level = 122;
									dd.TipoMissao = 1;
								}
								else if( dd.forest2_2_LEVELS == 123 ){
									current_level = 123;
									dd.TipoMissao = 0;
								}
								else if( dd.forest2_2_LEVELS == 124 ){
									current_level = 124;
									dd.TipoMissao = 1;
								}
								else if( dd.forest2_2_LEVELS == 125 ){
									current_level = 125;
									dd.TipoMissao = 0;
								}

								dd.current_pay = dd.forest2_2_PAY;
								dd.Target = dd.forest2_2_Target;	
								dd.Contractor = dd.forest2_2_Contractor;	
							}
							
							else if ( currentTREE_level == 3 && !dd.forest3_1 ){
								// The forest3_1 default is level 124, type 1, used when
								// forest3_1_LEVELS is outside 120 to 125.
								current_level = 124; //first time
								dd.TipoMissao = 1;
								if( dd.forest3_1_Target == SANTOS_FACTION ) dd.currentFaction = 3;
								else if( dd.forest3_1_Target == UBER_FACTION ) dd.currentFaction = 6;
								else if( dd.forest3_1_Target == NORTHSTAR_FACTION ) dd.currentFaction = 4;
								else if( dd.forest3_1_Target == LEONIS_FACTION ) dd.currentFaction = 7;
								else if( dd.forest3_1_Target == TZANAR_FACTION ) dd.currentFaction = 5;
								else if( dd.forest3_1_Target == RGC_FACTION ) dd.currentFaction = 1;
								else if( dd.forest3_1_Target == ELC_FACTION ) dd.currentFaction = 0;

								if( dd.forest3_1_LEVELS == 120 ){
									current_level = 120;
									dd.TipoMissao = 1;
								}
								else if( dd.forest3_1_LEVELS == 121 ){
									current_level = 121;
									dd.TipoMissao = 0;
								}
								else if( dd.forest3_1_LEVELS == 122 ){
									current_level = 122;
									dd.TipoMissao = 1;
								}
								else if( dd.forest3_1_LEVELS == 123 ){
									current_level = 123;
									dd.TipoMissao = 0;
								}
								else if( dd.forest3_1_LEVELS == 124 ){
									current_level = 124;
									dd.TipoMissao = 1;
								}
								else if( dd.forest3_1_LEVELS == 125 ){
									current_level = 125;
									dd.TipoMissao = 0;
								}

								dd.current_pay = dd.forest3_1_PAY;
								dd.Target = dd.forest3_1_Target;	
								dd.Contractor = dd.forest3_1_Contractor;		
							}
							else if ( currentTREE_level == 8 && !dd.forest3_2 ){
								// The forest3_2 default is level 125, type 0. Across the six
								// contracts the defaults run 120 to 125 in slot order, and each
								// default follows the even/odd type rule.
								current_level = 125; //first time
								dd.TipoMissao = 0;
								if( dd.forest3_2_Target == SANTOS_FACTION ) dd.currentFaction = 3;
								else if( dd.forest3_2_Target == UBER_FACTION ) dd.currentFaction = 6;
								else if( dd.forest3_2_Target == NORTHSTAR_FACTION ) dd.currentFaction = 4;
								else if( dd.forest3_2_Target == LEONIS_FACTION ) dd.currentFaction = 7;
								else if( dd.forest3_2_Target == TZANAR_FACTION ) dd.currentFaction = 5;
								else if( dd.forest3_2_Target == RGC_FACTION ) dd.currentFaction = 1;
								else if( dd.forest3_2_Target == ELC_FACTION ) dd.currentFaction = 0;

								if( dd.forest3_2_LEVELS == 120 ){
									current_level = 120;
									dd.TipoMissao = 1;
								}
								else if( dd.forest3_2_LEVELS == 121 ){
									current_level = 121;
									dd.TipoMissao = 0;
								}
								else if( dd.forest3_2_LEVELS == 122 ){
									current_level = 122;
									dd.TipoMissao = 1;
								}
								else if( dd.forest3_2_LEVELS == 123 ){
									current_level = 123;
									dd.TipoMissao = 0;
								}
								else if( dd.forest3_2_LEVELS == 124 ){
									current_level = 124;
									dd.TipoMissao = 1;
								}
								else if( dd.forest3_2_LEVELS == 125 ){
									current_level = 125;
									dd.TipoMissao = 0;
								}

								dd.current_pay = dd.forest3_2_PAY;
								dd.Target = dd.forest3_2_Target;	
								dd.Contractor = dd.forest3_2_Contractor;	
							}

						
							// Runs after current_level and dd are written, for story and contract
							// paths alike. Back performs only these last two steps.
							show_water = false;
							// Crossfades to the water_to_room clip over 0.1 seconds.
							// PlayMode.StopAll stops the other animations started by anim_.
							anim_.CrossFade("water_to_room", 0.1f, PlayMode.StopAll );
	 					}
						// Set whenever the mouse is over the button, clicked or not, which
						// suppresses the plain texture below.
						showSel = 1;
 					}
					}
 				}
 			}
			// The plain button texture uses the same rect as the hit test, so changing one
			// requires changing the other.
			if( showSel == 0 ) GUI.DrawTexture ( new Rect(planetMpos.x + 325 + pselectX, planetMpos.y + 300 + pselectY , 140 + psizeX , 60 + psizeY)  ,  topButton  );
 		}
 
 		// Back is handled with no showMissao or tab check, so it appears on both tabs and in the
 		// empty state.
 		showSel = 0;
 		// The Back area starts at planetMpos.x + 493 + pselectX2 (325 + 168) and planetMpos.y +
 		// 300 + pselectY2. It shares psizeX and psizeY with Accept but has its own position
 		// offsets.
 		if(Input.mousePosition.x > ( planetMpos.x + 325 + 168 + pselectX2 ))
 		{
 			if(Input.mousePosition.x <  ( planetMpos.x + 325 + 168 + pselectX2 + 140 + psizeX )){
 				y = Screen.height - Input.mousePosition.y;
 				if( y >= ( planetMpos.y + 300  + pselectY2 ))
 				{
 				if( y <= ( planetMpos.y + 300 + 60  + pselectY2 + psizeY )){
 					// The hovered Back texture follows the same showSel pattern as Accept, which
 					// decides whether the plain texture is drawn afterwards.
 					GUI.DrawTexture ( new Rect(planetMpos.x + 325 + 168 + pselectX2 , planetMpos.y + 300  + pselectY2 , 140 + psizeX , 60 + psizeY)  ,  topButton_over	 );	
	 				// Left button only, as for Accept.
	 				if( Event.current.type == EventType.MouseDown && Event.current.button == 0 ){
 						mouse_clicked();
						// Back writes no level data; current_level and dd keep the values they
						// already had.
						show_water = false;
 						anim_.CrossFade("water_to_room", 0.1f, PlayMode.StopAll );
	 				}
					showSel = 1;
 				}
				}
 			}
 		}
 		if( showSel == 0 ) GUI.DrawTexture ( new Rect(planetMpos.x + 325 + 168 + pselectX2, planetMpos.y + 300 + pselectY2 , 140 + psizeX , 60 + psizeY)  ,  topButton  );
		
		
		//switch guiTabs option 0 / 1
		showSel = 0;
		// The tab areas have no hover texture. The Planet Info area spans x + 462 to x + 662 and y
		// - 297 to y - 255, the same rect as the inactive tab in the Mission view.
		if(Input.mousePosition.x > ( planetMpos.x + 257 + 47 + 158 ))
 		{
 			if(Input.mousePosition.x <  ( planetMpos.x + 257 + 47 + 158 + 200 )){
 				y = Screen.height - Input.mousePosition.y;
				if( y >= ( planetMpos.y - 328 + 9 + 16 + 6 ))
 				{
 				if( y <= ( planetMpos.y - 328 + 9 + 16 + 6  + 42 )){
	 				// Only the event type is tested, so a right or middle click also switches
	 				// tabs.
	 				if( Event.current.type == EventType.MouseDown ){
 						mouse_clicked();
 						// Both tab areas are tested on every call, whatever the current tab. The
 						// switch shows on the next GUI pass, because the tab bodies above were
 						// already drawn in this one.
 						guiTab_Option = 1;
	 				}


 				}
				}
 			}
 		}
		
		showSel = 0;
		// The Mission area spans x + 304 to x + 504 over the same y range, overlapping the Planet
		// Info area between x + 462 and x + 504. A click there matches both tests, and this later
		// assignment of 0 wins.
		if(Input.mousePosition.x > ( planetMpos.x + 257 + 47 ))
 		{
 			if(Input.mousePosition.x <  ( planetMpos.x + 257 + 47 + 200 )){
 				y = Screen.height - Input.mousePosition.y;
				if( y >= ( planetMpos.y - 328 + 9 + 16 + 6 ))
 				{
 				if( y <= ( planetMpos.y - 328 + 9 + 16 + 6 + 42  )){
	 				if( Event.current.type == EventType.MouseDown ){
 						mouse_clicked();
 						guiTab_Option = 0;
	 				}
					

 				}
				}
 			}
 		}

		
		// Captions are drawn last so they sit on top of the button textures. Their fixed offsets
		// do not include pselectX or pselectX2, so moving a button leaves its caption in place.
		GUI.skin.font = aFont12;
		if( LANG == 0 ){
			// ACCEPT is drawn at (x + 377, y + 316) under the same gate as the button itself.
			if( showMissao == 1 && guiTab_Option == 0 ) GUI.Label(new Rect( planetMpos.x + 311 + 55 + 11, planetMpos.y + 313 + 3, 300 , 200 ), "ACCEPT");
			// BACK is drawn at (x + 623, y + 316) whenever LANG is 0, on either tab.
			GUI.Label(new Rect( planetMpos.x + 311 + 55 + 170 + 87, planetMpos.y + 313 + 3, 300 , 200 ), "BACK");
		}

 	}
	
	
}
