/*
 * Draws the weapons branch of the active squad's skill tree with Unity's immediate-mode GUI and
 * turns left clicks on its slots into upgrade purchases. Each call reads the squad's tsquad
 * component once, draws every slot grey or coloured by its current level, and shows a tooltip for
 * the slot under the mouse. The tree runs weapon damage 1, then accuracy 1, then splits into an
 * upper line (critical chance 1, damage 2, critical chance 2, AP rounds) and a lower line (rate of
 * fire 1, accuracy 2, rate of fire 2, charged rounds); any upper step requires rate of fire 0 and
 * any lower step requires critical chance 0. A purchase sends the new level and then
 * "subTractPoint" to the squad object by SendMessage and raises matching undo flags; a refused
 * click starts the Play_gui_Error coroutine.
 */
using UnityEngine;
public partial class mainHangar : MonoBehaviour
	{
	/// <summary>
	/// Uses GUI calls and Event.current, so it runs inside Unity's OnGUI pass and repeats for each
	/// GUI event; slot state is re-read from the squad on every pass rather than cached here.
	/// </summary>
	public void WeaponsTraining()
		{
		int upgradePoints = 0;
		// The heading uses the larger font; everything after it in the panel switches back to
		// aFont12.
		GUI.skin.font = aFont16;
		
		// Every label in this panel is drawn only when LANG is 0, so with any other value the
		// slots appear without text.
		if (LANG==0)		GUI.Label (new Rect (450, 237, 248, 164), "Weapons Training");
		GUI.skin.font = aFont12;

		// The prefab at activeSquad_id must carry a tsquad component, because its fields are read
		// with no null check.
		tsquad tSquadScript = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof( tsquad));
        
		// The point count is copied once per call, and only one mouse-down event is handled per
		// call, so a single click spends at most one point.
		upgradePoints = tSquadScript.upgradePoints;
		
		// The arrow leading into the first slot is always drawn in colour because the root slot
		// has no prerequisite.
		GUI.DrawTexture (new Rect (324, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
	
		// The _BW texture marks a slot not yet bought; here a level of 0 means not bought.
		if (tSquadScript.we_weapon_damage == 0)
			GUI.DrawTexture (new Rect (348, 445, 60, 60), skill_Weapon_Damage_BW, ScaleMode.StretchToFill, true); 
				else
			GUI.DrawTexture (new Rect (348, 445, 60, 60), skill_Weapon_Damage, ScaleMode.StretchToFill, true); 
		if (LANG==0)		GUI.Label (new Rect (352, 504, 208, 164), "Weapon");
		if (LANG==0)		GUI.Label (new Rect (352, 516, 208, 164), "Damage");
		float y;
		// Input.mousePosition and GUI rectangles share a left origin, so x is compared directly;
		// the bounds are strict, leaving the edge columns 348 and 408 outside the slot.
		if (Input.mousePosition.x > 348 && Input.mousePosition.x < 408)
		{
			// Input.mousePosition counts y from the bottom of the screen while GUI rectangles
			// count from the top, so y is flipped: with Screen.height 768 and mouse y 300, y
			// becomes 468, inside 445 to 505.
			y = Screen.height - Input.mousePosition.y;
			if (y >= 445 && y <= 505)
			{
				GUI.DrawTexture (new Rect (348, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				// Title colour is applied only around the tooltip text, and setWhite afterwards
				// restores the shared GUI colour so later slots are not tinted.
				setTitleColor();
				// All tooltips share the area at 449,264; the slot rectangles do not overlap, so
				// at most one tooltip is drawn per pass.
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Enhancements and upgrades to the squad weaponry.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases weapon damage by 10%");
				setWhite();
				// Button is tested in a nested if here, so a right or middle mouse-down on this
				// slot plays the error sound, unlike the accuracy slot below where such a click
				// does nothing.
				if (Event.current.type == EventType.MouseDown)
					if (Event.current.button == 0 ) 
					{
					// The root slot needs only a spare point and damage still at 0; buying it
					// twice is refused with the error sound.
					if (upgradePoints > 0) {
						if (tSquadScript.we_weapon_damage == 0) {
							mouse_clicked();
							// SaveOriginalXP runs before any SendMessage changes the squad, so
							// whatever it captures reflects the state before this purchase.
							SaveOriginalXP();
							SlotUpgraded(348, 445);
							// The level is set before the point is subtracted; both messages go to
							// the squad GameObject, so any script on it with these method names
							// receives them.
							mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_damage", 1);
							mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
							// The per-skill undo flag together with undo_button records that this
							// purchase can be reverted.
							undo_Setweapon_damage = 1;
							undo_button = 1;
							} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
					} else 	StartCoroutine(Play_gui_Error()); 
				}
			}
		
		// The arrow after the first damage slot turns coloured as soon as damage is at least 1,
		// pointing the player to accuracy.
		if (tSquadScript.we_weapon_damage == 0) GUI.DrawTexture (new Rect (413, 461, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true); else GUI.DrawTexture (new Rect (413, 461, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
		
		// Accuracy level 0 keeps the slot grey; levels 1 and 2 both show colour here, since the
		// second accuracy slot is drawn separately below.
		if (tSquadScript.we_accuracy == 0)
			GUI.DrawTexture (new Rect (436, 445, 60, 60), skill_Accuracy_BW, ScaleMode.StretchToFill, true); 
				else
			GUI.DrawTexture (new Rect (436, 445, 60, 60), skill_Accuracy, ScaleMode.StretchToFill, true); 
			
		setBlueish();
		if (LANG==0)		GUI.Label (new Rect (436, 504, 208, 164), "Accuracy");
		setWhite();
		
		if (Input.mousePosition.x > 436 && Input.mousePosition.x < 496)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 445 && y <= 505)
			{
				GUI.DrawTexture (new Rect (436, 445, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Target practice in rotating environments.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases unit accuracy by 5%");
				setWhite();
				// Type and button are tested together, so a non-left mouse-down on this slot
				// produces no error sound.
				if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) //LEFT 
				{
				
				if (upgradePoints > 0) {
						if (tSquadScript.we_accuracy == 0) {
							// Accuracy 1 needs damage exactly 1; for example damage 0 with points
							// left still plays the error sound.
							if (tSquadScript.we_weapon_damage == 1) {
								mouse_clicked();
								SaveOriginalXP();
								SlotUpgraded(436, 445);
								mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_accuracy", 1);
								mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
								undo_Setweapon_accuracy = 1;
								undo_button = 1;
								} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
						} else 	StartCoroutine(Play_gui_Error()); 
					
					}		
				}
			}

		// The fork arrow is grey until accuracy is bought, plain while neither branch is chosen,
		// and points up or down once critical chance or rate of fire is taken; critical chance is
		// tested first, so it wins if both were ever non-zero.
		if (tSquadScript.we_accuracy == 0)
			GUI.DrawTexture (new Rect (502, 373, 50, 205), doubleArrow_BW, ScaleMode.StretchToFill, true); 
				else
					if (tSquadScript.we_critical_chance == 0 && tSquadScript.we_rate_fire == 0)
						GUI.DrawTexture (new Rect (502, 373, 50, 205), doubleArrow, ScaleMode.StretchToFill, true);
					else
						if (tSquadScript.we_critical_chance>=1) 
							GUI.DrawTexture (new Rect (502, 373, 50, 205), arrow_double_up, ScaleMode.StretchToFill, true);
						else
							if (tSquadScript.we_rate_fire>=1) 
                                GUI.DrawTexture(new Rect(502, 373, 50, 205), arrow_double_down, ScaleMode.StretchToFill, true);
		//CRITICAL CHANCE BUTTONS		
		if (tSquadScript.we_critical_chance == 0)
			{
			// Critical chance level 0 greys both the slot and the arrow leading on to damage 2.
			GUI.DrawTexture (new Rect (556, 361, 60, 60), skill_Critical_Chance_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (622, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
			}
				else
			{
			GUI.DrawTexture (new Rect (556, 361, 60, 60), skill_Critical_Chance, ScaleMode.StretchToFill, true); 
			GUI.DrawTexture (new Rect (622, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
			}
		// The two-line caption is split across rows 420 and 433 because each label is a separate
		// GUI.Label call.
		if (LANG==0)		GUI.Label (new Rect (562, 420, 208, 164), "Critical");
		if (LANG==0)		GUI.Label (new Rect (562, 433, 208, 164), "Chance");
		
		if (Input.mousePosition.x > 556 && Input.mousePosition.x < 616)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 361 && y <= 421)
			{
				GUI.DrawTexture (new Rect (556, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Marksman training in live action situations.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases the chance of a critical hit by 5%");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					// A mouse-down with any button other than left falls through to the outermost
					// else and plays the error sound.
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_critical_chance == 0)
							{
							// Critical chance 1 needs accuracy at least 1 and rate of fire 0; with
							// accuracy 1 and rate of fire 1 the click is refused because the lower
							// branch was taken.
							if (tSquadScript.we_accuracy >= 1)
								{
								if (tSquadScript.we_rate_fire == 0) {
									// SaveOriginalXP runs before mouse_clicked in the upper and
									// lower branches, the reverse of the two root slots; both
									// still come before the squad is changed.
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(556, 361);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_CriticalChance", 1);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_CriticalChance = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
						}
					}
				}

		// Damage 2 shares the damage field with the root slot, so this slot counts as bought only
		// at level 2 or above.
		if ( tSquadScript.we_weapon_damage <= 1)
			{
			GUI.DrawTexture (new Rect (645, 361, 60, 60), skill_Weapon_Damage_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (709, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
			}
				else
			{
			GUI.DrawTexture (new Rect (645, 361, 60, 60), skill_Weapon_Damage, ScaleMode.StretchToFill, true); 
			GUI.DrawTexture (new Rect (709, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
			}

		if (LANG==0)
		{
			setBlueish();
			GUI.Label (new Rect (649, 420, 208, 164), "Weapon");
			GUI.Label (new Rect (649, 433, 208, 164), "Damage");
			setWhite();
		}
		
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 361 && y <= 421)
			{
				GUI.DrawTexture (new Rect (645, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Enhancements and upgrades to the squad weaponry.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases weapon damage by 20%");
				setWhite();
				
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						// Damage 2 requires damage exactly 1, critical chance at least 1 and rate
						// of fire 0, so it can be bought only once along the upper path.
						if (tSquadScript.we_weapon_damage == 1)
							{
							if (tSquadScript.we_critical_chance >= 1)
								{
								if (tSquadScript.we_rate_fire == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(645, 361);
									// The same "Setweapon_damage" message as the root slot is sent
									// with level 2, and the separate undo_Setweapon_damage2 flag
									// keeps the two steps apart for undo.
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_damage", 2);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_damage2 = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
						}
					}
				}


		// The second critical chance slot lights only at level 2 or above of the shared critical
		// chance field.
		if (tSquadScript.we_critical_chance <= 1)
			{
			GUI.DrawTexture (new Rect (733, 361, 60, 60), skill_Critical_Chance_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (798, 378, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
			}
				else
			{
			GUI.DrawTexture (new Rect (733, 361, 60, 60), skill_Critical_Chance, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (798, 378, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
			}
		if (LANG==0)		GUI.Label (new Rect (739, 420, 208, 164), "Critical");
		if (LANG==0)		GUI.Label (new Rect (739, 433, 208, 164), "Chance");
		
		
		if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 361 && y <= 421)
			{
				GUI.DrawTexture (new Rect (733, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Marksman training in live action situations.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases the chance of a critical hit by 10%");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_critical_chance == 1)
							{
							// Critical chance 2 needs damage exactly 2, so the upper line must be
							// followed in order: critical chance 1, damage 2, then this slot.
							if (tSquadScript.we_weapon_damage == 2)
								{
								if (tSquadScript.we_rate_fire == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(733, 361);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_CriticalChance",2);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_CriticalChance2 = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
						}
					}
				}
		  	

		// The AP Rounds slot reuses the weapon damage textures rather than a texture of its own.
		if (tSquadScript.we_ap_rounds == 0)
			GUI.DrawTexture (new Rect (822, 361, 60, 60), skill_Weapon_Damage_BW, ScaleMode.StretchToFill, true);
				else
			GUI.DrawTexture (new Rect (822, 361, 60, 60), skill_Weapon_Damage, ScaleMode.StretchToFill, true); 
		
		setBlueish();
		if (LANG==0)		GUI.Label (new Rect (817, 420, 208, 164), "AP Rounds");
		setWhite();
		
		if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 361 && y <= 421)
			{
				GUI.DrawTexture (new Rect (822, 361, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Equips squad with armor-piercing rounds. ");
	   			// This tooltip line uses a wider 570 rectangle than the others so the longer
	   			// sentence fits on one row.
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 570, 164), "Infantry units attacked by AP rounds suffer a penalty of 30% in its armor rating.");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_ap_rounds == 0)
							{
							// AP rounds sit at the end of the upper line and need critical chance
							// exactly 2 with rate of fire still 0.
							if (tSquadScript.we_critical_chance == 2)
								{
								if (tSquadScript.we_rate_fire == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(822, 361);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_apRounds", 1);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_apRounds = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
						}
					}
				}



		// Rate of fire level 0 greys the first lower slot and the arrow leading on to accuracy 2.
		if (tSquadScript.we_rate_fire == 0)
			{
			GUI.DrawTexture (new Rect (556, 529, 60, 60), skill_Rate_of_Fire_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (622, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
			}
				else
			{
			GUI.DrawTexture (new Rect (556, 529, 60, 60), skill_Rate_of_Fire, ScaleMode.StretchToFill, true); 
			GUI.DrawTexture (new Rect (622, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
			}
		if (LANG==0)		GUI.Label (new Rect (570, 588, 208, 164), "Rate");
		if (LANG==0)		GUI.Label (new Rect (563, 601, 208, 164), "of Fire");
		
		if (Input.mousePosition.x > 556 && Input.mousePosition.x < 616)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 529 && y <= 589)
			{
				GUI.DrawTexture (new Rect (556, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Optimizations in the squad weaponry.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases each unit’s rate of fire by 5%");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_rate_fire == 0)
							{
							// Rate of fire 1 needs accuracy exactly 1, not at least 1, and
							// critical chance 0, so it is the entry point of the lower branch.
							if (tSquadScript.we_accuracy == 1)
						  		{
						  		if (tSquadScript.we_critical_chance == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(556, 529);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_RateFire",1);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_RateFire = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
		  				}
		  			}
		  		}
		  		
		  		
		// Accuracy 2 shares the accuracy field with the first accuracy slot, so it lights only at
		// level 2 or above.
		if (tSquadScript.we_accuracy <= 1)
			{
			GUI.DrawTexture (new Rect (645, 529, 60, 60), skill_Accuracy_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (709, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
			}
				else
			{
			GUI.DrawTexture (new Rect (645, 529, 60, 60), skill_Accuracy, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (709, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
			}
			
		setBlueish();
		if (LANG==0)		GUI.Label (new Rect (645, 588, 208, 164), "Accuracy");
		setWhite();
		
		if (Input.mousePosition.x > 645 && Input.mousePosition.x < 705)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 529 && y <= 589)
			{
				GUI.DrawTexture (new Rect (645, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Target practice in rotating environments.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases unit accuracy by 10%");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_accuracy == 1)
							{
							// Accuracy 2 needs rate of fire exactly 1; for example accuracy 1 with
							// rate of fire 0 is refused.
							if (tSquadScript.we_rate_fire == 1)
						  		{
						  		if (tSquadScript.we_critical_chance == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(645, 529);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_accuracy", 2);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_accuracy2 = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
		  				}
		  			}
				}

		// The second rate of fire slot lights only at level 2 or above of the shared field.
		if (tSquadScript.we_rate_fire <= 1)
			{
			GUI.DrawTexture (new Rect (733, 529, 60, 60), skill_Rate_of_Fire_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (798, 546, 20, 28), smallArrow_BW, ScaleMode.StretchToFill, true);
			}
				else
			{
			GUI.DrawTexture (new Rect (733, 529, 60, 60), skill_Rate_of_Fire, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (798, 546, 20, 28), smallArrow, ScaleMode.StretchToFill, true);
			}
		if (LANG==0)		GUI.Label (new Rect (747, 588, 208, 164), "Rate");
		if (LANG==0)		GUI.Label (new Rect (740, 601, 208, 164), "of Fire");
		
		if (Input.mousePosition.x > 733 && Input.mousePosition.x < 793)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 529 && y <= 589)
			{
				GUI.DrawTexture (new Rect (733, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Optimizations in the squad weaponry.");
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 308, 164), "Increases each unit’s rate of fire by 10%");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_rate_fire == 1)
							{
							// Rate of fire 2 needs accuracy exactly 2, enforcing the order rate of
							// fire 1, accuracy 2, then this slot.
							if (tSquadScript.we_accuracy == 2)
						  		{
						  		if (tSquadScript.we_critical_chance == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(733, 529);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_RateFire",2);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_RateFire2 = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
		  				}
		  			}
				}
		  		
		// Charged rounds is a single on/off step, grey while the field is 0.
		if (tSquadScript.we_charged_rounds == 0)
			GUI.DrawTexture (new Rect (822, 529, 60, 60), skill_Charged_Rounds_BW, ScaleMode.StretchToFill, true); 
				else
			GUI.DrawTexture (new Rect (822, 529, 60, 60), skill_Charged_Rounds, ScaleMode.StretchToFill, true); 
			
		if (LANG==0)
		{
			setBlueish();
			GUI.Label (new Rect (824, 588, 208, 164), "Charged");
			GUI.Label (new Rect (828, 601, 208, 164), "Rounds");
			setWhite();
		}
		
		if (Input.mousePosition.x > 822 && Input.mousePosition.x < 882)
		{
			y = Screen.height - Input.mousePosition.y;
			if (y >= 529 && y <= 589)
			{
				GUI.DrawTexture (new Rect (822, 529, 60, 60), mouseOver_skill, ScaleMode.StretchToFill, true);
				setTitleColor();
				if (LANG==0)	GUI.Label (new Rect (449, 264, 408, 164), "Equips squad with energy-charged rounds. ");
	   			// The charged rounds description is split over two label rows at 276 and 288
	   			// because it does not fit one rectangle.
	   			if (LANG==0)	GUI.Label (new Rect (449, 276, 540, 164), "Vehicles and structures attacked by charged rounds suffer a penalty of 20% ");
	   			if (LANG==0)	GUI.Label (new Rect (449, 288, 508, 164), "in its armor rating.");
				setWhite();
				if (Event.current.type == EventType.MouseDown) //LEFT 
					{
					if (Event.current.button == 0)
						{
						if (upgradePoints > 0) {
						if (tSquadScript.we_charged_rounds == 0)
							{
							// Charged rounds end the lower line and need rate of fire exactly 2
							// with critical chance still 0.
							if (tSquadScript.we_rate_fire == 2)
								{
								if (tSquadScript.we_critical_chance == 0) {
									SaveOriginalXP();
									mouse_clicked();
									SlotUpgraded(822, 529);
									mySquadPrefabs[activeSquad_id].SendMessage("Setweapon_setChargedRounds", 1);
									mySquadPrefabs[activeSquad_id].SendMessage("subTractPoint");
									undo_Setweapon_setChargedRound = 1;
									undo_button = 1;
									} else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error()); } else StartCoroutine(Play_gui_Error());
						}
					}
				}
			
		// Leaves the shared skin font at aFont12 for any GUI code that runs after this method in
		// the same pass.
		GUI.skin.font = aFont12;		
		}
	}
