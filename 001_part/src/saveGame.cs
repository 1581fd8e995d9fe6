/*
 * On click, plays the click sound and asks the UI root to show the save window; sends nothing
 * while UIROOT is unset.
 */
using UnityEngine;

public class saveGame : MonoBehaviour
{
	public GameObject UIROOT;

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		if (UIROOT) {
			UIROOT.SendMessage ("mouse_click_sfx");
			UIROOT.SendMessage ("Show_SaveWindow");
		}
	}
}
