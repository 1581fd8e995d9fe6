/*
 * Forwards a civilian loss to the assigned mission object by sending Civilian_Killed.
 */
using UnityEngine;

[System.Serializable]
public class Civilian_count : MonoBehaviour
{
	public GameObject MissionScript;

	public virtual void CivLost()
	{
		MissionScript.SendMessage("Civilian_Killed");
	}

	public virtual void Main()
	{
	}
}
