/*
 * Draws the hangar's squad page for an E.L.C. squad carrying six force staffs, using Unity's
 * immediate-mode GUI, and lets the player spend upgrade points on that squad. It reads the active
 * squad's tsquad component and shows its stats as text and as rows of green or gray segment bars.
 * When points remain, each stat below its cap gets an add button. The button shows a tooltip on
 * hover, and a left click moves one point into the stat while counting the step in that stat's
 * undo counter. Everything is redrawn on each GUI pass, so the squad's values are the only state
 * that carries over between calls, apart from the undo counters and the flash timer.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour {
 /// <summary>
 /// Since it makes GUI calls, this only works while Unity is running OnGUI. Each call both paints
 /// the page and handles one GUI event, so the same code runs for layout, repaint and mouse events.
 /// </summary>
 public virtual void ELC_6Staff() {
	// IMGUI paints in call order, so anything drawn by ShowEquipment_ELC lies underneath the
	// weapon panel and labels drawn after it.
	ShowEquipment_ELC();
	// The panel's x is taken from Screen.width so it stays against the right edge. A width of 152
	// starting at Screen.width-152 ends exactly at that edge.
	GUI.DrawTexture(new Rect(Screen.width-152,183+4,152,100),weaponConfig,ScaleMode.StretchToFill,true);
	GUI.DrawTexture(new Rect(Screen.width-111-24+24,208,80,18),staff_icon,ScaleMode.StretchToFill,true);
	
	setTitleColor();
			 // Text is only drawn when LANG is 0; any other LANG value leaves these spots blank
			 // while the textures still appear.
			 if(LANG == 0) GUI.Label(new Rect(Screen.width-138-2,240,208,164),"Force Staff");
			setWhite(); 
			 if(LANG == 0) GUI.Label(new Rect(Screen.width-138-2,240+15,208,164),"Damage : 20/70");
	
			 setTitleColor();
	// The "6x" count label has no LANG check, so it shows in every language setting.
	GUI.Label(new Rect(Screen.width-138,211,208,164),"6x");
		
	// GUI.skin.font is shared skin state. The 16-point font stays in effect for every label until
	// it is set back to aFont12 below.
	GUI.skin.font=aFont16;
	  
		//Select the sqaud to display
		tsquad script = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		// activeSquad_id must be a valid index into mySquadPrefabs, and that object needs a tsquad
		// component. Otherwise the cast gives null and reading Name throws.
		string captainName = script.Name;
	
		  setWhite();
		  // Both ids are zero-based, so they are shown plus one. With activeSquad_id 0 and
		  // numSquads_id 2 the label reads "Infantry Squads: 1/3", which means numSquads_id holds
		  // the index of the last squad, not the count.
		  int f=activeSquad_id+1;
		  int ff=numSquads_id+1;
		  if(LANG == 0) GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+f+"/"+ff); 
		  	  setTitleColor();
		  if(LANG == 0) GUI.Label(new Rect(15,234+25,208,164),"CAPTAIN "+captainName); 
		    if(LANG == 0) GUI.Label(new Rect(15,234+55,208,164),"E.L.C. SQUAD"); 
	
	// This switches back to the 12-point font before ECL_Info runs, so that call and all the stat
	// labels below use the smaller font.
	GUI.skin.font=aFont12;
	      
		   // This is called between the squad header and the stat table, after the font reset.
		   ECL_Info();
	
	setTitleColor();
	
	// The stat names and their numeric values are both inside this LANG check. For other languages
	// only the bars, the experience line and the bottom counters show.
	if(LANG == 0)
	{
	
	GUI.Label(new Rect(174,321,208,164),"Health");
	GUI.Label(new Rect(174,359,208,164),"Armor");
	GUI.Label(new Rect(174,398,208,164),"Accuracy");
	GUI.Label(new Rect(142,436,118,164),"Short Range");
	GUI.Label(new Rect(142+21,436+14,118,164),"Bonus");
	GUI.Label(new Rect(142,477,118,164),"Long Range");
	GUI.Label(new Rect(163,477+14,118,164),"Bonus");
	GUI.Label(new Rect(140,521,118,164),"Cover Bonus");

		//BOTTOM BIO INFO
		  
		  GUI.Label(new Rect(18,234+329,208,164),"Experience : ");
		  GUI.Label(new Rect(18,234+357,208,164),"Total Kills : ");
		  GUI.Label(new Rect(18,234+385,208,164),"Number Missions : ");
		  GUI.Label(new Rect(18,234+413,208,164),"Command Points : ");
		   
		  setWhite();
		 
		  // The denominators match the caps the upgrade buttons test below: 230 for health and
		  // armor, 80 for accuracy, 10 for each range bonus and 100 for cover.
		  GUI.Label(new Rect(80,234+139,208,164),script.Armor+"/230");
		  GUI.Label(new Rect(80,234+99,208,164),script.Health+"/230");
		  GUI.Label(new Rect(87,234+178,208,164),script.Accuracy+"/80");
		  GUI.Label(new Rect(68,436+17,208,164),script.ShortRange+"/10");
		  GUI.Label(new Rect(68,478+16,208,164),script.LongRange+"/10");
		  GUI.Label(new Rect(63,520+15,208,164),script.Cover+"/100");
	}
		   
		  // The shown target is the next tier above the current experience. For example, 2500
		  // falls in the 2000 to 3999 branch and shows "2500/4000". From 12000 up only the bare
		  // number appears. This line sits outside the LANG block, so it draws for every language.
		  if(script.Experience < 1000) GUI.Label(new Rect(107,234+329,208,164),script.Experience+"/1000");
		  	
		  else if(script.Experience >= 1000 && script.Experience <2000)
		    GUI.Label(new Rect(107,234+329,208,164),script.Experience+"/2000");
		  
		  else if(script.Experience >= 2000 && script.Experience <4000)
		    GUI.Label(new Rect(107,234+329,208,164),script.Experience+"/4000");
		  
		  else if(script.Experience >= 4000 && script.Experience <8000)
		    GUI.Label(new Rect(107,234+329,208,164),script.Experience+"/8000");
		  
		  else if(script.Experience >= 8000 && script.Experience <12000)
		    GUI.Label(new Rect(107,234+329,208,164),script.Experience+"/12000");
		   
		  else  GUI.Label(new Rect(107,234+329,208,164),script.Experience+""); 
		  
		  // The kill and mission counts are drawn as plain numbers by appending an empty string.
		  GUI.Label(new Rect(97,234+357,208,164),script.TotalKills+"");
		  GUI.Label(new Rect(141,234+385,208,164),script.NumberMissions+"");
		  // The value under "Command Points" is the squad's usePrice field.
		  GUI.Label(new Rect(151,234+413,208,164),script.usePrice+"");
	
	// Health
		GUI.DrawTexture(new Rect(51,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		// Each health segment is 6 px wide and segments sit 7 px apart, running from x 51 to x 163
		// for 17 slots. The first nine are always green, so only the last eight reflect the value.
		GUI.DrawTexture(new Rect(51+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		
		// From here each later segment turns green at the next multiple of 10, from 160 up to 230.
		// For example, Health 185 lights the 160, 170 and 180 segments, giving 12 green and 5
		// gray.
		if(script.Health >= 160)
		GUI.DrawTexture(new Rect(107+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107+7,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 170)
		GUI.DrawTexture(new Rect(121,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 180)
		GUI.DrawTexture(new Rect(121+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121+7,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 190)
		GUI.DrawTexture(new Rect(135,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 200)
		GUI.DrawTexture(new Rect(135+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135+7,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 210)
		GUI.DrawTexture(new Rect(149,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 220)
		GUI.DrawTexture(new Rect(149+7,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149+7,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Health >= 230)
		GUI.DrawTexture(new Rect(163,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,324,6,14),grayBar,ScaleMode.StretchToFill,true);
	
	// Armor
		GUI.DrawTexture(new Rect(51,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		// The armor row uses the same 17-slot layout as health, 39 px lower, with nine fixed green
		// segments and eight lit at 160 through 230.
		GUI.DrawTexture(new Rect(51+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 160)
		GUI.DrawTexture(new Rect(107+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107+7,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 170)
		GUI.DrawTexture(new Rect(121,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 180)
		GUI.DrawTexture(new Rect(121+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121+7,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 190)
		GUI.DrawTexture(new Rect(135,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 200)
		GUI.DrawTexture(new Rect(135+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135+7,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 210)
		GUI.DrawTexture(new Rect(149,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 220)
		GUI.DrawTexture(new Rect(149+7,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149+7,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Armor >= 230)
		GUI.DrawTexture(new Rect(163,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,363,6,14),grayBar,ScaleMode.StretchToFill,true);
	
	// Accuracy
		GUI.DrawTexture(new Rect(51,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		// Accuracy shows ten fixed green segments, from x 51 to x 114, followed by seven segments
		// that depend on the value.
		GUI.DrawTexture(new Rect(51+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		
		// The first variable accuracy segment lights once Accuracy is above 50, and the rest light
		// at 55, 60, 65, 70, 75 and 80. For example, 62 lights the first three and leaves four
		// gray.
		if(script.Accuracy > 50)
		GUI.DrawTexture(new Rect(121,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Accuracy >= 55)
		GUI.DrawTexture(new Rect(121+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121+7,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Accuracy >= 60)
		GUI.DrawTexture(new Rect(135,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Accuracy >= 65)
		GUI.DrawTexture(new Rect(135+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135+7,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Accuracy >= 70)
		GUI.DrawTexture(new Rect(149,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Accuracy >= 75)
		GUI.DrawTexture(new Rect(149+7,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149+7,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Accuracy >= 80)
		GUI.DrawTexture(new Rect(163,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,402,6,14),grayBar,ScaleMode.StretchToFill,true);
	

		
	// Short Range
	
		if(script.ShortRange >= 1)
		GUI.DrawTexture(new Rect(51,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		// Short range has no fixed segments. Each of the ten segments stands for one point, so
		// ShortRange 3 shows three green and seven gray, and 0 shows all gray.
		if(script.ShortRange >= 2)
		GUI.DrawTexture(new Rect(51+7,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51+7,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 3)
		GUI.DrawTexture(new Rect(65,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 4)
		GUI.DrawTexture(new Rect(65+7,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65+7,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 5)
		GUI.DrawTexture(new Rect(79,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 6)
		GUI.DrawTexture(new Rect(79+7,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79+7,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 7)
		GUI.DrawTexture(new Rect(93,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 8)
		GUI.DrawTexture(new Rect(93+7,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93+7,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 9)
		GUI.DrawTexture(new Rect(107,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.ShortRange >= 10)
		GUI.DrawTexture(new Rect(107+7,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107+7,443,6,14),grayBar,ScaleMode.StretchToFill,true);

	// Long Range
	
		if(script.LongRange >= 1)
		GUI.DrawTexture(new Rect(51,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		// Long range uses the same one-segment-per-point row as short range, drawn at y 483.
		if(script.LongRange >= 2)
		GUI.DrawTexture(new Rect(51+7,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51+7,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 3)
		GUI.DrawTexture(new Rect(65,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 4)
		GUI.DrawTexture(new Rect(65+7,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65+7,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 5)
		GUI.DrawTexture(new Rect(79,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 6)
		GUI.DrawTexture(new Rect(79+7,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79+7,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 7)
		GUI.DrawTexture(new Rect(93,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 8)
		GUI.DrawTexture(new Rect(93+7,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93+7,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 9)
		GUI.DrawTexture(new Rect(107,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.LongRange >= 10)
		GUI.DrawTexture(new Rect(107+7,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107+7,483,6,14),grayBar,ScaleMode.StretchToFill,true);

	// Cover
		if(script.Cover >= 10)
		GUI.DrawTexture(new Rect(51,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		// Each cover segment stands for 10 points, so Cover 45 lights four of the ten and 100
		// lights all of them.
		if(script.Cover >= 20)
		GUI.DrawTexture(new Rect(51+7,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51+7,523,6,14),grayBar,ScaleMode.StretchToFill,true);
	
		if(script.Cover >= 30)
		GUI.DrawTexture(new Rect(65,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 40)
		GUI.DrawTexture(new Rect(65+7,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65+7,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 50)
		GUI.DrawTexture(new Rect(79,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 60)
		GUI.DrawTexture(new Rect(79+7,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79+7,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 70)
		GUI.DrawTexture(new Rect(93,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 80)
		GUI.DrawTexture(new Rect(93+7,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93+7,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 90)
		GUI.DrawTexture(new Rect(107,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		if(script.Cover >= 100)
		GUI.DrawTexture(new Rect(107+7,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107+7,523,6,14),grayBar,ScaleMode.StretchToFill,true);
	
	
	// Buttons only take hover and clicks while the squad has points left. Otherwise the else
	// branch at the end draws all six buttons in their black-and-white form, with no tooltips and
	// no points label.
	if(script.upgradePoints > 0)
	{
		// tool_tip marks whether the pointer is over the current row's button. It picks the hover
		// texture and is reset to 0 before each later row is checked.
		int tool_tip = 0;
		float y;
		
		// PLACE UPGRADE BUTTONS
		if(script.Health < 230) 
		{
		// The hit box is x strictly between 12 and 48, matching the 36 px button at x 12.
		// Input.mousePosition counts y up from the bottom, while GUI rects count down from the
		// top, hence Screen.height minus the mouse y. For example, on a 768-high screen a mouse y
		// of 438 becomes 330, which falls inside the health range 319 to 349.
		if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
		{
			y = Screen.height - Input.mousePosition.y;
		   	if(y >= 319 && y <= 319+30 )
		   	{
		   	 tool_tip = 1;
		   	 GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window,ScaleMode.StretchToFill,true);
		   	if(LANG == 0) GUI.Label(new Rect(56+17,150+10,538,164),"FITNESS PROGRAM "); 
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32,538,164),"Increase the squad member's health.");
		
		   
		   	 // A click's MouseDown reaches this method only once, not on every repaint pass. That
		   	 // is why each click spends exactly one point.
		   	 if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
		   	 {
		   	 		 // SaveOriginalXP runs before the squad is changed, on every accepted click.
		   	 		 SaveOriginalXP();
		   	 		script.upgradePoints-=1;
		   	 		script.Health+=10;
		   	 		// The undo counter counts how many health steps were bought, and undo_button
		   	 		// is set to 1 on any purchase.
		   	 		undo_health++;
		   			undo_button=1;	
		   	 } 
		   	}
		}
		
		// The button swaps to its hover texture while the pointer is inside this row's hit box.
		// Rows at their cap skip hover entirely and get the black-and-white texture.
		if(tool_tip == 0)
	    	GUI.DrawTexture(new Rect(12,310,36,32+10),hangar_add,ScaleMode.StretchToFill,true);
		else	
	      	GUI.DrawTexture(new Rect(12,310,36,32+10),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else 
		 GUI.DrawTexture(new Rect(12,310,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		
		
		
		// Armor follows the health scheme: it is offered while below 230, each click adds 10, and
		// its hit band and tooltip sit about 40 px lower.
		if(script.Armor < 230) 
		{
		tool_tip =0;
		if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
		{
			y = Screen.height - Input.mousePosition.y;
		   	if(y >= 358 && y <= 358+30 )
		   	{
		   	 tool_tip = 1;
		   	 GUI.DrawTexture(new Rect(56,150+40,269,80),toolTip_Window,ScaleMode.StretchToFill,true);
		   if(LANG == 0) GUI.Label(new Rect(56+17,150+10+40,538,164),"UPGRADED PERSONAL ARMOR "); 
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+40,538,164),"Increase the squad member's armor.");
		   	 if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
		   	 {
		   	 		 SaveOriginalXP();
		   	 		script.upgradePoints-=1;
		   	 		script.Armor+=10;
		   	 		undo_armor++;
		   			undo_button=1;	
		   	 }
		   	}
		}
		
		if(tool_tip == 0)
	    	GUI.DrawTexture(new Rect(12,310+39,36,32+10),hangar_add,ScaleMode.StretchToFill,true);
		else	
	      	GUI.DrawTexture(new Rect(12,310+39,36,32+10),hangar_add_over,ScaleMode.StretchToFill,true);
		  
		}
		else 
		GUI.DrawTexture(new Rect(12,310+39,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		
		// Accuracy steps by 5 and is offered while below 80. Its tooltip window is wider, at 297
		// px, so the longer description fits.
		if(script.Accuracy < 80)
		{
		tool_tip = 0;
		if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
		{
			y = Screen.height - Input.mousePosition.y;
		   	if(y >= 397 && y <= 397+30 )
		   	{
		   	 tool_tip = 1;
		   	 GUI.DrawTexture(new Rect(56,150+80,297,80),toolTip_Window,ScaleMode.StretchToFill,true);
		   if(LANG == 0) GUI.Label(new Rect(56+17,150+10+80,538,164),"FIRING RANGE TRAINING "); 
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80,538,164),"Increases the squad members' accuracy.");
		   	 if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
		   	 {
		   	 		 SaveOriginalXP();
		   	 		script.upgradePoints-=1;
		   	 		script.Accuracy+=5;
		   	 		undo_accuracy++;
		   			undo_button=1;	
		   	 }
		   	}
		}
		
		if(tool_tip == 0)
	    	GUI.DrawTexture(new Rect(12,310+39+39,36,32+10),hangar_add,ScaleMode.StretchToFill,true);
		else	
	      	GUI.DrawTexture(new Rect(12,310+39+39,36,32+10),hangar_add_over,ScaleMode.StretchToFill,true);
	  }
		else 
		GUI.DrawTexture(new Rect(12,310+39+39,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
	
		
		// Short range steps by 1 up to 10. Its tooltip is 100 px high to hold the three-line
		// description.
		if(script.ShortRange < 10)
		{
		tool_tip = 0;
		if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
		{
			y = Screen.height - Input.mousePosition.y;
		   	if(y >= 436 && y <= 436+30 )
		   	{
		   	 tool_tip = 1;
		   	 GUI.DrawTexture(new Rect(56,150+80+40,269,100),toolTip_Window,ScaleMode.StretchToFill,true);
		   if(LANG == 0) GUI.Label(new Rect(56+17,150+10+80+40,538,164),"CLOSE COMBAT TRAINING "); 
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80+40,538,164),"Increases the squad's proficiency ");
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80+12+40,538,164),"with short range weapons, dealing ");
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80+12+12+40,538,164),"extra damage.");
		   	 if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
		   	 {
		   	 		 SaveOriginalXP();
		   	 		script.upgradePoints-=1;
		   	 		script.ShortRange+=1;
		   	 		undo_short_range_bonus++;
		   			undo_button=1;	
		   	 }
		   	}
		}
		
		if(tool_tip == 0)
	    	GUI.DrawTexture(new Rect(12,310+39+39+40,36,32+10),hangar_add,ScaleMode.StretchToFill,true);
		else	
	      	GUI.DrawTexture(new Rect(12,310+39+39+40,36,32+10),hangar_add_over,ScaleMode.StretchToFill,true);
	  }
		else 
		GUI.DrawTexture(new Rect(12,310+39+39+40,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// Long range mirrors short range, with its hit band at 475 to 505 and the button drawn 41
		// px below the short range button.
		if(script.LongRange < 10)
		{
		tool_tip = 0;
		if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
		{
			y = Screen.height - Input.mousePosition.y;
		   	if(y >= 475 && y <= 475+30 )
		   	{
		   	 tool_tip = 1;
		   	 GUI.DrawTexture(new Rect(56,150+80+80,269,100),toolTip_Window,ScaleMode.StretchToFill,true);
		   if(LANG == 0) GUI.Label(new Rect(56+17,150+10+80+80,538,164),"SHARPSHOOTER TRAINING "); 
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80+80,538,164),"Increases the squad's proficiency ");
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80+12+80,538,164),"with long range weapons, dealing ");
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+32+80+12+12+80,538,164),"extra damage.");
		   	 if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
		   	 {
		   	 		 SaveOriginalXP();
		   	 		script.upgradePoints-=1;
		   	 		script.LongRange+=1;
		   	 		undo_long_range_bonus++;
		   			undo_button=1;	
		   	 }
		   	}
		}
		
		if(tool_tip == 0)
	    	GUI.DrawTexture(new Rect(12,310+39+39+40+41,36,32+10),hangar_add,ScaleMode.StretchToFill,true);
		else	
	      	GUI.DrawTexture(new Rect(12,310+39+39+40+41,36,32+10),hangar_add_over,ScaleMode.StretchToFill,true);
	  }
		else 
		GUI.DrawTexture(new Rect(12,310+39+39+40+41,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		
		// Cover steps by 10 and is offered while below 100. Its tooltip is the last in the column,
		// 120 px below the health tooltip.
		if(script.Cover < 100)
		{
		tool_tip = 0;
		if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48 )
		{
			y = Screen.height - Input.mousePosition.y;
		   	if(y >= 514 && y <= 514+30 )
		   	{
		   	 tool_tip = 1;
		   	 GUI.DrawTexture(new Rect(56,150+80+120,250,87),toolTip_Window,ScaleMode.StretchToFill,true);
		   	 if(LANG == 0) GUI.Label(new Rect(56+17,150+10+80+120,538,164),"COVER TACTICS"); 
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+80+120+32,538,164),"Increases the squad's protection ");
		     if(LANG == 0) GUI.Label(new Rect(56+17,150+10+80+120+32+12,538,164),"when in cover.");
		    
		   	 if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
		   	 {
		   	 		 SaveOriginalXP();
		   	 		script.upgradePoints-=1;
		   	 		script.Cover+=10;
		   	 		undo_cover_bonus++;
		   			undo_button=1;	
		   	 }
		   	}
		}
		
		if(tool_tip == 0)
	    	GUI.DrawTexture(new Rect(12,310+39+39+40+41+40,36,32+10),hangar_add,ScaleMode.StretchToFill,true);
		else	
	      	GUI.DrawTexture(new Rect(12,310+39+39+40+41+40,36,32+10),hangar_add_over,ScaleMode.StretchToFill,true);
	  }
		else 
		GUI.DrawTexture(new Rect(12,310+39+39+40+41+40,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
	  
	  
	 // Each call adds a tenth of deltaTime, and the timer resets when it reaches 0.1. With one
	 // call per frame that is about one second of frame time per toggle; extra GUI passes in a
	 // frame advance it faster.
	 time_to_Flash+= 0.1f*Time.deltaTime;	
	 if(time_to_Flash >= 0.1f)
	 {
		time_to_Flash = 0;
		
		// showPoints flips between 0 and 1 on each reset, so the points label below blinks on and
		// off.
		if(showPoints == 0) showPoints = 1;
		else showPoints = 0;
	 }
	 
	  // The points line uses the 16-point font. The font is switched back to aFont12 afterwards so
	  // the shared skin is left as the stat labels expect.
	  GUI.skin.font=aFont16;
	    if(showPoints == 1)
	    if(LANG == 0) GUI.Label(new Rect(22,683+13,538,164),"Available Points : "+script.upgradePoints); 
		 GUI.skin.font=aFont12;
	} 
	else 
	{
		// With no points left, all six add buttons are drawn in black and white at the same rects
		// used above, and no hit tests run.
		GUI.DrawTexture(new Rect(12,310,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,310+39,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,310+39+39,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,310+39+39+40,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,310+39+39+40+41,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,310+39+39+40+41+40,36,32+10),hangar_add_BW,ScaleMode.StretchToFill,true);
	}
  
  }
}
