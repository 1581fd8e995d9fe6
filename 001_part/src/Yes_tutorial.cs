/*
 * On click, plays the click sound through the UI root and tells the separate Incision object to
 * close the tutorial.
 */
using UnityEngine;

public class Yes_tutorial : MonoBehaviour
{
    public GameObject UIROOT;
	/// <summary>
	/// Has no fallback lookup, so it must be set in the inspector.
	/// </summary>
	public GameObject Incision;
	
	// Use this for initialization
	public void Start ()
	{
	    if(UIROOT == null)
		{
	    	UIROOT = GameObject.FindWithTag("MainCamera");    
		}
	}
	
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		Incision.SendMessage("close_tutorial");
    }
}
