/*
 * Switches which hangar preview model is visible by treating the scene's squad objects and mech
 * objects as two sets of mutually exclusive display slots. Squads are shown by hiding every squad
 * object and then activating the one that matches squadID. Mechs use the same hide-then-activate
 * pattern, driven by activeMech_id, which NextMech and PreviousMech step through without wrapping.
 * The selection lives in fields of the partial class (squadID, photoID, activeSquad_id,
 * activeMech_id, MechType), so these must be set before ShowSquad or ActivateMech runs.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {

	/// <summary>
	/// Returns the squad view to the first prefab. HideAll runs first because ShowSquad only
	/// switches one object on, so skipping it would leave the old squad visible next to the new
	/// one.
	/// </summary>
	public virtual void  ResetSquadPosition (){
		HideAll();
		// Index 0 requires mySquadPrefabs to hold at least one entry.
		activeSquad_id=0;
		tsquad myTsquad;
		// The first prefab must carry a tsquad component. The as-cast gives null otherwise, and
		// reading Type on the next line would then throw.
		myTsquad = mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad)) as tsquad;
		// squadID is the key that ShowSquad matches on. photoID is only stored here and is not
		// read anywhere in this file.
		squadID = myTsquad.Type;
		photoID = myTsquad.photoID_index;
		// Runs last, after squadID has been refreshed, so it shows the first prefab's squad rather
		// than whatever was selected before.
		ShowSquad();
	}

	public virtual void  ActivateMech (){
		// Reads the mech type from the prefab at activeMech_id, and the result is also kept in the
		// MechType field. An index outside myMechPrefabs throws here, before HideMechs is reached,
		// so the current mech stays shown.
		MechType = myMechPrefabs[activeMech_id].GetComponent(typeof(tmech)) as tmech;
		HideMechs();
		// Type codes 101 to 109 map in order to MechType1 to MechType9. For example, Type 104
		// shows MechType4. Any other code leaves every mech hidden after HideMechs.
		if(MechType.Type == 101)	MechType1.active=true;
		if(MechType.Type == 102)	MechType2.active=true;
		if(MechType.Type == 103)	MechType3.active=true;
		if(MechType.Type == 104)	MechType4.active=true;
		if(MechType.Type == 105)	MechType5.active=true;
		if(MechType.Type == 106)	MechType6.active=true;
		if(MechType.Type == 107)	MechType7.active=true;
		if(MechType.Type == 108)	MechType8.active=true;
		if(MechType.Type == 109)	MechType9.active=true;
	}

	public virtual void  HideMechs (){
		MechType1.active=false;
		MechType2.active=false;
		MechType3.active=false;
		MechType4.active=false;
		MechType5.active=false;
		MechType6.active=false;
		MechType7.active=false;
		MechType8.active=false;
		// Only the ninth slot is null-checked, using Unity's object truthiness, so hiding
		// tolerates an unassigned MechType9. The other eight slots must be assigned, because
		// reading or setting active on them directly fails otherwise.
		if(MechType9) MechType9.active=false;
	}
    public virtual void NextMech()
    {
        // The bound is inclusive, so numMech_id is the highest valid index, not a count. With
        // numMech_id 3 and activeMech_id 3, the test is 4 <= 3, which fails, and nothing changes.
        // The selection stops at the end rather than wrapping.
        if (activeMech_id + 1 <= numMech_id)
        {
            activeMech_id++;
            ActivateMech();
        }
    }
    public virtual void PreviousMech()
    {
        // Stops at index 0 instead of wrapping to the last mech. At 0, the test is -1 >= 0, which
        // fails, and the call does nothing.
        if (activeMech_id - 1 >= 0)
        {
            activeMech_id--;
            ActivateMech();
        }
    }
    public virtual void HideAll()
    {

        // Each object is switched off only when its active flag equals true. The end result is the
        // same as setting every listed object to false.
        bool myBool = true;

        // Every squad object referenced below must be assigned in the scene, since reading active
        // on a missing reference fails and stops the remaining hides. This list has to stay in
        // step with ShowSquad, because a squad shown there but missing here would stay visible
        // after switching.
        if (SquadMP8.active == myBool) SquadMP8.active = false;

        if (SquadMP20.active == myBool) SquadMP20.active = false;

        if (Squad6Lasers.active == myBool) Squad6Lasers.active = false;

        if (Squad6Shotguns.active == myBool) Squad6Shotguns.active = false;

        if (Squad3MP8_3Lasers.active == myBool) Squad3MP8_3Lasers.active = false;

        if (Squad3MP8_3MP20.active == myBool) Squad3MP8_3MP20.active = false;

        if (Squad3MP8_3Shotguns.active == myBool) Squad3MP8_3Shotguns.active = false;

        if (Squad3MP20_3Lasers.active == myBool) Squad3MP20_3Lasers.active = false;

        if (Medium_6Assault.active == myBool) Medium_6Assault.active = false;

        if (Medium_6Lasers.active == myBool) Medium_6Lasers.active = false;

        if (Medium_6Shotguns.active == myBool) Medium_6Shotguns.active = false;

        if (Medium_3Assault_3Lasers.active == myBool) Medium_3Assault_3Lasers.active = false;

        if (Medium_3Assault_3Shotguns.active == myBool) Medium_3Assault_3Shotguns.active = false;

        if (Medium_4Assault_2Mini.active == myBool) Medium_4Assault_2Mini.active = false;

        if (Medium_4Assault_2RPG.active == myBool) Medium_4Assault_2RPG.active = false;

        if (Heavy_Rifle.active == myBool) Heavy_Rifle.active = false;

        if (Heavy_5Rifle_1Laser.active == myBool) Heavy_5Rifle_1Laser.active = false;

        if (Heavy_5Rifle_1Mini.active == myBool) Heavy_5Rifle_1Mini.active = false;

        if (Heavy_5Rifle_1RPG.active == myBool) Heavy_5Rifle_1RPG.active = false;

        if (Heavy_2Rifle_4Laser.active == myBool) Heavy_2Rifle_4Laser.active = false;

        if (Heavy_2Rifle_4Mini.active == myBool) Heavy_2Rifle_4Mini.active = false;

        if (Heavy_2Rifle_4RPG.active == myBool) Heavy_2Rifle_4RPG.active = false;

        if (Squad_Engineers.active == myBool) Squad_Engineers.active = false;

        if (elc_4rpg_2staff.active == myBool) elc_4rpg_2staff.active = false;

        if (elc_4mp20_2staff.active == myBool) elc_4mp20_2staff.active = false;

        if (elc_4rpg_2mp20.active == myBool) elc_4rpg_2mp20.active = false;

        if (elc_4staff_2rpg.active == myBool) elc_4staff_2rpg.active = false;

        if (elc_6mp20.active == myBool) elc_6mp20.active = false;

        if (elc_6staff.active == myBool) elc_6staff.active = false;

        if (leonis_3mini_3rpg.active == myBool) leonis_3mini_3rpg.active = false;

        if (leonis_3mini_3shields.active == myBool) leonis_3mini_3shields.active = false;

        if (leonis_3mp20_3mini.active == myBool) leonis_3mp20_3mini.active = false;

        if (leonis_3mp20_3rpg.active == myBool) leonis_3mp20_3rpg.active = false;

        if (leonis_6mp20.active == myBool) leonis_6mp20.active = false;

        if (leonis_6shields.active == myBool) leonis_6shields.active = false;

        if (north_4mp20_2flamer.active == myBool) north_4mp20_2flamer.active = false;

        if (north_4mp20_2rpg.active == myBool) north_4mp20_2rpg.active = false;

        if (north_4rpg_2flamer.active == myBool) north_4rpg_2flamer.active = false;

        if (north_4rpg_2mp20.active == myBool) north_4rpg_2mp20.active = false;

        if (north_6mp20.active == myBool) north_6mp20.active = false;

        if (rgc_2mp20_4rpg.active == myBool) rgc_2mp20_4rpg.active = false;

        if (rgc_2mp20_4mini.active == myBool) rgc_2mp20_4mini.active = false;

        if (rgc_6mini.active == myBool) rgc_6mini.active = false;

        if (rgc_6mp20.active == myBool) rgc_6mp20.active = false;

        if (santos_4mini_2mp20.active == myBool) santos_4mini_2mp20.active = false;

        if (santos_2rpg_4mp20.active == myBool) santos_2rpg_4mp20.active = false;

        if (santos_4rpg_2mp20.active == myBool) santos_4rpg_2mp20.active = false;

        if (santos_6mini.active == myBool) santos_6mini.active = false;

        if (santos_6mp20.active == myBool) santos_6mp20.active = false;

        if (santos_6rpg.active == myBool) santos_6rpg.active = false;

        if (uber_3mini_3rpg.active == myBool) uber_3mini_3rpg.active = false;

        if (uber_3mp20_3rpg.active == myBool) uber_3mp20_3rpg.active = false;

        if (uber_4mp20_2mini.active == myBool) uber_4mp20_2mini.active = false;

        if (uber_6mini.active == myBool) uber_6mini.active = false;

        if (uber_6mp20.active == myBool) uber_6mp20.active = false;

        if (noctae_3mini_3grenades.active == myBool) noctae_3mini_3grenades.active = false;

        if (noctae_3rifles_3grenades.active == myBool) noctae_3rifles_3grenades.active = false;

        if (noctae_6grenades.active == myBool) noctae_6grenades.active = false;

        // This is the last squad slot. It matches code 65, the highest code in ShowSquad.
        if (noctae_6rifles.active == myBool) noctae_6rifles.active = false;

    }
    /// <summary>
    /// Activates exactly one squad object chosen by squadID and never deactivates anything, so
    /// callers run HideAll first, as ResetSquadPosition does. For example, squadID 36 shows
    /// leonis_3mini_3rpg.
    /// </summary>
    public virtual void ShowSquad()
    {
        // Valid codes are 1 to 23 and 30 to 65. Codes 24 to 29, 0, negatives and anything above 65
        // match no branch, so nothing is shown. The else-if chain stops at the first match, so at
        // most one object is switched on per call.
        if (squadID == 1) SquadMP8.active = true;
        else if (squadID == 2) SquadMP20.active = true;
        else if (squadID == 3) Squad6Lasers.active = true;
        else if (squadID == 4) Squad6Shotguns.active = true;
        else if (squadID == 5) Squad3MP8_3Lasers.active = true;
        else if (squadID == 6) Squad3MP8_3MP20.active = true;
        else if (squadID == 7) Squad3MP8_3Shotguns.active = true;
        else if (squadID == 8) Squad3MP20_3Lasers.active = true;
        else if (squadID == 9) Medium_6Assault.active = true;
        else if (squadID == 10) Medium_6Lasers.active = true;
        else if (squadID == 11) Medium_6Shotguns.active = true;
        else if (squadID == 12) Medium_3Assault_3Lasers.active = true;
        else if (squadID == 13) Medium_3Assault_3Shotguns.active = true;
        else if (squadID == 14) Medium_4Assault_2Mini.active = true;
        else if (squadID == 15) Medium_4Assault_2RPG.active = true;
        else if (squadID == 16) Heavy_Rifle.active = true;
        else if (squadID == 17) Heavy_5Rifle_1Laser.active = true;
        else if (squadID == 18) Heavy_5Rifle_1Mini.active = true;
        else if (squadID == 19) Heavy_5Rifle_1RPG.active = true;
        else if (squadID == 20) Heavy_2Rifle_4Laser.active = true;
        else if (squadID == 21) Heavy_2Rifle_4Mini.active = true;
        else if (squadID == 22) Heavy_2Rifle_4RPG.active = true;
        else if (squadID == 23) Squad_Engineers.active = true;
        else if (squadID == 30) elc_4rpg_2staff.active = true;
        else if (squadID == 31) elc_4mp20_2staff.active = true;
        else if (squadID == 32) elc_4rpg_2mp20.active = true;
        else if (squadID == 33) elc_4staff_2rpg.active = true;
        else if (squadID == 34) elc_6mp20.active = true;
        else if (squadID == 35) elc_6staff.active = true;
        else if (squadID == 36) leonis_3mini_3rpg.active = true;
        else if (squadID == 37) leonis_3mini_3shields.active = true;
        else if (squadID == 38) leonis_3mp20_3mini.active = true;
        else if (squadID == 39) leonis_3mp20_3rpg.active = true;
        else if (squadID == 40) leonis_6mp20.active = true;
        else if (squadID == 41) leonis_6shields.active = true;
        else if (squadID == 42) north_4mp20_2flamer.active = true;
        else if (squadID == 43) north_4mp20_2rpg.active = true;
        else if (squadID == 44) north_4rpg_2flamer.active = true;
        else if (squadID == 45) north_4rpg_2mp20.active = true;
        else if (squadID == 46) north_6mp20.active = true;
        else if (squadID == 47) rgc_2mp20_4rpg.active = true;
        else if (squadID == 48) rgc_2mp20_4mini.active = true;
        else if (squadID == 49) rgc_6mini.active = true;
        else if (squadID == 50) rgc_6mp20.active = true;
        else if (squadID == 51) santos_4mini_2mp20.active = true;
        else if (squadID == 52) santos_2rpg_4mp20.active = true;
        else if (squadID == 53) santos_4rpg_2mp20.active = true;
        else if (squadID == 54) santos_6mini.active = true;
        else if (squadID == 55) santos_6mp20.active = true;
        else if (squadID == 56) santos_6rpg.active = true;
        else if (squadID == 57) uber_3mini_3rpg.active = true;
        else if (squadID == 58) uber_3mp20_3rpg.active = true;
        else if (squadID == 59) uber_4mp20_2mini.active = true;
        else if (squadID == 60) uber_6mini.active = true;
        else if (squadID == 61) uber_6mp20.active = true;
        else if (squadID == 62) noctae_3mini_3grenades.active = true;
        else if (squadID == 63) noctae_3rifles_3grenades.active = true;
        else if (squadID == 64) noctae_6grenades.active = true;
        else if (squadID == 65) noctae_6rifles.active = true;
    }
}
