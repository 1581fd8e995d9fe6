/*
 * Runs the game controller's per-frame logic and its immediate-mode GUI. Update counts down the
 * drop ship and gunship timers and handles the toggle keys: free camera, hidden GUI, the Escape
 * menu and pause. It then moves the camera rig, translatePositions, by keys or screen edges and
 * clamps this object to the map limits. OnGUI rotates the camera by the rotate key or a
 * middle-mouse drag, then draws the selection panels, tooltips, messages and cursor. Panel buttons
 * and shortcut keys both end in messages sent to SELECTED_UNIT or in the Multi_ methods. The key
 * bindings come from PlayerPrefs, and the Lost_/Loosing_/capturing methods queue Message_code
 * values for render_messages.
 */
using System;
using Boo.Lang;
using UnityScript.Lang;

public partial class mainFrame : UnityEngine.MonoBehaviour
{
    public virtual void Update()
    {
        // isOn is always true, so each comparison against it is a plain truth test of the bool
        // field on the other side.
        bool isOn = true;
        // While Cinematic_Enabled holds, the camera orbits Rot_Around about the world up axis at 2
        // degrees per second. This runs before the GameOver test, so it continues after the game
        // ends.
        if ((Cinematic_Enabled == isOn)) ((UnityEngine.Component)this).transform.RotateAround(Rot_Around, UnityEngine.Vector3.up, 2 * UnityEngine.Time.deltaTime);
        UnityEngine.GameObject dropship;
        UnityEngine.Camera cam;
        int depthField;
        int movedLeft;
        int movedRight;
        int movedUp;
        int movedDown;
        int scrollDown;
        float step;
        float cameraHeight;
        int zAngle;
        int xAngle;
        UnityEngine.Vector3 euler;
        UnityEngine.Vector3 translated;
        // Everything through the pause key runs only while GameOver is 0. The scrolling block
        // further down tests GameOver again on its own.
        if ((GameOver == 0))
        {
            CheckMusic();
            CheckActive_Combats();
            // dropShipTime counts down only while landing resource remains. With none left it is
            // held at 100, so the drop ship never becomes ready. Example: outside skirmish with
            // drop_Multiplier 2, one second of game time takes 2 off the timer.
            if ((landingResource > 0))
            {
                // The countdown stops once dropShipTime is below 0, and survival mode (SURVIVAL
                // not 0) never counts it down.
                if ((!(dropShipTime < 0) && (SURVIVAL == 0)))
                {
                    if ((SKIRMISH == 0)) dropShipTime -= (UnityEngine.Time.deltaTime * drop_Multiplier); else dropShipTime -= UnityEngine.Time.deltaTime;
                }
            }
            else
            {
                dropShipTime = 100;
            }
            // The gunship block runs only while the player may call one (canCallAttack_Ship 1). An
            // incoming gunship and the recharge timer are handled as alternatives.
            if ((canCallAttack_Ship == 1))
            {
                if ((Gunship_Incoming == 1))
                {
                    // CallAttackShip sets AttackTime to 5 and Gunship_Incoming to 1, and this
                    // counts that down. On the frame it reaches 0 or below, the gunship is spawned
                    // at gunshipAttackPos and given the same point through TargetPosition.
                    // Gunship_Incoming returns to 0, so each call spawns one ship.
                    if (!(AttackTime <= 0))
                    {
                        AttackTime -= UnityEngine.Time.deltaTime;
                        if ((!(AttackTime > 0)))
                        {
                            Gunship_Incoming = 0;
                            dropship = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(AttackDropship, gunshipAttackPos, UnityEngine.Quaternion.identity);
                            dropship.SendMessage("TargetPosition", gunshipAttackPos);
                        }
                    }
                }
                else
                {
                    // gunShipTime is the recharge before the next call. Outside survival it runs
                    // at 0.2 per second; in survival (1) it runs at full speed; any other SURVIVAL
                    // value leaves it. Example: from 99.9 outside survival it takes 499.5 seconds.
                    if ((!(gunShipTime <= 0)))
                    {
                        if ((SURVIVAL == 0)) gunShipTime -= (UnityEngine.Time.deltaTime * 0.2f); else if ((SURVIVAL == 1)) gunShipTime -= UnityEngine.Time.deltaTime;
                        // On the first frame the recharge runs out, message code 37 is queued
                        // once, guarded by Drop_msg_sent.
                        if (((gunShipTime <= 0) && (Drop_msg_sent == 0)))
                        {
                            Drop_msg_sent = 1;
                            Message_code = 37;
                            Message = 1;
                        }
                    }
                    else
                    {
                        // Once the timer is at or below 0 it is held at exactly 0.
                        gunShipTime = 0;
                    }
                }
                // Deploying_GunShip_Now is the targeting mode. Fire1 leaves it with only the click
                // sound. Fire2 leaves it, calls CallAttackShip at the mouse position and restarts
                // the recharge at 99.9, whether or not the ray hit anything.
                if ((Deploying_GunShip_Now == 1))
                {
                    if ((UnityEngine.Input.GetButtonDown("Fire1")))
                    {
                        mouse_clicked();
                        Deploying_GunShip_Now = 0;
                    }
                    else if ((UnityEngine.Input.GetButtonDown("Fire2")))
                    {
                        Deploying_GunShip_Now = 0;
                        mouse_clicked();
                        CallAttackShip();
                        gunShipTime = 99.9f;
                    }
                }
            }
            // In skirmish the second faction's drop timer runs faster at higher levelDificulty: 1,
            // 1.2 or 1.4 per second for 0, 1 and 2, and other values leave it. With no landing
            // resource it is held at 100.
            if ((SKIRMISH == 1))
            {
                if ((faction2_landingResource > 0))
                {
                    if ((!(faction2_dropshipTime1 < 0)))
                    {
                        if ((levelDificulty == 0)) faction2_dropshipTime1 -= UnityEngine.Time.deltaTime;
                        else if ((levelDificulty == 1)) faction2_dropshipTime1 -= (1.2f * UnityEngine.Time.deltaTime);
                        else if ((levelDificulty == 2)) faction2_dropshipTime1 -= (1.4f * UnityEngine.Time.deltaTime);
                    }
                }
                else
                {
                    faction2_dropshipTime1 = 100;
                }
            }
            // Shortcut keys are read here, after the timers and before the camera toggles, only
            // while the game is not over.
            CheckShortcutKeys();
            // N toggles the free camera; UpdateInput, true in the normal view, picks the branch.
            // Entering enables debugCamera and flips the GUI. It saves the far clip plane into
            // backClipPlane and sets it to 700, turns fog off and turns depth of field on when the
            // DField pref is 1. It then stops input, sets Pause to 1 and drops timeScale to
            // 0.0001.
            if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.N) && !Cinematic_Enabled))
            {
                if ((UpdateInput == isOn))
                {
                    ((UnityEngine.Behaviour)debugCamera).enabled = true;
                    // RenderGUI is flipped rather than set, and MapSystem.active follows it, so
                    // entering with the GUI hidden shows it.
                    if ((!RenderGUI))
                    {
                        RenderGUI = true;
                        UnityEngine.Debug.Log("show mapsystem 4");
                        MapSystem.active = true;
                    }
                    else
                    {
                        RenderGUI = false;
                        MapSystem.active = false;
                    }
                    cam = (UnityEngine.Camera)((UnityEngine.Component)this).gameObject.GetComponent(typeof(UnityEngine.Camera));
                    backClipPlane = cam.farClipPlane;
                    cam.farClipPlane = 700;
                    // The fog component FogPrb is switched only when FogPrefab is assigned.
                    if ((UnityEngine.Object)FogPrefab != (UnityEngine.Object)null) ((UnityEngine.Behaviour)FogPrb).enabled = false;
                    depthField = UnityEngine.PlayerPrefs.GetInt("DField");
                    if (((depthField == 1) && (UnityEngine.Object)DepthF != (UnityEngine.Object)null)) ((UnityEngine.Behaviour)DepthF).enabled = true;
                    UpdateInput = false;
                    Pause = 1;
                    UnityEngine.Time.timeScale = 0.0001f;
                }
                else if ((!UpdateInput))
                {
                    ((UnityEngine.Behaviour)debugCamera).enabled = false;
                    if ((!RenderGUI))
                    {
                        RenderGUI = true;
                        UnityEngine.Debug.Log("show mapsystem 5");
                        MapSystem.active = true;
                    }
                    else
                    {
                        RenderGUI = false;
                        MapSystem.active = false;
                    }
                    if ((UnityEngine.Object)FogPrefab != (UnityEngine.Object)null) ((UnityEngine.Behaviour)FogPrb).enabled = true;
                    if ((UnityEngine.Object)DepthF != (UnityEngine.Object)null) ((UnityEngine.Behaviour)DepthF).enabled = false;
                    // Leaving restores Pause 0 and timeScale 1, resets the camera's roll to 0 and
                    // pitch to 45 degrees, and puts back the far clip plane saved on entry before
                    // input resumes.
                    Pause = 0;
                    UnityEngine.Time.timeScale = 1;
                    zAngle = 0;
                    // eulerAngles returns a Vector3 copy, so each angle is edited on the copy and
                    // written back. Roll and pitch are written in two separate round trips.
                    euler = ((UnityEngine.Component)this).transform.eulerAngles;
                    euler.z = zAngle;
                    ((UnityEngine.Component)this).transform.eulerAngles = euler;
                    xAngle = 45;
                    euler = ((UnityEngine.Component)this).transform.eulerAngles;
                    euler.x = xAngle;
                    ((UnityEngine.Component)this).transform.eulerAngles = euler;
                    cam = (UnityEngine.Camera)((UnityEngine.Component)this).gameObject.GetComponent(typeof(UnityEngine.Camera));
                    cam.farClipPlane = backClipPlane;
                    UpdateInput = true;
                }
            }
            // BirdViewKey runs the same toggle as N, except that entering sets Pause to 1 and
            // leaves Time.timeScale unchanged.
            if ((UnityEngine.Input.GetKeyDown(BirdViewKey) && !Cinematic_Enabled))
            {
                if ((UpdateInput == isOn))
                {
                    ((UnityEngine.Behaviour)debugCamera).enabled = true;
                    if ((!RenderGUI))
                    {
                        RenderGUI = true;
                        UnityEngine.Debug.Log("show mapsystem 6");
                        MapSystem.active = true;
                    }
                    else
                    {
                        RenderGUI = false;
                        MapSystem.active = false;
                    }
                    cam = (UnityEngine.Camera)((UnityEngine.Component)this).gameObject.GetComponent(typeof(UnityEngine.Camera));
                    backClipPlane = cam.farClipPlane;
                    cam.farClipPlane = 700;
                    if ((UnityEngine.Object)FogPrefab != (UnityEngine.Object)null) ((UnityEngine.Behaviour)FogPrb).enabled = false;
                    depthField = UnityEngine.PlayerPrefs.GetInt("DField");
                    if (((depthField == 1) && (UnityEngine.Object)DepthF != (UnityEngine.Object)null)) ((UnityEngine.Behaviour)DepthF).enabled = true;
                    UpdateInput = false;
                    Pause = 1;
                }
                else if ((!UpdateInput))
                {
                    ((UnityEngine.Behaviour)debugCamera).enabled = false;
                    if ((!RenderGUI))
                    {
                        RenderGUI = true;
                        UnityEngine.Debug.Log("show mapsystem 7");
                        MapSystem.active = true;
                    }
                    else
                    {
                        RenderGUI = false;
                        MapSystem.active = false;
                    }
                    if ((UnityEngine.Object)FogPrefab != (UnityEngine.Object)null) ((UnityEngine.Behaviour)FogPrb).enabled = true;
                    if ((UnityEngine.Object)DepthF != (UnityEngine.Object)null) ((UnityEngine.Behaviour)DepthF).enabled = false;
                    Pause = 0;
                    UnityEngine.Time.timeScale = 1;
                    zAngle = 0;
                    euler = ((UnityEngine.Component)this).transform.eulerAngles;
                    euler.z = zAngle;
                    ((UnityEngine.Component)this).transform.eulerAngles = euler;
                    xAngle = 45;
                    euler = ((UnityEngine.Component)this).transform.eulerAngles;
                    euler.x = xAngle;
                    ((UnityEngine.Component)this).transform.eulerAngles = euler;
                    cam = (UnityEngine.Camera)((UnityEngine.Component)this).gameObject.GetComponent(typeof(UnityEngine.Camera));
                    cam.farClipPlane = backClipPlane;
                    UpdateInput = true;
                }
            }
            // HideGui_Key flips RenderGUI and the map only while the Escape menu is closed
            // (GUI_ENABLED 0).
            if (((GUI_ENABLED == 0) && UnityEngine.Input.GetKeyDown(HideGui_Key)))
            {
                if ((!RenderGUI))
                {
                    RenderGUI = true;
                    MapSystem.active = true;
                }
                else
                {
                    RenderGUI = false;
                    MapSystem.active = false;
                }
            }
            // Escape opens the menu when it is closed. It enables the blur, tells debugCamera
            // no_Input, hides the map, shows GUI_WINDOWS, sets timeScale to 0.000001 and pauses
            // the voice and dynamic sounds.
            if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            {
                if ((GUI_ENABLED == 0))
                {
                    ((UnityEngine.Behaviour)blurWindow).enabled = true;
                    ((UnityEngine.Component)debugCamera).SendMessage("no_Input");
                    GUI_ENABLED = 1;
                    MapSystem.active = false;
                    GUI_WINDOWS.active = true;
                    UnityEngine.Time.timeScale = 0.000001f;
                    voiceAudio.SendMessage("Pause_Sound");
                    pauseDynamic_Sounds();
                }
                else if ((window1.active == isOn))
                {
                    if ((Pause == 0)) UnityEngine.Time.timeScale = 1; else UnityEngine.Time.timeScale = 0.01f;
                    GUI_ENABLED = 0;
                    if ((!Cinematic_Enabled)) MapSystem.active = true;
                    GUI_WINDOWS.active = false;
                    ((UnityEngine.Behaviour)blurWindow).enabled = false;
                    voiceAudio.SendMessage("UnPause_Sound");
                    UnpauseDynamic_Sounds();
                    ((UnityEngine.Component)debugCamera).SendMessage("yes_Input");
                }
                else if ((window2.active == isOn)) HideOptionsWindow();
            }
            // The pause key toggles slow motion rather than a full stop. Pausing sets timeScale to
            // 0.01, this object's audio pitch to 0.6, slows the voices and enables the gray
            // effect. Unpausing returns all of them.
            if (UnityEngine.Input.GetKeyDown(PauseKey))
            {
                if ((Pause == 0))
                {
                    Pause = 1;
                    UnityEngine.Time.timeScale = 0.01f;
                    ((UnityEngine.Component)this).audio.pitch = 0.6f;
                    AudioVoices.SlowPitch();
                    ((UnityEngine.Behaviour)grayEffect).enabled = true;
                }
                else
                {
                    Pause = 0;
                    UnityEngine.Time.timeScale = 1;
                    ((UnityEngine.Component)this).audio.pitch = 1;
                    AudioVoices.NormalPitch();
                    ((UnityEngine.Behaviour)grayEffect).enabled = false;
                }
            }
        }
        // Camera scrolling needs Scroll on, the game not over, the menu closed and UpdateInput
        // true, so it is off in the free camera.
        if (((((Scroll == isOn) && (GameOver == 0)) && (GUI_ENABLED == 0)) && (UpdateInput == isOn)))
        {
            // extraTime offsets the slow motion. At timeScale 0.01 or below, deltaTime shrinks a
            // hundredfold, so multiplying by 100 keeps scrolling near normal speed. Example: a
            // 1/60 s frame at 0.01 gives a deltaTime of about 0.000167, and times 100 that is
            // about 0.0167.
            if (!(UnityEngine.Time.timeScale > 0.01f)) extraTime = 100; else extraTime = 1;
            // The moved flags let a held key win over edge scrolling on the same axis within this
            // frame.
            movedLeft = 0;
            movedRight = 0;
            movedUp = 0;
            movedDown = 0;
            // Left and right keys move translatePositions along mycamera's right vector by
            // scroll_speed times step times tempo_scroll. Each move first calls SetScrollSpeed and
            // CancelZooms and clears the three wheel fields, as every scroll path below does.
            if ((UnityEngine.Input.GetKey(Left_Key)))
            {
                SetScrollSpeed();
                CancelZooms();
                step = (UnityEngine.Time.deltaTime * extraTime);
                translatePositions.position = (translatePositions.position - ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.right) * step) * tempo_scroll)));
                wheelMove = 0;
                wheelstop = 0;
                wheelrot = 0;
                movedLeft = 1;
            }
            if ((UnityEngine.Input.GetKey(Right_Key)))
            {
                SetScrollSpeed();
                CancelZooms();
                step = (UnityEngine.Time.deltaTime * extraTime);
                translatePositions.position = (translatePositions.position + ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.right) * step) * tempo_scroll)));
                wheelMove = 0;
                wheelstop = 0;
                wheelrot = 0;
                movedRight = 1;
            }
            // Edge scrolling uses Input.mousePosition, measured from the bottom-left. x at 3 or
            // less scrolls left, and x at Screen.width - 32 or more scrolls right. Example: on a
            // 1920-wide screen, right scrolling starts at x 1888.
            if (!(UnityEngine.Input.mousePosition.x > 3))
            {
                if (((movedLeft == 0) && (movedRight == 0)))
                {
                    SetScrollSpeed();
                    CancelZooms();
                    step = (UnityEngine.Time.deltaTime * extraTime);
                    translatePositions.position = (translatePositions.position - ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.right) * step) * tempo_scroll)));
                    wheelMove = 0;
                    wheelstop = 0;
                    wheelrot = 0;
                }
            }
            else if (!(UnityEngine.Input.mousePosition.x < (UnityEngine.Screen.width - 32)))
            {
                if (((movedLeft == 0) && (movedRight == 0)))
                {
                    SetScrollSpeed();
                    CancelZooms();
                    step = (UnityEngine.Time.deltaTime * extraTime);
                    translatePositions.position = (translatePositions.position + ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.right) * step) * tempo_scroll)));
                    wheelMove = 0;
                    wheelstop = 0;
                    wheelrot = 0;
                }
            }
            // Up and down move along mycamera's forward vector. The height of the result is then
            // set to mycamera's height read before the move, so the tilted forward vector does not
            // change altitude.
            if ((UnityEngine.Input.GetKey(Up_Key)))
            {
                SetScrollSpeed();
                CancelZooms();
                step = (UnityEngine.Time.deltaTime * extraTime);
                cameraHeight = ((UnityEngine.Component)mycamera).transform.position.y;
                translatePositions.position = (translatePositions.position + ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.forward) * step) * tempo_scroll)));
                wheelMove = 0;
                wheelstop = 0;
                wheelrot = 0;
                translated = translatePositions.position;
                translated.y = cameraHeight;
                translatePositions.position = translated;
                movedUp = 1;
            }
            if ((UnityEngine.Input.GetKey(Down_Key)))
            {
                step = (UnityEngine.Time.deltaTime * extraTime);
                CancelZooms();
                SetScrollSpeed();
                cameraHeight = ((UnityEngine.Component)mycamera).transform.position.y;
                translatePositions.position = (translatePositions.position - ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.forward) * step) * tempo_scroll)));
                translated = translatePositions.position;
                translated.y = cameraHeight;
                translatePositions.position = translated;
                wheelMove = 0;
                wheelstop = 0;
                wheelrot = 0;
                movedDown = 1;
            }
            // The top edge band is the last 3 pixels: y at Screen.height - 3 or more.
            if (!(UnityEngine.Input.mousePosition.y < (UnityEngine.Screen.height - 3)))
            {
                if (((movedUp == 0) && (movedDown == 0)))
                {
                    SetScrollSpeed();
                    CancelZooms();
                    step = (UnityEngine.Time.deltaTime * extraTime);
                    cameraHeight = ((UnityEngine.Component)mycamera).transform.position.y;
                    translatePositions.position = (translatePositions.position + ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.forward) * step) * tempo_scroll)));
                    wheelMove = 0;
                    wheelstop = 0;
                    wheelrot = 0;
                    translated = translatePositions.position;
                    translated.y = cameraHeight;
                    translatePositions.position = translated;
                }
            }
            else if (!(UnityEngine.Input.mousePosition.y > 24))
            {
                if (((movedUp == 0) && (movedDown == 0)))
                {
                    scrollDown = 0;
                    if (!(UnityEngine.Input.mousePosition.x < (UnityEngine.Screen.width - 782)))
                    {
                        if (!(UnityEngine.Input.mousePosition.y > 4)) scrollDown = 1;
                    }
                    else
                    {
                        scrollDown = 1;
                    }
                    if ((scrollDown == 1))
                    {
                        step = (UnityEngine.Time.deltaTime * extraTime);
                        CancelZooms();
                        SetScrollSpeed();
                        cameraHeight = ((UnityEngine.Component)mycamera).transform.position.y;
                        translatePositions.position = (translatePositions.position - ((((scroll_speed * ((UnityEngine.Component)mycamera).transform.forward) * step) * tempo_scroll)));
                        translated = translatePositions.position;
                        translated.y = cameraHeight;
                        translatePositions.position = translated;
                        wheelMove = 0;
                        wheelstop = 0;
                        wheelrot = 0;
                    }
                }
            }
            // With level_Limits on, this object's own position is clamped to Map_minX..Map_maxX
            // and Map_minZ..Map_maxZ after the moves, with y untouched. Each bound is tested and
            // set separately.
            if ((level_Limits == isOn))
            {
                if ((!(((UnityEngine.Component)this).transform.position.z < Map_maxZ))) ((UnityEngine.Component)this).transform.position = new UnityEngine.Vector3(((UnityEngine.Component)this).transform.position.x, ((UnityEngine.Component)this).transform.position.y, Map_maxZ);
                if ((!(((UnityEngine.Component)this).transform.position.z > Map_minZ))) ((UnityEngine.Component)this).transform.position = new UnityEngine.Vector3(((UnityEngine.Component)this).transform.position.x, ((UnityEngine.Component)this).transform.position.y, Map_minZ);
                if ((!(((UnityEngine.Component)this).transform.position.x < Map_maxX))) ((UnityEngine.Component)this).transform.position = new UnityEngine.Vector3(Map_maxX, ((UnityEngine.Component)this).transform.position.y, ((UnityEngine.Component)this).transform.position.z);
                if ((!(((UnityEngine.Component)this).transform.position.x > Map_minX))) ((UnityEngine.Component)this).transform.position = new UnityEngine.Vector3(Map_minX, ((UnityEngine.Component)this).transform.position.y, ((UnityEngine.Component)this).transform.position.z);
            }
        }
    }
    /// <summary>
    /// Each of these reads its binding from PlayerPrefs as an int KeyCode, with the current key as
    /// the default when the pref is missing.
    /// </summary>
    public virtual void UpdatePause_Key()
    {
        PauseKey = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("PauseKey", ((int)PauseKey)));
    }
    public virtual void UpdateGroup_Key()
    {
        GroupKey = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("CreateKeyGroup", ((int)GroupKey)));
    }
    public virtual void UpdateGui_Key()
    {
        HideGui_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("HideGuiKey", ((int)HideGui_Key)));
    }
    public virtual void UpdateBirdV_Key()
    {
        BirdViewKey = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("BirdViewKey", ((int)BirdViewKey)));
    }
    public virtual void UpdateZinKey()
    {
        ZoomIn_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("UpdateZinKey", ((int)ZoomIn_Key)));
    }
    public virtual void UpdateZOutKey()
    {
        ZoomOut_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("UpdateZOutKey", ((int)ZoomOut_Key)));
    }
    public virtual void UpdateUpKey()
    {
        Up_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("UpKey", ((int)Up_Key)));
    }
    public virtual void UpdateDownKey()
    {
        Down_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("DownKey", ((int)Down_Key)));
    }
    public virtual void UpdateLeftKey()
    {
        Left_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("LeftKey", ((int)Left_Key)));
    }
    public virtual void UpdateRightKey()
    {
        Right_Key = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("RightKey", ((int)Right_Key)));
    }
    public virtual void UpdateRotKey()
    {
        // No default is given here, so a missing RotateKey pref gives 0, KeyCode.None.
        RotKey = ((UnityEngine.KeyCode)UnityEngine.PlayerPrefs.GetInt("RotateKey"));
    }
    /// <summary>
    /// Reloads all eleven bindings in one call, in a fixed order; none depends on another.
    /// </summary>
    public virtual void Check_AndUpdateKeys()
    {
        UpdatePause_Key();
        UpdateGroup_Key();
        UpdateGui_Key();
        UpdateBirdV_Key();
        UpdateZinKey();
        UpdateZOutKey();
        UpdateUpKey();
        UpdateDownKey();
        UpdateLeftKey();
        UpdateRightKey();
        UpdateRotKey();
    }
    /// <summary>
    /// Shortcuts act only outside cinematics, while UpdateInput is true and a unit is selected. R,
    /// H, M, C and F send range, stop, attack stance, crouch and defense stance, or use the Multi_
    /// method when multiple_selections is not 0.
    /// </summary>
    public virtual void CheckShortcutKeys()
    {
        if (!Cinematic_Enabled)
        {
            if ((UpdateInput == true))
            {
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.R) && (SELECTED_UNIT != null)))
                {
                    mouse_clicked();
                    if ((multiple_selections == 0)) SELECTED_UNIT.SendMessage("SetRange_Button"); else Multi_SetRange();
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.H) && (SELECTED_UNIT != null)))
                {
                    mouse_clicked();
                    if ((multiple_selections == 0)) SELECTED_UNIT.SendMessage("Stop_Button"); else Multi_Stop_Button();
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.M) && (SELECTED_UNIT != null)))
                {
                    mouse_clicked();
                    if ((multiple_selections == 0)) SELECTED_UNIT.SendMessage("AttackStance_Button"); else Multi_Move();
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.C) && (SELECTED_UNIT != null)))
                {
                    mouse_clicked();
                    if ((multiple_selections == 0)) SELECTED_UNIT.SendMessage("Crouch_Button"); else Multi_Crouch();
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.F) && (SELECTED_UNIT != null)))
                {
                    mouse_clicked();
                    if ((multiple_selections == 0)) SELECTED_UNIT.SendMessage("DefenseStance_Button"); else Multi_DefenseStance_Button();
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.T) && (SELECTED_UNIT != null)))
                {
                    // T, Y and U set up the frag (0), EMP (2) and smoke (1) grenades. Each needs
                    // the squad to have that type (Ha flag 1), at least one left and its timer at
                    // 7 or more. These go to SELECTED_UNIT even with several units selected.
                    if (((HaFRAG == 1) && (frag_Grenade > 0)))
                    {
                        if (!(frag_Timer < 7))
                        {
                            mouse_clicked();
                            SELECTED_UNIT.SendMessage("Setup_Grenade", 0);
                        }
                    }
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Y) && (SELECTED_UNIT != null)))
                {
                    if (((HaEMP == 1) && (EMP_Grenade > 0)))
                    {
                        if (!(EMP_Timer < 7))
                        {
                            mouse_clicked();
                            SELECTED_UNIT.SendMessage("Setup_Grenade", 2);
                        }
                    }
                }
                if ((UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.U) && (SELECTED_UNIT != null)))
                {
                    if (((HaSMOKE == 1) && (Smoke_Grenade > 0)))
                    {
                        if (!(Smoke_Timer < 7))
                        {
                            mouse_clicked();
                            SELECTED_UNIT.SendMessage("Setup_Grenade", 1);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// What a button of the unit panel sends, as its shortcut key does: the click sound, then
    /// order (with value, if not null) to the selected unit, or multi, when it is given, while
    /// several units are selected.
    /// </summary>
    public virtual void SendOrder(string order, object value, System.Action multi)
    {
        // With multi null, the order goes to SELECTED_UNIT even while several units are selected.
        // Callers pass null as value for orders without an argument.
        mouse_clicked();
        if (((multiple_selections == 0) || (multi == null))) SELECTED_UNIT.SendMessage(order, value); else multi();
    }
    /// <summary>
    /// Counts every object tagged Player_Platoon whose Platoon has EngineerSquad 1. Each tagged
    /// object is cast to its Platoon component before the test.
    /// </summary>
    public virtual int FindNumEngineers()
    {
        int count = 0;
        UnityEngine.GameObject[] platoons = UnityEngine.GameObject.FindGameObjectsWithTag("Player_Platoon");
        Platoon platoon;
        int index = 0;
        for (int length = platoons.Length; (index < length); index++)
        {
            platoon = (Platoon)platoons[index].GetComponent(typeof(Platoon));
            if ((platoon.EngineerSquad == 1)) count++;
        }
        return count;
    }
    /// <summary>
    /// Counts non-engineer platoons that have no Civilian_count component. Only if that is under 6
    /// does it add each Blue-tagged object with a T_Mech. Example: 4 squads and 3 mechs give 7; 6
    /// squads give 6 and skip the mechs.
    /// </summary>
    public virtual int FindNumUnits()
    {
        int count = 0;
        UnityEngine.GameObject[] platoons = UnityEngine.GameObject.FindGameObjectsWithTag("Player_Platoon");
        Platoon platoon;
        Civilian_count civilian;
        UnityEngine.GameObject[] blueUnits;
        T_Mech mech;
        int index = 0;
        for (int length = platoons.Length; (index < length); index++)
        {
            platoon = (Platoon)platoons[index].GetComponent(typeof(Platoon));
            if ((platoon.EngineerSquad == 0))
            {
                civilian = (Civilian_count)platoons[index].GetComponent(typeof(Civilian_count));
                // A UnityEngine.Object converts to false when it is null or destroyed, so a
                // missing component is what counts here.
                if (!(civilian)) count++;
            }
        }
        if ((count < 6))
        {
            blueUnits = UnityEngine.GameObject.FindGameObjectsWithTag("Blue");
            int blueIndex = 0;
            for (int blueLength = blueUnits.Length; (blueIndex < blueLength); blueIndex++)
            {
                mech = (T_Mech)blueUnits[blueIndex].GetComponent(typeof(T_Mech));
                if ((mech)) count++;
            }
        }
        return count;
    }
    /// <summary>
    /// Camera rotation and input run only while the game is not over, the menu is closed and no
    /// cinematic plays. The panels follow under RenderGUI; after game over only mouseOver_AI and
    /// the cursor remain.
    /// </summary>
    public virtual void OnGUI()
    {
        bool isOn = true;
        if ((GameOver == 0))
        {
            if (((GUI_ENABLED == 0) && !Cinematic_Enabled))
            {
                UnityEngine.Vector3 pivot;
                int zAngle;
                int xAngle;
                UnityEngine.Vector3 euler;
                // While RotKey is held, horizontal mouse movement times 5 turns the camera about
                // the vertical axis through a point 3 units along world forward from it. Roll and
                // pitch are then reset to 0 and 45, so only the heading changes.
                if ((UnityEngine.Input.GetKey(RotKey)))
                {
                    originalRotation = ((UnityEngine.Component)this).transform.rotation;
                    sensitivityX = 5;
                    sensitivityY = 2.5f;
                    rotationX = (UnityEngine.Input.GetAxis("Mouse X") * sensitivityX);
                    rotationY = (UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY);
                    // The angle is wrapped by 360 at most once in each direction, then clamped to
                    // minimumX..maximumX.
                    if ((!(rotationX >= -360))) rotationX += 360;
                    if ((!(rotationX <= 360))) rotationX -= 360;
                    rotationX = UnityEngine.Mathf.Clamp(rotationX, minimumX, maximumX);
                    if ((!(rotationY >= -360))) rotationY += 360;
                    if ((!(rotationY <= 360))) rotationY -= 360;
                    rotationY = UnityEngine.Mathf.Clamp(rotationY, minimumY, maximumY);
                    pivot = (((UnityEngine.Component)this).transform.position + (UnityEngine.Vector3.forward * 3));
                    ((UnityEngine.Component)this).transform.RotateAround(pivot, UnityEngine.Vector3.up, rotationX);
                    zAngle = 0;
                    euler = ((UnityEngine.Component)this).transform.eulerAngles;
                    euler.z = zAngle;
                    ((UnityEngine.Component)this).transform.eulerAngles = euler;
                    xAngle = 45;
                    euler = ((UnityEngine.Component)this).transform.eulerAngles;
                    euler.x = xAngle;
                    ((UnityEngine.Component)this).transform.eulerAngles = euler;
                }
                // Middle-button drags rotate the same way while RotateCam is 1. RotateCam is set
                // on a MouseDown of button 2 and cleared when GetMouseButtonUp(2) reports its
                // release.
                if (((RotateCam == 1) && (UnityEngine.Event.current.button == 2)))
                {
                    if ((UnityEngine.Event.current.type == UnityEngine.EventType.MouseDrag))
                    {
                        originalRotation = ((UnityEngine.Component)this).transform.rotation;
                        sensitivityX = 5;
                        sensitivityY = 2.5f;
                        rotationX = (UnityEngine.Input.GetAxis("Mouse X") * sensitivityX);
                        rotationY = (UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY);
                        if ((!(rotationX >= -360))) rotationX += 360;
                        if ((!(rotationX <= 360))) rotationX -= 360;
                        rotationX = UnityEngine.Mathf.Clamp(rotationX, minimumX, maximumX);
                        if ((!(rotationY >= -360))) rotationY += 360;
                        if ((!(rotationY <= 360))) rotationY -= 360;
                        rotationY = UnityEngine.Mathf.Clamp(rotationY, minimumY, maximumY);
                        pivot = (((UnityEngine.Component)this).transform.position + (UnityEngine.Vector3.forward * 3));
                        ((UnityEngine.Component)this).transform.RotateAround(pivot, UnityEngine.Vector3.up, rotationX);
                        zAngle = 0;
                        euler = ((UnityEngine.Component)this).transform.eulerAngles;
                        euler.z = zAngle;
                        ((UnityEngine.Component)this).transform.eulerAngles = euler;
                        xAngle = 45;
                        euler = ((UnityEngine.Component)this).transform.eulerAngles;
                        euler.x = xAngle;
                        ((UnityEngine.Component)this).transform.eulerAngles = euler;
                    }
                    // oldx and oldy take the GUI event's mouse position on each middle-button
                    // event; the MouseDown branch sets them from Input.mousePosition instead.
                    oldy = UnityEngine.Event.current.mousePosition.y;
                    oldx = UnityEngine.Event.current.mousePosition.x;
                }
                if ((UnityEngine.Input.GetMouseButtonUp(2))) RotateCam = 0;
                if (((UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown) && (UnityEngine.Event.current.button == 2)))
                {
                    RotateCam = 1;
                    oldx = UnityEngine.Input.mousePosition.x;
                    oldy = UnityEngine.Input.mousePosition.y;
                }
            }
            // The 12-point font is set on every pass before anything is drawn.
            UnityEngine.GUI.skin.font = aFont12;
            if ((RenderGUI == isOn))
            {
                if ((GUI_ENABLED == 0))
                {
                    // The gunship panel is drawn before render_gui, so the unit and drop panels
                    // draw over it where they overlap.
                    if ((canCallAttack_Ship == 1)) render_gunshipGUI();
                    inside_tooltip = 0;
                    render_gui();
                    // The tooltip of the drop-grid slot under the mouse in this pass, unless the
                    // tooltips are off: the campaign's squads by their ids (light 1 to 8, medium 9
                    // to 15, heavy 16 to 22, engineer 23), mech slots (ids 26 to 33) give unitIDX 1
                    // to 8, faction squad slots (ids 30 to 69) their id. The drawers' window sits
                    // at Screen.width - 420.
                    // Then the panel of the ground or building under the mouse, Tactics_Info, which
                    // mouseClickTarget's hover sets and its NeutralCursor clears each frame.
                    Messages tips = (Messages)GetComponent(typeof(Messages));
                    if ((show_tooltips && (inside_tooltip != 0)))
                    {
                        if ((inside_tooltip <= 8)) tips.ToolTip_LightSquad(UnityEngine.Screen.width - 420);
                        else if ((inside_tooltip <= 15)) tips.ToolTip_MediumSquad(UnityEngine.Screen.width - 420);
                        else if ((inside_tooltip <= 22)) tips.ToolTip_heavySquad(UnityEngine.Screen.width - 420);
                        else if ((inside_tooltip == 23)) tips.ToolTip_EngineerSquad6mp8(UnityEngine.Screen.width - 420);
                        else if ((unitIDX <= 8)) tips.ToolTip_Mech(UnityEngine.Screen.width - 420);
                        else tips.ToolTip_Squad_Faction(UnityEngine.Screen.width - 420);
                    }
                    if (show_tooltips)
                    {
                        switch (Tactics_Info)
                        {
                            case 1: tips.CoverInfo(); break;
                            case 2: tips.DefensiveInfo(); break;
                            case 3: tips.HighInfo(); break;
                            case 4: tips.ExposedInfo(); break;
                            case 5: tips.ResourceInfo(); break;
                            case 6: tips.BunkerInfo(); break;
                            case 7: tips.LandingInfo(); break;
                            case 8: tips.SateliteInfo(); break;
                            case 9: tips.ComputerInfo(); break;
                            case 10: tips.SabotageInfo(); break;
                        }
                    }
                    // Available units and messages are drawn after the tooltips, so they sit over
                    // them where they overlap.
                    render_AvailableUnits();
                    render_messages();
                    // When the drop ship is ready, message code 18 is queued once. It shares
                    // Drop_msg_sent with the gunship's code 37, so while the flag is 1 neither is
                    // queued again here.
                    if (((dropShipTime <= 0) && (Drop_msg_sent == 0)))
                    {
                        Drop_msg_sent = 1;
                        Message_code = 18;
                        Message = 1;
                    }
                }
                // mouseOver_AI runs only with the menu closed, while the cursor is drawn under
                // RenderGUI either way.
                if ((GUI_ENABLED == 0)) mouseOver_AI();
                render_cursor();
            }
        }
        else
        {
            // After game over the panels are skipped, but hovering and the cursor still work.
            if ((GUI_ENABLED == 0)) mouseOver_AI();
            render_cursor();
        }
    }
    /// <summary>
    /// These event methods queue a message by setting Message to 1, a Message_code and
    /// time_to_show_message to 0. Most do so only when no message is pending (Message 0), so an
    /// earlier one is not replaced. Some also play a voice clip through voiceAudio's PlaySFX.
    /// </summary>
    public virtual void Lost_LandingZone()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 16;
            voiceAudio.SendMessage("PlaySFX", we_lost_landzone_to_enemy);
            time_to_show_message = 0;
        }
    }
    /// <summary>
    /// A zone being taken uses code 15, and a lost zone uses code 16.
    /// </summary>
    public virtual void Loosing_LandingZone()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 15;
            time_to_show_message = 0;
            voiceAudio.SendMessage("PlaySFX", enemy_seizing_landzone);
        }
    }
    /// <summary>
    /// The two satellite-dish methods skip the Message test, so they replace any message already
    /// pending, and they play no voice.
    /// </summary>
    public virtual void Lost_SateliteDish()
    {
        Message = 1;
        Message_code = 14;
        time_to_show_message = 0;
    }
    public virtual void Loosing_SateliteDish()
    {
        Message = 1;
        Message_code = 13;
        time_to_show_message = 0;
    }
    /// <summary>
    /// Codes 12 and 11 cover the pump lost and being lost, without a voice clip.
    /// </summary>
    public virtual void Lost_ResourcePump()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 12;
            time_to_show_message = 0;
        }
    }
    public virtual void Loosing_ResourcePump()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 11;
            time_to_show_message = 0;
        }
    }
    /// <summary>
    /// Capture progress plays a voice clip: code 1 for a pump, 7 for a landing zone being secured
    /// and 8 once secured.
    /// </summary>
    public virtual void ResourcePump_Capturing()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 1;
            time_to_show_message = 0;
            voiceAudio.SendMessage("PlaySFX", our_troops_securing_pump);
        }
    }
    public virtual void LZ_Capturing()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 7;
            time_to_show_message = 0;
            voiceAudio.SendMessage("PlaySFX", our_troops_securing_landzone);
        }
    }
    public virtual void LZ_Captured()
    {
        if ((Message == 0))
        {
            Message = 1;
            Message_code = 8;
            time_to_show_message = 0;
            voiceAudio.SendMessage("PlaySFX", landingzone_secured);
        }
    }
    /// <summary>
    /// Confirms the gunship call: the ground point under the mouse becomes gunshipAttackPos, and
    /// Update brings the gunship in there once AttackTime runs out (5 s, the warning time of the
    /// enemy gunships). If the mouse ray hits nothing, no gunship comes.
    /// </summary>
    public virtual void CallAttackShip()
    {
        UnityEngine.RaycastHit hit;
        // The ray goes from the main camera through the mouse position with the default mask and
        // no distance limit, so the first collider it meets gives the point.
        if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out hit))
        {
            gunshipAttackPos = hit.point;
            AttackTime = 5;
            Gunship_Incoming = 1;
            Message = 1;
            // Message code 299 is queued here without the Message test, replacing any pending
            // message.
            Message_code = 299;
            time_to_show_message = 0;
        }
    }
    /// <summary>
    /// Panel for the selection: the bunker panel while a bunker is selected (SelectionU 200), and
    /// while a player landing zone is selected (SelectionU 300) the drop panel: the cargo grid
    /// whose slots call CallDropShip, under its class tabs (DropTab). Expand_icn holds the tab
    /// chosen; at 0, as UnselectAll leaves it, the grid shows the faction squads and, when the
    /// cargo holds none, the mechs. The combat tabs refuse once FindNumUnits reaches 6, the
    /// engineer tab once FindNumEngineers reaches 2, and all of them while the drop ship is not
    /// ready; the grid of a refused tab is not drawn. A selected squad (SelectionU its UnidadeTipo)
    /// or mech (its Unit_Type, 100) has its unit panel.
    /// </summary>
    public virtual void render_gui()
    {
        if ((SelectionU == 200)) render_inside_bunker();
        else if ((SelectionU == 300))
        {
            // The drop panel's background sits at a fixed offset from the bottom-right corner.
            // Example: at 1920 by 1080 its Rect is at 1590, 887, size 301 by 141.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 316 - 14, UnityEngine.Screen.height - 195 + 2, 301, 141), buildMarines_Background);
            numUnits_inMission = FindNumUnits();
            numEng_inMission = FindNumEngineers();
            // The engineer tab (4) is limited by the engineer count under 2, every other tab by
            // the unit count under 6. Example: with 6 units and 1 engineer only tab 4 draws its
            // grid.
            if (((dropShipTime <= 0) && ((Expand_icn == 4) ? (numEng_inMission < 2) : (numUnits_inMission < 6))))
            {
                // Tabs map to id ranges: 1 to light 1..8, 2 to medium 9..15, 3 to heavy 16..22, 4
                // to engineer 23, 6 to mechs. Tab 5 and 0 fall through to CheckFactions, and only
                // 0 adds the mechs.
                if ((Expand_icn == 1)) CheckSquads(1, 8);
                else if ((Expand_icn == 2)) CheckSquads(9, 15);
                else if ((Expand_icn == 3)) CheckSquads(16, 22);
                else if ((Expand_icn == 4)) CheckSquads(23, 23);
                else if ((Expand_icn == 6)) CheckMech();
                else
                {
                    CheckFactions();
                    if (((numUnits == 0) && (Expand_icn == 0))) CheckMech();
                }
            }
            // The six tabs are drawn after the grid. Each takes its icon, greyed, selected texture
            // and availability; tab 5 uses one texture for all three.
            DropTab(1, light_marine_icn, light_marine_inc_BW, light_marine_sel, (numUnits_inMission < 6));
            DropTab(2, medium_marine_icn, medium_marine_icn_BW, medium_marine_sel, (numUnits_inMission < 6));
            DropTab(3, heavy_marine_icn, heavy_marine_icn_BW, heavy_marine_sel, (numUnits_inMission < 6));
            DropTab(4, engineer_icon, engineer_icon, engineer_icon_S, (numEng_inMission < 2));
            DropTab(5, heavy_6rifles, heavy_6rifles, heavy_6rifles, (numUnits_inMission < 6));
            DropTab(6, mech_icn, mech_icn_BW, mech_sel, (numUnits_inMission < 6));
        }
        else if ((((SelectionU > 0) && (SelectionU < 200)) && (SELECTED_UNIT != null))) render_unitPanel();
    }
    /// <summary>
    /// The selected unit's panel, laid out as render_inside_bunker: the background, the stats grid
    /// (a mech hands over only health and armor) with each stat's tooltip while the mouse is on its
    /// icon, a squad's members (H1 to H6 above 0) as unit_square with a health bar, then the row of
    /// buttons: the orders of the shortcut keys to the units that answer them (R, C, F squads; H, M
    /// squads and T_Mech), the replacements (Add_Unit at the price it takes by Unit_Type, while the
    /// squad is short of maxCount), the grenades and the long-range hack the squad has, a mech's
    /// exit. Each toggle shows the state its click sets. The abilities follow, each where the
    /// handed-over value says the selected squad has it (a T_Mech: its repair, and the cannon of
    /// Mech_Type 107, the one that fires it), greyed while its method would refuse it (its active
    /// flag or cooldown, the squad's teleport or cloak recharge, the constructions' skill or
    /// price); the engineers' constructions show while the constructions button has opened the
    /// tab (Expand_TAB). The hovered button's tooltip is drawn last, over the others.
    /// </summary>
    public virtual void render_unitPanel()
    {
        // add_x and add_y shift the stats block and member squares, 13 pixels left and 7 down.
        int add_x = -13;
        int add_y = -7;
        int slot = 0;
        int tip_x = UnityEngine.Screen.width - 410;
        Messages tips = (Messages)GetComponent(typeof(Messages));
        Platoon squad = (Platoon)SELECTED_UNIT.GetComponent(typeof(Platoon));
        Mech pilot = (Mech)SELECTED_UNIT.GetComponent(typeof(Mech));
        T_Mech walker = (T_Mech)SELECTED_UNIT.GetComponent(typeof(T_Mech));
        // stats covers squads, T_Mech and A_Mech; the range and accuracy rows need a Platoon.
        bool stats = (squad || walker || SELECTED_UNIT.GetComponent(typeof(A_Mech)));
        // A snapshot of the six member health values, so the loop below can index them.
        float[] members = { H1, H2, H3, H4, H5, H6 };
        // rows and bars give the bottom offsets of the member rows and their health bars; i / 3
        // picks the column and i % 3 the row. Example: i 4 draws its square at Screen.width - 262,
        // Screen.height - 143, and its bar at 214, 141 from the corner.
        int[] rows = { 182, 136, 88 };
        int[] bars = { 180, 134, 89 };
        // Cleared each pass, so only a button hovered in this pass supplies the tooltip drawn at
        // the end.
        unitTooltip = null;
        // The replacement price by Unit_Type: 1 costs 150, 2 costs 200, 3 costs 300 and 15 costs
        // 100; any other type costs 0.
        int price = ((Unit_Type == 1) ? 150 : ((Unit_Type == 2) ? 200 : ((Unit_Type == 3) ? 300 : ((Unit_Type == 15) ? 100 : 0))));
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 316 - 14, UnityEngine.Screen.height - 195 + 2, 301, 141), squad_background_gui);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 188 + add_x, UnityEngine.Screen.height - 178 + add_y, 106, 84), SquadInfo);
        setTitleColor();
        if ((stats)) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 80 + add_x, UnityEngine.Screen.height - 145 + add_y, 108, 164), armor + "");
        if ((stats)) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 158 + add_x, UnityEngine.Screen.height - 145 + add_y, 108, 164), health + "");
        if ((squad))
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 158 + add_x, UnityEngine.Screen.height - 116 + add_y, 108, 164), Accuracy + "%");
            // A second range value is shown after a slash when it is not 0. Example: 30 and 40
            // show as "30/40", 30 and 0 as "30".
            UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 158 + add_x, UnityEngine.Screen.height - 175 + add_y, 108, 164), longR1 + ((longR2 != 0) ? "/" + longR2 : ""));
            UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 80 + add_x, UnityEngine.Screen.height - 175 + add_y, 108, 164), shortR1 + ((shortR2 != 0) ? "/" + shortR2 : ""));
        }
        setWhite();
        // The icons sit left of their values: long range and short range in the top row, health
        // and armor in the middle one, accuracy below (left column at Screen.width - 201, right
        // at Screen.width - 123).
        if (show_tooltips)
        {
            if ((stats && mouseInside(201, 155, 28, 28))) tips.ToolTip_Health(UnityEngine.Screen.width - 201);
            if ((stats && mouseInside(123, 155, 28, 28))) tips.ToolTip_Armor(UnityEngine.Screen.width - 123);
            if ((squad && mouseInside(201, 185, 28, 28))) tips.ToolTip_LongRange(UnityEngine.Screen.width - 201);
            if ((squad && mouseInside(123, 185, 28, 28))) tips.ToolTip_ShortRange(UnityEngine.Screen.width - 123);
            if ((squad && mouseInside(201, 126, 28, 28))) tips.ToolTip_Accuracy(UnityEngine.Screen.width - 201);
        }
        for (int i = 0; (i < 6); i++)
        {
            if ((squad && (members[i] > 0)))
            {
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 306 + (57 * (i / 3)) + add_x, UnityEngine.Screen.height - rows[i % 3] + add_y, 45, 45), unit_square, UnityEngine.ScaleMode.StretchToFill, true);
                renderHealth(259 - (58 * (i / 3)) - add_x, bars[i % 3] - add_y, members[i], health);
            }
        }
        // slot grows by one for each button drawn, so missing buttons leave no gaps and later ones
        // move up.
        if ((squad))
        {
            if ((long_range == 1)) unitButton(slot, shortRange_Attack_icn, shortRange_Attack_sel, shortRange_Attack_icn_BW, true, () => tips.ToolTip4_1(tip_x), () => SendOrder("SetRange_Button", null, Multi_SetRange));
            else unitButton(slot, longRange_Attack_icn, longRange_Attack_sel, longRange_Attack_icn_BW, true, () => tips.ToolTip4(tip_x), () => SendOrder("SetRange_Button", null, Multi_SetRange));
            slot++;
        }
        // Stop and the stance toggle serve squads and T_Mechs; a stance toggle shows the icon of
        // the state its click will set.
        if ((squad || SELECTED_UNIT.GetComponent(typeof(T_Mech))))
        {
            unitButton(slot++, stop_icn, stop_icn_sel, stop_icn_BW, true, () => tips.ToolTip2(tip_x), () => SendOrder("Stop_Button", null, Multi_Stop_Button));
            if ((AttackStance == 0)) unitButton(slot, move_ignore_icn, move_ignore_icn_sel, move_ignore_icn_BW, true, () => tips.ToolTip6_61(tip_x), () => SendOrder("AttackStance_Button", null, Multi_Move));
            else unitButton(slot, move_icn, move_icn_sel, move_icn_BW, true, () => tips.ToolTip6(tip_x), () => SendOrder("AttackStance_Button", null, Multi_Move));
            slot++;
        }
        if ((squad))
        {
            if ((!crouchedPOS)) unitButton(slot, crouch_icn, crouch_icn_sel, crouch_icn_BW, true, () => tips.ToolTip5(tip_x), () => SendOrder("Crouch_Button", null, Multi_Crouch));
            else unitButton(slot, stand_icn, stand_sel, stand_icn_BW, true, () => tips.ToolTip5_55(tip_x), () => SendOrder("Crouch_Button", null, Multi_Crouch));
            slot++;
            if ((DefenseStance == 0)) unitButton(slot, holdFire_icn, holdFire_sel, holdFire_icn_BW, true, () => tips.ToolTip3_2(tip_x), () => SendOrder("DefenseStance_Button", null, Multi_DefenseStance_Button));
            else unitButton(slot, attack_icn, attack_sel, attack_icn, true, () => tips.ToolTip3(tip_x), () => SendOrder("DefenseStance_Button", null, Multi_DefenseStance_Button));
            slot++;
            // A squad short of members but with pumpResources below the price shows a greyed plus
            // with ToolTip7E and no action. Otherwise the plus is available exactly while
            // UnitCount is under maxCount. Example: type 2 with 150 resources and 4 of 6 members
            // is greyed.
            if (((UnitCount < maxCount) && (pumpResources < price))) unitButton(slot, plusButton, plusButtonHigh, plusButtonBW, false, () => tips.ToolTip7E(UnityEngine.Screen.width - 390), null);
            else unitButton(slot, plusButton, plusButtonHigh, plusButtonBW, (UnitCount < maxCount), () => tips.ToolTip7(UnityEngine.Screen.width - 390), () => SendOrder("Add_Unit", null, null));
            slot++;
        }
        // Grenade buttons use the same test as the T, Y and U keys: stock above 0 and timer at 7
        // or more. The frag tooltip prefers North_Rage, then North_Incendiary.
        if ((squad && (HaFRAG == 1))) unitButton(slot++, frag_grenade_icn, frag_grenade_sel, frag_grenade_icn_BW, ((frag_Grenade > 0) && !(frag_Timer < 7)), () => { if ((North_Rage == 1)) tips.ToolTip8_2(tip_x); else if ((North_Incendiary == 1)) tips.ToolTip8_1(tip_x); else tips.ToolTip8(tip_x); }, () => SendOrder("Setup_Grenade", 0, null));
        if ((squad && (HaEMP == 1))) unitButton(slot++, emp_grenade_icn, emp_grenade_sel, emp_grenade_BW, ((EMP_Grenade > 0) && !(EMP_Timer < 7)), () => tips.ToolTip9(tip_x), () => SendOrder("Setup_Grenade", 2, null));
        if ((squad && (HaSMOKE == 1))) unitButton(slot++, smoke_grenade_icn, smoke_grenade_sel, smoke_grenade_icn_BW, ((Smoke_Grenade > 0) && !(Smoke_Timer < 7)), () => tips.ToolTip10(tip_x), () => SendOrder("Setup_Grenade", 1, null));
        // Hacking needs hack_Timer at 3 or more. The mech exit needs a Mech component and is
        // available while Pilot_Inside.
        if ((squad && (canHackTurret == 1))) unitButton(slot++, hackingButton_icn, hackingButton_sel, hackingButton_BW, !(hack_Timer < 3), () => tips.ToolTip_Hack(tip_x), () => SendOrder("setup_LongRangeHack", null, null));
        if ((pilot)) unitButton(slot++, exit_icn, exit_icn_sel, exit_icn_BW, pilot.Pilot_Inside, () => tips.ToolTip0_1(tip_x), () => SendOrder("ExitMech", null, null));
        // Each ability button is greyed while the squad's active flag is on or its cooldown is
        // above 0. The values read come from the Platoon, not from this class.
        if ((squad && (Barrier_Shield == 1))) unitButton(slot++, shields_icn, shields_icn, shields_icn, (!squad.Barrier_Shield_Active && !(squad.Barrier_time_Cooldown > 0)), () => tips.ToolTip2_xA(tip_x), () => SendOrder("Deploy_Barrier_Shield", null, null));
        if ((squad && (TuranShield_Available == 1))) unitButton(slot++, shields_icn, shields_icn, shields_icn, ((squad.Turan_On == 0) && !(squad.TuranTiming > 0)), () => tips.ToolTip61_xA(tip_x), () => SendOrder("Deploy_Turan", null, null));
        // Noc_Shield sends the same Deploy_Turan order and checks the same Turan fields as
        // TuranShield_Available, with its own tooltip.
        if ((squad && (Noc_Shield == 1))) unitButton(slot++, shields_icn, shields_icn, shields_icn, ((squad.Turan_On == 0) && !(squad.TuranTiming > 0)), () => tips.ToolTip33_xE12(tip_x), () => SendOrder("Deploy_Turan", null, null));
        if ((squad && (Leonis_Fortify == 1))) unitButton(slot++, shields_icn, shields_icn, shields_icn, ((squad.Leonis_Shield_Active == 0) && !(squad.Leonis_Activate_Timer > 0)), () => tips.ToolTip3_xB(tip_x), () => SendOrder("Activate_Leonis_Shields", null, null));
        if ((squad && (Santos_barrage == 1))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, (!squad.Barrage_Enabled && !(squad.Barrage_time_Cooldown > 0)), () => tips.ToolTip3_xC(tip_x), () => SendOrder("Activate_Santos_Barrage", null, null));
        if ((squad && (Devotion == 1))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, (!squad.Devotion_Enabled && !(squad.Devotion_time_Cooldown > 0)), () => tips.ToolTip3_xD(tip_x), () => SendOrder("Activate_Devotion", null, null));
        if ((squad && ((Noctae_Ability1 == 1) || (Noctae_Ability2 == 1)))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, !(squad.Noctae_Reload_Time > 0), () => { if ((Noctae_Ability1 == 1)) tips.ToolTip3_xF(tip_x); else tips.ToolTip3_xG(tip_x); }, () => SendOrder("Activate_Noctae", null, null));
        if ((squad && (ReconProbe == 1))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, !(squad.Probe_time_Cooldown > 0), () => tips.ToolTip6_xA(tip_x), () => SendOrder("Deploy_ReconProbe", null, null));
        if ((squad && (Ring_of_Fire == 1))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, !(squad.Ring_time_Cooldown > 0), () => tips.ToolTip1_xA(tip_x), () => SendOrder("Deploy_Ring_of_Fire", null, null));
        if ((squad && (MagmaRocket == 1))) unitButton(slot++, turn_rockets_on_icn, turn_rockets_on_sel, turn_rockets_on_icn, !(squad.Magma_time_Cooldown > 0), () => tips.ToolTip3_xA(tip_x), () => SendOrder("Deploy_Magma_Rocket", null, null));
        if ((squad && (mines_Available2 > 0))) unitButton(slot++, place_mine_icn, place_mine_sel, place_mine_BW, !(squad.UberTimer > 0), () => { if ((mines_Available2 == 2)) tips.ToolTip33_xE(tip_x); else tips.ToolTip3_xE(tip_x); }, () => SendOrder("BuildMines", null, null));
        // The teleport click sends the order and then sets TeleTransport to 1; it is available
        // while TeleTimer is at 3 or more.
        if ((squad && (HaTELE == 1))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, !(TeleTimer < 3), () => tips.ToolTip11(tip_x), () => { SendOrder("Teletransporting", null, null); TeleTransport = 1; });
        // The cloak button is hidden for squads with RGC_Cloak set, and greyed while CloakON is
        // set or CloakTimer is below 3.6.
        if ((squad && (HaCLOAK == 1) && (squad.RGC_Cloak == 0))) unitButton(slot++, build_cloacking_field_icn, build_cloacking_field_sel, build_cloacking_field_icn, ((CloakON == 0) && !(CloakTimer < 3.6f)), () => tips.ToolTip11_2(tip_x), () => SendOrder("EnableCloak_Field", null, null));
        // The constructions button only flips Expand_TAB and plays the click; it sends no order,
        // and the four buttons after it appear while the tab is open.
        if ((squad && (EngineerSquad == 1))) unitButton(slot++, construction_icn, construction_sel, construction_icn, true, () => tips.ToolTip1_1(tip_x), () => { mouse_clicked(); Expand_TAB = !Expand_TAB; });
        // Construction prices in pumpResources: bunker 600, mines 500 (needs mines_Available 1),
        // single turret 800 (needs Plasma_Available 1), double turret 500.
        if ((squad && (EngineerSquad == 1) && Expand_TAB)) unitButton(slot++, build_bunker_icn, build_bunker_sel, build_bunker_BW, !(pumpResources < 600), () => tips.ToolTipC1(tip_x), () => SendOrder("BuildBunker", null, null));
        if ((squad && (EngineerSquad == 1) && Expand_TAB)) unitButton(slot++, place_mine_icn, place_mine_sel, place_mine_BW, ((mines_Available == 1) && !(pumpResources < 500)), () => { if ((mines_Available == 1)) tips.ToolTipC2(tip_x); else tips.ToolTipC2_noSkill(tip_x); }, () => SendOrder("BuildMines", null, null));
        if ((squad && (EngineerSquad == 1) && Expand_TAB)) unitButton(slot++, build_turret_icn, build_turret_sel, build_turret_BW, ((Plasma_Available == 1) && !(pumpResources < 800)), () => { if ((Plasma_Available == 1)) tips.ToolTipC4(tip_x); else tips.ToolTipC4_noSkill(tip_x); }, () => SendOrder("BuildSingleTurret", null, null));
        if ((squad && (EngineerSquad == 1) && Expand_TAB)) unitButton(slot++, build_double_turret_icn, build_double_turret_sel, build_double_turret_BW, !(pumpResources < 500), () => tips.ToolTipC5(tip_x), () => SendOrder("BuildDoubleTurret", null, null));
        // The cannon button has an empty tooltip and is available while the walker's can_clik is
        // 0.
        if ((walker && (Mech_Type == 107))) unitButton(slot++, button_build_empty, button_build_empty, button_build_empty, (walker.can_clik == 0), () => { }, () => SendOrder("Deploy_Cannon", null, null));
        if ((walker)) unitButton(slot++, plusButton, plusButtonHigh, plusButtonBW, true, () => tips.ToolTip7_Mech(UnityEngine.Screen.width - 390), () => SendOrder("Repair_Unit", null, null));
        // Drawn last, so the hovered button's tooltip sits over every button and stat.
        if ((unitTooltip != null)) unitTooltip();
    }
    /// <summary>
    /// A button of the unit panel in the drop grid's slot size, 67 by 69, inside the bottom-right
    /// 530 by 250 area where a click does not reach the world (mouseClickTarget): slots 0 to 6 in
    /// a row along its top, 70 apart from Screen.width - 525, slots 7 to 12 under it in columns of
    /// two (the grid's rows, 79 apart) from the first, 70 apart, left of the stats panel. Hovered,
    /// it plays mouse_Over if it was not the hovered one (myTooltip 100 + slot), shows sel and,
    /// unless the tooltips are off, hands its tooltip to render_unitPanel to draw over the panel
    /// (unitTooltip); while not available it shows bw and a click does nothing; a click on an
    /// available one runs action.
    /// </summary>
    public virtual void unitButton(int slot, UnityEngine.Texture2D icn, UnityEngine.Texture2D sel, UnityEngine.Texture2D bw, bool available, System.Action tooltip, System.Action action)
    {
        int x = 525;
        int y = 250;
        // Slots 0 to 6 step 70 pixels right along the top row; from slot 7, pairs fill columns
        // upward. Example: slot 3 is at 315, 250 from the corner, slot 7 at 525, 171, slot 8 at
        // 525, 92, slot 9 at 455, 171.
        if ((slot < 7)) x -= (70 * slot); else { x -= (70 * ((slot - 7) / 2)); y -= (79 * (1 + ((slot - 7) % 2))); }
        if ((mouseInside(x, y, 67, 69)))
        {
            // mouse_Over plays only when the hover moves to a different button, since myTooltip
            // keeps 100 plus the last hovered slot.
            if ((myTooltip != (100 + slot))) mouse_Over();
            myTooltip = 100 + slot;
            icn = sel;
            if (show_tooltips) unitTooltip = tooltip;
        }
        // The greyed texture overrides the hover texture, so an unavailable button never lights
        // up.
        if ((!available)) icn = bw;
        // The "label" style draws the texture without a button frame. GUI.Button still reports the
        // click, and action runs only while the button is available.
        if ((UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width - x, UnityEngine.Screen.height - y, 69, 69), icn, "label") && available)) action();
    }
}
