/*
 * Draws the desert planet's panel with immediate-mode GUI calls, placing everything relative to
 * where the planet object appears on screen, and turns clicks on that panel into a chosen mission.
 * ShowDesert reads guiTab_Option to pick a tab. Tab 0 looks up the tagged Dropship_Cargo and shows
 * the contract that matches currentTREE_level, if that contract's flag is not set. Tab 1 shows
 * fixed planet lore. ACCEPT copies that contract's level id, type, pay, target and contractor into
 * shared fields and plays the "desert_to_room" animation, while BACK only leaves. Hit tests reuse
 * the drawing offsets, so any layout change must be made in both places.
 */
using UnityEngine;
public partial class mainHangar : MonoBehaviour
{
/// <summary>
/// Must run inside a GUI pass, because GUI.DrawTexture, GUI.Label and Event.current only work
/// there. Its only locals are scratch values. Everything it shows comes from fields such as
/// guiTab_Option, currentTREE_level, LANG and varOffsetMap. Everything it changes is written back
/// to fields (guiTab_Option, oNome, show_deserto, current_level) or to the Dropship_Cargo
/// component.
/// </summary>
public virtual void ShowDesert (){
// Fixed x offsets for the value column of the first three rows. The shared base is 311 + 60 - 24 +
// 99 = 446. That puts the Mission value at 446 + 4 + 16 = 466, Units Max Drop at 446 + 74 + 25 =
// 545 and Contract Value at 446 + 68 + 39 = 553, each before planetMpos.x and varOffsetMap are
// added.
int  xbonus1 = 16;
int  xbonus2 = 25;
int  xbonus3 = 39;
// Starts at 1, and only the "no contracts" branch sets it to 0. It gates both the ACCEPT hit test
// and the ACCEPT label near the end, so a planet with no contract shows no ACCEPT button and
// cannot be accepted.
int  clickid = 1;
// Every rect and hit box below is an offset from this projected point, so the whole panel moves
// with the planet on screen. Camera.main must exist, or this line throws.
planetMpos = Camera.main.WorldToScreenPoint(planetaObj.transform.position);
GameObject platoon_load;
// Stays null while tab 1 is shown, because only tab 0 fetches the component. The ACCEPT logic
// further down runs only under guiTab_Option == 0, the same tab that fetched it.
Dropship_Cargo par_platoon_load = null;
// Tab 0 is the Mission tab. It draws the tab strip and window, then the contract that matches the
// current tree level.
if( guiTab_Option == 0 ) {
// Inactive Planet Info tab, drawn at x offset 462 and y offset -297. That is six pixels lower than
// the active Mission tab drawn next at -303, which is how the selected tab stands out. The same
// 200 by 42 area is the hit box that switches to tab 1 near the end of the method.
GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47 + 158, planetMpos.y - 328 + 9 + 16 + 6, 200, 42), guiTab1, ScaleMode.StretchToFill, true);
setTitleColor();
GUI.skin.font = aFont16;
// Planet Info title at x 311 + 60 + 135 + 6 = 512 and y -286, drawn in the title colour that
// setTitleColor set just above.
if( LANG == 0 )
GUI.Label(new Rect(planetMpos.x + 311 + 60 + 135 + 6, planetMpos.y - 306 + 20, 300, 200), "Planet Info");
setWhite();
// Active Mission tab at x 257 + 47 = 304 and y -303. Its x range matches the hit box that switches
// back to tab 0.
GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47, planetMpos.y - 328 + 9 + 16, 200, 42), guiTab1, ScaleMode.StretchToFill, true);
// The 451 by 667 window is drawn after both tabs, so it paints over whatever part of them it
// covers. The Mission title that follows is drawn after the window and stays on top.
GUI.DrawTexture(new Rect(planetMpos.x + 257, planetMpos.y - 328, 451, 667), guiPlanetWindow, ScaleMode.StretchToFill, true);
setTitleColor();
// Mission title at x 371 and y -289. All text in this branch is skipped unless LANG is 0.
if( LANG == 0 )
GUI.Label(new Rect(planetMpos.x + 311 + 60, planetMpos.y - 306 + 17, 300, 200), "Mission");
setWhite();
platoon_load = null;
// Needs an active object tagged Platoon_Load. FindWithTag returns null when there is none, and the
// GetComponent call on the next line would then throw. The lookup is repeated on every call made
// while tab 0 is shown.
platoon_load = GameObject.FindWithTag("Platoon_Load");
// This component holds the flags that hide a contract once set, plus each contract's LEVELS id,
// PAY, Contractor and Target. It also receives the chosen values when ACCEPT is clicked.
par_platoon_load = (Dropship_Cargo) platoon_load.GetComponent(typeof(Dropship_Cargo));
GUI.skin.font = aFont12;
// The else-if chain picks one contract by currentTREE_level. Each branch also needs its own cargo
// flag to be false, so a set flag falls through to the "no contracts" branch. The ACCEPT handler
// repeats these same level and flag pairs and must stay in step with them. Level 1 shows a
// contract whose name, pay, factions and briefing are all hard-coded.
if( currentTREE_level == 1 &&  !par_platoon_load.niveis_Tree4_Ambush ) {
// Mission picture, 241 by 150, at x 355 and y -220 from the planet point.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), ambush_jpg, ScaleMode.StretchToFill, true);
// The frame is 5 px left, 6 px up and 11 px larger each way than the picture. It is drawn after
// the picture so it borders the image.
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
// Heading column at x 311 + 60 - 24 + 99 - 79 = 367 plus varOffsetMap. Rows sit at y -226 + 184 =
// -42, then -18, 6, 30 and 54, stepping by 24. varOffsetMap shifts these rows and their values,
// but not the Objectives heading or the briefing text.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
// Objectives heading at x 367 - 68 = 299 and y -226 + 316 = 90. It has no varOffsetMap, so it
// stays put when the rows above shift.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// Values are drawn in white after the headings, on the same y rows, in the columns worked out from
// xbonus1 to xbonus3.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Desert Fire");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
// A fixed pay string. Contracts from tree levels 3 to 10 instead read their pay from the cargo.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$12000");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), "Noctae Republic");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), "Tzanar Union");
GUI.skin.font = aFont12;
// Briefing text starts at x 446 + 68 - 106 - 106 = 302 and y -306 + 17 + 329 + 48 - 30 + 35 + 22 =
// 115. Each 400-wide label holds one pre-broken line, and each line is 14 px below the last.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Noctari intelligence has learned about a Tzanari  ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "armored column passing through the village of Drosia. ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "The column is heading for the Vortya canyon where");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "Noctari wounded soldiers are waiting for evacuation.");
// This line adds 70 instead of 56, giving y 185 against 157 for the line before. That leaves one
// empty 14 px line between the two paragraphs.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 14, 400, 200), "We have been requested to deploy in the outskirts ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 14 + 14, 400, 200), "of Drosia, infiltrate the village and ambush the column.");
}
// Font goes back to size 12 whether or not LANG allowed the labels, so later drawing starts from a
// known font.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 3 &&  !par_platoon_load.desert1_1 ) {
// Tree level 3 offers the desert1_1 contract, using the Desert_1 picture that tree level 8 also
// uses. From here on, the mission name, pay, contractor, target and briefing all come from
// desert1_1_* fields on the cargo.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), Desert_1, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
// Every label in this branch needs LANG == 0. With any other value, only the picture and frame are
// drawn.
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// The mission name follows desert1_1_LEVELS. Ids 107, 110 and 111 read "Attack Area", and 108, 109
// and 112 read "Defend Area". An id outside 107–112 draws none of these three value rows, though
// the headings, contractor and target still appear.
if( par_platoon_load.desert1_1_LEVELS == 107 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
// PAY is appended as is after "$", so a value of 9500 shows as "$9500" with no digit grouping.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_1_PAY);
}
else if( par_platoon_load.desert1_1_LEVELS == 108 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_1_PAY);
}
else if( par_platoon_load.desert1_1_LEVELS == 109 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_1_PAY);
}
else if( par_platoon_load.desert1_1_LEVELS == 110 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_1_PAY);
}
else if( par_platoon_load.desert1_1_LEVELS == 111 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_1_PAY);
}
else if( par_platoon_load.desert1_1_LEVELS == 112 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_1_PAY);
}
// oNome is a field reused for both names. Clearing it first means an id that matches none of the
// seven constants prints an empty label rather than a stale name.
oNome = string.Empty;
// Contractor id to display name. The constants are compared in order, so if two of them held the
// same value, the earlier name would be shown.
if( par_platoon_load.desert1_1_Contractor == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert1_1_Contractor == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert1_1_Contractor == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert1_1_Contractor == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert1_1_Contractor == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert1_1_Contractor == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert1_1_Contractor == ELC_FACTION )
oNome = "Eternal Life Cult";
// Contractor name at x 367 + 143 = 510, on the row at y offset 30.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), oNome);
oNome = string.Empty;
// Same seven constants and names as the contractor chain. Renaming a faction means editing both
// chains in every contract branch.
if( par_platoon_load.desert1_1_Target == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert1_1_Target == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert1_1_Target == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert1_1_Target == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert1_1_Target == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert1_1_Target == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert1_1_Target == ELC_FACTION )
oNome = "Eternal Life Cult";
// Target name at x 367 + 98 = 465, on the row at y offset 54.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), oNome);
GUI.skin.font = aFont12;
// The briefing uses the same split as the mission name. Attack ids 107, 110 and 111 get this text,
// defend ids 108, 109 and 112 get the next block, and any other id draws no briefing.
if( par_platoon_load.desert1_1_LEVELS == 107 ||  par_platoon_load.desert1_1_LEVELS == 110 ||  par_platoon_load.desert1_1_LEVELS == 111 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "targets.");
// The objectives sentence is 28 px below "targets." (157 + 28 = 185), which leaves one blank line
// before it.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: destroy the designated targets.");
}
else if( par_platoon_load.desert1_1_LEVELS == 108 ||  par_platoon_load.desert1_1_LEVELS == 109 ||  par_platoon_load.desert1_1_LEVELS == 112 ) {
// The defend briefing has six lines against the attack briefing's five. Its last line,
// "location.", lands at y 115 + 56 + 28 = 199.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 28, 400, 200), "location.");
}
}
// Reset to size 12 after the desert1_1 branch, matching the other contract branches.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 8 &&  !par_platoon_load.desert1_2 ) {
// Tree level 8 offers desert1_2 with the Desert_1 picture. Its layout is the same as tree level 3,
// but it reads desert1_2_LEVELS, desert1_2_PAY, desert1_2_Contractor and desert1_2_Target.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), Desert_1, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// Mission name by desert1_2_LEVELS: for example, 108 shows "Defend Area", and its pay row shows
// desert1_2_PAY.
if( par_platoon_load.desert1_2_LEVELS == 107 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_2_PAY);
}
else if( par_platoon_load.desert1_2_LEVELS == 108 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_2_PAY);
}
else if( par_platoon_load.desert1_2_LEVELS == 109 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_2_PAY);
}
else if( par_platoon_load.desert1_2_LEVELS == 110 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_2_PAY);
}
else if( par_platoon_load.desert1_2_LEVELS == 111 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_2_PAY);
}
else if( par_platoon_load.desert1_2_LEVELS == 112 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert1_2_PAY);
}
// Cleared before each lookup so a desert1_2_Contractor matching no constant shows a blank label.
oNome = string.Empty;
if( par_platoon_load.desert1_2_Contractor == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert1_2_Contractor == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert1_2_Contractor == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert1_2_Contractor == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert1_2_Contractor == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert1_2_Contractor == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert1_2_Contractor == ELC_FACTION )
oNome = "Eternal Life Cult";
// Contractor row at y offset 30, at the same x of 510 used by every contract.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), oNome);
oNome = string.Empty;
if( par_platoon_load.desert1_2_Target == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert1_2_Target == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert1_2_Target == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert1_2_Target == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert1_2_Target == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert1_2_Target == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert1_2_Target == ELC_FACTION )
oNome = "Eternal Life Cult";
// Target row at y offset 54 and x 465. Only the desert1_2 field differs from the other branches.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), oNome);
GUI.skin.font = aFont12;
// Briefing chosen by desert1_2_LEVELS, in the same attack and defend groups used for the mission
// name above.
if( par_platoon_load.desert1_2_LEVELS == 107 ||  par_platoon_load.desert1_2_LEVELS == 110 ||  par_platoon_load.desert1_2_LEVELS == 111 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: destroy the designated targets.");
}
else if( par_platoon_load.desert1_2_LEVELS == 108 ||  par_platoon_load.desert1_2_LEVELS == 109 ||  par_platoon_load.desert1_2_LEVELS == 112 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 28, 400, 200), "location.");
}
}
// Font reset closing the desert1_2 branch.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 5 &&  !par_platoon_load.desert2_1 ) {
// Tree level 5 offers desert2_1 with the Desert_2 picture, which tree level 10 shares. All values
// are read from desert2_1_* fields.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), Desert_2, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// desert2_1_LEVELS picks the mission name. For example, 110 shows "Attack Area" together with
// desert2_1_PAY.
if( par_platoon_load.desert2_1_LEVELS == 107 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_1_PAY);
}
else if( par_platoon_load.desert2_1_LEVELS == 108 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_1_PAY);
}
else if( par_platoon_load.desert2_1_LEVELS == 109 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_1_PAY);
}
else if( par_platoon_load.desert2_1_LEVELS == 110 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_1_PAY);
}
else if( par_platoon_load.desert2_1_LEVELS == 111 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_1_PAY);
}
else if( par_platoon_load.desert2_1_LEVELS == 112 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_1_PAY);
}
// Blank default for desert2_1_Contractor values outside the seven faction constants.
oNome = string.Empty;
if( par_platoon_load.desert2_1_Contractor == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert2_1_Contractor == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert2_1_Contractor == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert2_1_Contractor == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert2_1_Contractor == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert2_1_Contractor == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert2_1_Contractor == ELC_FACTION )
oNome = "Eternal Life Cult";
// Contractor name for desert2_1 at x 510 and y offset 30.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), oNome);
oNome = string.Empty;
if( par_platoon_load.desert2_1_Target == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert2_1_Target == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert2_1_Target == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert2_1_Target == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert2_1_Target == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert2_1_Target == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert2_1_Target == ELC_FACTION )
oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), oNome);
GUI.skin.font = aFont12;
// Attack or defend briefing for desert2_1. The ACCEPT handler maps the same id groups to
// TipoMissao 1 and 0.
if( par_platoon_load.desert2_1_LEVELS == 107 ||  par_platoon_load.desert2_1_LEVELS == 110 ||  par_platoon_load.desert2_1_LEVELS == 111 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: destroy the designated targets.");
}
else if( par_platoon_load.desert2_1_LEVELS == 108 ||  par_platoon_load.desert2_1_LEVELS == 109 ||  par_platoon_load.desert2_1_LEVELS == 112 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 28, 400, 200), "location.");
}
}
// Font reset closing the desert2_1 branch.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 10 &&  !par_platoon_load.desert2_2 ) {
// Tree level 10 offers desert2_2, also with the Desert_2 picture. Rows and briefing read
// desert2_2_* fields.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), Desert_2, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// Mission name from desert2_2_LEVELS. For example, 112 shows "Defend Area", and the pay row shows
// desert2_2_PAY.
if( par_platoon_load.desert2_2_LEVELS == 107 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_2_PAY);
}
else if( par_platoon_load.desert2_2_LEVELS == 108 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_2_PAY);
}
else if( par_platoon_load.desert2_2_LEVELS == 109 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_2_PAY);
}
else if( par_platoon_load.desert2_2_LEVELS == 110 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_2_PAY);
}
else if( par_platoon_load.desert2_2_LEVELS == 111 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_2_PAY);
}
else if( par_platoon_load.desert2_2_LEVELS == 112 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert2_2_PAY);
}
// Reset so the contractor label for desert2_2 is blank when its id matches no constant.
oNome = string.Empty;
if( par_platoon_load.desert2_2_Contractor == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert2_2_Contractor == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert2_2_Contractor == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert2_2_Contractor == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert2_2_Contractor == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert2_2_Contractor == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert2_2_Contractor == ELC_FACTION )
oNome = "Eternal Life Cult";
// Contractor label for desert2_2 at x 510 and y offset 30.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), oNome);
oNome = string.Empty;
if( par_platoon_load.desert2_2_Target == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert2_2_Target == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert2_2_Target == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert2_2_Target == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert2_2_Target == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert2_2_Target == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert2_2_Target == ELC_FACTION )
oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), oNome);
GUI.skin.font = aFont12;
// Briefing for desert2_2, chosen by the same 107/110/111 versus 108/109/112 split.
if( par_platoon_load.desert2_2_LEVELS == 107 ||  par_platoon_load.desert2_2_LEVELS == 110 ||  par_platoon_load.desert2_2_LEVELS == 111 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: destroy the designated targets.");
}
else if( par_platoon_load.desert2_2_LEVELS == 108 ||  par_platoon_load.desert2_2_LEVELS == 109 ||  par_platoon_load.desert2_2_LEVELS == 112 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 28, 400, 200), "location.");
}
}
// Font reset closing the desert2_2 branch.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 4 &&  !par_platoon_load.desert3_1 ) {
// Tree level 4 offers desert3_1 with the Desert_3 picture, which tree level 6 shares. Values are
// read from desert3_1_* fields.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), Desert_3, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// Mission name from desert3_1_LEVELS. For example, 111 shows "Attack Area" with desert3_1_PAY as
// its value.
if( par_platoon_load.desert3_1_LEVELS == 107 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_1_PAY);
}
else if( par_platoon_load.desert3_1_LEVELS == 108 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_1_PAY);
}
else if( par_platoon_load.desert3_1_LEVELS == 109 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_1_PAY);
}
else if( par_platoon_load.desert3_1_LEVELS == 110 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_1_PAY);
}
else if( par_platoon_load.desert3_1_LEVELS == 111 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_1_PAY);
}
else if( par_platoon_load.desert3_1_LEVELS == 112 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_1_PAY);
}
// Blank default for a desert3_1_Contractor that matches none of the seven constants.
oNome = string.Empty;
if( par_platoon_load.desert3_1_Contractor == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert3_1_Contractor == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert3_1_Contractor == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert3_1_Contractor == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert3_1_Contractor == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert3_1_Contractor == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert3_1_Contractor == ELC_FACTION )
oNome = "Eternal Life Cult";
// Contractor label for desert3_1 at x 510 and y offset 30.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), oNome);
oNome = string.Empty;
if( par_platoon_load.desert3_1_Target == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert3_1_Target == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert3_1_Target == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert3_1_Target == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert3_1_Target == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert3_1_Target == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert3_1_Target == ELC_FACTION )
oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), oNome);
GUI.skin.font = aFont12;
// Attack or defend briefing for desert3_1, using the same grouping of level ids.
if( par_platoon_load.desert3_1_LEVELS == 107 ||  par_platoon_load.desert3_1_LEVELS == 110 ||  par_platoon_load.desert3_1_LEVELS == 111 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: destroy the designated targets.");
}
else if( par_platoon_load.desert3_1_LEVELS == 108 ||  par_platoon_load.desert3_1_LEVELS == 109 ||  par_platoon_load.desert3_1_LEVELS == 112 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 28, 400, 200), "location.");
}
}
// Font reset closing the desert3_1 branch.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 6 &&  !par_platoon_load.desert3_2 ) {
// Tree level 6 offers desert3_2 with the Desert_3 picture. Rows and briefing read desert3_2_*
// fields.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), Desert_3, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// Mission name from desert3_2_LEVELS. For example, 109 shows "Defend Area" and desert3_2_PAY.
if( par_platoon_load.desert3_2_LEVELS == 107 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_2_PAY);
}
else if( par_platoon_load.desert3_2_LEVELS == 108 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_2_PAY);
}
else if( par_platoon_load.desert3_2_LEVELS == 109 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_2_PAY);
}
else if( par_platoon_load.desert3_2_LEVELS == 110 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_2_PAY);
}
else if( par_platoon_load.desert3_2_LEVELS == 111 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_2_PAY);
}
else if( par_platoon_load.desert3_2_LEVELS == 112 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$" + par_platoon_load.desert3_2_PAY);
}
// Reset so an unmatched desert3_2_Contractor shows an empty label.
oNome = string.Empty;
if( par_platoon_load.desert3_2_Contractor == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert3_2_Contractor == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert3_2_Contractor == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert3_2_Contractor == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert3_2_Contractor == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert3_2_Contractor == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert3_2_Contractor == ELC_FACTION )
oNome = "Eternal Life Cult";
// Contractor label for desert3_2 at x 510 and y offset 30.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), oNome);
oNome = string.Empty;
if( par_platoon_load.desert3_2_Target == SANTOS_FACTION )
oNome = "Santos Raiders";
else if( par_platoon_load.desert3_2_Target == UBER_FACTION )
oNome = "Uver Liberation Army";
else if( par_platoon_load.desert3_2_Target == NORTHSTAR_FACTION )
oNome = "Northstar Legion";
else if( par_platoon_load.desert3_2_Target == LEONIS_FACTION )
oNome = "House Leonis";
else if( par_platoon_load.desert3_2_Target == NOCTAE_FACTION )
oNome = "Noctae Republic";
else if( par_platoon_load.desert3_2_Target == RGC_FACTION )
oNome = "Revati Global Corp.";
else if( par_platoon_load.desert3_2_Target == ELC_FACTION )
oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), oNome);
GUI.skin.font = aFont12;
// Briefing for desert3_2, using the same grouping of level ids.
if( par_platoon_load.desert3_2_LEVELS == 107 ||  par_platoon_load.desert3_2_LEVELS == 110 ||  par_platoon_load.desert3_2_LEVELS == 111 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: destroy the designated targets.");
}
else if( par_platoon_load.desert3_2_LEVELS == 108 ||  par_platoon_load.desert3_2_LEVELS == 109 ||  par_platoon_load.desert3_2_LEVELS == 112 ) {
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 28, 400, 200), "location.");
}
}
// Font reset closing the desert3_2 branch.
GUI.skin.font = aFont12;
}
else if( currentTREE_level == 11 &&  !par_platoon_load.niveis_Eliminate_Desert ) {
// Tree level 11 shows a fixed contract guarded by niveis_Eliminate_Desert. Like tree level 1, its
// name, pay, factions and briefing are all hard-coded. Its picture field is desert_1, not the
// Desert_1 used by tree levels 3 and 8.
GUI.DrawTexture(new Rect(planetMpos.x + 355, planetMpos.y - 220, 241, 150), desert_1, ScaleMode.StretchToFill, true);
GUI.DrawTexture(new Rect(planetMpos.x + 355 - 5, planetMpos.y - 226, 252, 161), guiMissionFrame, ScaleMode.StretchToFill, true);
GUI.skin.font = aFont16;
setTitleColor();
if( LANG == 0 ) {
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 184, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 208, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 232, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 256, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79, planetMpos.y - 226 + 280, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 - 79 - 68, planetMpos.y - 226 + 316, 300, 200), "Objectives:");
setWhite();
// Fixed mission name in the Mission row at x 466.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 4 + xbonus1, planetMpos.y - 226 + 184, 300, 200), "Red Citadel");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 74 + xbonus2, planetMpos.y - 226 + 208, 300, 200), "6");
// Fixed pay of $18000. ACCEPT for this contract sets only current_level, so the cargo's
// current_pay is not changed from here.
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 + 68 + xbonus3, planetMpos.y - 226 + 232, 300, 200), "$18000");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 143, planetMpos.y - 226 + 256, 300, 200), "Noctae Republic");
GUI.Label(new Rect(varOffsetMap + planetMpos.x + 311 + 60 - 24 + 99 - 79 + 98, planetMpos.y - 226 + 280, 300, 200), "Tzanar Union");
GUI.skin.font = aFont12;
// Briefing starts at the shared y of 115 and drops 14 px per line for the first seven lines.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22, 400, 200), "The Tzanari base on Abrios is the main staging area");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14, 400, 200), "for troops and equipment going to Genai. ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14, 400, 200), "Its garrison had a substantial decrease in the last");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14, 400, 200), "few days, due to the dispersion of the enemy forces");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14, 400, 200), "all over the system. ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 14, 400, 200), "Noctari command wants to seize this opportunity and ");
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 14 + 14, 400, 200), "take down the base.");
// Extra 28 px step (y 199 + 28 = 227) that separates the final sentence with one blank line.
GUI.Label(new Rect(planetMpos.x + 311 + 60 - 24 + 99 + 68 - 106 - 106, planetMpos.y - 306 + 17 + 329 + 48 - 30 + 35 + 22 + 14 + 14 + 14 + 14 + 14 + 14 + 28, 400, 200), "We have been requested to lead the assault.");
}
// Font reset closing the tree level 11 branch.
GUI.skin.font = aFont12;
}
else {
// Reached when currentTREE_level matches no branch, or when the matching branch's flag is set.
GUI.skin.font = aFont16;
setTitleColor();
// Setting clickid to 0 hides and disables ACCEPT below. BACK stays available.
clickid = 0;
if( LANG == 0 ) {
// Two-line notice centred by hand, at x 296 and x 401 with y offsets -35 and -17.
GUI.Label(new Rect(planetMpos.x + 311 + 10 - 25, planetMpos.y - 306 + 271, 400, 200), "No contracts currently available ");
GUI.Label(new Rect(planetMpos.x + 311 + 45 + 45, planetMpos.y - 306 + 271 + 18, 300, 200), "on this planet.");
}
GUI.skin.font = aFont12;
setWhite();
}
}
else if( guiTab_Option == 1 ) {
// Tab 1 is Planet Info. Here the Mission tab is inactive and drawn lower, at y -296, while the
// active Planet Info tab sits at y -302.
GUI.DrawTexture(new Rect(planetMpos.x + 257 + 47, planetMpos.y - 328 + 9 + 16 + 7, 200, 42), guiTab1, ScaleMode.StretchToFill, true);
setTitleColor();
GUI.skin.font = aFont16;
// This is the only label in the method drawn without a LANG check.
GUI.Label(new Rect(planetMpos.x + 311 + 60, planetMpos.y - 306 + 20, 300, 200), "Mission");
setWhite();
// Active Planet Info tab at x 257 + 160 + 47 = 464. That is 2 px right of the x used for it in tab
// 0 and for its click box.
GUI.DrawTexture(new Rect(planetMpos.x + 257 + 160 + 47, planetMpos.y - 328 + 9 + 16 + 1, 200, 42), guiTab1, ScaleMode.StretchToFill, true);
// The window is drawn over the tabs here as well. The Planet Info title is drawn after it and
// stays on top.
GUI.DrawTexture(new Rect(planetMpos.x + 257, planetMpos.y - 328, 451, 667), guiPlanetWindow, ScaleMode.StretchToFill, true);
setTitleColor();
if( LANG == 0 )
GUI.Label(new Rect(planetMpos.x + 311 + 60 + 135 + 6, planetMpos.y - 306 + 17, 300, 200), "Planet Info");
setWhite();
// Planet name in a size-14 font at x 311 and y -238. The lore below drops back to size 12.
GUI.skin.font = aFont14;
if( LANG == 0 )
GUI.Label(new Rect(planetMpos.x + 311, planetMpos.y - 306 + 68, 300, 200), "Planet Abrios");
GUI.skin.font = aFont12;
if( LANG == 0 ) {
// Lore lines start at x 311 - 18 = 293 in 460-wide labels, beginning at y -259 + 68 = -191 and
// stepping 14 px per line.
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 259 + 68, 460, 200), "Abrios was one of the first planets in the Oberon ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 245 + 68, 460, 200), "system to be terraformed.");
// The +78 instead of +68 adds 10 px, giving a 24 px step from the previous line (-177 to -153) as
// a paragraph break.
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 231 + 78, 460, 200), "It was once rich in Zitanium deposits and Nergoth crystals, ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 217 + 78, 460, 200), "but extreme (and now long forbidden) mining processes ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 203 + 78, 460, 200), "quickly depleted the planet's natural resources.");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 189 + 78, 460, 200), "When the mining companies abandoned Abrios, all they ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 175 + 78, 460, 200), "left behind was an almost uninhabitable chunk of rock.");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 161 + 78, 460, 200), "Today the planet is a wasteland of little strategic ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 147 + 78, 460, 200), "interest, used only by pirates, gangs and anyone else ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 133 + 78, 460, 200), "trying to hide from the authorities.");
// Another 10 px paragraph gap: -119 + 88 = -31, against -55 for the line before.
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 119 + 88, 460, 200), "The Northstar Legion has several bases on the planet, ");
GUI.Label(new Rect(planetMpos.x + 311 - 8 - 10, planetMpos.y - 105 + 88, 460, 200), "which serves as their home base. ");
}
}
// ind is a per-button hover flag. Once it is set to 1, the normal button texture is skipped
// because the hover texture was already drawn.
int ind = 0;
float posy;
// ACCEPT exists only on the Mission tab with a contract shown. The guiTab_Option check also
// ensures par_platoon_load was fetched on this call.
if( clickid == 1 &&  guiTab_Option == 0 ) {
// x runs the same way in screen and GUI space, so the mouse x is compared directly with the button
// rect: from planetMpos.x + 325 + pselectX, 140 + psizeX wide, with strict bounds at both edges.
if(Input.mousePosition.x > planetMpos.x + 325 + pselectX && Input.mousePosition.x < planetMpos.x + 325 + pselectX + 140 + psizeX) {
// Input.mousePosition has its origin at the bottom left, while GUI rects use the top left, so y is
// flipped against Screen.height before it is compared.
posy = Screen.height - Input.mousePosition.y;
// Inclusive y bounds covering the 60 + psizeY button height, starting 300 + pselectY below the
// planet point.
if(posy >= planetMpos.y + 300 + pselectY && posy <= planetMpos.y + 300 + pselectY + 60 + psizeY) {
// The hover texture is drawn in place of topButton while the pointer is inside the box.
GUI.DrawTexture(new Rect(planetMpos.x + 325 + pselectX, planetMpos.y + 300 + pselectY, 140 + psizeX, 60 + psizeY), topButton_over, ScaleMode.StretchToFill, true);
// Only a left-button press (button 0) during a MouseDown event accepts. Hovering alone only
// changes the texture.
if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
// The click sound or handler, ClearDropShip, hiding the desert panel and starting the animation
// all happen before the mission fields are written below.
mouse_clicked();
ClearDropShip();
// Clearing show_deserto is the only exit signal set here. The same line appears in the BACK
// handler.
show_deserto = false;
// Cross-fades over 0.1 seconds. PlayMode.StopAll stops the other animations playing on anim_ so
// only this transition runs.
anim_.CrossFade("desert_to_room", 0.1f, PlayMode.StopAll);
// Mirrors the display chain, tree level and flag test alike, so the contract accepted is the one
// on screen. Tree level 1 sets only current_level 2 and leaves TipoMissao, pay and factions
// untouched.
if( currentTREE_level == 1 &&  !par_platoon_load.niveis_Tree4_Ambush )
current_level = 2;
else if( currentTREE_level == 3 &&  !par_platoon_load.desert1_1 ) {
// Fallback level 107 and type 1 for tree level 3. The LEVELS chain below overwrites both when
// desert1_1_LEVELS is 107–112, so these values stand only for an id outside that range.
current_level = 107;
par_platoon_load.TipoMissao = 1;
// Maps the target constant to a fixed currentFaction index, for example NORTHSTAR_FACTION to 4 and
// ELC_FACTION to 0. This chain tests SANTOS, UBER, NORTHSTAR, LEONIS, TZANAR, RGC and ELC. A
// target matching none of them leaves currentFaction at its previous value.
if( par_platoon_load.desert1_1_Target == SANTOS_FACTION )
par_platoon_load.currentFaction = 3;
else if( par_platoon_load.desert1_1_Target == UBER_FACTION )
par_platoon_load.currentFaction = 6;
else if( par_platoon_load.desert1_1_Target == NORTHSTAR_FACTION )
par_platoon_load.currentFaction = 4;
else if( par_platoon_load.desert1_1_Target == LEONIS_FACTION )
par_platoon_load.currentFaction = 7;
else if( par_platoon_load.desert1_1_Target == TZANAR_FACTION )
par_platoon_load.currentFaction = 5;
else if( par_platoon_load.desert1_1_Target == RGC_FACTION )
par_platoon_load.currentFaction = 1;
else if( par_platoon_load.desert1_1_Target == ELC_FACTION )
par_platoon_load.currentFaction = 0;
// Copies the contract into the cargo's single current_pay, Target and Contractor slots, so these
// hold whichever contract was accepted last.
par_platoon_load.current_pay = par_platoon_load.desert1_1_PAY;
par_platoon_load.Target = par_platoon_load.desert1_1_Target;
par_platoon_load.Contractor = par_platoon_load.desert1_1_Contractor;
// Sets the final level and type. Ids 107, 110 and 111 give TipoMissao 1, and 108, 109 and 112 give
// 0, the same split that labelled the contract Attack Area or Defend Area. For example,
// desert1_1_LEVELS 109 gives current_level 109 and TipoMissao 0.
if( par_platoon_load.desert1_1_LEVELS == 107 ) {
current_level = 107;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert1_1_LEVELS == 108 ) {
current_level = 108;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert1_1_LEVELS == 109 ) {
current_level = 109;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert1_1_LEVELS == 110 ) {
current_level = 110;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert1_1_LEVELS == 111 ) {
current_level = 111;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert1_1_LEVELS == 112 ) {
current_level = 112;
par_platoon_load.TipoMissao = 0;
}
}
else if( currentTREE_level == 8 &&  !par_platoon_load.desert1_2 ) {
// Fallback level 108 with type 0 for tree level 8. It is kept only when desert1_2_LEVELS is
// outside 107–112.
current_level = 108;
par_platoon_load.TipoMissao = 0;
// Same constant-to-index mapping as the other desert contracts, applied to desert1_2_Target.
if( par_platoon_load.desert1_2_Target == SANTOS_FACTION )
par_platoon_load.currentFaction = 3;
else if( par_platoon_load.desert1_2_Target == UBER_FACTION )
par_platoon_load.currentFaction = 6;
else if( par_platoon_load.desert1_2_Target == NORTHSTAR_FACTION )
par_platoon_load.currentFaction = 4;
else if( par_platoon_load.desert1_2_Target == LEONIS_FACTION )
par_platoon_load.currentFaction = 7;
else if( par_platoon_load.desert1_2_Target == TZANAR_FACTION )
par_platoon_load.currentFaction = 5;
else if( par_platoon_load.desert1_2_Target == RGC_FACTION )
par_platoon_load.currentFaction = 1;
else if( par_platoon_load.desert1_2_Target == ELC_FACTION )
par_platoon_load.currentFaction = 0;
// Sets current_level to the same values as the chain after the pay copy, so current_level ends the
// same either way. Only the later chain also sets TipoMissao.
if( par_platoon_load.desert1_2_LEVELS == 107 )
current_level = 107;
else if( par_platoon_load.desert1_2_LEVELS == 108 )
current_level = 108;
else if( par_platoon_load.desert1_2_LEVELS == 109 )
current_level = 109;
else if( par_platoon_load.desert1_2_LEVELS == 110 )
current_level = 110;
else if( par_platoon_load.desert1_2_LEVELS == 111 )
current_level = 111;
else if( par_platoon_load.desert1_2_LEVELS == 112 )
current_level = 112;
// Pay, target and contractor for desert1_2 replace whatever an earlier accept left in the cargo.
par_platoon_load.current_pay = par_platoon_load.desert1_2_PAY;
par_platoon_load.Target = par_platoon_load.desert1_2_Target;
par_platoon_load.Contractor = par_platoon_load.desert1_2_Contractor;
// Final level and type for desert1_2. For example, an id of 110 gives current_level 110 and
// TipoMissao 1.
if( par_platoon_load.desert1_2_LEVELS == 107 ) {
current_level = 107;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert1_2_LEVELS == 108 ) {
current_level = 108;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert1_2_LEVELS == 109 ) {
current_level = 109;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert1_2_LEVELS == 110 ) {
current_level = 110;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert1_2_LEVELS == 111 ) {
current_level = 111;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert1_2_LEVELS == 112 ) {
current_level = 112;
par_platoon_load.TipoMissao = 0;
}
}
else if( currentTREE_level == 5 &&  !par_platoon_load.desert2_1 ) {
// Fallback level 109 with type 0 for tree level 5 (desert2_1).
current_level = 109;
par_platoon_load.TipoMissao = 0;
// desert2_1_Target mapped to currentFaction. For example, LEONIS_FACTION gives 7 and RGC_FACTION
// gives 1.
if( par_platoon_load.desert2_1_Target == SANTOS_FACTION )
par_platoon_load.currentFaction = 3;
else if( par_platoon_load.desert2_1_Target == UBER_FACTION )
par_platoon_load.currentFaction = 6;
else if( par_platoon_load.desert2_1_Target == NORTHSTAR_FACTION )
par_platoon_load.currentFaction = 4;
else if( par_platoon_load.desert2_1_Target == LEONIS_FACTION )
par_platoon_load.currentFaction = 7;
else if( par_platoon_load.desert2_1_Target == TZANAR_FACTION )
par_platoon_load.currentFaction = 5;
else if( par_platoon_load.desert2_1_Target == RGC_FACTION )
par_platoon_load.currentFaction = 1;
else if( par_platoon_load.desert2_1_Target == ELC_FACTION )
par_platoon_load.currentFaction = 0;
// Level-only pass for desert2_1. The chain after the pay copy assigns the same current_level and
// also sets TipoMissao.
if( par_platoon_load.desert2_1_LEVELS == 107 )
current_level = 107;
else if( par_platoon_load.desert2_1_LEVELS == 108 )
current_level = 108;
else if( par_platoon_load.desert2_1_LEVELS == 109 )
current_level = 109;
else if( par_platoon_load.desert2_1_LEVELS == 110 )
current_level = 110;
else if( par_platoon_load.desert2_1_LEVELS == 111 )
current_level = 111;
else if( par_platoon_load.desert2_1_LEVELS == 112 )
current_level = 112;
// Copies the desert2_1 pay and both faction ids into the cargo's current slots.
par_platoon_load.current_pay = par_platoon_load.desert2_1_PAY;
par_platoon_load.Target = par_platoon_load.desert2_1_Target;
par_platoon_load.Contractor = par_platoon_load.desert2_1_Contractor;
// Final level and type for desert2_1. For example, 112 gives current_level 112 and TipoMissao 0.
if( par_platoon_load.desert2_1_LEVELS == 107 ) {
current_level = 107;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert2_1_LEVELS == 108 ) {
current_level = 108;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert2_1_LEVELS == 109 ) {
current_level = 109;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert2_1_LEVELS == 110 ) {
current_level = 110;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert2_1_LEVELS == 111 ) {
current_level = 111;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert2_1_LEVELS == 112 ) {
current_level = 112;
par_platoon_load.TipoMissao = 0;
}
}
else if( currentTREE_level == 10 &&  !par_platoon_load.desert2_2 ) {
// Fallback level 110 with type 1 for tree level 10 (desert2_2).
current_level = 110;
par_platoon_load.TipoMissao = 1;
// desert2_2_Target mapped to currentFaction. For example, TZANAR_FACTION gives 5 and UBER_FACTION
// gives 6.
if( par_platoon_load.desert2_2_Target == SANTOS_FACTION )
par_platoon_load.currentFaction = 3;
else if( par_platoon_load.desert2_2_Target == UBER_FACTION )
par_platoon_load.currentFaction = 6;
else if( par_platoon_load.desert2_2_Target == NORTHSTAR_FACTION )
par_platoon_load.currentFaction = 4;
else if( par_platoon_load.desert2_2_Target == LEONIS_FACTION )
par_platoon_load.currentFaction = 7;
else if( par_platoon_load.desert2_2_Target == TZANAR_FACTION )
par_platoon_load.currentFaction = 5;
else if( par_platoon_load.desert2_2_Target == RGC_FACTION )
par_platoon_load.currentFaction = 1;
else if( par_platoon_load.desert2_2_Target == ELC_FACTION )
par_platoon_load.currentFaction = 0;
// Level-only pass for desert2_2. Its results match the final chain below.
if( par_platoon_load.desert2_2_LEVELS == 107 )
current_level = 107;
else if( par_platoon_load.desert2_2_LEVELS == 108 )
current_level = 108;
else if( par_platoon_load.desert2_2_LEVELS == 109 )
current_level = 109;
else if( par_platoon_load.desert2_2_LEVELS == 110 )
current_level = 110;
else if( par_platoon_load.desert2_2_LEVELS == 111 )
current_level = 111;
else if( par_platoon_load.desert2_2_LEVELS == 112 )
current_level = 112;
// Copies the desert2_2 pay, target and contractor into the cargo's current slots.
par_platoon_load.current_pay = par_platoon_load.desert2_2_PAY;
par_platoon_load.Target = par_platoon_load.desert2_2_Target;
par_platoon_load.Contractor = par_platoon_load.desert2_2_Contractor;
// Final level and type for desert2_2. For example, 107 gives current_level 107 and TipoMissao 1.
if( par_platoon_load.desert2_2_LEVELS == 107 ) {
current_level = 107;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert2_2_LEVELS == 108 ) {
current_level = 108;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert2_2_LEVELS == 109 ) {
current_level = 109;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert2_2_LEVELS == 110 ) {
current_level = 110;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert2_2_LEVELS == 111 ) {
current_level = 111;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert2_2_LEVELS == 112 ) {
current_level = 112;
par_platoon_load.TipoMissao = 0;
}
}
else if( currentTREE_level == 4 &&  !par_platoon_load.desert3_1 ) {
// Fallback level 111 with type 1 for tree level 4 (desert3_1). It is kept only for an id outside
// 107–112.
current_level = 111;
par_platoon_load.TipoMissao = 1;
if( par_platoon_load.desert3_1_Target == SANTOS_FACTION )
par_platoon_load.currentFaction = 3;
else if( par_platoon_load.desert3_1_Target == UBER_FACTION )
par_platoon_load.currentFaction = 6;
else if( par_platoon_load.desert3_1_Target == NORTHSTAR_FACTION )
par_platoon_load.currentFaction = 4;
else if( par_platoon_load.desert3_1_Target == LEONIS_FACTION )
par_platoon_load.currentFaction = 7;
else if( par_platoon_load.desert3_1_Target == TZANAR_FACTION )
par_platoon_load.currentFaction = 5;
else if( par_platoon_load.desert3_1_Target == RGC_FACTION )
par_platoon_load.currentFaction = 1;
else if( par_platoon_load.desert3_1_Target == ELC_FACTION )
par_platoon_load.currentFaction = 0;
// Level-only pass for desert3_1. It gives the same current_level as the chain after the pay copy.
if( par_platoon_load.desert3_1_LEVELS == 107 )
current_level = 107;
else if( par_platoon_load.desert3_1_LEVELS == 108 )
current_level = 108;
else if( par_platoon_load.desert3_1_LEVELS == 109 )
current_level = 109;
else if( par_platoon_load.desert3_1_LEVELS == 110 )
current_level = 110;
else if( par_platoon_load.desert3_1_LEVELS == 111 )
current_level = 111;
else if( par_platoon_load.desert3_1_LEVELS == 112 )
current_level = 112;
// Copies the desert3_1 pay and faction ids into the cargo.
par_platoon_load.current_pay = par_platoon_load.desert3_1_PAY;
par_platoon_load.Target = par_platoon_load.desert3_1_Target;
par_platoon_load.Contractor = par_platoon_load.desert3_1_Contractor;
// Final level and type for desert3_1. For example, 108 gives current_level 108 and TipoMissao 0.
if( par_platoon_load.desert3_1_LEVELS == 107 ) {
current_level = 107;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert3_1_LEVELS == 108 ) {
current_level = 108;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert3_1_LEVELS == 109 ) {
current_level = 109;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert3_1_LEVELS == 110 ) {
current_level = 110;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert3_1_LEVELS == 111 ) {
current_level = 111;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert3_1_LEVELS == 112 ) {
current_level = 112;
par_platoon_load.TipoMissao = 0;
}
}
else if( currentTREE_level == 6 &&  !par_platoon_load.desert3_2 ) {
// Fallback level 112 with type 0 for tree level 6 (desert3_2).
current_level = 112;
par_platoon_load.TipoMissao = 0;
if( par_platoon_load.desert3_2_Target == SANTOS_FACTION )
par_platoon_load.currentFaction = 3;
else if( par_platoon_load.desert3_2_Target == UBER_FACTION )
par_platoon_load.currentFaction = 6;
else if( par_platoon_load.desert3_2_Target == NORTHSTAR_FACTION )
par_platoon_load.currentFaction = 4;
else if( par_platoon_load.desert3_2_Target == LEONIS_FACTION )
par_platoon_load.currentFaction = 7;
else if( par_platoon_load.desert3_2_Target == TZANAR_FACTION )
par_platoon_load.currentFaction = 5;
else if( par_platoon_load.desert3_2_Target == RGC_FACTION )
par_platoon_load.currentFaction = 1;
else if( par_platoon_load.desert3_2_Target == ELC_FACTION )
par_platoon_load.currentFaction = 0;
// Level-only pass for desert3_2. Its results match the final chain below.
if( par_platoon_load.desert3_2_LEVELS == 107 )
current_level = 107;
else if( par_platoon_load.desert3_2_LEVELS == 108 )
current_level = 108;
else if( par_platoon_load.desert3_2_LEVELS == 109 )
current_level = 109;
else if( par_platoon_load.desert3_2_LEVELS == 110 )
current_level = 110;
else if( par_platoon_load.desert3_2_LEVELS == 111 )
current_level = 111;
else if( par_platoon_load.desert3_2_LEVELS == 112 )
current_level = 112;
// Copies the desert3_2 pay, target and contractor into the cargo's current slots.
par_platoon_load.current_pay = par_platoon_load.desert3_2_PAY;
par_platoon_load.Target = par_platoon_load.desert3_2_Target;
par_platoon_load.Contractor = par_platoon_load.desert3_2_Contractor;
// Final level and type for desert3_2. For example, 111 gives current_level 111 and TipoMissao 1.
if( par_platoon_load.desert3_2_LEVELS == 107 ) {
current_level = 107;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert3_2_LEVELS == 108 ) {
current_level = 108;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert3_2_LEVELS == 109 ) {
current_level = 109;
par_platoon_load.TipoMissao = 0;
}
else if( par_platoon_load.desert3_2_LEVELS == 110 ) {
current_level = 110;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert3_2_LEVELS == 111 ) {
current_level = 111;
par_platoon_load.TipoMissao = 1;
}
else if( par_platoon_load.desert3_2_LEVELS == 112 ) {
current_level = 112;
par_platoon_load.TipoMissao = 0;
}
}
else if( currentTREE_level == 11 &&  !par_platoon_load.niveis_Eliminate_Desert ) {
// Tree level 11 selects level 13 and writes nothing else, so TipoMissao, currentFaction,
// current_pay, Target and Contractor keep their earlier values.
current_level = 13;
}
}
// Marks the hover so the plain button texture below is not drawn over the hover texture.
ind = 1;
}
}
// Plain ACCEPT texture when the pointer is outside the box. It uses the same rect as the hover
// texture.
if( ind == 0 )
GUI.DrawTexture(new Rect(planetMpos.x + 325 + pselectX, planetMpos.y + 300 + pselectY, 140 + psizeX, 60 + psizeY), topButton, ScaleMode.StretchToFill, true);
}
// BACK button, 168 px right of ACCEPT and placed with its own pselectX2 and pselectY2. It uses the
// shared psizeX and psizeY for its size. It is shown on both tabs and whether or not a contract
// exists.
ind = 0;
// Strict x bounds from planetMpos.x + 493 + pselectX2, 140 + psizeX wide.
if(Input.mousePosition.x > planetMpos.x + 325 + 168 + pselectX2 && Input.mousePosition.x < planetMpos.x + 325 + 168 + pselectX2 + 140 + psizeX) {
// The same bottom-left to top-left flip as for ACCEPT.
posy = Screen.height - Input.mousePosition.y;
// Inclusive y bounds from planetMpos.y + 300 + pselectY2 to 60 + psizeY below that.
if(posy >= planetMpos.y + 300 + pselectY2 && posy <= planetMpos.y + 300 + 60 + pselectY2 + psizeY) {
GUI.DrawTexture(new Rect(planetMpos.x + 325 + 168 + pselectX2, planetMpos.y + 300 + pselectY2, 140 + psizeX, 60 + psizeY), topButton_over, ScaleMode.StretchToFill, true);
// Left-button press only. BACK runs the same exit steps as ACCEPT minus ClearDropShip and the
// level choice, so current_level and the cargo fields keep their values.
if(Event.current.type == EventType.MouseDown && Event.current.button == 0) {
mouse_clicked();
show_deserto = false;
anim_.CrossFade("desert_to_room", 0.1f, PlayMode.StopAll);
}
// Hover flag for BACK, so the plain texture below is skipped.
ind = 1;
}
}
// Plain BACK texture when the pointer is outside its box.
if( ind == 0 )
GUI.DrawTexture(new Rect(planetMpos.x + 325 + 168 + pselectX2, planetMpos.y + 300 + pselectY2, 140 + psizeX, 60 + psizeY), topButton, ScaleMode.StretchToFill, true);
ind = 0;
// Planet Info tab hit box: x from 462 to 662 and y from -297 to -255 around the planet point. Any
// mouse button counts here, unlike ACCEPT and BACK.
if(Input.mousePosition.x > planetMpos.x + 257 + 47 + 158 && Input.mousePosition.x < planetMpos.x + 257 + 47 + 158 + 200) {
posy = Screen.height - Input.mousePosition.y;
if(posy >= planetMpos.y - 328 + 9 + 16 + 6 && posy <= planetMpos.y - 328 + 9 + 16 + 6 + 42)
if(Event.current.type == EventType.MouseDown) {
mouse_clicked();
// The tab has already been drawn on this pass, so the new tab's content appears on the next GUI
// pass.
guiTab_Option = 1;
}
}
ind = 0;
if( Input.mousePosition.x > planetMpos.x + 304 && Input.mousePosition.x < planetMpos.x + 304 + 200 ) {
posy = Screen.height - Input.mousePosition.y;
// Mission tab hit box: x from 304 to 504, with the same y range. Where it overlaps the Planet Info
// box (462 < x < 504), both checks fire. This one runs last, so tab 0 wins and mouse_clicked is
// called twice.
if( posy >= planetMpos.y - 328 + 9 + 16 + 6 && posy <= planetMpos.y - 328 + 9 + 16 + 6 + 42 )
if( Event.current.type == EventType.MouseDown ) {
mouse_clicked();
// Switching back to tab 0 makes the next pass look up the cargo and contract again.
guiTab_Option = 0;
}
}
// Button captions use the size-12 font and are drawn last, so they sit on top of the button
// textures.
GUI.skin.font = aFont12;
if( LANG == 0 ) {
// guiTab_Option is read after the tab clicks above, so on the pass where a tab click lands, the
// caption follows the new tab value.
if( clickid == 1 && 
 guiTab_Option == 0 )
GUI.Label(new Rect(planetMpos.x + 311 + 55 + 11, planetMpos.y + 313 + 3, 300, 200), "ACCEPT");
// The BACK caption at x 311 + 55 + 170 + 87 = 623 is drawn whenever LANG is 0, matching the button
// shown on both tabs.
GUI.Label(new Rect(planetMpos.x + 311 + 55 + 170 + 87, planetMpos.y + 313 + 3, 300, 200), "BACK");
}
}
}
