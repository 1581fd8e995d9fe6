/*
 * Runs an AI squad of up to six unit GameObjects held in fixed slots, passing orders to each
 * living unit through SendMessage and keeping squad-wide state in public fields. Each frame Update
 * takes the centroid of the living units and finds the nearest "Blue"-tagged object within 40
 * units. It then retreats, sends the squad to a cover object, or advances past that object, and it
 * runs the crossfire and ability timers. AddKiller records shooters and raises Crossfire when they
 * attack from clearly different directions. Capture, build and move orders set Order_Assigned, and
 * capture orders lock a structure through its AI_Locked field until Orders_Reset or Retreat
 * releases it. UnitLost recounts the survivors after a short delay and destroys the squad once
 * none are left.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EPlatoon : MonoBehaviour
{
	/// <summary>
	/// Unit slots. Nearly every method tests a slot before using it, and Unity's bool conversion is
	/// false for destroyed objects, so a dead unit's slot is skipped without being cleared. Start
	/// requires marine1 to be assigned.
	/// </summary>
	public GameObject marine1 ;
	public GameObject marine2 ;
	public GameObject marine3 ;
	public GameObject marine4 ;
	public GameObject marine5 ;
	public GameObject marine6 ;
	/// <summary>
	/// Setup_Health sets upHealth and upArms to 1 when the loaded cargo's tree level is at least
	/// 10.
	/// </summary>
	public int upHealth ;
	public int upArms ;
	/// <summary>
	/// Recounted only by UnitLost. Update retreats the squad when this is 2 or less, so its value
	/// matters before the first recount.
	/// </summary>
	public int numUnits ;
	public int enemyClose ;
	public Texture2D unitIcon ;
	/// <summary>
	/// Besides the recorded shooters, AddKiller compares this object's direction with theirs. While
	/// it is set, Update does not clear Order_Assigned.
	/// </summary>
	public GameObject TargetLocked ;
	public int squadType = -1 ;
	/// <summary>
	/// Flags set to 1 by KeepGuard and setWander.
	/// </summary>
	public int StandGuard ;
	public int wander ;
	public GameObject Stunned ;
	public int ELC_Devotion ;
	public int Leonis_Fortify ;
	/// <summary>
	/// Ability state used by Update_Abilitie: 0 while recharging, 1 when ready, 2 while active.
	/// </summary>
	public int Abilitie_Available ;
	public GameObject Abilitie_Effect ;
	/// <summary>
	/// In state 0 this counts up toward 200 seconds. EnableAbilitie sets it to -20, and in state 2
	/// it counts up to 0, which gives an active window of about 20 seconds.
	/// </summary>
	public float Abilitie_Timing ;
	/// <summary>
	/// Up to six recorded shooters, filled in slot order by AddKiller. A destroyed shooter's slot
	/// reads as empty and is filled again first.
	/// </summary>
	public GameObject theKiller1 ;
	public GameObject theKiller2 ;
	public GameObject theKiller3 ;
	public GameObject theKiller4 ;
	public GameObject theKiller5 ;
	public GameObject theKiller6 ;
	/// <summary>
	/// Crossfire is 1 while the squad is judged to be under fire from separate directions. Update
	/// counts CrossfireTime up and clears both after 8 seconds.
	/// </summary>
	public int Crossfire ;
	public float CrossfireTime ;
	/// <summary>
	/// FindTCover_NoGood sets this to 10 and Update subtracts frame time from it, so AddKiller
	/// ignores new shooters for about 10 seconds after that cover search.
	/// </summary>
	public float goingGoverTiming ;
	/// <summary>
	/// Toggled by DisableUnit and EnableUnit together with the units' active state.
	/// </summary>
	public bool pelotao_Activo = true ;
	/// <summary>
	/// Last rotation sent to each slot by Rotation1..Rotation6.
	/// </summary>
	public Vector3 rot1 ;
	public Vector3 rot2 ;
	public Vector3 rot3 ;
	public Vector3 rot4 ;
	public Vector3 rot5 ;
	public Vector3 rot6 ;
	/// <summary>
	/// Prefabs that StartBuildingBunker and StartBuildingTurret instantiate at Place_to_Build.
	/// </summary>
	public GameObject bunker_under_construction ;
	public GameObject turret_under_construction ;
	public int engineers ;
	/// <summary>
	/// 1 while an order is in progress. Update sets it back to 0 once there is no locked target, no
	/// captured building and no tracked destination.
	/// </summary>
	public int Order_Assigned ;
	/// <summary>
	/// Ensures that StartBuilding* instantiates only one construction site per order. BuildDone,
	/// Orders_Reset and Retreat clear it.
	/// </summary>
	public int building_started ;
	public Vector3 Place_to_Build ;
	/// <summary>
	/// Structure whose AI_Locked field currently points at this squad. Orders_Reset and Retreat
	/// release it.
	/// </summary>
	public GameObject Temporary_Captured_Building ;
	/// <summary>
	/// Scene-wide counters object, looked up in Start. Platoon_Destroy, UnitLost and Retreat need
	/// it, so they must not run before Start.
	/// </summary>
	public mainFrame main_gui ;
	public int attacking ;
	/// <summary>
	/// Position of the unit that was last sent "hasFlag", taken at the time it was sent.
	/// </summary>
	public Vector3 posicaoFlag ;
	public Vector3 right ;
	public GameObject target ;
	/// <summary>
	/// Nearest hostile that Update has already reacted to. Update compares against it so that move
	/// and cover orders go out once per new target, not every frame.
	/// </summary>
	public GameObject TheTarget ;
	/// <summary>
	/// Centroid of the living units, refreshed by Update. All cover searches measure their
	/// distances from it.
	/// </summary>
	public Vector3 AveragePosition ;
	public Vector3 OldAveragePosition ;
	/// <summary>
	/// Retreat sets this to 1. While it is 1, Update stops reacting to nearby hostiles.
	/// </summary>
	public int PlatoonRetreating ;
	public int Type = -1 ;
	/// <summary>
	/// Value -1 runs the normal combat logic in Update. Value 1 makes Update search for cover
	/// within 5 units every frame until it finds some, then switch to -1. Any other value runs
	/// neither branch.
	/// </summary>
	public int initial_setup_value = -1 ;
	/// <summary>
	/// NoCover_Retreat clears both of these, which turns off Update's low-strength retreat and its
	/// cover search.
	/// </summary>
	public int canRetreat = 1 ;
	public int canRunCover = 1 ;
	/// <summary>
	/// Destination that Update checks every 8 seconds while Dt_Assigned is 1. The move is sent
	/// again until the first living unit is within 3 units of it.
	/// </summary>
	public Vector3 DestinyPosition ;
	public int Dt_Assigned ;
	/// <summary>
	/// Must be assigned, because Update moves it to the first living unit every frame and sends it
	/// "visible" or "invisible" when Visible changes.
	/// </summary>
	public GameObject revealer ;
	public int Visible ;
	/// <summary>
	/// Starts at -1 so that the first Update always sends the revealer one of the two messages,
	/// whatever Visible holds.
	/// </summary>
	public int inVisible = -1 ;
	/// <summary>
	/// Number of units whose CoverGround is 1, counted by Update when no cover object was found.
	/// </summary>
	public int InCover ;
	/// <summary>
	/// EnemyMarine components cached in Start. Update and CallHelp read these instead of calling
	/// GetComponent again.
	/// </summary>
	public EnemyMarine detailMarine1 ;
	public EnemyMarine detailMarine2 ;
	public EnemyMarine detailMarine3 ;
	public EnemyMarine detailMarine4 ;
	public EnemyMarine detailMarine5 ;
	public EnemyMarine detailMarine6 ;
	/// <summary>
	/// When this is 1 at Start, main_gui.EPlatoon is incremented, and UnitLost calls
	/// Platoon_Destroy to decrement it when the squad dies.
	/// </summary>
	public int platoonInit ;
	/// <summary>
	/// Time accumulated toward the next 8-second destination check in Update.
	/// </summary>
	public float check_dt_time ;
	/// <summary>
	/// 0 until the first Update, which then runs Setup_Health once.
	/// </summary>
	public int initial_Setup ;
	public virtual  void  setWander  (  )
	{
		wander = 1 ;
	}
	/// <summary>
	/// Passes the patrol update to each living unit.
	/// </summary>
	public virtual  void  UpdatePatrol_Platoon  (  )
	{
		if ( ( bool ) marine1 )
		marine1.SendMessage ( "Update_Patrol_From_Platoon"  ) ;
		if ( ( bool ) marine2 )
		marine2.SendMessage ( "Update_Patrol_From_Platoon"  ) ;
		if ( ( bool ) marine3 )
		marine3.SendMessage ( "Update_Patrol_From_Platoon"  ) ;
		if ( ( bool ) marine4 )
		marine4.SendMessage ( "Update_Patrol_From_Platoon"  ) ;
		if ( ( bool ) marine5 )
		marine5.SendMessage ( "Update_Patrol_From_Platoon"  ) ;
		if ( ( bool ) marine6 )
		marine6.SendMessage ( "Update_Patrol_From_Platoon"  ) ;
		
	}
	/// <summary>
	/// Sets the squad flag and deactivates each living unit's GameObject. EnableUnit reverses both.
	/// </summary>
	public virtual  void  DisableUnit  (  )
	{
		pelotao_Activo = false ;
		if ( marine1  ) marine1 . active = false ;
		if ( marine2  ) marine2 . active = false ;
		if ( marine3  ) marine3 . active = false ;
		if ( marine4  ) marine4 . active = false ;
		if ( marine5  ) marine5 . active = false ;
		if ( marine6  ) marine6 . active = false ;
		
	}
	public virtual  void  EnableUnit  (  )
	{
		pelotao_Activo = true ;
		if ( marine1  ) marine1 . active = true ;
		if ( marine2  ) marine2 . active = true ;
		if ( marine3  ) marine3 . active = true ;
		if ( marine4  ) marine4 . active = true ;
		if ( marine5  ) marine5 . active = true ;
		if ( marine6  ) marine6 . active = true ;
		
	}
	/// <summary>
	/// Sends every unit to the same point with no formation offsets, unlike Position2..Position6.
	/// alvo must not be null.
	/// </summary>
	public virtual  void  move_here3  ( GameObject alvo  )
	{
		if ( marine1 != null  )
		marine1.SendMessage ( "setNewPosition" , alvo.transform.position ) ;
		if ( marine2 != null  )
		marine2.SendMessage ( "setNewPosition" , alvo.transform.position ) ;
		if ( marine3 != null  )
		marine3.SendMessage ( "setNewPosition" , alvo.transform.position ) ;
		if ( marine4 != null  )
		marine4.SendMessage ( "setNewPosition" , alvo.transform.position ) ;
		if ( marine5 != null  )
		marine5.SendMessage ( "setNewPosition" , alvo.transform.position ) ;
		if ( marine6 != null  )
		marine6.SendMessage ( "setNewPosition" , alvo.transform.position ) ;
		
	}
	public virtual  void  KeepGuard  (  )
	{
		StandGuard = 1 ;
	}
	/// <summary>
	/// Patrol start and end points are set per slot. SendMessage matches method names exactly,
	/// including case, so each unit must define "SetPatrol_Begin" and "setPatrol_End" as spelled
	/// here.
	/// </summary>
	public virtual  void  SetPatrol_Begin1  ( Transform pos  )
	{
		if ( marine1 != null  )
		marine1.SendMessage ( "SetPatrol_Begin" , pos ) ;
		
	}
	public virtual  void  SetPatrol_End1  ( Transform pos  )
	{
		if ( marine1 != null  )
		marine1.SendMessage ( "setPatrol_End" , pos ) ;
		
	}
	public virtual  void  SetPatrol_Begin2  ( Transform pos  )
	{
		if ( marine2 != null  )
		marine2.SendMessage ( "SetPatrol_Begin" , pos ) ;
		
	}
	public virtual  void  SetPatrol_End2  ( Transform pos  )
	{
		if ( marine2 != null  )
		marine2.SendMessage ( "setPatrol_End" , pos ) ;
		
	}
	public virtual  void  SetPatrol_Begin3  ( Transform pos  )
	{
		if ( marine3 != null  )
		marine3.SendMessage ( "SetPatrol_Begin" , pos ) ;
		
	}
	public virtual  void  SetPatrol_End3  ( Transform pos  )
	{
		if ( marine3 != null  )
		marine3.SendMessage ( "setPatrol_End" , pos ) ;
		
	}
	public virtual  void  SetPatrol_Begin4  ( Transform pos  )
	{
		if ( marine4 != null  )
		marine4.SendMessage ( "SetPatrol_Begin" , pos ) ;
		
	}
	public virtual  void  SetPatrol_End4  ( Transform pos  )
	{
		if ( marine4 != null  )
		marine4.SendMessage ( "setPatrol_End" , pos ) ;
		
	}
	public virtual  void  SetPatrol_Begin5  ( Transform pos  )
	{
		if ( marine5 != null  )
		marine5.SendMessage ( "SetPatrol_Begin" , pos ) ;
		
	}
	public virtual  void  SetPatrol_End5  ( Transform pos  )
	{
		if ( marine5 != null  )
		marine5.SendMessage ( "setPatrol_End" , pos ) ;
		
	}
	public virtual  void  SetPatrol_Begin6  ( Transform pos  )
	{
		if ( marine6 != null  )
		marine6.SendMessage ( "SetPatrol_Begin" , pos ) ;
		
	}
	public virtual  void  SetPatrol_End6  ( Transform pos  )
	{
		if ( marine6 != null  )
		marine6.SendMessage ( "setPatrol_End" , pos ) ;
		
	}
	/// <summary>
	/// Records a shooter in the first free slot, then checks every pair of recorded directions,
	/// plus TargetLocked, for crossfire. Nothing happens while Crossfire is already 1 or while the
	/// cover-search cooldown is still positive.
	/// </summary>
	public virtual  void  AddKiller  ( GameObject tKiller  )
	{
		float  dist ;
		Vector3 vecT = default(Vector3) ;
		if ( Crossfire == 0 && ! ( goingGoverTiming > 0  )  )
		{
			// A shooter is accepted into slot k only if it is not already in an earlier slot and
			// is more than 10 units from the shooter in slot k-1. This keeps clustered attackers
			// from counting as separate directions.
			if ( theKiller1 == null  )
			theKiller1 = tKiller ;
			else
			if ( theKiller2 == null  )
			{
				if ( theKiller1 != tKiller )
				{
					dist = Vector3 . Distance ( theKiller1 . transform.position , tKiller . transform.position ) ;
					// Example: a shooter 8 units from theKiller1 is rejected, while one 12 units
					// away fills slot 2.
					if ( ! ( dist <= 10  )  )
					theKiller2 = tKiller ;
					
				}
				
			}
			else
			if ( theKiller3 == null  )
			{
				if ( theKiller1 != tKiller && theKiller2 != tKiller )
				{
					dist = Vector3 . Distance ( theKiller2 . transform.position , tKiller . transform.position ) ;
					if ( ! ( dist <= 10  )  )
					theKiller3 = tKiller ;
					
				}
				
			}
			else
			if ( theKiller4 == null  )
			{
				if ( theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller )
				{
					dist = Vector3 . Distance ( theKiller3 . transform.position , tKiller . transform.position ) ;
					if ( ! ( dist <= 10  )  )
					theKiller4 = tKiller ;
					
				}
				
			}
			else
			if ( theKiller5 == null  )
			{
				if ( theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller && theKiller4 != tKiller )
				{
					dist = Vector3 . Distance ( theKiller4 . transform.position , tKiller . transform.position ) ;
					if ( ! ( dist <= 10  )  )
					theKiller5 = tKiller ;
					
				}
				
			}
			else
			if ( theKiller6 == null && theKiller1 != tKiller && theKiller2 != tKiller && theKiller3 != tKiller && theKiller4 != tKiller && theKiller5 != tKiller )
			{
				dist = Vector3 . Distance ( theKiller5 . transform.position , tKiller . transform.position ) ;
				if ( ! ( dist <= 10  )  )
				theKiller6 = tKiller ;
				
			}
			
			// Each recorded shooter in turn serves as the reference direction, measured from this
			// transform. Crossfire is set when another direction differs from it by more than 45
			// degrees, and the checks stop once it is set.
			Vector3 vec2 ;
			float ang ;
			if ( theKiller1  )
			{
				if ( theKiller2  )
				{
					vecT = theKiller1.transform.position - transform.position ;
					vec2 = theKiller2.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					// When slot 1 or 2 is the reference, an angle of exactly 90 degrees does not
					// count. When slots 3 to 6 are the reference it does. Example: killer1 due
					// north and killer2 due east give no crossfire, but adding killer3 due east
					// sets it through the killer3 block.
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller3  )
				{
					vec2 = theKiller3.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller4  )
				{
					vec2 = theKiller4.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller5  )
				{
					vec2 = theKiller5.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller6  )
				{
					vec2 = theKiller6.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && TargetLocked  )
				{
					vec2 = TargetLocked . transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				
			}
			
			if ( theKiller2  )
			{
				if ( theKiller1  )
				{
					vecT = theKiller2.transform.position - transform.position ;
					vec2 = theKiller1.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller3  )
				{
					vec2 = theKiller3.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller4  )
				{
					vec2 = theKiller4.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller5  )
				{
					vec2 = theKiller5.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller6  )
				{
					vec2 = theKiller6.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && TargetLocked  )
				{
					vec2 = TargetLocked . transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  ) && ang != 90 )
					Crossfire = 1 ;
					
				}
				
				
			}
			
			if ( theKiller3  )
			{
				if ( theKiller1  )
				{
					vecT = theKiller3.transform.position - transform.position ;
					vec2 = theKiller1.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller2  )
				{
					vec2 = theKiller2.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller4  )
				{
					vec2 = theKiller4.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller5  )
				{
					vec2 = theKiller5.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller6  )
				{
					vec2 = theKiller6.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && TargetLocked  )
				{
					vec2 = TargetLocked . transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				
			}
			
			if ( theKiller4  )
			{
				if ( theKiller1  )
				{
					vecT = theKiller4.transform.position - transform.position ;
					vec2 = theKiller1.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller2  )
				{
					vec2 = theKiller2.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller3  )
				{
					vec2 = theKiller3.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller5  )
				{
					vec2 = theKiller5.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller6  )
				{
					vec2 = theKiller6.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && TargetLocked  )
				{
					vec2 = TargetLocked . transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				
			}
			
			if ( theKiller5  )
			{
				if ( theKiller1  )
				{
					vecT = theKiller5.transform.position - transform.position ;
					vec2 = theKiller1.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller2  )
				{
					vec2 = theKiller2.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller3  )
				{
					vec2 = theKiller3.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller4  )
				{
					vec2 = theKiller4.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller6  )
				{
					vec2 = theKiller6.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && TargetLocked  )
				{
					vec2 = TargetLocked . transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				
			}
			
			if ( theKiller6  )
			{
				if ( theKiller1  )
				{
					vecT = theKiller6.transform.position - transform.position ;
					vec2 = theKiller1.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller2  )
				{
					vec2 = theKiller2.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller3  )
				{
					vec2 = theKiller3.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller4  )
				{
					vec2 = theKiller4.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && theKiller5  )
				{
					vec2 = theKiller5.transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				if ( Crossfire == 0 && TargetLocked  )
				{
					vec2 = TargetLocked . transform.position - transform.position ;
					ang = Vector3 . Angle ( vecT , vec2 ) ;
					if ( ! ( ang <= 45  )  )
					Crossfire = 1 ;
					
				}
				
				
			}
			
			// Restarting the timer here gives Update's 8-second crossfire window a fresh start.
			if ( Crossfire == 1 )
			CrossfireTime = 0 ;
			
		}
		
	}
	/// <summary>
	/// Asks nearby allies for help in two passes: "Enemy_Platoon"-tagged objects within 40 units,
	/// then "Red"-tagged objects with an A_Mech component within 30 units.
	/// </summary>
	public virtual  void  CallHelp  (  )
	{
		GameObject[] blue = null ;
		blue = GameObject . FindGameObjectsWithTag ( "Enemy_Platoon" ) ;
		float dist ;
		{
			GameObject[] ps1 = blue ;
			for(int pi1 = 0; pi1 < ps1.Length; pi1++)
			{
							
				dist = Vector3 . Distance ( ps1[pi1] . transform.position , transform.position ) ;
				// Each platoon in range gets this object's own position as the rally point.
				if ( ! ( dist >= 40  )  )
				ps1[pi1].SendMessage ( "Gime_a_Hand" , transform.position ) ;
				
			}
			
		}
		
		blue = GameObject . FindGameObjectsWithTag ( "Red" ) ;
		A_Mech unitSc ;
		{
			GameObject[] ps2 = blue ;
			for(int pi2 = 0; pi2 < ps2.Length; pi2++)
			{
							
				unitSc = ( A_Mech ) ps2[pi2].GetComponent ( typeof(A_Mech) )  ;
				if ( unitSc  )
				{
					dist = Vector3 . Distance ( ps2[pi2] . transform.position , transform.position ) ;
					if ( ! ( dist >= 30  )  )
					{
						// Mechs get the position of the first unit that still has an EnemyMarine
						// component. If none remain, no message is sent.
						if ( detailMarine1 )
						unitSc.SendMessage ( "Gime_a_Hand" , detailMarine1.transform.position ) ;
						else
						if ( detailMarine2 )
						unitSc.SendMessage ( "Gime_a_Hand" , detailMarine2.transform.position ) ;
						else
						if ( detailMarine3 )
						unitSc.SendMessage ( "Gime_a_Hand" , detailMarine3.transform.position ) ;
						else
						if ( detailMarine4 )
						unitSc.SendMessage ( "Gime_a_Hand" , detailMarine4.transform.position ) ;
						else
						if ( detailMarine5 )
						unitSc.SendMessage ( "Gime_a_Hand" , detailMarine5.transform.position ) ;
						else
						if ( detailMarine6 )
						unitSc.SendMessage ( "Gime_a_Hand" , detailMarine6.transform.position ) ;
						
					}
					
				}
				
				
			}
			
		}
		
	}
	/// <summary>
	/// Sends units toward p with offsets. p is changed in place, so each offset adds to the earlier
	/// ones. Example: p=(0,0,0) gives marine2 (6,0,0), marine3 (0,0,0), marine4 (0,0,6), marine5
	/// (0,0,0) and marine6 (-6,0,6). A missing slot skips its offset, which shifts the units after
	/// it.
	/// </summary>
	public virtual  void  Gime_a_Hand  ( Vector3 p  )
	{
		if ( marine1 )
		marine1.SendMessage ( "setNewPosition_toHep" , p ) ;
		if ( marine2 )
		{
			p.x = p.x + 6 ;
			marine2.SendMessage ( "setNewPosition_toHep" , p ) ;
			
		}
		
		if ( marine3 )
		{
			p.x = p.x - 6 ;
			marine3.SendMessage ( "setNewPosition_toHep" , p ) ;
			
		}
		
		if ( marine4 )
		{
			p.z = p.z + 6 ;
			marine4.SendMessage ( "setNewPosition_toHep" , p ) ;
			
		}
		
		if ( marine5 )
		{
			p.z = p.z - 6 ;
			marine5.SendMessage ( "setNewPosition_toHep" , p ) ;
			
		}
		
		if ( marine6 )
		{
			p.x = p.x - 6 ;
			p.z = p.z + 6 ;
			marine6.SendMessage ( "setNewPosition_toHep" , p ) ;
			
		}
		
	}
	/// <summary>
	/// Start and UnitLost read this flag to keep main_gui.EPlatoon in step.
	/// </summary>
	public virtual  void  Platoon_Init  (  )
	{
		platoonInit = 1 ;
	}
	/// <summary>
	/// Needs main_gui, so it only works after Start has run.
	/// </summary>
	public virtual  void  Platoon_Destroy  (  )
	{
		main_gui.EPlatoon = main_gui.EPlatoon - 1 ;
	}
	public virtual  void  ChangeDetectionDistance  (  )
	{
		if ( marine1 )
		marine1.SendMessage ( "NewDistance" ) ;
		if ( marine2 )
		marine2.SendMessage ( "NewDistance" ) ;
		if ( marine3 )
		marine3.SendMessage ( "NewDistance" ) ;
		if ( marine4 )
		marine4.SendMessage ( "NewDistance" ) ;
		if ( marine5 )
		marine5.SendMessage ( "NewDistance" ) ;
		if ( marine6 )
		marine6.SendMessage ( "NewDistance" ) ;
		
	}
	/// <summary>
	/// Must be started as a coroutine. The half-second wait comes first, so units destroyed this
	/// frame are already gone and fail the bool tests below when the survivors are counted.
	/// </summary>
	public virtual IEnumerator  UnitLost  (  )
	{
		yield return new WaitForSeconds( 0.5f );
		numUnits = 0 ;
		if ( marine1  ) numUnits ++ ;
		if ( marine2  ) numUnits ++ ;
		if ( marine3  ) numUnits ++ ;
		if ( marine4  ) numUnits ++ ;
		if ( marine5  ) numUnits ++ ;
		if ( marine6  ) numUnits ++ ;
		
		// Gives the flag to the first surviving slot and records that unit's position.
		if ( marine1  )
		{
			marine1.SendMessage ( "hasFlag" ) ;
			posicaoFlag = marine1 . transform.position ;
		}
		else
		if ( marine2  )
		{
			marine2.SendMessage ( "hasFlag" ) ;
			posicaoFlag = marine2 . transform.position ;
		}
		else
		if ( marine3  )
		{
			marine3.SendMessage ( "hasFlag" ) ;
			posicaoFlag = marine3 . transform.position ;
		}
		else
		if ( marine4  )
		{
			marine4.SendMessage ( "hasFlag" ) ;
			posicaoFlag = marine4 . transform.position ;
		}
		else
		if ( marine5  )
		{
			marine5.SendMessage ( "hasFlag" ) ;
			posicaoFlag = marine5 . transform.position ;
		}
		else
		if ( marine6  )
		{
			marine6.SendMessage ( "hasFlag" ) ;
			posicaoFlag = marine6 . transform.position ;
		}
		
		// With no survivors, reverses the counter increments made in Start and destroys the squad
		// object.
		if ( numUnits == 0 )
		{
			main_gui.AI_Platoons = main_gui.AI_Platoons - 1 ;
			if ( platoonInit == 1 )
			Platoon_Destroy (  ) ;
			Destroy ( gameObject ) ;
			
		}
		
	}
	public virtual  void  setCrouch  ( bool crt  )
	{
	}
	/// <summary>
	/// Finds the nearest "cover" object strictly within 10 units that is not nogood and sends the
	/// units to its slot points. If none is found, it falls back to "Defensive_Ground" objects
	/// within 15 units. Returns 1 when some object was found.
	/// </summary>
	public virtual  int  FindTCover_NoGood  ( GameObject nogood  )
	{
		int   findCover  =  0;
		int   highest_distance  =  10;
		GameObject  result  = null;
		GameObject[] covers = null ;
		covers = GameObject . FindGameObjectsWithTag ( "cover" ) ;
		// Starting this cooldown makes AddKiller ignore new shooters for about 10 seconds.
		goingGoverTiming = 10 ;
		float dist ;
		cover cScript ;
		{
			GameObject[] ps4 = covers ;
			for(int pi4 = 0; pi4 < ps4.Length; pi4++)
			{
							
				dist = Vector3 . Distance ( AveragePosition , ps4[pi4] . transform.position ) ;
				if ( ! ( dist >= highest_distance  )  && ps4[pi4] != nogood )
				{
					// The threshold is stored as an int. Example: after a hit at 7.8 the threshold
					// becomes 7, so a later cover at 7.5 no longer qualifies.
					highest_distance = ( int ) dist ;
					findCover = 1 ;
					result = ps4[pi4] ;
				}
				
			}
			
		}
		
		if ( findCover == 1 )
		{
			// A "cover" hit goes through the gotoCoverS* variants ("setDestinationCoverS"). The
			// Defensive_Ground fallback below uses gotoCover* and does not exclude nogood.
			cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
			if ( cScript )
			{
				if ( marine1 )
				gotoCoverS1 ( cScript.p1.transform.position ) ;
				
				if ( marine2 )
				gotoCoverS2 ( cScript.p2.transform.position ) ;
				
				if ( marine3 )
				gotoCoverS3 ( cScript.p3.transform.position ) ;
				
				if ( marine4 )
				gotoCoverS4 ( cScript.p4.transform.position ) ;
				
				if ( marine5 )
				gotoCoverS5 ( cScript.p5.transform.position ) ;
				
				if ( marine6 )
				gotoCoverS6 ( cScript.p6.transform.position ) ;
				
			}
			
		}
		
		// The fallback reads a cover component from the Defensive_Ground object. If that object
		// has none, no move is sent, but the method still returns 1.
		if ( findCover == 0 )
		{
			covers = GameObject . FindGameObjectsWithTag ( "Defensive_Ground" ) ;
			highest_distance = 15 ;
			{
				GameObject[] ps5 = covers ;
				for(int pi5 = 0; pi5 < ps5.Length; pi5++)
				{
									
					dist = Vector3 . Distance ( AveragePosition , ps5[pi5] . transform.position ) ;
					if ( ! ( dist >= highest_distance  )  )
					{
						highest_distance = ( int ) dist ;
						findCover = 1 ;
						result = ps5[pi5] ;
					}
					
				}
				
			}
			
			if ( findCover == 1 )
			{
				cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
				if ( cScript )
				{
					if ( marine1 )
					gotoCover1 ( cScript.p1.transform.position ) ;
					
					if ( marine2 )
					gotoCover2 ( cScript.p2.transform.position ) ;
					
					if ( marine3 )
					gotoCover3 ( cScript.p3.transform.position ) ;
					
					if ( marine4 )
					gotoCover4 ( cScript.p4.transform.position ) ;
					
					if ( marine5 )
					gotoCover5 ( cScript.p5.transform.position ) ;
					
					if ( marine6 )
					gotoCover6 ( cScript.p6.transform.position ) ;
					
				}
				
			}
			
		}
		
		return findCover ;
	}
	/// <summary>
	/// Moves the squad to the cover linked from nogood's LINK_TO_COVER. Returns 1 when that link is
	/// set, even if the linked object has no cover component. nogood must not be null.
	/// </summary>
	public virtual  int  FindTCover_NoGood2  ( GameObject nogood  )
	{
		int   findCover  =  0;
		int   highest_distance  =  10;
		GameObject  result  = null;
		var c = nogood . GetComponent("cover");
		if ( c )
		{
			cover cScript2 = null ;
			cScript2 = ( cover ) c.GetComponent ( "cover" )  ;
			result = cScript2.LINK_TO_COVER ;
			if ( result != null  )
			findCover = 1 ;
			
			if ( findCover == 1 )
			{
				cover cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
				if ( cScript )
				{
					if ( marine1 )
					gotoCoverS1 ( cScript.p1.transform.position ) ;
					
					if ( marine2 )
					gotoCoverS2 ( cScript.p2.transform.position ) ;
					
					if ( marine3 )
					gotoCoverS3 ( cScript.p3.transform.position ) ;
					
					if ( marine4 )
					gotoCoverS4 ( cScript.p4.transform.position ) ;
					
					if ( marine5 )
					gotoCoverS5 ( cScript.p5.transform.position ) ;
					
					if ( marine6 )
					gotoCoverS6 ( cScript.p6.transform.position ) ;
					
				}
				
			}
			
		}
		
		return findCover ;
	}
	/// <summary>
	/// Same two-stage search as FindTCover_NoGood, but with no excluded object and no cooldown, and
	/// both stages send units through gotoCover*.
	/// </summary>
	public virtual  int  FindTCover  (  )
	{
		int   findCover  =  0;
		int   highest_distance  =  10;
		GameObject  result  = null;
		GameObject[] covers = null ;
		covers = GameObject . FindGameObjectsWithTag ( "cover" ) ;
		float dist ;
		cover cScript ;
		{
			GameObject[] ps6 = covers ;
			for(int pi6 = 0; pi6 < ps6.Length; pi6++)
			{
							
				dist = Vector3 . Distance ( AveragePosition , ps6[pi6] . transform.position ) ;
				if ( ! ( dist >= highest_distance  )  )
				{
					highest_distance = ( int ) dist ;
					findCover = 1 ;
					result = ps6[pi6] ;
				}
				
			}
			
		}
		
		if ( findCover == 1 )
		{
			cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
			if ( cScript )
			{
				if ( marine1 )
				gotoCover1 ( cScript.p1.transform.position ) ;
				
				if ( marine2 )
				gotoCover2 ( cScript.p2.transform.position ) ;
				
				if ( marine3 )
				gotoCover3 ( cScript.p3.transform.position ) ;
				
				if ( marine4 )
				gotoCover4 ( cScript.p4.transform.position ) ;
				
				if ( marine5 )
				gotoCover5 ( cScript.p5.transform.position ) ;
				
				if ( marine6 )
				gotoCover6 ( cScript.p6.transform.position ) ;
				
			}
			
		}
		
		if ( findCover == 0 )
		{
			covers = GameObject . FindGameObjectsWithTag ( "Defensive_Ground" ) ;
			highest_distance = 15 ;
			{
				GameObject[] ps7 = covers ;
				for(int pi7 = 0; pi7 < ps7.Length; pi7++)
				{
									
					dist = Vector3 . Distance ( AveragePosition , ps7[pi7] . transform.position ) ;
					if ( ! ( dist >= highest_distance  )  )
					{
						highest_distance = ( int ) dist ;
						findCover = 1 ;
						result = ps7[pi7] ;
					}
					
				}
				
			}
			
			if ( findCover == 1 )
			{
				cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
				if ( cScript )
				{
					if ( marine1 )
					gotoCover1 ( cScript.p1.transform.position ) ;
					
					if ( marine2 )
					gotoCover2 ( cScript.p2.transform.position ) ;
					
					if ( marine3 )
					gotoCover3 ( cScript.p3.transform.position ) ;
					
					if ( marine4 )
					gotoCover4 ( cScript.p4.transform.position ) ;
					
					if ( marine5 )
					gotoCover5 ( cScript.p5.transform.position ) ;
					
					if ( marine6 )
					gotoCover6 ( cScript.p6.transform.position ) ;
					
				}
				
			}
			
		}
		
		return findCover ;
	}
	public virtual  void  Platoon_Surpressed  (  )
	{
		if ( marine1  )
		marine1.SendMessage ( "PlatoonSurpressed" ) ;
		if ( marine2  )
		marine2.SendMessage ( "PlatoonSurpressed" ) ;
		if ( marine3  )
		marine3.SendMessage ( "PlatoonSurpressed" ) ;
		if ( marine4  )
		marine4.SendMessage ( "PlatoonSurpressed" ) ;
		if ( marine5  )
		marine5.SendMessage ( "PlatoonSurpressed" ) ;
		if ( marine6  )
		marine6.SendMessage ( "PlatoonSurpressed" ) ;
		
	}
	/// <summary>
	/// Requires marine1 and a "MainCamera"-tagged object carrying mainFrame. It registers the squad
	/// in main_gui.AI_Platoons, which UnitLost decrements when the squad dies.
	/// </summary>
	public virtual  void  Start  (  )
	{
		marine1.SendMessage ( "hasFlag" ) ;
		posicaoFlag = marine1 . transform.position ;
		GameObject MainCam = GameObject . FindWithTag ( "MainCamera" ) ;
		main_gui = ( mainFrame ) MainCam.GetComponent ( typeof(mainFrame) )  ;
		main_gui.AI_Platoons = main_gui.AI_Platoons + 1 ;
		detailMarine1 = ( EnemyMarine ) marine1.GetComponent ( typeof(EnemyMarine) )  ;
		if ( marine2 )
		detailMarine2 = ( EnemyMarine ) marine2.GetComponent ( typeof(EnemyMarine) )  ;
		
		if ( marine3 )
		detailMarine3 = ( EnemyMarine ) marine3.GetComponent ( typeof(EnemyMarine) )  ;
		
		if ( marine4 )
		detailMarine4 = ( EnemyMarine ) marine4.GetComponent ( typeof(EnemyMarine) )  ;
		
		if ( marine5 )
		detailMarine5 = ( EnemyMarine ) marine5.GetComponent ( typeof(EnemyMarine) )  ;
		
		if ( marine6 )
		detailMarine6 = ( EnemyMarine ) marine6.GetComponent ( typeof(EnemyMarine) )  ;
		
		if ( platoonInit == 1 )
		main_gui.EPlatoon = main_gui.EPlatoon + 1 ;
		
		// The int overload of Random.Range excludes its upper bound, so every unit gets the same
		// wait of 8 to 39.
		int randTime  =  Random.Range(8, 40);
		if ( marine1 )
		detailMarine1.Patrol_WaitTime = randTime ;
		
		if ( marine2 )
		detailMarine2.Patrol_WaitTime = randTime ;
		
		if ( marine3 )
		detailMarine3.Patrol_WaitTime = randTime ;
		
		if ( marine4 )
		detailMarine4.Patrol_WaitTime = randTime ;
		
		if ( marine5 )
		detailMarine5.Patrol_WaitTime = randTime ;
		
		if ( marine6 )
		detailMarine6.Patrol_WaitTime = randTime ;
		
	}
	/// <summary>
	/// Called by Update_Abilitie when the active window ends.
	/// </summary>
	public virtual  void  DisableAbilities  (  )
	{
		if ( marine1  )
		marine1.SendMessage ( "AbilityOff" ) ;
		if ( marine2  )
		marine2.SendMessage ( "AbilityOff" ) ;
		if ( marine3  )
		marine3.SendMessage ( "AbilityOff" ) ;
		if ( marine4  )
		marine4.SendMessage ( "AbilityOff" ) ;
		if ( marine5  )
		marine5.SendMessage ( "AbilityOff" ) ;
		if ( marine6  )
		marine6.SendMessage ( "AbilityOff" ) ;
		
	}
	/// <summary>
	/// Works only in the ready state 1. It switches to active state 2 and starts the 20-second
	/// countdown that Update_Abilitie runs.
	/// </summary>
	public virtual  void  EnableAbilitie  (  )
	{
		if ( Abilitie_Available == 1 )
		{
			Abilitie_Available = 2 ;
			Abilitie_Timing = - 20 ;
			if ( marine1  )
			marine1.SendMessage ( "AbilityOn" ) ;
			if ( marine2  )
			marine2.SendMessage ( "AbilityOn" ) ;
			if ( marine3  )
			marine3.SendMessage ( "AbilityOn" ) ;
			if ( marine4  )
			marine4.SendMessage ( "AbilityOn" ) ;
			if ( marine5  )
			marine5.SendMessage ( "AbilityOn" ) ;
			if ( marine6  )
			marine6.SendMessage ( "AbilityOn" ) ;
			
		}
		
	}
	/// <summary>
	/// Example cycle: state 0 counts up to 200 seconds, then sets the timer to 10 and becomes
	/// ready. EnableAbilitie sets it to -20, and about 20 seconds later it reaches 0, returns to
	/// state 0 and turns the abilities off. Update calls this once per enabled flag, so with both
	/// flags set the timer runs at double speed.
	/// </summary>
	public virtual  void  Update_Abilitie  (  )
	{
		if ( Abilitie_Available == 0 )
		{
			Abilitie_Timing += Time.deltaTime ;
			if ( ! ( Abilitie_Timing < 200  )  )
			{
				Abilitie_Timing = 10 ;
				Abilitie_Available = 1 ;
			}
			
		}
		else
		if ( Abilitie_Available == 2 )
		{
			if ( ! ( Abilitie_Timing > 0  )  )
			{
				Abilitie_Timing += Time.deltaTime ;
				if ( ! ( Abilitie_Timing < 0  )  )
				{
					Abilitie_Available = 0 ;
					DisableAbilities (  ) ;
				}
				
			}
			
		}
		
	}
	/// <summary>
	/// Releases a captured structure only if an order is active. It tries resourcePump, then
	/// SateliteDish, then LandingZone and clears AI_Locked on the first one found. If none of the
	/// three is present, the reference is kept. The order flags are cleared in every case.
	/// </summary>
	public virtual  void  Orders_Reset  (  )
	{
		resourcePump rPump ;
		SateliteDish rPump2 ;
		LandingZone rPump3 ;
		if ( Order_Assigned == 1 && Temporary_Captured_Building != null  )
		{
			rPump = ( resourcePump ) Temporary_Captured_Building.GetComponent ( typeof(resourcePump) )  ;
			if ( rPump )
			{
				rPump.AI_Locked = null ;
				Temporary_Captured_Building = null ;
			}
			else
			{
				rPump2 = ( SateliteDish ) Temporary_Captured_Building.GetComponent ( typeof(SateliteDish) )  ;
				if ( rPump2 )
				{
					rPump2.AI_Locked = null ;
					Temporary_Captured_Building = null ;
				}
				else
				{
					rPump3 = ( LandingZone ) Temporary_Captured_Building.GetComponent ( typeof(LandingZone) )  ;
					if ( rPump3 )
					{
						rPump3.AI_Locked = null ;
						Temporary_Captured_Building = null ;
					}
					
				}
				
			}
			
		}
		
		Order_Assigned = 0 ;
		building_started = 0 ;
	}
	/// <summary>
	/// Clears the order flags without releasing a captured building.
	/// </summary>
	public virtual  void  BuildDone  (  )
	{
		Order_Assigned = 0 ;
		building_started = 0 ;
	}
	/// <summary>
	/// Runs once per order, guarded by building_started. Place_to_Build must already be set by
	/// BuildBunker. The site is told faction 2 and given this squad as its crew.
	/// </summary>
	public virtual  void  StartBuildingBunker  (  )
	{
		if ( building_started == 0 )
		{
			building_started = 1 ;
			GameObject unitUnderCons = ( GameObject ) Instantiate ( bunker_under_construction , Place_to_Build , Quaternion.identity ) ;
			unitUnderCons.SendMessage ( "setFaction" , 2 ) ;
			unitUnderCons.SendMessage ( "SetBuildingCrew" , gameObject ) ;
		}
		
	}
	public virtual  void  StartBuildingTurret  (  )
	{
		if ( building_started == 0 )
		{
			building_started = 1 ;
			GameObject unitUnderCons ;
			unitUnderCons = ( GameObject ) Instantiate ( turret_under_construction , Place_to_Build , Quaternion.identity ) ;
			unitUnderCons.SendMessage ( "setFaction" , 2 ) ;
			unitUnderCons.SendMessage ( "SetBuildingCrew" , gameObject ) ;
		}
		
	}
	/// <summary>
	/// Records the site and moves only slots 1 to 4 into formation around it with the build order.
	/// Slots 5 and 6 receive nothing.
	/// </summary>
	public virtual  void  BuildTurret  ( GameObject ositio  )
	{
		Place_to_Build = ositio.transform.position ;
		Order_Assigned = 1 ;
		if ( marine1  )
		{
			Position1 ( ositio.transform.position ) ;
			marine1.SendMessage ( "BuildTurret" ) ;
		}
		
		if ( marine2  )
		{
			Position2 ( ositio.transform.position ) ;
			marine2.SendMessage ( "BuildTurret" ) ;
		}
		
		if ( marine3  )
		{
			Position3 ( ositio.transform.position ) ;
			marine3.SendMessage ( "BuildTurret" ) ;
		}
		
		if ( marine4  )
		{
			Position4 ( ositio.transform.position ) ;
			marine4.SendMessage ( "BuildTurret" ) ;
		}
		
		
	}
	public virtual  void  BuildBunker  ( GameObject ositio  )
	{
		Place_to_Build = ositio.transform.position ;
		Order_Assigned = 1 ;
		if ( marine1  )
		{
			Position1 ( ositio.transform.position ) ;
			marine1.SendMessage ( "BuildBunker" ) ;
		}
		
		if ( marine2  )
		{
			Position2 ( ositio.transform.position ) ;
			marine2.SendMessage ( "BuildBunker" ) ;
		}
		
		if ( marine3  )
		{
			Position3 ( ositio.transform.position ) ;
			marine3.SendMessage ( "BuildBunker" ) ;
		}
		
		if ( marine4  )
		{
			Position4 ( ositio.transform.position ) ;
			marine4.SendMessage ( "BuildBunker" ) ;
		}
		
		
	}
	/// <summary>
	/// Marks an order as active and tells every living unit to capture.
	/// </summary>
	public virtual  void  Capture_Pump  (  )
	{
		Order_Assigned = 1 ;
		if ( marine1  )
		marine1.SendMessage ( "CapturePump" ) ;
		if ( marine2  )
		marine2.SendMessage ( "CapturePump" ) ;
		if ( marine3  )
		marine3.SendMessage ( "CapturePump" ) ;
		if ( marine4  )
		marine4.SendMessage ( "CapturePump" ) ;
		if ( marine5  )
		marine5.SendMessage ( "CapturePump" ) ;
		if ( marine6  )
		marine6.SendMessage ( "CapturePump" ) ;
		
	}
	/// <summary>
	/// abomba needs a cover component, whose p1..p6 points are the capture spots. If any unit has a
	/// target, the order is dropped and Order_Assigned returns to 0. Otherwise each unit is sent to
	/// its spot and the structure is locked to this squad.
	/// </summary>
	public virtual  void  Capture_thisPump  ( GameObject abomba  )
	{
		cover cScript = ( cover ) abomba.GetComponent ( typeof(cover) )  ;
		if ( cScript )
		{
			Order_Assigned = 1 ;
			int atlack  =  0;
			EnemyMarine em ;
			if ( marine1 )
			{
				em = ( EnemyMarine ) marine1.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				atlack = 1 ;
				
			}
			
			if ( marine2 )
			{
				em = ( EnemyMarine ) marine2.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				atlack = 1 ;
				
			}
			
			if ( marine3 )
			{
				em = ( EnemyMarine ) marine3.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				atlack = 1 ;
				
			}
			
			if ( marine4 )
			{
				em = ( EnemyMarine ) marine4.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				atlack = 1 ;
				
			}
			
			if ( marine5 )
			{
				em = ( EnemyMarine ) marine5.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				atlack = 1 ;
				
			}
			
			if ( marine6 )
			{
				em = ( EnemyMarine ) marine6.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				atlack = 1 ;
				
			}
			
			if ( atlack == 1 )
			Order_Assigned = 0 ;
			else
			if ( atlack == 0 )
			{
				if ( marine1 )
				capturePosition1 ( cScript.p1.transform.position ) ;
				
				if ( marine2 )
				capturePosition2 ( cScript.p2.transform.position ) ;
				
				if ( marine3 )
				capturePosition3 ( cScript.p3.transform.position ) ;
				
				if ( marine4 )
				capturePosition4 ( cScript.p4.transform.position ) ;
				
				if ( marine5 )
				capturePosition5 ( cScript.p5.transform.position ) ;
				
				if ( marine6 )
				capturePosition6 ( cScript.p6.transform.position ) ;
				
				// Only the first of the three structure types found is locked. If none is present,
				// no lock is taken.
				resourcePump rPump = ( resourcePump ) abomba.GetComponent ( typeof(resourcePump) )  ;
				if ( rPump )
				{
					rPump.AI_Locked = gameObject ;
					Temporary_Captured_Building = abomba ;
				}
				else
				{
					SateliteDish rPump2 = ( SateliteDish ) abomba.GetComponent ( typeof(SateliteDish) )  ;
					if ( rPump2 )
					{
						rPump2.AI_Locked = gameObject ;
						Temporary_Captured_Building = abomba ;
					}
					else
					{
						LandingZone rPump3 ;
						rPump3 = ( LandingZone ) abomba.GetComponent ( typeof(LandingZone) )  ;
						if ( rPump3 )
						{
							rPump3.AI_Locked = gameObject ;
							Temporary_Captured_Building = abomba ;
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	/// <summary>
	/// Formation move with no recorded destination, so Update's 8-second recheck does not send it
	/// again.
	/// </summary>
	public virtual  void  Move_And_Engage_Platoon  ( Vector3 pos  )
	{
		Order_Assigned = 1 ;
		Position1 ( pos ) ;
		Position2 ( pos ) ;
		Position3 ( pos ) ;
		Position4 ( pos ) ;
		Position5 ( pos ) ;
		Position6 ( pos ) ;
		
	}
	/// <summary>
	/// Formation move whose destination Update rechecks. Example: pos (10,0,20) sends marine2 to
	/// (16,0,20), marine3 to (4,0,20), marine4 to (10,0,26), marine5 to (10,0,14) and marine6 to
	/// (4,0,26).
	/// </summary>
	public virtual  void  MovePlatoon  ( Vector3 pos  )
	{
		DestinyPosition = pos ;
		Order_Assigned = 1 ;
		Dt_Assigned = 1 ;
		Position1 ( pos ) ;
		Position2 ( pos ) ;
		Position3 ( pos ) ;
		Position4 ( pos ) ;
		Position5 ( pos ) ;
		Position6 ( pos ) ;
		
	}
	/// <summary>
	/// Works like Capture_thisPump, but uses CPosition* and records the structure's position as the
	/// tracked destination, so Update keeps checking the squad's arrival there.
	/// </summary>
	public virtual  void  Capture_thisPump2  ( GameObject abomba  )
	{
		cover cScript = ( cover ) abomba.GetComponent ( typeof(cover) )  ;
		if ( cScript )
		{
			Order_Assigned = 1 ;
			int t2  =  0;
			EnemyMarine em ;
			if ( marine1 )
			{
				em = ( EnemyMarine ) marine1.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				t2 = 1 ;
				
			}
			
			if ( marine2 )
			{
				em = ( EnemyMarine ) marine2.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				t2 = 1 ;
				
			}
			
			if ( marine3 )
			{
				em = ( EnemyMarine ) marine3.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				t2 = 1 ;
				
			}
			
			if ( marine4 )
			{
				em = ( EnemyMarine ) marine4.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				t2 = 1 ;
				
			}
			
			if ( marine5 )
			{
				em = ( EnemyMarine ) marine5.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				t2 = 1 ;
				
			}
			
			if ( marine6 )
			{
				em = ( EnemyMarine ) marine6.GetComponent ( typeof(EnemyMarine) )  ;
				if ( em.myTarget  )
				t2 = 1 ;
				
			}
			
			if ( t2 == 1 )
			Order_Assigned = 0 ;
			else
			if ( t2 == 0 )
			{
				Dt_Assigned = 1 ;
				DestinyPosition = abomba . transform.position ;
				if ( marine1 )
				CPosition1 ( cScript.p1.transform.position ) ;
				
				if ( marine2 )
				CPosition2 ( cScript.p2.transform.position ) ;
				
				if ( marine3 )
				CPosition3 ( cScript.p3.transform.position ) ;
				
				if ( marine4 )
				CPosition4 ( cScript.p4.transform.position ) ;
				
				if ( marine5 )
				CPosition5 ( cScript.p5.transform.position ) ;
				
				if ( marine6 )
				CPosition6 ( cScript.p6.transform.position ) ;
				
				resourcePump rPump = ( resourcePump ) abomba.GetComponent ( typeof(resourcePump) )  ;
				if ( rPump )
				{
					rPump.AI_Locked = gameObject ;
					Temporary_Captured_Building = abomba ;
				}
				else
				{
					SateliteDish rPump2 ;
					rPump2 = ( SateliteDish ) abomba.GetComponent ( typeof(SateliteDish) )  ;
					if ( rPump2 )
					{
						rPump2.AI_Locked = gameObject ;
						Temporary_Captured_Building = abomba ;
					}
					else
					{
						LandingZone rPump3 = ( LandingZone ) abomba.GetComponent ( typeof(LandingZone) )  ;
						if ( rPump3 )
						{
							rPump3.AI_Locked = gameObject ;
							Temporary_Captured_Building = abomba ;
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	/// <summary>
	/// Moves one slot to its spot and then gives it the capture order.
	/// </summary>
	public virtual  void  CPosition1  ( Vector3 pos  )
	{
		if ( marine1  )
		{
			marine1.SendMessage ( "setNewPosition" , pos ) ;
			marine1.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  CPosition2  ( Vector3 pos  )
	{
		if ( marine2  )
		{
			marine2.SendMessage ( "setNewPosition" , pos ) ;
			marine2.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  CPosition3  ( Vector3 pos  )
	{
		if ( marine3  )
		{
			marine3.SendMessage ( "setNewPosition" , pos ) ;
			marine3.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  CPosition4  ( Vector3 pos  )
	{
		if ( marine4  )
		{
			marine4.SendMessage ( "setNewPosition" , pos ) ;
			marine4.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  CPosition5  ( Vector3 pos  )
	{
		if ( marine5  )
		{
			marine5.SendMessage ( "setNewPosition" , pos ) ;
			marine5.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  CPosition6  ( Vector3 pos  )
	{
		if ( marine6  )
		{
			marine6.SendMessage ( "setNewPosition" , pos ) ;
			marine6.SendMessage ( "CapturePump" ) ;
		}
		
	}
	/// <summary>
	/// pos is a struct copy, so each Position* applies its own offset to the caller's point and the
	/// offsets do not add up.
	/// </summary>
	public virtual  void  Position1  ( Vector3 pos  )
	{
		if ( marine1 )
		marine1.SendMessage ( "setNewPosition" , pos ) ;
		
	}
	public virtual  void  Position2  ( Vector3 pos  )
	{
		if ( marine2 )
		{
			pos.x = pos.x + 6 ;
			marine2.SendMessage ( "setNewPosition" , pos ) ;
			
		}
		
	}
	public virtual  void  Position3  ( Vector3 pos  )
	{
		if ( marine3 )
		{
			pos.x = pos.x - 6 ;
			marine3.SendMessage ( "setNewPosition" , pos ) ;
			
		}
		
	}
	public virtual  void  Position4  ( Vector3 pos  )
	{
		if ( marine4 )
		{
			pos.z = pos.z + 6 ;
			marine4.SendMessage ( "setNewPosition" , pos ) ;
			
		}
		
	}
	public virtual  void  Position5  ( Vector3 pos  )
	{
		if ( marine5 )
		{
			pos.z = pos.z - 6 ;
			marine5.SendMessage ( "setNewPosition" , pos ) ;
			
		}
		
	}
	public virtual  void  Position6  ( Vector3 pos  )
	{
		if ( marine6 )
		{
			pos.x = pos.x - 6 ;
			pos.z = pos.z + 6 ;
			marine6.SendMessage ( "setNewPosition" , pos ) ;
			
		}
		
	}
	/// <summary>
	/// Plain cover move. FindTCover, FindCoverInit, FindCover and the Defensive_Ground fallbacks
	/// use this one.
	/// </summary>
	public virtual  void  gotoCover1  ( Vector3 pos  )
	{
		if ( marine1  )
		marine1.SendMessage ( "setDestinationCover" , pos ) ;
		
	}
	public virtual  void  gotoCover2  ( Vector3 pos  )
	{
		if ( marine2  )
		marine2.SendMessage ( "setDestinationCover" , pos ) ;
		
	}
	public virtual  void  gotoCover3  ( Vector3 pos  )
	{
		if ( marine3  )
		marine3.SendMessage ( "setDestinationCover" , pos ) ;
		
	}
	public virtual  void  gotoCover4  ( Vector3 pos  )
	{
		if ( marine4  )
		marine4.SendMessage ( "setDestinationCover" , pos ) ;
		
	}
	public virtual  void  gotoCover5  ( Vector3 pos  )
	{
		if ( marine5  )
		marine5.SendMessage ( "setDestinationCover" , pos ) ;
		
	}
	public virtual  void  gotoCover6  ( Vector3 pos  )
	{
		if ( marine6  )
		marine6.SendMessage ( "setDestinationCover" , pos ) ;
		
	}
	/// <summary>
	/// Passes the crossfire state to each living unit.
	/// </summary>
	public virtual  void  uCrossfire  (  )
	{
		if ( marine1  )
		marine1.SendMessage ( "underCrossfire" ) ;
		if ( marine2  )
		marine2.SendMessage ( "underCrossfire" ) ;
		if ( marine3  )
		marine3.SendMessage ( "underCrossfire" ) ;
		if ( marine4  )
		marine4.SendMessage ( "underCrossfire" ) ;
		if ( marine5  )
		marine5.SendMessage ( "underCrossfire" ) ;
		if ( marine6  )
		marine6.SendMessage ( "underCrossfire" ) ;
		
	}
	/// <summary>
	/// "S" cover move, used for the first stage of FindTCover_NoGood and for FindTCover_NoGood2.
	/// </summary>
	public virtual  void  gotoCoverS1  ( Vector3 pos  )
	{
		if ( marine1  )
		marine1.SendMessage ( "setDestinationCoverS" , pos ) ;
		
	}
	public virtual  void  gotoCoverS2  ( Vector3 pos  )
	{
		if ( marine2  )
		marine2.SendMessage ( "setDestinationCoverS" , pos ) ;
		
	}
	public virtual  void  gotoCoverS3  ( Vector3 pos  )
	{
		if ( marine3  )
		marine3.SendMessage ( "setDestinationCoverS" , pos ) ;
		
	}
	public virtual  void  gotoCoverS4  ( Vector3 pos  )
	{
		if ( marine4  )
		marine4.SendMessage ( "setDestinationCoverS" , pos ) ;
		
	}
	public virtual  void  gotoCoverS5  ( Vector3 pos  )
	{
		if ( marine5  )
		marine5.SendMessage ( "setDestinationCoverS" , pos ) ;
		
	}
	public virtual  void  gotoCoverS6  ( Vector3 pos  )
	{
		if ( marine6  )
		marine6.SendMessage ( "setDestinationCoverS" , pos ) ;
		
	}
	/// <summary>
	/// Sends the capture order like Capture_Pump but leaves Order_Assigned unchanged.
	/// </summary>
	public virtual  void  Capture_Structure  (  )
	{
		if ( marine1  )
		marine1.SendMessage ( "CapturePump" ) ;
		if ( marine2  )
		marine2.SendMessage ( "CapturePump" ) ;
		if ( marine3  )
		marine3.SendMessage ( "CapturePump" ) ;
		if ( marine4  )
		marine4.SendMessage ( "CapturePump" ) ;
		if ( marine5  )
		marine5.SendMessage ( "CapturePump" ) ;
		if ( marine6  )
		marine6.SendMessage ( "CapturePump" ) ;
		
	}
	/// <summary>
	/// Sends the spot as three separate float messages, x then y then z, followed by the capture
	/// order.
	/// </summary>
	public virtual  void  capturePosition1  ( Vector3 pos  )
	{
		if ( marine1 != null  )
		{
			marine1.SendMessage ( "newPosx" , pos.x ) ;
			marine1.SendMessage ( "newPosy" , pos.y ) ;
			marine1.SendMessage ( "newPosz" , pos.z ) ;
			marine1.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  capturePosition2  ( Vector3 pos  )
	{
		if ( marine2 != null  )
		{
			marine2.SendMessage ( "newPosx" , pos.x ) ;
			marine2.SendMessage ( "newPosy" , pos.y ) ;
			marine2.SendMessage ( "newPosz" , pos.z ) ;
			marine2.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  capturePosition3  ( Vector3 pos  )
	{
		if ( marine3 != null  )
		{
			marine3.SendMessage ( "newPosx" , pos.x ) ;
			marine3.SendMessage ( "newPosy" , pos.y ) ;
			marine3.SendMessage ( "newPosz" , pos.z ) ;
			marine3.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  capturePosition4  ( Vector3 pos  )
	{
		if ( marine4 != null  )
		{
			marine4.SendMessage ( "newPosx" , pos.x ) ;
			marine4.SendMessage ( "newPosy" , pos.y ) ;
			marine4.SendMessage ( "newPosz" , pos.z ) ;
			marine4.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  capturePosition5  ( Vector3 pos  )
	{
		if ( marine5 != null  )
		{
			marine5.SendMessage ( "newPosx" , pos.x ) ;
			marine5.SendMessage ( "newPosy" , pos.y ) ;
			marine5.SendMessage ( "newPosz" , pos.z ) ;
			marine5.SendMessage ( "CapturePump" ) ;
		}
		
	}
	public virtual  void  capturePosition6  ( Vector3 pos  )
	{
		if ( marine6 != null  )
		{
			marine6.SendMessage ( "newPosx" , pos.x ) ;
			marine6.SendMessage ( "newPosy" , pos.y ) ;
			marine6.SendMessage ( "newPosz" , pos.z ) ;
			marine6.SendMessage ( "CapturePump" ) ;
		}
		
	}
	/// <summary>
	/// Records the rotation and forwards it to the unit.
	/// </summary>
	public virtual  void  Rotation1  ( Vector3 rot  )
	{
		if ( marine1  )
		{
			rot1 = rot ;
			marine1.SendMessage ( "newRot" , rot1 ) ;
		}
		
	}
	public virtual  void  Rotation2  ( Vector3 rot  )
	{
		if ( marine2  )
		{
			rot2 = rot ;
			marine2.SendMessage ( "newRot" , rot2 ) ;
		}
		
	}
	public virtual  void  Rotation3  ( Vector3 rot  )
	{
		if ( marine3  )
		{
			rot3 = rot ;
			marine3.SendMessage ( "newRot" , rot3 ) ;
		}
		
	}
	public virtual  void  Rotation4  ( Vector3 rot  )
	{
		if ( marine4  )
		{
			rot4 = rot ;
			marine4.SendMessage ( "newRot" , rot4 ) ;
		}
		
	}
	public virtual  void  Rotation5  ( Vector3 rot  )
	{
		if ( marine5  )
		{
			rot5 = rot ;
			marine5.SendMessage ( "newRot" , rot5 ) ;
		}
		
	}
	public virtual  void  Rotation6  ( Vector3 rot  )
	{
		if ( marine6  )
		{
			rot6 = rot ;
			marine6.SendMessage ( "newRot" , rot6 ) ;
		}
		
	}
	/// <summary>
	/// Averages the positions of the living units. Example: units at (0,0,0) and (6,0,4) give
	/// (3,0,2). With no living units, count is 0 and each component becomes 0f/0, which is NaN.
	/// </summary>
	public virtual  Vector3  CalculateAverage  (  )
	{
		int  count  =  0;
		Vector3 v3;
		v3.x = 0 ;
		v3.z = 0 ;
		v3.y = 0 ;
		if ( marine1 != null  )
		{
			v3.x = marine1.transform.position.x ;
			v3.z = marine1.transform.position.z ;
			v3.y = marine1.transform.position.y ;
			count ++ ;
		}
		
		if ( marine2 != null  )
		{
			v3.x = v3.x + marine2.transform.position.x ;
			v3.z = v3.z + marine2.transform.position.z ;
			v3.y = v3.y + marine2.transform.position.y ;
			count ++ ;
		}
		
		if ( marine3 != null  )
		{
			v3.x = v3.x + marine3.transform.position.x ;
			v3.z = v3.z + marine3.transform.position.z ;
			v3.y = v3.y + marine3.transform.position.y ;
			count ++ ;
		}
		
		if ( marine4 != null  )
		{
			v3.x = v3.x + marine4.transform.position.x ;
			v3.z = v3.z + marine4.transform.position.z ;
			v3.y = v3.y + marine4.transform.position.y ;
			count ++ ;
		}
		
		if ( marine5 != null  )
		{
			v3.x = v3.x + marine5.transform.position.x ;
			v3.z = v3.z + marine5.transform.position.z ;
			v3.y = v3.y + marine5.transform.position.y ;
			count ++ ;
		}
		
		if ( marine6 != null  )
		{
			v3.x = v3.x + marine6.transform.position.x ;
			v3.z = v3.z + marine6.transform.position.z ;
			v3.y = v3.y + marine6.transform.position.y ;
			count ++ ;
		}
		
		v3.x = v3.x / count ;
		v3.y = v3.y / count ;
		v3.z = v3.z / count ;
		return v3 ;
	}
	/// <summary>
	/// Picks the nearest "cover" object closer than distancia_aceite and sends the units to its
	/// points. lowest_distance starts at 1000 and is truncated to an int after each hit. Returns 1
	/// when something was found.
	/// </summary>
	public virtual  int  FindCoverInit  ( float distancia_aceite  )
	{
		int   findCover  =  0;
		int   lowest_distance  =  1000;
		GameObject  result  = null;
		GameObject[] covers = null ;
		covers = GameObject . FindGameObjectsWithTag ( "cover" ) ;
		float dist ;
		cover cScript ;
		{
			GameObject[] ps8 = covers ;
			for(int pi8 = 0; pi8 < ps8.Length; pi8++)
			{
							
				dist = Vector3 . Distance ( AveragePosition , ps8[pi8] . transform.position ) ;
				if ( ! ( dist >= distancia_aceite  ) && ! ( dist >= lowest_distance  )  )
				{
					lowest_distance = ( int ) dist ;
					findCover = 1 ;
					result = ps8[pi8] ;
				}
				
			}
			
		}
		
		if ( findCover == 1 )
		{
			cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
			if ( cScript )
			{
				if ( marine1 )
				gotoCover1 ( cScript.p1.transform.position ) ;
				
				if ( marine2 )
				gotoCover2 ( cScript.p2.transform.position ) ;
				
				if ( marine3 )
				gotoCover3 ( cScript.p3.transform.position ) ;
				
				if ( marine4 )
				gotoCover4 ( cScript.p4.transform.position ) ;
				
				if ( marine5 )
				gotoCover5 ( cScript.p5.transform.position ) ;
				
				if ( marine6 )
				gotoCover6 ( cScript.p6.transform.position ) ;
				
			}
			
		}
		
		return findCover ;
	}
	/// <summary>
	/// Picks the nearest "cover" object closer than both distancia_inimigo and 10 units that has no
	/// "Blue" object within 10 units of it. Update passes the distance to the nearest hostile, so
	/// the chosen cover is always closer to the squad than that hostile.
	/// </summary>
	public virtual  int  FindCover  ( float distancia_inimigo  )
	{
		int   findCover  =  0;
		int   idT2  =  0;
		GameObject  result  = null;
		GameObject[] covers = null ;
		GameObject[] enemys = null ;
		covers = GameObject . FindGameObjectsWithTag ( "cover" ) ;
		float dist ;
		float d2 ;
		cover cScript ;
		int t2 ;
		{
			GameObject[] ps9 = covers ;
			for(int pi9 = 0; pi9 < ps9.Length; pi9++)
			{
							
				dist = Vector3 . Distance ( AveragePosition , ps9[pi9] . transform.position ) ;
				if ( ! ( dist >= distancia_inimigo  ) && ! ( dist >= 10  )  )
				{
					t2 = 0 ;
					enemys = GameObject . FindGameObjectsWithTag ( "Blue" ) ;
					{
						GameObject[] ps10 = enemys ;
						for(int pi10 = 0; pi10 < ps10.Length; pi10++)
						{
										
							d2 = Vector3 . Distance ( ps10[pi10] . transform.position , ps9[pi9] . transform.position ) ;
							if ( ! ( d2 >= 10  )  )
							t2 = 1 ;
							
						}
						
					}
					
					if ( t2 == 0 )
					{
						// Each accepted cover lowers the limit to its own distance, so only a
						// nearer candidate can replace it.
						distancia_inimigo = dist ;
						idT2 = 1 ;
						result = ps9[pi9] ;
					}
					
				}
				
			}
			
		}
		
		if ( idT2 == 1 )
		{
			cScript = ( cover ) result.GetComponent ( typeof(cover) )  ;
			if ( cScript )
			{
				if ( marine1 )
				gotoCover1 ( cScript.p1.transform.position ) ;
				
				if ( marine2 )
				gotoCover2 ( cScript.p2.transform.position ) ;
				
				if ( marine3 )
				gotoCover3 ( cScript.p3.transform.position ) ;
				
				if ( marine4 )
				gotoCover4 ( cScript.p4.transform.position ) ;
				
				if ( marine5 )
				gotoCover5 ( cScript.p5.transform.position ) ;
				
				if ( marine6 )
				gotoCover6 ( cScript.p6.transform.position ) ;
				
			}
			
		}
		
		return idT2 ;
	}
	/// <summary>
	/// Returns the nearest "LandingZone_AI" position, measured from the first living unit. With no
	/// living unit or no zone, it returns (0,0,0).
	/// </summary>
	public virtual  Vector3  SearchLZ_Position  (  )
	{
		GameObject[] landingZ = null ;
		int  dist  =  9000;
		int  highest  =  0;
		Vector3  result ;
		result . x = 0 ;
		result . z = 0 ;
		result . y = 0 ;
		GameObject uni  = null;
		Vector3  posF ;
		posF . x = 0 ;
		posF . z = 0 ;
		posF . y = 0 ;
		int found  =  0;
		if ( marine1 != null  )
		{
			posF = marine1 . transform.position ;
			found = 1 ;
		}
		
		if ( found == 0 && marine2 != null  )
		{
			posF = marine2 . transform.position ;
			found = 1 ;
		}
		
		if ( found == 0 && marine3 != null  )
		{
			posF = marine3 . transform.position ;
			found = 1 ;
		}
		
		if ( found == 0 && marine4 != null  )
		{
			posF = marine4 . transform.position ;
			found = 1 ;
		}
		
		if ( found == 0 && marine5 != null  )
		{
			posF = marine5 . transform.position ;
			found = 1 ;
		}
		
		if ( found == 0 && marine6 != null  )
		{
			posF = marine6 . transform.position ;
			found = 1 ;
		}
		
		float dist2 ;
		if ( found == 1 )
		{
			landingZ = GameObject . FindGameObjectsWithTag ( "LandingZone_AI" ) ;
			{
				GameObject[] ps11 = landingZ ;
				for(int pi11 = 0; pi11 < ps11.Length; pi11++)
				{
									
					dist2 = Vector3 . Distance ( posF , ps11[pi11] . transform.position ) ;
					if ( ! ( dist2 >= dist  )  )
					{
						dist = ( int ) dist2 ;
						result = ps11[pi11] . transform.position ;
					}
					
				}
				
			}
			
		}
		
		return result ;
	}
	/// <summary>
	/// Does nothing unless faction 2 has at least one landing resource. Otherwise it releases any
	/// captured structure, cancels building, marks the squad as retreating and sends it to the
	/// nearest AI landing zone as a tracked destination.
	/// </summary>
	public virtual  void  Retreat  (  )
	{
		if ( main_gui.faction2_landingResource >= 1 )
		{
			resourcePump rPump ;
			SateliteDish rPump2 ;
			LandingZone rPump3 ;
			if ( Temporary_Captured_Building != null  )
			{
				rPump = ( resourcePump ) Temporary_Captured_Building.GetComponent ( typeof(resourcePump) )  ;
				if ( rPump )
				{
					rPump.AI_Locked = null ;
					Temporary_Captured_Building = null ;
				}
				else
				{
					rPump2 = ( SateliteDish ) Temporary_Captured_Building.GetComponent ( typeof(SateliteDish) )  ;
					if ( rPump2 )
					{
						rPump2.AI_Locked = null ;
						Temporary_Captured_Building = null ;
					}
					else
					{
						rPump3 = ( LandingZone ) Temporary_Captured_Building.GetComponent ( typeof(LandingZone) )  ;
						if ( rPump3 )
						{
							rPump3.AI_Locked = null ;
							Temporary_Captured_Building = null ;
						}
						
					}
					
				}
				
			}
			
			building_started = 0 ;
			PlatoonRetreating = 1 ;
			Vector3 posSt = SearchLZ_Position (  ) ;
			MovePlatoon ( posSt ) ;
		}
		
	}
	/// <summary>
	/// Switches off both Update's low-strength retreat and its cover search.
	/// </summary>
	public virtual  void  NoCover_Retreat  (  )
	{
		canRetreat = 0 ;
		canRunCover = 0 ;
	}
	public virtual  void  Dropped  (  )
	{
	}
	/// <summary>
	/// Needs a "Platoon_Load"-tagged object to exist, because GetComponent is called on it without
	/// a check.
	/// </summary>
	public virtual  void  Setup_Health  (  )
	{
		GameObject info = null ;
		info = GameObject . FindWithTag ( "Platoon_Load" ) ;
		Dropship_Cargo infoSc = ( Dropship_Cargo ) info.GetComponent ( typeof(Dropship_Cargo) )  ;
		if ( infoSc && infoSc.current_Tree_level >= 10 )
		{
			upHealth = 1 ;
			upArms = 1 ;
		}
		
	}
	public virtual  void  Update  (  )
	{
		// Search radius for the nearest hostile. After the loop it holds that hostile's distance,
		// truncated, and is passed on to FindCover as its limit.
		int  dist  =  40;
		goingGoverTiming -= Time.deltaTime ;
		if ( Crossfire == 1 )
		{
			CrossfireTime += Time.deltaTime ;
			if ( ! ( CrossfireTime < 8  )  )
			{
				Crossfire = 0 ;
				CrossfireTime = 0 ;
			}
			
		}
		
		if ( initial_Setup == 0 )
		{
			initial_Setup = 1 ;
			Setup_Health (  ) ;
		}
		
		// Each flag calls Update_Abilitie on its own, so with both set the ability timer advances
		// twice per frame.
		if ( ELC_Devotion == 1 )
		Update_Abilitie (  ) ;
		if ( Leonis_Fortify == 1 )
		Update_Abilitie (  ) ;
		// Ends the order once nothing keeps it alive: no locked target, no captured building and
		// no destination being tracked.
		if ( TargetLocked == null && Temporary_Captured_Building == null && Dt_Assigned == 0 )
		Order_Assigned = 0 ;
		GameObject near ;
		GameObject[] blue ;
		float dist2 ;
		Vector3 av ;
		int attr ;
		if ( initial_setup_value == - 1 )
		{
			near = null ;
			AveragePosition = CalculateAverage (  ) ;
			blue = null ;
			blue = GameObject . FindGameObjectsWithTag ( "Blue" ) ;
			{
				GameObject[] ps12 = blue ;
				for(int pi12 = 0; pi12 < ps12.Length; pi12++)
				{
									
					dist2 = Vector3 . Distance ( AveragePosition , ps12[pi12] . transform.position ) ;
					if ( ! ( dist2 >= dist  )  )
					{
						dist = ( int ) dist2 ;
						near = ps12[pi12] ;
					}
					
				}
				
			}
			
			// The retreat check runs before the engagement check, so in one frame the squad can
			// start retreating and still receive a move or cover order.
			if ( near && PlatoonRetreating == 0 )
			{
				if ( numUnits <= 2 && canRetreat == 1 )
				Retreat (  ) ;
				if ( near != TheTarget )
				{
					av = near . transform.position ;
					av.y = 0 ;
					Vector3 yMy = AveragePosition ;
					yMy.y = 0 ;
					// back points horizontally from the squad toward the hostile. Example: squad
					// at (0,0,0) and hostile at (10,0,0) give back (10,0,0) and an engage point of
					// (30,0,0), past the hostile.
					Vector3 back = av - yMy ;
					attr = 0 ;
					if ( canRunCover == 1 )
					attr = FindCover ( dist ) ;
					
					// With no cover object found, the squad advances only if none of its units
					// reports CoverGround 1.
					if ( attr == 0 )
					{
						InCover = 0 ;
						if ( marine1 )
						if ( detailMarine1.CoverGround == 1 )
						InCover ++ ;
						
						if ( marine2 )
						if ( detailMarine2.CoverGround == 1 )
						InCover ++ ;
						
						if ( marine3 )
						if ( detailMarine3.CoverGround == 1 )
						InCover ++ ;
						
						if ( marine4 )
						if ( detailMarine4.CoverGround == 1 )
						InCover ++ ;
						
						if ( marine5 )
						if ( detailMarine5.CoverGround == 1 )
						InCover ++ ;
						
						if ( marine6 )
						if ( detailMarine6.CoverGround == 1 )
						InCover ++ ;
						
						if ( InCover == 0 )
						Move_And_Engage_Platoon ( near.transform.position + back * 2 ) ;
						
					}
					
					TheTarget = near ;
				}
				
			}
			else
			if ( TheTarget != null  )
			{
				// No hostile in range, or the squad is retreating: forget the target and end the
				// order.
				TheTarget = null ;
				Order_Assigned = 0 ;
			}
			
			// Every 8 seconds it checks the first living unit against the destination. Within 3
			// units the tracking stops, otherwise the formation move is sent again.
			if ( Dt_Assigned == 1 )
			{
				check_dt_time += Time.deltaTime ;
				if ( ! ( check_dt_time < 8  )  )
				{
					check_dt_time = 0 ;
					if ( marine1  )
					{
						var d1 = Vector3.Distance ( marine1 . transform . position , DestinyPosition );
						if ( ! ( d1 <= 3  )  )
						MovePlatoon ( DestinyPosition ) ;
						else
						Dt_Assigned = 0 ;
						
					}
					else
					if ( marine2  )
					{
						var d2 = Vector3.Distance ( marine2 . transform . position , DestinyPosition );
						if ( ! ( d2 <= 3  )  )
						MovePlatoon ( DestinyPosition ) ;
						else
						Dt_Assigned = 0 ;
						
					}
					else
					if ( marine3  )
					{
						var d3 = Vector3.Distance ( marine3 . transform . position , DestinyPosition );
						if ( ! ( d3 <= 3  )  )
						MovePlatoon ( DestinyPosition ) ;
						else
						Dt_Assigned = 0 ;
						
					}
					
					else
					if ( marine4  )
					{
						var d4 = Vector3.Distance ( marine4 . transform . position , DestinyPosition );
						if ( ! ( d4 <= 3  )  )
						MovePlatoon ( DestinyPosition ) ;
						else
						Dt_Assigned = 0 ;
						
					}
					
					else
					if ( marine5  )
					{
						var d5 = Vector3.Distance ( marine5 . transform . position , DestinyPosition );
						if ( ! ( d5 <= 3  )  )
						MovePlatoon ( DestinyPosition ) ;
						else
						Dt_Assigned = 0 ;
						
					}
					
					else
					if ( marine6  )
					{
						var d6 = Vector3.Distance ( marine6 . transform . position , DestinyPosition );
						if ( ! ( d6 <= 3  )  )
						MovePlatoon ( DestinyPosition ) ;
						else
						Dt_Assigned = 0 ;
						
					}
					
				}
				
			}
			
		}
		else
		if ( initial_setup_value == 1 )
		{
			AveragePosition = CalculateAverage (  ) ;
			// Searches for cover within 5 units each frame until one is found, then switches to
			// the normal combat logic.
			int find  =  FindCoverInit ( 5 );
			
			if ( find == 1 )
			initial_setup_value = - 1 ;
			
		}
		
		// Keeps the revealer on the first living unit. If every slot is dead, the revealer stays
		// where it was.
		if ( marine1 )
		revealer.transform.position = marine1 . transform.position ;
		else
		if ( marine2 )
		revealer.transform.position = marine2 . transform.position ;
		else
		if ( marine3 )
		revealer.transform.position = marine3 . transform.position ;
		else
		if ( marine4 )
		revealer.transform.position = marine4 . transform.position ;
		else
		if ( marine5 )
		revealer.transform.position = marine5 . transform.position ;
		else
		if ( marine6 )
		revealer.transform.position = marine6 . transform.position ;
		
		// Sends the revealer a message only when visibility changes, which avoids repeating it
		// every frame.
		if ( Visible == 1 )
		{
			if ( inVisible != 1 )
			{
				revealer.SendMessage ( "visible" ) ;
				inVisible = 1 ;
			}
			
		}
		else
		if ( inVisible != 0 )
		{
			revealer.SendMessage ( "invisible" ) ;
			inVisible = 0 ;
		}
		
	}
	public virtual  void  Main  (  )
	{
	}
}
