/*
 * Draws the hangar detail page for the active squad with Unity's immediate-mode GUI, reading its
 * tsquad component. The page shows weapon panels at the right edge, the captain and squad index,
 * numeric stats with segmented bars, and experience and kill counters. When the squad has upgrade
 * points, six add buttons sit beside the stat rows. The mouse is hit-tested against each button by
 * hand, a tooltip shows while hovering, and a left mouse-down spends one point, raises that stat
 * and bumps a matching undo counter. The method reads Input and Event.current directly, so it
 * belongs in an OnGUI pass, and it changes the tsquad fields in place.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour{
public virtual void Uber_3Mini_3RPG()
{
	
		// Equipment is drawn first; in immediate-mode GUI later calls paint over earlier ones, so
		// the panels below sit on top of it wherever they overlap.
		ShowEquipment_Uber();
		
		
		
		// The weapon panels are anchored to Screen.width so they follow the right edge at any
		// width. The icon's x works out to Screen.width-114 (111+30-27), while the second icon
		// sits at Screen.width-115.
		GUI.DrawTexture (new Rect (Screen.width-152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (Screen.width-111-30+27, 208, 90, 25), minigun_icon, ScaleMode.StretchToFill, true);
		
		GUI.DrawTexture (new Rect (Screen.width-152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (Screen.width-111-4, 336, 90, 25), RocketL_icon, ScaleMode.StretchToFill, true);	
		
		setTitleColor();
		// Every text label guarded by LANG == 0 is drawn only for that language; for any other
		// value the panels keep their textures and the unguarded labels but lose this text.
		if(LANG == 0) GUI.Label (new Rect (Screen.width-138-2, 240, 208, 164), "Chaingun");
		if(LANG == 0) GUI.Label (new Rect (Screen.width-138-2, 365, 208, 164), "Rocket Launcher");
		
		setWhite();
		// Damage figures are fixed strings and are not read from the squad component.
		if(LANG == 0) GUI.Label (new Rect (Screen.width-138-2, 255, 208, 164), "Damage : 26/45");
		if(LANG == 0) GUI.Label (new Rect (Screen.width-138-2, 380, 208, 164), "Damage : 30/60");
		
			
		setTitleColor();
		GUI.Label (new Rect (Screen.width-138, 211, 208, 164), "3x");
		GUI.Label (new Rect (Screen.width-138+X, 337, 208, 164), "3x");
		
		
		//INFO
		GUI.skin.font = aFont16;
		// Assumes activeSquad_id is a valid index into mySquadPrefabs and that the prefab at that
		// index carries a tsquad component; every stat, bar and upgrade below reads and writes
		// through this one reference.
		tsquad command = ((tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)));
		string captainName = command.Name;
		
		setWhite();
		// Both ids are shown 1-based: activeSquad_id 0 with numSquads_id 2 reads "1/3", so
		// numSquads_id is treated as the last index, not a count.
		int squadNumber = activeSquad_id+1;
		int squadCount = numSquads_id+1;
		if(LANG == 0) GUI.Label (new Rect (17, 234, 408, 164), "Infantry Squads: "+squadNumber+"/"+squadCount);

		setTitleColor();
		if(LANG == 0) GUI.Label (new Rect (15, 259, 208, 164), "CAPTAIN "+captainName);
		if(LANG == 0) GUI.Label (new Rect (15, 289, 208, 164), "ULA SQUAD");	
		
		// The smaller font is set before ULA_Info and the stat captions so they use aFont12 rather
		// than the 16-point font used for the header.
		GUI.skin.font = aFont12;
		
		ULA_Info();
		
		
		
		//INFO NUMBERS
		setTitleColor();
		if(LANG == 0) GUI.Label (new Rect (23+150, 321+2, 208, 164), "Health");
		if(LANG == 0) GUI.Label (new Rect (23+150, 359+2, 208, 164), "Armor");
		if(LANG == 0) GUI.Label (new Rect (23+150, 398+2, 208, 164), "Accuracy");
		if(LANG == 0) GUI.Label (new Rect (23+119, 436+2, 118, 164), "Short Range");
		if(LANG == 0) GUI.Label (new Rect (23+140, 450+2, 118, 164), "Bonus");
		
		if(LANG == 0) GUI.Label (new Rect (23+119, 477+2, 118, 164), "Long Range");
		if(LANG == 0) GUI.Label (new Rect (23+140, 491+2, 118, 164), "Bonus");
		if(LANG == 0) GUI.Label (new Rect (23+117, 521+2, 118, 164), "Cover Bonus");
		
		setWhite();
		//armor hp acc short long cover
		GUI.Label (new Rect (23+57, 373+2, 208, 164), command.Armor+"/230");
		GUI.Label (new Rect (23+57, 333+2, 208, 164), command.Health+"/230");
		GUI.Label (new Rect (23+64, 412+2, 208, 164), command.Accuracy+"/80");
		GUI.Label (new Rect (23+45, 453+2, 208, 164), command.ShortRange+"/10");
		GUI.Label (new Rect (23+45, 494+2, 208, 164), command.LongRange+"/10");
		GUI.Label (new Rect (23+40, 535+2, 208, 164), command.Cover+"/100");

		//Miscelaneous 
		setTitleColor();
		if(LANG == 0) GUI.Label (new Rect (18, 563, 208, 164), "Experience : ");
		if(LANG == 0) GUI.Label (new Rect (18, 591, 208, 164), "Total Kills : ");
		if(LANG == 0) GUI.Label (new Rect (18, 619, 208, 164), "Number Missions : ");
		if(LANG == 0) GUI.Label (new Rect (18, 647, 208, 164), "Command Points : ");
		
		// The target shown is the next step of the chain 1000, 2000, 4000, 8000, 12000. For
		// example, 2500 falls in the third branch and shows "2500/4000". At 12000 or more only the
		// bare number is shown, and any negative value lands in the first branch.
		if(command.Experience < 1000) GUI.Label (new Rect (18+89, 563, 208, 164), command.Experience+"/1000");
		else if(command.Experience>= 1000 && command.Experience<2000) GUI.Label (new Rect (18+89, 563, 208, 164), command.Experience+"/2000");
		else if(command.Experience>= 2000 && command.Experience<4000) GUI.Label (new Rect (18+89, 563, 208, 164), command.Experience+"/4000");
		else if(command.Experience>= 4000 && command.Experience<8000) GUI.Label (new Rect (18+89, 563, 208, 164), command.Experience+"/8000");
		else if(command.Experience>= 8000 && command.Experience<12000) GUI.Label (new Rect (18+89, 563, 208, 164), command.Experience+"/12000");
		else GUI.Label (new Rect (18+89, 563, 208, 164), command.Experience+"");
		
		GUI.Label (new Rect (18+79, 591, 208, 164), command.TotalKills+"");
		GUI.Label (new Rect (18+123, 619, 208, 164), command.NumberMissions+"");
		GUI.Label (new Rect (18+133, 647, 208, 164), command.usePrice+"");
		
		
			//BARS UPRGADES
		GUI.DrawTexture (new Rect (51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			// Bars are 6 px wide on a 7 px pitch starting at x 51; for Health the first nine
			// segments (x 51 to 107) are always green regardless of the value.
			GUI.DrawTexture (new Rect (58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		// The last ten Health segments light one per 10 points starting at 160. Health 185 passes
		// 160, 170 and 180, so x 114, 121 and 128 turn green and the segments from 135 on stay
		// gray.
		if(command.Health >= 160) GUI.DrawTexture (new Rect (114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Health >= 170) GUI.DrawTexture (new Rect (121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Health >= 180) GUI.DrawTexture (new Rect (128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Health >= 190) GUI.DrawTexture (new Rect (135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Health >= 200) GUI.DrawTexture (new Rect (142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Health >= 210) GUI.DrawTexture (new Rect (149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Health >= 220) GUI.DrawTexture (new Rect (156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Health >= 230) GUI.DrawTexture (new Rect (163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		//ARMOR
		GUI.DrawTexture (new Rect (51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		// Armor uses the same layout and thresholds as Health, one row lower at y 363: nine fixed
		// green segments, then one per 10 points from 160 to 230.
		if(command.Armor >= 160) GUI.DrawTexture (new Rect (114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Armor >= 170) GUI.DrawTexture (new Rect (121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Armor >= 180) GUI.DrawTexture (new Rect (128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Armor >= 190) GUI.DrawTexture (new Rect (135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Armor >= 200) GUI.DrawTexture (new Rect (142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Armor >= 210) GUI.DrawTexture (new Rect (149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Armor >= 220) GUI.DrawTexture (new Rect (156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Armor >= 230) GUI.DrawTexture (new Rect (163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		//ACCURACY
		GUI.DrawTexture (new Rect (51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
			// Accuracy has ten fixed green segments (x 51 to 114) and only seven variable ones,
			// one per 5 points from 50 to 80.
			GUI.DrawTexture (new Rect (114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		// This first threshold is a strict greater-than while the rest use >=, so Accuracy exactly
		// 50 leaves x 121 gray and 55 lights both 121 and 128.
		if(command.Accuracy > 50) GUI.DrawTexture (new Rect (121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Accuracy >= 55) GUI.DrawTexture (new Rect (128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Accuracy >= 60) GUI.DrawTexture (new Rect (135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Accuracy >= 65) GUI.DrawTexture (new Rect (142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Accuracy >= 70) GUI.DrawTexture (new Rect (149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Accuracy >= 75) GUI.DrawTexture (new Rect (156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.Accuracy >= 80) GUI.DrawTexture (new Rect (163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		//SHORT RANGE
		if(command.ShortRange >= 1) GUI.DrawTexture (new Rect (51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		// Short Range has no fixed segments: each point of the 0 to 10 value lights one segment
		// across x 51 to 114, so a value of 3 shows three green and seven gray.
		if(command.ShortRange >= 2) GUI.DrawTexture (new Rect (58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 3) GUI.DrawTexture (new Rect (65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 4) GUI.DrawTexture (new Rect (72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 5) GUI.DrawTexture (new Rect (79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 6) GUI.DrawTexture (new Rect (86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 7) GUI.DrawTexture (new Rect (93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 8) GUI.DrawTexture (new Rect (100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 9) GUI.DrawTexture (new Rect (107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.ShortRange >= 10) GUI.DrawTexture (new Rect (114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		//LONG RANGE
		if(command.LongRange >= 1) GUI.DrawTexture (new Rect (51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		// Long Range uses the same one-segment-per-point scheme as Short Range, one row lower at y
		// 483.
		if(command.LongRange >= 2) GUI.DrawTexture (new Rect (58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 3) GUI.DrawTexture (new Rect (65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 4) GUI.DrawTexture (new Rect (72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 5) GUI.DrawTexture (new Rect (79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 6) GUI.DrawTexture (new Rect (86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if(command.LongRange >= 7) GUI.DrawTexture (new Rect (93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 8) GUI.DrawTexture (new Rect (100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 9) GUI.DrawTexture (new Rect (107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.LongRange >= 10) GUI.DrawTexture (new Rect (114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		//COVER BONUS
		if(command.Cover >= 10) GUI.DrawTexture (new Rect (51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		// Cover lights one segment per 10 points of its 0 to 100 range; Cover 45 passes 10 through
		// 40 and shows four green segments.
		if(command.Cover >= 20) GUI.DrawTexture (new Rect (58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.Cover >= 30) GUI.DrawTexture (new Rect (65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
			
		if(command.Cover >= 40) GUI.DrawTexture (new Rect (72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Cover >= 50) GUI.DrawTexture (new Rect (79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Cover >= 60) GUI.DrawTexture (new Rect (86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Cover >= 70) GUI.DrawTexture (new Rect (93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Cover >= 80) GUI.DrawTexture (new Rect (100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Cover >= 90) GUI.DrawTexture (new Rect (107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(command.Cover >= 100) GUI.DrawTexture (new Rect (114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture (new Rect (114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
	
		
		
		//Check Install Upgrades
		if(command.upgradePoints>0)
		{
			// hoverInfo picks the normal or highlighted add icon for the current button and is
			// reset to 0 before each of the six buttons so one hover cannot carry over to the
			// next.
			int hoverInfo = 0;
			
			
			
			// A button is live only while its stat is below the cap shown in its label; at or
			// above the cap only the gray icon is drawn and no hit test or click is processed.
			if(command.Health<230){
			// The hit test is done by hand against Input.mousePosition rather than with a GUI
			// button, and it treats GUI coordinates as screen pixels. The x band is strictly
			// between 12 and 48, which spans the icon drawn at x 12 with width 36.
			if(!(Input.mousePosition.x<=12)){
			if(!(Input.mousePosition.x>=48)){
				// Input.mousePosition counts y from the bottom of the screen while GUI rects count
				// from the top, so y is flipped before comparing. The Health band is 319 to 349
				// inclusive, inside the icon drawn from 310 to 352.
				float mouseY = Screen.height - Input.mousePosition.y;
				if(!(mouseY<319)){
				if(!(mouseY>349)){
					hoverInfo= 1;
					
					//Check Mouse Click
					GUI.DrawTexture (new Rect (56, 150, 269, 80), toolTip_Window);
					if(LANG == 0) GUI.Label (new Rect (56+17, 150+10, 538, 164), "FITNESS PROGRAM ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 150+10+32, 538, 164), "Increase the squad member's health.");
					// Only a left-button MouseDown event applies the upgrade; the tooltip is drawn
					// on every event while hovering, but a press arrives as a single MouseDown, so
					// one press spends one point.
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							
						// Runs before the point is spent and the stat changes, on every click and
						// not only the first one.
						SaveOriginalXP();
						
						// Points are spent one per click. This block is reached only when
						// upgradePoints was above zero at the top of the section, and each event
						// handles at most one click.
						command.upgradePoints = command.upgradePoints - 1;
						command.Health = command.Health + 10;
						
						// undo_health counts Health clicks, each standing for one +10 step.
						// undo_button is set to 1 whenever any of the six upgrades is applied.
						undo_health++;
						undo_button = 1;
						
					}	
					
					
					}
					}
					
				}
				}
			
			
			// The icon is drawn after the hit test so hoverInfo already reflects this frame's
			// mouse position when choosing between hangar_add and hangar_add_over.
			if(hoverInfo==0) GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			else GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The Armor button follows the Health pattern, one row down. Its hit band is y 358 to
			// 388, its icon is at y 349 and its tooltip is 40 px lower; each click adds 10 Armor
			// and one undo_armor step.
			if(command.Armor<230){
			hoverInfo= 0;
			
			if(!(Input.mousePosition.x<=12)){
			if(!(Input.mousePosition.x>=48)){
				float mouseY2 = Screen.height - Input.mousePosition.y;
				if(!(mouseY2<358)){
				if(!(mouseY2>388)){
					hoverInfo= 1;
					//Check Mouse Click
					GUI.DrawTexture (new Rect (56, 190, 269, 80), toolTip_Window);
					if(LANG == 0) GUI.Label (new Rect (56+17, 190+10, 538, 164), "UPGRADED PERSONAL ARMOR ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 190+10+32, 538, 164), "Increase the squad member's armor.");
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {

						SaveOriginalXP();
						
						command.upgradePoints = command.upgradePoints - 1;
						command.Armor = command.Armor + 10;
						
						undo_armor++;
						undo_button = 1;
						
					}	
					
					}
					}
					
				}
				}
			if(hoverInfo==0) GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			else GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			
			// The Accuracy button adds 5 per click toward the cap of 80 and records one
			// undo_accuracy step. Its tooltip is 28 px wider to fit the longer description.
			if(command.Accuracy<80){
			hoverInfo= 0;
			if(!(Input.mousePosition.x<=12)){
			if(!(Input.mousePosition.x>=48)){
				float mouseY3 = Screen.height - Input.mousePosition.y;
				if(!(mouseY3<397)){
				if(!(mouseY3>427)){
					hoverInfo= 1;
					//Check Mouse Click
					GUI.DrawTexture (new Rect (56, 230, 269+28, 80), toolTip_Window);
					if(LANG == 0) GUI.Label (new Rect (56+17, 230+10, 538, 164), "FIRING RANGE TRAINING ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 230+10+32, 538, 164), "Increases the squad members' accuracy.");
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {

						SaveOriginalXP();
						
						command.upgradePoints = command.upgradePoints - 1;
						command.Accuracy = command.Accuracy + 5;
						
						undo_accuracy++;
						undo_button = 1;
						
					}	
					
					
					
					}
					}
					
				}
				}
			
			if(hoverInfo==0) GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			else GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The Short Range button adds 1 per click toward the cap of 10. Its tooltip is 100 px
			// tall to hold four text lines spaced 12 px apart after the 32 px title offset.
			if(command.ShortRange<10){
			hoverInfo= 0;
			if(!(Input.mousePosition.x<=12)){
			if(!(Input.mousePosition.x>=48)){
				float mouseY4 = Screen.height - Input.mousePosition.y;
				if(!(mouseY4<436)){
				if(!(mouseY4>466)){
					hoverInfo= 1;
					//Check Mouse Click
					GUI.DrawTexture (new Rect (56, 270, 269, 100), toolTip_Window);
					if(LANG == 0) GUI.Label (new Rect (56+17, 270+10, 538, 164), "CLOSE COMBAT TRAINING ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 270+10+32, 538, 164), "Increases the squad's proficiency ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 270+10+32+12, 538, 164), "with short range weapons, dealing ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 270+10+32+12+12, 538, 164), "extra damage.");
					
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {

						SaveOriginalXP();
						
						command.upgradePoints = command.upgradePoints - 1;
						command.ShortRange = command.ShortRange + 1;
						
						undo_short_range_bonus++;
						undo_button = 1;
						
					}	
					
					
					}
					}
					
				}
				}
			
			if(hoverInfo==0) GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			else GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			
			}
			else GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The Long Range button mirrors Short Range with a hit band of y 475 to 505, an icon
			// at y 469, and one undo_long_range_bonus step per click.
			if(command.LongRange<10){
			hoverInfo= 0;
			if(!(Input.mousePosition.x<=12)){
			if(!(Input.mousePosition.x>=48)){
				float mouseY5 = Screen.height - Input.mousePosition.y;
				if(!(mouseY5<475)){
				if(!(mouseY5>505)){
					hoverInfo= 1;
					//Check Mouse Click
					GUI.DrawTexture (new Rect (56, 310, 269, 100), toolTip_Window);
					if(LANG == 0) GUI.Label (new Rect (56+17, 310+10, 538, 164), "SHARPSHOOTER TRAINING ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 310+10+32, 538, 164), "Increases the squad's proficiency ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 310+10+32+12, 538, 164), "with long range weapons, dealing ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 310+10+32+12+12, 538, 164), "extra damage.");
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {

						SaveOriginalXP();
						
						command.upgradePoints = command.upgradePoints - 1;
						command.LongRange = command.LongRange + 1;
						
						undo_long_range_bonus++;
						undo_button = 1;
						
					}	
					
					
					}
					}
					
				}
				}
			
			if(hoverInfo==0) GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			else GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			
			}
			else GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			
			
			// The Cover button adds 10 per click toward the cap of 100, the only button whose step
			// matches the 10-point width of its bar segments.
			if(command.Cover<100){
			hoverInfo= 0;
			if(!(Input.mousePosition.x<=12)){
			if(!(Input.mousePosition.x>=48)){
				float mouseY6 = Screen.height - Input.mousePosition.y;
				if(!(mouseY6<514)){
				if(!(mouseY6>544)){
					hoverInfo= 1;
					//Check Mouse Click
					GUI.DrawTexture (new Rect (56, 350, 269-19, 87), toolTip_Window);
					if(LANG == 0) GUI.Label (new Rect (56+17, 350+10, 538, 164), "COVER TACTICS");
					if(LANG == 0) GUI.Label (new Rect (56+17, 350+10+32, 538, 164), "Increases the squad's protection ");
					if(LANG == 0) GUI.Label (new Rect (56+17, 350+10+32+12, 538, 164), "when in cover.");
					if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {

						SaveOriginalXP();
						
						command.upgradePoints = command.upgradePoints - 1;
						command.Cover = command.Cover + 10;
						
						undo_cover_bonus++;
						undo_button = 1;
						
					}	
					
					
					}
					}
					
				}
				}
			// The six add icons sit at y 310, 349, 388, 428, 469 and 509. The same positions are
			// reused for the gray icons when no points are left, so the layout does not shift
			// between the two states.
			if(hoverInfo==0) GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			else GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			
			
			//Animate Text
			time_to_Flash = time_to_Flash + (0.1f*Time.deltaTime);
			// time_to_Flash grows by 0.1 for each second of deltaTime, so the 0.1 threshold takes
			// about a second of accumulated time. It is added on every OnGUI call, and Unity can
			// make several calls per frame, so the actual blink period depends on how many GUI
			// events arrive. Each crossing flips showPoints between 0 and 1.
			if(time_to_Flash>=0.1f)
			{
				// The counter resets to zero rather than subtracting 0.1, so any excess beyond the
				// threshold is dropped on each toggle.
				time_to_Flash = 0;
				
				if(showPoints==0) showPoints = 1;
				else showPoints = 0;
			}
			GUI.skin.font = aFont16;
			// The label y works out to 701 (690+55-15-29); it appears only on the phases where
			// showPoints is 1, which makes the remaining point count blink.
			if(showPoints==1 && LANG == 0) GUI.Label (new Rect (22, 690+55-15-29, 538, 164), "Available Points : "+command.upgradePoints);
			// The font is restored to aFont12 so GUI drawn after this method does not inherit the
			// larger font.
			GUI.skin.font = aFont12;
			
		}
		else
		{
			// With no upgrade points, all six add icons are drawn gray at the same positions as
			// the live buttons and no hover, tooltip or click handling takes place.
			GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	
			GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}	
}
}
