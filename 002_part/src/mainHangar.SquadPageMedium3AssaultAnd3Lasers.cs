/*
 * Draws one pass of the hangar's squad page for a medium tactical squad carrying three autorifles
 * and three laser rifles, and applies the player's stat upgrades when they click. The squad's
 * tsquad component is looked up from mySquadPrefabs by activeSquad_id, and its values drive both
 * the text and the segmented stat bars. When the squad has upgrade points, each stat row gets a
 * "+" button that shows a tooltip on hover and, on a left click, spends one point, raises the
 * stat, and bumps that stat's undo counter and undo_button. Font changes on the shared GUI.skin
 * carry over from one draw call to the next, so the order of calls matters.
 */
using UnityEngine;
using Boo.Lang.Runtime;

public partial class mainHangar : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Uses Unity's immediate-mode GUI, so it must run where GUI calls are valid, such as OnGUI,
	/// and it redraws everything each time it is called. Items drawn later appear on top of earlier
	/// ones. The mouse is hit-tested against Event.current on the same pass, so hover and click
	/// handling happen alongside drawing.
	/// </summary>
	public virtual void Render_Medium_3Assault_3Lasers()
	{
		// The shared equipment layout is drawn first, so the weapon panels and labels below are
		// painted over it.
		ShowEquipment_MediumTactical();
		// The panel is 152 wide and placed at Screen.width - 152, so its right edge touches the
		// right side of the screen at any resolution. The other right-side items are also offset
		// from Screen.width, so they move with it.
		GUI.DrawTexture(new Rect(((float)(Screen.width - 152)), (187f), (152f), (100f)), weaponConfig, ScaleMode.StretchToFill, true);
		// The offsets net out to Screen.width - 109, which puts the 77-wide icon inside the first
		// panel.
		GUI.DrawTexture(new Rect(((float)(((Screen.width - 111) - 22) + 24)), (208f), (77f), (22f)), mp20_icon, ScaleMode.StretchToFill, true);
		// The second weapon panel uses the same right-edge anchoring, 126 pixels below the first
		// (313 against 187).
		GUI.DrawTexture(new Rect(((float)(Screen.width - 152)), (313f), (152f), (100f)), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)((Screen.width - 111) - 4)), (337f), (76f), (21f)), SmallLaser_icon, ScaleMode.StretchToFill, true);
		setTitleColor();
		// Unlike the labels around it, this weapon name is not wrapped in a LANG check, so it is
		// drawn for every language value.
		GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), (240f), (208f), (164f)), "Autorifle");
		// Only LANG == 0 has text here. Any other value leaves this slot and the other gated
		// labels empty, while the textures and bars are still drawn.
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), (365f), (208f), (164f)), "Laser Rifle");
		}
		// The labels below take whatever GUI styling this call leaves in place, until the next
		// setTitleColor call.
		setWhite();
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), (255f), (208f), (164f)), "Damage : 12/26");
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), (380f), (208f), (164f)), "Damage : 22/10");
		}
		setTitleColor();
		// The two count labels are drawn after the panels and icons, so they appear on top of
		// them.
		GUI.Label(new Rect(((float)(Screen.width - 138)), (211f), (208f), (164f)), "3x");
		GUI.Label(new Rect(((float)((Screen.width - 138) + X)), (337f), (208f), (164f)), "3x");
		// GUI.skin.font is shared skin state. Every label drawn after this uses the 16-point font
		// until it is switched back to aFont12 further down.
		GUI.skin.font = aFont16;
		// The tsquad component is fetched from the prefab at activeSquad_id each pass, and the
		// upgrade clicks below write straight into this same component. If the index is out of
		// range or the component is missing, the rest of the page is not drawn.
		tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string squadName = squad.Name;
		setWhite();
		// Both indices are zero-based and are shown one-based. For example, activeSquad_id 0 and
		// numSquads_id 2 display as "1/3".
		int curSquad = (int)(activeSquad_id + 1);
		int numSquads = (int)(numSquads_id + 1);
		if (LANG == 0)
		{
			// RuntimeServices.op_Addition joins the strings and ints in order, giving text such as
			// "Infantry Squads: 1/3".
			GUI.Label(new Rect((17f), (234f), (408f), (164f)), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", curSquad), "/"), numSquads));
		}
		setTitleColor();
		if (LANG == 0)
		{
			GUI.Label(new Rect((15f), (259f), (208f), (164f)), RuntimeServices.op_Addition("CAPTAIN ", squadName));
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect((15f), (289f), (208f), (164f)), "TACTICAL SQUAD");
		}
		// The font is set back to 12-point before Tactical_Info and the stat block, so those draw
		// in the smaller font.
		GUI.skin.font = aFont12;
		Tactical_Info();
		setTitleColor();
		// The row captions and the numeric stat values are drawn only when LANG is 0. The
		// segmented bars further down are drawn for any LANG value.
		if (LANG == 0)
		{
			GUI.Label(new Rect((174f), (321f), (208f), (164f)), "Health");
			GUI.Label(new Rect((174f), (359f), (208f), (164f)), "Armor");
			GUI.Label(new Rect((174f), (398f), (208f), (164f)), "Accuracy");
			GUI.Label(new Rect((142f), (436f), (118f), (164f)), "Short Range");
			GUI.Label(new Rect((163f), (450f), (118f), (164f)), "Bonus");
			GUI.Label(new Rect((142f), (477f), (118f), (164f)), "Long Range");
			GUI.Label(new Rect((163f), (491f), (118f), (164f)), "Bonus");
			GUI.Label(new Rect((140f), (521f), (118f), (164f)), "Cover Bonus");
			GUI.Label(new Rect((18f), (563f), (208f), (164f)), "Experience : ");
			GUI.Label(new Rect((18f), (591f), (208f), (164f)), "Total Kills : ");
			GUI.Label(new Rect((18f), (619f), (208f), (164f)), "Number Missions : ");
			GUI.Label(new Rect((18f), (647f), (208f), (164f)), "Command Points : ");
			setWhite();
			// Each value is shown against a fixed maximum that matches the cap used by its "+"
			// button below: 230 for health and armor, 80 for accuracy, 10 for each range bonus,
			// and 100 for cover.
			GUI.Label(new Rect((80f), (373f), (208f), (164f)), RuntimeServices.op_Addition(squad.Armor.ToString(), "/230"));
			GUI.Label(new Rect((80f), (333f), (208f), (164f)), RuntimeServices.op_Addition(squad.Health.ToString(), "/230"));
			GUI.Label(new Rect((87f), (412f), (208f), (164f)), RuntimeServices.op_Addition(squad.Accuracy.ToString(), "/80"));
			GUI.Label(new Rect((68f), (453f), (208f), (164f)), RuntimeServices.op_Addition(squad.ShortRange.ToString(), "/10"));
			GUI.Label(new Rect((68f), (494f), (208f), (164f)), RuntimeServices.op_Addition(squad.LongRange.ToString(), "/10"));
			GUI.Label(new Rect((63f), (535f), (208f), (164f)), RuntimeServices.op_Addition(squad.Cover.ToString(), "/100"));
		}
		// The experience shown is measured against the next bracket ceiling: 1000, 2000, 4000,
		// 8000 or 12000. For example, 1500 skips the first branch and prints "1500/2000". Any
		// value below 1000, including a negative one, prints against 1000.
		if (squad.Experience < 1000)
		{
			GUI.Label(new Rect((107f), (563f), (208f), (164f)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/1000"));
		}
		else
		{
			if (squad.Experience >= 1000 && squad.Experience < 2000)
			{
				GUI.Label(new Rect((107f), (563f), (208f), (164f)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/2000"));
			}
			else
			{
				if (squad.Experience >= 2000 && squad.Experience < 4000)
				{
					GUI.Label(new Rect((107f), (563f), (208f), (164f)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/4000"));
				}
				else
				{
					if (squad.Experience >= 4000 && squad.Experience < 8000)
					{
						GUI.Label(new Rect((107f), (563f), (208f), (164f)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/8000"));
					}
					else
					{
						if (squad.Experience >= 8000 && squad.Experience < 12000)
						{
							GUI.Label(new Rect((107f), (563f), (208f), (164f)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/12000"));
						}
						else
						{
							// From 12000 upward no ceiling applies, so only the raw number is
							// printed.
							GUI.Label(new Rect((107f), (563f), (208f), (164f)), squad.Experience.ToString());
						}
					}
				}
			}
		}
		// These counters, and the experience line above, sit outside the LANG check, so their
		// numbers show even when their captions do not.
		GUI.Label(new Rect((97f), (591f), (208f), (164f)), squad.TotalKills.ToString());
		GUI.Label(new Rect((141f), (619f), (208f), (164f)), squad.NumberMissions.ToString());
		// The value printed under the "Command Points" caption comes from the squad's usePrice
		// field.
		GUI.Label(new Rect((151f), (647f), (208f), (164f)), squad.usePrice.ToString());
		// Each stat bar is a row of 6-pixel segments spaced 7 pixels apart, starting at x = 51.
		// The first nine health segments, up to x = 107, are always green.
		GUI.DrawTexture(new Rect((51f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((58f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((65f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((72f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((79f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((86f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((93f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((100f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((107f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		// The eight remaining health segments turn green at each 10-point step from 160 to 230.
		// For example, Health 185 passes 160, 170 and 180, so 12 of 17 segments are green and the
		// last five are gray.
		if (squad.Health >= 160)
		{
			GUI.DrawTexture(new Rect((114f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((114f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 170)
		{
			GUI.DrawTexture(new Rect((121f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((121f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 180)
		{
			GUI.DrawTexture(new Rect((128f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((128f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 190)
		{
			GUI.DrawTexture(new Rect((135f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((135f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 200)
		{
			GUI.DrawTexture(new Rect((142f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((142f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 210)
		{
			GUI.DrawTexture(new Rect((149f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((149f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 220)
		{
			GUI.DrawTexture(new Rect((156f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((156f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 230)
		{
			GUI.DrawTexture(new Rect((163f), (324f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((163f), (324f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Armor uses the same row layout and the same 160–230 thresholds as health, one row lower
		// at y = 363.
		GUI.DrawTexture(new Rect((51f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((58f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((65f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((72f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((79f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((86f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((93f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((100f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((107f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		if (squad.Armor >= 160)
		{
			GUI.DrawTexture(new Rect((114f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((114f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 170)
		{
			GUI.DrawTexture(new Rect((121f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((121f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 180)
		{
			GUI.DrawTexture(new Rect((128f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((128f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 190)
		{
			GUI.DrawTexture(new Rect((135f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((135f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 200)
		{
			GUI.DrawTexture(new Rect((142f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((142f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 210)
		{
			GUI.DrawTexture(new Rect((149f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((149f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 220)
		{
			GUI.DrawTexture(new Rect((156f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((156f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 230)
		{
			GUI.DrawTexture(new Rect((163f), (363f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((163f), (363f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		// The accuracy row has ten fixed green segments, one more than health and armor, leaving
		// seven conditional ones.
		GUI.DrawTexture(new Rect((51f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((58f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((65f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((72f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((79f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((86f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((93f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((100f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((107f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect((114f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		// The first conditional accuracy segment uses a strict greater-than, while the others use
		// >=. So Accuracy 50 leaves it gray, 51 through 54 light only it, and 55 lights it and the
		// next one, making 12 green in total.
		if (squad.Accuracy > 50)
		{
			GUI.DrawTexture(new Rect((121f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((121f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 55)
		{
			GUI.DrawTexture(new Rect((128f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((128f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 60)
		{
			GUI.DrawTexture(new Rect((135f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((135f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 65)
		{
			GUI.DrawTexture(new Rect((142f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((142f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 70)
		{
			GUI.DrawTexture(new Rect((149f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((149f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 75)
		{
			GUI.DrawTexture(new Rect((156f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((156f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 80)
		{
			GUI.DrawTexture(new Rect((163f), (402f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((163f), (402f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		// The short range row has ten segments with no fixed green ones. Segment k (1–10) is green
		// when ShortRange >= k, so 0 shows all gray and 10 shows all green.
		if (squad.ShortRange >= 1)
		{
			GUI.DrawTexture(new Rect((51f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((51f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 2)
		{
			GUI.DrawTexture(new Rect((58f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((58f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 3)
		{
			GUI.DrawTexture(new Rect((65f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((65f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 4)
		{
			GUI.DrawTexture(new Rect((72f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((72f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 5)
		{
			GUI.DrawTexture(new Rect((79f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((79f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 6)
		{
			GUI.DrawTexture(new Rect((86f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((86f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 7)
		{
			GUI.DrawTexture(new Rect((93f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((93f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 8)
		{
			GUI.DrawTexture(new Rect((100f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((100f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 9)
		{
			GUI.DrawTexture(new Rect((107f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((107f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 10)
		{
			GUI.DrawTexture(new Rect((114f), (443f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((114f), (443f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Long range uses the same one-per-point rule as short range, one row lower at y = 483.
		if (squad.LongRange >= 1)
		{
			GUI.DrawTexture(new Rect((51f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((51f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 2)
		{
			GUI.DrawTexture(new Rect((58f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((58f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 3)
		{
			GUI.DrawTexture(new Rect((65f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((65f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 4)
		{
			GUI.DrawTexture(new Rect((72f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((72f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 5)
		{
			GUI.DrawTexture(new Rect((79f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((79f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 6)
		{
			GUI.DrawTexture(new Rect((86f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((86f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 7)
		{
			GUI.DrawTexture(new Rect((93f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((93f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 8)
		{
			GUI.DrawTexture(new Rect((100f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((100f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 9)
		{
			GUI.DrawTexture(new Rect((107f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((107f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 10)
		{
			GUI.DrawTexture(new Rect((114f), (483f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((114f), (483f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Cover has ten segments, each standing for 10 points. Cover 35 lights the first three;
		// 100 lights all ten.
		if (squad.Cover >= 10)
		{
			GUI.DrawTexture(new Rect((51f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((51f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 20)
		{
			GUI.DrawTexture(new Rect((58f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((58f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 30)
		{
			GUI.DrawTexture(new Rect((65f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((65f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 40)
		{
			GUI.DrawTexture(new Rect((72f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((72f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 50)
		{
			GUI.DrawTexture(new Rect((79f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((79f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 60)
		{
			GUI.DrawTexture(new Rect((86f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((86f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 70)
		{
			GUI.DrawTexture(new Rect((93f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((93f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 80)
		{
			GUI.DrawTexture(new Rect((100f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((100f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 90)
		{
			GUI.DrawTexture(new Rect((107f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((107f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 100)
		{
			GUI.DrawTexture(new Rect((114f), (523f), (6f), (14f)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect((114f), (523f), (6f), (14f)), grayBar, ScaleMode.StretchToFill, true);
		}
		// The "+" buttons are active only while the squad has at least one unspent point. With
		// zero or fewer, the else branch at the end draws all six buttons gray.
		if (squad.upgradePoints > 0)
		{
			// newThing records whether the pointer is over the current row, which decides between
			// the normal and hover icons. It is reset before each later row so one row's hover
			// state does not carry into the next.
			int newThing = 0;
			float mouseY = 0f;
			// A stat at its cap gets no hover test. Its button is drawn gray instead, so a point
			// can no longer be spent on it.
			if (squad.Health < 230)
			{
				// The button's hit area is 12 < x < 48, with both ends excluded, matching the
				// 36-pixel-wide icon at x = 12.
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						// Input.mousePosition measures y from the bottom of the screen, while GUI
						// rectangles measure from the top. Subtracting from Screen.height puts the
						// pointer in the same space as the rows.
						mouseY = Screen.height - Input.mousePosition.y;
						// The health hit band is y 319 to 349, both ends included. The six rows'
						// bands do not overlap, so at most one row reacts to a given pointer
						// position.
						if (!(mouseY < 319) && !(mouseY > 349))
						{
							newThing = 1;
							// The tooltip is drawn here, before the button icon later in this
							// block, so the icon is painted on top where the two overlap.
							GUI.DrawTexture(new Rect((56f), (150f), (269f), (80f)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect((73f), (160f), (538f), (164f)), "FITNESS PROGRAM ");
								GUI.Label(new Rect((73f), (192f), (538f), (164f)), "Increase the squad member's health.");
							}
							// Only a left-button press counts. The check runs once per pass, so
							// one press spends one point.
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								// SaveOriginalXP is called before the stat changes. The per-stat
								// undo counter then records how many points went into health, so
								// an undo can take back steps of 10.
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								// Health rises in steps of 10. At 220 one click reaches the 230
								// cap, and the button turns gray on the next pass.
								squad.Health = (int)(squad.Health + 10);
								undo_health = (int)(undo_health + 1);
								// undo_button is set to 1 by every kind of upgrade click below as
								// well, not just health.
								undo_button = 1;
							}
						}
					}
				}
				// The icon is drawn after the hit test, so the hover variant shows in the same
				// pass that detected the hover.
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect((12f), (310f), (36f), (42f)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect((12f), (310f), (36f), (42f)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				// This gray icon is what a capped stat shows while points remain. It is the same
				// texture used when there are no points at all.
				GUI.DrawTexture(new Rect((12f), (310f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// Armor follows the health pattern: a 230 cap, +10 per point, and a hit band of y 358
			// to 388.
			if (squad.Armor < 230)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						if (!(mouseY < 358) && !(mouseY > 388))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect((56f), (190f), (269f), (80f)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect((73f), (200f), (538f), (164f)), "UPGRADED PERSONAL ARMOR ");
								GUI.Label(new Rect((73f), (232f), (538f), (164f)), "Increase the squad member's armor.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								squad.Armor = (int)(squad.Armor + 10);
								undo_armor = (int)(undo_armor + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect((12f), (349f), (36f), (42f)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect((12f), (349f), (36f), (42f)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect((12f), (349f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// Accuracy has a cap of 80 and gains 5 per point, so from 75 a single click reaches
			// the cap. Its band is y 397 to 427.
			if (squad.Accuracy < 80)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						if (!(mouseY < 397) && !(mouseY > 427))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect((56f), (230f), (297f), (80f)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect((73f), (240f), (538f), (164f)), "FIRING RANGE TRAINING ");
								GUI.Label(new Rect((73f), (272f), (538f), (164f)), "Increases the squad members' accuracy.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								squad.Accuracy = (int)(squad.Accuracy + 5);
								undo_accuracy = (int)(undo_accuracy + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect((12f), (388f), (36f), (42f)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect((12f), (388f), (36f), (42f)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect((12f), (388f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// Each range bonus gains 1 per point, up to 10, so every click lights exactly one more
			// segment in its row.
			if (squad.ShortRange < 10)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						if (!(mouseY < 436) && !(mouseY > 466))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect((56f), (270f), (269f), (100f)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect((73f), (280f), (538f), (164f)), "CLOSE COMBAT TRAINING ");
								GUI.Label(new Rect((73f), (312f), (538f), (164f)), "Increases the squad's proficiency ");
								GUI.Label(new Rect((73f), (324f), (538f), (164f)), "with short range weapons, dealing ");
								GUI.Label(new Rect((73f), (336f), (538f), (164f)), "extra damage.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								squad.ShortRange = (int)(squad.ShortRange + 1);
								undo_short_range_bonus = (int)(undo_short_range_bonus + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect((12f), (428f), (36f), (42f)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect((12f), (428f), (36f), (42f)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect((12f), (428f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// Long range uses the band y 475 to 505 and keeps its own undo counter, separate from
			// short range.
			if (squad.LongRange < 10)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						if (!(mouseY < 475) && !(mouseY > 505))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect((56f), (310f), (269f), (100f)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect((73f), (320f), (538f), (164f)), "SHARPSHOOTER TRAINING ");
								GUI.Label(new Rect((73f), (352f), (538f), (164f)), "Increases the squad's proficiency ");
								GUI.Label(new Rect((73f), (364f), (538f), (164f)), "with long range weapons, dealing ");
								GUI.Label(new Rect((73f), (376f), (538f), (164f)), "extra damage.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								squad.LongRange = (int)(squad.LongRange + 1);
								undo_long_range_bonus = (int)(undo_long_range_bonus + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect((12f), (469f), (36f), (42f)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect((12f), (469f), (36f), (42f)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect((12f), (469f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// Cover gains 10 per point up to 100, which lights one more cover segment per click.
			// Its band is y 514 to 544.
			if (squad.Cover < 100)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						if (!(mouseY < 514) && !(mouseY > 544))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect((56f), (350f), (250f), (87f)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect((73f), (360f), (538f), (164f)), "COVER TACTICS");
								GUI.Label(new Rect((73f), (392f), (538f), (164f)), "Increases the squad's protection ");
								GUI.Label(new Rect((73f), (404f), (538f), (164f)), "when in cover.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								squad.Cover = (int)(squad.Cover + 10);
								undo_cover_bonus = (int)(undo_cover_bonus + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect((12f), (509f), (36f), (42f)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect((12f), (509f), (36f), (42f)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect((12f), (509f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// The timer advances by 0.1 × deltaTime, so it reaches the 0.1 threshold after about
			// one second of frame time. It then resets to 0 and showPoints flips between 0 and 1.
			time_to_Flash = time_to_Flash + (0.1f * Time.deltaTime);
			if (!(time_to_Flash < 0.1f))
			{
				time_to_Flash = 0;
				if (showPoints == 0)
				{
					showPoints = 1;
				}
				else
				{
					showPoints = 0;
				}
			}
			GUI.skin.font = aFont16;
			// Because showPoints alternates about once a second, the "Available Points" text
			// blinks while points remain.
			if (showPoints == 1)
			{
				if (LANG == 0)
				{
					GUI.Label(new Rect((22f), (696f), (538f), (164f)), RuntimeServices.op_Addition("Available Points : ", squad.upgradePoints.ToString()));
				}
			}
			// The 12-point font is restored so whatever draws after this method does not inherit
			// the larger font set just above.
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points to spend, all six buttons use the gray icon at the same positions,
			// and no hover tests or tooltips run.
			GUI.DrawTexture(new Rect((12f), (310f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12f), (349f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12f), (388f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12f), (428f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12f), (469f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect((12f), (509f), (36f), (42f)), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
	}
}
