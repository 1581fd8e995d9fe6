/*
 * Runs the enemy side of a skirmish campaign: it finds idle enemy platoons, sends them to resource
 * pumps or toward the nearest "Blue" object, spawns random platoon prefabs for each faction, and
 * calls timed drop-ship attacks from AI-held landing zones. The idle checks share one timer field,
 * checkIdleTime, and act only once 6 seconds have built up. A pump search runs as a coroutine that
 * waits before it reads the platoon's flags again. Several methods hand results through fields
 * instead of return values: Search_Player_Units writes OTarget, SearchPumps writes attackPos and
 * ix, and FindAttackPlace writes AttackPlace. Callers read these fields right after the call.
 */
using UnityEngine;
using System.Collections;

public partial class skirmish_Campaign : MonoBehaviour
{



    /// <summary>
    /// Counts the objects tagged "Blue" that lie strictly closer than 100 units to Pos. It returns
    /// 0 when there are none, and SearchPumps treats any count above 0 as enemy presence at a pump.
    /// </summary>
    public virtual int checkPlayerinArea(Vector3 Pos)
    {

        GameObject[] enemyS = null;
        enemyS = GameObject.FindGameObjectsWithTag("Blue");
        int Si = 0;

        foreach (GameObject go in enemyS)
        {
            float this_distance = Vector3.Distance(Pos, go.transform.position);
            // The test is strict, so an object exactly 100 units away does not count, while one at
            // 99.9 does.
            if (this_distance < 100)
            {
                Si++;
            }

        }
        return Si;


    }



    /// <summary>
    /// Coroutine started by checkIdleUnits for one enemy platoon. After a delay it picks the
    /// nearest neutral pump this platoon may take; if there is none, it looks at player pumps
    /// instead. It then sends the platoon either to capture that pump or to move close to it. On
    /// each accepted pump it also sets the shared attackPos field to the pump when Blue units are
    /// nearby, or to null when there are none.
    /// </summary>
    public virtual IEnumerator SearchPumps(GameObject unidade)
    {

        GameObject[] enemyS = null;
        GameObject platoon_selected = null;
        GameObject move_here = null;
        int found = 0;

        Vector3 platoonPosition = new Vector3();
        platoonPosition = new Vector3();
        int backUp = 0;

        platoon_selected = unidade;

        found = 1;

        EPlatoon oP;
        oP = (EPlatoon)unidade.GetComponent(typeof(EPlatoon));

        // The flags are read only after this wait, so anything that assigned an order or brought
        // an enemy close in the meantime cancels the search. The wait of 4.5 seconds is shorter
        // than the 6-second idle cycle, so the search has decided before the next cycle looks at
        // Order_Assigned again.
        yield return new WaitForSeconds(4.5F);

        // found is set to 1 above, so in practice only the platoon's own Order_Assigned and
        // enemyClose flags decide whether the search goes ahead.
        if (found == 1 && oP.Order_Assigned == 0 && oP.enemyClose == 0)
        {

            // ix is a class field shared by every search, and it counts each platoon that gets
            // past this gate.
            ix = ix + 1;

            // Marks the platoon as busy before searching. The next idle cycle then skips it, even
            // when no pump turns out to be found.
            oP.Order_Assigned = 1;

            // The best distance is kept as an int, so each accepted distance is truncated. For
            // example, a pump at 37.8 sets the bar to 37, and a later pump at 37.5 is not taken
            // because 37.5 < 37 is false.
            int total_distance = 9000;
            int found2 = 0, numEnemie;
            GameObject PumpFound = null;

            // The search measures from the platoon's AveragePosition, not from its transform.
            platoonPosition = oP.AveragePosition;

            // Neutral pumps are searched first. Player-owned pumps are only looked at when no
            // neutral pump could be taken.
            enemyS = GameObject.FindGameObjectsWithTag("ResourcePump_Neutral");

            // unlocked pumps
            foreach (GameObject go in enemyS)
            {
                float this_distance = Vector3.Distance(platoonPosition, go.transform.position);

                if (this_distance < total_distance)
                {
                    resourcePump is_it_locked;
                    is_it_locked = (resourcePump)go.GetComponent(typeof(resourcePump));

                    // A pump counts only when its AI_Locked is this platoon or is empty. In this
                    // neutral pass, a pump held by another AI platoon is passed over without
                    // changing the best distance.
                    if (is_it_locked.AI_Locked == platoon_selected)
                    {
                        total_distance = (int)this_distance;
                        PumpFound = go;
                        found2 = 1;

                        // attackPos is rewritten each time a closer pump is accepted. When the
                        // loop ends, it describes the last pump accepted.
                        numEnemie = checkPlayerinArea(go.transform.position);
                        if (numEnemie > 0)
                        {
                            attackPos = go;
                        }
                        else
                        {
                            attackPos = null;
                        }


                    }
                    else if (is_it_locked.AI_Locked == null)
                    {
                        total_distance = (int)this_distance;
                        PumpFound = go;
                        found2 = 1;

                        numEnemie = checkPlayerinArea(go.transform.position);
                        if (numEnemie > 0)
                        {
                            attackPos = go;
                        }
                        else
                        {
                            attackPos = null;
                        }


                    }






                }

            }

            // The player-pump pass starts from the same total_distance. After an empty neutral
            // pass that is still 9000, so any player pump closer than that can qualify.
            if (found2 == 0)
            {
                enemyS = GameObject.FindGameObjectsWithTag("ResourcePump_Player");

                // locked pump player
                foreach (GameObject go in enemyS)
                {
                    float this_distance = Vector3.Distance(platoonPosition, go.transform.position);

                    if (this_distance < total_distance)
                    {
                        resourcePump is_it_locked;
                        is_it_locked = (resourcePump)go.GetComponent(typeof(resourcePump));

                        // Same acceptance rule as the neutral pass. A pump locked by this platoon
                        // or by nobody becomes the new best and lowers total_distance.
                        if (is_it_locked.AI_Locked == platoon_selected)
                        {
                            total_distance = (int)this_distance;
                            PumpFound = go;
                            found2 = 1;

                            numEnemie = checkPlayerinArea(go.transform.position);
                            if (numEnemie > 0)
                            {
                                attackPos = go;
                            }
                            else
                            {
                                attackPos = null;
                            }


                        }
                        else if (is_it_locked.AI_Locked == null)
                        {
                            total_distance = (int)this_distance;
                            PumpFound = go;
                            found2 = 1;

                            numEnemie = checkPlayerinArea(go.transform.position);
                            if (numEnemie > 0)
                            {
                                attackPos = go;
                            }
                            else
                            {
                                attackPos = null;
                            }


                        }
                        else
                        {
                            // In this branch the pump is held by another AI platoon. It is still
                            // recorded as PumpFound and sets backUp, which switches the platoon
                            // from capturing to moving beside it, but total_distance is not
                            // lowered here.
                            found2 = 1;
                            backUp = 1;
                            PumpFound = go;

                            numEnemie = checkPlayerinArea(go.transform.position);
                            if (numEnemie > 0)
                            {
                                attackPos = go;
                            }
                            else
                            {
                                attackPos = null;
                            }


                        }







                    }

                }



            }


            // When nothing was found in either pass, the platoon is sent no message, yet
            // Order_Assigned stays 1 from the gate above.
            if (found2 == 1)
                if (backUp == 0)
                {
                    // Each send is guarded by Unity's object truth test, which is false once the
                    // platoon GameObject has been destroyed.
                    if (platoon_selected)
                        platoon_selected.SendMessage("Capture_thisPump", PumpFound);

                    if (platoon_selected)
                        platoon_selected.SendMessage("NoCover_Retreat");

                }
                else
                {
                    // Move-only case: the platoon is sent to a spot near the pump rather than told
                    // to capture it.
                    Vector3 nDestino = PumpFound.transform.position;

                    // These are Unity's integer Random.Range calls, where the upper bound is
                    // exclusive, so each offset is a whole number from -3 to 2. For example, a
                    // pump at x=50 gives a target x between 47 and 52.
                    nDestino.x = nDestino.x + Random.Range(-3, 3);
                    nDestino.z = nDestino.z + Random.Range(-3, 3);

                    if (platoon_selected)
                        platoon_selected.SendMessage("MovePlatoon", nDestino);

                    if (platoon_selected)
                        platoon_selected.SendMessage("NoCover_Retreat");
                }

        }



    }

    /// <summary>
    /// Finds the "Blue" object nearest to myAIp within 1000 units and stores its position in the
    /// OTarget field. When none is in range, OTarget keeps whatever value it had before, and
    /// callers use it as it stands.
    /// </summary>
    public virtual void Search_Player_Units(Vector3 myAIp)
    {


        int to_dt = 1000;

        GameObject[] enemyS = null;
        enemyS = GameObject.FindGameObjectsWithTag("Blue");

        foreach (GameObject go in enemyS)
        {
            float this_distance = Vector3.Distance(go.transform.position, myAIp);
            if (this_distance < to_dt)
            {
                // The running best is truncated to an int. An object at 12.7 sets the limit to 12,
                // so a later one at 12.5 does not replace it, and the earlier object wins
                // near-ties.
                to_dt = (int)this_distance;

                OTarget = go.transform.position;



            }

        }



    }

    /// <summary>
    /// Gives at most one already-ordered enemy platoon per call a new move order toward the nearest
    /// Blue object. It is called at the start of each 6-second cycle in checkIdleUnits.
    /// </summary>
    public virtual void checkIdle_Units2()
    {
        int Si = 0;

        GameObject[] enemyS = null;
        enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

        foreach (GameObject go in enemyS)
        {
            // Si turns to 1 after the first order is sent. Later platoons in the array are still
            // visited but do nothing, so only one platoon moves per call.
            if (Si == 0)
            {
                EPlatoon ePlatoon;
                ePlatoon = (EPlatoon)go.GetComponent(typeof(EPlatoon));


                if (ePlatoon.Order_Assigned == 1)
                {
                    // The slots form an else-if chain, so only the first slot that is filled, from
                    // marine1 to marine6, is checked. If that marine has no "EnemyMarine"
                    // component, later slots are not tried and the platoon gets no order.
                    if (ePlatoon.marine1)
                    {
                        GameObject marine = ePlatoon.marine1;
                        Component c1 = marine.GetComponent("EnemyMarine");

                        if (c1)
                        {

                            // Search_Player_Units must run first because MovePlatoon reads the
                            // OTarget value that it has just written.
                            Search_Player_Units(go.transform.position);
                            go.SendMessage("MovePlatoon", OTarget);

                            Si = 1;

                        }

                    }
                    else if (ePlatoon.marine2)
                    {
                        Component c2 = ePlatoon.marine2.GetComponent("EnemyMarine");

                        if (c2)
                        {

                            Search_Player_Units(go.transform.position);
                            go.SendMessage("MovePlatoon", OTarget);

                            Si = 1;

                        }

                    }
                    else if (ePlatoon.marine3)
                    {
                        Component c3 = ePlatoon.marine3.GetComponent("EnemyMarine");

                        if (c3)
                        {

                            Search_Player_Units(go.transform.position);
                            go.SendMessage("MovePlatoon", OTarget);

                            Si = 1;

                        }

                    }
                    else if (ePlatoon.marine4)
                    {
                        Component c4 = ePlatoon.marine4.GetComponent("EnemyMarine");

                        if (c4)
                        {

                            Search_Player_Units(go.transform.position);
                            go.SendMessage("MovePlatoon", OTarget);

                            Si = 1;

                        }

                    }
                    else if (ePlatoon.marine5)
                    {
                        Component c5 = ePlatoon.marine5.GetComponent("EnemyMarine");

                        if (c5)
                        {

                            Search_Player_Units(go.transform.position);
                            go.SendMessage("MovePlatoon", OTarget);

                            Si = 1;

                        }

                    }
                    else if (ePlatoon.marine6)
                    {
                        Component c6 = ePlatoon.marine6.GetComponent("EnemyMarine");

                        if (c6)
                        {

                            Search_Player_Units(go.transform.position);
                            go.SendMessage("MovePlatoon", OTarget);

                            Si = 1;

                        }

                    }

                }
            }
        }
    }


    /// <summary>
    /// Every 6 seconds it checks enemy platoons with Dt_Assigned set and clears their orders when
    /// they seem to have stopped. It then calls Attack_Player_Here for each player platoon within
    /// 40 units of the stalled platoon.
    /// </summary>
    public virtual void checkIdleUnits_inControl()
    {
        GameObject[] enemyS = null;

        // checkIdleUnits uses the same checkIdleTime field. If both run in one frame, the timer
        // grows twice per frame, and the first one to reach 6 resets it for the other.
        checkIdleTime = checkIdleTime + Time.deltaTime;

        if (checkIdleTime >= 6)
        {
            checkIdleTime = 0;

            enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

            foreach (GameObject go in enemyS)
            {
                EPlatoon ePlatoon;
                ePlatoon = (EPlatoon)go.GetComponent(typeof(EPlatoon));

                if (ePlatoon.Dt_Assigned == 1)
                {
                    // An x of exactly 0 means no reference position is stored yet. The first cycle
                    // only records the current average position and compares nothing.
                    if (ePlatoon.OldAveragePosition.x == 0)
                    {
                        ePlatoon.OldAveragePosition = ePlatoon.AveragePosition;

                    }
                    else
                    {
                        int vn = 1;
                        int vm = 1;

                        // Only x is compared, after truncation to an int. For example, old 12.9
                        // and now 12.1 both give 12 and count as stalled, while old 12.9 and now
                        // 13.0 count as moved. The stored position is refreshed only when it is
                        // reset, not on each cycle.
                        vn = (int)ePlatoon.OldAveragePosition.x;
                        vm = (int)ePlatoon.AveragePosition.x;


                        if (vn == vm)
                        {

                            // Clearing both flags makes the platoon eligible for a new pump search
                            // in the next checkIdleUnits cycle.
                            ePlatoon.Dt_Assigned = 0;
                            ePlatoon.Order_Assigned = 0;

                            // Putting x back to the 0 marker means the next check records a new
                            // reference instead of comparing with this one.
                            ePlatoon.OldAveragePosition.x = 0;

                            float this_distance = 0;

                            GameObject[] players = null;
                            players = GameObject.FindGameObjectsWithTag("Player_Platoon");


                            foreach (GameObject jogador in players)
                            {
                                this_distance = Vector3.Distance(jogador.transform.position, go.transform.position);
                                // The test is strict and made against the enemy platoon's
                                // transform position. Every player platoon within 40 units gets
                                // its own call, so several may be attacked in one cycle.
                                if (this_distance < 40)
                                {

                                    Attack_Player_Here(jogador.transform.position);
                                }

                            }

                        }


                    }

                }

            }
        }

    }



    /// <summary>
    /// Every 6 seconds it first gives one ordered platoon a move order through checkIdle_Units2,
    /// then starts a pump-search coroutine for each platoon that has no order and is not standing
    /// guard.
    /// </summary>
    public virtual void checkIdleUnits()
    {
        GameObject[] enemyS = null;

        checkIdleTime = checkIdleTime + Time.deltaTime;

        if (checkIdleTime >= 6)
        {
            // This runs before the loop below, so it only affects platoons that already had
            // Order_Assigned set at the start of this cycle.
            checkIdle_Units2();

            checkIdleTime = 0;

            enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

            foreach (GameObject go in enemyS)
            {

                EPlatoon ePlatoon;
                ePlatoon = (EPlatoon)go.GetComponent(typeof(EPlatoon));

                // Platoons with StandGuard set are never sent to search for pumps from here.
                if (ePlatoon.Order_Assigned == 0 && ePlatoon.StandGuard == 0)
                {
                    // Each eligible platoon gets its own coroutine. Since Order_Assigned changes
                    // only after the coroutine's 4.5-second wait, any platoon still at 0 during
                    // that wait is not picked again before the next 6-second cycle.
                    StartCoroutine(SearchPumps(go));
                }
            }

        }
    }






    /// <summary>
    /// Instantiates one of five platoon prefabs at posicao, chosen at random, then gives the new
    /// platoon its first task according to the mission type.
    /// </summary>
    public virtual void Spawn_UBER(Vector3 posicao)
    {
        // Integer Random.Range gives 0 to 49. Each band of ten picks one prefab, so every prefab
        // has a 20% chance, and the final else covers 40 to 49.
        int randomNumber = Random.Range(0, 50);

        GameObject NewE;

        if (randomNumber < 10)
        {
            NewE = (GameObject)Instantiate(Uber_3xMini_3xRpg, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            NewE = (GameObject)Instantiate(Uber_3xRifle_3xRpg, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            NewE = (GameObject)Instantiate(Uber_4xRifle_2xMini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            NewE = (GameObject)Instantiate(Uber_6xMini, posicao, Quaternion.identity);
        }
        else
        {
            NewE = (GameObject)Instantiate(Uber_6xRifle, posicao, Quaternion.identity);
        }

        // Mission type 0 sends the new platoon to look for landing zones, and type 2 has it
        // capture a landing zone at the spawn point. Any other type calls Attack_Player with the
        // spawn point and placeToattack, and the new object is not passed.
        if (TipoMissao == 0)
            SearchLandingZones(NewE);
        else if (TipoMissao == 2)
            Capture_LandingZone(NewE, posicao);
        else
            Attack_Player(posicao, placeToattack.position);



    }

    /// <summary>
    /// Same selection and dispatch as Spawn_UBER with this faction's five prefabs. Values 0 to 49
    /// give each prefab a 20% chance.
    /// </summary>
    public virtual void Spawn_LEONIS(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 50);

        GameObject NewE;

        if (randomNumber < 10)
        {
            NewE = (GameObject)Instantiate(Leonis_3xMini_3xRpg, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            NewE = (GameObject)Instantiate(Leonis_3xRifle_3xMini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            NewE = (GameObject)Instantiate(Leonis_3xRifle_3xRpg, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            NewE = (GameObject)Instantiate(Leonis_6xRifle, posicao, Quaternion.identity);
        }
        else
        {
            NewE = (GameObject)Instantiate(Leonis_6xShield, posicao, Quaternion.identity);
        }

        if (TipoMissao == 0)
            SearchLandingZones(NewE);
        else if (TipoMissao == 2)
            Capture_LandingZone(NewE, posicao);
        else
            Attack_Player(posicao, placeToattack.position);



    }

    /// <summary>
    /// Uses seven prefabs over the range 0 to 69, so each has a chance of 1 in 7. Every possible
    /// value falls into a band, so NewE is always set before the dispatch.
    /// </summary>
    public virtual void Spawn_ELC(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 70);

        GameObject NewE = null;

        if (randomNumber < 10)
        {
            NewE = (GameObject)Instantiate(ELC_6staff, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            NewE = (GameObject)Instantiate(ELC_6mp20, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            NewE = (GameObject)Instantiate(ELC_4mp20_2RPG, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            NewE = (GameObject)Instantiate(ELC_4mp20_2Staff, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 40 && randomNumber < 50)
        {
            NewE = (GameObject)Instantiate(ELC_4staff_2RPG, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 50 && randomNumber < 60)
        {
            NewE = (GameObject)Instantiate(ELC_4xrpg_2Staff, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 60 && randomNumber < 70)
        {
            NewE = (GameObject)Instantiate(ELC_4xrpg_2mp20, posicao, Quaternion.identity);
        }

        if (TipoMissao == 0)
            SearchLandingZones(NewE);
        else if (TipoMissao == 2)
            Capture_LandingZone(NewE, posicao);
        else
            Attack_Player(posicao, placeToattack.position);



    }



    /// <summary>
    /// Uses six prefabs over the range 0 to 59, so each has a chance of 1 in 6. Its mission
    /// dispatch is the same as in the other spawn methods.
    /// </summary>
    public virtual void Spawn_RGC(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 60);

        GameObject NewE = null;
        
        if (randomNumber < 10)
        {
            NewE = (GameObject)Instantiate(RGC_4mp20_2RPG, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            NewE = (GameObject)Instantiate(RGC_6mp20, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            NewE = (GameObject)Instantiate(RGC_2mp20_4RPG, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            NewE = (GameObject)Instantiate(RGC_2mp20_4mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 40 && randomNumber < 50)
        {
            NewE = (GameObject)Instantiate(RGC_4mp20_2mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 50 && randomNumber < 60)
        {
            NewE = (GameObject)Instantiate(RGC_6mini, posicao, Quaternion.identity);
        }

        if (TipoMissao == 0)
            SearchLandingZones(NewE);
        else if (TipoMissao == 2)
            Capture_LandingZone(NewE, posicao);
        else
            Attack_Player(posicao, placeToattack.position);

    }



    /// <summary>
    /// Uses seven prefabs over the range 0 to 69, ten values each, so each has a chance of 1 in 7.
    /// </summary>
    public virtual void Spawn_USF(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 70);

        GameObject Newi = null;

        if (randomNumber < 10)
        {
            Newi = (GameObject)Instantiate(USF_4mp20_2RPG, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            Newi = (GameObject)Instantiate(USF_6mp20, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            Newi = (GameObject)Instantiate(USF_2mp20_4RPG, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            Newi = (GameObject)Instantiate(USF_2mp20_4mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 40 && randomNumber < 50)
        {
            Newi = (GameObject)Instantiate(USF_4mp20_2mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 50 && randomNumber < 60)
        {
            Newi = (GameObject)Instantiate(USF_6mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 60 && randomNumber < 70)
        {
            Newi = (GameObject)Instantiate(USF_6RPG, posicao, Quaternion.identity);
        }

        if (TipoMissao == 0)
            SearchLandingZones(Newi);
        else if (TipoMissao == 2)
            Capture_LandingZone(Newi, posicao);
        else
            Attack_Player(posicao, placeToattack.position);

    }

    /// <summary>
    /// Uses seven prefabs over the range 0 to 69, ten values each, so each has a chance of 1 in 7,
    /// followed by the usual mission dispatch.
    /// </summary>
    public virtual void Spawn_Santos(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 70);

        GameObject Newi = null;

        if (randomNumber < 10)
        {
            Newi = (GameObject)Instantiate(SANTOS_4mp20_2RPG, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            Newi = (GameObject)Instantiate(SANTOS_4rpg_2mp20, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            Newi = (GameObject)Instantiate(SANTOS_6mp20, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            Newi = (GameObject)Instantiate(SANTOS_2mp20_4RPG, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 40 && randomNumber < 50)
        {
            Newi = (GameObject)Instantiate(SANTOS_2mp20_4mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 50 && randomNumber < 60)
        {
            Newi = (GameObject)Instantiate(SANTOS_4mp20_2mini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 60 && randomNumber < 70)
        {
            Newi = (GameObject)Instantiate(SANTOS_6mini, posicao, Quaternion.identity);
        }




        if (TipoMissao == 0)
            SearchLandingZones(Newi);
        else if (TipoMissao == 2)
            Capture_LandingZone(Newi, posicao);
        else
            Attack_Player(posicao, placeToattack.position);

    }

    /// <summary>
    /// Uses five prefabs over the range 0 to 49, so each has a 20% chance.
    /// </summary>
    public virtual void Spawn_NorthStar(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 50);

        GameObject Newi = null;


        if (randomNumber < 10)
        {
            Newi = (GameObject)Instantiate(North_6mp20, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            Newi = (GameObject)Instantiate(North_4mp20_2RPG, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            Newi = (GameObject)Instantiate(North_4mp20_2Flamer, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            Newi = (GameObject)Instantiate(North_4xrpg_2Flamer, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 40 && randomNumber < 50)
        {
            Newi = (GameObject)Instantiate(North_4xrpg_2mp20, posicao, Quaternion.identity);
        }


        if (TipoMissao == 0)
            SearchLandingZones(Newi);
        else if (TipoMissao == 2)
            Capture_LandingZone(Newi, posicao);
        else
            Attack_Player(posicao, placeToattack.position);
    }

    /// <summary>
    /// Uses five prefabs over the range 0 to 49, so each has a 20% chance, followed by the usual
    /// mission dispatch.
    /// </summary>
    public virtual void Spawn_TZANAR(Vector3 posicao)
    {
        int randomNumber = Random.Range(0, 50);

        GameObject NewE = null;

        if (randomNumber < 10)
        {
            NewE = (GameObject)Instantiate(heavy_2xrifles_4xrpg, posicao, Quaternion.identity);

        }
        else if (randomNumber >= 10 && randomNumber < 20)
        {
            NewE = (GameObject)Instantiate(heavy_4xrifles_2xmini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 20 && randomNumber < 30)
        {
            NewE = (GameObject)Instantiate(heavy_2xrifles_4xmini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 30 && randomNumber < 40)
        {
            NewE = (GameObject)Instantiate(medium_4xrifle_2xmini, posicao, Quaternion.identity);
        }
        else if (randomNumber >= 40 && randomNumber < 50)
        {
            NewE = (GameObject)Instantiate(heavy_6xrifles, posicao, Quaternion.identity);
        }

        if (TipoMissao == 0)
            SearchLandingZones(NewE);
        else if (TipoMissao == 2)
            Capture_LandingZone(NewE, posicao);
        else
            Attack_Player(posicao, placeToattack.position);
    }


    /// <summary>
    /// When mission_time reaches a threshold set by difficulty and faction, it resets the timer.
    /// Then, for missions 0 to 2, it finds the pairing of an AI-held landing zone attack point and
    /// a Blue object that are closest together. It calls a drop ship to that landing zone and tells
    /// the drop ship to attack toward that Blue object.
    /// </summary>
    public virtual void AI_Brain_Attack()
    {
        GameObject[] enemyS = null;
        float closeDT = 100000;
        Vector3 LZ_close = new Vector3();
        Vector3 PlayerPlat_close = new Vector3();
        int lz_POINTS = 0;


        float hardnessFactor = 0;
        // Difficulty 0, 1 and 2 lower the wait by 0, 30 and 50. Any other value leaves
        // hardnessFactor at 0.
        if (levelDificulty == 0)
        {
            hardnessFactor = 0;
        }
        else if (levelDificulty == 1)
        {
            hardnessFactor = 30;
        }
        else if (levelDificulty == 2)
        {
            hardnessFactor = 50;
        }

        // For faction 7 the factor can go negative, which makes the wait longer rather than
        // shorter.
        if (FACTION == 7)
            hardnessFactor = hardnessFactor - 40;



        int maxTime = 150;

        if (FACTION == 7)
            maxTime = 200;




        // Worked thresholds: difficulty 2 with another faction gives 150 - 50 = 100. Faction 7 at
        // difficulty 0 gives 200 - (-40) = 240, and at difficulty 2 it gives 200 - 10 = 190.
        if (mission_time >= maxTime - hardnessFactor)
        {

            // The timer resets even when the drop below is skipped or no landing zone qualifies,
            // so a skipped drop still waits a full interval.
            mission_time = 0;

            int actualPlatoons = 0;

            int ignoreThisDrop = 0;

            // pegar quantidade de plataformas existentes, se for multiplayer eh maior.

            enemyS = GameObject.FindGameObjectsWithTag("Enemy_Platoon");

            foreach (GameObject go in enemyS)
            {
                actualPlatoons++;
            }

            // Faction 7 sends no new drop while 3 or more enemy platoons exist. lz_POINTS then
            // stays 0 and nothing is called.
            if (FACTION == 7 && actualPlatoons >= 3)
                ignoreThisDrop = 1;




            // The value is drawn before the check and is only used if a landing zone is chosen.
            int fatorRandom = Random.Range(0, 90);

            // This check covers the whole missaoID chain below. A missaoID other than 0, 1 or 2
            // also leaves lz_POINTS at 0.
            if (ignoreThisDrop == 0)
                // mission 1 of urban cicle
                if (missaoID == 0)
                {
                    enemyS = GameObject.FindGameObjectsWithTag("Blue");

                    foreach (GameObject go in enemyS)
                    {
                        // An attack point is used only while its paired tag object is tagged
                        // "LandingZone_AI". closeDT is shared across all Blue objects and all four
                        // points, so the result is the single closest pairing found.
                        if (LZ1_1_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ1_Attack1.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ1_Attack1.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ1_2_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ1_Attack2.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ1_Attack2.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ1_3_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ1_Attack3.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ1_Attack3.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ1_4_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ1_Attack4.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ1_Attack4.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }


                    }




                }
                else if (missaoID == 1)
                {


                    enemyS = GameObject.FindGameObjectsWithTag("Blue");

                    foreach (GameObject go in enemyS)
                    {
                        if (LZ2_1_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ2_Attack1.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ2_Attack1.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ2_2_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ2_Attack2.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ2_Attack2.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ2_3_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ2_Attack3.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ2_Attack3.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ2_4_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ2_Attack4.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ2_Attack4.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }


                    }
                }
                else if (missaoID == 2)
                {


                    enemyS = GameObject.FindGameObjectsWithTag("Blue");

                    foreach (GameObject go in enemyS)
                    {
                        if (LZ3_1_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ3_Attack1.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ3_Attack1.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ3_2_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ3_Attack2.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ3_Attack2.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ3_3_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ3_Attack3.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ3_Attack3.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }
                        if (LZ3_4_Tag.tag == "LandingZone_AI")
                        {
                            float this_distance = Vector3.Distance(go.transform.position, LZ3_Attack4.transform.position);

                            if (this_distance < closeDT)
                            {
                                //player detectado
                                closeDT = this_distance;

                                LZ_close = LZ3_Attack4.transform.position;
                                PlayerPlat_close = go.transform.position;

                                lz_POINTS = 1;

                            }

                        }


                    }
                }


            // fatorRandom runs from 0 to 89, so code 100 has a chance of 20 in 90, code 101 also
            // 20 in 90, and code 102 the other 50 in 90.
            if (lz_POINTS == 1)
            {
                if (fatorRandom < 20)
                {
                    CallDropShip(LZ_close, 100);
                }
                else if (fatorRandom >= 20 && fatorRandom < 40)
                {
                    CallDropShip(LZ_close, 101);
                }
                else
                {
                    CallDropShip(LZ_close, 102);
                }

                //definir trajeto do transport 
                Drop.SendMessage("Attack_After_Deploy");
                // These messages go to the Drop field after CallDropShip has run. They set the
                // chosen landing zone as the origin and the nearest Blue object's position as the
                // destination.
                Drop.SendMessage("Origin", LZ_close);
                Drop.SendMessage("Destiny", PlayerPlat_close);



            }

        }


    }





    /// <summary>
    /// Sets AttackPlace to the position of a "Blue" object that has no myTurret component. Each
    /// such object overwrites the last, so the last one in the array wins; if every Blue object is
    /// a turret or none exist, AttackPlace stays unchanged.
    /// </summary>
    public virtual void FindAttackPlace()
    {
        GameObject[] enemyS = null;

        enemyS = GameObject.FindGameObjectsWithTag("Blue");


        foreach (GameObject go in enemyS)
        {
            myTurret ourTurret;
            ourTurret = (myTurret)go.GetComponent(typeof(myTurret));

            if (!ourTurret)
                AttackPlace = go.transform.position;
        }

    }

}
