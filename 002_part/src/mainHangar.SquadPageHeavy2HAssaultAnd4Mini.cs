/*
 * Draws one page of the hangar squad screen with Unity's immediate-mode GUI: a support squad page
 * showing Storm Rifle and Chaingun cards, the captain and squad count, stat labels with bar rows,
 * and buttons that spend upgrade points. Render_Heavy_2HAssault_4Mini reads the tsquad component
 * of the prefab at activeSquad_id and redraws everything from it on each call, caching nothing
 * between calls. A click on an upgrade button changes that component at once, then bumps the
 * matching undo_ counter and sets undo_button. Most text labels appear only when LANG is 0, while
 * bars, numbers and click handling run for every LANG.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
	/// <summary>
	/// Public virtual, so a subclass can replace the whole page. It must run during a GUI pass,
	/// because it issues GUI draw calls and reads Event.current to detect clicks.
	/// </summary>
	public virtual void Render_Heavy_2HAssault_4Mini() {
		ShowEquipment_SupportHeavy();

		// The two weapon cards sit 126 pixels apart, measured from the right screen edge so they
		// follow the window width. Each frame is drawn before its icon so the icon paints on top.
		GUI.DrawTexture(new Rect(Screen.width -152, 187, 152, 100), weaponConfig);
		GUI.DrawTexture(new Rect(Screen.width -111 -24 +20, 209, 65, 22), Hassault_icon);

		GUI.DrawTexture(new Rect(Screen.width -152, 187+126, 152, 100), weaponConfig);
		GUI.DrawTexture(new Rect(Screen.width -111 -4-3, 336, 90, 25), minigun_icon);
		
		setTitleColor();
		// An x of Screen.width - 140 lines the names up inside the card frames. The second name
		// adds 125 to drop into the lower card.
		if(LANG==0)GUI.Label(new Rect(Screen.width -138-2, 240, 208, 164), "Storm Rifle");
		if(LANG==0)GUI.Label(new Rect(Screen.width -138-2, 240+125, 208, 164), "Chaingun");
		setWhite();
		
		// These damage figures are fixed text and do not come from the squad component.
		if(LANG==0)GUI.Label(new Rect(Screen.width -138-2, 240+15, 208, 164), "Damage : 42/34");
		if(LANG==0)GUI.Label(new Rect(Screen.width -138-2, 240+125+15, 208, 164), "Damage : 26/45");
		setTitleColor();
		
		GUI.Label(new Rect(Screen.width -138, 211, 208, 164), "2x");
		GUI.Label(new Rect(Screen.width -138+ X, 211+126, 208, 164), "4x");
		
		GUI.skin.font = aFont16;
		// GetComponent returns a plain Component, hence the cast. A prefab without tsquad yields
		// null here, and reading Name on the next line throws. An activeSquad_id outside
		// mySquadPrefabs throws already on this line.
		tsquad sqaudSript = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string sName = sqaudSript.Name;
		setWhite();
		// Both ids are zero-based and are shown plus one, so activeSquad_id 0 with numSquads_id 2
		// prints "Infantry Squads: 1/3".
		int ac = activeSquad_id +1;
		int dc = numSquads_id +1;
		if(LANG==0)GUI.Label(new Rect(17, 234, 408, 164), "Infantry Squads: " + ac + "/" + dc);
		
		setTitleColor();
		if(LANG==0)GUI.Label(new Rect(15, 259, 208, 164), "CAPTAIN " + sName);
		if(LANG==0)GUI.Label(new Rect(15, 259+30, 208, 164), "SUPPORT SQUAD");
		
		// The larger font applies only to the squad header. Everything after this is drawn in the
		// 12-point font until the points label swaps it again.
		GUI.skin.font = aFont12;
		
		
		Support_Info();
		
		
		setTitleColor();
		// Stat names sit at x 174. Their values and bar rows share nearly the same y offsets
		// further left, and that is what pairs them visually.
		if(LANG==0) GUI.Label(new Rect(174, 234+87, 208, 164), "Health");	
		if(LANG==0) GUI.Label(new Rect(174, 234+125, 208, 164), "Armor");
		if(LANG==0) GUI.Label(new Rect(174, 234+164, 208, 164), "Accuracy");
		
		
		if(LANG==0)GUI.Label(new Rect(142, 234+202, 118, 164), "Short Range");
		if(LANG==0)GUI.Label(new Rect(142+21, 234+216, 118, 164), "Bonus");
		
		if(LANG==0)GUI.Label(new Rect(142, 234+243, 118, 164), "Long Range");
		if(LANG==0)GUI.Label(new Rect(142+21, 234+257, 118, 164), "Bonus");
		if(LANG==0)GUI.Label(new Rect(140, 234+287, 118, 164), "Cover Bonus");

		if(LANG==0) GUI.Label(new Rect(18, 234+329, 208, 164), "Experience : ");
		if(LANG==0) GUI.Label(new Rect(18, 234+357, 208, 164), "Total Kills : ");
		if(LANG==0) GUI.Label(new Rect(18, 234+385, 208, 164), "Number Missions : ");
		if(LANG==0) GUI.Label(new Rect(18, 234+413, 208, 164), "Command Points : ");
		
		if(LANG==0) setWhite();
		// Values are drawn in white. The maxima after the slash match the caps the upgrade buttons
		// below test: 80 for Accuracy, 10 for each range and 100 for Cover.
		if(LANG==0) GUI.Label(new Rect(100, 234+139, 208, 164), "" + sqaudSript.Armor);
		if(LANG==0) GUI.Label(new Rect(100, 234+99, 208, 164), "" + sqaudSript.Health);
		if(LANG==0) GUI.Label(new Rect(87, 234+178, 208, 164), "" + sqaudSript.Accuracy + "/80");
		if(LANG==0) GUI.Label(new Rect(68, 234+219, 208, 164), "" + sqaudSript.ShortRange + "/10");
		if(LANG==0) GUI.Label(new Rect(68, 234+260, 208, 164), "" + sqaudSript.LongRange + "/10");
		if(LANG==0) GUI.Label(new Rect(63, 234+301, 208, 164), "" + sqaudSript.Cover + "/100");
		
		// Picks the next experience threshold above the current value. For example, 2500 falls in
		// the 2000 to 3999 band and prints "2500/4000". From 12000 up, only the bare number is
		// shown.
		if(sqaudSript.Experience < 1000) GUI.Label(new Rect(107, 234+329, 208, 164), "" + sqaudSript.Experience + "/1000");
		else if(sqaudSript.Experience >= 1000 && sqaudSript.Experience < 2000) GUI.Label(new Rect(107, 234+329, 208, 164), "" + sqaudSript.Experience + "/2000");
		else if(sqaudSript.Experience >= 2000 && sqaudSript.Experience < 4000) GUI.Label(new Rect(107, 234+329, 208, 164), "" + sqaudSript.Experience + "/4000");
		else if(sqaudSript.Experience >= 4000 && sqaudSript.Experience < 8000) GUI.Label(new Rect(107, 234+329, 208, 164), "" + sqaudSript.Experience + "/8000");
		else if(sqaudSript.Experience >= 8000 && sqaudSript.Experience < 12000) GUI.Label(new Rect(107, 234+329, 208, 164), "" + sqaudSript.Experience + "/12000");
		else GUI.Label(new Rect(107, 234+329, 208, 164), "" + sqaudSript.Experience);
		
		
		
		GUI.Label(new Rect(97, 234+357, 208, 164), "" + sqaudSript.TotalKills);
		
		GUI.Label(new Rect(141, 234+385, 208, 164), "" + sqaudSript.NumberMissions);
		
		// The Command Points line shows the squad's usePrice.
		GUI.Label(new Rect(151, 234+413, 208, 164), "" + sqaudSript.usePrice);
		
		
		//ADDS +/-
		GUI.DrawTexture(new Rect(12, 234+85, 36, 30), hangar_add);
		// These 30-pixel-high plus icons are later covered by the 42-pixel buttons drawn in the
		// points section at the end, which paint over them.
		GUI.DrawTexture(new Rect(12, 234+124, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 234+163, 36, 30), hangar_add);
		
		GUI.DrawTexture(new Rect(12, 234+202, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 234+241, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 234+280, 36, 30), hangar_add);
		
		
		//ACCURACY BARS
		
		GUI.DrawTexture(new Rect(51, 234+90, 6, 14), greenBar);
		// The two rows level with the Health and Armor labels are always 17 green cells, 6 wide
		// and 7 apart (x 51 to 163). They read no squad value.
		GUI.DrawTexture(new Rect(51+7, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+14, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+21, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+28, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+35, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+42, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+49, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+56, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+63, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+70, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+77, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+84, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+91, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+98, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+105, 234+90, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+112, 234+90, 6, 14), greenBar);
		
		GUI.DrawTexture(new Rect(51, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+7, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+14, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+21, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+28, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+35, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+42, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+49, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+56, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+63, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+70, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+77, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+84, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+91, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+98, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+105, 234+129, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+112, 234+129, 6, 14), greenBar);
		
		
		// In the accuracy row, the first ten cells are always green. Each of the last seven turns
		// green at its own threshold: above 50, then at 55, 60 and so on up to 80. Accuracy 65
		// gives 14 green and 3 gray; Accuracy 50 gives 10 green.
		GUI.DrawTexture(new Rect(51, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+7, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+14, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+21, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+28, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+35, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+42, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+49, 234+168, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(51+56, 234+168, 6, 14), greenBar);	
		GUI.DrawTexture(new Rect(51+63, 234+168, 6, 14), greenBar);
		if(sqaudSript.Accuracy > 50) GUI.DrawTexture(new Rect(51+70, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+70, 234+168, 6, 14), grayBar);
		if(sqaudSript.Accuracy >= 55) GUI.DrawTexture(new Rect(51+77, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+77, 234+168, 6, 14), grayBar);
		if(sqaudSript.Accuracy >= 60) GUI.DrawTexture(new Rect(51+84, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+84, 234+168, 6, 14), grayBar);
		if(sqaudSript.Accuracy >= 65) GUI.DrawTexture(new Rect(51+91, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+91, 234+168, 6, 14), grayBar);
		if(sqaudSript.Accuracy >= 70) GUI.DrawTexture(new Rect(51+98, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+98, 234+168, 6, 14), grayBar);
		if(sqaudSript.Accuracy >= 75) GUI.DrawTexture(new Rect(51+105, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+105, 234+168, 6, 14), grayBar);
		if(sqaudSript.Accuracy >= 80) GUI.DrawTexture(new Rect(51+112, 234+168, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+112, 234+168, 6, 14), grayBar);
		
		//RANGE BARS
		
		if(sqaudSript.ShortRange >= 1) GUI.DrawTexture(new Rect(51, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51, 234+209, 6, 14), grayBar);
		// Each range row has ten cells. Cell n, at x = 51 + 7(n-1), is green when the value is at
		// least n, so ShortRange 3 shows three green and seven gray. A value of 0 or below shows
		// all gray.
		if(sqaudSript.ShortRange >= 2) GUI.DrawTexture(new Rect(51+7, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+7, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 3) GUI.DrawTexture(new Rect(51+14, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+14, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 4) GUI.DrawTexture(new Rect(51+21, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+21, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 5) GUI.DrawTexture(new Rect(51+28, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+28, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 6) GUI.DrawTexture(new Rect(51+35, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+35, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 7) GUI.DrawTexture(new Rect(51+42, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+42, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 8) GUI.DrawTexture(new Rect(51+49, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+49, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 9) GUI.DrawTexture(new Rect(51+56, 234+209, 6, 14), greenBar);	
		else GUI.DrawTexture(new Rect(51+56, 234+209, 6, 14), grayBar);
		if(sqaudSript.ShortRange >= 10) GUI.DrawTexture(new Rect(51+63, 234+209, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+63, 234+209, 6, 14), grayBar);
		// Long range follows the same rule as short range, drawn 40 pixels lower.
		if(sqaudSript.LongRange >= 1) GUI.DrawTexture(new Rect(51, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 2) GUI.DrawTexture(new Rect(51+7, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+7, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 3) GUI.DrawTexture(new Rect(51+14, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+14, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 4) GUI.DrawTexture(new Rect(51+21, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+21, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 5) GUI.DrawTexture(new Rect(51+28, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+28, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 6) GUI.DrawTexture(new Rect(51+35, 234+249, 6, 14), greenBar);	
		else GUI.DrawTexture(new Rect(51+35, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 7) GUI.DrawTexture(new Rect(51+42, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+42, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 8) GUI.DrawTexture(new Rect(51+49, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+49, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 9) GUI.DrawTexture(new Rect(51+56, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+56, 234+249, 6, 14), grayBar);
		if(sqaudSript.LongRange >= 10) GUI.DrawTexture(new Rect(51+63, 234+249, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+63, 234+249, 6, 14), grayBar);
		//Cover bars
		if(sqaudSript.Cover >= 10) GUI.DrawTexture(new Rect(51, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51, 234+289, 6, 14), grayBar);
		// Cover cell n is green when Cover is at least 10n, so Cover 45 lights four cells. Any
		// value of 100 or more fills all ten.
		if(sqaudSript.Cover >= 20) GUI.DrawTexture(new Rect(51+7, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+7, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 30) GUI.DrawTexture(new Rect(51+14, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+14, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 40) GUI.DrawTexture(new Rect(51+21, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+21, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 50) GUI.DrawTexture(new Rect(51+28, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+28, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 60) GUI.DrawTexture(new Rect(51+35, 234+289, 6, 14), greenBar);	
		else GUI.DrawTexture(new Rect(51+35, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 70) GUI.DrawTexture(new Rect(51+42, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+42, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 80) GUI.DrawTexture(new Rect(51+49, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+49, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 90) GUI.DrawTexture(new Rect(51+56, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+56, 234+289, 6, 14), grayBar);
		if(sqaudSript.Cover >= 100) GUI.DrawTexture(new Rect(51+63, 234+289, 6, 14), greenBar);
		else GUI.DrawTexture(new Rect(51+63, 234+289, 6, 14), grayBar);
		
		
		//points
		if(sqaudSript.upgradePoints > 0) {
			// This branch runs only while points remain. Health and Armor buttons are drawn gray
			// here anyway, so only the four lower stats can be raised. The hover flag decides
			// which button texture each stat gets.
			int hover = 0;
			
			GUI.DrawTexture(new Rect(12, 234+76, 36, 42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 234+115, 36, 42), hangar_add_BW);
			
			// Accuracy can be raised only while it is below 80, and each click adds 5. From 50,
			// reaching 80 takes six points.
			if(sqaudSript.Accuracy < 80) {
				hover = 0;
				// The hit test needs x strictly between 12 and 48, matching the button's width.
				// Input.mousePosition counts y from the bottom of the screen while GUI rects count
				// from the top, so y is flipped with Screen.height before it is compared with the
				// 234+163 to 234+193 band.
				if(Input.mousePosition.x > 12)
				if(Input.mousePosition.x < 48) {
					float mouse = Screen.height - Input.mousePosition.y;
					if(mouse >= 234+163 && mouse <= 234+193) {
						hover = 1;
						GUI.DrawTexture(new Rect( 56, 234-4, 297, 80), toolTip_Window );
						// Only the tooltip text is gated by LANG. The frame, the hover texture and
						// the click all work in any language.
						if(LANG==0) {
							GUI.Label(new Rect(73, 234+6, 538, 164), 
							"FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73, 234+38, 538, 164), 
							"Increases the squad members' accuracy.");
						}
						// Only a left-button press counts, and MouseDown arrives as one event per
						// press, so holding the button spends a single point. Each click spends
						// one point and adds one to undo_accuracy, which therefore counts the +5
						// steps taken.
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0) { 
							SaveOriginalXP();
							// If this spends the last point, the remaining buttons in this pass
							// still draw as active. The next pass takes the all-gray branch.
							sqaudSript.upgradePoints --;
							sqaudSript.Accuracy = sqaudSript.Accuracy +5;
							undo_accuracy ++;
							undo_button = 1;
						}	
					}
				}
				// The button is drawn after the hit test, so it shows the hover state found in
				// this same pass.
				if(hover == 0)	GUI.DrawTexture(new Rect(12, 234+154, 36, 42), hangar_add);
				else GUI.DrawTexture(new Rect(12, 234+154, 36, 42), hangar_add_over);		
				
				
			}
			
			else GUI.DrawTexture(new Rect(12, 234+154, 36, 42), hangar_add_BW);	
			
			// The short range button works while ShortRange is below 10, adding 1 per click. Its
			// hit band is 234+202 to 234+232.
			if(sqaudSript.ShortRange < 10) {
				hover = 0;
				if(Input.mousePosition.x > 12)
				if(Input.mousePosition.x < 48) {
					float mouse05 = Screen.height - Input.mousePosition.y;
					if(mouse05 >= 234+202 && mouse05 <= 234+232) {
						hover = 1;
						// This tooltip is taller than the accuracy one, 100 pixels, to fit its
						// three-line description.
						GUI.DrawTexture(new Rect( 56, 234+36, 269, 100), toolTip_Window );
						if(LANG==0) {
							GUI.Label(new Rect(73, 234+46, 538, 164), 
							"CLOSE COMBAT TRAINING ");
							GUI.Label(new Rect(73, 234+46+32, 538, 164),
							"Increases the squad's proficiency " );
							GUI.Label(new Rect(73, 234+46+44, 538, 164), 
							"with short range weapons, dealing " ); 
							GUI.Label(new Rect(73, 234+46+56, 538, 164),
							"extra damage.");
						}
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0) { 
							SaveOriginalXP();
							sqaudSript.upgradePoints --;
							sqaudSript.ShortRange ++;
							undo_short_range_bonus ++;
							undo_button = 1;
						}	
					}
				}
				if(hover == 0)	GUI.DrawTexture(new Rect(12, 234+194, 36, 42), hangar_add);
				else GUI.DrawTexture(new Rect(12, 234+194, 36, 42), hangar_add_over);		
				
				
				
			}
			
			else GUI.DrawTexture(new Rect(12, 234+194, 36, 42), hangar_add_BW);	
			
			// The long range button mirrors short range, with its hit band at 234+241 to 234+271.
			if(sqaudSript.LongRange < 10) {
				hover = 0;
				if(Input.mousePosition.x > 12)
				if(Input.mousePosition.x < 48) {
					float mouse10 = Screen.height - Input.mousePosition.y;
					if(mouse10 >= 234+241 && mouse10 <= 234+271) {
						hover = 1;
						GUI.DrawTexture(new Rect( 56, 234+76, 269, 100), toolTip_Window );
						if(LANG==0) {
							GUI.Label(new Rect(73, 234+86, 538, 164), 
							"SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73, 234+118, 538, 164),
							"Increases the squad's proficiency " );
							GUI.Label(new Rect(73, 234+130, 538, 164), 
							"with long range weapons, dealing " ); 
							GUI.Label(new Rect(73, 234+142, 538, 164),
							"extra damage.");
						}
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0) { 
							SaveOriginalXP();
							sqaudSript.upgradePoints --;
							sqaudSript.LongRange ++;
							undo_long_range_bonus ++;
							undo_button = 1;
						}	
					}
				}
				if(hover == 0)	GUI.DrawTexture(new Rect(12, 234+235, 36, 42), hangar_add);
				else GUI.DrawTexture(new Rect(12, 234+235, 36, 42), hangar_add_over);		
				
				
				
			}
			
			else GUI.DrawTexture(new Rect(12, 234+235, 36, 42), hangar_add_BW);	
			
			
			// Cover rises by 10 per click while it is below 100. From 30, reaching 100 takes seven
			// points.
			if(sqaudSript.Cover < 100) {
				hover = 0;
				if(Input.mousePosition.x > 12)
				if(Input.mousePosition.x < 48) {
					
					float mouse16 = Screen.height - Input.mousePosition.y;
					if(mouse16 >= 234+280 && mouse16 <= 234+310) {
						hover = 1;
						GUI.DrawTexture(new Rect( 56, 234+116, 250, 87), toolTip_Window );
						if(LANG==0) {
							GUI.Label(new Rect(73, 234+126, 538, 164), 
							"COVER TACTICS");
							GUI.Label(new Rect(73, 234+158, 538, 164),
							"Increases the squad's protection " );
							GUI.Label(new Rect(73, 234+170, 538, 164), 
							"when in cover." ); 
						}
						
						// This click path has the same order as the other stats: save, spend one
						// point, raise the value, then count the step in undo_cover_bonus and set
						// undo_button.
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0) { 
							SaveOriginalXP();
							sqaudSript.upgradePoints --;
							sqaudSript.Cover += 10;
							undo_cover_bonus ++;
							undo_button = 1;
						}	
					}
				}
				if(hover == 0)	GUI.DrawTexture(new Rect(12, 234+275, 36, 42), hangar_add);
				else GUI.DrawTexture(new Rect(12, 234+275, 36, 42), hangar_add_over);		
				
			}
			
			else GUI.DrawTexture(new Rect(12, 234+275, 36, 42), hangar_add_BW);	
			
			// Each call adds 0.1 × Time.deltaTime, so the flag flips once the summed deltaTime
			// across calls reaches one second. Resetting to 0 discards any overshoot.
			time_to_Flash += 0.1f * Time.deltaTime;
			if(time_to_Flash >= 0.1f) {
				time_to_Flash = 0;
				if(showPoints == 0) showPoints = 1;
				else showPoints = 0;
			}
			
			GUI.skin.font = aFont16;
			
			// The points label is drawn only while showPoints is 1, which makes it blink in step
			// with the toggle above.
			if(showPoints == 1 && LANG==0) GUI.Label(new Rect(22, 234+462, 538, 164), 
			"Available Points : " + sqaudSript.upgradePoints);
			
			GUI.skin.font = aFont12;
		}
		else {
			//points - BLACK AND WHITE
			
			
			GUI.DrawTexture(new Rect(12, 234+76, 36, 42), hangar_add_BW);
			// With no points left, all six buttons are drawn gray, and no hit test or click
			// handling runs.
			GUI.DrawTexture(new Rect(12, 234+115, 36, 42), hangar_add_BW);
			
			
			GUI.DrawTexture(new Rect(12, 234+154, 36, 42), hangar_add_BW);	
			
			GUI.DrawTexture(new Rect(12, 234+194, 36, 42), hangar_add_BW);	
			
			GUI.DrawTexture(new Rect(12, 234+235, 36, 42), hangar_add_BW);	
			
			
			GUI.DrawTexture(new Rect(12, 234+275, 36, 42), hangar_add_BW);	
		}
	}
}
