/*
 * Restores a saved game from one of twelve numbered save slots and rebuilds the hangar scene
 * around it. Load_IT reads the slot's hangar float array into mydata and resets the camera,
 * transition clips, planet objects and squads. It then copies mydata entries by fixed index into
 * the Dropship_Cargo component found by the Platoon_Load tag and into fields of this class. Next
 * it fills each scene object named Squad<i>, Mech<i> and Pilots_<i> from its own per-slot file,
 * where every stored value is a float that is cast back to int or compared with 1 for flags. It
 * ends by calling ClearDropShip and StartedGame(1), re-applying saved levels and credits, and
 * putting the camera and panels into the hangar view; nothing runs when Active_Slot is -1.
 */
using UnityEngine;

public partial class mainHangar : UnityEngine.MonoBehaviour { public virtual void Load_IT() { if(Active_Slot != -1) { if(Active_Slot == 1) {
				// Each slot has its own folder, MySaves/SlotN, and hangar.txt holds the
				// campaign-wide array whose fixed indices are read below, so the order used when
				// the file is written must match these indices exactly. Slots 1 to 12 have a
				// branch; for any other value besides -1 no file is read and mydata keeps whatever
				// it held before this call.
				this.mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");

			}
			else if(Active_Slot == 2) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");

			}
			else if(Active_Slot == 3) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");

			}
			else if(Active_Slot == 4) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");

			}
			else if(Active_Slot == 5) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");

			}
			else if(Active_Slot == 6) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");

			}
			else if(Active_Slot == 7) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");

			}
			else if(Active_Slot == 8) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");

			}
			else if(Active_Slot == 9) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");

			}
			else if(Active_Slot == 10) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");

			}
			else if(Active_Slot == 11) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");

			}
			else if(Active_Slot == 12) {
				this.mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");

			}
			//////////////////////////////////////////////////////////////////////////
			// TEST TOP CAMERA
			this.GetComponent<Camera>().fieldOfView = 61f;
		
			// The map view value and every region flag are cleared first, so no planet or region
			// view from the current session carries over into the loaded game.
			this.ShowMissionsMap = 0;
			this.show_deserto = false;
			this.show_earth = false;
			this.show_industrial = false;
			this.show_snow = false;
			this.show_water = false;
			// Each room-to-region clip and its matching return clip are stopped by name, so no
			// transition is still running while the hangar view is set up. The names must match
			// the clips exactly, including room_to_snow2 paired with snow_to_room.
			this.anim_.Stop("room_to_desert");
			this.anim_.Stop("room_to_earth");
			this.anim_.Stop("room_to_industrial");
			this.anim_.Stop("room_to_snow2");
			this.anim_.Stop("room_to_water");
			this.anim_.Stop("desert_to_room");
			this.anim_.Stop("earth_to_room");
			this.anim_.Stop("industrial_to_room");
			this.anim_.Stop("snow_to_room");
			this.anim_.Stop("water_to_room");
		
			// The control room object is switched on and HideAll_Contracts is called, so the
			// loaded game opens with no contract panel left showing.
			this.ControlRoom.active = true;
			this.HideAll_Contracts();
		
			// The star system, its five planets, five orbit objects and the sun are all switched
			// off here; none of them is switched back on later in this method.
			this.StarSystem.active = false;
			this.Planet1.active = false;
			this.Planet2.active = false;
			this.Planet3.active = false;
			this.Planet4.active = false;
			this.Planet5.active = false;
			this.Orbita1.active = false;
			this.Orbita2.active = false;
			this.Orbita3.active = false;
			this.Orbita4.active = false;
			this.Orbita5.active = false;
			this.Sun.active = false;
		
			// DisableHangar here and EnableHangar near the end bracket the whole load. The figure
			// at the table is put back at original_guy_pos so it does not keep a position from the
			// current session.
			this.DisableHangar();
			this.guy_in_front_of_table.transform.position = this.original_guy_pos;
			// Clean_all_Squads is called before any squad file is read, so whatever it resets is
			// then overwritten field by field with the loaded values below.
			this.Clean_all_Squads();
		
			//This is to Load From TOP MENU and recall the game processs before
			UnityEngine.GameObject PlatoonLoad = null;
			// The campaign state is held on the Dropship_Cargo component of the object tagged
			// Platoon_Load; the same lookup is repeated after the unit loops further down.
			PlatoonLoad = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo platoonScript = (PlatoonLoad.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo);
			// Indices 0 to 4 hold the five upgrade levels. The int cast truncates toward zero, so
			// a stored 2.0 gives 2 and a stored 2.9 would also give 2.
			platoonScript.UPGRADE_MECH = (int)this.mydata[0];
			platoonScript.UPGRADE_SQUAD = (int)this.mydata[1];
			platoonScript.UPGRADE_WEIGHT = (int)this.mydata[2];
			platoonScript.UPGRADE_ATTACK_SHIPS = (int)this.mydata[3];
			platoonScript.UPGRADE_DROPSHIP_TIMER = (int)this.mydata[4];
			////////////////////////////////////////////
			int contaP1 = platoonScript.UPGRADE_MECH;
			int contaP2 = platoonScript.UPGRADE_SQUAD;
			int contaP3 = platoonScript.UPGRADE_WEIGHT;
			int contaP4 = platoonScript.UPGRADE_ATTACK_SHIPS;
			int contaP5 = platoonScript.UPGRADE_DROPSHIP_TIMER;
			// When the five upgrade levels sum to exactly 6, sent_to_Steam is set to 1. For
			// example 2+1+1+1+1 gives 6 and sets it, while 1+1+1+1+1 gives 5 and leaves the field
			// as it was; this method never sets it back to 0.
			if((contaP1 + contaP2 + contaP3 + contaP4 + contaP5) == 6) this.sent_to_Steam = 1;
		
			// Indices 5 to 17 are plain integers on the cargo component: faction, tree level, pay,
			// level, target, contractor, then one status value for each of the seven faction-named
			// fields.
			platoonScript.currentFaction = (int)this.mydata[5];
			platoonScript.current_Tree_level = (int)this.mydata[6];
			platoonScript.current_pay = (int)this.mydata[7];
			platoonScript.current_level = (int)this.mydata[8];
			platoonScript.Target = (int)this.mydata[9];
			platoonScript.Contractor = (int)this.mydata[10];
			platoonScript.elc_status = (int)this.mydata[11];
			platoonScript.leonis_status = (int)this.mydata[12];
			platoonScript.noctae_status = (int)this.mydata[13];
			platoonScript.rgc_status = (int)this.mydata[14];
			platoonScript.santos_status = (int)this.mydata[15];
			platoonScript.uber_status = (int)this.mydata[16];
			platoonScript.northstar_status = (int)this.mydata[17];

			// Indices 18 to 47 come in pairs of a flag followed by a day count. A flag becomes
			// true only when the stored float equals exactly 1; 0, 2 or 0.5 all give false. The
			// day counts are assigned without a cast, so any fractional part is kept.
			if(this.mydata[18] == 1) platoonScript.niveis_Tree0_Industrial = true;
			else platoonScript.niveis_Tree0_Industrial = false;
			platoonScript.niveis_Tree0_Industrial_DAYS = this.mydata[19];
			if(this.mydata[20] == 1) platoonScript.niveis_Tree0_Evacuation = true;
			else platoonScript.niveis_Tree0_Evacuation = false;
			platoonScript.niveis_Tree0_Evacuation_DAYS = this.mydata[21];
		
			if(this.mydata[22] == 1) platoonScript.niveis_Tree1_Sabotage = true;
			else platoonScript.niveis_Tree1_Sabotage = false;
			platoonScript.niveis_Tree1_Sabotage_DAYS = this.mydata[23];
			if(this.mydata[24] == 1) platoonScript.niveis_Tree2_Assassination = true;
			else platoonScript.niveis_Tree2_Assassination = false;
			platoonScript.niveis_Tree2_Assassination_DAYS = this.mydata[25];
			if(this.mydata[26] == 1) platoonScript.niveis_Tree4_Ambush = true;
			else platoonScript.niveis_Tree4_Ambush = false;
			platoonScript.niveis_Tree4_Ambush_DAYS = this.mydata[27];
			if(this.mydata[28] == 1) platoonScript.niveis_Tree5_Caraibas = true;
			else platoonScript.niveis_Tree5_Caraibas = false;
			// The pairs continue in steps of two: niveis_Tree5_Caraibas uses 28 and 29, so a flag
			// is always at an even index and its day count at the next odd one, ending with
			// niveis_Eliminate_Palace at 46 and 47.
			platoonScript.niveis_Tree5_Caraibas_DAYS = this.mydata[29];
			if(this.mydata[30] == 1) platoonScript.niveis_Tree6_Indoor = true;
			else platoonScript.niveis_Tree6_Indoor = false;
			platoonScript.niveis_Tree6_Indoor_DAYS = this.mydata[31];
			if(this.mydata[32] == 1) platoonScript.niveis_industrialWorld7 = true;
			else platoonScript.niveis_industrialWorld7 = false;
			platoonScript.niveis_industrialWorld7_DAYS = this.mydata[33];
			if(this.mydata[34] == 1) platoonScript.niveis_industrialforest3 = true;
			else platoonScript.niveis_industrialforest3 = false;
			platoonScript.niveis_industrialforest3_DAYS = this.mydata[35];
			if(this.mydata[36] == 1) platoonScript.niveis_snowInvasion = true;
			else platoonScript.niveis_snowInvasion = false;
			platoonScript.niveis_snowInvasion_DAYS = this.mydata[37];
			if(this.mydata[38] == 1) platoonScript.niveis_waterAlien = true;
			else platoonScript.niveis_waterAlien = false;
			platoonScript.niveis_waterAlien_DAYS = this.mydata[39];
			if(this.mydata[40] == 1) platoonScript.niveis_saveGeneral = true;
			else platoonScript.niveis_saveGeneral = false;
			platoonScript.niveis_saveGeneral_DAYS = this.mydata[41];
			if(this.mydata[42] == 1) platoonScript.niveis_Eliminate_Desert = true;
			else platoonScript.niveis_Eliminate_Desert = false;
			platoonScript.niveis_Eliminate_Desert_DAYS = this.mydata[43];
			if(this.mydata[44] == 1) platoonScript.niveis_Eliminate_Forest_Outpost = true;
			else platoonScript.niveis_Eliminate_Forest_Outpost = false;
			platoonScript.niveis_Eliminate_Forest_Outpost_DAYS = this.mydata[45];
			if(this.mydata[46] == 1) platoonScript.niveis_Eliminate_Palace = true;
			else platoonScript.niveis_Eliminate_Palace = false;
			platoonScript.niveis_Eliminate_Palace_DAYS = this.mydata[47];

			//////////////// OTHER NIVEIS 2
			if(this.mydata[48] == 1) platoonScript.cSkirmish1 = true;
			else platoonScript.cSkirmish1 = false;
			// From index 48 each contract takes six consecutive entries: flag, days, contractor,
			// target, levels and pay. cSkirmish1 uses 48 to 53 and cSkirmish2 uses 54 to 59; a
			// block's base index is 48 plus six times its position in this list, so inserting a
			// block here shifts every later index.
			platoonScript.cSkirmish1_DAYS = this.mydata[49];
			platoonScript.cSkirmish1_Contractor = (int)this.mydata[50];
			platoonScript.cSkirmish1_Target = (int)this.mydata[51];
			platoonScript.cSkirmish1_LEVELS = (int)this.mydata[52];
			platoonScript.cSkirmish1_PAY = (int)this.mydata[53];
			if(this.mydata[54] == 1) platoonScript.cSkirmish2 = true;
			else platoonScript.cSkirmish2 = false;
			platoonScript.cSkirmish2_DAYS = this.mydata[55];
			platoonScript.cSkirmish2_Contractor = (int)this.mydata[56];
			platoonScript.cSkirmish2_Target = (int)this.mydata[57];
			platoonScript.cSkirmish2_LEVELS = (int)this.mydata[58];
			platoonScript.cSkirmish2_PAY = (int)this.mydata[59];
			// Islands2_1 is the third block, so its base is 48 + 2 × 6 = 60: flag at 60, days at
			// 61 and pay at 65.
			if(this.mydata[60] == 1) platoonScript.Islands2_1 = true;
			else platoonScript.Islands2_1 = false;
			platoonScript.Islands2_1_DAYS = this.mydata[61];
			platoonScript.Islands2_1_Contractor = (int)this.mydata[62];
			platoonScript.Islands2_1_Target = (int)this.mydata[63];
			platoonScript.Islands2_1_LEVELS = (int)this.mydata[64];
			platoonScript.Islands2_1_PAY = (int)this.mydata[65];
			if(this.mydata[66] == 1) platoonScript.Islands2_2 = true;
			else platoonScript.Islands2_2 = false;
			platoonScript.Islands2_2_DAYS = this.mydata[67];
			platoonScript.Islands2_2_Contractor = (int)this.mydata[68];
			platoonScript.Islands2_2_Target = (int)this.mydata[69];
			platoonScript.Islands2_2_LEVELS = (int)this.mydata[70];
			platoonScript.Islands2_2_PAY = (int)this.mydata[71];
			if(this.mydata[72] == 1) platoonScript.Islands2_3 = true;
			else platoonScript.Islands2_3 = false;
			platoonScript.Islands2_3_DAYS = this.mydata[73];
			platoonScript.Islands2_3_Contractor = (int)this.mydata[74];
			platoonScript.Islands2_3_Target = (int)this.mydata[75];
			platoonScript.Islands2_3_LEVELS = (int)this.mydata[76];
			platoonScript.Islands2_3_PAY = (int)this.mydata[77];
			if(this.mydata[78] == 1) platoonScript.Islands3_1 = true;
			else platoonScript.Islands3_1 = false;
			platoonScript.Islands3_1_DAYS = this.mydata[79];
			platoonScript.Islands3_1_Contractor = (int)this.mydata[80];
			platoonScript.Islands3_1_Target = (int)this.mydata[81];
			platoonScript.Islands3_1_LEVELS = (int)this.mydata[82];
			platoonScript.Islands3_1_PAY = (int)this.mydata[83];
			if(this.mydata[84] == 1) platoonScript.Islands3_2 = true;
			else platoonScript.Islands3_2 = false;
			platoonScript.Islands3_2_DAYS = this.mydata[85];
			platoonScript.Islands3_2_Contractor = (int)this.mydata[86];
			platoonScript.Islands3_2_Target = (int)this.mydata[87];
			platoonScript.Islands3_2_LEVELS = (int)this.mydata[88];
			platoonScript.Islands3_2_PAY = (int)this.mydata[89];
			if(this.mydata[90] == 1) platoonScript.Islands3_3 = true;
			else platoonScript.Islands3_3 = false;
			platoonScript.Islands3_3_DAYS = this.mydata[91];
			platoonScript.Islands3_3_Contractor = (int)this.mydata[92];
			platoonScript.Islands3_3_Target = (int)this.mydata[93];
			platoonScript.Islands3_3_LEVELS = (int)this.mydata[94];
			platoonScript.Islands3_3_PAY = (int)this.mydata[95];
			// desert1_1 is the ninth block, base 48 + 8 × 6 = 96, so its pay sits at 101 and
			// desert1_2 starts right after at 102.
			if(this.mydata[96] == 1) platoonScript.desert1_1 = true;
			else platoonScript.desert1_1 = false;
			platoonScript.desert1_1_DAYS = this.mydata[97];
			platoonScript.desert1_1_Contractor = (int)this.mydata[98];
			platoonScript.desert1_1_Target = (int)this.mydata[99];
			platoonScript.desert1_1_LEVELS = (int)this.mydata[100];
			platoonScript.desert1_1_PAY = (int)this.mydata[101];
			if(this.mydata[102] == 1) platoonScript.desert1_2 = true;
			else platoonScript.desert1_2 = false;
			platoonScript.desert1_2_DAYS = this.mydata[103];
			platoonScript.desert1_2_Contractor = (int)this.mydata[104];
			platoonScript.desert1_2_Target = (int)this.mydata[105];
			platoonScript.desert1_2_LEVELS = (int)this.mydata[106];
			platoonScript.desert1_2_PAY = (int)this.mydata[107];
			if(this.mydata[108] == 1) platoonScript.desert2_1 = true;
			else platoonScript.desert2_1 = false;
			platoonScript.desert2_1_DAYS = this.mydata[109];
			platoonScript.desert2_1_Contractor = (int)this.mydata[110];
			platoonScript.desert2_1_Target = (int)this.mydata[111];
			platoonScript.desert2_1_LEVELS = (int)this.mydata[112];
			platoonScript.desert2_1_PAY = (int)this.mydata[113];
			if(this.mydata[114] == 1) platoonScript.desert2_2 = true;
			else platoonScript.desert2_2 = false;
			platoonScript.desert2_2_DAYS = this.mydata[115];
			platoonScript.desert2_2_Contractor = (int)this.mydata[116];
			platoonScript.desert2_2_Target = (int)this.mydata[117];
			platoonScript.desert2_2_LEVELS = (int)this.mydata[118];
			platoonScript.desert2_2_PAY = (int)this.mydata[119];
			if(this.mydata[120] == 1) platoonScript.desert3_1 = true;
			else platoonScript.desert3_1 = false;
			platoonScript.desert3_1_DAYS = this.mydata[121];
			platoonScript.desert3_1_Contractor = (int)this.mydata[122];
			platoonScript.desert3_1_Target = (int)this.mydata[123];
			platoonScript.desert3_1_LEVELS = (int)this.mydata[124];
			platoonScript.desert3_1_PAY = (int)this.mydata[125];
			if(this.mydata[126] == 1) platoonScript.desert3_2 = true;
			else platoonScript.desert3_2 = false;
			platoonScript.desert3_2_DAYS = this.mydata[127];
			platoonScript.desert3_2_Contractor = (int)this.mydata[128];
			platoonScript.desert3_2_Target = (int)this.mydata[129];
			platoonScript.desert3_2_LEVELS = (int)this.mydata[130];
			platoonScript.desert3_2_PAY = (int)this.mydata[131];
			// snow1_1 is the fifteenth block, base 48 + 14 × 6 = 132.
			if(this.mydata[132] == 1) platoonScript.snow1_1 = true;
			else platoonScript.snow1_1 = false;
			platoonScript.snow1_1_DAYS = this.mydata[133];
			platoonScript.snow1_1_Contractor = (int)this.mydata[134];
			platoonScript.snow1_1_Target = (int)this.mydata[135];
			platoonScript.snow1_1_LEVELS = (int)this.mydata[136];
			platoonScript.snow1_1_PAY = (int)this.mydata[137];
			if(this.mydata[138] == 1) platoonScript.snow1_2 = true;
			else platoonScript.snow1_2 = false;
			platoonScript.snow1_2_DAYS = this.mydata[139];
			platoonScript.snow1_2_Contractor = (int)this.mydata[140];
			platoonScript.snow1_2_Target = (int)this.mydata[141];
			platoonScript.snow1_2_LEVELS = (int)this.mydata[142];
			platoonScript.snow1_2_PAY = (int)this.mydata[143];
			if(this.mydata[144] == 1) platoonScript.snow2_1 = true;
			else platoonScript.snow2_1 = false;
			platoonScript.snow2_1_DAYS = this.mydata[145];
			platoonScript.snow2_1_Contractor = (int)this.mydata[146];
			platoonScript.snow2_1_Target = (int)this.mydata[147];
			platoonScript.snow2_1_LEVELS = (int)this.mydata[148];
			platoonScript.snow2_1_PAY = (int)this.mydata[149];
			if(this.mydata[150] == 1) platoonScript.snow2_2 = true;
			else platoonScript.snow2_2 = false;
			platoonScript.snow2_2_DAYS = this.mydata[151];
			platoonScript.snow2_2_Contractor = (int)this.mydata[152];
			platoonScript.snow2_2_Target = (int)this.mydata[153];
			platoonScript.snow2_2_LEVELS = (int)this.mydata[154];
			platoonScript.snow2_2_PAY = (int)this.mydata[155];
			if(this.mydata[156] == 1) platoonScript.snow3_1 = true;
			else platoonScript.snow3_1 = false;
			platoonScript.snow3_1_DAYS = this.mydata[157];
			platoonScript.snow3_1_Contractor = (int)this.mydata[158];
			platoonScript.snow3_1_Target = (int)this.mydata[159];
			platoonScript.snow3_1_LEVELS = (int)this.mydata[160];
			platoonScript.snow3_1_PAY = (int)this.mydata[161];
			if(this.mydata[162] == 1) platoonScript.snow3_2 = true;
			else platoonScript.snow3_2 = false;
			platoonScript.snow3_2_DAYS = this.mydata[163];
			platoonScript.snow3_2_Contractor = (int)this.mydata[164];
			platoonScript.snow3_2_Target = (int)this.mydata[165];
			platoonScript.snow3_2_LEVELS = (int)this.mydata[166];
			platoonScript.snow3_2_PAY = (int)this.mydata[167];

			// forest1_1 is the twenty-first block, base 48 + 20 × 6 = 168; the last forest block,
			// forest3_2, ends at 203.
			if(this.mydata[168] == 1) platoonScript.forest1_1 = true;
			else platoonScript.forest1_1 = false;
			platoonScript.forest1_1_DAYS = this.mydata[169];
			platoonScript.forest1_1_Contractor = (int)this.mydata[170];
			platoonScript.forest1_1_Target = (int)this.mydata[171];
			platoonScript.forest1_1_LEVELS = (int)this.mydata[172];
			platoonScript.forest1_1_PAY = (int)this.mydata[173];
			if(this.mydata[174] == 1) platoonScript.forest1_2 = true;
			else platoonScript.forest1_2 = false;
			platoonScript.forest1_2_DAYS = this.mydata[175];
			platoonScript.forest1_2_Contractor = (int)this.mydata[176];
			platoonScript.forest1_2_Target = (int)this.mydata[177];
			platoonScript.forest1_2_LEVELS = (int)this.mydata[178];
			platoonScript.forest1_2_PAY = (int)this.mydata[179];
			if(this.mydata[180] == 1) platoonScript.forest2_1 = true;
			else platoonScript.forest2_1 = false;
			platoonScript.forest2_1_DAYS = this.mydata[181];
			platoonScript.forest2_1_Contractor = (int)this.mydata[182];
			platoonScript.forest2_1_Target = (int)this.mydata[183];
			platoonScript.forest2_1_LEVELS = (int)this.mydata[184];
			platoonScript.forest2_1_PAY = (int)this.mydata[185];
			if(this.mydata[186] == 1) platoonScript.forest2_2 = true;
			else platoonScript.forest2_2 = false;
			platoonScript.forest2_2_DAYS = this.mydata[187];
			platoonScript.forest2_2_Contractor = (int)this.mydata[188];
			platoonScript.forest2_2_Target = (int)this.mydata[189];
			platoonScript.forest2_2_LEVELS = (int)this.mydata[190];
			platoonScript.forest2_2_PAY = (int)this.mydata[191];
			if(this.mydata[192] == 1) platoonScript.forest3_1 = true;
			else platoonScript.forest3_1 = false;
			platoonScript.forest3_1_DAYS = this.mydata[193];
			platoonScript.forest3_1_Contractor = (int)this.mydata[194];
			platoonScript.forest3_1_Target = (int)this.mydata[195];
			platoonScript.forest3_1_LEVELS = (int)this.mydata[196];
			platoonScript.forest3_1_PAY = (int)this.mydata[197];
			if(this.mydata[198] == 1) platoonScript.forest3_2 = true;
			else platoonScript.forest3_2 = false;
			platoonScript.forest3_2_DAYS = this.mydata[199];
			platoonScript.forest3_2_Contractor = (int)this.mydata[200];
			platoonScript.forest3_2_Target = (int)this.mydata[201];
			platoonScript.forest3_2_LEVELS = (int)this.mydata[202];
			platoonScript.forest3_2_PAY = (int)this.mydata[203];

			// Right after the contract run, indices 204 to 210 hold the faction, mission type,
			// cash, GoodShip, player credits and the squad and mech id counters.
			platoonScript.Faction = (int)this.mydata[204];
			platoonScript.TipoMissao = (int)this.mydata[205];
		
		
			platoonScript.newCash = (int)this.mydata[206];
			platoonScript.GoodShip = (int)this.mydata[207];
			// Index 208 is copied to PlayerCredits and then to the cargo component's
			// currentCredits so both start equal; PlayerCredits is read from 208 once more after
			// StartedGame below.
			this.PlayerCredits = (int)this.mydata[208];
			platoonScript.currentCredits = this.PlayerCredits;
			this.numSquads_id = (int)this.mydata[209];
			this.numMech_id = (int)this.mydata[210];
			//////////////////////////////////////////////////////////////////
		
			this.currentTREE_level = (int)this.mydata[216];
			// The tree level and level at 216 and 217 are the values set aside and written back
			// around ClearDropShip and StartedGame near the end.
			this.current_level = (int)this.mydata[217];
		
			// The two industrial contract blocks use the same six-entry layout as the run above,
			// starting at 220 and 226.
			if(this.mydata[220] == 1) platoonScript.industrial1_1 = true;
			else platoonScript.industrial1_1 = false;
			platoonScript.industrial1_1_DAYS = this.mydata[221];
			platoonScript.industrial1_1_Contractor = (int)this.mydata[222];
			platoonScript.industrial1_1_Target = (int)this.mydata[223];
			platoonScript.industrial1_1_LEVELS = (int)this.mydata[224];
			platoonScript.industrial1_1_PAY = (int)this.mydata[225];
		
			if(this.mydata[226] == 1) platoonScript.industrial1_2 = true;
			else platoonScript.industrial1_2 = false;
			platoonScript.industrial1_2_DAYS = this.mydata[227];
			platoonScript.industrial1_2_Contractor = (int)this.mydata[228];
			platoonScript.industrial1_2_Target = (int)this.mydata[229];
			platoonScript.industrial1_2_LEVELS = (int)this.mydata[230];
			platoonScript.industrial1_2_PAY = (int)this.mydata[231];
		
			// Indices 232 to 242 hold one integer each for tutorial and first-page progress. 242
			// is the highest index read, so the hangar file must return at least 243 entries or
			// the array access throws.
			platoonScript.hangar_tutorial = (int)this.mydata[232];
			platoonScript.barracks_tutorial = (int)this.mydata[233];
			platoonScript.control_room_tutorial = (int)this.mydata[234];
			platoonScript.control_room_systemMap = (int)this.mydata[235];
			platoonScript.control_room_email = (int)this.mydata[236];
			platoonScript.engineering_tutorial = (int)this.mydata[237];
			platoonScript.market_tutorial = (int)this.mydata[238];
			platoonScript.mech_tutorial = (int)this.mydata[239];
			platoonScript.hangar_pg1 = (int)this.mydata[240];
			platoonScript.mech_pg1 = (int)this.mydata[241];
			platoonScript.systemMap_pg1 = (int)this.mydata[242];
			//////////////////////////////////////////////////////////////////
			//LOAD SQUADS INI
			float[] loadedTeamScript_small = new float[160];
			float[] loadedTeamScript_mech = new float[40];
			float[] loadedTeamScript_pilot = new float[40];
			string string_cort = string.Empty;

			// Squads are matched by object name, Squad0 up to Squad(Total_num_Squads-1), and the
			// same name is the file name, so Squad3 reads MySaves/SlotN/Squad3.inf.
			for(int i = 0; i < this.Total_num_Squads; ++i)
			{
				string_cort = "Squad" + i.ToString();

				UnityEngine.GameObject teams = UnityEngine.GameObject.Find(string_cort);
			
				// The bool test uses Unity's object conversion, which is false for a missing or
				// destroyed object, so a squad name with no scene object is skipped and its file
				// is never opened.
				if((bool) teams)
				{

					tsquad TGC = (teams.GetComponent(typeof(tsquad)) as tsquad);
				
					// Squad files are opened without a fileExists check, unlike the mech files
					// below, so every squad object found in the scene is expected to have its .inf
					// file in the slot folder.
					if(this.Active_Slot == 1) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot1/"+string_cort+".inf");
					else if(this.Active_Slot == 2) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot2/"+string_cort+".inf");
					else if(this.Active_Slot == 3) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot3/"+string_cort+".inf");
					else if(this.Active_Slot == 4) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot4/"+string_cort+".inf");
					else if(this.Active_Slot == 5) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot5/"+string_cort+".inf");
					else if(this.Active_Slot == 6) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot6/"+string_cort+".inf");
					else if(this.Active_Slot == 7) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot7/"+string_cort+".inf");
					else if(this.Active_Slot == 8) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot8/"+string_cort+".inf");
					else if(this.Active_Slot == 9) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot9/"+string_cort+".inf");
					else if(this.Active_Slot == 10) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot10/"+string_cort+".inf");
					else if(this.Active_Slot == 11) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot11/"+string_cort+".inf");
					else if(this.Active_Slot == 12) loadedTeamScript_small = EasySave.loadFloatArray("MySaves/Slot12/"+string_cort+".inf");

					// Indices 0 to 20 are the shared unit fields and follow the same layout as the
					// first 21 entries of a pilot file below.
					TGC.photoID_index = (int)loadedTeamScript_small[0];
					TGC.Type = (int)loadedTeamScript_small[1];
					TGC.squadType = (int)loadedTeamScript_small[2];
					TGC.Armor = (int)loadedTeamScript_small[3];
					TGC.Health = (int)loadedTeamScript_small[4];
					TGC.Experience = (int)loadedTeamScript_small[5];
					TGC.ShortRange = (int)loadedTeamScript_small[6];
					TGC.LongRange = (int)loadedTeamScript_small[7];
					TGC.Cover = (int)loadedTeamScript_small[8];
					TGC.Accuracy = (int)loadedTeamScript_small[9];
					TGC.TotalKills = (int)loadedTeamScript_small[10];
					TGC.Weight = (int)loadedTeamScript_small[11];
					TGC.NumberMissions = (int)loadedTeamScript_small[12];
					// BOARDED, activo, DEAD and Hire are restored as plain integers like the other
					// values, not as flags compared with 1.
					TGC.BOARDED = (int)loadedTeamScript_small[13];
					TGC.buyPrice = (int)loadedTeamScript_small[14];
					TGC.usePrice = (int)loadedTeamScript_small[15];
					TGC.upgradePoints = (int)loadedTeamScript_small[16];
					TGC.activo = (int)loadedTeamScript_small[17];
					TGC.Pilot = (int)loadedTeamScript_small[18];
					TGC.DEAD = (int)loadedTeamScript_small[19];
					TGC.Hire = (int)loadedTeamScript_small[20];
				
					// Indices 21 to 144 are upgrade and skill levels grouped by prefix; each is a
					// truncated int and this order is the file layout, so a field added in the
					// middle moves every later index.
					TGC.we_weapon_damage = (int)loadedTeamScript_small[21];
					TGC.we_accuracy = (int)loadedTeamScript_small[22];
					TGC.we_critical_chance = (int)loadedTeamScript_small[23];
					TGC.we_ap_rounds = (int)loadedTeamScript_small[24];
					TGC.we_rate_fire = (int)loadedTeamScript_small[25];
					TGC.we_charged_rounds = (int)loadedTeamScript_small[26];
					TGC.res_fitness = (int)loadedTeamScript_small[27];
					TGC.res_speed_enhance = (int)loadedTeamScript_small[28];
					TGC.res_microskin = (int)loadedTeamScript_small[29];
					TGC.res_armor_vs_ballistic = (int)loadedTeamScript_small[30];
					TGC.res_shock_armor = (int)loadedTeamScript_small[31];
					TGC.res_armor_vs_enery_weapons = (int)loadedTeamScript_small[32];
					TGC.res_armor_long_range = (int)loadedTeamScript_small[33];
				
					// Grenade values use 34 to 38 and the e_ values 39 to 44, directly before the
					// spr_ group starting at 45.
					TGC.gr_frag = (int)loadedTeamScript_small[34];
					TGC.gr_max_frag_grenade = (int)loadedTeamScript_small[35];
					TGC.gr_throw_range = (int)loadedTeamScript_small[36];
					TGC.gr_explosion_damage = (int)loadedTeamScript_small[37];
					TGC.gr_frag_explosion_radius = (int)loadedTeamScript_small[38];
					TGC.e_emp_grenades = (int)loadedTeamScript_small[39];
					TGC.e_max_emp_grenades = (int)loadedTeamScript_small[40];
					TGC.e_throw_range = (int)loadedTeamScript_small[41];
					TGC.e_disable_timer = (int)loadedTeamScript_small[42];
					TGC.e_emp_explosion_damage = (int)loadedTeamScript_small[43];
					TGC.e_emp_explosion_radius = (int)loadedTeamScript_small[44];
				
					TGC.spr_plassteel_armor = (int)loadedTeamScript_small[45];
					TGC.spr_focused_fire = (int)loadedTeamScript_small[46];
					TGC.spr_explosive_rounds = (int)loadedTeamScript_small[47];
					TGC.spr_targetting_drone = (int)loadedTeamScript_small[48];
					TGC.spr_barrier_shield = (int)loadedTeamScript_small[49];
					TGC.spr_support_ap_rounds = (int)loadedTeamScript_small[50];
					TGC.spr_support_drone = (int)loadedTeamScript_small[51];
					TGC.spr_magma_rocket = (int)loadedTeamScript_small[52];
				
					TGC.ass_speed_enhance = (int)loadedTeamScript_small[53];
					TGC.ass_hardened_armor = (int)loadedTeamScript_small[54];
					TGC.ass_ballistic_shield = (int)loadedTeamScript_small[55];
					TGC.ass_speed_enchance = (int)loadedTeamScript_small[56];
					TGC.ass_weapons_specialist = (int)loadedTeamScript_small[57];
					TGC.ass_supression_resistance = (int)loadedTeamScript_small[58];
					TGC.ass_energy_shield = (int)loadedTeamScript_small[59];
					TGC.ass_nanofiber_skin = (int)loadedTeamScript_small[60];
					TGC.ass_ring_of_fire = (int)loadedTeamScript_small[61];
				
					TGC.re_speed_enhance = (int)loadedTeamScript_small[62];
					TGC.re_cloaking_generator = (int)loadedTeamScript_small[63];
					TGC.re_teletransport = (int)loadedTeamScript_small[64];
					TGC.re_marksman_specialist = (int)loadedTeamScript_small[65];
					TGC.re_hp_shot = (int)loadedTeamScript_small[66];
					TGC.re_smoke_gr = (int)loadedTeamScript_small[67];
					TGC.re_fiberPlatig = (int)loadedTeamScript_small[68];
					TGC.re_assault_specialist = (int)loadedTeamScript_small[69];
					TGC.re_hp_explosive = (int)loadedTeamScript_small[70];
				
					TGC.elec_hacking = (int)loadedTeamScript_small[71];
					TGC.elec_build_speed = (int)loadedTeamScript_small[72];
					TGC.elec_fiberSkin = (int)loadedTeamScript_small[73];
					TGC.elec_hack_turret = (int)loadedTeamScript_small[74];
					TGC.elec_charged_rounds = (int)loadedTeamScript_small[75];
					TGC.elec_mines = (int)loadedTeamScript_small[76];
					TGC.elec_hack_speed = (int)loadedTeamScript_small[77];
					TGC.elec_fitness = (int)loadedTeamScript_small[78];
					TGC.elec_electronic_drone = (int)loadedTeamScript_small[79];
					TGC.elec_heavy_turret = (int)loadedTeamScript_small[80];
				
					TGC.santos_barrage = (int)loadedTeamScript_small[81];
					TGC.santos_focus = (int)loadedTeamScript_small[82];
					TGC.santos_ap_shells = (int)loadedTeamScript_small[83];
					TGC.santos_he_shells = (int)loadedTeamScript_small[84];
					TGC.santos_inspiration = (int)loadedTeamScript_small[85];
					TGC.santos_entrench = (int)loadedTeamScript_small[86];
					TGC.santos_elite = (int)loadedTeamScript_small[87];
					TGC.santos_no_mercy = (int)loadedTeamScript_small[88];
					TGC.santos_armored_warfare = (int)loadedTeamScript_small[89];
				
					TGC.ula_explosive_expert = (int)loadedTeamScript_small[90];
					TGC.ula_cloacking_generator = (int)loadedTeamScript_small[91];
					TGC.ula_proximity_bomb = (int)loadedTeamScript_small[92];
					TGC.ula_ap_explosives = (int)loadedTeamScript_small[93];
					TGC.ula_flammable_capsules = (int)loadedTeamScript_small[94];
					TGC.ula_shredded_particles = (int)loadedTeamScript_small[95];
					TGC.ula_hp_mine = (int)loadedTeamScript_small[96];
					TGC.ula_he_explosives = (int)loadedTeamScript_small[97];
					TGC.ula_extra_load = (int)loadedTeamScript_small[98];
					TGC.ula_plasma_particles = (int)loadedTeamScript_small[99];
				
					// The faction-prefixed groups run from elc_ at 100 to leonis_ ending at 144,
					// leaving 145 as the last entry read from a squad file.
					TGC.elc_devotion = (int)loadedTeamScript_small[100];
					TGC.elc_faith_shield = (int)loadedTeamScript_small[101];
					TGC.elc_divine_inspiration = (int)loadedTeamScript_small[102];
					TGC.elc_avatar = (int)loadedTeamScript_small[103];
					TGC.elc_focus = (int)loadedTeamScript_small[104];
					TGC.elc_beacon_light = (int)loadedTeamScript_small[105];
					TGC.elc_paladin = (int)loadedTeamScript_small[106];
					TGC.elc_divine_wrath = (int)loadedTeamScript_small[107];
					TGC.elc_avatar_shield = (int)loadedTeamScript_small[108];
				
					TGC.Rev_teleportation = (int)loadedTeamScript_small[109];
					TGC.Rev_powerfull_gen = (int)loadedTeamScript_small[110];
					TGC.Rev_cloak = (int)loadedTeamScript_small[111];
					TGC.Rev_techScopes = (int)loadedTeamScript_small[112];
					TGC.Rev_techArmor = (int)loadedTeamScript_small[113];
					TGC.Rev_detonation = (int)loadedTeamScript_small[114];
					TGC.Rev_shield = (int)loadedTeamScript_small[115];
					TGC.Rev_explosiveShells = (int)loadedTeamScript_small[116];
					TGC.Rev_scoutArmor = (int)loadedTeamScript_small[117];
					TGC.Rev_disable = (int)loadedTeamScript_small[118];
				
					TGC.north_stealth = (int)loadedTeamScript_small[119];
					TGC.north_ext_gen = (int)loadedTeamScript_small[120];
					TGC.north_lr_shells = (int)loadedTeamScript_small[121];
					TGC.north_dodger = (int)loadedTeamScript_small[122];
					TGC.north_speed = (int)loadedTeamScript_small[123];
					TGC.north_rage_grenade = (int)loadedTeamScript_small[124];
					TGC.north_sr_shells = (int)loadedTeamScript_small[125];
					TGC.north_toughSkin = (int)loadedTeamScript_small[126];
					TGC.north_brawler = (int)loadedTeamScript_small[127];
					TGC.north_incendiay_grenade = (int)loadedTeamScript_small[128];
				
					TGC.noctae_granade_launcher = (int)loadedTeamScript_small[129];
					TGC.noctae_range = (int)loadedTeamScript_small[130];
					TGC.noctae_shrapnel_grenades = (int)loadedTeamScript_small[131];
					TGC.noctae_targeting_iv = (int)loadedTeamScript_small[132];
					TGC.noctae_fallback = (int)loadedTeamScript_small[133];
					TGC.noctae_fire_load = (int)loadedTeamScript_small[134];
					TGC.noctae_electro_shrapnel = (int)loadedTeamScript_small[135];
					TGC.noctae_plasma_grenades = (int)loadedTeamScript_small[136];
					TGC.noctae_camo_cloak = (int)loadedTeamScript_small[137];
				
					TGC.leonis_fortify = (int)loadedTeamScript_small[138];
					TGC.leonis_speed = (int)loadedTeamScript_small[139];
					TGC.leonis_counter_attack = (int)loadedTeamScript_small[140];
					TGC.leonis_honor_guard = (int)loadedTeamScript_small[141];
					TGC.leonis_charged_muscles = (int)loadedTeamScript_small[142];
					TGC.leonis_entrench = (int)loadedTeamScript_small[143];
					TGC.leonis_explosive_shells = (int)loadedTeamScript_small[144];
				
					// name_index_id keeps the full stored code, such as 317, because it is
					// assigned before the range checks below subtract the hundreds from the array
					// entry.
					TGC.name_index_id = (int)loadedTeamScript_small[145];
				
					// The name code packs a group and an index: the hundreds pick the group passed
					// to readname and the remainder is the index. For 317 the 300 to 400 branch
					// subtracts 300, leaving 17, and calls readname(3, 17); for 42 the first
					// branch calls readname(0, 42).
					if(loadedTeamScript_small[145] < 100)
					{
						// A remainder of 0, as from a stored 0 or 200, leaves Name unchanged, and
						// so does any code of 900 or more, since no branch matches it.
						if(loadedTeamScript_small[145] > 0) TGC.Name = readname(0, (int)loadedTeamScript_small[145]);
					}
					else if(loadedTeamScript_small[145] >= 100 && loadedTeamScript_small[145] < 200)
					{
						// The subtraction overwrites entry 145 in the loaded array itself; nothing
						// after this point reads that entry again.
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 100;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(1, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 200 && loadedTeamScript_small[145] < 300)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 200;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(2, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 300 && loadedTeamScript_small[145] < 400)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 300;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(3, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 400 && loadedTeamScript_small[145] < 500)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 400;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(4, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 500 && loadedTeamScript_small[145] < 600)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 500;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(5, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 600 && loadedTeamScript_small[145] < 700)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 600;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(6, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 700 && loadedTeamScript_small[145] < 800)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 700;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(7, (int)loadedTeamScript_small[145]);
						}	
					}
					else if(loadedTeamScript_small[145] >= 800 && loadedTeamScript_small[145] < 900)
					{
						loadedTeamScript_small[145] = loadedTeamScript_small[145] - 800;
						if(loadedTeamScript_small[145] > 0)
						{
							TGC.Name = readname(8, (int)loadedTeamScript_small[145]);
						}	
					}		
				}
			}
			//////////////////////////////////
			//LOAD MECHS TO
		
			string loadedMech_string = string.Empty;
			// blockLoad marks whether this mech's file was read. It is reset to 0 for every mech
			// so a previous mech's flag never makes this one copy values left in the array from
			// that earlier mech.
			int blockLoad;
			// Mechs are matched by name, Mech0 up to Mech(Total_num_Mechs-1), and read from .mec
			// files in the slot folder.
			for(int i = 0; i < this.Total_num_Mechs; ++i)
			{
				loadedMech_string = "Mech" + i.ToString();
			
				UnityEngine.GameObject tMech = UnityEngine.GameObject.Find(loadedMech_string);
				if((bool) tMech)
				{
					tmech TGM = (tMech.GetComponent(typeof(tmech)) as tmech);
					blockLoad = 0;
					if(this.Active_Slot == 1)
					{
						// Mech files are optional: fileExists is checked first, and only an
						// existing file is loaded and sets blockLoad to 1.
						bool direteC1 = EasySave.fileExists("MySaves/Slot1/"+loadedMech_string+".mec");
						if(direteC1)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot1/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 2) 
					{
						bool direteC2 = EasySave.fileExists("MySaves/Slot2/"+loadedMech_string+".mec");
						if(direteC2)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot2/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 3) 
					{
						bool direteC3 = EasySave.fileExists("MySaves/Slot3/"+loadedMech_string+".mec");
						if(direteC3)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot3/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 4) 
					{
						bool direteC4 = EasySave.fileExists("MySaves/Slot4/"+loadedMech_string+".mec");
						if(direteC4)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot4/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 5) 
					{
						bool direteC5 = EasySave.fileExists("MySaves/Slot5/"+loadedMech_string+".mec");
						if(direteC5)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot5/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 6) 
					{
						bool direteC6 = EasySave.fileExists("MySaves/Slot6/"+loadedMech_string+".mec");
						if(direteC6)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot6/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 7) 
					{
						bool direteC7 = EasySave.fileExists("MySaves/Slot7/"+loadedMech_string+".mec");
						if(direteC7)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot7/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 8) 
					{
						bool direteC8 = EasySave.fileExists("MySaves/Slot8/"+loadedMech_string+".mec");
						if(direteC8)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot8/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 9) 
					{
						bool direteC9 = EasySave.fileExists("MySaves/Slot9/"+loadedMech_string+".mec");
						if(direteC9)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot9/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 10) 
					{
						bool direteC10 = EasySave.fileExists("MySaves/Slot10/"+loadedMech_string+".mec");
						if(direteC10)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot10/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 11) 
					{
						bool direteC11 = EasySave.fileExists("MySaves/Slot11/"+loadedMech_string+".mec");
						if(direteC11)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot11/"+loadedMech_string+".mec");
						}
					}
					else if(this.Active_Slot == 12) 
					{
						bool direteC12 = EasySave.fileExists("MySaves/Slot12/"+loadedMech_string+".mec");
						if(direteC12)
						{
							blockLoad = 1;
							loadedTeamScript_mech = EasySave.loadFloatArray("MySaves/Slot12/"+loadedMech_string+".mec");
						}
					}

					// With no file, none of the assignments below runs and the mech keeps every
					// current field value.
					if(blockLoad == 1)
					{
					
						// A mech file supplies entries 0 to 26. Weight is assigned without a cast,
						// so it keeps any fractional part, unlike the squad and pilot Weight
						// fields.
						TGM.photoID_index = (int)loadedTeamScript_mech[0];
						TGM.pilot_id_index = (int)loadedTeamScript_mech[1];
						TGM.Type = (int)loadedTeamScript_mech[2];
						TGM.Armor = (int)loadedTeamScript_mech[3];
						TGM.Health = (int)loadedTeamScript_mech[4];
						TGM.Weight = loadedTeamScript_mech[5];
						TGM.Shields = (int)loadedTeamScript_mech[6];
						TGM.weapon_slots = (int)loadedTeamScript_mech[7];
						TGM.leftArm = (int)loadedTeamScript_mech[8];
						TGM.rightArm = (int)loadedTeamScript_mech[9];
						TGM.leftTorso = (int)loadedTeamScript_mech[10];
						TGM.speed = (int)loadedTeamScript_mech[11];
						TGM.rightTorso = (int)loadedTeamScript_mech[12];
						TGM.Experience = (int)loadedTeamScript_mech[13];
						TGM.ShortRange = (int)loadedTeamScript_mech[14];
						TGM.LongRange = (int)loadedTeamScript_mech[15];
						TGM.Accuracy = (int)loadedTeamScript_mech[16];
						TGM.TotalKills = (int)loadedTeamScript_mech[17];
						TGM.NumberMissions = (int)loadedTeamScript_mech[18];
						TGM.BOARDED = (int)loadedTeamScript_mech[19];
						TGM.buyPrice = (int)loadedTeamScript_mech[20];
						TGM.usePrice = (int)loadedTeamScript_mech[21];
						TGM.upgradePoints = (int)loadedTeamScript_mech[22];
						TGM.DEAD = (int)loadedTeamScript_mech[23];
						TGM.activo = (int)loadedTeamScript_mech[24];
						// EquipID and w_slots at 25 and 26 are the last two entries, separate from
						// weapon_slots at 7.
						TGM.EquipID = (int)loadedTeamScript_mech[25];
						TGM.w_slots = (int)loadedTeamScript_mech[26];
					}
				}
			}

			//LOAD PIL	OTS SAFE
			string loadedPilot_string = string.Empty;
			// Exactly ten pilot objects, Pilots_0 to Pilots_9, are looked up whatever the squad
			// and mech totals are; each carries a tsquad component and reads a .pil file.
			for(int i = 0; i< 10; ++i)
			{
				loadedPilot_string = "Pilots_"+i.ToString();
			
				UnityEngine.GameObject tPilot = UnityEngine.GameObject.Find(loadedPilot_string);
				if((bool) tPilot)
				{
					tsquad TGP = (tPilot.GetComponent(typeof(tsquad)) as tsquad);
				
					// Pilot files, like squad files, are loaded without an existence check.
					if(this.Active_Slot == 1) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot1/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 2) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot2/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 3) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot3/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 4) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot4/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 5) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot5/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 6) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot6/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 7) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot7/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 8) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot8/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 9) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot9/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 10) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot10/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 11) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot11/"+loadedPilot_string+".pil");
					else if(this.Active_Slot == 12) loadedTeamScript_pilot = EasySave.loadFloatArray("MySaves/Slot12/"+loadedPilot_string+".pil");

					// Entries 0 to 20 follow the squad layout; entry 21 is the name index.
					TGP.photoID_index = (int)loadedTeamScript_pilot[0];
					TGP.Type = (int)loadedTeamScript_pilot[1];
					TGP.squadType = (int)loadedTeamScript_pilot[2];
					TGP.Armor = (int)loadedTeamScript_pilot[3];
					TGP.Health = (int)loadedTeamScript_pilot[4];
					TGP.Experience = (int)loadedTeamScript_pilot[5];
					TGP.ShortRange = (int)loadedTeamScript_pilot[6];
					TGP.LongRange = (int)loadedTeamScript_pilot[7];
					TGP.Cover = (int)loadedTeamScript_pilot[8];
					TGP.Accuracy = (int)loadedTeamScript_pilot[9];
					TGP.TotalKills = (int)loadedTeamScript_pilot[10];
					TGP.Weight = (int)loadedTeamScript_pilot[11];
					TGP.NumberMissions = (int)loadedTeamScript_pilot[12];
					TGP.BOARDED = (int)loadedTeamScript_pilot[13];
					TGP.buyPrice = (int)loadedTeamScript_pilot[14];
					TGP.usePrice = (int)loadedTeamScript_pilot[15];
					TGP.upgradePoints = (int)loadedTeamScript_pilot[16];
					TGP.activo = (int)loadedTeamScript_pilot[17];
					TGP.Pilot = (int)loadedTeamScript_pilot[18];
					TGP.DEAD = (int)loadedTeamScript_pilot[19];
					TGP.Hire = (int)loadedTeamScript_pilot[20];
					TGP.name_index_id = (int)loadedTeamScript_pilot[21];
					// Pilot names are looked up in group 8 with the stored index as it is, with no
					// hundreds decoding; an index of 0 or less leaves Name unchanged.
					if(loadedTeamScript_pilot[21] > 0) TGP.Name = readname(8, TGP.name_index_id);
				}
	
			}
			///////////////////////////////////////////////////////////////
			PlatoonLoad = GameObject.FindWithTag("Platoon_Load");
			// The cargo component is fetched again by the same tag, and GoodShip is forced to 1
			// after the units are loaded, replacing the value read from index 207.
			Dropship_Cargo platoonScript2 = (PlatoonLoad.GetComponent(typeof(Dropship_Cargo)) as Dropship_Cargo);
			platoonScript2.GoodShip = 1;
			// The tree level and level are copied aside before ClearDropShip and StartedGame(1)
			// and written back afterwards, so the loaded values are the ones left whatever those
			// calls assign.
			int cont_current_TREE_level = this.currentTREE_level;
			int cont_current_level = this.current_level;
			this.ClearDropShip();
			this.StartedGame(1);
			this.currentTREE_level = cont_current_TREE_level;
			this.current_level = cont_current_level;
			// Credits are re-read from index 208 for the same reason; the cargo component's
			// currentCredits is not reassigned at this point.
			this.PlayerCredits = (int)this.mydata[208];
		
			// The load window is hidden and the game-loaded window shown once all data has been
			// applied.
			this.window_load.active = false;
			this.window_game_loaded.active = true;
		
			///////////////////////////////////////////////////
			///////////////////////////////////////////////////
			//POSITION CAMERA and FieldOfView
		    float tmpPosition = 96.6199f;
		    // Vector3 is a struct, so the position is copied, one component changed and the copy
		    // assigned back. Each step rereads transform.position, so earlier changes are kept and
		    // the result is (96.6199, 64.53531, 301.6555).
		    Vector3 tmpVector = transform.position;
		    tmpVector.x = tmpPosition;
		    transform.position = tmpVector;

		    tmpPosition = 64.53531f;
		    tmpVector = transform.position;
		    tmpVector.y = tmpPosition;
		    transform.position = tmpVector;
		
		    tmpPosition = 301.6555f;
		    tmpVector = transform.position;
		    tmpVector.z = tmpPosition;
		    transform.position = tmpVector;

		    // Rotation is set the same way through eulerAngles: y becomes 207.1949, then x and z
		    // are set to 0, ending at (0, 207.1949, 0).
		    tmpPosition = 207.1949f;
		    tmpVector = transform.eulerAngles;
		    tmpVector.y = tmpPosition;
		    transform.eulerAngles = tmpVector;

		    // The int 0 is converted to float on assignment, so x and z receive 0.0.
		    int tmpRotation = 0;
		    tmpVector = transform.eulerAngles;
		    tmpVector.x = tmpRotation;
		    transform.eulerAngles = tmpVector;

		    tmpRotation = 0;
		    tmpVector = transform.eulerAngles;
		    tmpVector.z = tmpRotation;
		    transform.eulerAngles = tmpVector;
		
			///////////////////////////////////////////////////
			///////////////////////////////////////////////////
			this.menuID = 3;
		
			// All four expand values go back to 0, so no arm, equipment or pilot panel stays
			// expanded after the load.
			this.Expand_Left_Arm = 0;
			this.Expand_Right_Arm = 0;
			this.Expand_Equipment = 0;
			this.Expand_Pilot = 0;

			///////////////////////////
			//OPEN RIGHT ON THE TOP MENU
			this.blur_Effect.enabled = false;
			// blur_Effect stays disabled while the cruiser view, barracks, mech bay, engineering,
			// market shaders and marketplace mesh are turned off, and is enabled again only after
			// EnableHangar.
			this.ShowCruiser = 0;
		
			this.DisableBarracks();
			this.DisableMechBay();
			this.Disable_Engineering();
			this.DisableMarketShaders();
			this.MarketPlace_Mesh.active = false;
			///////////////////////////
			this.EnableHangar();
			// The field of view moves from the 61 set at the start to 35 for the final hangar
			// view.
			this.GetComponent<Camera>().fieldOfView = 35f;
			this.Expand_Squad_Skills = 0;
			///////////////////////////
			this.blur_Effect.enabled = true;
			// The seller list is closed last, after the skill panel, so the hangar opens with no
			// list showing.
			this.ShowSellerList = 0;
		}
	}
}
