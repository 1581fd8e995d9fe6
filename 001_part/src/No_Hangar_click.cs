/*
 * On click, plays the click sound and sends ShowMainWindow to UIROOT, which falls back to the
 * MainCamera-tagged object when unassigned.
 */
using UnityEngine;

public class No_Hangar_click : MonoBehaviour {

	public GameObject UIROOT;

	public void Start () {
		
		if (UIROOT == null) 
		{
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("ShowMainWindow");
	}
}
