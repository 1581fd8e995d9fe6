/*
 * Schedules its object's destruction destroyTime seconds after Start. Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class MGE_destroyThisTimed : MonoBehaviour
{
    public float destroyTime = 5;
    public void  Start()
    {
        Destroy(gameObject,destroyTime);
    }
    public void  Update()
    {   
    }
}
