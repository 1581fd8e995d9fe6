/*
 * Draws the hangar's squad page for a Noctae squad shown with "6x" "Grenade Launcher", using
 * Unity's immediate-mode GUI, and lets the player spend the squad's upgrade points on six stats.
 * Each call repaints the whole page in order, so later draws cover earlier ones. It reads the
 * tsquad component of mySquadPrefabs[activeSquad_id], displays it and changes it in place. It
 * shares state with the rest of mainHangar: LANG gates most text, the undo_* counters and
 * undo_button record purchases, and time_to_Flash with showPoints carry the blink of the points
 * label from one call to the next. Because it uses GUI and Event.current, it has to run inside an
 * OnGUI pass.
 */
using System;
using UnityEngine;
using Boo.Lang;

public partial class mainHangar : MonoBehaviour {
	/// <summary>
	/// Holds no state between calls apart from the shared fields, so it can be called once per GUI
	/// event; the stat bars and buttons are rebuilt from the tsquad values every time.
	/// </summary>
	public void Noctae_6Gren(){
		// Called first so the weapon panel and labels drawn below land on top of whatever it
		// paints.
		ShowEquipment_Noctae();
		// Anchored to the right edge: a 152-wide panel at Screen.width-152 ends exactly at the
		// screen edge at any resolution.
		GUI.DrawTexture(new Rect(Screen.width-152, 187, 152,100), weaponConfig, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect(Screen.width-111-30+24, 208, 54,25), glauncher_icon, ScaleMode.StretchToFill, true) ;
		setTitleColor();
		if(LANG==0) GUI.Label(new Rect (Screen.width-138-2, 240, 208, 164), "Grenade Launcher" );
		setWhite();
		if(LANG==0) GUI.Label(new Rect (Screen.width-138-2, 255, 208, 164), "Damage : 20/70" );
		setTitleColor();
		// Drawn outside the LANG check, so the count shows in every language while the weapon name
		// and damage text show only for LANG 0.
		GUI.Label(new Rect (Screen.width-138, 211, 208, 164), "6x");

		
		// The header uses the 16-point font, and aFont12 is restored further down before the stat
		// labels are drawn.
		GUI.skin.font = aFont16 ;	
		// Every prefab in mySquadPrefabs must carry a tsquad component, or d is null and reading
		// d.Name throws. Since d is the live component, the upgrade clicks further down write
		// straight into the prefab's values.
		tsquad d = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string CaptName = d.Name;
		setWhite();
		// The stored ids are zero-based and the label is one-based, so activeSquad_id 0 with
		// numSquads_id 2 prints "Infantry Squads: 1/3".
		int asquad = activeSquad_id+1;
		int nsquad = numSquads_id+1;
		if(LANG==0) GUI.Label(new Rect (17, 234, 408, 164), "Infantry Squads: "+asquad+"/"+nsquad );

		setTitleColor();
		if(LANG==0) GUI.Label(new Rect (15, 259, 208, 164), "CAPTAIN "+CaptName );	
		if(LANG==0) GUI.Label(new Rect (15, 289, 208, 164), "NOCTAE SQUAD" );	
		GUI.skin.font = aFont12 ;
		// Called between the header and the stat block, while aFont12 is already set.
		Noctae_Info();
		setTitleColor();
		// The stat names and their numeric values both sit inside this check, so for any LANG
		// other than 0 only the bars, buttons and experience figures appear.
		if(LANG==0){
		GUI.Label(new Rect (174, 321, 208, 164), "Health" );	
		GUI.Label(new Rect (174, 359, 208, 164), "Armor" );	
		GUI.Label(new Rect (174, 398, 208, 164), "Accuracy" );	
		GUI.Label(new Rect (142, 436, 118, 164), "Short Range" );	
		GUI.Label(new Rect (163, 450, 118, 164), "Bonus" );	
		GUI.Label(new Rect (142, 477, 118, 164), "Long Range" );	
		GUI.Label(new Rect (163, 491, 118, 164), "Bonus" );	
		GUI.Label(new Rect (140, 521, 118, 164), "Cover Bonus" );								
		GUI.Label(new Rect (18, 563, 208, 164), "Experience : "  );
		GUI.Label(new Rect (18, 591, 208, 164), "Total Kills : "  );	
		GUI.Label(new Rect (18, 619, 208, 164), "Number Missions : "  );	
		GUI.Label(new Rect (18, 647, 208, 164), "Command Points : "  );	
		setWhite();
		// The denominators match the caps the buttons enforce below: 230 for health and armor, 80
		// for accuracy, 10 for each range bonus and 100 for cover.
		GUI.Label(new Rect (80, 373, 208, 164), d.Armor+"/230"  );	
		GUI.Label(new Rect (80, 333, 208, 164), d.Health+"/230"  );	
		GUI.Label(new Rect (87, 412, 208, 164), d.Accuracy+"/80"  );	
		GUI.Label(new Rect (68, 453, 208, 164), d.ShortRange+"/10" );	
		GUI.Label(new Rect (68, 494, 208, 164), d.LongRange+"/10" );	
		GUI.Label(new Rect (63, 535, 208, 164), d.Cover+"/100" );	
		}
		
		// Picks the next tier as the denominator: 2500 falls in the 2000 to 4000 branch and prints
		// "2500/4000", while 12000 or more prints the bare number.
		if(d.Experience<1000)GUI.Label(new Rect (107, 563, 208, 164), d.Experience+"/1000"  );						
		else if(d.Experience>=1000 && d.Experience<2000) GUI.Label(new Rect (107, 563, 208, 164), d.Experience+"/2000"  );		
		else if(d.Experience>=2000 && d.Experience<4000) GUI.Label(new Rect (107, 563, 208, 164), d.Experience+"/4000"  );		
		else if(d.Experience>=4000 && d.Experience<8000) GUI.Label(new Rect (107, 563, 208, 164), d.Experience+"/8000"  );		
		else if(d.Experience>=8000 && d.Experience<12000) GUI.Label(new Rect (107, 563, 208, 164), d.Experience+"/12000"  );		
		else GUI.Label(new Rect (107, 563, 208, 164), d.Experience.ToString()  );										
		// These counters are drawn outside the LANG block, so they appear even when their captions
		// do not.
		GUI.Label(new Rect (97, 591, 208, 164), d.TotalKills.ToString()  );	
		GUI.Label(new Rect (141, 619, 208, 164), d.NumberMissions.ToString()  );	
		GUI.Label(new Rect (151, 647, 208, 164), d.usePrice.ToString()  );	
		
		//BAR HEALTH;
		GUI.DrawTexture(new Rect (51, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		// The first nine health segments are drawn green unconditionally, so any health value,
		// even a low one, shows at least nine. Segments are 6 px wide on a 7 px pitch.
		GUI.DrawTexture(new Rect (58, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (65, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (72, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (79, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (86, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (93, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (100, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (107, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		// From here each segment lights at one more step of 10, starting at 160. Health 175 passes
		// 160 and 170, giving 11 green and 6 gray out of 17.
		if(d.Health>=160)GUI.DrawTexture(new Rect (114, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (114, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Health>=170)GUI.DrawTexture(new Rect (121, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (121, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Health>=180)GUI.DrawTexture(new Rect (128, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (128, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Health>=190)GUI.DrawTexture(new Rect (135, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (135, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Health>=200)GUI.DrawTexture(new Rect (142, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (142, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Health>=210)GUI.DrawTexture(new Rect (149, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (149, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Health>=220)GUI.DrawTexture(new Rect (156, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (156, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;		
		if(d.Health>=230)GUI.DrawTexture(new Rect (163, 324, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (163, 324, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		
		//BAR ARMOR
		GUI.DrawTexture(new Rect (51, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		// Armor uses the same 17-segment layout and thresholds as health, one row lower at y 363.
		GUI.DrawTexture(new Rect (58, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (65, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (72, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (79, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (86, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (93, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (100, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (107, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=160)GUI.DrawTexture(new Rect (114, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (114, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=170)GUI.DrawTexture(new Rect (121, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (121, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=180)GUI.DrawTexture(new Rect (128, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (128, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=190)GUI.DrawTexture(new Rect (135, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (135, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=200)GUI.DrawTexture(new Rect (142, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (142, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=210)GUI.DrawTexture(new Rect (149, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (149, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Armor>=220)GUI.DrawTexture(new Rect (156, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (156, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;		
		if(d.Armor>=230)GUI.DrawTexture(new Rect (163, 363, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (163, 363, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		
		//ACCURACY;
		GUI.DrawTexture(new Rect (51, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		// Accuracy has ten fixed green segments and then seven that depend on the value, in steps
		// of 5 up to 80.
		GUI.DrawTexture(new Rect (58, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (65, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (72, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (79, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (86, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (93, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (100, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (107, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		GUI.DrawTexture(new Rect (114, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		// The first test is strict, so 50 leaves this segment gray and 51 fills it. Accuracy 62
		// fills the >50, 55 and 60 segments: 13 green, 4 gray.
		if(d.Accuracy>50)GUI.DrawTexture(new Rect (121, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (121, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Accuracy>=55)GUI.DrawTexture(new Rect (128, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (128, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Accuracy>=60)GUI.DrawTexture(new Rect (135, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (135, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Accuracy>=65)GUI.DrawTexture(new Rect (142, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (142, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Accuracy>=70)GUI.DrawTexture(new Rect (149, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (149, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;		
		if(d.Accuracy>=75)GUI.DrawTexture(new Rect (156, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (156, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Accuracy>=80)GUI.DrawTexture(new Rect (163, 402, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (163, 402, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		
		// Short Range
		if(d.ShortRange>=1)GUI.DrawTexture(new Rect (51, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (51, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		// Segment i lights when ShortRange is at least i, so a value of 3 gives three green and
		// seven gray. Values above 10 still show ten.
		if(d.ShortRange>=2)GUI.DrawTexture(new Rect (58, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (58, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=3)GUI.DrawTexture(new Rect (65, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (65, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=4)GUI.DrawTexture(new Rect (72, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (72, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=5)GUI.DrawTexture(new Rect (79, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (79, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=6)GUI.DrawTexture(new Rect (86, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (86, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=7)GUI.DrawTexture(new Rect (93, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (93, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=8)GUI.DrawTexture(new Rect (100, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (100, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=9)GUI.DrawTexture(new Rect (107, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (107, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.ShortRange>=10)GUI.DrawTexture(new Rect (114, 443, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (114, 443, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		
		// Long Range
		if(d.LongRange>=1)GUI.DrawTexture(new Rect (51, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (51, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		// Same one-segment-per-point scale as short range, on the row at y 483.
		if(d.LongRange>=2)GUI.DrawTexture(new Rect (58, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (58, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=3)GUI.DrawTexture(new Rect (65, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (65, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=4)GUI.DrawTexture(new Rect (72, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (72, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=5)GUI.DrawTexture(new Rect (79, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (79, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=6)GUI.DrawTexture(new Rect (86, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (86, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=7)GUI.DrawTexture(new Rect (93, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (93, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=8)GUI.DrawTexture(new Rect (100, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (100, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=9)GUI.DrawTexture(new Rect (107, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (107, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.LongRange>=10)GUI.DrawTexture(new Rect (114, 483, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (114, 483, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		
		// Cover Bonus
		if(d.Cover>=10)GUI.DrawTexture(new Rect (51, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (51, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		// Cover fills one segment per 10 points, so 45 lights the 10, 20, 30 and 40 segments and
		// leaves six gray.
		if(d.Cover>=20)GUI.DrawTexture(new Rect (58, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (58, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=30)GUI.DrawTexture(new Rect (65, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (65, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=40)GUI.DrawTexture(new Rect (72, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (72, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=50)GUI.DrawTexture(new Rect (79, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (79, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=60)GUI.DrawTexture(new Rect (86, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (86, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=70)GUI.DrawTexture(new Rect (93, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (93, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=80)GUI.DrawTexture(new Rect (100, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (100, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=90)GUI.DrawTexture(new Rect (107, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (107, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		if(d.Cover>=100)GUI.DrawTexture(new Rect (114, 523, 6,14), greenBar, ScaleMode.StretchToFill, true) ;
		else GUI.DrawTexture(new Rect (114, 523, 6,14), grayBar, ScaleMode.StretchToFill, true) ;
		
		// The buttons respond only while points remain. With zero or negative points the else
		// branch at the end draws all six buttons gray, and no clicks are read.
		if(d.upgradePoints>0){
			// Tracks whether the cursor is over the current row's button so it can be drawn with
			// the hover texture. Each later row resets it so one row's hover never lights another.
			int overbuttom =0;
			float mousepos;
			// A stat already at its cap gets the gray button and skips hover and click handling.
			if(d.Health<230){
			if(d.Health<230 && Input.mousePosition.x>12 && Input.mousePosition.x<48 ){
				// Input.mousePosition counts y from the bottom of the screen, while GUI rects
				// count from the top, so this flips it into GUI coordinates before comparing with
				// the row's band.
				mousepos = (Screen.height- Input.mousePosition.y);
			 	// The horizontal test above matches the 36 px button at x 12. This 319 to 349 band
			 	// is the health row's vertical hot zone.
			 	if(mousepos>=319 && mousepos<=349 ){
					overbuttom =1;
					GUI.DrawTexture(new Rect (56, 150, 269,80), toolTip_Window) ;
					if(LANG==0){
					GUI.Label(new Rect (73, 160, 538, 164), "FITNESS PROGRAM " );
					GUI.Label(new Rect (73, 192, 538, 164), "Increase the squad member's health.");
					}
                	// Acts only on a left-button MouseDown event, so one click spends exactly one
                	// point, however many frames the button stays held.
                	if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
						// Called before the point and the stat change, and every stat's click does
						// the same.
						SaveOriginalXP();
						d.upgradePoints = d.upgradePoints-1;
						d.Health= d.Health+10;
						// Counts clicks, not stat units: two health clicks give undo_health 2 for
						// +20 health. undo_button is raised on any purchase.
						undo_health=undo_health+1;
						undo_button =1;
					}	
				}
			}
			
			// The button is drawn after the tooltip and click logic, using the hover texture only
			// when the cursor was inside this row's zone.
			if(overbuttom ==0)GUI.DrawTexture(new Rect (12, 310, 36,42), hangar_add, ScaleMode.StretchToFill, true) ;
			else GUI.DrawTexture(new Rect (12, 310, 36,42), hangar_add_over, ScaleMode.StretchToFill, true) ;
			 } else GUI.DrawTexture(new Rect (12, 310, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			
			//ARMOR
			if(d.Armor<230){
			// Reset here because overbuttom may still be 1 from the health row.
			overbuttom =0;
			if(d.Armor<230 && Input.mousePosition.x>12 && Input.mousePosition.x<48 ){
				mousepos = (Screen.height- Input.mousePosition.y);
			 	// Armor's hot zone is the 358 to 388 band, next to its button at y 349.
			 	if(mousepos>=358 && mousepos<=388 ){
					overbuttom =1;
					GUI.DrawTexture(new Rect (56, 190, 269,80), toolTip_Window) ;
					if(LANG==0){
					GUI.Label(new Rect (73, 200, 538, 164), "UPGRADED PERSONAL ARMOR " );
					GUI.Label(new Rect (73, 232, 538, 164), "Increase the squad member's armor.");
					}
					
                	if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
						SaveOriginalXP();
						d.upgradePoints = d.upgradePoints-1;
						// Adds 10 per point, the same step the armor bar uses per segment.
						d.Armor= d.Armor+10;
						undo_armor=undo_armor+1;
						undo_button =1;
					}	
				} 
			}
			
			if(overbuttom ==0)GUI.DrawTexture(new Rect (12, 349, 36,42), hangar_add, ScaleMode.StretchToFill, true) ;
			else GUI.DrawTexture(new Rect (12, 349, 36,42), hangar_add_over, ScaleMode.StretchToFill, true) ;
			} else GUI.DrawTexture(new Rect (12, 349, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			
			//Accuracy
			if(d.Accuracy<80){
			overbuttom =0;
			if(d.Accuracy<80 && Input.mousePosition.x>12 && Input.mousePosition.x<48 ){
				mousepos = (Screen.height- Input.mousePosition.y);
			 	// Accuracy's hot zone is the 397 to 427 band. Its tooltip window is wider (297)
			 	// than the others to fit the longer line.
			 	if(mousepos>=397 && mousepos<=427 ){
					overbuttom =1;
					GUI.DrawTexture(new Rect (56, 230, 297,80), toolTip_Window) ;
					if(LANG==0){
					GUI.Label(new Rect (73, 240, 538, 164), "FIRING RANGE TRAINING " ); 
					GUI.Label(new Rect (73, 272, 538, 164), "Increases the squad members' accuracy.");
					}
                	if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
						SaveOriginalXP();
						d.upgradePoints = d.upgradePoints-1;
						// Accuracy rises by 5 per point, so going from 60 to the cap of 80 takes
						// four points.
						d.Accuracy= d.Accuracy+5;
						undo_accuracy=undo_accuracy+1;
						undo_button =1;

					}	
				} 
			}

			if(overbuttom ==0)GUI.DrawTexture(new Rect (12, 388, 36,42), hangar_add, ScaleMode.StretchToFill, true) ;
			else GUI.DrawTexture(new Rect (12, 388, 36,42), hangar_add_over, ScaleMode.StretchToFill, true) ;
			} else GUI.DrawTexture(new Rect (12, 388, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			
			//Short Range
			if(d.ShortRange<10){
			overbuttom =0;
			if(d.ShortRange<10 && Input.mousePosition.x>12 && Input.mousePosition.x<48 ){
				mousepos = (Screen.height- Input.mousePosition.y);
			 	// Short range's hot zone is the 436 to 466 band. The tooltip has four lines, so
			 	// its window is 100 tall.
			 	if(mousepos>=436 && mousepos<=466 ){
					overbuttom =1;
					GUI.DrawTexture(new Rect (56, 270, 269,100), toolTip_Window) ;
					if(LANG==0){
					GUI.Label(new Rect (73, 280, 538, 164), "CLOSE COMBAT TRAINING " ); 
					GUI.Label(new Rect (73, 312, 538, 164), "Increases the squad's proficiency " );
					GUI.Label(new Rect (73, 324, 538, 164), "with short range weapons, dealing " );	
					GUI.Label(new Rect (73, 336, 538, 164), "extra damage." );	
					}
                	if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
						SaveOriginalXP();
						d.upgradePoints = d.upgradePoints-1;
						// One point adds one short range level, which is one bar segment.
						d.ShortRange= d.ShortRange+1;
						undo_short_range_bonus=undo_short_range_bonus+1;
						undo_button=1;
					}
				}	
			}
			if(overbuttom ==0)GUI.DrawTexture(new Rect (12, 428, 36,42), hangar_add, ScaleMode.StretchToFill, true) ;
			else GUI.DrawTexture(new Rect (12, 428, 36,42), hangar_add_over, ScaleMode.StretchToFill, true) ;
			} else GUI.DrawTexture(new Rect (12, 428, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			
			//Long Range
			if(d.LongRange<10){
			overbuttom =0;
			if(d.LongRange<10 && Input.mousePosition.x>12 && Input.mousePosition.x<48 ){
				mousepos = (Screen.height- Input.mousePosition.y);
			 	// Long range's hot zone is the 475 to 505 band, with the same four-line tooltip
			 	// layout as short range.
			 	if(mousepos>=475 && mousepos<=505 ){
					overbuttom =1;
					GUI.DrawTexture(new Rect (56, 310, 269,100), toolTip_Window) ;
					if(LANG==0){
					GUI.Label(new Rect (73, 320, 538, 164), "SHARPSHOOTER TRAINING " ); 
					GUI.Label(new Rect (73, 352, 538, 164), "Increases the squad's proficiency " );
					GUI.Label(new Rect (73, 364, 538, 164), "with long range weapons, dealing " );		
					GUI.Label(new Rect (73, 376, 538, 164), "extra damage." );	
					}
                	if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
						SaveOriginalXP();
						d.upgradePoints = d.upgradePoints-1;
						// One point adds one long range level, lighting one more segment in the
						// long range row.
						d.LongRange= d.LongRange+1;
						undo_long_range_bonus=undo_long_range_bonus+1;
						undo_button =1;
					}
				}	
			}
			
			if(overbuttom ==0)GUI.DrawTexture(new Rect (12, 469, 36,42), hangar_add, ScaleMode.StretchToFill, true) ;
			else GUI.DrawTexture(new Rect (12, 469, 36,42), hangar_add_over, ScaleMode.StretchToFill, true) ;
			} else GUI.DrawTexture(new Rect (12, 469, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;	
			// Cover is capped at 100, which fills all ten of its segments.
			if(d.Cover<100){
			overbuttom =0;
			if(d.Cover<100 && Input.mousePosition.x>12 && Input.mousePosition.x<48 ){
				mousepos = (Screen.height- Input.mousePosition.y);
			 	// Cover's hot zone is the 514 to 544 band, next to its button at y 509.
			 	if(mousepos>=514 && mousepos<=544 ){
					overbuttom =1;
					GUI.DrawTexture(new Rect (56, 350, 250,87), toolTip_Window) ;
					if(LANG==0){
					GUI.Label(new Rect (73, 360, 538, 164), "COVER TACTICS" ); 
					GUI.Label(new Rect (73, 392, 538, 164), "Increases the squad's protection " );
					GUI.Label(new Rect (73, 404, 538, 164), "when in cover." );
					}
                	if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
						SaveOriginalXP();
						d.upgradePoints = d.upgradePoints-1;
						// Each point adds 10 cover, one full bar segment.
						d.Cover= d.Cover+10;
						undo_cover_bonus=undo_cover_bonus+1;
						undo_button =1;
					}
				}
			}
			
			if(overbuttom ==0)GUI.DrawTexture(new Rect (12, 509, 36,42), hangar_add, ScaleMode.StretchToFill, true) ;
			else GUI.DrawTexture(new Rect (12, 509, 36,42), hangar_add_over, ScaleMode.StretchToFill, true) ;	
			} else GUI.DrawTexture(new Rect (12, 509, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			
			
			// Adds a tenth of the frame time on each call, so the 0.1 limit is reached after one
			// second of summed deltaTime. If several GUI events run in one frame, the same
			// deltaTime is added several times and the toggle comes sooner.
			time_to_Flash += 0.1f * Time.deltaTime;
			if(time_to_Flash>=0.1f){ 
				time_to_Flash = 0;
				// Flips showPoints between 0 and 1 each time the timer wraps, giving the blink.
				if(showPoints == 0)showPoints= 1;
				else showPoints = 0;
			}
			
			// The points label uses the larger font, and aFont12 is put back afterwards for
			// whatever draws next.
			GUI.skin.font = aFont16 ;	
			// Drawn only on the showPoints 1 half of the cycle, so the available-points text
			// blinks while points remain and disappears once they are spent.
			if(showPoints ==1 && LANG==0)GUI.Label(new Rect (22, 696, 538, 164), "Available Points : " + d.upgradePoints  );
			GUI.skin.font = aFont12 ;
			
		}else{
			// The six gray buttons sit at the same rects as the active ones above, so the row
			// layout does not shift when points run out.
			GUI.DrawTexture(new Rect (12, 310, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			GUI.DrawTexture(new Rect (12, 349, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			GUI.DrawTexture(new Rect (12, 388, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			GUI.DrawTexture(new Rect (12, 428, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			GUI.DrawTexture(new Rect (12, 469, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
			GUI.DrawTexture(new Rect (12, 509, 36,42), hangar_add_BW, ScaleMode.StretchToFill, true) ;
		}
		
	}
}
