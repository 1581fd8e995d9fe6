/*
 * Five seconds after it starts, removes the Rigidbody and Collider from the object but leaves the
 * object itself. The timer keeps growing, so Destroy is called again on every later frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class deleteRigid : MonoBehaviour
{
	public float timer_to_Delete;

	public virtual void Update()
	{
		timer_to_Delete = timer_to_Delete + Time.deltaTime;
		if (!(timer_to_Delete < 5))
		{
			UnityEngine.Object.Destroy(rigidbody);
			UnityEngine.Object.Destroy(collider);
		}
	}

	public virtual void Main()
	{
	}
}
