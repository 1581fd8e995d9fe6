/*
 * Runs a timed capture at a console. Blue-tagged units with an Engineer component that enter the
 * trigger start a timer, and it resets when they have all left. Update advances time_to_hack at
 * 0.4 per second up to 9, which takes 22.5 seconds. It then marks the console Open, notifies the
 * main GUI and the mission object, zeroes Mission_Action on Red units, and destroys g1 and g2.
 * OnGUI draws an icon anchored to a world position, a localized label and a nine-step progress
 * image, reading settings from the mainFrame found in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class HackArray : MonoBehaviour
{
    /// <summary>
    /// Progress runs from 0 to 9; each whole unit picks one of b1 to b9 in OnGUI.
    /// </summary>
    public float time_to_hack;

    /// <summary>
    /// 1 while a capture is running and 0 otherwise; every check compares against exactly these two
    /// values.
    /// </summary>
    public int Hacking;

    public Texture2D IconTexture;

    public Transform iconPos;

    /// <summary>
    /// Count of Engineer colliders inside the trigger; it rises on every entry but falls only while
    /// Hacking is 1.
    /// </summary>
    public int numInside;

    /// <summary>
    /// Set once the timer completes, after which OnTriggerEnter never starts another capture.
    /// </summary>
    public bool Open;

    /// <summary>
    /// Progress images: b1 is shown while time_to_hack is at most 1, and b9 once it is above 8.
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

    public mainFrame main_gui;

    public GameObject missionScript;

    public GameObject voiceAudio;

    public float TimetoCheck;

    public int consoleTalk;

    /// <summary>
    /// g1 and g2 are destroyed when the capture completes.
    /// </summary>
    public GameObject g1;

    public GameObject g2;

    /// <summary>
    /// Recomputed on every OnGUI call; 1 means the icon lies over the minimap area and nothing is
    /// drawn.
    /// </summary>
    public int nGo;

    /// <summary>
    /// Horizontal label offset: 10 normally, and 30 while the 60-pixel progress image is drawn so
    /// the label clears it.
    /// </summary>
    public int addX;

    public HackArray()
    {
    }

    public virtual void Start()
    {
        // OnGUI and the trigger handlers use main_gui without a null check, so an object tagged
        // MainCamera with a mainFrame must exist when Start runs.
        main_gui = (mainFrame) GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
    }

    /// <summary>
    /// Sets Mission_Action to 0 on each Red-tagged object, using EnemyMarine when present and
    /// otherwise A_Mech; objects with neither are skipped.
    /// </summary>
    public virtual void Clean_Soldiers()
    {
        GameObject[] gameObjects = null;
        gameObjects = GameObject.FindGameObjectsWithTag("Red");
        EnemyMarine enemyMarine;
        A_Mech aMech;
        int index = 0;
        for (int count = gameObjects.Length; index < count; ++index)
        {
            enemyMarine = (EnemyMarine) gameObjects[index].GetComponent(typeof(EnemyMarine));
            if (enemyMarine)
                enemyMarine.Mission_Action = 0;
            else 
            {
                aMech = (A_Mech) gameObjects[index].GetComponent(typeof(A_Mech));
                if (aMech)
                    aMech.Mission_Action = 0;
            }
        }
    }

    /// <summary>
    /// Only Blue-tagged colliders carrying an Engineer count; a second Engineer entering during a
    /// running capture raises numInside without resending the start message.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        Engineer engineer;
        if (other.gameObject.tag == "Blue")
        {
            engineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
            if (engineer)
            {
                ++numInside;
                if (Hacking == 0 && !Open)
                {
                    main_gui.SendMessage("Hack_Array_Started");
                    Hacking = 1;
                }
            }
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        Engineer engineer;
        // Exits are ignored unless a capture is running, so units leaving an idle or open console
        // do not lower numInside.
        if (Hacking == 1 && other.gameObject.tag == "Blue")
        {
            engineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
            if (engineer)
            {
                --numInside;
                // The timer resets to zero instead of pausing, so a capture interrupted at 8
                // starts again from 0.
                if (numInside <= 0)
                {
                    Hacking = 0;
                    time_to_hack = 0f;
                }
            }
        }
    }

    public virtual void Update()
    {
        if (Hacking == 1)
        {
            // At 0.4 units per second, 9 is reached after 22.5 seconds; for example, after 10
            // seconds time_to_hack is 4 and b4 is shown.
            time_to_hack += Time.deltaTime * 0.4f;
            if (time_to_hack >= 9f)
            {
                // Clearing Hacking first keeps this block from running again next frame, and Open
                // keeps OnTriggerEnter from restarting the capture.
                Hacking = 0;
                Open = true;
                main_gui.SendMessage("Hack_Array_Done");
                missionScript.SendMessage("Communications_Down");
                Clean_Soldiers();
                UnityEngine.Object.Destroy(g1);
                UnityEngine.Object.Destroy(g2);
            }
        }
    }

    public virtual void OnGUI()
    {
        if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI)
        {
            Vector3 screenPos;
            screenPos = Camera.main.WorldToScreenPoint(
                iconPos.position
                );
            nGo = 0;
            // Sets nGo when the icon box (left edge screenPos.x - 19, top Screen.height -
            // screenPos.y - 78) has its left edge above -30, its right edge (left + 40) left of
            // minimapX + minimapW, and its top between minimapY - 32 and minimapY + minimapH;
            // subtracting from Screen.height flips bottom-left screen coordinates into top-left
            // GUI coordinates.
            if (screenPos.x - 19f > -30f && screenPos.x - 19f + 40f < (float)(main_gui.minimapX + main_gui.minimapW) && Screen.height - screenPos.y - 78f > (float)(main_gui.minimapY - 32) && Screen.height - screenPos.y - 78f + 60f < (float)(main_gui.minimapY + main_gui.minimapH) + 60f)
                nGo = 1;
            // A positive screenPos.z means the point is in front of the camera; points behind it
            // still project to screen x and y, so they are excluded here.
            if (nGo == 0 && screenPos.z > 0f)
            {
                addX = 10;
                GUI.depth = -3;
                if (Hacking == 0)
                    GUI.DrawTexture(new Rect(screenPos.x - 12f, (float)Screen.height - screenPos.y - 12f, 24f, 24f), IconTexture);
                if (Hacking == 1)
                    addX = 30;
                // LANG picks the label language from 0 to 5; any other value draws no label.
                if (main_gui.LANG == 0)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Communication console");
                else if (main_gui.LANG == 1)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Console de communication");
                else if (main_gui.LANG == 2)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Console di comunicazione");
                else if (main_gui.LANG == 3)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Консоль связи");
                else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Kommunikationskonsole");
                else if (main_gui.LANG == 5)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Consola de Comunicaciones");
                GUI.depth = 4;
                // Each band covers one unit of time_to_hack; for example, 4.5 falls in (4, 5] and
                // draws b5, and anything above 8 draws b9 until Update completes at 9.
                if (Hacking == 1)
                    if (time_to_hack <= 1f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b1);
                    else if (time_to_hack > 1f && time_to_hack <= 2f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b2);
                    else if (time_to_hack > 2f && time_to_hack <= 3f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b3);
                    else if (time_to_hack > 3f && time_to_hack <= 4f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b4);
                    else if (time_to_hack > 4f && time_to_hack <= 5f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b5);
                    else if (time_to_hack > 5f && time_to_hack <= 6f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b6);
                    else if (time_to_hack > 6f && time_to_hack <= 7f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b7);
                    else if (time_to_hack > 7f && time_to_hack <= 8f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b8);
                    else if (time_to_hack > 8f)
                        GUI.DrawTexture(new Rect(screenPos.x - 30f, (float)Screen.height - screenPos.y - 30f, 60f, 60f), b9);
            }
        }
    }
}
