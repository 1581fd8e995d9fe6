/*
 * Draws, with Unity's immediate-mode GUI, the hangar page for the selected squad of this type. It
 * shows two weapon panels on the right, the squad count and name, and text values and segmented
 * bars for six stats, each stat with its own add button. Every number comes from the tsquad
 * component found on mySquadPrefabs at activeSquad_id, and the add buttons write straight back
 * into that component. A purchase calls SaveOriginalXP first, spends one upgradePoint, raises one
 * stat by a fixed step, and bumps a per-stat undo counter and undo_button. It calls GUI methods
 * and reads Event.current, so it must run inside an OnGUI pass.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Drawing and click handling happen in the same call, so the hit zones and the drawn buttons
	/// share one set of coordinates. Nothing is returned; the results are changes to the tsquad
	/// component, the undo fields, time_to_Flash and showPoints.
	/// </summary>
	public virtual void RGC_2MP20_4RPG()
	{
		// ShowEquipment_RGC runs before anything else here, so whatever it draws comes first and
		// lies under what follows.
		ShowEquipment_RGC();
		
		// Both weaponConfig frames are 152 pixels wide and anchored to the right edge by
		// Screen.width - 152, at y 187 and y 313. The icons and labels use the same right-edge
		// offsets, so the whole panel follows the window width.
		GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		// The -24 + 24 cancels out, so the rifle icon lands at Screen.width - 111; on a
		// 1024-pixel-wide screen that is x 913.
		GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 24, 208, 77, 22), mp20_icon, ScaleMode.StretchToFill, true);

		GUI.DrawTexture(new Rect(Screen.width - 152, 313, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		// The launcher icon is 90 by 25, a little larger than the 77 by 22 rifle icon, and starts
		// four pixels further left, at Screen.width - 115.
		GUI.DrawTexture(new Rect(Screen.width - 111 - 4, 336, 90, 25), RocketL_icon, ScaleMode.StretchToFill, true);
		
		setTitleColor();
		// The rifle heading draws whatever LANG is. The launcher heading and both damage lines
		// draw only when LANG is 0.
		GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "Autorifle");
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2, 365, 208, 164), "Rocket Launcher");
		
		setWhite();
		// The damage figures are fixed text; nothing here is read from the squad.
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : 12/26");
		if(LANG==0)GUI.Label(new Rect(Screen.width - 138 - 2, 380, 208, 164), "Damage : 30/60");
		
		setTitleColor();
		// Counts printed over each frame: 2 on the rifle frame and 4 on the launcher frame. The
		// launcher count is shifted sideways by X, while the rifle count is not.
		GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "2x");//mp20_icon
		GUI.Label(new Rect(Screen.width - 138 + X, 337, 208, 164), "4x");//RocketL_icon
		
		GUI.skin.font = aFont16;
		
		// Fetches the tsquad component from the squad object at activeSquad_id. Every stat shown
		// and every upgrade below reads or writes this one component, so purchases stay on that
		// object after the call ends. If the object has no tsquad, a is null and the first member
		// access throws.
		tsquad a = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		
		string SquadName = a.Name;
		
		setWhite();
		
		// Both indices are shown one-based, so activeSquad_id 0 with numSquads_id 2 reads
		// "Infantry Squads: 1/3".
		var pc1 = activeSquad_id + 1;
		var pc2 = numSquads_id + 1;
		
		if(LANG==0)GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: "+ pc1 + "/" + pc2);
		setTitleColor();
		
		// The captain line takes Name from the component rather than using fixed text.
		if(LANG==0)GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + SquadName);
		

		if(LANG==0)GUI.Label(new Rect(15, 289, 208, 164), "R.G.C. SQUAD");
		

		// The font drops to aFont12 before RGC_Info runs, so anything it draws and the stat
		// captions below start at the smaller size.
		GUI.skin.font = aFont12;
		
		RGC_Info();
		
		// SET COLOR OF TITLES
		setTitleColor();

		// Captions start at x 174, just past the last bar segment, which ends at 163 + 6 = 169.
		if(LANG==0)GUI.Label(new Rect(174, 321, 208, 164), "Health");
		if(LANG==0)GUI.Label(new Rect(174, 359, 208, 164), "Armor");
		if(LANG==0)GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");

		if(LANG==0)GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
		if(LANG==0)GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
		
		if(LANG==0)GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
		if(LANG==0)GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
		
		if(LANG==0)GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");

		// These captions sit on the left, and their values are printed further right on the same
		// rows below.
		if(LANG==0)GUI.Label(new Rect(18, 563, 208, 164), "Experience : ");
		if(LANG==0)GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : ");
		if(LANG==0)GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : ");
		if(LANG==0)GUI.Label(new Rect(18, 647, 208, 164), "Command Points : ");
		

		// SET COLOR OF TEXT TO WHITE
		if(LANG==0)setWhite();
		
		// HEALTH TEXT
		GUI.Label(new Rect(80, 373, 208, 164), a.Armor.ToString()+"/230");
		// Health here, and Armor on the line above, are printed against a fixed 230. Accuracy is
		// printed against 80. These are the same caps that turn their add buttons gray.
		GUI.Label(new Rect(80, 333, 208, 164), a.Health.ToString()+"/230");
		GUI.Label(new Rect(87, 412, 208, 164), a.Accuracy.ToString()+"/80");

		// EXPERIENCE AND WEAPONS
		GUI.Label(new Rect(68, 453, 208, 164), a.ShortRange.ToString()+"/10");
		// ShortRange and LongRange are printed out of 10 and Cover out of 100, matching the caps
		// the add buttons check.
		GUI.Label(new Rect(68, 494, 208, 164), a.LongRange.ToString()+"/10");
		GUI.Label(new Rect(63, 535, 208, 164), a.Cover.ToString()+"/100");
		
		// Picks the experience denominator as the first of 1000, 2000, 4000, 8000 or 12000 that
		// Experience is still below. At 1500 it prints 1500/2000, and from 12000 up only the bare
		// number appears.
		if (a.Experience < 1000) GUI.Label(new Rect(107, 563, 208, 164), a.Experience.ToString()+"/1000");
			else if (a.Experience >= 1000 && a.Experience < 2000) GUI.Label(new Rect(107, 563, 208, 164), a.Experience.ToString()+"/2000");
			else if (a.Experience >= 2000 && a.Experience < 4000) GUI.Label(new Rect(107, 563, 208, 164), a.Experience.ToString()+"/4000");
			else if (a.Experience >= 4000 && a.Experience < 8000) GUI.Label(new Rect(107, 563, 208, 164), a.Experience.ToString()+"/8000");
			else if (a.Experience >= 8000 && a.Experience < 12000) GUI.Label(new Rect(107, 563, 208, 164), a.Experience.ToString()+"/12000");
			else GUI.Label(new Rect(107, 563, 208, 164), a.Experience.ToString());

		// Kills, missions and usePrice are plain numbers with no maximum; usePrice fills the
		// Command Points row.
		GUI.Label(new Rect(97, 591, 208, 164), a.TotalKills.ToString());
		GUI.Label(new Rect(141, 619, 208, 164), a.NumberMissions.ToString());
		GUI.Label(new Rect(151, 647, 208, 164), a.usePrice.ToString());

	 	// Each stat row is a strip of 6-by-14 segments spaced 7 pixels apart from x 51. For
	 	// Health, the first nine segments, up to x 107, are green whatever the value.
	 	GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	
	 	// The remaining seven Health segments each turn green at a further 10-point step, from 160
	 	// to 230. For example, Health 185 lights the 160, 170 and 180 segments and shows 12 of 16
	 	// green; at 230 all 16 are green.
	 	if (a.Health >= 160)
	 		GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Health >= 170)
	 		GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.Health >= 180)
	 		GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Health >= 190)
	 		GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Health >= 200)
	 		GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Health >= 210)
	 		GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Health >= 220)
	 		GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Health >= 230)
	 		GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	
	 	// The Armor row repeats the Health layout 39 pixels lower, again with nine segments that
	 	// are always green.
	 	GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	
		// Armor uses the same 160 to 230 steps as Health. At 200, the 160 to 200 segments are
		// green and the last two are gray.
		if (a.Armor >= 160)
	 		GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Armor >= 170)
	 		GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.Armor >= 180)
	 		GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Armor >= 190)
	 		GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Armor >= 200)
	 		GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Armor >= 210)
	 		GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Armor >= 220)
	 		GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Armor >= 230)
	 		GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	
		// The Accuracy row has ten segments that are always green, up to x 114, followed by six
		// that depend on the value.
		GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 	// The first conditional segment needs Accuracy strictly above 50, and the rest need at
	 	// least 55 to 80 in steps of 5. Accuracy 62 lights the first three, giving 13 of 16 green.
	 	if (a.Accuracy > 50)
	 		GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Accuracy >= 55)
	 		GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.Accuracy >= 60)
	 		GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Accuracy >= 65)
	 		GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Accuracy >= 70)
	 		GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Accuracy >= 75)
	 		GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Accuracy >= 80)
	 		GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	
		// The short range row has no fixed segments, just one segment per point. ShortRange 3
		// draws three green then seven gray, and 0 leaves the whole row gray.
		if (a.ShortRange >= 1)
	 		GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 2)
	 		GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.ShortRange >= 3)
	 		GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 4)
	 		GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 5)
	 		GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 6)
	 		GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 7)
	 		GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 8)
	 		GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.ShortRange >= 9)
	 		GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.ShortRange >= 10)
	 		GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	
	 	
	 	// The long range row works the same way, one segment per point out of 10, at y 483.
	 	if (a.LongRange >= 1)
	 		GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 2)
	 		GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.LongRange >= 3)
	 		GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 4)
	 		GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 5)
	 		GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 6)
	 		GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 7)
	 		GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 8)
	 		GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.LongRange >= 9)
	 		GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.LongRange >= 10)
	 		GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);

	 	// Cover lights one segment per 10 points on its 0 to 100 scale and rounds down between
	 	// steps, so Cover 45 lights four segments.
	 	if (a.Cover >= 10)
	 		GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 20)
	 		GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.Cover >= 30)
	 		GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 40)
	 		GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 50)
	 		GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 60)
	 		GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 70)
	 		GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 80)
	 		GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
	 	if (a.Cover >= 90)
	 		GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		if (a.Cover >= 100)
	 		GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
	 		else GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);	 			
	 	
	 	// The add buttons are live only while the squad has upgradePoints left. With none, the
	 	// else branch draws all six buttons in gray and handles no click.
	 	if (a.upgradePoints>0){
		 	
		 	//HEALTH UPGRADE
		 	var tt=0;
		 	// mY holds the pointer's y in GUI coordinates. tt, declared above, flags whether the
		 	// pointer is over the current button and so picks the hover texture.
		 	float mY;
		 	
		 	// Every stat gets the same block. At its cap it draws a gray button. Otherwise it
		 	// hit-tests the pointer, shows a tooltip on hover and applies the upgrade on a
		 	// left-button MouseDown.
		 	if (a.Health <230){
			 	// Hit testing uses Input.mousePosition, not the GUI event position. x must lie
			 	// strictly between 12 and 48, which matches the 36-pixel button drawn at x 12.
			 	if (Input.mousePosition.x>12)if (Input.mousePosition.x<48){
			 		// Input.mousePosition counts y up from the bottom, while GUI rects count down
			 		// from the top, so the value is flipped. On a 768-high screen, a pointer at y
			 		// 430 gives mY 338, inside the Health zone of 319 to 349.
			 		mY = Screen.height-Input.mousePosition.y;
			 		if (mY>=319 && mY <=349){
			 			tt=1;
			 			// The tooltip frame is drawn before its text so the labels show on top of
			 			// it. It is placed above the row, away from the button under the pointer.
			 			GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
			 			if(LANG==0)GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
			 			if(LANG==0)GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
			 			
								
								// Only a left-button MouseDown counts. Because this check sits
								// inside the hover test, a click registers only while the pointer
								// is over the button, and each handled MouseDown spends one point.
								if (Event.current.type == EventType.MouseDown) if (Event.current.button == 0){
									// SaveOriginalXP is called before any value changes.
									// undo_health then counts the Health purchases, each worth 10
									// points.
									SaveOriginalXP();
									a.upgradePoints=a.upgradePoints-1;
									a.Health=a.Health+10;
									undo_health=undo_health+1;
									// undo_button is set to 1 after any purchase, and this method
									// never clears it.
									undo_button=1;
								}
			 			
			 		}
			 	}
		 	
			 	// The button is drawn after the hover test, so the same call chooses the
			 	// highlighted texture when tt is 1.
			 	if (tt==0)	GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			 		else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			} else GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
		 	//ARMOR UPGRADE
		 	
		 	if (a.Armor <230){
		 		// tt is reset for every stat so that hovering one row does not highlight the next.
		 		tt=0;
			 	if (Input.mousePosition.x>12)if (Input.mousePosition.x<48){
			 		mY = Screen.height-Input.mousePosition.y;
			 		// Armor's hit zone spans mY 358 to 388, 39 pixels below Health's, matching the
			 		// button drawn at y 349.
			 		if (mY>=358 && mY <=388){
			 			tt=1;
			 			GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
			 			if(LANG==0)GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
			 			if(LANG==0)GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
							
							
							if (Event.current.type == EventType.MouseDown) if (Event.current.button == 0){
								SaveOriginalXP();
								a.upgradePoints=a.upgradePoints-1;
								// Armor rises 10 per point, the same step as Health.
								a.Armor=a.Armor+10;
								undo_armor=undo_armor+1;
								undo_button=1;
							}
			 		}
			 	}
			 	
			 	
			 	if (tt==0)	GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			 		else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			 } else GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
		 	//ACCURACY UPGRADE
		 	if (a.Accuracy <80){
		 		tt=0;
		 		
			 	if (Input.mousePosition.x>12)if (Input.mousePosition.x<48){
			 		mY = Screen.height-Input.mousePosition.y;
			 		// Accuracy's hit zone spans mY 397 to 427, next to the button drawn at y 388.
			 		if (mY>=397 && mY <=427){
			 			tt=1;
			 			// This tooltip is 297 wide instead of 269 to fit its longer second line.
			 			GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
			 			if(LANG==0)GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
			 			if(LANG==0)GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
							
							
							if (Event.current.type == EventType.MouseDown) if (Event.current.button == 0){
								SaveOriginalXP();
								a.upgradePoints=a.upgradePoints-1;
								// Accuracy rises 5 per point, so going from 50 to the cap of 80
								// takes six purchases.
								a.Accuracy=a.Accuracy+5;
								undo_accuracy=undo_accuracy+1;
								undo_button=1;
							}
			 		}
			 	}
			 	
			 	
			 	if (tt==0)	GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			 		else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			} else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
		 	// SHORT RANGE BONUS TRAINING
		 	
		 	if (a.ShortRange < 10){
		 		tt=0;
		 		
			 	if (Input.mousePosition.x>12)if (Input.mousePosition.x<48){
			 		mY = Screen.height-Input.mousePosition.y;
			 		if (mY>=436 && mY <=466){
			 			tt=1;
			 			// This tooltip is 100 high to hold a title and three text lines, at y 280,
			 			// 312, 324 and 336.
			 			GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
			 			if(LANG==0)GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
			 			if(LANG==0)GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
			 			if(LANG==0)GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
			 			if(LANG==0)GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
							
							
							if (Event.current.type == EventType.MouseDown) if (Event.current.button == 0){
								SaveOriginalXP();
								a.upgradePoints=a.upgradePoints-1;
								// ShortRange gains one per point, which is one bar segment, so ten
								// purchases take it from 0 to the cap of 10.
								a.ShortRange=a.ShortRange+1;
								undo_short_range_bonus=undo_short_range_bonus+1;
								undo_button=1;
							}
			 		}
			 	}
			 	
			 	
			 	if (tt==0)	GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			 		else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			} else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	// LONG RANGE BONUS TRAINING
		 	
		 	if (a.LongRange < 10){
		 		tt=0;
		 		
			 	if (Input.mousePosition.x>12)if (Input.mousePosition.x<48){
			 		mY = Screen.height-Input.mousePosition.y;
			 		if (mY>=475 && mY <=505){
			 			tt=1;
			 			GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
			 			if(LANG==0)GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
			 			if(LANG==0)GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
			 			if(LANG==0)GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
			 			if(LANG==0)GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
							
							
							if (Event.current.type == EventType.MouseDown) if (Event.current.button == 0){
								SaveOriginalXP();
								a.upgradePoints=a.upgradePoints-1;
								// LongRange gains one per point, one segment each, up to the cap
								// of 10.
								a.LongRange=a.LongRange+1;
								undo_long_range_bonus=undo_long_range_bonus+1;
								undo_button=1;
							}
			 		}
			 	}
			 	
			 	
			 	if (tt==0)	GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			 		else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			} else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	// BONUS COVER TRAINING
		 	
		 	if (a.Cover < 100){
		 		tt=0;
		 		
			 	if (Input.mousePosition.x>12)if (Input.mousePosition.x<48){
			 		mY = Screen.height-Input.mousePosition.y;
			 		// Cover's hit zone spans mY 514 to 544, next to the button drawn at y 509.
			 		if (mY>=514 && mY <=544){
			 			tt=1;
			 			GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
			 			if(LANG==0)GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
			 			if(LANG==0)GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
			 			if(LANG==0)GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
							
							
							if (Event.current.type == EventType.MouseDown) if (Event.current.button == 0){
								SaveOriginalXP();
								a.upgradePoints=a.upgradePoints-1;
								// Cover rises 10 per point, one segment per purchase on the 0 to
								// 100 bar.
								a.Cover=a.Cover+10;
								undo_cover_bonus=undo_cover_bonus+1;
								undo_button=1;
							}
			 		}
			 	}
			 	
			 	
			 	if (tt==0)	GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
			 		else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			} else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);

		 	// time_to_Flash adds a tenth of Time.deltaTime on each call, so it reaches 0.1 after
		 	// about one second of summed deltaTime. The sum grows per call, so more calls per
		 	// frame make it toggle sooner.
		 	time_to_Flash += 0.1f*Time.deltaTime;
			
			// On reaching 0.1 the timer restarts at 0 and showPoints flips between 0 and 1, which
			// makes the points label blink. Any value of showPoints other than 0 becomes 0.
			if (time_to_Flash >= 0.100f){
				time_to_Flash = 0;
				if (showPoints == 0) showPoints = 1;
					else showPoints = 0;
			}
		 	
		 	// The points label uses aFont16, and the font goes straight back to aFont12 so later
		 	// GUI code in the same pass keeps the small font.
		 	GUI.skin.font = aFont16;
		 	// The label is hidden on the off half of the blink. It reads upgradePoints after any
		 	// purchase made above in this call, so the count already reflects that click.
		 	if (showPoints==1) if(LANG==0)GUI.Label(new Rect(22, 696, 538, 164), "Available Points : "+a.upgradePoints.ToString());
		 	GUI.skin.font = aFont12;
		} else {
			
				// With no points left, all six add buttons are drawn gray at the same positions
				// used by the live branch.
				GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
				GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
				GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
				GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 

				GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 	
		 	
				GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		 }
	 
	 }
}
