/*
 * On click, plays the click sound and sends Back_to_Cruiser to the UI root.
 */
using UnityEngine;

public class mouse_click_BACK : MonoBehaviour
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
		UIROOT.SendMessage("Back_to_Cruiser");
    }
}
