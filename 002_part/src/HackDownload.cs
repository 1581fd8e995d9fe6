/*
 * Runs the same engineer-driven 22.5-second capture as a console, but on completion it sends
 * cpu_Hacked to main_script and destroys useless1 and this object. Update also rescans Blue-tagged
 * objects every 5 seconds and enables the marker only when one is within 40 units. OnGUI then
 * draws the icon, a localized label and the nine-step progress image at iconPos, hiding them when
 * the icon sits over the minimap.
 */
using System;
using UnityEngine;

[Serializable]
public class HackDownload : MonoBehaviour
{
    public GameObject Bridge;

    /// <summary>
    /// Becomes true on completion and stops OnTriggerEnter from starting another capture.
    /// </summary>
    public bool Open;

    public float time_to_hack;

    public int Hacking;

    public Texture2D IconTexture;

    public Transform iconPos;

    /// <summary>
    /// Count of Engineer colliders inside the trigger; it rises on every entry but falls only while
    /// Hacking is 1.
    /// </summary>
    public int numInside;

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

    /// <summary>
    /// Seconds since the last proximity scan, reset to 0 at each 5-second scan.
    /// </summary>
    public float timer_to_check;

    /// <summary>
    /// 1 when a Blue object was within 40 units at the last scan; it starts at 0, so nothing is
    /// drawn until the first scan about 5 seconds in.
    /// </summary>
    public int showGui;

    public int nGo;

    public int addX;

    public HackDownload()
    {
    }

    public virtual void Start()
    {
        // The trigger handlers and OnGUI use main_gui unchecked, so a MainCamera-tagged object
        // with a mainFrame must exist when Start runs.
        main_gui = (mainFrame) GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        Engineer engineer;
        if (other.gameObject.tag == "Blue")
        {
            engineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
            if (engineer)
            {
                ++numInside;
                // The start message goes out only for an Engineer arriving while the console is
                // idle and not yet open.
                if (Hacking == 0 && !Open)
                {
                    main_gui.SendMessage("Hacking_Started");
                    Hacking = 1;
                }
            }
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        Engineer engineer;
        if (Hacking == 1 && other.gameObject.tag == "Blue")
        {
            engineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
            if (engineer)
            {
                --numInside;
                // The timer restarts from zero once the last counted Engineer leaves, so partial
                // progress is lost.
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
            // At 0.4 units per second, 9 is reached after 22.5 seconds; for example, 5 seconds in,
            // time_to_hack is 2 and b2 is drawn.
            time_to_hack += Time.deltaTime * 0.4f;
            if (time_to_hack >= 9f)
            {
                Hacking = 0;
                Open = true;
                main_script.SendMessage("cpu_Hacked");
                UnityEngine.Object.Destroy(useless1);
                // Destroy takes effect only after the current frame's updates, so the proximity
                // scan below still runs this frame.
                UnityEngine.Object.Destroy(this.gameObject);
            }
        }
        timer_to_check += Time.deltaTime;
        GameObject[] gameObjects;
        float distance;
        // Any single Blue object closer than 40 units sets showGui, measured between world
        // positions; a unit at 39.9 shows the marker and one at exactly 40 does not.
        if (timer_to_check >= 5f)
        {
            showGui = 0;
            timer_to_check = 0f;
            gameObjects = null;
            gameObjects = GameObject.FindGameObjectsWithTag("Blue");
            int index = 0;
            for (int count = gameObjects.Length; index < count; ++index)
            {
                distance = UnityEngine.Vector3.Distance(gameObjects[index].transform.position, this.transform.position);
                if (distance < 40f)
                    showGui = 1;
            }
        }
    }

    public virtual void OnGUI()
    {
        // Drawing needs GUI_ENABLED at 0, RenderGUI on, and a nearby Blue object at the last scan.
        if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI && showGui == 1)
        {
            Vector3 screenPos;
            screenPos = Camera.main.WorldToScreenPoint(
                iconPos.position
                );
            nGo = 0;
            // Sets nGo when the icon box (left screenPos.x - 19, width 40, top Screen.height -
            // screenPos.y - 78) lies between -30 and minimapX + minimapW horizontally and has its
            // top between minimapY - 32 and minimapY + minimapH.
            if (screenPos.x - 19f > -30f && screenPos.x - 19f + 40f < (float)(main_gui.minimapX + main_gui.minimapW) && Screen.height - screenPos.y - 78f > (float)(main_gui.minimapY - 32) && Screen.height - screenPos.y - 78f + 60f < (float)(main_gui.minimapY + main_gui.minimapH) + 60f)
                nGo = 1;
            // A positive z keeps points behind the camera, which still project to screen x and y,
            // from being drawn.
            if (nGo == 0 && screenPos.z > 0f)
            {
                addX = 10;
                GUI.depth = -3;
                if (Hacking == 0)
                    GUI.DrawTexture(new Rect(screenPos.x - 12f, (float)Screen.height - screenPos.y - 12f, 24f, 24f), IconTexture);
                if (Hacking == 1)
                    addX = 30;
                // LANG picks the label language from 0 to 5; other values draw no label.
                if (main_gui.LANG == 0)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Data console");
                else if (main_gui.LANG == 1)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Console de données");
                else if (main_gui.LANG == 2)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Console dati");
                else if (main_gui.LANG == 3)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Консоль данных");
                else if (main_gui.LANG == 4)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Datenkonsole");
                else if (main_gui.LANG == 5)
                    GUI.Label(new Rect(screenPos.x - 12f + 20f + (float)addX, (float)Screen.height - screenPos.y - 12f, 180f, 64f), "Consola de Datos");
                GUI.depth = 4;
                // One image per unit of time_to_hack; for example, 7.2 falls in (7, 8] and draws
                // b8.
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
