/*
 * Saves the slider value as MusicVolume in PlayerPrefs on each change. The value is also sent to
 * UIROOT as SetMusicVolume only when Ingame is 1.
 */
using UnityEngine;

public class MusicVolume: MonoBehaviour {
	public GameObject UIROOT;
	public int Ingame = 0;
	// Use this for initialization
	public void Start () {
		
		if (UIROOT == null) 
		{
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	public void OnValueChanged(dfControl control, float value)
    {
		PlayerPrefs.SetFloat("MusicVolume", value);
			if(Ingame == 1)
			{
				UIROOT.SendMessage("SetMusicVolume",value);
			}
	}
}
