/*
 * A click arms loading and swaps the camera image; Update then waits for a positive slot from
 * currentSlot, spawns LoadPre, hands it the slot and loads "to_Hangar".
 */
using UnityEngine;

public class loadITN : MonoBehaviour
{
	public GameObject UIROOT;
	public GameObject myCamera;
	public float counter = 0f;
	public bool posso_carregar = false;
	public GameObject LoadPre;
	public GameObject tmpO;
	public int loadSlot = 0;
	public int click_on_it = 0;

	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent)
	{
		if (UIROOT) {
			posso_carregar = true;		
			UIROOT.SendMessage ("mouse_click_sfx");
			myCamera.SendMessage ("setRandomImage");
			click_on_it = 1;
		}
	}
	
	public void currentSlot (int oslot)
	{
		loadSlot = oslot;
	}

	void Update ()
	{
		// Counting starts only once the click and a slot above 0 both hold; the counter is never
		// reset.
		if (posso_carregar && loadSlot > 0) {
			counter += Time.deltaTime;

			// After about 0.02 s of such frames, clearing the flag makes the load fire only once.
			if (counter >= 0.02) {
				posso_carregar = false;

				tmpO = Instantiate (LoadPre, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
				// The spawned object receives the slot before the scene change begins.
				tmpO.SendMessage ("Slot_to_Load", loadSlot);
				Application.LoadLevel ("to_Hangar");
			}
		}
	}
}
