/*
 * On click, plays the click sound and sends Show_w1 to the UI root.
 */
using UnityEngine;

public class showW1 : MonoBehaviour
{
    public GameObject UIROOT;

    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("Show_w1");
    }
}
