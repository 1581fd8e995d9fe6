public partial class mainHangar : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Draws the hangar's squad detail page for the squad selected by activeSquad_id: an equipment
    /// panel, a squad header, stat labels with segment bars, and six "+" buttons that spend
    /// upgradePoints on that squad's tsquad component. Every call redraws everything through
    /// immediate-mode GUI calls. The only state carried between calls lives in fields: the squad
    /// stats, the undo counters, time_to_Flash and showPoints. Stat changes happen inside this
    /// drawing pass, at the moment a left mouse press lands on a live button.
    /// </summary>
    public virtual void Uber_6Mini() {
      // Immediate-mode GUI paints in call order, so whatever ShowEquipment_Uber draws sits
      // underneath the weapon panel and the labels drawn after it.
      ShowEquipment_Uber();
		  // The panel starts 152 pixels left of the right screen edge and is 152 wide, so it stays
		  // flush with the right edge at any resolution. On a 1280-wide screen it spans x 1128 to
		  // 1280.
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 152f, 187f, 152f, 100f), weaponConfig, UnityEngine.ScaleMode.StretchToFill);
		  // The x offset works out to Screen.width - 115, which places the 90x25 icon inside the
		  // panel drawn above. On a 1280-wide screen the icon starts at x 1165, 37 pixels into the
		  // panel.
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 111 - 28 + 24, 208f, 90f, 25f), minigun_icon, UnityEngine.ScaleMode.StretchToFill);
      setTitleColor();
		  // Every English label on the page is guarded by LANG == 0, so for any other LANG value
		  // those labels are not drawn. Unguarded labels such as "6x", the experience value and
		  // the record counts still appear.
		  if(LANG==0) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 138 -2, 240f, 208f, 164f), "Chaingun");
		  setWhite();
		  if(LANG==0) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 138 -2, 255f, 208f, 164f), "Damage : 26/45");
      setTitleColor();
		  UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 138f, 211f, 208f, 164f), "6x");
		  // GUI.skin.font is shared skin state, so aFont16 applies to every label drawn afterwards
		  // until the switch back to aFont12 below.
		  UnityEngine.GUI.skin.font = aFont16;
		  // The component is fetched anew on each call from the prefab at activeSquad_id, and the
		  // upgrades below write straight into its fields. activeSquad_id must be a valid index
		  // into mySquadPrefabs. The prefab must also carry a tsquad component: otherwise
		  // GetComponent returns null and the first field access below throws.
		  tsquad mySquadDetails = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		  string leaderName = mySquadDetails.Name;
      setWhite();
      // Both ids are zero-based and are shifted by one for display. For example, activeSquad_id 0
      // with numSquads_id 2 shows "Infantry Squads: 1/3", which treats numSquads_id as the highest
      // valid index rather than as a count.
      int currentSquad = activeSquad_id+1;
      int totalSquads = numSquads_id+1;
		  if(LANG==0) UnityEngine.GUI.Label(new UnityEngine.Rect(17f, 234f, 408f, 164f), $"Infantry Squads: {currentSquad}/{totalSquads}");
		  setTitleColor();
		  if(LANG==0) UnityEngine.GUI.Label(new UnityEngine.Rect(15f, 259f, 208f, 164f), $"CAPTAIN {leaderName}");
		  if(LANG==0) UnityEngine.GUI.Label(new UnityEngine.Rect(15f, 289f, 208f, 164f), "ULA SQUAD");	
		  // The rest of the page uses aFont12, including whatever ULA_Info draws.
		  UnityEngine.GUI.skin.font = aFont12;
		  // ULA_Info is called with aFont12 active, after the header and before the stat captions.
		  ULA_Info();
      setTitleColor();
		  // Each caption sits to the right of its bar. The captions follow the same vertical
		  // rhythm of roughly 39 pixels as the bars and the "+" buttons further down.
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(174f, 321f, 208f, 164f), "Health");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(174f, 359f, 208f, 164f), "Armor");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(174f, 398f, 208f, 164f), "Accuracy");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(142f, 436f, 118f, 164f), "Short Range");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(163f, 450f, 118f, 164f), "Bonus");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(142f, 477f, 118f, 164f), "Long Range");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(163f, 491f, 118f, 164f), "Bonus");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(140f, 521f, 118f, 164f), "Cover Bonus");
		  // The values for these four record captions are drawn further down at the same y
		  // positions (563, 591, 619, 647), without the LANG check.
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 563f, 208f, 164f), "Experience : ");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 591f, 208f, 164f), "Total Kills : ");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 619f, 208f, 164f), "Number Missions : ");
		  if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(18f, 647f, 208f, 164f), "Command Points : ");
		  // The six numeric stat values are drawn only for LANG 0, like their captions.
		  if(LANG==0)
		  {
			setWhite();
			// The denominators are display maxima that match the caps the "+" buttons enforce
			// below: 230 for Health and Armor, 80 for Accuracy, 10 for each range bonus and 100
			// for Cover. Armor is drawn first here, but its y of 373 places it below Health at
			// 333.
			UnityEngine.GUI.Label(new UnityEngine.Rect(80f, 373f, 208f, 164f), $"{mySquadDetails.Armor}/230");
			UnityEngine.GUI.Label(new UnityEngine.Rect(80f, 333f, 208f, 164f), $"{mySquadDetails.Health}/230");
			UnityEngine.GUI.Label(new UnityEngine.Rect(87f, 412f, 208f, 164f), $"{mySquadDetails.Accuracy}/80");
			UnityEngine.GUI.Label(new UnityEngine.Rect(68f, 453f, 208f, 164f), $"{mySquadDetails.ShortRange}/10");
			UnityEngine.GUI.Label(new UnityEngine.Rect(68f, 494f, 208f, 164f), $"{mySquadDetails.LongRange}/10");
			UnityEngine.GUI.Label(new UnityEngine.Rect(63f, 535f, 208f, 164f), $"{mySquadDetails.Cover}/100");
		  }
		  // Experience is shown against the next threshold in the ladder 1000, 2000, 4000, 8000,
		  // 12000. For example, 1500 shows "1500/2000" and 8000 shows "8000/12000". From 12000
		  // upward only the raw number is shown, and the first branch also catches any value below
		  // zero.
		  if(mySquadDetails.Experience < 1000)
			UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), $"{mySquadDetails.Experience}/1000");
		  else if (mySquadDetails.Experience >= 1000 && mySquadDetails.Experience < 2000)
			UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), $"{mySquadDetails.Experience}/2000");
		  else if (mySquadDetails.Experience >= 2000 && mySquadDetails.Experience < 4000)
			UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), $"{mySquadDetails.Experience}/4000");
		  else if (mySquadDetails.Experience >= 4000 && mySquadDetails.Experience < 8000)
			UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), $"{mySquadDetails.Experience}/8000");
		  else if (mySquadDetails.Experience >= 8000 && mySquadDetails.Experience < 12000)
			UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), $"{mySquadDetails.Experience}/12000");
		  else 
			UnityEngine.GUI.Label(new UnityEngine.Rect(107f, 563f, 208f, 164f), $"{mySquadDetails.Experience}");
		  
		  UnityEngine.GUI.Label(new UnityEngine.Rect(97f, 591f, 208f, 164f), $"{mySquadDetails.TotalKills}");
		  UnityEngine.GUI.Label(new UnityEngine.Rect(141f, 619f, 208f, 164f), $"{mySquadDetails.NumberMissions}");
		  // The value shown beside the "Command Points" caption is usePrice.
		  UnityEngine.GUI.Label(new UnityEngine.Rect(151f, 647f, 208f, 164f), $"{mySquadDetails.usePrice}");
		  
		  // #1 Health : 0-230 // green 160+
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  // Each stat bar is a row of 6-pixel segments stepping 7 pixels from x 51, leaving a
		  // one-pixel gap between them. The Health row has 17 segments reaching x 163. The first
		  // nine, including the unconditional one just above, are always green whatever the value;
		  // only the last eight depend on Health.
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  // Each conditional segment lights at a 10-point step from 160 to 230 and is gray
		  // otherwise. Health 185 passes 160, 170 and 180, giving 9 + 3 = 12 green of 17. Any
		  // Health below 160 still shows the nine fixed green segments.
		  if (mySquadDetails.Health >= 160) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 170) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 180) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 190) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 200) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 210) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 220) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Health >= 230) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 324f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 324f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  // #2 Armor : 0-230 // green 160+
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  // Armor uses the same 17-segment layout and the same thresholds as Health, one row lower
		  // at y 363.
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  // Armor 230 lights all eight conditional segments, while Armor 159 lights none of them.
		  if (mySquadDetails.Armor >= 160) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 170) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 180) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 190) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 200) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 210) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 220) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Armor >= 230) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 363f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 363f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  // #3 Accuracy : 0-80
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  // Accuracy also has 17 segments, but ten are fixed green (through x 114), leaving seven
		  // that depend on the value.
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill);
		  // This first threshold is strict (above 50), while the rest are at-least tests in steps
		  // of 5 up to 80. Accuracy 50 shows 10 green and 52 shows 11. Accuracy 55 shows 12,
		  // because it passes both this test and the next one.
		  if (mySquadDetails.Accuracy > 50) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Accuracy >= 55) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Accuracy >= 60) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Accuracy >= 65) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Accuracy >= 70) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Accuracy >= 75) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Accuracy >= 80) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 402f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163f, 402f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  // #5 Short range 0-10
		  if (mySquadDetails.ShortRange >= 1) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 2) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 3) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 4) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 5) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 6) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 7) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 8) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 9) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.ShortRange >= 10) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 443f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 443f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  // #6 Long range 0-10
		  if (mySquadDetails.LongRange >= 1) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 2) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 3) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 4) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 5) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 6) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 7) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 8) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 9) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.LongRange >= 10) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 483f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 483f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  // #7 Cover 0-100
		  if (mySquadDetails.Cover >= 10) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 20) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 30) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 40) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 50) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 60) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 70) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 80) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 90) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  if (mySquadDetails.Cover >= 100) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 523f, 6f, 14f), greenBar, UnityEngine.ScaleMode.StretchToFill); else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114f, 523f, 6f, 14f), grayBar, UnityEngine.ScaleMode.StretchToFill);
		  // The "+" buttons react only while the squad has points to spend. Otherwise the else
		  // branch draws all six in their gray variant, and the available-points line is not
		  // drawn.
		  if (mySquadDetails.upgradePoints > 0) 
		  {
			// hover records whether the cursor is over the button being handled, which decides
			// between the normal and highlighted textures. It is reset to 0 before each later
			// button.
			int hover = 0;
			float aux;
			// A button is live only while its stat is below the cap shown in its label. At or
			// above the cap, the gray texture is drawn instead and clicks are ignored. From Health
			// 220, one click makes 230, and the next pass draws the button gray.
			if (mySquadDetails.Health < 230)
			{
				// The hit test reads the raw mouse position instead of using a GUI button. x must
				// lie strictly between 12 and 48, the horizontal span of the 36-pixel-wide button
				// drawn at x 12.
				if(UnityEngine.Input.mousePosition.x>12)
				if(UnityEngine.Input.mousePosition.x<48)
				{
					// Input.mousePosition has its origin at the bottom left, while GUI rectangles
					// use the top left, so y is flipped against Screen.height. On a 768-high
					// screen, a mouse y of 434 becomes 334, inside the 319 to 349 band.
					aux = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
					// The six buttons' bands (319-349, 358-388, 397-427, 436-466, 475-505,
					// 514-544) do not overlap. So a single event can match at most one button and
					// spend at most one point. Each band is narrower than the 42-pixel-high
					// texture it sits in.
					if(aux >= 319)
					if(aux <= 349)
					{
						hover = 1;
						// A tooltip is drawn only while its button is hovered. Its window sits at
						// x 56, and its y moves down 40 pixels per button (150, 190, 230, 270,
						// 310, 350) to follow the button's row.
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 150f, 269f, 80f), toolTip_Window);
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 160f, 538f, 164f), "FITNESS PROGRAM ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 192f, 538f, 164f), "Increase the squad member's health.");
						// Only a left-button MouseDown event counts, so holding the button does
						// not repeat the purchase. The hover highlight and the tooltip respond to
						// the cursor position alone.
						if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
						if(UnityEngine.Event.current.button == 0)
						{
						  // SaveOriginalXP is called on every purchase, before any field changes,
						  // so it runs while the squad is still as it was before this point was
						  // spent.
						  SaveOriginalXP();
						  // Spending is guarded only by the upgradePoints > 0 check above. Because
						  // one event matches at most one button, the count drops by exactly one
						  // per click and cannot go below zero here.
						  mySquadDetails.upgradePoints--;
						  // Health rises by 10 per point, the same step as its bar thresholds.
						  // Each purchase from 150 upward therefore lights one more segment.
						  mySquadDetails.Health += 10;
						  // undo_health counts health purchases, one per point spent, separately
						  // from the other stats' counters.
						  undo_health++;
						  // Every purchase sets undo_button to 1, whichever stat it raised.
						  undo_button = 1;
						}
					}
				}
				// The highlighted texture replaces the normal one while hovered. The rectangle at
				// y 310, 42 pixels high, is the same one used by the gray fallback and by the
				// no-points branch.
				if(hover == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 310f, 36f, 42f), hangar_add, UnityEngine.ScaleMode.StretchToFill);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 310f, 36f, 42f), hangar_add_over, UnityEngine.ScaleMode.StretchToFill);
			  
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 310f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			
			// Armor repeats the Health pattern with its own cap of 230, a hit band of 358 to 388
			// and its button at y 349.
			if(mySquadDetails.Armor < 230)
			{
				// Without this reset, a hover flag left at 1 by the Health button would highlight
				// this button too.
				hover = 0;
				if(UnityEngine.Input.mousePosition.x>12)
				if(UnityEngine.Input.mousePosition.x<48)
				{
					aux = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
					if(aux >= 358)
					if(aux <= 388)
					{
						hover = 1;
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 190f, 269f, 80f), toolTip_Window);
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 200f, 538f, 164f), "UPGRADED PERSONAL ARMOR ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 232f, 538f, 164f), "Increase the squad member's armor.");
						if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
						if(UnityEngine.Event.current.button == 0)
						{
						  SaveOriginalXP();
						  mySquadDetails.upgradePoints--;
						  // Armor adds 10 per point, like Health. From 220, one click reaches the
						  // cap of 230.
						  mySquadDetails.Armor += 10;
						  // undo_armor counts armor purchases in the same way undo_health does.
						  undo_armor++;
						  undo_button = 1;
						}
					}
				}
				if(hover == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 349f, 36f, 42f), hangar_add, UnityEngine.ScaleMode.StretchToFill);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 349f, 36f, 42f), hangar_add_over, UnityEngine.ScaleMode.StretchToFill);
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 349f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill); 
			
			// Accuracy is capped at 80. Its button sits at y 388 with a hit band of 397 to 427.
			if(mySquadDetails.Accuracy < 80)
			{  
				hover = 0;
				if(UnityEngine.Input.mousePosition.x>12)
				if(UnityEngine.Input.mousePosition.x<48)
				{
					aux = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
					if(aux >= 397)
					if(aux <= 427)
					{
						hover = 1;
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 230f, 297f, 80f), toolTip_Window);
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 240f, 538f, 164f), "FIRING RANGE TRAINING ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 272f, 538f, 164f), "Increases the squad members' accuracy.");
						if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
						if(UnityEngine.Event.current.button == 0)
						{
						  SaveOriginalXP();
						  mySquadDetails.upgradePoints--;
						  // Accuracy rises by 5 per point, matching the 5-point steps of its bar.
						  // From 50, one click gives 55 and lights two segments at once, because
						  // 55 passes both the above-50 and the at-least-55 tests. From 75, one
						  // click reaches 80 and the button turns gray.
						  mySquadDetails.Accuracy += 5;
						  undo_accuracy++;
						  undo_button = 1;
						}
					}
				}
				if(hover == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), hangar_add, UnityEngine.ScaleMode.StretchToFill);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), hangar_add_over, UnityEngine.ScaleMode.StretchToFill);
			  
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			// The short range bonus counts single points up to 10. Its button is at y 428 with a
			// hit band of 436 to 466.
			if(mySquadDetails.ShortRange < 10)
			{  
				hover = 0;
				if(UnityEngine.Input.mousePosition.x>12)
				if(UnityEngine.Input.mousePosition.x<48)
				{
					aux = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
					if(aux >= 436)
					if(aux <= 466)
					{
						hover = 1;
						// This tooltip is 100 high instead of 80, since its description spans
						// three label lines at 12-pixel spacing below the title.
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 270f, 269f, 100f), toolTip_Window);
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 280f, 538f, 164f), $"CLOSE COMBAT TRAINING ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 312f, 538f, 164f), "Increases the squad's proficiency ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 324f, 538f, 164f), "with short range weapons, dealing ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 336f, 538f, 164f), "extra damage.");
						if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
						if(UnityEngine.Event.current.button == 0)
						{
						  SaveOriginalXP();
						  mySquadDetails.upgradePoints--;
						  // One point buys one bonus level and one more green segment in its row.
						  // At 9, one click reaches 10, and the button is grayed on the next pass.
						  mySquadDetails.ShortRange++;
						  undo_short_range_bonus++;
						  undo_button = 1;
						}
					}
				}
				if(hover == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), hangar_add, UnityEngine.ScaleMode.StretchToFill);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), hangar_add_over, UnityEngine.ScaleMode.StretchToFill);
			  
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			
			// Long range mirrors the short range button, with a hit band of 475 to 505 and its
			// button at y 469.
			if(mySquadDetails.LongRange < 10)
			{  
				hover = 0;
				if(UnityEngine.Input.mousePosition.x>12)
				if(UnityEngine.Input.mousePosition.x<48)
				{
					aux = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
					if(aux >= 475)
					if(aux <= 505)
					{
						hover = 1;
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 310f, 269f, 100f), toolTip_Window);
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 320f, 538f, 164f), $"SHARPSHOOTER TRAINING ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 352f, 538f, 164f), "Increases the squad's proficiency ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 364f, 538f, 164f), "with long range weapons, dealing ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 376f, 538f, 164f), "extra damage.");
						if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
						if(UnityEngine.Event.current.button == 0)
						{
						  SaveOriginalXP();
						  mySquadDetails.upgradePoints--;
						  // One point adds one level; undo_long_range_bonus counts these
						  // single-step purchases.
						  mySquadDetails.LongRange++;
						  undo_long_range_bonus++;
						  undo_button = 1;
						}
					}
				}
				if(hover == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), hangar_add, UnityEngine.ScaleMode.StretchToFill);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), hangar_add_over, UnityEngine.ScaleMode.StretchToFill);
			  
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			
			// Cover is capped at 100. Its button sits at y 509 with a hit band of 514 to 544.
			if(mySquadDetails.Cover < 100)
			{
				hover = 0;  
				if(UnityEngine.Input.mousePosition.x>12)
				if(UnityEngine.Input.mousePosition.x<48)
				{
					aux = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
					if(aux >= 514)
					if(aux <= 544)
					{
						hover = 1;
						UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56f, 350f, 250f, 87f), toolTip_Window);
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 360f, 538f, 164f), "COVER TACTICS");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 392f, 538f, 164f), "Increases the squad's protection ");
						if(LANG==0)UnityEngine.GUI.Label(new UnityEngine.Rect(73f, 404f, 538f, 164f), "when in cover.");
						if(UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
						if(UnityEngine.Event.current.button == 0)
						{
						  SaveOriginalXP();
						  mySquadDetails.upgradePoints--;
						  // Cover rises by 10 per point, one segment of its ten-segment row, so
						  // filling the row from 0 takes ten points.
						  mySquadDetails.Cover += 10;
						  undo_cover_bonus++;
						  undo_button = 1;
						}
					}
				}
				if(hover == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), hangar_add, UnityEngine.ScaleMode.StretchToFill);
				else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), hangar_add_over, UnityEngine.ScaleMode.StretchToFill);
			  
			}
			else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			// time_to_Flash accumulates a tenth of the frame time on every call. At one call per
			// frame it reaches 0.1 after one second of accumulated deltaTime. Any extra call in
			// the same frame adds that frame's delta again and shortens the period.
			time_to_Flash += 0.1f * UnityEngine.Time.deltaTime;
			// Reaching or passing 0.1 resets the timer to zero rather than subtracting 0.1, so any
			// overshoot is discarded. The negated comparison also fires for a NaN value, which is
			// then reset as well.
			if(!(time_to_Flash < 0.1f)) {
			  time_to_Flash = 0;
			  // showPoints alternates between 0 and 1; any other starting value becomes 0 on the
			  // first flip.
			  if(showPoints == 0) showPoints = 1;
			  else showPoints = 0;
			}
			// The larger font is used only for the available-points line.
			UnityEngine.GUI.skin.font = aFont16;
			// The points line is drawn only while showPoints is 1, so it blinks at the toggle
			// rate.
			if(showPoints == 1)
			if(LANG==0) UnityEngine.GUI.Label(new UnityEngine.Rect(22f, 696f, 538f, 164f), $"Available Points : {mySquadDetails.upgradePoints}");
			// Restoring aFont12 here means any GUI drawing after this method is not left with
			// aFont16 in the shared skin.
			UnityEngine.GUI.skin.font = aFont12;
		  
		  
		  }
		  else
		  {
			// With no points to spend, all six buttons are drawn gray at the same rectangles the
			// live buttons use, and no hover, tooltip or click handling takes place.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 310f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 349f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 388f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 428f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 469f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12f, 509f, 36f, 42f), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill);
		  }
		}
}
