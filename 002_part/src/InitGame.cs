/*
 * Fills PlayerPrefs with defaults, applies screen and quality settings, and plays an intro movie
 * before loading the "logo0" scene. Start first loads each key binding into its KeyCode field,
 * then writes every setting back so later readers find a value. It then picks a quality level,
 * sets the resolution, and starts the movie together with its audio. OnGUI steps through
 * Lets_Load: it stays 0 while the movie shows and becomes 1 once the movie ends, is clicked past
 * or is missing. From then on, OnGUI draws black and loads the next scene.
 */
using UnityEngine;



[System.Serializable]
public class InitGame : MonoBehaviour {

	/// <summary>
	/// Written to "LANGUAGE" at every Start, so the inspector value always replaces whatever was
	/// saved there.
	/// </summary>
	public int LANG=0;
	
	public int passar=0;
	public int Lets_Load=0;
	
	
	public KeyCode	RotKey=KeyCode.Space;
	public KeyCode ZoomIn_Key=KeyCode.KeypadPlus;
	public KeyCode ZoomOut_Key=KeyCode.KeypadMinus;
	public KeyCode Up_Key=KeyCode.W;
	public KeyCode Down_Key=KeyCode.S;
	public KeyCode Left_Key=KeyCode.A;
	public KeyCode Right_Key=KeyCode.D;
	public KeyCode PauseKey=KeyCode.P;
	public KeyCode GroupKey=KeyCode.LeftControl;
	public KeyCode HideGui_Key=KeyCode.G;
	public KeyCode BirdViewKey=KeyCode.B;
	
	public MovieTexture logomovie;
	public Texture2D blackTexture;
	
	
    /// <summary>
    /// Each Update*Key method reads its binding with the field's current value as the default, then
    /// writes it back. On first launch nothing is stored, so the inspector default (here KeyCode.P)
    /// is kept and saved. After that, the saved code wins and the field follows it.
    /// </summary>
    public void UpdatePause_Key(){
		PauseKey=(KeyCode)PlayerPrefs.GetInt("PauseKey",(int)PauseKey);
		PlayerPrefs.SetInt("PauseKey",(int)PauseKey);
		
	}
	public void UpdateGroup_Key(){
		GroupKey=(KeyCode)PlayerPrefs.GetInt("CreateKeyGroup",(int)GroupKey);
		PlayerPrefs.SetInt("CreateKeyGroup",(int)GroupKey);
		
	}
	public void UpdateGui_Key(){
		HideGui_Key=(KeyCode)PlayerPrefs.GetInt("HideGuiKey",(int)HideGui_Key);
		PlayerPrefs.SetInt("HideGuiKey",(int)HideGui_Key);
		
	}
	public void UpdateBirdV_Key(){
		BirdViewKey=(KeyCode)PlayerPrefs.GetInt("BirdViewKey",(int)BirdViewKey);
		PlayerPrefs.SetInt("BirdViewKey",(int)BirdViewKey);		
	}
	public void UpdateZinKey(){
		ZoomIn_Key=(KeyCode)PlayerPrefs.GetInt("UpdateZinKey",(int)ZoomIn_Key);
		PlayerPrefs.SetInt("UpdateZinKey",(int)ZoomIn_Key);
	}
	public void UpdateZOutKey(){
		ZoomOut_Key=(KeyCode)PlayerPrefs.GetInt("UpdateZOutKey",(int)ZoomOut_Key);
		PlayerPrefs.SetInt("UpdateZOutKey",(int)ZoomOut_Key);
	}
    public void UpdateUpKey(){
        Up_Key=(KeyCode)PlayerPrefs.GetInt("UpKey",(int)Up_Key);
        PlayerPrefs.SetInt("UpKey",(int)Up_Key);
    }

    public void UpdateDownKey(){
        Down_Key=(KeyCode)PlayerPrefs.GetInt("DownKey",(int)Down_Key);
        PlayerPrefs.SetInt("DownKey",(int)Down_Key);
    }

    public void UpdateLeftKey(){
        Left_Key=(KeyCode)PlayerPrefs.GetInt("LeftKey",(int)Left_Key);
        PlayerPrefs.SetInt("LeftKey",(int)Left_Key);
    }

    public void UpdateRightKey(){
        Right_Key=(KeyCode)PlayerPrefs.GetInt("RightKey",(int)Right_Key);
        PlayerPrefs.SetInt("RightKey",(int)Right_Key);
    }
    public void UpdateRotKey(){
        RotKey=(KeyCode)PlayerPrefs.GetInt("RotateKey",(int)RotKey);
        PlayerPrefs.SetInt("RotateKey",(int)RotKey);
    }
	
	public void Start ()
	{
		
		PlayerPrefs.SetInt("LANGUAGE",LANG);
		
		
		this.UpdatePause_Key();
		this.UpdateGroup_Key();
		this.UpdateGui_Key();
		this.UpdateBirdV_Key();
		this.UpdateZinKey();
		this.UpdateZOutKey();
		this.UpdateUpKey();
		this.UpdateDownKey();
		this.UpdateLeftKey();
		this.UpdateRightKey();
		this.UpdateRotKey();
		
		// Read-then-write pairs like this one store the default only when the name is missing;
		// otherwise they rewrite the saved value unchanged. Most flags default to 1.
		int intr=PlayerPrefs.GetInt("Introduction",1);
		PlayerPrefs.SetInt("Introduction",intr);
		
		int itips=PlayerPrefs.GetInt("Tips",1);
		PlayerPrefs.SetInt("Tips",itips);

		int ieText=PlayerPrefs.GetInt("Text",1);
		PlayerPrefs.SetInt("Text",ieText);
		
		int ieTips=PlayerPrefs.GetInt("E_Tip",1);
		PlayerPrefs.SetInt("E_Tip",ieTips);
		
		int iCGI=PlayerPrefs.GetInt("CGI",1);
		PlayerPrefs.SetInt("CGI",iCGI);		
		
		
        float _mvol=1;
    	_mvol=PlayerPrefs.GetFloat("MasterVolume",1);
		PlayerPrefs.SetFloat("MasterVolume",_mvol);
	
		
    	float _vvol=1;
    	_vvol=PlayerPrefs.GetFloat("VoiceVolume",1);
		PlayerPrefs.SetFloat("VoiceVolume",_vvol);
		
		
		// A stored 0 selects quality level 3 directly. Any other value, including the default 1
		// when nothing is stored, checks PROCESSOR_ARCHITEW6432, which Windows sets for a 32-bit
		// process on 64-bit Windows. If the variable is present, the code stores 1 and uses level
		// 5; if it is absent, it stores 0 and uses level 3. Once 0 is stored, later starts skip
		// the check.
		int iTQ=PlayerPrefs.GetInt("texture_quality",1);
		
		if(iTQ==0)
			QualitySettings.SetQualityLevel(3);
		else
		if(System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") != null) {
		    PlayerPrefs.SetInt("texture_quality",1);
		    QualitySettings.SetQualityLevel(5);
		}
		else
		{
		    PlayerPrefs.SetInt("texture_quality",0);
		    QualitySettings.SetQualityLevel(3);
		}
		
		
		
		int ingtips=PlayerPrefs.GetInt("Tips",1);
		PlayerPrefs.SetInt("Tips",ingtips);
		
		
		
		int iDF=PlayerPrefs.GetInt("DField",1);
		PlayerPrefs.SetInt("DField",iDF);

		
		int ishadw=PlayerPrefs.GetInt("shadows",1);
		PlayerPrefs.SetInt("shadows",ishadw);

		
		int ifxaa=PlayerPrefs.GetInt("fxaa",1);
		PlayerPrefs.SetInt("fxaa",ifxaa);

 
 
		int issr=PlayerPrefs.GetInt("SSR",0);
		PlayerPrefs.SetInt("SSR",issr);	

		
		float gammav=PlayerPrefs.GetFloat("gamma",1f);
		PlayerPrefs.SetFloat("gamma",gammav);	


		
		int ivs=PlayerPrefs.GetInt("vsync",0);
		PlayerPrefs.SetInt("vsync",ivs);	

		int ivd=PlayerPrefs.GetInt("vdamage",1);
		PlayerPrefs.SetInt("vdamage",ivd);	

		int iwf=PlayerPrefs.GetInt("waterfx",1);
		PlayerPrefs.SetInt("waterfx",iwf);	
			
		int ldif=PlayerPrefs.GetInt("Game_Difficulty",1);
		PlayerPrefs.SetInt("Game_Difficulty",ldif);	

		// Resolution defaults to 1280 by 800. A window_mode of 1 becomes true for SetResolution's
		// fullscreen parameter.
		int Xres_=PlayerPrefs.GetInt("Xres",1280);
		PlayerPrefs.SetInt("Xres",Xres_);	
		
		int Yres_=PlayerPrefs.GetInt("Yres",800);
		PlayerPrefs.SetInt("Yres",Yres_);
		
		int wind_mod=PlayerPrefs.GetInt("window_mode",1);
		PlayerPrefs.SetInt("window_mode",wind_mod);	
		
		bool b_mod=false;
		
		if(wind_mod==1)
			b_mod=true;
		else
			b_mod=false;

		Screen.SetResolution(Xres_,Yres_,b_mod );
		

		// The movie's own audio clip plays through this object's AudioSource at the saved master
		// volume, so this object needs an AudioSource component.
		float mVol=PlayerPrefs.GetFloat("MasterVolume");
		audio.volume=mVol;
		audio.clip=logomovie.audioClip;
		audio.Play();
		logomovie.Play();
	    
	    
	    
	}
	
	/// <summary>
	/// Called once per GUI event, which can be several times in one frame.
	/// </summary>
	public void OnGUI(){
		
		// While Lets_Load is 0 the movie is drawn full screen. It moves to 1 when playback ends or
		// a left mouse press arrives, and a missing logomovie skips straight to 1. The else branch
		// runs for every nonzero value, so after the change each OnGUI call draws the black
		// texture and calls LoadLevel again until the scene switches.
		if(Lets_Load==0){
			if(logomovie ){
							
				if(passar==0){
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), logomovie);
				   	if(!logomovie.isPlaying&&passar==0){
				        Screen.showCursor=true;
				        Lets_Load=1;
				    }
					
					// Clicking past the movie also stops the intro audio, and setting passar to 1
					// stops the movie from being drawn again.
					if(passar==0&&Event.current.type==EventType.MouseDown&&Event.current.button==0){
				        passar=1;
				        Lets_Load=1;
				        audio.Stop();
				        Screen.showCursor=true;
					}
				}

			}
			else
			{
			        Lets_Load=1;
			        Screen.showCursor=true;
			}
		}
		else
		{
		        Lets_Load=2;
		        GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), blackTexture);
		        Application.LoadLevel("logo0");
		}
		    
		
	}
}
