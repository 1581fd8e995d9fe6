/*
 * Lets Engineer units unlock a door by staying inside this trigger until a 22.5-second timer
 * completes. Start copies the English door name from the DoorTrigger on door, and the other
 * language names come from serialized fields. On completion it sets one of mainFrame's Ob1 to Ob5
 * flags chosen by unlock_id, sends Unlock_Door to the door and Door_Hacked to the GUI, sends
 * Remove_Obs to Blue engineers, marines and mechs, then destroys CoverMesh and itself. Update
 * rescans every 5 seconds for Blue objects within 70 units, other than ones named Civilian1, to
 * decide whether OnGUI draws the marker.
 */
using System;
using UnityEngine;

[Serializable]
public class unlockDoor : MonoBehaviour
{
    /// <summary>
    /// Must carry a DoorTrigger component, which Start reads without a null check.
    /// </summary>
    public GameObject door;

    public bool Open;

    public float time_to_hack;

    public int Hacking;

    public Texture2D IconTexture;

    public Transform iconPos;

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

    /// <summary>
    /// Chooses which objective flag, Ob1 to Ob5, completion sets; values outside 1 to 5 set none.
    /// </summary>
    public int unlock_id;

    public mainFrame main_gui;

    /// <summary>
    /// The English name is overwritten in Start with DoorTrigger.doorName; the F, I, R, G and E
    /// variants serve LANG 1 to 5 and are only read, in OnGUI.
    /// </summary>
    public string doorName = string.Empty;

    public string doorNameF = string.Empty;

    public string doorNameI = string.Empty;

    public string doorNameR = string.Empty;

    public string doorNameG = string.Empty;

    public string doorNameE = string.Empty;

    public GameObject CoverMesh;

    public float timer_to_check;

    public int showGui;

    /// <summary>
    /// Label offset: 20 normally and 35 while the progress image is drawn, so the label's left edge
    /// is screenPos.x - 2 + addInc.
    /// </summary>
    public int addInc;

    public int nGo;

    public unlockDoor()
    {
    }

    public virtual void Start()
    {
        main_gui = (mainFrame) GameObject.FindWithTag("MainCamera").GetComponent(typeof(mainFrame));
        // Needs both door and its DoorTrigger in place before Start; OnGUI later reads doorName
        // for LANG 0.
        DoorTrigger doorTrigger = (DoorTrigger) door.GetComponent(typeof(DoorTrigger));
        doorName = doorTrigger.doorName;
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
                // Only an Engineer arriving while the console is idle and still locked sends the
                // start message.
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
        // Exits count only during a running capture; once the last counted Engineer leaves,
        // progress resets to zero.
        if (Hacking == 1 && other.gameObject.tag == "Blue")
        {
            engineer = (Engineer) other.gameObject.GetComponent(typeof(Engineer));
            if (engineer)
            {
                --numInside;
                if (numInside <= 0)
                {
                    Hacking = 0;
                    time_to_hack = 0f;
                }
            }
        }
    }

    /// <summary>
    /// Sends Remove_Obs once to each Blue object that has an Engineer, Marine1 or T_Mech component,
    /// looked up by type name; the else chain keeps an object with several of these from getting
    /// the message twice.
    /// </summary>
    public virtual void Remove_From_Marines()
    {
        GameObject[] gameObjects = null;
        gameObjects = GameObject.FindGameObjectsWithTag("Blue");
        Component component;
        Component component2;
        Component component3;
        int index = 0;
        for (int count = gameObjects.Length; index < count; ++index)
        {
            component = gameObjects[index].GetComponent("Engineer");
            if (component)
                gameObjects[index].SendMessage("Remove_Obs");
            else 
            {
                component2 = gameObjects[index].GetComponent("Marine1");
                if (component2)
                    gameObjects[index].SendMessage("Remove_Obs");
                else 
                {
                    component3 = gameObjects[index].GetComponent("T_Mech");
                    if (component3)
                        gameObjects[index].SendMessage("Remove_Obs");
                }
            }
        }
    }

    /// <summary>
    /// Calls WakeUp on the Rigidbody of every Blue-tagged object through the rigidbody shortcut
    /// property, so it relies on each one having a Rigidbody.
    /// </summary>
    public virtual void Wakeup_Marines()
    {
        GameObject[] gameObjects = null;
        gameObjects = GameObject.FindGameObjectsWithTag("Blue");
        int index = 0;
        for (int count = gameObjects.Length; index < count; ++index)
            gameObjects[index].rigidbody.WakeUp();
    }

    public virtual void Update()
    {
        timer_to_check += Time.deltaTime;
        GameObject[] gameObjects;
        float distance;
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
                // The range here is 70 units, and Blue objects named exactly Civilian1 never
                // enable the marker.
                if (distance < 70f && gameObjects[index].name != "Civilian1")
                    showGui = 1;
            }
        }
        if (Hacking == 1)
        {
            // At 0.4 units per second the door opens after 22.5 seconds; for example, 12.5 seconds
            // in, time_to_hack is 5 and b5 is shown.
            time_to_hack += Time.deltaTime * 0.4f;
            if (time_to_hack >= 9f)
            {
                Hacking = 0;
                Open = true;
                // For example, unlock_id 3 sets main_gui.Ob3 to true.
                if (unlock_id == 1)
                    main_gui.Ob1 = true;
                else if (unlock_id == 2)
                    main_gui.Ob2 = true;
                else if (unlock_id == 3)
                    main_gui.Ob3 = true;
                else if (unlock_id == 4)
                    main_gui.Ob4 = true;
                else if (unlock_id == 5)
                    main_gui.Ob5 = true;
                // The door unlocks and the GUI is notified before Remove_Obs goes out; destroying
                // this object is deferred to the end of the frame, so the whole block still
                // finishes.
                door.SendMessage("Unlock_Door");
                main_gui.SendMessage("Door_Hacked");
                Remove_From_Marines();
                UnityEngine.Object.Destroy(CoverMesh);
                UnityEngine.Object.Destroy(this.gameObject);
            }
        }
    }

    public virtual void OnGUI()
    {
        // The !Open check hides the marker from the moment the timer completes, before the
        // deferred Destroy removes the object.
        if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI && showGui == 1 && !Open)
        {
            Vector3 screenPos;
            // iconPos is tested first, because reading position from a missing or destroyed
            // Transform would throw.
            if (iconPos)
            {
                screenPos = Camera.main.WorldToScreenPoint(
                    iconPos.position
                    );
                nGo = 0;
                // Sets nGo when the icon box (left screenPos.x - 19, width 40, top Screen.height -
                // screenPos.y - 78) lies between -30 and minimapX + minimapW horizontally and has
                // its top between minimapY - 32 and minimapY + minimapH.
                if (screenPos.x - 19f > -30f && screenPos.x - 19f + 40f < (float)(main_gui.minimapX + main_gui.minimapW) && Screen.height - screenPos.y - 78f > (float)(main_gui.minimapY - 32) && Screen.height - screenPos.y - 78f + 60f < (float)(main_gui.minimapY + main_gui.minimapH) + 60f)
                    nGo = 1;
                // A positive z means the point is in front of the camera; points behind it are not
                // drawn.
                if (nGo == 0 && screenPos.z > 0f)
                {
                    GUI.depth = -3;
                    addInc = 20;
                    if (Hacking == 1)
                        addInc = 35;
                    if (Hacking == 0)
                        GUI.DrawTexture(new Rect(screenPos.x - 12f, (float)Screen.height - screenPos.y - 12f, 24f, 24f), IconTexture);
                    // English appends " console" after doorName, while the other five languages
                    // put their wording before the name.
                    if (main_gui.LANG == 0)
                        GUI.Label(new Rect(screenPos.x - 22f + 20f + (float)addInc, (float)Screen.height - screenPos.y - 12f, 280f, 64f), doorName + " console");
                    else if (main_gui.LANG == 1)
                        GUI.Label(new Rect(screenPos.x - 22f + 20f + (float)addInc, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Console de " + doorNameF);
                    else if (main_gui.LANG == 2)
                        GUI.Label(new Rect(screenPos.x - 22f + 20f + (float)addInc, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Console " + doorNameI);
                    else if (main_gui.LANG == 3)
                        GUI.Label(new Rect(screenPos.x - 22f + 20f + (float)addInc, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Консоль " + doorNameR);
                    else if (main_gui.LANG == 4)
                        GUI.Label(new Rect(screenPos.x - 22f + 20f + (float)addInc, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Konsole für " + doorNameG);
                    else if (main_gui.LANG == 5)
                        GUI.Label(new Rect(screenPos.x - 22f + 20f + (float)addInc, (float)Screen.height - screenPos.y - 12f, 280f, 64f), "Consola de la " + doorNameE);
                    GUI.depth = 4;
                    // One image per unit of time_to_hack; for example, 0.6 draws b1 and 8.3 draws
                    // b9.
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
}
