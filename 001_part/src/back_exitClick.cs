/*
 * On click, plays the click sound on the UI root and then asks it to hide the options window.
 */
using UnityEngine;

public class back_exitClick : MonoBehaviour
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
		UIROOT.SendMessage ("HideOptionsWindow");
	}
}
