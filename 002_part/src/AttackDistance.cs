using System;
using UnityEngine;

[Serializable]
public class AttackDistance : MonoBehaviour
{
    /// <summary>
    /// Radius in world units around attackPos; a "Blue"-tagged object strictly closer than this
    /// counts as near.
    /// </summary>
    public int minDistancia;

    public GameObject Platoon1;

    public GameObject Platoon2;

    public Transform attackPos;

    public float checkDistanceTime;

    /// <summary>
    /// Stays 0 until the platoons are dispatched, then 1 stops all later checks, so the attack
    /// triggers once.
    /// </summary>
    public int done;

    public AttackDistance()
    {
        minDistancia = 40;
    }

    /// <summary>
    /// Returns 1 if any "Blue"-tagged object lies within minDistancia of attackPos, otherwise 0;
    /// after the first hit the remaining objects are skipped.
    /// </summary>
    public virtual int Search_Player()
    {
        checked
        {
            var playerNear = 0;
            var gameObjectsWithTag = GameObject.FindGameObjectsWithTag("Blue");
            foreach (var gameObject in gameObjectsWithTag)
            {
                if (playerNear == 1)
                    continue;
                var distance = Vector3.Distance(gameObject.transform.position, attackPos.position);
                if (distance < minDistancia)
                    playerNear = 1;
            }

            return playerNear;
        }
    }

    public virtual void Update()
    {
        checked
        {
            if (done == 0)
            {
                checkDistanceTime += Time.deltaTime;
                // Checks about every six seconds of game time instead of every frame; at 60 fps
                // that is roughly 360 frames.
                if (checkDistanceTime >= 6.0)
                {
                    checkDistanceTime = 0f;
                    var playerNear = Search_Player();
                    if (playerNear == 1)
                    {
                        // Both platoons and their children are activated before any message is
                        // sent to them.
                        Platoon1.SetActiveRecursively(true);
                        Platoon2.SetActiveRecursively(true);
                        Platoon1.SendMessage("MovePlatoon", attackPos.position);
                        Platoon1.SendMessage("NoCover_Retreat");
                        Platoon2.SendMessage("MovePlatoon", attackPos.position);
                        Platoon2.SendMessage("NoCover_Retreat");
                        done = 1;
                    }
                }
            }
        }
    }
}
