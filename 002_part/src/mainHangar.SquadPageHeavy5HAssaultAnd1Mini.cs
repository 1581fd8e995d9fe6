/*
 * Draws, once per GUI pass, the hangar page for the active infantry squad. It shows two weapon
 * panels at the right edge, with counts of 5 and 1. It shows the squad's name, index and stat
 * rows, drawn as rows of green and gray bars. If the squad has upgrade points, it also runs four
 * clickable upgrade buttons. Everything is immediate-mode Unity GUI, so nothing is kept between
 * calls except fields on mainHangar: the flash timer, the undo counters and the squad's own stats.
 * A click changes the stats directly, and the bars reflect the change on the next pass.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour 
{
   
	/// <summary>
	/// Uses GUI.DrawTexture, GUI.Label and Event.current, which Unity only allows inside OnGUI, so
	/// the caller must invoke this from an OnGUI pass. Later calls paint over earlier ones, so the
	/// order of the draws below sets what ends up on top.
	/// </summary>
	public virtual void Render_Heavy_5HAssault_1Mini () 
	{	
		ShowEquipment_TacticalHeavy();
		
		// Each weapon panel is 152 wide and placed at Screen.width - 152, so it sits flush against
		// the right edge at any resolution. The icon inside is offset from that same edge.
		GUI.DrawTexture(new Rect(Screen.width -152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(Screen.width - 111 - 24  + 20, 209, 65,22),Hassault_icon, ScaleMode.StretchToFill, true);
		
		GUI.DrawTexture(new Rect(Screen.width -152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);		
		GUI.DrawTexture(new Rect(Screen.width - 111 - 4  - 3, 336, 90,25),minigun_icon, ScaleMode.StretchToFill, true);
		
		// Labels take the style left by the last setTitleColor or setWhite call. The order of
		// those calls therefore decides which text gets which look.
		setTitleColor();
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2,240, 208,164), "Storm Rifle");
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2,365, 208,164), "Chaingun");
		
		setWhite();
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2,255, 208,164), "Damage : 42/34");
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2,380, 208,164), "Damage : 26/45");
		setTitleColor();
		// The count labels are drawn regardless of LANG, unlike the weapon names and damage lines
		// above them, which appear only when LANG is 0.
		GUI.Label(new Rect(Screen.width - 138 ,211, 208,164), "5x");
		GUI.Label(new Rect(Screen.width - 138 + X ,337, 208,164), "1x");
		
		GUI.skin.font = aFont16;
		// Looks up the tsquad component on the prefab at activeSquad_id. If that prefab has no
		// tsquad, the cast yields null and the Name read on the next line throws. So
		// activeSquad_id must index a prefab that carries one.
		tsquad actualSquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string myName = actualSquad.Name;
		
		setWhite();
		// Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 and
		// numSquads_id 2 show "1/3", so numSquads_id is read as the highest index rather than as a
		// count.
		int display1 = activeSquad_id +1;
		int display2 = numSquads_id +1;
		
		
		
		if(LANG==0)GUI.Label(new Rect(17,234, 408,164), "Infantry Squads: " + display1 + "/" + display2);
		setTitleColor();
		if(LANG==0)GUI.Label(new Rect(15,259, 208,164), "CAPTAIN " + myName );
		if(LANG==0)GUI.Label(new Rect(15,289, 208,164), "TACTICAL SQUAD");
		
		// Everything from here down to the flashing points label uses the 12-point font.
		GUI.skin.font = aFont12;
		Tactical_Info();
		
		setTitleColor();
		
		// The captions and the numeric values for health through cover are drawn only for LANG 0.
		// The experience, kills, missions and price values further down are drawn for every
		// language.
		if(LANG==0){
			GUI.Label(new Rect(174,321, 208,164), "Health");
			GUI.Label(new Rect(174,359, 208,164), "Armor");
			GUI.Label(new Rect(174,398, 208,164), "Accuracy");
			GUI.Label(new Rect(142,436, 118,164), "Short Range");
			GUI.Label(new Rect(163,450, 118,164), "Bonus");
			GUI.Label(new Rect(142,477, 118,164), "Long Range");
			GUI.Label(new Rect(163,491, 118,164), "Bonus");
			GUI.Label(new Rect(140,521, 118,164), "Cover Bonus");
			
			GUI.Label(new Rect(18,563, 208,164), "Experience : ");
			
			GUI.Label(new Rect(18,591, 208,164), "Total Kills : ");
			GUI.Label(new Rect(18,619, 208,164), "Number Missions : ");
			GUI.Label(new Rect(18,647, 208,164), "Command Points : ");
		
			setWhite();
			// Accuracy, short range, long range and cover are printed against fixed maxima of 80,
			// 10, 10 and 100. These match the caps checked by the upgrade buttons below.
			GUI.Label(new Rect(100,373, 208,164),actualSquad.Armor.ToString() );
			GUI.Label(new Rect(100,333, 208,164),actualSquad.Health.ToString() );
			GUI.Label(new Rect(87,412, 208,164),actualSquad.Accuracy.ToString() + "/80");
			GUI.Label(new Rect(68,453, 208,164),actualSquad.ShortRange.ToString() + "/10");
			GUI.Label(new Rect(68,494, 208,164),actualSquad.LongRange.ToString() + "/10");
			GUI.Label(new Rect(63,535, 208,164),actualSquad.Cover.ToString() + "/100");
		}
		
		
		// Picks the next threshold from the ladder 1000, 2000, 4000, 8000, 12000 and prints
		// experience against it. For example, 1500 prints "1500/2000" and 4000 prints "4000/8000".
		// At 12000 or more, only the bare number is shown.
		if(actualSquad.Experience < 1000)GUI.Label(new Rect(107,563, 208,164), actualSquad.Experience.ToString() + "/1000");
		
		else if(actualSquad.Experience >= 1000 && actualSquad.Experience < 2000)GUI.Label(new Rect(107,563, 208,164), actualSquad.Experience.ToString() + "/2000");
		
		else if(actualSquad.Experience >= 2000 && actualSquad.Experience < 4000)GUI.Label(new Rect(107,563, 208,164), actualSquad.Experience.ToString() + "/4000");
		
		else if(actualSquad.Experience >= 4000 && actualSquad.Experience < 8000)GUI.Label(new Rect(107,563, 208,164), actualSquad.Experience.ToString() + "/8000");
		
		else if(actualSquad.Experience >= 8000 && actualSquad.Experience < 12000)GUI.Label(new Rect(107,563, 208,164), actualSquad.Experience.ToString() + "/12000");
		
		else GUI.Label(new Rect(107,563, 208,164), actualSquad.Experience.ToString());
		
		
		
		// These three values are printed without a LANG check, so they appear even when their
		// captions above are hidden.
		GUI.Label(new Rect(97,591, 208,164),actualSquad.TotalKills.ToString() );
		GUI.Label(new Rect(141,619, 208,164),actualSquad.NumberMissions.ToString() );
		GUI.Label(new Rect(151,647, 208,164),actualSquad.usePrice.ToString() );
		

		

		// Draws the six plain add icons beside the stat rows. Both branches of the upgradePoints
		// test below draw larger 36x42 icons over these same slots, so these are always covered
		// afterwards.
		GUI.DrawTexture(new Rect(12,319, 36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(12,358, 36,30), hangar_add, ScaleMode.StretchToFill, true);		
		GUI.DrawTexture(new Rect(12,397, 36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(12,436, 36,30), hangar_add, ScaleMode.StretchToFill, true);	
		GUI.DrawTexture(new Rect(12,475, 36,30), hangar_add, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(12,514, 36,30), hangar_add, ScaleMode.StretchToFill, true);		
		// The health row is always seventeen green bars spaced 7 pixels apart, from x 51 to x 163.
		// No squad value is consulted, so it looks the same for every squad.
		GUI.DrawTexture(new Rect(51,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100,324, 6,14), greenBar, ScaleMode.StretchToFill, true);	
		GUI.DrawTexture(new Rect(107,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114,324, 6,14), greenBar, ScaleMode.StretchToFill, true);		
		GUI.DrawTexture(new Rect(121,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(128,324, 6,14), greenBar, ScaleMode.StretchToFill, true);		
		GUI.DrawTexture(new Rect(135,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(142,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(149,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(156,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(163,324, 6,14), greenBar, ScaleMode.StretchToFill, true);
		
		// The armor row repeats the health layout at y 363. It is likewise always fully green,
		// whatever actualSquad.Armor holds.
		GUI.DrawTexture(new Rect(51,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100,363, 6,14), greenBar, ScaleMode.StretchToFill, true);	
		GUI.DrawTexture(new Rect(107,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114,363, 6,14), greenBar, ScaleMode.StretchToFill, true);		
		GUI.DrawTexture(new Rect(121,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(128,363, 6,14), greenBar, ScaleMode.StretchToFill, true);		
		GUI.DrawTexture(new Rect(135,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(142,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(149,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(156,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(163,363, 6,14), greenBar, ScaleMode.StretchToFill, true);
		
		// The first ten accuracy bars are always green. The last seven, below, are lit by
		// thresholds.
		GUI.DrawTexture(new Rect(51,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100,402, 6,14), greenBar, ScaleMode.StretchToFill, true);	
		GUI.DrawTexture(new Rect(107,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		
		// The remaining seven accuracy bars light at accuracy above 50, then at 55, 60, 65, 70, 75
		// and 80 or more. For example, accuracy 62 lights the 50, 55 and 60 bars, giving 13 green
		// and 4 gray. Accuracy 50 or less leaves all seven gray.
		if(actualSquad.Accuracy > 50) GUI.DrawTexture(new Rect(121,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(121,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Accuracy >= 55) GUI.DrawTexture(new Rect(128,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(128,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Accuracy >= 60) GUI.DrawTexture(new Rect(135,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(135,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Accuracy >= 65) GUI.DrawTexture(new Rect(142,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(142,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Accuracy >= 70) GUI.DrawTexture(new Rect(149,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(149,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Accuracy >= 75) GUI.DrawTexture(new Rect(156,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(156,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Accuracy >= 80) GUI.DrawTexture(new Rect(163,402, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(163,402, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// Bar k of the ten short-range bars is green when ShortRange is at least k. For example,
		// ShortRange 3 shows three green bars then seven gray. A value of 0 or less shows all
		// gray.
		if(actualSquad.ShortRange>=1) GUI.DrawTexture(new Rect(51,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(51,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=2) GUI.DrawTexture(new Rect(58,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(58,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=3) GUI.DrawTexture(new Rect(65,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(65,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=4) GUI.DrawTexture(new Rect(72,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(72,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=5) GUI.DrawTexture(new Rect(79,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(79,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=6) GUI.DrawTexture(new Rect(86,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(86,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=7) GUI.DrawTexture(new Rect(93,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(93,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=8) GUI.DrawTexture(new Rect(100,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(100,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=9) GUI.DrawTexture(new Rect(107,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(107,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.ShortRange>=10) GUI.DrawTexture(new Rect(114,443, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(114,443, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// The long-range row uses the same rule as short range: bar k is green when LongRange is
		// at least k.
		if(actualSquad.LongRange>=1) GUI.DrawTexture(new Rect(51,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(51,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=2) GUI.DrawTexture(new Rect(58,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(58,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=3) GUI.DrawTexture(new Rect(65,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(65,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=4) GUI.DrawTexture(new Rect(72,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(72,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=5) GUI.DrawTexture(new Rect(79,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(79,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=6) GUI.DrawTexture(new Rect(86,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(86,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=7) GUI.DrawTexture(new Rect(93,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(93,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=8) GUI.DrawTexture(new Rect(100,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(100,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=9) GUI.DrawTexture(new Rect(107,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(107,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.LongRange>=10) GUI.DrawTexture(new Rect(114,483, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(114,483, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// Cover bars step by 10, so bar k is green when Cover is at least 10·k. For example, Cover
		// 45 lights four bars, and Cover 100 lights all ten.
		if(actualSquad.Cover >=10)GUI.DrawTexture(new Rect(51,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(51,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=20)GUI.DrawTexture(new Rect(58,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(58,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=30)GUI.DrawTexture(new Rect(65,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(65,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=40)GUI.DrawTexture(new Rect(72,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(72,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=50)GUI.DrawTexture(new Rect(79,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(79,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=60)GUI.DrawTexture(new Rect(86,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(86,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=70)GUI.DrawTexture(new Rect(93,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(93,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=80)GUI.DrawTexture(new Rect(100,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(100,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=90)GUI.DrawTexture(new Rect(107,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(107,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		if(actualSquad.Cover >=100)GUI.DrawTexture(new Rect(114,523, 6,14), greenBar, ScaleMode.StretchToFill, true);
		else GUI.DrawTexture(new Rect(114,523, 6,14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// With points to spend, the health and armor slots get the gray icon and no click
		// handling. Only accuracy, short range, long range and cover can be raised here.
		if(actualSquad.upgradePoints > 0){
			
			// showHand marks whether the cursor is over the current button. It is reset before
			// each stat, so a hover on one row never changes the icon chosen for another.
			int showHand = 0;
			GUI.DrawTexture(new Rect(12,310, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,349, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// A stat that has reached its cap shows the gray icon and accepts no clicks. Only
			// whether the current value is below the cap is checked; the step that follows is not
			// checked against the cap.
			if(actualSquad.Accuracy < 80){
				showHand = 0; float mousePosition;
				// The x test is exclusive at both ends, so only cursor x from just above 12 to
				// just below 48 counts as being over the button column.
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36){
					// Input.mousePosition counts y upward from the bottom of the screen, while GUI
					// rects count downward from the top. Subtracting from Screen.height puts the
					// cursor in the same space as the rects.
					mousePosition = Screen.height - Input.mousePosition.y;
					if(mousePosition >= 397  && mousePosition <= 427){
						//hand
						showHand = 1;
						GUI.DrawTexture(new Rect(56,230, 297,80), toolTip_Window);
						if(LANG==0) GUI.Label(new Rect(73, 240,538,164), "FIRING RANGE TRAINING ");
						if(LANG==0) GUI.Label(new Rect(73,272,538,164), "Increases the squad members' accuracy.");
						
						// A left-button MouseDown event reaches only one of these four checks at
						// once, because their y ranges (397–427, 436–466, 475–505, 514–544) do not
						// overlap. So one click spends at most one point.
						if(Event.current.type == EventType.MouseDown  && Event.current.button==0){
							
					
							// SaveOriginalXP runs before any stat or point changes. Whatever it
							// records reflects the squad as it was before this click.
							SaveOriginalXP();
							
							// Each accepted click moves one point into the stat: accuracy goes up
							// by 5. undo_accuracy counts the clicks, not the amount added, and
							// undo_button is set so undo can be offered.
							actualSquad.upgradePoints--;
							actualSquad.Accuracy += 5;
							undo_accuracy ++;
							undo_button = 1;
							
						}
					}
				}
				// The hovered button switches to the highlight texture. This rect (388 to 430) is
				// taller than the hover range it answers to.
				if(showHand == 0) GUI.DrawTexture(new Rect(12,388, 36,42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12,388, 36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else{
				// The accuracy cap is reached, so the slot shows the gray icon instead of a
				// clickable one.
				GUI.DrawTexture(new Rect(12,388, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// Short range is capped at 10 and goes up by 1 per click. Its undo counter therefore
			// equals the number of points spent on it.
			if(actualSquad.ShortRange < 10){
				showHand = 0;  float mousePosition;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36){
					mousePosition = Screen.height - Input.mousePosition.y;
					// This hover band, 436 to 466, is aligned with the short-range row of bars at
					// y 443 and the button drawn at y 428.
					if(mousePosition >= 436  && mousePosition <= 466){
						//hand
						showHand = 1;
						GUI.DrawTexture(new Rect(56,270, 269,100), toolTip_Window);
						
						if(LANG==0) GUI.Label(new Rect(73, 280,538,164), "CLOSE COMBAT TRAINING ");
						if(LANG==0) GUI.Label(new Rect(73,312,538,164), "Increases the squad's proficiency ");
						if(LANG==0) GUI.Label(new Rect(73,324,538,164), "with short range weapons, dealing ");
						if(LANG==0) GUI.Label(new Rect(73,336,538,164), "extra damage.");
						
						if(Event.current.type == EventType.MouseDown  && Event.current.button==0){
							
		
							SaveOriginalXP();
							
							actualSquad.upgradePoints--;
							// Raises short range by one bar; undo_short_range_bonus tracks the
							// step so it can be reversed.
							actualSquad.ShortRange++;
							undo_short_range_bonus++;
							undo_button = 1;
							
						}
					}
				}
				if(showHand == 0) GUI.DrawTexture(new Rect(12,428, 36,42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12,428, 36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else{
				GUI.DrawTexture(new Rect(12,428, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			
			// Long range follows the same pattern, with a cap of 10 and a step of 1 per point.
			if(actualSquad.LongRange < 10){
				showHand = 0;  float mousePosition;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36){
					mousePosition = Screen.height - Input.mousePosition.y;
					// The band 475 to 505 covers the long-range bars at y 483 and the button drawn
					// at y 469.
					if(mousePosition >= 475  && mousePosition <= 505){
						//hand
						showHand = 1;
						GUI.DrawTexture(new Rect(56,310, 269,100), toolTip_Window);
						
						if(LANG==0)GUI.Label(new Rect(73, 320,538,164), "SHARPSHOOTER TRAINING ");
						if(LANG==0)GUI.Label(new Rect(73,352,538,164), "Increases the squad's proficiency ");
						if(LANG==0)GUI.Label(new Rect(73,364,538,164), "with long range weapons, dealing ");
						if(LANG==0)GUI.Label(new Rect(73,376,538,164), "extra damage.");
						
						if(Event.current.type == EventType.MouseDown  && Event.current.button==0){
							
		
							SaveOriginalXP();
							
							actualSquad.upgradePoints--;
							actualSquad.LongRange++;
							undo_long_range_bonus++;
							undo_button = 1;
							
						}
					}
				}
				if(showHand == 0) GUI.DrawTexture(new Rect(12,469, 36,42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12,469, 36,42), hangar_add_over, ScaleMode.StretchToFill, true);
				
			}
			else{
				GUI.DrawTexture(new Rect(12,469, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			
			// Cover is capped at 100 and goes up by 10 per point. That takes it one cover bar at a
			// time, matching the 10-per-bar rule above.
			if(actualSquad.Cover < 100){
				showHand = 0; float mousePosition;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36){
					mousePosition = Screen.height - Input.mousePosition.y;
					// The band 514 to 544 covers the cover bars at y 523 and the button drawn at y
					// 509.
					if(mousePosition >= 514  && mousePosition <= 544){
						//hand
						showHand = 1;
						GUI.DrawTexture(new Rect(56,350, 250,87), toolTip_Window);
						if(LANG==0)GUI.Label(new Rect(73, 360,538,164), "COVER TACTICS");
						if(LANG==0)GUI.Label(new Rect(73,392,538,164), "Increases the squad's protection ");
						if(LANG==0)GUI.Label(new Rect(73,404,538,164), "when in cover.");
						
						if(Event.current.type == EventType.MouseDown  && Event.current.button==0){
							
		
							SaveOriginalXP();
							
							actualSquad.upgradePoints--;
							// Adds 10 cover, which is one bar. undo_cover_bonus counts clicks, so
							// it holds the number of steps of 10 to take back.
							actualSquad.Cover+=10;
							undo_cover_bonus ++;
							undo_button = 1;
						}
					}
				}
				if(showHand == 0) GUI.DrawTexture(new Rect(12,509, 36,42), hangar_add, ScaleMode.StretchToFill, true);
				else GUI.DrawTexture(new Rect(12,509, 36,42), hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else{
				GUI.DrawTexture(new Rect(12,509, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			
			
			// The timer grows by a tenth of deltaTime on every call, so it reaches 0.1 once the
			// deltaTime summed over calls totals about one second. It then resets and showPoints
			// flips, which makes the points label blink.
			time_to_Flash += 0.1f * Time.deltaTime;
			if(time_to_Flash >= 0.1f){
				time_to_Flash = 0;
				// showPoints only alternates between 0 and 1. The label below is drawn on passes
				// where it is 1.
				if(showPoints == 0) showPoints = 1;
				else showPoints = 0;
			}
			
			// The points label is drawn in the 16-point font. The font is set back to 12 right
			// after, so any GUI drawn after this method keeps the 12-point font.
			GUI.skin.font = aFont16;
			if(showPoints == 1 && LANG==0)GUI.Label(new Rect(22, 696,538,164), "Available Points : " + actualSquad.upgradePoints.ToString());
			GUI.skin.font = aFont12;
		}
		else{
			
			
			// With no points left, all six add slots show the gray icon and no hover or click
			// handling runs, so no stat can change.
			GUI.DrawTexture(new Rect(12,310, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,349, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,388, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,428, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,469, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12,509, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
		}

	}

}
