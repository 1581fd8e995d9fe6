/*
 * On click, plays the click sound and sends Save_Now to the UI root; does nothing while UIROOT is
 * unset or destroyed.
 */
using UnityEngine;

public class saveIT : MonoBehaviour
{
	public GameObject UIROOT;
	
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		if(UIROOT)
		{
			UIROOT.SendMessage("mouse_click_sfx");
			UIROOT.SendMessage("Save_Now");
		}
    }
}
