using UnityEngine;

public class checkDif : MonoBehaviour {

	public MonoBehaviour easy;
	public MonoBehaviour medium;
	public MonoBehaviour hard;
	public int me;
	public GameObject UIROOT;
	public bool clicked = true;
	// Use this for initialization
	public void Start () {
		
		if (UIROOT == null) 
		{
			UIROOT = GameObject.FindWithTag ("MainCamera");
		}
	}
	/// <summary>
	/// Each difficulty button carries its own me of 0, 1 or 2, which is stored as Game_Difficulty.
	/// Other values store nothing. Either way the new campaign then starts with the intro scene.
	/// </summary>
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
		UIROOT.SendMessage("mouse_click_sfx");
		if(me == 0)
		{
			PlayerPrefs.SetInt("Game_Difficulty", 0);
		} 
		else if(me == 1)
		{
			PlayerPrefs.SetInt("Game_Difficulty", 1);
		} 
		else if(me == 2)
		{
			PlayerPrefs.SetInt("Game_Difficulty", 2);
 		}	
		// The intro scene is named after its script, Intro_to_Hangar, which goes on to "to_Incision".
		Application.LoadLevel("Intro_to_Hangar");
	}
}
