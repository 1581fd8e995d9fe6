/*
 * Draws the Noctae Guard upgrade tree for the active squad with Unity's immediate-mode GUI, and
 * buys upgrades when a skill is clicked. Each call reads the squad's tsquad upgrade flags and
 * point count, then draws every skill icon in color if owned or in black-and-white if not.
 * Hovering a slot shows its description, and a left click checks the prerequisites. The tree runs
 * grenade launcher, range, then either shrapnel or plasma grenades, then targeting or camo-cloak,
 * then personal shields, then either fire load or electro shrapnel. A purchase saves the original
 * XP, plays the click, marks the slot, sends the upgrade and subTractPoint messages to the squad
 * object, and raises the matching undo flags.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour 
{
    /// <summary>
    /// Runs once per GUI event, so drawing and click handling happen together: the icons drawn in a
    /// call reflect the flags as they were at its start, and a click updates the squad only through
    /// messages.
    /// </summary>
    public virtual void  Noctae() 
	{
		
		
		// Holds the squad's available upgrade points for this call; every purchase branch requires
		// it to be above zero.
		var i = 0;	
		
	
				
		// The larger font is used only for the page title; the smaller one is set for all skill
		// labels and set again before returning.
		GUI.skin.font = aFont16;
		GUI.Label(new Rect(450,237,300,164), "Noctae Guard");
		
		GUI.skin.font = aFont12;
	
		
		tsquad mySquad;
		// The squad data comes from the tsquad component on the prefab at activeSquad_id; if that
		// prefab has no tsquad, the 'as' cast yields null and the first field read below throws.
		mySquad = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
		

		// Read once, so a purchase made in this call does not lower 'i' for later slots in the
		// same call.
		i = mySquad.upgradePoints;
		
		
		
		// The arrow leading into the first slot is always drawn in color, since the grenade
		// launcher has no prerequisite.
		GUI.DrawTexture(new Rect(324,461,20,28),smallArrow);
	
	
	
			
		// Upgrade flags are compared against 0 and 1: 0 draws the _BW icon, anything else the
		// colored one.
		if(mySquad.noctae_granade_launcher == 0)	GUI.DrawTexture(new Rect(348,445, 60,60),skill_Grenade_Launcher_BW);
		else GUI.DrawTexture(new Rect(348,445, 60,60),skill_Grenade_Launcher);
		// Skill names and descriptions are drawn only when LANG is 0; other values leave these
		// slots unlabeled.
		if(LANG == 0){
		GUI.Label(new Rect(352,504,208,164), "Grenade");
		GUI.Label(new Rect(349,516,208,164), "Launcher");
		}
		
		
		
		
		// Hover test: x must lie strictly between the slot's left edge and left + 60, the icon
		// width.
		if ( !(Input.mousePosition.x <= 348) )
		if ( !(Input.mousePosition.x >= 348+60) )
		{
		// Input.mousePosition counts y from the bottom of the screen while GUI rects count from
		// the top, so it is flipped. Example: on a 768-pixel-high screen a mouse y of 300 gives
		// 468, which lies in 445..505 and so is inside this slot.
		var mY = Screen.height - Input.mousePosition.y;
		if ( !(mY < 445) )
		if ( !(mY > 505) )
		{
			GUI.DrawTexture(new Rect(348,445, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){			
			GUI.Label(new Rect(449,264,608,164), "Equips the squad with K-82 grenade launchers.");
			GUI.Label(new Rect(449,276,608,164), "Squad is able to fire grenades over long distances.");
			}

			
			setWhite();
			
			
			// Only a left mouse-down acts. With no points the error sound plays, and a mouse-down
			// with another button also plays it (the trailing else belongs to the button test).
			// Hovering without clicking does nothing further.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(i > 0)
			{
				// Buying an owned skill plays the error sound instead of spending a point.
				if(mySquad.noctae_granade_launcher == 0)
				{
					
					
					// Every purchase branch calls SaveOriginalXP before sending any upgrade
					// message.
					SaveOriginalXP();
					
			this.mouse_clicked();
			SlotUpgraded(348,445);

					// Sends the skill message before subTractPoint. The squad's flag and point
					// count change only through these messages, and the next call reads them back
					// through mySquad.
					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_SetGrenadeLauncher");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					// Each skill raises its own undo flag along with the shared undo_button flag.
					undo_Noctae_SetGrenadeLauncher = 1;
					undo_button = 1;
				}
				else StartCoroutine(this.Play_gui_Error());
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			
			
			
		}
		}
		
		
		
		// The arrow from the launcher to Range is colored once the launcher is owned, showing that
		// Range is now reachable.
		if(mySquad.noctae_granade_launcher == 0)	GUI.DrawTexture(new Rect(413,461,20,28),smallArrow_BW);
		else GUI.DrawTexture(new Rect(413,461,20,28),smallArrow);
		
		
		// The Range label is drawn between setBlueish and setWhite; the description text below
		// uses setTitleColor instead.
		if(mySquad.noctae_range == 0)	GUI.DrawTexture(new Rect(436,445, 60,60),skill_Range_BW);
		else GUI.DrawTexture(new Rect(436,445, 60,60),skill_Range);
		
		setBlueish(); 
		if(LANG == 0) GUI.Label(new Rect(445,504,208,164), "Range");	
		setWhite();	
		
		
		
		
		if ( !(Input.mousePosition.x <= 436) )
		if ( !(Input.mousePosition.x >= 436+60) )
		{
		var mY2 = Screen.height - Input.mousePosition.y;
		if ( !(mY2 < 445) )
		if ( !(mY2 > 505) )
		{
			GUI.DrawTexture(new Rect(436,445, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Equips the grenade launchers with advanced range finders.");
			GUI.Label(new Rect(449,276,608,164), "Squad is able to fire grenades further.");
			}
			

			setWhite();
			
			
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(i > 0)
			{						
											
				// Range requires the grenade launcher. The first else plays the error sound when
				// Range is already owned, and the second when the launcher is missing.
				if(mySquad.noctae_granade_launcher == 1)
				if(mySquad.noctae_range ==0)
				{

					
					
					SaveOriginalXP();
					
			this.mouse_clicked();
			SlotUpgraded(436,445);
			
			
					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_SetRange");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_SetRange = 1;
					undo_button = 1;
					
					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
				
				
				
				
				
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		

		
		
		
		// The fork after Range: black-and-white until Range is owned, then pointing up for
		// shrapnel, down for plasma, or both ways while neither is chosen.
		if(mySquad.noctae_range == 0)		GUI.DrawTexture(new Rect(502,373, 50,205),doubleArrow_BW);
		else 
		{
			if(mySquad.noctae_shrapnel_grenades == 0 && mySquad.noctae_plasma_grenades == 0)
				GUI.DrawTexture(new Rect(502,373, 50,205),doubleArrow);
			else if (mySquad.noctae_shrapnel_grenades == 1)
				GUI.DrawTexture(new Rect(502,373, 50,205),arrow_double_up);
			else if (mySquad.noctae_plasma_grenades == 1)
				GUI.DrawTexture(new Rect(502,373, 50,205),arrow_double_down);
		}
		
		// The fork before fire load and electro shrapnel follows the same scheme, keyed on the
		// personal shields (noctae_fallback) flag.
		if(mySquad.noctae_fallback == 0)	GUI.DrawTexture(new Rect(829,373, 50,205),doubleArrow_BW);
		else 
		{
			if(mySquad.noctae_fire_load == 0 && mySquad.noctae_electro_shrapnel == 0)
				GUI.DrawTexture(new Rect(829,373, 50,205),doubleArrow);
			else if (mySquad.noctae_fire_load == 1)
				GUI.DrawTexture(new Rect(829,373, 50,205),arrow_double_up);
			else
				GUI.DrawTexture(new Rect(829,373, 50,205),arrow_double_down);
		}
	
		
		
		// The middle connector is colored once targeting or camo-cloak is owned, pointing up for
		// targeting and down for camo. Otherwise it stays black-and-white but still points toward
		// whichever grenade branch was chosen.
		if(mySquad.noctae_targeting_iv == 1 || mySquad.noctae_camo_cloak == 1 )
			if(mySquad.noctae_targeting_iv == 1)
				GUI.DrawTexture(new Rect(710,373, 50,205),doubleArrow2_up);
			else GUI.DrawTexture(new Rect(710,373, 50,205),doubleArrow2_down);
		else 
		{
			if(mySquad.noctae_shrapnel_grenades == 0 && mySquad.noctae_plasma_grenades == 0)
				GUI.DrawTexture(new Rect(710,373, 50,205),doubleArrow2_BW);
			else if (mySquad.noctae_shrapnel_grenades == 1)
				GUI.DrawTexture(new Rect(710,373, 50,205),doubleArrow2_BW_up);			
			else 
				GUI.DrawTexture(new Rect(710,373, 50,205),doubleArrow2_BW_down);
		}
		
	
		//-- R3 Row 1 --//
	
		if(mySquad.noctae_shrapnel_grenades == 0)	{GUI.DrawTexture(new Rect(556,361, 60,60),skill_Shrapnel_Grenades_BW); GUI.DrawTexture(new Rect(622,378,20,28),smallArrow_BW);}	else {GUI.DrawTexture(new Rect(556,361, 60,60),skill_Shrapnel_Grenades);GUI.DrawTexture(new Rect(622,378,20,28),smallArrow);}
		// Both label lines sit inside the braces, so LANG hides both of them.
		if(LANG == 0) {GUI.Label(new Rect(559,420,208,164), "Shrapnel");
		GUI.Label(new Rect(558,433,208,164), "Grenades");}
		
		// Each slot repeats the same hover, description and click pattern, with its own rect and
		// flags.
		if ( !(Input.mousePosition.x <= 556) )
		if ( !(Input.mousePosition.x >= 556+60) )
		{
		var mY3 = Screen.height - Input.mousePosition.y;
		if ( !(mY3 < 361) )
		if ( !(mY3 > 421) )
		{
			GUI.DrawTexture(new Rect(556,361, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Equips the squad with devastating shrapnel grenades.");
			GUI.Label(new Rect(449,276,608,164), "Increases the explosion damage versus infantry by 15%.");
			}
			
			setWhite();

			
			// Shrapnel and plasma exclude each other: owning plasma turns any click here into the
			// error sound, even before points are checked.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(mySquad.noctae_plasma_grenades == 0)
			if(i > 0)
			{
				
				// Shrapnel needs Range and must not be owned yet. Three further elses play the
				// error sound when there are no points, when plasma is owned, or when a non-left
				// button is pressed.
				if(mySquad.noctae_shrapnel_grenades == 0)
				if(mySquad.noctae_range == 1)
				{
					

					
					SaveOriginalXP();
					
			this.mouse_clicked();
			SlotUpgraded(556,361);
			
			

					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setShrapnel_Grenades");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setShrapnel_Grenades = 1;
					undo_button = 1;
					
					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
			
				
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
	

		//-- R3 Row 2 --//
	
		if(mySquad.noctae_targeting_iv == 0)		GUI.DrawTexture(new Rect(645,361, 60,60),skill_Targetting_IV_BW);
		else GUI.DrawTexture(new Rect(645,361, 60,60),skill_Targetting_IV);
		setBlueish(); 
		// The Targeting label is drawn whatever the value of LANG.
		GUI.Label(new Rect(642,420,208,164), "Targeting ");
		GUI.Label(new Rect(670,432,208,164), "VI");
		setWhite();
		
		
		if ( !(Input.mousePosition.x <= 645) )
		if ( !(Input.mousePosition.x >= 645+60) )
		{
		var mY4 = Screen.height - Input.mousePosition.y;
		if ( !(mY4 < 361) )
		if ( !(mY4 > 421) )
		{
			GUI.DrawTexture(new Rect(645,361, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Automated targeting system that greatly improves the soldier’s aim.");
			GUI.Label(new Rect(449,276,608,164), "Squad is able to fire to an area hidden by fog of war.");
			}			

			setWhite();
			
			
			// Targeting sits on the shrapnel branch: it refuses if plasma is owned and requires
			// shrapnel.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(mySquad.noctae_plasma_grenades == 0)
			if(i > 0)
			{
				if(mySquad.noctae_shrapnel_grenades == 1)
				if(mySquad.noctae_targeting_iv == 0)
				{
					

					
					SaveOriginalXP();
					
			this.mouse_clicked();
			SlotUpgraded(645,361);
			
			

					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setTargetting_IV");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setTargetting_IV = 1;
					undo_button = 1;
					
					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
				
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
		
		//-- R3 Row 3 --//
	
		if(mySquad.noctae_fallback == 0)	GUI.DrawTexture(new Rect(764,438, 60,60),skill_Fall_Back_BW);
		else GUI.DrawTexture(new Rect(764,438, 60,60),skill_Fall_Back);
		
		
		
		// These labels and the description belong to the slot driven by the noctae_fallback flag
		// and its messages.
		if(LANG == 0){
		GUI.Label(new Rect(764,497,208,164), "Personal");
		GUI.Label(new Rect(769,509,208,164), "Shields");
		}
		
		if ( !(Input.mousePosition.x <= 764) )
		if ( !(Input.mousePosition.x >= 764+60) )
		{
		var mY5 = Screen.height - Input.mousePosition.y;
		if ( !(mY5 < 438) )
		if ( !(mY5 > 498) )
		{
			GUI.DrawTexture(new Rect(764,438, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Equips the squad with personal deflector shields.");
			GUI.Label(new Rect(449,276,608,164), "Increases each unit’s armor by 20%.");
			}			
			
			setWhite();
			
			
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(i > 0)
			{
				// Personal shields opens from either middle skill, so both grenade branches lead
				// to it.
				if(mySquad.noctae_fallback == 0)
				if(mySquad.noctae_targeting_iv == 1 || mySquad.noctae_camo_cloak == 1 )
				{
					
					
					SaveOriginalXP();
					
			this.mouse_clicked();					
			SlotUpgraded(764,438);
			
		
					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setFallBack");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setFallBack = 1;
					undo_button = 1;
					
					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
		// Fire load shows no label text unless LANG is 0.
		if(mySquad.noctae_fire_load == 0)	GUI.DrawTexture(new Rect(883,361, 60,60),skill_Fire_Load_BW);
		else GUI.DrawTexture(new Rect(883,361, 60,60),skill_Fire_Load);
		
		setBlueish(); 
		if(LANG == 0) GUI.Label(new Rect(882,420,208,164), "Fire Load");
		setWhite();
		
		
		if ( !(Input.mousePosition.x <= 883) )
		if ( !(Input.mousePosition.x >= 883+60) )
		{
		var mY6 = Screen.height - Input.mousePosition.y;
		if ( !(mY6 < 361) )
		if ( !(mY6 > 421) )
		{
			GUI.DrawTexture(new Rect(883,361, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Equips the squad’s grenades with flammable fragments.");
			GUI.Label(new Rect(449,276,608,164), "Sets an area aflame for a few seconds, damaging everyone in the area.");
			}
			
			setWhite();

			
			// Fire load and electro shrapnel exclude each other, as the two grenade types do;
			// owning electro shrapnel blocks this click.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(mySquad.noctae_electro_shrapnel == 0)
			if(i > 0)
			{
				// Fire load requires personal shields.
				if(mySquad.noctae_fallback == 1)
				if(mySquad.noctae_fire_load == 0)
				{
					
					
					SaveOriginalXP();
					
			this.mouse_clicked();
			SlotUpgraded(883,361);
			
			

					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setFire_Load");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setFire_Load = 1;
					undo_button = 1;
					
					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
		
		
		//-- R4 Row 1 --//


		if(mySquad.noctae_plasma_grenades == 0)	{GUI.DrawTexture(new Rect(556,529, 60,60),skill_Plasma_Grenades_BW); GUI.DrawTexture(new Rect(622,546,20,28),smallArrow_BW);}	else {GUI.DrawTexture(new Rect(556,529, 60,60),skill_Plasma_Grenades);GUI.DrawTexture(new Rect(622,546,20,28),smallArrow);}
		if(LANG == 0){
		GUI.Label(new Rect(564,588,208,164), "Plasma");
		GUI.Label(new Rect(555,600,208,164), "Grenades");
		}
		
	
		if ( !(Input.mousePosition.x <= 556) )
		if ( !(Input.mousePosition.x >= 556+60) )
		{
		var mY7 = Screen.height - Input.mousePosition.y;
		if ( !(mY7 < 529) )
		if ( !(mY7 > 589) )
		{
			GUI.DrawTexture(new Rect(556,529, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Equips the squad with anti-armor plasma grenades.");
			GUI.Label(new Rect(449,276,608,164), "Increases the explosion damage versus armored units by 15%.");
			}
			
			setWhite();

			
			// Plasma refuses when shrapnel is owned, mirroring the shrapnel slot.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(mySquad.noctae_shrapnel_grenades == 0)
			if(i > 0)
			{
				// Plasma also hangs off Range, so after Range exactly one grenade type can be
				// bought.
				if(mySquad.noctae_plasma_grenades == 0)
				if(mySquad.noctae_range == 1)
				{
					
						SaveOriginalXP();
						
			this.mouse_clicked();
			SlotUpgraded(556,529);
			
			

					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setPlasma_Grenades");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setPlasma_Grenades = 1;
					undo_button = 1;

					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
				
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
		
		

		//-- R4 Row 2 --//


		if(mySquad.noctae_camo_cloak == 0)		GUI.DrawTexture(new Rect(645,529, 60,60),skill_Camo_Cloak_BW);
		else GUI.DrawTexture(new Rect(645,529, 60,60),skill_Camo_Cloak);
		
		setBlueish(); 
		if(LANG == 0) GUI.Label(new Rect(636,588,208,164), "Camo-Cloak");
		setWhite();
		
		if ( !(Input.mousePosition.x <= 645) )
		if ( !(Input.mousePosition.x >= 645+60) )
		{
		var mY8 = Screen.height - Input.mousePosition.y;
		if ( !(mY8 < 529) )
		if ( !(mY8 > 589) )
		{
			GUI.DrawTexture(new Rect(645,529, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Advanced camouflage cloak awarded to the Noctari stealth experts.");
			GUI.Label(new Rect(449,276,608,164), "Squad is cloaked when taking cover.");
			}			

			setWhite();
			
			
			// Camo-cloak sits on the plasma branch: it refuses if shrapnel is owned and requires
			// plasma.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(mySquad.noctae_shrapnel_grenades == 0)
			if(i > 0)
			{
				if(mySquad.noctae_plasma_grenades == 1)
				if(mySquad.noctae_camo_cloak == 0)
				{
			// Here mouse_clicked runs before SaveOriginalXP; both are done before the slot is
			// marked and the messages are sent.
			this.mouse_clicked();
			
					SaveOriginalXP();
					
			SlotUpgraded(645,529);
			
			
					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setCammoCloak");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setCammoCloak = 1;
					undo_button = 1;
					
					
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
				
				
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
		
		//-- R4 Row 3 --//
		
		
		if(mySquad.noctae_electro_shrapnel == 0)	GUI.DrawTexture(new Rect(883,529, 60,60),skill_Electro_Shrapnel_BW);
		else GUI.DrawTexture(new Rect(883,529, 60,60),skill_Electro_Shrapnel);
		// The color calls sit inside the LANG test along with the labels.
		if(LANG == 0)
		{
		setBlueish();
		GUI.Label(new Rect(887,588,208,164), "Electro");
		GUI.Label(new Rect(884,600,208,164), "Shrapnel");
		setWhite();
		}
		
		if ( !(Input.mousePosition.x <= 883) )
		if ( !(Input.mousePosition.x >= 883+60) )
		{
		var mY9 = Screen.height - Input.mousePosition.y;
		if ( !(mY9 < 529) )
		if ( !(mY9 > 589) )
		{
			GUI.DrawTexture(new Rect(883,529, 60,60),mouseOver_skill);
			
			//------- title colors -------//
			setTitleColor();
			
			if(LANG == 0){
			GUI.Label(new Rect(449,264,608,164), "Equips the squad’s grenades with electronic shrapnels.");
			GUI.Label(new Rect(449,276,608,164), "Explosion damages electronics & shields caught in the area.");
			}			
			
			setWhite();
			
			
			// Electro shrapnel refuses when fire load is owned, and it also requires personal
			// shields.
			if(Event.current.type == EventType.MouseDown)
			if(Event.current.button == 0)	
			if(mySquad.noctae_fire_load == 0)
			if(i > 0)
			{
				if(mySquad.noctae_electro_shrapnel == 0)
				if(mySquad.noctae_fallback == 1)
				{
			this.mouse_clicked();
			
					SaveOriginalXP();
					
			SlotUpgraded(883,529);			
			
			

					mySquadPrefabs[activeSquad_id].SendMessage("Noctae_setElectro_Shrapnel");
					mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
					undo_Noctae_setElectro_Shrapnel = 1;
					undo_button = 1;
				

				
				}
				else StartCoroutine(this.Play_gui_Error());
				else StartCoroutine(this.Play_gui_Error());
				
			}
			else 				// play ERROR SOUND NO XP
			{
				StartCoroutine(this.Play_gui_Error());
			}
			else StartCoroutine(this.Play_gui_Error());
			else StartCoroutine(this.Play_gui_Error());
			
			
		}
		}
		
		
		// Leaves the small font set when the page is done.
		GUI.skin.font = aFont12;
    }
}
