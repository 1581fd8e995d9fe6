/*
 * Confirms a resolution change. On click it plays the click sound, brings back the options window
 * aJanela, and closes ChangeRes_Window.
 */
using UnityEngine;

public class KeepChanges : MonoBehaviour {
	public GameObject UIROOT;
	public GameObject ChangeRes_Window;
	public bool clicked = true;
	public GameObject aJanela;
	public int Ingame = 0;
	// Use this for initialization
	public void Start () {
		
		if (UIROOT == null) 
		{
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		// With Ingame at 0, the window is reopened by the setVisible message; any other value
		// activates the object directly.
		if(Ingame == 0)
		{
			aJanela.SendMessage("setVisible");
		}
		else
		{
			aJanela.active = true;
		}
		ChangeRes_Window.active = false;
	}
}
