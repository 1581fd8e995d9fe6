/*
 * Adds each frame's elapsed time to timing and destroys its own GameObject once the total reaches
 * 2.5 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class deleteLight : MonoBehaviour
{
	public float timing;

	public deleteLight() //constructor
	{
	}

	public void _Update() //function
	{
		timing += Time.deltaTime;
		if (timing >= 2.5f)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public void Main() //function
	{
	}

	public void Update()
	{
		_Update();
	}
}
