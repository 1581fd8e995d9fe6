using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Any collision, whatever was hit, spawns the explosion and removes the bomb.
/// </summary>
[Serializable]
public class bomb : MonoBehaviour
{
	public GameObject explode;
	public Vector3 targetPosition;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Throws the bomb in an arc that comes down on targetPosition after 2 seconds.
	/// </summary>
	public virtual void Launch()
	{
		float flightTime = 2;
		rigidbody.velocity = (targetPosition - transform.position) / flightTime - Physics.gravity * (flightTime / 2);
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		UnityEngine.Object.Instantiate(explode, transform.position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
