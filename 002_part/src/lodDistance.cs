/*
 * Enables light L while camera M is strictly within 120 units of this object, otherwise disables
 * it.
 */
using UnityEngine;

[System.Serializable]
public class lodDistance : MonoBehaviour {

	public Light L;
	
    public Camera M;
    public virtual void  Update (){
	 var distance =Vector3.Distance(M.transform.position , transform.position);
	 if(distance < 120)
	  {
		  L.enabled=true;
		
	}
	else
	 {
	  L.enabled=false;
	 }
	
	
  }
}
