/*
 * Stretches the object every frame, growing its local scale x and y by speed units per second, and
 * keeps y from going below zero.
 */
using UnityEngine;

[System.Serializable]
public class Slash : MonoBehaviour
{

    public Vector3 speed;

    public Slash()
    {
        // Default growth is one unit per second; Update reads only x and y.
        speed = Vector3.one;
    }

    public virtual void Update ()
    {
        Vector3 scale = transform.localScale;
        scale.x += speed.x*Time.deltaTime;
        transform.localScale = scale;
        scale = transform.localScale;
        scale.y += speed.y*Time.deltaTime;
        transform.localScale = scale;
        if (transform.localScale.y < 0)
        {
            scale = transform.localScale;
            scale.y = 0;
            transform.localScale = scale;
        }
    }
}
