/*
 * Draws one hangar page for the active infantry squad with Unity's immediate-mode GUI, and lets
 * the player spend upgrade points on it. The page shows equipment and weapon panels, the squad
 * header, six stat rows with numbers and segmented bars, and career counters. All values come from
 * the tsquad component on mySquadPrefabs[activeSquad_id]. That component is also changed in place
 * when a "+" button is clicked, after SaveOriginalXP runs and the matching undo_* counter and
 * undo_button are set. Drawing, hover tests and click handling all happen in the same call, so the
 * GUI calls must run inside OnGUI. Most text is drawn only when LANG is 0.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
/// <summary>
/// Draws items in call order, so anything drawn later overlaps what came before. A click is acted
/// on during the same pass that draws the button.
/// </summary>
public virtual void Render_Medium_6Shotguns()
{
	// Runs first so the weapon panel and labels below are drawn on top of whatever it draws.
	ShowEquipment_MediumAssault();	
	// Anchored to the right edge: x = Screen.width-152 with width 152 keeps the panel flush right
	// at any screen width.
	GUI.DrawTexture(new Rect(Screen.width-152,187,152,100),weaponConfig);
	GUI.DrawTexture(new Rect(Screen.width-111-4-6,208,76,21),Shotgun_icon);
	
	// Labels take the style left by the most recent setTitleColor/setWhite call, so the order of
	// these calls decides the colour of each label.
	setTitleColor();
	if(LANG==0) GUI.Label(new Rect(Screen.width-138-2,240,208,164),"Combat Shotgun");	
	setWhite();
	if(LANG==0) GUI.Label(new Rect(Screen.width-138-2,255,208,164),"Damage : 38/20");	
	setTitleColor();
	// Not gated on LANG, so the count is drawn in every language.
	GUI.Label(new Rect(Screen.width-138,211,208,164),"6x");
	// The header uses aFont16. The font is switched back to aFont12 before the stat section.
	GUI.skin.font=aFont16;
	// Looked up again on every GUI pass. If the prefab has no tsquad component, GetComponent
	// returns null and reading sq.Name on the next line throws.
	var sq=mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();			   
	var name2=sq.Name;	
	setWhite();
	// Both ids are zero-based, so 1 is added for display. For example, activeSquad_id 0 and
	// numSquads_id 2 give "Infantry Squads: 1/3".
	var sq_id=activeSquad_id+1;
	var sq_count=numSquads_id+1;
	if(LANG==0) GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+sq_id+"/"+sq_count);
	setTitleColor();
	if(LANG==0) GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+name2);
	if(LANG==0) GUI.Label(new Rect(15,289,208,164),"ASSAULT SQUAD");
	GUI.skin.font=aFont12;
	// Called between the header and the stat labels, while aFont12 is active.
	Assault_Info();	
	setTitleColor();
	if(LANG==0) GUI.Label(new Rect(174,321,208,164),"Health");
	if(LANG==0) GUI.Label(new Rect(174,359,208,164),"Armor");
	if(LANG==0) GUI.Label(new Rect(174,398,208,164),"Accuracy");
	if(LANG==0) GUI.Label(new Rect(142,436,118,164),"Short Range");	
	if(LANG==0) GUI.Label(new Rect(163,450,118,164),"Bonus");	
	if(LANG==0) GUI.Label(new Rect(142,477,118,164),"Long Range");	
	if(LANG==0) GUI.Label(new Rect(163,491,118,164),"Bonus");	
	if(LANG==0) GUI.Label(new Rect(140,521,118,164),"Cover Bonus");	
	if(LANG==0) GUI.Label(new Rect(18,563,208,164),"Experience : ");	
	if(LANG==0) GUI.Label(new Rect(18,591,208,164),"Total Kills : ");	
	if(LANG==0) GUI.Label(new Rect(18,619,208,164),"Number Missions : ");	
	if(LANG==0) GUI.Label(new Rect(18,647,208,164),"Command Points : ");	
	
	// Text is switched to white only when LANG is 0. In other languages the title colour stays in
	// effect for the later ungated labels.
	if(LANG==0) setWhite();	
	// The denominators 230, 230, 80, 10, 10 and 100 are the same caps the upgrade buttons test
	// before allowing another spend.
	if(LANG==0) GUI.Label(new Rect(80,373,208,164),sq.Armor+"/230");	
	if(LANG==0) GUI.Label(new Rect(80,333,208,164),sq.Health+"/230");
	if(LANG==0) GUI.Label(new Rect(87,412,208,164),sq.Accuracy+"/80");	
	if(LANG==0) GUI.Label(new Rect(68,453,208,164),sq.ShortRange+"/10");	
	if(LANG==0) GUI.Label(new Rect(68,494,208,164),sq.LongRange+"/10");	
	if(LANG==0) GUI.Label(new Rect(63,535,208,164),sq.Cover+"/100");	
	// The denominator is the next experience threshold above the current value. For example, 2500
	// shows "2500/4000" and 999 shows "999/1000". From 12000 up only the raw number is shown.
	if(sq.Experience<1000)
	   GUI.Label(new Rect(107,563,208,164),sq.Experience+"/1000");	
	else if(sq.Experience>=1000 && sq.Experience<2000)
	   GUI.Label(new Rect(107,563,208,164),sq.Experience+"/2000");	
	else if(sq.Experience>=2000 && sq.Experience<4000)
	   GUI.Label(new Rect(107,563,208,164),sq.Experience+"/4000");	
	else if(sq.Experience>=4000 && sq.Experience<8000)
	   GUI.Label(new Rect(107,563,208,164),sq.Experience+"/8000");	
	else if(sq.Experience>=8000 && sq.Experience<12000)
		GUI.Label(new Rect(107,563,208,164),sq.Experience+"/12000");	
	else
		GUI.Label(new Rect(107,563,208,164),""+sq.Experience);	
		
	// Kills, missions and command points are drawn in every language. The command point figure is
	// read from sq.usePrice.
	GUI.Label(new Rect(97,591,208,164),""+sq.TotalKills);	
	GUI.Label(new Rect(141,619,208,164),""+sq.NumberMissions);
	GUI.Label(new Rect(151,647,208,164),""+sq.usePrice);
	
	// The health bar has 17 segments, each 6px wide on a 7px pitch starting at x=51. The first
	// nine segments are always green. The remaining eight light up at 160, 170 … 230. For example,
	// Health 185 lights the 160, 170 and 180 segments, giving 12 green and 5 gray.
	GUI.DrawTexture(new Rect(51,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(58,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(65,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(72,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(79,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(86,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(93,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(100,324,6,14),greenBar);
	GUI.DrawTexture(new Rect(107,324,6,14),greenBar);
		
	if(sq.Health>=160)
		GUI.DrawTexture(new Rect(114,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(114,324,6,14),grayBar);
	
	if(sq.Health>=170)
		GUI.DrawTexture(new Rect(121,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(121,324,6,14),grayBar);
	
	if(sq.Health>=180)
		GUI.DrawTexture(new Rect(128,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(128,324,6,14),grayBar);
	
	if(sq.Health>=190)
		GUI.DrawTexture(new Rect(135,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(135,324,6,14),grayBar);
	
	if(sq.Health>=200)
		GUI.DrawTexture(new Rect(142,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(142,324,6,14),grayBar);
	
	if(sq.Health>=210)
		GUI.DrawTexture(new Rect(149,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(149,324,6,14),grayBar);
	
	if(sq.Health>=220)
		GUI.DrawTexture(new Rect(156,324,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(156,324,6,14),grayBar);
		
	if(sq.Health>=230)
		GUI.DrawTexture(new Rect(163,324,6,14),greenBar);		
	else
		GUI.DrawTexture(new Rect(163,324,6,14),grayBar);	

	// The armor bar uses the same layout and thresholds as health, one row lower at y=363. Armor
	// 230 fills all 17 segments.
	GUI.DrawTexture(new Rect(51,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(58,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(65,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(72,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(79,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(86,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(93,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(100,363,6,14),greenBar);
	GUI.DrawTexture(new Rect(107,363,6,14),greenBar);
		
	if(sq.Armor>=160)
		GUI.DrawTexture(new Rect(114,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(114,363,6,14),grayBar);
	
	if(sq.Armor>=170)
		GUI.DrawTexture(new Rect(121,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(121,363,6,14),grayBar);
	
	if(sq.Armor>=180)
		GUI.DrawTexture(new Rect(128,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(128,363,6,14),grayBar);
	
	if(sq.Armor>=190)
		GUI.DrawTexture(new Rect(135,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(135,363,6,14),grayBar);
	
	if(sq.Armor>=200)
		GUI.DrawTexture(new Rect(142,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(142,363,6,14),grayBar);
	
	if(sq.Armor>=210)
		GUI.DrawTexture(new Rect(149,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(149,363,6,14),grayBar);
	
	if(sq.Armor>=220)
		GUI.DrawTexture(new Rect(156,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(156,363,6,14),grayBar);
		
	if(sq.Armor>=230)
		GUI.DrawTexture(new Rect(163,363,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(163,363,6,14),grayBar);	

	// Accuracy has ten fixed green segments up to x=114, then seven thresholds in steps of 5.
	GUI.DrawTexture(new Rect(51,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(58,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(65,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(72,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(79,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(86,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(93,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(100,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(107,402,6,14),greenBar);
	GUI.DrawTexture(new Rect(114,402,6,14),greenBar);
		
	// Strictly greater than 50, so Accuracy exactly 50 leaves this segment gray while 55 and above
	// use >=. Accuracy 60 lights >50, 55 and 60, giving 13 of 17 green.
	if(sq.Accuracy>50)
		GUI.DrawTexture(new Rect(121,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(121,402,6,14),grayBar);
	
	if(sq.Accuracy>=55)
		GUI.DrawTexture(new Rect(128,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(128,402,6,14),grayBar);
	
	if(sq.Accuracy>=60)
		GUI.DrawTexture(new Rect(135,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(135,402,6,14),grayBar);
	
	if(sq.Accuracy>=65)
		GUI.DrawTexture(new Rect(142,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(142,402,6,14),grayBar);
	
	if(sq.Accuracy>=70)
		GUI.DrawTexture(new Rect(149,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(149,402,6,14),grayBar);
	
	if(sq.Accuracy>=75)
		GUI.DrawTexture(new Rect(156,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(156,402,6,14),grayBar);
	
	if(sq.Accuracy>=80)
		GUI.DrawTexture(new Rect(163,402,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(163,402,6,14),grayBar);
	
	// Short range uses ten segments, one per point, with no fixed green part. A value of 0 leaves
	// all ten gray, and 10 fills them.
	if(sq.ShortRange>=1)
		GUI.DrawTexture(new Rect(51,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(51,443,6,14),grayBar);
	if(sq.ShortRange>=2)
		GUI.DrawTexture(new Rect(58,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(58,443,6,14),grayBar);
	if(sq.ShortRange>=3)
		GUI.DrawTexture(new Rect(65,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(65,443,6,14),grayBar);
	if(sq.ShortRange>=4)
		GUI.DrawTexture(new Rect(72,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(72,443,6,14),grayBar);
	if(sq.ShortRange>=5)
		GUI.DrawTexture(new Rect(79,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(79,443,6,14),grayBar);
	if(sq.ShortRange>=6)
		GUI.DrawTexture(new Rect(86,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(86,443,6,14),grayBar);
	if(sq.ShortRange>=7)
		GUI.DrawTexture(new Rect(93,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(93,443,6,14),grayBar);
	if(sq.ShortRange>=8)
		GUI.DrawTexture(new Rect(100,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(100,443,6,14),grayBar);
	if(sq.ShortRange>=9)
		GUI.DrawTexture(new Rect(107,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(107,443,6,14),grayBar);
	if(sq.ShortRange>=10)
		GUI.DrawTexture(new Rect(114,443,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(114,443,6,14),grayBar);

	// Same ten-segment layout as short range, one row lower at y=483. For example, LongRange 3
	// lights x=51, 58 and 65.
	if(sq.LongRange>=1)
		GUI.DrawTexture(new Rect(51,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(51,483,6,14),grayBar);
	if(sq.LongRange>=2)
		GUI.DrawTexture(new Rect(58,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(58,483,6,14),grayBar);
	if(sq.LongRange>=3)
		GUI.DrawTexture(new Rect(65,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(65,483,6,14),grayBar);
	if(sq.LongRange>=4)
		GUI.DrawTexture(new Rect(72,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(72,483,6,14),grayBar);
	if(sq.LongRange>=5)
		GUI.DrawTexture(new Rect(79,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(79,483,6,14),grayBar);
	if(sq.LongRange>=6)
		GUI.DrawTexture(new Rect(86,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(86,483,6,14),grayBar);
	if(sq.LongRange>=7)
		GUI.DrawTexture(new Rect(93,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(93,483,6,14),grayBar);
	if(sq.LongRange>=8)
		GUI.DrawTexture(new Rect(100,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(100,483,6,14),grayBar);
	if(sq.LongRange>=9)
		GUI.DrawTexture(new Rect(107,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(107,483,6,14),grayBar);
	if(sq.LongRange>=10)
		GUI.DrawTexture(new Rect(114,483,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(114,483,6,14),grayBar);
	
	// One segment per 10 cover points. For example, Cover 45 lights the 10, 20, 30 and 40 segments
	// and leaves six gray.
	if(sq.Cover>=10)
		GUI.DrawTexture(new Rect(51,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(51,523,6,14),grayBar);
	if(sq.Cover>=20)
		GUI.DrawTexture(new Rect(58,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(58,523,6,14),grayBar);
	if(sq.Cover>=30)
		GUI.DrawTexture(new Rect(65,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(65,523,6,14),grayBar);
	if(sq.Cover>=40)
		GUI.DrawTexture(new Rect(72,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(72,523,6,14),grayBar);
	if(sq.Cover>=50)
		GUI.DrawTexture(new Rect(79,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(79,523,6,14),grayBar);
	if(sq.Cover>=60)
		GUI.DrawTexture(new Rect(86,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(86,523,6,14),grayBar);
	if(sq.Cover>=70)
		GUI.DrawTexture(new Rect(93,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(93,523,6,14),grayBar);
	if(sq.Cover>=80)
		GUI.DrawTexture(new Rect(100,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(100,523,6,14),grayBar);
	if(sq.Cover>=90)
		GUI.DrawTexture(new Rect(107,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(107,523,6,14),grayBar);
	if(sq.Cover>=100)
		GUI.DrawTexture(new Rect(114,523,6,14),greenBar);
	else
		GUI.DrawTexture(new Rect(114,523,6,14),grayBar);

	// The "+" buttons only react when points remain. Otherwise all six are drawn with the gray
	// hangar_add_BW texture and nothing can be clicked.
	if(sq.upgradePoints>0)
	{
		// Records whether the cursor is over the current stat's button, which selects the hover
		// texture. It is reset before each later stat so one hover cannot leak into the next
		// button.
		var doOver=0;
		// A stat at its cap gets the gray icon and no hit test, so no point can be spent on it.
		if(sq.Health<230)
		{
			// The horizontal hit band (12, 48) matches the 36px-wide button drawn at x=12. Every
			// stat button shares the same band.
			if(Input.mousePosition.x>12)
			if(Input.mousePosition.x<48)
			{
				// Input.mousePosition has its origin at the bottom-left while GUI rects start at
				// the top-left, so y is flipped. For example, with Screen.height 768 and mouse y
				// 434, mY is 334, which falls inside 319..349.
				var mY=Screen.height-Input.mousePosition.y;
				if(mY>=319 && mY<=349)
				{
					doOver=1;
					// The tooltip is drawn in the same pass as the hover test, so it disappears as
					// soon as the cursor leaves the band.
					GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window);							
					if(LANG==0) GUI.Label(new Rect(73,160,538,164),"FITNESS PROGRAM ");
					if(LANG==0) GUI.Label(new Rect(73,192,538,164),"Increase the squad member's health.");
							
					// OnGUI receives several events per frame. Acting only on a left-button
					// MouseDown makes one click spend one point rather than one per pass.
					if((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
					{
						  // Called before any field changes, on every spend.
						  SaveOriginalXP();
						  sq.upgradePoints--;
						  sq.Health+=10;
						  // Counts how many times health was raised. undo_button is set to 1 to
						  // record that at least one spend happened.
						  undo_health++;
						  undo_button=1;
					}
				}
			}
			// The texture is chosen after the hover test, so the highlighted icon appears in the
			// same pass the cursor arrives.
			if(doOver==0)
				GUI.DrawTexture(new Rect(12,310,36,42),hangar_add);
			else
				GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_over);

		}
		else
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW);

		// Armor follows the same pattern as health: cap 230, +10 per point, hit band 358..388
		// (39px below the health band).
		if(sq.Armor<230)
		{
			doOver=0;
			if(Input.mousePosition.x>12)
			if(Input.mousePosition.x<48)
			{
				var mY2=Screen.height-Input.mousePosition.y;
				if(mY2>=358 && mY2<=388)
				{
					doOver=1;
					GUI.DrawTexture(new Rect(56,190,269,80),toolTip_Window);							
					if(LANG==0) GUI.Label(new Rect(73,200,538,164),"UPGRADED PERSONAL ARMOR ");
					if(LANG==0) GUI.Label(new Rect(73,232,538,164),"Increase the squad member's armor.");
						
					if((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
					{
						  SaveOriginalXP();
						  sq.upgradePoints--;
						  sq.Armor+=10;
						  undo_armor++;
						  undo_button=1;
					}
				}
			}
			if(doOver==0)
				GUI.DrawTexture(new Rect(12,349,36,42),hangar_add);
			else
				GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_over);

		}
		else
			GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW);

		// Accuracy rises by 5 per point up to the cap of 80, matching the 5-point steps of its
		// bar.
		if(sq.Accuracy<80)
		{
			doOver=0;
			if(Input.mousePosition.x>12)
			if(Input.mousePosition.x<48)
			{
				var mY3=Screen.height-Input.mousePosition.y;
				if(mY3>=397 && mY3<=427)
				{
					doOver=1;
					GUI.DrawTexture(new Rect(56,230,297,80),toolTip_Window);							
					if(LANG==0) GUI.Label(new Rect(73,240,538,164),"FIRING RANGE TRAINING ");
					if(LANG==0) GUI.Label(new Rect(73,272,538,164),"Increases the squad members' accuracy.");
								
					if((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
					{
						  SaveOriginalXP();
						  sq.upgradePoints--;
						  sq.Accuracy+=5;
						  undo_accuracy++;
						  undo_button=1;
					}
				}
			}
			if(doOver==0)
				GUI.DrawTexture(new Rect(12,388,36,42),hangar_add);
			else
				GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_over);
			
		}
		else
			GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW);

		// Each point adds 1 to ShortRange, up to 10, which is one bar segment per click.
		if(sq.ShortRange<10)
		{
			doOver=0;
			if(Input.mousePosition.x>12)
			if(Input.mousePosition.x<48)
			{
				var mY4=Screen.height-Input.mousePosition.y;
				if(mY4>=436 && mY4<=466)
				{
					doOver=1;
					GUI.DrawTexture(new Rect(56,270,269,100),toolTip_Window);							
					if(LANG==0) GUI.Label(new Rect(73,280,538,164),"CLOSE COMBAT TRAINING ");
					if(LANG==0) GUI.Label(new Rect(73,312,538,164),"Increases the squad's proficiency ");
					if(LANG==0) GUI.Label(new Rect(73,324,538,164),"with short range weapons, dealing ");
					if(LANG==0) GUI.Label(new Rect(73,336,538,164),"extra damage.");
					
					if((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
					{
						  SaveOriginalXP();
						  sq.upgradePoints--;
						  sq.ShortRange++;
						  undo_short_range_bonus++;
						  undo_button=1;
					}
				}
			}
			if(doOver==0)
				GUI.DrawTexture(new Rect(12,428,36,42),hangar_add);
			else
				GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_over);

		}
		else
			GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW);

		// Each point adds 1 to LongRange, up to 10. The hit band 475..505 sits over the long-range
		// row.
		if(sq.LongRange<10)
		{
			doOver=0;
			if(Input.mousePosition.x>12)
			if(Input.mousePosition.x<48)
			{
				var mY5=Screen.height-Input.mousePosition.y;
				if(mY5>=475 && mY5<=505)
				{
					doOver=1;
					GUI.DrawTexture(new Rect(56,310,269,100),toolTip_Window);							
					if(LANG==0) GUI.Label(new Rect(73,320,538,164),"SHARPSHOOTER TRAINING ");
					if(LANG==0) GUI.Label(new Rect(73,352,538,164),"Increases the squad's proficiency ");
					if(LANG==0) GUI.Label(new Rect(73,364,538,164),"with long range weapons, dealing ");
					if(LANG==0) GUI.Label(new Rect(73,376,538,164),"extra damage.");
					
					if((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
					{
						  SaveOriginalXP();
						  sq.upgradePoints--;
						  sq.LongRange++;
						  undo_long_range_bonus++;
						  undo_button=1;
					}
				}
			}
			if(doOver==0)
				GUI.DrawTexture(new Rect(12,469,36,42),hangar_add);
			else
				GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_over);
			
		}
		else
			GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW);

		// Each point adds 10 to Cover, up to 100, which is one bar segment per click.
		if(sq.Cover<100)
		{
			doOver=0;
			if(Input.mousePosition.x>12)
			if(Input.mousePosition.x<48)
			{
				var mY6=Screen.height-Input.mousePosition.y;
				if(mY6>=514 && mY6<=544)
				{
					doOver=1;
					GUI.DrawTexture(new Rect(56,350,250,87),toolTip_Window);							
					if(LANG==0) GUI.Label(new Rect(73,360,538,164),"COVER TACTICS");
					if(LANG==0) GUI.Label(new Rect(73,392,538,164),"Increases the squad's protection ");
					if(LANG==0) GUI.Label(new Rect(73,404,538,164),"when in cover.");
					
					if((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
					{
						  SaveOriginalXP();
						  sq.upgradePoints--;
						  sq.Cover+=10;
						  undo_cover_bonus++;
						  undo_button=1;
					}
				}
			}
			if(doOver==0)
				GUI.DrawTexture(new Rect(12,509,36,42),hangar_add);
			else
				GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_over);

		}
		else
			GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW);


		// The timer gains 0.1 × deltaTime each pass and resets at 0.1, so each toggle takes about
		// one second of accumulated frame time. The points label therefore blinks roughly one
		// second on and one second off. The timer only advances while points remain.
		time_to_Flash+=0.1f*Time.deltaTime;
		if(time_to_Flash>=0.1f){
			time_to_Flash=0;
			if(showPoints==0) showPoints=1; else showPoints=0;													
		}
		// The points label uses the larger font, then aFont12 is restored for later drawing.
		GUI.skin.font=aFont16;
		if(showPoints==1 && LANG==0) GUI.Label(new Rect(22,696,538,164),"Available Points : "+sq.upgradePoints);
		GUI.skin.font=aFont12;


	}//upgradePoints
	else
	{
			// With no points left, each of the six button slots is drawn gray at the same rects
			// used above, so the layout stays fixed.
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW);
			GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW);
	}
	
}
}
