/*
 * Tracks who owns a capturable zone: neutral (0), player (1) or AI (2). It keeps the object's tag,
 * fog revealer, minimap color and the resource counters on mainFrame in step with that owner.
 * Other objects start or abort a capture through the Capturing_* and AI_Capturing_* methods.
 * Update then advances a shared timer and flips ownership when the timer reaches 9, as long as
 * units of the capturing side are still within 10 units. OnGUI draws a tinted screen icon and a
 * nine-frame progress ring over the zone unless the icon falls inside the minimap's area. Start
 * must run to find main_gui before the capture and GUI paths use it.
 */
using System;
using UnityEngine;
[System.Serializable]
public class LandingZone : MonoBehaviour
{
    /// <summary>
    /// Cached mainFrame from the MainCamera object. It holds the selection state, resource
    /// counters, GUI switches and minimap rectangle that this class reads and writes.
    /// </summary>
    public mainFrame main_gui;
    /// <summary>
    /// Capture progress shared by player and AI captures. It rises by 0.4 per second and completes
    /// at 9, so an uninterrupted capture takes 22.5 seconds. If both capture flags are 1 in the
    /// same frame, it gains 0.8 times deltaTime.
    /// </summary>
    public float time_to_capture;
    /// <summary>
    /// 1 while a player capture is in progress, 0 otherwise.
    /// </summary>
    public int Capturing;
    /// <summary>
    /// 1 while an AI capture is in progress, 0 otherwise.
    /// </summary>
    public int AI_Capturing;
    /// <summary>
    /// Owner: 0 is tagged LandingZone_Neutral, 1 LandingZone_Player and 2 LandingZone_AI.
    /// </summary>
    public int faction;
    /// <summary>
    /// World point that OnGUI projects to the screen to place the icon.
    /// </summary>
    public Transform iconPos;
    public Texture2D IconTexture;
    public GameObject minimap_Object;
    /// <summary>
    /// Renderer shown while the player has this zone selected.
    /// </summary>
    public Renderer selectedObject;
    /// <summary>
    /// Progress frames b1 to b9, one per unit of time_to_capture: OnGUI shows b1 up to 1, b2 above
    /// 1 up to 2, and so on to b9 above 8.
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
    /// 1 when any "Blue" object is within 65 units. Update refreshes it only while faction is 2 or
    /// an AI capture runs, and OnGUI reads it for the tint and for whether to show the ring.
    /// </summary>
    public int enemieClose;
    public GameObject AI_Locked;
    public GameObject fogRevealer;
    /// <summary>
    /// Seconds since the last presence check during an AI capture; the check runs once a second.
    /// </summary>
    public float AI_timeCheck;
    /// <summary>
    /// Seconds since the last presence check during a player capture; the check runs every 0.1
    /// seconds.
    /// </summary>
    public float check_if_present;
    /// <summary>
    /// Set to 1 in OnGUI when the icon lies inside the minimap's area, which stops the icon from
    /// being drawn.
    /// </summary>
    public int nGo;
    /// <summary>
    /// Margin used by the minimap overlap test: 30 while a player capture runs, 12 otherwise.
    /// </summary>
    public int sSize = 12;
    /// <summary>
    /// Only player-owned zones respond. Selecting marks this zone as the selected unit in mainFrame
    /// and copies its position into LandingZonePos.
    /// </summary>
    public virtual void Select()
    {
        if (faction == 1)
        {
            main_gui.Unit_Type = 300;
            main_gui.SelectionU = 300;
            main_gui.SELECTED_UNIT = gameObject;
            selectedObject.enabled = true;
            main_gui.LandingZonePos.x = transform.position.x;
            main_gui.LandingZonePos.y = transform.position.y;
            main_gui.LandingZonePos.z = transform.position.z;
        }
    }
    /// <summary>
    /// Hides the selection renderer; zones not owned by the player are left unchanged.
    /// </summary>
    public virtual void UnSelect()
    {
        if (faction == 1)
        {
            selectedObject.enabled = false;
        }
    }
    /// <summary>
    /// Hands the zone to the AI and adds one to the AI's landing count, looking up main_gui first
    /// if it is still unset. Only the AI count changes; landingResource is left as it is.
    /// </summary>
    public virtual void setAI_LZ()
    {
        faction = 2;
        gameObject.tag = "LandingZone_AI";
        fogRevealer.active = false;
        if (main_gui)
        {
            main_gui.faction2_landingResource = main_gui.faction2_landingResource + 1;
        }
        else
        {
            GameObject cameraGO = GameObject.FindWithTag("MainCamera");
            main_gui = (mainFrame)cameraGO.GetComponent(typeof(mainFrame));
            main_gui.faction2_landingResource = main_gui.faction2_landingResource + 1;
        }
        minimap_Object.SendMessage("SetColor", Color.red);
    }
    /// <summary>
    /// Counterpart of setAI_LZ for the player: it turns fog reveal on, raises landingResource and
    /// tints the minimap marker light blue (0.5, 0.5, 0.9).
    /// </summary>
    public virtual void setPlayer_LZ()
    {
        faction = 1;
        gameObject.tag = "LandingZone_Player";
        fogRevealer.active = true;
        if (main_gui)
        {
            main_gui.landingResource = main_gui.landingResource + 1;
        }
        else
        {
            GameObject cameraGO = GameObject.FindWithTag("MainCamera");
            main_gui = (mainFrame)cameraGO.GetComponent(typeof(mainFrame));
            main_gui.landingResource = main_gui.landingResource + 1;
        }
        Color C = default(Color);
        C.r = 0.5f;
        C.g = 0.5f;
        C.b = 0.9f;
        C.a = 1f;
        minimap_Object.SendMessage("SetColor", C);
    }
    /// <summary>
    /// Sends Stop_CapturingP to every "Blue" object within 10 units; Update calls this once the
    /// player completes a capture.
    /// </summary>
    public virtual void Update_Near_Squads()
    {
        GameObject[] playersOBJ = { };
        playersOBJ = GameObject.FindGameObjectsWithTag("Blue");
        foreach(var _playersOBJ in playersOBJ){
            float dist = Vector3.Distance(transform.position,_playersOBJ.transform.position);
            if (dist < 10)
            {
                _playersOBJ.SendMessage("Stop_CapturingP");
                continue;
            }
        }    
    }

    /// <summary>
    /// Finds main_gui, then applies the tag, fog state, minimap color and resource count that match
    /// the starting faction. Values other than 0, 1 and 2 leave all of these untouched.
    /// </summary>
    public virtual void Start()
    {
        // we will be referencing this alot
        GameObject GO_Cam = GameObject.FindWithTag("MainCamera");
        main_gui = (mainFrame)GO_Cam.GetComponent(typeof(mainFrame));
        if (faction == 0)
        {
            gameObject.tag = "LandingZone_Neutral";

            fogRevealer.active = false;
        }
        else if (faction == 1)
        { 
            gameObject.tag = "LandingZone_Player";
            fogRevealer.active = true;
            main_gui.landingResource = main_gui.landingResource + 1;
            Color C = default(Color);
            C.r = 0.5f;
            C.g = 0.5f;
            C.b = 0.9f;
            C.a = 1f;
            minimap_Object.SendMessage("SetColor", C);
        }
        else if (faction == 2)
        {
            gameObject.tag = "LandingZone_AI";
            fogRevealer.active = false;
            main_gui.faction2_landingResource = main_gui.faction2_landingResource + 1;
            minimap_Object.SendMessage("SetColor", Color.red);
        }
    }
    /// <summary>
    /// Resets progress only when a player capture was running, so an abort without one leaves an AI
    /// capture's progress alone.
    /// </summary>
    public virtual void Capturing_Aborted()
    {
        if (Capturing == 1)
        {
            Capturing = 0;
            time_to_capture = 0;
        }
    }
    /// <summary>
    /// The 0-to-1 guard sends LZ_Capturing only once per capture, however often this method is
    /// called.
    /// </summary>
    public virtual void Capturing_Initialized()
    {
        if (Capturing == 0)
        {
            main_gui.SendMessage("LZ_Capturing");
            Capturing = 1;
        }
    }
    /// <summary>
    /// Clears the AI capture flag and the progress only if an AI capture was running.
    /// </summary>
    public virtual void AI_Capturing_Aborted()
    {
        if (AI_Capturing == 1)
        {
            AI_Capturing = 0;
            time_to_capture = 0;
        }
    }
    /// <summary>
    /// Sends Loosing_LandingZone to mainFrame only when the zone is currently player-tagged;
    /// captures of neutral or AI zones start without a notice.
    /// </summary>
    public virtual void AI_Capturing_Initialized()
    {
        if (AI_Capturing == 0)
        {
            AI_Capturing = 1;
            if (gameObject.tag == "LandingZone_Player")
            {
                main_gui.SendMessage("Loosing_LandingZone");
            }
        }
    }
    /// <summary>
    /// Runs after an AI capture. Every "Red" unit within 15 units whose CapturingPump is true has
    /// its capture flags cleared, and its platoon is sent Orders_Reset. Each unit is tried as an
    /// EnemyMarine first and as an EngineerAI only when it has no EnemyMarine component.
    /// </summary>
    public virtual void resetMarines()
    {
        bool boolean = true;
        GameObject[] enemiesOBJ = { };
        enemiesOBJ = GameObject.FindGameObjectsWithTag("Red");
        EnemyMarine script;
        EngineerAI script2;
        foreach(var _enemiesOBJ in enemiesOBJ){
            float dist = Vector3.Distance(transform.position,_enemiesOBJ.transform.position);
            if (dist < 15)
            {
                script = (EnemyMarine)_enemiesOBJ.GetComponent(typeof(EnemyMarine));
                if (script) //if enemy is a marine
                {
                    if (script.CapturingPump == boolean)
                    {
                        script.CapturingPump = false;
                        script.CapturingStarted = false;
                        script.MyPlatoon.SendMessage("Orders_Reset");
                    }
                }
                else
                {
                    script2 = (EngineerAI)_enemiesOBJ.GetComponent(typeof(EngineerAI));
                    if (script2 && script2.CapturingPump == boolean) //if enemy is an engieneer
                    {
                        script2.CapturingPump = false;
                        script2.CapturingStarted = false;
                        script2.MyPlatoon.SendMessage("Orders_Reset");
                    }
                }
            }
        }
    }

    public virtual void Check_if_Player_close()
    {
        // keepC becomes 1 if at least one "Blue" object is within 10 units.
        int keepC = 0;
        GameObject[] playersOBJ = { };
        playersOBJ = GameObject.FindGameObjectsWithTag("Blue");
        foreach(var _playersOBJ in playersOBJ){
            float dist = Vector3.Distance(transform.position,_playersOBJ.transform.position);
            if (dist < 10)
            {
                keepC = 1;
            }
        }
        // With no player unit in range, the capture is dropped and progress goes back to 0.
        if (keepC == 0)
        {
            time_to_capture = 0;
            Capturing = 0;
        }
    }
    public virtual void Update()
    {
        bool boolean = true;
        // Neutral zones never reveal fog, so the revealer is forced off every frame.
        if (faction == 0 && fogRevealer.active == boolean)
        {
            fogRevealer.active = false;
        }
        if (Capturing == 1)
        {
            Color C = default(Color);
            time_to_capture = time_to_capture + Time.deltaTime * 0.4f;
            check_if_present = check_if_present + Time.deltaTime;
            // The presence test runs at most ten times a second rather than every frame.
            if (check_if_present >= 0.1f)
            {
                check_if_present = 0;
                Check_if_Player_close();
            }
            // Player capture completes. The AI count drops only if the zone was AI-tagged, the
            // player count rises, and nearby squads are told to stop capturing.
            if (time_to_capture >= 9f)
            {
                faction = 1;
                time_to_capture = 0;
                Capturing = 0;
                if (gameObject.tag == "LandingZone_AI")
                {
                    main_gui.faction2_landingResource = main_gui.faction2_landingResource - 1;
                }
                gameObject.tag = "LandingZone_Player";
                main_gui.SendMessage("LZ_Captured");
                fogRevealer.active = true;
                C.r = 0.5f;
                C.g = 0.5f;
                C.b = 0.9f;
                C.a = 1f;
                minimap_Object.SendMessage("SetColor", C);
                Update_Near_Squads();
                main_gui.landingResource = main_gui.landingResource + 1;
            }
        }
        if (AI_Capturing == 1)
        {

            GameObject[] enemiesOBJ = {};
            time_to_capture = time_to_capture + Time.deltaTime * 0.4f;
            int keepC = 0;
            AI_timeCheck = AI_timeCheck + Time.deltaTime;
            // The time_to_capture clause forces one last presence check at the moment of
            // completion. The AI wins only if a "Red" unit is still within 10 units; otherwise
            // progress resets to 0 and the completion block below is skipped.
            if (AI_timeCheck >= 1f || time_to_capture >= 9f)
            {
                AI_timeCheck = 0;
                enemiesOBJ = GameObject.FindGameObjectsWithTag("Red");
                for (int i = 0; i < enemiesOBJ.Length; i++)
                {
                    float dist = Vector3.Distance(transform.position,enemiesOBJ[i].transform.position);
                    if (dist < 10)
                    {
                        keepC = 1;
                    }
                }
                if (keepC == 0)
                {
                    time_to_capture = 0;
                    AI_Capturing = 0;
                }
            }
            // AI capture completes. faction2_landingResource rises whoever owned the zone before,
            // while the player count drops and Lost_LandingZone is sent only for a player-tagged
            // zone.
            if (time_to_capture >= 9f)
            {
                faction = 2;
                main_gui.faction2_landingResource = main_gui.faction2_landingResource + 1;
                time_to_capture = 0;
                AI_Capturing = 0;
                if (gameObject.tag == "LandingZone_Player")
                {
                    main_gui.landingResource = main_gui.landingResource - 1;
                    main_gui.SendMessage("Lost_LandingZone");
                }
                gameObject.tag = "LandingZone_AI";
                fogRevealer.active = false;
                minimap_Object.SendMessage("SetColor", Color.red);
                resetMarines();
            }
            // During an AI capture, this tracks whether any "Blue" object is within 65 units,
            // which decides whether OnGUI shows the AI's progress ring.
            enemieClose = 0;
            enemiesOBJ = GameObject.FindGameObjectsWithTag("Blue");
            for (int i = 0; i < enemiesOBJ.Length; i++)
            {
                float dist = Vector3.Distance(transform.position, enemiesOBJ[i].transform.position);
                if (dist < 65)
                {
                    enemieClose = 1;
                }
            }
        }
        // Each frame, an AI zone turns red on the minimap while a "Blue" object is within 65 units
        // and white otherwise.
        if (faction == 2)
        {
            enemieClose = 0;
            GameObject[] enemiesOBJ = {};
            enemiesOBJ = GameObject.FindGameObjectsWithTag("Blue");
            for (int i = 0; i < enemiesOBJ.Length; i++)
            {
                float dist = Vector3.Distance(transform.position, enemiesOBJ[i].transform.position);
                if (dist < 65)
                {
                    enemieClose = 1;
                }
            }
            if (enemieClose == 1)
            {
                minimap_Object.SendMessage("SetColor", Color.red);
            }
            else
            {
                minimap_Object.SendMessage("SetColor", Color.white);
            }
        }
    }
    /// <summary>
    /// Sets the red, green and blue channels of GUI.color to 1 one at a time, keeping alpha; OnGUI
    /// calls it after the icon so later draws are untinted.
    /// </summary>
    public virtual void setWhite()
    {
        float r1 = 1f;
        Color C = GUI.color;
        C.r = r1;
        GUI.color = C;
        float g1 = 1f;
        C = GUI.color;
        C.g = g1;
        GUI.color = C;
        float b1 = 1f;
        C = GUI.color;
        C.b = b1;
        GUI.color = C;
    }
    /// <summary>
    /// Sets the red, green and blue channels of GUI.color to 1, 1, 1, keeping alpha.
    /// </summary>
    public virtual void setGray()
    {
        float r1 = 1f;
        Color C = GUI.color;
        C.r = r1;
        GUI.color = C;
        float g1 = 1f;
        C = GUI.color;
        C.g = g1;
        GUI.color = C;
        float b1 = 1f;
        C = GUI.color;
        C.b = b1;
        GUI.color = C;
    }
    /// <summary>
    /// Tint (0.3, 0.3, 1) for player-owned icons, with alpha kept.
    /// </summary>
    public virtual void setBlue()
    {
        float r1 = 0.3f;
        Color C = GUI.color;
        C.r = r1;
        GUI.color = C;
        float g1 = 0.3f;
        C = GUI.color;
        C.g = g1;
        GUI.color = C;
        float b1 = 1f;
        C = GUI.color;
        C.b = b1;
        GUI.color = C;
    }
    /// <summary>
    /// Tint (1, 0.3, 0.3) for AI icons while a player unit is near, with alpha kept.
    /// </summary>
    public virtual void setRed()
    {
        float r1 = 1f;
        Color C = GUI.color;
        C.r = r1;
        GUI.color = C;
        float g1 = 0.3f;
        C = GUI.color;
        C.g = g1;
        GUI.color = C;
        float b1 = 0.3f;
        C = GUI.color;
        C.b = b1;
        GUI.color = C;
    }
    public virtual void OnGUI()
    {
        bool boolean = true;
        // Draws only when mainFrame reports GUI_ENABLED as 0 and RenderGUI as true.
        if (main_gui.GUI_ENABLED == 0 && main_gui.RenderGUI == boolean)
        {
            Vector3 worldPosition = new Vector3();
            worldPosition = Camera.main.WorldToScreenPoint(iconPos.position);
            // A positive z means the zone is in front of the camera; points behind it would
            // project to mirrored screen positions.
            if (worldPosition.z > 0)
            {
                if (Capturing == 1)
                {
                    sSize = 30;
                }
                else
                {
                    sSize = 12;
                }
                nGo = 0;
                // Overlap test in GUI coordinates, where y is Screen.height minus the screen y.
                // With sSize 12, the icon counts as inside when x is above -18 and below minimapX
                // + minimapW - 28, and the GUI y is above minimapY - 20 and below minimapY +
                // minimapH + 12. Inside that box nGo is 1 and nothing is drawn.
                if (worldPosition.x - sSize > -30)
                {
                    if (worldPosition.x - sSize + 40 < main_gui.minimapX + main_gui.minimapW)
                    {
                        if (Screen.height - worldPosition.y - sSize > main_gui.minimapY - 32)
                        {
                            if (Screen.height - worldPosition.y - sSize + 60 < main_gui.minimapY + main_gui.minimapH + 60)
                            {
                                nGo = 1;
                            }
                        }
                    }
                }
                if (nGo == 0)
                {
                    // The icon is drawn at depth -3 and the ring at depth 4.
                    GUI.depth = -3;
                    // Gray for neutral, blue for the player, and for the AI red only while a
                    // player unit is within 65 units.
                    if (faction == 0)
                    {
                        setGray();
                    }
                    else if (faction == 1)
                    {
                        setBlue();
                    }
                    else if (faction == 2)
                    {
                        if (enemieClose == 1)
                        {
                            setRed();
                        }
                        else
                        {
                            setGray();
                        }
                    }
                    // A 24 by 24 icon centered on the projected point, 12 pixels each way.
                    GUI.DrawTexture(new Rect(worldPosition.x - 12, Screen.height - worldPosition.y - 12, 24, 24), IconTexture);
                    setWhite();
                    GUI.depth = 4;
                    // The ring is a 60 by 60 square centered on the zone. Its frame follows
                    // time_to_capture: for example, 4.5 falls in (4, 5] and shows b5, while 8.2
                    // shows b9.
                    if (Capturing == 1)
                    {
                        if (time_to_capture <= 1f)
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b1);
                        }
                        else if ((time_to_capture > 1f) && (time_to_capture <= 2f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b2);
                        }
                        else if ((time_to_capture > 2f) && (time_to_capture <= 3f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b3);
                        }
                        else if ((time_to_capture > 3f) && (time_to_capture <= 4f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b4);
                        }
                        else if ((time_to_capture > 4f) && (time_to_capture <= 5f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b5);
                        }
                        else if ((time_to_capture > 5f) && (time_to_capture <= 6f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b6);
                        }
                        else if ((time_to_capture > 6f) && (time_to_capture <= 7f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b7);
                        }
                        else if ((time_to_capture > 7f) && (time_to_capture <= 8f))
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b8);
                        }
                        else if (time_to_capture > 8f)
                        {
                            GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b9);
                        }
                    }
                    else if (AI_Capturing == 1)
                    {
                        // The AI's progress ring is shown only when the player owns the zone or
                        // has a unit within 65 units.
                        if (enemieClose == 1 || faction == 1)
                        {
                            if (time_to_capture <= 1f)
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b1);
                            }
                            else if ((time_to_capture > 1f) && (time_to_capture <= 2f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b2);
                            }
                            else if ((time_to_capture > 2f) && (time_to_capture <= 3f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b3);
                            }
                            else if ((time_to_capture > 3f) && (time_to_capture <= 4f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b4);
                            }
                            else if ((time_to_capture > 4f) && (time_to_capture <= 5f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b5);
                            }
                            else if ((time_to_capture > 5f) && (time_to_capture <= 6f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b6);
                            }
                            else if ((time_to_capture > 6f) && (time_to_capture <= 7f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b7);
                            }
                            else if ((time_to_capture > 7f) && (time_to_capture <= 8f))
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b8);
                            }
                            else if (time_to_capture > 8f)
                            {
                                GUI.DrawTexture(new Rect(worldPosition.x - 30, Screen.height - worldPosition.y - 30, 60, 60), b9);
                            }
                        }
                    }
                }
            }
        }
    }
}
