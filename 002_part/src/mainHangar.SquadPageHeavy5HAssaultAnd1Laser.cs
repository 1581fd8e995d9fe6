/*
 * Draws one squad page of the hangar with Unity's immediate-mode GUI: two weapon boxes on the
 * right, the active squad's name and stats on the left, segmented stat bars, and upgrade buttons
 * that spend points. All values are read from the tsquad component of the prefab at
 * activeSquad_id, and the upgrade clicks write straight back into that same component. They also
 * bump the class's undo_* counters and undo_button, and call SaveOriginalXP. GUI calls only work
 * during an OnGUI pass, so this runs once per GUI event, and drawing order decides what appears on
 * top. Captions are drawn only when LANG is 0.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Hover and click handling are done by hand against Input.mousePosition and Event.current, not
	/// with GUI.Button, so the drawn icons and the hit zones must be kept in step when moving
	/// anything.
	/// </summary>
	public virtual void Render_Heavy_5HAssault_1Laser() {
 	
   	 	
	   	 	// Drawn first so that the weapon boxes and labels below, issued later in the same
	   	 	// pass, are layered over it.
	   	 	ShowEquipment_TacticalHeavy();
	   	 	// The weapon boxes are anchored to the right edge through Screen.width - 152, so they
	   	 	// stay right-aligned at any width, while their y positions are fixed pixels.
	   	 	GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100),weaponConfig);
		GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 20, 209, 65, 22),Hassault_icon);
		GUI.DrawTexture(new Rect(Screen.width - 152, 313, 152, 100),weaponConfig);
		GUI.DrawTexture(new Rect(Screen.width - 111 - 4 - 3, 336, 90, 25),bigLaser_icon);
		setTitleColor();
		// Every caption guarded by LANG == 0 is simply not drawn for any other LANG value; no
		// alternative text exists in this method.
		if(LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164),"Storm Rifle");
		if(LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 365, 208, 164),"Laser Cannon");
		setWhite();
		if(LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164),"Damage : 42/34");
		if(LANG == 0) GUI.Label(new Rect(Screen.width - 138 - 2, 380, 208, 164),"Damage : 40/20");
		setTitleColor();
		// Unlike the captions, these unit counts are drawn whatever LANG is.
		GUI.Label(new Rect(Screen.width - 138, 211, 208, 164),"5x");
		GUI.Label(new Rect(Screen.width - 138 + X, 337, 208, 164),"1x");
		
			
		GUI.skin.font = aFont16;
		// If the prefab has no tsquad, GetComponent returns null and the first member read
		// (script.Name) throws. An activeSquad_id outside mySquadPrefabs throws on the index.
		tsquad script = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		var a_name = script.Name;
	
		setWhite();
		// Both ids are zero-based and shifted by one for display, so activeSquad_id 0 with
		// numSquads_id 2 shows "1/3"; numSquads_id is used as the highest index, not as a count.
		var part1 = activeSquad_id + 1;
		var part2 = numSquads_id + 1;
		if(LANG == 0) GUI.Label(new Rect(17, 234, 408, 164),"Infantry Squads: "+(part1)+"/"+(part2));
		setTitleColor();
		if(LANG == 0) GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + a_name);
		if(LANG == 0) GUI.Label(new Rect(15, 289, 208, 164), "TACTICAL SQUAD");
		
		GUI.skin.font = aFont12;
		// Tactical_Info runs after the switch to aFont12, so it draws with that font unless it
		// sets its own.
		Tactical_Info();
		setTitleColor();
		// The stat numbers below sit inside this LANG block too, so they vanish with the captions.
		// The experience, kills, missions and price values after the block are drawn regardless.
		if(LANG == 0) {
		GUI.Label(new Rect(174, 321, 208, 164),"Health");
		GUI.Label(new Rect(174, 359, 208, 164),"Armor");
		GUI.Label(new Rect(174, 398, 208, 164),"Accuracy");
		GUI.Label(new Rect(142, 436, 118, 164),"Short Range");
		GUI.Label(new Rect(163, 450, 118, 164),"Bonus");
		GUI.Label(new Rect(142, 477, 118, 164),"Long Range");
		GUI.Label(new Rect(163, 491, 118, 164),"Bonus");
		GUI.Label(new Rect(140, 521, 118, 164),"Cover Bonus");
		GUI.Label(new Rect(18, 563, 208, 164),"Experience : ");
		GUI.Label(new Rect(18, 591, 208, 164),"Total Kills : ");
		GUI.Label(new Rect(18, 619, 208, 164),"Number Missions : ");
		GUI.Label(new Rect(18, 647, 208, 164),"Command Points : ");
		setWhite();
		// Each value is shown against its cap: Accuracy /80, ShortRange and LongRange /10, Cover
		// /100. These are the same limits the upgrade buttons test further down.
		GUI.Label(new Rect(100, 373, 208, 164), (script.Armor).ToString());
		GUI.Label(new Rect(100, 333, 208, 164), (script.Health).ToString());
		GUI.Label(new Rect(87, 412, 208, 164), (script.Accuracy).ToString() + "/80");
		GUI.Label(new Rect(68, 453, 208, 164), (script.ShortRange).ToString() + "/10");
		GUI.Label(new Rect(68, 494, 208, 164), (script.LongRange).ToString() + "/10");
		GUI.Label(new Rect(63, 535, 208, 164), (script.Cover).ToString() + "/100");
		}
		
		// Shows experience against the next threshold: below 1000 → /1000, below 2000 → /2000,
		// below 4000 → /4000, below 8000 → /8000, below 12000 → /12000. From 12000 up, only the
		// number is shown, so 2500 reads "2500/4000" and 15000 reads "15000".
		if(script.Experience < 1000) GUI.Label(new Rect(107, 563, 208, 164), (script.Experience).ToString() + "/1000");
		else  if(script.Experience >= 1000 && script.Experience < 2000) GUI.Label(new Rect(107, 563, 208, 164), (script.Experience).ToString() + "/2000");
		else  if(script.Experience >= 2000 && script.Experience < 4000) GUI.Label(new Rect(107, 563, 208, 164), (script.Experience).ToString() + "/4000");
		else  if(script.Experience >= 4000 && script.Experience < 8000) GUI.Label(new Rect(107, 563, 208, 164), (script.Experience).ToString() + "/8000");
		else  if(script.Experience >= 8000 && script.Experience < 12000) GUI.Label(new Rect(107, 563, 208, 164), (script.Experience).ToString() + "/12000");
		else GUI.Label(new Rect(107, 563, 208, 164), (script.Experience).ToString() );
		
		GUI.Label(new Rect(97, 591, 208, 164), (script.TotalKills).ToString() );
		GUI.Label(new Rect(141, 619, 208, 164), (script.NumberMissions).ToString() );
		// The value under "Command Points" is usePrice.
		GUI.Label(new Rect(151, 647, 208, 164), (script.usePrice).ToString() );
		
		// The health row is always 17 green segments, 6 px wide at a 7 px pitch from x=51 to
		// x=163; it does not depend on script.Health.
		GUI.DrawTexture(new Rect(51, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(58, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(65, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(72, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(79, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(86, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(93, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(100, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(107, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(114, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(121, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(128, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(135, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(142, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(149, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(156, 324, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(163, 324, 6,  14),greenBar);
		
		
		// The armor row is likewise always full, whatever script.Armor holds.
		GUI.DrawTexture(new Rect(51, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(58, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(65, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(72, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(79, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(86, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(93, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(100, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(107, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(114, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(121, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(128, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(135, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(142, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(149, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(156, 363, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(163, 363, 6,  14),greenBar);
		
		
		// The accuracy row has ten segments that are always green; the last seven light by
		// threshold below.
		GUI.DrawTexture(new Rect(51, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(58, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(65, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(72, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(79, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(86, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(93, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(100, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(107, 402, 6,  14),greenBar);
		GUI.DrawTexture(new Rect(114, 402, 6,  14),greenBar);
		// The first threshold is strictly above 50, and the rest are at or above 55, 60, 65, 70,
		// 75 and 80. So Accuracy 50 leaves this segment gray, and 65 lights four of the seven (14
		// of 17 green overall).
		if(script.Accuracy > 50) GUI.DrawTexture(new Rect(121, 402, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(121, 402, 6,  14),grayBar);
	
		if(script.Accuracy >= 55) GUI.DrawTexture(new Rect(128, 402, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(128, 402, 6,  14),grayBar);
	
		if(script.Accuracy >= 60) GUI.DrawTexture(new Rect(135, 402, 6,  14),greenBar);
		else  GUI.DrawTexture(new Rect(135, 402, 6,  14),grayBar);
	
		if(script.Accuracy >= 65) GUI.DrawTexture(new Rect(142, 402, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(142, 402, 6,  14),grayBar);
	
		if(script.Accuracy >= 70) GUI.DrawTexture(new Rect(149, 402, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(149, 402, 6,  14),grayBar);
	
		if(script.Accuracy >= 75) GUI.DrawTexture(new Rect(156, 402, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(156, 402, 6,  14),grayBar);
	
		if(script.Accuracy >= 80) GUI.DrawTexture(new Rect(163, 402, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(163, 402, 6,  14),grayBar);
	
		
		// The short range row has one segment per point. Segment n, at x = 51 + 7(n−1), is green
		// when ShortRange >= n, so 3 gives three green and seven gray segments.
		if(script.ShortRange >= 1) GUI.DrawTexture(new Rect(51, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(51, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 2) GUI.DrawTexture(new Rect(58, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(58, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 3) GUI.DrawTexture(new Rect(65, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(65, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 4) GUI.DrawTexture(new Rect(72, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(72, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 5) GUI.DrawTexture(new Rect(79, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(79, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 6) GUI.DrawTexture(new Rect(86, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(86, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 7) GUI.DrawTexture(new Rect(93, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(93, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 8) GUI.DrawTexture(new Rect(100, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(100, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 9) GUI.DrawTexture(new Rect(107, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(107, 443, 6,  14),grayBar);
	
		if(script.ShortRange >= 10) GUI.DrawTexture(new Rect(114, 443, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(114, 443, 6,  14),grayBar);
	
	

		// Same scheme for LongRange: ten segments from x=51 to x=114, lit one per point.
		if(script.LongRange >= 1) GUI.DrawTexture(new Rect(51, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(51, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 2) GUI.DrawTexture(new Rect(58, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(58, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 3) GUI.DrawTexture(new Rect(65, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(65, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 4) GUI.DrawTexture(new Rect(72, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(72, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 5) GUI.DrawTexture(new Rect(79, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(79, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 6) GUI.DrawTexture(new Rect(86, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(86, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 7) GUI.DrawTexture(new Rect(93, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(93, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 8) GUI.DrawTexture(new Rect(100, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(100, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 9) GUI.DrawTexture(new Rect(107, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(107, 483, 6,  14),grayBar);
	
		if(script.LongRange >= 10) GUI.DrawTexture(new Rect(114, 483, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(114, 483, 6,  14),grayBar);
	
	
		// COVER
	
		if(script.Cover >= 10) GUI.DrawTexture(new Rect(51, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(51, 523, 6,  14),grayBar);
	
		// The cover row lights one segment per 10 points: segment n is green when Cover >= 10n. So
		// Cover 35 lights the first three and leaves seven gray.
		if(script.Cover >= 20) GUI.DrawTexture(new Rect(58, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(58, 523, 6,  14),grayBar);
		
		if(script.Cover >= 30) GUI.DrawTexture(new Rect(65, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(65, 523, 6,  14),grayBar);
	
		if(script.Cover >= 40) GUI.DrawTexture(new Rect(72, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(72, 523, 6,  14),grayBar);
	
		if(script.Cover >= 50) GUI.DrawTexture(new Rect(79, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(79, 523, 6,  14),grayBar);
	
		if(script.Cover >= 60) GUI.DrawTexture(new Rect(86, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(86, 523, 6,  14),grayBar);
	
		if(script.Cover >= 70) GUI.DrawTexture(new Rect(93, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(93, 523, 6,  14),grayBar);
	
		if(script.Cover >= 80) GUI.DrawTexture(new Rect(100, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(100, 523, 6,  14),grayBar);
	
		if(script.Cover >= 90) GUI.DrawTexture(new Rect(107, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(107, 523, 6,  14),grayBar);
	
		if(script.Cover >= 100) GUI.DrawTexture(new Rect(114, 523, 6,  14),greenBar);
		else GUI.DrawTexture(new Rect(114, 523, 6,  14),grayBar);
	
		// With points available, the first two slots (y 310 and 349, beside health and armor) are
		// still drawn gray and get no hit zone. Only accuracy, short range, long range and cover
		// can be raised here.
		if(script.upgradePoints > 0) {
			// Reset to 0 before each button and set to 1 only while the cursor is inside that
			// button's zone; it picks hangar_add_over or hangar_add.
			var go_ahead = 0;
			GUI.DrawTexture(new Rect(12, 310, 36, 42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 349, 36, 42),hangar_add_BW);

			// The cap is checked before drawing a live button; at or past the cap only the gray
			// icon is drawn and no click is handled.
			if(script.Accuracy < 80) {
				go_ahead = 0;
				// Input.mousePosition has its origin at the bottom-left and GUI at the top-left,
				// so y is flipped with Screen.height. The x test is exclusive (12 < x < 48) and
				// the y test inclusive (397..427), lying inside the 388..430 icon.
				if(Input.mousePosition.x > 12 ){
					if(Input.mousePosition.x < 48 ){
						float mY = Screen.height - Input.mousePosition.y;
						if(mY >= 397  && mY <= 427){
							go_ahead = 1;
						
							GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
							if(LANG == 0) GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
							// Only a left-button MouseDown inside the zone counts. That event
							// occurs once per press, so one press spends one point and adds 5
							// accuracy; from 50, six presses reach 80.
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
								// undo_accuracy counts presses, not accuracy points, and
								// undo_button is set on every upgrade of any kind.
								script.upgradePoints -- ;
								script.Accuracy += 5;
								undo_accuracy ++;
								undo_button = 1;
								SaveOriginalXP();
							}
						}
					}
				}	
			
				if(go_ahead == 0) GUI.DrawTexture(new Rect(12, 388, 36, 42),hangar_add);
				else GUI.DrawTexture(new Rect(12, 388, 36, 42),hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 388, 36, 42),hangar_add_BW);
		
			// Close combat adds 1 per point up to 10, with its zone at y 436..466 beside the short
			// range bar.
			if(script.ShortRange < 10) {
				go_ahead = 0;
				if(Input.mousePosition.x > 12 ){
					if(Input.mousePosition.x < 48 ){
						float mY2 = Screen.height - Input.mousePosition.y;
						if(mY2 >= 436  && mY2 <= 466){
							go_ahead = 1;
						
							GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
							if(LANG == 0) GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
							if(LANG == 0) GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
							if(LANG == 0) GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
								SaveOriginalXP();
								script.upgradePoints -- ;
								script.ShortRange ++;
								undo_short_range_bonus ++;
								undo_button = 1;
							}
						}
					}	
				}
				
			
				if(go_ahead == 0) GUI.DrawTexture(new Rect(12, 428, 36, 42),hangar_add);
				else GUI.DrawTexture(new Rect(12, 428, 36, 42),hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 428, 36, 42),hangar_add_BW);
		
			// Sharpshooter adds 1 per point up to 10, with its zone at y 475..505 beside the long
			// range bar.
			if(script.LongRange < 10) {
				go_ahead = 0;
				if(Input.mousePosition.x > 12 ){
					if(Input.mousePosition.x < 48 ){
						float mY3 = Screen.height - Input.mousePosition.y;
						if(mY3 >= 475  && mY3 <= 505){
							go_ahead = 1;
						
							GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
							if(LANG == 0) GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
							if(LANG == 0) GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
							if(LANG == 0) GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
								SaveOriginalXP();
								script.upgradePoints -- ;
								script.LongRange ++;
								undo_long_range_bonus ++;
								undo_button = 1;
							}
						}
					}	
				}
			
				if(go_ahead == 0) GUI.DrawTexture(new Rect(12, 469, 36, 42),hangar_add);
				else GUI.DrawTexture(new Rect(12, 469, 36, 42),hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 469, 36, 42),hangar_add_BW);
		
			// Cover adds 10 per point up to 100, with its zone at y 514..544 beside the cover bar;
			// from 0 it takes ten points to fill.
			if(script.Cover < 100) {
				go_ahead = 0;
				if(Input.mousePosition.x > 12 ){
					if(Input.mousePosition.x < 48 ){
						float mY5 = Screen.height - Input.mousePosition.y;
						if(mY5 >= 514  && mY5 <= 544){
							go_ahead = 1;
						
							GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
							if(LANG == 0) GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
							if(LANG == 0) GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
								SaveOriginalXP();
								script.upgradePoints -- ;
								script.Cover += 10;
								undo_cover_bonus ++;
								undo_button = 1;
							}
						}
					}	
				}
			
				if(go_ahead == 0) GUI.DrawTexture(new Rect(12, 509, 36, 42),hangar_add);
				else GUI.DrawTexture(new Rect(12, 509, 36, 42),hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 509, 36, 42),hangar_add_BW);
		
			// The blink timer grows on every call. With one GUI call per frame it reaches 0.1
			// after about one second of deltaTime; more GUI events per frame make it toggle
			// sooner. showPoints flips between 0 and 1 on each toggle.
			time_to_Flash += 0.1f * Time.deltaTime;
			if(time_to_Flash >= 0.1f) {
				time_to_Flash = 0;
				if(showPoints == 0)  showPoints = 1;
				else  showPoints = 0;
			}
			// The font is raised only for the points line and set back to aFont12, so anything
			// drawn after this method keeps the smaller font.
			GUI.skin.font = aFont16;
			if(showPoints == 1 && LANG == 0)  GUI.Label(new Rect(22, 696, 538, 164),"Available Points : " + (script.upgradePoints).ToString());
			GUI.skin.font = aFont12;
		}
		else {
			// Without points, all six slots are drawn gray, no zones are tested, the blink timer
			// does not advance and the points line is hidden.
			GUI.DrawTexture(new Rect(12, 310, 36, 42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 349, 36, 42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 388, 36, 42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 428, 36, 42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 469, 36, 42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 509, 36, 42),hangar_add_BW);

		}
 	
    
 }

}
