/*
 * Draws the hangar page for a medium support squad armed with four autorifles and two chainguns,
 * and lets the player spend upgrade points on the active squad. It uses Unity's immediate-mode
 * GUI, so it paints every element again on each call, in call order, and must run inside an OnGUI
 * pass. It reads the squad object from the active prefab, shows its stats as text and as rows of
 * green or gray cells, then hit-tests the mouse against six "+" buttons. A left click on an
 * enabled button spends one point, raises that stat, and bumps a per-stat undo counter, which is
 * state shared with the rest of the class.
 */
using UnityEngine;
using System;


public partial class mainHangar : MonoBehaviour
{
	//***********************************************
	// Show Medium 4x Assault, 2x Minigun
	//***********************************************
	public virtual void Render_Medium_4Assault_2Minigun ()
	{
		// This runs before the weapon panels, and later GUI calls paint over earlier ones, so
		// everything drawn below lies on top of whatever it draws.
		ShowEquipment_MediumSupport();
		// The two weapon panels are placed from Screen.width, so they stay pinned to the right
		// edge at any window width: the top panel at y 187 holds the autorifle, the lower one at y
		// 313 the chaingun.
		GUI.DrawTexture(new Rect(Screen.width-152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width-111-22+24, 208, 77, 22), mp20_icon, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width-152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width-111-4-3, 336, 90, 25), minigun_icon, ScaleMode.StretchToFill, true);
		setTitleColor();
		// The autorifle name and the "4x"/"2x" counts are drawn for every LANG value, while the
		// chaingun name and both damage lines appear only when LANG is 0.
		GUI.Label(new Rect((Screen.width-138-2), 240, 208, 164), "Autorifle");
		if(LANG == 0) GUI.Label(new Rect((Screen.width-138-2), 365, 208, 164), "Chaingun");
		setWhite();
		if(LANG == 0) GUI.Label(new Rect((Screen.width-138-2), 255, 208, 164), "Damage : 12/26");
		if(LANG == 0) GUI.Label(new Rect((Screen.width-138-2), 380, 208, 164), "Damage : 26/45");
		setTitleColor();
		GUI.Label(new Rect((Screen.width-138), 211, 208, 164), "4x");
		// X is added only to this label's horizontal position; the "4x" label above has no such
		// offset.
		GUI.Label(new Rect((Screen.width-138+X), 337, 208, 164), "2x");
		// GUI.skin.font is shared skin state, so this font stays in effect for every label until
		// it is set again further down.
		GUI.skin.font = aFont16;
		// The prefab at activeSquad_id must carry a tsquad component; GetComponent then returns
		// null, the cast keeps it null, and reading squad.Name below would throw a
		// NullReferenceException.
		var squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string squad_name = squad.Name;
		setWhite();
		// Both ids count from zero, so adding one gives a human-readable position: activeSquad_id
		// 0 with numSquads_id 2 shows "Infantry Squads: 1/3".
		int activeSquad_PLUS = activeSquad_id+1;
		int numSquads_PLUS = numSquads_id+1;
		if(LANG == 0) GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: "+activeSquad_PLUS+"/"+numSquads_PLUS);
		setTitleColor();
		if(LANG == 0) GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN "+squad_name);
		if(LANG == 0) GUI.Label(new Rect(15, 289, 208, 164), "SUPPORT SQUAD");
		
		// Back to the smaller font for the stat captions and values below.
		GUI.skin.font = aFont12;
		Support_Info();
		setTitleColor();
		// Every caption in this block is drawn only when LANG is 0; for any other LANG value the
		// values and bars still appear, without captions.
		if(LANG == 0)	GUI.Label(new Rect(174, 321, 208, 164), "Health");
		if(LANG == 0)	GUI.Label(new Rect(174, 359, 208, 164), "Armor");
		if(LANG == 0)	GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");
		if(LANG == 0)	GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
		if(LANG == 0)	GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
		if(LANG == 0)	GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
		if(LANG == 0)	GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
		if(LANG == 0)	GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");
		if(LANG == 0)	GUI.Label(new Rect(18, 563, 208, 164), "Experience : ");
		if(LANG == 0)	GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : ");
		if(LANG == 0)	GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : ");
		if(LANG == 0)	GUI.Label(new Rect(18, 647, 208, 164), "Command Points : ");
	
		setWhite();
		// Each value is printed over the cap that its "+" button enforces further down: 230 for
		// health and armor, 80 for accuracy, 10 for each range bonus and 100 for cover.
		GUI.Label(new Rect(80, 373, 208, 164), ""+squad.Armor+"/230");
		GUI.Label(new Rect(80, 333, 208, 164), ""+squad.Health+"/230");
		GUI.Label(new Rect(87, 412, 208, 164), ""+squad.Accuracy+"/80");
		GUI.Label(new Rect(68, 453, 208, 164), ""+squad.ShortRange+"/10");
		GUI.Label(new Rect(68, 494, 208, 164), ""+squad.LongRange+"/10");
		GUI.Label(new Rect(63, 535, 208, 164), ""+squad.Cover+"/100");
		
		// The denominator is the next experience threshold, picked by the first matching band: 750
		// shows "750/1000", 2500 shows "2500/4000", and 12000 or more prints the bare number.
		if(squad.Experience < 1000) GUI.Label(new Rect(107, 563, 208, 164), ""+squad.Experience+"/1000");
		else if(squad.Experience >= 1000 && squad.Experience < 2000) GUI.Label(new Rect(107, 563, 208, 164), ""+squad.Experience+"/2000");
		else if(squad.Experience>= 2000 && squad.Experience < 4000) GUI.Label(new Rect(107, 563, 208, 164), ""+squad.Experience+"/4000");
		else if(squad.Experience>= 4000 && squad.Experience < 8000) GUI.Label(new Rect(107, 563, 208, 164), ""+squad.Experience+"/8000");
		else if(squad.Experience>= 8000 && squad.Experience < 12000) GUI.Label(new Rect(107, 563, 208, 164), ""+squad.Experience+"/12000");
		else	GUI.Label(new Rect(107, 563, 208, 164), ""+squad.Experience);
		// Kills, missions and usePrice print as plain numbers with no cap; usePrice sits under the
		// "Command Points" caption.
		GUI.Label(new Rect(97, 591, 208, 164), ""+squad.TotalKills);
		GUI.Label(new Rect(141, 619, 208, 164), ""+squad.NumberMissions);
		GUI.Label(new Rect(151, 647, 208, 164), ""+squad.usePrice);
		
		// The health bar has 15 cells 7 px apart from x 51 to 163. The first nine are always
		// green; the next six light at 160, 170 and so on up to 220, and the last only at exactly
		// 230. Health 185 lights the 160, 170 and 180 cells, so 12 of 15 are green.
		GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 160) GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 170) GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 180) GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 190) GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 200) GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 210) GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health >= 220) GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Health == 230) GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Armor uses the same 15-cell layout and thresholds as health: nine fixed green cells,
		// then one cell per 10 points from 160, and the last cell only at exactly 230.
		GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 160) GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 170) GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 180) GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 190) GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 200) GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 210) GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor >= 220) GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Armor == 230) GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Accuracy has ten fixed green cells, then one above 50 and one at each 5 from 55 to 80.
		// Accuracy 62 lights the above-50, 55 and 60 cells, so 13 of 15 are green.
		GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy > 50) 	GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 										GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy >= 55) 	GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 										GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy >= 60) 	GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 										GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy >= 65) 	GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy >= 70) 	GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy >= 75) 	GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 										GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Accuracy >= 80) 	GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 										GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Short range uses one cell per point over ten cells; a value of 4 shows four green cells
		// and six gray ones, and anything from 10 up fills the row.
		if(squad.ShortRange >= 1) GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 2) GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 3) GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 4) GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 5) GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 6) GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 7) GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 8) GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 9) GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.ShortRange >= 10) GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Long range follows the same one-cell-per-point rule as short range, on the row at y 483.
		if(squad.LongRange >= 1) GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 2) GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 3) GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 4) GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 5) GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 6) GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 7) GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 8) GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 9) GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else										GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.LongRange >= 10) GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else											GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Cover lights one cell per 10 points, so 45 lights four cells and 100 or more fills all
		// ten.
		if(squad.Cover >= 10) GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 20) GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 30) GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 40) GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 50) GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 60) GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 70) GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 80) GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 90) GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else 									GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if(squad.Cover >= 100) GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else									GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Upgrading is only offered while points remain. The count is checked once here, and
		// within one call the mouse can sit over at most one of the six disjoint hotspots, so a
		// single click changes only one stat.
		if(squad.upgradePoints > 0)
		{
			// isMouseOver picks the hover or normal button image. It is cleared again before each
			// later stat, so one button's hover state never carries over to the next.
			int isMouseOver = 0;
			float resultY;
			
			if(squad.Health < 230)
			{
				// The x test is strict, so only mouse x from just above 12 to just below 48
				// counts; this matches the 36 px wide button drawn at x 12.
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 36+12)
				{	
					// Input.mousePosition counts y from the bottom of the screen while GUI
					// rectangles count from the top, so the y is flipped. On a 768 px tall screen
					// a mouse y of 430 gives 338, which falls inside the health hotspot of 319 to
					// 349.
					resultY =  Screen.height - Input.mousePosition.y;
					if(resultY >= 307+12 && resultY <= 337+12)
					{
						isMouseOver = 1;
						// The tooltip is drawn while the mouse hovers, at a fixed spot above the
						// stat rows rather than next to the cursor.
						GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
						if(LANG == 0) GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
						if(LANG == 0) GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
						// Only a left-button MouseDown spends a point. The cap is checked before
						// the add, so from 220 one click gives exactly 230, after which this
						// branch is skipped and the gray button is shown.
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							// SaveOriginalXP is called before any squad field changes on the
							// click.
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Health += 10;
							// Each undo counter counts clicks on one stat, and undo_button is set
							// so the rest of the class can see that there is something to undo.
							undo_health++;
							undo_button = 1;
						}
					}
				}
				// The button image is chosen after the hit test, so the hover image appears on the
				// same call that detects the hover.
				if(isMouseOver == 0) GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// Armor repeats the health pattern: the hotspot runs from 358 to 388 in flipped y,
			// each click adds 10, and the button turns gray once armor reaches 230.
			if(squad.Armor < 230)
			{
				isMouseOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 36+12)
				{	
					resultY =  Screen.height - Input.mousePosition.y;
					if(resultY >= 346+12 && resultY <= 376+12)
					{
						isMouseOver = 1;
						GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
						if(LANG == 0) GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
						if(LANG == 0) GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{	
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Armor += 10;
							undo_armor++;
							undo_button = 1;
						}
					}
				}
				if(isMouseOver == 0) GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		
			// Accuracy steps by 5 per point up to the cap of 80, with its hotspot at 397 to 427 in
			// flipped y; from 75, one click reaches 80 and disables the button.
			if(squad.Accuracy < 80)
			{
				isMouseOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 36+12)
				{	
					resultY =  Screen.height - Input.mousePosition.y;
					if(resultY >= 385+12 && resultY <= 415+12)
					{
						isMouseOver = 1;
						GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
						if(LANG == 0) GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
						if(LANG == 0) GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{	
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Accuracy += 5;
							undo_accuracy++;
							undo_button = 1;
						}
					}
				}
				if(isMouseOver == 0) GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		
			// Short range rises by one per point up to 10. Its tooltip is taller, at 100 px, to
			// fit the four text lines, and its hotspot runs from 436 to 466.
			if(squad.ShortRange < 10)
			{
				isMouseOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 36+12)
				{	
					resultY =  Screen.height - Input.mousePosition.y;
					if(resultY >= 424+12 && resultY <= 454+12)
					{
						isMouseOver = 1;
						GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
						if(LANG == 0) GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
						if(LANG == 0) GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
						if(LANG == 0) GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
						if(LANG == 0) GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{	
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.ShortRange++;
							undo_short_range_bonus++;
							undo_button = 1;
						}
					}
				}
				if(isMouseOver == 0) GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		
			// Long range mirrors short range, with its hotspot at 475 to 505 in flipped y and its
			// own undo counter.
			if(squad.LongRange < 10)
			{
				isMouseOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 36+12)
				{	
					resultY =  Screen.height - Input.mousePosition.y;
					if(resultY >= 463+12 && resultY <= 493+12)
					{
						isMouseOver = 1;
						GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
						if(LANG == 0) GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
						if(LANG == 0) GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
						if(LANG == 0) GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
						if(LANG == 0) GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{	
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.LongRange++;
							undo_long_range_bonus++;
							undo_button = 1;
						}
					}
				}
				if(isMouseOver == 0) GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 
			// Cover adds 10 per point up to 100, with its hotspot at 514 to 544. Starting from a
			// multiple of 10, the last click lands exactly on 100.
			if(squad.Cover < 100)
			{
				isMouseOver = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 36+12)
				{	
					resultY =  Screen.height - Input.mousePosition.y;
					if(resultY >= 502+12 && resultY <= 532+12)
					{
						isMouseOver = 1;
						GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
						if(LANG == 0) GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
						if(LANG == 0) GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
						if(LANG == 0) GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{	
							SaveOriginalXP();
							squad.upgradePoints--;
							squad.Cover += 10;
							undo_cover_bonus++;
							undo_button = 1;
						}
					}
				}
				if(isMouseOver == 0) GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The timer gains a tenth of deltaTime on each call and flips showPoints when it
			// reaches 0.1. With one call per frame this happens after about one second, so the
			// points line blinks on and off; each extra call in a frame adds deltaTime again and
			// makes it blink faster.
			time_to_Flash += 0.1F*Time.deltaTime;
			if(time_to_Flash >= 0.1F)
			{
				time_to_Flash = 0;
				if( showPoints == 0) showPoints = 1;
				else showPoints = 0;
			}
			// The larger font is used only for the points line and is switched back to aFont12
			// right after, so the font in effect after this method stays the same whether or not
			// the line was drawn.
			GUI.skin.font = aFont16;
			if(showPoints == 1)
			{
				if(LANG == 0) GUI.Label(new Rect(22, 696, 538, 164), "Available Points : "+squad.upgradePoints.ToString());
			}
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six buttons are drawn in their gray form at the same
			// positions as the live ones, and no hit-testing or clicks are handled.
			GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
		
	}
	
	
}
