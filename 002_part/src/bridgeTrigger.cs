/*
 * Runs a bridge console that can be hacked. An Engineer tagged Blue entering the trigger starts a
 * timed hack, and the hack is cancelled once every counted Engineer has left. A finished hack
 * activates Bridge, messages mainFrame and voiceAudio, and sets every bit of each Blue unit's
 * agent walkableMask. Start caches the mainFrame on the main camera, and the trigger callbacks,
 * Update and OnGUI all use it. Update advances the hack, runs a one-shot 12-unit proximity latch
 * and refreshes a 50-unit visibility flag about once a second. OnGUI reads that flag and draws an
 * icon, a localized label and a nine-frame progress image unless the icon would overlap the
 * minimap.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using System;



[System.Serializable]
public class bridgeTrigger : MonoBehaviour 
{
    public GameObject Bridge;
    /// <summary>
    /// Set once when the hack completes; it keeps new hacks from starting and hides this console's
    /// GUI.
    /// </summary>
    public bool Open=false;
    /// <summary>
    /// Hack progress from 0 up to 9; OnGUI picks one of b1..b9 for each whole unit.
    /// </summary>
    public float time_to_hack=0.0f;
    /// <summary>
    /// Used as a flag: 1 while a hack is running, 0 otherwise.
    /// </summary>
    public int Hacking=0;

    public Texture2D IconTexture;
    public Transform iconPos;
    /// <summary>
    /// Engineers counted inside the trigger; exits are only subtracted while a hack runs.
    /// </summary>
    public int numInside=0;
    /// <summary>
    /// Progress frames: b1 for time_to_hack up to 1, b2 for above 1 up to 2, and so on to b9 above
    /// 8.
    /// </summary>
    public Texture2D b1;
    public Texture2D b2;
    public Texture2D b3;
    public Texture2D b4;
    public Texture2D b5;
    public Texture2D b6;
    public Texture2D b7;
    public Texture2D b8;
    public Texture2D b9;
    /// <summary>
    /// Filled in Start from the MainCamera-tagged object; every other method dereferences it.
    /// </summary>
    public mainFrame main_gui;

    public GameObject voiceAudio;
    public AudioClip bridge_hacked;

    /// <summary>
    /// Seconds since the last 12-unit proximity check, reset every 0.2 s.
    /// </summary>
    public float TimetoCheck = 0.0f;
    /// <summary>
    /// Latches to 1 the first time any Blue object is within 12 units, after which that check stops
    /// running.
    /// </summary>
    public int consoleTalk = 0;
    public float check_player_close=0.0f;
    /// <summary>
    /// 1 when the last findPlayer call saw a Blue object closer than 50 units; gates OnGUI.
    /// </summary>
    public int VisibleYes = 0;
    public int X;
    public int Y;
    /// <summary>
    /// Set to 1 by OnGUI when the icon falls in the padded minimap box, which suppresses all
    /// drawing.
    /// </summary>
    public int nGo;
    /// <summary>
    /// Extra label offset to the right, 32 while hacking so the label clears the 60-pixel progress
    /// image.
    /// </summary>
    public int addInc=0;
    public int addX= 10;

    // Use this for initialization
    public virtual void Start () {
        // Throws if no object carries the MainCamera tag.
        GameObject sceneCamera = GameObject.FindWithTag("MainCamera");

        main_gui = (mainFrame)sceneCamera.GetComponent(typeof(mainFrame));
	}

    public virtual void OnTriggerEnter(Collider other) 
    {
        // Only Blue objects that also have an Engineer component count; other Blue units pass
        // through without effect.
        if (other.gameObject.tag == "Blue")
        {
            Engineer a1 = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
            if(a1)
            {
                numInside++;
                // A second Engineer entering mid-hack only raises the count, and an opened bridge
                // never starts hacking again.
                if (Hacking == 0 && Open == false)
                {
                    main_gui.SendMessage("Hacking_Started");
                    Hacking = 1;
                }
            }
        }
    }

    public virtual void OnTriggerExit(Collider other) 
    {
        // Exits are ignored unless a hack is running, so the count is not lowered before a hack
        // starts or after it finishes.
        if ((Hacking == 1)&&(other.gameObject.tag == "Blue"))
        {
            Engineer a1 = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
            if (a1)
            {
                numInside--;
                // Progress is lost only when the last Engineer leaves; e.g. with two inside, one
                // leaving leaves a count of 1 and the hack continues.
                if (numInside <= 0)
                {
                    Hacking = 0;
                    time_to_hack = 0.0f;
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds VisibleYes from scratch: it is cleared first, then set if any Blue object is closer
    /// than 50 units, so with no Blue objects it stays 0.
    /// </summary>
    public virtual void findPlayer ()
    {
        float f;
        VisibleYes = 0;

        GameObject [] blues = null;
        blues = GameObject.FindGameObjectsWithTag("Blue");

        foreach (GameObject b in blues)
        {
            f = Vector3.Distance(b.transform.position, this.transform.position);
            if (f < 50) VisibleYes = 1;
        }
    }

    public virtual void Update () 
    {
        // This check only sets the latch here and sends no message.
        if(consoleTalk==0) 
        {
            TimetoCheck += Time.deltaTime;
            if(TimetoCheck>0.2f) 
            {
                float f;
                GameObject [] blues = null;
                TimetoCheck=0;
                blues = GameObject.FindGameObjectsWithTag("Blue");

                foreach (GameObject b in blues)
                {
                    f = Vector3.Distance(b.transform.position, this.transform.position);
                    if (f < 12) consoleTalk=1;
                }
            }
        }

        check_player_close+=Time.deltaTime;
        if(check_player_close>1.0f)
        {
            check_player_close=0;
            findPlayer();
        }
        if (Hacking == 1)
        {
            // Progress grows by 0.4 per second, so reaching 9 takes 22.5 seconds of uninterrupted
            // hacking.
            time_to_hack += Time.deltaTime*0.4f;
            if (time_to_hack >= 9.0f)
                {
                    // Clearing Hacking stops further progress, and setting Open keeps
                    // OnTriggerEnter from starting another hack.
                    Hacking = 0;
                    Open = true;
                    Bridge.active = true;
                    main_gui.SendMessage("Bridge_Open");
                    voiceAudio.SendMessage("PlaySFX", bridge_hacked);
                    main_gui.SendMessage("FullWalk", 1);

                    GameObject [] blues = null;
                    blues = GameObject.FindGameObjectsWithTag("Blue");

                    // Every Blue object gets walkableMask -1, with all bits set; Engineer is
                    // checked first, and Marine1 only when there is no Engineer.
                    foreach (GameObject b in blues)
                    {
                	     Engineer p = (Engineer) b.GetComponent(typeof (Engineer));
						 if(p) p.myAgent.walkableMask=-1; else 
						 {
							 Marine1 m1 = (Marine1)b.GetComponent(typeof(Marine1));
							 if(m1) m1.myAgent.walkableMask=-1;
						 }
					}
                }
        }
    }



    public virtual void OnGUI()
    {
        bool RenderYes = true;
        // Drawn only while mainFrame has the GUI enabled for rendering, a Blue object was near at
        // the last visibility check, and the bridge is still closed.
        if(main_gui.GUI_ENABLED==0 && main_gui.RenderGUI==RenderYes && VisibleYes==1 && Open == false) 
        {
        Vector3 screenPosition;
        screenPosition = new Vector3();
        // WorldToScreenPoint counts y from the bottom, so the rects below use Screen.height - y
        // for GUI's top-left origin; z is positive only in front of the camera.
        screenPosition = Camera.main.WorldToScreenPoint (iconPos.position);

        nGo=0;
        // Flags an icon inside a padded box around the minimap; e.g. at screen x 100 the first
        // test holds (81 > -30) and the second needs minimapX+minimapW above 121.
        if(screenPosition.x-19>-30)
        if(screenPosition.x-19+40<(main_gui.minimapX+main_gui.minimapW))
        if((Screen.height-screenPosition.y-78)>main_gui.minimapY-32)
        if((Screen.height-screenPosition.y-78+60)<(main_gui.minimapY+main_gui.minimapH+ 60))
                    nGo=1;

            if (nGo==0)
            {
                    if (screenPosition.z > 0)
                    {
                        GUI.depth = -3;
                        addInc=0;
                        addX= 10;
                        // While hacking, the 24-pixel icon is not drawn; the progress image takes
                        // its place and the label moves 32 pixels right.
                        if(Hacking==1) addInc=32;
                        if(Hacking==0) GUI.DrawTexture(new Rect(screenPosition.x - 12, Screen.height - screenPosition.y - 12, 24, 24), IconTexture);
                        if(Hacking==1) addX = 30;
                        // LANG 0 to 5 picks the label text; any other value draws no label.
                        if(main_gui.LANG==0) GUI.Label(new Rect(screenPosition.x-12+20+addInc, Screen.height - screenPosition.y - 12, 180, 64), "Bridge console");
                        else if(main_gui.LANG==1) GUI.Label(new Rect(screenPosition.x-12+20+addInc, Screen.height - screenPosition.y - 12, 180, 64), "Console de pont");
                        else if(main_gui.LANG==2) GUI.Label(new Rect(screenPosition.x-12+20+addInc, Screen.height - screenPosition.y - 12, 180, 64), "Console del ponte");
                        else if(main_gui.LANG==3) GUI.Label(new Rect(screenPosition.x-12+20+addInc, Screen.height - screenPosition.y - 12, 180, 64), "Консоль моста");
                        else if(main_gui.LANG==4) GUI.Label(new Rect(screenPosition.x-12+20+addInc, Screen.height - screenPosition.y - 12, 180, 64), "Brückenkonsole");
                        else if(main_gui.LANG==5) GUI.Label(new Rect(screenPosition.x-12+20+addInc, Screen.height - screenPosition.y - 12, 180, 64), "Consola del Puente");
                        GUI.depth = 4;
                        // The else-if chain binds to the inner if, so frame selection runs only
                        // while hacking; the 60-pixel image is centred 5 pixels above the icon
                        // point.
                        if(Hacking==1)
                        if(time_to_hack<=1.0f) GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b1);
                        else if(time_to_hack>1.0f && time_to_hack <= 2.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b2);
                        else if(time_to_hack>2.0f && time_to_hack <= 3.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b3);
                        else if(time_to_hack>3.0f && time_to_hack <= 4.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b4);
                        else if(time_to_hack>4.0f && time_to_hack <= 5.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b5);
                        else if(time_to_hack>5.0f && time_to_hack <= 6.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b6);
                        else if(time_to_hack>6.0f && time_to_hack <= 7.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b7);
                        else if(time_to_hack>7.0f && time_to_hack <= 8.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b8);
                        else if(time_to_hack>8.0f               )GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 35, 60, 60), b9);
                    }
            }
        }
    }
}
