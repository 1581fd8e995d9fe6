/*
 * Slides the attached Unity object along the world x axis every frame, at a speed picked by an
 * integer code: -1 moves left and 1 moves right at one unit per second, while -10 and 10 move at
 * three; any other code leaves the object still.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class scroll : MonoBehaviour
{
    public int direction;

    /// <summary>
    /// Objects start drifting left at one unit per second unless the code is changed.
    /// </summary>
    public scroll() { this.direction = -1; }

    public virtual void Update()
    {
        if (this.direction == -1)
        {
            float x = base.transform.position.x - Time.deltaTime;
            // Position comes back as a struct copy, so the edited copy must be assigned back.
            Vector3 position = base.transform.position;
            position.x = x;
            base.transform.position = position;
        }
        else if (this.direction == -10)
        {
            float num2 = base.transform.position.x - (Time.deltaTime * 3);
            Vector3 vector2 = base.transform.position;
            vector2.x = num2;
            base.transform.position = vector2;
        }
        else if (this.direction == 1)
        {
            float num3 = base.transform.position.x + Time.deltaTime;
            Vector3 vector3 = base.transform.position;
            vector3.x = num3;
            base.transform.position = vector3;
        }
        else if (this.direction == 10)
        {
            // At a frame time of 0.02 seconds, this moves the object 0.06 units right.
            float num4 = base.transform.position.x + (Time.deltaTime * 3);
            Vector3 vector4 = base.transform.position;
            vector4.x = num4;
            base.transform.position = vector4;
        }
    }

    public virtual void Main()
    { }
}
