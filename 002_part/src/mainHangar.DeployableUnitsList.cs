/*
 * Draws the hangar's scrollable list of units that still have upgrade points, using Unity's
 * immediate-mode GUI, so it must be called during an OnGUI pass. ShowUnits first scans objects
 * tagged SquadDeploy and MechDeploy to size the scroll content, then walks the same two arrays
 * again to draw one 110-pixel row per qualifying unit, squads first and mechs after. The only
 * state kept between frames is the scrollPosition field. Fonts, photos and the frame texture come
 * from other members of the class, such as GetPhotoID, aFont16, aFont12 and hangar_photo_frame.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// pX and pY place the list on screen, and the scroll viewport sits 94 pixels below pY. Both
	/// tag searches run on every call, so the list picks up units added or removed since the
	/// previous frame.
	/// </summary>
	public void ShowUnits(int pX, int pY)
	{
		GameObject[] squadsList = null;
		GameObject[] mechsList = null;
		// NextCount is the y position of the current row inside the scroll content. It is set to
		// 26 after the counting pass and grows by 110 for each row slot.
		int NextCount = 0;
		// SqAvailable ends up holding the number of rows for squads and mechs together.
		// PilAvailable holds the resulting content height in pixels.
		int SqAvailable = 0;
		int PilAvailable = 0;
		// Both arrays are used by the counting pass and again by the drawing pass, so the two
		// passes see the same set of units.
		squadsList = GameObject.FindGameObjectsWithTag("SquadDeploy");
		mechsList = GameObject.FindGameObjectsWithTag("MechDeploy");
		// Count available squads with points
		int length = squadsList.Length;
		for (int i = 0; i < length; i++)
		{
			GameObject go = squadsList[i];
			// A tagged object without a tsquad component gives null and is skipped, both here and
			// when drawing.
			tsquad sq = (tsquad)go.GetComponent(typeof(tsquad));
			// Every squad with points is counted here, which matches the drawing loop below.
			if (sq != null && sq.upgradePoints > 0)
			{
				SqAvailable++;
			}
		}
		// Count active mechs with points, which the drawing loop below also shows
		for (int m = 0; m < mechsList.Length; m++)
		{
			// A mech needs both activo == 1 and points to be counted. An inactive mech with points
			// gets no row.
			tmech mc = (tmech)mechsList[m].GetComponent(typeof(tmech));
			if (mc != null && mc.activo == 1 && mc.upgradePoints > 0)
			{
				SqAvailable++;
			}
		}
		// Scroll content height per available entry = 96 + 15
		int squadContentHeight = SqAvailable * 96;
		int Formation = SqAvailable * 15;
		// Example: two squads and one mech with points give SqAvailable 3, so PilAvailable is 288
		// + 45 = 333. With no qualifying units the content height is 0.
		PilAvailable = squadContentHeight + Formation;
		// The photo frame is drawn 16 pixels above NextCount, so starting at 26 puts the top of
		// the first frame at 10.
		NextCount += 26;
		// The viewport is 333 tall and each counted entry adds 96 + 15 = 111 to the content
		// height, so with 3 counted entries the content is 333 and scrolling starts from the
		// fourth. Every squad with points and every active mech with points feed this height,
		// matching what the loops below draw.
		scrollPosition = GUI.BeginScrollView(new Rect(pX, pY + 94, 422f, 333f), scrollPosition, new Rect(0f, 0f, 108f, (float)PilAvailable));
		// SQUADS
		int length2 = squadsList.Length;
		// Rects from here until EndScrollView are in content coordinates, measured from the
		// content's top-left and shifted by scrollPosition.
		for (int j = 0; j < length2; j++)
		{
			GameObject go2 = squadsList[j];
			tsquad sq2 = (tsquad)go2.GetComponent(typeof(tsquad));
			// Any squad with points takes a row slot, even if its Type matches none of the
			// branches below, such as 0, a negative value or anything above 70. Nothing is drawn
			// for such a squad, but NextCount still advances, leaving an empty row.
			if (sq2 != null && sq2.upgradePoints > 0)
			{
				// The branches are tested in order, so Type 23, which also lies between 16 and 70,
				// is caught by its own branch first. All four branches draw the same text and
				// differ only in the photo's vertical offset.
				if (sq2.Type >= 1 && sq2.Type <= 8)
				{
					setTitleColor();
					GUI.skin.font = aFont16;
					// Captions and values are drawn only when LANG is 0. For any other value the
					// row shows just the photo and frame, and the font stays at aFont16.
					if (LANG == 0)
					{
						// Pilot 0 gets a Captain title and Pilot 1 a Callsign title. Any other
						// Pilot value draws no title line.
						if (sq2.Pilot == 0)
						{
							GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Captain " + sq2.Name);
						}
						else
						{
							if (sq2.Pilot == 1)
							{
								GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Callsign " + sq2.Name);
							}
						}
						// The four captions sit 16 pixels apart, at NextCount + 17, 33, 49 and 65.
						// The values drawn after setWhite reuse these heights, with x positions
						// 251, 274, 247 and 285 placed after each caption.
						GUI.skin.font = aFont12;
						GUI.Label(new Rect(166f, NextCount + 8 + 9, 208f, 164f), "Experience :");
						GUI.Label(new Rect(166f, NextCount + 24 + 9, 208f, 164f), "Total Missions :");
						GUI.Label(new Rect(166f, NextCount + 40 + 9, 208f, 164f), "Total Kills :");
						GUI.Label(new Rect(166f, NextCount + 56 + 9, 208f, 164f), "Available Points :");
						setWhite();
						// Experience is shown against the next step of the ladder 1000, 2000,
						// 4000, 8000, 12000. For example, 2500 shows as 2500/4000, and 12000 or
						// more shows the bare number. A negative value falls in the first band and
						// shows against 1000.
						if (sq2.Experience < 1000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/1000");
						}
						else if (sq2.Experience >= 1000 && sq2.Experience < 2000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/2000");
						}
						else
						{
							if (sq2.Experience >= 2000 && sq2.Experience < 4000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/4000");
							}
							else if (sq2.Experience >= 4000 && sq2.Experience < 8000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/8000");
							}
							else
							{
								if (sq2.Experience >= 8000 && sq2.Experience < 12000)
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/12000");
								}
								else
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience.ToString());
								}
							}
						}
						GUI.Label(new Rect(274f, NextCount + 24 + 9, 208f, 164f), sq2.NumberMissions.ToString());
						GUI.Label(new Rect(247f, NextCount + 40 + 9, 208f, 164f), sq2.TotalKills.ToString());
						GUI.Label(new Rect(285f, NextCount + 56 + 9, 208f, 164f), sq2.upgradePoints.ToString());
					}
					// For types 1 to 8 the 89-pixel photo's top is at NextCount - 3. The 110-pixel
					// frame at NextCount - 16 is drawn afterwards, so it lies over the photo.
					Texture2D txt = this.GetPhotoID(sq2.photoID_index);
					GUI.DrawTexture(new Rect(59f, NextCount - 15 + 12, 89f, 89f), txt);
					GUI.DrawTexture(new Rect(51f, NextCount - 16, 110f, 110f), hangar_photo_frame);
				}
				else if (sq2.Type >= 9 && sq2.Type <= 15)
				{
					setTitleColor();
					GUI.skin.font = aFont16;
					if (LANG == 0)
					{
						if (sq2.Pilot == 0)
						{
							GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Captain " + sq2.Name);
						}
						else
						{
							if (sq2.Pilot == 1)
							{
								GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Callsign " + sq2.Name);
							}
						}
						GUI.skin.font = aFont12;
						GUI.Label(new Rect(166f, NextCount + 8 + 9, 208f, 164f), "Experience :");
						GUI.Label(new Rect(166f, NextCount + 24 + 9, 208f, 164f), "Total Missions :");
						GUI.Label(new Rect(166f, NextCount + 40 + 9, 208f, 164f), "Total Kills :");
						GUI.Label(new Rect(166f, NextCount + 56 + 9, 208f, 164f), "Available Points :");
						setWhite();
						if (sq2.Experience < 1000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/1000");
						}
						else if (sq2.Experience >= 1000 && sq2.Experience < 2000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/2000");
						}
						else
						{
							if (sq2.Experience >= 2000 && sq2.Experience < 4000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/4000");
							}
							else if (sq2.Experience >= 4000 && sq2.Experience < 8000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/8000");
							}
							else
							{
								if (sq2.Experience >= 8000 && sq2.Experience < 12000)
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/12000");
								}
								else
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience.ToString());
								}
							}
						}
						GUI.Label(new Rect(274f, NextCount + 24 + 9, 208f, 164f), sq2.NumberMissions.ToString());
						GUI.Label(new Rect(247f, NextCount + 40 + 9, 208f, 164f), sq2.TotalKills.ToString());
						GUI.Label(new Rect(285f, NextCount + 56 + 9, 208f, 164f), sq2.upgradePoints.ToString());
					}
					Texture2D txt2 = this.GetPhotoID(sq2.photoID_index);
					// This matches the first branch except that the photo sits 4 pixels higher, at
					// NextCount - 7.
					GUI.DrawTexture(new Rect(59f, NextCount - 15 + 8, 89f, 89f), txt2);
					GUI.DrawTexture(new Rect(51f, NextCount - 16, 110f, 110f), hangar_photo_frame);
				}
				else if (sq2.Type == 23)
				{
					setTitleColor();
					GUI.skin.font = aFont16;
					if (LANG == 0)
					{
						if (sq2.Pilot == 0)
						{
							GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Captain " + sq2.Name);
						}
						else
						{
							if (sq2.Pilot == 1)
							{
								GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Callsign " + sq2.Name);
							}
						}
						GUI.skin.font = aFont12;
						GUI.Label(new Rect(166f, NextCount + 8 + 9, 208f, 164f), "Experience :");
						GUI.Label(new Rect(166f, NextCount + 24 + 9, 208f, 164f), "Total Missions :");
						GUI.Label(new Rect(166f, NextCount + 40 + 9, 208f, 164f), "Total Kills :");
						GUI.Label(new Rect(166f, NextCount + 56 + 9, 208f, 164f), "Available Points :");
						setWhite();
						if (sq2.Experience < 1000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/1000");
						}
						else if (sq2.Experience >= 1000 && sq2.Experience < 2000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/2000");
						}
						else
						{
							if (sq2.Experience >= 2000 && sq2.Experience < 4000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/4000");
							}
							else if (sq2.Experience >= 4000 && sq2.Experience < 8000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/8000");
							}
							else
							{
								if (sq2.Experience >= 8000 && sq2.Experience < 12000)
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/12000");
								}
								else
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience.ToString());
								}
							}
						}
						GUI.Label(new Rect(274f, NextCount + 24 + 9, 208f, 164f), sq2.NumberMissions.ToString());
						GUI.Label(new Rect(247f, NextCount + 40 + 9, 208f, 164f), sq2.TotalKills.ToString());
						GUI.Label(new Rect(285f, NextCount + 56 + 9, 208f, 164f), sq2.upgradePoints.ToString());
					}
					Texture2D txt3 = this.GetPhotoID(sq2.photoID_index);
					GUI.DrawTexture(new Rect(59f, NextCount - 15 + 8, 89f, 89f), txt3);
					GUI.DrawTexture(new Rect(51f, NextCount - 16, 110f, 110f), hangar_photo_frame);
				}
				else if (sq2.Type >= 16 && sq2.Type <= 70)
				{
					setTitleColor();
					// OTHER SQUADS
					GUI.skin.font = aFont16;
					if (LANG == 0)
					{
						if (sq2.Pilot == 0)
						{
							GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Captain " + sq2.Name);
						}
						else
						{
							if (sq2.Pilot == 1)
							{
								GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Callsign " + sq2.Name);
							}
						}
						GUI.skin.font = aFont12;
						GUI.Label(new Rect(166f, NextCount + 8 + 9, 208f, 164f), "Experience :");
						GUI.Label(new Rect(166f, NextCount + 24 + 9, 208f, 164f), "Total Missions :");
						GUI.Label(new Rect(166f, NextCount + 40 + 9, 208f, 164f), "Total Kills :");
						GUI.Label(new Rect(166f, NextCount + 56 + 9, 208f, 164f), "Available Points :");
						setWhite();
						if (sq2.Experience < 1000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/1000");
						}
						else if (sq2.Experience >= 1000 && sq2.Experience < 2000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/2000");
						}
						else
						{
							if (sq2.Experience >= 2000 && sq2.Experience < 4000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/4000");
							}
							else if (sq2.Experience >= 4000 && sq2.Experience < 8000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/8000");
							}
							else
							{
								if (sq2.Experience >= 8000 && sq2.Experience < 12000)
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience + "/12000");
								}
								else
								{
									GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), sq2.Experience.ToString());
								}
							}
						}
						GUI.Label(new Rect(274f, NextCount + 24 + 9, 208f, 164f), sq2.NumberMissions.ToString());
						GUI.Label(new Rect(247f, NextCount + 40 + 9, 208f, 164f), sq2.TotalKills.ToString());
						GUI.Label(new Rect(285f, NextCount + 56 + 9, 208f, 164f), sq2.upgradePoints.ToString());
					}
					Texture2D txt4 = this.GetPhotoID(sq2.photoID_index);
					GUI.DrawTexture(new Rect(59f, NextCount - 15 + 8, 89f, 89f), txt4);
					GUI.DrawTexture(new Rect(51f, NextCount - 16, 110f, 110f), hangar_photo_frame);
				}
				// This is reached for every squad with points, whatever its Type, so the squad row
				// slots match the squad count from the first pass.
				NextCount += 110;
			}
		}
		// MECHS
		int length3 = mechsList.Length;
		for (int k = 0; k < length3; k++)
		{
			GameObject go3 = mechsList[k];
			tmech mech = (tmech)go3.GetComponent(typeof(tmech));
			// This uses the same filter as the mech counting pass, so the number of mech rows
			// drawn equals the number counted. Mech rows continue from the NextCount left by the
			// last squad row.
			if (mech != null && mech.activo == 1 && mech.upgradePoints > 0)
			{
				setTitleColor();
				GUI.skin.font = aFont16;
				if (LANG == 0)
				{
					// Mech titles always use the "Callsign :" form with a colon, with no Pilot
					// check.
					GUI.Label(new Rect(166f, NextCount - 11, 208f, 164f), "Callsign : " + mech.Name);
					GUI.skin.font = aFont12;
					GUI.Label(new Rect(166f, NextCount + 8 + 9, 208f, 164f), "Experience :");
					GUI.Label(new Rect(166f, NextCount + 24 + 9, 208f, 164f), "Total Missions :");
					GUI.Label(new Rect(166f, NextCount + 40 + 9, 208f, 164f), "Total Kills :");
					GUI.Label(new Rect(166f, NextCount + 56 + 9, 208f, 164f), "Available Points :");
					setWhite();
					if (mech.Experience < 1000)
					{
						GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), mech.Experience + "/1000");
					}
					else if (mech.Experience >= 1000 && mech.Experience < 2000)
					{
						GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), mech.Experience + "/2000");
					}
					else
					{
						if (mech.Experience >= 2000 && mech.Experience < 4000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), mech.Experience + "/4000");
						}
						else if (mech.Experience >= 4000 && mech.Experience < 8000)
						{
							GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), mech.Experience + "/8000");
						}
						else
						{
							if (mech.Experience >= 8000 && mech.Experience < 12000)
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), mech.Experience + "/12000");
							}
							else
							{
								GUI.Label(new Rect(251f, NextCount + 8 + 9, 208f, 164f), mech.Experience.ToString());
							}
						}
					}
					GUI.Label(new Rect(274f, NextCount + 24 + 9, 208f, 164f), mech.NumberMissions.ToString());
					GUI.Label(new Rect(247f, NextCount + 40 + 9, 208f, 164f), mech.TotalKills.ToString());
					GUI.Label(new Rect(285f, NextCount + 56 + 9, 208f, 164f), mech.upgradePoints.ToString());
				}
				// Draw mechs
				Texture2D txt5 = this.GetPhotoID(mech.photoID_index);
				// A mech photo is 96 pixels square at x 55, with no frame over it, unlike a squad
				// row.
				GUI.DrawTexture(new Rect(55f, NextCount - 15, 96f, 96f), txt5);
				// Each mech row advances by the same 110-pixel stride as the squad rows.
				NextCount += 110;
			}
		}
		// This closes the scroll view opened before the squad loop. Every return path must reach
		// this call so that BeginScrollView and EndScrollView stay paired.
		GUI.EndScrollView();
	}
}
