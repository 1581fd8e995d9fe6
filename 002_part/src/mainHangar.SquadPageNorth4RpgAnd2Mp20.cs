/*
 * Draws one pass of the hangar squad page in Unity's immediate-mode GUI for a squad carrying four
 * rocket launchers and two autorifles: right-hand weapon panels, squad identity and counters,
 * segmented stat bars, and one upgrade button per stat. Everything is read from, and upgrades are
 * written to, the tsquad component of the entry in mySquadPrefabs picked by activeSquad_id. A
 * click on an active button spends one upgradePoint, raises that stat, bumps its undo_* counter
 * and sets undo_button. Because it reads Event.current, it has to run inside Unity's OnGUI cycle.
 * The time_to_Flash and showPoints fields carry state across calls so the available-points label
 * can blink.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Paints in strict call order, so anything drawn later in the method sits on top of what was
	/// drawn earlier.
	/// </summary>
	public virtual void North_4RPG_2Mp20()
	{
		// Called first so that the panels, labels and bars drawn below land on top of whatever it
		// paints.
		this.ShowEquipment_NorthStar();
		// The weapon panels are anchored to the right edge by subtracting from Screen.width, so
		// they follow any window width; with a width of 1024 this panel spans x 872 to 1024, and
		// the second panel at y 313 uses the same x.
		GUI.DrawTexture(new Rect((float)(Screen.width - 152), 187f, 152f, 100f), this.weaponConfig, ScaleMode.StretchToFill, true);
		// The icon's x works out to Screen.width - 115, e.g. 909 on a 1024-wide screen, which puts
		// it inside the panel drawn just above.
		GUI.DrawTexture(new Rect((float)(Screen.width - 111 - 28 + 24), 208f, 90f, 25f), this.RocketL_icon, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((float)(Screen.width - 152), 313f, 152f, 100f), this.weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((float)(Screen.width - 111), 334f, 77f, 22f), this.mp20_icon, ScaleMode.StretchToFill, true);
		this.setTitleColor();
		// Only the LANG == 0 branch has text, so any other LANG value leaves this title blank,
		// while the "Autorifle" title on the next line is drawn for every language.
		if (this.LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 240f, 208f, 164f), "Rocket Launcher");
		GUI.Label(new Rect((float)(Screen.width - 138 - 2), 365f, 208f, 164f), "Autorifle");
		this.setWhite();
		// Both damage figures are fixed strings and are not read from the squad, so changing
		// weapon stats elsewhere will not update them.
		if (this.LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 30/60");
		if (this.LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 380f, 208f, 164f), "Damage : 12/26");
		this.setTitleColor();
		// The loadout counts are literals; the "2x" label is the only one offset by the X field.
		GUI.Label(new Rect((float)(Screen.width - 138), 211f, 208f, 164f), "4x");
		GUI.Label(new Rect((float)(Screen.width - 138 + this.X), 337f, 208f, 164f), "2x");
		// GUI.skin.font is shared skin state, so the 16-point font stays in effect for every label
		// until it is switched back to aFont12 below.
		GUI.skin.font = this.aFont16;
		// GetComponent hands back a reference, so the upgrade clicks further down change this
		// component object directly. If activeSquad_id is outside mySquadPrefabs the index throws,
		// and if the object has no tsquad the cast gives null and squad.Name throws.
		tsquad squad = ((tsquad)this.mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad)));
		string squadName = squad.Name;
		this.setWhite();
		// Both ids are zero-based and are shown one-based, so activeSquad_id 0 with numSquads_id 2
		// reads "Infantry Squads: 1/3".
		int squadNumber = this.activeSquad_id + 1;
		int squadCount = this.numSquads_id + 1;
		if (this.LANG == 0) GUI.Label(new Rect(17f, 234f, 408f, 164f), "Infantry Squads: " + squadNumber + "/" + squadCount);
		this.setTitleColor();
		if (this.LANG == 0) GUI.Label(new Rect(15f, 259f, 208f, 164f), "CAPTAIN " + squadName);
		if (this.LANG == 0) GUI.Label(new Rect(15f, 289f, 208f, 164f), "NORTHSTAR SQUAD");
		GUI.skin.font = this.aFont12;
		// Called after the font has dropped back to 12 point and before the stat labels, so it
		// draws in the small font.
		this.Northstar_Info();
		this.setTitleColor();
		// The stat names and their numeric values are drawn only for LANG == 0, but the bars,
		// counters and buttons further down are drawn for every language.
		if (this.LANG == 0)
		{
			GUI.Label(new Rect(174f, 321f, 208f, 164f), "Health");
			GUI.Label(new Rect(174f, 359f, 208f, 164f), "Armor");
			GUI.Label(new Rect(174f, 398f, 208f, 164f), "Accuracy");
			GUI.Label(new Rect(142f, 436f, 118f, 164f), "Short Range");
			GUI.Label(new Rect(163f, 450f, 118f, 164f), "Bonus");
			GUI.Label(new Rect(142f, 477f, 118f, 164f), "Long Range");
			GUI.Label(new Rect(163f, 491f, 118f, 164f), "Bonus");
			GUI.Label(new Rect(140f, 521f, 118f, 164f), "Cover Bonus");
			GUI.Label(new Rect(18f, 563f, 208f, 164f), "Experience : ");
			GUI.Label(new Rect(18f, 591f, 208f, 164f), "Total Kills : ");
			GUI.Label(new Rect(18f, 619f, 208f, 164f), "Number Missions : ");
			GUI.Label(new Rect(18f, 647f, 208f, 164f), "Command Points : ");
			this.setWhite();
			// The denominators 230, 230, 80, 10, 10 and 100 match the upgrade caps and the last
			// bar thresholds below, so changing a cap means changing all three places together.
			GUI.Label(new Rect(80f, 373f, 208f, 164f), squad.Armor.ToString() + "/230");
			GUI.Label(new Rect(80f, 333f, 208f, 164f), squad.Health.ToString() + "/230");
			GUI.Label(new Rect(87f, 412f, 208f, 164f), squad.Accuracy.ToString() + "/80");
			GUI.Label(new Rect(68f, 453f, 208f, 164f), squad.ShortRange.ToString() + "/10");
			GUI.Label(new Rect(68f, 494f, 208f, 164f), squad.LongRange.ToString() + "/10");
			GUI.Label(new Rect(63f, 535f, 208f, 164f), squad.Cover.ToString() + "/100");
		}
		// The shown maximum is the next experience threshold above the current value. For example
		// 2500 falls in the 2000 to 3999 band and shows "2500/4000", 999 shows "999/1000", and
		// anything from 12000 up shows only the bare number. Negative values fall into the first
		// branch.
		if (squad.Experience < 1000) GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/1000"); else if (squad.Experience >= 1000 && squad.Experience < 2000) GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/2000"); else if (squad.Experience >= 2000 && squad.Experience < 4000) GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/4000"); else if (squad.Experience >= 4000 && squad.Experience < 8000) GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/8000"); else if (squad.Experience >= 8000 && squad.Experience < 12000) GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString() + "/12000"); else GUI.Label(new Rect(107f, 563f, 208f, 164f), squad.Experience.ToString());
		// The kill, mission and usePrice values are drawn for every LANG, even though their
		// captions above appear only for LANG == 0.
		GUI.Label(new Rect(97f, 591f, 208f, 164f), squad.TotalKills.ToString());
		GUI.Label(new Rect(141f, 619f, 208f, 164f), squad.NumberMissions.ToString());
		// usePrice is the number shown beside the "Command Points" caption.
		GUI.Label(new Rect(151f, 647f, 208f, 164f), squad.usePrice.ToString());
		// Each bar is a row of 6-pixel segments at a 7-pixel pitch starting at x 51, so segment k
		// sits at 51 + 7k. The first nine health segments are always green. Segments 10 to 17
		// light up at 160 to 230 in steps of 10; for example Health 185 lights 160, 170 and 180,
		// giving 12 green and 5 gray.
		GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 160) GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 170) GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 180) GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 190) GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 200) GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 210) GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 220) GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Health >= 230) GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		// Armor uses the same layout and thresholds as health on the row at y 363: nine segments
		// always green, then one per 10 from 160 to 230.
		GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 160) GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 170) GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 180) GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 190) GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 200) GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 210) GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 220) GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 230) GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		// The first ten accuracy segments are always green. The eleventh needs strictly more than
		// 50, and the rest need 55 to 80 in steps of 5. For example Accuracy 62 passes >50, 55 and
		// 60, giving 13 green and 4 gray, while exactly 50 gives 10 green.
		GUI.DrawTexture(new Rect(51f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy > 50) GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy >= 55) GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy >= 60) GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy >= 65) GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy >= 70) GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy >= 75) GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Accuracy >= 80) GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		// Short range uses one segment per point from 1 to 10, so 0 leaves the whole row gray and
		// 10 fills it.
		if (squad.ShortRange >= 1) GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 2) GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 3) GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 4) GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 5) GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 6) GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 7) GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 8) GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 9) GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.ShortRange >= 10) GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		// Long range mirrors short range one segment per point on the row at y 483.
		if (squad.LongRange >= 1) GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 2) GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 3) GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 4) GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 5) GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 6) GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 7) GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 8) GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 9) GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.LongRange >= 10) GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		// Cover lights one segment per full 10 points, so 45 shows 4 green and 6 gray, and 100
		// fills all ten.
		if (squad.Cover >= 10) GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 20) GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 30) GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 40) GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 50) GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 60) GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 70) GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 80) GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 90) GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		if (squad.Cover >= 100) GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.greenBar, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), this.grayBar, ScaleMode.StretchToFill, true);
		// The interactive buttons exist only while the squad has points to spend; otherwise the
		// else branch paints all six in their gray form at the same rectangles.
		if (squad.upgradePoints > 0)
		{
			// The hover flag picks the normal or highlighted button texture and is reset to 0 at
			// the start of each later stat block.
			int hovered = 0;
			// Health can be raised only while it is below 230; at 230 or more the gray button is
			// drawn and clicks are ignored.
			if (squad.Health < 230)
			{
				// The x test passes only strictly between 12 and 48, matching the button rectangle
				// at x 12 with width 36.
				if (!(Input.mousePosition.x <= 12f) && !(Input.mousePosition.x >= 48f))
				{
					// Input.mousePosition measures y up from the bottom of the screen while GUI
					// rectangles measure down from the top, so y is flipped. For example, on a
					// 768-high screen a mouse y of 434 becomes 334, which falls in the 319 to 349
					// band.
					float mouseY = Screen.height - Input.mousePosition.y;
					if (!(mouseY < 319f) && !(mouseY > 349f))
					{
						hovered = 1;
						// The tooltip is drawn before the button texture and before the later stat
						// rows, so anything painted after it in this call can overlap it.
						GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f), this.toolTip_Window);
						if (this.LANG == 0)
						{
							GUI.Label(new Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
							GUI.Label(new Rect(73f, 192f, 538f, 164f), "Increase the squad member's health.");
						}
						// The upgrade fires on a left-button MouseDown event only, so one press
						// applies once rather than on every repaint while the button is held.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							// SaveOriginalXP runs before any value changes, so it sees the squad
							// exactly as it was before this click.
							this.SaveOriginalXP();
							squad.upgradePoints--;
							squad.Health += 10;
							// Each stat keeps its own undo counter, one step per click, and
							// undo_button is set to 1 on any upgrade.
							this.undo_health++;
							this.undo_button = 1;
						}
					}
				}
				// The texture follows the hover test above, so the highlight shows whenever the
				// cursor is inside the hit band, whether or not a click happened.
				if (hovered == 0) GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			// Armor gets +10 per click up to 230, with a hit band of mouse y 358 to 388 in GUI
			// space.
			if (squad.Armor < 230)
			{
				hovered = 0;
				if (!(Input.mousePosition.x <= 12f) && !(Input.mousePosition.x >= 48f))
				{
					float mouseY = Screen.height - Input.mousePosition.y;
					if (!(mouseY < 358f) && !(mouseY > 388f))
					{
						hovered = 1;
						GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f), this.toolTip_Window);
						if (this.LANG == 0)
						{
							GUI.Label(new Rect(73f, 200f, 538f, 164f), "UPGRADED PERSONAL ARMOR ");
							GUI.Label(new Rect(73f, 232f, 538f, 164f), "Increase the squad member's armor.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							this.SaveOriginalXP();
							squad.upgradePoints--;
							squad.Armor += 10;
							this.undo_armor++;
							this.undo_button = 1;
						}
					}
				}
				if (hovered == 0) GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			// Accuracy gets +5 per click up to 80; for example 75 goes to 80, and after that the
			// gray button appears. Its hit band is mouse y 397 to 427.
			if (squad.Accuracy < 80)
			{
				hovered = 0;
				if (!(Input.mousePosition.x <= 12f) && !(Input.mousePosition.x >= 48f))
				{
					float mouseY = Screen.height - Input.mousePosition.y;
					if (!(mouseY < 397f) && !(mouseY > 427f))
					{
						hovered = 1;
						// This tooltip is wider (297) than the others because its description line
						// is longer.
						GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), this.toolTip_Window);
						if (this.LANG == 0)
						{
							GUI.Label(new Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							this.SaveOriginalXP();
							squad.upgradePoints--;
							squad.Accuracy += 5;
							this.undo_accuracy++;
							this.undo_button = 1;
						}
					}
				}
				if (hovered == 0) GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			// Short range goes up by one per click until it reaches 10, with a hit band of mouse y
			// 436 to 466.
			if (squad.ShortRange < 10)
			{
				hovered = 0;
				if (!(Input.mousePosition.x <= 12f) && !(Input.mousePosition.x >= 48f))
				{
					float mouseY = Screen.height - Input.mousePosition.y;
					if (!(mouseY < 436f) && !(mouseY > 466f))
					{
						hovered = 1;
						// The taller 100-pixel tooltip holds the four text lines drawn below it.
						GUI.DrawTexture(new Rect(56f, 270f, 269f, 100f), this.toolTip_Window);
						if (this.LANG == 0)
						{
							GUI.Label(new Rect(73f, 280f, 538f, 164f), "CLOSE COMBAT TRAINING ");
							GUI.Label(new Rect(73f, 312f, 538f, 164f), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73f, 324f, 538f, 164f), "with short range weapons, dealing ");
							GUI.Label(new Rect(73f, 336f, 538f, 164f), "extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							this.SaveOriginalXP();
							squad.upgradePoints--;
							squad.ShortRange++;
							this.undo_short_range_bonus++;
							this.undo_button = 1;
						}
					}
				}
				if (hovered == 0) GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			// Long range mirrors short range: +1 per click up to 10, with a hit band of mouse y
			// 475 to 505.
			if (squad.LongRange < 10)
			{
				hovered = 0;
				if (!(Input.mousePosition.x <= 12f) && !(Input.mousePosition.x >= 48f))
				{
					float mouseY = Screen.height - Input.mousePosition.y;
					if (!(mouseY < 475f) && !(mouseY > 505f))
					{
						hovered = 1;
						GUI.DrawTexture(new Rect(56f, 310f, 269f, 100f), this.toolTip_Window);
						if (this.LANG == 0)
						{
							GUI.Label(new Rect(73f, 320f, 538f, 164f), "SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73f, 352f, 538f, 164f), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73f, 364f, 538f, 164f), "with long range weapons, dealing ");
							GUI.Label(new Rect(73f, 376f, 538f, 164f), "extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							this.SaveOriginalXP();
							squad.upgradePoints--;
							squad.LongRange++;
							this.undo_long_range_bonus++;
							this.undo_button = 1;
						}
					}
				}
				if (hovered == 0) GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			// Cover gets +10 per click up to 100, with a hit band of mouse y 514 to 544.
			if (squad.Cover < 100)
			{
				hovered = 0;
				if (!(Input.mousePosition.x <= 12f) && !(Input.mousePosition.x >= 48f))
				{
					float mouseY = Screen.height - Input.mousePosition.y;
					if (!(mouseY < 514f) && !(mouseY > 544f))
					{
						hovered = 1;
						GUI.DrawTexture(new Rect(56f, 350f, 250f, 87f), this.toolTip_Window);
						if (this.LANG == 0)
						{
							GUI.Label(new Rect(73f, 360f, 538f, 164f), "COVER TACTICS");
							GUI.Label(new Rect(73f, 392f, 538f, 164f), "Increases the squad's protection ");
							GUI.Label(new Rect(73f, 404f, 538f, 164f), "when in cover.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							this.SaveOriginalXP();
							squad.upgradePoints--;
							squad.Cover += 10;
							this.undo_cover_bonus++;
							this.undo_button = 1;
						}
					}
				}
				if (hovered == 0) GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add, ScaleMode.StretchToFill, true); else GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			// The timer grows by a tenth of deltaTime on every call, so it reaches 0.1 after about
			// one second of accumulated time if the method runs once per frame, and sooner if it
			// runs more than once per frame.
			this.time_to_Flash += 0.1f * Time.deltaTime;
			// When the threshold is reached the timer resets to zero, dropping any overshoot, and
			// showPoints flips between 0 and 1, which makes the points label blink.
			if (!(this.time_to_Flash < 0.1f))
			{
				this.time_to_Flash = 0;
				if (this.showPoints == 0)
				{
					this.showPoints = 1;
				}
				else
					this.showPoints = 0;
			}
			// The points label uses the 16-point font, and the font is set back to aFont12 right
			// after so later drawing keeps the small font.
			GUI.skin.font = this.aFont16;
			if (this.showPoints == 1 && this.LANG == 0)
			{
				GUI.Label(new Rect(22f, 696f, 538f, 164f), "Available Points : " + squad.upgradePoints.ToString());
			}
			GUI.skin.font = this.aFont12;
		}
		else
		{
			// With no upgradePoints all six buttons are gray and no hit tests run, so clicks here
			// cannot change any stat.
			GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, ScaleMode.StretchToFill, true);
		}
	}
}
