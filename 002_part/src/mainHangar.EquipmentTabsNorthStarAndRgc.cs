/*
 * Draws the equipment tab of the hangar screen and lets the player pick a weapon loadout for the
 * active squad, for two factions that share one layout. Each method runs once per GUI pass and
 * checks hover and clicks against the raw mouse position rather than IMGUI buttons. The shared
 * field show_Available_Weapons decides what is drawn: -1 shows a single collapsed button, and any
 * other value shows the list of loadout rows. Clicking the collapsed button sets it to 1. Choosing
 * a row sets it back to -1, writes a loadout code into the squad's tsquad component and into
 * squadID, and then calls HideAll and ShowSquad.
 */
using UnityEngine;


public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Draws the NorthStar equipment tab, which has five loadout rows with codes 42 to 46 from top to
/// bottom.
/// </summary>
public virtual void ShowEquipment_NorthStar () 
{
	// The tab backdrop is drawn first so that the buttons and labels drawn later sit on top of it.
	GUI.DrawTexture(new Rect(Screen.width-165,120,166,62), equipmentTab, ScaleMode.StretchToFill, true);
	int overButton= 0;
	// A value of -1 means the list is collapsed, so only the small button that opens it is drawn.
	if(show_Available_Weapons==-1)
	{
		// The button spans Screen.width-210 to Screen.width-150, both ends excluded. On a screen
		// 1024 pixels wide, that is x from 814 to 874.
		if(Input.mousePosition.x>Screen.width-165-45 && Input.mousePosition.x<Screen.width-165-45+60)
		{
			// During the tutorial, hover and clicks are ignored here, and the button keeps its
			// normal texture.
			if(IN_TUTORIAL==0)
			{
				// Input.mousePosition counts y from the bottom of the screen and GUI rectangles
				// count from the top, so the value is flipped. On a screen 768 pixels high, a
				// mouse y of 600 gives GM 168, which lies inside the 125 to 177 band.
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=125 && GM<=177)
				{
					overButton= 1;
					GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52), equipment_left_H, ScaleMode.StretchToFill, true);
					// Event.current is checked as well as position, so a click takes effect only
					// on the mouse-down event of a pass, not on every repaint while the cursor
					// hovers.
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							// Any value other than -1 opens the list, which takes effect on the
							// next GUI pass.
							show_Available_Weapons= 1;
							mouse_clicked ();
						}
					}
				}
			}
		}
		// Only when no highlight was drawn does the normal texture fill the same rectangle, so the
		// two never overlap.
		if(overButton==0)
			GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52), equipment_left, ScaleMode.StretchToFill, true);
	}
	else
	{
		// buttonOvered tracks whether the current row drew its highlight, and it is reset before
		// each row.
		int buttonOvered;
		buttonOvered= 0;
		// All rows share one x band from Screen.width-306 to Screen.width-150. On a screen 1024
		// pixels wide, that is 718 to 874.
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				// Rows are 53 pixels tall and start at y 125, 177, 229, 280 and 331, so each row
				// tests its own band of GM.
				if(GM>=125 && GM<=178)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							// The order matters. The sound plays, the list collapses, HideAll
							// runs, and then the new code is written before ShowSquad reads it.
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							// This assumes activeSquad_id indexes a prefab in mySquadPrefabs that
							// carries a tsquad component, and the cast applies to whatever
							// GetComponent returns.
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							// The code goes into both the component and squadID, so both stay
							// consistent before ShowSquad.
							GM2.Type=42;
							squadID= 42;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// The first line of a row's text is always drawn. The second line appears only when LANG
		// is 0.
		GUI.Label(new Rect(Screen.width-165-125+17-16,132,538,164), "4x Autorifle");
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,146,538,164), "2x Hellgun");
		
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=177 && GM<=230)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=43;
							squadID= 43;
							ShowSquad();
						}
					}
					
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165-125+17-16,183,538,164), "4x Autorifle");
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,198,538,164), "2x RPG");
		
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=229 && GM<=282)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=44;
							squadID= 44;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// In this row, both lines of text depend on LANG being 0, so nothing is drawn beneath the
		// button for other values.
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,234,538,164), "4x RPG");
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,251,538,164), "2x Hellgun");
		
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=280 && GM<=333)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,280,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=45;
							squadID= 45;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,280,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165-125+17-16,285,538,164), "4x Autorifle");
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,302,538,164), "2x RPG");
		// The fifth row starts at y 331, which is 51 pixels below the fourth row rather than 52.
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=331 && GM<=384)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,331,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=46;
							squadID= 46;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,331,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// This row has a single line of text, and it is drawn whatever LANG is.
		GUI.Label(new Rect(Screen.width-165-125+17-16,344,538,164), "6x Autorifle");
	}
	// setTitleColor and setWhite bracket the title, so any text drawn after this method returns
	// goes back to white.
	setTitleColor();
	if(LANG==0)
		GUI.Label(new Rect(Screen.width-138+14+5,139,208,164), "Equipment");
	setWhite();
}

/// <summary>
/// Draws the RGC equipment tab. It has the same layout and click handling as the NorthStar tab, but
/// with four loadout rows and codes 47 to 50.
/// </summary>
public virtual void ShowEquipment_RGC () 
{
	GUI.DrawTexture(new Rect(Screen.width-165,120,166,62), equipmentTab, ScaleMode.StretchToFill, true);
	int overButton= 0;
	if(show_Available_Weapons==-1)
	{
		if(Input.mousePosition.x>Screen.width-165-45 && Input.mousePosition.x<Screen.width-165-45+60)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=125 && GM<=177)
				{
					overButton= 1;
					GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52), equipment_left_H, ScaleMode.StretchToFill, true);
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							show_Available_Weapons= 1;
							mouse_clicked ();
						}
					}
				}
			}
		}
		if(overButton==0)
			GUI.DrawTexture(new Rect(Screen.width-165-45,125,60,52), equipment_left, ScaleMode.StretchToFill, true);
	}
	else
	{
		
		int buttonOvered;
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				// This band covers GM 125 to 178, so on a screen 768 pixels high, a mouse y of 600
				// (GM 168) selects this first row.
				if(GM>=125 && GM<=178)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							// This is the first RGC loadout code. It follows the NorthStar range,
							// which ends at 46.
							GM2.Type=47;
							squadID= 47;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,125,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165-125+17-16,132,538,164), "2x Autorifle");
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,146,538,164), "4x RPG");
		
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=177 && GM<=230)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=48;
							squadID= 48;
							ShowSquad();
						}
					}
					
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,177,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		GUI.Label(new Rect(Screen.width-165-125+17-16,183,538,164), "2x Autorifle");
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,198,538,164), "4x Chaingun");
		
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				if(GM>=229 && GM<=282)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=49;
							squadID= 49;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,229,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// This row's only line of text depends on LANG being 0.
		if(LANG==0)
			GUI.Label(new Rect(Screen.width-165-125+17-16,242,538,164), "6x Chaingun");
		buttonOvered= 0;
		if(Input.mousePosition.x>Screen.width-165-125-16 && Input.mousePosition.x<Screen.width-165-125-16+156)
		{
			if(IN_TUTORIAL==0)
			{
				float GM=Screen.height-Input.mousePosition.y;
				// The fourth and last RGC row starts at y 280. With no fifth row, clicks below GM
				// 333 do nothing while the list is open.
				if(GM>=280 && GM<=333)
				{
					GUI.DrawTexture(new Rect(Screen.width-165-125-16,280,156,53), equip_weapons_infoH, ScaleMode.StretchToFill, true);
					buttonOvered= 1;
					if(Event.current.type==EventType.MouseDown)
					{
						if(Event.current.button==0)
						{
							audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);
							show_Available_Weapons= -1;
							HideAll ();
							tsquad GM2=(tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
							GM2.Type=50;
							squadID= 50;
							ShowSquad();
						}
					}
				}
			}
		}
		if(buttonOvered==0)
			GUI.DrawTexture(new Rect(Screen.width-165-125-16,280,156,53), equip_weapons_info, ScaleMode.StretchToFill, true);
		// This is the last row's text, and it is always drawn whatever LANG is.
		GUI.Label(new Rect(Screen.width-165-125+17-16,293,538,164), "6x Autorifle");
	}
	// The title is drawn last, over the backdrop, at the same place for both factions.
	setTitleColor();
	if(LANG==0)
		GUI.Label(new Rect(Screen.width-138+14+5,139,208,164), "Equipment");
	setWhite();
}


}
