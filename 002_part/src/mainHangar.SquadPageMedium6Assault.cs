/*
 * Draws the medium assault squad page of the hangar with Unity's immediate-mode GUI, and lets the
 * player spend the squad's upgrade points on its stats. The squad is the tsquad component on
 * mySquadPrefabs[activeSquad_id]. Its fields are read for the labels and bar segments, and are
 * changed directly when an upgrade button is clicked in the same pass. Each click also raises a
 * per-stat undo counter and sets undo_button, and SaveOriginalXP runs before the change. The
 * fields time_to_Flash and showPoints persist between calls and make the available-points label
 * blink. Text is drawn only when LANG is 0.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Uses GUI.DrawTexture, GUI.Label and Event.current, so it must run inside Unity's GUI pass.
/// Drawing and click handling happen in the same call, and later draws appear on top of earlier
/// ones.
/// </summary>
public virtual void Render_Medium_6Assault() {

	// The equipment panel is drawn first, so the weapon card and labels below appear over it where
	// they overlap.
	ShowEquipment_MediumTactical();

	// The card's x is Screen.width - 152 and its width is 152, so its right edge stays flush with
	// the screen's right edge at any resolution.
	GUI.DrawTexture(new Rect (Screen.width - 152 , 187, 152, 100 ), weaponConfig, ScaleMode.StretchToFill,true );
	// -111 - 24 + 24 works out to Screen.width - 111, so the icon sits 111 pixels in from the
	// right edge, inside the card drawn above.
	GUI.DrawTexture(new Rect ( Screen.width - 111 - 24 + 24, 208, 77 ,  22 ), mp20_icon, ScaleMode.StretchToFill,true );

	setTitleColor();
	// The weapon name is drawn for every LANG value, but the damage line below it only for LANG 0.
	GUI.Label(new Rect ( Screen.width - 138 - 2, 240, 208, 164 ), "Autorifle" );
	setWhite();
	// Without braces, this condition guards only the next label.
	if ( LANG == 0 )
	GUI.Label(new Rect ( Screen.width - 138 - 2, 255, 208, 164 ), "Damage : 12/26" );

	setTitleColor();
	GUI.Label(new Rect ( Screen.width - 138 , 211, 208, 164 ), "6x" );
	// aFont16 stays the skin font for the squad header labels until it is switched back to aFont12
	// before Tactical_Info.
	GUI.skin.font = aFont16;

	// The prefab at activeSquad_id must carry a tsquad component. If it does not, the "as" cast
	// gives null and reading Name on the next line throws. The same variable is read and changed
	// by the rest of the method.
	tsquad tsquad = mySquadPrefabs[ activeSquad_id ].GetComponent (typeof(tsquad)) as tsquad;
	string squadname = tsquad.Name ;
	setWhite();

	// Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 and
	// numSquads_id 3 show "Infantry Squads: 1/4".
	int actsq = activeSquad_id + 1 ;
	int opersq = numSquads_id + 1 ;
	if ( LANG == 0 )
	GUI.Label(new Rect ( 17, 234, 408, 164 ), "Infantry Squads: "+actsq+"/"+opersq );


	setTitleColor();
	if ( LANG == 0 )
	GUI.Label(new Rect (15, 259, 208, 164 ), "CAPTAIN "+squadname );

	if ( LANG == 0 )
	GUI.Label(new Rect (15, 289, 208, 164 ), "TACTICAL SQUAD" );



	// The smaller font is set before Tactical_Info, so that call and the stat labels below draw in
	// aFont12.
	GUI.skin.font = aFont12;
	Tactical_Info();

	setTitleColor();
	// These braces cover both the white value labels and the captions, so for any LANG other than
	// 0 no stat numbers are shown. The bars and buttons are still drawn.
	if ( LANG == 0 ) {
	GUI.Label(new Rect ( 174,321, 208, 164 ), "Health" );
	GUI.Label(new Rect ( 174,359, 208, 164 ), "Armor" );
	GUI.Label(new Rect ( 174,398, 208, 164 ), "Accuracy" );

	GUI.Label(new Rect ( 142,436, 118, 164 ), "Short Range" );
	GUI.Label(new Rect ( 163,450, 118, 164 ), "Bonus" );

	GUI.Label(new Rect ( 142,477, 118, 164 ), "Long Range" );
	GUI.Label(new Rect ( 163,491, 118, 164 ), "Bonus" );

	GUI.Label(new Rect ( 140,521, 118, 164 ), "Cover Bonus" );

	GUI.Label(new Rect ( 18 ,563, 208, 164 ), "Experience : " );
	GUI.Label(new Rect ( 18 ,591, 208, 164 ), "Total Kills : " );
	GUI.Label(new Rect ( 18 ,619, 208, 164 ), "Number Missions : " );
	GUI.Label(new Rect ( 18 ,647, 208, 164 ), "Command Points : " );


	setWhite();
	// Each value is shown against a fixed maximum: 230 for health and armor, 80 for accuracy, 10
	// for each range bonus and 100 for cover. These match the last bar thresholds and the caps
	// that turn the upgrade buttons gray.
	GUI.Label(new Rect ( 80 ,373, 208, 164 ), tsquad.Armor.ToString() + "/230" );
	GUI.Label(new Rect (  80 , 333, 208, 164 ), tsquad.Health.ToString() + "/230" );
	GUI.Label(new Rect (  87 ,412, 208, 164 ), tsquad.Accuracy.ToString() + "/80" );
	GUI.Label(new Rect (  68 ,453, 208, 164 ), tsquad.ShortRange.ToString() + "/10" );
	GUI.Label(new Rect (  68 ,494, 208, 164 ), tsquad.LongRange.ToString() + "/10" );
	GUI.Label(new Rect (  63 ,535, 208, 164 ), tsquad.Cover.ToString()  + "/100");
	}

// Experience is shown against the next step of 1000, 2000, 4000, 8000 or 12000. For example, 2500
// shows "2500/4000", and 12000 or more shows the bare number. This chain sits outside the LANG
// block, so it is always drawn.
if ( tsquad.Experience < 1000 )
	GUI.Label(new Rect (  107 ,563, 208, 164 ), tsquad.Experience.ToString() + "/1000" );
else if ( tsquad.Experience >= 1000 && tsquad.Experience < 2000 )
	GUI.Label(new Rect (  107 ,563, 208, 164 ), tsquad.Experience.ToString() + "/2000" );
else if ( tsquad.Experience >= 2000 && tsquad.Experience < 4000 )
	GUI.Label(new Rect (  107 ,563, 208, 164 ), tsquad.Experience.ToString() + "/4000" );
else if ( tsquad.Experience >= 4000 && tsquad.Experience < 8000 )
	GUI.Label(new Rect (  107 ,563, 208, 164 ), tsquad.Experience.ToString() + "/8000" );
else if ( tsquad.Experience >= 8000 && tsquad.Experience < 12000 )
	GUI.Label(new Rect (  107 ,563, 208, 164 ), tsquad.Experience.ToString() + "/12000" );
else GUI.Label(new Rect (  107 ,563, 208, 164 ), tsquad.Experience.ToString() );



	// Kills, missions and usePrice fill the rows captioned Total Kills, Number Missions and
	// Command Points, in that order.
	GUI.Label(new Rect (  97 ,591, 208, 164 ), tsquad.TotalKills.ToString()  );
	GUI.Label(new Rect (  141 ,619, 208, 164 ), tsquad.NumberMissions.ToString()  );
	// usePrice is the value printed beside the "Command Points" caption.
	GUI.Label(new Rect (  151 ,647, 208, 164 ), tsquad.usePrice.ToString()  );

	// The health bar has 17 segments, each 6 wide with a 1 pixel gap, so the x positions step by 7
	// from 51 to 163. The first nine are green whatever the health value.
	GUI.DrawTexture(new Rect (  51 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  58 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  65 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  72 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  79 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  86 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  93 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  100 , 324, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	GUI.DrawTexture(new Rect (  107 , 324, 6, 14), greenBar, ScaleMode.StretchToFill, true );


	// The last eight segments turn green at 160, 170 and so on up to 230. For example, Health 185
	// lights 114, 121 and 128, and leaves 135 to 163 gray.
	if ( tsquad.Health >= 160 )
	GUI.DrawTexture(new Rect (  114 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  114 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Health >= 170 )
	GUI.DrawTexture(new Rect (  121 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  121 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Health >= 180 )
	GUI.DrawTexture(new Rect (  128 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  128 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Health >= 190 )
	GUI.DrawTexture(new Rect (  135 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  135 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Health >= 200 )
	GUI.DrawTexture(new Rect (  142 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  142 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );


	if ( tsquad.Health >= 210 )
	GUI.DrawTexture(new Rect (  149 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  149 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Health >= 220 )
	GUI.DrawTexture(new Rect (  156 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  156 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Health >= 230 )
	GUI.DrawTexture(new Rect (  163 , 324, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  163 , 324, 6, 14), grayBar, ScaleMode.StretchToFill,true );




	// The armor bar uses the same 17 segments at y 363, with nine fixed green segments and the
	// same 160 to 230 thresholds as health.
	GUI.DrawTexture(new Rect (  51 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  58 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  65 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  72 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  79 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  86 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  93 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  100 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  107 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );


	// Armor 230 lights every segment. Anything below 160 shows only the nine fixed ones.
	if ( tsquad.Armor >= 160 )
	GUI.DrawTexture(new Rect (  114 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  114 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Armor >= 170 )
	GUI.DrawTexture(new Rect (  121 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  121 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Armor >= 180 )
	GUI.DrawTexture(new Rect (  128 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  128 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Armor >= 190 )
	GUI.DrawTexture(new Rect (  135 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  135 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Armor >= 200 )
	GUI.DrawTexture(new Rect (  142 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  142 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );


	if ( tsquad.Armor >= 210 )
	GUI.DrawTexture(new Rect (  149 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  149 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Armor >= 220 )
	GUI.DrawTexture(new Rect (  156 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  156 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Armor >= 230 )
	GUI.DrawTexture(new Rect (  163 , 363, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  163 , 363, 6, 14), grayBar, ScaleMode.StretchToFill,true );


	// The accuracy bar has ten fixed green segments, from x 51 to 114, and seven conditional ones.
	GUI.DrawTexture(new Rect (  51 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  58 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  65 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  72 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  79 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  86 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  93 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  100 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	GUI.DrawTexture(new Rect (  107 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );

	GUI.DrawTexture(new Rect (  114 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );

	// This first conditional segment needs accuracy strictly above 50, while the rest use at least
	// 55, 60 and so on up to 80. For example, Accuracy 65 lights 121, 128, 135 and 142, and leaves
	// 149 to 163 gray.
	if ( tsquad.Accuracy > 50 )
	GUI.DrawTexture(new Rect (  121 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  121 , 402, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Accuracy >= 55 )
	GUI.DrawTexture(new Rect (  128 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  128 , 402, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Accuracy >= 60 )
	GUI.DrawTexture(new Rect (  135 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  135 , 402, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Accuracy >= 65 )
	GUI.DrawTexture(new Rect (  142 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  142 , 402, 6, 14), grayBar, ScaleMode.StretchToFill,true );


	if ( tsquad.Accuracy >= 70 )
	GUI.DrawTexture(new Rect (  149 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  149 , 402, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Accuracy >= 75 )
	GUI.DrawTexture(new Rect (  156 , 402, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  156 , 402, 6, 14), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Accuracy >= 80 )
	GUI.DrawTexture(new Rect (  163 , 402, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  163 , 402, 6, 14), grayBar, ScaleMode.StretchToFill, true );



	// The short range bar has ten segments from x 51 to 114, and segment n is green once
	// ShortRange is at least n. For example, ShortRange 3 shows three green and seven gray. A
	// value of 0 or below shows all gray.
	if ( tsquad.ShortRange >= 1 )
	GUI.DrawTexture(new Rect (  51 , 443, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  51 , 443, 6, 14), grayBar, ScaleMode.StretchToFill, true );

	if ( tsquad.ShortRange >= 2 )
	GUI.DrawTexture(new Rect (  58 , 443, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  58 , 443, 6, 14), grayBar, ScaleMode.StretchToFill, true );

	if ( tsquad.ShortRange >= 3 )
	GUI.DrawTexture(new Rect (  65 , 443, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  65 , 443, 6, 14), grayBar, ScaleMode.StretchToFill, true );

	if ( tsquad.ShortRange >= 4 )
	GUI.DrawTexture(new Rect (  72 , 443, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  72 , 443, 6, 14), grayBar, ScaleMode.StretchToFill , true);

	if ( tsquad.ShortRange >= 5 )
	GUI.DrawTexture(new Rect (  79 , 443, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  79 , 443, 6, 14), grayBar, ScaleMode.StretchToFill, true );

	if ( tsquad.ShortRange >= 6 )
	GUI.DrawTexture(new Rect (  86 , 443, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  86 , 443, 6, 14), grayBar, ScaleMode.StretchToFill, true );

	if ( tsquad.ShortRange >= 7 )
	GUI.DrawTexture(new Rect (  93 , 443, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  93 , 443, 6, 14), grayBar, ScaleMode.StretchToFill , true);

	if ( tsquad.ShortRange >= 8 )
	GUI.DrawTexture(new Rect (  100 , 443, 6, 14), greenBar, ScaleMode.StretchToFill, true );
	else GUI.DrawTexture(new Rect (  100 , 443, 6, 14), grayBar, ScaleMode.StretchToFill, true );

	if ( tsquad.ShortRange >= 9 )
	GUI.DrawTexture(new Rect (  107 , 443, 6, 14), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  107 , 443, 6, 14), grayBar, ScaleMode.StretchToFill ,true);

	if ( tsquad.ShortRange >= 10 )
	GUI.DrawTexture(new Rect (  114 , 443, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  114 , 443, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);





	// The long range bar at y 483 follows the same rule as short range, one segment per point up
	// to 10.
	if ( tsquad.LongRange >= 1 )
	GUI.DrawTexture(new Rect (  51 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  51 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 2 )
	GUI.DrawTexture(new Rect (  58 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  58 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 3 )
	GUI.DrawTexture(new Rect (  65 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  65 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 4 )
	GUI.DrawTexture(new Rect (  72 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  72 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 5 )
	GUI.DrawTexture(new Rect (  79 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  79 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 6 )
	GUI.DrawTexture(new Rect (  86 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  86 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 7 )
	GUI.DrawTexture(new Rect (  93 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  93 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 8 )
	GUI.DrawTexture(new Rect (  100 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  100 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.LongRange >= 9 )
	GUI.DrawTexture(new Rect (  107 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  107 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);

	if ( tsquad.LongRange >= 10 )
	GUI.DrawTexture(new Rect (  114 , 483, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  114 , 483, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);


	// Cover lights one segment per 10 points. For example, Cover 45 lights the first four and
	// Cover 100 lights all ten.
	if ( tsquad.Cover >= 10 )
	GUI.DrawTexture(new Rect (  51 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  51 , 523, 6, 14), grayBar, ScaleMode.StretchToFill ,true);

	if ( tsquad.Cover >= 20 )
	GUI.DrawTexture(new Rect (  58 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  58 , 523, 6, 14), grayBar, ScaleMode.StretchToFill ,true);


	if ( tsquad.Cover >= 30 )
	GUI.DrawTexture(new Rect (  65 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  65 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);



	if ( tsquad.Cover >= 40 )
	GUI.DrawTexture(new Rect (  72 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  72 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);

	if ( tsquad.Cover >= 50 )
	GUI.DrawTexture(new Rect (  79 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  79 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill ,true);



	if ( tsquad.Cover >= 60 )
	GUI.DrawTexture(new Rect (  86 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  86 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill, true );


	if ( tsquad.Cover >= 70 )
	GUI.DrawTexture(new Rect (  93 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  93 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Cover >= 80 )
	GUI.DrawTexture(new Rect (  100 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  100 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill,true );


	if ( tsquad.Cover >= 90 )
	GUI.DrawTexture(new Rect (  107 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  107 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill,true );

	if ( tsquad.Cover >= 100 )
	GUI.DrawTexture(new Rect (  114 , 523, 6, 14 ), greenBar, ScaleMode.StretchToFill,true );
	else GUI.DrawTexture(new Rect (  114 , 523, 6, 14 ), grayBar, ScaleMode.StretchToFill,true );




	// Buttons respond only while the squad has points to spend. Otherwise the else branch at the
	// end draws all six buttons gray and skips the flashing points label.
	if ( tsquad.upgradePoints > 0 ) {
	// intoElement records whether the mouse is over the button being handled. It picks the normal
	// or hover texture, and it is reset to 0 before each later button.
	int intoElement = 0;
	float otssd;

		// The health button works only while Health is below its 230 cap. At or above the cap, the
		// gray button is drawn and clicks are ignored.
		if ( tsquad.Health < 230 ) {
			// The x test matches the button rect, which is 36 wide starting at x 12.
			// Input.mousePosition is in screen pixels, the same space as these unscaled GUI rects.
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 ) {


			// Input.mousePosition has its origin at the bottom left and GUI rects at the top left,
			// so subtracting y from Screen.height flips it. For example, mouse y 400 on a 720 high
			// screen gives 320, which is inside the 319 to 349 health band.
			otssd =  Screen.height-Input.mousePosition.y ;
			if ( otssd >= 319 && otssd <= 349 ) {
				 intoElement =1;
				// The tooltip is drawn only while hovering, and because it comes after the bars it
				// draws over them.
				GUI.DrawTexture(new Rect (  56, 150 , 269, 80 ), toolTip_Window);
				if ( LANG == 0 ) {
				GUI.Label(new Rect ( 73, 160 , 538, 164 ), "FITNESS PROGRAM ");
				GUI.Label(new Rect ( 73, 192 , 538, 164 ), "Increase the squad member's health." );
				}
				// Only a left mouse button press counts. Each press spends one point and adds 10
				// health.
				if ( Event.current.type == EventType.MouseDown && Event.current.button == 0  ) {
					// SaveOriginalXP runs before the point and the stat change on every click, not
					// only the first.
					SaveOriginalXP();
					tsquad.upgradePoints -= 1 ;
					tsquad.Health += 10 ;
					// undo_health counts clicks, not health, so reversing N steps means taking
					// back 10 × N health and returning N points. undo_button = 1 marks that there
					// is something to undo.
					undo_health += 1 ;
					undo_button =1;
				}
			}
			}

		// The texture is chosen after the hover test, so the button shows its hover image in the
		// same pass the mouse reaches it.
		if ( intoElement == 0 )	GUI.DrawTexture(new Rect (  12 , 310 , 36, 42 ), hangar_add ,ScaleMode.StretchToFill, true );
		else GUI.DrawTexture(new Rect (  12 , 310 , 36, 42 ), hangar_add_over ,ScaleMode.StretchToFill , true);

		} else GUI.DrawTexture(new Rect (  12 , 310 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );


	// The armor button follows the health pattern with the band 358 to 388, the cap 230 and +10
	// per point. Its tooltip is placed 40 pixels lower.
	if ( tsquad.Armor < 230 ) {
		intoElement =0;
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 ) {
			otssd =  Screen.height-Input.mousePosition.y ;
			if ( otssd >= 358 && otssd <= 388 ) {
				 intoElement =1;

				GUI.DrawTexture(new Rect (  56, 190 , 269, 80 ), toolTip_Window);
				if ( LANG == 0 ) {
				GUI.Label(new Rect ( 73, 200 , 538, 164 ), "UPGRADED PERSONAL ARMOR ");
				GUI.Label(new Rect ( 73, 232 , 538, 164 ), "Increase the squad member's armor." );
				}
				// A left click spends one point, adds 10 armor and counts one undo_armor step.
				if ( Event.current.type == EventType.MouseDown && Event.current.button == 0  ) {
					SaveOriginalXP();
					tsquad.upgradePoints -= 1 ;
					tsquad.Armor += 10 ;
					undo_armor += 1 ;
					undo_button =1;
				}
			}
			}

		// The normal or hover armor button is drawn at y 349, the same spot where the gray version
		// appears when armor is capped or no points remain.
		if ( intoElement == 0 )	GUI.DrawTexture(new Rect (  12 , 349 , 36, 42 ), hangar_add ,ScaleMode.StretchToFill, true );
		else GUI.DrawTexture(new Rect (  12 , 349 , 36, 42 ), hangar_add_over ,ScaleMode.StretchToFill , true);

		} else GUI.DrawTexture(new Rect (  12 , 349 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );




	// The accuracy button uses the band 397 to 427 and stays active below 80. Each point adds 5
	// accuracy, so the cap is reached in 5-point steps.
	if ( tsquad.Accuracy < 80 ) {
		intoElement =0;
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 ) {
			otssd =  Screen.height-Input.mousePosition.y ;
			if ( otssd >= 397 && otssd <= 427 ) {
				intoElement =1;
				GUI.DrawTexture(new Rect (  56, 230 , 297, 80 ), toolTip_Window);
				if ( LANG == 0 ) {
				GUI.Label(new Rect ( 73, 240 , 538, 164 ), "FIRING RANGE TRAINING ");
				GUI.Label(new Rect ( 73, 272 , 538, 164 ), "Increases the squad members' accuracy." );
				}
					// A left click spends one point, adds 5 accuracy and counts one undo_accuracy
					// step.
					if ( Event.current.type == EventType.MouseDown && Event.current.button == 0  ) {
						SaveOriginalXP();
						tsquad.upgradePoints -= 1 ;
						tsquad.Accuracy += 5 ;
						undo_accuracy += 1 ;
						undo_button =1;
					}
			}
			}

		if ( intoElement == 0 )	GUI.DrawTexture(new Rect (  12 , 388 , 36, 42 ), hangar_add ,ScaleMode.StretchToFill, true );
		else GUI.DrawTexture(new Rect (  12 , 388 , 36, 42 ), hangar_add_over ,ScaleMode.StretchToFill , true);

		} else GUI.DrawTexture(new Rect (  12 , 388 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );



	// The short range button uses the band 436 to 466 and stays active below 10. Each point adds
	// 1, matching one bar segment.
	if ( tsquad.ShortRange < 10 ) {
		intoElement =0;
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 ) {
			otssd =  Screen.height-Input.mousePosition.y ;
			if ( otssd >= 436 && otssd <= 466 ) {
				intoElement =1;
				// This tooltip is 100 high instead of 80 because its description takes three
				// lines.
				GUI.DrawTexture(new Rect (  56, 270, 269, 100 ), toolTip_Window);
				if ( LANG == 0 ) {
				GUI.Label(new Rect ( 73, 280, 538, 164 ), "CLOSE COMBAT TRAINING ");
				GUI.Label(new Rect ( 73, 312 , 538, 164 ), "Increases the squad's proficiency ");
				GUI.Label(new Rect ( 73, 324 , 538, 164 ), "with short range weapons, dealing ");
				GUI.Label(new Rect ( 73, 336 , 538, 164 ), "extra damage."  );
				}
					// A left click spends one point, adds 1 to ShortRange and counts one
					// undo_short_range_bonus step.
					if ( Event.current.type == EventType.MouseDown && Event.current.button == 0  ) {
						SaveOriginalXP();
						tsquad.upgradePoints -= 1 ;
						tsquad.ShortRange += 1 ;
						undo_short_range_bonus += 1 ;
						undo_button =1;
					}
			}
			}

		if ( intoElement == 0 )	GUI.DrawTexture(new Rect (  12 , 428 , 36, 42 ), hangar_add ,ScaleMode.StretchToFill, true );
		else GUI.DrawTexture(new Rect (  12 , 428 , 36, 42 ), hangar_add_over ,ScaleMode.StretchToFill , true);

		} else GUI.DrawTexture(new Rect (  12 , 428 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );



	// The long range button uses the band 475 to 505, the same cap of 10 and the same +1 per point
	// as short range.
	if ( tsquad.LongRange < 10 ) {
		intoElement =0;
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 ) {
			otssd =  Screen.height-Input.mousePosition.y ;
			if ( otssd >= 475 && otssd <= 505 ) {
				intoElement =1;
				GUI.DrawTexture(new Rect (  56, 310, 269, 100 ), toolTip_Window);
				if ( LANG == 0 ) {
				GUI.Label(new Rect ( 73, 320, 538, 164 ), "SHARPSHOOTER TRAINING ");
				GUI.Label(new Rect ( 73, 352 , 538, 164 ), "Increases the squad's proficiency ");
				GUI.Label(new Rect ( 73, 364 , 538, 164 ), "with long range weapons, dealing ");
				GUI.Label(new Rect ( 73, 376 , 538, 164 ), "extra damage."  );
				}
					// A left click spends one point, adds 1 to LongRange and counts one
					// undo_long_range_bonus step.
					if ( Event.current.type == EventType.MouseDown && Event.current.button == 0  ) {
						SaveOriginalXP();
						tsquad.upgradePoints -= 1 ;
						tsquad.LongRange += 1 ;
						undo_long_range_bonus += 1 ;
						undo_button =1;
					}
			}
			}

		if ( intoElement == 0 )	GUI.DrawTexture(new Rect (  12 , 469 , 36, 42 ), hangar_add ,ScaleMode.StretchToFill, true );
		else GUI.DrawTexture(new Rect (  12 , 469 , 36, 42 ), hangar_add_over ,ScaleMode.StretchToFill , true);

		} else GUI.DrawTexture(new Rect (  12 , 469 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );



	// The cover button uses the band 514 to 544 and stays active below 100. Each point adds 10, so
	// one click lights one more cover segment.
	if ( tsquad.Cover < 100 ) {
		intoElement =0;
			if ( Input.mousePosition.x > 12 && Input.mousePosition.x < 48 ) {
			otssd =  Screen.height-Input.mousePosition.y ;
			if ( otssd >= 514 && otssd <= 544 ) {
				 intoElement =1;
				GUI.DrawTexture(new Rect (  56, 350, 250, 87 ), toolTip_Window);
				if ( LANG == 0 ) {
				GUI.Label(new Rect ( 73, 360, 538, 164 ), "COVER TACTICS");
				GUI.Label(new Rect ( 73, 392 , 538, 164 ), "Increases the squad's protection ");
				GUI.Label(new Rect ( 73, 404 , 538, 164 ), "when in cover."  );
				}
					// A left click spends one point, adds 10 cover and counts one undo_cover_bonus
					// step.
					if ( Event.current.type == EventType.MouseDown && Event.current.button == 0  ) {
						SaveOriginalXP();
						tsquad.upgradePoints -= 1 ;
						tsquad.Cover += 10 ;
						undo_cover_bonus += 1 ;
						undo_button =1;
					}
			}
			}

		if ( intoElement == 0 )	GUI.DrawTexture(new Rect (  12 , 509 , 36, 42 ), hangar_add ,ScaleMode.StretchToFill, true );
		else GUI.DrawTexture(new Rect (  12 , 509 , 36, 42 ), hangar_add_over ,ScaleMode.StretchToFill , true);

		} else GUI.DrawTexture(new Rect (  12 , 509 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );



	// time_to_Flash grows by a tenth of the frame time on each call, so it reaches 0.1 once the
	// summed deltaTime hits 1. That is one second if the method runs once per frame, and sooner if
	// several GUI events call it in the same frame.
	time_to_Flash += 0.1f*Time.deltaTime;
	if ( time_to_Flash >= 0.1f ) {
		time_to_Flash =0;
		// showPoints toggles between 0 and 1, so the label below appears and disappears at each
		// period. Any other starting value becomes 0 on the first toggle.
		if ( showPoints == 0 ) showPoints=1;else showPoints=0;

	}
	// The points label is drawn in the larger font, then the font is set back to aFont12 for
	// whatever draws after this method.
	GUI.skin.font = aFont16;
	// Both conditions must hold: the label shows only on the visible half of the blink and only
	// for LANG 0.
	if ( showPoints == 1 )
	if ( LANG == 0 ) GUI.Label(new Rect ( 22,696, 538, 164 ), "Available Points : "+ tsquad.upgradePoints.ToString());
	GUI.skin.font = aFont12;




	} else {

		// With no points, all six buttons are drawn gray at the same rects the active buttons use,
		// and there is no hover, tooltip or click handling.
		GUI.DrawTexture(new Rect (  12 , 310 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );
		GUI.DrawTexture(new Rect (  12 , 349 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );
		GUI.DrawTexture(new Rect (  12 , 388 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );
		GUI.DrawTexture(new Rect (  12 , 428 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );
		GUI.DrawTexture(new Rect (  12 , 469 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );
		GUI.DrawTexture(new Rect (  12 , 509 , 36, 42 ), hangar_add_BW ,ScaleMode.StretchToFill, true );


	}

}

}
