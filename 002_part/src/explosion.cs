/*
 * Pushes this object's rigidbody away from its own position whenever Explode is called.
 */
using System;
using UnityEngine;

[Serializable]
public class explosion : MonoBehaviour
{
	public virtual void Explode()
	{
		((Component)this).rigidbody.AddExplosionForce(1400f, ((Component)this).transform.position, 1820f, 0f);
		return;
	}

	public virtual void Main()
	{
	}
}
