using UnityEngine;

/// <summary>
/// Placement hint: tints up to three parts green or red, half-transparent, and sets a matching
/// emission; unset parts are skipped.
/// </summary>
[System.Serializable]
public class buildingColors:	MonoBehaviour {

	public GameObject gObject1;
	public GameObject gObject2;
	public GameObject gObject3;

	public virtual void setGreen () {
		if (gObject1){
			// Reading material makes Unity give this renderer its own material copy, so only this
			// object is tinted.
			Color col1 = gObject1.renderer.material.color;
			col1.r = 0f; 
			col1.g = 0.6f;
			col1.b = 0f; 
			col1.a = 0.4f; 
			gObject1.renderer.material.color = col1;
			gObject1.renderer.material.SetColor("_Emission", Color.green);
		}
		if (gObject2){
			Color col2 = gObject2.renderer.material.color;
			col2.r = 0f; 
			col2.g = 0.6f;
			col2.b = 0f; 
			col2.a = 0.4f; 
			gObject2.renderer.material.color = col2;
			gObject2.renderer.material.SetColor("_Emission", Color.green);
		}
		if (gObject3){
			Color col3 = gObject3.renderer.material.color;
			col3.r = 0f; 
			col3.g = 0.6f;
			col3.b = 0f; 
			col3.a = 0.4f; 
			gObject3.renderer.material.color = col3;
			gObject3.renderer.material.SetColor("_Emission", Color.green);
		}
	}
	public virtual void setRed () {
		if (gObject1){
			Color col1 = gObject1.renderer.material.color;
			col1.r = 0.6f; 
			col1.g = 0f;
			col1.b = 0f; 
			col1.a = 0.4f; 
			gObject1.renderer.material.color = col1;
			gObject1.renderer.material.SetColor("_Emission", Color.red);
		}
		if (gObject2){
			Color col2 = gObject2.renderer.material.color;
			col2.r = 0.6f; 
			col2.g = 0f;
			col2.b = 0f; 
			col2.a = 0.4f; 
			gObject2.renderer.material.color = col2;
			gObject2.renderer.material.SetColor("_Emission", Color.red);
		}
		if (gObject3){
			Color col3 = gObject3.renderer.material.color;
			col3.r = 0.6f; 
			col3.g = 0f;
			col3.b = 0f; 
			col3.a = 0.4f; 
			gObject3.renderer.material.color = col3;
			gObject3.renderer.material.SetColor("_Emission", Color.red);
		}
	}
}
