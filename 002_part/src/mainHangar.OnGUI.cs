using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Draws the hangar screens once per GUI event. Nothing but the cursor is drawn while
	/// CAN_DRAW_GUI is 0, as the Escape pause leaves it. The inbox, the planet panels and the cruiser
	/// upgrade list are drawn while their flags are up; each clears its own flag when it closes, and
	/// an area's lists close when the area is left. In the barracks (barracks_effect1 is on only
	/// between EnableBarracks and DisableBarracks) the selected squad's page is drawn by its loadout,
	/// squadID, with the ids ShowSquad uses, and its skill window (Render_Squad_Skills). The mission
	/// panel is drawn outside the planet map (menu 6), which its preview click opens.
	/// </summary>
	public virtual void OnGUI()
	{
		if (CAN_DRAW_GUI == 1)
		{
			if (ShowInbox == 1) Render_Inbox();

			if (show_snow) ShowSnow();
			else if (show_industrial) ShowIndustrial();
			else if (show_water) ShowWater();
			else if (show_earth) ShowEarth();
			else if (show_deserto) ShowDesert();

			if (Check_Upgrades() == 1) Show_GUI_Upgrades();   // a squad has upgrade points

			// Engineering's cruiser upgrades (a BUY applied on the next pass), the barracks' hire
			// list, the mech bay's mechs, the error window of either (class limit, mech limit) and
			// the mech bay's equipment.
			if (ShowCruiser == 1) { if (WINDOW_ENG_BUY == 1) { WINDOW_ENG_BUY = 0; Deal_Upgrades(); } Build_Cruiser_UpgradeList(); Show_CruiserUpgrades(); }
			if (ShowSellerList == 1) Build_SquadList();
			if (menuID == 5) Build_MechList();
			if (ERROR_WINDOW_MAX_SQUADS == 1 || ERROR_WINDOW_MAX_MECHS == 1) Render_Error_Window();
			if (Expand_Equipment == 1) Build_EquipmentList();

			if (barracks_effect1.enabled)
			{
				if (squadID == 1) Render_MP8();
				else if (squadID == 2) Render_MP20();
				else if (squadID == 3) Render_Laser();
				else if (squadID == 4) Render_Shotguns();
				else if (squadID == 5) Render_3Lasers_3MP8();
				else if (squadID == 6) Render_3MP20_3MP8();
				else if (squadID == 7) Render_3Shotguns_3MP8();
				else if (squadID == 8) Render_3MP20_3Lasers();
				else if (squadID == 9) Render_Medium_6Assault();
				else if (squadID == 10) Render_Medium_6Lasers();
				else if (squadID == 11) Render_Medium_6Shotguns();
				else if (squadID == 12) Render_Medium_3Assault_3Lasers();
				else if (squadID == 13) Render_Medium_3Assault_3Shotguns();
				else if (squadID == 14) Render_Medium_4Assault_2Minigun();
				else if (squadID == 15) Render_Medium_4Assault_2Rocket();
				else if (squadID == 16) Render_Heavy_6HAssault();
				else if (squadID == 17) Render_Heavy_5HAssault_1Laser();
				else if (squadID == 18) Render_Heavy_5HAssault_1Mini();
				else if (squadID == 19) Render_Heavy_5HAssault_1RPG();
				else if (squadID == 20) Render_Heavy_2HAssault_4Laser();
				else if (squadID == 21) Render_Heavy_2HAssault_4Mini();
				else if (squadID == 22) Render_Heavy_2HAssault_4RPG();
				else if (squadID == 23) Render_MP8_Engineer();
				else if (squadID == 30) ELC_4rpg_2Staff();
				else if (squadID == 31) ELC_4mp20_2Staff();
				else if (squadID == 32) ELC_4rpg_2Mp20();
				else if (squadID == 33) ELC_2rpg_4Staff();
				else if (squadID == 34) ELC_6Mp20();
				else if (squadID == 35) ELC_6Staff();
				else if (squadID == 36) Leonis_3Mini_3RPG();
				else if (squadID == 37) Leonis_3Mini_3Shields();
				else if (squadID == 38) Leonis_3Mini_3HeavyRifle();
				else if (squadID == 39) Leonis_3RPG_3HeavyRifle();
				else if (squadID == 40) Leonis_6HeavyRifle();
				else if (squadID == 41) Leonis_6Shields();
				else if (squadID == 42) North_4mp20_2Flames();
				else if (squadID == 43) North_4mp20_2RPG();
				else if (squadID == 44) North_4RPG_2Flames();
				else if (squadID == 45) North_4RPG_2Mp20();
				else if (squadID == 46) North_6mp20();
				else if (squadID == 47) RGC_2MP20_4RPG();
				else if (squadID == 48) RGC_2Mp20_4Mini();
				else if (squadID == 49) RGC_6Mini();
				else if (squadID == 50) GALTETOR_6MP20();
				else if (squadID == 51) Santos_4Mini_2Mp20();
				else if (squadID == 52) Santos_4MP20_2RPG();
				else if (squadID == 53) Santos_4RPG_2Mp20();
				else if (squadID == 54) Santos_6Mini();
				else if (squadID == 55) Santos_6Mp20();
				else if (squadID == 56) Santos_6RPG();
				else if (squadID == 57) Uber_3Mini_3RPG();
				else if (squadID == 58) Uber_3Mp26_3RPG();
				else if (squadID == 59) Uber_4Mp26_2Mini();
				else if (squadID == 60) Uber_6Mini();
				else if (squadID == 61) Uber_6Mp26();
				else if (squadID == 62) Noctae_3Mini_3Gren();
				else if (squadID == 63) Noctae_3Rifles_3Gren();
				else if (squadID == 64) Noctae_6Gren();
				else if (squadID == 65) Noctae_6Rifles();
				Render_Squad_Skills();   // its open button, or the window with the squad's trees
			}
			Render_UpdateSlot();   // runs while upgradeSlot_Active, over the skill it marks

			if (menuID != 6) RenderMissionDescription();
			RenderPlayer_Credits();
		}
		render_cursor();
	}
}
