/*
 * On click, asks the UI root to launch the mission; unlike the sibling buttons, it plays no click
 * sound.
 */
using UnityEngine;

public class mouse_Launch : MonoBehaviour
{
    public GameObject UIROOT;
	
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
        UIROOT.SendMessage("Launch_Mission");
    }
}
