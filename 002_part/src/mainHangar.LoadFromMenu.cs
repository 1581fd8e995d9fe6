/*
 * Restores a saved campaign from one of twelve slot folders into the hangar scene when it is
 * started from the menu. Load_IT_fromMenu reads the slot's hangar.txt float array into mydata. It
 * copies that array, position by position, into the Dropship_Cargo on the object tagged
 * Platoon_Load and into this class's credit, count and level fields. It then walks the scene
 * objects named Squad0…, Mech0… and Pilots_0…Pilots_9, loading each one's .inf, .mec or .pil array
 * from the same slot folder into its tsquad or tmech component. Finally it passes the credits to
 * the cargo, calls StartedGame(1) while keeping the loaded level values, sets a fixed pose and
 * field of view for this object, and switches the view to the hangar.
 */
using Boo.Lang;
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless a slot is active. Every value it writes is taken by a fixed array
	/// position, so the indices used here must match the layout the slot files were saved with.
	/// </summary>
	public virtual void Load_IT_fromMenu()
	{
		// -1 means no slot has been chosen, and the whole load is skipped. Any value other than -1
		// and 1..12 passes this test but matches no branch below, so mydata keeps whatever it held
		// before this call.
		if (Active_Slot != -1)
		{
			// Each slot has its own folder, MySaves/SlotN, and the twelve branches differ only in
			// N. For example, Active_Slot 7 reads MySaves/Slot7/hangar.txt. The squad, mech and
			// pilot loads below repeat the same slot-to-folder pattern.
			if (Active_Slot == 1)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");
			}
			else if (Active_Slot == 2)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");
			}
			else if (Active_Slot == 3)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");
			}
			else if (Active_Slot == 4)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");
			}
			else if (Active_Slot == 5)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");
			}
			else if (Active_Slot == 6)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");
			}
			else if (Active_Slot == 7)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");
			}
			else if (Active_Slot == 8)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");
			}
			else if (Active_Slot == 9)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");
			}
			else if (Active_Slot == 10)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");
			}
			else if (Active_Slot == 11)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");
			}
			else if (Active_Slot == 12)
			{
				mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");
			}

			// Called after mydata is read and before any loaded value is applied to the cargo,
			// squads, mechs or pilots.
			Clean_all_Squads();
			GameObject platoonLoad = null;
			// Finds the object tagged Platoon_Load. If no active object has that tag, platoonLoad
			// is null, the GetComponent call on the next line fails, and nothing after it is
			// applied.
			platoonLoad = GameObject.FindWithTag("Platoon_Load");
			// Every hangar.txt value up to index 242 is stored on this component, except indices
			// 208-210, 216 and 217, which go to this class's own fields.
			Dropship_Cargo cargo = (Dropship_Cargo)platoonLoad.GetComponent(typeof(Dropship_Cargo));
			// Indices 0-17 are whole-number settings. The (int) cast truncates toward zero, so a
			// stored 2.9 becomes 2 and -0.5 becomes 0.
			cargo.UPGRADE_MECH = (int)mydata[0];
			cargo.UPGRADE_SQUAD = (int)mydata[1];
			cargo.UPGRADE_WEIGHT = (int)mydata[2];
			cargo.UPGRADE_ATTACK_SHIPS = (int)mydata[3];
			cargo.UPGRADE_DROPSHIP_TIMER = (int)mydata[4];
			cargo.currentFaction = (int)mydata[5];
			cargo.current_Tree_level = (int)mydata[6];
			cargo.current_pay = (int)mydata[7];
			cargo.current_level = (int)mydata[8];
			cargo.Target = (int)mydata[9];
			cargo.Contractor = (int)mydata[10];
			cargo.elc_status = (int)mydata[11];
			cargo.leonis_status = (int)mydata[12];
			cargo.noctae_status = (int)mydata[13];
			cargo.rgc_status = (int)mydata[14];
			cargo.santos_status = (int)mydata[15];
			cargo.uber_status = (int)mydata[16];
			cargo.northstar_status = (int)mydata[17];
			// Flags are stored as floats, and only an exact 1 sets true; 0, 2 or 0.999 all give
			// false. From index 18 to 47, the file alternates a flag at an even index with its
			// _DAYS value at the next odd index. The _DAYS value is kept as a float, without
			// truncation.
			if (mydata[18] == 1)
			{
				cargo.niveis_Tree0_Industrial = true;
			}
			else
			{
				cargo.niveis_Tree0_Industrial = false;
			}

			cargo.niveis_Tree0_Industrial_DAYS = mydata[19];
			if (mydata[20] == 1)
			{
				cargo.niveis_Tree0_Evacuation = true;
			}
			else
			{
				cargo.niveis_Tree0_Evacuation = false;
			}

			cargo.niveis_Tree0_Evacuation_DAYS = mydata[21];
			if (mydata[22] == 1)
			{
				cargo.niveis_Tree1_Sabotage = true;
			}
			else
			{
				cargo.niveis_Tree1_Sabotage = false;
			}

			cargo.niveis_Tree1_Sabotage_DAYS = mydata[23];
			if (mydata[24] == 1)
			{
				cargo.niveis_Tree2_Assassination = true;
			}
			else
			{
				cargo.niveis_Tree2_Assassination = false;
			}

			cargo.niveis_Tree2_Assassination_DAYS = mydata[25];
			if (mydata[26] == 1)
			{
				cargo.niveis_Tree4_Ambush = true;
			}
			else
			{
				cargo.niveis_Tree4_Ambush = false;
			}

			cargo.niveis_Tree4_Ambush_DAYS = mydata[27];
			if (mydata[28] == 1)
			{
				cargo.niveis_Tree5_Caraibas = true;
			}
			else
			{
				cargo.niveis_Tree5_Caraibas = false;
			}

			cargo.niveis_Tree5_Caraibas_DAYS = mydata[29];
			if (mydata[30] == 1)
			{
				cargo.niveis_Tree6_Indoor = true;
			}
			else
			{
				cargo.niveis_Tree6_Indoor = false;
			}

			cargo.niveis_Tree6_Indoor_DAYS = mydata[31];
			if (mydata[32] == 1)
			{
				cargo.niveis_industrialWorld7 = true;
			}
			else
			{
				cargo.niveis_industrialWorld7 = false;
			}

			cargo.niveis_industrialWorld7_DAYS = mydata[33];
			if (mydata[34] == 1)
			{
				cargo.niveis_industrialforest3 = true;
			}
			else
			{
				cargo.niveis_industrialforest3 = false;
			}

			cargo.niveis_industrialforest3_DAYS = mydata[35];
			if (mydata[36] == 1)
			{
				cargo.niveis_snowInvasion = true;
			}
			else
			{
				cargo.niveis_snowInvasion = false;
			}

			cargo.niveis_snowInvasion_DAYS = mydata[37];
			if (mydata[38] == 1)
			{
				cargo.niveis_waterAlien = true;
			}
			else
			{
				cargo.niveis_waterAlien = false;
			}

			cargo.niveis_waterAlien_DAYS = mydata[39];
			if (mydata[40] == 1)
			{
				cargo.niveis_saveGeneral = true;
			}
			else
			{
				cargo.niveis_saveGeneral = false;
			}

			cargo.niveis_saveGeneral_DAYS = mydata[41];
			if (mydata[42] == 1)
			{
				cargo.niveis_Eliminate_Desert = true;
			}
			else
			{
				cargo.niveis_Eliminate_Desert = false;
			}

			cargo.niveis_Eliminate_Desert_DAYS = mydata[43];
			if (mydata[44] == 1)
			{
				cargo.niveis_Eliminate_Forest_Outpost = true;
			}
			else
			{
				cargo.niveis_Eliminate_Forest_Outpost = false;
			}

			cargo.niveis_Eliminate_Forest_Outpost_DAYS = mydata[45];
			if (mydata[46] == 1)
			{
				cargo.niveis_Eliminate_Palace = true;
			}
			else
			{
				cargo.niveis_Eliminate_Palace = false;
			}

			cargo.niveis_Eliminate_Palace_DAYS = mydata[47];
			// From index 48, each entry takes six slots in this order: flag, DAYS (float),
			// Contractor, Target, LEVELS and PAY (ints). cSkirmish1 uses 48-53 and cSkirmish2 uses
			// 54-59, so a block starting at b ends at b+5.
			if (mydata[48] == 1)
			{
				cargo.cSkirmish1 = true;
			}
			else
			{
				cargo.cSkirmish1 = false;
			}

			cargo.cSkirmish1_DAYS = mydata[49];
			cargo.cSkirmish1_Contractor = (int)mydata[50];
			cargo.cSkirmish1_Target = (int)mydata[51];
			cargo.cSkirmish1_LEVELS = (int)mydata[52];
			cargo.cSkirmish1_PAY = (int)mydata[53];
			if (mydata[54] == 1)
			{
				cargo.cSkirmish2 = true;
			}
			else
			{
				cargo.cSkirmish2 = false;
			}

			cargo.cSkirmish2_DAYS = mydata[55];
			cargo.cSkirmish2_Contractor = (int)mydata[56];
			cargo.cSkirmish2_Target = (int)mydata[57];
			cargo.cSkirmish2_LEVELS = (int)mydata[58];
			cargo.cSkirmish2_PAY = (int)mydata[59];
			// The Islands entries continue the six-slot layout: Islands2_1 starts at 60 and
			// Islands3_3 at 90, ending at 95.
			if (mydata[60] == 1)
			{
				cargo.Islands2_1 = true;
			}
			else
			{
				cargo.Islands2_1 = false;
			}

			cargo.Islands2_1_DAYS = mydata[61];
			cargo.Islands2_1_Contractor = (int)mydata[62];
			cargo.Islands2_1_Target = (int)mydata[63];
			cargo.Islands2_1_LEVELS = (int)mydata[64];
			cargo.Islands2_1_PAY = (int)mydata[65];
			if (mydata[66] == 1)
			{
				cargo.Islands2_2 = true;
			}
			else
			{
				cargo.Islands2_2 = false;
			}

			cargo.Islands2_2_DAYS = mydata[67];
			cargo.Islands2_2_Contractor = (int)mydata[68];
			cargo.Islands2_2_Target = (int)mydata[69];
			cargo.Islands2_2_LEVELS = (int)mydata[70];
			cargo.Islands2_2_PAY = (int)mydata[71];
			if (mydata[72] == 1)
			{
				cargo.Islands2_3 = true;
			}
			else
			{
				cargo.Islands2_3 = false;
			}

			cargo.Islands2_3_DAYS = mydata[73];
			cargo.Islands2_3_Contractor = (int)mydata[74];
			cargo.Islands2_3_Target = (int)mydata[75];
			cargo.Islands2_3_LEVELS = (int)mydata[76];
			cargo.Islands2_3_PAY = (int)mydata[77];
			if (mydata[78] == 1)
			{
				cargo.Islands3_1 = true;
			}
			else
			{
				cargo.Islands3_1 = false;
			}

			cargo.Islands3_1_DAYS = mydata[79];
			cargo.Islands3_1_Contractor = (int)mydata[80];
			cargo.Islands3_1_Target = (int)mydata[81];
			cargo.Islands3_1_LEVELS = (int)mydata[82];
			cargo.Islands3_1_PAY = (int)mydata[83];
			if (mydata[84] == 1)
			{
				cargo.Islands3_2 = true;
			}
			else
			{
				cargo.Islands3_2 = false;
			}

			cargo.Islands3_2_DAYS = mydata[85];
			cargo.Islands3_2_Contractor = (int)mydata[86];
			cargo.Islands3_2_Target = (int)mydata[87];
			cargo.Islands3_2_LEVELS = (int)mydata[88];
			cargo.Islands3_2_PAY = (int)mydata[89];
			if (mydata[90] == 1)
			{
				cargo.Islands3_3 = true;
			}
			else
			{
				cargo.Islands3_3 = false;
			}

			cargo.Islands3_3_DAYS = mydata[91];
			cargo.Islands3_3_Contractor = (int)mydata[92];
			cargo.Islands3_3_Target = (int)mydata[93];
			cargo.Islands3_3_LEVELS = (int)mydata[94];
			cargo.Islands3_3_PAY = (int)mydata[95];
			// The desert entries fill indices 96-131 with the same six-slot order.
			if (mydata[96] == 1)
			{
				cargo.desert1_1 = true;
			}
			else
			{
				cargo.desert1_1 = false;
			}

			cargo.desert1_1_DAYS = mydata[97];
			cargo.desert1_1_Contractor = (int)mydata[98];
			cargo.desert1_1_Target = (int)mydata[99];
			cargo.desert1_1_LEVELS = (int)mydata[100];
			cargo.desert1_1_PAY = (int)mydata[101];
			if (mydata[102] == 1)
			{
				cargo.desert1_2 = true;
			}
			else
			{
				cargo.desert1_2 = false;
			}

			cargo.desert1_2_DAYS = mydata[103];
			cargo.desert1_2_Contractor = (int)mydata[104];
			cargo.desert1_2_Target = (int)mydata[105];
			cargo.desert1_2_LEVELS = (int)mydata[106];
			cargo.desert1_2_PAY = (int)mydata[107];
			if (mydata[108] == 1)
			{
				cargo.desert2_1 = true;
			}
			else
			{
				cargo.desert2_1 = false;
			}

			cargo.desert2_1_DAYS = mydata[109];
			cargo.desert2_1_Contractor = (int)mydata[110];
			cargo.desert2_1_Target = (int)mydata[111];
			cargo.desert2_1_LEVELS = (int)mydata[112];
			cargo.desert2_1_PAY = (int)mydata[113];
			if (mydata[114] == 1)
			{
				cargo.desert2_2 = true;
			}
			else
			{
				cargo.desert2_2 = false;
			}

			cargo.desert2_2_DAYS = mydata[115];
			cargo.desert2_2_Contractor = (int)mydata[116];
			cargo.desert2_2_Target = (int)mydata[117];
			cargo.desert2_2_LEVELS = (int)mydata[118];
			cargo.desert2_2_PAY = (int)mydata[119];
			if (mydata[120] == 1)
			{
				cargo.desert3_1 = true;
			}
			else
			{
				cargo.desert3_1 = false;
			}

			cargo.desert3_1_DAYS = mydata[121];
			cargo.desert3_1_Contractor = (int)mydata[122];
			cargo.desert3_1_Target = (int)mydata[123];
			cargo.desert3_1_LEVELS = (int)mydata[124];
			cargo.desert3_1_PAY = (int)mydata[125];
			if (mydata[126] == 1)
			{
				cargo.desert3_2 = true;
			}
			else
			{
				cargo.desert3_2 = false;
			}

			cargo.desert3_2_DAYS = mydata[127];
			cargo.desert3_2_Contractor = (int)mydata[128];
			cargo.desert3_2_Target = (int)mydata[129];
			cargo.desert3_2_LEVELS = (int)mydata[130];
			cargo.desert3_2_PAY = (int)mydata[131];
			// The snow entries fill indices 132-167, six slots each.
			if (mydata[132] == 1)
			{
				cargo.snow1_1 = true;
			}
			else
			{
				cargo.snow1_1 = false;
			}

			cargo.snow1_1_DAYS = mydata[133];
			cargo.snow1_1_Contractor = (int)mydata[134];
			cargo.snow1_1_Target = (int)mydata[135];
			cargo.snow1_1_LEVELS = (int)mydata[136];
			cargo.snow1_1_PAY = (int)mydata[137];
			if (mydata[138] == 1)
			{
				cargo.snow1_2 = true;
			}
			else
			{
				cargo.snow1_2 = false;
			}

			cargo.snow1_2_DAYS = mydata[139];
			cargo.snow1_2_Contractor = (int)mydata[140];
			cargo.snow1_2_Target = (int)mydata[141];
			cargo.snow1_2_LEVELS = (int)mydata[142];
			cargo.snow1_2_PAY = (int)mydata[143];
			if (mydata[144] == 1)
			{
				cargo.snow2_1 = true;
			}
			else
			{
				cargo.snow2_1 = false;
			}

			cargo.snow2_1_DAYS = mydata[145];
			cargo.snow2_1_Contractor = (int)mydata[146];
			cargo.snow2_1_Target = (int)mydata[147];
			cargo.snow2_1_LEVELS = (int)mydata[148];
			cargo.snow2_1_PAY = (int)mydata[149];
			if (mydata[150] == 1)
			{
				cargo.snow2_2 = true;
			}
			else
			{
				cargo.snow2_2 = false;
			}

			cargo.snow2_2_DAYS = mydata[151];
			cargo.snow2_2_Contractor = (int)mydata[152];
			cargo.snow2_2_Target = (int)mydata[153];
			cargo.snow2_2_LEVELS = (int)mydata[154];
			cargo.snow2_2_PAY = (int)mydata[155];
			if (mydata[156] == 1)
			{
				cargo.snow3_1 = true;
			}
			else
			{
				cargo.snow3_1 = false;
			}

			cargo.snow3_1_DAYS = mydata[157];
			cargo.snow3_1_Contractor = (int)mydata[158];
			cargo.snow3_1_Target = (int)mydata[159];
			cargo.snow3_1_LEVELS = (int)mydata[160];
			cargo.snow3_1_PAY = (int)mydata[161];
			if (mydata[162] == 1)
			{
				cargo.snow3_2 = true;
			}
			else
			{
				cargo.snow3_2 = false;
			}

			cargo.snow3_2_DAYS = mydata[163];
			cargo.snow3_2_Contractor = (int)mydata[164];
			cargo.snow3_2_Target = (int)mydata[165];
			cargo.snow3_2_LEVELS = (int)mydata[166];
			cargo.snow3_2_PAY = (int)mydata[167];
			// The forest entries fill indices 168-203. This is the last six-slot run before the
			// single values that start at 204.
			if (mydata[168] == 1)
			{
				cargo.forest1_1 = true;
			}
			else
			{
				cargo.forest1_1 = false;
			}

			cargo.forest1_1_DAYS = mydata[169];
			cargo.forest1_1_Contractor = (int)mydata[170];
			cargo.forest1_1_Target = (int)mydata[171];
			cargo.forest1_1_LEVELS = (int)mydata[172];
			cargo.forest1_1_PAY = (int)mydata[173];
			if (mydata[174] == 1)
			{
				cargo.forest1_2 = true;
			}
			else
			{
				cargo.forest1_2 = false;
			}

			cargo.forest1_2_DAYS = mydata[175];
			cargo.forest1_2_Contractor = (int)mydata[176];
			cargo.forest1_2_Target = (int)mydata[177];
			cargo.forest1_2_LEVELS = (int)mydata[178];
			cargo.forest1_2_PAY = (int)mydata[179];
			if (mydata[180] == 1)
			{
				cargo.forest2_1 = true;
			}
			else
			{
				cargo.forest2_1 = false;
			}

			cargo.forest2_1_DAYS = mydata[181];
			cargo.forest2_1_Contractor = (int)mydata[182];
			cargo.forest2_1_Target = (int)mydata[183];
			cargo.forest2_1_LEVELS = (int)mydata[184];
			cargo.forest2_1_PAY = (int)mydata[185];
			if (mydata[186] == 1)
			{
				cargo.forest2_2 = true;
			}
			else
			{
				cargo.forest2_2 = false;
			}

			cargo.forest2_2_DAYS = mydata[187];
			cargo.forest2_2_Contractor = (int)mydata[188];
			cargo.forest2_2_Target = (int)mydata[189];
			cargo.forest2_2_LEVELS = (int)mydata[190];
			cargo.forest2_2_PAY = (int)mydata[191];
			if (mydata[192] == 1)
			{
				cargo.forest3_1 = true;
			}
			else
			{
				cargo.forest3_1 = false;
			}

			cargo.forest3_1_DAYS = mydata[193];
			cargo.forest3_1_Contractor = (int)mydata[194];
			cargo.forest3_1_Target = (int)mydata[195];
			cargo.forest3_1_LEVELS = (int)mydata[196];
			cargo.forest3_1_PAY = (int)mydata[197];
			if (mydata[198] == 1)
			{
				cargo.forest3_2 = true;
			}
			else
			{
				cargo.forest3_2 = false;
			}

			cargo.forest3_2_DAYS = mydata[199];
			cargo.forest3_2_Contractor = (int)mydata[200];
			cargo.forest3_2_Target = (int)mydata[201];
			cargo.forest3_2_LEVELS = (int)mydata[202];
			cargo.forest3_2_PAY = (int)mydata[203];
			// Indices 204-207 go to four more cargo ints. The GoodShip value set here is replaced
			// by 1 near the end of this method.
			cargo.Faction = (int)mydata[204];
			cargo.TipoMissao = (int)mydata[205];
			cargo.newCash = (int)mydata[206];
			cargo.GoodShip = (int)mydata[207];
			// Indices 208-210, 216 and 217 feed this class's own fields instead of the cargo. This
			// method does not read indices 211-215, 218 or 219.
			PlayerCredits = (int)mydata[208];
			// numSquads_id and numMech_id are set here, but the loops below stop at
			// Total_num_Squads and Total_num_Mechs.
			numSquads_id = (int)mydata[209];
			numMech_id = (int)mydata[210];
			// These two values are saved before StartedGame(1) below and written back after it, so
			// the values read here are what remain.
			currentTREE_level = (int)mydata[216];
			current_level = (int)mydata[217];
			// Two more six-slot blocks use the same flag/DAYS/Contractor/Target/LEVELS/PAY order:
			// industrial1_1 at 220-225 and industrial1_2 at 226-231.
			if (mydata[220] == 1)
			{
				cargo.industrial1_1 = true;
			}
			else
			{
				cargo.industrial1_1 = false;
			}

			cargo.industrial1_1_DAYS = mydata[221];
			cargo.industrial1_1_Contractor = (int)mydata[222];
			cargo.industrial1_1_Target = (int)mydata[223];
			cargo.industrial1_1_LEVELS = (int)mydata[224];
			cargo.industrial1_1_PAY = (int)mydata[225];
			if (mydata[226] == 1)
			{
				cargo.industrial1_2 = true;
			}
			else
			{
				cargo.industrial1_2 = false;
			}

			cargo.industrial1_2_DAYS = mydata[227];
			cargo.industrial1_2_Contractor = (int)mydata[228];
			cargo.industrial1_2_Target = (int)mydata[229];
			cargo.industrial1_2_LEVELS = (int)mydata[230];
			cargo.industrial1_2_PAY = (int)mydata[231];
			// Indices 232-242 are plain int values, and 242 is the highest position read from
			// hangar.txt. The saved array therefore needs at least 243 entries, or indexing throws
			// IndexOutOfRangeException.
			cargo.hangar_tutorial = (int)mydata[232];
			cargo.barracks_tutorial = (int)mydata[233];
			cargo.control_room_tutorial = (int)mydata[234];
			cargo.control_room_systemMap = (int)mydata[235];
			cargo.control_room_email = (int)mydata[236];
			cargo.engineering_tutorial = (int)mydata[237];
			cargo.market_tutorial = (int)mydata[238];
			cargo.mech_tutorial = (int)mydata[239];
			cargo.hangar_pg1 = (int)mydata[240];
			cargo.mech_pg1 = (int)mydata[241];
			cargo.systemMap_pg1 = (int)mydata[242];
			// These buffers are only starting values. Each loadFloatArray call replaces the
			// reference, so the length actually indexed is whatever each file holds. Squad reads
			// go up to index 145, mech reads to 26 and pilot reads to 21.
			float[] maydata = new float[160];
			float[] mechdata = new float[40];
			float[] pilotdata = new float[40];
			// tt holds the scene object name, which is also used as the base of the file name.
			string tt = string.Empty;
			int iT = 0;
			// Squads are matched by the names Squad0 to Squad(Total_num_Squads-1), and a count of
			// 0 skips the loop. For example, Squad3 loads MySaves/SlotN/Squad3.inf.
			for (iT = 0; iT < Total_num_Squads; iT++)
			{
				tt = "Squad" + iT;
				GameObject squadX = null;
				squadX = GameObject.Find(tt);
				// A GameObject converts to false when it is missing or destroyed. Absent squads
				// are therefore skipped, and their file is never read.
				if (squadX)
				{
					// The cast assumes each SquadN object has a tsquad component.
					tsquad mysquad = (tsquad)squadX.GetComponent(typeof(tsquad));
					// maydata is reused across iterations. If the slot is outside 1..12, no branch
					// runs and the fields below get the previous squad's array, or the initial
					// zeroed buffer on the first pass.
					if (Active_Slot == 1)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot1/" + tt + ".inf");
					}
					else if (Active_Slot == 2)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot2/" + tt + ".inf");
					}
					else if (Active_Slot == 3)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot3/" + tt + ".inf");
					}
					else if (Active_Slot == 4)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot4/" + tt + ".inf");
					}
					else if (Active_Slot == 5)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot5/" + tt + ".inf");
					}
					else if (Active_Slot == 6)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot6/" + tt + ".inf");
					}
					else if (Active_Slot == 7)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot7/" + tt + ".inf");
					}
					else if (Active_Slot == 8)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot8/" + tt + ".inf");
					}
					else if (Active_Slot == 9)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot9/" + tt + ".inf");
					}
					else if (Active_Slot == 10)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot10/" + tt + ".inf");
					}
					else if (Active_Slot == 11)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot11/" + tt + ".inf");
					}
					else if (Active_Slot == 12)
					{
						maydata = EasySave.loadFloatArray("MySaves/Slot12/" + tt + ".inf");
					}

					// Indices 0-20 follow the same field order as the pilot files read further
					// down into the same tsquad fields. Indices 21-144 fill the upgrade fields,
					// grouped by prefix, and each is truncated to int.
					mysquad.photoID_index = (int)maydata[0];
					mysquad.Type = (int)maydata[1];
					mysquad.squadType = (int)maydata[2];
					mysquad.Armor = (int)maydata[3];
					mysquad.Health = (int)maydata[4];
					mysquad.Experience = (int)maydata[5];
					mysquad.ShortRange = (int)maydata[6];
					mysquad.LongRange = (int)maydata[7];
					mysquad.Cover = (int)maydata[8];
					mysquad.Accuracy = (int)maydata[9];
					mysquad.TotalKills = (int)maydata[10];
					mysquad.Weight = (int)maydata[11];
					mysquad.NumberMissions = (int)maydata[12];
					mysquad.BOARDED = (int)maydata[13];
					mysquad.buyPrice = (int)maydata[14];
					mysquad.usePrice = (int)maydata[15];
					mysquad.upgradePoints = (int)maydata[16];
					mysquad.activo = (int)maydata[17];
					mysquad.Pilot = (int)maydata[18];
					mysquad.DEAD = (int)maydata[19];
					mysquad.Hire = (int)maydata[20];
					mysquad.we_weapon_damage = (int)maydata[21];
					mysquad.we_accuracy = (int)maydata[22];
					mysquad.we_critical_chance = (int)maydata[23];
					mysquad.we_ap_rounds = (int)maydata[24];
					mysquad.we_rate_fire = (int)maydata[25];
					mysquad.we_charged_rounds = (int)maydata[26];
					mysquad.res_fitness = (int)maydata[27];
					mysquad.res_speed_enhance = (int)maydata[28];
					mysquad.res_microskin = (int)maydata[29];
					mysquad.res_armor_vs_ballistic = (int)maydata[30];
					mysquad.res_shock_armor = (int)maydata[31];
					mysquad.res_armor_vs_enery_weapons = (int)maydata[32];
					mysquad.res_armor_long_range = (int)maydata[33];
					mysquad.gr_frag = (int)maydata[34];
					mysquad.gr_max_frag_grenade = (int)maydata[35];
					mysquad.gr_throw_range = (int)maydata[36];
					mysquad.gr_explosion_damage = (int)maydata[37];
					mysquad.gr_frag_explosion_radius = (int)maydata[38];
					mysquad.e_emp_grenades = (int)maydata[39];
					mysquad.e_max_emp_grenades = (int)maydata[40];
					mysquad.e_throw_range = (int)maydata[41];
					mysquad.e_disable_timer = (int)maydata[42];
					mysquad.e_emp_explosion_damage = (int)maydata[43];
					mysquad.e_emp_explosion_radius = (int)maydata[44];
					mysquad.spr_plassteel_armor = (int)maydata[45];
					mysquad.spr_focused_fire = (int)maydata[46];
					mysquad.spr_explosive_rounds = (int)maydata[47];
					mysquad.spr_targetting_drone = (int)maydata[48];
					mysquad.spr_barrier_shield = (int)maydata[49];
					mysquad.spr_support_ap_rounds = (int)maydata[50];
					mysquad.spr_support_drone = (int)maydata[51];
					mysquad.spr_magma_rocket = (int)maydata[52];
					mysquad.ass_speed_enhance = (int)maydata[53];
					mysquad.ass_hardened_armor = (int)maydata[54];
					mysquad.ass_ballistic_shield = (int)maydata[55];
					mysquad.ass_speed_enchance = (int)maydata[56];
					mysquad.ass_weapons_specialist = (int)maydata[57];
					mysquad.ass_supression_resistance = (int)maydata[58];
					mysquad.ass_energy_shield = (int)maydata[59];
					mysquad.ass_nanofiber_skin = (int)maydata[60];
					mysquad.ass_ring_of_fire = (int)maydata[61];
					mysquad.re_speed_enhance = (int)maydata[62];
					mysquad.re_cloaking_generator = (int)maydata[63];
					mysquad.re_teletransport = (int)maydata[64];
					mysquad.re_marksman_specialist = (int)maydata[65];
					mysquad.re_hp_shot = (int)maydata[66];
					mysquad.re_smoke_gr = (int)maydata[67];
					mysquad.re_fiberPlatig = (int)maydata[68];
					mysquad.re_assault_specialist = (int)maydata[69];
					mysquad.re_hp_explosive = (int)maydata[70];
					mysquad.elec_hacking = (int)maydata[71];
					mysquad.elec_build_speed = (int)maydata[72];
					mysquad.elec_fiberSkin = (int)maydata[73];
					mysquad.elec_hack_turret = (int)maydata[74];
					mysquad.elec_charged_rounds = (int)maydata[75];
					mysquad.elec_mines = (int)maydata[76];
					mysquad.elec_hack_speed = (int)maydata[77];
					mysquad.elec_fitness = (int)maydata[78];
					mysquad.elec_electronic_drone = (int)maydata[79];
					mysquad.elec_heavy_turret = (int)maydata[80];
					mysquad.santos_barrage = (int)maydata[81];
					mysquad.santos_focus = (int)maydata[82];
					mysquad.santos_ap_shells = (int)maydata[83];
					mysquad.santos_he_shells = (int)maydata[84];
					mysquad.santos_inspiration = (int)maydata[85];
					mysquad.santos_entrench = (int)maydata[86];
					mysquad.santos_elite = (int)maydata[87];
					mysquad.santos_no_mercy = (int)maydata[88];
					mysquad.santos_armored_warfare = (int)maydata[89];
					mysquad.ula_explosive_expert = (int)maydata[90];
					mysquad.ula_cloacking_generator = (int)maydata[91];
					mysquad.ula_proximity_bomb = (int)maydata[92];
					mysquad.ula_ap_explosives = (int)maydata[93];
					mysquad.ula_flammable_capsules = (int)maydata[94];
					mysquad.ula_shredded_particles = (int)maydata[95];
					mysquad.ula_hp_mine = (int)maydata[96];
					mysquad.ula_he_explosives = (int)maydata[97];
					mysquad.ula_extra_load = (int)maydata[98];
					mysquad.ula_plasma_particles = (int)maydata[99];
					mysquad.elc_devotion = (int)maydata[100];
					mysquad.elc_faith_shield = (int)maydata[101];
					mysquad.elc_divine_inspiration = (int)maydata[102];
					mysquad.elc_avatar = (int)maydata[103];
					mysquad.elc_focus = (int)maydata[104];
					mysquad.elc_beacon_light = (int)maydata[105];
					mysquad.elc_paladin = (int)maydata[106];
					mysquad.elc_divine_wrath = (int)maydata[107];
					mysquad.elc_avatar_shield = (int)maydata[108];
					mysquad.Rev_teleportation = (int)maydata[109];
					mysquad.Rev_powerfull_gen = (int)maydata[110];
					mysquad.Rev_cloak = (int)maydata[111];
					mysquad.Rev_techScopes = (int)maydata[112];
					mysquad.Rev_techArmor = (int)maydata[113];
					mysquad.Rev_detonation = (int)maydata[114];
					mysquad.Rev_shield = (int)maydata[115];
					mysquad.Rev_explosiveShells = (int)maydata[116];
					mysquad.Rev_scoutArmor = (int)maydata[117];
					mysquad.Rev_disable = (int)maydata[118];
					mysquad.north_stealth = (int)maydata[119];
					mysquad.north_ext_gen = (int)maydata[120];
					mysquad.north_lr_shells = (int)maydata[121];
					mysquad.north_dodger = (int)maydata[122];
					mysquad.north_speed = (int)maydata[123];
					mysquad.north_rage_grenade = (int)maydata[124];
					mysquad.north_sr_shells = (int)maydata[125];
					mysquad.north_toughSkin = (int)maydata[126];
					mysquad.north_brawler = (int)maydata[127];
					mysquad.north_incendiay_grenade = (int)maydata[128];
					mysquad.noctae_granade_launcher = (int)maydata[129];
					mysquad.noctae_range = (int)maydata[130];
					mysquad.noctae_shrapnel_grenades = (int)maydata[131];
					mysquad.noctae_targeting_iv = (int)maydata[132];
					mysquad.noctae_fallback = (int)maydata[133];
					mysquad.noctae_fire_load = (int)maydata[134];
					mysquad.noctae_electro_shrapnel = (int)maydata[135];
					mysquad.noctae_plasma_grenades = (int)maydata[136];
					mysquad.noctae_camo_cloak = (int)maydata[137];
					mysquad.leonis_fortify = (int)maydata[138];
					mysquad.leonis_speed = (int)maydata[139];
					mysquad.leonis_counter_attack = (int)maydata[140];
					mysquad.leonis_honor_guard = (int)maydata[141];
					mysquad.leonis_charged_muscles = (int)maydata[142];
					mysquad.leonis_entrench = (int)maydata[143];
					mysquad.leonis_explosive_shells = (int)maydata[144];
					// name_index_id keeps the raw encoded value from index 145. Only the copy in
					// maydata is reduced below to pick a name.
					mysquad.name_index_id = (int)maydata[145];
					// The hundreds digit chooses readname's first argument and the remainder
					// chooses its second. For example, 237 falls in the <300 branch, becomes 37,
					// and calls readname(2, 37). A remainder of 0 (0, 100, 400) leaves Name
					// unchanged, and so does any value of 900 or more, which matches no branch. A
					// negative value enters this first branch but fails the >0 test.
					if (maydata[145] < 100)
					{
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(0, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 200)
					{
						// The subtraction overwrites maydata[145] in place; nothing later in this
						// iteration reads that index again. A fractional value such as 137.5
						// becomes 37.5, then 37 after the cast.
						maydata[145] = maydata[145] - 100;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(1, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 300)
					{
						maydata[145] = maydata[145] - 200;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(2, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 400)
					{
						maydata[145] = maydata[145] - 300;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(3, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 500)
					{
						maydata[145] = maydata[145] - 400;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(4, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 600)
					{
						maydata[145] = maydata[145] - 500;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(5, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 700)
					{
						maydata[145] = maydata[145] - 600;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(6, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 800)
					{
						maydata[145] = maydata[145] - 700;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(7, (int)maydata[145]);
						}
					}
					else if (maydata[145] < 900)
					{
						maydata[145] = maydata[145] - 800;
						if (maydata[145] > 0)
						{
							mysquad.Name = readname(8, (int)maydata[145]);
						}
					}
				}
			}

			// Mechs are matched by the names Mech0 to Mech(Total_num_Mechs-1) and use the .mec
			// extension in the slot folder.
			tt = string.Empty;
			int mTotal = 0;
			int iM = 0;
			for (iM = 0; iM < Total_num_Mechs; iM++)
			{
				tt = "Mech" + iM;
				GameObject mechX = null;
				mechX = GameObject.Find(tt);
				if (mechX)
				{
					tmech mecha2 = (tmech)mechX.GetComponent(typeof(tmech));
					// mTotal is reset for each mech and acts as a found flag. It becomes 1 only
					// when the slot folder holds this mech's .mec file.
					mTotal = 0;
					// This is the same twelve-way slot switch, but each branch calls
					// EasySave.fileExists first. A missing file leaves mTotal at 0, and the mech
					// keeps its current values.
					if (Active_Slot == 1)
					{
						bool found = EasySave.fileExists("MySaves/Slot1/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot1/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 2)
					{
						bool found = EasySave.fileExists("MySaves/Slot2/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot2/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 3)
					{
						bool found = EasySave.fileExists("MySaves/Slot3/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot3/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 4)
					{
						bool found = EasySave.fileExists("MySaves/Slot4/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot4/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 5)
					{
						bool found = EasySave.fileExists("MySaves/Slot5/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot5/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 6)
					{
						bool found = EasySave.fileExists("MySaves/Slot6/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot6/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 7)
					{
						bool found = EasySave.fileExists("MySaves/Slot7/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot7/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 8)
					{
						bool found = EasySave.fileExists("MySaves/Slot8/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot8/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 9)
					{
						bool found = EasySave.fileExists("MySaves/Slot9/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot9/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 10)
					{
						bool found = EasySave.fileExists("MySaves/Slot10/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot10/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 11)
					{
						bool found = EasySave.fileExists("MySaves/Slot11/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot11/" + tt + ".mec");
						}
					}
					else if (Active_Slot == 12)
					{
						bool found = EasySave.fileExists("MySaves/Slot12/" + tt + ".mec");
						if (found)
						{
							mTotal = 1;
							mechdata = EasySave.loadFloatArray("MySaves/Slot12/" + tt + ".mec");
						}
					}

					// Only mechs whose file was found are overwritten. mechdata may still hold the
					// previous mech's array, and this guard stops it from being applied again. A
					// .mec array needs at least 27 entries.
					if (mTotal == 1)
					{
						mecha2.photoID_index = (int)mechdata[0];
						mecha2.pilot_id_index = (int)mechdata[1];
						mecha2.Type = (int)mechdata[2];
						mecha2.Armor = (int)mechdata[3];
						mecha2.Health = (int)mechdata[4];
						// Weight is the only mech value kept with its fraction. For example, 12.75
						// stays 12.75 here, but as Armor it would become 12.
						mecha2.Weight = (float)mechdata[5];
						mecha2.Shields = (int)mechdata[6];
						mecha2.weapon_slots = (int)mechdata[7];
						mecha2.leftArm = (int)mechdata[8];
						mecha2.rightArm = (int)mechdata[9];
						mecha2.leftTorso = (int)mechdata[10];
						mecha2.speed = (int)mechdata[11];
						mecha2.rightTorso = (int)mechdata[12];
						mecha2.Experience = (int)mechdata[13];
						mecha2.ShortRange = (int)mechdata[14];
						mecha2.LongRange = (int)mechdata[15];
						mecha2.Accuracy = (int)mechdata[16];
						mecha2.TotalKills = (int)mechdata[17];
						mecha2.NumberMissions = (int)mechdata[18];
						mecha2.BOARDED = (int)mechdata[19];
						mecha2.buyPrice = (int)mechdata[20];
						mecha2.usePrice = (int)mechdata[21];
						mecha2.upgradePoints = (int)mechdata[22];
						mecha2.DEAD = (int)mechdata[23];
						mecha2.activo = (int)mechdata[24];
						mecha2.EquipID = (int)mechdata[25];
						mecha2.w_slots = (int)mechdata[26];
					}
				}
			}

			tt = string.Empty;
			iT = 0;
			// Pilots use the fixed names Pilots_0 to Pilots_9, regardless of the squad and mech
			// counts, and are read from .pil files.
			for (iT = 0; iT < 10; iT++)
			{
				tt = "Pilots_" + iT;
				GameObject pilotX = null;
				pilotX = GameObject.Find(tt);
				if (pilotX)
				{
					// Pilots use the same tsquad component as squads, so the first 21 pilot fields
					// use the same names and order as in the squad file.
					tsquad myPilot = (tsquad)pilotX.GetComponent(typeof(tsquad));
					// If the slot is outside 1..12, pilotdata keeps the previous pilot's array, or
					// the initial 40 zeros on the first pilot.
					if (Active_Slot == 1)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot1/" + tt + ".pil");
					}
					else if (Active_Slot == 2)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot2/" + tt + ".pil");
					}
					else if (Active_Slot == 3)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot3/" + tt + ".pil");
					}
					else if (Active_Slot == 4)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot4/" + tt + ".pil");
					}
					else if (Active_Slot == 5)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot5/" + tt + ".pil");
					}
					else if (Active_Slot == 6)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot6/" + tt + ".pil");
					}
					else if (Active_Slot == 7)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot7/" + tt + ".pil");
					}
					else if (Active_Slot == 8)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot8/" + tt + ".pil");
					}
					else if (Active_Slot == 9)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot9/" + tt + ".pil");
					}
					else if (Active_Slot == 10)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot10/" + tt + ".pil");
					}
					else if (Active_Slot == 11)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot11/" + tt + ".pil");
					}
					else if (Active_Slot == 12)
					{
						pilotdata = EasySave.loadFloatArray("MySaves/Slot12/" + tt + ".pil");
					}

					// Index 21 is the last value read from a pilot file, so a .pil array needs at
					// least 22 entries.
					myPilot.photoID_index = (int)pilotdata[0];
					myPilot.Type = (int)pilotdata[1];
					myPilot.squadType = (int)pilotdata[2];
					myPilot.Armor = (int)pilotdata[3];
					myPilot.Health = (int)pilotdata[4];
					myPilot.Experience = (int)pilotdata[5];
					myPilot.ShortRange = (int)pilotdata[6];
					myPilot.LongRange = (int)pilotdata[7];
					myPilot.Cover = (int)pilotdata[8];
					myPilot.Accuracy = (int)pilotdata[9];
					myPilot.TotalKills = (int)pilotdata[10];
					myPilot.Weight = (int)pilotdata[11];
					myPilot.NumberMissions = (int)pilotdata[12];
					myPilot.BOARDED = (int)pilotdata[13];
					myPilot.buyPrice = (int)pilotdata[14];
					myPilot.usePrice = (int)pilotdata[15];
					myPilot.upgradePoints = (int)pilotdata[16];
					myPilot.activo = (int)pilotdata[17];
					myPilot.Pilot = (int)pilotdata[18];
					myPilot.DEAD = (int)pilotdata[19];
					myPilot.Hire = (int)pilotdata[20];
					myPilot.name_index_id = (int)pilotdata[21];
					// Pilot names always use 8 as readname's first argument, and the stored value
					// is passed unchanged, without the hundreds decoding used for squads. A value
					// of 0 or less keeps the existing Name.
					if (pilotdata[21] > 0)
					{
						myPilot.Name = readname(8, myPilot.name_index_id);
					}
				}
			}

			// Repeats the same tag lookup as at the start and takes its Dropship_Cargo again for
			// the final updates.
			platoonLoad = GameObject.FindWithTag("Platoon_Load");
			Dropship_Cargo loadedCargo = (Dropship_Cargo)platoonLoad.GetComponent(typeof(Dropship_Cargo));
			// Sets GoodShip to 1, replacing the value read from index 207. It then copies
			// PlayerCredits, loaded from index 208, into the cargo's currentCredits.
			loadedCargo.GoodShip = 1;
			loadedCargo.currentCredits = PlayerCredits;
			// The loaded tree level and level are saved around StartedGame(1) and written back
			// after it. Any value that call assigns to them is discarded in favour of hangar.txt.
			int savedTreeLevel = currentTREE_level;
			int savedLevel = current_level;
			StartedGame(1);
			currentTREE_level = savedTreeLevel;
			current_level = savedLevel;
			// Unity returns transform.position as a struct copy, so each axis is set on a copy and
			// assigned back. After these three steps the position is (96.6199, 64.53531,
			// 301.6555), whatever it was before.
			float fas = 96.6199f;
			Vector3 ypos = transform.position;
			ypos.x = fas;
			transform.position = ypos;
			float saveX_ = 64.53531f;
			Vector3 position1 = transform.position;
			position1.y = saveX_;
			transform.position = position1;
			float saveZ_ = 301.6555f;
			Vector3 position2 = transform.position;
			position2.z = saveZ_;
			transform.position = position2;
			// The rotation ends as Euler angles (0, 207.1949, 0). y is set first, then x and z are
			// cleared in separate steps.
			float saveRotY = 207.1949f;
			Vector3 eulerAngles = transform.eulerAngles;
			eulerAngles.y = saveRotY;
			transform.eulerAngles = eulerAngles;
			int rotX_ = 0;
			Vector3 eulerAngles1 = transform.eulerAngles;
			eulerAngles1.x = rotX_;
			transform.eulerAngles = eulerAngles1;
			int rotZ_ = 0;
			Vector3 eulerAngles2 = transform.eulerAngles;
			eulerAngles2.z = rotZ_;
			transform.eulerAngles = eulerAngles2;
			// Sets menuID to 3 and resets the arm, equipment and pilot expansion flags and
			// ShowCruiser to 0.
			menuID = 3;
			Expand_Left_Arm = 0;
			Expand_Right_Arm = 0;
			Expand_Equipment = 0;
			Expand_Pilot = 0;
			ShowCruiser = 0;
			// Calls the disable routines for barracks, mech bay, engineering and market before
			// EnableHangar. Keep EnableHangar after them so it runs last among these calls.
			DisableBarracks();
			DisableMechBay();
			Disable_Engineering();
			DisableMarketShaders();
			// Hides MarketPlace_Mesh through the legacy GameObject.active property.
			MarketPlace_Mesh.active = false;
			EnableHangar();
			// Sets this object's camera field of view to 35 degrees, then clears the squad-skills
			// and seller-list toggles.
			camera.fieldOfView = 35f;
			Expand_Squad_Skills = 0;
			ShowSellerList = 0;
		}
	}
}
