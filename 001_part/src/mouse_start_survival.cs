using UnityEngine;

public class mouse_start_survival : MonoBehaviour
{
	public GameObject UIROOT;
	public int mapID = -1;
	public int factionID = 0;

	public void Start ()
	{
		if(UIROOT == null)
		{
			UIROOT = GameObject.FindWithTag("MainCamera");
		}
	}

	/// <summary>
	/// menu_Load.setMapID forwards the map picked in the survival window here.
	/// </summary>
	public void getMapID (int mapid)
	{
		mapID = mapid;
	}

	/// <summary>
	/// menu_Load.Selected_Item forwards the faction picked in the survival window here.
	/// </summary>
	public void getFactionID (int factionid)
	{
		factionID = factionid;
	}

	/// <summary>
	/// Once a map is picked, keeps the map and faction on a SurvivalSetup (tag survival_Game, kept
	/// across the load) for Loadsurvival, then loads "load_survival".
	/// </summary>
	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		UIROOT.SendMessage("mouse_click_sfx");
		if(mapID > 0)
		{
			GameObject setup = new GameObject("SurvivalSetup");
			setup.tag = "survival_Game";
			SurvivalSetup sSetup = setup.AddComponent<SurvivalSetup>();
			sSetup.setMap(mapID);
			sSetup.setFaction(factionID);
			Application.LoadLevel("load_survival");
		}
	}
}
