/*
 * Relays show or hide requests to this object and its children as ShowRender/HideRender
 * broadcasts, skipping repeats.
 */
using UnityEngine;

[System.Serializable]
public class BroadCast_Gameobject : MonoBehaviour {
 
	
	public bool show;
	
	public virtual void  BroadCast_Show (){
		if(show==false)
		{
		BroadcastMessage("ShowRender");
		show=true;
		}
	}

	public virtual void  BroadCast_Hide (){
		if(show==true)
		{
		BroadcastMessage("HideRender");
		show=false;
		}
	}
}
