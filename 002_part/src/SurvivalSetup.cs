/*
 * Keeps the chosen map and faction IDs, -1 until set, alive across scene loads via
 * DontDestroyOnLoad.
 */
using UnityEngine;

[System.Serializable]
public class SurvivalSetup : MonoBehaviour
{
	public int mapID = -1;
	public int factionID = -1;

	public virtual void setMap(int mpID)
	{
		mapID = mpID;
	}

	public virtual void setFaction(int fc_id)
	{
		factionID = fc_id;
	}

	public void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
	}
}
