/*
 * Draws the industrial-planet screen with Unity's immediate-mode GUI and turns clicks on it into a
 * chosen level. Each call places a window at the screen position of planetaObj and paints either
 * the Mission tab (guiTab_Option 0) or the Planet Info tab (1). The Mission tab reads contract
 * state from the Dropship_Cargo component on the object tagged Platoon_Load. Depending on
 * currentTREE_level and the completion flags, it shows a fixed story mission, a generated contract
 * or a no-contracts notice. ACCEPT copies the contract into Dropship_Cargo and sets current_level.
 * ACCEPT and BACK both clear show_industrial and start the industrial_to_room animation.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Every element sits at a fixed pixel offset from planetMpos, so moving any part means
	/// changing the same constants in its drawing call and in its hit test. GUI calls are only
	/// valid during Unity's GUI pass, and this runs once per GUI event, so hover and click checks
	/// are repeated on each call. Hit tests read Input.mousePosition directly rather than
	/// Event.current.mousePosition.
	/// </summary>
	public virtual void ShowIndustrial()
	{
		// Stays null on the Planet Info tab, because it is only looked up in the Mission branch.
		// That branch is also the only one whose ACCEPT handler reads it.
		Dropship_Cargo dropship_Cargo = null;
		// Extra horizontal nudges for the value column of the Mission, Units Max Drop and Contract
		// Value rows. For example, the mission name lands at varOffsetMap + planetMpos.x + 311 +
		// 60 - 24 + 99 + 4 + 16, which is varOffsetMap + planetMpos.x + 466.
		int x = 16;
		int x2 = 25;
		int x3 = 39;
		// Contract-available flag. It starts at 1, which keeps the ACCEPT button and its caption,
		// and drops to 0 only in the no-contracts branch.
		int num = 1;
		// Recomputed on every call so the window follows planetaObj as the camera or the planet
		// moves. Only the x and y of the result are used.
		planetMpos = Camera.main.WorldToScreenPoint(planetaObj.transform.position);
		// Mission tab. The inactive Planet Info tab is painted first, then the active Mission tab,
		// then the window frame, because each DrawTexture paints over earlier ones in the same
		// pass.
		if (guiTab_Option == 0)
		{
			// The Planet Info tab sits 158 px right of the Mission tab, at planetMpos.x + 462, and
			// 6 px lower. The same rectangle serves as its click area further down.
			GUI.DrawTexture(new Rect(planetMpos.x + 257f + 47f + 158f, planetMpos.y - 328f + 9f + 16f + 6f, 200f, 42f), guiTab1);
			setTitleColor();
			GUI.skin.font = aFont16;
			// Text is drawn only when LANG is 0. For any other value the textures still appear but
			// every label guarded this way is skipped.
			if (LANG == 0)
			{
				GUI.Label(new Rect(planetMpos.x + 311f + 60f + 135f + 6f, planetMpos.y - 306f + 20f, 300f, 200f), "Planet Info");
			}
			setWhite();
			GUI.DrawTexture(new Rect(planetMpos.x + 257f + 47f, planetMpos.y - 328f + 9f + 16f, 200f, 42f), guiTab1);
			// The window frame is 451 x 667, with its top-left corner 257 px right of planetMpos
			// and 328 px above it. The other offsets in this method are taken from the same anchor
			// point.
			GUI.DrawTexture(new Rect(planetMpos.x + 257f, planetMpos.y - 328f, 451f, 667f), guiPlanetWindow);
			setTitleColor();
			if (LANG == 0)
			{
				GUI.Label(new Rect(planetMpos.x + 311f + 60f, planetMpos.y - 306f + 17f, 300f, 200f), "Mission");
			}
			setWhite();
			GUI.skin.font = aFont12;
			GameObject gameObject = null;
			// Requires an object tagged Platoon_Load that carries a Dropship_Cargo component. The
			// same component instance is read to display the contract and written by the ACCEPT
			// handler later in this call.
			gameObject = GameObject.FindWithTag("Platoon_Load");
			dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
			// Branch order sets priority. The fixed story missions for tree levels 0, 5 and 6 are
			// offered while their completion flags are false, and only otherwise is the generated
			// contract considered.
			if ((currentTREE_level == 0) && !dropship_Cargo.niveis_Tree0_Industrial)
			{
				// The 241 x 150 mission picture sits at planetMpos.x + 355. The 252 x 161 frame is
				// drawn over it 5 px left and 6 px up, so the frame overhangs the picture by 5 to
				// 6 px on each side.
				GUI.DrawTexture(new Rect(planetMpos.x + 355f, planetMpos.y - 168f - 52f, 241f, 150f), industrial_jpg);
				GUI.DrawTexture(new Rect(planetMpos.x + 355f - 5f, planetMpos.y - 168f - 6f - 52f, 252f, 161f), guiMissionFrame);
				GUI.skin.font = aFont16;
				setTitleColor();
				if (LANG == 0)
				{
					// Captions share one column at varOffsetMap + planetMpos.x + 367 (311 + 60 -
					// 24 + 99 - 79). Their rows run 24 px apart, from planetMpos.y - 42 down to
					// planetMpos.y + 54.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 42, 300f, 200f), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 18, 300f, 200f), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 6, 300f, 200f), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 30, 300f, 200f), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 54, 300f, 200f), "Target: ");
					// The Objectives heading ignores varOffsetMap and sits 68 px left of the
					// caption column, at planetMpos.x + 299.
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f - 79f - 68f, planetMpos.y + 90, 300f, 200f), "Objectives:");
					setWhite();
					// Story mission values are fixed text. Only the generated contract further
					// down reads its pay from Dropship_Cargo.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Incision");
					// The Units value lands at varOffsetMap + planetMpos.x + 545 (446 + 74 + x2).
					// The contract value lands at + 553 (446 + 68 + x3).
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "5");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), "$8000");
					// The contractor value sits 143 px right of the caption column (at 510) and
					// the target value 98 px right of it (at 465). Each offset is sized so the
					// value clears its own caption.
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 143f, planetMpos.y + 30, 300f, 200f), "Noctae Republic");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 98f, planetMpos.y + 54, 300f, 200f), "Tzanar Union");
					GUI.skin.font = aFont12;
					// Briefing text starts at planetMpos.x + 302 and planetMpos.y + 115 (-306 + 17
					// + 329 + 48 - 30 + 35 + 22). Each following line is 14 px lower, and none of
					// these lines uses varOffsetMap.
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Tzanari ground forces have installed AA guns ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 300f, 200f), "on Kerria's suburbs.");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "The guns are covering the city spaceport, preventing");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "large lifters from landing.");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f, 400f, 200f), "We have been requested to infiltrate the suburbs  ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f + 14f, 400f, 200f), "and destroy the guns.");
				}
				// Resets the font after the branch so the buttons below use aFont12 even when LANG
				// is not 0 and the labels that restored it were skipped.
				GUI.skin.font = aFont12;
			}
			else if ((currentTREE_level == 5) && !dropship_Cargo.niveis_Tree6_Indoor)
			{
				// Same picture and frame layout as the first mission; the vertical offset is
				// written as -220 rather than -168 - 52.
				GUI.DrawTexture(new Rect(planetMpos.x + 355f, planetMpos.y - 220f, 241f, 150f), indoor2_jpg);
				GUI.DrawTexture(new Rect(planetMpos.x + 355f - 5f, planetMpos.y - 220f - 6f, 252f, 161f), guiMissionFrame);
				GUI.skin.font = aFont16;
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 42, 300f, 200f), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 18, 300f, 200f), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 6, 300f, 200f), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 30, 300f, 200f), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 54, 300f, 200f), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f - 79f - 68f, planetMpos.y + 90, 300f, 200f), "Objectives:");
					setWhite();
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Succubus");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "4");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), "$12000");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 143f, planetMpos.y + 30, 300f, 200f), "Noctae Republic");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 98f, planetMpos.y + 54, 300f, 200f), "Unknown");
					GUI.skin.font = aFont12;
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "The science base Nabu-II has cut all contact with ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "the exterior.");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "A distress signal was sent just before the blackout,");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "which rules out a communication malfunction.");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f, 400f, 200f), "We have been requested to investigate and assist");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f + 14f, 400f, 200f), "the base personnel, if necessary. ");
				}
				GUI.skin.font = aFont12;
			}
			else if ((currentTREE_level == 6) && !dropship_Cargo.niveis_industrialWorld7)
			{
				GUI.DrawTexture(new Rect(planetMpos.x + 355f, planetMpos.y - 220f, 241f, 150f), industrialWorld_jpg);
				GUI.DrawTexture(new Rect(planetMpos.x + 355f - 5f, planetMpos.y - 220f - 6f, 252f, 161f), guiMissionFrame);
				GUI.skin.font = aFont16;
				setTitleColor();
				if (LANG == 0)
				{
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 42, 300f, 200f), "Mission: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 18, 300f, 200f), "Units Max Drop: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 6, 300f, 200f), "Contract Value: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 30, 300f, 200f), "Contractor: ");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 54, 300f, 200f), "Target: ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f - 79f - 68f, planetMpos.y + 90, 300f, 200f), "Objectives:");
					setWhite();
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Swarm");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "5");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), "$16000");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 143f, planetMpos.y + 30, 300f, 200f), "Noctae Republic");
					GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 98f, planetMpos.y + 54, 300f, 200f), "Aliens");
					GUI.skin.font = aFont12;
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Another base on Thora has sent a distress signal ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "moments before blacking out all comms.");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "The contractor suspects the base may have been ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "overrun like Nabu-2.");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f, 400f, 200f), "We have been requested to investigate and eliminate ");
					GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f + 14f, 400f, 200f), "all hostile presence.");
				}
				GUI.skin.font = aFont12;
			}
			else
			{
				// The generated contract is offered on tree levels 1, 3, 4, 5, 8, 9 and 10 while
				// industrial1_1 is false. Any other level, or a set flag, leads to the
				// no-contracts notice. For example, level 2 always shows the notice, and level 0
				// shows it once niveis_Tree0_Industrial is set.
				if ((((((
					((currentTREE_level == 1) || (currentTREE_level == 3)) || (currentTREE_level == 4)) || (currentTREE_level == 5)) || (currentTREE_level == 8)) || (currentTREE_level == 9)) || (currentTREE_level == 10)) && !dropship_Cargo.industrial1_1)
				{
					// Contract types 150, 152, 154 and 156 use picture industrialS1. Every other
					// value, including any outside 150 to 156, uses industrialS2.
					if ((dropship_Cargo.industrial1_1_LEVELS == 150) || (dropship_Cargo.industrial1_1_LEVELS == 152) || (dropship_Cargo.industrial1_1_LEVELS == 154) || (dropship_Cargo.industrial1_1_LEVELS == 156))
					{
						GUI.DrawTexture(new Rect(planetMpos.x + 355f, planetMpos.y - 220f, 241f, 150f), industrialS1);
					}
					else
					{
						GUI.DrawTexture(new Rect(planetMpos.x + 355f, planetMpos.y - 220f, 241f, 150f), industrialS2);
					}
					// The frame is drawn after whichever picture was chosen so it overlays either
					// one the same way.
					GUI.DrawTexture(new Rect(planetMpos.x + 355f - 5f, planetMpos.y - 220f - 6f, 252f, 161f), guiMissionFrame);
					GUI.skin.font = aFont16;
					setTitleColor();
					if (LANG == 0)
					{
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 42, 300f, 200f), "Mission: ");
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y - 18, 300f, 200f), "Units Max Drop: ");
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 6, 300f, 200f), "Contract Value: ");
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 30, 300f, 200f), "Contractor: ");
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f, planetMpos.y + 54, 300f, 200f), "Target: ");
						GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f - 79f - 68f, planetMpos.y + 90, 300f, 200f), "Objectives:");
						setWhite();
						// Chooses the mission name by contract type. Units Max Drop is 6 for every
						// type from 150 to 156, and the pay comes from industrial1_1_PAY. A type
						// outside that range draws none of these three value labels.
						if (dropship_Cargo.industrial1_1_LEVELS == 150)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Attack Area");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							// The Boo runtime addition joins the dollar sign and the pay, so a pay
							// of 9000 shows as $9000.
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 151)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Control Points");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 152)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Clean Infestation");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
							// Drawing this contract overwrites the stored target with
							// UNKNOWN_FACTION on every call. The Target row below then reads
							// Aliens, and ACCEPT copies UNKNOWN_FACTION into
							// dropship_Cargo.Target. The write sits inside the LANG 0 block, so it
							// only happens when this text is drawn.
							dropship_Cargo.industrial1_1_Target = UNKNOWN_FACTION;
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 153)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Defend Area");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 154)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Assist Defense");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
							// Same UNKNOWN_FACTION overwrite as for type 152, applied to type 154
							// and likewise limited to LANG 0.
							dropship_Cargo.industrial1_1_Target = UNKNOWN_FACTION;
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 155)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Defend Area");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 156)
						{
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 4f + x, planetMpos.y - 42, 300f, 200f), "Attack Area");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 74f + x2, planetMpos.y - 18, 300f, 200f), "6");
							GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f + 68f + x3, planetMpos.y + 6, 300f, 200f), RuntimeServices.op_Addition("$", dropship_Cargo.industrial1_1_PAY));
						}
						// oNome is a field shared with other code. It is cleared before each
						// lookup so an unmatched faction id draws an empty label instead of a name
						// left over from earlier.
						oNome = string.Empty;
						// The contractor lookup covers seven faction ids. TZANAR_FACTION and
						// UNKNOWN_FACTION have no entry here, so a contractor with either id shows
						// a blank label.
						if (dropship_Cargo.industrial1_1_Contractor == SANTOS_FACTION)
						{
							oNome = "Santos Raiders";
						}
						else if (dropship_Cargo.industrial1_1_Contractor == UBER_FACTION)
						{
							oNome = "Uver Liberation Army";
						}
						else if (dropship_Cargo.industrial1_1_Contractor == NORTHSTAR_FACTION)
						{
							oNome = "Northstar Legion";
						}
						else if (dropship_Cargo.industrial1_1_Contractor == LEONIS_FACTION)
						{
							oNome = "House Leonis";
						}
						else if (dropship_Cargo.industrial1_1_Contractor == NOCTAE_FACTION)
						{
							oNome = "Noctae Republic";
						}
						else if (dropship_Cargo.industrial1_1_Contractor == RGC_FACTION)
						{
							oNome = "Revati Global Corp.";
						}
						else if (dropship_Cargo.industrial1_1_Contractor == ELC_FACTION)
						{
							oNome = "Eternal Life Cult";
						}
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 143f, planetMpos.y + 30, 300f, 200f), oNome);
						oNome = string.Empty;
						// The target lookup adds TZANAR_FACTION and UNKNOWN_FACTION to the
						// contractor list, nine ids in all, and UNKNOWN_FACTION is shown as
						// Aliens.
						if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
						{
							oNome = "Santos Raiders";
						}
						else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
						{
							oNome = "Uver Liberation Army";
						}
						else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
						{
							oNome = "Northstar Legion";
						}
						else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
						{
							oNome = "House Leonis";
						}
						else if (dropship_Cargo.industrial1_1_Target == NOCTAE_FACTION)
						{
							oNome = "Noctae Republic";
						}
						else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
						{
							oNome = "Revati Global Corp.";
						}
						else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
						{
							oNome = "Eternal Life Cult";
						}
						else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
						{
							oNome = "Tzanar Union";
						}
						else if (dropship_Cargo.industrial1_1_Target == UNKNOWN_FACTION)
						{
							oNome = "Aliens";
						}
						GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311f + 60f - 24f + 99f - 79f + 98f, planetMpos.y + 54, 300f, 200f), oNome);
						GUI.skin.font = aFont12;
						// Chooses the briefing by contract type. Types 150 and 156 share the
						// attack text and 153 and 155 share the defend text; 151, 152 and 154 each
						// have their own.
						if ((dropship_Cargo.industrial1_1_LEVELS == 150) || (dropship_Cargo.industrial1_1_LEVELS == 156))
						{
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Contractor needs someone to take down a list of ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "ground targets on the planet.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "Enemy forces are patrolling the area and securing the");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "targets.");
							// The objectives line sits 28 px below the fourth line instead of 14,
							// which leaves one blank line. The first line is at y + 115, the
							// fourth at + 157 and the objectives at + 185.
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 28f, 400f, 200f), "Mission objectives: destroy the designated targets.");
						}
						else if ((dropship_Cargo.industrial1_1_LEVELS == 153) || (dropship_Cargo.industrial1_1_LEVELS == 155))
						{
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Contractor needs someone to secure a location on");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "the planet.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "Enemy forces are gathering and preparing to launch");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "an assault.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 28f, 400f, 200f), "Mission objectives: secure and defend designated");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f + 28f, 400f, 200f), "location.");
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 151)
						{
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Contractor needs to secure a number of locations for ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "some time.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "Enemy forces are trying to secure the locations  ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "themselves. ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 28f, 400f, 200f), "Mission objectives: hold and secure control points for ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 14f + 28f, 400f, 200f), "specified time.");
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 152)
						{
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Authorities report an alien infestation is taking place ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "on the planet.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "Contractor needs someone to go to the infestation ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "zone and clear it of all aliens.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 28f, 400f, 200f), "Mission objectives: eliminate all aliens in the area. ");
						}
						else if (dropship_Cargo.industrial1_1_LEVELS == 154)
						{
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f, 400f, 200f), "Authorities report an alien infestation is taking place ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f, 400f, 200f), "on the planet.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f, 400f, 200f), "Contractor needs someone to go to the infestation ");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f, 400f, 200f), "zone, secure and defend it against the aliens.");
							GUI.Label(new Rect(planetMpos.x + 311f + 60f - 24f + 99f + 68f - 106f - 106f, planetMpos.y - 306f + 17f + 329f + 48f - 30f + 35f + 22f + 14f + 14f + 14f + 28f, 400f, 200f), "Mission objectives: hold the area and help allied squads.");
						}
					}
					GUI.skin.font = aFont12;
				}
				else
				{
					// Marks that no contract exists. This hides ACCEPT and its caption further
					// down, while BACK stays available.
					num = 0;
					GUI.skin.font = aFont16;
					setTitleColor();
					if (LANG == 0)
					{
						// The notice is placed by hand: the first line at planetMpos.x + 296, the
						// second at + 401 and 18 px lower.
						GUI.Label(new Rect(planetMpos.x + 311f + 10f - 25f, planetMpos.y - 306f + 271f, 400f, 200f), "No contracts currently available ");
						GUI.Label(new Rect(planetMpos.x + 311f + 45f + 45f, planetMpos.y - 306f + 271f + 18f, 300f, 200f), "on this planet.");
					}
					GUI.skin.font = aFont12;
					setWhite();
				}
			}
		}
		else if (guiTab_Option == 1)
		{
			// Planet Info tab, mirroring the Mission layout: the inactive Mission tab is drawn
			// first, then the active Planet Info tab and the window over it. In both tabs the
			// inactive tab sits about 6 px lower than the active one, here -296 against -302.
			GUI.DrawTexture(new Rect(planetMpos.x + 257f + 47f, planetMpos.y - 328f + 9f + 16f + 7f, 200f, 42f), guiTab1);
			setTitleColor();
			GUI.skin.font = aFont16;
			if (LANG == 0)
			{
				GUI.Label(new Rect(planetMpos.x + 311f + 60f, planetMpos.y - 306f + 20f, 300f, 200f), "Mission");
			}
			setWhite();
			GUI.DrawTexture(new Rect(planetMpos.x + 257f + 47f + 160f, planetMpos.y - 328f + 9f + 16f + 1f, 200f, 42f), guiTab1);
			GUI.DrawTexture(new Rect(planetMpos.x + 257f, planetMpos.y - 328f, 451f, 667f), guiPlanetWindow);
			setTitleColor();
			if (LANG == 0)
			{
				GUI.Label(new Rect(planetMpos.x + 311f + 60f + 135f + 6f, planetMpos.y - 306f + 17f, 300f, 200f), "Planet Info");
			}
			setWhite();
			// Static lore text for LANG 0. The title uses aFont14 at planetMpos.y - 238, and body
			// lines run 14 px apart from planetMpos.y - 191. The second and third paragraphs add
			// 10 px and 20 px of extra space.
			if (LANG == 0)
			{
				GUI.skin.font = aFont14;
				GUI.Label(new Rect(planetMpos.x + 311f, planetMpos.y - 306f + 68f, 300f, 200f), "Planet Thora");
				GUI.skin.font = aFont12;
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 259f + 68f, 460f, 200f), "Thora is home to the powerful Revati Global Corporation, ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 245f + 68f, 460f, 200f), "a multi-planetary weapons and cybernetics manufacturer.");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 231f + 68f, 460f, 200f), "The planet was once ruled by a democratically elected ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 217f + 68f, 460f, 200f), "governor, but high levels of corruption and governmental ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 203f + 68f, 460f, 200f), "inefficiency eventually led to its people losing faith ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 189f + 68f, 460f, 200f), "in the system, thus opening the path for the rich and ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 175f + 68f, 460f, 200f), "powerful Revati to rule the planet. ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 161f + 68f + 10f, 460f, 200f), "The R.G.C. now manage the planet as one of their many ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 147f + 68f + 10f, 460f, 200f), "businesses, stripping the population of most basic rights, ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 133f + 68f + 10f, 460f, 200f), "and using their armored branch - the Tech Guard - to ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 119f + 68f + 10f, 460f, 200f), "keep the population in check.");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 105f + 68f + 20f, 460f, 200f), "This oppressive regime has led to the quick growth of ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 91f + 68f + 20f, 460f, 200f), "the Eternal Life Cult's presence on the planet. ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 77f + 68f + 20f, 460f, 200f), "Gaining new followers with every passing day, the group ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 63f + 68f + 20f, 460f, 200f), "is supported by off-world cultists and rebels who intend ");
				GUI.Label(new Rect(planetMpos.x + 311f - 8f - 10f, planetMpos.y - 49f + 68f + 20f, 460f, 200f), "to take down the RGC.");
			}
		}
		// num2 records whether the pointer is over the button being handled, which decides between
		// the hover texture and the normal one. It is reset before each button.
		int num2 = 0;
		float num3;
		// ACCEPT button, handled only while a contract is shown on the Mission tab. guiTab_Option
		// changes only later in this call, so whenever this block runs, dropship_Cargo was looked
		// up earlier in the same call.
		if ((num == 1) && (guiTab_Option == 0))
		{
			// The hit box matches the drawn button: x starts at planetMpos.x + 325 + pselectX and
			// spans 140 + psizeX. With planetMpos.x at 400 and both adjustments at 0, that is 725
			// to 865 with both ends excluded.
			if ((Input.mousePosition.x > (planetMpos.x + 325f) + (float)pselectX) && (Input.mousePosition.x < (planetMpos.x + 325f) + (float)pselectX + 140f + (float)psizeX))
			{
				// Input.mousePosition has its origin at the bottom left, while GUI rectangles
				// start at the top left, so y is flipped. On a 1080 px screen, a mouse y of 100
				// becomes 980.
				num3 = (float)(Screen.height - Input.mousePosition.y);
				// The vertical bounds include both edges, running from planetMpos.y + 300 +
				// pselectY down to 60 + psizeY px below that.
				if ((num3 >= (planetMpos.y + 300f) + (float)pselectY) && (num3 <= (planetMpos.y + 300f) + (float)pselectY + 60f + (float)psizeY))
				{
					GUI.DrawTexture(new Rect((planetMpos.x + 325f) + (float)pselectX, (planetMpos.y + 300f) + (float)pselectY, 140f + (float)psizeX, 60f + (float)psizeY), topButton_over);
					// Only a left-button MouseDown accepts. The hover texture above is drawn
					// whatever the event type.
					if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
					{
						// Both calls come before the level is chosen, so they run for every
						// accepted contract.
						mouse_clicked();
						ClearDropShip();
						// The level choice repeats the display conditions in the same order, so
						// the mission accepted is the one on screen. The story missions map tree
						// levels 0, 5 and 6 to current_level 0, 7 and 8.
						if ((currentTREE_level == 0) && !dropship_Cargo.niveis_Tree0_Industrial)
						{
							current_level = 0;
						}
						else if ((currentTREE_level == 5) && !dropship_Cargo.niveis_Tree6_Indoor)
						{
							current_level = 7;
						}
						else if ((currentTREE_level == 6) && !dropship_Cargo.niveis_industrialWorld7)
						{
							current_level = 8;
						}
						else if ((currentTREE_level == 1) && !dropship_Cargo.industrial1_1)
						{
							// Maps the target faction id to a currentFaction number, for example
							// SANTOS_FACTION to 3 and ELC_FACTION to 0. NOCTAE_FACTION and
							// UNKNOWN_FACTION have no case, so for them currentFaction keeps
							// whatever value it already had.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							// Copies pay, target and contractor from the offered contract into the
							// fields for the mission being started.
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							// current_level is set to the contract type itself (150 to 156), and
							// TipoMissao follows from it: 150 and 156 give 1, 151 gives 2, 152
							// gives 3, 153 and 155 give 0, and 154 gives 4. Any other type leaves
							// both values unchanged.
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						else if ((currentTREE_level == 3) && !dropship_Cargo.industrial1_1)
						{
							// Tree level 3: same faction mapping, copies and type-to-level table
							// as tree level 1.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						else if ((currentTREE_level == 4) && !dropship_Cargo.industrial1_1)
						{
							// Tree level 4: same faction mapping, copies and type-to-level table
							// as tree level 1.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						else if ((currentTREE_level == 5) && !dropship_Cargo.industrial1_1)
						{
							// Tree level 5 reaches this block only when niveis_Tree6_Indoor is set
							// and industrial1_1 is false, because the story branch above catches
							// it first.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						else if ((currentTREE_level == 8) && !dropship_Cargo.industrial1_1)
						{
							// Tree level 8: same faction mapping, copies and type-to-level table
							// as tree level 1.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						else if ((currentTREE_level == 9) && !dropship_Cargo.industrial1_1)
						{
							// Tree level 9: same faction mapping, copies and type-to-level table
							// as tree level 1.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						else if ((currentTREE_level == 10) && !dropship_Cargo.industrial1_1)
						{
							// Tree level 10: same faction mapping, copies and type-to-level table
							// as tree level 1.
							if (dropship_Cargo.industrial1_1_Target == SANTOS_FACTION)
							{
								dropship_Cargo.currentFaction = 3;
							}
							else if (dropship_Cargo.industrial1_1_Target == UBER_FACTION)
							{
								dropship_Cargo.currentFaction = 6;
							}
							else if (dropship_Cargo.industrial1_1_Target == NORTHSTAR_FACTION)
							{
								dropship_Cargo.currentFaction = 4;
							}
							else if (dropship_Cargo.industrial1_1_Target == LEONIS_FACTION)
							{
								dropship_Cargo.currentFaction = 7;
							}
							else if (dropship_Cargo.industrial1_1_Target == TZANAR_FACTION)
							{
								dropship_Cargo.currentFaction = 5;
							}
							else if (dropship_Cargo.industrial1_1_Target == RGC_FACTION)
							{
								dropship_Cargo.currentFaction = 1;
							}
							else if (dropship_Cargo.industrial1_1_Target == ELC_FACTION)
							{
								dropship_Cargo.currentFaction = 0;
							}
							dropship_Cargo.current_pay = dropship_Cargo.industrial1_1_PAY;
							dropship_Cargo.Target = dropship_Cargo.industrial1_1_Target;
							dropship_Cargo.Contractor = dropship_Cargo.industrial1_1_Contractor;
							if (dropship_Cargo.industrial1_1_LEVELS == 150)
							{
								current_level = 150;
								dropship_Cargo.TipoMissao = 1;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 151)
							{
								current_level = 151;
								dropship_Cargo.TipoMissao = 2;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 152)
							{
								current_level = 152;
								dropship_Cargo.TipoMissao = 3;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 153)
							{
								current_level = 153;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 154)
							{
								current_level = 154;
								dropship_Cargo.TipoMissao = 4;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 155)
							{
								current_level = 155;
								dropship_Cargo.TipoMissao = 0;
							}
							else if (dropship_Cargo.industrial1_1_LEVELS == 156)
							{
								current_level = 156;
								dropship_Cargo.TipoMissao = 1;
							}
						}
						// Runs after the level has been chosen. Clearing show_industrial and
						// cross-fading to the industrial_to_room clip over 0.1 s, stopping other
						// clips, ends this screen.
						show_industrial = false;
						anim_.CrossFade("industrial_to_room", 0.1f, PlayMode.StopAll);
					}
					// Set whenever the pointer is inside the box, click or not, so the hover
					// texture replaces the normal one.
					num2 = 1;
				}
			}
			// The normal texture is drawn only when the pointer was outside the box, using the
			// same rectangle as the hover texture.
			if (num2 == 0)
			{
				GUI.DrawTexture(new Rect((planetMpos.x + 325f) + (float)pselectX, (planetMpos.y + 300f) + (float)pselectY, 140f + (float)psizeX, 60f + (float)psizeY), topButton);
			}
		}
		// BACK button, drawn on both tabs. It is the same size as ACCEPT but 168 px further right,
		// and it is positioned by pselectX2 and pselectY2.
		num2 = 0;
		float num4;
		// With planetMpos.x at 400 and pselectX2 and psizeX at 0, the horizontal range is 893 to
		// 1033, both ends excluded.
		if ((Input.mousePosition.x > (planetMpos.x + 325f) + 168f + (float)pselectX2) && (Input.mousePosition.x < (planetMpos.x + 325f) + 168f + (float)pselectX2 + 140f + (float)psizeX))
		{
			num4 = (float)(Screen.height - Input.mousePosition.y);
			if ((num4 >= (planetMpos.y + 300f) + (float)pselectY2) && (num4 <= (planetMpos.y + 300f) + 60f + (float)pselectY2 + (float)psizeY))
			{
				GUI.DrawTexture(new Rect((planetMpos.x + 325f) + 168f + (float)pselectX2, (planetMpos.y + 300f) + (float)pselectY2, 140f + (float)psizeX, 60f + (float)psizeY), topButton_over);
				// A left click closes the screen with the same animation as ACCEPT but leaves
				// current_level and Dropship_Cargo untouched.
				if ((Event.current.type == EventType.MouseDown) && (Event.current.button == 0))
				{
					mouse_clicked();
					show_industrial = false;
					anim_.CrossFade("industrial_to_room", 0.1f, PlayMode.StopAll);
				}
				num2 = 1;
			}
		}
		if (num2 == 0)
		{
			GUI.DrawTexture(new Rect((planetMpos.x + 325f) + 168f + (float)pselectX2, (planetMpos.y + 300f) + (float)pselectY2, 140f + (float)psizeX, 60f + (float)psizeY), topButton);
		}
		// The tab hit tests come after both buttons, so a tab switch changes what is drawn only
		// from the next GUI call on.
		num2 = 0;
		float num5;
		// Planet Info tab area, matching the texture drawn for it on the Mission tab. It runs from
		// planetMpos.x + 462 to + 662 and from planetMpos.y - 297 to - 255.
		if ((Input.mousePosition.x > planetMpos.x + 257f + 47f + 158f) && (Input.mousePosition.x < planetMpos.x + 257f + 47f + 158f + 200f))
		{
			num5 = (float)(Screen.height - Input.mousePosition.y);
			// A MouseDown from any mouse button switches the tab, unlike the two buttons, which
			// require button 0.
			if ((num5 >= planetMpos.y - 328f + 9f + 16f + 6f) && (num5 <= planetMpos.y - 328f + 9f + 16f + 6f + 42f) && (Event.current.type == EventType.MouseDown))
			{
				mouse_clicked();
				guiTab_Option = 1;
			}
		}
		num2 = 0;
		// Mission tab area, x from planetMpos.x + 304 to + 504, with the same vertical band as the
		// Planet Info tab. num5 is reassigned inside the condition, and && evaluates left to
		// right, so the flip happens before the comparisons that read it.
		if ((Input.mousePosition.x > planetMpos.x + 304f) && (Input.mousePosition.x < planetMpos.x + 304f + 200f) && ((num5 = (float)(Screen.height - Input.mousePosition.y)) >= planetMpos.y - 328f + 9f + 16f + 6f) && (num5 <= planetMpos.y - 328f + 9f + 16f + 6f + 42f) && (Event.current.type == EventType.MouseDown))
		{
			mouse_clicked();
			guiTab_Option = 0;
		}
		// Leaves the skin font at aFont12 for the button captions and for any GUI code that runs
		// after this method, since GUI.skin is shared.
		GUI.skin.font = aFont12;
		if (LANG == 0)
		{
			// The ACCEPT caption uses the button's condition, but guiTab_Option is read again
			// here, after the tab checks above may have changed it.
			if ((num == 1) && (guiTab_Option == 0))
			{
				// Both captions sit at planetMpos.y + 316, inside the buttons' vertical range that
				// starts at + 300. ACCEPT at planetMpos.x + 377 falls inside its button, which
				// starts at + 325.
				GUI.Label(new Rect(planetMpos.x + 311f + 55f + 11f, planetMpos.y + 313f + 3f, 300f, 200f), "ACCEPT");
			}
			// The BACK caption at planetMpos.x + 623 falls inside the BACK button's range, which
			// runs from + 493 to + 633 when pselectX2 and psizeX are 0.
			GUI.Label(new Rect(planetMpos.x + 311f + 55f + 170f + 87f, planetMpos.y + 313f + 3f, 300f, 200f), "BACK");
		}
	}
}
