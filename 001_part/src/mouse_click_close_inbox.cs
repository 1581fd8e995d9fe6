/*
 * On click, plays the click sound, asks the UI root to close the inbox, then deactivates aJanela
 * directly.
 */
using UnityEngine;

public class mouse_click_close_inbox : MonoBehaviour
{
    public GameObject UIROOT;
	public GameObject aJanela;

    public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
        UIROOT.SendMessage ("closeInbox");
		aJanela.active = false;
    }
}
