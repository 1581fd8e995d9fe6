/*
 * On click, plays the click sound and sends Load_Now to the UI root.
 */
using UnityEngine;

public class loadIT : MonoBehaviour
{
	public GameObject UIROOT;

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		// Sends nothing while UIROOT is unassigned or destroyed.
		if (UIROOT) {
			UIROOT.SendMessage ("mouse_click_sfx");
			UIROOT.SendMessage ("Load_Now");
		}
	}
}
