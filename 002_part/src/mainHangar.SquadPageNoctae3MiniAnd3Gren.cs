/*
 * Draws the hangar screen for the active squad, one immediate-mode GUI pass per call. The screen
 * has the equipment shop (ShowEquipment_Noctae), two fixed weapon slots, the squad header, stats
 * as text and bar rows, and six upgrade buttons. Stats are read from the tsquad component on
 * mySquadPrefabs[activeSquad_id], and clicks on the buttons write back into that same component.
 * Mutable state shared with the rest of mainHangar is the per-stat undo counters, undo_button,
 * time_to_Flash and showPoints. Because it uses GUI.* calls it must run from OnGUI-time code,
 * where Unity may invoke it several times per frame.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour{

	/// <summary>
	/// Everything is redrawn from scratch on each call at fixed pixel positions, and later draws
	/// sit on top of earlier ones. Most text labels draw only when LANG is 0, so other LANG values
	/// leave bars, icons and most numbers but no captions.
	/// </summary>
	public virtual void Noctae_3Mini_3Gren (){
		//AREA OF THE EQUIPMENT SHOP
		ShowEquipment_Noctae();
		
		
		//CONFIGURATION FOLDER OF EQUIPMENT
		GUI.DrawTexture(new Rect(Screen.width - 152,187,152,100),weaponConfig,ScaleMode.StretchToFill,true);
	
		//MINIGUN
		GUI.DrawTexture(new Rect(Screen.width-111-30+27,208,90,25),minigun_icon,ScaleMode.StretchToFill,true);
		
		
		// The second weapon frame uses the same size as the first, placed 126 px lower (313 vs
		// 187).
		GUI.DrawTexture(new Rect(Screen.width-152,313,152,100),weaponConfig,ScaleMode.StretchToFill,true);

		GUI.DrawTexture(new Rect(Screen.width-111-4+X,336,54,25),glauncher_icon,ScaleMode.StretchToFill,true);
	
		// Weapon names are drawn after setTitleColor and the damage lines after setWhite. Each
		// label takes whichever style was set last, so the order of these calls matters.
		setTitleColor();
		if (LANG==0) GUI.Label(new Rect(Screen.width-138-2,240,208,164),"Chaingun");
		if (LANG==0) GUI.Label(new Rect(Screen.width-138-2,365,208,164),"Grenade Launcher");
		
		
		setWhite();
		// Damage figures and the "3x" counts below are fixed text. They do not read anything from
		// the squad.
		if (LANG==0) GUI.Label(new Rect(Screen.width-138-2,255,208,164),"Damage : 26/45");
		if (LANG==0) GUI.Label(new Rect(Screen.width-138-2,380,208,164),"Damage : 20/70");
		
		setTitleColor();
		GUI.Label(new Rect(Screen.width-138,211,208,164),"3x");
		GUI.Label(new Rect(Screen.width-138+X,337,208,164),"3x");
		
		//SET ATTRIBUTES AREA OF THE HANGAR
		GUI.skin.font = aFont16;
		// Precondition: activeSquad_id must index mySquadPrefabs and that prefab must carry a
		// tsquad component. Every stat, bar and button below reads from this one reference.
		tsquad squad = mySquadPrefabs[activeSquad_id].GetComponent<tsquad>();
		// The squad's Name field is shown in the header as the captain's name.
		var NameOfCaptain = squad.Name;

setWhite();
		// Both indices are shown 1-based, e.g. activeSquad_id 0 and numSquads_id 2 render
		// "Infantry Squads: 1/3". numSquads_id is therefore treated as the last index, not a
		// count.
		var k = activeSquad_id+1;
		var n = numSquads_id+1;
		if (LANG==0) GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+k+"/"+n);
		
		setTitleColor();
		if (LANG==0) GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+ NameOfCaptain);
		if (LANG==0) GUI.Label(new Rect(15,289,208,164),"NOCTAE SQUAD");
		
		// The font is switched to aFont12 before Noctae_Info, so that call draws with the small
		// font unless it sets its own.
		GUI.skin.font = aFont12;
		Noctae_Info();
		
		setTitleColor();
		
		if (LANG==0){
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
		
		// The denominators match the caps the upgrade buttons enforce: Health 230, Armor 230,
		// Accuracy 80, ShortRange 10, LongRange 10, Cover 100.
		GUI.Label(new Rect(80,373,208,164),squad.Armor+"/230");
		GUI.Label(new Rect(80,333,208,164),squad.Health+"/230");
		GUI.Label(new Rect(87,412,208,164),squad.Accuracy+"/80");
		GUI.Label(new Rect(68,453,208,164),squad.ShortRange+"/10");
		GUI.Label(new Rect(68,494,208,164),squad.LongRange+"/10");
		GUI.Label(new Rect(63,535,208,164),squad.Cover+"/100");
		}
		
		// Experience is shown against the next tier threshold (1000, 2000, 4000, 8000, 12000). For
		// example, 1500 falls in the 1000-2000 branch and shows "1500/2000". At 12000 or more only
		// the raw number is shown.
		if (squad.Experience<1000) GUI.Label(new Rect(107,563,208,164),squad.Experience+"/1000");
		else if (squad.Experience>=1000 && squad.Experience<2000) GUI.Label(new Rect(107,563,208,164),squad.Experience+"/2000");
		       else if (squad.Experience>=2000 && squad.Experience<4000) GUI.Label(new Rect(107,563,208,164),squad.Experience+"/4000");
		       else if (squad.Experience>=4000 && squad.Experience<8000) GUI.Label(new Rect(107,563,208,164),squad.Experience+"/8000");
		       else if (squad.Experience>=8000 && squad.Experience<12000) GUI.Label(new Rect(107,563,208,164),squad.Experience+"/12000");
		       else GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString());
		
		// These three values are drawn as plain numbers with no cap. The "Command Points" row
		// shows squad.usePrice.
		GUI.Label(new Rect(97,591,208,164), squad.TotalKills.ToString());
		GUI.Label(new Rect(141,619,208,164), squad.NumberMissions.ToString());
		GUI.Label(new Rect(151,647,208,164), squad.usePrice.ToString());
		
		// The Health bar is 17 segments, 6 px wide, stepping 7 px from x=51. The first nine are
		// always green and the last eight turn green at 160, 170, … 230. Example: Health 185
		// passes 160, 170 and 180, giving 12 green and 5 grey.
		GUI.DrawTexture(new Rect(51,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(58,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(86,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(100,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		// From here each segment picks greenBar or grayBar, so every slot is always painted and
		// grey fills whatever the value does not reach.
		if(squad.Health>=160) GUI.DrawTexture(new Rect(114,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=170) GUI.DrawTexture(new Rect(121,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=180) GUI.DrawTexture(new Rect(128,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(128,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=190) GUI.DrawTexture(new Rect(135,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=200) GUI.DrawTexture(new Rect(142,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(142,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=210) GUI.DrawTexture(new Rect(149,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=220) GUI.DrawTexture(new Rect(156,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(156,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Health>=230) GUI.DrawTexture(new Rect(163,324,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,324,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		// Armor uses the same 17-segment layout and thresholds as Health, one row lower at y=363.
		GUI.DrawTexture(new Rect(51,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(58,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(86,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(100,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		if(squad.Armor>=160) GUI.DrawTexture(new Rect(114,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=170) GUI.DrawTexture(new Rect(121,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=180) GUI.DrawTexture(new Rect(128,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(128,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=190) GUI.DrawTexture(new Rect(135,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=200) GUI.DrawTexture(new Rect(142,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(142,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=210) GUI.DrawTexture(new Rect(149,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=220) GUI.DrawTexture(new Rect(156,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(156,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Armor>=230) GUI.DrawTexture(new Rect(163,363,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,363,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		
		// Accuracy has ten always-green segments, then seven conditional ones. The first
		// conditional segment uses a strict > 50 and the rest >= 55 … 80. Example: 62 passes >50,
		// 55 and 60, giving 13 green of 17; exactly 50 leaves the eleventh segment grey.
		GUI.DrawTexture(new Rect(51,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(58,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(65,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(86,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(100,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(114,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		if(squad.Accuracy>50) GUI.DrawTexture(new Rect(121,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Accuracy>=55) GUI.DrawTexture(new Rect(128,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(128,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Accuracy>=60) GUI.DrawTexture(new Rect(135,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Accuracy>=65) GUI.DrawTexture(new Rect(142,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(142,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Accuracy>=70) GUI.DrawTexture(new Rect(149,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Accuracy>=75) GUI.DrawTexture(new Rect(156,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(156,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Accuracy>=80) GUI.DrawTexture(new Rect(163,402,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,402,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		// ShortRange uses ten segments, one per point. A value of 0 draws all grey and 10 or more
		// draws all green.
		if (squad.ShortRange>=1) GUI.DrawTexture(new Rect(51,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=2) GUI.DrawTexture(new Rect(58,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(58,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=3) GUI.DrawTexture(new Rect(65,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=4) GUI.DrawTexture(new Rect(72,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(72,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=5) GUI.DrawTexture(new Rect(79,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=6) GUI.DrawTexture(new Rect(86,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(86,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=7) GUI.DrawTexture(new Rect(93,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=8) GUI.DrawTexture(new Rect(100,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(100,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=9) GUI.DrawTexture(new Rect(107,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.ShortRange>=10) GUI.DrawTexture(new Rect(114,443,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,443,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		
		// LongRange follows the same one-segment-per-point rule as ShortRange, on the y=483 row.
		if (squad.LongRange>=1) GUI.DrawTexture(new Rect(51,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=2) GUI.DrawTexture(new Rect(58,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(58,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=3) GUI.DrawTexture(new Rect(65,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=4) GUI.DrawTexture(new Rect(72,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(72,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=5) GUI.DrawTexture(new Rect(79,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=6) GUI.DrawTexture(new Rect(86,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(86,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=7) GUI.DrawTexture(new Rect(93,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=8) GUI.DrawTexture(new Rect(100,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(100,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=9) GUI.DrawTexture(new Rect(107,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.LongRange>=10) GUI.DrawTexture(new Rect(114,483,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,483,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		// Cover uses one segment per 10 points. Example: 45 passes 10, 20, 30 and 40, so four
		// segments are green and six grey.
		if (squad.Cover>=10) GUI.DrawTexture(new Rect(51,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=20) GUI.DrawTexture(new Rect(58,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(58,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=30) GUI.DrawTexture(new Rect(65,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=40) GUI.DrawTexture(new Rect(72,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(72,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=50) GUI.DrawTexture(new Rect(79,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=60) GUI.DrawTexture(new Rect(86,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(86,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=70) GUI.DrawTexture(new Rect(93,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=80) GUI.DrawTexture(new Rect(100,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(100,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=90) GUI.DrawTexture(new Rect(107,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		if (squad.Cover>=100) GUI.DrawTexture(new Rect(114,523,6,14),greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,523,6,14),grayBar,ScaleMode.StretchToFill,true);
		
		
		
		//UPGRADE POINTS
		if (squad.upgradePoints>0){
			
		// aa is the hover flag, reset before each button. When it is 1 the button draws
		// hangar_add_over instead of hangar_add.
		var aa=0; //mouse over button
		
		// A stat's button is live only while the stat is below its cap; at or above the cap it
		// draws hangar_add_BW and takes no clicks. The cap is checked before adding, so a value
		// just under it can end above it (e.g. Health 225 + 10 = 235).
		if (squad.Health<230){
		// The hit test uses Input.mousePosition, not the GUI rect. x must lie strictly between 12
		// and 48, which matches the button's 36 px width starting at 12.
		if (Input.mousePosition.x>12)
		if (Input.mousePosition.x<48){
		// Input.mousePosition has its origin at the bottom-left while GUI rects use the top-left,
		// so y is flipped. Example: Screen.height 768 and mouse y 434 give 334, which is inside
		// 319..349, so the Health button is hovered.
		var temp_mouse = Screen.height - Input.mousePosition.y;
		if (temp_mouse>=319 && temp_mouse<=349){
			aa=1;
			// The tooltip is drawn only while hovering, above the stats area, and before the
			// button icon.
			GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window);
			
			if (LANG==0) GUI.Label(new Rect(56+17,160,538,164),"FITNESS PROGRAM ");
			if (LANG==0) GUI.Label(new Rect(56+17,192,538,164),"Increase the squad member's health.");
			
			// Only a left-button MouseDown event applies the upgrade. Unity delivers that event
			// type in a single GUI pass per click, so repaint passes do not repeat it.
			if (Event.current.type==EventType.MouseDown && Event.current.button==0){
				// SaveOriginalXP runs before the stat changes on every click. The change itself
				// spends one upgradePoint and adds a fixed step to the stat.
				SaveOriginalXP();
				squad.upgradePoints-=1;
				squad.Health+=10;
				// Each stat keeps its own undo counter of applied steps, and undo_button is set to
				// 1 after any upgrade.
				undo_health++;
				undo_button =1;
			}
		}
		}
		
		// The icon rect (y 310-352) is a little taller than the hit band (319-349), so the edges
		// of the icon do not react to the mouse.
		if (aa==0) GUI.DrawTexture(new Rect(12,310,36,42),hangar_add,ScaleMode.StretchToFill,true);
				   else GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// aa is reset here because the Health block may have left it at 1. The six hit bands (319,
		// 358, 397, 436, 475, 514, each 30 px tall) do not overlap, so at most one button can fire
		// per call.
		if (squad.Armor<230){
		aa=0; 
		if (Input.mousePosition.x>12)
		if (Input.mousePosition.x<48){
		var temp_mouse3 = Screen.height - Input.mousePosition.y;
		if (temp_mouse3>=358 && temp_mouse3<=388){
			aa=1;
			GUI.DrawTexture(new Rect(56,190,269,80),toolTip_Window);
			if (LANG==0) GUI.Label(new Rect(56+17,200,538,164),"UPGRADED PERSONAL ARMOR ");
			if (LANG==0) GUI.Label(new Rect(56+17,232,538,164),"Increase the squad member's armor.");
			if (Event.current.type==EventType.MouseDown && Event.current.button==0){
				SaveOriginalXP();
				squad.upgradePoints-=1;
				squad.Armor+=10;
				undo_armor++;
				undo_button =1;
			}
		}
		}
		if (aa==0) GUI.DrawTexture(new Rect(12,349,36,42),hangar_add,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// Accuracy rises in steps of 5 toward a cap of 80; the other stats use steps of 10 or 1.
		if (squad.Accuracy<80){
		aa=0; 
		if (Input.mousePosition.x>12)
		if (Input.mousePosition.x<48){
		var temp_mouse2 = Screen.height - Input.mousePosition.y;
		if (temp_mouse2>=397 && temp_mouse2<=427){
			aa=1;
			GUI.DrawTexture(new Rect(56,230,297,80),toolTip_Window);
			if (LANG==0) GUI.Label(new Rect(56+17,240,538,164),"FIRING RANGE TRAINING ");
			if (LANG==0) GUI.Label(new Rect(56+17,272,538,164),"Increases the squad members' accuracy.");
			if (Event.current.type==EventType.MouseDown && Event.current.button==0){
				SaveOriginalXP();
				squad.upgradePoints-=1;
				squad.Accuracy+=5;
				undo_accuracy++;
				undo_button =1;
			}
		}
		}
		if (aa==0) GUI.DrawTexture(new Rect(12,388,36,42),hangar_add,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// Close combat adds 1 per click up to 10. Its tooltip box is 100 px tall to fit the
		// three-line description.
		if (squad.ShortRange<10){
		aa=0; 
		if (Input.mousePosition.x>12)
		if (Input.mousePosition.x<48){
		var temp_mouse4 = Screen.height - Input.mousePosition.y;
		if (temp_mouse4>=436 && temp_mouse4<=466){
			aa=1;
			GUI.DrawTexture(new Rect(56,270,269,100),toolTip_Window);
			if (LANG==0) GUI.Label(new Rect(56+17,280,538,164),"CLOSE COMBAT TRAINING ");
			if (LANG==0) GUI.Label(new Rect(56+17,312,538,164),"Increases the squad's proficiency ");
			if (LANG==0) GUI.Label(new Rect(56+17,324,538,164),"with short range weapons, dealing ");
			if (LANG==0) GUI.Label(new Rect(56+17,336,538,164),"extra damage.");
			if (Event.current.type==EventType.MouseDown && Event.current.button==0){
				SaveOriginalXP();
				squad.upgradePoints-=1;
				squad.ShortRange+=1;
				undo_short_range_bonus++;
				undo_button =1;
			}
		}
		}
		if (aa==0) GUI.DrawTexture(new Rect(12,428,36,42),hangar_add,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// Sharpshooter mirrors the ShortRange button for LongRange, with the same +1 step and cap
		// of 10.
		if (squad.LongRange<10){
		aa=0; 
		if (Input.mousePosition.x>12)
		if (Input.mousePosition.x<48){
		var temp_mouse5 = Screen.height - Input.mousePosition.y;
		if (temp_mouse5>=475 && temp_mouse5<=505){
			aa=1;
			GUI.DrawTexture(new Rect(56,310,269,100),toolTip_Window);
			if (LANG==0) GUI.Label(new Rect(56+17,320,538,164),"SHARPSHOOTER TRAINING ");
			if (LANG==0) GUI.Label(new Rect(56+17,352,538,164),"Increases the squad's proficiency ");
			if (LANG==0) GUI.Label(new Rect(56+17,364,538,164),"with long range weapons, dealing ");
			if (LANG==0) GUI.Label(new Rect(56+17,376,538,164),"extra damage.");
			if (Event.current.type==EventType.MouseDown && Event.current.button==0){
				SaveOriginalXP();
				squad.upgradePoints-=1;
				squad.LongRange+=1;
				undo_long_range_bonus++;
				undo_button =1;
			}
		}
		}
		if (aa==0) GUI.DrawTexture(new Rect(12,469,36,42),hangar_add,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// Cover adds 10 per click up to 100, matching the one-segment-per-10 bar above.
		if (squad.Cover<100){
		aa=0; 
		if (Input.mousePosition.x>12)
		if (Input.mousePosition.x<48){
		var temp_mouse6 = Screen.height - Input.mousePosition.y;
		if (temp_mouse6>=514 && temp_mouse6<=544){
			aa=1;
			GUI.DrawTexture(new Rect(56,350,250,87),toolTip_Window);
			if (LANG==0) GUI.Label(new Rect(56+17,360,538,164),"COVER TACTICS");
			if (LANG==0) GUI.Label(new Rect(56+17,392,538,164),"Increases the squad's protection ");
			if (LANG==0) GUI.Label(new Rect(56+17,404,538,164),"when in cover.");
			if (Event.current.type==EventType.MouseDown && Event.current.button==0){
				SaveOriginalXP();
				squad.upgradePoints-=1;
				squad.Cover+=10;
				undo_cover_bonus++;
				undo_button =1;
			}
		}
		}
		if (aa==0) GUI.DrawTexture(new Rect(12,509,36,42),hangar_add,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_over,ScaleMode.StretchToFill,true);
		}
		else GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		
		// time_to_Flash grows by 0.1 × deltaTime on each call and showPoints flips when it reaches
		// 0.1, which is about one second of summed deltaTime. Because it accumulates per call,
		// more GUI passes per frame make the blink faster.
		time_to_Flash += 0.1f * Time.deltaTime;
		if (time_to_Flash >= 0.1f) {
   			time_to_Flash = 0;
			if (showPoints==0) showPoints=1; else showPoints=0;
		}
		
		GUI.skin.font = aFont16;
		// "Available Points" is drawn only during the on phase of the blink, and only for LANG 0.
		if (showPoints==1 && LANG==0) GUI.Label(new Rect(22,696,538,164),"Available Points : "+squad.upgradePoints);
		
		// Restores aFont12 after the larger points label so the font state matches what the
		// earlier code set.
		GUI.skin.font = aFont12;
		}
		
		else{
		// With no upgradePoints all six buttons draw greyed at the same rects as the live ones.
		// There is no hover, tooltip or click handling in this case.
		GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.StretchToFill,true);
		}
		
		}
	
	
}
