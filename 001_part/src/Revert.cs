/*
 * Undoes a resolution change. It restores the options window the same way KeepChanges does and
 * closes ChangeRes_Window. It then applies the size and window mode that SetSelectedResolution
 * saved before switching.
 */
using UnityEngine;

public class Revert : MonoBehaviour {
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
		if(Ingame == 0)
		{
			aJanela.SendMessage("setVisible");
		}
		else
		{
			aJanela.active = true;
		}
		ChangeRes_Window.active = false;
		// A key that was never written reads as 0.
		int oldx = PlayerPrefs.GetInt("OldX");
		int oldy = PlayerPrefs.GetInt("OldY");
		int old = PlayerPrefs.GetInt("Old_window");
		bool toogle = true;
		// Old_window is 1 when the screen was fullscreen before the switch, so 0 restores windowed
		// mode and any other value restores fullscreen.
		if(old == 0)
			toogle = false;
		else
			toogle = true;
		Screen.SetResolution(oldx,oldy,toogle);
	}
}
