/*
 * Runs a bridge console that can be hacked. An Engineer tagged Blue entering the trigger starts a
 * hack that Update advances, and the hack is cancelled once every counted Engineer has left.
 * Completion activates Bridge, messages mainFrame and voiceAudio, and sets every bit of each Blue
 * unit's agent walkableMask. The first time any Blue object comes within 12 units, Update sends
 * Consoles_Close to mainFrame once. OnGUI draws the icon and localized label whenever mainFrame is
 * rendering its GUI, even after the bridge opens, and adds a progress frame while hacking. Start
 * caches mainFrame, and every other method uses it.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using System;



[System.Serializable]
public class bridgeTrigger1 : MonoBehaviour 
{
    public GameObject Bridge;
    /// <summary>
    /// Set once when the hack completes and blocks any later hack; OnGUI still draws the console
    /// after this.
    /// </summary>
    public bool Open=false;
    /// <summary>
    /// Hack progress from 0 up to 9; each whole unit selects the next of b1..b9.
    /// </summary>
    public float time_to_hack=0.0f;
    /// <summary>
    /// 1 while a hack runs, 0 otherwise.
    /// </summary>
    public int Hacking=0;
    public Texture2D IconTexture;
    public Transform iconPos;
    /// <summary>
    /// Engineers counted inside the trigger; exits are only subtracted during a hack.
    /// </summary>
    public int numInside=0;
    /// <summary>
    /// Nine progress frames, one per unit of time_to_hack, with b9 covering everything above 8.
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
    /// Looked up in Start; the trigger callbacks, Update and OnGUI all dereference it.
    /// </summary>
    public mainFrame main_gui;

    public GameObject voiceAudio;
    public AudioClip bridge_hacked;

    /// <summary>
    /// Seconds since the last 12-unit check, reset every 0.2 s.
    /// </summary>
    public float TimetoCheck = 0.0f;
    /// <summary>
    /// Becomes 1 after the first Blue object is seen within 12 units, so Consoles_Close is sent
    /// only once.
    /// </summary>
    public int consoleTalk = 0;
    public int X;
    public int Y;
    /// <summary>
    /// 1 when OnGUI finds the icon inside the padded minimap box, which skips drawing.
    /// </summary>
    public int nGo;

    // Use this for initialization
    public virtual void Start () {
        // Throws if nothing is tagged MainCamera.
        GameObject sceneCamera = GameObject.FindWithTag("MainCamera");

        main_gui = (mainFrame)sceneCamera.GetComponent(typeof(mainFrame));
	}

    public virtual void OnTriggerEnter(Collider other) 
    {
        // Only Blue objects carrying an Engineer take part; other Blue units are ignored.
        if (other.gameObject.tag == "Blue")
        {
            Engineer a1 = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
            if(a1)
            {
                numInside++;
                // Later Engineers only add to the count, and an opened bridge cannot be hacked
                // again.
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
        // Exits outside a running hack change nothing, including the count.
        if ((Hacking == 1)&&(other.gameObject.tag == "Blue"))
        {
            Engineer a1 = (Engineer)other.gameObject.GetComponent(typeof(Engineer));
            if(a1)
            {
                numInside--;
                // The hack resets only when no counted Engineer remains; e.g. a count of 2
                // dropping to 1 keeps progress.
                if(numInside<=0)
                    {
                    Hacking=0;
                    time_to_hack=0.0f;
                }
            }
        }
    }


    public virtual void Update () 
    {
        if(consoleTalk==0) 
        {
            TimetoCheck+=Time.deltaTime;
            if(TimetoCheck>0.2f) 
            {
                float f;
                GameObject [] blues = null;
                TimetoCheck=0;
                blues = GameObject.FindGameObjectsWithTag("Blue");

                foreach (GameObject b in blues)
                {
                    f = Vector3.Distance(b.transform.position, this.transform.position);
                    // The latch is set inside the loop, so several Blue objects in range in one
                    // check each send the message, but it never repeats after that check.
                    if (f < 12) {main_gui.SendMessage("Consoles_Close"); consoleTalk=1;}
                }
            }
        }

        if (Hacking == 1)
        {

            // Progress grows by 0.4 per second, so 9 is reached after 22.5 seconds.
            time_to_hack += Time.deltaTime*0.4f;
            if (time_to_hack >= 9.0f)
                {
                    // Clearing Hacking and setting Open together stop progress and prevent any
                    // restart.
                    Hacking = 0;
                    Open = true;
                    Bridge.active = true;
                    main_gui.SendMessage("Bridge_Open");
                    voiceAudio.SendMessage("PlaySFX", bridge_hacked);
                    main_gui.SendMessage("FullWalk", 1);

                    GameObject [] blues = null;
                    blues = GameObject.FindGameObjectsWithTag("Blue");

                    // Each Blue object's agent mask becomes -1; Marine1 is tried only when the
                    // object has no Engineer.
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
        // Unlike a distance-gated console, this draws whenever mainFrame renders its GUI, whatever
        // the distance or Open state.
        if(main_gui.GUI_ENABLED==0 && main_gui.RenderGUI==RenderYes) 
        {
        Vector3 screenPosition;
        screenPosition = new Vector3();
        // Screen y is flipped below with Screen.height - y for GUI coordinates; z above 0 means
        // the point is in front of the camera.
        screenPosition = Camera.main.WorldToScreenPoint (iconPos.position);

        nGo=0;
        // Flags an icon inside a padded minimap box; e.g. at screen x 100 the second test needs
        // minimapX+minimapW above 121.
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
                        // The icon stays visible while hacking, with the progress image drawn
                        // centred on the same point.
                        GUI.DrawTexture(new Rect(screenPosition.x - 12, Screen.height - screenPosition.y - 12, 24, 24), IconTexture);
                        // LANG 0 to 5 chooses the label, set 8 pixels higher than the icon; other
                        // values draw none.
                        if(main_gui.LANG==0) GUI.Label(new Rect(screenPosition.x-12+20, Screen.height - screenPosition.y - 12 -8, 180, 64), "Bridge console");
                        else if(main_gui.LANG==1) GUI.Label(new Rect(screenPosition.x-12+20, Screen.height - screenPosition.y - 12 -8, 180, 64), "Console de pont");
                        else if(main_gui.LANG==2) GUI.Label(new Rect(screenPosition.x-12+20, Screen.height - screenPosition.y - 12 -8, 180, 64), "Console del ponte");
                        else if(main_gui.LANG==3) GUI.Label(new Rect(screenPosition.x-12+20, Screen.height - screenPosition.y - 12 -8, 180, 64), "Консоль моста");
                        else if(main_gui.LANG==4) GUI.Label(new Rect(screenPosition.x-12+20, Screen.height - screenPosition.y - 12 -8, 180, 64), "Brückenkonsole");
                        else if(main_gui.LANG==5) GUI.Label(new Rect(screenPosition.x-12+20, Screen.height - screenPosition.y - 12 -8, 180, 64), "Consola del Puente");

                        GUI.depth = 4;
                        // The else-if chain binds to the inner if, so a frame is picked only while
                        // hacking.
                        if(Hacking==1)
                        if(time_to_hack<=1.0f) GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b1);
                        else if(time_to_hack>1.0f && time_to_hack <= 2.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b2);
                        else if(time_to_hack>2.0f && time_to_hack <= 3.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b3);
                        else if(time_to_hack>3.0f && time_to_hack <= 4.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b4);
                        else if(time_to_hack>4.0f && time_to_hack <= 5.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b5);
                        else if(time_to_hack>5.0f && time_to_hack <= 6.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b6);
                        else if(time_to_hack>6.0f && time_to_hack <= 7.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b7);
                        else if(time_to_hack>7.0f && time_to_hack <= 8.0f)GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b8);
                        else if(time_to_hack>8.0f               )GUI.DrawTexture(new Rect(screenPosition.x - 30, Screen.height - screenPosition.y - 30, 60, 60), b9);
                    }
            }
        }
    }
}
