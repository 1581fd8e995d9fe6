/*
 * On click, plays the click sound and sends Hide_noSlotWindow_load to the UI root.
 */
using UnityEngine;

public class hide_noSlot_load : MonoBehaviour
{
    public GameObject UIROOT;
	
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("Hide_noSlotWindow_load");
    }
}
