/*
 * Draws the snow planet's contract panel with Unity's immediate-mode GUI and turns clicks on it
 * into hangar and cargo state. The five openers each set one show flag and cross-fade anim_ to a
 * clip. ShowSnow calls GUI functions, so it has to run during OnGUI. It places every element
 * relative to the planet's projected screen position and picks the one contract whose tree level
 * matches currentTREE_level and whose completion flag on the Dropship_Cargo component is still
 * false. The local d records whether a contract was drawn, and Accept is live only when d is set
 * on the Mission tab. Accept copies the contract's level, mission type, pay, target and contractor
 * into current_level and the cargo fields, then it or Back clears show_snow and plays the return
 * clip, while guiTab_Option, switched by two tab hot spots, chooses the Mission or Planet Info
 * page.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour 
{
	/// <summary>
	/// A planet's opener, the mirror of its panel's Accept and Back (and of the stops in Load_IT):
	/// it raises the planet's flag and plays the room-to-planet animation.
	/// </summary>
	public virtual void Open_Snow() { show_snow = true; anim_.CrossFade("room_to_snow2", 0.1f, PlayMode.StopAll); }
	/// <summary>
	/// Each opener sets one bool and cross-fades anim_ to one clip over 0.1 seconds.
	/// PlayMode.StopAll stops every other clip on that Animation, so a transition still running
	/// from another planet does not blend into the new one.
	/// </summary>
	public virtual void Open_Industrial() { show_industrial = true; anim_.CrossFade("room_to_industrial", 0.1f, PlayMode.StopAll); }
	/// <summary>
	/// Clips are looked up on anim_ by their string name, so a renamed clip has to be renamed here
	/// as well.
	/// </summary>
	public virtual void Open_Water() { show_water = true; anim_.CrossFade("room_to_water", 0.1f, PlayMode.StopAll); }
	public virtual void Open_Earth() { show_earth = true; anim_.CrossFade("room_to_earth", 0.1f, PlayMode.StopAll); }
	/// <summary>
	/// The desert flag is the field show_deserto, so any code that reads or clears the desert state
	/// has to use that exact name.
	/// </summary>
	public virtual void Open_Desert() { show_deserto = true; anim_.CrossFade("room_to_desert", 0.1f, PlayMode.StopAll); }

	/// <summary>
	/// Draws one GUI pass of the snow panel and handles its clicks in the same call. The window
	/// sits at planetMpos + (257, -328) and is 451 by 667. The contract picture is at +(355, -220).
	/// The value rows are at y -42, -18, 6, 30 and 54, 24 px apart. The description starts at y +
	/// 115 with 14 px lines, and Accept and Back sit at y + 300. GUI.Label, GUI.DrawTexture and
	/// Event.current only work inside OnGUI.
	/// </summary>
	public virtual void ShowSnow()
	{
		// Extra x shifts for the three value columns: mission name, max-drop count and contract
		// value. Added to the base 446 used below, they put those values at planetMpos.x + 466, +
		// 545 and + 553, plus varOffsetMap.
		int str_letter_offset	 = 16;
		int pay_offset			 = 25;
		int mpcoin_offset		 = 39;
		// Set to 1 while a contract is on screen. The no-contract page sets it to 0, and both the
		// Accept hit test and the ACCEPT label require it to be 1, so nothing can be accepted when
		// nothing is offered. On the Planet Info tab d stays 1, but those two checks also require
		// guiTab_Option 0.
		int d					 = 1;
		// The planet's world position is projected to screen pixels on every call, so the panel
		// moves with the planet whenever the camera or the planet moves. Every rectangle and mouse
		// test below is offset from this point.
		planetMpos					  = Camera.main.WorldToScreenPoint(planetaObj.transform.position);
		// Both locals start as null and are only assigned on the Mission tab. That is also the
		// only tab on which the Accept block can run and read planetaManager.
		var Platoon_atual			  = null as GameObject;
		var planetaManager			  = null as Dropship_Cargo;
	
	
		// Tab 0 is the Mission page. The draw order is: the Planet Info tab and its caption, then
		// the Mission tab, then the window, then the Mission caption. Later GUI calls paint over
		// earlier ones, so this order decides which pieces cover which where they overlap.
		if(guiTab_Option == 0)
		{
			// Inactive Planet Info tab at x = 257 + 47 + 158 = 462 and y = -328 + 9 + 16 + 7 =
			// -296 relative to the planet, 200 by 42.
			GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47 + 158, planetMpos.y - 328 + 9 + 16 + 7, 200, 42), this.guiTab1);
														
			this.setTitleColor();
			GUI.skin.font = this.aFont16;
			
			// Captions are drawn only when LANG is 0. For any other value, the tabs and window
			// appear without text.
			if(LANG == 0)GUI.Label(new Rect(planetMpos.x + 311 + 60 + 135 + 6  , planetMpos.y - 306 + 20, 300, 200), "Planet Info");
			
			this.setWhite();
			
			// Active Mission tab at +(304, -302), 6 px higher than the inactive tab at -296. The
			// Planet Info page mirrors this by lifting its own tab instead.
			GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47, planetMpos.y - 328 + 9 + 17, 200, 42), this.guiTab1);
			// The window texture is drawn after both tabs, so it paints over any part of them it
			// overlaps. The Mission caption drawn next stays on top of it.
			GUI.DrawTexture(new Rect(planetMpos.x + 257, planetMpos.y - 328, 451, 667), this.guiPlanetWindow);
			
			this.setTitleColor();
			// Mission caption at planetMpos.x + 371, y - 289.
			if(LANG == 0)GUI.Label(new Rect(planetMpos.x + 311 + 60 , planetMpos.y - 306 + 17, 300, 200), "Mission");
			
			this.setWhite();
			// The small font is set before the contract chain. Each branch switches to aFont16 for
			// its captions and back to aFont12 for its values and text.
			GUI.skin.font = this.aFont12;
			
			// The cargo component is looked up again on every pass. If no object carries the
			// Platoon_Load tag, the GetComponent call throws. If the object has no Dropship_Cargo,
			// the flag read just below throws. In either case the rest of the panel is not drawn
			// in that pass.
			Platoon_atual = GameObject.FindWithTag("Platoon_Load");
			planetaManager = (Dropship_Cargo)Platoon_atual.GetComponent(typeof(Dropship_Cargo));
			// These branches form one ordered chain, and only the first match is drawn: the tree
			// level must equal the branch's value and that branch's completion flag must be false.
			// Each branch tests a different currentTREE_level, so at most one can match. A level
			// whose flag is already set, or any level other than 0, 1, 3, 4, 5, 7, 8, 9 and 10,
			// falls through to the no-contract page at the end.
			if(this.currentTREE_level == 0 && !planetaManager.niveis_Tree0_Evacuation)//(evacuation tutorial)
			{
				// Mission picture at +(355, -220), 241 by 150. The frame drawn right after it
				// starts at +(350, -226) and is 252 by 161, so it extends 5 to 6 px past the
				// picture on every side and sits on top of it.
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.evacuation_jpg);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
				GUI.skin.font = this.aFont16;
				this.setTitleColor();
				if(LANG == 0)
				{
					
					// Caption column at 311 + 60 - 24 + 99 - 79 = 367 past planetMpos.x, plus
					// varOffsetMap. Rows run from y - 42 to y + 54 in 24 px steps, so each value
					// drawn later at the same y lines up with its caption.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 -24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 -24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 -24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 -24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 -24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					// Only the Objectives caption leaves out varOffsetMap. It sits 68 px left of
					// the other captions, at x + 299, and 36 px below the last row.
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
					// Every value of this mission is literal text. The contractor and target are
					// typed in here rather than looked up through the faction constants, as the
					// generated contracts further down do.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Winter Rescue");
					// The drop count and payout here are only displayed. The Accept block sets
					// just current_level for this tree level and writes no pay, so changing these
					// strings changes nothing else.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "4");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$9000");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), "Noctae Republic");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), "Tzanar Union");
					
					
					GUI.skin.font = this.aFont12;
					// Description block at x = 311 + 60 - 24 + 99 + 68 - 106 - 106 = 302 past
					// planetMpos.x. The first line is at y - 306 + 17 + 329 + 48 - 30 + 35 + 22 =
					// y + 115, and each n*14 term moves a line down 14 px, so the seventh line
					// (6*14) lands at y + 199. Line breaks are chosen by hand, one label per line.
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "A Noctari base has been overrun by Tzanari forces.");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "The survivors have retreated to a small outpost ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "in the mountains, where they currently wait for ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "rescue.");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14, 400, 200), "All Noctari ships in the vicinity have been destroyed");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 5*14, 400, 200), "or captured. ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 6*14, 400, 200), "We have been requested to pick up the survivors.");

				}//end-Lang English
				// When LANG is not 0, the font is still aFont16 from above. This reset also covers
				// that case before the chain ends.
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 3 && !planetaManager.niveis_Tree1_Sabotage)//sabotage
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.sabotage_jpg);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					// Same caption column and rows as the rescue branch. Between scripted missions
					// only the picture, the values and the description change.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
					// Accept maps tree level 3 to current_level 4 and writes nothing else, so the
					// payout shown here is display only.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Bear Claw");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$15000");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), "Noctae Republic");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), "Tzanar Union");
					
					
					GUI.skin.font = this.aFont12;
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Tzanari forces on Uver are preparing to leave  ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet and join the fight on Genai.");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "We must prevent that from happening, by destroying");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "one of their outposts on Uver. ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14, 400, 200), "That will make them think twice about leaving their");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 5*14, 400, 200), "bases on Uver unprotected.");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 6*14, 400, 200), "We are being deployed outside the base perimeter.  ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 7*14, 400, 200), "We will then proceed to sabotage the shield ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 8*14, 400, 200), "generators and destroy the base.");


				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 8 && !planetaManager.niveis_snowInvasion)//snow invasion
			{
				// The snowInvasion texture goes into the same 241 by 150 slot, with the frame
				// drawn over it.
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.snowInvasion);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
					// Accept maps this branch to current_level 10.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Valiant Guardian");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$25000");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), "Noctae Republic");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), "Tzanar Union");
					
					
					GUI.skin.font = this.aFont12;
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Noctari forces have deployed on Uver, after receiving");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "confirmation that a high profile target was in the");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "area.");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "They were met with heavy resistance, and are now");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14, 400, 200), "retreating and trying to regroup behind the Henda");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 5*14, 400, 200), "ravine.");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 6*14, 400, 200), "We have been requested to defend the pass and hold");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 7*14, 400, 200), "the Tzanari advance while the Noctari forces launch");
					GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 8*14, 400, 200), "a counter-assault.");


				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 1 && !planetaManager.snow1_1)//snow_1_1
			{
				// snow1_1 and snow1_2 share the Snow_1 picture. The snow2 contracts use Snow_2,
				// and the snow3 contracts use Snow_3.
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.Snow_1);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					// Captions for the generated contracts use the same rows as the scripted ones,
					// so the looked-up values line up under the same column.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
						// Each level id has its own branch, but the branches differ only in the
						// title. Ids 113, 116 and 118 show Defend Area, and 114, 115 and 117 show
						// Attack Area. The drop count is always 6, and the pay label is $ followed
						// by snow1_1_PAY. An id outside 113 to 118 draws none of these three
						// values.
						if(planetaManager.snow1_1_LEVELS == 113)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								// The pay is joined to the $ sign through its default string form,
								// so a pay of 12000 shows as $12000 with no digit grouping.
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_1_PAY);
						}
						else if(planetaManager.snow1_1_LEVELS == 114)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_1_PAY);
						}
						else if(planetaManager.snow1_1_LEVELS == 115)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_1_PAY);
						}
						else if(planetaManager.snow1_1_LEVELS == 116)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_1_PAY);
						}
						else if(planetaManager.snow1_1_LEVELS == 117)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_1_PAY);
						}
						else if(planetaManager.snow1_1_LEVELS == 118)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_1_PAY);
						}
						
						
						// oNome is a shared field used as scratch space. It is cleared before each
						// lookup so that a faction id matching none of the seven constants gives a
						// blank label instead of the previous name. The same seven-way lookup is
						// repeated for the target and in every generated branch.
						this.oNome = "";
					if(planetaManager.snow1_1_Contractor == SANTOS_FACTION)this.oNome = "Santos Raiders";
					else if(planetaManager.snow1_1_Contractor == UBER_FACTION)this.oNome = "Uver Liberation Army";
					else if(planetaManager.snow1_1_Contractor == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
					else if(planetaManager.snow1_1_Contractor == LEONIS_FACTION)this.oNome = "House Leonis";
					else if(planetaManager.snow1_1_Contractor == NOCTAE_FACTION)this.oNome = "Noctae Republic";
					else if(planetaManager.snow1_1_Contractor == RGC_FACTION)this.oNome = "Revati Global Corp.";
					else if(planetaManager.snow1_1_Contractor == ELC_FACTION)this.oNome = "Eternal Life Cult";
					// Contractor value at x + 367 + 143 = 510 past planetMpos.x, plus
					// varOffsetMap, on the y + 30 row.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), this.oNome);
					
						this.oNome = "";
					if(planetaManager.snow1_1_Target == SANTOS_FACTION)this.oNome = "Santos Raiders";
					else if(planetaManager.snow1_1_Target == UBER_FACTION)this.oNome = "Uver Liberation Army";
					else if(planetaManager.snow1_1_Target == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
					else if(planetaManager.snow1_1_Target == LEONIS_FACTION)this.oNome = "House Leonis";
					else if(planetaManager.snow1_1_Target == NOCTAE_FACTION)this.oNome = "Noctae Republic";
					else if(planetaManager.snow1_1_Target == RGC_FACTION)this.oNome = "Revati Global Corp.";
					else if(planetaManager.snow1_1_Target == ELC_FACTION)this.oNome = "Eternal Life Cult";
					// Target value at x + 367 + 98 = 465, plus varOffsetMap, one row below the
					// contractor.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), this.oNome);
					
					
					
					GUI.skin.font = this.aFont12;
					// The description follows the same split as the title. Attack ids get four
					// lines from y + 115 and then one objectives line at y + 115 + 3*14 + 28 = y +
					// 185, leaving a 28 px gap. Any id outside 113 to 118 leaves the description
					// empty.
					if(planetaManager.snow1_1_LEVELS == 114 || planetaManager.snow1_1_LEVELS == 115 || planetaManager.snow1_1_LEVELS == 117)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "ground targets on the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "targets.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: destroy the designated targets.");

					}
					else if(planetaManager.snow1_1_LEVELS == 113 || planetaManager.snow1_1_LEVELS == 116 || planetaManager.snow1_1_LEVELS == 118)
					{
						// Defend ids get four lines from y + 115 and then two objective lines at y
						// + 185 and y + 199, 14 px apart after the same 28 px gap.
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "an assault.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: secure and defend designated");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14 +28, 400, 200), "location.");

					}
					
					
				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 7 && !planetaManager.snow1_2)//snow_1_2
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.Snow_1);//painel Snow_1
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
						// For example, an id of 114 here shows Attack Area, 6, and $ plus
						// snow1_2_PAY, and the same id selects the target-list description further
						// down.
						if(planetaManager.snow1_2_LEVELS == 113)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_2_PAY);
						}
						else if(planetaManager.snow1_2_LEVELS == 114)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_2_PAY);
						}
						else if(planetaManager.snow1_2_LEVELS == 115)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_2_PAY);
						}
						else if(planetaManager.snow1_2_LEVELS == 116)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_2_PAY);
						}
						else if(planetaManager.snow1_2_LEVELS == 117)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_2_PAY);
						}
						else if(planetaManager.snow1_2_LEVELS == 118)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow1_2_PAY);
						}
						
						
						// Same reset-then-match as in snow1_1. With seven chained tests, an id
						// equal to none of them leaves oNome empty and the label draws nothing.
						this.oNome = "";
						if(planetaManager.snow1_2_Contractor == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow1_2_Contractor == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow1_2_Contractor == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow1_2_Contractor == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow1_2_Contractor == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow1_2_Contractor == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow1_2_Contractor == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), this.oNome);
						
						this.oNome = "";
						if(planetaManager.snow1_2_Target == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow1_2_Target == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow1_2_Target == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow1_2_Target == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow1_2_Target == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow1_2_Target == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow1_2_Target == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), this.oNome);
						
						
						
						
					GUI.skin.font = this.aFont12;
					if(planetaManager.snow1_2_LEVELS == 114 || planetaManager.snow1_2_LEVELS == 115 || planetaManager.snow1_2_LEVELS == 117)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "ground targets on the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "targets.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: destroy the designated targets.");

					}
					else if(planetaManager.snow1_2_LEVELS == 113 || planetaManager.snow1_2_LEVELS == 116 || planetaManager.snow1_2_LEVELS == 118)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "an assault.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: secure and defend designated");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14 +28, 400, 200), "location.");

					}
					
					
				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 4 && !planetaManager.snow2_1)//snow_2_1
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.Snow_2);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
						// For example, a snow2_1_LEVELS of 116 shows Defend Area here and the
						// secure-and-defend text below.
						if(planetaManager.snow2_1_LEVELS == 113)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_1_PAY);
						}
						else if(planetaManager.snow2_1_LEVELS == 114)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_1_PAY);
						}
						else if(planetaManager.snow2_1_LEVELS == 115)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_1_PAY);
						}
						else if(planetaManager.snow2_1_LEVELS == 116)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_1_PAY);
						}
						else if(planetaManager.snow2_1_LEVELS == 117)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_1_PAY);
						}
						else if(planetaManager.snow2_1_LEVELS == 118)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_1_PAY);
						}
						
						
						this.oNome = "";
						if(planetaManager.snow2_1_Contractor == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow2_1_Contractor == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow2_1_Contractor == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow2_1_Contractor == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow2_1_Contractor == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow2_1_Contractor == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow2_1_Contractor == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), this.oNome);
						
						this.oNome = "";
						if(planetaManager.snow2_1_Target == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow2_1_Target == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow2_1_Target == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow2_1_Target == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow2_1_Target == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow2_1_Target == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow2_1_Target == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), this.oNome);
						
						
					GUI.skin.font = this.aFont12;
					// An id outside 113 to 118 draws neither description, so the page shows
					// captions with blank values under them.
					if(planetaManager.snow2_1_LEVELS == 114 || planetaManager.snow2_1_LEVELS == 115 || planetaManager.snow2_1_LEVELS == 117)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "ground targets on the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "targets.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: destroy the designated targets.");

					}
					else if(planetaManager.snow2_1_LEVELS == 113 || planetaManager.snow2_1_LEVELS == 116 || planetaManager.snow2_1_LEVELS == 118)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "an assault.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: secure and defend designated");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14 +28, 400, 200), "location.");

					}
					
					
				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 9 && !planetaManager.snow2_2)//snow_2_2
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.Snow_2);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
						if(planetaManager.snow2_2_LEVELS == 113)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_2_PAY);
						}
						else if(planetaManager.snow2_2_LEVELS == 114)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_2_PAY);
						}
						else if(planetaManager.snow2_2_LEVELS == 115)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_2_PAY);
						}
						else if(planetaManager.snow2_2_LEVELS == 116)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_2_PAY);
						}
						else if(planetaManager.snow2_2_LEVELS == 117)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_2_PAY);
						}
						else if(planetaManager.snow2_2_LEVELS == 118)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow2_2_PAY);
						}
						
						
						this.oNome = "";
						if(planetaManager.snow2_2_Contractor == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow2_2_Contractor == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow2_2_Contractor == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow2_2_Contractor == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow2_2_Contractor == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow2_2_Contractor == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow2_2_Contractor == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), this.oNome);
						
						this.oNome = "";
						if(planetaManager.snow2_2_Target == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow2_2_Target == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow2_2_Target == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow2_2_Target == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow2_2_Target == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow2_2_Target == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow2_2_Target == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), this.oNome);
						
						
						
					GUI.skin.font = this.aFont12;
					if(planetaManager.snow2_2_LEVELS == 114 || planetaManager.snow2_2_LEVELS == 115 || planetaManager.snow2_2_LEVELS == 117)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "ground targets on the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "targets.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: destroy the designated targets.");

					}
					else if(planetaManager.snow2_2_LEVELS == 113 || planetaManager.snow2_2_LEVELS == 116 || planetaManager.snow2_2_LEVELS == 118)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "an assault.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: secure and defend designated");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14 +28, 400, 200), "location.");

					}
					
					
				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 5 && !planetaManager.snow3_1)//snow3_1
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.Snow_3);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
						// For example, a snow3_1_LEVELS of 117 draws Attack Area, 6, and $ plus
						// snow3_1_PAY, followed by the four-line target description.
						if(planetaManager.snow3_1_LEVELS == 113)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_1_PAY);
						}
						else if(planetaManager.snow3_1_LEVELS == 114)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_1_PAY);
						}
						else if(planetaManager.snow3_1_LEVELS == 115)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_1_PAY);
						}
						else if(planetaManager.snow3_1_LEVELS == 116)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_1_PAY);
						}
						else if(planetaManager.snow3_1_LEVELS == 117)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_1_PAY);
						}
						else if(planetaManager.snow3_1_LEVELS == 118)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_1_PAY);
						}
						
						
						this.oNome = "";
						if(planetaManager.snow3_1_Contractor == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow3_1_Contractor == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow3_1_Contractor == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow3_1_Contractor == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow3_1_Contractor == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow3_1_Contractor == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow3_1_Contractor == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), this.oNome);
						
						this.oNome = "";
						if(planetaManager.snow3_1_Target == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow3_1_Target == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow3_1_Target == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow3_1_Target == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow3_1_Target == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow3_1_Target == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow3_1_Target == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), this.oNome);
						
						
					GUI.skin.font = this.aFont12;
					if(planetaManager.snow3_1_LEVELS == 114 || planetaManager.snow3_1_LEVELS == 115 || planetaManager.snow3_1_LEVELS == 117)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "ground targets on the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "targets.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: destroy the designated targets.");

					}
					else if(planetaManager.snow3_1_LEVELS == 113 || planetaManager.snow3_1_LEVELS == 116 || planetaManager.snow3_1_LEVELS == 118)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "an assault.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: secure and defend designated");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14 +28, 400, 200), "location.");

					}

					
				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			else if(this.currentTREE_level == 10 && !planetaManager.snow3_2)//snow3_2
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), this.Snow_3);
				GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), this.guiMissionFrame);
														
					GUI.skin.font = this.aFont16;
					this.setTitleColor();
				if(LANG == 0)
				{
					
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 42, 300, 200), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 18, 300, 200), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 6, 300, 200), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 30, 300, 200), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y + 54, 300, 200), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311 + 60  -24 + 99 - 79 - 68, planetMpos.y + 90, 300, 200), "Objectives:");
					
					this.setWhite();
						// The same six-way title chain as the other generated branches, reading
						// snow3_2_LEVELS and snow3_2_PAY.
						if(planetaManager.snow3_2_LEVELS == 113)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_2_PAY);
						}
						else if(planetaManager.snow3_2_LEVELS == 114)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_2_PAY);
						}
						else if(planetaManager.snow3_2_LEVELS == 115)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_2_PAY);
						}
						else if(planetaManager.snow3_2_LEVELS == 116)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_2_PAY);
						}
						else if(planetaManager.snow3_2_LEVELS == 117)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Attack Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_2_PAY);
						}
						else if(planetaManager.snow3_2_LEVELS == 118)
						{
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + str_letter_offset, planetMpos.y - 42, 300, 200), "Defend Area");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + pay_offset, planetMpos.y - 18, 300, 200), "6");
								GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + mpcoin_offset, planetMpos.y + 6, 300, 200), "$" + planetaManager.snow3_2_PAY);
						}
						
						
						this.oNome = "";
						if(planetaManager.snow3_2_Contractor == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow3_2_Contractor == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow3_2_Contractor == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow3_2_Contractor == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow3_2_Contractor == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow3_2_Contractor == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow3_2_Contractor == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y + 30, 300, 200), this.oNome);
						
						this.oNome = "";
						if(planetaManager.snow3_2_Target == SANTOS_FACTION)this.oNome = "Santos Raiders";
						else if(planetaManager.snow3_2_Target == UBER_FACTION)this.oNome = "Uver Liberation Army";
						else if(planetaManager.snow3_2_Target == NORTHSTAR_FACTION)this.oNome = "Northstar Legion";
						else if(planetaManager.snow3_2_Target == LEONIS_FACTION)this.oNome = "House Leonis";
						else if(planetaManager.snow3_2_Target == NOCTAE_FACTION)this.oNome = "Noctae Republic";
						else if(planetaManager.snow3_2_Target == RGC_FACTION)this.oNome = "Revati Global Corp.";
						else if(planetaManager.snow3_2_Target == ELC_FACTION)this.oNome = "Eternal Life Cult";
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y + 54, 300, 200), this.oNome);
						
					GUI.skin.font = this.aFont12;
					if(planetaManager.snow3_2_LEVELS == 114 || planetaManager.snow3_2_LEVELS == 115 || planetaManager.snow3_2_LEVELS == 117)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "ground targets on the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are patrolling the area and securing the");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "targets.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: destroy the designated targets.");

					}
					else if(planetaManager.snow3_2_LEVELS == 113 || planetaManager.snow3_2_LEVELS == 116 || planetaManager.snow3_2_LEVELS == 118)
					{
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 1*14, 400, 200), "the planet.");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 2*14, 400, 200), "Enemy forces are gathering and preparing to launch");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14, 400, 200), "an assault.");
						
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 3*14 +28, 400, 200), "Mission objectives: secure and defend designated");
						GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329  + 48 - 30 + 35 + 22 + 4*14 +28, 400, 200), "location.");

					}
					
					
					
				}//end-Lang English
				GUI.skin.font = this.aFont12;
			}
			
			else
			{
				// Reached when no branch matched. Clearing d here is what disables Accept and
				// hides its label further down. Back does not test d, so the player can still
				// leave.
				GUI.skin.font = this.aFont16;
				this.setTitleColor();
				d = 0;
				if(LANG == 0)
				{
					// The two message lines sit at +(296, -35) and +(401, -17), 18 px apart.
					GUI.Label(new Rect(planetMpos.x + 311 + 10 -25, planetMpos.y - 306 + 271, 400, 200), "No contracts currently available ");
					GUI.Label(new Rect(planetMpos.x + 311 + 45 +45, planetMpos.y - 306 + 271 + 18, 300, 200), "on this planet.");
				}
				GUI.skin.font = this.aFont12;
				// Restores white so the button captions drawn later are not in the title colour.
				setWhite();
			}
			
			
			
		}
		else if(guiTab_Option == 1)//info planet
		{
			// On the Planet Info page the tabs swap roles. The Mission tab is drawn first at
			// +(304, -296), and the active Planet Info tab is drawn at +(462, -302), both under
			// the window. No cargo lookup happens here, so planetaManager stays null, and the
			// Accept block, which requires tab 0, never reads it.
			GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47, planetMpos.y - 328 + 9 + 16 + 7, 200, 42), this.guiTab1);
														
			this.setTitleColor();
			GUI.skin.font = this.aFont16;
			
			if(LANG == 0)GUI.Label(new Rect(planetMpos.x + 311 + 60  , planetMpos.y - 306 + 20, 300, 200), "Mission");
			
			this.setWhite();
			
			GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47 + 160, planetMpos.y - 328 + 9 + 16 + 1, 200, 42), this.guiTab1);
			GUI.DrawTexture(new Rect(planetMpos.x + 257, planetMpos.y - 328, 451, 667), this.guiPlanetWindow);
			
			this.setTitleColor();
			// Every caption and the whole planet text sit inside the LANG 0 check. For other
			// language values only the textures appear.
			if(LANG == 0)
			{
			GUI.Label(new Rect(planetMpos.x + 311 + 60 + 135 + 6  , planetMpos.y - 306 + 17, 300, 200), "Planet Info");
			
			this.setWhite();
			GUI.skin.font = this.aFont14;
			// Heading at +(311, -238) in the mid-size font, drawn before the body is switched back
			// to aFont12.
			GUI.Label(new Rect(planetMpos.x + 311, planetMpos.y - 306 + 68, 300, 200), "Planet Uver");
			
			GUI.skin.font = this.aFont12;
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 259 + 68, 460, 200), "Uver once belonged to a powerful noble house of ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 245 + 68, 460, 200), "the Oberon system - House Nuxos.");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 231 + 68, 460, 200), "The financial and military decay of House Nuxos ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 217 + 68, 460, 200), "eventually led to a rebellion that ended with the nobles");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 203 + 68, 460, 200), "murdered in the capital city. ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 189 + 68, 460, 200), "Since that day, there has never been peace on Uver.");
			// Here -175 + 78 = -97, which is 24 px below the previous line at -121 instead of 14.
			// That extra 10 px marks the paragraph break, and it repeats at -105 + 88.
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 175 + 78, 460, 200), "The war of the seven began, with seven powerful ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 161 + 78, 460, 200), "warlords fighting for dominion over the planet.");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 147 + 78, 460, 200), "The conflict only came to an end when Colonel Santos");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 133 + 78, 460, 200), "arrived with his regiment and defeated the warlords' ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 119 + 78, 460, 200), "already weakened armies.");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 105 + 88, 460, 200), "The warlords have since called a truce and are now ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 91 + 88, 460, 200), "united in their fight against Santos and his occupying ");
			GUI.Label(new Rect(planetMpos.x + 311 -8 - 10, planetMpos.y - 77 + 88, 460, 200), "forces.");
			}

		}
		
		
		
		// Accept exists only when a contract was drawn on the Mission tab. Its box starts at x +
		// 325 + pselectX and is 140 + psizeX wide, and starts at y + 300 + pselectY and is 60 +
		// psizeY tall. The mouse y is flipped with Screen.height because Input.mousePosition
		// counts up from the bottom of the screen, while GUI rects count down from the top.
		if(d == 1 && guiTab_Option == 0)
		{
			//comprar
			if(Input.mousePosition.x > planetMpos.x + 325 + pselectX && Input.mousePosition.x < planetMpos.x + 325 + pselectX + 140 + psizeX){var Varat_ybot = Screen.height - Input.mousePosition.y;if(Varat_ybot >= planetMpos.y + 300 + pselectY && Varat_ybot <= planetMpos.y + 300 + pselectY + 60 + psizeY)
			{
				// The hover texture covers the same rectangle that the test above checks. Outside
				// it, the plain topButton is drawn in its place.
				GUI.DrawTexture(new Rect(planetMpos.x + 325 + pselectX , planetMpos.y + 300 + pselectY, 140 + psizeX, 60 + psizeY), this.topButton_over);
				// Only a left-button press counts. ShowSnow runs for every GUI event, so testing
				// for MouseDown makes the body run once per click instead of on every repaint.
				if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					// ClearDropShip runs first, before any contract value is written. The
					// assignments below then set current_level and the cargo fields for the one
					// contract shown.
					this.ClearDropShip();
					this.mouse_clicked();
					
					// Within a pass, the branch chosen here matches the one drawn above. d is 1
					// only if the display chain found a contract, and the display gate for a
					// scripted mission already required its flag to be false. For these three only
					// current_level changes: tree 0 gives 6, tree 3 gives 4, and tree 8 gives 10.
					if(this.currentTREE_level == 0)this.current_level = 6;//tutorialLevel
					else if(this.currentTREE_level == 3)this.current_level = 4;//bear claw
					else if(this.currentTREE_level == 8)this.current_level = 10;//valiant guardian
					else if(this.currentTREE_level == 1 && !planetaManager.snow1_1)//Snow_1_1....DEFESA
					{
							// These defaults are written before the level chain. They remain only
							// if snow1_1_LEVELS is outside 113 to 118, because any id in that
							// range replaces both values below.
							this.current_level = 113;
							planetaManager.TipoMissao = 0;
								
							// currentFaction is picked from the target id. A target that matches
							// none of the seven tests leaves currentFaction at whatever value it
							// already held.
							if(planetaManager.snow1_1_Target == SANTOS_FACTION)planetaManager.currentFaction = 3;			//(Alvo) Santos Raiders
							else if(planetaManager.snow1_1_Target == UBER_FACTION)planetaManager.currentFaction = 6;		//(Alvo) Uver Liberation
							else if(planetaManager.snow1_1_Target == NORTHSTAR_FACTION)planetaManager.currentFaction = 4;	//(Alvo) Northstar
							else if(planetaManager.snow1_1_Target == LEONIS_FACTION)planetaManager.currentFaction = 7;		//(Alvo) House Leonis
							else if(planetaManager.snow1_1_Target == TZANAR_FACTION)planetaManager.currentFaction = 5;		//(Alvo) Tzanar
							else if(planetaManager.snow1_1_Target == RGC_FACTION)planetaManager.currentFaction = 1;		//(Alvo) Revati Global Corp.
							else if(planetaManager.snow1_1_Target == ELC_FACTION)planetaManager.currentFaction = 0;		//(Alvo) Eternal Life Cult
							
							// Pay, target and contractor are copied into the cargo component's
							// current fields, so it holds the accepted contract's terms apart from
							// the per-slot snow1_1 fields.
							planetaManager.current_pay = planetaManager.snow1_1_PAY;
							planetaManager.Target = planetaManager.snow1_1_Target;
							planetaManager.Contractor = planetaManager.snow1_1_Contractor;
							
							// The level id passes straight into current_level. TipoMissao follows
							// the same split as the displayed title: 0 for defend ids 113, 116 and
							// 118, and 1 for attack ids 114, 115 and 117. For example,
							// snow1_1_LEVELS 115 gives current_level 115 and TipoMissao 1.
							if(planetaManager.snow1_1_LEVELS == 113)//defesa
							{
								this.current_level = 113;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow1_1_LEVELS == 114)//ataque
							{
								this.current_level = 114;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow1_1_LEVELS == 115)//ataque
							{
								this.current_level = 115;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow1_1_LEVELS == 116)//defesa
							{
								this.current_level = 116;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow1_1_LEVELS == 117)//ataque
							{
								this.current_level = 117;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow1_1_LEVELS == 118)//defesa
							{
								this.current_level = 118;
								planetaManager.TipoMissao = 0;
							}
					}
					else if(this.currentTREE_level == 7 && !planetaManager.snow1_2)//Snow_1_2....ATAQUE
					{
						// Tree level 7 defaults to level 114 and mission type 1. The chain below
						// replaces both whenever snow1_2_LEVELS is between 113 and 118; an id of
						// 118, for instance, gives 118 and type 0.
						this.current_level = 114;
						planetaManager.TipoMissao = 1;
							
						if(planetaManager.snow1_2_Target == SANTOS_FACTION)planetaManager.currentFaction = 3;			//(Alvo) Santos Raiders
						else if(planetaManager.snow1_2_Target == UBER_FACTION)planetaManager.currentFaction = 6;		//(Alvo) Uver Liberation
						else if(planetaManager.snow1_2_Target == NORTHSTAR_FACTION)planetaManager.currentFaction = 4;	//(Alvo) Northstar
						else if(planetaManager.snow1_2_Target == LEONIS_FACTION)planetaManager.currentFaction = 7;		//(Alvo) House Leonis
						else if(planetaManager.snow1_2_Target == TZANAR_FACTION)planetaManager.currentFaction = 5;		//(Alvo) Tzanar
						else if(planetaManager.snow1_2_Target == RGC_FACTION)planetaManager.currentFaction = 1;		//(Alvo) Revati Global Corp.
						else if(planetaManager.snow1_2_Target == ELC_FACTION)planetaManager.currentFaction = 0;		//(Alvo) Eternal Life Cult
						
						if(planetaManager.snow1_2_LEVELS == 113)//defesa
							{
								this.current_level = 113;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow1_2_LEVELS == 114)//ataque
							{
								this.current_level = 114;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow1_2_LEVELS == 115)//ataque
							{
								this.current_level = 115;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow1_2_LEVELS == 116)//defesa
							{
								this.current_level = 116;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow1_2_LEVELS == 117)//ataque
							{
								this.current_level = 117;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow1_2_LEVELS == 118)//defesa
							{
								this.current_level = 118;
								planetaManager.TipoMissao = 0;
							}
						
							// These fields are copied after the level chain here, while snow1_1
							// copies them before it. Both orders give the same result because the
							// chain touches neither field.
							planetaManager.current_pay = planetaManager.snow1_2_PAY;
							planetaManager.Target = planetaManager.snow1_2_Target;
							planetaManager.Contractor = planetaManager.snow1_2_Contractor;
					}
					else if(this.currentTREE_level == 4 && !planetaManager.snow2_1)//Snow_2_1....ATAQUE
					{
						// Tree level 4 defaults to 115 and type 1 before its level chain runs.
						this.current_level = 115;
						planetaManager.TipoMissao = 1;
							
						if(planetaManager.snow2_1_Target == SANTOS_FACTION)planetaManager.currentFaction = 3;			//(Alvo) Santos Raiders
						else if(planetaManager.snow2_1_Target == UBER_FACTION)planetaManager.currentFaction = 6;		//(Alvo) Uver Liberation
						else if(planetaManager.snow2_1_Target == NORTHSTAR_FACTION)planetaManager.currentFaction = 4;	//(Alvo) Northstar
						else if(planetaManager.snow2_1_Target == LEONIS_FACTION)planetaManager.currentFaction = 7;		//(Alvo) House Leonis
						else if(planetaManager.snow2_1_Target == TZANAR_FACTION)planetaManager.currentFaction = 5;		//(Alvo) Tzanar
						else if(planetaManager.snow2_1_Target == RGC_FACTION)planetaManager.currentFaction = 1;		//(Alvo) Revati Global Corp.
						else if(planetaManager.snow2_1_Target == ELC_FACTION)planetaManager.currentFaction = 0;		//(Alvo) Eternal Life Cult
						
						// For snow2_1 the chain keeps the stored id. An id of 113 becomes
						// current_level 113 with type 0, overriding the 115 default.
						if(planetaManager.snow2_1_LEVELS == 113)//defesa
							{
								this.current_level = 113;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow2_1_LEVELS == 114)//ataque
							{
								this.current_level = 114;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow2_1_LEVELS == 115)//ataque
							{
								this.current_level = 115;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow2_1_LEVELS == 116)//defesa
							{
								this.current_level = 116;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow2_1_LEVELS == 117)//ataque
							{
								this.current_level = 117;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow2_1_LEVELS == 118)//defesa
							{
								this.current_level = 118;
								planetaManager.TipoMissao = 0;
							}
							
							planetaManager.current_pay = planetaManager.snow2_1_PAY;
							planetaManager.Target = planetaManager.snow2_1_Target;
							planetaManager.Contractor = planetaManager.snow2_1_Contractor;
					}
					else if(this.currentTREE_level == 9 && !planetaManager.snow2_2)//snow2_2
					{
						// Tree level 9 defaults to 116 and type 0, which stay only if
						// snow2_2_LEVELS is outside 113 to 118.
						this.current_level = 116;
						planetaManager.TipoMissao = 0;
							
						if(planetaManager.snow2_2_Target == SANTOS_FACTION)planetaManager.currentFaction = 3;			//(Alvo) Santos Raiders
						else if(planetaManager.snow2_2_Target == UBER_FACTION)planetaManager.currentFaction = 6;		//(Alvo) Uver Liberation
						else if(planetaManager.snow2_2_Target == NORTHSTAR_FACTION)planetaManager.currentFaction = 4;	//(Alvo) Northstar
						else if(planetaManager.snow2_2_Target == LEONIS_FACTION)planetaManager.currentFaction = 7;		//(Alvo) House Leonis
						else if(planetaManager.snow2_2_Target == TZANAR_FACTION)planetaManager.currentFaction = 5;		//(Alvo) Tzanar
						else if(planetaManager.snow2_2_Target == RGC_FACTION)planetaManager.currentFaction = 1;		//(Alvo) Revati Global Corp.
						else if(planetaManager.snow2_2_Target == ELC_FACTION)planetaManager.currentFaction = 0;		//(Alvo) Eternal Life Cult
						
						if(planetaManager.snow2_2_LEVELS == 113)//defesa
							{
								this.current_level = 113;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow2_2_LEVELS == 114)//ataque
							{
								this.current_level = 114;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow2_2_LEVELS == 115)//ataque
							{
								this.current_level = 115;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow2_2_LEVELS == 116)//defesa
							{
								this.current_level = 116;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow2_2_LEVELS == 117)//ataque
							{
								this.current_level = 117;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow2_2_LEVELS == 118)//defesa
							{
								this.current_level = 118;
								planetaManager.TipoMissao = 0;
							}
						
							planetaManager.current_pay = planetaManager.snow2_2_PAY;
							planetaManager.Target = planetaManager.snow2_2_Target;
							planetaManager.Contractor = planetaManager.snow2_2_Contractor;
					}
					else if(this.currentTREE_level == 5 && !planetaManager.snow3_1)//snow3_1
					{
						// Tree level 5 defaults to 117 and type 1 before the snow3_1 chain.
						this.current_level = 117;
						planetaManager.TipoMissao = 1;
							
						if(planetaManager.snow3_1_Target == SANTOS_FACTION)planetaManager.currentFaction = 3;			//(Alvo) Santos Raiders
						else if(planetaManager.snow3_1_Target == UBER_FACTION)planetaManager.currentFaction = 6;		//(Alvo) Uver Liberation
						else if(planetaManager.snow3_1_Target == NORTHSTAR_FACTION)planetaManager.currentFaction = 4;	//(Alvo) Northstar
						else if(planetaManager.snow3_1_Target == LEONIS_FACTION)planetaManager.currentFaction = 7;		//(Alvo) House Leonis
						else if(planetaManager.snow3_1_Target == TZANAR_FACTION)planetaManager.currentFaction = 5;		//(Alvo) Tzanar
						else if(planetaManager.snow3_1_Target == RGC_FACTION)planetaManager.currentFaction = 1;		//(Alvo) Revati Global Corp.
						else if(planetaManager.snow3_1_Target == ELC_FACTION)planetaManager.currentFaction = 0;		//(Alvo) Eternal Life Cult
						
						if(planetaManager.snow3_1_LEVELS == 113)//defesa
							{
								this.current_level = 113;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow3_1_LEVELS == 114)//ataque
							{
								this.current_level = 114;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow3_1_LEVELS == 115)//ataque
							{
								this.current_level = 115;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow3_1_LEVELS == 116)//defesa
							{
								this.current_level = 116;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow3_1_LEVELS == 117)//ataque
							{
								this.current_level = 117;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow3_1_LEVELS == 118)//defesa
							{
								this.current_level = 118;
								planetaManager.TipoMissao = 0;
							}
							
							planetaManager.current_pay = planetaManager.snow3_1_PAY;
							planetaManager.Target = planetaManager.snow3_1_Target;
							planetaManager.Contractor = planetaManager.snow3_1_Contractor;
					}
					else if(this.currentTREE_level == 10 && !planetaManager.snow3_2)//snow3_2
					{
						// Tree level 10 defaults to 118 and type 0 before the snow3_2 chain.
						this.current_level = 118;
						planetaManager.TipoMissao = 0;
							
						if(planetaManager.snow3_2_Target == SANTOS_FACTION)planetaManager.currentFaction = 3;			//(Alvo) Santos Raiders
						else if(planetaManager.snow3_2_Target == UBER_FACTION)planetaManager.currentFaction = 6;		//(Alvo) Uver Liberation
						else if(planetaManager.snow3_2_Target == NORTHSTAR_FACTION)planetaManager.currentFaction = 4;	//(Alvo) Northstar
						else if(planetaManager.snow3_2_Target == LEONIS_FACTION)planetaManager.currentFaction = 7;		//(Alvo) House Leonis
						else if(planetaManager.snow3_2_Target == TZANAR_FACTION)planetaManager.currentFaction = 5;		//(Alvo) Tzanar
						else if(planetaManager.snow3_2_Target == RGC_FACTION)planetaManager.currentFaction = 1;		//(Alvo) Revati Global Corp.
						else if(planetaManager.snow3_2_Target == ELC_FACTION)planetaManager.currentFaction = 0;		//(Alvo) Eternal Life Cult
						
						if(planetaManager.snow3_2_LEVELS == 113)//defesa
							{
								this.current_level = 113;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow3_2_LEVELS == 114)//ataque
							{
								this.current_level = 114;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow3_2_LEVELS == 115)//ataque
							{
								this.current_level = 115;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow3_2_LEVELS == 116)//defesa
							{
								this.current_level = 116;
								planetaManager.TipoMissao = 0;
							}
							else if(planetaManager.snow3_2_LEVELS == 117)//ataque
							{
								this.current_level = 117;
								planetaManager.TipoMissao = 1;
							}
							else if(planetaManager.snow3_2_LEVELS == 118)//defesa
							{
								this.current_level = 118;
								planetaManager.TipoMissao = 0;
							}
						
							planetaManager.current_pay = planetaManager.snow3_2_PAY;
							planetaManager.Target = planetaManager.snow3_2_Target;
							planetaManager.Contractor = planetaManager.snow3_2_Contractor;
					}
					
					
					// Runs for every accepted contract, scripted or generated. The panel flag
					// drops and snow_to_room plays with the same 0.1 second StopAll cross-fade the
					// openers use.
					this.show_snow = false;
					anim_.CrossFade("snow_to_room", 0.1f, PlayMode.StopAll);
				}
				
			}else GUI.DrawTexture(new Rect(planetMpos.x + 325 + pselectX , planetMpos.y + 300 + pselectY, 140 + psizeX, 60 + psizeY), this.topButton);}else GUI.DrawTexture(new Rect(planetMpos.x + 325 + pselectX , planetMpos.y + 300 + pselectY, 140 + psizeX, 60 + psizeY), this.topButton);}
		
		//div
		//back
		if(Input.mousePosition.x > planetMpos.x + 325 + 168 + pselectX2 && Input.mousePosition.x < planetMpos.x + 325 + 168 + pselectX2 + 140 + psizeX){var Varat_ybot2 = Screen.height - Input.mousePosition.y;if(Varat_ybot2 >= planetMpos.y + 300 + pselectY2 && Varat_ybot2 <= planetMpos.y + 300 + 60 + pselectY2 + psizeY)
			{
				// Back is drawn on both tabs, whether or not a contract exists. Its box starts 168
				// px right of Accept's base, at x + 493 + pselectX2. It uses its own pselectX2 and
				// pselectY2 offsets but the shared psizeX and psizeY sizes.
				GUI.DrawTexture(new Rect(planetMpos.x + 325 + 168 + pselectX2 , planetMpos.y + 300 + pselectY2, 140 + psizeX, 60 + psizeY), this.topButton_over);
				// Left press only. Back clears show_snow and plays snow_to_room but writes nothing
				// to current_level or the cargo component.
				if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
				{
					this.mouse_clicked();
					this.show_snow = false;
					
					anim_.CrossFade("snow_to_room", 0.1f, PlayMode.StopAll);
				}
				
			}else GUI.DrawTexture(new Rect(planetMpos.x + 325 + 168 + pselectX2 , planetMpos.y + 300 + pselectY2, 140 + psizeX, 60 + psizeY), this.topButton);}else GUI.DrawTexture(new Rect(planetMpos.x + 325 + 168 + pselectX2 , planetMpos.y + 300 + pselectY2, 140 + psizeX, 60 + psizeY), this.topButton);
		
		//div
		
		if(Input.mousePosition.x > planetMpos.x + 257 + 47 + 158 && Input.mousePosition.x < planetMpos.x + 257 + 47 + 158 + 200){var Varat_ybot3 = Screen.height - Input.mousePosition.y;if(Varat_ybot3 >= planetMpos.y -328 + 9 + 16 + 6 && Varat_ybot3 <= planetMpos.y -328 + 9 + 16 + 6 + 42){
			// Hot spot over the Planet Info tab: x from +462 to +662, and flipped y from -297 to
			// -255. A press of any mouse button switches to page 1. The page itself is redrawn on
			// the next pass, but the button captions below already read the new value.
			if(Event.current.type == EventType.MouseDown)
			{
				this.mouse_clicked();
				guiTab_Option = 1;
			}
		}}
		
		// Hot spot over the Mission tab: x from +304 to +504, in the same vertical band. The two
		// boxes overlap from x + 462 to x + 504. A press there passes both tests, and because this
		// test runs second, the page ends at 0.
		if(Input.mousePosition.x > planetMpos.x + 304 && Input.mousePosition.x < planetMpos.x + 304 + 200){var Varat_ybot4 = Screen.height - Input.mousePosition.y;if(Varat_ybot4 >= planetMpos.y -328 + 9 + 16 + 6 && Varat_ybot4 <= planetMpos.y -328 + 9 + 16 + 6 + 42){
			if(Event.current.type == EventType.MouseDown)
			{
				this.mouse_clicked();
				guiTab_Option = 0;
			}
		}}
		
		
		
		// Button captions are drawn last so they appear over the button textures. ACCEPT at +(377,
		// 316) appears under the same d and tab conditions as the Accept button. BACK at +(623,
		// 316) appears whenever LANG is 0.
		GUI.skin.font = this.aFont12;
		if(LANG == 0)
		{
			if(d == 1 && guiTab_Option == 0)GUI.Label(new Rect(planetMpos.x + 311 + 55 + 11, planetMpos.y + 313 + 3, 300, 200), "ACCEPT");
			GUI.Label(new Rect(planetMpos.x + 311 + 55 + 170 + 87, planetMpos.y + 313 + 3, 300, 200), "BACK");
		}
		
	}
}
