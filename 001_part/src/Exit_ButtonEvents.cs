/*
 * Closes a window opened over the main menu. On click it plays the click sound through UIROOT,
 * re-enables and makes interactive the four menu buttons, and then sends setInvisible to the
 * options button and to aJanela.
 */
using UnityEngine;

public class Exit_ButtonEvents : MonoBehaviour 
{
	public GameObject UIROOT;
	public dfButton exit_button;
	public dfButton load_save_button;
	public dfButton options_button;
	public dfButton new_button;
	public GameObject aJanela;
	
	public Exit_ButtonEvents()
	{
	}

	// Analysis disable once UnusedParameter
	public void OnClick( dfControl control, dfMouseEventArgs mouseEvent )
	{
		UIROOT.SendMessage("mouse_click_sfx");
			// Each button is checked first, so one left unassigned in the inspector is skipped.
			if( exit_button ){
				exit_button.IsEnabled = true;
				exit_button.IsInteractive = true;
			}
			if( options_button ){
				options_button.IsEnabled = true;
				options_button.IsInteractive = true;
			}
			if( load_save_button ){
				load_save_button.IsEnabled = true;
				load_save_button.IsInteractive = true;
			}
			if( new_button ){
				new_button.IsEnabled = true;
				new_button.IsInteractive = true;
			}
		
		options_button.SendMessage("setInvisible");
		aJanela.SendMessage("setInvisible");
	}
}
