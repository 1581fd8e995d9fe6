/*
 * Counts Blue-tagged colliders inside this trigger and hides obj_hide's renderer while any are
 * present. The renderer shows again when the count returns to zero.
 */
using System;
using UnityEngine;

[Serializable]
public class triggers : MonoBehaviour
{
    public int num_inside;

    public GameObject obj_hide;

    public triggers()
    {
        
    }
    
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Blue") 
		{
			this.num_inside++;
		}
		return;
	}
	
	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Blue") 
		{
			this.num_inside--;
		}
		return;
	}
	
	public virtual void Update()
	{
		// A count of zero or below shows the object. The flag is written only when it differs, not
		// on every frame.
		if (this.num_inside > 0) 
		{
			if (this.obj_hide.renderer.active) 
			{
				this.obj_hide.renderer.active = false;
			}
		}
		else
		{
			if (!this.obj_hide.renderer.active) 
			{
				this.obj_hide.renderer.active = true;
			}
		}
		return;
	}
	
	public virtual void Main()
	{
	}
}
