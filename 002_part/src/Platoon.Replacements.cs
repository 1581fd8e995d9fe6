/*
 * Adds one unit to a squad of up to six, held in the fields marine1 to marine6. Add_Unit fills the
 * lowest-numbered empty slot. It picks an existing member as the anchor, using a fixed priority
 * order for each slot. It charges main_gui.pumpResources a cost that depends on Unit_Type, creates
 * soldier1 or soldier2 beside the anchor, and spawns regeneration_prefab at the same point.
 * Through SendMessage the new unit then gets this platoon's squadID and GameObject,
 * PlayRegenerate, a parent change and UpdateStats. Unit_Type 15 takes the same path but uses
 * soldier1 and caches an Engineer component for slots 1 to 4. Each call ends by recounting
 * numUnits from all six slots.
 */
using UnityEngine;

public partial class Platoon: MonoBehaviour
{
/// <summary>
/// Adds at most one unit per call. The else-if chain tests marine1 first, then marine2 and so on.
/// With slots 1 and 4 both empty, only slot 1 is filled and slot 4 waits for a later call. When all
/// six slots are set, no branch matches, nothing is charged, and only the numUnits recount runs.
/// The method is virtual, so a subclass can replace the whole placement scheme.
/// </summary>
public virtual void  Add_Unit (){
// Type 15 skips CheckCurrentUnits, and every other type runs it before any slot test. The
// current_weapon1 and current_weapon2 comparisons below therefore read whatever state it leaves.
// This method itself never writes those counters.
if (Unit_Type != 15)
	CheckCurrentUnits ();
// Local handle on the regeneration effect for the unit being added. It is assigned only in
// branches that place a unit, and nothing is kept after the method returns.
GameObject newRegenerate;
// Slot 1 case. The anchor is the first set slot among marine2, marine3, marine4, marine5 and
// marine6, in that order. If none is set, no inner branch matches, nothing is charged, and marine1
// stays null, which the guard after this chain relies on.
if (marine1==null) {
// Anchor marine2, tested before every other slot for this case.
if (marine2 != null){
	// Cost table, repeated in every branch: type 1 pays 150, type 2 pays 200, type 3 pays 300,
	// type 15 pays 100, and any other type pays nothing. Type 2 with pumpResources at 500 leaves
	// 300. The subtraction happens before the unit is created and does not depend on the current
	// balance.
	if (Unit_Type == 1)
		main_gui.pumpResources -= 150;
	else if (Unit_Type == 2)
		main_gui.pumpResources -= 200;
	else if (Unit_Type == 3)
		main_gui.pumpResources -= 300;
	else if (Unit_Type == 15)
		main_gui.pumpResources -= 100;
	
	// Types other than 15 choose their prefab from two counter pairs. Type 15 takes the else
	// branch below.
	if (Unit_Type != 15) {
		// soldier1 is used while current_weapon1 is below unit1. Otherwise soldier2 is used while
		// current_weapon2 is below unit2. With unit1 = 3, current_weapon1 = 3, unit2 = 2 and
		// current_weapon2 = 1, the first test fails and the second passes, so soldier2 is
		// instantiated.
		if (current_weapon1 < unit1)
			marine1 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
		else if (current_weapon2 < unit2)
			marine1 = (GameObject)Instantiate (soldier2, marine2.transform.position, Quaternion.identity);
		// Caches the new unit's Marine1 component in quickH1, matching slot 1. The explicit cast
		// turns a missing component into null rather than throwing.
		quickH1=(Marine1)marine1.GetComponent(typeof(Marine1));
	}
	else if (Unit_Type == 15){
		// Engineers always come from soldier1, whatever the weapon counters hold. Their Engineer
		// component goes to quickE1, and quickH1 is left unchanged.
		marine1 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
		quickE1=(Engineer)marine1.GetComponent(typeof(Engineer));
	}
	// Instantiate already put the unit at the anchor. Resetting to the anchor position makes the
	// two offsets below world-space steps from it. Every branch changes only x and z, so the unit
	// keeps the anchor's height.
	marine1.transform.position = marine2.transform.position;
	// Offset (+2, +2) from marine2: marine2 at (10, 0, 5) puts marine1 at (12, 0, 7). The two
	// steps are plain additions, so applying z before x gives the same point.
	marine1.transform.position = new Vector3 (marine1.transform.position.x, marine1.transform.position.y, marine1.transform.position.z + 2);
	marine1.transform.position = new Vector3 (marine1.transform.position.x + 2, marine1.transform.position.y, marine1.transform.position.z);
	// The effect is spawned after the offsets, so it appears at the unit's final spot and not at
	// the anchor.
	newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine1.transform.position, Quaternion.identity);
	// Puts the effect at the unit's position, the same point it was instantiated at.
	newRegenerate.transform.position = marine1.transform.position;
	// SendMessage calls PlayRegenerate synchronously on each component of the unit that defines
	// it. With the default option, Unity logs an error if no component receives it.
	marine1.SendMessage ("PlayRegenerate");
	// Assigning Transform.parent keeps the world position, so the offsets computed above survive
	// the move under this platoon.
	marine1.transform.parent = transform;
} else if (marine3 != null) {
	// Reached when marine2 is empty and marine3 is set. The cost table is the same, and only the
	// anchor and offsets differ from the branch above.
	if (Unit_Type == 1)
		main_gui.pumpResources -= 150;
	else if (Unit_Type == 2)
		main_gui.pumpResources -= 200;
	else if (Unit_Type == 3)
		main_gui.pumpResources -= 300;
	else if (Unit_Type == 15)
		main_gui.pumpResources -= 100;
	
	if (Unit_Type != 15) {
		if (current_weapon1 < unit1)
			marine1 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
		else if (current_weapon2 < unit2)
			marine1 = (GameObject)Instantiate (soldier2, marine3.transform.position, Quaternion.identity);
		quickH1=(Marine1)marine1.GetComponent(typeof(Marine1));
	}
	else if (Unit_Type == 15){
		marine1 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
		quickE1=(Engineer)marine1.GetComponent(typeof(Engineer));
	}
	// Offset (+2, -2) from marine3: marine3 at (0, 0, 0) gives marine1 at (2, 0, -2).
	marine1.transform.position = marine3.transform.position;
	marine1.transform.position = new Vector3 (marine1.transform.position.x, marine1.transform.position.y, marine1.transform.position.z - 2);
	marine1.transform.position = new Vector3 (marine1.transform.position.x + 2, marine1.transform.position.y, marine1.transform.position.z);
	newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine1.transform.position, Quaternion.identity);
	newRegenerate.transform.position = marine1.transform.position;
	marine1.SendMessage ("PlayRegenerate");
	marine1.transform.parent = transform;
} else if (marine4 != null) {
	// marine4 is the anchor when marine2 and marine3 are both empty.
	if (Unit_Type == 1)
		main_gui.pumpResources -= 150;
	else if (Unit_Type == 2)
		main_gui.pumpResources -= 200;
	else if (Unit_Type == 3)
		main_gui.pumpResources -= 300;
	else if (Unit_Type == 15)
		main_gui.pumpResources -= 100;
	
	if (Unit_Type != 15) {
		if (current_weapon1 < unit1)
			marine1 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
		else if (current_weapon2 < unit2)
			marine1 = (GameObject)Instantiate (soldier2, marine4.transform.position, Quaternion.identity);
		quickH1=(Marine1)marine1.GetComponent(typeof(Marine1));
	}
	else if (Unit_Type == 15){
		marine1 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
		quickE1=(Engineer)marine1.GetComponent(typeof(Engineer));
	}
	// Offset (+2, -2) from marine4, the same as the marine3 anchor. Here x is stepped before z,
	// which changes nothing because each step is an independent addition.
	marine1.transform.position = marine4.transform.position;
	marine1.transform.position = new Vector3 (marine1.transform.position.x + 2, marine1.transform.position.y, marine1.transform.position.z);
	marine1.transform.position = new Vector3 (marine1.transform.position.x, marine1.transform.position.y, marine1.transform.position.z - 2);
	newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine1.transform.position, Quaternion.identity);
	newRegenerate.transform.position = marine1.transform.position;
	marine1.SendMessage ("PlayRegenerate");
	marine1.transform.parent = transform;
} else if (marine5 != null) {
	// marine5 anchors when slots 2 to 4 are all empty.
	if (Unit_Type == 1)
		main_gui.pumpResources -= 150;
	else if (Unit_Type == 2)
		main_gui.pumpResources -= 200;
	else if (Unit_Type == 3)
		main_gui.pumpResources -= 300;
	else if (Unit_Type == 15)
		main_gui.pumpResources -= 100;
	
	if (Unit_Type != 15) {
		if (current_weapon1 < unit1)
			marine1 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
		else if (current_weapon2 < unit2)
			marine1 = (GameObject)Instantiate (soldier2, marine5.transform.position, Quaternion.identity);
		quickH1=(Marine1)marine1.GetComponent(typeof(Marine1));
	}
	else if (Unit_Type == 15){
		marine1 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
		quickE1=(Engineer)marine1.GetComponent(typeof(Engineer));
	}
	// Offset (-2, -2) from marine5: marine5 at (4, 0, 4) gives marine1 at (2, 0, 2).
	marine1.transform.position = marine5.transform.position;
	marine1.transform.position = new Vector3 (marine1.transform.position.x, marine1.transform.position.y, marine1.transform.position.z - 2);
	marine1.transform.position = new Vector3 (marine1.transform.position.x - 2, marine1.transform.position.y, marine1.transform.position.z);
	newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine1.transform.position, Quaternion.identity);
	newRegenerate.transform.position = marine1.transform.position;
	marine1.SendMessage ("PlayRegenerate");
	marine1.transform.parent = transform;
} else if (marine6 != null) {
	// Last anchor tried for slot 1; every other slot is empty here.
	if (Unit_Type == 1)
		main_gui.pumpResources -= 150;
	else if (Unit_Type == 2)
		main_gui.pumpResources -= 200;
	else if (Unit_Type == 3)
		main_gui.pumpResources -= 300;
	else if (Unit_Type == 15)
		main_gui.pumpResources -= 100;
	
	if (Unit_Type != 15) {
		if (current_weapon1 < unit1)
			marine1 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
		else if (current_weapon2 < unit2)
			marine1 = (GameObject)Instantiate (soldier2, marine6.transform.position, Quaternion.identity);
		quickH1=(Marine1)marine1.GetComponent(typeof(Marine1));
	}
	else if (Unit_Type == 15){
		marine1 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
		quickE1=(Engineer)marine1.GetComponent(typeof(Engineer));
	}
	// A single +2 step on x. z keeps the anchor's value, so marine6 at (1, 0, 1) gives (3, 0, 1).
	marine1.transform.position = marine6.transform.position;
	marine1.transform.position = new Vector3 (marine1.transform.position.x + 2, marine1.transform.position.y, marine1.transform.position.z);
	// Unlike the branches above, this one sends no PlayRegenerate and does no reparenting of its
	// own. The shared block below still does both, so the unit receives PlayRegenerate once.
	newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine1.transform.position, Quaternion.identity);
	newRegenerate.transform.position = marine1.transform.position;
}
// The null test skips the shared setup when no branch above ran, which happens when marine2 to
// marine6 were all empty and marine1 was never created.
if (marine1 != null) {
// SetSquadID and SetPlatoon pass the unit this platoon's squadID and GameObject. Both are
// delivered before UpdateStats is sent at the end of this block.
marine1.SendMessage("SetSquadID",squadID);
marine1.SendMessage("SetPlatoon",this.gameObject);
// The unit is parented to this platoon's own parent for the duration of the next SendMessage.
// Because SendMessage is synchronous, the PlayRegenerate handlers run while that outer parent is
// in place. If the platoon has no parent, the unit sits at the scene root for that moment.
marine1.transform.parent = gameObject.transform.parent;
// In most branches above this is the second PlayRegenerate the unit receives. The anchor-marine6
// branch relies on this one alone.
marine1.SendMessage("PlayRegenerate");
marine1.transform.parent = transform;
// UpdateStats comes last, after squad, platoon and final parent have all been set.
marine1.SendMessage("UpdateStats");
}
} else if (marine2 == null){
	// Anchor marine3, tested before marine1 for this slot.
	if (marine3 != null){
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine2 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine2 = (GameObject)Instantiate (soldier2, marine3.transform.position, Quaternion.identity);
			// Caches Marine1 in quickH2, the field paired with slot 2.
			quickH2=(Marine1)marine2.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine2 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
			quickE2=(Engineer)marine2.GetComponent(typeof(Engineer));
		}
		// Offset (+2, +2) from marine3: marine3 at (6, 0, 0) gives marine2 at (8, 0, 2).
		marine2.transform.position = marine3.transform.position;
		marine2.transform.position = new Vector3 (marine2.transform.position.x, marine2.transform.position.y, marine2.transform.position.z + 2);
		marine2.transform.position = new Vector3 (marine2.transform.position.x + 2, marine2.transform.position.y, marine2.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine2.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine2.transform.position;
		marine2.SendMessage ("PlayRegenerate");
		marine2.transform.parent = transform;
	} else if (marine1 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine2 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine2 = (GameObject)Instantiate (soldier2, marine1.transform.position, Quaternion.identity);
			quickH2=(Marine1)marine2.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine2 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			quickE2=(Engineer)marine2.GetComponent(typeof(Engineer));
		}
		// Offset (+2, -2) from marine1: marine1 at (0, 0, 4) gives marine2 at (2, 0, 2).
		marine2.transform.position = marine1.transform.position;
		marine2.transform.position = new Vector3 (marine2.transform.position.x, marine2.transform.position.y, marine2.transform.position.z - 2);
		marine2.transform.position = new Vector3 (marine2.transform.position.x + 2, marine2.transform.position.y, marine2.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine2.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine2.transform.position;
		marine2.SendMessage ("PlayRegenerate");
		marine2.transform.parent = transform;
	} else if (marine5 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine2 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine2 = (GameObject)Instantiate (soldier2, marine5.transform.position, Quaternion.identity);
			quickH2=(Marine1)marine2.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine2 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			quickE2=(Engineer)marine2.GetComponent(typeof(Engineer));
		}
		// Offset (-2, -2) from marine5.
		marine2.transform.position = marine5.transform.position;
		marine2.transform.position = new Vector3 (marine2.transform.position.x - 2, marine2.transform.position.y, marine2.transform.position.z);
		marine2.transform.position = new Vector3 (marine2.transform.position.x, marine2.transform.position.y, marine2.transform.position.z - 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine2.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine2.transform.position;
		marine2.SendMessage ("PlayRegenerate");
		marine2.transform.parent = transform;
	} else if (marine6 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine2 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine2 = (GameObject)Instantiate (soldier2, marine6.transform.position, Quaternion.identity);
			quickH2=(Marine1)marine2.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine2 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			quickE2=(Engineer)marine2.GetComponent(typeof(Engineer));
		}
		// Offset (-2, 0) from marine6. Only x moves.
		marine2.transform.position = marine6.transform.position;
		marine2.transform.position = new Vector3 (marine2.transform.position.x - 2, marine2.transform.position.y, marine2.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine2.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine2.transform.position;
		marine2.SendMessage ("PlayRegenerate");
		marine2.transform.parent = transform;
	} else if (marine4 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine2 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine2 = (GameObject)Instantiate (soldier2, marine4.transform.position, Quaternion.identity);
			quickH2=(Marine1)marine2.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine2 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
			quickE2=(Engineer)marine2.GetComponent(typeof(Engineer));
		}
		// Offset (0, +2) from marine4. This branch leaves PlayRegenerate and reparenting to the
		// block after the chain.
		marine2.transform.position = marine4.transform.position;
		marine2.transform.position = new Vector3 (marine2.transform.position.x, marine2.transform.position.y, marine2.transform.position.z + 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine2.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine2.transform.position;
	}
	// Unlike slot 1, this block has no null guard. The anchor chain for this slot falls back to
	// marine1, which is set whenever this case runs.
	marine2.SendMessage("SetSquadID",squadID);
	marine2.SendMessage("SetPlatoon",this.gameObject);
	// Same parent round trip as in the slot 1 block: PlayRegenerate runs under the platoon's
	// parent, then the next line returns the unit under this platoon.
	marine2.transform.parent = gameObject.transform.parent;
	marine2.SendMessage("PlayRegenerate");
	marine2.transform.parent = transform;
	marine2.SendMessage("UpdateStats");
} else if (marine3 == null) {
	if (marine6 != null){
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine3 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine3 = (GameObject)Instantiate (soldier2, marine6.transform.position, Quaternion.identity);
			// quickH3 and quickE3 belong to slot 3. Each branch writes only the field that matches
			// the unit type.
			quickH3=(Marine1)marine3.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine3 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			quickE3=(Engineer)marine3.GetComponent(typeof(Engineer));
		}
		// Offset (+2, +2) from marine6: marine6 at (0, 0, 0) gives marine3 at (2, 0, 2).
		marine3.transform.position = marine6.transform.position;
		marine3.transform.position = new Vector3 (marine3.transform.position.x, marine3.transform.position.y, marine3.transform.position.z + 2);
		marine3.transform.position = new Vector3 (marine3.transform.position.x + 2, marine3.transform.position.y, marine3.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine3.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine3.transform.position;
		marine3.SendMessage ("PlayRegenerate");
		marine3.transform.parent = transform;
	} else if (marine5 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine3 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine3 = (GameObject)Instantiate (soldier2, marine5.transform.position, Quaternion.identity);
			quickH3=(Marine1)marine3.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine3 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			quickE3=(Engineer)marine3.GetComponent(typeof(Engineer));
		}
		// Offset (-2, -2) from marine5.
		marine3.transform.position = marine5.transform.position;
		marine3.transform.position = new Vector3 (marine3.transform.position.x, marine3.transform.position.y, marine3.transform.position.z - 2);
		marine3.transform.position = new Vector3 (marine3.transform.position.x - 2, marine3.transform.position.y, marine3.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine3.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine3.transform.position;
		marine3.SendMessage ("PlayRegenerate");
		marine3.transform.parent = transform;
	} else if (marine4 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine3 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine3 = (GameObject)Instantiate (soldier2, marine4.transform.position, Quaternion.identity);
			quickH3=(Marine1)marine3.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine3 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
			quickE3=(Engineer)marine3.GetComponent(typeof(Engineer));
		}
		// Here x moves 2 but z moves only 1: marine4 at (0, 0, 0) gives marine3 at (2, 0, 1).
		marine3.transform.position = marine4.transform.position;
		marine3.transform.position = new Vector3 (marine3.transform.position.x + 2, marine3.transform.position.y, marine3.transform.position.z);
		marine3.transform.position = new Vector3 (marine3.transform.position.x, marine3.transform.position.y, marine3.transform.position.z + 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine3.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine3.transform.position;
		marine3.SendMessage ("PlayRegenerate");
		marine3.transform.parent = transform;
	} else if (marine2 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine3 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine3 = (GameObject)Instantiate (soldier2, marine2.transform.position, Quaternion.identity);
			quickH3=(Marine1)marine3.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine3 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
			quickE3=(Engineer)marine3.GetComponent(typeof(Engineer));
		}
		// Offset (-2, +1) from marine2: marine2 at (3, 0, 3) gives marine3 at (1, 0, 4).
		marine3.transform.position = marine2.transform.position;
		marine3.transform.position = new Vector3 (marine3.transform.position.x - 2, marine3.transform.position.y, marine3.transform.position.z);
		marine3.transform.position = new Vector3 (marine3.transform.position.x, marine3.transform.position.y, marine3.transform.position.z + 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine3.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine3.transform.position;
		marine3.SendMessage ("PlayRegenerate");
		marine3.transform.parent = transform;
	} else if (marine1 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine3 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine3 = (GameObject)Instantiate (soldier2, marine1.transform.position, Quaternion.identity);
			quickH3=(Marine1)marine3.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine3 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			quickE3=(Engineer)marine3.GetComponent(typeof(Engineer));
		}
		// Offset (0, +2) from marine1. This branch also leaves PlayRegenerate and reparenting to
		// the shared block.
		marine3.transform.position = marine1.transform.position;
		marine3.transform.position = new Vector3 (marine3.transform.position.x, marine3.transform.position.y, marine3.transform.position.z + 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine3.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine3.transform.position;
	}
	// Shared setup for slot 3. marine3 was assigned by one of the branches above.
	marine3.SendMessage("SetSquadID",squadID);
	marine3.SendMessage("SetPlatoon",this.gameObject);
	marine3.transform.parent = gameObject.transform.parent;
	marine3.SendMessage("PlayRegenerate");
	marine3.transform.parent = transform;
	marine3.SendMessage("UpdateStats");
} else if (marine4 == null) {
	if (marine3 != null){
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine4 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine4 = (GameObject)Instantiate (soldier2, marine3.transform.position, Quaternion.identity);
			quickH4=(Marine1)marine4.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine4 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
			quickE4=(Engineer)marine4.GetComponent(typeof(Engineer));
		}
		// Offset (-2, +2) from marine3: marine3 at (5, 0, 5) gives marine4 at (3, 0, 7).
		marine4.transform.position = marine3.transform.position;
		marine4.transform.position = new Vector3 (marine4.transform.position.x, marine4.transform.position.y, marine4.transform.position.z + 2);
		marine4.transform.position = new Vector3 (marine4.transform.position.x - 2, marine4.transform.position.y, marine4.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine4.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine4.transform.position;
		marine4.SendMessage ("PlayRegenerate");
		marine4.transform.parent = transform;
	} else if (marine6 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine4 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine4 = (GameObject)Instantiate (soldier2, marine6.transform.position, Quaternion.identity);
			quickH4=(Marine1)marine4.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine4 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			quickE4=(Engineer)marine4.GetComponent(typeof(Engineer));
		}
		// Offset (+2, -2) from marine6.
		marine4.transform.position = marine6.transform.position;
		marine4.transform.position = new Vector3 (marine4.transform.position.x, marine4.transform.position.y, marine4.transform.position.z - 2);
		marine4.transform.position = new Vector3 (marine4.transform.position.x + 2, marine4.transform.position.y, marine4.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine4.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine4.transform.position;
		marine4.SendMessage ("PlayRegenerate");
		marine4.transform.parent = transform;
	} else if (marine5 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine4 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine4 = (GameObject)Instantiate (soldier2, marine5.transform.position, Quaternion.identity);
			quickH4=(Marine1)marine4.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine4 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			quickE4=(Engineer)marine4.GetComponent(typeof(Engineer));
		}
		// Offset (+2, -1) from marine5: marine5 at (0, 0, 0) gives marine4 at (2, 0, -1).
		marine4.transform.position = marine5.transform.position;
		marine4.transform.position = new Vector3 (marine4.transform.position.x + 2, marine4.transform.position.y, marine4.transform.position.z);
		marine4.transform.position = new Vector3 (marine4.transform.position.x, marine4.transform.position.y, marine4.transform.position.z - 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine4.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine4.transform.position;
		marine4.SendMessage ("PlayRegenerate");
		marine4.transform.parent = transform;
	} else if (marine1 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine4 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine4 = (GameObject)Instantiate (soldier2, marine1.transform.position, Quaternion.identity);
			quickH4=(Marine1)marine4.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine4 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			quickE4=(Engineer)marine4.GetComponent(typeof(Engineer));
		}
		// Offset (-2, +1) from marine1.
		marine4.transform.position = marine1.transform.position;
		marine4.transform.position = new Vector3 (marine4.transform.position.x - 2, marine4.transform.position.y, marine4.transform.position.z);
		marine4.transform.position = new Vector3 (marine4.transform.position.x, marine4.transform.position.y, marine4.transform.position.z + 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine4.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine4.transform.position;
		marine4.SendMessage ("PlayRegenerate");
		marine4.transform.parent = transform;
	} else if (marine2 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine4 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine4 = (GameObject)Instantiate (soldier2, marine2.transform.position, Quaternion.identity);
			quickH4=(Marine1)marine4.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15){
			marine4 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
			quickE4=(Engineer)marine4.GetComponent(typeof(Engineer));
		}
		// Offset (0, +2) from marine2, with PlayRegenerate and reparenting left to the shared
		// block.
		marine4.transform.position = marine2.transform.position;
		marine4.transform.position = new Vector3 (marine4.transform.position.x, marine4.transform.position.y, marine4.transform.position.z + 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine4.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine4.transform.position;
	}
	// Shared setup for slot 4, in the same message order as the other slots: SetSquadID,
	// SetPlatoon, PlayRegenerate under the outer parent, reparent, then UpdateStats.
	marine4.SendMessage("SetSquadID",squadID);
	marine4.SendMessage("SetPlatoon",this.gameObject);
	marine4.transform.parent = gameObject.transform.parent;
	marine4.SendMessage("PlayRegenerate");
	marine4.transform.parent = transform;
	marine4.SendMessage("UpdateStats");
} else if (marine5 == null) {
	if (marine4 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine5 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine5 = (GameObject)Instantiate (soldier2, marine4.transform.position, Quaternion.identity);
			// quickH5 is written only for types other than 15. The type 15 path just below creates
			// the unit without storing any component.
			quickH5=(Marine1)marine5.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine5 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
		
		// An engineer placed in slot 5 gets no quickE reference cached; only its GameObject is
		// kept in marine5. Offset (+2, +2) from marine4.
		marine5.transform.position = marine4.transform.position;
		marine5.transform.position = new Vector3 (marine5.transform.position.x, marine5.transform.position.y, marine5.transform.position.z + 2);
		marine5.transform.position = new Vector3 (marine5.transform.position.x + 2, marine5.transform.position.y, marine5.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine5.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine5.transform.position;
		marine5.SendMessage ("PlayRegenerate");
		marine5.transform.parent = transform;
	} else if (marine3 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine5 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine5 = (GameObject)Instantiate (soldier2, marine3.transform.position, Quaternion.identity);
			quickH5=(Marine1)marine5.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine5 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
		// Offset (+1, -2) from marine3, half the usual x step: marine3 at (0, 0, 0) gives marine5
		// at (1, 0, -2).
		marine5.transform.position = marine3.transform.position;
		marine5.transform.position = new Vector3 (marine5.transform.position.x, marine5.transform.position.y, marine5.transform.position.z - 2);
		marine5.transform.position = new Vector3 (marine5.transform.position.x + 1, marine5.transform.position.y, marine5.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine5.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine5.transform.position;
		marine5.SendMessage ("PlayRegenerate");
		marine5.transform.parent = transform;
	} else if (marine2 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine5 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine5 = (GameObject)Instantiate (soldier2, marine2.transform.position, Quaternion.identity);
			quickH5=(Marine1)marine5.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine5 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
		// Offset (+2, 0) from marine2. This branch still sends its own PlayRegenerate and
		// reparents.
		marine5.transform.position = marine2.transform.position;
		marine5.transform.position = new Vector3 (marine5.transform.position.x + 2, marine5.transform.position.y, marine5.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine5.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine5.transform.position;
		marine5.SendMessage ("PlayRegenerate");
		marine5.transform.parent = transform;
	} else if (marine1 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine5 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine5 = (GameObject)Instantiate (soldier2, marine1.transform.position, Quaternion.identity);
			quickH5=(Marine1)marine5.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine5 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
		// Offset (-2, -2) from marine1.
		marine5.transform.position = marine1.transform.position;
		marine5.transform.position = new Vector3 (marine5.transform.position.x - 2, marine5.transform.position.y, marine5.transform.position.z);
		marine5.transform.position = new Vector3 (marine5.transform.position.x, marine5.transform.position.y, marine5.transform.position.z - 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine5.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine5.transform.position;
		marine5.SendMessage ("PlayRegenerate");
		marine5.transform.parent = transform;
	} else if (marine6 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine5 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine5 = (GameObject)Instantiate (soldier2, marine6.transform.position, Quaternion.identity);
			quickH5=(Marine1)marine5.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine5 = (GameObject)Instantiate (soldier1, marine6.transform.position, Quaternion.identity);
		// The two z steps add to +3 and x is unchanged: marine6 at (0, 0, 0) gives marine5 at (0,
		// 0, 3). PlayRegenerate and reparenting come from the shared block.
		marine5.transform.position = marine6.transform.position;
		marine5.transform.position = new Vector3 (marine5.transform.position.x, marine5.transform.position.y, marine5.transform.position.z + 2);
		marine5.transform.position = new Vector3 (marine5.transform.position.x, marine5.transform.position.y, marine5.transform.position.z + 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine5.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine5.transform.position;
	}
	// Shared setup for slot 5, the same sequence used by every slot.
	marine5.SendMessage("SetSquadID",squadID);
	marine5.SendMessage("SetPlatoon",this.gameObject);
	marine5.transform.parent = gameObject.transform.parent;
	marine5.SendMessage("PlayRegenerate");
	marine5.transform.parent = transform;
	marine5.SendMessage("UpdateStats");
} else if (marine6 == null) {
	if (marine1 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine6 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine6 = (GameObject)Instantiate (soldier2, marine1.transform.position, Quaternion.identity);
			quickH6=(Marine1)marine6.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine6 = (GameObject)Instantiate (soldier1, marine1.transform.position, Quaternion.identity);
		// Steps of 1 on both axes: marine1 at (3, 0, 3) gives marine6 at (4, 0, 4). As in slot 5,
		// a type 15 unit here gets no quickE reference cached.
		marine6.transform.position = marine1.transform.position;
		marine6.transform.position = new Vector3 (marine6.transform.position.x, marine6.transform.position.y, marine6.transform.position.z + 1);
		marine6.transform.position = new Vector3 (marine6.transform.position.x + 1, marine6.transform.position.y, marine6.transform.position.z);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine6.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine6.transform.position;
		marine6.SendMessage ("PlayRegenerate");
		marine6.transform.parent = transform;
	} else if (marine5 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine6 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine6 = (GameObject)Instantiate (soldier2, marine5.transform.position, Quaternion.identity);
			quickH6=(Marine1)marine6.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine6 = (GameObject)Instantiate (soldier1, marine5.transform.position, Quaternion.identity);
		// The two negative z steps add to -3: marine5 at (0, 0, 0) gives marine6 at (0, 0, -3).
		marine6.transform.position = marine5.transform.position;
		marine6.transform.position = new Vector3 (marine6.transform.position.x, marine6.transform.position.y, marine6.transform.position.z - 2);
		marine6.transform.position = new Vector3 (marine6.transform.position.x, marine6.transform.position.y, marine6.transform.position.z - 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine6.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine6.transform.position;
		marine6.SendMessage ("PlayRegenerate");
		marine6.transform.parent = transform;
	} else if (marine4 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine6 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine6 = (GameObject)Instantiate (soldier2, marine4.transform.position, Quaternion.identity);
			quickH6=(Marine1)marine6.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine6 = (GameObject)Instantiate (soldier1, marine4.transform.position, Quaternion.identity);
		// Offset (+2, +1) from marine4.
		marine6.transform.position = marine4.transform.position;
		marine6.transform.position = new Vector3 (marine6.transform.position.x + 2, marine6.transform.position.y, marine6.transform.position.z);
		marine6.transform.position = new Vector3 (marine6.transform.position.x, marine6.transform.position.y, marine6.transform.position.z + 1);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine6.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine6.transform.position;
		marine6.SendMessage ("PlayRegenerate");
		marine6.transform.parent = transform;
	} else if (marine3 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine6 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine6 = (GameObject)Instantiate (soldier2, marine3.transform.position, Quaternion.identity);
			quickH6=(Marine1)marine6.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine6 = (GameObject)Instantiate (soldier1, marine3.transform.position, Quaternion.identity);
		// Offset (-2, +2) from marine3: marine3 at (2, 0, 2) gives marine6 at (0, 0, 4).
		marine6.transform.position = marine3.transform.position;
		marine6.transform.position = new Vector3 (marine6.transform.position.x - 2, marine6.transform.position.y, marine6.transform.position.z);
		marine6.transform.position = new Vector3 (marine6.transform.position.x, marine6.transform.position.y, marine6.transform.position.z + 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine6.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine6.transform.position;
		marine6.SendMessage ("PlayRegenerate");
		marine6.transform.parent = transform;
	} else if (marine2 != null) {
		if (Unit_Type == 1)
			main_gui.pumpResources -= 150;
		else if (Unit_Type == 2)
			main_gui.pumpResources -= 200;
		else if (Unit_Type == 3)
			main_gui.pumpResources -= 300;
		else if (Unit_Type == 15)
			main_gui.pumpResources -= 100;
		
		if (Unit_Type != 15) {
			if (current_weapon1 < unit1)
				marine6 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
			else if (current_weapon2 < unit2)
				marine6 = (GameObject)Instantiate (soldier2, marine2.transform.position, Quaternion.identity);
			quickH6=(Marine1)marine6.GetComponent(typeof(Marine1));
		}
		else if (Unit_Type == 15)
			marine6 = (GameObject)Instantiate (soldier1, marine2.transform.position, Quaternion.identity);
		// Offset (0, +2) from marine2. PlayRegenerate and reparenting come from the shared block.
		marine6.transform.position = marine2.transform.position;
		marine6.transform.position = new Vector3 (marine6.transform.position.x, marine6.transform.position.y, marine6.transform.position.z + 2);
		newRegenerate = (GameObject)Instantiate (regeneration_prefab, marine6.transform.position, Quaternion.identity);
		newRegenerate.transform.position = marine6.transform.position;
	}
	// Shared setup for slot 6, the last slot the chain can fill.
	marine6.SendMessage("SetSquadID",squadID);
	marine6.SendMessage("SetPlatoon",this.gameObject);
	marine6.transform.parent = gameObject.transform.parent;
	marine6.SendMessage("PlayRegenerate");
	marine6.transform.parent = transform;
	marine6.SendMessage("UpdateStats");
}
// numUnits is rebuilt from zero instead of incremented, so gaps are handled: with marine1, marine2
// and marine4 set and the rest null, it ends at 3. The range is 0 to 6. It is recounted even when
// no slot was filled, so it reflects the slots as they stand after this call.
numUnits = 0;
// Unity's overloaded null test also treats a destroyed GameObject as null, so a unit destroyed
// earlier is not counted.
if (marine1 != null) numUnits++;
if (marine2 != null) numUnits++;
if (marine3 != null) numUnits++;
if (marine4 != null) numUnits++;
if (marine5 != null) numUnits++;
if (marine6 != null) numUnits++;
}

}
