/*
 * Responds to a dfControl click by playing the click sound, sending mapID to mainframe and giving
 * myname to mapName as its text.
 */
using UnityEngine;

public class mouse_clickUpdateName : MonoBehaviour {

	public GameObject UIROOT;
	public GameObject mainframe;
	public GameObject mapName;
	public string myname;
	public int mapID=-1;

	// Use this for initialization
	public void Start () {
		if(UIROOT==null){
			UIROOT = GameObject.FindWithTag("MainCamera");
		}
	}
	
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent) {
		UIROOT.SendMessage("mouse_click_sfx");
		mainframe.SendMessage("setMapID",mapID);

		mapName.SendMessage("setText",myname);

		// Switching mapName off and back on leaves it active, whatever state it had before.
		mapName.active = false;
		mapName.active = true;
	}
}
