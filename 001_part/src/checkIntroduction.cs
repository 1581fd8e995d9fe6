/*
 * Toggles the Introduction preference on each click after the click sound. A stored 1 becomes 0,
 * and any other value, including a missing key, becomes 1. Nothing else is notified.
 */
using UnityEngine;

public class checkIntroduction : MonoBehaviour {
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	public int ingame;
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
		int I = PlayerPrefs.GetInt("Introduction");
		if(I == 1)
		{
			PlayerPrefs.SetInt("Introduction",0);
		}
		else
		{
			PlayerPrefs.SetInt("Introduction",1);
		}
	}
}
