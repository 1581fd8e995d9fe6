/*
 * On click, plays the click sound and sends the message Hide_w1 to UIROOT.
 */
using UnityEngine;

public class Hide_w1 : MonoBehaviour
{
	public GameObject UIROOT;

	public void OnClick( dfControl control, dfMouseEventArgs mouseEvent )
	{
		UIROOT.SendMessage( "mouse_click_sfx" );
		UIROOT.SendMessage( "Hide_w1" );
	}
}
