/*
 * Moves myCamera to the x and z of a given point while keeping its height. Start and Update are
 * empty, so the camera moves only when MoveCamera is invoked.
 */
using System;
using UnityEngine;

[Serializable]
public class translateCamera : MonoBehaviour
{
    public Camera myCamera;

    public translateCamera()
    {
        
    }
    
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void MoveCamera(Vector3 pos)
	{
		float x = pos.x;
		Vector3 position = myCamera.transform.position;
		position.x = x;
		myCamera.transform.position = position;
		// transform.position returns a struct copy, so each axis is edited on a copy and written
		// back; y is never touched.
		float z = pos.z;
		Vector3 position3 = myCamera.transform.position;
		position3.z = z;
		myCamera.transform.position = position3;
	}
	
	public virtual void Main()
	{
	}
}
