/*
 * Counts down the mission timers kept on the Dropship_Cargo component of the object tagged
 * "Platoon_Load", and uses currentTREE_level to choose which timers run. Each level has a main
 * _DAYS timer that is decremented and clamped at zero. While that timer is still positive, most
 * levels also cycle a set of optional missions and set optional_available. Once it runs out, those
 * missions' flags are forced true and optional_available is cleared. An optional mission
 * alternates between a short phase with its flag true and a long phase with its flag false. Each
 * entry into the long phase rerolls its level list, contractor, target and pay. All state lives on
 * the cargo component, so countdowns persist between calls, and some mission fields, such as the
 * industrial1_1 set, are driven by several levels.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour {
	/// <summary>
	/// Every timer drops by Time.deltaTime*0.01 per call, so the method must run once per frame for
	/// the countdowns to follow scaled game time. One unit of a _DAYS field equals 100 seconds: a
	/// timer at 0.5 lasts 50 seconds and one at 3 lasts 300 seconds. A currentTREE_level outside 0
	/// to 13 matches no branch and changes nothing. Generate_Random_* and the *_FACTION values are
	/// members of mainHangar.
	/// </summary>
	public virtual void Update_Mission_Time(){	
		// aleat holds the contractor roll. Random.Range with int arguments excludes the maximum,
		// so it yields 0 to 99, and the test aleat<50 is an even 50 out of 100 split.
		int aleat = -1;
		GameObject cargo = null;
		// FindWithTag returns only an active object. If none carries the tag, cargo is null and
		// the GetComponent call throws. The object must also carry a Dropship_Cargo, or the first
		// use of funcLoad throws. Both are preconditions for every call.
		cargo = GameObject.FindWithTag("Platoon_Load");			
		Dropship_Cargo funcLoad = cargo.GetComponent<Dropship_Cargo>();
		
		// Level 0 runs no optional missions and never writes optional_available, so that flag
		// keeps whatever an earlier level left in it.
		if(currentTREE_level==0){
			// The industrial timer counts down only while the evacuation timer is positive. The
			// test reads evacuation before evacuation's own decrement further down. So on the
			// frame evacuation crosses zero, industrial still drops once more, then stops on later
			// frames while evacuation stays at zero.
			if(funcLoad.niveis_Tree0_Evacuation_DAYS>0){
				funcLoad.niveis_Tree0_Industrial_DAYS -= Time.deltaTime*0.01f;
				// Clamping keeps the timer from going negative, so a test such as the >0 check
				// above sees exactly zero once time is up.
				if(funcLoad.niveis_Tree0_Industrial_DAYS<=0) funcLoad.niveis_Tree0_Industrial_DAYS = 0;	
			}
			// Evacuation is decremented whether or not industrial moved this frame, and the clamp
			// below pins it at zero.
			funcLoad.niveis_Tree0_Evacuation_DAYS -= Time.deltaTime*0.01f;	
			if(funcLoad.niveis_Tree0_Evacuation_DAYS<=0) funcLoad.niveis_Tree0_Evacuation_DAYS = 0;
		}else if(currentTREE_level==1){
			// Unlike levels 3 to 11, the ambush timer is decremented and clamped before the >0
			// test. On the frame it reaches zero, the optional block is already skipped and the
			// else branch runs in that same frame.
			funcLoad.niveis_Tree4_Ambush_DAYS -= Time.deltaTime*0.01f;
			if(funcLoad.niveis_Tree4_Ambush_DAYS<=0) funcLoad.niveis_Tree4_Ambush_DAYS = 0;
			
			if(funcLoad.niveis_Tree4_Ambush_DAYS>0){
				// optional_available is rewritten to true on every frame while the main timer
				// lasts, so an outside reset of it holds for one frame at most.
				funcLoad.optional_available=true;
				// Each optional mission uses the same cycle: decrement its timer, and when the
				// timer reaches zero or below, switch phase. Example: flag false,
				// industrial1_1_DAYS at 0.004, and a 0.5 second frame. The frame subtracts 0.005,
				// leaving -0.001, so the flag turns true with a new timer of 0.3 to 0.7 units (30
				// to 70 seconds).
				funcLoad.industrial1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.industrial1_1_DAYS<=0){
					// Entering the short phase only resets the timer. The level list, factions and
					// pay keep their earlier values until the long phase begins.
					if(!funcLoad.industrial1_1){
						funcLoad.industrial1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.industrial1_1 = true;
					}else{
						funcLoad.industrial1_1 = false;
 						// Random.Range(1, 4) uses the int overload, so the long phase lasts a
 						// whole 1, 2 or 3 units (100, 200 or 300 seconds), never a fraction. This
 						// branch is the only place where this mission's levels, factions and pay
 						// are rolled.
 						funcLoad.industrial1_1_DAYS = Random.Range(1, 4);
      					funcLoad.industrial1_1_LEVELS = Generate_Random_Industrials();
						aleat=Random.Range(0, 100);
						// The two factions only swap roles, so contractor and target are always
						// different members of the same pair.
						if(aleat<50){
							funcLoad.industrial1_1_Contractor=RGC_FACTION;
							funcLoad.industrial1_1_Target=ELC_FACTION;
						}else{
							funcLoad.industrial1_1_Contractor=ELC_FACTION;
							funcLoad.industrial1_1_Target=RGC_FACTION;
						}
						// The int overload again excludes the maximum, so pay is a whole number
						// from 3000 to 6999.
						funcLoad.industrial1_1_PAY = Random.Range(3000, 7000);
					}		
				}

				// cSkirmish2 follows the same two-phase cycle, drawing island levels and the
				// NORTHSTAR/LEONIS pair.
				funcLoad.cSkirmish2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.cSkirmish2_DAYS<=0){
					if(!funcLoad.cSkirmish2){
						funcLoad.cSkirmish2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.cSkirmish2 = true;
					}else{
						funcLoad.cSkirmish2 = false;
						funcLoad.cSkirmish2_DAYS = Random.Range(1, 4);
      					funcLoad.cSkirmish2_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.cSkirmish2_Contractor=NORTHSTAR_FACTION;
							funcLoad.cSkirmish2_Target=LEONIS_FACTION;
						}else{
							funcLoad.cSkirmish2_Contractor=LEONIS_FACTION;
							funcLoad.cSkirmish2_Target=NORTHSTAR_FACTION;
						}
						funcLoad.cSkirmish2_PAY = Random.Range(3000, 7000);
					}		
				}
				
				// The snow mission is handled after cSkirmish2 in the same frame. Each mission's
				// timer and flag are independent, so several can switch phase on one frame.
				funcLoad.snow1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.snow1_1_DAYS<=0){
					if(!funcLoad.snow1_1){
						funcLoad.snow1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.snow1_1 = true;
					}else{
						funcLoad.snow1_1 = false;
 						// snow1_1 uses the float overload, so its long phase can be any value from
 						// 1.2 to 4.5 units (120 to 450 seconds) rather than a whole number.
 						funcLoad.snow1_1_DAYS = Random.Range(1.2f, 4.5f);
     					funcLoad.snow1_1_LEVELS = Generate_Random_Snows();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.snow1_1_Contractor=UBER_FACTION;
							funcLoad.snow1_1_Target=SANTOS_FACTION;
						}else{
							funcLoad.snow1_1_Contractor=SANTOS_FACTION;
							funcLoad.snow1_1_Target=UBER_FACTION;
						}
						funcLoad.snow1_1_PAY = Random.Range(3000, 7000);
					}		
				}		
			}else{
				// When the ambush timer has run out, every optional flag of this level is forced
				// true and optional_available is cleared. Their _DAYS values are left untouched,
				// so if the main timer ever becomes positive again, each cycle resumes from its
				// stored count.
				funcLoad.cSkirmish2=true;
				funcLoad.snow1_1=true;
				funcLoad.industrial1_1=true;
				funcLoad.optional_available = false;
			}					
		}else if(currentTREE_level==2){
			// Level 2 has only a main timer. It has no optional missions and does not touch
			// optional_available.
			funcLoad.niveis_Tree2_Assassination_DAYS -= Time.deltaTime*0.01f;	
			if(funcLoad.niveis_Tree2_Assassination_DAYS<=0) funcLoad.niveis_Tree2_Assassination_DAYS = 0;
		}else if(currentTREE_level==3){
			// From here on, the >0 test comes before the decrement. On the frame the main timer
			// reaches zero, the optional block still runs and sets optional_available true, and
			// the else branch takes over on the next frame.
			if(funcLoad.niveis_Tree1_Sabotage_DAYS>0){
				funcLoad.niveis_Tree1_Sabotage_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_Tree1_Sabotage_DAYS<=0) funcLoad.niveis_Tree1_Sabotage_DAYS = 0;
			
				funcLoad.optional_available=true;
				// Island missions draw from Generate_Random_Islands and use the NORTHSTAR/LEONIS
				// pair, the same as the desert missions below.
				funcLoad.Islands2_3_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.Islands2_3_DAYS<=0){
					if(!funcLoad.Islands2_3){
						funcLoad.Islands2_3_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.Islands2_3 = true;
					}else{
						funcLoad.Islands2_3 = false;
						funcLoad.Islands2_3_DAYS = Random.Range(1, 4);
      					funcLoad.Islands2_3_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.Islands2_3_Contractor=NORTHSTAR_FACTION;
							funcLoad.Islands2_3_Target=LEONIS_FACTION;
						}else{
							funcLoad.Islands2_3_Contractor=LEONIS_FACTION;
							funcLoad.Islands2_3_Target=NORTHSTAR_FACTION;
						}
						funcLoad.Islands2_3_PAY = Random.Range(3000, 7000);
					}		
				}
			
				funcLoad.desert1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.desert1_1_DAYS<=0){
					if(!funcLoad.desert1_1){
						funcLoad.desert1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.desert1_1 = true;
					}else{
						funcLoad.desert1_1 = false;
						funcLoad.desert1_1_DAYS = Random.Range(1, 4);
      					funcLoad.desert1_1_LEVELS = Generate_Random_Deserts();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.desert1_1_Contractor=NORTHSTAR_FACTION;
							funcLoad.desert1_1_Target=LEONIS_FACTION;
						}else{
							funcLoad.desert1_1_Contractor=LEONIS_FACTION;
							funcLoad.desert1_1_Target=NORTHSTAR_FACTION;
						}
						funcLoad.desert1_1_PAY = Random.Range(3000, 7000);
					}		
				}
			
				// forest3_1 does not flip factions: NOCTAE is always the contractor and TZANAR
				// always the target.
				funcLoad.forest3_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.forest3_1_DAYS<=0){
					if(!funcLoad.forest3_1){
						funcLoad.forest3_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.forest3_1 = true;
					}else{
						funcLoad.forest3_1 = false;
 						// Like snow1_1, this long phase uses the float range of 1.2 to 4.5 units
 						// instead of whole numbers.
 						funcLoad.forest3_1_DAYS = Random.Range(1.2f, 4.5f);
     					funcLoad.forest3_1_LEVELS = Generate_Random_Forests();
						aleat=Random.Range(0, 100);
						funcLoad.forest3_1_Contractor=NOCTAE_FACTION;
						funcLoad.forest3_1_Target=TZANAR_FACTION;
					}
					// This pay line sits outside the phase branches, so pay is rerolled at both
					// transitions. Example: a pay of 4200 drawn when the short phase starts is
					// replaced by a new draw when the long phase starts.
					funcLoad.forest3_1_PAY = Random.Range(3000, 7000);		
				}
			
				// industrial1_1 is the same field set that levels 1, 4, 8, 9 and 10 also drive.
				// Its phase, timer and rolled values carry over whenever currentTREE_level changes
				// between those levels.
				funcLoad.industrial1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.industrial1_1_DAYS<=0){
					if(!funcLoad.industrial1_1){
						funcLoad.industrial1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.industrial1_1 = true;
					}else{
						funcLoad.industrial1_1 = false;
 						funcLoad.industrial1_1_DAYS = Random.Range(1, 4);
      					funcLoad.industrial1_1_LEVELS = Generate_Random_Industrials();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.industrial1_1_Contractor=RGC_FACTION;
							funcLoad.industrial1_1_Target=ELC_FACTION;
						}else{
							funcLoad.industrial1_1_Contractor=ELC_FACTION;
							funcLoad.industrial1_1_Target=RGC_FACTION;
						}
						funcLoad.industrial1_1_PAY = Random.Range(3000, 7000);
					}		
				}	
			}else{
				// Forcing industrial1_1 true here also changes what levels 1, 4, 8, 9 and 10 find
				// when they next run, because the field is shared.
				funcLoad.Islands2_3=true;
				funcLoad.desert1_1=true;
				funcLoad.forest3_1=true;
				funcLoad.industrial1_1=true;
				funcLoad.optional_available = false;
			}
		}else if(currentTREE_level==4){
			// Level 4 cycles four missions under the Caraibas main timer and uses the same
			// test-then-decrement order as level 3.
			if(funcLoad.niveis_Tree5_Caraibas_DAYS>0){
				funcLoad.niveis_Tree5_Caraibas_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_Tree5_Caraibas_DAYS<=0) funcLoad.niveis_Tree5_Caraibas_DAYS = 0;
			
				funcLoad.optional_available=true;
				funcLoad.cSkirmish1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.cSkirmish1_DAYS<=0){
					if(!funcLoad.cSkirmish1){
						funcLoad.cSkirmish1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.cSkirmish1 = true;
					}else{
						funcLoad.cSkirmish1 = false;
						funcLoad.cSkirmish1_DAYS = Random.Range(1, 4);
      					// cSkirmish1 mirrors cSkirmish2: island levels and the NORTHSTAR/LEONIS
      					// pair.
      					funcLoad.cSkirmish1_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.cSkirmish1_Contractor=NORTHSTAR_FACTION;
							funcLoad.cSkirmish1_Target=LEONIS_FACTION;
						}else{
							funcLoad.cSkirmish1_Contractor=LEONIS_FACTION;
							funcLoad.cSkirmish1_Target=NORTHSTAR_FACTION;
						}
						funcLoad.cSkirmish1_PAY = Random.Range(3000, 7000);
					}		
				}

				funcLoad.desert3_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.desert3_1_DAYS<=0){
					if(!funcLoad.desert3_1){
						funcLoad.desert3_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.desert3_1 = true;
					}else{
						funcLoad.desert3_1 = false;
						funcLoad.desert3_1_DAYS = Random.Range(1, 4);
      					funcLoad.desert3_1_LEVELS = Generate_Random_Deserts();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.desert3_1_Contractor=NORTHSTAR_FACTION;
							funcLoad.desert3_1_Target=LEONIS_FACTION;
						}else{
							funcLoad.desert3_1_Contractor=LEONIS_FACTION;
							funcLoad.desert3_1_Target=NORTHSTAR_FACTION;
						}
						funcLoad.desert3_1_PAY = Random.Range(3000, 7000);
					}		
				}	
				
				funcLoad.snow2_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.snow2_1_DAYS<=0){
					if(!funcLoad.snow2_1){
						funcLoad.snow2_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.snow2_1 = true;
					}else{
						funcLoad.snow2_1 = false;
 						// snow2_1 uses the int overload, so its long phase is 1, 2 or 3 units,
 						// unlike the float range of snow1_1.
 						funcLoad.snow2_1_DAYS = Random.Range(1, 4);
     					funcLoad.snow2_1_LEVELS = Generate_Random_Snows();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.snow2_1_Contractor=UBER_FACTION;
							funcLoad.snow2_1_Target=SANTOS_FACTION;
						}else{
							funcLoad.snow2_1_Contractor=SANTOS_FACTION;
							funcLoad.snow2_1_Target=UBER_FACTION;
						}
						funcLoad.snow2_1_PAY = Random.Range(3000, 7000);
					}		
				}	
				
				funcLoad.industrial1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.industrial1_1_DAYS<=0){
					if(!funcLoad.industrial1_1){
						funcLoad.industrial1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.industrial1_1 = true;
					}else{
						funcLoad.industrial1_1 = false;
 						funcLoad.industrial1_1_DAYS = Random.Range(1, 4);
      					funcLoad.industrial1_1_LEVELS = Generate_Random_Industrials();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.industrial1_1_Contractor=RGC_FACTION;
							funcLoad.industrial1_1_Target=ELC_FACTION;
						}else{
							funcLoad.industrial1_1_Contractor=ELC_FACTION;
							funcLoad.industrial1_1_Target=RGC_FACTION;
						}
						funcLoad.industrial1_1_PAY = Random.Range(3000, 7000);
					}		
				}	
			}else{
				// The else sets optional_available false, and with the main timer at zero, none of
				// these four cycles advance on later frames.
				funcLoad.cSkirmish1=true;
				funcLoad.desert3_1=true;
				funcLoad.snow2_1=true;
				funcLoad.industrial1_1=true;
				funcLoad.optional_available = false;
			}		
		}else if(currentTREE_level==5){
			// Level 5 cycles four missions under the Indoor main timer.
			if(funcLoad.niveis_Tree6_Indoor_DAYS>0){
				funcLoad.niveis_Tree6_Indoor_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_Tree6_Indoor_DAYS<=0) funcLoad.niveis_Tree6_Indoor_DAYS = 0;
			
				funcLoad.optional_available=true;
				funcLoad.Islands2_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.Islands2_1_DAYS<=0){
					if(!funcLoad.Islands2_1){
						funcLoad.Islands2_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.Islands2_1 = true;
					}else{
						funcLoad.Islands2_1 = false;
						funcLoad.Islands2_1_DAYS = Random.Range(1, 4);
      					funcLoad.Islands2_1_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.Islands2_1_Contractor=NORTHSTAR_FACTION;
							funcLoad.Islands2_1_Target=LEONIS_FACTION;
						}else{
							funcLoad.Islands2_1_Contractor=LEONIS_FACTION;
							funcLoad.Islands2_1_Target=NORTHSTAR_FACTION;
						}
						funcLoad.Islands2_1_PAY = Random.Range(3000, 7000);
					}		
				}	
				
				funcLoad.desert2_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.desert2_1_DAYS<=0){
					if(!funcLoad.desert2_1){
						// Here the flag is set before the timer. Neither line reads the other, so
						// the order does not change the result.
						funcLoad.desert2_1 = true;
						funcLoad.desert2_1_DAYS = Random.Range(0.3f, 0.7f);
					}else{
						funcLoad.desert2_1 = false;
						funcLoad.desert2_1_DAYS = Random.Range(1, 4);
      					funcLoad.desert2_1_LEVELS = Generate_Random_Deserts();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.desert2_1_Contractor=NORTHSTAR_FACTION;
							funcLoad.desert2_1_Target=LEONIS_FACTION;
						}else{
							funcLoad.desert2_1_Contractor=LEONIS_FACTION;
							funcLoad.desert2_1_Target=NORTHSTAR_FACTION;
						}
						funcLoad.desert2_1_PAY = Random.Range(3000, 7000);
					}		
				}
				
				funcLoad.snow3_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.snow3_1_DAYS<=0){
					if(!funcLoad.snow3_1){
						funcLoad.snow3_1 = true;
						funcLoad.snow3_1_DAYS = Random.Range(0.3f, 0.7f);
					}else{
						funcLoad.snow3_1 = false;
 						funcLoad.snow3_1_DAYS = Random.Range(1, 4);
     					funcLoad.snow3_1_LEVELS = Generate_Random_Snows();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.snow3_1_Contractor=UBER_FACTION;
							funcLoad.snow3_1_Target=SANTOS_FACTION;
						}else{
							funcLoad.snow3_1_Contractor=SANTOS_FACTION;
							funcLoad.snow3_1_Target=UBER_FACTION;
						}
						funcLoad.snow3_1_PAY = Random.Range(3000, 7000);
					}		
				}
				
				funcLoad.forest1_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.forest1_2_DAYS<=0){
					if(!funcLoad.forest1_2){
						funcLoad.forest1_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.forest1_2 = true;
					}else{
						funcLoad.forest1_2 = false;
 						funcLoad.forest1_2_DAYS = Random.Range(1, 4);
     					funcLoad.forest1_2_LEVELS = Generate_Random_Forests();
						// forest1_2 matches forest3_1: fixed NOCTAE/TZANAR roles and a pay reroll
						// at both transitions.
						funcLoad.forest1_2_Contractor=NOCTAE_FACTION;
						funcLoad.forest1_2_Target=TZANAR_FACTION;
					}
					funcLoad.forest1_2_PAY = Random.Range(3000, 7000);		
				}
			}else{
				funcLoad.Islands2_1=true;
				funcLoad.desert2_1=true;
				funcLoad.snow3_1=true;
				funcLoad.forest1_2=true;
				funcLoad.optional_available=false;
			}
		}else if(currentTREE_level==6){
			// Level 6 has only two optional missions, both drawn from the NORTHSTAR/LEONIS pair.
			if(funcLoad.niveis_industrialWorld7_DAYS>0){
				funcLoad.niveis_industrialWorld7_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_industrialWorld7_DAYS<=0) funcLoad.niveis_industrialWorld7_DAYS = 0;
			
				funcLoad.optional_available=true;
				funcLoad.Islands3_3_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.Islands3_3_DAYS<=0){
					if(!funcLoad.Islands3_3){
						funcLoad.Islands3_3_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.Islands3_3 = true;
					}else{
						funcLoad.Islands3_3 = false;
						funcLoad.Islands3_3_DAYS = Random.Range(1, 4);
      					funcLoad.Islands3_3_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.Islands3_3_Contractor=NORTHSTAR_FACTION;
							funcLoad.Islands3_3_Target=LEONIS_FACTION;
						}else{
							funcLoad.Islands3_3_Contractor=LEONIS_FACTION;
							funcLoad.Islands3_3_Target=NORTHSTAR_FACTION;
						}
						funcLoad.Islands3_3_PAY = Random.Range(3000, 7000);
					}		
				}
			
				funcLoad.desert3_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.desert3_2_DAYS<=0){
					if(!funcLoad.desert3_2){
						funcLoad.desert3_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.desert3_2 = true;
					}else{
						funcLoad.desert3_2 = false;
						funcLoad.desert3_2_DAYS = Random.Range(1, 4);
      					funcLoad.desert3_2_LEVELS = Generate_Random_Deserts();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.desert3_2_Contractor=NORTHSTAR_FACTION;
							funcLoad.desert3_2_Target=LEONIS_FACTION;
						}else{
							funcLoad.desert3_2_Contractor=LEONIS_FACTION;
							funcLoad.desert3_2_Target=NORTHSTAR_FACTION;
						}
						funcLoad.desert3_2_PAY = Random.Range(3000, 7000);
					}		
				}
			}else{
				// Clearing optional_available before forcing the flags has no effect on the
				// result, since none of these lines reads another.
				funcLoad.optional_available=false;
				funcLoad.Islands3_3=true;
				funcLoad.desert3_2=true;
			}
		}else if(currentTREE_level==7){
			// Level 7 cycles one snow mission and one forest mission under its own main timer.
			if(funcLoad.niveis_industrialforest3_DAYS>0){
				funcLoad.niveis_industrialforest3_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_industrialforest3_DAYS<=0) funcLoad.niveis_industrialforest3_DAYS = 0;
			
				funcLoad.optional_available=true;
				funcLoad.snow1_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.snow1_2_DAYS<=0){
					if(!funcLoad.snow1_2){
						funcLoad.snow1_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.snow1_2 = true;
					}else{
						funcLoad.snow1_2 = false;
						funcLoad.snow1_2_DAYS = Random.Range(1, 4);
      					funcLoad.snow1_2_LEVELS = Generate_Random_Snows();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.snow1_2_Contractor=UBER_FACTION;
							funcLoad.snow1_2_Target=SANTOS_FACTION;
						}else{
							funcLoad.snow1_2_Contractor=SANTOS_FACTION;
							funcLoad.snow1_2_Target=UBER_FACTION;
						}
						funcLoad.snow1_2_PAY = Random.Range(3000, 7000);
					}		
				}		
			
				funcLoad.forest2_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.forest2_1_DAYS<=0){
					if(!funcLoad.forest2_1){
						funcLoad.forest2_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.forest2_1 = true;
					}else{
						funcLoad.forest2_1 = false;
 						funcLoad.forest2_1_DAYS = Random.Range(1, 4);
     					funcLoad.forest2_1_LEVELS = Generate_Random_Forests();
						funcLoad.forest2_1_Contractor=NOCTAE_FACTION;
						funcLoad.forest2_1_Target=TZANAR_FACTION;
					}
					// As with the other forest missions, pay is rerolled on entering either phase,
					// not only the long one.
					funcLoad.forest2_1_PAY = Random.Range(3000, 7000);		
				}	
			}else{
				funcLoad.optional_available=false;
				funcLoad.snow1_2=true;
				funcLoad.forest2_1=true;
			}
		}else if(currentTREE_level==8){
			// Level 8 cycles four missions, including the shared industrial1_1 set.
			if(funcLoad.niveis_snowInvasion_DAYS>0){
				funcLoad.niveis_snowInvasion_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_snowInvasion_DAYS<=0) funcLoad.niveis_snowInvasion_DAYS = 0;
			
				funcLoad.optional_available=true;
				funcLoad.Islands2_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.Islands2_2_DAYS<=0){
					if(!funcLoad.Islands2_2){
						funcLoad.Islands2_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.Islands2_2 = true;
					}else{
						funcLoad.Islands2_2 = false;
						funcLoad.Islands2_2_DAYS = Random.Range(1, 4);
      					funcLoad.Islands2_2_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.Islands2_2_Contractor=NORTHSTAR_FACTION;
							funcLoad.Islands2_2_Target=LEONIS_FACTION;
						}else{
							funcLoad.Islands2_2_Contractor=LEONIS_FACTION;
							funcLoad.Islands2_2_Target=NORTHSTAR_FACTION;
						}
						funcLoad.Islands2_2_PAY = Random.Range(3000, 7000);
					}		
				}
			
				funcLoad.desert1_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.desert1_2_DAYS<=0){
					if(!funcLoad.desert1_2){
						funcLoad.desert1_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.desert1_2 = true;
					}else{
						funcLoad.desert1_2 = false;
						funcLoad.desert1_2_DAYS = Random.Range(1, 4);
      					funcLoad.desert1_2_LEVELS = Generate_Random_Deserts();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.desert1_2_Contractor=NORTHSTAR_FACTION;
							funcLoad.desert1_2_Target=LEONIS_FACTION;
						}else{
							funcLoad.desert1_2_Contractor=LEONIS_FACTION;
							funcLoad.desert1_2_Target=NORTHSTAR_FACTION;
						}
						funcLoad.desert1_2_PAY = Random.Range(3000, 7000);
					}		
				}
				
				funcLoad.forest3_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.forest3_2_DAYS<=0){
					if(!funcLoad.forest3_2){
						funcLoad.forest3_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.forest3_2 = true;
					}else{
						funcLoad.forest3_2 = false;
 						funcLoad.forest3_2_DAYS = Random.Range(1, 4);
						// forest3_2 also keeps the fixed NOCTAE/TZANAR roles.
						funcLoad.forest3_2_LEVELS = Generate_Random_Forests();
						funcLoad.forest3_2_Contractor=NOCTAE_FACTION;
						funcLoad.forest3_2_Target=TZANAR_FACTION;
					}
					funcLoad.forest3_2_PAY = Random.Range(3000, 7000);		
				}	
				
				// This is the same industrial1_1 state advanced by levels 1, 3, 4, 9 and 10, so
				// time spent at any of those levels counts toward its cycle.
				funcLoad.industrial1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.industrial1_1_DAYS<=0){
					if(!funcLoad.industrial1_1){
						funcLoad.industrial1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.industrial1_1 = true;
					}else{
						funcLoad.industrial1_1 = false;
 						funcLoad.industrial1_1_DAYS = Random.Range(1, 4);
      					funcLoad.industrial1_1_LEVELS = Generate_Random_Industrials();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.industrial1_1_Contractor=RGC_FACTION;
							funcLoad.industrial1_1_Target=ELC_FACTION;
						}else{
							funcLoad.industrial1_1_Contractor=ELC_FACTION;
							funcLoad.industrial1_1_Target=RGC_FACTION;
						}
						funcLoad.industrial1_1_PAY = Random.Range(3000, 7000);
					}		
				}	
			}else{
				funcLoad.optional_available=false;
				funcLoad.Islands2_2=true;
				funcLoad.desert1_2=true;
				funcLoad.forest3_2=true;
				funcLoad.industrial1_1=true;
			}		
		}else if(currentTREE_level==9){
			// Level 9 cycles three missions under the waterAlien main timer.
			if(funcLoad.niveis_waterAlien_DAYS>0){
				funcLoad.niveis_waterAlien_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_waterAlien_DAYS<=0) funcLoad.niveis_waterAlien_DAYS = 0;
				
				funcLoad.optional_available=true;
				funcLoad.Islands3_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.Islands3_1_DAYS<=0){
					if(!funcLoad.Islands3_1){
						funcLoad.Islands3_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.Islands3_1 = true;
					}else{
						funcLoad.Islands3_1 = false;
						funcLoad.Islands3_1_DAYS = Random.Range(1, 4);
      					funcLoad.Islands3_1_LEVELS = Generate_Random_Islands();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.Islands3_1_Contractor=NORTHSTAR_FACTION;
							funcLoad.Islands3_1_Target=LEONIS_FACTION;
						}else{
							funcLoad.Islands3_1_Contractor=LEONIS_FACTION;
							funcLoad.Islands3_1_Target=NORTHSTAR_FACTION;
						}
						funcLoad.Islands3_1_PAY = Random.Range(3000, 7000);
					}		
				}
			
				funcLoad.snow2_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.snow2_2_DAYS<=0){
					if(!funcLoad.snow2_2){
						funcLoad.snow2_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.snow2_2 = true;
					}else{
						funcLoad.snow2_2 = false;
 						funcLoad.snow2_2_DAYS = Random.Range(1, 4);
     					funcLoad.snow2_2_LEVELS = Generate_Random_Snows();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.snow2_2_Contractor=UBER_FACTION;
							funcLoad.snow2_2_Target=SANTOS_FACTION;
						}else{
							funcLoad.snow2_2_Contractor=SANTOS_FACTION;
							funcLoad.snow2_2_Target=UBER_FACTION;
						}
						funcLoad.snow2_2_PAY = Random.Range(3000, 7000);
					}		
				}		
				
				funcLoad.industrial1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.industrial1_1_DAYS<=0){
					if(!funcLoad.industrial1_1){
						funcLoad.industrial1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.industrial1_1 = true;
					}else{
						funcLoad.industrial1_1 = false;
 						funcLoad.industrial1_1_DAYS = Random.Range(1, 4);
      					funcLoad.industrial1_1_LEVELS = Generate_Random_Industrials();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.industrial1_1_Contractor=RGC_FACTION;
							funcLoad.industrial1_1_Target=ELC_FACTION;
						}else{
							funcLoad.industrial1_1_Contractor=ELC_FACTION;
							funcLoad.industrial1_1_Target=RGC_FACTION;
						}
						funcLoad.industrial1_1_PAY = Random.Range(3000, 7000);
					}		
				}	
			}else{
				// As in the other else branches, the _DAYS values are not reset; only the flags
				// and optional_available change.
				funcLoad.Islands3_1=true;
				funcLoad.snow2_2=true;
				funcLoad.industrial1_1=true;
				funcLoad.optional_available=false;
			}											
		}else if(currentTREE_level==10){
			// Level 10 cycles four missions, mixing desert, snow, forest and the shared industrial
			// set.
			if(funcLoad.niveis_saveGeneral_DAYS>0){
				funcLoad.niveis_saveGeneral_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_saveGeneral_DAYS<=0) funcLoad.niveis_saveGeneral_DAYS = 0;
			
				funcLoad.optional_available=true;
				funcLoad.desert2_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.desert2_2_DAYS<=0){
					if(!funcLoad.desert2_2){
						funcLoad.desert2_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.desert2_2 = true;
					}else{
						funcLoad.desert2_2 = false;
						funcLoad.desert2_2_DAYS = Random.Range(1, 4);
      					funcLoad.desert2_2_LEVELS = Generate_Random_Deserts();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.desert2_2_Contractor=NORTHSTAR_FACTION;
							funcLoad.desert2_2_Target=LEONIS_FACTION;
						}else{
							funcLoad.desert2_2_Contractor=LEONIS_FACTION;
							funcLoad.desert2_2_Target=NORTHSTAR_FACTION;
						}
						funcLoad.desert2_2_PAY = Random.Range(3000, 7000);
					}		
				}
				
				funcLoad.snow3_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.snow3_2_DAYS<=0){
					if(!funcLoad.snow3_2){
						funcLoad.snow3_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.snow3_2 = true;
					}else{
						funcLoad.snow3_2 = false;
 						funcLoad.snow3_2_DAYS = Random.Range(1, 4);
     					funcLoad.snow3_2_LEVELS = Generate_Random_Snows();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.snow3_2_Contractor=UBER_FACTION;
							funcLoad.snow3_2_Target=SANTOS_FACTION;
						}else{
							funcLoad.snow3_2_Contractor=SANTOS_FACTION;
							funcLoad.snow3_2_Target=UBER_FACTION;
						}
						funcLoad.snow3_2_PAY = Random.Range(3000, 7000);
					}		
				}	
			
				funcLoad.forest1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.forest1_1_DAYS<=0){
					if(!funcLoad.forest1_1){
						funcLoad.forest1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.forest1_1 = true;
					}else{
						funcLoad.forest1_1 = false;
 						funcLoad.forest1_1_DAYS = Random.Range(1, 4);
     					funcLoad.forest1_1_LEVELS = Generate_Random_Forests();
						funcLoad.forest1_1_Contractor=NOCTAE_FACTION;
						funcLoad.forest1_1_Target=TZANAR_FACTION;
					}
					// Pay is rerolled at both transitions for forest1_1, matching the other forest
					// missions.
					funcLoad.forest1_1_PAY = Random.Range(3000, 7000);		
				}
			
				funcLoad.industrial1_1_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.industrial1_1_DAYS<=0){
					if(!funcLoad.industrial1_1){
						funcLoad.industrial1_1_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.industrial1_1 = true;
					}else{
						funcLoad.industrial1_1 = false;
 						funcLoad.industrial1_1_DAYS = Random.Range(1, 4);
      					funcLoad.industrial1_1_LEVELS = Generate_Random_Industrials();
						aleat=Random.Range(0, 100);
						if(aleat<50){
							funcLoad.industrial1_1_Contractor=RGC_FACTION;
							funcLoad.industrial1_1_Target=ELC_FACTION;
						}else{
							funcLoad.industrial1_1_Contractor=ELC_FACTION;
							funcLoad.industrial1_1_Target=RGC_FACTION;
						}
						funcLoad.industrial1_1_PAY = Random.Range(3000, 7000);
					}		
				}	
			}else{
				funcLoad.desert2_2=true;
				funcLoad.snow3_2=true;
				funcLoad.forest1_1=true;
				funcLoad.industrial1_1=true;
				funcLoad.optional_available=false;
			}	
		}else if(currentTREE_level==11){
			// Level 11 cycles only forest2_2 and never writes optional_available, so that flag
			// keeps the value the last level left.
			if(funcLoad.niveis_Eliminate_Desert_DAYS>0){
				funcLoad.niveis_Eliminate_Desert_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_Eliminate_Desert_DAYS<=0) funcLoad.niveis_Eliminate_Desert_DAYS = 0;

				funcLoad.forest2_2_DAYS -= Time.deltaTime*0.01f;
				if(funcLoad.forest2_2_DAYS<=0){
					if(!funcLoad.forest2_2){
						funcLoad.forest2_2_DAYS = Random.Range(0.3f, 0.7f);
						funcLoad.forest2_2 = true;
					}else{
						funcLoad.forest2_2 = false;
 						funcLoad.forest2_2_DAYS = Random.Range(1, 4);
     					funcLoad.forest2_2_LEVELS = Generate_Random_Forests();
						funcLoad.forest2_2_Contractor=NOCTAE_FACTION;
						funcLoad.forest2_2_Target=TZANAR_FACTION;
					}
					// Pay is rerolled at both transitions. When the main timer runs out, only
					// forest2_2 is forced true.
					funcLoad.forest2_2_PAY = Random.Range(3000, 7000);		
				}
			}else funcLoad.forest2_2=true;			
		}else if(currentTREE_level==12){
			// Levels 12 and 13 only count their main timer down to zero. They run no optional
			// missions and leave optional_available as it was.
			if(funcLoad.niveis_Eliminate_Forest_Outpost_DAYS>0){
				funcLoad.niveis_Eliminate_Forest_Outpost_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_Eliminate_Forest_Outpost_DAYS<=0) funcLoad.niveis_Eliminate_Forest_Outpost_DAYS = 0;
			}					
		}else if(currentTREE_level==13){
			// Once this timer reaches zero, the >0 guard stops further decrements, so the field
			// stays at exactly zero.
			if(funcLoad.niveis_Eliminate_Palace_DAYS>0){
				funcLoad.niveis_Eliminate_Palace_DAYS -= Time.deltaTime*0.01f;	
				if(funcLoad.niveis_Eliminate_Palace_DAYS<=0) funcLoad.niveis_Eliminate_Palace_DAYS = 0;		
			}
		}
	}
}
