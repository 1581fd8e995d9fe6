/*
 * Draws one squad's hangar page with Unity's immediate-mode GUI: two weapon panels each marked 3x,
 * the squad's name, stats and record, and a segmented bar per stat. It also lets the player spend
 * that squad's upgrade points. The single method reads the tsquad component on the active squad
 * prefab and renders everything from its fields. While points remain, six add buttons hit-test the
 * mouse on each call. A left click writes the raised stat straight back into that component and
 * bumps a per-stat undo counter and the shared undo_button flag. SaveOriginalXP runs before every
 * such change, and most English text appears only when LANG is 0.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Every draw and every click test is redone on each call, so nothing carries over between
	/// calls except the fields this method writes: the tsquad stats and upgradePoints, the undo
	/// counters, undo_button, time_to_Flash and showPoints.
	/// </summary>
	public virtual void Uber_3Mp26_3RPG()
	{
		// Called before this method's own drawing, so whatever it renders is layered under
		// everything drawn below.
		ShowEquipment_Uber();
		
		// The weapon panels take x from Screen.width minus an offset, so they stay pinned to the
		// right edge at any screen width. Each background is drawn before its icon so the icon
		// sits on top.
		GUI.DrawTexture(new Rect(Screen.width-152,187,152,100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width-111-24+21,204,84,37), uberweapon_icon, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width-152,313,152,100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width-111-4,336,90,25), RocketL_icon, ScaleMode.StretchToFill, true);
		
		setTitleColor();
		// The rifle name, the two 3x labels and the experience, kills, missions and points values
		// are drawn whatever LANG is. Every other English text here needs LANG 0.
		GUI.Label(new Rect(Screen.width-138-2,240,208,164), "Striker Autorifle");
		if(LANG==0)	GUI.Label(new Rect(Screen.width-138-2,365,208,164), "Rocket Launcher");
		
		setWhite();
		if(LANG==0)	GUI.Label(new Rect(Screen.width-138-2,255,208,164), "Damage : 10/36");
		if(LANG==0)	GUI.Label(new Rect(Screen.width-138-2,380,208,164), "Damage : 30/60");
		setTitleColor();
		GUI.Label(new Rect(Screen.width-138,211,208,164), "3x");
		// The rocket count label is shifted horizontally by the field X, while the rifle count
		// above uses a fixed offset.
		GUI.Label(new Rect(Screen.width-138+X,337,208,164), "3x");
		
		
		GUI.skin.font = aFont16;
		// The prefab at activeSquad_id must carry a tsquad component. If it does not, the cast
		// yields null and the Name read below throws before the rest of the page is drawn.
		tsquad tsq = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad) );
		string CarpitanName = tsq.Name;
		setWhite();
		// Both indices are zero-based, so one is added for display: activeSquad_id 0 with
		// numSquads_id 2 reads "Infantry Squads: 1/3".
		int squadNumber = activeSquad_id+1;
		int squadCount = numSquads_id+1;
		if(LANG==0)	GUI.Label(new Rect(17,234,408,164), "Infantry Squads: "+squadNumber+"/"+squadCount);
		setTitleColor();
		if(LANG==0)	GUI.Label(new Rect(15,259,208,164), "CAPTAIN "+CarpitanName);
		if(LANG==0)	GUI.Label(new Rect(15,289,208,164), "ULA SQUAD");
		// Puts the smaller font back after the three header lines so the labels that follow use
		// aFont12.
		GUI.skin.font = aFont12;
		
		
		ULA_Info();
		setTitleColor();
		if(LANG==0)
		{
			GUI.Label(new Rect(174,321,208,164), "Health");
			GUI.Label(new Rect(174,359,208,164), "Armor");
			GUI.Label(new Rect(174,398,208,164), "Accuracy");
			GUI.Label(new Rect(142,436,118,164), "Short Range");
			GUI.Label(new Rect(163,450,118,164), "Bonus");
			GUI.Label(new Rect(142,477,118,164), "Long Range");
			GUI.Label(new Rect(163,491,118,164), "Bonus");
			GUI.Label(new Rect(140,521,118,164), "Cover Bonus");
			GUI.Label(new Rect(18,563,208,164), "Experience : ");
			GUI.Label(new Rect(18,591,208,164), "Total Kills : ");
			GUI.Label(new Rect(18,619,208,164), "Number Missions : ");
			GUI.Label(new Rect(18,647,208,164), "Command Points : ");
			
			setWhite();
			// Each value is shown against the cap that its add button enforces further down: 230
			// for health and armor, 80 for accuracy, 10 for each range bonus and 100 for cover.
			GUI.Label(new Rect(80,373,208,164), tsq.Armor.ToString()+"/230");
			GUI.Label(new Rect(80,333,208,164), tsq.Health.ToString()+"/230");
			GUI.Label(new Rect(87,412,208,164), tsq.Accuracy.ToString()+"/80");
			GUI.Label(new Rect(68,453,208,164), tsq.ShortRange.ToString()+"/10");
			GUI.Label(new Rect(68,494,208,164), tsq.LongRange.ToString()+"/10");
			GUI.Label(new Rect(63,535,208,164), tsq.Cover.ToString()+"/100");
		}
		
		// The denominator is the next experience tier: 1000, 2000, 4000, 8000, then 12000. For
		// example, 2500 falls in the 2000 to 4000 branch and reads "2500/4000", while 12000 or
		// more prints the bare value.
		if(tsq.Experience<1000)			GUI.Label(new Rect(107,563,208,164), tsq.Experience.ToString()+"/1000");
		else if(tsq.Experience>=1000 && tsq.Experience<2000)			GUI.Label(new Rect(107,563,208,164), tsq.Experience.ToString()+"/2000");
		else if(tsq.Experience>=2000 && tsq.Experience<4000)			GUI.Label(new Rect(107,563,208,164), tsq.Experience.ToString()+"/4000");
		else if(tsq.Experience>=4000 && tsq.Experience<8000)			GUI.Label(new Rect(107,563,208,164), tsq.Experience.ToString()+"/8000");
		else if(tsq.Experience>=8000 && tsq.Experience<12000)			GUI.Label(new Rect(107,563,208,164), tsq.Experience.ToString()+"/12000");
		else			GUI.Label(new Rect(107,563,208,164), tsq.Experience.ToString());
		
		GUI.Label(new Rect(97,591,208,164), tsq.TotalKills.ToString());
		GUI.Label(new Rect(141,619,208,164), tsq.NumberMissions.ToString());
		// The Command Points line shows usePrice.
		GUI.Label(new Rect(151,647,208,164), tsq.usePrice.ToString());
		
		
		// Health row: fifteen 6-pixel segments stepped 7 pixels apart from x 51. The first nine
		// are always green, so the bar only distinguishes health values from 160 upward.
		GUI.DrawTexture(new Rect(51,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		
		// Each remaining segment turns green at the next 10 points. Health 185 lights the 160, 170
		// and 180 segments and leaves the five from x 135 to 163 gray.
		if(tsq.Health>=160)			GUI.DrawTexture(new Rect(114,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(114,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=170)			GUI.DrawTexture(new Rect(121,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(121,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=180)			GUI.DrawTexture(new Rect(128,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(128,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=190)			GUI.DrawTexture(new Rect(135,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(135,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=200)			GUI.DrawTexture(new Rect(142,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(142,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=210)			GUI.DrawTexture(new Rect(149,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(149,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=220)			GUI.DrawTexture(new Rect(156,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(156,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Health>=230)			GUI.DrawTexture(new Rect(163,324,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(163,324,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		// The armor row repeats the health layout at y 363: nine fixed green segments, then
		// thresholds from 160 to 230 in steps of 10.
		GUI.DrawTexture(new Rect(51,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=160)			GUI.DrawTexture(new Rect(114,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(114,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=170)			GUI.DrawTexture(new Rect(121,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(121,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=180)			GUI.DrawTexture(new Rect(128,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(128,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=190)			GUI.DrawTexture(new Rect(135,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(135,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=200)			GUI.DrawTexture(new Rect(142,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(142,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=210)			GUI.DrawTexture(new Rect(149,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(149,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=220)			GUI.DrawTexture(new Rect(156,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(156,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Armor>=230)			GUI.DrawTexture(new Rect(163,363,6,14), greenBar, ScaleMode.StretchToFill, true);
		else			GUI.DrawTexture(new Rect(163,363,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// Accuracy row: ten segments are always green, so only values above 50 change the bar.
		GUI.DrawTexture(new Rect(51,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		// Seven conditional segments follow. The first needs accuracy strictly above 50, and the
		// rest use >= in steps of 5. Accuracy 65 lights x 121 to 142 and leaves 149, 156 and 163
		// gray.
		if(tsq.Accuracy>50) 			GUI.DrawTexture(new Rect(121,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(121,402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Accuracy>=55) 			GUI.DrawTexture(new Rect(128,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(128,402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Accuracy>=60) 			GUI.DrawTexture(new Rect(135,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(135,402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Accuracy>=65) 			GUI.DrawTexture(new Rect(142,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(142,402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Accuracy>=70) 			GUI.DrawTexture(new Rect(149,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(149,402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Accuracy>=75) 			GUI.DrawTexture(new Rect(156,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(156,402,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Accuracy>=80) 			GUI.DrawTexture(new Rect(163,402,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 			GUI.DrawTexture(new Rect(163,402,6,14), grayBar, ScaleMode.StretchToFill, true);
			
		
		// Short range row: one segment per bonus point, ten in all. ShortRange 4 lights x 51 to 72
		// and grays 79 to 114, and zero or less leaves the whole row gray.
		if(tsq.ShortRange>=1) 		GUI.DrawTexture(new Rect(51,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(51,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=2) 		GUI.DrawTexture(new Rect(58,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(58,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=3) 		GUI.DrawTexture(new Rect(65,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(65,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=4) 		GUI.DrawTexture(new Rect(72,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(72,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=5) 		GUI.DrawTexture(new Rect(79,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(79,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=6) 		GUI.DrawTexture(new Rect(86,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(86,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=7) 		GUI.DrawTexture(new Rect(93,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(93,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=8) 		GUI.DrawTexture(new Rect(100,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(100,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=9) 		GUI.DrawTexture(new Rect(107,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(107,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.ShortRange>=10) 		GUI.DrawTexture(new Rect(114,443,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(114,443,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// The long range row uses the same ten one-point thresholds at y 483.
		if(tsq.LongRange>=1) 		GUI.DrawTexture(new Rect(51,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(51,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=2) 		GUI.DrawTexture(new Rect(58,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(58,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=3) 		GUI.DrawTexture(new Rect(65,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(65,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=4) 		GUI.DrawTexture(new Rect(72,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(72,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=5) 		GUI.DrawTexture(new Rect(79,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(79,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=6) 		GUI.DrawTexture(new Rect(86,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(86,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=7) 		GUI.DrawTexture(new Rect(93,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(93,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=8) 		GUI.DrawTexture(new Rect(100,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(100,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=9) 		GUI.DrawTexture(new Rect(107,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(107,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.LongRange>=10) 		GUI.DrawTexture(new Rect(114,483,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(114,483,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// Cover row: one segment per 10 cover points, so cover 35 lights three segments (x 51, 58
		// and 65) and grays the other seven.
		if(tsq.Cover>=10) 		GUI.DrawTexture(new Rect(51,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(51,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=20) 		GUI.DrawTexture(new Rect(58,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(58,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=30) 		GUI.DrawTexture(new Rect(65,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(65,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=40) 		GUI.DrawTexture(new Rect(72,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(72,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=50) 		GUI.DrawTexture(new Rect(79,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(79,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=60) 		GUI.DrawTexture(new Rect(86,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(86,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=70) 		GUI.DrawTexture(new Rect(93,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(93,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=80) 		GUI.DrawTexture(new Rect(100,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(100,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=90) 		GUI.DrawTexture(new Rect(107,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(107,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(tsq.Cover>=100) 		GUI.DrawTexture(new Rect(114,523,6,14), greenBar, ScaleMode.StretchToFill, true);
		else 		GUI.DrawTexture(new Rect(114,523,6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// Buttons are live only while points remain. With zero or fewer, the else branch draws all
		// six gray and no hover or click is processed.
		if(tsq.upgradePoints>0)
		{
			// over records whether the pointer is on the current button and chooses the normal or
			// hover texture. It is reset to 0 before each later button so one button's hover does
			// not leak into the next.
			int over=0;
			float Ymouse;
			// A button is clickable only while its stat is below the cap; at or above it the
			// button is drawn gray. The cap is checked before the increment, so a click at 220
			// lifts health to 230 and the next call grays the button.
			if(tsq.Health<230)
			{
				// The hit test reads Input.mousePosition rather than the GUI event position. x
				// must be strictly between 12 and 48, matching the 36-pixel-wide button drawn at x
				// 12.
				if(Input.mousePosition.x>12)
				if(Input.mousePosition.x<48)
				{
					// Input.mousePosition counts y up from the bottom of the screen while GUI
					// rects count down from the top, so y is flipped. A raw y of Screen.height
					// minus 330 gives Ymouse 330, inside the 319 to 349 health band.
					Ymouse=Screen.height-Input.mousePosition.y;
					if(Ymouse>=319)
					if(Ymouse<=349)
					{
						over=1;
						// The tooltip box is drawn at a fixed spot above the stats block, with
						// text inside it only for LANG 0.
						GUI.DrawTexture(new Rect(56,150,269,80), toolTip_Window);
						if(LANG==0)
						{
							GUI.Label(new Rect(73,160,538,164), "FITNESS PROGRAM "); 
							GUI.Label(new Rect(73,192,538,164), "Increase the squad member's health.");
						}
						// Only a left-button MouseDown counts, so one press applies one upgrade
						// even though the hover test repeats on every call while the pointer rests
						// on the button.
						if(Event.current.type==EventType.MouseDown)
						{
							if(Event.current.button==0)
							{
									// SaveOriginalXP is called before any field is changed by this
									// click. Then one point is spent, health rises by 10,
									// undo_health counts the health steps taken, and the shared
									// undo_button flag is set.
									SaveOriginalXP();
									// The six hover bands do not overlap, so one press spends at
									// most one point. Together with the upgradePoints > 0 guard
									// above, this keeps the count from dropping below zero.
									tsq.upgradePoints-=1;
									tsq.Health+=10;
									undo_health+=1;
									undo_button=1;
							}
						}
					}
				}
				if(over==0)
					GUI.DrawTexture(new Rect(12,310,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
			GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			// The armor button follows the health pattern, with a hover band of y 358 to 388. Each
			// point buys 10 armor up to 230 and is counted in undo_armor.
			if(tsq.Armor<230)
			{
				over=0;
				if(Input.mousePosition.x>12)
				if(Input.mousePosition.x<48)
				{
					Ymouse=Screen.height-Input.mousePosition.y;
					if(Ymouse>=358)
					if(Ymouse<=388)
					{
						over=1;
						GUI.DrawTexture(new Rect(56,190,269,80), toolTip_Window);
						if(LANG==0)
						{
							GUI.Label(new Rect(73,200,538,164), "UPGRADED PERSONAL ARMOR "); 
							GUI.Label(new Rect(73,232,538,164), "Increase the squad member's armor.");
						}
						if(Event.current.type==EventType.MouseDown)
						{
							if(Event.current.button==0)
							{
									SaveOriginalXP();
									tsq.upgradePoints-=1;
									tsq.Armor+=10;
									undo_armor+=1;
									undo_button=1;
							}
						}
					}
				}
				if(over==0)
					GUI.DrawTexture(new Rect(12,349,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			// Accuracy button: the hover band is y 397 to 427, and each point buys 5 accuracy up
			// to 80, counted in undo_accuracy. Its tooltip is drawn 297 wide rather than 269 to
			// fit the longer line.
			if(tsq.Accuracy<80)
			{
				over=0;
				if(Input.mousePosition.x>12)
				if(Input.mousePosition.x<48)
				{
					Ymouse=Screen.height-Input.mousePosition.y;
					if(Ymouse>=397)
					if(Ymouse<=427)
					{
						over=1;
						GUI.DrawTexture(new Rect(56,230,297,80), toolTip_Window);
						if(LANG==0)
						{
							GUI.Label(new Rect(73,240,538,164), "FIRING RANGE TRAINING "); 
							GUI.Label(new Rect(73,272,538,164), "Increases the squad members' accuracy.");
						}
						if(Event.current.type==EventType.MouseDown)
						{
							if(Event.current.button==0)
							{
									SaveOriginalXP();
									tsq.upgradePoints-=1;
									tsq.Accuracy+=5;
									undo_accuracy+=1;
									undo_button=1;
							}
						}
					}
				}
				if(over==0)
					GUI.DrawTexture(new Rect(12,388,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			// Short range button: the hover band is y 436 to 466, and each point buys 1 up to 10,
			// counted in undo_short_range_bonus. The tooltip is 100 tall to hold three description
			// lines.
			if(tsq.ShortRange<10)
			{
				over=0;
				if(Input.mousePosition.x>12)
				if(Input.mousePosition.x<48)
				{
					Ymouse=Screen.height-Input.mousePosition.y;
					if(Ymouse>=436)
					if(Ymouse<=466)
					{
						over=1;
						GUI.DrawTexture(new Rect(56,270,269,100), toolTip_Window);
						if(LANG==0)
						{
							GUI.Label(new Rect(73,280,538,164), "CLOSE COMBAT TRAINING "); 
							GUI.Label(new Rect(73,312,538,164), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73,324,538,164), "with short range weapons, dealing ");
							GUI.Label(new Rect(73,336,538,164), "extra damage.");
						}
						if(Event.current.type==EventType.MouseDown)
						{
							if(Event.current.button==0)
							{
									SaveOriginalXP();
									tsq.upgradePoints-=1;
									tsq.ShortRange+=1;
									undo_short_range_bonus+=1;
									undo_button=1;
							}
						}
					}
				}
				if(over==0)
					GUI.DrawTexture(new Rect(12,428,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			// Long range button: the hover band is y 475 to 505, with the same step and cap as
			// short range, counted in undo_long_range_bonus.
			if(tsq.LongRange<10)
			{
				over=0;
				if(Input.mousePosition.x>12)
				if(Input.mousePosition.x<48)
				{
					Ymouse=Screen.height-Input.mousePosition.y;
					if(Ymouse>=475)
					if(Ymouse<=505)
					{
						over=1;
						GUI.DrawTexture(new Rect(56,310,269,100), toolTip_Window);
						if(LANG==0)
						{
							GUI.Label(new Rect(73,320,538,164), "SHARPSHOOTER TRAINING "); 
							GUI.Label(new Rect(73,352,538,164), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73,364,538,164), "with long range weapons, dealing ");
							GUI.Label(new Rect(73,376,538,164), "extra damage.");
						}
						if(Event.current.type==EventType.MouseDown)
						{
							if(Event.current.button==0)
							{
									SaveOriginalXP();
									tsq.upgradePoints-=1;
									tsq.LongRange+=1;
									undo_long_range_bonus+=1;
									undo_button=1;
							}
						}
					}
				}
				if(over==0)
					GUI.DrawTexture(new Rect(12,469,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			// Cover button: the hover band is y 514 to 544, and each point buys 10 cover up to
			// 100, counted in undo_cover_bonus.
			if(tsq.Cover<100)
			{
				over=0;
				if(Input.mousePosition.x>12)
				if(Input.mousePosition.x<48)
				{
					Ymouse=Screen.height-Input.mousePosition.y;
					if(Ymouse>=514)
					if(Ymouse<=544)
					{
						over=1;
						GUI.DrawTexture(new Rect(56,350,250,87), toolTip_Window);
						if(LANG==0)
						{
							GUI.Label(new Rect(73,360,538,164), "COVER TACTICS"); 
							GUI.Label(new Rect(73,392,538,164), "Increases the squad's protection ");
							GUI.Label(new Rect(73,404,538,164), "when in cover.");
						}
						if(Event.current.type==EventType.MouseDown)
						{
							if(Event.current.button==0)
							{
									SaveOriginalXP();
									tsq.upgradePoints-=1;
									tsq.Cover+=10;
									undo_cover_bonus+=1;
									undo_button=1;
							}
						}
					}
				}
				if(over==0)
					GUI.DrawTexture(new Rect(12,509,36,42), hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
		
	
			// Blink timer for the points label. Each call adds a tenth of Time.deltaTime, so with
			// one call per frame the 0.1 threshold is reached after about one second of frame
			// time. More calls per frame reach it sooner. On reaching it, the timer resets to 0,
			// dropping any remainder, and showPoints flips.
			time_to_Flash+=0.1f*Time.deltaTime;
			if(time_to_Flash>=0.1f)
			{
				time_to_Flash=0;
				if(showPoints==0)
					showPoints=1;
				else showPoints=0;
			}
			GUI.skin.font = aFont16;
			
			// The points label is drawn only on the visible half of the blink and only for LANG 0.
			// The font is switched to aFont16 just for it and put back to aFont12 whether or not
			// it was drawn.
			if(showPoints==1)
			if(LANG==0)	GUI.Label(new Rect(22,696,538,164), "Available Points : "+tsq.upgradePoints);
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six buttons use the gray texture at the same rects as the
			// live buttons, so the layout does not shift.
			GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
		
	}
}
