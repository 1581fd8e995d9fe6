/*
 * Draws the squad page for the active infantry squad with Unity's immediate-mode GUI and lets the
 * player spend upgrade points on six squad stats. Each call fetches the tsquad component of
 * mySquadPrefabs[activeSquad_id] and draws a weapon panel, a header, stat labels and one row of
 * bar segments per stat. When the squad has upgrade points, it hit-tests the mouse against six add
 * buttons. A left mouse-down on a button raises that stat, spends one point, increments the
 * matching undo counter and sets undo_button. Labels with text appear only when LANG is 0, while
 * bars, buttons and the experience, kill, mission and cost numbers are drawn for every LANG.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour 
{
	/// <summary>
	/// Must run during a GUI pass, because it draws with GUI.DrawTexture and GUI.Label and reads
	/// Event.current to detect clicks.
	/// </summary>
	public virtual void GALTETOR_6MP20()
	{
		// ShowEquipment_RGC draws first. In immediate-mode GUI, anything drawn later in this
		// method appears on top of its output.
		ShowEquipment_RGC();
		
		//right panel
		GUI.DrawTexture(new Rect(Screen.width - 152, 187, 152, 100), weaponConfig, ScaleMode.StretchToFill, true);
		// The -24 + 24 cancel out, so the icon sits at Screen.width - 111. On a 1280-pixel-wide
		// screen that is x = 1169, inside the panel that starts at 1128.
		GUI.DrawTexture(new Rect(Screen.width - 111 - 24 + 24, 208, 77, 22), mp20_icon, ScaleMode.StretchToFill, true);
		setTitleColor();
		GUI.Label(new Rect(Screen.width - 138 - 2, 240, 208, 164), "Autorifle");
		setWhite();
		// The damage line is drawn only for LANG 0. The "Autorifle" name above it is drawn for
		// every language.
		if (LANG == 0)
		GUI.Label(new Rect(Screen.width - 138 - 2, 255, 208, 164), "Damage : 12/26");
		setTitleColor();
		// setWhite was called just above, so the title colour must be set again before the "6x"
		// label.
		GUI.Label(new Rect(Screen.width - 138, 211, 208, 164), "6x");
		
		
		// The header uses the larger font. It is switched back to aFont12 before the stat block,
		// and every later label depends on that reset.
		GUI.skin.font = aFont16;
		// The squad is looked up fresh on every call. An activeSquad_id outside mySquadPrefabs
		// throws an index error. A prefab without a tsquad component makes the cast yield null, so
		// the Name read below throws.
		tsquad _SQuad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof (tsquad));
		string _name = _SQuad.Name ;
		setWhite();
		// Both ids are zero-based and shown one-based. With activeSquad_id 0 and numSquads_id 3
		// the header reads "1/4", so numSquads_id is used as the last index, not as a count.
		int _id = activeSquad_id+1;
		int _num = numSquads_id+1;
		if (LANG == 0)
		GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + _id + "/" + _num);
		setTitleColor();
		if (LANG == 0)
		GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + _name);
		if (LANG == 0)
		GUI.Label(new Rect(15, 289, 208, 164), "R.G.C. SQUAD");
		
		// Everything from here down uses aFont12. The only exception is the blinking points label,
		// which switches fonts temporarily.
		GUI.skin.font = aFont12;
						
		// RGC_Info draws between the header and the stat block, so its output lies under the stat
		// labels where they overlap.
		RGC_Info();

		setTitleColor();
		// Stat names and the value/maximum readouts sit inside this LANG check. For any other LANG
		// only the bars show these stats.
		if (LANG == 0) {
		GUI.Label(new Rect(174, 321, 208, 164), "Health");
		GUI.Label(new Rect(174, 359, 208, 164), "Armor");
		GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");
		GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
		GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
		GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
		GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
		GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");	
				
		GUI.Label(new Rect(18, 563, 208, 164), "Experience : " );
		GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : " );
		GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : " );
		GUI.Label(new Rect(18, 647, 208, 164), "Command Points : " );
		
		setWhite();
		// The maximums in these strings (230, 230, 80, 10, 10, 100) are the same caps the upgrade
		// buttons test further down. Changing a cap means changing both places.
		GUI.Label(new Rect(80, 373, 208, 164), _SQuad.Armor.ToString() + "/230" );
		GUI.Label(new Rect(80, 333, 208, 164), _SQuad.Health.ToString() + "/230" );
		GUI.Label(new Rect(87, 412, 208, 164), _SQuad.Accuracy.ToString()  + "/80" );	
		GUI.Label(new Rect(68, 453, 208, 164), _SQuad.ShortRange.ToString() + "/10" );	
		GUI.Label(new Rect(68, 494, 208, 164), _SQuad.LongRange.ToString() + "/10" );	
		GUI.Label(new Rect(63, 535, 208, 164), _SQuad.Cover.ToString() + "/100" );
		}
		
		// Experience is shown against the next threshold in the chain 1000, 2000, 4000, 8000,
		// 12000. For example, 2500 falls in the third branch and prints "2500/4000". At 12000 or
		// more only the raw number is printed.
		if (_SQuad.Experience < 1000)
			GUI.Label(new Rect(107, 563, 208, 164), _SQuad.Experience.ToString() + "/1000" );
		else if (_SQuad.Experience >= 1000 && _SQuad.Experience < 2000)
			GUI.Label(new Rect(107, 563, 208, 164), _SQuad.Experience.ToString() + "/2000" );
		else if (_SQuad.Experience >= 2000 && _SQuad.Experience < 4000)
			GUI.Label(new Rect(107, 563, 208, 164), _SQuad.Experience.ToString() + "/4000" );
		else if (_SQuad.Experience >= 4000 && _SQuad.Experience < 8000)
			GUI.Label(new Rect(107, 563, 208, 164), _SQuad.Experience.ToString() + "/8000" );
		else if (_SQuad.Experience >= 8000 && _SQuad.Experience < 12000)
			GUI.Label(new Rect(107, 563, 208, 164), _SQuad.Experience.ToString() + "/12000" );
		else
			GUI.Label(new Rect(107, 563, 208, 164), _SQuad.Experience.ToString());
		
		// These three values and the experience number are printed for every LANG, even though
		// their captions are drawn only for LANG 0.
		GUI.Label(new Rect(97, 591, 208, 164), _SQuad.TotalKills.ToString());
		GUI.Label(new Rect(141, 619, 208, 164), _SQuad.NumberMissions.ToString());
		// The Command Points value comes from usePrice.
		GUI.Label(new Rect(151, 647, 208, 164), _SQuad.usePrice.ToString());
		
		// Every bar row places 6-pixel segments 7 pixels apart, at x = 51 + 7k. For health, the
		// first nine segments (x 51 to 107) are always green, whatever the value.
		GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		// The remaining seven health segments light at 160 through 230 in steps of 10. Health 185
		// lights 160, 170 and 180, giving 12 green and 4 gray segments out of 16.
		if (_SQuad.Health >= 160)
		GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(114, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 170)
		GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(121, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 180)
		GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(128, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 190)
		GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(135, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 200)
		GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(142, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 210)
		GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(149, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 220)
		GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(156, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Health >= 230)
		GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(163, 324, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// The armor row repeats the health layout: nine fixed green segments, then seven that
		// light at 160 to 230.
		GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 160)
		GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(114, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 170)
		GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(121, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 180)
		GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(128, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 190)
		GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(135, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 200)
		GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(142, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 210)
		GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(149, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 220)
		GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(156, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Armor >= 230)
		GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(163, 363, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		
		// For accuracy the first ten segments (x 51 to 114) are always green. Six more follow,
		// making 16 in the row.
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
		
		// This segment uses a strict greater-than. Accuracy of exactly 50 leaves it gray, while 55
		// lights both it and the next one. The rest use >= in steps of 5 up to 80.
		if (_SQuad.Accuracy > 50)
		GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Accuracy >= 55)
		GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Accuracy >= 60)
		GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Accuracy >= 65)
		GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Accuracy >= 70)
		GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Accuracy >= 75)
		GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Accuracy >= 80)
		GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		
		// Short range has no fixed green part. Ten segments light one per point, so ShortRange 3
		// lights x 51, 58 and 65 and grays the other seven.
		if (_SQuad.ShortRange >= 1)
		GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 2)
		GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 3)
		GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 4)
		GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 5)
		GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 6)
		GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 7)
		GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 8)
		GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 9)
		GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.ShortRange >= 10)
		GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar, ScaleMode.StretchToFill, true);


		// Long range uses the same one-segment-per-point scheme as short range, on the row at y
		// 483.
		if (_SQuad.LongRange >= 1)
		GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 2)
		GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 3)
		GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 4)
		GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 5)
		GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 6)
		GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 7)
		GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 8)
		GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 9)
		GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.LongRange >= 10)
		GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		

		// Cover lights one segment per 10 points. Cover 45 lights the first four segments, and 100
		// lights all ten.
		if (_SQuad.Cover >= 10)
		GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 20)
		GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 30)
		GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 40)
		GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 50)
		GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 60)
		GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 70)
		GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 80)
		GUI.DrawTexture(new Rect(100, 523,  6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(100, 523,  6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 90)
		GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		if (_SQuad.Cover >= 100)
		GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar, ScaleMode.StretchToFill, true);
		else
		GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar, ScaleMode.StretchToFill, true);
		
		// The upgrade buttons are interactive only while the squad has points left. Otherwise the
		// else branch at the end draws all six in their gray form with no hit testing, so no click
		// can change a stat.
		if (_SQuad.upgradePoints > 0) 
		{
			// _valy holds the mouse y converted to GUI coordinates. _bool marks whether the
			// current button is hovered, which selects its sprite.
			float _valy;
			int _bool  = 0;

			// A stat at its cap gets the gray button and skips hit testing, so it cannot be raised
			// further from this page.
			if (_SQuad.Health < 230)
			{
				// The x test (exclusive 12 to 48) matches the horizontal extent of the
				// 36-pixel-wide button rect at x 12. It reads Input.mousePosition, not
				// Event.current.mousePosition.
				if (Input.mousePosition.x > 12 )
				if (Input.mousePosition.x < 48)
				{
					// Input.mousePosition counts y from the bottom of the screen, while GUI rects
					// count from the top, so it is flipped. With a 768-pixel-high screen and mouse
					// y 430, _valy is 338, which falls inside this button's 319–349 band.
					_valy = (Screen.height - Input.mousePosition.y) ;
					
					
					// Each hover band is 30 pixels tall and lies within its 42-pixel button rect.
					// The six bands do not overlap, so at most one button is hovered per call.
					if (_valy >= 319 && _valy <= 349)
					{
						_bool = 1;
						
						GUI.DrawTexture(new Rect(56, 150, 269, 80), toolTip_Window);
						if (LANG == 0) {
						GUI.Label(new Rect(73, 160, 538, 164), 	"FITNESS PROGRAM ");
						GUI.Label(new Rect(73, 192, 538, 164), 	"Increase the squad member's health.");
						}
						
						
						// A left mouse-down arriving as the current GUI event counts as a click.
						// Hovering alone only shows the tooltip.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) 
						{
							// SaveOriginalXP runs before every stat change, on each click, not
							// just the first.
							SaveOriginalXP();

							// Each click spends one point and adds 10 health. undo_health counts
							// the clicks so they can be reversed, and undo_button = 1 marks that
							// an undo is available.
							_SQuad.upgradePoints = _SQuad.upgradePoints - 1;
							_SQuad.Health = _SQuad.Health + 10;
							undo_health++ ;
							undo_button = 1;
						}
					}
				}
				
				// _bool was set only if the mouse was inside this button's band during this call,
				// so the highlighted sprite follows the cursor frame by frame.
				if (_bool == 0)
				GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else 
				GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				
			}
			else 
			GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
	
			if (_SQuad.Armor < 230)
			{	
				// _bool is reset for each button so a hover on an earlier button does not
				// highlight this one.
				_bool = 0;
				if (Input.mousePosition.x > 12 )
				if (Input.mousePosition.x < 48)
				{
					_valy = (Screen.height - Input.mousePosition.y) ;
					
					
					// The armor band starts 39 pixels below the health band, matching the 39-pixel
					// step between the button rects at y 310 and 349.
					if (_valy >= 358 && _valy <= 388)
					{
						_bool = 1;
						
						GUI.DrawTexture(new Rect(56, 190, 269, 80), toolTip_Window);
						if (LANG == 0) {
						GUI.Label(new Rect(73, 200, 538, 164), 	"UPGRADED PERSONAL ARMOR ");
						GUI.Label(new Rect(73, 232, 538, 164), 	"Increase the squad member's armor.");
						}
						
						
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) 
						{
							SaveOriginalXP();

							// Armor also rises by 10 per point, toward its cap of 230.
							_SQuad.upgradePoints = _SQuad.upgradePoints - 1;
							_SQuad.Armor = _SQuad.Armor + 10;
							undo_armor++ ;
							undo_button = 1;
						}
					}
				}
				
				if (_bool == 0)
				GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else 
				GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
				
			}
			else 
			GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		
		
			// Accuracy has a cap of 80 and rises by 5 per point below, so one point moves its bar
			// by one segment.
			if (_SQuad.Accuracy < 80)
			{	
				_bool = 0;
				if (Input.mousePosition.x > 12 )
				if (Input.mousePosition.x < 48)
				{
					_valy = (Screen.height - Input.mousePosition.y) ;
					
					
					if (_valy >= 397 && _valy <= 427)
					{
						_bool = 1;
						
						// This tooltip is 297 pixels wide, not 269, to fit the longer accuracy
						// description.
						GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
						if (LANG == 0) {
						GUI.Label(new Rect(73, 240, 538, 164), 	"FIRING RANGE TRAINING ");
						GUI.Label(new Rect(73, 272, 538, 164), 	"Increases the squad members' accuracy.");
						}
						
						
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) 
						{
							SaveOriginalXP();

							_SQuad.upgradePoints = _SQuad.upgradePoints - 1;
							_SQuad.Accuracy = _SQuad.Accuracy + 5;
							undo_accuracy++ ;
							undo_button = 1;
						}
					}
				}
				
				if (_bool == 0)
				GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else 
				GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			
			}
			else 
			GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
				
			// Short range rises by 1 per point up to 10, so each point lights exactly one more
			// segment in its row.
			if (_SQuad.ShortRange < 10)
			{	
				_bool = 0;
				if (Input.mousePosition.x > 12 )
				if (Input.mousePosition.x < 48)
				{
					_valy = (Screen.height - Input.mousePosition.y) ;
					
					
					if (_valy >= 436 && _valy <= 466)
					{
						_bool = 1;
						
						// The two range tooltips are 100 pixels tall to hold three description
						// lines instead of one.
						GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
						if (LANG == 0) {
						GUI.Label(new Rect(73, 280, 538, 164), 	"CLOSE COMBAT TRAINING ");
						GUI.Label(new Rect(73, 312, 538, 164), 	"Increases the squad's proficiency ");
						GUI.Label(new Rect(73, 324, 538, 164), 	"with short range weapons, dealing ");
						GUI.Label(new Rect(73, 336, 538, 164), 	"extra damage.");
						}
						
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) 
						{
							SaveOriginalXP();

							_SQuad.upgradePoints = _SQuad.upgradePoints - 1;
							_SQuad.ShortRange = _SQuad.ShortRange + 1;
							undo_short_range_bonus++ ;
							undo_button = 1;
						}
					}
				}
				
				if (_bool == 0)
				GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else 
				GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
			
			}
			else 
			GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);	

			
			
			// Long range follows the same +1 per point rule and cap of 10 as short range, with its
			// band at 475–505.
			if (_SQuad.LongRange < 10)
			{	
				_bool = 0;
				if (Input.mousePosition.x > 12 )
				if (Input.mousePosition.x < 48)
				{
					_valy = (Screen.height - Input.mousePosition.y) ;
					
					
					if (_valy >= 475 && _valy <= 505)
					{
						_bool = 1;
						
						GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
						if (LANG == 0) {
						GUI.Label(new Rect(73, 320, 538, 164), 	"SHARPSHOOTER TRAINING ");
						GUI.Label(new Rect(73, 352, 538, 164), 	"Increases the squad's proficiency ");
						GUI.Label(new Rect(73, 364, 538, 164), 	"with long range weapons, dealing ");
						GUI.Label(new Rect(73, 376, 538, 164), 	"extra damage.");
						}
						
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) 
						{
							SaveOriginalXP();

							_SQuad.upgradePoints = _SQuad.upgradePoints - 1;
							_SQuad.LongRange = _SQuad.LongRange + 1;
							undo_long_range_bonus++ ;
							undo_button = 1;
						}
					}
				}
				
				if (_bool == 0)
				GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else 
				GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
					
			}
			else 
			GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
				
					
			// Cover rises by 10 per point up to 100, so each point lights one more segment in its
			// bar.
			if (_SQuad.Cover < 100)
			{	
				_bool = 0;
				if (Input.mousePosition.x > 12 )
				if (Input.mousePosition.x < 48)
				{
					_valy = (Screen.height - Input.mousePosition.y) ;
					
					
					if (_valy >= 514 && _valy <= 544)
					{
						_bool = 1;
						
						GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
						if (LANG == 0) {
						GUI.Label(new Rect(73, 360, 538, 164), 	"COVER TACTICS");
						GUI.Label(new Rect(73, 392, 538, 164), 	"Increases the squad's protection ");
						GUI.Label(new Rect(73, 404, 538, 164), 	"when in cover.");
						}
						
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0 ) 
						{
							SaveOriginalXP();

							_SQuad.upgradePoints = _SQuad.upgradePoints - 1;
							_SQuad.Cover = _SQuad.Cover + 10;
							undo_cover_bonus++ ;
							undo_button = 1;
						}
					}
				}
				
				if (_bool == 0)
				GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add, ScaleMode.StretchToFill, true);
				else 
				GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over, ScaleMode.StretchToFill, true);
						
			}
			else 
			GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			
			// time_to_Flash grows by a tenth of deltaTime on each call. If called once per frame
			// it reaches 0.1 after about one second. Every extra call in the same frame adds again
			// and shortens the interval.
			time_to_Flash += 0.1f * Time.deltaTime;
			
			if (time_to_Flash >= 0.1f)
			{
				// The timer is reset to 0 rather than reduced by 0.1, so any overshoot past the
				// threshold is dropped.
				time_to_Flash = 0;
				// showPoints alternates between 0 and 1 on each expiry, which makes the points
				// label blink.
				if (showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			
			// The points label uses the large font, and aFont12 is restored right after so later
			// GUI code is unaffected.
			GUI.skin.font = aFont16;
			// The label is drawn only during the showPoints 1 phase and only for LANG 0.
			if (showPoints == 1 && LANG == 0)
			GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + _SQuad.upgradePoints.ToString());
			GUI.skin.font = aFont12;
		}
		else 
		{
			// The same six rects as the active buttons are drawn gray, so the layout looks the
			// same with or without points.
			GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
		
	}	
}
