/*
 * Four immediate-mode GUI routines for the hangar's equipment panel, one per squad class, each
 * drawn in the top-right corner of the screen. Each routine has two states driven by the shared
 * field show_Available_Weapons: at -1 it shows a single toggle button, and a left click on that
 * toggle sets it to 1; at any other value it shows a column of loadout rows. Clicking a row plays
 * a sound, collapses the list back to -1, calls HideAll, writes the row's number into both the
 * active squad prefab's tsquad.Type and squadID, then calls ShowSquad. While IN_TUTORIAL is
 * nonzero no hover or click is recognised and only the plain textures are drawn.
 */
using UnityEngine;
public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Loadout picker whose rows assign Type 1, 5 or 6. Like the other three routines it mixes drawing
/// with input checks, so it has to run inside Unity's GUI callback, where GUI.DrawTexture and
/// Event.current are valid.
/// </summary>
public  virtual void ShowEquipment_LightRecon()
{

	// The tab background is drawn first, so the buttons and labels drawn later in the same pass
	// appear on top of it.
	GUI.DrawTexture(new Rect(Screen.width-165,120,166,62),equipmentTab, ScaleMode.StretchToFill, true, 0);
		
		
		
		
		// showON records whether the toggle drew its highlighted texture in this pass, so that the
		// plain texture is drawn only when it did not. myy and cur_ai are scratch values reused by
		// every hit test below.
		var showON=0;
		float myy;
		tsquad cur_ai;
		// -1 means the list is collapsed and any other value shows the rows. Clicking the toggle
		// sets 1, and every row click sets -1 again.
		if (show_Available_Weapons== -1)
		{
			// Horizontal hit test against the toggle's 60-pixel span, from Screen.width-210 to
			// Screen.width-150 with both ends excluded. On a 1280-wide screen that is x strictly
			// between 1070 and 1130.
			if (Input.mousePosition.x > Screen.width-165-45 && Input.mousePosition.x < Screen.width-165-45+60 && IN_TUTORIAL==0 )
			{
				// Input.mousePosition counts y from the bottom of the screen while GUI rectangles
				// count from the top, so the value is flipped. On a 720-high screen a mouse y of
				// 570 gives myy 150, which falls inside the toggle's inclusive 125..177 band.
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 177)
				{
					showON=1;
			
					GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left_H, ScaleMode.StretchToFill, true, 0);
			
					// Only a left-button MouseDown event triggers the action. During other events
					// the highlighted texture is drawn without any change of state.
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							// Setting 1 has its effect on a later pass, because the else branch
							// holding the rows is not reached in this one.
							show_Available_Weapons=1;
							mouse_clicked();
						}
				}
			}
			// Exactly one of the two toggle textures is drawn per pass: the plain one whenever the
			// hover test failed, which includes the whole time a tutorial is running.
			if(showON==0)
			GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left, ScaleMode.StretchToFill, true, 0);
		}
		else
		{
			
			// GUIbutton plays the same role for each row that showON plays for the toggle. It is
			// cleared before every row, so one row's hover does not suppress another row's plain
			// texture.
			var GUIbutton=0;
			// The rows share a 156-pixel column from Screen.width-306 to Screen.width-150, which
			// is wider than the toggle and extends further left.
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				// The first row's band is 125..178 inclusive. Rows are drawn 52 pixels apart, each
				// 53 pixels high, at y 125, 177 and 229.
				if (myy >= 125 && myy <= 178)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						// A row can only be clicked while the rows are shown, so the sound and the
						// squad change never fire from the collapsed state.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							
			   				// The list is collapsed before the squad is updated, so the next pass
			   				// shows the toggle again instead of the rows.
			   				show_Available_Weapons=-1;
							HideAll();
						
							// mySquadPrefabs must have an entry at activeSquad_id, and that prefab
							// must carry a tsquad component. Otherwise the index, or the null
							// returned by GetComponent, makes the Type assignment throw.
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 1;
							// squadID is kept equal to the Type just written. ShowSquad runs only
							// after both are set, so the new choice is already in place when it is
							// called.
							squadID=1;
			   				ShowSquad();
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			// Loadout text is drawn after the row's texture, so it stays visible in both the plain
			// and the highlighted state. Labels without a LANG check appear in every language.
			GUI.Label(new Rect(Screen.width-165-125+17-16,140,538,164),"6x SMG");
		
		
		
		
		
		
		
		
			// Second row, which assigns Type 5. Its tutorial check sits in the vertical test
			// instead of the horizontal one, which blocks hover and click just the same.
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 )
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 177 && myy <= 230 && IN_TUTORIAL==0)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							
			   				show_Available_Weapons=-1;
							HideAll();
						
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 5;
							squadID=5;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			GUI.Label(new Rect(Screen.width-165-125+17-16,183,538,164),"3x SMG");
			// Drawn only when LANG is 0, so in other languages this row shows just its first line
			// of text.
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,198,538,164),"3x Laser Rifle");
		
		
		
		
		
		
		
			// Third row, which assigns Type 6 across the band 229..282.
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 )
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 229 && myy <= 282  && IN_TUTORIAL==0)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
			   				audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 6;
							squadID=6;
			   				ShowSquad();						
						}
				}
			}
			// The plain texture for the third row is drawn whenever it was not hovered, as for the
			// rows above.
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			GUI.Label(new Rect(Screen.width-165-125+17-16,234,538,164),"3x SMG");
			GUI.Label(new Rect(Screen.width-165-125+17-16,251,538,164),"3x Autorifle");
		}
		// The title label is drawn between setTitleColor and setWhite, after the toggle or the
		// rows, and only when LANG is 0.
		setTitleColor();		
			if (LANG==0) GUI.Label(new Rect(Screen.width-138+14+5,139,208,164),"Equipment");
		setWhite();		
	
}

/// <summary>
/// Uses the same two-state layout as ShowEquipment_LightRecon. Its rows assign Type 2, 3 and 8.
/// </summary>
public  virtual void ShowEquipment_LightTactical()
{

	GUI.DrawTexture(new Rect(Screen.width-165,120,166,62),equipmentTab, ScaleMode.StretchToFill, true, 0);

		
	var showON=0;
	float myy;
	tsquad cur_ai;
		if (show_Available_Weapons== -1)
		{
			if (Input.mousePosition.x > Screen.width-165-45 && Input.mousePosition.x < Screen.width-165-45+60  && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 177)
				{
					showON=1;
			
					GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left_H, ScaleMode.StretchToFill, true, 0);
			
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							show_Available_Weapons=1;
							mouse_clicked();
						}
				}
			}
			if(showON==0)
			GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left, ScaleMode.StretchToFill, true, 0);
		}
		else
		{
			
			var GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 178)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 2;
							squadID=2;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			// This label has no LANG check, so it is drawn in every language.
			GUI.Label(new Rect(Screen.width-165-125+17-16,140,538,164),"6x Autorifle");
		
		
		
		
		
		
		
		
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 177 && myy <= 230)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 3;
							squadID=3;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			// This row's only label depends on LANG being 0. In any other language the row shows
			// no text but still responds to hover and click.
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,191,538,164),"6x Laser Rifle");
		
		
		
		
		
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 229 && myy <= 282 && IN_TUTORIAL==0)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 8;
							squadID=8;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			GUI.Label(new Rect(Screen.width-165-125+17-16,234,538,164),"3x Autorifle");
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,251,538,164),"3x Laser Rifle");
		}	
		setTitleColor();
		if (LANG==0) GUI.Label(new Rect(Screen.width-138+14+5,139,208,164),"Equipment");
		setWhite();			
	
}


/// <summary>
/// Uses the same layout with only two rows, which assign Type 4 and 7. The rows branch closes
/// before the title is drawn.
/// </summary>
public  virtual void ShowEquipment_LightAssault()
{

	GUI.DrawTexture(new Rect(Screen.width-165,120,166,62),equipmentTab, ScaleMode.StretchToFill, true, 0);

		
		
	var showON=0;
	float myy;
	tsquad cur_ai;
		if (show_Available_Weapons== -1)
		{
			if (Input.mousePosition.x > Screen.width-165-45 && Input.mousePosition.x < Screen.width-165-45+60  && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 177)
				{
					showON=1;
			
					GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left_H, ScaleMode.StretchToFill, true, 0);
			
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							show_Available_Weapons=1;
							mouse_clicked();
						}
				}
			}
			if(showON==0)
			GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left, ScaleMode.StretchToFill, true, 0);
		}
		else
		{
			
			// First row of this routine, which assigns Type 4 across the band 125..178.
			var GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 178)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 4;
							squadID=4;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			// As with the laser row in ShowEquipment_LightTactical, this first row has no text
			// unless LANG is 0.
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,140,538,164),"6x Shotguns");
		
		
		
		
		
		
		
		
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 177 && myy <= 230)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 7;
							squadID=7;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			GUI.Label(new Rect(Screen.width-165-125+17-16,183,538,164),"3x SMG");
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,198,538,164),"3x Shotguns");			
	
}
		setTitleColor();		
			if (LANG==0)GUI.Label(new Rect(Screen.width-138+14+5,139,208,164),"Equipment");
		setWhite();		
}


/// <summary>
/// Uses the same layout extended to four rows, which assign Type 16 to 19 at y 125, 177, 229 and
/// 281. Every loadout label here requires LANG to be 0.
/// </summary>
public  virtual void ShowEquipment_TacticalHeavy()
{

	GUI.DrawTexture(new Rect(Screen.width-165,120,166,62),equipmentTab, ScaleMode.StretchToFill, true, 0);

		
		
	var showON=0;
	float myy;
	tsquad cur_ai;
	if (show_Available_Weapons== -1)
		{
			if (Input.mousePosition.x > Screen.width-165-45 && Input.mousePosition.x < Screen.width-165-45+60 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 177)
				{
					showON=1;
			
					GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left_H, ScaleMode.StretchToFill, true, 0);
			
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							show_Available_Weapons=1;
							mouse_clicked();
						}
				}
			}
			if(showON==0)
			GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52),equipment_left, ScaleMode.StretchToFill, true, 0);
		}
		else
		{
			
			var GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156  && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 125 && myy <= 178)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 16;
							squadID=16;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,140,538,164),"6x Storm Rifle");
		
		
		
		
		
		
		
		
			GUIbutton=0;
			// Second row, which assigns Type 17. Its band 177..230 continues the 52-pixel spacing
			// used by every routine.
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156 && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 177 && myy <= 230)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 17;
							squadID=17;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,183,538,164),"5x Storm Rifle");
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,198,538,164),"1x Laser Cannon");
		
		
		
		
		
		
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156  && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 229 && myy <= 282)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 18;
							squadID=18;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,234,538,164),"5x Storm Rifle");
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,251,538,164),"1x Chaingun");
					
			// Fourth row, found only in this routine. Its band 281..334 continues the same
			// spacing, so the column reaches y 334 and needs at least that much screen height to
			// be fully visible.
			GUIbutton=0;
			if (Input.mousePosition.x > Screen.width-165-125-16 && Input.mousePosition.x < Screen.width-165-125-16+156  && IN_TUTORIAL==0)
			{
				myy = Screen.height - Input.mousePosition.y;
				if (myy >= 281 && myy <= 334)
				{ 
						GUI.DrawTexture(new Rect(Screen.width-165-125-16,281,156,53),equip_weapons_infoH, ScaleMode.StretchToFill, true, 0);
			
						GUIbutton=1;
					
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
				
							show_Available_Weapons=-1;
							HideAll();
							cur_ai = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
			   				cur_ai.Type = 19;
							squadID=19;
			   				ShowSquad();						
						}
				}
			}
			if (GUIbutton==0)
				GUI.DrawTexture(new Rect(Screen.width-165-125-16,281,156,53),equip_weapons_info, ScaleMode.StretchToFill, true, 0);
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,286,538,164),"5x Storm Rifle");
			if (LANG==0) GUI.Label(new Rect(Screen.width-165-125+17-16,300,538,164),"1x RPG");
			
			}
		// Both states share the title drawing, which happens after either the toggle or the four
		// rows.
		setTitleColor();
			if (LANG==0) GUI.Label(new Rect(Screen.width-138+14+5,139,208,164),"Equipment");
		setWhite();
	
}




}
