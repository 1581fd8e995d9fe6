/*
 * Runs the per-frame behaviour of one controllable marine and handles its squad selection. Update
 * does nothing unless canIupdate is 1; otherwise it runs a fixed sequence of steps each frame:
 * recovering a stuck nav agent, fire retreat, the range preview while selected, teleport, building
 * and capture, buff expiry, picking and firing at targets, suppression decay, grenade throw phases
 * and stopping at the destination. The steps share state with the platoon object opelotao and with
 * main_gui, mostly through integer flags (0, 1, 2) that earlier steps set and later steps test in
 * the same frame. Select marks this unit selected and broadcasts its squad ID to every
 * "Blue"-tagged object, so each unit with the same ID selects itself through SelectQuad_ID.
 */
using System;
using UnityEngine;

public partial class Marine1 : MonoBehaviour
{
	public virtual void Update ()
	{
		// adh is never reassigned, so every "== adh" test below is simply a test for true.
		bool adh = true;
		if (canIupdate == 1) {
		if (main_gui.Pause== 0)
			audio.pitch=1f;
		else 
			audio.pitch=0.5f;
		// While moving, a missing agent is rebuilt by CriaNavMesh. An agent with zero speed is
		// treated as stuck once fixTime has reached 0.02 s and the position equals oldP from the
		// previous frame; the agent is then replaced with a new one.
		if(moving==adh)
		{
			if (((myAgent))==null)
			{		
					CriaNavMesh();
			}
			else if (myAgent.destination!=transform.position)
			{
					if (myAgent.speed==0)
					{
							fixTime+=Time.deltaTime;
						if (fixTime>=0.02f)
						if (transform.position == oldP)
						{				
							Debug.Log ("problem detected, fixing it!");
							// DestroyImmediate, unlike Destroy, removes the old agent at once,
							// before AddComponent adds the replacement in the same frame.
							DestroyImmediate(myAgent);
							myAgent = (NavMeshAgent)gameObject.AddComponent(typeof(NavMeshAgent));
						
							// The replacement agent takes these fixed values, not the settings of
							// the agent it replaces.
							myAgent.radius = 0.1f;
							myAgent.speed = 4;
							myAgent.acceleration = 822;
							myAgent.angularSpeed =1000;
							myAgent.stoppingDistance = 0;	
							myAgent.height=0.6f;
							myAgent.baseOffset=-0.04f;
							myAgent.avoidancePriority=45;
						
						}						
					}		
						// Recorded every frame the agent has a destination other than its own
						// position, so the stuck test always compares against the previous frame.
						oldP = this.transform.position;	
			}
		}

		// The fire retreat ends when MoveAway_fromFireTime runs out, or earlier when the unit is
		// within 3 units of its agent destination; the early end also clears inCombat and
		// refreshes the animation blend.
		if (MoveAway_fromFire==1)
		{
				MoveAway_fromFireTime-=Time.deltaTime;
				
				if (MoveAway_fromFireTime<=0)
				MoveAway_fromFire=0;
				
				float dist = Vector3.Distance(this.transform.position, myAgent.destination);
				if (dist<3)
				{
					if (previous_position.x==this.transform.position.x)
					{
					}
					if (previous_position.z==this.transform.position.z)
					{
					}
					
					MoveAway_fromFire = 0;
					inCombat = 0;
					UpdateAnimationBlend(1);
					
				}
		}

		// While a pump capture runs, the agent is stopped again every frame.
		if (CapturingPump==adh)
			myAgent.Stop();
		
		// While selected, the unit publishes its Civilian value to main_gui and shows the range
		// projector. Grenade range mode takes priority over normal range mode, and a unit in
		// neither mode hides the projector.
		if(selected==adh)
		{
			main_gui.civ=Civilian;
				if (opelotao.OnclickGRange==1)
			{
					if(long_range_pre.active==true)
					{		
					}
					else
					{
					long_range_pre.active=true;
				
					// The projector size is set only on the frame it turns from inactive to
					// active. For grenade types 0 and 2, ranges 0, 7 and 14 map to sizes 24, 31
					// and 40; for example, type 0 with Throw_Range 7 gives 31. Any other range
					// value leaves the previous size unchanged.
					Projector proj = (Projector)long_range_pre.GetComponent(typeof(Projector));
	
					if (opelotao.grenadeType==0)
					{
							if (opelotao.Throw_Range==0)
								proj.orthographicSize=24;
							else if (opelotao.Throw_Range==7)
								proj.orthographicSize=31;
							else if (opelotao.Throw_Range==14)
								proj.orthographicSize=40;
					}
					else if (opelotao.grenadeType==1)
					{
						 proj.orthographicSize=32;
					}
					else if (opelotao.grenadeType==2)
					{
						if (opelotao.emp_Throw_Range==0)
								proj.orthographicSize=24;
							else if (opelotao.emp_Throw_Range==7)
								proj.orthographicSize=31;
							else if (opelotao.emp_Throw_Range==14)
								proj.orthographicSize=40;
					
					}
					
					}
					long_range_pre.active=true;
			}
			else if (opelotao.OnclickRange==1)
			{
					if(long_range_pre.active==true)
					{		
					}
					else
					{
						long_range_pre.active=true;
				
						Projector proj = (Projector)long_range_pre.GetComponent(typeof(Projector));
					
						// The normal range preview always uses size 48.
						proj.orthographicSize=48;
					
					}
					long_range_pre.active=true;
			}
			else if (long_range_pre)
			{
				// Unity's implicit bool conversion skips this branch when long_range_pre is
				// unassigned or destroyed.
				if(long_range_pre.active==true)
				{
					long_range_pre.active=false;
				}
			}
		}
		
		// Teleport runs only while makeNewPath and the platoon's Tele_Now are both 1. The else
		// below belongs to the teleport_Distance test, so a non-zero teleport_Distance resets
		// makeNewPath to 0.
		if (makeNewPath==1)
		if (opelotao.Tele_Now==1)
		{
		if (main_gui.teleport_Distance==0)
		{
			if (main_gui.TeleTransport==1)
			{
	
				time_to_Jump+=Time.deltaTime;
		if (time_to_Jump>=0.01f)
		{
				NavMeshHit newPos;
	
				// The area mask -1 accepts every navmesh area. The jump happens only if a navmesh
				// point lies within 0.3 of mydest, Telling is 1 and the agent's current path is
				// complete.
				bool blocked =NavMesh.SamplePosition(mydest, out newPos, 0.3f, -1);
				
				if (newPos.hit==adh)
				if (blocked==adh)
				if (Telling==1)
				if (myAgent.pathStatus == NavMeshPathStatus.PathComplete)
				{
					GameObject go_;
					// The same prefab is spawned at the departure point here and at the arrival
					// point after the move.
					go_ = (GameObject)Instantiate(opelotao.goInside_prefab, transform.position, Quaternion.identity);
					go_.transform.position = transform.position;
		
					Vector3 xDir = mydest-transform.position;
					Vector3 xNewDir = Vector3.RotateTowards(transform.forward, xDir, 100f, 100f);
					// The position is written while the agent is disabled, and the agent is
					// enabled again afterwards. Telling is cleared, so each teleport request moves
					// the unit once.
					myAgent.enabled=false;	
		  		    transform.position = transform.position = mydest;
					
					moving=false;
					myAgent.enabled=true;
					Telling=0;
		
					// Each completed jump increments the platoon's TeleInc count by one.
					opelotao.TeleInc=opelotao.TeleInc+1;
					GameObject go_2=(GameObject)Instantiate(opelotao.goInside_prefab, (Vector3)mydest, Quaternion.identity);
					go_2.transform.position = mydest;
			
						// After a jump, the platoon's RGC options apply their effects. The Disable
						// and Detonation options both set disabled_armor_now, and the Shield
						// option restarts its timer at 10.
						if (opelotao.RGC_Cloak==1)
						{
						opelotao.EnableCloak_Field();
						opelotao.CloakGenerator=1;
						}
					
						if (opelotao.RGC_Disable==1)
							opelotao.disabled_armor_now=1;
						
						if (opelotao.RGC_Detonation==1)
							opelotao.disabled_armor_now=1;
						
						if (opelotao.RGC_Shield==1)
							opelotao.RGC_Shield_timer=10;
				
				}
		}
				}
		
		}
		else
		makeNewPath=0;
		
		}
		
		// Building starts once the unit has stopped within 2 units of its destination; clearing
		// LetsBuild keeps StartBuilding to a single call.
		if (LetsBuild==1)
		{
				float dist = Vector3.Distance(transform.position, myAgent.destination);
				if ((dist<2)&&(!moving))
				{
					StartBuilding();
					LetsBuild=0;
				}
		}
		
		// DistanciaDetect is clamped to 32..35 every frame. The locked-target step further down
		// can raise it above 35 for the rest of a frame, and this clamp brings it back on the next
		// frame.
		if (DistanciaDetect<32)
		DistanciaDetect=32;
		
		if (DistanciaDetect>35)
		DistanciaDetect=35;
	
		// Only the flag holder advances the platoon's cover-search timer, at full rate or at 20%
		// of the rate while suppressed.
		if (Ihave_theFlag==1)
			if (UnitSurpressed==0)
			opelotao.searchCoverTiming =opelotao.searchCoverTiming+Time.deltaTime;
			else
			opelotao.searchCoverTiming =opelotao.searchCoverTiming+Time.deltaTime*0.2f;
		
		// Squad types 1, 5 and 6 scan for mines every frame.
		if ((opelotao.SquadType==1)||(opelotao.SquadType==5)||(opelotao.SquadType==6))
		{
			SearchMines ();
		}
		
		weapon_delay_counter+=Time.deltaTime;
		FireDamage=FireDamage+Time.deltaTime;

	 // A unit on layer 20 with no target of its own takes the platoon's locked target and moves to
	 // layer 17. Target scanning further down requires layer 17.
	 if(gameObject.layer == 20)
	 if (myTarget==null)
	 if (Attacking==1)
	 if (opelotao.TargetLocked!=null)
	 if (DefenseStance!=2)
	 if (moveStance==0)
	 if (MoveAway_fromFire==0)
     {
		myTarget =opelotao.TargetLocked;
        gameObject.layer = 17;
     }

		// When the temporary armor expires, Armor drops by 20 for type 1 or 40 for type 2. The
		// platoon's armor is reduced only by the first unit whose buff expires while
		// opelotao.tempArmor is still above 0, because that unit clears it.
		if (TemporaryArmor_ON==adh)
		{
				TemporaryArmorTime-=Time.deltaTime;
				
				if (TemporaryArmorTime<=0)
				{
					TemporaryArmorTime=0;
					TemporaryArmor_ON=false;
							if (tempArmor_type==1)
							Armor=Armor-20;
							else if (tempArmor_type==2)
							Armor=Armor-40;
					
							if (opelotao.tempArmor>0)
							{
								opelotao.tempArmor=0;
								if (tempArmor_type==1)
									opelotao.armor=opelotao.armor-20;
								else if (tempArmor_type==2)
									opelotao.armor=opelotao.armor-40;
							}
				}
		}

				// When the damage buff expires, the saved weapon damages are restored. The
				// platoon's range values come back from tempv1..tempv4 only once, because
				// tempDamage_type is reset to 0.
				if (TemporaryDamage_ON==adh)
		{
				TemporaryDamageTime-=Time.deltaTime;
				
				if (TemporaryDamageTime<=0)
				{
					TemporaryDamageTime=0;
					TemporaryDamage_ON=false;
		
						weapon_damage=tempWeapon_damage;
						weapon_damage_short=tempWeapon_damage_short;
					
							if (opelotao.tempDamage_type!=0)
							{
								opelotao.tempDamage_type=0;
								opelotao.shortR1=opelotao.tempv1;
								opelotao.shortR2=opelotao.tempv2;
								opelotao.longR1=opelotao.tempv3;
								opelotao.longR2=opelotao.tempv4;
							}
							
				}
		}

		// A target that is no longer tagged "Red" is dropped, along with the platoon lock if the
		// lock points at it. The flag holder then starts one platoon cover search, passing it the
		// current myTarget.
		if (myTarget!=null)
		if (goingCover==0)
		if (DefenseStance!=2)
		if (grenadeI==0)
		if (moveStance==0)
		if (MoveAway_fromFire==0)
		{
			 if (myTarget.tag!="Red")
			 {
					if (opelotao.TargetLocked==myTarget)
					opelotao.TargetLocked=null;
					myTarget=null;
					myDir=null;
			 }
			
					if (Ihave_theFlag==1)
					if (moveStance==0)
					if (MoveAway_fromFire==0)
					if (opelotao.searchCover==0)
					if (CoverGround==0)
					{
						opelotao.searchCoverTiming=0;
						opelotao.searchCover=1;
			      		opelotao.FindCover(myTarget);
					}
				
		// A pending newTarget is adopted only while it is within DistanciaDetect; otherwise it is
		// discarded.
		if (newTarget!=null)
		{
		    float distToC = Vector3.Distance(transform.position, newTarget.transform.position);
            if (distToC<=DistanciaDetect)
            {	
				  if (DefenseStance!=2)
				  if (moveStance==0)
				  if (MoveAway_fromFire==0)
				  {
					myTarget = newTarget;
					myDir = myTarget;
					OriginalTarget=myTarget.transform.position;
				  }
            }
			else
			newTarget=null;
		
		}
		else if (newPlatoon!=null)
		{
				if (DefenseStance!=2)
				if (moveStance==0)
				if (MoveAway_fromFire==0)
				{
				// Only the first non-null slot from marine1 to marine6 is tried. For example, if
				// marine1 is null and marine2 is 35 away, marine2 becomes newTarget; at 45 away
				// nothing is chosen and the platoon is tried again next frame. A platoon with no
				// marines left is forgotten.
				EPlatoon Civ= (EPlatoon) newPlatoon.GetComponent(typeof(EPlatoon));
				if ((Civ.marine1))
				{
						float distToC = Vector3.Distance(transform.position, Civ.marine1.transform.position);
						if (distToC<40)
						newTarget =Civ.marine1;
				}
				else if ((Civ.marine2))
				{
						float distToC = Vector3.Distance(transform.position, Civ.marine2.transform.position);
						if (distToC<40)
						newTarget =Civ.marine2;
				}
				else if ((Civ.marine3))
				{
						float distToC = Vector3.Distance(transform.position, Civ.marine3.transform.position);
						if (distToC<40)
						newTarget =Civ.marine3;
				}
				else if ((Civ.marine4))
				{
						float distToC = Vector3.Distance(transform.position, Civ.marine4.transform.position);
						if (distToC<40)
						newTarget =Civ.marine4;
				}
				else if ((Civ.marine5))
				{
						float distToC = Vector3.Distance(transform.position, Civ.marine5.transform.position);
						if (distToC<40)
						newTarget =Civ.marine5;
				}
				else if ((Civ.marine6))
				{
						float distToC = Vector3.Distance(transform.position, Civ.marine6.transform.position);
						if (distToC<40)
						newTarget =Civ.marine6;
				}
				else
				{
					newPlatoon=null;
				}
				}
		
		}
		// Firing checks run only when no grenade or single shot is in progress and canShootCounter
		// has dropped to 0 or below.
		if (grenadeI==0)
		if (ShootOnce==0)
		{
				canShootCounter-=Time.deltaTime;
				if (myTarget != null)
				if (DefenseStance!=2)
				if (moveStance==0)
				if (MoveAway_fromFire==0)
				if (canShootCounter<=0)
				{
				 if (myTarget.tag == "Red") 
				 {
					float distToC = Vector3.Distance(this.transform.position, myTarget.transform.position);
					float distToC2 = Vector3.Distance(opelotao.AveragePosition,myTarget.transform.position);
					// The target is in range if either this unit or the platoon's average position
					// is close enough, with both sides floored. With DistanciaDetect 35, an own
					// distance of 36.8 fails, but an average distance of 35.9 floors to 35 and
					// passes.
					if ((Mathf.Floor(distToC)<=Mathf.Floor(DistanciaDetect))||(Mathf.Floor(distToC2)<=Mathf.Floor(DistanciaDetect)))
					{
						
                        timer_to_reassing=0;
						// The ray runs from 1.5 above this unit toward 1.5 above the target, one
						// unit longer than the gap between them. Any "Untagged" collider along it
						// counts as blocking.
						if (dodging==0)
						{
						Vector3 ftpos = myTarget.transform.position;
						ftpos.y = ftpos.y + 1.5f;
                        Vector3 start = this.transform.position;
                        start.y = start.y + 1.5f;
                        Vector3 dir = (ftpos - start);
                        RaycastHit hit;
						
						int r1=0;
						int r2=0;
						
						float dist33 = Vector3.Distance(start,ftpos);
	                   RaycastHit[] hits = Physics.RaycastAll(start,dir,dist33+1);
							int one=0;
							foreach (RaycastHit hit_id in hits)
    	                	{
							
									if (one==0)
									if (hit_id.collider.tag == "Untagged") 
									{
									one=1;
									r1=1;
									}
							}
						
						// Because r2 is 0 here, a blocked line to a unit that is not suppressed
						// always takes the second branch. The aim point moves 3 units short of the
						// target, plus a random 0..3 on x and z, and the target is dropped with
						// dodging set.
						r2=0;
						if ((r1==1)&&(UnitSurpressed==0))
						{
							if (r2==1)
							{
										
										Vector3 dir2 = dir;
										dir2.Normalize();
									
										transform.LookAt(myTarget.transform.position);
					
											Vector3 escolha = myTarget.transform.position-dir2*2;
											int go=UnityEngine.Random.Range(0,100);
											
											if (go<50)
											escolha+=Vector3.forward+Vector3.right;
											else
											escolha+=Vector3.forward-Vector3.right;
											
											TimertoStop=0.3f;
							}
							else
							{
										
										Vector3 dir2 = dir;
										dir2.Normalize();
		
										 OriginalTarget = myTarget.transform.position-dir2*3;
	
										OriginalTarget.x= OriginalTarget.x+UnityEngine.Random.Range(0,4);
										OriginalTarget.z= OriginalTarget.z+UnityEngine.Random.Range(0,4);
							}
						
						myTarget=null;
						myDir=null;
						dodging=1;
						}
						else
						{
							// With a clear line, or while suppressed, the unit fires. An RPG unit
							// first plays animation 6 when standing or 3 when crouched.
							if (RPG==1)
							if (ShootOnce==0)
							{
							if (crouchedPOS==false)
							AnimatiaonManager(6);
							else
							AnimatiaonManager(3);
							}
							// Both nested branches make the same call, so FireWeapon always gets
							// the smaller of the own and platoon-average distances; when the two
							// are equal, the average distance is used.
							if (MoveAway_fromFire==0)
							if (UnitSurpressed==0)
							if (distToC<distToC2)
							FireWeapon(distToC);
							else
							FireWeapon(distToC2);
							else
							if (distToC<distToC2)
								FireWeapon(distToC);
							else
								FireWeapon(distToC2);
						}	
						
						inCombat = 1;
						}
					}	

					else 
					{
						// Out of range and not in ground cover: the target's position is sampled
						// when timer_to_reassing is 0. From 0.8 s on, the unit chases only if the
						// target has moved no more than 3 units since the sample and the agent
						// destination is within 38 of it; otherwise the target is dropped.
						if ((CoverGround==0)&&(MoveAway_fromFire==0))
						{
						if (timer_to_reassing==0)
                        oldTargetPos=myTarget.transform.position;

							timer_to_reassing+=Time.deltaTime;
							if (timer_to_reassing>=0.8f)
							{
						 
							float distenemy=Vector3.Distance(oldTargetPos,myTarget.transform.position);
								if (distenemy<=3)
								{	
									float dist = Vector3.Distance(myAgent.destination, myTarget.transform.position);
									if (dist< 38)
									{
										if (myAgent.destination != myTarget.transform.position)
										myAgent.destination = myTarget.transform.position;
	  								}
			 						else 
		  							{
					 				myTarget=null;
			 						myDir=null;
									}
								}
							else
						 	{
					 		myTarget=null;
					 		myDir=null;
							}
						 	}
						}
					
						if (queueTarget==null)
						{}
					
						inCombat = 0;
						anim_action_when_stop=0;
					}
				}
				else 
				{
					// Reached when the current target is not tagged "Red": a queued target that is
					// also not "Red" is cleared.
					if (queueTarget==null)
					{}
					else if (queueTarget.tag !="Red")
					queueTarget=null;
					
					inCombat = 0;
					anim_action_when_stop=0;
				}
			}
		}
		}
		
			if (UnitSurpressed==1)
			{
				
				// Suppression decays at 30% of real time. When it ends, LeavingSupression starts
				// at 0.3 and decays at 10%, so the crouch check below runs about 3 seconds later.
				SurpressedTime-=Time.deltaTime*0.3f;
				if (SurpressedTime<=0)
				{
					UnitSurpressed=0;
					LeavingSupression=0.3f;
				}
			}
			
			if (LeavingSupression>0)
			{
				LeavingSupression-=Time.deltaTime*0.1f;
				if (LeavingSupression<=0)
				{
					// The flag holder calls Crouch_Button on the platoon if the platoon is still
					// crouched at that point.
					if (UnitSurpressed==0)
					if (Ihave_theFlag==1)
					if (opelotao.crouchedPOS==true)
					opelotao.Crouch_Button();
				}
			}
			
			if (guiMessage==1)
			{
				guiMessageTime-=Time.deltaTime;
				if (guiMessageTime<=0)
				guiMessage=0;
			}
			if (myAgent)
			{
				// The vertical part of the agent velocity is ignored; for example, a velocity of
				// (3, 1, 4) gives velocidade 5.
				Vector3 temp = new Vector3(myAgent.velocity.x, 0, myAgent.velocity.z);
				// Speed
				float vel = temp.magnitude;	
				
					velocidade=vel;
			}
			// A capture starts once the unit has stopped within 2 units of its destination, and
			// runs only once per request.
			if (CapturingStarted==adh)
			{
					float dist = Vector3.Distance(transform.position, myAgent.destination);
					if ((dist<2)&&(!moving))
					{
						SearchAndCapture();
						CapturingStarted=false;
					}
			}
			// Entering ground cover crouches the unit once, because crouchedPOS guards the step.
			// It picks animation 2 or 9 with even odds.
			if (CoverGround==1)
			if (crouchedPOS==false)
			{
				if (oTiro)
				Destroy(oTiro);
				crouchedPOS=true;
				anim_action_when_stop=0;
							int rr;
						rr=UnityEngine.Random.Range(0,100);
							if (rr<50)
							AnimatiaonManager(2);
							else
							AnimatiaonManager(9);
			}	
		// When main_gui.CREATURE is 0, an attacking unit stops once its destination is within 12,
		// or 22 for long range. Otherwise it measures against its target, moves its destination
		// onto the target and then stops. A unit heading for cover keeps moving in both cases.
		if (main_gui.CREATURE==0)
		{
				if (Attacking==1)
				if (grenadeI==0)
				{
				float distenemy=Vector3.Distance(this.transform.position, myAgent.destination);
				
				int var;
					if (long_range==0)
					var=12;
					else
					var=22;
				
						if (distenemy<var)
						{
							if (goingCover==0)
							{
							myAgent.Stop();
							moving=false;
							}
						}
			}
		}
		else if (Attacking==1)
		if (myTarget)
		{
				float distenemy=Vector3.Distance(this.transform.position, myTarget.transform.position);
				int var;
					if (long_range==0)
					var=12;
					else
					var=22;
				
						if (distenemy<var)
						{
							myAgent.destination=myTarget.transform.position;
							if (goingCover==0)
							{
							myAgent.Stop();
							moving=false;
							}
						}
		
		}

		//parte principal
			if ((Ignore_enemy==false)&&(goingCover==0)&&(grenadeI==0)&&(moveStance==0)&&(MoveAway_fromFire==0))
			{
				// With no aim direction, every "Red" object is scanned. The smaller of the own and
				// average distances is truncated to an int and compared with distMin using <=, so
				// on a tie the later object wins. For example, enemies at 20.7 and 20.2 both count
				// as 20, and the second one becomes the target.
				if ((myDir==null)&&(this.gameObject.layer == 17)&&(DefenseStance!=2))
			    {
				// Find all Enemy-tagged GameObjects.
				int distall2 =100000;
			            GameObject[] gameObjects = null;
			            gameObjects = GameObject.FindGameObjectsWithTag("Red");
			            
						// Loop through all objects and find the closest.
				        
						// Start with a large number.
				        float distMin = 1000;
				        foreach (GameObject go in gameObjects) {
						
						float distToEnemy = Vector3.Distance(transform.position, go.transform.position);
						float distToEnemy2 = Vector3.Distance(opelotao.AveragePosition, go.transform.position);
						if (distToEnemy<=distToEnemy2)
						distall2 = (int)distToEnemy;
						else
						distall2 = (int)distToEnemy2;
				        if ((Mathf.Floor(distToEnemy)<=Mathf.Floor(DistanciaDetect))||(Mathf.Floor(distToEnemy2)<=Mathf.Floor(DistanciaDetect)))
				        if (distall2 <= distMin) 
				        {
				            distMin = distall2;
				            Vector3 ftpos = go.transform.position;
							ftpos.y = ftpos.y + 1f;
				            Vector3 start = this.transform.position;
				            start.y = start.y + 1.5f;
				            Vector3 dir = (ftpos - start);
				            RaycastHit hit;
							int r1=0, r2=0;
				            RaycastHit[] hits = Physics.RaycastAll(start,dir,DistanciaDetect+1);
				                foreach (RaycastHit hit_id in hits) 
				                {
				                    if (hit_id.collider.tag == "Blue") r1=1;
				                }
								if (r2 == 0)
								{
										if (oTiro)
										Destroy(oTiro);
									if (myAgent.active==adh)
									if (DefenseStance==0)
									{
									float distenemy=Vector3.Distance(this.transform.position, go.transform.position);
									if (distenemy<4)
									{
									}
									}
									else if (DefenseStance==1)
									{
									}		
									if (long_range==1)
									{
									TimertoStop=0.4f;
											if (moveStance==0)
											if (MoveAway_fromFire==0)
											{
									myTarget = go;
									myDir =  go;
											}
									}
									else
									{
										if (moveStance==0)
										if (MoveAway_fromFire==0)
										{
									float distto = Vector3.Distance(this.transform.position, go.transform.position);
								    TimertoStop=0.4f;
									myDir = go;
                		            myTarget = go;
										}
									}
								}
								else if (r2==1)
								{
								TimertoStop=0.4f;
									int willI=0;
									int random33=UnityEngine.Random.Range(0,100);
									if (random33<50)
									willI=1;
				
									if (oTiro)
									Destroy(oTiro);
									
									if (willI==1)
									{
									}
								}
						
				        }
				
				}
						// If the scan finds nothing, the platoon's locked target is used, and
						// DistanciaDetect becomes its distance plus 1. For a lock 45.6 away this
						// gives 46. Because that is 40 or more, the unit moves to a point 2..8
						// units to the left or right of position_to_TargetLocked.
						if (myTarget==null)
						if (opelotao.TargetLocked!=null)
						if (DefenseStance!=2)
						if (moveStance==0)
						if (MoveAway_fromFire==0)
						{
						myTarget =opelotao.TargetLocked;
						inCombat = 0;
						myDir = opelotao.TargetLocked;
						DistanciaDetect=(int)Vector3.Distance(this.transform.position, myTarget.transform.position);
						DistanciaDetect=DistanciaDetect+1;
						
							if (DistanciaDetect>=40)
							{		
									Vector3 escolha =opelotao.position_to_TargetLocked.position;
										int go2=UnityEngine.Random.Range(0,100);
											if (go2<50)
											escolha+=opelotao.position_to_TargetLocked.right*UnityEngine.Random.Range(2,9);
											else
											escolha-=opelotao.position_to_TargetLocked.right*UnityEngine.Random.Range(2,9);
									newPosx(escolha.x);
									newPosy(escolha.y);
									newPosz(escolha.z);
									
									reTarget(opelotao.TargetLocked);
							goingCover=0;
							}
						}
				 }
				else
				{ 
				if (grenadeI==0)
				{
					// Once TimertoStop runs out, dodging ends and myTarget is restored from myDir.
					// The unit stops within 32 of its destination, or within 20 for long range.
					TimertoStop-=Time.deltaTime;
					if (TimertoStop<=0)
					{
						dodging=0;
						if (DefenseStance!=2)
						if (moveStance==0)
						if (MoveAway_fromFire==0)
						myTarget = myDir;
			
							float distenemy=Vector3.Distance(this.transform.position, myAgent.destination);
							int var;
					if (long_range==0)
					var=32;
					else
					var=20;
				
						if (distenemy<var)
						{
							StopMarine();
						}
					}
				}
				}
			}
			else if (grenadeI==0)
			{
				int var;
				float distenemy=Vector3.Distance(this.transform.position, myAgent.destination);
				if (long_range==0)
				var=32;
				else
				var=20;
				
			    if (distenemy<var)
				{
				Ignore_enemy=false;
				TimertoStop=1f;
				}
			}
			
			if (myTarget==null)
			inCombat = 0;
			
			// Outside combat, a moving unit counts as arrived within 0.6 of its agent destination.
			if ((myAgent)&&(inCombat==0)&&(myAgent.enabled==adh))
			{
			float distenemy=Vector3.Distance(this.transform.position, myAgent.destination);
			if (distenemy<=0.6f)
			if (moving==adh)
			{
					
					moving=false;
					if (oTiro)
					Destroy(oTiro);
			}
			}
			
			// A single shot is cancelled as soon as the agent's speed rises above zero.
			if (ShootOnce==1)
			if (!(myAgent.speed<=0))
			ShootOnce=0;
			
			if ((grenadeI==0)&&(ShootOnce==0))
			{
				 UpdateAnimationBlend(1);
			}
			else if (grenadeI==1)
			{
			float grenadeDist=Vector3.Distance(grenadePos, this.transform.position);
			
			int Throw_Range_var2=0;
			if (opelotao.grenadeType==0)
				Throw_Range_var2=opelotao.Throw_Range;
				else if (opelotao.grenadeType==1)
				Throw_Range_var2=14;
					else if (opelotao.grenadeType==2)
					Throw_Range_var2=opelotao.emp_Throw_Range;
			// The throw happens within 20 plus the throw range of grenadePos. For example, type 0
			// with Throw_Range 7 gives 27, and type 1 always gives 34. If the unit is farther
			// away, it first runs toward grenadePos once, guarded by go_grenade_pos.
			if (grenadeDist<20+Throw_Range_var2)
			{
				myAgent.destination=transform.position;
				
				if (!anim_.IsPlaying("grenade"))
				anim_.CrossFade("grenade",0.1f,PlayMode.StopAll);
				else
				if (anim_["grenade"].time>=1f)
				{
					anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
					moving=false;
				}
		
				opelotao.aPosicao=transform.position;
				grenadeTimer+=Time.deltaTime;
				// After 0.8 s the platoon is told to eject the grenade, and grenadeI moves to 2,
				// which the grenade cleanup branch below handles from the next frame.
				if (grenadeTimer>0.8f)
				if (grenadeI==1)
				{
				MyPlatoon.SendMessage("EjectGrenade");
				grenadeI=2;
				}
				
				if (grenadeTimer>1.6f)
				{
					anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
					grenadeI=0;
					go_grenade_pos=0;
					moving=false;
				}

			}
			else if (go_grenade_pos==0)
			{
				anim_.CrossFade("running",0.1f,PlayMode.StopAll);
				go_grenade_pos=1;
				
				newPosx(grenadePos.x);
				newPosy(grenadePos.y);
				newPosz2(grenadePos.z);
				grenadeI=1;
			}
			
			}
			else  if (ShootOnce==1)
			{
			shootTimer+=Time.deltaTime;
				
				// A single shot holds for 2.7 s. After that the unit returns to idle animation 8
				// when standing or 2 when crouched, unless that idle animation is already playing.
				float firetimer=2.7f;
				if (HEAVY==1)
				firetimer=2.7f;

				if (shootTimer>=firetimer)
				{
				shootTimer=0;
				ShootOnce=0;
					
				if (crouchedPOS==false)
				{
				if (!anim_.IsPlaying("Idle3"))
				{
				if (plasma_shot)
				Destroy(plasma_shot);
				
				if (oTiro)
				Destroy(oTiro);
								AnimatiaonManager(8);
								moving=false;
				}
				}
				else	
				{
				if (!anim_.IsPlaying("crounched_idle"))
				{
				if (plasma_shot)
				Destroy(plasma_shot);
				
				if (oTiro)
				Destroy(oTiro);
								AnimatiaonManager(2);
								moving=false;
				}
				}
				
				}
				
				}
				else if (grenadeI==2)
				{
				
				// Grenade cleanup waits until the matching idle animation is not playing. Until
				// then grenadeI stays 2 and the check repeats each frame.
				if (crouchedPOS==false)
				{
				if (!anim_.IsPlaying("Idle"))
				{
				if (plasma_shot)
				Destroy(plasma_shot);
				
				if (oTiro)
				Destroy(oTiro);
				
									AnimatiaonManager(11);
								grenadeI=0;
								grenadeTimer=0;
								go_grenade_pos=0;
								moving=false;
				
				}
				}
				else
				{
					if (!anim_.IsPlaying("crounched_idle"))
					{
					if (oTiro)
					Destroy(oTiro);
					
					if (plasma_shot)
					Destroy(plasma_shot);
					
								AnimatiaonManager(11);
								grenadeI=0;
								grenadeTimer=0;
								go_grenade_pos=0;
								moving=false;
					}
					
					}
				
				}
				
				if (!CapturingPump)
				 if (!CapturingStarted )
				 if (myAgent.hasPath)
				 {
				 
				 float dist4 = Vector3.Distance(transform.position,myAgent.destination);
				 if (dist4<1f)
					{
					
					NavMeshHit hit;
					
						// NavMeshAgent.Raycast returns false when nothing on the navmesh blocks
						// the way, so the unit stops within 1 unit only if the destination is
						// directly reachable.
						if (!myAgent.Raycast(myAgent.destination, out hit))
						{
							moving=false;
							myAgent.Stop();
						}
					
					}

				 }
		// The destination marker follows the agent destination, and its renderer is switched off
		// every frame.
		if (cubo_destino!=null)
		{
		cubo_destino.transform.position = myAgent.destination;	
		
			cubo_destino.renderer.active=false;
		}
		
		// Stored at the end of each updating frame for comparison on the next frame.
		previous_position = this.transform.position;
		} //canIupdate

	}
	
	
	public virtual void setSquadID (int sID)
    {
        // Units with canControl false keep their squad ID.
        if (canControl)
            mySquadID = sID;
            
    }
 
    //Call this function to try to de/select the target unit
    //based on this units current squadID.
    public virtual void SelectQuad_ID(int squad_id)
    {
	       // A matching ID selects the unit and, if it has a platoon, activates the platoon's GUI.
	       // A non-matching ID leaves selected unchanged.
	       if (canControl)
		        if (mySquadID == squad_id)
		        {
			        selected = true;
					if (MyPlatoon)
					MyPlatoon.SendMessage("Activate_gui");
		        }
    }
    //Called when the user clicks on the main selection volume.
    public virtual void Select()
    {
	        if (canControl)
	        {
		        // The squad type is published before the broadcast, and ActivePlatoon is set after
		        // it, so main_gui ends up pointing at this unit's platoon.
		        main_gui.squadType=opelotao.SquadType;
	        
		        selected = true;
		        
		        GameObject[] AllUnits = null;
		AllUnits = GameObject.FindGameObjectsWithTag("Blue");
		
		foreach (GameObject go in AllUnits)
		{
			go.SendMessage("SelectQuad_ID", mySquadID );
		}
		
		main_gui.ActivePlatoon=MyPlatoon;
			}
    }

}
