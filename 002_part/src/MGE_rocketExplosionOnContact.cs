/*
 * On a collision, spawns createThis at this object's position and rotation as a root object. It
 * then removes its own Rigidbody and destroys itself one second later.
 */
using UnityEngine;

[System.Serializable]
public class MGE_rocketExplosionOnContact : MonoBehaviour
{

    public GameObject createThis;
    
    public void  Start()
    {
        
    }
    
    public void  Update()
    {
        
    }
    
    public void  OnCollisionEnter(Collision collision)
    {
        GameObject go = (GameObject)Instantiate(createThis,transform.position,transform.rotation);
        go.transform.parent=null;
        // Removing the Rigidbody stops physics motion during the one-second delay before
        // destruction.
        Destroy(gameObject.GetComponent<Rigidbody>());
        Destroy(gameObject,1);
        
    }
     
}
