/*
 * On click, saves the linked checkbox's state as the "shadows" preference: 1 when checked, 0
 * otherwise.
 */
using UnityEngine;

public class checkShadowss : MonoBehaviour
{
	public MonoBehaviour oCheck;
	public bool clicked = true;
		
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
	{
		// The state comes from oCheck's object, not from the clicked control.
		dfCheckbox somethingWasChecked = oCheck.GetComponent<dfCheckbox>();
		bool ischeck = somethingWasChecked.isChecked;
		
		if(ischeck)
		{
			PlayerPrefs.SetInt("shadows",1);
		}
		else
		{
			PlayerPrefs.SetInt("shadows",0);
		}
	}

}
