/*
 * Draws one hangar screen for the active squad with Unity's immediate-mode GUI, and lets the
 * player spend the squad's upgrade points on its stats. Everything is drawn in call order on each
 * pass, so later textures and labels cover earlier ones. The method reads its tsquad component
 * from the active prefab and draws the weapon slots, header, stat labels and numbers. It then
 * draws six segmented bars and, when points remain, six add buttons whose hover and click handling
 * writes back to that component. Each click also updates the undo_* counters and raises
 * undo_button.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Builds the whole view on every call from the current field values and input state. It keeps
	/// no layout state of its own, apart from the flash timer and showPoints used for the points
	/// label.
	/// </summary>
	public virtual void RGC_2Mp20_4Mini()
	{
		// The shared equipment view goes down first, so the weapon boxes drawn next appear on top
		// of it.
		ShowEquipment_RGC();
		// The two weapon boxes are anchored to the right edge: x is Screen.width - 152 with width
		// 152, so each box ends exactly at the screen edge. For example, on a 1280-pixel-wide
		// screen a box spans x 1128 to 1280.
		GUI.DrawTexture(new Rect((float)(Screen.width - 152), 187f, 152f, 100f), (Texture)weaponConfig, ScaleMode.StretchToFill, true);
		// (Screen.width - 111 - 24) + 24 simplifies to Screen.width - 111, so this icon starts 41
		// pixels inside the box that begins at Screen.width - 152.
		GUI.DrawTexture(new Rect((float)((Screen.width - 111 - 24) + 24), 208f, 77f, 22f), (Texture)mp20_icon, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((float)(Screen.width - 152), 313f, 152f, 100f), (Texture)weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((float)(Screen.width - 111 - 4), 336f, 90f, 25f), (Texture)minigun_icon, ScaleMode.StretchToFill, true);
		// The color helpers run before the labels they affect, because a GUI.Label takes whatever
		// color is set when it is drawn. The weapon names use the title color, and the damage
		// lines that follow use white.
		setTitleColor();
		// This weapon name has no LANG check and is drawn for every language, while the second
		// weapon name and both damage lines appear only when LANG is 0.
		GUI.Label(new Rect((float)(Screen.width - 138 - 2), 240f, 208f, 164f), "Autorifle");
		if (LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 365f, 208f, 164f), "Chaingun");
		setWhite();
		if (LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 12/26");
		if (LANG == 0) GUI.Label(new Rect((float)(Screen.width - 138 - 2), 380f, 208f, 164f), "Damage : 26/45");
		setTitleColor();
		// The multiplier labels sit at the top of each box. The second label is shifted
		// horizontally by the field X.
		GUI.Label(new Rect((float)(Screen.width - 138), 211f, 208f, 164f), "2x");
		GUI.Label(new Rect((float)(Screen.width - 138 + X), 337f, 208f, 164f), "4x");
		GUI.skin.font = aFont16;
		// Reads the stats of the squad selected by activeSquad_id. The index must be valid for
		// mySquadPrefabs, or the lookup throws. If the prefab has no tsquad component, the cast
		// gives null and the next member access throws. Every label, bar and button below reads
		// and writes this one component instance.
		tsquad tsquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string squaddName = tsquad.Name;
		setWhite();
		// Both ids are zero-based, so 1 is added for display. For example, activeSquad_id 0 and
		// numSquads_id 2 produce "Infantry Squads: 1/3".
		int show = activeSquad_id + 1;
		int to = numSquads_id + 1;
		// All header text is drawn only when LANG is 0. With any other value this block draws
		// nothing, but the font and color changes still happen.
		if (LANG == 0) GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + show + "/" + to);
		setTitleColor();
		if (LANG == 0) GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + squaddName);
		if (LANG == 0) GUI.Label(new Rect(15, 289, 208, 164), "R.G.C. SQUAD");
		GUI.skin.font = aFont12;
		// The smaller font is set before RGC_Info runs, so whatever text that call draws uses
		// aFont12 unless it changes the font itself.
		RGC_Info();
		setTitleColor();
		// The stat captions are placed to the right of their bars, on rows matching the bar y
		// positions below: 324, 363, 402, 443, 483 and 523.
		if (LANG == 0)
			GUI.Label(new Rect(174, 321, 208, 164), "Health");
		if (LANG == 0)
			GUI.Label(new Rect(174, 359, 208, 164), "Armor");
		if (LANG == 0)
			GUI.Label(new Rect(174, 398, 208, 164), "Accuracy");
		if (LANG == 0)
			GUI.Label(new Rect(142, 436, 118, 164), "Short Range");
		if (LANG == 0) GUI.Label(new Rect(163, 450, 118, 164), "Bonus");
		if (LANG == 0)
			GUI.Label(new Rect(142, 477, 118, 164), "Long Range");
		if (LANG == 0) GUI.Label(new Rect(163, 491, 118, 164), "Bonus");
		if (LANG == 0)
			GUI.Label(new Rect(140, 521, 118, 164), "Cover Bonus");
		// The summary captions share x 18. Their values are drawn later at x positions that differ
		// for each caption, so the numbers line up with the end of each caption.
		if (LANG == 0) GUI.Label(new Rect(18, 563, 208, 164), "Experience : ");
		if (LANG == 0) GUI.Label(new Rect(18, 591, 208, 164), "Total Kills : ");
		if (LANG == 0) GUI.Label(new Rect(18, 619, 208, 164), "Number Missions : ");
		if (LANG == 0) GUI.Label(new Rect(18, 647, 208, 164), "Command Points : ");
		if (LANG == 0) setWhite();
		// Each value is shown against its cap: 230 for Health and Armor, 80 for Accuracy, 10 for
		// ShortRange and LongRange, and 100 for Cover. The add buttons further down use these same
		// caps.
		GUI.Label(new Rect(80, 373, 208, 164), tsquad.Armor.ToString() + "/230");
		GUI.Label(new Rect(80, 333, 208, 164), tsquad.Health.ToString() + "/230");
		GUI.Label(new Rect(87, 412, 208, 164), tsquad.Accuracy.ToString() + "/80");
		GUI.Label(new Rect(68, 453, 208, 164), tsquad.ShortRange.ToString() + "/10");
		GUI.Label(new Rect(68, 494, 208, 164), tsquad.LongRange.ToString() + "/10");
		GUI.Label(new Rect(63, 535, 208, 164), tsquad.Cover.ToString() + "/100");
		// The denominator is the next experience threshold above the current value: 1000, 2000,
		// 4000, 8000, then 12000. At 12000 or more only the bare number is shown. For example,
		// Experience 2500 matches the third branch and displays "2500/4000". A negative value
		// falls into the first branch.
		if (tsquad.Experience < 1000)
			GUI.Label(new Rect(107, 563, 208, 164), tsquad.Experience.ToString() + "/1000");
		else if (tsquad.Experience >= 1000 && tsquad.Experience < 2000)
			GUI.Label(new Rect(107, 563, 208, 164), tsquad.Experience.ToString() + "/2000");
		else if (tsquad.Experience >= 2000 && tsquad.Experience < 4000)
			GUI.Label(new Rect(107, 563, 208, 164), tsquad.Experience.ToString() + "/4000");
		else if (tsquad.Experience >= 4000 && tsquad.Experience < 8000)
			GUI.Label(new Rect(107, 563, 208, 164), tsquad.Experience.ToString() + "/8000");
		else if (tsquad.Experience >= 8000 && tsquad.Experience < 12000)
			GUI.Label(new Rect(107, 563, 208, 164), tsquad.Experience.ToString() + "/12000");
		else
			GUI.Label(new Rect(107, 563, 208, 164), tsquad.Experience.ToString());
		GUI.Label(new Rect(97, 591, 208, 164), tsquad.TotalKills.ToString());
		GUI.Label(new Rect(141, 619, 208, 164), tsquad.NumberMissions.ToString());
		// The caption on this row is "Command Points", but the value shown is the squad's
		// usePrice.
		GUI.Label(new Rect(151, 647, 208, 164), tsquad.usePrice.ToString());
		// Each bar is a row of 6-pixel segments on a 7-pixel stride, starting at x 51. For Health,
		// the first nine segments (x 51 to 107) are always green. The eight segments after them
		// show the range 160 to 230.
		GUI.DrawTexture(new Rect(51f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		// Each remaining Health segment turns green once Health reaches its threshold, in steps of
		// 10 from 160 up to 230. For example, Health 185 passes 160, 170 and 180. That gives 9 + 3
		// = 12 green segments out of 17, with the other 5 gray.
		if (tsquad.Health >= 160)
			GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(114f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 170)
			GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(121f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 180)
			GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(128f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 190)
			GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(135f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 200)
			GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(142f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 210)
			GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(149f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 220)
			GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(156f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Health >= 230)
			GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(163f, 324f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		// The Armor bar follows the same layout as Health, one row lower at y 363. It has nine
		// fixed green segments, then thresholds from 160 to 230 in steps of 10.
		GUI.DrawTexture(new Rect(51f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		// As with Health, Armor 200 lights the 160, 170, 180, 190 and 200 segments. That gives 14
		// green segments and 3 gray.
		if (tsquad.Armor >= 160)
			GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(114f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 170)
			GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(121f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 180)
			GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(128f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 190)
			GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(135f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 200)
			GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(142f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 210)
			GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(149f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 220)
			GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(156f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Armor >= 230)
			GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(163f, 363f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		// The Accuracy bar starts with ten fixed green segments (x 51 to 114), one more than
		// Health and Armor. Only seven conditional segments follow, so the bar still ends at x
		// 163.
		GUI.DrawTexture(new Rect(51f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(58f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(65f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(72f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(79f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(86f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(93f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(100f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(107f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(114f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		// The first conditional Accuracy segment uses a strict > 50, so Accuracy exactly 50 leaves
		// it gray. The later segments use >= at 55, 60, 65, 70, 75 and 80. For example, Accuracy
		// 60 lights the >50, 55 and 60 segments, giving 13 green segments out of 17.
		if (tsquad.Accuracy > 50)
			GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(121f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Accuracy >= 55)
			GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(128f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Accuracy >= 60)
			GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(135f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Accuracy >= 65)
			GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(142f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Accuracy >= 70)
			GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(149f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Accuracy >= 75)
			GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(156f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Accuracy >= 80)
			GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(163f, 402f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		// The ShortRange bar has ten segments and no fixed part. The number of green segments
		// equals ShortRange limited to the range 0 to 10. For example, ShortRange 4 gives four
		// green and six gray segments. A value of 0 or less leaves the whole bar gray.
		if (tsquad.ShortRange >= 1)
			GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(51f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 2)
			GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(58f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 3)
			GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(65f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 4)
			GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(72f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 5)
			GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(79f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 6)
			GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(86f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 7)
			GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(93f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 8)
			GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(100f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 9)
			GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(107f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.ShortRange >= 10)
			GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(114f, 443f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		// The LongRange bar uses the same one-segment-per-point rule as ShortRange, at y 483.
		if (tsquad.LongRange >= 1)
			GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(51f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 2)
			GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(58f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 3)
			GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(65f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 4)
			GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(72f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 5)
			GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(79f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 6)
			GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(86f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 7)
			GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(93f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 8)
			GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(100f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 9)
			GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(107f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.LongRange >= 10)
			GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(114f, 483f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		// Each Cover segment stands for 10 points, so the green count is Cover divided by 10,
		// rounded down, with a maximum of 10. For example, Cover 35 lights the 10, 20 and 30
		// segments and leaves seven gray.
		if (tsquad.Cover >= 10)
			GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(51f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 20)
			GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(58f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 30)
			GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(65f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 40)
			GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(72f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 50)
			GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(79f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 60)
			GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(86f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 70)
			GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(93f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 80)
			GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(100f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 90)
			GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(107f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		if (tsquad.Cover >= 100)
			GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), (Texture)greenBar, ScaleMode.StretchToFill, true);
		else
			GUI.DrawTexture(new Rect(114f, 523f, 6f, 14f), (Texture)grayBar, ScaleMode.StretchToFill, true);
		// The add buttons are live only while at least one upgrade point remains. With zero
		// points, or a negative value, the else branch draws all six buttons in their disabled
		// texture and ignores input.
		if (tsquad.upgradePoints > 0)
		{
			// buttonOver records whether the pointer is over the current row's button, which picks
			// the normal or highlighted texture. It is reset before each row so that hovering one
			// row does not highlight another.
			int buttonOver = 0;
			float v = 0f;
			// A stat that has reached its cap gets the disabled texture and no hover or click
			// handling. Health and Armor stay live below 230, Accuracy below 80, ShortRange and
			// LongRange below 10, and Cover below 100.
			if (tsquad.Health < 230)
			{
				// The horizontal hit test keeps x strictly between 12 and 48, which matches the
				// 36-pixel-wide button at x 12. Input.mousePosition.x needs no conversion, because
				// screen and GUI coordinates share the same x axis.
				if ((!(Input.mousePosition.x <= 12)) && (!(Input.mousePosition.x >= 48)))
				{
					// Input.mousePosition measures y from the bottom of the screen, while GUI
					// rectangles measure from the top. Subtracting from Screen.height converts it.
					// For example, on a 768-pixel-high screen, a mouse y of 434 becomes v = 334,
					// which falls inside the Health band of 319 to 349.
					v = Screen.height - Input.mousePosition.y;
					// The six vertical hit bands do not overlap: 319–349, 358–388, 397–427,
					// 436–466, 475–505 and 514–544. So at most one row reacts to the pointer, and
					// a single click spends at most one point.
					if ((!(v < 319)) && (!(v > 349)))
					{
						buttonOver = 1;
						// The tooltip is drawn after the bars and labels, so it covers them while
						// the pointer is over the button. Each row places its tooltip 40 pixels
						// lower than the row above.
						GUI.DrawTexture(new Rect(56f, 150f, 269f, 80f), (Texture)toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
							GUI.Label(new Rect(73, 192, 538, 164), "Increase the squad member's health.");
						}
						// Only a left-button press counts. Holding the button down does not repeat
						// the upgrade, because only the MouseDown event passes this check.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							// SaveOriginalXP runs before any field changes, so whatever it records
							// reflects the values from before this click.
							SaveOriginalXP();
							// One click spends one point and raises Health by 10. It also records
							// the step in undo_health and sets undo_button to 1. For example, at
							// Health 220 one click reaches 230. On the next pass the cap check
							// fails and the button turns disabled.
							tsquad.upgradePoints = tsquad.upgradePoints - 1;
							tsquad.Health = tsquad.Health + 10;
							undo_health++;
							undo_button = 1;
						}
					}
				}
				// The button texture is drawn after the hover test, so the highlighted texture
				// appears in the same pass that detects the hover.
				if (buttonOver == 0)
					GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), (Texture)hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), (Texture)hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			// Armor repeats the Health row one step lower, with a hit band of 358 to 388 and the
			// button at y 349. Each click adds 10 Armor and increments undo_armor.
			if (tsquad.Armor < 230)
			{
				buttonOver = 0;
				if ((!(Input.mousePosition.x <= 12)) && (!(Input.mousePosition.x >= 48)))
				{
					v = Screen.height - Input.mousePosition.y;
					if ((!(v < 358)) && (!(v > 388)))
					{
						buttonOver = 1;
						GUI.DrawTexture(new Rect(56f, 190f, 269f, 80f), (Texture)toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
							GUI.Label(new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							tsquad.upgradePoints = tsquad.upgradePoints - 1;
							tsquad.Armor = tsquad.Armor + 10;
							undo_armor++;
							undo_button = 1;
						}
					}
				}
				if (buttonOver == 0)
					GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), (Texture)hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), (Texture)hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			// Accuracy is capped at 80 and grows by 5 per click rather than 10. For example,
			// Accuracy 70 needs two points to reach the cap.
			if (tsquad.Accuracy < 80)
			{
				buttonOver = 0;
				if ((!(Input.mousePosition.x <= 12)) && (!(Input.mousePosition.x >= 48)))
				{
					v = Screen.height - Input.mousePosition.y;
					if ((!(v < 397)) && (!(v > 427)))
					{
						buttonOver = 1;
						GUI.DrawTexture(new Rect(56f, 230f, 297f, 80f), (Texture)toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							tsquad.upgradePoints = tsquad.upgradePoints - 1;
							tsquad.Accuracy = tsquad.Accuracy + 5;
							undo_accuracy++;
							undo_button = 1;
						}
					}
				}
				if (buttonOver == 0)
					GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), (Texture)hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), (Texture)hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			// ShortRange grows by 1 per point up to 10. That matches its ten-segment bar, so each
			// click lights exactly one more segment.
			if (tsquad.ShortRange < 10)
			{
				buttonOver = 0;
				if ((!(Input.mousePosition.x <= 12)) && (!(Input.mousePosition.x >= 48)))
				{
					v = Screen.height - Input.mousePosition.y;
					if ((!(v < 436)) && (!(v > 466)))
					{
						buttonOver = 1;
						GUI.DrawTexture(new Rect(56f, 270f, 269f, 100f), (Texture)toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
							GUI.Label(new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
							GUI.Label(new Rect(73, 336, 538, 164), "extra damage.");
						}
						// The same left-press rule as the rows above applies, and
						// undo_short_range_bonus counts this row's increments.
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							tsquad.upgradePoints = tsquad.upgradePoints - 1;
							tsquad.ShortRange = tsquad.ShortRange + 1;
							undo_short_range_bonus++;
							undo_button = 1;
						}
					}
				}
				if (buttonOver == 0)
					GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), (Texture)hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), (Texture)hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			// LongRange mirrors ShortRange, with a hit band of 475 to 505 and
			// undo_long_range_bonus as its counter.
			if (tsquad.LongRange < 10)
			{
				buttonOver = 0;
				if ((!(Input.mousePosition.x <= 12)) && (!(Input.mousePosition.x >= 48)))
				{
					v = Screen.height - Input.mousePosition.y;
					if ((!(v < 475)) && (!(v > 505)))
					{
						buttonOver = 1;
						GUI.DrawTexture(new Rect(56f, 310f, 269f, 100f), (Texture)toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
							GUI.Label(new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
							GUI.Label(new Rect(73, 376, 538, 164), "extra damage.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							tsquad.upgradePoints = tsquad.upgradePoints - 1;
							tsquad.LongRange = tsquad.LongRange + 1;
							undo_long_range_bonus++;
							undo_button = 1;
						}
					}
				}
				if (buttonOver == 0)
					GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), (Texture)hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), (Texture)hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			// Cover grows by 10 per point up to 100, so each click also lights one more segment of
			// its ten-segment bar.
			if (tsquad.Cover < 100)
			{
				buttonOver = 0;
				if ((!(Input.mousePosition.x <= 12)) && (!(Input.mousePosition.x >= 48)))
				{
					v = Screen.height - Input.mousePosition.y;
					if ((!(v < 514)) && (!(v > 544)))
					{
						buttonOver = 1;
						GUI.DrawTexture(new Rect(56f, 350f, 250f, 87f), (Texture)toolTip_Window);
						if (LANG == 0)
						{
							GUI.Label(new Rect(73, 360, 538, 164), "COVER TACTICS");
							GUI.Label(new Rect(73, 392, 538, 164), "Increases the squad's protection ");
							GUI.Label(new Rect(73, 404, 538, 164), "when in cover.");
						}
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							SaveOriginalXP();
							tsquad.upgradePoints = tsquad.upgradePoints - 1;
							tsquad.Cover = tsquad.Cover + 10;
							undo_cover_bonus++;
							undo_button = 1;
						}
					}
				}
				if (buttonOver == 0)
					GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), (Texture)hangar_add, ScaleMode.StretchToFill, true);
				else
					GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), (Texture)hangar_add_over, ScaleMode.StretchToFill, true);
			}
			else
				GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			// time_to_Flash accumulates one tenth of Time.deltaTime on each call and flips
			// showPoints when it reaches 0.1. So the label toggles after about one second of
			// accumulated deltaTime. If this method runs several times in one frame, each run adds
			// that frame's deltaTime again and the toggle comes sooner. The timer only advances
			// while points remain, because it sits inside this branch.
			time_to_Flash += 0.1f * Time.deltaTime;
			if (!(time_to_Flash < 0.1f))
			{
				time_to_Flash = 0;
				if (showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			GUI.skin.font = aFont16;
			// The "Available Points" label is drawn only on the visible half of the flash cycle,
			// so it blinks. Its larger font is set just for this label and then restored.
			if (showPoints == 1 && LANG == 0)
				GUI.Label(new Rect(22, 696, 538, 164), "Available Points : " + tsquad.upgradePoints.ToString());
			// The font goes back to aFont12 so that any text drawn after this method returns uses
			// the same size as the stat captions.
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six add buttons are drawn in the disabled texture at the
			// same positions the live branch uses. No hover or click handling runs here.
			GUI.DrawTexture(new Rect(12f, 310f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 349f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 388f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 428f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 469f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(12f, 509f, 36f, 42f), (Texture)hangar_add_BW, ScaleMode.StretchToFill, true);
		}
	}
}
