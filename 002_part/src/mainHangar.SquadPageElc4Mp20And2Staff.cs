/*
 * Draws the hangar page for the currently selected squad using Unity's immediate-mode GUI calls,
 * so it has to run inside a GUI pass. It draws two weapon panels on the right edge and a header
 * with the squad's count and name. It then draws stat captions, numeric values and segmented bars
 * for six squad stats, read from the tsquad component of the active squad prefab. While the squad
 * has upgrade points, each stat below its cap gets a hover-sensitive add button; a left click
 * spends one point, raises the stat and bumps that stat's undo counter field. The class fields it
 * uses across calls are the fonts, LANG, the undo counters and the blinking state in time_to_Flash
 * and showPoints.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

public partial class mainHangar : MonoBehaviour{
	/// <summary>
	/// Builds the whole page in one call, working top-right then left column. Later draw calls in
	/// the same pass are painted over earlier ones, so the order of the blocks below sets what
	/// overlaps what.
	/// </summary>
	public virtual void ELC_4mp20_2Staff (){
		// Called first so that every texture and label drawn afterwards by this method lands on
		// top of what it draws.
		ShowEquipment_ELC();
		// The panel x is Screen.width-152 with a width of 152, so the panel sits flush against the
		// right edge at any screen width; the same holds for the second panel at y 313.
		GUI.DrawTexture(new Rect((Screen.width-152),187,152,100), weaponConfig, ScaleMode.StretchToFill,true);
		// The x expression reduces to Screen.width-111, because the -24 and +24 cancel.
		GUI.DrawTexture(new Rect((Screen.width-111-24+24),208,77,22), mp20_icon, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect((Screen.width-152),313,152,100), weaponConfig, ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect((Screen.width-111-4),336,80,18), staff_icon, ScaleMode.StretchToFill,true);
			
		// Labels drawn between a setTitleColor() call and the next setWhite() call share whatever
		// style setTitleColor applies; the same pairing alternates through the rest of the method.
		setTitleColor();
		// Unlike the second weapon name, this caption is not guarded by LANG, so it appears
		// whatever the language value.
		GUI.Label(new Rect((Screen.width-138-2),240,208,164),"Autorifle");
		// Only LANG 0 has text here; any other LANG value leaves this label and the damage lines
		// below blank.
		if(LANG==0) GUI.Label(new Rect((Screen.width-138-2),365,208,164),"Force Staff");			
		setWhite();
		if(LANG==0) GUI.Label(new Rect((Screen.width-138-2),255,208,164),"Damage : 12/26");
		if(LANG==0) GUI.Label(new Rect((Screen.width-138-2),380,208,164),"Damage : 20/70");			
		setTitleColor();
		// The multiplier labels sit just right of each weapon icon, at y 211 for the first panel
		// and 337 for the second.
		GUI.Label(new Rect((Screen.width-138),211,208,164),"4x");
		GUI.Label(new Rect((Screen.width-138+X),337,208,164),"2x");
		// aFont16 stays in effect for the squad header until the switch to aFont12 further down.
		GUI.skin.font = aFont16;
	
		
		
		// Requires activeSquad_id to be a valid index into mySquadPrefabs and that prefab to carry
		// a tsquad component; otherwise the cast yields null and reading Name throws. The same
		// reference is used both for reading stats and for writing upgrades later, so upgrades
		// change this component directly.
		tsquad squad =  (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string name = squad.Name;
		setWhite();
		// Both ids are zero-based, so one is added for display; with activeSquad_id 0 and
		// numSquads_id 2 the label reads "Infantry Squads: 1/3".
		int squadNum = activeSquad_id+1;
		int squadNumTotal = numSquads_id+1;
		if(LANG==0) GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+squadNum+"/"+squadNumTotal);
		setTitleColor();
		if(LANG==0) GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+name);
		if(LANG==0) GUI.Label(new Rect(15,289,208,164),"E.L.C. SQUAD");
		// Everything from here on, stat captions, values and bars, is drawn with the smaller font.
		GUI.skin.font = aFont12;
		
		ECL_Info();
		setTitleColor();
		// Captions and the "value/max" texts are drawn only for LANG 0, while the bars,
		// experience, kills, missions and points values below are drawn for any language.
		if(LANG==0){
			GUI.Label(new Rect(174,321,208,164),"Health");		
			GUI.Label(new Rect(174,359,208,164),"Armor");		
			GUI.Label(new Rect(174,398,208,164),"Accuracy");
			GUI.Label(new Rect(142,436,118,164),"Short Range");		
			GUI.Label(new Rect(163,450,118,164),"Bonus");				
			GUI.Label(new Rect(142,477,118,164),"Long Range");		
			GUI.Label(new Rect(163,491,118,164),"Bonus");		
			GUI.Label(new Rect(140,521,118,164),"Cover Bonus");
			GUI.Label(new Rect(18,563,208,164),"Experience : ");			
			GUI.Label(new Rect(18,591,208,164),"Total Kills : ");			
			GUI.Label(new Rect(18,619,208,164),"Number Missions : ");						
			GUI.Label(new Rect(18,647,208,164),"Command Points : ");	
			setWhite();
			
			// The maxima shown, 230, 230, 80, 10, 10 and 100, are the same caps at which the add
			// buttons further down turn gray.
			GUI.Label(new Rect(80,373,208,164),squad.Armor.ToString()+"/230");
			GUI.Label(new Rect(80,333,208,164),squad.Health.ToString()+"/230");
			GUI.Label(new Rect(87,412,208,164),squad.Accuracy.ToString()+"/80");
			GUI.Label(new Rect(68,453,208,164),squad.ShortRange.ToString()+"/10");
			GUI.Label(new Rect(68,494,208,164),squad.LongRange.ToString()+"/10");
			GUI.Label(new Rect(63,535,208,164),squad.Cover.ToString()+"/100");
		}

		// The shown target is the next threshold above the current experience: 1000, 2000, 4000,
		// 8000, then 12000. For example, 1500 falls in the second branch and prints "1500/2000";
		// 12000 or more prints the bare number.
		if(squad.Experience<1000) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/1000");
		else if(squad.Experience>=1000 && squad.Experience<2000) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/2000");
		else if(squad.Experience>=2000 && squad.Experience<4000) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/4000");
		else if(squad.Experience>=4000 && squad.Experience<8000) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/8000");
		else if(squad.Experience>=8000 && squad.Experience<12000) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/12000");
		else GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString());

		GUI.Label(new Rect(97,591,208,164),squad.TotalKills.ToString());		
		GUI.Label(new Rect(141,619,208,164),squad.NumberMissions.ToString());		
		// The value under the "Command Points" caption comes from usePrice, not from a field with
		// a matching name.
		GUI.Label(new Rect(151,647,208,164),squad.usePrice.ToString());				
		
		
		
		

		// Health bar: segments are 6 px wide and 7 px apart starting at x 51. The nine segments up
		// to x 107 are always green, so the bar shows nothing below 160.
		GUI.DrawTexture(new Rect(51,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(58,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(65,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(72,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(79,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(86,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(93,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(100,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
							
		// Each of the next eight segments turns green at a further 10 health, from 160 up to 230.
		// For example, Health 185 lights 160, 170 and 180 (through x 128), and the segments from x
		// 135 onward are gray.
		if(squad.Health>=160) GUI.DrawTexture(new Rect(114,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(114,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=170) GUI.DrawTexture(new Rect(121,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(121,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=180) GUI.DrawTexture(new Rect(128,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(128,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=190) GUI.DrawTexture(new Rect(135,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(135,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=200) GUI.DrawTexture(new Rect(142,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(142,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=210) GUI.DrawTexture(new Rect(149,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(149,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=220) GUI.DrawTexture(new Rect(156,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(156,324,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Health>=230) GUI.DrawTexture(new Rect(163,324,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else  GUI.DrawTexture(new Rect(163,324,6,14),grayBar, ScaleMode.StretchToFill,true);		
		

		// Armor bar uses exactly the health layout: nine fixed green segments, then eight
		// thresholds from 160 to 230 at y 363.
		GUI.DrawTexture(new Rect(51,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(58,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(65,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(72,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(79,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(86,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(93,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(100,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		
		if(squad.Armor>=160) GUI.DrawTexture(new Rect(114,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(114,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=170) GUI.DrawTexture(new Rect(121,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(121,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=180) GUI.DrawTexture(new Rect(128,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(128,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=190) GUI.DrawTexture(new Rect(135,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(135,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=200) GUI.DrawTexture(new Rect(142,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(142,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=210) GUI.DrawTexture(new Rect(149,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(149,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=220) GUI.DrawTexture(new Rect(156,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(156,363,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Armor>=230) GUI.DrawTexture(new Rect(163,363,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else  GUI.DrawTexture(new Rect(163,363,6,14),grayBar, ScaleMode.StretchToFill,true);			
		

		// Accuracy bar: ten segments, x 51 to 114, are always green. The seven that follow track
		// values above 50 in steps of 5.
		GUI.DrawTexture(new Rect(51,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(58,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(65,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(72,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(79,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(86,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(93,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(100,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		GUI.DrawTexture(new Rect(114,402,6,14),greenBar, ScaleMode.StretchToFill,true);	

		
		// This first threshold is strict, so Accuracy 50 leaves it gray and 51 lights it; the rest
		// use >=. Accuracy 65 lights the segments through x 142 and leaves 149 to 163 gray.
		if(squad.Accuracy>50) GUI.DrawTexture(new Rect(121,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(121,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Accuracy>=55) GUI.DrawTexture(new Rect(128,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(128,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Accuracy>=60) GUI.DrawTexture(new Rect(135,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(135,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Accuracy>=65) GUI.DrawTexture(new Rect(142,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(142,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Accuracy>=70) GUI.DrawTexture(new Rect(149,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(149,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Accuracy>=75) GUI.DrawTexture(new Rect(156,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(156,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		if(squad.Accuracy>=80) GUI.DrawTexture(new Rect(163,402,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else  GUI.DrawTexture(new Rect(163,402,6,14),grayBar, ScaleMode.StretchToFill,true);	
		

		// Short range bar: ten segments, one per point, with none fixed green. A value of 0 leaves
		// all gray, and 10 fills the bar out to x 114.
		if(squad.ShortRange>=1) GUI.DrawTexture(new Rect(51 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(51 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=2) GUI.DrawTexture(new Rect(58 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(58 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=3) GUI.DrawTexture(new Rect(65 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(65 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.ShortRange>=4) GUI.DrawTexture(new Rect(72 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(72 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.ShortRange>=5) GUI.DrawTexture(new Rect(79 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(79 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=6) GUI.DrawTexture(new Rect(86 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(86 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=7) GUI.DrawTexture(new Rect(93 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(93 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=8) GUI.DrawTexture(new Rect(100 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(100 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=9) GUI.DrawTexture(new Rect(107 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(107 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.ShortRange>=10) GUI.DrawTexture(new Rect(114 ,443,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(114 ,443,6,14),grayBar, ScaleMode.StretchToFill,true);	
		

		// Long range bar follows the same one-point-per-segment rule as short range, at y 483.
		if(squad.LongRange>=1) GUI.DrawTexture(new Rect(51 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(51 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);			

		if(squad.LongRange>=2) GUI.DrawTexture(new Rect(58 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(58 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);	
		
		if(squad.LongRange>=3) GUI.DrawTexture(new Rect(65 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(65 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.LongRange>=4) GUI.DrawTexture(new Rect(72 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(72 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.LongRange>=5) GUI.DrawTexture(new Rect(79 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(79 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);						
		
		if(squad.LongRange>=6) GUI.DrawTexture(new Rect(86 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(86 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.LongRange>=7) GUI.DrawTexture(new Rect(93 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(93 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.LongRange>=8) GUI.DrawTexture(new Rect(100 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(100 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);		
		
		if(squad.LongRange>=9) GUI.DrawTexture(new Rect(107 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(107 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.LongRange>=10) GUI.DrawTexture(new Rect(114 ,483,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(114 ,483,6,14),grayBar, ScaleMode.StretchToFill,true);					

		
		// Cover bar: one segment per 10 points, so Cover 35 lights three segments (x 51, 58, 65)
		// and 100 lights all ten.
		if(squad.Cover>=10) GUI.DrawTexture(new Rect(51 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(51 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			

		if(squad.Cover>=20) GUI.DrawTexture(new Rect(58 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(58 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.Cover>=30) GUI.DrawTexture(new Rect(65 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(65 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.Cover>=40) GUI.DrawTexture(new Rect(72 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(72 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.Cover>=50) GUI.DrawTexture(new Rect(79 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(79 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);						
		
		if(squad.Cover>=60) GUI.DrawTexture(new Rect(86 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(86 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.Cover>=70) GUI.DrawTexture(new Rect(93 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(93 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.Cover>=80) GUI.DrawTexture(new Rect(100 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(100 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);		
		
		if(squad.Cover>=90) GUI.DrawTexture(new Rect(107 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(107 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);			
		
		if(squad.Cover>=100) GUI.DrawTexture(new Rect(114 ,523,6,14),greenBar, ScaleMode.StretchToFill,true);	
		else GUI.DrawTexture(new Rect(114 ,523,6,14),grayBar, ScaleMode.StretchToFill,true);					

		// Hover and click handling exists only while points remain; with zero or fewer points the
		// else branch at the end draws all six buttons gray and ignores the mouse.
		if(squad.upgradePoints>0){
			// over records whether the cursor is on the current button so the highlighted icon can
			// be chosen; it is reset before each following stat.
			int over = 0;
			float myY;
			// Health can be raised only while below 230; at or above that the button is drawn in
			// its gray variant and does not react.
			if(squad.Health<230){
				// Input.mousePosition has its origin at the bottom-left, while GUI rects start at
				// the top-left.
				if(Input.mousePosition.x > 12){
					if(Input.mousePosition.x < 48){
						
						// Flipping the y value with Screen.height puts the cursor in the same
						// top-down coordinates as the Rect values used for drawing.
						myY = (Screen.height-Input.mousePosition.y);
						// The hit band 319 to 349 lies inside the button drawn at y 310 with
						// height 42. Together with the x test of 12 to 48, it roughly covers the
						// 36-px-wide icon.
						if(myY >=319 && myY<=349){
							over=1;					
							// The tooltip is drawn well above the button, starting at y 150, and
							// only while the cursor is inside the hit area.
							GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window);
							if(LANG==0){
								GUI.Label(new Rect(73,160,538,164),"FITNESS PROGRAM "); 
								GUI.Label(new Rect(73,192,538,164),"Increase the squad member's health."); 
							}
							// The click is read from Event.current rather than from Input, so a
							// press is acted on in the GUI pass that delivers the MouseDown event.
							// A left button press yields one MouseDown event, so each press spends
							// one point.
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
								// SaveOriginalXP is called before every change, so it runs ahead
								// of the stat and point values being modified.
								SaveOriginalXP();
								// One point buys 10 health; for example, 220 becomes 230, and on
								// the next pass the cap check above turns this button gray.
								squad.upgradePoints = squad.upgradePoints-1;	
								squad.Health = squad.Health+10;	
								// undo_health counts how many health steps were bought, and
								// undo_button is set to 1; both are class fields, so their values
								// persist after this call.
								undo_health +=1;
								undo_button = 1;
							}
						}
					}
				}
				// 324/9 and 386/9 are integer divisions, giving a 36 by 42 icon; hangar_add_over
				// replaces it while the cursor is over it.
				if(over==0) GUI.DrawTexture(new Rect(12,310,324/9,386/9),hangar_add, ScaleMode.StretchToFill,true);	
				else  GUI.DrawTexture(new Rect(12,310,324/9,386/9),hangar_add_over, ScaleMode.StretchToFill,true);	
			}
			else GUI.DrawTexture(new Rect(12,310,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			
			// Armor button: cap 230, hit band y 358 to 388, and one point buys 10 armor, mirroring
			// the health button one row lower.
			if(squad.Armor<230){
				over = 0;
				if(Input.mousePosition.x > 12){
					if(Input.mousePosition.x < 48){
						myY = (Screen.height-Input.mousePosition.y);
						if(myY >=358 && myY<=388){
							over=1;		
							GUI.DrawTexture(new Rect(56,190,269,80),toolTip_Window);
							if(LANG==0){
								GUI.Label(new Rect(73,200,538,164),"UPGRADED PERSONAL ARMOR "); 
								GUI.Label(new Rect(73,232,538,164),"Increase the squad member's armor."); 
							}
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
								SaveOriginalXP();
								squad.upgradePoints = squad.upgradePoints-1;	
								squad.Armor = squad.Armor+10;	
								undo_armor+=1;
								undo_button = 1;
							}
						}
					}
				}
				if(over==0) GUI.DrawTexture(new Rect(12,349,324/9,386/9),hangar_add, ScaleMode.StretchToFill,true);	
				else  GUI.DrawTexture(new Rect(12,349,324/9,386/9),hangar_add_over, ScaleMode.StretchToFill,true);	
			}
			else  GUI.DrawTexture(new Rect(12,349,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			
			// Accuracy button: one point buys 5 accuracy, up to the cap of 80 used by both the bar
			// and the text. Its tooltip is wider than the others (297 px).
			if(squad.Accuracy<80){
				over = 0;
				if(Input.mousePosition.x > 12){
					if(Input.mousePosition.x < 48){
						myY = (Screen.height-Input.mousePosition.y);
						if(myY >=397 && myY<=427){
							over=1;		
							GUI.DrawTexture(new Rect(56,230,297,80),toolTip_Window);
							if(LANG==0){
								GUI.Label(new Rect(73,240,538,164),"FIRING RANGE TRAINING "); 
								GUI.Label(new Rect(73,272,538,164),"Increases the squad members' accuracy."); 
							}
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
								SaveOriginalXP();
								squad.upgradePoints = squad.upgradePoints-1;	
								squad.Accuracy = squad.Accuracy+5;
								undo_accuracy+=1;
								undo_button = 1;
							}
						}
					}
				}
				if(over==0) GUI.DrawTexture(new Rect(12,388,324/9,386/9),hangar_add, ScaleMode.StretchToFill,true);	
				else  GUI.DrawTexture(new Rect(12,388,324/9,386/9),hangar_add_over, ScaleMode.StretchToFill,true);	
			}
			else  GUI.DrawTexture(new Rect(12,388,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			
			// Short range button: one point buys one bar segment, until ShortRange reaches 10.
			if(squad.ShortRange<10){
				over = 0;
				if(Input.mousePosition.x > 12){
					if(Input.mousePosition.x < 48){
						myY = (Screen.height-Input.mousePosition.y);
						if(myY >=436 && myY<=466){
							over=1;		
							// This tooltip is 100 px tall to fit the three description lines drawn
							// below.
							GUI.DrawTexture(new Rect(56,270,269,100),toolTip_Window);
							if(LANG==0){
								
								GUI.Label(new Rect(73,280,538,164),"CLOSE COMBAT TRAINING "); 			
								
								GUI.Label(new Rect(73,312,538,164),"Increases the squad's proficiency "); 
								GUI.Label(new Rect(73,324,538,164),"with short range weapons, dealing "); 
								GUI.Label(new Rect(73,336,538,164),"extra damage."); 
							}
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
								SaveOriginalXP();
								squad.upgradePoints = squad.upgradePoints-1;	
								squad.ShortRange = squad.ShortRange+1;
								undo_short_range_bonus+=1;
								undo_button = 1;
							}
						}
					}
				}
				if(over==0) GUI.DrawTexture(new Rect(12,428,324/9,386/9),hangar_add, ScaleMode.StretchToFill,true);	
				else  GUI.DrawTexture(new Rect(12,428,324/9,386/9),hangar_add_over, ScaleMode.StretchToFill,true);	
			}
			else  GUI.DrawTexture(new Rect(12,428,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			
			// Long range button: one point buys one segment up to 10; its hit band is y 475 to
			// 505.
			if(squad.LongRange<10){
				over = 0;
				if(Input.mousePosition.x > 12){
					if(Input.mousePosition.x < 48){
						myY = (Screen.height-Input.mousePosition.y);
						if(myY >=475 && myY<=505){
							over=1;		
							GUI.DrawTexture(new Rect(56,310,269,100),toolTip_Window);
							if(LANG==0){
								GUI.Label(new Rect(73,320,538,164),"SHARPSHOOTER TRAINING "); 
								GUI.Label(new Rect(73,352,538,164),"Increases the squad's proficiency "); 
								GUI.Label(new Rect(73,364,538,164),"with long range weapons, dealing "); 
								GUI.Label(new Rect(73,376,538,164),"extra damage."); 
							}
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
								SaveOriginalXP();
								squad.upgradePoints = squad.upgradePoints-1;	
								squad.LongRange = squad.LongRange+1;
								undo_long_range_bonus+=1;
								undo_button = 1;
							}
						}
					}
				}
				if(over==0) GUI.DrawTexture(new Rect(12,469,324/9,386/9),hangar_add, ScaleMode.StretchToFill,true);	
				else  GUI.DrawTexture(new Rect(12,469,324/9,386/9),hangar_add_over, ScaleMode.StretchToFill,true);	
			}
			else  GUI.DrawTexture(new Rect(12,469,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			
			// Cover button: one point buys 10 cover, which is one bar segment, up to 100.
			if(squad.Cover<100){
				over = 0;
				if(Input.mousePosition.x > 12){
					if(Input.mousePosition.x < 48){
						myY = (Screen.height-Input.mousePosition.y);
						if(myY >=514 && myY<=544){
							over=1;		
							GUI.DrawTexture(new Rect(56,350,250,87),toolTip_Window);
							if(LANG==0){
								GUI.Label(new Rect(73,360,538,164),"COVER TACTICS"); 
								GUI.Label(new Rect(73,392,538,164),"Increases the squad's protection "); 
								GUI.Label(new Rect(73,404,538,164),"when in cover."); 
							}
							if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
								SaveOriginalXP();
								squad.upgradePoints = squad.upgradePoints-1;	
								squad.Cover = squad.Cover+10;
								undo_cover_bonus+=1;
								undo_button = 1;
							}
						}
					}
				}
				if(over==0) GUI.DrawTexture(new Rect(12,509,324/9,386/9),hangar_add, ScaleMode.StretchToFill,true);	
				else  GUI.DrawTexture(new Rect(12,509,324/9,386/9),hangar_add_over, ScaleMode.StretchToFill,true);	
			}
			else  GUI.DrawTexture(new Rect(12,509,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			
			
			// Blinks the points label. Each call adds a tenth of the frame time, so the 0.1
			// threshold takes about one second of accumulated frame time per call. showPoints then
			// flips between 0 and 1, and the timer restarts from zero.
			time_to_Flash+=(0.1f*Time.deltaTime);
			if(time_to_Flash>=0.1f){
				time_to_Flash=0;
				if(showPoints==0) showPoints = 1;
				else showPoints = 0;
			}
			// The points line uses the large font, and aFont12 is restored immediately afterwards
			// so text drawn later uses the small font.
			GUI.skin.font = aFont16;
			// While showPoints is 0 the label is skipped entirely, which makes it blink; it is
			// only shown for LANG 0.
			if(showPoints==1){
				if(LANG==0) GUI.Label(new Rect(22,696,538,164),"Available Points : "+squad.upgradePoints.ToString());
			}
			GUI.skin.font = aFont12;
		}

		else{
			// With no points, all six add buttons are drawn gray at the same positions as the
			// active ones, and there is no hover tooltip or click handling.
			GUI.DrawTexture(new Rect(12,310,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			GUI.DrawTexture(new Rect(12,349,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			GUI.DrawTexture(new Rect(12,388,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			GUI.DrawTexture(new Rect(12,428,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			GUI.DrawTexture(new Rect(12,469,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
			GUI.DrawTexture(new Rect(12,509,324/9,386/9),hangar_add_BW, ScaleMode.StretchToFill,true);	
		}	


	}
}
