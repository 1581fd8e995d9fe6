/*
 * On click, plays the click sound and tells the UI root to hide the no-slot window.
 */
using UnityEngine;

public class hide_noSlot : MonoBehaviour
{
	public GameObject UIROOT;
	
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("Hide_noSlotWindow");
    }
}
