/*
 * On click, plays the click sound, flips the stored "window_mode" preference and tells MainUI to
 * switch full screen to match.
 */
using UnityEngine;

public class checkwindow_mode : MonoBehaviour
{
	public MonoBehaviour oCheck;
	public bool clicked = true;
	public GameObject UIROOT;
	public GameObject MainUI;
	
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
		dfCheckbox somethingWasChecked = oCheck.GetComponent<dfCheckbox>();
		
		UIROOT.SendMessage("mouse_click_sfx");

		// The toggle depends only on the saved value, so a missing key (read as 0) first switches
		// to full screen and stores 1.
		int cc = PlayerPrefs.GetInt("window_mode");
		if(cc == 0)
		{
		  PlayerPrefs.SetInt("window_mode",1);
		  MainUI.SendMessage("setFullScreen",true);	
		}
		else
		{
		  PlayerPrefs.SetInt("window_mode",0);	
		  MainUI.SendMessage("setFullScreen",false);	
		}
		
				
	}

}
