using UnityEngine;

/// <summary>
/// While checkMissao is 1, distance checks are held off until canRender has added up to one second.
/// </summary>
[System.Serializable]
public class groupDistance_Broadcast : MonoBehaviour {
    //This script checks the player distance to the Gameobject and tell  
	//its children components (nested prefabs) to hide or show
   // (as long as the components have the "HideRender Function")
    public Camera M;
    public int cullDistance = 120;
	
    /// <summary>
    /// Starts false, so the first in-range frame broadcasts ShowRender and the first out-of-range
    /// frame is skipped.
    /// </summary>
    public bool show;// a variable to premonitor if the current game object is disactivated
	public int checkMissao;
	public float canRender;	
	
	
	public virtual void  Update (){
	int canRenderInt = 1;
	
	if ( checkMissao  == 1){
		// canRender is never reset here, so once it reaches 1, later setting checkMissao to 1
		// clears it on the next frame.
		canRender += Time.deltaTime;
		if (canRender >=  1){
		checkMissao = 0;
		}
		else {
		canRenderInt = 0;
		}
		    }
		    
		    if(canRenderInt == 1){
		    
	 var distance = Vector3.Distance(M.transform.position , transform.position);
	 if(distance < cullDistance)
	  {
		if(show==false)
			{
		BroadcastMessage("ShowRender");
		show=true;
			}
		}
	else
	 {
		 if(show==true)
			{
		BroadcastMessage("HideRender");
		show=false;
		}
	 }
	
		    }
	} //END_UPDATE
}
