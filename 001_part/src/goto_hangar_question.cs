/*
 * On click, plays the click sound and asks the UI root to show the hangar warning window.
 */
using UnityEngine;

public class goto_hangar_question : MonoBehaviour
{
    public GameObject UIROOT;

	// Use this for initialization
	public void Start ()
	{
	    if(UIROOT == null)
		{
	    	UIROOT = GameObject.FindWithTag("MainCamera");    
		}
	}
	
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("showWarningWindow_Hangar");
    }
}
