/*
 * Blinks a light by adding up frame time and, each second, flipping its range, intensity and
 * enabled together.
 */
using UnityEngine;

[System.Serializable]
public class RotatingLight : MonoBehaviour
{
	
	public Light aLight;
	
	public float timeL;
	
	public bool LightOn = true;
	
	public virtual  void  Update (){
		timeL = (timeL + Time.deltaTime);
		if (timeL >= 1) {
			// Resetting to zero drops any overshoot past one second.
			timeL = 0;
			if (LightOn) {
				LightOn = false;
				aLight.range = 0;
				aLight.intensity = 0;
				aLight.enabled = false;
			} else {
				LightOn = true;
				aLight.range = 0.88f;
				aLight.intensity = 1;
				aLight.enabled = true;
			}
		}
	}
	
	public virtual  void  Main (){}
}
