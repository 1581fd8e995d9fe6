/*
 * Saves each slider change to the "VoiceVolume" preference and, when Ingame is 1, also pushes the
 * value to the UI root.
 */
using UnityEngine;

public class VoiceVolume : MonoBehaviour
{
	public GameObject UIROOT;
	public int Ingame = 0;

	// Use this for initialization
	public void Start ()
	{
		if (UIROOT == null) {
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	
	public void OnValueChanged (dfControl control, float value)
	{
		PlayerPrefs.SetFloat ("VoiceVolume", value);
		// Any Ingame value other than 1 only stores the setting.
		if(Ingame == 1)
		{
			UIROOT.SendMessage("SetVoiceVolume",value);
		}
	}
}
