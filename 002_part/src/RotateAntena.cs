using UnityEngine;
/// <summary>
/// This is a script to rotate the Dish on the resource center.
/// Nothing to really see here.
/// </summary>
[System.Serializable]
public class RotateAntena : MonoBehaviour
{
    void Update()
    {
        // The antenna turns 20 degrees per second about the local Y axis, independent of frame
        // rate.
        this.transform.Rotate(new Vector3(0, 1, 0), 20 * Time.deltaTime);
    }
}
