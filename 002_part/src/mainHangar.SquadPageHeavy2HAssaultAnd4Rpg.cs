/*
 * Draws the hangar page for a support squad armed with two heavy assault rifles and four rocket
 * launchers, using Unity's immediate-mode GUI, and lets the player spend the squad's upgrade
 * points from that page. The method reads the active squad's tsquad component from mySquadPrefabs
 * and prints its name, counts and stats. It turns each stat into a row of green and gray bar
 * textures, then draws six plus-buttons beside the rows. Only the accuracy, short range, long
 * range and cover buttons react: hovering one shows a tooltip, and a left mouse-down raises that
 * stat on the shared tsquad, spends a point and bumps an undo counter kept on mainHangar. English
 * labels appear only when LANG is 0, while numbers, bars and buttons are drawn for any LANG.
 */
using System;

public partial class  mainHangar : UnityEngine.MonoBehaviour
{
	
	/// <summary>
	/// Must run inside a GUI event pass, since Unity's GUI calls are only valid there. Each pass
	/// redraws the whole page from the current tsquad values, so a stat changed by a click shows
	/// from the next pass on. Later draws land on top of earlier ones, and the button textures near
	/// the end rely on that.
	/// </summary>
	public virtual  void  Render_Heavy_2HAssault_4RPG()
	{
		// ShowEquipment_SupportHeavy runs first, so everything this method draws afterwards lands
		// on top of whatever it draws.
		this.ShowEquipment_SupportHeavy();
		// The weapon panels are anchored to the right edge. On a 1024-pixel-wide screen this
		// background starts at x 872 and is 152 wide, so it ends flush at 1024. The second panel
		// repeats it 126 pixels lower.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 152), 187f, 152f, 100f), this.weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
		// The offsets reduce to Screen.width - 115, which puts the rifle icon inside the first
		// panel; on a 1024 screen that is x 909.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 111 - 24 + 20), 209f, 65f, 22f), this.Hassault_icon, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 152), 313f, 152f, 100f), this.weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
		// This reduces to Screen.width - 119. The rocket icon is wider than the rifle icon (90 by
		// 25 against 65 by 22), so it starts slightly further left.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 111 - 4 - 4), 336f, 90f, 25f), this.RocketL_icon, UnityEngine.ScaleMode.StretchToFill, true);
		// In this method, headings are drawn after a setTitleColor call and values after a
		// setWhite call, so each label group follows the helper called just before it.
		this.setTitleColor();
		// Every LANG == 0 check guards only the single statement after it. Any other LANG value
		// leaves the weapon names and damage lines blank, while the icons stay.
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), 240f, 208f, 164f), "Storm Rifle");
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), 365f, 208f, 164f), "Rocket Launcher");
		this.setWhite();
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), 255f, 208f, 164f), "Damage : 42/34");
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), 380f, 208f, 164f), "Damage : 30/60");
		this.setTitleColor();
		// The multiplier labels are not gated by LANG, so they show in every language. The second
		// one is shifted sideways by the field X, so its offset can be tuned without moving the
		// first.
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138), 211f, 208f, 164f), "2x");
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 + this.X), 337f, 208f, 164f), "4x");
		// GUI.skin.font is shared state for every later label, so this larger font stays in force
		// until the switch to aFont12 below.
		UnityEngine.GUI.skin.font = this.aFont16;
		// The prefab at activeSquad_id must carry a tsquad component, because the cast result is
		// used directly and a null would stop this pass at the Name read. This one instance is
		// read for all stats and written by the upgrade clicks below, so upgrades change the
		// component on the prefab itself.
		tsquad a = (tsquad) mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad));
		string b = a.Name;
		this.setWhite();
		// Both indices are zero-based, so one is added for display: activeSquad_id 0 with
		// numSquads_id 2 prints "Infantry Squads: 1/3". Boo's op_Addition concatenates the string
		// with the int.
		int c = this.activeSquad_id + 1;
		int d = this.numSquads_id + 1;
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect(17f, 234f, 408f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(((string) Boo.Lang.Runtime.RuntimeServices.op_Addition("Infantry Squads: ", c)), "/")), d)));
		this.setTitleColor();
		// The squad's Name from the tsquad component follows the fixed prefix, drawn at x 15 in
		// the larger font.
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect(15f, 259f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition("CAPTAIN ", b)));
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect(15f, 289f, 208f, 164f), "SUPPORT SQUAD");
		// Stat headings and values use the smaller font. The upgrade section switches to the
		// larger one only around the blinking points label and restores this one afterwards.
		UnityEngine.GUI.skin.font = this.aFont12;
		this.Support_Info();
		this.setTitleColor();
		// The headings and the numeric values for health through cover share one LANG block, so
		// for other languages none of those six values is printed. The experience, kills, missions
		// and command-point values are outside it and always appear.
		if(LANG == 0)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(174f, 321f, 208f, 164f), "Health");
			UnityEngine.GUI.Label(new UnityEngine.Rect(174f, 359f, 208f, 164f), "Armor");
			UnityEngine.GUI.Label(new UnityEngine.Rect(174f, 398f, 208f, 164f), "Accuracy");
			UnityEngine.GUI.Label(new UnityEngine.Rect(142f, 436f, 118f, 164f), "Short Range");
			UnityEngine.GUI.Label(new UnityEngine.Rect(163f, 450f, 118f, 164f), "Bonus");
			UnityEngine.GUI.Label(new UnityEngine.Rect(142f, 477f, 118f, 164f), "Long Range");
			UnityEngine.GUI.Label(new UnityEngine.Rect(163f, 491f, 118f, 164f), "Bonus");
			UnityEngine.GUI.Label(new UnityEngine.Rect(140f, 521f, 118f, 164f), "Cover Bonus");
			// The four career headings sit 28 pixels apart from y 563. Their values are drawn
			// further down at matching y positions, outside this LANG block.
			UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 563f, 208f, 164f), "Experience : ");
			UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 591f, 208f, 164f), "Total Kills : ");
			UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 619f, 208f, 164f), "Number Missions : ");
			UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 647f, 208f, 164f), "Command Points : ");
			this.setWhite();		
			// Armor is written before health, but the y positions (373 and 333) still line up with
			// their headings at 359 and 321, so statement order does not affect layout here.
			UnityEngine.GUI.Label(new UnityEngine.Rect(100f, 373f, 208f, 164f), a.Armor.ToString());
			UnityEngine.GUI.Label(new UnityEngine.Rect(100f, 333f, 208f, 164f), a.Health.ToString());
			// The suffixes are fixed caps shown to the player: accuracy out of 80, each range
			// bonus out of 10 and cover out of 100. The upgrade buttons below stop offering
			// increases at these same limits.
			UnityEngine.GUI.Label(new UnityEngine.Rect(87f, 412f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Accuracy.ToString(), "/80")));
			UnityEngine.GUI.Label(new UnityEngine.Rect(68f, 453f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.ShortRange.ToString(), "/10")));
			UnityEngine.GUI.Label(new UnityEngine.Rect(68f, 494f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.LongRange.ToString(), "/10")));
			UnityEngine.GUI.Label(new UnityEngine.Rect(63f, 535f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Cover.ToString(), "/100")));
		}
		// The denominator is the next experience threshold above the current value: 2500 falls in
		// the 2000–4000 band and prints "2500/4000". The thresholds are 1000, 2000, 4000, 8000 and
		// 12000, and at 12000 or more only the bare number is printed. Each lower bound in these
		// tests is already implied by the failed test before it.
		if(a.Experience < 1000)
		UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/1000")));
		else		if(a.Experience >= 1000 && a.Experience < 2000)
		UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/2000")));
		else		if(a.Experience >= 2000 && a.Experience < 4000)
		UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/4000")));
		else		if(a.Experience >= 4000 && a.Experience < 8000)
		UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/8000")));
		else		if(a.Experience >= 8000 && a.Experience < 12000)
		UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/12000")));
		else UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), a.Experience.ToString());
		
		// Kills, missions and usePrice are printed without any LANG gate, beside headings that
		// only appear for LANG 0.
		UnityEngine.GUI.Label(new UnityEngine.Rect(97f, 591f, 208f, 164f), a.TotalKills.ToString());
		
		UnityEngine.GUI.Label(new UnityEngine.Rect(141f, 619f, 208f, 164f), a.NumberMissions.ToString());
		// The value shown beside the Command Points heading is the usePrice field of the tsquad
		// component.
		UnityEngine.GUI.Label(new UnityEngine.Rect(151f, 647f, 208f, 164f), a.usePrice.ToString());
		// These six 36 by 30 plus-icons sit 39 pixels apart, one per stat row. The 36 by 42 button
		// textures drawn near the end of the method cover the same spots, and since later draws
		// land on top, those decide what the player sees.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 319f, 36f, 30f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 358f, 36f, 30f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 397f, 36f, 30f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 436f, 36f, 30f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 475f, 36f, 30f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 514f, 36f, 30f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		// Each stat row is a strip of 6-pixel bars spaced 7 apart, starting at x 51. Health draws
		// all 17 bars green regardless of its value, so this row does not change with the stat.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 324f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Armor draws the same 17 always-green bars, 39 pixels lower.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 363f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Accuracy draws its first 10 bars green unconditionally and decides only the last 7, one
		// per 5 points up to 80. With Accuracy 65, the bars at 121, 128, 135 and 142 turn green
		// and those at 149, 156 and 163 stay gray, giving 14 of 17.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy > 50)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Each variable bar compares against its own fixed threshold, so values between steps show
		// the lower count: 67 lights the same bars as 65.
		if(a.Accuracy >= 55)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 60)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 65)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 70)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 75)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 80)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 402f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 402f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Range bonuses map one point to one bar across 10 bars: ShortRange 3 lights the bars at
		// 51, 58 and 65 and leaves the other seven gray. A value of 0 or less leaves the row all
		// gray, and anything above 10 still shows 10.
		if(a.ShortRange >= 1)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 2)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 3)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 4)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 5)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 6)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 7)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 8)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 9)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 10)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 443f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 443f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Long range uses the same one-point-per-bar mapping, on the row 40 pixels lower.
		if(a.LongRange >= 1)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 2)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 3)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 4)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 5)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 6)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 7)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 8)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 9)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 10)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 483f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 483f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Cover maps ten points to a bar, so Cover 35 lights three bars (thresholds 10, 20 and 30)
		// and leaves seven gray. The row is full only at 100.
		if(a.Cover >= 10)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 20)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 30)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 40)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 50)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 60)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 70)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 80)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 90)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 100)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 523f, 6f, 14f), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 523f, 6f, 14f), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Interaction is offered only while the squad has points to spend. A count of zero or less
		// falls to the else branch, which draws every button gray.
		if(a.upgradePoints > 0)
		{
			// g records whether the mouse is over the button currently being handled, which picks
			// the hover texture over the normal one. It is reset before each stat so one button's
			// hover state cannot carry into the next.
			int g = 0;
			// Health and armor have no upgrade handling on this page, so their buttons are drawn
			// gray even when points are available.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			// Accuracy can be raised only while below 80; at or above 80 the gray button is drawn
			// and no hover or click is checked.
			if(a.Accuracy < 80)
			{
				g = 0;
				// Hit-testing reads Input.mousePosition directly instead of using GUI buttons. x
				// must lie strictly between 12 and 48, which spans the 36-pixel icon.
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						// Input.mousePosition has its origin at the bottom-left, while GUI
						// rectangles use the top-left, so y is flipped. On a 768-pixel-high
						// screen, a mouse y of 356 gives h = 412, which falls in the accuracy band
						// 397 to 427.
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						// The band 397 to 427 is exactly the rectangle of the 36 by 30 accuracy
						// icon drawn earlier in the stat rows.
						if(h >= 397 && h <= 427)
						{
							g = 1;
							// The tooltip is drawn on every pass while the pointer is in the band,
							// and nothing keeps it, so it disappears on the first pass after the
							// mouse leaves.
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 230f, 297f, 80f), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 272f, 538f, 164f), "Increases the squad members\' accuracy.");
							// GUI code runs for several events per frame, and the mouse-down event
							// arrives only once per press. Testing Event.current for a left-button
							// MouseDown therefore applies the upgrade once per click, and hovering
							// alone never spends a point.
							if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown && UnityEngine.Event.current.button == 0)
							{
								// SaveOriginalXP is called on every upgrade click before any field
								// changes. Each click then spends one point, adds 5 accuracy,
								// increments undo_accuracy and sets undo_button to 1; both undo
								// fields are shared with the rest of mainHangar.
								SaveOriginalXP();
								// From 75, one click gives 80, and the next pass takes the
								// gray-button path because the below-80 test fails.
								a.upgradePoints = a.upgradePoints - 1;
								a.Accuracy = a.Accuracy + 5;
								undo_accuracy++;
								undo_button = 1;
							}
						}
					}
				}
				// After the hover check, the accuracy button is drawn in its normal or highlighted
				// form depending on g, on top of the small icon drawn earlier.
				if(g == 0)
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);

			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			
			// Short range rises by one per click up to 10. Its hover band, 436 to 466, matches the
			// fourth small icon.
			if(a.ShortRange < 10)
			{
				g = 0;
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						if(h >= 436 && h <= 466)
						{
							g = 1;
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 270f, 269f, 100f), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 280f, 538f, 164f), "CLOSE COMBAT TRAINING ");

							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 312f, 538f, 164f), "Increases the squad\'s proficiency ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 324f, 538f, 164f), "with short range weapons, dealing ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 336f, 538f, 164f), "extra damage.");
							// This uses the same single mouse-down rule as accuracy. ShortRange 9
							// becomes 10 on the click, and the button turns gray from the next
							// pass on.
							if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown && UnityEngine.Event.current.button == 0)
							{
								SaveOriginalXP();
								a.upgradePoints = a.upgradePoints - 1;
								a.ShortRange = a.ShortRange + 1;
								undo_short_range_bonus++;
								undo_button = 1;
							}
						}
					}
				}
				if(g == 0)
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			
			// Long range mirrors short range, using the band 475 to 505 that matches the fifth
			// small icon.
			if(a.LongRange < 10)
			{
				g = 0;
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						// The band is 30 pixels high, like every hover band here, and starts 39
						// pixels below the previous one, following the icon spacing.
						if(h >= 475 && h <= 505)
						{
							g = 1;
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 310f, 269f, 100f), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 320f, 538f, 164f), "SHARPSHOOTER TRAINING ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 352f, 538f, 164f), "Increases the squad\'s proficiency ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 364f, 538f, 164f), "with long range weapons, dealing ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 376f, 538f, 164f), "extra damage.");
							if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown && UnityEngine.Event.current.button == 0)
							{
								SaveOriginalXP();
								a.upgradePoints = a.upgradePoints - 1;
								a.LongRange = a.LongRange + 1;
								undo_long_range_bonus++;
								undo_button = 1;
							}
						}
					}
				}
				if(g == 0)
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			
			
			// Cover rises by 10 per click while below 100, and its band, 514 to 544, matches the
			// sixth icon. From 90, one click reaches 100 and locks the button.
			if(a.Cover < 100)
			{
				g = 0;
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						if(h >= 514 && h <= 544)
						{
							g = 1;
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 350f, 250f, 87f), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 360f, 538f, 164f), "COVER TACTICS");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 392f, 538f, 164f), "Increases the squad\'s protection ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 404f, 538f, 164f), "when in cover.");
							if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown && UnityEngine.Event.current.button == 0)
							{
								SaveOriginalXP();
								a.upgradePoints = a.upgradePoints - 1;
								a.Cover = a.Cover + 10;
								undo_cover_bonus++;
								undo_button = 1;
							}
						}
					}
				}
				// The cover button ends the upgrade column; its texture is picked from g the same
				// way as the other three upgradeable stats.
				if(g == 0)
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			// Each call adds a tenth of the frame time, and showPoints flips whenever the sum
			// reaches 0.1, which takes about one second of accumulated deltaTime. At 60 frames per
			// second with one call per frame, that is about 60 calls adding roughly 0.00167 each.
			// Resetting to 0 drops any overshoot.
			time_to_Flash += 0.1F * UnityEngine.Time.deltaTime;
			if(time_to_Flash >= 0.1F)
			{
				time_to_Flash = 0;
				if(showPoints == 0)
				showPoints = 1;
				else showPoints = 0;
			}
			// The points label uses the large font, and the small font is restored right after,
			// because GUI.skin.font stays set for whatever GUI code draws next.
			UnityEngine.GUI.skin.font = this.aFont16;
			// showPoints alternates between 0 and 1, so the label shows for one timer period and
			// hides for the next, which makes it blink. For any LANG other than 0 it never shows.
			if(showPoints == 1 && LANG == 0)
			UnityEngine.GUI.Label(new UnityEngine.Rect(22f, 696f, 538f, 164f), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition("Available Points : ", a.upgradePoints.ToString())));
			UnityEngine.GUI.skin.font = this.aFont12;
			
		}
		else
		{
			// Without points, every button, including the four upgradeable ones, is drawn gray. No
			// hover or click is checked here, so no tooltip appears and no upgrade can be made.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 310f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 349f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
		}
	}
}
