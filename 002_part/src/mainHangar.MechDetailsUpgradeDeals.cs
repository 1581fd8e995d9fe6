/*
 * Draws the hangar's detail panel for a mech offered for hire, and runs a BUY button on it. A
 * click with enough credits and a free mech-bay place copies the offer's stats into a slot of
 * myMechPrefabs, hands that slot to the cruiser's SquadsOnCruiser and deactivates the offer.
 * Build_Cruiser_UpgradeList turns the current UPGRADE_* levels into a list of upgrade codes still
 * on offer. Deal_Upgrades applies the purchase picked by PERFORM_UP: it charges credits, raises
 * one level, copies that level onto the Dropship_Cargo of the object tagged "Platoon_Load", then
 * clears PERFORM_UP so it acts once.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

/// <summary>
/// Uses GUI calls and Event.current, so it must run inside Unity's GUI pass; each call redraws the
/// whole panel and tests the button again.
/// </summary>
public virtual void ShowCurrent_toHire_Mech_Details (tmech oSquad_aCheck) {

// Draw Squads Stats
int mType = oSquad_aCheck.Type;
int p_indexX = oSquad_aCheck.photoID_index;

setTitleColor();
string myName = oSquad_aCheck.Name;
// Captions are drawn only when LANG is 0; the values beside them are drawn for any LANG.
if(LANG == 0) {
GUI.Label(new Rect(26,238,408,164),  "Mech Class : ");
GUI.Label(new Rect(26,253,408,164),  "Armor : ");
GUI.Label(new Rect(26,268,408,164),  "Shields : ");
GUI.Label(new Rect(26,283,408,164),  "Weight: ");
GUI.Label(new Rect(26,313,408,164),  "Weapon Slots : ");
GUI.Label(new Rect(26,327,408,164),  "Skill to use : ");
GUI.Label(new Rect(26,413,408,164),  "Deploy Cost : ");
GUI.Label(new Rect(26,397,408,164),  "Buy Cost : ");
}
setWhite();


// Types 101 and 103 to 109 each have a preview image; any other type, 102 included, draws none.
if(oSquad_aCheck.Type == 101)
GUI.DrawTexture(new Rect(223, 220, 216, 238), crusader_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 103)
GUI.DrawTexture(new Rect(223, 220, 216, 238), hydra_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 104)
GUI.DrawTexture(new Rect(223, 220, 216, 238), titan_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 105)
GUI.DrawTexture(new Rect(223, 220, 216, 238), behemoth_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 106)
GUI.DrawTexture(new Rect(223, 220, 216, 238), beast_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 107)
GUI.DrawTexture(new Rect(223, 220, 216, 238), vauhax_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 108)
GUI.DrawTexture(new Rect(223, 220, 216, 238), nova_preview, ScaleMode.ScaleToFit, true, 0);
else if(oSquad_aCheck.Type == 109)
GUI.DrawTexture(new Rect(223, 220, 216, 238), raven_preview, ScaleMode.ScaleToFit, true, 0);


GUI.Label(new Rect(113,238,408,164),  myName);


int mHealth = oSquad_aCheck.Health;
GUI.Label(new Rect(81,253,408,164), mHealth.ToString());

int mShields = oSquad_aCheck.Shields;
GUI.Label(new Rect(85,268,408,164), mShields.ToString());

float mWeight = oSquad_aCheck.Weight;
GUI.Label(new Rect(85,283,408,164), mWeight.ToString()+"Kg");

int mWeaponSlots = oSquad_aCheck.weapon_slots;
GUI.Label(new Rect(129,313,408,164), mWeaponSlots.ToString());

int mSkillUse = oSquad_aCheck.SkillToUse;
GUI.Label(new Rect(129,327,408,164), mSkillUse.ToString());


int useCredits = oSquad_aCheck.usePrice;
GUI.Label(new Rect(122,413,408,164), useCredits.ToString());

int buyCredits = oSquad_aCheck.buyPrice;
// The same credits test colours the price here and enables the BUY button below.
if(PlayerCredits >= oSquad_aCheck.buyPrice)
setGreen();
else
setRed();
GUI.Label(new Rect(102,397,408,164), buyCredits.ToString());
 
setWhite();
// Types 105 and 104 only add a note about included rocket launchers; their stats are not changed.
if(oSquad_aCheck.Type == 105) {
if(LANG == 0) {
GUI.Label(new Rect(26,345,408,164),  "Rocket Launcher in 3th slot");
GUI.Label(new Rect(26,360,408,164),  "included.");
}
}
else if (oSquad_aCheck.Type == 104) {
if(LANG == 0) {
GUI.Label(new Rect(26,345,408,164),  "Rocket Launcher in 3th and");
GUI.Label(new Rect(26,360,408,164),  "4th slot included.");
}
}
GUI.skin.font = aFont16;
if(PlayerCredits >= oSquad_aCheck.buyPrice && NoCLICK_GUI == 0) {
int overflg = 0;
// Hover is tested by hand. Input's y counts up from the bottom, so it is flipped to GUI's top-down
// space: with Screen.height 600 and mouse y 120, y becomes 480, inside 451 to 511.
if(Input.mousePosition.x > 304)
if(Input.mousePosition.x < 444) {
float y = Screen.height - Input.mousePosition.y;
if(y >= 451)
if(y <= 511) {
GUI.DrawTexture(new Rect(304,451,140,60), topButton_over, ScaleMode.ScaleToFit, true, 0);

// The purchase fires only on a left mouse-down while the pointer is over the button.
if (Event.current.type == EventType.MouseDown && Event.current.button == 0) {
// je van L-Click
mouse_clicked();

int nCount = checkNumberMechs();
int MaxMechs = 0;
// Mech bay level sets capacity as 0→2, 1→4, 2→8; any other level leaves 0, so every click shows
// the full-bay error.
if(UPGRADE_MECH == 0)
MaxMechs = 2;
else if(UPGRADE_MECH == 1)
MaxMechs = 4;
else if(UPGRADE_MECH == 2)
MaxMechs = 8;
if(nCount < MaxMechs) {
// numMech_id is raised before a slot is chosen, so it serves as the index when no reusable slot
// exists.
numMech_id = numMech_id + 1;
PlayerCredits -= oSquad_aCheck.buyPrice;
int FLG = -1;
int ix = 0;
// Finds the first of the 8 prefab slots whose tmech has Type 1 and reuses it. Example: if none
// match and numMech_id was 2, slot 3 is filled.
for(ix = 0; ix < 8; ix++) {
if(myMechPrefabs[ix] != null)
if(FLG == -1) {
tmech tmpMech;
tmpMech = myMechPrefabs[ix].GetComponent<tmech>();
if(tmpMech)
if(tmpMech.Type == 1)
FLG = ix;
}
}

int myFinalMech = -1;
if(FLG == -1)
myFinalMech = numMech_id;
else
myFinalMech = FLG;

// Each message name must match a method on the slot's components, or Unity reports a missing
// receiver.
myMechPrefabs[myFinalMech].SendMessage("setName", oSquad_aCheck.Name);
myMechPrefabs[myFinalMech].SendMessage("PhotoID", oSquad_aCheck.photoID_index);
myMechPrefabs[myFinalMech].SendMessage("setType", oSquad_aCheck.Type);
myMechPrefabs[myFinalMech].SendMessage("setArmor", oSquad_aCheck.Armor);
myMechPrefabs[myFinalMech].SendMessage("setHealth", oSquad_aCheck.Health);
myMechPrefabs[myFinalMech].SendMessage("SetShields", oSquad_aCheck.Shields);
myMechPrefabs[myFinalMech].SendMessage("setExperience", oSquad_aCheck.Experience);
myMechPrefabs[myFinalMech].SendMessage("setShotRangeExperience", oSquad_aCheck.ShortRange);
myMechPrefabs[myFinalMech].SendMessage("setLongRangeExperience", oSquad_aCheck.LongRange);
myMechPrefabs[myFinalMech].SendMessage("setAccuracy", oSquad_aCheck.Accuracy);
myMechPrefabs[myFinalMech].SendMessage("setTotalKills", oSquad_aCheck.TotalKills);
myMechPrefabs[myFinalMech].SendMessage("setNumberMissions", oSquad_aCheck.NumberMissions);
myMechPrefabs[myFinalMech].SendMessage("setUsePrice", oSquad_aCheck.usePrice);
myMechPrefabs[myFinalMech].SendMessage("SetWeight", oSquad_aCheck.Weight);
myMechPrefabs[myFinalMech].SendMessage("SetW_Slots", oSquad_aCheck.w_slots);
myMechPrefabs[myFinalMech].SendMessage("SkillTo_Use", oSquad_aCheck.SkillToUse);

// Loadout is reset whatever the offer held: both sides 0, no pilot (-1), no equipment.
myMechPrefabs[myFinalMech].SendMessage("SetLeft", 0);
myMechPrefabs[myFinalMech].SendMessage("SetRight", 0);
myMechPrefabs[myFinalMech].SendMessage("SetPilot_Index", -1);
myMechPrefabs[myFinalMech].SendMessage("SetEquipment", 0);



SquadsOnCruiser tmpSquadOnCruiser;
tmpSquadOnCruiser = cargoDropship.GetComponent<SquadsOnCruiser>();
tmpSquadOnCruiser.SendMessage("Add_Squad",myMechPrefabs[myFinalMech]);

MECH_ADDED = 1;

audio.PlayOneShot(upgrade_cruiser_sfx);

int jx = 0;
tmech tmpMech2;
// Only the first randomMech_num hire entries are checked; an entry is deactivated when its tmech
// is the very component being shown.
for(jx = 0; jx < randomMech_num; jx++) {
tmpMech2 = myMechforHire[jx].GetComponent<tmech>();
if(tmpMech2 == oSquad_aCheck)
if(oSquad_aCheck.buyPrice == tmpMech2.buyPrice)
myMechforHire[jx].SendMessage("DeActivate");
}
// -1 closes this details panel after a purchase.
ShowSquadDetails = -1;
}
else {
// A full bay sets the error flag and starts the error coroutine by name; no credits are taken.
ERROR_WINDOW_MAX_MECHS = 1;
StartCoroutine("Play_gui_Error");
}

}
// Marks the button as hovered so the plain texture is not drawn over the highlight.
overflg = 1;
}
} // raj over
if(overflg == 0)
GUI.DrawTexture(new Rect(304,451,140,60), topButton, ScaleMode.ScaleToFit, true, 0);
GUI.skin.font = aFont12;
if(LANG == 0)
GUI.Label(new Rect(401,464,208,164),  "BUY");
}
else {
// Too few credits or NoCLICK_GUI not 0: the button is drawn gray with no hit test, then the colour
// is reset for later drawing.
GUI.color=Color.gray;
GUI.DrawTexture(new Rect(304,451,140,60), topButton, ScaleMode.ScaleToFit, true, 0);
GUI.skin.font = aFont12;
if(LANG == 0)
GUI.Label(new Rect(401,464,208,164),  "BUY");
GUI.color=Color.white;
}

}

/// <summary>
/// Fills myCruiserUpgrades[0..4] with offer codes: mech bay 0 or 1 by level, squad 3, weight 6,
/// attack ships 5, dropship timer 7. A maxed mech bay (level 2) or squad (level 1) still advances
/// nU and leaves a -1 gap. Other maxed tracks write -1 without advancing, so the next track
/// overwrites it. Example: UPGRADE_MECH 2, others 0 gives [-1,3,6,5,7].
/// </summary>
public virtual void Build_Cruiser_UpgradeList () {
myCruiserUpgrades[0] = -1;
myCruiserUpgrades[1] = -1;
myCruiserUpgrades[2] = -1;
myCruiserUpgrades[3] = -1;
myCruiserUpgrades[4] = -1;
int nU = 0;

if(UPGRADE_MECH == 0) {
myCruiserUpgrades[nU] = 0;
nU = nU + 1;
}
else if(UPGRADE_MECH == 1) {
myCruiserUpgrades[nU] = 1;
nU = nU + 1;
}
else if(UPGRADE_MECH == 2) {
myCruiserUpgrades[nU] = -1;
nU = nU + 1;
}
else
myCruiserUpgrades[nU] = -1;

if(UPGRADE_SQUAD == 0) {
myCruiserUpgrades[nU] = 3;
nU = nU + 1;
}
else if(UPGRADE_SQUAD == 1) {
myCruiserUpgrades[nU] = -1;
nU = nU + 1;
}
else
myCruiserUpgrades[nU] = -1;

if(UPGRADE_WEIGHT == 0) {
myCruiserUpgrades[nU] = 6;
nU = nU + 1;
}
else
myCruiserUpgrades[nU] = -1;

if(UPGRADE_ATTACK_SHIPS == 0) {
myCruiserUpgrades[nU] = 5;
nU = nU + 1;
}
else
myCruiserUpgrades[nU] = -1;

if(UPGRADE_DROPSHIP_TIMER == 0) {
myCruiserUpgrades[nU] = 7;
nU = nU + 1;
}
else
myCruiserUpgrades[nU] = -1;

}

/// <summary>
/// Cases 1 and 2 both buy a mech bay level for 40000; only case 2 plays the sound. Every case
/// resets idC to -1 and sets its own *_UPGRADED flag. Any other PERFORM_UP value does nothing.
/// </summary>
public virtual void Deal_Upgrades () {
if(PERFORM_UP == 1) {
PlayerCredits -= 40000;
UPGRADE_MECH = UPGRADE_MECH + 1;
idC = -1;
GameObject cargoDropship;
cargoDropship = null;
// The tagged object must exist and hold a Dropship_Cargo, or the next lines throw before
// PERFORM_UP is cleared.
cargoDropship = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo dropshipCargo;
dropshipCargo = cargoDropship.GetComponent<Dropship_Cargo>();
dropshipCargo.UPGRADE_MECH = UPGRADE_MECH;
MECH_BAY_UPGRADED = 1;
PERFORM_UP = 0;
}
else if(PERFORM_UP == 2) {
PlayerCredits -= 40000;
UPGRADE_MECH = UPGRADE_MECH + 1;
idC = -1;
GameObject cargoDropship2;
cargoDropship2 = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo dropshipCargo2;
dropshipCargo2 = cargoDropship2.GetComponent<Dropship_Cargo>();
dropshipCargo2.UPGRADE_MECH = UPGRADE_MECH;
MECH_BAY_UPGRADED = 1;

audio.PlayOneShot(upgrade_cruiser_sfx);

PERFORM_UP = 0;
}
else if(PERFORM_UP == 3) {
// The barracks level costs 55000; every other upgrade here costs 40000.
PlayerCredits -= 55000;
UPGRADE_SQUAD = UPGRADE_SQUAD + 1;
idC = -1;
GameObject cargoDropship3;
cargoDropship3 = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo dropshipCargo3;
dropshipCargo3 = cargoDropship3.GetComponent<Dropship_Cargo>();
dropshipCargo3.UPGRADE_SQUAD = UPGRADE_SQUAD;
BARRACKS_UPGRADED = 1;

audio.PlayOneShot(upgrade_cruiser_sfx);

PERFORM_UP = 0;
}
else if(PERFORM_UP == 4) {
PlayerCredits -= 40000;
UPGRADE_ATTACK_SHIPS = UPGRADE_ATTACK_SHIPS + 1;
idC = -1;
GameObject cargoDropship4;
cargoDropship4 = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo dropshipCargo4;
dropshipCargo4 = cargoDropship4.GetComponent<Dropship_Cargo>();
dropshipCargo4.UPGRADE_ATTACK_SHIPS = UPGRADE_ATTACK_SHIPS;
DROPSHIP_UPGRADED = 1;

audio.PlayOneShot(upgrade_cruiser_sfx);

PERFORM_UP = 0;
}
else if(PERFORM_UP == 5) {
PlayerCredits -= 40000;
UPGRADE_WEIGHT = UPGRADE_WEIGHT + 1;
idC = -1;
GameObject cargoDropship5;
cargoDropship5 = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo dropshipCargo5;
dropshipCargo5 = cargoDropship5.GetComponent<Dropship_Cargo>();
dropshipCargo5.UPGRADE_WEIGHT = UPGRADE_WEIGHT;
DROPSHIP_WEIGHT_UPGRADED = 1;

audio.PlayOneShot(upgrade_cruiser_sfx);

PERFORM_UP = 0;
}
else if(PERFORM_UP == 6) {
PlayerCredits -= 40000;
UPGRADE_DROPSHIP_TIMER = UPGRADE_DROPSHIP_TIMER + 1;
idC = -1;
GameObject cargoDropship6;
cargoDropship6 = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo dropshipCargo6;
dropshipCargo6 = cargoDropship6.GetComponent<Dropship_Cargo>();
dropshipCargo6.UPGRADE_DROPSHIP_TIMER = UPGRADE_DROPSHIP_TIMER;
DROPSHIP_TIMER_UPGRADED = 1;

audio.PlayOneShot(upgrade_cruiser_sfx);

PERFORM_UP = 0;
}
}

}
