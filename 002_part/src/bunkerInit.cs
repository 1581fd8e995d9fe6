using UnityEngine;

[System.Serializable]
public class bunkerInit:	MonoBehaviour {

	public mainFrame main_gui;
	public GameObject Mother;

	/// <summary>
	/// Hands the six targets held by the main GUI to the parent as soon as it spawns.
	/// </summary>
	public virtual void Start () {
		GameObject MainCamera = GameObject.FindWithTag("MainCamera");
		main_gui = MainCamera.GetComponent("mainFrame") as mainFrame;
		Mother.SendMessage("setTarget1", main_gui.target1);
		Mother.SendMessage("setTarget2", main_gui.target2);
		Mother.SendMessage("setTarget3", main_gui.target3);
		Mother.SendMessage("setTarget4", main_gui.target4);
		Mother.SendMessage("setTarget5", main_gui.target5);
		Mother.SendMessage("setTarget6", main_gui.target6);

	}
}
