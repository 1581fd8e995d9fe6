/*
 * Toggles the DField preference on each click and passes the change on. When ingame is 1 it sends
 * Check_Dfield to UIROOT; otherwise it sends Dfield to ingameMenu if that is assigned.
 */
using UnityEngine;

public class checkD_Field : MonoBehaviour {
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	public int ingame;
	public GameObject ingameMenu;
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
		int C = PlayerPrefs.GetInt("DField");
		// Here 0, or a missing key, becomes 1, and any other stored value becomes 0.
		if(C == 0)
		{
			PlayerPrefs.SetInt("DField",1);
		}
		else
		{
			PlayerPrefs.SetInt("DField",0);
		}
		
		// If ingame is 1 and ingameMenu is also set, only UIROOT is told.
		if(ingame ==1)
		{
			UIROOT.SendMessage("Check_Dfield");
		}
		else if(ingameMenu)
		{
			ingameMenu.SendMessage("Dfield");
		}
	}
}
