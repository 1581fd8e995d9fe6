/*
 * Pushes a rigidbody like a steady wind: Start randomizes the wind vector once, then Update adds
 * it to the velocity every frame as a constant acceleration.
 */
using UnityEngine;

[System.Serializable]
public class Wind : MonoBehaviour
{

    public Vector3 speed;

    public Vector3 speedRedirect;

    public virtual void Start ()
    {
        //Just randomize windspeed
        speed += new Vector3(Random.Range(-speedRedirect.x, speedRedirect.x), 
                         Random.Range(-speedRedirect.y, speedRedirect.y), 
                         Random.Range(-speedRedirect.z, speedRedirect.z));   
    }

    public virtual void Update ()
    {
        // Scaled by deltaTime, so a speed of (2,0,0) adds two units per second to the x velocity.
        rigidbody.velocity += speed * Time.deltaTime;
    }
}
