/*
 * Draws hover tooltips for the hangar's squad types using Unity's immediate-mode GUI, one method
 * per squad type. Each method runs the same hit test: the mouse x must be strictly between 3 and
 * 264, and the mouse y, flipped into GUI space, must be from 228 to 318 inclusive. When that
 * passes, the method draws the shared tooltip_window background, a title in aFont16 and a body in
 * aFont12. Text is drawn only when LANG is 0. All the methods use the same hover region, so the
 * caller decides which tooltip appears by choosing which method to call. Like any GUI.* call, they
 * are only valid during an OnGUI pass.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Draws the Recon tooltip when the mouse is over the shared hover region. It returns nothing
	/// and changes no fields, but it leaves GUI.skin.font and the colour set by the helpers changed
	/// after it returns.
	/// </summary>
	public virtual void Recon_Info()
	{
		float num;
		// Both x bounds are strict and compared as floats, so x = 3 or x = 264 shows nothing,
		// while 3.5 counts as inside.
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				// Input.mousePosition counts y up from the bottom of the screen, but GUI rects
				// count down from the top, so the y value is flipped first. For example, with
				// Screen.height 768 and mouse y 500, num is 268, which is inside the 228–318 band.
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					// Both y bounds are inclusive, so num values of exactly 228 and 318 still show
					// the tooltip.
					if (num <= 318)
					{
						// The colour is reset before the background is drawn, so the window does
						// not pick up the title colour left by an earlier tooltip in the same
						// pass.
						setWhite();
						// The window height follows the body length: 81 plus 10 per body line.
						// This tooltip has seven lines, giving 151, and the bottom edge sits at
						// 281 + 151 = 432. The rect is in fixed pixels and is not scaled to the
						// screen size here.
						GUI.DrawTexture(new Rect(242, 281, 398, 151), tooltip_window, ScaleMode.StretchToFill, true);
						// This font is set before the LANG check, so for any other LANG value the
						// skin is left on aFont16 with an empty window on screen.
						GUI.skin.font = aFont16;
						// Only language 0 has text. Any other value still draws the background
						// window, because that happens above this check, but the window stays
						// blank.
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Recon Squad");
							// The title colour is swapped back before the body, so only the
							// heading uses it.
							setWhite();
							// This change is made on the shared GUI.skin and stays in effect after
							// the method returns, so later GUI code inherits aFont12 unless it
							// sets its own font.
							GUI.skin.font = aFont12;
							// Body lines are wrapped by hand and spaced 14 pixels apart from y
							// 311. Seven lines end at 395, which still fits inside the window's
							// bottom edge at 432.
							GUI.Label(new Rect(259, 311, 368, 164), "Recon Squads are tasked with scouting and infiltration");
							GUI.Label(new Rect(259, 325, 368, 164), "missions.");
							GUI.Label(new Rect(259, 339, 368, 164), "The squad is equipped with light armor/weapons for");
							GUI.Label(new Rect(259, 353, 368, 164), "increased mobility, and special equipment for cloak");
							GUI.Label(new Rect(259, 367, 368, 164), "and detection.");
							GUI.Label(new Rect(259, 381, 368, 164), "Recons are able to infiltrate enemy lines, but should");
							GUI.Label(new Rect(259, 395, 368, 164), "avoid direct combat against stronger units.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses the same hover test and layout as Recon_Info. Its body has five lines, so the window
	/// height is 81 + 50 = 131.
	/// </summary>
	public virtual void Assault_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						// At height 131 the window ends at 412, leaving room below the last body
						// line at 367.
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Assault Squad");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "Assault Squads are specialized in direct assault and ");
							GUI.Label(new Rect(259, 325, 368, 164), "close combat training.");
							GUI.Label(new Rect(259, 339, 368, 164), "The squad is equipped with light or medium armor and  ");
							GUI.Label(new Rect(259, 353, 368, 164), "carries close combat weapons that excel at close  ");
							GUI.Label(new Rect(259, 367, 368, 164), "range, but are weaker at long range.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses the same hit test as the other tooltips. Its six body lines give a window height of
	/// 141.
	/// </summary>
	public virtual void Tactical_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 141), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Tactical Squad");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "Tactical Squads are generally used in every mission, as ");
							GUI.Label(new Rect(259, 325, 368, 164), "their versatility allows them to adapt to any role.");
							GUI.Label(new Rect(259, 339, 368, 164), "A tactical squad can be equipped with all types of  ");
							GUI.Label(new Rect(259, 353, 368, 164), "armor and light weapons.");
							GUI.Label(new Rect(259, 367, 368, 164), "Tacticals are all round troops with no particular  ");
							GUI.Label(new Rect(259, 381, 368, 164), "bonuses or weaknesses.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Shares Recon_Info's geometry: seven body lines, a window height of 151 and a last line at
	/// 395.
	/// </summary>
	public virtual void Support_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						// If a line is added to the body, this height must grow by 10 and the new
						// label must go 14 pixels below the last one. Otherwise the text runs past
						// the window's edge.
						GUI.DrawTexture(new Rect(242, 281, 398, 151), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Support Squad");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "Support Squads are tasked with deploying long range");
							GUI.Label(new Rect(259, 325, 368, 164), "heavy fire into the battlefield.");
							GUI.Label(new Rect(259, 339, 368, 164), "The squad members are equipped with medium or heavy");
							GUI.Label(new Rect(259, 353, 368, 164), "armor and carry heavy weapons, like chainguns and ");
							GUI.Label(new Rect(259, 367, 368, 164), "rocket launchers.");
							GUI.Label(new Rect(259, 381, 368, 164), "Support squads excel at long range with their heavy");
							GUI.Label(new Rect(259, 395, 368, 164), "weapons, but are weaker when fighting at close range.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Has six body lines, like Tactical_Info, so it draws the 141-pixel window.
	/// </summary>
	public virtual void Engineer_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 141), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Engineer Squad");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "Engineer Squads carry electronic systems into battle.");
							GUI.Label(new Rect(259, 325, 368, 164), "The squad is able to deploy defensive turrets, hack");
							GUI.Label(new Rect(259, 339, 368, 164), "computer systems or enemy turrets and more.");
							GUI.Label(new Rect(259, 353, 368, 164), "Engineers should avoid combat, as they are equipped ");
							GUI.Label(new Rect(259, 367, 368, 164), "with light armor and weapons and only have basic ");
							GUI.Label(new Rect(259, 381, 368, 164), "combat training.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the tooltip titled "Noctari Guards", which has five body lines in a 131-pixel window.
	/// </summary>
	public virtual void Noctae_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						// The same 131-pixel window is used here because the body stops at y 367.
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Noctari Guards");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "The Noctari Guardsmen are elite soldiers trained for");
							GUI.Label(new Rect(259, 325, 368, 164), "all manners of combat and special operations.");
							GUI.Label(new Rect(259, 339, 368, 164), "Equipped with grenade launchers and camo-cloaks,");
							GUI.Label(new Rect(259, 353, 368, 164), "the guardsmen excel at hit and run and support ");
							GUI.Label(new Rect(259, 367, 368, 164), "tactics.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the "Santos Raiders" tooltip, which has five body lines and a window height of 131.
	/// </summary>
	public virtual void Santos_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Santos Raiders");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "Former Federation Marines, the Santos' Raiders are");
							GUI.Label(new Rect(259, 325, 368, 164), "veterans of countless wars.");
							GUI.Label(new Rect(259, 339, 368, 164), "The ability to deploy heavy barrages of fire combined ");
							GUI.Label(new Rect(259, 353, 368, 164), "with the unique Magni-Rpgs makes the Raiders an ");
							GUI.Label(new Rect(259, 367, 368, 164), "excellent defensive unit.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the "ULA Fighters" tooltip. Its six lines, ending at y 381, need the 141-pixel window.
	/// </summary>
	public virtual void ULA_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 141), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "ULA Fighters");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "The ULA Fighters are masters of sabotage and ");
							GUI.Label(new Rect(259, 325, 368, 164), "infiltration.");
							GUI.Label(new Rect(259, 339, 368, 164), "Equipped with cloaking generators and an array of");
							GUI.Label(new Rect(259, 353, 368, 164), "powerful explosives, the ULA soldiers are able to");
							GUI.Label(new Rect(259, 367, 368, 164), "deploy mines and bombs on the battlefield, hindering");
							GUI.Label(new Rect(259, 381, 368, 164), "the enemy's advances.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the tooltip titled "Cultist Squad", which has five body lines in a 131-pixel window.
	/// </summary>
	public virtual void ECL_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Cultist Squad");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "The cultists are devoted warriors that fight with ");
							GUI.Label(new Rect(259, 325, 368, 164), "righteous fury.");
							GUI.Label(new Rect(259, 339, 368, 164), "The devotion to the cult turns the cultists into fierce ");
							GUI.Label(new Rect(259, 353, 368, 164), "warriors that inspire nearby allied troops, making them ");
							GUI.Label(new Rect(259, 367, 368, 164), "excellent support units.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the "Revati Tech-Guards" tooltip. Its six lines need a window height of 141, but this
	/// method uses 131, so the window ends at 412.
	/// </summary>
	public virtual void RGC_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Revati Tech-Guards");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "The Tech-Guards are the armed branch of the Revati ");
							GUI.Label(new Rect(259, 325, 368, 164), "Global Corporation.");
							GUI.Label(new Rect(259, 339, 368, 164), "The physical and cybernetic enhancements that the ");
							GUI.Label(new Rect(259, 353, 368, 164), "Tech-Guards possess, allow them to bring an array of ");
							GUI.Label(new Rect(259, 367, 368, 164), "specialized skills into the battlefield, like cloaking ");
							GUI.Label(new Rect(259, 381, 368, 164), "and teleporting.");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the "Northstar Gangers" tooltip, which has five body lines in a 131-pixel window.
	/// </summary>
	public virtual void Northstar_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Northstar Gangers");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "The Northstar Gangers are brutal fighters hardened");
							GUI.Label(new Rect(259, 325, 368, 164), "by criminal life.");
							GUI.Label(new Rect(259, 339, 368, 164), "The ability to evade and sustain enemy fire combined ");
							GUI.Label(new Rect(259, 353, 368, 164), "with the powerful Hellguns makes the Gangers ");
							GUI.Label(new Rect(259, 367, 368, 164), "excellent shock troops. ");
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Draws the "Leonis Guards" tooltip, which has five body lines in a 131-pixel window. As with
	/// every other method here, the caller must invoke it during OnGUI.
	/// </summary>
	public virtual void Leonis_Info()
	{
		float num;
		if (Input.mousePosition.x > 3)
		{
			if (Input.mousePosition.x < 264)
			{
				num = Screen.height - Input.mousePosition.y;
				if (num >= 228)
				{
					if (num <= 318)
					{
						setWhite();
						GUI.DrawTexture(new Rect(242, 281, 398, 131), tooltip_window, ScaleMode.StretchToFill, true);
						GUI.skin.font = aFont16;
						if (LANG == 0)
						{
							setTitleColor();
							GUI.Label(new Rect(257, 293, 308, 164), "Leonis Guards");
							setWhite();
							GUI.skin.font = aFont12;
							GUI.Label(new Rect(259, 311, 368, 164), "The noble warriors of House Leonis are masters of");
							GUI.Label(new Rect(259, 325, 368, 164), "siege and shock combat.");
							GUI.Label(new Rect(259, 339, 368, 164), "When equipped with power shields, the Leonis Guards");
							GUI.Label(new Rect(259, 353, 368, 164), "are able to advance through incoming fire, making ");
							GUI.Label(new Rect(259, 367, 368, 164), "them ideal to spearhead an assault.");
						}
					}
				}
			}
		}
	}

}
