/*
 * Draws the squad page of an immediate-mode Unity GUI for the squad at
 * mySquadPrefabs[activeSquad_id], using the stats on that prefab's tsquad component. It lays out a
 * weapon panel anchored to the right edge, a squad header, stat labels and segmented bars, then
 * the experience and kill figures. While the squad has upgradePoints left, six hover-and-click
 * buttons each spend one point to raise a stat on that tsquad component and count the click in an
 * undo_* field. A blink timer kept in time_to_Flash and showPoints carries over between calls. The
 * GUI calls need the method to run inside an OnGUI pass.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Each call redraws the whole page from current values. The only lasting effects are the stat
	/// changes on the tsquad component, the undo counters and the blink state, so every frame shows
	/// the result of the previous click.
	/// </summary>
	public virtual void ELC_6Mp20 () {
	
	// IMGUI paints in call order, so whatever ShowEquipment_ELC draws sits underneath every
	// texture and label that follows.
	ShowEquipment_ELC();
	
	// ----------------------------
	// Display weapon configuration
	GUI.DrawTexture(new Rect(Screen.width-58-152-36, 187, 152, 100), weaponConfig,ScaleMode.StretchToFill, true, 0);
	
	// -------------------------
	// Display weapon small icon
	GUI.DrawTexture( new Rect(Screen.width-58-111-24+24, 208, 77, 22), mp20_icon,ScaleMode.StretchToFill, true, 0);
	

	
	setTitleColor();
	// The weapon name here and the "6x" label further down are drawn for every LANG value. Only
	// the damage line is limited to LANG == 0.
	GUI.Label ( new Rect(Screen.width-58-120-20, 240, 208, 164),"Autorifle");
	setWhite();
	
	if (LANG == 0)
	GUI.Label ( new Rect(Screen.width-58-120-20, 255, 208, 164),"Damage : 12/26");
	
	setTitleColor();
	GUI.Label ( new Rect(Screen.width-58-112-36, 211, 208, 164),"6x");
	
	// GUI.skin.font is global skin state. It stays aFont16 for the header labels until the switch
	// to aFont12 below, and every path leaves the method with aFont12 set.
	GUI.skin.font = aFont16;
	
	tsquad tsq;
	
	// activeSquad_id has to be a valid index into mySquadPrefabs, or the lookup throws. If the
	// prefab has no tsquad component, the cast gives null and reading tsq.Name throws a
	// NullReferenceException.
	tsq = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
	string loc_str_1 = tsq.Name;

	setWhite();
	// Both ids are shown one-based: activeSquad_id 0 with numSquads_id 2 reads "Infantry Squads:
	// 1/3". numSquads_id is therefore used as the last index, not as a count.
	int activeSearch_id = activeSquad_id+1;
	int maxSearch_id = numSquads_id+1;
	if (LANG == 0 ) 
	GUI.Label ( new Rect(17, 234, 408, 164),"Infantry Squads: "+activeSearch_id+"/"+maxSearch_id);		
	
	setTitleColor();
	
	if (LANG == 0 )GUI.Label ( new Rect(15, 259, 208, 164),"CAPTAIN "+loc_str_1);
	
	
	
	if (LANG == 0 )GUI.Label ( new Rect(15, 289, 208, 164),"E.L.C. SQUAD");
	
	
	// From here on, ECL_Info and all stat labels are drawn with the smaller font.
	GUI.skin.font = aFont12;
	
	ECL_Info();
	
	setTitleColor();
	
	// This block runs to the end of the method. For any LANG other than 0, no stats, bars or
	// upgrade buttons are drawn, and no points can be spent.
	if (LANG == 0 )
	{
		GUI.Label ( new Rect(58+116, 321, 208, 164),"Health");
		GUI.Label ( new Rect(58+116, 321+38, 208, 164),"Armor");
		GUI.Label ( new Rect(58+116, 321+38+39, 208, 164),"Accuracy");
		
		GUI.Label ( new Rect(142-8-14, 321+115, 118, 164),"Short Range");
		GUI.Label ( new Rect(163-8-14, 321+129, 118, 164),"Bonus");
	
		GUI.Label ( new Rect(142-8-14, 321+156, 118, 164),"Long Range");
		GUI.Label ( new Rect(163-8-14, 321+170, 118, 164),"Bonus");

		GUI.Label ( new Rect(140-8-8-6, 321+200, 118, 164),"Cover Bonus");
		
		GUI.Label ( new Rect(18-2, 563, 208, 164),"Experience : ");
		GUI.Label ( new Rect(18-2, 563+28, 208, 164),"Total Kills : ");
		GUI.Label ( new Rect(18-2, 563+28+28, 208, 164),"Number Missions : ");
		GUI.Label ( new Rect(18-2, 563+28+28+28, 208, 164),"Command Points : ");
	
		setWhite();
	
		// The denominators 230, 230, 80, 10, 10 and 100 match the caps that the upgrade buttons
		// below check before they allow another point.
		GUI.Label ( new Rect(80+2, 373, 208, 164),tsq.Armor.ToString()+"/230");
		GUI.Label ( new Rect(80+2, 333, 208, 164),tsq.Health.ToString()+"/230");
		GUI.Label ( new Rect(87+2, 412, 208, 164),tsq.Accuracy.ToString()+"/80");
	
		GUI.Label ( new Rect(68+2, 453, 208, 164),tsq.ShortRange.ToString()+"/10");
		GUI.Label ( new Rect(68+2, 494, 208, 164),tsq.LongRange.ToString()+"/10");
		GUI.Label ( new Rect(63+6, 535, 208, 164),tsq.Cover.ToString()+"/100");
	
	
		// The denominator is the next experience threshold. For example, 2500 falls in the
		// 2000–3999 branch and shows "2500/4000". At 12000 or more, only the bare number is shown.
		if (tsq.Experience < 1000)
		GUI.Label ( new Rect(107-10, 563, 208, 164),tsq.Experience.ToString()+"/1000");
		else
		if (tsq.Experience >= 1000 && tsq.Experience < 2000)
		GUI.Label ( new Rect(107-10, 563, 208, 164),tsq.Experience.ToString()+"/2000");
		else
		if (tsq.Experience >= 2000 && tsq.Experience < 4000)
		GUI.Label ( new Rect(107-10, 563, 208, 164),tsq.Experience.ToString()+"/4000");
		else
		if (tsq.Experience >= 4000 && tsq.Experience < 8000)
		GUI.Label ( new Rect(107-10, 563, 208, 164),tsq.Experience.ToString()+"/8000");
		else
		if (tsq.Experience >= 8000 && tsq.Experience < 12000)
		GUI.Label ( new Rect(107-10, 563, 208, 164),tsq.Experience.ToString()+"/12000");
		else
		GUI.Label ( new Rect(107-10, 563, 208, 164),tsq.Experience.ToString());
		
		GUI.Label ( new Rect(97-6, 563+28, 208, 164),tsq.TotalKills.ToString());
	
		GUI.Label ( new Rect(141-10, 563+28+28, 208, 164),tsq.NumberMissions.ToString());
	
		// The Command Points row shows tsq.usePrice.
		GUI.Label ( new Rect(151-10, 563+28+28+28, 208, 164),tsq.usePrice.ToString());
	
		// The health bar has 17 segments, each 6 px wide and 7 px apart, from x 57 to x 169. The
		// first nine are always green, and the rest turn green at 160, 170 and so on up to 230.
		// Example: Health 185 gives 9 + 3 = 12 green and 5 gray.
		GUI.DrawTexture( new Rect(51+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(58+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(65+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(72+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(79+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(86+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(93+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(100+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(107+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);

		if ( tsq.Health >= 160)
		GUI.DrawTexture( new Rect(114+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(114+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >= 170)
		GUI.DrawTexture( new Rect(121+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(121+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >= 180)
		GUI.DrawTexture( new Rect(128+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(128+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >= 190)
		GUI.DrawTexture( new Rect(135+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(135+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >=200)
		GUI.DrawTexture( new Rect(142+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(142+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >= 210)
		GUI.DrawTexture( new Rect(149+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(149+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >= 220)
		GUI.DrawTexture( new Rect(156+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(156+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Health >= 230)
		GUI.DrawTexture( new Rect(163+6, 324, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(163+6, 324, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);

		
		// armor bar
		GUI.DrawTexture( new Rect(51+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		// The armor bar uses the same 17-segment layout and the same 160–230 thresholds as the
		// health bar, shifted down to y 363.
		GUI.DrawTexture( new Rect(58+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(65+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(72+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(79+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(86+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(93+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(100+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(107+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 160)
		GUI.DrawTexture( new Rect(114+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(114+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 170)
		GUI.DrawTexture( new Rect(121+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(121+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 180)
		GUI.DrawTexture( new Rect(128+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(128+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 190)
		GUI.DrawTexture( new Rect(135+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(135+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >=200)
		GUI.DrawTexture( new Rect(142+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(142+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 210)
		GUI.DrawTexture( new Rect(149+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(149+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 220)
		GUI.DrawTexture( new Rect(156+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(156+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Armor >= 230)
		GUI.DrawTexture( new Rect(163+6, 363, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(163+6, 363, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
	
		// accuracy bar
		GUI.DrawTexture( new Rect(51+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		// The accuracy bar has ten always-green segments, then seven that step by 5 from above 50
		// up to 80. The first test is strict, so Accuracy 50 leaves it gray. Accuracy 62 passes
		// >50, >=55 and >=60, giving 13 green.
		GUI.DrawTexture( new Rect(58+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(65+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(72+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(79+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(86+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(93+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(100+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(107+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		GUI.DrawTexture( new Rect(114+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy > 50)
		GUI.DrawTexture( new Rect(121+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(121+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy >= 55)
		GUI.DrawTexture( new Rect(128+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(128+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy >= 60)
		GUI.DrawTexture( new Rect(135+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(135+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy >=65)
		GUI.DrawTexture( new Rect(142+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(142+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy >=70)
		GUI.DrawTexture( new Rect(149+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(149+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy >=75)
		GUI.DrawTexture( new Rect(156+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(156+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Accuracy >= 80)
		GUI.DrawTexture( new Rect(163+6, 402, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(163+6, 402, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		
		// Short range uses one segment per point across ten segments, starting at the bar's left
		// end. ShortRange 4 shows 4 green and 6 gray.
		if ( tsq.ShortRange >= 1)
		GUI.DrawTexture( new Rect(51+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(51+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 2)
		GUI.DrawTexture( new Rect(58+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(58+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 3)
		GUI.DrawTexture( new Rect(65+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(65+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 4)
		GUI.DrawTexture( new Rect(72+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(72+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 5)
		GUI.DrawTexture( new Rect(79+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(79+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 6)
		GUI.DrawTexture( new Rect(86+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(86+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 7)
		GUI.DrawTexture( new Rect(93+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(93+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 8)
		GUI.DrawTexture( new Rect(100+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(100+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 9)
		GUI.DrawTexture( new Rect(107+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(107+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.ShortRange >= 10)
		GUI.DrawTexture( new Rect(114+6, 443, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(114+6, 443, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
	
		
		// Long range uses the same ten one-point segments as short range, drawn at y 483.
		if ( tsq.LongRange >= 1)
		GUI.DrawTexture( new Rect(51+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(51+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
	
		if ( tsq.LongRange >= 2)
		GUI.DrawTexture( new Rect(58+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(58+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
	
		if ( tsq.LongRange >= 3)
		GUI.DrawTexture( new Rect(65+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(65+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 4)
		GUI.DrawTexture( new Rect(72+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(72+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 5)
		GUI.DrawTexture( new Rect(79+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(79+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 6)
		GUI.DrawTexture( new Rect(86+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(86+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 7)
		GUI.DrawTexture( new Rect(93+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(93+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 8)
		GUI.DrawTexture( new Rect(100+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(100+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 9)
		GUI.DrawTexture( new Rect(107+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(107+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.LongRange >= 10)
		GUI.DrawTexture( new Rect(114+6, 483, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(114+6, 483, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		
		
		// The cover bar has one segment per 10 points. Cover 35 passes 10, 20 and 30, so 3
		// segments are green.
		if ( tsq.Cover >= 10)
		GUI.DrawTexture( new Rect(51+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(51+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 20)
		GUI.DrawTexture( new Rect(58+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(58+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 30)
		GUI.DrawTexture( new Rect(65+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(65+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 40)
		GUI.DrawTexture( new Rect(72+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(72+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 50)
		GUI.DrawTexture( new Rect(79+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(79+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 60)
		GUI.DrawTexture( new Rect(86+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(86+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 70)
		GUI.DrawTexture( new Rect(93+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(93+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 80)
		GUI.DrawTexture( new Rect(100+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(100+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 90)
		GUI.DrawTexture( new Rect(107+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(107+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		if ( tsq.Cover >= 100)
		GUI.DrawTexture( new Rect(114+6, 523, 6, 14), greenBar,ScaleMode.StretchToFill, true, 0);
		else
		GUI.DrawTexture( new Rect(114+6, 523, 6, 14), grayBar,ScaleMode.StretchToFill, true, 0);
		
		
		// With no points left, the else branch draws all six buttons gray and skips hover, clicks
		// and the points label.
		if (tsq.upgradePoints > 0)
		{
			// mouse_state is shared by the six button blocks. Each block resets it before its own
			// hover test, so it decides only that block's normal or hover image.
			int mouse_state = 0;
			
			
			
			if (tsq.Health < 230)
			{
				// The x test takes 12 < x < 48. This matches the 36-px-wide button drawn at x 12,
				// whose x is the same in both coordinate systems.
				if (Input.mousePosition.x > 56-44)
				{
					if (Input.mousePosition.x < 56-8)
					{
			
			
						// Input.mousePosition counts y up from the bottom of the screen, while GUI
						// rects count down from the top. Flipping with Screen.height lets the test
						// use GUI coordinates. Here it accepts 319 to 349, close to the button's
						// 310–352.
						float temp_y = Screen.height - Input.mousePosition.y;
						if (temp_y >= 310+9)
						if (temp_y <= 341+8)
						{
							mouse_state = 1;
							
			
							// The tooltip is drawn after the bars and labels, so it paints over
							// them while the cursor hovers.
							GUI.DrawTexture ( new Rect(56, 150, 269, 80), toolTip_Window);
			if (LANG == 0)
			{			
			GUI.Label ( new Rect(73, 160, 538, 164),"FITNESS PROGRAM ");
			GUI.Label ( new Rect(73, 192, 538, 164),"Increase the squad member's health.");
			}
						
						// The click is taken from a left-button MouseDown event while
						// Input.mousePosition is inside the band. Because that event arrives once
						// per press, each press spends exactly one point.
						if (Event.current.type == EventType.MouseDown)
						if (Event.current.button == 0)
						{
						
						
							// SaveOriginalXP is called before the stat changes, on every click.
							SaveOriginalXP();
							tsq.upgradePoints--;
							// Health 220 becomes 230 here. On the next pass the Health < 230 test
							// fails, and the gray button replaces this one.
							tsq.Health += 10;
							// The undo fields count clicks, not amounts. undo_health 2 means +20
							// health and one spent point per click. undo_button = 1 is set by
							// every kind of upgrade.
							undo_health++;
							undo_button = 1;

						
						
						}	
						
						
						}	
					}
				}
				
				// The hover image is shown only when the cursor passed both the x and the y test
				// in this same call.
				if (mouse_state == 0)
				GUI.DrawTexture( new Rect(12, 310, 36, 42), hangar_add,ScaleMode.StretchToFill, true, 0);
				else
				GUI.DrawTexture( new Rect(12, 310, 36, 42), hangar_add_over,ScaleMode.StretchToFill, true, 0);
				
			}
			else
			{
				// Once health is at or above 230, the button is drawn gray and has no hover or
				// click handling.
				GUI.DrawTexture( new Rect(12, 310, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
			}
			
			
			
			
			
			
			// The armor button follows the same pattern as health. Its accepted screen-y band is
			// 358 to 396, and each click adds 10 up to the 230 check.
			if (tsq.Armor < 230)
			{
				
				mouse_state = 0;
				
				if (Input.mousePosition.x > 56-44)
				{
					if (Input.mousePosition.x < 56-8)
					{
						float temp_y2 = Screen.height - Input.mousePosition.y;
						if (temp_y2 >= 349+9)
						if (temp_y2 <= 389+7)
						{
							mouse_state = 1;
							
							// This tooltip sits 40 px lower than the health tooltip, keeping it
							// beside its own row.
							GUI.DrawTexture ( new Rect(56, 190, 269, 80), toolTip_Window);
			if (LANG == 0)
			{							
				GUI.Label ( new Rect(73, 200, 538, 164),"UPGRADED PERSONAL ARMOR ");
				GUI.Label ( new Rect(73, 232, 538, 164),"Increase the squad member's armor.");
			}
						if (Event.current.type == EventType.MouseDown)
						if (Event.current.button == 0)
						{
							
							SaveOriginalXP();

							tsq.upgradePoints--;
							// Each click adds 10 armor. For example, 200 becomes 210, and that
							// fills the segment at x 155 on the armor bar.
							tsq.Armor += 10;
							undo_armor++;
							undo_button = 1;
						
						}	
							
						}	
					}
				}
				
				
				
				
				if (mouse_state == 0)
				GUI.DrawTexture( new Rect(12, 349, 36, 42), hangar_add,ScaleMode.StretchToFill, true, 0);
				else
				GUI.DrawTexture( new Rect(12, 349, 36, 42), hangar_add_over,ScaleMode.StretchToFill, true, 0);
			
			}
			else
			{
				GUI.DrawTexture( new Rect(12, 349, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
			}
			
			
			
			
			
			
			
			
			// The accuracy button works on a cap of 80. Its accepted screen-y band is 397 to 435.
			if (tsq.Accuracy < 80)
			{
				
				mouse_state = 0;
				
				if (Input.mousePosition.x > 56-44)
				{
					if (Input.mousePosition.x < 56-8)
					{
						float temp_y3 = Screen.height - Input.mousePosition.y;
						if (temp_y3 >= 388+9)
						if (temp_y3 <= 429+6)
						{
							mouse_state = 1;
							
							GUI.DrawTexture ( new Rect(56, 230, 297, 80), toolTip_Window);
			if (LANG == 0)
			{							
							GUI.Label  ( new Rect(73, 240, 538, 164),"FIRING RANGE TRAINING ");
							GUI.Label ( new Rect(73, 272, 538, 164),"Increases the squad members' accuracy.");
			}
						
						if (Event.current.type == EventType.MouseDown)
						if (Event.current.button == 0)
						{
							
							SaveOriginalXP();

							tsq.upgradePoints--;
							// Accuracy goes up by 5 per point, half the step of health and armor.
							// An undo_accuracy count of 3 therefore stands for +15.
							tsq.Accuracy+=5;
							undo_accuracy++;
							undo_button = 1;
						
						}	
							
							
						}	
					}
				}
				
				
				
				
				if (mouse_state == 0)
				GUI.DrawTexture( new Rect(12, 388, 36, 42), hangar_add,ScaleMode.StretchToFill, true, 0);
				else
				GUI.DrawTexture( new Rect(12, 388, 36, 42), hangar_add_over,ScaleMode.StretchToFill, true, 0);
			
			}
			else
			{
				GUI.DrawTexture( new Rect(12, 388, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
			}
			
			
			
			
			
			
			
			
			// The short-range button uses a cap of 10 and an accepted screen-y band of 436 to 476.
			if (tsq.ShortRange < 10)
			{
				
				mouse_state = 0;
				
				if (Input.mousePosition.x > 56-44)
				{
					if (Input.mousePosition.x < 56-8)
					{
						float temp_y4 = Screen.height - Input.mousePosition.y;
						if (temp_y4 >= 428+8)
						if (temp_y4 <= 468+8)
						{
							mouse_state = 1;
							
			
							
							GUI.DrawTexture ( new Rect(56, 270, 269, 100), toolTip_Window);
			if (LANG == 0)
			{			
			GUI.Label ( new Rect(73, 280, 538, 164),"CLOSE COMBAT TRAINING ");
			GUI.Label ( new Rect(73, 312, 538, 164),"Increases the squad's proficiency ");
			GUI.Label ( new Rect(73, 324, 538, 164),"with short range weapons, dealing ");
			GUI.Label ( new Rect(73, 336, 538, 164),"extra damage.");
			}
						if (Event.current.type == EventType.MouseDown)
						if (Event.current.button == 0)
						{
							
							SaveOriginalXP();

							tsq.upgradePoints--;
							// Adding one point lights exactly one more of the ten short-range
							// segments on the next pass.
							tsq.ShortRange++;
							undo_short_range_bonus++;
							undo_button = 1;
						
						}	
						
						}	
					}
				}
				
				
				
				
				if (mouse_state == 0)
				GUI.DrawTexture( new Rect(12, 428, 36, 42), hangar_add,ScaleMode.StretchToFill, true, 0);
				else
				GUI.DrawTexture( new Rect(12, 428, 36, 42), hangar_add_over,ScaleMode.StretchToFill, true, 0);
			
			}
			else
			{
				GUI.DrawTexture( new Rect(12, 428, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
			}
			
			
			
			
			
			
			
			
			
			// The long-range button uses a cap of 10 and an accepted screen-y band of 475 to 513.
			if (tsq.LongRange < 10)
			{
				
				mouse_state = 0;
				
				if (Input.mousePosition.x > 56-44)
				{
					if (Input.mousePosition.x < 56-8)
					{
						float temp_y5 = Screen.height - Input.mousePosition.y;
						if (temp_y5 >= 469+6)
						if (temp_y5 <= 509+4)
						{
							mouse_state = 1;
							
			
							
							GUI.DrawTexture ( new Rect(56, 310, 269, 100), toolTip_Window);
			if (LANG == 0)
			{			
			GUI.Label ( new Rect(73, 320, 538, 164),"SHARPSHOOTER TRAINING ");
			GUI.Label ( new Rect(73, 352, 538, 164),"Increases the squad's proficiency ");
			GUI.Label ( new Rect(73, 364, 538, 164),"with long range weapons, dealing ");
			GUI.Label ( new Rect(73, 376, 538, 164),"extra damage.");
			}
						if (Event.current.type == EventType.MouseDown)
						if (Event.current.button == 0)
						{
							
							SaveOriginalXP();

							tsq.upgradePoints--;
							// Adding one point lights one more long-range segment. For example,
							// LongRange 3 becomes 4.
							tsq.LongRange++;
							undo_long_range_bonus++;
							undo_button = 1;
						
						}	
							
						}	
					}
				}
				
				
				
				
				if (mouse_state == 0)
				GUI.DrawTexture( new Rect(12, 469, 36, 42), hangar_add,ScaleMode.StretchToFill, true, 0);
				else
				GUI.DrawTexture( new Rect(12, 469, 36, 42), hangar_add_over,ScaleMode.StretchToFill, true, 0);
			
			}
			else
			{
				GUI.DrawTexture( new Rect(12, 469, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
			}
			
			
			
			
			
			
			
			// The cover button uses a cap of 100, and its accepted screen-y band ends at 552.
			if (tsq.Cover < 100)
			{
				
				mouse_state = 0;
				
				if (Input.mousePosition.x > 56-44)
				{
					if (Input.mousePosition.x < 56-8)
					{
						float temp_y6 = Screen.height - Input.mousePosition.y;
						if (temp_y6 >= 509+5)
						if (temp_y6 <= 549+3)
						{
							mouse_state = 1;
							
			
							
							GUI.DrawTexture ( new Rect(56, 350, 250, 87), toolTip_Window);
			if (LANG == 0)
			{			
							GUI.Label ( new Rect(73, 360, 538, 164),"COVER TACTICS");
							GUI.Label ( new Rect(73, 392, 538, 164),"Increases the squad's protection ");
							GUI.Label ( new Rect(73, 404, 538, 164),"when in cover.");
			}
						if (Event.current.type == EventType.MouseDown)
						if (Event.current.button == 0)
						{
							
							SaveOriginalXP();

							tsq.upgradePoints--;
							// Cover goes up by 10 per point. That equals one segment on the cover
							// bar: 40 becomes 50, and 5 segments show green.
							tsq.Cover += 10;
							undo_cover_bonus++;
							undo_button = 1;
						}	
							
						}	
					}
				}
			
				if (mouse_state == 0)
				GUI.DrawTexture( new Rect(12, 509, 36, 42), hangar_add,ScaleMode.StretchToFill, true, 0);
				else
				GUI.DrawTexture( new Rect(12, 509, 36, 42), hangar_add_over,ScaleMode.StretchToFill, true, 0);
			
			}
			else
			{
				GUI.DrawTexture( new Rect(12, 509, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
			}

			


			
			// The timer gains 0.2 per second, so it reaches 0.1 after about 0.5 s, giving roughly
			// half a second on and half off. If the method runs on several GUI events in one
			// frame, each run adds deltaTime again and the blink gets faster.
			time_to_Flash += 0.2f * Time.deltaTime;
			
			
			
			if (time_to_Flash >= 0.1)
			{
				// Resetting to 0 drops any overshoot past 0.1, so each phase starts its count
				// fresh.
				time_to_Flash = 0;
				
				if (showPoints == 0)
				showPoints = 1;
				else
				showPoints = 0;
			}
			
			GUI.skin.font = aFont16;
			
			// The points label appears only during the "on" half of the blink and only for LANG 0.
			// It uses the larger font, then goes back to aFont12 so the method ends with the same
			// font as the no-points path.
			if (showPoints == 1)
			if (LANG == 0 )
			GUI.Label ( new Rect(22-4+4, Screen.height - 44, 538, 164),"Available Points : "+tsq.upgradePoints);
			GUI.skin.font = aFont12;
		
		}
		else
		{
				// These six rects match the button rects in the upgrade branch, so the page layout
				// stays the same whether or not points are available.
				GUI.DrawTexture( new Rect(12, 310, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
				GUI.DrawTexture( new Rect(12, 349, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
				GUI.DrawTexture( new Rect(12, 388, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
				GUI.DrawTexture( new Rect(12, 428, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
				GUI.DrawTexture( new Rect(12, 469, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
				GUI.DrawTexture( new Rect(12, 509, 36, 42), hangar_add_BW,ScaleMode.StretchToFill, true, 0);
		}
		
		
		
		}
		
}
}
