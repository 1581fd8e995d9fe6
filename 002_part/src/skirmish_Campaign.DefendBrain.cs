/*
 * Spawns enemy reinforcements for the defend missions. Each call adds the frame time to a wave
 * timer; once the timer passes tempo_to_Attack, the code picks one of up to ten spawn points for
 * the current missaoID. It refuses that spot if any "Blue"-tagged object stands within 60 units,
 * and otherwise spawns a squad for FACTION, sometimes with a random AI mech. When two_way_Attack
 * is on, a near-even roll adds a second wave drawn from the instantiate1 point set, with its own
 * proximity check and its own mech odds. A separate countdown, nextAttack, sends a gunship to
 * AttackPlace and rearms itself from levelDificulty. The only yields are one-second waits after a
 * mech spawn, so anything after such a wait, including the gunship countdown, runs a second later.
 */
using UnityEngine;
using System.Collections;

public partial class skirmish_Campaign : MonoBehaviour {
    /// <summary>
    /// Runs in the frame it is started until its first yield. Progress between calls is kept only
    /// in class fields such as time_to_attack, tempo_to_Attack, nextAttack and initPos, because all
    /// locals start fresh on each call.
    /// </summary>
    public virtual IEnumerator AI_Brain_DefendGame() {
        // tmpA holds two unrelated values in turn: the percent chance of a mech for a wave and, at
        // the end, the seconds until the next gunship. It starts at 0, which matters wherever a
        // branch reads it without setting it first.
        int tmpA = 0;
        int maxRandom;
        int where_to_instantiate;
        int noGo;
        GameObject[] InfoBody;
        float dist_player;
        int spn_mech;
        int mechType;
        GameObject unidade;
        GameObject unidade2;
        int goahead;

        // ab is only the true constant that two_way_Attack is compared against further down.
        var ab = true;
        // The wave timer grows by one frame's delta per call, so it tracks elapsed seconds only as
        // closely as the calls follow the frames.
        time_to_attack += Time.deltaTime;

        // Each mission value selects its own set of spawn transforms and its own nDefend counter.
        // A missaoID other than 0, 1 or 2 spawns no waves at all, though the gunship countdown at
        // the end still runs.
        if (missaoID == 0) {
        // A wave fires once the accumulated time reaches tempo_to_Attack. The timer is reset
        // before any check, so a wave that is later vetoed still costs a full interval.
        if (time_to_attack >= tempo_to_Attack) {
			time_to_attack = 0;
			// This is the default range when nDefend1 is outside 4 to 10: sixty rolls, which is
			// six spawn points at ten rolls per point.
			maxRandom = 60;
			// For nDefend1 from 4 to 10 the range is ten times its value; for example, 8 gives 80
			// and opens points p1 to p8.
			if (nDefend1 == 10) {
				maxRandom = 100;
			} else if (nDefend1 == 9) {
				maxRandom = 90;
			} else if (nDefend1 == 8) {
				maxRandom = 80;
			} else if (nDefend1 == 7) {
				maxRandom = 70;
			} else if (nDefend1 == 6) {
				maxRandom = 60;
			} else if (nDefend1 == 5) {
				maxRandom = 50;
			} else if (nDefend1 == 4) {
				maxRandom = 40;
			}
			// Integer Random.Range excludes its upper bound, so this yields 0 to maxRandom - 1 and
			// every band of ten is equally likely. For example, nDefend1 = 7 gives 0..69, and a
			// roll of 35 lands in [30, 40) and picks instantiate1_p4. Because maxRandom never
			// exceeds 100, one branch below always assigns initPos.
			where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
			if (where_to_instantiate < 10) {
				initPos = instantiate1_p1.position;
			} else if ((where_to_instantiate >= 10) && (where_to_instantiate < 20)) {
				initPos = instantiate1_p2.position;
			} else if ((where_to_instantiate >= 20) && (where_to_instantiate < 30)) {
				initPos = instantiate1_p3.position;
			} else if ((where_to_instantiate >= 30) && (where_to_instantiate < 40)) {
				initPos = instantiate1_p4.position;
			} else if ((where_to_instantiate >= 40) && (where_to_instantiate < 50)) {
				initPos = instantiate1_p5.position;
			} else if ((where_to_instantiate >= 50) && (where_to_instantiate < 60)) {
				initPos = instantiate1_p6.position;
			} else if ((where_to_instantiate >= 60) && (where_to_instantiate < 70)) {
				initPos = instantiate1_p7.position;
			} else if ((where_to_instantiate >= 70) && (where_to_instantiate < 80)) {
				initPos = instantiate1_p8.position;
			} else if ((where_to_instantiate >= 80) && (where_to_instantiate < 90)) {
				initPos = instantiate1_p9.position;
			} else if ((where_to_instantiate >= 90) && (where_to_instantiate < 100)) {
				initPos = instantiate1_p10.position;
			}
			// This is the proximity veto: noGo becomes 1 if any object tagged Blue is near the
			// chosen point. When FindGameObjectsWithTag finds nothing it returns an empty array,
			// so noGo stays 0 and the wave spawns.
			noGo = 0;
			InfoBody = null;
			InfoBody = GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject current_enemy in InfoBody) {
				dist_player = Vector3.Distance(current_enemy.transform.position,initPos);
				// Distance is measured in world units from each Blue object's transform to the
				// spawn point. One object inside the radius is enough, and further matches in the
				// loop do not change the outcome.
				if (dist_player < 60) {
					noGo = 1;
					// A vetoed spot also raises the wave interval to 500, and nothing in this
					// method lowers it again. After the first veto, later waves therefore wait
					// that longer interval.
					tempo_to_Attack = 500;
				}
			}
            // When the spot is vetoed nothing spawns this time, and the second wave below is
            // skipped as well, because it sits inside this block.
            if (noGo == 0) {
                // Without mechs the wave is only the squad for FACTION. A FACTION outside 0 to 7
                // matches no branch and spawns nothing.
                if (!HaMECHS) {
                    if (FACTION == 0) {
                        Spawn_ELC(initPos);
                    } else if (FACTION == 1) {
                        Spawn_RGC(initPos);
                    } else if (FACTION == 2) {
                        Spawn_USF(initPos);
                    } else if (FACTION == 3) {
                        Spawn_Santos(initPos);
                    } else if (FACTION == 4) {
                        Spawn_NorthStar(initPos);
                    } else if (FACTION == 5) {
                        Spawn_TZANAR(initPos);
                    } else if (FACTION == 6) {
                        Spawn_UBER(initPos);
                    } else if (FACTION == 7) {
                        Spawn_LEONIS(initPos);
                    }
                } else {
                    // spn_mech is 0 to 99 and is compared with tmpA, giving a 10, 20 or 30 percent
                    // mech chance by levelDificulty. Any other difficulty value leaves tmpA at 0,
                    // and no mech appears.
                    spn_mech = UnityEngine.Random.Range(0, 100);
                    tmpA = 0;
                    if (levelDificulty == 0) {
                        tmpA = 10;
                    } else if (levelDificulty == 1) {
                        tmpA = 20;
                    } else if (levelDificulty == 2) {
                        tmpA = 30;
                    }
                    if (spn_mech < tmpA) {
                        // mechType is 0 to 59, and each band of ten picks one of six mech prefabs,
                        // so each has a one-in-six chance. For example, 43 falls in [40, 50) and
                        // spawns AImech5; rolls 50 to 59 reach the final else and spawn AImech6.
                        mechType = UnityEngine.Random.Range(0, 60);
                        if (mechType < 10) {
                            unidade = (GameObject)Instantiate(AImech1, initPos, Quaternion.identity);
                        } else if ((mechType >= 10) && (mechType < 20)) {
                            unidade = (GameObject)Instantiate(AImech2, initPos, Quaternion.identity);
                        } else if ((mechType >= 20) && (mechType < 30)) {
                            unidade = (GameObject)Instantiate(AImech3, initPos, Quaternion.identity);
                        } else if ((mechType >= 30) && (mechType < 40)) {
                            unidade = (GameObject)Instantiate(AImech4, initPos, Quaternion.identity);
                        } else if ((mechType >= 40) && (mechType < 50)) {
                            unidade = (GameObject)Instantiate(AImech5, initPos, Quaternion.identity);
                        } else {
                            unidade = (GameObject)Instantiate(AImech6, initPos, Quaternion.identity);
                        }
                        // The faction squad still spawns at the same point as the mech, so a mech
                        // wave is the squad plus the mech, not the mech alone.
                        if (FACTION == 0) {
                            Spawn_ELC(initPos);
                        } else if (FACTION == 1) {
                            Spawn_RGC(initPos);
                        } else if (FACTION == 2) {
                            Spawn_USF(initPos);
                        } else if (FACTION == 3) {
                            Spawn_Santos(initPos);
                        } else if (FACTION == 4) {
                            Spawn_NorthStar(initPos);
                        } else if (FACTION == 5) {
                            Spawn_TZANAR(initPos);
                        } else if (FACTION == 6) {
                            Spawn_UBER(initPos);
                        } else if (FACTION == 7) {
                            Spawn_LEONIS(initPos);
                        }
                        // The new mech receives its orders only after this one-second wait.
                        // Everything later in this call, the second wave and the gunship countdown
                        // included, is delayed by that second.
                        yield return new WaitForSeconds(1);
                        // SendMessage calls methods with these names on the mech's components:
                        // MoveMech2 receives mechAttack_ici, then setWander follows, in that
                        // order. With the default options, a missing receiver is reported as an
                        // error.
                        unidade.SendMessage("MoveMech2", mechAttack_ici);
                        unidade.SendMessage("setWander");
                    } else if (FACTION == 0) {
                        Spawn_ELC(initPos);
                    } else if (FACTION == 1) {
                        Spawn_RGC(initPos);
                    } else if (FACTION == 2) {
                        Spawn_USF(initPos);
                    } else if (FACTION == 3) {
                        Spawn_Santos(initPos);
                    } else if (FACTION == 4) {
                        Spawn_NorthStar(initPos);
                    } else if (FACTION == 5) {
                        Spawn_TZANAR(initPos);
                    } else if (FACTION == 6) {
                        Spawn_UBER(initPos);
                    } else if (FACTION == 7) {
                        Spawn_LEONIS(initPos);
                    }
                }
                // The second wave is reached only when the first spot was not vetoed and
                // two_way_Attack is true.
                if (two_way_Attack == ab) {
                    // Range(1, 100) yields 1 to 99, and only 1 to 49 pass, which is 49 chances in
                    // 99, just under half.
                    goahead = UnityEngine.Random.Range(1, 100);
                    if (goahead < 50) {
                        // The second point reuses the range computed from nDefend1 and draws from
                        // the same instantiate1 set, so it can land on the same point as the first
                        // wave.
                        where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
                        if (where_to_instantiate < 10) {
                            initPos = instantiate1_p1.position;
                        } else if ((where_to_instantiate >= 10) && (where_to_instantiate < 20)) {
                            initPos = instantiate1_p2.position;
                        } else if ((where_to_instantiate >= 20) && (where_to_instantiate < 30)) {
                            initPos = instantiate1_p3.position;
                        } else if ((where_to_instantiate >= 30) && (where_to_instantiate < 40)) {
                            initPos = instantiate1_p4.position;
                        } else if ((where_to_instantiate >= 40) && (where_to_instantiate < 50)) {
                            initPos = instantiate1_p5.position;
                        } else if ((where_to_instantiate >= 50) && (where_to_instantiate < 60)) {
                            initPos = instantiate1_p6.position;
                        } else if ((where_to_instantiate >= 60) && (where_to_instantiate < 70)) {
                            initPos = instantiate1_p7.position;
                        } else if ((where_to_instantiate >= 70) && (where_to_instantiate < 80)) {
                            initPos = instantiate1_p8.position;
                        } else if ((where_to_instantiate >= 80) && (where_to_instantiate < 90)) {
                            initPos = instantiate1_p9.position;
                        } else if ((where_to_instantiate >= 90) && (where_to_instantiate < 100)) {
                            initPos = instantiate1_p10.position;
                        }
                        // The veto is repeated for the new point. A veto here cancels only the
                        // second wave, but it still raises tempo_to_Attack to 500.
                        noGo = 0;
                        InfoBody = GameObject.FindGameObjectsWithTag("Blue");
                        foreach (GameObject current_enemy in InfoBody) {
                            dist_player = Vector3.Distance(current_enemy.transform.position,initPos);
                            if (dist_player < 60) {
                                noGo = 1;
                                tempo_to_Attack = 500;
                            }
                        }
                        // The second wave's spawn logic mirrors the first wave's, except for lower
                        // mech odds.
                        if (noGo == 0) {
                            if (!HaMECHS) {
                                if (FACTION == 0) {
                                    Spawn_ELC(initPos);
                                } else if (FACTION == 1) {
                                    Spawn_RGC(initPos);
                                } else if (FACTION == 2) {
                                    Spawn_USF(initPos);
                                } else if (FACTION == 3) {
                                    Spawn_Santos(initPos);
                                } else if (FACTION == 4) {
                                    Spawn_NorthStar(initPos);
                                } else if (FACTION == 5) {
                                    Spawn_TZANAR(initPos);
                                } else if (FACTION == 6) {
                                    Spawn_UBER(initPos);
                                } else if (FACTION == 7) {
                                    Spawn_LEONIS(initPos);
                                }
                            } else {
                                // Mech odds for the second wave are lower: 5, 15 or 20 percent by
                                // levelDificulty. For example, at difficulty 1, a spn_mech of 12
                                // spawns a mech and 17 does not.
                                spn_mech = UnityEngine.Random.Range(0, 100);
                                tmpA = 0;
                                if (levelDificulty == 0) {
                                    tmpA = 5;
                                } else if (levelDificulty == 1) {
                                    tmpA = 15;
                                } else if (levelDificulty == 2) {
                                    tmpA = 20;
                                }
                                if (spn_mech < tmpA) {
                                    mechType = UnityEngine.Random.Range(0, 60);
                                    if (mechType < 10) {
                                        unidade = (GameObject)Instantiate(AImech1, initPos, Quaternion.identity);
                                    } else if ((mechType >= 10) && (mechType < 20)) {
                                        unidade = (GameObject)Instantiate(AImech2, initPos, Quaternion.identity);
                                    } else if ((mechType >= 20) && (mechType < 30)) {
                                        unidade = (GameObject)Instantiate(AImech3, initPos, Quaternion.identity);
                                    } else if ((mechType >= 30) && (mechType < 40)) {
                                        unidade = (GameObject)Instantiate(AImech4, initPos, Quaternion.identity);
                                    } else if ((mechType >= 40) && (mechType < 50)) {
                                        unidade = (GameObject)Instantiate(AImech5, initPos, Quaternion.identity);
                                    } else {
                                        unidade = (GameObject)Instantiate(AImech6, initPos, Quaternion.identity);
                                    }
                                    if (FACTION == 0) {
                                        Spawn_ELC(initPos);
                                    } else if (FACTION == 1) {
                                        Spawn_RGC(initPos);
                                    } else if (FACTION == 2) {
                                        Spawn_USF(initPos);
                                    } else if (FACTION == 3) {
                                        Spawn_Santos(initPos);
                                    } else if (FACTION == 4) {
                                        Spawn_NorthStar(initPos);
                                    } else if (FACTION == 5) {
                                        Spawn_TZANAR(initPos);
                                    } else if (FACTION == 6) {
                                        Spawn_UBER(initPos);
                                    } else if (FACTION == 7) {
                                        Spawn_LEONIS(initPos);
                                    }
                                    // This is the same one-second wait and the same two messages
                                    // as the first wave's mech, sent to the mech created just
                                    // above.
                                    yield return new WaitForSeconds(1);
                                    unidade.SendMessage("MoveMech2", mechAttack_ici);
                                    unidade.SendMessage("setWander");
                                } else if (FACTION == 0) {
                                    Spawn_ELC(initPos);
                                } else if (FACTION == 1) {
                                    Spawn_RGC(initPos);
                                } else if (FACTION == 2) {
                                    Spawn_USF(initPos);
                                } else if (FACTION == 3) {
                                    Spawn_Santos(initPos);
                                } else if (FACTION == 4) {
                                    Spawn_NorthStar(initPos);
                                } else if (FACTION == 5) {
                                    Spawn_TZANAR(initPos);
                                } else if (FACTION == 6) {
                                    Spawn_UBER(initPos);
                                } else if (FACTION == 7) {
                                    Spawn_LEONIS(initPos);
                                }
                            }
                        }
                    }
                }
            }
        }
        }
    else if (missaoID == 1) {

        // Mission 1 follows the same wave steps as mission 0, but it uses the instantiate2 points,
        // nDefend2 and a default range of 40.
        if (time_to_attack >= tempo_to_Attack) {
			time_to_attack = 0;
			// A range of 40 reaches only p1 to p4, so an unlisted nDefend2 behaves like nDefend2 =
			// 4.
			maxRandom = 40;
			if (nDefend2 == 10) {
				maxRandom = 100;
			} else if (nDefend2 == 9) {
				maxRandom = 90;
			} else if (nDefend2 == 8) {
				maxRandom = 80;
			} else if (nDefend2 == 7) {
				maxRandom = 70;
			} else if (nDefend2 == 6) {
				maxRandom = 60;
			} else if (nDefend2 == 5) {
				maxRandom = 50;
			} else if (nDefend2 == 4) {
				maxRandom = 40;
			}
			// The bucket mapping is the same as in mission 0, applied to instantiate2_p1 to p10.
			// For example, nDefend2 = 6 gives 0..59, and a roll of 52 picks instantiate2_p6.
			where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
			if (where_to_instantiate < 10) {
				initPos = instantiate2_p1.position;
			} else if ((where_to_instantiate >= 10) && (where_to_instantiate < 20)) {
				initPos = instantiate2_p2.position;
			} else if ((where_to_instantiate >= 20) && (where_to_instantiate < 30)) {
				initPos = instantiate2_p3.position;
			} else if ((where_to_instantiate >= 30) && (where_to_instantiate < 40)) {
				initPos = instantiate2_p4.position;
			} else if ((where_to_instantiate >= 40) && (where_to_instantiate < 50)) {
				initPos = instantiate2_p5.position;
			} else if ((where_to_instantiate >= 50) && (where_to_instantiate < 60)) {
				initPos = instantiate2_p6.position;
			} else if ((where_to_instantiate >= 60) && (where_to_instantiate < 70)) {
				initPos = instantiate2_p7.position;
			} else if ((where_to_instantiate >= 70) && (where_to_instantiate < 80)) {
				initPos = instantiate2_p8.position;
			} else if ((where_to_instantiate >= 80) && (where_to_instantiate < 90)) {
				initPos = instantiate2_p9.position;
			} else if ((where_to_instantiate >= 90) && (where_to_instantiate < 100)) {
				initPos = instantiate2_p10.position;
			}
			noGo = 0;
			// This is the same 60-unit veto against Blue-tagged objects, applied to the mission 1
			// point.
			InfoBody = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
			foreach (GameObject current_enemy in InfoBody) {
				dist_player = Vector3.Distance(current_enemy.transform.position,initPos);
				if (dist_player < 60) {
					noGo = 1;
					tempo_to_Attack = 500;
				}
			}
            // Only an unvetoed first wave can lead to the second wave, just as in mission 0.
            if (noGo == 0) {
                if (!HaMECHS) {
                    if (FACTION == 0) {
                        Spawn_ELC(initPos);
                    } else if (FACTION == 1) {
                        Spawn_RGC(initPos);
                    } else if (FACTION == 2) {
                        Spawn_USF(initPos);
                    } else if (FACTION == 3) {
                        Spawn_Santos(initPos);
                    } else if (FACTION == 4) {
                        Spawn_NorthStar(initPos);
                    } else if (FACTION == 5) {
                        Spawn_TZANAR(initPos);
                    } else if (FACTION == 6) {
                            Spawn_UBER(initPos);
                    } else if (FACTION == 7) {
                        Spawn_LEONIS(initPos);
                    }
                } else {
                    spn_mech = UnityEngine.Random.Range(0, 100);
                    // tmpA is not cleared here, but nothing earlier in a mission 1 call writes it,
                    // so it still holds its initial 0. An unlisted difficulty therefore again
                    // means no mech.
                    if (levelDificulty == 0) {
                        tmpA = 10;
                    } else if (levelDificulty == 1) {
                        tmpA = 20;
                    } else if (levelDificulty == 2) {
                        tmpA = 30;
                    }
                    // The first-wave mech chance is 10, 20 or 30 percent, the same as in mission
                    // 0.
                    if (spn_mech < tmpA) {
                        mechType = UnityEngine.Random.Range(0, 60);
                        if (mechType < 10) {
                            // In this branch the mech is kept in unidade2, and the wait and orders
                            // below refer to that same variable.
                            unidade2 = (GameObject)Instantiate(AImech1, initPos, Quaternion.identity);
                        } else if ((mechType >= 10) && (mechType < 20)) {
                            unidade2 = (GameObject)Instantiate(AImech2, initPos, Quaternion.identity);
                        } else if ((mechType >= 20) && (mechType < 30)) {
                            unidade2 = (GameObject)Instantiate(AImech3, initPos, Quaternion.identity);
                        } else if ((mechType >= 30) && (mechType < 40)) {
                            unidade2 = (GameObject)Instantiate(AImech4, initPos, Quaternion.identity);
                        } else if ((mechType >= 40) && (mechType < 50)) {
                            unidade2 = (GameObject)Instantiate(AImech5, initPos, Quaternion.identity);
                        } else {
                            unidade2 = (GameObject)Instantiate(AImech6, initPos, Quaternion.identity);
                        }
                        if (FACTION == 0) {
                            Spawn_ELC(initPos);
                        } else if (FACTION == 1) {
                            Spawn_RGC(initPos);
                        } else if (FACTION == 2) {
                            Spawn_USF(initPos);
                        } else if (FACTION == 3) {
                            Spawn_Santos(initPos);
                        } else if (FACTION == 4) {
                            Spawn_NorthStar(initPos);
                        } else if (FACTION == 5) {
                            Spawn_TZANAR(initPos);
                        } else if (FACTION == 6) {
                            Spawn_UBER(initPos);
                        } else if (FACTION == 7) {
                            Spawn_LEONIS(initPos);
                        }
                        // unidade2 receives MoveMech2 and then setWander after the one-second
                        // wait, so the rest of this call is also delayed.
                        yield return new WaitForSeconds(1);
                        unidade2.SendMessage("MoveMech2", mechAttack_ici);
                        unidade2.SendMessage("setWander");
                    } else if (FACTION == 0) {
                        Spawn_ELC(initPos);
                    } else if (FACTION == 1) {
                        Spawn_RGC(initPos);
                    } else if (FACTION == 2) {
                        Spawn_USF(initPos);
                    } else if (FACTION == 3) {
                        Spawn_Santos(initPos);
                    } else if (FACTION == 4) {
                        Spawn_NorthStar(initPos);
                    } else if (FACTION == 5) {
                        Spawn_TZANAR(initPos);
                    } else if (FACTION == 6) {
                        Spawn_UBER(initPos);
                    } else if (FACTION == 7) {
                        Spawn_LEONIS(initPos);
                    }
                }
                // Mission 1's second wave does not use instantiate2; it draws its point from the
                // instantiate1 set.
                if (two_way_Attack == ab) {
                    goahead = UnityEngine.Random.Range(1, 100);
                    if (goahead < 50) {
                        // The roll reuses the maxRandom derived from nDefend2, so with nDefend2 =
                        // 5 only instantiate1_p1 to p5 can be chosen.
                        where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
                        if (where_to_instantiate < 10) {
                            initPos = instantiate1_p1.position;
                        } else if ((where_to_instantiate >= 10) && (where_to_instantiate < 20)) {
                            initPos = instantiate1_p2.position;
                        } else if ((where_to_instantiate >= 20) && (where_to_instantiate < 30)) {
                            initPos = instantiate1_p3.position;
                        } else if ((where_to_instantiate >= 30) && (where_to_instantiate < 40)) {
                            initPos = instantiate1_p4.position;
                        } else if ((where_to_instantiate >= 40) && (where_to_instantiate < 50)) {
                            initPos = instantiate1_p5.position;
                        } else if ((where_to_instantiate >= 50) && (where_to_instantiate < 60)) {
                            initPos = instantiate1_p6.position;
                        } else if ((where_to_instantiate >= 60) && (where_to_instantiate < 70)) {
                            initPos = instantiate1_p7.position;
                        } else if ((where_to_instantiate >= 70) && (where_to_instantiate < 80)) {
                            initPos = instantiate1_p8.position;
                        } else if ((where_to_instantiate >= 80) && (where_to_instantiate < 90)) {
                            initPos = instantiate1_p9.position;
                        } else if ((where_to_instantiate >= 90) && (where_to_instantiate < 100)) {
                            initPos = instantiate1_p10.position;
                        }
                        // This veto is checked against the instantiate1 point, so Blue units near
                        // the mission 1 points do not block it.
                        noGo = 0;
                        InfoBody = GameObject.FindGameObjectsWithTag("Blue");
                        foreach (GameObject current_enemy in InfoBody) {
                            dist_player = Vector3.Distance(current_enemy.transform.position,initPos);
                            if (dist_player < 60) {
                                noGo = 1;
                                tempo_to_Attack = 500;
                            }
                        }
                        if (noGo == 0) {
                            if (!HaMECHS) {
                                if (FACTION == 0) {
                                    Spawn_ELC(initPos);
                                } else if (FACTION == 1) {
                                    Spawn_RGC(initPos);
                                } else if (FACTION == 2) {
                                    Spawn_USF(initPos);
                                } else if (FACTION == 3) {
                                    Spawn_Santos(initPos);
                                } else if (FACTION == 4) {
                                    Spawn_NorthStar(initPos);
                                } else if (FACTION == 5) {
                                    Spawn_TZANAR(initPos);
                                } else if (FACTION == 6) {
                                    Spawn_UBER(initPos);
                                } else if (FACTION == 7) {
                                    Spawn_LEONIS(initPos);
                                }
                            } else {
                                // The second-wave mech odds are 5, 15 or 20 percent, matching
                                // mission 0's second wave.
                                spn_mech = UnityEngine.Random.Range(0, 100);
                                tmpA = 0;
                                if (levelDificulty == 0) {
                                    tmpA = 5;
                                } else if (levelDificulty == 1) {
                                    tmpA = 15;
                                } else if (levelDificulty == 2) {
                                    tmpA = 20;
                                }
                                if (spn_mech < tmpA) {
                                    mechType = UnityEngine.Random.Range(0, 60);
                                    if (mechType < 10) {
                                        unidade = (GameObject)Instantiate(AImech1, initPos, Quaternion.identity);
                                    } else if ((mechType >= 10) && (mechType < 20)) {
                                        unidade = (GameObject)Instantiate(AImech2, initPos, Quaternion.identity);
                                    } else if ((mechType >= 20) && (mechType < 30)) {
                                        unidade = (GameObject)Instantiate(AImech3, initPos, Quaternion.identity);
                                    } else if ((mechType >= 30) && (mechType < 40)) {
                                        unidade = (GameObject)Instantiate(AImech4, initPos, Quaternion.identity);
                                    } else if ((mechType >= 40) && (mechType < 50)) {
                                        unidade = (GameObject)Instantiate(AImech5, initPos, Quaternion.identity);
                                    } else {
                                        unidade = (GameObject)Instantiate(AImech6, initPos, Quaternion.identity);
                                    }
                                    if (FACTION == 0) {
                                        Spawn_ELC(initPos);
                                    } else if (FACTION == 1) {
                                        Spawn_RGC(initPos);
                                    } else if (FACTION == 2) {
                                        Spawn_USF(initPos);
                                    } else if (FACTION == 3) {
                                        Spawn_Santos(initPos);
                                    } else if (FACTION == 4) {
                                        Spawn_NorthStar(initPos);
                                    } else if (FACTION == 5) {
                                        Spawn_TZANAR(initPos);
                                    } else if (FACTION == 6) {
                                        Spawn_UBER(initPos);
                                    } else if (FACTION == 7) {
                                        Spawn_LEONIS(initPos);
                                    }
                                    // The mech created in this second wave is held in unidade, not
                                    // unidade2, and receives the same delayed orders.
                                    yield return new WaitForSeconds(1);
                                    unidade.SendMessage("MoveMech2", mechAttack_ici);
                                    unidade.SendMessage("setWander");
                                } else if (FACTION == 0) {
                                    Spawn_ELC(initPos);
                                } else if (FACTION == 1) {
                                    Spawn_RGC(initPos);
                                } else if (FACTION == 2) {
                                    Spawn_USF(initPos);
                                } else if (FACTION == 3) {
                                    Spawn_Santos(initPos);
                                } else if (FACTION == 4) {
                                    Spawn_NorthStar(initPos);
                                } else if (FACTION == 5) {
                                    Spawn_TZANAR(initPos);
                                } else if (FACTION == 6) {
                                    Spawn_UBER(initPos);
                                } else if (FACTION == 7) {
                                    Spawn_LEONIS(initPos);
                                }
                            }
                        }
                    }
                }
            }
        }
        }
        else if (missaoID == 2) {

        // Mission 2 repeats the wave logic with the instantiate3 points and nDefend3, and its
        // default range is 50, which covers five points.
        if (time_to_attack >= tempo_to_Attack) {
		time_to_attack = 0;
		maxRandom = 50;
		if (nDefend3 == 10) {
			maxRandom = 100;
		} else if (nDefend3 == 9) {
			maxRandom = 90;
		} else if (nDefend3 == 8) {
			maxRandom = 80;
		} else if (nDefend3 == 7) {
			maxRandom = 70;
		} else if (nDefend3 == 6) {
			maxRandom = 60;
		} else if (nDefend3 == 5) {
			maxRandom = 50;
		} else if (nDefend3 == 4) {
			maxRandom = 40;
		}
		// For example, nDefend3 = 9 gives 0..89, and a roll of 89 lands in [80, 90) and picks
		// instantiate3_p9. instantiate3_p10 can only be reached when nDefend3 is 10.
		where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
		if (where_to_instantiate < 10) {
			initPos = instantiate3_p1.position;
		} else if ((where_to_instantiate >= 10) && (where_to_instantiate < 20)) {
			initPos = instantiate3_p2.position;
		} else if ((where_to_instantiate >= 20) && (where_to_instantiate < 30)) {
			initPos = instantiate3_p3.position;
		} else if ((where_to_instantiate >= 30) && (where_to_instantiate < 40)) {
			initPos = instantiate3_p4.position;
		} else if ((where_to_instantiate >= 40) && (where_to_instantiate < 50)) {
			initPos = instantiate3_p5.position;
		} else if ((where_to_instantiate >= 50) && (where_to_instantiate < 60)) {
			initPos = instantiate3_p6.position;
		} else if ((where_to_instantiate >= 60) && (where_to_instantiate < 70)) {
			initPos = instantiate3_p7.position;
		} else if ((where_to_instantiate >= 70) && (where_to_instantiate < 80)) {
			initPos = instantiate3_p8.position;
		} else if ((where_to_instantiate >= 80) && (where_to_instantiate < 90)) {
			initPos = instantiate3_p9.position;
		} else if ((where_to_instantiate >= 90) && (where_to_instantiate < 100)) {
			initPos = instantiate3_p10.position;
		}
		noGo = 0;
		// This is the same 60-unit veto as the other missions, checked against the instantiate3
		// point.
		InfoBody = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject current_enemy in InfoBody) {
			dist_player = Vector3.Distance(current_enemy.transform.position,initPos);
			if (dist_player < 60) {
				noGo = 1;
				tempo_to_Attack = 500;
			}
		}
        if (noGo == 0) {
            if (!HaMECHS) {
                if (FACTION == 0) {
                    Spawn_ELC(initPos);
                } else if (FACTION == 1) {
                    Spawn_RGC(initPos);
                } else if (FACTION == 2) {
                    Spawn_USF(initPos);
                } else if (FACTION == 3) {
                    Spawn_Santos(initPos);
                } else if (FACTION == 4) {
                    Spawn_NorthStar(initPos);
                } else if (FACTION == 5) {
                    Spawn_TZANAR(initPos);
                } else if (FACTION == 6) {
                    Spawn_UBER(initPos);
                } else if (FACTION == 7) {
                    Spawn_LEONIS(initPos);
                }
            } else {
                // The first-wave mech chance is 10, 20 or 30 percent, as in the other missions,
                // and tmpA is still 0 here for an unlisted difficulty.
                spn_mech = UnityEngine.Random.Range(0, 100);
                if (levelDificulty == 0) {
                    tmpA = 10;
                } else if (levelDificulty == 1) {
                    tmpA = 20;
                } else if (levelDificulty == 2) {
                    tmpA = 30;
                }
                // This uses the same six-way prefab split on a 0 to 59 roll, followed by the
                // faction squad at the same point.
                if (spn_mech < tmpA) {
                    mechType = UnityEngine.Random.Range(0, 60);
                    if (mechType < 10) {
                        unidade = (GameObject)Instantiate(AImech1, initPos, Quaternion.identity);
                    } else if ((mechType >= 10) && (mechType < 20)) {
                        unidade = (GameObject)Instantiate(AImech2, initPos, Quaternion.identity);
                    } else if ((mechType >= 20) && (mechType < 30)) {
                        unidade = (GameObject)Instantiate(AImech3, initPos, Quaternion.identity);
                    } else if ((mechType >= 30) && (mechType < 40)) {
                        unidade = (GameObject)Instantiate(AImech4, initPos, Quaternion.identity);
                    } else if ((mechType >= 40) && (mechType < 50)) {
                        unidade = (GameObject)Instantiate(AImech5, initPos, Quaternion.identity);
                    } else {
                        unidade = (GameObject)Instantiate(AImech6, initPos, Quaternion.identity);
                    }
                    if (FACTION == 0) {
                        Spawn_ELC(initPos);
                    } else if (FACTION == 1) {
                        Spawn_RGC(initPos);
                    } else if (FACTION == 2) {
                        Spawn_USF(initPos);
                    } else if (FACTION == 3) {
                        Spawn_Santos(initPos);
                    } else if (FACTION == 4) {
                        Spawn_NorthStar(initPos);
                    } else if (FACTION == 5) {
                        Spawn_TZANAR(initPos);
                    } else if (FACTION == 6) {
                        Spawn_UBER(initPos);
                    } else if (FACTION == 7) {
                        Spawn_LEONIS(initPos);
                    }
                    // The one-second wait comes before the mech's orders, and everything after it
                    // in this call runs one second later.
                    yield return new WaitForSeconds(1);
                    unidade.SendMessage("MoveMech2", mechAttack_ici);
                    unidade.SendMessage("setWander");
                } else if (FACTION == 0) {
                    Spawn_ELC(initPos);
                } else if (FACTION == 1) {
                    Spawn_RGC(initPos);
                } else if (FACTION == 2) {
                    Spawn_USF(initPos);
                } else if (FACTION == 3) {
                    Spawn_Santos(initPos);
                } else if (FACTION == 4) {
                    Spawn_NorthStar(initPos);
                } else if (FACTION == 5) {
                    Spawn_TZANAR(initPos);
                } else if (FACTION == 6) {
                    Spawn_UBER(initPos);
                } else if (FACTION == 7) {
                    Spawn_LEONIS(initPos);
                }
            }
            // As in mission 1, the second wave in mission 2 is drawn from the instantiate1 set,
            // with the range taken from nDefend3.
            if (two_way_Attack == ab) {
                goahead = UnityEngine.Random.Range(1, 100);
                if (goahead < 50) {
                    // Because the range comes from nDefend3, a mission 2 range of 100 can open all
                    // ten instantiate1 points for this wave.
                    where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
                    if (where_to_instantiate < 10) {
                        initPos = instantiate1_p1.position;
                    } else if ((where_to_instantiate >= 10) && (where_to_instantiate < 20)) {
                        initPos = instantiate1_p2.position;
                    } else if ((where_to_instantiate >= 20) && (where_to_instantiate < 30)) {
                        initPos = instantiate1_p3.position;
                    } else if ((where_to_instantiate >= 30) && (where_to_instantiate < 40)) {
                        initPos = instantiate1_p4.position;
                    } else if ((where_to_instantiate >= 40) && (where_to_instantiate < 50)) {
                        initPos = instantiate1_p5.position;
                    } else if ((where_to_instantiate >= 50) && (where_to_instantiate < 60)) {
                        initPos = instantiate1_p6.position;
                    } else if ((where_to_instantiate >= 60) && (where_to_instantiate < 70)) {
                        initPos = instantiate1_p7.position;
                    } else if ((where_to_instantiate >= 70) && (where_to_instantiate < 80)) {
                        initPos = instantiate1_p8.position;
                    } else if ((where_to_instantiate >= 80) && (where_to_instantiate < 90)) {
                        initPos = instantiate1_p9.position;
                    } else if ((where_to_instantiate >= 90) && (where_to_instantiate < 100)) {
                        initPos = instantiate1_p10.position;
                    }
                    noGo = 0;
                    // The veto again searches every Blue-tagged object in the scene and measures
                    // against the newly chosen instantiate1 point.
                    InfoBody = GameObject.FindGameObjectsWithTag("Blue");
                    foreach (GameObject current_enemy in InfoBody) {
                        dist_player = Vector3.Distance(current_enemy.transform.position,initPos);
                        if (dist_player < 60) {
                            noGo = 1;
                            tempo_to_Attack = 500;
                        }
                    }
                    if (noGo == 0) {
                        if (!HaMECHS) {
                            if (FACTION == 0) {
                                Spawn_ELC(initPos);
                            } else if (FACTION == 1) {
                                Spawn_RGC(initPos);
                            } else if (FACTION == 2) {
                                Spawn_USF(initPos);
                            } else if (FACTION == 3) {
                                Spawn_Santos(initPos);
                            } else if (FACTION == 4) {
                                Spawn_NorthStar(initPos);
                            } else if (FACTION == 5) {
                                Spawn_TZANAR(initPos);
                            } else if (FACTION == 6) {
                                Spawn_UBER(initPos);
                            } else if (FACTION == 7) {
                                Spawn_LEONIS(initPos);
                            }
                        } else {
                            spn_mech = UnityEngine.Random.Range(0, 100);
                            tmpA = 0;
                            // In mission 2 the second wave keeps a 30 percent mech chance at
                            // difficulty 2; the lower settings use 5 and 15 percent.
                            if (levelDificulty == 0) {
                                tmpA = 5;
                            } else if (levelDificulty == 1) {
                                tmpA = 15;
                            } else if (levelDificulty == 2) {
                                tmpA = 30;
                            }
                            if (spn_mech < tmpA) {
                                mechType = UnityEngine.Random.Range(0, 60);
                                if (mechType < 10) {
                                    unidade = (GameObject)Instantiate(AImech1, initPos, Quaternion.identity);
                                } else if ((mechType >= 10) && (mechType < 20)) {
                                    unidade = (GameObject)Instantiate(AImech2, initPos, Quaternion.identity);
                                } else if ((mechType >= 20) && (mechType < 30)) {
                                    unidade = (GameObject)Instantiate(AImech3, initPos, Quaternion.identity);
                                } else if ((mechType >= 30) && (mechType < 40)) {
                                    unidade = (GameObject)Instantiate(AImech4, initPos, Quaternion.identity);
                                } else if ((mechType >= 40) && (mechType < 50)) {
                                    unidade = (GameObject)Instantiate(AImech5, initPos, Quaternion.identity);
                                } else {
                                    unidade = (GameObject)Instantiate(AImech6, initPos, Quaternion.identity);
                                }
                                if (FACTION == 0) {
                                    Spawn_ELC(initPos);
                                } else if (FACTION == 1) {
                                    Spawn_RGC(initPos);
                                } else if (FACTION == 2) {
                                    Spawn_USF(initPos);
                                } else if (FACTION == 3) {
                                    Spawn_Santos(initPos);
                                } else if (FACTION == 4) {
                                    Spawn_NorthStar(initPos);
                                } else if (FACTION == 5) {
                                    Spawn_TZANAR(initPos);
                                } else if (FACTION == 6) {
                                    Spawn_UBER(initPos);
                                } else if (FACTION == 7) {
                                    Spawn_LEONIS(initPos);
                                }
                                // This is the same delayed order sequence for the second-wave
                                // mech, held in unidade.
                                yield return new WaitForSeconds(1);
                                unidade.SendMessage("MoveMech2", mechAttack_ici);
                                unidade.SendMessage("setWander");
                            } else if (FACTION == 0) {
                                Spawn_ELC(initPos);
                            } else if (FACTION == 1) {
                                Spawn_RGC(initPos);
                            } else if (FACTION == 2) {
                                Spawn_USF(initPos);
                            } else if (FACTION == 3) {
                                Spawn_Santos(initPos);
                            } else if (FACTION == 4) {
                                Spawn_NorthStar(initPos);
                            } else if (FACTION == 5) {
                                Spawn_TZANAR(initPos);
                            } else if (FACTION == 6) {
                                Spawn_UBER(initPos);
                            } else if (FACTION == 7) {
                                Spawn_LEONIS(initPos);
                            }
                        }
                    }
                }
            }
        }
        }
        }

        // The gunship countdown runs on every call, whatever missaoID is and whether or not a wave
        // fired. In calls that spawned a mech, it is decremented only after the one-second wait.
        nextAttack -= Time.deltaTime;
        if (nextAttack <= 0) {
            // AttackPlace is read only after FindAttackPlace has run in the same step, and that
            // value is used both for the spawn position and for the target.
            FindAttackPlace();
            var rnd = UnityEngine.Random.Range(0, 100);
            rnd = 52;
            GameObject DropS1;
            if (rnd < 50) {
                DropS1 = (GameObject)Instantiate(AI_GunShip1, AttackPlace, Quaternion.identity);
            } else {
                DropS1 = (GameObject)Instantiate(AI_GunShip2, AttackPlace, Quaternion.identity);
            }
            // The gunship is created at AttackPlace and then sent that same point through a
            // TargetPosition message.
            DropS1.SendMessage("TargetPosition", AttackPlace);
            // The rearm delay depends on levelDificulty: 260, 200 or 150, so harder settings bring
            // gunships sooner.
            if (levelDificulty == 0) {
                tmpA = 260;
            } else if (levelDificulty == 1) {
                tmpA = 200;
            } else if (levelDificulty == 2) {
                tmpA = 150;
            }
            // The countdown restarts from the full delay rather than keeping any overshoot below
            // zero. For example, at difficulty 2, reaching -0.02 still resets it to 150.
            nextAttack = tmpA;
        }

    }
}
