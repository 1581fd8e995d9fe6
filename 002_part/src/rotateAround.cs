/*
 * Holds speed and ds, with ds defaulting to 4, but its Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class rotateAround : MonoBehaviour
{
    public float speed;

    public float ds;

    public rotateAround()
    {
        this.ds = 4f;
    }
    
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
