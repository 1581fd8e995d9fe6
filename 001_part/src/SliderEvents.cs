/*
 * Sends the gamma slider value to as many as seven objects with the setGamma message, then saves
 * it as gamma in PlayerPrefs.
 */
using UnityEngine;

public class SliderEvents: MonoBehaviour {
	public GameObject gammaShader;
	public GameObject gammaShader2;
	public GameObject gammaShader3;
	public GameObject gammaShader4;
	public GameObject gammaShader5;
	public GameObject gammaShader6;
	public GameObject gammaShader7;
	
	public void Start () {
		
		// Only the first target falls back to the MainCamera-tagged object; the other six stay
		// empty unless they are set in the inspector.
		if (gammaShader == null) 
		{
			gammaShader = GameObject.FindWithTag ("MainCamera");
		}
	}
	public void OnValueChanged(dfControl control, float value)
    {
		// Each target is checked first, so empty slots are skipped and the value is still saved at
		// the end.
		if(gammaShader)
			gammaShader.SendMessage("setGamma",value);
		if(gammaShader2)
			gammaShader2.SendMessage("setGamma",value);
		if(gammaShader3)
			gammaShader3.SendMessage("setGamma",value);
		if(gammaShader4)
			gammaShader4.SendMessage("setGamma",value);
		if(gammaShader5)
			gammaShader5.SendMessage("setGamma",value);
		if(gammaShader6)
			gammaShader6.SendMessage("setGamma",value);
		if(gammaShader7)
			gammaShader7.SendMessage("setGamma",value);
		PlayerPrefs.SetFloat("gamma", value);
	}
}
