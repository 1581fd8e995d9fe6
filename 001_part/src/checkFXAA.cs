/*
 * Toggles the fxaa preference in PlayerPrefs after the click sound. Only when Ingame is true does
 * it also tell UIROOT to switch FXAA off or on.
 */
using UnityEngine;

public class checkFXAA: MonoBehaviour {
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
		UIROOT.SendMessage("mouse_click_sfx");
		int fxaa = PlayerPrefs.GetInt("fxaa");
		if(fxaa == 0)
		{		
			PlayerPrefs.SetInt("fxaa",1);
		}
		else{
			PlayerPrefs.SetInt("fxaa",0);
		}
		// fxaa still holds the value from before the toggle. A previous 1, now stored as 0,
		// disables FXAA, and any other previous value enables it.
		if(fxaa == 1)
		{
			if(Ingame==true)
			{
				UIROOT.SendMessage("Disable_FXAA");
			}
		}
		else
		{
			if(Ingame==true)
			{
				UIROOT.SendMessage("Enable_FXAA");
			}
		}
	}
}
