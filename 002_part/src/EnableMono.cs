/*
 * Switches on the MonoBehaviour held in dfFloat whenever EnableFloat is called.
 */
using System;

[Serializable]
public class EnableMono : UnityEngine.MonoBehaviour
{
	public UnityEngine.MonoBehaviour dfFloat;

	public EnableMono()
	{
	}

	public virtual void EnableFloat()
	{
		this.dfFloat.enabled = true;
	}

	public virtual void Main()
	{
	}
}
