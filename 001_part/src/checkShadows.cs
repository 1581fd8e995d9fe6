/*
 * Toggles the shadows preference and applies it. In game this goes through UIROOT messages;
 * outside the game it sets the light aLuz directly, if one is assigned.
 */
using UnityEngine;

public class checkShadows: MonoBehaviour {
	public bool Ingame = false;
	public MonoBehaviour oCheck;
	public GameObject UIROOT;
	public bool clicked = true;
	public Light aLuz;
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
		int shadows = PlayerPrefs.GetInt("shadows");
		if(shadows == 0)
		{		
			PlayerPrefs.SetInt("shadows",1);
		}
		else{
			PlayerPrefs.SetInt("shadows",0);
		}
		// shadows is the value from before the toggle. A previous 1 means shadows are now turned
		// off, which sets aLuz to None. Any other value turns them on, setting aLuz to Hard
		// shadows.
		if(shadows == 1)
		{
			if(Ingame==true)
			{
				UIROOT.SendMessage("DisableShadows");
			}
			else
			{
				if(aLuz)
				{
					aLuz.shadows = LightShadows.None;
				}
			}
		}
		else
		{
			if(Ingame==true)
			{
				Debug.Log("enabling shadows in check");
				UIROOT.SendMessage("EnableShadows");
			}
			else if(aLuz)
			{
				aLuz.shadows = LightShadows.Hard;
			}
		}
	}
}
