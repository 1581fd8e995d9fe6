/*
 * On click, only plays the click sound, through the UI root or the MainCamera-tagged fallback.
 */
using UnityEngine;

public class mouse_click_Simple : MonoBehaviour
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
    }

}
