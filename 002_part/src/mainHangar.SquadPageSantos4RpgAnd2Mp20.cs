/*
 * Draws the hangar page for the active squad with Unity's immediate-mode GUI, and lets the player
 * spend that squad's upgrade points on its stats. Each call redraws everything: the weapon panels
 * on the right, the squad index and name, stat labels with numeric values, segmented green/gray
 * bars, and one "add" button per stat. The squad data is the tsquad component on
 * mySquadPrefabs[activeSquad_id]. The method reads and writes that component directly, so an
 * upgrade is kept on it rather than in a local copy. Each upgrade click calls SaveOriginalXP
 * first, then changes the stat and records the step in the undo_* counters and undo_button. Most
 * English text is drawn only when LANG is 0.
 */
using UnityEngine;
using System;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Draws the page and handles hover and left-click upgrades in a single pass. Draw order
	/// matters: a later draw call covers an earlier one.
	/// </summary>
	public virtual void Santos_4RPG_2Mp20 (){
		// Called first, so the panels and labels below are drawn on top of whatever it draws.
		ShowEquipment_Santos (); //texture, well.....
		//Panels 
		GUI.DrawTexture(new Rect(Screen.width-152,187,152,100), weaponConfig);
		// These x positions are measured from Screen.width, so the panels stay pinned to the right
		// edge. -111-24+24 is simply -111; on a 1280-wide screen the icon starts at x 1169.
		GUI.DrawTexture(new Rect(Screen.width-111-24+24,208,77,22), mp20_icon);
		GUI.DrawTexture(new Rect(Screen.width-152,313,152,100), weaponConfig);
		// The second panel sits 126 pixels below the first (187 to 313), and the labels below keep
		// that same offset.
		GUI.DrawTexture(new Rect(Screen.width-111-4,336,90,25), RocketL_icon);
		

			// The title color applies to every label until setWhite is called.
			setTitleColor();
			//rifle stuff
			GUI.Label(new Rect((Screen.width-138-2),240,208,164), "Autorifle");
			// Only the RPG title checks LANG; the "Autorifle" title above is drawn for every
			// language.
			if (LANG == 0)
			GUI.Label(new Rect((Screen.width-138-2),365,208,164), "Magni RPG");
			//two lines for the subtext
			setWhite();
			if (LANG == 0)
			GUI.Label(new Rect((Screen.width-138-2),255,208,164), "Damage : 12/26");
			if (LANG == 0)
			GUI.Label(new Rect((Screen.width-138-2),380,208,164), "Damage : 20/80");

			//move it down below the last two lines
			setTitleColor();
			//some fillers so the game doesnt look so dead
			GUI.Label(new Rect((Screen.width-138),211,208,164), "2x");
			// X is added to this label's x position only; the "2x" label above has no such offset.
			GUI.Label(new Rect((Screen.width-138+X),337,208,164), "4x");
		// Switches to the 16-point font for the squad header, and switches back to 12 after the
		// squad name.
		GUI.skin.font = aFont16;
		// GetComponent(Type) returns null when the prefab has no tsquad, so the cast gives null
		// and the first member access below throws. An activeSquad_id outside mySquadPrefabs
		// throws an index error even earlier.
		tsquad santosSquad = (tsquad)mySquadPrefabs[this.activeSquad_id].GetComponent(typeof(tsquad));
		string squadName;
		squadName = santosSquad.Name;
		setWhite();
		int auxActiveSquad_id;
		int auxnumSquads_id;

		// Both ids are shifted by one for display. activeSquad_id 0 with numSquads_id 2 shows
		// "1/3", so numSquads_id is used as the last index, not as a count.
		auxActiveSquad_id = activeSquad_id + 1;
		auxnumSquads_id = numSquads_id + 1;
		if (LANG == 0)
		GUI.Label(new Rect(17,234,408,164), "Infantry Squads: " + auxActiveSquad_id + "/" + auxnumSquads_id);
		// The squad name is drawn in the title color; only the first line includes the name from
		// the component.
		setTitleColor();
			
		//and we can show the squad name
		if (LANG == 0)
		GUI.Label(new Rect(15,259,208,164), "CAPTAIN " + squadName);
		// The second header line is fixed text and does not depend on the selected squad.
		if (LANG == 0)
		GUI.Label(new Rect(15,289,208,164), "SANTOS SQUAD");
		// The 12-point font set here is used for all stat labels and values until the points label
		// switches fonts again.
		GUI.skin.font = aFont12;


		// Santos_Info is called after the header and before the stat labels, so it is drawn
		// beneath them where they overlap.
		Santos_Info (); //to show the images.

		// The stat names go in a column at x 140–174, and their numeric values go further left at
		// x 63–87.
		setTitleColor();
		//next the squad info
		if (LANG == 0)
		GUI.Label(new Rect(174,321,208,164), "Health");
		if (LANG == 0)
			GUI.Label(new Rect(174,359,208,164), "Armor");
		if (LANG == 0)
		GUI.Label(new Rect(174,398,208,164), "Accuracy");
		if (LANG == 0)
		GUI.Label(new Rect(142,436,118,164), "Short Range");
		if (LANG == 0)
		GUI.Label(new Rect(163,450,118,164), "Bonus");
		if (LANG == 0)
		GUI.Label(new Rect(142,477,118,164), "Long Range");
		if (LANG == 0)
		GUI.Label(new Rect(163,491,118,164), "Bonus");
		if (LANG == 0)
		GUI.Label(new Rect(140,521,118,164), "Cover Bonus");
		if (LANG == 0)
		GUI.Label(new Rect(18,563,208,164), "Experience : ");
		if (LANG == 0)
		GUI.Label(new Rect(18,591,208,164), "Total Kills : ");
		if (LANG == 0)
		GUI.Label(new Rect(18,619,208,164), "Number Missions : ");
		if (LANG == 0)
		GUI.Label(new Rect(18,647,208,164), "Command Points : ");
		//lets set color back to white for the subtext
			//this is over the bar icons
		//set color back to white
		if (LANG == 0)
		setWhite();

			//Squad stats subtext
		if (LANG == 0)
		GUI.Label(new Rect(80,373,208,164), (santosSquad.Armor).ToString()+"/230");
		// Health is drawn after Armor but at a higher y. Positions are absolute, so call order
		// only matters where drawings overlap.
		if (LANG == 0)
		GUI.Label(new Rect(80,333,208,164), (santosSquad.Health).ToString()+"/230");
		if (LANG == 0)
		GUI.Label(new Rect(87,412,208,164), (santosSquad.Accuracy).ToString()+"/80");
		if (LANG == 0)
		GUI.Label(new Rect(68,453,208,164), (santosSquad.ShortRange).ToString()+"/10");
		if (LANG == 0)
		GUI.Label(new Rect(68,494,208,164), (santosSquad.LongRange).ToString()+"/10");
		if (LANG == 0)
		GUI.Label(new Rect(63,535,208,164), (santosSquad.Cover).ToString()+"/100");

		//and the stats info
				//and here comes the stats
		if (santosSquad.Experience < 1000)
		GUI.Label(new Rect(107,563,208,164), (santosSquad.Experience).ToString()+"/1000");
		else if ((santosSquad.Experience >= 1000) && (santosSquad.Experience<2000))
			GUI.Label(new Rect(107,563,208,164), (santosSquad.Experience).ToString()+"/2000");
		else if ((santosSquad.Experience >= 2000) && (santosSquad.Experience<4000))
			GUI.Label(new Rect(107,563,208,164), (santosSquad.Experience).ToString()+"/4000");
		else if ((santosSquad.Experience >= 4000) && (santosSquad.Experience<8000))
			GUI.Label(new Rect(107,563,208,164), (santosSquad.Experience).ToString()+"/8000");
		else if ((santosSquad.Experience >= 8000) && (santosSquad.Experience<12000))
			GUI.Label(new Rect(107,563,208,164), (santosSquad.Experience).ToString()+"/12000");
		else
			GUI.Label(new Rect(107,563,208,164), (santosSquad.Experience).ToString());


		// The Experience label just above picks its denominator by bracket: 1500 shows
		// "1500/2000", and 12000 or more shows the bare number. These three values have no maximum
		// and are drawn whatever LANG is.
		GUI.Label(new Rect(97,591,208,164), (santosSquad.TotalKills).ToString());
		GUI.Label(new Rect(141,619,208,164), (santosSquad.NumberMissions).ToString());
		// The Command Points row shows usePrice.
		GUI.Label(new Rect(151,647,208,164), (santosSquad.usePrice).ToString());
			//Draw boxes for the stats
				//first the green bunch
		GUI.DrawTexture(new Rect(51,324,6,14),greenBar);
		// The health bar has 16 segments, 6 pixels wide, placed every 7 pixels from x 51. The
		// first nine are always green, whatever the Health value.
		GUI.DrawTexture(new Rect(58,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(65,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(72,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(79,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(86,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(93,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(100,324,6,14),greenBar);
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar);
		// Segments ten to sixteen turn green at 160, 170 … 230. For example, Health 185 passes
		// 160, 170 and 180, giving 12 green and 4 gray segments.
		if (santosSquad.Health>= 160)
		GUI.DrawTexture(new Rect(114,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(114,324,6,14),grayBar);
		if (santosSquad.Health>= 170)
		GUI.DrawTexture(new Rect(121,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(121,324,6,14),grayBar);
		if (santosSquad.Health>= 180)
		GUI.DrawTexture(new Rect(128,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(128,324,6,14),grayBar);
		if (santosSquad.Health>= 190)
		GUI.DrawTexture(new Rect(135,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(135,324,6,14),grayBar);
		if (santosSquad.Health>= 200)
		GUI.DrawTexture(new Rect(142,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(142,324,6,14),grayBar);
		if (santosSquad.Health>= 210)
		GUI.DrawTexture(new Rect(149,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(149,324,6,14),grayBar);
		if (santosSquad.Health>= 220)
		GUI.DrawTexture(new Rect(156,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(156,324,6,14),grayBar);
		if (santosSquad.Health>= 230)
		GUI.DrawTexture(new Rect(163,324,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(163,324,6,14),grayBar);

		//now the armor bars
		GUI.DrawTexture(new Rect(51,363,6,14),greenBar);
		// The armor bar uses the same layout and the same 160–230 thresholds as the health bar,
		// one row lower at y 363.
		GUI.DrawTexture(new Rect(58,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(65,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(72,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(79,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(86,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(93,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(100,363,6,14),greenBar);
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar);
		if (santosSquad.Armor >= 160)
		GUI.DrawTexture(new Rect(114,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(114,363,6,14),grayBar);
		if (santosSquad.Armor >= 170)
		GUI.DrawTexture(new Rect(121,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(121,363,6,14),grayBar);
		if (santosSquad.Armor >= 180)
		GUI.DrawTexture(new Rect(128,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(128,363,6,14),grayBar);
		if (santosSquad.Armor >= 190)
		GUI.DrawTexture(new Rect(135,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(135,363,6,14),grayBar);
		if (santosSquad.Armor >= 200)
		GUI.DrawTexture(new Rect(142,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(142,363,6,14),grayBar);
		if (santosSquad.Armor >= 210)
		GUI.DrawTexture(new Rect(149,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(149,363,6,14),grayBar);
		if (santosSquad.Armor >= 220)
		GUI.DrawTexture(new Rect(156,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(156,363,6,14),grayBar);
		if (santosSquad.Armor >= 230)
		GUI.DrawTexture(new Rect(163,363,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(163,363,6,14),grayBar);

		//now accuracy bar
		GUI.DrawTexture(new Rect(51,402,6,14),greenBar);
		// The accuracy bar has ten fixed green segments, then six segments at steps of 5 up to 80.
		GUI.DrawTexture(new Rect(58,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(65,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(72,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(79,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(86,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(93,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(100,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar);
		GUI.DrawTexture(new Rect(114,402,6,14),greenBar);
		// This first test is strict, so Accuracy 50 leaves this segment gray. Accuracy 62 passes
		// >50, 55 and 60, giving 13 green segments.
		if (santosSquad.Accuracy > 50)
		GUI.DrawTexture(new Rect(121,402,6,14),greenBar);
		else
		GUI.DrawTexture(new Rect(121,402,6,14),grayBar);
		if (santosSquad.Accuracy >= 55)
		GUI.DrawTexture(new Rect(128,402,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(128,402,6,14),grayBar);
		if (santosSquad.Accuracy >= 60)
		GUI.DrawTexture(new Rect(135,402,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(135,402,6,14),grayBar);
		if (santosSquad.Accuracy >= 65)
		GUI.DrawTexture(new Rect(142,402,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(142,402,6,14),grayBar);
		if (santosSquad.Accuracy >= 70)
		GUI.DrawTexture(new Rect(149,402,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(149,402,6,14),grayBar);
		if (santosSquad.Accuracy >= 75)
		GUI.DrawTexture(new Rect(156,402,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(156,402,6,14),grayBar);
		if (santosSquad.Accuracy >= 80)
		GUI.DrawTexture(new Rect(163,402,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(163,402,6,14),grayBar);

		//now short range
		if (santosSquad.ShortRange >= 1)
		GUI.DrawTexture(new Rect(51,443,6,14),greenBar);
		else
		GUI.DrawTexture(new Rect(51,443,6,14),grayBar);
		// The short range bar has ten segments, and segment n is green when ShortRange is at least
		// n. A value of 0 leaves all ten gray, and values above 10 look the same as 10.
		if (santosSquad.ShortRange >= 2)
		GUI.DrawTexture(new Rect(58,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(58,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 3)
		GUI.DrawTexture(new Rect(65,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(65,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 4)
		GUI.DrawTexture(new Rect(72,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(72,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 5)
		GUI.DrawTexture(new Rect(79,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(79,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 6)
		GUI.DrawTexture(new Rect(86,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(86,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 7)
		GUI.DrawTexture(new Rect(93,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(93,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 8)
		GUI.DrawTexture(new Rect(100,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(100,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 9)
		GUI.DrawTexture(new Rect(107,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(107,443,6,14),grayBar);
		if (santosSquad.ShortRange >= 10)
		GUI.DrawTexture(new Rect(114,443,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(114,443,6,14),grayBar);
		//now long range
		if (santosSquad.LongRange >= 1)
		GUI.DrawTexture(new Rect(51,483,6,14),greenBar);
		else
		GUI.DrawTexture(new Rect(51,483,6,14),grayBar);
		// The long range bar follows the same rule as the short range bar, one segment per point
		// up to 10.
		if (santosSquad.LongRange >= 2)
		GUI.DrawTexture(new Rect(58,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(58,483,6,14),grayBar);
		if (santosSquad.LongRange >= 3)
		GUI.DrawTexture(new Rect(65,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(65,483,6,14),grayBar);
		if (santosSquad.LongRange >= 4)
		GUI.DrawTexture(new Rect(72,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(72,483,6,14),grayBar);
		if (santosSquad.LongRange >= 5)
		GUI.DrawTexture(new Rect(79,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(79,483,6,14),grayBar);
		if (santosSquad.LongRange >= 6)
		GUI.DrawTexture(new Rect(86,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(86,483,6,14),grayBar);
		if (santosSquad.LongRange >= 7)
		GUI.DrawTexture(new Rect(93,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(93,483,6,14),grayBar);
		if (santosSquad.LongRange >= 8)
		GUI.DrawTexture(new Rect(100,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(100,483,6,14),grayBar);
		if (santosSquad.LongRange >= 9)
		GUI.DrawTexture(new Rect(107,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(107,483,6,14),grayBar);
		if (santosSquad.LongRange >= 10)
		GUI.DrawTexture(new Rect(114,483,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(114,483,6,14),grayBar);

		//now cover
		if (santosSquad.Cover >= 10)
		GUI.DrawTexture(new Rect(51,523,6,14),greenBar);
		else
		GUI.DrawTexture(new Rect(51,523,6,14),grayBar);
		// Cover segment n is green when Cover is at least 10·n. Cover 45 lights four segments.
		if (santosSquad.Cover >= 20)
		GUI.DrawTexture(new Rect(58,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(58,523,6,14),grayBar);
		if (santosSquad.Cover >= 30)
		GUI.DrawTexture(new Rect(65,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(65,523,6,14),grayBar);
		if (santosSquad.Cover >= 40)
		GUI.DrawTexture(new Rect(72,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(72,523,6,14),grayBar);
		if (santosSquad.Cover >= 50)
		GUI.DrawTexture(new Rect(79,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(79,523,6,14),grayBar);
		if (santosSquad.Cover >= 60)
		GUI.DrawTexture(new Rect(86,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(86,523,6,14),grayBar);
		if (santosSquad.Cover >= 70)
		GUI.DrawTexture(new Rect(93,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(93,523,6,14),grayBar);
		if (santosSquad.Cover >= 80)
		GUI.DrawTexture(new Rect(100,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(100,523,6,14),grayBar);
		if (santosSquad.Cover >= 90)
		GUI.DrawTexture(new Rect(107,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(107,523,6,14),grayBar);
		if (santosSquad.Cover >= 100)
		GUI.DrawTexture(new Rect(114,523,6,14),greenBar);
		else
			GUI.DrawTexture(new Rect(114,523,6,14),grayBar);

		//need to also add the controls on the left
		//but first, we need to get the available points
		if (santosSquad.upgradePoints > 0)
		{
				//show the control only if we have some points.
				//remember, the Y is inverted so we need know where it dissapears (real Y're)
			int doTooltip = 0;
			// doTooltip records whether the mouse is over the current button, which picks its
			// texture. Yre holds the mouse y in GUI coordinates.
			float Yre = 0;
				//But sure we are not at maximum
			if (santosSquad.Health < 230)
			{
				// The hover zone is x strictly between 12 and 48, which matches the button drawn
				// at x 12 with width 36. Input.mousePosition counts y up from the bottom of the
				// screen.
				if (Input.mousePosition.x>12)
					if (Input.mousePosition.x <48)
				{
					// Converts to GUI coordinates, which count from the top. With Screen.height
					// 768 and mouse y 434, Yre is 334, inside the 319–349 band of the health
					// button drawn at y 310.
					Yre = Screen.height - Input.mousePosition.y;
						if (Yre >= 319)
						if (Yre <= 349)
					{
						doTooltip = 1;
						// The tooltip is drawn only while hovering, and before the click check, so
						// it shows whether or not a click happens.
						GUI.DrawTexture(new Rect(56,150,269,80), toolTip_Window);

						if (LANG == 0)
						GUI.Label(new Rect(73,160,538,164), "FITNESS PROGRAM ");
						if (LANG == 0)
						GUI.Label(new Rect(73,192,538,164), "Increase the squad member's health.");
						//Read if button clicked:
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							//we are set
							SaveOriginalXP();
							// Each left MouseDown event over the button spends one point and adds
							// 10 Health. SaveOriginalXP runs before the change. undo_health counts
							// the steps, and undo_button marks that there is something to undo.
							santosSquad.upgradePoints = santosSquad.upgradePoints -1;
							santosSquad.Health = santosSquad.Health +10;
							undo_health++;
							undo_button = 1;

						}
					}
				}
				// The button is drawn after its tooltip, using the hover texture when the mouse is
				// inside its band.
				if (doTooltip == 0)
					GUI.DrawTexture(new Rect(12,310,36,42), hangar_add);
				else
					GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_over);
			}
			else
					GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW);
			//same for armor
			if (santosSquad.Armor <230)
			{
				// Reset for each button, so hovering one button never highlights another.
				doTooltip = 0;
				if (Input.mousePosition.x>12)
					if (Input.mousePosition.x <48)
				{
					// The armor band is 358–388 in GUI y, matching the button drawn at y 349.
					Yre = Screen.height - Input.mousePosition.y;
						if (Yre >= 358)
						if (Yre <= 388)
					{
						doTooltip = 1;
						GUI.DrawTexture(new Rect(56,190,269,80), toolTip_Window);

						if (LANG == 0)
						GUI.Label(new Rect(73,200,538,164), "UPGRADED PERSONAL ARMOR ");
						if (LANG == 0)
						GUI.Label(new Rect(73,232,538,164), "Increase the squad member's armor.");

						//Read if button clicked:
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							//we are set
							SaveOriginalXP();
							santosSquad.upgradePoints = santosSquad.upgradePoints -1;
							// Adds 10 Armor per point, which lines up with one 10-point segment of
							// the armor bar.
							santosSquad.Armor = santosSquad.Armor +10;
							undo_armor++;
							undo_button = 1;

						}
					}
				}
				if (doTooltip == 0)
					GUI.DrawTexture(new Rect(12,349,36,42), hangar_add);
				else
					GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_over);
			}
			else
					GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW);
			//same for accuracy
			if (santosSquad.Accuracy < 80)
			{
				doTooltip = 0;
				if (Input.mousePosition.x>12)
					if (Input.mousePosition.x <48)
				{
					Yre = Screen.height - Input.mousePosition.y;
						if (Yre >= 397)
						if (Yre <= 427)
					{
						doTooltip = 1;
						// This tooltip is wider (297 instead of 269) to fit its longer description
						// line.
						GUI.DrawTexture(new Rect(56,230,297,80), toolTip_Window);

						if (LANG == 0)
						GUI.Label(new Rect(73,240,538,164), "FIRING RANGE TRAINING ");
						if (LANG == 0)
						GUI.Label(new Rect(73,272,538,164), "Increases the squad members' accuracy.");

						//Read if button clicked:
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							//we are set
							SaveOriginalXP();
							santosSquad.upgradePoints = santosSquad.upgradePoints -1;
							// Adds 5 Accuracy per point, which matches the 5-point steps of the
							// accuracy bar.
							santosSquad.Accuracy = santosSquad.Accuracy +5;
							undo_accuracy++;
							undo_button = 1;
						}
					}
				}
				if (doTooltip == 0)
					GUI.DrawTexture(new Rect(12,388,36,42), hangar_add);
				else
					GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_over);
			}
			else
					GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW);
			//same for short range
			if (santosSquad.ShortRange < 10)
			{
				doTooltip = 0;
				if (Input.mousePosition.x>12)
					if (Input.mousePosition.x <48)
				{
					Yre = Screen.height - Input.mousePosition.y;
						if (Yre >= 436)
						if (Yre <= 466)
					{
						doTooltip = 1;
						// The tooltip is 100 pixels tall to fit the four label lines below it.
						GUI.DrawTexture(new Rect(56,270,269,100), toolTip_Window);

						if (LANG == 0)
						GUI.Label(new Rect(73,280,538,164), "CLOSE COMBAT TRAINING ");
						if (LANG == 0)
						GUI.Label(new Rect(73,312,538,164), "Increases the squad's proficiency ");
						if (LANG == 0)
						GUI.Label(new Rect(73,324,538,164), "with short range weapons, dealing ");
						if (LANG == 0)
						GUI.Label(new Rect(73,336,538,164), "extra damage.");

						//Read if button clicked:
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							//we are set
							SaveOriginalXP();
							santosSquad.upgradePoints = santosSquad.upgradePoints -1;
							// Adds 1 per point, lighting one more short range segment, up to the
							// cap of 10 checked above.
							santosSquad.ShortRange = santosSquad.ShortRange +1;
							undo_short_range_bonus++;
							undo_button = 1;
						}
					}
				}
				if (doTooltip == 0)
					GUI.DrawTexture(new Rect(12,428,36,42), hangar_add);
				else
					GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_over);
			}
			else
					GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW);
			//same for long range
			if (santosSquad.LongRange < 10)
			{
				doTooltip = 0;
				if (Input.mousePosition.x>12)
					if (Input.mousePosition.x <48)
				{
					// The long range band is 475–505 in GUI y, matching the button drawn at y 469.
					Yre = Screen.height - Input.mousePosition.y;
						if (Yre >= 475)
						if (Yre <= 505)
					{
						doTooltip = 1;
						GUI.DrawTexture(new Rect(56,310,269,100), toolTip_Window);

						if (LANG == 0)
						GUI.Label(new Rect(73,320,538,164), "SHARPSHOOTER TRAINING ");
						if (LANG == 0)
						GUI.Label(new Rect(73,352,538,164), "Increases the squad's proficiency ");
						if (LANG == 0)
						GUI.Label(new Rect(73,364,538,164), "with long range weapons, dealing ");
						if (LANG == 0)
						GUI.Label(new Rect(73,376,538,164), "extra damage.");

						//Read if button clicked:
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							//we are set
							SaveOriginalXP();
							santosSquad.upgradePoints = santosSquad.upgradePoints -1;
							// Adds 1 per point, mirroring the short range upgrade.
							santosSquad.LongRange = santosSquad.LongRange +1;
							undo_long_range_bonus++;
							undo_button = 1;
						}
					}
				}
				if (doTooltip == 0)
					GUI.DrawTexture(new Rect(12,469,36,42), hangar_add);
				else
					GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_over);
			}
			else
					GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW);
			//same for cover
			if (santosSquad.Cover < 100)
			{
				doTooltip = 0;
				if (Input.mousePosition.x>12)
					if (Input.mousePosition.x <48)
				{
					Yre = Screen.height - Input.mousePosition.y;
						if (Yre >= 514)
						if (Yre <= 544)
					{
						doTooltip = 1;
						// The cover tooltip box is 250 by 87 for its three lines.
						GUI.DrawTexture(new Rect(56,350,250,87), toolTip_Window);

						if (LANG == 0)
						GUI.Label(new Rect(73,360,538,164), "COVER TACTICS");
						if (LANG == 0)
						GUI.Label(new Rect(73,392,538,164), "Increases the squad's protection ");
						if (LANG == 0)
						GUI.Label(new Rect(73,404,538,164), "when in cover.");

						//Read if button clicked:
						if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
						{
							//we are set
							SaveOriginalXP();
							santosSquad.upgradePoints = santosSquad.upgradePoints -1;
							// Adds 10 Cover per point, one bar segment, while Cover is below 100.
							santosSquad.Cover = santosSquad.Cover+10;
							undo_cover_bonus++;
							undo_button = 1;
						}
					}
				}
				if (doTooltip == 0)
					GUI.DrawTexture(new Rect(12,509,36,42), hangar_add);
				else
					GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_over);
			}
			else
					GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW);

			// Advances once per call of this method. At 0.1 × deltaTime, the timer reaches 0.1
			// after about one second of summed frame time, then resets and flips showPoints.
			time_to_Flash += 0.1f * Time.deltaTime;
			if (!(time_to_Flash < 0.1f))
			{
				time_to_Flash = 0;
				if (showPoints == 0)
					showPoints = 1;
				else
					showPoints = 0;
			}
			//let's flash the point. just like the commander.
			GUI.skin.font = aFont16;
			// Because showPoints alternates, the "Available Points" label blinks on and off at
			// roughly one-second phases, and only for LANG 0.
			if ((showPoints == 1) && (LANG == 0))
				GUI.Label(new Rect(22,696,538,164), "Available Points : " + santosSquad.upgradePoints);
			// Restores the 12-point font after the 16-point points label.
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no upgrade points, all six buttons are drawn gray. There is no hover or click
			// handling and no points label.
			GUI.DrawTexture(new Rect(12,310,36,42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12,349,36,42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12,388,36,42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12,428,36,42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12,469,36,42), hangar_add_BW);
			GUI.DrawTexture(new Rect(12,509,36,42), hangar_add_BW);
		}
	}
}
