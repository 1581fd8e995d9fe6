/*
 * Toggles the SSR preference in PlayerPrefs after the click sound. Only when Ingame is true does
 * it also tell UIROOT to switch SSR off or on.
 */
using UnityEngine;

public class checkSSR: MonoBehaviour {
	public bool Ingame = false;
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	// Use this for initialization
	public void Start () {
		
		if (UIROOT == null) 
		{
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		dfCheckbox checkbox = oCheck.GetComponent<dfCheckbox>();	
		bool valor = checkbox.isChecked;
		UIROOT.SendMessage("mouse_click_sfx");
		int SSR = PlayerPrefs.GetInt("SSR");
		if(SSR == 0)
		{		
			PlayerPrefs.SetInt("SSR",1);
		}
		else{
			PlayerPrefs.SetInt("SSR",0);
		}
		// SSR is the value from before the toggle. A previous 1, now stored as 0, sends
		// Disable_SSR, and anything else sends Enable_SSR.
		if(SSR == 1)
		{
			if(Ingame==true)
			{
				UIROOT.SendMessage("Disable_SSR");
			}
		}
		else
		{
			if(Ingame==true)
			{
				UIROOT.SendMessage("Enable_SSR");
			}
		}
	}
}
