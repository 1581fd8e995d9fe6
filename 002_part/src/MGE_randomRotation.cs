/*
 * Applies one random rotation at start, adding to the current local orientation. Each axis is
 * uniform within plus or minus its maximum, so by default only Y varies, across ±360 degrees.
 */
using UnityEngine;

[System.Serializable]
public class MGE_randomRotation : MonoBehaviour
{

    public float rotationMaxX;
    public float rotationMaxY = 360;
    public float rotationMaxZ;
    public void  Start()
    {
        float rx = Random.Range(-rotationMaxX, rotationMaxX);
        float ry = Random.Range(-rotationMaxY, rotationMaxY);
        float rz = Random.Range(-rotationMaxZ, rotationMaxZ);
        transform.Rotate(rx, ry, rz);
    }
} 
