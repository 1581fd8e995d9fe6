/*
 * Draws one hangar squad page in Unity's immediate-mode GUI: two right-aligned weapon panels (an
 * MP20 autorifle and an RPG), the selected squad's header, its stat labels, and segmented stat
 * bars. It also runs the stat upgrade buttons. The squad is the tsquad component on
 * mySquadPrefabs[activeSquad_id], and the upgrade clicks change that component's fields in place.
 * Each upgrade also bumps a matching undo counter and sets undo_button, which is shared class
 * state. Text is drawn only when LANG is 0, apart from a few labels noted below.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Rebuilds the whole page on every call, as IMGUI code does, so it has to run inside an OnGUI
	/// pass. Hover and click handling happens in the same pass as drawing, using the current mouse
	/// position and Event.current.
	/// </summary>
	public virtual void  Santos_4MP20_2RPG()
	{
		// Called first. IMGUI paints later calls over earlier ones, so everything drawn below ends
		// up on top of whatever ShowEquipment_Santos draws.
		ShowEquipment_Santos();
		// The x position is measured from the right edge so the 152-wide panel stays flush right
		// at any resolution. For example, a screen 1024 wide puts it at x 872.
		GUI.DrawTexture(new Rect((Screen.width - 152), 187, 152, 100), (Texture) weaponConfig, ScaleMode.StretchToFill, true);
		// The -24 and +24 cancel, so the icon sits at Screen.width - 111, which is 41 px inside
		// the panel's left edge.
		GUI.DrawTexture(new Rect((Screen.width - 111 - 24 + 24), 208, 77, 22), (Texture) mp20_icon, ScaleMode.StretchToFill, true);
		// The second weapon panel sits 126 px below the first and uses the same 152x100
		// background.
		GUI.DrawTexture(new Rect((Screen.width - 152), 313, 152, 100), (Texture) weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((Screen.width - 111 - 4), 336, 90, 25), (Texture) RocketL_icon, ScaleMode.StretchToFill, true);
		setTitleColor();
		// This label is not gated by LANG, unlike the RPG name below it, so it shows for every
		// language value.
		GUI.Label(new Rect((Screen.width - 138 - 2), 240, 208, 164), "Autorifle");
		// Each LANG == 0 block draws English text only. For any other LANG value these labels are
		// skipped, and nothing in this method draws a replacement.
		if (LANG == 0)
		{
			GUI.Label(new Rect((Screen.width - 138 - 2), 365, 208, 164), "Magni RPG");
		}
		setWhite();
		if (LANG == 0)
		{
			// The two damage lines sit 15 px under their weapon names, at y 255 and 380.
			GUI.Label(new Rect((Screen.width - 138 - 2), 255, 208, 164), "Damage : 12/26");
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect((Screen.width - 138 - 2), 380, 208, 164), "Damage : 20/80");
		}
		setTitleColor();
		// These count labels are drawn for every LANG value, each beside its weapon panel's icon
		// row.
		GUI.Label(new Rect((Screen.width - 138), 211, 208, 164), "4x");
		GUI.Label(new Rect((Screen.width - 138 + X), 337, 208, 164), "2x");
		// GUI.skin.font is shared skin state. Every label after this uses aFont16 until the font
		// is switched back to aFont12 below.
		GUI.skin.font = aFont16;
		// The index has to be valid for mySquadPrefabs. If the prefab has no tsquad component, the
		// field reads further down cannot succeed. Every upgrade below writes to this same
		// component object, so a change shows up in the very next GUI pass.
		tsquad Squad = (tsquad) mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		System.String Name = Squad.Name;
		setWhite();
		// Converts the zero-based indices to one-based for display. For example, activeSquad_id 0
		// and numSquads_id 2 give "1/3", so numSquads_id works here as the last valid index.
		int squadNumber = activeSquad_id + 1;
		int squadCount = numSquads_id + 1;
		if (LANG == 0)
		{
			GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + squadNumber + "/" + squadCount);
		}
		setTitleColor();
		if (LANG == 0)
		{
			GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + Name);
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(15, 289, 208, 164), "SANTOS SQUAD");
		}
		// Switches back to the smaller font before Santos_Info and all the stat text that follows.
		GUI.skin.font = aFont12;
		// Called between the header and the stat labels, so it draws with aFont12 and whatever
		// colour the last setWhite call left.
		Santos_Info();
		setTitleColor();
		// The stat names sit in a right-hand column at x 140–174. Their rows line up with the bar
		// rows drawn further down (y 324, 363, 402, 443, 483, 523).
		if (LANG == 0)
		{
			GUI.Label(new Rect(174, 321, 208, 164), "Health");
			GUI.Label(new Rect(174, 359, 208, 164), "Armor");
			GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");
			GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
			GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
			GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
			GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
			GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");
			GUI.Label(new Rect(18, 563, 208, 164), "Experience : ");
			GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : ");
			GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : ");
			GUI.Label(new Rect(18, 647, 208, 164), "Command Points : ");
			setWhite();
			// Values are shown as "value/max". The denominators 230, 230, 80, 10, 10 and 100 match
			// the values at which the upgrade buttons below switch to their greyed texture.
			GUI.Label(new Rect(80, 373, 208, 164), (Squad.Armor).ToString() + "/230");
			GUI.Label(new Rect(80, 333, 208, 164), (Squad.Health).ToString() + "/230");
			GUI.Label(new Rect(87, 412, 208, 164), (Squad.Accuracy).ToString() + "/80");
			GUI.Label(new Rect(68, 453, 208, 164), (Squad.ShortRange).ToString() + "/10");
			GUI.Label(new Rect(68, 494, 208, 164), (Squad.LongRange).ToString() + "/10");
			GUI.Label(new Rect(63, 535, 208, 164), (Squad.Cover).ToString() + "/100");
		}
		// Shows experience against the next threshold in a 1000, 2000, 4000, 8000, 12000 ladder.
		// For example, 2500 shows "2500/4000". From 12000 up only the raw number is shown. Any
		// value below 1000, negative ones included, takes the first branch.
		if (Squad.Experience < 1000)
		{
			GUI.Label(new Rect(107, 563, 208, 164), (Squad.Experience).ToString() + "/1000");
		}
		else if (Squad.Experience >= 1000 && Squad.Experience < 2000)
		{
			GUI.Label(new Rect(107, 563, 208, 164), (Squad.Experience).ToString() + "/2000");
		}
		else if (Squad.Experience >= 2000 && Squad.Experience < 4000)
		{
			GUI.Label(new Rect(107, 563, 208, 164), (Squad.Experience).ToString() + "/4000");
		}
		else if (Squad.Experience >= 4000 && Squad.Experience < 8000)
		{
			GUI.Label(new Rect(107, 563, 208, 164), (Squad.Experience).ToString() + "/8000");
		}
		else if (Squad.Experience >= 8000 && Squad.Experience < 12000)
		{
			GUI.Label(new Rect(107, 563, 208, 164), (Squad.Experience).ToString() + "/12000");
		}
		else
		{
			GUI.Label(new Rect(107, 563, 208, 164), (Squad.Experience).ToString());
		}
		// Kills, missions and usePrice are drawn for every LANG value, even though their captions
		// above appear only when LANG is 0.
		GUI.Label(new Rect(97, 591, 208, 164), (Squad.TotalKills).ToString());
		GUI.Label(new Rect(141, 619, 208, 164), (Squad.NumberMissions).ToString());
		GUI.Label(new Rect(151, 647, 208, 164), (Squad.usePrice).ToString());
		// Health bar: each segment is 6 px wide and segments are 7 px apart, starting at x 51. The
		// first nine, up to x 107, are always green whatever the value.
		GUI.DrawTexture(new Rect(51, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		// The eight remaining health segments each light at 160 + 10k. For example, Health 185
		// passes 160, 170 and 180, giving 12 green out of 17.
		if (Squad.Health >= 160)
		{
			GUI.DrawTexture(new Rect(114, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(114, 324, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Health >= 170)
		{
			GUI.DrawTexture(
				new Rect(121, 324, 6, 14),
				(Texture) greenBar,
				ScaleMode.StretchToFill,
				true);
		}
		else
		{
			GUI.DrawTexture(
				new Rect(121, 324, 6, 14),
				(Texture) grayBar,
				ScaleMode.StretchToFill,
				true);
		}
		if (Squad.Health >= 180)
		{
			GUI.DrawTexture(
				new Rect(128, 324, 6, 14),
				(Texture) greenBar,
				ScaleMode.StretchToFill,
				true);
		}
		else
		{
			GUI.DrawTexture(
				new Rect(128, 324, 6, 14),
				(Texture) grayBar,
				ScaleMode.StretchToFill,
				true);
		}
		if (Squad.Health >= 190)
		{
			GUI.DrawTexture(
				new Rect(135, 324, 6, 14),
				(Texture) greenBar,
				ScaleMode.StretchToFill,
				true);
		}
		else
		{
			GUI.DrawTexture(new Rect(135, 324, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Health >= 200)
		{
			GUI.DrawTexture(
				new Rect(142, 324, 6, 14),
				(Texture) greenBar,
				ScaleMode.StretchToFill,
				true);
		}
		else
		{
			GUI.DrawTexture(
				new Rect(142, 324, 6, 14),
				(Texture) grayBar,
				ScaleMode.StretchToFill,
				true);
		}
		if (Squad.Health >= 210)
		{
			GUI.DrawTexture(
				new Rect(149, 324, 6, 14),
				(Texture) greenBar,
				ScaleMode.StretchToFill,
				true);
		}
		else
		{
			GUI.DrawTexture(
				new Rect(149, 324, 6, 14),
				(Texture) grayBar,
				ScaleMode.StretchToFill,
				true);
		}
		if (Squad.Health >= 220)
		{
			GUI.DrawTexture(
				new Rect(156, 324, 6, 14),
				(Texture) greenBar,
				ScaleMode.StretchToFill,
				true);
		}
		else
		{
			GUI.DrawTexture(
				new Rect(156, 324, 6, 14),
				(Texture) grayBar,
				ScaleMode.StretchToFill,
				true);
		}
		// The last segment's threshold equals the 230 cap, so the bar is completely green only at
		// 230 or more.
		if (Squad.Health >= 230)
		{
			GUI.DrawTexture(new Rect(163, 324, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(163, 324, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// Armor bar: the same layout one row lower, at y 363, with nine fixed green segments.
		GUI.DrawTexture(new Rect(51, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		// Armor uses the same 160–230 thresholds in steps of 10 as health. For example, Armor 200
		// lights 160 through 200, giving 14 of 17.
		if (Squad.Armor >= 160)
		{
			GUI.DrawTexture(new Rect(114, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(114, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 170)
		{
			GUI.DrawTexture(new Rect(121, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(121, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 180)
		{
			GUI.DrawTexture(new Rect(128, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(128, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 190)
		{
			GUI.DrawTexture(new Rect(135, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(135, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 200)
		{
			GUI.DrawTexture(new Rect(142, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(142, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 210)
		{
			GUI.DrawTexture(new Rect(149, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(149, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 220)
		{
			GUI.DrawTexture(new Rect(156, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(156, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Armor >= 230)
		{
			GUI.DrawTexture(new Rect(163, 363, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(163, 363, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// Accuracy bar: ten fixed green segments (x 51–114), then seven segments that depend on
		// the value.
		GUI.DrawTexture(new Rect(51, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		// This first check is a strict > 50, while the rest use >=. So Accuracy exactly 50 leaves
		// it gray. For example, Accuracy 62 passes >50, 55 and 60, giving 13 green out of 17.
		if (Squad.Accuracy > 50)
		{
			GUI.DrawTexture(new Rect(121, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(121, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Accuracy >= 55)
		{
			GUI.DrawTexture(new Rect(128, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(128, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Accuracy >= 60)
		{
			GUI.DrawTexture(new Rect(135, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(135, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Accuracy >= 65)
		{
			GUI.DrawTexture(new Rect(142, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(142, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Accuracy >= 70)
		{
			GUI.DrawTexture(new Rect(149, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(149, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Accuracy >= 75)
		{
			GUI.DrawTexture(new Rect(156, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(156, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// 80 matches the accuracy cap used by the upgrade button, so the full bar means the button
		// is greyed.
		if (Squad.Accuracy >= 80)
		{
			GUI.DrawTexture(new Rect(163, 402, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(163, 402, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// Short-range bar: ten segments with no fixed ones, one per point. A value of 0 leaves all
		// ten gray, and 4 lights the first four.
		if (Squad.ShortRange >= 1)
		{
			GUI.DrawTexture(new Rect(51, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(51, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 2)
		{
			GUI.DrawTexture(new Rect(58, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(58, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 3)
		{
			GUI.DrawTexture(new Rect(65, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(65, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 4)
		{
			GUI.DrawTexture(new Rect(72, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(72, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 5)
		{
			GUI.DrawTexture(new Rect(79, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(79, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 6)
		{
			GUI.DrawTexture(new Rect(86, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(86, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 7)
		{
			GUI.DrawTexture(new Rect(93, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(93, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 8)
		{
			GUI.DrawTexture(new Rect(100, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(100, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 9)
		{
			GUI.DrawTexture(new Rect(107, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(107, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.ShortRange >= 10)
		{
			GUI.DrawTexture(new Rect(114, 443, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(114, 443, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// Long-range bar: the same one-point-per-segment rule on row y 483.
		if (Squad.LongRange >= 1)
		{
			GUI.DrawTexture(new Rect(51, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(51, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 2)
		{
			GUI.DrawTexture(new Rect(58, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(58, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 3)
		{
			GUI.DrawTexture(new Rect(65, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(65, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 4)
		{
			GUI.DrawTexture(new Rect(72, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(72, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 5)
		{
			GUI.DrawTexture(new Rect(79, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(79, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 6)
		{
			GUI.DrawTexture(new Rect(86, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(86, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 7)
		{
			GUI.DrawTexture(new Rect(93, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(93, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 8)
		{
			GUI.DrawTexture(new Rect(100, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(100, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 9)
		{
			GUI.DrawTexture(new Rect(107, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(107, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.LongRange >= 10)
		{
			GUI.DrawTexture(new Rect(114, 483, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(114, 483, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// Cover bar: one segment per 10 points. For example, Cover 45 passes 10, 20, 30 and 40,
		// lighting four segments.
		if (Squad.Cover >= 10)
		{
			GUI.DrawTexture(new Rect(51, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(51, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 20)
		{
			GUI.DrawTexture(new Rect(58, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(58, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 30)
		{
			GUI.DrawTexture(new Rect(65, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(65, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 40)
		{
			GUI.DrawTexture(new Rect(72, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(72, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 50)
		{
			GUI.DrawTexture(new Rect(79, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(79, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 60)
		{
			GUI.DrawTexture(new Rect(86, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(86, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 70)
		{
			GUI.DrawTexture(new Rect(93, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(93, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 80)
		{
			GUI.DrawTexture(new Rect(100, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(100, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 90)
		{
			GUI.DrawTexture(new Rect(107, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(107, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		if (Squad.Cover >= 100)
		{
			GUI.DrawTexture(new Rect(114, 523, 6, 14), (Texture) greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(114, 523, 6, 14), (Texture) grayBar, ScaleMode.StretchToFill, true);
		}
		// Upgrade buttons react only while points remain. With none left, the else branch draws
		// all six buttons in the greyed texture and does no hover checks.
		if (Squad.upgradePoints > 0)
		{
			// Selected records whether the mouse is over the current stat's button, which decides
			// between the normal and hover textures. Later blocks reset it to 0 before their own
			// checks.
			int Selected = 0;
			float MouseY = 0L;
			// The health button is live only while Health is below 230. At 230 or above it shows
			// the greyed texture and ignores hover and clicks.
			if (Squad.Health < 230)
			{
				// Horizontal hit test: mouse x must be strictly between 12 and 48, matching the
				// 36-wide button drawn at x 12.
				if (Input.mousePosition.x > 12)
				{
					if (Input.mousePosition.x < 48)
					{
						// Input.mousePosition counts y up from the bottom of the screen, while GUI
						// rects count down from the top, so y is flipped. For example,
						// Screen.height 768 and mouse y 430 give MouseY 338, which falls inside
						// this button's 319–349 band.
						MouseY = Screen.height - Input.mousePosition.y;
						if (MouseY >= 319)
						{
							if (MouseY <= 349)
							{
								Selected = 1;
								// The tooltip is drawn only while the mouse is inside the band, so
								// it disappears as soon as the mouse leaves.
								GUI.DrawTexture(new Rect(56, 150, 269, 80), (Texture) toolTip_Window);
								if (LANG == 0)
								{
									GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
									GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member\'s health.");
								}
								// This method runs for every GUI event. Only a MouseDown with the
								// left button (button 0) spends a point, so hovering and repaint
								// passes change nothing, and one press applies one upgrade.
								if (Event.current.type == EventType.MouseDown)
								{
									if (Event.current.button == 0)
									{
										// SaveOriginalXP is called before every purchase. Then one
										// point is spent, Health rises by 10, undo_health counts
										// the step, and undo_button is set to 1.
										SaveOriginalXP();
										Squad.upgradePoints--;
										Squad.Health += 10;
										undo_health++;
										undo_button = 1;
									}
								}
							}
						}
					}
				}
				// Picks the hover texture when this pass found the mouse inside the band, and the
				// normal texture otherwise.
				if (Selected == 0)
				{
					GUI.DrawTexture(
						new Rect(12, 310, 36, 42),
						(Texture) hangar_add,
						ScaleMode.StretchToFill,
						true);
				}
				else
				{
					GUI.DrawTexture(
						new Rect(12, 310, 36, 42),
						(Texture) hangar_add_over,
						ScaleMode.StretchToFill,
						true);
				}
			}
			else
			{
				GUI.DrawTexture(
					new Rect(12, 310, 36, 42),
					(Texture) hangar_add_BW,
					ScaleMode.StretchToFill,
					true);
			}
			// The armor button works like the health one, with a hover band of 358–388. The six
			// bands (319–349, 358–388, 397–427, 436–466, 475–505, 514–544) do not overlap, so one
			// click event can raise at most one stat.
			if (Squad.Armor < 230)
			{
				Selected = 0;
				if (Input.mousePosition.x > 12)
				{
					if (Input.mousePosition.x < 48)
					{
						MouseY = Screen.height - Input.mousePosition.y;
						if (MouseY >= 358)
						{
							if (MouseY <= 388)
							{
								Selected = 1;
								GUI.DrawTexture(new Rect(56, 190, 269, 80), (Texture) toolTip_Window);
								if (LANG == 0)
								{
									GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
									GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member\'s armor.");
								}
								if (Event.current.type == EventType.MouseDown)
								{
									if (Event.current.button == 0)
									{
										SaveOriginalXP();
										Squad.upgradePoints--;
										// Armor rises by 10 per point, the same step as the armor
										// bar thresholds, so each purchase lights at most one more
										// segment.
										Squad.Armor += 10;
										undo_armor++;
										undo_button = 1;
									}
								}
							}
						}
					}
				}
				if (Selected == 0)
				{
					GUI.DrawTexture(
						new Rect(12, 349, 36, 42),
						(Texture) hangar_add,
						ScaleMode.StretchToFill,
						true);
				}
				else
				{
					GUI.DrawTexture(
						new Rect(12, 349, 36, 42),
						(Texture) hangar_add_over,
						ScaleMode.StretchToFill,
						true);
				}
			}
			else
			{
				GUI.DrawTexture(
					new Rect(12, 349, 36, 42),
					(Texture) hangar_add_BW,
					ScaleMode.StretchToFill,
					true);
			}
			// Accuracy rises by 5 per point. For example, 60 becomes 65 and lights the segment
			// whose threshold is 65.
			if (Squad.Accuracy < 80)
			{
				Selected = 0;
				if (Input.mousePosition.x > 12)
				{
					if (Input.mousePosition.x < 48)
					{
						MouseY = Screen.height - Input.mousePosition.y;
						if (MouseY >= 397)
						{
							if (MouseY <= 427)
							{
								Selected = 1;
								GUI.DrawTexture(new Rect(56, 230, 297, 80), (Texture) toolTip_Window);
								if (LANG == 0)
								{
									GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
									GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members\' accuracy.");
								}
								if (Event.current.type == EventType.MouseDown)
								{
									if (Event.current.button == 0)
									{
										SaveOriginalXP();
										Squad.upgradePoints--;
										Squad.Accuracy += 5;
										undo_accuracy++;
										undo_button = 1;
									}
								}
							}
						}
					}
				}
				if (Selected == 0)
				{
					GUI.DrawTexture(
						new Rect(12, 388, 36, 42),
						(Texture) hangar_add,
						ScaleMode.StretchToFill,
						true);
				}
				else
				{
					GUI.DrawTexture(
						new Rect(12, 388, 36, 42),
						(Texture) hangar_add_over,
						ScaleMode.StretchToFill,
						true);
				}
			}
			else
			{
				GUI.DrawTexture(
					new Rect(12, 388, 36, 42),
					(Texture) hangar_add_BW,
					ScaleMode.StretchToFill,
					true);
			}
			// Short range rises by 1 per point, lighting the next of its ten one-point segments,
			// until it reaches 10.
			if (Squad.ShortRange < 10)
			{
				Selected = 0;
				if (Input.mousePosition.x > 12)
				{
					if (Input.mousePosition.x < 48)
					{
						MouseY = Screen.height - Input.mousePosition.y;
						if (MouseY >= 436)
						{
							if (MouseY <= 466)
							{
								Selected = 1;
								// This tooltip is 100 px tall rather than 80 because it holds
								// three description lines.
								GUI.DrawTexture(new Rect(56, 270, 269, 100), (Texture) toolTip_Window);
								if (LANG == 0)
								{
									GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
									GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad\'s proficiency ");
									GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
									GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
								}
								if (Event.current.type == EventType.MouseDown)
								{
									if (Event.current.button == 0)
									{
										SaveOriginalXP();
										Squad.upgradePoints--;
										Squad.ShortRange++;
										undo_short_range_bonus++;
										undo_button = 1;
									}
								}
							}
						}
					}
				}
				if (Selected == 0)
				{
					GUI.DrawTexture(
						new Rect(12, 428, 36, 42),
						(Texture) hangar_add,
						ScaleMode.StretchToFill,
						true);
				}
				else
				{
					GUI.DrawTexture(
						new Rect(12, 428, 36, 42),
						(Texture) hangar_add_over,
						ScaleMode.StretchToFill,
						true);
				}
			}
			else
			{
				GUI.DrawTexture(
					new Rect(12, 428, 36, 42),
					(Texture) hangar_add_BW,
					ScaleMode.StretchToFill,
					true);
			}
			// Long range follows the same one-point rule as short range, with a hover band of
			// 475–505.
			if (Squad.LongRange < 10)
			{
				Selected = 0;
				if (Input.mousePosition.x > 12)
				{
					if (Input.mousePosition.x < 48)
					{
						MouseY = Screen.height - Input.mousePosition.y;
						if (MouseY >= 475)
						{
							if (MouseY <= 505)
							{
								Selected = 1;
								GUI.DrawTexture(new Rect(56, 310, 269, 100), (Texture) toolTip_Window);
								if (LANG == 0)
								{
									GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
									GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad\'s proficiency ");
									GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
									GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
								}
								if (Event.current.type == EventType.MouseDown)
								{
									if (Event.current.button == 0)
									{
										SaveOriginalXP();
										Squad.upgradePoints--;
										Squad.LongRange++;
										undo_long_range_bonus++;
										undo_button = 1;
									}
								}
							}
						}
					}
				}
				if (Selected == 0)
				{
					GUI.DrawTexture(
						new Rect(12, 469, 36, 42),
						(Texture) hangar_add,
						ScaleMode.StretchToFill,
						true);
				}
				else
				{
					GUI.DrawTexture(
						new Rect(12, 469, 36, 42),
						(Texture) hangar_add_over,
						ScaleMode.StretchToFill,
						true);
				}
			}
			else
			{
				GUI.DrawTexture(
					new Rect(12, 469, 36, 42),
					(Texture) hangar_add_BW,
					ScaleMode.StretchToFill,
					true);
			}
			// Cover rises by 10 per point, one cover segment per purchase, up to 100.
			if (Squad.Cover < 100)
			{
				Selected = 0;
				if (Input.mousePosition.x > 12)
				{
					if (Input.mousePosition.x < 48)
					{
						MouseY = Screen.height - Input.mousePosition.y;
						if (MouseY >= 514)
						{
							if (MouseY <= 544)
							{
								Selected = 1;
								GUI.DrawTexture(new Rect(56, 350, 250, 87), (Texture) toolTip_Window);
								if (LANG == 0)
								{
									GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
									GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad\'s protection ");
									GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
								}
								if (Event.current.type == EventType.MouseDown)
								{
									if (Event.current.button == 0)
									{
										SaveOriginalXP();
										Squad.upgradePoints--;
										Squad.Cover += 10;
										undo_cover_bonus++;
										undo_button = 1;
									}
								}
							}
						}
					}
				}
				if (Selected == 0)
				{
					GUI.DrawTexture(
						new Rect(12, 509, 36, 42),
						(Texture) hangar_add,
						ScaleMode.StretchToFill,
						true);
				}
				else
				{
					GUI.DrawTexture(
						new Rect(12, 509, 36, 42),
						(Texture) hangar_add_over,
						ScaleMode.StretchToFill,
						true);
				}
			}
			else
			{
				GUI.DrawTexture(
					new Rect(12, 509, 36, 42),
					(Texture) hangar_add_BW,
					ScaleMode.StretchToFill,
					true);
			}
			// The timer grows by 0.1 × deltaTime on each call, so it reaches 0.1 once the summed
			// deltaTime across calls reaches one second. For example, with deltaTime 0.02 that
			// takes 50 calls.
			time_to_Flash += 0.1f * Time.deltaTime;
			// The negated test is the same as time_to_Flash >= 0.1. The timer is then reset to 0,
			// not reduced by 0.1, so any overshoot is dropped.
			if (!(time_to_Flash < 0.1f))
			{
				time_to_Flash = 0;
				// Flips showPoints between 0 and 1 at each timer reset, which makes the label
				// below blink.
				if (showPoints == 0)
				{
					showPoints = 1;
				}
				else
				{
					showPoints = 0;
				}
			}
			// The points line uses the larger font for this one label, and the font is switched
			// back to aFont12 right after.
			GUI.skin.font = aFont16;
			if (showPoints == 1 && LANG == 0)
			{
				// Drawn only on the visible half of the blink cycle and only when LANG is 0.
				GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + Squad.upgradePoints);
			}
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six buttons get the greyed texture at the same rects the
			// live buttons use.
			GUI.DrawTexture(
				new Rect(12, 310, 36, 42),
				(Texture) hangar_add_BW,
				ScaleMode.StretchToFill,
				true);
			GUI.DrawTexture(
				new Rect(12, 349, 36, 42),
				(Texture) hangar_add_BW,
				ScaleMode.StretchToFill,
				true);
			GUI.DrawTexture(
				new Rect(12, 388, 36, 42),
				(Texture) hangar_add_BW,
				ScaleMode.StretchToFill,
				true);
			GUI.DrawTexture(
				new Rect(12, 428, 36, 42),
				(Texture) hangar_add_BW,
				ScaleMode.StretchToFill,
				true);
			GUI.DrawTexture(
				new Rect(12, 469, 36, 42),
				(Texture) hangar_add_BW,
				ScaleMode.StretchToFill,
				true);
			GUI.DrawTexture(
				new Rect(12, 509, 36, 42),
				(Texture) hangar_add_BW,
				ScaleMode.StretchToFill,
				true);
		}
	}
}
