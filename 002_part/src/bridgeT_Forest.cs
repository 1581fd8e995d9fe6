/*
 * Runs a bridge opening objective: a Blue Engineer in this trigger hacks a console, and when the
 * hack completes the bridge model is shown, mainFrame's Ob1 is set and g1 and g2 are destroyed.
 * Trigger events start and cancel the hack. Update advances it and, once a second, checks whether
 * any Blue unit is within 50 units; OnGUI draws the console marker and progress ring only while
 * one is. main_gui, taken in Start from the MainCamera's mainFrame, receives Hacking_Started and
 * Bridge_Open and supplies the GUI flags, the minimap rectangle and the language code.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;


[System.Serializable]
public class bridgeT_Forest : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Bridge1;
    public UnityEngine.GameObject Bridge2;
    public UnityEngine.GameObject Bridge3;
    public bool Open;
    public float time_to_hack;
    public int Hacking;
    public UnityEngine.Texture2D IconTexture;
    public UnityEngine.Transform iconPos;
    public int numInside;
    public UnityEngine.Texture2D b1;
    public UnityEngine.Texture2D b2;
    public UnityEngine.Texture2D b3;
    public UnityEngine.Texture2D b4;
    public UnityEngine.Texture2D b5;
    public UnityEngine.Texture2D b6;
    public UnityEngine.Texture2D b7;
    public UnityEngine.Texture2D b8;
    public UnityEngine.Texture2D b9;
    public mainFrame main_gui;
    public UnityEngine.GameObject voiceAudio;
    public UnityEngine.AudioClip bridge_hacked;
    public UnityEngine.GameObject g1;
    public UnityEngine.GameObject g2;
    public float TimetoCheck;
    public int consoleTalk;
    public float check_player_close;
    /// <summary>
    /// Set to 1 when findPlayer last found a Blue unit within 50 units; OnGUI draws nothing while
    /// it is 0.
    /// </summary>
    public int VisibleYes;
    public int X;
    public int Y;
    /// <summary>
    /// Set in OnGUI to 1 when the marker would land over the minimap area, which hides it for that
    /// frame.
    /// </summary>
    public int nGo;

    public virtual void Start()
    {
        UnityEngine.GameObject cam = UnityEngine.GameObject.FindWithTag("MainCamera");
        main_gui = ((mainFrame)(cam.GetComponent(typeof(mainFrame))));
    }

    /// <summary>
    /// Sends Remove_Obs to every Blue object with an Engineer or Marine1 component, found by type
    /// name; other Blue objects are skipped.
    /// </summary>
    public virtual void Remove_From_Marines()
    {
        UnityEngine.GameObject[] friendly_soldiers = null;
        friendly_soldiers = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
        foreach (UnityEngine.GameObject P in friendly_soldiers)
        {
            UnityEngine.Component e_scr = P.GetComponent("Engineer");
            if (e_scr)
            {
                P.SendMessage("Remove_Obs");
            }
            else
            {
                UnityEngine.Component m_scr = P.GetComponent("Marine1");
                if (m_scr)
                    P.SendMessage("Remove_Obs");
            }
        }
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag == "Blue"))
        {
            // Only Blue objects with an Engineer component count toward numInside.
            Engineer E = ((Engineer)(other.gameObject.GetComponent(typeof(Engineer))));
            if (E)
            {
                numInside++;
                // start hacking
                if ((Hacking == 0) && !Open)
                {
                    main_gui.SendMessage("Hacking_Started");
                    Hacking = 1;
                }
            }
        }
    }

    public virtual void OnTriggerExit(UnityEngine.Collider other)
    {
        // When the last engineer leaves mid-hack, progress goes back to zero, so the next hack
        // starts from the beginning.
        if ((Hacking == 1) && (other.gameObject.tag == "Blue"))
        {
            Engineer E = ((Engineer)(other.gameObject.GetComponent(typeof(Engineer))));
            if (E)
            {
                numInside--;
                if (numInside <= 0)
                {
                    Hacking = 0;
                    time_to_hack = 0f;
                }
            }
        }
    }

    /// <summary>
    /// A distance under 50 from any Blue object sets VisibleYes; with no Blue objects it stays 0.
    /// </summary>
    public virtual void findPlayer()
    {
        VisibleYes = 0;
        UnityEngine.GameObject[] friendly_soldiers = null;
        friendly_soldiers = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
        foreach (UnityEngine.GameObject P in friendly_soldiers)
        {
            float mDistance = UnityEngine.Vector3.Distance(P.transform.position, this.transform.position);
            if (mDistance < 50)
            {
                VisibleYes = 1;
            }
        }
    }

    public virtual void Update()
    {
        // The proximity scan runs at most once per second, not every frame, so the marker can
        // appear up to a second after a unit comes close.
        check_player_close += UnityEngine.Time.deltaTime;
        if (check_player_close >= 1f)
        {
            check_player_close = 0;
            findPlayer();
        }
        if (Hacking == 1)
        {
            // At 0.4 per second, the hack needs 22.5 seconds of uninterrupted presence to reach 9.
            time_to_hack += (UnityEngine.Time.deltaTime * 0.4f);
            if (time_to_hack >= 9f)
            {
                Hacking = 0;
                Open = true;
                // Shows the bridge, sets Ob1 on mainFrame, sends Remove_Obs to the Blue engineers
                // and marines, notifies mainFrame and destroys g1 and g2; Open blocks any later
                // hack.
                Bridge1.renderer.enabled = true;
                main_gui.Ob1 = true;
                Remove_From_Marines();
                main_gui.SendMessage("Bridge_Open");
                UnityEngine.Object.Destroy(g1);
                UnityEngine.Object.Destroy(g2);
            }
        }
    }

    public virtual void OnGUI()
    {
        bool Oki = true;
        if (((main_gui.GUI_ENABLED == 0) && (VisibleYes == 1)) && (main_gui.RenderGUI == Oki))
        {
            UnityEngine.Vector3 screenPos;
            screenPos = UnityEngine.Vector3.zero;
            screenPos = UnityEngine.Camera.main.WorldToScreenPoint(iconPos.position);
            // nGo becomes 1 when the marker's point lies inside a box tied to the minimap: x
            // between -11 and minimapX+minimapW-21, and GUI y (Screen.height minus screen y)
            // between minimapY+46 and minimapY+minimapH+78. With minimapX 0, minimapW 200,
            // minimapY 500 and minimapH 200, a point at x 100 and GUI y 600 is hidden.
            nGo = 0;
            // check if minimap
            if ((((((screenPos.x - 19) > (-30)) && ((screenPos.x - 19) + 40) < (main_gui.minimapX + main_gui.minimapW)) && ((UnityEngine.Screen.height - screenPos.y) - 78) > (main_gui.minimapY - 32)) && ((((UnityEngine.Screen.height - screenPos.y) - 78) + 60) < (main_gui.minimapY + main_gui.minimapH + 60))))
            {
                nGo = 1;
            }
            // check end
            if ((nGo == 0) && (screenPos.z > 0))
            {
                UnityEngine.GUI.depth = (-3);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 12), ((UnityEngine.Screen.height - screenPos.y) - 12), 24f, 24f), IconTexture);
                // LANG values 0 to 5 select the label's language; any other value draws the icon
                // and ring with no label. Points behind the camera (z not above zero) never reach
                // here.
                if ((main_gui.LANG == 0))
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Bridge console");
                }
                else if ((main_gui.LANG == 1))
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Console de pont");
                }
                else if ((main_gui.LANG == 2))
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Console del ponte");
                }
                else if ((main_gui.LANG == 3))
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Консоль моста");
                }
                else if ((main_gui.LANG == 4))
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Brückenkonsole");
                }
                else if ((main_gui.LANG == 5))
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Consola del Puente");
                }
                UnityEngine.GUI.depth = 4;
                // This is the same nine-step ring as the hack progress: each unit of time_to_hack
                // picks the next texture, so 2.5 draws b3 and anything above 8 draws b9.
                if (Hacking == 1)
                {
                    // and draw circular progress bar !
                    if (time_to_hack <= 1f)
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b1);
                    }
                    else if ((time_to_hack > 1f) && (time_to_hack <= 2f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b2);
                    }
                    else if ((time_to_hack > 2f) && (time_to_hack <= 3f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b3);
                    }
                    else if ((time_to_hack > 3f) && (time_to_hack <= 4f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b4);
                    }
                    else if ((time_to_hack > 4f) && (time_to_hack <= 5f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b5);
                    }
                    else if ((time_to_hack > 5f) && (time_to_hack <= 6f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b6);
                    }
                    else if ((time_to_hack > 6f) && (time_to_hack <= 7f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b7);
                    }
                    else if ((time_to_hack > 7f) && (time_to_hack <= 8f))
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b8);
                    }
                    else if (time_to_hack > 8f)
                    {
                        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 30), ((UnityEngine.Screen.height - screenPos.y) - 30), 60f, 60f), b9);
                    }
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
