/*
 * Builds the hangar's working lists of squads, mechs, pilots, hire slots and weapons from tagged
 * and named scene objects, and reads the player's credits from the cargo dropship. With Init 1 it
 * scans the scene, resets dead units, puts live units ahead of free slots and stores the chosen
 * dropship in the cargoDropship field. With Init 0 it fills fixed slots of those arrays with a
 * starting roster through SendMessage setters and registers each unit with the dropship's
 * SquadsOnCruiser. In this file the Init 0 path reads cargoDropship and the slot arrays, which
 * only the Init 1 path assigns, so Init 1 has to have run first. Every call, whatever the Init
 * value, then resets the selection indices and counters and shows squad slot 0.
 */
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Init is compared only against 1 and 0. Any other value skips both branches but still runs
	/// the shared reset at the end, which shows whatever already sits in mySquadPrefabs slot 0.
	/// </summary>
	public virtual void StartedGame(int Init)
	{
		if (Init == 1)
		{
			// These four calls run, in this order, before any of the scans below read activo,
			// Pilot and DEAD on the squad and pilot objects.
			GetCruiserUpgrades();
			clear_squad_names();
			check_squad_names();
			check_pilot_names();
			
			// numSquads is the write index into mySquadPrefabs for live non-pilot squads. val
			// counts SquadDeploy objects whose activo is not 1, and it later limits how many free
			// squad slots are collected by name.
			GameObject[] myGOs = null;
			int numSquads = 0;
			int val = 0;
			string go;
			
			// Find squads
			myGOs = GameObject.FindGameObjectsWithTag("SquadDeploy");
			foreach (GameObject squadGo in myGOs)
			{
				tsquad SquadHolder = (tsquad)squadGo.GetComponent(typeof(tsquad));
				// Active non-pilot squads are handled two ways. Live ones are packed from slot 0
				// and sent setBoarded 0. Dead ones get DEAD 0 and activo 0, so they become free
				// slots. Active pilots pass through untouched, and only objects that are not
				// active raise val.
				if (SquadHolder.activo == 1)
				{
					if (SquadHolder.Pilot == 0)
					{
						if (SquadHolder.DEAD == 0)
						{
							mySquadPrefabs[numSquads] = squadGo;
							mySquadPrefabs[numSquads].SendMessage("setBoarded",0);
							numSquads++;
						}
						else
						{
							// These reset squads were not counted in val, but with activo now 0
							// the name search below can still pick them.
							SquadHolder.DEAD =0;
							SquadHolder.activo = 0;
						}
					}
				}
				else
					val+=1;
			}
			// This stores the index of the last live squad, not a count: 3 live squads give 2, and
			// none gives -1. The Init 0 path keeps the same meaning when it sets 11 for its 12
			// squads.
			numSquads_id = numSquads-1;
			
			if (val>0)
			{
				// val3 continues right after the live squads. For example, 3 live squads and 2
				// inactive ones give val3 3 and val 2. The walk over Squad0, Squad1 and on then
				// places the first two inactive named squads in slots 3 and 4. After that val is 0
				// and the rest of the walk does nothing.
				int val3 = numSquads;
				for (int i=0; i< Total_num_Squads; i++)
				{
					if (val >0)
					{
						go = "Squad" + i.ToString();
						// GameObject.Find returns null when no active object has that name, so a
						// missing number is skipped without using up val.
						GameObject My_SelectedSquadandPilots = GameObject.Find(go);
						
						if (My_SelectedSquadandPilots)
						{
							tsquad SquadHolder = (tsquad)My_SelectedSquadandPilots.GetComponent(typeof(tsquad));
							if (SquadHolder.activo == 0)
							{
								val-=1;
								mySquadPrefabs[val3] = My_SelectedSquadandPilots;
								mySquadPrefabs[val3].SendMessage("setBoarded",0);
								val3++;
							}
						}
					}
				}
				
				// Slots from val3 up to Total_num_Squads-1 are then filled straight by name, so
				// slot i holds the object called Squad i, or null if no active object has that
				// name.
				go = string.Empty;
				// set Pilot squads
				for (int i=val3; i<Total_num_Squads; i++)
				{
					go = "Squad" + i.ToString();
					mySquadPrefabs[i] = GameObject.Find(go);
				}
			}
			else
			{
				// With no inactive squads, the same fill by name starts right after the live
				// squads.
				go = string.Empty;
				// set Pilot squads
				for (int i=numSquads; i<Total_num_Squads; i++)
				{
					go = "Squad" + i.ToString();
					mySquadPrefabs[i] = GameObject.Find(go);
				}
			}
			// This runs only after every slot up to Total_num_Squads-1 has been assigned by one of
			// the two branches above.
			SortSquads();
			
			// Set squads to hire
			go = string.Empty;
			// Both hire lists have a fixed 15 slots, numbered 0 to 14. A slot is null where Find
			// finds no active object with that name.
			for (int i=0; i< 15; i++)
			{
				go = "Squad_to_Hire_" + i.ToString();
				mySquadforHire[i] = GameObject.Find(go);
			}
			
			// Set mechs to hire
			go = string.Empty;
			for (int i=0; i< 15; i++)
			{
				go = "Mech_to_Hire_" + i.ToString();
				myMechforHire[i] = GameObject.Find(go);
			}
			
			// This fill by name covers all Total_num_Mechs slots. Slots 0 to 7 are cleared and
			// rebuilt further down, while any slot from 8 up keeps the object found here.
			go = string.Empty;
			// Find mechs
			for (int i=0; i<Total_num_Mechs; i++)
			{
				go = "Mech" + i.ToString();
				myMechPrefabs[i] = GameObject.Find(go);
			}
			
			// numMech ends as the number of MechDeploy objects that were alive and not Type 1,
			// because only the alive branch leaves photoID_index at -1. A dead mech gets
			// photoID_index 0 and is not counted.
			int numMech = 0;
			// Find mechs
			myGOs = GameObject.FindGameObjectsWithTag("MechDeploy");
			foreach (GameObject go2 in myGOs)
			{
				tmech mech = (tmech)go2.GetComponent(typeof(tmech));
				// Dead mechs become Type 1 "deleted" entries here. This loop must run before the
				// two passes below, which choose objects by Type, so that converted mechs are
				// placed among the Type 1 entries.
				if (mech.Type!=1)
				{
						if (mech.DEAD == 0)
						{
							mech.photoID_index = -1;							
							mech.pilot_id_index = -1;
							mech.activo = 0;
							mech.BOARDED = 0;
						}
						else
						{
							mech.Name = "deleted";
							mech.photoID_index = 0;	
							mech.pilot_id_index = -1;							
							mech.Type = 1;
							mech.BOARDED = 0;
							mech.DEAD = 0;
							mech.activo = 0;
						}
					
						if (mech.photoID_index == -1)
							numMech++;
				}
			}
			
			// set mechs
			myMechPrefabs[0] = null;
			// Slots 0 to 7 are emptied so the two passes below can refill them in a new order. Any
			// of these slots that the passes do not reach stays null.
			myMechPrefabs[1] = null;
			myMechPrefabs[2] = null;
			myMechPrefabs[3] = null;
			myMechPrefabs[4] = null;
			myMechPrefabs[5] = null;
			myMechPrefabs[6] = null;
			myMechPrefabs[7] = null;
			
			// Find mechs
			int numMech2=0;
			// numMech2 is the single write index shared by both passes. The first pass places
			// MechDeploy objects that are not Type 1 and the second places Type 1 ones, so live
			// mechs come first. For example, if Mech2 and Mech5 are live and the other six are
			// Type 1, slots 0 and 1 get those two and slots 2 to 7 get the rest, in the order the
			// tag search returns them.
			int val4=0;
			myGOs = GameObject.FindGameObjectsWithTag("MechDeploy");
			foreach (GameObject go2 in myGOs)
			{
				tmech mech = (tmech)go2.GetComponent(typeof(tmech));
				if (mech.Type!=1)
				{
					// val4 becomes 1 only for the eight names Mech0 to Mech7, so no other
					// MechDeploy object enters slots 0 to 7.
					val4 = 0;
					if (go2.name == "Mech0")
						val4 = 1;
					if (go2.name == "Mech1")
						val4 = 1;
					if (go2.name == "Mech2")
						val4 = 1;
					if (go2.name == "Mech3")
						val4 = 1;
					if (go2.name == "Mech4")
						val4 = 1;
					if (go2.name == "Mech5")
						val4 = 1;
					if (go2.name == "Mech6")
						val4 = 1;
					if (go2.name == "Mech7")
						val4 = 1;					
					
					if (val4==1)
					{
						myMechPrefabs[numMech2] = go2;
						numMech2++;
					}
				}
			}
			
			// Find mechs
			myGOs = GameObject.FindGameObjectsWithTag("MechDeploy");
			foreach (GameObject go2 in myGOs)
			{
				tmech mech = (tmech)go2.GetComponent(typeof(tmech));
				// This pass keeps writing at numMech2, so Type 1 entries, including the dead mechs
				// converted above, land after every live one.
				if (mech.Type==1)
				{
					val4 = 0;
					if (go2.name == "Mech0")
						val4 = 1;
					if (go2.name == "Mech1")
						val4 = 1;
					if (go2.name == "Mech2")
						val4 = 1;
					if (go2.name == "Mech3")
						val4 = 1;
					if (go2.name == "Mech4")
						val4 = 1;
					if (go2.name == "Mech5")
						val4 = 1;
					if (go2.name == "Mech6")
						val4 = 1;
					if (go2.name == "Mech7")
						val4 = 1;
					
					if (val4==1)
					{
						myMechPrefabs[numMech2] = go2;
						numMech2++;
					}
					
				}
			}
			
			
			// Unlike numSquads_id, this value is a count: two live mechs give numMech_id 2. The
			// Init 0 path sets it to 1 for its single mech.
			numMech_id = numMech;
			
			// Active pilots are packed from slot 0 of myPilotsPrefabs, and num_Pilots counts them.
			// Pilots whose Hire is not 0 are left out, and an active dead pilot is sent
			// Delete_Pilot instead of being added.
			num_Pilots = 0;
			GameObject[] myTGOs =null;
			myTGOs = GameObject.FindGameObjectsWithTag("SquadDeploy");
			foreach (GameObject go2 in myTGOs)
			{
				tsquad SquadHolder2 = (tsquad)go2.GetComponent(typeof(tsquad));
				// The (SquadHolder2) test uses Unity's object truth check, so a SquadDeploy object
				// without a tsquad is skipped.
				if ((SquadHolder2) && (SquadHolder2.Pilot == 1) && (SquadHolder2.activo == 1))
				{
					if (SquadHolder2.DEAD == 0)
					{
						if (SquadHolder2.Hire == 0)
						{
							myPilotsPrefabs[num_Pilots] = go2;
							myPilotsPrefabs[num_Pilots].SendMessage("setBoarded",0);
							num_Pilots++;
						}
					}
					else
						go2.SendMessage("Delete_Pilot");
				}
      		}
			
			// Reset dead pilot units
			myGOs = GameObject.FindGameObjectsWithTag("SquadDeploy");
			foreach (GameObject pilotGo in myGOs)
			{
				tsquad SquadHolder = (tsquad)pilotGo.GetComponent(typeof(tsquad));
				// Any SquadDeploy object still flagged DEAD, active or not, is checked against the
				// ten names Pilots_0 to Pilots_9. Matches become Type 1 "deleted" entries with
				// DEAD cleared, which lets the next loop list them as free pilot slots. activo and
				// Pilot are left as they are.
				if (SquadHolder.DEAD == 1)
				{
					val4=0;
					if (pilotGo.name == "Pilots_0")
						val4 = 1;
					if (pilotGo.name == "Pilots_1")
						val4 = 1;
					if (pilotGo.name == "Pilots_2")
						val4 = 1;
					if (pilotGo.name == "Pilots_3")
						val4 = 1;
					if (pilotGo.name == "Pilots_4")
						val4 = 1;
					if (pilotGo.name == "Pilots_5")
						val4 = 1;
					if (pilotGo.name == "Pilots_6")
						val4 = 1;
					if (pilotGo.name == "Pilots_7")
						val4 = 1;
					if (pilotGo.name == "Pilots_8")
						val4 = 1;
					if (pilotGo.name == "Pilots_9")
						val4 = 1;
					
					if (val4 == 1)
					{
						SquadHolder.Name = "deleted";
						SquadHolder.photoID_index = 0;	
						SquadHolder.Type = 1;
						SquadHolder.BOARDED = 0;
						SquadHolder.DEAD = 0;
					}
				}
				
			}
			
			// val4 is reused as the write index, starting right after the active pilots. For
			// example, with 2 active pilots the first free pilot entry goes to slot 2.
			val4 = num_Pilots;
			// get Pilot flights to hire
			myGOs = GameObject.FindGameObjectsWithTag("SquadDeploy");
			foreach (GameObject go2 in myGOs)
			{
				tsquad SquadHolder2 = (tsquad)go2.GetComponent(typeof(tsquad));
				// A free pilot entry is a pilot with Type 1 and Hire 0, which includes the Pilots_
				// entries reset just above.
				if ((SquadHolder2) && (SquadHolder2.Pilot == 1) && (SquadHolder2.Type ==1) && (SquadHolder2.Hire ==0))
				{
					myPilotsPrefabs[val4] = go2;
					val4++;
				}
			}
			
			// set mech weapon prefabs
			go = string.Empty;
			// Weapon slots are a fixed 28, named MechWeapon_0 to MechWeapon_27.
			for (int i=0; i< 28; i++)
			{
				go = "MechWeapon_" + i.ToString();
				myMechWeapons[i] = GameObject.Find(go);
			}
			
			// find the load ship
			myGOs = null;
			myGOs = GameObject.FindGameObjectsWithTag("Platoon_Load");
			// Every Platoon_Load object whose Dropship_Cargo has GoodShip 0 is destroyed. Objects
			// without that component are skipped.
			foreach (GameObject cargoGo in myGOs)
			{
				Dropship_Cargo DropShipHolder = (Dropship_Cargo)cargoGo.GetComponent(typeof(Dropship_Cargo));
				if (DropShipHolder)
				{
					if (DropShipHolder.GoodShip==0)
					Object.Destroy(cargoGo);
				}
			}
			
			GameObject cargoDropship = null;
			// Destroy takes effect at the end of the frame, so a ship not marked GoodShip 0 above is
			// preferred over FindWithTag; if none is found GetComponent throws on null.
			cargoDropship = GameObject.FindWithTag("Platoon_Load");
			// This walks the same array again. The last ship in it with GoodShip not 0 replaces
			// the FindWithTag result; if there is none, that result stays.
			foreach (GameObject cargoGo in myGOs)
			{
				Dropship_Cargo keptHolder = (Dropship_Cargo)cargoGo.GetComponent(typeof(Dropship_Cargo));
				if (keptHolder && keptHolder.GoodShip != 0)
					cargoDropship = cargoGo;
			}
			Dropship_Cargo DropShipPowerHolder = (Dropship_Cargo)cargoDropship.GetComponent(typeof(Dropship_Cargo));
			// Credits are the dropship's stored balance plus its pending cash, and the pending
			// cash is then zeroed so it is added only once. For example, currentCredits 5000 and
			// newCash 1200 give PlayerCredits 6200 and newCash 0.
			PlayerCredits = DropShipPowerHolder.currentCredits;
			PlayerCredits = PlayerCredits + DropShipPowerHolder.newCash;
			DropShipPowerHolder.newCash = 0;
			// GoodShip is cleared on the chosen ship. If nothing sets it again before the next
			// Init 1 call, the destroy loop above removes this ship then.
			DropShipPowerHolder.GoodShip =0;
			// The local of the same name shadows the field, so this line is what hands the chosen
			// ship to the Init 0 path, which reads this.cargoDropship.
			this.cargoDropship = cargoDropship;
			
			/////////////////////////////////////////
			//// set last level visited
			GetCurrentLevel();		
			// Both generation counters restart at 0 on every Init 1 call, after the level is read
			// and before GetCurrentMechs runs.
			squadGenerated = 0;
			mechGenerated = 0;
			
			GetCurrentMechs();

		}
		else if (Init == 0)
		{
			// Every unit below is registered through this one SquadsOnCruiser on the stored
			// dropship, so this.cargoDropship must already be set and carry that component.
			SquadsOnCruiser cargoDrop =  (SquadsOnCruiser)this.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
			// generate_nome fills generated_name and name_new_index, which are read straight
			// after. Each unit therefore needs its own call before its setName and setNameID_Index
			// messages. Pilots use first argument 8 and squads use 0.
			generate_nome(8, 0);
			myPilotsPrefabs[0].SendMessage("setName",generated_name);
			myPilotsPrefabs[0].SendMessage("setNameID_Index",name_new_index);
			// Random.Range with int arguments excludes the upper bound, so pilot photo ids run
			// from 200 to 213 and the squad ids further down run from 1 to 99.
			myPilotsPrefabs[0].SendMessage("PhotoID",Random.Range(200,214));
			// The three starting pilots share one setup: type 23, armor and health 100, accuracy
			// 50, all experience, kill and mission counts 0, price 1100.
			myPilotsPrefabs[0].SendMessage("setType",23);
			myPilotsPrefabs[0].SendMessage("setArmor",100);	
			myPilotsPrefabs[0].SendMessage("setHealth",100);	
			myPilotsPrefabs[0].SendMessage("setExperience",0);
			myPilotsPrefabs[0].SendMessage("setShotRangeExperience",0);
			myPilotsPrefabs[0].SendMessage("setLongRangeExperience",0);
			myPilotsPrefabs[0].SendMessage("setCoverExperience",0);	
			myPilotsPrefabs[0].SendMessage("setAccuracy",50);
			myPilotsPrefabs[0].SendMessage("setTotalKills",0);
			myPilotsPrefabs[0].SendMessage("setNumberMissions",0);
			myPilotsPrefabs[0].SendMessage("setUsePrice",1100);
			myPilotsPrefabs[0].SendMessage("setUpgradePoints",0);	
			// SendMessage calls its receivers at once, so all of this pilot's setters have already
			// run when it is added to the dropship.
			cargoDrop.SendMessage("Add_Squad",myPilotsPrefabs[0]);
			
			generate_nome(8, 0);
			myPilotsPrefabs[1].SendMessage("setName",generated_name);
			myPilotsPrefabs[1].SendMessage("setNameID_Index",name_new_index);
			myPilotsPrefabs[1].SendMessage("PhotoID",Random.Range(200,214));
			myPilotsPrefabs[1].SendMessage("setType",23);
			myPilotsPrefabs[1].SendMessage("setArmor",100);	
			myPilotsPrefabs[1].SendMessage("setHealth",100);	
			myPilotsPrefabs[1].SendMessage("setExperience",0);
			myPilotsPrefabs[1].SendMessage("setShotRangeExperience",0);
			myPilotsPrefabs[1].SendMessage("setLongRangeExperience",0);
			myPilotsPrefabs[1].SendMessage("setCoverExperience",0);	
			myPilotsPrefabs[1].SendMessage("setAccuracy",50);
			myPilotsPrefabs[1].SendMessage("setTotalKills",0);
			myPilotsPrefabs[1].SendMessage("setNumberMissions",0);
			myPilotsPrefabs[1].SendMessage("setUsePrice",1100);
			myPilotsPrefabs[1].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",myPilotsPrefabs[1]);
			
			generate_nome(8, 0);
			myPilotsPrefabs[2].SendMessage("setName",generated_name);
			myPilotsPrefabs[2].SendMessage("setNameID_Index",name_new_index);
			myPilotsPrefabs[2].SendMessage("PhotoID",Random.Range(200,214));
			myPilotsPrefabs[2].SendMessage("setType",23);
			myPilotsPrefabs[2].SendMessage("setArmor",100);	
			myPilotsPrefabs[2].SendMessage("setHealth",100);	
			myPilotsPrefabs[2].SendMessage("setExperience",0);
			myPilotsPrefabs[2].SendMessage("setShotRangeExperience",0);
			myPilotsPrefabs[2].SendMessage("setLongRangeExperience",0);
			myPilotsPrefabs[2].SendMessage("setCoverExperience",0);	
			myPilotsPrefabs[2].SendMessage("setAccuracy",50);
			myPilotsPrefabs[2].SendMessage("setTotalKills",0);
			myPilotsPrefabs[2].SendMessage("setNumberMissions",0);
			myPilotsPrefabs[2].SendMessage("setUsePrice",1100);
			myPilotsPrefabs[2].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",myPilotsPrefabs[2]);

			////make mechs
			myMechPrefabs[0].SendMessage("setName","Brunus");
			// Mech slot 0 holds the only starting mech, which is why numMech_id is set to 1 below.
			// It gets photo id -1 rather than a random one, weight 10000, SetW_Slots 7 and
			// SkillTo_Use 1.
			myMechPrefabs[0].SendMessage("PhotoID",-1);
			myMechPrefabs[0].SendMessage("setType",103);
			myMechPrefabs[0].SendMessage("setHealth",1300);	
			myMechPrefabs[0].SendMessage("setArmor",280);	
			myMechPrefabs[0].SendMessage("SetShields",650);
			myMechPrefabs[0].SendMessage("setExperience",0);
			myMechPrefabs[0].SendMessage("setShotRangeExperience",0);
			myMechPrefabs[0].SendMessage("setLongRangeExperience",0);
			myMechPrefabs[0].SendMessage("setCoverExperience",0);	
			myMechPrefabs[0].SendMessage("setAccuracy",50);
			myMechPrefabs[0].SendMessage("setTotalKills",0);
			myMechPrefabs[0].SendMessage("setNumberMissions",0);
			myMechPrefabs[0].SendMessage("setUsePrice",1400);
			myMechPrefabs[0].SendMessage("SetLeft",0);
			myMechPrefabs[0].SendMessage("SetRight",0);
			myMechPrefabs[0].SendMessage("SetWeight",10000);
			myMechPrefabs[0].SendMessage("SetW_Slots",7);
			myMechPrefabs[0].SendMessage("SkillTo_Use",1);
			// This fetches the same SquadsOnCruiser component again from the same dropship, so
			// cargoDrop points to the same object as before.
			cargoDrop =  (SquadsOnCruiser)this.cargoDropship.GetComponent(typeof(SquadsOnCruiser));
			cargoDrop.SendMessage("Add_Squad",myMechPrefabs[0]);
			
			// The twelve starting squads fill slots 0 to 11 in four groups. Types 3, 6, 1 and 7
			// get armor 150, health 100 and price 400. Types 11, 15, 14 and 13 get armor 225,
			// health 150 and price 800 or 820. Types 21 and 19 get armor 350, health 250 and price
			// 1000. The last two get type 23 with armor and health 100 and price 1100. Weights are
			// set per slot.
			generate_nome(0, 0);
			mySquadPrefabs[0].SendMessage("setName",generated_name);
			mySquadPrefabs[0].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[0].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[0].SendMessage("setType",3);
			mySquadPrefabs[0].SendMessage("setArmor",150);	
			mySquadPrefabs[0].SendMessage("setHealth",100);	
			mySquadPrefabs[0].SendMessage("setExperience",0);
			mySquadPrefabs[0].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[0].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[0].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[0].SendMessage("setAccuracy",50);
			mySquadPrefabs[0].SendMessage("setTotalKills",0);
			mySquadPrefabs[0].SendMessage("setNumberMissions",0);
			mySquadPrefabs[0].SendMessage("setUsePrice",400);
			mySquadPrefabs[0].SendMessage("SetWeight",630);
			mySquadPrefabs[0].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[0]);

			generate_nome(0, 0);
			mySquadPrefabs[1].SendMessage("setName",generated_name);
			mySquadPrefabs[1].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[1].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[1].SendMessage("setType",6);
			mySquadPrefabs[1].SendMessage("setArmor",150);	
			mySquadPrefabs[1].SendMessage("setHealth",100);	
			mySquadPrefabs[1].SendMessage("setExperience",0);
			mySquadPrefabs[1].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[1].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[1].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[1].SendMessage("setAccuracy",50);
			mySquadPrefabs[1].SendMessage("setTotalKills",0);
			mySquadPrefabs[1].SendMessage("setNumberMissions",0);
			mySquadPrefabs[1].SendMessage("setUsePrice",400);
			mySquadPrefabs[1].SendMessage("SetWeight",630);
			mySquadPrefabs[1].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[1]);
			
			generate_nome(0, 0);
			mySquadPrefabs[2].SendMessage("setName",generated_name);
			mySquadPrefabs[2].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[2].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[2].SendMessage("setType",1);
			mySquadPrefabs[2].SendMessage("setArmor",150);	
			mySquadPrefabs[2].SendMessage("setHealth",100);	
			mySquadPrefabs[2].SendMessage("setExperience",0);
			mySquadPrefabs[2].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[2].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[2].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[2].SendMessage("setAccuracy",50);
			mySquadPrefabs[2].SendMessage("setTotalKills",0);
			mySquadPrefabs[2].SendMessage("setNumberMissions",0);
			mySquadPrefabs[2].SendMessage("setUsePrice",400);
			mySquadPrefabs[2].SendMessage("SetWeight",620);
			mySquadPrefabs[2].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[2]);
			
			generate_nome(0, 0);
			mySquadPrefabs[3].SendMessage("setName",generated_name);
			mySquadPrefabs[3].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[3].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[3].SendMessage("setType",7);
			mySquadPrefabs[3].SendMessage("setArmor",150);	
			mySquadPrefabs[3].SendMessage("setHealth",100);	
			mySquadPrefabs[3].SendMessage("setExperience",0);
			mySquadPrefabs[3].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[3].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[3].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[3].SendMessage("setAccuracy",50);
			mySquadPrefabs[3].SendMessage("setTotalKills",0);
			mySquadPrefabs[3].SendMessage("setNumberMissions",0);
			mySquadPrefabs[3].SendMessage("setUsePrice",400);
			mySquadPrefabs[3].SendMessage("SetWeight",630);
			mySquadPrefabs[3].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[3]);

			generate_nome(0, 0);
			mySquadPrefabs[4].SendMessage("setName",generated_name);
			mySquadPrefabs[4].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[4].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[4].SendMessage("setType",11);
			mySquadPrefabs[4].SendMessage("setArmor",225);	
			mySquadPrefabs[4].SendMessage("setHealth",150);	
			mySquadPrefabs[4].SendMessage("setExperience",0);
			mySquadPrefabs[4].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[4].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[4].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[4].SendMessage("setAccuracy",50);
			mySquadPrefabs[4].SendMessage("setTotalKills",0);
			mySquadPrefabs[4].SendMessage("setNumberMissions",0);
			mySquadPrefabs[4].SendMessage("setUsePrice",800);
			mySquadPrefabs[4].SendMessage("SetWeight",920);
			mySquadPrefabs[4].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[4]);
			
			generate_nome(0, 0);
			mySquadPrefabs[5].SendMessage("setName",generated_name);
			mySquadPrefabs[5].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[5].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[5].SendMessage("setType",15);
			mySquadPrefabs[5].SendMessage("setArmor",225);	
			mySquadPrefabs[5].SendMessage("setHealth",150);	
			mySquadPrefabs[5].SendMessage("setExperience",0);
			mySquadPrefabs[5].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[5].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[5].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[5].SendMessage("setAccuracy",50);
			mySquadPrefabs[5].SendMessage("setTotalKills",0);
			mySquadPrefabs[5].SendMessage("setNumberMissions",0);
			mySquadPrefabs[5].SendMessage("setUsePrice",820);
			mySquadPrefabs[5].SendMessage("SetWeight",910);
			mySquadPrefabs[5].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[5]);
			
			generate_nome(0, 0);
			mySquadPrefabs[6].SendMessage("setName",generated_name);
			mySquadPrefabs[6].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[6].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[6].SendMessage("setType",14);
			mySquadPrefabs[6].SendMessage("setArmor",225);	
			mySquadPrefabs[6].SendMessage("setHealth",150);	
			mySquadPrefabs[6].SendMessage("setExperience",0);
			mySquadPrefabs[6].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[6].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[6].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[6].SendMessage("setAccuracy",50);
			mySquadPrefabs[6].SendMessage("setTotalKills",0);
			mySquadPrefabs[6].SendMessage("setNumberMissions",0);
			mySquadPrefabs[6].SendMessage("setUsePrice",800);
			mySquadPrefabs[6].SendMessage("SetWeight",900);
			mySquadPrefabs[6].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[6]);
			
			generate_nome(0, 0);
			mySquadPrefabs[7].SendMessage("setName",generated_name);
			mySquadPrefabs[7].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[7].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[7].SendMessage("setType",13);
			mySquadPrefabs[7].SendMessage("setArmor",225);	
			mySquadPrefabs[7].SendMessage("setHealth",150);	
			mySquadPrefabs[7].SendMessage("setExperience",0);
			mySquadPrefabs[7].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[7].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[7].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[7].SendMessage("setAccuracy",50);
			mySquadPrefabs[7].SendMessage("setTotalKills",0);
			mySquadPrefabs[7].SendMessage("setNumberMissions",0);
			mySquadPrefabs[7].SendMessage("setUsePrice",800);
			mySquadPrefabs[7].SendMessage("SetWeight",920);
			mySquadPrefabs[7].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[7]);
			
			generate_nome(0, 0);
			mySquadPrefabs[8].SendMessage("setName",generated_name);
			mySquadPrefabs[8].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[8].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[8].SendMessage("setType",21);
			mySquadPrefabs[8].SendMessage("setArmor",350);	
			mySquadPrefabs[8].SendMessage("setHealth",250);	
			mySquadPrefabs[8].SendMessage("setExperience",0);
			mySquadPrefabs[8].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[8].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[8].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[8].SendMessage("setAccuracy",50);
			mySquadPrefabs[8].SendMessage("setTotalKills",0);
			mySquadPrefabs[8].SendMessage("setNumberMissions",0);
			mySquadPrefabs[8].SendMessage("setUsePrice",1000);
			mySquadPrefabs[8].SendMessage("SetWeight",1330);
			mySquadPrefabs[8].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[8]);
			
			generate_nome(0, 0);
			mySquadPrefabs[9].SendMessage("setName",generated_name);
			mySquadPrefabs[9].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[9].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[9].SendMessage("setType",19);
			mySquadPrefabs[9].SendMessage("setArmor",350);	
			mySquadPrefabs[9].SendMessage("setHealth",250);	
			mySquadPrefabs[9].SendMessage("setExperience",0);
			mySquadPrefabs[9].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[9].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[9].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[9].SendMessage("setAccuracy",50);
			mySquadPrefabs[9].SendMessage("setTotalKills",0);
			mySquadPrefabs[9].SendMessage("setNumberMissions",0);
			mySquadPrefabs[9].SendMessage("setUsePrice",1000);
			mySquadPrefabs[9].SendMessage("SetWeight",1320);
			mySquadPrefabs[9].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[9]);
			
			// Slots 10 and 11 use the same type, armor, health and price as the starting pilots.
			// They are still set up as squads, with weights 590 and 580 and photo ids from 1 to
			// 99.
			generate_nome(0, 0);
			mySquadPrefabs[10].SendMessage("setName",generated_name);
			mySquadPrefabs[10].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[10].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[10].SendMessage("setType",23);
			mySquadPrefabs[10].SendMessage("setArmor",100);	
			mySquadPrefabs[10].SendMessage("setHealth",100);	
			mySquadPrefabs[10].SendMessage("setExperience",0);
			mySquadPrefabs[10].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[10].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[10].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[10].SendMessage("setAccuracy",50);
			mySquadPrefabs[10].SendMessage("setTotalKills",0);
			mySquadPrefabs[10].SendMessage("setNumberMissions",0);
			mySquadPrefabs[10].SendMessage("setUsePrice",1100);
			mySquadPrefabs[10].SendMessage("SetWeight",590);
			mySquadPrefabs[10].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[10]);
			
			generate_nome(0, 0);
			mySquadPrefabs[11].SendMessage("setName",generated_name);
			mySquadPrefabs[11].SendMessage("setNameID_Index",name_new_index);
			mySquadPrefabs[11].SendMessage("PhotoID",Random.Range(1,100));
			mySquadPrefabs[11].SendMessage("setType",23);
			mySquadPrefabs[11].SendMessage("setArmor",100);	
			mySquadPrefabs[11].SendMessage("setHealth",100);	
			mySquadPrefabs[11].SendMessage("setExperience",0);
			mySquadPrefabs[11].SendMessage("setShotRangeExperience",0);
			mySquadPrefabs[11].SendMessage("setLongRangeExperience",0);
			mySquadPrefabs[11].SendMessage("setCoverExperience",0);	
			mySquadPrefabs[11].SendMessage("setAccuracy",50);
			mySquadPrefabs[11].SendMessage("setTotalKills",0);
			mySquadPrefabs[11].SendMessage("setNumberMissions",0);
			mySquadPrefabs[11].SendMessage("setUsePrice",1100);
			mySquadPrefabs[11].SendMessage("SetWeight",580);
			mySquadPrefabs[11].SendMessage("setUpgradePoints",0);
			cargoDrop.SendMessage("Add_Squad",mySquadPrefabs[11]);
		}
		
		// From here the code runs for every Init value. The Init 0 counters match the roster just
		// built: 12 squads give last index 11, one mech gives count 1 and three pilots give count
		// 3, with the same meanings the Init 1 path uses.
		activeSquad_id = 0;
		if (Init==0)
		numSquads_id = 11;
		if (Init==0)
		numMech_id = 1;
		if (Init==0)
		num_Pilots = 3;
		activeMech_id = 0;
		activePilot_id = 0;
		
		/////////////
		mechGen = 3;
		squadGen = 3;
		progress_shots = 0;
		progress_range = 0;
		progress_cover = 0;
		/////////
		
		tsquad activeSquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
		// squadID and photoID are copied from the slot 0 squad before ShowSquad runs.
		squadID = activeSquad.Type;
		photoID = activeSquad.photoID_index;
		ShowSquad();
		
		// firstMissionNoButtons works as a one-shot flag. The first call that sees 1 runs
		// DisableBgs and enableEquipment, then clears the flag, so later calls skip them until the
		// flag is set back to 1.
		if (firstMissionNoButtons == 1)
		{
			DisableBgs();
			enableEquipment();
			firstMissionNoButtons = 0;
		}
		
	}
}
