/*
 * Draws the hangar page for the active infantry squad with the laser rifle, using Unity's
 * immediate-mode GUI, and lets the player spend that squad's upgrade points. All numbers come from
 * the tsquad component on mySquadPrefabs[activeSquad_id]. Each stat is drawn three ways: a white
 * value label, a row of green or gray segment textures, and a plus button in the left column.
 * Clicking a plus button changes the component in place, after calling SaveOriginalXP and before
 * bumping the matching undo_* counter and setting undo_button. The blinking "Available Points"
 * text keeps its timer in the fields time_to_Flash and showPoints, so its state carries over from
 * one call to the next.
 */
using UnityEngine;
using Boo.Lang;
using System;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Uses GUI calls and Event.current, so it must run during an OnGUI pass. Everything is drawn
	/// in call order, and later textures paint over earlier ones.
	/// </summary>
	public virtual void Render_Laser ()
	{
		// The shared equipment panel is drawn first, so the weapon box, icon and labels below are
		// painted on top of it.
		ShowEquipment_LightTactical ();
		// The box is 152 wide and starts at Screen.width - 152, which keeps it flush with the
		// right edge at any resolution.
		GUI.DrawTexture (new Rect (Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (Screen.width - 111 - 4, 214, 76, 21), SmallLaser_icon, ScaleMode.StretchToFill, true);

		setTitleColor ();
		// Text labels drawn only for LANG 0 are skipped entirely for any other LANG value. The
		// "6x" label and the captain name are not gated this way.
		if (LANG == 0)
			GUI.Label (new Rect (Screen.width - 138 - 2, 240, 208, 164), "Laser Rifle");
		setWhite ();
		if (LANG == 0)
			GUI.Label (new Rect (Screen.width - 138 - 2, 255, 208, 164), "Damage : 22/10");
		setTitleColor ();
		GUI.Label (new Rect (Screen.width-138, 211, 208, 164), "6x");
				
		// GUI.skin is shared state, so this font stays active for every label until it is switched
		// back to aFont12.
		GUI.skin.font = aFont16;
		// activeSquad_id must be a valid index into mySquadPrefabs, and that object must carry a
		// tsquad component. Otherwise the index or the Name read fails before anything else on the
		// page is drawn.
		tsquad activeSquad = (tsquad)mySquadPrefabs [activeSquad_id].GetComponent (typeof(tsquad));
		string name = activeSquad.Name;

		setWhite ();
		// Both ids are zero-based and shifted by one for display. For example, activeSquad_id 0
		// with numSquads_id 2 prints "Infantry Squads: 1/3".
		int cur_id = activeSquad_id + 1;
		int max_id = numSquads_id + 1;
		
		if (LANG == 0)
			GUI.Label (new Rect (17, 234, 408, 164), "Infantry Squads: " + cur_id + "/" + max_id);
		setTitleColor ();
		GUI.Label (new Rect (15, 259, 208, 164), "CAPTAIN " + name);
		if (LANG == 0)
			GUI.Label (new Rect (15, 289, 208, 164), "TACTICAL SQUAD");
		
		// This switches to the smaller font before Tactical_Info runs, so that call and all the
		// stat captions render at size 12.
		GUI.skin.font = aFont12;
		Tactical_Info ();

		setTitleColor ();
		// The captions and the white numeric values are both inside this LANG 0 block. For any
		// other language the stat rows show only bars and buttons.
		if (LANG == 0) {
			GUI.Label (new Rect (174, 321, 208, 164), "Health");
			GUI.Label (new Rect (174, 359, 208, 164), "Armor");
			GUI.Label (new Rect (174, 398, 208, 164), "Accuracy");
			
			GUI.Label (new Rect (142, 436, 118, 164), "Short Range");
			GUI.Label (new Rect (163, 450, 118, 164), "Bonus");
			
			GUI.Label (new Rect (142, 477, 118, 164), "Long Range");
			GUI.Label (new Rect (163, 491, 118, 164), "Bonus");
			
			GUI.Label (new Rect (140, 521, 118, 164), "Cover Bonus");
			
			GUI.Label (new Rect (18, 563, 208, 164), "Experience : ");
			GUI.Label (new Rect (18, 591, 208, 164), "Total Kills : ");
			GUI.Label (new Rect (18, 619, 208, 164), "Number Missions : ");
			GUI.Label (new Rect (18, 647, 208, 164), "Command Points : ");
			
			setWhite ();
			// The denominators match the caps used by the upgrade guards further down: 230 armor,
			// 180 health, 80 accuracy, 10 per range bonus and 100 cover.
			GUI.Label (new Rect (80, 373, 208, 164), activeSquad.Armor + "/230");
			GUI.Label (new Rect (80, 333, 208, 164), activeSquad.Health + "/180");
			GUI.Label (new Rect (87, 412, 208, 164), activeSquad.Accuracy + "/80");
			GUI.Label (new Rect (68, 453, 208, 164), activeSquad.ShortRange + "/10");
			GUI.Label (new Rect (68, 494, 208, 164), activeSquad.LongRange + "/10");
			GUI.Label (new Rect (63, 535, 208, 164), activeSquad.Cover + "/100");
		}
		
		
		// The denominator shows the next experience threshold. For example, 1500 prints
		// "1500/2000" and 8000 prints "8000/12000". At 12000 or more only the raw number is shown.
		// Any value under 1000, including a negative one, takes the first branch.
		if (activeSquad.Experience < 1000)
			GUI.Label (new Rect (107, 563, 208, 164), activeSquad.Experience + "/1000");
		else if (activeSquad.Experience >= 1000 && activeSquad.Experience < 2000)
			GUI.Label (new Rect (107, 563, 208, 164), activeSquad.Experience + "/2000");
		else if (activeSquad.Experience >= 2000 && activeSquad.Experience < 4000)
			GUI.Label (new Rect (107, 563, 208, 164), activeSquad.Experience + "/4000");
		else if (activeSquad.Experience >= 4000 && activeSquad.Experience < 8000)
			GUI.Label (new Rect (107, 563, 208, 164), activeSquad.Experience + "/8000");
		else if (activeSquad.Experience >= 8000 && activeSquad.Experience < 12000)
			GUI.Label (new Rect (107, 563, 208, 164), activeSquad.Experience + "/12000");
		else
			GUI.Label (new Rect (107, 563, 208, 164), activeSquad.Experience.ToString ());
		

		GUI.Label (new Rect (97, 591, 208, 164), activeSquad.TotalKills.ToString ());
		GUI.Label (new Rect (141, 619, 208, 164), activeSquad.NumberMissions.ToString ());
		// The value under the "Command Points" caption is the squad's usePrice.
		GUI.Label (new Rect (151, 647, 208, 164), activeSquad.usePrice.ToString ());
		
		// The health row has 17 segments, each 6 wide and spaced 7 apart from x 51 to 163. The
		// first nine are always green. The other eight turn green at 110, 120 … 180. For example,
		// Health 145 greens segments up to x 135 (the 140 step) and grays x 142 onward.
		GUI.DrawTexture (new Rect (51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 110)
			GUI.DrawTexture (new Rect (114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 120)
			GUI.DrawTexture (new Rect (121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 130)
			GUI.DrawTexture (new Rect (128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 140)
			GUI.DrawTexture (new Rect (135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 150)
			GUI.DrawTexture (new Rect (142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 160)
			GUI.DrawTexture (new Rect (149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 170)
			GUI.DrawTexture (new Rect (156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Health >= 180)
			GUI.DrawTexture (new Rect (163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// The armor row uses the same 17-segment layout. Nine segments are always green, and the
		// last eight light at 160 through 230 in steps of 10. For example, Armor 200 greens
		// through x 142.
		GUI.DrawTexture (new Rect (51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 160)
			GUI.DrawTexture (new Rect (114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 170)
			GUI.DrawTexture (new Rect (121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 180)
			GUI.DrawTexture (new Rect (128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 190)
			GUI.DrawTexture (new Rect (135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 200)
			GUI.DrawTexture (new Rect (142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 210)
			GUI.DrawTexture (new Rect (149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 220)
			GUI.DrawTexture (new Rect (156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Armor >= 230)
			GUI.DrawTexture (new Rect (163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// In the accuracy row, ten segments are always green. The remaining seven light in steps
		// of 5 up to 80. The first conditional check is a strict > 50 while the rest use >=, so
		// Accuracy 50 leaves x 121 gray and 55 greens x 121 and 128.
		GUI.DrawTexture (new Rect (51, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (58, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (65, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (72, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (79, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (86, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (93, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (100, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (107, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture (new Rect (114, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);

		if (activeSquad.Accuracy > 50)
			GUI.DrawTexture (new Rect (121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Accuracy >= 55)
			GUI.DrawTexture (new Rect (128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Accuracy >= 60)
			GUI.DrawTexture (new Rect (135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Accuracy >= 65)
			GUI.DrawTexture (new Rect (142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Accuracy >= 70)
			GUI.DrawTexture (new Rect (149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Accuracy >= 75)
			GUI.DrawTexture (new Rect (156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Accuracy >= 80)
			GUI.DrawTexture (new Rect (163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// The short range row has one segment per point, with none always on. A value of 0 shows
		// ten gray segments, and 10 fills x 51 through 114.
		if (activeSquad.ShortRange >= 1)
			GUI.DrawTexture (new Rect (51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 2)
			GUI.DrawTexture (new Rect (58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 3)
			GUI.DrawTexture (new Rect (65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 4)
			GUI.DrawTexture (new Rect (72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 5)
			GUI.DrawTexture (new Rect (79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 6)
			GUI.DrawTexture (new Rect (86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 7)
			GUI.DrawTexture (new Rect (93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 8)
			GUI.DrawTexture (new Rect (100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 9)
			GUI.DrawTexture (new Rect (107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.ShortRange >= 10)
			GUI.DrawTexture (new Rect (114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// The long range row works like the short range row at y 483: one segment per point, from
		// 1 to 10.
		if (activeSquad.LongRange >= 1)
			GUI.DrawTexture (new Rect (51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 2)
			GUI.DrawTexture (new Rect (58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 3)
			GUI.DrawTexture (new Rect (65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 4)
			GUI.DrawTexture (new Rect (72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 5)
			GUI.DrawTexture (new Rect (79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 6)
			GUI.DrawTexture (new Rect (86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 7)
			GUI.DrawTexture (new Rect (93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 8)
			GUI.DrawTexture (new Rect (100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 9)
			GUI.DrawTexture (new Rect (107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.LongRange >= 10)
			GUI.DrawTexture (new Rect (114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// In the cover row each segment stands for 10 points, ten segments in all. For example,
		// Cover 35 greens the first three and grays the other seven.
		if (activeSquad.Cover >= 10)
			GUI.DrawTexture (new Rect (51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 20)
			GUI.DrawTexture (new Rect (58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 30)
			GUI.DrawTexture (new Rect (65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 40)
			GUI.DrawTexture (new Rect (72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 50)
			GUI.DrawTexture (new Rect (79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 60)
			GUI.DrawTexture (new Rect (86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 70)
			GUI.DrawTexture (new Rect (93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 80)
			GUI.DrawTexture (new Rect (100, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (100, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 90)
			GUI.DrawTexture (new Rect (107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (activeSquad.Cover >= 100)
			GUI.DrawTexture (new Rect (114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture (new Rect (114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// Hover, tooltip and click handling only exist while points remain. With zero points the
		// else branch draws all six buttons disabled at the same rectangles.
		if (activeSquad.upgradePoints > 0) {
			// Holds the hover state for the current button only. Each later button block resets it
			// to 0 before testing, so a hover on one row cannot light another row's icon.
			int isMouseOver = 0;
			float yPos;
			
			//***New Upgrades***********
			
			// Increase health
			
			if (activeSquad.Health < 180) {
					
				// Hit testing reads Input.mousePosition instead of GUI events. The x test, 12 < x
				// < 48, spans the 36-wide button column.
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
					
					// Input.mousePosition counts y from the bottom of the screen, while GUI
					// rectangles count from the top, so y is flipped. For example, with
					// Screen.height 768 and mouse y 440, yPos is 328, which falls inside the
					// health band.
					yPos = Screen.height - Input.mousePosition.y;
					// The health hot band is y 319 to 349, a little narrower than the drawn icon
					// (310 to 352). The six bands (319–349, 358–388, 397–427, 436–466, 475–505,
					// 514–544) do not overlap, so one click can upgrade at most one stat.
					if (yPos >= 310 + 9 && yPos <= 319 + 30) {
							
						isMouseOver = 1;
						// The tooltip box sits to the right of the button column, clear of the
						// 36-wide icons, so the icon drawn afterwards does not cover it.
						GUI.DrawTexture (new Rect (12 + 44, 190 - 40, 269, 80), toolTip_Window);
							
						if (LANG == 0) {
							GUI.Label (new Rect (73, 189 + 11 - 40, 538, 164), "FITNESS PROGRAM ");
							GUI.Label (new Rect (73, 189 + 11 + 32 - 40, 538, 164), "Increase the squad member's health.");
						}
							
						// Only a left-button MouseDown event counts as a click, so each press
						// applies once, not on every pass while the button is held.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
																										
							// Called before any stat changes, so whatever it records reflects the
							// squad as it was before this click.
							SaveOriginalXP ();
								
							// Each click spends one point and adds one step of +10 health.
							// undo_health counts how many steps were taken, and undo_button raises
							// the shared undo flag.
							activeSquad.upgradePoints -= 1;
							activeSquad.Health += 10;
							undo_health++;
							undo_button = 1;
							
						}
						
					}
						
				}
					
				// isMouseOver picks between the normal and highlighted icon. It is also 0 whenever
				// the cursor is outside this button's band.
				if (isMouseOver == 0) {
					GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				} else {
					GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				}
					
			} else {
				// The stat has reached its cap, so the button shows the disabled icon even though
				// points remain.
				GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			} 
			
			// Increase Armor!
			
			if (activeSquad.Armor < 230) {
					
				// Reset here because the health block may have left it at 1 on this same call.
				isMouseOver = 0;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
					yPos = Screen.height - Input.mousePosition.y;
					// The armor hot band is y 358 to 388, covering the armor button drawn at y
					// 349.
					if (yPos >= 349 + 9 && yPos <= 358 + 30) {
						isMouseOver = 1;
						// DRAW TOOLTIPS

						GUI.DrawTexture (new Rect (12 + 44, 230 - 40, 269, 80), toolTip_Window);
						if (LANG == 0) {
							GUI.Label (new Rect (73, 239 + 1 - 40, 538, 164), "UPGRADED PERSONAL ARMOR ");
							GUI.Label (new Rect (73, 239 + 33 - 40, 538, 164), "Increase the squad member's armor.");
						}
							
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							
							SaveOriginalXP ();
								
							// Each armor click costs one point, adds 10 armor to match one bar
							// segment, and increments undo_armor.
							activeSquad.upgradePoints -= 1;
							activeSquad.Armor += 10;
							undo_armor++;
							undo_button = 1;
								
						}
					}
				}
					
				if (isMouseOver == 0) {
					GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				} else {
					GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			} else {
				GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			} 
			
			// Increase Accuracy!
			
			if (activeSquad.Accuracy < 80) {
					
				// Reset here for the same reason: the armor block above may have set it to 1.
				isMouseOver = 0;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
					yPos = Screen.height - Input.mousePosition.y;
					// The accuracy hot band is y 397 to 427.
					if (yPos >= 388 + 9 && yPos <= 397 + 30) {

						isMouseOver = 1;
						// DRAW TOOLTIPS
							
						GUI.DrawTexture (new Rect (12 + 44, 270 - 40, 297, 80), toolTip_Window);
						if (LANG == 0) {
							GUI.Label (new Rect (73, 279 + 1 - 40, 538, 164), "FIRING RANGE TRAINING ");
							GUI.Label (new Rect (73, 279 + 33 - 40, 538, 164), "Increases the squad members' accuracy.");
						}
							
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP ();

							activeSquad.upgradePoints -= 1;
							// Accuracy rises by 5 per point, the same step as one accuracy bar
							// segment. From 50, for example, six clicks reach the cap of 80.
							activeSquad.Accuracy += 5;
							
							undo_accuracy++;
							
							undo_button = 1;
						}
					}
				}

				if (isMouseOver == 0) {
					GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				} else {
					GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
					
				}
			} else {
				GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			} 
				
			
			// Increase Short Range Bonus!
			
			if (activeSquad.ShortRange < 10) {
					
				// Reset here because the accuracy block above may have set it to 1.
				isMouseOver = 0;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
					yPos = Screen.height - Input.mousePosition.y;
					// The short range hot band is y 436 to 466.
					if (yPos >= 428 + 8 && yPos <= 436 + 30) {
						isMouseOver = 1;
						// DRAW TOOLTIPS
						GUI.DrawTexture (new Rect (12 + 44, 310 - 40, 269, 100), toolTip_Window);
									
						if (LANG == 0) {
							GUI.Label (new Rect (73, 319 + 1 - 40, 538, 164), "CLOSE COMBAT TRAINING ");
							GUI.Label (new Rect (73, 319 + 33 - 40, 538, 164), "Increases the squad's proficiency ");
							GUI.Label (new Rect (73, 319 + 33 + 12 - 40, 538, 164), "with short range weapons, dealing ");
							GUI.Label (new Rect (73, 319 + 33 + 24 - 40, 538, 164), "extra damage.");
						}
							
									
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP ();
									
							activeSquad.upgradePoints -= 1;
							// Short range rises by one per point, one bar segment each, up to the
							// cap of 10.
							activeSquad.ShortRange += 1;
							undo_short_range_bonus++;
							undo_button = 1;
						}
					}
				}
					
				if (isMouseOver == 0) {
					GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				} else {
					GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			} else {
				GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			} 			
			
			// Increase Long Range Bonus!
			
			if (activeSquad.LongRange < 10) {
					
				// Reset here because the short range block above may have set it to 1.
				isMouseOver = 0;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
					yPos = Screen.height - Input.mousePosition.y;
					// The long range hot band is y 475 to 505.
					if (yPos >= 469 + 6 && yPos <= 475 + 30) {
						isMouseOver = 1;
						// DRAW TOOLTIPS			
						GUI.DrawTexture (new Rect (12 + 44, 350 - 40, 269, 100), toolTip_Window);
						if (LANG == 0) {
							GUI.Label (new Rect (73, 359 + 1 - 40, 538, 164), "SHARPSHOOTER TRAINING ");
							GUI.Label (new Rect (73, 359 + 33 - 40, 538, 164), "Increases the squad's proficiency ");
							GUI.Label (new Rect (73, 359 + 33 + 12 - 40, 538, 164), "with long range weapons, dealing ");
							GUI.Label (new Rect (73, 359 + 33 + 24 - 40, 538, 164), "extra damage.");
						}
			
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP ();

							activeSquad.upgradePoints -= 1;
							// Long range rises by one per point, mirroring short range, with its
							// own undo counter.
							activeSquad.LongRange += 1;
							undo_long_range_bonus++;
							undo_button = 1;
						}
					}
				}
			
				if (isMouseOver == 0) {
					GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				} else {
					GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			} else {
				GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			} 
			
			// Increase Cover Bonus!
			
			if (activeSquad.Cover < 100) {
					
				// Reset here because the long range block above may have set it to 1.
				isMouseOver = 0;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 12 + 36) {
					yPos = Screen.height - Input.mousePosition.y;
					// The cover hot band is y 514 to 544.
					if (yPos >= 509 + 5 && yPos <= 514 + 30) {
						isMouseOver = 1;
						// DRAW TOOLTIPS				
						GUI.DrawTexture (new Rect (12 + 44, 390 - 40, 250, 87), toolTip_Window);
						if (LANG == 0) {
							GUI.Label (new Rect (73, 399 - 39, 538, 164), "COVER TACTICS");
							GUI.Label (new Rect (73, 399 + 32 - 39, 538, 164), "Increases the squad's protection ");
							GUI.Label (new Rect (73, 399 + 32 + 12 - 39, 538, 164), "when in cover.");
						}
							
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
							SaveOriginalXP ();

							activeSquad.upgradePoints -= 1;
							// Cover rises by 10 per point, so each click lights exactly one more
							// cover segment.
							activeSquad.Cover += 10;
							undo_cover_bonus++;
							undo_button = 1;
						}
					}
				}

				if (isMouseOver == 0) {
					GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				} else {
					GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			} else {
				GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
				
			}
				
			// Each call adds a tenth of the frame time. At 60 calls per second with deltaTime
			// 1/60, the total reaches 0.1 after about one second, so the points text blinks on and
			// off about once a second. If the method runs several times per frame, the blink
			// speeds up in proportion.
			time_to_Flash += 0.1f * Time.deltaTime;
			
			// The timer is reset to zero rather than reduced by 0.1, so any overshoot is dropped
			// and each toggle waits a full interval again.
			if (time_to_Flash >= 0.1f) {
				time_to_Flash = 0;
				if (showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			
			// The larger font is used only for the points line, then switched back so anything
			// drawn later in this GUI pass keeps size 12.
			GUI.skin.font = aFont16;
				
			// The nested if has no braces. The label appears only when the blink phase is on and
			// LANG is 0, and it shows the points left after any click handled above.
			if (showPoints == 1)
				if (LANG == 0)
					GUI.Label (new Rect (22, 650 + 46, 538, 164), "Available Points : " + activeSquad.upgradePoints);
			GUI.skin.font = aFont12;
				
			
		} else {
			// With no points, all six plus buttons are drawn disabled at the same rectangles the
			// active branch uses. Nothing here reads the mouse, so no tooltip or upgrade can
			// happen.
			GUI.DrawTexture (new Rect (12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture (new Rect (12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
		
	}
}
