/*
 * On click, plays the click sound and saves the linked checkbox's state as "terrain_detail", 1
 * when checked and 0 when not, using the MainCamera-tagged object as the fallback UI root.
 */
using UnityEngine;

public class checkTerrain : MonoBehaviour
{
	public MonoBehaviour oCheck;
	public bool clicked = true;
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
		// oCheck's object must carry a dfCheckbox; the isChecked value read here decides what is
		// stored.
		dfCheckbox somethingWasChecked = oCheck.GetComponent<dfCheckbox>();
		bool ischeck = somethingWasChecked.isChecked;
		
		UIROOT.SendMessage("mouse_click_sfx");
		
		if(ischeck)
		{
			PlayerPrefs.SetInt("terrain_detail",1);
		}
		else
		{
			PlayerPrefs.SetInt("terrain_detail",0);
		}
	}

}
