/*
 * Spins the object about its own z axis at 10 degrees per second.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Rotate_Target : MonoBehaviour
{
	public virtual void Update()
	{
		transform.Rotate(0, 0, 10 * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
