using UnityEngine;

/// <summary>
/// A menu window (the options window, the difficulty window) that its buttons show with
/// setVisible (mouse_click_options, KeepChanges, Revert, Change_Resolution) and hide with
/// setInvisible (Exit_ButtonEvents, mouse_click_cancel_S, TEST_UsingControlData).
/// </summary>
public class window_visible : MonoBehaviour
{
	public void setVisible()
	{
		gameObject.GetComponent<dfControl>().IsVisible = true;
	}

	public void setInvisible()
	{
		gameObject.GetComponent<dfControl>().IsVisible = false;
	}
}
