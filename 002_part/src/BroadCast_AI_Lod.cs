/*
 * Periodically checks whether any object tagged "Blue" is within minDistancia of this object, then
 * activates or deactivates up to twelve assigned unit objects. Update runs the timer,
 * Search_Player does the distance test, and BroadCast_Show or BroadCast_Hide does the switching.
 * The show flag records the last state applied, so each method acts only when the state changes.
 * If no unit slot is assigned, either method destroys this GameObject.
 */
using UnityEngine;

[System.Serializable]
public class BroadCast_AI_Lod : MonoBehaviour {
  
	
	/// <summary>
	/// Seconds counted since the last check; reset to zero whenever a check runs.
	/// </summary>
	public float checkTime;
	
	public float minDistancia = 120f;
	
	public bool show;
	
	/// <summary>
	/// Seconds between checks; Start and each check replace it with a random whole number.
	/// </summary>
	public float timer_to_check = 10f;
	
	
	public GameObject unit1;
	
	public GameObject unit2;
	
	public GameObject unit3;
	
	public GameObject unit4;
	
	public GameObject unit5;
	
	public GameObject unit6;
	
	public GameObject unit7;
	
	public GameObject unit8;
	
	public GameObject unit9;
	
	public GameObject unit10;
	
	public GameObject unit11;
	
	public GameObject unit12;

  
  public virtual void  Start (){
		// Starting as shown means the first check hides the units if no player is near, and
		// changes nothing if one is.
		show=true;
		// Integer Random.Range excludes the upper bound, so the first check comes 1 to 9 seconds
		// after start.
		timer_to_check = Random.Range(1,10);
		
	}
	public virtual void  BroadCast_Show (){
		if(show == false)
		{
		int shownMsg = 0;
		
		// Each unit is activated before EnableUnit is sent, and shownMsg counts the assigned
		// slots.
		if(unit1)
			{unit1.active=true; unit1.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit2)
			{unit2.active=true; unit2.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit3)
			{unit3.active=true; unit3.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit4)
			{unit4.active=true; unit4.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit5)
			{unit5.active=true; unit5.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit6)
			{unit6.active=true; unit6.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit7)
			{unit7.active=true; unit7.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit8)
			{unit8.active=true; unit8.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit9)
			{unit9.active=true; unit9.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit10)
			{unit10.active=true; unit10.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit11)
			{unit11.active=true; unit11.SendMessage ("EnableUnit");shownMsg++;}
			
		if(unit12)
			{unit12.active=true; unit12.SendMessage ("EnableUnit");shownMsg++;}
			
		// No assigned units means this object is destroyed, though show is still set below.
		if(shownMsg==0) Destroy(this.gameObject);
		
		show=true;
		}
	}

	public virtual void  BroadCast_Hide (){
		if(show==true)
		{
		int shownMsg = 0;

		// DisableUnit is sent while the unit is still active, and only then is the unit
		// deactivated.
		if(unit1)
			{unit1.SendMessage ("DisableUnit");
			unit1.active=false; shownMsg++;}
			
		if(unit2)
			{unit2.SendMessage ("DisableUnit");
			unit2.active=false; shownMsg++;}
			
		if(unit3)
			{unit3.SendMessage ("DisableUnit");
			unit3.active=false; shownMsg++;}
			
		if(unit4)
			{unit4.SendMessage ("DisableUnit");
			unit4.active=false; shownMsg++;}
			
		if(unit5)
			{unit5.SendMessage ("DisableUnit");
			unit5.active=false; shownMsg++;}
			
		if(unit6)
			{unit6.SendMessage ("DisableUnit");
			unit6.active=false; shownMsg++;}
			
		if(unit7)
			{unit7.SendMessage ("DisableUnit");
			unit7.active=false; shownMsg++;}
			
		if(unit8)
			{unit8.SendMessage ("DisableUnit");
			unit8.active=false; shownMsg++;}
			
		if(unit9)
			{unit9.SendMessage ("DisableUnit");
			unit9.active=false; shownMsg++;}
			
		if(unit10)
			{unit10.SendMessage ("DisableUnit");
			unit10.active=false; shownMsg++;}
			
		if(unit11)
			{unit11.SendMessage ("DisableUnit");
			unit11.active=false; shownMsg++;}
			
		if(unit12)
			{unit12.SendMessage ("DisableUnit");
			unit12.active=false; shownMsg++;}
			
		if(shownMsg==0) Destroy(this.gameObject);
		
		show=false;
		}
	}

/// <summary>
/// Returns 1 if any "Blue"-tagged object is strictly closer than minDistancia, else 0, including
/// when there are no tagged objects. After a hit, later objects are skipped, but the loop still
/// runs through them.
/// </summary>
public virtual int Search_Player(){
	int Find_Player = 0;
	GameObject[] players;
	players  = GameObject.FindGameObjectsWithTag("Blue");
	foreach(GameObject go in players){
	if(Find_Player == 0){
	
		float distance = Vector3.Distance(go.transform.position, transform.position);
		if (distance < minDistancia)
		  Find_Player = 1;
		  
	  		 }
		    }
	return Find_Player;
	} 




	public virtual void Update() {
	//Time of check
		checkTime += Time.deltaTime;
		if (checkTime >=  timer_to_check){
		// Later intervals are 1, 2 or 3 seconds, since the integer upper bound is excluded.
		timer_to_check = Random.Range(1,4);
		checkTime = 0;
		int Find_Player = Search_Player();
		   if(Find_Player == 1){ BroadCast_Show();   } else{ BroadCast_Hide();}
	   } //END CHECK TIMEr

	} //End Update
}
