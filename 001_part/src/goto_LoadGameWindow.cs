/*
 * On click, plays the click sound and asks the UI root to open the load window.
 */
using UnityEngine;

public class goto_LoadGameWindow : MonoBehaviour
{
	public GameObject UIROOT;
	
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
	{
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("goLoadWindow");
	}
}
