/*
 * Draws the squad page of the hangar screen for a recon squad with a 3MP20 and 3MP8 loadout, and
 * turns mouse clicks into stat upgrades for the squad selected by activeSquad_id.
 * Render_3MP20_3MP8 reads the tsquad component of that squad prefab, draws its weapon panels,
 * name, stats and experience, and shows each stat as a row of 6x14 segments that switch from
 * greenBar to grayBar at fixed thresholds. While upgradePoints is above zero, six add buttons are
 * hit-tested against the mouse; a left click spends one point, raises the stat and counts the step
 * in the matching undo_* field. The text labels are drawn only when LANG is 0.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
/// <summary>
/// Makes immediate-mode GUI calls and reads Event.current, so it runs inside Unity's OnGUI pass.
/// Every call rebuilds the whole page from the current tsquad values, so a change made by a click
/// shows up on the next call.
/// </summary>
public virtual void Render_3MP20_3MP8() {
	ShowEquipment_LightRecon();
	// The weapon panels are 152 px wide and placed at Screen.width - 152, so they end at the right
	// screen edge whatever the resolution; the first panel sits at y 187 and the second at y 313.
	GUI.DrawTexture (new Rect ((Screen.width-(152)),187,152,100), weaponConfig, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect ((Screen.width-(152-41)),208,58,21), mp8_icon, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect ((Screen.width-(152)),313,152,100), weaponConfig, ScaleMode.ScaleToFit, true);
	// The offsets work out to Screen.width - 109, which places the 77 px wide mp20 icon inside the
	// lower panel that starts at Screen.width - 152.
	GUI.DrawTexture (new Rect ((Screen.width-(152-41)-22+24),335, 77,22), mp20_icon, ScaleMode.ScaleToFit, true);
	setTitleColor();
	GUI.Label (new Rect ((Screen.width-(152-14)-2),240,208,164),"SMG");
	GUI.Label (new Rect ((Screen.width-(152-14)-2),365,208,164),"Autorifle");
	setWhite();
	// Each label in this method is wrapped in a LANG == 0 test, so when LANG has any other value
	// these strings are not drawn at all.
	if (LANG == 0)
		GUI.Label (new Rect ((Screen.width-(152-14)-2),255,208,164),"Damage : 16/20");
	if (LANG == 0)
		GUI.Label (new Rect ((Screen.width-(152-14)-2),380,208,164),"Damage : 12/26");
	setTitleColor();
	GUI.Label (new Rect ((Screen.width-(152-14)),211,208,164),"3x");
	GUI.Label (new Rect ((Screen.width-(152-14)+X),337,208,164),"3x");
	// GUI.skin.font is shared skin state that stays in effect for every later GUI call. The squad
	// header below is drawn in aFont16, and the font is set back to aFont12 before the stat rows.
	GUI.skin.font = aFont16;
	// The selected squad's data comes from the tsquad component on the prefab at index
	// activeSquad_id. Every value read and every upgrade written below goes through this one
	// reference.
	tsquad mysquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
	string tSquadName = mysquad.Name;
	setWhite();
	// Both indices are zero-based, so one is added for display. For example, activeSquad_id 0 and
	// numSquads_id 2 show "Infantry Squads: 1/3".
	int aP = activeSquad_id+1;
	int nS = numSquads_id+1;
	if (LANG == 0)
		GUI.Label (new Rect (17,234,408,164),"Infantry Squads: "+aP+"/"+nS);
	setTitleColor();
	if (LANG == 0)
		GUI.Label (new Rect (15,259,208,164),"CAPTAIN "+tSquadName);
	if (LANG == 0)
		GUI.Label (new Rect (15,289,208,164),"RECON SQUAD");
	GUI.skin.font = aFont12;
	Recon_Info();
	setTitleColor();
	if (LANG == 0) {
	GUI.Label (new Rect (174,321,208,164),"Health");
	GUI.Label (new Rect (174,359,208,164),"Armor");
	GUI.Label (new Rect (174,398,208,164),"Accuracy");
	GUI.Label (new Rect (142,436,118,164),"Short Range");
	GUI.Label (new Rect (163,450,118,164),"Bonus");
	GUI.Label (new Rect (142,477,118,164),"Long Range");
	GUI.Label (new Rect (163,491,118,164),"Bonus");	
	GUI.Label (new Rect (140,521,118,164),"Cover Bonus");
	GUI.Label (new Rect (18,563,208,164),"Experience : ");
	GUI.Label (new Rect (18,591,208,164),"Total Kills : ");
	GUI.Label (new Rect (18,619,208,164),"Number Missions : ");
	GUI.Label (new Rect (18,647,208,164),"Command Points : ");
	setWhite();	
	// Each value is printed over the maximum its bar and upgrade button allow: 230 armor, 180
	// health, 80 accuracy, 10 for each range bonus and 100 cover.
	GUI.Label (new Rect (80,373,208,164), mysquad.Armor+"/230");
	GUI.Label (new Rect (80,333,208,164), mysquad.Health+"/180");
	GUI.Label (new Rect (87,412,208,164), mysquad.Accuracy+"/80");
	GUI.Label (new Rect (68,453,208,164), mysquad.ShortRange+"/10");
	GUI.Label (new Rect (68,494,208,164), mysquad.LongRange+"/10");
	GUI.Label (new Rect (63,535,208,164), mysquad.Cover+"/100");
	}
	
	// The shown target is the first of the thresholds 1000, 2000, 4000, 8000 and 12000 that
	// Experience has not yet reached. For example, 1500 gives "1500/2000" and 4000 gives
	// "4000/8000". At 12000 or more, only the bare number is drawn.
	if (mysquad.Experience < 1000)	
	GUI.Label (new Rect (107,563,208,164), mysquad.Experience+"/1000");	
	else if (mysquad.Experience >= 1000 && mysquad.Experience < 2000)	
	GUI.Label (new Rect (107,563,208,164), mysquad.Experience+"/2000");	
	else if (mysquad.Experience >= 2000 && mysquad.Experience < 4000)	
	GUI.Label (new Rect (107,563,208,164), mysquad.Experience+"/4000");	
	else if (mysquad.Experience >= 4000 && mysquad.Experience < 8000)	
	GUI.Label (new Rect (107,563,208,164), mysquad.Experience+"/8000");	
	else if (mysquad.Experience >= 8000 && mysquad.Experience < 12000)	
	GUI.Label (new Rect (107,563,208,164), mysquad.Experience+"/12000");	
	else	
	GUI.Label (new Rect (107,563,208,164), ""+mysquad.Experience);	
	GUI.Label (new Rect (97,591,208,164), ""+mysquad.TotalKills);
	GUI.Label (new Rect (141,619,208,164), ""+mysquad.NumberMissions);	
	// usePrice is shown on the row labelled Command Points.
	GUI.Label (new Rect (151,647,208,164), ""+mysquad.usePrice);		
	
	//--------
	// HEALTH BAR
	GUI.DrawTexture (new Rect (51, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	// Together with the draw above, the first nine health segments (x 51 to 107, 7 px apart) are
	// always green whatever the value, so only the last eight segments vary.
	GUI.DrawTexture (new Rect (58, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (65, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (72, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (79, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (86, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (93, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (100, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (107, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);

	// Each further segment needs 10 more health, from 110 up to 180, which matches the +10 step of
	// the health button. For example, Health 140 lights the segments at x 114, 121, 128 and 135
	// and leaves 142 to 163 gray.
	if (mysquad.Health >= 110)
		GUI.DrawTexture (new Rect (114, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (114, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.Health >= 120)	
		GUI.DrawTexture (new Rect (121, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (121, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.Health >= 130)	
		GUI.DrawTexture (new Rect (128, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (128, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.Health >= 140)	
		GUI.DrawTexture (new Rect (135, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (135, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	if (mysquad.Health >= 150)	
		GUI.DrawTexture (new Rect (142, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (142, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	if (mysquad.Health >= 160)	
		GUI.DrawTexture (new Rect (149, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (149, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);		
	
	if (mysquad.Health >= 170)	
		GUI.DrawTexture (new Rect (156, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);		
	else
		GUI.DrawTexture (new Rect (156, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);			
	
	if (mysquad.Health >= 180)	
		GUI.DrawTexture (new Rect (163, 324, 6,14), greenBar, ScaleMode.ScaleToFit, true);			
	else
		GUI.DrawTexture (new Rect (163, 324, 6,14), grayBar, ScaleMode.ScaleToFit, true);			
	
	//--------
	// ARMOR BAR
	GUI.DrawTexture (new Rect (51, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	// The armor bar also has nine fixed green segments on the y 363 row. The variable part starts
	// at 160 instead of 110.
	GUI.DrawTexture (new Rect (58, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (65, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (72, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (79, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (86, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (93, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (100, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (107, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);

	// The variable segments need 160, 170 and so on up to 230, matching the +10 armor button and
	// the 230 cap. For example, Armor 185 lights x 114 to 128 and grays x 135 to 163.
	if (mysquad.Armor >= 160)
		GUI.DrawTexture (new Rect (114, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (114, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.Armor >= 170)	
		GUI.DrawTexture (new Rect (121, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (121, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Armor >= 180)	
		GUI.DrawTexture (new Rect (128, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (128, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Armor >= 190)	
		GUI.DrawTexture (new Rect (135, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (135, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Armor >= 200)	
		GUI.DrawTexture (new Rect (142, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (142, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);
		
	if (mysquad.Armor >= 210)	
		GUI.DrawTexture (new Rect (149, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);		
	else
		GUI.DrawTexture (new Rect (149, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);		
		
	if (mysquad.Armor >= 220)	
		GUI.DrawTexture (new Rect (156, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (156, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);				
		
	if (mysquad.Armor >= 230)	
		GUI.DrawTexture (new Rect (163, 363, 6,14), greenBar, ScaleMode.ScaleToFit, true);						
	else
		GUI.DrawTexture (new Rect (163, 363, 6,14), grayBar, ScaleMode.ScaleToFit, true);						

	//--------
	// ACCURACY BAR
	GUI.DrawTexture (new Rect (51, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	// The accuracy bar has ten fixed green segments (x 51 to 114) instead of nine, leaving seven
	// variable ones.
	GUI.DrawTexture (new Rect (58, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (65, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (72, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (79, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (86, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (93, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (100, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (107, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	GUI.DrawTexture (new Rect (114, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);

	// The first variable segment needs Accuracy above 50, so a value of exactly 50 leaves it gray.
	// The rest step by 5 up to 80, which matches the +5 accuracy button. For example, 62 lights x
	// 121, 128 and 135.
	if (mysquad.Accuracy > 50)
		GUI.DrawTexture (new Rect (121, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (121, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.Accuracy >= 55)	
		GUI.DrawTexture (new Rect (128, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (128, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Accuracy >= 60)	
		GUI.DrawTexture (new Rect (135, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (135, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Accuracy >= 65)	
		GUI.DrawTexture (new Rect (142, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (142, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Accuracy >= 70)	
		GUI.DrawTexture (new Rect (149, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);		
	else
		GUI.DrawTexture (new Rect (149, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Accuracy >= 75)	
		GUI.DrawTexture (new Rect (156, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (156, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);					
		
	if (mysquad.Accuracy >= 80)	
		GUI.DrawTexture (new Rect (163, 402, 6,14), greenBar, ScaleMode.ScaleToFit, true);								
	else
		GUI.DrawTexture (new Rect (163, 402, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	//--------
	// SHORT RANGE BAR
	if (mysquad.ShortRange >= 1)
		GUI.DrawTexture (new Rect (51, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (51, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	// Every short range segment is conditional, one per point from 1 to 10, so a bonus of 0 draws
	// ten gray segments and 3 lights x 51, 58 and 65.
	if (mysquad.ShortRange >= 2)	
		GUI.DrawTexture (new Rect (58, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (58, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.ShortRange >= 3)	
		GUI.DrawTexture (new Rect (65, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (65, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.ShortRange >= 4)	
		GUI.DrawTexture (new Rect (72, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (72, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.ShortRange >= 5)	
		GUI.DrawTexture (new Rect (79, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);		
	else
		GUI.DrawTexture (new Rect (79, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.ShortRange >= 6)	
		GUI.DrawTexture (new Rect (86, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (86, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);					
		
	if (mysquad.ShortRange >= 7)	
		GUI.DrawTexture (new Rect (93, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);								
	else
		GUI.DrawTexture (new Rect (93, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	if (mysquad.ShortRange >= 8)
		GUI.DrawTexture (new Rect (100, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (100, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.ShortRange >= 9)	
		GUI.DrawTexture (new Rect (107, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (107, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.ShortRange >= 10)	
		GUI.DrawTexture (new Rect (114, 443, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (114, 443, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
		//--------
	// LONG RANGE BAR
	if (mysquad.LongRange >= 1)
		GUI.DrawTexture (new Rect (51, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (51, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	// Same layout as the short range row, using LongRange on y 483, one segment per point up to
	// 10.
	if (mysquad.LongRange >= 2)	
		GUI.DrawTexture (new Rect (58, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (58, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.LongRange >= 3)	
		GUI.DrawTexture (new Rect (65, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (65, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.LongRange >= 4)	
		GUI.DrawTexture (new Rect (72, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (72, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.LongRange >= 5)	
		GUI.DrawTexture (new Rect (79, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);		
	else
		GUI.DrawTexture (new Rect (79, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.LongRange >= 6)	
		GUI.DrawTexture (new Rect (86, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (86, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);					
		
	if (mysquad.LongRange >= 7)	
		GUI.DrawTexture (new Rect (93, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);								
	else
		GUI.DrawTexture (new Rect (93, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	if (mysquad.LongRange >= 8)
		GUI.DrawTexture (new Rect (100, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (100, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.LongRange >= 9)	
		GUI.DrawTexture (new Rect (107, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (107, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.LongRange >= 10)	
		GUI.DrawTexture (new Rect (114, 483, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (114, 483, 6,14), grayBar, ScaleMode.ScaleToFit, true);	

		//--------
	// COVER BAR
	if (mysquad.Cover >= 10)
		GUI.DrawTexture (new Rect (51, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (51, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	// Cover fills one segment per 10 points, from 10 to 100. For example, Cover 45 lights four
	// segments (x 51 to 72), because 50 is not reached.
	if (mysquad.Cover >= 20)	
		GUI.DrawTexture (new Rect (58, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (58, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Cover >= 30)	
		GUI.DrawTexture (new Rect (65, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (65, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Cover >= 40)	
		GUI.DrawTexture (new Rect (72, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (72, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Cover >= 50)	
		GUI.DrawTexture (new Rect (79, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);		
	else
		GUI.DrawTexture (new Rect (79, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Cover >= 60)	
		GUI.DrawTexture (new Rect (86, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (86, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);					
		
	if (mysquad.Cover >= 70)	
		GUI.DrawTexture (new Rect (93, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);								
	else
		GUI.DrawTexture (new Rect (93, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	if (mysquad.Cover >= 80)
		GUI.DrawTexture (new Rect (100, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);
	else
		GUI.DrawTexture (new Rect (100, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);
	
	if (mysquad.Cover >= 90)	
		GUI.DrawTexture (new Rect (107, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (107, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
		
	if (mysquad.Cover >= 100)	
		GUI.DrawTexture (new Rect (114, 523, 6,14), greenBar, ScaleMode.ScaleToFit, true);	
	else
		GUI.DrawTexture (new Rect (114, 523, 6,14), grayBar, ScaleMode.ScaleToFit, true);	
	
	// The add buttons are interactive only while the squad has unspent upgrade points. Otherwise
	// the else branch at the end draws all six of them with the hangar_add_BW texture.
	if (mysquad.upgradePoints > 0)
	{
	
		// sbc records whether the mouse is over the button being drawn, and it picks
		// hangar_add_over or hangar_add. It is reset before each later button so hover state does
		// not carry from one button to the next.
		int sbc = 0;
		float ymm;
	//------------------
	// HEALTH UP BUTTON 
	if (mysquad.Health < 180)
	{
	// All six buttons share the same horizontal hit range: mouse x strictly between 12 and 48, the
	// width of the 36 px button drawn at x 12.
	if (Input.mousePosition.x > (12))
		if (Input.mousePosition.x < (48))
		{	
		// Input.mousePosition counts y upward from the bottom of the screen, while GUI rectangles
		// count downward from the top. Subtracting from Screen.height puts ymm in the same space
		// as the button rectangles.
		ymm = Screen.height - (Input.mousePosition.y);
		// The hit band is 319 to 349, which starts 9 px below the button's top edge at 310. The
		// six bands are 30 px tall with 9 px gaps and do not overlap, so one mouse position can
		// hover at most one button.
		if (ymm >= 310+(9) && ymm <= (349))
		{
			sbc = 1;
			// The tooltip is drawn only while hovering, so it disappears as soon as the mouse
			// leaves the band.
			GUI.DrawTexture (new Rect(56,150,269,80), toolTip_Window);
			if (LANG == 0) {
			GUI.Label (new Rect (73,159+(1),538,164), "FITNESS PROGRAM ");
			GUI.Label (new Rect (73,191+(1),538,164), "Increase the squad member's health.");
			}
			// Only a left-button MouseDown event counts as a click. The stat cap was checked
			// before the hit test, so a click at the cap cannot reach this code.
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
		
					// SaveOriginalXP runs before the squad is changed, then the point is spent and
					// the stat raised in the same step.
					SaveOriginalXP();
					mysquad.upgradePoints--;
					mysquad.Health += 10;
					// undo_health counts the health steps taken and undo_button is set to 1. The
					// same pattern is used for each stat with its own undo_* counter.
					undo_health++;
					undo_button = 1;
				}
			}
		}
		}
		// The button texture is drawn after the hit test so it reflects the current hover state. A
		// stat already at its cap skips all of this and gets the greyed hangar_add_BW texture.
		if (sbc == 0)
		GUI.DrawTexture (new Rect (12,310,36,42), hangar_add, ScaleMode.ScaleToFit, true);
		else
		GUI.DrawTexture (new Rect (12,310,36,42), hangar_add_over, ScaleMode.ScaleToFit, true);
		
	}
	else
		GUI.DrawTexture (new Rect (12,310,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	
	//----------------
	// ARMOR UP BUTTON 
	if (mysquad.Armor < 230)
	{
		sbc = 0;	
	if (Input.mousePosition.x > (12))
		if (Input.mousePosition.x < 48)
		{	
		ymm = Screen.height - (Input.mousePosition.y);
		// The armor band is 358 to 388, again 9 px below the button top at 349.
		if (ymm >= 349+(9) && ymm <= (388))
		{
			sbc = 1;
			GUI.DrawTexture (new Rect(56,190,269,80), toolTip_Window);
			if (LANG == 0) {
			GUI.Label (new Rect (73,200,538,164), "UPGRADED PERSONAL ARMOR ");
			GUI.Label (new Rect (73,232,538,164), "Increase the squad member's armor.");
			}
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
					SaveOriginalXP();
					mysquad.upgradePoints--;
					// Armor rises by 10, which crosses exactly one more bar threshold between 160
					// and 230.
					mysquad.Armor += 10;
					undo_armor++;
					undo_button = 1;
				}
			}
		}
		}
		if (sbc == 0)
		GUI.DrawTexture (new Rect (12,349,36,42), hangar_add, ScaleMode.ScaleToFit, true);
		else
		GUI.DrawTexture (new Rect (12,349,36,42), hangar_add_over, ScaleMode.ScaleToFit, true);
		
	}
	else
		GUI.DrawTexture (new Rect (12,349,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	
	//--------------------
	// ACCURACY UP BUTTON 
	if (mysquad.Accuracy < 80)
	{
		sbc = 0;
	if (Input.mousePosition.x > (12))
		if (Input.mousePosition.x < (48))
		{	
		ymm = Screen.height - (Input.mousePosition.y);
		// The accuracy band is 397 to 427, matching the button drawn at y 388.
		if (ymm >= 388+(9) && ymm <= (427))
		{
			sbc = 1;
			GUI.DrawTexture (new Rect(56,230,297,80), toolTip_Window);
			if (LANG == 0) {
			GUI.Label (new Rect (73,240,538,164), "FIRING RANGE TRAINING ");
			GUI.Label (new Rect (73,272,538,164), "Increases the squad members' accuracy.");
			}
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
				SaveOriginalXP();
					mysquad.upgradePoints--;
					// Accuracy rises by 5 per point, half the step of health and armor, matching
					// its 5-point bar segments.
					mysquad.Accuracy += 5;
					undo_accuracy++;
					undo_button = 1;
				}
			}
		}
		}
		if (sbc == 0)
		GUI.DrawTexture (new Rect (12,388,36,42), hangar_add, ScaleMode.ScaleToFit, true);
		else
		GUI.DrawTexture (new Rect (12,388,36,42), hangar_add_over, ScaleMode.ScaleToFit, true);		
	}
	else
		GUI.DrawTexture (new Rect (12,388,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	
	//--------------------
	// SHORT RANGE BONUS UP BUTTON 
	if (mysquad.ShortRange < 10)
	{
		sbc = 0;
	if (Input.mousePosition.x > (12))
	if (Input.mousePosition.x < (48))
	{	
		ymm = Screen.height - (Input.mousePosition.y);
		// The short range band is 436 to 466. The button itself is drawn at y 428, one pixel lower
		// than the 427 used in the band arithmetic.
		if (ymm >= 427+(9) && ymm <= (466))
		{
			sbc = 1;
			GUI.DrawTexture (new Rect(56,270,269,100), toolTip_Window);
			
			if (LANG == 0) {
			GUI.Label (new Rect (73,280,538,164), "CLOSE COMBAT TRAINING ");
			GUI.Label (new Rect (73,312,538,164), "Increases the squad's proficiency ");
			GUI.Label (new Rect (73,324,538,164), "with short range weapons, dealing ");
			GUI.Label (new Rect (73,336,538,164), "extra damage.");
			}
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
					SaveOriginalXP();
					mysquad.upgradePoints--;
					// The range bonuses rise by one per point, so ten upgrades take a bonus from 0
					// to its cap of 10.
					mysquad.ShortRange++;
					undo_short_range_bonus++;
					undo_button = 1;
				}
			}
		}
		}
		if (sbc == 0)
		GUI.DrawTexture (new Rect (12,428,36,42), hangar_add, ScaleMode.ScaleToFit, true);
		else
		GUI.DrawTexture (new Rect (12,428,36,42), hangar_add_over, ScaleMode.ScaleToFit, true);		
	}
	else
		GUI.DrawTexture (new Rect (12,428,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	
	//--------------------
	// LONG RANGE BONUS UP BUTTON 
	if (mysquad.LongRange < 10)
	{
		sbc = 0;
	if (Input.mousePosition.x > (12))
		if (Input.mousePosition.x < (48))
	{	
		ymm = Screen.height - (Input.mousePosition.y);
		// The long range band is 475 to 505. Its button is drawn at y 469.
		if (ymm >= 466+(9) && ymm <= (505))
		{
			sbc = 1;
			GUI.DrawTexture (new Rect(56,310,269,100), toolTip_Window);
			
			if (LANG == 0) {
			GUI.Label (new Rect (73,320,538,164), "SHARPSHOOTER TRAINING ");
			GUI.Label (new Rect (73,352,538,164), "Increases the squad's proficiency ");
			GUI.Label (new Rect (73,364,538,164), "with long range weapons, dealing ");
			GUI.Label (new Rect (73,376,538,164), "extra damage.");
			}
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
					SaveOriginalXP();
					mysquad.upgradePoints--;
					mysquad.LongRange++;
					undo_long_range_bonus++;
					undo_button = 1;
				}
			}
		}
		}
		if (sbc == 0)
		GUI.DrawTexture (new Rect (12,469,36,42), hangar_add, ScaleMode.ScaleToFit, true);
		else
		GUI.DrawTexture (new Rect (12,469,36,42), hangar_add_over, ScaleMode.ScaleToFit, true);		
	}
	else
		GUI.DrawTexture (new Rect (12,469,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	

	//--------------------
	// COVER UP BUTTON 
	if (mysquad.Cover < 100)
	{
		sbc = 0;
	if (Input.mousePosition.x > (12))
		if (Input.mousePosition.x < (48))
	{	
		ymm = Screen.height - (Input.mousePosition.y);
		// The cover band is 514 to 544. Its button is drawn at y 509.
		if (ymm >= 505+(9) && ymm <= (544))
		{
			sbc = 1;
			GUI.DrawTexture (new Rect(56,350,250,87), toolTip_Window);
			if (LANG == 0) {
			GUI.Label (new Rect (73,359+(1),538,164), "COVER TACTICS");
			GUI.Label (new Rect (73,391+(1),538,164), "Increases the squad's protection ");
			GUI.Label (new Rect (73,403+(1),538,164), "when in cover.");
			}
			if (Event.current.type == EventType.MouseDown)
			{
				if (Event.current.button == 0)
				{
					SaveOriginalXP();
					mysquad.upgradePoints--;
					// Cover rises by 10 per point, lighting one more bar segment each time.
					mysquad.Cover += 10;
					undo_cover_bonus++;
					undo_button = 1;
				}
			}
		}
		}
		if (sbc == 0)
		GUI.DrawTexture (new Rect (12,509,36,42), hangar_add, ScaleMode.ScaleToFit, true);
		else
		GUI.DrawTexture (new Rect (12,509,36,42), hangar_add_over, ScaleMode.ScaleToFit, true);		
	}
	else
		GUI.DrawTexture (new Rect (12,509,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	
	
		// Each call adds 0.1 × deltaTime, so the 0.1 threshold is reached once deltaTime has
		// summed to about one second across calls. showPoints then flips between 0 and 1, which
		// makes the points label blink.
		time_to_Flash += 0.1f * Time.deltaTime;
	if (time_to_Flash>=0.1f) {
		time_to_Flash = 0;
		if (showPoints==0)
		showPoints = 1;
		else
		showPoints = 0;
	}
	// The blinking label uses aFont16, and the font goes back to aFont12 straight afterwards so
	// later GUI calls keep the smaller font.
	GUI.skin.font = aFont16;
	if (showPoints==1) {
	if (LANG == 0)
	GUI.Label (new Rect (22,675+21,538,164), "Available Points : "+mysquad.upgradePoints.ToString());
	}
	GUI.skin.font = aFont12;
	}
	else
	{
		// With no points left, all six buttons are drawn in the greyed texture at the same
		// rectangles as above, and no hit testing takes place.
		GUI.DrawTexture (new Rect (12,310,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
		GUI.DrawTexture (new Rect (12,349,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
		GUI.DrawTexture (new Rect (12,388,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
		GUI.DrawTexture (new Rect (12,428,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
		GUI.DrawTexture (new Rect (12,469,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
		GUI.DrawTexture (new Rect (12,509,36,42), hangar_add_BW, ScaleMode.ScaleToFit, true);
	}
}

}
