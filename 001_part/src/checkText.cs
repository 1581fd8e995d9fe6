/*
 * Toggles the Text preference on each click. A stored 1 becomes 0, and anything else, including a
 * missing key, becomes 1. When ingame is 1, UIROOT is also sent ManageText.
 */
using UnityEngine;

public class checkText: MonoBehaviour {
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
		int text = PlayerPrefs.GetInt("Text");
		if(text == 1)
		{
			PlayerPrefs.SetInt("Text",0);
		}
		else
		{
			PlayerPrefs.SetInt("Text",1);
		}
		if(ingame ==1)
		{
			UIROOT.SendMessage("ManageText");
		}
	}
}
