/*
 * Draws, in Unity's immediate-mode GUI, the hangar page for the active squad armed with six laser
 * rifles. The page has a weapon panel pinned to the right screen edge, the squad's name and index,
 * and its stats as text and as rows of green or gray segments. When the squad has upgrade points,
 * six buttons on the left become hover-and-click controls. Each click spends one point to raise a
 * stat and bump that stat's undo counter. The data comes from mainHangar fields and from the
 * tsquad component on mySquadPrefabs[activeSquad_id]. GUI.skin.font and the colour helper calls
 * style every label drawn after them, so their order matters.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Must be called from an OnGUI pass, since GUI drawing only works there. Unity runs that pass
	/// once for each GUI event, so this same code paints the page on Repaint and reacts to clicks
	/// on MouseDown.
	/// </summary>
	public virtual void Render_Medium_6Lasers (  )  {
		// Draws the shared equipment part of the medium tactical page first, so the weapon panel
		// and labels below are drawn over it.
		ShowEquipment_MediumTactical (  ) ; 
		// The weapon panel is anchored to the right edge: its x is Screen.width minus its 152 px
		// width, so on a 1280 px wide screen it starts at x 1128. The icon and labels beside it
		// use the same Screen.width offsets to stay aligned at any resolution.
		GUI.DrawTexture ( new Rect ( ( Screen.width -  152 ), 187, 152, 100 ), weaponConfig, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( ( ( Screen.width -  111 ) -  4 ), 208, 76, 21 ), SmallLaser_icon, ScaleMode.StretchToFill, true ) ; 
		setTitleColor (  ) ; 
		// LANG == 0 gates each fixed text label. With any other LANG value that label is skipped
		// and nothing is drawn in its place, while labels outside such checks still appear.
		if ( (LANG == 0) ) {
			GUI.Label ( new Rect ( ( ( Screen.width -  138 ) -  2 ), 240, 208, 164 ), "Laser Rifle" ) ; 
		}
		setWhite (  ) ; 
		if ( (LANG == 0) ) {
			GUI.Label ( new Rect ( ( ( Screen.width -  138 ) -  2 ), 255, 208, 164 ), "Damage : 22/10" ) ; 
		}
		setTitleColor (  ) ; 
		// The multiplier label is not inside a LANG check, so it shows in every language.
		GUI.Label ( new Rect ( ( Screen.width -  138 ), 211, 208, 164 ), "6x" ) ; 
		// GUI.skin.font applies to all later GUI calls in this pass, so the header lines use the
		// 16-size font until it is set back to aFont12 before the stats.
		GUI.skin.font = aFont16 ; 
		// The squad's data comes from the tsquad component on the prefab at activeSquad_id.
		// GetComponent returns null when the prefab lacks that component, and t.Name below would
		// then throw, so activeSquad_id must index a prefab carrying tsquad.
		tsquad t =  ( (tsquad)mySquadPrefabs[activeSquad_id].GetComponent( typeof(tsquad) ) ) ; 
		string tempName = t.Name ; 
		setWhite (  ) ; 
		// Both indices are zero-based and shown one-based. With activeSquad_id 0 and numSquads_id
		// 2 the label reads "Infantry Squads: 1/3", so numSquads_id is shown as the last index
		// plus one.
		int temp1 = activeSquad_id+1 ; 
		int temp2 = numSquads_id + 1 ; 
		if ( (LANG == 0) ) {
			GUI.Label ( new Rect ( 17, 234, 408, 164 ), ( ( ( "Infantry Squads: " + temp1 ) + "/" ) + temp2 ) ) ; 
		}
		setTitleColor (  ) ; 
		if ( (LANG == 0) ) {
			GUI.Label ( new Rect ( 15, 259, 208, 164 ), ( "CAPTAIN " + tempName ) ) ; 
		}
		if ( (LANG == 0) ) {
			GUI.Label ( new Rect ( 15, 289, 208, 164 ), "TACTICAL SQUAD" ) ; 
		}
		// Returns to the 12-size font before Tactical_Info, so it and the stat labels below draw
		// in the smaller font.
		GUI.skin.font = aFont12 ; 
		Tactical_Info (  ) ; 
		setTitleColor (  ) ; 
		// The maxima written after each value (230, 230, 80, 10, 10, 100) match the values at
		// which the segment bars below become fully green and the upgrade buttons stop accepting
		// clicks.
		if ( (LANG == 0) ) {
			GUI.Label ( new Rect ( 174, 321, 208, 164 ), "Health" ) ; 
			GUI.Label ( new Rect ( 174, 359, 208, 164 ), "Armor" ) ; 
			GUI.Label ( new Rect ( 174, 398, 208, 164 ), "Accuracy" ) ; 
			GUI.Label ( new Rect ( 142, 436, 118, 164 ), "Short Range" ) ; 
			GUI.Label ( new Rect ( 163, 450, 118, 164 ), "Bonus" ) ; 
			GUI.Label ( new Rect ( 142, 477, 118, 164 ), "Long Range" ) ; 
			GUI.Label ( new Rect ( 163, 491, 118, 164 ), "Bonus" ) ; 
			GUI.Label ( new Rect ( 140, 521, 118, 164 ), "Cover Bonus" ) ; 
			GUI.Label ( new Rect ( 18, 563, 208, 164 ), "Experience : " ) ; 
			GUI.Label ( new Rect ( 18, 591, 208, 164 ), "Total Kills : " ) ; 
			GUI.Label ( new Rect ( 18, 619, 208, 164 ), "Number Missions : " ) ; 
			GUI.Label ( new Rect ( 18, 647, 208, 164 ), "Command Points : " ) ; 
			// The numeric values sit inside the same LANG check as their captions, so with another
			// LANG value neither is drawn.
			setWhite (  ) ; 
			GUI.Label ( new Rect ( 80, 373, 208, 164 ), ( (t.Armor).ToString (  ) + "/230" ) ) ; 
			GUI.Label ( new Rect ( 80, 333, 208, 164 ), ( (t.Health).ToString (  ) + "/230" ) ) ; 
			GUI.Label ( new Rect ( 87, 412, 208, 164 ), ( (t.Accuracy).ToString (  ) + "/80" ) ) ; 
			GUI.Label ( new Rect ( 68, 453, 208, 164 ), ( (t.ShortRange).ToString (  ) + "/10" ) ) ; 
			GUI.Label ( new Rect ( 68, 494, 208, 164 ), ( (t.LongRange).ToString (  ) + "/10" ) ) ; 
			GUI.Label ( new Rect ( 63, 535, 208, 164 ), ( (t.Cover).ToString (  ) + "/100" ) ) ; 
		}
		// Experience is shown against the next threshold: 1000, then 2000, 4000, 8000 and 12000.
		// For example, 2500 falls in the 2000 to 4000 branch and prints "2500/4000". Any value
		// below 1000, including a negative one, takes this first branch.
		if ( (t.Experience<1000) ) {
			GUI.Label ( new Rect ( 107, 563, 208, 164 ), ( (t.Experience).ToString (  ) + "/1000" ) ) ; 
		}
		else  if ( ((t.Experience>=1000) && (t.Experience<2000)) ) {
			GUI.Label ( new Rect ( 107, 563, 208, 164 ), ( (t.Experience).ToString (  ) + "/2000" ) ) ; 
		}
		else  if ( ((t.Experience>=2000) && (t.Experience<4000)) ) {
			GUI.Label ( new Rect ( 107, 563, 208, 164 ), ( (t.Experience).ToString (  ) + "/4000" ) ) ; 
		}
		else  if ( ((t.Experience>=4000) && (t.Experience<8000)) ) {
			GUI.Label ( new Rect ( 107, 563, 208, 164 ), ( (t.Experience).ToString (  ) + "/8000" ) ) ; 
		}
		else  if ( ((t.Experience>=8000) && (t.Experience<12000)) ) {
			GUI.Label ( new Rect ( 107, 563, 208, 164 ), ( (t.Experience).ToString (  ) + "/12000" ) ) ; 
		}
		else  { 
			GUI.Label ( new Rect ( 107, 563, 208, 164 ), (t.Experience).ToString (  ) ) ; 
		}
		// Kills, missions and usePrice are drawn without a LANG check, so these numbers appear
		// even when their captions do not.
		GUI.Label ( new Rect ( 97, 591, 208, 164 ), (t.TotalKills).ToString (  ) ) ; 
		GUI.Label ( new Rect ( 141, 619, 208, 164 ), (t.NumberMissions).ToString (  ) ) ; 
		GUI.Label ( new Rect ( 151, 647, 208, 164 ), (t.usePrice).ToString (  ) ) ; 
		// Each stat bar is a row of segments 6 px wide and 14 px tall, on a 7 px pitch starting at
		// x 51. Health and armor have 17 segments each. The first nine are always green, and the
		// other eight turn green at 160, 170 and so on up to 230.
		GUI.DrawTexture ( new Rect ( 51, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 58, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 65, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 72, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 79, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 86, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 93, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 100, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 107, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		// Example: Health 185 passes the 160, 170 and 180 checks, giving 12 green and 5 gray
		// segments. Any Health below 160 still shows the nine fixed green ones.
		if ( (t.Health>=160) ) {
			GUI.DrawTexture ( new Rect ( 114, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 114, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=170) ) {
			GUI.DrawTexture ( new Rect ( 121, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 121, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=180) ) {
			GUI.DrawTexture ( new Rect ( 128, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 128, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=190) ) {
			GUI.DrawTexture ( new Rect ( 135, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 135, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=200) ) {
			GUI.DrawTexture ( new Rect ( 142, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 142, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=210) ) {
			GUI.DrawTexture ( new Rect ( 149, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 149, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=220) ) {
			GUI.DrawTexture ( new Rect ( 156, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 156, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Health>=230) ) {
			GUI.DrawTexture ( new Rect ( 163, 324, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 163, 324, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		// The armor row repeats the health layout 39 px lower, with the same thresholds.
		GUI.DrawTexture ( new Rect ( 51, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 58, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 65, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 72, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 79, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 86, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 93, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 100, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 107, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		if ( (t.Armor>=160) ) {
			GUI.DrawTexture ( new Rect ( 114, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 114, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=170) ) {
			GUI.DrawTexture ( new Rect ( 121, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 121, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=180) ) {
			GUI.DrawTexture ( new Rect ( 128, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 128, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=190) ) {
			GUI.DrawTexture ( new Rect ( 135, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 135, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=200) ) {
			GUI.DrawTexture ( new Rect ( 142, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 142, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=210) ) {
			GUI.DrawTexture ( new Rect ( 149, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 149, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=220) ) {
			GUI.DrawTexture ( new Rect ( 156, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 156, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Armor>=230) ) {
			GUI.DrawTexture ( new Rect ( 163, 363, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 163, 363, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		// Accuracy has ten fixed green segments (x 51 to 114) and seven conditional ones. The
		// first conditional test is strictly greater than 50, while the rest use >= in steps of 5
		// up to 80.
		GUI.DrawTexture ( new Rect ( 51, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 58, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 65, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 72, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 79, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 86, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 93, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 100, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 107, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		GUI.DrawTexture ( new Rect ( 114, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		// Example: Accuracy 62 passes > 50, >= 55 and >= 60, giving 13 green and 4 gray. Accuracy
		// of exactly 50 leaves this segment gray.
		if ( (t.Accuracy>50) ) {
			GUI.DrawTexture ( new Rect ( 121, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 121, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Accuracy>=55) ) {
			GUI.DrawTexture ( new Rect ( 128, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 128, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Accuracy>=60) ) {
			GUI.DrawTexture ( new Rect ( 135, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 135, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Accuracy>=65) ) {
			GUI.DrawTexture ( new Rect ( 142, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 142, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Accuracy>=70) ) {
			GUI.DrawTexture ( new Rect ( 149, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 149, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Accuracy>=75) ) {
			GUI.DrawTexture ( new Rect ( 156, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 156, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Accuracy>=80) ) {
			GUI.DrawTexture ( new Rect ( 163, 402, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 163, 402, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		// The short and long range rows have no fixed segments: segment n (1 to 10) turns green
		// when the value is at least n. A value of 4 gives four green and six gray, a value of 0
		// or below is all gray, and anything above 10 looks the same as 10.
		if ( (t.ShortRange>=1) ) {
			GUI.DrawTexture ( new Rect ( 51, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 51, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=2) ) {
			GUI.DrawTexture ( new Rect ( 58, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 58, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=3) ) {
			GUI.DrawTexture ( new Rect ( 65, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 65, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=4) ) {
			GUI.DrawTexture ( new Rect ( 72, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 72, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=5) ) {
			GUI.DrawTexture ( new Rect ( 79, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 79, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=6) ) {
			GUI.DrawTexture ( new Rect ( 86, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 86, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=7) ) {
			GUI.DrawTexture ( new Rect ( 93, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 93, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=8) ) {
			GUI.DrawTexture ( new Rect ( 100, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 100, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=9) ) {
			GUI.DrawTexture ( new Rect ( 107, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 107, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.ShortRange>=10) ) {
			GUI.DrawTexture ( new Rect ( 114, 443, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 114, 443, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		// Same ten-segment rule as short range, 40 px lower.
		if ( (t.LongRange>=1) ) {
			GUI.DrawTexture ( new Rect ( 51, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 51, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=2) ) {
			GUI.DrawTexture ( new Rect ( 58, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 58, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=3) ) {
			GUI.DrawTexture ( new Rect ( 65, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 65, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=4) ) {
			GUI.DrawTexture ( new Rect ( 72, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 72, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=5) ) {
			GUI.DrawTexture ( new Rect ( 79, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 79, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=6) ) {
			GUI.DrawTexture ( new Rect ( 86, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 86, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=7) ) {
			GUI.DrawTexture ( new Rect ( 93, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 93, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=8) ) {
			GUI.DrawTexture ( new Rect ( 100, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 100, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=9) ) {
			GUI.DrawTexture ( new Rect ( 107, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 107, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.LongRange>=10) ) {
			GUI.DrawTexture ( new Rect ( 114, 483, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 114, 483, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		// Cover uses ten segments at steps of 10: segment n is green when Cover is at least 10 ×
		// n. Cover 35 shows three green, because a partial step does not light a segment.
		if ( (t.Cover>=10) ) {
			GUI.DrawTexture ( new Rect ( 51, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 51, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=20) ) {
			GUI.DrawTexture ( new Rect ( 58, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 58, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=30) ) {
			GUI.DrawTexture ( new Rect ( 65, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 65, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=40) ) {
			GUI.DrawTexture ( new Rect ( 72, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 72, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=50) ) {
			GUI.DrawTexture ( new Rect ( 79, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 79, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=60) ) {
			GUI.DrawTexture ( new Rect ( 86, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 86, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=70) ) {
			GUI.DrawTexture ( new Rect ( 93, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 93, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=80) ) {
			GUI.DrawTexture ( new Rect ( 100, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 100, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=90) ) {
			GUI.DrawTexture ( new Rect ( 107, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 107, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		if ( (t.Cover>=100) ) {
			GUI.DrawTexture ( new Rect ( 114, 523, 6, 14 ), greenBar, ScaleMode.StretchToFill, true ) ; 
		}
		else  { 
			GUI.DrawTexture ( new Rect ( 114, 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true ) ; 
		}
		// The upgrade controls respond only while the squad has points to spend. Otherwise the
		// else branch draws all six buttons in grayscale at the same rectangles.
		if ( (t.upgradePoints>0) ) {
			// showTip records whether the current stat's button is hovered, which selects the
			// highlighted texture. Each later stat block resets it to 0, so one hover does not
			// highlight the next button. fixY is assigned before every read.
			int showTip = 0 ; 
			float fixY ; 
			// A stat already at its cap skips hit-testing entirely and gets the grayscale button,
			// so clicks on it do nothing.
			if ( (t.Health<230) ) {
				// Hit-testing reads Input.mousePosition, whose origin is the bottom-left of the
				// screen. The x range of 12 to 48, both ends exclusive, matches the 36 px wide
				// button column at x 12.
				if ( (Input.mousePosition.x>12) ) {
					if ( (Input.mousePosition.x<48) ) {
						// Flips the mouse y into GUI coordinates, whose origin is the top-left:
						// with Screen.height 768 and a raw y of 434, fixY is 334, inside the
						// health band of 319 to 349. The six bands (starting at 319, 358, 397,
						// 436, 475 and 514, each 30 px tall) do not overlap, so one click can hit
						// at most one stat.
						fixY = (Screen.height-Input.mousePosition.y) ; 
						if ( (fixY>=319) && (fixY<=349) ) {
							showTip = 1 ; 
							// Tooltips move 40 px down per stat row, starting at y 150 for health.
							GUI.DrawTexture ( new Rect ( 56, 150, 269, 80 ), toolTip_Window, ScaleMode.StretchToFill, true ) ; 
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 160, 538, 164 ), "FITNESS PROGRAM " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 192, 538, 164 ), "Increase the squad member's health." ) ; 
							}
							// A purchase applies only on a left-button MouseDown event. The Layout
							// and Repaint passes for the same click fail this test, so one press
							// spends one point.
							if ( (Event.current.type == EventType.MouseDown) && (Event.current.button == 0) ) {
								// SaveOriginalXP is called before the stat and point change in
								// every purchase block.
								SaveOriginalXP (  ) ; 
								// Each purchase pairs one point spent with one step of the stat,
								// one step of that stat's undo counter, and setting undo_button.
								// Health rises by 10 per point, so Health 150 becomes 160 and
								// lights the first conditional segment. The health added since
								// undo_health was last set is 10 times its increase.
								t.upgradePoints = (t.upgradePoints-1) ; 
								t.Health = (t.Health+10) ; 
								undo_health = (undo_health+1) ; 
								undo_button = 1 ; 
							}
						}
					}
				}
				// The button is drawn after the hover test, so the highlighted texture can be
				// chosen in the same pass.
				if ( (showTip==0) ) {
					GUI.DrawTexture ( new Rect ( 12, 310, 36, 42 ), hangar_add, ScaleMode.StretchToFill, true ) ; 
				}
				else  { 
					GUI.DrawTexture ( new Rect ( 12, 310, 36, 42 ), hangar_add_over, ScaleMode.StretchToFill, true ) ; 
				}
			}
			else  { 
				GUI.DrawTexture ( new Rect ( 12, 310, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			}
			// The armor block has the same structure as health, with the band 358 to 388, +10 per
			// point and a cap of 230.
			if ( (t.Armor<230) ) {
				showTip = 0 ; 
				if ( (Input.mousePosition.x>12) ) {
					if ( (Input.mousePosition.x<48) ) {
						fixY = (Screen.height-Input.mousePosition.y) ; 
						if ( (fixY>=358) && (fixY<=388) ) {
							showTip = 1 ; 
							GUI.DrawTexture ( new Rect ( 56, 190, 269, 80 ), toolTip_Window, ScaleMode.StretchToFill, true ) ; 
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 200, 538, 164 ), "UPGRADED PERSONAL ARMOR " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 232, 538, 164 ), "Increase the squad member's armor." ) ; 
							}
							if ( (Event.current.type == EventType.MouseDown) && (Event.current.button == 0) ) {
								SaveOriginalXP (  ) ; 
								t.upgradePoints = (t.upgradePoints-1) ; 
								t.Armor = (t.Armor+10) ; 
								undo_armor = (undo_armor+1) ; 
								undo_button = 1 ; 
							}
						}
					}
				}
				if ( (showTip==0) ) {
					GUI.DrawTexture ( new Rect ( 12, 349, 36, 42 ), hangar_add, ScaleMode.StretchToFill, true ) ; 
				}
				else  { 
					GUI.DrawTexture ( new Rect ( 12, 349, 36, 42 ), hangar_add_over, ScaleMode.StretchToFill, true ) ; 
				}
			}
			else  { 
				GUI.DrawTexture ( new Rect ( 12, 349, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			}
			// Accuracy rises by 5 per point up to the cap of 80, so starting from 60 it takes four
			// points to turn the button grayscale.
			if ( (t.Accuracy<80) ) {
				showTip = 0 ; 
				if ( (Input.mousePosition.x>12) ) {
					if ( (Input.mousePosition.x<48) ) {
						fixY = (Screen.height-Input.mousePosition.y) ; 
						if ( (fixY>=397) && (fixY<=427) ) {
							showTip = 1 ; 
							GUI.DrawTexture ( new Rect ( 56, 230, 297, 80 ), toolTip_Window, ScaleMode.StretchToFill, true ) ; 
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 240, 538, 164 ), "FIRING RANGE TRAINING " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 272, 538, 164 ), "Increases the squad members' accuracy." ) ; 
							}
							if ( (Event.current.type == EventType.MouseDown) && (Event.current.button == 0) ) {
								SaveOriginalXP (  ) ; 
								t.upgradePoints = (t.upgradePoints-1) ; 
								t.Accuracy = (t.Accuracy+5) ; 
								undo_accuracy = (undo_accuracy+1) ; 
								undo_button = 1 ; 
							}
						}
					}
				}
				if ( (showTip==0) ) {
					GUI.DrawTexture ( new Rect ( 12, 388, 36, 42 ), hangar_add, ScaleMode.StretchToFill, true ) ; 
				}
				else  { 
					GUI.DrawTexture ( new Rect ( 12, 388, 36, 42 ), hangar_add_over, ScaleMode.StretchToFill, true ) ; 
				}
			}
			else  { 
				GUI.DrawTexture ( new Rect ( 12, 388, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			}
			// Short range rises by 1 per point until it reaches 10, so each purchase lights one
			// more segment of its bar.
			if ( (t.ShortRange<10) ) {
				showTip = 0 ; 
				if ( (Input.mousePosition.x>12) ) {
					if ( (Input.mousePosition.x<48) ) {
						fixY = (Screen.height-Input.mousePosition.y) ; 
						if ( (fixY>=436) && (fixY<=466) ) {
							showTip = 1 ; 
							// This tooltip is 100 px tall to hold the three-line description below
							// its title.
							GUI.DrawTexture ( new Rect ( 56, 270, 269, 100 ), toolTip_Window, ScaleMode.StretchToFill, true ) ; 
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 280, 538, 164 ), "CLOSE COMBAT TRAINING " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 312, 538, 164 ), "Increases the squad's proficiency " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 324, 538, 164 ), "with short range weapons, dealing " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 336, 538, 164 ), "extra damage." ) ; 
							}
							if ( (Event.current.type == EventType.MouseDown) && (Event.current.button == 0) ) {
								SaveOriginalXP (  ) ; 
								t.upgradePoints = (t.upgradePoints-1) ; 
								t.ShortRange = (t.ShortRange+1) ; 
								undo_short_range_bonus = (undo_short_range_bonus+1) ; 
								undo_button = 1 ; 
							}
						}
					}
				}
				if ( (showTip==0) ) {
					GUI.DrawTexture ( new Rect ( 12, 428, 36, 42 ), hangar_add, ScaleMode.StretchToFill, true ) ; 
				}
				else  { 
					GUI.DrawTexture ( new Rect ( 12, 428, 36, 42 ), hangar_add_over, ScaleMode.StretchToFill, true ) ; 
				}
			}
			else  { 
				GUI.DrawTexture ( new Rect ( 12, 428, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			}
			// Long range mirrors short range, using the band 475 to 505.
			if ( (t.LongRange<10) ) {
				showTip = 0 ; 
				if ( (Input.mousePosition.x>12) ) {
					if ( (Input.mousePosition.x<48) ) {
						fixY = (Screen.height-Input.mousePosition.y) ; 
						if ( (fixY>=475) && (fixY<=505) ) {
							showTip = 1 ; 
							GUI.DrawTexture ( new Rect ( 56, 310, 269, 100 ), toolTip_Window, ScaleMode.StretchToFill, true ) ; 
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 320, 538, 164 ), "SHARPSHOOTER TRAINING " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 352, 538, 164 ), "Increases the squad's proficiency " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 364, 538, 164 ), "with long range weapons, dealing " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 376, 538, 164 ), "extra damage." ) ; 
							}
							if ( (Event.current.type == EventType.MouseDown) && (Event.current.button == 0) ) {
								SaveOriginalXP (  ) ; 
								t.upgradePoints = (t.upgradePoints-1) ; 
								t.LongRange = (t.LongRange+1) ; 
								undo_long_range_bonus = (undo_long_range_bonus+1) ; 
								undo_button = 1 ; 
							}
						}
					}
				}
				if ( (showTip==0) ) {
					GUI.DrawTexture ( new Rect ( 12, 469, 36, 42 ), hangar_add, ScaleMode.StretchToFill, true ) ; 
				}
				else  { 
					GUI.DrawTexture ( new Rect ( 12, 469, 36, 42 ), hangar_add_over, ScaleMode.StretchToFill, true ) ; 
				}
			}
			else  { 
				GUI.DrawTexture ( new Rect ( 12, 469, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			}
			// Cover rises by 10 per point until 100, matching the step of its ten-segment bar.
			if ( (t.Cover<100) ) {
				showTip = 0 ; 
				if ( (Input.mousePosition.x>12) ) {
					if ( (Input.mousePosition.x<48) ) {
						fixY = (Screen.height-Input.mousePosition.y) ; 
						if ( (fixY>=514) && (fixY<=544) ) {
							showTip = 1 ; 
							GUI.DrawTexture ( new Rect ( 56, 350, 250, 87 ), toolTip_Window, ScaleMode.StretchToFill, true ) ; 
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 360, 538, 164 ), "COVER TACTICS" ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 392, 538, 164 ), "Increases the squad's protection " ) ; 
							}
							if ( (LANG == 0) ) {
								GUI.Label ( new Rect ( 73, 404, 538, 164 ), "when in cover." ) ; 
							}
							if ( (Event.current.type == EventType.MouseDown) && (Event.current.button == 0) ) {
								SaveOriginalXP (  ) ; 
								t.upgradePoints = (t.upgradePoints-1) ; 
								t.Cover = (t.Cover+10) ; 
								undo_cover_bonus = (undo_cover_bonus+1) ; 
								undo_button = 1 ; 
							}
						}
					}
				}
				if ( (showTip==0) ) {
					GUI.DrawTexture ( new Rect ( 12, 509, 36, 42 ), hangar_add, ScaleMode.StretchToFill, true ) ; 
				}
				else  { 
					GUI.DrawTexture ( new Rect ( 12, 509, 36, 42 ), hangar_add_over, ScaleMode.StretchToFill, true ) ; 
				}
			}
			else  { 
				GUI.DrawTexture ( new Rect ( 12, 509, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			}
			// Makes the available-points label blink. Each call adds a tenth of Time.deltaTime,
			// and visibility flips whenever the sum reaches 0.1. At 60 fps (deltaTime about
			// 0.0167) each call adds about 0.00167, so sixty calls make one toggle. The sum grows
			// per call rather than per frame, so the blink period depends on how often this method
			// is called.
			time_to_Flash = (time_to_Flash+( ( 0.1f* Time.deltaTime ))) ; 
			if ( (time_to_Flash>=0.1f) ) {
				// Resetting to 0 instead of subtracting 0.1 discards any overshoot past 0.1.
				time_to_Flash = 0 ; 
				if ( (showPoints==0) ) {
					showPoints = 1 ; 
				}
				else  { 
					showPoints = 0 ; 
				}
			}
			// The points label uses the larger font. The font is then restored to aFont12, so
			// later GUI code in the pass keeps the small font.
			GUI.skin.font = aFont16 ; 
			if ( (showPoints==1) ) {
				if ( (LANG == 0) ) {
					GUI.Label ( new Rect ( 22, 696, 538, 164 ), ( "Available Points : " + (t.upgradePoints).ToString (  ) ) ) ; 
				}
			}
			GUI.skin.font = aFont12 ; 
		}
		else  { 
			// With no points, all six add buttons are drawn in grayscale and no hit-testing runs,
			// so no stat can change on this branch.
			GUI.DrawTexture ( new Rect ( 12, 310, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			GUI.DrawTexture ( new Rect ( 12, 349, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			GUI.DrawTexture ( new Rect ( 12, 388, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			GUI.DrawTexture ( new Rect ( 12, 428, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			GUI.DrawTexture ( new Rect ( 12, 469, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
			GUI.DrawTexture ( new Rect ( 12, 509, 36, 42 ), hangar_add_BW, ScaleMode.StretchToFill, true ) ; 
		}
	}

}
