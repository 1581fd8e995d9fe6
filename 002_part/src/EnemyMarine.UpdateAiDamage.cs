/*
 * Drives one enemy unit every frame and answers the messages sent to it. Update_AI runs only while
 * the platoon is active. It either counts a stun down, or advances its timers and fires at,
 * dodges, locks onto or approaches objects tagged "Blue". Targeting state (myTarget, myDir,
 * dodging, TimertoStop, goingCover) carries over between frames, so one frame's lock is acted on
 * in later frames. Each active, unstunned frame ends with CheckOrders and CheckDistance_Camera.
 * The remaining methods draw the flag carrier's labels, spread squad selection, and turn incoming
 * hits into Health loss or scaled TakeDamage calls.
 */
#pragma warning disable 219
using UnityEngine;


using UnityScript.Lang;
using Boo.Lang;

public partial class EnemyMarine : MonoBehaviour {
	public virtual void Update_AI ()
	{
		// Read only for creatures, where the int cast makes the arrival threshold below exactly 1
		// unit.
		var segs = 1.0f;
		// Set to 1 when an "Untagged" collider lies on the ray from this unit to its target.
		var flag1=0;
		if(opelotao.pelotao_Activo==true){
			//stunn time
			if(Stunn_Time<0)
			{
				// A deactivated target is dropped so nothing below aims or moves at it.
				if(myTarget!=null && myTarget.active==false){
					myTarget=null;
				}
				if(main_gui.Pause==1)
					audio.pitch=0.6f;
				else
					audio.pitch=1;
				
				// time_to_capture only grows after CapturingStarted; the check further down reads
				// it once it reaches 3 seconds.
				if(CapturingStarted==true){
					time_to_capture+=Time.deltaTime;
				}
				// Throttles re-pathing: CheckOrders and the approach branch with CoverGround not 1
				// set a new destination only once this reaches 4, and then reset it to 0.
				myDestination_time+=Time.deltaTime;
				
				// A patrolling unit with no target is moved by UpdatePatrol, and its cover timers
				// do not advance; in every other case they do.
				if(Patrol==true)
				{
					if(myTarget==null)
						UpdatePatrol();
					else{
						searchCoverTiming+=Time.deltaTime;
						searchingNew_cover-=Time.deltaTime;
					}
				}
				else{
					searchCoverTiming+=Time.deltaTime;
					searchingNew_cover-=Time.deltaTime;
				}
				
				callHelpTimer+=Time.deltaTime;
				
				// The flag carrier copies its position into the platoon every frame.
				if(Ihave_theFlag==1)
					opelotao.posicaoFlag=transform.position;
				
				//Distance Modifier
				if(DistanciaDetect<32)
					DistanciaDetect=32;
				// Keeps the detection range in [32, 35]; NewDistance sets the top of that range.
				if(DistanciaDetect>35)
					DistanciaDetect=35;
				// Set to 0 further down while an RPG shot is in progress, which blocks the firing
				// block below until the 2.2 second RPG timer ends.
				var final=1;
				//Minigun
				if(MINIGUN==1)
					minigunTime+=Time.deltaTime;
				
				weapon_delay_counter+=Time.deltaTime;
				
				if(Mission_Action==1 && myTarget){
					CurrentMission.SendMessage("Mission_Action");
				}
				
				if(RPG==1 && RPG_Shoot==1)
					final=0;
				
				// An existing target is engaged only if this is not a creature, no grenade throw
				// is running, no RPG shot is in progress, and the target is not on layer 20.
				if(myTarget && final==1 && CREATURE==0 && myTarget.layer!=20 && grenadeI==0)
				{
					if(myTarget.tag=="Blue")
					{
						// A target counts as in range if it is within DistanciaDetect of either
						// the platoon's average position or this unit; minDistancia takes the
						// smaller of the two, truncated to int.
						var distance=Vector3.Distance(opelotao.AveragePosition, myTarget.transform.position);
						var distance2=Vector3.Distance(transform.position, myTarget.transform.position);
						
						if(distance<DistanciaDetect || distance2<DistanciaDetect){
							
							if(distance<=distance2)
								minDistancia=(int)distance;
							else
								minDistancia=(int)distance2;
							
							// No ray and no shot happen while a dodge is running.
							if(dodging==0){
								MyPlatoon.SendMessage("Orders_Reset");
								var enemyPos=myTarget.transform.position;
								// The ray starts 1.5 above this unit and ends 1 above the target,
								// so it tilts slightly instead of running along the ground.
								enemyPos.y=enemyPos.y+1;
								var unitPos=transform.position;
								unitPos.y=unitPos.y+1.5f;
								var direcao=enemyPos-unitPos;
								if(esfera_destino)
									esfera_destino.transform.position=unitPos;
								flag1=0;
								var flag2=false;
								RaycastHit novo_hit;
								var distancia=Vector3.Distance(unitPos, enemyPos);
								// The ray reaches 1 unit past the target. An "Untagged" hit
								// anywhere along it, in any order, counts as blocking and makes
								// the unit dodge instead of firing.
								RaycastHit[] hits = Physics.RaycastAll (unitPos, direcao, distancia+1);
								var cover=0;
								
								for (var i=0; i < hits.Length; i++) {
									
									novo_hit=hits[i];
									
									if(cover==0){
										if(novo_hit.collider.tag=="Untagged"){
											cover=1;
											flag1=1;
										}
									}
								}
								
								flag2=false;
								
								if(flag1==1){
									
									if(flag2==true){
										var opposite=direcao;
										opposite.Normalize();
										transform.LookAt(myTarget.transform.position);
										
										var target_to_go=myTarget.transform.position+opposite*10;
										var choose_lado=Random.Range(0,100);
										if(choose_lado<50)
											target_to_go+=Vector3.forward*3+Vector3.right*5;
										else
											target_to_go+=Vector3.forward*3-Vector3.right*5;
										
										TimertoStop=0.6f;
										OriginalTarget=target_to_go;
									}
									else{
										// The dodge point lies 10 units past the target along the
										// line of fire, plus a whole-number offset of 0 to 3 on x
										// and z. For example, unit at the origin and target at
										// (10,0,0) give about (20,-0.5,0) before the offset. The
										// point is only stored here; the idle check further down
										// sends it to the platoon.
										var opposite2=direcao;
										opposite2.Normalize();
										
										OriginalTarget=myTarget.transform.position+opposite2*10;
										OriginalTarget.x+=Random.Range(0,4);
										OriginalTarget.z+=Random.Range(0,4);
									}
									
									// The dodge lasts 0.9 seconds and is counted down in the
									// branch for a set myDir.
									dodging=1;
									dodgingTime=0.9f;
								}
								else{
									FireWeapon();
								}
								
								// The search branch below turns this into Attacking=1 on the next
								// frame that has no myDir.
								inCombat=1;
							}
						}
						else
						{
							// The target has left range on both measures, so the unit drops it and
							// its locked direction and leaves combat.
							myTarget=null;
							myDir=null;
							
							inCombat=0;
							anim_action_when_stop=0;
						}
					}
					else
					{
						myTarget=null;
						myDir=null;
						
						inCombat=0;
						
						anim_action_when_stop=0;
					}
				}
				
				if(UnitSurpressed==1){
					
					// Suppression decays at 0.3 of real time, so a SurpressedTime of 3 lasts 10
					// seconds before the unit leaves its crouch.
					SurpressedTime-=Time.deltaTime*0.3f;
					if(SurpressedTime<=0){
						
						UnitSurpressed=0;
						Crouch_Button();
					}
				}
				//RPG_Shoot
				if(RPG==1 && RPG_Shoot==1){
					
					// An RPG shot holds for 2.2 seconds, then RPG_Time returns to 0, which also
					// ends the Idle3 blending further down.
					RPG_Time+=Time.deltaTime;
					if(RPG_Time>=2.2f){
						
						RPG_Shoot=0;
						RPG_Time=0;
					}
				}
				
				Vector3 velocity;
				float velocity2;
				
				// velocidade keeps only the horizontal agent speed; vertical motion is dropped.
				if (myAgent) {
					velocity = myAgent.velocity;
					velocity.y = 0;
					velocity2 = velocity.magnitude;
					velocidade=velocity2;
				}
				
				// Every 3 seconds of capturing, the unit checks how far it is from mydest. It
				// captures only within 2 units and at a distance other than exactly 0. Otherwise
				// the timer restarts and the check repeats 3 seconds later.
				if(CapturingStarted==true && time_to_capture>=3)
				{
					time_to_capture=0;
					var distancia=Vector3.Distance(transform.position, mydest);
					if(distancia<2 && distancia!=0)
					{
						SearchAndCapture();
						CapturingStarted=false;
						time_to_capture=0;
					}
				}
				
				// crouchedPOS latches this on entering cover: the unit slows to speed 2 and picks
				// one of two crouched idles with even odds.
				if(CoverGround==1 && crouchedPOS==false)
				{
					if(oTiro)
						Destroy(oTiro);
					crouchedPOS=true;
					myAgent.speed=2;
					anim_action_when_stop=0;
					
					var flag_crouch=Random.Range(0,100);
					
					if(flag_crouch<50)
						anim_.CrossFade("crounched_idle", 0.1f, PlayMode.StopAll);
					else
						anim_.CrossFade("crounched_idle2", 0.1f, PlayMode.StopAll);
				}
				
				// An attack move ends within 20 units of the destination, or within 1 unit for a
				// creature, which also replays its attack animation every frame until then.
				if(Attacking==1 && goingCover==0)
				{
					var distancia22=Vector3.Distance(transform.position, myAgent.destination);
					var distancia23=20;
					if(CREATURE==1)
					{
						distancia23=(int)segs;
						anim_.CrossFade("attack", 0.1f, PlayMode.StopAll);
					}
					if(distancia22<distancia23)
					{
						Attacking=0;
						myAgent.Stop();
					}
				}
				//RPG_Refrain
				if(RPG==1 && RPG_Time>=0.6f)
					anim_.CrossFade("Idle3", 0.1f, PlayMode.StopAll);
				
				// Full targeting applies only when enemies are not ignored, the platoon is not
				// retreating, and this is not a creature. The else branch only refreshes
				// minDistancia and re-enables targeting once the unit reaches its destination.
				if(Ignore_enemy==false && opelotao.PlatoonRetreating==0 && CREATURE==0)
				{
					if(myDir==null && dodging==0)
					{
						if(inCombat==1)
						{
							inCombat=0;
							Attacking=1;
						}
						
						// Searches every "Blue" object each frame until a target is set.
						if(myTarget==null){
							
							found_dist=DistanciaDetect;
							GameObject[] oTarget;
							oTarget = null;
							// Net effect of the comparisons below: minDistancia becomes the
							// smallest truncated distance, from the platoon centre or from this
							// unit, over all Blue objects, including those on layer 20.
							minDistancia=1000;
							
							var minDistancia2=1000;
							oTarget = GameObject.FindGameObjectsWithTag("Blue");
							foreach(GameObject i in oTarget){
								
								if(i.layer!=20){
									var distance=Vector3.Distance(opelotao.AveragePosition, i.transform.position);
									var distance2=Vector3.Distance(transform.position, i.transform.position);
									
									if(distance<=minDistancia)
										minDistancia=(int)distance;
									if(distance2<=distance){
										if(distance2<=minDistancia)
											minDistancia=(int)distance2;
									}
									else
									if(distance2<=minDistancia)
										minDistancia=(int)distance2;
									
									// The lock radius is fixed at 35, the top of the
									// DistanciaDetect clamp. The loop does not stop after a lock,
									// so the last qualifying object in the array becomes the
									// target.
									if(distance<35 || distance2<35){
										
										if(distance<=distance2)
											minDistancia2=(int)distance;
										else{
											minDistancia2=(int)distance2;
										}
										
										var enemyPos=i.transform.position;
										enemyPos.y=enemyPos.y+1;
										var unitPos=transform.position;
										unitPos.y=unitPos.y+1.5f;
										
										var direcao=enemyPos-unitPos;
										// In cover, an object is locked only when its ray hits a
										// collider tagged Blue. found_dist gets the larger of its
										// two distances.
										if(CoverGround==1){
											
											RaycastHit[] hits = Physics.RaycastAll (unitPos, direcao, DistanciaDetect+10);
											
											foreach(RaycastHit location in hits){
												
												if(location.collider.tag=="Blue" && i.layer!=20)
												{
													TimertoStop=0.2f;
													myDir=i;
													myTarget=i;
													myAgent.speed=4;
													if(distance>distance2)
														found_dist=(int)distance;
													else
														found_dist=(int)distance2;
												}
											}
											// While not heading to cover: DefenseStance 0 walks
											// toward the object only if it is more than 22 units
											// away, stance 1 never moves, and any other stance
											// always moves.
											if(goingCover==1)
												TimertoStop=0.2f;
											else
											if(goingCover==0){
												var flag3=0;
												
												flag3=0;
												
												if(flag3==0 && myAgent.active==true){
													
													if(DefenseStance==0){
														var distancia11=Vector3.Distance(transform.position, i.transform.position);
														
														if(distancia11>22){
															myAgent.destination=i.transform.position;
															idlePosition=0;
														}
													}else
													if(DefenseStance!=1){
														
														myAgent.destination=i.transform.position;
														idlePosition=0;
													}
												}
											}
										}else{
											
											// Out of cover, every object inside radius 35 is
											// locked without a line-of-sight test. While not
											// heading to cover, the approach is limited to once
											// every 4 seconds through myDestination_time.
											RaycastHit[] hits2 = Physics.RaycastAll (unitPos, direcao, DistanciaDetect+1);
											if(goingCover==1){
												TimertoStop=0.2f;
												
												myDir=i;
												myTarget=i;
												myAgent.speed=4;
												// Clearing Dt_Assigned stops CheckOrders, which
												// needs it at 1, from sending the unit back to the
												// platoon destination.
												opelotao.Dt_Assigned=0;
											}
											else
											if(goingCover==0){
												
												var flag3=0;
												
												flag3=0;
												
												if(flag3==0){
													if(myAgent.active==true && myDestination_time>=4){
														myDestination_time=0;
														if(DefenseStance==0){
															var distancia22=Vector3.Distance(transform.position, i.transform.position);
															
															if(distancia22>22){
																myAgent.destination=i.transform.position;
																idlePosition=0;
															}
														}else
														if(DefenseStance!=1){
															
															myAgent.destination=i.transform.position;
															idlePosition=0;
														}
													}
													
													TimertoStop=0.2f;
													
													myDir=i;
													myTarget=i;
													opelotao.Dt_Assigned=0;
													myAgent.speed=4;
												}
												else
												if(flag1==1)
												{
													var decide_direction=0;
													var cover_direction=Random.Range(0,100);
													if(cover_direction<50)
														decide_direction=1;
													if(decide_direction==1)
													{
														myAgent.destination=transform.position+transform.right*2;
														idlePosition=0;
													}
													else
													{
														myAgent.destination=transform.position-transform.right*2;
														idlePosition=0;
													}
												}
											}
										}
									}
								}
								else{
									
									// Objects on layer 20 are never locked but still count toward
									// minDistancia.
									var distance11=Vector3.Distance(opelotao.AveragePosition, i.transform.position);
									var distance22=Vector3.Distance(transform.position, i.transform.position);
									if(distance11<=minDistancia)
										minDistancia=(int)distance11;
									
									if(distance22<=distance11 && distance22<=minDistancia)
										minDistancia=(int)distance22;
								}
							}
						}
					}else{
						
						if(myTarget){
							
							// searchCover latches to 1, so the platoon is asked for cover only
							// once while it stays set.
							if(searchCover==0 && CoverGround==0){
								searchCoverTiming=0;
								searchCover=1;
								opelotao.FindTCover();
								opelotao.Dt_Assigned=0;
							}
							
							if(myTarget){
								var enemyPos=myTarget.transform.position;
								enemyPos.y=enemyPos.y+1;
								var unitPos=transform.position;
								unitPos.y=unitPos.y+1.5f;
								var direcao=enemyPos-unitPos;
								opelotao.Dt_Assigned=0;
								// In cover, the target is kept only if no "Untagged" hit is nearer
								// than the nearest Blue hit, both truncated to int. A wall at 3.7
								// (3) before a Blue at 12 drops the target. With no Blue hit,
								// distanceOtherBlue stays 0 and the target is always kept.
								if(CoverGround==1){
									flag1=0;
									var distanceOtherUntagged=0;
									var distanceOtherBlue=0;
									distanceOtherUntagged=20000;
									var blueFound=false;
									RaycastHit[] hits = Physics.RaycastAll (unitPos, direcao, 50);
									
									if(hits.Length>0){
										
										foreach(RaycastHit location3 in hits){
											
											if(location3.collider.tag=="Blue")
											{
												if(location3.collider.gameObject.layer!=20){
													
													if(!blueFound || (int)location3.distance<distanceOtherBlue)
														distanceOtherBlue=(int)location3.distance;
													blueFound=true;
												}
											}
											else
											if(location3.collider.tag=="Untagged")
											{
												if((int)location3.distance<distanceOtherUntagged)
													distanceOtherUntagged=(int)location3.distance;
											}
										}
									}
									
									if(distanceOtherUntagged<distanceOtherBlue)
										flag1=0;
									else
										flag1=1;
									
									if(flag1==0){
										
										myDir=null;
										myTarget=null;
									}
								}
							}
						}
						
						// When the dodge time runs out, dodging ends and dodgingTime is set to
						// 0.2.
						if(dodging==1){
							
							dodgingTime-=Time.deltaTime;
							if(dodgingTime<=0){
								dodgingTime=0.2f;
								dodging=0;
							}
						}
						else{
							
							// TimertoStop is 0.2 after a lock. Once it passes zero with no cover
							// move running, the unit aims at myDir and calls StopMarine on every
							// frame until TimertoStop is raised again.
							TimertoStop-=Time.deltaTime;
							if(TimertoStop<=0 && goingCover==0){
								
								myTarget=myDir;
								myAgent.speed=4;
								
								StopMarine();
							}
						}
					}
				}else{
					
					if(myTarget==null){
						found_dist=DistanciaDetect;
						
						GameObject[] oTarget;
						oTarget = null;
						
						minDistancia=1000;
						oTarget = GameObject.FindGameObjectsWithTag("Blue");
						foreach(GameObject i in oTarget){
							
							if(i.layer!=20){
								var distance=Vector3.Distance(opelotao.AveragePosition, i.transform.position);
								var distance2=Vector3.Distance(transform.position, i.transform.position);
								
								if(distance<=minDistancia)
									minDistancia=(int)distance;
								if(distance2<=distance){
									if(distance2<=minDistancia)
										minDistancia=(int)distance2;
								}
								else
								if(distance2<=minDistancia)
									minDistancia=(int)distance2;
							}
						}
					}
					
					// Reaching within 1 unit of the destination ends the ignore-enemies move and
					// resets the dodge and stop timers.
					var distanciaAgent3=Vector3.Distance(transform.position, myAgent.destination);
					if(distanciaAgent3 <1){
						
						Ignore_enemy=false;
						TimertoStop=1;
						dodging=0;
						dodgingTime=1;
					}
				}
				
				// An attacking unit that stands idle with no target for more than 5 seconds asks
				// the platoon to move to OriginalTarget, unless mydest already equals it.
				if(Attacking==1 && myTarget==null && moving==false)
				{
					idlePosition+=Time.deltaTime;
					if(idlePosition>5)
					{
						idlePosition=0;
						
						if(mydest!=OriginalTarget)
							opelotao.SendMessage("MovePlatoon",OriginalTarget);
					}
				}
				// Arrival within 0.4 units stops the agent; outside cover moves this applies only
				// when the unit is not in combat.
				if(myAgent){
					if(goingCover==0){
						if(inCombat==0 && myAgent.enabled==true){
							var distanceAgent =Vector3.Distance(transform.position, myAgent.destination);
							if(distanceAgent<=0.4f && moving==true){
								moving=false;
								AgentStop();
							}
						}
					}else
					if(goingCover==1 && moving==true && myAgent.enabled==true){
						var distanceAgent223 =Vector3.Distance(transform.position, myAgent.destination);
						if(distanceAgent223<=0.4f){
							moving=false;
							AgentStop();
						}
					}
				}
				if(myAgent.hasPath){
					
					var distancia=Vector3.Distance(transform.position, myAgent.destination);
					
					if(distancia<1){
						NavMeshHit hit;
						
						// NavMeshAgent.Raycast returns false when the straight path on the navmesh
						// is clear, so the agent stops within 1 unit only when nothing is in the
						// way.
						if(!myAgent.Raycast(myAgent.destination, out hit))
							myAgent.Stop();
					}
				}
				//Animations
				
				if(grenadeI==0)
					UpdateAnimationBlend(1);
				else{
					
					// Grenade sequence: after 0.8 seconds the platoon ejects the grenade once
					// (grenadeI moves from 1 to 2 so it is not sent again), and after 1.6 seconds
					// normal animation blending resumes.
					grenadeTimer+=Time.deltaTime;
					
					if(grenadeTimer>0.8f){
						if(grenadeI==1){
							MyPlatoon.SendMessage("EjectGrenade");
							grenadeI=2;
						}
					}
					
					if(grenadeTimer>1.6f){
						
						grenadeI=0;
					}
				}
				
				CheckOrders();
				CheckDistance_Camera();
			}
			else{
				// When the stun ends, the stun effect is destroyed, and a unit that was moving
				// starts running again toward back_stunnedPos.
				Stunn_Time-=Time.deltaTime;
				
				if(Stunn_Time<=0){
					
					Destroy(theStunned);
					STUNN_Hit=false;
					if(moving==true){
						anim_.CrossFade("running", 0.1f, PlayMode.StopAll);
						setNewPosition(back_stunnedPos);
					}
				}
			}
		}
	}
	/// <summary>
	/// Sends an idle unit back to the platoon's destination. It requires near-zero horizontal
	/// speed, no target and Dt_Assigned at 1, and acts at most once every 4 seconds while
	/// CleanStart is 0. The destination is randomised: x gets an offset in [-2.5, 3.3) and z,
	/// because the roll is subtracted, one in (-3.3, 2]. For example, DestinyPosition (10,0,10)
	/// with both rolls at 1 gives (11,0,9). idlePosition is reset whenever the first test passes,
	/// so the idle timer in Update_AI does not build up.
	/// </summary>
	public virtual void CheckOrders ()
	{
		Vector3 velocity;
		float velocity2;
		
		velocity = myAgent.velocity;
		velocity.y = 0;
		velocity2 = velocity.magnitude;
		
		if( velocity2<=0.01f && myTarget==null && opelotao.Dt_Assigned==1)
		{
			if(CleanStart==0){
				if(myDestination_time>=4){
					myDestination_time=0;
					var distance=Vector3.Distance(transform.position, opelotao.DestinyPosition);
					
					if(distance>2){
						
						randomPos.x=opelotao.DestinyPosition.x;
						randomPos.x+=Random.Range(-2.5f,3.3f);
						randomPos.z=opelotao.DestinyPosition.z;
						randomPos.z-=Random.Range(-2f,3.3f);
						randomPos.y=opelotao.DestinyPosition.y;
						
						myAgent.destination=randomPos;
						CleanStart=1;
					}
				}
			}
			
			idlePosition=0;
		}
	}
	
	/// <summary>
	/// Draws labels above the flag carrier only. A positive screen z means the point is in front of
	/// the camera. GUI y is Screen.height minus the screen y, because GUI coordinates start at the
	/// top while WorldToScreenPoint starts at the bottom.
	/// </summary>
	public virtual void OnGUI ()
	{
		if(main_gui.GUI_ENABLED==0 && main_gui.RenderGUI ==true && head.renderer.active==true){
			Vector3 screenPosition;
			screenPosition = Vector3.zero;
			Vector3 selfPosition=transform.position;
			selfPosition.y+=1;
			screenPosition = Camera.main.WorldToScreenPoint(selfPosition);
			if(screenPosition.z > 0)
			{
				
				GUI.depth=-3;
				
				if(Ihave_theFlag==1){
					
					nGo=0;
					// Hides the icon block when its 40x60 box lies within a region around the
					// minimap: left edge beyond -30, right edge inside the minimap's right side,
					// and top between minimapY-32 and the minimap's bottom.
					if(screenPosition.x-19>-30 && screenPosition.x-19+40<main_gui.minimapX+main_gui.minimapW && Screen.height-screenPosition.y-78> main_gui.minimapY-32 && Screen.height-screenPosition.y-78+60< main_gui.minimapY+main_gui.minimapH+60)
						nGo=1;
					
					if(nGo==0){
						GUI.DrawTexture(new Rect(screenPosition.x-20, Screen.height - screenPosition.y-80, 40, 60), opelotao.unitIcon);
						
						GUI.Label(new Rect(screenPosition.x-10+5, Screen.height - screenPosition.y - 70+25, 30, 30), opelotao.numUnits.ToString());
						
						if(Special_Unit==1)
							GUI.Label(new Rect(screenPosition.x-18, Screen.height - screenPosition.y - 70+45, 180, 30), nameString);
						
						if(opelotao.Crossfire==1){
							
							GUI.color=Color.red;
							
							// LANG values 0 to 5 pick the text; any other value draws no label.
							if(main_gui.LANG==0)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 90, 200, 30), "CROSSFIRE");
							else
							if(main_gui.LANG==1)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 90, 200, 30), "TIR CROISÉ");
							else
							if(main_gui.LANG==2)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 90, 200, 30), "FUOCO INCROCIATO");
							else
							if(main_gui.LANG==3)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 90, 200, 30), "ПЕРЕКРЕСТНЫЙ ОГОНЬ");
							else
							if(main_gui.LANG==4)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 90, 200, 30), "KREUZFEUER");
							else
							if(main_gui.LANG==5)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 90, 200, 30), "FUEGO CRUZADO");
							
							GUI.color=Color.white;
						}
						// The suppression label sits 20 pixels below the crossfire label, and
						// colour is reset to white after each.
						if(UnitSurpressed==1){
							
							GUI.color=Color.red;
							
							if(main_gui.LANG==0)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 70, 200, 30), "SUPPRESSED");
							else
							if(main_gui.LANG==1)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 70, 200, 30), "NEUTRALISATION");
							else
							if(main_gui.LANG==2)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 70, 200, 30), "SOPPRESSIONE");
							else
							if(main_gui.LANG==3)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 70, 200, 30), "ПОДАВЛЕНИЕ");
							else
							if(main_gui.LANG==4)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 70, 200, 30), "SPERRFEUER");
							else
							if(main_gui.LANG==5)
								GUI.Label(new Rect(screenPosition.x+20, Screen.height - screenPosition.y - 70, 200, 30), "SUPRESIÓN");
							
							GUI.color=Color.white;
						}
					}
				}
				
				GUI.depth=4;
			}
		}
	}
	
	public virtual void SelectQuad_ID (int squad_id) 
	{
		if(mySquadID==squad_id)
			selected=true;
	}
	/// <summary>
	/// Selects this unit, then sends its squad id to every object tagged "Red" so that members of
	/// the same squad select themselves. SelectQuad_ID only ever sets selected; UnSelect clears it.
	/// </summary>
	public virtual void Select ()
	{
		selected=true;
		
		GameObject[] oTarget2;
		oTarget2 = null;
		
		oTarget2 = GameObject.FindGameObjectsWithTag("Red");
		foreach(GameObject up in oTarget2){
			
			up.SendMessage("SelectQuad_ID",mySquadID);
		}
		main_gui.ActivePlatoon=MyPlatoon;
	}
	public virtual void UnSelect ()
	{
		selected=false;
	}
	/// <summary>
	/// Raises the bonus added to every grenade band below: 50 here and 120 in GrenadeDamage2.
	/// </summary>
	public virtual void GrenadeDamage1 ()
	{
		extraGrenadeDamage=50;
	}
	public virtual void GrenadeDamage2 ()
	{
		extraGrenadeDamage=120;
	}
	/// <summary>
	/// Damage falls in 1-unit rings from 110 down to 40, plus the grenade bonus. For example, dist
	/// 3.5 with a bonus of 50 removes 130. At zero Health, the platoon is told of the loss, a
	/// ragdoll is requested, and the retag to "Red_Dead" keeps the unit out of later "Red"
	/// searches.
	/// </summary>
	public virtual void TakeDamage_Grenade_L (float dist)
	{
		if(dist<2)
			Health-=(110+extraGrenadeDamage);
		else if(dist>=2 && dist<3)
			Health-=(100+extraGrenadeDamage);
		else if(dist>=3 && dist<4)
			Health-=(80+extraGrenadeDamage);
		else if(dist>=4 && dist<5)
			Health-=(70+extraGrenadeDamage);
		else if(dist>=5 && dist<6)
			Health-=(60+extraGrenadeDamage);
		else if(dist>=6 && dist<7)
			Health-=(50+extraGrenadeDamage);
		else
			Health-=(40+extraGrenadeDamage);
		
		if(Health<=0){
			MyPlatoon.SendMessage("UnitLost");
			SendMessage("metgoragdoll_help");
			
			gameObject.tag="Red_Dead";
		}
	}
	/// <summary>
	/// Heavier bands, from 350 down to 230 in steps of 20, with the same death handling.
	/// </summary>
	public virtual void TakeDamage_Grenade (float dist)
	{
		if(dist<2)
			Health-=(350+extraGrenadeDamage);
		else if(dist>=2 && dist<3)
			Health-=(330+extraGrenadeDamage);
		else if(dist>=3 && dist<4)
			Health-=(310+extraGrenadeDamage);
		else if(dist>=4 && dist<5)
			Health-=(290+extraGrenadeDamage);
		else if(dist>=5 && dist<6)
			Health-=(270+extraGrenadeDamage);
		else if(dist>=6 && dist<7)
			Health-=(250+extraGrenadeDamage);
		else
			Health-=(230+extraGrenadeDamage);
		
		if(Health<=0){
			MyPlatoon.SendMessage("UnitLost");
			SendMessage("metgoragdoll_help");
			
			gameObject.tag="Red_Dead";
		}
	}
	public virtual void TakeDamage_GrenadeCover (float dist)
	{
		// Units in cover have the bonus overwritten to 60. The field is not restored here, so
		// later grenade hits also use 60.
		if(CoverGround==1)
			extraGrenadeDamage=60;
		
		if(dist<2)
			Health-=(330+extraGrenadeDamage);
		else if(dist>=2 && dist<3)
			Health-=(280+extraGrenadeDamage);
		else if(dist>=3 && dist<4)
			Health-=(260+extraGrenadeDamage);
		else if(dist>=4 && dist<5)
			Health-=(240+extraGrenadeDamage);
		else if(dist>=5 && dist<6)
			Health-=(200+extraGrenadeDamage);
		else if(dist>=6 && dist<7)
			Health-=(180+extraGrenadeDamage);
		else
			Health-=(160+extraGrenadeDamage);
		
		if(Health<=0){
			MyPlatoon.SendMessage("UnitLost");
			SendMessage("metgoragdoll_help");
			
			gameObject.tag="Red_Dead";
		}
	}
	public virtual void NewDistance ()
	{
		// Sets the detection range to 35, the upper bound Update_AI clamps to.
		DistanciaDetect=35;
	}
	public virtual void Killer (GameObject myKiller)
	{
		theKiller=myKiller;
	}
	/// <summary>
	/// Minigun hits are multiplied by 1.2 before TakeDamage, so 10 becomes 12.
	/// </summary>
	public virtual void TakeDamage_Mini (float damage)
	{
		var new_mini_damage=1.2f*damage;
		TakeDamage(new_mini_damage);
	}
	public virtual void TakeDamage_Mini_AP (float damage)
	{
		var new_mini_damage=1.2f*damage;
		
		// AP variants store 20 percent of Armor, truncated to int, before calling TakeDamage, so
		// Armor 50 gives 10. Variants without AP leave whatever value an earlier AP hit stored.
		Armor_modifier=(int)(20*Armor/100);
		TakeDamage(new_mini_damage);
	}
	public virtual void TakeDamage_Mini_CH (float damage)
	{
		var new_mini_damage=1.2f*damage;
		
		TakeDamage(new_mini_damage);
	}
	public virtual void TakeDamage_Mini_APCH (float damage)
	{
		var new_mini_damage=1.2f*damage;
		
		Armor_modifier=(int)(20*Armor/100);
		TakeDamage(new_mini_damage);
	}
	/// <summary>
	/// RPG hits are halved before TakeDamage.
	/// </summary>
	public virtual void TakeDamage_RPG_AP (float damage)
	{
		var damage2=damage/2;
		Armor_modifier=(int)(20*Armor/100);
		TakeDamage(damage2);
	}
	public virtual void TakeDamage_RPG_CH (float damage)
	{
		var damage2=damage/2;
		
		TakeDamage(damage2);
	}
	public virtual void TakeDamage_RPG_APCH (float damage)
	{
		var damage2=damage/2;
		Armor_modifier=(int)(20*Armor/100);
		TakeDamage(damage2);
	}
	public virtual void TakeDamage_AP (float damage)
	{
		var damage2=damage;
		Armor_modifier=(int)(20*Armor/100);
		TakeDamage(damage2);
	}
	public virtual void TakeDamage_CH (float damage)
	{
		var damage2=damage;
		
		TakeDamage(damage2);
	}
	public virtual void TakeDamage_APCH (float damage)
	{
		var damage2=damage;
		Armor_modifier=(int)(20*Armor/100);
		TakeDamage(damage2);
	}
	public virtual void TakeDamage_RPG (float damage)
	{
		var new_damage=damage/2;
		
		TakeDamage(new_damage);
	}
	public virtual void TakeDamageLaser (float damage)
	{
	}
	/// <summary>
	/// Plasma damage is divided by 50, so a hit of 100 becomes 2.
	/// </summary>
	public virtual void TakeDamagePlasma (float damage)
	{
		TakeDamage(damage/50);
	}
	public virtual void ExplosiveinCover ()
	{
		ExplosiveRoundsIncoming=1;
	}
	/// <summary>
	/// Mine bonus is 60 here and 30 for SimpleMine_Damage.
	/// </summary>
	public virtual void ExtraMine_Damage ()
	{
		Damage_from_Mine_Bonus=60;
	}
	public virtual void SimpleMine_Damage ()
	{
		Damage_from_Mine_Bonus=30;
	}
	/// <summary>
	/// Undoes AbilityOn: the Devotion effect parented to the unit is destroyed. For Fortify, a new
	/// effect is spawned and the shield is told to shut down.
	/// </summary>
	public virtual void AbilityOff ()
	{
		if(opelotao.ELC_Devotion==1)
			Destroy(Ability_modelo);
		
		if(opelotao.Leonis_Fortify==1){
			if(HasShield){
				
				Instantiate(opelotao.Abilitie_Effect, transform.position, transform.rotation);
				
				HasShield.SendMessage("Kill_The_Shield");
			}
		}
	}
	/// <summary>
	/// Devotion keeps its effect as a child of the unit so that AbilityOff can destroy it.
	/// Fortify's effect is spawned unparented and not stored, and only a unit with a shield object
	/// reacts.
	/// </summary>
	public virtual void AbilityOn ()
	{
		if(opelotao.ELC_Devotion==1){
			Ability_modelo=(GameObject)Instantiate(opelotao.Abilitie_Effect, transform.position, transform.rotation);
			Ability_modelo.transform.parent=gameObject.transform;
		}
		if(opelotao.Leonis_Fortify==1){
			
			if(HasShield)
			{
				
				Instantiate(opelotao.Abilitie_Effect, transform.position, transform.rotation);
				
				HasShield.SendMessage("Activate_The_Shield");
			}
		}
	}
}
