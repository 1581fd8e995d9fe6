/*
 * Runs the computer opponent, faction 2, each frame. Update reads faction 2's counters from the
 * mainFrame component found on the main camera and runs timed searches that send an idle
 * Enemy_Platoon to capture landing zones and resource pumps. CheckResources spends pump resources
 * on new platoons, and each attack period orders up to three attacks on player pumps. Most order
 * methods share one pattern: take the first Enemy_Platoon with Order_Assigned 0 and no TheTarget,
 * set Order_Assigned to 1, find the nearest suitable tagged object within 9000 units, and send the
 * platoon a named message with SendMessage. Start must run before Update because it sets main_gui.
 */
using UnityEngine;

public class Skirmish_AI : MonoBehaviour{

	/// <summary>
	/// Delay in seconds before the first pump search. Update then sets it to 10, so later searches
	/// run every 10 seconds while faction 2 holds fewer than 3 pumps.
	/// </summary>
	public float PumpTime = 5;
	public float time_to_search_pumps;
	public float time_to_search_lz;
	/// <summary>
	/// Delay of 4 seconds before the first landing-zone search; Update then sets it to 20 for every
	/// later search.
	/// </summary>
	public float LZTime = 4;
	public float time_to_search_dish;
	public float DishTime = 4;
	/// <summary>
	/// Seconds between attack waves. time_to_attack_counter grows toward it only while faction 2
	/// has a landing resource and at least 3 pumps, and it keeps its value while either condition
	/// fails.
	/// </summary>
	public float time_to_attack = 30; 
	public float time_to_attack_counter = 0; 
	public float time_to_build_bunker;
	public float BunkerTime = 3;
	public float time_to_build_turret;
	public float TurretTime = 4;
	public mainFrame main_gui;
	/// <summary>
	/// Counted once in Start across the player, AI and neutral tags; nothing here updates them
	/// afterwards.
	/// </summary>
	public int totalPumps = 0;
	public int totalDishes = 0;
	public int totalLZ = 0;
	/// <summary>
	/// Prefabs that CheckResources instantiates at the AI landing zone, costing 1500 and 1000 pump
	/// resources.
	/// </summary>
	public GameObject LightPlatoon;
	public GameObject EngineersPlatoon;
	public float DefenseStatus;
	/// <summary>
	/// Start sets this to 1, but Update sets it to 0 at the start of every frame. By the time an
	/// order method runs, engineer platoons are therefore eligible for the orders that test
	/// DefenseLevel == 0.
	/// </summary>
	public int DefenseLevel;


	public void Start() 
	{ 
			GameObject camera = GameObject.FindWithTag ("MainCamera"); 
			// Update and CheckResources read and spend the faction2 counters through this
			// reference.
			main_gui = (mainFrame)camera.GetComponent (typeof(mainFrame));

		GameObject[] AllTypes;
		AllTypes = GameObject.FindGameObjectsWithTag("ResourcePump_Player");
		// Each loop adds one per object returned for that tag, so each total is the sum over the
		// three ownership tags.
		foreach (GameObject hit in AllTypes) totalPumps++;
		AllTypes = GameObject.FindGameObjectsWithTag("ResourcePump_AI");
		foreach (GameObject hit in AllTypes) totalPumps++;
		AllTypes = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
		foreach (GameObject hit in AllTypes) totalPumps++;

		AllTypes = GameObject.FindGameObjectsWithTag("SateliteDish_Player");
		foreach (GameObject hit in AllTypes) totalDishes++;
		AllTypes = GameObject.FindGameObjectsWithTag("SateliteDish_AI");
		foreach (GameObject hit in AllTypes) totalDishes++;
		AllTypes = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
		foreach (GameObject hit in AllTypes) totalDishes++;

		AllTypes = GameObject.FindGameObjectsWithTag("LandingZone_Player");
		foreach (GameObject hit in AllTypes) totalLZ++;
		AllTypes = GameObject.FindGameObjectsWithTag("LandingZone_AI");
		foreach (GameObject hit in AllTypes) totalLZ++;
		AllTypes = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
		foreach (GameObject hit in AllTypes) totalLZ++;

		DefenseLevel = 1;

	} 

	/// <summary>
	/// Takes the first Enemy_Platoon with Order_Assigned 0, without checking TheTarget or marking
	/// it as assigned. It then sends that platoon MovePlatoon toward a Player_Platoon within 9000
	/// units of its AveragePosition.
	/// </summary>
	public void Search_Enemy_and_Attack()
	{

		GameObject[] AllTypes=null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition = new Vector3();	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		// The if guards every iteration, so once a platoon is picked the rest of the array is
		// walked but ignored.
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			if (ep.Order_Assigned == 0)
			{
				target_plt = hit;
				platoonPosition = ep.AveragePosition;
				FirstStage = 1;
			}
		
			
		}
		
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			AllTypes = GameObject.FindGameObjectsWithTag("Player_Platoon");
			foreach (GameObject hit in AllTypes) 
			{
				float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
				if (  Now < Distance)
				{	
					destination = hit;
					TargetFound = 1;
				}
			}	
		// With no player platoon in range, nothing is sent and the enemy platoon keeps
		// Order_Assigned 0.
		if (TargetFound ==1) target_plt.SendMessage("MovePlatoon", destination.transform.position);			
		} 
		
		
	} 
	
	
	/// <summary>
	/// Sends one idle platoon to the nearest player-owned pump; Mv chooses which order it gets.
	/// </summary>
	public void Attack(int Mv)
	{

		GameObject[] AllTypes=null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition;	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			// A platoon counts as idle only with no order and no TheTarget, and engineer platoons
			// qualify only while DefenseLevel is 0. Marking Order_Assigned here lets Update call
			// Attack three times in a row and get three different platoons.
			if (ep.Order_Assigned == 0 && ep.TheTarget ==null)
			    {
				 	if (ep.engineers == 1  && DefenseLevel == 0)
					{
							 target_plt = hit;
							platoonPosition = ep.AveragePosition;
							FirstStage = 1;
							ep.Order_Assigned=1;
					}
					else
					if (ep.engineers == 0 ) 
					{
						 target_plt = hit;
						platoonPosition = ep.AveragePosition;
						FirstStage = 1;
						ep.Order_Assigned=1;
					}
				}
		}
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			destination = null;
			AllTypes = GameObject.FindGameObjectsWithTag("ResourcePump_Player");
			foreach (GameObject hit in AllTypes) 
			{
				// Distance is measured from the platoon's transform, not its AveragePosition. It
				// keeps the truncated integer of the best match, so after a pump at 120.7 units
				// sets Distance to 120, a pump at 120.2 is not taken.
				float Now  = Vector3.Distance(target_plt.transform.position, hit.transform.position);
				if (  Now < Distance)
				{	
					Distance = (int)Now;
					destination = hit;
					TargetFound = 1;
				}
			}	
		
			// With no player pump in range nothing is sent, yet the platoon stays marked as
			// assigned.
			if (TargetFound==1)
			if (Mv ==1)
			{
				// With Mv 1, any Blue-tagged object within 10 units of the pump changes the order
				// from MovePlatoon to Capture_thisPump, with the pump object as the argument. Any
				// other Mv just moves the platoon there.
				int blue_enemy = 0;
				AllTypes = GameObject.FindGameObjectsWithTag("Blue");
				foreach (GameObject hit in AllTypes) 
				{
					float Now  = Vector3.Distance(destination.transform.position, hit.transform.position);
					if (  Now < 10) blue_enemy=1;
				}	
				
				if (blue_enemy ==0)
				target_plt.SendMessage("MovePlatoon", destination.transform.position);	
				else 
				target_plt.SendMessage("Capture_thisPump", destination);				
			}
			else target_plt.SendMessage("MovePlatoon", destination.transform.position);				
		} 
		
		
	} 	
	
	
	/// <summary>
	/// Neutral pumps are tried first, and player pumps only when no neutral pump qualifies. A pump
	/// qualifies when it is nearer than the current best and its AI_Locked is null or already this
	/// platoon, so a pump locked by another platoon is skipped.
	/// </summary>
	public void Search_Pumps()
	{

		GameObject[] AllTypes=null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition = new Vector3();	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			if (ep.Order_Assigned == 0 && ep.TheTarget ==null)
			{
				if (ep.engineers == 1 && DefenseLevel == 0)
					{
							 target_plt = hit;
							platoonPosition = ep.AveragePosition;
							FirstStage = 1;
							ep.Order_Assigned=1;
					}
					else
					if (ep.engineers == 0) 
					{
						 target_plt = hit;
						platoonPosition = ep.AveragePosition;
						FirstStage = 1;
						ep.Order_Assigned=1;
					}
				}
		}
		
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			destination = null;
			AllTypes = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
			foreach (GameObject hit in AllTypes) 
			{
				// The neutral pass measures from AveragePosition; the player pass below measures
				// from the platoon's transform.
				float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
				if (  Now < Distance)
				{	
				resourcePump rp = (resourcePump)hit.GetComponent(typeof(resourcePump));
				if (rp.AI_Locked==target_plt)
					{
						Distance = (int)Now;
						destination = hit;
						TargetFound = 1;
					}
				else
				if (rp.AI_Locked==null)
					{
						Distance = (int)Now;
						destination = hit;
						TargetFound = 1;
					}						
				}
			}	
			
			if (TargetFound ==0)
			{
				AllTypes = GameObject.FindGameObjectsWithTag("ResourcePump_Player");
				foreach (GameObject hit in AllTypes) 
				{
					float Now  = Vector3.Distance(target_plt.transform.position, hit.transform.position);
					if (  Now < Distance)
					{	
						resourcePump rp = (resourcePump)hit.GetComponent(typeof(resourcePump));
						if (rp.AI_Locked==target_plt)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
					    else
						if (rp.AI_Locked==null)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
					}
				}	
			}	
			
			if (TargetFound ==1) 
			{

				// The pump object itself is the message argument; Search_Dish and Search_LZ send
				// this same message name with their own targets.
				target_plt.SendMessage("Capture_thisPump", destination);			
			}
		} 
		
		
	} 	
		
/// <summary>
/// Uses the same selection as Search_Pumps, applied to SateliteDish components, except that both
/// passes measure from AveragePosition.
/// </summary>
public void Search_Dish()
	{

		GameObject[] AllTypes=null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition = new Vector3();	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			if (ep.Order_Assigned == 0 && ep.TheTarget ==null)
			{
				if (ep.engineers == 1 && DefenseLevel == 0)
					{
							 target_plt = hit;
							FirstStage = 1;
							platoonPosition =ep.AveragePosition;
							ep.Order_Assigned=1;
					}
					else
					if (ep.engineers == 0) 
					{
						 target_plt = hit;
						FirstStage = 1;
						platoonPosition =ep.AveragePosition;
						ep.Order_Assigned=1;
					}
				}
		}
		
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			destination = null;
			AllTypes = GameObject.FindGameObjectsWithTag("SateliteDish_Neutral");
			foreach (GameObject hit in AllTypes) 
			{
				float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
				if (  Now < Distance)
				{	
				SateliteDish rp = (SateliteDish)hit.GetComponent(typeof(SateliteDish));
				if (rp.AI_Locked==target_plt)
					{
						Distance = (int)Now;
						destination = hit;
						TargetFound = 1;
					}
				else
				if (rp.AI_Locked==null)
					{
						Distance = (int)Now;
						destination = hit;
						TargetFound = 1;
					}						
				}
			}	
			
			if (TargetFound ==0)
			{
				AllTypes = GameObject.FindGameObjectsWithTag("SateliteDish_Player");
				foreach (GameObject hit in AllTypes) 
				{
					float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
					if (  Now < Distance)
					{	
						SateliteDish rp = (SateliteDish)hit.GetComponent(typeof(SateliteDish));
						if (rp.AI_Locked==target_plt)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
					    else
						if (rp.AI_Locked==null)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
					}
				}	
			}	
			
			if (TargetFound ==1) 
			{

				target_plt.SendMessage("Capture_thisPump", destination);			
			}
		} 
		
	} 	
	
/// <summary>
/// Returns the position of the last LandingZone_AI in the array, or the zero vector when there is
/// none. CheckResources spawns new platoons at this point.
/// </summary>
public Vector3 SearchLZ_Position()
	{
		GameObject[] AllTypes=null;
		Vector3 platoonPosition=new Vector3();
		AllTypes = GameObject.FindGameObjectsWithTag("LandingZone_AI");
		foreach (GameObject hit in AllTypes) 
		{
				platoonPosition = hit.transform.position;
			}
			
			return platoonPosition;
	}
	 
	
/// <summary>
/// Uses the same selection as Search_Dish, applied to LandingZone components. Update calls it only
/// while faction 2 has no landing resource.
/// </summary>
public void Search_LZ()
	{

		GameObject[] AllTypes=null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition = new Vector3();	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			if (ep.Order_Assigned == 0 && ep.TheTarget ==null)
			{
				if (ep.engineers == 1 && DefenseLevel == 0)
					{
							 target_plt = hit;
							FirstStage = 1;
							ep.Order_Assigned=1;
							platoonPosition =ep.AveragePosition;
					}
					else
					if (ep.engineers == 0) 
					{
						 target_plt = hit;
						FirstStage = 1;
						ep.Order_Assigned=1;
						platoonPosition =ep.AveragePosition;
					}
				}
		}
		
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			destination = null;
			AllTypes = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject hit in AllTypes) 
			{
				float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
				if (  Now <Distance)
				{	
				LandingZone LZ = (LandingZone)hit.GetComponent(typeof(LandingZone));
				if (LZ.AI_Locked==target_plt)
					{
						Distance = (int)Now;
						destination = hit;
						TargetFound = 1;
					}
				else
				if (LZ.AI_Locked==null)
					{
						Distance = (int)Now;
						destination = hit;
						TargetFound = 1;
					}						
				}
			}	
			
			if (TargetFound ==0)
			{
				AllTypes = GameObject.FindGameObjectsWithTag("LandingZone_Player");
				foreach (GameObject hit in AllTypes) 
				{
					float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
					if (  Now < Distance)
					{	
						LandingZone LZ = (LandingZone)hit.GetComponent(typeof(LandingZone));
						if (LZ.AI_Locked==target_plt)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
					    else
						if (LZ.AI_Locked==null)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
					}
				}	
			}	
			
			if (TargetFound ==1) 
			{
				target_plt.SendMessage("Capture_thisPump", destination);			
			}
		} 
		
	} 		
		

	
	/// <summary>
	/// Only engineer platoons qualify here, whatever DefenseLevel is. The nearest AI_BUILD_BUNKER
	/// marker within 9000 units of AveragePosition becomes the BuildBunker message argument.
	/// </summary>
	public void BuildBunker()
	{

		GameObject[] AllTypes=null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition = new Vector3();	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			if ((ep.engineers == 1) && ep.Order_Assigned == 0 && ep.TheTarget ==null)
			{
				target_plt = hit;
				FirstStage = 1;
				platoonPosition =ep.AveragePosition;
				ep.Order_Assigned=1;
				
			}
		}
		
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			destination = null;
			AllTypes = GameObject.FindGameObjectsWithTag("AI_BUILD_BUNKER");
			foreach (GameObject hit in AllTypes) 
			{
				float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
				if (  Now <Distance)
				{					
					Distance = (int)Now;
					destination = hit;
					TargetFound = 1;
				}
			}	
			
			if (TargetFound ==1) 
			{
				target_plt.SendMessage("BuildBunker", destination);
			}
		} 
		
	} 			

/// <summary>
/// Like BuildBunker, but it picks AI_BUILD_TURRET markers and skips any marker that sits next to a
/// NOBUILD object.
/// </summary>
public void BuildTurret()
	{

		GameObject[] AllTypes=null;
		GameObject[] AllTypes2 = null;
		GameObject target_plt = null;
		GameObject destination = null; 
		int FirstStage = 0; 
		Vector3 platoonPosition = new Vector3();	
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		if (FirstStage ==0)
		{ 
			EPlatoon ep = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
			if ((ep.engineers == 1) && ep.Order_Assigned == 0 && ep.TheTarget ==null)
			{
				target_plt = hit;
				FirstStage = 1;
				ep.Order_Assigned=1;
				platoonPosition =ep.AveragePosition;
				
			}
		}
		
		if (FirstStage ==1)
		{	
			int Distance = 9000; 		
			int TargetFound=0;
			destination = null;
			AllTypes = GameObject.FindGameObjectsWithTag("AI_BUILD_TURRET");
			foreach (GameObject hit in AllTypes) 
			{
				float Now  = Vector3.Distance(platoonPosition, hit.transform.position);
				if (  Now < Distance)
				{	
						// CanBeDone becomes 1, which rejects the marker, when any NOBUILD object
						// lies within 2 units of it. The NOBUILD search repeats for every marker
						// nearer than the current best.
						int CanBeDone =0; 
						AllTypes2 = GameObject.FindGameObjectsWithTag("NOBUILD");
						foreach (GameObject hit2 in AllTypes2) 
						{
							float Now2  = Vector3.Distance(hit.transform.position, hit2.transform.position);
							if (  Now2<=2) CanBeDone=1;
						}
						
						if (CanBeDone==0)
						{
							Distance = (int)Now;
							destination = hit;
							TargetFound = 1;
						}
				}
			}	
			
			if (TargetFound ==1) 
			{
												
				target_plt.SendMessage("BuildTurret", destination);
			}
		} 
		
	} 			

	/// <summary>
	/// Counts Enemy_Platoon objects whose engineers flag is 1, whether or not they have orders.
	/// </summary>
	public int FindEngineers()
	{

		int HowManyEngineers=0; 
		GameObject[] AllTypes = null;
		AllTypes = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		foreach (GameObject hit in AllTypes) 
		{
			EPlatoon p = (EPlatoon)hit.GetComponent(typeof(EPlatoon));
				if (p.engineers ==1)
				{
					HowManyEngineers++;
				}			
		}
		
		return HowManyEngineers;
		
	} 

	/// <summary>
	/// Buys at most one platoon per call: an engineer platoon for 1000 when none exists, otherwise
	/// a light platoon for 1500. For example, 1200 with no engineers buys engineers and leaves 200,
	/// 1200 with one engineer platoon buys nothing, and 1600 with one buys a light platoon and
	/// leaves 100. Both purchases need a landing resource of at least 1, which is checked but not
	/// spent here.
	/// </summary>
	public void CheckResources ()
	{
		int initMoney =0;
		Vector3 platoonPosition;
		if (main_gui.faction2_pumpResources >= 1000)
		{
			int HowManyEngineers = FindEngineers ();
			// With 1000 or more but no landing resource, initMoney stays 0, so the light-platoon
			// branch is still tried and fails on the same landing check.
			if (HowManyEngineers <= 0 && main_gui.faction2_landingResource >= 1) {
				platoonPosition = SearchLZ_Position ();
				main_gui.faction2_pumpResources = main_gui.faction2_pumpResources - 1000;
				Instantiate (EngineersPlatoon, platoonPosition, Quaternion.identity);
				initMoney = 1;
			}	
		}
		
		if (initMoney ==0)
		if (main_gui.faction2_pumpResources >= 1500 && main_gui.faction2_landingResource >= 1)
		{
			platoonPosition = SearchLZ_Position();
			main_gui.faction2_pumpResources = main_gui.faction2_pumpResources - 1500;
			Instantiate(LightPlatoon, platoonPosition, Quaternion.identity);
		} 
	}

	
	public void Update()
	{
		DefenseLevel =0;
		int initMoney = 0;
		// With no landing resource the AI searches for a landing zone. Owning one sets initMoney
		// to 1, the first of the two conditions for attacking.
		if (main_gui.faction2_landingResource <= 0)
		{ 
			time_to_search_lz += Time.deltaTime; 
			if(time_to_search_lz >= LZTime) 
			{
				LZTime = 20;
				time_to_search_lz =0;
				Search_LZ(); 
			}	
		}
		else initMoney = 1;
		
		// Fewer than 3 pumps triggers pump searches; 3 or more adds the second condition.
		// initMoney therefore reaches 2 only with both a landing resource and at least 3 pumps.
		if (main_gui.faction2_numPumpResources < 3)
		{ 
			time_to_search_pumps += Time.deltaTime; 
			if(time_to_search_pumps >= PumpTime) 
			{
				PumpTime =10;
				time_to_search_pumps =0;
				Search_Pumps(); 
			}	
		}
		else initMoney ++;
			// Runs every frame whatever the branches above did, since it is not part of the else.
			CheckResources(); 
		if (initMoney >=2)
		{
			time_to_attack_counter += Time.deltaTime;
			if (time_to_attack_counter >= time_to_attack)
			{
				time_to_attack_counter =0;
				// Each Attack marks the platoon it picks, so these three calls order up to three
				// different idle platoons, and only the first uses the Blue proximity check.
				Attack(1);
				Attack(0);
				Attack(0);
			}
		}
		
	} 
	
}
