/*
 * On click, plays the click sound through the UI root and then loads the scene named "credits".
 */
using UnityEngine;

public class credit_button : MonoBehaviour
{
	/// <summary>
	/// Start does no lookup, so this must be assigned in the inspector.
	/// </summary>
	public GameObject UIROOT;

	// Use this for initialization
	public void Start ()
	{

	}

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		UIROOT.SendMessage ("mouse_click_sfx");
		
		Application.LoadLevel ("credits");
	}
}
