/*
 * On click, plays the click sound on the UI root and then asks it to load the hangar.
 */
using UnityEngine;

public class Yes_LoadHangar : MonoBehaviour
{
    public GameObject UIROOT;
	
    // Use this for initialization
	public void Start ()
	{
	    // With no inspector assignment, the MainCamera-tagged object becomes the UI root.
	    if(UIROOT == null)
		{
	    	UIROOT = GameObject.FindWithTag("MainCamera");    
		}
	}
	
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("Load_Hangar");
    }
}
