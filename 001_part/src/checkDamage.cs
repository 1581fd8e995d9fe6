/*
 * Toggles the vdamage preference on each click after the click sound. When Ingame is 1, which is
 * its default, it also sends Check_BDamage to UIROOT.
 */
using UnityEngine;

public class checkDamage : MonoBehaviour {
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	public int Ingame = 1;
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
		int vdamage = PlayerPrefs.GetInt("vdamage");
		// A stored 1 becomes 0; any other value, including a missing key that reads as 0, becomes
		// 1.
		if(vdamage == 1)
		{
			PlayerPrefs.SetInt("vdamage",0);
		}
		else
		{
			PlayerPrefs.SetInt("vdamage",1);
		}
		if(Ingame == 1)
		{
			UIROOT.SendMessage("Check_BDamage");
		}
	}
}
