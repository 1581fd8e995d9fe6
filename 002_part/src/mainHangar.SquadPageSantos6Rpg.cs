/*
 * Draws the hangar squad page for the Santos squad carrying the six-shot RPG, using Unity's
 * immediate-mode GUI, so all the drawing and the click handling happen in one pass of the method.
 * It reads the stats of the captain component on the active squad prefab, prints them as text, and
 * shows each stat as a row of 6x14 green or gray segments. While the captain has upgrade points,
 * each stat row gets a plus button that shows a tooltip on hover and, on a left click, spends one
 * point, raises the stat, and bumps that stat's undo counter. GUI.skin.font and the colour set by
 * the helpers are global state, so the order of the calls decides how each label looks.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// GUI.DrawTexture and GUI.Label only work inside Unity's OnGUI event processing. The method
	/// changes the captain's stats directly, so it both renders the page and applies upgrades.
	/// </summary>
	public virtual void Santos_6RPG()
	{
		// The equipment panel is drawn first, so the weapon card and labels below are painted over
		// it.
		ShowEquipment_Santos();
		// The 152-pixel weapon card is anchored to the right edge by subtracting its width from
		// Screen.width. The rocket icon and the weapon labels that follow use the same right-edge
		// offsets, so they stay aligned with the card at any screen width.
		GUI.DrawTexture(new Rect ((Screen.width - 152), 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		
		GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 24, 208, 90, 25), RocketL_icon, ScaleMode.StretchToFill, true);
		
		setTitleColor(); 
		
		if (LANG == 0) GUI.Label(new Rect((Screen.width - 138 - 2), 240, 208, 164), "Magni RPG");
		setWhite();
		if (LANG == 0)GUI.Label(new Rect((Screen.width - 138 - 2), 255, 208, 164), "Damage : 20/80");
		
		setTitleColor();
		GUI.Label(new Rect((Screen.width - 138), 211, 208, 164), "6x");
		
		// The larger font is set here for the squad counter, captain name and squad title. It is
		// switched back to aFont12 before the stats block.
		GUI.skin.font = aFont16;
		
		
		// The captain is the tsquad component on the prefab picked by activeSquad_id. Every stat
		// read and every upgrade below goes through this one component, so a click changes values
		// that later calls will read back.
		tsquad squadCaptain = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		var myName = squadCaptain.Name;
		
		setWhite();
		// Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 with
		// numSquads_id 2 reads "Infantry Squads: 1/3".
		if (LANG == 0) GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + (activeSquad_id+1) + "/" + (numSquads_id+1));
		setTitleColor();
		
		if (LANG == 0) GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+ myName);
		if (LANG == 0)GUI.Label(new Rect(15,289,208,164),"SANTOS SQUAD");
		
		GUI.skin.font = aFont12;
		
		// Santos_Info runs while aFont12 is active, and the stat captions are drawn after it.
		Santos_Info();
		
		setTitleColor();
		// Only language 0 has captions and value text here. With any other LANG the bars and
		// buttons still draw, but the stat names and numbers do not.
		if (LANG == 0)
		{
			GUI.Label(new Rect(174,321,208,164),"Health");
			GUI.Label(new Rect(174,359,208,164),"Armor");
			GUI.Label(new Rect(174,398,208,164),"Accuracy");
			
			GUI.Label(new Rect(174-32,436,118,164),"Short Range");
			GUI.Label(new Rect(195-32,450,118,164),"Bonus");
			
			GUI.Label(new Rect(174-32,477,118,164),"Long Range");
			GUI.Label(new Rect(195-32,491,118,164),"Bonus");
			
			GUI.Label(new Rect(174-34,521,118,164),"Cover Bonus");
			
			GUI.Label(new Rect(18,563,208,164),"Experience : ");
			GUI.Label(new Rect(18,591,208,164),"Total Kills : ");
			GUI.Label(new Rect(18,619,208,164),"Number Missions : ");
			GUI.Label(new Rect(18,647,208,164),"Command Points : ");
			
			setWhite();
			// The maximums printed here match the caps that the upgrade buttons check further
			// down: 230 for health and armor, 80 for accuracy, 10 for each range bonus, and 100
			// for cover.
			GUI.Label(new Rect(80,373,208,164),squadCaptain.Armor+"/230");
			GUI.Label(new Rect(80,333,208,164),squadCaptain.Health+"/230");
			GUI.Label(new Rect(87,412,208,164),squadCaptain.Accuracy+"/80");
			GUI.Label(new Rect(68,453,208,164),squadCaptain.ShortRange+"/10");
			GUI.Label(new Rect(68,494,208,164),squadCaptain.LongRange+"/10");
			GUI.Label(new Rect(63,535,208,164),squadCaptain.Cover+"/100");	
			
		}
		
		// The denominator is the next experience threshold above the current value. For example,
		// 2500 falls in the 2000-to-4000 band and shows "2500/4000". At 12000 or more only the
		// bare number is shown. Unlike the captions, these values are drawn whatever LANG is.
		if ((squadCaptain.Experience) < 1000) GUI.Label(new Rect(107,563,208,164),(squadCaptain.Experience)+"/1000");
		else if (((squadCaptain.Experience) >= 1000) && (squadCaptain.Experience) < 2000) GUI.Label(new Rect(107,563,208,164),(squadCaptain.Experience)+"/2000");
		else if (((squadCaptain.Experience) >= 2000) && (squadCaptain.Experience) < 4000) GUI.Label(new Rect(107,563,208,164),(squadCaptain.Experience)+"/4000");
		else if (((squadCaptain.Experience) >= 4000) && (squadCaptain.Experience) < 8000) GUI.Label(new Rect(107,563,208,164),(squadCaptain.Experience)+"/8000");
		else if (((squadCaptain.Experience) >= 8000) && (squadCaptain.Experience) < 12000) GUI.Label(new Rect(107,563,208,164),(squadCaptain.Experience)+"/12000");
		else GUI.Label(new Rect(107,563,208,164),(squadCaptain.Experience)+"");	
		
		GUI.Label(new Rect(97,591,208,164),squadCaptain.TotalKills+"");
		GUI.Label(new Rect(141,619,208,164),squadCaptain.NumberMissions+"");
		// The command-points line shows usePrice.
		GUI.Label(new Rect(151,647,208,164),squadCaptain.usePrice+"");	
		
		// Each bar is a row of segments 7 pixels apart, starting at x=51. The health row has 16
		// segments: the first nine are always green, and segments ten through sixteen turn green
		// at thresholds of 160 to 230 in steps of 10. For example, Health 185 passes 160, 170 and
		// 180, giving 12 green and 4 gray segments.
		GUI.DrawTexture(new Rect((51),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((58),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((65),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((72),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((79),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((86),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((93),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((100),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((107),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		// Each threshold segment picks greenBar or grayBar, so the same rect is always painted
		// once. A value below 160 still shows the nine fixed green segments.
		if(squadCaptain.Health>=160) GUI.DrawTexture(new Rect((114),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((114),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=170) GUI.DrawTexture(new Rect((121),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((121),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=180) GUI.DrawTexture(new Rect((128),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((128),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=190) GUI.DrawTexture(new Rect((135),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((135),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=200) GUI.DrawTexture(new Rect((142),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((142),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=210) GUI.DrawTexture(new Rect((149),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((149),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=220) GUI.DrawTexture(new Rect((156),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((156),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Health>=230) GUI.DrawTexture(new Rect((163),324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((163),324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// The armor row uses the same layout and thresholds as health (nine fixed segments, then
		// 160 to 230 in steps of 10). For example, Armor 230 fills all 16 segments.
		GUI.DrawTexture(new Rect((51),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((58),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((65),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((72),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((79),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((86),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((93),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((100),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((107),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=160) GUI.DrawTexture(new Rect((114),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((114),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=170) GUI.DrawTexture(new Rect((121),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((121),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=180) GUI.DrawTexture(new Rect((128),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((128),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=190) GUI.DrawTexture(new Rect((135),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((135),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=200) GUI.DrawTexture(new Rect((142),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((142),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=210) GUI.DrawTexture(new Rect((149),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((149),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=220) GUI.DrawTexture(new Rect((156),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((156),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Armor>=230) GUI.DrawTexture(new Rect((163),363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((163),363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// The accuracy row has ten fixed green segments and six more that turn green at 55 to 80
		// in steps of 5. The seventh segment (x=121) is green only when accuracy is strictly above
		// 50. For example, Accuracy 62 passes >50, 55 and 60, giving 13 green segments.
		GUI.DrawTexture(new Rect((51),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((58),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((65),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((72),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((79),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((86),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((93),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((100),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((107),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((114),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>50) GUI.DrawTexture(new Rect((121),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((121),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>=55) GUI.DrawTexture(new Rect((128),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((128),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>=60) GUI.DrawTexture(new Rect((135),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((135),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>=65) GUI.DrawTexture(new Rect((142),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((142),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>=70) GUI.DrawTexture(new Rect((149),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((149),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>=75) GUI.DrawTexture(new Rect((156),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((156),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Accuracy>=80) GUI.DrawTexture(new Rect((163),402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((163),402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// The range bonuses have no fixed segments, so there is one segment per point, up to ten.
		// For example, ShortRange 3 shows three green and seven gray, and 0 shows all gray.
		if(squadCaptain.ShortRange>=1) GUI.DrawTexture(new Rect((51),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((51),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=2) GUI.DrawTexture(new Rect((58),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((58),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=3) GUI.DrawTexture(new Rect((65),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((65),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=4) GUI.DrawTexture(new Rect((72),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((72),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=5) GUI.DrawTexture(new Rect((79),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((79),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=6) GUI.DrawTexture(new Rect((86),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((86),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=7) GUI.DrawTexture(new Rect((93),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((93),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=8) GUI.DrawTexture(new Rect((100),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((100),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=9) GUI.DrawTexture(new Rect((107),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((107),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.ShortRange>=10) GUI.DrawTexture(new Rect((114),443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((114),443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		// The long-range row follows the same one-segment-per-point rule as short range, drawn 40
		// pixels lower.
		if(squadCaptain.LongRange>=1) GUI.DrawTexture(new Rect((51),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((51),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=2) GUI.DrawTexture(new Rect((58),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((58),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=3) GUI.DrawTexture(new Rect((65),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((65),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=4) GUI.DrawTexture(new Rect((72),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((72),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=5) GUI.DrawTexture(new Rect((79),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((79),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=6) GUI.DrawTexture(new Rect((86),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((86),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=7) GUI.DrawTexture(new Rect((93),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((93),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=8) GUI.DrawTexture(new Rect((100),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((100),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=9) GUI.DrawTexture(new Rect((107),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((107),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.LongRange>=10) GUI.DrawTexture(new Rect((114),483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((114),483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// Each cover segment stands for 10 points, and a partial step rounds down. For example,
		// Cover 45 passes 10, 20, 30 and 40, so four segments are green.
		if(squadCaptain.Cover>=10) GUI.DrawTexture(new Rect((51),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((51),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=20) GUI.DrawTexture(new Rect((58),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((58),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=30) GUI.DrawTexture(new Rect((65),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((65),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=40) GUI.DrawTexture(new Rect((72),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((72),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=50) GUI.DrawTexture(new Rect((79),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((79),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=60) GUI.DrawTexture(new Rect((86),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((86),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=70) GUI.DrawTexture(new Rect((93),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((93),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=80) GUI.DrawTexture(new Rect((100),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((100),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=90) GUI.DrawTexture(new Rect((107),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((107),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		if(squadCaptain.Cover>=100) GUI.DrawTexture(new Rect((114),523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect((114),523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// The plus buttons are live only while the captain has points to spend. Otherwise the else
		// branch draws all six as gray images with no hover or click handling.
		if ((squadCaptain.upgradePoints) > 0)
		{
			//Health
			var overButton = 0;
			// The button stays live only below the cap. Each click adds 10, so health moves 160,
			// 170 … 230, and at 230 the gray image is drawn instead.
			if ((squadCaptain.Health) < 230)
			{
				// The nested ifs form an exclusive horizontal range 12 < x < 48, which matches the
				// 36-pixel-wide button drawn at x=12.
				if (Input.mousePosition.x > 12)
				if (Input.mousePosition.x < 48)
				{
					// Input.mousePosition counts y from the bottom of the screen, while GUI rects
					// count from the top, so y is flipped. For example, on a 768-pixel-high screen
					// a mouse y of 430 becomes 338, which falls in the health band of 319 to 349.
					var mouseWindow_y1=Screen.height-Input.mousePosition.y;
					
					if ((mouseWindow_y1 >= 319) && (mouseWindow_y1 <= 349))
					{
						overButton = 1;
						// The tooltip is drawn during the hover test, so it appears as soon as the
						// cursor is over the button, whether or not a click happens.
						GUI.DrawTexture(new Rect((56), 150, 269, 80), toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73,160,538,164),"FITNESS PROGRAM ");
							GUI.Label(new Rect(73,192,538,164),"Increase the squad member's health.");
						}
						// Only a left-button MouseDown event applies the upgrade. Hover is read
						// from Input.mousePosition, but the click itself comes from Event.current.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							// SaveOriginalXP is called before anything changes. Then one point is
							// spent, the stat rises, the matching undo counter records one more
							// step, and undo_button is set to 1.
							SaveOriginalXP();
							squadCaptain.upgradePoints = squadCaptain.upgradePoints-1;
							squadCaptain.Health = squadCaptain.Health + 10;
							undo_health++;
							undo_button = 1;
						}
					}
				}
				
				// The button image is drawn after the hover test, so it reflects the overButton
				// value that was just computed.
				if (overButton == 0) GUI.DrawTexture(new Rect((12), 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect((12), 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect((12), 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The armor button mirrors the health button: it is live below 230, adds 10 per click,
			// and its hover band is 358 to 388 for a button drawn at y=349.
			if ((squadCaptain.Armor) < 230)
			{
				//Armor
				overButton = 0;
				if (Input.mousePosition.x > 12)
				if (Input.mousePosition.x < 48)
				{
					var mouseWindow_y2=Screen.height-Input.mousePosition.y;
					
					// The 30-pixel hover band sits inside the 42-pixel button rect, starting 9
					// pixels below the top of the button image.
					if ((mouseWindow_y2 >= 358) && (mouseWindow_y2 <= 388))
					{
						overButton = 1;
						GUI.DrawTexture(new Rect((56), 190, 269, 80), toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73,200,538,164),"UPGRADED PERSONAL ARMOR ");
							GUI.Label(new Rect(73,232,538,164),"Increase the squad member's armor.");
							
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							// The armor upgrade follows the same order as health: save first,
							// spend a point, raise armor by 10, and count the step in undo_armor.
							SaveOriginalXP();
							squadCaptain.upgradePoints = squadCaptain.upgradePoints-1;
							squadCaptain.Armor = squadCaptain.Armor + 10;
							undo_armor++;
							undo_button = 1;
						}
					}
				}
				
				if (overButton == 0) GUI.DrawTexture(new Rect((12), 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect((12), 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				
			}
			else
				GUI.DrawTexture(new Rect((12), 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// Accuracy is capped at 80 and rises by 5 per click. For example, from 75 one click
			// reaches 80, and the button then turns gray.
			if ((squadCaptain.Accuracy ) < 80)
			{
				//Accuracy
				overButton = 0;
				if (Input.mousePosition.x > 12)
				if (Input.mousePosition.x < 48)
				{
					var mouseWindow_y3=Screen.height-Input.mousePosition.y;
					
					// The accuracy hover band is 397 to 427, for the button drawn at y=388.
					if ((mouseWindow_y3 >= 397) && (mouseWindow_y3 <= 427))
					{
						overButton = 1;
						GUI.DrawTexture(new Rect((56), 230, 297, 80), toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73,240,538,164),"FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73,272,538,164),"Increases the squad members' accuracy.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							SaveOriginalXP();
							squadCaptain.upgradePoints = squadCaptain.upgradePoints-1;
							// A step of 5 lines up with the 5-point spacing of the upper accuracy
							// segments, so each click lights at most one more segment.
							squadCaptain.Accuracy = squadCaptain.Accuracy + 5;
							undo_accuracy++;
							undo_button = 1;
						}
					}
				}
				
				if (overButton == 0) GUI.DrawTexture(new Rect((12), 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect((12), 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect((12), 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The short-range bonus goes up by 1 per click, to a cap of 10, and each click lights
			// one more segment in its row.
			if ((squadCaptain.ShortRange) < 10)
			{
				//ShortRange
				overButton = 0;
				if (Input.mousePosition.x > 12)
				if (Input.mousePosition.x < 48)
				{
					var mouseWindow_y4=Screen.height-Input.mousePosition.y;
					
					// The short-range hover band is 436 to 466, for the button drawn at y=428.
					if ((mouseWindow_y4 >= 436) && (mouseWindow_y4 <= 466))
					{
						overButton = 1;
						// The range tooltips are 100 pixels tall to fit their three-line
						// descriptions, instead of the 80 used for single-line tips.
						GUI.DrawTexture(new Rect((56), 270, 269, 100), toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73,280,538,164),"CLOSE COMBAT TRAINING ");
							GUI.Label(new Rect(73,312,538,164),"Increases the squad's proficiency ");
							GUI.Label(new Rect(73,324,538,164),"with short range weapons, dealing ");
							GUI.Label(new Rect(73,336,538,164),"extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							SaveOriginalXP();
							squadCaptain.upgradePoints = squadCaptain.upgradePoints-1;
							squadCaptain.ShortRange = squadCaptain.ShortRange + 1;
							undo_short_range_bonus++;
							undo_button = 1;
						}
					}
				}
				
				if (overButton == 0) GUI.DrawTexture(new Rect((12), 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect((12), 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect((12), 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// The long-range button uses the same rules as short range: +1 per click, cap 10, and
			// a hover band of 475 to 505.
			if ((squadCaptain.LongRange) < 10)
			{
				//LongRange
				overButton = 0;
				if (Input.mousePosition.x > 12)
				if (Input.mousePosition.x < 48)
				{
					var mouseWindow_y5=Screen.height-Input.mousePosition.y;
					
					if ((mouseWindow_y5 >= 475) && (mouseWindow_y5 <= 505))
					{
						overButton = 1;
						GUI.DrawTexture(new Rect((56), 310, 269, 100), toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73,320,538,164),"SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73,352,538,164),"Increases the squad's proficiency ");
							GUI.Label(new Rect(73,364,538,164),"with long range weapons, dealing ");
							GUI.Label(new Rect(73,376,538,164),"extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							SaveOriginalXP();
							// Long-range upgrades are counted separately in undo_long_range_bonus.
							squadCaptain.upgradePoints = squadCaptain.upgradePoints-1;
							squadCaptain.LongRange = squadCaptain.LongRange + 1;
							undo_long_range_bonus++;
							undo_button = 1;
						}
					}
				}
				
				if (overButton == 0) GUI.DrawTexture(new Rect((12), 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect((12), 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect((12), 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// Cover rises by 10 per click up to 100, so one click lights exactly one more segment.
			// For example, 90 becomes 100 and the button then turns gray.
			if ((squadCaptain.Cover) < 100)
			{
				//CoverBonus
				overButton = 0;
				if (Input.mousePosition.x > 12)
				if (Input.mousePosition.x < 48)
				{
					var mouseWindow_y6=Screen.height-Input.mousePosition.y;
					
					// The cover hover band is 514 to 544, for the button drawn at y=509.
					if ((mouseWindow_y6 >= 514) && (mouseWindow_y6 <= 544))
					{
						overButton = 1;
						GUI.DrawTexture(new Rect((56), 350, 250, 87), toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73,360,538,164),"COVER TACTICS");
							GUI.Label(new Rect(73,392,538,164),"Increases the squad's protection ");
							GUI.Label(new Rect(73,404,538,164),"when in cover.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
						{
							SaveOriginalXP();
							squadCaptain.upgradePoints = squadCaptain.upgradePoints-1;
							// The cover upgrade follows the same order: save first, spend a point,
							// raise cover by 10, and count the step in undo_cover_bonus.
							squadCaptain.Cover = squadCaptain.Cover + 10;
							undo_cover_bonus++;
							undo_button = 1;
						}
					}
				}
				
				if (overButton == 0) GUI.DrawTexture(new Rect((12), 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect((12), 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect((12), 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// Each call adds a tenth of Time.deltaTime, so showPoints flips once the calls have
			// summed about one second of deltaTime. For example, at a deltaTime of 0.02 that takes
			// 50 calls. The flipping makes the points label blink.
			time_to_Flash = time_to_Flash + .1f * Time.deltaTime;
			if (time_to_Flash >= .1f)
			{
				time_to_Flash = 0;
				// showPoints toggles between 0 and 1, and the label is drawn only on 1.
				if (showPoints == 0) showPoints = 1;
				else showPoints = 0;
			}
			
			// The larger font is used only for the blinking points line and is reset to aFont12
			// right after it, so later labels keep the small font.
			GUI.skin.font = aFont16;
			if (showPoints == 1 && LANG == 0)
				GUI.Label(new Rect(22,696,538,164),"Available Points : "+ squadCaptain.upgradePoints);
			
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no upgrade points, all six buttons are drawn gray at the same rects as the live
			// ones, and there is no hover tooltip or click handling.
			GUI.DrawTexture(new Rect((12), 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12), 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12), 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12), 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12), 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12), 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
	}
}
