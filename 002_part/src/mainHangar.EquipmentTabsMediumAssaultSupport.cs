/*
 * Draws the hangar's equipment tab for two medium squad kinds, assault and support, as
 * immediate-mode GUI, so the calls must run inside Unity's GUI pass where Event.current is valid.
 * Shared field show_Available_Weapons switches each tab between a collapsed state (-1), showing
 * only a left button, and an open state listing two loadouts. Clicking the left button opens the
 * list. Picking a loadout closes it, calls HideAll, writes the loadout code to both the active
 * squad prefab's tsquad.Type and squadID, then calls ShowSquad. Hover and clicks are ignored
 * unless IN_TUTORIAL is 0.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
/// <summary>
/// Offers the assault loadouts: code 11 in the first row and code 13 in the second.
/// </summary>
public virtual void ShowEquipment_MediumAssault()
{
	// The tab background is drawn first so the buttons and labels drawn after it appear on top.
	GUI.DrawTexture( new Rect(Screen.width - (139+26), 60*2, 332/2, 124/2), equipmentTab, ScaleMode.ScaleToFit, true);	
	// left	
	int isOverLeft = 0;
	// Collapsed state. Only the left button is drawn, and clicking it opens the loadout list.
	if (show_Available_Weapons==-1){	
		// The hit area matches the button drawn at Screen.width-210, which is 60 wide. For
		// example, on a 1024-wide screen the mouse x must lie strictly between 814 and 874.
		if (Input.mousePosition.x > Screen.width-139-45-26 && Input.mousePosition.x < Screen.width-139-45+60-26 && IN_TUTORIAL==0) 
	    {  float posy60=Screen.height-Input.mousePosition.y;
	       if (posy60>=125 && posy60<=177){
				  isOverLeft = 1;
				  GUI.DrawTexture( new Rect(Screen.width - (139+26+45), 125, 120/2, 104/2), equipment_left_H, ScaleMode.ScaleToFit, true);	
			      // The click is handled in the same pass that draws the highlight, so a press
			      // only counts while the pointer is over the button.
			      if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				  {
				  	  show_Available_Weapons=1;
				  	  mouse_clicked();
				  }
			}		
    	}
    	
		// The plain texture is drawn only when the highlighted one was not, so each slot gets
		// exactly one of the two images.
		if (isOverLeft==0)	GUI.DrawTexture( new Rect(Screen.width - (139+26+45), 125, 120/2, 104/2), equipment_left, ScaleMode.ScaleToFit, true);
		
    	
	}else{
      
      int isOver1 = 0;	
		
		// Both rows share this x band, Screen.width-306 to Screen.width-150, the same width as the
		// 156-wide row texture. Only the y test tells the rows apart.
		if (Input.mousePosition.x > Screen.width-139-125-16-26 && Input.mousePosition.x < Screen.width-139-125-16+156-26 && IN_TUTORIAL==0) 
	    {  
	       float posy450=Screen.height-Input.mousePosition.y;
	       if (posy450>=125 && posy450<=178){
				   GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 125, 312/2, 106/2), equip_weapons_infoH, ScaleMode.ScaleToFit, true);
				  isOver1 = 1;				 
			      // The list is closed before the squad changes, so the next pass draws the
			      // collapsed state again.
			      if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
			      {
			          audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);	
			      
				  	  show_Available_Weapons=-1;
				  	   
					  HideAll();
					  	  
					   tsquad tsq;   
				       // The chosen code is written to the tsquad component on the prefab picked
				       // by activeSquad_id. squadID is then set to the same value, and ShowSquad
				       // runs after both so it sees the new type.
				       tsq=mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
				       tsq.Type= 11;// 6x Shotgun
					   squadID = 11;
				       ShowSquad();	
			     }
			      		
			}		
    	}
		
		if (isOver1==0)	GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 125, 312/2, 106/2), equip_weapons_info, ScaleMode.ScaleToFit, true);	    	
    	// This text is drawn only when LANG is 0. Other values leave this row without a label.
    	if (LANG==0) GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 140, 538, 328/2), "6x Shotgun");

      int isOver2 = 0;	
		
		if (Input.mousePosition.x > Screen.width-139-125-16-26 && Input.mousePosition.x < Screen.width-139-125-16+156-26 && IN_TUTORIAL==0) 
	    {  
	       float posy450=Screen.height-Input.mousePosition.y;
	       // The second row starts at y 177, 52 pixels below the first, matching the top of its
	       // drawn texture.
	       if (posy450>=177 && posy450<=230){
				   GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 177, 312/2, 106/2), equip_weapons_infoH, ScaleMode.ScaleToFit, true);
				  isOver2 = 1;				 
			      if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
			      {
			          audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);	
			      
				  	  show_Available_Weapons=-1;
				  	   
					  HideAll();
					  	  
					   tsquad tsq2;   
				       tsq2=mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
				       tsq2.Type= 13;
					   squadID = 13;
				       ShowSquad();	
			     }
			      		
			}		
    	}
		
		if (isOver2==0)	GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 177, 312/2, 106/2), equip_weapons_info, ScaleMode.ScaleToFit, true);
    	// This label has no LANG check, unlike the line below it, so it shows for every language.
    	GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 183, 538, 328/2), "3x Autorifle");
		if (LANG==0) GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 198, 538, 328/2), "3x Shotgun");
		
    }
    	
	// The heading is drawn between setTitleColor and setWhite, which restores the colour for later
	// GUI calls.
	setTitleColor();
	if (LANG==0) GUI.Label(new Rect(Screen.width - 138 + 14 + 5, 139, 208, 328/2), "Equipment");
	setWhite();
}
/// <summary>
/// Same layout and flow as ShowEquipment_MediumAssault, but the rows set codes 14 and 15 and use
/// support labels.
/// </summary>
public virtual void ShowEquipment_MediumSupport()
{
	GUI.DrawTexture( new Rect(Screen.width - (139+26), 60*2, 332/2, 124/2), equipmentTab, ScaleMode.ScaleToFit, true);	
	// left	
	int isOverLeft = 0;
	// Collapsed state, handled the same way as in the assault tab.
	if (show_Available_Weapons==-1){	
		if (Input.mousePosition.x > Screen.width-139-45-26 && Input.mousePosition.x < Screen.width-139-45+60-26 && IN_TUTORIAL==0) 
	    {  float posy60=Screen.height-Input.mousePosition.y;
	       if (posy60>=125 && posy60<=177){
				  isOverLeft = 1;
				  GUI.DrawTexture( new Rect(Screen.width - (139+26+45), 125, 120/2, 104/2), equipment_left_H, ScaleMode.ScaleToFit, true);	
			      if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
				  {
				  	  show_Available_Weapons=1;
				  	  mouse_clicked();
				  }
			}		
    	}
    	
		if (isOverLeft==0)	GUI.DrawTexture( new Rect(Screen.width - (139+26+45), 125, 120/2, 104/2), equipment_left, ScaleMode.ScaleToFit, true);
		
    	
	}else{
      
      int isOver1 = 0;	
		
		// First row of the open list. Clicking it applies code 14.
		if (Input.mousePosition.x > Screen.width-139-125-16-26 && Input.mousePosition.x < Screen.width-139-125-16+156-26 && IN_TUTORIAL==0) 
	    {  
	       float posy450=Screen.height-Input.mousePosition.y;
	       if (posy450>=125 && posy450<=178){
				   GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 125, 312/2, 106/2), equip_weapons_infoH, ScaleMode.ScaleToFit, true);
				  isOver1 = 1;				 
			      if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
			      {
			          audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);	
			      
				  	  show_Available_Weapons=-1;
				  	   
					  HideAll();
					  	  
					   tsquad tsq;   
				       tsq=mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
				       tsq.Type= 14; //2x Chaingun 4x Autorifle
					   squadID = 14;
				       ShowSquad();	
			     }
			      		
			}		
    	}
		
		if (isOver1==0)	GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 125, 312/2, 106/2), equip_weapons_info, ScaleMode.ScaleToFit, true);	    	
    	
    	// Row one's labels sit at y 132 and 146, two lines inside the 125-based row. The second
    	// line is shown only when LANG is 0.
    	GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 132, 538, 328/2), "4x Autorifle");
		if (LANG==0) GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 146, 538, 328/2), "2x Chaingun");
    	
    	
		
      int isOver2 = 0;	
		
		if (Input.mousePosition.x > Screen.width-139-125-16-26  && Input.mousePosition.x < Screen.width-139-125-16+156-26 && IN_TUTORIAL==0) 
	    {  
	       float posy450=Screen.height-Input.mousePosition.y;
	       // Second row: y from 177 to 230, the same band as in the assault tab.
	       if (posy450>=177 && posy450<=230){
				   GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 177, 312/2, 106/2), equip_weapons_infoH, ScaleMode.ScaleToFit, true);
				  isOver2 = 1;				 
			      if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
			      {
			          audio.PlayOneShot(PlatoonEquipWeapons, sfx_volume);	
			      
				  	  show_Available_Weapons=-1;
				  	   
					  HideAll();
					  	  
					   tsquad tsq3;   
				       tsq3=mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
				       tsq3.Type= 15;// 2x RPG 4x Autorifle
					   squadID = 15;
				       ShowSquad();	
			     }
			      		
			}		
    	}
		
    	if (isOver2==0)	GUI.DrawTexture( new Rect(Screen.width - (139+26+125+16), 177, 312/2, 106/2), equip_weapons_info, ScaleMode.ScaleToFit, true);
    	
    	GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 183, 538, 328/2), "4x Autorifle");
    	if (LANG==0) GUI.Label(new Rect(Screen.width - (139+26+125-17+16), 198, 538, 328/2), "2x RPG");
    	
    }

    // The heading is drawn whether the list is open or not.
    setTitleColor();
	if (LANG==0) GUI.Label(new Rect(Screen.width - 138 + 14 + 5, 139, 208, 328/2), "Equipment");
	
	setWhite();
}    
    
}
