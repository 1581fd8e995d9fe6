/*
 * On click, plays the click sound and sends Save_IT_GO to the UI root.
 */
using UnityEngine;

public class Yes_SaveIT : MonoBehaviour
{
	/// <summary>
	/// No fallback lookup here; it must be assigned in the inspector.
	/// </summary>
	public GameObject UIROOT;

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("Save_IT_GO");
    }
}
