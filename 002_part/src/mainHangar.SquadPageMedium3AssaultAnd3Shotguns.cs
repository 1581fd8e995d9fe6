/*
 * Draws one page of the hangar screen for the active infantry squad with Unity's immediate-mode
 * GUI, and lets the player spend that squad's upgrade points on it. The single method reads the
 * tsquad component from mySquadPrefabs at activeSquad_id. It prints the weapon panels, the squad
 * name, the stats and the service record, and turns each stat into a row of green and gray
 * segments. While upgradePoints is above zero, each stat below its cap gets a plus button that is
 * hit-tested against the mouse. A left click calls SaveOriginalXP, spends one point, raises the
 * stat and bumps a matching undo counter and undo_button. The stats are written straight into the
 * component, so the next draw already shows the new bars and caps.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
    /// <summary>
    /// Almost everything is drawn at fixed pixel coordinates. The weapon panels are the exception:
    /// they are placed from Screen.width so they sit against the right edge. The method uses GUI
    /// and Event.current, so it must run inside Unity's GUI pass. It reads and changes shared
    /// mainHangar fields (time_to_Flash, showPoints, the undo counters) as well as the squad
    /// component.
    /// </summary>
    public virtual void Render_Medium_3Assault_3Shotguns () 
	{

    	// Later GUI calls paint over earlier ones. Calling ShowEquipment_MediumAssault first means
    	// whatever it draws lies underneath the panels and labels that follow.
    	ShowEquipment_MediumAssault();
    		
        // Initial Weapons
        GUI.DrawTexture (
        				new Rect(Screen.width - 152, 187, 152, 100),
        				weaponConfig,
        				ScaleMode.StretchToFill,
        				true);

        // The panel drawn just above starts at Screen.width - 152 and is 152 wide, so it ends
        // exactly at the right screen edge. This icon's offset works out to Screen.width - 109,
        // which keeps the 77-pixel icon inside that panel.
        GUI.DrawTexture (
        				new Rect(Screen.width - 111-22+24, 208, 77, 22),
        				mp20_icon,
        				ScaleMode.StretchToFill,
        				true);

        // The second panel has the same size as the first and sits 126 pixels lower (187 to 313),
        // giving a second weapon slot.
        GUI.DrawTexture (
        				new Rect(Screen.width - 152, 313, 152, 100),
        				weaponConfig,
        				ScaleMode.StretchToFill,
        				true);
 
        // The offset works out to Screen.width - 118, so the 76-pixel icon spans from 118 to 42
        // pixels short of the right edge, inside the second panel.
        GUI.DrawTexture (
        				new Rect(Screen.width - 111-4-3, 338, 76, 21),
        				Shotgun_icon,
        				ScaleMode.StretchToFill,
        				true);

		setTitleColor();
        // The "Autorifle" name is drawn for any LANG value, while the shotgun name on the next
        // line appears only when LANG is 0.
        GUI.Label (new Rect(Screen.width - 138-2, 240, 208, 164), "Autorifle");
        if(LANG == 0) GUI.Label (new Rect(Screen.width - 138-2, 365, 208, 164), "Combat Shotgun");

		setWhite();
        // Each damage line sits 15 pixels below its weapon name (240 to 255 and 365 to 380), so
        // the two stay paired inside their panels.
        if(LANG == 0) GUI.Label (new Rect(Screen.width - 138-2, 255, 208, 164), "Damage : 12/26");
        if(LANG == 0) GUI.Label (new Rect(Screen.width - 138-2, 380, 208, 164), "Damage : 38/20");

		setTitleColor();
        // Both "3x" counts are drawn whatever LANG is, near the top of their panels at y 211 and
        // 337.
        GUI.Label (new Rect(Screen.width - 138, 211, 208, 164), "3x");
        GUI.Label (new Rect(Screen.width - 138 +X, 337, 208, 164), "3x");

        // A font set on GUI.skin stays in force for every later label until it is changed. The
        // squad header below therefore uses aFont16, and the stat block goes back to aFont12 when
        // the font is reset.
        GUI.skin.font = aFont16;

		tsquad tsquadEl;		
		// The prefab at activeSquad_id must exist in mySquadPrefabs and carry a tsquad component.
		// The same component reference is read for every label and bar below and is changed by the
		// upgrade buttons.
		tsquadEl = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		var playerName = tsquadEl.Name;

		setWhite();
		// Both ids are shown plus one. For example, activeSquad_id 0 and numSquads_id 2 make the
		// header read "Infantry Squads: 1/3".
		int cur_num = activeSquad_id+1;
		int num_squads = numSquads_id+1;
        if(LANG == 0) GUI.Label (new Rect(17, 234, 408, 164), "Infantry Squads: "+cur_num+"/"+num_squads);

        setTitleColor();
        // The captain line uses the Name taken from the squad component, after a fixed "CAPTAIN "
        // prefix.
        if(LANG == 0) GUI.Label (new Rect(15, 259, 208, 164), "CAPTAIN "+playerName);
        if(LANG == 0) GUI.Label (new Rect(15, 289, 208, 164), "ASSAULT SQUAD");

        GUI.skin.font = aFont12;

		// Assault_Info runs after the font has dropped back to aFont12, so any text it draws uses
		// that size unless it sets its own.
		Assault_Info();
		
		setTitleColor();
		// Only the stat captions and the stat values sit inside this LANG check. The experience,
		// kills, missions and points values further down are drawn whatever LANG is. The printed
		// maximums (230, 230, 80, 10, 10, 100) are the same caps the plus buttons test later.
		if (LANG == 0) {
            GUI.Label (new Rect(174, 321, 208, 164), "Health");
            GUI.Label (new Rect(174, 359, 208, 164), "Armor");
            GUI.Label (new Rect(174, 398, 208, 164), "Accuracy");

            GUI.Label (new Rect(142, 436, 118, 164), "Short Range");
            GUI.Label (new Rect(163, 450, 118, 164), "Bonus");

            GUI.Label (new Rect(142, 477, 118, 164), "Long Range");
            GUI.Label (new Rect(163, 491, 118, 164), "Bonus");

            GUI.Label (new Rect(140, 521, 118, 164), "Cover Bonus");
        
            GUI.Label (new Rect(18, 563, 208, 164), "Experience : ");
            GUI.Label (new Rect(18, 591, 208, 164), "Total Kills : ");
            GUI.Label (new Rect(18, 619, 208, 164), "Number Missions : ");
            GUI.Label (new Rect(18, 647, 208, 164), "Command Points : ");

			setWhite();

            // Armor's value is drawn first but at y 373, below Health's at 333. That order matches
            // the bar rows at y 363 and 324.
            GUI.Label (new Rect(80, 373, 208, 164), tsquadEl.Armor + "/230");
            GUI.Label (new Rect(80, 333, 208, 164), tsquadEl.Health+"/230");
            GUI.Label (new Rect(87, 412, 208, 164), tsquadEl.Accuracy + "/80");
            GUI.Label (new Rect(68, 453, 208, 164), tsquadEl.ShortRange + "/10");
            GUI.Label (new Rect(68, 494, 208, 164), tsquadEl.LongRange + "/10");
            GUI.Label (new Rect(63, 535, 208, 164), tsquadEl.Cover + "/100");
        }

            // The experience value is printed against the first threshold it has not yet reached:
            // 1000, 2000, 4000, 8000, then 12000. For example, 1500 shows "1500/2000", and 4000
            // fails "< 4000" so it lands in the next branch and shows "4000/8000". At 12000 or
            // more the bare number is printed. Each branch runs only after the one before failed,
            // so the ">=" half of each test already holds there.
            if(tsquadEl.Experience < 1000)
            	GUI.Label (new Rect(107, 563, 208, 164), tsquadEl.Experience+"/1000");
            else if(tsquadEl.Experience >= 1000 && tsquadEl.Experience < 2000)
            	GUI.Label (new Rect(107, 563, 208, 164), tsquadEl.Experience+"/2000");
            else if(tsquadEl.Experience >= 2000 && tsquadEl.Experience < 4000)
            	GUI.Label (new Rect(107, 563, 208, 164), tsquadEl.Experience+"/4000");
            else if(tsquadEl.Experience >= 4000 && tsquadEl.Experience < 8000)
            	GUI.Label (new Rect(107, 563, 208, 164), tsquadEl.Experience+"/8000");
            else if(tsquadEl.Experience >= 8000 && tsquadEl.Experience < 12000)
            	GUI.Label (new Rect(107, 563, 208, 164), tsquadEl.Experience+"/12000");
            else
            	GUI.Label (new Rect(107, 563, 208, 164), tsquadEl.Experience+"");
            // Adding an empty string turns each number into the text GUI.Label needs.
            GUI.Label (new Rect(97, 591, 208, 164), tsquadEl.TotalKills+"");
            GUI.Label (new Rect(141, 619, 208, 164), tsquadEl.NumberMissions+"");
            // The number shown beside the "Command Points" caption is the squad's usePrice.
            GUI.Label (new Rect(151, 647, 208, 164), tsquadEl.usePrice+"");


	        // Each stat bar is a row of 6-by-14 segments spaced 7 pixels apart from x 51, with
	        // green for a filled segment and gray for an empty one. On the Health row at y 324,
	        // the first nine segments (x 51 to 107) are always green.
	        GUI.DrawTexture(new Rect(51, 324, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(58, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(65, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(72, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(79, 324, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(86, 324, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(93, 324, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(100, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(107, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // Health segments ten to seventeen (x 114 to 163) light at 160, 170 and so on up to
	        // 230, each threshold 10 above the last. For example, Health 185 passes 160, 170 and
	        // 180, giving 12 of 17 segments green. Any Health below 160 still shows the nine fixed
	        // green segments.
	        if(tsquadEl.Health >= 160)
	        	GUI.DrawTexture(new Rect(114, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(114, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Health >= 170)
	        	GUI.DrawTexture(new Rect(121, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(121, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Health >= 180)
	        	GUI.DrawTexture(new Rect(128, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(128, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Health >= 190)
	        	GUI.DrawTexture(new Rect(135, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(135, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Health >= 200)
	        	GUI.DrawTexture(new Rect(142, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(142, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Health >= 210)
	        	GUI.DrawTexture(new Rect(149, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(149, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Health >= 220)
	        	GUI.DrawTexture(new Rect(156, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(156, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

 	        if(tsquadEl.Health >= 230)
	        	GUI.DrawTexture(new Rect(163, 324, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(163, 324, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);


	        // The Armor row at y 363 copies the Health layout: nine fixed green segments, then
	        // thresholds 160 to 230 from x 114.
	        GUI.DrawTexture(new Rect(51, 363, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(58, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(65, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(72, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(79, 363, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(86, 363, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(93, 363, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(100, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(107, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // With Armor at 230 every test passes and all 17 segments are green. That is the same
	        // value at which the Armor plus button switches to its greyed texture.
	        if(tsquadEl.Armor >= 160)
	        	GUI.DrawTexture(new Rect(114, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(114, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Armor >= 170)
	        	GUI.DrawTexture(new Rect(121, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(121, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Armor >= 180)
	        	GUI.DrawTexture(new Rect(128, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(128, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Armor >= 190)
	        	GUI.DrawTexture(new Rect(135, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(135, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Armor >= 200)
	        	GUI.DrawTexture(new Rect(142, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(142, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Armor >= 210)
	        	GUI.DrawTexture(new Rect(149, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(149, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Armor >= 220)
	        	GUI.DrawTexture(new Rect(156, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(156, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

 	        if(tsquadEl.Armor >= 230)
	        	GUI.DrawTexture(new Rect(163, 363, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(163, 363, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // The Accuracy row at y 402 has ten fixed green segments (x 51 to 114), one more than
	        // the Health and Armor rows. With seven tested segments after them, it also totals 17.
	        GUI.DrawTexture(new Rect(51, 402, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(58, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(65, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(72, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(79, 402, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(86, 402, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(93, 402, 6, 14), 
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(100, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(107, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        GUI.DrawTexture(new Rect(114, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        // This first tested segment uses a strict "> 50", while the rest use ">=" at 55, 60
	        // and so on up to 80. An Accuracy of exactly 50 leaves this segment gray, and 55
	        // lights both it and the next one. For example, Accuracy 62 passes "> 50", ">= 55" and
	        // ">= 60", giving 13 of 17 green.
	        if(tsquadEl.Accuracy > 50)
	        	GUI.DrawTexture(new Rect(121, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(121, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Accuracy >= 55)
	        	GUI.DrawTexture(new Rect(128, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else	     	
	        	GUI.DrawTexture(new Rect(128, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Accuracy >= 60)
	        	GUI.DrawTexture(new Rect(135, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(135, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Accuracy >= 65)
	        	GUI.DrawTexture(new Rect(142, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else 
	        	GUI.DrawTexture(new Rect(142, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Accuracy >= 70)
	        	GUI.DrawTexture(new Rect(149, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(149, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Accuracy >= 75)
	        	GUI.DrawTexture(new Rect(156, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(156, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

 	        if(tsquadEl.Accuracy >= 80)
	        	GUI.DrawTexture(new Rect(163, 402, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(163, 402, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // The short-range bar at y 443 has ten segments, one per point, and segment n is green
	        // when ShortRange is at least n. A value of 3 lights the first three, and 0 or less
	        // leaves the whole row gray.
	        if(tsquadEl.ShortRange >= 1)
	        	GUI.DrawTexture(new Rect(51, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(51, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 2)
	        	GUI.DrawTexture(new Rect(58, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(58, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 3)
	        	GUI.DrawTexture(new Rect(65, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(65, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 4)
	        	GUI.DrawTexture(new Rect(72, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(72, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 5)
	        	GUI.DrawTexture(new Rect(79, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(79, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 6)
	        	GUI.DrawTexture(new Rect(86, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(86, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 7)
	        	GUI.DrawTexture(new Rect(93, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(93, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 8)
	        	GUI.DrawTexture(new Rect(100, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(100, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 9)
	        	GUI.DrawTexture(new Rect(107, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(107, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.ShortRange >= 10)
	        	GUI.DrawTexture(new Rect(114, 443, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(114, 443, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // The long-range bar at y 483 follows the short-range rule exactly, with one green
	        // segment per point of LongRange up to ten.
	        if(tsquadEl.LongRange >= 1)
	        	GUI.DrawTexture(new Rect(51, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(51, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.LongRange >= 2)
	        	GUI.DrawTexture(new Rect(58, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(58, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 3)
	        	GUI.DrawTexture(new Rect(65, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(65, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 4)
	        	GUI.DrawTexture(new Rect(72, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(72, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 5)
	        	GUI.DrawTexture(new Rect(79, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(79, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.LongRange >= 6)
	        	GUI.DrawTexture(new Rect(86, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(86, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 7)
	        	GUI.DrawTexture(new Rect(93, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(93, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 8)
	        	GUI.DrawTexture(new Rect(100, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(100, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 9)
	        	GUI.DrawTexture(new Rect(107, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(107, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.LongRange >= 10)
	        	GUI.DrawTexture(new Rect(114, 483, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(114, 483, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
    
//** COVER BONUS
	        if(tsquadEl.Cover >= 10)
	        	GUI.DrawTexture(new Rect(51, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(51, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // Cover fills one of its ten segments at y 523 for every 10 points, with tests at 10
	        // through 100. For example, Cover 35 passes 10, 20 and 30, so three segments are green
	        // and the one for 40 stays gray.
	        if(tsquadEl.Cover >= 20)
	        	GUI.DrawTexture(new Rect(58, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(58, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Cover >= 30)
	        	GUI.DrawTexture(new Rect(65, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(65, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

	        if(tsquadEl.Cover >= 40)
	        	GUI.DrawTexture(new Rect(72, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(72, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Cover >= 50)
	        	GUI.DrawTexture(new Rect(79, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(79, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Cover >= 60)
	        	GUI.DrawTexture(new Rect(86, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(86, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Cover >= 70)
	        	GUI.DrawTexture(new Rect(93, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(93, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Cover >= 80)
	        	GUI.DrawTexture(new Rect(100, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(100, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Cover >= 90)
	        	GUI.DrawTexture(new Rect(107, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(107, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        if(tsquadEl.Cover >= 100)
	        	GUI.DrawTexture(new Rect(114, 523, 6, 14),
	        				greenBar, 
	        				ScaleMode.StretchToFill,
	        				true);
	        else
	        	GUI.DrawTexture(new Rect(114, 523, 6, 14),
	        				grayBar, 
	        				ScaleMode.StretchToFill,
	        				true);

		//Upgrade system
		if(tsquadEl.upgradePoints > 0)
		{
			// toolTip is shared by all six plus buttons and is set back to false before each later
			// stat. It records whether the mouse is over the current stat's hit box, so that only
			// that button is drawn with its hover texture.
			bool toolTip = false;
			// Health below its 230 cap gets an active button. At or above the cap, the greyed
			// hangar_add_BW is drawn instead and no hover or click is checked.
			if(tsquadEl.Health < 230)
			{
				// Health
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48) 
				{
	        		// Input.mousePosition counts y upward from the bottom of the screen, while GUI
	        		// rects count downward from the top, so the value is subtracted from
	        		// Screen.height. For example, with Screen.height 768 a mouse y of 430 becomes
	        		// 338, which falls inside the Health band 319 to 349. The x test above accepts
	        		// only 12 < x < 48, the 36-pixel width of the button.
	        		var mousePos = Screen.height-Input.mousePosition.y;
	        		// The six vertical bands (319–349, 358–388, 397–427, 436–466, 475–505,
	        		// 514–544) do not overlap. A single click can therefore raise at most one stat
	        		// per pass.
	        		if(mousePos >= 319 && mousePos <= 349)
	        		{
        				toolTip = true;
						// Each tooltip box is drawn above the stat rows and moves 40 pixels lower
						// per stat: y 150 for Health, then 190, 230, 270, 310 and 350.
						GUI.DrawTexture(new Rect(56, 150, 269, 80),
	        						toolTip_Window);					
						if (LANG == 0) {
				        	GUI.Label (new Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
				        	GUI.Label (new Rect(73, 192, 538, 164), "Increase the squad member's health.");
			        	}
			        	// Only a MouseDown event from button 0, the left button, counts. GUI code
			        	// runs for several event types per frame, but a press produces one
			        	// MouseDown, so holding the button spends just one point.
			        	if(Event.current.type==EventType.MouseDown && Event.current.button == 0)
			        	{			
			        		// SaveOriginalXP is called before any field changes, every time a
			        		// point is spent on any stat.
			        		SaveOriginalXP();
							tsquadEl.upgradePoints--;
							// Health rises by 10 per point, so each point lights one more segment
							// above the 160 threshold when starting from a multiple of 10.
							tsquadEl.Health = tsquadEl.Health + 10;
							// undo_health counts the Health points added here, and undo_button is
							// set to 1 on any spend. Both live on mainHangar, not on the squad
							// component.
							undo_health +=1;
			        		undo_button=1;
						}	        				
	        		}
	        	}

	        	// The button is drawn after the hover test, so its texture matches the mouse
	        	// position seen in this same pass.
	        	if(toolTip == false)
	        		GUI.DrawTexture(new Rect(12, 310, 36, 42),
	        				hangar_add, 
	        				ScaleMode.StretchToFill,
	        				true);
	        	else
	        		GUI.DrawTexture(new Rect(12, 310, 36, 42),
	        				hangar_add_over, 
	        				ScaleMode.StretchToFill,
	        				true);		        				
			}
			else
				GUI.DrawTexture(new Rect(12, 310, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);

	        // Armor follows the Health pattern: a cap of 230, 10 per point, a hit band of 358 to
	        // 388, and a button at y 349.
	        if(tsquadEl.Armor < 230)
	        {
	        // Armor
	        	toolTip = false;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48) 
				{
	        		var mousePos2 = Screen.height-Input.mousePosition.y;
	        		if(mousePos2 >= 358 && mousePos2 <= 388)
	        		{
        				toolTip = true;
						GUI.DrawTexture(new Rect(56, 190, 269, 80),
	        						toolTip_Window);
						if (LANG == 0) {
				        	GUI.Label (new Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
				        	GUI.Label (new Rect(73, 232, 538, 164), "Increase the squad member's armor.");
			        	}
			        	if(Event.current.type==EventType.MouseDown && Event.current.button == 0)
			        	{
			        		SaveOriginalXP();
					        tsquadEl.upgradePoints--;
							// For example, Armor 220 becomes 230 after one click. The next pass
							// fails "< 230", so the button turns grey and the row shows all 17
							// segments green.
							tsquadEl.Armor = tsquadEl.Armor + 10;
							undo_armor +=1;
			        		undo_button=1;
						}	        				
					}			        					
	        	}

				if(toolTip == false)
	        		GUI.DrawTexture(new Rect(12, 349, 36, 42),
	        				hangar_add, 
	        				ScaleMode.StretchToFill,
	        				true);
	        	else
	        		GUI.DrawTexture(new Rect(12, 349, 36, 42),
	        				hangar_add_over, 
	        				ScaleMode.StretchToFill,
	        				true);	
	       	}
			else
				GUI.DrawTexture(new Rect(12, 349, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);   				

	        // Accuracy has a cap of 80 and gains 5 per point, so a squad at 60 needs four points
	        // to reach the cap.
	        if(tsquadEl.Accuracy < 80)
	        {
	        // Accuracy
	        	toolTip = false;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48) 
				{
	        		var mousePos3 = Screen.height-Input.mousePosition.y;
	        		if(mousePos3 >= 397 && mousePos3 <= 427)
	        		{
        				toolTip = true;
						GUI.DrawTexture(new Rect(56, 230, 297, 80),
	        						toolTip_Window);	
						if (LANG == 0) {
				        	GUI.Label (new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
				        	GUI.Label (new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
			        	}
			        	if(Event.current.type==EventType.MouseDown && Event.current.button == 0)
			        	{
			        		SaveOriginalXP();
					        tsquadEl.upgradePoints--;
							// The Accuracy bar thresholds step by 5 from 55, so above 55 each
							// point lights one more segment.
							tsquadEl.Accuracy = tsquadEl.Accuracy + 5;
							undo_accuracy +=1;
			        		undo_button=1;
						}	        				
					}			        					
	        	}
	        	
				if(toolTip == false)
	        		GUI.DrawTexture(new Rect(12, 388, 36, 42),
	        				hangar_add, 
	        				ScaleMode.StretchToFill,
	        				true);
	        	else
	        		GUI.DrawTexture(new Rect(12, 388, 36, 42),
	        				hangar_add_over, 
	        				ScaleMode.StretchToFill,
	        				true);	     				
			}
			else
				GUI.DrawTexture(new Rect(12, 388, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);			

	        // Short range has a cap of 10 and gains 1 per point. Its tooltip uses a taller
	        // 100-pixel box to fit three lines of description spaced 12 pixels apart.
	        if(tsquadEl.ShortRange < 10)
	        {
	        // Short Range Bonus
	        	toolTip = false;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48) 
				{
	        		var mousePos4 = Screen.height-Input.mousePosition.y;
	        		if(mousePos4 >= 436 && mousePos4 <= 466)
	        		{
        				toolTip = true;
						GUI.DrawTexture(new Rect(56, 270, 269, 100),
	        						toolTip_Window);
						if (LANG == 0) {
				        	GUI.Label (new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
				        	GUI.Label (new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
				        	GUI.Label (new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
				        	GUI.Label (new Rect(73, 336, 538, 164), "extra damage.");
			        	}
			        	if(Event.current.type==EventType.MouseDown && Event.current.button == 0)
			        	{
			        		SaveOriginalXP();
					        tsquadEl.upgradePoints--;
							// Each point adds one green segment to the short-range row, whose
							// segments map one-to-one to ShortRange values 1 to 10.
							tsquadEl.ShortRange = tsquadEl.ShortRange + 1;
							undo_short_range_bonus +=1;
			        		undo_button=1;
						}	        				
					}			        					
	        	}
				if(toolTip == false)
	        		GUI.DrawTexture(new Rect(12, 428, 36, 42),
	        				hangar_add, 
	        				ScaleMode.StretchToFill,
	        				true);
	        	else
	        		GUI.DrawTexture(new Rect(12, 428, 36, 42),
	        				hangar_add_over, 
	        				ScaleMode.StretchToFill,
	        				true);	     				
			}
			else
        		GUI.DrawTexture(new Rect(12, 428, 36, 42),
        					hangar_add_BW, 
        					ScaleMode.StretchToFill,
        					true);					

	        // Long range mirrors short range: a cap of 10, 1 per point, a hit band of 475 to 505,
	        // and a button at y 469.
	        if(tsquadEl.LongRange < 10)
	        {
	        // Long Range Bonus
	        	toolTip = false;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48) 
				{
	        		var mousePos5 = Screen.height-Input.mousePosition.y;
	        		if(mousePos5 >= 475 && mousePos5 <= 505)
	        		{
        				toolTip = true;
						GUI.DrawTexture(new Rect(56, 310, 269, 100),
	        						toolTip_Window);
						if (LANG == 0) {
				        	GUI.Label (new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
				        	GUI.Label (new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
				        	GUI.Label (new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
				        	GUI.Label (new Rect(73, 376, 538, 164), "extra damage.");
						}
						if(Event.current.type==EventType.MouseDown && Event.current.button == 0)
			        	{
			        		SaveOriginalXP();
					        tsquadEl.upgradePoints--;
							tsquadEl.LongRange = tsquadEl.LongRange + 1;
							undo_long_range_bonus +=1;
			        		undo_button=1;
						}	        				
					}			        					
	        	}				
				if(toolTip == false)
	        		GUI.DrawTexture(new Rect(12, 469, 36, 42),
	        				hangar_add, 
	        				ScaleMode.StretchToFill,
	        				true);
	        	else
	        		GUI.DrawTexture(new Rect(12, 469, 36, 42),
	        				hangar_add_over, 
	        				ScaleMode.StretchToFill,
	        				true);	     				
			}
			else
				GUI.DrawTexture(new Rect(12, 469, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);						

	        // Cover has a cap of 100 and gains 10 per point, with a hit band of 514 to 544 and a
	        // button at y 509.
	        if(tsquadEl.Cover < 100)
	        {
	        // Cover Bonus
	        	toolTip = false;
				if (Input.mousePosition.x > 12 && Input.mousePosition.x < 48) 
				{
	        		var mousePos6 = Screen.height-Input.mousePosition.y;
	        		if(mousePos6 >= 514 && mousePos6 <= 544)
	        		{
        				toolTip = true;
						GUI.DrawTexture(new Rect(56, 350, 250, 87),
	        						toolTip_Window);
						if (LANG == 0) {
				        	GUI.Label (new Rect(73, 360, 538, 164), "COVER TACTICS");
				        	GUI.Label (new Rect(73, 392, 538, 164), "Increases the squad's protection ");
				        	GUI.Label (new Rect(73, 404, 538, 164), "when in cover.");
			        	}
			        	if(Event.current.type==EventType.MouseDown && Event.current.button == 0)
			        	{
			        		SaveOriginalXP();
					        tsquadEl.upgradePoints--;
							// Starting from a multiple of 10, each point here lights exactly one
							// more cover segment.
							tsquadEl.Cover = tsquadEl.Cover + 10;
							undo_cover_bonus +=1;
			        		undo_button=1;
						}	        				
					}			        					
	        	}				
				if(toolTip == false)
	        		GUI.DrawTexture(new Rect(12, 509, 36, 42),
	        				hangar_add, 
	        				ScaleMode.StretchToFill,
	        				true);
	        	else
	        		GUI.DrawTexture(new Rect(12, 509, 36, 42),
	        				hangar_add_over, 
	        				ScaleMode.StretchToFill,
	        				true);	     				
			}
			else
				GUI.DrawTexture(new Rect(12, 509, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);				      				

			// time_to_Flash gains a tenth of Time.deltaTime per call and is reset once it reaches
			// 0.1. A toggle therefore takes about one second of deltaTime summed over calls. For
			// example, with deltaTime 0.02 each call adds 0.002, so the toggle comes after 50
			// calls.
			time_to_Flash +=  0.1f * Time.deltaTime;
			if(time_to_Flash >= 0.1f)
			{
				time_to_Flash = 0;
				// showPoints alternates between 0 and 1, and the points label is drawn only on 1.
				// The label is therefore visible for one period and hidden for the next.
				if(showPoints == 0) 
					showPoints = 1;
				else
					showPoints = 0;
			}
			// The larger font applies only to the points label. Setting aFont12 again afterwards
			// keeps later GUI text at the small size.
			GUI.skin.font = aFont16;
			if(showPoints == 1) 
				if (LANG == 0) GUI.Label (new Rect(22, 696, 538, 164), "Available Points : "+tsquadEl.upgradePoints);
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six plus buttons are drawn greyed at their usual positions,
			// and no hover or click test runs, so no stat can change in this pass.
			GUI.DrawTexture(new Rect(12, 310, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);

			GUI.DrawTexture(new Rect(12, 349, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);
			GUI.DrawTexture(new Rect(12, 388, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);

			GUI.DrawTexture(new Rect(12, 428, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);

			GUI.DrawTexture(new Rect(12, 469, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);

			GUI.DrawTexture(new Rect(12, 509, 36, 42),
	        				hangar_add_BW, 
	        				ScaleMode.StretchToFill,
	        				true);
		}
    }
}
