/*
 * Opens SurvivalWindow. On click it plays the click sound, disables and hides the six main-menu
 * buttons, and then enables and shows the panel.
 */
using UnityEngine;

public class Survival_Game: MonoBehaviour {
	
	public GameObject UIROOT;
	public dfPanel SurvivalWindow;
	public dfButton exit_button;
	public dfButton options_button;
	public dfButton new_button;
	public dfButton load_button;
	public dfButton survival_button;
	public dfButton credits_button;
	public GameObject Tcamera;
	
	public void Start () {
		
		if(UIROOT == null )
		{
			UIROOT = GameObject.FindWithTag("MainCamera");
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		
		// The buttons are hidden as well as disabled. Load_Game_Button only disables them, so
		// whatever closes this panel has to make the buttons visible again.
		exit_button.IsEnabled = false;exit_button.IsVisible = false;
		options_button.IsEnabled= false;options_button.IsVisible = false;
		new_button.IsEnabled= false;new_button.IsVisible = false;
		survival_button.IsEnabled= false;survival_button.IsVisible = false;
		load_button.IsEnabled= false;load_button.IsVisible = false;
		credits_button.IsEnabled= false;credits_button.IsVisible = false;
		
		SurvivalWindow.IsEnabled = true;
		SurvivalWindow.IsVisible = true;
	}
}
