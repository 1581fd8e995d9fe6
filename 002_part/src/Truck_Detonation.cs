/*
 * Runs a truck sabotage objective. "Blue" units carrying Engineer that enter the trigger start a
 * hack, and Update adds 0.4 per second to time_to_hack until it reaches 9, then arms a ten-second
 * bomb. When the countdown ends, Update spawns explosions at p1 to p5, hides the eleven intact
 * renderers, shows truckBroke, destroys the two cover objects and sends TruckGone to the mission
 * script. findPlayer runs about once per second and decides whether OnGUI draws anything. OnGUI
 * draws either the Sabotage marker with its progress ring or the centred countdown, and the
 * countdown also sends the Play_5 to Play_1 messages through mainFrame.
 */
using UnityEngine;

/// <summary>
/// This is the mission objective method in which an engineer has to sabotage a truck.
/// </summary>
[System.Serializable]
public class Truck_Detonation : MonoBehaviour
{
    /// <summary>
    /// Intact truck parts, all disabled in the same frame as the explosion.
    /// </summary>
    public Renderer truckGood1;
    public Renderer truckGood2;
    public Renderer truckGood3;
    public Renderer truckGood4;
    public Renderer truckGood5;
    public Renderer truckGood6;
    public Renderer truckGood7;
    public Renderer truckGood8;
    public Renderer truckGood9;
    public Renderer truckGood10;
    public Renderer truckGood11;
    /// <summary>
    /// Wreck model, switched on when the intact parts are hidden.
    /// </summary>
    public GameObject truckBroke;
    /// <summary>
    /// Becomes true when the hack finishes; after that, entering engineers no longer start a hack.
    /// </summary>
    public bool Open = false;

    /// <summary>
    /// Hack progress from 0 toward 9. One unit per progress frame, so each frame lasts 2.5 seconds
    /// at 0.4 per second.
    /// </summary>
    public float time_to_hack = 0;
    public int Hacking = 0;

    public Texture2D IconTexture;
    public Transform iconPos;
    /// <summary>
    /// Engineers counted inside the trigger; dropping to zero while hacking cancels the hack.
    /// </summary>
    public int numInside = 0;

    /// <summary>
    /// Seconds left once the bomb is armed; set to 10 when the hack finishes.
    /// </summary>
    public float TimetoDetonation = 10;
    public float TimetoCheck = 0;
    public GameObject Explosion_Prefab;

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
    public GameObject missionScript;
    public GameObject cover_to_destroy1;
    public GameObject cover_to_destroy2;

    /// <summary>
    /// Set to 1 when the hack completes. It switches Update to the countdown and OnGUI to the
    /// centred timer.
    /// </summary>
    public int BombDeployed = 0;

    public int consoleTalk = 0;
    /// <summary>
    /// Set to 1 by the explosion. It stops the first branch of Update and hides all GUI.
    /// </summary>
    public int BombGone = 0;

    public Transform p1;
    public Transform p2;
    public Transform p3;
    public Transform p4;
    public Transform p5;

    public int SwitchModels = 0;
    public float switchTime = 0;

    /// <summary>
    /// Accumulates frame time so findPlayer runs about once per second instead of every frame.
    /// </summary>
    public float check_player_close = 0;
    /// <summary>
    /// 1 when any "Blue" object is within 50 units; every OnGUI draw depends on it.
    /// </summary>
    public int VisibleYes = 0;

    /// <summary>
    /// One-shot flags, so each of Play_5 to Play_1 is sent once even though OnGUI runs many times
    /// per second.
    /// </summary>
    public int  p1_1 = 0;
    public int  p1_2 = 0;
    public int  p1_3 = 0;
    public int  p1_4 = 0;
    public int  p1_5 = 0;

    /// <summary>
    /// Set to 1 when the marker's screen box lies in the region tested against the minimap fields,
    /// which hides the marker.
    /// </summary>
    public int nGo = 0;
    /// <summary>
    /// Horizontal label offset: 10 beside the icon, and 30 while the wider progress ring is drawn.
    /// </summary>
    public int addX = 0;

    // Use this for initialization
    void Start()
    {
        

        // Expects a MainCamera-tagged object carrying mainFrame; every message and the LANG value
        // come from it.
        GameObject camera = GameObject.FindWithTag("MainCamera");
        main_gui = (mainFrame) camera.GetComponent( typeof( mainFrame ) );
    }
    

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Blue")
        {
            Engineer script = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
            if (script)
            {
                // Counts each engineer that enters. Only an entry while Hacking is 0 and the truck
                // is not Open starts the hack and sends Sabotage_Truck_Started.
                numInside ++;
			    if (Hacking == 0 && Open == false)
                {
				    main_gui.SendMessage("Sabotage_Truck_Started");
				    Hacking = 1;
			    }
            }
		}
    }

    void OnTriggerExit(Collider other)
    {
        // The exit check accepts only "Blue" objects that carry Engineer, matching the entry
        // count. The count only changes while hacking, so units leaving when idle are not
        // subtracted.
        if (Hacking == 1 && other.gameObject.tag == "Blue" && other.gameObject.GetComponent(typeof(Engineer)) != null)
        {
            numInside --;
            // When the last engineer leaves, the hack is cancelled and all progress is lost, so
            // re-entry starts again from 0.
            if (numInside <= 0)
            {
                Hacking = 0;
                time_to_hack = 0;
            }
        }
    }

    void Update()
    {
        if (BombGone == 0)
        {
            // The leftover fraction is discarded when the counter resets to 0. For example, a
            // 0.02-second frame that brings it to 1.01 loses the extra 0.01.
            check_player_close += Time.deltaTime;
            if (check_player_close >= 1)
            {
                check_player_close = 0;
                findPlayer();
            }
            if (Hacking == 1)
            {
                // Finishing takes 9 / 0.4 = 22.5 seconds with an engineer inside the whole time.
                time_to_hack += Time.deltaTime * 0.4f;
                if (time_to_hack >= 9)
                {
                    Hacking = 0;
                    Open = true;
                    main_gui.SendMessage("Sabotage_Truck_Done");
                    BombDeployed = 1;
                    // Starts the countdown at a full 10 seconds when the bomb is armed.
                    TimetoDetonation = 10;

                }
            }
            if (BombDeployed == 1)
            {
                // Stops subtracting once the value is below zero; the check below then fires the
                // explosion in the same frame.
                if (TimetoDetonation >= 0)
                    TimetoDetonation -= Time.deltaTime;

                if (TimetoDetonation <= 0)
                {
                    // Three explosions spawn before the models swap and two after, all in the same
                    // frame.
                    Object.Instantiate(Explosion_Prefab, p1.position, Quaternion.identity);
                    Object.Instantiate(Explosion_Prefab, p2.position, Quaternion.identity);
                    Object.Instantiate(Explosion_Prefab, p3.position, Quaternion.identity);
                    truckGood1.enabled = false;
                    truckGood2.enabled = false;
                    truckGood3.enabled = false;
                    truckGood4.enabled = false;
                    truckGood5.enabled = false;
                    truckGood6.enabled = false;
                    truckGood7.enabled = false;
                    truckGood8.enabled = false;
                    truckGood9.enabled = false;
                    truckGood10.enabled = false;
                    truckGood11.enabled = false;
                    truckBroke.active = true;
                    Object.Instantiate(Explosion_Prefab, p4.position, Quaternion.identity);
                    Object.Instantiate(Explosion_Prefab, p5.position, Quaternion.identity);
                    SwitchModels = 1;
                    // The first branch of Update requires BombGone to be 0, so setting it here
                    // makes this block run only once.
                    BombGone = 1;
                    missionScript.SendMessage("TruckGone");
                    SwitchModels = 3;
                    Object.Destroy(cover_to_destroy1);
                    Object.Destroy(cover_to_destroy2);


                }

            }
        }
        else
        {
            if (SwitchModels == 1)
            {
                switchTime += Time.deltaTime;
                if (switchTime >= 0.3f)
                {
                    SwitchModels = 2;
                    switchTime = 0;
   
                }
            }
            else if (SwitchModels == 2)
            {
                switchTime += Time.deltaTime;
                if (switchTime >= 1.9f)
                {
                    SwitchModels = 3;
                    truckGood1.enabled = false;
                    truckGood2.enabled = false;
                    truckGood3.enabled = false;
                    truckGood4.enabled = false;
                    truckGood5.enabled = false;
                    truckGood6.enabled = false;
                    truckGood7.enabled = false;
                    truckGood8.enabled = false;
                    truckGood9.enabled = false;
                    truckGood10.enabled = false;
                    truckGood11.enabled = false;
                    truckBroke.active = true;
                    Object.Destroy(cover_to_destroy1);
                    Object.Destroy(cover_to_destroy2);
                }
            }
        }

    }
	/// <summary>
	/// Sets VisibleYes to 1 if any "Blue" object is under 50 units away. When none is found it
	/// stays 0 and OnGUI draws nothing.
	/// </summary>
	void findPlayer()
	{
		VisibleYes = 0;
		GameObject[] objects = null;

    	objects = GameObject.FindGameObjectsWithTag("Blue");
		foreach(GameObject go in objects)
        {
			float sourceDistance = Vector3.Distance( go.transform.position, transform.position );
			if (sourceDistance < 50)
				VisibleYes = 1;
        }
	}
    /// <summary>
    /// Show GUI with the Incoming Detonation string.
    /// </summary>
    void OnGUI()
    {

        // Draws only while a "Blue" unit is near, the mainFrame GUI_ENABLED flag is 0 and the
        // truck is not yet destroyed.
        if (VisibleYes == 1 && main_gui.GUI_ENABLED == 0 
            && BombGone == 0)
        {
            if (BombDeployed == 0)
            {
                Vector3 position = new Vector3();

                // Translate the player's position into a GUI position.
                position = Camera.main.WorldToScreenPoint(iconPos.position);

                    nGo = 0;

                // The tested box starts at x - 19 and is 40 wide, and starts at the flipped y - 78
                // and is 60 tall. nGo becomes 1 when that box lies inside the region bounded by
                // -30 on the left, the minimap's right edge, 32 above its top and 60 below its
                // bottom.
                if (position.x - 19 > -30 && position.x - 19 + 40 < main_gui.minimapX + main_gui.minimapW &&
                    Screen.height - position.y - 78 > main_gui.minimapY - 32 && Screen.height - position.y - 78 + 60 < main_gui.minimapY + main_gui.minimapH + 60)
                    nGo = 1;
                // The marker is skipped over that region or when the point is behind the camera (z
                // at or below zero).
                if (nGo == 0 && position.z > 0)
                {
                    GUI.depth = -3;
                    addX = 10;
                    // The plain icon is drawn only before the hack starts; during the hack the
                    // ring takes its place.
                    if (Hacking == 0)
                        GUI.DrawTexture(new Rect(position.x - 12, Screen.height - position.y - 12, 24, 24), IconTexture);
                    if (Hacking == 1)
                        addX = 30;

                    // LANG values 0 to 5 select the label text; any other value draws no label.
                    if (main_gui.LANG == 0)
                        GUI.Label(new Rect(position.x - 12 + 20 + addX, Screen.height - position.y - 12, 180, 64), "Sabotage");
                    else if (main_gui.LANG == 1)
                        GUI.Label(new Rect(position.x - 12 + 20 + addX, Screen.height - position.y - 12, 180, 64), "Sabotage");
                    else if (main_gui.LANG == 2)
                        GUI.Label(new Rect(position.x - 12 + 20 + addX, Screen.height - position.y - 12, 180, 64), "Sabotaggio");
                    else if (main_gui.LANG == 3)
                        GUI.Label(new Rect(position.x - 12 + 20 + addX, Screen.height - position.y - 12, 180, 64), "Диверсия");
                    else if (main_gui.LANG == 4)
                        GUI.Label(new Rect(position.x - 12 + 20 + addX, Screen.height - position.y - 12, 180, 64), "Sabotage");
                    else if (main_gui.LANG == 5)
                        GUI.Label(new Rect(position.x - 12 + 20 + addX, Screen.height - position.y - 12, 180, 64), "Sabotaje");

                    GUI.depth = 4;
                    if (Hacking == 1)
                    {
                        // Same banding as the ring frames: a time of 7.2 lies in (7, 8] and draws
                        // b8.
                        if (time_to_hack <= 1)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b1);
                        else if (time_to_hack > 1 && time_to_hack <= 2)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b2);
                        else if (time_to_hack > 2 && time_to_hack <= 3)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b3);
                        else if (time_to_hack > 3 && time_to_hack <= 4)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b4);
                        else if (time_to_hack > 4 && time_to_hack <= 5)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b5);
                        else if (time_to_hack > 5 && time_to_hack <= 6)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b6);
                        else if (time_to_hack > 6 && time_to_hack <= 7)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b7);
                        else if (time_to_hack > 7 && time_to_hack <= 8)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b8);
                        else if (time_to_hack > 8)
                            GUI.DrawTexture(new Rect(position.x - 30, Screen.height - position.y - 30, 60, 60), b9);
                    }
                }
            }
            else
            {
                GUI.depth = -3;
                int aa = 0;
                // The cast truncates toward zero: 4.7 seconds left shows 4, and anything under 1
                // shows 0.
                aa = (int)TimetoDetonation;
                if (main_gui.LANG == 0)
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONATION IN : " + aa);
                else if (main_gui.LANG == 1)
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DÉTONATION DANS : " + aa);
                else if (main_gui.LANG == 2)
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONAZIONE IN: " + aa);
                else if (main_gui.LANG == 3)
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "ДЕТОНАЦИЯ ЧЕРЕЗ : " + aa);
                else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONATION IN: " + aa);
                else if (main_gui.LANG == 5)
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 380, 64), "DETONACIÓN EN : " + aa);

                // aa is 5 while TimetoDetonation is in [5, 6). The matching Play message fires on
                // the first GUI pass in that second, and only while the countdown is drawn,
                // because this code sits inside the VisibleYes check.
                if (aa == 5)
                {
                    if (p1_5 == 0)
                    {
                        p1_5 = 1;
                        main_gui.SendMessage("Play_5");
                    }
                }
                else if (aa == 4)
                {
                    if (p1_4 == 0)
                    {
                        p1_4 = 1;
                        main_gui.SendMessage("Play_4");
                    }
                }
                else if (aa == 3)
                {
                    if (p1_3 == 0)
                    {
                        p1_3 = 1;
                        main_gui.SendMessage("Play_3");
                    }
                }
                else if (aa == 2)
                {
                    if (p1_2 == 0)
                    {
                        p1_2 = 1;
                        main_gui.SendMessage("Play_2");
                    }
                }
                else if (aa == 1)
                {
                    if (p1_1 == 0)
                    {
                        p1_1 = 1;
                        main_gui.SendMessage("Play_1");
                    }
                }

                GUI.depth = 4;
            }


        }


    }
}
