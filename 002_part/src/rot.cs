/*
 * Spins its object about its local Y axis at 30 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class rot : MonoBehaviour
{

    public void  Update()
    {
        transform.Rotate(new Vector3(0, 30 * Time.deltaTime, 0));
    }

}
