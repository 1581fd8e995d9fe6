/*
 * Keeps per-faction rosters of name indices and turns those indices into display names. It also
 * switches the hangar's background areas (barracks, mech bay, hangar, engineering) on and off.
 * generate_nome draws a random index and redraws recursively while the index clashes with a stored
 * slot. It then writes the index into the first empty slot (0 means empty) and publishes it
 * through name_new_index and generated_name, which readname fills with a line read from a
 * Resources text file. Each Enable* area method calls the other areas' Disable* methods before
 * turning on its own effects, lights and fog. The remaining methods destroy hangar objects, reset
 * the hire list and read faction standing from the Dropship_Cargo on the object tagged
 * Platoon_Load.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
/// <summary>
/// Empties every faction's roster by setting each slot to 0, the value generate_nome treats as a
/// free slot. The BTalonsHiring slots are not touched here.
/// </summary>
public virtual void  clear_squad_names (){
name1BlackTalons = 0; name2BlackTalons = 0; name3BlackTalons = 0; name4BlackTalons = 0; name5BlackTalons = 0; name6BlackTalons = 0; name7BlackTalons = 0; name8BlackTalons = 0; name9BlackTalons = 0; name10BlackTalons = 0; name11BlackTalons = 0; name12BlackTalons = 0; name13BlackTalons = 0; name14BlackTalons = 0; name15BlackTalons = 0; name16BlackTalons = 0; name17BlackTalons = 0; name18BlackTalons = 0; name19BlackTalons = 0; name20BlackTalons = 0; name21BlackTalons = 0; name22BlackTalons = 0; name23BlackTalons = 0; name24BlackTalons = 0; name25BlackTalons = 0; name26BlackTalons = 0; name27BlackTalons = 0; name28BlackTalons = 0; name29BlackTalons = 0; name30BlackTalons = 0; name31BlackTalons = 0; name32BlackTalons = 0;

name1Leonis = 0; name2Leonis = 0; name3Leonis = 0; name4Leonis = 0; name5Leonis = 0; name6Leonis = 0; name7Leonis = 0; name8Leonis = 0;
name1Noctae = 0; name2Noctae = 0; name3Noctae = 0; name4Noctae = 0; name5Noctae = 0; name6Noctae = 0; name7Noctae = 0; name8Noctae = 0;
name1ELC = 0; name2ELC = 0; name3ELC = 0; name4ELC = 0; name5ELC = 0; name6ELC = 0; name7ELC = 0; name8ELC = 0;
name1RGC = 0; name2RGC = 0; name3RGC = 0; name4RGC = 0; name5RGC = 0; name6RGC = 0; name7RGC = 0; name8RGC = 0;
name1Northstar = 0; name2Northstar = 0; name3Northstar = 0; name4Northstar = 0; name5Northstar = 0; name6Northstar = 0; name7Northstar = 0; name8Northstar = 0;
name1ULA = 0; name2ULA = 0; name3ULA = 0; name4ULA = 0; name5ULA = 0; name6ULA = 0; name7ULA = 0; name8ULA = 0;
name1Santos = 0; name2Santos = 0; name3Santos = 0; name4Santos = 0; name5Santos = 0; name6Santos = 0; name7Santos = 0; name8Santos = 0;
name1Pilot = 0; name2Pilot = 0; name3Pilot = 0; name4Pilot = 0; name5Pilot = 0; name6Pilot = 0; name7Pilot = 0; name8Pilot = 0;
}



/// <summary>
/// Picks a fresh name index for a faction (0 to 8) and stores it in the first free roster slot. For
/// faction 0, hiring 0 uses the 32 squad slots and hiring 1 also uses the 14 BTalonsHiring slots.
/// For faction 0, any other hiring value does nothing. For factions 1 to 8, hiring is only passed
/// on to the recursive retry. A clash is retried by calling the method again with a new draw, so
/// each clash adds a stack frame.
/// </summary>
public virtual void  generate_nome (int faction, int hiring){
/*
		LISTA NOMI BLACKTALONS
*/
if (faction == 0) { //BLACKTALONS
// Random.Range with int bounds excludes the upper bound, so name_ext is 0 to 60. Free slots hold
// 0, so a draw of 0 equals a free slot and is redrawn. While any slot is free, index 0 is never
// assigned.
int name_ext = Random.Range(0,61);
if (hiring == 0) {
	// A draw that equals any of the 32 stored indices restarts generation. For example, if
	// name5BlackTalons is 17 and 17 is drawn, the method recurses and no slot is touched in this
	// call.
	if (name_ext == name1BlackTalons || name_ext == name2BlackTalons || name_ext == name3BlackTalons || name_ext == name4BlackTalons || name_ext == name5BlackTalons || name_ext == name6BlackTalons || name_ext == name7BlackTalons ||
	name_ext == name8BlackTalons || name_ext == name9BlackTalons || name_ext == name10BlackTalons || name_ext == name11BlackTalons || name_ext == name12BlackTalons || name_ext == name13BlackTalons || name_ext == name14BlackTalons || name_ext == name15BlackTalons || name_ext == name16BlackTalons ||
	name_ext == name17BlackTalons || name_ext == name18BlackTalons || name_ext == name19BlackTalons || name_ext == name20BlackTalons || name_ext == name21BlackTalons || name_ext == name22BlackTalons || name_ext == name23BlackTalons || name_ext == name24BlackTalons || name_ext == name25BlackTalons || name_ext == name26BlackTalons ||
	name_ext == name27BlackTalons || name_ext == name28BlackTalons || name_ext == name29BlackTalons || name_ext == name30BlackTalons || name_ext == name31BlackTalons || name_ext == name32BlackTalons )
	  generate_nome(0, hiring);
	else {
	// check for squad limit
	if (name1BlackTalons == 0) name1BlackTalons = name_ext;
	else if (name2BlackTalons == 0) name2BlackTalons = name_ext;
	else if (name3BlackTalons == 0) name3BlackTalons = name_ext;
	else if (name4BlackTalons == 0) name4BlackTalons = name_ext;
	else if (name5BlackTalons == 0) name5BlackTalons = name_ext;
	else if (name6BlackTalons == 0) name6BlackTalons = name_ext;
	else if (name7BlackTalons == 0) name7BlackTalons = name_ext;
	else if (name8BlackTalons == 0) name8BlackTalons = name_ext;
	else if (name9BlackTalons == 0) name9BlackTalons = name_ext;
	else if (name10BlackTalons == 0) name10BlackTalons = name_ext;
	else if (name11BlackTalons == 0) name11BlackTalons = name_ext;
	else if (name12BlackTalons == 0) name12BlackTalons = name_ext;
	else if (name13BlackTalons == 0) name13BlackTalons = name_ext;
	else if (name14BlackTalons == 0) name14BlackTalons = name_ext;
	else if (name15BlackTalons == 0) name15BlackTalons = name_ext;
	else if (name16BlackTalons == 0) name16BlackTalons = name_ext;
	else if (name17BlackTalons == 0) name17BlackTalons = name_ext;
	else if (name18BlackTalons == 0) name18BlackTalons = name_ext;
	else if (name19BlackTalons == 0) name19BlackTalons = name_ext;
	else if (name20BlackTalons == 0) name20BlackTalons = name_ext;
	else if (name21BlackTalons == 0) name21BlackTalons = name_ext;
	else if (name22BlackTalons == 0) name22BlackTalons = name_ext;
	else if (name23BlackTalons == 0) name23BlackTalons = name_ext;
	else if (name24BlackTalons == 0) name24BlackTalons = name_ext;
	else if (name25BlackTalons == 0) name25BlackTalons = name_ext;
	else if (name26BlackTalons == 0) name26BlackTalons = name_ext;
	else if (name27BlackTalons == 0) name27BlackTalons = name_ext;
	else if (name28BlackTalons == 0) name28BlackTalons = name_ext;
	else if (name29BlackTalons == 0) name29BlackTalons = name_ext;
	else if (name30BlackTalons == 0) name30BlackTalons = name_ext;
	else if (name31BlackTalons == 0) name31BlackTalons = name_ext;
	else if (name32BlackTalons == 0) name32BlackTalons = name_ext;
	// Black Talons indices carry no faction offset, unlike the 100 to 800 offsets used below.
	// These two lines run even when every slot was already full, so a name is still produced
	// without being recorded.
	name_new_index = name_ext;
	generated_name = readname(0, name_ext);
}
}
// PLATOON HIRING
else if (hiring == 1) {
	// Platoon hiring must avoid both the squad's 32 names and the 14 names already offered for
	// hire. Otherwise the same name could appear twice.
	if (name_ext == name1BlackTalons || name_ext == name2BlackTalons || name_ext == name3BlackTalons || name_ext == name4BlackTalons || name_ext == name5BlackTalons || name_ext == name6BlackTalons || name_ext == name7BlackTalons ||
	name_ext == name8BlackTalons || name_ext == name9BlackTalons || name_ext == name10BlackTalons || name_ext == name11BlackTalons || name_ext == name12BlackTalons || name_ext == name13BlackTalons || name_ext == name14BlackTalons || name_ext == name15BlackTalons || name_ext == name16BlackTalons ||
	name_ext == name17BlackTalons || name_ext == name18BlackTalons || name_ext == name19BlackTalons || name_ext == name20BlackTalons || name_ext == name21BlackTalons || name_ext == name22BlackTalons || name_ext == name23BlackTalons || name_ext == name24BlackTalons || name_ext == name25BlackTalons || name_ext == name26BlackTalons ||
	name_ext == name27BlackTalons || name_ext == name28BlackTalons || name_ext == name29BlackTalons || name_ext == name30BlackTalons || name_ext == name31BlackTalons || name_ext == name32BlackTalons || name_ext == name1BTalonsHiring || name_ext == name2BTalonsHiring || name_ext == name3BTalonsHiring ||
	name_ext == name4BTalonsHiring || name_ext == name5BTalonsHiring || name_ext == name6BTalonsHiring || name_ext == name7BTalonsHiring || name_ext == name8BTalonsHiring || name_ext == name9BTalonsHiring || name_ext == name10BTalonsHiring || name_ext == name11BTalonsHiring || name_ext == name12BTalonsHiring || name_ext == name13BTalonsHiring || name_ext == name14BTalonsHiring )
	  generate_nome(0, hiring);
	else {
	// check for squad limit
	if (name1BlackTalons == 0) name1BlackTalons = name_ext;
	else if (name2BlackTalons == 0) name2BlackTalons = name_ext;
	else if (name3BlackTalons == 0) name3BlackTalons = name_ext;
	else if (name4BlackTalons == 0) name4BlackTalons = name_ext;
	else if (name5BlackTalons == 0) name5BlackTalons = name_ext;
	else if (name6BlackTalons == 0) name6BlackTalons = name_ext;
	else if (name7BlackTalons == 0) name7BlackTalons = name_ext;
	else if (name8BlackTalons == 0) name8BlackTalons = name_ext;
	else if (name9BlackTalons == 0) name9BlackTalons = name_ext;
	else if (name10BlackTalons == 0) name10BlackTalons = name_ext;
	else if (name11BlackTalons == 0) name11BlackTalons = name_ext;
	else if (name12BlackTalons == 0) name12BlackTalons = name_ext;
	else if (name13BlackTalons == 0) name13BlackTalons = name_ext;
	else if (name14BlackTalons == 0) name14BlackTalons = name_ext;
	else if (name15BlackTalons == 0) name15BlackTalons = name_ext;
	else if (name16BlackTalons == 0) name16BlackTalons = name_ext;
	else if (name17BlackTalons == 0) name17BlackTalons = name_ext;
	else if (name18BlackTalons == 0) name18BlackTalons = name_ext;
	else if (name19BlackTalons == 0) name19BlackTalons = name_ext;
	else if (name20BlackTalons == 0) name20BlackTalons = name_ext;
	else if (name21BlackTalons == 0) name21BlackTalons = name_ext;
	else if (name22BlackTalons == 0) name22BlackTalons = name_ext;
	else if (name23BlackTalons == 0) name23BlackTalons = name_ext;
	else if (name24BlackTalons == 0) name24BlackTalons = name_ext;
	else if (name25BlackTalons == 0) name25BlackTalons = name_ext;
	else if (name26BlackTalons == 0) name26BlackTalons = name_ext;
	else if (name27BlackTalons == 0) name27BlackTalons = name_ext;
	else if (name28BlackTalons == 0) name28BlackTalons = name_ext;
	else if (name29BlackTalons == 0) name29BlackTalons = name_ext;
	else if (name30BlackTalons == 0) name30BlackTalons = name_ext;
	else if (name31BlackTalons == 0) name31BlackTalons = name_ext;
	else if (name32BlackTalons == 0) name32BlackTalons = name_ext;
	// PLATOON HIRING
	else if (name1BTalonsHiring == 0) name1BTalonsHiring = name_ext;
	else if (name2BTalonsHiring == 0) name2BTalonsHiring = name_ext;
	else if (name3BTalonsHiring == 0) name3BTalonsHiring = name_ext;
	else if (name4BTalonsHiring == 0) name4BTalonsHiring = name_ext;
	else if (name5BTalonsHiring == 0) name5BTalonsHiring = name_ext;
	else if (name6BTalonsHiring == 0) name6BTalonsHiring = name_ext;
	else if (name7BTalonsHiring == 0) name7BTalonsHiring = name_ext;
	else if (name8BTalonsHiring == 0) name8BTalonsHiring = name_ext;
	else if (name9BTalonsHiring == 0) name9BTalonsHiring = name_ext;
	else if (name10BTalonsHiring == 0) name10BTalonsHiring = name_ext;
	else if (name11BTalonsHiring == 0) name11BTalonsHiring = name_ext;
	else if (name12BTalonsHiring == 0) name12BTalonsHiring = name_ext;
	else if (name13BTalonsHiring == 0) name13BTalonsHiring = name_ext;
	else if (name14BTalonsHiring == 0) name14BTalonsHiring = name_ext;
	// The new index goes into the first free slot, searching squad slots first and hiring slots
	// only after all 32 squad slots are filled.
	name_new_index = name_ext;
	generated_name = readname(0, name_ext);
}

}
} // BLACKTALONS

// LEONIS
else if (faction == 1) {
int name_ext = Random.Range(0,61);
// Each slot is compared both raw and with 100 subtracted, so a slot holding an offset index also
// blocks its raw value. For example, a stored 112 gives 112-100 = 12, and a draw of 12 is redrawn.
if (name_ext == name1Leonis || name_ext == name2Leonis || name_ext == name3Leonis || name_ext == name4Leonis || name_ext == name5Leonis || name_ext == name6Leonis || name_ext == name7Leonis ||
name_ext == name8Leonis || name_ext == name1Leonis-100 || name_ext == name2Leonis-100 || name_ext == name3Leonis-100 || name_ext == name4Leonis-100 || name_ext == name5Leonis-100 || name_ext == name6Leonis-100 || name_ext == name7Leonis-100 || name_ext == name8Leonis-100) generate_nome(1, hiring);
else {
	// check for squad limit
	if (name1Leonis == 0) name1Leonis = name_ext;
	else if (name2Leonis == 0) name2Leonis = name_ext;
	else if (name3Leonis == 0) name3Leonis = name_ext;
	else if (name4Leonis == 0) name4Leonis = name_ext;
	else if (name5Leonis == 0) name5Leonis = name_ext;
	else if (name6Leonis == 0) name6Leonis = name_ext;
	else if (name7Leonis == 0) name7Leonis = name_ext;
	else if (name8Leonis == 0) name8Leonis = name_ext;
	// The slot keeps the raw draw, but name_new_index adds the faction offset. For example, a draw
	// of 12 publishes 112, and readname strips the 100 back off. Factions 2 to 8 repeat this
	// pattern with offsets 200 to 800.
	name_new_index = 100+name_ext;
	generated_name = readname(1, name_ext);
}
} // Leonis

// NOCTAE
else if (faction == 2) {
int name_ext = Random.Range(0,61);
if (name_ext == name1Noctae || name_ext == name2Noctae || name_ext == name3Noctae || name_ext == name4Noctae || name_ext == name5Noctae || name_ext == name6Noctae || name_ext == name7Noctae ||
name_ext == name8Noctae || name_ext == name1Noctae-200 || name_ext == name2Noctae-200 || name_ext == name3Noctae-200 || name_ext == name4Noctae-200 || name_ext == name5Noctae-200 || name_ext == name6Noctae-200 || name_ext == name7Noctae-200 || name_ext == name8Noctae-200) generate_nome(2, hiring);
else {
	// check for squad limit
	if (name1Noctae == 0) name1Noctae = name_ext;
	else if (name2Noctae == 0) name2Noctae = name_ext;
	else if (name3Noctae == 0) name3Noctae = name_ext;
	else if (name4Noctae == 0) name4Noctae = name_ext;
	else if (name5Noctae == 0) name5Noctae = name_ext;
	else if (name6Noctae == 0) name6Noctae = name_ext;
	else if (name7Noctae == 0) name7Noctae = name_ext;
	else if (name8Noctae == 0) name8Noctae = name_ext;
	name_new_index = 200+name_ext;
	generated_name = readname(2, name_ext);
}
} // Noctae

// ELC
else if (faction == 3) {
int name_ext = Random.Range(0,61);
if (name_ext == name1ELC || name_ext == name2ELC || name_ext == name3ELC || name_ext == name4ELC || name_ext == name5ELC || name_ext == name6ELC || name_ext == name7ELC ||
name_ext == name8ELC || name_ext == name1ELC-300 || name_ext == name2ELC-300 || name_ext == name3ELC-300 || name_ext == name4ELC-300 || name_ext == name5ELC-300 || name_ext == name6ELC-300 || name_ext == name7ELC-300 || name_ext == name8ELC-300) generate_nome(3, hiring);
else {
	// check for squad limit
	if (name1ELC == 0) name1ELC = name_ext;
	else if (name2ELC == 0) name2ELC = name_ext;
	else if (name3ELC == 0) name3ELC = name_ext;
	else if (name4ELC == 0) name4ELC = name_ext;
	else if (name5ELC == 0) name5ELC = name_ext;
	else if (name6ELC == 0) name6ELC = name_ext;
	else if (name7ELC == 0) name7ELC = name_ext;
	else if (name8ELC == 0) name8ELC = name_ext;
	name_new_index = 300+name_ext;
	generated_name = readname(3, name_ext);
}
} // ELC


// RGC
else if (faction == 4) {
int name_ext = Random.Range(0,61);
if (name_ext == name1RGC || name_ext == name2RGC || name_ext == name3RGC || name_ext == name4RGC || name_ext == name5RGC || name_ext == name6RGC || name_ext == name7RGC ||
name_ext == name8RGC || name_ext == name1RGC-400 || name_ext == name2RGC-400 || name_ext == name3RGC-400 || name_ext == name4RGC-400 || name_ext == name5RGC-400 || name_ext == name6RGC-400 || name_ext == name7RGC-400 || name_ext == name8RGC-400) generate_nome(4, hiring);
else {
	// check for squad limit
	if (name1RGC == 0) name1RGC = name_ext;
	else if (name2RGC == 0) name2RGC = name_ext;
	else if (name3RGC == 0) name3RGC = name_ext;
	else if (name4RGC == 0) name4RGC = name_ext;
	else if (name5RGC == 0) name5RGC = name_ext;
	else if (name6RGC == 0) name6RGC = name_ext;
	else if (name7RGC == 0) name7RGC = name_ext;
	else if (name8RGC == 0) name8RGC = name_ext;
	name_new_index = 400+name_ext;
	generated_name = readname(4, name_ext);
}
} // RGC

// Northstar
else if (faction == 5) {
int name_ext = Random.Range(0,61);
if (name_ext == name1Northstar || name_ext == name2Northstar || name_ext == name3Northstar || name_ext == name4Northstar || name_ext == name5Northstar || name_ext == name6Northstar || name_ext == name7Northstar ||
name_ext == name8Northstar || name_ext == name1Northstar-500 || name_ext == name2Northstar-500 || name_ext == name3Northstar-500 || name_ext == name4Northstar-500 || name_ext == name5Northstar-500 || name_ext == name6Northstar-500 || name_ext == name7Northstar-500 || name_ext == name8Northstar-500) generate_nome(5, hiring);
else {
	// check for squad limit
	if (name1Northstar == 0) name1Northstar = name_ext;
	else if (name2Northstar == 0) name2Northstar = name_ext;
	else if (name3Northstar == 0) name3Northstar = name_ext;
	else if (name4Northstar == 0) name4Northstar = name_ext;
	else if (name5Northstar == 0) name5Northstar = name_ext;
	else if (name6Northstar == 0) name6Northstar = name_ext;
	else if (name7Northstar == 0) name7Northstar = name_ext;
	else if (name8Northstar == 0) name8Northstar = name_ext;
	name_new_index = 500+name_ext;
	generated_name = readname(5, name_ext);
}
} // Northstar

// ULA
else if (faction == 6) {
int name_ext = Random.Range(0,61);
if (name_ext == name1ULA || name_ext == name2ULA || name_ext == name3ULA || name_ext == name4ULA || name_ext == name5ULA || name_ext == name6ULA || name_ext == name7ULA ||
name_ext == name8ULA || name_ext == name1ULA-600 || name_ext == name2ULA-600 || name_ext == name3ULA-600 || name_ext == name4ULA-600 || name_ext == name5ULA-600 || name_ext == name6ULA-600 || name_ext == name7ULA-600 || name_ext == name8ULA-600) generate_nome(6, hiring);
else {
	// check for squad limit
	if (name1ULA == 0) name1ULA = name_ext;
	else if (name2ULA == 0) name2ULA = name_ext;
	else if (name3ULA == 0) name3ULA = name_ext;
	else if (name4ULA == 0) name4ULA = name_ext;
	else if (name5ULA == 0) name5ULA = name_ext;
	else if (name6ULA == 0) name6ULA = name_ext;
	else if (name7ULA == 0) name7ULA = name_ext;
	else if (name8ULA == 0) name8ULA = name_ext;
	name_new_index = 600+name_ext;
	generated_name = readname(6, name_ext);
}
} // ULA

// Santos
else if (faction == 7) {
int name_ext = Random.Range(0,61);
if (name_ext == name1Santos || name_ext == name2Santos || name_ext == name3Santos || name_ext == name4Santos || name_ext == name5Santos || name_ext == name6Santos || name_ext == name7Santos ||
name_ext == name8Santos || name_ext == name1Santos-700 || name_ext == name2Santos-700 || name_ext == name3Santos-700 || name_ext == name4Santos-700 || name_ext == name5Santos-700 || name_ext == name6Santos-700 || name_ext == name7Santos-700 || name_ext == name8Santos-700) generate_nome(7, hiring);
else {
	// check for squad limit
	if (name1Santos == 0) name1Santos = name_ext;
	else if (name2Santos == 0) name2Santos = name_ext;
	else if (name3Santos == 0) name3Santos = name_ext;
	else if (name4Santos == 0) name4Santos = name_ext;
	else if (name5Santos == 0) name5Santos = name_ext;
	else if (name6Santos == 0) name6Santos = name_ext;
	else if (name7Santos == 0) name7Santos = name_ext;
	else if (name8Santos == 0) name8Santos = name_ext;
	name_new_index = 700+name_ext;
	generated_name = readname(7, name_ext);
}
} // Santos

/*
		LISTA NOMI PILOTI RANDOM
*/
// PILOTI RANDOM
else if (faction == 8) {
// Pilot names come from a smaller pool: Range(0,19) yields 0 to 18.
int name_ext = Random.Range(0,19);
// The order of the comparisons differs from the faction blocks, but the test is the same: a draw
// equal to any slot, raw or minus 800, is redrawn.
if (name_ext == name1Pilot-800 || name_ext == name2Pilot-800 || name_ext == name3Pilot-800 || name_ext == name4Pilot-800 || name_ext == name5Pilot-800 || name_ext == name6Pilot-800 || name_ext == name7Pilot-800 ||
name_ext == name8Pilot-800 || name_ext == name1Pilot || name_ext == name2Pilot || name_ext == name3Pilot || name_ext == name4Pilot || name_ext == name5Pilot || name_ext == name6Pilot || name_ext == name7Pilot || name_ext == name8Pilot) generate_nome(8, hiring);
else {
	// check for squad limit
	if (name1Pilot == 0) name1Pilot = name_ext;
	else if (name2Pilot == 0) name2Pilot = name_ext;
	else if (name3Pilot == 0) name3Pilot = name_ext;
	else if (name4Pilot == 0) name4Pilot = name_ext;
	else if (name5Pilot == 0) name5Pilot = name_ext;
	else if (name6Pilot == 0) name6Pilot = name_ext;
	else if (name7Pilot == 0) name7Pilot = name_ext;
	else if (name8Pilot == 0) name8Pilot = name_ext;
	name_new_index = 800+name_ext;
	generated_name = readname(8, name_ext);
}
} // Pilots

}

public virtual string readname (object faction, int name){
TextAsset tnames = null;

// faction is an object, so object.Equals compares a boxed value. Only a boxed int equal to the
// literal matches; the same number in another numeric type matches no branch.
if (object.Equals(faction, 0)) tnames = (TextAsset)Resources.Load("names_bt", typeof(TextAsset));
else if (object.Equals(faction, 1)) {
tnames = (TextAsset)Resources.Load("names_leonis", typeof(TextAsset));
// For example, name 112 becomes 12, while a raw 12 stays 12 because it is below 100.
if (name >= 100) name = name-100;
}
else if (object.Equals(faction, 2)) {
tnames = (TextAsset)Resources.Load("names_noctae", typeof(TextAsset));
if (name >= 200) name = name-200;
}
else if (object.Equals(faction, 3)) {
tnames = (TextAsset)Resources.Load("names_elc", typeof(TextAsset));
if (name >= 300) name = name-300;
}
else if (object.Equals(faction, 4)) {
tnames = (TextAsset)Resources.Load("names_rgc", typeof(TextAsset));
if (name >= 400) name = name-400;
}
else if (object.Equals(faction, 5)) {
tnames = (TextAsset)Resources.Load("names_northstar", typeof(TextAsset));
if (name >= 500) name = name-500;
}
else if (object.Equals(faction, 6)) {
tnames = (TextAsset)Resources.Load("names_ula", typeof(TextAsset));
if (name >= 600) name = name-600;
}
else if (object.Equals(faction, 7)) {
tnames = (TextAsset)Resources.Load("names_santos", typeof(TextAsset));
if (name >= 700) name = name-700;
}
else if (object.Equals(faction, 8)) {
// random pilot names - there are no files for other languages...
if (LANG == 0) {
	// LANG selects the language of the pilot-name list. For every language the index offset
	// removed is 800.
	tnames = (TextAsset)Resources.Load("names_pilots_EN", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
else if (LANG == 1) {
	tnames = (TextAsset)Resources.Load("names_pilots_FR", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
else if (LANG == 2) {
	tnames = (TextAsset)Resources.Load("names_pilots_IT", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
else if (LANG == 3) {
	tnames = (TextAsset)Resources.Load("names_pilots_RU", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
else if (LANG == 4) {
	tnames = (TextAsset)Resources.Load("names_pilots_DE", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
else if (LANG == 5) {
	tnames = (TextAsset)Resources.Load("names_pilots_ES", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
else {
	// Any LANG outside 0 to 5 falls back to the English list.
	tnames = (TextAsset)Resources.Load("names_pilots_EN", typeof(TextAsset));
	if (name >= 800) name = name-800;
}
}
// Splits on the newline character, so line k of the file is name index k. The index must be
// smaller than the file's line count; for example, an index of 60 needs at least 61 lines.
string[] linesTest = tnames.text.Split("\n"[0]);
return linesTest[name];
}

/// <summary>
/// Turns the barracks on. It first switches off the hangar, market, engineering and mech bay, then
/// enables the barracks effects and fog.
/// </summary>
public virtual void  EnableBarracks (){
// Stopping before playing makes the barracks animation restart from its beginning on each entry.
barracks_Animation.Stop();
DisableHangar();
DisableMarketShaders();
Disable_Engineering();
DisableMechBay();
barracks_effect1.enabled = true;
hangar_effect2.enabled = true;
barracks_Animation.Play();
RenderSettings.fog = true;
}

// Leaving the barracks closes its lists: the hire list, its class-limit error and the squad
// skill window (with the blur it raised).
public virtual void  DisableBarracks (){
barracks_effect1.enabled = false;
hangar_effect2.enabled = false;
RenderSettings.fog = false;
ShowSellerList = 0;
ERROR_WINDOW_MAX_SQUADS = 0;
if (Expand_Squad_Skills == 1) blur_Effect.enabled = false;
Expand_Squad_Skills = 0;
}

/// <summary>
/// Shows the mech bay. Hangar_Tilt is turned off, and MechBay_Tilt is turned on only when the
/// DField preference is 1.
/// </summary>
public virtual void  EnableMechBay (){
DisableMarketShaders();
DisableBarracks();
Disable_Engineering();
Hangar_Tilt.enabled = false;
// PlayerPrefs.GetInt returns 0 when the key is absent, so the tilt effect stays off until DField
// is saved as 1.
int dfield = PlayerPrefs.GetInt("DField");
if (dfield == 1) MechBay_Tilt.enabled = true;
// DisableMechBay returns the menu to 3 only while menuID is still 5, so a menu switched elsewhere
// in the meantime is left alone.
menuID = 5;
}

// Leaving the mech bay closes its lists: the mechs (menuID 5 back to 3), the equipment and the
// mech-limit error.
public virtual void  DisableMechBay (){
MechBay_Tilt.enabled = false;
if (menuID == 5) menuID = 3;
Expand_Equipment = 0;
ERROR_WINDOW_MAX_MECHS = 0;
}

/// <summary>
/// Returns to the plain hangar view after closing engineering, barracks and mech bay, and turns off
/// the fog the barracks enabled.
/// </summary>
public virtual void  EnableHangar (){
Disable_Engineering();
DisableBarracks();
DisableMechBay();
RenderSettings.fog = false;
hangar_effect1.enabled = true;
hangar_effect2.enabled = true;
int dfield = PlayerPrefs.GetInt("DField");
if (dfield == 1) hangar_effect3.enabled = true;
hangar_light.enabled = true;
// Sets the hangar ambient light to the same grey that Enable_Engineering and Disable_Engineering
// use.
RenderSettings.ambientLight = new Color(0.38f,0.38f,0.38f,1);
dfield = PlayerPrefs.GetInt("DField");
if (dfield == 1) Hangar_Tilt.enabled = true;
// Menu 6 keeps the engineering effect2 on and hangar_effect3 off, undoing the Disable_Engineering
// call made at the start of this method.
if (menuID == 6) {
	hangar_effect3.enabled = false;
	engineer_effect2.enabled = true;
}
}

/// <summary>
/// Shows engineering after closing barracks and mech bay, turning on both engineer effects and
/// lights. ShowCruiser is set to 1.
/// </summary>
public virtual void  Enable_Engineering (){
DisableBarracks();
DisableMechBay();
RenderSettings.fog = false;
engineer_effect1.enabled = true;
engineer_effect2.enabled = true;
RenderSettings.ambientLight = new Color(0.38f,0.38f,0.38f,1);
Engineer1_light.enabled = true;
Engineer2_light.enabled = true;
ShowCruiser = 1;
}

/// <summary>
/// Turns the engineer effects and lights off and sets ShowCruiser to 0. The ambient colour is reset
/// to the same grey the hangar uses, so switching views does not change the ambient light.
/// </summary>
public virtual void  Disable_Engineering (){
engineer_effect1.enabled = false;
engineer_effect2.enabled = false;
RenderSettings.ambientLight = new Color(0.38f,0.38f,0.38f,1);
Engineer1_light.enabled = false;
Engineer2_light.enabled = false;
ShowCruiser = 0;
}

// Switches off every background area (barracks, mech bay, engineering, market), as the hangar
// reset does before a view opens.
public virtual void  DisableBgs (){
DisableBarracks();
DisableMechBay();
Disable_Engineering();
DisableMarketShaders();
}

// Opens the equipment panel (Expand_* 0 is collapsed).
public virtual void  enableEquipment (){
Expand_Equipment = 1;
}

// Opens the hire list (ShowSellerList 0 is closed), as the barracks' hire button does.
public virtual void  enableSellerList (){
ShowSellerList = 1;
}

/// <summary>
/// Tints later GUI drawing red. After the three assignments GUI.color is (0.8, 0.3, 0.3) with the
/// previous alpha kept.
/// </summary>
public virtual void  setRed (){
Color color = GUI.color;
color.r = 0.8f; //Stays red
GUI.color = color;
color.g = 0.3f;
GUI.color = color;
color.b = 0.3f;
GUI.color = color;
}
/// <summary>
/// Tints later GUI drawing green. The result is (0.3, 0.8, 0.3) with the previous alpha kept.
/// </summary>
public virtual void  setGreen (){
Color color = GUI.color;
color.r = 0.3f;
GUI.color = color;
color.g = 0.8f; //Stays green
GUI.color = color;
color.b = 0.3f;
GUI.color = color;
}

/// <summary>
/// Destroys the squad and mech objects spawned from the dropship, the hire, weapon and pilot
/// objects, and every object tagged Platoon_Load.
/// </summary>
public virtual void  Delete_Files (){
//Destroy mechs from dropship
for (int FO = 0; FO < Total_num_Squads; FO++) {
	// Total_num_Squads must not exceed mySquadPrefabs' length; the same holds for Total_num_Mechs
	// and myMechPrefabs below.
	Destroy(mySquadPrefabs[FO]);
}
//Destroy all hangar objects for hire
for (int k = 0; k < 15; k++) {
// These loops use fixed counts (15, 15, 28 and 10), so each array needs at least that many
// entries.
Destroy(mySquadforHire[k]);
}
for (int k = 0; k < 15; k++) {
Destroy(myMechforHire[k]);
}
for (int k = 0; k < 28; k++) {
Destroy(myMechWeapons[k]);
}
for (int k = 0; k < 10; k++) {
Destroy(myPilotsPrefabs[k]);
}
//Destroy all hangar objects from dropship
for (int FO = 0; FO < Total_num_Mechs; FO++) {
	Destroy(myMechPrefabs[FO]);
}
// clear Platoon_Load objects... don't know why it's not cleared on mission success
GameObject[] go;
// Every object with this tag is destroyed, including the one carrying Dropship_Cargo that the
// faction checks below read. Those checks must run while such an object still exists.
go = GameObject.FindGameObjectsWithTag("Platoon_Load");
foreach(GameObject uaa in go) {
    Destroy(uaa);
}
}

/// <summary>
/// Sends Reset to the scene objects named Squad_to_Hire_0 through Squad_to_Hire_14.
/// </summary>
public virtual void  Clear_toHire_List (){
string okLabel = "Squad_to_Hire_";
string newname;
for (int m = 0; m < 15; m++) {
	newname = okLabel + m;
	GameObject theSquhire;
	// GameObject.Find returns null when no active object has that name, so all 15 hire objects
	// must exist and be active.
	theSquhire = GameObject.Find(newname);
	theSquhire.SendMessage("Reset");
}
}

/// <summary>
/// Reports a level through steamStats for each of six faction statuses at 70 or above.
/// checkPolitics is set to 1 once the check runs, so the reports happen at most once until that
/// flag is cleared.
/// </summary>
public virtual void  checkPoliticalAchievements (){
// check political achievements for factions
if (checkPolitics == 0) {
    // A Unity object reference tests as false when it is unset or destroyed, so without steamStats
    // nothing is checked and checkPolitics stays 0 for a later retry.
    if (steamStats) {
	  	GameObject go = null;
    	go = GameObject.FindWithTag("Platoon_Load");
    	Dropship_Cargo DS_Cargo  = (Dropship_Cargo)go.GetComponent(typeof(Dropship_Cargo));
		checkPolitics = 1;
		if (DS_Cargo.uber_status >= 70)  steamStats.SendMessage("setLevel",36); // uber
		if (DS_Cargo.leonis_status >= 70)  steamStats.SendMessage("setLevel",39);	// leonis
		if (DS_Cargo.rgc_status >= 70)  steamStats.SendMessage("setLevel",37); // rgc
		if (DS_Cargo.santos_status >= 70)  steamStats.SendMessage("setLevel",35); // santos
		if (DS_Cargo.elc_status >= 70)  steamStats.SendMessage("setLevel",40); // elc
		if (DS_Cargo.northstar_status >= 70)  steamStats.SendMessage("setLevel",38); // northstar
		}
}
}

/// <summary>
/// Settles each faction's ALLY flag once. At 70 or above the flag becomes 1; at 50 or below it
/// becomes -1. Either outcome sets the faction's news flag so the flag is not changed again.
/// </summary>
public virtual void  Check_Faction_News (){
GameObject go = null;
go = GameObject.FindWithTag("Platoon_Load");
Dropship_Cargo DS_Cargo  = (Dropship_Cargo)go.GetComponent(typeof(Dropship_Cargo));
// A status between 51 and 69 changes nothing and leaves news at 0, so the faction is checked again
// on the next call. For example, 60 does nothing, and a later 72 sets ALLY to 1. A status that
// then drops to 40 no longer changes it.
if (DS_Cargo.noctae_news == 0) {
	if (DS_Cargo.noctae_status >= 70) {
		DS_Cargo.noctae_news = 1;
		NOCTAE_ALLY = 1;
	}
	else if (DS_Cargo.noctae_status <= 50) {
		DS_Cargo.noctae_news = 1;
		NOCTAE_ALLY = -1;
	}
}
if (DS_Cargo.elc_news == 0) {
	if (DS_Cargo.elc_status >= 70) {
		DS_Cargo.elc_news = 1;
		ELC_ALLY = 1;
	}
	else if (DS_Cargo.elc_status <= 50) {
		DS_Cargo.elc_news = 1;
		ELC_ALLY = -1;
	}
}
if (DS_Cargo.leonis_news == 0) {
	if (DS_Cargo.leonis_status >= 70) {
		DS_Cargo.leonis_news = 1;
		LEONIS_ALLY = 1;
	}
	else if (DS_Cargo.leonis_status <= 50) {
		DS_Cargo.leonis_news = 1;
		LEONIS_ALLY = -1;
	}
}
if (DS_Cargo.rgc_news == 0) {
	if (DS_Cargo.rgc_status >= 70) {
		DS_Cargo.rgc_news = 1;
		RGC_ALLY = 1;
	}
	else if (DS_Cargo.rgc_status <= 50) {
		DS_Cargo.rgc_news = 1;
		RGC_ALLY = -1;
	}
}
if (DS_Cargo.santos_news == 0) {
	if (DS_Cargo.santos_status >= 70) {
		DS_Cargo.santos_news = 1;
		SANTOS_ALLY = 1;
	}
	else if (DS_Cargo.santos_status <= 50) {
		DS_Cargo.santos_news = 1;
		SANTOS_ALLY = -1;
	}
}
if (DS_Cargo.uber_news == 0) {
	if (DS_Cargo.uber_status >= 70) {
		DS_Cargo.uber_news = 1;
		UBER_ALLY = 1;
	}
	else if (DS_Cargo.uber_status <= 50) {
		DS_Cargo.uber_news = 1;
		UBER_ALLY = -1;
	}
}
if (DS_Cargo.northstar_news == 0) {
	if (DS_Cargo.northstar_status >= 70) {
		DS_Cargo.northstar_news = 1;
		NORTH_ALLY = 1;
	}
	else if (DS_Cargo.northstar_status <= 50) {
		DS_Cargo.northstar_news = 1;
		NORTH_ALLY = -1;
	}
}
}
}
