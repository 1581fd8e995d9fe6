/*
 * Part of the hangar menu behaviour. It rolls a fresh set of randomized contracts into the
 * Dropship_Cargo component, switches the menu windows, and reads, checks and deletes the twelve
 * numbered save slots. The terrain generators turn one uniform integer roll into a level code,
 * using blocks of about eleven values. Generate_CurrentTree_Level calls these generators once per
 * mission slot and also picks days, pay and a contractor/target pair for each slot. All slot
 * methods use the path pattern MySaves/SlotN, with N from 1 to 12. LActiveID stores the chosen
 * slot in Active_Slot, loads that slot's hangar.txt into mydata and sends the preview values to
 * the display objects through SendMessage, while IsSlotEmpty and DeleteAll take a slot number
 * directly and leave Active_Slot and mydata alone.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Maps one uniform integer roll to an island level code. The roll range and the set of codes
	/// depend on currentTREE_level. At 5 or below, only 100, 101, 103, 104, 105 and 106 can come
	/// out. Above 5, code 102 is added and the range widens, so each code keeps the same block
	/// width.
	/// </summary>
	public int Generate_Random_Islands ()
	{
		// The -1 start value is overwritten on every path, because the branches below cover every
		// integer the roll can produce.
		int  returner = -1;
		int  number;
		if (currentTREE_level <= 5) {
			// Integer Random.Range excludes the upper bound, so number is 0 to 59. The first
			// block, 0..10, holds eleven values and the last block, 51..59, holds only nine, so
			// 100 is slightly likelier than 106 (11/60 versus 9/60).
			number = Random.Range (0, 60);
			if (number <= 10) {
				returner = 100;
			} else if (number > 10 && number <= 20) {
				returner = 101;
			} else if (number > 20 && number <= 30) {
				returner = 103;
			} else if (number > 30 && number <= 40) {
				returner = 104;
			} else if (number > 40 && number <= 50) {
				returner = 105;
			} else if (number > 50) {
				returner = 106;
			}
		}
		else {
			// Here number is 0 to 69. With seven codes, 100 has a chance of 11/70 and 106 a chance
			// of 9/70. For example, a roll of 25 lands in 21..30 and returns 102.
			number = Random.Range (0, 70);
			if (number <= 10) {
				returner = 100;
			} else if (number > 10 && number <= 20) {
				returner = 101;
			} else if (number > 20 && number <= 30) {
				returner = 102;
			} else if (number > 30 && number <= 40) {
				returner = 103;
			} else if (number > 40 && number <= 50) {
				returner = 104;
			} else if (number > 50 && number <= 60) {
				returner = 105;
			} else if (number > 60) {
				returner = 106;
			}
		}
		return returner;
	}
	/// <summary>
	/// Uses the same block scheme as the islands at the low tree level, but does not depend on the
	/// level. A roll of 0..59 yields 107 to 112; for example, 45 falls in 41..50 and returns 111.
	/// </summary>
	public int Generate_Random_Deserts ()
	{
		int  returner = -1;
		int  number = Random.Range (0, 60);
		if (number <= 10) {
			returner = 107;
		} else if (number > 10 && number <= 20) {
			returner = 108;
		} else if (number > 20 && number <= 30) {
			returner = 109;
		} else if (number > 30 && number <= 40) {
			returner = 110;
		} else if (number > 40 && number <= 50) {
			returner = 111;
		} else if (number > 50) {
			returner = 112;
		}
		return returner;
	}
	/// <summary>
	/// Snow variant of the same six-block table, producing codes 113 to 118.
	/// </summary>
	public int Generate_Random_Snows ()
	{
		int  returner = -1;
		int  number = Random.Range (0, 60);
		if (number <= 10) {
			returner = 113;
		} else if (number > 10 && number <= 20) {
			returner = 114;
		} else if (number > 20 && number <= 30) {
			returner = 115;
		} else if (number > 30 && number <= 40) {
			returner = 116;
		} else if (number > 40 && number <= 50) {
			returner = 117;
		} else if (number > 50) {
			returner = 118;
		}
		return returner;
	}
	/// <summary>
	/// Forest variant of the six-block table, producing codes 120 to 125; no roll yields 119.
	/// </summary>
	public int Generate_Random_Forests ()
	{
		int  returner = -1;
		int  number = Random.Range (0, 60);
		if (number <= 10) {
			returner = 120;
		} else if (number > 10 && number <= 20) {
			returner = 121;
		} else if (number > 20 && number <= 30) {
			returner = 122;
		} else if (number > 30 && number <= 40) {
			returner = 123;
		} else if (number > 40 && number <= 50) {
			returner = 124;
		} else if (number > 50) {
			returner = 125;
		}
		return returner;
	}
	/// <summary>
	/// Industrial level code from the same block scheme. At currentTREE_level 5 or below, five
	/// codes are possible: 150, 151, 153, 155 and 156. Above 5, all seven codes from 150 to 156 are
	/// possible.
	/// </summary>
	public int Generate_Random_Industrials ()
	{
		int  returner = -1;
		int  number;
		if (currentTREE_level <= 5) {
			// Range (0, 50) gives 0 to 49, so the final test number <= 50 is only ever met by
			// 41..49, giving 156 a chance of 9/50. Every value is still covered, so -1 is not
			// returned.
			number = Random.Range (0, 50);
			if (number <= 10) {
				returner = 150;
			} else if (number > 10 && number <= 20) {
				returner = 151;
			} else if (number > 20 && number <= 30) {
				returner = 153;
			} else if (number > 30 && number <= 40) {
				returner = 155;
			} else if (number > 40 && number <= 50) {
				returner = 156;
			}
		}
		else {
			// The wider 0..69 roll adds codes 152 and 154, and the seven blocks mirror the island
			// table above level 5.
			number = Random.Range (0, 70);
			if (number <= 10) {
				returner = 150;
			} else if (number > 10 && number <= 20) {
				returner = 151;
			} else if (number > 20 && number <= 30) {
				returner = 152;
			} else if (number > 30 && number <= 40) {
				returner = 153;
			} else if (number > 40 && number <= 50) {
				returner = 154;
			} else if (number > 50 && number <= 60) {
				returner = 155;
			} else if (number > 60) {
				returner = 156;
			}
		}
		return returner;
	}
	/// <summary>
	/// Rerolls every contract slot held by the Dropship_Cargo component on the object tagged
	/// Platoon_Load. Each slot is reset to false and given a random duration, a level code from the
	/// generator for its terrain, a contractor and target faction pair, and a pay value. The island
	/// and industrial generators read currentTREE_level, so that field should hold its new value
	/// before this runs.
	/// </summary>
	public void Generate_CurrentTree_Level ()
	{
		// The three name routines run first, before any cargo field is touched.
		clear_squad_names ();
		check_squad_names ();
		check_pilot_names ();
		GameObject PlatoonLoad = null;
		int  value = -1;
		// FindWithTag returns null when no active object has this tag, and the GetComponent call
		// below would then throw. The scene must therefore contain such an object, and the cast
		// needs a Dropship_Cargo component on it.
		PlatoonLoad = GameObject.FindWithTag ("Platoon_Load");
		Dropship_Cargo dp = (Dropship_Cargo)PlatoonLoad.GetComponent (typeof(Dropship_Cargo));
		dp.cSkirmish2 = false;
		// This slot uses the integer overload, so its duration is a whole number: 1, 2 or 3. The
		// other slots use the float overload and can get any value from 1.2 to 4.5.
		dp.cSkirmish2_DAYS = Random.Range (1, 4);
		dp.cSkirmish2_LEVELS = Generate_Random_Islands ();
		// A 0..99 roll cut at 50 is an even coin flip that decides which faction of the pair hires
		// and which is targeted. The same pattern repeats for every slot that has two possible
		// contractors.
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.cSkirmish2_Contractor = NORTHSTAR_FACTION;
			dp.cSkirmish2_Target = LEONIS_FACTION;
		} else {
			dp.cSkirmish2_Contractor = LEONIS_FACTION;
			dp.cSkirmish2_Target = NORTHSTAR_FACTION;
		}
		// Pay is an integer from 3000 to 6999, since the integer overload excludes 7000; every
		// slot below uses the same range.
		dp.cSkirmish2_PAY = Random.Range (3000, 7000);
		dp.snow1_1 = false;
		dp.snow1_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.snow1_1_LEVELS = Generate_Random_Snows ();
		value = Random.Range (0, 100);
		if (value < 50) {
			// Snow slots draw their pair from UBER_FACTION and SANTOS_FACTION instead of the pair
			// used by the island, desert and skirmish slots.
			dp.snow1_1_Contractor = UBER_FACTION;
			dp.snow1_1_Target = SANTOS_FACTION;
		} else {
			dp.snow1_1_Contractor = SANTOS_FACTION;
			dp.snow1_1_Target = UBER_FACTION;
		}
		dp.snow1_1_PAY = Random.Range (3000, 7000);
		dp.Islands2_3 = false;
		dp.Islands2_3_DAYS = Random.Range (1.2f, 4.5f);
		dp.Islands2_3_LEVELS = Generate_Random_Islands ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.Islands2_3_Contractor = NORTHSTAR_FACTION;
			dp.Islands2_3_Target = LEONIS_FACTION;
		} else {
			dp.Islands2_3_Contractor = LEONIS_FACTION;
			dp.Islands2_3_Target = NORTHSTAR_FACTION;
		}
		dp.Islands2_3_PAY = Random.Range (3000, 7000);
		dp.desert1_1 = false;
		dp.desert1_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.desert1_1_LEVELS = Generate_Random_Deserts ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.desert1_1_Contractor = NORTHSTAR_FACTION;
			dp.desert1_1_Target = LEONIS_FACTION;
		} else {
			dp.desert1_1_Contractor = LEONIS_FACTION;
			dp.desert1_1_Target = NORTHSTAR_FACTION;
		}
		dp.desert1_1_PAY = Random.Range (3000, 7000);
		dp.forest3_1 = false;
		dp.forest3_1_DAYS = Random.Range (1.2f, 4.5f);
		// Forest slots have no coin flip: the contractor and target are the same two factions
		// every time.
		dp.forest3_1_Contractor = NOCTAE_FACTION;
		dp.forest3_1_Target = TZANAR_FACTION;
		dp.forest3_1_LEVELS = Generate_Random_Forests ();
		dp.forest3_1_PAY = Random.Range (3000, 7000);
		dp.cSkirmish1 = false;
		dp.cSkirmish1_DAYS = Random.Range (1.2f, 4.5f);
		dp.cSkirmish1_LEVELS = Generate_Random_Islands ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.cSkirmish1_Contractor = NORTHSTAR_FACTION;
			dp.cSkirmish1_Target = LEONIS_FACTION;
		} else {
			dp.cSkirmish1_Contractor = LEONIS_FACTION;
			dp.cSkirmish1_Target = NORTHSTAR_FACTION;
		}
		dp.cSkirmish1_PAY = Random.Range (3000, 7000);
		dp.desert3_1 = false;
		dp.desert3_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.desert3_1_LEVELS = Generate_Random_Deserts ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.desert3_1_Contractor = NORTHSTAR_FACTION;
			dp.desert3_1_Target = LEONIS_FACTION;
		} else {
			dp.desert3_1_Contractor = LEONIS_FACTION;
			dp.desert3_1_Target = NORTHSTAR_FACTION;
		}
		dp.desert3_1_PAY = Random.Range (3000, 7000);
		dp.snow2_1 = false;
		dp.snow2_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.snow2_1_LEVELS = Generate_Random_Snows ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.snow2_1_Contractor = UBER_FACTION;
			dp.snow2_1_Target = SANTOS_FACTION;
		} else {
			dp.snow2_1_Contractor = SANTOS_FACTION;
			dp.snow2_1_Target = UBER_FACTION;
		}
		dp.snow2_1_PAY = Random.Range (3000, 7000);
		dp.Islands2_1 = false;
		dp.Islands2_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.Islands2_1_LEVELS = Generate_Random_Islands ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.Islands2_1_Contractor = NORTHSTAR_FACTION;
			dp.Islands2_1_Target = LEONIS_FACTION;
		} else {
			dp.Islands2_1_Contractor = LEONIS_FACTION;
			dp.Islands2_1_Target = NORTHSTAR_FACTION;
		}
		dp.Islands2_1_PAY = Random.Range (3000, 7000);
		dp.desert2_1 = false;
		dp.desert2_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.desert2_1_LEVELS = Generate_Random_Deserts ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.desert2_1_Contractor = NORTHSTAR_FACTION;
			dp.desert2_1_Target = LEONIS_FACTION;
		} else {
			dp.desert2_1_Contractor = LEONIS_FACTION;
			dp.desert2_1_Target = NORTHSTAR_FACTION;
		}
		dp.desert2_1_PAY = Random.Range (3000, 7000);
		dp.snow3_1 = false;
		dp.snow3_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.snow3_1_LEVELS = Generate_Random_Snows ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.snow3_1_Contractor = UBER_FACTION;
			dp.snow3_1_Target = SANTOS_FACTION;
		} else {
			dp.snow3_1_Contractor = SANTOS_FACTION;
			dp.snow3_1_Target = UBER_FACTION;
		}
		dp.snow3_1_PAY = Random.Range (3000, 7000);
		dp.forest1_2 = false;
		dp.forest1_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.forest1_2_Contractor = NOCTAE_FACTION;
		dp.forest1_2_Target = TZANAR_FACTION;
		dp.forest1_2_LEVELS = Generate_Random_Forests ();
		dp.forest1_2_PAY = Random.Range (3000, 7000);
		dp.Islands3_3 = false;
		dp.Islands3_3_DAYS = Random.Range (1.2f, 4.5f);
		dp.Islands3_3_LEVELS = Generate_Random_Islands ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.Islands3_3_Contractor = NORTHSTAR_FACTION;
			dp.Islands3_3_Target = LEONIS_FACTION;
		} else {
			dp.Islands3_3_Contractor = LEONIS_FACTION;
			dp.Islands3_3_Target = NORTHSTAR_FACTION;
		}
		dp.Islands3_3_PAY = Random.Range (3000, 7000);
		dp.desert3_2 = false;
		dp.desert3_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.desert3_2_LEVELS = Generate_Random_Deserts ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.desert3_2_Contractor = NORTHSTAR_FACTION;
			dp.desert3_2_Target = LEONIS_FACTION;
		} else {
			dp.desert3_2_Contractor = LEONIS_FACTION;
			dp.desert3_2_Target = NORTHSTAR_FACTION;
		}
		dp.desert3_2_PAY = Random.Range (3000, 7000);
		dp.snow1_2 = false;
		dp.snow1_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.snow1_2_LEVELS = Generate_Random_Snows ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.snow1_2_Contractor = UBER_FACTION;
			dp.snow1_2_Target = SANTOS_FACTION;
		} else {
			dp.snow1_2_Contractor = SANTOS_FACTION;
			dp.snow1_2_Target = UBER_FACTION;
		}
		dp.snow1_2_PAY = Random.Range (3000, 7000);
		dp.forest2_1 = false;
		dp.forest2_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.forest2_1_Contractor = NOCTAE_FACTION;
		dp.forest2_1_Target = TZANAR_FACTION;
		dp.forest2_1_LEVELS = Generate_Random_Forests ();
		dp.forest2_1_PAY = Random.Range (3000, 7000);
		dp.Islands2_2 = false;
		dp.Islands2_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.Islands2_2_LEVELS = Generate_Random_Islands ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.Islands2_2_Contractor = NORTHSTAR_FACTION;
			dp.Islands2_2_Target = LEONIS_FACTION;
		} else {
			dp.Islands2_2_Contractor = LEONIS_FACTION;
			dp.Islands2_2_Target = NORTHSTAR_FACTION;
		}
		dp.Islands2_2_PAY = Random.Range (3000, 7000);
		dp.desert1_2 = false;
		dp.desert1_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.desert1_2_LEVELS = Generate_Random_Deserts ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.desert1_2_Contractor = NORTHSTAR_FACTION;
			dp.desert1_2_Target = LEONIS_FACTION;
		} else {
			dp.desert1_2_Contractor = LEONIS_FACTION;
			dp.desert1_2_Target = NORTHSTAR_FACTION;
		}
		dp.desert1_2_PAY = Random.Range (3000, 7000);
		dp.forest3_2 = false;
		dp.forest3_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.forest3_2_Contractor = NOCTAE_FACTION;
		dp.forest3_2_Target = TZANAR_FACTION;
		dp.forest3_2_LEVELS = Generate_Random_Forests ();
		dp.forest3_2_PAY = Random.Range (3000, 7000);
		dp.Islands3_1 = false;
		dp.Islands3_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.Islands3_1_LEVELS = Generate_Random_Islands ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.Islands3_1_Contractor = NORTHSTAR_FACTION;
			dp.Islands3_1_Target = LEONIS_FACTION;
		} else {
			dp.Islands3_1_Contractor = LEONIS_FACTION;
			dp.Islands3_1_Target = NORTHSTAR_FACTION;
		}
		dp.Islands3_1_PAY = Random.Range (3000, 7000);
		dp.snow2_2 = false;
		dp.snow2_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.snow2_2_LEVELS = Generate_Random_Snows ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.snow2_2_Contractor = UBER_FACTION;
			dp.snow2_2_Target = SANTOS_FACTION;
		} else {
			dp.snow2_2_Contractor = SANTOS_FACTION;
			dp.snow2_2_Target = UBER_FACTION;
		}
		dp.snow2_2_PAY = Random.Range (3000, 7000);
		dp.desert2_2 = false;
		dp.desert2_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.desert2_2_LEVELS = Generate_Random_Deserts ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.desert2_2_Contractor = NORTHSTAR_FACTION;
			dp.desert2_2_Target = LEONIS_FACTION;
		} else {
			dp.desert2_2_Contractor = LEONIS_FACTION;
			dp.desert2_2_Target = NORTHSTAR_FACTION;
		}
		dp.desert2_2_PAY = Random.Range (3000, 7000);
		dp.snow3_2 = false;
		dp.snow3_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.snow3_2_LEVELS = Generate_Random_Snows ();
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.snow3_2_Contractor = UBER_FACTION;
			dp.snow3_2_Target = SANTOS_FACTION;
		} else {
			dp.snow3_2_Contractor = SANTOS_FACTION;
			dp.snow3_2_Target = UBER_FACTION;
		}
		dp.snow3_2_PAY = Random.Range (3000, 7000);
		dp.forest1_1 = false;
		dp.forest1_1_DAYS = Random.Range (1.2f, 4.5f);
		dp.forest1_1_Contractor = NOCTAE_FACTION;
		dp.forest1_1_Target = TZANAR_FACTION;
		dp.forest1_1_LEVELS = Generate_Random_Forests ();
		dp.forest1_1_PAY = Random.Range (3000, 7000);
		dp.forest2_2 = false;
		dp.forest2_2_DAYS = Random.Range (1.2f, 4.5f);
		dp.forest2_2_Contractor = NOCTAE_FACTION;
		dp.forest2_2_Target = TZANAR_FACTION;
		dp.forest2_2_LEVELS = Generate_Random_Forests ();
		dp.forest2_2_PAY = Random.Range (3000, 7000);
		dp.industrial1_1 = false;
		dp.industrial1_1_DAYS = Random.Range (1.2f, 4.5f);
		// Industrial slots flip between RGC_FACTION and ELC_FACTION, a pair no other terrain uses.
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.industrial1_1_Contractor = RGC_FACTION;
			dp.industrial1_1_Target = ELC_FACTION;
		} else {
			dp.industrial1_1_Contractor = ELC_FACTION;
			dp.industrial1_1_Target = RGC_FACTION;
		}
		dp.industrial1_1_LEVELS = Generate_Random_Industrials ();
		dp.industrial1_1_PAY = Random.Range (3000, 7000);
		dp.industrial1_2 = false;
		// This slot's duration is set to a fixed 0 instead of a random value; its other fields are
		// rolled the same way as the first industrial slot.
		dp.industrial1_2_DAYS = 0;
		value = Random.Range (0, 100);
		if (value < 50) {
			dp.industrial1_2_Contractor = RGC_FACTION;
			dp.industrial1_2_Target = ELC_FACTION;
		} else {
			dp.industrial1_2_Contractor = ELC_FACTION;
			dp.industrial1_2_Target = RGC_FACTION;
		}
		dp.industrial1_2_LEVELS = Generate_Random_Industrials ();
		dp.industrial1_2_PAY = Random.Range (3000, 7000);
	}
	/// <summary>
	/// Switches from the main window to window3. ShowMainWindow is the method here that hides
	/// window3 again.
	/// </summary>
	public void showWarningWindow ()
	{
		window1.active = false;
		window3.active = true;
	}
	/// <summary>
	/// Works like showWarningWindow but reveals window4. ShowMainWindow is the method here that
	/// hides window4 again.
	/// </summary>
	public void showWarningWindow_Hangar ()
	{
		window1.active = false;
		window4.active = true;
	}
	/// <summary>
	/// Resets the menu to its base state: window1 is shown, and all three other windows are hidden,
	/// whichever one was open.
	/// </summary>
	public void ShowMainWindow ()
	{
		window1.active = true;
		window2.active = false;
		window3.active = false;
		window4.active = false;
	}
	/// <summary>
	/// Swaps window1 for window2; HideOptionsWindow reverses this.
	/// </summary>
	public void ShowOptionsWindow ()
	{
		window1.active = false;
		window2.active = true;
	}
	/// <summary>
	/// Undoes ShowOptionsWindow only; window3 and window4 are left in whatever state they had.
	/// </summary>
	public void HideOptionsWindow ()
	{
		window1.active = true;
		window2.active = false;
	}
	/// <summary>
	/// Records the chosen slot without reading its save, unlike LActiveID.
	/// </summary>
	public void ActiveID (int ID)
	{
		Active_Slot = ID;
	}
	/// <summary>
	/// Selects a save slot and, when slot 1..12 has a hangar.txt, loads it into mydata and
	/// refreshes the slot's preview texts and image. The path for slot N is
	/// MySaves/SlotN/hangar.txt. Any other ID, or a slot without the file, still sets Active_Slot
	/// but leaves mydata and all display objects unchanged.
	/// </summary>
	public void LActiveID (int ID)
	{
		Active_Slot = ID;
		// checker stays false unless a file was found, and this single flag gates every display
		// update below.
		bool checker = false;
		if (Active_Slot != -1) {
			if (Active_Slot == 1) {
				checker = EasySave.fileExists ("MySaves/Slot1/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot1/hangar.txt");
				}
			} else if (Active_Slot == 2) {
				checker = EasySave.fileExists ("MySaves/Slot2/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot2/hangar.txt");
				}
			} else if (Active_Slot == 3) {
				checker = EasySave.fileExists ("MySaves/Slot3/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot3/hangar.txt");
				}
			} else if (Active_Slot == 4) {
				checker = EasySave.fileExists ("MySaves/Slot4/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot4/hangar.txt");
				}
			} else if (Active_Slot == 5) {
				checker = EasySave.fileExists ("MySaves/Slot5/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot5/hangar.txt");
				}
			} else if (Active_Slot == 6) {
				checker = EasySave.fileExists ("MySaves/Slot6/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot6/hangar.txt");
				}
			} else if (Active_Slot == 7) {
				checker = EasySave.fileExists ("MySaves/Slot7/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot7/hangar.txt");
				}
			} else if (Active_Slot == 8) {
				checker = EasySave.fileExists ("MySaves/Slot8/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot8/hangar.txt");
				}
			} else if (Active_Slot == 9) {
				checker = EasySave.fileExists ("MySaves/Slot9/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot9/hangar.txt");
				}
			} else if (Active_Slot == 10) {
				checker = EasySave.fileExists ("MySaves/Slot10/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot10/hangar.txt");
				}
			} else if (Active_Slot == 11) {
				checker = EasySave.fileExists ("MySaves/Slot11/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot11/hangar.txt");
				}
			} else if (Active_Slot == 12) {
				checker = EasySave.fileExists ("MySaves/Slot12/hangar.txt");
				if (checker == true) {
					mydata = EasySave.loadFloatArray ("MySaves/Slot12/hangar.txt");
				}
			}
			// The loaded array is read by fixed index up to 216, so a save must hold at least 217
			// values or these reads throw.
			if (checker == true) {
				// Indices 213, 214 and 215 are joined with slashes. Whole-valued floats print
				// without a decimal part, so the values 3, 12 and 5 show as 3/12/5.
				SavedDate.SendMessage ("set_nText", "Saved Date : " + mydata [213] + "/" + mydata [214] + "/" + mydata [215]);
				SavedDate.active = false;
				// Switching the object off and on after the text is sent fires OnDisable and
				// OnEnable on its components. The same pair of lines follows every SendMessage
				// update in this method.
				SavedDate.active = true;
				
				// Index 208 is printed as the float converts to text, so a fractional value would
				// show its fraction.
				CreditsAvailable.SendMessage ("set_nText", "Credits : " + mydata [208]);
				CreditsAvailable.active = false;
				CreditsAvailable.active = true;
				
				float local1;
				// Index 216 selects one of fourteen campaign levels, 0 to 13, and each branch
				// sends a name, a texture and a fixed progress text. The comparisons use exact
				// float equality, so a stored 3.5 or any value outside 0..13 matches no branch,
				// and the three objects keep their previous content.
				local1 = mydata [216];
				if (local1 == 0) {
					LevelName.SendMessage ("set_nText", "Level : Winter Rescue");
					LevelImage.SendMessage ("set_aTexture", evacuation_jpg);
					// Only level 0 works out its progress from two more entries. Both 0 gives 0%.
					// Exactly one of indices 18 and 20 equal to 1, with the other 0, gives 3%. Any
					// other combination sends no progress text.
					if ((mydata [18] == 0) && (mydata [20] == 0)) {
						LProgress.SendMessage ("set_nText", "Campaign Progress : 0%");
					} else if ((mydata [18] == 1) && (mydata [20] == 0)) {
						LProgress.SendMessage ("set_nText", "Campaign Progress : 3%");
					} else if ((mydata [18] == 0) && (mydata [20] == 1)) {
						LProgress.SendMessage ("set_nText", "Campaign Progress : 3%");
					}
				} else if (local1 == 1) {
					LevelName.SendMessage ("set_nText", "Level : Desert Fire");
					LevelImage.SendMessage ("set_aTexture", ambush_jpg);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 12%");
				} else if (local1 == 2) {
					LevelName.SendMessage ("set_nText", "Level : Assassination");
					LevelImage.SendMessage ("set_aTexture", assassination_jpg);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 21%");
				} else if (local1 == 3) {
					LevelName.SendMessage ("set_nText", "Level : Bear Claw");
					LevelImage.SendMessage ("set_aTexture", sabotage_jpg);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 26%");
				} else if (local1 == 4) {
					LevelName.SendMessage ("set_nText", "Level : Black Moon");
					LevelImage.SendMessage ("set_aTexture", caraibas_jpg);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 31%");
				} else if (local1 == 5) {
					LevelName.SendMessage ("set_nText", "Level : Succubus");
					LevelImage.SendMessage ("set_aTexture", indoor2_jpg);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 36%");
				} else if (local1 == 6) {
					LevelName.SendMessage ("set_nText", "Level : Swarm");
					LevelImage.SendMessage ("set_aTexture", industrialWorld_jpg);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 42%");
				} else if (local1 == 7) {
					LevelName.SendMessage ("set_nText", "Level : Night Slash");
					LevelImage.SendMessage ("set_aTexture", industrial_forest3);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 49%");
				} else if (local1 == 8) {
					LevelName.SendMessage ("set_nText", "Level : Valiant Guardian");
					LevelImage.SendMessage ("set_aTexture", snowInvasion);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 56%");
				} else if (local1 == 9) {
					LevelName.SendMessage ("set_nText", "Level : Wipeout");
					LevelImage.SendMessage ("set_aTexture", industrial_forest2);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 62%");
				} else if (local1 == 10) {
					LevelName.SendMessage ("set_nText", "Level : Lonestar");
					LevelImage.SendMessage ("set_aTexture", saveGeneral);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 67%");
				} else if (local1 == 11) {
					LevelName.SendMessage ("set_nText", "Level : Red Citadel");
					LevelImage.SendMessage ("set_aTexture", desert_1);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 74%");
				} else if (local1 == 12) {
					LevelName.SendMessage ("set_nText", "Level : Bastion");
					LevelImage.SendMessage ("set_aTexture", forest_1);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 82%");
				} else if (local1 == 13) {
					LevelName.SendMessage ("set_nText", "Level : Battle Axe");
					LevelImage.SendMessage ("set_aTexture", palace);
					LProgress.SendMessage ("set_nText", "Campaign Progress : 91%");
				}
				// These toggles run even when no level branch matched, so in that case the three
				// objects are re-enabled with unchanged content.
				LevelName.active = false;
				LevelName.active = true;
				LevelImage.active = false;
				LevelImage.active = true;
				LProgress.active = false;
				LProgress.active = true;
				
				// Indices 211 and 212 are printed without padding, so 14 and 5 show as Time :
				// 14:5.
				LevelProgress.SendMessage ("set_nText", "Time : " + mydata [211] + ":" + mydata [212]);
				LevelProgress.active = false;
				LevelProgress.active = true;
			}
		}
	}
	/// <summary>
	/// Reports whether slot ID has a hangar.txt: 1 when the file exists, 0 when it does not, and -1
	/// for any ID outside 1..12. Only the file's existence is checked, not its contents.
	/// </summary>
	public int IsSlotEmpty (int ID)
	{
		// -1 survives only when no branch matches, so it tells callers the ID itself was out of
		// range.
		int result = -1;
		bool checker;
		if (ID == 1) {
			checker = EasySave.fileExists ("MySaves/Slot1/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 2) {
			checker = EasySave.fileExists ("MySaves/Slot2/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 3) {
			checker = EasySave.fileExists ("MySaves/Slot3/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 4) {
			checker = EasySave.fileExists ("MySaves/Slot4/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 5) {
			checker = EasySave.fileExists ("MySaves/Slot5/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 6) {
			checker = EasySave.fileExists ("MySaves/Slot6/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 7) {
			checker = EasySave.fileExists ("MySaves/Slot7/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 8) {
			checker = EasySave.fileExists ("MySaves/Slot8/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 9) {
			checker = EasySave.fileExists ("MySaves/Slot9/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 10) {
			checker = EasySave.fileExists ("MySaves/Slot10/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 11) {
			checker = EasySave.fileExists ("MySaves/Slot11/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		} else if (ID == 12) {
			checker = EasySave.fileExists ("MySaves/Slot12/hangar.txt");
			if (checker == false) {
				result = 0;
			} else {
				result = 1;
			}
		}
		return result;
	}
	/// <summary>
	/// Removes the whole MySaves/SlotN folder for slots 1..12, not just hangar.txt. It does nothing
	/// for other numbers or when the folder is absent. Active_Slot and mydata are left as they are,
	/// so a preview loaded by LActiveID stays in mydata after its folder is gone.
	/// </summary>
	public void DeleteAll (int slot)
	{
		if (slot == 1) {
			// Because of the existence check, deleting a slot that has no folder does nothing.
			if (EasySave.folderExists ("MySaves/Slot1"))
				EasySave.deleteFolder ("MySaves/Slot1");
		} else if (slot == 2) {
			if (EasySave.folderExists ("MySaves/Slot2"))
				EasySave.deleteFolder ("MySaves/Slot2");
		} else if (slot == 3) {
			if (EasySave.folderExists ("MySaves/Slot3"))
				EasySave.deleteFolder ("MySaves/Slot3");
		} else if (slot == 4) {
			if (EasySave.folderExists ("MySaves/Slot4"))
				EasySave.deleteFolder ("MySaves/Slot4");
		} else if (slot == 5) {
			if (EasySave.folderExists ("MySaves/Slot5"))
				EasySave.deleteFolder ("MySaves/Slot5");
		} else if (slot == 6) {
			if (EasySave.folderExists ("MySaves/Slot6"))
				EasySave.deleteFolder ("MySaves/Slot6");
		} else if (slot == 7) {
			if (EasySave.folderExists ("MySaves/Slot7"))
				EasySave.deleteFolder ("MySaves/Slot7");
		} else if (slot == 8) {
			if (EasySave.folderExists ("MySaves/Slot8"))
				EasySave.deleteFolder ("MySaves/Slot8");
		} else if (slot == 9) {
			if (EasySave.folderExists ("MySaves/Slot9"))
				EasySave.deleteFolder ("MySaves/Slot9");
		} else if (slot == 10) {
			if (EasySave.folderExists ("MySaves/Slot10"))
				EasySave.deleteFolder ("MySaves/Slot10");
		} else if (slot == 11) {
			if (EasySave.folderExists ("MySaves/Slot11"))
				EasySave.deleteFolder ("MySaves/Slot11");
		} else if (slot == 12) {
			if (EasySave.folderExists ("MySaves/Slot12"))
				EasySave.deleteFolder ("MySaves/Slot12");
		}
	}
}
