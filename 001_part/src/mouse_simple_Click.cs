/*
 * On a dfControl click, plays the click sound through UIROOT and sends ID to Hangar's LActiveID
 * handler.
 */
using UnityEngine;

public class mouse_simple_Click : MonoBehaviour {
	
	public GameObject UIROOT;
	public GameObject Hangar;
	public int ID = -1;
	
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent) {
		UIROOT.SendMessage("mouse_click_sfx");
		Hangar.SendMessage("LActiveID",ID);
	}
}
