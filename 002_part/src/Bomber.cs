/*
 * Moves the object along world z at 25 units per second and drops an aBomba instance at its
 * current position about every half second, for as long as it exists.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Bomber : MonoBehaviour
{
	public GameObject aBomba;
	public float timeBomb;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		float z1;
		z1 = transform.position.z + 25 * Time.deltaTime;
		Vector3 vector1;
		vector1 = transform.position;
		vector1.z = z1;
		transform.position = vector1;
		timeBomb = timeBomb + Time.deltaTime;
		if (!(timeBomb < 0.5f))
		{
			// Resetting to 0 discards the time beyond 0.5 s, so each gap runs slightly longer than
			// half a second.
			timeBomb = 0;
			UnityEngine.Object.Instantiate(aBomba, transform.position, Quaternion.identity);
		}
	}

	public virtual void Main()
	{
	}
}
