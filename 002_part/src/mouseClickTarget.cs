/*
 * Turns mouse and keyboard input into unit selection and orders for the player's units in a Unity
 * scene. Start fetches the mainFrame component from the object tagged MainCamera, and almost every
 * other method reads or writes its fields, so Start must run first. Each frame, Update passes a
 * chain of guards and then takes one of two paths. With nothing selected, it routes through
 * ClickOnEmpty for click selection, drag boxes and hover info. With a selection, a left click
 * reselects, a right click sends move or attack orders by SendMessage, and hovering can arm
 * capture or enter-building actions. OnGUI draws the drag rectangle and the animated target marker
 * whose frame counter Update advances, while selectedMesh and multiple_selections, mirrored into
 * main_gui, carry selection state between methods.
 */
using UnityEngine;

[System.Serializable]

public class mouseClickTarget : MonoBehaviour {


    
/// <summary>
/// World point of the most recent order. OnGUI projects it to the screen to place the attack
/// marker, and moveCursor copies it to move_here_mesh, so it must be set before moveCursor is
/// called.
/// </summary>
public Transform marker;
 

/// <summary>
/// Update's right-click terrain branch resets this to 0 before each order.
/// </summary>
public int unit_selected;

	/// <summary>
	/// The object that single-unit orders are sent to. When it is null, Update treats nothing as
	/// selected and routes input through ClickOnEmpty instead of the order branches. With several
	/// units selected, it holds whichever unit was matched last.
	/// </summary>
	public GameObject selectedMesh;

	public Texture2D move_here_texture;
	/// <summary>
	/// Optional. moveCursor does nothing when it is unassigned; otherwise moveCursor activates it
	/// at the marker and sends it rePlay.
	/// </summary>
	public GameObject move_here_mesh;
	
	/// <summary>
	/// Frames of the attack marker. OnGUI draws texture N while target_frame equals N, for N from 1
	/// to 14.
	/// </summary>
	public Texture2D target_texture1;
	public Texture2D target_texture2;
	public Texture2D target_texture3;
	public Texture2D target_texture4;
	public Texture2D target_texture5;
	public Texture2D target_texture6;
	public Texture2D target_texture7;
	public Texture2D target_texture8;
	public Texture2D target_texture9;	
	public Texture2D target_texture10;
	public Texture2D target_texture11;
	public Texture2D target_texture12;
	public Texture2D target_texture13;
	public Texture2D target_texture14;	
	/// <summary>
	/// Accumulates scaled frame time while the attack marker animates. Each time it reaches 0.03,
	/// Update advances target_frame by one and sets it back to 0.
	/// </summary>
	public float target_time = .0f;
	/// <summary>
	/// Current attack-marker frame. Update sets it to 0 after it passes 14. Because OnGUI has no
	/// branch for 0, the next attack order draws nothing until the first 0.03 step brings it to 1.
	/// </summary>
	public int target_frame = 1;

	/// <summary>
	/// Pose markers whose positions are sent as Position1 to Position6 on a right click while
	/// Marines_Poses_Active is true. UnselectAll hides them, and so does the hover path when it
	/// finds nothing relevant.
	/// </summary>
	public GameObject MarinePose_Aim1;
	public GameObject MarinePose_Aim2;
	public GameObject MarinePose_Crouched;
	public GameObject MarinePose_Crouched_Aim1;
	public GameObject MarinePose_Crouched_Aim2;
	public GameObject MarinePose_Hidden;
	/// <summary>
	/// Set by the hover path when the cursor is over cover, a terminal, a pump, a bunker, a landing
	/// zone or a dish. It switches the next right click to the pose-based order branch.
	/// </summary>
	public bool Marines_Poses_Active = false;


	/* ABILITIES */
	
	public bool Capture_Resources = false;
	/// <summary>
	/// Capture_Resources and GoInside arm the action sent with the next pose-based right click, and
	/// Capture_Resources wins when both are set. Hovering a bunker sets GoInside, and only orders,
	/// SelectG and left-click reselection clear it.
	/// </summary>
	public bool GoInside = false;




    /// <summary>
    /// Set in Start from the MainCamera-tagged object. Shared flags such as GameOver, BUILDING,
    /// Hacking_Now and multiple_selections live there and are read and written throughout.
    /// </summary>
    public mainFrame main_gui;
    /// <summary>
    /// 1 while the attack marker animates. Right-click handlers set it, and Update clears it once
    /// target_frame runs past 14.
    /// </summary>
    public int Attacking_GUI =0;
    /// <summary>
    /// 1 after a move order. Update clears it when MovingTime passes 0.5.
    /// </summary>
    public int Moving_GUI =0;
    /// <summary>
    /// Seconds, scaled by extraTime, since the last order. Order handlers reset it to 0.
    /// </summary>
    public float MovingTime = 0;
    /// <summary>
    /// 0 for a single selection, 1 for several. Every place that changes it also writes
    /// main_gui.multiple_selections, so the two must be kept equal.
    /// </summary>
    public int multiple_selections = 0;
    /// <summary>
    /// Pixel radius used by IsInRange. Two points count as in range only when they are strictly
    /// less than 20 apart.
    /// </summary>
    int mouseButtonReleaseBlurRange = 20;

    /// <summary>
    /// Press, release and drag state used by Mouse1Down, Mouse1Up and Mouse1DownDrag.
    /// </summary>
    bool mouseLeftDrag = false;
    Vector2 mouseButton1DownPoint;
    Vector2 mouseButton1UpPoint;
    public Texture selectionTexture;
    /// <summary>
    /// Maximum ray length for Mouse1Down and Mouse1DownDrag only. The other raycasts here use
    /// float.PositiveInfinity.
    /// </summary>
    float raycastLength = 1200;
    Vector3 mouseButton1DownTerrainHitPoint;
    Vector3 selectionPointStart;
    Vector3 selectionPointEnd;
    public int UnitsSelected = 0;
    Vector2 mouseButton2DownPoint;
    Vector2 mouseButton2UpPoint;

    public int X;
    public int Y;
    public int Y1;
    /// <summary>
    /// Set to 1 by a left press inside the bottom-left corner area tested in Update. While it is 1,
    /// OnGUI drops the selection box and Update skips all click handling. It returns to 0 on the
    /// next Fire1 release.
    /// </summary>
    public int noClicku=0;
    /// <summary>
    /// True while a drag box is in progress. ClickOnEmpty starts it on a press and consumes it on
    /// release, and it is forced off whenever something is selected or an ability mode is active.
    /// </summary>
    public bool selectionBox = false;
    /// <summary>
    /// Screen position, with its origin at the bottom left, where the current drag box started.
    /// </summary>
    public Vector2 mouseButtonFirst;
    
    /// <summary>
    /// Time multiplier for the marker timers. It is 1 normally and 100 while main_gui.Pause is
    /// nonzero.
    /// </summary>
    public float extraTime = 1.0f;
   
    /// <summary>
    /// Replaces selectedMesh only. No Select or UnSelect messages are sent and main_gui is not
    /// told, so the units' own selection state is unchanged.
    /// </summary>
    public void reSelectedMesh(GameObject meshe)
    {
        selectedMesh = meshe;
    }
 
    
    /// <summary>
    /// If no active object is tagged MainCamera, or it lacks mainFrame, main_gui stays null or the
    /// GetComponent call throws. In either case every other method fails when it dereferences
    /// main_gui.
    /// </summary>
    public void Start()
    {
        GameObject GUI_GUI = GameObject.FindGameObjectWithTag("MainCamera");
        main_gui = (mainFrame)GUI_GUI.GetComponent(typeof(mainFrame));
	
    }




    public void UpdateAgentTargets(Vector3 targetPosition)
    {
       
    }

    /// <summary>
    /// Only clears the flag. The rectangle vanishes on the next OnGUI pass, and no area selection
    /// is made, unlike a Fire1 release in ClickOnEmpty.
    /// </summary>
    public void ClearSelectionBox_Now()
    {
        selectionBox = false;
    }

    /// <summary>
    /// Unity can call this several times per frame, once per GUI event, so it only draws and sets
    /// flags. It never advances timers, and nothing is drawn once main_gui.GameOver is nonzero.
    /// </summary>
    public void OnGUI()
    {
        
        if (main_gui.GameOver == 0)
        {

            // A press in the bottom-left corner area cancels any box before it is drawn.
            if (noClicku == 1) selectionBox = false;

            float width;
            float height;
            if (selectionBox)
            {
                // Tells main_gui each pass whether a box is on screen.
                main_gui.selectionBox_render = 1;    
                // In IMGUI, controls with a higher depth draw behind those with a lower one, so
                // the box sits behind GUI drawn at a depth below 20.
                GUI.depth = 20;
                // The signs of width and height carry the drag direction, and the rect is anchored
                // at the current mouse position. Example on a 600-pixel-high screen: start
                // (100,300), mouse (250,200) gives width -150 and height (600-300)-(600-200) =
                // -100, with the rect at (250,400). It reaches back to x 100 and GUI y 300, the
                // start corner.
                width = mouseButtonFirst.x - Input.mousePosition.x;
                height = ((Screen.height - mouseButtonFirst.y) - (Screen.height - Input.mousePosition.y));
                Rect screenRect = new Rect(Input.mousePosition.x, ((float)Screen.height) - Input.mousePosition.y, width, height);
                GUI.DrawTexture(screenRect, selectionTexture, ScaleMode.StretchToFill, true);
            }
            else
            {
                main_gui.selectionBox_render = 0; 
            }
            // Order markers are drawn only while main_gui.GUI_ENABLED is 0.
            if (main_gui.GUI_ENABLED == 0)
            {
                if (Moving_GUI == 1)
                {
                    
                    Vector3 WorldCoords = Camera.main.WorldToScreenPoint(marker.position);

                }
                else if (Attacking_GUI == 1)
                {
                    // WorldToScreenPoint returns y measured from the bottom, but GUI rects measure
                    // from the top, so y is flipped and the 72-pixel image is centred by
                    // subtracting 36. Example: marker at screen (400,150) on a 600-pixel screen
                    // gives Rect(364, 414, 72, 72).
                    Vector3 WorldCoords = Camera.main.WorldToScreenPoint(marker.position);
                   
	// Exactly one frame is drawn per pass. A target_frame of 0 or above 14 matches no branch and
	// draws nothing.
	if (target_frame == 1) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture1);
	else if (target_frame == 2) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture2);
	else if (target_frame == 3) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture3);
	else if (target_frame == 4) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture4);
	else if (target_frame == 5) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture5);
	else if (target_frame == 6) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture6);
	else if (target_frame == 7) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture7);
	else if (target_frame == 8) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture8);
	else if (target_frame == 9) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture9);
	else if (target_frame == 10) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture10);
	else if (target_frame == 11) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture11);
	else if (target_frame == 12) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture12);
	else if (target_frame == 13) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture13);
	else if (target_frame == 14) GUI.DrawTexture(new Rect(WorldCoords.x -36, Screen.height - WorldCoords.y -36, 72, 72), target_texture14);
	
                }
            }


        }

    }
    //Left Click to Select
    public void Quick_Select_This(GameObject go)
    {
        
        // click1 starts at 1, so a unit without a Marine1 component can still be selected. Uno is
        // simply the constant true used for the comparison.
        bool Uno = true;
        int click1 = 1;
        // If go has no Platoon, nothing happens at all.
        Platoon chmesh = (Platoon)go.GetComponent(typeof(Platoon));
       
        Marine1 Control = null;
        if (chmesh)
        {
            // The first existing marine of the six stands for the whole platoon. selectedMesh is
            // replaced here, before the canControl test, so it changes even when selection is then
            // refused.
            if (chmesh.marine1)
            {
                Control = (Marine1)chmesh.marine1.GetComponent(typeof(Marine1));
                selectedMesh = chmesh.marine1;
            }
            else if (chmesh.marine2)
            {
                Control = (Marine1)chmesh.marine2.GetComponent(typeof(Marine1));
                selectedMesh = chmesh.marine2;
            }
            else if (chmesh.marine3)
            {
                Control = (Marine1)chmesh.marine3.GetComponent(typeof(Marine1));
                selectedMesh = chmesh.marine3;
            }
            else if (chmesh.marine4)
            {
                Control = (Marine1)chmesh.marine4.GetComponent(typeof(Marine1));
                selectedMesh = chmesh.marine4;
            }
            else if (chmesh.marine5)
            {
                Control = (Marine1)chmesh.marine5.GetComponent(typeof(Marine1));
                selectedMesh = chmesh.marine5;
            }
            else if (chmesh.marine6)
            {
                Control = (Marine1)chmesh.marine6.GetComponent(typeof(Marine1));
                selectedMesh = chmesh.marine6;
            }

            // A Marine1 with canControl false blocks the selection. UnselectAll, Select and
            // UnitSelected are then all skipped.
            if (Control) { if (Control.canControl == Uno) click1 = 1; else click1 = 0; }
            if (click1 ==1)
            {
                // UnselectAll runs before Select so that only this platoon ends up selected.
                // UnselectAll itself does nothing while main_gui.BUILDING is nonzero, so existing
                // selections then stay.
                UnselectAll();
                selectedMesh.SendMessage("Select");
                main_gui.SendMessage("UnitSelected");
            }
        }

    }




    //Left Click to Select
    public void SelectThis(GameObject go)
    {
        // Same canControl gate as Quick_Select_This, applied to go itself, with the default of
        // allowing objects that have no Marine1.
        bool Uno = true;
        int click1 = 1;
        Marine1 ChangeMesh = (Marine1)go.GetComponent(typeof(Marine1));
        if(ChangeMesh){if(ChangeMesh.canControl == Uno) click1 = 1;else click1 = 0;}
        if (click1 ==1)
        {
            // Unlike Quick_Select_This, selectedMesh changes only after the gate passes.
            selectedMesh = go;
            UnselectAll();
            selectedMesh.SendMessage("Select");
            main_gui.SendMessage("UnitSelected");
        }
    }

        /// <summary>
        /// Additive selection: UnselectAll is not called. multiple_selections is forced to 1 even
        /// if this is the only unit selected.
        /// </summary>
        public void SelectThis_Add(GameObject go)
    {
        bool Uno = true;
        int click1 = 1;
        Marine1 ChangeMesh = (Marine1)go.GetComponent(typeof(Marine1));
        if(ChangeMesh){if(ChangeMesh.canControl == Uno) click1 = 1;else click1 = 0;}
        if (click1 ==1)
        {
            selectedMesh = go;          
            selectedMesh.SendMessage("Select");
            main_gui.SendMessage("UnitSelected");
            multiple_selections = 1;
            main_gui.multiple_selections = 1;
        }
    }
    
    /// <summary>
    /// Same effect as ClearSelectionBox_Now.
    /// </summary>
    public void ClearSelectionBox()
    {
        selectionBox = false;
    }
    
    /// <summary>
    /// Ends hacking mode. It zeroes main_gui.Hacking_Now and destroys each active object tagged
    /// hacking_target, with Unity's Destroy taking effect at the end of the frame. ClickOnEmpty
    /// calls it on every press and release, and UnselectAll also calls it, so almost any selection
    /// change cancels hacking.
    /// </summary>
    public void deHack()
    {
         main_gui.Hacking_Now = 0;
	     GameObject[] Units = null;		
    	 Units = GameObject.FindGameObjectsWithTag("hacking_target");
	     foreach (GameObject unit_id in Units) Destroy(unit_id);
    }
    
    /// <summary>
    /// Cancels the drag box that ClickOnEmpty has just started when any of seven placement or
    /// ability modes is active. Every branch does the same thing, so their order does not matter.
    /// It must run after selectionBox is set to true, or that assignment would undo it.
    /// </summary>
    public void CheckAbilitieClick()
    {
          	 if(main_gui.TeleTransport == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }else if(main_gui.Hacking_Now  == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }else if(main_gui.Deploying_Rocket_Now  == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }else if(main_gui.Deploying_Ring_Now  == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }else if(main_gui.Deploying_Probe_Now  == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }else if(main_gui.Deploying_GunShip_Now  == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }else if(main_gui.BUILDING  == 1)
	 	 {
	 		selectionBox = false;
	 	 
	 	 }
    }
    
    
    /// <summary>
    /// Returns 1 when the target's key renderer is showing and 0 otherwise. The first component
    /// found, in the order EnemyMarine, A_Mech, myTurret, bunker_col, egg, decides the result. An
    /// object with none of these returns 0, so order code treats it as hidden.
    /// </summary>
    public int checkVisibility(GameObject oinimigo)
    {
            bool Uno = true;
            int RealCursor =0;
          
	        EnemyMarine visy = (EnemyMarine)oinimigo.GetComponent(typeof(EnemyMarine));
			if(visy)
			{
				if(visy.head.renderer.active == Uno) RealCursor = 1;
			}else{
			A_Mech visy1 = (A_Mech)oinimigo.GetComponent(typeof(A_Mech));
				if(visy1)
				{
					if(visy1.legs.renderer.active == Uno) RealCursor = 1;
				}else{
				
				myTurret visy2 = (myTurret)oinimigo.GetComponent(typeof(myTurret));
					if(visy2){
					if(visy2.turret.renderer.enabled == Uno) RealCursor = 1;
				}else{
					bunker_col visy3 = (bunker_col)oinimigo.GetComponent(typeof(bunker_col));
					if(visy3)
					{
						if(visy3.examp.renderer.enabled == Uno) RealCursor = 1;
						}else{
							egg visy4 = (egg)oinimigo.GetComponent(typeof(egg));
							if(visy4) if(visy4.eggy.renderer.enabled == Uno) RealCursor = 1;}}
						}
					}
					return RealCursor;
    }
    
    /// <summary>
    /// Handles input while nothing is selected, in three independent steps that run in order each
    /// frame. A Fire1 press may select a unit or start a box, a Fire1 release ends the box with an
    /// area selection, and the hover step reports the object under the cursor to main_gui whether
    /// or not a button is pressed.
    /// </summary>
    public void ClickOnEmpty()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            // A press on one of the left-edge quick buttons is ignored here entirely: there is no
            // deHack, no box and no raycast selection.
            int QuickB = CheckQuickButtons();
            if (QuickB == 0)
            {
            deHack();
            // The start corner is recorded only when no box is running yet, so a repeated press
            // keeps the original corner.
            if(!selectionBox)mouseButtonFirst = Input.mousePosition;           
            // If the raycast below selects a unit, selectedMesh becomes non-null. From the next
            // frame, Update's selected branch forces selectionBox off, so a box survives to its
            // release only when the press selected nothing.
            selectionBox = true;
            
            CheckAbilitieClick();

            // RaycastAll does not return hits in distance order. When several Blue colliders lie
            // under the cursor, each hit calls UnselectAll, so only the last one handled stays
            // selected.
            RaycastHit[] ranim = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), float.PositiveInfinity);             
            if (ranim.Length > 0)
            {
                for (int i = 0; i < ranim.Length; i++)
                {
                    RaycastHit hit1 = ranim[i];
                    
                    // Turrets (myTurret) are never click-selected, but UnselectAll has already
                    // run, so clicking one still clears the selection. A Marine1 with canControl
                    // false nulls selectedMesh, so nothing is selected.
                    if (hit1.collider.gameObject.tag == "Blue")
                    {
                        selectedMesh = hit1.collider.gameObject;
                        UnselectAll();
                        myTurret myTurretSelected = (myTurret)selectedMesh.GetComponent(typeof(myTurret));
                        
                        if (!myTurretSelected)
                        {
                            Marine1 Control = (Marine1)selectedMesh.GetComponent(typeof(Marine1));
                            if (Control) { if (Control.canControl == false)  selectedMesh = null; }
                            if (selectedMesh)
                            {
                                selectedMesh.SendMessage("Select");
                                main_gui.SendMessage("UnitSelected");
                            }
                        }   
                    }
                    // The player's landing zone is selectable like a unit, but main_gui receives
                    // mouse_clicked instead of UnitSelected.
                    if (hit1.collider.gameObject.tag == "LandingZone_Player")
                    {
                        selectedMesh = hit1.collider.gameObject;
                        UnselectAll();
                        selectedMesh.SendMessage("Select");
                        main_gui.SendMessage("mouse_clicked");
               
                   }
                    
                }
            }
            }
        }
        
        if (Input.GetButtonUp("Fire1"))
        {
            
            deHack();
            // The current mouse position is the opposite corner. SelectUnitsInArea sorts the
            // corners itself, so dragging in any direction works.
            if(selectionBox)SelectUnitsInArea(mouseButtonFirst, Input.mousePosition);
            selectionBox = false;
            
        }
        
// Hover info runs only while main_gui.Unit_Type is below 100 and nothing is being built. Only the
// first hit whose tag is in this list is reported.
if(main_gui.Unit_Type <100 && main_gui.BUILDING == 0 )
	{
        RaycastHit[] ranim = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), float.PositiveInfinity);
        int ps = 0;
        if (ranim.Length > 0)
        {
            
            // Once ps is 1, the loop keeps counting but skips its body, which has the same effect
            // as stopping early.
            for (int i = 0; i < ranim.Length; i++) if(ps ==0)
            {
                RaycastHit hit1 = ranim[i];
                if (hit1.collider.gameObject.tag == "hacking")
                {ps =1;
                   // Objects tagged hacking must carry a cover component, whose sabotage value
                   // picks the main_gui method: 0 gives ComputerTerminal and anything else gives
                   // SabotageTerminal.
                   cover esconde = (cover)hit1.collider.gameObject.GetComponent(typeof(cover));
                   if(esconde.sabotage ==0)main_gui.ComputerTerminal(); else main_gui.SabotageTerminal();
                 
                }else if (hit1.collider.gameObject.tag == "cover")
                {ps =1;
                    main_gui.CoverGround();
                }else if (hit1.collider.gameObject.tag == "Defensive_Ground")
                {ps =1;
                 main_gui.DefensiveGround();
                 
                }else if (hit1.collider.gameObject.tag == "High_Ground")
                {ps =1;
                    main_gui.HighGround();  
                
                
                }else if (hit1.collider.gameObject.tag == "Negative_Ground")
                {ps =1;
                    main_gui.NegativeGround();
                    
                }else   if (hit1.collider.gameObject.tag == "ResourcePump_Neutral")
                {ps =1;  
                    main_gui.PumpStructure();
                    
                }else   if (hit1.collider.gameObject.tag == "ResourcePump_AI")
                {ps =1;       
                 main_gui.PumpStructure();  
                 
                }else   if (hit1.collider.gameObject.tag == "ResourcePump_Player")
                {ps =1;         
                    main_gui.PumpStructure();
                }else if (hit1.collider.gameObject.tag == "LandingZone_Neutral") 
                {ps =1;                
                    main_gui.LandingZone();
                 
                }else if (hit1.collider.gameObject.tag == "LandingZone_AI")
                {ps =1;                
                main_gui.LandingZone();

                }else if (hit1.collider.gameObject.tag == "LandingZone_Player")
                {ps =1;
                        main_gui.LandingZone();
                                   
                }else if (hit1.collider.gameObject.tag == "SateliteDish_Neutral") 
                {ps =1;                
                    main_gui.SateliteDish();
                 
                }else if (hit1.collider.gameObject.tag == "SateliteDish_AI")               
                {   ps =1;     
                    main_gui.SateliteDish();
                   
                                 
                }//end if hit1.
            }//endfor.           
                
        }//if (ranim.Length >0)
        
        }//if(unit_type<100 
    }

    /// <summary>
    /// True only when the two points are less than mouseButtonReleaseBlurRange apart. Example:
    /// (0,0) and (12,16) are exactly 20 apart and return false, while (12,15), about 19.2 away,
    /// returns true.
    /// </summary>
    public bool IsInRange(Vector2 v1, Vector2 v2)
    {
        return Vector2.Distance(v1, v2) >= mouseButtonReleaseBlurRange ? false : true;
    }

    /// <summary>
    /// Additive variant used while main_gui.GroupKey is held. It has no quick-button check, no drag
    /// box and no UnselectAll for Blue hits, so clicked units join the current selection. Its hover
    /// list omits ResourcePump_Player and LandingZone_Player and always calls ComputerTerminal for
    /// terminals, without reading cover.sabotage.
    /// </summary>
    public void ClickOnEmpty_Control()
    {

        if (Input.GetButtonDown("Fire1"))
        {

            deHack();

            RaycastHit[] ranim = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), float.PositiveInfinity);
            if (ranim.Length > 0)
            {
                for (int i = 0; i < ranim.Length; i++)
                {
                    RaycastHit hit1 = ranim[i];

                    // Here Blue hits skip both the turret exclusion and the canControl gate that
                    // ClickOnEmpty applies.
                    if (hit1.collider.gameObject.tag == "Blue")
                    {
                        selectedMesh = hit1.collider.gameObject;
                        selectedMesh.SendMessage("Select");
                        main_gui.SendMessage("UnitSelected");
                    }

                    // A landing zone hit still clears the whole selection first, so it cannot be
                    // added to a group.
                    if (hit1.collider.gameObject.tag == "LandingZone_Player")
                    {
                        selectedMesh = hit1.collider.gameObject;
                        UnselectAll();
                        selectedMesh.SendMessage("Select");
                        main_gui.SendMessage("mouse_clicked");

                    }
                }
            }
        }
        if (main_gui.Unit_Type <100 && main_gui.BUILDING == 0)
	    {

            RaycastHit[] ranim = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), float.PositiveInfinity);

            int ps = 0;
            if (ranim.Length > 0)
            {

                for (int i = 0; i < ranim.Length; i++) if (ps == 0)
                    {
                        RaycastHit hit1 = ranim[i];

                        if (hit1.collider.gameObject.tag == "hacking")
                        {
                            ps = 1;
                            main_gui.ComputerTerminal();
                        }
                        else if (hit1.collider.gameObject.tag == "cover")
                        {
                            ps = 1;
                            main_gui.CoverGround();
                        }
                        else if (hit1.collider.gameObject.tag == "Defensive_Ground")
                        {
                            ps = 1;
                            main_gui.DefensiveGround();
                        }
                        else if (hit1.collider.gameObject.tag == "High_Ground")
                        {
                            ps = 1;
                            main_gui.HighGround();
                        }
                        else if (hit1.collider.gameObject.tag == "Negative_Ground")
                        {
                            ps = 1;
                            main_gui.NegativeGround();
                        }
                        else if (hit1.collider.gameObject.tag == "ResourcePump_Neutral")
                        {
                            ps = 1;
                            main_gui.PumpStructure();
                        }
                        else if (hit1.collider.gameObject.tag == "ResourcePump_AI")
                        {
                            ps = 1;
                            main_gui.PumpStructure();
                        }
                        else if (hit1.collider.gameObject.tag == "LandingZone_Neutral")
                        {
                            ps = 1;
                            main_gui.LandingZone();
                        }
                        else if (hit1.collider.gameObject.tag == "LandingZone_AI")
                        {
                            ps = 1;
                            main_gui.LandingZone();
                        }
                        else if (hit1.collider.gameObject.tag == "SateliteDish_Neutral")
                        {
                            ps = 1;
                            main_gui.SateliteDish();
                        }
                        else if (hit1.collider.gameObject.tag == "SateliteDish_AI")
                        {
                            ps = 1;
                            main_gui.SateliteDish();


                        }

                    }//endfor

            }//if (ranim.Length >0)

        }//if(unit_type<100   
    }

    /// <summary>
    /// Returns 1 if the mouse is over any left-edge quick-button slot and 0 otherwise. It does not
    /// say which slot. One slot is laid out per active Player_Platoon with a Platoon component,
    /// then one per Blue object with a T_Mech component, so only the count of each matters.
    /// </summary>
    public int CheckQuickButtons()
    {
        GameObject[] p1 = GameObject.FindGameObjectsWithTag("Player_Platoon");
        int yPosition = 0;
        int ReturnMe = 0;
        foreach (GameObject platoon_id in p1)
        {
            Platoon sqp = (Platoon)platoon_id.GetComponent(typeof(Platoon));
            if (sqp)
            {
                // Slots span screen x from 10 to 84, exclusive at both ends. isTrue converts the
                // mouse y to a distance from the top of the screen.
                if (Input.mousePosition.x > 10)
                {
                    if (Input.mousePosition.x < 84)
                    {
                        float isTrue = (Screen.height - Input.mousePosition.y);
                        if (isTrue >= ((Screen.height - 80) - main_gui.startY - yPosition))
                        {
                            if (isTrue <= ((Screen.height - 80) - main_gui.startY - yPosition) + 40)ReturnMe = 1;
                        }
                    }
                }
                // Each slot is 40 pixels tall and sits 57 pixels above the previous one. Example:
                // Screen.height 768 and startY 0 give the first slot GUI y 688 to 728 and the
                // second 631 to 671.
                yPosition += 57;
            }//end if sqp


        }

        // Mech slots continue the same yPosition sequence after the platoon slots, so they stack
        // above them.
        p1 = GameObject.FindGameObjectsWithTag("Blue");
        foreach (GameObject tstm in p1)
        {
            T_Mech isTstm = (T_Mech)tstm.GetComponent(typeof(T_Mech));

            if (isTstm)
            {
                if (Input.mousePosition.x > 10)
                {
                    if (Input.mousePosition.x < 84)
                    {
                        float isTrue = (Screen.height - Input.mousePosition.y);
                        if (isTrue >= ((Screen.height - 80) - main_gui.startY - yPosition))
                        {
                            if (isTrue <= ((Screen.height - 80) - main_gui.startY - yPosition) + 40) ReturnMe = 1;
                        }
                    }
                }
                yPosition += 57;
            }//end if isTstm
        }

        return ReturnMe;
    }//End void.

    /// <summary>
    /// Records the press point and, if the ray hits within raycastLength, stores the hit as the
    /// drag start.
    /// </summary>
    public void Mouse1Down(Vector2 screenPosition)
    {
        mouseButton1DownPoint = screenPosition;
        RaycastHit hit = new RaycastHit();

        Ray ray = Camera.main.ScreenPointToRay(mouseButton1DownPoint);

        // The else below pairs with the inner if (hit.collider), not with the Raycast test, so a
        // ray that hits nothing leaves the selection and the start point unchanged.
        if (Physics.Raycast(ray, out hit, raycastLength))
            if (hit.collider)
            {
                mouseButton1DownTerrainHitPoint = hit.point;
                selectionPointStart = hit.point;
            }
            else
                UnselectAll();


    }

    /// <summary>
    /// Records the release point and ends the drag.
    /// </summary>
    public void Mouse1Up(Vector2 screenPosition)
    {
        mouseButton1UpPoint = screenPosition;

        mouseLeftDrag = false;
    }

    /// <summary>
    /// Selects the player units inside a screen rectangle. It expects screen coordinates with the
    /// origin at the bottom left, as Input.mousePosition gives, and ignores z. It adds to the
    /// current selection and calls no UnselectAll itself. Afterwards it sets the single or multiple
    /// flags from CheckNumberSquads_Selected.
    /// </summary>
    public void SelectUnitsInArea(Vector3 point1, Vector3 point2)
    {

        Vector2 corner;
        Vector2 dimension;

        //screen space
        Vector2 Ppoint1 = new Vector2();
        Ppoint1.x = point1.x;
        Ppoint1.y = point1.y;
        Vector2 Ppoint2 = new Vector2();
        Ppoint2.x = point2.x;
        Ppoint2.y = point2.y;

        // After these swaps, Ppoint1 is the left and upper corner (larger screen y) and Ppoint2 is
        // the right and lower one, whatever the drag direction.
        if (Ppoint1.x > Ppoint2.x)
        {
            float sub = Ppoint1.x;

            Ppoint1.x = Ppoint2.x;

            Ppoint2.x = sub;
        }
        if (Ppoint1.y < Ppoint2.y)
        {
            float sub = Ppoint1.y;

            Ppoint1.y = Ppoint2.y;

            Ppoint2.y = sub;
        }
        // Converts to a GUI rect with a top-left origin. Example: points (300,100) and (100,400)
        // on a 600-pixel screen sort to (100,400) and (300,100), giving corner (100,200) and size
        // (200,300), which covers GUI y 200 to 500.
        corner.x = Ppoint1.x;
        corner.y = Screen.height - Ppoint1.y;

        dimension.x = Ppoint2.x - Ppoint1.x;
        dimension.y = Screen.height - Ppoint2.y - corner.y;

        Rect selectionRect = new Rect(corner.x, corner.y, dimension.x, dimension.y);

        GameObject[] objectsWithJoystickControlScript = null;
        objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Blue");


        foreach (GameObject unit_id in objectsWithJoystickControlScript)
        {
            // Each unit's world position is projected and its y flipped the same way, so that
            // Rect.Contains compares like with like.
            Vector3 position = unit_id.transform.position;
            Vector3 screenPos = Camera.main.WorldToScreenPoint(position);

            float screenY = Screen.height - screenPos.y;
            screenPos.y = screenY;

            if (selectionRect.Contains(screenPos))
            {
                // Turrets and DroneT objects are skipped even when they lie inside the box.
                myTurret canSelect = (myTurret)unit_id.GetComponent(typeof(myTurret));

                if (canSelect)
                {
                    continue;
                }

                DroneT canSelect1 = (DroneT)unit_id.GetComponent(typeof(DroneT));
                if (canSelect1)
                {
                    continue;
                }

                // selectedMesh ends up as the last unit found inside the box. If none is inside,
                // it keeps its previous value.
                selectedMesh = unit_id;

                selectedMesh.SendMessage("Select");
            }

        }

        // A count of exactly 1 means a single selection. Any other count, including 0, takes the
        // multiple branch. Both branches notify main_gui only when selectedMesh is non-null.
        int select = CheckNumberSquads_Selected();
        if (select == 1)
        {
            if (selectedMesh != null)
            {
                main_gui.multiple_selections = 0;
                multiple_selections = 0;
                main_gui.SendMessage("UnitSelected");
            }

        }
        else
        {
            if (selectedMesh != null)
            {
                multiple_selections = 1;
                main_gui.multiple_selections = 1;
                main_gui.SendMessage("UnitSelected");
            }
        }
    }

    /// <summary>
    /// Counts selected units: Platoons with UnitSelected, then T_Mechs with selected. Example: 1
    /// platoon and 2 mechs give 3. With 3 platoons, the mech pass is skipped and 3 is returned. The
    /// result is exact only up to the point that callers need, which is whether it equals 1.
    /// </summary>
    public int CheckNumberSquads_Selected()
    {
        bool Uno = true;
        int ReturnMe = 0;
        GameObject[] objectsWithJoystickControlScript = null;



        objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Player_Platoon");
        foreach (GameObject unit_id in objectsWithJoystickControlScript)
        {
            Platoon getIt = (Platoon)unit_id.GetComponent(typeof(Platoon));
            if (getIt)
            {
                if (getIt.UnitSelected == Uno) ReturnMe ++;
            }
        }

        // Mechs are counted only when at most one platoon is selected. Beyond that, the answer is
        // already more than 1.
        if (ReturnMe <= 1)
        {

            objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Blue");
            foreach (GameObject unit_id in objectsWithJoystickControlScript)
            {
                T_Mech tstm = (T_Mech)unit_id.GetComponent(typeof(T_Mech));
                if (tstm)
                {
                    if (tstm.selected == Uno) ReturnMe++;
                }
            }

        }
        return ReturnMe;
    }



    /// <summary>
    /// Ignores samples at the exact press point. Every other sample raycasts from the new mouse
    /// position.
    /// </summary>
    public void Mouse1DownDrag(Vector2 screenPosition)
    {
        if (screenPosition != mouseButton1DownPoint)
        {

            mouseLeftDrag = true;
            mouseButton1UpPoint = screenPosition;
            RaycastHit hit = new RaycastHit();
            Ray ray = Camera.main.ScreenPointToRay(screenPosition);
            if (Physics.Raycast(ray, out hit, raycastLength))
            {
                selectionPointEnd = hit.point;
                // Each sample clears the selection and reselects between selectionPointStart, set
                // by Mouse1Down, and the new hit point, so the selection follows the drag instead
                // of growing.
                UnselectAll();
                SelectUnitsInArea(selectionPointStart, selectionPointEnd);
            }
        }
    }
    
    /// <summary>
    /// Deactivates each active object tagged cover by setting GameObject.active.
    /// </summary>
    public void DisableColliders()
    {
            GameObject[] objectsWithJoystickControlScript = null;
            objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("cover");

                foreach (GameObject unit_id in objectsWithJoystickControlScript)
                unit_id.active = false;

    }
    /// <summary>
    /// Sets active to true on each object that the tag search returns.
    /// </summary>
    public void EnableColliders()
    {
            GameObject[] objectsWithJoystickControlScript = null;
            objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("cover");

                foreach (GameObject unit_id in objectsWithJoystickControlScript)
                unit_id.active = true;
    }
    
    /// <summary>
    /// Must be called after marker.position is updated. Every order branch sets the marker before
    /// calling it.
    /// </summary>
    public void moveCursor()
    {
    	if(move_here_mesh)
    	{
    		move_here_mesh.active = true;
    		move_here_mesh.transform.position = marker.position;
    		move_here_mesh.SendMessage("rePlay");
    	
    	}
    
    }

    /// <summary>
    /// Select unit groups (Control 1 , Control 2, Control 3 , ...)
    /// Create unit groups
    /// </summary>

    public void CreateG(int id)
    {
        // Two full passes. The first takes group id away from every platoon and mech that held it,
        // and the second gives it to whatever is selected now, so the group is replaced rather
        // than merged. Running it with nothing selected leaves the group empty. Only myGroup and
        // GroupID are cleared, so a match through myGroup2 or GroupID2 can still make SelectG pick
        // the unit up.
        bool TRUE = true;
        GameObject[] objectsWithJoystickControlScript = null;
        GameObject[] objectsWithJoystickControlScript1 = null;
        objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Player_Platoon");

        foreach (GameObject unit_id in objectsWithJoystickControlScript)
        {
            Platoon getIt = (Platoon)unit_id.GetComponent(typeof(Platoon));
            if (getIt.myGroup == id) getIt.myGroup = -1;
        }
        objectsWithJoystickControlScript1 = GameObject.FindGameObjectsWithTag("Blue");
        foreach (GameObject unit_id in objectsWithJoystickControlScript1)
        {
            T_Mech getIt = (T_Mech)unit_id.GetComponent(typeof(T_Mech));
            if (getIt)
            {
                if (getIt.GroupID == id) getIt.GroupID = -1;
            }
        }
        // Assignment goes through setGroup and setGroupM, not direct field writes.
        objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Player_Platoon");
        foreach (GameObject unit_id in objectsWithJoystickControlScript)
        {
            Platoon getIt = (Platoon)unit_id.GetComponent(typeof(Platoon));
            if (getIt.UnitSelected == TRUE) getIt.setGroup(id);
        }
        objectsWithJoystickControlScript1 = GameObject.FindGameObjectsWithTag("Blue");
        foreach (GameObject unit_id in objectsWithJoystickControlScript1)
        {
            T_Mech getIt = (T_Mech)unit_id.GetComponent(typeof(T_Mech));
            if (getIt)
            {
                if (getIt.selected == TRUE) getIt.setGroupM(id);
            }
        }


    }

    /// <summary>
    /// Selects every platoon and mech whose primary or secondary group equals id. The first match
    /// clears the old selection and the pending capture or enter actions, so an empty group leaves
    /// the current selection untouched.
    /// </summary>
    public void SelectG(int id)
    {
        int SQuadsSelected = 0;
        GameObject SelectedPost = null;
        GameObject[] poc = null;
        poc = GameObject.FindGameObjectsWithTag("Player_Platoon");                    
        foreach (GameObject ape in poc)
        {
            Platoon sqpl = (Platoon)ape.GetComponent(typeof(Platoon));
            if (sqpl.myGroup == id)
            {
                // The reset happens only for the first match found, in any of the four match
                // branches, so later matches add to the selection.
                if (SQuadsSelected == 0)
                {
                    selectedMesh = null;
                    Capture_Resources = false;
                    GoInside = false;
                    UnselectAll();
                }
                SQuadsSelected++;
                selectedMesh = ape;
                // Each matched platoon selects its first existing marine, and SelectedPost keeps
                // that marine for the last platoon matched.
                if (sqpl.marine1)
                {
                    sqpl.marine1.SendMessage("Select");
                    SelectedPost = sqpl.marine1;
                }
                else if (sqpl.marine2)
                {
                    sqpl.marine2.SendMessage("Select");
                    SelectedPost = sqpl.marine2;
                }
                else if (sqpl.marine3)
                {
                    sqpl.marine3.SendMessage("Select");
                    SelectedPost = sqpl.marine3;
                }
                else if (sqpl.marine4)
                {
                    sqpl.marine4.SendMessage("Select");
                    SelectedPost = sqpl.marine4;
                }
                else if (sqpl.marine5)
                {
                    sqpl.marine5.SendMessage("Select");
                    SelectedPost = sqpl.marine5;
                }
                else if (sqpl.marine6)
                {
                    sqpl.marine6.SendMessage("Select");
                    SelectedPost = sqpl.marine6;
                }
            }
            else if (sqpl.myGroup2 == id)
            {
                // myGroup is tested first, so a platoon whose myGroup and myGroup2 both equal id
                // is handled only once.
                if (SQuadsSelected == 0)
                {
                    selectedMesh = null;
                    Capture_Resources = false;
                    GoInside = false;
                    UnselectAll();
                }
                SQuadsSelected++;
                selectedMesh = ape;
                if (sqpl.marine1)
                {
                    sqpl.marine1.SendMessage("Select");
                    SelectedPost = sqpl.marine1;
                }
                else if (sqpl.marine2)
                {
                    sqpl.marine2.SendMessage("Select");
                    SelectedPost = sqpl.marine2;
                }
                else if (sqpl.marine3)
                {
                    sqpl.marine3.SendMessage("Select");
                    SelectedPost = sqpl.marine3;
                }
                else if (sqpl.marine4)
                {
                    sqpl.marine4.SendMessage("Select");
                    SelectedPost = sqpl.marine4;
                }
                else if (sqpl.marine5)
                {
                    sqpl.marine5.SendMessage("Select");
                    SelectedPost = sqpl.marine5;
                }
                else if (sqpl.marine6)
                {
                    sqpl.marine6.SendMessage("Select");
                    SelectedPost = sqpl.marine6;
                }
            }
        }
        // In the mech pass, SelectedPost is set only when a mech is the very first match. A group
        // with platoons keeps the platoon's marine as SelectedPost.
        GameObject[] sd = null;
        sd = GameObject.FindGameObjectsWithTag("Blue");                    
        foreach (GameObject ape1 in sd)
        {
            T_Mech sqpl = (T_Mech)ape1.GetComponent(typeof(T_Mech));
            if (sqpl)
                if (sqpl.GroupID == id)
                {
                    if (SQuadsSelected == 0)
                    {
                        selectedMesh = null;
                        Capture_Resources = false;
                        GoInside = false;
                        SelectedPost = ape1;
                        UnselectAll();
                    }
                    SQuadsSelected++;
                    selectedMesh = ape1;
                    // Component.SendMessage sends to the owning GameObject, so this is the same as
                    // sending to ape1.
                    sqpl.SendMessage("Select");

                }
                else if (sqpl.GroupID2 == id)
                {
                    if (SQuadsSelected == 0)
                    {
                        selectedMesh = null;
                        Capture_Resources = false;
                        GoInside = false;
                        SelectedPost = ape1;
                        UnselectAll();
                    }
                    SQuadsSelected++;
                    selectedMesh = ape1;
                    sqpl.SendMessage("Select");

                }
        }
        // Nothing is changed on main_gui when no unit matched.
        if (SQuadsSelected > 0)
        {
            main_gui.SendMessage("UnitSelected");
            int selectd = CheckNumberSquads_Selected();
            // For a single selection, selectedMesh switches from the Platoon object to its
            // representative marine, so single-unit orders in Update go to the marine. Example: a
            // group holding one platoon whose marine1 is gone selects marine2 and ends with
            // selectedMesh = marine2.
            if (selectd == 1)
            {
                multiple_selections = 0;
                main_gui.multiple_selections = 0;
                selectedMesh = SelectedPost;
            }
            else
            {
                multiple_selections = 1;
                main_gui.multiple_selections = 1;
            }
        }

    }

    /// <summary>
    /// Polled with GetKey, so holding the keys calls CreateG again every frame. When several digits
    /// are held, the lowest one wins.
    /// </summary>
    public void CreateGroups()
    {
        if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("1")) CreateG(1);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("2")) CreateG(2);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("3")) CreateG(3);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("4")) CreateG(4);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("5")) CreateG(5);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("6")) CreateG(6);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("7")) CreateG(7);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("8")) CreateG(8);
        else if (Input.GetKey(main_gui.GroupKey) && Input.GetKey("9")) CreateG(9);
    }

    /// <summary>
    /// A digit alone is enough. Update calls CreateGroups just before this, so holding GroupKey
    /// with a digit both stores and reselects that group in the same frame.
    /// </summary>
    public void SelectGroups()
    {
        if (Input.GetKey("1")) SelectG(1);
        else if (Input.GetKey("2")) SelectG(2);
        else if (Input.GetKey("3")) SelectG(3);
        else if (Input.GetKey("4")) SelectG(4);
        else if (Input.GetKey("5")) SelectG(5);
        else if (Input.GetKey("6")) SelectG(6);
        else if (Input.GetKey("7")) SelectG(7);
        else if (Input.GetKey("8")) SelectG(8);
        else if (Input.GetKey("9")) SelectG(9);
    }


    /// <summary>
    /// Per-frame input driver. Nothing below runs, including the marker timers, unless the game is
    /// not over, GUI_ENABLED and the rocket, ring and probe deploy flags are 0, no cinematic is
    /// playing and main_gui.ignoreClick is 0.
    /// </summary>
    public void Update()
    {
        // Constant used for the bool comparisons below.
        bool True = true;
        if (main_gui.GameOver == 0)
        {
            if (main_gui.GUI_ENABLED == 0)
            {
            if (main_gui.Deploying_Rocket_Now  == 0)
            {
            if (main_gui.Deploying_Ring_Now  == 0)
            {
            if (main_gui.Deploying_Probe_Now  == 0)
            {
            if(!main_gui.Cinematic_Enabled)
            {
            if(main_gui.ignoreClick == 0)
            {

        // The Fire1 release clears noClicku before it is tested, so the release frame itself is
        // processed normally.
        if (Input.GetButtonUp("Fire1"))
        	{
                    noClicku =0;
            }
        
        if (noClicku == 0)
        { 
        // Called every frame, before any hover or order code runs.
        main_gui.NeutralCursor();  

		// Pausing multiplies the timer step by 100. At a deltaTime of about 0.0167, MovingTime
		// passes 0.5 after 30 frames normally, but after one frame while paused.
		if (main_gui.Pause == 0) extraTime = 1.0f; else extraTime = 100.0f;

            // Only one marker timer runs at a time, and Moving_GUI takes priority when both flags
            // are 1.
            if (Moving_GUI == 1)
            {
                MovingTime += Time.deltaTime * extraTime;
                if (MovingTime > .5f) Moving_GUI = 0;
            }
            else if (Attacking_GUI == 1)
            {
                // At most one frame is advanced per Update. At about 0.0167 seconds per frame,
                // each step takes two Updates, so the 14 steps from frame 1 to past 14 last about
                // 28 frames.
                target_time += Time.deltaTime * extraTime;
        	if (target_time >= .03f) 
        	
        	{target_frame ++;
        	target_time = 0;}
        	
        	// Running past the last texture ends the attack animation.
        	if(target_frame > 14) {target_time = 0; Attacking_GUI = 0; target_frame = 0;}
        	
            }

            // Group keys are handled before any click in the same frame.
            CreateGroups();
            SelectGroups();
            
                 // A Fire1 press inside a bottom-left square suppresses click handling until
                 // release. The square spans x from 0 to startY+16 and screen y up to startY+32.
                 // Example: startY 100 gives x from 0 to 115 and y up to 132.
                 if (Input.mousePosition.x > 0)
                {
                    if (Input.mousePosition.x < (main_gui.startY + 16))
                    {
                        float isTrue = (Screen.height - Input.mousePosition.y);
                        if(isTrue >= (Screen.height -(main_gui.startY + 32)))
                        {
                            if(Input.GetButtonDown("Fire1"))noClicku = 1;
                            }
                    }
                }
            
            // The else below pairs with if (selectedMesh == null). When the press has just set
            // noClicku to 1, neither branch runs this frame.
            if (noClicku == 0)if (selectedMesh == null) ClickOnEmpty();
            else
            {

                // Something is selected, so no drag box may run.
                selectionBox = false;
                
                /* Click Events */
                if (Input.GetButtonDown("Fire1"))
                {
					int NOot = 0;
					// Left presses in the bottom-right area, within 530 pixels of the right edge
					// and 250 from the bottom, are ignored. Example: on a 1280-pixel-wide screen,
					// that is x of 750 or more with y of 250 or less.
					if(noClicku == 0) if(Input.mousePosition.x >= Screen.width-530) if(Input.mousePosition.y <= 250) NOot = 1;
					if(NOot == 0)
					{
                    // Quick-button presses and presses during building placement skip reselection.
                    int QuickButtonsClicked = CheckQuickButtons(); 
                    if (QuickButtonsClicked == 0 && main_gui.BUILDING == 0)
                    {
                        // With GroupKey held, the click adds units through ClickOnEmpty_Control,
                        // and the single or multiple flags are then recomputed from the real
                        // selection count.
                        if(Input.GetKey(main_gui.GroupKey))
                       	 {
						Capture_Resources = false;
						GoInside = false;
                                ClickOnEmpty_Control();

                                int selectd = CheckNumberSquads_Selected();
                                if (selectd == 1)
                                {
                                    main_gui.multiple_selections = 0;
                                    multiple_selections = 0;

                                }
                                else
                                {
                                    multiple_selections = 1;
                                    main_gui.multiple_selections = 1;
                                }
                            }
							else
							{
                              // Without GroupKey, the old selection and pending actions are
                              // dropped. ClickOnEmpty then runs in the same frame, so the click
                              // can select a new unit or start a box straight away.
                              selectedMesh = null;
                              Capture_Resources = false;
                              GoInside = false;
                              UnselectAll();
                              ClickOnEmpty();
							}
                        }

                        // Runs whenever the left press was not in the bottom-right area, even
                        // after a quick-button press.
                        if (selectedMesh == null)
                        {
                            multiple_selections = 0;
                            main_gui.multiple_selections = 0;
                        }
	}
                }
                //Move
                else if (Input.GetButtonDown("Fire2"))
                {
                    // Right presses over the minimap area (minimapW by minimapH from the bottom
                    // left) or the bottom-right area issue no order.
                    int NOTE = 0;
                    if(Input.mousePosition.x <= main_gui.minimapW) if(Input.mousePosition.y <= main_gui.minimapH) NOTE = 1;
                    if(Input.mousePosition.x >= Screen.width-530) if(Input.mousePosition.y <= 250) NOTE = 1;
                    if(NOTE == 0)
                    {
                    int QuickButtonsClicked = 0;
                    if (QuickButtonsClicked == 0)
                    {
                        // The pose branch is used after hovering an interactive structure. Other
                        // right clicks use the terrain branch further down.
                        if (Marines_Poses_Active == True && main_gui.BUILDING == 0)
                        {
                            GameObject RealCursor = null;
                            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                            RaycastHit hit = new RaycastHit();
                            Vector3 testeRC = Vector3.zero;
                            // If the ray hits nothing, testeRC stays Vector3.zero and the enemy
                            // search runs around the world origin.
                            if (Physics.Raycast(ray.origin, ray.direction, out hit))
                            {
                                testeRC = hit.point;
                            }
                            GameObject[] Units = null;
                            // Keeps the closest active Red unit within 8 world units of the ground
                            // point. If none is in reach, RealCursor stays null.
                            int distancia = 100;
                            Units = GameObject.FindGameObjectsWithTag("Red");						
                            foreach (GameObject unit_id in Units)
                            {	
                                float dist = Vector3.Distance(testeRC, unit_id.transform.position);
                                if (dist <= 8 && dist < distancia)
                                { 
                                    distancia = (int)dist; RealCursor = unit_id;	
                                }
                            }
                            // With an enemy near the cursor, the pose positions are not used.
                            // Units are sent to the enemy, and checkVisibility decides whether to
                            // attack or just move.
                            if (RealCursor != null)
                            {
                                if(multiple_selections == 0)
                                {
                                    // GetComponent with a type name string returns null for
                                    // objects without a T_Mech. In the T_Mech case a hidden enemy
                                    // only sets Moving_GUI, while the other branch also sends
                                    // moveSquad 0 and ResetAction.
                                    Component inSelected = selectedMesh.GetComponent("T_Mech");
                                    if (inSelected)
                                    {
                                        selectedMesh.SendMessage("newPosx", RealCursor.transform.position.x);
                                        selectedMesh.SendMessage("newPosy", RealCursor.transform.position.y);
                                        selectedMesh.SendMessage("newPosz", RealCursor.transform.position.z);
                                        marker.position = RealCursor.transform.position;
                                        int esconda = 0;
                                        esconda = checkVisibility(RealCursor);

                                        if(esconda == 1)
                                        {
                                            // An attack order is reTarget, then moveSquad 1, then
                                            // ResetAction, and finally UnitAttack to main_gui.
                                            Attacking_GUI = 1;
                                            selectedMesh.SendMessage("reTarget",RealCursor);	
                                            selectedMesh.SendMessage("moveSquad", 1);
                                            selectedMesh.SendMessage("ResetAction");
                                            main_gui.SendMessage("UnitAttack");				
                                        }else{
                                            Moving_GUI = 1;	
                                        }//End Visibility Test					
                                        MovingTime =0;
                                    }
                                    else
                                    {
                                        selectedMesh.SendMessage("newPosx", RealCursor.transform.position.x);
                                        selectedMesh.SendMessage("newPosy", RealCursor.transform.position.y);
                                        selectedMesh.SendMessage("newPosz", RealCursor.transform.position.z);
                                        marker.position = RealCursor.transform.position;
                                        int esconda = 0;
                                        esconda = checkVisibility(RealCursor);

                                        if(esconda == 1)
                                        {
                                            Attacking_GUI = 1;
                                            selectedMesh.SendMessage("reTarget",RealCursor);	
                                            selectedMesh.SendMessage("moveSquad", 1);
                                            selectedMesh.SendMessage("ResetAction");
                                            main_gui.SendMessage("UnitAttack");				
                                        }else{
                                            selectedMesh.SendMessage("moveSquad", 0); 	
                                            selectedMesh.SendMessage("ResetAction");                                        
                                            Moving_GUI = 1;	
                                        }//End Visibility Test

                                        MovingTime = 0;
                                    }
                                }else{
                                    // Each selected platoon's first marine is sent to the enemy's
                                    // position offset by +4 on x and z per squad, so three squads
                                    // get offsets (0,0), (4,4) and (8,8). Mechs continue the same
                                    // sequence.
                                    int idiasianilos = 0;
                                    int deslocacaoUP = 0;
                                    GameObject[] objectsWithJoystickControlScript = null;
                                    objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag ("Player_Platoon");

                                    foreach (GameObject unit_id in objectsWithJoystickControlScript)
                                    {
                                        Platoon idasi = (Platoon)unit_id.GetComponent(typeof(Platoon));
                                        if(idasi.UnitSelected == True)
                                        {
                                            GameObject squadMesh = null;
                                            if (idasi.marine1) squadMesh = idasi.marine1;
                                            else if (idasi.marine2) squadMesh = idasi.marine2;
                                            else if (idasi.marine3) squadMesh = idasi.marine3;
                                            else if (idasi.marine4) squadMesh = idasi.marine4;
                                            else if (idasi.marine5) squadMesh = idasi.marine5;
                                            else if (idasi.marine6) squadMesh = idasi.marine6;

                                            squadMesh.SendMessage("newPosx", RealCursor.transform.position.x+deslocacaoUP);
                                            squadMesh.SendMessage("newPosy", RealCursor.transform.position.y);
                                            squadMesh.SendMessage("newPosz", RealCursor.transform.position.z+idiasianilos);        
                                            deslocacaoUP +=4; idiasianilos+=4;         
                                            // The marker goes to the enemy itself, not to the
                                            // offset point.
                                            marker.position = RealCursor.transform.position;
                                            int esconda = 0;
                                            esconda = checkVisibility(RealCursor);

                                            if(esconda == 1)
                                            {
                                                Attacking_GUI = 1;
                                                squadMesh.SendMessage("reTarget",RealCursor);	
                                                squadMesh.SendMessage("moveSquad", 1);
                                                squadMesh.SendMessage("ResetAction");
                                                main_gui.SendMessage("UnitAttack");				
                                            }else{
                                                squadMesh.SendMessage("moveSquad", 0); 	
                                                squadMesh.SendMessage("ResetAction");
                                                Moving_GUI = 1;	
                                            }//End Visibility Test
                                        }
                                    }

                                    // Mechs facing a hidden enemy get the position but no
                                    // moveSquad or ResetAction, and only Moving_GUI is set.
                                    objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Blue");

                                    foreach (GameObject unit_id in objectsWithJoystickControlScript)
                                    {
                                        T_Mech setFocus = (T_Mech)unit_id.GetComponent(typeof(T_Mech));
                                        if (setFocus)
                                        {
                                            if(setFocus.selected == True)
                                            {  
                                                marker.position = RealCursor.transform.position;
                                                unit_id.SendMessage("newPosx", RealCursor.transform.position.x + deslocacaoUP); 
                                                unit_id.SendMessage("newPosy", RealCursor.transform.position.y);
                                                unit_id.SendMessage("newPosz", RealCursor.transform.position.z + idiasianilos);    
                                                int esconda = 0;
                                                esconda = checkVisibility(RealCursor);

                                                if(esconda == 1)
                                                {
                                                    unit_id.SendMessage("moveSquad", 1);
                                                    unit_id.SendMessage("reTarget",RealCursor);	
                                                    unit_id.SendMessage("ResetAction");
                                                    main_gui.SendMessage("UnitAttack");				
                                                }else{
                                                    Moving_GUI = 1;	
                                                }//End Visibility Test         

                                                deslocacaoUP +=4; idiasianilos+=4;   
                                            }
                                        }
                                    }
                                    MovingTime = 0;
                                }
                            }
                            else if (multiple_selections == 0)
                            {
                                // A single selection sends the six pose positions to
                                // main_gui.ActivePlatoon, not to selectedMesh. Without an active
                                // platoon, nothing happens.
                                if (main_gui.ActivePlatoon)
                                {
                                    main_gui.ActivePlatoon.SendMessage("Position1", MarinePose_Aim1.transform.position);
                                    main_gui.ActivePlatoon.SendMessage("Position2", MarinePose_Aim2.transform.position);
                                    main_gui.ActivePlatoon.SendMessage("Position3", MarinePose_Crouched.transform.position);
                                    main_gui.ActivePlatoon.SendMessage("Position4", MarinePose_Crouched_Aim1.transform.position);
                                    main_gui.ActivePlatoon.SendMessage("Position5", MarinePose_Crouched_Aim2.transform.position);
                                    main_gui.ActivePlatoon.SendMessage("Position6", MarinePose_Hidden.transform.position);
                                    main_gui.SendMessage("UnitMove");
                                    // Capture_Resources takes precedence over GoInside. Both are
                                    // cleared after the order, so each armed action is used once.
                                    if (Capture_Resources == True) main_gui.ActivePlatoon.SendMessage("Capture_Resources");
                                    else if (GoInside == True) main_gui.ActivePlatoon.SendMessage("GoInsideBuilding");
                                    main_gui.ActivePlatoon.SendMessage("IgnoreEnemy_Now");
                                    Capture_Resources = false;
                                    GoInside = false;
                                }
                            }
                            else
                            {
                                // Several selected: the first selected platoon gets the six pose
                                // positions. Each later platoon is offset from MarinePose_Aim1 by
                                // +4 on x and -4 on z per squad. Mechs then use the current totals
                                // on x and +z. Example: with two platoons, the second goes to
                                // (+4,-4) and the first mech to (+4,+4).
                                int firstSquad = 0;
                                int deslocacaoUP = 0;
                                int idiasianilos = 0;
                                GameObject squadMesh = null;
                                GameObject[] objectsWithJoystickControlScript = null;
                                objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Player_Platoon");

                                foreach (GameObject unit_id in objectsWithJoystickControlScript)
                                {
                                    Platoon idasi = (Platoon)unit_id.GetComponent(typeof(Platoon));
                                    if (idasi.UnitSelected == True)
                                    {
                                        if (firstSquad == 0)
                                        {
                                            firstSquad = 1;
                                            idasi.SendMessage("Position1", MarinePose_Aim1.transform.position);
                                            idasi.SendMessage("Position2", MarinePose_Aim2.transform.position);
                                            idasi.SendMessage("Position3", MarinePose_Crouched.transform.position);
                                            idasi.SendMessage("Position4", MarinePose_Crouched_Aim1.transform.position);
                                            idasi.SendMessage("Position5", MarinePose_Crouched_Aim2.transform.position);
                                            idasi.SendMessage("Position6", MarinePose_Hidden.transform.position);
                                            main_gui.SendMessage("UnitMove");
                                            if (Capture_Resources == True) idasi.SendMessage("Capture_Resources");
                                            else if (GoInside == True) idasi.SendMessage("GoInsideBuilding");
                                            // IgnoreEnemy_Now goes to main_gui.ActivePlatoon, not
                                            // to the platoon that just received the poses.
                                            if (main_gui.ActivePlatoon) main_gui.ActivePlatoon.SendMessage("IgnoreEnemy_Now");
                                            Capture_Resources = false;
                                            GoInside = false;
                                        }
                                        else
                                        {
                                            if (idasi.marine1) squadMesh = idasi.marine1;
                                            else if (idasi.marine2) squadMesh = idasi.marine2;
                                            else if (idasi.marine3) squadMesh = idasi.marine3;
                                            else if (idasi.marine4) squadMesh = idasi.marine4;
                                            else if (idasi.marine5) squadMesh = idasi.marine5;
                                            else if (idasi.marine6) squadMesh = idasi.marine6;

                                            deslocacaoUP += 4; idiasianilos += 4;
                                            // The offset grows before it is used, so the second
                                            // platoon already lands 4 units away from the first.
                                            squadMesh.SendMessage("newPosx", MarinePose_Aim1.transform.position.x + deslocacaoUP);
                                            squadMesh.SendMessage("newPosy", MarinePose_Aim1.transform.position.y);
                                            squadMesh.SendMessage("newPosz", MarinePose_Aim1.transform.position.z - idiasianilos);
                                            squadMesh.SendMessage("moveSquad", 0);
                                            squadMesh.SendMessage("ResetAction");
                                        }
                                    }
                                }

                                objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Blue");

                                foreach (GameObject unit_id in objectsWithJoystickControlScript)
                                {
                                    T_Mech setFocus = (T_Mech)unit_id.GetComponent(typeof(T_Mech));
                                    if (setFocus)
                                    {
                                        if (setFocus.selected == True)
                                        {
                                            // With only one platoon selected, the first mech lands
                                            // exactly on MarinePose_Aim1.
                                            unit_id.SendMessage("newPosx", MarinePose_Aim1.transform.position.x + deslocacaoUP);
                                            unit_id.SendMessage("newPosy", MarinePose_Aim1.transform.position.y);
                                            unit_id.SendMessage("newPosz", MarinePose_Aim1.transform.position.z + idiasianilos);
                                            deslocacaoUP += 4; idiasianilos += 4;
                                        }
                                    }
                                }
                            }

                        } else
                        {
                            // Terrain order. It looks for the nearest Red within 8 units of the
                            // ground point, as in the pose branch, and clears the attack flag so
                            // that each order starts as a move.
                            GameObject RealCursor = null;


                            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                            RaycastHit hit = new RaycastHit();
                            Vector3 testeRC = Vector3.zero;

                            if (Physics.Raycast(ray.origin, ray.direction, out hit))
                            {
                                testeRC = hit.point;

                            }

                            GameObject[] Units = null;
                            int idstst = 100;
                            Units = GameObject.FindGameObjectsWithTag("Red");						
                            foreach (GameObject unit_id in Units)
                            {	
                                float dist = Vector3.Distance(testeRC, unit_id.transform.position);
                                if (dist <= 8 && dist < idstst)
                                { 
                                    idstst = (int)dist; RealCursor = unit_id;	
                                }

                            }
                            unit_selected = 0;
                            Attacking_GUI = 0;

                            // Same ray as above. If it hits nothing, no order of any kind is
                            // given.
                            Ray ray2 = Camera.main.ScreenPointToRay(Input.mousePosition);
                            RaycastHit hit2 = new RaycastHit();
                            Vector3 terrainClickPosition;
                            if (Physics.Raycast(ray2.origin, ray2.direction, out hit2))
                            {
                                terrainClickPosition = hit2.point;

                                if(multiple_selections == 0)
                                {
                                    // With an engineer squad in hacking mode, clicking a turret
                                    // sends hackThis with its transform instead of a move. Any
                                    // other click ends hacking and moves. This path does not call
                                    // checkVisibility.
                                    if(main_gui.Hacking_Now == 1 && main_gui.EngineerSquad == 1)
                                    {
                                        myTurret testTrnDroid = (myTurret)hit2.collider.gameObject.GetComponent(typeof(myTurret));		
                                        if(testTrnDroid)
                                        {
                                            // deHack runs after hackThis, so the hacking-target
                                            // objects are scheduled for destruction only once the
                                            // order is out.
                                            selectedMesh.SendMessage("hackThis", hit2.collider.gameObject.transform);
                                            deHack();
                                        }else{
                                            deHack();
                                            selectedMesh.SendMessage("newPosx", terrainClickPosition.x);
                                            selectedMesh.SendMessage("newPosy", terrainClickPosition.y);
                                            selectedMesh.SendMessage("newPosz", terrainClickPosition.z);
                                            marker.position = terrainClickPosition;
                                            // A direct hit on a Red collider targets that unit.
                                            // Otherwise a Red within 8 units is targeted, and if
                                            // there is none, the order is a move with the marker
                                            // mesh.
                                            if (hit2.collider.tag == "Red")
                                            {
                                                Attacking_GUI = 1;
                                                selectedMesh.SendMessage("reTarget", hit2.collider.gameObject);
                                            }
                                            else
                                            if (RealCursor != null) 
                                            {                                 
                                                Attacking_GUI = 1;
                                                selectedMesh.SendMessage("reTarget", RealCursor.gameObject);
                                            } else{ 
                                                Moving_GUI = 1;                                
                                                moveCursor();
                                            }

                                            // moveSquad receives 1 for an attack and 0 for a move.
                                            if(Attacking_GUI == 1)selectedMesh.SendMessage("moveSquad", 1);
                                            else selectedMesh.SendMessage("moveSquad", 0);
                                            selectedMesh.SendMessage("ResetAction");
                                            if(Attacking_GUI == 0)main_gui.SendMessage("UnitMove");
                                            else main_gui.SendMessage("UnitAttack");

                                            MovingTime =0;
                                        }
                                    }else{
                                        // For a single mech or unit, checkVisibility filters
                                        // nearby enemies. A hidden one clears RealCursor, so the
                                        // order becomes a plain move, and clicking straight on a
                                        // hidden Red also just moves there.
                                        Component isRobot = selectedMesh.GetComponent("T_Mech");
                                        if (isRobot)
                                        {
                                            marker.position = terrainClickPosition;
                                            int esconda = 0;
                                            // Visibility is checked only when an enemy was found,
                                            // and RealCursor is dropped whenever the result is 0.
                                            if(RealCursor != null) if(esconda == 0) esconda = checkVisibility(RealCursor);
                                            if(esconda == 0) RealCursor = null;

                                            if (hit2.collider.tag == "Red")
                                            {
                                                if(esconda == 1)
                                                {
                                                    Attacking_GUI = 1;
                                                    selectedMesh.SendMessage("reTarget", hit2.collider.gameObject);
                                                }else{
                                                    Moving_GUI = 1;                                
                                                    moveCursor();
                                                }
                                            }
                                            else
                                            if (RealCursor != null) 
                                            {                                 
                                                Attacking_GUI = 1;
                                                selectedMesh.SendMessage("reTarget", RealCursor.gameObject);
                                            } else{ 
                                                Moving_GUI = 1;                                
                                                moveCursor();
                                            }

                                            // For mechs, moveSquad is sent before the newPos
                                            // messages. The branch for other units sends the
                                            // position first.
                                            if(Attacking_GUI == 1)selectedMesh.SendMessage("moveSquad", 1);
                                            else selectedMesh.SendMessage("moveSquad", 0);

                                            selectedMesh.SendMessage("newPosx", terrainClickPosition.x);
                                            selectedMesh.SendMessage("newPosy", terrainClickPosition.y);
                                            selectedMesh.SendMessage("newPosz", terrainClickPosition.z);

                                            selectedMesh.SendMessage("ResetAction");
                                            if(Attacking_GUI == 0)main_gui.SendMessage("UnitMove");
                                            else main_gui.SendMessage("UnitAttack");

                                            MovingTime =0;
                                        }
                                        else{
                                            // Same decision as the mech branch. Only the message
                                            // order differs.
                                            selectedMesh.SendMessage("newPosx", terrainClickPosition.x);
                                            selectedMesh.SendMessage("newPosy", terrainClickPosition.y);
                                            selectedMesh.SendMessage("newPosz", terrainClickPosition.z);
                                            marker.position = terrainClickPosition;
                                            int esconda = 0;
                                            if(RealCursor != null) if(esconda == 0) esconda = checkVisibility(RealCursor);
                                            if(esconda == 0) RealCursor = null;

                                            if (hit2.collider.tag == "Red")
                                            {
                                                if(esconda == 1)
                                                {
                                                    Attacking_GUI = 1;
                                                    selectedMesh.SendMessage("reTarget", hit2.collider.gameObject);
                                                }else{ 
                                                    Moving_GUI = 1; 
                                                    moveCursor();
                                                }
                                            }
                                            else
                                            if (RealCursor != null) 
                                            {                                 
                                                Attacking_GUI = 1;
                                                selectedMesh.SendMessage("reTarget", RealCursor.gameObject);
                                            } else{ 
                                                Moving_GUI = 1;                                
                                                moveCursor();
                                            }

                                            if(Attacking_GUI == 1)selectedMesh.SendMessage("moveSquad", 1);
                                            else selectedMesh.SendMessage("moveSquad", 0);
                                            selectedMesh.SendMessage("ResetAction");
                                            if(Attacking_GUI == 0)main_gui.SendMessage("UnitMove");
                                            else main_gui.SendMessage("UnitAttack");

                                            MovingTime =0;
                                        }
                                    }

                                }else{

                                    // Several selected: each selected platoon's first marine goes
                                    // to the click point, offset by +3 on x and +1 on z per squad:
                                    // (0,0), (3,1), (6,2) and so on.
                                    int x_point = 0;
                                    int y_point = 0;
                                    GameObject[] objectsWithJoystickControlScript = null;
                                    objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag ("Player_Platoon");

                                    foreach (GameObject unit_id in objectsWithJoystickControlScript)
                                    {
                                        Platoon idasi = (Platoon)unit_id.GetComponent(typeof(Platoon));
                                        if(idasi.UnitSelected == True)
                                        {
                                            GameObject squadMesh = null;
                                            if (idasi.marine1) squadMesh = idasi.marine1;
                                            else if (idasi.marine2) squadMesh = idasi.marine2;
                                            else if (idasi.marine3) squadMesh = idasi.marine3;
                                            else if (idasi.marine4) squadMesh = idasi.marine4;
                                            else if (idasi.marine5) squadMesh = idasi.marine5;
                                            else if (idasi.marine6) squadMesh = idasi.marine6;

                                            // The visibility check inside this loop can clear
                                            // RealCursor, which then also affects every later
                                            // platoon and mech.
                                            squadMesh.SendMessage("newPosx", terrainClickPosition.x+x_point);
                                            squadMesh.SendMessage("newPosy", terrainClickPosition.y);
                                            squadMesh.SendMessage("newPosz", terrainClickPosition.z+y_point);

                                            marker.position = terrainClickPosition;
                                            int esconda = 0;
                                            if(RealCursor != null) if(esconda == 0) esconda = checkVisibility(RealCursor);
                                            if(esconda == 0) RealCursor = null;

                                            if (hit2.collider.tag == "Red")
                                            {
                                                if(esconda == 1)
                                                {
                                                    Attacking_GUI = 1;
                                                    squadMesh.SendMessage("reTarget", hit2.collider.gameObject);
                                                }else{
                                                    Moving_GUI = 1;                                
                                                    moveCursor();
                                                }
                                            }
                                            else
                                            if (RealCursor != null) 
                                            {                                 
                                                Attacking_GUI = 1;
                                                squadMesh.SendMessage("reTarget", RealCursor.gameObject);
                                            } else{ 
                                                Moving_GUI = 1;                                
                                                moveCursor();
                                            }

                                            if(Attacking_GUI == 1)squadMesh.SendMessage("moveSquad", 1);
                                            else squadMesh.SendMessage("moveSquad", 0);
                                            squadMesh.SendMessage("ResetAction");

                                            // x_point and y_point are not carried over to the mech
                                            // loop, which uses no offsets.
                                            x_point +=3; y_point ++;
                                        }//selectedSquad
                                    }//foreach()

                                    // Every selected mech gets the exact click point. A Red hit
                                    // attacks even when it is hidden. Attacking_GUI is never reset
                                    // between units, so once any unit attacks, later ones also get
                                    // moveSquad 1.
                                    objectsWithJoystickControlScript = GameObject.FindGameObjectsWithTag("Blue");

                                    foreach (GameObject unit_id in objectsWithJoystickControlScript)
                                    {
                                        T_Mech setFocus = (T_Mech)unit_id.GetComponent(typeof(T_Mech));
                                        if (setFocus)
                                        {
                                            if(setFocus.selected == True)
                                            {  
                                                int esconda = 0;
                                                if(RealCursor != null) if(esconda == 0) esconda = checkVisibility(RealCursor);

                                                if (hit2.collider.tag == "Red")
                                                {
                                                    Attacking_GUI = 1;
                                                    unit_id.SendMessage("reTarget", hit2.collider.gameObject);
                                                }
                                                else
                                                if (RealCursor != null) 
                                                {                                 
                                                    Attacking_GUI = 1;
                                                    unit_id.SendMessage("reTarget", RealCursor.gameObject);
                                                } else{ 
                                                    Moving_GUI = 1;                                
                                                    moveCursor();
                                                }

                                                // Attacking_GUI carries over from the platoon loop
                                                // when deciding moveSquad.
                                                if(Attacking_GUI == 1)unit_id.SendMessage("moveSquad", 1);
                                                else unit_id.SendMessage("moveSquad", 0);
                                                unit_id.SendMessage("newPosx", terrainClickPosition.x);
                                                unit_id.SendMessage("newPosy", terrainClickPosition.y);
                                                unit_id.SendMessage("newPosz", terrainClickPosition.z);
                                                marker.position = terrainClickPosition;
                                                unit_id.SendMessage("ResetAction");
                                            }//selected=true
                                        }//t_mech
                                    }

                                    // main_gui receives one UnitMove or UnitAttack for the whole
                                    // group.
                                    if(Attacking_GUI == 0)main_gui.SendMessage("UnitMove");
                                    else main_gui.SendMessage("UnitAttack");

                                    MovingTime =0;
                                }
                            }
                        }
                    }//passou QuickButtons.
                    }//passou mousePosition.

                }//end button 2.
                else
                {
                    
		        // No button this frame: the hover path. It ignores the bottom-right area.
		        int NOotx = 0;
		        if(Input.mousePosition.x >= Screen.width-530) if(Input.mousePosition.y <= 250) NOotx = 1;
		        if(NOotx == 0)
		        {
                    // All hits are scanned, but only the first that matches a structure tag arms
                    // an action.
                    RaycastHit[] ranim = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), float.PositiveInfinity);
                    int fst = 0;
                    if (ranim.Length > 0)
                    {
                        // While building, no hover is processed, fst stays 0, and the pose markers
                        // are hidden.
                        if (main_gui.BUILDING == 0)
                        {

                            // The three ground tags only call main_gui and leave fst at 0, so the
                            // loop keeps looking for a structure behind them. One frame can call
                            // both HighGround and CoverGround.
                            for (int i = 0; i < ranim.Length; i++) if (fst == 0)
                                {
                                    RaycastHit hit1 = ranim[i];

                                    if (hit1.collider.gameObject.tag == "hacking")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        // As in ClickOnEmpty, a terminal's cover.sabotage picks
                                        // ComputerTerminal or SabotageTerminal. This path also
                                        // sends show_guys and enables the pose branch.
                                        cover esconde = (cover)hit1.collider.gameObject.GetComponent(typeof(cover));
                                        if (esconde.sabotage == 0) main_gui.ComputerTerminal(); else main_gui.SabotageTerminal();

                                    }
                                    else if (hit1.collider.gameObject.tag == "cover")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.CoverGround();
                                    }
                                    else if (hit1.collider.gameObject.tag == "Defensive_Ground")
                                        main_gui.DefensiveGround();
                                    else if (hit1.collider.gameObject.tag == "High_Ground")
                                        main_gui.HighGround();
                                    else if (hit1.collider.gameObject.tag == "Negative_Ground")
                                        main_gui.NegativeGround();
                                    else if (hit1.collider.gameObject.tag == "ResourcePump_Neutral")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                        // Pumps, landing zones and dishes arm Capture_Resources
                                        // for the next pose-based right click.
                                        Capture_Resources = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.PumpStructure();
                                    }
                                    else if (hit1.collider.gameObject.tag == "ResourcePump_AI")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                        Capture_Resources = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.PumpStructure();
                                    } 
                                    else if (hit1.collider.gameObject.tag == "Bunker_Neutral")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                        // Bunkers arm GoInside. This path never clears it, so it
                                        // stays armed until an order, a reselection or SelectG
                                        // clears it.
                                        GoInside = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.BunkerStructure();
                                    } 
                                    else if (hit1.collider.gameObject.tag == "LandingZone_Neutral")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                        Capture_Resources = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.LandingZone();
                                    }
                                    else if (hit1.collider.gameObject.tag == "LandingZone_AI")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;                                        
                                        Capture_Resources = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.LandingZone();
                                    }
                                    else if (hit1.collider.gameObject.tag == "SateliteDish_Neutral")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                       
                                        Capture_Resources = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.SateliteDish();

                                    }
                                    else if (hit1.collider.gameObject.tag == "SateliteDish_AI")
                                    {
                                        fst = 1;
                                        Marines_Poses_Active = true;
                                            
                                        Capture_Resources = true;
                                        hit1.collider.gameObject.SendMessage("show_guys");
                                        main_gui.SateliteDish();

                                    }
                                }  //end if hit1.
                        }//endfor.
                        // No structure under the cursor hides the pose markers and disarms the
                        // pose branch and capture. This sits inside the hit-count check, so with
                        // no hit at all the markers stay as they were.
                        if (fst == 0)
                        {

                            if (MarinePose_Aim1) MarinePose_Aim1.SetActiveRecursively(false);
                            if (MarinePose_Aim2) MarinePose_Aim2.SetActiveRecursively(false);
                            if (MarinePose_Crouched) MarinePose_Crouched.SetActiveRecursively(false);
                            if (MarinePose_Crouched_Aim1) MarinePose_Crouched_Aim1.SetActiveRecursively(false);
                            if (MarinePose_Crouched_Aim2) MarinePose_Crouched_Aim2.SetActiveRecursively(false);
                            if (MarinePose_Hidden) MarinePose_Hidden.SetActiveRecursively(false);
                            if (Marines_Poses_Active == True) Marines_Poses_Active = false;
                        // GoInside is not cleared here, unlike Capture_Resources.
                        Capture_Resources = false;
                        }

                    }//if (ranim.Length >0)
                  }  
                }//else
            }//selectedMesh is not NULL.
            }//if(noClicku == 0)
            }
            }
            }
            }
            }
            }//if(!GUI_ENABLED)
        }//if(GameOver)
    }//End void.

    /// <summary>
    /// Clears the selection on the units and in main_gui's panel state, and ends hacking. It does
    /// nothing at all while main_gui.BUILDING is nonzero. selectedMesh is not cleared, so callers
    /// null it themselves when needed.
    /// </summary>
    public void UnselectAll()
    {
        // Callers such as SelectG and Update's left-click path rely on this guard: during building
        // placement, their old selection stays.
        if (main_gui.BUILDING == 0)
        {
            GameObject[] ObjectsTable = null;
            ObjectsTable = GameObject.FindGameObjectsWithTag("Blue");						
            // SendMessage with default options reports an error when no component on the target
            // has the method, so each active Blue and player landing zone needs an UnSelect
            // handler.
            foreach (GameObject unit_id in ObjectsTable) unit_id.SendMessage("UnSelect");

            ObjectsTable = GameObject.FindGameObjectsWithTag("LandingZone_Player");						
            foreach (GameObject unit_id in ObjectsTable) unit_id.SendMessage("UnSelect");
            
            if (MarinePose_Aim1) MarinePose_Aim1.SetActiveRecursively(false);
            if (MarinePose_Aim2) MarinePose_Aim2.SetActiveRecursively(false);
            if (MarinePose_Crouched) MarinePose_Crouched.SetActiveRecursively(false);
            if (MarinePose_Crouched_Aim1) MarinePose_Crouched_Aim1.SetActiveRecursively(false);
            if (MarinePose_Crouched_Aim2) MarinePose_Crouched_Aim2.SetActiveRecursively(false);
            if (MarinePose_Hidden) MarinePose_Hidden.SetActiveRecursively(false);
            // main_gui panel fields go back to their defaults along with the multiple-selection
            // flags.
            main_gui.Expand_TAB = false;
            main_gui.Expand_icn = 0;
            main_gui.myTooltip = 0;
            main_gui.myTooltip = 0;
            main_gui.SelectionU = -1;
            multiple_selections = 0;
            main_gui.multiple_selections = 0;
            deHack();
        }

    }

    /// <summary>
    /// Forgets the selection on this side only. No UnSelect is sent, so the units keep whatever
    /// selected state they hold themselves.
    /// </summary>
    public void nullSelected()
    {
        selectedMesh = null;
        multiple_selections = 0;
        main_gui.multiple_selections = 0;
    }
}
