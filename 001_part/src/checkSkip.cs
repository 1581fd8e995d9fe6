/*
 * On click, plays the click sound and sends click_tutorial to aMissao. Unlike the other
 * checkboxes, it stores no preference itself.
 */
using UnityEngine;

public class checkSkip : MonoBehaviour {
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public GameObject aMissao;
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
		aMissao.SendMessage("click_tutorial");
	}
}
