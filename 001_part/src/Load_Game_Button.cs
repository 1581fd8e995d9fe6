/*
 * Opens the load window. On click it plays the click sound and disables the five main-menu buttons
 * until Hide_Mmenu2 re-enables them. It then activates LoadWindow and sends Show_LoadWindow to
 * Tcamera.
 */
using UnityEngine;


public class Load_Game_Button : MonoBehaviour
{
	public GameObject UIROOT;
	public GameObject LoadWindow;
	public dfButton exit_button;
	public dfButton options_button;
	public dfButton new_button;
	public dfButton load_button;
	public dfButton survival_button;
	public GameObject Tcamera;

	// Use this for initialization
	public void Start()
	{

		// If UIROOT is not assigned in the inspector, it is looked up by the MainCamera tag.
		if( UIROOT == null ) {
			UIROOT = GameObject.FindWithTag( "MainCamera" );
		}
	}

	public void OnClick( dfControl control, dfMouseEventArgs mouseEvent )
	{
		UIROOT.SendMessage( "mouse_click_sfx" );
			exit_button.IsEnabled = false;
			options_button.IsEnabled = false;
			new_button.IsEnabled = false;
			survival_button.IsEnabled = false;
			load_button.IsEnabled = false;
		LoadWindow.active = true;
		Tcamera.SendMessage( "Show_LoadWindow" );
	}
}
