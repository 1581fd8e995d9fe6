/*
 * Saves the slider value as MasterVolume in PlayerPrefs on each change. The value is also sent to
 * UIROOT as SetMasterVolume only when Ingame is 1.
 */
using UnityEngine;

public class MasterVolume: MonoBehaviour {

	public GameObject UIROOT;
	public int Ingame = 0;
	public void Start () {
		
		if (UIROOT == null) 
		{
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	public void OnValueChanged(dfControl control, float value)
    {
		PlayerPrefs.SetFloat("MasterVolume", value);
			if(Ingame == 1)
			{
				UIROOT.SendMessage("SetMasterVolume",value);
			}
	}
}
