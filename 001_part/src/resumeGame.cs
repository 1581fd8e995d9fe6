/*
 * On click, plays the click sound on the UI root and then asks it to resume the game.
 */
using UnityEngine;

public class resumeGame : MonoBehaviour
{
	public GameObject UIROOT;

	// Use this for initialization
	public void Start ()
	{
		if (UIROOT == null) {
			UIROOT = GameObject.FindWithTag ("MainCamera");    
		}
	}

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		UIROOT.SendMessage ("mouse_click_sfx");
		UIROOT.SendMessage ("ResumeGame");
	}
}
