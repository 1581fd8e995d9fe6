/*
 * Two methods that deactivate or reactivate this unit's entire GameObject.
 */
using UnityEngine;
[System.Serializable]
public class turret_AI : MonoBehaviour {
	
	public void DisableUnit()
	{	
		gameObject.active = false;
	}	
	
	public void EnableUnit()
	{	
	    gameObject.active = true;
	    
	}
	public void Main () {}
}
