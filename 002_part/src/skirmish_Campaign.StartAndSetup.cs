/*
 * Sets up a skirmish scene from the mission type, level and faction stored on the "Platoon_Load"
 * object's Dropship_Cargo and the saved difficulty. Start branches on TipoMissao (0 to 4) to pick
 * a drop zone and enemy group. In each branch it sends level_Setup "setDropPosition" and then
 * "setupSkirmish", and moves the camera with SetCamera. In types 1 to 4, landing zones near that
 * camera position are then handed to the player. Setup_Marines and Control_Points_Attack are
 * public helpers that drive squads through SendMessage after setup.
 */
using UnityEngine;
using System;

public partial class skirmish_Campaign : MonoBehaviour
{
	
	public void Start()
	{
		GameObject go = GameObject.FindWithTag("MainCamera");
		// FindWithTag returns null when no object carries the tag, so a scene without a
		// MainCamera, or without a "Platoon_Load" object below, stops Start with a
		// NullReferenceException.
		main_gui = ((mainFrame)go.GetComponent(typeof(mainFrame)));
		GameObject backpack = null;
		backpack = GameObject.FindWithTag("Platoon_Load");
		Dropship_Cargo ds = ((Dropship_Cargo)backpack.GetComponent(typeof(Dropship_Cargo)));
		TipoMissao = ds.TipoMissao;
		Current_Level = ds.current_level;
		FACTION = ds.currentFaction;
		// PlayerPrefs.GetInt returns 0 when the key has never been saved, so a first run uses
		// difficulty 0.
		levelDificulty = PlayerPrefs.GetInt("Game_Difficulty");
		main_gui.levelDificulty = levelDificulty;
		
		
		if (TipoMissao == 4)
		{			
			
			level_Setup.SendMessage("setDropPosition", attack_landingZone1.transform);
			level_Setup.SendMessage("setupSkirmish");
			
			SetCamera(attack_Start_position1, attack_Start_rotation1);
			
			
			main_gui.SendMessage("Play_Music", creepy_music);
			main_gui.CREATURE = 1;
			
			
			
			// Only contractor values 7 and 8 enable a squad; any other value leaves both squads
			// inactive.
			var Enemy_Contractor = ds.Contractor;
			if(Enemy_Contractor == 7)
				rgc_squad.active = true;
			else if(Enemy_Contractor == 8)
				elc_squad.active = true;
			
			// SetCamera has already moved the camera, so the distance scans below measure from the
			// start position, not from where the camera stood in the scene.
			timer = 0;
			var distance = 0.0f;
			Vector3 seek;
			GameObject[] groupLZ = null;
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					// seek takes the camera's x and z but the zone's y, so only horizontal
					// distance counts. For example, a camera at (0,80,0) and a zone at (30,0,40)
					// give seek (0,0,0) and distance 50, which is not below 50, so that zone is
					// not claimed.
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
				
			// Neutral zones get the same 50-unit horizontal test and the same "setPlayer_LZ"
			// message as AI zones.
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
			

				
				
				
		}
		else if (TipoMissao == 3)
		{
			// When nAlien_Assets is 1, zone 3 and Alien_Assets are always used; otherwise a random
			// roll picks between zone 3 and zone 1.
			if(nAlien_Assets == 1)
			{
				level_Setup.SendMessage("setDropPosition", attack_landingZone3.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(attack_Start_position3, attack_Start_rotation3);
				
				
				main_gui.SendMessage("Play_Music", creepy_music);
				main_gui.CREATURE = 1;
				
				Alien_Assets.active = true;
			}
			else
			{
				// The integer overload of Random.Range excludes the upper bound, so this yields 0
				// to 99. Values 0 to 49 take zone 3, which is an even split.
				var AliensAtk = UnityEngine.Random.Range(0, 100);
				if (AliensAtk<50)
				{
					level_Setup.SendMessage("setDropPosition", attack_landingZone3.transform);
					level_Setup.SendMessage("setupSkirmish");
				
					SetCamera(attack_Start_position3, attack_Start_rotation3);
				
				
					main_gui.SendMessage("Play_Music", creepy_music);
					main_gui.CREATURE = 1;
				
					Alien_Assets.active = true;
				
				}
				else
				{
					level_Setup.SendMessage("setDropPosition", attack_landingZone1.transform);
					level_Setup.SendMessage("setupSkirmish");
				
					SetCamera(attack_Start_position1, attack_Start_rotation1);
				
				
					main_gui.SendMessage("Play_Music", creepy_music);
					main_gui.CREATURE = 1;
				
					Alien_Assets2.active = true;
				}
			}
			
			
			
			var distance = 0.0f;
			Vector3 seek = theCamera.transform.position;
			GameObject[] groupLZ = null;
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
				
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
			
				
				
				
				
				
				
			
		}
		else if (TipoMissao == 2)
		{
			
			level_Setup.SendMessage("setDropPosition", attack_landingZone1.transform);
			level_Setup.SendMessage("setupSkirmish");

			SetCamera(Control_Start_Position, Control_Start_Rotation);

			// Each control point object is moved onto its matching control landing zone; only
			// position is copied.
			Control_Point1.transform.position = Control_LandZone1.transform.position;
			Control_Point2.transform.position = Control_LandZone2.transform.position;
			Control_Point3.transform.position = Control_LandZone3.transform.position;


			var distance = 0.0f;
			Vector3 seek = theCamera.transform.position;
			GameObject[] groupLZ = null;
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
				
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
			
			
			
			
		}
		
		
		else if (TipoMissao == 1)
		{
			// The roll yields 0 to 89, and each of the three 30-wide bands is equally likely.
			// missaoID therefore always ends as 0, 1 or 2, and one of the branches below always
			// runs.
			var Attack_MissionSelector = UnityEngine.Random.Range(0, 90);
			if (Attack_MissionSelector<30)//AttackGood
			{
				missaoID = 0;
			}
			else if (Attack_MissionSelector>=30 && Attack_MissionSelector<60)//aventura
			{
				missaoID = 1;
			}
			else //mista
			{
				missaoID = 2;
			}
				
			if (missaoID == 0)
			{
				AttackGroup1.active = true;
				
				level_Setup.SendMessage("setDropPosition", attack_landingZone1.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(attack_Start_position1, attack_Start_rotation1);
			}
			else if (missaoID == 1)
			{
				AttackGroup2.active = true;
				
				level_Setup.SendMessage("setDropPosition", attack_landingZone2.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(attack_Start_position2, attack_Start_rotation2);
				
			}
			else if (missaoID == 2)
			{
				AttackGroup3.active = true;
				
				level_Setup.SendMessage("setDropPosition", attack_landingZone3.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(attack_Start_position3, attack_Start_rotation3);
			}
			
			// A Unity object converts to false when unassigned or destroyed, so AttackGeneral is
			// optional here.
			if (AttackGeneral)
				AttackGeneral.active = true;
			
			GameObject[] groupPump = null;
			
			
			
			// Neutral pumps and neutral landing zones are handed to the AI here. Unlike the other
			// attack-side types, only "LandingZone_AI" objects are then scanned for player
			// ownership.
			groupPump = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
			foreach (GameObject el in groupPump)
			{
				var pump = ((resourcePump)el.GetComponent(typeof(resourcePump)));
				if ((bool)pump)
					pump.SendMessage("setAIpump");
			}
			
			groupPump = GameObject.FindGameObjectsWithTag("LandingZone_Neutral");
			foreach (GameObject el in groupPump)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
					LZ.SendMessage("setAI_LZ");
			}
			
			var distance = 0.0f;
			Vector3 seek = theCamera.transform.position;
			GameObject[] groupLZ = null;
			groupLZ = GameObject.FindGameObjectsWithTag("LandingZone_AI");
			foreach (GameObject el in groupLZ)
			{
				var LZ = ((LandingZone)el.GetComponent(typeof(LandingZone)));
				if ((bool)LZ)
				{
					seek = theCamera.transform.position;
					seek.y = LZ.transform.position.y;
					distance =  Vector3.Distance(LZ.transform.position, seek);
					if(distance < 50)
						LZ.SendMessage("setPlayer_LZ");
						
				}
			}
				
		}
		else if (TipoMissao == 0)
		{
			// Same equal three-way split over 0 to 89, here choosing which turret group, landing
			// zone and camera spot the defence mission uses.
			var regtec = UnityEngine.Random.Range(0, 90);
			if (regtec<30)//TURRETS_1
			{
				missaoID = 0;
			}
			else if (regtec>=30 && regtec<60)//TURRETS_2
			{
				missaoID = 1;
			}
			else //TURRETS_3
			{
				missaoID = 2;
			}
			
			
			if (missaoID == 0)
			{
				turrets_group1.active = true;
				
				level_Setup.SendMessage("setDropPosition", landingZone1.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(D0, R0);
				
				
				// placeToattack and PlayerLandingZone both point at the chosen zone. The matching
				// Defend LZ is claimed directly, with no distance scan in this mission type.
				placeToattack = landingZone1.transform;
				PlayerLandingZone = landingZone1;
				Defend1LZ.SendMessage("setPlayer_LZ");
			}
			else if (missaoID == 1)
			{
				turrets_group2.active = true;
				
				level_Setup.SendMessage("setDropPosition", landingZone2.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(D1, R1);
				
				placeToattack = landingZone2.transform;
				PlayerLandingZone = landingZone2;
				Defend2LZ.SendMessage("setPlayer_LZ");
			}
			else if (missaoID == 2)
			{
				turrets_group3.active = true;
				
				level_Setup.SendMessage("setDropPosition", landingZone3.transform);
				level_Setup.SendMessage("setupSkirmish");
				
				SetCamera(D2, R2);
				
				placeToattack = landingZone3.transform;
				PlayerLandingZone = landingZone3;
				Defend3LZ.SendMessage("setPlayer_LZ");
			}
			timer = 0;
			
		}
		
		// This runs after every branch, including when TipoMissao is outside 0 to 4 and no setup
		// has been done.
		animateOBJ = 1;
	}
	
	
	/// <summary>
	/// Sets each position axis from position, so the camera ends exactly at position. Only pitch
	/// and yaw are taken from rotation; the camera's existing roll is kept and rotation.z is
	/// ignored.
	/// </summary>
	private void SetCamera(Vector3 position, Vector3 rotation)
	{
		Vector3 camPos = theCamera.transform.position;
		camPos.x = position.x;
		theCamera.transform.position = camPos;
		camPos = theCamera.transform.position;
		camPos.y = position.y;
		theCamera.transform.position = camPos;
		camPos = theCamera.transform.position;
		camPos.z = position.z;
		theCamera.transform.position = camPos;
		Vector3 camRot = theCamera.transform.eulerAngles;
		camRot.x = rotation.x;
		theCamera.transform.eulerAngles = camRot;
		camRot = theCamera.transform.eulerAngles;
		camRot.y = rotation.y;
		theCamera.transform.eulerAngles = camRot;
	}
	
	
	//Remove Obstacles
	public void Setup_Marines()
	{
		// Each "Blue"-tagged object receives "Remove_Obs" at most once. The nested checks stop at
		// the first of the Engineer, Marine1 or T_Mech components found, and objects with none of
		// them are skipped.
		GameObject[] Esquadras = null;
		Esquadras = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject esq in Esquadras)
		{
			var Engineer_Obj = esq.GetComponent("Engineer");
			if ((bool)Engineer_Obj)
				esq.SendMessage("Remove_Obs");
			else
			{
				var Marines_Obj = esq.GetComponent("Marine1");
				if ((bool)Marines_Obj)
					esq.SendMessage("Remove_Obs");
				else
				{
					var Heavies_Obj = esq.GetComponent("T_Mech");
					if ((bool)Heavies_Obj)
						esq.SendMessage("Remove_Obs");
				}
			}
			
		}
	}
	
	public void Control_Points_Attack()
	{
		// conta_squad is zeroed, but the counter incremented below is conta_squad_stop, which is
		// never reset here and so accumulates across calls.
		conta_squad = 0;
		GameObject[] Allies = GameObject.FindGameObjectsWithTag("Player_Platoon");
		GameObject[] Enemys = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
		// This loop covers every enemy/ally pair. An enemy within 240 units of several allies
		// receives one set of orders per such ally, in the order of the Allies array.
		foreach (GameObject OBJ in Enemys)
		{
				foreach (GameObject OBJ1 in Allies)
				{
					
					float distance = Vector3.Distance(OBJ1.transform.position, OBJ.transform.position);
					if(distance<240)
					{
						Vector3 seek = OBJ1.transform.position;
						// Integer Random.Range(-3,3) gives -3 to 2, so the target point is offset
						// by whole units, slightly biased toward negative x and z.
						seek.x = seek.x + UnityEngine.Random.Range(-3,3);
						seek.z = seek.z + UnityEngine.Random.Range(-3,3);
						OBJ.SendMessage("MovePlatoon", seek);
						// The three messages are sent in order for each close pair: move toward
						// the jittered point, then "NoCover_Retreat", then "Capture_Pump".
						OBJ.SendMessage("NoCover_Retreat");
						OBJ.SendMessage("Capture_Pump");
						conta_squad_stop = conta_squad_stop + 1;
					}
				}
		}
	}
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
}
