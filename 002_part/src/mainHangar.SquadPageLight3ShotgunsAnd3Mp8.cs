/*
 * Draws one page of the hangar screen with Unity's immediate-mode GUI: two weapon panels, the
 * active squad's name and stats as labels and segmented bars, and a column of upgrade buttons.
 * Render_3Shotguns_3MP8 reads the tsquad component of the squad prefab at activeSquad_id and
 * paints everything from its fields, so it must be called from a GUI pass each time the page is to
 * appear. When the squad has upgradePoints, hovering a button shows a tooltip, and a left click
 * spends one point, raises one stat and bumps a matching undo counter in the shared hangar state.
 * Most English text appears only when LANG is 0, and a points label blinks using a timer field
 * kept across calls.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Drawing and input handling happen in one pass and nothing is cached. Every call re-reads the
	/// squad and redraws from its current values, and a click handled here changes the squad in
	/// place, so the next call already shows the raised stat. Later textures are painted over
	/// earlier ones, so the tooltip windows drawn in the upgrade section sit on top of the stat
	/// bars they overlap.
	/// </summary>
	public virtual void Render_3Shotguns_3MP8(){

			// Runs before anything else on this page, so whatever it paints sits beneath the
			// textures and labels drawn below.
			ShowEquipment_LightAssault();

			//3 MP8 Weapons
			GUI.DrawTexture(new Rect(Screen.width-152,187, 152  , 100 ), weaponConfig, ScaleMode.StretchToFill);
			// Both weapon boxes are anchored to the right edge, with x as Screen.width minus an
			// offset. On a 1280-wide screen the frame above starts at 1128 and this icon at 1169.
			GUI.DrawTexture(new Rect(Screen.width-111,208, 58  , 21 ), mp8_icon,ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width-152,313, 152  , 100 ), weaponConfig, ScaleMode.StretchToFill);
			// The shotgun icon is wider (76 against 58) and starts 7 pixels further left, at
			// Screen.width-111-4-3 = Screen.width-118, in the second frame at y 313.
			GUI.DrawTexture(new Rect(Screen.width-111-4-3,338, 76  , 21 ), Shotgun_icon,ScaleMode.StretchToFill);

			setTitleColor();
			// Weapon names sit under each icon. The first is drawn for every LANG value, while the
			// if on the next line guards only the single statement after it, the second name.
			GUI.Label(new Rect(Screen.width-138-2,240,208,164),"SMG");
			if(LANG == 0)
    		GUI.Label(new Rect(Screen.width-138-2,365,208,164),"Combat Shotgun");

    		setWhite();
    		// Damage lines use the same x as the names and sit 15 pixels below each (255 vs 240,
    		// 380 vs 365). For any LANG other than 0, both are skipped.
    		if(LANG == 0)GUI.Label(new Rect(Screen.width-138-2,255,208,164),"Damage : 16/20");
    		if(LANG == 0)GUI.Label(new Rect(Screen.width-138-2,380,208,164),"Damage : 38/20");

			setTitleColor();
			// The two 3x count labels are drawn for every LANG value, one on each weapon box row
			// (y 211 and 337).
			GUI.Label(new Rect(Screen.width-138,211,208,164),"3x");
			GUI.Label(new Rect(Screen.width-138 + X ,337,208,164),"3x");


			// Switches the font to aFont16 for the squad header. It is reset to aFont12 further
			// down, and every label drawn in between uses the larger font.
			GUI.skin.font = aFont16;
			// The prefab at activeSquad_id must carry a tsquad component. Every squad field read
			// from here on, and every upgrade applied further down, goes through this one
			// reference.
			var squad = mySquadPrefabs [activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
			string squadName = squad.Name;
			setWhite();

			// The ids are zero-based, so 1 is added for display. With activeSquad_id 0 and
			// numSquads_id 2, the header reads Infantry Squads: 1/3.
			var toDisplay = activeSquad_id + 1;
			var toDisplay2 = numSquads_id + 1;
			if(LANG == 0)GUI.Label(new Rect(17,234,408,164),"Infantry Squads: " + toDisplay + "/"+ toDisplay2);

			setTitleColor();
			// The captain line uses the component's Name, while ASSAULT SQUAD is fixed text shown
			// whatever squad is loaded.
			if(LANG == 0)GUI.Label(new Rect(15,259,208,164),"CAPTAIN " + squadName);
			if(LANG == 0)GUI.Label(new Rect(15,289,208,164),"ASSAULT SQUAD"); 
			GUI.skin.font = aFont12;

			// Assault_Info runs after the font is back to aFont12, between the header and the stat
			// captions drawn next.
			Assault_Info();

			setTitleColor();

			// This block holds the stat captions, their numeric values, and the captions for
			// experience, kills, missions and command points. For a LANG other than 0 none of
			// these are drawn, while the bars, the experience and kill values, and the buttons
			// below still are.
			if(LANG == 0) {
			GUI.Label(new Rect(174,321,208,164),"Health");
    		GUI.Label(new Rect(174,359,208,164),"Armor");
    		GUI.Label(new Rect(174,398,208,164),"Accuracy");

    		// Two-line captions: Bonus is a second label 14 pixels lower and indented 21 pixels.
    		GUI.Label(new Rect(142,436,118,164),"Short Range");
    		GUI.Label(new Rect(163,450,118,164),"Bonus");

    		GUI.Label(new Rect(142,477,118,164),"Long Range");
    		GUI.Label(new Rect(163,491,118,164),"Bonus");

    		GUI.Label(new Rect(140,521,118,164),"Cover Bonus");


			// These captions share y with the values drawn after this block (563, 591, 619, 647),
			// so the two must be moved together.
			GUI.Label(new Rect(18,563,208,164), "Experience : ");
			GUI.Label(new Rect(18,591,208,164), "Total Kills : ");
			GUI.Label(new Rect(18,619,208,164), "Number Missions : ");
			GUI.Label(new Rect(18,647,208,164), "Command Points : ");
			


			// Each value is printed against the same cap the upgrade buttons stop at: 230 armor,
			// 180 health, 80 accuracy, 10 for each range bonus and 100 cover. Armor is drawn first
			// but lands at y 373, below health at 333.
			setWhite();
			//Numericos
    		GUI.Label(new Rect(80,373,208,164),squad.Armor.ToString() + "/230");
    		GUI.Label(new Rect(80,333,208,164),squad.Health.ToString() + "/180");
    		GUI.Label(new Rect(87,412,208,164),squad.Accuracy.ToString() + "/80");
    		
    		// The range and cover rows are stacked from a base of 435 + 18 = 453, adding 41 per
    		// row: 453, 494, 535.
    		GUI.Label(new Rect(68,435 + 18,208,164),squad.ShortRange.ToString()+ "/10");
    		GUI.Label(new Rect(68,435 + 18 + 41,208,164),squad.LongRange.ToString()+ "/10");
    		GUI.Label(new Rect(63,435 + 18 + 41 + 41,208,164),squad.Cover.ToString()+ "/100");
			}

    		// Shows experience over the next threshold on a ladder of 1000, 2000, 4000, 8000 and
    		// 12000. For example, 1500 fails the first test and matches the 1000 to 2000 branch,
    		// printing 1500/2000. At 12000 or more, only the bare number is printed.
    		if(squad.Experience < 1000)GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString() + "/1000"); 
			else if(squad.Experience >= 1000 && squad.Experience < 2000)GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString() + "/2000");
			else if(squad.Experience >= 2000 && squad.Experience < 4000)GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString() + "/4000");
			else if(squad.Experience >= 4000 && squad.Experience < 8000)GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString() + "/8000");
			else if(squad.Experience >= 8000 && squad.Experience < 12000)GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString() + "/12000");
			else GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()); 
    		// Kills, missions and usePrice are printed as bare numbers, outside the LANG check.
    		// usePrice fills the row captioned Command Points.
    		GUI.Label(new Rect(97,591,208,164),squad.TotalKills.ToString());
    		GUI.Label(new Rect(141,619,208,164),squad.NumberMissions.ToString());
    		GUI.Label(new Rect(151,647,208,164),squad.usePrice.ToString());

    		
    		//HEALTH BARS
    		GUI.DrawTexture(new Rect(51,324,6,14), greenBar, ScaleMode.StretchToFill);
    		// The health, armor and accuracy bars each have 17 segments, 6 wide at a 7-pixel pitch
    		// from x 51 to 163. For health the first 9 segments are green whatever the value, and
    		// the last 8 turn green at 110, 120 and so on up to 180. Health 135 passes 110, 120
    		// and 130, giving 12 green and 5 gray.
    		GUI.DrawTexture(new Rect(58,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(65,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(72,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(79,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(86,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(93,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(100,324,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(107,324,6,14), greenBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 110)GUI.DrawTexture(new Rect(114,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(114,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 120)GUI.DrawTexture(new Rect(121,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(121,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 130)GUI.DrawTexture(new Rect(128,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(128,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 140)GUI.DrawTexture(new Rect(135,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(135,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 150)GUI.DrawTexture(new Rect(142,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(142,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 160)GUI.DrawTexture(new Rect(149,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(149,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 170)GUI.DrawTexture(new Rect(156,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(156,324,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Health >= 180)GUI.DrawTexture(new Rect(163,324,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(163,324,6,14), grayBar,ScaleMode.StretchToFill);
    		
    		//ARMOR BARS
    		GUI.DrawTexture(new Rect(51,324 + 39,6,14), greenBar, ScaleMode.StretchToFill);
    		// Armor uses the same 17-segment layout one row lower (324 + 39 = 363), with 9 fixed
    		// green segments and thresholds from 160 to 230 in steps of 10. Armor 200 shows 14
    		// green and 3 gray.
    		GUI.DrawTexture(new Rect(58,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(65,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(72,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(79,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(86,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(93,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(100,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(107,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 160)GUI.DrawTexture(new Rect(114,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(114,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 170)GUI.DrawTexture(new Rect(121,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(121,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 180)GUI.DrawTexture(new Rect(128,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(128,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 190)GUI.DrawTexture(new Rect(135,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(135,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 200)GUI.DrawTexture(new Rect(142,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(142,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 210)GUI.DrawTexture(new Rect(149,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(149,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 220)GUI.DrawTexture(new Rect(156,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(156,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Armor >= 230)GUI.DrawTexture(new Rect(163,324 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(163,324 + 39,6,14), grayBar,ScaleMode.StretchToFill);

    		
    		//ACCURACY
    		GUI.DrawTexture(new Rect(51,324 + 39 + 39,6,14), greenBar, ScaleMode.StretchToFill);
    		// The accuracy row at 324 + 78 = 402 has 10 fixed green segments and 7 thresholds. The
    		// first test is strictly greater than 50, while the rest are at-least checks stepping
    		// by 5 up to 80. So 50 shows 10 green and 55 shows 12.
    		GUI.DrawTexture(new Rect(58,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(65,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(72,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(79,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(86,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(93,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(100,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(107,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		GUI.DrawTexture(new Rect(114,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy > 50)GUI.DrawTexture(new Rect(121,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(121,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy >= 55)GUI.DrawTexture(new Rect(128,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(128,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy >= 60)GUI.DrawTexture(new Rect(135,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(135,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy >= 65)GUI.DrawTexture(new Rect(142,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(142,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy >= 70)GUI.DrawTexture(new Rect(149,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(149,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy >= 75)GUI.DrawTexture(new Rect(156,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(156,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Accuracy >= 80)GUI.DrawTexture(new Rect(163,324 + 39 + 39,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(163,324 + 39 + 39,6,14), grayBar,ScaleMode.StretchToFill);
    		
    		//SHORT RANGE
    		if (squad.ShortRange >= 1) GUI.DrawTexture(new Rect(51,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(51,443,6,14), grayBar,ScaleMode.StretchToFill);
    		// The range rows have only 10 segments (x 51 to 114) and no fixed green part. Segment
    		// n is green when the value is at least n, so 0 leaves the whole row gray and 4 lights
    		// the first four.
    		if (squad.ShortRange >= 2) GUI.DrawTexture(new Rect(58,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(58,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 3) GUI.DrawTexture(new Rect(65,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(65,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 4) GUI.DrawTexture(new Rect(72,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(72,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 5)GUI.DrawTexture(new Rect(79,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(79,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 6)GUI.DrawTexture(new Rect(86,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(86,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 7)GUI.DrawTexture(new Rect(93,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(93,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 8)GUI.DrawTexture(new Rect(100,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(100,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 9)GUI.DrawTexture(new Rect(107,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(107,443,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.ShortRange >= 10)GUI.DrawTexture(new Rect(114,443,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(114,443,6,14), grayBar,ScaleMode.StretchToFill);

    		//LONG RANGE
    		if (squad.LongRange >= 1) GUI.DrawTexture(new Rect(51,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(51,483,6,14), grayBar,ScaleMode.StretchToFill);
    		// Same 1-to-10 scale as the short range row, drawn at y 483.
    		if (squad.LongRange >= 2) GUI.DrawTexture(new Rect(58,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(58,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 3) GUI.DrawTexture(new Rect(65,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(65,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 4) GUI.DrawTexture(new Rect(72,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(72,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 5)GUI.DrawTexture(new Rect(79,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(79,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 6)GUI.DrawTexture(new Rect(86,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(86,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 7)GUI.DrawTexture(new Rect(93,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(93,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 8)GUI.DrawTexture(new Rect(100,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(100,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 9)GUI.DrawTexture(new Rect(107,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(107,483,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.LongRange >= 10)GUI.DrawTexture(new Rect(114,483,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(114,483,6,14), grayBar,ScaleMode.StretchToFill);

    		//COVER
    		if (squad.Cover >= 10) GUI.DrawTexture(new Rect(51,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(51,523,6,14), grayBar,ScaleMode.StretchToFill);
    		// Cover uses 10 segments at thresholds 10, 20 and so on up to 100, which matches its
    		// upgrade step of 10. Cover 35 lights three segments.
    		if (squad.Cover >= 20) GUI.DrawTexture(new Rect(58,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(58,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 30) GUI.DrawTexture(new Rect(65,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(65,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 40) GUI.DrawTexture(new Rect(72,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(72,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 50)GUI.DrawTexture(new Rect(79,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(79,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 60)GUI.DrawTexture(new Rect(86,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(86,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 70)GUI.DrawTexture(new Rect(93,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(93,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 80)GUI.DrawTexture(new Rect(100,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(100,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 90)GUI.DrawTexture(new Rect(107,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(107,523,6,14), grayBar,ScaleMode.StretchToFill);
    		if (squad.Cover >= 100)GUI.DrawTexture(new Rect(114,523,6,14), greenBar,ScaleMode.StretchToFill);
    		else GUI.DrawTexture(new Rect(114,523,6,14), grayBar,ScaleMode.StretchToFill);

    		// The upgrade buttons react only while the squad has points. Otherwise the else branch
    		// paints all six in the gray state.
    		if(squad.upgradePoints > 0)
			{
				// inside records whether the pointer is over the current button and picks the
				// normal or hover texture. It is reset before each stat so hovering one row does
				// not highlight another.
				int inside = 0;
				float ffffx;
				// A stat's button is live only below its cap. At the cap the grayed texture
				// replaces it and no click is handled. The test comes before the increment, so
				// Health 170 can take one more click to reach 180.
				if(squad.Health < 180)
    			{
    				inside = 0;
    			// The x test is exclusive at both ends (12 < x < 48) and spans the 36-wide button
    			// drawn at x 12.
    			if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
						// Input.mousePosition measures y up from the screen bottom, while GUI
						// rects measure down from the top, so subtracting from Screen.height
						// converts it. A pointer 340 pixels from the top of a 768-high screen has
						// mouse y 428, giving 768 - 428 = 340, inside 319-349.
						ffffx = Screen.height - Input.mousePosition.y;
			
					// The band 319-349 is a 30-pixel window inside the 42-high button at y 310.
					// The six rows use the bands 319-349, 358-388, 397-427, 436-466, 475-505 and
					// 514-544, which do not overlap, so one click can raise at most one stat.
					if(ffffx >= 319 && ffffx <= 349)
						{
							inside = 1;
		    				
		    				// The tooltip is drawn in the same pass as the hover test, so it
		    				// appears only while the pointer stays in the band.
		    				GUI.DrawTexture(new Rect(56,150,269,80), toolTip_Window);
		    				if(LANG == 0) 
		    				{
		    				GUI.Label(new Rect(73,160,538,164),"FITNESS PROGRAM ");
							GUI.Label(new Rect(73,192,538,164),"Increase the squad member's health.");
							}
							// Only a left-button MouseDown event counts. The other GUI events
							// handled in the same frame fail this test, so the upgrade is applied
							// once per press rather than once per call.
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							// SaveOriginalXP runs before any field changes, so whatever it records
							// sees the squad as it was before the click. Then the point is spent,
							// the stat is raised by its step, the matching undo counter is
							// incremented and undo_button is set to 1.
							SaveOriginalXP();
							squad.upgradePoints --;
							squad.Health += 10;
							// undo_health counts clicks, not health, so one click adds 10 health
							// but only 1 here.
							undo_health ++;
							undo_button = 1;
							}
						}
					}
					// The button texture is chosen after the hit test, so the hover state found in
					// this pass selects hangar_add_over.
					if(inside == 0)GUI.DrawTexture(new Rect(12,310,36,42), hangar_add, ScaleMode.StretchToFill);
    				else GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_over, ScaleMode.StretchToFill);

    			}
    			else GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill);

    			// Armor repeats the health pattern one row down, with band 358-388, step 10, cap
    			// 230, counted in undo_armor.
    			if(squad.Armor < 230)
    			{
    				//------ ARMOR UPGRADE ---------
    				inside = 0;
    			if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
						 ffffx = Screen.height - Input.mousePosition.y;
			
					if(ffffx >= 358 && ffffx <= 388)
						{
							inside = 1;
		    				
		    				GUI.DrawTexture(new Rect(56,190,269,80), toolTip_Window);
		    				if(LANG == 0) 
		    				{
		    				GUI.Label(new Rect(73,200,538,164),"UPGRADED PERSONAL ARMOR ");
							GUI.Label(new Rect(73,232,538,164),"Increase the squad member's armor.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP();
							squad.upgradePoints --;
							squad.Armor += 10;
							undo_armor ++;
							undo_button = 1;
							}
						}
					}
					if(inside == 0)GUI.DrawTexture(new Rect(12,349,36,42), hangar_add, ScaleMode.StretchToFill);
    				else GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_over, ScaleMode.StretchToFill);

    			}
    			else GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    			//Accuracy
    			if(squad.Accuracy < 80)
    			{
    				//------ ACCURACY UPGRADE ---------
    				inside = 0;
    			// Accuracy steps by 5 up to 80 in the band 397-427. From 75, one click reaches 80
    			// and grays the button.
    			if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
						 ffffx = Screen.height - Input.mousePosition.y;
			
					if(ffffx >= 397 && ffffx <= 427)
						{
							inside = 1;
		    				
		    				GUI.DrawTexture(new Rect(56,230,297,80), toolTip_Window);
		    				if(LANG == 0) 
		    				{
		    				GUI.Label(new Rect(73,240,538,164),"FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73,272,538,164),"Increases the squad members' accuracy.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP();
							squad.upgradePoints --;
							squad.Accuracy += 5;
							undo_accuracy ++;
							undo_button = 1;
							}
						}
					}
					if(inside == 0)GUI.DrawTexture(new Rect(12,388,36,42), hangar_add, ScaleMode.StretchToFill);
    				else GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_over, ScaleMode.StretchToFill);

    			}
    			else GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill);

    			//SHORT BONUS
    			if(squad.ShortRange < 10)
    			{
    				inside = 0;
    			// Range bonuses step by 1 up to 10, so each click lights exactly one more segment
    			// in the bar. The short range band is 436-466, counted in undo_short_range_bonus.
    			if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
						 ffffx = Screen.height - Input.mousePosition.y;
			
					if(ffffx >= 436 && ffffx <= 466)
						{
							inside = 1;
		    				
		    				// This tooltip is 100 high, leaving room for the three-line
		    				// description.
		    				GUI.DrawTexture(new Rect(56,270,269,100), toolTip_Window);
		    				if(LANG == 0) 
		    				{
		    				GUI.Label(new Rect(73,280,538,164),"CLOSE COMBAT TRAINING ");
							GUI.Label(new Rect(73,312,538,164),"Increases the squad's proficiency ");
							GUI.Label(new Rect(73,324,538,164),"with short range weapons, dealing ");
							GUI.Label(new Rect(73,336,538,164),"extra damage.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP();
							squad.upgradePoints --;
							squad.ShortRange ++;
							undo_short_range_bonus ++;
							undo_button = 1;
							}
						}
					}
					if(inside == 0)GUI.DrawTexture(new Rect(12,428,36,42), hangar_add, ScaleMode.StretchToFill);
    				else GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_over, ScaleMode.StretchToFill);

    			}
    			else GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill);

    			//Long BONUS
    			if(squad.LongRange < 10)
    			{
    				inside = 0;
    			if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
						 ffffx = Screen.height - Input.mousePosition.y;
			
					// Long range uses the band 475-505, with the same step of 1 and cap of 10,
					// counted in undo_long_range_bonus.
					if(ffffx >= 475 && ffffx <= 505)
						{
							inside = 1;
		    				
		    				GUI.DrawTexture(new Rect(56,310,269,100), toolTip_Window);
		    				if(LANG == 0) 
		    				{
		    				GUI.Label(new Rect(73,320,538,164),"SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73,352,538,164),"Increases the squad's proficiency ");
							GUI.Label(new Rect(73,364,538,164),"with long range weapons, dealing ");
							GUI.Label(new Rect(73,376,538,164),"extra damage.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP();
							squad.upgradePoints --;
							squad.LongRange ++;
							undo_long_range_bonus ++;
							undo_button = 1;
							}
						}
					}
					if(inside == 0)GUI.DrawTexture(new Rect(12,469,36,42), hangar_add, ScaleMode.StretchToFill);
    				else GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_over, ScaleMode.StretchToFill);

    			}
    			else GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill);

    			//Cover BONUS
    			if(squad.Cover < 100)
    			{
    				inside = 0;
    			if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48)
					{
						 ffffx = Screen.height - Input.mousePosition.y;
			
					// Cover steps by 10 up to 100, one bar segment per click, in the band 514-544.
					if(ffffx >= 514 && ffffx <= 544)
						{
							inside = 1;
		    				
		    				GUI.DrawTexture(new Rect(56,350,250,87), toolTip_Window);
		    				if(LANG == 0) 
		    				{
		    				GUI.Label(new Rect(73,360,538,164),"COVER TACTICS");
							GUI.Label(new Rect(73,392,538,164),"Increases the squad's protection ");
							GUI.Label(new Rect(73,404,538,164),"when in cover.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP();
							squad.upgradePoints --;
							squad.Cover += 10;
							undo_cover_bonus ++;
							undo_button = 1;
							}
						}
					}
					if(inside == 0)GUI.DrawTexture(new Rect(12,509,36,42), hangar_add, ScaleMode.StretchToFill);
    				else GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_over, ScaleMode.StretchToFill);

    			}
    			else GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill);





    			
    			// Blink timer for the points label. Each call adds a tenth of deltaTime, so the
    			// total reaches 0.1 once the deltaTime values summed over calls reach 1.0; the
    			// flag then flips and the timer restarts at 0. It only advances while the squad
    			// has points.
    			time_to_Flash += 0.1f * Time.deltaTime;
    			if(time_to_Flash >= 0.1f)
    			{
    				time_to_Flash = 0;
    				if(showPoints == 0)showPoints = 1;
    				else showPoints = 0;
    			}

    			GUI.skin.font = aFont16;
    			// The label shows only on the half of the cycle where showPoints is 1, which gives
    			// the blink. The count is read after any click above, so it already reflects a
    			// point spent in this pass.
    			if(showPoints == 1 && LANG == 0)GUI.Label(new Rect(22,696,538,164),"Available Points : " + squad.upgradePoints.ToString());
    			// Restores aFont12, the font the rest of the page was drawn with.
    			GUI.skin.font = aFont12;
    		}
    		else
    		{
    			
    			// With no points, all six buttons use the grayed texture at the same rects as the
    			// live ones, and no hover or click is handled.
    			GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    			GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    			GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    			GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    			GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    			GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW, ScaleMode.StretchToFill);
    		}
	}
}
