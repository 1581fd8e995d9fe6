/*
 * Runs the platoon's special abilities, grenade throws, group assignment, formation moves and
 * single-turret placement by relaying commands to up to six marine objects and mirroring state
 * flags on main_gui. Deploy_* methods only arm a deploy flag; the matching Instantiate_* methods
 * then spawn the effect at the point under the mouse cursor. Setup_Grenade creates a target marker
 * that Grenade_Check follows each call until a click confirms or cancels it. On confirmation the
 * nearest marine gets GrenadePos, and EjectGrenade later spawns the projectile from aPosicao
 * toward targetPos. SingleT_Check likewise drags a ghost turret, checks clearance and sends
 * marines 1 to 4 to build it.
 */
using UnityEngine;

public partial class Platoon : MonoBehaviour {
	
	/// <summary>
	/// Arms magma rocket targeting only when no rocket deploy is already pending, the ability is
	/// owned (MagmaRocket == 1) and Magma_time_Cooldown is zero or below; the flag is copied to
	/// main_gui so both sides agree.
	/// </summary>
	public virtual void  Deploy_Magma_Rocket (){
		
		if((Deploying_Rocket_Now == 0)&&(MagmaRocket==1 )&& !(Magma_time_Cooldown>0)){
			
			Deploying_Rocket_Now = 1;
			main_gui.Deploying_Rocket_Now=1;
		}
		
	}
	 
	/// <summary>
	/// Same gate as the magma rocket: the probe flag is raised only when idle, Probe_Available == 1
	/// and the cooldown is not positive.
	/// </summary>
	public virtual void  Deploy_ReconProbe (){
		
		if((Deploying_Probe_Now == 0)&&(Probe_Available==1 )&& !(Probe_time_Cooldown>0)){
			
			Deploying_Probe_Now = 1;
			main_gui.Deploying_Probe_Now=1;
		}
		
		
	}
	/// <summary>
	/// Raises the ring-of-fire deploy flag on this object and on main_gui when idle, owned and off
	/// cooldown.
	/// </summary>
	public virtual void  Deploy_Ring_of_Fire (){
		
		
		if((Deploying_Ring_Now == 0)&&(Ring_of_Fire==1 )&& !(Ring_time_Cooldown>0)){
			
			Deploying_Ring_Now = 1;
			main_gui.Deploying_Ring_Now=1;
		}
		
		
	}
	/// <summary>
	/// Spawns one shield per living marine at that marine's position and starts the shield timer;
	/// refused while a shield is active or Barrier_time_Cooldown is positive.
	/// </summary>
	public virtual void Deploy_Barrier_Shield (){
		if((Barrier_Shield_Active == false)&&(!(Barrier_time_Cooldown>0))){
			
			main_gui.SendMessage ("activate_medium_barrier");	
			
			
			// Each slot is tested separately, so a platoon with marines 1, 3 and 5 alive gets
			// exactly three shields in myDeploy1, myDeploy3 and myDeploy5.
			if (marine1){
				
				myDeploy1 = (GameObject)Instantiate (Barrier_Shield_Inst,AveragePosition,Quaternion.identity);
				myDeploy1.transform.position=(marine1.transform.position);
			}
			if (marine2){
				myDeploy2 = (GameObject)Instantiate (Barrier_Shield_Inst,AveragePosition,Quaternion.identity);
				myDeploy2.transform.position=(marine2.transform.position);
				
			}
			if (marine3){
				myDeploy3 = (GameObject)Instantiate (Barrier_Shield_Inst,AveragePosition,Quaternion.identity);
				myDeploy3.transform.position=(marine3.transform.position);
				
			}
			if (marine4){
				myDeploy4 = (GameObject)Instantiate (Barrier_Shield_Inst,AveragePosition,Quaternion.identity);
				myDeploy4.transform.position=(marine4.transform.position);
				
			}
			if (marine5){
				myDeploy5 = (GameObject)Instantiate (Barrier_Shield_Inst,AveragePosition,Quaternion.identity);
				myDeploy5.transform.position=(marine5.transform.position);
				
				
			}
			if (marine6){
				myDeploy6 = (GameObject)Instantiate(Barrier_Shield_Inst,AveragePosition,Quaternion.identity);
				myDeploy6.transform.position=(marine6.transform.position);
				
			}
			// Marks the shield as running and restarts its timer from zero, which also blocks a
			// second cast until the flag is cleared.
			Barrier_Shield_Active=true;
			Barrier_time=0;
			
		}
		
	}
	/// <summary>
	/// Casts a ray from the camera through the mouse cursor and places the rocket at the first
	/// collider hit; if the ray hits nothing, no rocket is created.
	/// </summary>
	public virtual void  Instantiate_MagmaRocket (){
		
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (Physics.Raycast(ray, out hit)){
			
			GameObject instantiateRocket = (GameObject)Instantiate (Magma_Rocket_Inst,AveragePosition,Quaternion.identity);
			instantiateRocket.transform.position = hit.point;
			
		}
		
	}
	
	public virtual void  Instantiate_Probe (){
		
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (Physics.Raycast(ray, out hit)){
			// The probe reference is kept in Drone_Probe, replacing any earlier one held there.
			Drone_Probe = (GameObject)Instantiate (Drone_Probe_Original,transform.position,transform.rotation);
			Drone_Probe.transform.position = hit.point;
			// Lifts the probe 4 units above the surface point, e.g. a hit at y = 1.5 places it at
			// y = 5.5.
			Drone_Probe.transform.position = new Vector3(Drone_Probe.transform.position.x,Drone_Probe.transform.position.y+(4),Drone_Probe.transform.position.z);
			
			main_gui.SendMessage("recon_drone_deployed");
			
		}
		
	}
	
	public virtual void  Instantiate_Ring_Fire (){
		
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (Physics.Raycast(ray, out hit)){
			
			// The ring is spawned, moved to the hit point, raised 6 units and tilted 90 degrees
			// about X.
			GameObject instantiateRingFire = (GameObject)Instantiate (Abilitie_Ring_Of_Fire,AveragePosition,Quaternion.identity);
			instantiateRingFire.transform.position = hit.point;
			
			instantiateRingFire.transform.position = new Vector3(instantiateRingFire.transform.position.x,instantiateRingFire.transform.position.y+(6),instantiateRingFire.transform.position.z);
			instantiateRingFire.transform.eulerAngles = new Vector3(90f,instantiateRingFire.transform.eulerAngles.y,instantiateRingFire.transform.eulerAngles.z);
			
			
			// The ring is raised 6 units, so its real ground height is passed on separately
			// through PosY.
			instantiateRingFire.SendMessage("PosY",hit.point.y);
			
		}
		
	}
	
	
	/// <summary>
	/// Scans every object tagged "Red" that carries a myTurret component, marks each one within 50
	/// units of AveragePosition with a hacking_target, and reports to main_gui whether any was
	/// found.
	/// </summary>
	public virtual void  setup_LongRangeHack (){
		
		int boineizac=0;
		
		
		GameObject[]	allTargets = null;
		allTargets = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject GO in allTargets) {
			
			myTurret MTurret = (myTurret)GO.GetComponent(typeof(myTurret));
			if (MTurret){
				
				float Distan = Vector3.Distance(GO.transform.position, AveragePosition);
				if (Distan < 50){
					// boineizac becomes 1 once any turret qualifies, so one turret in range is
					// enough for inHack_Range.
					boineizac=1;
					
					
					GameObject myTarget = (GameObject)Instantiate(hacking_target,GO.transform.position,Quaternion.identity);
				}
				
			}
			
		}
		
		if (boineizac == 1){
			main_gui.SendMessage("inHack_Range");
		}
		else{
			
			main_gui.SendMessage("not_inHack_Range");
		}
		
	}
	
	/// <summary>
	/// Records the grenade kind (0, 1 or 2 as read by Grenade_Check and EjectGrenade), creates the
	/// aiming marker at the world origin and puts main_gui into placement mode; Grenade_Check moves
	/// the marker afterwards.
	/// </summary>
	public virtual void  Setup_Grenade ( int type  ){
		
		grenadeType = type;
		trow_grenade = (GameObject)Instantiate(grenadeTarget,new Vector3(0,0,0),Quaternion.identity);
		main_gui.BUILDING=1;
		
	}
	
	//se o cone not esta a mexer liga a granada
	public virtual void  Grenade_Check (){
		
		// Does nothing unless Setup_Grenade has created the marker; once the marker is destroyed
		// below, later calls return immediately.
		if(trow_grenade){
			
			
			main_gui.Prepare_Grenade=1;
			Ray ray = Camera.main.ScreenPointToRay (new Vector2(Input.mousePosition.x,Input.mousePosition.y));
			Vector3 point = new Vector3();
			
			int h=0;
			// Collects every collider within 200 units along the cursor ray, not just the nearest.
			RaycastHit[] hits = Physics.RaycastAll(ray, 200);
			if (hits.Length > 0) {
				  for (int i = 0; i < hits.Length; i++) {
					  RaycastHit hit = hits[i];
							 
							 	// Only layer-0 hits not tagged floor or blue can place the marker.
							 	if(hit.collider.gameObject.layer == 0 && hit.collider.gameObject.tag != "floor"&& hit.collider.gameObject.tag != "blue"){
						 
						   
						// A hit is accepted only if its height is within 10 of the last accepted
						// point, which starts at y = 0; a hit at y = 12 with no earlier accepted
						// point is skipped, while one at y = 8 is taken. Later qualifying hits in
						// array order overwrite earlier ones.
						if (Mathf.Abs(hit.point.y-point.y) > 10){
							// nothing
						}	
						
						else{
							point.x = hit.point.x;
							point.y = hit.point.y;
							point.z = hit.point.z;
						}			
						}
						
				   }
			}			
			
			
			trow_grenade.transform.position = new Vector3(point.x, trow_grenade.transform.position.y, trow_grenade.transform.position.z);
			trow_grenade.transform.position = new Vector3(trow_grenade.transform.position.x, trow_grenade.transform.position.y, point.z);
			// Sets the marker to the chosen point, one unit above it; if no hit qualifies it stays
			// at (0, 1, 0).
			trow_grenade.transform.position = new Vector3(trow_grenade.transform.position.x, point.y+1f, trow_grenade.transform.position.z);
			
			//Checka se esta perto dos marines e se o rei esta perto da posicao de targetPos
			int distancia=1000;
			// Range rule per marine: type 0 within 15 + Throw_Range, type 1 within a fixed 29,
			// type 2 within 15 + emp_Throw_Range; e.g. Throw_Range 10 allows a frag throw up to 25
			// units from any living marine.
			int sitio=0;
			int inRange=0;
			float distan;
			
			if(marine1){
				distan = Vector3.Distance(marine1.transform.position, trow_grenade.transform.position);
				
				if(grenadeType==0){
					if(distan>(15+(Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}
				}
					
				if(grenadeType==1){
					if(distan>(29)){
						//nothing
					}
					else{
						inRange=1;
					}		
				}
				
				if(grenadeType==2){
					if(distan>(15+(emp_Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}			
			}
			
			if(marine2){
				distan = Vector3.Distance(marine2.transform.position, trow_grenade.transform.position);
				
				if(grenadeType==0){
					if(distan>(15+(Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}
				}
					
				if(grenadeType==1){
					if(distan>(29)){
						//nothing
					}
					else{
						inRange=1;
					}		
				}			
				
				if(grenadeType==2){
					if(distan>(15+(emp_Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}
			}
			
			if(marine3){
				distan = Vector3.Distance(marine3.transform.position, trow_grenade.transform.position);
				
				if(grenadeType==0){
					if(distan>(15+(Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}
				}
					
				if(grenadeType==1){
					if(distan>(29)){
						//nothing
					}
					else{
						inRange=1;
					}		
				}		
				
				if(grenadeType==2){
					if(distan>(15+(emp_Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}		
			}
			
			if(marine4){
				distan = Vector3.Distance(marine4.transform.position, trow_grenade.transform.position);
				
				if(grenadeType==0){
					if(distan>(15+(Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}
				}
					
				if(grenadeType==1){
					if(distan>(29)){
						//nothing
					}
					else{
						inRange=1;
					}		
				}			
				
				if(grenadeType==2){
					if(distan>(15+(emp_Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}				
			}
			
			if(marine5){
				distan = Vector3.Distance(marine5.transform.position, trow_grenade.transform.position);
				
				if(grenadeType==0){
					if(distan>(15+(Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}
					
				if(grenadeType==1){
					if(distan>(29)){
						//nothing
					}
					else{
						inRange=1;
					}		
				}			
				
				if(grenadeType==2){
					if(distan>(15+(emp_Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}				
			}
			
			
			if(marine6){		
				distan = Vector3.Distance(marine6.transform.position, trow_grenade.transform.position);
				
				if(grenadeType==0){
					if(distan>(15+(Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}
					
				if(grenadeType==1){
					if(distan>(29)){
						//nothing
					}
					else{
						inRange=1;
					}
				}
				
				
				if(grenadeType==2){
					if(distan>(15+(emp_Throw_Range))){
						//nothing
					}
					else{
						inRange=1;
					}		
				}
			}
			
			trow_grenade.SendMessage("setGreen");
			inRange=1;
			
			
			
			// Left click cancels the throw through Manual_Cancel_2; ignoreClick keeps main_gui
			// from also acting on the same click.
			if (Input.GetButtonDown ("Fire1")){
				
				Manual_Cancel_2();
				main_gui.ignoreClick=1;
				
			}
			else if (Input.GetButtonDown ("Fire2")){
				// Right click confirms: the placement flags on main_gui are cleared and the marker
				// position is frozen into targetPos before the marker is destroyed.
				if ((trow_grenade)&&(inRange==1)){
					
					main_gui.ignoreClick=1;
					main_gui.BUILDING=0;
					main_gui.Prepare_Grenade=0;
					
					targetPos = trow_grenade.transform.position; //ISSO DAQUI TEM QUE CONTINUAR SEMPRE!!!
					
					
					
					Destroy(trow_grenade);
					
					
					// Picks the nearest living marine. Each distance is truncated to int when
					// stored, and the comparison is strict, so with marine1 at 3.9 (stored as 3)
					// and marine2 at 3.2, marine2 does not win since 3.2 < 3 is false.
					int distancia2=1000;
					float distan2;
					sitio=0;

					if(marine1){
						distan2 = Vector3.Distance(marine1.transform.position, targetPos);
						if(distan2<distancia2){
							distancia2=(int)distan2;
							sitio=1;
						}
					}
					
					if(marine2){
						distan2 = Vector3.Distance(marine2.transform.position, targetPos);
						if(distan2<distancia2){
							distancia2=(int)distan2;
							sitio=2;
						}
						
					}

					if(marine3){
						distan2 = Vector3.Distance(marine3.transform.position, targetPos);
						if(distan2<distancia2){
							distancia2=(int)distan2;
							sitio=3;
						}
						
					}
					
					if(marine4){
						distan2 = Vector3.Distance(marine4.transform.position, targetPos);
						if(distan2<distancia2){
							distancia2=(int)distan2;
							sitio=4;
						}
						
					}
					
					
					if(marine5){
						distan2 = Vector3.Distance(marine5.transform.position, targetPos);
						if(distan2<distancia2){
							distancia2=(int)distan2;
							sitio=5;
						}
						
					}

					if(marine6){
						distan2 = Vector3.Distance(marine6.transform.position, targetPos);
						if(distan2<distancia2){
							distancia2=(int)distan2;
							sitio=6;
						}
					} 
					
					
					
					 //GIVES EJECT GRENADES TO OTHER UNITS!!!
					
					if(sitio==1){
						// aPosicao is the launch origin EjectGrenade reads later, so it must be
						// set here before GrenadePos is sent.
						aPosicao=marine1.transform.position;
						
						marine1.SendMessage("GrenadePos",targetPos);
						
					}
					else if(sitio==2){
						aPosicao=marine2.transform.position;
						
						marine2.SendMessage("GrenadePos",targetPos);
						
					}
					else if(sitio==3){
						aPosicao=marine3.transform.position;
						
						marine3.SendMessage("GrenadePos",targetPos);
						
					}
					else if(sitio==4){
						aPosicao=marine4.transform.position;
						
						marine4.SendMessage("GrenadePos",targetPos);
						
					}
					else if(sitio==5){
						aPosicao=marine5.transform.position;
						
						marine5.SendMessage("GrenadePos",targetPos);
						
					}
					else if(sitio==6){
						aPosicao=marine6.transform.position;
						
						marine6.SendMessage("GrenadePos",targetPos);
						
					}	
					

				}
			}	
		}
	}
	
	/// <summary>
	/// Spawns the projectile 1.6 units above aPosicao and aims it at targetPos, so it depends on
	/// Grenade_Check having stored both and on grenadeType still holding the confirmed kind.
	/// </summary>
	public virtual void  EjectGrenade (){
		
		Vector3 gPOs;
		
		gPOs = aPosicao;
		
		gPOs.y=gPOs.y+1.6f;
		
		if( grenadeType==0){
			// For frag grenades North_Rage is checked before North_Incendiary, so when both are 1
			// the rage grenade is used; otherwise the plain frag plays an audio cue chosen by
			// Unit_Type.
			if (North_Rage == 1){
				GameObject gIns= (GameObject)Instantiate (rage_grenade,gPOs,Quaternion.identity);
				main_gui.SendMessage("north_stun_away");
				// Every frag variant gets the same setup sequence: throw range, optional
				// ExtraRadius or ExtraDamage at level 1 or 2, then SendTo the target; levels other
				// than 1 or 2 send no upgrade message.
				gIns.SendMessage("Trow",Throw_Range);
				if (grenadeRadius==1){
					gIns.SendMessage("ExtraRadius",1);
				}
				else if (grenadeRadius==2){
					gIns.SendMessage("ExtraRadius",2);
				}
				
				if (grenadeDamage==1){
					gIns.SendMessage("ExtraDamage",1);
				}
				else if (grenadeDamage==2){
					gIns.SendMessage("ExtraDamage",2);
				}
				gIns.SendMessage("SendTo",targetPos);
				// All three frag variants draw from the same frag_Grenades stock and reset
				// frag_Timer to zero.
				frag_Grenades--;
				frag_Timer=0;
			}
			else if (North_Incendiary == 1){
				
				GameObject gIns2= (GameObject)Instantiate (incendiary_grenade,gPOs,Quaternion.identity);
				
				main_gui.SendMessage("north_fire_away");
				gIns2.SendMessage("Trow",Throw_Range);
				if (grenadeRadius==1){
					gIns2.SendMessage("ExtraRadius",1);
				}
				else if (grenadeRadius==2){
					gIns2.SendMessage("ExtraRadius",2);
				}
				
				if (grenadeDamage==1){
					gIns2.SendMessage("ExtraDamage",1);
				}
				else if (grenadeDamage==2){
					gIns2.SendMessage("ExtraDamage",2);
				}
				
				gIns2.SendMessage("SendTo",targetPos);
				frag_Grenades--;
				frag_Timer=0;
				
			}
			else{
				if(Unit_Type==1){
					
					main_gui.SendMessage("light_frag_audio_grenade_away");
					
				}
				else if(Unit_Type==2){
					main_gui.SendMessage("medium_frag_audio_grenade_away");
					
				}
				else if(Unit_Type==3){
					
					main_gui.SendMessage("heavy_frag_audio_grenade_away");
					
				}
				GameObject gIns3= (GameObject)Instantiate (frag_grenade,gPOs,Quaternion.identity);
				gIns3.SendMessage("Trow",Throw_Range);
				if (grenadeRadius==1){
					gIns3.SendMessage("ExtraRadius",1);
				}
				else if (grenadeRadius==2){
					gIns3.SendMessage("ExtraRadius",2);
				}
				
				if (grenadeDamage==1){
					gIns3.SendMessage("ExtraDamage",1);
				}
				else if (grenadeDamage==2){
					gIns3.SendMessage("ExtraDamage",2);
				}
				
				
				gIns3.SendMessage("SendTo",targetPos);
				frag_Grenades--;
				frag_Timer=0;
			}
		
		}
		else if(grenadeType==1){
			
			if(Unit_Type==1){
				main_gui.SendMessage("light_smoke_audio_grenade_away");
				
			}
			else if(Unit_Type==2){
				main_gui.SendMessage("medium_smoke_audio_grenade_away");
				
			}
			else if(Unit_Type==3){
				main_gui.SendMessage("heavy_smoke_audio_grenade_away");
				
			}
			// Smoke uses a fixed throw value of 14 and receives no radius or damage upgrades.
			GameObject gIns2= (GameObject)Instantiate (smoke_grenade,gPOs,Quaternion.identity);
			gIns2.SendMessage("Trow",14);
			gIns2.SendMessage("SendTo",targetPos);
			Smoke_Grenades--;
			Smoke_Timer=0;
			
		}
		else if(grenadeType==2){
			if(Unit_Type==1){
				main_gui.SendMessage("light_emp_audio_grenade_away");
				
			}
			else if(Unit_Type==2){
				main_gui.SendMessage("medium_emp_audio_grenade_away");
				
			}
			else if(Unit_Type==3){
				main_gui.SendMessage("heavy_emp_audio_grenade_away");
				
			}
			// EMP reads its own emp_* upgrade fields instead of the frag ones and can also get
			// ExtraTimer.
			GameObject gIns3= (GameObject)Instantiate (emp_grenade,gPOs,Quaternion.identity);
			gIns3.SendMessage("Trow",emp_Throw_Range);
			
			if (emp_extraTime==1){
				gIns3.SendMessage("ExtraTimer");
			}
			if (emp_grenadeRadius==1){
				gIns3.SendMessage("ExtraRadius",1);
			}
			else if (emp_grenadeRadius==2){
				gIns3.SendMessage("ExtraRadius",2);
			}
			
			if (emp_grenadeDamage==1){
				gIns3.SendMessage("ExtraDamage",1);
			}
			else if (emp_grenadeDamage==2){
				gIns3.SendMessage("ExtraDamage",2);
			}
			
			gIns3.SendMessage("SendTo",targetPos);
			// Each kind spends its own stock and resets its own timer, so frag, smoke and EMP
			// recharge independently.
			EMP_Grenades--;
			EMP_Timer=0;
			
		}
		
		
		
	}
	
	//////////////////////////////// AO LEVAR COM UMA GRANADA
	
	
	public virtual void  Platoon_Surpressed (){
		// Forwards the suppression to every living marine; empty slots are skipped.
		if(marine1){
			marine1.SendMessage("PlatoonSurpressed");
		}
		if(marine2){
			marine2.SendMessage("PlatoonSurpressed");
		}
		if(marine3){
			marine3.SendMessage("PlatoonSurpressed");
		}
		if(marine4){
			marine4.SendMessage("PlatoonSurpressed");
		}
		if(marine5){
			marine5.SendMessage("PlatoonSurpressed");
		}
		if(marine6){
			marine6.SendMessage("PlatoonSurpressed");
		}
	}
	/// <summary>
	/// Keeps up to two group ids in myGroup and myGroup2, filling empty slots (-1) first and then
	/// overwriting them in turn using fifo; every living marine receives the new id whichever slot
	/// took it.
	/// </summary>
	public virtual void  setGroup ( int id  ){
		//ATRIBUIR SEMPRE PRIMEIRO AOS 2
		
		if (myGroup == -1){//NAO TEM GRUPO
			myGroup = id;
			if(marine1){
				marine1.SendMessage("setGroupM",id);
			}
			if(marine2){
				marine2.SendMessage("setGroupM",id);
			}
			if(marine3){
				marine3.SendMessage("setGroupM",id);
			}
			if(marine4){
				marine4.SendMessage("setGroupM",id);
			}
			if(marine5){
				marine5.SendMessage("setGroupM",id);
			}
			if(marine6){
				marine6.SendMessage("setGroupM",id);
			}
		}
		else if (myGroup2 == -1){//SOLO
			myGroup2 = id;
			if(marine1){
				marine1.SendMessage("setGroupM",id);
			}
			if(marine2){
				marine2.SendMessage("setGroupM",id);
			}
			if(marine3){
				marine3.SendMessage("setGroupM",id);
			}
			if(marine4){
				marine4.SendMessage("setGroupM",id);
			}
			if(marine5){
				marine5.SendMessage("setGroupM",id);
			}
			if(marine6){
				marine6.SendMessage("setGroupM",id);
			}
		}
		else{
			// Example: myGroup 3, myGroup2 5, fifo 0, setGroup(5) gives myGroup 5 and fifo 1;
			// since both slots now hold 5, myGroup2 is reset to -1 so the id is not stored twice.
			if (fifo==0){
				myGroup = id;
				fifo=1;
				if(myGroup == myGroup2){
					myGroup2 = -1;	
				}
			}
			else{
				myGroup2 = id;
				fifo=0;
				if(myGroup == myGroup2){
					myGroup2 = -1;	
				}
			}
			if(marine1){
				marine1.SendMessage("setGroupM",id);
			}
			if(marine2){
				marine2.SendMessage("setGroupM",id);
			}
			if(marine3){
				marine3.SendMessage("setGroupM",id);
			}
			if(marine4){
				marine4.SendMessage("setGroupM",id);
			}
			if(marine5){
				marine5.SendMessage("setGroupM",id);
			}
			if(marine6){
				marine6.SendMessage("setGroupM",id);
			}
		}
		
	}
	
	
	/// <summary>
	/// Sends the six marines to a two-row grid spaced 2 units apart: front row at x-2, x and x+2
	/// (marines 2, 1, 3), back row 2 units lower in z (marines 4, 5, 6).
	/// </summary>
	public virtual void  MovePlatoon ( Vector3 pos  ){		//simpFormation
		Vector3 aPosicaoTemporary = pos;	//Inicializa
		Position1(pos);	//manda para as tropas o fazerem
		aPosicaoTemporary.x -= 2;
		Position2(aPosicaoTemporary);
		// aPosicaoTemporary is a Vector3 value copy, so resetting it to pos before each offset
		// keeps the offsets from adding up.
		aPosicaoTemporary = pos;				//volta ao inicio
		aPosicaoTemporary.x += 2;
		Position3(aPosicaoTemporary);
		aPosicaoTemporary = pos;				//volta ao inicio
		aPosicaoTemporary.x -= 2;
		aPosicaoTemporary.z -= 2;
		Position4(aPosicaoTemporary);
		aPosicaoTemporary = pos;				//volta ao inicio
		aPosicaoTemporary.z -= 2;
		Position5(aPosicaoTemporary);
		aPosicaoTemporary = pos;				//volta ao inicio
		aPosicaoTemporary.x += 2;
		aPosicaoTemporary.z -= 2;
		Position6(aPosicaoTemporary);
		
		
		
	}



public virtual void  UnitTargetted (){

}

	/// <summary>
	/// Drives the ghost turret while building_singleTurret exists: places it under the cursor,
	/// colours it by whether the spot is free, and on click either cancels or sends marines to
	/// build.
	/// </summary>
	public virtual void  SingleT_Check (){
		if (building_singleTurret){
			
			// colision_noBuild set to 1 means the spot is buildable, 0 means blocked; it stays 0
			// when main_gui.BUILDING is not 1, so a right click then falls through to
			// ManualCancel.
			int colision_noBuild = 0;
			
			if ( main_gui.BUILDING==1){
				Ray ray = Camera.main.ScreenPointToRay (new Vector2(Input.mousePosition.x,Input.mousePosition.y));
				
				Vector3 point = new Vector3();
				Vector3 offPoint = new Vector3();
				
				colision_noBuild = 0;
				int cina_seu_pobre=0;
				
				RaycastHit[] hits = Physics.RaycastAll(ray, Mathf.Infinity);
				if (hits.Length > 0) {
					for (int i = 0; i < hits.Length; i++) {
						// Once a hit tagged turret_here is seen, cina_seu_pobre stops any later
						// hit in the array from being looked at.
						if(cina_seu_pobre==0){
							RaycastHit hit = hits[i];
							
							// Only a turret_here hit can make the spot buildable; its point
							// becomes the default placement.
							if(hit.collider.gameObject.tag=="turret_here"){
								colision_noBuild=1;
								cina_seu_pobre=1;
								offPoint.x = hit.point.x;
								offPoint.y = hit.point.y;
								offPoint.z = hit.point.z;
							}
							
							// Other layer-0 hits, except temp_build, floor and blue, move the
							// placement only if higher than the current point, which starts at y =
							// 0.
							if(hit.collider.gameObject.layer == 0 && hit.collider.gameObject.tag != "temp_build"&& hit.collider.gameObject.tag != "floor"&& hit.collider.gameObject.tag != "blue"){
								//temp build não conta
								if (hit.point.y > offPoint.y){ //SE FOR MAIS ALTO Q O COLLIDER HIT.POINT (NÃO SE CONTA)
									offPoint.x = hit.point.x;
									offPoint.y = hit.point.y;
									offPoint.z = hit.point.z;
								}
								
							}
						}
					}
				}
				building_singleTurret.transform.position = new Vector3(offPoint.x, building_singleTurret.transform.position.y, building_singleTurret.transform.position.z);
				building_singleTurret.transform.position = new Vector3(building_singleTurret.transform.position.x, building_singleTurret.transform.position.y, offPoint.z);
				// The ghost is snapped to the chosen point; with no qualifying hit it goes to the
				// origin.
				building_singleTurret.transform.position = new Vector3(building_singleTurret.transform.position.x, offPoint.y, building_singleTurret.transform.position.z);
				
				
				//Vê se colide com mais alguem (não pode ser o proprio temporario)
				GameObject[] objs_Temp = null;
				float Distancia;
				objs_Temp = GameObject.FindGameObjectsWithTag("NOBUILD");
				
				
				// Any NOBUILD object within 5 units blocks the spot; later loops skip their
				// distance work once it is blocked.
				foreach(GameObject Go in objs_Temp) {
					if (colision_noBuild ==1){
						
						Distancia = Vector3.Distance(Go.transform.position, building_singleTurret.transform.position);
						
						if (Distancia<5){
							colision_noBuild = 0;
						}
					}
				}
				
				if (colision_noBuild==1){
					objs_Temp = GameObject.FindGameObjectsWithTag("temp_build");
					foreach(GameObject Go in objs_Temp) {
						// The ghost itself carries temp_build, so it is excluded here or it would
						// always block itself.
						if (colision_noBuild ==1 && Go != building_singleTurret){
							
							Distancia = Vector3.Distance(Go.transform.position, building_singleTurret.transform.position);
							
							if (Distancia<5){
								colision_noBuild = 0;
							}
						}
					}
				}
				if (colision_noBuild==1){
					objs_Temp = GameObject.FindGameObjectsWithTag("mine_hidden_P");
					foreach(GameObject Go in objs_Temp) {
						if (colision_noBuild ==1 && Go != building_singleTurret){
							
							Distancia = Vector3.Distance(Go.transform.position, building_singleTurret.transform.position);
							
							if (Distancia<5){
								colision_noBuild = 0;
							}
						}
					}
				}
				
				
				
				if(colision_noBuild==1){
					building_singleTurret.SendMessage("setGreen");
				}
				else{
					building_singleTurret.SendMessage("setRed");
				}	
				
				
				// main_gui.can_build_here mirrors the same 1/0 result as the green or red colour.
				int possoAqui = colision_noBuild;
				
				main_gui.can_build_here=possoAqui;
			
			
			
			
			}
			
			
			
			
			if (Input.GetButtonDown ("Fire1")){
				if (main_gui.BUILDING==1){
					// Left click in placement mode cancels through Manual_Cancel_2 and tells
					// main_gui to ignore the click.
					Manual_Cancel_2();
					main_gui.ignoreClick=1;
				}
			}
			else if (Input.GetButtonDown ("Fire2")){
				if ((building_singleTurret)&&(colision_noBuild==1)){
					if (main_gui.BUILDING==1){//NOT CONFIRM BUILD MOD MAP
						// Leaving build mode first means the next SingleT_Check skips the
						// placement and clearance steps.
						main_gui.BUILDING=0;
						
						//verifica se consegue fazer o newPos... no novo esquema
						Deactivate_Bplaces();
						
						int confirme_Build=0;
						
						//Vai construir então dá lhe as coordenadas--!
						
						main_gui.SendMessage("mouse_build",0);
						// Only marines 1 to 4 are sent, each to one side of the turret (x plus or
						// minus 1.2, z minus 1.1 or plus 1.2), and each is reset before the Build
						// order; building_underway is set if at least one of them is alive.
						if (marine1){
							marine1.SendMessage("newPosx",building_singleTurret.transform.position.x-1.2f);
							marine1.SendMessage("newPosy",building_singleTurret.transform.position.y);
							marine1.SendMessage("newPosz",building_singleTurret.transform.position.z-1.1f);
							marine1.SendMessage("ResetAction");
							marine1.SendMessage("Build",1);
							main_gui.SendMessage("UnitMove");
							confirme_Build=1;
							building_underway=1;
						}
						
						if (marine2){
							
							marine2.SendMessage("newPosx",building_singleTurret.transform.position.x+1.2f);
							marine2.SendMessage("newPosy",building_singleTurret.transform.position.y);
							marine2.SendMessage("newPosz",building_singleTurret.transform.position.z-1.1f);
							marine2.SendMessage("ResetAction");
							marine2.SendMessage("Build",1);
							main_gui.SendMessage("UnitMove");
							
							confirme_Build=1;
							building_underway=1;
						}
						if (marine3){
							
							marine3.SendMessage("newPosx",building_singleTurret.transform.position.x+1.2f);
							marine3.SendMessage("newPosy",building_singleTurret.transform.position.y);
							marine3.SendMessage("newPosz",building_singleTurret.transform.position.z+1.2f);
							marine3.SendMessage("ResetAction");
							marine3.SendMessage("Build",1);
							main_gui.SendMessage("UnitMove");
							
							
							confirme_Build=1;
							building_underway=1;
						}
						if (marine4){
							
							marine4.SendMessage("newPosx",building_singleTurret.transform.position.x-1.2f);
							marine4.SendMessage("newPosy",building_singleTurret.transform.position.y);
							marine4.SendMessage("newPosz",building_singleTurret.transform.position.z+1.2f);
							marine4.SendMessage("ResetAction");
							marine4.SendMessage("Build",1);
							main_gui.SendMessage("UnitMove");
							
							
							confirme_Build=1;
							building_underway=1;
						}
						
						
						
						
						
					}	
				}
				else{
					// A right click on a blocked spot, or outside placement mode, cancels through
					// ManualCancel.
					ManualCancel();
				}
			}
		}
		
	}
		
	/// <summary>
	/// These handlers only raise a display flag to 1 for other code to act on.
	/// </summary>
	public virtual void ShowRange (){
		OnclickRange=1;
	}
	
	public virtual void ShowHackRange (){
		onClickHackRange=1;
	}
	public virtual void ShowGRange (){
		OnclickGRange=1;
	}
	public virtual void Over_Tele (){
		OnclickTele=1;
	}
}
