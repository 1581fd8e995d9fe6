/*
 * Snapshots and restores the state of the dropship object tagged "Platoon_Load". setupDropships
 * instantiates a second copy of the DropshipType prefab and stores it in backupDropship. It also
 * applies two upgrade effects to mainFrame's own fields, then copies the live ship's squad arrays
 * and every listed Dropship_Cargo field into that copy. RollBackDropships later runs the same copy
 * in reverse, from backupDropship onto whichever object FindWithTag returns, then destroys tagged
 * objects whose GoodShip is 0 and sets GoodShip to 0 on the restored ship. Both methods share
 * backupDropship, so setupDropships has to run before RollBackDropships.
 */
using System;
using UnityEngine;

public partial class mainFrame : MonoBehaviour
{
	/// <summary>
	/// Writes the backup's state back onto the live dropship. It reads backupDropship without a
	/// null check, so calling it before setupDropships has assigned that field throws. The field
	/// list mirrors the one in setupDropships, except that GoodShip is not taken from the backup
	/// here; the method instead sets it to 0 at the end, after the cleanup sweep.
	/// </summary>
	public virtual void RollBackDropships()
	{
		GameObject gameObject = null;
		// FindWithTag returns a single object, or null when nothing carries the tag, in which case
		// the GetComponent call below throws a NullReferenceException. If several objects carry
		// the tag, the code makes no choice of its own and restores onto whichever one FindWithTag
		// returns.
		gameObject = GameObject.FindWithTag("Platoon_Load");
		// Both casts yield null when the component is missing, and the first field write then
		// throws, so the live object must carry both Dropship_Cargo and SquadsOnCruiser.
		Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
		SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)gameObject.GetComponent(typeof(SquadsOnCruiser));
		// Source side of the restore: the backup's SquadsOnCruiser, read through the
		// backupDropship field that setupDropships fills.
		SquadsOnCruiser squadsOnCruiser2 = (SquadsOnCruiser)backupDropship.GetComponent(typeof(SquadsOnCruiser));
		// Copies slots 0 to 29 one by one into the live array instead of assigning the array
		// itself, so the live component keeps its own array object. Both arrays need at least 30
		// slots or this throws IndexOutOfRangeException. Any slots past index 29 are left as they
		// were.
		for (int i = 0; i < 30; i++)
		{
			squadsOnCruiser.mySquad_inCruiser[i] = squadsOnCruiser2.mySquad_inCruiser[i];
		}
		// The backup's Dropship_Cargo supplies every value written from here to the end of the
		// field list.
		Dropship_Cargo dropship_Cargo2 = (Dropship_Cargo)backupDropship.GetComponent(typeof(Dropship_Cargo));
		for (int j = 0; j < 30; j++)
		{
			// Same fixed 30-slot element copy as above, applied to the drop list, with the same
			// length requirement on both arrays.
			dropship_Cargo.mySquad_toDrop[j] = dropship_Cargo2.mySquad_toDrop[j];
		}
		// Upgrade flags are restored first. setupDropships reads UPGRADE_DROPSHIP_TIMER and
		// UPGRADE_ATTACK_SHIPS to set drop_Multiplier, canCallAttack_Ship and gunShipTime.
		// Restoring the flags here does not rerun that logic, so those mainFrame fields keep
		// whatever values they currently hold.
		dropship_Cargo.UPGRADE_MECH = dropship_Cargo2.UPGRADE_MECH;
		dropship_Cargo.UPGRADE_SQUAD = dropship_Cargo2.UPGRADE_SQUAD;
		dropship_Cargo.UPGRADE_WEIGHT = dropship_Cargo2.UPGRADE_WEIGHT;
		dropship_Cargo.UPGRADE_ATTACK_SHIPS = dropship_Cargo2.UPGRADE_ATTACK_SHIPS;
		dropship_Cargo.UPGRADE_DROPSHIP_TIMER = dropship_Cargo2.UPGRADE_DROPSHIP_TIMER;
		dropship_Cargo.currentFaction = dropship_Cargo2.currentFaction;
		dropship_Cargo.current_Tree_level = dropship_Cargo2.current_Tree_level;
		dropship_Cargo.current_pay = dropship_Cargo2.current_pay;
		dropship_Cargo.current_level = dropship_Cargo2.current_level;
		dropship_Cargo.currentCredits = dropship_Cargo2.currentCredits;
		dropship_Cargo.Target = dropship_Cargo2.Target;
		dropship_Cargo.Contractor = dropship_Cargo2.Contractor;
		// Seven status fields are copied here, the same seven that setupDropships saves.
		dropship_Cargo.elc_status = dropship_Cargo2.elc_status;
		dropship_Cargo.leonis_status = dropship_Cargo2.leonis_status;
		dropship_Cargo.noctae_status = dropship_Cargo2.noctae_status;
		dropship_Cargo.rgc_status = dropship_Cargo2.rgc_status;
		dropship_Cargo.santos_status = dropship_Cargo2.santos_status;
		dropship_Cargo.uber_status = dropship_Cargo2.uber_status;
		dropship_Cargo.northstar_status = dropship_Cargo2.northstar_status;
		// Each niveis_ entry is copied together with its _DAYS companion, so a value and its day
		// count are restored as a pair. A new entry needs both lines added here and in
		// setupDropships.
		dropship_Cargo.niveis_Tree0_Industrial = dropship_Cargo2.niveis_Tree0_Industrial;
		dropship_Cargo.niveis_Tree0_Industrial_DAYS = dropship_Cargo2.niveis_Tree0_Industrial_DAYS;
		dropship_Cargo.niveis_Tree0_Evacuation = dropship_Cargo2.niveis_Tree0_Evacuation;
		dropship_Cargo.niveis_Tree0_Evacuation_DAYS = dropship_Cargo2.niveis_Tree0_Evacuation_DAYS;
		dropship_Cargo.niveis_Tree1_Sabotage = dropship_Cargo2.niveis_Tree1_Sabotage;
		dropship_Cargo.niveis_Tree1_Sabotage_DAYS = dropship_Cargo2.niveis_Tree1_Sabotage_DAYS;
		dropship_Cargo.niveis_Tree2_Assassination = dropship_Cargo2.niveis_Tree2_Assassination;
		dropship_Cargo.niveis_Tree2_Assassination_DAYS = dropship_Cargo2.niveis_Tree2_Assassination_DAYS;
		dropship_Cargo.niveis_Tree4_Ambush = dropship_Cargo2.niveis_Tree4_Ambush;
		dropship_Cargo.niveis_Tree4_Ambush_DAYS = dropship_Cargo2.niveis_Tree4_Ambush_DAYS;
		dropship_Cargo.niveis_Tree5_Caraibas = dropship_Cargo2.niveis_Tree5_Caraibas;
		dropship_Cargo.niveis_Tree5_Caraibas_DAYS = dropship_Cargo2.niveis_Tree5_Caraibas_DAYS;
		dropship_Cargo.niveis_Tree6_Indoor = dropship_Cargo2.niveis_Tree6_Indoor;
		dropship_Cargo.niveis_Tree6_Indoor_DAYS = dropship_Cargo2.niveis_Tree6_Indoor_DAYS;
		dropship_Cargo.niveis_industrialWorld7 = dropship_Cargo2.niveis_industrialWorld7;
		dropship_Cargo.niveis_industrialWorld7_DAYS = dropship_Cargo2.niveis_industrialWorld7_DAYS;
		dropship_Cargo.niveis_industrialforest3 = dropship_Cargo2.niveis_industrialforest3;
		dropship_Cargo.niveis_industrialforest3_DAYS = dropship_Cargo2.niveis_industrialforest3_DAYS;
		dropship_Cargo.niveis_snowInvasion = dropship_Cargo2.niveis_snowInvasion;
		dropship_Cargo.niveis_snowInvasion_DAYS = dropship_Cargo2.niveis_snowInvasion_DAYS;
		dropship_Cargo.niveis_waterAlien = dropship_Cargo2.niveis_waterAlien;
		dropship_Cargo.niveis_waterAlien_DAYS = dropship_Cargo2.niveis_waterAlien_DAYS;
		dropship_Cargo.niveis_saveGeneral = dropship_Cargo2.niveis_saveGeneral;
		dropship_Cargo.niveis_saveGeneral_DAYS = dropship_Cargo2.niveis_saveGeneral_DAYS;
		dropship_Cargo.niveis_Eliminate_Desert = dropship_Cargo2.niveis_Eliminate_Desert;
		dropship_Cargo.niveis_Eliminate_Desert_DAYS = dropship_Cargo2.niveis_Eliminate_Desert_DAYS;
		dropship_Cargo.niveis_Eliminate_Forest_Outpost = dropship_Cargo2.niveis_Eliminate_Forest_Outpost;
		dropship_Cargo.niveis_Eliminate_Forest_Outpost_DAYS = dropship_Cargo2.niveis_Eliminate_Forest_Outpost_DAYS;
		dropship_Cargo.niveis_Eliminate_Palace = dropship_Cargo2.niveis_Eliminate_Palace;
		dropship_Cargo.niveis_Eliminate_Palace_DAYS = dropship_Cargo2.niveis_Eliminate_Palace_DAYS;
		// From here each entry is a block of six fields: the base value plus _DAYS, _Contractor,
		// _Target, _LEVELS and _PAY. If a block here lacked one of the six, that field would keep
		// the live ship's current value after a rollback, so every block must stay complete and
		// match its block in setupDropships.
		dropship_Cargo.cSkirmish1 = dropship_Cargo2.cSkirmish1;
		dropship_Cargo.cSkirmish1_DAYS = dropship_Cargo2.cSkirmish1_DAYS;
		dropship_Cargo.cSkirmish1_Contractor = dropship_Cargo2.cSkirmish1_Contractor;
		dropship_Cargo.cSkirmish1_Target = dropship_Cargo2.cSkirmish1_Target;
		dropship_Cargo.cSkirmish1_LEVELS = dropship_Cargo2.cSkirmish1_LEVELS;
		dropship_Cargo.cSkirmish1_PAY = dropship_Cargo2.cSkirmish1_PAY;
		dropship_Cargo.cSkirmish2 = dropship_Cargo2.cSkirmish2;
		dropship_Cargo.cSkirmish2_DAYS = dropship_Cargo2.cSkirmish2_DAYS;
		dropship_Cargo.cSkirmish2_Contractor = dropship_Cargo2.cSkirmish2_Contractor;
		dropship_Cargo.cSkirmish2_Target = dropship_Cargo2.cSkirmish2_Target;
		dropship_Cargo.cSkirmish2_LEVELS = dropship_Cargo2.cSkirmish2_LEVELS;
		dropship_Cargo.cSkirmish2_PAY = dropship_Cargo2.cSkirmish2_PAY;
		// Islands entries come in two groups of three, 2_1 to 2_3 and 3_1 to 3_3, and each is
		// copied as a full six-field block.
		dropship_Cargo.Islands2_1 = dropship_Cargo2.Islands2_1;
		dropship_Cargo.Islands2_1_DAYS = dropship_Cargo2.Islands2_1_DAYS;
		dropship_Cargo.Islands2_1_Contractor = dropship_Cargo2.Islands2_1_Contractor;
		dropship_Cargo.Islands2_1_Target = dropship_Cargo2.Islands2_1_Target;
		dropship_Cargo.Islands2_1_LEVELS = dropship_Cargo2.Islands2_1_LEVELS;
		dropship_Cargo.Islands2_1_PAY = dropship_Cargo2.Islands2_1_PAY;
		dropship_Cargo.Islands2_2 = dropship_Cargo2.Islands2_2;
		dropship_Cargo.Islands2_2_DAYS = dropship_Cargo2.Islands2_2_DAYS;
		dropship_Cargo.Islands2_2_Contractor = dropship_Cargo2.Islands2_2_Contractor;
		dropship_Cargo.Islands2_2_Target = dropship_Cargo2.Islands2_2_Target;
		dropship_Cargo.Islands2_2_LEVELS = dropship_Cargo2.Islands2_2_LEVELS;
		dropship_Cargo.Islands2_2_PAY = dropship_Cargo2.Islands2_2_PAY;
		dropship_Cargo.Islands2_3 = dropship_Cargo2.Islands2_3;
		dropship_Cargo.Islands2_3_DAYS = dropship_Cargo2.Islands2_3_DAYS;
		dropship_Cargo.Islands2_3_Contractor = dropship_Cargo2.Islands2_3_Contractor;
		dropship_Cargo.Islands2_3_Target = dropship_Cargo2.Islands2_3_Target;
		dropship_Cargo.Islands2_3_LEVELS = dropship_Cargo2.Islands2_3_LEVELS;
		dropship_Cargo.Islands2_3_PAY = dropship_Cargo2.Islands2_3_PAY;
		dropship_Cargo.Islands3_1 = dropship_Cargo2.Islands3_1;
		dropship_Cargo.Islands3_1_DAYS = dropship_Cargo2.Islands3_1_DAYS;
		dropship_Cargo.Islands3_1_Contractor = dropship_Cargo2.Islands3_1_Contractor;
		dropship_Cargo.Islands3_1_Target = dropship_Cargo2.Islands3_1_Target;
		dropship_Cargo.Islands3_1_LEVELS = dropship_Cargo2.Islands3_1_LEVELS;
		dropship_Cargo.Islands3_1_PAY = dropship_Cargo2.Islands3_1_PAY;
		dropship_Cargo.Islands3_2 = dropship_Cargo2.Islands3_2;
		dropship_Cargo.Islands3_2_DAYS = dropship_Cargo2.Islands3_2_DAYS;
		dropship_Cargo.Islands3_2_Contractor = dropship_Cargo2.Islands3_2_Contractor;
		dropship_Cargo.Islands3_2_Target = dropship_Cargo2.Islands3_2_Target;
		dropship_Cargo.Islands3_2_LEVELS = dropship_Cargo2.Islands3_2_LEVELS;
		dropship_Cargo.Islands3_2_PAY = dropship_Cargo2.Islands3_2_PAY;
		dropship_Cargo.Islands3_3 = dropship_Cargo2.Islands3_3;
		dropship_Cargo.Islands3_3_DAYS = dropship_Cargo2.Islands3_3_DAYS;
		dropship_Cargo.Islands3_3_Contractor = dropship_Cargo2.Islands3_3_Contractor;
		dropship_Cargo.Islands3_3_Target = dropship_Cargo2.Islands3_3_Target;
		dropship_Cargo.Islands3_3_LEVELS = dropship_Cargo2.Islands3_3_LEVELS;
		dropship_Cargo.Islands3_3_PAY = dropship_Cargo2.Islands3_3_PAY;
		// Desert, snow and forest entries follow the same six-field shape. Each has two entries
		// per numbered group (x_1 and x_2) rather than the three used for Islands.
		dropship_Cargo.desert1_1 = dropship_Cargo2.desert1_1;
		dropship_Cargo.desert1_1_DAYS = dropship_Cargo2.desert1_1_DAYS;
		dropship_Cargo.desert1_1_Contractor = dropship_Cargo2.desert1_1_Contractor;
		dropship_Cargo.desert1_1_Target = dropship_Cargo2.desert1_1_Target;
		dropship_Cargo.desert1_1_LEVELS = dropship_Cargo2.desert1_1_LEVELS;
		dropship_Cargo.desert1_1_PAY = dropship_Cargo2.desert1_1_PAY;
		dropship_Cargo.desert1_2 = dropship_Cargo2.desert1_2;
		dropship_Cargo.desert1_2_DAYS = dropship_Cargo2.desert1_2_DAYS;
		dropship_Cargo.desert1_2_Contractor = dropship_Cargo2.desert1_2_Contractor;
		dropship_Cargo.desert1_2_Target = dropship_Cargo2.desert1_2_Target;
		dropship_Cargo.desert1_2_LEVELS = dropship_Cargo2.desert1_2_LEVELS;
		dropship_Cargo.desert1_2_PAY = dropship_Cargo2.desert1_2_PAY;
		dropship_Cargo.desert2_1 = dropship_Cargo2.desert2_1;
		dropship_Cargo.desert2_1_DAYS = dropship_Cargo2.desert2_1_DAYS;
		dropship_Cargo.desert2_1_Contractor = dropship_Cargo2.desert2_1_Contractor;
		dropship_Cargo.desert2_1_Target = dropship_Cargo2.desert2_1_Target;
		dropship_Cargo.desert2_1_LEVELS = dropship_Cargo2.desert2_1_LEVELS;
		dropship_Cargo.desert2_1_PAY = dropship_Cargo2.desert2_1_PAY;
		dropship_Cargo.desert2_2 = dropship_Cargo2.desert2_2;
		dropship_Cargo.desert2_2_DAYS = dropship_Cargo2.desert2_2_DAYS;
		dropship_Cargo.desert2_2_Contractor = dropship_Cargo2.desert2_2_Contractor;
		dropship_Cargo.desert2_2_Target = dropship_Cargo2.desert2_2_Target;
		dropship_Cargo.desert2_2_LEVELS = dropship_Cargo2.desert2_2_LEVELS;
		dropship_Cargo.desert2_2_PAY = dropship_Cargo2.desert2_2_PAY;
		dropship_Cargo.desert3_1 = dropship_Cargo2.desert3_1;
		dropship_Cargo.desert3_1_DAYS = dropship_Cargo2.desert3_1_DAYS;
		dropship_Cargo.desert3_1_Contractor = dropship_Cargo2.desert3_1_Contractor;
		dropship_Cargo.desert3_1_Target = dropship_Cargo2.desert3_1_Target;
		dropship_Cargo.desert3_1_LEVELS = dropship_Cargo2.desert3_1_LEVELS;
		dropship_Cargo.desert3_1_PAY = dropship_Cargo2.desert3_1_PAY;
		dropship_Cargo.desert3_2 = dropship_Cargo2.desert3_2;
		dropship_Cargo.desert3_2_DAYS = dropship_Cargo2.desert3_2_DAYS;
		dropship_Cargo.desert3_2_Contractor = dropship_Cargo2.desert3_2_Contractor;
		dropship_Cargo.desert3_2_Target = dropship_Cargo2.desert3_2_Target;
		dropship_Cargo.desert3_2_LEVELS = dropship_Cargo2.desert3_2_LEVELS;
		dropship_Cargo.desert3_2_PAY = dropship_Cargo2.desert3_2_PAY;
		dropship_Cargo.snow1_1 = dropship_Cargo2.snow1_1;
		dropship_Cargo.snow1_1_DAYS = dropship_Cargo2.snow1_1_DAYS;
		dropship_Cargo.snow1_1_Contractor = dropship_Cargo2.snow1_1_Contractor;
		dropship_Cargo.snow1_1_Target = dropship_Cargo2.snow1_1_Target;
		dropship_Cargo.snow1_1_LEVELS = dropship_Cargo2.snow1_1_LEVELS;
		dropship_Cargo.snow1_1_PAY = dropship_Cargo2.snow1_1_PAY;
		dropship_Cargo.snow1_2 = dropship_Cargo2.snow1_2;
		dropship_Cargo.snow1_2_DAYS = dropship_Cargo2.snow1_2_DAYS;
		dropship_Cargo.snow1_2_Contractor = dropship_Cargo2.snow1_2_Contractor;
		dropship_Cargo.snow1_2_Target = dropship_Cargo2.snow1_2_Target;
		dropship_Cargo.snow1_2_LEVELS = dropship_Cargo2.snow1_2_LEVELS;
		dropship_Cargo.snow1_2_PAY = dropship_Cargo2.snow1_2_PAY;
		dropship_Cargo.snow2_1 = dropship_Cargo2.snow2_1;
		dropship_Cargo.snow2_1_DAYS = dropship_Cargo2.snow2_1_DAYS;
		dropship_Cargo.snow2_1_Contractor = dropship_Cargo2.snow2_1_Contractor;
		dropship_Cargo.snow2_1_Target = dropship_Cargo2.snow2_1_Target;
		dropship_Cargo.snow2_1_LEVELS = dropship_Cargo2.snow2_1_LEVELS;
		dropship_Cargo.snow2_1_PAY = dropship_Cargo2.snow2_1_PAY;
		dropship_Cargo.snow2_2 = dropship_Cargo2.snow2_2;
		dropship_Cargo.snow2_2_DAYS = dropship_Cargo2.snow2_2_DAYS;
		dropship_Cargo.snow2_2_Contractor = dropship_Cargo2.snow2_2_Contractor;
		dropship_Cargo.snow2_2_Target = dropship_Cargo2.snow2_2_Target;
		dropship_Cargo.snow2_2_LEVELS = dropship_Cargo2.snow2_2_LEVELS;
		dropship_Cargo.snow2_2_PAY = dropship_Cargo2.snow2_2_PAY;
		dropship_Cargo.snow3_1 = dropship_Cargo2.snow3_1;
		dropship_Cargo.snow3_1_DAYS = dropship_Cargo2.snow3_1_DAYS;
		dropship_Cargo.snow3_1_Contractor = dropship_Cargo2.snow3_1_Contractor;
		dropship_Cargo.snow3_1_Target = dropship_Cargo2.snow3_1_Target;
		dropship_Cargo.snow3_1_LEVELS = dropship_Cargo2.snow3_1_LEVELS;
		dropship_Cargo.snow3_1_PAY = dropship_Cargo2.snow3_1_PAY;
		dropship_Cargo.snow3_2 = dropship_Cargo2.snow3_2;
		dropship_Cargo.snow3_2_DAYS = dropship_Cargo2.snow3_2_DAYS;
		dropship_Cargo.snow3_2_Contractor = dropship_Cargo2.snow3_2_Contractor;
		dropship_Cargo.snow3_2_Target = dropship_Cargo2.snow3_2_Target;
		dropship_Cargo.snow3_2_LEVELS = dropship_Cargo2.snow3_2_LEVELS;
		dropship_Cargo.snow3_2_PAY = dropship_Cargo2.snow3_2_PAY;
		dropship_Cargo.forest1_1 = dropship_Cargo2.forest1_1;
		dropship_Cargo.forest1_1_DAYS = dropship_Cargo2.forest1_1_DAYS;
		dropship_Cargo.forest1_1_Contractor = dropship_Cargo2.forest1_1_Contractor;
		dropship_Cargo.forest1_1_Target = dropship_Cargo2.forest1_1_Target;
		dropship_Cargo.forest1_1_LEVELS = dropship_Cargo2.forest1_1_LEVELS;
		dropship_Cargo.forest1_1_PAY = dropship_Cargo2.forest1_1_PAY;
		dropship_Cargo.forest1_2 = dropship_Cargo2.forest1_2;
		dropship_Cargo.forest1_2_DAYS = dropship_Cargo2.forest1_2_DAYS;
		dropship_Cargo.forest1_2_Contractor = dropship_Cargo2.forest1_2_Contractor;
		dropship_Cargo.forest1_2_Target = dropship_Cargo2.forest1_2_Target;
		dropship_Cargo.forest1_2_LEVELS = dropship_Cargo2.forest1_2_LEVELS;
		dropship_Cargo.forest1_2_PAY = dropship_Cargo2.forest1_2_PAY;
		dropship_Cargo.forest2_1 = dropship_Cargo2.forest2_1;
		dropship_Cargo.forest2_1_DAYS = dropship_Cargo2.forest2_1_DAYS;
		dropship_Cargo.forest2_1_Contractor = dropship_Cargo2.forest2_1_Contractor;
		dropship_Cargo.forest2_1_Target = dropship_Cargo2.forest2_1_Target;
		dropship_Cargo.forest2_1_LEVELS = dropship_Cargo2.forest2_1_LEVELS;
		dropship_Cargo.forest2_1_PAY = dropship_Cargo2.forest2_1_PAY;
		dropship_Cargo.forest2_2 = dropship_Cargo2.forest2_2;
		dropship_Cargo.forest2_2_DAYS = dropship_Cargo2.forest2_2_DAYS;
		dropship_Cargo.forest2_2_Contractor = dropship_Cargo2.forest2_2_Contractor;
		dropship_Cargo.forest2_2_Target = dropship_Cargo2.forest2_2_Target;
		dropship_Cargo.forest2_2_LEVELS = dropship_Cargo2.forest2_2_LEVELS;
		dropship_Cargo.forest2_2_PAY = dropship_Cargo2.forest2_2_PAY;
		dropship_Cargo.forest3_1 = dropship_Cargo2.forest3_1;
		dropship_Cargo.forest3_1_DAYS = dropship_Cargo2.forest3_1_DAYS;
		dropship_Cargo.forest3_1_Contractor = dropship_Cargo2.forest3_1_Contractor;
		dropship_Cargo.forest3_1_Target = dropship_Cargo2.forest3_1_Target;
		dropship_Cargo.forest3_1_LEVELS = dropship_Cargo2.forest3_1_LEVELS;
		dropship_Cargo.forest3_1_PAY = dropship_Cargo2.forest3_1_PAY;
		dropship_Cargo.forest3_2 = dropship_Cargo2.forest3_2;
		dropship_Cargo.forest3_2_DAYS = dropship_Cargo2.forest3_2_DAYS;
		dropship_Cargo.forest3_2_Contractor = dropship_Cargo2.forest3_2_Contractor;
		dropship_Cargo.forest3_2_Target = dropship_Cargo2.forest3_2_Target;
		dropship_Cargo.forest3_2_LEVELS = dropship_Cargo2.forest3_2_LEVELS;
		dropship_Cargo.forest3_2_PAY = dropship_Cargo2.forest3_2_PAY;
		// random_level is written here and captured in setupDropships, so its value comes
		// from the live ship at the time the backup was made.
		dropship_Cargo.Faction = dropship_Cargo2.Faction;
		// TipoMissao and newCash sit outside the per-level blocks and are restored alongside
		// Faction, in the same order setupDropships saves them.
		dropship_Cargo.TipoMissao = dropship_Cargo2.TipoMissao;
		dropship_Cargo.newCash = dropship_Cargo2.newCash;
		// Second write of currentCredits from the same backup value. No step in between changes
		// either component's currentCredits, so the live ship ends with the backup's value either
		// way.
		dropship_Cargo.currentCredits = dropship_Cargo2.currentCredits;
		dropship_Cargo.random_level = dropship_Cargo2.random_level;
		GameObject[] array = null;
		// Second lookup, this time for every object carrying the tag, to drive the cleanup sweep.
		// The restored ship is in this array, and backupDropship is too if the prefab carries the
		// same tag.
		array = GameObject.FindGameObjectsWithTag("Platoon_Load");
		int num = 0;
		// The length is read once from the returned array. That array is separate from the scene,
		// so destroying objects during the loop does not shorten it.
		int length = array.Length;
		while (num < length)
		{
			Dropship_Cargo dropship_Cargo3 = (Dropship_Cargo)array[num].GetComponent(typeof(Dropship_Cargo));
			// The bool conversion skips objects that have no Dropship_Cargo or whose component is
			// already destroyed. Only tagged objects whose Dropship_Cargo has GoodShip equal to 0
			// are removed; any nonzero value keeps the object. Example: three tagged objects with
			// GoodShip 0, 1 and 0 leave only the middle one.
			if ((bool)dropship_Cargo3 && dropship_Cargo3.GoodShip == 0)
			{
				// Object.Destroy defers the actual removal until after the current update loop.
				// The restored component found earlier can therefore still be written on the last
				// line, even if its own object was queued here.
				UnityEngine.Object.Destroy(array[num]);
			}
			num++;
		}
		// Runs after the sweep, so the target's flag at sweep time decided whether it was queued
		// for destruction, not this 0. The value written here only affects reads of GoodShip made
		// after this method returns.
		dropship_Cargo.GoodShip = 0;
	}

	/// <summary>
	/// Captures the live dropship into a new backup and applies two upgrade effects to mainFrame
	/// fields. Every call instantiates a new DropshipType copy and overwrites backupDropship, so
	/// the field points at the latest snapshot. This method destroys nothing, so copies made by
	/// earlier calls stay in the scene.
	/// </summary>
	public virtual void setupDropships()
	{
		GameObject gameObject = null;
		// The lookup runs before the Instantiate call below, so the new copy cannot be the object
		// picked here even if the prefab carries the same tag.
		gameObject = GameObject.FindWithTag("Platoon_Load");
		// The copy is placed at the world origin with no rotation. Any Dropship_Cargo field not in
		// the copy list below keeps the DropshipType prefab's value.
		backupDropship = (GameObject)UnityEngine.Object.Instantiate(DropshipType, new Vector3(0f, 0f, 0f), Quaternion.identity);
		Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
		// Only an exact value of 1 changes drop_Multiplier. Any other value, including 0, leaves
		// the field at whatever it already held, since there is no else branch.
		if (dropship_Cargo.UPGRADE_DROPSHIP_TIMER == 1)
		{
			drop_Multiplier = 0.43f;
		}
		// Needs both the upgrade flag equal to 1 and AttackDropship converting to true; if either
		// check fails, canCallAttack_Ship and gunShipTime stay unchanged. These effects are
		// applied only here and not again in RollBackDropships.
		if (dropship_Cargo.UPGRADE_ATTACK_SHIPS == 1 && (bool)AttackDropship)
		{
			canCallAttack_Ship = 1;
			gunShipTime = 99f;
		}
		// The copy direction is the reverse of RollBackDropships: the live components are the
		// source and the backup's components are the destination.
		SquadsOnCruiser squadsOnCruiser = (SquadsOnCruiser)gameObject.GetComponent(typeof(SquadsOnCruiser));
		SquadsOnCruiser squadsOnCruiser2 = (SquadsOnCruiser)backupDropship.GetComponent(typeof(SquadsOnCruiser));
		// Element-wise copy of slots 0 to 29 into the backup's own array. If either array is
		// shorter than 30, this throws IndexOutOfRangeException partway through, after the earlier
		// slots have already been written.
		for (int i = 0; i < 30; i++)
		{
			squadsOnCruiser2.mySquad_inCruiser[i] = squadsOnCruiser.mySquad_inCruiser[i];
		}
		// Fetched from the freshly instantiated object, so before the copies below this component
		// holds the prefab's initial values.
		Dropship_Cargo dropship_Cargo2 = (Dropship_Cargo)backupDropship.GetComponent(typeof(Dropship_Cargo));
		for (int j = 0; j < 30; j++)
		{
			dropship_Cargo2.mySquad_toDrop[j] = dropship_Cargo.mySquad_toDrop[j];
		}
		// From here the list matches the rollback list field for field, with two differences.
		// currentCredits is written before current_pay here, and the last line copies GoodShip,
		// which only this direction copies.
		dropship_Cargo2.UPGRADE_MECH = dropship_Cargo.UPGRADE_MECH;
		dropship_Cargo2.UPGRADE_SQUAD = dropship_Cargo.UPGRADE_SQUAD;
		dropship_Cargo2.UPGRADE_WEIGHT = dropship_Cargo.UPGRADE_WEIGHT;
		dropship_Cargo2.UPGRADE_ATTACK_SHIPS = dropship_Cargo.UPGRADE_ATTACK_SHIPS;
		dropship_Cargo2.UPGRADE_DROPSHIP_TIMER = dropship_Cargo.UPGRADE_DROPSHIP_TIMER;
		dropship_Cargo2.currentFaction = dropship_Cargo.currentFaction;
		dropship_Cargo2.current_Tree_level = dropship_Cargo.current_Tree_level;
		dropship_Cargo2.currentCredits = dropship_Cargo.currentCredits;
		dropship_Cargo2.current_pay = dropship_Cargo.current_pay;
		dropship_Cargo2.current_level = dropship_Cargo.current_level;
		dropship_Cargo2.Target = dropship_Cargo.Target;
		dropship_Cargo2.Contractor = dropship_Cargo.Contractor;
		dropship_Cargo2.elc_status = dropship_Cargo.elc_status;
		dropship_Cargo2.leonis_status = dropship_Cargo.leonis_status;
		dropship_Cargo2.noctae_status = dropship_Cargo.noctae_status;
		dropship_Cargo2.rgc_status = dropship_Cargo.rgc_status;
		dropship_Cargo2.santos_status = dropship_Cargo.santos_status;
		dropship_Cargo2.uber_status = dropship_Cargo.uber_status;
		dropship_Cargo2.northstar_status = dropship_Cargo.northstar_status;
		// A niveis_ pair or six-field block copied here but missing from RollBackDropships would
		// be saved into the backup and never written back.
		dropship_Cargo2.niveis_Tree0_Industrial = dropship_Cargo.niveis_Tree0_Industrial;
		dropship_Cargo2.niveis_Tree0_Industrial_DAYS = dropship_Cargo.niveis_Tree0_Industrial_DAYS;
		dropship_Cargo2.niveis_Tree0_Evacuation = dropship_Cargo.niveis_Tree0_Evacuation;
		dropship_Cargo2.niveis_Tree0_Evacuation_DAYS = dropship_Cargo.niveis_Tree0_Evacuation_DAYS;
		dropship_Cargo2.niveis_Tree1_Sabotage = dropship_Cargo.niveis_Tree1_Sabotage;
		dropship_Cargo2.niveis_Tree1_Sabotage_DAYS = dropship_Cargo.niveis_Tree1_Sabotage_DAYS;
		dropship_Cargo2.niveis_Tree2_Assassination = dropship_Cargo.niveis_Tree2_Assassination;
		dropship_Cargo2.niveis_Tree2_Assassination_DAYS = dropship_Cargo.niveis_Tree2_Assassination_DAYS;
		dropship_Cargo2.niveis_Tree4_Ambush = dropship_Cargo.niveis_Tree4_Ambush;
		dropship_Cargo2.niveis_Tree4_Ambush_DAYS = dropship_Cargo.niveis_Tree4_Ambush_DAYS;
		dropship_Cargo2.niveis_Tree5_Caraibas = dropship_Cargo.niveis_Tree5_Caraibas;
		dropship_Cargo2.niveis_Tree5_Caraibas_DAYS = dropship_Cargo.niveis_Tree5_Caraibas_DAYS;
		dropship_Cargo2.niveis_Tree6_Indoor = dropship_Cargo.niveis_Tree6_Indoor;
		dropship_Cargo2.niveis_Tree6_Indoor_DAYS = dropship_Cargo.niveis_Tree6_Indoor_DAYS;
		dropship_Cargo2.niveis_industrialWorld7 = dropship_Cargo.niveis_industrialWorld7;
		dropship_Cargo2.niveis_industrialWorld7_DAYS = dropship_Cargo.niveis_industrialWorld7_DAYS;
		dropship_Cargo2.niveis_industrialforest3 = dropship_Cargo.niveis_industrialforest3;
		dropship_Cargo2.niveis_industrialforest3_DAYS = dropship_Cargo.niveis_industrialforest3_DAYS;
		dropship_Cargo2.niveis_snowInvasion = dropship_Cargo.niveis_snowInvasion;
		dropship_Cargo2.niveis_snowInvasion_DAYS = dropship_Cargo.niveis_snowInvasion_DAYS;
		dropship_Cargo2.niveis_waterAlien = dropship_Cargo.niveis_waterAlien;
		dropship_Cargo2.niveis_waterAlien_DAYS = dropship_Cargo.niveis_waterAlien_DAYS;
		dropship_Cargo2.niveis_saveGeneral = dropship_Cargo.niveis_saveGeneral;
		dropship_Cargo2.niveis_saveGeneral_DAYS = dropship_Cargo.niveis_saveGeneral_DAYS;
		dropship_Cargo2.niveis_Eliminate_Desert = dropship_Cargo.niveis_Eliminate_Desert;
		dropship_Cargo2.niveis_Eliminate_Desert_DAYS = dropship_Cargo.niveis_Eliminate_Desert_DAYS;
		dropship_Cargo2.niveis_Eliminate_Forest_Outpost = dropship_Cargo.niveis_Eliminate_Forest_Outpost;
		dropship_Cargo2.niveis_Eliminate_Forest_Outpost_DAYS = dropship_Cargo.niveis_Eliminate_Forest_Outpost_DAYS;
		dropship_Cargo2.niveis_Eliminate_Palace = dropship_Cargo.niveis_Eliminate_Palace;
		dropship_Cargo2.niveis_Eliminate_Palace_DAYS = dropship_Cargo.niveis_Eliminate_Palace_DAYS;
		dropship_Cargo2.cSkirmish1 = dropship_Cargo.cSkirmish1;
		dropship_Cargo2.cSkirmish1_DAYS = dropship_Cargo.cSkirmish1_DAYS;
		dropship_Cargo2.cSkirmish1_Contractor = dropship_Cargo.cSkirmish1_Contractor;
		dropship_Cargo2.cSkirmish1_Target = dropship_Cargo.cSkirmish1_Target;
		dropship_Cargo2.cSkirmish1_LEVELS = dropship_Cargo.cSkirmish1_LEVELS;
		dropship_Cargo2.cSkirmish1_PAY = dropship_Cargo.cSkirmish1_PAY;
		dropship_Cargo2.cSkirmish2 = dropship_Cargo.cSkirmish2;
		dropship_Cargo2.cSkirmish2_DAYS = dropship_Cargo.cSkirmish2_DAYS;
		dropship_Cargo2.cSkirmish2_Contractor = dropship_Cargo.cSkirmish2_Contractor;
		dropship_Cargo2.cSkirmish2_Target = dropship_Cargo.cSkirmish2_Target;
		dropship_Cargo2.cSkirmish2_LEVELS = dropship_Cargo.cSkirmish2_LEVELS;
		dropship_Cargo2.cSkirmish2_PAY = dropship_Cargo.cSkirmish2_PAY;
		// The Islands, desert, snow and forest blocks appear in the same order as in
		// RollBackDropships, so the two lists line up entry by entry.
		dropship_Cargo2.Islands2_1 = dropship_Cargo.Islands2_1;
		dropship_Cargo2.Islands2_1_DAYS = dropship_Cargo.Islands2_1_DAYS;
		dropship_Cargo2.Islands2_1_Contractor = dropship_Cargo.Islands2_1_Contractor;
		dropship_Cargo2.Islands2_1_Target = dropship_Cargo.Islands2_1_Target;
		dropship_Cargo2.Islands2_1_LEVELS = dropship_Cargo.Islands2_1_LEVELS;
		dropship_Cargo2.Islands2_1_PAY = dropship_Cargo.Islands2_1_PAY;
		dropship_Cargo2.Islands2_2 = dropship_Cargo.Islands2_2;
		dropship_Cargo2.Islands2_2_DAYS = dropship_Cargo.Islands2_2_DAYS;
		dropship_Cargo2.Islands2_2_Contractor = dropship_Cargo.Islands2_2_Contractor;
		dropship_Cargo2.Islands2_2_Target = dropship_Cargo.Islands2_2_Target;
		dropship_Cargo2.Islands2_2_LEVELS = dropship_Cargo.Islands2_2_LEVELS;
		dropship_Cargo2.Islands2_2_PAY = dropship_Cargo.Islands2_2_PAY;
		dropship_Cargo2.Islands2_3 = dropship_Cargo.Islands2_3;
		dropship_Cargo2.Islands2_3_DAYS = dropship_Cargo.Islands2_3_DAYS;
		dropship_Cargo2.Islands2_3_Contractor = dropship_Cargo.Islands2_3_Contractor;
		dropship_Cargo2.Islands2_3_Target = dropship_Cargo.Islands2_3_Target;
		dropship_Cargo2.Islands2_3_LEVELS = dropship_Cargo.Islands2_3_LEVELS;
		dropship_Cargo2.Islands2_3_PAY = dropship_Cargo.Islands2_3_PAY;
		dropship_Cargo2.Islands3_1 = dropship_Cargo.Islands3_1;
		dropship_Cargo2.Islands3_1_DAYS = dropship_Cargo.Islands3_1_DAYS;
		dropship_Cargo2.Islands3_1_Contractor = dropship_Cargo.Islands3_1_Contractor;
		dropship_Cargo2.Islands3_1_Target = dropship_Cargo.Islands3_1_Target;
		dropship_Cargo2.Islands3_1_LEVELS = dropship_Cargo.Islands3_1_LEVELS;
		dropship_Cargo2.Islands3_1_PAY = dropship_Cargo.Islands3_1_PAY;
		dropship_Cargo2.Islands3_2 = dropship_Cargo.Islands3_2;
		dropship_Cargo2.Islands3_2_DAYS = dropship_Cargo.Islands3_2_DAYS;
		dropship_Cargo2.Islands3_2_Contractor = dropship_Cargo.Islands3_2_Contractor;
		dropship_Cargo2.Islands3_2_Target = dropship_Cargo.Islands3_2_Target;
		dropship_Cargo2.Islands3_2_LEVELS = dropship_Cargo.Islands3_2_LEVELS;
		dropship_Cargo2.Islands3_2_PAY = dropship_Cargo.Islands3_2_PAY;
		dropship_Cargo2.Islands3_3 = dropship_Cargo.Islands3_3;
		dropship_Cargo2.Islands3_3_DAYS = dropship_Cargo.Islands3_3_DAYS;
		dropship_Cargo2.Islands3_3_Contractor = dropship_Cargo.Islands3_3_Contractor;
		dropship_Cargo2.Islands3_3_Target = dropship_Cargo.Islands3_3_Target;
		dropship_Cargo2.Islands3_3_LEVELS = dropship_Cargo.Islands3_3_LEVELS;
		dropship_Cargo2.Islands3_3_PAY = dropship_Cargo.Islands3_3_PAY;
		dropship_Cargo2.desert1_1 = dropship_Cargo.desert1_1;
		dropship_Cargo2.desert1_1_DAYS = dropship_Cargo.desert1_1_DAYS;
		dropship_Cargo2.desert1_1_Contractor = dropship_Cargo.desert1_1_Contractor;
		dropship_Cargo2.desert1_1_Target = dropship_Cargo.desert1_1_Target;
		dropship_Cargo2.desert1_1_LEVELS = dropship_Cargo.desert1_1_LEVELS;
		dropship_Cargo2.desert1_1_PAY = dropship_Cargo.desert1_1_PAY;
		dropship_Cargo2.desert1_2 = dropship_Cargo.desert1_2;
		dropship_Cargo2.desert1_2_DAYS = dropship_Cargo.desert1_2_DAYS;
		dropship_Cargo2.desert1_2_Contractor = dropship_Cargo.desert1_2_Contractor;
		dropship_Cargo2.desert1_2_Target = dropship_Cargo.desert1_2_Target;
		dropship_Cargo2.desert1_2_LEVELS = dropship_Cargo.desert1_2_LEVELS;
		dropship_Cargo2.desert1_2_PAY = dropship_Cargo.desert1_2_PAY;
		dropship_Cargo2.desert2_1 = dropship_Cargo.desert2_1;
		dropship_Cargo2.desert2_1_DAYS = dropship_Cargo.desert2_1_DAYS;
		dropship_Cargo2.desert2_1_Contractor = dropship_Cargo.desert2_1_Contractor;
		dropship_Cargo2.desert2_1_Target = dropship_Cargo.desert2_1_Target;
		dropship_Cargo2.desert2_1_LEVELS = dropship_Cargo.desert2_1_LEVELS;
		dropship_Cargo2.desert2_1_PAY = dropship_Cargo.desert2_1_PAY;
		dropship_Cargo2.desert2_2 = dropship_Cargo.desert2_2;
		dropship_Cargo2.desert2_2_DAYS = dropship_Cargo.desert2_2_DAYS;
		dropship_Cargo2.desert2_2_Contractor = dropship_Cargo.desert2_2_Contractor;
		dropship_Cargo2.desert2_2_Target = dropship_Cargo.desert2_2_Target;
		dropship_Cargo2.desert2_2_LEVELS = dropship_Cargo.desert2_2_LEVELS;
		dropship_Cargo2.desert2_2_PAY = dropship_Cargo.desert2_2_PAY;
		dropship_Cargo2.desert3_1 = dropship_Cargo.desert3_1;
		dropship_Cargo2.desert3_1_DAYS = dropship_Cargo.desert3_1_DAYS;
		dropship_Cargo2.desert3_1_Contractor = dropship_Cargo.desert3_1_Contractor;
		dropship_Cargo2.desert3_1_Target = dropship_Cargo.desert3_1_Target;
		dropship_Cargo2.desert3_1_LEVELS = dropship_Cargo.desert3_1_LEVELS;
		dropship_Cargo2.desert3_1_PAY = dropship_Cargo.desert3_1_PAY;
		dropship_Cargo2.desert3_2 = dropship_Cargo.desert3_2;
		dropship_Cargo2.desert3_2_DAYS = dropship_Cargo.desert3_2_DAYS;
		dropship_Cargo2.desert3_2_Contractor = dropship_Cargo.desert3_2_Contractor;
		dropship_Cargo2.desert3_2_Target = dropship_Cargo.desert3_2_Target;
		dropship_Cargo2.desert3_2_LEVELS = dropship_Cargo.desert3_2_LEVELS;
		dropship_Cargo2.desert3_2_PAY = dropship_Cargo.desert3_2_PAY;
		dropship_Cargo2.snow1_1 = dropship_Cargo.snow1_1;
		dropship_Cargo2.snow1_1_DAYS = dropship_Cargo.snow1_1_DAYS;
		dropship_Cargo2.snow1_1_Contractor = dropship_Cargo.snow1_1_Contractor;
		dropship_Cargo2.snow1_1_Target = dropship_Cargo.snow1_1_Target;
		dropship_Cargo2.snow1_1_LEVELS = dropship_Cargo.snow1_1_LEVELS;
		dropship_Cargo2.snow1_1_PAY = dropship_Cargo.snow1_1_PAY;
		dropship_Cargo2.snow1_2 = dropship_Cargo.snow1_2;
		dropship_Cargo2.snow1_2_DAYS = dropship_Cargo.snow1_2_DAYS;
		dropship_Cargo2.snow1_2_Contractor = dropship_Cargo.snow1_2_Contractor;
		dropship_Cargo2.snow1_2_Target = dropship_Cargo.snow1_2_Target;
		dropship_Cargo2.snow1_2_LEVELS = dropship_Cargo.snow1_2_LEVELS;
		dropship_Cargo2.snow1_2_PAY = dropship_Cargo.snow1_2_PAY;
		dropship_Cargo2.snow2_1 = dropship_Cargo.snow2_1;
		dropship_Cargo2.snow2_1_DAYS = dropship_Cargo.snow2_1_DAYS;
		dropship_Cargo2.snow2_1_Contractor = dropship_Cargo.snow2_1_Contractor;
		dropship_Cargo2.snow2_1_Target = dropship_Cargo.snow2_1_Target;
		dropship_Cargo2.snow2_1_LEVELS = dropship_Cargo.snow2_1_LEVELS;
		dropship_Cargo2.snow2_1_PAY = dropship_Cargo.snow2_1_PAY;
		dropship_Cargo2.snow2_2 = dropship_Cargo.snow2_2;
		dropship_Cargo2.snow2_2_DAYS = dropship_Cargo.snow2_2_DAYS;
		dropship_Cargo2.snow2_2_Contractor = dropship_Cargo.snow2_2_Contractor;
		dropship_Cargo2.snow2_2_Target = dropship_Cargo.snow2_2_Target;
		dropship_Cargo2.snow2_2_LEVELS = dropship_Cargo.snow2_2_LEVELS;
		dropship_Cargo2.snow2_2_PAY = dropship_Cargo.snow2_2_PAY;
		dropship_Cargo2.snow3_1 = dropship_Cargo.snow3_1;
		dropship_Cargo2.snow3_1_DAYS = dropship_Cargo.snow3_1_DAYS;
		dropship_Cargo2.snow3_1_Contractor = dropship_Cargo.snow3_1_Contractor;
		dropship_Cargo2.snow3_1_Target = dropship_Cargo.snow3_1_Target;
		dropship_Cargo2.snow3_1_LEVELS = dropship_Cargo.snow3_1_LEVELS;
		dropship_Cargo2.snow3_1_PAY = dropship_Cargo.snow3_1_PAY;
		dropship_Cargo2.snow3_2 = dropship_Cargo.snow3_2;
		dropship_Cargo2.snow3_2_DAYS = dropship_Cargo.snow3_2_DAYS;
		dropship_Cargo2.snow3_2_Contractor = dropship_Cargo.snow3_2_Contractor;
		dropship_Cargo2.snow3_2_Target = dropship_Cargo.snow3_2_Target;
		dropship_Cargo2.snow3_2_LEVELS = dropship_Cargo.snow3_2_LEVELS;
		dropship_Cargo2.snow3_2_PAY = dropship_Cargo.snow3_2_PAY;
		dropship_Cargo2.forest1_1 = dropship_Cargo.forest1_1;
		dropship_Cargo2.forest1_1_DAYS = dropship_Cargo.forest1_1_DAYS;
		dropship_Cargo2.forest1_1_Contractor = dropship_Cargo.forest1_1_Contractor;
		dropship_Cargo2.forest1_1_Target = dropship_Cargo.forest1_1_Target;
		dropship_Cargo2.forest1_1_LEVELS = dropship_Cargo.forest1_1_LEVELS;
		dropship_Cargo2.forest1_1_PAY = dropship_Cargo.forest1_1_PAY;
		dropship_Cargo2.forest1_2 = dropship_Cargo.forest1_2;
		dropship_Cargo2.forest1_2_DAYS = dropship_Cargo.forest1_2_DAYS;
		dropship_Cargo2.forest1_2_Contractor = dropship_Cargo.forest1_2_Contractor;
		dropship_Cargo2.forest1_2_Target = dropship_Cargo.forest1_2_Target;
		dropship_Cargo2.forest1_2_LEVELS = dropship_Cargo.forest1_2_LEVELS;
		dropship_Cargo2.forest1_2_PAY = dropship_Cargo.forest1_2_PAY;
		dropship_Cargo2.forest2_1 = dropship_Cargo.forest2_1;
		dropship_Cargo2.forest2_1_DAYS = dropship_Cargo.forest2_1_DAYS;
		dropship_Cargo2.forest2_1_Contractor = dropship_Cargo.forest2_1_Contractor;
		dropship_Cargo2.forest2_1_Target = dropship_Cargo.forest2_1_Target;
		dropship_Cargo2.forest2_1_LEVELS = dropship_Cargo.forest2_1_LEVELS;
		dropship_Cargo2.forest2_1_PAY = dropship_Cargo.forest2_1_PAY;
		dropship_Cargo2.forest2_2 = dropship_Cargo.forest2_2;
		dropship_Cargo2.forest2_2_DAYS = dropship_Cargo.forest2_2_DAYS;
		dropship_Cargo2.forest2_2_Contractor = dropship_Cargo.forest2_2_Contractor;
		dropship_Cargo2.forest2_2_Target = dropship_Cargo.forest2_2_Target;
		dropship_Cargo2.forest2_2_LEVELS = dropship_Cargo.forest2_2_LEVELS;
		dropship_Cargo2.forest2_2_PAY = dropship_Cargo.forest2_2_PAY;
		dropship_Cargo2.forest3_1 = dropship_Cargo.forest3_1;
		dropship_Cargo2.forest3_1_DAYS = dropship_Cargo.forest3_1_DAYS;
		dropship_Cargo2.forest3_1_Contractor = dropship_Cargo.forest3_1_Contractor;
		dropship_Cargo2.forest3_1_Target = dropship_Cargo.forest3_1_Target;
		dropship_Cargo2.forest3_1_LEVELS = dropship_Cargo.forest3_1_LEVELS;
		dropship_Cargo2.forest3_1_PAY = dropship_Cargo.forest3_1_PAY;
		dropship_Cargo2.forest3_2 = dropship_Cargo.forest3_2;
		dropship_Cargo2.forest3_2_DAYS = dropship_Cargo.forest3_2_DAYS;
		dropship_Cargo2.forest3_2_Contractor = dropship_Cargo.forest3_2_Contractor;
		dropship_Cargo2.forest3_2_Target = dropship_Cargo.forest3_2_Target;
		dropship_Cargo2.forest3_2_LEVELS = dropship_Cargo.forest3_2_LEVELS;
		dropship_Cargo2.forest3_2_PAY = dropship_Cargo.forest3_2_PAY;
		dropship_Cargo2.Faction = dropship_Cargo.Faction;
		dropship_Cargo2.TipoMissao = dropship_Cargo.TipoMissao;
		dropship_Cargo2.newCash = dropship_Cargo.newCash;
		dropship_Cargo2.random_level = dropship_Cargo.random_level;
		// GoodShip is copied only in this direction, so the backup carries the live ship's flag at
		// capture time. If the backup is among the tagged objects swept in RollBackDropships, a
		// backup taken from a ship with GoodShip 0 is destroyed there.
		dropship_Cargo2.GoodShip = dropship_Cargo.GoodShip;
	}
}
