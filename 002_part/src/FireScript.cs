/*
 * Declares empty Start and Update hooks, so attaching it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class FireScript : MonoBehaviour
{

    public void  Start()
    {
        
    }
    
    public void  Update()
    {
        
    }
}
