/*
 * Opens a pair of animated doors while any Blue- or Red-tagged object is within 10 units, and
 * closes them once none is, unless the door is locked. Update calls checkDoor every frame, but
 * checkDoor only acts about every 0.1 seconds. Between those checks, porta_aberta and
 * existe_alguemPerto hold the door's state, so each open or close animation starts once per
 * change. While locked, Update rescans nearby Blue objects every 5 seconds to set showGui, which
 * OnGUI uses with the mainFrame settings to draw the door's name in the chosen language.
 */
using UnityEngine;

[System.Serializable]
public class DoorTrigger : MonoBehaviour {
	
	
	// Access the animation component    
	public Animation Right;

	// Access the animation component    
	public Animation Left;
	
	public GameObject CeilingMesh;
	public GameObject Indoor_Meshes;
	
	public Transform exitPos;
	
	public Transform centralPos;
	
	/// <summary>
	/// Seconds counted toward the next 5-second locked-door scan in Update.
	/// </summary>
	public float timer_to_check;
	
	public int unitsInside;
	
	/// <summary>
	/// When 1, opening also sends BroadCast_Show to Indoor_Meshes and BroadCast_Hide to
	/// CeilingMesh; closing sends neither.
	/// </summary>
	public int specialAction;
	
	public AudioClip openSound;
	
	public bool doorLocked;
	/// <summary>
	/// Label text per language: doorName for LANG 0, then the F, I, R, G and E variants for LANG 1
	/// to 5.
	/// </summary>
	public string doorName=""	;
	public string doorNameF=""	;
	public string doorNameI=""	;
	public string doorNameR=""	;
	public string doorNameG=""	;
	public string doorNameE=""	;
	
	/// <summary>
	/// 1 when the last locked-door scan found a qualifying Blue object; OnGUI draws the label only
	/// then.
	/// </summary>
	public int showGui;
	
	public Light aLuz	;
	
	public mainFrame main_gui;
	
	public bool porta_fechada = true;
	public int existe_alguemPerto ;
	/// <summary>
	/// 1 while the door is open; checkDoor tests it so each animation starts only on a change of
	/// state.
	/// </summary>
	public int porta_aberta ;
	public float timecheckdoor  ;
	
	public GameObject[] InfoBody ;
	public int nGo ;
	
	//*********************************************************
	public virtual void  Unlock_Door ()
	{
		doorLocked=false;
		showGui=0;
		
		//change light to green
		float RR = 0.5f;
		float GG =0.9f;
		float BB = 0.5f;
		
		// Each channel goes through a copy because Color is a struct; alpha is kept, giving (0.5,
		// 0.9, 0.5).
		Color lightColor = this.aLuz.color;
		lightColor.r = RR;
		this.aLuz.color=  lightColor;
		
		GG=0.9f;
		
		lightColor = this.aLuz.color;
		lightColor.g = GG;
		this.aLuz.color=  lightColor;
		
		BB = 0.5f;
		
		
		lightColor = this.aLuz.color;
		lightColor.b = BB;
		this.aLuz.color=  lightColor;
		
	}
	
	// Use this for initialization
	public virtual void    Start ()
	{
		
		// Every clip named here must exist on its Animation, or the lookup fails at startup; 0.7
		// plays them at 70% speed.
		this.Right["Open_Right"].speed=0.7f;
		this.Right["Close_Right"].speed=0.7f;
		
		this.Left["Open_Left"].speed=0.7f;
		this.Left["Close_Left"].speed=0.7f;
		
		//main gui
		GameObject cameras = GameObject.FindWithTag("MainCamera");
		// OnGUI reads main_gui without a null check, so a MainCamera-tagged object with mainFrame
		// must exist here.
		main_gui = (mainFrame)cameras.GetComponent(typeof(mainFrame));
		
	}
	
	//*********************************************************
	
	public virtual void    checkDoor ()
	{
		
		// Frame times add up until they reach 0.1 s, roughly every sixth frame at 60 fps.
		timecheckdoor = timecheckdoor + Time.deltaTime;
		if (!(timecheckdoor < 0.1f))
		{
			timecheckdoor = 0;
			// A locked door skips the scan, so it keeps whatever open or closed state it had when
			// it was locked.
			if (!doorLocked)
			{
				
				InfoBody=GameObject.FindGameObjectsWithTag("Blue");
				
				this.existe_alguemPerto = 0	;
				
				// Once set, found stops distance checks for the rest of both the Blue and the Red
				// loop.
				int found = 0;
				
				float dist=0f;
				
				for (int i = 0; i < this.InfoBody.Length; i++)
				{
					if (found == 0)
					{
						dist= Vector3.Distance( this.InfoBody[i].transform.position, this.transform.position);
						
						// Range is strictly under 10 units; an object at exactly 10 does not
						// count.
						if (!(dist >= 10))
						{
							found = 1	;
							if (this.existe_alguemPerto ==0	)
							{
								
								this.existe_alguemPerto = 1	;
								
								if (porta_aberta ==0	)
								{
									porta_aberta = 1	;
									
									if (!Right.IsPlaying("Open_Right" ) )
									{
										Right.Play("Open_Right");
										 // The sound plays once for each door leaf whose open
										 // animation starts here, so usually twice.
										 this.audio.PlayOneShot(openSound);
									}
									if (!Left.IsPlaying("Open_Left"))
									{
										Left.Play("Open_Left");
										 this.audio.PlayOneShot(openSound);
									}
									
									if (specialAction==1	)
									{
										 Indoor_Meshes.SendMessage("BroadCast_Show");
										 this.CeilingMesh.SendMessage("BroadCast_Hide");
									}
									
								}
							}
						}
					}
				}
				
				// Red objects are tested only if no Blue object was close; the opening steps
				// repeat for them.
				this.InfoBody=GameObject.FindGameObjectsWithTag("Red");
				
				for (int i = 0; i < this.InfoBody.Length; i++)
				{
					if (found == 0)
					{
						dist= Vector3.Distance(this.InfoBody[i].transform.position, this.transform.position);
						
						if (!(dist >= 10))
						{
							found = 1	;
							if (  this.existe_alguemPerto ==0	)
							{
								this.existe_alguemPerto = 1	;
								if (porta_aberta ==0	)
								{
									porta_aberta = 1	;
									if (!Right.IsPlaying("Open_Right" ) )
									{
										Right.Play("Open_Right");
										 this.audio.PlayOneShot(openSound);
									}
									if (!Left.IsPlaying("Open_Left"))
									{
										Left.Play("Open_Left");
										 this.audio.PlayOneShot(openSound);
									}
									
									
									if (specialAction==1	)
									{
										 Indoor_Meshes.SendMessage("BroadCast_Show");
										 this.CeilingMesh.SendMessage("BroadCast_Hide");
									}
									
								}
								
							}
						}
					}
				}
				
				// Closes when the door is open and this check found nobody near; the meshes
				// toggled on opening are not restored.
				if (porta_aberta ==1	&& this.existe_alguemPerto ==0	)
				{
					porta_aberta = 0	;
					if (!Right.IsPlaying("Close_Right"))
					{
						Right.Play("Close_Right");
						 this.audio.PlayOneShot(openSound);
					}
					if (!
					    Left.IsPlaying("Close_Left"))
					{
						Left.Play("Close_Left");
						 this.audio.PlayOneShot(openSound);
					}
				}
			}
		}
	}
	
	// Update is called once per frame
	public virtual void    Update ()
	{
		
		bool lockedState = true	;
		
		
		
		unitsInside = 0;
		
		this.checkDoor();
		
		if (doorLocked == lockedState)
		{
			timer_to_check = timer_to_check + Time.deltaTime;
			if (!(timer_to_check < 5f))
			{
				// Cleared first, so it is 1 only if this scan finds a match.
				showGui=0;
				timer_to_check = 0;
			GameObject[] tmpObj = null;
			
			tmpObj = GameObject.FindGameObjectsWithTag("Blue");
			
				
				float distObj;
				
				for (int i = 0; i < tmpObj.Length; i++)
				{
					distObj= Vector3.Distance(tmpObj[i].transform.position, this.transform.position);
					
					// Any Blue object under 70 units not named Civilian1 turns the label on.
					if (!(distObj >= 70))
					{
						if (!(tmpObj[i].name=="Civilian1"))
							showGui=1;
					}
				}
			}
		}
	}
	
	
	public virtual void    OnGUI ()
	{
		bool isOn=true	;
		// Needs GUI_ENABLED at 0, RenderGUI on, a positive scan, and the door still locked.
		if (main_gui.GUI_ENABLED==0 && main_gui.RenderGUI == isOn && showGui==1 && doorLocked ==isOn	)
		{
			
			
			Vector3 pos = centralPos.position;
			
			Vector3 ScreenPos = Camera.main.WorldToScreenPoint(pos);
			
			nGo = 0	;
			
			// nGo becomes 1, hiding the label, when x lies between -11 and minimapX + minimapW -
			// 21 and GUI y minus 78 lies between minimapY - 32 and minimapY + minimapH.
			if (!(ScreenPos.x - 19 <= -30))
			{
				if (!(ScreenPos.x - 19 + 40 >= main_gui.minimapX + main_gui.minimapW))
				{
					if (!(Screen.height - ScreenPos.y - 78 <= main_gui.minimapY - 32))
					{
						if (!(Screen.height - ScreenPos.y - 78 + 60 >= main_gui.minimapY + main_gui.minimapH + 60))
						{
							nGo = 1	;
							
						}
					}
				}
			}
			
			
			
			// A z of zero or less means the point is behind the camera, so nothing is drawn; a
			// LANG outside 0 to 5 also draws nothing.
			if (nGo == 0 && !(ScreenPos.z <= 0))
			{
				//en
				if (main_gui.LANG == 0)
					GUI.Label(new Rect(ScreenPos.x-10, Screen.height - ScreenPos.y-50, 80	, 30	), doorName);
				//fr
				else if(main_gui.LANG == 1)
					GUI.Label(new Rect(ScreenPos.x-10, Screen.height - ScreenPos.y-50, 80	, 30	), doorNameF);
				//i
				else if(main_gui.LANG == 2)
					GUI.Label(new Rect(ScreenPos.x-10, Screen.height - ScreenPos.y-50, 80	, 30	), doorNameI);
				//r
				else if(main_gui.LANG == 3)
					GUI.Label(new Rect(ScreenPos.x-10, Screen.height - ScreenPos.y-50, 80	, 30	), doorNameR);
				//g
				else if(main_gui.LANG == 4)
					GUI.Label(new Rect(ScreenPos.x-10, Screen.height - ScreenPos.y-50, 80	, 30	), doorNameG);
				//e
				else if(main_gui.LANG == 5)
					GUI.Label(new Rect(ScreenPos.x-10, Screen.height - ScreenPos.y-50, 80	, 30	), doorNameE);
			}
			
		}
	}

}
