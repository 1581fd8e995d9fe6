/*
 * On click, plays the click sound on the UI root and then sends it show_Load_MainMenu.
 */
using UnityEngine;

public class Yes_Menu : MonoBehaviour
{
	public GameObject UIROOT;

	// Use this for initialization
	public void Start ()
	{
		if (UIROOT == null) {
			UIROOT = GameObject.FindWithTag ("MainCamera");    
		}
	}

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		UIROOT.SendMessage ("mouse_click_sfx");
		UIROOT.SendMessage ("show_Load_MainMenu");
	}
}
