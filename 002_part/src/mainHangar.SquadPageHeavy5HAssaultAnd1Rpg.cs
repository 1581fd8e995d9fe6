/*
 * Draws one hangar page for a squad armed with five storm rifles and one rocket launcher, using
 * Unity's immediate-mode GUI, so every call to the method redraws the page from current state. It
 * reads the active squad's tsquad component from mySquadPrefabs[activeSquad_id], then prints its
 * stats as text and as rows of green and gray segment bars. When the squad has upgradePoints, four
 * of the six rows (accuracy, short range, long range, cover) become hover-and-click buttons: a
 * left click calls SaveOriginalXP, spends one point, raises the stat on that component and bumps
 * the matching undo counter and undo_button. The fields time_to_Flash and showPoints persist
 * between calls to blink the available-points line, and fonts and colours are switched on the
 * shared GUI skin as the page is drawn.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour { 




/// <summary>
/// GUI.DrawTexture, GUI.Label and Event.current only work during an OnGUI pass, so this must be
/// called from OnGUI; draw order sets layering, later calls painting over earlier ones.
/// </summary>
public virtual void Render_Heavy_5HAssault_1RPG()
{
// Called first so that everything drawn below sits on top of whatever it draws.
ShowEquipment_TacticalHeavy();

// The weapon panels are anchored to the right edge: with Screen.width 1280 this panel starts at x
// 1128, and the icon on the next line at 1280 - 111 - 24 + 20 = 1165.
GUI.DrawTexture(new Rect((Screen.width - 152), 187, 152, 100), weaponConfig);
GUI.DrawTexture(new Rect(Screen.width - 111- 24 +20, 209, 65, 22), Hassault_icon);
GUI.DrawTexture(new Rect((Screen.width - 152), 313, 152, 100), weaponConfig);
GUI.DrawTexture(new Rect(Screen.width-111 -4 -4, 336, 90, 25), RocketL_icon);

// Sidebar Titles
setTitleColor();
// Each LANG == 0 guard means no text at all is drawn for any other LANG value.
if(LANG==0) GUI.Label (new Rect (Screen.width - 138 -2, 240, 208, 164), "Storm Rifle");
if(LANG==0) GUI.Label (new Rect (Screen.width - 138 -2, 365, 208, 164), "Rocket Launcher");

//Weapon Stats
setWhite();
if(LANG==0) GUI.Label (new Rect (Screen.width - 138 -2, 255, 208, 164), "Damage : 42/34");
if(LANG==0) GUI.Label (new Rect (Screen.width - 138 -2, 380, 208, 164), "Damage : 30/60");

setTitleColor();
GUI.Label (new Rect (Screen.width - 138, 211, 208, 164), "5x");

// The "1x" badge is shifted horizontally by the field X, unlike the "5x" badge above it.
GUI.Label (new Rect (Screen.width - 138+X, 337, 208, 164), "1x");
GUI.skin.font = aFont16; 

// GetComponent returns a Component that is cast to tsquad; if the prefab has no tsquad the cast
// gives null and the Name read below throws. Upgrades later in this method change this same
// component, not a copy.
tsquad active_Squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
string the_name =  active_Squad.Name;

setWhite();

// Turns zero-based ids into a one-based count: activeSquad_id 0 with numSquads_id 2 displays
// "1/3", so numSquads_id is treated as the last index, not the count.
int numSquad_temp = activeSquad_id+1;
int numSquad_max = numSquads_id +1;

if(LANG==0) GUI.Label (new Rect (17, 234, 408, 164), "Infantry Squads: "+numSquad_temp +"/"+ numSquad_max);

setTitleColor();
if(LANG==0) GUI.Label (new Rect (15, 259, 208, 164), "CAPTAIN "+the_name);
if(LANG==0) GUI.Label (new Rect (15, 289, 208, 164), "TACTICAL SQUAD");

GUI.skin.font = aFont12; 
Tactical_Info();
setTitleColor();
if(LANG==0) GUI.Label (new Rect (174, 321, 208, 164), "Health");
if(LANG==0) GUI.Label (new Rect (174, 359, 208, 164), "Armor");
if(LANG==0) GUI.Label (new Rect (174, 398, 208, 164), "Accuracy");
if(LANG==0) GUI.Label (new Rect (142, 436, 118, 164), "Short Range");
if(LANG==0) GUI.Label (new Rect (163, 450, 118, 164), "Bonus");
if(LANG==0) GUI.Label (new Rect (142, 477, 118, 164), "Long Range");
if(LANG==0) GUI.Label (new Rect (163, 491, 118, 164), "Bonus");
if(LANG==0) GUI.Label (new Rect (140, 521, 118, 164), "Cover Bonus");

if(LANG==0) GUI.Label (new Rect (18, 563, 208, 164), "Experience : ");
if(LANG==0) GUI.Label (new Rect (18, 591, 208, 164), "Total Kills : ");
if(LANG==0) GUI.Label (new Rect (18, 619, 208, 164), "Number Missions : ");
if(LANG==0) GUI.Label (new Rect (18, 647, 208, 164), "Command Points : ");


if(LANG==0) setWhite();
GUI.Label (new Rect (100, 373, 208, 164), active_Squad.Armor.ToString());
GUI.Label (new Rect (100, 333, 208, 164), active_Squad.Health.ToString());
GUI.Label (new Rect (87, 412, 208, 164), active_Squad.Accuracy.ToString()+ "/80");
GUI.Label (new Rect (68, 453, 208, 164), active_Squad.ShortRange.ToString() +"/10");
GUI.Label (new Rect (68, 494, 208, 164), active_Squad.LongRange.ToString()+ "/10");
GUI.Label (new Rect (63, 535, 208, 164), active_Squad.Cover.ToString()+ "/100");

// Shows experience against the next tier ceiling: 2500 falls in the 2000–4000 branch and prints
// "2500/4000", while 12000 or more prints the bare number.
if(active_Squad.Experience < 1000) GUI.Label (new Rect (107, 563, 208, 164), active_Squad.Experience.ToString()+ "/1000");
else if (active_Squad.Experience >= 1000 && active_Squad.Experience < 2000)GUI.Label (new Rect (107, 563, 208, 164), active_Squad.Experience.ToString()+ "/2000");
else if (active_Squad.Experience >= 2000 && active_Squad.Experience < 4000)GUI.Label (new Rect (107, 563, 208, 164), active_Squad.Experience.ToString()+ "/4000");
else if (active_Squad.Experience >= 4000 && active_Squad.Experience < 8000)GUI.Label (new Rect (107, 563, 208, 164), active_Squad.Experience.ToString()+ "/8000");
else if (active_Squad.Experience >= 8000 && active_Squad.Experience < 12000)GUI.Label (new Rect (107, 563, 208, 164), active_Squad.Experience.ToString()+ "/12000");
else GUI.Label (new Rect (107, 563, 208, 164), active_Squad.Experience.ToString());

GUI.Label (new Rect (97, 591, 208, 164), active_Squad.TotalKills.ToString());
GUI.Label (new Rect (141, 619, 208, 164), active_Squad.NumberMissions.ToString());
GUI.Label (new Rect (151, 647, 208, 164), active_Squad.usePrice.ToString()+"");

// Base plus icons for all six rows at 39-pixel steps; the upgrade or no-points branches below draw
// taller icons over them.
GUI.DrawTexture(new Rect(12, 319,36, 30), hangar_add);
GUI.DrawTexture(new Rect(12, 358,36, 30), hangar_add);
GUI.DrawTexture(new Rect(12, 397,36, 30), hangar_add);
GUI.DrawTexture(new Rect(12, 436,36, 30), hangar_add);
GUI.DrawTexture(new Rect(12, 475,36, 30), hangar_add);
GUI.DrawTexture(new Rect(12, 514,36, 30), hangar_add);

// Health row: 17 segments at a 7-pixel pitch from x 51 to 163, always drawn green whatever the
// Health value.
GUI.DrawTexture(new Rect(51,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(58,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(65,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(72,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(79,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(86,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(93,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(100,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(107,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(114,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(121,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(128,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(135,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(142,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(149,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(156,324, 6,14), greenBar);
GUI.DrawTexture(new Rect(163,324, 6,14), greenBar);


// Armor row, likewise always 17 green segments.
GUI.DrawTexture(new Rect(51,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(58,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(65,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(72,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(79,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(86,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(93,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(100,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(107,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(114,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(121,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(128,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(135,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(142,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(149,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(156,363, 6,14), greenBar);
GUI.DrawTexture(new Rect(163,363, 6,14), greenBar);

// Accuracy row: the first ten segments are always green and the last seven fill by thresholds, the
// first strict (> 50) and the rest inclusive in steps of 5. Accuracy 60 lights the segments at
// 121, 128 and 135, giving 13 green and 4 gray.
GUI.DrawTexture(new Rect(51,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(58,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(65,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(72,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(79,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(86,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(93,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(100,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(107,402, 6,14), greenBar);
GUI.DrawTexture(new Rect(114,402, 6,14), greenBar);
if(active_Squad.Accuracy > 50 )GUI.DrawTexture(new Rect(121,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(121,402, 6,14), grayBar);
if(active_Squad.Accuracy >= 55 )GUI.DrawTexture(new Rect(128,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(128,402, 6,14), grayBar);
if(active_Squad.Accuracy >= 60 )GUI.DrawTexture(new Rect(135,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(135,402, 6,14), grayBar);
if(active_Squad.Accuracy >= 65 )GUI.DrawTexture(new Rect(142,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(142,402, 6,14), grayBar);
if(active_Squad.Accuracy >= 70 )GUI.DrawTexture(new Rect(149,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(149,402, 6,14), grayBar);
if(active_Squad.Accuracy >= 75 )GUI.DrawTexture(new Rect(156,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(156,402, 6,14), grayBar);
if(active_Squad.Accuracy >= 80 )GUI.DrawTexture(new Rect(163,402, 6,14), greenBar);
else GUI.DrawTexture(new Rect(163,402, 6,14), grayBar);

// Short range uses ten segments, one per point, from x 51 to 114: ShortRange 3 gives 3 green and 7
// gray.
if(active_Squad.ShortRange >= 1 )GUI.DrawTexture(new Rect(51,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(51,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 2 ) GUI.DrawTexture(new Rect(58,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(58,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 3 ) GUI.DrawTexture(new Rect(65,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(65,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 4 ) GUI.DrawTexture(new Rect(72,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(72,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 5 ) GUI.DrawTexture(new Rect(79,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(79,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 6 ) GUI.DrawTexture(new Rect(86,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(86,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 7 ) GUI.DrawTexture(new Rect(93,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(93,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 8 )GUI.DrawTexture(new Rect(100,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(100,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 9 )GUI.DrawTexture(new Rect(107,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(107,443, 6,14), grayBar);
if(active_Squad.ShortRange >= 10 )GUI.DrawTexture(new Rect(114,443, 6,14), greenBar);
else GUI.DrawTexture(new Rect(114,443, 6,14), grayBar);

// Long range uses the same one-point-per-segment scale as short range.
if(active_Squad.LongRange >= 1 )GUI.DrawTexture(new Rect(51,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(51,483, 6,14),grayBar );
if(active_Squad.LongRange >= 2 ) GUI.DrawTexture(new Rect(58,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(58,483, 6,14), grayBar);
if(active_Squad.LongRange >= 3 ) GUI.DrawTexture(new Rect(65,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(65,483, 6,14), grayBar);
if(active_Squad.LongRange >= 4 )GUI.DrawTexture(new Rect(72,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(72,483, 6,14), grayBar);
if(active_Squad.LongRange >= 5 ) GUI.DrawTexture(new Rect(79,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(79,483, 6,14), grayBar);
if(active_Squad.LongRange >= 6 ) GUI.DrawTexture(new Rect(86,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(86,483, 6,14), grayBar);
if(active_Squad.LongRange >= 7 ) GUI.DrawTexture(new Rect(93,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(93,483, 6,14), grayBar);
if(active_Squad.LongRange >= 8 ) GUI.DrawTexture(new Rect(100,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(100,483, 6,14), grayBar);
if(active_Squad.LongRange >= 9 ) GUI.DrawTexture(new Rect(107,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(107,483, 6,14), grayBar);
if(active_Squad.LongRange >= 10 )GUI.DrawTexture(new Rect(114,483, 6,14), greenBar);
else GUI.DrawTexture(new Rect(114,483, 6,14), grayBar);

// Cover uses ten segments worth 10 points each: Cover 45 lights four segments.
if(active_Squad.Cover >= 10 )GUI.DrawTexture(new Rect(51,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(51,523, 6,14), grayBar);
if(active_Squad.Cover >= 20 ) GUI.DrawTexture(new Rect(58,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(58,523, 6,14), grayBar);
if(active_Squad.Cover >= 30 ) GUI.DrawTexture(new Rect(65,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(65,523, 6,14), grayBar);
if(active_Squad.Cover >= 40 )GUI.DrawTexture(new Rect(72,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(72,523, 6,14), grayBar);
if(active_Squad.Cover >= 50 ) GUI.DrawTexture(new Rect(79,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(79,523, 6,14), grayBar);
if(active_Squad.Cover >= 60 )GUI.DrawTexture(new Rect(86,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(86,523, 6,14), grayBar);
if(active_Squad.Cover >= 70 ) GUI.DrawTexture(new Rect(93,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(93,523, 6,14), grayBar);
if(active_Squad.Cover >= 80 ) GUI.DrawTexture(new Rect(100,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(100,523, 6,14), grayBar);
if(active_Squad.Cover >= 90 ) GUI.DrawTexture(new Rect(107,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(107,523, 6,14), grayBar);
if(active_Squad.Cover >= 100 )GUI.DrawTexture(new Rect(114,523, 6,14), greenBar);
else GUI.DrawTexture(new Rect(114,523, 6,14), grayBar);


// upgradePoints is checked once here, so all four upgrade rows are live or none are for this pass.
if(active_Squad.upgradePoints > 0)
{
// Reused by each row to choose between the normal and hovered icon after its hit test.
int is_hov = 0;
// Health and armor are always greyed in upgrade mode; no click handling exists for them.
GUI.DrawTexture(new Rect(12, 310,36, 42), hangar_add_BW);
GUI.DrawTexture(new Rect(12, 349,36, 42), hangar_add_BW);

// Cap of 80 with +5 per point, so from 75 one click reaches 80 and the row turns grey on the next
// pass.
if(active_Squad.Accuracy < 80)
	{
	is_hov  = 0;
	// Hit test: x must be strictly between 12 and 48. Input.mousePosition has its origin at the
	// bottom left while GUI rects use the top left, so y is flipped: with Screen.height 768 and
	// mouse y 356, 768 - 356 = 412 lies inside 397–427.
	if(!(Input.mousePosition.x <= 12)){
	if(!(Input.mousePosition.x >= 48)){
	float yupX = ((Screen.height - Input.mousePosition.y));
	if(!(yupX < 397)){
	if(!(yupX > 427)){

	is_hov  = 1;
	GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
	if(LANG==0) GUI.Label (new Rect (73, 240, 538, 164), "FIRING RANGE TRAINING ");
	if(LANG==0) GUI.Label (new Rect (73, 272, 538, 164), "Increases the squad members' accuracy.");

		  // Only the left-button MouseDown event passes this test, so other OnGUI passes in the
		  // same frame do not apply the upgrade again.
		  if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
		  	{
			// Called before any stat changes, on every click. undo_accuracy counts purchases, not
			// accuracy points: one click adds 5 to Accuracy but 1 to the counter.
			SaveOriginalXP();
			active_Squad.upgradePoints -= 1;
			active_Squad.Accuracy += 5; 
			undo_accuracy += 1; undo_button = 1;
		  	}
	
			}}}}
	
	// The icon is drawn after the hit test so the hovered variant appears while the cursor is in
	// this row's zone.
	if(is_hov  == 0)	GUI.DrawTexture(new Rect(12, 388,36, 42), hangar_add);
	else 			    GUI.DrawTexture(new Rect(12, 388,36, 42), hangar_add_over);
	
	}else			GUI.DrawTexture(new Rect(12, 388,36, 42), hangar_add_BW);

	// Short range is capped at 10 and rises by 1 per point; its hit zone is 436–466 in flipped
	// screen y.
	if(active_Squad.ShortRange < 10)
	{
	is_hov = 0;
	if(!(Input.mousePosition.x <= 12)){
	if(!(Input.mousePosition.x >= 48)){
	float yupX2 = ((Screen.height - Input.mousePosition.y));
	if(!(yupX2 < 436)){
	if(!(yupX2 > 466)){

	is_hov  = 1;
	GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
	if(LANG==0) GUI.Label (new Rect (73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
	if(LANG==0) GUI.Label (new Rect (73, 312, 538, 164), "Increases the squad's proficiency ");
	if(LANG==0) GUI.Label (new Rect (73, 324, 538, 164), "with short range weapons, dealing ");
	if(LANG==0) GUI.Label (new Rect (73, 336, 538, 164), "extra damage.");

		  if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
		  	{
			SaveOriginalXP();
			active_Squad.upgradePoints -= 1;
			active_Squad.ShortRange += 1; 
			undo_short_range_bonus += 1; undo_button = 1;		  	
			}
	
			}}}}
	
	// The row icon reflects hover state; at the cap the greyed icon is drawn instead and no hit
	// test runs.
	if(is_hov  == 0)	GUI.DrawTexture(new Rect(12, 428,36, 42), hangar_add);
	else 			    GUI.DrawTexture(new Rect(12, 428,36, 42), hangar_add_over);
	
	}else			GUI.DrawTexture(new Rect(12, 428,36, 42), hangar_add_BW);
	
	// Long range mirrors short range: cap 10, +1 per point, hit zone 475–505.
	if(active_Squad.LongRange < 10)
	{
	is_hov =0;
	if(!(Input.mousePosition.x <= 12)){
	if(!(Input.mousePosition.x >= 48)){
	float yupX3 = ((Screen.height - Input.mousePosition.y));
	if(!(yupX3 < 475)){
	if(!(yupX3 > 505)){

	is_hov  = 1;
	GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
	if(LANG==0) GUI.Label (new Rect (73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
	if(LANG==0) GUI.Label (new Rect (73, 352, 538, 164), "Increases the squad's proficiency ");
	if(LANG==0) GUI.Label (new Rect (73, 364, 538, 164), "with long range weapons, dealing ");
	if(LANG==0) GUI.Label (new Rect (73, 376, 538, 164), "extra damage.");
		  // The same left-click gate as the other rows; undo_long_range_bonus counts long-range
		  // purchases.
		  if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
		  	{
			SaveOriginalXP();
			active_Squad.upgradePoints -= 1;
			active_Squad.LongRange += 1;
			undo_long_range_bonus += 1; undo_button = 1;
 			}
	
			}}}}
	
	if(is_hov  == 0)	GUI.DrawTexture(new Rect(12, 469,36, 42), hangar_add);
	else 			    GUI.DrawTexture(new Rect(12, 469,36, 42), hangar_add_over);
	
	}else			GUI.DrawTexture(new Rect(12, 469,36, 42), hangar_add_BW);
	
	// Cover rises by 10 per point under a cap of 100, so from 90 one click reaches 100; its hit
	// zone is 514–544.
	if(active_Squad.Cover < 100)
	{
	is_hov =0;
	if(!(Input.mousePosition.x <= 12)){
	if(!(Input.mousePosition.x >= 48)){
	float yupX4 = ((Screen.height - Input.mousePosition.y));
	if(!(yupX4 < 514)){
	if(!(yupX4 > 544)){

	is_hov  = 1;
	GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
	if(LANG==0) GUI.Label (new Rect (73, 360, 538, 164), "COVER TACTICS");
	if(LANG==0) GUI.Label (new Rect (73, 392, 538, 164), "Increases the squad's protection ");
	if(LANG==0) GUI.Label (new Rect (73, 404, 538, 164), "when in cover.");

		  
		  if (Event.current.type == EventType.MouseDown && Event.current.button == 0) 
		  	{
			// SaveOriginalXP again runs before the mutation; undo_cover_bonus counts clicks, each
			// worth 10 cover points.
			SaveOriginalXP();
			active_Squad.upgradePoints -= 1;
			active_Squad.Cover += 10; 
			undo_cover_bonus += 1; undo_button = 1;

			}
	
			}}}}
	
	if(is_hov  == 0)	GUI.DrawTexture(new Rect(12, 509,36, 42), hangar_add);
	else 			    GUI.DrawTexture(new Rect(12, 509,36, 42), hangar_add_over);
	
	}else			GUI.DrawTexture(new Rect(12, 509,36, 42), hangar_add_BW);
	

// Adds 0.1 × deltaTime on every call and resets at 0.1, so showPoints toggles once deltaTime has
// summed to about one second across calls.
time_to_Flash += 0.1f *Time.deltaTime;

if(time_to_Flash >= 0.1f)
{
time_to_Flash = 0;
if(showPoints == 0 )showPoints = 1;
else showPoints = 0;
}

GUI.skin.font = aFont16; 
// The available-points line is drawn only in the visible half of the blink, and only for LANG ==
// 0.
if(showPoints == 1 && LANG==0)GUI.Label (new Rect (22, 696, 538, 164), "Available Points : "+ active_Squad.upgradePoints.ToString());
GUI.skin.font = aFont12; 
}
else
	{
	// With no points left, all six row icons are drawn greyed and no hover or click handling runs.
	GUI.DrawTexture(new Rect(12, 310,36, 42), hangar_add_BW);
	GUI.DrawTexture(new Rect(12, 349,36, 42), hangar_add_BW);
	GUI.DrawTexture(new Rect(12, 388,36, 42), hangar_add_BW);
	GUI.DrawTexture(new Rect(12, 428,36, 42), hangar_add_BW);
	GUI.DrawTexture(new Rect(12, 469,36, 42), hangar_add_BW);
	GUI.DrawTexture(new Rect(12, 509,36, 42), hangar_add_BW);
	}
}


}
