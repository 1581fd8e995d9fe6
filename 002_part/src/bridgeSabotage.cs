/*
 * Runs a bridge demolition objective: a Blue Engineer standing in this trigger hacks a console,
 * which arms a bomb that counts down and then blows the bridge up. Trigger events start and cancel
 * the hack. Update moves through the states in turn: hacking, bomb deployed, bomb gone, then the
 * model swap. OnGUI draws the marker, the progress ring or the countdown from the same fields.
 * main_gui, the MainCamera's mainFrame found in Start, receives the progress messages and has its
 * Ob1 flag cleared.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;


[System.Serializable]
public class bridgeSabotage : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject BridgeGood;
    public UnityEngine.GameObject BridgeBroke;
    public bool Open;
    public float time_to_hack;
    public int Hacking;
    public UnityEngine.Texture2D IconTexture;
    public UnityEngine.Transform iconPos;
    /// <summary>
    /// Number of engineers counted in the trigger; the hack is cancelled when it drops to zero or
    /// below.
    /// </summary>
    public int numInside;
    public UnityEngine.GameObject Explosion_Prefab;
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
    /// <summary>
    /// Set to 1 once the hack completes; it switches Update to the countdown and OnGUI from the
    /// marker to the countdown text.
    /// </summary>
    public int BombDeployed;
    public float TimetoDetonation;
    public float TimetoCheck;
    public int consoleTalk;
    /// <summary>
    /// Set to 1 once the bridge has blown; it stops the hack, the countdown and all GUI drawing,
    /// and lets Update run the model swap.
    /// </summary>
    public int BombGone;
    public UnityEngine.Transform p1;
    public UnityEngine.Transform p2;
    public UnityEngine.Transform p3;
    public UnityEngine.Transform p4;
    public UnityEngine.Transform p5;
    public UnityEngine.Transform p6;
    public UnityEngine.Transform p7;
    public UnityEngine.Transform p8;
    public UnityEngine.Transform p9;
    public UnityEngine.GameObject Bridge1;
    public UnityEngine.GameObject Bridge2;
    /// <summary>
    /// Set together with BombGone; the swap waits until switchTime reaches 0.1 s, so the broken
    /// model appears a moment after the explosions are spawned.
    /// </summary>
    public int SwitchModels;
    public float switchTime;

    public bridgeSabotage()
    {
        // Countdown length in seconds; Update sets it to 10 again at the moment the bomb is
        // deployed.
        TimetoDetonation = 10f;
    }

    public virtual void Start()
    {
        UnityEngine.GameObject cam = UnityEngine.GameObject.FindWithTag("MainCamera");
        // Every trigger, Update and OnGUI path that messages or reads main_gui relies on this
        // lookup.
        main_gui = ((mainFrame)(cam.GetComponent(typeof(mainFrame))));
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag == "Blue"))
        {
            // Only Blue objects with an Engineer component count; other Blue units pass through
            // with no effect.
            Engineer E = ((Engineer)(other.gameObject.GetComponent(typeof(Engineer))));
            if (E)
            {
                numInside++;
                // start hacking
                if ((Hacking == 0) && !Open)
                {
                    main_gui.SendMessage("Sabotage_Bridge_Started");
                    Hacking = 1;
                }
            }
        }
    }

    public virtual void OnTriggerExit(UnityEngine.Collider other)
    {
        // The count drops only while a hack runs; when the last engineer leaves, progress goes
        // back to zero instead of pausing.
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
    /// Sends Remove_Obs to every Blue object carrying an Engineer or a Marine1 component, looked up
    /// by type name; other Blue objects are skipped.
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

    public virtual void Update()
    {
        if (BombGone == 0)
        {
            if (Hacking == 1)
            {
                // Progress grows 0.4 per second, so an uninterrupted hack reaches 9 after 22.5
                // seconds; OnGUI splits that range into nine ring steps.
                time_to_hack += (UnityEngine.Time.deltaTime * 0.4f);
                if (time_to_hack >= 9f)
                {
                    Hacking = 0;
                    Open = true;
                    main_gui.SendMessage("Sabotage_Bridge_Done");
                    // The countdown is armed in the same frame, and with TimetoDetonation reset to
                    // 10 the explosion follows about 10 seconds later.
                    BombDeployed = 1;
                    TimetoDetonation = 10f;
                }
            }
            if (BombDeployed == 1)
            {
                // The decrement stops at zero or below, and the explosion branch runs in the first
                // frame in which the value reaches zero.
                if (TimetoDetonation >= 0)
                    TimetoDetonation -= UnityEngine.Time.deltaTime;
                // do the explosion now
                if (TimetoDetonation <= 0)
                {
                    // One explosion prefab is spawned at each of the nine points p1 to p9, all
                    // unrotated.
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p1.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p2.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p3.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p4.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p5.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p6.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p7.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p8.position, UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(Explosion_Prefab, p9.position, UnityEngine.Quaternion.identity);
                    SwitchModels = 1;
                    // Clears the objective flag on mainFrame; BombGone set to 1 sends every later
                    // Update to the else branch.
                    main_gui.Ob1 = false;
                    BombGone = 1;
                    Remove_From_Marines();
                }
            }
        }
        else
        {
            if (SwitchModels == 1)
            {
                switchTime += UnityEngine.Time.deltaTime;
                // switchTime starts at 0, so the swap happens in the first frame at least 0.1 s
                // after the explosions: it hides BridgeGood's renderer, activates BridgeBroke and
                // destroys Bridge1 and Bridge2.
                if (switchTime >= 0.1f)
                {
                    SwitchModels = 0;
                    BridgeGood.renderer.enabled = false;
                    BridgeBroke.active = true;
                    UnityEngine.Object.Destroy(Bridge1);
                    UnityEngine.Object.Destroy(Bridge2);
                }
            }
        }
    }

    public virtual void OnGUI()
    {
        bool Oki = true;
        // Draws only while mainFrame's GUI_ENABLED is 0, its RenderGUI is true and the bridge
        // still stands.
        if (((main_gui.GUI_ENABLED == 0) && (main_gui.RenderGUI == Oki)) && (BombGone == 0))
        {
            if (BombDeployed == 0)
            {
                UnityEngine.Vector3 screenPos;
                screenPos = UnityEngine.Vector3.zero;
                screenPos = UnityEngine.Camera.main.WorldToScreenPoint(iconPos.position);
                // A z above zero means the marker is in front of the camera; behind it nothing is
                // drawn. Screen.height minus y turns the bottom-up screen coordinate into GUI's
                // top-down one, and the 24-pixel icon is centred on that point.
                if (screenPos.z > 0)
                {
                    UnityEngine.GUI.depth = (-3);
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((screenPos.x - 12), ((UnityEngine.Screen.height - screenPos.y) - 12), 24f, 24f), IconTexture);
                    UnityEngine.GUI.Label(new UnityEngine.Rect(((screenPos.x - 12) + 20), (((UnityEngine.Screen.height - screenPos.y) - 12) - 8), 180f, 64f), "Sabotage Bridge here !");
                    UnityEngine.GUI.depth = 4;
                    // Each ring texture covers one unit of time_to_hack: 4.3 falls in (4, 5] and
                    // draws b5, and anything above 8 draws b9. The 60-pixel ring is centred on the
                    // same point as the icon.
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
            else
            {
                UnityEngine.GUI.depth = (-3);
                int time = 0;
                // The cast truncates, so 9.7 seconds left shows as 9 and the final second shows as
                // 0.
                time = ((int)(TimetoDetonation));
                UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width / 2), (UnityEngine.Screen.height / 2), 380f, 64f), RuntimeServices.op_Addition("DETONATION IN : ", time));
                UnityEngine.GUI.depth = 4;
            }
        }
    }

    public virtual void Main()
    {
    }
}
