using System;

public partial class  mainHangar : UnityEngine.MonoBehaviour
{
	
	/// <summary>
	/// Draws the heavy support squad's hangar page for one squad carrying two assault weapons and
	/// four rocket launchers. It uses immediate-mode GUI, so everything is redrawn on every GUI
	/// event, and later draws land on top of earlier ones. Every rectangle is a fixed pixel
	/// position: the weapon panels are anchored to the right edge through Screen.width, and the
	/// stat panel to the top-left corner.
	/// </summary>
	public virtual  void  Render_Heavy_2HAssault_4RPG()
	{
		this.ShowEquipment_SupportHeavy();
		// The weapon panel frames are 152 px wide, the same as the offset from Screen.width, so
		// each frame sits flush against the right edge of the screen whatever the resolution.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 152), (float)187, (float)152, (float)100), this.weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 111 - 24 + 20), (float)209, (float)65, (float)22), this.Hassault_icon, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 152), (float)313, (float)152, (float)100), this.weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 111 - 4 - 4), (float)336, (float)90, (float)25), this.RocketL_icon, UnityEngine.ScaleMode.StretchToFill, true);
		// Text colour and font are shared GUI skin state. Each block of labels sets its own colour
		// first, so moving a label across a setTitleColor or setWhite call changes its colour.
		this.setTitleColor();
		// Text labels are drawn only when LANG is 0. For any other value, these captions and stat
		// names do not appear. The numeric values further down, which have no LANG check, still
		// appear.
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), (float)240, (float)208, (float)164), "Storm Rifle");
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), (float)365, (float)208, (float)164), "Rocket Launcher");
		this.setWhite();
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), (float)255, (float)208, (float)164), "Damage : 42/34");
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 - 2), (float)380, (float)208, (float)164), "Damage : 30/60");
		this.setTitleColor();
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138), (float)211, (float)208, (float)164), "2x");
		// This is the only label here offset by this.X, so it can move sideways while the "2x"
		// label above stays fixed.
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(UnityEngine.Screen.width - 138 + this.X), (float)337, (float)208, (float)164), "4x");
		UnityEngine.GUI.skin.font = this.aFont16;
		// Reads the stats of the squad selected by activeSquad_id. Upgrade clicks below write
		// straight into this component, so changes show on the next redraw.
		tsquad a = (tsquad) mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad));
		string b = a.Name;
		this.setWhite();
		// Both indices are zero-based, so one is added for display. For example, activeSquad_id 1
		// and numSquads_id 2 display as "Infantry Squads: 2/3".
		int c = this.activeSquad_id + 1;
		int d = this.numSquads_id + 1;
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)17, (float)234, (float)408, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(((string) Boo.Lang.Runtime.RuntimeServices.op_Addition("Infantry Squads: ", c)), "/")), d)));
		this.setTitleColor();
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)15, (float)259, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition("CAPTAIN ", b)));
		if(LANG == 0)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)15, (float)289, (float)208, (float)164), "SUPPORT SQUAD");
		// The 16 pt font set for the squad header is switched back to 12 pt here, before
		// Support_Info and the stat labels are drawn.
		UnityEngine.GUI.skin.font = this.aFont12;
		this.Support_Info();
		this.setTitleColor();
		if(LANG == 0)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)174, (float)321, (float)208, (float)164), "Health");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)174, (float)359, (float)208, (float)164), "Armor");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)174, (float)398, (float)208, (float)164), "Accuracy");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)142, (float)436, (float)118, (float)164), "Short Range");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)163, (float)450, (float)118, (float)164), "Bonus");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)142, (float)477, (float)118, (float)164), "Long Range");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)163, (float)491, (float)118, (float)164), "Bonus");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)140, (float)521, (float)118, (float)164), "Cover Bonus");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)18, (float)563, (float)208, (float)164), "Experience : ");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)18, (float)591, (float)208, (float)164), "Total Kills : ");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)18, (float)619, (float)208, (float)164), "Number Missions : ");
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)18, (float)647, (float)208, (float)164), "Command Points : ");
			this.setWhite();		
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)100, (float)373, (float)208, (float)164), a.Armor.ToString());
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)100, (float)333, (float)208, (float)164), a.Health.ToString());
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)87, (float)412, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Accuracy.ToString(), "/80")));
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)68, (float)453, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.ShortRange.ToString(), "/10")));
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)68, (float)494, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.LongRange.ToString(), "/10")));
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)63, (float)535, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Cover.ToString(), "/100")));
		}
		// Experience is shown against the next threshold in a doubling ladder: 1000, 2000, 4000,
		// 8000, then 12000. For example, 1500 shows "1500/2000" and 7999 shows "7999/8000". At
		// 12000 or more, only the raw number is shown.
		if(a.Experience < 1000)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)107, (float)563, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/1000")));
		else		if(a.Experience >= 1000 && a.Experience < 2000)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)107, (float)563, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/2000")));
		else		if(a.Experience >= 2000 && a.Experience < 4000)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)107, (float)563, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/4000")));
		else		if(a.Experience >= 4000 && a.Experience < 8000)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)107, (float)563, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/8000")));
		else		if(a.Experience >= 8000 && a.Experience < 12000)
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)107, (float)563, (float)208, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition(a.Experience.ToString(), "/12000")));
		else UnityEngine.GUI.Label(new UnityEngine.Rect((float)107, (float)563, (float)208, (float)164), a.Experience.ToString());
		
		// Kills, missions and the price are drawn with whatever colour is current. After the LANG
		// block that is white; when LANG is not 0 it stays the title colour set above.
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)97, (float)591, (float)208, (float)164), a.TotalKills.ToString());
		
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)141, (float)619, (float)208, (float)164), a.NumberMissions.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)151, (float)647, (float)208, (float)164), a.usePrice.ToString());
		// These are the six "+" button backgrounds, one per stat row, 39 px apart. Later draws in
		// the upgrade-point branch cover them with taller 42 px textures.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)319, (float)36, (float)30), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)358, (float)36, (float)30), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)397, (float)36, (float)30), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)436, (float)36, (float)30), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)475, (float)36, (float)30), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)514, (float)36, (float)30), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
		// The health bar is 17 segments, each 6 px wide on a 7 px pitch, from x 51 to 163. All of
		// them are always green, whatever the squad's health value.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)121, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)128, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)135, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)142, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)149, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)156, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)163, (float)324, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		// The armor bar is likewise always drawn as 17 green segments.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)121, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)128, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)135, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)142, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)149, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)156, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)163, (float)363, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		// The first 10 accuracy segments are always green. Only the last 7 segments, from x 121
		// onward, reflect the accuracy value.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		// The seven variable accuracy segments light at above 50, then at 55, 60, 65, 70, 75 and
		// 80, matching the +5 per purchase and the "/80" shown in the label. For example, an
		// accuracy of 62 lights 10 + 3 = 13 segments.
		if(a.Accuracy > 50)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)121, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)121, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 55)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)128, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)128, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 60)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)135, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)135, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 65)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)142, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)142, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 70)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)149, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)149, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 75)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)156, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)156, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Accuracy >= 80)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)163, (float)402, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)163, (float)402, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// The short-range bar has one segment per point, from 1 to 10, matching "/10". For
		// example, 4 lights the first four segments and leaves six gray.
		if(a.ShortRange >= 1)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 2)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 3)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 4)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 5)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 6)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 7)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 8)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 9)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.ShortRange >= 10)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)443, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)443, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// The long-range bar uses the same one-segment-per-point scale from 1 to 10 as short
		// range.
		if(a.LongRange >= 1)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 2)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 3)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 4)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 5)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 6)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 7)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 8)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 9)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.LongRange >= 10)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)483, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)483, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// The cover bar has one segment per 10 points, up to 100, matching the +10 per purchase.
		// For example, 45 lights four segments.
		if(a.Cover >= 10)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)51, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 20)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)58, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 30)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)65, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 40)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)72, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 50)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)79, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 60)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)86, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 70)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)93, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 80)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)100, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 90)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)107, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		if(a.Cover >= 100)
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)523, (float)6, (float)14), this.greenBar, UnityEngine.ScaleMode.StretchToFill, true);
		else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)114, (float)523, (float)6, (float)14), this.grayBar, UnityEngine.ScaleMode.StretchToFill, true);
		// Upgrade buttons react only while the squad has at least one point to spend, so every
		// purchase below costs exactly one point. With no points, the else branch draws all six
		// buttons grayed out and no clicks are handled.
		if(a.upgradePoints > 0)
		{
			int g = 0;
			// Health and armor have no purchase handling on this page. Their buttons are always
			// drawn in the gray variant.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)310, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)349, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			// Stops offering accuracy at 80. The button turns gray at that point, so no further
			// clicks are taken for that row.
			if(a.Accuracy < 80)
			{
				// g records whether the cursor is over this row's button, so the hover texture can
				// be picked after the tooltip is drawn. It is reset for each row so one row's
				// hover does not carry into the next.
				g = 0;
				// The x test uses open bounds 12 to 48, which spans the 36 px button width
				// starting at x 12.
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						// Input.mousePosition has its origin at the bottom-left, while GUI
						// rectangles start at the top-left, so y is flipped before comparing with
						// GUI coordinates. For example, on a 768 px tall screen, a mouse y of 360
						// gives h = 408, which falls inside the accuracy band 397 to 427.
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						if(h >= 397 && h <= 427)
						{
							g = 1;
							// The tooltip is drawn before the button texture, so the button stays
							// visible on top of the tooltip's left edge.
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)56, (float)230, (float)297, (float)80), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)240, (float)538, (float)164), "FIRING RANGE TRAINING ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)272, (float)538, (float)164), "Increases the squad members\' accuracy.");
							// The check is on the MouseDown event type rather than on the button
							// being held. That way one click produces one purchase, even though
							// OnGUI runs several times per frame.
							if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown && UnityEngine.Event.current.button == 0)
							{
								// SaveOriginalXP runs before any stat or point changes, so it sees
								// the state from before this purchase.
								SaveOriginalXP();
								a.upgradePoints = a.upgradePoints - 1;
								a.Accuracy = a.Accuracy + 5;
								// Each stat has its own undo counter, which holds the number of
								// purchases to reverse for that stat, one increment per click.
								// undo_button is set on every purchase.
								undo_accuracy++;
								undo_button = 1;
							}
						}
					}
				}
				// Hovered rows get the highlighted texture, and other rows the normal one. It is
				// drawn at the row's y, 9 px above the hit band, because the texture is 42 px
				// tall.
				if(g == 0)
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)388, (float)36, (float)42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)388, (float)36, (float)42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);

			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)388, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			
			// Short-range training stops at 10, the top of its bar.
			if(a.ShortRange < 10)
			{
				g = 0;
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						// Each row's hover band is 30 px tall and starts at the same y as that
						// row's background button: 436 for short range, 475 for long range and 514
						// for cover.
						if(h >= 436 && h <= 466)
						{
							g = 1;
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)56, (float)270, (float)269, (float)100), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)280, (float)538, (float)164), "CLOSE COMBAT TRAINING ");

							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)312, (float)538, (float)164), "Increases the squad\'s proficiency ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)324, (float)538, (float)164), "with short range weapons, dealing ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)336, (float)538, (float)164), "extra damage.");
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
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)428, (float)36, (float)42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)428, (float)36, (float)42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)428, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			
			// Long-range training stops at 10, the top of its bar.
			if(a.LongRange < 10)
			{
				g = 0;
				if(UnityEngine.Input.mousePosition.x > 12)
				{
					if(UnityEngine.Input.mousePosition.x < 48)
					{
						float h = (float) (UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y);
						if(h >= 475 && h <= 505)
						{
							g = 1;
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)56, (float)310, (float)269, (float)100), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)320, (float)538, (float)164), "SHARPSHOOTER TRAINING ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)352, (float)538, (float)164), "Increases the squad\'s proficiency ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)364, (float)538, (float)164), "with long range weapons, dealing ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)376, (float)538, (float)164), "extra damage.");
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
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)469, (float)36, (float)42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)469, (float)36, (float)42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)469, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			
			
			// Cover training stops at 100. Purchases add 10, so the steps are 0, 10, up to 100.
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
							UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)56, (float)350, (float)250, (float)87), this.toolTip_Window);
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)360, (float)538, (float)164), "COVER TACTICS");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)392, (float)538, (float)164), "Increases the squad\'s protection ");
							if(LANG == 0)
							UnityEngine.GUI.Label(new UnityEngine.Rect((float)73, (float)404, (float)538, (float)164), "when in cover.");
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
				if(g == 0)
				UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)509, (float)36, (float)42), this.hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)509, (float)36, (float)42), this.hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)509, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			// Blinks the "Available Points" text. Adding a tenth of deltaTime and switching at 0.1
			// flips visibility about once per second of real time, regardless of frame rate. It
			// runs only while points remain.
			time_to_Flash += 0.1F * UnityEngine.Time.deltaTime;
			if(time_to_Flash >= 0.1F)
			{
				time_to_Flash = 0;
				if(showPoints == 0)
				showPoints = 1;
				else showPoints = 0;
			}
			// The points line uses the 16 pt font. The 12 pt font is restored right after so later
			// drawing is not enlarged.
			UnityEngine.GUI.skin.font = this.aFont16;
			// The text is shown only on the visible half of the blink cycle, and only when LANG is
			// 0.
			if(showPoints == 1 && LANG == 0)
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)22, (float)696, (float)538, (float)164), ((string) Boo.Lang.Runtime.RuntimeServices.op_Addition("Available Points : ", a.upgradePoints.ToString())));
			UnityEngine.GUI.skin.font = this.aFont12;
			
		}
		else
		{
			// With no points left, all six buttons are gray and no hover or click is handled for
			// any row.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)310, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)349, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)388, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)428, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)469, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)12, (float)509, (float)36, (float)42), this.hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
		}
	}
}
