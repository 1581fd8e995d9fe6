/*
 * On click, asks the UI root to play a click sound and the main UI to apply the selected
 * resolution.
 */
using UnityEngine;

public class Apply_ButtonEvents : MonoBehaviour {

	public GameObject UIROOT;
	public GameObject MainUI;

	public void Start () {
		if (UIROOT == null)
			UIROOT = GameObject.FindWithTag ("MainCamera");
	}
	
	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent) {
		
		UIROOT.SendMessage("mouse_click_sfx");
		MainUI.SendMessage("SetSelectedResolution");

	}
}
