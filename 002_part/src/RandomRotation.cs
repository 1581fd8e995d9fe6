/*
 * At start, replaces the object's rotation x, y and z components with those taken from three
 * separately drawn random rotations, keeping its existing w component.
 */
using UnityEngine;

[System.Serializable]
public class Randomrotation : MonoBehaviour
{

    public virtual void Start()
    {
        Quaternion rot = this.gameObject.transform.rotation;
        rot.x = Random.rotation.x;
        this.gameObject.transform.rotation = rot;
    
        rot = this.gameObject.transform.rotation;
        rot.y = Random.rotation.y;
        this.gameObject.transform.rotation = rot;
    
        rot = this.gameObject.transform.rotation;
        rot.z = Random.rotation.z;
        this.gameObject.transform.rotation = rot;
    }
}
