/*
 * On click, plays the click sound, stores the vsync preference from the linked checkbox and
 * applies it to QualitySettings straight away.
 */
using UnityEngine;

public class checkvSync : MonoBehaviour
{
	public MonoBehaviour oCheck;
	public bool clicked = true;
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
		dfCheckbox somethingWasChecked = oCheck.GetComponent<dfCheckbox>();
		bool ischeck = somethingWasChecked.isChecked;
		
		UIROOT.SendMessage("mouse_click_sfx");
		
		// The stored value is inverted: a checked box saves 0 and an unchecked box saves 1.
		if(ischeck)
		{
			PlayerPrefs.SetInt("vsync",0);
		}
		else
		{
			PlayerPrefs.SetInt("vsync",1);
		}
		
		// Reading the key back makes vSyncCount follow what was just stored: 1 waits for every
		// vertical blank, 0 turns sync off.
		int cc = PlayerPrefs.GetInt("vsync");
		if(cc == 1)
		{
			QualitySettings.vSyncCount = 1;
		}
		else
		{
			QualitySettings.vSyncCount = 0;
		}
	}

}
