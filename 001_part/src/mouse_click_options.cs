/*
 * Opens a window once: the first click plays the sound, disables this button and three others,
 * sets visivel and sends setVisible to aJanela.
 */
using UnityEngine;

public class mouse_click_options : MonoBehaviour
{
    public GameObject UIROOT;
	public GameObject aJanela;
	public bool visivel = false;
	public dfButton exit_button;
	public dfButton load_save_button;
	public dfButton new_button;
	
	/// <summary>
	/// Clearing the flag lets a later click open the window again; the buttons stay disabled here.
	/// </summary>
	public void setInvisible()
	{
		visivel = false;									
	}
		
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		if(!visivel)
		{
        	UIROOT.SendMessage("mouse_click_sfx");
			// This object must carry a dfButton for the disable step.
			dfButton fireButton = gameObject.GetComponent<dfButton>();
			exit_button.IsEnabled = false;
			fireButton.IsEnabled = false;
			load_save_button.IsEnabled = false;
			new_button.IsEnabled = false;
			visivel = true;
			aJanela.SendMessage("setVisible");
		}
    }
}
