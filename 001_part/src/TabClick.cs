/*
 * Plays the click sound when a tab is clicked.
 */
using UnityEngine;

public class TabClick : MonoBehaviour {

	public GameObject UIROOT;

	// Use this for initialization
	public void Start () {
		
		if (UIROOT == null) 
		{
			// The sound target is looked up by the tCamera tag first, and by MainCamera only if no
			// object has the tCamera tag.
			UIROOT = GameObject.FindWithTag ("tCamera");
			if(UIROOT == null){
				UIROOT = GameObject.FindWithTag ("MainCamera");
			}
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
	}
}
