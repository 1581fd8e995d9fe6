/*
 * Pushes saved player settings into an options screen's widgets once, on the first frame after
 * start. Update reads each value from PlayerPrefs under fixed names and forwards it with
 * SendMessage: "check_this" for toggles, "setValue" for sliders and "setGamma" for the gamma
 * target. It then calls setupKeys, which loads each of ten stored key bindings into the shared
 * teclaInt field. setupKeys hands one label component at a time to CheckMono, which maps the key
 * code to a display name and sends it as "setText". The eff_run flag limits the whole pass to a
 * single run.
 */
using UnityEngine;

[System.Serializable]
public class InitEffects : MonoBehaviour {
	
	public GameObject myCheckBox_shadows;
	public GameObject myCheckBox_FXAA;
	public GameObject myCheckBox_WindowMode;
	
	public GameObject myVSync;
	
	public GameObject BDamage;
	public GameObject TerrainDetail;
	public GameObject TexQuality;
	public GameObject Water;
	
	
	public GameObject myCheckBox_DepthTexture;
	
	
	public GameObject myCheckBox_Tips;
	
	
	public GameObject gammaShader;
	public GameObject gammaValue;
	
	
	public GameObject masterSoundSlider;
	public GameObject voiceSoundSlider;
	public GameObject musicSoundSlider;
	
	public MonoBehaviour key1;
	public MonoBehaviour key2;
	public MonoBehaviour key3;
	public MonoBehaviour key4;
	public MonoBehaviour key5;
	public MonoBehaviour key6;
	public MonoBehaviour key7;	
	public MonoBehaviour key8;
	public MonoBehaviour key9;
	public MonoBehaviour key10;
	public GameObject gameIntroduction;
	public GameObject ingame_tooltips;
	public GameObject ingame_text;
	public GameObject enemy_tooltip;
	public GameObject cgi_videos;
	/// <summary>
	/// Zero until the first Update has pushed the settings. It is set to 1 at the end of that pass,
	/// so later Update calls do nothing; resetting it to 0 would repeat the whole pass on the next
	/// frame.
	/// </summary>
	public int eff_run=0;
	/// <summary>
	/// Key code currently being labelled, stored as its int value. setupKeys writes it just before
	/// each CheckMono call, and CheckMono reads only this field rather than an argument, so the
	/// assignment must come first.
	/// </summary>
	public int teclaInt=0;
	
	/// <summary>
	/// Compares teclaInt with a fixed list of key codes and, on a match, sends that key's name to
	/// omono as "setText". The list covers the letters A to Z, Space, some editing keys, the
	/// keypad, the arrows, Insert, Home and LeftControl. The checks are separate ifs, but the codes
	/// are distinct, so at most one fires. Any other code sends nothing and leaves the label as it
	/// was: a digit key, a function key, or the 0 returned for a missing preference. Example:
	/// teclaInt equal to (int)KeyCode.W sends "W".
	/// </summary>
	public void CheckMono(MonoBehaviour omono){
		
		int kcode=0;
		
		kcode=(int)KeyCode.A;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","A");
			// Deactivating and then reactivating the object right after setText runs its
			// components through OnDisable and then OnEnable. omono is touched only inside a
			// matching branch, so an unassigned reference fails only when a key matches.
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.B;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","B");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.C;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","C");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.D;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","D");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.E;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","E");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.F;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","F");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.G;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","G");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.H;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","H");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.I;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","I");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.J;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","J");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.K;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","K");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.L;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","L");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.M;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","M");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.N;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","N");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.O;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","O");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.P;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","P");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Q;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Q");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.R;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","R");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.S;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","S");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.T;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","T");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.U;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","U");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.V;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","V");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.W;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","W");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.X;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","X");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Y;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Y");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Z;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Z");
			omono.active=false;
			omono.active=true;											
		}
		// From here on, keys that are not letters use their KeyCode enum name as the label text,
		// for example "KeypadPlus" rather than a symbol.
		kcode=(int)KeyCode.Space;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Space");
			omono.active=false;
			omono.active=true;											
		}	
		
		
		kcode=(int)KeyCode.Backspace;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Backspace");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Delete;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Delete");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Tab;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Tab");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Clear;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Clear");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Return;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Return");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad0;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad0");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad1;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad1");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad2;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad2");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad3;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad3");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad4;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad4");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad5;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad5");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad6;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad6");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad7;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad7");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad8;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad8");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Keypad9;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Keypad9");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadPeriod;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadPeriod");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadDivide;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadDivide");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadMultiply;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadMultiply");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadMinus;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadMinus");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadPlus;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadPlus");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadEnter;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadEnter");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.KeypadEquals;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","KeypadEquals");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.UpArrow;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","UpArrow");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.DownArrow;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","DownArrow");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.RightArrow;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","RightArrow");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.LeftArrow;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","LeftArrow");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Insert;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Insert");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.Home;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","Home");
			omono.active=false;
			omono.active=true;											
		}
		kcode=(int)KeyCode.LeftControl;
		if(teclaInt==(int)kcode){
			omono.SendMessage("setText","LeftControl");
			omono.active=false;
			omono.active=true;											
		}
		
	}
	/// <summary>
	/// Refreshes the ten binding labels key1 to key10, each paired with one preference name. These
	/// names match the ones InitGame.Start writes, so once that has run each holds a stored
	/// KeyCode. PlayerPrefs.GetInt without a default returns 0 for a missing name, and 0 matches no
	/// case in CheckMono.
	/// </summary>
	public void setupKeys(){
		teclaInt=PlayerPrefs.GetInt("RotateKey");
		CheckMono(key1);
		teclaInt=PlayerPrefs.GetInt("UpdateZinKey");
		CheckMono(key2);
		teclaInt=PlayerPrefs.GetInt("UpdateZOutKey");
		CheckMono(key3);
		teclaInt=PlayerPrefs.GetInt("UpKey");
		CheckMono(key4);
		teclaInt=PlayerPrefs.GetInt("DownKey");
		CheckMono(key5);
		teclaInt=PlayerPrefs.GetInt("LeftKey");
		CheckMono(key6);
		teclaInt=PlayerPrefs.GetInt("RightKey");
		CheckMono(key7);
		teclaInt=PlayerPrefs.GetInt("PauseKey");
		CheckMono(key8);

		teclaInt=PlayerPrefs.GetInt("CreateKeyGroup");
		CheckMono(key9);
		teclaInt=PlayerPrefs.GetInt("HideGuiKey");
		CheckMono(key10);
		
	}
	
	public void Start ()
	{
		

	}
	
	// Update is called once per frame
	public void Update (){

		// The work happens in the first Update rather than in Start, so every Start in the scene,
		// including the receivers', has run before these messages go out. The fields wrapped in if
		// checks are optional. The volume sliders, the shadow, FXAA, vsync, window-mode, damage
		// and water objects, and gammaValue are sent to without a check and must be assigned.
		if(eff_run==0){		
			if(gameIntroduction){
				int bln=PlayerPrefs.GetInt("Introduction");
				gameIntroduction.SendMessage("check_this",bln);				
			}		
			if(ingame_tooltips){
				// The same "Tips" preference also drives myCheckBox_Tips further down.
				int bln=PlayerPrefs.GetInt("Tips");
				ingame_tooltips.SendMessage("check_this",bln);				
			}
			if(ingame_text){
				int iText=PlayerPrefs.GetInt("Text");
				ingame_text.SendMessage("check_this",iText);				
			}
			if(enemy_tooltip){
				int iEnemyTip=PlayerPrefs.GetInt("E_Tip");
				enemy_tooltip.SendMessage("check_this",iEnemyTip);				
			}
			if(cgi_videos){
				int iCGI=PlayerPrefs.GetInt("CGI");
				cgi_videos.SendMessage("check_this",iCGI);				
			}
			
			// GetFloat without a default returns 0 for a missing name, so an unset volume moves
			// its slider to 0.
			float masterVol=0;
			masterVol=PlayerPrefs.GetFloat("MasterVolume");
			masterSoundSlider.SendMessage("setValue",masterVol);
	
			float voiceVol=0;
			voiceVol=PlayerPrefs.GetFloat("VoiceVolume");
			voiceSoundSlider.SendMessage("setValue",voiceVol);   		
			
			if(musicSoundSlider){
				float musicVol=PlayerPrefs.GetFloat("MusicVolume");
				musicSoundSlider.SendMessage("setValue",musicVol);
			}
						
		    if(myCheckBox_Tips){
				int tipsbln=PlayerPrefs.GetInt("Tips");
				myCheckBox_Tips.SendMessage("check_this",tipsbln);
			}
		    if(myCheckBox_DepthTexture){
				int DF=PlayerPrefs.GetInt("DField");
				myCheckBox_DepthTexture.SendMessage("check_this",DF);	
			}
			
			int shadow=PlayerPrefs.GetInt("shadows");
			myCheckBox_shadows.SendMessage("check_this",shadow);
			
			int fxbln=PlayerPrefs.GetInt("fxaa");
			myCheckBox_FXAA.SendMessage("check_this",fxbln);						
	
		    if(TexQuality){
				int iTQuality=PlayerPrefs.GetInt("texture_quality");
				TexQuality.SendMessage("check_this",iTQuality);	
			}
			
			
			// A missing "gamma" name reads as 0 and skips this block. So does any stored value of
			// 0 or below, which leaves both the shader target and the gamma widget untouched.
			float gammav=PlayerPrefs.GetFloat("gamma");
			if(gammav>0){
				
				// When no shader object was assigned, the object tagged MainCamera receives
				// setGamma instead, and the field keeps that object afterwards.
				if(gammaShader==null)gammaShader=GameObject.FindWithTag("MainCamera");
				
				gammaShader.SendMessage("setGamma",gammav);
				gammaValue.SendMessage("setValue",gammav);
			}
											
			int vs=PlayerPrefs.GetInt("vsync");
			myVSync.SendMessage("check_this",vs);
			
			// Any nonzero stored value is sent as 1, so the checkbox only ever sees 0 or 1; a
			// stored 2, for example, arrives as 1. InitGame.Start passes window_mode 1 to
			// Screen.SetResolution as its fullscreen argument.
			int wm=PlayerPrefs.GetInt("window_mode");
			if(wm==0)
				myCheckBox_WindowMode.SendMessage("check_this",0);
			else
				myCheckBox_WindowMode.SendMessage("check_this",1);
			
			
			int vd=PlayerPrefs.GetInt("vdamage");
			BDamage.SendMessage("check_this",vd);			

			int wf=PlayerPrefs.GetInt("waterfx");
			Water.SendMessage("check_this",wf);			
		
			// The flag is raised before setupKeys runs, so the pass is not repeated even if
			// setupKeys fails partway.
			eff_run=1;
			
			setupKeys();
						
		}
	}
}
