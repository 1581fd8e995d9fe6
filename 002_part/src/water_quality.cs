using UnityEngine;

/// <summary>
/// The water of a mission (tagged "myWater"). mainFrame.SetupWater sends the water effects option
/// as SetQualitynow: 5 with the effects on, 1 with them off. Quality 5 draws the water with the
/// reflective material, a lower one with the simple material.
/// </summary>
public class water_quality : MonoBehaviour
{
	public Material reflectiveWater;
	public Material simpleWater;

	public void SetQualitynow(int nivel)
	{
		if(nivel >= 5)
			renderer.sharedMaterial = reflectiveWater;
		else
			renderer.sharedMaterial = simpleWater;
	}
}
