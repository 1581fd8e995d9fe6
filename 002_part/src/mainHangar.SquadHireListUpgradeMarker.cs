/*
 * Fills the hangar's hire list with random squads and handles a few hangar GUI helpers. On its
 * first call, Build_SquadList rolls 5 to 14 candidates into the mySquadforHire slots. It sets each
 * slot's stats through SendMessage and then names it with generate_nome. Later calls only show the
 * existing list. World statuses read from the Dropship_Cargo component decide whether faction
 * squads can appear. HideAll_Contracts hides the contract markers, Check_Upgrades reports whether
 * any active deployed squad has upgrade points, Show_GUI_Upgrades draws a marker at a world
 * object, and ShowPilotError raises an error flag.
 */
using System;
using UnityEngine;

public partial class mainHangar : MonoBehaviour
{
	/// <summary>
	/// Generates the hire list once, while squadGenerated is 0, and afterwards defers to
	/// Show_toHire_List. mySquadforHire needs at least 14 slots, because the index can reach 13.
	/// </summary>
	public virtual void  Build_SquadList (){
				clear_hiring_names ();
				// GUI.skin can only be touched during OnGUI, so this method is expected to run
				// from there.
				GUI.skin.font = aFont12;
			
				GameObject mech_cruiser_code;
				// FindWithTag returns null when nothing carries the tag, and the GetComponent call
				// below would then throw. An object tagged Platoon_Load holding a Dropship_Cargo
				// must exist, even on the calls that only show the list.
				mech_cruiser_code = GameObject.FindWithTag("Platoon_Load");
				Dropship_Cargo mech_cruiser_status1;
				mech_cruiser_status1 = mech_cruiser_code.GetComponent<Dropship_Cargo>();
				if (squadGenerated == 0) {
				// Integer Random.Range excludes its upper bound, so this yields 5 to 14 squads.
				randomSquad_num = UnityEngine.Random.Range(5, 15);
				squadGenerated = 1;
					
					for (int i = 0; i < randomSquad_num; i++) {
							
							// Counts worlds whose status is at least 70; any such world widens the
							// roll below so that faction squads become reachable.
							int worldCount = 0;
							if (mech_cruiser_status1.elc_status >= 70) worldCount++;
							if (mech_cruiser_status1.leonis_status >= 70) worldCount++;
							if (mech_cruiser_status1.noctae_status >= 70) worldCount++;
							if (mech_cruiser_status1.rgc_status >= 70) worldCount++;
							if (mech_cruiser_status1.santos_status >= 70) worldCount++;
							if (mech_cruiser_status1.uber_status >= 70) worldCount++;
							if (mech_cruiser_status1.northstar_status >= 70) worldCount++;
							
							int maxInterval = 120;
							// With maxInterval 120 the roll is 0 to 119, so the faction branch
							// (above 120) can never be reached. With 150 the roll is 0 to 149, and
							// 121 to 149 selects a faction squad.
							if (worldCount == 0) maxInterval = 120; else maxInterval = 150;
							int myRandom = UnityEngine.Random.Range(0, maxInterval);
							// Forcing slot 0 to 10, together with the pilot roll of 11 below,
							// means the first entry is always the type 23 non-pilot offer, named
							// with flagExtra 0.
							if (i == 0) myRandom = 10;
							// flagExtra picks the name pool passed to generate_nome at the end of
							// the iteration. 0 is the generic pool, 1 to 7 are faction pools and 8
							// is the pilot pool.
							int flagExtra = 0;
							
							// Rolls 0 to 29 give a type 23 offer: a 70 percent plain entry or a 30
							// percent pilot entry.
							if (myRandom < 30) {
								
								int myPilotRandom = UnityEngine.Random.Range(0, 100);
								if (i == 0) myPilotRandom = 11;
								// Pilot roll 0 to 69 gives the plain entry, with buy price 0, use
								// price 400 and portrait 1 to 99.
								if (myPilotRandom < 70) {
									mySquadforHire[i].SendMessage("setType", 23);
									mySquadforHire[i].SendMessage("PhotoID", UnityEngine.Random.Range(1, 100));
									mySquadforHire[i].SendMessage("setArmor", 100);
									mySquadforHire[i].SendMessage("setHealth", 100);
									mySquadforHire[i].SendMessage("setExperience", 45);
									mySquadforHire[i].SendMessage("setShotRangeExperience", 0);
									mySquadforHire[i].SendMessage("setLongRangeExperience", 0);
									mySquadforHire[i].SendMessage("setCoverExperience", 0);
									mySquadforHire[i].SendMessage("setAccuracy", 50);
									
									mySquadforHire[i].SendMessage("setTotalKills", 0);
									mySquadforHire[i].SendMessage("setNumberMissions", 0);
									mySquadforHire[i].SendMessage("setBuyPrice", 0);
									mySquadforHire[i].SendMessage("setUsePrice", 400);
									mySquadforHire[i].SendMessage("setPeso", 580);
								} else {
									// Pilot roll 70 to 99 sets a pilot with experience 1, buy
									// price 3400 and a portrait from 200 to 213. No setPeso
									// message is sent in this branch.
									flagExtra = 8;
									mySquadforHire[i].SendMessage("setPilot", 1);
									mySquadforHire[i].SendMessage("PhotoID", UnityEngine.Random.Range(200, 214));
									mySquadforHire[i].SendMessage("setType", 23);
									mySquadforHire[i].SendMessage("setArmor", 100);
									mySquadforHire[i].SendMessage("setHealth", 100);
									mySquadforHire[i].SendMessage("setExperience", 1);
									mySquadforHire[i].SendMessage("setShotRangeExperience", 0);
									mySquadforHire[i].SendMessage("setLongRangeExperience", 0);
									mySquadforHire[i].SendMessage("setCoverExperience", 0);
									mySquadforHire[i].SendMessage("setAccuracy", 50);
									mySquadforHire[i].SendMessage("setTotalKills", 0);
									mySquadforHire[i].SendMessage("setNumberMissions", 0);
									mySquadforHire[i].SendMessage("setBuyPrice", 3400);
									mySquadforHire[i].SendMessage("setUsePrice", 1100);
								}
								
								
							} else if (myRandom >= 30 && myRandom < 60) {
								flagExtra = 0;
								// Values 0 to 79 map in bands of ten to types 1 to 8. For example,
								// 37 falls in the 30 to 39 band and gives type 4, and the last
								// band, written up to 80, actually receives 70 to 79.
								int randomSquadType = UnityEngine.Random.Range(0, 80);
								
								if (randomSquadType < 10) mySquadforHire[i].SendMessage("setType", 1); else if (randomSquadType >= 10 && randomSquadType < 20) mySquadforHire[i].SendMessage("setType", 2); else if (randomSquadType >= 20 && randomSquadType < 30) mySquadforHire[i].SendMessage("setType", 3); else if (randomSquadType >= 30 && randomSquadType < 40) mySquadforHire[i].SendMessage("setType", 4); else if (randomSquadType >= 40 && randomSquadType < 50) mySquadforHire[i].SendMessage("setType", 5); else if (randomSquadType >= 50 && randomSquadType < 60) mySquadforHire[i].SendMessage("setType", 6); else if (randomSquadType >= 60 && randomSquadType < 70) mySquadforHire[i].SendMessage("setType", 7); else if (randomSquadType >= 70 && randomSquadType <= 80) mySquadforHire[i].SendMessage("setType", 8);
									
									mySquadforHire[i].SendMessage("PhotoID", UnityEngine.Random.Range(1, 100));
									mySquadforHire[i].SendMessage("setArmor", 150);
									mySquadforHire[i].SendMessage("setHealth", 100);
									mySquadforHire[i].SendMessage("setExperience", 45);
									mySquadforHire[i].SendMessage("setShotRangeExperience", 0);
									mySquadforHire[i].SendMessage("setLongRangeExperience", 0);
									mySquadforHire[i].SendMessage("setCoverExperience", 0);
									mySquadforHire[i].SendMessage("setAccuracy", 50);
									mySquadforHire[i].SendMessage("setTotalKills", 0);
									mySquadforHire[i].SendMessage("setNumberMissions", 0);
									mySquadforHire[i].SendMessage("setBuyPrice", 1400);
									mySquadforHire[i].SendMessage("setUsePrice", 500);
									mySquadforHire[i].SendMessage("setPeso", 630);
								
								
							} else if (myRandom >= 60 && myRandom < 90) {
								 flagExtra = 0;
								// Values 90 to 159 map in bands of ten to types 9 to 15. For
								// example, 125 gives type 12.
								int randomSquadType = UnityEngine.Random.Range(90, 160);

								if (randomSquadType < 100) mySquadforHire[i].SendMessage("setType", 9); else if (randomSquadType >= 100 && randomSquadType < 110) mySquadforHire[i].SendMessage("setType", 10); else if (randomSquadType >= 110 && randomSquadType < 120) mySquadforHire[i].SendMessage("setType", 11); else if (randomSquadType >= 120 && randomSquadType < 130) mySquadforHire[i].SendMessage("setType", 12); else if (randomSquadType >= 130 && randomSquadType < 140) mySquadforHire[i].SendMessage("setType", 13); else if (randomSquadType >= 140 && randomSquadType < 150) mySquadforHire[i].SendMessage("setType", 14); else if (randomSquadType >= 150 && randomSquadType <= 160) mySquadforHire[i].SendMessage("setType", 15);
									
									mySquadforHire[i].SendMessage("PhotoID", UnityEngine.Random.Range(1, 100));
									mySquadforHire[i].SendMessage("setArmor", 150);
									mySquadforHire[i].SendMessage("setHealth", 150);
									mySquadforHire[i].SendMessage("setExperience", 45);
									mySquadforHire[i].SendMessage("setShotRangeExperience", 0);
									mySquadforHire[i].SendMessage("setLongRangeExperience", 0);
									mySquadforHire[i].SendMessage("setCoverExperience", 0);
									mySquadforHire[i].SendMessage("setAccuracy", 50);
									mySquadforHire[i].SendMessage("setTotalKills", 0);
									mySquadforHire[i].SendMessage("setNumberMissions", 0);
									mySquadforHire[i].SendMessage("setBuyPrice", 2500);
									mySquadforHire[i].SendMessage("setUsePrice", 800);
									mySquadforHire[i].SendMessage("setPeso", 920);
							} else if (myRandom >= 90 && myRandom <= 120) {
									flagExtra = 0;
									// Values 0 to 69 map in bands of ten to types 16 to 22. For
									// example, 64 gives type 22.
									int randomSquadType = UnityEngine.Random.Range(0, 70);
									if (randomSquadType < 10) mySquadforHire[i].SendMessage("setType", 16); else if (randomSquadType >= 10 && randomSquadType < 20) mySquadforHire[i].SendMessage("setType", 17); else if (randomSquadType >= 20 && randomSquadType < 30) mySquadforHire[i].SendMessage("setType", 18); else if (randomSquadType >= 30 && randomSquadType < 40) mySquadforHire[i].SendMessage("setType", 19); else if (randomSquadType >= 40 && randomSquadType < 50) mySquadforHire[i].SendMessage("setType", 20); else if (randomSquadType >= 50 && randomSquadType < 60) mySquadforHire[i].SendMessage("setType", 21); else if (randomSquadType >= 60 && randomSquadType <= 70) mySquadforHire[i].SendMessage("setType", 22);
									
									mySquadforHire[i].SendMessage("PhotoID", UnityEngine.Random.Range(1, 100));
									mySquadforHire[i].SendMessage("setExperience", 45);
									mySquadforHire[i].SendMessage("setArmor", 350);
									mySquadforHire[i].SendMessage("setHealth", 250);
									mySquadforHire[i].SendMessage("setShotRangeExperience", 0);
									mySquadforHire[i].SendMessage("setLongRangeExperience", 0);
									mySquadforHire[i].SendMessage("setCoverExperience", 0);
									mySquadforHire[i].SendMessage("setAccuracy", 50);
									mySquadforHire[i].SendMessage("setTotalKills", 0);
									mySquadforHire[i].SendMessage("setNumberMissions", 0);
									mySquadforHire[i].SendMessage("setBuyPrice", 4000);
									mySquadforHire[i].SendMessage("setUsePrice", 1000);
									mySquadforHire[i].SendMessage("setPeso", 1330);
								
								
							} else if (myRandom > 120) {
								// Each flag is 1 when that world's status is at least 70. These
								// locals are rebuilt on every iteration, so clearing a flag after
								// a setup call does not carry over to the next slot.
								int elc_count = 0;
								int leonis_count = 0;
								int noctae_count = 0;
								int rgc_count = 0;
								int santos_count = 0;
								int uber_count = 0;
								int northstar_count = 0;
								
								
								if (mech_cruiser_status1.elc_status >= 70) elc_count = 1;
								if (mech_cruiser_status1.leonis_status >= 70) leonis_count = 1;
								if (mech_cruiser_status1.noctae_status >= 70) noctae_count = 1;
								if (mech_cruiser_status1.rgc_status >= 70) rgc_count = 1;
								if (mech_cruiser_status1.santos_status >= 70) santos_count = 1;
								if (mech_cruiser_status1.uber_status >= 70) uber_count = 1;
								if (mech_cruiser_status1.northstar_status >= 70) northstar_count = 1;
								
								// Equals worldCount, since it reads the same statuses. The branch
								// is only reached when worldCount is nonzero, so this is at least
								// 1.
								int squadWorldCount = elc_count + leonis_count + noctae_count + rgc_count + santos_count + uber_count + northstar_count;
								
								if (squadWorldCount >= 3) {
									int squadWorldRandom = UnityEngine.Random.Range(0, 100);
									// Rolls 0 to 29 take the first qualifying world in the order
									// ELC, LEONIS, NOCTAE, RGC, Santos, Uber, North. Each setup
									// call fills slot i, and flagExtra records the matching name
									// pool.
									if (squadWorldRandom < 30) {
										if (elc_count == 1) {
											setup_Squad_Hire_ELC(i);
											elc_count = 0;
											flagExtra = 3;
										} else if (leonis_count == 1) {
											setup_Squad_Hire_LEONIS(i);
											leonis_count = 0;
											flagExtra = 1;
										} else if (noctae_count == 1) {
											setup_Squad_Hire_NOCTAE(i);
											noctae_count = 0;
											flagExtra = 2;
										} else if (rgc_count == 1) {
											setup_Squad_Hire_RGC(i);
											rgc_count = 0;
											flagExtra = 4;
										} else if (santos_count == 1) {
											setup_Squad_Hire_Santos(i);
											santos_count = 0;
											flagExtra = 7;
										} else if (uber_count == 1) {
											setup_Squad_Hire_Uber(i);
											uber_count = 0;
											flagExtra = 6;
										} else if (northstar_count == 1) {
											setup_Squad_Hire_North(i);
											northstar_count = 0;
											flagExtra = 5;
										}
									} else if (squadWorldRandom >= 30 && squadWorldRandom < 60) {
										if (northstar_count == 1) {
											setup_Squad_Hire_North(i);
											northstar_count = 0;
											flagExtra = 5;
										} else if (uber_count == 1) {
											setup_Squad_Hire_Uber(i);
											uber_count = 0;
											flagExtra = 6;
										} else if (santos_count == 1) {
											setup_Squad_Hire_Santos(i);
											santos_count = 0;
											flagExtra = 7;
										} else if (rgc_count == 1) {
											setup_Squad_Hire_RGC(i);
											rgc_count = 0;
											flagExtra = 4;
										} else if (noctae_count == 1) {
											setup_Squad_Hire_NOCTAE(i);
											noctae_count = 0;
											flagExtra = 2;
										} else if (leonis_count == 1) {
											setup_Squad_Hire_LEONIS(i);
											leonis_count = 0;
											flagExtra = 1;
										} else if (elc_count == 1) {
											setup_Squad_Hire_ELC(i);
											elc_count = 0;
											flagExtra = 3;
										}
									} else {
										// Rolls 60 to 99 drop the first qualifying world here and
										// the last one on the next line, then pick the first that
										// remains. With ELC, NOCTAE and Uber qualifying, ELC and
										// Uber are dropped and NOCTAE is hired. Since at least
										// three worlds qualify, one always remains.
										if (elc_count == 1) elc_count = 0; else if (leonis_count == 1) leonis_count = 0; else if (noctae_count == 1) noctae_count = 0; else if (rgc_count == 1) rgc_count = 0; else if (santos_count == 1) santos_count = 0; else if (uber_count == 1) uber_count = 0; else if (northstar_count == 1) northstar_count = 0;
										if (northstar_count == 1) northstar_count = 0; else if (uber_count == 1) uber_count = 0; else if (santos_count == 1) santos_count = 0; else if (rgc_count == 1) rgc_count = 0; else if (noctae_count == 1) noctae_count = 0; else if (leonis_count == 1) leonis_count = 0; else if (elc_count == 1) elc_count = 0;
										if (elc_count == 1) {
											setup_Squad_Hire_ELC(i);
											elc_count = 0;
											flagExtra = 3;
										} else if (leonis_count == 1) {
											setup_Squad_Hire_LEONIS(i);
											leonis_count = 0;
											flagExtra = 1;
										} else if (noctae_count == 1) {
											setup_Squad_Hire_NOCTAE(i);
											noctae_count = 0;
											flagExtra = 2;
										} else if (rgc_count == 1) {
											setup_Squad_Hire_RGC(i);
											rgc_count = 0;
											flagExtra = 4;
										} else if (santos_count == 1) {
											setup_Squad_Hire_Santos(i);
											santos_count = 0;
											flagExtra = 7;
										} else if (uber_count == 1) {
											setup_Squad_Hire_Uber(i);
											uber_count = 0;
											flagExtra = 6;
										} else if (northstar_count == 1) {
											setup_Squad_Hire_North(i);
											northstar_count = 0;
											flagExtra = 5;
										}
									}
								} else if (squadWorldCount == 2) {
									// With exactly two worlds, an even roll chooses between the
									// forward scan (first world) and the reverse scan (second
									// world).
									int huntingRandom = UnityEngine.Random.Range(0, 100);
									if (huntingRandom < 50) {
										if (elc_count == 1) {
											setup_Squad_Hire_ELC(i);
											flagExtra = 3;
										} else if (leonis_count == 1) {
											setup_Squad_Hire_LEONIS(i);
											flagExtra = 1;
										} else if (noctae_count == 1) {
											setup_Squad_Hire_NOCTAE(i);
											flagExtra = 2;
										} else if (rgc_count == 1) {
											setup_Squad_Hire_RGC(i);
											flagExtra = 4;
										} else if (santos_count == 1) {
											setup_Squad_Hire_Santos(i);
											flagExtra = 7;
										} else if (uber_count == 1) {
											setup_Squad_Hire_Uber(i);
											flagExtra = 6;
										} else if (northstar_count == 1) {
											setup_Squad_Hire_North(i);
											flagExtra = 5;
										}
									} else {
										if (northstar_count == 1) {
											setup_Squad_Hire_North(i);
											flagExtra = 5;
										} else if (uber_count == 1) {
											setup_Squad_Hire_Uber(i);
											flagExtra = 6;
										} else if (santos_count == 1) {
											setup_Squad_Hire_Santos(i);
											flagExtra = 7;
										} else if (rgc_count == 1) {
											setup_Squad_Hire_RGC(i);
											flagExtra = 4;
										} else if (noctae_count == 1) {
											setup_Squad_Hire_NOCTAE(i);
											flagExtra = 2;
										} else if (leonis_count == 1) {
											setup_Squad_Hire_LEONIS(i);
											flagExtra = 1;
										} else if (elc_count == 1) {
											setup_Squad_Hire_ELC(i);
											flagExtra = 3;
										}
									}
								} else if (squadWorldCount == 1) if (elc_count == 1) {
									setup_Squad_Hire_ELC(i);
									flagExtra = 3;
								} else if (leonis_count == 1) {
									setup_Squad_Hire_LEONIS(i);
									flagExtra = 1;
								} else if (noctae_count == 1) {
									setup_Squad_Hire_NOCTAE(i);
									flagExtra = 2;
								} else if (rgc_count == 1) {
									setup_Squad_Hire_RGC(i);
									flagExtra = 4;
								} else if (santos_count == 1) {
									setup_Squad_Hire_Santos(i);
									flagExtra = 7;
								} else if (uber_count == 1) {
									setup_Squad_Hire_Uber(i);
									flagExtra = 6;
								} else if (northstar_count == 1) {
									setup_Squad_Hire_North(i);
									flagExtra = 5;
								}
							}
						// generate_nome must run before the reads that follow, because it leaves
						// its result in generated_name and name_new_index. The first argument is
						// the pool chosen by flagExtra.
						if (flagExtra == 0) {
							generate_nome(0, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 1) {
							generate_nome(1, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 2) {
							generate_nome(2, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 3) {
							generate_nome(3, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 4) {
							generate_nome(4, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 5) {
							generate_nome(5, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 6) {
							generate_nome(6, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 7) {
							generate_nome(7, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						} else if (flagExtra == 8) {
							generate_nome(8, 1);
							mySquadforHire[i].SendMessage("setName", generated_name);
							mySquadforHire[i].SendMessage("setNameID_Index", name_new_index);
						}
					}
					
				} else Show_toHire_List();
			}
			/// <summary>
			/// Turns off the renderers of all five contract markers and their selected variants,
			/// leaving none visible. The objects themselves stay active.
			/// </summary>
			public virtual void HideAll_Contracts() {

				Planet1_contract.renderer.enabled = false;
				Planet2_contract.renderer.enabled = false;
				Planet3_contract.renderer.enabled = false;
				Planet4_contract.renderer.enabled = false;
				Planet5_contract.renderer.enabled = false;
				
				Planet1_contract_selected.renderer.enabled = false;
				Planet2_contract_selected.renderer.enabled = false;
				Planet3_contract_selected.renderer.enabled = false;
				Planet4_contract_selected.renderer.enabled = false;
				Planet5_contract_selected.renderer.enabled = false;
			}


			/// <summary>
			/// Returns 1 if any object tagged SquadDeploy has a tsquad with activo equal to 1 and
			/// positive upgradePoints, and 0 otherwise, including when no tagged objects exist.
			/// </summary>
			public virtual int Check_Upgrades() {
	
				int toret = 0;
				GameObject[] my_mech_teams;
				my_mech_teams = GameObject.FindGameObjectsWithTag("SquadDeploy");
	
				// The loop does not stop at the first match. Objects without a tsquad are skipped
				// by the null check.
				foreach (GameObject my_mech in my_mech_teams) {
					tsquad game_team_status = my_mech.GetComponent<tsquad>();
					if ( (game_team_status != null) && (game_team_status.activo == 1) && (game_team_status.upgradePoints > 0) ) {
						toret = 1;
					}
				}
				return toret;
			}
		
			/// <summary>
			/// Draws the upgrade icon over mech_cruiser_upgrade, and the Mech Bay label when LANG
			/// is 0. Like other GUI calls, it must run inside OnGUI.
			/// </summary>
			public virtual void Show_GUI_Upgrades() {
		
				Vector3 screenPosition = default(Vector3);
				screenPosition.x = mech_cruiser_upgrade.transform.position.x;
				screenPosition.y = mech_cruiser_upgrade.transform.position.y;
				screenPosition.z = mech_cruiser_upgrade.transform.position.z;
				// WorldToScreenPoint gives pixels measured from the bottom left, with z holding
				// the depth in front of the camera.
				screenPosition = Camera.main.WorldToScreenPoint(screenPosition);
				// A z of 0 or less means the point is behind the camera, so nothing is drawn.
				if (screenPosition.z > 0 ) {
					
					// GUI rectangles measure y from the top, so the icon's y is flipped with
					// Screen.height minus y. For example, a point at y 100 on a 768 pixel screen
					// is drawn at 668.
					GUI.DrawTexture(new Rect(screenPosition.x, Screen.height - screenPosition.y, 40, 40), upGrade);
					// The label adds the X and Y offset fields to the screen position, using y
					// without the flip applied to the icon.
					if (LANG == 0)	GUI.Label( new Rect((screenPosition.x + X),screenPosition.y + Y,608,164), "Mech Bay");
				}
			}

			/// <summary>
			/// Only sets ERROR_WINDOW_NO_SKILL to 1; nothing here clears it again.
			/// </summary>
			public virtual void ShowPilotError(){
				ERROR_WINDOW_NO_SKILL = 1;
			}
}
