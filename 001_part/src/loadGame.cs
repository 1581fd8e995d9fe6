/*
 * On click, plays the click sound and asks the UI root to show the load window.
 */
using UnityEngine;

public class loadGame : MonoBehaviour
{
	public GameObject UIROOT;

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		UIROOT.SendMessage ("mouse_click_sfx");
		UIROOT.SendMessage ("Show_LoadWindow");
	}
}
