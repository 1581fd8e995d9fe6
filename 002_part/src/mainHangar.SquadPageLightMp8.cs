/*
 * Draws the hangar page for the selected squad armed with the MP8, using Unity's immediate-mode
 * GUI: a weapon panel, the squad header, labelled stat values, segmented bars for six stats, and
 * plus buttons that spend upgrade points. Everything reads and writes the tsquad component on
 * mySquadPrefabs[activeSquad_id], so buying an upgrade changes that component directly. Each plus
 * button is hit-tested against the raw mouse position and shows a tooltip on hover. A left
 * MouseDown calls SaveOriginalXP, takes one point, raises the stat and bumps its undo counter and
 * undo_button. The cap tested before each raise matches the denominator printed beside that stat.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	//RENDER PERSONAL GEAR SCREENS		------------------------------------------------------------

	public virtual void  Render_MP8 (){
		// Drawn first because immediate-mode GUI paints in call order, so whatever the equipment
		// view draws ends up beneath the weapon panel and every label drawn after it.
		ShowEquipment_LightRecon();
		// Both textures are placed relative to Screen.width, which keeps the weapon panel pinned
		// to the right edge at any resolution; the icon at width-111 sits inside the
		// 152-pixel-wide panel drawn just before it.
		GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(Screen.width - 111, 208, 58, 21), mp8_icon,ScaleMode.StretchToFill,true);
		
		// setTitleColor and setWhite change the colour used by every label that follows until the
		// next switch, so the order of these calls decides each label's colour.
		setTitleColor();
		GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "SMG");

		setWhite();
		// Only this damage line depends on LANG; with any other language value the panel still
		// shows its title and the 6x label but no damage text.
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : 16/20");
		
		setTitleColor();
		GUI.Label(new Rect(Screen.width - 138, 211,208,164),"6x");
		
		
		/////INFORMATION RECON ///////
		GUI.skin.font = aFont16;
		
		// activeSquad_id must index mySquadPrefabs, and that prefab must carry a tsquad component,
		// or reading sq.Name below throws; sq is then used for every stat, bar and upgrade on the
		// page.
		tsquad sq = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string theName = sq.Name;
		

		
		setWhite();
		// Both indices are shifted by one for display, so activeSquad_id 0 with numSquads_id 2
		// prints "Infantry Squads: 1/3".
		int intActive = activeSquad_id+1;
		int intNum = numSquads_id+1;
		
		if(LANG==0)GUI.Label(new Rect(17,234, 408, 164), "Infantry Squads: "+intActive+"/"+intNum);
		
		
		setTitleColor();
		// The captain line shows the squad's Name from the tsquad component, in the 16-point font
		// set above.
		if(LANG==0)GUI.Label(new Rect(15,259, 208, 164), "CAPTAIN "+theName);
		if(LANG==0)GUI.Label(new Rect(15,289, 208, 164),"RECON SQUAD");
		
		
		// Switching to the 12-point font before Recon_Info means that call and every label below
		// inherit it unless they change the font themselves.
		GUI.skin.font = aFont12;
		
		Recon_Info();
		
		
		
		
		setTitleColor();
		// Every caption and current-value text in this block is skipped when LANG is not 0; the
		// bars and plus buttons further down are drawn regardless of language.
		if(LANG==0)
		{
			GUI.Label(new Rect(174, 321, 208, 164), "Health");
			GUI.Label(new Rect(174, 359, 208, 164), "Armor");
			GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");
			
			GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
			GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
			GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
			GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
			GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");
		
			GUI.Label(new Rect(18, 563, 208, 164), "Experience : ");
			GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : ");
			GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : ");
			GUI.Label(new Rect(18, 647, 208, 164), "Command Points : ");
		
		
		
			setWhite();
			// The denominators 230, 180, 80, 10, 10 and 100 are the same caps the upgrade section
			// tests before allowing each stat to rise, so a changed cap has to be changed in both
			// places.
			GUI.Label(new Rect(80,373, 208, 164), sq.Armor.ToString()+"/230");
			GUI.Label(new Rect(80,333, 208, 164), sq.Health.ToString()+"/180");
			GUI.Label(new Rect(87,412, 208, 164), sq.Accuracy.ToString()+"/80");
			GUI.Label(new Rect(68,453, 208, 164), sq.ShortRange.ToString()+"/10");
			GUI.Label(new Rect(68,494, 208, 164), sq.LongRange.ToString()+"/10");
			GUI.Label(new Rect(63,535, 208, 164), sq.Cover.ToString()+"/100");
		}
		
		
		// The divisor shown is the top of the experience band the squad is in: 1500 prints
		// "1500/2000", 4000 prints "4000/8000", and anything from 12000 up prints the bare number.
		if(sq.Experience < 1000)GUI.Label(new Rect(107,563, 208, 164), sq.Experience.ToString()+"/1000");
		else if(sq.Experience >= 1000 && sq.Experience < 2000)GUI.Label(new Rect(107,563, 208, 164), sq.Experience.ToString()+"/2000");
		else if(sq.Experience >= 2000 && sq.Experience < 4000)GUI.Label(new Rect(107,563, 208, 164), sq.Experience.ToString()+"/4000");
		else if(sq.Experience >= 4000 && sq.Experience < 8000)GUI.Label(new Rect(107,563, 208, 164), sq.Experience.ToString()+"/8000");
		else if(sq.Experience >= 8000 && sq.Experience < 12000)GUI.Label(new Rect(107,563, 208, 164), sq.Experience.ToString()+"/12000");
		else GUI.Label(new Rect(107,563, 208, 164), sq.Experience.ToString());
		
		// These three values and the experience line are drawn outside the LANG check, so they
		// still appear when LANG is not 0 even though their captions do not.
		GUI.Label(new Rect(97,591, 208, 164), sq.TotalKills.ToString());
		GUI.Label(new Rect(141,619, 208, 164), sq.NumberMissions.ToString());
		GUI.Label(new Rect(151,647, 208, 164), sq.usePrice.ToString());
		/////////////////////////////////////
		
		//HEALTH GREEN BARS
		GUI.DrawTexture(new Rect(51,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		// The first nine health segments, x 51 through 107 at 7-pixel spacing, are drawn green
		// with no test, so the health bar never shows fewer than nine lit segments.
		GUI.DrawTexture(new Rect(58,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(65,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(86,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(100,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		
		// Each remaining health segment lights at another 10 points, from 110 up to the 180 cap;
		// Health 145 lights the ones for 110, 120, 130 and 140 and leaves 150 to 180 gray.
		if(sq.Health >= 110)GUI.DrawTexture(new Rect(114,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 120)GUI.DrawTexture(new Rect(121,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 130)GUI.DrawTexture(new Rect(128,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(128,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 140)GUI.DrawTexture(new Rect(135,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 150)GUI.DrawTexture(new Rect(142,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(142,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 160)GUI.DrawTexture(new Rect(149,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 170)GUI.DrawTexture(new Rect(156,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(156,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Health >= 180)GUI.DrawTexture(new Rect(163,324, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,324, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		


		//ARMOR GREEN BARS
		GUI.DrawTexture(new Rect(51,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		// Armor follows the same layout one row lower: nine segments always green, then nine
		// conditional ones.
		GUI.DrawTexture(new Rect(58,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(65,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(86,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(100,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		
		// Armor thresholds run from 160 to 230 in steps of 10, so Armor 185 turns on the 160, 170
		// and 180 segments and leaves five gray.
		if(sq.Armor >= 160)GUI.DrawTexture(new Rect(114,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 170)GUI.DrawTexture(new Rect(121,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 180)GUI.DrawTexture(new Rect(128,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(128,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 190)GUI.DrawTexture(new Rect(135,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 200)GUI.DrawTexture(new Rect(142,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(142,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 210)GUI.DrawTexture(new Rect(149,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 220)GUI.DrawTexture(new Rect(156,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(156,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Armor >= 230)GUI.DrawTexture(new Rect(163,363, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,363, 6, 14), grayBar,ScaleMode.StretchToFill,true);



		//ACCURACY GREEN BARS
		GUI.DrawTexture(new Rect(51,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		// Accuracy has ten segments drawn green with no test, up to x 114, before the conditional
		// ones begin.
		GUI.DrawTexture(new Rect(58,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(65,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(72,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(79,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(86,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(93,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);		
		GUI.DrawTexture(new Rect(100,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		GUI.DrawTexture(new Rect(107,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		
		GUI.DrawTexture(new Rect(114,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		
		// This segment uses a strict greater-than while the rest use at-least, so Accuracy 50
		// leaves it gray and 51 lights it; the following ones light at 55, 60 and so on up to 80
		// in steps of 5.
		if(sq.Accuracy > 50)GUI.DrawTexture(new Rect(121,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(121,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Accuracy >= 55)GUI.DrawTexture(new Rect(128,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(128,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Accuracy >= 60)GUI.DrawTexture(new Rect(135,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(135,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Accuracy >= 65)GUI.DrawTexture(new Rect(142,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(142,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Accuracy >= 70)GUI.DrawTexture(new Rect(149,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(149,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Accuracy >= 75)GUI.DrawTexture(new Rect(156,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(156,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Accuracy >= 80)GUI.DrawTexture(new Rect(163,402, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(163,402, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		
		
		//SHORT RANGE GREEN BARS
		
		if(sq.ShortRange >= 1)GUI.DrawTexture(new Rect(51,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		// No short range segment is fixed: segment n lights when ShortRange is at least n, so 0
		// shows ten gray segments and 10 shows ten green.
		if(sq.ShortRange >= 2)GUI.DrawTexture(new Rect(58,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(58,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);	
		
		if(sq.ShortRange >= 3)GUI.DrawTexture(new Rect(65,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 4)GUI.DrawTexture(new Rect(72,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(72,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 5)GUI.DrawTexture(new Rect(79,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 6)GUI.DrawTexture(new Rect(86,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(86,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 7)GUI.DrawTexture(new Rect(93,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 8)GUI.DrawTexture(new Rect(100,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(100,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 9)GUI.DrawTexture(new Rect(107,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.ShortRange >= 10)GUI.DrawTexture(new Rect(114,443, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,443, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		
		
		
		
		
		

		//LONG RANGE GREEN BARS
		
		if(sq.LongRange >= 1)GUI.DrawTexture(new Rect(51,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		// Long range uses the same one-segment-per-point mapping as short range, on the row at y
		// 483.
		if(sq.LongRange >= 2)GUI.DrawTexture(new Rect(58,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(58,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);	
		
		if(sq.LongRange >= 3)GUI.DrawTexture(new Rect(65,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 4)GUI.DrawTexture(new Rect(72,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(72,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 5)GUI.DrawTexture(new Rect(79,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 6)GUI.DrawTexture(new Rect(86,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(86,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 7)GUI.DrawTexture(new Rect(93,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 8)GUI.DrawTexture(new Rect(100,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(100,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 9)GUI.DrawTexture(new Rect(107,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.LongRange >= 10)GUI.DrawTexture(new Rect(114,483, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,483, 6, 14), grayBar,ScaleMode.StretchToFill,true);






		//COVER GREEN BARS
		
		if(sq.Cover >= 10)GUI.DrawTexture(new Rect(51,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(51,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		// Cover fills one segment per 10 points, from 10 to 100; Cover 45 lights the first four
		// segments and leaves six gray.
		if(sq.Cover >= 20)GUI.DrawTexture(new Rect(58,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(58,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);	
		
		if(sq.Cover >= 30)GUI.DrawTexture(new Rect(65,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(65,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 40)GUI.DrawTexture(new Rect(72,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(72,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 50)GUI.DrawTexture(new Rect(79,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(79,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 60)GUI.DrawTexture(new Rect(86,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(86,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 70)GUI.DrawTexture(new Rect(93,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(93,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 80)GUI.DrawTexture(new Rect(100,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(100,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 90)GUI.DrawTexture(new Rect(107,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(107,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		if(sq.Cover >= 100)GUI.DrawTexture(new Rect(114,523, 6, 14), greenBar,ScaleMode.StretchToFill,true);
		else GUI.DrawTexture(new Rect(114,523, 6, 14), grayBar,ScaleMode.StretchToFill,true);
		
		
		
		
		
		
		//UPGRADE PERSONAL GEAR
		
		
		if(sq.upgradePoints > 0)
		{
			// findX records whether the pointer is over the current plus button and selects the
			// hover or normal texture; it is reset to 0 before each stat's own check.
			int findX = 0;
			float my_mousePos;
			
			// A stat already at its cap gets the gray hangar_add_BW button, with no hit test,
			// tooltip or click handling for it.
			if(sq.Health < 180)
			{
				// The x test, strictly between 12 and 48, matches the 36-pixel-wide buttons drawn
				// at x 12; only the y range differs between the six buttons.
				if(Input.mousePosition.x > 12)if(Input.mousePosition.x < 48)
				{
					// Input.mousePosition counts y from the bottom of the screen while GUI rects
					// count from the top, so it is flipped; with Screen.height 768 and mouse y 440
					// this gives 328, which falls inside 319 to 349.
					my_mousePos = (Screen.height - Input.mousePosition.y);
					if(my_mousePos >= 319 && my_mousePos <= 349)
					{
						findX = 1;
						
						GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window,ScaleMode.StretchToFill,true);
						if(LANG==0)
						{
							GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
							GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
						}
						
						// Testing Event.current for a left-button MouseDown makes the upgrade
						// apply on the click event, not on every pass while the pointer rests over
						// the button.
						if (Event.current.type == EventType.MouseDown) 
						{
							if (Event.current.button == 0)
							{
								// SaveOriginalXP runs on each click before the point is deducted
								// and the stat raised.
								SaveOriginalXP();
								sq.upgradePoints = sq.upgradePoints - 1;
								sq.Health = sq.Health + 10;
								
								// undo_health counts how many health steps have been bought and
								// undo_button is set to 1 after any upgrade; neither is reset in
								// this method.
								undo_health++;
								
								undo_button = 1;
							}
						}
					}
				}
			
			// The texture is chosen after the hit test, so the highlighted button appears in the
			// same pass that draws the tooltip.
			if(findX == 0)GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add,ScaleMode.StretchToFill,true);
			else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over,ScaleMode.StretchToFill,true);
			}
			else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			//END HEALTH
			
			
			
			
			
			
			if(sq.Armor < 230)
			{
				// Armor repeats the health pattern with hit range 358 to 388, a tooltip 40 pixels
				// lower and a 10-point armor step per upgrade point.
				findX = 0;
				if(Input.mousePosition.x > 12)if(Input.mousePosition.x < 48)
				{
					my_mousePos = (Screen.height - Input.mousePosition.y);
					if(my_mousePos >= 358 && my_mousePos <= 388)
					{
						findX = 1;
						GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window,ScaleMode.StretchToFill,true);
						if(LANG==0)
						{
							GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
							GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
						}
						
						if (Event.current.type == EventType.MouseDown) 
						{
							if (Event.current.button == 0)
							{
								SaveOriginalXP();
								sq.upgradePoints = sq.upgradePoints - 1;
								sq.Armor = sq.Armor + 10;
								
								undo_armor++;
								
								undo_button = 1;
							}
						}
					}
				}
			
			if(findX == 0)GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add,ScaleMode.StretchToFill,true);
			else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over,ScaleMode.StretchToFill,true);
			}
			else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 //END ARMOR
			
			
			
			
			
			
			
			
			 if(sq.Accuracy < 80)
			 {
			 	// Accuracy rises by 5 per point, so a squad at 60 needs four points to reach the
			 	// 80 cap.
			 	findX = 0;
				if(Input.mousePosition.x > 12)if(Input.mousePosition.x < 48)
				{
					my_mousePos = (Screen.height - Input.mousePosition.y);
					if(my_mousePos >= 397 && my_mousePos <= 427)
					{
						findX = 1;
						
						GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window,ScaleMode.StretchToFill,true);
						if(LANG==0)
						{
							GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
						}
						
						if (Event.current.type == EventType.MouseDown) 
						{
							if (Event.current.button == 0)
							{
								SaveOriginalXP();
								sq.upgradePoints = sq.upgradePoints - 1;
								sq.Accuracy = sq.Accuracy + 5;
								
								undo_accuracy++;
								
								undo_button = 1;
							}
						}
					}
				}
			
					if(findX == 0)GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add,ScaleMode.StretchToFill,true);
					else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over,ScaleMode.StretchToFill,true);
			 }
			 else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 //END ACCURACY
			 
			 
			 
			 
			 
			 
			  if(sq.ShortRange < 10)
			  {
			  	// Short and long range rise by 1 per point, so each of their ten bar segments
			  	// corresponds to one point spent.
			  	findX = 0;
				 if(Input.mousePosition.x > 12)if(Input.mousePosition.x < 48)
					{
						my_mousePos = (Screen.height - Input.mousePosition.y);
						if(my_mousePos >= 436 && my_mousePos <= 466)
						{
							findX = 1;
							GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window,ScaleMode.StretchToFill,true);
							if(LANG==0)
							{
								GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
								GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
								GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
								GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
							}
							
							if (Event.current.type == EventType.MouseDown) 
							{
								if (Event.current.button == 0)
								{
									SaveOriginalXP();
									sq.upgradePoints = sq.upgradePoints - 1;
									sq.ShortRange = sq.ShortRange + 1;
									
									undo_short_range_bonus++;
									
									undo_button = 1;
								}
							}
						}
					}
				
					if(findX == 0)GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add,ScaleMode.StretchToFill,true);
					else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over,ScaleMode.StretchToFill,true);
			 }
			 else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 //END SHORT RANGE
			 
			 
			 
			 
			 
			 
			 
			 if(sq.LongRange < 10)
			 {
			 	// Long range is hit-tested over y 475 to 505 and bumps undo_long_range_bonus on
			 	// each click.
			 	findX = 0;
				 if(Input.mousePosition.x > 12)if(Input.mousePosition.x < 48)
				{
					my_mousePos = (Screen.height - Input.mousePosition.y);
					if(my_mousePos >= 475 && my_mousePos <= 505)
					{
						findX = 1;
						GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window,ScaleMode.StretchToFill,true);
						if(LANG==0)
						{
							GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
							GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
						}
						
						if (Event.current.type == EventType.MouseDown) 
						{
							if (Event.current.button == 0)
							{
								SaveOriginalXP();
								sq.upgradePoints = sq.upgradePoints - 1;
								sq.LongRange = sq.LongRange + 1;
								
								undo_long_range_bonus++;
								
								undo_button = 1;
							}
						}
					}
				}
			
					if(findX == 0)GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add,ScaleMode.StretchToFill,true);
					else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over,ScaleMode.StretchToFill,true);
			 }
			 else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 //END LONG RANGE
			 
			 
			 
			  
			 
			 if(sq.Cover < 100)
			 {
			 	// Cover rises by 10 per point, matching its bar where every segment is worth 10;
			 	// its hit range is y 514 to 544.
			 	findX = 0;
				 if(Input.mousePosition.x > 12)if(Input.mousePosition.x < 48)
				{
					my_mousePos = (Screen.height - Input.mousePosition.y);
					if(my_mousePos >= 514 && my_mousePos <= 544)
					{
						findX = 1;
						GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window,ScaleMode.StretchToFill,true);
						if(LANG==0)
						{
							GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
							GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
							GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
						}
						
						
						if (Event.current.type == EventType.MouseDown) 
						{
							if (Event.current.button == 0)
							{
								SaveOriginalXP();
								sq.upgradePoints = sq.upgradePoints - 1;
								sq.Cover = sq.Cover + 10;
								
								undo_cover_bonus++;
								
								undo_button = 1;
							}
						}
					}
				}
			
					if(findX == 0)GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add,ScaleMode.StretchToFill,true);
					else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over,ScaleMode.StretchToFill,true);
			 }
			 else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			
		
		
		
		
		
			// The timer grows by a tenth of the frame time, so with one call per frame it reaches
			// 0.1 after about one second of accumulated deltaTime and then restarts from 0.
			time_to_Flash += 0.1f * Time.deltaTime;
			
			if(time_to_Flash >= 0.1f)
			{
				time_to_Flash = 0;
				
				// showPoints flips between 0 and 1 at each timer reset, so the points label below
				// is shown for one period and hidden for the next, only while upgrade points
				// remain.
				if(showPoints == 0)showPoints = 1;
				else showPoints = 0;
			}
			 
			 
			 // The font goes to 16 points for the points label and back to 12 right after, so
			 // later drawing keeps the smaller font.
			 GUI.skin.font = aFont16;
			 if(showPoints == 1)if(LANG==0)GUI.Label(new Rect(22,696, 538, 164), "Available Points : "+sq.upgradePoints);
			 GUI.skin.font = aFont12;
		}
		else
		{
			 // With no upgrade points every plus button is drawn gray at the same six positions
			 // used above, and no hover, tooltip or click handling runs.
			 GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
			 GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW,ScaleMode.StretchToFill,true);
		}
	}
}
