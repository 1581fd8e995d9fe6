/*
 * Draws a planet window with Unity's immediate-mode GUI and handles its clicks in the same call;
 * everything is placed relative to planetaObj's projected screen position. On the Mission tab it
 * shows at most one contract, picked by currentTREE_level and a still-false flag on the
 * Dropship_Cargo found under the Platoon_Load tag. That contract is either a fixed story briefing
 * or one built from Dropship_Cargo's cSkirmish/Islands fields. On the Planet Info tab it shows a
 * fixed description instead. After drawing, it hit-tests the ACCEPT and BACK buttons and both tab
 * headers against the mouse. ACCEPT copies the chosen contract's level, mission type, faction,
 * pay, target and contractor into current_level and Dropship_Cargo, so its conditions must match
 * the drawing branches exactly.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {public virtual  void  ShowEarth (){
// Extra x shifts, in pixels, for the values of the Mission, Units Max Drop and Contract Value
// rows. With them those values start at varOffsetMap+planetMpos.x plus 466, 545 and 553. The row
// headers sit at plus 367.
int locOffset = 16;
int missionTypeOffset = 25;
int payCharOffset = 39;
// Stays 1 unless the final fallback branch on the Mission tab finds no available contract. Both
// the ACCEPT button block and the ACCEPT caption test it, so the button vanishes whenever no
// briefing is drawn. On the Planet Info tab it also stays 1, but both of those tests additionally
// require guiTab_Option==0.
int hasContract=1;
// Recomputed on every call, so the window, its labels and its hit boxes follow planetaObj on
// screen. The same planetMpos.y feeds both the drawn rectangles and the mouse tests further down,
// so drawn boxes and hit boxes stay aligned.
planetMpos = Camera.main.WorldToScreenPoint(planetaObj.transform.position);
// Assigned only in the Mission tab branch. The accept code later dereferences it. That is sound
// only because the accept code also requires guiTab_Option==0, and it runs before the tab handlers
// at the end can change guiTab_Option within this call.
Dropship_Cargo dc = null;
// Tab 0 is the Mission tab. The inactive Planet Info tab is painted first, then the active Mission
// tab, then the window body. IMGUI paints in call order, so the window texture covers whatever
// part of an earlier tab it overlaps.
if(guiTab_Option==0){
// Inactive Planet Info tab: 200x42 at (x+462, y-297), from 257+47+158 and -328+9+16+6. The Planet
// Info click handler near the end tests exactly this rectangle, so moving one means moving the
// other.
GUI.DrawTexture(new Rect(planetMpos.x+257+47+158,planetMpos.y-328+9+16+6,200,42),guiTab1);
setTitleColor();
GUI.skin.font = aFont16;
// Titles and all briefing text are drawn only when LANG is 0. Any other LANG value still draws the
// textures but leaves every label blank.
if(LANG==0)GUI.Label(new Rect(planetMpos.x+311+60+135+6, planetMpos.y-306+20, 300, 200), "Planet Info");
setWhite();
// Active Mission tab at (x+304, y-303), 6 px higher than the inactive tab's y-297. The Planet Info
// tab reproduces the same 6 px lift for itself (y-302 against y-296).
GUI.DrawTexture(new Rect(planetMpos.x+257+47,planetMpos.y-328+9+16,200,42),guiTab1);
// Window body is 451x667 at (x+257, y-328), so it spans x+257 to x+708 and y-328 to y+339. Every
// label and button rectangle below falls inside it.
GUI.DrawTexture(new Rect(planetMpos.x+257,planetMpos.y-328,451,667), guiPlanetWindow);
setTitleColor();
// The active tab's title sits at y-289, 3 px above the inactive title at y-286. The Planet Info
// tab swaps these two values.
if(LANG==0)GUI.Label(new Rect(planetMpos.x+311+60, planetMpos.y-306+17, 300, 200), "Mission");
setWhite();

// aFont12 is the body font. Inside each mission block the header and value rows switch to aFont16,
// and the description rows switch back.
GUI.skin.font = aFont12;
GameObject go;
go = null;
// FindWithTag returns the first active GameObject tagged Platoon_Load, or null when there is none.
// Both go and dc are dereferenced without checks. So while the Mission tab is open, such an object
// carrying a Dropship_Cargo must exist. All flags, payouts, targets and contractors below are read
// from it.
go = GameObject.FindWithTag("Platoon_Load");
dc = (Dropship_Cargo)go.GetComponent(typeof(Dropship_Cargo));
// At most one briefing is drawn: the first branch whose tree level matches and whose
// Dropship_Cargo flag is still false. Levels 2, 7, 10 and 12 are story contracts with hard-coded
// values. Levels 4, 1, 5, 8, 3, 6 and 9 read their mission from stored fields. The accept handler
// repeats these exact conditions, so a new contract needs a branch in both places.
if(currentTREE_level==2 && !dc.niveis_Tree2_Assassination){
// Mission image is 241x150 at (x+355, y-220). The frame drawn after it is 252x161 at (x+350,
// y-226), so it overlaps the image by 5 px on the left and bottom and 6 px on the top and right.
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),assassination_jpg);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
// Headers share x = varOffsetMap+x+367 (311+60-24+99-79) and step 24 px, from y-42 for Mission
// down to y+54 for Target. The value labels reuse these y values, so each value lines up with its
// header.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
// "Objectives:" sits at x+299 without varOffsetMap. It and the description rows therefore stay put
// when varOffsetMap shifts the header and value columns.
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Values for this story contract are fixed: name, 5 units, $16000, and Noctae Republic versus
// Tzanar Union. They do not come from Dropship_Cargo. The name lands at varOffsetMap+x+466
// (446+4+locOffset).
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Iron Hands");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "5");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$16000");
// Contractor and target values sit at varOffsetMap+x+510 and +465, i.e. 143 and 98 px right of the
// header column.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), "Noctae Republic");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), "Tzanar Union");
GUI.skin.font = aFont12;
// Description rows start at (x+302, y+115). The x is 311+60-24+99+68-106-106, and
// -306+17+329+48-30+35+22 sums to 115. Each following row adds another 14 px, so this five-row
// briefing ends at y+171.
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "A Tzanari high commander has been located in Thulkan.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "This commander has been responsible for coordinating");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "surgical and deadly strikes against the Noctari forces.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "We have been requested to infiltrate the base ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14, 400, 200), "and eliminate the Tzanari commander.");
	}
// This runs whether or not LANG is 0. It leaves aFont12 active for the button captions drawn at
// the very end.
GUI.skin.font = aFont12;
}else if(currentTREE_level==7 && !dc.niveis_industrialforest3){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),industrial_forest3);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Fixed values: Night Slash, 6 units, $22000, with the same contractor and target pair as the
// other story contracts.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Night Slash");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$22000");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), "Noctae Republic");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), "Tzanar Union");
GUI.skin.font = aFont12;
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Tzanari forces have been launching space and orbital");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "raids from a nearby base. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "The base itself is heavily protected, but its refuelling");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "station can be taken down by a small strike force.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14, 400, 200), "");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14, 400, 200), "We have been requested to destroy station's fuel ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14, 400, 200), "depots to disrupt the Tzanari air missions.");
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==10 && !dc.niveis_saveGeneral){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),saveGeneral);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Fixed values: Lonestar, 6 units, $20000.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Lonestar");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$20000");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), "Noctae Republic");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), "Tzanar Union");
GUI.skin.font = aFont12;
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Colonel Stratnoz of the Silver Guard Regiment was ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "returning from a mission on Thulkan, when his shuttle ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "was intercepted and shot down by enemy fighters.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "The Colonel is now being detained in a Tzanari outpost");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14, 400, 200), "in the middle of  the jungle, waiting for relocation.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14, 400, 200), "");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14, 400, 200), "We have been requested to rescue Stratnoz before ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14+14, 400, 200), "he is relocated to a more secure facility. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14+14+14, 400, 200), "This mission is of the utmost importance, as the ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14+14+14+14, 400, 200), "Colonel has very sensitive information that cannot ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14+14+14+14+14, 400, 200), "fall on enemy hands.");
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==4 && !dc.cSkirmish1){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),cSkirmish1);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// cSkirmish1_LEVELS selects the name. 100, 104 and 105 show Control Points; 101 and 106 show
// Attack Area; 102 shows Clean Infestation; 103 shows Defend Area. Any other value draws no name,
// no pay and later no description, while the headers still appear. Units Max Drop is 6 in every
// generated case.
if(dc.cSkirmish1_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
// The pay is concatenated after "$", so a cSkirmish1_PAY of 12000 shows as $12000 with no digit
// grouping.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
}else if(dc.cSkirmish1_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
}else if(dc.cSkirmish1_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
}else if(dc.cSkirmish1_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
// Drawing writes state here. An infestation mission (102) sets cSkirmish1_Target to
// UNKNOWN_FACTION before the target name lookup below. The Target row therefore reads Aliens in
// this same call, and ACCEPT later copies UNKNOWN_FACTION into dc.Target.
dc.cSkirmish1_Target=UNKNOWN_FACTION;
}else if(dc.cSkirmish1_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
}else if(dc.cSkirmish1_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
}else if(dc.cSkirmish1_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish1_PAY);
}
// Maps the contractor id to a display name; the first matching constant wins. oNome is not
// declared in this method, so it is cleared first; otherwise an unmatched id would show the
// previous lookup's name. With the reset, an id outside the seven listed constants, such as
// UNKNOWN_FACTION, shows nothing after the header.
oNome ="";
if(dc.cSkirmish1_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.cSkirmish1_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.cSkirmish1_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.cSkirmish1_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.cSkirmish1_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.cSkirmish1_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.cSkirmish1_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
// Contractor name at varOffsetMap+x+510, y+30, beside its header. It is still in aFont16 like the
// other values.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
// The target table has one case more than the contractor table: UNKNOWN_FACTION shows as Aliens.
// TZANAR_FACTION has no case here, so a Tzanar target prints an empty Target value, while ACCEPT
// still maps it to faction index 5.
oNome ="";
if(dc.cSkirmish1_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.cSkirmish1_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.cSkirmish1_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.cSkirmish1_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.cSkirmish1_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.cSkirmish1_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.cSkirmish1_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.cSkirmish1_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
// The descriptions use aFont12, while the header and value rows above stay in aFont16.
GUI.skin.font = aFont12;
// Descriptions come in four groups by LEVELS. The first four rows sit at y+115, +129, +143 and
// +157. The objective line comes 28 px after the fourth row, at y+185 (115+14*3+28), leaving one
// empty row between them.
if(dc.cSkirmish1_LEVELS==101 || dc.cSkirmish1_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.cSkirmish1_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
// This objective wraps onto a second row 14 px lower, at y+199. The control-point group below does
// the same.
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.cSkirmish1_LEVELS==100 || dc.cSkirmish1_LEVELS==104 || dc.cSkirmish1_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.cSkirmish1_LEVELS==102){
// Infestation text. It is the only group whose target the drawing code forces to UNKNOWN_FACTION,
// which matches the alien wording and the Aliens target label.
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area.");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==1 && !dc.cSkirmish2){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),cSkirmish1);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Same LEVELS-to-name table as the level 4 block, read from cSkirmish2_LEVELS, with pay from
// cSkirmish2_PAY.
if(dc.cSkirmish2_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
}else if(dc.cSkirmish2_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
}else if(dc.cSkirmish2_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
}else if(dc.cSkirmish2_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
// An infestation forces cSkirmish2_Target to UNKNOWN_FACTION before the lookup below, as in the
// level 4 block. Merely viewing the briefing changes the stored target.
dc.cSkirmish2_Target=UNKNOWN_FACTION;
}else if(dc.cSkirmish2_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
}else if(dc.cSkirmish2_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
}else if(dc.cSkirmish2_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.cSkirmish2_PAY);
}
// Same contractor table as the level 4 block: the first match wins, and oNome is cleared so
// unmatched ids print nothing.
oNome ="";
if(dc.cSkirmish2_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.cSkirmish2_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.cSkirmish2_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.cSkirmish2_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.cSkirmish2_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.cSkirmish2_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.cSkirmish2_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
oNome ="";
// Target lookup for cSkirmish2; Aliens appears only for UNKNOWN_FACTION, including the value just
// forced for infestations.
if(dc.cSkirmish2_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.cSkirmish2_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.cSkirmish2_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.cSkirmish2_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.cSkirmish2_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.cSkirmish2_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.cSkirmish2_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.cSkirmish2_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
GUI.skin.font = aFont12;
// Description chosen from cSkirmish2_LEVELS with the same four groups and row offsets as the level
// 4 block.
if(dc.cSkirmish2_LEVELS==101 || dc.cSkirmish2_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.cSkirmish2_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.cSkirmish2_LEVELS==100 || dc.cSkirmish2_LEVELS==104 || dc.cSkirmish2_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.cSkirmish2_LEVELS==102){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area. ");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==5 && !dc.Islands2_1){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),Islands2);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Name and pay come from Islands2_1_LEVELS and Islands2_1_PAY using the shared 100 to 106 table.
if(dc.Islands2_1_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
}else if(dc.Islands2_1_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
}else if(dc.Islands2_1_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
}else if(dc.Islands2_1_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
// For an infestation, Islands2_1_Target becomes UNKNOWN_FACTION as soon as this briefing is drawn,
// before ACCEPT is pressed.
dc.Islands2_1_Target=UNKNOWN_FACTION;
}else if(dc.Islands2_1_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
}else if(dc.Islands2_1_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
}else if(dc.Islands2_1_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_1_PAY);
}
oNome ="";
// Contractor lookup for Islands2_1, identical in order and names to the other generated blocks.
if(dc.Islands2_1_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands2_1_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands2_1_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands2_1_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands2_1_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands2_1_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands2_1_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
oNome ="";
if(dc.Islands2_1_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands2_1_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands2_1_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands2_1_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands2_1_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands2_1_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands2_1_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.Islands2_1_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
GUI.skin.font = aFont12;
// Description selection by Islands2_1_LEVELS; values outside 100 to 106 leave the area under
// "Objectives:" empty.
if(dc.Islands2_1_LEVELS==101 || dc.Islands2_1_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.Islands2_1_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.Islands2_1_LEVELS==100 || dc.Islands2_1_LEVELS==104 || dc.Islands2_1_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.Islands2_1_LEVELS==102){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area. ");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==8 && !dc.Islands2_2){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),Islands2);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Islands2_2_LEVELS picks the name; pay is Islands2_2_PAY.
if(dc.Islands2_2_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
}else if(dc.Islands2_2_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
}else if(dc.Islands2_2_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
}else if(dc.Islands2_2_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
// The same infestation rule rewrites Islands2_2_Target during drawing.
dc.Islands2_2_Target=UNKNOWN_FACTION;
}else if(dc.Islands2_2_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
}else if(dc.Islands2_2_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
}else if(dc.Islands2_2_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_2_PAY);
}
oNome ="";
// Contractor lookup for Islands2_2; the target lookup after it adds the Aliens case.
if(dc.Islands2_2_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands2_2_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands2_2_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands2_2_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands2_2_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands2_2_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands2_2_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
oNome ="";
if(dc.Islands2_2_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands2_2_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands2_2_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands2_2_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands2_2_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands2_2_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands2_2_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.Islands2_2_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
GUI.skin.font = aFont12;
// Description rows for Islands2_2, using the same grouping as the other generated contracts.
if(dc.Islands2_2_LEVELS==101 || dc.Islands2_2_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.Islands2_2_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.Islands2_2_LEVELS==100 || dc.Islands2_2_LEVELS==104 || dc.Islands2_2_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.Islands2_2_LEVELS==102){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area. ");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==3 && !dc.Islands2_3){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),Islands2);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Name and pay from Islands2_3_LEVELS and Islands2_3_PAY.
if(dc.Islands2_3_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
}else if(dc.Islands2_3_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
}else if(dc.Islands2_3_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
}else if(dc.Islands2_3_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
// Infestation rewrites Islands2_3_Target to UNKNOWN_FACTION before the target lookup.
dc.Islands2_3_Target=UNKNOWN_FACTION;
}else if(dc.Islands2_3_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
}else if(dc.Islands2_3_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
}else if(dc.Islands2_3_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands2_3_PAY);
}
oNome ="";
// Contractor lookup for Islands2_3.
if(dc.Islands2_3_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands2_3_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands2_3_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands2_3_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands2_3_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands2_3_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands2_3_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
oNome ="";
if(dc.Islands2_3_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands2_3_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands2_3_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands2_3_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands2_3_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands2_3_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands2_3_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.Islands2_3_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
GUI.skin.font = aFont12;
// Description rows for Islands2_3.
if(dc.Islands2_3_LEVELS==101 || dc.Islands2_3_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.Islands2_3_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.Islands2_3_LEVELS==100 || dc.Islands2_3_LEVELS==104 || dc.Islands2_3_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.Islands2_3_LEVELS==102){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area. ");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==6 && !dc.Islands3_3){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),Islands3);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Name and pay from Islands3_3_LEVELS and Islands3_3_PAY.
if(dc.Islands3_3_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
}else if(dc.Islands3_3_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
}else if(dc.Islands3_3_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
}else if(dc.Islands3_3_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
// Infestation rewrites Islands3_3_Target during drawing.
dc.Islands3_3_Target=UNKNOWN_FACTION;
}else if(dc.Islands3_3_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
}else if(dc.Islands3_3_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
}else if(dc.Islands3_3_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_3_PAY);
}
oNome ="";
// Contractor lookup for Islands3_3.
if(dc.Islands3_3_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands3_3_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands3_3_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands3_3_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands3_3_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands3_3_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands3_3_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
oNome ="";
if(dc.Islands3_3_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands3_3_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands3_3_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands3_3_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands3_3_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands3_3_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands3_3_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.Islands3_3_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
GUI.skin.font = aFont12;
// Description rows for Islands3_3.
if(dc.Islands3_3_LEVELS==101 || dc.Islands3_3_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.Islands3_3_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.Islands3_3_LEVELS==100 || dc.Islands3_3_LEVELS==104 || dc.Islands3_3_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.Islands3_3_LEVELS==102){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area. ");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==9 && !dc.Islands3_1){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),Islands3);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Name and pay from Islands3_1_LEVELS and Islands3_1_PAY.
if(dc.Islands3_1_LEVELS==100){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
}else if(dc.Islands3_1_LEVELS==101){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
}else if(dc.Islands3_1_LEVELS==104){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
}else if(dc.Islands3_1_LEVELS==102){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Clean Infestation");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
// Infestation rewrites Islands3_1_Target during drawing.
dc.Islands3_1_Target=UNKNOWN_FACTION;
}else if(dc.Islands3_1_LEVELS==103){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Defend Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
}else if(dc.Islands3_1_LEVELS==105){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Control Points");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
}else if(dc.Islands3_1_LEVELS==106){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Attack Area");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$"+dc.Islands3_1_PAY);
}
oNome ="";
// Contractor lookup for Islands3_1.
if(dc.Islands3_1_Contractor==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands3_1_Contractor==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands3_1_Contractor==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands3_1_Contractor==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands3_1_Contractor==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands3_1_Contractor==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands3_1_Contractor==ELC_FACTION) oNome = "Eternal Life Cult";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), oNome);
oNome ="";
if(dc.Islands3_1_Target==SANTOS_FACTION) oNome = "Santos Raiders";
else if(dc.Islands3_1_Target==UBER_FACTION) oNome = "Uver Liberation Army";
else if(dc.Islands3_1_Target==NORTHSTAR_FACTION) oNome = "Northstar Legion";
else if(dc.Islands3_1_Target==LEONIS_FACTION) oNome = "House Leonis";
else if(dc.Islands3_1_Target==NOCTAE_FACTION) oNome = "Noctae Republic";
else if(dc.Islands3_1_Target==RGC_FACTION) oNome = "Revati Global Corp.";
else if(dc.Islands3_1_Target==ELC_FACTION) oNome = "Eternal Life Cult";
else if(dc.Islands3_1_Target==UNKNOWN_FACTION) oNome = "Aliens";
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), oNome);
GUI.skin.font = aFont12;
// Description rows for Islands3_1.
if(dc.Islands3_1_LEVELS==101 || dc.Islands3_1_LEVELS==106){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to take down a list of ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "ground targets on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are patrolling the area and securing the");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "targets.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: destroy the designated targets.");
}else if(dc.Islands3_1_LEVELS==103){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs someone to secure a location on");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are gathering and preparing to launch");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "an assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: secure and defend designated");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "location.");
}else if(dc.Islands3_1_LEVELS==100 || dc.Islands3_1_LEVELS==104 || dc.Islands3_1_LEVELS==105){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Contractor needs to secure a number of locations for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "some time.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Enemy forces are trying to secure the locations  ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "themselves. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: hold and secure control points for ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+28, 400, 200), "specified time.");
}else if(dc.Islands3_1_LEVELS==102){
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "Authorities report an alien infestation is taking place ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "on the planet.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "Contractor needs someone to go to the infestation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "zone and clear it of all aliens.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+28, 400, 200), "Mission objectives: eliminate all aliens in the area. ");
}
	}
GUI.skin.font = aFont12;
}else if(currentTREE_level==12 && !dc.niveis_Eliminate_Forest_Outpost){
GUI.DrawTexture(new Rect(planetMpos.x+355,planetMpos.y-220,241,150),forest_1);
GUI.DrawTexture(new Rect(planetMpos.x+355-5,planetMpos.y-226,252,161),guiMissionFrame);
GUI.skin.font = aFont16;
setTitleColor();
if(LANG==0){
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-42, 300, 200), "Mission: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y-18, 300, 200), "Units Max Drop: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+6, 300, 200), "Contract Value: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+30, 300, 200), "Contractor: ");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79, planetMpos.y+54, 300, 200), "Target: ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99-79-68, planetMpos.y+90, 300, 200), "Objectives:");
setWhite();
// Fixed values: Bastion, 6 units, $8000.
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+4+locOffset, planetMpos.y-42, 300, 200), "Bastion");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+74+missionTypeOffset, planetMpos.y-18, 300, 200), "6");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99+68+payCharOffset, planetMpos.y+6, 300, 200), "$8000");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+143, planetMpos.y+30, 300, 200), "Noctae Republic");
GUI.Label(new Rect(varOffsetMap+planetMpos.x+311+60-24+99-79+98, planetMpos.y+54, 300, 200), "Tzanar Union");
GUI.skin.font = aFont12;
// Eight briefing rows, from y+115 down to y+213, each 14 px below the previous one.
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22, 400, 200), "After the destruction of the Abrios Tzanari base, ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14, 400, 200), "the Noctari forces have launched a full scale assault");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14, 400, 200), "on Thulkan. ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14, 400, 200), "They have requested our help for this mission, as they");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14, 400, 200), "need someone to hold the supply routes while their");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14, 400, 200), "troops lead the assault.");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14, 400, 200), "We’ll be facing both the Tzanari and the Federation ");
GUI.Label(new Rect(planetMpos.x+311+60-24+99+68-106-106, planetMpos.y-306+17+329+48-30+35+22+14+14+14+14+14+14+14, 400, 200), "forces on this mission.");
	}
GUI.skin.font = aFont12;
}else{
GUI.skin.font = aFont16;
setTitleColor();
hasContract=0;
if(LANG==0){
// Two caption rows at (x+296, y-35) and (x+401, y-17). They are drawn only for LANG 0, in aFont16
// with the title style.
GUI.Label(new Rect(planetMpos.x+311+10-25, planetMpos.y-306+271, 400, 200), "No contracts currently available ");
GUI.Label(new Rect(planetMpos.x+311+45+45, planetMpos.y-306+271+18, 300, 200), "on this planet.");
}
// aFont12 and the setWhite style are restored, so the button captions at the end are drawn the
// same way as after any other branch.
GUI.skin.font = aFont12;
setWhite();
}
}else if(guiTab_Option==1){
// Inactive Mission tab at (x+304, y-296). The active Planet Info tab is drawn after it at (x+464,
// y-302), 2 px right of where it sits when inactive and 6 px higher. The click boxes at the end
// keep their own fixed positions.
GUI.DrawTexture(new Rect(planetMpos.x+257+47,planetMpos.y-328+9+16+7,200,42),guiTab1);
setTitleColor();
GUI.skin.font = aFont16;
if(LANG==0)GUI.Label(new Rect(planetMpos.x+311+60, planetMpos.y-306+20, 300, 200), "Mission");
setWhite();
GUI.DrawTexture(new Rect(planetMpos.x+257+47+160,planetMpos.y-328+9+16+1,200,42),guiTab1);
GUI.DrawTexture(new Rect(planetMpos.x+257,planetMpos.y-328,451,667), guiPlanetWindow);
setTitleColor();
if(LANG==0)GUI.Label(new Rect(planetMpos.x+311+60+135+6, planetMpos.y-306+17, 300, 200), "Planet Info");
setWhite();
// aFont14 is used only for the planet name heading; the body text returns to aFont12.
GUI.skin.font = aFont14;
GUI.Label(new Rect(planetMpos.x+311, planetMpos.y-306+68, 300, 200), "Planet Thulkan");
GUI.skin.font = aFont12;
if(LANG==0){
// Body text column at x+293 (311-8-10) and 460 px wide. The first row is at y-191 (-259+68), and
// each row is 14 px below the last.
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-259+68, 460, 200), "Thulkan is the home planet of House Leonis, the last ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-245+68, 460, 200), "noble House of Oberon.");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-231+68, 460, 200), "The planet was awarded to Lord Kunivar as a reward ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-217+68, 460, 200), "for his naval victories in the Q'uxan campaign, ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-203+68, 460, 200), "where Kunivar also earned his Lordship status.");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-189+68, 460, 200), "Thulkan became a thriving world under the rule of ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-175+68, 460, 200), "Lord Kunivar, who was both a brilliant strategist ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-161+68, 460, 200), "and a strong and respected leader.");
// Second paragraph: the added constant grows from 68 to 78. This row lands at y-69, 24 px below
// the previous row at y-93, which gives a 10 px paragraph gap.
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-147+78, 460, 200), "Unfortunately for House Leonis, his descendants had ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-133+78, 460, 200), "little interest in politics and leadership, ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-119+78, 460, 200), "preferring to concentrate on their own fortunes instead.");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-105+78, 460, 200), "The House eventually fell into decay, riddled with ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-91+78, 460, 200), "plots, intrigue and internal conflict as everyone ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-77+78, 460, 200), "fought to further their own personal power.");
// Third paragraph: the constant grows again, to 88. The row lands at y+25, 24 px below the
// previous row at y+1.
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-63+88, 460, 200), "The newly appointed leader of the House - Lord Castan - ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-49+88, 460, 200), "has stated that he will return Leonis to the times of ");
GUI.Label(new Rect(planetMpos.x+311-8-10, planetMpos.y-35+88, 460, 200), "glory and power.");
}
}
// i records whether the mouse is over the button being handled. At 1, the hover texture has
// already been drawn in place of the normal one. At 0, the normal topButton texture is drawn
// afterwards.
int i=0;
// Input.mousePosition counts y from the bottom of the screen, while GUI rectangles count from the
// top. The mouse y is flipped with Screen.height before being compared with the rectangle y values
// built from planetMpos.y.
var offset = Screen.height-Input.mousePosition.y;
// The ACCEPT button exists only on the Mission tab while a contract is shown.
if(hasContract==1 && guiTab_Option==0){
// These nested tests form the hit box: x strictly between x+325+pselectX and
// x+465+pselectX+psizeX, and y inclusively between y+300+pselectY and y+360+pselectY+psizeY. With
// all adjustments at 0, that is the 140x60 rectangle at (x+325, y+300) that the textures use.
if(Input.mousePosition.x>(planetMpos.x+325+pselectX)){
if(Input.mousePosition.x<(planetMpos.x+325+pselectX+140+psizeX)){
if(offset>=(planetMpos.y+300+pselectY)){
if(offset<=(planetMpos.y+300+pselectY+60+psizeY)){
// The hover texture replaces the normal one for as long as the mouse stays inside, whether or not
// a click happens.
GUI.DrawTexture(new Rect(planetMpos.x+325+pselectX,planetMpos.y+300+pselectY,140+psizeX,60+psizeY),topButton_over);
// Only a left-button MouseDown accepts. Event.current is the event of the current IMGUI pass, so
// this block runs only in the pass that handles the press, not in layout or repaint passes.
if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
mouse_clicked();
ClearDropShip();
// Story contracts map straight to a level: tree 2 to 3, 7 to 9, 10 to 12 and 12 to 14. These
// conditions match the drawing branches one for one. If they drifted apart, ACCEPT would start a
// mission other than the one shown.
if(currentTREE_level==2 && !dc.niveis_Tree2_Assassination)current_level=3;
else if(currentTREE_level==7 && !dc.niveis_industrialforest3)current_level=9;
else if(currentTREE_level==4 && !dc.cSkirmish1){
// Tree level 4 presets current_level 100 and TipoMissao 2. The LEVELS chain below overwrites both
// whenever cSkirmish1_LEVELS is 100 to 106.
current_level=100;
dc.TipoMissao=2;

// Maps the target faction to a currentFaction index: Santos 3, Uber 6, Northstar 4, Leonis 7,
// Tzanar 5, RGC 1, ELC 0. Noctae and UNKNOWN_FACTION have no case. An infestation target, forced
// to UNKNOWN_FACTION while drawing, therefore leaves currentFaction at its previous value.
if (dc.cSkirmish1_Target==SANTOS_FACTION) dc.currentFaction = 3;
else if(dc.cSkirmish1_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.cSkirmish1_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.cSkirmish1_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.cSkirmish1_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.cSkirmish1_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.cSkirmish1_Target==ELC_FACTION) dc.currentFaction=0;
// The chosen slot's pay, target and contractor go into dc.current_pay, dc.Target and
// dc.Contractor. Every generated-contract branch fills these same three fields, whichever slot it
// reads.
dc.current_pay=dc.cSkirmish1_PAY;
dc.Target=dc.cSkirmish1_Target;
dc.Contractor=dc.cSkirmish1_Contractor;
// The level id sets the mission type: 100, 104 and 105 give TipoMissao 2; 101 and 106 give 1; 102
// gives 3; 103 gives 0. current_level takes the LEVELS value itself, so LEVELS 103 yields
// current_level 103 with TipoMissao 0.
if(dc.cSkirmish1_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.cSkirmish1_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.cSkirmish1_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.cSkirmish1_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.cSkirmish1_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.cSkirmish1_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.cSkirmish1_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}

}else if(currentTREE_level==10 && !dc.niveis_saveGeneral)current_level=12;
else if(currentTREE_level==1 && !dc.cSkirmish2){
// Tree level 1 presets 101 with TipoMissao 1. Both are replaced by the chains below when
// cSkirmish2_LEVELS is 100 to 106.
current_level=101;
dc.TipoMissao=1;
// Same faction index table as the tree level 4 branch, applied to cSkirmish2_Target.
if(dc.cSkirmish2_Target==SANTOS_FACTION) dc.currentFaction=3;
else if(dc.cSkirmish2_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.cSkirmish2_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.cSkirmish2_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.cSkirmish2_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.cSkirmish2_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.cSkirmish2_Target==ELC_FACTION) dc.currentFaction=0;
// This chain sets only current_level. The chain after the copies assigns the same value again and
// also sets TipoMissao, so the final pair follows the table given for tree level 4.
if(dc.cSkirmish2_LEVELS==100)current_level=100;
else if(dc.cSkirmish2_LEVELS==101)current_level=101;
else if(dc.cSkirmish2_LEVELS==104)current_level=104;
else if(dc.cSkirmish2_LEVELS==102)current_level=102;
else if(dc.cSkirmish2_LEVELS==103)current_level=103;
else if(dc.cSkirmish2_LEVELS==105)current_level=105;
else if(dc.cSkirmish2_LEVELS==106)current_level=106;
// Copies the cSkirmish2 pay, target and contractor into the shared dc fields.
dc.current_pay=dc.cSkirmish2_PAY;
dc.Target=dc.cSkirmish2_Target;
dc.Contractor=dc.cSkirmish2_Contractor;
// Final current_level and TipoMissao for cSkirmish2: 100/2, 101/1, 104/2, 102/3, 103/0, 105/2 or
// 106/1.
if(dc.cSkirmish2_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.cSkirmish2_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.cSkirmish2_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.cSkirmish2_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.cSkirmish2_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.cSkirmish2_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.cSkirmish2_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}
}else if(currentTREE_level==5 && !dc.Islands2_1){
// Tree level 5 presets 102 with TipoMissao 3. These are kept only if Islands2_1_LEVELS is outside
// 100 to 106; currentFaction and the dc copies are set either way.
current_level=102;
dc.TipoMissao=3;
// Faction index from Islands2_1_Target, using the shared table.
if(dc.Islands2_1_Target==SANTOS_FACTION) dc.currentFaction=3;
else if(dc.Islands2_1_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.Islands2_1_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.Islands2_1_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.Islands2_1_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.Islands2_1_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.Islands2_1_Target==ELC_FACTION) dc.currentFaction=0;
if(dc.Islands2_1_LEVELS==100)current_level=100;
else if(dc.Islands2_1_LEVELS==101)current_level=101;
else if(dc.Islands2_1_LEVELS==104)current_level=104;
else if(dc.Islands2_1_LEVELS==102)current_level=102;
else if(dc.Islands2_1_LEVELS==103)current_level=103;
else if(dc.Islands2_1_LEVELS==105)current_level=105;
else if(dc.Islands2_1_LEVELS==106)current_level=106;
// Copies the Islands2_1 pay, target and contractor into the shared dc fields.
dc.current_pay=dc.Islands2_1_PAY;
dc.Target=dc.Islands2_1_Target;
dc.Contractor=dc.Islands2_1_Contractor;
// Final current_level and mission type for Islands2_1, from the shared LEVELS table.
if(dc.Islands2_1_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.Islands2_1_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.Islands2_1_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.Islands2_1_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.Islands2_1_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.Islands2_1_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.Islands2_1_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}
}else if(currentTREE_level==8 && !dc.Islands2_2){
// Tree level 8 presets 103 with TipoMissao 0.
current_level=103;
dc.TipoMissao=0;
// Faction index from Islands2_2_Target; an UNKNOWN_FACTION target leaves currentFaction unchanged.
if(dc.Islands2_2_Target==SANTOS_FACTION) dc.currentFaction=3;
else if(dc.Islands2_2_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.Islands2_2_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.Islands2_2_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.Islands2_2_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.Islands2_2_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.Islands2_2_Target==ELC_FACTION) dc.currentFaction=0;
if(dc.Islands2_2_LEVELS==100)current_level=100;
else if(dc.Islands2_2_LEVELS==101)current_level=101;
else if(dc.Islands2_2_LEVELS==104)current_level=104;
else if(dc.Islands2_2_LEVELS==102)current_level=102;
else if(dc.Islands2_2_LEVELS==103)current_level=103;
else if(dc.Islands2_2_LEVELS==105)current_level=105;
else if(dc.Islands2_2_LEVELS==106)current_level=106;
// Copies the Islands2_2 pay, target and contractor into the shared dc fields.
dc.current_pay=dc.Islands2_2_PAY;
dc.Target=dc.Islands2_2_Target;
dc.Contractor=dc.Islands2_2_Contractor;
// Final level and mission type for Islands2_2.
if(dc.Islands2_2_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.Islands2_2_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.Islands2_2_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.Islands2_2_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.Islands2_2_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.Islands2_2_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.Islands2_2_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}
}else if(currentTREE_level==3 && !dc.Islands2_3){
// Tree level 3 presets 104 with TipoMissao 2.
current_level=104;
dc.TipoMissao=2;
// Faction index from Islands2_3_Target.
if(dc.Islands2_3_Target==SANTOS_FACTION) dc.currentFaction=3;
else if(dc.Islands2_3_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.Islands2_3_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.Islands2_3_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.Islands2_3_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.Islands2_3_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.Islands2_3_Target==ELC_FACTION) dc.currentFaction=0;
if(dc.Islands2_3_LEVELS==100)current_level=100;
else if(dc.Islands2_3_LEVELS==101)current_level=101;
else if(dc.Islands2_3_LEVELS==104)current_level=104;
else if(dc.Islands2_3_LEVELS==102)current_level=102;
else if(dc.Islands2_3_LEVELS==103)current_level=103;
else if(dc.Islands2_3_LEVELS==105)current_level=105;
else if(dc.Islands2_3_LEVELS==106)current_level=106;
// Copies the Islands2_3 pay, target and contractor into the shared dc fields.
dc.current_pay=dc.Islands2_3_PAY;
dc.Target=dc.Islands2_3_Target;
dc.Contractor=dc.Islands2_3_Contractor;
// Final level and mission type for Islands2_3.
if(dc.Islands2_3_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.Islands2_3_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.Islands2_3_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.Islands2_3_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.Islands2_3_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.Islands2_3_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.Islands2_3_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}
}else if(currentTREE_level==9 && !dc.Islands3_1){
// Tree level 9 presets 106 with TipoMissao 1. Here tree 9 is checked before tree 6, the reverse of
// the drawing order; the levels differ, so only one branch can match.
current_level=106;
dc.TipoMissao=1;
// Faction index from Islands3_1_Target.
if(dc.Islands3_1_Target==SANTOS_FACTION) dc.currentFaction=3;
else if(dc.Islands3_1_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.Islands3_1_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.Islands3_1_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.Islands3_1_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.Islands3_1_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.Islands3_1_Target==ELC_FACTION) dc.currentFaction=0;
if(dc.Islands3_1_LEVELS==100)current_level=100;
else if(dc.Islands3_1_LEVELS==101)current_level=101;
else if(dc.Islands3_1_LEVELS==104)current_level=104;
else if(dc.Islands3_1_LEVELS==102)current_level=102;
else if(dc.Islands3_1_LEVELS==103)current_level=103;
else if(dc.Islands3_1_LEVELS==105)current_level=105;
else if(dc.Islands3_1_LEVELS==106)current_level=106;
// Copies the Islands3_1 pay, target and contractor into the shared dc fields.
dc.current_pay=dc.Islands3_1_PAY;
dc.Target=dc.Islands3_1_Target;
dc.Contractor=dc.Islands3_1_Contractor;
// Final level and mission type for Islands3_1.
if(dc.Islands3_1_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.Islands3_1_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.Islands3_1_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.Islands3_1_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.Islands3_1_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.Islands3_1_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.Islands3_1_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}
}else if(currentTREE_level==6 && !dc.Islands3_3){
// Tree level 6 presets 105 with TipoMissao 2.
current_level=105;
dc.TipoMissao=2;
// Faction index from Islands3_3_Target.
if(dc.Islands3_3_Target==SANTOS_FACTION) dc.currentFaction=3;
else if(dc.Islands3_3_Target==UBER_FACTION) dc.currentFaction=6;
else if(dc.Islands3_3_Target==NORTHSTAR_FACTION) dc.currentFaction=4;
else if(dc.Islands3_3_Target==LEONIS_FACTION) dc.currentFaction=7;
else if(dc.Islands3_3_Target==TZANAR_FACTION) dc.currentFaction=5;
else if(dc.Islands3_3_Target==RGC_FACTION) dc.currentFaction=1;
else if(dc.Islands3_3_Target==ELC_FACTION) dc.currentFaction=0;
if(dc.Islands3_3_LEVELS==100)current_level=100;
else if(dc.Islands3_3_LEVELS==101)current_level=101;
else if(dc.Islands3_3_LEVELS==104)current_level=104;
else if(dc.Islands3_3_LEVELS==102)current_level=102;
else if(dc.Islands3_3_LEVELS==103)current_level=103;
else if(dc.Islands3_3_LEVELS==105)current_level=105;
else if(dc.Islands3_3_LEVELS==106)current_level=106;
// Copies the Islands3_3 pay, target and contractor into the shared dc fields.
dc.current_pay=dc.Islands3_3_PAY;
dc.Target=dc.Islands3_3_Target;
dc.Contractor=dc.Islands3_3_Contractor;
// Final level and mission type for Islands3_3.
if(dc.Islands3_3_LEVELS==100){
current_level=100;
dc.TipoMissao=2;
}else if(dc.Islands3_3_LEVELS==101){
current_level=101;
dc.TipoMissao=1;
}else  if(dc.Islands3_3_LEVELS==104){
current_level=104;
dc.TipoMissao=2;
}else if(dc.Islands3_3_LEVELS==102){
current_level=102;
dc.TipoMissao=3;
}else if(dc.Islands3_3_LEVELS==103){
current_level=103;
dc.TipoMissao=0;
}else if(dc.Islands3_3_LEVELS==105){
current_level=105;
dc.TipoMissao=2;
}else if(dc.Islands3_3_LEVELS==106){
current_level=106;
dc.TipoMissao=1;
}
}else if(currentTREE_level==12 && !dc.niveis_Eliminate_Forest_Outpost)current_level=14;

// Both exits, ACCEPT here and BACK below, clear show_earth and cross-fade anim_ to the
// earth_to_room clip over 0.1 s. PlayMode.StopAll stops every other clip. For ACCEPT this happens
// only after current_level and all dc fields are set.
show_earth = false;
anim_.CrossFade("earth_to_room",0.1f, PlayMode.StopAll);
}
// Set on hover even without a click, which suppresses the normal texture below.
i=1;
}
}
}
}
// Normal ACCEPT texture, drawn only when the mouse is outside; same rectangle as the hover
// texture.
if(i==0)GUI.DrawTexture(new Rect(planetMpos.x+325+pselectX,planetMpos.y+300+pselectY, 140+psizeX, 60+psizeY), topButton);
}
// The BACK button is handled on both tabs and whatever hasContract is.
i=0;
// The BACK hit box starts 168 px right of ACCEPT's, at x+493+pselectX2. It uses its own pselectX2
// and pselectY2 but shares psizeX and psizeY, so both buttons resize together.
if(Input.mousePosition.x>(planetMpos.x+325+168+pselectX2)){
if(Input.mousePosition.x<(planetMpos.x+325+168+pselectX2+140+psizeX)){
if(offset>=(planetMpos.y+300+pselectY2)){
if(offset<=(planetMpos.y+300+60+pselectY2+psizeY)){
// Hover texture for BACK, drawn in place of the normal one while the mouse is inside.
GUI.DrawTexture(new Rect(planetMpos.x+325+168+pselectX2,planetMpos.y+300+pselectY2,140+psizeX,60+psizeY),topButton_over);
// BACK also needs a left-button MouseDown. It only leaves the view; no contract or level field
// changes.
if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
mouse_clicked();
show_earth = false;
anim_.CrossFade("earth_to_room",0.1f, PlayMode.StopAll);
}
i=1;
}
}
}
}
// Normal BACK texture when not hovered.
if(i==0)GUI.DrawTexture(new Rect(planetMpos.x+325+168+pselectX2,planetMpos.y+300+pselectY2, 140+psizeX, 60+psizeY), topButton);
i=0;
// Planet Info tab hit box: x+462 to x+662 and y-297 to y-255. The Mission tab box below covers
// x+304 to x+504 on the same rows, so the two overlap from x+462 to x+504. A click there runs both
// handlers, and the later one leaves guiTab_Option at 0.
if(Input.mousePosition.x>(planetMpos.x+257+47+158)){
if(Input.mousePosition.x<(planetMpos.x+257+47+158+200)){
offset = Screen.height-Input.mousePosition.y;
if(offset>=(planetMpos.y-328+9+16+6)){
if(offset<=(planetMpos.y-328+9+16+6+42)){
// Unlike the two buttons, the tab handlers react to a MouseDown of any mouse button.
if(Event.current.type == EventType.MouseDown){
mouse_clicked();
// The new tab appears on the next call, since this call has already drawn the old one. The accept
// block above also ran with the old value, so dc was set whenever it was read.
guiTab_Option=1;
	}
}
}
}
}
i=0;
// Mission tab hit box at x+304 (257+47), on rows y-297 to y-255. It does not follow the drawn
// Mission tab, which sits at y-303 when active and y-296 when inactive.
if(Input.mousePosition.x>(planetMpos.x+304)){
if(Input.mousePosition.x<(planetMpos.x+304+200)){
offset = Screen.height-Input.mousePosition.y;
if(offset>=(planetMpos.y-328+9+16+6)){
if(offset<=(planetMpos.y-328+9+16+6+42)){
if(Event.current.type == EventType.MouseDown){
mouse_clicked();
guiTab_Option=0;
	}
}
}
}
}
// Captions are drawn last, so they appear over the button textures.
GUI.skin.font = aFont12;
if(LANG==0){
// The ACCEPT caption at (x+377, y+316) appears only when the ACCEPT button itself exists. It does
// not move with pselectX or pselectY.
if(hasContract==1 && guiTab_Option==0)GUI.Label(new Rect(planetMpos.x+311+55+11, planetMpos.y+313+3, 300, 200), "ACCEPT");
// The BACK caption at (x+623, y+316) is drawn on both tabs for LANG 0. Like ACCEPT's, it stays
// fixed when pselectX2 or pselectY2 shift the button.
GUI.Label(new Rect(planetMpos.x+311+55+170+87, planetMpos.y+313+3, 300, 200), "BACK");
	}
}
}
