/*
 * Draws the hangar's hire-detail panel for one candidate and runs its HIRE button, and draws the
 * limit-reached window that the button can raise. ShowCurrent_toHire_Details first paints a
 * portrait, class text and weapon row chosen by the candidate's Type, then its stats and prices,
 * then the button. A left click on an affordable button counts the owned units of that class,
 * checks them against the barracks limit, then either spends credits and copies the candidate into
 * a free prefab slot by SendMessage, or sets ERROR_WINDOW_MAX_SQUADS. Render_Error_Window reads
 * that flag and the mech flag, and clears both on a click. Both methods are immediate-mode GUI, so
 * they draw anew on each call and read Event.current from the GUI event being processed.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	// Label box size, the 208x164 used by the other hangar panels (the BUY label at the same spot too).
	const int DIMENSION_x = 208, DIMENSION_y = 164, DIMENSION_BUTTONS_x = 208;

	/// <summary>
	/// Builds the panel in a fixed order: the class-specific portrait and labels, the photo frame,
	/// the name and stats, then the button. Later textures paint over earlier ones, so the frame
	/// lands on top of the portrait. Types 24 to 29 and above 65 match no class block and get no
	/// portrait or class text, but the frame, stats and button still appear.
	/// </summary>
	public virtual void ShowCurrent_toHire_Details(tsquad oSquad_aCheck)
	{
		// Type picks the class block by range: up to 8 is light, 9 to 15 medium, 16 to 22 heavy,
		// 23 engineer or pilot, and 30 to 65 is split into seven faction ranges. The click handler
		// below uses the same ranges to choose which owned-unit counter to check.
		int SquadType = oSquad_aCheck.Type;
		var photoID_index = oSquad_aCheck.photoID_index;
		
		// In every block the "Nx" labels near x 234 and 339 give how many of the six members carry
		// the weapon icon drawn just to their right. Single-weapon types show "6x", and mixed ones
		// split six as 3+3, 4+2, 5+1 or 2+4. Type 1, for example, reads "6x" next to mp8_icon.
		if(SquadType<=8)
		{
			// Each block fetches the portrait from the candidate's photoID_index and draws it in
			// the same 89x91 rectangle at (65,269), inside the frame drawn later.
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			// Light types put both the class name and the "Light Armor" tag inside each case,
			// whereas the medium and heavy blocks draw their armor tag once before the per-type
			// split.
			if(SquadType==1)
			{
				// Each colour helper is followed by setWhite before the icon or next label, so the
				// title or grey colour does not carry over into textures drawn afterwards.
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 414, 45, 16), mp8_icon);
				// Class names and armor tags are drawn only when LANG is 0; the counts and weapon
				// icons are drawn for any LANG.
				if(LANG==0){
				GUI.Label (new Rect (65, 225, DIMENSION_x, DIMENSION_y),"Recon Squad");
				// The armor tag sits 17 pixels below the class name, in grey, and colour returns
				// to white afterwards.
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==2)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				
				if(LANG==0){
				GUI.Label (new Rect (61, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==3)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();	
				GUI.DrawTexture (new Rect(258, 418, 49, 14), SmallLaser_icon);
				if(LANG==0){	
				GUI.Label (new Rect (61, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==4)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(252, 417, 49, 15), Shotgun_icon);
				if(LANG==0){
				GUI.Label (new Rect (61, 225, DIMENSION_x, DIMENSION_y),"Assault Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==5)
			{
				setTitleColor();
				// Type 5 splits the six members into three with mp8_icon and three with
				// SmallLaser_icon; the second count moves to x 339, and its icon to about x 368.
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 414, 45, 16), mp8_icon);
				GUI.DrawTexture (new Rect(368, 415, 49, 14), SmallLaser_icon);
				if(LANG==0){
				GUI.Label (new Rect (65, 225, DIMENSION_x, DIMENSION_y),"Recon Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==6)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 414, 45, 16), mp8_icon);
				GUI.DrawTexture (new Rect(362, 412, 68, 22), mp20_icon);
				if(LANG==0){
				GUI.Label (new Rect (65, 225, DIMENSION_x, DIMENSION_y),"Recon Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==7)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();			
				GUI.DrawTexture (new Rect(257, 414, 45, 16), mp8_icon);
				GUI.DrawTexture (new Rect(362, 416, 49, 15), Shotgun_icon);
				if(LANG==0){
				GUI.Label (new Rect (61, 225, DIMENSION_x, DIMENSION_y),"Assault Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}else if(SquadType==8)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(368, 415, 49, 14), SmallLaser_icon);
				if(LANG==0){
				GUI.Label (new Rect (61, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
				setGrey();
				GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
				setWhite();
				}
			}
		}else if(SquadType>8 && SquadType<=15)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			// For medium types the "Medium Armor" tag is drawn once for the whole 9 to 15 range,
			// so the per-type cases below add only the count, the icons and the class name.
			setGrey();
			if(LANG==0) GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			if(SquadType==9)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==10)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(258, 418, 49, 14), SmallLaser_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==11)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(252, 417, 49, 15), Shotgun_icon);
				
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Assault Squad");
			}else if(SquadType==12)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture(new Rect(368, 415, 49, 14), SmallLaser_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==13)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(362, 416, 49, 15), Shotgun_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Assault Squad");
			}else if(SquadType==14)
			{	
				setTitleColor();
				// Support types 14 and 15 split four mp20 carriers from two carrying minigun_icon
				// or RocketL_icon.
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();			
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(362, 414, 67, 18), minigun_icon);
				if(LANG==0) GUI.Label (new Rect (59, 225, DIMENSION_x, DIMENSION_y),"Support Squad");
			}else if(SquadType==15)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();			
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(362, 414, 67, 18), RocketL_icon);
				if(LANG==0) GUI.Label (new Rect (59, 225, DIMENSION_x, DIMENSION_y),"Support Squad");
			}
		}else if(SquadType>15 && SquadType<=22)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			setGrey();
			// The heavy block draws its "Heavy Armor" tag at x 64, slightly right of the medium
			// tag at 62.
			if(LANG==0) GUI.Label (new Rect (64, 242, DIMENSION_x, DIMENSION_y),"Heavy Armor");
			setWhite();
			if(SquadType==16)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==17)
			{
				setTitleColor();
				// Types 17 to 19 pair five Hassault_icon carriers with one carrier of a second
				// heavy weapon, and types 20 to 22 reverse that to two and four.
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "5x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "1x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(357, 414, 67, 18), bigLaser_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==18)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "5x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "1x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(360, 414, 67, 18), minigun_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==19)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "5x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "1x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(362, 414, 67, 18), RocketL_icon);
				if(LANG==0) GUI.Label (new Rect (60, 225, DIMENSION_x, DIMENSION_y),"Tactical Squad");
			}else if(SquadType==20)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(362, 414, 67, 18), bigLaser_icon);
				if(LANG==0) GUI.Label (new Rect (59, 225, DIMENSION_x, DIMENSION_y),"Support Squad");
			}else if(SquadType==21)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(360, 414, 67, 18), minigun_icon);
				if(LANG==0) GUI.Label (new Rect (59, 225, DIMENSION_x, DIMENSION_y),"Support Squad");
			}else if(SquadType==22)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (339, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();			
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(362, 414, 67, 18), RocketL_icon);
				if(LANG==0) GUI.Label (new Rect (59, 225, DIMENSION_x, DIMENSION_y),"Support Squad");
			}
		}else if(SquadType==23)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			// Type 23 covers both engineers and pilots, told apart by the Pilot field. A value of
			// 0 gets the engineer row with four mp8 carriers; any other value shows only a "PILOT"
			// label and no weapon row.
			if(oSquad_aCheck.Pilot==0)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 414, 45, 16), mp8_icon);
				if(LANG==0){
					GUI.Label (new Rect (58, 225, DIMENSION_x, DIMENSION_y),"Engineer Squad");
					setGrey();
					GUI.Label (new Rect (68, 242, DIMENSION_x, DIMENSION_y),"Light Armor");
					setWhite();
				}
			}else{	
				setTitleColor();
				if(LANG==0) GUI.Label (new Rect (86, 242, DIMENSION_x, DIMENSION_y),"PILOT");
				setWhite();
			}
		}else if(SquadType>=30 && SquadType<=35)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			// In the faction blocks the squad name and armor tag are drawn once for the whole
			// range, and the per-type cases add only counts and icons. Here the second count is at
			// x 336 rather than 339.
			if(LANG==0)
			{
			GUI.Label (new Rect (64, 225, DIMENSION_x, DIMENSION_y),"Cultist Squad");
			setGrey();
			GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			}
			if(SquadType==30)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 418, 67, 18), RocketL_icon);
				GUI.DrawTexture (new Rect(359, 412, 69, 17), staff_icon);
			}else if(SquadType==31)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(359, 412, 69, 17), staff_icon);
			}else if(SquadType==32)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 418, 67, 18), RocketL_icon);
				GUI.DrawTexture (new Rect(359, 412, 68, 22), mp20_icon);
			}else if(SquadType==33)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(255, 414, 69, 17), staff_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), RocketL_icon);
			}else if(SquadType==34)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
			}else if(SquadType==35)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(255, 414, 69, 17), staff_icon);
			}
		}else if(SquadType>=36 && SquadType<=41)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			if(LANG==0)
			{
			GUI.Label (new Rect (65, 225, DIMENSION_x, DIMENSION_y),"Leonis Squad");
			setGrey();
			GUI.Label (new Rect (64, 242, DIMENSION_x, DIMENSION_y),"Heavy Armor");
			setWhite();
			}
			if(SquadType==36)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(255, 414, 67, 18), minigun_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), RocketL_icon);
			}else if(SquadType==37)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(255, 414, 67, 18), minigun_icon);
				// shield_pistal is drawn 31 pixels tall, starting at y 406, while the other icons
				// in the row start at about 412 to 418.
				GUI.DrawTexture (new Rect(357, 406, 69, 31), shield_pistal);
			}else if(SquadType==38)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(358, 413, 67, 18), minigun_icon);
			}else if(SquadType==39)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), RocketL_icon);
			}else if(SquadType==40)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 51, 16), Hassault_icon);
			}else if(SquadType==41)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 416, 69, 31), shield_pistal);
			}
		}else if(SquadType>=42 && SquadType<=46)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			if(LANG==0)
			{
			GUI.Label (new Rect (52, 225, DIMENSION_x, DIMENSION_y),"Northstar Squad");
			setGrey();
			GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			}
			if(SquadType==42)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				// flameT is drawn 62x32 from y 407, taller than the rifle icons beside it.
				GUI.DrawTexture (new Rect(361, 407, 62, 32), flameT);
			}else if(SquadType==43)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), RocketL_icon);
			}else if(SquadType==44)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 67, 18), RocketL_icon);
				GUI.DrawTexture (new Rect(361, 407, 62, 32), flameT);
			}else if(SquadType==45)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 67, 18), RocketL_icon);
				GUI.DrawTexture (new Rect(361, 407, 68, 22), mp20_icon);
			}else if(SquadType==46)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
			}
		}else if(SquadType>=47 && SquadType<=50)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			if(LANG==0)
			{
			GUI.Label (new Rect (68, 225, DIMENSION_x, DIMENSION_y),"R.G.C. Squad");
			setGrey();
			GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			}
			if(SquadType==47)
			{	
				setTitleColor();
				// The R.G.C. block shifts its counts and icons 8 pixels left of the usual spots:
				// counts at 226 and 329, and the first icon at 249 instead of 257.
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (329, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(352, 414, 67, 18), RocketL_icon);
			}else if(SquadType==48)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (329, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(358, 413, 67, 18), minigun_icon);
			}else if(SquadType==49)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 67, 18), minigun_icon);
			}else if(SquadType==50)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 68, 22), mp20_icon);
			}
		}else if(SquadType>=51  && SquadType<=56)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			if(LANG==0)
			{
			GUI.Label (new Rect (63, 225, DIMENSION_x, DIMENSION_y),"Santos Squad");
			setGrey();
			GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			}
			
			// The Santos cases use the same shifted positions as the R.G.C. block: counts at 226
			// and 329, first icon at 249.
			if(SquadType==51)
			{	
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (329, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(358, 413, 67, 18), minigun_icon);
			}else if(SquadType==52)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "2x");
				GUI.Label (new Rect (329, 413, DIMENSION_x, DIMENSION_y), "4x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 418, 67, 18), RocketL_icon);
				GUI.DrawTexture (new Rect(358, 413, 68, 22), mp20_icon);
			}else if(SquadType==53)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (329, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 418, 67, 18), RocketL_icon);
				GUI.DrawTexture (new Rect(358, 413, 68, 22), mp20_icon);
			}else if(SquadType==54)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 67, 18), minigun_icon);
			}else if(SquadType==55)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 68, 22), mp20_icon);
			}else if(SquadType==56)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 418, 67, 18), RocketL_icon);
			}
		}else if(SquadType>=57  && SquadType<=61)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			if(LANG==0)
			{
			GUI.Label (new Rect (69, 225, DIMENSION_x, DIMENSION_y),"U.L.A. Squad");
			setGrey();
			GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			}
			
			if(SquadType==57)
			{	
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(255, 414, 67, 18), minigun_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), RocketL_icon);
			}else if(SquadType==58)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				// uberweapon_icon is drawn at 58x23 in the first icon slot for types 58, 59 and
				// 61.
				GUI.DrawTexture (new Rect(257, 412, 58, 23), uberweapon_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), RocketL_icon);
			}else if(SquadType==59)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "4x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "2x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 58, 23), uberweapon_icon);
				GUI.DrawTexture (new Rect(360, 415, 67, 18), minigun_icon);
			}else if(SquadType==60)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 67, 18), minigun_icon);
			}else if(SquadType==61)
			{
				setTitleColor();
				GUI.Label (new Rect (226, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(249, 412, 58, 23), uberweapon_icon);
			}
		}else if(SquadType>=62 && SquadType<=65)
		{
			var photo = GetPhotoID(photoID_index);
			GUI.DrawTexture (new Rect(65, 269, 89, 91), photo);
			if(LANG==0)
			{
			GUI.Label (new Rect (62, 225, DIMENSION_x, DIMENSION_y),"Noctari Squad");
			setGrey();
			GUI.Label (new Rect (62, 242, DIMENSION_x, DIMENSION_y),"Medium Armor");
			setWhite();
			}
			
			if(SquadType==62)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(255, 414, 67, 18), minigun_icon);
				// glauncher_icon is drawn 69x32 from y 406, a taller box than the rifle icons.
				GUI.DrawTexture (new Rect(358, 406, 69, 32), glauncher_icon);
			}else if(SquadType==63)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "3x");
				GUI.Label (new Rect (336, 413, DIMENSION_x, DIMENSION_y), "3x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
				GUI.DrawTexture (new Rect(358, 406, 69, 32), glauncher_icon);
			}else if(SquadType==64)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 69, 32), glauncher_icon);
			}else if(SquadType==65)
			{
				setTitleColor();
				GUI.Label (new Rect (234, 413, DIMENSION_x, DIMENSION_y), "6x");
				setWhite();
				GUI.DrawTexture (new Rect(257, 412, 68, 22), mp20_icon);
			}
		}
		// The frame rectangle, spanning x 54 to 165 and y 262 to 370, encloses the portrait's 65
		// to 154 by 269 to 360, and is drawn afterwards so its border sits over the portrait
		// edges.
		GUI.DrawTexture (new Rect(54, 262, 111, 108), hangar_photo_frame);
		
		// This title colour covers the name and every stat caption in both branches, until
		// setWhite switches to white for the values.
		setTitleColor();
		// Pilot equal to 0 gives the full "Captain" sheet; any other value gives the shorter
		// "Officer" sheet.
		if(oSquad_aCheck.Pilot==0)
		{
			if(LANG==0)
			{
				string nSquad = oSquad_aCheck.Name;
				string myName1 = "Captain "+nSquad;
				GUI.Label (new Rect (66, 364, DIMENSION_x, DIMENSION_y), myName1);
				
				GUI.Label (new Rect (60, 381, DIMENSION_x, DIMENSION_y), "Hire: ");
				GUI.Label (new Rect (60, 400, DIMENSION_x, DIMENSION_y), "Command points: ");
		
				// Each stat is read into a local next to its caption. The values are drawn later
				// in white at hand-set x positions so each sits just past its caption; for
				// example, the Armor caption is at 232 and its value at 288.
				int squadsArmor = oSquad_aCheck.Armor;
				GUI.Label (new Rect( 232, 225, DIMENSION_x, DIMENSION_y), "Armor: ");
				int squadsHealth = oSquad_aCheck.Health;
				GUI.Label (new Rect( 231, 245, DIMENSION_x, DIMENSION_y), "Health: ");
				int squadsExperience = oSquad_aCheck.Experience;
				GUI.Label (new Rect( 231, 265, DIMENSION_x, DIMENSION_y), "Experience: ");
				int squadsShortR = oSquad_aCheck.ShortRange;
				GUI.Label (new Rect( 231, 285, DIMENSION_x, DIMENSION_y), "Short Range Bonus: ");
				int squadsLongR = oSquad_aCheck.LongRange;
				GUI.Label (new Rect( 231, 305, DIMENSION_x, DIMENSION_y), "Long Range Bonus: ");
				int squadsCover = oSquad_aCheck.Cover;
				GUI.Label (new Rect( 231, 325, DIMENSION_x, DIMENSION_y), "Cover Bonus: ");
				int squadsAccuracy = oSquad_aCheck.Accuracy;
				GUI.Label (new Rect( 231, 345, DIMENSION_x, DIMENSION_y), "Accuracy: ");
				int squadsKills = oSquad_aCheck.TotalKills;
				GUI.Label (new Rect( 231, 365, DIMENSION_x, DIMENSION_y), "Total Kills: ");
				int squadsMissions = oSquad_aCheck.NumberMissions;
				GUI.Label (new Rect( 231, 385, DIMENSION_x, DIMENSION_y), "Number Missions: ");
				
			
				setWhite();
				GUI.Label (new Rect( 288, 225, DIMENSION_x, DIMENSION_y),squadsArmor.ToString());
				GUI.Label (new Rect( 288, 245, DIMENSION_x, DIMENSION_y),squadsHealth.ToString());
				// Experience is shown against a fixed 1000, so 250 appears as "250/1000". Accuracy
				// gets a percent sign.
				GUI.Label (new Rect( 318, 265, DIMENSION_x, DIMENSION_y),squadsExperience.ToString()+"/"+"1000");
				GUI.Label (new Rect( 373, 285, DIMENSION_x, DIMENSION_y),squadsShortR.ToString());
				GUI.Label (new Rect( 368, 305, DIMENSION_x, DIMENSION_y),squadsLongR.ToString());
				GUI.Label (new Rect( 329, 325, DIMENSION_x, DIMENSION_y),squadsCover.ToString());
				GUI.Label (new Rect( 305, 345, DIMENSION_x, DIMENSION_y),squadsAccuracy.ToString()+"%");
				GUI.Label (new Rect( 312, 365, DIMENSION_x, DIMENSION_y),squadsKills.ToString());
				GUI.Label (new Rect( 352, 385, DIMENSION_x, DIMENSION_y),squadsMissions.ToString());
				
				// The hire price is green when PlayerCredits covers buyPrice and red otherwise.
				// The same comparison enables the HIRE button below, so a red price always goes
				// with a greyed button.
				if (PlayerCredits >= oSquad_aCheck.buyPrice) setGreen();
				else setRed();
				GUI.Label (new Rect (103, 382, DIMENSION_x, DIMENSION_y), oSquad_aCheck.buyPrice.ToString());
				// Colour is reset directly here, so the command-point cost (usePrice) is drawn in
				// white on the same rows as the "Hire" and "Command points" captions.
				GUI.color = Color.white;
				GUI.Label (new Rect (179, 401, DIMENSION_x, DIMENSION_y), oSquad_aCheck.usePrice.ToString());
			}
			
		}else{
			// The officer sheet lists only armor, health, experience, kills and missions. Kills
			// and missions move up to y 285 and 305, the rows that range bonuses use on the
			// captain sheet.
			string nSquadOfficer = oSquad_aCheck.Name;
			if(LANG==0)
			{
			    string myName2 = "Officer "+nSquadOfficer;
				GUI.Label (new Rect (63, 364, DIMENSION_x, DIMENSION_y), myName2);
			
			
				int squadsArmor  = oSquad_aCheck.Armor;
				GUI.Label (new Rect( 232, 225, DIMENSION_x, DIMENSION_y), "Armor: ");
				int squadsHealth = oSquad_aCheck.Health;
				GUI.Label (new Rect( 231, 245, DIMENSION_x, DIMENSION_y), "Health: ");
				int squadsExperience = oSquad_aCheck.Experience;
				GUI.Label (new Rect( 231, 265, DIMENSION_x, DIMENSION_y), "Experience: ");
				int squadsKills = oSquad_aCheck.TotalKills;
				GUI.Label (new Rect( 231, 285, DIMENSION_x, DIMENSION_y), "Total Kills: ");
				int squadsMissions = oSquad_aCheck.NumberMissions;
				GUI.Label (new Rect( 231, 305, DIMENSION_x, DIMENSION_y), "Number Missions: ");
				
				GUI.Label (new Rect (60, 381, DIMENSION_x, DIMENSION_y), "Hire : ");
				GUI.Label (new Rect (60, 400, DIMENSION_x, DIMENSION_y), "Command points: ");
		
				if (PlayerCredits >= oSquad_aCheck.buyPrice) setGreen();
				else setRed();
				
				// Values are drawn in white at the same x positions as on the captain sheet, with
				// kills and missions on their moved rows.
				setWhite();
				GUI.Label (new Rect( 288, 225, DIMENSION_x, DIMENSION_y),squadsArmor.ToString());
				GUI.Label (new Rect( 288, 245, DIMENSION_x, DIMENSION_y),squadsHealth.ToString());
				GUI.Label (new Rect( 318, 265, DIMENSION_x, DIMENSION_y),squadsExperience.ToString()+"/"+"1000");
				GUI.Label (new Rect( 312, 285, DIMENSION_x, DIMENSION_y),squadsKills.ToString());
				GUI.Label (new Rect( 352, 305, DIMENSION_x, DIMENSION_y),squadsMissions.ToString());
		
		
				// The price colour is chosen again just before the buyPrice label, using the same
				// green or red rule as the captain sheet.
				if (PlayerCredits >= oSquad_aCheck.buyPrice) setGreen();
				else setRed();
				
				GUI.Label (new Rect (103, 382, DIMENSION_x, DIMENSION_y), oSquad_aCheck.buyPrice.ToString());
				GUI.color = Color.white;
				GUI.Label (new Rect (179, 401, DIMENSION_x, DIMENSION_y), oSquad_aCheck.usePrice.ToString());
			}//if LANG
		}
		// The button block starts with aFont16. Both branches switch to aFont12 for the HIRE
		// caption, so aFont12 is the font still set when the method returns.
		GUI.skin.font = aFont16;
		// The button responds only when the candidate is affordable; otherwise it is drawn greyed
		// and never reads the mouse.
		if( PlayerCredits>=oSquad_aCheck.buyPrice )
		{
			// item_on records whether the pointer is over the button, so the plain button texture
			// is drawn only when the hover texture was not.
			var item_on=0;
			// The x test uses the button rectangle, 304 to 304+140, with both edges excluded.
			if(Input.mousePosition.x>304 && Input.mousePosition.x<444)
			{
			    // Input.mousePosition counts y up from the bottom of the screen while GUI
			    // rectangles count down from the top, so y is flipped first. With Screen.height
			    // 600 and a mouse y of 120 the result is 480, inside the 451 to 511 band of the
			    // 60-pixel-tall button.
			    var ouroX2 = Screen.height - Input.mousePosition.y; 
				if(ouroX2>=451 && ouroX2<=511)
				{
					GUI.DrawTexture (new Rect(304, 451, 140, 60), topButton_over);
					// Only a left-button MouseDown event in the current GUI event triggers the
					// hire, so one press acts once rather than on every repaint while held.
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
					{
						// total_squads becomes the number of owned units of the candidate's class,
						// and the matching class counter field is refreshed with it.
						var total_squads=0;
						mouse_clicked();
						// Here the light range starts at 0, and types 30 to 65 share one faction
						// counter, so all factions draw on a single limit.
						if(oSquad_aCheck.Type>=0 && oSquad_aCheck.Type<=8)
						{
							total_squads = checkLights();
							light_count=total_squads;
						}else if(oSquad_aCheck.Type>=9 && oSquad_aCheck.Type<=15)
						{
							total_squads =checkMedium();
							medium_count = total_squads;
						}else if(oSquad_aCheck.Type>=16 && oSquad_aCheck.Type<=22)
						{
							total_squads = checkHeavy();
							heavy_count = total_squads;
						}else if(oSquad_aCheck.Type>=30 && oSquad_aCheck.Type<=65)
						{
							total_squads = checkFactions();
							faction_count=total_squads;
						}else if(oSquad_aCheck.Type==23)
						{
							// Type 23 is counted by the Pilot flag: engineers and pilots have
							// separate counters.
							if(oSquad_aCheck.Pilot==0)
							{
								total_squads = CheckEngineers();
								engineer_count=total_squads;
							}else if(oSquad_aCheck.Pilot==1)
							{
								total_squads = CheckPilots();
								pilot_count=total_squads;
							}
						}
				
						// The limit is 4 per class, or 8 when UPGRADE_SQUAD is 1. With no upgrade
						// and three heavy squads owned, 3 < 4 lets the hire go through; a fourth
						// owned heavy squad would raise the error window instead.
						var total_limit = 4;
						if(UPGRADE_SQUAD==0) total_limit=4;
						else if(UPGRADE_SQUAD==1) total_limit=8;
						
						if(total_squads<total_limit)
						{
							// Pilot 1 fills the pilot roster and Pilot 0 the squad roster; the two
							// paths use separate prefab arrays.
							if(oSquad_aCheck.Pilot==1)
							{
								// The pilot count goes up and the price is deducted before a slot
								// is chosen.
								num_Pilots++;
								var mySquad_cost = oSquad_aCheck.buyPrice;
								PlayerCredits -= mySquad_cost;
								// Among the 10 pilot prefabs, the first one whose tsquad has
								// activo 0 is taken; the id == -1 guard keeps the earliest match
								// when several are free.
								var id = -1;
								for(var i7 = 0;i7<10;i7++)
								{
									if(myPilotsPrefabs[i7]!=null && id==-1){
										tsquad thides_Pilotsquads = (tsquad)myPilotsPrefabs[i7].GetComponent(typeof(tsquad));
										if(thides_Pilotsquads!=null &&thides_Pilotsquads.activo==0)
										{
										id=i7;
										}
									}	
								}
								// If no pilot slot is inactive, the index falls back to
								// numSquads_id.
								var final_id=-1;
								if(id==-1)
								final_id=numSquads_id;
								else
								final_id = id;
								// Clean_ALL is sent first so that state from a previous occupant
								// of a reused slot is cleared before the setters write the
								// candidate's values. setPilot marks the slot as a pilot.
								// SendMessage calls the named method on the components of that
								// GameObject.
								myPilotsPrefabs[final_id].SendMessage("Clean_ALL");
								myPilotsPrefabs[final_id].SendMessage("setName",oSquad_aCheck.Name);
								myPilotsPrefabs[final_id].SendMessage("setNameID_Index",oSquad_aCheck.name_index_id);
								myPilotsPrefabs[final_id].SendMessage("setPilot");
								myPilotsPrefabs[final_id].SendMessage("PhotoID",oSquad_aCheck.photoID_index);
								myPilotsPrefabs[final_id].SendMessage("setType",oSquad_aCheck.Type);
								myPilotsPrefabs[final_id].SendMessage("setArmor",oSquad_aCheck.Armor);
								myPilotsPrefabs[final_id].SendMessage("setHealth",oSquad_aCheck.Health);
								myPilotsPrefabs[final_id].SendMessage("setExperience",oSquad_aCheck.Experience);
								myPilotsPrefabs[final_id].SendMessage("setShotRangeExperience",oSquad_aCheck.ShortRange);
								myPilotsPrefabs[final_id].SendMessage("setLongRangeExperience",oSquad_aCheck.LongRange);
								myPilotsPrefabs[final_id].SendMessage("setCoverExperience",oSquad_aCheck.Cover);
								myPilotsPrefabs[final_id].SendMessage("setAccuracy",oSquad_aCheck.Accuracy);
								myPilotsPrefabs[final_id].SendMessage("setTotalKills",oSquad_aCheck.TotalKills);
								myPilotsPrefabs[final_id].SendMessage("setNumberMissions",oSquad_aCheck.NumberMissions);
								myPilotsPrefabs[final_id].SendMessage("setUsePrice",oSquad_aCheck.usePrice);

								myPilotsPrefabs[final_id].SendMessage("setUsePrice",oSquad_aCheck.usePrice);
								
								// The SquadsOnCruiser component on cargoDropship holds the cruiser
								// roster, and the new pilot is added to it through Add_Squad.
								SquadsOnCruiser squadsInCruiser = (SquadsOnCruiser) cargoDropship.GetComponent(typeof(SquadsOnCruiser));
								
								squadsInCruiser.SendMessage("Add_Squad",myPilotsPrefabs[final_id]);
								
								// The first randomSquad_num hire-list entries are scanned, and the
								// one whose tsquad is this same candidate object gets DeActivate,
								// taking it off the list.
								for(var i56=0;i56<randomSquad_num;i56++)
								{
									tsquad Squad_id = (tsquad)mySquadforHire[i56].GetComponent(typeof(tsquad));
									if(Squad_id==oSquad_aCheck)
									mySquadforHire[i56].SendMessage("DeActivate");
								}
								// Setting ShowSquadDetails to -1 clears the selected candidate
								// index. PILOT_ADDED is raised and the upgrade sound plays.
								ShowSquadDetails=-1;
								PILOT_ADDED=1;
								audio.PlayOneShot (upgrade_cruiser_sfx);
							}else if(oSquad_aCheck.Pilot==0)
							{
								// numSquads_id is incremented before the slot search, so the
								// fallback index is the new count. Going from 5 to 6 with no
								// inactive prefab among the 30 fills slot 6.
								numSquads_id++;
								var mySquad_cost = oSquad_aCheck.buyPrice;
								PlayerCredits -= mySquad_cost;
								var final_id3 = -1;
								var exits3 = false;
								
								// The exits3 flag and the final_id3 == -1 check both stop the
								// search at the first prefab whose tsquad has activo 0.
								for(var i3 = 0;i3<30;i3++)
								{
									if(exits3==false && mySquadPrefabs[i3]!=null && final_id3==-1 )
									{
										tsquad thisSquad_id = (tsquad)mySquadPrefabs[i3].GetComponent(typeof(tsquad));
										if(thisSquad_id!=null && thisSquad_id.activo==0)
										{
											exits3 = true;
											final_id3=i3;
										}
									}
								}
							    var final2_id3=-1;
								if(final_id3==-1)
								final2_id3=numSquads_id;
								else
								final2_id3 = final_id3;
								
								// The same setter sequence as for pilots, with setPeso carrying
								// Weight and no setPilot.
								mySquadPrefabs[final2_id3].SendMessage("Clean_ALL");
								mySquadPrefabs[final2_id3].SendMessage("setName",oSquad_aCheck.Name);
								mySquadPrefabs[final2_id3].SendMessage("setNameID_Index",oSquad_aCheck.name_index_id);
								mySquadPrefabs[final2_id3].SendMessage("PhotoID",oSquad_aCheck.photoID_index);
								mySquadPrefabs[final2_id3].SendMessage("setType",oSquad_aCheck.Type);
								mySquadPrefabs[final2_id3].SendMessage("setArmor",oSquad_aCheck.Armor);
								mySquadPrefabs[final2_id3].SendMessage("setHealth",oSquad_aCheck.Health);
								mySquadPrefabs[final2_id3].SendMessage("setExperience",oSquad_aCheck.Experience);
								mySquadPrefabs[final2_id3].SendMessage("setShotRangeExperience",oSquad_aCheck.ShortRange);
								mySquadPrefabs[final2_id3].SendMessage("setLongRangeExperience",oSquad_aCheck.LongRange);
								mySquadPrefabs[final2_id3].SendMessage("setCoverExperience",oSquad_aCheck.Cover);
								mySquadPrefabs[final2_id3].SendMessage("setAccuracy",oSquad_aCheck.Accuracy);
								mySquadPrefabs[final2_id3].SendMessage("setTotalKills",oSquad_aCheck.TotalKills);
								mySquadPrefabs[final2_id3].SendMessage("setNumberMissions",oSquad_aCheck.NumberMissions);
								mySquadPrefabs[final2_id3].SendMessage("setUsePrice",oSquad_aCheck.usePrice);
								mySquadPrefabs[final2_id3].SendMessage("setPeso",oSquad_aCheck.Weight);
								
								// SQUAD_ADDED is raised for the new squad, and the upgrade sound
								// plays.
								SQUAD_ADDED=1;
								
								audio.PlayOneShot (upgrade_cruiser_sfx);
								
								var squad_added9=0;
								SquadsOnCruiser squadsInCruiser = (SquadsOnCruiser) cargoDropship.GetComponent(typeof(SquadsOnCruiser));
								
								// A reused prefab may already be in mySquad_inCruiser. These 30
								// entries are compared by reference, and Add_Squad is sent only
								// when the prefab is absent, so it is not listed twice.
								for(var st6=0;st6<30;st6++){
									if(squadsInCruiser.mySquad_inCruiser[st6]==mySquadPrefabs[final2_id3]){
										squad_added9=1;
									}
								}
								if(squad_added9==0)
								{
									squadsInCruiser.SendMessage("Add_Squad",mySquadPrefabs[final2_id3]);
								}
								
								// As in the pilot path, the hired candidate's entry in the hire
								// list is deactivated by reference match.
								for(var i56=0;i56<randomSquad_num;i56++)
								{
									tsquad Squad_id2 = (tsquad)mySquadforHire[i56].GetComponent(typeof(tsquad));
									if(Squad_id2==oSquad_aCheck)
									mySquadforHire[i56].SendMessage("DeActivate");
								}
								// After the selection is cleared, SortSquads runs once the new
								// squad is registered.
								ShowSquadDetails=-1;
								SortSquads();
							}
						}else{
							// Over the limit, no credits are spent. ERROR_WINDOW_MAX_SQUADS = 1
							// makes Render_Error_Window show the barracks text, and the
							// Play_gui_Error coroutine is started.
							ERROR_WINDOW_MAX_SQUADS=1;
							StartCoroutine(Play_gui_Error());
						}
						
					}
					// item_on is set whenever the pointer is inside the button, clicked or not.
					item_on=1;
				}
			}
			if(item_on==0){
				GUI.DrawTexture (new Rect(304, 451, 140, 60), topButton);
			}
			// The caption is drawn at x 400 in the smaller font, on top of whichever button
			// texture was chosen.
			GUI.skin.font = aFont12;
			if(LANG==0)
				GUI.Label (new Rect (400, 464, DIMENSION_BUTTONS_x, DIMENSION_y), "HIRE");
		}else{
			// The grey tint dims both the button texture and its caption, and colour returns to
			// white afterwards.
			GUI.color = Color.gray;
			GUI.DrawTexture (new Rect(304, 451, 140, 60), topButton);
			GUI.skin.font = aFont12;
			if(LANG==0)
				GUI.Label (new Rect (400, 464, DIMENSION_BUTTONS_x, DIMENSION_y), "HIRE");
			GUI.color = Color.white;
		}
	}

	/// <summary>
	/// The error window (the missing Error_Window script) the HIRE button raises at the class limit
	/// (ERROR_WINDOW_MAX_SQUADS: 4 squads of each class, 8 with the barracks upgrade, as the button
	/// counts them) and the mech BUY at the bay's capacity (ERROR_WINDOW_MAX_MECHS: 2 mechs, 4 and 8
	/// with the mech bay upgrades, worded as the cruiser upgrade panel words it). A left click on the
	/// window closes it.
	/// </summary>
	public virtual void Render_Error_Window()
	{
		// The window is drawn at x 279 (373-94), y 178, size 262x232, stretched with alpha
		// blending. The same rectangle is reused for the click test below.
		GUI.DrawTexture(new Rect(373-94, 178, 262, 232), tooltipWindowF, ScaleMode.StretchToFill, true);
		if(LANG==0)
		{
			GUI.skin.font = BFont18;
			setTitleColor();
			// The title reads "Barracks" only when ERROR_WINDOW_MAX_SQUADS is 1; any other value
			// shows the mech-bay wording.
			GUI.Label(new Rect(373-81, 170+33, 300, 200), ERROR_WINDOW_MAX_SQUADS==1 ? "Barracks" : "Mech Bay");
			GUI.skin.font = BFont16;
			setWhite();
			// The squad line shows 8 or 4 per type, matching the HIRE button's limit. The mech
			// line maps UPGRADE_MECH 0, 1 and 2 to 2, 4 and 8 and any other value to 0, so
			// UPGRADE_MECH 1 gives "Current space: 4 Mechs".
			GUI.Label(new Rect(373-82, 170+58, 300, 200), ERROR_WINDOW_MAX_SQUADS==1 ? "Current: " + (UPGRADE_SQUAD==1 ? 8 : 4) + " Squads/Type"
				: "Current space: " + (UPGRADE_MECH==0 ? 2 : UPGRADE_MECH==1 ? 4 : UPGRADE_MECH==2 ? 8 : 0) + " Mechs");
		}
		// Clicks outside the window's rectangle leave it open. The chained assignment zeroes both
		// flags at once, so whichever flag raised the window is cleared.
		if(Event.current.type == EventType.MouseDown && Event.current.button == 0 && mouseInsideSlot(373-94, 178, 262, 232))
			ERROR_WINDOW_MAX_SQUADS = ERROR_WINDOW_MAX_MECHS = 0;
	}
}
