/*
 * Unparents its object at start, so it no longer follows its former parent.
 */
using UnityEngine;

[System.Serializable]
public class MGE_detachToWorld : MonoBehaviour
{

    public void  Start()
    {
        transform.parent = null;
    }
}
