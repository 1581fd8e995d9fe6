/*
 * Runs the hangar's save and load buttons. Each handler checks Active_Slot, where -1 means no slot
 * is chosen, and then either calls the save or load routine or swaps which GUI windows are active.
 * Helpers take a slot picked from the main menu or reset the deployed squads.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
		public void Save_Now()
		{
				if(Active_Slot != -1)
				{
						int haveTeambefore = IsSlotEmpty(Active_Slot);
						// A result of 0 saves at once; any other result opens window4 instead of
						// saving.
						if(haveTeambefore == 0)
						{
								Save_IT_GO();
						}else{
								window4.active = true;
								window_save.active = false;
						}
				}else{
						window3.active = true;
						window_save.active = false;
				}
		}
		
		public void Hide_noSlotWindow()
		{
				window3.active = false;
				window_save.active = true;
				window_game_saved.active = false;
		}
		
		public void Hide_noSlotWindow_load()
		{
				window5.active = false;
				window1.active = true;
				GUI_WINDOWS.active = false;
				CAN_DRAW_GUI = 1;
				blur_Effect.enabled = false;
				window_game_loaded.active = false;
				// Sets time back to normal speed as the GUI closes.
				Time.timeScale = 1.0f;
		}
		
		public void Load_Now()
		{
				if(Active_Slot == -1)
				{
						window5.active = true;
						window_load.active = false;
				}else{
						Load_IT();
				}
		}
		
		public void show_Load_MainMenu()
		{
				window1.active = false;
				window_return_mainMenu.active = true;
		}
		
		public void Load_from_menu()
		{
				var holders = GameObject.FindGameObjectsWithTag("Load_from_menu");   
				foreach (GameObject components in holders){
						var csquad = components.GetComponent(typeof(load_from_menu)) as load_from_menu;
						// With several tagged holders, the last one's LoadSlot wins; each is
						// destroyed, so later calls do not read it again.
						Active_Slot = csquad.LoadSlot; 
						Destroy (components);
				}
				Load_IT_fromMenu();

		}
		
		public void Clean_all_Squads()
		{
				var holders = GameObject.FindGameObjectsWithTag("SquadDeploy");  
				foreach (GameObject components in holders) { 
						var csquad = components.GetComponent(typeof(tsquad)) as tsquad;
						if (csquad){
								// Only objects that carry a tsquad get the messages, with Reset
								// sent before Clean_ALL.
								components.SendMessage("Reset");
								components.SendMessage("Clean_ALL");
						}
				}
		}
}
