/*
 * Renders one squad's hangar stat page with Unity's immediate-mode GUI, and turns left clicks on
 * its six plus buttons into stat upgrades. Each call reads the tsquad component from
 * mySquadPrefabs[activeSquad_id] and draws the weapon box, squad header and labels. It then prints
 * each stat as text and as a row of 6-by-14 segments that turn green as the stat passes fixed
 * thresholds. When the squad has upgrade points, hovering a button shows a tooltip, and a click
 * spends one point, raises that stat and bumps a per-stat undo counter, with SaveOriginalXP called
 * first. Changes are written straight onto that component, so the next call already draws the new
 * values.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Draws the hangar panel for the active squad and applies upgrade clicks. Every position is a
	/// fixed pixel value, and only the weapon box follows the screen's right edge. All text is
	/// drawn under LANG == 0, apart from the stat, experience, kills, missions and price values.
	/// </summary>
	public virtual void Uber_6Mp26()
	{
		// ShowEquipment_Uber draws before anything here, so the weapon box and every label below
		// paint on top of whatever it leaves on screen.
		ShowEquipment_Uber();
		// The box is 152 pixels wide and starts 152 pixels left of Screen.width, so it sits flush
		// with the right edge at any screen width.
		GUI.DrawTexture(new Rect(Screen.width-152,187,152,100),weaponConfig, ScaleMode.StretchToFill,true);
		// The icon's x works out to Screen.width-114; on a 1024-pixel screen that is 910, inside
		// the box that starts at 872.
		GUI.DrawTexture(new Rect((Screen.width-111)-24+21,204,84,37),uberweapon_icon, ScaleMode.StretchToFill,true);	

		// Each color setter changes the color of every label drawn after it: title color for the
		// weapon name, white for its damage line, then title color again for the 6x count.
		setTitleColor();		
		GUI.Label(new Rect(Screen.width-138-2,240,208,164),"Striker Autorifle");	
		setWhite();
		if(LANG == 0) GUI.Label(new Rect(Screen.width-138-2,255,208,164),"Damage : 10/36");
		
		setTitleColor();		
		GUI.Label(new Rect(Screen.width-138,211,208,164),"6x");
		
		
		
		// The 16-point font covers the squad count and the captain and squad headings; it is
		// swapped to aFont12 before the stat block.
		GUI.skin.font = aFont16;
			

		// The component is fetched from the prefab on every call, and every value shown and every
		// upgrade below goes through this one reference. If the object has no tsquad, the Name
		// read on the next line throws.
		tsquad tempSquad = (mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad);
		var sname = tempSquad.Name;

		setWhite();
		// Both ids are zero-based, so adding one turns them into a position and a total:
		// activeSquad_id 0 with numSquads_id 3 prints "1/4".
		int i = (activeSquad_id+1);
		int j = (numSquads_id+1);
		if(LANG == 0) GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+i+"/"+j);
			

		setTitleColor();
		if(LANG == 0) GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+sname);

		if(LANG == 0) GUI.Label(new Rect(15,289,208,164),"ULA SQUAD");
	
		// The font is switched to 12 before ULA_Info, so that call and all the stat labels draw
		// small.
		GUI.skin.font = aFont12;
		ULA_Info();
		setTitleColor();
		// Each label's y lines up with its bar row and its button band further down; for example,
		// Health at 321 sits beside bars at 324 and the hover band 319 to 349.
		if(LANG == 0) GUI.Label(new Rect(174,321,208,164),"Health");
		if(LANG == 0) GUI.Label(new Rect(174,359,208,164),"Armor");
		if(LANG == 0) GUI.Label(new Rect(174,398,208,164),"Accuracy");
		if(LANG == 0) GUI.Label(new Rect(142,436,118,164),"Short Range");
		if(LANG == 0) GUI.Label(new Rect(163,450,118,164),"Bonus");
		if(LANG == 0) GUI.Label(new Rect(142,477,118,164),"Long Range");
		if(LANG == 0) GUI.Label(new Rect(163,491,118,164),"Bonus");
		if(LANG == 0) GUI.Label(new Rect(140,521,118,164),"Cover Bonus");
		
		if(LANG == 0) GUI.Label(new Rect(18,563,208,164),"Experience : ");
		if(LANG == 0) GUI.Label(new Rect(18,591,208,164),"Total Kills : ");
		if(LANG == 0) GUI.Label(new Rect(18,619,208,164),"Number Missions : ");
		if(LANG == 0) GUI.Label(new Rect(18,647,208,164),"Command Points : ");

		// setWhite is gated on LANG == 0, so in any other language the values below keep the title
		// color left by the last label call.
		if(LANG == 0) setWhite();
		// Each value prints as current/cap, and the caps match the upgrade limits further down:
		// 230 for health and armor, 80 for accuracy, 10 for each range bonus and 100 for cover.
		GUI.Label(new Rect(80,373,208,164),tempSquad.Armor.ToString()+"/230");
		GUI.Label(new Rect(80,333,208,164),tempSquad.Health.ToString()+"/230");
		GUI.Label(new Rect(87,412,208,164),tempSquad.Accuracy.ToString()+"/80");
		GUI.Label(new Rect(68,453,208,164),tempSquad.ShortRange.ToString()+"/10");
		GUI.Label(new Rect(68,494,208,164),tempSquad.LongRange.ToString()+"/10");
		GUI.Label(new Rect(63,535,208,164),tempSquad.Cover.ToString()+"/100");

		// The denominator is the next experience threshold of 1000, 2000, 4000, 8000 or 12000;
		// 2500 prints "2500/4000", and from 12000 up only the bare number is shown. Each >= test
		// repeats what the earlier branches already rule out, so every value lands in exactly one
		// branch.
		if(tempSquad.Experience < 1000)
			GUI.Label(new Rect(107,563,208,164),tempSquad.Experience.ToString()+"/1000");
		else if(tempSquad.Experience >= 1000 && tempSquad.Experience < 2000)
			GUI.Label(new Rect(107,563,208,164),tempSquad.Experience.ToString()+"/2000");
		else if(tempSquad.Experience >= 2000 && tempSquad.Experience < 4000)
			GUI.Label(new Rect(107,563,208,164),tempSquad.Experience.ToString()+"/4000");
		else if(tempSquad.Experience >= 4000 && tempSquad.Experience < 8000)
			GUI.Label(new Rect(107,563,208,164),tempSquad.Experience.ToString()+"/8000");
		else if(tempSquad.Experience >= 8000 && tempSquad.Experience < 12000)
			GUI.Label(new Rect(107,563,208,164),tempSquad.Experience.ToString()+"/12000");
		else
			GUI.Label(new Rect(107,563,208,164),tempSquad.Experience.ToString());

		GUI.Label(new Rect(97,591,208,164),tempSquad.TotalKills.ToString());
		GUI.Label(new Rect(141,619,208,164),tempSquad.NumberMissions.ToString());
		GUI.Label(new Rect(151,647,208,164),tempSquad.usePrice.ToString());

		//Health
		GUI.DrawTexture(new Rect(51,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		// The health row has 17 segments spaced 7 pixels apart from x 51. The first nine,
		// including the one drawn just above, are always green, so the row shows green up to x 107
		// whatever the health.
		GUI.DrawTexture(new Rect(58,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(86,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(100,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar, ScaleMode.StretchToFill,true);
				
		// From here each segment lights at 10 more health, from 160 to 230. Health 185 greens the
		// 160, 170 and 180 segments and grays the five to their right, and any health below 160
		// shows only the nine fixed segments.
		if(tempSquad.Health >= 160)
			GUI.DrawTexture(new Rect(114,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(114,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Health >= 170)
			GUI.DrawTexture(new Rect(121,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(121,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Health >= 180)
			GUI.DrawTexture(new Rect(128,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(128,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Health >= 190)
			GUI.DrawTexture(new Rect(135,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(135,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Health >= 200)
			GUI.DrawTexture(new Rect(142,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(142,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Health >= 210)
			GUI.DrawTexture(new Rect(149,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(149,324,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		if(tempSquad.Health >= 220)
			GUI.DrawTexture(new Rect(156,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(156,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Health >= 230)
			GUI.DrawTexture(new Rect(163,324,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(163,324,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		//Armor
		GUI.DrawTexture(new Rect(51,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		// The armor row repeats the health layout and thresholds one row lower, at y 363, with the
		// same nine fixed green segments.
		GUI.DrawTexture(new Rect(58,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(86,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(100,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar, ScaleMode.StretchToFill,true);
				
		if(tempSquad.Armor >= 160)
			GUI.DrawTexture(new Rect(114,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(114,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Armor >= 170)
			GUI.DrawTexture(new Rect(121,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(121,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Armor >= 180)
			GUI.DrawTexture(new Rect(128,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(128,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Armor >= 190)
			GUI.DrawTexture(new Rect(135,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(135,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Armor >= 200)
			GUI.DrawTexture(new Rect(142,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(142,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Armor >= 210)
			GUI.DrawTexture(new Rect(149,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(149,363,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		if(tempSquad.Armor >= 220)
			GUI.DrawTexture(new Rect(156,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(156,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Armor >= 230)
			GUI.DrawTexture(new Rect(163,363,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(163,363,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		//Accuracy
		GUI.DrawTexture(new Rect(51,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		// Accuracy has ten fixed green segments, up to x 114, ahead of its seven conditional ones.
		GUI.DrawTexture(new Rect(58,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(86,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(100,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(114,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		
		// This first test is strictly greater than 50, while the rest use >= in steps of 5 up to
		// 80. Accuracy 50 leaves this segment gray, 55 lights it and the next one, and 80 lights
		// all seven.
		if(tempSquad.Accuracy > 50)
			GUI.DrawTexture(new Rect(121,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(121,402,6,14),grayBar, ScaleMode.StretchToFill,true);
				
		if(tempSquad.Accuracy >= 55)
			GUI.DrawTexture(new Rect(128,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(128,402,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Accuracy >= 60)
			GUI.DrawTexture(new Rect(135,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(135,402,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Accuracy >= 65)
			GUI.DrawTexture(new Rect(142,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(142,402,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Accuracy >= 70)
			GUI.DrawTexture(new Rect(149,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(149,402,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		if(tempSquad.Accuracy >= 75)
			GUI.DrawTexture(new Rect(156,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(156,402,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Accuracy >= 80)
			GUI.DrawTexture(new Rect(163,402,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(163,402,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		//Short Range Bonus
		if(tempSquad.ShortRange >= 1)
			GUI.DrawTexture(new Rect(51,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(51,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		// The short range row has no fixed part: segment n, counting from x 51 in 7-pixel steps,
		// lights when the bonus is at least n. A bonus of 4 gives four green segments and six gray
		// ones out to x 114.
		if(tempSquad.ShortRange >= 2)
			GUI.DrawTexture(new Rect(58,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(58,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.ShortRange >= 3)
			GUI.DrawTexture(new Rect(65,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(65,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.ShortRange >= 4)
			GUI.DrawTexture(new Rect(72,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(72,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.ShortRange >= 5)
			GUI.DrawTexture(new Rect(79,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(79,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.ShortRange >= 6)
			GUI.DrawTexture(new Rect(86,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(86,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.ShortRange >= 7)
			GUI.DrawTexture(new Rect(93,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(93,443,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.ShortRange >= 8)
			GUI.DrawTexture(new Rect(100,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(100,443,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		if(tempSquad.ShortRange >= 9)
			GUI.DrawTexture(new Rect(107,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(107,443,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.ShortRange >= 10)
			GUI.DrawTexture(new Rect(114,443,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(114,443,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		//Long Range Bonus
		if(tempSquad.LongRange >= 1)
			GUI.DrawTexture(new Rect(51,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(51,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		// Long range uses the same one-segment-per-point layout as short range, at y 483.
		if(tempSquad.LongRange >= 2)
			GUI.DrawTexture(new Rect(58,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(58,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.LongRange >= 3)
			GUI.DrawTexture(new Rect(65,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(65,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.LongRange >= 4)
			GUI.DrawTexture(new Rect(72,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(72,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.LongRange >= 5)
			GUI.DrawTexture(new Rect(79,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(79,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.LongRange >= 6)
			GUI.DrawTexture(new Rect(86,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(86,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.LongRange >= 7)
			GUI.DrawTexture(new Rect(93,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(93,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.LongRange >= 8)
			GUI.DrawTexture(new Rect(100,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(100,483,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		if(tempSquad.LongRange >= 9)
			GUI.DrawTexture(new Rect(107,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(107,483,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.LongRange >= 10)
			GUI.DrawTexture(new Rect(114,483,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(114,483,6,14),grayBar, ScaleMode.StretchToFill,true);

		
		//Cover.
		if(tempSquad.Cover >= 10)
			GUI.DrawTexture(new Rect(51,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(51,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		// Cover lights one segment per 10 points, from 10 up to 100, so cover 35 greens only the
		// first three segments.
		if(tempSquad.Cover >= 20)
			GUI.DrawTexture(new Rect(58,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(58,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.Cover >= 30)
			GUI.DrawTexture(new Rect(65,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(65,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.Cover >= 40)
			GUI.DrawTexture(new Rect(72,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(72,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.Cover >= 50)
			GUI.DrawTexture(new Rect(79,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(79,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.Cover >= 60)
			GUI.DrawTexture(new Rect(86,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(86,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.Cover >= 70)
			GUI.DrawTexture(new Rect(93,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(93,523,6,14),grayBar, ScaleMode.StretchToFill,true);

		if(tempSquad.Cover >= 80)
			GUI.DrawTexture(new Rect(100,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(100,523,6,14),grayBar, ScaleMode.StretchToFill,true);
			
		if(tempSquad.Cover >= 90)
			GUI.DrawTexture(new Rect(107,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(107,523,6,14),grayBar, ScaleMode.StretchToFill,true);
		
		if(tempSquad.Cover >= 100)
			GUI.DrawTexture(new Rect(114,523,6,14),greenBar, ScaleMode.StretchToFill,true);
		else
			GUI.DrawTexture(new Rect(114,523,6,14),grayBar, ScaleMode.StretchToFill,true);

	

			
		//Check the health upgrades
		if(tempSquad.upgradePoints > 0)
		{
			// hasMouse picks between the normal and hover button textures. It is reset before each
			// of the six buttons, so one button's hover state never carries over to the next.
			int hasMouse = 0;
			float mouseY;
			// A stat at its cap gets the gray button, with no hover check and no click, which is
			// the same look the buttons have when no points remain.
			if(tempSquad.Health < 230)
			{
				// Hit testing reads Input.mousePosition rather than the GUI event. x must lie
				// strictly between 12 and 48, which matches the 36-pixel-wide buttons drawn at x
				// 12.
				if(Input.mousePosition.x > 12)
				{
					if(Input.mousePosition.x < 48)
					{
						// Input.mousePosition counts y up from the bottom of the screen, while GUI
						// rects count down from the top, so subtracting from Screen.height puts
						// the cursor in button space. On a 768-pixel screen, a raw y of 430
						// becomes 338, which is inside 319 to 349.
						mouseY = Screen.height-Input.mousePosition.y;
						// The six 30-pixel bands, from 319–349 down to 514–544, do not overlap, so
						// a single mouse-down event can upgrade at most one stat.
						if(mouseY >= 319 && mouseY <= 349)
						{
	
							hasMouse = 1;
							
							// The tooltip window is drawn only while the cursor is on the button,
							// at x 56, to the right of the button column, so the two never
							// overlap.
							GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73,160,538,164),"FITNESS PROGRAM ");
							if(LANG == 0) GUI.Label(new Rect(73,192,538,164),"Increase the squad member's health.");
							
							//Click
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
			 				 	// Only a left-button MouseDown counts, so holding the button down
			 				 	// buys one step. SaveOriginalXP is called before the point is
			 				 	// spent and the stat changes, so it runs on the pre-click values.
			 				 	SaveOriginalXP();
								
								// Each click spends exactly one point; because the whole block
								// runs only while upgradePoints is above 0, a single click can at
								// most take the points from 1 to 0.
								tempSquad.upgradePoints = (tempSquad.upgradePoints -1);
								// Health rises in steps of 10, while undo_health rises by one per
								// click: three clicks take 160 to 190 and leave undo_health at 3.
								tempSquad.Health = (tempSquad.Health +10);
								undo_health++;
								// undo_button is set to 1 by any of the six upgrades, and nothing
								// in this method clears it.
								undo_button = 1;
								
							}
						}
					}
				}
				// The hover texture is chosen from hasMouse after the checks above, so the button
				// highlights on the same call that shows its tooltip.
				if(hasMouse == 0)
					GUI.DrawTexture(new Rect(12,310,36,42),hangar_add, ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_over, ScaleMode.StretchToFill,true);
			}
			else
				GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			
			//Check the armor upgrades
			if(tempSquad.Armor < 230)
			{
				// hasMouse is cleared again here, so a hover on the health button never lights the
				// armor button.
				hasMouse = 0;
				if(Input.mousePosition.x > 12)
				{
					if(Input.mousePosition.x < 48)
					{
						mouseY = Screen.height-Input.mousePosition.y;
						if(mouseY >= 358 && mouseY <= 388)
						{
	
							hasMouse = 1;
							
							GUI.DrawTexture(new Rect(56,190,269,80),toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73,200,538,164),"UPGRADED PERSONAL ARMOR ");
							if(LANG == 0) GUI.Label(new Rect(73,232,538,164),"Increase the squad member's armor.");
							
							//Click
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
			 				 	SaveOriginalXP();
								
								tempSquad.upgradePoints = (tempSquad.upgradePoints -1);
								// Armor also rises by 10 per click, one bar segment each, starting
								// from the 160 threshold upward.
								tempSquad.Armor = (tempSquad.Armor +10);
								undo_armor++;
								undo_button = 1;
							}
						}
					}
				}
				if(hasMouse == 0)
					GUI.DrawTexture(new Rect(12,349,36,42),hangar_add, ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_over, ScaleMode.StretchToFill,true);
			}
			else
				GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			
			//Check the Accuracy upgrades
			if(tempSquad.Accuracy < 80)
			{
				hasMouse = 0;
				if(Input.mousePosition.x > 12)
				{
					if(Input.mousePosition.x < 48)
					{
						mouseY = Screen.height-Input.mousePosition.y;
						if(mouseY >= 397 && mouseY <= 427)
						{
	
							hasMouse = 1;
							
							GUI.DrawTexture(new Rect(56,230,297,80),toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73,240,538,164),"FIRING RANGE TRAINING ");
							if(LANG == 0) GUI.Label(new Rect(73,272,538,164),"Increases the squad members' accuracy.");
							
							//Click
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
			 				 	SaveOriginalXP();
								
								tempSquad.upgradePoints = (tempSquad.upgradePoints -1);
								// Accuracy steps by 5, matching its 5-point bar segments. From 70,
								// two clicks reach the 80 cap, and the button turns gray on the
								// next call.
								tempSquad.Accuracy = (tempSquad.Accuracy +5);
								undo_accuracy++;
								undo_button = 1;
							}
						}
					}
				}
				if(hasMouse == 0)
					GUI.DrawTexture(new Rect(12,388,36,42),hangar_add, ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_over, ScaleMode.StretchToFill,true);
			}
			else
				GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			
			//Check the Short Range Bonus upgrades
			if(tempSquad.ShortRange < 10)
			{
				hasMouse = 0;
				if(Input.mousePosition.x > 12)
				{
					if(Input.mousePosition.x < 48)
					{
						mouseY = Screen.height-Input.mousePosition.y;
						if(mouseY >= 436 && mouseY <= 466)
						{
	
							hasMouse = 1;
							
							GUI.DrawTexture(new Rect(56,270,269,100),toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73,280,538,164),"CLOSE COMBAT TRAINING ");
							if(LANG == 0) GUI.Label(new Rect(73,312,538,164),"Increases the squad's proficiency ");
							if(LANG == 0) GUI.Label(new Rect(73,324,538,164),"with short range weapons, dealing ");
							if(LANG == 0) GUI.Label(new Rect(73,336,538,164),"extra damage.");
							
							//Click
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
			 				 	SaveOriginalXP();
								
								tempSquad.upgradePoints = (tempSquad.upgradePoints -1);
								// Short range rises by 1 per click, which fills exactly one more
								// segment in its ten-segment row.
								tempSquad.ShortRange = (tempSquad.ShortRange +1);
								undo_short_range_bonus++;
								undo_button = 1;
							}
						}
					}
				}
				if(hasMouse == 0)
					GUI.DrawTexture(new Rect(12,428,36,42),hangar_add, ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_over, ScaleMode.StretchToFill,true);
			}
			else
				GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			
			//Check the Long Range Bonus upgrades
			if(tempSquad.LongRange < 10)
			{
				hasMouse = 0;
				if(Input.mousePosition.x > 12)
				{
					if(Input.mousePosition.x < 48)
					{
						mouseY = Screen.height-Input.mousePosition.y;
						if(mouseY >= 475 && mouseY <= 505)
						{
	
							hasMouse = 1;
							

							GUI.DrawTexture(new Rect(56,310,269,100),toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73,320,538,164),"SHARPSHOOTER TRAINING ");
							if(LANG == 0) GUI.Label(new Rect(73,352,538,164),"Increases the squad's proficiency ");
							if(LANG == 0) GUI.Label(new Rect(73,364,538,164),"with long range weapons, dealing ");
							if(LANG == 0) GUI.Label(new Rect(73,376,538,164),"extra damage.");
							
							//Click
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								
								tempSquad.upgradePoints = (tempSquad.upgradePoints -1);
								// Long range rises by 1 per click, which fills exactly one more
								// segment in its ten-segment row.
								tempSquad.LongRange = (tempSquad.LongRange +1);
								undo_long_range_bonus++;
								undo_button = 1;
							}
						}
					}
				}
				if(hasMouse == 0)
					GUI.DrawTexture(new Rect(12,469,36,42),hangar_add, ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_over, ScaleMode.StretchToFill,true);
			}
			else
				GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);

	
			//Check the Cover Bonus upgrades
			if(tempSquad.Cover < 100)
			{
				hasMouse = 0;
				if(Input.mousePosition.x > 12)
				{
				
					if(Input.mousePosition.x < 48)
					{
						mouseY = Screen.height-Input.mousePosition.y;
						if(mouseY >= 514 && mouseY <= 544)
						{
	
							hasMouse = 1;
							
							
							GUI.DrawTexture(new Rect(56,350,250,87),toolTip_Window);
							if(LANG == 0) GUI.Label(new Rect(73,360,538,164),"COVER TACTICS");
							if(LANG == 0) GUI.Label(new Rect(73,392,538,164),"Increases the squad's protection ");
							if(LANG == 0) GUI.Label(new Rect(73,404,538,164),"when in cover.");
							
							//Click
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
			 				 	SaveOriginalXP();
								
								tempSquad.upgradePoints = (tempSquad.upgradePoints -1);
								// Cover rises by 10 per click, which fills exactly one more
								// segment; ten clicks from 0 reach the 100 cap.
								tempSquad.Cover = (tempSquad.Cover +10);
								undo_cover_bonus++;
								undo_button = 1;
							}
						}
					}
				}
				if(hasMouse == 0)
					GUI.DrawTexture(new Rect(12,509,36,42),hangar_add, ScaleMode.StretchToFill,true);
				else
					GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_over, ScaleMode.StretchToFill,true);
			}
			else
				GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			
			//Flashing
			time_to_Flash = (time_to_Flash+ (.1f*Time.deltaTime));
			// time_to_Flash gains a tenth of Time.deltaTime on each call, so it reaches 0.1 once
			// the deltaTime summed over calls is about one second. It then resets and showPoints
			// flips, which blinks the points label. The timer only advances while points remain.
			if(time_to_Flash >= .10f)
			{
				time_to_Flash = 0;
				if(showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			
			// The font is raised to 16 only for the points label and set back to 12 afterwards, so
			// anything drawn after this still uses the small font.
			GUI.skin.font = aFont16;
			if(showPoints == 1)
			{
				// The label appears only in the showPoints == 1 half of the blink cycle, and shows
				// the remaining points after any click handled earlier in this same call.
				if(LANG == 0) GUI.Label(new Rect(22,696,538,164),"Available Points : "+tempSquad.upgradePoints.ToString());
			}
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six buttons draw gray at the same rects used above, and no
			// hover or click is checked.
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
			GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW, ScaleMode.StretchToFill,true);
		}


	}
}
