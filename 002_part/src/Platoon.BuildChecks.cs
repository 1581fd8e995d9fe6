/*
 * Handles placing mine, double-turret and bunker build ghosts for a platoon, along with the
 * cancel, completion and experience helpers around them. While its ghost exists, each *_Check
 * method casts a ray from the mouse and snaps the ghost to a designated spot. It then tests
 * spacing against NOBUILD, temp_build and, for turrets and bunkers, mine_hidden_P objects, tints
 * the ghost green or red, and reports the result to main_gui.can_build_here. A Fire2 press on a
 * valid spot leaves build mode and sends each present marine to an offset around the ghost with
 * Build orders; a Fire1 press or a rejected Fire2 cancels through Manual_Cancel_2 or ManualCancel.
 * The checks share main_gui.BUILDING and building_underway with the cancel methods.
 */
using UnityEngine;

public partial class Platoon : MonoBehaviour {

	/// <summary>
	/// Runs the placement flow for the mine ghost each time it is called, doing nothing once
	/// building_mines is gone.
	/// </summary>
	public virtual void Mines_Check() {
		if (building_mines){
			// Despite its name, NoBuild 1 means the spot is valid and 0 means blocked. It starts
			// at 0 and only a turret_here hit raises it. It is computed only while BUILDING is 1,
			// so a Fire2 press outside build mode falls through to ManualCancel.
			int NoBuild = 0;
			if (main_gui.BUILDING == 1){
				Ray ray = Camera.main.ScreenPointToRay (new Vector2(Input.mousePosition.x, Input.mousePosition.y));
				Vector3 near_pos = new Vector3();
				// Check31 latches once a turret_here hit is taken, so later hits in the array are
				// ignored. The hit that sets it still reaches the layer-0 test below, but cannot
				// win there because near_pos.y already sits 0.1 above its point.
				int Check31 = 0;
								
				RaycastHit[] hits;
				hits = Physics.RaycastAll(ray, Mathf.Infinity);
				near_pos.y = 0;
				if (hits.Length > 0) {
					for (int i = 0; i < hits.Length; i++) {
						if (Check31 == 0)	{
							RaycastHit hit = hits[i];
							if(hit.collider.gameObject.tag == "turret_here"){
								Check31 = 1;
								NoBuild = 1;
								near_pos.x = hit.point.x;
								// Lifts the ghost 0.1 above the designated spot's hit point.
								near_pos.y = hit.point.y + 0.1f;
								near_pos.z = hit.point.z;
							}
							// Until a turret_here hit latches, the ghost follows the highest
							// layer-0 surface the ray crosses, skipping temp_build, floor and blue
							// tags. Because near_pos starts at zero, hits at or below y 0 never
							// qualify; with none above, the ghost goes to the world origin.
							if (hit.collider.gameObject.layer == 0) {
								if (hit.collider.gameObject.tag != "temp_build"
									&& hit.collider.gameObject.tag != "floor"
									&& hit.collider.gameObject.tag != "blue") {	
									if(hit.point.y > near_pos.y ){
										near_pos.x = hit.point.x;
										near_pos.y = hit.point.y + 0.1f;
										near_pos.z = hit.point.z;
									}
								}
							}

						}
					}
					
				}	
				
				Vector3 mine_pos = building_mines.transform.position;
				mine_pos.x = near_pos.x ;
				mine_pos.z = near_pos.z ;
				mine_pos.y = near_pos.y ;
				building_mines.transform.position = mine_pos;
				Vector3 mine_angles = building_mines.transform.eulerAngles;
				// Only pitch is forced to 270; yaw and roll keep whatever the ghost already had.
				mine_angles.x = 270;
				building_mines.transform.eulerAngles = mine_angles;

				// A NOBUILD object closer than 5 units blocks the spot. The test is strict, so one
				// at exactly 5.0 still allows building. The loop keeps running but stops measuring
				// once NoBuild is 0.
				GameObject[] all = GameObject.FindGameObjectsWithTag("NOBUILD"); 
				foreach(GameObject nobuild in all){
					if (NoBuild == 1) {
						float dist = Vector3.Distance(nobuild.transform.position, building_mines.transform.position);
						if (dist - 5 < 0 ) NoBuild = 0;
					}
				}
				
				// Other temp_build objects also block within 5 units. The ghost itself is
				// excluded, since it would otherwise measure distance 0 from itself.
				if (NoBuild == 1) {
					all = GameObject.FindGameObjectsWithTag("temp_build"); 
					foreach(GameObject temp_build in all){
						if (NoBuild == 1 && temp_build != building_mines) {
							float dist = Vector3.Distance(temp_build.transform.position, building_mines.transform.position);
							if (dist - 5 < 0 ) NoBuild = 0;
						}	
					}
				}
				
				if (NoBuild == 1) building_mines.SendMessage("setGreen"); else building_mines.SendMessage("setRed");
				// can_build_here mirrors NoBuild, 1 for a valid spot and 0 for a blocked one.
				main_gui.can_build_here = NoBuild;
				
				
			}
			
			// Fire1 cancels only while BUILDING is 1. Fire2 is examined only on frames where Fire1
			// was not pressed.
			if (Input.GetButtonDown("Fire1")){
				if (main_gui.BUILDING == 1) {
					Manual_Cancel_2();
					main_gui.ignoreClick = 1;
				}
			}
				

			else if (Input.GetButtonDown("Fire2")){
				// A Fire2 press on a blocked spot, or after the ghost is gone, cancels the whole
				// build via ManualCancel.
				if (building_mines 
						&& NoBuild == 1
				){

					if (main_gui.BUILDING == 1) {
						main_gui.ignoreClick = 1;
						// Clearing BUILDING stops the placement block above on later frames, so
						// the ghost stays where it was accepted instead of following the mouse.
						main_gui.BUILDING = 0;
						Deactivate_Bplaces();
						
						main_gui.SendMessage ( "mouse_build" , 0);

						// Marines 1-4 take the four corners about 1.2 units out, with each axis
						// sent separately before ResetAction and Build. For example, a ghost at
						// (10, 0, 20) sends marine1 to (8.8, 0, 18.9) and marine3 to (11.2, 0,
						// 21.2).
						if (marine1) {
							marine1.SendMessage("newPosx" , (building_mines.transform.position.x-1.2f));
							marine1.SendMessage("newPosy" , building_mines.transform.position.y);
							marine1.SendMessage("newPosz" , (building_mines.transform.position.z-1.1f));
							marine1.SendMessage("ResetAction");	
							marine1.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							// building_underway becomes 1 only when at least one marine is present
							// to receive the order.
							building_underway = 1;
						}	
						if (marine2) {
							marine2.SendMessage("newPosx" , (building_mines.transform.position.x+1.2f));
							marine2.SendMessage("newPosy" , building_mines.transform.position.y);
							marine2.SendMessage("newPosz" , (building_mines.transform.position.z-1.1f));
							marine2.SendMessage("ResetAction");	
							marine2.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}								
						if (marine3) {
							marine3.SendMessage("newPosx" , (building_mines.transform.position.x+1.2f));
							marine3.SendMessage("newPosy" , building_mines.transform.position.y);
							marine3.SendMessage("newPosz" , (building_mines.transform.position.z+1.2f));
							marine3.SendMessage("ResetAction");	
							marine3.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}	
						if (marine4) {
							marine4.SendMessage("newPosx" , (building_mines.transform.position.x-1.2f));
							marine4.SendMessage("newPosy" , building_mines.transform.position.y);
							marine4.SendMessage("newPosz" , (building_mines.transform.position.z+1.2f));
							marine4.SendMessage("ResetAction");	
							marine4.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}	
						// Marines 5 and 6 join only when Uber_Explosive_Expert is 1. They go 2.2
						// units out on the +z side, at x plus and minus 2.2.
						if (Uber_Explosive_Expert == 1){
							if (marine5) {
								marine5.SendMessage("newPosx" , (building_mines.transform.position.x+2.2f));
								marine5.SendMessage("newPosy" , building_mines.transform.position.y);
								marine5.SendMessage("newPosz" , (building_mines.transform.position.z+2.2f));
								marine5.SendMessage("ResetAction");	
								marine5.SendMessage("Build", 1);
								main_gui.SendMessage( "UnitMove");
								building_underway = 1;
							}	
							if (marine6) {
								marine6.SendMessage("newPosx" , (building_mines.transform.position.x-2.2f));
								marine6.SendMessage("newPosy" , building_mines.transform.position.y);
								marine6.SendMessage("newPosz" , (building_mines.transform.position.z+2.2f));
								marine6.SendMessage("ResetAction");	
								marine6.SendMessage("Build", 1);
								main_gui.SendMessage( "UnitMove");
								building_underway = 1;
							}	
						}
					}	
				}	

				else {
					ManualCancel();
				}
			}
			

		}	
		
		
	}
	
	/// <summary>
	/// Follows the same placement flow as Mines_Check for the double-turret ghost, with three
	/// differences. The ghost sits exactly on the hit point with no lift or rotation change. Hidden
	/// mines tagged mine_hidden_P also block within 5 units. Fire2 is tested even on a frame where
	/// Fire1 fired.
	/// </summary>
	public virtual void DoubleT_Check() {
		if (building_doubleTurret){
			int NoBuild = 0;
			if (main_gui.BUILDING == 1){
				Ray ray = Camera.main.ScreenPointToRay (new Vector2(Input.mousePosition.x, Input.mousePosition.y));
				Vector3 near_pos = new Vector3();
				int Check31 = 0;
				
				RaycastHit[] hits;
				hits = Physics.RaycastAll(ray, Mathf.Infinity);

				if (hits.Length > 0) {
					// As in Mines_Check, the first turret_here hit latches Check31 and wins over
					// any higher surface found earlier.
					for (int i = 0; i < hits.Length; i++) 	if (Check31 == 0){
							RaycastHit thisHit = hits[i];
							if(thisHit.collider.gameObject.tag == "turret_here"){
								Check31 = 1;
								NoBuild = 1;
								near_pos.x = thisHit.point.x;
								near_pos.y = thisHit.point.y;
								near_pos.z = thisHit.point.z;
							}
							if (thisHit.collider.gameObject.layer == 0) {
								if (thisHit.collider.gameObject.tag != "temp_build"
									&& thisHit.collider.gameObject.tag != "floor"
									&& thisHit.collider.gameObject.tag != "blue"){	
									if(thisHit.point.y > near_pos.y ){
										near_pos.x = thisHit.point.x;
										near_pos.y = thisHit.point.y;
										near_pos.z = thisHit.point.z;									
									}
								}
							}
					}
				}
				
				GameObject[]	all;

				Vector3 turret_pos = building_doubleTurret.transform.position;
				turret_pos.x = near_pos.x;
				turret_pos.z = near_pos.z;
				turret_pos.y = near_pos.y;
				building_doubleTurret.transform.position = turret_pos;

				all = GameObject.FindGameObjectsWithTag("NOBUILD"); 
				foreach(GameObject nobuild in all){
					if (NoBuild == 1) {
						float dist = Vector3.Distance(nobuild.transform.position, building_doubleTurret.transform.position);
						if (dist - 5 < 0 ) NoBuild = 0;
					}	
				}
				
				if (NoBuild == 1) {
					all = GameObject.FindGameObjectsWithTag("temp_build");
					foreach(GameObject temp_build in all){
						if (NoBuild == 1 && temp_build != building_doubleTurret) {
							float dist = Vector3.Distance(temp_build.transform.position, building_doubleTurret.transform.position);
							if (dist - 5 < 0 ) NoBuild = 0;
						}	
					}
				}
				
				if (NoBuild == 1) {
					// Placed but hidden mines block a turret within the same strict 5-unit radius.
					all = GameObject.FindGameObjectsWithTag("mine_hidden_P"); 
					foreach(GameObject temp_build in all){
						if (NoBuild == 1 && temp_build != building_doubleTurret) {
							float dist = Vector3.Distance(temp_build.transform.position, building_doubleTurret.transform.position);
							if (dist - 5 < 0 ) NoBuild = 0;
						}	
					}
				}
				
				if (NoBuild == 1) building_doubleTurret.SendMessage("setGreen"); else building_doubleTurret.SendMessage("setRed");
				// The GUI receives the same 1/0 validity as the green or red tint.
				main_gui.can_build_here = NoBuild;
			}
			
			// Cancels through Manual_Cancel_2 and raises ignoreClick, but only while BUILDING is
			// 1.
			if (Input.GetButtonDown("Fire1") && main_gui.BUILDING == 1) {
					Manual_Cancel_2();
					main_gui.ignoreClick = 1;
			}
			
			// This check is not chained with else. If Fire1 and Fire2 come in the same frame,
			// Manual_Cancel_2 has already set BUILDING to 0, so this branch cannot dispatch
			// marines.
			if (Input.GetButtonDown("Fire2")){
				if (building_doubleTurret 
						&& NoBuild == 1){
					if (main_gui.BUILDING == 1) {
						main_gui.BUILDING = 0;
						Deactivate_Bplaces();
						
						main_gui.SendMessage ( "mouse_build" , 0);

						// Only marines 1-4 are used here, with the same corner offsets as the mine
						// placement.
						if (marine1) {
							marine1.SendMessage("newPosx" , (building_doubleTurret.transform.position.x-1.2f));
							marine1.SendMessage("newPosy" , building_doubleTurret.transform.position.y);
							marine1.SendMessage("newPosz" , (building_doubleTurret.transform.position.z-1.1f));
							marine1.SendMessage("ResetAction");	
							marine1.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}	
						if (marine2) {
							marine2.SendMessage("newPosx" , (building_doubleTurret.transform.position.x+1.2f));
							marine2.SendMessage("newPosy" , building_doubleTurret.transform.position.y);
							marine2.SendMessage("newPosz" , (building_doubleTurret.transform.position.z-1.1f));
							marine2.SendMessage("ResetAction");	
							marine2.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}								
						if (marine3) {
							marine3.SendMessage("newPosx" , (building_doubleTurret.transform.position.x+1.2f));
							marine3.SendMessage("newPosy" , building_doubleTurret.transform.position.y);
							marine3.SendMessage("newPosz" , (building_doubleTurret.transform.position.z+1.2f));
							marine3.SendMessage("ResetAction");	
							marine3.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}	
						if (marine4) {
							marine4.SendMessage("newPosx" , (building_doubleTurret.transform.position.x-1.2f));
							marine4.SendMessage("newPosy" , building_doubleTurret.transform.position.y);
							marine4.SendMessage("newPosz" , (building_doubleTurret.transform.position.z+1.2f));
							marine4.SendMessage("ResetAction");	
							marine4.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}
					}
						
				}	

				else {
					ManualCancel();
				}
			}
			

		}

	}
	
	/// <summary>
	/// Runs the placement flow for the bunker ghost. Valid spots are bunker_here hits, spacing is
	/// 20 units instead of 5, and a successful placement sends mouse_build 1 rather than 0.
	/// </summary>
	public virtual void Bunker_Check() {
		if (building_bunker){
			int NoBuild = 0 ;
			if (main_gui.BUILDING == 1){
				Ray ray = Camera.main.ScreenPointToRay (new Vector2(Input.mousePosition.x, Input.mousePosition.y));
				Vector3 near_pos = new Vector3();
				int Check31 = 0;
								
				RaycastHit[] hits;
				hits = Physics.RaycastAll(ray, Mathf.Infinity);
				if (hits.Length > 0) {
					// Once a bunker_here hit latches Check31, it fixes the ghost's position and
					// marks the spot valid.
					for (int i = 0; i < hits.Length; i++) 	if (Check31 == 0){
							RaycastHit hit2 = hits[i];
							if(hit2.collider.gameObject.tag == "bunker_here"){
								NoBuild = 1;
								Check31 = 1;
								near_pos.x = hit2.point.x;
								near_pos.z = hit2.point.z;
								near_pos.y = hit2.point.y;
							}
							if (hit2.collider.gameObject.layer == 0) {
							if (hit2.collider.gameObject.tag != "temp_build"
								&& hit2.collider.gameObject.tag != "floor"
								&& hit2.collider.gameObject.tag != "blue"){	
									if(hit2.point.y > near_pos.y ){
										near_pos.x = hit2.point.x;
										near_pos.z = hit2.point.z;
										near_pos.y = hit2.point.y;
									}
								}
							}
					}	
				}			
				
				GameObject[]	all;

				Vector3 bunker_pos = building_bunker.transform.position;
				bunker_pos.x = near_pos.x;
				bunker_pos.z = near_pos.z;
				bunker_pos.y = near_pos.y;
				building_bunker.transform.position = bunker_pos;

				all = GameObject.FindGameObjectsWithTag("NOBUILD"); 
				foreach(GameObject temp_build in all){
					if (NoBuild == 1) {
						float dist = Vector3.Distance(temp_build.transform.position, building_bunker.transform.position);
						// Requires 20 units of clearance: a NOBUILD object 19.9 units away turns
						// the ghost red, while one at exactly 20.0 does not.
						if (dist - 20 < 0 ) NoBuild = 0;
					}	
				}
				
				if (NoBuild == 1) {
					all = GameObject.FindGameObjectsWithTag("temp_build"); 
					foreach(GameObject temp_build in all){
						if (NoBuild == 1 && temp_build != building_bunker) {
							float dist = Vector3.Distance(temp_build.transform.position, building_bunker.transform.position);
							if (dist - 20 < 0 ) NoBuild = 0;
						}	
					}
				}
				
				if (NoBuild == 1) {
					// Hidden mines also block a bunker within 20 units.
					all = GameObject.FindGameObjectsWithTag("mine_hidden_P"); 
					foreach(GameObject temp_build in all){
						if (NoBuild == 1 && temp_build != building_bunker) {
							float dist = Vector3.Distance(temp_build.transform.position, building_bunker.transform.position);
							if (dist - 20 < 0 ) NoBuild = 0;
						}	
					}
				}

				if (NoBuild == 1) building_bunker.SendMessage("setGreen"); else building_bunker.SendMessage("setRed");
				main_gui.can_build_here = NoBuild;
			}
			
			 
			if (Input.GetButtonDown("Fire1")){
				if (main_gui.BUILDING == 1) {
					Manual_Cancel_2();
					main_gui.ignoreClick = 1;
				}
			}
			
			else if (Input.GetButtonDown("Fire2")){
				if (building_bunker 
						&& NoBuild == 1){

					if (main_gui.BUILDING == 1) {
						main_gui.BUILDING = 0;
						Deactivate_Bplaces();
						
						main_gui.SendMessage ( "mouse_build" , 1);

						// Stand points are not symmetric around the ghost. With it at (0, 0, 0),
						// marine1 goes to (-2.9, 0, -5.3), marine2 to (-6.15, 0, 0.4), marine3 to
						// (-3.9, 0, 5.1) and marine4 to (4.2, 0, 5.1).
						if (marine1) {
							marine1.SendMessage("newPosx" , (building_bunker.transform.position.x-2.9f));
							marine1.SendMessage("newPosy" , building_bunker.transform.position.y);
							marine1.SendMessage("newPosz" , (building_bunker.transform.position.z-5.3f));
							marine1.SendMessage("ResetAction");	
							marine1.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");
							building_underway = 1;
						}	
						if (marine2) {
							marine2.SendMessage("newPosx" , (building_bunker.transform.position.x-6.15f));
							marine2.SendMessage("newPosy" , building_bunker.transform.position.y);
							marine2.SendMessage("newPosz" , (building_bunker.transform.position.z + 0.4f));
							marine2.SendMessage("ResetAction");	
							marine2.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");	
							building_underway = 1;
						}								
						if (marine3) {
							marine3.SendMessage("newPosx" , (building_bunker.transform.position.x-3.9f));
							marine3.SendMessage("newPosy" , building_bunker.transform.position.y);
							marine3.SendMessage("newPosz" , (building_bunker.transform.position.z+5.1f));
							marine3.SendMessage("ResetAction");	
							marine3.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");	
							building_underway = 1;
						}	
						if (marine4) {
							marine4.SendMessage("newPosx" , (building_bunker.transform.position.x+4.2f));
							marine4.SendMessage("newPosy" , building_bunker.transform.position.y);
							marine4.SendMessage("newPosz" , (building_bunker.transform.position.z+5.1f));
							marine4.SendMessage("ResetAction");	
							marine4.SendMessage("Build", 1);
							main_gui.SendMessage( "UnitMove");	
							building_underway = 1;
						}						
					}				
						
				}		
				else {
					ManualCancel();
				}
			}
			

		}	
		
		
	}		
	
	/// <summary>
	/// Destroys every ghost, including the bunker, plus any trow_grenade object, and clears
	/// Prepare_Grenade. Unlike ManualCancel, it leaves main_gui.BUILDING, the build spots and the
	/// marines' orders untouched.
	/// </summary>
	public virtual void CancelBuild() {
		building_underway = 0;
		if (building_bunker) Destroy(building_bunker);
		if (building_doubleTurret) Destroy(building_doubleTurret);
		if (building_singleTurret) Destroy(building_singleTurret);
		if (building_mines) Destroy(building_mines);
		if (trow_grenade) Destroy(trow_grenade);
		main_gui.Prepare_Grenade = 0;
	}
	
	/// <summary>
	/// Cancels from user input: leaves build mode, deactivates build spots, and destroys the
	/// grenade, turret and mine objects. The bunker ghost is destroyed, and marines 1-4 are told
	/// CancelBuildB, only when EngineerSquad is 1, so for other squads an existing bunker ghost
	/// survives.
	/// </summary>
	public virtual void ManualCancel() {
		building_underway = 0;
		main_gui.BUILDING = 0;
		Deactivate_Bplaces();
		
		if (trow_grenade) Destroy(trow_grenade);
		main_gui.Prepare_Grenade = 0;
		
		if (building_singleTurret) Destroy(building_singleTurret);
		
		if (building_doubleTurret) Destroy(building_doubleTurret);
		
		if (building_mines) Destroy(building_mines);
		
		if (EngineerSquad == 1) {
			if (building_bunker) Destroy(building_bunker);
			if (marine1) marine1.SendMessage ("CancelBuildB");
			if (marine2) marine2.SendMessage ("CancelBuildB");
			if (marine3) marine3.SendMessage ("CancelBuildB");
			if (marine4) marine4.SendMessage ("CancelBuildB");
		}
	}
	
	/// <summary>
	/// Performs the same steps as ManualCancel. The check methods call this one for Fire1 and
	/// ManualCancel for a rejected Fire2.
	/// </summary>
	public virtual void Manual_Cancel_2() {
		building_underway = 0;
		main_gui.BUILDING = 0;
		Deactivate_Bplaces();
		
		if (trow_grenade) Destroy(trow_grenade);
		main_gui.Prepare_Grenade = 0;
		
		if (building_singleTurret) Destroy(building_singleTurret);
		
		if (building_doubleTurret) Destroy(building_doubleTurret);
		
		if (building_mines) Destroy(building_mines);
		
		if (EngineerSquad == 1) {
			if (building_bunker) Destroy(building_bunker);
			if (marine1) marine1.SendMessage ("CancelBuildB");
			if (marine2) marine2.SendMessage ("CancelBuildB");
			if (marine3) marine3.SendMessage ("CancelBuildB");
			if (marine4) marine4.SendMessage ("CancelBuildB");
		}
	}
	
	/// <summary>
	/// Forwards BuildDone to marines 1-4 only; marines 5 and 6, which mine placement can dispatch,
	/// get no message here.
	/// </summary>
	public virtual void BuildDone() {
		if (marine1) marine1.SendMessage ("BuildDone");
		if (marine2) marine2.SendMessage ("BuildDone");
		if (marine3) marine3.SendMessage ("BuildDone");
		if (marine4) marine4.SendMessage ("BuildDone");
	}
		
	/// <summary>
	/// Maps Experience to SkillLevel bands: below 1000 nothing changes, 1000-1999 is 2, 2000-3999
	/// is 3, 4000-7999 is 4, 8000-11999 is 5, and 12000 or more is 6. LevelUp runs once whenever
	/// the band differs from the stored level, so a jump from level 2 to 9000 experience calls it
	/// once and lands on 5.
	/// </summary>
	public virtual void UpdateEngineer_Experience(){
		if (Experience >= 1000 && Experience < 2000){
			if (SkillLevel != 2) {
				LevelUp();
				SkillLevel = 2 ;
			}
		} else
		if (Experience >= 2000 && Experience < 4000){
			if (SkillLevel != 3) {
				LevelUp();
				SkillLevel = 3 ;
			}
		} else
		if (Experience >= 4000 && Experience < 8000){
			if (SkillLevel != 4) {
				LevelUp();
				SkillLevel = 4 ;
			}
		} else
		if (Experience >= 8000 && Experience < 12000){
			if (SkillLevel != 5) {
				LevelUp();
				SkillLevel = 5 ;
			}
		} else
		if (Experience >= 12000){
			if (SkillLevel != 6) {
				LevelUp();
				SkillLevel = 6 ;
			}
		}
	}
	/// <summary>
	/// Returns the height, truncated to int, of a Blue-tagged object with an Engineer component
	/// within 10 units of this platoon. With several matches, the last one in the array wins; with
	/// none, it returns 0. For example, y 3.7 gives 3 and y -0.5 gives 0, so a result of 0 does not
	/// by itself mean nothing was found.
	/// </summary>
	public virtual int getY() {
		int	mine_near = 0;
		GameObject[] all;
		all = GameObject.FindGameObjectsWithTag("Blue");
		foreach(GameObject bb in all){
				float  	diss ;
				diss = Vector3.Distance(this.transform.position, bb.transform.position);
				// The 10-unit test is strict, so an object exactly 10 units away is ignored.
				if (diss - 10 < 0) {
					Component tempScript3;
					// Looks the component up by its type name, so a Blue object without Engineer
					// is skipped.
					tempScript3 = bb.GetComponent("Engineer");
					if (tempScript3) {
						mine_near = (int)bb.transform.position.y;
					}
				}
		}	// END - foreach(GameObject bb in all){

		return mine_near;	
	}		// END - public virtual int getY() {
}
