/*
 * Holding A latches goDown to 1; from then the object sinks 30 units per second until its height
 * is no longer above 15.
 */
using UnityEngine;

[System.Serializable]
public class Dropship : MonoBehaviour
{
	public int goDown;

	public virtual void Update()
	{
		if (Input.GetKey("a"))
		{
			goDown = 1;
		}
		if (goDown == 1 && transform.position.y > 15f)
		{
			float num = transform.position.y - Time.deltaTime * 30f;
			Vector3 position = transform.position;
			transform.position = new Vector3(position.x, num, position.z);
		}
	}

	public virtual void Main()
	{
	}
}
