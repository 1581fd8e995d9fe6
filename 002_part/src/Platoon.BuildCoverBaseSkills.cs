/*
 * Holds a squad's engineer building, cover-seeking, order-relay and upgrade handlers. The Build
 * methods spawn a placement marker and set main_gui.BUILDING. Build_The_Structure later swaps the
 * first pending marker for the finished object, applies upgrades and awards experience. FindCover
 * and FindTCover_NoGood pick a cover object and send each live member, marine1 to marine6, to its
 * matching slot p1 to p6 through the gotoCover methods. Most other methods either relay one order
 * to every member that still exists with SendMessage or store an upgrade level. Start finds
 * main_gui, which most methods here dereference, then assigns the squad id and caches each
 * member's helper script.
 */
using UnityEngine;

public partial class Platoon:MonoBehaviour {
public virtual void  Build_The_Structure ()
{
	// Only one pending marker is finished per call, checked in the order bunker, single turret,
	// double turret, mines; any others stay pending for a later call.
	if (building_bunker) {
	building_underway=0;
	// The finished bunker is spawned at the marker's position and given its rotation before the
	// marker is destroyed, so the marker must still exist at this point.
	GameObject smthspawned = (GameObject)Instantiate(bunker, building_bunker.transform.position, Quaternion.identity);
	smthspawned.transform.eulerAngles=building_bunker.transform.eulerAngles;
	Destroy(building_bunker);
	
	// newBuildSpeed is sent only when elec_build_speed is exactly 1; any other value leaves the
	// new structure as spawned.
	if (elec_build_speed==1)
	smthspawned.SendMessage("newBuildSpeed");
	
	// Hands the bunker all six targets currently held by main_gui, one message each.
	smthspawned.SendMessage("setTarget1", main_gui.target1);
			smthspawned.SendMessage("setTarget2", main_gui.target2);
			smthspawned.SendMessage("setTarget3", main_gui.target3);
			smthspawned.SendMessage("setTarget4", main_gui.target4);
			smthspawned.SendMessage("setTarget5", main_gui.target5);
			smthspawned.SendMessage("setTarget6", main_gui.target6);
	
	// buildPlatoon gives the new structure this squad's GameObject; then the marker reference is
	// cleared and the squad gains 140 experience, passed on through UpdateEngineer_Experience.
	smthspawned.SendMessage("buildPlatoon", gameObject);
	building_bunker=null;
	Experience+=140;
	UpdateEngineer_Experience();
}
//rebuild bunker

else if (building_singleTurret) {
building_underway=0;
	// Turrets are spawned at the origin and then moved onto the marker, ending at the same pose
	// the bunker branch produces.
	GameObject smthspawned2 = (GameObject)Instantiate(singleTurret, new Vector3(0,0,0), Quaternion.identity);
	smthspawned2.transform.position = building_singleTurret.transform.position;
	smthspawned2.transform.eulerAngles=building_singleTurret.transform.eulerAngles;
	Destroy(building_singleTurret);

	
	if (elec_build_speed==1)
	smthspawned2.SendMessage("newBuildSpeed");
	
	
	smthspawned2.SendMessage("buildPlatoon", gameObject);
	building_singleTurret=null;
	// A single turret is worth 240 experience, while the double turret branch gives 200.
	Experience+=240;
	UpdateEngineer_Experience();
}
//rebuild singleTurret

else if (building_doubleTurret) {
building_underway=0;
	// The double turret follows the single turret pattern, and neither turret receives the six
	// main_gui targets the bunker gets.
	GameObject smthspawned22 = (GameObject)Instantiate(doubleTurret, new Vector3(0,0,0), Quaternion.identity);
	smthspawned22.transform.position = building_doubleTurret.transform.position;
	smthspawned22.transform.eulerAngles=building_doubleTurret.transform.eulerAngles;
	Destroy(building_doubleTurret);
	
	
	if (elec_build_speed==1)
	smthspawned22.SendMessage("newBuildSpeed");
	
	
	smthspawned22.SendMessage("buildPlatoon", gameObject);
	building_doubleTurret=null;
	Experience+=200;
	UpdateEngineer_Experience();
}
//rebuild doubleTurret

else if (building_mines) {
	building_underway=0;
	GameObject smthspawn3;
	if (Uber_Explosive_Expert==0) {
		// Without Uber_Explosive_Expert the mines cost 500 pump resources, e.g. 620 becomes 120;
		// with less than 500 the marker is only destroyed and no mines appear.
		if (main_gui.pumpResources>=500) {
		main_gui.pumpResources=main_gui.pumpResources-500;
			smthspawn3 = (GameObject)Instantiate(mines_done, new Vector3(0,0,0), Quaternion.identity);
			smthspawn3.transform.position = building_mines.transform.position;
			smthspawn3.transform.eulerAngles= building_mines.transform.eulerAngles;
			
			Destroy(building_mines);
			
			Experience+=150;
			UpdateEngineer_Experience();
			building_mines=null;
		}
		else {
		Destroy(building_mines);
		}
	}
	else if (Uber_Explosive_Expert==1) {
		if (Uber_Proximity==0) {
			smthspawn3 = (GameObject)Instantiate(mines_done, new Vector3(0,0,0), Quaternion.identity);
			
			smthspawn3.transform.position = building_mines.transform.position;
			smthspawn3.transform.eulerAngles= building_mines.transform.eulerAngles;
			
			if (Uber_flammable_capsules==1)
			smthspawn3.SendMessage("Extra_Damage_Radius");
			if (Uber_Extra_Load==1)
			smthspawn3.SendMessage("Extra_Load");
			if  (Uber_HP_Mine==1)
			smthspawn3.SendMessage("Simple_Damage_Mechs");
			if (Uber_Shredder==1)
			smthspawn3.SendMessage("Shredder_damage_Infantry");
			if (UBer_Plasma==1)
			smthspawn3.SendMessage("Plasma_damage_Mechs");
		}
		else if (Uber_Proximity==1) {
			// Proximity mines receive the same five modifier checks as the normal ones above.
			GameObject smthspawn = (GameObject)Instantiate(proximity_mines_done, new Vector3(0,0,0), Quaternion.identity);
			smthspawn.transform.position = building_mines.transform.position;
			smthspawn.transform.eulerAngles = building_mines.transform.eulerAngles;
			
			if (Uber_flammable_capsules==1)
			smthspawn.SendMessage("Extra_Damage_Radius");
			if (Uber_Extra_Load==1)
			smthspawn.SendMessage("Extra_Load");
			if  (Uber_HP_Mine==1)
			smthspawn.SendMessage("Simple_Damage_Mechs");
			if (Uber_Shredder==1)
			smthspawn.SendMessage("Shredder_damage_Infantry");
			if (UBer_Plasma==1)
			smthspawn.SendMessage("Plasma_damage_Mechs");
			
		}
			// The marker is removed whichever mine type was made, and UberTimer is set to 240; in
			// expert mode BuildMines will not place another marker until UberTimer is at or below
			// zero.
			Destroy(building_mines);
				building_mines=null;
				UberTimer=240;
				
	}
}
//rebuild mines

}
//build the rebuild the structure



public virtual void  BuildShield ()
{
	// Creates the shield marker at the origin and flags main_gui as building; unlike the other
	// Build methods it does not call Activate_Bplaces.
	building_shield = (GameObject)Instantiate(shield_place, new Vector3(0,0,0), Quaternion.identity);
	main_gui.BUILDING=1;
}
//build a Building Shield


public virtual void  BuildMines ()
{
	// A new mine marker is made only when none is pending; in expert mode UberTimer must also be
	// at or below zero.
	if (Uber_Explosive_Expert==0) {
		if (building_mines==null) {
			building_mines = (GameObject)Instantiate(mines_place, new Vector3(0,0,0), Quaternion.identity);
			main_gui.BUILDING=1;	
			Activate_Bplaces();
		}
	}
	else if (Uber_Explosive_Expert==1) {
		if (UberTimer<=0) {
			if (building_mines==null) {
			building_mines = (GameObject)Instantiate(mines_place, new Vector3(0,0,0), Quaternion.identity);
			main_gui.BUILDING=1;	
			Activate_Bplaces();
			}
		}
	}
}
// build proximity mines

public virtual void  BuildBunker ()
{
	// Each Build method spawns its placement marker at the origin, stores it in the field
	// Build_The_Structure checks, sets main_gui.BUILDING to 1 and calls Activate_Bplaces.
	building_bunker = (GameObject)Instantiate(bunker_place, new Vector3(0,0,0), Quaternion.identity);
	main_gui.BUILDING=1;	
	Activate_Bplaces();
}
//build the bunker

public virtual void  BuildSingleTurret ()
{
	building_singleTurret = (GameObject)Instantiate(singleTurret_place, new Vector3(0,0,0), Quaternion.identity);
	main_gui.BUILDING=1;	
	Activate_Bplaces();
}

public virtual void  BuildDoubleTurret ()
{
	building_doubleTurret = (GameObject)Instantiate(doubleTurret_place, new Vector3(0,0,0), Quaternion.identity);
	main_gui.BUILDING=1;
	Activate_Bplaces();
}




public virtual void  setTipo ( int  val  )
{
	// UnidadeTipo is the value Activate_gui copies into main_gui.SelectionU.
	UnidadeTipo = val;
}


//setType of Unit

public virtual void  Quick_Select_Unit ()
{

	// Selects only the first member that still exists, testing marine1 to marine6 in order.
	if (marine1) 
	marine1.SendMessage("Select");
	
	else if (marine2)
	marine2.SendMessage("Select");
	
	else  if (marine3)
	marine3.SendMessage("Select");
	
	else  if (marine4)
	marine4.SendMessage("Select");
	
	else if (marine5)
	marine5.SendMessage("Select");
	
	else if (marine6)
	marine6.SendMessage("Select");

}
//hotkey to selecting a unit

public virtual void  Crouch_Button ()
{
	// Flips crouchedPOS, applies it through setCrouch, then forwards Crouch_Button to every live
	// member.
	if (!crouchedPOS)
	crouchedPOS =true;
	
	else
	crouchedPOS = false;
	
	setCrouch(crouchedPOS);
	
	if (marine1)
	marine1.SendMessage("Crouch_Button");
	
	if (marine2)
	marine2.SendMessage("Crouch_Button");
	
	if (marine3)
	marine3.SendMessage("Crouch_Button");
	
	if (marine4)
	marine4.SendMessage("Crouch_Button");
	
	if (marine5)
	marine5.SendMessage("Crouch_Button");
	
	if (marine6)
	marine6.SendMessage("Crouch_Button"); 
	
}



public virtual void  Activate_gui ()
{
	// Publishes this squad's GameObject, type, name, photo and SkillLevel to main_gui as the
	// selected unit.
	UnitSelected=true;
	main_gui.SELECTED_UNIT=gameObject;
	main_gui.SelectionU = UnidadeTipo;
	main_gui.UnitName=Unit_Name;
	main_gui.UnitPhoto=Unit_photo;
	main_gui.Unit_Type=Unit_Type;
	main_gui.skillLevel=SkillLevel;
	
	// numUnits is rebuilt on each selection as the count of members that still exist, 0 to 6; e.g.
	// with marine2 and marine5 destroyed it is 4.
	numUnits=0;
	if (marine1)
	numUnits++;
	if (marine2)
	numUnits++;
	if (marine3)
	numUnits++;
	if (marine4)
	numUnits++;
	if (marine5)
	numUnits++;
	if (marine6)
	numUnits++;

	
}
//activate all values when a unit is selected

public virtual void  Deactivate_gui ()
{
	UnitSelected=false;
	// A SelectionU of -1 and a null SELECTED_UNIT clear the selection in main_gui.
	main_gui.SelectionU = -1;
	main_gui.SELECTED_UNIT=null;
	
	if ( unit_selection1) {//prevent error, cause mechs does not have selection b on it
		// Only the selection markers of members still alive are hidden.
		if  ( marine1)
		unit_selection1.renderer.enabled=false;
		if  ( marine2)
		unit_selection2.renderer.enabled=false;
		if  ( marine3)
		unit_selection3.renderer.enabled=false;
		if  ( marine4)
		unit_selection4.renderer.enabled=false;
		if  ( marine5)
		unit_selection5.renderer.enabled=false;
		if  ( marine6)
		unit_selection6.renderer.enabled=false;
	}
}
//deactivate when a unit is not selected


public virtual void  gotoCover1 ( Vector3  pos  )
{
	// Each gotoCover method forwards the slot position to one member as setDestinationCover and
	// does nothing if that member is gone.
	if ( marine1)
	marine1.SendMessage("setDestinationCover", pos);
}

public virtual void  gotoCover2 ( Vector3  pos  )
{
	if ( marine2)
	marine2.SendMessage("setDestinationCover", pos);
}

public virtual void  gotoCover3 ( Vector3  pos  )
{
	if ( marine3)
	marine3.SendMessage("setDestinationCover", pos);
}

public virtual void  gotoCover4 ( Vector3  pos  )
{
	if ( marine4)
	marine4.SendMessage("setDestinationCover", pos);
}

public virtual void  gotoCover5 ( Vector3  pos  )
{
	if ( marine5)
	marine5.SendMessage("setDestinationCover", pos);
}


public virtual void  gotoCover6 ( Vector3  pos  )
{
	if ( marine6)
	marine6.SendMessage("setDestinationCover", pos);
}
//send unit to cover positions



public virtual int  FindCover ( GameObject  oalvo  )
{
// good_canidate becomes 1 once any cover passes; canidate_dis starts at 8 and shrinks to each
// accepted cover's truncated distance, so later candidates must be nearer.
int good_canidate = 0 ;
int canidate_dis = 8 ;

GameObject bestcover = null;
GameObject[] objs;

objs = GameObject.FindGameObjectsWithTag("cover");

foreach (GameObject obj in objs) {
// Distance is measured from the squad's AveragePosition; e.g. after accepting a cover 5.7 away
// canidate_dis is 5, so a cover at 5.3 is then rejected and one at 4.9 replaces it.
float dir = Vector3.Distance(AveragePosition, obj.transform.position);
if (dir < canidate_dis)
{

	// blocked becomes 1 if any Red-tagged object is within 4 of the cover, or if a cover slot is
	// more than 22 from oalvo.
	int blocked = 0;
GameObject[] enemys;
enemys = GameObject.FindGameObjectsWithTag("Red");
// The slot check runs once for each enemy at least 4 away, so it only happens when such an enemy
// exists; with no Red objects a cover is accepted on distance alone.
foreach (GameObject enemy in enemys) {
	float dir2 = Vector3.Distance(enemy.transform.position, obj.transform.position);
	if (dir2 < 4)
		blocked = 1;
	
	else {

cover covHealth;
                // Each of the six slots p1 to p6 must lie within 22 of oalvo; blockedy stops
                // testing at the first slot found too far.
                covHealth = (cover)obj.GetComponent(typeof(cover));
                if(covHealth)
                {
                    float pdir1 = Vector3.Distance(covHealth.p1.transform.position, oalvo.transform.position );
                    float pdir2 = Vector3.Distance(covHealth.p2.transform.position, oalvo.transform.position );
                    float pdir3 = Vector3.Distance(covHealth.p3.transform.position, oalvo.transform.position );
                    float pdir4 = Vector3.Distance(covHealth.p4.transform.position, oalvo.transform.position );
                    float pdir5 = Vector3.Distance(covHealth.p5.transform.position, oalvo.transform.position );
                    float pdir6 = Vector3.Distance(covHealth.p6.transform.position, oalvo.transform.position );
                    
                    
                    int blockedy = 0;
                    
                    if (pdir1 > 22)
                    blockedy = 1;
                    
                    if (blockedy==0)
                    if (pdir2 > 22)
                    blockedy = 1;
                    
                    if (blockedy==0)
                    if (pdir3 > 22)
                    blockedy = 1;
                    
                    if (blockedy==0)
                    if (pdir4 > 22)
                    blockedy = 1;
                    
                    if (blockedy==0)
                    if (pdir5 > 22)
                    blockedy = 1;
                    
                    if (blockedy==0)
                    if (pdir6 > 22)
                    blockedy = 1;
                    
                    
   if (blockedy==1)
   blocked = 1;
   
                  
}


	}
	
}
// A cover survives only if nothing set blocked; because canidate_dis keeps shrinking, the last
// cover accepted is the one used.
if  (blocked==0) {
	canidate_dis = (int)dir;
   	good_canidate = 1;
    bestcover = obj;
}

}

}

if (good_canidate == 1) {

    // Member N goes to slot pN of the chosen cover; slots for missing members are skipped.
    cover blah;
    blah = (cover)bestcover.GetComponent(typeof(cover));
    if(blah) {
    	if ( marine1)
    	gotoCover1(blah.p1.transform.position);
    	
    	if ( marine2)
    	gotoCover2(blah.p2.transform.position);
    	
    	if ( marine3)
    	gotoCover3(blah.p3.transform.position);
    	
    	if ( marine4)
    	gotoCover4(blah.p4.transform.position);
    	
    	if ( marine5)
    	gotoCover5(blah.p5.transform.position);
    	
    	if ( marine6)
    	gotoCover6(blah.p6.transform.position);
    	
    }

}


//nothing found? search for Defensive walls

if ( good_canidate == 0) {
	
	
	// The fallback search over Defensive_Ground objects allows up to 15 from AveragePosition,
	// blocks on any Red object within 10, and does not check slot distance to oalvo.
	objs = GameObject.FindGameObjectsWithTag("Defensive_Ground");
	canidate_dis = 15 ;
	
	
	foreach (GameObject obj in objs) {
float dir = Vector3.Distance(AveragePosition, obj.transform.position);
if (dir < canidate_dis)
{

	int blocked = 0;
	
//if there is a enemy in the way, we cant use the cover


GameObject[] enemys;
enemys = GameObject.FindGameObjectsWithTag("Red");
foreach (GameObject enemy in enemys) {
	float dir2 = Vector3.Distance(enemy.transform.position, obj.transform.position);
	if (dir2 < 10)
		blocked = 1;
}

if  (blocked==0) {
	canidate_dis = (int)dir;
   	good_canidate = 1;
    bestcover = obj;
}

}
//if its clear we want to use the cover
}	



if (good_canidate == 1) {

    cover blah;
    // The fallback sends members to slots p1 to p6 the same way, so a Defensive_Ground object
    // moves the squad only if it carries a cover component.
    blah = (cover)bestcover.GetComponent(typeof(cover));
    if(blah) {
    	if ( marine1)
    	gotoCover1(blah.p1.transform.position);
    	
    	if ( marine2)
    	gotoCover2(blah.p2.transform.position);
    	
    	if ( marine3)
    	gotoCover3(blah.p3.transform.position);
    	
    	if ( marine4)
    	gotoCover4(blah.p4.transform.position);
    	
    	if ( marine5)
    	gotoCover5(blah.p5.transform.position);
    	
    	if ( marine6)
    	gotoCover6(blah.p6.transform.position);
    	
    }

}


}
// Returns 1 when either search accepted an object, even one without a cover component, and 0
// otherwise.
return good_canidate;
//return 1 as good canidate is equal to one
}
//find a cover to move to








public virtual int  FindTCover_NoGood ( GameObject  nogood  )
{
//Find the Temp cover we are at and move to the real cover


 	int good_canidate = 0 ;

	GameObject bestcover = null;
	
	
	// nogood must carry a cover component; its LINK_TO_COVER names the cover the squad moves on
	// to.
	Component covHealth = nogood.GetComponent("cover");
	if ( covHealth )
	{
		cover blah;
		//Attach script
		blah = (cover)covHealth.GetComponent("cover");
		//find the link
		bestcover= blah.LINK_TO_COVER;

		//if the link is null then no true cover
    	if(bestcover != null)
			good_canidate=1;
			
		// These moves go through gotoCoverS, which sends setDestinationCoverS instead of
		// setDestinationCover.
		if (good_canidate==1) {
			cover blah2;
    		blah2 = (cover)bestcover.GetComponent(typeof(cover));
    		if(blah2) {
    	
    		if ( marine1)
    		gotoCoverS1(blah2.p1.transform.position);
    	
    		if ( marine2)
    		gotoCoverS2(blah2.p2.transform.position);
    	
    		if ( marine3)
    		gotoCoverS3(blah2.p3.transform.position);
    	
    		if ( marine4)
    		gotoCoverS4(blah2.p4.transform.position);
    	
    		if ( marine5)
    		gotoCoverS5(blah2.p5.transform.position);
    	
    		if ( marine6)
    		gotoCoverS6(blah2.p6.transform.position);
    	}
    	}
		
 	}
 	
// Returns 1 whenever a link exists, and 0 when nogood has no cover component or no link.
return good_canidate;



}






/// <summary>
/// Same per-member guard as the gotoCover methods, but the message is setDestinationCoverS.
/// </summary>
public virtual void  gotoCoverS1 ( Vector3  pos  )
{
if ( marine1)
	marine1.SendMessage("setDestinationCoverS", pos);
}


public virtual void  gotoCoverS2 ( Vector3  pos  )
{
if ( marine2)
	marine2.SendMessage("setDestinationCoverS", pos);
}

public virtual void  gotoCoverS3 ( Vector3  pos  )
{
if ( marine3)
	marine3.SendMessage("setDestinationCoverS", pos);
}

public virtual void  gotoCoverS4 ( Vector3  pos  )
{
if ( marine4)
	marine4.SendMessage("setDestinationCoverS", pos);
}

public virtual void  gotoCoverS5 ( Vector3  pos  )
{
if ( marine5)
	marine5.SendMessage("setDestinationCoverS", pos);
}


public virtual void  gotoCoverS6 ( Vector3  pos  )
{
if ( marine6)
	marine6.SendMessage("setDestinationCoverS", pos);
}
//send alternative move

public virtual void  Position1 ( Vector3  pos  )
{
	// The position reaches the member as three float messages, newPosx, newPosy and newPosz, one
	// per axis.
	if (marine1) {
		marine1.SendMessage("newPosx", pos.x);
		marine1.SendMessage("newPosy", pos.y);
		marine1.SendMessage("newPosz", pos.z);
	}
}

public virtual void  Position2 ( Vector3  pos  )
{
	if (marine2) {
		marine2.SendMessage("newPosx", pos.x);
		marine2.SendMessage("newPosy", pos.y);
		marine2.SendMessage("newPosz", pos.z);
	}
}

public virtual void  Position3 ( Vector3  pos  )
{
	if (marine3) {
		marine3.SendMessage("newPosx", pos.x);
		marine3.SendMessage("newPosy", pos.y);
		marine3.SendMessage("newPosz", pos.z);
	}
}

public virtual void  Position4 ( Vector3  pos  )
{
	if (marine4) {
	marine4.SendMessage("newPosx", pos.x);
	marine4.SendMessage("newPosy", pos.y);
	marine4.SendMessage("newPosz", pos.z);
	}
}

public virtual void  Position5 ( Vector3  pos  )
{
	if (marine5) {
	marine5.SendMessage("newPosx", pos.x);
	marine5.SendMessage("newPosy", pos.y);
	marine5.SendMessage("newPosz", pos.z);
	}
}

public virtual void  Position6 ( Vector3  pos  )
{
	if (marine6) {
	marine6.SendMessage("newPosx", pos.x);
	marine6.SendMessage("newPosy", pos.y);
	marine6.SendMessage("newPosz", pos.z);
	}
}
//formation positions to follow to a selected point

public virtual void  Capture_Resources ()
{
// Capture_Resources, GoInsideBuilding and IgnoreEnemy_Now each relay one message to every live
// member.
if (marine1)
marine1.SendMessage("CapturePump");
if (marine2)
marine2.SendMessage("CapturePump");
if (marine3)
marine3.SendMessage("CapturePump");
if (marine4)
marine4.SendMessage("CapturePump");
if (marine5)
marine5.SendMessage("CapturePump");
if (marine6)
marine6.SendMessage("CapturePump");

}



public virtual void  GoInsideBuilding ()
{
if (marine1)
marine1.SendMessage("GoInside");
if (marine2)
marine2.SendMessage("GoInside");
if (marine3)
marine3.SendMessage("GoInside");
if (marine4)
marine4.SendMessage("GoInside");
if (marine5)
marine5.SendMessage("GoInside");
if (marine6)
marine6.SendMessage("GoInside");

}
//go inside building to capture resources for player

public virtual void  IgnoreEnemy_Now ()
{
if (marine1)
marine1.SendMessage("Ignore_EnemyNow");
if (marine2)
marine2.SendMessage("Ignore_EnemyNow");
if (marine3)
marine3.SendMessage("Ignore_EnemyNow");
if (marine4)
marine4.SendMessage("Ignore_EnemyNow");
if (marine5)
marine5.SendMessage("Ignore_EnemyNow");
if (marine6)
marine6.SendMessage("Ignore_EnemyNow");

}

public virtual void  Rotation1 ( Vector3  rot  )
{
	if ( marine1) {
		// Stores the rotation in rot1 before sending it, and only when marine1 exists; the other
		// Rotation methods do the same with their own field and member.
		rot1 = rot;
		marine1.SendMessage("newRot", rot1);
	}
}

public virtual void  Rotation2 ( Vector3  rot  )
{
	if ( marine2) {
		rot2 = rot;
		marine2.SendMessage("newRot", rot2);
	}
}


public virtual void  Rotation3 ( Vector3  rot  )
{
	if ( marine3) {
		rot3 = rot;
		marine3.SendMessage("newRot", rot3);
	}
}

public virtual void  Rotation4 ( Vector3  rot  )
{
	if ( marine4) {
		rot4 = rot;
		marine4.SendMessage("newRot", rot4);
	}
}


public virtual void  Rotation5 ( Vector3  rot  )
{
	if ( marine5) {
		rot5 = rot;
		marine5.SendMessage("newRot", rot5);
	}
}


public virtual void  Rotation6 ( Vector3  rot  )
{
	if ( marine6) {
		rot6 = rot;
		marine6.SendMessage("newRot", rot6);
	}
}


public virtual  void  Start ()
{
	// main_gui comes from the mainFrame component on the object tagged MainCamera.
	GameObject gui = GameObject.FindWithTag("MainCamera");
	main_gui = (mainFrame)gui.GetComponent(typeof(mainFrame));

	marine1.SendMessage("hasFlag");
	//bool for capturing objectives
	
	
	squadID=main_gui.squad_idx;
	//squadID used for all testing later

	main_gui.squad_idx = main_gui.squad_idx+1;
	//make next squadID one above current
	
	
	
	
	tele_timer=7.3f;
	// cloak_timer starts at 7.3, the same as tele_timer.
	cloak_timer=7.3f;
	

	
	// Each member's helper script receives squadID, which was taken from main_gui.squad_idx before
	// that counter was advanced by one, so the next squad to start gets the next id. Unit_Type 15
	// takes the Engineer branch, caching Engineer scripts for marine1 to marine4 only; any other
	// type caches Marine1 scripts for all six members.
	if (Unit_Type!=15) {
		if (marine1) {
		quickH1 = (Marine1)marine1.GetComponent(typeof(Marine1));
		quickH1.mySquadID=squadID;
		}
		
		if (marine2) {
		quickH2 = (Marine1)marine2.GetComponent(typeof(Marine1));
		quickH2.mySquadID=squadID;
		}
		
		if (marine3) {
		quickH3 = (Marine1)marine3.GetComponent(typeof(Marine1));
		quickH3.mySquadID=squadID;
		}
		
		if (marine4) {
		quickH4 = (Marine1)marine4.GetComponent(typeof(Marine1));
		quickH4.mySquadID=squadID;
		}
		
		if (marine5) {
		quickH5 = (Marine1)marine5.GetComponent(typeof(Marine1));
		quickH5.mySquadID=squadID;
		}
		
		if (marine6) {
		quickH6 = (Marine1)marine6.GetComponent(typeof(Marine1));
		quickH6.mySquadID=squadID;
		}
	}
	//Alt1 - Find the Helper script


	else {//tech
		if (marine1) {
		quickE1 = (Engineer)marine1.GetComponent(typeof(Engineer));
		quickE1.mySquadID=squadID;
		}
		
		if (marine2) {
		quickE2 = (Engineer)marine2.GetComponent(typeof(Engineer));
		quickE2.mySquadID=squadID;
		}
		
		if (marine3) {
		quickE3 = (Engineer)marine3.GetComponent(typeof(Engineer));
		quickE3.mySquadID=squadID;
		}
		
		if (marine4) {
		quickE4 = (Engineer)marine4.GetComponent(typeof(Engineer));
		quickE4.mySquadID=squadID;
		}
	}
	//Alt1 - Find the Helper script for tech
	
	
	
	//set skillLevel
	if (Experience>=1000 && Experience<2000)
	SkillLevel=2;
	else if  (Experience>= 2000 && Experience<4000)
	SkillLevel=3;
	else if  (Experience>= 4000 && Experience<8000)
	SkillLevel=4;
	else if  (Experience>= 8000 && Experience<12000)
	SkillLevel=5;
	else if  (Experience>= 12000)
	SkillLevel=6;
	
    // SkillLevel has just been set from Experience bands: e.g. 2500 gives 3, 12000 or more gives
    // 6, and anything under 1000 leaves it unchanged. Next, the squad revealer is switched off
    // when marine1's Marine1 script has canControl false.
    if (marine1) {
		Marine1 script;
		script = (Marine1)marine1.GetComponent(typeof(Marine1));
    	if(script) {
		if (script.canControl==false) 
		revealer.SetActive(false);
		}	
	}
	//if marine is not leader, turn of squad revealer
	
	
	if ( Unit_Type==15)
	EngineerSquad=1;
	//fast set


    ohealth=health;
     



}


public virtual void  updateHealth ()
{
	// Restores health to the value Start saved in ohealth and pushes it to each live member
	// through set_health.
	health=ohealth;
	
	if (marine1)
	marine1.SendMessage("set_health",health);
	
	if (marine2)
	marine2.SendMessage("set_health",health);

	if (marine3)
	marine3.SendMessage("set_health",health);
	
	if (marine4)
	marine4.SendMessage("set_health",health);

	if (marine5)
	marine5.SendMessage("set_health",health);
	
	if (marine6)
	marine6.SendMessage("set_health",health);

}
//set botton health


public virtual void  We_1 ( int  valor  )
{
	// Apart from We_2, Supp_4 and Supp_7, these We, Res, Frag, Emp, Supp and Ass setters only
	// store the level they receive in their field.
	we_weapon_damage = valor;
}
//weapon - true shot
public virtual void  We_2 ( int  valor  )
{
	// The bonus is an integer percent of the current Accuracy. With 73, level 1 adds 5*73/100 = 3,
	// giving 76, and level 2 adds 7, giving 80. Because it uses the current value, each call adds
	// again.
	we_accuracy = valor;
	
	if(we_accuracy==1) {
		int cent;
		cent = 5 * Accuracy / 100;
		Accuracy= Accuracy + cent;
	}
	else if (we_accuracy==2) {
		int cent2;
		cent2 = 10 * Accuracy/100;
		Accuracy= Accuracy + cent2;
	}
}
//accuracy enhancement
public virtual void  We_3 ( int  valor  )
{
	we_critical_chance = valor;
}
//critical chance
public virtual void  We_4 ( int  valor  )
{
	we_ap_rounds = valor;
}
//ap rouns
public virtual void  We_5 ( int  valor  )
{
	we_rate_fire = valor;
}
//rate fire enhancement
public virtual void  We_6 ( int  valor  )
{
	we_charged_rounds = valor;
}
//charged rounds

public virtual void  Res_1 ( int  valor  )
{
	res_fitness = valor;
}
//fitness
public virtual void  Res_2 ( int  valor  )
{
	res_speed_enhance = valor;
}
//speed enhancement
public virtual void  Res_3 ( int  valor  )
{
	res_microskin = valor;
}
//microskin
public virtual void  Res_4 ( int  valor  )
{
	res_armor_vs_ballistic = valor;
}
//armor vs ballistic
public virtual void  Res_5 ( int  valor  )
{
	res_shock_armor = valor;
}
//shock armor
public virtual void  Res_6 ( int  valor  )
{
	res_armor_vs_enery_weapons = valor;
}
//armor vs energy weapons
public virtual void  Res_7 ( int  valor  )
{
	res_armor_long_range = valor;
}
//armor of long range

public virtual void  Frag_1 ( int  valor  )
{
	gr_frag = valor;
}
//Is the Unit Fragsenabled
public virtual void  Frag_2 ( int  valor  )
{
	gr_max_frag_grenade = valor;
}
//max # of grenades  for a unit
public virtual void  Frag_3 ( int  valor  )
{
	gr_throw_range = valor;
}
//how far can the unit throw a grenade
public virtual void  Frag_4 ( int  valor  )
{
	gr_explosion_damage = valor;
}
//how damage does the grenade do
public virtual void  Frag_5 ( int  valor  )
{
	gr_frag_explosion_radius = valor;
}
//frag radius


public virtual void  Emp_1 ( int  valor  )
{
	e_emp_grenades = valor;
}
//Is the unit EMP enabled
public virtual void  Emp_2 ( int  valor  )
{
	e_max_emp_grenades = valor;
}
//max # of emp you can carry
public virtual void  Emp_3 ( int  valor  )
{
	e_throw_range = valor;
}
//can the unit throw it far?
public virtual void  Emp_4 ( int  valor  )
{
	e_disable_timer = valor;
}
//how long does it disable stun mechs for?
public virtual void  Emp_5 ( int  valor  )
{
	e_emp_explosion_damage = valor;
}
//how high is the normal damage
public virtual void  Emp_6 ( int  valor  )
{
	e_emp_explosion_radius = valor;
}
//how big is the radius for the stun/damage effect.



public virtual void  Supp_1 ( int  valor  )
{
	spr_plassteel_armor = valor;
}
//plasssteel armor for the unit
public virtual void  Supp_2 ( int  valor  )
{
	spr_focused_fire = valor;
}

public virtual void  Supp_3 ( int  valor  )
{
	spr_explosive_rounds = valor;
}

public virtual void  Supp_4 ( int  valor  )
{
	spr_targetting_drone = valor;
	
	
	// A drone is spawned only when the level is 1 and none exists yet, so the +10 Accuracy and
	// DroneT_good are applied once per drone; parenting it to the squad makes it follow the squad.
	if (spr_targetting_drone==1)
	if (Drone_Targetting==null) {
		Drone_Targetting = (GameObject)(Instantiate(Drone_Targetting_Original, transform.position, transform.rotation));
		Drone_Targetting.transform.parent = transform;
		
		Accuracy+=10;
		//give a accuracy boost for targetting drone
		
		DroneT_good=1;
		//Drone Good
	}
}

public virtual void  Supp_5 ( int  valor  )
{
	spr_barrier_shield = valor;
}

public virtual void  Supp_6 ( int  valor  )
{
	spr_support_ap_rounds = valor;
}

public virtual void  Supp_7 ( int  valor  )
{
	spr_support_drone = valor;
	
	// Uses the same once-only spawn for the support drone, parented to the squad, but without any
	// accuracy change.
	if (spr_support_drone==1)
	if (Drone_Support==null) {
		Drone_Support = (GameObject)( Instantiate(Drone_Support_Original, transform.position, transform.rotation));
		Drone_Support.transform.parent = transform;
}
	//make drone spawn to follow unit around
}

public virtual void  Supp_8 ( int  valor  )
{
	spr_magma_rocket = valor;
}

public virtual void  Ass_1 ( int  valor  )
{
	ass_speed_enhance = valor;
}
//speed enhancement
}
