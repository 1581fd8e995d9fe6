/*
 * Spawns count copies of prefab spaced evenly on a circle of radius around this object at Start,
 * each rotated to its slot angle. Any copy with a NavMeshAgent is sent across the circle at a
 * slightly randomised speed.
 */
using System;
using UnityEngine;

[Serializable]
public class ringspawn : MonoBehaviour
{
    public int count;

    public float radius;

    public float angleOffset;

    public Transform prefab;

    public ringspawn()
    {
        this.count = 20;
        this.radius = 10f;
    }
    
	public virtual void Start()
	{
		int i;
		for (i = 0; i < this.count; i++) 
		{
			float num = i;
			num /= (float)this.count;
			Quaternion quaternion = Quaternion.Euler(0f, num * 360f + this.angleOffset, 0f);
			// Rotating forward and negating gives a point radius units from the centre. The
			// destination, the centre minus this offset, is the opposite point. With count 20 and
			// i 5, the yaw is 90 plus angleOffset. Speed falls between 1.875 and 2.125.
			Vector3 vector = quaternion * Vector3.forward * -this.radius;
			Transform transform = (Transform)UnityEngine.Object.Instantiate(prefab, vector + base.transform.position, quaternion);
			NavMeshAgent navMeshAgent = (NavMeshAgent)transform.GetComponent(typeof(NavMeshAgent));
			if (navMeshAgent) 
			{
				navMeshAgent.SetDestination(this.transform.position - vector);
				navMeshAgent.speed = 2f + 0.25f * (UnityEngine.Random.value - 0.5f);
			}
		}
		return;
	}
	
	public virtual void Main()
	{
	}
}
