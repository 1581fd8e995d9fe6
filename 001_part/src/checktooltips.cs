/*
 * On click, plays the click sound and saves the linked checkbox's state as "ingame_tooltips": 1
 * for checked, 0 for unchecked.
 */
using UnityEngine;

public class checktooltips : MonoBehaviour
{
	public MonoBehaviour oCheck;
	public bool clicked = true;
	/// <summary>
	/// No fallback lookup, so it must be assigned in the inspector.
	/// </summary>
	public GameObject UIROOT;
		
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
	{
		dfCheckbox somethingWasChecked = oCheck.GetComponent<dfCheckbox>();
		bool ischeck = somethingWasChecked.isChecked;
		
		UIROOT.SendMessage("mouse_click_sfx");
		
		if(ischeck)
		{
			PlayerPrefs.SetInt("ingame_tooltips",1);
		}
		else
		{
			PlayerPrefs.SetInt("ingame_tooltips",0);
		}
	}

}
