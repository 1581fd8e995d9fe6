/*
 * Draws the hangar squad page for the heavy 6H assault loadout using Unity's immediate-mode GUI,
 * so it must run inside an OnGUI pass on every frame. It loads the tsquad component of the active
 * squad prefab and prints its stats as labels and as rows of green or gray bar segments. While the
 * squad has upgrade points, it hit-tests the mouse against four upgrade buttons. A left click
 * changes the squad's stat on that prefab component and records undo counters in shared fields.
 * Most text labels appear only when LANG is 0, but the numeric values are drawn in every case.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour{

	
	
	
	public virtual void Render_Heavy_6HAssault(){		
		ShowEquipment_TacticalHeavy();
		// The weapon panel is anchored to the right edge: at 152 px wide, it starts exactly at
		// Screen.width - 152, so it stays flush with the edge at any resolution.
		GUI.DrawTexture(new Rect(Screen.width - 152,187,152,100), weaponConfig, ScaleMode.StretchToFill, true);
		// The offset works out to 111 + 24 - 20 = 115, so the class icon sits 115 px left of the
		// right edge, inside the weapon panel drawn above.
		GUI.DrawTexture(new Rect(Screen.width - (111+24-20),209,65,22), Hassault_icon, ScaleMode.StretchToFill, true);
		
		setTitleColor();	
		if (LANG == 0) GUI.Label (new Rect(Screen.width - 138 - 2,240, 208, 164), "Storm Rifle");
		setWhite();
		if (LANG == 0) GUI.Label (new Rect(Screen.width - 138 - 2,255, 208, 164), "Damage : 42/34");
		setTitleColor();	
		// This label is drawn outside the LANG check, so it shows in every language setting.
		GUI.Label (new Rect(Screen.width - 138,211, 208, 164), "6x");	
		
		
		
		GUI.skin.font = aFont16;
		// Each entry of mySquadPrefabs must carry a tsquad component. Otherwise the cast yields
		// null and the first member access below throws. Every stat change made further down is
		// written straight onto this component.
		tsquad thisSquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		
		
		var myName = thisSquad.Name;
		setWhite();	
		// Both ids are zero-based, so one is added for display. For example, activeSquad_id 0 and
		// numSquads_id 2 print "1/3".
		var squadNum = activeSquad_id+1;
		var squadNums = numSquads_id+1;
		
		if (LANG == 0) GUI.Label (new Rect (17, 234, 408, 164), "Infantry Squads: "+squadNum+"/"+squadNums);
		setTitleColor();
		if (LANG == 0) GUI.Label (new Rect(15,259, 208, 164), "CAPTAIN "+myName);
		if (LANG == 0) GUI.Label (new Rect(15,289, 208, 164), "TACTICAL SQUAD");	
		// The font is switched to aFont12 before Tactical_Info runs. Every later label in this
		// method uses that size, apart from the flashing points line, which swaps to aFont16 and
		// back.
		GUI.skin.font = aFont12;
		Tactical_Info();
		
		setTitleColor();
		if (LANG == 0) GUI.Label (new Rect(174,321, 208, 164), "Health");
		if (LANG == 0) GUI.Label (new Rect(174,359, 208, 164), "Armor");
		if (LANG == 0) GUI.Label (new Rect(174,398, 208, 164), "Accuracy");
		if (LANG == 0) GUI.Label (new Rect(142,436, 118, 164), "Short Range");
		if (LANG == 0) GUI.Label (new Rect(163,450, 118, 164), "Bonus");
		if (LANG == 0) GUI.Label (new Rect(142,477, 118, 164), "Long Range");
		if (LANG == 0) GUI.Label (new Rect(163,491, 118, 164), "Bonus");
		if (LANG == 0) GUI.Label (new Rect(140,521, 118, 164), "Cover Bonus");
		
		
		
		if (LANG == 0) GUI.Label (new Rect(18,563, 208, 164), "Experience : ");
		if (LANG == 0) GUI.Label (new Rect(18,591, 208, 164), "Total Kills : ");
		
		if (LANG == 0) GUI.Label (new Rect(18,619, 208, 164), "Number Missions : ");
		
		
		if (LANG == 0) GUI.Label (new Rect(18,647, 208, 164), "Command Points : ");
		
		// The numeric values sit to the left of the bar rows, at y positions that line up with the
		// bars drawn further down. Armor is drawn before Health, but that order has no visual
		// effect because their rectangles do not overlap.
		if (LANG == 0) {
			setWhite();
			GUI.Label (new Rect(100,373, 208, 164), thisSquad.Armor.ToString());
			GUI.Label (new Rect(100,333, 208, 164), thisSquad.Health.ToString());
			GUI.Label (new Rect(87,412, 208, 164), thisSquad.Accuracy.ToString()+"/80");
			GUI.Label (new Rect(68,453, 208, 164), thisSquad.ShortRange.ToString()+"/10");
			GUI.Label (new Rect(68,494, 208, 164), thisSquad.LongRange.ToString()+"/10");
			GUI.Label (new Rect(63,535, 208, 164), thisSquad.Cover.ToString()+"/100");
		}
		
		
		// The experience denominator is the next threshold in the ladder 1000, 2000, 4000, 8000,
		// 12000. For example, 2500 falls in the 2000..3999 branch and prints "2500/4000". At 12000
		// or more, only the bare number is shown.
		if (thisSquad.Experience < 1000) GUI.Label (new Rect(107,563, 208, 164), thisSquad.Experience.ToString()+"/1000");
		else if (thisSquad.Experience >= 1000 && thisSquad.Experience < 2000) GUI.Label (new Rect(107,563, 208, 164), thisSquad.Experience.ToString()+"/2000");
		else if (thisSquad.Experience >= 2000 && thisSquad.Experience < 4000) GUI.Label (new Rect(107,563, 208, 164), thisSquad.Experience.ToString()+"/4000");
		else if (thisSquad.Experience >= 4000 && thisSquad.Experience < 8000) GUI.Label (new Rect(107,563, 208, 164), thisSquad.Experience.ToString()+"/8000");
		else if (thisSquad.Experience >= 8000 && thisSquad.Experience < 12000) GUI.Label (new Rect(107,563, 208, 164), thisSquad.Experience.ToString()+"/12000");
		else GUI.Label (new Rect(107,563, 208, 164), thisSquad.Experience.ToString());
		
		// Kills, missions and usePrice are drawn without the LANG check, so they appear next to
		// their headings only when LANG is 0, and stand alone otherwise.
		GUI.Label (new Rect(97,591, 208, 164), thisSquad.TotalKills.ToString());
		GUI.Label (new Rect(141,619, 208, 164), thisSquad.NumberMissions.ToString());
		GUI.Label (new Rect(151,647, 208, 164), thisSquad.usePrice.ToString());
		
		
		
		
		
		// Each bar row is a run of 6x14 segments spaced 7 px apart, starting at x = 51. The Health
		// row has 17 segments and is always drawn fully green, whatever the Health value.
		GUI.DrawTexture(new Rect(51,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(58,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(65,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(72,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(79,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(86,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(93,324, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(100,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(107,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(114,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(121,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(128,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(135,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(142,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(149,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(156,324,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(163,324,6,14),greenBar,ScaleMode.StretchToFill);
		
		// The Armor row is likewise 17 green segments, drawn without consulting Armor.
		GUI.DrawTexture(new Rect(51,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(58,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(65,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(72,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(79,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(86,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(93,363, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(100,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(107,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(114,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(121,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(128,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(135,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(142,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(149,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(156,363,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(163,363,6,14),greenBar,ScaleMode.StretchToFill);
		
		// The Accuracy row also has 17 segments. The first 10 (x 51..114) are always green, and
		// the last 7 depend on the value.
		GUI.DrawTexture(new Rect(51,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(58,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(65,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(72,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(79,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(86,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(93,402, 6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(100,402,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(107,402,6,14),greenBar,ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(114,402,6,14),greenBar,ScaleMode.StretchToFill);
		
		// This first conditional segment uses a strict > 50, and the rest use >= in steps of 5 up
		// to 80. For example, Accuracy 65 lights the segments at x 121, 128, 135 and 142, and
		// leaves 149, 156 and 163 gray. The upgrade button raises Accuracy by 5 while it is below
		// 80, which matches this ladder.
		if (thisSquad.Accuracy > 50)
			GUI.DrawTexture(new Rect(121,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(121,402,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Accuracy >= 55)
			GUI.DrawTexture(new Rect(128,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(128,402,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Accuracy >= 60)
			GUI.DrawTexture(new Rect(135,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(135,402,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Accuracy >= 65)
			GUI.DrawTexture(new Rect(142,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(142,402,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Accuracy >= 70)
			GUI.DrawTexture(new Rect(149,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(149,402,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Accuracy >= 75)
			GUI.DrawTexture(new Rect(156,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(156,402,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Accuracy >= 80)
			GUI.DrawTexture(new Rect(163,402,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(163,402,6,14),grayBar,ScaleMode.StretchToFill);
		
		
		// Short range is shown as 10 segments, one per point. Segment n is green when ShortRange
		// >= n, so a value of 3 lights x 51, 58 and 65. The upgrade button stops at 10, the last
		// threshold here.
		if (thisSquad.ShortRange >= 1)
			GUI.DrawTexture(new Rect(51,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(51,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 2)
			GUI.DrawTexture(new Rect(58,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(58,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 3)
			GUI.DrawTexture(new Rect(65,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(65,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 4)
			GUI.DrawTexture(new Rect(72,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(72,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 5)
			GUI.DrawTexture(new Rect(79,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(79,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 6)
			GUI.DrawTexture(new Rect(86,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(86,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 7)
			GUI.DrawTexture(new Rect(93,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(93,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 8)
			GUI.DrawTexture(new Rect(100,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(100,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 9)
			GUI.DrawTexture(new Rect(107,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(107,443,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.ShortRange >= 10)
			GUI.DrawTexture(new Rect(114,443,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(114,443,6,14),grayBar,ScaleMode.StretchToFill);
		
		// Long range uses the same 1..10 per-point scale and the same x positions as the
		// short-range row, one row lower at y 483.
		if (thisSquad.LongRange >= 1)
			GUI.DrawTexture(new Rect(51,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(51,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 2)
			GUI.DrawTexture(new Rect(58,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(58,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 3)
			GUI.DrawTexture(new Rect(65,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(65,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 4)
			GUI.DrawTexture(new Rect(72,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(72,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 5)
			GUI.DrawTexture(new Rect(79,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(79,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 6)
			GUI.DrawTexture(new Rect(86,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(86,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 7)
			GUI.DrawTexture(new Rect(93,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(93,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 8)
			GUI.DrawTexture(new Rect(100,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(100,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 9)
			GUI.DrawTexture(new Rect(107,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(107,483,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.LongRange >= 10)
			GUI.DrawTexture(new Rect(114,483,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(114,483,6,14),grayBar,ScaleMode.StretchToFill);
		
		
		// Cover is drawn on a 0..100 scale in steps of 10, matching the +10 per upgrade. For
		// example, Cover 40 lights the first four segments, and 100 lights all ten.
		if (thisSquad.Cover >= 10)
			GUI.DrawTexture(new Rect(51,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(51,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 20)
			GUI.DrawTexture(new Rect(58,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(58,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 30)
			GUI.DrawTexture(new Rect(65,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(65,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 40)
			GUI.DrawTexture(new Rect(72,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(72,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 50)
			GUI.DrawTexture(new Rect(79,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(79,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 60)
			GUI.DrawTexture(new Rect(86,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(86,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 70)
			GUI.DrawTexture(new Rect(93,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(93,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 80)
			GUI.DrawTexture(new Rect(100,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(100,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 90)
			GUI.DrawTexture(new Rect(107,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(107,523,6,14),grayBar,ScaleMode.StretchToFill);
		if (thisSquad.Cover >= 100)
			GUI.DrawTexture(new Rect(114,523,6,14),greenBar,ScaleMode.StretchToFill);
		else  
			GUI.DrawTexture(new Rect(114,523,6,14),grayBar,ScaleMode.StretchToFill);
		
		
		
		
		// Upgrade buttons are active only while upgradePoints is positive. The slots for the first
		// two rows (y 310 and 349) are always drawn gray, so only the Accuracy, short range, long
		// range and cover buttons can be clicked.
		if(thisSquad.upgradePoints > 0){
			
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			// overIt records whether the mouse is over the current button, to choose between the
			// hover and normal textures. It is reset to 0 before each button's test.
			var overIt = 0;
			
			GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			float mousey;
			// The button is live only below the stat's cap. At the cap, the else branch draws the
			// gray texture and no click is handled, so points cannot be spent past the cap.
			if(thisSquad.Accuracy < 80){
				overIt = 0;
				if((Input.mousePosition.x > 12) && (Input.mousePosition.x < 48)){
					// Input.mousePosition has its origin at the bottom left, while GUI rectangles
					// have theirs at the top left. Subtracting from Screen.height converts the
					// mouse position to GUI space before comparing it with the button's y range.
					mousey = Screen.height - Input.mousePosition.y;
					// The hover band is x 12..48 and y 397..427 in GUI space. This is a fixed box,
					// so resizing the button texture does not move it.
					if((mousey >= 397) && (mousey <= 427)){
						
						overIt = 1;
						GUI.DrawTexture(new Rect(56,230,297,80), toolTip_Window);
						if (LANG == 0) GUI.Label (new Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
						if (LANG == 0) GUI.Label (new Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
						
						// OnGUI runs several times per frame for different event types. Checking
						// for a MouseDown with button 0, the left button, applies one upgrade per
						// click rather than one per pass.
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
							// SaveOriginalXP is called before any stat changes, in every upgrade
							// branch. Then one point is spent, the stat is raised, the matching
							// undo counter is incremented, and undo_button is set to 1.
							SaveOriginalXP();	
							thisSquad.upgradePoints--;
							thisSquad.Accuracy += 5;
							undo_accuracy++;
							undo_button = 1;							
						}
						
					}
				}
				// The button texture is drawn after the tooltip, so the tooltip window, which
				// starts at x 56, does not cover it.
				if(overIt == 0) GUI.DrawTexture(new Rect(12,388,36,42),hangar_add,ScaleMode.StretchToFill);
				else GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_over,ScaleMode.StretchToFill);
				
			}
			else {
				GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			}
			// This block works like the Accuracy button, but for ShortRange. The cap is 10, each
			// click adds 1, and the hover band is y 436..466.
			if(thisSquad.ShortRange < 10){
				overIt = 0;
				if((Input.mousePosition.x > 12) && (Input.mousePosition.x < 48)){
					mousey = Screen.height - Input.mousePosition.y;
					if((mousey >= 436) && (mousey <= 466)){
						
						overIt = 1;
						GUI.DrawTexture(new Rect(56,270,269,100), toolTip_Window);
						if (LANG == 0) GUI.Label (new Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
						if (LANG == 0) GUI.Label (new Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
						if (LANG == 0) GUI.Label (new Rect(73, 324, 538, 164), "with short range weapons, dealing ");
						if (LANG == 0) GUI.Label (new Rect(73, 336, 538, 164), "extra damage.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
							SaveOriginalXP();	
							thisSquad.upgradePoints--;
							thisSquad.ShortRange++;
							undo_short_range_bonus++;
							undo_button = 1;							
						}
						
					}
				}
				if(overIt == 0) GUI.DrawTexture(new Rect(12,428,36,42),hangar_add,ScaleMode.StretchToFill);
				else GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_over,ScaleMode.StretchToFill);
			}
			else {
				GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			}
			// LongRange follows the same pattern: a cap of 10, +1 per click, and a hover band of y
			// 475..505.
			if(thisSquad.LongRange < 10){
				overIt = 0;
				if((Input.mousePosition.x > 12) && (Input.mousePosition.x < 48)){
					mousey = Screen.height - Input.mousePosition.y;
					if((mousey >= 475) && (mousey <= 505)){
						
						overIt = 1;
						GUI.DrawTexture(new Rect(56,310,269,100), toolTip_Window);
						if (LANG == 0) GUI.Label (new Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
						if (LANG == 0) GUI.Label (new Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
						if (LANG == 0) GUI.Label (new Rect(73, 364, 538, 164), "with long range weapons, dealing ");
						if (LANG == 0) GUI.Label (new Rect(73, 376, 538, 164), "extra damage.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
							SaveOriginalXP();	
							thisSquad.upgradePoints--;
							thisSquad.LongRange++;
							undo_long_range_bonus++;
							undo_button = 1;							
						}
						
					}
				}
				if(overIt == 0) GUI.DrawTexture(new Rect(12,469,36,42),hangar_add,ScaleMode.StretchToFill);
				else GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_over,ScaleMode.StretchToFill);
			}
			else {
				GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			}
			// Cover is capped at 100 and gains 10 per click, so 10 clicks from 0 reach the cap.
			// The hover band here is y 514..544.
			if(thisSquad.Cover < 100){
				overIt = 0;
				if((Input.mousePosition.x > 12) && (Input.mousePosition.x < 48)){
					mousey = Screen.height - Input.mousePosition.y;
					if((mousey >= 514) && (mousey <= 544)){
						
						overIt = 1;
						GUI.DrawTexture(new Rect(56,350,250,87), toolTip_Window);
						if (LANG == 0) GUI.Label (new Rect(73, 360, 538, 164), "COVER TACTICS");
						if (LANG == 0) GUI.Label (new Rect(73, 392, 538, 164), "Increases the squad's protection ");
						if (LANG == 0) GUI.Label (new Rect(73, 404, 538, 164), "when in cover.");
						
						if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
							SaveOriginalXP();	
							thisSquad.upgradePoints--;
							thisSquad.Cover += 10;
							undo_cover_bonus++;
							undo_button = 1;							
						}
						
					}
				}
				if(overIt == 0) GUI.DrawTexture(new Rect(12,509,36,42),hangar_add,ScaleMode.StretchToFill);
				else GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_over,ScaleMode.StretchToFill);
			}
			else {
				GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			}
			// The timer grows by 0.1 per second of real time, so it reaches 0.1 after about one
			// second. For example, at 60 fps each frame adds about 0.00167, and about 60 frames
			// pass before it resets. The points label therefore toggles on and off about once a
			// second.
			time_to_Flash += 0.1f * Time.deltaTime;
			if (time_to_Flash >= 0.1f) {
				time_to_Flash = 0;
				if (showPoints == 0)
					showPoints = 1;
				else showPoints = 0;
			}
			
			// The label is drawn only during the "on" half of the flash cycle. Its font is swapped
			// to aFont16 and then restored to aFont12, so later drawing is unaffected.
			if(showPoints == 1){
				
				GUI.skin.font = aFont16;
				
				if (LANG == 0) GUI.Label (new Rect(22, 696, 538, 164), "Available Points : "+thisSquad.upgradePoints);
				GUI.skin.font = aFont12;
				
			}
		}
		else {
			// With no points left, all six button slots are drawn gray, and no hover or click
			// handling runs.
			GUI.DrawTexture(new Rect(12,310,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(12,349,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(12,388,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(12,428,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(12,469,36,42),hangar_add_BW,ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(12,509,36,42),hangar_add_BW,ScaleMode.StretchToFill);
		}
	}}
