/*
 * Saves the hangar's campaign state into one of twelve numbered save slots, chosen by Active_Slot.
 * Save_IT_GO copies fields from the Dropship_Cargo component on the object tagged Platoon_Load,
 * plus a few of the hangar's own fields, into the fixed-index mydata array and writes it as
 * hangar.txt. It then finds squads, mechs and pilots in the scene by name and writes one numeric
 * array file for each into the same slot folder. Every file is positional: a value's meaning comes
 * only from its index, so whatever reads these files must use exactly the indices and order
 * written here.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Runs as one synchronous pass with no return value: UI swap, slot preparation, hangar array,
	/// then squad, mech and pilot files, then the save-window refresh. It relies on Active_Slot
	/// already holding 1 to 12 and on the named scene objects being loaded. With any other slot
	/// number the UI still reaches the saved window, although no file is written.
	/// </summary>
	public virtual void Save_IT_GO()
	{
		// Compared with each campaign bool below, so a true field is stored as 1 and a false one
		// as 0.
		// The UI switches to the saving window before any work, and switches to the saved window
		// only at the very end. If anything below throws, the saving window stays open and the
		// confirmation is never shown.
		this.window4.active = false;
		this.window_save.active = true;
		// Called with the active slot before anything is written, so it acts on that slot before
		// any of this call's files exist.
		this.DeleteAll(this.Active_Slot);
		GameObject gameObject = null;
		// FindWithTag returns a single object. If none carries the Platoon_Load tag it returns
		// null and the GetComponent call below throws, which ends the save before any file is
		// written but after the slot was already passed to DeleteAll.
		gameObject = GameObject.FindWithTag("Platoon_Load");
		// The cast assumes the tagged object carries a Dropship_Cargo, and every later cargo read
		// goes through this one reference.
		Dropship_Cargo dropship_Cargo = (Dropship_Cargo)gameObject.GetComponent(typeof(Dropship_Cargo));
		// Indices 0 to 8 hold the cargo's upgrade values and current campaign position. Indices 6
		// and 8 come from the cargo, while 216 and 217 further down store the hangar's own
		// currentTREE_level and current_level.
		this.mydata[0] = dropship_Cargo.UPGRADE_MECH;
		this.mydata[1] = dropship_Cargo.UPGRADE_SQUAD;
		this.mydata[2] = dropship_Cargo.UPGRADE_WEIGHT;
		this.mydata[3] = dropship_Cargo.UPGRADE_ATTACK_SHIPS;
		this.mydata[4] = dropship_Cargo.UPGRADE_DROPSHIP_TIMER;
		// currentFaction at 5 is a separate field from Faction, which is stored at 204.
		this.mydata[5] = dropship_Cargo.currentFaction;
		this.mydata[6] = dropship_Cargo.current_Tree_level;
		this.mydata[7] = dropship_Cargo.current_pay;
		this.mydata[8] = dropship_Cargo.current_level;
		// Target is stored before Contractor here, while every six-value mission group below
		// stores Contractor before Target.
		this.mydata[9] = dropship_Cargo.Target;
		this.mydata[10] = dropship_Cargo.Contractor;
		// Indices 11 to 17 keep seven status values in a fixed order, so a reader must not reorder
		// them.
		this.mydata[11] = dropship_Cargo.elc_status;
		this.mydata[12] = dropship_Cargo.leonis_status;
		this.mydata[13] = dropship_Cargo.noctae_status;
		this.mydata[14] = dropship_Cargo.rgc_status;
		this.mydata[15] = dropship_Cargo.santos_status;
		this.mydata[16] = dropship_Cargo.uber_status;
		this.mydata[17] = dropship_Cargo.northstar_status;
		// Indices 18 to 47 are fifteen pairs: an even index holds the flag as 1 or 0 and the next
		// odd index holds that entry's DAYS value. For example, the Ambush flag lands at 26 and
		// its days at 27.
		if (dropship_Cargo.niveis_Tree0_Industrial)
		{
			this.mydata[18] = 1;
		}
		else
		{
			this.mydata[18] = 0;
		}
		this.mydata[19] = dropship_Cargo.niveis_Tree0_Industrial_DAYS;
		if (dropship_Cargo.niveis_Tree0_Evacuation)
		{
			this.mydata[20] = 1;
		}
		else
		{
			this.mydata[20] = 0;
		}
		this.mydata[21] = dropship_Cargo.niveis_Tree0_Evacuation_DAYS;
		if (dropship_Cargo.niveis_Tree1_Sabotage)
		{
			this.mydata[22] = 1;
		}
		else
		{
			this.mydata[22] = 0;
		}
		this.mydata[23] = dropship_Cargo.niveis_Tree1_Sabotage_DAYS;
		if (dropship_Cargo.niveis_Tree2_Assassination)
		{
			this.mydata[24] = 1;
		}
		else
		{
			this.mydata[24] = 0;
		}
		this.mydata[25] = dropship_Cargo.niveis_Tree2_Assassination_DAYS;
		if (dropship_Cargo.niveis_Tree4_Ambush)
		{
			this.mydata[26] = 1;
		}
		else
		{
			this.mydata[26] = 0;
		}
		this.mydata[27] = dropship_Cargo.niveis_Tree4_Ambush_DAYS;
		if (dropship_Cargo.niveis_Tree5_Caraibas)
		{
			this.mydata[28] = 1;
		}
		else
		{
			this.mydata[28] = 0;
		}
		this.mydata[29] = dropship_Cargo.niveis_Tree5_Caraibas_DAYS;
		if (dropship_Cargo.niveis_Tree6_Indoor)
		{
			this.mydata[30] = 1;
		}
		else
		{
			this.mydata[30] = 0;
		}
		this.mydata[31] = dropship_Cargo.niveis_Tree6_Indoor_DAYS;
		if (dropship_Cargo.niveis_industrialWorld7)
		{
			this.mydata[32] = 1;
		}
		else
		{
			this.mydata[32] = 0;
		}
		this.mydata[33] = dropship_Cargo.niveis_industrialWorld7_DAYS;
		if (dropship_Cargo.niveis_industrialforest3)
		{
			this.mydata[34] = 1;
		}
		else
		{
			this.mydata[34] = 0;
		}
		this.mydata[35] = dropship_Cargo.niveis_industrialforest3_DAYS;
		if (dropship_Cargo.niveis_snowInvasion)
		{
			this.mydata[36] = 1;
		}
		else
		{
			this.mydata[36] = 0;
		}
		this.mydata[37] = dropship_Cargo.niveis_snowInvasion_DAYS;
		if (dropship_Cargo.niveis_waterAlien)
		{
			this.mydata[38] = 1;
		}
		else
		{
			this.mydata[38] = 0;
		}
		this.mydata[39] = dropship_Cargo.niveis_waterAlien_DAYS;
		if (dropship_Cargo.niveis_saveGeneral)
		{
			this.mydata[40] = 1;
		}
		else
		{
			this.mydata[40] = 0;
		}
		this.mydata[41] = dropship_Cargo.niveis_saveGeneral_DAYS;
		if (dropship_Cargo.niveis_Eliminate_Desert)
		{
			this.mydata[42] = 1;
		}
		else
		{
			this.mydata[42] = 0;
		}
		this.mydata[43] = dropship_Cargo.niveis_Eliminate_Desert_DAYS;
		if (dropship_Cargo.niveis_Eliminate_Forest_Outpost)
		{
			this.mydata[44] = 1;
		}
		else
		{
			this.mydata[44] = 0;
		}
		this.mydata[45] = dropship_Cargo.niveis_Eliminate_Forest_Outpost_DAYS;
		if (dropship_Cargo.niveis_Eliminate_Palace)
		{
			this.mydata[46] = 1;
		}
		else
		{
			this.mydata[46] = 0;
		}
		this.mydata[47] = dropship_Cargo.niveis_Eliminate_Palace_DAYS;
		// From here to 203 the layout switches to twenty-six groups of six values: flag, DAYS,
		// Contractor, Target, LEVELS, PAY. Group k starts at 48 + 6k. desert1_1 is group 8, so its
		// flag is at 96 and its PAY at 101.
		if (dropship_Cargo.cSkirmish1)
		{
			this.mydata[48] = 1;
		}
		else
		{
			this.mydata[48] = 0;
		}
		this.mydata[49] = dropship_Cargo.cSkirmish1_DAYS;
		this.mydata[50] = dropship_Cargo.cSkirmish1_Contractor;
		this.mydata[51] = dropship_Cargo.cSkirmish1_Target;
		this.mydata[52] = dropship_Cargo.cSkirmish1_LEVELS;
		this.mydata[53] = dropship_Cargo.cSkirmish1_PAY;
		if (dropship_Cargo.cSkirmish2)
		{
			this.mydata[54] = 1;
		}
		else
		{
			this.mydata[54] = 0;
		}
		this.mydata[55] = dropship_Cargo.cSkirmish2_DAYS;
		this.mydata[56] = dropship_Cargo.cSkirmish2_Contractor;
		this.mydata[57] = dropship_Cargo.cSkirmish2_Target;
		this.mydata[58] = dropship_Cargo.cSkirmish2_LEVELS;
		this.mydata[59] = dropship_Cargo.cSkirmish2_PAY;
		// Islands2_1 is group 2, so its flag is at 48 + 12 = 60 and its PAY at 65.
		if (dropship_Cargo.Islands2_1)
		{
			this.mydata[60] = 1;
		}
		else
		{
			this.mydata[60] = 0;
		}
		this.mydata[61] = dropship_Cargo.Islands2_1_DAYS;
		this.mydata[62] = dropship_Cargo.Islands2_1_Contractor;
		this.mydata[63] = dropship_Cargo.Islands2_1_Target;
		this.mydata[64] = dropship_Cargo.Islands2_1_LEVELS;
		this.mydata[65] = dropship_Cargo.Islands2_1_PAY;
		if (dropship_Cargo.Islands2_2)
		{
			this.mydata[66] = 1;
		}
		else
		{
			this.mydata[66] = 0;
		}
		this.mydata[67] = dropship_Cargo.Islands2_2_DAYS;
		this.mydata[68] = dropship_Cargo.Islands2_2_Contractor;
		this.mydata[69] = dropship_Cargo.Islands2_2_Target;
		this.mydata[70] = dropship_Cargo.Islands2_2_LEVELS;
		this.mydata[71] = dropship_Cargo.Islands2_2_PAY;
		if (dropship_Cargo.Islands2_3)
		{
			this.mydata[72] = 1;
		}
		else
		{
			this.mydata[72] = 0;
		}
		this.mydata[73] = dropship_Cargo.Islands2_3_DAYS;
		this.mydata[74] = dropship_Cargo.Islands2_3_Contractor;
		this.mydata[75] = dropship_Cargo.Islands2_3_Target;
		this.mydata[76] = dropship_Cargo.Islands2_3_LEVELS;
		this.mydata[77] = dropship_Cargo.Islands2_3_PAY;
		// Islands3_1 is group 5, so its flag is at 48 + 30 = 78.
		if (dropship_Cargo.Islands3_1)
		{
			this.mydata[78] = 1;
		}
		else
		{
			this.mydata[78] = 0;
		}
		this.mydata[79] = dropship_Cargo.Islands3_1_DAYS;
		this.mydata[80] = dropship_Cargo.Islands3_1_Contractor;
		this.mydata[81] = dropship_Cargo.Islands3_1_Target;
		this.mydata[82] = dropship_Cargo.Islands3_1_LEVELS;
		this.mydata[83] = dropship_Cargo.Islands3_1_PAY;
		if (dropship_Cargo.Islands3_2)
		{
			this.mydata[84] = 1;
		}
		else
		{
			this.mydata[84] = 0;
		}
		this.mydata[85] = dropship_Cargo.Islands3_2_DAYS;
		this.mydata[86] = dropship_Cargo.Islands3_2_Contractor;
		this.mydata[87] = dropship_Cargo.Islands3_2_Target;
		this.mydata[88] = dropship_Cargo.Islands3_2_LEVELS;
		this.mydata[89] = dropship_Cargo.Islands3_2_PAY;
		if (dropship_Cargo.Islands3_3)
		{
			this.mydata[90] = 1;
		}
		else
		{
			this.mydata[90] = 0;
		}
		this.mydata[91] = dropship_Cargo.Islands3_3_DAYS;
		this.mydata[92] = dropship_Cargo.Islands3_3_Contractor;
		this.mydata[93] = dropship_Cargo.Islands3_3_Target;
		this.mydata[94] = dropship_Cargo.Islands3_3_LEVELS;
		this.mydata[95] = dropship_Cargo.Islands3_3_PAY;
		if (dropship_Cargo.desert1_1)
		{
			this.mydata[96] = 1;
		}
		else
		{
			this.mydata[96] = 0;
		}
		this.mydata[97] = dropship_Cargo.desert1_1_DAYS;
		this.mydata[98] = dropship_Cargo.desert1_1_Contractor;
		this.mydata[99] = dropship_Cargo.desert1_1_Target;
		this.mydata[100] = dropship_Cargo.desert1_1_LEVELS;
		this.mydata[101] = dropship_Cargo.desert1_1_PAY;
		if (dropship_Cargo.desert1_2)
		{
			this.mydata[102] = 1;
		}
		else
		{
			this.mydata[102] = 0;
		}
		this.mydata[103] = dropship_Cargo.desert1_2_DAYS;
		this.mydata[104] = dropship_Cargo.desert1_2_Contractor;
		this.mydata[105] = dropship_Cargo.desert1_2_Target;
		this.mydata[106] = dropship_Cargo.desert1_2_LEVELS;
		this.mydata[107] = dropship_Cargo.desert1_2_PAY;
		if (dropship_Cargo.desert2_1)
		{
			this.mydata[108] = 1;
		}
		else
		{
			this.mydata[108] = 0;
		}
		this.mydata[109] = dropship_Cargo.desert2_1_DAYS;
		this.mydata[110] = dropship_Cargo.desert2_1_Contractor;
		this.mydata[111] = dropship_Cargo.desert2_1_Target;
		this.mydata[112] = dropship_Cargo.desert2_1_LEVELS;
		this.mydata[113] = dropship_Cargo.desert2_1_PAY;
		if (dropship_Cargo.desert2_2)
		{
			this.mydata[114] = 1;
		}
		else
		{
			this.mydata[114] = 0;
		}
		this.mydata[115] = dropship_Cargo.desert2_2_DAYS;
		this.mydata[116] = dropship_Cargo.desert2_2_Contractor;
		this.mydata[117] = dropship_Cargo.desert2_2_Target;
		this.mydata[118] = dropship_Cargo.desert2_2_LEVELS;
		this.mydata[119] = dropship_Cargo.desert2_2_PAY;
		if (dropship_Cargo.desert3_1)
		{
			this.mydata[120] = 1;
		}
		else
		{
			this.mydata[120] = 0;
		}
		this.mydata[121] = dropship_Cargo.desert3_1_DAYS;
		this.mydata[122] = dropship_Cargo.desert3_1_Contractor;
		this.mydata[123] = dropship_Cargo.desert3_1_Target;
		this.mydata[124] = dropship_Cargo.desert3_1_LEVELS;
		this.mydata[125] = dropship_Cargo.desert3_1_PAY;
		if (dropship_Cargo.desert3_2)
		{
			this.mydata[126] = 1;
		}
		else
		{
			this.mydata[126] = 0;
		}
		this.mydata[127] = dropship_Cargo.desert3_2_DAYS;
		this.mydata[128] = dropship_Cargo.desert3_2_Contractor;
		this.mydata[129] = dropship_Cargo.desert3_2_Target;
		this.mydata[130] = dropship_Cargo.desert3_2_LEVELS;
		this.mydata[131] = dropship_Cargo.desert3_2_PAY;
		// snow1_1 is group 14, so its flag is at 48 + 84 = 132.
		if (dropship_Cargo.snow1_1)
		{
			this.mydata[132] = 1;
		}
		else
		{
			this.mydata[132] = 0;
		}
		this.mydata[133] = dropship_Cargo.snow1_1_DAYS;
		this.mydata[134] = dropship_Cargo.snow1_1_Contractor;
		this.mydata[135] = dropship_Cargo.snow1_1_Target;
		this.mydata[136] = dropship_Cargo.snow1_1_LEVELS;
		this.mydata[137] = dropship_Cargo.snow1_1_PAY;
		if (dropship_Cargo.snow1_2)
		{
			this.mydata[138] = 1;
		}
		else
		{
			this.mydata[138] = 0;
		}
		this.mydata[139] = dropship_Cargo.snow1_2_DAYS;
		this.mydata[140] = dropship_Cargo.snow1_2_Contractor;
		this.mydata[141] = dropship_Cargo.snow1_2_Target;
		this.mydata[142] = dropship_Cargo.snow1_2_LEVELS;
		this.mydata[143] = dropship_Cargo.snow1_2_PAY;
		if (dropship_Cargo.snow2_1)
		{
			this.mydata[144] = 1;
		}
		else
		{
			this.mydata[144] = 0;
		}
		this.mydata[145] = dropship_Cargo.snow2_1_DAYS;
		this.mydata[146] = dropship_Cargo.snow2_1_Contractor;
		this.mydata[147] = dropship_Cargo.snow2_1_Target;
		this.mydata[148] = dropship_Cargo.snow2_1_LEVELS;
		this.mydata[149] = dropship_Cargo.snow2_1_PAY;
		if (dropship_Cargo.snow2_2)
		{
			this.mydata[150] = 1;
		}
		else
		{
			this.mydata[150] = 0;
		}
		this.mydata[151] = dropship_Cargo.snow2_2_DAYS;
		this.mydata[152] = dropship_Cargo.snow2_2_Contractor;
		this.mydata[153] = dropship_Cargo.snow2_2_Target;
		this.mydata[154] = dropship_Cargo.snow2_2_LEVELS;
		this.mydata[155] = dropship_Cargo.snow2_2_PAY;
		if (dropship_Cargo.snow3_1)
		{
			this.mydata[156] = 1;
		}
		else
		{
			this.mydata[156] = 0;
		}
		this.mydata[157] = dropship_Cargo.snow3_1_DAYS;
		this.mydata[158] = dropship_Cargo.snow3_1_Contractor;
		this.mydata[159] = dropship_Cargo.snow3_1_Target;
		this.mydata[160] = dropship_Cargo.snow3_1_LEVELS;
		this.mydata[161] = dropship_Cargo.snow3_1_PAY;
		if (dropship_Cargo.snow3_2)
		{
			this.mydata[162] = 1;
		}
		else
		{
			this.mydata[162] = 0;
		}
		this.mydata[163] = dropship_Cargo.snow3_2_DAYS;
		this.mydata[164] = dropship_Cargo.snow3_2_Contractor;
		this.mydata[165] = dropship_Cargo.snow3_2_Target;
		this.mydata[166] = dropship_Cargo.snow3_2_LEVELS;
		this.mydata[167] = dropship_Cargo.snow3_2_PAY;
		// forest1_1 is group 20, so its flag is at 48 + 120 = 168. The last group, forest3_2,
		// starts at 198 and ends with PAY at 203.
		if (dropship_Cargo.forest1_1)
		{
			this.mydata[168] = 1;
		}
		else
		{
			this.mydata[168] = 0;
		}
		this.mydata[169] = dropship_Cargo.forest1_1_DAYS;
		this.mydata[170] = dropship_Cargo.forest1_1_Contractor;
		this.mydata[171] = dropship_Cargo.forest1_1_Target;
		this.mydata[172] = dropship_Cargo.forest1_1_LEVELS;
		this.mydata[173] = dropship_Cargo.forest1_1_PAY;
		if (dropship_Cargo.forest1_2)
		{
			this.mydata[174] = 1;
		}
		else
		{
			this.mydata[174] = 0;
		}
		this.mydata[175] = dropship_Cargo.forest1_2_DAYS;
		this.mydata[176] = dropship_Cargo.forest1_2_Contractor;
		this.mydata[177] = dropship_Cargo.forest1_2_Target;
		this.mydata[178] = dropship_Cargo.forest1_2_LEVELS;
		this.mydata[179] = dropship_Cargo.forest1_2_PAY;
		if (dropship_Cargo.forest2_1)
		{
			this.mydata[180] = 1;
		}
		else
		{
			this.mydata[180] = 0;
		}
		this.mydata[181] = dropship_Cargo.forest2_1_DAYS;
		this.mydata[182] = dropship_Cargo.forest2_1_Contractor;
		this.mydata[183] = dropship_Cargo.forest2_1_Target;
		this.mydata[184] = dropship_Cargo.forest2_1_LEVELS;
		this.mydata[185] = dropship_Cargo.forest2_1_PAY;
		if (dropship_Cargo.forest2_2)
		{
			this.mydata[186] = 1;
		}
		else
		{
			this.mydata[186] = 0;
		}
		this.mydata[187] = dropship_Cargo.forest2_2_DAYS;
		this.mydata[188] = dropship_Cargo.forest2_2_Contractor;
		this.mydata[189] = dropship_Cargo.forest2_2_Target;
		this.mydata[190] = dropship_Cargo.forest2_2_LEVELS;
		this.mydata[191] = dropship_Cargo.forest2_2_PAY;
		if (dropship_Cargo.forest3_1)
		{
			this.mydata[192] = 1;
		}
		else
		{
			this.mydata[192] = 0;
		}
		this.mydata[193] = dropship_Cargo.forest3_1_DAYS;
		this.mydata[194] = dropship_Cargo.forest3_1_Contractor;
		this.mydata[195] = dropship_Cargo.forest3_1_Target;
		this.mydata[196] = dropship_Cargo.forest3_1_LEVELS;
		this.mydata[197] = dropship_Cargo.forest3_1_PAY;
		if (dropship_Cargo.forest3_2)
		{
			this.mydata[198] = 1;
		}
		else
		{
			this.mydata[198] = 0;
		}
		this.mydata[199] = dropship_Cargo.forest3_2_DAYS;
		this.mydata[200] = dropship_Cargo.forest3_2_Contractor;
		this.mydata[201] = dropship_Cargo.forest3_2_Target;
		this.mydata[202] = dropship_Cargo.forest3_2_LEVELS;
		this.mydata[203] = dropship_Cargo.forest3_2_PAY;
		// Indices 204 to 207 are single cargo values that belong to no group.
		this.mydata[204] = dropship_Cargo.Faction;
		this.mydata[205] = dropship_Cargo.TipoMissao;
		this.mydata[206] = dropship_Cargo.newCash;
		this.mydata[207] = dropship_Cargo.GoodShip;
		// Indices 208 to 210 come from the hangar itself rather than the cargo: PlayerCredits,
		// numSquads_id and numMech_id.
		this.mydata[208] = this.PlayerCredits;
		this.mydata[209] = this.numSquads_id;
		this.mydata[210] = this.numMech_id;
		float num = 0f;
		float num2 = 0f;
		float num3 = 0f;
		float num4 = 0f;
		float num5 = 0f;
		// DateTime.Now gives the machine's local time. Each part is a whole number cast to float,
		// so hour 14 is stored as 14.
		num = (float)DateTime.Now.Hour;
		num2 = (float)DateTime.Now.Minute;
		num3 = (float)DateTime.Now.Year;
		num4 = (float)DateTime.Now.Month;
		num5 = (float)DateTime.Now.Day;
		// The stored order is hour, minute, day, month, year at 211 to 215, which is not the order
		// the locals were filled in: num5 (day) goes to 213 and num3 (year) goes to 215. A save at
		// 14:05 on the 3rd of month 7 stores 14, 5, 3, 7 and then the year.
		this.mydata[211] = num;
		this.mydata[212] = num2;
		this.mydata[213] = num5;
		this.mydata[214] = num4;
		this.mydata[215] = num3;
		this.mydata[216] = this.currentTREE_level;
		this.mydata[217] = this.current_level;
		// Indices 218 and 219 are not assigned in this method, so they keep whatever mydata
		// already held. The two industrial groups reuse the six-value layout, with flags at 220
		// and 226, each followed by DAYS, Contractor, Target, LEVELS and PAY.
		if (dropship_Cargo.industrial1_1)
		{
			this.mydata[220] = 1;
		}
		else
		{
			this.mydata[220] = 0;
		}
		this.mydata[221] = dropship_Cargo.industrial1_1_DAYS;
		this.mydata[222] = dropship_Cargo.industrial1_1_Contractor;
		this.mydata[223] = dropship_Cargo.industrial1_1_Target;
		this.mydata[224] = dropship_Cargo.industrial1_1_LEVELS;
		this.mydata[225] = dropship_Cargo.industrial1_1_PAY;
		if (dropship_Cargo.industrial1_2)
		{
			this.mydata[226] = 1;
		}
		else
		{
			this.mydata[226] = 0;
		}
		this.mydata[227] = dropship_Cargo.industrial1_2_DAYS;
		this.mydata[228] = dropship_Cargo.industrial1_2_Contractor;
		this.mydata[229] = dropship_Cargo.industrial1_2_Target;
		this.mydata[230] = dropship_Cargo.industrial1_2_LEVELS;
		this.mydata[231] = dropship_Cargo.industrial1_2_PAY;
		// Indices 232 to 242 copy eleven tutorial and page values straight from the cargo. Since
		// 242 is the highest index written, mydata needs at least 243 elements, or these writes
		// throw IndexOutOfRangeException.
		this.mydata[232] = dropship_Cargo.hangar_tutorial;
		this.mydata[233] = dropship_Cargo.barracks_tutorial;
		this.mydata[234] = dropship_Cargo.control_room_tutorial;
		this.mydata[235] = dropship_Cargo.control_room_systemMap;
		this.mydata[236] = dropship_Cargo.control_room_email;
		this.mydata[237] = dropship_Cargo.engineering_tutorial;
		this.mydata[238] = dropship_Cargo.market_tutorial;
		this.mydata[239] = dropship_Cargo.mech_tutorial;
		this.mydata[240] = dropship_Cargo.hangar_pg1;
		this.mydata[241] = dropship_Cargo.mech_pg1;
		this.mydata[242] = dropship_Cargo.systemMap_pg1;
		// Active_Slot picks the folder MySaves/SlotN, with N from 1 to 12; slot 5, for example,
		// writes MySaves/Slot5/hangar.txt. Any other value matches no branch and nothing is saved.
		// The same twelve-way chain repeats for every squad, mech and pilot file below, so adding
		// a slot number means changing all four chains.
		if (this.Active_Slot == 1)
		{
			// hangar.txt is the only file with a fixed name; the squad, mech and pilot files take
			// their name from the scene object.
			EasySave.save(this.mydata, "MySaves/Slot1/hangar.txt", EasySave.Mode.Human);
		}
		else
		{
			if (this.Active_Slot == 2)
			{
				EasySave.save(this.mydata, "MySaves/Slot2/hangar.txt", EasySave.Mode.Human);
			}
			else
			{
				if (this.Active_Slot == 3)
				{
					EasySave.save(this.mydata, "MySaves/Slot3/hangar.txt", EasySave.Mode.Human);
				}
				else
				{
					if (this.Active_Slot == 4)
					{
						EasySave.save(this.mydata, "MySaves/Slot4/hangar.txt", EasySave.Mode.Human);
					}
					else
					{
						if (this.Active_Slot == 5)
						{
							EasySave.save(this.mydata, "MySaves/Slot5/hangar.txt", EasySave.Mode.Human);
						}
						else
						{
							if (this.Active_Slot == 6)
							{
								EasySave.save(this.mydata, "MySaves/Slot6/hangar.txt", EasySave.Mode.Human);
							}
							else
							{
								if (this.Active_Slot == 7)
								{
									EasySave.save(this.mydata, "MySaves/Slot7/hangar.txt", EasySave.Mode.Human);
								}
								else
								{
									if (this.Active_Slot == 8)
									{
										EasySave.save(this.mydata, "MySaves/Slot8/hangar.txt", EasySave.Mode.Human);
									}
									else
									{
										if (this.Active_Slot == 9)
										{
											EasySave.save(this.mydata, "MySaves/Slot9/hangar.txt", EasySave.Mode.Human);
										}
										else
										{
											if (this.Active_Slot == 10)
											{
												EasySave.save(this.mydata, "MySaves/Slot10/hangar.txt", EasySave.Mode.Human);
											}
											else
											{
												if (this.Active_Slot == 11)
												{
													EasySave.save(this.mydata, "MySaves/Slot11/hangar.txt", EasySave.Mode.Human);
												}
												else
												{
													if (this.Active_Slot == 12)
													{
														EasySave.save(this.mydata, "MySaves/Slot12/hangar.txt", EasySave.Mode.Human);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// The three buffers are allocated once and reused for every object of their kind. Each
		// iteration overwrites the same indices, so no values carry over from one object to the
		// next. The unwritten tail stays at the zero the array was created with: squad files carry
		// 146 set values then 14 zeros, mech files 27 then 13, and pilot files 22 then 18.
		float[] array = new float[160];
		float[] array2 = new float[40];
		float[] array3 = new float[40];
		string value = string.Empty;
		// Squads are looked up by the names Squad0 to Squad(Total_num_Squads - 1); with a count of
		// 0, no squad file is written. GameObject.Find only returns active objects and searches
		// the scene on each call, so an inactive or missing squad gets no file from this call.
		for (int i = 0; i < this.Total_num_Squads; i++)
		{
			// value holds the scene object's name and is reused as the file name stem, so each
			// file on disk is named exactly after its object.
			value = "Squad" + i.ToString();
			GameObject gameObject2 = GameObject.Find(value);
			// The UnityEngine.Object bool conversion is false for null and for destroyed objects.
			if (gameObject2)
			{
				// The component is used without a check, so any object named SquadN has to carry a
				// tsquad.
				tsquad tsquad = (tsquad)gameObject2.GetComponent(typeof(tsquad));
				// Indices 0 to 20 follow the same order as the pilot array below, so the two file
				// kinds share their leading fields.
				array[0] = (float)tsquad.photoID_index;
				array[1] = (float)tsquad.Type;
				array[2] = (float)tsquad.squadType;
				array[3] = (float)tsquad.Armor;
				array[4] = (float)tsquad.Health;
				array[5] = (float)tsquad.Experience;
				array[6] = (float)tsquad.ShortRange;
				array[7] = (float)tsquad.LongRange;
				array[8] = (float)tsquad.Cover;
				// Accuracy is the only value here stored without a cast. Every other field passes
				// through a float cast, which keeps integers exact only up to 16,777,216.
				array[9] = tsquad.Accuracy;
				array[10] = (float)tsquad.TotalKills;
				array[11] = (float)tsquad.Weight;
				array[12] = (float)tsquad.NumberMissions;
				array[13] = (float)tsquad.BOARDED;
				array[14] = (float)tsquad.buyPrice;
				array[15] = (float)tsquad.usePrice;
				array[16] = (float)tsquad.upgradePoints;
				array[17] = (float)tsquad.activo;
				array[18] = (float)tsquad.Pilot;
				array[19] = (float)tsquad.DEAD;
				array[20] = (float)tsquad.Hire;
				// Indices 21 to 144 hold the upgrade fields, grouped by prefix into blocks of five
				// values (gr, 34 to 38) up to ten (elec, ula, Rev, north). A new field has to go
				// after the last used index, because inserting one shifts every later index and
				// breaks older files.
				array[21] = (float)tsquad.we_weapon_damage;
				array[22] = (float)tsquad.we_accuracy;
				array[23] = (float)tsquad.we_critical_chance;
				array[24] = (float)tsquad.we_ap_rounds;
				array[25] = (float)tsquad.we_rate_fire;
				array[26] = (float)tsquad.we_charged_rounds;
				array[27] = (float)tsquad.res_fitness;
				array[28] = (float)tsquad.res_speed_enhance;
				array[29] = (float)tsquad.res_microskin;
				array[30] = (float)tsquad.res_armor_vs_ballistic;
				array[31] = (float)tsquad.res_shock_armor;
				array[32] = (float)tsquad.res_armor_vs_enery_weapons;
				array[33] = (float)tsquad.res_armor_long_range;
				array[34] = (float)tsquad.gr_frag;
				array[35] = (float)tsquad.gr_max_frag_grenade;
				array[36] = (float)tsquad.gr_throw_range;
				array[37] = (float)tsquad.gr_explosion_damage;
				array[38] = (float)tsquad.gr_frag_explosion_radius;
				array[39] = (float)tsquad.e_emp_grenades;
				array[40] = (float)tsquad.e_max_emp_grenades;
				array[41] = (float)tsquad.e_throw_range;
				array[42] = (float)tsquad.e_disable_timer;
				array[43] = (float)tsquad.e_emp_explosion_damage;
				array[44] = (float)tsquad.e_emp_explosion_radius;
				array[45] = (float)tsquad.spr_plassteel_armor;
				array[46] = (float)tsquad.spr_focused_fire;
				array[47] = (float)tsquad.spr_explosive_rounds;
				array[48] = (float)tsquad.spr_targetting_drone;
				array[49] = (float)tsquad.spr_barrier_shield;
				array[50] = (float)tsquad.spr_support_ap_rounds;
				array[51] = (float)tsquad.spr_support_drone;
				array[52] = (float)tsquad.spr_magma_rocket;
				array[53] = (float)tsquad.ass_speed_enhance;
				array[54] = (float)tsquad.ass_hardened_armor;
				array[55] = (float)tsquad.ass_ballistic_shield;
				array[56] = (float)tsquad.ass_speed_enchance;
				array[57] = (float)tsquad.ass_weapons_specialist;
				array[58] = (float)tsquad.ass_supression_resistance;
				array[59] = (float)tsquad.ass_energy_shield;
				array[60] = (float)tsquad.ass_nanofiber_skin;
				array[61] = (float)tsquad.ass_ring_of_fire;
				array[62] = (float)tsquad.re_speed_enhance;
				array[63] = (float)tsquad.re_cloaking_generator;
				array[64] = (float)tsquad.re_teletransport;
				array[65] = (float)tsquad.re_marksman_specialist;
				array[66] = (float)tsquad.re_hp_shot;
				array[67] = (float)tsquad.re_smoke_gr;
				array[68] = (float)tsquad.re_fiberPlatig;
				array[69] = (float)tsquad.re_assault_specialist;
				array[70] = (float)tsquad.re_hp_explosive;
				array[71] = (float)tsquad.elec_hacking;
				array[72] = (float)tsquad.elec_build_speed;
				array[73] = (float)tsquad.elec_fiberSkin;
				array[74] = (float)tsquad.elec_hack_turret;
				array[75] = (float)tsquad.elec_charged_rounds;
				array[76] = (float)tsquad.elec_mines;
				array[77] = (float)tsquad.elec_hack_speed;
				array[78] = (float)tsquad.elec_fitness;
				array[79] = (float)tsquad.elec_electronic_drone;
				array[80] = (float)tsquad.elec_heavy_turret;
				array[81] = (float)tsquad.santos_barrage;
				array[82] = (float)tsquad.santos_focus;
				array[83] = (float)tsquad.santos_ap_shells;
				array[84] = (float)tsquad.santos_he_shells;
				array[85] = (float)tsquad.santos_inspiration;
				array[86] = (float)tsquad.santos_entrench;
				array[87] = (float)tsquad.santos_elite;
				array[88] = (float)tsquad.santos_no_mercy;
				array[89] = (float)tsquad.santos_armored_warfare;
				array[90] = (float)tsquad.ula_explosive_expert;
				array[91] = (float)tsquad.ula_cloacking_generator;
				array[92] = (float)tsquad.ula_proximity_bomb;
				array[93] = (float)tsquad.ula_ap_explosives;
				array[94] = (float)tsquad.ula_flammable_capsules;
				array[95] = (float)tsquad.ula_shredded_particles;
				array[96] = (float)tsquad.ula_hp_mine;
				array[97] = (float)tsquad.ula_he_explosives;
				array[98] = (float)tsquad.ula_extra_load;
				array[99] = (float)tsquad.ula_plasma_particles;
				array[100] = (float)tsquad.elc_devotion;
				array[101] = (float)tsquad.elc_faith_shield;
				array[102] = (float)tsquad.elc_divine_inspiration;
				array[103] = (float)tsquad.elc_avatar;
				array[104] = (float)tsquad.elc_focus;
				array[105] = (float)tsquad.elc_beacon_light;
				array[106] = (float)tsquad.elc_paladin;
				array[107] = (float)tsquad.elc_divine_wrath;
				array[108] = (float)tsquad.elc_avatar_shield;
				array[109] = (float)tsquad.Rev_teleportation;
				array[110] = (float)tsquad.Rev_powerfull_gen;
				array[111] = (float)tsquad.Rev_cloak;
				array[112] = (float)tsquad.Rev_techScopes;
				array[113] = (float)tsquad.Rev_techArmor;
				array[114] = (float)tsquad.Rev_detonation;
				array[115] = (float)tsquad.Rev_shield;
				array[116] = (float)tsquad.Rev_explosiveShells;
				array[117] = (float)tsquad.Rev_scoutArmor;
				array[118] = (float)tsquad.Rev_disable;
				array[119] = (float)tsquad.north_stealth;
				array[120] = (float)tsquad.north_ext_gen;
				array[121] = (float)tsquad.north_lr_shells;
				array[122] = (float)tsquad.north_dodger;
				array[123] = (float)tsquad.north_speed;
				array[124] = (float)tsquad.north_rage_grenade;
				array[125] = (float)tsquad.north_sr_shells;
				array[126] = (float)tsquad.north_toughSkin;
				array[127] = (float)tsquad.north_brawler;
				array[128] = (float)tsquad.north_incendiay_grenade;
				array[129] = (float)tsquad.noctae_granade_launcher;
				array[130] = (float)tsquad.noctae_range;
				array[131] = (float)tsquad.noctae_shrapnel_grenades;
				array[132] = (float)tsquad.noctae_targeting_iv;
				array[133] = (float)tsquad.noctae_fallback;
				array[134] = (float)tsquad.noctae_fire_load;
				array[135] = (float)tsquad.noctae_electro_shrapnel;
				array[136] = (float)tsquad.noctae_plasma_grenades;
				array[137] = (float)tsquad.noctae_camo_cloak;
				array[138] = (float)tsquad.leonis_fortify;
				array[139] = (float)tsquad.leonis_speed;
				array[140] = (float)tsquad.leonis_counter_attack;
				array[141] = (float)tsquad.leonis_honor_guard;
				array[142] = (float)tsquad.leonis_charged_muscles;
				array[143] = (float)tsquad.leonis_entrench;
				array[144] = (float)tsquad.leonis_explosive_shells;
				// name_index_id is the last squad value, at 145, whereas the pilot array keeps the
				// same field at 21.
				array[145] = (float)tsquad.name_index_id;
				// With Active_Slot 3 and i equal to 0, this writes MySaves/Slot3/Squad0.inf.
				if (this.Active_Slot == 1)
				{
					EasySave.save(array, "MySaves/Slot1/" + value + ".inf", EasySave.Mode.Human);
				}
				else
				{
					if (this.Active_Slot == 2)
					{
						EasySave.save(array, "MySaves/Slot2/" + value + ".inf", EasySave.Mode.Human);
					}
					else
					{
						if (this.Active_Slot == 3)
						{
							EasySave.save(array, "MySaves/Slot3/" + value + ".inf", EasySave.Mode.Human);
						}
						else
						{
							if (this.Active_Slot == 4)
							{
								EasySave.save(array, "MySaves/Slot4/" + value + ".inf", EasySave.Mode.Human);
							}
							else
							{
								if (this.Active_Slot == 5)
								{
									EasySave.save(array, "MySaves/Slot5/" + value + ".inf", EasySave.Mode.Human);
								}
								else
								{
									if (this.Active_Slot == 6)
									{
										EasySave.save(array, "MySaves/Slot6/" + value + ".inf", EasySave.Mode.Human);
									}
									else
									{
										if (this.Active_Slot == 7)
										{
											EasySave.save(array, "MySaves/Slot7/" + value + ".inf", EasySave.Mode.Human);
										}
										else
										{
											if (this.Active_Slot == 8)
											{
												EasySave.save(array, "MySaves/Slot8/" + value + ".inf", EasySave.Mode.Human);
											}
											else
											{
												if (this.Active_Slot == 9)
												{
													EasySave.save(array, "MySaves/Slot9/" + value + ".inf", EasySave.Mode.Human);
												}
												else
												{
													if (this.Active_Slot == 10)
													{
														EasySave.save(array, "MySaves/Slot10/" + value + ".inf", EasySave.Mode.Human);
													}
													else
													{
														if (this.Active_Slot == 11)
														{
															EasySave.save(array, "MySaves/Slot11/" + value + ".inf", EasySave.Mode.Human);
														}
														else
														{
															if (this.Active_Slot == 12)
															{
																EasySave.save(array, "MySaves/Slot12/" + value + ".inf", EasySave.Mode.Human);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		value = string.Empty;
		// Mechs are found by the names Mech0 up to Mech(Total_num_Mechs - 1), and inactive or
		// missing objects are skipped in the same way as squads.
		for (int i = 0; i < this.Total_num_Mechs; i++)
		{
			value = "Mech" + i.ToString();
			GameObject gameObject3 = GameObject.Find(value);
			if (gameObject3)
			{
				tmech tmech = (tmech)gameObject3.GetComponent(typeof(tmech));
				// Unlike the squad and pilot loops, this loop checks the component, so an object
				// named MechN without a tmech is skipped without a file.
				if (tmech)
				{
					array2[0] = (float)tmech.photoID_index;
					array2[1] = (float)tmech.pilot_id_index;
					array2[2] = (float)tmech.Type;
					array2[3] = (float)tmech.Armor;
					array2[4] = (float)tmech.Health;
					array2[5] = (float)tmech.Weight;
					array2[6] = (float)tmech.Shields;
					array2[7] = (float)tmech.weapon_slots;
					array2[8] = (float)tmech.leftArm;
					array2[9] = (float)tmech.rightArm;
					array2[10] = (float)tmech.leftTorso;
					// speed sits at 11, between leftTorso and rightTorso, and like Accuracy at 16
					// it is stored without a cast.
					array2[11] = tmech.speed;
					array2[12] = (float)tmech.rightTorso;
					array2[13] = (float)tmech.Experience;
					array2[14] = (float)tmech.ShortRange;
					array2[15] = (float)tmech.LongRange;
					array2[16] = tmech.Accuracy;
					array2[17] = (float)tmech.TotalKills;
					array2[18] = (float)tmech.NumberMissions;
					array2[19] = (float)tmech.BOARDED;
					array2[20] = (float)tmech.buyPrice;
					array2[21] = (float)tmech.usePrice;
					array2[22] = (float)tmech.upgradePoints;
					array2[23] = (float)tmech.DEAD;
					array2[24] = (float)tmech.activo;
					// EquipID and w_slots at 25 and 26 are the last mech values written.
					array2[25] = (float)tmech.EquipID;
					array2[26] = (float)tmech.w_slots;
					// With Active_Slot 7 and i equal to 2, the path is MySaves/Slot7/Mech2.mec.
					if (this.Active_Slot == 1)
					{
						EasySave.save(array2, "MySaves/Slot1/" + value + ".mec", EasySave.Mode.Human);
					}
					else
					{
						if (this.Active_Slot == 2)
						{
							EasySave.save(array2, "MySaves/Slot2/" + value + ".mec", EasySave.Mode.Human);
						}
						else
						{
							if (this.Active_Slot == 3)
							{
								EasySave.save(array2, "MySaves/Slot3/" + value + ".mec", EasySave.Mode.Human);
							}
							else
							{
								if (this.Active_Slot == 4)
								{
									EasySave.save(array2, "MySaves/Slot4/" + value + ".mec", EasySave.Mode.Human);
								}
								else
								{
									if (this.Active_Slot == 5)
									{
										EasySave.save(array2, "MySaves/Slot5/" + value + ".mec", EasySave.Mode.Human);
									}
									else
									{
										if (this.Active_Slot == 6)
										{
											EasySave.save(array2, "MySaves/Slot6/" + value + ".mec", EasySave.Mode.Human);
										}
										else
										{
											if (this.Active_Slot == 7)
											{
												EasySave.save(array2, "MySaves/Slot7/" + value + ".mec", EasySave.Mode.Human);
											}
											else
											{
												if (this.Active_Slot == 8)
												{
													EasySave.save(array2, "MySaves/Slot8/" + value + ".mec", EasySave.Mode.Human);
												}
												else
												{
													if (this.Active_Slot == 9)
													{
														EasySave.save(array2, "MySaves/Slot9/" + value + ".mec", EasySave.Mode.Human);
													}
													else
													{
														if (this.Active_Slot == 10)
														{
															EasySave.save(array2, "MySaves/Slot10/" + value + ".mec", EasySave.Mode.Human);
														}
														else
														{
															if (this.Active_Slot == 11)
															{
																EasySave.save(array2, "MySaves/Slot11/" + value + ".mec", EasySave.Mode.Human);
															}
															else
															{
																if (this.Active_Slot == 12)
																{
																	EasySave.save(array2, "MySaves/Slot12/" + value + ".mec", EasySave.Mode.Human);
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		value = string.Empty;
		// Pilots use a fixed count of ten names, Pilots_0 to Pilots_9, rather than a hangar
		// counter, and absent or inactive ones are skipped.
		for (int i = 0; i < 10; i++)
		{
			value = "Pilots_" + i.ToString();
			GameObject gameObject4 = GameObject.Find(value);
			if (gameObject4)
			{
				// Pilot objects carry a tsquad component too, so their first 21 values match
				// indices 0 to 20 of the squad file.
				tsquad tsquad2 = (tsquad)gameObject4.GetComponent(typeof(tsquad));
				array3[0] = (float)tsquad2.photoID_index;
				array3[1] = (float)tsquad2.Type;
				array3[2] = (float)tsquad2.squadType;
				array3[3] = (float)tsquad2.Armor;
				array3[4] = (float)tsquad2.Health;
				array3[5] = (float)tsquad2.Experience;
				array3[6] = (float)tsquad2.ShortRange;
				array3[7] = (float)tsquad2.LongRange;
				array3[8] = (float)tsquad2.Cover;
				array3[9] = tsquad2.Accuracy;
				array3[10] = (float)tsquad2.TotalKills;
				array3[11] = (float)tsquad2.Weight;
				array3[12] = (float)tsquad2.NumberMissions;
				array3[13] = (float)tsquad2.BOARDED;
				array3[14] = (float)tsquad2.buyPrice;
				array3[15] = (float)tsquad2.usePrice;
				array3[16] = (float)tsquad2.upgradePoints;
				array3[17] = (float)tsquad2.activo;
				array3[18] = (float)tsquad2.Pilot;
				array3[19] = (float)tsquad2.DEAD;
				array3[20] = (float)tsquad2.Hire;
				// name_index_id is stored at 21 here, right after the shared block.
				array3[21] = (float)tsquad2.name_index_id;
				// With Active_Slot 12 and i equal to 9, the path is MySaves/Slot12/Pilots_9.pil.
				if (this.Active_Slot == 1)
				{
					EasySave.save(array3, "MySaves/Slot1/" + value + ".pil", EasySave.Mode.Human);
				}
				else
				{
					if (this.Active_Slot == 2)
					{
						EasySave.save(array3, "MySaves/Slot2/" + value + ".pil", EasySave.Mode.Human);
					}
					else
					{
						if (this.Active_Slot == 3)
						{
							EasySave.save(array3, "MySaves/Slot3/" + value + ".pil", EasySave.Mode.Human);
						}
						else
						{
							if (this.Active_Slot == 4)
							{
								EasySave.save(array3, "MySaves/Slot4/" + value + ".pil", EasySave.Mode.Human);
							}
							else
							{
								if (this.Active_Slot == 5)
								{
									EasySave.save(array3, "MySaves/Slot5/" + value + ".pil", EasySave.Mode.Human);
								}
								else
								{
									if (this.Active_Slot == 6)
									{
										EasySave.save(array3, "MySaves/Slot6/" + value + ".pil", EasySave.Mode.Human);
									}
									else
									{
										if (this.Active_Slot == 7)
										{
											EasySave.save(array3, "MySaves/Slot7/" + value + ".pil", EasySave.Mode.Human);
										}
										else
										{
											if (this.Active_Slot == 8)
											{
												EasySave.save(array3, "MySaves/Slot8/" + value + ".pil", EasySave.Mode.Human);
											}
											else
											{
												if (this.Active_Slot == 9)
												{
													EasySave.save(array3, "MySaves/Slot9/" + value + ".pil", EasySave.Mode.Human);
												}
												else
												{
													if (this.Active_Slot == 10)
													{
														EasySave.save(array3, "MySaves/Slot10/" + value + ".pil", EasySave.Mode.Human);
													}
													else
													{
														if (this.Active_Slot == 11)
														{
															EasySave.save(array3, "MySaves/Slot11/" + value + ".pil", EasySave.Mode.Human);
														}
														else
														{
															if (this.Active_Slot == 12)
															{
																EasySave.save(array3, "MySaves/Slot12/" + value + ".pil", EasySave.Mode.Human);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Called only after every file for the slot has been written, so anything it reads from
		// the slot reflects this save.
		this.Update_SaveWindow();
		this.window_save.active = false;
		this.window_game_saved.active = true;
	}
}
