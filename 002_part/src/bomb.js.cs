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

	public virtual void Start()
	{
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
