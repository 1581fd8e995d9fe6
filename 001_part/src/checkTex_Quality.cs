/*
 * Toggles texture_quality between 0 and 1, with a missing key counting as 0. It then sends
 * SetTextureQuality to UIROOT and plays the click sound, in that order.
 */
using UnityEngine;

public class checkTex_Quality : MonoBehaviour {
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	// Use this for initialization
	public void Start () {
		
		if (UIROOT == null) 
		{
		}
	}
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		
		dfCheckbox checkbox = oCheck.GetComponent<dfCheckbox>();	
		int texturef = PlayerPrefs.GetInt("texture_quality");
		// Only 0 becomes 1; any other stored value becomes 0.
		if(texturef == 0)
		{
			PlayerPrefs.SetInt("texture_quality",1);
		}
		else
		{
			PlayerPrefs.SetInt("texture_quality",0);
		}
		UIROOT.SendMessage("SetTextureQuality");
		UIROOT.SendMessage("mouse_click_sfx");
	}
}
