/*
 * On click, plays the click sound and sends show_Load_MainMenu to the UI root, the same request
 * Yes_Menu sends.
 */
using UnityEngine;

public class mainmenu_hangar : MonoBehaviour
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
		UIROOT.SendMessage("show_Load_MainMenu");
		
	}
}
