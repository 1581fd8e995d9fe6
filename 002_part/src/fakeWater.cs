/*
 * Destroys its own GameObject once fakeTime, rising 0.1 per second, reaches 0.15, about 1.5
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class fakeWater : MonoBehaviour
{
	public float fakeTime;

	public virtual void Update()
	{
		fakeTime += 0.1f * Time.deltaTime;
		if (fakeTime >= 0.15f)
		{
			object gameObject = ((Component)this).gameObject;
			UnityEngine.Object.Destroy((UnityEngine.Object)gameObject);
		}
		return;
	}

	public virtual void Main()
	{
	}
}
