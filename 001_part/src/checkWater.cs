/*
 * Toggles the waterfx preference after the click sound. A stored 1 becomes 0, and anything else,
 * including a missing key, becomes 1.
 */
using UnityEngine;

public class checkWater : MonoBehaviour {

	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	public bool Ingame = false;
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
		int waterf = PlayerPrefs.GetInt("waterfx");
		if(waterf == 1)
		{
			PlayerPrefs.SetInt("waterfx",0);
		}
		else
		{
			PlayerPrefs.SetInt("waterfx",1);
		}
		// Both branches send the same SetupWater message, so in game it is sent whatever the old
		// value was. With Ingame false, only the preference changes.
		if(waterf == 1)
		{
			if(Ingame == true)
			{
				UIROOT.SendMessage("SetupWater");
			}
		}
		else
		{
			if(Ingame == true)
			{
				UIROOT.SendMessage("SetupWater");
			}
		}
	}
}
