/*
 * Closes the survival window and restores the main menu: the click plays the sound, enables and
 * shows each of the six menu buttons, then disables and hides the survival panel.
 */
using UnityEngine;

public class mouse_cancel_survival : MonoBehaviour
{
	public dfPanel		  SurvivalWindow;
	public dfButton exit_button;
	public dfButton options_button;
	public dfButton new_button;
	public dfButton load_button;
	public dfButton survival_button;
	public dfButton credits_button;
	public GameObject UIROOT;
	
	/// <summary>
	/// Takes no parameters, unlike the other click handlers; a null field throws and leaves the
	/// buttons after it unchanged.
	/// </summary>
	void OnClick()
	{
		UIROOT.SendMessage("mouse_click_sfx");
		exit_button.IsEnabled = true;
		exit_button.IsVisible = true;
		
		options_button.IsEnabled = true;
		options_button.IsVisible = true;
		
		new_button.IsEnabled = true;
		new_button.IsVisible = true;
		
		survival_button.IsEnabled =true;
		survival_button.IsVisible = true;
		
		load_button.IsEnabled =true;
		load_button.IsVisible = true;
		
		credits_button.IsEnabled =true;
		credits_button.IsVisible = true;
		
		SurvivalWindow.IsEnabled = false;
		SurvivalWindow.IsVisible = false;
	}
}
