/*
 * On click, plays the click sound and sends ShowMoptions to UIROOT; both are sent by message name.
 */
using UnityEngine;

public class Hide_Mmenu: MonoBehaviour {
	
	public GameObject UIROOT;

	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("ShowMoptions");
	}
}
