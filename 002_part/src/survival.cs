/*
 * Runs a timed survival defence. Update keeps the wave timer and the spawn interval
 * tempo_to_Attack, and starts AI_Brain_DefendGame as a coroutine every frame while StopSpawning is
 * 0. Once time_to_attack reaches that interval, the coroutine instantiates enemy platoons or mechs
 * at a random attack point and hands each platoon to SearchPumps or SearchLandingZones, which give
 * orders by SendMessage. On every GUI event while the GUI is not disabled and the game has not
 * ended, OnGUI acts on the VICTORY and DEFEAT flags, plays the opening banner and calls
 * Defend_GUI, which advances mission_time and takes each wave through countdown, clean-up,
 * upgrade, banner and reset. Most state is shared through public fields that both paths read and
 * write, such as timer, wave, mission_time, StopSpawning, cap_pump, HaMECHS and the once-per-wave
 * latches. Start has to run before the rest, because it fills main_gui, levelDificulty and
 * PlayerLandingZone, which later calls use directly.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class survival : MonoBehaviour
{
    /// <summary>
    /// Points one platoon at the player's landing zone. It marks the platoon as ordered, takes a
    /// position from its first remaining marine, then sends three orders to the platoon object.
    /// Spawn_TZANAR calls it for each new platoon when cap_pump is 0, and CheckIdleUnits calls it
    /// every 5 seconds for idle platoons near the landing zone.
    /// </summary>
    public virtual void SearchLandingZones(GameObject unidade)
    {
        GameObject[] enemyS = default(GameObject[]);
        GameObject platoon_selected = default(GameObject);
        GameObject move_here = default(GameObject);
        var found = 0;
        var platoonPosition = default(Vector3);
        var backUp = 0;
        // platoon_selected and found are set unconditionally, so the block guarded by found == 1
        // below runs on every call.
        platoon_selected = unidade;
        found = 1;
        // unidade must carry an EPlatoon component, because the next line uses the cast result
        // without a test.
        var oP = (EPlatoon)unidade.GetComponent(typeof(EPlatoon));
        // Order_Assigned is set to 1 before any order is sent. CheckIdleUnits only picks platoons
        // whose flag is 0, so it will not reissue this order on its next sweep. A SearchPumps run
        // for the same platoon also skips its pump search once this flag is set.
        oP.Order_Assigned = 1;
            // The marine slots are tried in order 1 to 6, and the first slot that still holds an
            // object gives platoonPosition. With all six slots empty, platoonPosition stays
            // Vector3.zero.
            if (oP.marine1)
            platoonPosition = oP.marine1.transform.position;
        else if (oP.marine2)
            platoonPosition = oP.marine2.transform.position;
        else if (oP.marine3)
            platoonPosition = oP.marine3.transform.position;
        else if (oP.marine4)
            platoonPosition = oP.marine4.transform.position;
        else if (oP.marine5)
            platoonPosition = oP.marine5.transform.position;
        else if (oP.marine6)
            platoonPosition = oP.marine6.transform.position;
        if ((found == 1))
        {
            var total_distance = 9000;
            var found2 = 0;
            GameObject LocationFound = null;
            // No search is made here. The destination is always PlayerLandingZone, which Start
            // sets to landingZone1, and it must be set before this runs.
            LocationFound = PlayerLandingZone;
            found2 = 1;
            backUp = 1;
            // The landing zone's transform position is read at call time, so each call follows the
            // zone's current position.
            var LocationVector = LocationFound.transform.position;
            // The three messages go in this order: move to the zone, then NoCover_Retreat, then
            // Capture_Pump. Their receivers are on the platoon object. Under Unity's default
            // SendMessage options, a message that no component on the platoon handles logs an
            // error.
            platoon_selected.SendMessage("MovePlatoon", LocationVector);
            platoon_selected.SendMessage("NoCover_Retreat");
            platoon_selected.SendMessage("Capture_Pump");
        }
    }

    /// <summary>
    /// Forwards the clip to voiceAudio only while playing_voice is 0, then sets the flag to 1. No
    /// line in this class clears the flag, so a second call plays nothing unless other code resets
    /// the public field. Other places in this class send PlayVoice to voiceAudio directly and are
    /// not gated by this flag.
    /// </summary>
    public virtual void PlayVoice(AudioClip avoz)
    {
        if (playing_voice == 0)
        {
            voiceAudio.SendMessage("PlayVoice", avoz);
            playing_voice = 1;
        }
    }

    /// <summary>
    /// Returns the isPlaying state of voiceAudio's AudioSource. The result is true while a clip is
    /// still playing and false once it has stopped. voiceAudio must carry an AudioSource.
    /// </summary>
    public virtual bool isVoiceDone()
    {
        return voiceAudio.GetComponent<AudioSource>().isPlaying;
    }

    /// <summary>
    /// Coroutine that picks a pump for a platoon 4.5 seconds after the call. It prefers the nearest
    /// neutral pump that is unlocked or locked to this platoon, falls back to the nearest player
    /// pump, then orders either a capture or a move. Spawn_TZANAR starts it when cap_pump is 1.
    /// Several runs can overlap, and all of them write the shared attackPos and ix fields.
    /// </summary>
    public virtual IEnumerator SearchPumps(GameObject unidade)
    {
        GameObject[] enemyS = default(GameObject[]);
        GameObject platoon_selected = default(GameObject);
        GameObject move_here = default(GameObject);
        var found = 0;
        var platoonPosition = default(Vector3);
        var backUp = 0;
        platoon_selected = unidade;
        found = 1;
        // The EPlatoon component is fetched before the wait and read after it, so unidade must
        // carry one.
        var oP = (EPlatoon)unidade.GetComponent(typeof(EPlatoon));
        // Everything below runs 4.5 seconds after the call. The Order_Assigned and enemyClose
        // tests therefore see the platoon's state at that later moment, after other code may
        // already have ordered it.
        yield return new WaitForSeconds(4.5f);

        // found is always 1 here, so the run continues only when the platoon has no order yet and
        // its enemyClose flag is 0. Otherwise the coroutine ends without sending anything.
        if ((found == 1 && oP.Order_Assigned == 0 && oP.enemyClose == 0))
        {
            // ix counts the platoons that passed this check across all runs. It is only ever
            // incremented.
            ix++;
            // The platoon is marked as ordered before the search. CheckIdleUnits will leave it
            // alone even if no pump is found below and no order is sent.
            oP.Order_Assigned = 1;
            // total_distance serves both as the search radius and as the best distance so far.
            // Only pumps closer than 9000 units can be picked, and each accepted pump lowers it.
            // Stored values are truncated to int: with a first pump at 120.7 units the limit
            // becomes 120, so a second pump at 120.3 is not accepted and the first stays chosen.
            var total_distance = 9000;
            
            var found2 = 0;
            GameObject PumpFound = null;
            // Distances are measured from the platoon's AveragePosition as EPlatoon reports it at
            // this moment.
            platoonPosition = oP.AveragePosition;
            // FindGameObjectsWithTag returns an empty array when no object has the tag. The loop
            // is then skipped and found2 stays 0.
            enemyS = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");
            int numEnemie;
            foreach (var a in enemyS)
            {
                var this_distance3 = Vector3.Distance(platoonPosition, a.transform.position);
                
                if (this_distance3 < total_distance)
                {
                    // Each pump object must carry a resourcePump component, because AI_Locked is
                    // read without a test.
                    var is_it_locked = (resourcePump) a.GetComponent(typeof(resourcePump));
                    // A pump locked to this same platoon and an unlocked pump are accepted alike.
                    // A neutral pump locked to any other platoon is passed over in this first
                    // pass.
                    if (is_it_locked.AI_Locked == platoon_selected)
                    {
                        total_distance = (int) this_distance3;
                        PumpFound = a;
                        found2 = 1;
                        // attackPos is a shared field rewritten for every accepted pump. After the
                        // loop it holds the last accepted pump if at least one Blue object stood
                        // within 10 units of it, otherwise null. For example, if a nearer pump
                        // with no Blue units near it is accepted later, attackPos goes back to
                        // null.
                        numEnemie = checkPlayerinArea(a.transform.position);
                        if(numEnemie>0) attackPos =a; else attackPos =null;
                    }
                    else if (is_it_locked.AI_Locked == null)
                    {
                        total_distance = (int) this_distance3;
                        PumpFound = a;
                        found2 = 1;
                        numEnemie = checkPlayerinArea(a.transform.position);
                        if(numEnemie>0) attackPos =a; else attackPos =null;
                    }
                }
            }
            // Player pumps are searched only when no neutral pump qualified. total_distance is not
            // reset, so it is still 9000 at this point.
            if ((found2 == 0))
            {
                enemyS = GameObject.FindGameObjectsWithTag("ResourcePump_Player");
                
                foreach (var c in enemyS)
                {
                    var this_distance3 = Vector3.Distance(platoonPosition, c.transform.position);
                    // Uses the same nearest-first rule as the neutral pass, except that player
                    // pumps locked to another platoon are not skipped.
                    if (this_distance3 < total_distance)
                    {
                        var is_it_locked = (resourcePump) c.GetComponent(typeof(resourcePump));
                        if (is_it_locked.AI_Locked == platoon_selected)
                        {
                            total_distance = (int) this_distance3;
                            PumpFound = c;
                            found2 = 1;
                            numEnemie = checkPlayerinArea(c.transform.position);
                            if(numEnemie>0) attackPos =c; else attackPos =null;
                        }
                        else if (is_it_locked.AI_Locked == null)
                        {
                            total_distance = (int) this_distance3;
                            PumpFound = c;
                            found2 = 1;
                            numEnemie = checkPlayerinArea(c.transform.position);
                            if(numEnemie>0) attackPos =c; else attackPos =null;
                        }
                        else
                        {
                            // A player pump locked to another platoon is still taken as PumpFound,
                            // and it sets backUp, which later turns the order into a plain move.
                            // total_distance is left unchanged here, so later pumps are still
                            // compared against the last accepted distance.
                            found2 = 1;
                            backUp = 1;
                            PumpFound = c;
                            numEnemie = checkPlayerinArea(c.transform.position);
                            if(numEnemie>0) attackPos =c; else attackPos =null;
                            
                        }
                    }
                }
            }
            // When found2 is 0, no pump qualified and nothing is sent, yet Order_Assigned stays 1.
            if ((found2 == 1))
            {if ((backUp == 0))
                {
                    // Each send is guarded because the platoon object may have been destroyed
                    // during the 4.5 second wait, and Unity's bool test on a destroyed GameObject
                    // is false. With backUp at 0, the platoon is given the pump itself through
                    // Capture_thisPump.
                    if(platoon_selected )platoon_selected.SendMessage("Capture_thisPump", PumpFound);
                    if(platoon_selected) platoon_selected.SendMessage("NoCover_Retreat");
                }
                else
                {
                    // With backUp set, the platoon is only moved near the pump, to a spot jittered
                    // on x and z.
                    var nDestino = PumpFound.transform.position;
                    // UnityEngine.Random.Range with int arguments excludes the upper bound, so
                    // each offset is a whole number from -3 to 2. A pump at x = 50 gives a
                    // destination x between 47 and 52.
                    nDestino.x = nDestino.x +UnityEngine.Random.Range(-3,3);
                    nDestino.z = nDestino.z +UnityEngine.Random.Range(-3,3);
                    if(platoon_selected)
                        platoon_selected.SendMessage("MovePlatoon", nDestino);
                    if(platoon_selected)
                    platoon_selected.SendMessage("NoCover_Retreat");
                }

            }
        }
    }
    /// <summary>
    /// Called from Update every frame. It sums frame times, and once 5 seconds have gathered it
    /// sweeps all enemy platoons and passes each unordered one within 1000 units of the landing
    /// zone to SearchLandingZones.
    /// </summary>
    public virtual void CheckIdleUnits()
    {
        check_Idle_units +=Time.deltaTime;
        if (check_Idle_units >= 5)
        {
            // The accumulator is set back to 0 rather than reduced by 5, so any overshoot is
            // dropped. A sweep reached at 5.03 starts the next count from 0.
            check_Idle_units = 0;
                GameObject[] enemyS = null;
            enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
            foreach (var a in enemyS)
            {
                // An object tagged Enemy_Platoon without an EPlatoon component makes oP null and
                // is skipped by the test below.
                var oP = (EPlatoon)a.GetComponent(typeof(EPlatoon));
                if (oP && (oP.Order_Assigned == 0))
                {
                    // PlayerLandingZone must be set, which Start does. Platoons 1000 units or more
                    // from it are left idle.
                    var tDist = Vector3.Distance(PlayerLandingZone.transform.position, oP.AveragePosition);
                    if (tDist < 1000)
                        SearchLandingZones(a);
                    
                }
               
            }
        }
    }

    /// <summary>
    /// Finds the nearest object tagged Blue within 1000 units of myAIp and stores its position in
    /// OTarget. When none lies that close, OTarget keeps its previous value.
    /// </summary>
    public virtual void Search_Player_Units(Vector3 myAIp)
    {
        var minDist = 1000;
        GameObject[] MarinesC = null;
        MarinesC = GameObject.FindGameObjectsWithTag("Blue");
        foreach (var unit in MarinesC)
        {
            var tDist = Vector3.Distance(unit.transform.position, myAIp);
            if (tDist < minDist)
            {
                // minDist is an int, so each accepted distance is truncated. After a unit at 250.8
                // the bound becomes 250, and a unit at 250.5 is not taken.
                minDist = (int) tDist;
                OTarget = unit.transform.position;
            }
        }
    }
                
    /// <summary>
    /// Instantiates one of five platoon prefabs at posicao with equal chance. Range(0, 50) gives 0
    /// to 49, and each band of ten values is a one-in-five chance. The new object is kept only in a
    /// local, so no orders or settings are sent to it here.
    /// </summary>
    public virtual void Spawn_UBER(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 50);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(Uber_3xMini_3xRpg, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(Uber_3xRifle_3xRpg, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(Uber_4xRifle_2xMini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(Uber_6xMini, posicao, Quaternion.identity);
        else
            unidade = (GameObject) UnityEngine.Object.Instantiate(Uber_6xRifle, posicao, Quaternion.identity);
    }
    
    /// <summary>
    /// The same five-way even choice as Spawn_UBER, over the Leonis prefabs. The spawned object
    /// gets no orders here.
    /// </summary>
    public virtual void Spawn_LEONIS(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 50);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(Leonis_3xMini_3xRpg, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(Leonis_3xRifle_3xMini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(Leonis_3xRifle_3xRpg, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(Leonis_6xRifle, posicao, Quaternion.identity);
        else
            unidade = (GameObject) UnityEngine.Object.Instantiate(Leonis_6xShield, posicao, Quaternion.identity);
    }
    
    /// <summary>
    /// Range(0, 70) yields 0 to 69, so each of the seven ELC prefabs has a one-in-seven chance and
    /// every value lands in a band.
    /// </summary>
    public virtual void Spawn_ELC(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 70);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_6staff, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_6mp20, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_4mp20_2RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_4mp20_2Staff, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_4staff_2RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 50 && where_to_instantiate < 60)
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_4xrpg_2Staff, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 60 && where_to_instantiate < 70)
            unidade = (GameObject) UnityEngine.Object.Instantiate(ELC_4xrpg_2mp20, posicao, Quaternion.identity);
    }
    /// <summary>
    /// Range(0, 60) yields 0 to 59, giving each of the six RGC prefabs a one-in-six chance.
    /// </summary>
    public virtual void Spawn_RGC(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 60);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(RGC_4mp20_2RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(RGC_6mp20, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(RGC_2mp20_4RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(RGC_2mp20_4mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
            unidade = (GameObject) UnityEngine.Object.Instantiate(RGC_4mp20_2mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 50 && where_to_instantiate < 60)
            unidade = (GameObject) UnityEngine.Object.Instantiate(RGC_6mini, posicao, Quaternion.identity);
    }
    /// <summary>
    /// Seven even bands over 0 to 69, one per USF prefab.
    /// </summary>
    public virtual void Spawn_USF(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 70);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_4mp20_2RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_6mp20, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_2mp20_4RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_2mp20_4mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_4mp20_2mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 50 && where_to_instantiate < 60)
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_6mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 60 && where_to_instantiate < 70)
            unidade = (GameObject) UnityEngine.Object.Instantiate(USF_6RPG, posicao, Quaternion.identity);
    }
    /// <summary>
    /// Seven even bands over 0 to 69, one per SANTOS prefab.
    /// </summary>
    public virtual void Spawn_Santos(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 70);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_4mp20_2RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_4rpg_2mp20, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_6mp20, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_2mp20_4RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_2mp20_4mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 50 && where_to_instantiate < 60)
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_4mp20_2mini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 60 && where_to_instantiate < 70)
            unidade = (GameObject) UnityEngine.Object.Instantiate(SANTOS_6mini, posicao, Quaternion.identity);
    }
    /// <summary>
    /// Five even bands over 0 to 49, one per North prefab.
    /// </summary>
    public virtual void Spawn_NorthStar(Vector3 posicao)
    {
        var where_to_instantiate = UnityEngine.Random.Range(0, 50);
        GameObject unidade;
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(North_6mp20, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(North_4mp20_2RPG, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(North_4mp20_2Flamer, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(North_4xrpg_2Flamer, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
            unidade = (GameObject) UnityEngine.Object.Instantiate(North_4xrpg_2mp20, posicao, Quaternion.identity);
    }

    /// <summary>
    /// Spawns the platoon that AI_Brain_DefendGame places with each attack. It picks one of six
    /// prefabs, strengthens it in later waves and starts its first order.
    /// </summary>
    public virtual void Spawn_TZANAR(Vector3 posicao)
    {
        // Range(0, 60) yields 0 to 59, and each band of ten picks one prefab, a one-in-six chance
        // each. The last test allows 60, but that value is never drawn, so every draw assigns
        // unidade.
        var where_to_instantiate = UnityEngine.Random.Range(0, 60);
        GameObject unidade = default(GameObject);
            if ((where_to_instantiate < 10))
            unidade = (GameObject) UnityEngine.Object.Instantiate(heavy_2xrifles_4xrpg, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
            unidade = (GameObject) UnityEngine.Object.Instantiate(medium_6xrifles, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            unidade = (GameObject) UnityEngine.Object.Instantiate(heavy_2xrifles_4xmini, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            unidade = (GameObject) UnityEngine.Object.Instantiate(medium_6xlasers, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
            unidade = (GameObject) UnityEngine.Object.Instantiate(heavy_6xrifles, posicao, Quaternion.identity);
        else if (where_to_instantiate >= 50 && where_to_instantiate <= 60)
            unidade = (GameObject) UnityEngine.Object.Instantiate(medium_4xrifle_2xmini, posicao, Quaternion.identity);
        // From wave 5 on, the new platoon also receives Update_survival.
        if ((wave >= 5))
            unidade.SendMessage("Update_survival");
        // AI_Brain_DefendGame sets cap_pump from the attack point it just chose. A value of 1
        // sends the platoon into the delayed pump search; 0 sends it straight to the landing zone.
        if(cap_pump==1)
        StartCoroutine(SearchPumps(unidade));
            else
            SearchLandingZones(unidade);
    }

    /// <summary>
    /// Picks a target for the gunship. It walks all Blue objects and keeps the position of the last
    /// one in the array that has no myTurret component. If every Blue object is a turret, or none
    /// exist, AttackPlace keeps its earlier value, which starts as Vector3.zero.
    /// </summary>
    public virtual void FindAttackPlace()
    {
        GameObject[] Obs = null;
            Obs = GameObject.FindGameObjectsWithTag("Blue");
        
        foreach (var Ob in Obs)
        {
            var ObS = (myTurret) Ob.GetComponent(typeof(myTurret));
            
            if (!(ObS))
                
            {
                AttackPlace = Ob.transform.position;
            }
        }
    }
    
    /// <summary>
    /// Update starts a fresh run of this every frame while StopSpawning is 0. Each run adds one
    /// frame time to time_to_attack and, when the interval tempo_to_Attack is reached, spawns an
    /// attack, then handles the gunship countdown. A run that reaches no yield finishes within the
    /// frame. A run that spawns a mech pauses for one second and does the rest, including the
    /// gunship part, after that.
    /// </summary>
    public virtual IEnumerator AI_Brain_DefendGame()
    {
        
        int tmpA = 0;
        var chooseOne = true;
        // Time.deltaTime is read during the StartCoroutine call in Update, so it is that frame's
        // time. The field then accumulates across the many short runs.
        time_to_attack += Time.deltaTime;
        if (time_to_attack >= tempo_to_Attack)
        {
            // cap_pump is cleared before the roll, so only the three pump-capturing attack points
            // below set it for this attack.
            cap_pump = 0;
            time_to_attack = 0;
            var maxRandom = 70;
            // Range(0, 70) gives 0 to 69 in seven bands of ten, one per attack point. The bands
            // for attackp2, attackp3 and attackp4 (30 of the 70 values) set cap_pump, so platoons
            // spawned there look for pumps. The other four points send platoons to the landing
            // zone.
            var where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
            if ((where_to_instantiate < 10))
            {
                initPos = attackp2.position;
                cap_pump = 1;
            }
            else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
                initPos = attackp1.position;
            else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
            {
                initPos = attackp3.position;
                cap_pump = 1;
            }
            else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
            {
                initPos = attackp4.position;
                cap_pump = 1;
            }
            else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
                initPos = attackp5.position;
            else if (where_to_instantiate >= 50 && where_to_instantiate < 60)
                initPos = attackp6.position;
            else if (where_to_instantiate >= 60 && where_to_instantiate <= 70)
                initPos = attackp7.position;

            // noGo is set to 0 and tested at once, so this block runs on every attack.
            var noGo = 0;
            if ((noGo == 0))
            {
                    int spn_mech;
                    int mechType;
                    GameObject unidade;
                // HaMECHS starts true as a field default. This class only ever sets it to true, in
                // Defend_GUI after a cleared wave.
                if ((HaMECHS == false))
                {
                    Spawn_TZANAR(initPos);
                }
                else
                {
                    // spn_mech is 0 to 99, so tmpA is the mech chance in percent: 10, 35 or 50 for
                    // difficulty 0, 1 or 2. A difficulty outside 0 to 2 leaves tmpA at 0, and no
                    // mech spawns.
                    spn_mech = UnityEngine.Random.Range(0, 100);
                    tmpA = 0;
                    if (levelDificulty == 0) tmpA = 10;
                    else if (levelDificulty == 1) tmpA = 35;
                    else if (levelDificulty == 2) tmpA = 50;
                        if ((spn_mech < tmpA))
                    {
                        // mechType 0 to 59 falls into six bands of ten, one per mech prefab. The
                        // else covers 50 to 59.
                        mechType = UnityEngine.Random.Range(0, 60);
                        if ((mechType < 10))
                            unidade = (GameObject) UnityEngine.Object.Instantiate(AImech1, initPos, Quaternion.identity);
                        else if (mechType >= 10 && mechType < 20)
                            unidade = (GameObject) UnityEngine.Object.Instantiate(AImech2, initPos, Quaternion.identity);
                        else if (mechType >= 20 && mechType < 30)
                            unidade = (GameObject) UnityEngine.Object.Instantiate(AImech3, initPos, Quaternion.identity);
                        else if (mechType >= 30 && mechType < 40)
                            unidade = (GameObject) UnityEngine.Object.Instantiate(AImech4, initPos, Quaternion.identity);
                        else if (mechType >= 40 && mechType < 50)
                            unidade = (GameObject) UnityEngine.Object.Instantiate(AImech5, initPos, Quaternion.identity);
                        else
                            unidade = (GameObject) UnityEngine.Object.Instantiate(AImech6, initPos, Quaternion.identity);
                        // A mech attack also spawns a regular platoon at the same point, which
                        // Spawn_TZANAR orders either right away or through its delayed pump
                        // search.
                        Spawn_TZANAR(initPos);
                        // The mech gets its orders one second after it appears. Meanwhile Update
                        // keeps starting new runs, but they spawn nothing until time_to_attack,
                        // reset above, reaches the interval again.
                        yield return new WaitForSeconds(1.0f);
                        // After the pause, the mech is sent to landingZone1's position and then
                        // told to wander.
                        unidade.SendMessage("MoveMech2", landingZone1.transform.position);
                        unidade.SendMessage("setWander");
                        // Only waves 7 to 12 raise mech health, to 200, 300, 400, 500, 600 and 900
                        // respectively. Other waves send nothing, so their mechs keep the prefab's
                        // health.
                        if (wave == 7)
                            unidade.SendMessage("Update_Mech_Health", 200);
                        else if (wave == 8)
                            unidade.SendMessage("Update_Mech_Health", 300);
                        else if (wave == 9)
                            unidade.SendMessage("Update_Mech_Health", 400);
                        else if (wave == 10)
                            unidade.SendMessage("Update_Mech_Health", 500);
                        else if (wave == 11)
                            unidade.SendMessage("Update_Mech_Health", 600);
                        else if (wave == 12)
                            unidade.SendMessage("Update_Mech_Health", 900);
                    }
                    else
                        Spawn_TZANAR(initPos);
                }

                // When two_way_Attack is true, each attack gets a second, independent spawn roll.
                if ((two_way_Attack == chooseOne))
                {
                    // Range(1, 100) gives 1 to 99, and 49 of those values are below 50, so the
                    // second spawn happens on just under half of the attacks.
                    var goahead = UnityEngine.Random.Range(1, 100);
                    if (goahead < 50)
                    {
                        // cap_pump is not cleared before this roll. If the first roll set it to 1,
                        // it stays 1 for the second platoon even at attackp1, attackp5, attackp6
                        // or attackp7.
                        where_to_instantiate = UnityEngine.Random.Range(0, maxRandom);
                        if ((where_to_instantiate < 10))
                        {
                            initPos = attackp2.position;
                            cap_pump = 1;
                        }
                        else if (where_to_instantiate >= 10 && where_to_instantiate < 20)
                            initPos = attackp1.position;
                        else if (where_to_instantiate >= 20 && where_to_instantiate < 30)
                        {
                            initPos = attackp3.position;
                            cap_pump = 1;
                        }
                        else if (where_to_instantiate >= 30 && where_to_instantiate < 40)
                        {
                            initPos = attackp4.position;
                            cap_pump = 1;
                        }
                        else if (where_to_instantiate >= 40 && where_to_instantiate < 50)
                            initPos = attackp5.position;
                        else if (where_to_instantiate >= 50 && where_to_instantiate < 60)
                            initPos = attackp6.position;
                        else if (where_to_instantiate >= 60 && where_to_instantiate <= 70)
                            initPos = attackp7.position;
                        noGo = 0;
                        if ((noGo == 0))
                        {
                            if ((HaMECHS == false))
                            {
                                Spawn_TZANAR(initPos);
                            }
                            else
                            {
                                spn_mech = UnityEngine.Random.Range(0, 100);
                                
                                tmpA = 0;
                                // The second roll uses a 5 percent mech chance on difficulty 0
                                // instead of 10. Difficulties 1 and 2 keep 35 and 50.
                                if (levelDificulty == 0) tmpA = 5;
                                else if (levelDificulty == 1) tmpA = 35;
                                else if (levelDificulty == 2) tmpA = 50;
                                if ((spn_mech < tmpA))
                                {
                                    mechType = UnityEngine.Random.Range(0, 60);
                                    if ((mechType < 10))
                                        unidade = (GameObject) UnityEngine.Object.Instantiate(AImech1, initPos,
                                            Quaternion.identity);
                                    else if (mechType >= 10 && mechType < 20)
                                        unidade = (GameObject) UnityEngine.Object.Instantiate(AImech2, initPos,
                                            Quaternion.identity);
                                    else if (mechType >= 20 && mechType < 30)
                                        unidade = (GameObject) UnityEngine.Object.Instantiate(AImech3, initPos,
                                            Quaternion.identity);
                                    else if (mechType >= 30 && mechType < 40)
                                        unidade = (GameObject) UnityEngine.Object.Instantiate(AImech4, initPos,
                                            Quaternion.identity);
                                    else if (mechType >= 40 && mechType < 50)
                                        unidade = (GameObject) UnityEngine.Object.Instantiate(AImech5, initPos,
                                            Quaternion.identity);
                                    else
                                        unidade = (GameObject) UnityEngine.Object.Instantiate(AImech6, initPos,
                                            Quaternion.identity);
                                    // As in the first spawn, the mech comes with a regular
                                    // platoon, and the mech's orders and health follow after the
                                    // one-second pause.
                                    Spawn_TZANAR(initPos);
                                    yield return new WaitForSeconds(1.0f);
                                    unidade.SendMessage("MoveMech2", landingZone1.transform.position);
                                    unidade.SendMessage("setWander");
                                    if (wave == 7)
                                        unidade.SendMessage("Update_Mech_Health", 200);
                                    else if (wave == 8)
                                        unidade.SendMessage("Update_Mech_Health", 300);
                                    else if (wave == 9)
                                        unidade.SendMessage("Update_Mech_Health", 400);
                                    else if (wave == 10)
                                        unidade.SendMessage("Update_Mech_Health", 500);
                                    else if (wave == 11)
                                        unidade.SendMessage("Update_Mech_Health", 600);
                                    else if (wave == 12)
                                        unidade.SendMessage("Update_Mech_Health", 900);
                                }
                                else
                                    Spawn_TZANAR(initPos);
                            }
                        }
                    }
                }
            }
        }

        // The gunship timer only runs from wave 4, one frame's delta a call. nextAttack starts at
        // 190.
        if (wave >= 4)
        {
            nextAttack -= Time.deltaTime;
            if (nextAttack <= 0)
            {
                // AttackPlace is refreshed before the gunship is created, because both the spawn
                // point and the TargetPosition message use it.
                FindAttackPlace();
                var rnd = UnityEngine.Random.Range(0, 100);
                rnd = 52;
                    GameObject DropS1;
                if (rnd < 50)
                    
                {
                    DropS1 = (GameObject) UnityEngine.Object.Instantiate(AI_GunShip1, AttackPlace, Quaternion.identity);
                }
                else
                {
                    DropS1 =(GameObject) UnityEngine.Object.Instantiate(AI_GunShip2, AttackPlace, Quaternion.identity);
                }
                // The gunship is created at its target and told to aim at that same point.
                DropS1.SendMessage("TargetPosition", AttackPlace);
                // The next gunship follows after 360, 300 or 250 seconds for difficulty 0, 1 or 2.
                // tmpA is the same local used for the mech chance above.
                if (levelDificulty == 0) tmpA = 360;
                else if (levelDificulty == 1) tmpA = 300;
                else if (levelDificulty == 2) tmpA = 250;
                
                nextAttack = tmpA;
            }
        }
    }
     /// <summary>
     /// Prepares the match. It links the GUI controller, reads the chosen difficulty and faction,
     /// asks level_Setup to place the player's forces at landingZone1, and sets the state the
     /// timers start from.
     /// </summary>
     public virtual void Start()
    {
        // An object tagged MainCamera with a mainFrame component must exist, because main_gui is
        // used by OnGUI and Defend_GUI on every GUI event.
        var Cam = GameObject.FindWithTag("MainCamera");
        main_gui = (mainFrame) Cam.GetComponent(typeof(mainFrame));
        // PlayerPrefs.GetInt returns 0 when the key has never been saved, so with no saved choice
        // the game plays on difficulty 0. The value is copied to main_gui so both scripts read the
        // same difficulty.
        levelDificulty = PlayerPrefs.GetInt("Game_Difficulty");
        main_gui.levelDificulty = levelDificulty;
        var seed_num = UnityEngine.Random.Range(0, 90);
        QualitySettings.shadowDistance = 150;
        // The faction picked in the menu's survival window picks the force setupSkirmish lands.
        var sSetup = GameObject.FindWithTag("survival_Game");
        // An object tagged survival_Game with a SurvivalSetup component must be present for this
        // lookup.
        main_gui.Survival_Player_Faction = ((SurvivalSetup)sSetup.GetComponent(typeof(SurvivalSetup))).factionID;
        // The drop position is sent before setupSkirmish, so the setup already has it when it
        // places units.
        level_Setup.SendMessage("setDropPosition", landingZone1.transform);
        level_Setup.SendMessage("setupSkirmish");
        placeToattack = landingZone1.transform;
        // SearchLandingZones and CheckIdleUnits both read PlayerLandingZone, and both depend on it
        // being set here.
        PlayerLandingZone = landingZone1;
        // The field default of 10 is replaced by 0, so the first wave's countdown shows 3:00 until
        // Update starts the timer.
        timer = 0;
        // Setting animateOBJ to 1 makes Defend_GUI play the ten-frame objective icon animation
        // once before it shows the static icon.
        animateOBJ = 1;
    }
    /// <summary>
    /// Sends Remove_Obs to each Blue object that has an Engineer, Marine1 or T_Mech component,
    /// looked up by type name. Other Blue objects are left alone. Defend_GUI calls this on every
    /// GUI event during the well-done banner, so each unit can receive the message many times.
    /// </summary>
    public virtual void Setup_Marines()
    {
        GameObject[] Marines = null;
        
            Marines = GameObject.FindGameObjectsWithTag("Blue");
        
        foreach (var aM in Marines)
        {
            var M0 = aM.GetComponent("Engineer");
            // The double negation is just Unity's bool test on the component: it is true when the
            // component exists.
            if (!(!(M0)))
            {
                aM.SendMessage("Remove_Obs");
            }
            else
            {
                var M1 = aM.GetComponent("Marine1");
                if (!(!(M1)))
                {
                    aM.SendMessage("Remove_Obs");
                }
                else
                {
                    var M2 = aM.GetComponent("T_Mech");
                    if (!(!(M2)))
                        aM.SendMessage("Remove_Obs");
                }
            }
        }
    }

    public virtual void Capture_LandingZone(GameObject Squad, Vector3 Origin)
    {
        var minDist = 1000;
        var closest_controlPoint = -1;

        if (closest_controlPoint == 1)
            return;
        else if (closest_controlPoint == 2)
            return;
        else if ((closest_controlPoint == 3))
        {
        }
    }
    
    /// <summary>
    /// Runs each frame. It advances the wave timer, starts the spawner, checks idle platoons, and
    /// recomputes the spawn interval tempo_to_Attack from difficulty, wave and timer.
    /// </summary>
    public virtual void Update()
    {
        // In waves 1 and 2 the timer waits until mission_time reaches 52. From wave 3 on it runs
        // from the start of the wave.
        if (wave <= 2)
        {
            if (mission_time >= 52)
            {
                // A timer of 0 is bumped to 1 before counting, because Defend_GUI treats 0 as the
                // untouched 3:00 display. The countdown therefore starts one second in.
                if (timer == 0) timer = 1;
                timer += Time.deltaTime;
            }
        }
        else
        {
            if (timer == 0) timer = 1;
            timer += Time.deltaTime;
        }

        // Defeat checks begin once mission_time reaches 54. This class advances mission_time only
        // in Defend_GUI, so this gate and the one above also wait while OnGUI skips its block.
        if (mission_time >= 54) CheckPlayerUnits();
            // A new spawner coroutine starts on every frame while StopSpawning is 0. Defend_GUI
            // sets StopSpawning to 1 once timer passes 180, and back to 0 when the next wave
            // begins.
            if (StopSpawning == 0) StartCoroutine(AI_Brain_DefendGame());

        CheckIdleUnits();
        // The four base delays are rewritten every frame, so a value set elsewhere does not last
        // past the next frame.
        DefenseAttackTime1 = 5;
        DefenseAttackTime2 = 10;
        DefenseAttackTime3 = 15;
        DefenseAttackTime4 = 20;
        // extraTime is 40, 26 or 20 for difficulty 0, 1 or 2. Any other difficulty keeps the
        // previous value, which starts at 0.
        if (levelDificulty == 0) extraTime = 40;
        else if (levelDificulty == 1) extraTime = 26;
        else if (levelDificulty == 2) extraTime = 20;
        // extra_minus is computed once per wave, since Defend_GUI resets it to 0 at each new wave.
        // It equals extraTime minus twice the wave, clamped at 0, and is set only when extraTime
        // minus the wave exceeds 5. On difficulty 1 in wave 3, 26 - 3 = 23 > 5, so extra_minus =
        // 26 - 6 = 20.
        if (extra_minus == 0)
        {
            if (extraTime - wave > 5)
            {
                extra_minus = (int) (extraTime - wave * 2);
                if (extra_minus < 0)
                    extra_minus = 0;
            }
        }

        // When extra_minus is 0, whether because the wave is high or because the formula came to
        // 0, the full extraTime is used. On difficulty 2 at wave 10, 20 - 20 = 0, so the bands
        // below give 40, 35, 30 and 25 seconds.
        if (extra_minus == 0)
        {
            // The interval shrinks as the wave's timer grows. For timer under 30, 30 to 80, 80 to
            // 120, and from 120 on, the base is 20, 15, 10 and 5. A boundary value such as 80
            // falls into the earlier band, because that band is tested first.
            if (timer < 30) tempo_to_Attack = DefenseAttackTime4 + extraTime;
            else if (timer >= 30 && timer <= 80) tempo_to_Attack = DefenseAttackTime3 + extraTime;
            else if (timer >= 80 && timer <= 120) tempo_to_Attack = DefenseAttackTime2 + extraTime;
            else if (timer >= 120 && timer <= 140) tempo_to_Attack = DefenseAttackTime1 + extraTime;
            else if (timer >= 140) tempo_to_Attack = DefenseAttackTime1 + extraTime;
            // Here the interval is kept at 6 seconds or more.
            if (tempo_to_Attack < 6) tempo_to_Attack = 6;
        }
        else
        {
            // Worked example, difficulty 0 in wave 1: extra_minus = 40 - 2 = 38. The interval is
            // then 58, 53, 48 and 43 seconds through the bands, and 5 + 33 = 38 after 140.
            if (timer < 30) tempo_to_Attack = DefenseAttackTime4 + extra_minus;
            else if (timer >= 30 && timer <= 80) tempo_to_Attack = DefenseAttackTime3 + extra_minus;
            else if (timer >= 80 && timer <= 120) tempo_to_Attack = DefenseAttackTime2 + extra_minus;
            else if (timer >= 120 && timer <= 140)
            {
                tempo_to_Attack = DefenseAttackTime1 + extra_minus;
                // From wave 8 on, a per-difficulty minimum of 35, 26 or 20 applies in the 120 to
                // 140 band. On difficulty 0 in wave 8, extra_minus = 40 - 16 = 24, and 5 + 24 = 29
                // is raised to 35.
                if (wave >= 8)
                {
                    if (levelDificulty == 0)
                    {
                        if (tempo_to_Attack < 35)
                            tempo_to_Attack = 35;
                    }
                    else if (levelDificulty == 1)
                    {
                        if (tempo_to_Attack < 26)
                            tempo_to_Attack = 26;
                    }
                    else if (levelDificulty == 2)
                    {
                        if (tempo_to_Attack < 20)
                            tempo_to_Attack = 20;
                    }
                }
            }
            else if (timer >= 140)
            {
                // After 140 the interval is 5 seconds shorter than in the band before. With the
                // wave 8, difficulty 0 numbers it is 5 + 19 = 24, which is raised to that
                // difficulty's floor of 30.
                tempo_to_Attack = DefenseAttackTime1 + (extra_minus - 5);
                if (wave >= 8)
                {
                    if (levelDificulty == 0)
                    {
                        if (tempo_to_Attack < 30)
                            tempo_to_Attack = 30;
                    }
                    else if (levelDificulty == 1)
                    {
                        if (tempo_to_Attack < 22)
                            tempo_to_Attack = 22;
                    }
                    else if (levelDificulty == 2)
                    {
                        if (tempo_to_Attack < 18)
                            tempo_to_Attack = 18;
                    }
                }
            }

            // In this branch too, 6 seconds is the hard minimum.
            if (tempo_to_Attack < 6) tempo_to_Attack = 6;
        }


        // The mech drop is called once, in wave 6. mech_Called latches it and also switches on the
        // mech banner in Defend_GUI.
        if ((wave == 6 && mission_time >= 5 && mech_Called == 0))
        {
            mech_Called = 1;
            // The landing zone position is given to main_gui before the CallDropShip message is
            // sent.
            main_gui.LandingZonePos = landingZone1.transform.position;
            // Range(0, 80) gives 0 to 79 in eight bands of ten, each choosing one code for
            // CallDropShip with equal chance.
            var tmpZ = UnityEngine.Random.Range(0, 80);
            int tmpP;
            if (tmpZ < 10) tmpP = 101;
                else if (tmpZ >= 10 && tmpZ < 20) tmpP = 103;
                else if (tmpZ >= 20 && tmpZ < 30) tmpP = 104;
                else if (tmpZ >= 30 && tmpZ < 40) tmpP = 105;
                else if (tmpZ >= 40 && tmpZ < 50) tmpP = 106;
                else if (tmpZ >= 50 && tmpZ < 60) tmpP = 107;
                else if (tmpZ >= 60 && tmpZ < 70) tmpP = 108;
                else tmpP = 109;
            main_gui.SendMessage("CallDropShip", tmpP);
            
        }
    }


    /// <summary>
    /// Update calls this each frame once mission_time reaches 54. Every 1.2 seconds of summed frame
    /// time it counts the player's forces, and it sets DEFEAT when none remain or the landing zone
    /// has changed tag.
    /// </summary>
    public virtual void CheckPlayerUnits()
    {
        checkPlayerUnits += Time.deltaTime;
        if (checkPlayerUnits >= 1)
        {
            // Resetting to -0.2 instead of 0 spaces checks 1.2 seconds apart, since the sum has to
            // climb from -0.2 back to 1.
            checkPlayerUnits = -0.2f;
            var Cnt = 0;
            GameObject[] Marines = null;
            Marines = GameObject.FindGameObjectsWithTag("Player_Platoon");
            // Only the count matters, so the loop just tallies the array's length.
            foreach (var m in Marines)
                Cnt++;
            
            // When no player platoon remains, any Blue object with a T_Mech component still counts
            // as a surviving force.
            if ((Cnt == 0))
            {
                Marines = GameObject.FindGameObjectsWithTag("Blue");
                foreach (var a in Marines)
                {
                    var bS = (T_Mech) a.GetComponent(typeof(T_Mech));
                    if (bS)
                        Cnt++;
                }
            }
            
            // landing_faction must be assigned, and any tag on it other than LandingZone_Player
            // means defeat. DEFEAT is only ever set here, never cleared, and OnGUI ends the game
            // on it.
            if((landing_faction.tag !="LandingZone_Player")) DEFEAT = 1;
            if (Cnt == 0)
                DEFEAT = 1;
        }
    }

    /// <summary>
    /// Sends every enemy platoon within 10 units of Origin to a point near Destiny, with the same
    /// -3 to 2 jitter on x and z used elsewhere, and orders it out of cover.
    /// </summary>
    public virtual void Attack_Player(Vector3 Origin, Vector3 Destiny)
    {
        GameObject[] enemyS = null;
        enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
        foreach (var u in enemyS)
        {
            var eP = (EPlatoon) u.GetComponent(typeof(EPlatoon));
            if (eP)
            {
                var tDist = Vector3.Distance(u.transform.position, Origin);
                if (tDist < 10)
                {
                    var nDestino = Destiny;
                    nDestino.x = nDestino.x + UnityEngine.Random.Range(-3, 3);
                    nDestino.z = nDestino.z + UnityEngine.Random.Range(-3, 3);
                    u.SendMessage("MovePlatoon", nDestino);
                    u.SendMessage("NoCover_Retreat");
                }
            }
        }
    }

    /// <summary>
    /// Gives the same orders as Attack_Player, but to every enemy platoon wherever it is. Each
    /// platoon gets its own jittered destination.
    /// </summary>
    public virtual void Attack_Player_Here(Vector3 Destiny)
    {
        GameObject[] enemyS = null;
        enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
        foreach (var u in enemyS)
        {
            var eP = (EPlatoon) u.GetComponent(typeof(EPlatoon));
            if (eP)
            {
                var nDestino = Destiny;
                nDestino.x = nDestino.x + UnityEngine.Random.Range(-3, 3);
                nDestino.z = nDestino.z + UnityEngine.Random.Range(-3, 3);
                u.SendMessage("MovePlatoon", nDestino);
                u.SendMessage("NoCover_Retreat");
            }
        }
    }

    /// <summary>
    /// Removes every object tagged Enemy_Platoon, Red or MechExplode. Unity destroys them only
    /// after the current frame's update, so a lookup later in the same call still finds them.
    /// </summary>
    public virtual void Destroy_Enemies()
    {
        GameObject[] LookForEnemies = null;
        
            LookForEnemies = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
        
        foreach (var u in LookForEnemies)
            UnityEngine.Object.Destroy(u);
        
            LookForEnemies = GameObject.FindGameObjectsWithTag("Red");
        
        foreach (var b in LookForEnemies)
            UnityEngine.Object.Destroy(b);
        
            LookForEnemies = GameObject.FindGameObjectsWithTag("MechExplode");
        
        foreach (var b in LookForEnemies)
            UnityEngine.Object.Destroy(b);
        
    }

    /// <summary>
    /// Heals and upgrades the player's forces once per wave; Units_Updated latches it, and
    /// Defend_GUI clears the latch at the next wave. It attaches the healing prefab to each marine
    /// or engineer. Then, for each known squad type, it sets the skills for the current wave, sends
    /// every skill value to the platoon and asks each marine to refresh.
    /// </summary>
    public virtual void Search_And_Update_Units()
    {
        GameObject[] tmp;
        if ((Units_Updated == 0))
        {
            Units_Updated = 1;
                tmp = null;
            tmp = GameObject.FindGameObjectsWithTag("Blue");
            foreach (var a in tmp)
            {
                // Marine1 is tried first and Engineer only when Marine1 is absent, so a unit with
                // both components gets one healing object.
                var mR = (Marine1) a.GetComponent(typeof(Marine1));
                if ((bool) mR)
                {
                    var Healing = (GameObject) UnityEngine.Object.Instantiate(healing, mR.transform.position, Quaternion.identity);
                    // Parenting the healing object keeps it on the unit as the unit moves.
                    Healing.transform.parent = mR.transform;
                }
                else
                {
                    var eR = (Engineer) a.GetComponent(typeof(Engineer));
                    if ((bool) eR)
                    {
                        var Healing = (GameObject) UnityEngine.Object.Instantiate(healing, eR.transform.position, Quaternion.identity);
                        Healing.transform.parent = eR.transform;
                    }
                }
            }
            tmp = GameObject.FindGameObjectsWithTag("Player_Platoon");
            foreach (var b in tmp)
            {
                // Each Player_Platoon object must carry a Platoon component, because SquadType is
                // read without a test. Squad types other than 23, 18, 22, 15 and 11 get no
                // upgrade.
                var pL = (Platoon) b.GetComponent(typeof(Platoon));
                if ((pL.SquadType == 23))
                {
                    // The healing voice is sent once per matching platoon, so several platoons
                    // send it several times in the same call.
                    voiceAudio.SendMessage("PlayVoice", healing_sound);
                    // Skill levels are assigned, not added, and each wave writes only its own
                    // fields, so earlier gains persist. For example, res_fitness is set to 1 after
                    // wave 2 and to 3 after wave 3. The wave here is the one just finished,
                    // because Defend_GUI increments wave only later, at timer 194.
                    if (wave == 2)
                    {
                        pL.we_weapon_damage = 2;
                        pL.we_accuracy = 1;
                        pL.elec_hacking = 3;
                        pL.res_fitness = 1;
                    }
                    else if (wave == 3)
                    {
                        pL.we_critical_chance = 2;
                        pL.we_ap_rounds = 1;
                        pL.elec_build_speed = 1;
                        pL.res_fitness = 3;
                        pL.e_emp_grenades = 1;
                    }
                    else if (wave == 4)
                    {
                        pL.re_teletransport = 1;
                        pL.re_marksman_specialist = 1;
                        pL.elec_hack_speed = 1;
                        pL.res_speed_enhance = 1;
                        pL.res_armor_vs_enery_weapons = 1;
                        pL.e_max_emp_grenades = 2;
                    }
                    else if (wave == 5)
                    {
                        pL.res_armor_long_range = 1;
                        pL.re_hp_shot = 1;
                        pL.elec_heavy_turret = 1;
                        pL.e_throw_range = 1;
                    }
                    else if (wave == 6)
                    {
                        pL.e_disable_timer = 1;
                        pL.e_emp_explosion_damage = 1;
                    }

                    // updateHealth runs first. Then every skill field is sent to the platoon by
                    // name, including fields this method never sets, which carry whatever value
                    // they already hold.
                    pL.updateHealth();
                    b.SendMessage("We_1", pL.we_weapon_damage);
                    b.SendMessage("We_2", pL.we_accuracy);
                    b.SendMessage("We_3", pL.we_critical_chance);
                    b.SendMessage("We_4", pL.we_ap_rounds);
                    b.SendMessage("We_5", pL.we_rate_fire);
                    b.SendMessage("We_6", pL.we_charged_rounds);
                    b.SendMessage("Res_1", pL.res_fitness);
                    b.SendMessage("Res_2", pL.res_speed_enhance);
                    b.SendMessage("Res_3", pL.res_microskin);
                    b.SendMessage("Res_4", pL.res_armor_vs_ballistic);
                    b.SendMessage("Res_5", pL.res_shock_armor);
                    b.SendMessage("Res_6", pL.res_armor_vs_enery_weapons);
                    b.SendMessage("Res_7", pL.res_armor_long_range);
                    b.SendMessage("Elec_1", pL.elec_hacking);
                    b.SendMessage("Elec_2", pL.elec_build_speed);
                    b.SendMessage("Elec_3", pL.elec_fiberSkin);
                    b.SendMessage("Elec_4", pL.elec_hack_turret);
                    b.SendMessage("Elec_5", pL.elec_charged_rounds);
                    b.SendMessage("Elec_6", pL.elec_mines);
                    b.SendMessage("Elec_7", pL.elec_hack_speed);
                    b.SendMessage("Elec_8", pL.elec_fitness);
                    b.SendMessage("Elec_9", pL.elec_electronic_drone);
                    b.SendMessage("Elec_10", pL.elec_heavy_turret);
                    b.SendMessage("Emp_1", pL.e_emp_grenades);
                    b.SendMessage("Emp_2", pL.e_max_emp_grenades);
                    b.SendMessage("Emp_3", pL.e_throw_range);
                    b.SendMessage("Emp_4", pL.e_disable_timer);
                    b.SendMessage("Emp_5", pL.e_emp_explosion_damage);
                    b.SendMessage("Emp_6", pL.e_emp_explosion_radius);
                    // For this squad type, healthU and armorU are cleared after the messages. The
                    // 22, 15 and 11 branches clear them right after updateHealth instead.
                    pL.healthU = false;
                    pL.armorU = false;
                    // Empty marine slots are skipped. Each present marine is told to refresh its
                    // skills after the platoon has received the new values.
                    if ((bool) pL.marine1)
                        pL.marine1.SendMessage("updateSkills");
                    if ((bool) pL.marine2)
                        pL.marine2.SendMessage("updateSkills");
                    if ((bool) pL.marine3)
                        pL.marine3.SendMessage("updateSkills");
                    if ((bool) pL.marine4)
                        pL.marine4.SendMessage("updateSkills");
                    if ((bool) pL.marine5)
                        pL.marine5.SendMessage("updateSkills");
                    if ((bool) pL.marine6)
                        pL.marine6.SendMessage("updateSkills");
                }
                else if ((pL.SquadType == 18))
                {
                    // Type 18 follows the same order as type 23, but upgrades frag grenade skills
                    // instead of electronics and EMP, and has no wave 6 step.
                    voiceAudio.SendMessage("PlayVoice", healing_sound);
                    if (wave == 2)
                    {
                        pL.we_weapon_damage = 2;
                        pL.we_accuracy = 1;
                        pL.res_fitness = 1;
                    }
                    else if (wave == 3)
                    {
                        pL.we_critical_chance = 2;
                        pL.we_ap_rounds = 1;
                        pL.res_fitness = 3;
                        pL.gr_frag = 1;
                    }
                    else if (wave == 4)
                    {
                        pL.res_speed_enhance = 1;
                        pL.res_armor_vs_enery_weapons = 1;
                        pL.gr_max_frag_grenade = 2;
                    }
                    else if (wave == 5)
                    {
                        pL.res_armor_long_range = 1;
                        pL.gr_throw_range = 1;
                        pL.gr_explosion_damage = 2;
                    }

                    pL.updateHealth();
                    b.SendMessage("We_1", pL.we_weapon_damage);
                    b.SendMessage("We_2", pL.we_accuracy);
                    b.SendMessage("We_3", pL.we_critical_chance);
                    b.SendMessage("We_4", pL.we_ap_rounds);
                    b.SendMessage("We_5", pL.we_rate_fire);
                    b.SendMessage("We_6", pL.we_charged_rounds);
                    b.SendMessage("Res_1", pL.res_fitness);
                    b.SendMessage("Res_2", pL.res_speed_enhance);
                    b.SendMessage("Res_3", pL.res_microskin);
                    b.SendMessage("Res_4", pL.res_armor_vs_ballistic);
                    b.SendMessage("Res_5", pL.res_shock_armor);
                    b.SendMessage("Res_6", pL.res_armor_vs_enery_weapons);
                    b.SendMessage("Res_7", pL.res_armor_long_range);
                    b.SendMessage("Frag_1", pL.gr_frag);
                    b.SendMessage("Frag_2", pL.gr_max_frag_grenade);
                    b.SendMessage("Frag_3", pL.gr_throw_range);
                    b.SendMessage("Frag_4", pL.gr_explosion_damage);
                    b.SendMessage("Frag_5", pL.gr_frag_explosion_radius);
                    pL.healthU = false;
                    pL.armorU = false;
                    if ((bool) pL.marine1)
                        pL.marine1.SendMessage("updateSkills");
                    if ((bool) pL.marine2)
                        pL.marine2.SendMessage("updateSkills");
                    if ((bool) pL.marine3)
                        pL.marine3.SendMessage("updateSkills");
                    if ((bool) pL.marine4)
                        pL.marine4.SendMessage("updateSkills");
                    if ((bool) pL.marine5)
                        pL.marine5.SendMessage("updateSkills");
                    if ((bool) pL.marine6)
                        pL.marine6.SendMessage("updateSkills");
                }
                else if ((pL.SquadType == 22))
                {
                    // Type 22 adds support skills on top of the frag grenade line, with extra
                    // steps at waves 5 and 6, and also sends the Supp values.
                    voiceAudio.SendMessage("PlayVoice", healing_sound);
                    if (wave == 2)
                    {
                        pL.we_weapon_damage = 2;
                        pL.we_accuracy = 1;
                        pL.res_fitness = 1;
                        pL.spr_plassteel_armor = 1;
                    }
                    else if (wave == 3)
                    {
                        pL.we_critical_chance = 2;
                        pL.we_ap_rounds = 1;
                        pL.res_fitness = 3;
                        pL.gr_frag = 1;
                        pL.spr_focused_fire = 2;
                    }
                    else if (wave == 4)
                    {
                        pL.res_speed_enhance = 1;
                        pL.res_armor_vs_enery_weapons = 1;
                        pL.gr_max_frag_grenade = 2;
                    }
                    else if (wave == 5)
                    {
                        pL.res_armor_long_range = 1;
                        pL.gr_throw_range = 1;
                        pL.gr_explosion_damage = 2;
                        pL.spr_support_ap_rounds = 1;
                    }
                    else if (wave == 6)
                    {
                        pL.spr_support_drone = 1;
                        pL.spr_magma_rocket = 1;
                    }

                    pL.updateHealth();
                    pL.healthU = false;
                    pL.armorU = false;
                    b.SendMessage("We_1", pL.we_weapon_damage);
                    b.SendMessage("We_2", pL.we_accuracy);
                    b.SendMessage("We_3", pL.we_critical_chance);
                    b.SendMessage("We_4", pL.we_ap_rounds);
                    b.SendMessage("We_5", pL.we_rate_fire);
                    b.SendMessage("We_6", pL.we_charged_rounds);
                    b.SendMessage("Res_1", pL.res_fitness);
                    b.SendMessage("Res_2", pL.res_speed_enhance);
                    b.SendMessage("Res_3", pL.res_microskin);
                    b.SendMessage("Res_4", pL.res_armor_vs_ballistic);
                    b.SendMessage("Res_5", pL.res_shock_armor);
                    b.SendMessage("Res_6", pL.res_armor_vs_enery_weapons);
                    b.SendMessage("Res_7", pL.res_armor_long_range);
                    b.SendMessage("Frag_1", pL.gr_frag);
                    b.SendMessage("Frag_2", pL.gr_max_frag_grenade);
                    b.SendMessage("Frag_3", pL.gr_throw_range);
                    b.SendMessage("Frag_4", pL.gr_explosion_damage);
                    b.SendMessage("Frag_5", pL.gr_frag_explosion_radius);
                    b.SendMessage("Supp_1", pL.spr_plassteel_armor);
                    b.SendMessage("Supp_2", pL.spr_focused_fire);
                    b.SendMessage("Supp_3", pL.spr_explosive_rounds);
                    b.SendMessage("Supp_4", pL.spr_targetting_drone);
                    b.SendMessage("Supp_5", pL.spr_barrier_shield);
                    b.SendMessage("Supp_6", pL.spr_support_ap_rounds);
                    b.SendMessage("Supp_7", pL.spr_support_drone);
                    b.SendMessage("Supp_8", pL.spr_magma_rocket);
                    if ((bool) pL.marine1)
                        pL.marine1.SendMessage("updateSkills");
                    if ((bool) pL.marine2)
                        pL.marine2.SendMessage("updateSkills");
                    if ((bool) pL.marine3)
                        pL.marine3.SendMessage("updateSkills");
                    if ((bool) pL.marine4)
                        pL.marine4.SendMessage("updateSkills");
                    if ((bool) pL.marine5)
                        pL.marine5.SendMessage("updateSkills");
                    if ((bool) pL.marine6)
                        pL.marine6.SendMessage("updateSkills");
                }
                else if ((pL.SquadType == 15))
                {
                    // Type 15 gets exactly the same upgrades and messages as type 22.
                    voiceAudio.SendMessage("PlayVoice", healing_sound);
                    if (wave == 2)
                    {
                        pL.we_weapon_damage = 2;
                        pL.we_accuracy = 1;
                        pL.res_fitness = 1;
                        pL.spr_plassteel_armor = 1;
                    }
                    else if (wave == 3)
                    {
                        pL.we_critical_chance = 2;
                        pL.we_ap_rounds = 1;
                        pL.res_fitness = 3;
                        pL.gr_frag = 1;
                        pL.spr_focused_fire = 2;
                    }
                    else if (wave == 4)
                    {
                        pL.res_speed_enhance = 1;
                        pL.res_armor_vs_enery_weapons = 1;
                        pL.gr_max_frag_grenade = 2;
                    }
                    else if (wave == 5)
                    {
                        pL.res_armor_long_range = 1;
                        pL.gr_throw_range = 1;
                        pL.gr_explosion_damage = 2;
                        pL.spr_support_ap_rounds = 1;
                    }
                    else if (wave == 6)
                    {
                        pL.spr_support_drone = 1;
                        pL.spr_magma_rocket = 1;
                    }

                    pL.updateHealth();
                    pL.healthU = false;
                    pL.armorU = false;
                    b.SendMessage("We_1", pL.we_weapon_damage);
                    b.SendMessage("We_2", pL.we_accuracy);
                    b.SendMessage("We_3", pL.we_critical_chance);
                    b.SendMessage("We_4", pL.we_ap_rounds);
                    b.SendMessage("We_5", pL.we_rate_fire);
                    b.SendMessage("We_6", pL.we_charged_rounds);
                    b.SendMessage("Res_1", pL.res_fitness);
                    b.SendMessage("Res_2", pL.res_speed_enhance);
                    b.SendMessage("Res_3", pL.res_microskin);
                    b.SendMessage("Res_4", pL.res_armor_vs_ballistic);
                    b.SendMessage("Res_5", pL.res_shock_armor);
                    b.SendMessage("Res_6", pL.res_armor_vs_enery_weapons);
                    b.SendMessage("Res_7", pL.res_armor_long_range);
                    b.SendMessage("Frag_1", pL.gr_frag);
                    b.SendMessage("Frag_2", pL.gr_max_frag_grenade);
                    b.SendMessage("Frag_3", pL.gr_throw_range);
                    b.SendMessage("Frag_4", pL.gr_explosion_damage);
                    b.SendMessage("Frag_5", pL.gr_frag_explosion_radius);
                    b.SendMessage("Supp_1", pL.spr_plassteel_armor);
                    b.SendMessage("Supp_2", pL.spr_focused_fire);
                    b.SendMessage("Supp_3", pL.spr_explosive_rounds);
                    b.SendMessage("Supp_4", pL.spr_targetting_drone);
                    b.SendMessage("Supp_5", pL.spr_barrier_shield);
                    b.SendMessage("Supp_6", pL.spr_support_ap_rounds);
                    b.SendMessage("Supp_7", pL.spr_support_drone);
                    b.SendMessage("Supp_8", pL.spr_magma_rocket);
                    if ((bool) pL.marine1)
                        pL.marine1.SendMessage("updateSkills");
                    if ((bool) pL.marine2)
                        pL.marine2.SendMessage("updateSkills");
                    if ((bool) pL.marine3)
                        pL.marine3.SendMessage("updateSkills");
                    if ((bool) pL.marine4)
                        pL.marine4.SendMessage("updateSkills");
                    if ((bool) pL.marine5)
                        pL.marine5.SendMessage("updateSkills");
                    if ((bool) pL.marine6)
                        pL.marine6.SendMessage("updateSkills");
                }
                else if ((pL.SquadType == 11))
                {
                    voiceAudio.SendMessage("PlayVoice", healing_sound);
                    // Type 11 is the only type whose health is reset to ohealth here, before its
                    // upgrades are applied.
                    pL.health = pL.ohealth;
                    if (wave == 2)
                    {
                        pL.we_weapon_damage = 2;
                        pL.we_accuracy = 1;
                        pL.res_fitness = 1;
                        pL.e_emp_grenades = 1;
                        pL.ass_speed_enchance = 1;
                        pL.ass_speed_enhance = 1;
                    }
                    else if (wave == 3)
                    {
                        pL.we_critical_chance = 2;
                        pL.we_ap_rounds = 1;
                        pL.res_fitness = 3;
                        pL.gr_frag = 1;
                        pL.e_max_emp_grenades = 2;
                        pL.ass_hardened_armor = 1;
                    }
                    else if (wave == 4)
                    {
                        pL.res_speed_enhance = 1;
                        pL.res_armor_vs_enery_weapons = 1;
                        pL.gr_max_frag_grenade = 2;
                        pL.e_throw_range = 1;
                        pL.ass_hardened_armor = 2;
                    }
                    else if (wave == 5)
                    {
                        pL.res_armor_long_range = 1;
                        pL.gr_throw_range = 1;
                        pL.gr_explosion_damage = 2;
                        pL.e_disable_timer = 1;
                        pL.ass_energy_shield = 1;
                    }
                    else if (wave == 6)
                    {
                        pL.ass_nanofiber_skin = 1;
                        pL.e_emp_explosion_damage = 1;
                    }
                    else if (wave == 7)
                        pL.ass_ring_of_fire = 1;

                    pL.updateHealth();
                    pL.healthU = false;
                    pL.armorU = false;
                    b.SendMessage("We_1", pL.we_weapon_damage);
                    b.SendMessage("We_2", pL.we_accuracy);
                    b.SendMessage("We_3", pL.we_critical_chance);
                    b.SendMessage("We_4", pL.we_ap_rounds);
                    b.SendMessage("We_5", pL.we_rate_fire);
                    b.SendMessage("We_6", pL.we_charged_rounds);
                    b.SendMessage("Res_1", pL.res_fitness);
                    b.SendMessage("Res_2", pL.res_speed_enhance);
                    b.SendMessage("Res_3", pL.res_microskin);
                    b.SendMessage("Res_4", pL.res_armor_vs_ballistic);
                    b.SendMessage("Res_5", pL.res_shock_armor);
                    b.SendMessage("Res_6", pL.res_armor_vs_enery_weapons);
                    b.SendMessage("Res_7", pL.res_armor_long_range);
                    b.SendMessage("Frag_1", pL.gr_frag);
                    b.SendMessage("Frag_2", pL.gr_max_frag_grenade);
                    b.SendMessage("Frag_3", pL.gr_throw_range);
                    b.SendMessage("Frag_4", pL.gr_explosion_damage);
                    b.SendMessage("Frag_5", pL.gr_frag_explosion_radius);
                    b.SendMessage("Emp_1", pL.e_emp_grenades);
                    b.SendMessage("Emp_2", pL.e_max_emp_grenades);
                    b.SendMessage("Emp_3", pL.e_throw_range);
                    b.SendMessage("Emp_4", pL.e_disable_timer);
                    b.SendMessage("Emp_5", pL.e_emp_explosion_damage);
                    b.SendMessage("Emp_6", pL.e_emp_explosion_radius);
                    if ((bool) pL.marine1)
                        pL.marine1.SendMessage("updateSkills");
                    if ((bool) pL.marine2)
                        pL.marine2.SendMessage("updateSkills");
                    if ((bool) pL.marine3)
                        pL.marine3.SendMessage("updateSkills");
                    if ((bool) pL.marine4)
                        pL.marine4.SendMessage("updateSkills");
                    if ((bool) pL.marine5)
                        pL.marine5.SendMessage("updateSkills");
                    if ((bool) pL.marine6)
                        pL.marine6.SendMessage("updateSkills");
                }
            }
        }
    }
    /// <summary>
    /// Sets VICTORY. OnGUI turns it into the end of the game on its next pass while the GUI is
    /// shown.
    /// </summary>
    public virtual void HackVictory()
    {
        VICTORY = 1;
    }
    /// <summary>
    /// Counts visible enemy platoons and mechs, and destroys those whose Visible is 0 without
    /// counting them. Defend_GUI calls this on every GUI event while it waits for the wave to be
    /// cleared, and treats only a result of 0 as cleared.
    /// </summary>
    public virtual int CheckEnemies()
    {
        GameObject[] enemyS = null;
        // Between sweeps the method returns 10, so a caller can see 0 only after a real sweep
        // finds no visible enemies.
        enemie_units = 10;
        // The sum grows by a whole frame time on every call, and Defend_GUI may call this several
        // times a frame. Sweeps can therefore come sooner than 1.2 seconds of real time.
        checkEnemieUnits += Time.deltaTime;
        if (checkEnemieUnits >= 1)
        {
            enemie_units = 0;
            // Resetting to -0.2 means the sum must climb back to 1, which takes 1.2 seconds of
            // summed frame time, before the next sweep.
            checkEnemieUnits = -0.2f;
            var Cnt = 0;
            enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");
            foreach (var u in enemyS)
            {
                var eT = (EPlatoon) u.GetComponent(typeof(EPlatoon));
                if ((bool) eT)
                {
                    // Platoons with Visible 0 are destroyed and left out of the count, so they
                    // never hold the wave open.
                    if ((eT.Visible == 0))
                        UnityEngine.Object.Destroy(u);
                    else
                        enemie_units++;
                }
            }
            
            // Cnt stays 0 in this method, so the Red pass runs on every sweep.
            if ((Cnt == 0))
            {
                enemyS = GameObject.FindGameObjectsWithTag("Red");
                foreach (var u in enemyS)
                {
                    // Only Red objects with an A_Mech component are counted or removed.
                    var eT = (A_Mech) u.GetComponent(typeof(A_Mech));
                    if ((bool) eT)
                    {
                        if ((eT.Visible == 0))
                            UnityEngine.Object.Destroy(u);
                        else
                            enemie_units++;
                    }
                }
            }
        }

        return enemie_units;
    }

    /// <summary>
    /// Plays the ten-frame objective icon animation once. Every 0.1 seconds of summed time it steps
    /// objID from 1 towards 10. On reaching 11 it resets objID to 1 and clears animateOBJ, so
    /// Defend_GUI switches to the static icon. The current frame is drawn on every call.
    /// </summary>
    public virtual void AnimateIcon()
    {
        if ((animateOBJ == 1))
        {
            animateObjectiveTimer += Time.deltaTime;
            if(animateObjectiveTimer>0.1F)
            {
                animateObjectiveTimer = 0;
                objID +=1;
                // Ten steps of just over 0.1 seconds each make the animation last about one second
                // of summed call time.
                if (objID == 11)
                {
                    objID = 1;
                    animateObjectiveTimer = 0;
                    animateOBJ = 0;
                }
            }
            if(objID ==1)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon1);
            else if(objID ==2)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon2);
            else if(objID ==3)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon3);
            else if(objID ==4)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon4);
            else if(objID ==5)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon5);
            else if(objID ==6)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon6);
            else if(objID ==7)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon7);
            else if(objID ==8)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon8);
            else if(objID ==9)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon9);
            else if(objID ==10)
            GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objective_icon10);
            
        }
    }

    /// <summary>
    /// Returns how many Blue objects lie strictly within 10 units of Pos, or 0 when none do.
    /// SearchPumps uses the count to decide whether a pump becomes attackPos.
    /// </summary>
    public virtual int checkPlayerinArea(Vector3 Pos)
    {
        GameObject[] MarinesC = null;
        var res = 0;
        MarinesC = GameObject.FindGameObjectsWithTag("Blue");
        
        foreach (var unit in MarinesC)
        {
            var tDist = Vector3.Distance(Pos, unit.transform.position);
            if (tDist < 10)
                res += 1;
        }

        return res;
    }
    /// <summary>
    /// Unity calls this several times a frame, once per GUI event. Nothing here runs while
    /// main_gui.GUI_ENABLED is nonzero or after the game has ended. That includes Defend_GUI, where
    /// this class advances mission_time.
    /// </summary>
    public virtual void OnGUI()
    {
        if ((main_gui.GUI_ENABLED == 0 && gameEnded == 0))
        {
            // VICTORY is tested before DEFEAT, so if both are set the game ends as a victory.
            // gameEnded ensures gameOver and the end script message are sent only once.
            if ((VICTORY == 1))
            {
                gameEnded = 1;
                main_gui.SendMessage("gameOver");
                endScript.SendMessage("Victory_Script");
            }
            else if ((DEFEAT == 1))
            {
                gameEnded = 1;
                main_gui.SendMessage("gameOver");
                endScript.SendMessage("Defeat_Script");
            }

            // From mission_time 18 the normal wave display takes over. The intro banner flags are
            // cleared once, guarded by snd_sent, so Defend_GUI can reuse logo_played and l1 to l5
            // for its next-wave banner.
            if ((mission_time >= 18))
            {
                GUI.skin.font = font14;
                if ((snd_sent == 0))
                {
                    snd_sent = 1;
                    logo_played = 0;
                    l1 = 0;
                    l2 = 0;
                    l3 = 0;
                    l4 = 0;
                    l5 = 0;
                    
                }
            }
            else
            {
                // Between 5 and 18 seconds the intro shows the logo, plays logo_sound once, and
                // spells out the first wave banner one letter per second from 8 to 13.
                if ((mission_time >= 5))
                {
                    if ((logo_played == 0))
                    {
                        logo_played = 1;
                        voiceAudio.SendMessage("PlayVoice", logo_sound);
                    }

                    GUI.DrawTexture(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 112, 400, 224), blackLogo);
                    GUI.skin.font = font18;

                    // A boundary value goes to the earlier range because that range is tested
                    // first, so at exactly 9 the first letter is still shown. Each l flag makes
                    // its letter sound play only once.
                    if ((mission_time >= 8 && mission_time <= 9))
                    {
                        if ((l1 == 0))
                        {
                            l1 = 1;
                            voiceAudio.SendMessage("PlayVoice", letter_sound);
                        }

                        GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                            " W     ");
                    }
                    else if ((mission_time >= 9 && mission_time <= 10))
                    {
                        if ((l2 == 0))
                        {
                            l2 = 1;
                            voiceAudio.SendMessage("PlayVoice", letter_sound);
                        }

                        GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                            " WA    ");
                    }
                    else if ((mission_time >= 10 && mission_time <= 11))
                    {
                        if ((l3 == 0))
                        {
                            l3 = 1;
                            voiceAudio.SendMessage("PlayVoice", letter_sound);
                        }

                        GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                            " WAV   ");
                    }
                    else if ((mission_time >= 11 && mission_time <= 12))
                    {
                        if ((l4 == 0))
                        {
                            l4 = 1;
                            voiceAudio.SendMessage("PlayVoice", letter_sound);
                        }

                        GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                            " WAVE  ");
                    }
                    else if ((mission_time >= 12 && mission_time <= 13))
                    {
                        if ((l5 == 0))
                        {
                            l5 = 1;
                            voiceAudio.SendMessage("PlayVoice", letter_sound);
                        }

                        GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                            " WAVE 1");
                    }
                    else if ((mission_time >= 13))
                        GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                            " WAVE 1");

                    GUI.skin.font = font14;
                }
            }

            // Defend_GUI is called on every pass here, including before 18 seconds, because it is
            // what advances mission_time.
            Defend_GUI();
        }
    }
    /// <summary>
    /// Draws the panel shown while Defend_GUI waits for the last enemies: the objective line, the
    /// wave panel, the wave number and both kill counts from main_gui. Its text is in English only.
    /// </summary>
    public virtual void Enemy_Left_Units()
    {
        GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objectives_Icon);
        GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Eliminate remaining units.");
        GUI.DrawTexture(new Rect(0 + 46, 0 - 11, 320, 164), wave_gui);
        GUI.Label(new Rect(0 + 126, 0 + 65, 0 + 538, 0 + 164), "  WAVE  " + wave);
        GUI.Label(new Rect(0 + 126, 0 + 81, 0 + 538, 0 + 164), "  KILLS THIS ROUND : " + main_gui.Survival_round_Kills);
        GUI.Label(new Rect(0 + 126, 0 + 97, 0 + 538, 0 + 164), "  TOTAL KILLS : " + main_gui.Survival_Kills);
    }

    /// <summary>
    /// Draws the objective panel and drives the whole wave cycle from the single timer. While timer
    /// is at most 180 it shows the 3 minute countdown; from 180 to 187 it waits for enemies to be
    /// cleared, then heals and upgrades; from 187 it shows the next wave banner, and at 194 it
    /// resets for the next wave. It is called from OnGUI, so it runs once per GUI event;
    /// mission_time advances on the repaint event, once per frame.
    /// </summary>
    public virtual void Defend_GUI()
    {
        float mins = 0;
        float secs = 0;
        var chooseOne = true;
        // Only the Repaint event adds time. mission_time therefore grows by one frame time per
        // frame, even though this method runs on several GUI events.
        if (Event.current.type == EventType.Repaint) mission_time += Time.deltaTime;
        // Before 18 seconds, or while main_gui.RenderGUI is false, nothing is drawn and no wave
        // phase advances here. Update keeps moving timer regardless.
        if ((mission_time >= 18 && main_gui.RenderGUI == chooseOne))
        {
                        
            if (timer <= 180)
            {
                // The animated icon plays first. AnimateIcon clears animateOBJ when it finishes,
                // and the static icon is drawn from then on.
                if(animateOBJ==1)
            AnimateIcon();
                else GUI.DrawTexture(new Rect(0 + 68, 0 + 22, 50, 50), Objectives_Icon);
                if (timer != 0)
                {
                    // mins and secs are the time left out of 180 seconds. At timer 65.3, mins = 2
                    // - 1 = 1 and secs = 60 - 5.3 = 54.7, shown as 1: 55. At timer 175.5 they are
                    // 0 and 4.5, shown as 0: 04.
                    mins = 2 - Mathf.Floor(timer / 60);
                    secs = 60 - timer % 60;
                }
                else if ((timer == 0))
                {
                    // A timer of exactly 0, the state that Start and each wave reset leave it in,
                    // shows 3: 00.
                    mins = 3;
                    secs = 0;
                }

                // segundos is secs truncated to a whole number. It selects the zero-padded text
                // for single digits.
                segundos = (int) secs;
                // When secs lies between 59 and 60 it is forced to 59, so RoundToInt below cannot
                // print 60. Timer 60.3 gives secs 59.7 and shows 1: 59.
                if ((segundos == 59))
                    secs = 59;

                // LANG values 0 to 5 select the language of the two objective lines. Any other
                // value draws no objective text, but the wave panel below is still drawn.
                if ((main_gui.LANG == 0))
                {
                    GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Hold position for 3 minutes.");
                    // secs is 0 only after the timer == 0 case, which prints mins followed by 00.
                    if (secs != 0)
                    {
                        // Whole seconds 0 to 9 are printed with a leading zero. From 10 up, secs
                        // is rounded, so 10.6 seconds shows as 11.
                        if ((segundos == 9))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "09" + " left.");
                        else if ((segundos == 8))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "08" + " left.");
                        else if ((segundos == 7))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "07" + " left.");
                        else if ((segundos == 6))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "06" + " left.");
                        else if ((segundos == 5))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "05" + " left.");
                        else if ((segundos == 4))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "04" + " left.");
                        else if ((segundos == 3))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "03" + " left.");
                        else if ((segundos == 2))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "02" + " left.");
                        else if ((segundos == 1))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "01" + " left.");
                        else if ((segundos == 0))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "00" + " left.");
                        else
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + Mathf.RoundToInt(secs) + " left.");
                    }
                    else
                        GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164), "- " + mins + ": 00" + " left.");
                }
                else if ((main_gui.LANG == 1))
                {
                    // French text, with the same layout and rules as the English block.
                    GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Défendez la position pendant 3 minutes.");
                    if (secs != 0)
                    {
                        if ((segundos == 9))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "09" + " minutes.");
                        else if ((segundos == 8))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "08" + " minutes.");
                        else if ((segundos == 7))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "07" + " minutes.");
                        else if ((segundos == 6))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "06" + " minutes.");
                        else if ((segundos == 5))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "05" + " minutes.");
                        else if ((segundos == 4))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "04" + " minutes.");
                        else if ((segundos == 3))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "03" + " minutes.");
                        else if ((segundos == 2))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "02" + " minutes.");
                        else if ((segundos == 1))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "01" + " minutes.");
                        else if ((segundos == 0))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + "00" + " minutes.");
                        else
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Il reste " + mins + ": " + Mathf.RoundToInt(secs) + " minutes.");
                    }
                    else
                        GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164), "- Il reste " + mins + ": 00" + " minutes.");
                }
                else if ((main_gui.LANG == 2))
                {
                    // Italian text, same rules.
                    GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Difendi la posizione per 3 minuti.");
                    if (secs != 0)
                    {
                        if ((segundos == 9))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "09" + " minuti.");
                        else if ((segundos == 8))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "08" + " minuti.");
                        else if ((segundos == 7))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "07" + " minuti.");
                        else if ((segundos == 6))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "06" + " minuti.");
                        else if ((segundos == 5))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "05" + " minuti.");
                        else if ((segundos == 4))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "04" + " minuti.");
                        else if ((segundos == 3))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "03" + " minuti.");
                        else if ((segundos == 2))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "02" + " minuti.");
                        else if ((segundos == 1))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "01" + " minuti.");
                        else if ((segundos == 0))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + "00" + " minuti.");
                        else
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Restano " + mins + ": " + Mathf.RoundToInt(secs) + " minuti.");
                    }
                    else
                        GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164), "- Restano " + mins + ": 00" + " minuti.");
                }
                else if ((main_gui.LANG == 3))
                {
                    // Russian text, same rules.
                    GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Удерживайте позицию в течение 3 минут.");
                    if ((secs != 0))
                    {
                        if ((segundos == 9))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "09" + " минут.");
                        else if ((segundos == 8))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "08" + " минут.");
                        else if ((segundos == 7))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "07" + " минут.");
                        else if ((segundos == 6))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "06" + " минут.");
                        else if ((segundos == 5))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "05" + " минут.");
                        else if ((segundos == 4))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "04" + " минут.");
                        else if ((segundos == 3))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "03" + " минут.");
                        else if ((segundos == 2))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "02" + " минут.");
                        else if ((segundos == 1))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "01" + " минут.");
                        else if ((segundos == 0))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + "00" + " минут.");
                        else
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Осталось " + mins + ": " + Mathf.RoundToInt(secs) + " минут.");
                    }
                    else
                        GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                            "- Осталось " + mins + ": 00" + " минут.");
                }
                else if ((main_gui.LANG == 4))
                {
                    // German text, same rules.
                    GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Position für 3 Minuten halten.");
                    if ((secs != 0))
                    {
                        if ((segundos == 9))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "09" + " Minuten verbleibend.");
                        else if ((segundos == 8))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "08" + " Minuten verbleibend.");
                        else if ((segundos == 7))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "07" + " Minuten verbleibend.");
                        else if ((segundos == 6))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "06" + " Minuten verbleibend.");
                        else if ((segundos == 5))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "05" + " Minuten verbleibend.");
                        else if ((segundos == 4))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "04" + " Minuten verbleibend.");
                        else if ((segundos == 3))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "03" + " Minuten verbleibend.");
                        else if ((segundos == 2))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "02" + " Minuten verbleibend.");
                        else if ((segundos == 1))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "01" + " Minuten verbleibend.");
                        else if ((segundos == 0))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + "00" + " Minuten verbleibend.");
                        else
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- " + mins + ": " + Mathf.RoundToInt(secs) + " Minuten verbleibend.");
                    }
                    else
                        GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164), "- " + mins + ": 00" + " Minuten verbleibend.");
                }
                else if ((main_gui.LANG == 5))
                {
                    // Spanish text, same rules.
                    GUI.Label(new Rect(0 + 124, 0 + 34, 0 + 538, 0 + 164), "- Mantener la posición durante 3 minutos.");
                    if ((secs != 0))
                    {
                        if ((segundos == 9))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "09" + " minutos.");
                        else if ((segundos == 8))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "08" + " minutos.");
                        else if ((segundos == 7))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "07" + " minutos.");
                        else if ((segundos == 6))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "06" + " minutos.");
                        else if ((segundos == 5))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "05" + " minutos.");
                        else if ((segundos == 4))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "04" + " minutos.");
                        else if ((segundos == 3))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "03" + " minutos.");
                        else if ((segundos == 2))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "02" + " minutos.");
                        else if ((segundos == 1))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "01" + " minutos.");
                        else if ((segundos == 0))
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + "00" + " minutos.");
                        else
                            GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164),
                                "- Quedan " + mins + ": " + Mathf.RoundToInt(secs) + " minutos.");
                    }
                    else
                        GUI.Label(new Rect(0 + 124, 0 + 48, 0 + 538, 0 + 164), "- Quedan " + mins + ": 00" + " minutos.");
                }

                // The wave panel is drawn after the objective lines, over the same corner.
                GUI.DrawTexture(new Rect(0 + 46, 0 - 11, 320, 164), wave_gui);
                GUI.Label(new Rect(0 + 126, 0 + 65, 0 + 538, 0 + 164), "  WAVE  " + wave);
                GUI.Label(new Rect(0 + 126, 0 + 81, 0 + 538, 0 + 164), "  KILLS THIS ROUND : " + main_gui.Survival_round_Kills);
                GUI.Label(new Rect(0 + 126, 0 + 97, 0 + 538, 0 + 164), "  TOTAL KILLS : " + main_gui.Survival_Kills);
                // In wave 4, between timer 10 and 13, the gunship banner is shown and the gunship
                // call is unlocked on main_gui. The voice and the unlock happen only once, latched
                // by gunship_ready_played.
                if (wave == 4 && timer >= 10 && timer <= 13)
                {
                    if (gunship_ready_played == 0)
                    {
                        gunship_ready_played = 1;
                        voiceAudio.SendMessage("PlayVoice", logo_sound2);
                        main_gui.canCallAttack_Ship = 1;
                    }

                    GUI.DrawTexture(new Rect(Screen.width / 2 - 390, Screen.height / 2 - 73, 780, 100), gunship_added);
                }

                // Once the mech drop has been called, its banner is drawn while timer is below 8.
                // mech_Called_played lets the voice play only once.
                if (timer < 8 && mech_Called == 1)
                {
                    if (mech_Called_played == 0)
                    {
                        mech_Called_played = 1;
                        voiceAudio.SendMessage("PlayVoice", logo_sound2);
                    }

                    GUI.DrawTexture(new Rect(Screen.width / 2 - 433, Screen.height / 2 - 73, 866, 100), mech_added);
                }
            }
            else if (timer < 187)
            {
                // After 180 seconds, spawning stops and each call asks CheckEnemies whether the
                // field is clear. wave_counter 0 means the clear has not yet been confirmed this
                // wave.
                if ((wave_counter == 0))
                {
                    StopSpawning = 1;
                    var bRR = CheckEnemies();
                    // Only a real sweep can return 0, because CheckEnemies returns 10 between
                    // sweeps.
                    if ((bRR == 0))
                    {
                        // Once the field is clear, all remaining objects with the enemy tags are
                        // removed. Mechs are then enabled for later attacks: from wave 3 on
                        // difficulty 2, from wave 4 otherwise.
                        Destroy_Enemies();
                        wave_counter = 1;
                        if (levelDificulty == 2)
                        {
                            if (wave >= 3)
                                HaMECHS = true;
                        }
                        else
                        {
                            if (wave >= 4)
                                HaMECHS = true;
                        }
                    }
                    else
                    {
                        // While enemies remain, timer is held at 181 on each call, so Update's
                        // additions never carry it to 187. The remaining-units panel is drawn
                        // instead of the countdown.
                        timer = 181;
                        Enemy_Left_Units();
                    }
                }
                else
                {
                    GUI.skin.font = font18;
                    // Up to timer 183 the well-done banner shows, its voice plays once, and
                    // Setup_Marines runs on each call. From 184 on, the upgrade banner shows and
                    // the units are upgraded.
                    if ((timer <= 183))
                    {
                        if ((well_done_played == 0))
                        {
                            voiceAudio.SendMessage("PlayVoice", logo_sound2);
                            well_done_played = 1;
                        }

                        GUI.DrawTexture(
                            new Rect(Screen.width / 2 - 400 + X, Screen.height / 2 - 73 + X1, 800 + 0, 143 + 0), well_done);

                        Setup_Marines();
                    }
                    else if ((timer >= 184))
                    {
                        if ((upgrade_unit_png == 0))
                        {
                            voiceAudio.SendMessage("PlayVoice", logo_sound2);
                            upgrade_unit_png = 1;
                        }

                        GUI.DrawTexture(new Rect(Screen.width / 2 - 400 + X, Screen.height / 2 - 102 + X1, 800 + 0, 205 + 0),
                                upgrading_units);
                        // Called on every GUI event in this range, but its Units_Updated latch
                        // makes it act only once per wave.
                        Search_And_Update_Units();
                    }

                    GUI.skin.font = font14;
                }
            }
            else if ((timer >= 187))
            {
                // On first entry past 187, the logo voice plays once and wavet is fixed to the
                // next wave's number for the banner.
                if ((logo_played == 0))
                {
                    logo_played = 1;
                    timer = 187.1f;
                    wavet = wave + 1;
                    voiceAudio.SendMessage("PlayVoice", logo_sound);
                }

                GUI.DrawTexture(new Rect(Screen.width / 2 - 200, Screen.height / 2 - 112, 400, 224), blackLogo);
                // wave_counter is cleared so that the end of the next wave again waits for a clear
                // field.
                wave_counter = 0;
                GUI.skin.font = font18;
                // The next-wave banner is spelled one letter per second from 188 to 193, each
                // letter sound playing once, as in the intro.
                if ((timer >= 188 && timer <= 189))
                {
                    if ((l1 == 0))
                    {
                        l1 = 1;
                        voiceAudio.SendMessage("PlayVoice", letter_sound);
                    }

                    GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164), " W     ");
                }
                else if ((timer >= 189 && timer <= 190))
                {
                    if ((l2 == 0))
                    {
                        l2 = 1;
                        voiceAudio.SendMessage("PlayVoice", letter_sound);
                    }

                    GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164), " WA    ");
                }
                else if ((timer >= 190 && timer <= 191))
                {
                    if ((l3 == 0))
                    {
                        l3 = 1;
                        voiceAudio.SendMessage("PlayVoice", letter_sound);
                    }

                    GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164), " WAV   ");
                }
                else if ((timer >= 191 && timer <= 192))
                {
                    if ((l4 == 0))
                    {
                        l4 = 1;
                        voiceAudio.SendMessage("PlayVoice", letter_sound);
                    }

                    GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164), " WAVE  ");
                }
                else if ((timer >= 192 && timer <= 193))
                {
                    if ((l5 == 0))
                    {
                        l5 = 1;
                        voiceAudio.SendMessage("PlayVoice", letter_sound);
                    }

                    GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                        " WAVE " + wavet);
                }
                else if ((timer >= 193))
                    GUI.Label(new Rect(Screen.width / 2 - 109, Screen.height / 2 + 100, 0 + 538, 0 + 164),
                        " WAVE " + wavet);

                GUI.skin.font = font14;
                // At 194 the next wave begins: wave goes up, and the per-wave latches, the round
                // kill count and the timers are reset.
                if ((timer >= 194))
                {
                    wave++;
                    logo_played = 0;
                    main_gui.Survival_round_Kills = 0;
                    l1 = 0;
                    l2 = 0;
                    l3 = 0;
                    l4 = 0;
                    l5 = 0;
                    p_1 = 0;
                    p_2 = 0;
                    p_3 = 0;
                    p_4 = 0;
                    p_5 = 0;
                    // time_to_attack restarts at 30, so the first attack comes when it reaches
                    // tempo_to_Attack. With an interval of 58, that is 28 seconds into the wave.
                    time_to_attack = 30;
                    // timer returns to 0 so Update restarts the countdown. extra_minus at 0 makes
                    // Update recompute it for the new wave, and StopSpawning at 0 lets spawning
                    // resume.
                    timer = 0;
                    extra_minus = 0;
                    Units_Updated = 0;
                    StopSpawning = 0;
                    well_done_played = 0;
                    upgrade_unit_png = 0;
                    main_gui.gunShipTime = 99;
                }
            }
        }
    }

    public virtual void Main()
    {
    }

    public Texture2D blackLogo;
    public Texture2D well_done;
    public Texture2D upgrading_units;
    public Texture2D gunship_added;
    public Texture2D mech_added;
    /// <summary>
    /// Once-per-wave latch for Search_And_Update_Units; Defend_GUI clears it at the wave reset.
    /// </summary>
    public int Units_Updated;
    public AudioClip letter_sound;
    public AudioClip logo_sound;
    public AudioClip logo_sound2;
    public Texture2D wave_gui;
    public GameObject healing;
    public AudioClip healing_sound;
    /// <summary>
    /// Whole seconds of the countdown, rewritten by Defend_GUI on each draw.
    /// </summary>
    public int segundos;
    /// <summary>
    /// Last result of CheckEnemies. It holds 10 between sweeps.
    /// </summary>
    public int enemie_units = 10;
    /// <summary>
    /// Seconds summed by CheckEnemies, set to -0.2 after each sweep.
    /// </summary>
    public float checkEnemieUnits;
    public GameObject landingZone1;
    /// <summary>
    /// Its tag decides defeat in CheckPlayerUnits.
    /// </summary>
    public GameObject landing_faction;
    public int myFaction;
    /// <summary>
    /// Pixel offsets added to the positions of the well-done and upgrade banners.
    /// </summary>
    public int X;
    public int X1;
    /// <summary>
    /// Set to 1 when the wave 6 mech drop is called, and stays set.
    /// </summary>
    public int mech_Called;
    /// <summary>
    /// Number shown in the next-wave banner, set to wave + 1.
    /// </summary>
    public int wavet;
    public int p_5;
    public int p_4;
    public int p_3;
    public int p_2;
    public int p_1;
    public Font font14;
    public Font font18;
     public int TipoMissao;
    public int FACTION;
    public Texture2D commanderGUI;
    public bool commanderTalking;
    public bool dynamic_attack;
    public int mapType = -1;
    /// <summary>
    /// Allows AI_Brain_DefendGame to roll for mechs; defaults to true.
    /// </summary>
    public bool HaMECHS = true;
    /// <summary>
    /// When true, each attack has a chance of a second spawn.
    /// </summary>
    public bool two_way_Attack;
    public float timeWander;

    public GameObject map_mark;
    /// <summary>
    /// Gunship prefabs; AI_Brain_DefendGame instantiates one of them at AttackPlace.
    /// </summary>
    public GameObject AI_GunShip1;
    public GameObject AI_GunShip2;
    /// <summary>
    /// Spawn points for attacks. attackp2, attackp3 and attackp4 also set cap_pump.
    /// </summary>
    public Transform attackp1;
    public Transform attackp2;
    public Transform attackp3;
    public Transform attackp4;
    public Transform attackp5;
    public Transform attackp6;
    public Transform attackp7;
    /// <summary>
    /// Mech prefabs, one per band of the mechType roll.
    /// </summary>
    public GameObject AImech1;
    public GameObject AImech2;
    public GameObject AImech3;
    public GameObject AImech4;
    public GameObject AImech5;
    public GameObject AImech6;
    /// <summary>
    /// Once-per-wave latches for the well-done and upgrade voices, cleared at the wave reset. The
    /// mech and gunship latches below are not reset.
    /// </summary>
    public int well_done_played;
    public int upgrade_unit_png;
    public int mech_Called_played;
    public int gunship_ready_played;
    public MonoBehaviour missionScript;
    /// <summary>
    /// Receives PlayVoice messages; isVoiceDone reads its AudioSource.
    /// </summary>
    public GameObject voiceAudio;
    /// <summary>
    /// Destination for SearchLandingZones, set to landingZone1 in Start.
    /// </summary>
    public GameObject PlayerLandingZone;

    public bool vdone;
    public int mission_id;
    /// <summary>
    /// Seconds since start, counted once per frame by Defend_GUI while OnGUI runs its block.
    /// </summary>
    public float mission_time;
    /// <summary>
    /// Accumulator for CheckPlayerUnits, reset to -0.2 after each check.
    /// </summary>
    public float checkPlayerUnits;
    /// <summary>
    /// Seconds into the current wave as Update counts them. Defend_GUI pins it at 181 while enemies
    /// remain and sets it back to 0 at each new wave. Start replaces the default of 10 with 0.
    /// </summary>
    public float timer = 10f;
    public GameObject AI_DropShip;
    /// <summary>
    /// GUI controller found on the main camera in Start, used for flags, kill counts and language.
    /// </summary>
    public mainFrame main_gui;
    /// <summary>
    /// Receives Victory_Script or Defeat_Script when the game ends.
    /// </summary>
    public MonoBehaviour endScript;
    /// <summary>
    /// Set once the end message has been sent, so that OnGUI stops all work.
    /// </summary>
    public int gameEnded;
    /// <summary>
    /// VICTORY and DEFEAT are set by HackVictory and CheckPlayerUnits and read by OnGUI.
    /// </summary>
    public int VICTORY;
    public int DEFEAT;
    public Texture2D Objectives_Icon;
    /// <summary>
    /// Current frame, 1 to 10, of the objective icon animation.
    /// </summary>
    public int objID = 1;
    /// <summary>
    /// 1 while the icon animation is still running.
    /// </summary>
    public int animateOBJ;
    public float animateObjectiveTimer;
    public Texture2D Objective_icon1;
    public Texture2D Objective_icon2;
    public Texture2D Objective_icon3;
    public Texture2D Objective_icon4;
    public Texture2D Objective_icon5;
    public Texture2D Objective_icon6;
    public Texture2D Objective_icon7;
    public Texture2D Objective_icon8;
    public Texture2D Objective_icon9;
    public Texture2D Objective_icon10;
    /// <summary>
    /// 0, 1 or 2, read from PlayerPrefs in Start. It selects the mech chances, spawn intervals and
    /// gunship delays.
    /// </summary>
    public int levelDificulty = 1;
    /// <summary>
    /// Receives setDropPosition and setupSkirmish from Start.
    /// </summary>
    public MonoBehaviour level_Setup;
    public GameObject Leonis_3xMini_3xRpg;
    public GameObject Leonis_3xRifle_3xMini;
    public GameObject Leonis_3xRifle_3xRpg;
    public GameObject Leonis_6xRifle;
    public GameObject Leonis_6xShield;
    public GameObject Uber_3xMini_3xRpg;
    public GameObject Uber_3xRifle_3xRpg;
    public GameObject Uber_4xRifle_2xMini;
    public GameObject Uber_6xMini;
    public GameObject Uber_6xRifle;
    public GameObject ELC_6staff;
    public GameObject ELC_6mp20;
    public GameObject ELC_4mp20_2RPG;
    public GameObject ELC_4mp20_2Staff;
    public GameObject ELC_4staff_2RPG;
    public GameObject ELC_4xrpg_2Staff;
    public GameObject ELC_4xrpg_2mp20;
    public GameObject RGC_4mp20_2RPG;
    public GameObject RGC_6mp20;
    public GameObject RGC_2mp20_4RPG;
    public GameObject RGC_2mp20_4mini;
    public GameObject RGC_4mp20_2mini;
    public GameObject RGC_6mini;
    public GameObject USF_4mp20_2RPG;
    public GameObject USF_6mp20;
    public GameObject USF_2mp20_4RPG;
    public GameObject USF_2mp20_4mini;
    public GameObject USF_4mp20_2mini;
    public GameObject USF_6mini;
    public GameObject USF_6RPG;
    public GameObject SANTOS_4mp20_2RPG;
    public GameObject SANTOS_4rpg_2mp20;
    public GameObject SANTOS_6mp20;
    public GameObject SANTOS_2mp20_4RPG;
    public GameObject SANTOS_2mp20_4mini;
    public GameObject SANTOS_4mp20_2mini;
    public GameObject SANTOS_6mini;
    public GameObject North_6mp20;
    public GameObject North_4mp20_2RPG;
    public GameObject North_4mp20_2Flamer;
    public GameObject North_4xrpg_2Flamer;
    public GameObject North_4xrpg_2mp20;
    /// <summary>
    /// Platoon prefabs that Spawn_TZANAR draws from.
    /// </summary>
    public GameObject medium_4xrifle_2xrpg;
    public GameObject medium_4xrifle_2xmini;
    public GameObject medium_6xlasers;
    public GameObject medium_6xrifles;
    public GameObject heavy_2xrifles_4xrpg;
    public GameObject heavy_2xrifles_4xmini;
    public GameObject heavy_4xrifles_2xmini;
    public GameObject heavy_6xrifles;
    public GameObject ai_mech1;
    public GameObject ai_mech2;
    public GameObject ai_mech3;
    public int numPumpsNeutral;
    public GameObject theCamera;

    /// <summary>
    /// Latch for PlayVoice, set to 1 after the first clip.
    /// </summary>
    public int playing_voice;
    /// <summary>
    /// Seconds summed towards the next attack. It is compared with tempo_to_Attack and set to 30 at
    /// the start of each wave.
    /// </summary>
    public float time_to_attack;
    /// <summary>
    /// Seconds summed towards the next idle sweep, which comes every 5.
    /// </summary>
    public float check_Idle_units;
    /// <summary>
    /// Spawn position chosen by the latest attack roll.
    /// </summary>
    public Vector3 initPos = new Vector3();
    /// <summary>
    /// The pump SearchPumps chose when Blue units stood near it, otherwise null. All pump searches
    /// share it.
    /// </summary>
    public GameObject attackPos;
    public Transform placeToattack;
    /// <summary>
    /// Count of platoons that passed the check in SearchPumps.
    /// </summary>
    public int ix;
    public float checkIdleTime;
    /// <summary>
    /// Position of the nearest Blue unit found by Search_Player_Units.
    /// </summary>
    public Vector3 OTarget;
    /// <summary>
    /// 1 when the current attack point sends platoons to pumps; read by Spawn_TZANAR.
    /// </summary>
    public int cap_pump;
    
    /// <summary>
    /// Countdown to the next gunship, used from wave 4 on.
    /// </summary>
    public float nextAttack = 190;
    /// <summary>
    /// Gunship target chosen by FindAttackPlace.
    /// </summary>
    public Vector3 AttackPlace;
    
    public int sp_time = 90;
    public Vector3 D0;
    public Vector3 R0;
    public Vector3 D1;
    public Vector3 R1;
    public Vector3 D2;
    public Vector3 R2;
    public int Current_Level = -1;
    public int passTime;
    public int Prize_Done;
    public float setupLevel;
    public int levelSetupDone;
    public int Time_to_Attack_Control_Points;
    public int conta_squad;
    public int conta_squad_stop;
    /// <summary>
    /// Base spawn delays of the four timer bands, rewritten to 5, 10, 15 and 20 by Update every
    /// frame.
    /// </summary>
    public float DefenseAttackTime1;
    public float DefenseAttackTime2;
    public float DefenseAttackTime3;
    public float DefenseAttackTime4;
    /// <summary>
    /// Per-difficulty addition to the spawn delay.
    /// </summary>
    public float extraTime;
    /// <summary>
    /// Seconds between attacks, recomputed by Update each frame and never below 6.
    /// </summary>
    public float tempo_to_Attack;
    /// <summary>
    /// Per-wave addition, computed once per wave by Update and cleared at the wave reset.
    /// </summary>
    public int extra_minus;
    /// <summary>
    /// 1 while Defend_GUI holds spawning after 180 seconds.
    /// </summary>
    public int StopSpawning;
    /// <summary>
    /// Latch that clears the intro banner flags once, at 18 seconds.
    /// </summary>
    public int snd_sent;
    /// <summary>
    /// Latch for the banner logo voice, cleared after the intro and at each wave reset.
    /// </summary>
    public int logo_played;
    /// <summary>
    /// Per-letter latches for the banner letter sounds.
    /// </summary>
    public int l1;
    public int l2;
    public int l3;
    public int l4;
    public int l5;
    public float control_time;
    public float underPlayer_Control;
    public bool under_control;
    /// <summary>
    /// Current wave, starting at 1 and raised by Defend_GUI at timer 194.
    /// </summary>
    public int wave = 1;
    /// <summary>
    /// 0 until the end of a wave has been confirmed clear, then 1 during the well-done and upgrade
    /// phases.
    /// </summary>
    public int wave_counter;
}
