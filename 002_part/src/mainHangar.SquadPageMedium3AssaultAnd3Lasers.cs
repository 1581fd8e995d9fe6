using UnityEngine;
using Boo.Lang.Runtime;

public partial class mainHangar : UnityEngine.MonoBehaviour
{
	public virtual void Render_Medium_3Assault_3Lasers()
	{
		ShowEquipment_MediumTactical();
		// Weapon panels sit at fixed offsets from the right edge, so they follow screen width
		// while their y values stay fixed.
		GUI.DrawTexture(new Rect(((float)(Screen.width - 152)), ((float)187), ((float)152), ((float)100)), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)(((Screen.width - 111) - 22) + 24)), ((float)208), ((float)77), ((float)22)), mp20_icon, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)(Screen.width - 152)), ((float)313), ((float)152), ((float)100)), weaponConfig, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)((Screen.width - 111) - 4)), ((float)337), ((float)76), ((float)21)), SmallLaser_icon, ScaleMode.StretchToFill, true);
		setTitleColor();
		GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), ((float)240), ((float)208), ((float)164)), "Autorifle");
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), ((float)365), ((float)208), ((float)164)), "Laser Rifle");
		}
		setWhite();
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), ((float)255), ((float)208), ((float)164)), "Damage : 12/26");
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)((Screen.width - 138) - 2)), ((float)380), ((float)208), ((float)164)), "Damage : 22/10");
		}
		setTitleColor();
		GUI.Label(new Rect(((float)(Screen.width - 138)), ((float)211), ((float)208), ((float)164)), "3x");
		// This label is offset by the field X, unlike the autorifle "3x", which uses no offset.
		GUI.Label(new Rect(((float)((Screen.width - 138) + X)), ((float)337), ((float)208), ((float)164)), "3x");
		GUI.skin.font = aFont16;
		// Stats are read from and written to the component on the prefab at activeSquad_id. An
		// index outside mySquadPrefabs throws here.
		tsquad squad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		string squadName = squad.Name;
		setWhite();
		// Indices are zero-based, so they are shown plus one. Example: activeSquad_id 0 with
		// numSquads_id 2 prints "1/3".
		int curSquad = (int)(activeSquad_id + 1);
		int numSquads = (int)(numSquads_id + 1);
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)17), ((float)234), ((float)408), ((float)164)), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Infantry Squads: ", curSquad), "/"), numSquads));
		}
		setTitleColor();
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)15), ((float)259), ((float)208), ((float)164)), RuntimeServices.op_Addition("CAPTAIN ", squadName));
		}
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)15), ((float)289), ((float)208), ((float)164)), "TACTICAL SQUAD");
		}
		GUI.skin.font = aFont12;
		Tactical_Info();
		setTitleColor();
		if (LANG == 0)
		{
			GUI.Label(new Rect(((float)174), ((float)321), ((float)208), ((float)164)), "Health");
			GUI.Label(new Rect(((float)174), ((float)359), ((float)208), ((float)164)), "Armor");
			GUI.Label(new Rect(((float)174), ((float)398), ((float)208), ((float)164)), "Accuracy");
			GUI.Label(new Rect(((float)142), ((float)436), ((float)118), ((float)164)), "Short Range");
			GUI.Label(new Rect(((float)163), ((float)450), ((float)118), ((float)164)), "Bonus");
			GUI.Label(new Rect(((float)142), ((float)477), ((float)118), ((float)164)), "Long Range");
			GUI.Label(new Rect(((float)163), ((float)491), ((float)118), ((float)164)), "Bonus");
			GUI.Label(new Rect(((float)140), ((float)521), ((float)118), ((float)164)), "Cover Bonus");
			GUI.Label(new Rect(((float)18), ((float)563), ((float)208), ((float)164)), "Experience : ");
			GUI.Label(new Rect(((float)18), ((float)591), ((float)208), ((float)164)), "Total Kills : ");
			GUI.Label(new Rect(((float)18), ((float)619), ((float)208), ((float)164)), "Number Missions : ");
			GUI.Label(new Rect(((float)18), ((float)647), ((float)208), ((float)164)), "Command Points : ");
			setWhite();
			// Each "/max" denominator matches the cap enforced by its add button below.
			GUI.Label(new Rect(((float)80), ((float)373), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Armor.ToString(), "/230"));
			GUI.Label(new Rect(((float)80), ((float)333), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Health.ToString(), "/230"));
			GUI.Label(new Rect(((float)87), ((float)412), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Accuracy.ToString(), "/80"));
			GUI.Label(new Rect(((float)68), ((float)453), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.ShortRange.ToString(), "/10"));
			GUI.Label(new Rect(((float)68), ((float)494), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.LongRange.ToString(), "/10"));
			GUI.Label(new Rect(((float)63), ((float)535), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Cover.ToString(), "/100"));
		}
		// The experience line shows the next threshold of the tier the value falls in: 1000, 2000,
		// 4000, 8000, then 12000. At 12000 and above only the raw value is printed. Unlike the
		// labels above it, this line is drawn whatever LANG is.
		if (squad.Experience < 1000)
		{
			GUI.Label(new Rect(((float)107), ((float)563), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/1000"));
		}
		else
		{
			if (squad.Experience >= 1000 && squad.Experience < 2000)
			{
				GUI.Label(new Rect(((float)107), ((float)563), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/2000"));
			}
			else
			{
				if (squad.Experience >= 2000 && squad.Experience < 4000)
				{
					GUI.Label(new Rect(((float)107), ((float)563), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/4000"));
				}
				else
				{
					if (squad.Experience >= 4000 && squad.Experience < 8000)
					{
						GUI.Label(new Rect(((float)107), ((float)563), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/8000"));
					}
					else
					{
						if (squad.Experience >= 8000 && squad.Experience < 12000)
						{
							GUI.Label(new Rect(((float)107), ((float)563), ((float)208), ((float)164)), RuntimeServices.op_Addition(squad.Experience.ToString(), "/12000"));
						}
						else
						{
							GUI.Label(new Rect(((float)107), ((float)563), ((float)208), ((float)164)), squad.Experience.ToString());
						}
					}
				}
			}
		}
		GUI.Label(new Rect(((float)97), ((float)591), ((float)208), ((float)164)), squad.TotalKills.ToString());
		GUI.Label(new Rect(((float)141), ((float)619), ((float)208), ((float)164)), squad.NumberMissions.ToString());
		GUI.Label(new Rect(((float)151), ((float)647), ((float)208), ((float)164)), squad.usePrice.ToString());
		GUI.DrawTexture(new Rect(((float)51), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)58), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)65), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)72), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)79), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)86), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)93), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)100), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)107), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		// Health gauge: nine cells are always green and cell k (k = 1..8) lights at 150 + 10k, so
		// 160 lights the tenth cell and 230 fills all seventeen. The ceiling matches the "/230"
		// label and the Health < 230 limit on the add button.
		if (squad.Health >= 160)
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 170)
		{
			GUI.DrawTexture(new Rect(((float)121), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)121), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 180)
		{
			GUI.DrawTexture(new Rect(((float)128), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)128), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 190)
		{
			GUI.DrawTexture(new Rect(((float)135), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)135), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 200)
		{
			GUI.DrawTexture(new Rect(((float)142), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)142), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 210)
		{
			GUI.DrawTexture(new Rect(((float)149), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)149), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 220)
		{
			GUI.DrawTexture(new Rect(((float)156), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)156), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Health >= 230)
		{
			GUI.DrawTexture(new Rect(((float)163), ((float)324), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)163), ((float)324), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		GUI.DrawTexture(new Rect(((float)51), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)58), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)65), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)72), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)79), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)86), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)93), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)100), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)107), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		// Armor gauge follows the same rule as health: nine fixed green cells, then one cell per
		// 10 armor from 160 to 230. Example: armor 195 lights cells at 160, 170, 180 and 190, so
		// 13 of 17 are green.
		if (squad.Armor >= 160)
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 170)
		{
			GUI.DrawTexture(new Rect(((float)121), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)121), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 180)
		{
			GUI.DrawTexture(new Rect(((float)128), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)128), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 190)
		{
			GUI.DrawTexture(new Rect(((float)135), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)135), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 200)
		{
			GUI.DrawTexture(new Rect(((float)142), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)142), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 210)
		{
			GUI.DrawTexture(new Rect(((float)149), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)149), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 220)
		{
			GUI.DrawTexture(new Rect(((float)156), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)156), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Armor >= 230)
		{
			GUI.DrawTexture(new Rect(((float)163), ((float)363), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)163), ((float)363), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		GUI.DrawTexture(new Rect(((float)51), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)58), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)65), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)72), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)79), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)86), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)93), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)100), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)107), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		GUI.DrawTexture(new Rect(((float)114), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		// Accuracy uses ten fixed green cells and steps of 5 up to 80. The first test is strict (>
		// 50), so a value of exactly 50 leaves this cell gray while every later cell uses >=.
		if (squad.Accuracy > 50)
		{
			GUI.DrawTexture(new Rect(((float)121), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)121), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 55)
		{
			GUI.DrawTexture(new Rect(((float)128), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)128), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 60)
		{
			GUI.DrawTexture(new Rect(((float)135), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)135), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 65)
		{
			GUI.DrawTexture(new Rect(((float)142), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)142), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 70)
		{
			GUI.DrawTexture(new Rect(((float)149), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)149), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 75)
		{
			GUI.DrawTexture(new Rect(((float)156), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)156), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Accuracy >= 80)
		{
			GUI.DrawTexture(new Rect(((float)163), ((float)402), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)163), ((float)402), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Short range bonus has no fixed cells: cell n lights when the value is at least n, for n
		// from 1 to 10. A value of 0 shows ten gray cells.
		if (squad.ShortRange >= 1)
		{
			GUI.DrawTexture(new Rect(((float)51), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)51), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 2)
		{
			GUI.DrawTexture(new Rect(((float)58), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)58), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 3)
		{
			GUI.DrawTexture(new Rect(((float)65), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)65), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 4)
		{
			GUI.DrawTexture(new Rect(((float)72), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)72), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 5)
		{
			GUI.DrawTexture(new Rect(((float)79), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)79), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 6)
		{
			GUI.DrawTexture(new Rect(((float)86), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)86), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 7)
		{
			GUI.DrawTexture(new Rect(((float)93), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)93), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 8)
		{
			GUI.DrawTexture(new Rect(((float)100), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)100), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 9)
		{
			GUI.DrawTexture(new Rect(((float)107), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)107), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.ShortRange >= 10)
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)443), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)443), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Long range bonus uses the same 1..10 rule as short range, one row lower on screen.
		if (squad.LongRange >= 1)
		{
			GUI.DrawTexture(new Rect(((float)51), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)51), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 2)
		{
			GUI.DrawTexture(new Rect(((float)58), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)58), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 3)
		{
			GUI.DrawTexture(new Rect(((float)65), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)65), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 4)
		{
			GUI.DrawTexture(new Rect(((float)72), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)72), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 5)
		{
			GUI.DrawTexture(new Rect(((float)79), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)79), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 6)
		{
			GUI.DrawTexture(new Rect(((float)86), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)86), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 7)
		{
			GUI.DrawTexture(new Rect(((float)93), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)93), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 8)
		{
			GUI.DrawTexture(new Rect(((float)100), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)100), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 9)
		{
			GUI.DrawTexture(new Rect(((float)107), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)107), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.LongRange >= 10)
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)483), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)483), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Cover lights one cell per 10 points from 10 to 100, so 35 shows three green cells.
		if (squad.Cover >= 10)
		{
			GUI.DrawTexture(new Rect(((float)51), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)51), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 20)
		{
			GUI.DrawTexture(new Rect(((float)58), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)58), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 30)
		{
			GUI.DrawTexture(new Rect(((float)65), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)65), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 40)
		{
			GUI.DrawTexture(new Rect(((float)72), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)72), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 50)
		{
			GUI.DrawTexture(new Rect(((float)79), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)79), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 60)
		{
			GUI.DrawTexture(new Rect(((float)86), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)86), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 70)
		{
			GUI.DrawTexture(new Rect(((float)93), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)93), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 80)
		{
			GUI.DrawTexture(new Rect(((float)100), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)100), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 90)
		{
			GUI.DrawTexture(new Rect(((float)107), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)107), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		if (squad.Cover >= 100)
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)523), ((float)6), ((float)14)), greenBar, ScaleMode.StretchToFill, true);
		}
		else
		{
			GUI.DrawTexture(new Rect(((float)114), ((float)523), ((float)6), ((float)14)), grayBar, ScaleMode.StretchToFill, true);
		}
		// Add buttons are live only while points remain. Each one is drawn gray once its stat
		// reaches the cap that its gauge and "/max" label display.
		if (squad.upgradePoints > 0)
		{
			int newThing = 0;
			float mouseY = (float)0;
			// Each stat block follows the same pattern. It hit-tests the mouse, shows a tooltip,
			// spends a point on left click and records an undo step, then draws the button in its
			// normal or hover state.
			if (squad.Health < 230)
			{
				// Input.mousePosition has its origin at the bottom-left, while GUI rects have it
				// at the top-left. For that reason only y is flipped below. x is tested strictly
				// between 12 and 48, which matches the button's 36-pixel width starting at x = 12.
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						// This hover band covers 319..349 inclusive, a 30-pixel slice inside the
						// 42-pixel button drawn at y = 310.
						if (!(mouseY < 319) && !(mouseY > 349))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect(((float)56), ((float)150), ((float)269), ((float)80)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect(((float)73), ((float)160), ((float)538), ((float)164)), "FITNESS PROGRAM ");
								GUI.Label(new Rect(((float)73), ((float)192), ((float)538), ((float)164)), "Increase the squad member's health.");
							}
							// The click is read from Event.current inside OnGUI code, so it is
							// handled during the pass that carries the MouseDown event.
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								// SaveOriginalXP runs before any stat changes, so whatever it
								// records comes from the state before this click.
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								// A click adds 10 health with no clamp. The < 230 guard keeps it
								// from passing 230 only while values stay on multiples of 10.
								squad.Health = (int)(squad.Health + 10);
								// undo_health counts clicks, not health points. Each unit stands
								// for one spent point and +10 health.
								undo_health = (int)(undo_health + 1);
								// undo_button set to 1 marks that at least one upgrade on this
								// screen can be reverted.
								undo_button = 1;
							}
						}
					}
				}
				// newThing is 1 only when the pointer was inside this button's hover band this
				// frame, and that value picks the highlighted texture.
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)310), ((float)36), ((float)42)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)310), ((float)36), ((float)42)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(((float)12), ((float)310), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			if (squad.Armor < 230)
			{
				// newThing is reset for each stat. Without the reset, a hover on an earlier button
				// would highlight this one too.
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						// Armor hover band covers 358..388, inside the button drawn at y = 349.
						if (!(mouseY < 358) && !(mouseY > 388))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect(((float)56), ((float)190), ((float)269), ((float)80)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect(((float)73), ((float)200), ((float)538), ((float)164)), "UPGRADED PERSONAL ARMOR ");
								GUI.Label(new Rect(((float)73), ((float)232), ((float)538), ((float)164)), "Increase the squad member's armor.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								// Armor also steps by 10 with no clamp, and the < 230 guard gives
								// the upper limit.
								squad.Armor = (int)(squad.Armor + 10);
								undo_armor = (int)(undo_armor + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)349), ((float)36), ((float)42)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)349), ((float)36), ((float)42)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(((float)12), ((float)349), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			if (squad.Accuracy < 80)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						// Accuracy hover band covers 397..427, inside the button drawn at y = 388.
						if (!(mouseY < 397) && !(mouseY > 427))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect(((float)56), ((float)230), ((float)297), ((float)80)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect(((float)73), ((float)240), ((float)538), ((float)164)), "FIRING RANGE TRAINING ");
								GUI.Label(new Rect(((float)73), ((float)272), ((float)538), ((float)164)), "Increases the squad members' accuracy.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								// Accuracy steps by 5, matching the 5-point cell spacing of its
								// gauge. The cap is 80, so from 50 it takes six points to fill.
								squad.Accuracy = (int)(squad.Accuracy + 5);
								// undo_accuracy counts clicks. Each unit stands for +5 accuracy,
								// not +10.
								undo_accuracy = (int)(undo_accuracy + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)388), ((float)36), ((float)42)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)388), ((float)36), ((float)42)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(((float)12), ((float)388), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			if (squad.ShortRange < 10)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						// Short range hover band covers 436..466, inside the button drawn at y =
						// 428.
						if (!(mouseY < 436) && !(mouseY > 466))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect(((float)56), ((float)270), ((float)269), ((float)100)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect(((float)73), ((float)280), ((float)538), ((float)164)), "CLOSE COMBAT TRAINING ");
								GUI.Label(new Rect(((float)73), ((float)312), ((float)538), ((float)164)), "Increases the squad's proficiency ");
								GUI.Label(new Rect(((float)73), ((float)324), ((float)538), ((float)164)), "with short range weapons, dealing ");
								GUI.Label(new Rect(((float)73), ((float)336), ((float)538), ((float)164)), "extra damage.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								// Short range goes up by 1 per point, one gauge cell each, up to
								// 10.
								squad.ShortRange = (int)(squad.ShortRange + 1);
								undo_short_range_bonus = (int)(undo_short_range_bonus + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)428), ((float)36), ((float)42)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)428), ((float)36), ((float)42)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(((float)12), ((float)428), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			if (squad.LongRange < 10)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						// Long range hover band covers 475..505, inside the button drawn at y =
						// 469.
						if (!(mouseY < 475) && !(mouseY > 505))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect(((float)56), ((float)310), ((float)269), ((float)100)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect(((float)73), ((float)320), ((float)538), ((float)164)), "SHARPSHOOTER TRAINING ");
								GUI.Label(new Rect(((float)73), ((float)352), ((float)538), ((float)164)), "Increases the squad's proficiency ");
								GUI.Label(new Rect(((float)73), ((float)364), ((float)538), ((float)164)), "with long range weapons, dealing ");
								GUI.Label(new Rect(((float)73), ((float)376), ((float)538), ((float)164)), "extra damage.");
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
					GUI.DrawTexture(new Rect(((float)12), ((float)469), ((float)36), ((float)42)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)469), ((float)36), ((float)42)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(((float)12), ((float)469), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			if (squad.Cover < 100)
			{
				newThing = 0;
				if (!(Input.mousePosition.x <= 12))
				{
					if (!(Input.mousePosition.x >= 48))
					{
						mouseY = Screen.height - Input.mousePosition.y;
						// Cover hover band covers 514..544, inside the button drawn at y = 509.
						if (!(mouseY < 514) && !(mouseY > 544))
						{
							newThing = 1;
							GUI.DrawTexture(new Rect(((float)56), ((float)350), ((float)250), ((float)87)), toolTip_Window);
							if (LANG == 0)
							{
								GUI.Label(new Rect(((float)73), ((float)360), ((float)538), ((float)164)), "COVER TACTICS");
								GUI.Label(new Rect(((float)73), ((float)392), ((float)538), ((float)164)), "Increases the squad's protection ");
								GUI.Label(new Rect(((float)73), ((float)404), ((float)538), ((float)164)), "when in cover.");
							}
							if (Event.current.type == EventType.MouseDown && Event.current.button == 0)
							{
								SaveOriginalXP();
								squad.upgradePoints = (int)(squad.upgradePoints - 1);
								// Cover goes up by 10 per point, one gauge cell each, with the <
								// 100 guard as its limit.
								squad.Cover = (int)(squad.Cover + 10);
								undo_cover_bonus = (int)(undo_cover_bonus + 1);
								undo_button = 1;
							}
						}
					}
				}
				if (newThing == 0)
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)509), ((float)36), ((float)42)), hangar_add, ScaleMode.StretchToFill, true);
				}
				else
				{
					GUI.DrawTexture(new Rect(((float)12), ((float)509), ((float)36), ((float)42)), hangar_add_over, ScaleMode.StretchToFill, true);
				}
			}
			else
			{
				GUI.DrawTexture(new Rect(((float)12), ((float)509), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			}
			// The timer grows by 0.1 × deltaTime, so it takes about one second of real time to
			// reach 0.1. The points label therefore toggles visibility roughly once per second, a
			// blink period of about two seconds.
			time_to_Flash = time_to_Flash + (0.1f * Time.deltaTime);
			// The >= test followed by a reset to 0 drops any overshoot, so the phase does not
			// carry into the next cycle.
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
			// The points label is drawn only in the visible half of the blink. When no points
			// remain it is never drawn, because this block is skipped.
			if (showPoints == 1)
			{
				if (LANG == 0)
				{
					GUI.Label(new Rect(((float)22), ((float)696), ((float)538), ((float)164)), RuntimeServices.op_Addition("Available Points : ", squad.upgradePoints.ToString()));
				}
			}
			// Font is set back to aFont12 so later GUI code in the same pass does not inherit the
			// larger font.
			GUI.skin.font = aFont12;
		}
		else
		{
			// With no points left, all six add buttons are drawn gray at the same positions the
			// active branch uses, so the layout does not shift.
			GUI.DrawTexture(new Rect(((float)12), ((float)310), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(((float)12), ((float)349), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(((float)12), ((float)388), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(((float)12), ((float)428), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(((float)12), ((float)469), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
			GUI.DrawTexture(new Rect(((float)12), ((float)509), ((float)36), ((float)42)), hangar_add_BW, ScaleMode.StretchToFill, true);
		}
	}
}
