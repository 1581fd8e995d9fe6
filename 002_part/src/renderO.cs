/*
 * Handles HideRender and ShowRender messages by switching this object's renderer and the optional
 * gLight off or on.
 */
using UnityEngine;

[System.Serializable]
public class renderO : MonoBehaviour {
    //This script will basically disable this meshrenderer
	
	public Light gLight;
	
	
	public virtual void  HideRender (){
		if(renderer) renderer.enabled = false;
		if(gLight) gLight.enabled = false;
	}
	public virtual void  ShowRender (){
		if(renderer) renderer.enabled = true;
		if(gLight) gLight.enabled = true;
		
	}
}
