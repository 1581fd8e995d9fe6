/*
 * Closes the load window. On click it plays the click sound, re-enables the five main-menu buttons
 * that Load_Game_Button disabled, and deactivates LoadWindow.
 */
using UnityEngine;

public class Hide_Mmenu2: MonoBehaviour {
	
	public GameObject UIROOT;
	public GameObject LoadWindow;
	public dfButton exit_button;
	public dfButton options_button;
	public dfButton new_button;
	public dfButton load_button;
	public dfButton survival_button;
	// Use this for initialization
	public void Start () {
		
		// If UIROOT is not assigned in the inspector, the object tagged MainCamera is used
		// instead.
		if(UIROOT == null )
		{
			UIROOT = GameObject.FindWithTag("MainCamera");
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		exit_button.IsEnabled = true;
		options_button.IsEnabled= true;
		new_button.IsEnabled= true;
		load_button.IsEnabled= true; 
		survival_button.IsEnabled = true;
		LoadWindow.active = false;
	}
}
