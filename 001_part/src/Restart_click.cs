/*
 * On click, plays the click sound and sends showWarningWindow_Restart to UIROOT, which falls back
 * to the MainCamera-tagged object when unassigned.
 */
using UnityEngine;
public class Restart_click: MonoBehaviour {
	
	public GameObject UIROOT;
	public void Start () {		
		if (UIROOT == null) 		{			
			UIROOT = GameObject.FindWithTag ("MainCamera");		
		}	
	}	
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		UIROOT.SendMessage("showWarningWindow_Restart");	
	}
}
