/*
 * Draws the right-hand equipment tab of the hangar screen for three squad categories, using
 * Unity's immediate-mode GUI, so each method runs once per GUI event and redraws everything each
 * time. All three share one pattern. While show_Available_Weapons is -1, only a small arrow button
 * is shown, and clicking it sets the field to 1. Otherwise a column of 156x53 loadout slots is
 * listed, each tested for hover with Input.mousePosition. Clicking a slot collapses the list,
 * calls HideAll, writes one type code into both the active squad prefab's tsquad.Type and squadID,
 * and then calls ShowSquad.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Six loadout slots that write type codes 30 to 35, stacked at y 125, 177, 229, 280, 331 and
    /// 382.
    /// </summary>
    virtual public void ShowEquipment_ELC()
	{
		// The tab background is drawn first so the arrow, slots and labels that follow are layered
		// on top of it.
		GUI.DrawTexture(new Rect(Screen.width - 165, 120, 166, 62), equipmentTab);
		
		// x is a hover flag that is reset before each button; the plain texture is drawn only
		// while it is still 0, so a button never shows both its normal and highlighted image.
		var x = 0;
		float tmp_y;
		tsquad tmp_script;
		
		// In these methods -1 means collapsed, and any other value shows the slot list; only 1 is
		// ever written here to open it.
		if(show_Available_Weapons == -1)
		{
			// The horizontal bounds are exclusive. With Screen.width 1024 the arrow spans 814 to
			// 874 (1024-165-45 = 814, plus 60), so x = 814 or 874 does not count as hover. While
			// IN_TUTORIAL is nonzero, hover and click are both skipped and only the plain arrow
			// appears.
			if(Input.mousePosition.x > Screen.width - 165 - 45)
				if(Input.mousePosition.x < Screen.width - 165 - 45 + 60)
					if(IN_TUTORIAL == 0)
					{
						// Input.mousePosition has its origin at the bottom left, while GUI rects
						// start at the top left, so y is flipped. With height 768 and mouse y 600,
						// tmp_y = 168, which lies inside 125..177.
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 125)
							if(tmp_y <= 125 + 52)
							{
								x = 1;
								
								GUI.DrawTexture(new Rect(Screen.width - 165 - 45, 125, 60, 52), equipment_left_H);
								// The highlight is drawn during the Repaint event, but the click
								// is only seen in the MouseDown event of the left button, so both
								// checks sit in the same hover block.
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									// Opening the list uses mouse_clicked for feedback, whereas
									// slot clicks play PlatoonEquipWeapons directly.
									show_Available_Weapons = 1;
									mouse_clicked();
								}
							}
					}
					
			// If the cursor is outside the arrow or a tutorial is running, the normal arrow
			// texture is drawn instead.
			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 45, 125, 60, 52), equipment_left);
		}
		else
		{
			x = 0;
			
			// The slot column starts 306 px left of the right edge and is 156 wide; with width
			// 1024 that is 718 to 874 exclusive, which also covers where the arrow sat.
			if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 125)
							if(tmp_y <= 125 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 125, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									// The steps on selection run in a fixed order: sound, collapse
									// the list, HideAll, set the type on the squad, then
									// ShowSquad, which runs last so that Type and squadID already
									// hold the new code.
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;	
									HideAll();
		
			    					// The squad at activeSquad_id in mySquadPrefabs must carry a
			    					// tsquad component; if GetComponent returns null, the Type
			    					// assignment throws a NullReferenceException.
			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					// Type and squadID always receive the same code, here 30 for
			    					// the first slot.
			    					tmp_script.Type = 30;						
    								squadID = 30;					    		
						    		ShowSquad();										    								
								}
							}
					}
					
			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 125, 156, 53), equip_weapons_info);

			// These loadout lines are drawn only when LANG is 0, so in other languages the slot
			// shows its frame with no text.
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 132, 538, 164), "2x Force Staff");
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 146, 538, 164), "4x RPG");
				
		    // The second slot sits 52 px below the first, at y 177, with the same column and the
		    // same click sequence, writing code 31.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125- 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 177)
							if(tmp_y <= 177 +  53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 177, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					tmp_script.Type = 31;						
    								squadID = 31;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 177, 156, 53), equip_weapons_info);
			// This line has no LANG check, so it appears in every language, unlike the line below
			// it.
			GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 183, 538, 164), "4x Autorifle");
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 198, 538, 164), "2x Force Staff");

		    // The third slot, at y 229, writes code 32.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 229)
							if(tmp_y <= 229 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 229, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					tmp_script.Type = 32;						
    								squadID = 32;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 229, 156, 53), equip_weapons_info);
			// Drawn in every language; the second line of this slot depends on LANG.
			GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 234, 538, 164), "2x Autorifle");
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 251, 538, 164), "4x RPG");

		    // The fourth slot, at y 280, writes code 33.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 280)
							if(tmp_y <= 280 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 280, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					tmp_script.Type = 33;						
    								squadID = 33;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 280, 156, 53), equip_weapons_info);
			// Both lines of this slot are LANG 0 only.
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 285, 538, 164), "4x Force Staff");
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 302, 538, 164), "2x RPG");
				

		    // The fifth slot, at y 331, writes code 34.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 331)
							if(tmp_y <= 331 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 331, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					tmp_script.Type = 34;						
    								squadID = 34;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 331, 156, 53), equip_weapons_info);
			// This slot has a single line placed 13 px below the slot top instead of the 5 to 6 px
			// used for the first of two lines, and it is drawn in every language.
			GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 344, 538, 164), "6x Autorifle");

		    // The sixth and last slot, at y 382, writes code 35.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 382)
							if(tmp_y <= 382 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 382, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					tmp_script.Type = 35;						
    								squadID = 35;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 382, 156, 53), equip_weapons_info);
			// LANG 0 only, so in other languages this slot is an empty frame.
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 395, 538, 164), "6x Force Staff");
		}
				
		// The title is drawn in both states and after the buttons so it stays on top.
		// setTitleColor changes the GUI colour and setWhite restores it, so later GUI drawing is
		// not tinted.
		setTitleColor();
		if(LANG == 0)
			GUI.Label(new Rect(Screen.width - 138 + 14 + 5, 139, 208, 164), "Equipment");
		setWhite();
	}
		

    /// <summary>
    /// The same layout with three slots, writing type codes 20, 21 and 22 at y 125, 177 and 229.
    /// </summary>
    virtual public void  ShowEquipment_SupportHeavy() {
        GUI.DrawTexture(new Rect(Screen.width - 165, 120, 166, 62), equipmentTab);

        var x = 0;
        float tmp_y;
        tsquad tmp_script;

        // The same collapsed-state arrow as in the other methods; a left click during MouseDown
        // opens the list unless IN_TUTORIAL is nonzero.
        if (show_Available_Weapons == -1) {
            if (Input.mousePosition.x > Screen.width - 165 - 45)
                if (Input.mousePosition.x < Screen.width - 165 - 45 + 60)
                    if (IN_TUTORIAL == 0) {
                        // tmp_y is measured from the top of the screen to match the GUI rect
                        // coordinates.
                        tmp_y = Screen.height - Input.mousePosition.y;
                        if (tmp_y >= 125)
                            if (tmp_y <= 125 + 52) {
                                x = 1;

                                GUI.DrawTexture(new Rect(Screen.width - 165 - 45, 125, 60, 52), equipment_left_H);
                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    show_Available_Weapons = 1;
                                    mouse_clicked();
                                }
                            }
                    }

            if (x == 0)
                GUI.DrawTexture(new Rect(Screen.width - 165 - 45, 125, 60, 52), equipment_left);
        }
        else {
            // The first slot spans tmp_y 125 to 178 inclusive and writes code 20.
            x = 0;
            if (Input.mousePosition.x > Screen.width - 165 - 125 - 16)
                if (Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
                    if (IN_TUTORIAL == 0) {
                        tmp_y = Screen.height - Input.mousePosition.y;
                        if (tmp_y >= 125)
                            if (tmp_y <= 125 + 53) {
                                GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 125, 156, 53), equip_weapons_infoH);
                                x = 1;

                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
                                    show_Available_Weapons = -1;
                                    HideAll();

                                    // The chosen squad is the prefab at activeSquad_id; its
                                    // tsquad.Type and squadID are kept equal.
                                    tmp_script = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
                                    tmp_script.Type = 20;
                                    squadID = 20;
                                    ShowSquad();
                                }
                            }
                    }

            if (x == 0)
                GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 125, 156, 53), equip_weapons_info);

            // In this method every loadout label is limited to LANG 0, so no slot text appears in
            // other languages.
            if (LANG == 0)
                GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 132, 538, 164), "2x Storm Rifle");
            if (LANG == 0)
                GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 146, 538, 164), "4x Laser Cannon");
            // The second slot, at y 177, writes code 21.
            x = 0;
            if (Input.mousePosition.x > Screen.width - 165 - 125 - 16)
                if (Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
                    if (IN_TUTORIAL == 0) {
                        tmp_y = Screen.height - Input.mousePosition.y;
                        if (tmp_y >= 177)
                            if (tmp_y <= 177 + 53) {
                                GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 177, 156, 53), equip_weapons_infoH);
                                x = 1;

                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
                                    show_Available_Weapons = -1;
                                    HideAll();

                                    tmp_script = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
                                    tmp_script.Type = 21;
                                    squadID = 21;
                                    ShowSquad();
                                }
                            }
                    }

            if (x == 0)
                GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 177, 156, 53), equip_weapons_info);
            if (LANG == 0)
                GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 183, 538, 164), "2x Storm Rifle");
            if (LANG == 0)
                GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 198, 538, 164), "4x Chaingun");

            // The third slot, at y 229, writes code 22; this is the last one, so the list ends
            // lower than in the ELC variant.
            x = 0;
            if (Input.mousePosition.x > Screen.width - 165 - 125 - 16)
                if (Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
                    if (IN_TUTORIAL == 0) {
                        tmp_y = Screen.height - Input.mousePosition.y;
                        if (tmp_y >= 229)
                            if (tmp_y <= 229 + 53) {
                                GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 229, 156, 53), equip_weapons_infoH);
                                x = 1;

                                if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
                                    audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
                                    show_Available_Weapons = -1;
                                    HideAll();

                                    tmp_script = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
                                    tmp_script.Type = 22;
                                    squadID = 22;
                                    ShowSquad();
                                }
                            }
                    }

            if (x == 0)
                GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 229, 156, 53), equip_weapons_info);
            if (LANG == 0)
                GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 234, 538, 164), "2x Storm Rifle");
            if (LANG == 0)
                GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 251, 538, 164), "4x RPG");
        }

        // The heading colour is applied only around the title label and restored with setWhite
        // afterwards.
        setTitleColor();
        if (LANG == 0)
            GUI.Label(new Rect(Screen.width - 138 + 14 + 5, 139, 208, 164), "Equipment");
        setWhite();
    }

	
	/// <summary>
	/// Three slots writing codes 9, 10 and 12 at y 125, 177 and 229; code 11 is not offered by this
	/// method.
	/// </summary>
	virtual public void ShowEquipment_MediumTactical()
	{
		GUI.DrawTexture(new Rect(Screen.width - 165, 120, 166, 62), equipmentTab);
		
		var x = 0;
		float tmp_y;
		tsquad tmp_script;
		
		// -1 shows only the arrow; clicking it sets 1 and calls mouse_clicked.
		if(show_Available_Weapons == -1)
		{
			if(Input.mousePosition.x > Screen.width - 165 - 45)
				if(Input.mousePosition.x < Screen.width - 165 - 45 + 60)
					if(IN_TUTORIAL == 0)
					{
						// With height 768 and mouse y 650, tmp_y is 118, below 125, so the arrow
						// is not highlighted.
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 125)
							if(tmp_y <= 125 + 52)
							{
								x = 1;
								
								GUI.DrawTexture(new Rect(Screen.width - 165 - 45, 125, 60, 52), equipment_left_H);
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									show_Available_Weapons = 1;
									mouse_clicked();
								}
							}
					}
					
			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 45, 125, 60, 52), equipment_left);
		}
		else
		{
			x = 0;
			
			// The first slot writes code 9; highlight and click require the cursor to be inside
			// the 156x53 rect and IN_TUTORIAL to be 0.
			if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 125)
							if(tmp_y <= 125 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 125, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;	
									HideAll();
		
			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					// Type and squadID both become 9 before ShowSquad runs.
			    					tmp_script.Type = 9;						
    								squadID = 9;					    		
						    		ShowSquad();										    								
								}
							}
					}
					
			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 125, 156, 53), equip_weapons_info);
				
			// This single-line label sits 15 px below the slot top and has no LANG check, so it is
			// shown in every language.
			GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 140, 538, 164), "6x Autorifle");
			
		    // The second slot, at y 177, writes code 10.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125- 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 177)
							if(tmp_y <= 177 +  53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 177, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					// Code 10 goes to the tsquad of the active squad prefab and to
			    					// squadID.
			    					tmp_script.Type = 10;						
    								squadID = 10;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 177, 156, 53), equip_weapons_info);
				
			// LANG 0 only.
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 191, 538, 164), "6x Laser Rifle");
			
		    // The third slot, at y 229, writes code 12, skipping 11.
		    x = 0;
		    if(Input.mousePosition.x > Screen.width - 165 - 125 - 16)
				if(Input.mousePosition.x < Screen.width - 165 - 125 - 16 + 156)
					if(IN_TUTORIAL == 0)
					{
						tmp_y = Screen.height - Input.mousePosition.y;
						if(tmp_y >= 229)
							if(tmp_y <= 229 + 53)
							{
								GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 229, 156, 53), equip_weapons_infoH);
								x = 1;
								
								if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
								{
									audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
									show_Available_Weapons = -1;
									HideAll();

			    					tmp_script = mySquadPrefabs[	activeSquad_id].GetComponent<tsquad>();
			    					tmp_script.Type = 12;						
    								squadID = 12;					    		
						    		ShowSquad();									    								
								}
							}
					}

			if(x == 0)
				GUI.DrawTexture(new Rect(Screen.width - 165 - 125 - 16, 229, 156, 53), equip_weapons_info);
			
			// The first of the two lines is drawn in every language; the second needs LANG 0.
			GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 234, 538, 164), "3x Autorifle");
			if(LANG == 0)
				GUI.Label(new Rect(Screen.width - 165 - 125 + 17 - 16, 251, 538, 164), "3x Laser Rifle");
		}
				
		// The title is drawn last in both states, between the colour switch and the reset to
		// white.
		setTitleColor();
		if(LANG == 0)
			GUI.Label(new Rect(Screen.width - 138 + 14 + 5, 139, 208, 164), "Equipment");
		setWhite();
	}
}
