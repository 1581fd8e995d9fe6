/*
 * On click, plays the click sound, re-enables all five buttons, then sends setInvisible to
 * dif_window.
 */
using UnityEngine;

public class mouse_click_cancel_S : MonoBehaviour
{
    public dfButton but1;
    public dfButton but2;
    public dfButton but3;
    public dfButton but4;
    public dfButton but5;
    public GameObject dif_window;
    public GameObject UIROOT;
    
    /// <summary>
    /// The buttons are only enabled here; their visibility is not touched.
    /// </summary>
    void OnClick()
    {
        UIROOT.SendMessage("mouse_click_sfx");
        but1.IsEnabled = true;
        but2.IsEnabled = true;
        but3.IsEnabled = true;
        but4.IsEnabled = true;
        but5.IsEnabled = true;
        dif_window.SendMessage("setInvisible");
    }
}
