/*
 * On click, plays the click sound on the UI root and then asks it to show the warning window.
 */
using UnityEngine;

public class mainmenu_click : MonoBehaviour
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
		UIROOT.SendMessage("showWarningWindow");	
	}
}
