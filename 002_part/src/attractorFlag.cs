/*
 * On Start, and again each time it is enabled, the flag sends NavMeshAgents in the scene toward
 * its own position. Red and Blue flags take only agents with that tag, and Green flags take every
 * agent. In the editor it draws a flag icon of its colour one unit above itself.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;


[System.Serializable]
public class attractorFlag : UnityEngine.MonoBehaviour
{
    public FlagColor flagColor;
    public float speed;

    public attractorFlag()
    {
        flagColor = FlagColor.Green;
    }

    public virtual void Start()
    {
        UnityEngine.NavMeshAgent[] agents = ((UnityEngine.NavMeshAgent[])(UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.NavMeshAgent))));
        foreach (UnityEngine.NavMeshAgent agent in agents)
        {
            if ((flagColor == FlagColor.Red) && (agent.tag != "Red"))
            {
                continue;
            }
            if ((flagColor == FlagColor.Blue) && (agent.tag != "Blue"))
            {
                continue;
            }
            agent.destination = this.transform.position;
            // A speed of zero leaves each agent's own speed unchanged.
            if (speed != 0)
                agent.speed = speed;
        }
    }

    public virtual void OnEnable()
    {
        // OnEnable runs before Start on first activation, so agents get the destination twice
        // then; re-enabling the flag sends them again.
        this.Start();
    }

    public virtual void OnDrawGizmos()
    {
        switch (flagColor)
        {
            case FlagColor.Red:
                UnityEngine.Gizmos.DrawIcon(this.transform.position + UnityEngine.Vector3.up, "RedFlag32.png");
                break;
            case FlagColor.Blue:
                UnityEngine.Gizmos.DrawIcon(this.transform.position + UnityEngine.Vector3.up, "BlueFlag32.png");
                break;
            default:
                UnityEngine.Gizmos.DrawIcon(this.transform.position + UnityEngine.Vector3.up, "GreenFlag32.png");
                break;
        }
    }

    public virtual void Main()
    {
    }
}
