/*
 * Draws one hangar page for the active squad with Unity's immediate-mode GUI, and spends upgrade
 * points when the player clicks its training buttons. The page shows two weapon panels (chaingun
 * and rocket launcher), the captain and squad titles, stat numbers, segmented stat bars and one
 * training button per stat. Each call reads the tsquad component of
 * mySquadPrefabs[activeSquad_id]. A click writes to that component and also changes the shared
 * undo_* counters and undo_button. Because the page is redrawn on every GUI pass, hover and click
 * are tested anew each call, while time_to_Flash and showPoints keep their values between calls to
 * make the points label blink.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {		
	/// <summary>
	/// Must run inside an OnGUI pass, because GUI calls are only valid there. Text labels are
	/// guarded by LANG == LANGUAGE.ENGLISH, so under any other language only textures and the
	/// unguarded numeric labels are drawn.
	/// </summary>
	public virtual void Leonis_3Mini_3RPG () {	
		ShowEquipment_Leonis();
		// X positions are offsets from Screen.width, which keeps the weapon panels anchored to the
		// right edge; with a width of 1280 this panel starts at x 1128.
		GUI.DrawTexture(new Rect(Screen.width-152, 187, 152, 100), weaponConfig);
		GUI.DrawTexture(new Rect(Screen.width-111-30+27, 208, 90, 25), minigun_icon);
		GUI.DrawTexture(new Rect(Screen.width-152, 313, 152, 100), weaponConfig);
		GUI.DrawTexture(new Rect(Screen.width-111-4, 336, 90, 25), RocketL_icon);
		
		setTitleColor();
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(Screen.width-138-2,240,208,164), "Chaingun");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(Screen.width-138-2,365,208,164), "Rocket Launcher");

		setWhite();
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(Screen.width-138-2,255,208,164), "Damage : 26/45");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(Screen.width-138-2,380,208,164), "Damage : 30/60");
		
		
		setTitleColor();
		// Loadout counts for the two panels; the second label is shifted by the field X.
		GUI.Label(new Rect(Screen.width-138,211,208,164), "3x");
		GUI.Label(new Rect(Screen.width-138+X,337,208,164), "3x");
		
		GUI.skin.font = aFont16;
		// Requires activeSquad_id to be a valid index into mySquadPrefabs and that prefab to carry
		// a tsquad component; otherwise the `as` cast yields null and reading Name throws.
		var tempScript = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
		string name = tempScript.Name;
		
		setWhite();
		// Both ids are zero-based and shown plus one, so activeSquad_id 0 with numSquads_id 2
		// reads "1/3".
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(17+0,234,408,164), "Infantry Squads: "+(activeSquad_id+1)+"/"+(numSquads_id+1));

		setTitleColor();
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(15+0,259,208,164), "CAPTAIN "+name);
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(15+0,289,208,164), "LEONIS SQUAD");
		
		// The skin font is shared GUI state and stays in effect for everything drawn after this
		// until it is set again.
		GUI.skin.font = aFont12;
		
		Leonis_Info();
		
		setTitleColor();
		
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(174+0,321,208,164), "Health");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(174+0,359,208,164), "Armor");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(174+0,398,208,164), "Accuracy");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(142+0,436,118,164), "Short Range");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(163+0,450,118,164), "Bonus");	
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(142+0,477,118,164), "Long Range");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(163+0,491,118,164), "Bonus");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(140+0,521,118,164), "Cover Bonus");
		
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(18+0,563,208,164), "Experience : ");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(18+0,591,208,164), "Total Kills : ");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(18+0,619,208,164), "Number Missions : ");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(18+0,647,208,164), "Command Points : ");
		

		// Under a language other than English the colour from setTitleColor stays in effect, so
		// the unguarded experience and kill numbers further down are drawn in the title colour.
		if(LANG == LANGUAGE.ENGLISH) setWhite();
		
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(100+0,373,208,164), tempScript.Armor.ToString());
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(100+0,333,208,164), tempScript.Health.ToString());
		// The denominators match the caps that the training buttons below enforce: Accuracy 80,
		// the two range bonuses 10 and Cover 100.
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(87+0,412,208,164), tempScript.Accuracy.ToString()+"/80");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(68+0,453,208,164), tempScript.ShortRange.ToString()+"/10");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(68+0,494,208,164), tempScript.LongRange.ToString()+"/10");
		if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(63+0,535,208,164), tempScript.Cover.ToString()+"/100");

		// Picks the next experience threshold to show as the denominator; 2500 reads "2500/4000",
		// and 12000 or more shows the raw value with no denominator. Negative values fall into the
		// first branch.
		if (tempScript.Experience < 1000) {
			GUI.Label(new Rect(107+0,563,208,164), tempScript.Experience.ToString()+"/1000");
		}
		else if (tempScript.Experience >= 1000 && tempScript.Experience < 2000) {
			GUI.Label(new Rect(107+0,563,208,164), tempScript.Experience.ToString()+"/2000");
		}
		else if (tempScript.Experience >= 2000 && tempScript.Experience < 4000) {
			GUI.Label(new Rect(107+0,563,208,164), tempScript.Experience.ToString()+"/4000");
		}
		else if (tempScript.Experience >= 4000 && tempScript.Experience < 8000) {
			GUI.Label(new Rect(107+0,563,208,164), tempScript.Experience.ToString()+"/8000");
		}
		else if (tempScript.Experience >= 8000 && tempScript.Experience < 12000) {
			GUI.Label(new Rect(107+0,563,208,164), tempScript.Experience.ToString()+"/12000");
		}
		else {
			GUI.Label(new Rect(107+0,563,208,164), tempScript.Experience.ToString());
		}

		GUI.Label(new Rect(97+0,591,208,164), tempScript.TotalKills.ToString());
		GUI.Label(new Rect(141+0,619,208,164), tempScript.NumberMissions.ToString());
		// upgradePoints is the value labelled "Command Points" and is the currency the training
		// buttons spend.
		GUI.Label(new Rect(151+0,647,208,164), tempScript.upgradePoints.ToString());		
		
		// Base icons for the six stat rows; the button section at the end of the method draws over
		// each of them with a taller 42 px texture that reflects its state.
		GUI.DrawTexture(new Rect(12, 319, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 358, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 397, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 436, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 475, 36, 30), hangar_add);
		GUI.DrawTexture(new Rect(12, 514, 36, 30), hangar_add);
		
		// The Health and Armor bars are always a full 17 green segments spaced 7 px apart from x
		// 51 and do not depend on the squad's values.
		GUI.DrawTexture(new Rect(51, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(58, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(65, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(72, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(79, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(86, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(93, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(100, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(107, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(114, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(121, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(128, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(135, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(142, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(149, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(156, 324, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(163, 324, 6, 14), greenBar);	

		GUI.DrawTexture(new Rect(51, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(58, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(65, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(72, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(79, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(86, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(93, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(100, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(107, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(114, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(121, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(128, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(135, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(142, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(149, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(156, 363, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(163, 363, 6, 14), greenBar);	
		
		// The first ten Accuracy segments are always green; the last seven light up at >50, then
		// at >=55 and up in steps of 5 to >=80. With Accuracy 62, the checks >50, >=55 and >=60
		// pass, giving 13 green and 4 gray. A value of exactly 50 leaves the eleventh segment gray
		// because its test is strict.
		GUI.DrawTexture(new Rect(51, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(58, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(65, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(72, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(79, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(86, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(93, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(100, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(107, 402, 6, 14), greenBar);
		GUI.DrawTexture(new Rect(114, 402, 6, 14), greenBar);
		if (tempScript.Accuracy > 50){
			GUI.DrawTexture(new Rect(121, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(121, 402, 6, 14), grayBar);
		}
		if (tempScript.Accuracy >= 55){
			GUI.DrawTexture(new Rect(128, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(128, 402, 6, 14), grayBar);
		}
		if (tempScript.Accuracy >= 60){
			GUI.DrawTexture(new Rect(135, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(135, 402, 6, 14), grayBar);
		}
		if (tempScript.Accuracy >= 65){
			GUI.DrawTexture(new Rect(142, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(142, 402, 6, 14), grayBar);
		}
		if (tempScript.Accuracy >= 70){
			GUI.DrawTexture(new Rect(149, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(149, 402, 6, 14), grayBar);
		}
		if (tempScript.Accuracy >= 75){
			GUI.DrawTexture(new Rect(156, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(156, 402, 6, 14), grayBar);
		}
		if (tempScript.Accuracy >= 80){
			GUI.DrawTexture(new Rect(163, 402, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(163, 402, 6, 14), grayBar);
		}

		// Ten segments, where segment n is green when ShortRange >= n; a value of 3 gives 3 green
		// and 7 gray.
		if (tempScript.ShortRange >= 1){
			GUI.DrawTexture(new Rect(51, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(51, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 2){
			GUI.DrawTexture(new Rect(58, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(58, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 3){
			GUI.DrawTexture(new Rect(65, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(65, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 4){
			GUI.DrawTexture(new Rect(72, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(72, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 5){
			GUI.DrawTexture(new Rect(79, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(79, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 6){
			GUI.DrawTexture(new Rect(86, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(86, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 7){
			GUI.DrawTexture(new Rect(93, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(93, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 8){
			GUI.DrawTexture(new Rect(100, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(100, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 9){
			GUI.DrawTexture(new Rect(107, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(107, 443, 6, 14), grayBar);
		}
		if (tempScript.ShortRange >= 10){
			GUI.DrawTexture(new Rect(114, 443, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(114, 443, 6, 14), grayBar);
		}

		// Same ten-step scheme as the short range bar, driven by LongRange.
		if (tempScript.LongRange >= 1){
			GUI.DrawTexture(new Rect(51, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(51, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 2){
			GUI.DrawTexture(new Rect(58, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(58, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 3){
			GUI.DrawTexture(new Rect(65, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(65, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 4){
			GUI.DrawTexture(new Rect(72, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(72, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 5){
			GUI.DrawTexture(new Rect(79, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(79, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 6){
			GUI.DrawTexture(new Rect(86, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(86, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 7){
			GUI.DrawTexture(new Rect(93, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(93, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 8){
			GUI.DrawTexture(new Rect(100, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(100, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 9){
			GUI.DrawTexture(new Rect(107, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(107, 483, 6, 14), grayBar);
		}
		if (tempScript.LongRange >= 10){
			GUI.DrawTexture(new Rect(114, 483, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(114, 483, 6, 14), grayBar);
		}

		// Segment n is green when Cover >= 10n, so a Cover of 45 lights 4 segments.
		if (tempScript.Cover >= 10){
			GUI.DrawTexture(new Rect(51, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(51, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 20){
			GUI.DrawTexture(new Rect(58, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(58, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 30){
			GUI.DrawTexture(new Rect(65, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(65, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 40){
			GUI.DrawTexture(new Rect(72, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(72, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 50){
			GUI.DrawTexture(new Rect(79, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(79, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 60){
			GUI.DrawTexture(new Rect(86, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(86, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 70){
			GUI.DrawTexture(new Rect(93, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(93, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 80){
			GUI.DrawTexture(new Rect(100, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(100, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 90){
			GUI.DrawTexture(new Rect(107, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(107, 523, 6, 14), grayBar);
		}
		if (tempScript.Cover >= 100){
			GUI.DrawTexture(new Rect(114, 523, 6, 14), greenBar);
		}
		else{
			GUI.DrawTexture(new Rect(114, 523, 6, 14), grayBar);
		}

		// Buttons are live only while points remain. The Health and Armor slots are always drawn
		// grayed, so no training is offered for them on this page.
		if (tempScript.upgradePoints > 0)
		{
			// The flag records whether the mouse is over the current button, to choose between the
			// normal and hover textures.
			var flag=0;
			GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW);

			// Only the value at click time is checked against the cap; each click adds 5, so from
			// 50 it takes six clicks to reach 80.
			if(tempScript.Accuracy < 80) 
			{
				flag=0;
				// Input.mousePosition has its origin at the bottom left, so its y is flipped with
				// Screen.height - y to match GUI coordinates. With a height of 768 and a mouse y
				// of 360, the flipped y is 408, inside 397..427. The x test, 12..48, spans the 36
				// px icon that starts at x 12.
				if(Input.mousePosition.x >  12 && Input.mousePosition.x < 48  )
				{	
					if(Screen.height - Input.mousePosition.y >= 397 && Screen.height - Input.mousePosition.y <= 427)
					{
						flag=1;
						GUI.DrawTexture(new Rect(56, 230, 297, 80), toolTip_Window);
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,240,538,164), "FIRING RANGE TRAINING ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,272,538,164), "Increases the squad members' accuracy.");
						
						// Clicks are read from Event.current while hover uses Input.mousePosition.
						// Each press produces one MouseDown event, so each press spends one point.
						if(Event.current.type == EventType.MouseDown && (Event.current.button == 0)) 
						{
							// Runs before any field changes on every spending click, ahead of the
							// point deduction.
							SaveOriginalXP();							
							tempScript.upgradePoints = tempScript.upgradePoints -1;
							tempScript.Accuracy = tempScript.Accuracy + 5;
							// Counts clicks, not accuracy gained; each count here stands for +5
							// Accuracy.
							undo_accuracy = undo_accuracy + 1;
							undo_button =  1;
						}
					}
				}
				// The texture is drawn after the tooltip; the tooltip starts at x 56, so the two
				// never overlap.
				if(flag==0) GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add);
				else		GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW);

			// Same pattern for the close-range row: a cap of 10, +1 per click, and a hover band of
			// y 436..466.
			if(tempScript.ShortRange < 10) 
			{
				flag=0;
				if(Input.mousePosition.x >  12 && Input.mousePosition.x < 48  )
				{	
					if(Screen.height - Input.mousePosition.y >= 436 && Screen.height - Input.mousePosition.y <= 466)
					{
						flag=1;
						// Each tooltip sits 40 px lower than the one for the row above, following
						// its button.
						GUI.DrawTexture(new Rect(56, 270, 269, 100), toolTip_Window);
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,280,538,164), "CLOSE COMBAT TRAINING ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,312,538,164), "Increases the squad's proficiency ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,324,538,164), "with short range weapons, dealing ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,336,538,164), "extra damage.");

						if(Event.current.type == EventType.MouseDown && (Event.current.button == 0)) 
						{
							SaveOriginalXP();							
							tempScript.upgradePoints = tempScript.upgradePoints -1;
							tempScript.ShortRange = tempScript.ShortRange + 1;
							undo_short_range_bonus = undo_short_range_bonus + 1;
							undo_button =  1;
						}
					}
				}
				if(flag==0) GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add);
				else		GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW);
			
			// The long-range row uses a cap of 10, +1 per click and a hover band of y 475..505.
			if(tempScript.LongRange < 10) 
			{
				flag=0;
				if(Input.mousePosition.x >  12 && Input.mousePosition.x < 48  )
				{	
					if(Screen.height - Input.mousePosition.y >= 475 && Screen.height - Input.mousePosition.y <= 505)
					{
						flag=1;
						GUI.DrawTexture(new Rect(56, 310, 269, 100), toolTip_Window);
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,320,538,164), "SHARPSHOOTER TRAINING ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,352,538,164), "Increases the squad's proficiency ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,364,538,164), "with long range weapons, dealing ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,376,538,164), "extra damage.");

						if(Event.current.type == EventType.MouseDown && (Event.current.button == 0)) 
						{
							SaveOriginalXP();							
							tempScript.upgradePoints = tempScript.upgradePoints -1;
							tempScript.LongRange = tempScript.LongRange + 1;
							undo_long_range_bonus = undo_long_range_bonus + 1;
							undo_button =  1;
						}
					}
				}
				if(flag==0) GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add);
				else		GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW);
			
			// The cover row uses a cap of 100 and +10 per click, so ten clicks take Cover from 0
			// to 100; its hover band is y 514..544.
			if(tempScript.Cover < 100) 
			{
				flag=0;
				if(Input.mousePosition.x >  12 && Input.mousePosition.x < 48  )
				{	
					if(Screen.height - Input.mousePosition.y >= 514 && Screen.height - Input.mousePosition.y <= 544)
					{
						flag=1;
						GUI.DrawTexture(new Rect(56, 350, 250, 87), toolTip_Window);
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,360,538,164), "COVER TACTICS");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,392,538,164), "Increases the squad's protection ");
						if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(73,404,538,164), "when in cover.");

						if(Event.current.type == EventType.MouseDown && (Event.current.button == 0)) 
						{
							SaveOriginalXP();							
							tempScript.upgradePoints = tempScript.upgradePoints -1;
							tempScript.Cover = tempScript.Cover + 10;
							undo_cover_bonus = undo_cover_bonus + 1;
							undo_button =  1;
						}
					}
				}
				if(flag==0) GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add);
				else		GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_over);
			}
			else GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW);

			// The timer adds 0.1 × deltaTime per call and toggles at 0.1, which is about one
			// second of summed deltaTime. The method runs on each GUI event, and every call in the
			// same frame adds that frame's deltaTime again, so the real blink period can be
			// shorter.
			time_to_Flash =  time_to_Flash + 0.1f*Time.deltaTime;
			if(time_to_Flash >= 0.1f)
			{
				time_to_Flash =  0;
				if(showPoints==0) showPoints = 1; else showPoints = 0;
			}
			GUI.skin.font = aFont16;
			// The label appears only on alternate timer periods, which makes it blink. The
			// unbraced if governs just the next statement, which is itself the language check.
			if(showPoints == 1)
				if(LANG == LANGUAGE.ENGLISH) GUI.Label(new Rect(22,696,538,164), "Available Points : "+tempScript.upgradePoints.ToString());
			// Restores the small font that the rest of the page expects after the larger points
			// label.
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six training slots are drawn grayed and no hover or click
			// is tested.
			GUI.DrawTexture(new Rect(12, 310, 36, 42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 349, 36, 42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 388, 36, 42), hangar_add_BW);			
			GUI.DrawTexture(new Rect(12, 428, 36, 42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 469, 36, 42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12, 509, 36, 42), hangar_add_BW);
		}
	}
}
