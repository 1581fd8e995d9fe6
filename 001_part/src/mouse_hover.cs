/*
 * Plays the hover sound through the UI root whenever the pointer enters the control.
 */
using UnityEngine;

public class mouse_hover : MonoBehaviour
{
    
	public GameObject UIROOT;
	
	// Use this for initialization
	public void Start ()
	{
	    if(UIROOT == null)
		{
	    	// Prefers a tCamera-tagged object and falls back to MainCamera only when none is
	    	// found.
	    	UIROOT = GameObject.FindWithTag("tCamera");    
			
			if(UIROOT == null)
			{
				UIROOT = GameObject.FindWithTag("MainCamera");
			}
		}
	}
	
	public void OnMouseEnter(dfControl control, dfMouseEventArgs mouseEvent)
    {
        UIROOT.SendMessage("mouse_over_sfx");
    }
}
