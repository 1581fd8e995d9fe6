/*
 * Runs a console that blue-team engineers hack by standing in its trigger; the hack completes
 * after a fixed time and then opens the way. Trigger callbacks count engineers inside and start or
 * cancel the hack, while Update advances progress and finishes it. Update also polls once per
 * second for any blue unit nearby, which gates OnGUI. OnGUI draws a labelled icon and a progress
 * texture at the console's screen position, using layout and language settings read from the
 * mainFrame found on the main camera in Start.
 */
using UnityEngine;

[System.Serializable]
public class BridgeGate : MonoBehaviour {
	public GameObject Bridge;
	public bool Open = false;
	public float time_to_hack = 0;
	public int Hacking = 0;
	public Texture2D IconTexture;
	public Transform iconPos;
	public int numInside = 0;
	// Hack GUI texture
	public Texture2D b1;
	public Texture2D b2;
	public Texture2D b3;
	public Texture2D b4;
	public Texture2D b5;
	public Texture2D b6;
	public Texture2D b7;
	public Texture2D b8;
	public Texture2D b9;
	public mainFrame main_gui;
	public GameObject main_script;
	public GameObject useless1;
	// Game Objectives visibility
	public int VisibleYes = 0;
	public float check_player_close = 0;
	public int nGo = 0;
 
	public void Start() {
		GameObject gui = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)gui.GetComponent(typeof(mainFrame));
	}

	/// <summary>
	/// Only objects tagged "Blue" that also carry an Engineer component count; the first one to
	/// enter starts the hack unless one is running or the gate is already open.
	/// </summary>
	public void OnTriggerEnter (Collider other){
		if (other.gameObject.tag == "Blue") {
			Engineer blue = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if (blue) {
				numInside ++;
				if (Hacking == 0 && !Open) {
					main_gui.SendMessage ("Hacking_Started");
					Hacking = 1;
				}
			}
		}
	}

	public void OnTriggerExit (Collider other){
		// Leaving is counted only while a hack runs, so when the last engineer leaves, progress
		// resets to zero.
		if ( Hacking == 1 && other.gameObject.tag == "Blue") {
			Engineer blue = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
			if (blue) {
				numInside --;
				if (numInside <= 0) {
					Hacking = 0;
					time_to_hack = 0;
				}
			}
		}
	}

	public void Update(){
		// Limits the tag search in findPlayer to about once per second instead of every frame.
		check_player_close += Time.deltaTime;
		if (check_player_close >= 1.0f) {
			check_player_close = 0;
			findPlayer ();
		}
		if (Hacking == 1) {
			// Progress grows by 0.4 per second, so reaching 9 takes 9 / 0.4 = 22.5 seconds of
			// continuous hacking.
			time_to_hack += Time.deltaTime * 0.4f;
			if (time_to_hack >= 9) {
				Hacking = 0;
				Open = true;
				main_script.SendMessage ("Fighters_Out");
				// The console removes itself once opened, so it cannot be hacked again.
				Destroy (useless1);
				Destroy (gameObject);
			}
		}
	}

	public void findPlayer(){
		float distance;
		GameObject[] players_blue = null;
		// Resets visibility first, so VisibleYes stays 1 only while some blue unit is within 50
		// units.
		VisibleYes = 0;
		
		players_blue = GameObject.FindGameObjectsWithTag("Blue");
		foreach(GameObject up in players_blue){
			distance = Vector3.Distance(up.transform.position,transform.position);
			if (distance < 50){
				VisibleYes = 1;
			}
		}
	}

	public void OnGUI(){
		bool RenderGUIMe = true;
		
		if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == RenderGUIMe && VisibleYes == 1) {
			Vector3 pos;
			pos = new Vector3();
			// Screen y starts at the bottom while GUI y starts at the top, hence the Screen.height
			// - pos.y terms below.
			pos = Camera.main.WorldToScreenPoint(iconPos.position);
			nGo = 0;
			// Sets nGo when the icon's box falls over the minimap area, which hides the icon
			// there.
			if (pos.x-19 > -30 &&  pos.x-19+40 < main_gui.minimapX+main_gui.minimapW && Screen.height-pos.y-78 > main_gui.minimapY-32 && Screen.height-pos.y-78+60 <  main_gui.minimapY+main_gui.minimapH+60 ){
				nGo = 1;
			}
			// A positive z means the console is in front of the camera; points behind it also
			// project onto the screen.
			if (nGo == 0 && pos.z > 0 )  {
				
				GUI.depth = -3;
				GUI.DrawTexture(new Rect(pos.x-12,Screen.height-pos.y-12,24,24),IconTexture);
				// LANG values 0 to 5 pick the label language; any other value draws the icon with
				// no label.
				if (main_gui.LANG == 0){
					GUI.Label(new Rect(pos.x-12+20,Screen.height-pos.y-12-8,180,64),"Computer console");
				} else if (main_gui.LANG == 1){
					GUI.Label(new Rect(pos.x-12+20,Screen.height-pos.y-12-8,180,64),"Console d'ordinateur");
				} else if (main_gui.LANG == 2){
					GUI.Label(new Rect(pos.x-12+20,Screen.height-pos.y-12-8,180,64),"Console computer");
				} else if (main_gui.LANG == 3){
					GUI.Label(new Rect(pos.x-12+20,Screen.height-pos.y-12-8,180,64),"Компьютерная консоль");
				} else if (main_gui.LANG == 4){
					GUI.Label(new Rect(pos.x-12+20,Screen.height-pos.y-12-8,180,64),"Computerkonsole");
				} else if (main_gui.LANG == 5){
					GUI.Label(new Rect(pos.x-12+20,Screen.height-pos.y-12-8,180,64),"Consola de Ordenador");
				}
				GUI.depth = 4;
				if (Hacking == 1){
					// One texture per unit of progress; for example, time_to_hack = 4.5 falls in
					// (4, 5] and draws b5.
					if (time_to_hack <= 1f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b1);
					} else if (time_to_hack > 1f && time_to_hack <= 2f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b2);
					} else if (time_to_hack > 2f && time_to_hack <= 3f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b3);
					} else if (time_to_hack > 3f && time_to_hack <= 4f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b4);
					} else if (time_to_hack > 4f && time_to_hack <= 5f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b5);
					} else if (time_to_hack > 5f && time_to_hack <= 6f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b6);
					} else if (time_to_hack > 6f && time_to_hack <= 7f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b7);
					} else if (time_to_hack > 7f && time_to_hack <= 8f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b8);
					} else if (time_to_hack > 8f){
						GUI.DrawTexture(new Rect(pos.x-30,Screen.height-pos.y-30,60,60),b9);
					}
				}
			}
		}
	}
}
