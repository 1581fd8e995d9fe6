/*
 * Draws the hangar page for the active squad with the MP20 loadout, using Unity's immediate-mode
 * GUI. The page has a weapon card on the right, the squad header, numeric stats with segmented
 * bars, experience and record figures, and a column of six upgrade buttons on the left. Every
 * value is read fresh on each call from the tsquad component on mySquadPrefabs[activeSquad_id], so
 * a stat raised by a click appears in its label and bar on the next redraw. The shared
 * GUI.skin.font and text colour are switched as it goes, so the order of those calls decides how
 * each label is drawn.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

    /// <summary>
    /// Uses GUI calls and Event.current, so it has to run inside an OnGUI pass. Each pass redraws
    /// the whole page and reads input from scratch; nothing persists between passes except the
    /// squad fields, the undo counters and the flash state.
    /// </summary>
    public virtual void Render_MP20(){
		// The shared equipment panel is drawn first. In the immediate-mode GUI later draws land on
		// top, so the weapon card below covers it wherever the two overlap.
		ShowEquipment_LightTactical();
		//Weapon: mp20
		GUI.DrawTexture(new Rect (Screen.width - 152, 187,152,100), weaponConfig, ScaleMode.ScaleToFit, true);
		// The -24 and +24 cancel, so the icon sits at Screen.width - 111, inside the 152 px card.
		// Like the card, it is anchored to the right edge and follows the window width.
		GUI.DrawTexture(new Rect (Screen.width - 111 - 24+24, 208, 77,22), mp20_icon, ScaleMode.ScaleToFit, true);
		setTitleColor();
		GUI.Label(new Rect (Screen.width -138-2,240,208,164),"Autorifle");
		setWhite();
		
		// This line is drawn only when LANG is 0; for any other value nothing is shown in its
		// place.
		if (LANG == 0) GUI.Label(new Rect (Screen.width -138-2,255,208,164),"Damage : 12/26");
		
		setTitleColor();
		GUI.Label(new Rect (Screen.width -138 ,211,208,164),"6x");
			
		GUI.skin.font = aFont16;
		// activeSquad_id must be a valid index into mySquadPrefabs, and that prefab needs a tsquad
		// component. Without one, the cast yields null and the squad.Name read below throws.
		tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string squadName = squad.Name;
		setWhite();
		// Both numbers are shown one-based. With activeSquad_id 0 and numSquads_id 2 the label
		// reads "Infantry Squads: 1/3".
		int _sID = activeSquad_id+1;
		int tSquas = numSquads_id+1;
		GUI.Label(new Rect(17,234,408,164),"Infantry Squads: "+_sID+"/"+tSquas);
		setTitleColor();
		GUI.Label(new Rect(15,259,208,164),"CAPTAIN "+squadName);
		if (LANG == 0) GUI.Label(new Rect(15,289,208,164),"TACTICAL SQUAD");
		// Switches back to aFont12 before Tactical_Info and the stat block, so those labels use it
		// unless they set their own font.
		GUI.skin.font = aFont12;
		
		Tactical_Info();
		
		//STATS DISPLAYED
		
		setTitleColor();
		// Captions and numeric values both sit inside this LANG check. The denominators 180, 230,
		// 80, 10, 10 and 100 are the same values at which the last bar segment turns green and the
		// matching upgrade button turns gray.
		if (LANG == 0) {
			GUI.Label(new Rect(174,321,208,164),"Health");
			GUI.Label(new Rect(174,359,208,164),"Armor");
			GUI.Label(new Rect(174,398,208,164),"Accuracy");
			GUI.Label(new Rect(142,436,118,164),"Short Range");
			GUI.Label(new Rect(163,450,118,164),"Bonus");
			GUI.Label(new Rect(142,477,118,164),"Long Range");
			GUI.Label(new Rect(163,491,118,164),"Bonus");
			GUI.Label(new Rect(140,521,118,164),"Cover Bonus");
			
			GUI.Label(new Rect(18,563,208,164),"Experience : ");
			GUI.Label(new Rect(18,591,208,164),"Total Kills : ");
			GUI.Label(new Rect(18,619,208,164),"Number Missions : ");
			GUI.Label(new Rect(18,647,208,164),"Command Points : ");
			
			setWhite();
			
			// Values are drawn in white after the captions in the title colour; each is printed as
			// the raw field over its cap, e.g. "140/180".
			GUI.Label(new Rect(80,373,208,164),squad.Armor.ToString()+"/230");
			GUI.Label(new Rect(80,333,208,164),squad.Health.ToString()+"/180");
			GUI.Label(new Rect(87,412,208,164),squad.Accuracy.ToString()+"/80");
			GUI.Label(new Rect(68,453,208,164),squad.ShortRange.ToString()+"/10");
			GUI.Label(new Rect(68,494,208,164),squad.LongRange.ToString()+"/10");
			GUI.Label(new Rect(63,535,208,164),squad.Cover.ToString()+"/100");
		}
		// Experience is shown against the next tier: 1000, 2000, 4000, 8000, 12000. For 2500 the
		// second and third tests fail until the 2000–4000 branch, giving "2500/4000". From 12000
		// up only the bare number is shown.
		if (squad.Experience < 1000) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/1000");
		else if ((squad.Experience >= 1000) && (squad.Experience < 2000)) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/2000");
		else if ((squad.Experience >= 2000) && (squad.Experience < 4000)) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/4000");
		else if ((squad.Experience >= 4000) && (squad.Experience < 8000)) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/8000");
		else if ((squad.Experience >= 8000) && (squad.Experience < 12000)) GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString()+"/12000");
		else GUI.Label(new Rect(107,563,208,164),squad.Experience.ToString());
			
		// These three values are drawn whatever LANG is, even though their captions appear only
		// for LANG 0. usePrice is the number placed beside "Command Points".
		GUI.Label(new Rect(97,591,208,164),squad.TotalKills.ToString());
		GUI.Label(new Rect(141,619,208,164),squad.NumberMissions.ToString());
		GUI.Label(new Rect(151,647,208,164),squad.usePrice.ToString());

		//GRAPHICAL BARS
		
		//HEALTH
		GUI.DrawTexture(new Rect(51,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		// Bar segments are 6 px wide on a 7 px pitch starting at x 51. The first nine health
		// segments (x 51 to 107) are always green, whatever the health value.
		GUI.DrawTexture(new Rect(58,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(65,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(72,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(79,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(86,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(93,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(100,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		
		// From x 114 on, each health segment needs 10 more: 110, 120, up to 180. Health 140 turns
		// the four segments at x 114 to 135 green and leaves x 142 to 163 gray, giving 13 of 17
		// green.
		if (squad.Health >= 110) GUI.DrawTexture(new Rect(114,324,6,14),greenBar,ScaleMode.ScaleToFit, true);	
		else GUI.DrawTexture(new Rect(114,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 120) GUI.DrawTexture(new Rect(121,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(121,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 130) GUI.DrawTexture(new Rect(128,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(128,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 140) GUI.DrawTexture(new Rect(135,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(135,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 150) GUI.DrawTexture(new Rect(142,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(142,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 160) GUI.DrawTexture(new Rect(149,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(149,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 170) GUI.DrawTexture(new Rect(156,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(156,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Health >= 180) GUI.DrawTexture(new Rect(163,324,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(163,324,6,14),grayBar,ScaleMode.ScaleToFit, true);
		
		
		//ARMOR
		GUI.DrawTexture(new Rect(51,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		// Armor keeps nine fixed green segments and then fills one per 10 from 160 to 230. Armor
		// 190 gives 9 + 4 = 13 green of 17.
		GUI.DrawTexture(new Rect(58,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(65,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(72,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(79,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(86,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(93,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(100,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		
		if (squad.Armor >= 160) GUI.DrawTexture(new Rect(114,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(114,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 170) GUI.DrawTexture(new Rect(121,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(121,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 180) GUI.DrawTexture(new Rect(128,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(128,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 190) GUI.DrawTexture(new Rect(135,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(135,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 200) GUI.DrawTexture(new Rect(142,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(142,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 210) GUI.DrawTexture(new Rect(149,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(149,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 220) GUI.DrawTexture(new Rect(156,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(156,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Armor >= 230) GUI.DrawTexture(new Rect(163,363,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(163,363,6,14),grayBar,ScaleMode.ScaleToFit, true);
		//ACCURACY
		GUI.DrawTexture(new Rect(51,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		// Accuracy has ten fixed green segments (x 51 to 114) and seven conditional ones. The
		// first uses a strict > 50 while the rest use >=, so 51 is enough to light x 121. Accuracy
		// 65 gives 10 + 4 = 14 green.
		GUI.DrawTexture(new Rect(58,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(65,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(72,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(79,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(86,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(93,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(100,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		GUI.DrawTexture(new Rect(114,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		
		if (squad.Accuracy > 50) GUI.DrawTexture(new Rect(121,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(121,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Accuracy >= 55) GUI.DrawTexture(new Rect(128,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(128,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Accuracy >= 60) GUI.DrawTexture(new Rect(135,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(135,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Accuracy >= 65) GUI.DrawTexture(new Rect(142,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(142,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Accuracy >= 70) GUI.DrawTexture(new Rect(149,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(149,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Accuracy >= 75) GUI.DrawTexture(new Rect(156,402,6,14),greenBar,ScaleMode.ScaleToFit, true);	
		else GUI.DrawTexture(new Rect(156,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Accuracy >= 80) GUI.DrawTexture(new Rect(163,402,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(163,402,6,14),grayBar,ScaleMode.ScaleToFit, true);
		//SHORT RANGE
		if (squad.ShortRange >= 1) GUI.DrawTexture(new Rect(51,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(51,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		// Short range has no fixed segments. Ten segments run from x 51 to 114, and segment n is
		// green once ShortRange >= n; a value of 3 shows three green and seven gray.
		if (squad.ShortRange >= 2) GUI.DrawTexture(new Rect(58,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(58,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 3) GUI.DrawTexture(new Rect(65,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(65,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 4) GUI.DrawTexture(new Rect(72,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(72,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 5) GUI.DrawTexture(new Rect(79,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(79,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 6) GUI.DrawTexture(new Rect(86,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(86,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 7) GUI.DrawTexture(new Rect(93,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(93,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 8) GUI.DrawTexture(new Rect(100,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(100,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 9) GUI.DrawTexture(new Rect(107,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(107,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.ShortRange >= 10) GUI.DrawTexture(new Rect(114,443,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(114,443,6,14),grayBar,ScaleMode.ScaleToFit, true);
		//LONG RANGE
		if (squad.LongRange >= 1) GUI.DrawTexture(new Rect(51,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(51,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		// Long range uses the same ten-segment scale as short range at y 483; LongRange 0 leaves
		// every segment gray.
		if (squad.LongRange >= 2) GUI.DrawTexture(new Rect(58,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(58,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 3) GUI.DrawTexture(new Rect(65,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(65,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 4) GUI.DrawTexture(new Rect(72,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(72,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 5) GUI.DrawTexture(new Rect(79,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(79,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 6) GUI.DrawTexture(new Rect(86,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(86,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 7) GUI.DrawTexture(new Rect(93,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(93,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 8) GUI.DrawTexture(new Rect(100,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(100,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 9) GUI.DrawTexture(new Rect(107,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(107,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.LongRange >= 10) GUI.DrawTexture(new Rect(114,483,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(114,483,6,14),grayBar,ScaleMode.ScaleToFit, true);
		//COVER
		if (squad.Cover >= 10) GUI.DrawTexture(new Rect(51,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(51,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		// Cover uses steps of 10: segment n is green once Cover reaches 10n. Cover 45 shows four
		// green and six gray.
		if (squad.Cover >= 20) GUI.DrawTexture(new Rect(58,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(58,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 30) GUI.DrawTexture(new Rect(65,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(65,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 40) GUI.DrawTexture(new Rect(72,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(72,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 50) GUI.DrawTexture(new Rect(79,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(79,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 60) GUI.DrawTexture(new Rect(86,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(86,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 70) GUI.DrawTexture(new Rect(93,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(93,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 80) GUI.DrawTexture(new Rect(100,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(100,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 90) GUI.DrawTexture(new Rect(107,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(107,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		if (squad.Cover >= 100) GUI.DrawTexture(new Rect(114,523,6,14),greenBar,ScaleMode.ScaleToFit, true);
		else GUI.DrawTexture(new Rect(114,523,6,14),grayBar,ScaleMode.ScaleToFit, true);
		
		// The upgrade buttons are live only while the squad has points left. Otherwise the else
		// branch draws all six in their gray art at the same rects and reads no input.
		if (squad.upgradePoints > 0) {
		
			// 0 means the current button is not hovered and 1 switches its art to hangar_add_over.
			// It is reset to 0 before each later stat so one hover does not light the next button.
			int _toolTipID = 0;
			float _mY;
			
			// Each button stays live only below the cap printed in its label; at or above the cap
			// the gray hangar_add_BW art is drawn and clicks on that row are ignored.
			if (squad.Health < 180) {
				// Input.mousePosition counts y up from the bottom of the screen while GUI rects
				// count down from the top, so y is flipped with Screen.height before the row test.
				// x must lie strictly between 12 and 48, the edges of the 36 px button.
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48){
					_mY = Screen.height - Input.mousePosition.y;
				
					// The hover bands are 30 px tall and start 39 px apart (319, 358, 397, 436,
					// 475, 514). Since they never overlap, one MouseDown can raise at most one
					// stat and spend at most one point.
					if (_mY >= 319 && _mY <= 349) {
						_toolTipID = 1;
						//Tooltip
						GUI.DrawTexture(new Rect(56,150,269,80),toolTip_Window);
						// The tooltip window is drawn for any LANG, but its text only for LANG 0.
						if (LANG == 0) {
							GUI.Label(new Rect(73,160,538,164),"FITNESS PROGRAM ");
							GUI.Label(new Rect(73,192,538,164),"Increase the squad member's health.");
						}
						// Only a MouseDown with button 0, the left button, applies an upgrade.
						// Layout and repaint passes through this same code draw the hover state
						// without spending anything.
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								// SaveOriginalXP is called before the stat changes. The point is
								// then spent, and the stat and its undo counter move together.
								// undo_health counts clicks, not the 10 health each click adds,
								// and undo_button = 1 marks that an undoable change exists.
								SaveOriginalXP();
								squad.upgradePoints --;
								squad.Health += 10;
								undo_health++;
								undo_button = 1;			
							}	
						}
				
					}
				}
				
				// The button is drawn after the hover test so _toolTipID already reflects this
				// pass's mouse position.
				if (_toolTipID == 0) GUI.DrawTexture(new Rect(12,310,36,42),hangar_add,ScaleMode.ScaleToFit, true);
				else GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_over,ScaleMode.ScaleToFit, true);
			}
			
			else GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			
			
			// Armor follows the same pattern as health: the hover band is 358 to 388, each click
			// adds 10 armor and one to undo_armor, and the button goes gray at 230.
			if (squad.Armor < 230) {
				_toolTipID = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48){
					_mY = Screen.height - Input.mousePosition.y;
					
					if (_mY >= 358 && _mY <= 388) {
					
						_toolTipID = 1;
						//Tooltip
						GUI.DrawTexture(new Rect(56,190,269,80),toolTip_Window);
						if (LANG == 0) {
							GUI.Label(new Rect(73,200,538,164),"UPGRADED PERSONAL ARMOR ");
							GUI.Label(new Rect(73,232,538,164),"Increase the squad member's armor.");
						}
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								SaveOriginalXP();
								squad.upgradePoints --;
								squad.Armor += 10;
								undo_armor++;
								undo_button = 1;	
							}	
						}
				
					}
				}
			
				if (_toolTipID == 0) GUI.DrawTexture(new Rect(12,349,36,42),hangar_add,ScaleMode.ScaleToFit, true);
				else GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_over,ScaleMode.ScaleToFit, true);
			}
			
			else GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			
			// Accuracy rises 5 per point, so from 70 two clicks reach the cap of 80, after which
			// this button is drawn gray.
			if (squad.Accuracy < 80) {
				_toolTipID = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48){
					_mY = Screen.height - Input.mousePosition.y;
				
					if (_mY >= 397 && _mY <= 427) {
						_toolTipID = 1;
						//Tooltip
						GUI.DrawTexture(new Rect(56,230,297,80),toolTip_Window);
						if (LANG == 0) {
							GUI.Label(new Rect(73,240,538,164),"FIRING RANGE TRAINING ");
							GUI.Label(new Rect(73,272,538,164),"Increases the squad members' accuracy.");
						}
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								SaveOriginalXP();
								squad.upgradePoints --;
								squad.Accuracy += 5;
								undo_accuracy++;
								undo_button = 1;	
							}	
						}
				
					}
				}
				if (_toolTipID == 0) GUI.DrawTexture(new Rect(12,388,36,42),hangar_add,ScaleMode.ScaleToFit, true);
				else GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_over,ScaleMode.ScaleToFit, true);
			}
			
			
			else GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			
			// Short range rises by 1 per point up to 10, so each click lights exactly one more
			// segment of its bar.
			if (squad.ShortRange < 10) {
				_toolTipID = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48){
					_mY = Screen.height - Input.mousePosition.y;
				
					if (_mY >= 436 && _mY <= 466) {
						_toolTipID = 1;
						//Tooltip
						GUI.DrawTexture(new Rect(56,270,269,100),toolTip_Window);
						// This tooltip window is 100 px tall so its three body lines, 12 px apart
						// from y 312, fit under the title.
						if (LANG == 0) {
							GUI.Label(new Rect(73,280,538,164),"CLOSE COMBAT TRAINING ");
							GUI.Label(new Rect(73,312,538,164),"Increases the squad's proficiency ");
							GUI.Label(new Rect(73,324,538,164),"with short range weapons, dealing ");
							GUI.Label(new Rect(73,336,538,164),"extra damage.");
						
						}
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								SaveOriginalXP();
								squad.upgradePoints --;
								squad.ShortRange++;
								undo_short_range_bonus++;
								undo_button = 1;	
							}	
						}
				
					}
				}
				
				if (_toolTipID == 0) GUI.DrawTexture(new Rect(12,428,36,42),hangar_add,ScaleMode.ScaleToFit, true);
				else GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_over,ScaleMode.ScaleToFit, true);
			}
			
			
			else GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			
			// Long range mirrors short range: a hover band of 475 to 505, +1 per click,
			// undo_long_range_bonus counting clicks, cap 10.
			if (squad.LongRange < 10) {
				_toolTipID = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48){
					_mY = Screen.height - Input.mousePosition.y;
				
					if (_mY >= 475 && _mY <= 505) {
						_toolTipID = 1;
						//Tooltip
						GUI.DrawTexture(new Rect(56,310,269,100),toolTip_Window);
						if (LANG == 0) {
							GUI.Label(new Rect(73,320,538,164),"SHARPSHOOTER TRAINING ");
							GUI.Label(new Rect(73,352,538,164),"Increases the squad's proficiency ");
							GUI.Label(new Rect(73,364,538,164),"with long range weapons, dealing ");
							GUI.Label(new Rect(73,376,538,164),"extra damage.");
						
						}
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								SaveOriginalXP();
								squad.upgradePoints --;
								squad.LongRange++;
								undo_long_range_bonus++;
								undo_button = 1;	
							}	
						}
				
					}
				}
				if (_toolTipID == 0) GUI.DrawTexture(new Rect(12,469,36,42),hangar_add,ScaleMode.ScaleToFit, true);
				else GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_over,ScaleMode.ScaleToFit, true);
			}
			
			
			else GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			
			// Cover rises 10 per click up to 100, matching the 10-per-segment scale of its bar.
			if (squad.Cover < 100) {
				_toolTipID = 0;
				if(Input.mousePosition.x > 12 && Input.mousePosition.x < 48){
					_mY = Screen.height - Input.mousePosition.y;
				
					if (_mY >= 514 && _mY <= 544) {
						_toolTipID = 1;
						//Tooltip
						GUI.DrawTexture(new Rect(56,350,250,87),toolTip_Window);
						if (LANG == 0) {
							GUI.Label(new Rect(73,360,538,164),"COVER TACTICS");
							GUI.Label(new Rect(73,392,538,164),"Increases the squad's protection ");
							GUI.Label(new Rect(73,404,538,164),"when in cover.");
						
						}
						if (Event.current.type == EventType.MouseDown) {
							if (Event.current.button == 0) {
								SaveOriginalXP();
								squad.upgradePoints --;
								squad.Cover+=10;
								undo_cover_bonus++;
								undo_button = 1;	
							}	
						}
				
					}
				}
				
				if (_toolTipID == 0) GUI.DrawTexture(new Rect(12,509,36,42),hangar_add,ScaleMode.ScaleToFit, true);
				else GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_over,ScaleMode.ScaleToFit, true);
			}
			
			
			else GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			
			
			// Each call adds a tenth of Time.deltaTime, so the counter reaches 0.1 once the added
			// deltaTime values sum to one second. It is then reset and showPoints flips between 0
			// and 1.
			time_to_Flash += 0.1f * Time.deltaTime;
			if (time_to_Flash >= 0.1f) {
				time_to_Flash = 0;
				if (showPoints == 0 ) showPoints = 1;
				else showPoints = 0;
				
			}
			
			// The larger aFont16 is set just for the points label and aFont12 is restored right
			// after, so later drawing starts from the smaller font.
			GUI.skin.font = aFont16;
			
			// The label is drawn only while showPoints is 1, so the remaining points blink on and
			// off with each flip.
			if (showPoints == 1) {
				if (LANG == 0) GUI.Label(new Rect(22,696,538,164),"Available Points : "+squad.upgradePoints.ToString());
			}
			
			GUI.skin.font = aFont12;					
					
		}
		else {
			// With no points left, all six buttons show the gray art at the same rects as the live
			// ones, and no hover or click handling runs.
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
			GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.ScaleToFit, true); 
		}

		
		
	}

}
