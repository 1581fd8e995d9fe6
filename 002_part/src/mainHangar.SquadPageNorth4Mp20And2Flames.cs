/*
 * Draws one Northstar squad page of the hangar with Unity's immediate-mode GUI, so it must run
 * inside OnGUI and redraws everything on every GUI event. It shows two weapon panels on the right
 * edge, the squad name and index, labelled stat values, and bar meters for health, armor,
 * accuracy, short and long range, and cover. Then it shows six "+" buttons on the left. Everything
 * is read from, and upgrades are written to, the tsquad component on
 * mySquadPrefabs[activeSquad_id]. A left click on an enabled button spends one upgradePoint on a
 * stat, calls SaveOriginalXP first, and bumps the matching undo counter and undo_button.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
/// <summary>
/// Has no parameters and returns nothing. All input comes from fields, the current squad prefab,
/// Input.mousePosition and Event.current. All output is GUI drawing plus changes to the squad
/// component and the undo fields.
/// </summary>
public virtual void North_4mp20_2Flames ()
{
	// Called first, so every texture and label drawn below lands on top of whatever it draws.
	ShowEquipment_NorthStar();
	
	// Both weapon frames are placed relative to Screen.width, so they stay against the right edge
	// at any resolution. Only their y positions are fixed.
	GUI.DrawTexture(new Rect(Screen.width-152,187,152,100),weaponConfig,ScaleMode.ScaleToFit,true);
	// The x offset works out to Screen.width-111, because the -24 and +24 cancel.
	GUI.DrawTexture(new Rect(Screen.width-111-24+24,208,77,22),mp20_icon,ScaleMode.ScaleToFit,true);
	
	GUI.DrawTexture(new Rect(Screen.width-152,313,152,100),weaponConfig,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(Screen.width-111-4,330,84,38),flameT,ScaleMode.ScaleToFit,true);
	
	// setTitleColor and setWhite change the colour used by every later label, not just the next
	// one. Their order matters here: titles come first, then the white damage lines.
	setTitleColor();
	GUI.Label(new Rect(Screen.width-138-2,240,208,164), "Autorifle");
	// The "Autorifle" title above ignores LANG, while this title and the damage lines below it
	// draw only when LANG is 0.
	if (LANG == 0) GUI.Label(new Rect(Screen.width-138-2,365,208,164), "Hellgun");
	setWhite();
	if (LANG == 0) GUI.Label(new Rect(Screen.width-138-2,255,208,164), "Damage : 12/26");
	if (LANG == 0) GUI.Label(new Rect(Screen.width-138-2,380,208,164), "Damage : 85/15");
	
	setTitleColor();
	
	// The multipliers are drawn in title colour over the weapon frames. The second label sits at y
	// 337 and is shifted sideways by the field X.
	GUI.Label(new Rect(Screen.width-138,211,208,164), "4x");
	GUI.Label(new Rect(Screen.width-138+X,213+57+40+27,208,164), "2x");
	
	// The 16 font stays in effect for the squad header labels until aFont12 is set again after
	// them.
	GUI.skin.font = aFont16;
	
	// The component is taken from the prefab itself, and the upgrade code below writes straight
	// into it. If the prefab has no tsquad, the "as" cast yields null and the next line throws
	// NullReferenceException.
	tsquad tSquad = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
	var tname = tSquad.Name;
	
	setWhite();
	// Both indices are zero-based and shown one-based. For example, activeSquad_id 0 and
	// numSquads_id 3 print "1/4", which treats numSquads_id as the last index rather than a count.
	var sq1 = activeSquad_id+1;
	var sq2 = numSquads_id+1;
	if (LANG == 0) GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+sq1+"/"+sq2);
	setTitleColor();
	if (LANG == 0) GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+tname);
	if (LANG == 0) GUI.Label(new Rect(15,289,208,164),"NORTHSTAR SQUAD");
	GUI.skin.font = aFont12;
	
	// Called with the 12 font active, so any labels it draws use that font.
	Northstar_Info();
	
	setTitleColor();
	// Each stat name sits a few pixels above its bar row. Health at y 321 matches bars at 324, and
	// Armor at 359 matches bars at 363, and so on down to Cover Bonus at 507 beside the 523 row.
	if (LANG == 0) GUI.Label(new Rect(168+6,220+101,208,164),"Health");
	if (LANG == 0) GUI.Label(new Rect(168+6,220+139,208,164),"Armor");
	if (LANG == 0) GUI.Label(new Rect(168+6,220+178,208,164),"Accuracy");
	if (LANG == 0) GUI.Label(new Rect(168+6-32,220+216,118,164),"Short Range");
	if (LANG == 0) GUI.Label(new Rect(168+6-11,220+216+14,118,164),"Bonus");
	if (LANG == 0) GUI.Label(new Rect(168+6-32,220+216+41,118,164),"Long Range");
	if (LANG == 0) GUI.Label(new Rect(168+6-11,220+216+41+14,118,164),"Bonus");
	if (LANG == 0) GUI.Label(new Rect(168+6-34,220+216+71+14,118,164),"Cover Bonus");
	
	// These four captions line up with the numbers drawn at the same y values further down,
	// starting at y 563 and stepping 28.
	if (LANG == 0) GUI.Label(new Rect(168-150,220+216+71+56,208,164),"Experience : ");
	if (LANG == 0) GUI.Label(new Rect(168-150,220+216+71+56+28,208,164),"Total Kills : ");
	if (LANG == 0) GUI.Label(new Rect(168-150,220+216+71+56+28+28,208,164),"Number Missions : ");
	if (LANG == 0) GUI.Label(new Rect(168-150,220+216+71+56+28+28+28,208,164),"Command Points : ");
	// setWhite is only called inside this block. When LANG is not 0, the experience, kills,
	// missions and points numbers below are drawn in title colour instead.
	if (LANG == 0)
	{
		setWhite();
		
		// The shown maxima of 230, 230, 80, 10, 10 and 100 are the same caps that disable the
		// matching "+" buttons later. Changing a cap means changing both places.
		GUI.Label(new Rect(168-88,220+101+12+40,208,164),tSquad.Armor+"/230");
		GUI.Label(new Rect(168-88,220+101+12,208,164),tSquad.Health+"/230");
		GUI.Label(new Rect(168-81,220+101+12+79,208,164),tSquad.Accuracy+"/80");
		
		GUI.Label(new Rect(168-100,220+216+17,208,164),tSquad.ShortRange+"/10");
		GUI.Label(new Rect(168-100,220+216+41+17,208,164),tSquad.LongRange+"/10");
		GUI.Label(new Rect(168-105,220+216+71+28,208,164),tSquad.Cover+"/100");
	}
	
	// Experience is shown against the next threshold in the chain 1000, 2000, 4000, 8000, 12000.
	// For example, 2500 falls in the third branch and prints "2500/4000". At 12000 or more only
	// the bare number is shown.
	if (tSquad.Experience < 1000)
		GUI.Label(new Rect(168-61,220+216+71+56,208,164),tSquad.Experience+"/1000");
	else if (tSquad.Experience >= 1000 && tSquad.Experience < 2000)
		GUI.Label(new Rect(168-61,220+216+71+56,208,164),tSquad.Experience+"/2000");
	else if (tSquad.Experience >= 2000 && tSquad.Experience < 4000)
		GUI.Label(new Rect(168-61,220+216+71+56,208,164),tSquad.Experience+"/4000");
	else if (tSquad.Experience >= 4000 && tSquad.Experience < 8000)
		GUI.Label(new Rect(168-61,220+216+71+56,208,164),tSquad.Experience+"/8000");
	else if (tSquad.Experience >= 8000 && tSquad.Experience < 12000)
		GUI.Label(new Rect(168-61,220+216+71+56,208,164),tSquad.Experience+"/12000");
	else
		GUI.Label(new Rect(168-61,220+216+71+56,208,164),tSquad.Experience.ToString());
	
	GUI.Label(new Rect(168-71,220+216+71+56+28,208,164),tSquad.TotalKills.ToString());
	GUI.Label(new Rect(168-27,220+216+71+56+28+28,208,164),tSquad.NumberMissions.ToString());
	// The Command Points caption shows the squad's usePrice.
	GUI.Label(new Rect(168-17,220+216+71+56+28+28+28,208,164),tSquad.usePrice.ToString());
	
	// Each meter is a row of 6-pixel bars at a 7-pixel pitch starting at x 51. The health row has
	// 17 bars; the first nine are always green.
	GUI.DrawTexture(new Rect(51,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*2,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*3,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*4,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*5,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*6,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*7,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*8,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	
	// Bars 9 through 16 turn green at 160, 170 and so on up to 230. For example, Health 185 passes
	// 160, 170 and 180, giving 12 green bars out of 17. Any value below 160 still shows nine green
	// bars.
	if (tSquad.Health >= 160)
		GUI.DrawTexture(new Rect(51+7*9,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*9,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
		
	if (tSquad.Health >= 170)
		GUI.DrawTexture(new Rect(51+7*10,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*10,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Health >= 180)
		GUI.DrawTexture(new Rect(51+7*11,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*11,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Health >= 190)
		GUI.DrawTexture(new Rect(51+7*12,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*12,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Health >= 200)
		GUI.DrawTexture(new Rect(51+7*13,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*13,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Health >= 210)
		GUI.DrawTexture(new Rect(51+7*14,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*14,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Health >= 220)
		GUI.DrawTexture(new Rect(51+7*15,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*15,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Health >= 230)
		GUI.DrawTexture(new Rect(51+7*16,324,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*16,324,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	// The armor row at y 363 uses exactly the same 17-bar scheme and thresholds as health.
	GUI.DrawTexture(new Rect(51,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*2,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*3,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*4,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*5,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*6,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*7,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*8,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 160)
		GUI.DrawTexture(new Rect(51+7*9,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*9,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
		
	if (tSquad.Armor >= 170)
		GUI.DrawTexture(new Rect(51+7*10,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*10,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 180)
		GUI.DrawTexture(new Rect(51+7*11,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*11,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 190)
		GUI.DrawTexture(new Rect(51+7*12,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*12,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 200)
		GUI.DrawTexture(new Rect(51+7*13,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*13,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 210)
		GUI.DrawTexture(new Rect(51+7*14,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*14,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 220)
		GUI.DrawTexture(new Rect(51+7*15,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*15,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Armor >= 230)
		GUI.DrawTexture(new Rect(51+7*16,363,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*16,363,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	// The accuracy row at y 402 has ten fixed green bars followed by seven that depend on the
	// value.
	GUI.DrawTexture(new Rect(51,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*2,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*3,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*4,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*5,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*6,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*7,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*8,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	GUI.DrawTexture(new Rect(51+7*9,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	// The first variable bar needs Accuracy strictly above 50, while the rest use at least 55, 60
	// and so on up to 80 in steps of 5. For example, Accuracy 60 lights bars 10, 11 and 12, giving
	// 13 of 17, while 50 lights none of the seven.
	if (tSquad.Accuracy > 50)
		GUI.DrawTexture(new Rect(51+7*10,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*10,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
		
	if (tSquad.Accuracy >= 55)
		GUI.DrawTexture(new Rect(51+7*11,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*11,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Accuracy >= 60)
		GUI.DrawTexture(new Rect(51+7*12,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*12,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Accuracy >= 65)
		GUI.DrawTexture(new Rect(51+7*13,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*13,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Accuracy >= 70)
		GUI.DrawTexture(new Rect(51+7*14,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*14,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Accuracy >= 75)
		GUI.DrawTexture(new Rect(51+7*15,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*15,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Accuracy >= 80)
		GUI.DrawTexture(new Rect(51+7*16,402,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*16,402,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	// The short range row at y 443 has ten bars, with bar i green once ShortRange is at least i+1.
	// A value of 4 gives four green and six gray, and 0 shows all gray.
	if (tSquad.ShortRange >= 1)
		GUI.DrawTexture(new Rect(51,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
		
	if (tSquad.ShortRange >= 2)
		GUI.DrawTexture(new Rect(51+7*1,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*1,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 3)
		GUI.DrawTexture(new Rect(51+7*2,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*2,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 4)
		GUI.DrawTexture(new Rect(51+7*3,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*3,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 5)
		GUI.DrawTexture(new Rect(51+7*4,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*4,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 6)
		GUI.DrawTexture(new Rect(51+7*5,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*5,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 7)
		GUI.DrawTexture(new Rect(51+7*6,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*6,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 8)
		GUI.DrawTexture(new Rect(51+7*7,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*7,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 9)
		GUI.DrawTexture(new Rect(51+7*8,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*8,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.ShortRange >= 10)
		GUI.DrawTexture(new Rect(51+7*9,443,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*9,443,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	// The long range row at y 483 uses the same one-bar-per-point scale as short range.
	if (tSquad.LongRange >= 1)
		GUI.DrawTexture(new Rect(51,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
		
	
	if (tSquad.LongRange >= 2)
		GUI.DrawTexture(new Rect(51+7*1,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*1,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 3)
		GUI.DrawTexture(new Rect(51+7*2,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*2,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 4)
		GUI.DrawTexture(new Rect(51+7*3,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*3,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 5)
		GUI.DrawTexture(new Rect(51+7*4,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*4,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 6)
		GUI.DrawTexture(new Rect(51+7*5,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*5,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 7)
		GUI.DrawTexture(new Rect(51+7*6,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*6,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 8)
		GUI.DrawTexture(new Rect(51+7*7,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*7,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 9)
		GUI.DrawTexture(new Rect(51+7*8,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*8,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.LongRange >= 10)
		GUI.DrawTexture(new Rect(51+7*9,483,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*9,483,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	// The cover row at y 523 has ten bars, each worth 10 points. Cover 35 lights three bars, and
	// anything under 10 shows all gray.
	if (tSquad.Cover >= 10)
		GUI.DrawTexture(new Rect(51,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
		
	if (tSquad.Cover >= 20)
		GUI.DrawTexture(new Rect(51+7*1,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*1,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 30)
		GUI.DrawTexture(new Rect(51+7*2,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*2,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 40)
		GUI.DrawTexture(new Rect(51+7*3,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*3,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 50)
		GUI.DrawTexture(new Rect(51+7*4,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*4,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 60)
		GUI.DrawTexture(new Rect(51+7*5,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*5,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 70)
		GUI.DrawTexture(new Rect(51+7*6,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*6,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 80)
		GUI.DrawTexture(new Rect(51+7*7,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*7,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 90)
		GUI.DrawTexture(new Rect(51+7*8,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*8,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	if (tSquad.Cover >= 100)
		GUI.DrawTexture(new Rect(51+7*9,523,6,14),greenBar,ScaleMode.ScaleToFit,true);
	else
		GUI.DrawTexture(new Rect(51+7*9,523,6,14),grayBar,ScaleMode.ScaleToFit,true);
	
	// The upgrade buttons are live only while the squad has points left. Each stat is checked
	// against its cap separately, and a capped stat gets the gray button even when points remain.
	if (tSquad.upgradePoints>0)
	{
		
		// someoneIn records whether the pointer is over the button being drawn, which picks the
		// hover texture. It is reset before each later button so one hover does not carry over.
		int someoneIn = 0;
		float oy;
		if (tSquad.Health < 230)
		{
		
			// Input.mousePosition has its origin at the bottom left, so x is tested directly
			// against the open range 12 to 48. y is flipped into GUI coordinates before being
			// tested.
			if (Input.mousePosition.x > 12)
			{
				if (Input.mousePosition.x < 12+36)
				{
					// Converts the mouse y to top-down screen coordinates, matching the Rects. The
					// health hit band is oy 319 to 349 inclusive.
					oy = Screen.height-Input.mousePosition.y;
					if (oy >= 319)
					{
						if (oy <= 319+30)
						{
							someoneIn = 1;
							// The tooltip is drawn only while hovering, and before the button
							// texture, so the button draws on top where the two overlap.
							GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window);
							if (LANG == 0) GUI.Label(new Rect(73,160,538,164), "FITNESS PROGRAM ");
							if (LANG == 0) GUI.Label(new Rect(73,160+32,538,164), "Increase the squad member's health.");
							
							// Event.current is the event being processed in this pass, so the
							// upgrade applies on the MouseDown event for the left button only.
							// Hovering alone changes nothing.
							if ((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
							{
								// SaveOriginalXP is called before any stat or point changes on
								// every upgrade path, including the five below.
								SaveOriginalXP();
								tSquad.upgradePoints-=1;
								// One point buys 10 health. undo_health counts clicks rather than
								// health gained, and undo_button marks that an upgrade has
								// happened.
								tSquad.Health+=10;
								undo_health+=1;
								undo_button = 1;
							}
						}
					}
				}
			}
			
			// Drawn at y 310, nine pixels above the hit band, which starts at 319.
			if (someoneIn == 0)
				GUI.DrawTexture(new Rect(12,310,36,42),hangar_add,ScaleMode.ScaleToFit,true);
			else
				GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_over,ScaleMode.ScaleToFit,true);
		}
		else
		{
			// Health is at 230 or more, so this button shows the gray texture with no hit test.
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		}
		
		if (tSquad.Armor < 230)
		{
			someoneIn = 0;
			
			if (Input.mousePosition.x > 12)
			{
				if (Input.mousePosition.x < 12+36)
				{
					oy = Screen.height-Input.mousePosition.y;
					// The armor hit band is the health band shifted down by 39, covering oy 358 to
					// 388.
					if (oy >= 319+39)
					{
						if (oy <= 319+30+39)
						{
							someoneIn = 1;
							GUI.DrawTexture(new Rect(56,190,269,80),toolTip_Window);
							if (LANG == 0) GUI.Label(new Rect(73,200,538,164), "UPGRADED PERSONAL ARMOR ");
							if (LANG == 0) GUI.Label(new Rect(73,200+32,538,164), "Increase the squad member's armor.");
							
							if ((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
							{
								SaveOriginalXP();
								tSquad.upgradePoints-=1;
								// One point buys 10 armor and adds one to undo_armor.
								tSquad.Armor+=10;
								undo_armor+=1;
								undo_button = 1;
							}
						}
					}
				}
			}
			
			if (someoneIn == 0)
				GUI.DrawTexture(new Rect(12,310+39,36,42),hangar_add,ScaleMode.ScaleToFit,true);
			else
				GUI.DrawTexture(new Rect(12,310+39,36,42),hangar_add_over,ScaleMode.ScaleToFit,true);
		}
		else
		{
			GUI.DrawTexture(new Rect(12,310+39,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		}
		
		if (tSquad.Accuracy < 80)
		{
			someoneIn = 0;
			
			if (Input.mousePosition.x > 12)
			{
				if (Input.mousePosition.x < 12+36)
				{
					oy = Screen.height-Input.mousePosition.y;
					// The accuracy hit band is shifted by two rows of 39, covering oy 397 to 427.
					if (oy >= 319+39+39)
					{
						if (oy <= 319+30+39+39)
						{
							someoneIn = 1;
							GUI.DrawTexture(new Rect(56,230,297,80),toolTip_Window);
							if (LANG == 0) GUI.Label(new Rect(73,240,538,164), "FIRING RANGE TRAINING ");
							if (LANG == 0) GUI.Label(new Rect(73,240+32,538,164), "Increases the squad members' accuracy.");
							
							if ((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
							{
								SaveOriginalXP();
								tSquad.upgradePoints-=1;
								// One point buys only 5 accuracy, matching the 5-per-bar scale of
								// the meter, but still adds one to undo_accuracy.
								tSquad.Accuracy+=5;
								undo_accuracy+=1;
								undo_button = 1;
							}
						}
					}
				}
			}
			
			if (someoneIn == 0)
				GUI.DrawTexture(new Rect(12,310+39+39,36,42),hangar_add,ScaleMode.ScaleToFit,true);
			else
				GUI.DrawTexture(new Rect(12,310+39+39,36,42),hangar_add_over,ScaleMode.ScaleToFit,true);
		}
		else
		{
			GUI.DrawTexture(new Rect(12,310+39+39,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		}
		
		if (tSquad.ShortRange < 10)
		{
			someoneIn = 0;
			
			if (Input.mousePosition.x > 12)
			{
				if (Input.mousePosition.x < 12+36)
				{
					oy = Screen.height-Input.mousePosition.y;
					// The short range hit band is oy 436 to 466, while its button is drawn at a
					// fixed y of 428 rather than the 39-step formula.
					if (oy >= 319+39+39+39)
					{
						if (oy <= 319+30+39+39+39)
						{
							someoneIn = 1;
							GUI.DrawTexture(new Rect(56,270,269,100),toolTip_Window);
							if (LANG == 0) GUI.Label(new Rect(73,280,538,164), "CLOSE COMBAT TRAINING ");
							if (LANG == 0) GUI.Label(new Rect(73,280+32,538,164), "Increases the squad's proficiency ");
							if (LANG == 0) GUI.Label(new Rect(73,280+44,538,164), "with short range weapons, dealing ");
							if (LANG == 0) GUI.Label(new Rect(73,280+56,538,164), "extra damage.");
							
							if ((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
							{
								SaveOriginalXP();
								tSquad.upgradePoints-=1;
								// One point raises ShortRange by 1, which is one bar on its 10-bar
								// meter.
								tSquad.ShortRange+=1;
								undo_short_range_bonus+=1;
								undo_button = 1;
							}
						}
					}
				}
			}
			
			if (someoneIn == 0)
				GUI.DrawTexture(new Rect(12,428,36,42),hangar_add,ScaleMode.ScaleToFit,true);
			else
				GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_over,ScaleMode.ScaleToFit,true);
		}
		else
		{
			GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		}
		
		if (tSquad.LongRange < 10)
		{
			someoneIn = 0;
			
			if (Input.mousePosition.x > 12)
			{
				if (Input.mousePosition.x < 12+36)
				{
					oy = Screen.height-Input.mousePosition.y;
					// The long range hit band is oy 475 to 505, with the button drawn at y 469.
					if (oy >= 319+39+39+39+39)
					{
						if (oy <= 319+30+39+39+39+39)
						{
							someoneIn = 1;
							GUI.DrawTexture(new Rect(56,310,269,100),toolTip_Window);
							if (LANG == 0) GUI.Label(new Rect(73,320,538,164), "SHARPSHOOTER TRAINING ");
							if (LANG == 0) GUI.Label(new Rect(73,320+32,538,164), "Increases the squad's proficiency ");
							if (LANG == 0) GUI.Label(new Rect(73,320+44,538,164), "with long range weapons, dealing ");
							if (LANG == 0) GUI.Label(new Rect(73,320+56,538,164), "extra damage.");
							
							if ((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
							{
								SaveOriginalXP();
								tSquad.upgradePoints-=1;
								tSquad.LongRange+=1;
								undo_long_range_bonus+=1;
								undo_button = 1;
							}
						}
					}
				}
			}
			
			if (someoneIn == 0)
				GUI.DrawTexture(new Rect(12,469,36,42),hangar_add,ScaleMode.ScaleToFit,true);
			else
				GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_over,ScaleMode.ScaleToFit,true);
		}
		else
		{
			GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		}
		
		// Cover caps at 100. Its hit band is oy 514 to 544, and the button is drawn at y 509.
		if (tSquad.Cover < 100)
		{
			someoneIn = 0;
			
			if (Input.mousePosition.x > 12)
			{
				if (Input.mousePosition.x < 12+36)
				{
					oy = Screen.height-Input.mousePosition.y;
					if (oy >= 319+39+39+39+39+39)
					{
						if (oy <= 319+30+39+39+39+39+39)
						{
							someoneIn = 1;
							GUI.DrawTexture(new Rect(56,350,250,87),toolTip_Window);
							if (LANG == 0) GUI.Label(new Rect(73,360,538,164), "COVER TACTICS");
							if (LANG == 0) GUI.Label(new Rect(73,360+32,538,164), "Increases the squad's protection ");
							if (LANG == 0) GUI.Label(new Rect(73,360+44,538,164), "when in cover.");
							
							if ((Event.current.type==EventType.MouseDown)&&(Event.current.button==0))
							{
								SaveOriginalXP();
								tSquad.upgradePoints-=1;
								// One point buys 10 cover, which is one bar, and adds one to
								// undo_cover_bonus.
								tSquad.Cover+=10;
								undo_cover_bonus+=1;
								undo_button = 1;
							}
						}
					}
				}
			}
			
			if (someoneIn == 0)
				GUI.DrawTexture(new Rect(12,509,36,42),
								hangar_add,ScaleMode.ScaleToFit,true);
			else
				GUI.DrawTexture(new Rect(12,509,36,42),
								hangar_add_over,ScaleMode.ScaleToFit,true);
		}
		else
		{
			GUI.DrawTexture(new Rect(12,509,36,42),
							hangar_add_BW,ScaleMode.ScaleToFit,true);
		}
		
		// Each call adds a tenth of Time.deltaTime, so showPoints flips once the summed deltaTime
		// across calls reaches one second. The points text then blinks on and off while points
		// remain.
		time_to_Flash += 0.1f * Time.deltaTime;
		if (time_to_Flash >= 0.1f)
		{
			time_to_Flash = 0;
			if (showPoints == 0) showPoints = 1; else showPoints = 0;
		}
		GUI.skin.font = aFont16;
		if (showPoints == 1)
		{	
			// Drawn at x 22, y 696 in the 16 font, and only on the visible half of the blink
			// cycle. The font goes back to 12 right after.
			if (LANG == 0) GUI.Label(new Rect(220-198,940-244,538,164), "Available Points : "+tSquad.upgradePoints);
		}
		GUI.skin.font = aFont12;
	}
	else
	{
		// With no points left, all six buttons are drawn gray at the same positions the active
		// ones use, with no hover or click handling.
		GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
		GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.ScaleToFit,true);
	}
	
}
}
