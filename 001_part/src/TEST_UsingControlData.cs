using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fills the resolution dropdown and applies the chosen resolution and window mode.
/// </summary>
public class TEST_UsingControlData: MonoBehaviour {
	
	public dfDropdown dropdown;
	public GameObject mainGui;
	private List<Resolution> availableResolutions = new List<Resolution>();
	private List<Resolution> availableResolutions_now = new List<Resolution>();
	public int inGame;
	public GameObject aJanela;
	public GameObject ScreenWindow;
	public bool window_mode = true;	
	
	public void Start () {
		
		int Xres = PlayerPrefs.GetInt("Xres");
		int Yres = PlayerPrefs.GetInt("Yres");
		int counter = 0;
		Resolution[] tmpResolutions = Screen.resolutions;
		availableResolutions_now = new List<Resolution>();
            
			foreach (Resolution tmpRes in tmpResolutions)
			{
				// Only modes of at least 1280x800 are listed. availableResolutions_now grows in
				// step with the dropdown, so a dropdown index also indexes the list.
				if(tmpRes.width >= 1280 && tmpRes.height >= 800)
				{
				    dropdown.AddItem (
				         string.Format("{0}x{1}", tmpRes.width, tmpRes.height)
				      );
				
			    availableResolutions_now.Add(tmpRes);
				
				// counter counts listed entries only. If several entries match the saved Xres and
				// Yres, the last one stays selected; with no match, nothing is selected.
				if(Xres == tmpRes.width && Yres == tmpRes.height){
					dropdown.SelectedIndex = counter;
				}
				counter++;
				}
		}
    }

    public void setFullScreen(bool valor)
    {
		window_mode = valor;
		// true stores window_mode 1 and false stores 0; SetSelectedResolution reads it back.
		if(valor == true){
			PlayerPrefs.SetInt("window_mode",1);
		}
		else
		{
			PlayerPrefs.SetInt("window_mode",0);
		}
		int wm = PlayerPrefs.GetInt("window_mode");
		Debug.Log ("Em setFullScreen"+wm);
		
	}
    /*
	 * Method of utility to change the current resolution of the game using the selectedIndex of the dfDropDown
     * It uses the array of available resolution created when the dropdown is being filled with the available resolutions
	 */
	public void SetSelectedResolution()
    {
		// -1 means nothing is selected, and then nothing changes.
		if (dropdown.SelectedIndex != -1)
        {
			Resolution tmpRes = availableResolutions_now[dropdown.SelectedIndex];
			// The current size and window mode are saved before switching, so Revert can restore
			// them. The mode is read from the screen, as window_mode already holds the new choice.
			PlayerPrefs.SetInt("OldX",Screen.width);
			PlayerPrefs.SetInt("OldY",Screen.height);
			if(Screen.fullScreen)
			{
				PlayerPrefs.SetInt("Old_window",1);
			}
			else
			{
				PlayerPrefs.SetInt("Old_window",0);
			}
			int wm = PlayerPrefs.GetInt("window_mode");
			// window_mode 0 applies windowed mode; any other value applies full screen.
			if(wm == 0)
			{
				Screen.SetResolution(tmpRes.width,tmpRes.height,false);
			}
			else
			{
				Screen.SetResolution(tmpRes.width,tmpRes.height,true);
			}
			PlayerPrefs.SetInt("Xres", tmpRes.width);
		    PlayerPrefs.SetInt("Yres", tmpRes.height);
			if(wm == 0)
			{
			PlayerPrefs.SetInt("window_mode",0);
			}
			else
			{
			PlayerPrefs.SetInt("window_mode",1);
			}
			// The options window closes as KeepChanges and Revert reopen it, and the confirmation
			// window opens with its countdown.
			if(inGame == 0)
			{
				aJanela.SendMessage("setInvisible");
			}
			else
			{
				aJanela.active = false;
			}
			ScreenWindow.active = true;
			mainGui.SendMessage("Start_CountDown");
        }
    }
}
