public partial class Platoon : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Runs once per frame and drives the platoon's ability state machines, timers, target and
    /// teleport bookkeeping, and the selection HUD. Blocks run in a fixed order, so a flag set by
    /// an earlier block, such as a deploy state or Tele_Now, is already visible to later blocks in
    /// the same frame. AveragePosition is refreshed first so every block below places its objects
    /// from this frame's squad centre.
    /// </summary>
    public void Update () {
        int dronecheck;
        float magmaHeight;
        UnityEngine.Vector3 magmaPos;
        float thegobject__posX;
        float thegobject__posY;
        float thegobject__posZ;
        UnityEngine.Vector3 thegobject__pos;
        int enemyEye;
        float distEye;
        float posY_new1, posY_new2, posY_new3, posY_new4, posY_new5, posY_new6;
        UnityEngine.Vector3 posY_pos1, posY_pos2, posY_pos3, posY_pos4, posY_pos5, posY_pos6;

        AveragePosition = CalculateAverage();
        timeHit += UnityEngine.Time.deltaTime;
        PlatoonExists += UnityEngine.Time.deltaTime;
        // levelUP acts as a temporary flag: levelUptimer counts down only while it is 1, and the
        // flag clears once the timer reaches zero. Resetting the timer is left to the code that
        // raises the flag.
        if (levelUP == 1) {
            levelUptimer = levelUptimer - UnityEngine.Time.deltaTime;
            if (levelUptimer <= 0) {
                levelUP = 0;
            }
        }
        
        // DRONE TARGETTING
        if (spr_targetting_drone == 1) {
            // dronecheck becomes 1 if any of the six marine slots still holds an object, so the
            // drone survives until the last marine is gone.
            if (Drone_Targetting != null) {
                dronecheck = 0;
                if (marine1 != null) dronecheck = 1;
                if (marine2 != null) dronecheck = 1;
                if (marine3 != null) dronecheck = 1;
                if (marine4 != null) dronecheck = 1;
                if (marine5 != null) dronecheck = 1;
                if (marine6 != null) dronecheck = 1;
            
                if (dronecheck == 1) {
                    // The drone hovers 3 units above the squad centre. For example, an average of
                    // (10, 0, 5) puts the drone at (10, 3, 5).
                    Drone_Targetting.transform.position = AveragePosition;
                    magmaHeight = Drone_Targetting.transform.position.y + 3;
                    magmaPos = Drone_Targetting.transform.position;
                    magmaPos.y = magmaHeight;
                    Drone_Targetting.transform.position = magmaPos;
                } else {
                    UnityEngine.Object.Destroy(Drone_Targetting);
                }
            } else if (DroneT_good == 1) {
                DroneT_good = 0;
                Accuracy = Accuracy - 10;
            }
        }
        
        // DRONE SUPPORT
        if (spr_support_drone == 1) {
            // Same follow-or-destroy logic as the targeting drone, but without any stat change
            // when the support drone disappears.
            if (Drone_Support != null) {
                dronecheck = 0;
                if (marine1 != null) dronecheck = 1;
                if (marine2 != null) dronecheck = 1;
                if (marine3 != null) dronecheck = 1;
                if (marine4 != null) dronecheck = 1;
                if (marine5 != null) dronecheck = 1;
                if (marine6 != null) dronecheck = 1;
            
                if (dronecheck == 1) {
                    Drone_Support.transform.position = AveragePosition;
                    magmaHeight = Drone_Support.transform.position.y + 3;
                    magmaPos = Drone_Support.transform.position;
                    magmaPos.y = magmaHeight;
                    Drone_Support.transform.position = magmaPos;
                } else {
                    UnityEngine.Object.Destroy(Drone_Support);
                }
            }
        }
	
		// While a teleport is being aimed, CheckTele_Position runs every frame. Fire1 cancels the
		// teleport and sets ignoreClick so the GUI does not also treat that click as an order.
		if (HaTELE == 1) {
			if (Tele_Now == 1 ) {
				CheckTele_Position();
									
				if(UnityEngine.Input.GetButtonDown("Fire1")) {
				main_gui.ignoreClick = 1;
											
				Tele_Now = 0;
				TeleInc = 0;
				main_gui.TeleTransport = 0;	
				}
		}
		}
			
		// Deploy states are 0 idle, 1 waiting for a click, and 2 committed. State 2 falls back to
		// 0 once the cooldown is at or below 199.6. This block runs before the state-1 handler, so
		// a click seen below is only reset on the next frame.
		if (Deploying_Rocket_Now == 2) {
			if (Magma_time_Cooldown > 199.6f) {
			} else {
				Deploying_Rocket_Now = 0;
				main_gui.Deploying_Rocket_Now = 0;
			}
		}
		
		// Fire1 cancels: the cooldown is set to 0, so the state-2 check resets everything next
		// frame. Fire2 fires the rocket and sets the cooldown to 200. The state then stays at 2
		// until the countdown below has taken about 0.4 s off it.
		if (Deploying_Rocket_Now == 1) {
			if(UnityEngine.Input.GetButtonDown("Fire1")) {
				Deploying_Rocket_Now = 2;
				Magma_time_Cooldown = 0;
				main_gui.Deploying_Rocket_Now = 2;
			} else if (UnityEngine.Input.GetButtonDown("Fire2")) {
				Deploying_Rocket_Now = 2;
				Magma_time_Cooldown = 200;
				main_gui.Deploying_Rocket_Now = 0;
				Instantiate_MagmaRocket();
			}
		
		}

		// Counts the rocket cooldown down while it is non-negative. The value can dip just below
		// zero on the last frame, and then counting stops.
		if (MagmaRocket == 1) {
            if (Magma_time_Cooldown >= 0) {
				Magma_time_Cooldown = Magma_time_Cooldown - UnityEngine.Time.deltaTime;
			}
			if (UnitSelected == true ) {		
                main_gui.abilityTimer = Magma_time_Cooldown;
			}
		}	

        // While the shield is off, TuranTiming counts down as its cooldown. While it is on,
        // Turan_On_Time counts down, and at zero the shield is switched off and the cooldown
        // restarts at 100.
        if (TuranShield_Available == 1) {
			if (Turan_On == 0) {
				if (TuranTiming >= 0) {
					TuranTiming = TuranTiming - (UnityEngine.Time.deltaTime);
				}
			
				if (UnitSelected == true ) {
					main_gui.abilityTimer = TuranTiming;
					main_gui.AbilityActive = false;
				}
			} else {
				Turan_On_Time = Turan_On_Time - UnityEngine.Time.deltaTime;
				if (Turan_On_Time <= 0) {
					Turan_On = 0;
					TuranTiming = 100;
					Disable_Turan();
				}
				
			if (UnitSelected == true ) {
				main_gui.AbilityActive = true;
			}
			}		
		}
		
		// The Noc_Shield branch follows the same off/on countdown on the same Turan fields as the
		// block above, but reports to the second ability slot (AbilityActive2 / abilityTimer2).
		if (Noc_Shield == 1) {
			if (Turan_On == 0) {
				if (UnitSelected == true ) {
				main_gui.AbilityActive2 = false;
				}
			
				if (TuranTiming >= 0) {
					TuranTiming = TuranTiming - (UnityEngine.Time.deltaTime);
				}
			
				if (UnitSelected == true ) {
				main_gui.abilityTimer2 = TuranTiming;
				}
			} else {
				Turan_On_Time = Turan_On_Time - UnityEngine.Time.deltaTime;
				if (Turan_On_Time <= 0) {
					Turan_On = 0;
					TuranTiming = 100;
					Disable_Turan();
				}
				
				if (UnitSelected == true ) {
					main_gui.AbilityActive2 = true;	
				}
			}
		}
		
		// The probe uses the same three-state deploy scheme as the magma rocket. On Fire2 it
		// reports state 2 to the GUI rather than 0.
		if (Deploying_Probe_Now == 2) {
			if (Probe_time_Cooldown > 199.6f) {
			} else {
				Deploying_Probe_Now = 0;
				main_gui.Deploying_Probe_Now = 0;
			}
		}
		
		if (Deploying_Probe_Now == 1) {
			if(UnityEngine.Input.GetButtonDown("Fire1")) {
				Deploying_Probe_Now = 2;
				Probe_time_Cooldown = 0;
				main_gui.Deploying_Probe_Now = 2;
			} else if (UnityEngine.Input.GetButtonDown("Fire2")) {
				Deploying_Probe_Now = 2;
				Probe_time_Cooldown = 200;
				main_gui.Deploying_Probe_Now = 2;
				Instantiate_Probe();
			}
		
		}
		
		

		// OnClicks
		if (UnitSelected == true) {
			// For unit type 15, the hack range indicator takes only x and z from the squad centre
			// and keeps its own height. It is hidden once onClickHackRange drops to 0.
			if (Unit_Type == 15) {
				if (onClickHackRange == 1) {
					hack_range.active = true;
					thegobject__posX = AveragePosition.x;
					thegobject__pos = hack_range.transform.position;
					thegobject__pos.x = thegobject__posX;
					hack_range.transform.position = thegobject__pos;
					thegobject__posZ = AveragePosition.z;
					thegobject__pos = hack_range.transform.position;
					thegobject__pos.z = thegobject__posZ;
					hack_range.transform.position = thegobject__pos;
				
					
				} else {
					if (hack_range.active == true) {
						hack_range.active = false;
					}
				}
			}
			
			// OnClickTele
			if (OnclickTele == 1) {
				tele_range.active = true;
				thegobject__posX = AveragePosition.x;
				thegobject__pos = tele_range.transform.position;
				thegobject__pos.x = thegobject__posX;
				tele_range.transform.position = thegobject__pos;
				thegobject__posY = (AveragePosition.y + 2);
				thegobject__pos = tele_range.transform.position;
				thegobject__pos.y = thegobject__posY;
				tele_range.transform.position = thegobject__pos;
				thegobject__posZ = AveragePosition.z;
				thegobject__pos = tele_range.transform.position;
				thegobject__pos.z = thegobject__posZ;
				tele_range.transform.position = thegobject__pos;
				
			} else {
				if (tele_range != null && Tele_Now == 0) {
						tele_range.active = false;
				}
			}
		}
		
		// The ring of fire uses the same three-state deploy scheme, with Fire2 calling
		// Instantiate_Ring_Fire.
		if (Deploying_Ring_Now == 2) {
			if (Ring_time_Cooldown > 199.6f) {
			} else {
				Deploying_Ring_Now = 0;
				main_gui.Deploying_Ring_Now = 0;
			}
		}
		
		
		if (Deploying_Ring_Now == 1) {
			if(UnityEngine.Input.GetButtonDown("Fire1")) {
				Deploying_Ring_Now = 2;
				Ring_time_Cooldown = 0;
				main_gui.Deploying_Ring_Now = 2;
			} else if (UnityEngine.Input.GetButtonDown("Fire2")) {
				Deploying_Ring_Now = 2;
				Ring_time_Cooldown = 200;
				main_gui.Deploying_Ring_Now = 2;
				Instantiate_Ring_Fire();
			}
			
		}
		
		// Each cooldown block that runs writes to the shared main_gui.abilityTimer. When a squad
		// has several of these abilities, the block that runs last in this method wins.
		if (Ring_of_Fire == 1) {
			if (Ring_time_Cooldown >= 0) {
				Ring_time_Cooldown = Ring_time_Cooldown - UnityEngine.Time.deltaTime;
			}
			
			if (UnitSelected == true ) {
				main_gui.abilityTimer = Ring_time_Cooldown;
			}
		}
		
		if (Probe_Available == 1) {
			if (Probe_time_Cooldown >= 0) {
				Probe_time_Cooldown = Probe_time_Cooldown - UnityEngine.Time.deltaTime;
			}
			if (UnitSelected == true ) {		
			main_gui.abilityTimer = Probe_time_Cooldown;
			}
		}
				
		// UberTimer only counts down here. Nothing in this method resets it.
		if (Uber_Explosive_Expert == 1) {
			if (UberTimer >= 0) {
				UberTimer = UberTimer - UnityEngine.Time.deltaTime;
			}
			if (UnitSelected == true ) {		
			main_gui.abilityTimer = UberTimer;		
			}
		}		
		
		// Disable_Stuff is called every frame for as long as the flag stays 1.
		if (disabled_armor_now == 1) {
			Disable_Stuff();
		}
		
		// Leonis_Activate_Timer counts down in both states. While the shield is active, reaching
		// zero ends it and restores the timer to 100. While inactive, the same countdown serves as
		// the cooldown shown in the GUI.
		if (Leonis_Fortify == 1) {
			if (Leonis_Shield_Active == 1) {
				Leonis_Activate_Timer = Leonis_Activate_Timer - UnityEngine.Time.deltaTime;
				
				if (Leonis_Activate_Timer <= 0) {
				Leonis_Activate_Timer = 100;
				Leonis_Shield_Active = 0;
				Deactivate_Leonis_Shields();
				}
			} else {
				Leonis_Activate_Timer = Leonis_Activate_Timer - UnityEngine.Time.deltaTime;
				
				if (UnitSelected == true ) {		
				main_gui.abilityTimer = Leonis_Activate_Timer;
				}
			}
			
			if (UnitSelected == true ) {		
			if (Leonis_Shield_Active == 1) {
			main_gui.AbilityActive = true;
			} else {
			main_gui.AbilityActive = false;
			}
			}
		}
		
		// When the barrage runs out, each living marine receives BarrageOff. The countdown
		// restarts at 100 and then serves as the cooldown while Barrage_Enabled is false.
		if (Santos_barrage == 1) {
			if (Barrage_Enabled == true) {
				Barrage_time_Cooldown = Barrage_time_Cooldown - UnityEngine.Time.deltaTime;
				
				if (Barrage_time_Cooldown <= 0) {
				Barrage_Enabled = false;
				Barrage_time_Cooldown = 100;
				
				
				if (marine1 != null)marine1.SendMessage( "BarrageOff" );
				if (marine2 != null)marine2.SendMessage( "BarrageOff" );
				if (marine3 != null)marine3.SendMessage( "BarrageOff" );
				if (marine4 != null)marine4.SendMessage( "BarrageOff" );
				if (marine5 != null)marine5.SendMessage( "BarrageOff" );
				if (marine6 != null)marine6.SendMessage( "BarrageOff" );

				}
				
				
				
			} else {
				Barrage_time_Cooldown = Barrage_time_Cooldown - UnityEngine.Time.deltaTime;
				
				if (UnitSelected == true ) {		
				main_gui.abilityTimer = Barrage_time_Cooldown;
				}
			}
			
			if (UnitSelected == true ) {		
			main_gui.AbilityActive = Barrage_Enabled;
			}
		}
		
		// Devotion mirrors the barrage: its timer is both the active duration and, once it reaches
		// zero, the 100-second cooldown. Marines receive DevotionOff when it ends.
		if (ELC_Devotion == 1) {
			if (Devotion_Enabled == true) {
				Devotion_time_Cooldown = Devotion_time_Cooldown - UnityEngine.Time.deltaTime;
				
				if (Devotion_time_Cooldown <= 0) {
				Devotion_Enabled = false;
				Devotion_time_Cooldown = 100;
				
				
				if (marine1 != null)marine1.SendMessage( "DevotionOff" );
				if (marine2 != null)marine2.SendMessage( "DevotionOff" );
				if (marine3 != null)marine3.SendMessage( "DevotionOff" );
				if (marine4 != null)marine4.SendMessage( "DevotionOff" );
				if (marine5 != null)marine5.SendMessage( "DevotionOff" );
				if (marine6 != null)marine6.SendMessage( "DevotionOff" );

				}
				
				
				
			} else {
				Devotion_time_Cooldown = Devotion_time_Cooldown - UnityEngine.Time.deltaTime;
			}
			
			if (UnitSelected == true ) {		
			main_gui.AbilityActive = Devotion_Enabled;
			main_gui.abilityTimer = Devotion_time_Cooldown;
			}
		}
		
		// The Noctae reload timer counts down while non-negative. The GUI ability is shown active
		// only while reloading and one of the Shoot flags is set. Once the timer goes negative,
		// the ability is shown inactive.
		if (Noc_Fire_load == 1 || Noc_Electro_Shrapnel == 1) {

			
			
			if (Noctae_Reload_Time >= 0) {
					Noctae_Reload_Time = Noctae_Reload_Time - UnityEngine.Time.deltaTime;
					
					if (UnitSelected == true ) {
					main_gui.abilityTimer = Noctae_Reload_Time;
					
                    if (Shoot_Fire_Load == 1 || Shoot_Electro_Shrapnel == 1) {
					    main_gui.AbilityActive = true;
					    } else {
					    main_gui.AbilityActive = false;
					    }
					}
					
			} else {
				if (UnitSelected == true ) {
				main_gui.AbilityActive = false;
				}
			}
		}
		
		
		
		// RGC_Shield_timer only counts down here, stopping once it is negative. Any reset happens
		// elsewhere.
		if (RGC_Shield_timer >= 0) {
		RGC_Shield_timer = RGC_Shield_timer - UnityEngine.Time.deltaTime;
		}
		
		// The barrier lasts 20 seconds of accumulated time. When it ends, the GUI is told to
		// disable it, a 100-second cooldown starts, and all six deploy objects are destroyed.
		if (Barrier_Shield_Active == true) {
			Barrier_time = Barrier_time + UnityEngine.Time.deltaTime;
			if (Barrier_time >= 20) {
				main_gui.SendMessage("disable_medium_barrier");
				Barrier_time = 0;
				Barrier_time_Cooldown = 100;
				Barrier_Shield_Active = false;
				if (myDeploy1 != null) UnityEngine.Object.Destroy(myDeploy1);
				if (myDeploy2 != null) UnityEngine.Object.Destroy(myDeploy2);	
				if (myDeploy3 != null) UnityEngine.Object.Destroy(myDeploy3);
				if (myDeploy4 != null) UnityEngine.Object.Destroy(myDeploy4);
				if (myDeploy5 != null) UnityEngine.Object.Destroy(myDeploy5);
				if (myDeploy6 != null) UnityEngine.Object.Destroy(myDeploy6);	
			} else {
				// Until then, each deploy object is moved onto its marine every frame. A deploy
				// object whose marine is gone is destroyed.
				if (marine1 != null) myDeploy1.transform.position = marine1.transform.position;
				else {
				if (myDeploy1 != null) UnityEngine.Object.Destroy(myDeploy1);
				}
				
				if (marine2 != null) myDeploy2.transform.position = marine2.transform.position;	
				else {
				if (myDeploy2 != null) UnityEngine.Object.Destroy(myDeploy2);
				}
				
				if (marine3 != null) myDeploy3.transform.position = marine3.transform.position;
				else {
				if (myDeploy3 != null) UnityEngine.Object.Destroy(myDeploy3);
				}
				
				if (marine4 != null) myDeploy4.transform.position = marine4.transform.position;	
				else {
				if (myDeploy4 != null) UnityEngine.Object.Destroy(myDeploy4);
				}
				
				if (marine5 != null) myDeploy5.transform.position = marine5.transform.position;
				else {
				if (myDeploy5 != null) UnityEngine.Object.Destroy(myDeploy5);
				}
				
				if (marine6 != null) myDeploy6.transform.position = marine6.transform.position;	
				else {
				if (myDeploy6 != null) UnityEngine.Object.Destroy(myDeploy6);
				}
			}
		}
		

		// The barrier cooldown runs only while the barrier is inactive, so its 100 seconds start
		// after the 20-second active phase.
		if (Barrier_Shield == 1) {
			
			if (Barrier_Shield_Active != true) {
				
				if (Barrier_time_Cooldown >= 0) {
					Barrier_time_Cooldown = Barrier_time_Cooldown - UnityEngine.Time.deltaTime;
				}
				
				if (UnitSelected == true ) {
					main_gui.abilityTimer = Barrier_time_Cooldown;
				}
			}
			
			if (UnitSelected == true ) {
				main_gui.AbilityActive = Barrier_Shield_Active;
			}
		}
		
		
		
		
		
		
		// Check my Units
		Update_myUnits();
		
		// The locked target is kept only while at least one living marine is within 35 units. Once
		// a marine in range is found, the remaining distance checks are skipped.
		if (TargetLocked != null) {
			enemyEye = 0;
			if (marine1 != null) {
				distEye = UnityEngine.Vector3.Distance(TargetLocked.transform.position, marine1.transform.position);
				if (distEye <= 35) enemyEye = 1;
			}
			if (enemyEye == 0 && marine2 != null && TargetLocked != null) {
				distEye = UnityEngine.Vector3.Distance(TargetLocked.transform.position, marine2.transform.position);
				if (distEye <= 35) enemyEye = 1;
			}
			if (enemyEye == 0 &&  marine3 != null && TargetLocked != null) {
				distEye = UnityEngine.Vector3.Distance(TargetLocked.transform.position, marine3.transform.position);
				if (distEye <= 35) enemyEye = 1;
			}
			if (enemyEye == 0 && marine4 != null && TargetLocked != null) {
				distEye = UnityEngine.Vector3.Distance(TargetLocked.transform.position, marine4.transform.position);
				if (distEye <= 35) enemyEye = 1;
			}
			
			if (enemyEye == 0 &&  marine5 != null && TargetLocked != null) {
				distEye = UnityEngine.Vector3.Distance(TargetLocked.transform.position, marine5.transform.position);
				if (distEye <= 35) enemyEye = 1;
			}
			
			if (enemyEye == 0 &&  marine6 != null && TargetLocked != null) {
				distEye = UnityEngine.Vector3.Distance(TargetLocked.transform.position, marine6.transform.position);
				if (distEye <= 35) enemyEye = 1;
			}
			
			if (enemyEye == 0) TargetLocked = null;
		}
		
		// The teleport is complete once TeleInc reaches numUnits. All marines get Disable_Tele,
		// and the teleport timer restarts at 0.5. Squad types 47 to 50 also notify the GUI with
		// RGC_Tele.
		if (Tele_Now == 1 && TeleInc == numUnits) {
			if (SquadType >= 47 && SquadType <= 50) {
			main_gui.SendMessage("RGC_Tele");
			}
			Tele_Now = 0;
			if (marine1 != null) marine1.SendMessage ("Disable_Tele");
			if (marine2 != null) marine2.SendMessage ("Disable_Tele");
			if (marine3 != null) marine3.SendMessage ("Disable_Tele");
			if (marine4 != null) marine4.SendMessage ("Disable_Tele");
			if (marine5 != null) marine5.SendMessage ("Disable_Tele");
			if (marine6 != null) marine6.SendMessage ("Disable_Tele");
			main_gui.TeleTransport = 0;
			tele_timer = 0.5f;
		} 

        CheckCloak();
		
		
		// 1800f/250 is 7.2. frag and smoke recharge at deltaTime*0.2, so a full refill takes about
		// 36 seconds. EMP recharges at deltaTime*0.3, about 24 seconds.
		if (frag_Timer <= 1800f/250) frag_Timer = frag_Timer + UnityEngine.Time.deltaTime*0.001f*200;	
		if (EMP_Timer <= 1800f/250) EMP_Timer = EMP_Timer + UnityEngine.Time.deltaTime*0.001f*300;	
		if (Smoke_Timer <= 1800f/250) Smoke_Timer = Smoke_Timer + UnityEngine.Time.deltaTime*0.001f*200;	
		
		// For an engineer squad with hacking, a hack in progress accumulates time until it reaches
		// TimeNeeded_toHack. Then CaptureTurret ends the hack and resets hack_Timer to 0.
		if (EngineerSquad == 1 && HackingSkill == 1) {
			
		if (HACKING_NOW == 1) {
			hacking_undergo_Time = hacking_undergo_Time + UnityEngine.Time.deltaTime;
			
			if (hacking_undergo_Time >= TimeNeeded_toHack) {
			CaptureTurret();
			}
			
		} else {
			// 30/10 is integer division, so the limit is 3. At deltaTime*0.01, a full hack
			// recharge from 0 takes about 300 seconds.
			if (hack_Timer <= 30/10) {
		hack_Timer = hack_Timer + UnityEngine.Time.deltaTime*0.001f*10;
		main_gui.abilityTimer3 = hack_Timer;
			}
		}
		
		}
		
		if (HaTELE == 1) {
		// The teleport timer uses the same limit of 3 and rate, so a full recharge from 0 takes
		// about 300 seconds.
		if (tele_timer <= 30/10) {
		tele_timer = tele_timer + UnityEngine.Time.deltaTime*0.001f*10;
		main_gui.abilityTimer2 = tele_timer;
		}
		}
		
		// The cloak limit is 3.6. The normal rate of deltaTime*0.01 takes about 360 seconds to
		// fill from 0, and the optimized rate of 0.015 takes about 240 seconds.
		if (CloakGenerator == 1) {
		
		if (North_Optimized == 0) {
		if (cloak_timer <= 36f/10) {
		cloak_timer = cloak_timer + UnityEngine.Time.deltaTime*0.001f*10;
		main_gui.abilityTimer3 = cloak_timer;
		}
		} else {
		if (cloak_timer <= 36f/10) {
		cloak_timer = cloak_timer + UnityEngine.Time.deltaTime*0.001f*15;
		main_gui.abilityTimer3 = cloak_timer;
		}	
		}
		
		}

		// Everything from here to the matching brace only runs for the selected platoon. It copies
		// the platoon's stats and flags into main_gui, so the GUI always reflects the squad that
		// is currently selected.
		if (UnitSelected == true ) {
		
		main_gui.UnitCount = numUnits;
		main_gui.skillLevel = SkillLevel;
		main_gui.EXP = Experience;
		main_gui.crouchedPOS = crouchedPOS;
		main_gui.long_range = long_range;
		
		main_gui.DefenseStance = DefenseStance;
		main_gui.AttackStance = AttackStance;
		main_gui.Accuracy = Accuracy;
		
		
		
		main_gui.squadType = SquadType;
		main_gui.health = health;
		main_gui.armor = armor;
		
		main_gui.shortR1 = shortR1;
		main_gui.shortR2 = shortR2;
		
		main_gui.longR1 = longR1;
		main_gui.longR2 = longR2;
	
		main_gui.ReconProbe = re_hp_explosive;
		
		main_gui.TuranShield_Available = TuranShield_Available;
		main_gui.Noc_Shield = Noc_Shield;
		
		main_gui.HaFRAG = HaFRAG;
		main_gui.North_Incendiary = North_Incendiary;
		main_gui.North_Rage = North_Rage;
		main_gui.HaEMP = HaEMP;
		main_gui.HaSMOKE = HaSMOKE;
		main_gui.HaTELE = HaTELE;
		
		if (Noc_Fire_load == 1) {
		main_gui.Noctae_Ability1 = 1;
		} else {
		main_gui.Noctae_Ability1 = 0;
		}
		if (Noc_Electro_Shrapnel == 1) {
		main_gui.Noctae_Ability2 = 1;
		} else {
		main_gui.Noctae_Ability2 = 0;
		}
		
		
		if (RGC_Cloak == 0) {
			main_gui.HaCLOAK = CloakGenerator;
			main_gui.CloakON = CloakON;
			main_gui.CloakTimer = cloak_timer;
		}
			
		main_gui.TeleTimer = tele_timer;
		
		main_gui.frag_Grenade = frag_Grenades;
		main_gui.EMP_Grenade = EMP_Grenades;
		main_gui.Smoke_Grenade = Smoke_Grenades;
		
		main_gui.frag_Timer = frag_Timer;
		main_gui.EMP_Timer = EMP_Timer;
		main_gui.Smoke_Timer = Smoke_Timer;
		main_gui.hack_Timer = hack_Timer;
		
		main_gui.EngineerSquad = EngineerSquad;
		main_gui.HackingSkill = HackingSkill;	
	
		main_gui.Ring_of_Fire = Ring_of_Fire;
		main_gui.Barrier_Shield = Barrier_Shield;

		main_gui.MagmaRocket = MagmaRocket;
		
		main_gui.mines_Available = elec_mines;
		
		// mines_Available2 is 2 for proximity mines. Otherwise it takes the value of
		// Uber_Explosive_Expert when that is 1, and is 0 when neither applies.
		if (Uber_Proximity == 1) {
		main_gui.mines_Available2 = 2;
		} else if (Uber_Explosive_Expert == 1) {
		main_gui.mines_Available2 = Uber_Explosive_Expert;
		}else {
		main_gui.mines_Available2 = 0;
		}
		
		main_gui.Plasma_Available = elec_heavy_turret;
		main_gui.canHackTurret = elec_hack_turret;
		
		main_gui.Leonis_Fortify = Leonis_Fortify;
		main_gui.Santos_barrage = Santos_barrage;
		
		main_gui.Devotion = ELC_Devotion;
		main_gui.CamoCloak = Noc_Camo_Cloak;
		
		// A health of -1 tells the GUI that the slot is empty. Type 15 squads read health from the
		// quickE components and only report four slots.
		if (Unit_Type != 15) {
            if (marine1 != null)main_gui.H1 = quickH1.Health; else main_gui.H1 = -1;
            if (marine2 != null)main_gui.H2 = quickH2.Health; else main_gui.H2 = -1;
            if (marine3 != null)main_gui.H3 = quickH3.Health; else main_gui.H3 = -1;
            if (marine4 != null)main_gui.H4 = quickH4.Health; else main_gui.H4 = -1;
            if (marine5 != null)main_gui.H5 = quickH5.Health; else main_gui.H5 = -1;
            if (marine6 != null)main_gui.H6 = quickH6.Health; else main_gui.H6 = -1;
		} else {
		if (marine1 != null)main_gui.H1 = quickE1.Health; else main_gui.H1 = -1;
        if (marine2 != null)main_gui.H2 = quickE2.Health; else main_gui.H2 = -1;
        if (marine3 != null)main_gui.H3 = quickE3.Health; else main_gui.H3 = -1;
        if (marine4 != null)main_gui.H4 = quickE4.Health; else main_gui.H4 = -1;
        main_gui.H5 = -1;
        main_gui.H6 = -1;
		}
		
		// Each selection ring follows its marine and records the marine's height in posY. An
		// inactive marine hides its ring and leaves posY at the last height seen.
		if (marine1 != null) {
			if (marine1.active == true) {
			unit_selection1.transform.position = marine1.transform.position;
			posY1 = marine1.transform.position.y;
				if (unit_selection1.renderer.enabled==false) {		
					unit_selection1.renderer.enabled=true;
				}
			} else {
			unit_selection1.renderer.enabled=false;
			}
		}
		if (marine2 != null) {
			if (marine2.active == true) {
			unit_selection2.transform.position = marine2.transform.position;
			posY2 = marine2.transform.position.y;
				if (unit_selection2.renderer.enabled==false) {
					unit_selection2.renderer.enabled=true;
				}
			} else {
			unit_selection2.renderer.enabled=false;
			}
		}
		if (marine3 != null) {
			if (marine3.active == true) {
			unit_selection3.transform.position = marine3.transform.position;
			posY3 = marine3.transform.position.y;
				if (unit_selection3.renderer.enabled==false) {
					unit_selection3.renderer.enabled=true;
				}
			} else {
			unit_selection3.renderer.enabled=false;
			}
		}
		if (marine4 != null) {
			if (marine4.active == true) {
			unit_selection4.transform.position = marine4.transform.position;
			posY4 = marine4.transform.position.y;
				if (unit_selection4.renderer.enabled==false) {
					unit_selection4.renderer.enabled=true;
				}
			} else {
			unit_selection4.renderer.enabled=false;
			}
		}
		if (marine5 != null) {
			if (marine5.active == true) {
			unit_selection5.transform.position = marine5.transform.position;
			posY5 = marine5.transform.position.y;
				if (unit_selection5.renderer.enabled==false) {
					unit_selection5.renderer.enabled=true;
				}
			} else {
			unit_selection5.renderer.enabled=false;
			}
		}
		if (marine6 != null) {
			if (marine6.active == true) {
			unit_selection6.transform.position = marine6.transform.position;
			posY6 = marine6.transform.position.y;
				if (unit_selection6.renderer.enabled==false) {
					unit_selection6.renderer.enabled=true;
				}
			} else {
			unit_selection6.renderer.enabled=false;
			}
		}
		
		
		
        // The rings are then lifted 0.1 above the stored height, which keeps them just above the
        // ground under the marine.
        if (marine1!=null) {
            posY_new1 = posY1+0.1f;
            posY_pos1 = unit_selection1.transform.position;
            posY_pos1.y = posY_new1;
            unit_selection1.transform.position = posY_pos1;
        } else {
            unit_selection1.renderer.enabled=false;
        }
        if (marine2!=null) {
            posY_new2 = posY2+0.1f;
            posY_pos2 = unit_selection2.transform.position;
            posY_pos2.y = posY_new2;
            unit_selection2.transform.position = posY_pos2;
        } else {
            unit_selection2.renderer.enabled=false;
        }
        if (marine3!=null) {
            posY_new3 = posY3+0.1f;
            posY_pos3 = unit_selection3.transform.position;
            posY_pos3.y = posY_new3;
            unit_selection3.transform.position = posY_pos3;
        } else {
            unit_selection3.renderer.enabled=false;
        }
        if (marine4!=null) {
            posY_new4 = posY4+0.1f;
            posY_pos4 = unit_selection4.transform.position;
            posY_pos4.y = posY_new4;
            unit_selection4.transform.position = posY_pos4;
        } else {
            unit_selection4.renderer.enabled=false;
        }
        
        if (marine5!=null) {
            posY_new5 = posY5+0.1f;
            posY_pos5 = unit_selection5.transform.position;
            posY_pos5.y = posY_new5;
            unit_selection5.transform.position = posY_pos5;
        } else {
            if (unit_selection5 != null)unit_selection5.renderer.enabled=false;
        }
        if (marine6!=null) {
            posY_new6 = posY6+0.1f;
            posY_pos6 = unit_selection6.transform.position;
            posY_pos6.y = posY_new6;
            unit_selection6.transform.position = posY_pos6;
        } else {
            if (unit_selection6 != null)unit_selection6.renderer.enabled=false;
        }
		
		// Each building or grenade check runs only while its placement object exists.
		if (building_bunker != null) Bunker_Check();
		
		if (building_singleTurret != null) SingleT_Check();
		
		if (building_doubleTurret != null) DoubleT_Check();
		
		if (building_mines != null) Mines_Check();
		
		if (trow_grenade != null ) Grenade_Check();
		
		// For an engineer squad, a Fire1 click while the GUI is in building mode cancels the
		// placement and marks the click as consumed.
		if (EngineerSquad == 1 && main_gui.BUILDING == 1 ) {
			if(UnityEngine.Input.GetButtonDown("Fire1")) {
				Manual_Cancel_2();
				main_gui.ignoreClick = 1;
			}
		}
		
		
		}
		
		// The revealer follows the first living marine in slot order, and stays where it was when
		// the whole squad is gone.
		if (marine1 != null) { 
		revealer.transform.position = marine1.transform.position;
		} else if (marine2 != null) {
		revealer.transform.position = marine2.transform.position;
		} else if (marine3 != null) {
		revealer.transform.position = marine3.transform.position;
		} else if (marine4 != null) {
		revealer.transform.position = marine4.transform.position;
		} else if (marine5 != null) {
		revealer.transform.position = marine5.transform.position;
		} else if (marine6 != null) {
		revealer.transform.position = marine6.transform.position;
		}
		
		// A GUI message stays up for 20 seconds, after which the timer is reset for the next
		// message.
		if (guiMessage == 1) {
			guiMessageTime = guiMessageTime - UnityEngine.Time.deltaTime;
			
			if (guiMessageTime <= 0) {
				guiMessageTime = 20;
				guiMessage = 0;
			}
		}
	
        // The click flags are cleared at the end of each frame for the selected platoon. The range
        // indicators above stay visible only on frames where the flags are set again before the
        // next Update.
        if (UnitSelected == true) {
			onClickHackRange = 0;
			OnclickTele = 0;
        }
    }


    /// <summary>
    /// Starts a hack by sending hack_longRange to the first four marine slots only. It then marks
    /// hacking as in progress and stores the turret position that CaptureTurret later matches
    /// against. Update accumulates hacking_undergo_Time between the two calls.
    /// </summary>
    public void hackThis(UnityEngine.Transform pos) {
        if (marine1 != null)marine1.SendMessage( "hack_longRange", pos );
        if (marine2 != null)marine2.SendMessage( "hack_longRange", pos );
        if (marine3 != null)marine3.SendMessage( "hack_longRange", pos );
        if (marine4 != null)marine4.SendMessage( "hack_longRange", pos );
        
        HACKING_NOW = 1;
        hacking_undergo_Time = 0;
        turret_to_hack = pos.position;
    }
	
    /// <summary>
    /// Ends the hack and resets all hack timers and flags, both on the platoon and on the GUI. It
    /// then tells the first four marines to stop hacking.
    /// </summary>
    public void CaptureTurret() {
        UnityEngine.GameObject[] objects;
        myTurret current__script;
        float hack_distance;

        HACKING_NOW = 0;
        hacking_undergo_Time = 0;
        main_gui.Hacking_Now = 0;
        hack_Timer = 0;

        if (marine1 != null)marine1.SendMessage("disable_hack");
        if (marine2 != null)marine2.SendMessage("disable_hack");
        if (marine3 != null)marine3.SendMessage("disable_hack");
        if (marine4 != null)marine4.SendMessage("disable_hack");
		
		objects = null;
		// Every object tagged Red that has a myTurret component and lies within 3 units of the
		// stored hack position is told to switch sides. The engineer's hacking skill is passed
		// along with the message. Zero, one or several turrets can match.
		objects = UnityEngine.GameObject.FindGameObjectsWithTag("Red");
		
		
		
		foreach (UnityEngine.GameObject current in objects) {
		current__script = (myTurret)current.GetComponent(typeof(myTurret));
		if (current__script) {
		hack_distance = UnityEngine.Vector3.Distance( current.transform.position, turret_to_hack);
		if (hack_distance < 3) {
		current.SendMessage("Capture_this_Turret", engineer_hacking_skill );
		}
		}
		}
    }

}
