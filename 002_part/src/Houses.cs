/*
 * Models a capturable bunker whose per-frame behavior depends on faction: 0 is neutral, 1 is set
 * when Blue-tagged units enter and tags it Bunker_Player, and 2 is the side that Start leaves
 * without a collider and that attacks Blue-tagged objects. Update sends faction 1 to PlayerShoot
 * and faction 2 to Update_AI. Each of these scans tagged objects by distance, tests line of sight
 * per muzzle with a ray, and calls FireWeapon. FireWeapon keeps a separate cooldown per muzzle and
 * resolves each shot as a 50 percent miss or a hit that sends TakeDamage. The trigger callbacks
 * take in units of one platoon, ExitBunker releases them, and TakeDamage turns the bunker into
 * neutral ruins once Health reaches zero. Selection data is written every frame into the mainFrame
 * found in Start, and OnGUI draws a tinted screen icon while the ceiling is rendered.
 */
using UnityEngine;

[System.Serializable]
public class Houses : MonoBehaviour {
	
	
		/// <summary>
		/// faction picks the branch Update runs and the minimap and icon tint: 0 white, 1 blue, 2
		/// red. Entering units set it to 1, and ExitBunker and destruction set it to 0.
		/// </summary>
		public int faction;
		/// <summary>
		/// Starts at -1, which no faction branch uses, so the first Update always sends SetColor to
		/// the minimap, even for faction 0.
		/// </summary>
		public int lastFaction = -1;
		
		
		/// <summary>
		/// ceiling, walls and floor are shown only while a Blue-tagged object is within 65 units,
		/// in the neutral branch and in Update_AI. OnGUI draws the icon only while the ceiling
		/// renderer is enabled.
		/// </summary>
		public GameObject ceiling;
		public GameObject walls;
		public GameObject floor;
		public GameObject Ruinas;
		
		/// <summary>
		/// Found in Start on the MainCamera-tagged object. Update, selection and ExitBunker write
		/// into it, so Start must run before them.
		/// </summary>
		public mainFrame main_gui;
		
		/// <summary>
		/// The platoon occupying the bunker; null means empty. Once set, only units whose MyPlatoon
		/// matches it are taken in, and ExitBunker clears it.
		/// </summary>
		public GameObject tPlatoon;
		/// <summary>
		/// p1..p6 are the positions passed to the platoon's UnloadMarine in ExitBunker, one message
		/// each.
		/// </summary>
		public GameObject p1;
		public GameObject p2;
		public GameObject p3;
		public GameObject p4;
		public GameObject p5;
		public GameObject p6;
		
		public GameObject minimap_Object;
		public Transform iconPos;
		public Texture2D IconTexture;
		
		/// <summary>
		/// Colision1..9 are retagged Blue while occupied and Untagged when emptied or destroyed.
		/// The intake branches null-check them; ExitBunker and TakeDamage need all nine assigned.
		/// </summary>
		public GameObject Colision1;
		public GameObject Colision2;
		public GameObject Colision3;
		public GameObject Colision4;
		public GameObject Colision5;
		public GameObject Colision6;
		public GameObject Colision7;
		public GameObject Colision8;
		public GameObject Colision9;
		
		/// <summary>
		/// so1..so6 are switched on one per accepted unit, always the first inactive in order, and
		/// switched off by Start and ExitBunker. FireWeapon spawns a muzzle's particle only while
		/// the matching one is active.
		/// </summary>
		public GameObject so1;
		public GameObject so2;
		public GameObject so3;
		public GameObject so4;
		public GameObject so5;
		public GameObject so6;
		
		/// <summary>
		/// Per muzzle: MuzzleFlashN (MuzzleFlash1_1 for muzzle 1) sets the direction of the muzzle
		/// particle, MuzzleOriginN is where the line-of-sight ray starts, and MuzzleOriginN_Visual
		/// is where the shot and the particle spawn.
		/// </summary>
		public GameObject MuzzleFlash1;
		public GameObject MuzzleFlash1_1;
		public Transform MuzzleOrigin1;
		public GameObject MuzzleFlash2;
		public GameObject MuzzleFlash2_2;
		public Transform MuzzleOrigin2;
		public GameObject MuzzleFlash3;
		public GameObject MuzzleFlash3_3;
		public Transform MuzzleOrigin3;
		public GameObject MuzzleFlash4;
		public GameObject MuzzleFlash4_4;
		public Transform MuzzleOrigin4;
		public GameObject MuzzleFlash5;
		public GameObject MuzzleFlash5_5;
		public Transform MuzzleOrigin5;
		public GameObject MuzzleFlash6;
		public GameObject MuzzleFlash6_6;
		public Transform MuzzleOrigin6;
		public Transform MuzzleOrigin1_Visual;
		public Transform MuzzleOrigin2_Visual;
		public Transform MuzzleOrigin3_Visual;
		public Transform MuzzleOrigin4_Visual;
		public Transform MuzzleOrigin5_Visual;
		public Transform MuzzleOrigin6_Visual;
				
		/// <summary>
		/// Prefab spawned per shot. Through SendMessage it must accept Target, and on misses also
		/// Fail.
		/// </summary>
		public GameObject weapon_shot;
		/// <summary>
		/// Muzzle 2 plays weapons_sound2 and muzzle 3 plays weapons_sound3; muzzles 1, 4, 5 and 6
		/// play weapons_sound.
		/// </summary>
		public AudioClip weapons_sound;
		public AudioClip weapons_sound2;
		public AudioClip weapons_sound3;
		public AudioClip regenerate;
		
		/// <summary>
		/// Armor gates all damage and is the threshold for the 0 to 599 roll in TakeDamage; both
		/// shooting methods also require it above 0. Nothing in this class lowers it.
		/// </summary>
		public int Armor = 100;
		public int Health = 1000;
		public int blowDone = 0;
		
		/// <summary>
		/// Sent as TakeDamage on every hit, whatever the muzzle.
		/// </summary>
		public int weapon_damage = 20;
		/// <summary>
		/// weapon_delay_counter, weapon_delay and weapon_random_delay are scratch copies that
		/// FireWeapon loads from the chosen muzzle's fields on each call. Setting them directly has
		/// no lasting effect.
		/// </summary>
		public float weapon_delay_counter;
		public float weapon_delay = 1;
		public float weapon_random_delay;
		/// <summary>
		/// Per-muzzle cooldown: the counter grows by Time.deltaTime, and the muzzle fires once the
		/// counter reaches its delay plus its random delay. The random delay runs from 0.0 to 0.9 s
		/// and is rerolled after each shot.
		/// </summary>
		public float weapon_delay_counter1;
		public float weapon_delay1 = 1;
		public float weapon_random_delay1;
		public float weapon_delay_counter2;
		public float weapon_delay2 = 1;
		public float weapon_random_delay2;
		public float weapon_delay_counter3;
		public float weapon_delay3 = 1;
		public float weapon_random_delay3;
		public float weapon_delay_counter4;
		public float weapon_delay4 = 1;
		public float weapon_random_delay4;
		public float weapon_delay_counter5;
		public float weapon_delay5 = 1;
		public float weapon_random_delay5;
		public float weapon_delay_counter6;
		public float weapon_delay6 = 1;
		public float weapon_random_delay6;
		/// <summary>
		/// Frame of the last counter increment per muzzle. FireWeapon can run for one muzzle once
		/// per target in a single frame, and this keeps that muzzle's counter from advancing more
		/// than once per frame.
		/// </summary>
		private int lastCountFrame1 = -1;
		private int lastCountFrame2 = -1;
		private int lastCountFrame3 = -1;
		private int lastCountFrame4 = -1;
		private int lastCountFrame5 = -1;
		private int lastCountFrame6 = -1;
		public Transform weapon_shoot_position;
		/// <summary>
		/// Scratch target for the current FireWeapon call, loaded from myTarget1..6.
		/// </summary>
		public GameObject myTarget;
		/// <summary>
		/// Last object each muzzle was aimed at, set just before that muzzle's FireWeapon call.
		/// </summary>
		public GameObject myTarget1;
		public GameObject myTarget2;
		public GameObject myTarget3;
		public GameObject myTarget4;
		public GameObject myTarget5;
		public GameObject myTarget6;
		
		/// <summary>
		/// While true, BunkerSelected refuses selection. UnderConstruction also turns off the
		/// collider, so trigger callbacks and raycasts do not reach it.
		/// </summary>
		public bool under_construction;
		
		public GameObject muzzleParticle;
		/// <summary>
		/// Last muzzle particle per muzzle. The previous one is destroyed before a new one is made,
		/// so these fields hold at most one per muzzle.
		/// </summary>
		public GameObject oTiro;
		public GameObject oTiro2;
		public GameObject oTiro3;
		public GameObject oTiro4;
		public GameObject oTiro5;
		public GameObject oTiro6;
		
		public GameObject VExplosion;
		/// <summary>
		/// The destruction explosion spawns at this object's position and rotation.
		/// </summary>
		public GameObject Mother;
		
		public GameObject bunkerPhyx;
		
		public Renderer unitSelection;
		
		/// <summary>
		/// Grows by deltaTime once per target within 65 units per frame in the shooting methods. A
		/// shot plays its sound only when the value is above 0.4, then resets it, which spaces
		/// firing sounds across all muzzles. Example: with two targets at 60 fps it gains about
		/// 0.033 per frame, so a sound plays at most about every 13 frames.
		/// </summary>
		public float muzzleTimeSound = 0;
		
		/// <summary>
		/// Set through Killer. It receives OneKill when a faction 2 bunker is destroyed.
		/// </summary>
		public GameObject theKiller;
		
		/// <summary>
		/// Occupant count shown in the GUI. It is set from the platoon's numUnits on first entry,
		/// incremented for each later accepted unit, and zeroed by ExitBunker.
		/// </summary>
		public int numSoldados;
		/// <summary>
		/// Copied from the platoon's UnidadeTipo on first entry; -1 until then.
		/// </summary>
		public int UnitTypeInside = -1;
		/// <summary>
		/// Health snapshots of the platoon's members, taken only when the first unit enters. Update
		/// shows any value of 0 or less as -1. Engineers fill only quickH1..4.
		/// </summary>
		public int quickH1 = -1;
		public int quickH2 = -1;
		public int quickH3 = -1;
		public int quickH4 = -1;
		public int quickH5 = -1;
		public int quickH6 = -1;
		
		/// <summary>
		/// Counted up only in OnTriggerEnter, when a further Marine1 of the occupying platoon is
		/// accepted.
		/// </summary>
		public int contaID;
		public Transform dest1;
		public Transform dest2;
		public Transform dest3;
		public Transform dest4;
		public Transform dest5;
		public Transform dest6;
		
		/// <summary>
		/// While true, Update rewrites the GUI selection fields every frame.
		/// </summary>
		public bool Selected;
		
		
		/// <summary>
		/// Screen position of iconPos from the last OnGUI. x and y are pixels with y counted from
		/// the bottom, and z is the distance in front of the camera.
		/// </summary>
		public Vector3 ac1;
		
		
		
	
    /// <summary>
    /// Only 1 and 0 change anything; any other value leaves the flag and the collider as they are.
    /// </summary>
    public virtual void UnderConstruction(int val) {
			if (val == 1) {    // while it is being constructed it has no collider.
				under_construction = true;
				collider.enabled=false;
			} else if (val == 0) {
				under_construction = false;
				collider.enabled=true; // this will turn it back on after the construction is over...
			}
	}
	
	
	
	/// <summary>
	/// Loads the chosen muzzle's target, spawn point and cooldown into the scratch fields, advances
	/// that muzzle's counter at most once per frame, and fires when the counter reaches delay plus
	/// random delay. Only IDs 1 to 6 load anything; any other ID leaves the scratch fields as the
	/// previous call set them. Callers set myTargetN before calling.
	/// </summary>
	public virtual void FireWeapon(int muzzleID) {
		if (muzzleID == 1) {
			myTarget = myTarget1;
			weapon_shoot_position = MuzzleOrigin1_Visual;
			if (lastCountFrame1 != Time.frameCount) weapon_delay_counter1 = weapon_delay_counter1 + Time.deltaTime;
			lastCountFrame1 = Time.frameCount;
			weapon_delay_counter = weapon_delay_counter1;
			weapon_delay = weapon_delay1;
			weapon_random_delay = weapon_random_delay1;
		} else if (muzzleID == 2) {
			myTarget = myTarget2;
			weapon_shoot_position = MuzzleOrigin2_Visual;
			if (lastCountFrame2 != Time.frameCount) weapon_delay_counter2 = weapon_delay_counter2 + Time.deltaTime;
			lastCountFrame2 = Time.frameCount;
			weapon_delay_counter = weapon_delay_counter2;
			weapon_delay = weapon_delay2;
			weapon_random_delay = weapon_random_delay2;
		} else if (muzzleID == 3) {
			myTarget = myTarget3;
			weapon_shoot_position = MuzzleOrigin3_Visual;
			if (lastCountFrame3 != Time.frameCount) weapon_delay_counter3 = weapon_delay_counter3 + Time.deltaTime;
			lastCountFrame3 = Time.frameCount;
			weapon_delay_counter = weapon_delay_counter3;
			weapon_delay = weapon_delay3;
			weapon_random_delay = weapon_random_delay3;
		}  else if (muzzleID == 4) {
			myTarget = myTarget4;
			weapon_shoot_position = MuzzleOrigin4_Visual;
			if (lastCountFrame4 != Time.frameCount) weapon_delay_counter4 = weapon_delay_counter4 + Time.deltaTime;
			lastCountFrame4 = Time.frameCount;
			weapon_delay_counter = weapon_delay_counter4;
			weapon_delay = weapon_delay4;
			weapon_random_delay = weapon_random_delay4;
		} else if (muzzleID == 5) {
			myTarget = myTarget5;
			weapon_shoot_position = MuzzleOrigin5_Visual;
			if (lastCountFrame5 != Time.frameCount) weapon_delay_counter5 = weapon_delay_counter5 + Time.deltaTime;
			lastCountFrame5 = Time.frameCount;
			weapon_delay_counter = weapon_delay_counter5;
			weapon_delay = weapon_delay5;
			weapon_random_delay = weapon_random_delay5;
		} else if (muzzleID == 6) {
			myTarget = myTarget6;
			weapon_shoot_position = MuzzleOrigin6_Visual;
			if (lastCountFrame6 != Time.frameCount) weapon_delay_counter6 = weapon_delay_counter6 + Time.deltaTime;
			lastCountFrame6 = Time.frameCount;
			weapon_delay_counter = weapon_delay_counter6;
			weapon_delay = weapon_delay6;
			weapon_random_delay = weapon_random_delay6;
		}
		
		// Example: weapon_delay1 = 1 and weapon_random_delay1 = 0.3 at 50 fps pass 1.3 after about
		// 65 frames. The counter then resets to 0 and a new random delay is rolled.
		if (weapon_delay_counter >= weapon_delay + weapon_random_delay) {
			if (muzzleID == 1) {
				weapon_delay_counter1 = 0;
				
				// Integer Random.Range excludes its upper bound, so this gives 0 to 9. Dividing
				// the float by 10 gives 0.0 to 0.9 s.
				weapon_random_delay1 = Random.Range(0,10);
				weapon_random_delay1 = weapon_random_delay1/10;
				if (muzzleTimeSound > 0.4f) {
					muzzleTimeSound = 0;
					audio.PlayOneShot(weapons_sound);
				}
			} else if (muzzleID == 2) {
				weapon_delay_counter2 = 0;
				
				weapon_random_delay2 = Random.Range(0,10);
				weapon_random_delay2 = weapon_random_delay2/10;
				if (muzzleTimeSound > 0.4f) {
					muzzleTimeSound = 0;
					audio.PlayOneShot(weapons_sound2);
				}
			} else if (muzzleID == 3) {
				weapon_delay_counter3 = 0;
				
				weapon_random_delay3 = Random.Range(0,10);
				weapon_random_delay3 = weapon_random_delay3/10;
				if (muzzleTimeSound > 0.4f) {
					muzzleTimeSound = 0;
					audio.PlayOneShot(weapons_sound3);
				}
			} else if (muzzleID == 4) {
				weapon_delay_counter4 = 0;
				
				weapon_random_delay4 = Random.Range(0,10);
				weapon_random_delay4 = weapon_random_delay4/10;
				if (muzzleTimeSound > 0.4f) {
					muzzleTimeSound = 0;
					audio.PlayOneShot(weapons_sound);
				}
			} else if (muzzleID == 5) {
				weapon_delay_counter5 = 0;
				
				weapon_random_delay5 = Random.Range(0,10);
				weapon_random_delay5 = weapon_random_delay5/10;
				if (muzzleTimeSound > 0.4f) {
					muzzleTimeSound = 0;
					audio.PlayOneShot(weapons_sound);
				}
			} else if (muzzleID == 6) {
				weapon_delay_counter6 = 0;
				
				weapon_random_delay6 = Random.Range(0,10);
				weapon_random_delay6 = weapon_random_delay6/10;
				if (muzzleTimeSound > 0.4f) {
					muzzleTimeSound = 0;
					audio.PlayOneShot(weapons_sound);
				}
			}
			 	
			
			// The cooldown was already reset above, so a null target still uses up this muzzle's
			// turn.
			if (myTarget) {
				
					// Gives 0 to 99. Values below 50 miss, so half of all shots miss.
					int RND = Random.Range(0,100);
				
				if (RND < 50) {
					//missing
					
					Quaternion rot;
					Quaternion rot2;
					Quaternion rot3;
					Quaternion rot4;
					Quaternion rot5;
					Quaternion rot6;
					
					// Only the miss branch spawns a muzzle particle. It is aimed from the muzzle
					// flash object toward the target and appears only while the matching so object
					// is active.
					if (muzzleID == 1) {
						if (so1.active == true) {
							rot = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash1_1.transform.position, new Vector3(0,1,0));
							if (oTiro) Destroy(oTiro);
							oTiro = (GameObject) Instantiate(muzzleParticle, MuzzleOrigin1_Visual.transform.position, rot);
						}
					} else if (muzzleID == 2) {
						if (so2.active == true) {
							rot2 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash2.transform.position, new Vector3(0,1,0));
							if (oTiro2) Destroy(oTiro2);
							oTiro2 = (GameObject) Instantiate(muzzleParticle, MuzzleOrigin2_Visual.transform.position, rot2);
						}
					} else if (muzzleID == 3) {
						if (so3.active == true) {
							rot3 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash3.transform.position, new Vector3(0,1,0));
							if (oTiro3) Destroy(oTiro3);
							oTiro3 = (GameObject) Instantiate(muzzleParticle, MuzzleOrigin3_Visual.transform.position, rot3);
						}
					} else if (muzzleID == 4) {
						if (so4.active == true) {
							rot4 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash4.transform.position, new Vector3(0,1,0));
							if (oTiro4) Destroy(oTiro4);
							oTiro4 = (GameObject) Instantiate(muzzleParticle, MuzzleOrigin4_Visual.transform.position, rot4);
						}
					} else if (muzzleID == 5) {
						if (so5.active == true) {
							rot5 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash5.transform.position, new Vector3(0,1,0));
							if (oTiro5) Destroy(oTiro5);
							oTiro5 = (GameObject) Instantiate(muzzleParticle, MuzzleOrigin5_Visual.transform.position, rot5);
						}
					} else if (muzzleID == 6) {
						if (so6.active == true) {
							rot6 = Quaternion.LookRotation(myTarget.transform.position - MuzzleFlash6.transform.position, new Vector3(0,1,0));
							if (oTiro6) Destroy(oTiro6);
							oTiro6 = (GameObject) Instantiate(muzzleParticle, MuzzleOrigin6_Visual.transform.position, rot6);
						}
					}
					
					// Turns the whole bunker toward the target, using world up as the up axis.
					transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0,1,0));
				
					// The shot spawns at the world origin and is then moved to the chosen muzzle's
					// visual origin.
					GameObject myWeapon = (GameObject) Instantiate(weapon_shot, new Vector3(0,0,0), Quaternion.identity);
					myWeapon.transform.position = weapon_shoot_position.position;	
					Vector3 ach = myTarget.transform.position;
					
					// A miss lands 0.7 units off the target on x and on z. Each side is picked by
					// its own roll: 51 to 99 adds and 0 to 50 subtracts. The aim height is fixed
					// at y = 5.
					int side1 = Random.Range(0,100);
						if (side1 > 50)
							ach.x += 0.7f;
						else
							ach.x -= 0.7f;
						
						int side2 = Random.Range(0,100);
						if (side2 > 50)
							ach.z += 0.7f;
						else
							ach.z -= 0.7f;
						
					ach.y = 5;
					myWeapon.SendMessage("Target", ach);
					// Sent only on the miss path.
					myWeapon.SendMessage("Fail",1);
					
				} else {
					// A hit aims the shot at the target's x and z with y fixed at 5, then applies
					// damage by message to the target directly, whatever happens to the shot.
					transform.rotation = Quaternion.LookRotation(myTarget.transform.position - transform.position, new Vector3(0,1,0));
				
					GameObject myWeapon2 = (GameObject) Instantiate(weapon_shot, new Vector3(0,0,0), Quaternion.identity);
					myWeapon2.transform.position = weapon_shoot_position.position;	
					Vector3 ach2 = myTarget.transform.position;
					
						ach2.y = 5;
						
					myWeapon2.SendMessage("Target", ach2);
					
					// With default options, SendMessage reports an error if the target has no
					// receiver for these names.
					myTarget.SendMessage("TakeDamage", weapon_damage);
					myTarget.SendMessage("Supression");
				}
			}
		}
	}
	
    /// <summary>
    /// Casts one unbounded ray from origem toward alvo and returns whether the first collider hit
    /// is tagged Blue. That collider need not be the intended target: any Blue collider first on
    /// the line returns true, while no hit or any other tag returns false.
    /// </summary>
    public virtual bool ShootRay(Vector3 origem, Vector3 alvo) {

   bool foundTarget = false;
   var direcao = alvo - origem; // we will cast a ray in the enemies direction
    RaycastHit hit = default(RaycastHit);   // we need to get a result from it.
    if(Physics.Raycast(origem, direcao, out hit)){     // cast it

           if (hit.collider.tag == "Blue") { // if its a marine
		 		foundTarget = true;   //we just want to know if there is a target.
         }
        
    }return foundTarget;
    
}
	
	
	/// <summary>
	/// Line-of-sight test for faction 1. It aims 1 unit above alvo, collects every hit within 35
	/// units, and walks them nearest first until the first Untagged or door hit. A Red hit sets the
	/// result true and a Blue hit sets it false; other tags are skipped. Example: Red at 5,
	/// Untagged at 10, Red at 20 gives true, while Red at 5 then Blue at 12 gives false. Hits
	/// beyond 35 units are never returned.
	/// </summary>
	public virtual bool ShootRay2(Vector3 origem, Vector3 alvo) {
		bool foundTarget = false;
		alvo.y = alvo.y+1;
				
				var direcao = alvo - origem;
				Debug.DrawRay(origem, direcao, Color.green);
				RaycastHit[] hits;
				hits = Physics.RaycastAll (origem,direcao,35);
				// RaycastAll returns hits in no set order, so sorting is what makes nearer hits
				// act as blockers first.
				System.Array.Sort(hits, (x, y) => x.distance.CompareTo(y.distance));
						
						int cnt2 = 0;
				
				foreach (RaycastHit hit in hits) {
				  // cnt2 becomes 1 at the first Untagged or door hit, and the remaining hits are
				  // then ignored.
				  if (cnt2 == 0) {
				  	// Every hit examined has its GameObject renamed to ray, a lasting change to
				  	// that scene object.
				  	hit.collider.gameObject.name = "ray";
					  if ( hit.collider.tag == "Blue" ) {
				  		cnt2 = 0;
				  		foundTarget = false;
				  	} else if ( hit.collider.tag == "Untagged" ) {
				  		cnt2 = 1;
				  	} else if ( hit.collider.tag == "door" ) {
				  		cnt2 = 1;
				  	} else if ( hit.collider.tag == "Red" ) {
				  		
						cnt2 = 0;
						foundTarget = true;
						
					}
					
					
				  }
				 
				   }
				   return foundTarget;
    
}
	
    /// <summary>
    /// Faction 2 behavior, run each frame only while Armor is above 0. Every Blue-tagged object is
    /// checked by distance: within 65 units it counts toward visibility and the sound timer, and
    /// within 45 each of the six muzzles casts ShootRay at it and fires on success. Visibility of
    /// ceiling, walls and floor and the minimap message change only inside the Armor check.
    /// </summary>
    public virtual void Update_AI() {
	    bool b = true;
				int tempGUI = 0;
				if (Armor > 0) {
					GameObject[] tempObjList = null;
					// The whole scene is searched every frame. An empty result hides the bunker.
					tempObjList = GameObject.FindGameObjectsWithTag("Blue");
					foreach (GameObject up in tempObjList) {
						// if enemy is close, ShootRay will detect it..
						
						float dist = Vector3.Distance(transform.position, up.transform.position);
						
						if (dist < 65) {
							tempGUI = 1;
							muzzleTimeSound = muzzleTimeSound + Time.deltaTime;
						}
						if (dist < 45) {
						
						// With several objects in range, FireWeapon runs once per passing object,
						// and myTargetN ends the frame holding the last object that passed that
						// muzzle's ray.
						bool isInRange = ShootRay(MuzzleOrigin1.position,up.transform.position);
						if ( isInRange == b) {
							myTarget1 = up;
							
							FireWeapon(1);
						}
						bool isInRange2 = ShootRay(MuzzleOrigin2.position,up.transform.position);
						if ( isInRange2 == b) {
							myTarget2 = up;
							
							FireWeapon(2);
						}
						bool isInRange3 = ShootRay(MuzzleOrigin3.position,up.transform.position);
						if ( isInRange3 == b) {
							myTarget3 = up;
							
							FireWeapon(3);
						}
						bool isInRange4 = ShootRay(MuzzleOrigin4.position,up.transform.position);
						if ( isInRange4 == b) {
							myTarget4 = up;
							
							FireWeapon(4);
						}
						bool isInRange5 = ShootRay(MuzzleOrigin5.position,up.transform.position);
						if ( isInRange5 == b) {
							myTarget5 = up;
							
							FireWeapon(5);
						}
						bool isInRange6 = ShootRay(MuzzleOrigin6.position,up.transform.position);
						if ( isInRange6 == b) {
							myTarget6 = up;
							
							FireWeapon(6);
							
						}
						
						
						
						}
	      		}
				
				if (tempGUI == 1) {
					ceiling.renderer.enabled = true;
					walls.renderer.enabled = true;
					floor.renderer.enabled = true;
					minimap_Object.SendMessage("visible");
				} else {
					ceiling.renderer.enabled = false;
					walls.renderer.enabled = false;
					floor.renderer.enabled = false;
					minimap_Object.SendMessage("invisible");
				}
				}
	}
	
    /// <summary>
    /// 400 matches the TakeDamage threshold at which damage skips the armor roll, so a grenade
    /// always lands while Armor is above 0.
    /// </summary>
    public virtual void TakeDamage_Grenade() {
						TakeDamage(400);
	}

		    public virtual void Killer(GameObject myKiller) {
	    	 	theKiller = myKiller; 	
	    }
	    
	    
	    /// <summary>
	    /// Damage applies only while Armor is above 0, and only if a 0 to 599 roll reaches Armor or
	    /// damage is at least 400. With Armor 100, the values 100 to 599 pass, 500 of 600, about 83
	    /// percent. The float result is truncated toward zero into Health: 1000 - 20.5 gives 979.
	    /// </summary>
	    public virtual void TakeDamage(float damage) {
 	
 				if (Armor > 0) {
		 		int RND = Random.Range(0,600);
					if (RND >= Armor || damage >= 400)
						Health = (int)(Health - damage);
				}
		 		// blowDone makes the destruction run only once, even though the ruins can still take
		 		// hits afterwards.
		 		if (Health <= 0 && blowDone == 0) {
		 			blowDone = 1;
		 			// Only a faction 2 bunker credits its killer, and only if Killer was called
		 			// before this.
		 			if (faction == 2) {
		 				if (theKiller) {
		 					theKiller.SendMessage("OneKill");
		 				}
		 			}
		 			
		 			// After the explosion at Mother, the bunker becomes neutral ruins: tag
		 			// Bunker_Neutral, ceiling hidden, Ruinas shown, collision pieces untagged,
		 			// faction 0. Update then runs the neutral branch.
		 			Instantiate(VExplosion, Mother.transform.position, Mother.transform.rotation);
		 			
		 			gameObject.tag = "Bunker_Neutral";		 			
		 			
		 			ceiling.renderer.enabled = false;
		 			Ruinas.active = true;
		 			
		 			
		 			Colision1.tag = "Untagged";
					Colision2.tag = "Untagged";
					Colision3.tag = "Untagged";
					Colision4.tag = "Untagged";
					Colision5.tag = "Untagged";
					Colision6.tag = "Untagged";
					Colision7.tag = "Untagged";
					Colision8.tag = "Untagged";
					Colision9.tag = "Untagged";
					faction = 0;
					// Turns the collider back on, including for a faction 2 bunker whose collider
					// Start turned off.
					collider.enabled=true;
		 		}
    			
    }
    
    
    
    
    /// <summary>
    /// Runs before the first Update. A faction 2 bunker starts with its own collider off, so it
    /// gets no trigger callbacks from that collider until destruction or UnderConstruction(0) turns
    /// it on. minimap_Object and so1..so6 must be assigned; ceiling, walls and floor are optional.
    /// </summary>
    public virtual void Start() {
		// The cast assumes the MainCamera-tagged object carries a mainFrame component.
		main_gui = (mainFrame)GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
		if (faction == 2)
			collider.enabled=false;
		 if (ceiling)
		 	ceiling.renderer.enabled = false;
		 if (walls)
		 	walls.renderer.enabled = false;
		 if (floor)
		 	floor.renderer.enabled = false;
		 	
		 	
		 	minimap_Object.SendMessage("invisible");
		 	
		 	
		 		so1.active = false;
				so2.active = false;
				so3.active = false;
				so4.active = false;
				so5.active = false;
				so6.active = false;
    }
    
    
    /// <summary>
    /// Takes in a Blue-tagged unit whose Go_InsideBuilding is true; a Marine1 is checked first, and
    /// an Engineer only when there is no Marine1. The first unit fixes tPlatoon and copies the
    /// platoon's type, numUnits and member health. Later units count only if their platoon matches,
    /// and other platoons are ignored. Each accepted unit is hidden through HideSoldier, lights the
    /// next free so slot (none past six), plays regenerate, and sets faction 1 with Blue collision
    /// tags.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other) {
	    bool temp = true;
	    if (other.gameObject.tag == "Blue") {
					
					Marine1 BMarine = (Marine1) other.gameObject.GetComponent(typeof(Marine1));
					if (BMarine) {
						
					if (BMarine.Go_InsideBuilding == temp) {
						if (!tPlatoon) {
							tPlatoon = BMarine.MyPlatoon;
							BMarine.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
							audio.PlayOneShot(regenerate);
							// Assumes the platoon object carries a Platoon component. quickH slots
							// whose source member is missing keep their previous values.
							Platoon BPlat = (Platoon) tPlatoon.GetComponent(typeof(Platoon));
							UnitTypeInside = BPlat.UnidadeTipo;
							if (BPlat.quickH1) {
								quickH1 = (int)BPlat.quickH1.Health;
							}
							if (BPlat.quickH2) {
								quickH2 = (int)BPlat.quickH2.Health;
							}
							if (BPlat.quickH3) {
								quickH3 = (int)BPlat.quickH3.Health;
							}
							if (BPlat.quickH4) {
								quickH4 = (int)BPlat.quickH4.Health;
							}
							if (BPlat.quickH5) {
								quickH5 = (int)BPlat.quickH5.Health;
							}
							if (BPlat.quickH6) {
								quickH6 = (int)BPlat.quickH6.Health;
							}
							
							faction = 1;
							numSoldados = BPlat.numUnits;
							
							gameObject.tag = "Bunker_Player";
							
						 		
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
								
						} else if (tPlatoon == BMarine.MyPlatoon) {
							BMarine.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							numSoldados++;
							
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
							
							
							contaID = contaID + 1;
							
							audio.PlayOneShot(regenerate);
							faction = 1;
								
								gameObject.tag = "Bunker_Player";
								
								
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
						 	
						}
					}
					}else{
					
					
						// Engineers copy only four health values, from quickE1..quickE4 into
						// quickH1..quickH4. quickH5 and quickH6 keep what they held.
						Engineer BEngineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
					if (BEngineer && BEngineer.Go_InsideBuilding == temp) {
					
					
						if (!tPlatoon) {
							tPlatoon = BEngineer.MyPlatoon;
							BEngineer.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							audio.PlayOneShot(regenerate);
							Platoon BPlat2 = (Platoon) tPlatoon.GetComponent(typeof(Platoon));
							UnitTypeInside = BPlat2.UnidadeTipo;
							if (BPlat2.quickE1) {
								quickH1 = (int)BPlat2.quickE1.Health;
							}
							if (BPlat2.quickE2) {
								quickH2 = (int)BPlat2.quickE2.Health;
							}
							if (BPlat2.quickE3) {
								quickH3 = (int)BPlat2.quickE3.Health;
							}
							if (BPlat2.quickE4) {
								quickH4 = (int)BPlat2.quickE4.Health;
							}							
							faction = 1;
							numSoldados = BPlat2.numUnits;						
							gameObject.tag = "Bunker_Player";
							
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
						} else if (tPlatoon == BEngineer.MyPlatoon) {
							BEngineer.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							numSoldados++;
							audio.PlayOneShot(regenerate);
							faction = 1;
								
								gameObject.tag = "Bunker_Player";
								
								
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
								
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
						 	
						}
						
					}
					
					}
	    }
	    
    }
    
    
    /// <summary>
    /// Repeats the intake of OnTriggerEnter on every physics step while a Blue collider stays
    /// inside, so a unit whose Go_InsideBuilding turns true after entering is still taken in.
    /// Unlike Enter, it plays no sound and leaves contaID alone. Each accepted call for the
    /// occupying platoon still increments numSoldados and lights another slot.
    /// </summary>
    public virtual void OnTriggerStay(Collider other) {
	    bool temp = true;
	    if (other.gameObject.tag == "Blue") {
	    	
					Marine1 BMarine = (Marine1) other.gameObject.GetComponent(typeof(Marine1));
					if (BMarine) {
					if (BMarine.Go_InsideBuilding == temp) {
						if (!tPlatoon) {
							tPlatoon = BMarine.MyPlatoon;
							BMarine.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							
							Platoon BPlat = (Platoon) tPlatoon.GetComponent(typeof(Platoon));
							UnitTypeInside = BPlat.UnidadeTipo;
							if (BPlat.quickH1) {
								quickH1 = (int)BPlat.quickH1.Health;
							}
							if (BPlat.quickH2) {
								quickH2 = (int)BPlat.quickH2.Health;
							}
							if (BPlat.quickH3) {
								quickH3 = (int)BPlat.quickH3.Health;
							}
							if (BPlat.quickH4) {
								quickH4 = (int)BPlat.quickH4.Health;
							}
							if (BPlat.quickH5) {
								quickH5 = (int)BPlat.quickH5.Health;
							}
							if (BPlat.quickH6) {
								quickH6 = (int)BPlat.quickH6.Health;
							}
							faction = 1;
							numSoldados = BPlat.numUnits;
							gameObject.tag = "Bunker_Player";
							
							if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
						 		if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
						} else if (tPlatoon == BMarine.MyPlatoon) {
							BMarine.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							numSoldados++;
							faction = 1;
								
								gameObject.tag = "Bunker_Player";
								
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
						 	
						}
					}
					} else{
						
					
							Engineer BEngineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
					if (BEngineer && BEngineer.Go_InsideBuilding == temp) {
					
					
						if (!tPlatoon) {
							tPlatoon = BEngineer.MyPlatoon;
							BEngineer.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							
							Platoon BPlat2 = (Platoon) tPlatoon.GetComponent(typeof(Platoon));
							UnitTypeInside = BPlat2.UnidadeTipo;
							if (BPlat2.quickE1) {
								quickH1 = (int)BPlat2.quickE1.Health;
							}
							if (BPlat2.quickE2) {
								quickH2 = (int)BPlat2.quickE2.Health;
							}
							if (BPlat2.quickE3) {
								quickH3 = (int)BPlat2.quickE3.Health;
							}
							if (BPlat2.quickE4) {
								quickH4 = (int)BPlat2.quickE4.Health;
							}							
							faction = 1;
							numSoldados = BPlat2.numUnits;						
							gameObject.tag = "Bunker_Player";
							
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
						} else if (tPlatoon == BEngineer.MyPlatoon) {
							BEngineer.MyPlatoon.SendMessage("HideSoldier",other.gameObject);
							numSoldados++;
							faction = 1;
								
								gameObject.tag = "Bunker_Player";
								
								
								if (Colision1)
								Colision1.tag = "Blue";
								if (Colision2)
								Colision2.tag = "Blue";
								if (Colision3)
								Colision3.tag = "Blue";
								if (Colision4)
								Colision4.tag = "Blue";
								if (Colision5)
								Colision5.tag = "Blue";
								if (Colision6)
								Colision6.tag = "Blue";
								if (Colision7)
								Colision7.tag = "Blue";
								if (Colision8)
								Colision8.tag = "Blue";
								if (Colision9)
								Colision9.tag = "Blue";
							if (so1.active == false)
								so1.active = true;
							else if (so2.active == false)
								so2.active = true;
							else if (so3.active == false)
								so3.active = true;
							else if (so4.active == false)
								so4.active = true;
							else if (so5.active == false)
								so5.active = true;
							else if (so6.active == false)
								so6.active = true;
						 	
						}
					}
					}
	    }
    }
    
    /// <summary>
    /// Only an occupied faction 1 bunker that is not under construction can be selected. 200 is the
    /// value this class writes to Unit_Type and SelectionU for a selected bunker, and -1 clears
    /// them.
    /// </summary>
    public virtual void BunkerSelected() {
	    if (!under_construction && faction == 1) {
		    Selected = true;
			main_gui.Unit_Type = 200;
			main_gui.SelectionU = 200;
			main_gui.SELECTED_UNIT = gameObject;	
			unitSelection.enabled = true;
			main_gui.SendMessage("mouse_clicked");
		} 	
    }
    
    /// <summary>
    /// Clears selection whatever the state, writing the same -1 and null values that ExitBunker
    /// writes.
    /// </summary>
    public virtual void BunkerUnselect() {
		
		    Selected = false;
			main_gui.Unit_Type = -1;
			main_gui.SelectionU = -1;
			main_gui.SELECTED_UNIT = null;
			unitSelection.enabled = false;
			
    }
    
    
    /// <summary>
    /// Writes the selected bunker's data to the GUI every frame and updates the minimap color when
    /// faction changes. It then runs the branch for the current faction: neutral visibility,
    /// PlayerShoot or Update_AI.
    /// </summary>
    public virtual void Update() {
	    bool temp = true;
	    if (Selected == temp) {
		    main_gui.Unit_Type = 200;
			main_gui.SelectionU = 200;
			main_gui.numUnits = numSoldados;
			main_gui.Unit_Type_Inside = UnitTypeInside;
		
			main_gui.SELECTED_UNIT = gameObject;		
			
			// Example: quickH1 of -1 (never read) or 0 shows as -1, while 75 shows as 75.
			if (quickH1 > 0)
				main_gui.H1 = quickH1;
			else
				main_gui.H1 = -1;
				
			if (quickH2 > 0)
				main_gui.H2 = quickH2;
			else
				main_gui.H2 = -1;
			
			if (quickH3 > 0)
				main_gui.H3 = quickH3;
			else
				main_gui.H3 = -1;
			
			if (quickH4 > 0)
				main_gui.H4 = quickH4;
			else
				main_gui.H4 = -1;
			 
			if (quickH5 > 0)
				main_gui.H5 = quickH5;
			else
				main_gui.H5 = -1;
				
			if (quickH6 > 0)
				main_gui.H6 = quickH6;
			else
				main_gui.H6 = -1;
			
		}
		
		// Comparing against lastFaction sends SetColor only on a change, not every frame.
		if (lastFaction != faction) {
					lastFaction = faction;
							if (faction == 0) {
								minimap_Object.SendMessage("SetColor", Color.white);
							} else if (faction == 1) {
								minimap_Object.SendMessage("SetColor", Color.blue);
							} else if (faction == 2) {
								minimap_Object.SendMessage("SetColor", Color.red);
							}
			}
		
		// A neutral bunker does no shooting. It only shows or hides itself depending on whether
		// any Blue-tagged object is within 65 units, and it does not advance muzzleTimeSound.
		if (faction == 0) {
	    int tempGUI = 0;
				
				GameObject[] tempObjList = null;
					tempObjList = GameObject.FindGameObjectsWithTag("Blue");
					foreach (GameObject up in tempObjList) {
						
						float dist = Vector3.Distance(transform.position, up.transform.position);
						
						if (dist < 65) {
							tempGUI = 1;
						}
	      		}
	      		
	      		if (tempGUI == 1) {
	      			
				if (ceiling)
					ceiling.renderer.enabled = true;
				if (walls)
					walls.renderer.enabled = true;
				if (floor)
					floor.renderer.enabled = true;
				minimap_Object.SendMessage("visible");
				
			} else {
				if (ceiling)
					ceiling.renderer.enabled = false;
				if (walls)
					walls.renderer.enabled = false;
				if (floor)
					floor.renderer.enabled = false;
				minimap_Object.SendMessage("invisible");
			}
			
			
		}	else if (faction == 1) {
			PlayerShoot();
		} else if (faction == 2) {
			Update_AI();
		}
	}
	
	
	/// <summary>
	/// Faction 1 counterpart of Update_AI. It targets Red-tagged objects, tests line of sight with
	/// ShootRay2, and uses only muzzles 1 to 4, so muzzles 5 and 6 never fire while occupied. It
	/// does not change the visibility of ceiling, walls or floor.
	/// </summary>
	public virtual void PlayerShoot() {
	    bool temp = true;
		int tempGUI = 0;
				if (Armor > 0) {
					GameObject[] tempObjList = null;
					tempObjList = GameObject.FindGameObjectsWithTag("Red");
					foreach (GameObject up in tempObjList) {
						// if enemy is close, ShootRay will detect it..
						
						float dist = Vector3.Distance(transform.position, up.transform.position);
						
						if (dist < 65) {
							tempGUI = 1;
							muzzleTimeSound = muzzleTimeSound + Time.deltaTime;
						}
						if (dist < 45) {
						
						bool isInRange = ShootRay2(MuzzleOrigin1.position,up.transform.position);
						if ( isInRange == temp) {
							myTarget1 = up;
							
							FireWeapon(1);
						}
						bool isInRange2 = ShootRay2(MuzzleOrigin2.position,up.transform.position);
						if ( isInRange2 == temp) {
							myTarget2 = up;
							
							FireWeapon(2);
						}
						bool isInRange3 = ShootRay2(MuzzleOrigin3.position,up.transform.position);
						if ( isInRange3 == temp) {
							myTarget3 = up;
							
							FireWeapon(3);
						}
						bool isInRange4 = ShootRay2(MuzzleOrigin4.position,up.transform.position);
						if ( isInRange4 == temp) {
							myTarget4 = up;
							
							FireWeapon(4);
						}
						
						
						
						}
	      		}
				}
	}
	
	/// <summary>
	/// Does nothing when no platoon is inside. Otherwise it sends six UnloadMarine messages with
	/// positions p1..p6 to the platoon and returns the bunker to neutral: collision pieces
	/// untagged, GUI selection cleared, numSoldados zeroed, so slots off. quickH values and
	/// UnitTypeInside keep their values.
	/// </summary>
	public virtual void ExitBunker() {
		if (tPlatoon) {
		
		tPlatoon.SendMessage("UnloadMarine", p1.transform.position);
		tPlatoon.SendMessage("UnloadMarine", p2.transform.position);
		tPlatoon.SendMessage("UnloadMarine", p3.transform.position);
		
			// SendMessage runs receivers immediately, so the GUI handles UnitMove after exactly
			// three unloads.
			main_gui.SendMessage("UnitMove");
		
		tPlatoon.SendMessage("UnloadMarine", p4.transform.position);
		tPlatoon.SendMessage("UnloadMarine", p5.transform.position);
		tPlatoon.SendMessage("UnloadMarine", p6.transform.position);
		// With tPlatoon cleared, the next accepted unit from any platoon can occupy the bunker.
		tPlatoon = null;
		
		faction = 0;
		gameObject.tag = "Bunker_Neutral";
		audio.PlayOneShot(regenerate);
		Colision1.tag = "Untagged";
		Colision2.tag = "Untagged";
		Colision3.tag = "Untagged";
		Colision4.tag = "Untagged";
		Colision5.tag = "Untagged";
		Colision6.tag = "Untagged";
		Colision7.tag = "Untagged";
		Colision8.tag = "Untagged";
		Colision9.tag = "Untagged";
		
		unitSelection.enabled = false;
		main_gui.Unit_Type = -1;
		main_gui.SelectionU = -1;
		main_gui.SELECTED_UNIT = null;
		
		Selected = false;
		numSoldados = 0;
		
		so1.active = false;
				so2.active = false;
				so3.active = false;
				so4.active = false;
				so5.active = false;
				so6.active = false;
	}
	}
	
	/// <summary>
	/// Sets GUI.color's red, green and blue to 1 one channel at a time, keeping alpha. OnGUI calls
	/// it after drawing so later GUI drawing is not tinted.
	/// </summary>
	public virtual void setWhite() {
	    float temp = 1;
	    Color c = GUI.color;
		float temp2 = 1;
			Color cG;
		float temp3 = 1;
			Color cB;
		c.r = temp;
		GUI.color = c;
			cG = GUI.color;
			cG.g = temp2;
		GUI.color = cG;
			cB = GUI.color;
			cB.b = temp3;
		GUI.color = cB;
	}
	
	/// <summary>
	/// Runs the same steps as setWhite, writing 1 to red, green and blue and keeping alpha. OnGUI
	/// uses it for faction 0.
	/// </summary>
	public virtual void setGray() {
	    float temp = 1;
	    Color c = GUI.color;
		float temp2 = 1;
			Color cG;
		float temp3 = 1;
			Color cB;
		c.r = temp;
		GUI.color = c;
			cG = GUI.color;
			cG.g = temp2;
		GUI.color = cG;
			cB = GUI.color;
			cB.b = temp3;
		GUI.color = cB;
	}
	
	/// <summary>
	/// Tints GUI.color to red 0.3, green 0.3 and blue 1, keeping alpha, for faction 1.
	/// </summary>
	public virtual void setBlue() {
	    float temp = 0.3f;
	    Color c = GUI.color;
		float temp2 = 0.3f;
			Color cG;
		float temp3 = 1;
			Color cB;
		c.r = temp;
		GUI.color = c;
			cG = GUI.color;
			cG.g = temp2;
		GUI.color = cG;
			cB = GUI.color;
			cB.b = temp3;
		GUI.color = cB;
	}
	
	/// <summary>
	/// Tints GUI.color to red 1, green 0.3 and blue 0.3, keeping alpha, for faction 2.
	/// </summary>
	public virtual void setRed() {
	    float temp = 1;
	    Color c = GUI.color;
		float temp2 = 0.3f;
			Color cG;
		float temp3 = 0.3f;
			Color cB;
		c.r = temp;
		GUI.color = c;
			cG = GUI.color;
			cG.g = temp2;
		GUI.color = cG;
			cB = GUI.color;
			cB.b = temp3;
		GUI.color = cB;
	}
	
	/// <summary>
	/// Draws a 24 by 24 icon centered on iconPos, tinted by faction. It draws only while the
	/// ceiling is rendered and the point is in front of the camera (z above 0).
	/// </summary>
	public virtual void OnGUI() {
	    bool t = true;
	    
	   	if (ceiling && ceiling.renderer.enabled == t) {
	   		
	    	
	    	ac1 = Camera.main.WorldToScreenPoint(iconPos.position);
	    	if (ac1.z > 0) {
	    	GUI.depth = -3;
	    	
	    	
	    	if (faction == 0) {
				setGray();
			} else if (faction == 1) {
				setBlue();
			} else if (faction == 2) {
				setRed();
			}
			
			// Screen y counts up from the bottom, so the icon is skipped when its corner falls
			// within 220 pixels of the left edge and 246 of the bottom. Example: ac1 = (100, 200)
			// gives 88 and 188 and is skipped; ac1 = (300, 200) is drawn at Rect(288,
			// Screen.height - 212, 24, 24).
			float temmp = ac1.y-12;
				if (temmp < 246 && (ac1.x-12) < 220) {
				} else {
				// GUI rects measure y from the top, hence Screen.height minus the screen y.
				// Subtracting 12 on both axes centers the 24 pixel icon.
				GUI.DrawTexture(new Rect(ac1.x-12,Screen.height-ac1.y-12,24,24), IconTexture); 
				}
				
				setWhite();
				
			
    	
    	GUI.depth = 4;
    	}
	}
}
}
