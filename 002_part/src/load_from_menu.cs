/*
 * Holds a slot number, set by Slot_to_Load, on an object that survives scene loads.
 */
using System;

[Serializable]
public class load_from_menu : UnityEngine.MonoBehaviour
{
	public int LoadSlot;

	public load_from_menu()
	{
	}

	public virtual void Slot_to_Load(int slot)
	{
		this.LoadSlot = slot;
	}

	public virtual void Awake()
	{
		// Keeping the object alive lets the next scene read LoadSlot.
		UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
	}

	public virtual void Main()
	{
	}
}
