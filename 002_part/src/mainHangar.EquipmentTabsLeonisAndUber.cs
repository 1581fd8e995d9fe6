/*
 * Draws the hangar's Equipment tab for two unit kinds with Unity's immediate-mode GUI, switching
 * between a closed state with one button and an open column of weapon loadout panels. The shared
 * field show_Available_Weapons picks the state: at -1 only the button is shown, and a left click
 * on it sets the field to 1 and calls mouse_clicked. In the open state each panel is highlighted
 * under the mouse, and a left click writes that panel's code into the active squad's Type and into
 * squadID, calling HideAll before ShowSquad and setting the field back to -1. While IN_TUTORIAL is
 * nonzero no hover or click is handled, and the panels are drawn plain.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
	{

	/// <summary>
	/// Offers six loadouts with codes 36 to 41, top panel to bottom. Drawing, hover testing and
	/// click handling all happen in one call, and Event.current is only meaningful while Unity is
	/// processing a GUI event.
	/// </summary>
	public virtual void  ShowEquipment_Leonis (){
		
		// Tab background at the right screen edge; with Screen.width 1024 it spans x 859 to 1025
		// and y 120 to 182.
		GUI.DrawTexture(new Rect(Screen.width - 165,120,166,62),equipmentTab, ScaleMode.ScaleAndCrop, true);
		
		// Set to 1 once the highlighted texture has been drawn, so the plain texture after each
		// block is drawn only when it stays 0; it is reset before every element.
		int weaponsColor;
		float yyy;
		if(show_Available_Weapons==-1)
			{
			weaponsColor=0;
			
			// The button's hover range is strictly between Screen.width-210 and Screen.width-150,
			// which is the 60-pixel-wide button drawn at Screen.width-210.
			if(Input.mousePosition.x>Screen.width-165-45 && Input.mousePosition.x<Screen.width-165-45+60 && IN_TUTORIAL==0)
				{
				// Input.mousePosition counts y upward from the bottom while GUI rects count
				// downward from the top, so y is flipped; with Screen.height 768 and mouse y 620,
				// yyy is 148, inside the button's band of 125 to 177.
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=125 && yyy<=177)
					{
					weaponsColor=1;
					GUI.DrawTexture(new Rect(Screen.width - 165 - 45,125,60,52), equipment_left_H, ScaleMode.ScaleAndCrop, true);
				
					// Only a left-button press in the current event acts; hovering alone changes
					// just the texture.
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						// The else branch is not entered in this call, so the list first appears
						// on the next GUI pass.
						show_Available_Weapons=1;
						this.mouse_clicked();
						}
					}
				}
			// Drawn when the mouse is outside the button or a tutorial is running.
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-45,125,60,52), equipment_left, ScaleMode.ScaleAndCrop, true);
			}
		else
			{
			weaponsColor=0;
			// All panels share the x range Screen.width-306 to Screen.width-150; for width 1024
			// that is 718 to 874, which also covers the area of the closed-state button.
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				// Each panel's band runs from its top y to top plus 53, with tops at 125, 177,
				// 229, 280, 331 and 382.
				if(yyy>=125 && yyy<=178)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,125,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						// The handler plays the sound, closes the list, calls HideAll, then sets
						// the new code and calls ShowSquad, so the squad is shown again only after
						// everything is hidden.
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						// Resetting the field here does not stop the remaining panels from being
						// drawn and tested during this call; the closed state takes effect on the
						// next pass.
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						// The string overload of GetComponent returns a plain Component, so it is
						// cast to tsquad with as.
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						
						// The component's Type and the squadID field receive the same code, so
						// they stay in step.
						squad.Type=36;
						squadID=36;
						this.ShowSquad();
						}
					}
				}
			// Plain panel drawn when not hovered or when a tutorial is running.
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,125,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			// Label x is Screen.width-289, 17 pixels inside the panel's left edge; the 538 by 164
			// rect is larger than the panel, so the text is not confined to it.
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 132, 538, 164), "3x Chaingun");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 146, 538, 164), "3x RPG");
			
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=177 && yyy<=230)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,177,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						
						squad.Type=37;
						squadID=37;
						this.ShowSquad();
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,177,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 180, 538, 164), "3x Chaingun");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 195, 538, 164), "3x Siege Pistol");
			// The extra 9 pixels of offset plus leading spaces indent this line under the item
			// above it.
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+26-16, 206, 538, 164), "   Power Shield");
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=229 && yyy<=282)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,229,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						
						squad.Type=38;
						squadID=38;
						this.ShowSquad();
						
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,229,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 234, 538, 164), "3x Chaingun");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 251, 538, 164), "3x Storm Rifle");
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=280 && yyy<=333)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,280,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						
						squad.Type=39;
						squadID=39;
						this.ShowSquad();
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,280,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 285, 538, 164), "3x Storm Rifle");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 302, 538, 164), "3x RPG");
			
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=331 && yyy<=384)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,331,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						
						squad.Type=40;
						squadID=40;
						this.ShowSquad();
						
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,331,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			// A single-line entry sits 13 pixels below its panel top, against about 5 for two-line
			// entries, which centres it in the 53-pixel panel.
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 344, 538, 164), "6x Storm Rifle");
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				// The lowest band ends at y 435, so on a screen shorter than that, part of this
				// panel is off screen.
				if(yyy>=382 && yyy<=435)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,382,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						squad.Type=41;
						squadID=41;
						this.ShowSquad();
						
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,382,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 392, 538, 164), "6x Siege Pistol");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+26-16, 403, 538, 164), "   Power Shield");
			
			
			}
		
		// The title is drawn after the panels, between setTitleColor and setWhite, and goes over
		// the tab texture drawn at the top of the method.
		setTitleColor();
		if (LANG == 0) GUI.Label(new Rect(Screen.width-138+14+5, 139, 208, 164), "Equipment");
		setWhite();
		
	
	}
	/// <summary>
	/// Uses the same layout and click flow as ShowEquipment_Leonis with five loadouts coded 57 to
	/// 61, so its bands stop at y 384.
	/// </summary>
	public virtual void  ShowEquipment_Uber (){
		
		GUI.DrawTexture(new Rect(Screen.width - 165,120,166,62),equipmentTab, ScaleMode.ScaleAndCrop, true);
		
		int weaponsColor;
		float yyy;
		if(show_Available_Weapons==-1)
			{
			weaponsColor=0;
			
			// Same button range as above: strictly between Screen.width-210 and Screen.width-150,
			// and y 125 to 177 after the flip.
			if(Input.mousePosition.x>Screen.width-165-45 && Input.mousePosition.x<Screen.width-165-45+60 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=125 && yyy<=177)
					{
					weaponsColor=1;
					GUI.DrawTexture(new Rect(Screen.width - 165 - 45,125,60,52), equipment_left_H, ScaleMode.ScaleAndCrop, true);
				
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						// As in the other method, the list is first drawn on the following GUI
						// pass.
						show_Available_Weapons=1;
						this.mouse_clicked();
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-45,125,60,52), equipment_left, ScaleMode.ScaleAndCrop, true);
			}
		else
			{
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=125 && yyy<=178)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,125,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						// Codes in this list run from 57 for the top panel to 61 for the bottom
						// one.
						squad.Type=57;
						squadID=57;
						this.ShowSquad();
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,125,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 132, 538, 164), "3x Chaingun");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 146, 538, 164), "3x RPG");
			
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=177 && yyy<=230)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,177,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						// The second panel, at y 177 to 230, maps to 58.
						squad.Type=58;
						squadID=58;
						this.ShowSquad();
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,177,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 183, 538, 164), "3x Striker Auto.");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 198, 538, 164), "3x RPG");
			
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=229 && yyy<=282)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,229,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						// The third panel, at y 229 to 282, maps to 59.
						squad.Type=59;
						squadID=59;
						this.ShowSquad();
						
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,229,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 234, 538, 164), "4x Striker Auto.");
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 251, 538, 164), "2x Chaingun");
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=280 && yyy<=333)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,280,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						
						
						squad.Type=60;
						squadID=60;
						this.ShowSquad();
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,280,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			// A one-line entry, placed 13 pixels below the panel top at 280.
			if (LANG == 0) GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 293, 538, 164), "6x Chaingun");
			
			
			weaponsColor=0;
			if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156 && IN_TUTORIAL==0)
				{
				yyy = Screen.height - Input.mousePosition.y;
			
				if(yyy>=331 && yyy<=384)
					{
					
					GUI.DrawTexture(new Rect(Screen.width - 165-125-16,331,156,53), equip_weapons_infoH, ScaleMode.ScaleAndCrop, true);
					weaponsColor=1;
					if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
						audio.PlayOneShot(PlatoonEquipWeapons,sfx_volume);
						show_Available_Weapons = -1;
						
						this.HideAll();
						
						var squad = mySquadPrefabs[activeSquad_id].GetComponent("tsquad") as tsquad;
						// The bottom panel, at y 331 to 384, maps to 61; nothing is tested below
						// this band in this method.
						squad.Type=61;
						squadID=61;
						this.ShowSquad();
						
						
						
						}
					}
				}
			if(weaponsColor==0)
				GUI.DrawTexture(new Rect(Screen.width - 165-125-16,331,156,53), equip_weapons_info, ScaleMode.ScaleAndCrop, true);
			
			GUI.Label(new Rect(Screen.width - 165 - 125+17-16, 344, 538, 164), "6x Striker Auto.");
			
			}
		
		// Same title step as in ShowEquipment_Leonis, drawn last so it sits over the tab
		// background.
		setTitleColor();
		if (LANG == 0) GUI.Label(new Rect(Screen.width-138+14+5, 139, 208, 164), "Equipment");
		setWhite();
		
	
	}


}
